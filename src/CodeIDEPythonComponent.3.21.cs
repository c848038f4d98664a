/*
 * Static helpers on the Python code component, each doing one small step and handing its outcome
 * back only through ref parameters. The integer refs a, b and c carry numbers picked by each
 * helper's condition or fixed by it. Groups of helpers share the same long ref parameter list, so
 * one helper can fill a slot that a later one reads or disposes: a Python GIL state, a Process,
 * enumerators and string lists. The steps cover advancing enumerators, taking and releasing the
 * Python GIL, reading a child process's output with a timeout, checking files and splitting a
 * search path. Whoever owns the ref slots must dispose the GIL states, processes and enumerators
 * put into them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Grasshopper;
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
    /// Returns null every time; its only result is the code it writes into a, and advancing ax as a
    /// side effect.
    /// </summary>
    private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> BestFitDisabledIsAnonymous(ref int a, ref int b, ref int c, Exception d, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
    {
      // When ax yields another element, 1 * -4 + 173 gives 169; at the end it gives 0 * -4 + 173 =
      // 173. MoveNext moves the enumerator forward, so calling this twice skips an element.
      a = (ax.MoveNext() ? 1 : 0) * (-4) + 173;
      return null;
    }

    static void sUseRandomizedStringHashingGetFieldName(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> f, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
    {
      // Checks only whether SubcategoryMembershipFormIdna is null, not its value: null gives 250
      // and anything else gives 251.
      a = (aj.SubcategoryMembershipFormIdna == null ? 0 : 1) + 250;
    }
    static void msystemTimeZonessetProviderType(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
    {
      // Clears the static pythonReadyThisSolve flag, so any later read of it during this solve
      // sees false. Then a is set to 204.
      pythonReadyThisSolve = false;
      a = 204;
    }
    static void MultiByteGetFilterAsTupled(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> f, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
    {
      // Writes fixed codes into b and c and leaves a and every other slot as it was.
      b = 4;
      c = 272;
    }
    static bool IgnoreCasesetDigestAlgorithm(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
    {
      // Disposes the GIL state held in f, which releases the Python GIL taken into that slot. The
      // slot must hold a state acquired earlier. The method always returns false, with 4 in b.
      f.Dispose();
      b = 4;
      return false;
    }
    static string GetFileSystemEntriesOSVERSIONINFOEX(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
    {
      // Disposes the string enumerator in r. After this it must not be advanced. b receives 3.
      r.Dispose();
      b = 3;
      return null;
    }
    static string DSAArgRegSubKeyValueAbsent(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
    {
      // Passes the component's script folder path straight through as the result and writes 0 into
      // b.
      string result = e.GetScriptFolderPath();
      b = 0;
      return result;
    }
    static string CurrentEraIsNullOrEmpty(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
    {
      // Only writes 640 into a. The null return is not a real value.
      a = 640;
      return null;
    }
    static void CheckExecutionRightsCanResume(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
    {
      // Calls the instance method on d for its side effects, then writes 0 into b. It reads no
      // result back.
      d.LeaseLifeTimeServicePropertySecurityObjectToXmlString();
      b = 0;
    }
    static string getAvailableWaitHandleSyncStack(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
    {
      // Casts the untyped Current to ProcessModule, so i must enumerate process modules or the
      // cast throws InvalidCastException. The module's file path is kept in j for later steps.
      string filename = ((ProcessModule)i.Current).FileName;
      j = filename;
      // A null or empty path gives 1 * 2 + 604 = 606; a usable path gives 604.
      a = (string.IsNullOrEmpty(j) ? 1 : 0) * 2 + 604;
      return null;
    }
    static bool ComMemberTypesetXmlTypeName(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
    {
      // Same outcome as the GIL-releasing variant above (b = 4, result false), but it leaves f
      // untouched.
      b = 4;
      return false;
    }
    static void GetPInvokeMapSafeKeyHandle(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> f, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
    {
      // j indexes the component's parameter list and must be in range. For list access, (1 - 1) *
      // -1 + 232 = 232; for any other access, (0 - 1) * -1 + 232 = 233.
      a = ((aj.StoreOperationStageComponentReadSubTree[j].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 + 232;
    }
    static bool TryEnqueueCLRInstanceID(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
    {
      // Calls the Target delegate of the cached site, passing the site itself first and then k and
      // f. The result goes to m. The next line picks 319 or 320 from whether a second cached field
      // is still null.
      m = CodeIDEPythonComponent.opExplicitgetDaylightTransitionStart.SuspendFromId.Target.Invoke(CodeIDEPythonComponent.opExplicitgetDaylightTransitionStart.SuspendFromId, k, f);
      a = (CodeIDEPythonComponent.opExplicitgetDaylightTransitionStart.getFaultActorgetInitializationFlags == null ? 0 : 1) + 319;
      return false;
    }
    static string setViewAndModifyRevisionVersion(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
    {
      // Stores the current process in e. Process is IDisposable, so the holder of e owns it and
      // must dispose it.
      Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
      e = currentProcess;
      a = 660;
      return null;
    }
    static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> getRemotingIdentityIDGuidChars(ref int a, ref int b, ref int c, Exception d, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
    {
      // Writes fixed codes into b and c and returns null. No other slot changes.
      b = 3;
      c = 199;
      return null;
    }
    static CodeIDEPythonComponent.PyRuntimeInfo getUnmanagedCodeMetadataSectionDependentOSData(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
    {
      // Hands m and flag t to the helper first, then copies m into k. Callers read the outcome
      // from k, because the method itself returns default.
      HResultExceptionMarshalerCMSHASHDIGESTMETHODSHA(m, t);
      CodeIDEPythonComponent.PyRuntimeInfo result = m;
      k = result;
      b = 5;
      c = 758;
      return default;
    }
    static void IsCompatibilitySwitchSetGreaterThan(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> f, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
    {
      // Writes l into slot k of array i, so k must lie inside i's bounds. Then a is set to 235.
      i[k] = l;
      a = 235;
    }
    static bool EventActivityOptionsFormKDDisallowUnassigned(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l)
    {
      // Takes the Python GIL and keeps the returned state in e so that a later step can dispose
      // it. The GIL is held until that happens.
      Py.GILState gILState = Py.GIL();
      e = gILState;
      a = 423;
      return false;
    }
    static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> SetConfigurationBytesNullable(ref int a, ref int b, ref int c, Exception d, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
    {
      // Writes fixed codes into b and c only.
      b = 3;
      c = 150;
      return null;
    }
    static List<string> ResponseXmlElementNameZoneIdentityPermission(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
    {
      // List<string>.Enumerator is a mutable struct. It is stored in m so that later steps advance
      // it through the ref, as the MoveNext check further down does. Advancing a copy would leave
      // m where it was.
      List<string>.Enumerator enumerator = o.EventArgsmretVal(l).GetEnumerator();
      m = enumerator;
      a = 728;
      return null;
    }
    static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> setPercentSymbolDebug(ref int a, ref int b, ref int c, Exception d, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
    {
      // Only enumerators that implement IDisposable are kept in y. A disposable one gives 122 and
      // any other gives 123, so the non-disposable case can skip disposal.
      y = u as System.IDisposable;
      a = (y != null ? 0 : 1) + 122;
      return null;
    }
    static CodeIDEPythonComponent.PyRuntimeInfo getGetMethodGetString(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
    {
      // File.Exists returns false for null, empty, malformed or inaccessible paths as well as
      // missing files. An existing file at o gives 753; every other case gives 754.
      a = (System.IO.File.Exists(o) ? 0 : 1) + 753;
      return default;
    }
    static CodeIDEPythonComponent.PyRuntimeInfo ModeIncompleteEscapeBuffer(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
    {
      // Returns the runtime info already kept in k and writes 0 into b.
      CodeIDEPythonComponent.PyRuntimeInfo result = k;
      b = 0;
      return result;
    }
    static bool IndexerGetDelegateKeySize(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
    {
      // Tests only whether the cached field is null: null gives 338 and set gives 339.
      a = (CodeIDEPythonComponent.opExplicitgetDaylightTransitionStart.GuaranteesGetFieldTypeAndNameFromXmlElement == null ? 0 : 1) + 338;
      return false;
    }
    static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> WellKnownSidTypeCompleteOnInvokePromise(ref int a, ref int b, ref int c, Exception d, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
    {
      // Only writes 172 into a.
      a = 172;
      return null;
    }
    static Task getIsAttachedReadBufferAsyncd(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
    {
      // Copies the static task into g, where callers read it. The method returns null, with fixed
      // codes in b and c.
      Task result = InternalFESynchronousAsyncResult;
      g = result;
      b = 3;
      c = 532;
      return null;
    }
    static string TupleUserInteractive(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
    {
      // Disposes the Process held in e. The object must not be used after this.
      e.Dispose();
      b = 3;
      return null;
    }
    static bool getTotalSizeopDecrement(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l)
    {
      // The list from the scope helper is kept in e. An empty list gives 383 and a non-empty one
      // gives 384.
      List<string> list = LongPathHelpergetScope(k);
      e = list;
      a = (e.Count == 0 ? 0 : 1) + 383;
      return false;
    }
    static bool ReadAndExecutesetTitle(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
    {
      // Sets flag m to true and writes fixed codes into b and c. The returned false carries no
      // meaning.
      bool flag = true;
      m = flag;
      b = 3;
      c = 509;
      return false;
    }
    static void InterfaceImplSBCSCodePageEncoding(ref int a, ref int b, ref int c, ref string d, bool e, CodeIDEPythonComponent.PyRuntimeInfo f)
    {
      // Ignores every input and only writes 0 into b.
      b = 0;
    }
    static bool getContextPropertiesgetSubject(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l)
    {
      // Checks the static pyRuntimeInfo cache: null gives 381 and cached gives 382.
      a = (pyRuntimeInfo == null ? 0 : 1) + 381;
      return false;
    }
    static string ImportAsAgnosticLeftCtrlPressed(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
    {
      // Checks the Process slot: set gives 676 and null gives 677.
      a = (e != null ? 0 : 1) + 676;
      return null;
    }
    static bool InheritOnlygetCspKeyContainerInfo(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l)
    {
      // Returns the flag collected in i and writes 0 into b.
      bool flag = i;
      b = 0;
      return flag;
    }
    static List<string> SparseArrayIsValidToken(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
    {
      // Another element gives 1 * -3 + 732 = 729; the end of the list gives 732.
      a = (m.MoveNext() ? 1 : 0) * (-3) + 732;
      return null;
    }
    static bool MaximumAgeMetadataForString(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
    {
      // Resets counter t to 0 before a is chosen. Null gives 341 and set gives 342.
      int num = 0;
      t = num;
      a = (CodeIDEPythonComponent.opExplicitgetDaylightTransitionStart.ResetNamedArguments == null ? 0 : 1) + 341;
      return false;
    }
    static string EventWaitHandleTypeLibImportClassAttribute(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
    {
      // Only writes 0 into b.
      b = 0;
      return null;
    }
    static string DispatchWrapperTypeUnderlyingField(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
    {
      // Both pipe reads start before the wait, so a child that fills stdout or stderr is not
      // blocked waiting for this side to read.
      Task<string> endAsync = g.StandardOutput.ReadToEndAsync();
      i = endAsync;
      Task<string> endAsync2 = g.StandardError.ReadToEndAsync();
      j = endAsync2;
      // Waits at most 60000 ms, one minute. A child still running after that is passed to the
      // helper on the next line.
      bool exited = g.WaitForExit(60000);
      if (!exited)
      {
        FreeNativeOverlappedASCIIByteArray(g);
      }
      // Result blocks until each stream ends. Stdout is awaited but discarded; only stderr is
      // kept, in k.
      _ = i.Result;
      string result = j.Result;
      k = result;
      // A child that exited gives 374 and a timeout gives 373.
      a = (exited ? 1 : 0) + 373;
      return null;
    }
    static void CurrentCultureReportEvent(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
    {
      // A set flag e gives 394 and a clear one gives 395.
      a = (e ? 0 : 1) + 394;
    }
    static bool MultiDomainHostIsMethodSpec(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
    {
      // An already initialized Python engine gives 401; otherwise 400.
      a = (PythonEngine.IsInitialized ? 1 : 0) + 400;
      return false;
    }
    static bool paramdescXUtils(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l)
    {
      // Always returns false and writes 0 into b.
      bool result = false;
      b = 0;
      return result;
    }
    static List<string> TryDequeueIfgetIsFullTypeNameSetExplicit(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
    {
      // The case-insensitive comparer makes the set treat paths that differ only in letter case as
      // one entry.
      System.StringComparer ordinalIgnoreCase = System.StringComparer.OrdinalIgnoreCase;
      List<string> list = new List<string>();
      g = list;
      HashSet<string> hashSet = new HashSet<string>(ordinalIgnoreCase);
      i = hashSet;
      // Splits on the platform's path-list separator, ';' on Windows and ':' elsewhere. An empty f
      // still yields one empty entry. The index k starts at 0 so later steps can walk the array
      // from the start.
      string[] array = f.Split(Path.PathSeparator);
      j = array;
      int num = 0;
      k = num;
      a = 735;
      return null;
    }
  }
}
