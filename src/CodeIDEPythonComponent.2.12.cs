/*
 * Holds single-step routines for a Python scripting component in Grasshopper: building lists of
 * Python search paths, turning Python probe output into PyRuntimeInfo records, checking runtime
 * versions, noticing when the edited text changes, taking the Python GIL, packing call arguments
 * and writing Python results to Grasshopper outputs. Each routine receives its caller's local
 * variables as ref parameters, does one small piece of work and then writes the number of the next
 * step into state. Some routines instead set phase, sometimes with resume, and return a result.
 * Routines that share a signature are steps of the same caller, so values they leave in ref
 * parameters are read by later steps.
 */
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Collections.Generic;
using Grasshopper;
using System.Linq;
using Python.Runtime;
using Eto.Forms;
using Eto.Drawing;
using System.Drawing.Text;
using System.Windows;
using GH_IO.Serialization;
using System.Text.Json;
using static System.Net.Mime.MediaTypeNames;
using System.Threading.Tasks;
using Microsoft.VisualBasic;
using System.Reflection;
using System.Runtime.Serialization.Formatters;
using Rhino.PlugIns;
using GH_IO;
using System.IO.Compression;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Data.Common;
using System.Dynamic;
using GhostWriter.src.eventMessageControlCHooker;
using System.Reflection.Emit;
using System.Collections;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private static List<NumberNegativePatternObjectCloneHelper> ObjectAuditRulegetChannelData(ref int state, ref int phase, ref int resume, Exception error, ref List<NumberNegativePatternObjectCloneHelper> results, ref string source, ref string[] lines, ref object owner, ref string code, ref Py.GILState gil, ref object scope, ref object module, ref object globals, ref IEnumerator enumerator, ref object current, ref object key, ref string keyText, ref Dictionary<string, (string, string)> aliases, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string trimmed, ref string moduleName, ref IDisposable disposable, ref Dictionary<string, (string, string)> imports, ref bool matched, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int offset, ref object value, ref string alias, ref string target, ref bool found, ref string prefix, ref string suffix, ref List<string> names, ref object item, ref object itemName, ref object itemValue, ref object itemType, ref List<string> variableNames, ref object variables, ref object variableEnumerator, ref IEnumerator variableIterator, ref object variable, ref int count, ref string name, ref bool isValid, ref string message, CodeIDEPythonComponent component)
        {
            // Tests whether a cached static field on ByteArrayDefinitionToTextBuffer has been
            // created yet. The flag picks the next step: null gives 0 * 1 + 95 = 95, non-null
            // gives 96, so one branch can create the field and the other can go straight to using
            // it.
            int initialized = ByteArrayDefinitionToTextBuffer.ModeNOOPValueCount == null ? 0 : 1;
            state = initialized * 1 + 95;
            return default;
        }
        /// <summary>
        /// Ends its caller by setting phase to 0 and returning the default value, a null
        /// dictionary. The values and entry arguments are left unchanged.
        /// </summary>
        private static Dictionary<string, object> SplitNoStringInterning(ref int state, ref int phase, ref int resume, ref Dictionary<string, object> values, ref object entry)
        {
            phase = 0;



            return default;
        }
        private static List<NumberNegativePatternObjectCloneHelper> RangeVTDATE(ref int state, ref int phase, ref int resume, Exception error, ref List<NumberNegativePatternObjectCloneHelper> results, ref string source, ref string[] lines, ref object owner, ref string code, ref Py.GILState gil, ref object scope, ref object module, ref object globals, ref IEnumerator enumerator, ref object current, ref object key, ref string keyText, ref Dictionary<string, (string, string)> aliases, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string trimmed, ref string moduleName, ref IDisposable disposable, ref Dictionary<string, (string, string)> imports, ref bool matched, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int offset, ref object value, ref string alias, ref string target, ref bool found, ref string prefix, ref string suffix, ref List<string> names, ref object item, ref object itemName, ref object itemValue, ref object itemType, ref List<string> variableNames, ref object variables, ref object variableEnumerator, ref IEnumerator variableIterator, ref object variable, ref int count, ref string name, ref bool isValid, ref string message, CodeIDEPythonComponent component)
        {
            // Line enumerators do not all implement IDisposable, so the cast can yield null. The
            // result is kept in disposable so a later step can dispose it.
            disposable = lineEnumerator as IDisposable;
            // Branches on whether there is something to dispose: a disposable enumerator leads to
            // step 183, a non-disposable one (null after the cast) leads to step 184.
            int notDisposable = disposable != null
                ? 0
                : 1;
            state = notDisposable * 1 + 183;
            return default;
        }
        private static bool NestedPublicRfcDeriveBytes(ref int state, ref int phase, ref int resume, ref object entry, ref Version minimum, ref Version version, ref string text, PyRuntimeInfo info)
        {
            int supported = version < new Version(1, 1, 1)
                    ? 0
                    : 1;
            state = supported * 1 + 771;
            return default;
        }
        private static void LocalDataStoreSEPSpace(ref int state, ref int phase, ref int resume, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            // Sets phase 5 with resume 286 and leaves state untouched. The step to follow is then
            // taken from resume rather than from a newly computed state.
            phase = 5;
            resume = 286;
        }
        private static void getEventNameTaskWaitEnd(ref int state, ref int phase, ref int resume, ref string text, ref bool isEqual, ref string current, CodeIDEPythonComponent component)
        {
            // Passes the current text, read by an earlier step, to the component's
            // FloorImageFileMachine. It then sets phase 0 so the caller finishes after this call.
            component.FloorImageFileMachine(current);

            phase = 0;
        }
        private static void AccountDomainAdminsSidNotYetChecked(ref int state, ref int phase, ref int resume, Exception error, ref object owner, ref List<NumberNegativePatternObjectCloneHelper> results, ref List<NumberNegativePatternObjectCloneHelper> items, ref object[] args, ref int index, ref int valueIndex, ref object value, ref Type type, ref object instance, ref MethodInfo method, ref object[] parameters, ref MethodInfo getter, ref object target, ref Type bindingType, ref object binding, ref MethodInfo setter, ref object[] setterArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasArgs, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject item, ref PythonException pythonError, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Only sets phase to 0, which ends the caller without touching any of the argument,
            // result or Python state passed in.
            phase = 0;
        }
        private static PyObject UseExistingBeginFaultBlock(ref int state, ref int phase, ref int resume, ref PyObject Evaluator, PyModule ex, string modname)
        {
            // Releases the Python object held in Evaluator and returns null, so the caller ends up
            // with no evaluator on this path. Evaluator is a ref parameter, so the caller's
            // variable still refers to the disposed object and must not be used again.
            Evaluator.Dispose();
            phase = 0;
            return null;
        }
        private static List<NumberNegativePatternObjectCloneHelper> SafeArrayTypeMismatchExceptiongetState(ref int state, ref int phase, ref int resume, Exception error, ref List<NumberNegativePatternObjectCloneHelper> results, ref string source, ref string[] lines, ref object owner, ref string code, ref Py.GILState gil, ref object scope, ref object module, ref object globals, ref IEnumerator enumerator, ref object current, ref object key, ref string keyText, ref Dictionary<string, (string, string)> aliases, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string trimmed, ref string moduleName, ref IDisposable disposable, ref Dictionary<string, (string, string)> imports, ref bool matched, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int offset, ref object value, ref string alias, ref string target, ref bool found, ref string prefix, ref string suffix, ref List<string> names, ref object item, ref object itemName, ref object itemValue, ref object itemType, ref List<string> variableNames, ref object variables, ref object variableEnumerator, ref IEnumerator variableIterator, ref object variable, ref int count, ref string name, ref bool isValid, ref string message, CodeIDEPythonComponent component)
        {
            // Starts names as an empty list before any later step adds to it, so those steps can
            // append without a null check.
            names = new List<string>();
            // Chooses between creating and reusing a cached static field. Step 105 follows while
            // it is still null, step 106 once it exists.
            int initialized = (ByteArrayDefinitionToTextBuffer.IServerResponseChannelSinkStackContinuationTaskFromResultTask == null)
                ? 0
                : 1;
            state = initialized * 1 + 105;
            return default;
        }
        private static void SerializationMissingKeysProxyAttribute(
            ref int state,
            ref int phase,
            ref int resume,
            ref string text,
            ref bool isEqual,
            ref string current,
            CodeIDEPythonComponent component)
        {
            // Reads the component's current text and compares it ordinally, so case and culture
            // matter, with the value the component last stored. Identical text leads to step 396
            // and any difference leads to step 397, so the caller reacts only to real changes.
            current = component.ISerializationSurrogateFileSize();
            int changed = string.Equals(current, component.WinBuiltinTerminalServerLicenseServersSidIsWellKnownClientType, StringComparison.Ordinal)
                ? 0
                : 1;
            state = changed * 1 + 396;
        }
        private static void setAsIqueue(ref int state, ref int phase, ref int resume, Exception error, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            // Acquires the Python global interpreter lock. Python.NET objects may be touched only
            // while it is held. The returned GILState is kept in gil so a later step can dispose
            // it, which releases the lock; if it is never disposed, the lock stays held by this
            // thread.
            gil = Py.GIL();
            state = 446;
        }
        private static List<string> GenericReadTXTS(ref int state, ref int phase, ref int resume, ref List<string> paths, ref string path, ref StringComparer comparer, CodeIDEPythonComponent component)
        {
            // The platform check is made once at the start and is used twice: to pick the
            // platform-specific path lookup and to choose the next step.
            bool isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            paths = new List<string>();
            // Stores the Rhino-provided Python location in a shared member rather than a local, so
            // other code can see it. When that location is present, the component expands it into
            // one or more search paths, and these go first in the list.
            rhinoPyPath = IsConsoleEnabledRemoteServer();
            if (!string.IsNullOrWhiteSpace(rhinoPyPath))
                paths.AddRange(component.millisecondsTimeoutEnumAttributes(rhinoPyPath!));

            // Windows and other platforms use separate lookups for a default Python location. The
            // result is added only if it holds non-whitespace text, so an empty or missing
            // location adds nothing.
            string? platformPath = isWindows ? SetAllTypeId() : RawSecurityDescriptorDenyOnlyPrimarySid();
            path = platformPath;
            if (!string.IsNullOrWhiteSpace(path))
                paths.Add(path!);

            // Extra paths supplied by the component are always appended last. The order of the
            // list is therefore: Rhino-derived paths, then the platform default, then these.
            paths.AddRange(component.getCurrencyNegativePatterngrfFlags());
            // Selects step 741 on Windows and 740 elsewhere. The method returns no list itself;
            // the built list reaches the caller through the paths ref parameter.
            state = (isWindows ? 1 : 0) * 1 + 740;
            return default;
        }
        private static bool wReservedsetDefaultThreadCurrentUICulture(ref int state, ref int phase, ref int resume, Exception error, ref List<string> paths, ref object entry, ref string path, ref bool exists, ref Exception exception, string value, CodeIDEPythonComponent component)
        {
            // Records the given value as the component's stored text. This is the field the change
            // checks in this file compare the current text against, so storing it makes the next
            // comparison see no change until the text is edited again.
            component.WinBuiltinTerminalServerLicenseServersSidIsWellKnownClientType = value;
            var result = true;
            phase = 0;
            return result;
        }
        private static List<PyRuntimeInfo> YearSpacegetUnmappedIdentities(ref int state, ref int phase, ref int resume, Exception error, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string output, ref PyRuntimeInfo info, ref string key, CodeIDEPythonComponent component)
        {
            // pathEnumerator is a struct enumerator passed by ref, so MoveNext advances the
            // caller's copy. Another path gives 1 * -4 + 565 = 561, which processes it; reaching
            // the end gives 565.
            state = (pathEnumerator.MoveNext() ? 1 : 0) * -4 + 565;
            return default;
        }
        private static void OnCompletedPhone(
            ref int state,
            ref int phase,
            ref int resume,
            Exception error,
            ref object owner,
            ref List<NumberNegativePatternObjectCloneHelper> results,
            ref List<NumberNegativePatternObjectCloneHelper> items,
            ref object[] args,
            ref int index,
            ref int valueIndex,
            ref object value,
            ref Type type,
            ref object instance,
            ref MethodInfo method,
            ref object[] parameters,
            ref MethodInfo getter,
            ref object target,
            ref Type bindingType,
            ref object binding,
            ref MethodInfo setter,
            ref object[] setterArgs,
            ref Py.GILState gil,
            ref List<PyObject> pyArgs,
            ref PyDict kwargs,
            ref int argIndex,
            ref bool hasArgs,
            ref PyTuple argTuple,
            ref PyObject result,
            ref PyTuple resultTuple,
            ref int resultIndex,
            ref int resultCount,
            ref PyObject item,
            ref PythonException pythonError,
            ref Exception exception,
            CodeIDEPythonComponent component,
            IGH_DataAccess access)
        {
            // Replaces the argument at valueIndex with the result of
            // OverflowICOMServerEntry.getSectionIDgetFieldNames applied to value. This overwrites
            // that one slot in the args array that the caller is building, and the caller
            // continues at step 235.
            args[valueIndex] = OverflowICOMServerEntry.getSectionIDgetFieldNames(value);
            state = 235;
        }
        private static List<NumberNegativePatternObjectCloneHelper> VTPTRFallback(ref int state, ref int phase, ref int resume, Exception error, ref List<NumberNegativePatternObjectCloneHelper> results, ref string source, ref string[] lines, ref object owner, ref string code, ref Py.GILState gil, ref object scope, ref object module, ref object globals, ref IEnumerator enumerator, ref object current, ref object key, ref string keyText, ref Dictionary<string, (string, string)> aliases, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string trimmed, ref string moduleName, ref IDisposable disposable, ref Dictionary<string, (string, string)> imports, ref bool matched, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int offset, ref object value, ref string alias, ref string target, ref bool found, ref string prefix, ref string suffix, ref List<string> names, ref object item, ref object itemName, ref object itemValue, ref object itemType, ref List<string> variableNames, ref object variables, ref object variableEnumerator, ref IEnumerator variableIterator, ref object variable, ref int count, ref string name, ref bool isValid, ref string message, CodeIDEPythonComponent component)
        {
            // Moves to the next entry of the variable collection. The true case gives 173 - 4 =
            // 169 to handle that entry; running out gives 173.
            state = (variableIterator.MoveNext() ? 1 : 0) * -4 + 173;
            return default;
        }
        private static void ApplicationStateDispositionArgRegSetMismatchedKind(ref int state, ref int phase, ref int resume, ref string text, ref bool isEqual, ref string current, CodeIDEPythonComponent component)
        {
            // The new text is stored first and only then read back and compared. This way the
            // comparison reflects the component's state after the update: an unchanged stored
            // value leads to 396 and a change to 397.
            component.ResumeIsInteropXmlElement = text;

            current = component.ISerializationSurrogateFileSize();
            int changed = string.Equals(current, component.WinBuiltinTerminalServerLicenseServersSidIsWellKnownClientType, StringComparison.Ordinal)
                    ? 0
                    : 1;
            state = changed * 1 + 396;
        }
        private static string GetObjectsForNativeVariantsIMessageCtrl(ref int state, ref int phase, ref int resume, Exception error, ref Process process, ref object output, ref Regex pattern, ref IEnumerator matchEnumerator, ref string line, ref string name, ref string version, ref string path, ref string home, ref string library, ref IDisposable disposable)
        {
            // Sets state to 671 and returns nothing; all the process, output and path variables
            // stay as the earlier steps left them.
            state = 671;
            return default;
        }
        private static bool GetRemainingCountIChannel(ref int state, ref int phase, ref int resume, Exception error, ref string moduleName, ref string modulePath, ref HashSet<string> loaded, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object moduleKey, ref IEnumerator keyEnumerator, ref object entry, ref IEnumerator entryEnumerator, ref object entryValue, ref string entryName, ref IDisposable disposable, ref int removed, ref string rootName, ref bool isUserModule, ref string prefix, CodeIDEPythonComponent component)
        {
            // Resets the count of removed modules to zero before any removal step runs, so the
            // final count covers only this pass.
            removed = 0;
            // Checks whether the cached static field on CpobjCaselessMatching exists. Null leads
            // to step 341 and non-null to step 342.
            int initialized = CpobjCaselessMatching.CodePageIndexReadOnlyDictionaryValueEnumerator == null ? 0 : 1;
            state = initialized * 1 + 341;
            return default;
        }
        private static Task SetActorAsReferenceWhenCopyingClaimsIdentityBinarySearch(ref int state, ref int phase, ref int resume, Exception error, ref object owner, ref bool started, ref Task task, CodeIDEPythonComponent component)
        {
            // Starts component.SecurityControlPrincipalgetCoClass on the thread pool. The task is
            // saved in a shared static member and in the caller's task variable. The method
            // returns before that work finishes.
            RequestOptionalEncodedArgument = System.Threading.Tasks.Task.Run(component.SecurityControlPrincipalgetCoClass);
            var runningTask = RequestOptionalEncodedArgument;
            task = runningTask;
            // Sets phase 1 with resume 534 rather than choosing a step through state. The work
            // that follows the started task resumes from step 534.
            phase = 1;
            resume = 534;
            return default;
        }
        private static List<NumberNegativePatternObjectCloneHelper> UserKeySetLazyThreadSafetyMode(ref int state, ref int phase, ref int resume, Exception error, ref List<NumberNegativePatternObjectCloneHelper> results, ref string source, ref string[] lines, ref object owner, ref string code, ref Py.GILState gil, ref object scope, ref object module, ref object globals, ref IEnumerator enumerator, ref object current, ref object key, ref string keyText, ref Dictionary<string, (string, string)> aliases, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string trimmed, ref string moduleName, ref IDisposable disposable, ref Dictionary<string, (string, string)> imports, ref bool matched, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int offset, ref object value, ref string alias, ref string target, ref bool found, ref string prefix, ref string suffix, ref List<string> names, ref object item, ref object itemName, ref object itemValue, ref object itemType, ref List<string> variableNames, ref object variables, ref object variableEnumerator, ref IEnumerator variableIterator, ref object variable, ref int count, ref string name, ref bool isValid, ref string message, CodeIDEPythonComponent component)
        {
            // Sets phase 3 and returns the default, a null list; nothing else in the caller's
            // state is touched.
            phase = 3;
            return default;
        }
        private static bool ObsoleteAttributeEndNoGCRegion(ref int state, ref int phase, ref int resume, ref object entry, ref Version minimum, ref Version version, ref string text, PyRuntimeInfo info)
        {
            // The accepting exit of the version check: it returns true and ends the caller with
            // phase 0.
            bool result = true;
            phase = 0;
            return result;
        }
        private static string MoveDirectoryVARDESC(ref int state, ref int phase, ref int resume, Exception error, ref Process process, ref object output, ref Regex pattern, ref IEnumerator matchEnumerator, ref string line, ref string name, ref string version, ref IDisposable disposable)
        {
            // A missing process object gives 1 * 1 + 615 = 616, and a started process gives 615.
            // This lets the caller skip reading output when no process was launched.
            int missing = (process != null)
                    ? 0
                    : 1;
            state = missing * 1 + 615;
            return default;
        }
        private static void SAKAgetContainsGenericParameters(
            ref int state,
            ref int phase,
            ref int resume,
            Exception error,
            ref object owner,
            ref List<NumberNegativePatternObjectCloneHelper> results,
            ref List<NumberNegativePatternObjectCloneHelper> items,
            ref object[] args,
            ref int index,
            ref int valueIndex,
            ref object value,
            ref Type type,
            ref object instance,
            ref MethodInfo method,
            ref object[] parameters,
            ref MethodInfo getter,
            ref object target,
            ref Type bindingType,
            ref object binding,
            ref MethodInfo setter,
            ref object[] setterArgs,
            ref Py.GILState gil,
            ref List<PyObject> pyArgs,
            ref PyDict kwargs,
            ref int argIndex,
            ref bool hasArgs,
            ref PyTuple argTuple,
            ref PyObject result,
            ref PyTuple resultTuple,
            ref int resultIndex,
            ref int resultCount,
            ref PyObject item,
            ref PythonException pythonError,
            ref Exception exception,
            CodeIDEPythonComponent component,
            IGH_DataAccess access)
        {
            // Packs the Python arguments collected so far into one positional-argument tuple, in
            // list order, ready for the call made in a later step (249).
            argTuple = new PyTuple(pyArgs.ToArray());
            state = 249;
        }
        private static void ISubcategoryMembershipEntryHashtableDebugView(ref int state, ref int phase, ref int resume, Exception error, ref List<PyObject> pyItems, ref List<object> values, ref Type targetType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object converter, ref object managed, PyObject pyValue, IGH_DataAccess access, int mapping)
        {
            // Treats the Python value as a Python list and copies its items into a .NET list. The
            // empty check then picks step 289 for no items and 290 for one or more.
            pyItems = new PyList(pyValue).ToList();
            state = pyItems.Count == 0 ? 0 : 1;
            state = state * 1 + 289;
        }
        private static PyObject InterfaceTrimStart(ref int state, ref int phase, ref int resume, ref PyObject Evaluator, PyModule ex, string modname)
        {
            // The alternative exit to the disposing one above: it returns the evaluator object
            // unchanged and finishes with phase 0.
            PyObject result = Evaluator;
            phase = 0;
            return result;
        }
        private static List<NumberNegativePatternObjectCloneHelper> StringHandleOnStacksetMethodName(ref int state, ref int phase, ref int resume, Exception error, ref List<NumberNegativePatternObjectCloneHelper> results, ref string source, ref string[] lines, ref object owner, ref string code, ref Py.GILState gil, ref object scope, ref object module, ref object globals, ref IEnumerator enumerator, ref object current, ref object key, ref string keyText, ref Dictionary<string, (string, string)> aliases, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string trimmed, ref string moduleName, ref IDisposable disposable, ref Dictionary<string, (string, string)> imports, ref bool matched, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int offset, ref object value, ref string alias, ref string target, ref bool found, ref string prefix, ref string suffix, ref List<string> names, ref object item, ref object itemName, ref object itemValue, ref object itemType, ref List<string> variableNames, ref object variables, ref object variableEnumerator, ref IEnumerator variableIterator, ref object variable, ref int count, ref string name, ref bool isValid, ref string message, CodeIDEPythonComponent component)
        {
            // Calls the delegate held by a cached site object, passing the site and then
            // variables. The result is kept as variableEnumerator for the steps that walk the
            // variables. After that it checks a second cached field: 160 when it is still null,
            // 161 otherwise.
            variableEnumerator = ByteArrayDefinitionToTextBuffer.CancellationCallbackInfoGetDayOfYear.Target.Invoke(ByteArrayDefinitionToTextBuffer.CancellationCallbackInfoGetDayOfYear, variables);
            int initialized = ByteArrayDefinitionToTextBuffer.IIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIREDCalculateDelimiterOfDeploymentsBasedOnQuota == null
                ? 0
                : 1;
            state = initialized * 1 + 160;
            return default;
        }
        private static void TextWritergetStackTrace(ref int state, ref int phase, ref int resume, ref string text, ref bool isEqual, ref string current, CodeIDEPythonComponent component)
        {
            // Acts on an equality result computed earlier: equal text leads to step 394 and
            // different text to step 395.
            int changed = isEqual
                ? 0
                : 1;
            state = changed * 1 + 394;
        }
        private static string GenericExecuteNumAmpm(ref int state, ref int phase, ref int resume, Exception error, ref Process process, ref object output, ref Regex pattern, ref IEnumerator matchEnumerator, ref string line, ref string name, ref string version, ref string path, ref string home, ref string library, ref IDisposable disposable)
        {
            // Sets phase 4 with resume 682; state is not changed here, so the next step comes from
            // resume.
            phase = 4;
            resume = 682;
            return default;
        }
        private static void SafeCompressedStackHandleDebugOut(ref int state, ref int phase, ref int resume, Exception error, ref object owner, ref ToolStripMenuItem menuItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem runtimeItem, ref ToolStripMenuItem selectedItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref CodeIDEPythonComponent.getResourceSetTypeIUnknownConstantAttribute closure, CodeIDEPythonComponent component, ToolStripDropDown dropDown)
        {
            // Walks the list of detected runtimes through a struct enumerator held by ref. Each
            // remaining runtime gives 1 * -2 + 49 = 47, and the end of the list gives 49.
            state = (runtimeEnumerator.MoveNext() ? 1 : 0) * -2 + 49;
        }
        private static string EnsureByteCapacityIntPtrTypeInfo(ref int state, ref int phase, ref int resume, Exception error, ref List<string> paths, ref string path, ref string pythonPath, ref object entry, ref string directory, ref List<string>.Enumerator pathEnumerator, ref string candidate, ref string[] files, ref int fileIndex, ref string file, ref IEnumerator<string> directoryEnumerator, ref string directoryName, ref IEnumerator<string> fileEnumerator, ref string fileName, ref string result)
        {
            // Returns whatever an earlier step left in result, which may still be null if no
            // earlier step set it, and ends with phase 0.
            string found = result;
            phase = 0;
            return found;
        }
        private static List<string> OpFlagsgetArgCount(ref int state, ref int phase, ref int resume, Exception error, ref object owner, ref string text, ref List<string> lines, ref HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator lineEnumerator, ref string line, CodeIDEPythonComponent component)
        {
            // Disposes the line enumerator before the caller leaves the loop, then sets phase 3
            // and returns the default, a null list.
            lineEnumerator.Dispose();
            phase = 3;
            return default;
        }
        private static string StlocSgetIsDiscretionaryAclCanonical(ref int state, ref int phase, ref int resume, Exception error, ref List<string> paths, ref string path, ref string pythonPath, ref object entry, ref string directory, ref List<string>.Enumerator pathEnumerator, ref string candidate, ref string[] files, ref int fileIndex, ref string file, ref IEnumerator<string> directoryEnumerator, ref string directoryName, ref IEnumerator<string> fileEnumerator, ref string fileName, ref string result)
        {
            // Sets phase 4 with resume 659, so control continues at step 659 and not at a step
            // chosen through state.
            phase = 4;
            resume = 659;
            return default;
        }
        private static bool getTaskNotEscaped(ref int state, ref int phase, ref int resume, Exception error, ref Py.GILState gil, ref PyObject drawFunction, ref PyObject result, ref bool hasPreview, CodeIDEPythonComponent component, PyObject archivePath, IGH_PreviewArgs args)
        {
            // The no-draw exit: it reports false and does not call the draw function or touch the
            // preview arguments.
            bool drawn = false;
            phase = 0;
            return drawn;
        }
        private static List<NumberNegativePatternObjectCloneHelper> ArgMapperTimeZoneToken(ref int state, ref int phase, ref int resume, Exception error, ref List<NumberNegativePatternObjectCloneHelper> results, ref string source, ref string[] lines, ref object owner, ref string code, ref Py.GILState gil, ref object scope, ref object module, ref object globals, ref IEnumerator enumerator, ref object current, ref object key, ref string keyText, ref Dictionary<string, (string, string)> aliases, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string trimmed, ref string moduleName, ref IDisposable disposable, ref Dictionary<string, (string, string)> imports, ref bool matched, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int offset, ref object value, ref string alias, ref string target, ref bool found, ref string prefix, ref string suffix, ref List<string> names, ref object item, ref object itemName, ref object itemValue, ref object itemType, ref List<string> variableNames, ref object variables, ref object variableEnumerator, ref IEnumerator variableIterator, ref object variable, ref int count, ref string name, ref bool isValid, ref string message, CodeIDEPythonComponent component)
        {
            // Loops over the split parts. While index < parts.Length the next step is 89 - 7 = 82,
            // which handles parts[index]; once every part is used it is 89.
            state = (index < parts.Length
                    ? 1
                    : 0) * -7 + 89;
            return default;
        }
        private static PyRuntimeInfo GetInspectableArrayScopeAction(ref int state, ref int phase, ref int resume, Exception error, ref object owner, ref Process process, ref string output, ref string errorText, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo info, ref string[] fields, ref PyRuntimeInfo runtime, ref string line, ref string text, ref Exception exception, ref string message, string pythonExe, bool firstOption, bool secondOption)
        {
            // Builds the runtime record from the trimmed fields of one output line. Field 1 is not
            // read. fields must hold at least nine entries, and each one read must be non-null for
            // Trim to succeed.
            PyRuntimeInfo runtimeInfo = new()
            {
                PythonExe = pythonExe,
                PythonHome = fields[0].Trim(),
                PythonLib = fields[2].Trim(),
                PythonDllPath = fields[3].Trim(),
                PythonVersion = fields[4].Trim(),
                VersionDll = fields[5].Trim(),
                SysPath = fields[6].Trim(),
                Architecture = fields[7].Trim(),
                OpenSslVersion = fields[8].Trim(),
            };
            runtime = runtimeInfo;
            // A runtime with no DLL path takes step 748; one with a DLL path takes 1 * 8 + 748 =
            // 756. Only runtimes with a DLL path follow the later branch.
            state = string.IsNullOrEmpty(runtime.PythonDllPath) ? 0 : 1;
            state = state * 8 + 748;
            return default;
        }
        private static void FUNCFLAGSSystemThreadingTasksFutureDebugView(ref int state, ref int phase, ref int resume, Exception error, ref List<PyObject> pyItems, ref List<object> values, ref Type targetType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object converter, ref object managed, PyObject pyValue, IGH_DataAccess access, int mapping)
        {
            // Converts the Python value into a plain .NET object and stores it as the component's
            // output at index mapping. Then phase 0 ends the caller.
            object managedValue = pyValue.AsManagedObject(typeof(object));
            managed = managedValue;
            access.SetData(mapping, managed);
            phase = 0;
        }
        private static void ICloneableGetService(ref int state, ref int phase, ref int resume, ref string text, bool isValid, PyRuntimeInfo info)
        {
            // A valid runtime leads to step 583 and an invalid one to 582.
            state = (isValid ? 1 : 0) * 1 + 582;
        }
    }
}
