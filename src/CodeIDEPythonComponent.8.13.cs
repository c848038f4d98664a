/*
 * Runs the work of a Python-scripted Grasshopper component as small static step functions that
 * share their local variables through ref parameters. Each call does one piece of work, then hands
 * control on by writing a code into state, or into nextState and resumeState. Branches are
 * arithmetic: a condition becomes 0 or 1, is scaled and added to a base, and the sum is the next
 * state. The steps read a script file into one string, take and release the Python GIL, dispose
 * enumerators and handles, split signals into inputs and outputs, pack arguments into a Python
 * tuple, and inspect processes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using GhostWriter.Properties;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branches on whether the static member
        /// CodeIDEPythonComponent.HasFlagCurrencyDecimalDigits.GetRuntimeEventsKeyNumber is set. A
        /// non-null value sends control to state 68 and a null value to state 67. The long ref list
        /// carries the shared locals of the signal-collecting routine; this step writes only state
        /// and leaves every other slot as it found it.
        /// </summary>
        private static List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> StrongNameSignatureVerificationExAttributes(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> signals, ref string filePath, ref string[] lines, ref object separatorBuffer, ref string source, ref Py.GILState gil, ref object scope, ref object globals, ref object locals, ref IEnumerator enumerator, ref object current, ref object value, ref string name, ref Dictionary<string, (string, string)> inputTypes, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string typeName, ref string dataType, ref IDisposable scopeHandle, ref Dictionary<string, (string, string)> outputTypes, ref bool flag, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int length, ref int count, ref int position, ref object item, ref string first, ref string second, ref bool found, ref string prefix, ref string suffix, ref List<string> inputNames, ref object input, ref object output, ref object result, ref object target, ref List<string> outputNames, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object element, ref int offset, ref string text, ref bool done, ref string description, CodeIDEPythonComponent component)
        {
            // The conditional yields exactly 0 or 1, so multiplying by 1 and adding 67 turns the
            // null test into one of two adjacent codes. The same cond * step + base shape recurs
            // through this class, with other steps and bases.
            int num = ((CodeIDEPythonComponent.HasFlagCurrencyDecimalDigits.GetRuntimeEventsKeyNumber is not null) ? 1 : 0) * 1 + 67;
            state = num;
            return default(List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>);
        }

        /// <summary>
        /// Same shape as the step above, but it tests DefinedTypesCheckPermitOnly on the same
        /// static holder. Non-null gives 1 * 1 + 158 = 159, null gives 0 + 158 = 158. The returned
        /// list is a default placeholder (null), not a result the caller should keep.
        /// </summary>
        private static List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> WrappedExceptionEraInfo(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> signals, ref string filePath, ref string[] lines, ref object separatorBuffer, ref string source, ref Py.GILState gil, ref object scope, ref object globals, ref object locals, ref IEnumerator enumerator, ref object current, ref object value, ref string name, ref Dictionary<string, (string, string)> inputTypes, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string typeName, ref string dataType, ref IDisposable scopeHandle, ref Dictionary<string, (string, string)> outputTypes, ref bool flag, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int length, ref int count, ref int position, ref object item, ref string first, ref string second, ref bool found, ref string prefix, ref string suffix, ref List<string> inputNames, ref object input, ref object output, ref object result, ref object target, ref List<string> outputNames, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object element, ref int offset, ref string text, ref bool done, ref string description, CodeIDEPythonComponent component)
        {
            int num = ((CodeIDEPythonComponent.HasFlagCurrencyDecimalDigits.DefinedTypesCheckPermitOnly is not null) ? 1 : 0) * 1 + 158;
            state = num;
            return default(List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>);
        }

        /// <summary>
        /// Writes 0 into nextState and nothing else. It leaves state untouched and ignores index,
        /// name and names, so the shared locals keep whatever earlier steps left in them.
        /// </summary>
        private static void EnumAssemblyInstallReferenceFlagsgetReferencedAssembly(ref int state, ref int nextState, ref int resumeState, ref int index, ref string name, HashSet<string> names)
        {
            nextState = 0;
            return;
        }

        /// <summary>
        /// Writes only nextState = 1 and returns null for the string result. The item and line
        /// enumerators passed by ref are neither advanced nor disposed here, so a step that owns
        /// them must still do that.
        /// </summary>
        private static string getFieldTypeFileSystemRights(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<string> items, ref string first, ref string second, ref object value, ref string name, ref List<string>.Enumerator itemEnumerator, ref string item, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> partEnumerator, ref string line, ref IEnumerator<string> lineEnumerator, ref string text, ref string result)
        {
            nextState = 1;
            return default(string);
        }

        /// <summary>
        /// Stores the current process in the shared process slot so that later steps working on the
        /// same set of locals can read it, then moves to state 662.
        /// </summary>
        private static string TryGetASMCACHE(ref int state, ref int nextState, ref int resumeState, Exception exception, ref Process process, ref object value, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string error, ref string path, ref string version, ref string name, ref string text, ref IDisposable handle)
        {
            // Process.GetCurrentProcess returns a new Process component on each call, so keeping
            // it in the ref slot is what lets later steps see this same instance.
            Process currentProcess = Process.GetCurrentProcess();
            process = currentProcess;
            state = 662;
            return default(string);
        }

        /// <summary>
        /// Chooses between two adjacent states from the exit status of the given process.
        /// </summary>
        private static void setLabelHost(ref int state, ref int nextState, ref int resumeState, Exception exception, Process process)
        {
            // An exited process gives 1 * 1 + 300 = 301 and a running one gives 300.
            // Process.HasExited throws InvalidOperationException if no process is associated with
            // the object, and nothing here catches it.
            int num = (process.HasExited ? 1 : 0) * 1 + 300;
            state = num;
            return;
        }

        /// <summary>
        /// Writes two codes at once: 5 into nextState and 718 into resumeState, while state keeps
        /// its current value. It returns a null list as a placeholder.
        /// </summary>
        private static List<string> DebuggerBrowsableAttributeReservedMask(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<string> items, ref bool flag, ref string name, ref object value, ref IEnumerator<string> itemEnumerator, ref string item, ref string key, ref string text)
        {
            nextState = 5;
            resumeState = 718;
            return default(List<string>);
        }

        /// <summary>
        /// First working step of the script-loading path. It reads the file at filePath, rebuilds
        /// its text as one newline-separated string in source, and only then takes the Python GIL.
        /// After that it moves to state 57.
        /// </summary>
        private static List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> BStrWrapperConfigEvents(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> signals, ref string filePath, ref string[] lines, ref object separatorBuffer, ref string source, ref Py.GILState gil, ref object scope, ref object globals, ref object locals, ref IEnumerator enumerator, ref object current, ref object value, ref string name, ref Dictionary<string, (string, string)> inputTypes, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string typeName, ref string dataType, ref IDisposable scopeHandle, ref Dictionary<string, (string, string)> outputTypes, ref bool flag, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int length, ref int count, ref int position, ref object item, ref string first, ref string second, ref bool found, ref string prefix, ref string suffix, ref List<string> inputNames, ref object input, ref object output, ref object result, ref object target, ref List<string> outputNames, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object element, ref int offset, ref string text, ref bool done, ref string description, CodeIDEPythonComponent component)
        {
            // File.ReadAllLines strips each line terminator, whether "\r\n" or "\n", so the join
            // below produces plain "\n" endings whatever the file used. A missing or unreadable
            // path throws here, before the GIL is acquired.
            string[] fileLines = File.ReadAllLines(filePath);
            lines = fileLines;
            // A one-character buffer is created for the separator and also parked in the
            // object-typed separatorBuffer slot. The following cast writes '\n' into that same
            // array, so the string built from it on the next step is "\n".
            char[] separator = new char[1];
            separatorBuffer = separator;
            ((char[])separatorBuffer)[0] = '\n';
            // Example: the lines {"a = 1", "print(a)"} become "a = 1\nprint(a)". An empty file
            // gives an empty array, and string.Join then yields an empty source string rather than
            // null.
            source = string.Join(new string(separator), lines);
            // Py.GIL blocks until this thread holds the Python global interpreter lock. The
            // returned GILState is kept in the shared gil slot because disposing it releases the
            // lock, and that must happen in a later step. Because the file is read first, disk I/O
            // happens before the lock is held.
            Py.GILState acquiredGil = Py.GIL();
            gil = acquiredGil;
            // The GIL is now held, and source holds the whole script text for the states that
            // follow.
            state = 57;
            return default(List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>);
        }

        /// <summary>
        /// Unboxes the shared value into a BoundingBox and stores it in boundingBox, then moves to
        /// state 408. The bool return is a placeholder false.
        /// </summary>
        private static bool BitFieldgetSettings(ref int state, ref int nextState, ref int resumeState, Exception exception, ref PyObject pyObject, ref Py.GILState gil, ref PyObject pyValue, ref object value, ref BoundingBox boundingBox, ref object converted, ref bool success, ref BoundingBox result, CodeIDEPythonComponent component)
        {
            // A direct unbox cast: if value is null it throws NullReferenceException, and if it
            // boxes any other type it throws InvalidCastException. It does not convert.
            BoundingBox box = (BoundingBox)value;
            boundingBox = box;
            state = 408;
            return default(bool);
        }

        /// <summary>
        /// Releases the handle held in the shared scopeHandle slot, then routes onward with
        /// nextState = 6.
        /// </summary>
        private static List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> AssemblyEvidenceRect(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> signals, ref string filePath, ref string[] lines, ref object separatorBuffer, ref string source, ref Py.GILState gil, ref object scope, ref object globals, ref object locals, ref IEnumerator enumerator, ref object current, ref object value, ref string name, ref Dictionary<string, (string, string)> inputTypes, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string typeName, ref string dataType, ref IDisposable scopeHandle, ref Dictionary<string, (string, string)> outputTypes, ref bool flag, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int length, ref int count, ref int position, ref object item, ref string first, ref string second, ref bool found, ref string prefix, ref string suffix, ref List<string> inputNames, ref object input, ref object output, ref object result, ref object target, ref List<string> outputNames, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object element, ref int offset, ref string text, ref bool done, ref string description, CodeIDEPythonComponent component)
        {
            // Disposing first means the handle is freed whichever way control leaves through
            // nextState. A null scopeHandle throws NullReferenceException here.
            scopeHandle.Dispose();
            nextState = 6;
            return default(List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>);
        }

        /// <summary>
        /// Routes on the inverse of flag: false gives 1 * 1 + 532 = 533 and true gives 532. The
        /// task slot is not touched, and the returned Task is null.
        /// </summary>
        private static Task CMSSECTIONIDSTRINGSECTIONgetTypeInfo(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object value, ref bool flag, ref Task task, CodeIDEPythonComponent component)
        {
            int num = (flag ? 0 : 1) * 1 + 532;
            state = num;
            return default(Task);
        }

        /// <summary>
        /// Ends iteration over the shared string list and then routes with nextState = 3.
        /// </summary>
        private static List<string> ProvidedSecurityInfoAutoFlush(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object value, ref string name, ref List<string> items, ref HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator itemEnumerator, ref string item, CodeIDEPythonComponent component)
        {
            // List<string>.Enumerator is a struct. Because it arrives by ref, Dispose acts on the
            // caller's own enumerator rather than on a copy.
            itemEnumerator.Dispose();
            nextState = 3;
            return default(List<string>);
        }

        /// <summary>
        /// Copies component.CosAssemblyCultureAttribute into the component's Description, then
        /// moves to state 202. The cast to GH_InstanceDescription is what exposes the Description
        /// property on the component.
        /// </summary>
        private static List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> ChineseLunisolarCalendargetKeyAlgorithm(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> signals, ref string filePath, ref string[] lines, ref object separatorBuffer, ref string source, ref Py.GILState gil, ref object scope, ref object globals, ref object locals, ref IEnumerator enumerator, ref object current, ref object value, ref string name, ref Dictionary<string, (string, string)> inputTypes, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string typeName, ref string dataType, ref IDisposable scopeHandle, ref Dictionary<string, (string, string)> outputTypes, ref bool flag, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int length, ref int count, ref int position, ref object item, ref string first, ref string second, ref bool found, ref string prefix, ref string suffix, ref List<string> inputNames, ref object input, ref object output, ref object result, ref object target, ref List<string> outputNames, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object element, ref int offset, ref string text, ref bool done, ref string description, CodeIDEPythonComponent component)
        {
            ((GH_InstanceDescription)component).Description = component.CosAssemblyCultureAttribute;
            state = 202;
            return default(List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>);
        }

        /// <summary>
        /// Prepares argument marshalling for a solve. It splits the component's signal collection
        /// into an input list and an output list, allocates one argument slot per input, and resets
        /// both walk indices before moving to state 237.
        /// </summary>
        private static void DTTAddChannel(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object signalSource, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputSignals, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputSignals, ref object[] arguments, ref int inputIndex, ref int outputIndex, ref object data, ref Type dataType, ref object converted, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo castMethod, ref object castTarget, ref Type itemType, ref object list, ref MethodInfo listMethod, ref object[] listArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyLocals, ref int argumentIndex, ref bool success, ref PyTuple argumentTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject pyValue, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // The ??= stores the filter delegate in a static field the first time and reuses it on
            // later calls, so no new delegate is allocated per solve. The [.. ] collection
            // expression materializes the filtered sequence into a new list, so later changes to
            // the source collection do not alter inputSignals.
            List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputs = [.. component.CreatorsSecurityInfoMissingMethodException.Where(CodeIDEPythonComponent.getMemberlprgelemdescParam.ObjectHolderListEnumeratorGetOutArg ??= CodeIDEPythonComponent.getMemberlprgelemdescParam.SafeArraySubTypeEuropeanNumberSeparator.GetPropertiesForNewContextSustainedLowLatency)];
            inputSignals = inputs;
            // Same source, different predicate. Where tests each predicate independently, so a
            // signal matching both predicates lands in both lists and one matching neither lands
            // in neither.
            List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputs = [.. component.CreatorsSecurityInfoMissingMethodException.Where(CodeIDEPythonComponent.getMemberlprgelemdescParam.ECompatibleComparer ??= CodeIDEPythonComponent.getMemberlprgelemdescParam.SafeArraySubTypeEuropeanNumberSeparator.CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGALLOWDELAYEDBINDINGQueueUserWorkItem)];
            outputSignals = outputs;
            // The array length follows inputSignals.Count, so each input has a matching argument
            // slot. With no inputs it is a zero-length array, not null.
            object[] argumentList = new object[inputSignals.Count];
            arguments = argumentList;
            // Both indices start at 0, so walks over inputs and outputs begin at their first
            // entry.
            int firstInput = 0;
            inputIndex = firstInput;
            int firstOutput = 0;
            outputIndex = firstOutput;
            state = 237;
            return;
        }

        /// <summary>
        /// Advances the shared enumerator and branches on the result.
        /// </summary>
        private static List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> getAsyncStateContains(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> signals, ref string filePath, ref string[] lines, ref object separatorBuffer, ref string source, ref Py.GILState gil, ref object scope, ref object globals, ref object locals, ref IEnumerator enumerator, ref object current, ref object value, ref string name, ref Dictionary<string, (string, string)> inputTypes, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string typeName, ref string dataType, ref IDisposable scopeHandle, ref Dictionary<string, (string, string)> outputTypes, ref bool flag, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int length, ref int count, ref int position, ref object item, ref string first, ref string second, ref bool found, ref string prefix, ref string suffix, ref List<string> inputNames, ref object input, ref object output, ref object result, ref object target, ref List<string> outputNames, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object element, ref int offset, ref string text, ref bool done, ref string description, CodeIDEPythonComponent component)
        {
            // When MoveNext returns true, 1 * -129 + 192 = 63; when the sequence is exhausted, the
            // result is 192. The negative factor lets a single expression choose between two
            // states that are far apart.
            int next = (enumerator.MoveNext() ? 1 : 0) * -129 + 192;
            state = next;
            return default(List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>);
        }

        /// <summary>
        /// Jumps to state 180 with no condition and changes no shared local.
        /// </summary>
        private static List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> AttachedToParentCultureAwareComparer(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> signals, ref string filePath, ref string[] lines, ref object separatorBuffer, ref string source, ref Py.GILState gil, ref object scope, ref object globals, ref object locals, ref IEnumerator enumerator, ref object current, ref object value, ref string name, ref Dictionary<string, (string, string)> inputTypes, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string typeName, ref string dataType, ref IDisposable scopeHandle, ref Dictionary<string, (string, string)> outputTypes, ref bool flag, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int length, ref int count, ref int position, ref object item, ref string first, ref string second, ref bool found, ref string prefix, ref string suffix, ref List<string> inputNames, ref object input, ref object output, ref object result, ref object target, ref List<string> outputNames, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object element, ref int offset, ref string text, ref bool done, ref string description, CodeIDEPythonComponent component)
        {
            int next = 180;
            state = next;
            return default(List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>);
        }

        /// <summary>
        /// Releases the Python GIL held in the shared gil slot, then routes with nextState = 5.
        /// </summary>
        private static bool FullyQualifiedNameGroupSid(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string name, ref string text, ref HashSet<string> names, ref Py.GILState gil, ref object scope, ref object globals, ref object locals, ref object value, ref IEnumerator enumerator, ref object current, ref IEnumerator itemEnumerator, ref object item, ref string key, ref IDisposable handle, ref int index, ref string line, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            // Disposing the GILState returned by Py.GIL releases the lock. Any Python object work
            // in the states that follow would first need the GIL taken again.
            gil.Dispose();
            nextState = 5;
            return default(bool);
        }

        /// <summary>
        /// Null test on ControlAppDomainCount from the same static holder. Null gives 0 * 1 + 70 =
        /// 70 and non-null gives 71.
        /// </summary>
        private static List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> AllowReversePInvokeCallsAttributegetCLRSurrogateSection(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> signals, ref string filePath, ref string[] lines, ref object separatorBuffer, ref string source, ref Py.GILState gil, ref object scope, ref object globals, ref object locals, ref IEnumerator enumerator, ref object current, ref object value, ref string name, ref Dictionary<string, (string, string)> inputTypes, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string typeName, ref string dataType, ref IDisposable scopeHandle, ref Dictionary<string, (string, string)> outputTypes, ref bool flag, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int length, ref int count, ref int position, ref object item, ref string first, ref string second, ref bool found, ref string prefix, ref string suffix, ref List<string> inputNames, ref object input, ref object output, ref object result, ref object target, ref List<string> outputNames, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object element, ref int offset, ref string text, ref bool done, ref string description, CodeIDEPythonComponent component)
        {
            // The if/else sets only the 0-or-1 flag; the state code itself is computed below.
            int isSet;
            if (CodeIDEPythonComponent.HasFlagCurrencyDecimalDigits.ControlAppDomainCount is null) isSet = 0; else
            {
                isSet = 1;
            }

            int next = isSet * 1 + 70;
            state = next;
            return default(List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>);
        }

        /// <summary>
        /// Chooses between states 541 (pyRuntimeInfo is null) and 542 (it is set). Neither value
        /// nor component is read.
        /// </summary>
        private static void SEPUnkCrossAppDomainSink(ref int state, ref int nextState, ref int resumeState, ref CodeIDEPythonComponent.InvalidOperationNoValueSurname pyRuntimeInfo, ref object value, CodeIDEPythonComponent component)
        {
            int runtimeInfoIsSet;
            if (pyRuntimeInfo is null) runtimeInfoIsSet = 0; else
            {
                runtimeInfoIsSet = 1;
            }

            int next = runtimeInfoIsSet * 1 + 541;
            state = next;
            return;
        }

        /// <summary>
        /// Writes nextState = 6 and resumeState = 676, leaving state and every process-related slot
        /// unchanged. It returns a null string.
        /// </summary>
        private static string setUseAttributeBestFitDisabled(ref int state, ref int nextState, ref int resumeState, Exception exception, ref Process process, ref object value, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string error, ref string path, ref string version, ref string name, ref string text, ref IDisposable handle)
        {
            nextState = 6;
            resumeState = 676;
            return default(string);
        }

        /// <summary>
        /// Writes nextState = 1 and resumeState = 185 and returns a placeholder null list.
        /// </summary>
        private static List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> EventCacheKeyEqualityComparerTaskToApm(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> signals, ref string filePath, ref string[] lines, ref object separatorBuffer, ref string source, ref Py.GILState gil, ref object scope, ref object globals, ref object locals, ref IEnumerator enumerator, ref object current, ref object value, ref string name, ref Dictionary<string, (string, string)> inputTypes, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string typeName, ref string dataType, ref IDisposable scopeHandle, ref Dictionary<string, (string, string)> outputTypes, ref bool flag, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int length, ref int count, ref int position, ref object item, ref string first, ref string second, ref bool found, ref string prefix, ref string suffix, ref List<string> inputNames, ref object input, ref object output, ref object result, ref object target, ref List<string> outputNames, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object element, ref int offset, ref string text, ref bool done, ref string description, CodeIDEPythonComponent component)
        {
            nextState = 1;
            resumeState = 185;
            return default(List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>);
        }

        /// <summary>
        /// Ends the signal-collecting routine with nextState = 0 and returns the accumulated list.
        /// </summary>
        private static List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> LogMessageReleaseTypeAttr(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> signals, ref string filePath, ref string[] lines, ref object separatorBuffer, ref string source, ref Py.GILState gil, ref object scope, ref object globals, ref object locals, ref IEnumerator enumerator, ref object current, ref object value, ref string name, ref Dictionary<string, (string, string)> inputTypes, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string typeName, ref string dataType, ref IDisposable scopeHandle, ref Dictionary<string, (string, string)> outputTypes, ref bool flag, ref string[] parts, ref int index, ref string line, ref Match match, ref int start, ref int length, ref int count, ref int position, ref object item, ref string first, ref string second, ref bool found, ref string prefix, ref string suffix, ref List<string> inputNames, ref object input, ref object output, ref object result, ref object target, ref List<string> outputNames, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object element, ref int offset, ref string text, ref bool done, ref string description, CodeIDEPythonComponent component)
        {
            List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> collected;
            // The list returned is the shared signals instance itself, not a copy, so the caller
            // and any step still holding the slot see the same object.
            collected = signals;
            nextState = 0;
            return collected;
        }

        /// <summary>
        /// Routes on the exit code of finishedProcess. This may be a different object from the
        /// process slot, since both are passed.
        /// </summary>
        private static string getFaultStringsetFailedAssemblyInfo(ref int state, ref int nextState, ref int resumeState, ref object value, ref string path, ref Process process, ref Process finishedProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component)
        {
            int succeeded;
            // Process.ExitCode throws InvalidOperationException if the process has not exited, so
            // this step relies on an earlier state having waited for it.
            if (finishedProcess.ExitCode != 0) succeeded = 0; else
            {
                succeeded = 1;
            }

            // A zero exit code gives 1 * 1 + 375 = 376. Any non-zero code, negative ones included,
            // gives 375.
            int next = succeeded * 1 + 375;
            state = next;
            return default(string);
        }

        /// <summary>
        /// Ends the string-collecting routine with nextState = 0 and returns the items list that
        /// the earlier steps built. A null items slot is returned as null.
        /// </summary>
        private static List<string> VTINTUIntPtrTypeInfo(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<string> items, ref bool flag, ref string name, ref object value, ref IEnumerator<string> itemEnumerator, ref string item, ref string key, ref string text)
        {
            List<string> collected = items;
            nextState = 0;
            return collected;
        }

        /// <summary>
        /// Starts the walk over the discovered Python runtimes, then moves to state 46.
        /// runtimeMenu, dropDown and the menu item slots are not touched here.
        /// </summary>
        private static void RangegetHasCurrent(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object value, ref ToolStripMenuItem runtimeMenu, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem runtimeItem, ref ToolStripMenuItem selectedItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref MutexIndexHASHALGID closure, CodeIDEPythonComponent component, ToolStripDropDown dropDown)
        {
            // The struct enumerator is stored in the ref slot so that later steps advance this
            // same instance. Adding to or removing from runtimes before the walk ends makes the
            // next MoveNext throw InvalidOperationException.
            List<PyRuntimeInfo>.Enumerator enu = runtimes.GetEnumerator();
            runtimeEnumerator = enu;
            state = 46;
            return;
        }

        /// <summary>
        /// Starts the component's task through ArgsIsArrayAsBool, keeps it in the shared task slot,
        /// and branches on whether it has already finished.
        /// </summary>
        private static bool GetITypeInfoForTypeDTSubStringType(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object value, ref byte[] data, ref CodeIDEPythonComponent.StartDocumentHashProperty closure, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document document, ref string source, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            Task startTask = component.ArgsIsArrayAsBool();
            task = startTask;
            int pending;
            // IsCompleted is true for a task that ran to completion, faulted or was cancelled, so
            // any of those three counts as not pending.
            if (task.IsCompleted) pending = 0; else
            {
                pending = 1;
            }

            // A finished task gives 0 * 7 + 485 = 485; a still-running one gives 1 * 7 + 485 =
            // 492.
            int next = (pending) * 7 + 485;
            state = next;
            return default(bool);
        }

        /// <summary>
        /// Writes nextState = 4 and resumeState = 567. The runtimes list and the path enumerator
        /// are left as they were, and a null list is returned.
        /// </summary>
        private static List<PyRuntimeInfo> PersianEraCreateValueCallback(ref int state, ref int nextState, ref int resumeState, Exception exception, ref bool flag, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string version, ref PyRuntimeInfo runtime, ref string name, CodeIDEPythonComponent component)
        {
            nextState = 4;
            resumeState = 567;
            return default(List<PyRuntimeInfo>);
        }

        /// <summary>
        /// Writes only nextState = 1. task, awaiter, gil and the error slots stay as earlier steps
        /// left them.
        /// </summary>
        private static void CountdownEventGetStringArray(ref int state, ref int nextState, ref int resumeState, Exception exception, ref Task task, ref object value, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            nextState = 1;
            return;
        }

        /// <summary>
        /// Packs the collected Python arguments into one tuple for the call, then moves to state
        /// 249.
        /// </summary>
        private static void getParentWindowHandleAssemblyCopyrightAttribute(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object signalSource, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputSignals, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputSignals, ref object[] arguments, ref int inputIndex, ref int outputIndex, ref object data, ref Type dataType, ref object converted, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo castMethod, ref object castTarget, ref Type itemType, ref object list, ref MethodInfo listMethod, ref object[] listArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyLocals, ref int argumentIndex, ref bool success, ref PyTuple argumentTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject pyValue, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // ToArray copies the list into a new array, so the tuple keeps the order in which the
            // arguments were appended. Building a PyTuple calls into the Python runtime, so this
            // thread must still hold the GIL acquired earlier.
            PyTuple tuple = new(pyArguments.ToArray());
            argumentTuple = tuple;
            state = 249;
        }
    }
}
