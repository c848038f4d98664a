/*
 * Holds single steps of several longer routines of the Python component, written as static methods
 * that a dispatcher calls by state number. Steps share the routine's working variables through ref
 * parameters, so enumerators, the GIL state, parsed paths and the selected runtime set in one step
 * are read by later ones, and the component instance is passed in for its fields. A step hands
 * control on by writing nextState, usually choosing between two nearby numbers with (condition ? 1
 * : 0) * k + base, or leaves the normal flow by setting exitKind, often with a resumeState. The
 * steps shown walk enumerators, test files and regex matches, compare Python versions, take the
 * GIL and a lock, and convert Python outputs into managed lists.
 */
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using GhostWriter.Properties;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Begins the disposal check after the entry enumeration: the enumerator is disposed only
        /// if it implements IDisposable, which is the same rule foreach applies to a non-generic
        /// IEnumerator.
        /// </summary>
        private static List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> IDelayEvaluatedEvidenceGetAccessRules(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> registrations, ref string text, ref string[] parts, ref object scratch, ref string executedFolderPath, ref Py.GILState gil, ref object lockToken, ref object errorInfo, ref object statusInfo, ref IEnumerator fileEnumerator, ref object codeFile, ref object consoleInfo, ref string pattern, ref Dictionary<string, (string Name, string APIFile)> apiEntries, ref Regex fileRegex, ref IEnumerator entryEnumerator, ref string fileText, ref string item, ref string key, ref IDisposable disposable, ref Dictionary<string, (string Name, string APIFile)> apiEntriesCopy, ref bool found, ref string[] segments, ref int index, ref string path, ref Match match, ref int offset, ref int start, ref int end, ref int count, ref object codeName, ref string repoNameWithUser, ref string repoName, ref bool renderInPanel, ref string value, ref string pipeSegment, ref List<string> formatting, ref object manager, ref object globals, ref object memberName, ref object current, ref List<string> userSearchPaths, ref object propertyChanged, ref object tabIndex, ref IEnumerator globalEnumerator, ref object verb, ref int counter, ref string name, ref bool enabled, ref string argument, CodeIDEPythonComponent component)
        {
            // The as cast yields null both when the enumerator does not implement IDisposable and
            // when entryEnumerator itself is null, so both cases take the no-dispose branch.
            IDisposable disposable2 = entryEnumerator as IDisposable;
            disposable = disposable2;
            int num = default;
            if (disposable != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // A disposable enumerator gives num 0 and state 186; a null result gives num 1 and
            // state 187, where disposal is skipped.
            int num2 = num * 1 + 186;
            nextState = num2;
            return default;
        }

        /// <summary>
        /// Clears the component's CloseNamespaceCultureData and ends with exitKind 0; any step that
        /// reads PythonVersion from this field afterwards (as the version comparison below does)
        /// would see null.
        /// </summary>
        private static void GetExceptionCodeDisallowBindingRedirects(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component)
        {
            component.CloseNamespaceCultureData = null;
            exitKind = 0;
        }

        /// <summary>
        /// Starts a counting loop by resetting the shared counter to 0 before the step at state 193
        /// uses it.
        /// </summary>
        private static List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> UnregisterTypeForComClientsgetCurrencyGroupSizes(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> registrations, ref string text, ref string[] parts, ref object scratch, ref string executedFolderPath, ref Py.GILState gil, ref object lockToken, ref object errorInfo, ref object statusInfo, ref IEnumerator fileEnumerator, ref object codeFile, ref object consoleInfo, ref string pattern, ref Dictionary<string, (string Name, string APIFile)> apiEntries, ref Regex fileRegex, ref IEnumerator entryEnumerator, ref string fileText, ref string item, ref string key, ref IDisposable disposable, ref Dictionary<string, (string Name, string APIFile)> apiEntriesCopy, ref bool found, ref string[] segments, ref int index, ref string path, ref Match match, ref int offset, ref int start, ref int end, ref int count, ref object codeName, ref string repoNameWithUser, ref string repoName, ref bool renderInPanel, ref string value, ref string pipeSegment, ref List<string> formatting, ref object manager, ref object globals, ref object memberName, ref object current, ref List<string> userSearchPaths, ref object propertyChanged, ref object tabIndex, ref IEnumerator globalEnumerator, ref object verb, ref int counter, ref string name, ref bool enabled, ref string argument, CodeIDEPythonComponent component)
        {
            int initial = 0;
            counter = initial;
            nextState = 193;
            return default;
        }

        /// <summary>
        /// Reads the current element of the entry enumeration into the shared current variable; the
        /// enumerator must already have returned true from MoveNext, or Current is undefined.
        /// </summary>
        private static List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> SetApplicationRunningStategetIsReadOnly(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> registrations, ref string text, ref string[] parts, ref object scratch, ref string executedFolderPath, ref Py.GILState gil, ref object lockToken, ref object errorInfo, ref object statusInfo, ref IEnumerator fileEnumerator, ref object codeFile, ref object consoleInfo, ref string pattern, ref Dictionary<string, (string Name, string APIFile)> apiEntries, ref Regex fileRegex, ref IEnumerator entryEnumerator, ref string fileText, ref string item, ref string key, ref IDisposable disposable, ref Dictionary<string, (string Name, string APIFile)> apiEntriesCopy, ref bool found, ref string[] segments, ref int index, ref string path, ref Match match, ref int offset, ref int start, ref int end, ref int count, ref object codeName, ref string repoNameWithUser, ref string repoName, ref bool renderInPanel, ref string value, ref string pipeSegment, ref List<string> formatting, ref object manager, ref object globals, ref object memberName, ref object current, ref List<string> userSearchPaths, ref object propertyChanged, ref object tabIndex, ref IEnumerator globalEnumerator, ref object verb, ref int counter, ref string name, ref bool enabled, ref string argument, CodeIDEPythonComponent component)
        {
            object obj = default(object);
            obj = entryEnumerator.Current;
            current = obj;
            int num = default;
            // Branches on whether a static field of EnumerableToBindableIterableAdapterTokenSource
            // has been set: null leads to state 140, a value leads to 141.
            if (EnumerableToBindableIterableAdapterTokenSource.DllNotFoundExceptionFileAssociationProgID == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 140;
            nextState = num2;
            return default;
        }

        /// <summary>
        /// Takes the file name part of value and picks the next step depending on whether a filter
        /// is active.
        /// </summary>
        private static List<string> getScopesetAutoFlush(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<string> list, ref bool hasFilter, ref string fileName, ref object scratch, ref IEnumerator<string> pathEnumerator, ref string item, ref string key, ref string value)
        {
            // Path.GetFileName keeps only the text after the last directory separator, so a value
            // of C:\scripts\main.py gives main.py; a value that ends in a separator gives an empty
            // string.
            string name = Path.GetFileName(value);
            fileName = name;
            // Without a filter num is 0 and the next state is 692; with hasFilter true the step
            // moves 3 further, to 695.
            int num = (hasFilter ? 1 : 0) * 3 + 692;
            nextState = num;
            return default;
        }

        /// <summary>
        /// Error handler for the runtime lookup: keeps the caught exception and its message, clears
        /// any runtime match found so far so no partial result is returned, and leaves the normal
        /// flow with exitKind 4, resuming at state 761.
        /// </summary>
        private static PyRuntimeInfo FixedBufferAttributegetMessage(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object scratch, ref Process process, ref string text, ref string repoNameOnly, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo targetRuntimeMatch, ref string[] pathParts, ref PyRuntimeInfo preferredPythonHint, ref string token, ref string pythonExeOverride, ref Exception exception, ref string message, string username, bool enableAutoIndent, bool autoCreateVenv)
        {
            Exception error = caught;
            exception = error;
            message = exception.Message;
            targetRuntimeMatch = null;
            exitKind = 4;
            resumeState = 761;
            return default;
        }

        /// <summary>
        /// Tests whether the candidate path built by earlier steps exists on disk.
        /// </summary>
        private static void cbSizeConfiguredTaskAwaitable(ref int nextState, ref int exitKind, ref int resumeState, ref object scratch, ref string folder, ref string subFolder, ref string baseName, ref string versionText, ref string shortVersion, ref string rootPath, ref string candidatePath, ref string dllName, ref string dllPath, ref string exeName, ref string exePath, ref string libPath, ref string sitePackages, ref string scriptsPath, ref DefaultInterpolatedStringHandler handler, ref string envPath, ref string venvPath, ref string appData, string first, string second, CodeIDEPythonComponent component)
        {
            // A missing file gives state 33 and an existing file gives 34; File.Exists returns
            // false rather than throwing for a null, empty or malformed path.
            int num = (File.Exists(candidatePath) ? 1 : 0) * 1 + 33;
            nextState = num;
        }

        /// <summary>
        /// Adds the runtime built in earlier steps to the result list, then advances the path
        /// enumeration.
        /// </summary>
        private static List<PyRuntimeInfo> getCurrentEncodingDelay(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref bool found, ref List<PyRuntimeInfo> pyRuntimeInfos, ref List<string>.Enumerator pathEnumerator, ref string path, ref string folder, ref PyRuntimeInfo current, ref string version, CodeIDEPythonComponent component)
        {
            pyRuntimeInfos.Add(current);
            // MoveNext returning true gives 1 * -4 + 566 = 562, the step that handles the next
            // path; false leaves 566, the step after the loop. The list must not be changed while
            // this enumerator is active.
            int num = (pathEnumerator.MoveNext() ? 1 : 0) * -4 + 566;
            nextState = num;
            return default;
        }

        /// <summary>
        /// Final step of the change check: ends with exitKind 0 and leaves previous, changed and
        /// current as earlier steps set them.
        /// </summary>
        private static void SimpleEventTypesRegisterTrackingHandler(ref int nextState, ref int exitKind, ref int resumeState, ref string previous, ref bool changed, ref string current, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Reads the component's current code text and compares it with the stored copy.
        /// </summary>
        private static void TargetTypeNameConcat(ref int nextState, ref int exitKind, ref int resumeState, ref string previous, ref bool changed, ref string current, CodeIDEPythonComponent component)
        {
            string code = component.UIntTypeInfoComponent();
            current = code;
            int num;
            // Ordinal comparison is exact and case sensitive, so even a change in letter case or
            // whitespace counts as a difference; equal text gives num 0 and state 399, different
            // text gives state 400.
            if (string.Equals(current, component.CreateNodeCallbackCompilerGlobalScopeAttribute, StringComparison.Ordinal))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 399;
            nextState = num2;
        }

        /// <summary>
        /// Leaves the text substitution routine with exitKind 4 and resumeState 660, without
        /// touching the list or the enumerators.
        /// </summary>
        private static string ScopeNamesetInitialLeaseTime(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<string> list, ref string find, ref string replacement, ref object scratch, ref string key, ref List<string>.Enumerator listEnumerator, ref string item, ref string[] parts, ref int index, ref string value, ref IEnumerator<string> keyEnumerator, ref string keyItem, ref IEnumerator<string> valueEnumerator, ref string valueItem, ref string otherKey)
        {
            exitKind = 4;
            resumeState = 660;
            return default;
        }

        /// <summary>
        /// Moves straight on to state 672, which is also the state the file name regex check
        /// chooses when a name does not match.
        /// </summary>
        private static string TimeoutExceptionAddAccess(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref Process process, ref object scratch, ref Regex regex, ref IEnumerator enumerator, ref string path, ref string fileName, ref string result, ref string matched, ref string prefix, ref string output, ref IDisposable disposable)
        {
            nextState = 672;
            return default;
        }

        /// <summary>
        /// Clears the target before the null test; since target is set to null just above, this
        /// step always continues at state 405.
        /// </summary>
        private static bool ProfileOptimizationgetRequestingAssembly(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref PyObject target, ref Py.GILState gil, ref PyObject result, ref object scratch, ref BoundingBox bbox, ref object state, ref bool hasBox, ref BoundingBox box, CodeIDEPythonComponent component)
        {
            PyObject pyObject = null;
            target = pyObject;
            int num;
            if (target == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 405;
            nextState = num2;
            return default;
        }

        /// <summary>
        /// Returns the whole content of the output file written by the launched process, ending
        /// with exitKind 0; File.ReadAllText throws if the file is missing or locked.
        /// </summary>
        private static string QueueUserWorkItemgetTryOffset(ref int nextState, ref int exitKind, ref int resumeState, ref object scratch, ref string command, ref Process process, ref Process otherProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string outputFile, CodeIDEPythonComponent component)
        {
            string text = File.ReadAllText(outputFile);
            exitKind = 0;
            return text;
        }

        /// <summary>
        /// Creates an empty list for user search paths so later steps can add to it, then branches
        /// on a static field.
        /// </summary>
        private static List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> DefineDynamicAssemblyWindowClassEntry(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> registrations, ref string text, ref string[] parts, ref object scratch, ref string executedFolderPath, ref Py.GILState gil, ref object lockToken, ref object errorInfo, ref object statusInfo, ref IEnumerator fileEnumerator, ref object codeFile, ref object consoleInfo, ref string pattern, ref Dictionary<string, (string Name, string APIFile)> apiEntries, ref Regex fileRegex, ref IEnumerator entryEnumerator, ref string fileText, ref string item, ref string key, ref IDisposable disposable, ref Dictionary<string, (string Name, string APIFile)> apiEntriesCopy, ref bool found, ref string[] segments, ref int index, ref string path, ref Match match, ref int offset, ref int start, ref int end, ref int count, ref object codeName, ref string repoNameWithUser, ref string repoName, ref bool renderInPanel, ref string value, ref string pipeSegment, ref List<string> formatting, ref object manager, ref object globals, ref object memberName, ref object current, ref List<string> userSearchPaths, ref object propertyChanged, ref object tabIndex, ref IEnumerator globalEnumerator, ref object verb, ref int counter, ref string name, ref bool enabled, ref string argument, CodeIDEPythonComponent component)
        {
            var paths = new List<string>();
            userSearchPaths = paths;
            int num;
            // CModReqdValueFixupEnum being null gives state 154; a set value gives state 155.
            if (EnumerableToBindableIterableAdapterTokenSource.CModReqdValueFixupEnum == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 154;
            nextState = num2;
            return default;
        }

        /// <summary>
        /// Passes dataAccess, index 0 and the current output to the component's
        /// GetStringConstantCompareOrdinal, then leaves the normal flow with exitKind 4 and
        /// resumeState 271.
        /// </summary>
        private static void CallConvStdcallsetPartialTrustVisibleAssemblies(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object scratch, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> registrations, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> copies, ref object[] arguments, ref int index, ref int count, ref object instance, ref Type type, ref object target, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo getter, ref object returned, ref Type otherType, ref object converted, ref MethodInfo setter, ref object[] setterArguments, ref Py.GILState gil, ref List<PyObject> outputs, ref PyDict dict, ref int outputIndex, ref bool isTree, ref PyTuple tuple, ref PyObject output, ref PyTuple pair, ref int branch, ref int item, ref PyObject element, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            component.GetStringConstantCompareOrdinal(dataAccess, 0, output);
            exitKind = 4;
            resumeState = 271;
        }

        /// <summary>
        /// Checks whether the selected runtime has the same Python version as pyRuntimeInfo; the
        /// comparison ignores case, so 3.11 and 3.11 match whatever the letter case of any suffix.
        /// CloseNamespaceCultureData must be set when this runs.
        /// </summary>
        private static bool STOREASSEMBLYFILEsetPercentSymbol(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component, PyRuntimeInfo pyRuntimeInfo)
        {
            bool result = string.Equals(component.CloseNamespaceCultureData.PythonVersion, pyRuntimeInfo.PythonVersion, StringComparison.OrdinalIgnoreCase);
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Branches on the static oceCallContext before the locked section.
        /// </summary>
        private static Task InvariantAllowLeadingSign(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object syncRoot, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            int num;
            // A set oceCallContext gives state 529; null gives 530.
            if (oceCallContext != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 529;
            nextState = num2;
            return default;
        }

        /// <summary>
        /// Chooses how to report an error based on whether the wrapping exception carries an inner
        /// one.
        /// </summary>
        private static void NowBlockSizeValue(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref Task task, ref object scratch, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception wrapped, ref string message, CodeIDEPythonComponent component)
        {
            int num;
            // With an inner exception num is 1 and the next state is 1 * -2 + 222 = 220; without
            // one num is 0 and the state stays 222.
            if (wrapped.InnerException == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * -2 + 222;
            nextState = num2;
        }

        /// <summary>
        /// Same disposal test as the first step, for another exit from the entry enumeration: a
        /// disposable enumerator leads to state 125, otherwise to 126.
        /// </summary>
        private static List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> DisallowCodeDownloadTryOffset(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> registrations, ref string text, ref string[] parts, ref object scratch, ref string executedFolderPath, ref Py.GILState gil, ref object lockToken, ref object errorInfo, ref object statusInfo, ref IEnumerator fileEnumerator, ref object codeFile, ref object consoleInfo, ref string pattern, ref Dictionary<string, (string Name, string APIFile)> apiEntries, ref Regex fileRegex, ref IEnumerator entryEnumerator, ref string fileText, ref string item, ref string key, ref IDisposable disposable, ref Dictionary<string, (string Name, string APIFile)> apiEntriesCopy, ref bool found, ref string[] segments, ref int index, ref string path, ref Match match, ref int offset, ref int start, ref int end, ref int count, ref object codeName, ref string repoNameWithUser, ref string repoName, ref bool renderInPanel, ref string value, ref string pipeSegment, ref List<string> formatting, ref object manager, ref object globals, ref object memberName, ref object current, ref List<string> userSearchPaths, ref object propertyChanged, ref object tabIndex, ref IEnumerator globalEnumerator, ref object verb, ref int counter, ref string name, ref bool enabled, ref string argument, CodeIDEPythonComponent component)
        {
            IDisposable disposable2 = entryEnumerator as IDisposable;
            disposable = disposable2;
            int num = default;
            if (disposable != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 125;
            nextState = num2;
            return default;
        }

        /// <summary>
        /// Sets message to an empty string built from a zero length char array and continues at
        /// state 744.
        /// </summary>
        private static PyRuntimeInfo SizeofGetAccessControl(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object scratch, ref Process process, ref string text, ref string repoNameOnly, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo targetRuntimeMatch, ref string[] pathParts, ref PyRuntimeInfo preferredPythonHint, ref string token, ref string pythonExeOverride, ref Exception exception, ref string message, string username, bool enableAutoIndent, bool autoCreateVenv)
        {
            char[] chars = new char[0];
            scratch = chars;
            message = new string(chars);
            nextState = 744;
            return default(PyRuntimeInfo);
        }

        /// <summary>
        /// Returns the result found by earlier steps and ends with exitKind 0; a null result is
        /// passed back unchanged.
        /// </summary>
        private static string DynamicScopeCharTypeInfo(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref Process process, ref object scratch, ref Regex regex, ref IEnumerator enumerator, ref string path, ref string fileName, ref string result, ref IDisposable disposable)
        {
            string value = result;
            exitKind = 0;
            return value;
        }

        /// <summary>
        /// Resets the box to BoundingBox.Empty first, so if no value is found later the routine
        /// reports an invalid box rather than an old one.
        /// </summary>
        private static bool SecurityAssertDictionaryValueCollection(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref PyObject target, ref Py.GILState gil, ref PyObject result, ref object scratch, ref BoundingBox bbox, ref object state, ref bool hasBox, ref BoundingBox box, CodeIDEPythonComponent component)
        {
            box = BoundingBox.Empty;
            int num;
            // A set DoFixupsWebpage gives state 402; null gives 403.
            if (component.DoFixupsWebpage != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 402;
            nextState = num2;
            return default;
        }

        /// <summary>
        /// Prepares conversion of a list of Python outputs into managed objects of one element
        /// type.
        /// </summary>
        private static void EnsureCapacitygetPartialTrustVisibleAssemblies(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object scratch, ref object value, PyObject output, IGH_DataAccess dataAccess, int index)
        {
            // The element type is taken from the first item only; items must hold at least one
            // element or indexing throws. If the first item converts to null, ?. and ?? fall back
            // to typeof(object).
            var managedType = items[0].AsManagedObject(typeof(object))?.GetType() ?? typeof(object);
            itemType = managedType;
            var list = new List<object>();
            converted = list;
            // ToList enumerates a copy of items, so later steps can iterate without being affected
            // by changes to the original list.
            var enumerator = items.ToList().GetEnumerator();
            itemEnumerator = enumerator;
            nextState = 294;
        }

        /// <summary>
        /// Points pythonnet at the chosen runtime's DLL and remembers its executable, then branches
        /// on whether the runtime is embedded.
        /// </summary>
        private static void SinCrossAppDomainString(ref int nextState, ref int exitKind, ref int resumeState, ref SerializationFieldInfoCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS settings, ref object scratch, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            // pythonnet loads the library named by Runtime.PythonDLL when the engine starts, so
            // this must be assigned before initialization to take effect.
            Python.Runtime.Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
            pyExePath = pyRuntimeInfo.PythonExe;
            // A non-embedded runtime gives state 549; an embedded one moves 4 further, to 553.
            int num = (pyRuntimeInfo.IsEmbedded ? 1 : 0) * 4 + 549;
            nextState = num;
        }

        /// <summary>
        /// Loads the component's stored Python object as the target; null leads to state 405 and a
        /// value to 406, so a missing object joins the same path as the cleared target above.
        /// </summary>
        private static bool PurgeAccessRulesIsolatedStorageFileEnumerator(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref PyObject target, ref Py.GILState gil, ref PyObject result, ref object scratch, ref BoundingBox bbox, ref object state, ref bool hasBox, ref BoundingBox box, CodeIDEPythonComponent component)
        {
            PyObject pyObject = component.getEventSectionOpenWrite;
            target = pyObject;
            int num;
            if (target == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 405;
            nextState = num2;
            return default;
        }

        /// <summary>
        /// Returns false with exitKind 0, meaning no match is reported by this step whatever list
        /// or pattern was given.
        /// </summary>
        private static bool SingleProducerSingleConsumerQueueCurrentDomain(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<string> list, ref object scratch, ref string text, ref bool found, ref Exception error, string pattern, CodeIDEPythonComponent component)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Sorts the current line before it is counted or added to the seen set.
        /// </summary>
        private static void CreateInstanceFromgetRevisionNumber(ref int nextState, ref int exitKind, ref int resumeState, ref int count, ref string line, HashSet<string> seen)
        {
            // A null, empty or whitespace only line gives 1 * 1 + 312 = 313; any other line gives
            // 312.
            int num = (string.IsNullOrWhiteSpace(line) ? 1 : 0) * 1 + 312;
            nextState = num;
        }

        /// <summary>
        /// Looks up a path through SameDomainSynchronization and stores it for later steps.
        /// </summary>
        private static void getGenericParameterAttributesAssemblyIsolationByRoamingUser(ref int nextState, ref int exitKind, ref int resumeState, ref string path, bool force, PyRuntimeInfo pyRuntimeInfo)
        {
            string found = SameDomainSynchronization();
            path = found;
            int num;
            // A null or empty result gives state 585, any other path gives 586.
            if (string.IsNullOrEmpty(path))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 585;
            nextState = num2;
        }

        /// <summary>
        /// Takes the file name part of the current path and tests it against the regex.
        /// </summary>
        private static string MetadataSectionRequestedExecutionLevelGetRange(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref Process process, ref object scratch, ref Regex regex, ref IEnumerator enumerator, ref string path, ref string fileName, ref string result, ref string matched, ref string prefix, ref string output, ref IDisposable disposable)
        {
            string name = Path.GetFileName(path);
            fileName = name;
            int num;
            // A match gives 0 * 5 + 667 = 667; no match gives 1 * 5 + 667 = 672.
            if (regex.IsMatch(fileName))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 5 + 667;
            nextState = num2;
            return default;
        }

        /// <summary>
        /// Advances the index into parts and decides whether to loop again.
        /// </summary>
        private static string KeyValuePairGetSerializableMembers(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<string> list, ref string find, ref string replacement, ref object scratch, ref string key, ref List<string>.Enumerator listEnumerator, ref string item, ref string[] parts, ref int index, ref string value, ref IEnumerator<string> keyEnumerator, ref string keyItem, ref IEnumerator<string> valueEnumerator, ref string valueItem, ref string otherKey)
        {
            int num = index + 1;
            index = num;
            // With three parts, moving index from 1 to 2 gives 1 * -21 + 655 = 634, the loop body;
            // moving from 2 to 3 fails the test and gives 655, the step after the loop.
            int num2 = (index < parts.Length ? 1 : 0) * -21 + 655;
            nextState = num2;
            return default(string);
        }

        /// <summary>
        /// Leaves the normal flow with exitKind 6 and resumeState 153.
        /// </summary>
        private static List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> IVectorViewToIBindableVectorViewAdapterApplicationUrl(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> registrations, ref string text, ref string[] parts, ref object scratch, ref string executedFolderPath, ref Py.GILState gil, ref object lockToken, ref object errorInfo, ref object statusInfo, ref IEnumerator fileEnumerator, ref object codeFile, ref object consoleInfo, ref string pattern, ref Dictionary<string, (string Name, string APIFile)> apiEntries, ref Regex fileRegex, ref IEnumerator entryEnumerator, ref string fileText, ref string item, ref string key, ref IDisposable disposable, ref Dictionary<string, (string Name, string APIFile)> apiEntriesCopy, ref bool found, ref string[] segments, ref int index, ref string path, ref Match match, ref int offset, ref int start, ref int end, ref int count, ref object codeName, ref string repoNameWithUser, ref string repoName, ref bool renderInPanel, ref string value, ref string pipeSegment, ref List<string> formatting, ref object manager, ref object globals, ref object memberName, ref object current, ref List<string> userSearchPaths, ref object propertyChanged, ref object tabIndex, ref IEnumerator globalEnumerator, ref object verb, ref int counter, ref string name, ref bool enabled, ref string argument, CodeIDEPythonComponent component)
        {
            exitKind = 6;
            resumeState = 153;
            return default;
        }

        /// <summary>
        /// Ends the output routine with exitKind 0.
        /// </summary>
        private static void ControlKeyStateTimeSpanRawInfo(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object scratch, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> registrations, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> copies, ref object[] arguments, ref int index, ref int count, ref object instance, ref Type type, ref object target, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo getter, ref object returned, ref Type otherType, ref object converted, ref MethodInfo setter, ref object[] setterArguments, ref Py.GILState gil, ref List<PyObject> outputs, ref PyDict dict, ref int outputIndex, ref bool isTree, ref PyTuple tuple, ref PyObject output, ref PyTuple pair, ref int branch, ref int item, ref PyObject element, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Py.GIL acquires the Python global interpreter lock for this thread; the returned state
        /// is kept in gil so a later step can dispose it, which releases the lock on the same
        /// thread.
        /// </summary>
        private static void TanhgetSupportsDynamicPartitions(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref Task task, ref object scratch, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception wrapped, ref string message, CodeIDEPythonComponent component)
        {
            Py.GILState state = Py.GIL();
            gil = state;
            nextState = 214;
        }

        /// <summary>
        /// MoveNext returning true gives 1 * -4 + 176 = 172 to handle the next global; false gives
        /// 176 once the enumeration is done.
        /// </summary>
        private static List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> UnicodeEnableCount(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> registrations, ref string text, ref string[] parts, ref object scratch, ref string executedFolderPath, ref Py.GILState gil, ref object lockToken, ref object errorInfo, ref object statusInfo, ref IEnumerator fileEnumerator, ref object codeFile, ref object consoleInfo, ref string pattern, ref Dictionary<string, (string Name, string APIFile)> apiEntries, ref Regex fileRegex, ref IEnumerator entryEnumerator, ref string fileText, ref string item, ref string key, ref IDisposable disposable, ref Dictionary<string, (string Name, string APIFile)> apiEntriesCopy, ref bool found, ref string[] segments, ref int index, ref string path, ref Match match, ref int offset, ref int start, ref int end, ref int count, ref object codeName, ref string repoNameWithUser, ref string repoName, ref bool renderInPanel, ref string value, ref string pipeSegment, ref List<string> formatting, ref object manager, ref object globals, ref object memberName, ref object current, ref List<string> userSearchPaths, ref object propertyChanged, ref object tabIndex, ref IEnumerator globalEnumerator, ref object verb, ref int counter, ref string name, ref bool enabled, ref string argument, CodeIDEPythonComponent component)
        {
            int num = (globalEnumerator.MoveNext() ? 1 : 0) * -4 + 176;
            nextState = num;
            return default;
        }

        /// <summary>
        /// Leaves the normal flow with exitKind 4 and leaves resumeState as it was.
        /// </summary>
        private static List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> GCHandlegetMaximumConcurrencyLevel(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> registrations, ref string text, ref string[] parts, ref object scratch, ref string executedFolderPath, ref Py.GILState gil, ref object lockToken, ref object errorInfo, ref object statusInfo, ref IEnumerator fileEnumerator, ref object codeFile, ref object consoleInfo, ref string pattern, ref Dictionary<string, (string Name, string APIFile)> apiEntries, ref Regex fileRegex, ref IEnumerator entryEnumerator, ref string fileText, ref string item, ref string key, ref IDisposable disposable, ref Dictionary<string, (string Name, string APIFile)> apiEntriesCopy, ref bool found, ref string[] segments, ref int index, ref string path, ref Match match, ref int offset, ref int start, ref int end, ref int count, ref object codeName, ref string repoNameWithUser, ref string repoName, ref bool renderInPanel, ref string value, ref string pipeSegment, ref List<string> formatting, ref object manager, ref object globals, ref object memberName, ref object current, ref List<string> userSearchPaths, ref object propertyChanged, ref object tabIndex, ref IEnumerator globalEnumerator, ref object verb, ref int counter, ref string name, ref bool enabled, ref string argument, CodeIDEPythonComponent component)
        {
            exitKind = 4;
            return default;
        }

        /// <summary>
        /// Takes the lock on syncRoot, then branches on whether the Python engine is already
        /// running.
        /// </summary>
        private static Task IsSddlConversionSupportedgetIsHomogenous(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object syncRoot, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            // lockTaken is set to true only when the lock is actually acquired, so the matching
            // Monitor.Exit must run only when it is true, even if this step fails.
            Monitor.Enter(syncRoot, ref lockTaken);
            int num;
            if (PythonEngine.IsInitialized)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // An initialized engine gives state 526; an uninitialized one gives 1 * 2 + 526 = 528.
            int num2 = num * 2 + 526;
            nextState = num2;
            return default;
        }
    }
}
