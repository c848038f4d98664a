/*
 * Holds single steps of the Python script component, each a static method that does one small
 * piece of work and then reports where control goes next through the shared ref parameters
 * `state`, `flowKind` and `targetState`. The work includes making argument containers, replacing
 * an output parameter, checking a runtime's search path, scanning file names, and disposing
 * enumerators and processes. Many steps pick the next state by mapping a condition to 0 or 1,
 * multiplying by a stride and adding a base; others set `flowKind`, and sometimes `targetState`,
 * instead. Values that must outlive one step travel in ref parameters, so steps with the same
 * parameter list see each other's writes, and returned values are left at their defaults.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.ComponentModel;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using Grasshopper.GUI.Canvas;
using Rhino.Geometry;

using Microsoft.CSharp.RuntimeBinder;

using Python.Runtime;

using ParamSpec = Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit;

namespace GhostWriter
{
    /// <summary>
    /// Grasshopper component that runs Python scripts.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Gives the positional argument list and the keyword dictionary fresh, empty containers,
        /// replacing whatever those ref slots held. Later steps sharing this parameter list then
        /// fill `pyArgs` and `pyKwargs` from a known empty start. The step moves on to state 265.
        /// </summary>
        private static void CeqSerializationMonkey(ref int state, ref int flowKind, ref int targetState, System.Exception d, ref object e, ref List<ParamSpec> f, ref List<ParamSpec> g, ref object[] inputValues, ref int paramIndex, ref int valueIndex, ref object value, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject pyResult, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
{
    pyArgs = new List<PyObject>();
    pyKwargs = new PyDict();
    state = 265;
}

/// <summary>
/// Builds the result from the first runtime in `runtimes`, passing null as the second argument, and
/// sets `flowKind` to 0. The list must hold at least one entry, or the indexer throws
/// ArgumentOutOfRangeException; null would throw NullReferenceException.
/// </summary>
private static ReflectionPermissiongetAllInternalsVisible ResourceTypeIdStringSoapDuration(ref int state, ref int flowKind, ref int targetState, ref InArgCountTimerQueueTimer d, ref List<PyRuntimeInfo> runtimes, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo h, ref PyRuntimeInfo i, ref string j, IAssemblyRequestEntryGetTotalMemory k, CodeIDEPythonComponent component)
{
    var result = new ReflectionPermissiongetAllInternalsVisible(runtimes[0], null);
    flowKind = 0;
    return result;
}

/// <summary>
/// Branches on whether `pyRuntimeInfo.SysPath` is null or empty. For example, an empty SysPath
/// gives 1 * 1 + 516 = 517, while a set path gives 516.
/// </summary>
private static void TokenInformationClassSECURITYIMPERSONATIONLEVEL(ref int state, ref int flowKind, ref int targetState, ref ReflectionPermissiongetAllInternalsVisible d, ref object e, CodeIDEPythonComponent component)
{
    var next = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 516;
    state = next;
}

/// <summary>
/// Captures the current process into the shared `process` slot and moves to state 568. The
/// `NonGenericToGenericEnumeratorATTType` step, which has a matching parameter list, calls Dispose
/// on that slot, so the handle is released only if control reaches that step.
/// </summary>
private static string NumberDecimalSeparatorBinaryTrackInfo(ref int state, ref int flowKind, ref int targetState, System.Exception d, ref Process process, ref object f, ref Regex pattern, ref IEnumerator h, ref string filePath, ref string fileName, ref string k, ref System.IDisposable l)
{
    var current = Process.GetCurrentProcess();
    process = current;
    state = 568;
    string result = default;
    return result;
}

/// <summary>
/// Stores the value from `AppDomainUnloadedExceptionIsReaderLockHeld` in `FirstStrongIsolateAsAny`
/// before calling `AddedToDocument`, so code reached from that call already sees the new value.
/// Setting `flowKind` to 0 ends the step.
/// </summary>
private static void EnumConnectionsIgnore(ref int state, ref int flowKind, ref int targetState, CodeIDEPythonComponent component, GH_Document document)
{
    FirstStrongIsolateAsAny = component.AppDomainUnloadedExceptionIsReaderLockHeld();
    component.AddedToDocument(document);
    flowKind = 0;
}

/// <summary>
/// Branches on whether `text` is null, empty or whitespace only. Blank text such as "  " goes to
/// state 10; any other text goes to state 9.
/// </summary>
private static void HeaderVersionNumberlastResourceSet(ref int state, ref int flowKind, ref int targetState, string text, Dictionary<string, object> e, string f)
{
    var next = (string.IsNullOrWhiteSpace(text) ? 1 : 0) * 1 + 9;
    state = next;
}

/// <summary>
/// Does no work of its own; it sets `flowKind` to 4 and `targetState` to 624, exactly as
/// `WrappedExceptiongetApartmentState` does.
/// </summary>
private static string CreateProxyOverlapped(ref int state, ref int flowKind, ref int targetState, System.Exception d, ref List<string> e, ref string f, ref string candidate, ref object h, ref string i, ref List<string>.Enumerator listEnumerator, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
{
    flowKind = 4;
    targetState = 624;
    string result = default;
    return result;
}

        /// <summary>
        /// Tests a dynamically typed value for null through the C# runtime binder rather than a
        /// static comparison. The IsTrue call site is created again on every call. The equality
        /// site is created only when its cached field is still null and is then reused. The
        /// combined result picks state 178 for null and 160 otherwise.
        /// </summary>
        private static List<ParamSpec> SetCodeReAllocHGlobal(ref int state, ref int flowKind, ref int targetState, Exception d, ref List<ParamSpec> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Path, string Version)> r, ref Regex s, ref IEnumerator enumerator, ref string u, ref string v, ref string w, ref IDisposable disposable, ref Dictionary<string, (string Path, string Version)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object dynamicValue, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent component)
        {
            GREGORIANEnsures.NativeOffsetILAssembly = CallSite<Func<CallSite, object, bool>>.Create(
                Microsoft.CSharp.RuntimeBinder.Binder.UnaryOperation(
                    CSharpBinderFlags.None,
                    System.Linq.Expressions.ExpressionType.IsTrue,
                    typeof(CodeIDEPythonComponent),
                    new[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
            // The equality site marks its second operand as a constant because that operand is
            // always the null literal. Building the site only while the field is null means later
            // calls reuse the cached binder.
            if (GREGORIANEnsures.OtherNeutralsCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS == null)
                GREGORIANEnsures.OtherNeutralsCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS = CallSite<Func<CallSite, object, object, object>>.Create(
                    Microsoft.CSharp.RuntimeBinder.Binder.BinaryOperation(
                        CSharpBinderFlags.None,
                        System.Linq.Expressions.ExpressionType.Equal,
                        typeof(CodeIDEPythonComponent),
                        new[]
                        {
                            CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null),
                            CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.Constant, null)
                        }));
            // Routes `dynamicValue == null` through the equality site and then through the IsTrue
            // site. The runtime type of `dynamicValue` therefore decides how equality is bound,
            // and the outcome is turned into a plain bool.
            var isNull = GREGORIANEnsures.NativeOffsetILAssembly.Target(
                                GREGORIANEnsures.NativeOffsetILAssembly,
                                   GREGORIANEnsures.OtherNeutralsCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS.Target(
                                       GREGORIANEnsures.OtherNeutralsCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS,
                                       dynamicValue,
                                       null
                                   )
                                );
                                     // Uses a stride of 18. A null value gives 1 * 18 + 160 = 178;
                                     // a non-null value gives 160.
                                     var next = (isNull ? 1 : 0) * 18 + 160;
            state = next;
            List<ParamSpec> result = default;
            return result;
            }

/// <summary>
/// Sets `flowKind` to 4 and `targetState` to 701 without touching `state` or any shared data.
/// </summary>
private static List<string> StateManagerRunningStateTimerCallback(ref int state, ref int flowKind, ref int targetState, System.Exception d, ref object e, ref string f, ref List<string> g, ref System.Collections.Generic.HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent component)
{
    flowKind = 4;
    targetState = 701;
    List<string> result = default;
    return result;
}

/// <summary>
/// The condition is the constant `true`, so the formula always yields 0 * 1 + 662 = 662.
/// </summary>
private static List<string> MethodImplAttributeSerializationBinder(ref int state, ref int flowKind, ref int targetState, System.Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
{
    var next = (true ? 0 : 1) * 1 + 662;
    state = next;
    List<string> result = default;
    return result;
}

/// <summary>
/// Sets `flowKind` to 4 and `targetState` to 689; the rest of the shared state is left untouched.
/// </summary>
private static List<string> CompatibleFrameworksMetadataEntryFieldIdappendNewLine(ref int state, ref int flowKind, ref int targetState, System.Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
{
    flowKind = 4;
    targetState = 689;
    List<string> result = default;
    return result;
}

/// <summary>
/// Replaces the output parameter at `outputIndex` with a new instance of `paramType`, set up from
/// the spec at `specIndex` in `InvokeMethodgetTotalDays`. Both indexes must be in range for their
/// collections. The old parameter is unregistered first, passing true, before the new one is
/// registered at the same index. Afterwards the step moves to state 221.
/// </summary>
private static void SeekOriginHasCreationContext(ref int state, ref int flowKind, ref int targetState, ref List<ParamSpec> d, ref List<ParamSpec> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref IGH_Param j, ref int outputIndex, ref int specIndex, ref Type paramType, ref IGH_Param newParam, ref IGH_Param o, ref object p, CodeIDEPythonComponent component)
{
    component.Params.UnregisterOutputParameter(component.Params.Output[outputIndex], true);
    {
        // `Activator.CreateInstance` needs `paramType` to have a public parameterless constructor.
        // The cast throws InvalidCastException if the created object does not implement IGH_Param.
        IGH_Param created = (IGH_Param)Activator.CreateInstance(paramType);
        newParam = created;
    }
    // Both Name and NickName come from the spec's Name, so the new output's nickname always
    // matches its full name.
    newParam.Name       = component.InvokeMethodgetTotalDays[specIndex].Name;
    newParam.NickName   = component.InvokeMethodgetTotalDays[specIndex].Name;
    newParam.Description = component.InvokeMethodgetTotalDays[specIndex].Description;
    newParam.Access     = component.InvokeMethodgetTotalDays[specIndex].Access;
    // Registering at `outputIndex`, the index just vacated, keeps the new parameter in the old
    // one's position among the outputs.
    component.Params.RegisterOutputParam(newParam, outputIndex);
    state = 221;
}

/// <summary>
/// A null or empty `candidate` goes to state 591; any non-empty candidate goes to state 590.
/// </summary>
private static string GetDeclaredNestedTypeISTOREENUMFILESFLAGINCLUDEMISSINGFILES(ref int state, ref int flowKind, ref int targetState, System.Exception d, ref List<string> e, ref string f, ref string candidate, ref object h, ref string i, ref List<string>.Enumerator listEnumerator, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
{
    var next = (string.IsNullOrEmpty(candidate) ? 1 : 0) * 1 + 590;
    state = next;
    string result = default;
    return result;
}

/// <summary>
/// Branches on the access kind of the spec at `paramIndex`, with a stride of 3. An item parameter
/// goes to state 252; list, tree or any other access goes to 1 * 3 + 252 = 255.
/// </summary>
private static void GetFieldTokenComputer(ref int state, ref int flowKind, ref int targetState, System.Exception d, ref object e, ref List<ParamSpec> f, ref List<ParamSpec> g, ref object[] inputValues, ref int paramIndex, ref int valueIndex, ref object value, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject pyResult, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
{
    var next = (component.InvokeMethodgetTotalDays[paramIndex].Access != GH_ParamAccess.item ? 1 : 0) * 3 + 252;
    state = next;
}

/// <summary>
/// Sets `flowKind` to 5 with `targetState` 244; no other step here uses `flowKind` 5.
/// </summary>
private static void CLRIReferenceImplsetDigestAlgorithm(ref int state, ref int flowKind, ref int targetState, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent component)
{
    flowKind = 5;
    targetState = 244;
}

/// <summary>
/// Stores the current input value in `inputValues` at `valueIndex`, which must be within the
/// array's bounds. The step then moves to state 259.
/// </summary>
private static void PopulateObjectMembersConsistencyGuarantee(ref int state, ref int flowKind, ref int targetState, System.Exception d, ref object e, ref List<ParamSpec> f, ref List<ParamSpec> g, ref object[] inputValues, ref int paramIndex, ref int valueIndex, ref object value, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject pyResult, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
{
    inputValues[valueIndex] = value;
state = 259;
}

/// <summary>
/// Passes `GetParametersRegistryValueKind` to `StelemMulticastNotSupportedException` and sets
/// `flowKind` to 1 with `targetState` 461.
/// </summary>
private static bool IsNetFxLegacySecurityPolicyGetSortKey(ref int state, ref int flowKind, ref int targetState, System.Exception d, ref object e, ref byte[] f, ref IAssemblyRequestEntryGetTotalMemory g, ref System.Version h, ref int i, ref System.Threading.Tasks.Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref Py.GILState l, ref Rhino.RhinoDoc m, ref GH_Document n, ref PyObject o, ref Exception p, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
{
    component.StelemMulticastNotSupportedException(component.GetParametersRegistryValueKind);
    flowKind = 1;
    targetState = 461;
    bool result = default;
    return result;
}

/// <summary>
/// Sets `flowKind` to 4 and `targetState` to 183; the step has no other effect.
/// </summary>
private static List<ParamSpec> VersionResultObjectAce(ref int state, ref int flowKind, ref int targetState, System.Exception d, ref List<ParamSpec> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Path, string Version)> r, ref Regex s, ref IEnumerator enumerator, ref string u, ref string v, ref string w, ref IDisposable disposable, ref Dictionary<string, (string Path, string Version)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object dynamicValue, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent component)
{
    flowKind = 4;
    targetState = 183;
    List<ParamSpec> result = default;
    return result;
}

/// <summary>
/// Only sets `flowKind` to 0; no other ref value changes.
/// </summary>
private static void InternalRemotingServicesAllocateNamedDataSlot(ref int state, ref int flowKind, ref int targetState, ref string d, ref bool e, ref string f, CodeIDEPythonComponent component)
{
    flowKind = 0;
}

/// <summary>
/// `File.Exists` returns false instead of throwing for a null, empty or malformed path, or when
/// access is denied. All of those cases go to state 721; an existing file goes to state 720.
/// </summary>
private static PyRuntimeInfo ExternalExceptionwVarFlags(ref int state, ref int flowKind, ref int targetState, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref PyRuntimeInfo i, ref string[] j, ref PyRuntimeInfo k, ref string l, ref string candidatePath, ref Exception n, ref string o, string p, bool q, bool r)
{
    var next = (File.Exists(candidatePath) ? 0 : 1) * 1 + 720;
    state = next;
    PyRuntimeInfo result = default;
    return result;
}

/// <summary>
/// Fetches a path from `ControlBreakLogSwitch`. The mapping is reversed compared with the other
/// steps here: an empty or null path goes to state 549, and a non-empty path goes to state 550.
/// </summary>
private static void CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGRESOURCEFALLBACKCULTUREINTERNALSynchronousAsyncResult(ref int state, ref int flowKind, ref int targetState, ref string path, bool e, PyRuntimeInfo f)
{
    path = ControlBreakLogSwitch();
    var next = (string.IsNullOrEmpty(path) ? 0 : 1) * 1 + 549;
    state = next;
}

/// <summary>
/// An empty runtime list goes to state 42; a list with entries goes to 43. A null `runtimes` would
/// throw when `Count` is read.
/// </summary>
private static void setPercentGroupSeparatorAuditRuleFactory(ref int state, ref int flowKind, ref int targetState, System.Exception d, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem h, ref ToolStripMenuItem i, ref List<PyRuntimeInfo>.Enumerator j, ref PyRuntimeInfo k, ref ByteEqualityComparerInternalDecoderBestFitFallback l, CodeIDEPythonComponent component, ToolStripDropDown menu)
{
    int next = (runtimes.Count != 0 ? 1 : 0) * 1 + 42;
    state = next;
}

/// <summary>
/// Disposes the process captured by `NumberDecimalSeparatorBinaryTrackInfo` and sets `flowKind` to
/// 3. `process` must not be null at this point.
/// </summary>
private static string NonGenericToGenericEnumeratorATTType(ref int state, ref int flowKind, ref int targetState, System.Exception d, ref Process process, ref object f, ref Regex pattern, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
{
    process.Dispose();
    flowKind = 3;
    string result = default;
    return result;
}

/// <summary>
/// Checks whether the Python engine is already initialized, with a stride of 6. An initialized
/// engine goes to state 518; otherwise the step goes to state 512.
/// </summary>
private static void TaskSchedulerTplEtwProvider(ref int state, ref int flowKind, ref int targetState, ref ReflectionPermissiongetAllInternalsVisible d, ref object e, CodeIDEPythonComponent component)
{
   int next = (PythonEngine.IsInitialized ? 1 : 0) * 6 + 512;
    state = next;
}

/// <summary>
/// `Marshal.PtrToStringAnsi` reads a null-terminated ANSI string and returns null for a zero
/// pointer. Both a null and an empty result go to state 561 (1 * 7 + 554); any other text goes to
/// state 554.
/// </summary>
private static string CancellationTokenRegistrationStaticMethodOnly(ref int state, ref int flowKind, ref int targetState, System.Exception d, ref uint e, ref uint f, ref nint nativeString, ref string text, ref string i, ref object j, ref string k)
{
    var converted = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(nativeString);
    text = converted;
    var next = (string.IsNullOrEmpty(text) ? 1 : 0) * 7 + 554;
    state = next;
    string result = default;
    return result;
}

/// <summary>
/// Strips the directory from `filePath` before matching, so the pattern sees only the name. For
/// example, "C:\dir\lib.dll" is tested as "lib.dll". A match goes to state 572; no match goes to
/// 573.
/// </summary>
private static string InitLocalssetPrivateBinPath(ref int state, ref int flowKind, ref int targetState, System.Exception d, ref Process process, ref object f, ref Regex pattern, ref IEnumerator h, ref string filePath, ref string fileName, ref string k, ref System.IDisposable l)
{
    fileName = Path.GetFileName(filePath);
    int next = (pattern.IsMatch(fileName) ? 0 : 1) * 1 + 572;
    state = next;
    string result = default;
    return result;
}

/// <summary>
/// Sets `flowKind` to 4 and `targetState` to 686, and nothing else.
/// </summary>
private static List<string> getUnmanagedCodeRevokeObjectParam(ref int state, ref int flowKind, ref int targetState, System.Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
{
    flowKind = 4;
    targetState = 686;
    List<string> result = default;
    return result;
}

/// <summary>
/// A non-null Python result goes to state 281; a null result goes to state 282.
/// </summary>
private static void ReturnValueMaxBinaryLength(ref int state, ref int flowKind, ref int targetState, System.Exception d, ref object e, ref List<ParamSpec> f, ref List<ParamSpec> g, ref object[] inputValues, ref int paramIndex, ref int valueIndex, ref object value, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject pyResult, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
{
    var next = (pyResult != null ? 0 : 1) * 1 + 281;
    state = next;
}

/// <summary>
/// Disposes the shared List&lt;string&gt;.Enumerator through its ref slot, so the copy that the
/// other steps advanced is the one released. The step then sets `flowKind` to 3.
/// </summary>
private static string getLevelResWFile(ref int state, ref int flowKind, ref int targetState, System.Exception d, ref List<string> e, ref string f, ref string candidate, ref object h, ref string i, ref List<string>.Enumerator listEnumerator, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
{
    listEnumerator.Dispose();
    flowKind = 3;
    string result = default;
    return result;
}

/// <summary>
/// Calls Dispose on the `disposable` slot that `IntPtrTypeInfoUnregisterDynamicProperty` fills, and
/// sets `flowKind` to 3. The slot must be non-null here.
/// </summary>
private static List<ParamSpec> EnvironmentPermissionLoadPolicyLevelFromFile(ref int state, ref int flowKind, ref int targetState, System.Exception d, ref List<ParamSpec> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Path, string Version)> r, ref Regex s, ref IEnumerator enumerator, ref string u, ref string v, ref string w, ref IDisposable disposable, ref Dictionary<string, (string Path, string Version)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object dynamicValue, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent component)
{
    disposable.Dispose();
    flowKind = 3;
    List<ParamSpec> result = default;
    return result;
}

/// <summary>
/// Sets `flowKind` to 4 and `targetState` to 624, just like `CreateProxyOverlapped`.
/// </summary>
private static string WrappedExceptiongetApartmentState(ref int state, ref int flowKind, ref int targetState, System.Exception d, ref List<string> e, ref string f, ref string candidate, ref object h, ref string i, ref List<string>.Enumerator listEnumerator, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
{
    flowKind = 4;
    targetState = 624;
    string result = default;
    return result;
}

/// <summary>
/// Checks `BinderSpinCount` with a stride of 2. A null value goes to state 522; a set value goes to
/// state 520.
/// </summary>
private static void OSVERSIONINFOEXgetDeclaredNestedTypesd(ref int state, ref int flowKind, ref int targetState, ref ReflectionPermissiongetAllInternalsVisible d, ref object e, CodeIDEPythonComponent component)
{
    var next=(component.BinderSpinCount   == null ? 1 : 0) * 2 + 520;
    state = next;
}

/// <summary>
/// The `as` cast gives null when the enumerator does not implement IDisposable, so only disposable
/// enumerators are stored for later disposal. Non-null goes to state 77; null goes to state 78.
/// </summary>
private static List<ParamSpec> IntPtrTypeInfoUnregisterDynamicProperty(ref int state, ref int flowKind, ref int targetState, System.Exception d, ref List<ParamSpec> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Path, string Version)> r, ref Regex s, ref IEnumerator enumerator, ref string u, ref string v, ref string w, ref IDisposable disposable, ref Dictionary<string, (string Path, string Version)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object dynamicValue, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent component)
{
    disposable = enumerator as IDisposable;
    int next = (disposable != null ? 0 : 1) * 1 + 77;
    state = next;
    List<ParamSpec> result = default;
    return result;
}

/// <summary>
/// Reads the enumerator's current path, which is meaningful only after a MoveNext call that
/// returned true. It then asks `setKeyStoresetPermissionSet` to build a runtime for that path, with
/// `includeAll` and false, and any error text comes back through `error`. A null runtime goes to
/// state 529; a valid runtime goes to 527.
/// </summary>
private static List<PyRuntimeInfo> OtherArraygetRandomlyGenerated(ref int state, ref int flowKind, ref int targetState, System.Exception d, ref bool includeAll, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator pathEnumerator, ref string path, ref string error, ref PyRuntimeInfo runtime, ref string k, CodeIDEPythonComponent component)
{
    path = pathEnumerator.Current;
    runtime = component.setKeyStoresetPermissionSet(path, includeAll, out error, false);
    var next = (runtime == null ? 1 : 0) * 2 + 527;
    state = next;
    List<PyRuntimeInfo> result = default;
    return result;
}

/// <summary>
/// Marks `found` as true and sets `flowKind` to 3 with `targetState` 476. The bool that is returned
/// stays false, so callers must read `found`, not the return value.
/// </summary>
private static bool OrdinalIgnoreCaseIterator(ref int state, ref int flowKind, ref int targetState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref Microsoft.CodeAnalysis.SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap h, ref IEnumerator<string> i, ref string j, ref string k, ref bool found, CodeIDEPythonComponent component)
{
    bool value = true;
    found = value;
    flowKind = 3;
    targetState = 476;
    bool result = default;
    return result;
}

/// <summary>
/// Restores the saved file content first and the dependencies second, and only then sets
/// `WritesetUsageAllowed` to true. If either restore throws, the flag keeps its previous value.
/// Setting `flowKind` to 0 ends the step.
/// </summary>
private static void ApplicationTrustTransformMetadata(ref int state, ref int flowKind, ref int targetState, ref object d, CodeIDEPythonComponent component)
{
    component.RestoreDeserialisedFileContent();
    component.RestoreDependencies();
    component.WritesetUsageAllowed = true;
    flowKind = 0;
}
    }
}
