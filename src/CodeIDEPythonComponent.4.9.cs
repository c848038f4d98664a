/*
 * Runs small static steps for CodeIDEPythonComponent that share their working values through ref
 * parameters. Each step does one piece of work, such as checking a condition, advancing an
 * enumerator, appending to a list, converting a Python value or comparing paths, then records what
 * comes next. It writes either a new number into state or an exit code into exitKind and,
 * sometimes, exitTarget. Conditions pick between two numbers through arithmetic on a 0 or 1 flag
 * rather than an if statement. Most steps return default and hand their real results back through
 * the ref parameters. A step relies on the enumerators, lists and strings it reads having been
 * filled by steps before it.
 */
#region Usings

using System;
using System.IO;
using System.Linq;
using System.Security;
using System.Threading;
using System.Threading.Tasks;
using System.Reflection;
using System.Diagnostics;
using System.Drawing.Text;
using System.Collections;
using System.CodeDom.Compiler;
using System.Text.RegularExpressions;
using System.Reflection.Emit;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Net.NetworkInformation;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Timers;
using Timer = System.Timers.Timer;

using Rhino;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Collections;

using GH_IO;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.Plugin;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Attributes;

using GH_IO.Types;

using Application = Grasshopper.Instances.DocumentEditor;
using System.Linq.Expressions;
using static GhostWriter.CodeIDEPythonComponent;
using System.Reflection.Metadata.Ecma335;
using Rhino.Commands;
using Eto.Forms;
using Eto.Drawing;
using static Rhino.Render.ChangeQueue.Light;
using D2D = System.Drawing;
using System.Runtime.Loader;
#endregion Usings


namespace GhostWriter
{
    /// <summary>
    /// CodeIDE Python Component
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads one static field and only writes state; none of the many ref values passed in are
        /// touched here.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> GetMethodTokengetContinuationOptions(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> result, ref string source, ref string[] lines, ref object syncRoot, ref string currentLine, ref Python.Runtime.Py.GILState gil, ref object module, ref object moduleDict, ref object items, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemName, ref string itemText, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator memberEnumerator, ref string memberName, ref string memberDoc, ref string memberKind, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> entries, ref bool found, ref string[] parts, ref int partIndex, ref string prefix, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int lineIndex, ref int column, ref object member, ref string name, ref string doc, ref bool isCallable, ref string kind, ref string display, ref List<string> names, ref object first, ref object second, ref object third, ref object current, ref List<string> keys, ref object firstValue, ref object secondValue, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref int nameIndex, ref string label, ref bool hasDoc, ref string signature, CodeIDEPythonComponent component)
        {
            // A null field gives 0*1+70 = 70, and any other value gives 1*1+70 = 71.
            state = (EventFieldAttributeIsBrowserSave.InstanceMethodOnlyAppDomainSetup == null ? 0 : 1) * 1 + 70;
            return default;
        }
        /// <summary>
        /// Builds a library directory from the runtime record, then branches on whether the DLL
        /// file is present.
        /// </summary>
        private static PyRuntimeInfo getEndOffsetInheritedObjectAceType(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref object syncRoot, ref Process process, ref string output, ref string error, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo info, ref string[] lines, ref PyRuntimeInfo runtime, ref string dllPath, ref string libraryPath, ref Exception caughtException, ref string pythonExe, string executablePath, bool preferred, bool quiet)
        {
            // Path.Combine joins the runtime's PythonLib and VersionDll values; if VersionDll is
            // an absolute path, Combine returns it unchanged and drops PythonLib.
            string searchDirectory = Path.Combine(runtime.PythonLib, runtime.VersionDll);
            libraryPath = searchDirectory;
            // The existence test is on dllPath as it stands on entry, not on the directory just
            // combined. An existing file gives 752 and a missing one gives 753. File.Exists
            // returns false rather than throwing for a null, empty or inaccessible path.
            state = (File.Exists(dllPath) ? 0 : 1) * 1 + 752;
            return default;
        }
        /// <summary>
        /// Ends the list-building sequence by returning the accumulated result list itself, not a
        /// copy, with exitKind 0.
        /// </summary>
        private static List<string> CheckedOverloadedGCLargeObjectHeapCompactionMode(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref List<string> result, ref bool added, ref string entry, ref object syncRoot, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string trimmed, ref string normalized)
        {
            var list = result;
            exitKind = 0;
            return list;
        }
        /// <summary>
        /// Sets exitKind 1 with exitTarget 279 and leaves every other ref value as it was.
        /// </summary>
        private static void LunarCalendarLdcI(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref object syncRoot, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> inputs, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> outputs, ref object[] args, ref int index, ref int count, ref object value, ref Type type, ref object instance, ref MethodInfo method, ref object[] parameters, ref MethodInfo getter, ref object converted, ref Type targetType, ref object target, ref MethodInfo setter, ref object[] setterArgs, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> pyInputs, ref Python.Runtime.PyDict locals, ref int outputIndex, ref bool success, ref Python.Runtime.PyTuple argTuple, ref Python.Runtime.PyObject returned, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject item, ref Python.Runtime.PythonException pythonException, ref Exception caughtException, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            exitKind = 1;
            exitTarget = 279;
        }
        /// <summary>
        /// Branches on the component's setControlEvidenceTaskWait flag.
        /// </summary>
        private static void SetLengthToFirstNullCOREREMOTING(ref int state, ref int exitKind, ref int exitTarget, ref object syncRoot, CodeIDEPythonComponent component)
        {
            // The flag true gives 1*1+38 = 39, and false gives 38.
            state = (component.setControlEvidenceTaskWait ? 1 : 0) * 1 + 38;
        }
        /// <summary>
        /// Splits captured text into lines and checks that there are enough of them.
        /// </summary>
        private static PyRuntimeInfo CallConvFastcallgetLocalSignatureMetadataToken(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref object syncRoot, ref Process process, ref string output, ref string error, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo info, ref string[] lines, ref PyRuntimeInfo runtime, ref string dllPath, ref string libraryPath, ref Exception caughtException, ref string pythonExe, string executablePath, bool preferred, bool quiet)
        {
            // Each piece split on '\n' goes through a delegate kept in a static field. The field
            // is filled on first use through ??, so later calls reuse the same delegate instance.
            // A null output throws NullReferenceException at Split.
            lines = output.Split('\n').Select(WeakReferenceTrimExcess.EphemeralKeySetStop ?? (WeakReferenceTrimExcess.EphemeralKeySetStop = WeakReferenceTrimExcess.TypeLimitingDeserializationBinderUserPolicyLevel.TextInfoIAsyncCausalityTracerStatics)).ToArray();
            // When there are fewer than 9 lines, ((1-1)*-1)+746 = 746. When there are 9 or more,
            // ((0-1)*-1)+746 = 747. With 5 lines, for example, the state is 746.
            state = ((lines.Length < 9 ? 1 : 0) + -1) * -1 * 1 + 746;
            return default;
        }
        /// <summary>
        /// Loop test over the Python result items, comparing the running index with the item count.
        /// </summary>
        private static void GetAuditRulesTaskWaitEnd(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref object syncRoot, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> inputs, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> outputs, ref object[] args, ref int index, ref int count, ref object value, ref Type type, ref object instance, ref MethodInfo method, ref object[] parameters, ref MethodInfo getter, ref object converted, ref Type targetType, ref object target, ref MethodInfo setter, ref object[] setterArgs, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> pyInputs, ref Python.Runtime.PyDict locals, ref int outputIndex, ref bool success, ref Python.Runtime.PyTuple argTuple, ref Python.Runtime.PyObject returned, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject item, ref Python.Runtime.PythonException pythonException, ref Exception caughtException, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // More items left gives 1*-7+261 = 254, and finishing gives 261. For example,
            // resultIndex 2 with resultCount 3 gives 254, while resultIndex 3 gives 261.
            state = (resultIndex < resultCount ? 1 : 0) * -7 + 261;
        }
        /// <summary>
        /// Takes the current candidate string as the result and leaves with exitKind 4 and
        /// exitTarget 683.
        /// </summary>
        private static string CodeConnectAccesssetControlAppDomain(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string version, ref string candidate, ref string result, ref string path, ref System.IDisposable disposable)
        {
            // result receives the same string reference as candidate, so a null candidate yields a
            // null result.
            var aware = candidate;
            result = aware;
            exitKind = 4;
            exitTarget = 683;
            return default;
        }
        /// <summary>
        /// Branches on whether a process object is present.
        /// </summary>
        private static string SEPTimeEntityRef(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string version, ref string candidate, ref string result, ref string path, ref System.IDisposable disposable)
        {
            // A non-null process gives 678, and null gives 679.
            state = (process != null ? 0 : 1) * 1 + 678;
            return default;
        }
        /// <summary>
        /// A null static field gives 133; otherwise the state is 134.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> keyHandleToInfo(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> result, ref string source, ref string[] lines, ref object syncRoot, ref string currentLine, ref Python.Runtime.Py.GILState gil, ref object module, ref object moduleDict, ref object items, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemName, ref string itemText, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator memberEnumerator, ref string memberName, ref string memberDoc, ref string memberKind, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> entries, ref bool found, ref string[] parts, ref int partIndex, ref string prefix, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int lineIndex, ref int column, ref object member, ref string name, ref string doc, ref bool isCallable, ref string kind, ref string display, ref List<string> names, ref object first, ref object second, ref object third, ref object current, ref List<string> keys, ref object firstValue, ref object secondValue, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref int nameIndex, ref string label, ref bool hasDoc, ref string signature, CodeIDEPythonComponent component)
        {
            state = (EventFieldAttributeIsBrowserSave.cDisplayClassSoapEntities == null ? 0 : 1) * 1 + 133;
            return default;
        }
        /// <summary>
        /// One pass of the loop that turns Python list items into managed values of targetType.
        /// </summary>
        private static void DTDSubsetNonBlocking(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref List<Python.Runtime.PyObject> pyItems, ref List<object> values, ref Type targetType, ref List<object> convertedValues, ref List<Python.Runtime.PyObject>.Enumerator enumerator, ref object value, ref object syncRoot, Python.Runtime.PyObject pyList, Grasshopper.Kernel.IGH_DataAccess dataAccess, int index)
        {
            // This step must follow a MoveNext that returned true, because Current is only
            // meaningful then. AsManagedObject converts to the requested CLR type and throws if
            // the Python object cannot be converted.
            value = enumerator.Current.AsManagedObject(targetType);
            // Converted values are appended in enumeration order, so their order matches the
            // Python list.
            convertedValues.Add(value);
            // List<T>.Enumerator is a struct, and it is passed by ref so that MoveNext advances
            // the shared copy rather than a local one. Another element gives 1*-2+294 = 292, which
            // repeats this step; the end of the list gives 294.
            state = (enumerator.MoveNext() ? 1 : 0) * -2 + 294;
        }
        /// <summary>
        /// Appends the current string to the result and advances the enumerator.
        /// </summary>
        private static List<string> VerificationExceptiongetDefaultBinder(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref List<string> result, ref bool added, ref string entry, ref object syncRoot, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string trimmed, ref string normalized)
        {
            // The value is added without any duplicate check, so repeated entries stay in the
            // list.
            result.Add(current);
            // Another element gives 1*-5+714 = 709, and the end of the list gives 714.
            state = (enumerator.MoveNext() ? 1 : 0) * -5 + 714;
            return default;
        }
        /// <summary>
        /// Sets exitKind 0 without touching the length, buffer, handle or text values passed in.
        /// </summary>
        private static string HebrewNumbergetDigitSubstitution(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref uint length, ref uint bufferSize, ref nint handle, ref string text, ref string result, ref object syncRoot, ref string path)
        {
            exitKind = 0;
            return default;
        }
        /// <summary>
        /// Branches on the found flag; the factor of 2 makes the two outcomes two apart.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> FileLoadFromContract(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> result, ref string source, ref string[] lines, ref object syncRoot, ref string currentLine, ref Python.Runtime.Py.GILState gil, ref object module, ref object moduleDict, ref object items, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemName, ref string itemText, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator memberEnumerator, ref string memberName, ref string memberDoc, ref string memberKind, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> entries, ref bool found, ref string[] parts, ref int partIndex, ref string prefix, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int lineIndex, ref int column, ref object member, ref string name, ref string doc, ref bool isCallable, ref string kind, ref string display, ref List<string> names, ref object first, ref object second, ref object third, ref object current, ref List<string> keys, ref object firstValue, ref object secondValue, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref int nameIndex, ref string label, ref bool hasDoc, ref string signature, CodeIDEPythonComponent component)
        {
            // found true gives 85, and false gives 2+85 = 87.
            state = (found ? 0 : 1) * 2 + 85;
            return default;
        }
        /// <summary>
        /// Takes the next member from the member enumerator, then branches on a static field.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> CLRInstanceIDSharedLong(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> result, ref string source, ref string[] lines, ref object syncRoot, ref string currentLine, ref Python.Runtime.Py.GILState gil, ref object module, ref object moduleDict, ref object items, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemName, ref string itemText, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator memberEnumerator, ref string memberName, ref string memberDoc, ref string memberKind, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> entries, ref bool found, ref string[] parts, ref int partIndex, ref string prefix, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int lineIndex, ref int column, ref object member, ref string name, ref string doc, ref bool isCallable, ref string kind, ref string display, ref List<string> names, ref object first, ref object second, ref object third, ref object current, ref List<string> keys, ref object firstValue, ref object secondValue, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref int nameIndex, ref string label, ref bool hasDoc, ref string signature, CodeIDEPythonComponent component)
        {
            // This must follow a MoveNext that returned true, because Current on an IEnumerator is
            // undefined before the first move and after the end.
            current = memberEnumerator.Current;
            // A null field gives 137, and any other value gives 138.
            state = (EventFieldAttributeIsBrowserSave.ProviderDefinedGetFullPath == null ? 0 : 1) * 1 + 137;
            return default;
        }
        /// <summary>
        /// Sets exitKind 3 with exitTarget 718.
        /// </summary>
        private static List<string> SetActivityIdCrossAppDomainChannel(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref List<string> result, ref bool added, ref string entry, ref object syncRoot, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string trimmed, ref string normalized)
        {
            exitKind = 3;
            exitTarget = 718;
            return default;
        }
        /// <summary>
        /// Replaces the component's m_attributes with a new EntryPointCreateDeformatter built
        /// around the component, then exits with kind 0.
        /// </summary>
        private static void UseHebrewParsingRemoting(ref int state, ref int exitKind, ref int exitTarget, CodeIDEPythonComponent component)
        {
            // Anything held by the previous attributes object is not carried over to the new one
            // here.
            component.m_attributes = new EntryPointCreateDeformatter(component);
            exitKind = 0;
        }
        /// <summary>
        /// Releases the lock on syncRoot and exits with kind 3.
        /// </summary>
        private static Task SEPTimeDivRem(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref object syncRoot, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            // Monitor.Exit throws SynchronizationLockException if the current thread does not own
            // the lock. This step must therefore run only after Monitor.Enter succeeded on this
            // same thread, and only once per Enter.
            Monitor.Exit(syncRoot);
            exitKind = 3;
            return default;
        }
        /// <summary>
        /// Resets the buffer and text to empty, then branches on the bitness of the process.
        /// </summary>
        private static bool getTotalSizeGetRect(ref int state, ref int exitKind, ref int exitTarget, ref object buffer, ref Version version, ref Version minimum, ref string text, PyRuntimeInfo runtime)
        {
            // A zero-length array gives text as a string of length 0 rather than null.
            var chars = new char[0];
            buffer = chars;
            text = new string(chars);
            // A 64-bit process gives 763, and a 32-bit process gives 762.
            state = (Environment.Is64BitProcess ? 1 : 0) * 1 + 762;
            return default;
        }
        /// <summary>
        /// Sets exitKind 0 and touches no other value.
        /// </summary>
        private static void ZeroFreeGlobalAllocAnsiBackgroundBlue(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref Task task, ref object syncRoot, ref TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Exception error, ref Exception caughtException, ref string message, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Resets the counter to zero before any names are counted, then branches on a static
        /// field.
        /// </summary>
        private static bool getIsConsoleEnabledRegistry(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref string code, ref string name, ref HashSet<string> imported, ref Python.Runtime.Py.GILState gil, ref object module, ref object dir, ref object names, ref object attribute, ref IEnumerator enumerator, ref object entry, ref IEnumerator innerEnumerator, ref object innerEntry, ref string entryName, ref System.IDisposable disposable, ref int count, ref string moduleName, ref bool isPackage, ref string fullName, CodeIDEPythonComponent component)
        {
            int local = 0;
            count = local;
            // A null field gives 341, and any other value gives 342.
            state = (DomainManagerApplicationSecurityManager.getAreAccessRulesCanonicalAssemblyAttributesGoHereS == null ? 0 : 1) * 1 + 341;
            return default;
        }
        /// <summary>
        /// Returns the accumulated dictionary as the method result, with exitKind 0. The same
        /// dictionary instance is returned, not a copy.
        /// </summary>
        private static Dictionary<string, object> TupleExtensionsSkipSecurityChecks(ref int state, ref int exitKind, ref int exitTarget, ref Dictionary<string, object> result, ref object syncRoot)
        {
            var values = result;
            exitKind = 0;
            return values;
        }
        /// <summary>
        /// One pass of the loop that copies strings from a List&lt;string&gt; enumerator into the
        /// result.
        /// </summary>
        private static List<string> getFormatterAlgorithmSubscribe(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref object syncRoot, ref string text, ref List<string> result, ref HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string current, CodeIDEPythonComponent component)
        {
            // The current item is appended as is; it is not checked against the seen set in this
            // step.
            result.Add(current);
            // The struct enumerator is advanced through the ref parameter. Another element gives
            // 1*-3+734 = 731, and the end of the list gives 734.
            state = (enumerator.MoveNext() ? 1 : 0) * -3 + 734;
            return default;
        }
        /// <summary>
        /// Sets exitKind 4 with exitTarget 567 and leaves the runtime list unchanged.
        /// </summary>
        private static List<PyRuntimeInfo> HostProtectionPermissionDoNotVerify(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator enumerator, ref string directory, ref string executablePath, ref PyRuntimeInfo info, ref string version, CodeIDEPythonComponent component)
        {
            exitKind = 4;
            exitTarget = 567;
            return default;
        }
        /// <summary>
        /// Compares two paths after resolving each to a full path, and stores the outcome in equal
        /// rather than in the return value.
        /// </summary>
        private static bool EncodingInfoKeyedCollection(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref StringComparison comparison, ref bool equal, string firstPath, string secondPath)
        {
            // The comparison is ordinal, so it is case-sensitive on every platform: "C:\Tools" and
            // "c:\tools" count as different.
            comparison = StringComparison.Ordinal;
            // GetFullPath resolves relative paths against the current directory and collapses "."
            // and ".." segments, so "a\..\b" equals "b". A trailing separator is kept, so "C:\x\"
            // does not equal "C:\x". A null path throws ArgumentNullException, and an empty or
            // whitespace path throws ArgumentException.
            equal = string.Equals(System.IO.Path.GetFullPath(firstPath), System.IO.Path.GetFullPath(secondPath), comparison);
            // The step then exits with kind 6 and target 789.
            exitKind = 6;
            exitTarget = 789;
            return default;
        }
        /// <summary>
        /// Sets exitKind 3 with exitTarget 721.
        /// </summary>
        private static List<string> IDeploymentMetadataEntryGetContextNameObject(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref List<string> result, ref bool added, ref string entry, ref object syncRoot, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string trimmed, ref string normalized)
        {
            exitKind = 3;
            exitTarget = 721;
            return default;
        }
        /// <summary>
        /// Sets exitKind 4 with exitTarget 81.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> OpenNamespacegetMethodImplementationFlags(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> result, ref string source, ref string[] lines, ref object syncRoot, ref string currentLine, ref Python.Runtime.Py.GILState gil, ref object module, ref object moduleDict, ref object items, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemName, ref string itemText, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator memberEnumerator, ref string memberName, ref string memberDoc, ref string memberKind, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> entries, ref bool found, ref string[] parts, ref int partIndex, ref string prefix, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int lineIndex, ref int column, ref object member, ref string name, ref string doc, ref bool isCallable, ref string kind, ref string display, ref List<string> names, ref object first, ref object second, ref object third, ref object current, ref List<string> keys, ref object firstValue, ref object secondValue, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref int nameIndex, ref string label, ref bool hasDoc, ref string signature, CodeIDEPythonComponent component)
        {
            exitKind = 4;
            exitTarget = 81;
            return default;
        }
        /// <summary>
        /// Moves to state 713 without testing anything.
        /// </summary>
        private static List<string> ByteArrayTypeInfoComparisonComparer(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref List<string> result, ref bool added, ref string entry, ref object syncRoot, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string trimmed, ref string normalized)
        {
            state = 713;
            return default;
        }
        /// <summary>
        /// Checks whether an enumerator was obtained before it is used.
        /// </summary>
        private static List<string> getLocalIMembershipCondition(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref List<string> result, ref bool added, ref string entry, ref object syncRoot, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string trimmed, ref string normalized)
        {
            // A non-null enumerator gives 716, and null gives 717.
            state = (enumerator != null ? 0 : 1) * 1 + 716;
            return default;
        }
        /// <summary>
        /// Moves to state 707 without testing anything.
        /// </summary>
        private static List<string> ComposeWithAssertFilters(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref List<string> result, ref bool added, ref string entry, ref object syncRoot, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string trimmed, ref string normalized)
        {
            state = 707;
            return default;
        }
        /// <summary>
        /// Sets exitKind 4 and leaves the drawn flag and the method and result objects as they
        /// were.
        /// </summary>
        private static bool GetLimitTime(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject method, ref Python.Runtime.PyObject result, ref bool drawn, CodeIDEPythonComponent component, Python.Runtime.PyObject pyObject, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            exitKind = 4;
            return default;
        }
        /// <summary>
        /// Sets exitKind 3 with exitTarget 220.
        /// </summary>
        private static void getTotalSizeTrimEnd(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref Task task, ref object syncRoot, ref TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Exception error, ref Exception caughtException, ref string message, CodeIDEPythonComponent component)
        {
            exitKind = 3;
            exitTarget = 220;
        }
        /// <summary>
        /// Filters a path list and removes exact duplicates, returning a new list.
        /// </summary>
        private static List<string> memidConstructorgetURL(ref int state, ref int exitKind, ref int exitTarget, ref List<string> paths, ref string path, ref StringComparer comparer, CodeIDEPythonComponent component)
        {
            // An ordinal comparer keeps paths that differ only in letter case: "C:\Lib" and
            // "c:\lib" both survive Distinct.
            comparer = StringComparer.Ordinal;
            // The filter predicate is a lazily cached static delegate. Distinct keeps the first
            // occurrence of each path and the original order, so ["a", "b", "a"] becomes ["a",
            // "b"]. A null paths list throws ArgumentNullException from Where.
            var overlord = paths.Where(WeakReferenceTrimExcess.EnvelopeEndgetSHA ?? (WeakReferenceTrimExcess.EnvelopeEndgetSHA = WeakReferenceTrimExcess.TypeLimitingDeserializationBinderUserPolicyLevel.RevertPermitOnlygetHasValue)).Distinct(comparer).ToList();
            exitKind = 0;
            return overlord;
        }
        /// <summary>
        /// Branches on whether there is any code to run.
        /// </summary>
        private static void POLICYSERVERADMINDefaultLevel(ref int state, ref int exitKind, ref int exitTarget, string code, System.Collections.Generic.Dictionary<string, object> globals, string name)
        {
            // IsNullOrWhiteSpace treats null, "" and "   " alike, each giving 12; any code with a
            // visible character gives 11.
            state = (string.IsNullOrWhiteSpace(code) ? 1 : 0) * 1 + 11;
        }
        /// <summary>
        /// Clears the ready flag before moving on to state 204.
        /// </summary>
        private static void LdfldSymbolType(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref Task task, ref object syncRoot, ref TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Exception error, ref Exception caughtException, ref string message, CodeIDEPythonComponent component)
        {
            // pythonReadyThisSolve is static, so clearing it here is seen by every instance of the
            // component, not only by this one.
            pythonReadyThisSolve = false;
            state = 204;
        }
        /// <summary>
        /// Looks up one attribute by name on the listing held in dir.
        /// </summary>
        private static bool OnSerializingAttributeReference(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref string code, ref string name, ref HashSet<string> imported, ref Python.Runtime.Py.GILState gil, ref object module, ref object dir, ref object names, ref object attribute, ref IEnumerator enumerator, ref object entry, ref IEnumerator innerEnumerator, ref object innerEntry, ref string entryName, ref System.IDisposable disposable, ref int count, ref string moduleName, ref bool isPackage, ref string fullName, CodeIDEPythonComponent component)
        {
            // A cached call site's Target delegate is invoked with the site itself as its first
            // argument, as CallSite delegates require, followed by dir and name. Binding happens
            // at run time, so a failed lookup surfaces as an exception thrown from this call.
            attribute = DomainManagerApplicationSecurityManager.getRandomlyGeneratedNameInvalid.Target(DomainManagerApplicationSecurityManager.getRandomlyGeneratedNameInvalid, dir, name);
            // A null static field gives 319, and any other value gives 320.
            state = (DomainManagerApplicationSecurityManager.StatSparselyPopulatedArray == null ? 0 : 1) * 1 + 319;
            return default;
        }
        /// <summary>
        /// Prepares to dispose the match enumerator if it supports it.
        /// </summary>
        private static string TypeLibVarFlagsSingleQuote(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string version, ref string candidate, ref string result, ref string path, ref System.IDisposable disposable)
        {
            // A non-generic IEnumerator need not implement IDisposable, so the as cast yields null
            // in that case instead of throwing.
            disposable = matchEnumerator as System.IDisposable;
            // A disposable enumerator gives 674, and a non-disposable one gives 675.
            state = (disposable != null ? 0 : 1) * 1 + 674;
            return default;
        }
        /// <summary>
        /// Loop test over the collected names list.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> getTargetSetPathList(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> result, ref string source, ref string[] lines, ref object syncRoot, ref string currentLine, ref Python.Runtime.Py.GILState gil, ref object module, ref object moduleDict, ref object items, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemName, ref string itemText, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator memberEnumerator, ref string memberName, ref string memberDoc, ref string memberKind, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> entries, ref bool found, ref string[] parts, ref int partIndex, ref string prefix, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int lineIndex, ref int column, ref object member, ref string name, ref string doc, ref bool isCallable, ref string kind, ref string display, ref List<string> names, ref object first, ref object second, ref object third, ref object current, ref List<string> keys, ref object firstValue, ref object secondValue, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref int nameIndex, ref string label, ref bool hasDoc, ref string signature, CodeIDEPythonComponent component)
        {
            // An index still inside the list gives 1*-5+191 = 186; otherwise the state is 191. For
            // example, with names.Count 4, index 3 gives 186 and index 4 gives 191.
            state = (nameIndex < names.Count ? 1 : 0) * -5 + 191;
            return default;
        }
        /// <summary>
        /// Branches on whether a GIL state object is held.
        /// </summary>
        private static bool NameSpaceExtractorAccountControllersSid(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref object syncRoot, ref byte[] data, ref REQUIRESNEWsetEnvoyInfo settings, ref Version version, ref int length, ref Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyModule module, ref Rhino.RhinoDoc rhinoDocument, ref GH_Document document, ref string code, ref Python.Runtime.PyObject result, ref Exception caughtException, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // A held GIL state gives 490, and null gives 491.
            state = (gil != null ? 0 : 1) * 1 + 490;
            return default;
        }
        /// <summary>
        /// Normalises one name and checks whether it is dotted.
        /// </summary>
        private static void CustomAttributeCtorParameterUnbox(ref int state, ref int exitKind, ref int exitTarget, ref int dotIndex, ref string name, HashSet<string> names)
        {
            // name is trimmed in place through the ref parameter, so later steps see the trimmed
            // text; a null name throws NullReferenceException here.
            name = name.Trim();
            // Only the first dot is located, so "a.b.c" gives index 1.
            dotIndex = name.IndexOf('.');
            // A dot after the first character gives ((1-1)*-1)+307 = 307. No dot (-1) or a leading
            // dot (0) gives ((0-1)*-1)+307 = 308, so ".x" is handled like an undotted name.
            state = ((dotIndex > 0 ? 1 : 0) + -1) * -1 * 1 + 307;
        }
        /// <summary>
        /// A null static field gives 90, and any other value gives 91.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> ConsoleCancelEventHandlerApplications(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> result, ref string source, ref string[] lines, ref object syncRoot, ref string currentLine, ref Python.Runtime.Py.GILState gil, ref object module, ref object moduleDict, ref object items, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemName, ref string itemText, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator memberEnumerator, ref string memberName, ref string memberDoc, ref string memberKind, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> entries, ref bool found, ref string[] parts, ref int partIndex, ref string prefix, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int lineIndex, ref int column, ref object member, ref string name, ref string doc, ref bool isCallable, ref string kind, ref string display, ref List<string> names, ref object first, ref object second, ref object third, ref object current, ref List<string> keys, ref object firstValue, ref object secondValue, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref int nameIndex, ref string label, ref bool hasDoc, ref string signature, CodeIDEPythonComponent component)
        {
            state = (EventFieldAttributeIsBrowserSave.GetInteropFieldTypeAndNameFromXmlAttributeMyMusic == null ? 0 : 1) * 1 + 90;
            return default;
        }
    }
}
