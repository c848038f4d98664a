/*
 * Runs a Python-scripted Grasshopper component as a set of small static steps that share their
 * working data through ref parameters. Each step either writes the number of the next step into
 * state, or sets exitKind and sometimes resumeState, and then returns; the caller picks the next
 * step from those values. The steps cover finding Python runtimes and their DLLs, taking the
 * Python GIL, turning input values into Python objects, reading import aliases from regex matches,
 * invoking Python callables, and reading or writing the script file. Most steps return a default
 * value and pass their real output back through a ref parameter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

using Grasshopper.Kernel;
using GH_IO.Serialization;

using GhostWriter.src.MDPOLICYCREATESECRET.ConfigurationFilegetUserDomainName;
using GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Passes value back through selected rather than through the return value, which is always
        /// null here. It then sets exitKind to 4 and resumeState to 684, so the caller can pick up
        /// again at step 684.
        /// </summary>
        private static string DidNotExistCollect(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string value, ref string selected, ref string o, ref IDisposable p) { string current = value; selected = current; exitKind = 4; resumeState = 684; string result = default; return result; }

        /// <summary>
        /// Starts runtime discovery. It records whether the process is on Windows, sets runtimes to
        /// a new empty list for later steps to fill, and stores an enumerator over the candidate
        /// strings from ResourceFallbackCultureIsCreated. List&lt;string&gt;.Enumerator is a
        /// struct, so later steps must advance the stored candidates through its ref and not a
        /// copy, or the position is lost. Step 561 follows.
        /// </summary>
        private static List<PyRuntimeInfo> SafeArrayAsSystemArrayStobj(ref int state, ref int exitKind, ref int resumeState, Exception error, ref bool isWindows, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator candidates, ref string i, ref string j, ref PyRuntimeInfo k, ref string l, CodeIDEPythonComponent component) { bool windows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows); isWindows = windows; List<PyRuntimeInfo> found = new(); runtimes = found; List<string>.Enumerator enumerator = component.ResourceFallbackCultureIsCreated().GetEnumerator(); candidates = enumerator; state = 561; List<PyRuntimeInfo> result = default; return result; }

        /// <summary>
        /// Joins runtime.PythonLib and runtime.VersionDll into libraryDllPath for later steps to
        /// use. The existence check is made on dllPath as it is on entry. Worked branch: if the
        /// file exists, branch is 0 and state becomes 753; if it does not, branch is 1 and state
        /// becomes 754.
        /// </summary>
        private static PyRuntimeInfo getPayloadNamesGetConstructor(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo runtime, ref string dllPath, ref string libraryDllPath, ref Exception p, ref string q, string r, bool s, bool t) { string combined = Path.Combine(runtime.PythonLib, runtime.VersionDll); libraryDllPath = combined; int branch; if (File.Exists(dllPath)) branch = 0; else branch = 1; int next = branch * 1 + 753; state = next; PyRuntimeInfo result = default; return result; }

        /// <summary>
        /// Writes the script file into the folder from GetScriptFolderPath, using the component's
        /// identifier, and then sets exitKind 0. Any exception from the write leaves this step
        /// before exitKind is set.
        /// </summary>
        private static void ValueAtReturnModeInvalidEscape(ref int state, ref int exitKind, ref int resumeState, ref object scratch, CodeIDEPythonComponent component) { component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier); exitKind = 0; }

        /// <summary>
        /// Sets names to a new empty list before the branch, so it exists on both paths. If
        /// StrongNameKeyInstallChangeExtension.ReadArrayValues is null, state becomes 108;
        /// otherwise it becomes 109.
        /// </summary>
        private static List<DependentOSDataThreadPriority> ChunkNumberIsEntered(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<DependentOSDataThreadPriority> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Module, string Name)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Module, string Name)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> names, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { List<string> created = new(); names = created; int branch; if (StrongNameKeyInstallChangeExtension.ReadArrayValues == null) branch = 0; else branch = 1; int next = branch * 1 + 108; state = next; List<DependentOSDataThreadPriority> result = default; return result; }

        /// <summary>
        /// Reads the enumerator's current path, so MoveNext must already have returned true.
        /// Because the multiplier is 22, the two targets are 22 apart: an existing directory gives
        /// 0*22+633 = 633, and a missing one gives 1*22+633 = 655.
        /// </summary>
        private static string RegisterForFullGCNotificationSetImplementationFlags(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator pathEnumerator, ref string currentPath, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t) { string path = pathEnumerator.Current; currentPath = path; int branch; if (Directory.Exists(currentPath)) branch = 0; else branch = 1; int next = branch * 22 + 633; state = next; string result = default; return result; }

        /// <summary>
        /// Adds exactly one entry to pyArgs for each index, so positions stay matched to the input
        /// slots. An input with no value becomes PyObject.None instead of being skipped. After the
        /// add, control goes to step 249.
        /// </summary>
        private static void ContractRuntimeIgnoredAttributeDelta(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object e, ref List<DependentOSDataThreadPriority> f, ref List<DependentOSDataThreadPriority> g, ref object[] values, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> pyArgs, ref PyDict y, ref int index, ref bool hasValue, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) { pyArgs.Add(hasValue ? ConverterExtension.ToPython(values[index]) : PyObject.None); state = 249; }

        /// <summary>
        /// Only sets exitKind to 4. It leaves state and resumeState as they were.
        /// </summary>
        private static void SetPublicKeyBrowserForward(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object e, ref List<DependentOSDataThreadPriority> f, ref List<DependentOSDataThreadPriority> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) { exitKind = 4; }

        /// <summary>
        /// Builds a zero-length char array and keeps it, boxed, in buffer. It sets text to a string
        /// made from that array, so text ends up as a zero-length string. Step 744 follows.
        /// </summary>
        private static PyRuntimeInfo getAssemblyRequestSectionIsInvalid(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object buffer, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string text, string r, bool s, bool t) { ref string target = ref text; char[] chars = new char[0]; object boxed = chars; buffer = boxed; target = new(chars); state = 744; PyRuntimeInfo result = default; return result; }

        /// <summary>
        /// Disposes the object held in disposable and then sets exitKind 4. If disposable were
        /// null, Dispose would throw a NullReferenceException before exitKind is set.
        /// </summary>
        private static List<DependentOSDataThreadPriority> SetApartmentStateFirstFullWeek(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<DependentOSDataThreadPriority> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Module, string Name)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable disposable, ref Dictionary<string, (string Module, string Name)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { disposable.Dispose(); exitKind = 4; List<DependentOSDataThreadPriority> result = default; return result; }

        /// <summary>
        /// Takes the Python global interpreter lock with Py.GIL and keeps the returned state in
        /// gil. Python.NET objects must only be touched while this lock is held, and disposing gil
        /// later releases it. Step 449 follows.
        /// </summary>
        private static void EnterprisegetIsRightToLeft(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Py.GILState gil, CodeIDEPythonComponent f) { Py.GILState acquired = Py.GIL(); gil = acquired; state = 449; }

        /// <summary>
        /// Releases whatever disposable holds and ends with exitKind 3, leaving state unchanged.
        /// </summary>
        private static string GuidTimeZoneInfoResult(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable disposable) { disposable.Dispose(); exitKind = 3; string result = default; return result; }

        /// <summary>
        /// Sets exitKind 1 and records 653 as the step to resume from.
        /// </summary>
        private static string InstallerReferenceHostSecurityManagerOptions(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t) { exitKind = 1; resumeState = 653; string result = default; return result; }

        /// <summary>
        /// Always returns false with exitKind 0, no matter what runtime holds.
        /// </summary>
        private static bool CreateMessageSinksetCurrencyDecimalDigits(ref int state, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component, PyRuntimeInfo runtime) { bool result = false; exitKind = 0; return result; }

        /// <summary>
        /// Returns the whole text of the file at filePath, read in one call. A missing or
        /// unreadable file makes File.ReadAllText throw, and then exitKind is not set.
        /// </summary>
        private static string DateTimeOffsetgetUseNewMaxArraySize(ref int state, ref int exitKind, ref int resumeState, ref object scratch, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string filePath, CodeIDEPythonComponent m) { string content = File.ReadAllText(filePath); exitKind = 0; return content; }

        /// <summary>
        /// The method is static, so pyExePath and pyRuntimeInfo must be static members shared by
        /// every instance. Copying PythonExe here changes the executable path for all of them. This
        /// step ignores selection and ends with exitKind 0.
        /// </summary>
        private static void WindowsAccountNameSoapNegativeInteger(ref int state, ref int exitKind, ref int resumeState, ref AppDomainEvidenceFactorysetCurrencyDecimalSeparator selection, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g) { pyExePath = pyRuntimeInfo.PythonExe; exitKind = 0; }

        /// <summary>
        /// Runs the component's BeforeSolveInstance hook, then sets exitKind 1 and resume step 225.
        /// </summary>
        private static void getAMDesignatorSetAppDomainPolicy(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent component) { component.BeforeSolveInstance(); exitKind = 1; resumeState = 225; }

        /// <summary>
        /// Sets exitKind 5 and resume step 618 without changing state.
        /// </summary>
        private static string EnumFieldsTraceLoggingTypeInfo(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m) { exitKind = 5; resumeState = 618; string result = default; return result; }

        /// <summary>
        /// Sets exitKind 4 and returns the default value false.
        /// </summary>
        private static bool getUnrestrictedDoubleQuote(ref int state, ref int exitKind, ref int resumeState, Exception error, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n) { exitKind = 4; bool result = default; return result; }

        /// <summary>
        /// Sets exitKind 4 with resume step 474.
        /// </summary>
        private static void FormatterReadWriteTask(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p) { exitKind = 4; resumeState = 474; }

        /// <summary>
        /// Checks the shared runtime's Python executable path. A null, empty or all-whitespace path
        /// gives state 365; any other path gives 366.
        /// </summary>
        private static string XmlDeclAssemblyBuilder(ref int state, ref int exitKind, ref int resumeState, ref object scratch, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m) { int branch; if (string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe)) branch = 0; else branch = 1; int next = branch * 1 + 365; state = next; string result = default; return result; }

        /// <summary>
        /// Branches on whether a GIL state was stored. When gil is non-null, state becomes 470;
        /// when it is null, state becomes 471.
        /// </summary>
        private static void AsyncFlowControlsetWriteTimeout(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string e, ref string f, ref Py.GILState gil, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p) { int branch; if (gil != null) branch = 0; else branch = 1; int next = branch * 1 + 470; state = next; }

        /// <summary>
        /// The multiplier of 2 puts the targets two apart. When
        /// InteropXmlElementEntryPropertyAttributes is set, state becomes 422; when it is null,
        /// state becomes 424.
        /// </summary>
        private static bool getKeyDataUnicode(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent component, PyObject k, IGH_PreviewArgs l) { int branch; if (component.InteropXmlElementEntryPropertyAttributes != null) branch = 0; else branch = 1; int next = branch * 2 + 422; state = next; bool result = default; return result; }

        /// <summary>
        /// The condition is inverted here, so a missing value gives the higher number. A null or
        /// empty PythonDllPath gives 1*1+774 = 775, and a present one gives 774.
        /// </summary>
        private static bool CreateKeyExchangecoreNewLine(ref int state, ref int exitKind, ref int resumeState, ref object scratch, ref Version e, ref Version f, ref string g, PyRuntimeInfo runtime) { int next = (string.IsNullOrEmpty(runtime.PythonDllPath) ? 1 : 0) * 1 + 774; state = next; bool result = default; return result; }

        /// <summary>
        /// Tests whether item is already in items, which is a linear search over the list. A match
        /// gives state 714, and a new item gives 713.
        /// </summary>
        private static List<string> GetApplicationComponentManifestRsaFull(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> items, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string item, ref string l, ref string m) { int next = (items.Contains(item) ? 1 : 0) * 1 + 713; state = next; List<string> result = default; return result; }

        /// <summary>
        /// Moves straight on to step 506.
        /// </summary>
        private static bool getEncodingNameHomePhone(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string e, ref object f, ref HashSet<string> g, ref ProcessorArchitectureChars i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n) { state = 506; bool result = default; return result; }

        /// <summary>
        /// Reads the current regex match, so the enumerator must already be on a match. Groups 1, 2
        /// and 3 become alias, module and name. Writing through the indexer means a repeated alias
        /// replaces the earlier entry, so the last match wins. The enumerator is then advanced:
        /// another match gives 1*-2+80 = 78, and no more matches give 80.
        /// </summary>
        private static List<DependentOSDataThreadPriority> ObjectWithMapTypedAssemIdFileLocation(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<DependentOSDataThreadPriority> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Module, string Name)> aliases, ref Regex t, ref IEnumerator matches, ref string alias, ref string module, ref string name, ref IDisposable y, ref Dictionary<string, (string Module, string Name)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { Match match = (Match)matches.Current; string aliasValue = match.Groups[1].Value; alias = aliasValue; string moduleValue = match.Groups[2].Value; module = moduleValue; string nameValue = match.Groups[3].Value; name = nameValue; aliases[alias] = (module, name); int next = (matches.MoveNext() ? 1 : 0) * -2 + 80; state = next; List<DependentOSDataThreadPriority> result = default; return result; }

        /// <summary>
        /// Sets flag to true, then sets exitKind 5 and resume step 512.
        /// </summary>
        private static bool DemandedRenewing(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string e, ref object f, ref HashSet<string> g, ref ProcessorArchitectureChars i, ref IEnumerator<string> j, ref string k, ref string l, ref bool flag, CodeIDEPythonComponent n) { bool value = true; flag = value; exitKind = 5; resumeState = 512; bool result = default; return result; }

        /// <summary>
        /// Clears pyObject before the comparison, so the comparison always sees null. Branch is
        /// therefore 0, and state becomes 405.
        /// </summary>
        private static bool getAllowMultipleQueueUserWorkItem(ref int state, ref int exitKind, ref int resumeState, Exception error, ref PyObject pyObject, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n) { PyObject cleared = null; pyObject = cleared; int branch; if (pyObject == (PyObject)null) branch = 0; else branch = 1; int next = branch * 1 + 405; state = next; bool result = default; return result; }

        /// <summary>
        /// Advances the runtime enumerator through its ref so the caller's copy moves too. Another
        /// runtime gives 1*-2+52 = 50, and the end of the list gives 52.
        /// </summary>
        private static void URIObjectName(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem i, ref ToolStripMenuItem j, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo l, ref GetInteropTypeFromXmlElementsetAsDate m, CodeIDEPythonComponent n, ToolStripDropDown o) { int next = (runtimeEnumerator.MoveNext() ? 1 : 0) * -2 + 52; state = next; }

        /// <summary>
        /// Writes dllPath into runtime.PythonDllPath. Because runtime is passed by ref, the caller
        /// sees the change even if PyRuntimeInfo is a value type. Step 757 follows.
        /// </summary>
        private static PyRuntimeInfo IsSystemAclCanonicalCMSHASHTRANSFORMMANIFESTINVARIANT(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo runtime, ref string dllPath, ref string o, ref Exception p, ref string q, string r, bool s, bool t) { runtime.PythonDllPath = dllPath; state = 757; PyRuntimeInfo result = default; return result; }

        /// <summary>
        /// Tests the loop bound over parts. While index is below parts.Length, state becomes
        /// 1*-7+92 = 85; once the end is reached, it becomes 92.
        /// </summary>
        private static List<DependentOSDataThreadPriority> LocalSystemSidgetIsNull(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<DependentOSDataThreadPriority> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Module, string Name)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Module, string Name)> z, ref bool aa, ref string[] parts, ref int index, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { int next = (index < parts.Length ? 1 : 0) * -7 + 92; state = next; List<DependentOSDataThreadPriority> result = default; return result; }

        /// <summary>
        /// Only sets exitKind 4.
        /// </summary>
        private static List<DependentOSDataThreadPriority> getExceptionFallbackAssertFilters(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<DependentOSDataThreadPriority> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Module, string Name)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Module, string Name)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { exitKind = 4; List<DependentOSDataThreadPriority> result = default; return result; }

        /// <summary>
        /// Checks the stored format version. Version 1 gives state 484, and any other value gives
        /// 483.
        /// </summary>
        private static bool SetResultServerSecurity(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object e, ref byte[] f, ref UnmanagedTypeCODEBASEURL g, ref Version i, ref int formatVersion, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t) { int next = (formatVersion == 1 ? 1 : 0) * 1 + 483; state = next; bool result = default; return result; }

        /// <summary>
        /// Ends at once with exitKind 0 and leaves its other inputs as they are.
        /// </summary>
        private static void getCreationOptionsReadLinesIterator(ref int state, ref int exitKind, ref int resumeState, string d, Dictionary<string, object> e, string f) { exitKind = 0; }

        /// <summary>
        /// Creates a new holder object and stores selection in it, so later steps can reach the
        /// chosen entry. It then fetches the available runtimes from the component. An empty list
        /// gives state 570, and a non-empty one gives 571.
        /// </summary>
        private static AppDomainEvidenceFactorysetCurrencyDecimalSeparator ComEventsInfoPredicate(ref int state, ref int exitKind, ref int resumeState, ref getDefaultBindergetIsMemberRef closure, ref List<PyRuntimeInfo> runtimes, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo i, ref PyRuntimeInfo j, ref DefaultInterpolatedStringHandler k, ref string l, ref DefaultInterpolatedStringHandler m, UnmanagedTypeCODEBASEURL selection, CodeIDEPythonComponent component) { getDefaultBindergetIsMemberRef created = new getDefaultBindergetIsMemberRef(); closure = created; closure.ExpiredIMembershipCondition = selection; List<PyRuntimeInfo> found = component.ConcurrentExclusiveSchedulerPairIsInherited(); runtimes = found; int branch; if (runtimes.Count == 0) branch = 0; else branch = 1; int next = branch * 1 + 570; state = next; AppDomainEvidenceFactorysetCurrencyDecimalSeparator result = default; return result; }

        /// <summary>
        /// Disposes the runtime enumerator when the loop ends and sets exitKind 1.
        /// </summary>
        private static void GetMaxByteCountContainerInherit(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem i, ref ToolStripMenuItem j, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo l, ref GetInteropTypeFromXmlElementsetAsDate m, CodeIDEPythonComponent n, ToolStripDropDown o) { runtimeEnumerator.Dispose(); exitKind = 1; }

        /// <summary>
        /// Calls the Python callable with argument as its single positional argument and keeps the
        /// result in returned. If the Python code raises, Python.NET throws a PythonException, and
        /// returned is not set. Step 428 follows.
        /// </summary>
        private static bool getCultureInfoVTPTR(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Py.GILState e, ref PyObject argument, ref PyObject returned, ref bool i, CodeIDEPythonComponent j, PyObject callable, IGH_PreviewArgs l) { PyObject value = callable.Invoke(new PyObject[] { argument, }); returned = value; state = 428; bool result = default; return result; }

        /// <summary>
        /// Moves straight on to step 465.
        /// </summary>
        private static void getCerIsContextful(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p) { state = 465; }

        /// <summary>
        /// Moves straight on to step 486.
        /// </summary>
        private static bool BytesUnknownCurrentState(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object e, ref byte[] f, ref UnmanagedTypeCODEBASEURL g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t) { state = 486; bool result = default; return result; }

        /// <summary>
        /// Sets exitKind 1 and resume step 722, returning null.
        /// </summary>
        private static List<string> RevertDenyFamily(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m) { exitKind = 1; resumeState = 722; List<string> result = default; return result; }
    }
}
