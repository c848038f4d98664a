/*
 * Static helper steps for a component that hosts Python inside Grasshopper and Rhino. Each one
 * does one small job and hands its results back through ref parameters and fields on the
 * component, not through the return value. The jobs include matching Python versions, releasing a
 * held PyObject, reading a child process's output with a timeout, parsing a three-part version,
 * cutting a dotted name, converting a Python value to a BoundingBox, invoking dynamic call sites
 * and writing an empty output list. Every helper takes three leading ref ints (a, b, c) and sets
 * one or two of them to a fixed or computed code for its caller to act on. Several step on a
 * shared enumerator or read static flags such as pyRuntimeInfo and pythonReadyThisSolve, so the
 * order in which the caller runs them matters.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Python.Runtime;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Runtime.InteropServices;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using GH_IO.Types;
using System.Xml.XPath;
using Rhino.DocObjects.Tables;
using System.Windows.Forms;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Compares the component's recorded PythonVersion with the candidate runtime's
        /// PythonVersion, ignoring case, so "3.9" matches "3.9" but not "3.10". Resets b to 0 and
        /// returns the result of that comparison.
        /// </summary>
        private static bool AggregateDictionaryDependentOSMetadataEntryFieldId(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, PyRuntimeInfo e)
        {
            bool f = string.Equals(d.getArrayTypeLibVarFlags.PythonVersion, e.PythonVersion, StringComparison.OrdinalIgnoreCase);
            b = 0;
            return f;
        }

        /// <summary>
        /// Releases the PyObject held in BufferInvalidOperationEmptyQueue. If nothing is held, it
        /// sets a to 454 and returns at once, leaving the other two fields and b as they were.
        /// </summary>
        private static void SafeHeapHandleCachesetPercentDecimalDigits(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            PyObject e = d.BufferInvalidOperationEmptyQueue;
            if (e is null)
            {
                a = 454;
                return;
            }
            // Disposes the object before the fields are cleared, because once the field is null
            // nothing points at the object any more. Clearing the field afterwards means a second
            // call takes the null path above and does not dispose the object twice.
            e.Dispose();
            // Clears the two related fields together with the disposed object so that none of the
            // three keeps pointing at the released Python state.
            d.GetAttributeReRegisterForFinalize = null;
            d.keyCustomAttributeNamedArgument = null;
            d.BufferInvalidOperationEmptyQueue = null;
            b = 0;
        }

        /// <summary>
        /// Exits the monitor on e. The calling thread must already hold the lock on that same
        /// object, because Monitor.Exit throws SynchronizationLockException otherwise. Sets b to 5
        /// and returns a null Task.
        /// </summary>
        private static Task SetOpaqueSynchronizedQueue(ref int a, ref int b, ref int c, System.Exception d, ref Object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
        {
            Monitor.Exit(e);
            b = 5;
            return default(Task);
        }
        /// <summary>
        /// Only e (treated as a file path) is used here; every other parameter passes through
        /// unchanged.
        /// </summary>
        private static void SetImplementationFlagsEnumIntTypeInfo(ref int a, ref int b, ref int c, ref Object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref string t, ref string u, ref string v, string w, string x, CodeIDEPythonComponent y)
        {
            // Sets a to 21 when the file at path e exists and to 20 when it does not.
            int z = (File.Exists(e) ? 1 : 0) * 1 + 20;
            a = z;
        }

        /// <summary>
        /// Writes a step code into a and returns null, leaving the list and the enumerator
        /// untouched.
        /// </summary>
        private static List<string> CMSTIMEUNITTYPEDAYSMLangDecoder(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            int p;
            // The condition 1 != 0 is constant, so p is always 0 and a is always 697.
            if (1 != 0) p = 0; else p = 1;
            int m = p * 1 + 697;
            a = m;
            return default(List<string>);
        }

        /// <summary>
        /// Returns false, sets b to 0 and leaves every ref argument unchanged.
        /// </summary>
        private static bool getPositiveSignCATEGORY(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref Properties.getTryOffsetLdsflda.HebrewValueIClientFormatterSink h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            bool n = false;
            b = 0;
            return n;
        }

        /// <summary>
        /// Sets b to 3 and returns false. None of the GIL, enumerator or disposable arguments are
        /// touched.
        /// </summary>
        private static bool setInitializationFlagsGetAssembly(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Py.GILState h, ref Object i, ref Object j, ref Object k, ref Object l, ref System.Collections.IEnumerator m, ref Object n, ref System.Collections.IEnumerator o, ref Object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            b = 3;
            return default(bool);
        }

        /// <summary>
        /// Sets b to 4 and c to 353 and returns false. a and every other argument keep their
        /// values.
        /// </summary>
        private static bool ThreadAbortExceptionExtendedNormalizationForms(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Py.GILState h, ref Object i, ref Object j, ref Object k, ref Object l, ref System.Collections.IEnumerator m, ref Object n, ref System.Collections.IEnumerator o, ref Object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            b = 4;
            c = 353;
            return default(bool);
        }

        /// <summary>
        /// Sets b to 5 and c to 724 and returns null. The list e and the enumerator i are left as
        /// they were.
        /// </summary>
        private static List<string> UnrestrictedIsolatedStorageMyPictures(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref bool f, ref string g, ref Object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            b = 5;
            c = 724;
            return (List<string>)default(List<string>);
        }

        /// <summary>
        /// Tests whether list e already contains string k. e must not be null.
        /// </summary>
        private static List<string> SiteSIDANDATTRIBUTES(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref bool f, ref string g, ref Object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // Sets a to 724 when k is in e and to 723 when it is not. For example, with e =
            // ["numpy"] and k = "numpy", a becomes 724.
            int m = (e.Contains(k) ? 1 : 0) * 1 + 723;
            a = m;
            return default(List<string>);
        }

        /// <summary>
        /// Runs one step over the non-generic enumerator n and returns null. All of its effect goes
        /// into a.
        /// </summary>
        private static List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> InlineStringVarpop(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> e, ref string f, ref string[] g, ref Object h, ref string i, ref Py.GILState j, ref Object k, ref Object l, ref Object m, ref IEnumerator n, ref Object o, ref Object p, ref string q, ref Dictionary<string, System.ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref Object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref Object ap, ref Object aq, ref Object ar, ref Object @as, ref System.Collections.Generic.List<string> at, ref Object au, ref Object av, ref IEnumerator aw, ref Object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // MoveNext advances n as a side effect, so every call consumes one element. If it
            // returns true, a = 1 * -129 + 192 = 63; at the end of the sequence, a = 192.
            int bd = (n.MoveNext() ? 1 : 0) * -129 + 192;
            a = bd;
            return default(List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
        }

        /// <summary>
        /// Wraps the first runtime in list e together with a null second argument and returns the
        /// new object. It sets b to 0.
        /// </summary>
        private static getIsApplicationTrustedToRunRegistryValueKind RequireDashesRSAPKCSKeyExchangeFormatter(ref int a, ref int b, ref int c, ref GetOneYearLocalFromUtcMLangEncoder d, ref List<PyRuntimeInfo> e, ref Object f, ref PyRuntimeInfo g, ref PyRuntimeInfo h, ref PyRuntimeInfo i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref string k, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler l, RemoveEmptyEntriesgetIsCompliant m, CodeIDEPythonComponent n)
        {
            // e must hold at least one element, because indexing an empty List throws
            // ArgumentOutOfRangeException. Any runtimes after e[0] are ignored.
            getIsApplicationTrustedToRunRegistryValueKind o = new getIsApplicationTrustedToRunRegistryValueKind(e[0], null);
            b = 0;
            return o;
        }

        /// <summary>
        /// Chooses the next code from whether the static pyRuntimeInfo has been set. The ref
        /// arguments other than a are not used.
        /// </summary>
        private static void EncodersetChannelUris(ref int a, ref int b, ref int c, ref getIsApplicationTrustedToRunRegistryValueKind d, ref Object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            int i;
            if (pyRuntimeInfo != null) i = 0; else i = 1;
            // Sets a to 539 when pyRuntimeInfo is non-null and to 540 when it is null.
            int h = i * 1 + 539;
            a = h;
        }

        /// <summary>
        /// Sets b to 3 and returns false. It does not touch the GIL state, the PyObjects or the
        /// preview arguments.
        /// </summary>
        private static bool elemdescVarGetTypeLibName(ref int a, ref int b, ref int c, System.Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, IGH_PreviewArgs k)
        {
            b = 3;
            return default(bool);
        }

        /// <summary>
        /// Tries to read the Python object g as a Rhino BoundingBox. The boxed result is kept in h
        /// so that a later step can unbox it.
        /// </summary>
        private static bool TypeForwardedToAttributeISTOREENUMFILESFLAGINCLUDEINSTALLEDFILES(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref Object h, ref Rhino.Geometry.BoundingBox i, ref Object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m)
        {
            // AsManagedObject asks Python.NET for a .NET value of the requested type. The result
            // is held as Object because BoundingBox is a struct and arrives boxed.
            Object n = g.AsManagedObject(typeof(Rhino.Geometry.BoundingBox));
            h = n;
            int q;
            if (h is Rhino.Geometry.BoundingBox) q = 0; else q = 1;
            // Sets a to 406 when h really holds a BoundingBox and to 407 when it holds anything
            // else, including null. The method then returns false whatever the outcome.
            int o = q * 1 + 406;
            a = o;
            return default(bool);
        }

        /// <summary>
        /// Uses the same pyRuntimeInfo test as the earlier helper with different codes: a is 526
        /// when it is set and 527 when it is null. Returns a null Task.
        /// </summary>
        private static System.Threading.Tasks.Task ThrowIfCancellationRequestedCDRom(ref int a, ref int b, ref int c, System.Exception d, ref Object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent h)
        {
            int k;
            if (pyRuntimeInfo != null) k = 0; else k = 1;
            int i = k * 1 + 526;
            a = i;
            return default(Task);
        }
        /// <summary>
        /// Branches only on the pythonReadyThisSolve flag. a becomes 225 when Python is marked
        /// ready for this solve and 224 when it is not; no other argument is read or written.
        /// </summary>
        private static void NotInProgressgetSetting(ref int a, ref int b, ref int c, System.Exception d, ref Object e, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> f, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> g, ref Object[] h, ref int i, ref int j, ref Object k, ref System.Type l, ref Object m, ref System.Reflection.MethodInfo n, ref Object[] o, ref System.Reflection.MethodInfo p, ref Object q, ref System.Type r, ref Object s, ref System.Reflection.MethodInfo t, ref Object[] u, ref Py.GILState v, ref System.Collections.Generic.List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            int ak = (pythonReadyThisSolve ? 1 : 0) * 1 + 224;
            a = ak;
        }
        /// <summary>
        /// Collects the output of child process g, which must have standard output and standard
        /// error redirected. Only the error text is kept, in j.
        /// </summary>
        private static string RuleSetWindowsIdentity(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> h, ref Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        {
            // Starts reading both streams before waiting on the process. A child that fills an
            // unread pipe buffer blocks, and then WaitForExit would only return at its timeout.
            Task<string> m = g.StandardOutput.ReadToEndAsync();
            h = m;
            Task<string> n = g.StandardError.ReadToEndAsync();
            i = n;
            // Waits at most 60000 ms, that is 60 seconds, for the process to exit.
            bool r = g.WaitForExit(60000);
            // On timeout, g is passed to TableEncryptValue before the stream results are read.
            if (!r) TableEncryptValue(g);
            // Blocks until standard output has been read to the end. The text is discarded; the
            // wait only makes sure the stream has been drained.
            _ = h.Result;
            string o = i.Result;
            j = o;
            // Sets a to 374 when the process exited within the timeout and to 373 when it did not.
            // Returns null, because the error text goes back through j.
            int p = (r ? 1 : 0) * 1 + 373;
            a = p;
            return default(string);
        }
        /// <summary>
        /// Sets a to 505 and returns false. The set, the enumerator and the strings are not
        /// touched.
        /// </summary>
        private static bool ReflectionExtensionsExSel(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref Object f, ref System.Collections.Generic.HashSet<string> g, ref Properties.getTryOffsetLdsflda.HebrewValueIClientFormatterSink h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            a = 505;
            return default(bool);
        }
        /// <summary>
        /// Sets b to 0. The dot index d, the string e and the set f are all left unchanged.
        /// </summary>
        private static void setIVAssemblyRequestEntry(ref int a, ref int b, ref int c, ref int d, ref string e, System.Collections.Generic.HashSet<string> f)
        {
            b = 0;
        }
        /// <summary>
        /// Returns k unchanged and sets b to 0. The numeric and pointer arguments are not read.
        /// </summary>
        private static string InstancesIdentityReferenceEnumerator(ref int a, ref int b, ref int c, System.Exception d, ref uint e, ref uint f, ref nint g, ref string h, ref string i, ref object j, ref string k)
        {
            string l = k;
            b = 0;
            return l;
        }
        /// <summary>
        /// Branches on whether the GIL state j is present, which appears to come from a separately
        /// taken GIL. The list and the other locals are left alone.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> TokenUIAccessAbortRequested(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> e, ref string f, ref string[] g, ref Object h, ref string i, ref Py.GILState j, ref Object k, ref Object l, ref Object m, ref System.Collections.IEnumerator n, ref Object o, ref Object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref Object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref Object ap, ref Object aq, ref Object ar, ref Object @as, ref System.Collections.Generic.List<string> at, ref Object au, ref Object av, ref IEnumerator aw, ref Object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int bf;
            if (j != null) bf = 0; else bf = 1;
            // Sets a to 197 when j is non-null and to 198 when it is null.
            int bd = bf * 1 + 197;
            a = bd;
            return default(List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
        }
        /// <summary>
        /// Only sets b to 4. The module, documents and exception arguments pass through untouched.
        /// </summary>
        private static void getVisualizerObjectSourceTypeNameDisconnect(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref Object h, ref Object i, ref Python.Runtime.PyModule j, ref Rhino.RhinoDoc k, ref GH_Document l, ref Python.Runtime.PyObject m, ref System.Exception n, CodeIDEPythonComponent o)
        {
            b = 4;
        }

        /// <summary>
        /// Fetches a list of strings for key k from the component and starts an enumeration over
        /// it. It sets a to 730 and returns null.
        /// </summary>
        private static List<string> EvidenceAddArgument(ref int a, ref int b, ref int c, Exception d, ref Object e, ref string f, ref System.Collections.Generic.List<string> g, ref System.Collections.Generic.HashSet<string> h, ref string[] i, ref int j, ref string k, ref System.Collections.Generic.List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            // List<string>.Enumerator is a struct, so it is stored straight into the ref slot l.
            // Later MoveNext calls must go through l itself; a copy would keep its own position.
            System.Collections.Generic.List<string>.Enumerator o = n.AlgorithmIdToIntPtr(k).GetEnumerator();
            l = o;
            a = 730;
            return default(List<string>);
        }

        /// <summary>
        /// Steps through the generic enumerator q and reports only through a. The return value is
        /// always null.
        /// </summary>
        private static string EndScopeNativeRegisterStack(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref Object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
        {
            // MoveNext advances q. a becomes 639 (1 * -4 + 643) while items remain and 643 once
            // the sequence is exhausted.
            int t = (q.MoveNext() ? 1 : 0) * -4 + 643;
            a = t;
            return default(string);
        }

        /// <summary>
        /// Writes an empty list to output slot n of the data-access object. Nothing is taken from
        /// the Python object l or the PyObject list e.
        /// </summary>
        private static void ReflectionTypeLoadExceptionStartup(ref int a, ref int b, ref int c, System.Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> h, ref List<PyObject>.Enumerator i, ref Object j, ref Object k, PyObject l, IGH_DataAccess m, int n)
        {
            // The fresh list is also stored in f, so the caller's reference and the list handed to
            // SetDataList are the same object.
            List<System.Object> o = new List<System.Object>();
            f = o;
            m.SetDataList(n, (System.Collections.IEnumerable)f);
            b = 0;
        }

        private static void getPercentNegativePatternOffline(ref int a, ref int b, ref int c, ref int d, ref string e, System.Collections.Generic.HashSet<string> f)
        {
            // Keeps only the part of e before position d. d must lie between 0 and e.Length, or
            // Substring throws. With e = "numpy.linalg" and d = 5, e becomes "numpy".
            string g = e.Substring(0, d);
            e = g;
            // Sets a to 310 when what remains is null, empty or whitespace and to 309 otherwise,
            // so "numpy" gives 309 and "" gives 310.
            int h = (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 1 + 309;
            a = h;
        }
        /// <summary>
        /// Builds a three-part Version from capture groups 1 to 3 of match e. It returns true and
        /// sets b to 0.
        /// </summary>
        private static bool ChangeNotifySystemDefaultCharSize(ref int a, ref int b, ref int c, ref object d, ref System.Text.RegularExpressions.Match e, ref System.Version f, string g)
        {
            // int.Parse throws FormatException if a group is empty or not a plain integer, and
            // OverflowException if it is beyond Int32. Groups "3", "11" and "4" give version
            // 3.11.4.
            f = new System.Version(int.Parse(e.Groups[1].Value), int.Parse(e.Groups[2].Value), int.Parse(e.Groups[3].Value));
            bool h = true;
            b = 0;
            return h;
        }

        /// <summary>
        /// Returns false and sets b to 0, leaving f as it was. This is the no-match counterpart of
        /// the parsing helper above.
        /// </summary>
        private static bool DNMResourceManagerNotCreatingResourceSet(ref int a, ref int b, ref int c, ref object d, ref System.Text.RegularExpressions.Match e, ref System.Version f, string g)
        {
            bool h = false;
            b = 0;
            return h;
        }

        /// <summary>
        /// Normalizes a name in place and finds where its first dot is.
        /// </summary>
        private static void lpfuncdescIsMethodOverloaded(ref int a, ref int b, ref int c, ref int d, ref string e, System.Collections.Generic.HashSet<string> f)
        {
            // Trimming comes before the search, so leading spaces do not shift the index. "
            // numpy.linalg " becomes "numpy.linalg" with the dot at 5.
            string g = e.Trim();
            e = g;
            int h = e.IndexOf('.');
            d = h;
            // For d > 0 the expression is ((1 - 1) * -1) + 307 = 307. For d = 0 (leading dot) or d
            // = -1 (no dot) it is ((0 - 1) * -1) + 307 = 308. A resulting positive d is a valid
            // length for the Substring step earlier in this class.
            int i = ((d > 0 ? 1 : 0) + -1) * -1 * 1 + 307;
            a = i;
        }
        /// <summary>
        /// Only sets b to 0. The exception, the strings and the component are not read.
        /// </summary>
        private static void IsExplicitlyDereferencedgetProduct(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref System.Exception h, CodeIDEPythonComponent i)
        {
            b = 0;
        }
        /// <summary>
        /// Sets a to 654 and returns null. Neither the list enumerator j nor the generic
        /// enumerators o and q are advanced.
        /// </summary>
        private static string getIsInputRedirectedTitle(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
        {
            a = 654;
            return default(string);
        }
        /// <summary>
        /// Only sets b to 0. The key d, the dictionary e and the string f are not read.
        /// </summary>
        private static void EnumFieldsNumberBufferBytes(ref int a, ref int b, ref int c, string d, System.Collections.Generic.Dictionary<string, object> e, string f)
        {
            b = 0;
        }
        /// <summary>
        /// Invokes the dynamic call site UnboxAnyWrappedObject with k and i as arguments and keeps
        /// the result in m.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> IUnrestrictedsetAsDecimal(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> e, ref string f, ref string[] g, ref Object h, ref string i, ref Py.GILState j, ref Object k, ref Object l, ref Object m, ref IEnumerator n, ref Object o, ref Object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref Object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref Object ap, ref Object aq, ref Object ar, ref Object @as, ref System.Collections.Generic.List<string> at, ref Object au, ref Object av, ref IEnumerator aw, ref Object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // The standard dynamic-binding pattern passes the CallSite itself as the first
            // argument to its own Target delegate.
            Object bd = CodeIDEPythonComponent.UnauthorizedAccessExceptiongetDeploymentFlags.UnboxAnyWrappedObject.Target.Invoke((System.Runtime.CompilerServices.CallSite)CodeIDEPythonComponent.UnauthorizedAccessExceptiongetDeploymentFlags.UnboxAnyWrappedObject, k, i);
            m = bd;
            int bg;
            // Sets a to 60 when the static site processorCountPARAMFLAGFHASCUSTDATA has not been
            // created yet and to 61 when it exists.
            if (CodeIDEPythonComponent.UnauthorizedAccessExceptiongetDeploymentFlags.processorCountPARAMFLAGFHASCUSTDATA == null) bg = 0; else bg = 1;
            int be = bg * 1 + 60;
            a = be;
            return default(System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
        }
        /// <summary>
        /// Invokes the dynamic call site UmAlQuraEraFormatWithParameter with o alone and stores the
        /// result in ap.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> WaitDelegateIApplicationContext(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> e, ref string f, ref string[] g, ref Object h, ref string i, ref Py.GILState j, ref Object k, ref Object l, ref Object m, ref IEnumerator n, ref Object o, ref Object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref Object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref Object ap, ref Object aq, ref Object ar, ref Object @as, ref System.Collections.Generic.List<string> at, ref Object au, ref Object av, ref IEnumerator aw, ref Object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            Object bd = CodeIDEPythonComponent.UnauthorizedAccessExceptiongetDeploymentFlags.UmAlQuraEraFormatWithParameter.Target.Invoke((System.Runtime.CompilerServices.CallSite)CodeIDEPythonComponent.UnauthorizedAccessExceptiongetDeploymentFlags.UmAlQuraEraFormatWithParameter, o);
            ap = bd;
            int bg;
            // Sets a to 110 when DefineEnumgetBuildNumber is still null and to 111 when it has
            // been created.
            if (CodeIDEPythonComponent.UnauthorizedAccessExceptiongetDeploymentFlags.DefineEnumgetBuildNumber == null) bg = 0; else bg = 1;
            int be = bg * 1 + 110;
            a = be;
            return default(System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
        }
        /// <summary>
        /// Only sets b to 5 and c to 276. The reflection, dictionary and Python exception arguments
        /// are left as they were.
        /// </summary>
        private static void setPositiveSignDTT(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> f, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            b = 5;
            c = 276;
        }
        /// <summary>
        /// Tests the same call site that the earlier helper invokes. a is 108 when
        /// UmAlQuraEraFormatWithParameter is still null and 109 once it exists, so this check can
        /// come before that invocation.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> getNumberNegativePatternPrimitiveArray(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> e, ref string f, ref string[] g, ref Object h, ref string i, ref Py.GILState j, ref Object k, ref Object l, ref Object m, ref IEnumerator n, ref Object o, ref Object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref Object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref Object ap, ref Object aq, ref Object ar, ref Object @as, ref System.Collections.Generic.List<string> at, ref Object au, ref Object av, ref IEnumerator aw, ref Object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int bf;
            if (CodeIDEPythonComponent.UnauthorizedAccessExceptiongetDeploymentFlags.UmAlQuraEraFormatWithParameter == null) bf = 0; else bf = 1;
            int bd = bf * 1 + 108;
            a = bd;
            return default(List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
        }
        /// <summary>
        /// Loop test over array aa with index ab. It sets a to 82 (1 * -7 + 89) while ab is in
        /// range and to 89 once ab reaches aa.Length. aa must not be null.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> GetEnvoyChainForProxyTNt(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> e, ref string f, ref string[] g, ref Object h, ref string i, ref Py.GILState j, ref Object k, ref Object l, ref Object m, ref IEnumerator n, ref Object o, ref Object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref Object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref Object ap, ref Object aq, ref Object ar, ref Object @as, ref System.Collections.Generic.List<string> at, ref Object au, ref Object av, ref IEnumerator aw, ref Object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int bd = (ab < aa.Length ? 1 : 0) * -7 + 89;
            a = bd;
            return default(System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
        }
        /// <summary>
        /// Sets a to 532 when flag f is true and to 533 when it is false. Returns a null Task and
        /// leaves the stored task g alone.
        /// </summary>
        private static System.Threading.Tasks.Task IsCallbackAllMembershipCondition(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent h)
        {
            int k;
            if (f) k = 0; else k = 1;
            int i = k * 1 + 532;
            a = i;
            return default(Task);
        }
        /// <summary>
        /// Gets a list of strings for j, keeps it in e and branches on whether the list is empty.
        /// </summary>
        private static bool ModifierCommonApplicationData(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref string g, ref bool h, ref System.Exception i, string j, CodeIDEPythonComponent k)
        {
            List<string> l = GetNextArgTypeIAsyncCausalityTracerStatics(j);
            e = l;
            int o;
            // e.Count throws if the helper returned null. An empty list sets a to 383 and a
            // non-empty one sets a to 384.
            if (e.Count == 0) o = 0; else o = 1;
            int m = o * 1 + 383;
            a = m;
            return default(bool);
        }
        /// <summary>
        /// Sets a to 178 when the static call site SetInGetFieldTypeAndNameFromXmlAttribute is null
        /// and to 179 when it has been created.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> DependencyAttributeLargestWindowHeight(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> e, ref string f, ref string[] g, ref Object h, ref string i, ref Py.GILState j, ref Object k, ref Object l, ref Object m, ref IEnumerator n, ref Object o, ref Object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref Object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref Object ap, ref Object aq, ref Object ar, ref Object @as, ref System.Collections.Generic.List<string> at, ref Object au, ref Object av, ref IEnumerator aw, ref Object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int bf;
            if (CodeIDEPythonComponent.UnauthorizedAccessExceptiongetDeploymentFlags.SetInGetFieldTypeAndNameFromXmlAttribute == null) bf = 0; else bf = 1;
            int bd = bf * 1 + 178;
            a = bd;
            return default(System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
        }
        /// <summary>
        /// Sets a to 608 and returns null. The process, regex, enumerator and disposable arguments
        /// are not touched.
        /// </summary>
        private static string HostEvidenceStoreTransaction(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref System.IDisposable l)
        {
            a = 608;
            return default(string);
        }
    }
}
