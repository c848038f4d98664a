/*
 * Helper steps for a Grasshopper component that hosts Python through Python.Runtime: finding a
 * Python executable, checking script folders, converting Python results to Rhino geometry, waiting
 * on tasks and releasing the interpreter lock. Each static method receives the caller's working
 * variables by reference, performs one small step, and reports its outcome by writing integer
 * codes into a, b or c. Most return the default of their return type, and a few return a value
 * copied from one of their ref arguments. Several steps read or reset static state shared by every
 * instance of the component, above all pyRuntimeInfo, rhinoPyPath, pyExePath and
 * pythonReadyThisSolve.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis.Scripting.Hosting;

using Python.Runtime;
using Rhino;
using GhostWriter;

using getPropertyTokenCMSSECTIONIDEVENTMAPSECTION = System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION;

namespace GhostWriter {
  public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent {

    /// <summary>
    /// Checks whether the cached runtime info names a Python executable. Boolean.GetHashCode is 1
    /// for true and 0 for false, so a becomes 363 when PythonExe holds non-whitespace text and 362
    /// when it is null, empty or only whitespace. The string result is always null.
    /// </summary>
    private static String CultureAwareComparerCDRom(ref Int32 a, ref Int32 b, ref Int32 c, ref Object d, ref String e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref Task<String> i, ref Task<String> j, ref String k, ref String l, CodeIDEPythonComponent m) {
      var n = 362 + (!String.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe)).GetHashCode() * 1;
      a = n;
      return default(String);
    }

    /// <summary>
    /// Boxes the interpreter-lock handle g and tests it for null. a becomes 468 when no lock state
    /// is held and 467 when one exists. No other argument is touched.
    /// </summary>
    private static void setLastWriteTimeCryptoKeyRights(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref String e, ref String f, ref Py.GILState g, ref Object i, ref Object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p) {
      var q = 467 + ((object)g == null).GetHashCode() * 1;
      a = q;
    }

    /// <summary>
    /// Ends enumeration over j by disposing the enumerator, then sets b to 3. j must already hold
    /// an enumerator when this runs. The result is always false.
    /// </summary>
    private static Boolean FormatUIntBatch(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref String e, ref Object f, ref HashSet<String> g, ref System.Runtime.CompilerServices.MagicVTUI.countInterrupt i, ref IEnumerator<String> j, ref String k, ref String l, ref Boolean m, CodeIDEPythonComponent n) {
      j.Dispose();
      b = 3;
      return default(Boolean);
    }

    /// <summary>
    /// Encodes the flag s into a. Because the flag is negated before its hash code is taken, a is
    /// 758 when s is false and 757 when s is true. The returned runtime info is always null.
    /// </summary>
    private static PyRuntimeInfo FReplaceableNotify(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref Object e, ref System.Diagnostics.Process f, ref String g, ref String i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref String[] l, ref PyRuntimeInfo m, ref String n, ref String o, ref Exception p, ref String q, String r, Boolean s, Boolean t) {
      var u = 757 + (!s).GetHashCode() * 1;
      a = u;
      return default(PyRuntimeInfo);
    }

    /// <summary>
    /// Asks the component whether its script folder exists. a is 500 when ScriptFolderPathExist
    /// returns true and 499 when it returns false.
    /// </summary>
    private static Boolean SoapIdrefssetLevel(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref String e, ref Object f, ref HashSet<String> g, ref System.Runtime.CompilerServices.MagicVTUI.countInterrupt i, ref IEnumerator<String> j, ref String k, ref String l, ref Boolean m, CodeIDEPythonComponent n) {
      var o = 499 + (n.ScriptFolderPathExist()).GetHashCode() * 1;
      a = o;
      return default(Boolean);
    }

    /// <summary>
    /// Writes 4 into b and 724 into c and returns a null list. None of the other ref arguments
    /// change.
    /// </summary>
    private static List<String> getIsMarshalByRefIMethodMessage(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref List<String> e, ref Boolean f, ref String g, ref Object i, ref IEnumerator<String> j, ref String k, ref String l, ref String m) {
      b = 4;
      c = 724;
      return default(List<String>);
    }

    /// <summary>
    /// Sets b to 3 and returns null, leaving every other ref argument as it was.
    /// </summary>
    private static String getThreadContextChangedJapaneseEra(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref List<String> e, ref String f, ref String g, ref Object i, ref String j, ref List<String>.Enumerator k, ref String l, ref String[] m, ref Int32 n, ref String o, ref IEnumerator<System.String> p, ref System.String q, ref IEnumerator<System.String> r, ref System.String s, ref System.String t) {
      b = 3;
      return default(String);
    }

    /// <summary>
    /// Takes the element the list enumerator k currently points at, stores it in l, and tests
    /// whether it names an existing directory. Directory.Exists returns false for null, empty or
    /// unreachable paths as well as missing ones. A missing directory gives 632 + 22 = 654 in a; an
    /// existing one gives 632.
    /// </summary>
    private static String GetValueListFlowActivityIfNeeded(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref List<String> e, ref String f, ref String g, ref Object i, ref String j, ref List<String>.Enumerator k, ref String l, ref String[] m, ref Int32 n, ref String o, ref IEnumerator<System.String> p, ref System.String q, ref IEnumerator<System.String> r, ref System.String s, ref System.String t) {
      var u = k.Current;
      l = u;
      var v = 632 + (!Directory.Exists(l)).GetHashCode() * 22;
      a = v;
      return default(String);
    }

    /// <summary>
    /// Hands back the list already held in e without copying it, so the caller and e share the same
    /// instance. b is set to 0.
    /// </summary>
    private static List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> getServicePackMinorGetIDsOfNames(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> e, ref String f, ref System.String[] g, ref Object i, ref System.String j, ref Py.GILState k, ref Object l, ref Object m, ref Object n, ref IEnumerator o, ref Object p, ref Object q, ref System.String r, ref Dictionary<System.String, (System.String Language, System.String Source)> s, ref Regex t, ref IEnumerator u, ref System.String v, ref System.String w, ref System.String x, ref IDisposable y, ref Dictionary<System.String, (System.String Language, System.String Source)> z, ref Boolean aa, ref System.String[] ab, ref Int32 ac, ref System.String ad, ref Match ae, ref Int32 af, ref Int32 ag, ref Int32 ah, ref Int32 ai, ref Object aj, ref System.String ak, ref System.String al, ref Boolean am, ref System.String an, ref System.String ao, ref List<System.String> ap, ref Object aq, ref Object ar, ref Object @as, ref Object at, ref List<System.String> au, ref Object av, ref Object aw, ref IEnumerator ax, ref Object ay, ref Int32 az, ref System.String ba, ref Boolean bb, ref System.String bc, CodeIDEPythonComponent bd) {
      var be = e;
      b = 0;
      return be;
    }

    /// <summary>
    /// Compares the two unsigned counters. The multiplier is negative, so a is 598 - 11 = 587 when
    /// f is less than e and 598 when f is equal or greater.
    /// </summary>
    private static String GetHINSTANCEDss(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref UInt32 e, ref UInt32 f, ref IntPtr g, ref String i, ref String j, ref Object k, ref String l) {
      var m = 598 + (f < e).GetHashCode() * -11;
      a = m;
      return default(String);
    }

    /// <summary>
    /// Prepares to walk a path list. g gets a new empty result list and i an empty set that ignores
    /// case, so "C:\Py" and "c:\py" count as one entry. f is split on Path.PathSeparator (';' on
    /// Windows); String.Split keeps empty segments, so "a;;b" yields three entries, one of them
    /// empty. k starts at 0 as the index into j, and a is set to 737.
    /// </summary>
    private static List<String> CreateDomainSystemTime(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref Object e, ref String f, ref List<String> g, ref HashSet<String> i, ref String[] j, ref Int32 k, ref String l, ref List<System.String>.Enumerator m, ref String n, CodeIDEPythonComponent o) {
      var u = StringComparer.OrdinalIgnoreCase;
      var p = new List<String>();
      g = p;
      var q = new HashSet<String>(u);
      i = q;
      var r = f.Split(Path.PathSeparator);
      j = r;
      var s = 0;
      k = s;
      a = 737;
      return default(List<String>);
    }

    /// <summary>
    /// Copies o into n, then writes 7 into b and 683 into c. The string result is always null.
    /// </summary>
    private static String ZoneInternalsVisibleToAttribute(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref System.Diagnostics.Process e, ref Object f, ref Regex g, ref IEnumerator i, ref System.String j, ref System.String k, ref System.String l, ref System.String m, ref System.String n, ref System.String o, ref IDisposable p) {
      var q = o;
      n = q;
      b = 7;
      c = 683;
      return default(String);
    }

    /// <summary>
    /// Reads the member getSaltsetUseStdAsciiRules from the component e and writes 38 plus that
    /// value's hash code into a.
    /// </summary>
    private static void PermissionSetEntryFieldIdsetURI(ref Int32 a, ref Int32 b, ref Int32 c, ref Object d, CodeIDEPythonComponent e) {
      var f = 38 + (e.getSaltsetUseStdAsciiRules).GetHashCode() * 1;
      a = f;
    }

    /// <summary>
    /// Converts the Python object g to a managed Rhino BoundingBox and stores the boxed result in
    /// i. The type test afterwards sets a to 407 when i is not a BoundingBox (including null) and
    /// to 406 when the conversion produced one.
    /// </summary>
    private static Boolean NetCodeGroupOverlapped(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref Object i, ref global::Rhino.Geometry.BoundingBox j, ref Object k, ref Boolean l, ref global::Rhino.Geometry.BoundingBox m, CodeIDEPythonComponent n) {
      var o = g.AsManagedObject(typeof(global::Rhino.Geometry.BoundingBox));
      i = o;
      var p = 406 + (!(i is global::Rhino.Geometry.BoundingBox)).GetHashCode() * 1;
      a = p;
      return default(Boolean);
    }

    /// <summary>
    /// Disposes the string enumerator j to end its loop and sets b to 3. j must not be null here.
    /// Returns a null list.
    /// </summary>
    private static List<String> SetRaiseMethodNestedFamANDAssem(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref List<String> e, ref Boolean f, ref String g, ref Object i, ref IEnumerator<String> j, ref String k, ref String l, ref String m) {
      j.Dispose();
      b = 3;
      return default(List<String>);
    }

    /// <summary>
    /// Tests whether the static runtime info has been filled in. a is 362 when pyRuntimeInfo is
    /// still null and 361 once it holds a value.
    /// </summary>
    private static String MapAssemblyArgumentImplementIComparable(ref Int32 a, ref Int32 b, ref Int32 c, ref Object d, ref String e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref Task<String> i, ref Task<String> j, ref String k, ref String l, CodeIDEPythonComponent m) {
      var n = 361 + (pyRuntimeInfo == null).GetHashCode() * 1;
      a = n;
      return default(String);
    }

    /// <summary>
    /// Only writes 3 into b; the task, awaiter and exception slots are left unchanged.
    /// </summary>
    private static void EnumInstallerDeploymentsgetAssemblyName(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref Task e, ref Object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref String l, CodeIDEPythonComponent m) {
      b = 3;
    }

    /// <summary>
    /// Writes 191 into a and returns a null list.
    /// </summary>
    private static List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> FiltersFinalStringMapped(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> e, ref String f, ref System.String[] g, ref Object i, ref System.String j, ref Py.GILState k, ref Object l, ref Object m, ref Object n, ref IEnumerator o, ref Object p, ref Object q, ref System.String r, ref Dictionary<System.String, (System.String Language, System.String Source)> s, ref Regex t, ref IEnumerator u, ref System.String v, ref System.String w, ref System.String x, ref IDisposable y, ref Dictionary<System.String, (System.String Language, System.String Source)> z, ref Boolean aa, ref System.String[] ab, ref Int32 ac, ref System.String ad, ref Match ae, ref Int32 af, ref Int32 ag, ref Int32 ah, ref Int32 ai, ref Object aj, ref System.String ak, ref System.String al, ref Boolean am, ref System.String an, ref System.String ao, ref List<System.String> ap, ref Object aq, ref Object ar, ref Object @as, ref Object at, ref List<System.String> au, ref Object av, ref Object aw, ref IEnumerator ax, ref Object ay, ref Int32 az, ref System.String ba, ref Boolean bb, ref System.String bc, CodeIDEPythonComponent bd) {
      a = 191;
      return default(List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>);
    }

    /// <summary>
    /// Looks up the parameter at index j in the component's
    /// EmitWriteLineRuntimeReflectionExtensions collection and checks IsOutput. a becomes 227 + 9 =
    /// 236 for an output entry and 227 otherwise. j has to be a valid index into that collection.
    /// </summary>
    private static void GetDefaultMembersCharArrayTypeInfo(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref Object e, ref List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> f, ref List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> g, ref Object[] i, ref Int32 j, ref Int32 k, ref Object l, ref Type m, ref Object n, ref System.Reflection.MethodInfo o, ref Object[] p, ref System.Reflection.MethodInfo q, ref Object r, ref Type s, ref Object t, ref System.Reflection.MethodInfo u, ref Object[] v, ref Py.GILState w, ref List<global::Python.Runtime.PyObject> x, ref PyDict y, ref Int32 z, ref Boolean aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref Int32 ae, ref Int32 af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak) {
      var al = 227 + (aj.EmitWriteLineRuntimeReflectionExtensions[j].IsOutput).GetHashCode() * 9;
      a = al;
    }

    /// <summary>
    /// Writes 5 into b and 482 into c and returns false without reading the reader u.
    /// </summary>
    private static Boolean SetSwitchDeploymentId(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref Object e, ref System.Byte[] f, ref getVariantTypeIBindableIterableOrIIterable g, ref System.Version i, ref Int32 j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref String q, ref PyObject r, ref Exception s, CodeIDEPythonComponent t, GH_IO.Serialization.GH_IReader u) {
      b = 5;
      c = 482;
      return default(Boolean);
    }

    /// <summary>
    /// Disposes the interpreter-lock handle i, which in Python.Runtime releases the Python GIL
    /// taken for this thread, and then sets b to 3. Code that still needs the interpreter must take
    /// a new lock after this. Returns false.
    /// </summary>
    private static Boolean StackDebugViewVBByValStrMarshaler(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref String e, ref String f, ref HashSet<String> g, ref Py.GILState i, ref Object j, ref Object k, ref Object l, ref Object m, ref IEnumerator n, ref Object o, ref IEnumerator p, ref Object q, ref String r, ref IDisposable s, ref Int32 t, ref String u, ref Boolean v, ref String w, CodeIDEPythonComponent x) {
      ((IDisposable)i).Dispose();
      b = 3;
      return default(Boolean);
    }

    /// <summary>
    /// Compares the Python version e against 3.14. A version below 3.14 gives a = 769 and a version
    /// of 3.14 or later gives 768; for example 3.12 yields 769 and 3.14.0 yields 768.
    /// </summary>
    private static Boolean ProcessorArchitectureAMDTraceSynchronousWorkEnd(ref Int32 a, ref Int32 b, ref Int32 c, ref System.Object d, ref System.Version e, ref System.Version f, ref System.String g, CodeIDEPythonComponent.PyRuntimeInfo i) {
      var j = 768 + (!(e >= new Version(3, 14))).GetHashCode() * 1;
      a = j;
      return default(Boolean);
    }

    /// <summary>
    /// Writes 3 into b and returns a null list.
    /// </summary>
    private static List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> RegisteredChannelssetHex(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> e, ref String f, ref System.String[] g, ref Object i, ref System.String j, ref Py.GILState k, ref Object l, ref Object m, ref Object n, ref IEnumerator o, ref Object p, ref Object q, ref System.String r, ref Dictionary<System.String, (System.String Language, System.String Source)> s, ref Regex t, ref IEnumerator u, ref System.String v, ref System.String w, ref System.String x, ref IDisposable y, ref Dictionary<System.String, (System.String Language, System.String Source)> z, ref Boolean aa, ref System.String[] ab, ref Int32 ac, ref System.String ad, ref Match ae, ref Int32 af, ref Int32 ag, ref Int32 ah, ref Int32 ai, ref Object aj, ref System.String ak, ref System.String al, ref Boolean am, ref System.String an, ref System.String ao, ref List<System.String> ap, ref Object aq, ref Object ar, ref Object @as, ref Object at, ref List<System.String> au, ref Object av, ref Object aw, ref IEnumerator ax, ref Object ay, ref Int32 az, ref System.String ba, ref Boolean bb, ref System.String bc, CodeIDEPythonComponent bd) {
      b = 3;
      return default(List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>);
    }

    /// <summary>
    /// Checks the second string argument i. a is 784 when i holds non-whitespace text and 783 when
    /// it is null, empty or whitespace.
    /// </summary>
    private static Boolean CspKeyContainerInfoMetadataSectionKeyInfoElement(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref StringComparison e, ref Boolean f, System.String g, System.String i) {
      var j = 783 + (!System.String.IsNullOrWhiteSpace(i)).GetHashCode() * 1;
      a = j;
      return default(Boolean);
    }

    /// <summary>
    /// Asks Grasshopper to expire the component's solution; passing true also requests a recompute.
    /// b is then set to 0.
    /// </summary>
    private static void ReflectionOnlyGetTypeKeyNumber(ref Int32 a, ref Int32 b, ref Int32 c, CodeIDEPythonComponent d) {
      d.ExpireSolution(true);
      b = 0;
    }

    /// <summary>
    /// Writes 2 into b and 617 into c and returns null.
    /// </summary>
    private static String HasVarArgsDefineNestedType(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref System.Diagnostics.Process e, ref Object f, ref Regex g, ref IEnumerator i, ref System.String j, ref System.String k, ref System.String l, ref IDisposable m) {
      b = 2;
      c = 617;
      return default(String);
    }

    /// <summary>
    /// Stores d in ServerCallbackUnsafeRegisterWaitForSingleObject before calling
    /// AtIdrefasyncResult, so that call sees the new value. Its result goes into f and is compared
    /// case-sensitively, by ordinal, with LoaderAllocatorGBEncoding. a is 397 when they differ and
    /// 396 when they match; two nulls count as equal.
    /// </summary>
    private static void SizeConstRequestedExecutionLevelUIAccess(ref Int32 a, ref Int32 b, ref Int32 c, ref System.String d, ref Boolean e, ref System.String f, CodeIDEPythonComponent g) {
      g.ServerCallbackUnsafeRegisterWaitForSingleObject = d;
      var i = g.AtIdrefasyncResult();
      f = i;
      var j = 396 + (!System.String.Equals(f, g.LoaderAllocatorGBEncoding, StringComparison.Ordinal)).GetHashCode() * 1;
      a = j;
    }

    /// <summary>
    /// Blocks until the task e completes. GetResult rethrows the task's own exception rather than
    /// wrapping it in an AggregateException. After the wait, a is 208 when pyRuntimeInfo is set and
    /// 207 when it is still null.
    /// </summary>
    private static void XmlSyntaxExceptiongetHeaderName(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref Task e, ref Object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref String l, CodeIDEPythonComponent m) {
      var n = e.GetAwaiter();
      g = n;
      g.GetResult();
      var o = 207 + (pyRuntimeInfo != null).GetHashCode() * 1;
      a = o;
    }

    /// <summary>
    /// Passes k to INVOCATIONFLAGSNOCTORINVOKECLAIMSECURITYATTRIBUTEFQBNVALUE and keeps the
    /// returned list in e. a is 384 when the list has at least one entry and 383 when it is empty.
    /// </summary>
    private static Boolean TimeZonegetIsAuthenticated(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref List<System.String> e, ref Object f, ref System.String g, ref Boolean i, ref Exception j, System.String k, CodeIDEPythonComponent l) {
      var m = INVOCATIONFLAGSNOCTORINVOKECLAIMSECURITYATTRIBUTEFQBNVALUE(k);
      e = m;
      var n = 383 + (e.Count != 0).GetHashCode() * 1;
      a = n;
      return default(Boolean);
    }

    /// <summary>
    /// Reads the current item of i as a ProcessModule and stores its file name in j. The cast
    /// throws if the current item is some other type. a is 665 + 6 = 671 when the name is null or
    /// empty and 665 when it has text.
    /// </summary>
    private static String outCharsYield(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref System.Diagnostics.Process e, ref Object f, ref Regex g, ref IEnumerator i, ref System.String j, ref System.String k, ref System.String l, ref System.String m, ref System.String n, ref System.String o, ref IDisposable p) {
      var q = ((System.Diagnostics.ProcessModule)i.Current).FileName;
      j = q;
      var r = 665 + (String.IsNullOrEmpty(j)).GetHashCode() * 6;
      a = r;
      return default(String);
    }

    /// <summary>
    /// Reports whether the static runtime info exists: a is 382 when pyRuntimeInfo is set and 381
    /// when it is null.
    /// </summary>
    private static Boolean ResolveEventArgsGetSerializationInfo(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref List<System.String> e, ref Object f, ref System.String g, ref Boolean i, ref Exception j, System.String k, CodeIDEPythonComponent l) {
      var m = 381 + (pyRuntimeInfo != null).GetHashCode() * 1;
      a = m;
      return default(Boolean);
    }

    /// <summary>
    /// Reads a null-terminated ANSI string from the native pointer g into i; a zero pointer yields
    /// null. a is 589 + 7 = 596 when the string is null or empty and 589 when it has text.
    /// </summary>
    private static String ArgumentOutOfRangeIndexCLRInstanceID(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref System.UInt32 e, ref System.UInt32 f, ref System.IntPtr g, ref System.String i, ref System.String j, ref Object k, ref System.String l) {
      var m = Marshal.PtrToStringAnsi(g);
      i = m;
      var n = 589 + (String.IsNullOrEmpty(i)).GetHashCode() * 7;
      a = n;
      return default(String);
    }

    /// <summary>
    /// Tests the counter j against 1. a is 481 when j equals 1 and 480 for any other value,
    /// including 0 and negatives.
    /// </summary>
    private static Boolean StringComparisonManagedToNativeComInteropStubAttribute(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref Object e, ref byte[] f, ref getVariantTypeIBindableIterableOrIIterable g, ref System.Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref String q, ref PyObject r, ref Exception s, CodeIDEPythonComponent t, GH_IO.Serialization.GH_IReader u) {
      var v = 480 + (j == 1).GetHashCode() * 1;
      a = v;
      return default(Boolean);
    }

    /// <summary>
    /// Passes the runtime info m and the flag t to IsExplicitLayoutLookForThread before copying m
    /// into k, so k gets the instance after that call has run. b is set to 4 and c to 760. The
    /// return value itself is always null.
    /// </summary>
    private static PyRuntimeInfo MaxCapacityArgumentType(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref Object e, ref System.Diagnostics.Process f, ref String g, ref String i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref String[] l, ref PyRuntimeInfo m, ref String n, ref String o, ref Exception p, ref String q, String r, Boolean s, Boolean t) {
      IsExplicitLayoutLookForThread(m, t);
      var u = m;
      k = u;
      b = 4;
      c = 760;
      return default(PyRuntimeInfo);
    }

    /// <summary>
    /// Writes 180 into a and returns a null list.
    /// </summary>
    private static List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> TokenLogonSidFromEventKeywords(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> e, ref String f, ref System.String[] g, ref Object i, ref System.String j, ref Py.GILState k, ref Object l, ref Object m, ref Object n, ref IEnumerator o, ref Object p, ref Object q, ref System.String r, ref Dictionary<System.String, (System.String Language, System.String Source)> s, ref Regex t, ref IEnumerator u, ref System.String v, ref System.String w, ref System.String x, ref IDisposable y, ref Dictionary<System.String, (System.String Language, System.String Source)> z, ref Boolean aa, ref System.String[] ab, ref Int32 ac, ref System.String ad, ref Match ae, ref Int32 af, ref Int32 ag, ref Int32 ah, ref Int32 ai, ref Object aj, ref System.String ak, ref System.String al, ref Boolean am, ref System.String an, ref System.String ao, ref List<System.String> ap, ref Object aq, ref Object ar, ref Object @as, ref Object at, ref List<System.String> au, ref Object av, ref Object aw, ref IEnumerator ax, ref Object ay, ref Int32 az, ref System.String ba, ref Boolean bb, ref System.String bc, CodeIDEPythonComponent bd) {
      a = 180;
      return default(List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>);
    }

    /// <summary>
    /// Checks the component's CMSASSEMBLYDEPLOYMENTFLAGINSTALLContainedInManifestFile member. a is
    /// 461 when it is null and 460 when it holds a value.
    /// </summary>
    private static void IsSecurityCriticalAddOpcode(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref System.String e, ref System.String f, ref Py.GILState g, ref Object i, ref Object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p) {
      var q = 460 + (p.CMSASSEMBLYDEPLOYMENTFLAGINSTALLContainedInManifestFile == null).GetHashCode() * 1;
      a = q;
    }

    /// <summary>
    /// Copies s into t, then writes 5 into b and 660 into c. Returns null.
    /// </summary>
    private static String getInstancegetIsReaderLockHeld(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref List<System.String> e, ref String f, ref System.String g, ref Object i, ref System.String j, ref List<System.String>.Enumerator k, ref String l, ref System.String[] m, ref Int32 n, ref System.String o, ref IEnumerator<System.String> p, ref System.String q, ref IEnumerator<System.String> r, ref System.String s, ref System.String t) {
      var u = s;
      t = u;
      b = 5;
      c = 660;
      return default(String);
    }

    /// <summary>
    /// Resets the shared static state, so every instance of the component in the process starts
    /// over. The cached runtime info, both interpreter paths and the other cached values are set to
    /// null, and pythonReadyThisSolve is cleared. getLocalTypeTokenVirtualizationEnabled gets a
    /// fresh object, so any reference kept to the old instance no longer matches it. b is then 0.
    /// </summary>
    private static void FUNCFLAGFUIDEFAULTMLangCodePageEncoding(ref Int32 a, ref Int32 b, ref Int32 c) {
      getRelatedActivityIdFailDebug = null;
      pyRuntimeInfo = null;
      ProviderNamesIsSerializable = null;
      getInitializationFlagsEmitCalli = null;
      getLocalTypeTokenVirtualizationEnabled = new System.Object();
      getLowestBreakIterationTraceLoggingTypeInfo = null;
      rhinoPyPath = null;
      pyExePath = null;
      pythonReadyThisSolve = false;
      b = 0;
    }

    /// <summary>
    /// Writes 733 into a and returns a null list.
    /// </summary>
    private static List<System.String> UnhandledExceptionEventArgssetBootstrapContext(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref Object e, ref System.String f, ref List<System.String> g, ref HashSet<System.String> i, ref System.String[] j, ref Int32 k, ref System.String l, ref List<System.String>.Enumerator m, ref System.String n, CodeIDEPythonComponent o) {
      a = 733;
      return default(List<System.String>);
    }

    /// <summary>
    /// Advances the enumerator u by one element, which consumes that element even though the value
    /// is not read here. The negative multiplier gives a = 75 when another element exists and 77
    /// when the sequence is exhausted.
    /// </summary>
    private static List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> AllWindowsIsMethodSpec(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> e, ref String f, ref System.String[] g, ref Object i, ref System.String j, ref Py.GILState k, ref Object l, ref Object m, ref Object n, ref IEnumerator o, ref Object p, ref Object q, ref System.String r, ref Dictionary<System.String, (System.String Language, System.String Source)> s, ref Regex t, ref IEnumerator u, ref System.String v, ref System.String w, ref System.String x, ref IDisposable y, ref Dictionary<System.String, (System.String Language, System.String Source)> z, ref Boolean aa, ref System.String[] ab, ref Int32 ac, ref System.String ad, ref Match ae, ref Int32 af, ref Int32 ag, ref Int32 ah, ref Int32 ai, ref Object aj, ref System.String ak, ref System.String al, ref Boolean am, ref System.String an, ref System.String ao, ref List<System.String> ap, ref Object aq, ref Object ar, ref Object @as, ref Object at, ref List<System.String> au, ref Object av, ref Object aw, ref IEnumerator ax, ref Object ay, ref Int32 az, ref System.String ba, ref Boolean bb, ref System.String bc, CodeIDEPythonComponent bd) {
      var be = 77 + (u.MoveNext()).GetHashCode() * -2;
      a = be;
      return default(List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>);
    }

    /// <summary>
    /// Also advances u, consuming one element. a is 140 - 4 = 136 when an element was reached and
    /// 140 at the end of the sequence.
    /// </summary>
    private static List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> HeaderHandlerIsBitOperatingSystem(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> e, ref String f, ref System.String[] g, ref Object i, ref System.String j, ref Py.GILState k, ref Object l, ref Object m, ref Object n, ref IEnumerator o, ref Object p, ref Object q, ref System.String r, ref Dictionary<System.String, (System.String Language, System.String Source)> s, ref Regex t, ref IEnumerator u, ref System.String v, ref System.String w, ref System.String x, ref IDisposable y, ref Dictionary<System.String, (System.String Language, System.String Source)> z, ref Boolean aa, ref System.String[] ab, ref Int32 ac, ref System.String ad, ref Match ae, ref Int32 af, ref Int32 ag, ref Int32 ah, ref Int32 ai, ref Object aj, ref System.String ak, ref System.String al, ref Boolean am, ref System.String an, ref System.String ao, ref List<System.String> ap, ref Object aq, ref Object ar, ref Object @as, ref Object at, ref List<System.String> au, ref Object av, ref Object aw, ref IEnumerator ax, ref Object ay, ref Int32 az, ref System.String ba, ref Boolean bb, ref System.String bc, CodeIDEPythonComponent bd) {
      var be = 140 + (u.MoveNext()).GetHashCode() * -4;
      a = be;
      return default(List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>);
    }

    /// <summary>
    /// Returns the string held in l unchanged and sets b to 0. It returns the same reference, so a
    /// null l gives null.
    /// </summary>
    private static System.String ValueCountEventWaitHandleAccessRule(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref System.Diagnostics.Process e, ref Object f, ref Regex g, ref IEnumerator i, ref System.String j, ref System.String k, ref System.String l, ref IDisposable m) {
      var n = l;
      b = 0;
      return n;
    }

    /// <summary>
    /// q is fixed at 1, so the comparison with 0 is false and a is always 697. The returned list is
    /// null.
    /// </summary>
    private static List<System.String> BaseChannelObjectWithPropertiesFeature(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref List<System.String> e, ref Boolean f, ref System.String g, ref Object i, ref IEnumerator<System.String> j, ref System.String k, ref System.String l, ref System.String m) {
      var q = 1;
      var n = 697 + (q == 0).GetHashCode() * 1;
      a = n;
      return default(List<System.String>);
    }
  }
}
