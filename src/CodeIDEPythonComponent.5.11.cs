/*
 * Holds single steps of several state machines inside a Grasshopper component that runs Python
 * code through Python.Runtime. Each step gets the machine's locals by ref, does one small action,
 * and writes any changed value back so later steps see it. Those actions include calling stored
 * delegates and a Python callable, wrapping Python results in tuples, testing files, directories
 * and processes, and releasing a monitor, the GIL or a disposable. A step picks its successor by
 * storing a state number in next, mostly as a base number plus 0 or 1 from a condition. Otherwise
 * it leaves next alone and sets mode, sometimes with a number in resume. Steps that set mode to 0
 * and return a value hand back the finished result; the rest return default.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using GhostWriter.src;
using Python.Runtime;
using Rhino;
using PythonException = Python.Runtime.PythonException;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Releases the monitor on lockObject and then reports mode 3. Monitor.Exit throws
        /// SynchronizationLockException when the current thread does not own the lock, so this step
        /// is only valid after the lock was entered on the same thread.
        /// </summary>
        private static Task OFFSETUNKNOWNAsAnyMarshaler(ref int next, ref int mode, ref int resume, Exception error, ref object lockObject, ref bool lockTaken, ref Task pending, CodeIDEPythonComponent owner)
        {
            Monitor.Exit(lockObject);
            mode = 3;
            // No task is produced by this step, so the return value is just default.
            Task result = default;
            return result;
        }

        private static void StelemRefReleaseReaderLock(ref int next, ref int mode, ref int resume, ref getDeltaIsAutoLayout stateMachine, ref object lockObject, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent owner)
        {
            // An empty or null PythonHome on the static runtime info gives 1 + 549 = 550; a set
            // one gives 549.
            int nextState = (string.IsNullOrEmpty(pyRuntimeInfo.PythonHome) ? 1 : 0) + 549;
            next = nextState;
        }

        private static void setCachePathCMSSECTIONIDCOUNTERSETSECTION(ref int next, ref int mode, ref int resume, Exception error, ref object lockObject, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputs, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputs, ref object[] values, ref int inputIndex, ref int paramIndex, ref object data, ref Type dataType, ref object target, ref MethodInfo method, ref object[] arguments, ref MethodInfo getMethod, ref object item, ref Type itemType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywordArguments, ref int index, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple results, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            // Leaves next untouched and reports mode 4 with 279 in resume. Three other steps in
            // this file use the same pairing, with 357, 51 and 268.
            mode = 4;
            resume = 279;
        }

        private static List<string> CreateActContextParametersScavenge(ref int next, ref int mode, ref int resume, Exception error, ref List<string> lines, ref bool skip, ref string text, ref object separators, ref IEnumerator<string> enumerator, ref string current, ref string trimmed, ref string line)
        {
            // Adds the current line before finishing, so the returned list ends with it.
            lines.Add(line);
            List<string> result = lines;
            // mode 0 marks a finishing step. The same list instance that was filled is returned,
            // not a copy.
            mode = 0;
            return result;
        }

        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> DllImportAttributeMonitoringIsEnabled(ref int next, ref int mode, ref int resume, Exception error, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> parameters, ref string source, ref string[] sourceLines, ref object module, ref string moduleName, ref Py.GILState gil, ref object ast, ref object tree, ref object node, ref IEnumerator nodes, ref object body, ref object annotation, ref string docstring, ref Dictionary<string, (string FieldName, string return_author)> descriptions, ref Regex pattern, ref IEnumerator statements, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string FieldName, string return_author)> overrides, ref bool found, ref string[] docLines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object defaults, ref string argumentName, ref string argumentType, ref bool optional, ref string defaultText, ref string accessText, ref List<string> argumentNames, ref object arguments, ref object argumentList, ref object defaultValue, ref object element, ref List<string> returns, ref object returnNode, ref object value, ref IEnumerator items, ref object currentItem, ref int offset, ref string text, ref bool isList, ref string label, CodeIDEPythonComponent owner)
        {
            // items.Current is only meaningful after items.MoveNext() has returned true, so this
            // step must follow a successful advance of that enumerator.
            object itemValue = items.Current;
            currentItem = itemValue;
            int flag;
            // A null static field leads to 170 and a set one to 171. The field is only tested
            // here, not read through.
            if (ByteArrayDefinitionToTextBuffer.BuiltinPreWindowsCompatibleAccessSidLegacyEvidenceList == null)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }

            int nextState = flag + 170;
            next = nextState;
            List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> result = default;
            return result;
        }

        private static bool InlineSwitchremoveTracingStatusChanged(ref int next, ref int mode, ref int resume, Exception error, ref string source, ref string code, ref HashSet<string> names, ref Py.GILState gil, ref object ast, ref object parser, ref object module, ref object tree, ref IEnumerator nodes, ref object node, ref IEnumerator aliases, ref object alias, ref string name, ref IDisposable disposable, ref int count, ref string text, ref bool found, ref string result, CodeIDEPythonComponent owner)
        {
            // Invokes the delegate in the Target of this static field, passing the field itself
            // first and then parser and code. The answer is kept in tree for later steps.
            object parsed = CpobjCaselessMatching.CurrentSizeStrongNameTokenFromPublicKey.Target.Invoke(CpobjCaselessMatching.CurrentSizeStrongNameTokenFromPublicKey, parser, code);
            tree = parsed;
            int flag;
            // A null field gives 319 and a set one gives 320.
            if (CpobjCaselessMatching.ISectionWithStringKeySingleQuote == null)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }

            int nextState = flag + 319;
            next = nextState;
            bool value = default;
            return value;
        }

        private static bool MEMORYSTATUSEXReturnMessage(ref int next, ref int mode, ref int resume, Exception error, ref string name, ref object lockObject, ref HashSet<string> names, ref GhostWriter.Properties.AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping resources, ref IEnumerator<string> enumerator, ref string current, ref string key, ref bool found, CodeIDEPythonComponent owner)
        {
            // Unconditional jump to 505. The bool returned is default because this step does not
            // finish the method.
            next = 505;
            bool result = default;
            return result;
        }

        private static void getIsSystemAclCanonicalIsBitOperatingSystem(ref int next, ref int mode, ref int resume, Exception error, ref object lockObject, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputs, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputs, ref object[] values, ref int inputIndex, ref int paramIndex, ref object data, ref Type dataType, ref object target, ref MethodInfo method, ref object[] arguments, ref MethodInfo getMethod, ref object item, ref Type itemType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywordArguments, ref int index, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple results, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            // Releases the Python GIL held in gil. In every step of this file that releases a
            // monitor, the GIL or a disposable, mode 3 follows.
            gil.Dispose();
            mode = 3;
        }

        private static string ScopeNameWillNotCorruptState(ref int next, ref int mode, ref int resume, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator matches, ref string output, ref string version, ref string home, ref string lib, ref string dll, ref string result, ref IDisposable disposable)
        {
            // Finishes with mode 0 and a null result, so callers of this method must accept null
            // as one of its outcomes.
            mode = 0;
            return null;
        }

        private static string LPUTFStrAccessRuleType(ref int next, ref int mode, ref int resume, Exception error, ref List<string> paths, ref string root, ref string folder, ref object extension, ref string searchPattern, ref List<string>.Enumerator folders, ref string folderPath, ref string[] files, ref int fileIndex, ref string file, ref IEnumerator<string> directories, ref string directory, ref IEnumerator<string> entries, ref string entry, ref string result)
        {
            string candidate = entry;
            // Builds a three-character suffix in a fresh array that is also stored in extension.
            // The array is filled in place before it is turned into a string on the next numbered
            // line.
            char[] characters = new char[3];
            object buffer = characters;
            extension = buffer;
            ((char[])extension)[0] = (char)(51u ^ 0x1Du);
            ((char[])extension)[1] = (char)(184u ^ 0xC8u);
            ((char[])extension)[2] = (char)(70u ^ 0x3Fu);
            // A match of the suffix gives 642, no match gives 641. EndsWith(string) without a
            // StringComparison compares using the current culture.
            int nextState = (candidate.EndsWith(new string(characters)) ? 1 : 0) + 641;
            next = nextState;
            string value = default;
            return value;
        }

        private static List<string> LinkedSlotVolatileFallbackBuffer(ref int next, ref int mode, ref int resume, Exception error, ref List<string> lines, ref bool skip, ref string text, ref object separators, ref IEnumerator<string> enumerator, ref string current, ref string trimmed, ref string line)
        {
            int flag;
            // A non-null enumerator gives 716 and a null one gives 717.
            if (enumerator != null)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }

            int nextState = flag + 716;
            next = nextState;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Same shape as the other GIL-release step, but over the locals of the source-scanning
        /// machine; it returns false by default.
        /// </summary>
        private static bool AppContextSwitchesWaitSleepJoin(ref int next, ref int mode, ref int resume, Exception error, ref string source, ref string code, ref HashSet<string> names, ref Py.GILState gil, ref object ast, ref object parser, ref object module, ref object tree, ref IEnumerator nodes, ref object node, ref IEnumerator aliases, ref object alias, ref string name, ref IDisposable disposable, ref int count, ref string text, ref bool found, ref string result, CodeIDEPythonComponent owner)
        {
            gil.Dispose();
            mode = 3;
            bool value = default;
            return value;
        }

        /// <summary>
        /// Makes the actual Python call for the data-access machine, then chooses between two
        /// continuations based on how many outputs exist.
        /// </summary>
        private static void UpdateKwdTriggersTransformMetadataSize(ref int next, ref int mode, ref int resume, Exception error, ref object lockObject, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputs, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputs, ref object[] values, ref int inputIndex, ref int paramIndex, ref object data, ref Type dataType, ref object target, ref MethodInfo method, ref object[] arguments, ref MethodInfo getMethod, ref object item, ref Type itemType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywordArguments, ref int index, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple results, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            // Runs owner.UpdateCacheScriptObject first. Any change it makes to the member read on
            // the next line is therefore seen by the call.
            owner.UpdateCacheScriptObject();
            // Calls the stored Python object with positional arguments from argumentTuple and
            // keyword arguments from keywordArguments, and keeps the return in result.
            PyObject returned = ((PyObject)owner.HostDetermineApplicationTrustCMSSCHEMAVERSIONV).Invoke(argumentTuple, keywordArguments);
            result = returned;
            // With more than one output the factor is 1 - 1 = 0, giving 252. With zero or one
            // output it is 1, giving 10 + 252 = 262.
            int nextState = (1 - (outputs.Count > 1 ? 1 : 0)) * 10 + 252;
            next = nextState;
        }

        private static void XmlElementTokenDeviceClaimAttributes(ref int next, ref int mode, ref int resume, Exception error, ref object lockObject, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputs, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputs, ref object[] values, ref int inputIndex, ref int paramIndex, ref object data, ref Type dataType, ref object target, ref MethodInfo method, ref object[] arguments, ref MethodInfo getMethod, ref object item, ref Type itemType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywordArguments, ref int index, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple results, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            // The same index selects both a value and its input description, so values and inputs
            // must line up and both be longer than index.
            bool present = values[index] != null;
            hasValue = present;
            // An optional input goes to 244 and a required one to 243. hasValue separately records
            // whether a value is present, so the next step can weigh both.
            int nextState = (inputs[index].IsOptional ? 1 : 0) + 243;
            next = nextState;
        }

        private static void PopDirectionIsolateEnvironmentVariableTarget(ref int next, ref int mode, ref int resume, ref int index, ref string line, HashSet<string> names)
        {
            int flag;
            // Null, empty or whitespace-only lines give 305; any other line gives 306.
            if (string.IsNullOrWhiteSpace(line))
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }

            int nextState = flag + 305;
            next = nextState;
        }

        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> LPTStrArgs(ref int next, ref int mode, ref int resume, Exception error, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> parameters, ref string source, ref string[] sourceLines, ref object module, ref string moduleName, ref Py.GILState gil, ref object ast, ref object tree, ref object node, ref IEnumerator nodes, ref object body, ref object annotation, ref string docstring, ref Dictionary<string, (string FieldName, string return_author)> descriptions, ref Regex pattern, ref IEnumerator statements, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string FieldName, string return_author)> overrides, ref bool found, ref string[] docLines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object defaults, ref string argumentName, ref string argumentType, ref bool optional, ref string defaultText, ref string accessText, ref List<string> argumentNames, ref object arguments, ref object argumentList, ref object defaultValue, ref object element, ref List<string> returns, ref object returnNode, ref object value, ref IEnumerator items, ref object currentItem, ref int offset, ref string text, ref bool isList, ref string label, CodeIDEPythonComponent owner)
        {
            // Reports mode 3 without releasing anything in this step.
            mode = 3;
            List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> result = default;
            return result;
        }

        private static bool setAbbreviatedMonthGenitiveNamesAutoReset(ref int next, ref int mode, ref int resume, Exception error, ref string source, ref string code, ref HashSet<string> names, ref Py.GILState gil, ref object ast, ref object parser, ref object module, ref object tree, ref IEnumerator nodes, ref object node, ref IEnumerator aliases, ref object alias, ref string name, ref IDisposable disposable, ref int count, ref string text, ref bool found, ref string result, CodeIDEPythonComponent owner)
        {
            // Reports mode 4 with 357 in resume instead of setting next.
            mode = 4;
            resume = 357;
            bool value = default;
            return value;
        }

        private static List<string> SoapParameterAttributeTimerQueue(ref int next, ref int mode, ref int resume, Exception error, ref List<string> lines, ref bool skip, ref string text, ref object separators, ref IEnumerator<string> enumerator, ref string current, ref string trimmed, ref string line)
        {
            // This is the only step here that uses mode 6; it keeps 721 in resume.
            mode = 6;
            resume = 721;
            List<string> result = default;
            return result;
        }

        private static void EncoderDelayPromise(ref int next, ref int mode, ref int resume, string name, Dictionary<string, object> values, string text)
        {
            // A null, empty or whitespace-only name gives 12; any other name gives 11.
            int nextState = (string.IsNullOrWhiteSpace(name) ? 1 : 0) + 11;
            next = nextState;
        }

        private static void getOriginalExceptiongetTotalSeconds(ref int next, ref int mode, ref int resume, ref string message, bool silent, PyRuntimeInfo runtime)
        {
            // Ends the method with mode 0 and leaves message as it was on entry.
            mode = 0;
        }

        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> OSDescriptionExchange(ref int next, ref int mode, ref int resume, Exception error, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> parameters, ref string source, ref string[] sourceLines, ref object module, ref string moduleName, ref Py.GILState gil, ref object ast, ref object tree, ref object node, ref IEnumerator nodes, ref object body, ref object annotation, ref string docstring, ref Dictionary<string, (string FieldName, string return_author)> descriptions, ref Regex pattern, ref IEnumerator statements, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string FieldName, string return_author)> overrides, ref bool found, ref string[] docLines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object defaults, ref string argumentName, ref string argumentType, ref bool optional, ref string defaultText, ref string accessText, ref List<string> argumentNames, ref object arguments, ref object argumentList, ref object defaultValue, ref object element, ref List<string> returns, ref object returnNode, ref object value, ref IEnumerator items, ref object currentItem, ref int offset, ref string text, ref bool isList, ref string label, CodeIDEPythonComponent owner)
        {
            // Calls the delegate held by this static field with ast and body, keeping the answer
            // in annotation.
            object invoked = ByteArrayDefinitionToTextBuffer.ConcurrentDictionaryMinimumLevel.Target.Invoke(ByteArrayDefinitionToTextBuffer.ConcurrentDictionaryMinimumLevel, ast, body);
            annotation = invoked;
            int flag;
            // A null field leads to 72 and a set one to 73.
            if (ByteArrayDefinitionToTextBuffer.DoNotExpandEnvironmentNamesUSEnglish == null)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }

            int nextState = flag + 72;
            next = nextState;
            List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> result = default;
            return result;
        }

        private static void SoapCheckEnabledDateOfBirth(ref int next, ref int mode, ref int resume, Exception error, ref string script, ref string fileName, ref Py.GILState gil, ref object lockObject, ref object scope, ref PyModule module, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument, ref PyObject result, ref Exception failure, CodeIDEPythonComponent owner)
        {
            // Ends with mode 0 and changes none of the ref locals.
            mode = 0;
        }

        private static PyRuntimeInfo KERBSULOGONAssemblySupplied(ref int next, ref int mode, ref int resume, Exception error, ref object lockObject, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler message, ref PyRuntimeInfo cached, ref string[] parts, ref PyRuntimeInfo info, ref string pythonDll, ref string libraryDll, ref Exception failure, ref string version, string executable, bool useCache, bool silent)
        {
            // Returns the cached runtime info unchanged with mode 0. No new probe is made in this
            // step.
            PyRuntimeInfo result = cached;
            mode = 0;
            return result;
        }

        private static void IsLowerIsSet(ref int next, ref int mode, ref int resume, Exception error, ref object lockObject, ref ToolStripMenuItem menuItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem browseItem, ref ToolStripMenuItem runtimeItem, ref List<PyRuntimeInfo>.Enumerator enumerator, ref PyRuntimeInfo runtime, ref getResourceSetTypeIUnknownConstantAttribute closure, CodeIDEPythonComponent owner, ToolStripDropDown menu)
        {
            // Reports mode 4 with 51 in resume; the menu and runtime locals are not touched.
            mode = 4;
            resume = 51;
        }

        private static List<PyRuntimeInfo> StartedgetLastAccessTime(ref int next, ref int mode, ref int resume, Exception error, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator paths, ref string path, ref string home, ref PyRuntimeInfo runtime, ref string message, CodeIDEPythonComponent owner)
        {
            int flag;
            // The helper returns a bool and fills message through its out parameter, so message is
            // overwritten on both branches. True leads to 563 and false to 564.
            if (RSAOAEPKeyExchangeDeformatterConfiguredGuid(runtime, out message))
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }

            int nextState = flag + 563;
            next = nextState;
            List<PyRuntimeInfo> result = default;
            return result;
        }

        /// <summary>
        /// Prepares the loop that copies Python results to component outputs.
        /// </summary>
        private static void CustomAttributeFormatExceptionsetFormat(ref int next, ref int mode, ref int resume, Exception error, ref object lockObject, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputs, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputs, ref object[] values, ref int inputIndex, ref int paramIndex, ref object data, ref Type dataType, ref object target, ref MethodInfo method, ref object[] arguments, ref MethodInfo getMethod, ref object item, ref Type itemType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywordArguments, ref int index, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple results, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            // A tuple result is wrapped as it is, and any other object becomes a one-element
            // tuple. This way single and multiple return values are read the same way.
            PyTuple tuple = PyTuple.IsTupleType(result) ? new PyTuple(result) : new PyTuple(new PyObject[] { result });
            results = tuple;
            // Reads only as many results as there are outputs. A 3-tuple with 2 outputs gives 2, a
            // single value with 4 outputs gives 1, and no outputs gives 0.
            int count = Math.Min((int)((PyObject)results).Length(), outputs.Count);
            resultCount = count;
            int first = 0;
            resultIndex = first;
            // Starts the result loop at index 0 by jumping to 260.
            next = 260;
        }

        private static void QueueEnumeratorIBindableIterable(ref int next, ref int mode, ref int resume, Exception error, Process process)
        {
            // An exited process leads to 301 and a running one to 300. HasExited throws
            // InvalidOperationException if no process is associated with the object.
            int nextState = (process.HasExited ? 1 : 0) + 300;
            next = nextState;
        }

        private static void PermissionSetNamesetSurrogateSelector(ref int next, ref int mode, ref int resume, Exception error, ref string script, ref string fileName, ref Py.GILState gil, ref object lockObject, ref object scope, ref PyModule module, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument, ref PyObject result, ref Exception failure, CodeIDEPythonComponent owner)
        {
            // Reports mode 2, which no other step in this file uses.
            mode = 2;
        }

        private static Task ValueCollectionMyReaderWriterLock(ref int next, ref int mode, ref int resume, Exception error, ref object lockObject, ref bool lockTaken, ref Task pending, CodeIDEPythonComponent owner)
        {
            // Copies the task in RequestOptionalEncodedArgument into pending, so a later step can
            // reach it through the machine's locals. It then reports mode 1 with 534 in resume.
            Task current = RequestOptionalEncodedArgument;
            pending = current;
            mode = 1;
            resume = 534;
            Task result = default;
            return result;
        }

        private static string NullableCancel(ref int next, ref int mode, ref int resume, Exception error, ref List<string> paths, ref string root, ref string folder, ref object extension, ref string searchPattern, ref List<string>.Enumerator folders, ref string folderPath, ref string[] files, ref int fileIndex, ref string file, ref IEnumerator<string> directories, ref string directory, ref IEnumerator<string> entries, ref string entry, ref string result)
        {
            // The test also advances folders. Another folder gives 1 × -24 + 655 = 631, and an
            // exhausted list gives 655. folders is a struct enumerator passed by ref, so the
            // advance persists across steps.
            int nextState = (folders.MoveNext() ? 1 : 0) * -24 + 655;
            next = nextState;
            string value = default;
            return value;
        }

        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> getIsErrorRedirectedgetMinorRevision(ref int next, ref int mode, ref int resume, Exception error, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> parameters, ref string source, ref string[] sourceLines, ref object module, ref string moduleName, ref Py.GILState gil, ref object ast, ref object tree, ref object node, ref IEnumerator nodes, ref object body, ref object annotation, ref string docstring, ref Dictionary<string, (string FieldName, string return_author)> descriptions, ref Regex pattern, ref IEnumerator statements, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string FieldName, string return_author)> overrides, ref bool found, ref string[] docLines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object defaults, ref string argumentName, ref string argumentType, ref bool optional, ref string defaultText, ref string accessText, ref List<string> argumentNames, ref object arguments, ref object argumentList, ref object defaultValue, ref object element, ref List<string> returns, ref object returnNode, ref object value, ref IEnumerator items, ref object currentItem, ref int offset, ref string text, ref bool isList, ref string label, CodeIDEPythonComponent owner)
        {
            // Disposes the held resource, then reports mode 3 like the other release steps.
            disposable.Dispose();
            mode = 3;
            List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> result = default;
            return result;
        }

        private static string CustomAttributeExtensionsEphemeralKeySet(ref int next, ref int mode, ref int resume, ref object lockObject, ref string path, ref Process process, ref Process started, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string errorOutput, CodeIDEPythonComponent owner)
        {
            // An existing directory gives 366 and a missing one gives 365. Directory.Exists
            // returns false, not an exception, for null or invalid paths.
            int nextState = (Directory.Exists(path) ? 1 : 0) + 365;
            next = nextState;
            string result = default;
            return result;
        }

        private static List<string> SetSignatureAddRange(ref int next, ref int mode, ref int resume, Exception error, ref List<string> lines, ref bool skip, ref string text, ref object separators, ref IEnumerator<string> enumerator, ref string current, ref string trimmed, ref string line)
        {
            // Returns the collected lines without adding the current one, unlike the other
            // finishing step of this line machine.
            List<string> result = lines;
            mode = 0;
            return result;
        }

        private static void TypeNameConstructorCall(ref int next, ref int mode, ref int resume, Exception error, ref string script, ref string fileName, ref Py.GILState gil, ref object lockObject, ref object scope, ref PyModule module, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument, ref PyObject result, ref Exception failure, CodeIDEPythonComponent owner)
        {
            // Unconditional jump to 462; none of the script, scope or document locals change here.
            next = 462;
        }

        private static void IIdentityPermissionFactoryPacket(ref int next, ref int mode, ref int resume, Exception error, ref object lockObject, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputs, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputs, ref object[] values, ref int inputIndex, ref int paramIndex, ref object data, ref Type dataType, ref object target, ref MethodInfo method, ref object[] arguments, ref MethodInfo getMethod, ref object item, ref Type itemType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywordArguments, ref int index, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple results, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            // Reports mode 4 with 268 in resume instead of choosing next.
            mode = 4;
            resume = 268;
        }

        private static void RuntimeTypeCachegetFullName(ref int next, ref int mode, ref int resume, Exception error, ref object lockObject, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputs, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputs, ref object[] values, ref int inputIndex, ref int paramIndex, ref object data, ref Type dataType, ref object target, ref MethodInfo method, ref object[] arguments, ref MethodInfo getMethod, ref object item, ref Type itemType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywordArguments, ref int index, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple results, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            int flag;
            // paramIndex must be within range of that parameter collection. Item access gives 228;
            // list or tree access gives 231 through the factor of 3.
            if (owner.NonCanonicalDataGetSystemTimeZones[paramIndex].Access == GH_ParamAccess.item)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }

            int nextState = flag * 3 + 228;
            next = nextState;
        }

        private static bool FileSharePermission(ref int next, ref int mode, ref int resume, Exception error, ref object lockObject, ref byte[] bytes, ref AssemblyNameOff settings, ref Version version, ref int step, ref Task pending, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument, ref string script, ref PyObject result, ref Exception failure, CodeIDEPythonComponent owner, GH_IReader reader)
        {
            // A step equal to 1 gives 481; any other value, including 0, gives 480.
            int nextState = (step == 1 ? 1 : 0) + 480;
            next = nextState;
            bool value = default;
            return value;
        }

        private static PyRuntimeInfo CreateLinkConstructionResponse(ref int next, ref int mode, ref int resume, Exception error, ref object lockObject, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler message, ref PyRuntimeInfo cached, ref string[] parts, ref PyRuntimeInfo info, ref string pythonDll, ref string libraryDll, ref Exception failure, ref string version, string executable, bool useCache, bool silent)
        {
            // libraryDll is built from info.PythonLib and info.VersionDll. Path.Combine throws
            // ArgumentNullException if either is null, so info must be filled first.
            string combined = Path.Combine(info.PythonLib, info.VersionDll);
            libraryDll = combined;
            int flag;
            // The branch depends only on pythonDll. An existing file gives 752, a missing one 753,
            // and libraryDll is kept for later steps.
            if (File.Exists(pythonDll))
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }

            int nextState = flag + 752;
            next = nextState;
            PyRuntimeInfo result = default;
            return result;
        }
    }
}
