/*
 * Runs part of the Python script component's work as static step methods, each handling one block
 * of a larger routine. Every step gets that routine's working variables by reference, so what it
 * assigns is seen by whichever step runs next. This covers script text, the GIL state, the
 * argument tuple and split output lines. Steps pick a successor only through the shared nextBlock,
 * exitCode and jumpTarget references, usually by turning a condition into 0 or 1 and scaling and
 * offsetting it into a block number. The blocks read the script file, take the Python GIL, pack
 * call arguments, walk result tuples, parse interpreter output and release the script object, and
 * they rely on the order in which the block numbers chain them.
 */
using Grasshopper.Kernel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using Eto.Forms;
using Eto.Drawing;
using System.IO;
using System.Threading.Tasks;
using Python.Runtime;
using Rhino;
using ErrorEventArgs = Eto.Forms.ErrorEventArgs;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Grasshopper;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI;
using GhostWriter;
using System.Text.Json;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private static bool TokenStatisticsMoveTimerToCorrectList(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref List<string> lines, ref object syncRoot, ref string output, ref bool success, ref Exception failure, string path, CodeIDEPythonComponent owner)
        {
            // Takes none of its inputs into account: control always moves to block 383, and lines,
            // output, success and failure keep whatever the caller last stored in them.
            nextBlock = 383;
            bool returnValue = default;
            // The false returned here is only the default value; this step reports nothing through
            // its return.
            return returnValue;
        }
        private static PyRuntimeInfo getThreadContextChangedFileExists(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref object syncRoot, ref Process process, ref string output, ref string errorOutput, ref PyRuntimeInfo info, ref string[] lines, ref PyRuntimeInfo fallback, ref string executable, ref string versionLine, ref Exception failure, ref string prefix, string path, bool preferVirtualEnv, bool quiet)
        {
            // Splits on '\n' alone and passes each piece through the static delegate before
            // building the array, so the result has one entry per newline plus one, and empty
            // output gives a single-entry array.
            var outputLines = output.Split('\n').Select(CLRConfigIsByRefLikeAttribute.setChannelUrisSXX.AbortGCNotificationStatus).ToArray();
            // The array is stored back into the shared lines reference so the following block can
            // inspect the output line by line.
            lines = outputLines;
            // Worked values: with fewer than 9 lines the condition is 1, so (1 - 1) * -1 + 742
            // gives block 742; with 9 or more it is 0, so (0 - 1) * -1 + 742 gives block 743.
            var target = ((((lines.Length < 9) ? 1 : 0) + -1) * -1 * 1 + 742);
            nextBlock = target;
            // Returns the default here; this step's only effects are on lines and nextBlock, and
            // info and fallback are untouched.
            PyRuntimeInfo returnValue = default;
            return returnValue;
        }
        private static bool getSchemesetXmlTypeName(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref string scriptText, ref object syncRoot, ref HashSet<string> seen, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing tracker, ref IEnumerator<string> iterator, ref string current, ref string folder, ref bool exists, CodeIDEPythonComponent owner)
        {
            // Ends the routine with a false result and exit code 0, leaving the folder, iterator
            // and tracker references as they were.
            bool returnValue = false;
            exitCode = 0;
            return returnValue;
        }
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> GetLocalVarSigHelpergetCancellationToken(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameterList, ref string source, ref string[] lines, ref object syncRoot, ref string scriptText, ref Py.GILState gil, ref object dynamicTarget, ref object pyLocals, ref object pyGlobals, ref IEnumerator keyIterator, ref object dynamicArgument, ref object dynamicResult, ref string keyName, ref Dictionary<string, (string type, string group)> typeMap, ref Regex pattern, ref IEnumerator itemIterator, ref string name, ref string typeName, ref string groupName, ref IDisposable disposable, ref Dictionary<string, (string type, string group)> mergedMap, ref bool found, ref string[] tokens, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object entry, ref string label, ref string description, ref bool optional, ref string defaultText, ref string accessText, ref List<string> names, ref object item, ref object value, ref object key, ref object annotation, ref List<string> groups, ref object groupItem, ref object groupValue, ref IEnumerator groupIterator, ref object current, ref int position, ref string line, ref bool isInput, ref string trimmed, CodeIDEPythonComponent owner)
        {
            // A null or empty owner.getXMLCaseInsensitive turns the test into 1 and sends control
            // to block 199; any other text gives 0 and block 198.
            var parameters = (string.IsNullOrEmpty(owner.getXMLCaseInsensitive) ? 1 : 0) * 1 + 198;
            nextBlock = parameters;
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> returnValue = default;
            return returnValue;
        }
        private static void getIdentityReferenceAddSystemAcl(ref int nextBlock, ref int exitCode, ref int jumpTarget, ref object syncRoot, ref string moduleName, ref string folderPath, ref string filePath, ref string fileName, ref string extension, ref string header, ref string body, ref string footer, ref string template, ref string indent, ref string prefix, ref string suffix, ref string separator, ref string commentText, ref string languageName, ref string versionText, ref string encodingName, ref string newline, string scriptText, string sourcePath, CodeIDEPythonComponent owner)
        {
            // Fills owner.bstrHelpFilegetScopeName through an out call on the same owner, then
            // sets the owner's getCultureNameTokenListCount flag; none of the many ref string
            // parameters are read or written here.
            owner.getPolicyStatementProviderType(out owner.bstrHelpFilegetScopeName);
            owner.getCultureNameTokenListCount = true;
            // Exit code 0 follows the two owner updates, so both are in place before the routine
            // returns.
            exitCode = 0;
        }
        private static void XmlNameSpaceBuildNumber(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageIterator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent owner)
        {
            ((CodeIDEBaseComponent)owner).AfterSolveInstance();
            // The base class's AfterSolveInstance runs first, then the step finishes with exit
            // code 0; the message iterator and message references are not read in this step.
            exitCode = 0;
        }
        private static Task UnicodeClassG(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref object syncRoot, ref bool lockTaken, ref Task task, CodeIDEPythonComponent owner)
        {
            // Takes the monitor on syncRoot through the overload with lockTaken, which is set to
            // true only if the lock was actually acquired, so later cleanup can test that flag
            // before exiting the monitor.
            System.Threading.Monitor.Enter(syncRoot, ref lockTaken);
            // The engine state is read while the lock is held, so two callers cannot both see an
            // uninitialized engine at the same moment through this path.
            var notInitialized = PythonEngine.IsInitialized ? 0 : 1;
            // An uninitialized engine gives 1 * 2 + 521 = block 523; an initialized one gives
            // block 521. The lock stays held across either branch.
            var target = notInitialized * 2 + 521;
            nextBlock = target;
            Task returnValue = default;
            return returnValue;
        }
        private static void GetSymAttributeGetChannelData(ref int nextBlock, ref int exitCode, ref int jumpTarget, string key, Dictionary<string, object> values, string fallback)
        {
            // Null, empty or whitespace-only keys give 1 and block 10; any other key gives block
            // 9. Neither values nor fallback is consulted by this step.
            var target = (string.IsNullOrWhiteSpace(key) ? 1 : 0) * 1 + 9;
            nextBlock = target;
        }
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> ForegroundMaskReleaseTLibAttr(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameterList, ref string source, ref string[] lines, ref object syncRoot, ref string scriptText, ref Py.GILState gil, ref object dynamicTarget, ref object pyLocals, ref object pyGlobals, ref IEnumerator keyIterator, ref object dynamicArgument, ref object dynamicResult, ref string keyName, ref Dictionary<string, (string type, string group)> typeMap, ref Regex pattern, ref IEnumerator itemIterator, ref string name, ref string typeName, ref string groupName, ref IDisposable disposable, ref Dictionary<string, (string type, string group)> mergedMap, ref bool found, ref string[] tokens, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object entry, ref string label, ref string description, ref bool optional, ref string defaultText, ref string accessText, ref List<string> names, ref object item, ref object value, ref object key, ref object annotation, ref List<string> groups, ref object groupItem, ref object groupValue, ref IEnumerator groupIterator, ref object current, ref int position, ref string line, ref bool isInput, ref string trimmed, CodeIDEPythonComponent owner)
        {
            // Tests the group iterator with an as-cast, so an iterator that is not IDisposable
            // leaves disposable null rather than throwing.
            disposable = groupIterator as IDisposable;
            var notDisposable = disposable != null ? 0 : 1;
            // A disposable iterator continues at block 173; a non-disposable one adds 1 and goes
            // to block 174.
            var target = notDisposable * 1 + 173;
            nextBlock = target;
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> returnValue = default;
            return returnValue;
        }
        private static void GetChannelKeywordgetOperandType(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref string scriptPath, ref string scriptText, ref Py.GILState gil, ref object syncRoot, ref object scope, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject scriptObject, ref Exception failure, CodeIDEPythonComponent owner)
        {
            // Gets the script's file path from the owner and reads the whole file as text.
            // ReadAllText throws if the file is missing or unreadable, and this step has no
            // handler for that.
            var filePath = owner.GetScriptFilePath();
            scriptPath = filePath;
            var fileText = File.ReadAllText(scriptPath);
            scriptText = fileText;
            // The file has already been read before ScriptCode is checked. A null ScriptCode gives
            // 1 * 3 + 456 = block 459, and a non-null one gives block 456.
            var noCode = owner.ScriptCode != null ? 0 : 1;
            var target = noCode * 3 + 456;
            nextBlock = target;
        }
        private static List<string> WindowsRuntimeMarshalQ(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref List<string> results, ref bool found, ref string text, ref object syncRoot, ref IEnumerator<string> iterator, ref string current, ref string entry, ref string trimmed)
        {
            // Appends the current entry and returns the same list instance the caller passed in,
            // so the caller's results and the return value are one object.
            results.Add(entry);
            var resultList = results;
            exitCode = 0;
            return resultList;
        }
        private static void ActivityControlsetAppDomainInitializerArguments(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref object syncRoot, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputs, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref MethodInfo castMethod, ref object castResult, ref Type targetType, ref object listValue, ref MethodInfo listMethod, ref object[] listArgs, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argumentCount, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent owner, IGH_DataAccess dataAccess)
        {
            // Packs every collected Python argument into one PyTuple in list order for a
            // positional call. An empty list yields an empty tuple.
            PyTuple newValue = new PyTuple(arguments.ToArray());
            argumentTuple = newValue;
            // The tuple is kept in argumentTuple, where the block reached next at 247 can find it.
            nextBlock = 247;
        }
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> SystemAuditCallbackObjectFieldOffsetAttribute(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameterList, ref string source, ref string[] lines, ref object syncRoot, ref string scriptText, ref Py.GILState gil, ref object dynamicTarget, ref object pyLocals, ref object pyGlobals, ref IEnumerator keyIterator, ref object dynamicArgument, ref object dynamicResult, ref string keyName, ref Dictionary<string, (string type, string group)> typeMap, ref Regex pattern, ref IEnumerator itemIterator, ref string name, ref string typeName, ref string groupName, ref IDisposable disposable, ref Dictionary<string, (string type, string group)> mergedMap, ref bool found, ref string[] tokens, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object entry, ref string label, ref string description, ref bool optional, ref string defaultText, ref string accessText, ref List<string> names, ref object item, ref object value, ref object key, ref object annotation, ref List<string> groups, ref object groupItem, ref object groupValue, ref IEnumerator groupIterator, ref object current, ref int position, ref string line, ref bool isInput, ref string trimmed, CodeIDEPythonComponent owner)
        {
            // Leaves with exit code 4 and jump target 148, both passed back through the ref
            // parameters; the returned list is only the default.
            exitCode = 4;
            jumpTarget = 148;
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> returnValue = default;
            return returnValue;
        }
        private static bool MethodCallGetTrait(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref List<string> lines, ref object syncRoot, ref string output, ref bool success, ref Exception failure, string path, CodeIDEPythonComponent owner)
        {
            // Returns false with exit code 0 and no other change to the shared references.
            bool returnValue = false;
            exitCode = 0;
            return returnValue;
        }
        private static string getDaylightNameTryPopRange(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator matchIterator, ref string output, ref string errorOutput, ref string current, ref string value, ref string version, ref string path, ref IDisposable disposable)
        {
            // Finishes with exit code 0 and a null string result; process, pattern and output are
            // left untouched.
            exitCode = 0;
            return null;
        }
        private static void getGuaranteesBuiltInPermissionSets(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref string scriptPath, ref string scriptText, ref Py.GILState gil, ref object syncRoot, ref object scope, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject scriptObject, ref Exception failure, CodeIDEPythonComponent owner)
        {
            // Acquires the Python global interpreter lock. The state object is kept in gil so that
            // disposing it later releases the lock, and Python objects are handled only while it
            // is held.
            var state = Py.GIL();
            gil = state;
            // Control always moves on to block 461 once the lock is held.
            nextBlock = 461;
        }
        private static void TokenGroupsDescriptionMetadataPublisher(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref object syncRoot, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputs, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref MethodInfo castMethod, ref object castResult, ref Type targetType, ref object listValue, ref MethodInfo listMethod, ref object[] listArgs, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argumentCount, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent owner, IGH_DataAccess dataAccess)
        {
            // Reads one element of the result tuple through the PyObject indexer; resultIndex has
            // to be within the tuple's length for this to succeed.
            var item = ((PyObject)resultTuple)[resultIndex];
            resultItem = item;
            // The element is left in resultItem, and control always moves on to block 253.
            nextBlock = 253;
        }
        private static void DefinitionIdentityTrySteal(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref object syncRoot, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputs, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref MethodInfo castMethod, ref object castResult, ref Type targetType, ref object listValue, ref MethodInfo listMethod, ref object[] listArgs, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argumentCount, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent owner, IGH_DataAccess dataAccess)
        {
            // pythonReadyThisSolve is a static flag, so it is shared by every instance of the
            // component. Ready gives block 223 and not ready gives block 222.
            var ready = pythonReadyThisSolve ? 1 : 0;
            var target = ready * 1 + 222;
            nextBlock = target;
        }
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> MyReaderWriterLockGenericDelegateCache(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameterList, ref string source, ref string[] lines, ref object syncRoot, ref string scriptText, ref Py.GILState gil, ref object dynamicTarget, ref object pyLocals, ref object pyGlobals, ref IEnumerator keyIterator, ref object dynamicArgument, ref object dynamicResult, ref string keyName, ref Dictionary<string, (string type, string group)> typeMap, ref Regex pattern, ref IEnumerator itemIterator, ref string name, ref string typeName, ref string groupName, ref IDisposable disposable, ref Dictionary<string, (string type, string group)> mergedMap, ref bool found, ref string[] tokens, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object entry, ref string label, ref string description, ref bool optional, ref string defaultText, ref string accessText, ref List<string> names, ref object item, ref object value, ref object key, ref object annotation, ref List<string> groups, ref object groupItem, ref object groupValue, ref IEnumerator groupIterator, ref object current, ref int position, ref string line, ref bool isInput, ref string trimmed, CodeIDEPythonComponent owner)
        {
            // Exit code 3 with a default list result; no other shared value changes.
            exitCode = 3;
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> returnValue = default;
            return returnValue;
        }
        private static void GetFileNameWithoutExtensionMetadataSectionHashAlgorithm(ref int nextBlock, ref int exitCode, ref int jumpTarget, CodeIDEPythonComponent owner)
        {
            // Reads the owner's script object. When it is already null, the step jumps to block
            // 452 and skips disposal entirely.
            var scriptObject = owner.setTypeNamesetTargetFrameworkName;
            if (scriptObject is null)
            {
                nextBlock = 452;
                return;
            }
            // The object is disposed before any reference to it is cleared, so the release happens
            // while the owner can still reach it.
            scriptObject.Dispose();
            // Clears two more owner fields together with the script object itself, so no later
            // step can pick up a reference tied to the disposed object.
            owner.CloseNamespacesetRenewOnCallTime = null;
            owner.getModeShortEnumEqualityComparer = null;
            owner.setTypeNamesetTargetFrameworkName = null;
            exitCode = 0;
        }
        private static void setResponseXmlElementNamePseudoCustomAttribute(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref List<PyObject> values, ref List<object> converted, ref Type itemType, ref List<object> items, ref List<PyObject>.Enumerator valueIterator, ref object current, ref object item, PyObject value, IGH_DataAccess dataAccess, int outputIndex)
        {
            // The list enumerator is a struct passed by ref, so MoveNext advances the caller's
            // copy. Another item gives 1 * -2 + 292 = block 290, and the end of the list gives
            // block 292.
            var hasNext = valueIterator.MoveNext() ? 1 : 0;
            var target = hasNext * -2 + 292;
            nextBlock = target;
        }
        private static string AnsiWaitForFullGCComplete(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref List<string> lines, ref string text, ref string source, ref object syncRoot, ref string line, ref List<string>.Enumerator lineIterator, ref string current, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> partIterator, ref string item, ref IEnumerator<string> itemIterator, ref string trimmed, ref string result)
        {
            // A null or empty source gives 1 * 2 + 623 = block 625; any other text stays at block
            // 623.
            var target = (string.IsNullOrEmpty(source) ? 1 : 0) * 2 + 623;
            nextBlock = target;
            string returnValue = default;
            return returnValue;
        }
        private static string CCRESERVEDgetXmlNsForClrTypeWithNs(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator matchIterator, ref string output, ref string current, ref string value, ref IDisposable disposable)
        {
            // Advances the regex match enumerator. A further match gives 605 - 4 = block 601, and
            // no more matches gives block 605.
            var hasNext = matchIterator.MoveNext() ? 1 : 0;
            var target = hasNext * -4 + 605;
            nextBlock = target;
            string returnValue = default;
            return returnValue;
        }
        private static GetDynamicDirectoryGetCachedSoapAttribute ThreadPoolGlobalsgetDaylightTransitionEnd(ref int nextBlock, ref int exitCode, ref int jumpTarget, ref NumberNegativePatterngetWantsToListen state, ref List<PyRuntimeInfo> runtimes, ref object syncRoot, ref PyRuntimeInfo best, ref PyRuntimeInfo current, ref PyRuntimeInfo candidate, ref string versionText, ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers options, CodeIDEPythonComponent owner)
        {
            // Tries to parse the runtime entry's PythonVersion text into a Version stored back on
            // the state; on failure TryParse leaves that field null. Text such as 3.11 parses and
            // gives block 574, while text with no dot fails and gives block 573.
            var versionParsed = (Version.TryParse(state.VTUNKNOWNDll.PythonVersion, out state.EventAttributesGenerateAssemblyEvidence)) ? 1 : 0;
            var target = versionParsed * 1 + 573;
            nextBlock = target;
            GetDynamicDirectoryGetCachedSoapAttribute returnValue = default;
            return returnValue;
        }
        private static void getStructLayoutAttributeGetEncoding(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref object syncRoot, ref string scriptPath, ref string scriptText, ref Exception failure, CodeIDEPythonComponent owner)
        {
            // Ends with exit code 0 and no other effect on the script path, text or failure
            // references.
            exitCode = 0;
        }
        private static bool ContractOptionAttributeLinkDemand(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref Py.GILState gil, ref PyObject drawFunction, ref PyObject result, ref bool handled, CodeIDEPythonComponent owner, PyObject scriptObject, IGH_PreviewArgs previewArgs)
        {
            // Marks the preview as handled before leaving, so the caller sees handled as true even
            // though the bool return stays at its default of false.
            var drawn = true;
            handled = drawn;
            // Exit code 6 is paired with jump target 433 in the shared references.
            exitCode = 6;
            jumpTarget = 433;
            bool returnValue = default;
            return returnValue;
        }
        private static bool FileStreamAsyncResultReturn(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref string name, ref string text, ref HashSet<string> seen, ref Py.GILState gil, ref object syncRoot, ref object modules, ref object module, ref object names, ref IEnumerator nameIterator, ref object entry, ref IEnumerator itemIterator, ref object item, ref string itemName, ref IDisposable disposable, ref int count, ref string prefix, ref bool matched, ref string candidate, CodeIDEPythonComponent owner)
        {
            // Disposes the iterator held in disposable and exits with code 2; disposable is
            // dereferenced directly, so it has to be non-null on entry.
            disposable.Dispose();
            exitCode = 2;
            bool returnValue = default;
            return returnValue;
        }
        private static PyRuntimeInfo ConvertAllopUnaryPlus(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref object syncRoot, ref Process process, ref string output, ref string errorOutput, ref PyRuntimeInfo info, ref string[] lines, ref PyRuntimeInfo fallback, ref string executable, ref string versionLine, ref Exception failure, ref string prefix, string path, bool preferVirtualEnv, bool quiet)
        {
            // A null version line gives 1 * 2 + 750 = block 752, and a present one gives block
            // 750.
            var noVersion = versionLine != null ? 0 : 1;
            var target = noVersion * 2 + 750;
            nextBlock = target;
            PyRuntimeInfo returnValue = default;
            return returnValue;
        }
        private static bool getIsAllocatedgetMaximumAgeUnit(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref string scriptText, ref object syncRoot, ref HashSet<string> seen, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing tracker, ref IEnumerator<string> iterator, ref string current, ref string folder, ref bool exists, CodeIDEPythonComponent owner)
        {
            // Exit code 3 with a false result; the folder and tracker references are not changed.
            exitCode = 3;
            bool returnValue = false;
            return returnValue;
        }
        private static void ReleaseLockAllocateDataSlot(ref int nextBlock, ref int exitCode, ref int jumpTarget, ref string scriptPath, ref bool changed, ref string currentCode, CodeIDEPythonComponent owner)
        {
            // Takes the owner's current code text, keeps it in currentCode and compares it with
            // the stored text.
            var toString = owner.ParallelOptionsReader();
            currentCode = toString;
            // The comparison is ordinal, so any difference in case or characters counts as a
            // change. Equal text gives block 394 and different text gives block 395. The changed
            // flag is not set in this step.
            var differs = string.Equals(currentCode, owner.HasLabelUnhandledExceptionEventHandler, StringComparison.Ordinal) ? 0 : 1;
            var target = differs * 1 + 394;
            nextBlock = target;
        }
        private static bool setHostEvidenceAssemblyProductAttribute(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref Py.GILState gil, ref PyObject drawFunction, ref PyObject result, ref bool handled, CodeIDEPythonComponent owner, PyObject scriptObject, IGH_PreviewArgs previewArgs)
        {
            // Exit code 4 without setting a jump target, so jumpTarget keeps whatever value it
            // already had.
            exitCode = 4;
            bool returnValue = default;
            return returnValue;
        }
        private static bool continuationIdMachineName(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref string name, ref string text, ref HashSet<string> seen, ref Py.GILState gil, ref object syncRoot, ref object modules, ref object module, ref object names, ref IEnumerator nameIterator, ref object entry, ref IEnumerator itemIterator, ref object item, ref string itemName, ref IDisposable disposable, ref int count, ref string prefix, ref bool matched, ref string candidate, CodeIDEPythonComponent owner)
        {
            // Returns false with exit code 0, leaving the module and name references as they were.
            bool returnValue = false;
            exitCode = 0;
            return returnValue;
        }
        private static List<string> GetPartitionsSegmentState(ref int nextBlock, ref int exitCode, ref int jumpTarget, ref List<string> paths, ref string current, ref StringComparer comparer, CodeIDEPythonComponent owner)
        {
            // Uses an ordinal, case-insensitive comparer so paths that differ only in letter case
            // count as duplicates.
            var ignoreCase = StringComparer.OrdinalIgnoreCase;
            comparer = ignoreCase;
            // Filters paths through a static predicate that is created on first use and then
            // reused, then removes duplicates while keeping the first occurrence. For example, Lib
            // followed by lib keeps only Lib.
            var distinctPaths = paths.Where(CLRConfigIsByRefLikeAttribute.AsSeasonGetUnderlyingObject ?? (CLRConfigIsByRefLikeAttribute.AsSeasonGetUnderlyingObject = CLRConfigIsByRefLikeAttribute.setChannelUrisSXX.VerifyHashgetDefaultInvariant)).Distinct(comparer).ToList();
            exitCode = 0;
            return distinctPaths;
        }
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> IsSurrogateRSAPKCSSignatureFormatter(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameterList, ref string source, ref string[] lines, ref object syncRoot, ref string scriptText, ref Py.GILState gil, ref object dynamicTarget, ref object pyLocals, ref object pyGlobals, ref IEnumerator keyIterator, ref object dynamicArgument, ref object dynamicResult, ref string keyName, ref Dictionary<string, (string type, string group)> typeMap, ref Regex pattern, ref IEnumerator itemIterator, ref string name, ref string typeName, ref string groupName, ref IDisposable disposable, ref Dictionary<string, (string type, string group)> mergedMap, ref bool found, ref string[] tokens, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object entry, ref string label, ref string description, ref bool optional, ref string defaultText, ref string accessText, ref List<string> names, ref object item, ref object value, ref object key, ref object annotation, ref List<string> groups, ref object groupItem, ref object groupValue, ref IEnumerator groupIterator, ref object current, ref int position, ref string line, ref bool isInput, ref string trimmed, CodeIDEPythonComponent owner)
        {
            // Advances the token index. While index is still inside tokens, the step loops back
            // through 1 * -7 + 87 = block 80, and once it reaches tokens.Length it goes to block
            // 87. With three tokens, index 2 becomes 3 and exits to 87.
            var nextIndex = index + 1;
            index = nextIndex;
            var target = (index < tokens.Length ? 1 : 0) * -7 + 87;
            nextBlock = target;
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> returnValue = default;
            return returnValue;
        }
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> BaseConfigHandlerAssemblyReferenceFlags(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameterList, ref string source, ref string[] lines, ref object syncRoot, ref string scriptText, ref Py.GILState gil, ref object dynamicTarget, ref object pyLocals, ref object pyGlobals, ref IEnumerator keyIterator, ref object dynamicArgument, ref object dynamicResult, ref string keyName, ref Dictionary<string, (string type, string group)> typeMap, ref Regex pattern, ref IEnumerator itemIterator, ref string name, ref string typeName, ref string groupName, ref IDisposable disposable, ref Dictionary<string, (string type, string group)> mergedMap, ref bool found, ref string[] tokens, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object entry, ref string label, ref string description, ref bool optional, ref string defaultText, ref string accessText, ref List<string> names, ref object item, ref object value, ref object key, ref object annotation, ref List<string> groups, ref object groupItem, ref object groupValue, ref IEnumerator groupIterator, ref object current, ref int position, ref string line, ref bool isInput, ref string trimmed, CodeIDEPythonComponent owner)
        {
            // Invokes the Target delegate of a static holder field, passing that field itself as
            // the first argument, followed by dynamicTarget and dynamicArgument. The result is
            // kept in dynamicResult.
            var invokeResult = CodeIDEPythonComponent.signStoreOperationUnpinDeployment.IsSingleBytePermission.Target(CodeIDEPythonComponent.signStoreOperationUnpinDeployment.IsSingleBytePermission, dynamicTarget, dynamicArgument);
            dynamicResult = invokeResult;
            // Checks a second static field on the same holder: if it is set, control goes to block
            // 71, and if it is null, to block 70.
            var siteReady = CodeIDEPythonComponent.signStoreOperationUnpinDeployment.ManifestRunnerActivationListener != null ? 1 : 0;
            var target = siteReady * 1 + 70;
            nextBlock = target;
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> returnValue = default;
            return returnValue;
        }
        private static bool RelaxedSignatureAboveNormal(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref string name, ref string text, ref HashSet<string> seen, ref Py.GILState gil, ref object syncRoot, ref object modules, ref object module, ref object names, ref IEnumerator nameIterator, ref object entry, ref IEnumerator itemIterator, ref object item, ref string itemName, ref IDisposable disposable, ref int count, ref string prefix, ref bool matched, ref string candidate, CodeIDEPythonComponent owner)
        {
            // Exit code 4 with jump target 346, both visible to the caller through the ref
            // parameters.
            exitCode = 4;
            jumpTarget = 346;
            bool returnValue = default;
            return returnValue;
        }
        private static string INVOCATIONFLAGSISCTORGetFilterAsTupled(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator matchIterator, ref string output, ref string current, ref string value, ref IDisposable disposable)
        {
            // Disposes the match enumerator's disposable before leaving with exit code 4; it is
            // used without a null check, so it has to be set on entry.
            disposable.Dispose();
            exitCode = 4;
            string returnValue = default;
            return returnValue;
        }
        private static List<string> UnwrapAssemblyReferenceDependentAssemblyFlags(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref List<string> results, ref bool found, ref string text, ref object syncRoot, ref IEnumerator<string> iterator, ref string current, ref string entry, ref string trimmed)
        {
            // Goes straight to block 709 with a default result; results and entry are not touched.
            nextBlock = 709;
            List<string> returnValue = default;
            return returnValue;
        }
        private static bool COMServerHostFileNumberFormat(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref string scriptText, ref object syncRoot, ref HashSet<string> seen, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing tracker, ref IEnumerator<string> iterator, ref string current, ref string folder, ref bool exists, CodeIDEPythonComponent owner)
        {
            // Asks the owner whether the script folder exists: an existing folder gives block 496,
            // and a missing one gives block 495.
            var folderExists = owner.ScriptFolderPathExist() ? 1 : 0;
            var target = folderExists * 1 + 495;
            nextBlock = target;
            bool returnValue = default;
            return returnValue;
        }
        private static PyObject CompoundAceTypeWindowWidth(ref int nextBlock, ref int exitCode, ref int jumpTarget, ref PyObject scriptModule, PyModule module, string name)
        {
            // Disposes the script module reference and returns null with exit code 0; the module
            // and name arguments are not used by this step.
            scriptModule.Dispose();
            exitCode = 0;
            return null;
        }
        private static string getModulegetHashSize(ref int nextBlock, ref int exitCode, ref int jumpTarget, Exception pendingError, ref List<string> lines, ref string text, ref string source, ref object syncRoot, ref string line, ref List<string>.Enumerator lineIterator, ref string current, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> partIterator, ref string item, ref IEnumerator<string> itemIterator, ref string trimmed, ref string result)
        {
            // Exit code 4 with jump target 643 and a default string result, so result is left
            // unchanged for the caller.
            exitCode = 4;
            jumpTarget = 643;
            string returnValue = default;
            return returnValue;
        }
    }
}
