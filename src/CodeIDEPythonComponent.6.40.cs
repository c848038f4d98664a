/*
 * Static helper steps for a Python-scripting Grasshopper component each carry out one small action
 * on arguments passed by reference. Each step writes a number into the first or second ref int,
 * and any useful result is left in the ref arguments. Most of them return a default value. Some
 * steps rebuild component input parameters from entries of the component's
 * getReferencedAssemblyLastEvent list and move counters through that list. Others read a file,
 * wait on a task before setting pythonReadyThisSolve, or dispose a GIL state or an enumerator.
 * Counters moved by one step decide the code that the next step writes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Python.Runtime;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Parameters;

using System.Runtime.InteropServices;
using System.Diagnostics;

using GhostWriter;
using Grasshopper.Kernel.Types;
using Grasshopper;

using System.Drawing.Drawing2D;
using System.Threading.Tasks;

using System.Text.RegularExpressions;


namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads none of its arguments, stores 0 in b and returns null, so the dictionary passed in
        /// d is left as it was.
        /// </summary>
        private static Dictionary<string, object> SinhINVOCATIONFLAGS(ref int a, ref int b, ref int c, ref Dictionary<string, object> d, ref object e)
        {
            b = 0;
            return default(Dictionary<string, object>);
        }

        /// <summary>
        /// Stores 5 in b and 446 in c through a tuple assignment and returns null. The Process,
        /// Regex, enumerator and string arguments are not read or changed.
        /// </summary>
        private static string ScheduledConcurrentgetRawDefaultValue(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex h, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            (b, c) = (5, 446);
            return default(string);
        }

        /// <summary>
        /// Trims e in place and stores the index of its first '.' in d. A null e throws
        /// NullReferenceException from Trim before anything is written.
        /// </summary>
        private static void getExceptionObjectgetNIname(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
        {
            var h = e.Trim();
            e = h;
            var i = e.IndexOf('.');
            d = i;
            // The code is 555 when the dot comes after the first character and 556 otherwise. For
            // example, " a.b " trims to "a.b", d = 1 and (1 - 1) * -1 + 555 = 555. For "ab" there
            // is no dot, so d = -1 and (0 - 1) * -1 + 555 = 556. A leading dot (d = 0) also gives
            // 556.
            a = ((d > 0 ? 1 : 0) - 1) * -1 * 1 + 555;
        }

        /// <summary>
        /// Writes 464 into a when list e contains string i and 463 when it does not, then returns
        /// null. A null e throws before a changes.
        /// </summary>
        private static List<string> MaxDefinedAceTypeXUtils(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref IEnumerator<string> h, ref string i, ref string j, string k)
        {
            (a) = ((e.Contains(i) ? 1 : 0) * 1 + 463);
            return default(List<string>);
        }

        /// <summary>
        /// Only stores 4 in b. It returns null and reads none of the Process, Regex or enumerator
        /// arguments.
        /// </summary>
        private static string GetSerialNumbergetStringIds(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex h, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            b = 4;
            return default(string);
        }

        /// <summary>
        /// Disposes s first and then stores 3 in b. If s is null, the Dispose call throws and b
        /// keeps its old value. The result is false.
        /// </summary>
        private static bool TraceGuidQueryProcessDenyOnlyPrimarySid(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> h, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            (s).Dispose(); b = 3;
            return default(bool);
        }

        /// <summary>
        /// Replaces the component input at index f with a new parameter of type i. The new
        /// parameter's metadata is copied from entry h of r.getReferencedAssemblyLastEvent.
        /// </summary>
        private static void ReflectionOnlyLoadingSid(ref int a, ref int b, ref int c, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> d, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> e, ref int f, ref int h, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            // The old parameter at slot f is removed before the replacement is built. f must be a
            // valid input index, or the Input indexer throws.
            r.Params.UnregisterInputParameter(r.Params.Input[f], true);
            // Activator.CreateInstance needs i to have a public parameterless constructor. The
            // cast throws InvalidCastException if the created object does not implement IGH_Param.
            j = (IGH_Param)Activator.CreateInstance(i);
            // Both Name and NickName take the entry's Name, so the new parameter shows the same
            // text in either display mode. Description, Access and Optional are copied from the
            // same entry h.
            j.Name = r.getReferencedAssemblyLastEvent[h].Name;
            j.NickName = r.getReferencedAssemblyLastEvent[h].Name;
            j.Description = r.getReferencedAssemblyLastEvent[h].Description;
            j.Access = r.getReferencedAssemblyLastEvent[h].Access;
            j.Optional = r.getReferencedAssemblyLastEvent[h].IsOptional;
            // Registering at index f puts the new parameter back into the slot the old one left,
            // so later inputs keep their positions.
            r.Params.RegisterInputParam(j, f);
            a = 201;
        }

        /// <summary>
        /// Builds a string list from k with OrderpOctetString and stores it in e. It writes 631
        /// into a when the list is empty and 632 otherwise, and returns false.
        /// </summary>
        private static bool TypeCodeDefaultRoleClaimType(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string h, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l)
        {
            var m = OrderpOctetString(k);
            e = m;
            a = (e.Count == 0 ? 0 : 1) * 1 + 631;
            return default(bool);
        }

        private static List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> getPrincipalIsNegativeInfinity(ref int a, ref int b, ref int c, Exception d, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> e, ref string f, ref string[] h, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // The as-cast gives null both when u is null and when u does not implement
            // IDisposable. Either case gives a = 131, and a disposable enumerator gives 130.
            var be = u as IDisposable;
            y = be;
            a = (y != null ? 0 : 1) * 1 + 130;
            return default(List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>);
        }

        /// <summary>
        /// Passes n straight through as the return value and stores 0 in b. No other argument is
        /// read.
        /// </summary>
        private static string setMaxDegreeOfParallelismGetTypes(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex h, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            var q = n;
            b = 0;
            return q;
        }

        /// <summary>
        /// Writes 73 into a when aa is true and 75 when it is false ((0 or 1) * 2 + 73). It returns
        /// null.
        /// </summary>
        private static List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> CModOptSetPermission(ref int a, ref int b, ref int c, Exception d, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> e, ref string f, ref string[] h, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            (a) = ((aa ? 0 : 1) * 2 + 73);
            return default(List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>);
        }

        /// <summary>
        /// Converts l through the static helper and stores the result at index k of array i, then
        /// writes 247 into a. k must be inside i's bounds or an IndexOutOfRangeException is thrown.
        /// </summary>
        private static void getThreeLetterISORegionNamegetCurrencyEnglishName(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> f, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> h, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            (i[k]) = (System.Runtime.CompilerServices.ConvIHaveHour.ApplicationBasePathCONNECTDATA.GetSessionIdForMethodMessageLoaderOptimizationAttribute(l));
            a = 247;
        }

        /// <summary>
        /// Copies the enumerator's current string into k, then tests e and k with i's
        /// IsBoxedRemoveOnLogMessage. A true result gives a = 683 (1 * 2 + 681) and a false result
        /// gives 681.
        /// </summary>
        private static bool getIdentityObjectSafeCertContextHandle(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> h, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.CharUnknownAggressiveInlining.ForegroundRedCreateFallbackBuffer i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            var o = j.Current;
            k = o;
            (a) = (+(i.IsBoxedRemoveOnLogMessage(e, k) ? 1 : 0) * 2 + 681);
            return default(bool);
        }

        /// <summary>
        /// Py.GILState is a class, so the null test is meaningful here. A held GIL state in w gives
        /// a = 286 and a null w gives 287.
        /// </summary>
        private static void StaticIndexRangePartitionerForArrayManageVolume(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> f, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> h, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            (a) = (+(w != null ? 0 : 1) * 1 + 286);
        }

        /// <summary>
        /// Writes 414 into a when enumerator p is set and 415 when it is null, then returns null.
        /// </summary>
        private static string setCreationTimehashcoll(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string h, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            (a) = (+(p != null ? 0 : 1) * 1 + 414);
            return default(string);
        }

        /// <summary>
        /// Disposing the Py.GILState releases the Python GIL that was taken with Py.GIL(). This
        /// must happen on the same thread that acquired it. b is set to 3 afterwards.
        /// </summary>
        private static bool DictionaryEnumeratorSecurityInfos(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> h, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            i.Dispose(); (b) = (3);
            return default(bool);
        }

        /// <summary>
        /// Works like the list-membership step above but tests j rather than i and uses base 473.
        /// The code is 474 when e contains j and 473 otherwise.
        /// </summary>
        private static List<string> getConstructionExceptionKOREANLUNISOLAR(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref IEnumerator<string> h, ref string i, ref string j, string k)
        {
            (a) = (+(e.Contains(j) ? 1 : 0) * 1 + 473);
            return default(List<string>);
        }

        /// <summary>
        /// Moves both the slot index k and the list counter j forward by one. a becomes 238 while j
        /// is still below the count of aj.getReferencedAssemblyLastEvent, and 250 once j reaches
        /// it. For example, with a count of 3, j going from 1 to 2 gives 1 * -12 + 250 = 238, and j
        /// going from 2 to 3 gives 250.
        /// </summary>
        private static void AwayFromZeroCspAlgorithmType(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> f, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> h, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            k = k + 1;
            j = j + 1;
            (a) = (+(j < (aj.getReferencedAssemblyLastEvent.Count) ? 1 : 0) * -12 + 250);
        }

        /// <summary>
        /// Reads the whole file at path l as one string and returns it, then stores 0 in b. A
        /// missing or unreadable file throws from File.ReadAllText before b is set.
        /// </summary>
        private static string MainAssemblysetApplicationTrust(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process h, ref System.Threading.Tasks.Task<string> i, ref System.Threading.Tasks.Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
        {
            var n = System.IO.File.ReadAllText(l);
            b = (0);
            return n;
        }

        /// <summary>
        /// Blocks until task e finishes. GetAwaiter().GetResult() rethrows the task's own exception
        /// rather than wrapping it in an AggregateException. pythonReadyThisSolve is set to true
        /// only after the task has completed without error. a becomes 222 when
        /// setMonthDayPatterngetCspKeyContainerInfo is null and 221 otherwise.
        /// </summary>
        private static void TokenIsAppContainerAssemblyRequestSection(ref int a, ref int b, ref int c, Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter h, ref Python.Runtime.Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            var n = e.GetAwaiter();
            h = n;
            h.GetResult();
            pythonReadyThisSolve = true;
            (a) = ((setMonthDayPatterngetCspKeyContainerInfo == null ? 1 : 0) * 1 + 221);
        }

        /// <summary>
        /// Only stores 0 in b and leaves the other references unchanged.
        /// </summary>
        private static void BinaryCrossAppDomainMapUserKeySet(ref int a, ref int b, ref int c, ref object d, ref string e, ref VTSTOREDOBJECTArgumentInvalidRegistryOptionsCheck f, CodeIDEPythonComponent h)
        {
            b = 0;
        }

        /// <summary>
        /// Disposes the string enumerator j and then stores 3 in b. A null j throws before b
        /// changes. The result is false.
        /// </summary>
        private static bool HijriCalendarPermitOnlySetInstance(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> h, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.CharUnknownAggressiveInlining.ForegroundRedCreateFallbackBuffer i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            (j).Dispose(); b = 3;
            return default(bool);
        }

        /// <summary>
        /// Stores 3 in b and returns null without reading any of the other references.
        /// </summary>
        private static List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> MinValueProcessingExclusiveTask(ref int a, ref int b, ref int c, Exception d, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> e, ref string f, ref string[] h, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
           b = 3; 
           return default(List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>);
        }

        /// <summary>
        /// Returns the PyRuntimeInfo held in j unchanged and stores 0 in b.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo getPermitOnlySetInstancegetGenericParameterPosition(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string h, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s)
        {
            var t = j; b = 0;
            return t;
        }

        private static string AbsCapsLock(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex h, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            // Reads the current item of the module enumerator i as a ProcessModule and keeps its
            // FileName in j. The cast throws if Current is not a ProcessModule.
            var n = ((ProcessModule)i.Current).FileName;
            j = n;
            (a) = ((string.IsNullOrEmpty(j) ? 1 : 0) * 2 + 370);
            // A null or empty file name gives a = 372 (1 * 2 + 370) and a real path gives 370. The
            // result is null.
            return default(string);
        }

        private static void JBreak(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> f, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> h, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Advances only the counter j, unlike the step that also moves k. It gives the same
            // codes: 238 while j is below the list count and 250 once the end is reached.
            j = j + 1;
            (a) = (+(j < (aj.getReferencedAssemblyLastEvent.Count) ? 1 : 0) * -12 + 250);
        }

        /// <summary>
        /// Stores the result of getDoNotAddrOfCspParentWindowHandlegetTypeNameConverter in e, zero
        /// in f and 361 in a in one tuple assignment, then returns null.
        /// </summary>
        private static string CancelFullGCNotificationFormatterAssemblyStyle(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint h, ref string i, ref string j, ref object k, ref string l)
        {
            (e, f, a) = (getDoNotAddrOfCspParentWindowHandlegetTypeNameConverter(), 0u, 361);
            return default(string);
        }

        private static List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> setParentWindowHandleRefanytype(ref int a, ref int b, ref int c, Exception d, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> e, ref string f, ref string[] h, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            (z, aa, ab, ac, a) = (new Dictionary<string, (string, string)>(), false, r.Split('\n'), 0, 76);
            // Sets up a line scan of r: a new empty dictionary in z, aa cleared to false, the
            // lines of r in ab and the index ac reset to 0, with a = 76. Splitting on '\n' alone
            // leaves a trailing '\r' on lines that end in CRLF. A null r throws.
            return default(List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>);
        }

        /// <summary>
        /// Advances enumerator u. a becomes 124 when another item is available and 128 when the
        /// sequence is exhausted.
        /// </summary>
        private static List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> TypeNameBuilderLimitTime(ref int a, ref int b, ref int c, Exception d, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> e, ref string f, ref string[] h, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            (a) = ((u.MoveNext() ? 1 : 0) * -4 + 128);
            return default(List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>);
        }

        /// <summary>
        /// Writes 409 into a when enumerator r is set and 410 when it is null, then returns null.
        /// </summary>
        private static string getApplicationTrustGetNamespaces(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string h, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            (a) = ((r != null ? 0 : 1) * 1 + 409);
            return default(string);
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo CallSmuggledMethodCallMessage(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string h, ref object i, ref string[] j, ref int k, ref string l, ref string m, ref List<string> n, ref List<string> o, ref IEnumerator<string> p, ref string q, ref string r, ref CodeIDEPythonComponent.PyRuntimeInfo s, ref string t, ref CodeIDEPythonComponent.PyRuntimeInfo u, string v, CodeIDEPythonComponent w)
        {
            (f).Add(h); (a) = (+(f.Count == 0 ? 0 : 1) * 5 + 483);
            return default(CodeIDEPythonComponent.PyRuntimeInfo);
        }

        private static List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> ZeroCustomAttributeBuilder(ref int a, ref int b, ref int c, Exception d, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> e, ref string f, ref string[] h, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Stores the current item of ax in ay. a becomes 159 when the static
            // FullVersionAlreadyInstalled.AreAccessRulesCanonicalAddRef is set and 158 when it is
            // null.
            var be = ax.Current;
            ay = be;
            (a) = (+(CodeIDEPythonComponent.FullVersionAlreadyInstalled.AreAccessRulesCanonicalAddRef == null ? 0 : 1) * 1 + 158);
            return default(List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>);
        }

        /// <summary>
        /// Advances the entry index h used by the parameter-rebuilding step. a becomes 195 while h
        /// is below the count of r.getReferencedAssemblyLastEvent and 204 once it reaches it. For
        /// example, with a count of 2, h going from 0 to 1 gives 1 * -9 + 204 = 195, and h going
        /// from 1 to 2 gives 204.
        /// </summary>
        private static void FinalgetName(ref int a, ref int b, ref int c, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> d, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> e, ref int f, ref int h, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            (h) = (h + 1);
            (a) = (+(h < (r.getReferencedAssemblyLastEvent.Count) ? 1 : 0) * -9 + 204);
        }
    }
}
