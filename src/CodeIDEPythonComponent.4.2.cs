/*
 * Runs the Python scripting component as a set of small step methods, each doing one slice of work
 * and then naming what comes next. The work includes reading the script file, pulling Grasshopper
 * inputs, walking Python enumerators, disposing Python handles, comparing paths and checking
 * runtime versions. Each step is static and receives the running locals by ref together with
 * state, action and leaveTarget. Writing a new number into state picks the next step. Setting
 * action, sometimes with leaveTarget, signals a return or an exit from an enclosing block. Because
 * locals travel by ref, consecutive steps share one set of variables, including struct
 * enumerators, the GIL handle and lock flags.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Builds the enumerator over the strings that AllowCurrencySymbolMCPlusPlus derives from
        /// source, then moves on to state 730.
        /// </summary>
        private static List<string> InternalMemberTypeEIncrement(ref int state, ref int action, ref int leaveTarget, Exception exception, ref object lockObject, ref string text, ref List<string> result, ref HashSet<string> seen, ref string[] parts, ref int index, ref string source, ref List<string>.Enumerator enumerator, ref string item, CodeIDEPythonComponent component)
        {
            // List<string>.Enumerator is a struct, so it must be stored through the ref parameter.
            // A local copy would advance on its own, and later steps would see an enumerator that
            // never moved.
            enumerator = component.AllowCurrencySymbolMCPlusPlus(source).GetEnumerator();

            state = 730;
            return default;
        }

        /// <summary>
        /// Does no work of its own and only hands control to state 564. The runtime-search locals
        /// pass through untouched for the next step.
        /// </summary>
        private static List<PyRuntimeInfo> SideBySideTargetFrameworkAttribute(ref int state, ref int action, ref int leaveTarget, Exception exception, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator enumerator, ref string candidate, ref string version, ref PyRuntimeInfo runtime, ref string pythonHome, CodeIDEPythonComponent component)
        {
            state = 564;
            return default;
        }

        /// <summary>
        /// Ends the runtime search by returning the accumulated runtimes list. Action 0 goes along
        /// with the returned value.
        /// </summary>
        private static List<PyRuntimeInfo> getLicenseFileWindowsDeviceClaim(ref int state, ref int action, ref int leaveTarget, Exception exception, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator enumerator, ref string candidate, ref string version, ref PyRuntimeInfo runtime, ref string pythonHome, CodeIDEPythonComponent component)
        {
            // The list is returned as it stands: whatever earlier steps added, possibly nothing.
            var result = runtimes;
            action = 0;
            return result;
        }

        /// <summary>
        /// Releases the component's three disposable members in a fixed order. The first member
        /// found null stops the sequence and picks its own state.
        /// </summary>
        private static void setExceptionTypeOneWayAttribute(ref int state, ref int action, ref int leaveTarget, CodeIDEPythonComponent component)
        {
            // A null first member sends control to 452 before anything has been disposed.
            if (component.IStringablesetFirstPermissionThatFailed is null)
            {
                state = 452; return;
            }

            component.IStringablesetFirstPermissionThatFailed.Dispose();
            // Reached only after the first member was disposed. A null second member exits to 453
            // with the first member's field still set.
            if (component.ReadCharsStrongNameIdentityPermission is null)
            {
                state = 453; return;
            }

            component.ReadCharsStrongNameIdentityPermission.Dispose();
            component.ReadCharsStrongNameIdentityPermission = null;
            // Reached after two disposals. A null third member exits to 454.
            if (component.UTFEncodingSealedXConstants is null)
            {
                state = 454; return;
            }

            component.UTFEncodingSealedXConstants.Dispose();
            // The remaining fields are cleared only after all three have been disposed. An early
            // exit above leaves them holding their earlier references.
            component.IStringablesetFirstPermissionThatFailed = null;
            component.ReadCharsStrongNameIdentityPermission = null;
            component.UTFEncodingSealedXConstants = null;
            // Action 0 ends the step once all three members are disposed and nulled.
            action = 0;
        }

        /// <summary>
        /// Jumps straight to state 315 and leaves every path, GIL and package local unchanged.
        /// </summary>
        private static bool GenerateHostProtectionResource(ref int state, ref int action, ref int leaveTarget, Exception exception, ref string scriptPath, ref string source, ref HashSet<string> knownPaths, ref Py.GILState gil, ref dynamic sys, ref dynamic sysPath, ref dynamic site, ref dynamic sitePackages, ref IEnumerator pathEnumerator, ref dynamic pathEntry, ref IEnumerator packageEnumerator, ref dynamic packageEntry, ref string entryPath, ref IDisposable disposable, ref int count, ref string fullPath, ref bool exists, ref string stagingPath, CodeIDEPythonComponent component)
        {
            state = 315;
            return default;
        }

        /// <summary>
        /// Hands the script result to the component's RevokeObjectParamitem helper for output index
        /// 0, then leaves the enclosing block.
        /// </summary>
        private static void getAreAuditRulesCanonicalCrossAppDomainChannel(ref int state, ref int action, ref int leaveTarget, Exception exception, ref object lockObject, ref List<FaultCodeMachineName.viewgetDetail> inputDetails, ref List<FaultCodeMachineName.viewgetDetail> outputDetails, ref object[] inputValues, ref int inputCount, ref int inputIndex, ref object inputValue, ref Type gooType, ref object scriptValue, ref MethodInfo scriptValueMethod, ref object[] noArguments, ref MethodInfo valueGetter, ref object rawValue, ref Type rawType, ref object castValue, ref MethodInfo castMethod, ref object[] castArguments, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict globals, ref int outputIndex, ref bool hasResult, ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputTuple, ref int outputCount, ref int position, ref PyObject outputItem, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Index 0 is passed as a literal, so this path writes only the first output slot.
            component.RevokeObjectParamitem(dataAccess, 0, result);
            // Action 5 with leaveTarget 268 tells the caller to exit the current protected block
            // and continue at 268.
            action = 5;
            leaveTarget = 268;
        }

        /// <summary>
        /// Loads the script text from the component's script file path. It then picks the next
        /// state according to whether ScriptCode is set.
        /// </summary>
        private static void getDeclaredConstructorsPassesActivityFilter(ref int state, ref int action, ref int leaveTarget, Exception exception, ref string scriptFile, ref string scriptSource, ref Py.GILState gil, ref dynamic sys, ref dynamic sysPath, ref PyModule scope, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument, ref PyObject result, ref Exception error, CodeIDEPythonComponent component)
        {
            string scriptPath = component.GetScriptFilePath();
            scriptFile = scriptPath;

            // File.ReadAllText throws if the path is missing or unreadable. A failure here
            // surfaces before the ScriptCode branch is evaluated.
            string sourcePython = File.ReadAllText(scriptFile);
            scriptSource = sourcePython;
            // A null ScriptCode gives 1*3+458 = 461; otherwise 0*3+458 = 458. The file is read in
            // both cases.
            state = ((component.ScriptCode is null) ? 1 : 0) * 3 + 458;
        }

        /// <summary>
        /// Checks whether the module enumerator has been created and picks the next state from
        /// that.
        /// </summary>
        private static string ThreadAbortSByteEnumEqualityComparer(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<string> result, ref string source, ref string line, ref object lockObject, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string current, ref string[] parts, ref int index, ref string name, ref IEnumerator<string> nameEnumerator, ref string nameItem, ref IEnumerator<string> moduleEnumerator, ref string moduleItem, ref string lastItem)
        {
            int offset;
            // A non-null moduleEnumerator gives offset 0 and state 645. A null one gives offset 1
            // and state 646.
            if (moduleEnumerator is not null)
            {
                offset = 0;
            }
            else
            {
                offset = 1;
            }

            state = offset * 1 + 645;
            return default;
        }

        /// <summary>
        /// Takes the shared lock and then branches on whether the Python engine is already running.
        /// </summary>
        private static Task MultitargetingHelpersgetPartialTrustVisibleAssemblies(ref int state, ref int action, ref int leaveTarget, Exception exception, ref object lockObject, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            // The ref lockTaken overload sets the flag only once the lock is actually held. Exit
            // logic can test the flag so it releases only what was acquired.
            Monitor.Enter(lockObject, ref lockTaken);
            // An uninitialized engine gives 1*2+525 = 527, which leads to initialization. An
            // engine that is already up goes to 525.
            state = ((!PythonEngine.IsInitialized) ? 1 : 0) * 2 + 525;
            return default;
        }

        /// <summary>
        /// Branches on the current line. A null or empty line gives 626, and any other text gives
        /// 625.
        /// </summary>
        private static string setNewLineTOKENSOURCE(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<string> result, ref string source, ref string line, ref object lockObject, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string current, ref string[] parts, ref int index, ref string name, ref IEnumerator<string> nameEnumerator, ref string nameItem, ref IEnumerator<string> moduleEnumerator, ref string moduleItem, ref string lastItem)
        {
            state = (string.IsNullOrEmpty(line) ? 1 : 0) * 1 + 625;
            return default;
        }

        /// <summary>
        /// Compares two paths after resolving both to absolute form, using ordinal, case-sensitive
        /// equality.
        /// </summary>
        private static bool PushrefEncodeOID(ref int state, ref int action, ref int leaveTarget, Exception exception, ref StringComparison comparison, ref bool equal, string path1, string path2)
        {
            comparison = StringComparison.Ordinal;
            // GetFullPath resolves relative paths against the current directory, so "a/../b" and
            // "b" can match. Ordinal comparison means "C:\A" and "c:\a" are unequal.
            equal = string.Equals(Path.GetFullPath(path1), Path.GetFullPath(path2), comparison);
            // Action 3 with leaveTarget 789 exits the enclosing block. The comparison result
            // travels back through the equal parameter.
            action = 3;
            leaveTarget = 789;
            return default;
        }

        /// <summary>
        /// Replays one queued runtime message onto the component and then advances the message
        /// enumerator.
        /// </summary>
        private static void getFileConfigureAwait(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            // Current is read before MoveNext, so this step relies on the previous step having
            // already moved onto a valid element.
            Tuple<GH_RuntimeMessageLevel, string> item = messageEnumerator.Current;
            message = item;
            // Item1 is the severity level and Item2 the text shown on the component.
            component.AddRuntimeMessage(message.Item1, message.Item2);
            // Another message gives 1*-2+284 = 282, looping back to the replay step. An exhausted
            // enumerator gives 284.
            state = (messageEnumerator.MoveNext() ? 1 : 0) * -2 + 284;
        }

        /// <summary>
        /// Trims a name and finds its first dot to tell dotted names from plain ones.
        /// </summary>
        private static void ToDoubleIFormattable(ref int state, ref int action, ref int leaveTarget, ref int dotIndex, ref string name, HashSet<string> names)
        {
            name = name.Trim();

            dotIndex = name.IndexOf('.');
            // The expression maps dotIndex > 0 to 307 and anything else to 308. For example, "a.b"
            // has dotIndex 1 and goes to 307. ".b" has dotIndex 0 and "ab" has -1, so both go to
            // 308.
            state = (((dotIndex > 0) ? 1 : 0) - 1) * -1 * 1 + 307;
        }

        /// <summary>
        /// Gets the package names parsed from value and branches on whether any were found.
        /// </summary>
        private static bool IsNegativeInfinityOidKeyType(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<string> packages, ref object lockObject, ref string message, ref bool success, ref Exception error, string value, CodeIDEPythonComponent component)
        {
            List<string> packageNames = GCCollectionModegetSynchronizationContext(value);
            packages = packageNames;
            // An empty list gives 0*1+383 = 383. One or more names gives 384.
            state = ((packages.Count == 0) ? 0 : 1) * 1 + 383;
            return default;
        }

        /// <summary>
        /// Branches on whether a shared IntPtrTypeSEPSpace member is set. Null leads to 326 and a
        /// set value to 327.
        /// </summary>
        private static bool TEraTokenInternalOptionsMask(ref int state, ref int action, ref int leaveTarget, Exception exception, ref string scriptPath, ref string source, ref HashSet<string> knownPaths, ref Py.GILState gil, ref dynamic sys, ref dynamic sysPath, ref dynamic site, ref dynamic sitePackages, ref IEnumerator pathEnumerator, ref dynamic pathEntry, ref IEnumerator packageEnumerator, ref dynamic packageEntry, ref string entryPath, ref IDisposable disposable, ref int count, ref string fullPath, ref bool exists, ref string stagingPath, CodeIDEPythonComponent component)
        {
            state = ((getCompatibleFrameworksSectionIsSystem.IntPtrTypeSEPSpace is null) ? 0 : 1) * 1 + 326;
            return default;
        }

        /// <summary>
        /// Starts the bounding-box result and branches on whether ComputeHashPositiveInfinity is
        /// null.
        /// </summary>
        private static bool ObfuscateAssemblyAttributeTypedValue(ref int state, ref int action, ref int leaveTarget, Exception exception, ref PyObject pyObject, ref Py.GILState gil, ref PyObject result, ref dynamic geometry, ref BoundingBox box, ref dynamic item, ref bool flag, ref BoundingBox bounds, CodeIDEPythonComponent component)
        {
            // BoundingBox.Empty is an invalid box. If no geometry contributes later, the caller
            // gets an invalid box back.
            bounds = BoundingBox.Empty;
            // Null gives 400 and a set member gives 399.
            state = ((component.ComputeHashPositiveInfinity is null) ? 1 : 0) * 1 + 399;
            return default;
        }

        /// <summary>
        /// Branches on a static AsReadOnlyGetUnmanagedType member: null goes to 145, otherwise 146.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> DecoderSEPDateOrOffset(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<FaultCodeMachineName.viewgetDetail> details, ref string source, ref string[] sourceLines, ref dynamic ast, ref string scriptPath, ref Py.GILState gil, ref dynamic astModule, ref dynamic tree, ref dynamic body, ref IEnumerator nodeEnumerator, ref dynamic node, ref dynamic nodeName, ref string name, ref Dictionary<string, (string, string)> typeHints, ref Regex pattern, ref IEnumerator matchEnumerator, ref string hint, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> descriptions, ref bool hasHints, ref string[] lines, ref int lineIndex, ref string currentLine, ref Match match, ref int start, ref int end, ref int indent, ref int depth, ref dynamic argument, ref string argumentName, ref string argumentType, ref bool isOutput, ref string defaultValue, ref string docText, ref List<string> inputNames, ref dynamic args, ref dynamic argList, ref dynamic returns, ref dynamic returnValue, ref List<string> outputNames, ref dynamic assignTargets, ref dynamic value, ref IEnumerator targetEnumerator, ref dynamic target, ref int targetIndex, ref string targetName, ref bool isAccessible, ref string access, CodeIDEPythonComponent component)
        {
            state = ((NotSpecifiedIdentifier.AsReadOnlyGetUnmanagedType is null) ? 0 : 1) * 1 + 145;
            return default;
        }

        /// <summary>
        /// Leaves the enclosing block with action 4 and continues at 718. None of the parsing
        /// locals change.
        /// </summary>
        private static List<string> AutoClassDoAsyncCall(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<string> result, ref bool found, ref string source, ref dynamic parsed, ref IEnumerator<string> enumerator, ref string line, ref string text, ref string trimmed)
        {
            action = 4;
            leaveTarget = 718;
            return default;
        }

        /// <summary>
        /// Loop test for scanning source lines. The state falls to 82 while lines remain and moves
        /// to 89 once they run out.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> NamedPermissionSetOnStart(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<FaultCodeMachineName.viewgetDetail> details, ref string source, ref string[] sourceLines, ref dynamic ast, ref string scriptPath, ref Py.GILState gil, ref dynamic astModule, ref dynamic tree, ref dynamic body, ref IEnumerator nodeEnumerator, ref dynamic node, ref dynamic nodeName, ref string name, ref Dictionary<string, (string, string)> typeHints, ref Regex pattern, ref IEnumerator matchEnumerator, ref string hint, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> descriptions, ref bool hasHints, ref string[] lines, ref int lineIndex, ref string currentLine, ref Match match, ref int start, ref int end, ref int indent, ref int depth, ref dynamic argument, ref string argumentName, ref string argumentType, ref bool isOutput, ref string defaultValue, ref string docText, ref List<string> inputNames, ref dynamic args, ref dynamic argList, ref dynamic returns, ref dynamic returnValue, ref List<string> outputNames, ref dynamic assignTargets, ref dynamic value, ref IEnumerator targetEnumerator, ref dynamic target, ref int targetIndex, ref string targetName, ref bool isAccessible, ref string access, CodeIDEPythonComponent component)
        {
            // With lines.Length 3, indexes 0 to 2 give 1*-7+89 = 82. Index 3 gives 89 and ends the
            // scan.
            state = ((lineIndex < lines.Length) ? 1 : 0) * -7 + 89;
            return default;
        }

        /// <summary>
        /// Selects the path-comparison variant by platform. Windows gives 787 and any other OS
        /// gives 786.
        /// </summary>
        private static bool TextReaderRem(ref int state, ref int action, ref int leaveTarget, Exception exception, ref StringComparison comparison, ref bool equal, string path1, string path2)
        {
            state = (RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? 1 : 0) * 1 + 786;
            return default;
        }

        /// <summary>
        /// Releases the held Python object and leaves with action 4.
        /// </summary>
        private static bool setCurrencyDecimalDigitsOperational(ref int state, ref int action, ref int leaveTarget, Exception exception, ref Py.GILState gil, ref PyObject pyObject, ref PyObject result, ref bool flag, CodeIDEPythonComponent component, PyObject defaultValue, IGH_PreviewArgs args)
        {
            // Dispose drops this side's reference to the Python object. It runs here, at the point
            // this step is reached in the flow.
            pyObject.Dispose();
            action = 4;
            return default;
        }

        /// <summary>
        /// Branches on whether the dynamic value is null. Null goes to 180, and anything else goes
        /// to 162.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> getImplementedClsidMetadataSectionRequestedExecutionLevelUIAccess(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<FaultCodeMachineName.viewgetDetail> details, ref string source, ref string[] sourceLines, ref dynamic ast, ref string scriptPath, ref Py.GILState gil, ref dynamic astModule, ref dynamic tree, ref dynamic body, ref IEnumerator nodeEnumerator, ref dynamic node, ref dynamic nodeName, ref string name, ref Dictionary<string, (string, string)> typeHints, ref Regex pattern, ref IEnumerator matchEnumerator, ref string hint, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> descriptions, ref bool hasHints, ref string[] lines, ref int lineIndex, ref string currentLine, ref Match match, ref int start, ref int end, ref int indent, ref int depth, ref dynamic argument, ref string argumentName, ref string argumentType, ref bool isOutput, ref string defaultValue, ref string docText, ref List<string> inputNames, ref dynamic args, ref dynamic argList, ref dynamic returns, ref dynamic returnValue, ref List<string> outputNames, ref dynamic assignTargets, ref dynamic value, ref IEnumerator targetEnumerator, ref dynamic target, ref int targetIndex, ref string targetName, ref bool isAccessible, ref string access, CodeIDEPythonComponent component)
        {
            // value is dynamic, so == null is resolved at run time against the wrapped object's
            // own equality.
            if (value == null)
            {
                state = 180;
            }
            else
            {
                state = 162;
            }
            return default;
        }

        /// <summary>
        /// Leaves the enclosing block with action 5 and continues at 619.
        /// </summary>
        private static string IsolatedStorageSecurityStategetAllLocalFiles(ref int state, ref int action, ref int leaveTarget, Exception exception, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator enumerator, ref string output, ref string line, ref string value, ref IDisposable disposable)
        {
            action = 5;
            leaveTarget = 619;
            return default;
        }

        /// <summary>
        /// Loop test over the regex match enumerator. Another match gives 1*-8+672 = 664, and the
        /// end of matches gives 672.
        /// </summary>
        private static string VTDISPATCHgetDeclaredNestedTypes(ref int state, ref int action, ref int leaveTarget, Exception exception, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator enumerator, ref string output, ref string line, ref string value, ref string name, ref string version, ref string location, ref IDisposable disposable)
        {
            state = (enumerator.MoveNext() ? 1 : 0) * -8 + 672;
            return default;
        }

        /// <summary>
        /// Turns a Python value into a managed list of its items and branches on whether the list
        /// is empty.
        /// </summary>
        private static void ModifierLetterComEventInterfaceAttribute(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<PyObject> items, ref List<object> values, ref Type elementType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object item, ref object convertedItem, PyObject pyValue, IGH_DataAccess dataAccess, int index)
        {
            // Wrapping pyValue as a PyList and calling ToList yields one PyObject per element.
            List<PyObject> list = new PyList(pyValue).ToList();
            items = list;
            // An empty list gives 289. A non-empty one gives 290, which goes on to element
            // conversion.
            state = ((items.Count == 0) ? 0 : 1) * 1 + 289;
        }

        /// <summary>
        /// Sets action 1 and returns no value.
        /// </summary>
        private static string CreationTimeUtcObjectMode(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<string> result, ref string source, ref string line, ref object lockObject, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string current, ref string[] parts, ref int index, ref string name, ref IEnumerator<string> nameEnumerator, ref string nameItem, ref IEnumerator<string> moduleEnumerator, ref string moduleItem, ref string lastItem)
        {
            action = 1;
            return default;
        }

        /// <summary>
        /// Loop test over regex matches. The state falls to 75 while matches remain and is 77 after
        /// the last one.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> IAMuiResourceTypeIdStringIntegerIds(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<FaultCodeMachineName.viewgetDetail> details, ref string source, ref string[] sourceLines, ref dynamic ast, ref string scriptPath, ref Py.GILState gil, ref dynamic astModule, ref dynamic tree, ref dynamic body, ref IEnumerator nodeEnumerator, ref dynamic node, ref dynamic nodeName, ref string name, ref Dictionary<string, (string, string)> typeHints, ref Regex pattern, ref IEnumerator matchEnumerator, ref string hint, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> descriptions, ref bool hasHints, ref string[] lines, ref int lineIndex, ref string currentLine, ref Match match, ref int start, ref int end, ref int indent, ref int depth, ref dynamic argument, ref string argumentName, ref string argumentType, ref bool isOutput, ref string defaultValue, ref string docText, ref List<string> inputNames, ref dynamic args, ref dynamic argList, ref dynamic returns, ref dynamic returnValue, ref List<string> outputNames, ref dynamic assignTargets, ref dynamic value, ref IEnumerator targetEnumerator, ref dynamic target, ref int targetIndex, ref string targetName, ref bool isAccessible, ref string access, CodeIDEPythonComponent component)
        {
            state = (matchEnumerator.MoveNext() ? 1 : 0) * -2 + 77;
            return default;
        }

        /// <summary>
        /// Releases the held disposable and leaves with action 4.
        /// </summary>
        private static bool RecentFault(ref int state, ref int action, ref int leaveTarget, Exception exception, ref string scriptPath, ref string source, ref HashSet<string> knownPaths, ref Py.GILState gil, ref dynamic sys, ref dynamic sysPath, ref dynamic site, ref dynamic sitePackages, ref IEnumerator pathEnumerator, ref dynamic pathEntry, ref IEnumerator packageEnumerator, ref dynamic packageEntry, ref string entryPath, ref IDisposable disposable, ref int count, ref string fullPath, ref bool exists, ref string stagingPath, CodeIDEPythonComponent component)
        {
            // disposable must already be set on this path. The call is made directly, with no null
            // check.
            disposable.Dispose();
            action = 4;
            return default;
        }

        /// <summary>
        /// Ends the name-handling sequence with action 0.
        /// </summary>
        private static void ExceptionObjectRemoveFullTrustAssembly(ref int state, ref int action, ref int leaveTarget, ref int dotIndex, ref string name, HashSet<string> names)
        {
            action = 0;
        }

        /// <summary>
        /// Branches on the shared StlocSIMembershipCondition member. Null leads to 338 and a set
        /// value to 339.
        /// </summary>
        private static bool BeginChildrenOpenPunctuation(ref int state, ref int action, ref int leaveTarget, Exception exception, ref string scriptPath, ref string source, ref HashSet<string> knownPaths, ref Py.GILState gil, ref dynamic sys, ref dynamic sysPath, ref dynamic site, ref dynamic sitePackages, ref IEnumerator pathEnumerator, ref dynamic pathEntry, ref IEnumerator packageEnumerator, ref dynamic packageEntry, ref string entryPath, ref IDisposable disposable, ref int count, ref string fullPath, ref bool exists, ref string stagingPath, CodeIDEPythonComponent component)
        {
            state = ((getCompatibleFrameworksSectionIsSystem.StlocSIMembershipCondition is null) ? 0 : 1) * 1 + 338;
            return default;
        }

        /// <summary>
        /// Sets action 3 and leaves the GIL state untouched.
        /// </summary>
        private static void opMultiplyIConnectionPoint(ref int state, ref int action, ref int leaveTarget, Exception exception, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            action = 3;
        }

        /// <summary>
        /// Leaves the enclosing block with action 3 and resumes at 357.
        /// </summary>
        private static bool GetRuntimeInterfaceAsIntPtrCookiePath(ref int state, ref int action, ref int leaveTarget, Exception exception, ref string scriptPath, ref string source, ref HashSet<string> knownPaths, ref Py.GILState gil, ref dynamic sys, ref dynamic sysPath, ref dynamic site, ref dynamic sitePackages, ref IEnumerator pathEnumerator, ref dynamic pathEntry, ref IEnumerator packageEnumerator, ref dynamic packageEntry, ref string entryPath, ref IDisposable disposable, ref int count, ref string fullPath, ref bool exists, ref string stagingPath, CodeIDEPythonComponent component)
        {
            action = 3;
            leaveTarget = 357;
            return default;
        }

        /// <summary>
        /// Returns the collected result list with action 0.
        /// </summary>
        private static List<string> RefreshMinimum(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<string> result, ref bool found, ref string source, ref dynamic parsed, ref IEnumerator<string> enumerator, ref string line, ref string text, ref string trimmed)
        {
            var list = result;
            action = 0;
            return list;
        }

        /// <summary>
        /// Branches on the component's pyRuntimeInfo member. Null gives 540 and a set value gives
        /// 539.
        /// </summary>
        private static void IsNestedFamilyPseudoCustomAttribute(ref int state, ref int action, ref int leaveTarget, ref NativeMethodsremoveProgressChanged closure, ref object lockObject, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            state = ((pyRuntimeInfo is null) ? 1 : 0) * 1 + 539;
        }

        /// <summary>
        /// Loop test over the string enumerator. Another item gives 1*-3+734 = 731, and the end
        /// gives 734.
        /// </summary>
        private static List<string> SecurityActionOpenDelegateOnly(ref int state, ref int action, ref int leaveTarget, Exception exception, ref object lockObject, ref string text, ref List<string> result, ref HashSet<string> seen, ref string[] parts, ref int index, ref string source, ref List<string>.Enumerator enumerator, ref string item, CodeIDEPythonComponent component)
        {
            state = (enumerator.MoveNext() ? 1 : 0) * -3 + 734;
            return default;
        }

        /// <summary>
        /// Returns the flag computed by earlier steps, with action 0.
        /// </summary>
        private static bool IsStringAttributeType(ref int state, ref int action, ref int leaveTarget, Exception exception, ref Py.GILState gil, ref PyObject pyObject, ref PyObject result, ref bool flag, CodeIDEPythonComponent component, PyObject defaultValue, IGH_PreviewArgs args)
        {
            bool value = flag;
            action = 0;
            return value;
        }

        /// <summary>
        /// Loop test over lines. The state is 709 while another line exists and 714 when the
        /// sequence is exhausted.
        /// </summary>
        private static List<string> SoapCheckEnabledGetSrcItfType(ref int state, ref int action, ref int leaveTarget, Exception exception, ref List<string> result, ref bool found, ref string source, ref dynamic parsed, ref IEnumerator<string> enumerator, ref string line, ref string text, ref string trimmed)
        {
            state = (enumerator.MoveNext() ? 1 : 0) * -5 + 714;
            return default;
        }

        /// <summary>
        /// Passes control on to state 733 without touching any locals.
        /// </summary>
        private static List<string> AllowEventSourceOverrideAddHost(ref int state, ref int action, ref int leaveTarget, Exception exception, ref object lockObject, ref string text, ref List<string> result, ref HashSet<string> seen, ref string[] parts, ref int index, ref string source, ref List<string>.Enumerator enumerator, ref string item, CodeIDEPythonComponent component)
        {
            state = 733;
            return default;
        }

        /// <summary>
        /// Sets action 3 and returns no value.
        /// </summary>
        private static string TokenAppContainerSidIsolatedStorageContainment(ref int state, ref int action, ref int leaveTarget, Exception exception, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator enumerator, ref string output, ref string line, ref string value, ref IDisposable disposable)
        {
            action = 3;
            return default;
        }

        /// <summary>
        /// Fetches one input by index and branches on whether it arrived already wrapped as a
        /// Grasshopper goo value.
        /// </summary>
        private static void getMonthGenitiveNamesTrusted(ref int state, ref int action, ref int leaveTarget, Exception exception, ref object lockObject, ref List<FaultCodeMachineName.viewgetDetail> inputDetails, ref List<FaultCodeMachineName.viewgetDetail> outputDetails, ref object[] inputValues, ref int inputCount, ref int inputIndex, ref object inputValue, ref Type gooType, ref object scriptValue, ref MethodInfo scriptValueMethod, ref object[] noArguments, ref MethodInfo valueGetter, ref object rawValue, ref Type rawType, ref object castValue, ref MethodInfo castMethod, ref object[] castArguments, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict globals, ref int outputIndex, ref bool hasResult, ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputTuple, ref int outputCount, ref int position, ref PyObject outputItem, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            object initialValue = null;
            // Clearing the value first keeps an earlier index's value from carrying into this one
            // if nothing is written.
            inputValue = initialValue;
            // The success flag of GetData is not checked. Branching depends only on the value held
            // afterwards.
            dataAccess.GetData<object>(inputIndex, ref inputValue);
            // An IGH_Goo value goes to 229 and a raw or null value goes to 230.
            state = ((inputValue is IGH_Goo) ? 0 : 1) * 1 + 229;
        }

        /// <summary>
        /// Finishes the script-run sequence with action 0.
        /// </summary>
        private static void IsVolatileGetMachineStoreForAssembly(ref int state, ref int action, ref int leaveTarget, Exception exception, ref string scriptFile, ref string scriptSource, ref Py.GILState gil, ref dynamic sys, ref dynamic sysPath, ref PyModule scope, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument, ref PyObject result, ref Exception error, CodeIDEPythonComponent component)
        {
            action = 0;
        }

        /// <summary>
        /// Compares a runtime's version against a 1.1.1 threshold.
        /// </summary>
        private static bool getConfiguredGuidUCOMIEnumMoniker(ref int state, ref int action, ref int leaveTarget, ref object lockObject, ref Version minimumVersion, ref Version version, ref string text, PyRuntimeInfo runtime)
        {
            // Version compares component by component, and a missing build counts as lower. So 1.1
            // gives 771, while 1.1.1 and 1.2 both give 772.
            state = ((version >= new Version(1, 1, 1)) ? 1 : 0) * 1 + 771;
            return default;
        }

        /// <summary>
        /// Disposes the held resource and leaves with action 1, ending the output-parsing sequence.
        /// </summary>
        private static string getCanBeCanceledGetArguments(ref int state, ref int action, ref int leaveTarget, Exception exception, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator enumerator, ref string output, ref string line, ref string value, ref string name, ref string version, ref string location, ref IDisposable disposable)
        {
            disposable.Dispose();
            action = 1;
            return default;
        }
    }
}
