/*
 * Runs one part of the Python component's work as a numbered state machine made of single-step
 * routines. The steps cover resolving a parent folder, trimming and checking file paths, splitting
 * interpreter output into lines, comparing versions, converting preview arguments for Python and
 * writing an empty output list. Each step receives the machine's working variables by reference,
 * does one small action, and reports where control goes through three counters: nextState names
 * the following step, exitKind signals leaving with a given kind, and resumeState, set beside some
 * exit kinds, holds a step number. Two-way branches turn a condition into 0 or 1, scale it and add
 * an offset, so the caller must keep the variables alive and dispatch on the returned numbers.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Microsoft.CSharp;
using Python.Runtime;
using Rhino;
using Rhino.NodeInCode;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Resolves the absolute path of the folder that holds the path in
        /// component.TypeLibExporterFlagsgetZone, so "C:\a\b.py" yields "C:\a", then sets exitKind
        /// to 0 to leave the machine with that string. The stored path must have a parent, because
        /// Directory.GetParent returns null for a root such as "C:\" and FullName is read without a
        /// check.
        /// </summary>
        private static string JResourceManagerCreatingResourceSet(ref int nextState, ref int exitKind, ref int resumeState, ref object d, CodeIDEPythonComponent component) { string parentDir = Directory.GetParent(component.TypeLibExporterFlagsgetZone).FullName; exitKind = 0; return parentDir; }
        /// <summary>
        /// Enumerators from non-generic IEnumerable need not be disposable, so the cast is tested
        /// before use and the result is kept in enumeratorDisposable for the disposal step. A
        /// disposable enumerator gives (0*1)+351 = 351, the step that disposes it; any other
        /// enumerator gives (1*1)+351 = 352, which skips disposal.
        /// </summary>
        private static bool setCapacitysetLeaseTime(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator enumerator, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable enumeratorDisposable, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) { IDisposable disposable = enumerator as IDisposable; enumeratorDisposable = disposable; nextState = ((enumeratorDisposable != null ? 0 : 1) * 1 + 351); return default; }
        /// <summary>
        /// Only sets exitKind to 0 to leave the machine; every by-ref variable, including the lock
        /// state and the exception slots, is passed through unchanged.
        /// </summary>
        private static void HexNumberEnsureCurrentThreadHasQueue(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref Grasshopper.Kernel.GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p) { exitKind = 0; }
        /// <summary>
        /// Runs a cached dynamic call site by passing the site itself and dynamicTarget to its
        /// Target delegate, as the runtime binder requires, and keeps the value in dynamicResult
        /// for later steps. It then branches on whether
        /// Tagsencoding.HideSchedulerContractPublicPropertyNameAttribute is still null: null goes
        /// to step 130, a set value goes to step 131.
        /// </summary>
        private static List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> IMembershipConditiongetTextInfo(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string dir, string cap)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string dir, string cap)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object dynamicTarget, ref object ar, ref object dynamicResult, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { object result = Tagsencoding.ConsoleColorHome.Target.Invoke((CallSite)Tagsencoding.ConsoleColorHome, dynamicTarget); dynamicResult = result; nextState = ((Tagsencoding.HideSchedulerContractPublicPropertyNameAttribute == null ? 0 : 1) * 1 + 130); return default; }
        /// <summary>
        /// Picks the next step from flag alone: true gives 1+580 = 581 and false gives 580. The
        /// string and the runtime-info arguments are not read here.
        /// </summary>
        private static void getEndOffsetISerializationRootObject(ref int nextState, ref int exitKind, ref int resumeState, ref string d, bool flag, CodeIDEPythonComponent.PyRuntimeInfo f) { nextState = ((flag ? 1 : 0) * 1 + 580); }
        /// <summary>
        /// Clears the static pythonReadyThisSolve flag, so code reading it later in the same solve
        /// sees Python as not ready, then moves on to step 204. The exception argument does not
        /// change the outcome; every call takes the same path.
        /// </summary>
        private static void CharUnknownLowDocType(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m) { pythonReadyThisSolve = false; nextState = 204; }
        /// <summary>
        /// Branches on whether the component already holds a value in ActorGetNamedDataSlot: null
        /// leads to step 517 and any stored value to 518. The returned bool is only a placeholder;
        /// the real decision travels through nextState.
        /// </summary>
        private static bool TokenSandBoxInertGetImplTypeCustData(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo e) { nextState = ((component.ActorGetNamedDataSlot == null ? 0 : 1) * 1 + 517); return default; }
        /// <summary>
        /// Disposes the converted preview arguments, releasing the Python object created for them,
        /// then leaves with exitKind 3. pyArgs must be non-null here, since the cast and Dispose
        /// call are not guarded.
        /// </summary>
        private static bool BaseChannelWithPropertiesIFormatterConverter(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref Py.GILState e, ref PyObject pyArgs, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l) { ((IDisposable)pyArgs).Dispose(); exitKind = 3; return default; }
        /// <summary>
        /// Ends the machine with exitKind 0 and a null result; the dictionary held in d is not
        /// returned by this step.
        /// </summary>
        private static Dictionary<string, object> SwapMethodBodygetEnd(ref int nextState, ref int exitKind, ref int resumeState, ref Dictionary<string, object> d, ref object e) { exitKind = 0; return null; }
        /// <summary>
        /// Continues at step 245 when condition is true and at 246 when it is false.
        /// </summary>
        private static void IEnumReferenceIdentityExportParameters(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> f, ref List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool condition, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) { nextState = ((condition ? 0 : 1) * 1 + 245); }
        /// <summary>
        /// Leaves with exitKind 0 and a false result, without looking at the lock state or the
        /// Python objects passed in.
        /// </summary>
        private static bool DictionaryKeyEnumeratorTextWriter(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l) { exitKind = 0; return false; }
        /// <summary>
        /// Leaves with exitKind 0, returning whatever earlier steps stored in result.
        /// </summary>
        private static bool APPXFLAGSAPPXMODELrule(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool result, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l) { exitKind = 0; return result; }
        /// <summary>
        /// Whitespace is trimmed before double quotes, so ` "C:\x.py" ` becomes `C:\x.py`, while
        /// spaces inside the quotes survive. An existing file leads to 688 and a missing one to
        /// 1*9+688 = 697. Trimming in the other order would leave the quotes in place whenever
        /// spaces surround them.
        /// </summary>
        private static List<string> FixedAddressValueTypeAttributeVTARRAY(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string path) { string trimmed = path.Trim().Trim(new char[] { '"' }); path = trimmed; nextState = ((File.Exists(path) ? 0 : 1) * 9 + 688); return default; }
        /// <summary>
        /// Performs the same disposability test as the 351/352 step but for the enumerator in this
        /// list-building routine: a disposable enumerator goes to 122 for disposal, any other to
        /// 123.
        /// </summary>
        private static List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> GenericSecurityDescriptorRsa(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string dir, string cap)> s, ref Regex t, ref System.Collections.IEnumerator enumerator, ref string v, ref string w, ref string x, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string dir, string cap)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { IDisposable disposable = enumerator as IDisposable; enumeratorDisposable = disposable; nextState = ((enumeratorDisposable != null ? 0 : 1) * 1 + 122); return default; }
        /// <summary>
        /// Starts a fresh empty list in entries, so each pass collects its own items, then branches
        /// on Tagsencoding.getIsWriterLockHeldDeleteSubKey: null goes to 105, a set value to 106.
        /// </summary>
        private static List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> FilterOffsetConstructorReturnMessage(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string dir, string cap)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string dir, string cap)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> entries, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { List<string> list = new List<string>(); entries = list; nextState = ((Tagsencoding.getIsWriterLockHeldDeleteSubKey == null ? 0 : 1) * 1 + 105); return default; }
        /// <summary>
        /// Null or empty value gives 1*2+625 = 627; any text, even whitespace only, gives 625.
        /// </summary>
        private static string getResourcesStoreTransactionOperation(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref List<string> e, ref string f, ref string value, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t) { nextState = ((string.IsNullOrEmpty(value) ? 1 : 0) * 2 + 625); return default; }
        /// <summary>
        /// Stores the read settings on the component before leaving, so the value is in place when
        /// control comes back. The step exits with kind 5 and records 482 as the step to continue
        /// from.
        /// </summary>
        private static bool addTypeResolvePadRight(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref byte[] f, ref setKeyPasswordByteCapacity settings, ref System.Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref PyObject q, ref Exception r, CodeIDEPythonComponent component, GH_IReader reader) { component.ActorGetNamedDataSlot = settings; exitKind = 5; resumeState = 482; return default; }
        /// <summary>
        /// Leaves with exitKind 4 and records 719 in resumeState; no variable is changed.
        /// </summary>
        private static List<string> getCustomErrorsModeUnknownToken(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m) { exitKind = 4; resumeState = 719; return default; }
        /// <summary>
        /// Splits the captured output on '\n' and maps every piece through a shared static delegate
        /// before storing the array in lines. Fewer than 9 entries leads to 744, 9 or more to 745.
        /// Text ending in a newline adds one empty last entry, so "a\nb\n" makes 3 entries and
        /// output with 8 newlines makes 9.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo ResolveEventArgsWhenAny(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref Process f, ref string output, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s) { string[] splitLines = output.Split(new char[] { '\n' }).Select(DayTreatAsSafe.StindRefBackground.ObjectHolderListArgumentOutOfRangeListInsert).ToArray(); lines = splitLines; nextState = ((lines.Length < 9 ? 0 : 1) * 1 + 744); return default; }
        /// <summary>
        /// Disposes the string enumerator once iteration is done and leaves with exitKind 2; the
        /// enumerator must be non-null when this step runs.
        /// </summary>
        private static List<string> MetadataSectiondefaultPermissionSetIDsetDiscretionaryAcl(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> enumerator, ref string k, ref string l, ref string m) { enumerator.Dispose(); exitKind = 2; return default; }
        /// <summary>
        /// Releases the disposable kept from the regex or process loop, then leaves with exitKind
        /// 4; the value must be non-null, as no check is made here.
        /// </summary>
        private static string setKeyAddOtherMethod(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable disposable) { disposable.Dispose(); exitKind = 4; return default; }
        /// <summary>
        /// Leaves with exitKind 6 and records 279 in resumeState, leaving all Python and reflection
        /// variables as they are.
        /// </summary>
        private static void SearchDataSynchronizationContextNoFlow(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> f, ref List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) { exitKind = 6; resumeState = 279; }
        /// <summary>
        /// Versions below 1.1.1 go to 769 and the rest to 770, so 1.0.9 picks 769 and 1.1.1 or 2.0
        /// picks 770. Under System.Version ordering, a two-part 1.1 has no build number and counts
        /// as lower than 1.1.1, so it also goes to 769.
        /// </summary>
        private static bool LastCalledMethodClassEND(ref int nextState, ref int exitKind, ref int resumeState, ref object d, ref System.Version e, ref System.Version version, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i) { nextState = ((version < new System.Version(1, 1, 1) ? 0 : 1) * 1 + 769); return default; }
        /// <summary>
        /// Each successful MoveNext gives -4+333 = 329, looping back to the step that handles the
        /// current item; when the sequence is exhausted the result is 333, the step after the loop.
        /// </summary>
        private static bool GetContextNameObjectEncodingTable(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator enumerator, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x) { nextState = ((enumerator.MoveNext() ? 1 : 0) * -4 + 333); return default; }
        /// <summary>
        /// Goes to 148 while Tagsencoding.QualifiedAcePaths is still null and to 149 once it holds
        /// a value.
        /// </summary>
        private static List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> NotImpersonatedConvertTime(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string dir, string cap)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string dir, string cap)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { nextState = ((Tagsencoding.QualifiedAcePaths == null ? 0 : 1) * 1 + 148); return default; }
        /// <summary>
        /// Wraps the Grasshopper preview arguments as a Python object with the Python.NET ToPython
        /// extension so scripts can receive them, then moves to step 424. Python.NET needs the
        /// interpreter lock held while creating Python objects, so this step belongs after the lock
        /// is taken.
        /// </summary>
        private static bool setConfigurationFileCreateDefaultTypeInfo(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref Py.GILState e, ref PyObject pyArgs, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs previewArgs) { pyArgs = previewArgs.ToPython(); nextState = 424; return default; }
        /// <summary>
        /// Jumps straight to step 76 with no test and no change to any variable.
        /// </summary>
        private static List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> ByteLengthgetConfigurationFile(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string dir, string cap)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string dir, string cap)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { nextState = 76; return default; }
        /// <summary>
        /// An empty or null WasUsedCallvirt on the component leads to 201; any other text leads to
        /// 200.
        /// </summary>
        private static List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> setHostCanGeneratesetAppDomainInitializerArguments(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string dir, string cap)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string dir, string cap)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent component) { nextState = ((string.IsNullOrEmpty(component.WasUsedCallvirt) ? 1 : 0) * 1 + 200); return default; }
        /// <summary>
        /// Leaves with exitKind 4 and no resume step, changing none of the Python, reflection or
        /// data-access variables.
        /// </summary>
        private static void UnsafeDeserializeMethodResponseIsBitProcess(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> f, ref List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) { exitKind = 4; }
        /// <summary>
        /// Tests whether a lock state object exists: a held Py.GILState leads to 467, a null one to
        /// 468, so later steps can release the lock only when it was taken.
        /// </summary>
        private static void SequentialScanIsFirstRun(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref string e, ref string f, ref Py.GILState gil, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref Grasshopper.Kernel.GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p) { nextState = (((object)gil != null ? 0 : 1) * 1 + 467); }
        /// <summary>
        /// A missing enumerator leads to 506 and an existing one to 507.
        /// </summary>
        private static bool WellKnownObjectModeDependentOSMetadataEntry(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref Properties.BgeSIsSecured.DecrementReferenceCountContextID i, ref IEnumerator<string> enumerator, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n) { nextState = ((enumerator == null ? 0 : 1) * 1 + 506); return default; }
        /// <summary>
        /// Leaves with exitKind 4 and records 617 in resumeState.
        /// </summary>
        private static string AutoResetTimeSpanThrowStyle(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m) { exitKind = 4; resumeState = 617; return default; }
        /// <summary>
        /// Jumps straight to step 139.
        /// </summary>
        private static List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> idldescsetUseSalt(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string dir, string cap)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string dir, string cap)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { nextState = 139; return default; }
        /// <summary>
        /// Writes a new empty list to output slot index through SetDataList, so that output carries
        /// no items, then leaves with exitKind 0. The Python list and conversion variables passed
        /// in are not used here.
        /// </summary>
        private static void getNamespacegetPayload(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref List<PyObject> e, ref List<object> outputs, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, Grasshopper.Kernel.IGH_DataAccess dataAccess, int index) { List<object> list = new List<object>(); outputs = list; dataAccess.SetDataList(index, outputs); exitKind = 0; }
        /// <summary>
        /// Goes to 95 while Tagsencoding.getCheckIdremoveDesignerNamespaceResolve is null and to 96
        /// otherwise.
        /// </summary>
        private static List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> GetMaxCharCountDeclaredProperties(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref List<src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string dir, string cap)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string dir, string cap)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) { nextState = ((Tagsencoding.getCheckIdremoveDesignerNamespaceResolve == null ? 0 : 1) * 1 + 95); return default; }
    }
}
