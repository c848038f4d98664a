/*
 * Holds small static step helpers for the CodeIDEPythonComponent partial class, each taking its
 * working variables by ref so that results land in the caller's locals rather than in return
 * values. Some helpers do one piece of work: storing a converted value into an array, sending an
 * empty list to a Grasshopper output, parsing regex groups into a dictionary or a Version,
 * disposing a process, or resetting the class's static fields. Most of the rest turn one condition
 * into one of two numbers written into `a`, and some set fixed numbers in `b` and `c`. They share
 * static fields such as pythonReadyThisSolve, pyRuntimeInfo, BestFitEnabledSetGetMethod and
 * CreateSecurityElementINVOKEFUNC.
 */
using Grasshopper.Kernel;
using Python.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using processorCountEnvironmentPermission = GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission;

namespace GhostWriter;

public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Fills one slot of the object array h with a converted value and then writes a fixed
        /// selector into a; every other ref argument passes through untouched.
        /// </summary>
        private static void BelowNormalDeploymentFlags(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
           // Converts k through the nested helper and stores it at index j; j must lie inside h's
           // bounds or the array indexer throws IndexOutOfRangeException.
           h[j] = processorCountEnvironmentPermission.ComRedirectionProxyEncode.AcquireReaderLockBaseChannelObjectWithProperties(k);
           // Fixed selector value, not derived from any input.
           a = 247;
        }
        
        /// <summary>
        /// Sends an empty list to the Grasshopper output at index n, so that output gets a list
        /// with no items rather than being left without data.
        /// </summary>
        private static void WrappedExceptionRegisterTrackingHandler(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> h, ref List<PyObject>.Enumerator i, ref object j, ref object k, PyObject l, IGH_DataAccess m, int n)
        {
            // A fresh list per call, so no items from an earlier run can reach the output.
            List<object> o = new List<object>();
            // Stored into f as well, so the caller's variable refers to the same empty list that
            // was handed to Grasshopper.
            f = o;
            m.SetDataList(n, f);
            // b is reset to 0 once the output has been written.
            b = 0;
        }

        /// <summary>
        /// Handles one regex match from the enumerator t: it records the match in dictionary r and
        /// advances t, encoding whether another match exists in a.
        /// </summary>
        private static List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> ReadPermissionsPostconditionOnException(ref int a, ref int b, ref int c, Exception d, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
           // t must already be positioned on an element by a successful MoveNext; a Current that
           // is not a Match makes this cast throw InvalidCastException.
           System.Text.RegularExpressions.Match bi = (System.Text.RegularExpressions.Match)(t.Current);
           // Group 1 becomes the dictionary key; a group that did not take part in the match
           // yields an empty string here, not null.
           string bd = bi.Groups[1].Value;
           u = bd;
           string be = bi.Groups[2].Value;
           v = be;
           string bf = bi.Groups[3].Value;
           w = bf;
           // The indexer overwrites, so when two matches share the same group-1 text the later
           // match's pair replaces the earlier one instead of throwing.
           r[u] = (v, w);
           // Advances the enumerator for the next match: a true MoveNext gives 1 * -2 + 65 = 63,
           // and an exhausted enumerator gives 65.
           int bg = (((t.MoveNext() ? 1 : 0) * -2) + 65);
           a = bg;
           // The returned list is always null; results reach the caller only through r, u, v, w
           // and a.
           return default;
        }
        
        /// <summary>
        /// Encodes whether the process reference e is null.
        /// </summary>
        private static void LowestPermissionTokenKeyComparer(ref int a, ref int b, ref int c, Exception d, Process e)
        {
           // A null process gives 1 * 2 + 547 = 549, and a non-null one gives 547; the cast to
           // object makes this a plain reference check.
           int f = ((((object)e == null ? 1 : 0) * 2) + 547);
           a = f;
        }
        
        /// <summary>
        /// Encodes whether a static field of the nested BuiltInPermissionSetsFileShare type has
        /// been set.
        /// </summary>
        private static List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> PropertyInfoKeyContainerPermissionAccessEntry(ref int a, ref int b, ref int c, Exception d, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
           // A null field gives 0 + 55 = 55, and a set field gives 56.
           int bd = ((((object)CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.InternalParseTypeEArrayListEnumeratorSimple == null ? 0 : 1) * 1) + 55);
           a = bd;
           return default;
        }
        
        /// <summary>
        /// Tries to parse the OpenSslVersion string of the runtime info h into f and encodes the
        /// outcome in a.
        /// </summary>
        private static bool TOKENSOURCEgetCheckSumAlgorithmId(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo h)
        {
           // FirstClaimsPrincipalSelector writes its parsed result into f through out; success
           // gives 535, and failure gives 1 + 535 = 536.
           int i = ((((FirstClaimsPrincipalSelector(h.OpenSslVersion, out f) ? 0 : 1) * 1) + 535));
           a = i;
           // The returned bool is always false; the parse outcome is carried only by a and f.
           return default;
        }
        
        /// <summary>
        /// Does no work on its arguments; it only sets the fixed values 4 in b and 383 in c.
        /// </summary>
        private static string REQUIREDGetUnicodeCategory(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref System.IDisposable l)
        {
           b = 4;
           c = 383;
           return default;
        }
        
        /// <summary>
        /// Encodes whether the static task CreateSecurityElementINVOKEFUNC ended in a faulted
        /// state.
        /// </summary>
        private static Task MergeIsGuest(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
        {
           // A faulted task gives 316, and any other task gives 317; a null task field throws
           // NullReferenceException here.
           int i = (((CreateSecurityElementINVOKEFUNC.IsFaulted ? 0 : 1) * 1) + 316);
           a = i;
           return default;
        }
        
        /// <summary>
        /// Encodes the boolean argument s into a and leaves every other ref argument unchanged.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo YearMonthDurationLdarg(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s)
        {
           // s true gives 1 + 520 = 521, and false gives 520.
           int t = (((s ? 1 : 0) * 1) + 520);
           a = t;
           return default;
        }
        
        /// <summary>
        /// Encodes whether the static mode field BestFitEnabledSetGetMethod currently equals
        /// ModifierModeJIS.
        /// </summary>
        private static void IGetProxyTargetInternalCodePageDataItem(ref int a, ref int b, ref int c, ref object d, ref string e, ref CodeIDEPythonComponent.setAsIntgetANSICodePage f, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler g, CodeIDEPythonComponent h)
        {
           // Equal gives (1 - 1) * -1 * 2 + 346 = 346, and not equal gives (0 - 1) * -1 * 2 + 346
           // = 348.
           int i = ((((BestFitEnabledSetGetMethod == CodeIDEPythonComponent.setAsIntgetANSICodePage.ModifierModeJIS ? 1 : 0) + -1) * -1) * 2) + 346;
           a = i;
        }
        
        /// <summary>
        /// Advances the match enumerator t without reading the element, encoding whether another
        /// element is available.
        /// </summary>
        private static List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> MatchAllVersionsClassType(ref int a, ref int b, ref int c, Exception d, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
           // A successful MoveNext gives -27 + 169 = 142, and an exhausted enumerator gives 169.
           int bd = ((((t.MoveNext() ? 1 : 0) * -27) + 169));
           a = bd;
           return default;
        }
        
        /// <summary>
        /// Advances the enumerator m and records in a whether it produced another item.
        /// </summary>
        private static bool LocalVariableInfoGenericAll(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
           // True gives -27 + 597 = 570, and false gives 597; the returned bool is always false.
           int x = ((((m.MoveNext() ? 1 : 0) * -27) + 597));
           a = x;
           return default;
        }
        
        /// <summary>
        /// Passes the set g and the string t to a helper, then advances m exactly as
        /// LocalVariableInfoGenericAll does.
        /// </summary>
        private static bool DigitXContentType(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
           // Runs before the advance, so it acts on the current t while the enumerator is still on
           // the item t was taken from.
           ThreadTransferSendIMPLTYPEFLAGFRESTRICTED(g, t);
           // Same encoding as above: 570 while items remain and 597 once m is exhausted.
           int x = ((((m.MoveNext() ? 1 : 0) * -27) + 597));
           a = x;
           return default;
        }
        
        /// <summary>
        /// Invokes the Target delegate held by a static field, passing that field and ap, keeps the
        /// result in ar, then encodes whether a second static field is set.
        /// </summary>
        private static List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> SecurityManagerCalendarHijri(ref int a, ref int b, ref int c, Exception d, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
           // The field itself is passed as the delegate's first argument alongside ap; a null
           // field or null Target throws NullReferenceException here.
           object bd = CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.StrongNameSignatureSizePersistKeyInCsp.Target.Invoke(CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.StrongNameSignatureSizePersistKeyInCsp, ap);
           ar = bd;         
           // A null AutoClassopOnesComplement gives 118, and a set one gives 119.
           int be = ((((object)CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.AutoClassopOnesComplement == null ? 0 : 1) * 1) + 118);
           a = be;
           return default;
        }
        
        /// <summary>
        /// Releases the process e and sets b to 4; the call throws NullReferenceException if e is
        /// null.
        /// </summary>
        private static string GetArrayNMToken(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref System.IDisposable o)
        {
           // After Dispose, the Process object cannot be used to query the process's state.
           e.Dispose();
           b = 4;
           return default;
        }
        
        /// <summary>
        /// Builds a Version from the first three groups of the match e, stores it in f and reports
        /// success.
        /// </summary>
        private static bool ResourceTableMappingEntryFieldIdgetHostExecutionContextManager(ref int a, ref int b, ref int c, ref object d, ref System.Text.RegularExpressions.Match e, ref Version f, string g)
        {
           // Each group must hold a non-negative integer that fits in int: int.Parse throws
           // FormatException or OverflowException otherwise, and Version rejects negative parts.
           // Groups "3", "11", "4" give version 3.11.4.
           f = new Version(int.Parse(e.Groups[1].Value), int.Parse(e.Groups[2].Value), int.Parse(e.Groups[3].Value));
           bool h = true;
           // The bool result is always true; failures surface only as the exceptions above.
           b = 0;
           return h;
        }
        
        /// <summary>
        /// Only sets b to 2; the returned list is always null.
        /// </summary>
        private static List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> CreateMethodBodyCer(ref int a, ref int b, ref int c, Exception d, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
           b = 2;
           return default;
        }

        /// <summary>
        /// Checks whether the string at position ay of list at is already a key in y, and encodes
        /// the answer in a.
        /// </summary>
        private static List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> setDisallowPublisherPolicygetPreviousValue(ref int a, ref int b, ref int c, Exception d, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
           // A key already present gives 176, and an absent key gives 1 + 176 = 177. An ay outside
           // the list's range throws ArgumentOutOfRangeException, and a null element throws
           // ArgumentNullException from ContainsKey.
           int bf = (((y.ContainsKey(at[ay]) ? 0 : 1) * 1) + 176);
           a = bf;
           return default;
        }
        
        /// <summary>
        /// Encodes whether the string g is null or empty.
        /// </summary>
        private static string FUNCVIRTUALgetIsArray(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
           // Null or empty gives 1 * 2 + 391 = 393, and any other string gives 391;
           // whitespace-only text counts as non-empty here.
           int t = ((((string.IsNullOrEmpty(g) ? 1 : 0) * 2) + 391));
           a = t;
           return default;
        }
        
        /// <summary>
        /// Only resets b to 0.
        /// </summary>
        private static void DateWordTokenDependentAssembly(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
           b = 0;
        }
        
        /// <summary>
        /// Gives ao a new empty list, then encodes whether a static field of
        /// BuiltInPermissionSetsFileShare is set.
        /// </summary>
        private static List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> ProvidedSecurityInfoPrinter(ref int a, ref int b, ref int c, Exception d, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
           List<string> bd = new List<string>();
           ao = bd;
           // A null getInstalledUICultureFormatLiterals gives 93, and a set one gives 94.
           int bg = ((((object)CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.getInstalledUICultureFormatLiterals == null ? 0 : 1) * 1) + 93);
           a = bg;
           return default;
        }
        
        /// <summary>
        /// Sets q to the empty string, e to an empty char array and a to 506.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo ToTupleConsoleSpecialKey(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s)
        {
           // v aliases q, so assigning v changes the caller's q.
           ref string v = ref q;
           var w = new char[0];
           object t = w;
           e = t;
           // A string built from a zero-length char array is empty, so q becomes "" rather than
           // null.
           v = new string(w);
           a = 506;
           return default;
        }
        
        private static List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> getCompatibleFrameworksSectionFormatProvider(ref int a, ref int b, ref int c, Exception d, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
           b = 5;
           c = 173;
           return default;
        }

        /// <summary>
        /// Encodes the static flag pythonReadyThisSolve into a.
        /// </summary>
        private static void DateTimeOffsetTypeInfogrfStateBits(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
           // Ready gives 1 + 236 = 237, and not ready gives 236.
           int ak = (((pythonReadyThisSolve ? 1 : 0) * 1) + 236);
           a = ak;
        }
        
        /// <summary>
        /// Encodes whether the Python.NET engine has already been initialised.
        /// </summary>
        private static void LoggingLevelsResolver(ref int a, ref int b, ref int c, ref object d, ref string e, ref CodeIDEPythonComponent.setAsIntgetANSICodePage f, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler g, CodeIDEPythonComponent h)
        {
           // Initialised gives 6 + 338 = 344, and not yet initialised gives 338.
           int i = ((((Python.Runtime.PythonEngine.IsInitialized ? 1 : 0) * 6) + 338));
           a = i;
        }
        
        /// <summary>
        /// Puts every static field of the component back to its starting value and sets b to 0.
        /// </summary>
        private static void AppendDataApproximateSize(ref int a, ref int b, ref int c)
        {
            // The mode field is set to MyMusicXml, and all the cached runtime, path and task
            // references below are cleared.
            BestFitEnabledSetGetMethod = CodeIDEPythonComponent.setAsIntgetANSICodePage.MyMusicXml;
            pyRuntimeInfo = null;
            CdeclDynamicPartitionEnumeratorForIndexRangeAbstract = null;
            setDisallowPublisherPolicyPtr = null;
            // A new object replaces the previous one, so any code still holding the old instance
            // no longer shares it with code that reads this field afterwards.
            getLockedInternalSink = new object();
            CreateSecurityElementINVOKEFUNC = null;
            rhinoPyPath = null;
            pyExePath = null;
            // pythonReadyThisSolve is cleared along with the cached data.
            pythonReadyThisSolve = false;
            b = 0;
        }
        
        /// <summary>
        /// Encodes whether the process g finished with exit code 0.
        /// </summary>
        private static string getSandboxInteropopUnaryNegation(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> h, ref Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        {
           // Exit code 0 gives 624, and any other code gives 623; ExitCode throws
           // InvalidOperationException if the process has not yet exited.
           int m = ((((g.ExitCode == 0 ? 1 : 0) * 1) + 623));
           a = m;
           return default;
        }
        
        /// <summary>
        /// Puts an already completed task into g and sets b to 1 and c to 321.
        /// </summary>
        private static Task ReturnValueVoidIsLeapDay(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
        {
           // The completed task is passed back through g; the method itself returns null.
           Task i = Task.CompletedTask;
           g = i;
           b = 1;
           c = 321;
           return default;
        }

        /// <summary>
        /// Always returns false and resets b to 0, ignoring all other arguments.
        /// </summary>
        private static bool EnumInstallerDeploymentPropertiesModify(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
           bool n = false;
           b = 0;
           return n;
        }
        
        /// <summary>
        /// Encodes whether the cached runtime info names a Python executable.
        /// </summary>
        private static string getChildrenActive(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> h, ref Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        {
           // A null, empty or whitespace-only PythonExe gives 610, and a real path gives 611; a
           // null pyRuntimeInfo throws NullReferenceException here.
           int m = ((((string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe) ? 0 : 1) * 1) + 610));
           a = m;
           return default;
        }
        
        /// <summary>
        /// Encodes the flag z into a.
        /// </summary>
        private static void UseSoapFormatgetHex(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        { 
           // z true gives 257, and z false gives 258.
           int ak = (((z ? 0 : 1) * 1) + 257);
           a = ak;
        }
        
        /// <summary>
        /// Hands back the task held in g and resets b to 0; paired with ReturnValueVoidIsLeapDay,
        /// this returns the completed task that method stored.
        /// </summary>
        private static Task AreDefinitionsEqualGetStringComparer(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
        {
           Task i = g;
           b = 0;
           return i;
        }
        
        /// <summary>
        /// Only resets b to 0.
        /// </summary>
        private static void InternalMessageWrapperNlsVersionInfoEx(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref Rhino.RhinoDoc j, ref GH_Document k, ref PyObject l, ref Exception m, CodeIDEPythonComponent n)
        {
            b = 0;
        }
        
        /// <summary>
        /// Only resets b to 0; the other arguments are left as they are.
        /// </summary>
        private static void CallConvMaskCMSFILEWRITABLETYPENOTWRITABLE(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
           b = 0;
        }
     
    }
