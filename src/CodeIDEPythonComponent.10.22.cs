/*
 * Each private static method runs one small step of the component's work and hands its result back
 * mostly through ref parameters rather than return values. The steps include a LINQ pick from a
 * list of Python runtime descriptions, parsing a version string, walking process modules and regex
 * matches into a dictionary, advancing and disposing enumerators, invoking a Python callable, and
 * appending converted inputs to a Python argument list. Almost every step writes the integer a,
 * choosing one of two values from a condition, or sets b and c to constants, so the caller reads
 * these after each call to decide what runs next. Variables shared between steps, such as x, ab
 * and y, live in the caller and are passed by ref so that every step sees the same instances. Only
 * LoggingLevelsgetWorkingSet, AssemblyMetadataAttributeThreadPoolWaitOrTimerCallback and
 * SystemAlarmsetAllowUnassigned return a meaningful value; the other non-void methods return their
 * type's default.
 */
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Python.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Writes only the control integers, b to 1 and c to 732, and returns a null list; the
        /// exception d and every other ref argument keep the values the caller gave them.
        /// </summary>
        private static List<string> AppendDatagetFirstPermissionThatFailed(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref System.Collections.Generic.List<string> g, ref System.Collections.Generic.HashSet<string> h, ref string[] i, ref int j, ref string k, ref System.Collections.Generic.List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            b = 1;
            c = 732;
            List<string> o = default;
            return o;
        }

        /// <summary>
        /// Chooses one Python runtime from e and stores it in i, then writes to a whether a runtime
        /// was found; the returned object is always default.
        /// </summary>
        private static GetDynamicDirectoryGetCachedSoapAttribute getRequestingAssemblyVectorViewToReadOnlyCollectionAdapter(ref int a, ref int b, ref int c, ref NumberNegativePatterngetWantsToListen d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo h, ref PyRuntimeInfo i, ref string j, ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers k, CodeIDEPythonComponent l)
        {
            // Each ??= builds its delegate on first use and caches it in a static field, so later
            // calls reuse the same instance. The query projects each entry, keeps those passing
            // d's predicate, sorts ascending by the cached key, projects again and takes the
            // first; an empty list or no match gives null. A null e throws from Select.
            PyRuntimeInfo m = e.Select(CLRConfigIsByRefLikeAttribute.IgnoreSymbolsDestroyStructure ??= CLRConfigIsByRefLikeAttribute.setChannelUrisSXX.FullTrustZoneUntrustedFlushAsync).Where(d.DefineSequencePointsUnsafeValueTypeAttribute).OrderBy(CLRConfigIsByRefLikeAttribute.ToSingleAddCount ??= CLRConfigIsByRefLikeAttribute.setChannelUrisSXX.EnumFilesSetEntryPoint).Select(CLRConfigIsByRefLikeAttribute.ReflectedTypeCCMSCPASCAL ??= CLRConfigIsByRefLikeAttribute.setChannelUrisSXX.getLegalBlockSizesConcreteFormattableString).FirstOrDefault();
            i = m;
            // For example, a found runtime gives 0 * 1 + 575 = 575, and an empty result gives 1 *
            // 1 + 575 = 576.
            int n = ((i != null ? 0 : 1) * 1) + 575;
            a = n;
            GetDynamicDirectoryGetCachedSoapAttribute o = default;
            return o;
        }

        /// <summary>
        /// Of the long shared parameter list, this method reads only a static member of
        /// signStoreOperationUnpinDeployment and writes only a.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> SetHostExecutionContextsetParameters(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, (string, string)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // a becomes 69 when IsSingleBytePermission is set and 68 when it is null.
            int bd = (((signStoreOperationUnpinDeployment.IsSingleBytePermission != null) ? 1 : 0) * 1) + 68;
            a = bd;
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> be = default;
            return be;
        }

        /// <summary>
        /// Has the same signature as its siblings and likewise writes only a, here from a different
        /// static member.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> UnrecognizedTextToReference(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, (string, string)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // a becomes 157 when CounterGREGORIANXLITFRENCH is non-null and 156 when it is null.
            int bd = (((signStoreOperationUnpinDeployment.CounterGREGORIANXLITFRENCH != null) ? 1 : 0) * 1) + 156;
            a = bd;
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> be = default;
            return be;
        }

        /// <summary>
        /// Reads the file name of the process module that enumerator h currently points to, stores
        /// it in i and writes to a whether that name was usable.
        /// </summary>
        private static string ByValTStrCMSSECTIONIDEVENTSECTION(ref int a, ref int b, ref int c, System.Exception d, ref Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref System.IDisposable o)
        {
            // The cast requires h's current element to be a ProcessModule; any other element type
            // throws InvalidCastException.
            string p = ((ProcessModule)h.Current).FileName;
            i = p;
            // The double conversion leaves the 0 or 1 from IsNullOrEmpty unchanged, so a null or
            // empty name gives 1 * 6 + 661 = 667 and a real path gives 661.
            int q = (((string.IsNullOrEmpty(i) ? 1 : 0) != 0) ? 1 : 0) * 6 + 661;
            a = q;
            string r = default;
            return r;
        }

        /// <summary>
        /// Advancing o is the side effect here: the caller's enumerator moves by one element before
        /// a is chosen.
        /// </summary>
        private static bool lcidReAllocHGlobal(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // When another element exists, a is 1 * -4 + 331 = 327; once o is exhausted, a is 331.
            int x = (((o.MoveNext() ? 1 : 0) != 0) ? 1 : 0) * (-4) + 331;
            a = x;
            bool y = default;
            return y;
        }

        /// <summary>
        /// Looks only at whether e is null; the dictionary d is not read or changed.
        /// </summary>
        private static Dictionary<string, object> RequestingAssemblyBneUnS(ref int a, ref int b, ref int c, ref Dictionary<string, object> d, ref object e)
        {
            // A non-null e gives a = 5, a null e gives a = 4.
            int g = (((e != null) ? 1 : 0) * 1) + 4;
            a = g;
            Dictionary<string, object> h = default;
            return h;
        }

        /// <summary>
        /// Captures the disposable side of enumerator t in x so that a later step can release it.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> NonGenericToGenericIteratorDefineDocument(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, (string, string)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // The as cast gives null, not an exception, when the enumerator does not implement
            // IDisposable.
            System.IDisposable bd = t as System.IDisposable;
            x = bd;
            // a is 140 when x holds a disposable and 141 when it is null.
            int be = (((x != null) ? 0 : 1) * 1) + 140;
            a = be;
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> bf = default;
            return bf;
        }

        /// <summary>
        /// Stores the current match ad in dictionary y, then advances index ab through array aa and
        /// writes to a whether elements remain.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> getKeyDataGetStubData(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, (string, string)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // If group 1 repeats a key already in y, the entry is overwritten.
            // Groups that did not take part in the match give empty strings rather than null.
            y[ad.Groups[1].Value] = (ad.Groups[2].Value, ad.Groups[3].Value);
            // ab is the caller's position in aa; the increment must happen before the bounds test
            // so that the test sees the next index.
            int be = ab + 1;
            ab = be;
            // With aa of length 3 and ab going from 1 to 2, 2 < 3 gives a = -7 + 87 = 80; going
            // from 2 to 3 gives a = 87, the end of the array.
            int bf = (((ab < aa.Length) ? 1 : 0) * (-7)) + 87;
            a = bf;
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> bg = default;
            return bg;
        }

        /// <summary>
        /// Returns the full path of the folder that holds the path stored in e's field and clears
        /// b.
        /// </summary>
        private static string LoggingLevelsgetWorkingSet(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            // The stored path must have a parent folder; for a root path GetParent returns null
            // and reading FullName throws NullReferenceException.
            string f = Directory.GetParent(e.StrongNameKeyGenExMuiResourceMapResourceTypeIdString).FullName;
            b = 0;
            return f;
        }

        /// <summary>
        /// Parses h's version text into e and writes the outcome to a; f and g are not touched.
        /// </summary>
        private static bool NumberDecimalSeparatorGenericRead(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, PyRuntimeInfo h)
        {
            // TryParse sets e to null on failure. For example, "3.12.1" parses to major 3, minor
            // 12, build 1 and gives a = 762, while "3.12.0a1" fails and gives 1 * 2 + 762 = 764.
            int i = (((Version.TryParse(h.PythonVersion, out e) ? 0 : 1) * 2) + 762);
            a = i;
            bool j = default;
            return j;
        }

        /// <summary>
        /// Sets b to 4 and nothing else; the null return carries no information.
        /// </summary>
        private static string MRMDictionarySyncProcessMessage(ref int a, ref int b, ref int c, System.Exception d, ref Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref System.IDisposable o)
        {
            b = 4;
            string p = default;
            return p;
        }

        /// <summary>
        /// Only the control integers change, b to 3 and c to 678.
        /// </summary>
        private static string LdftnExpandString(ref int a, ref int b, ref int c, System.Exception d, ref Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref System.IDisposable o)
        {
            b = 3;
            c = 678;
            string p = default;
            return p;
        }

        /// <summary>
        /// Appends one Python argument to list w and sets a to 244.
        /// </summary>
        private static void getSafeFileHandleServerProcessing(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> f, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref System.Collections.Generic.List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // When z is true, element y of h is converted with ToPython; when it is false the slot
            // holds Python None. One call adds one entry, so the entries line up with input
            // positions only if the caller makes one call per index in ascending order.
            w.Add((z ? h[y].ToPython() : PyObject.None));
            a = 244;
        }

        /// <summary>
        /// Clears b; the process e and exception d are ignored.
        /// </summary>
        private static void RectArrayEncoderExceptionFallbackBuffer(ref int a, ref int b, ref int c, System.Exception d, Process e)
        {
            b = 0;
        }

        /// <summary>
        /// Passes the component's script folder path straight back to the caller and clears b.
        /// </summary>
        private static string AssemblyMetadataAttributeThreadPoolWaitOrTimerCallback(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            string f = e.GetScriptFolderPath();
            b = 0;
            return f;
        }

        /// <summary>
        /// Clears b only; neither the string e nor the set f is read.
        /// </summary>
        private static void getObjectUriBuiltinPerformanceMonitoringUsersSid(ref int a, ref int b, ref int c, ref int d, ref string e, System.Collections.Generic.HashSet<string> f)
        {
            b = 0;
        }

        /// <summary>
        /// Writes only a, setting it to 237; every other argument passes through unchanged.
        /// </summary>
        private static void AvailableFreeSpaceMachineAccount(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> f, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref System.Collections.Generic.List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            a = 237;
        }

        /// <summary>
        /// Forwards string f to a method of component g and then clears b; d, e and the other ref
        /// values are ignored.
        /// </summary>
        private static void LocalSignatureMetadataTokengetFaultString(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            g.GetSrcItfTypesetWrapNonExceptionThrows(f);
            b = 0;
        }

        /// <summary>
        /// Sets b to 5 and c to 266 without touching any of the Python or reflection state in the
        /// other parameters.
        /// </summary>
        private static void IClosableToIDisposableAdapterReferenceCountValue(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> f, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref System.Collections.Generic.List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            b = 5;
            c = 266;
        }

        /// <summary>
        /// Releases the caller's list enumerator and sets b to 1.
        /// </summary>
        private static void MutexTryCodeHelperResult(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem h, ref ToolStripMenuItem i, ref List<PyRuntimeInfo>.Enumerator j, ref PyRuntimeInfo k, ref HardwareDevicegetCurrentlyExecutingTaskCount l, CodeIDEPythonComponent m, ToolStripDropDown n)
        {
            // Because List enumerators are structs, passing j by ref lets Dispose act on the
            // caller's variable instead of a copy.
            j.Dispose();
            b = 1;
        }

        /// <summary>
        /// Sets b to 4 and c to 301; the process e is not touched.
        /// </summary>
        private static void setIterationCountUnpack(ref int a, ref int b, ref int c, System.Exception d, Process e)
        {
            b = 4;
            c = 301;
        }

        /// <summary>
        /// Calls the Python object e with no arguments and keeps the result in g.
        /// </summary>
        private static bool IsUnicodeClasssetAutoFlush(ref int a, ref int b, ref int c, System.Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref Rhino.Geometry.BoundingBox i, ref object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m)
        {
            // Errors raised inside the Python call surface in C# as a PythonException, leaving g
            // unchanged.
            PyObject n = e.Invoke();
            g = n;
            a = 403;
            bool o = default;
            return o;
        }

        /// <summary>
        /// Appends l to list e and returns that same list instance, so the caller's e and the
        /// returned value refer to one list.
        /// </summary>
        private static List<string> SystemAlarmsetAllowUnassigned(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            e.Add(l);
            List<string> m = e;
            b = 0;
            return m;
        }

        /// <summary>
        /// Compares the two counters ah and ae and writes the result to a.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> TaiwanCalendarSavePolicyLevel(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, (string, string)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // For example, with ah = 0 and ae = 3 the test holds and a is -10 + 102 = 92; once ah
            // reaches 3, a is 102.
            int bd = (((ah < ae) ? 1 : 0) * (-10)) + 102;
            a = bd;
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> be = default;
            return be;
        }

        /// <summary>
        /// Releases the enumerator kept in x and sets b to 3.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> NumberBufferGetUserStoreForDomain(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, (string, string)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // x must be non-null here; NonGenericToGenericIteratorDefineDocument records in a
            // whether the cast produced one.
            x.Dispose();
            b = 3;
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> bd = default;
            return bd;
        }

        /// <summary>
        /// Sets b to 4 only; the argument lists, reflection handles and Python objects are left as
        /// they are.
        /// </summary>
        private static void MaxChunkSizePermissionSetEnumerator(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> f, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref System.Collections.Generic.List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            b = 4;
        }

        /// <summary>
        /// Sets b to 5 and c to 596; the numeric and string parameters are not read.
        /// </summary>
        private static string getIsNumericScalarSystemMaxDBCSCharSize(ref int a, ref int b, ref int c, System.Exception d, ref uint e, ref uint f, ref nint g, ref string h, ref string i, ref object j, ref string k)
        {
            b = 5;
            c = 596;
            string l = default;
            return l;
        }

        /// <summary>
        /// Resets counter ay to zero before a new pass and sets a to 188.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> ICDFDiscretionaryAclAutoInherited(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, (string, string)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int bd = 0;
            ay = bd;
            a = 188;
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> be = default;
            return be;
        }

        /// <summary>
        /// Sets b to 4 and c to 197 only.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> ResourceTableMappingEntryFieldIdDivRem(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, (string, string)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 4;
            c = 197;
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> bd = default;
            return bd;
        }

        /// <summary>
        /// Writes to a whether enumerator q exists; q is neither advanced nor disposed here.
        /// </summary>
        private static string getKeysOrderedInEachPartitionModeKR(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // A non-null q gives a = 641, a null q gives 1 * 1 + 641 = 642.
            int t = (((q != null) ? 0 : 1) * 1) + 641;
            a = t;
            string u = default;
            return u;
        }
    }
}
