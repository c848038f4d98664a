/*
 * Static single-step helpers for the Python code component. Each helper takes the caller's working
 * locals by ref, and the component instance where it needs one. It does one small action, such as
 * advancing or reading an IEnumerator, indexing a PyTuple or string array, disposing an object,
 * testing a field, GIL state or directory, expiring the Grasshopper solution, or getting the
 * current Process. It then reports by writing integers into a, b or c. Most branching helpers turn
 * a single test into 0 or 1 and scale it into a. Apart from getPermissionSetATTDef, which returns
 * its k argument, every non-void helper returns false or null, so the useful output is the ref
 * writes. Because locals travel by ref, one helper's write is another's input: the ag that
 * OutISOEncoder fills is the object IDictionaryArraySingleObject disposes.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Rhino;
using Python.Runtime;
using Microsoft.CSharp.RuntimeBinder;
using Binder = Microsoft.CSharp.RuntimeBinder.Binder;
using System.Collections;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Picks a by comparing m with the Count of the component's DestroyStructureN collection.
        /// Only m and r are read; every other ref passes through unchanged.
        /// </summary>
        private static void CodeConnectAccessgetDaylightDelta(ref int a, ref int b, ref int c, 
            ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> d, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> e, 
            ref int f, ref int h, ref Type i, ref IGH_Param j, ref IGH_Param k, 
            ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            int s;
            // s is 1 while m is below Count and 0 once m reaches or passes it. With an empty
            // collection, any m from zero upward gives 0.
            if (m >= r.DestroyStructureN.Count) s = 0; else {s = 1;}
            // Example: with Count 3 and m 1, s is 1 and a is 214 - 9 = 205. With m 3, s is 0 and a
            // is 214.
            a = s * -9 + 214;
        }


        /// <summary>
        /// Passes the set h and the string u to ExclusiveGetCustomAttributeProps, then advances the
        /// enumerator n and codes whether it yielded another element.
        /// </summary>
        private static bool MEMBERIDNILLocalServer(ref int a, ref int b, ref int c, 
            Exception d, ref string e, ref string f, ref HashSet<string> h, ref Py.GILState i, 
            ref dynamic j, ref dynamic k, ref dynamic l, ref dynamic m, ref IEnumerator n, 
            ref dynamic o, ref IEnumerator p, ref dynamic q, ref string r, ref IDisposable s, 
            ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            ExclusiveGetCustomAttributeProps(h, u);
            int y;
            // MoveNext moves n forward as a side effect, so each call consumes one element. Only
            // after it returns true does n.Current hold a valid item.
            if (n.MoveNext() == true) y = 1; else {y = 0;}
            // true gives 597 - 27 = 570; false, meaning n is exhausted, gives 597.
            a = y * -27 + 597;
            bool z = default;
            // The returned bool is the default false, so callers get their result from a and from
            // the call's side effects.
            return z;
        }

        /// <summary>
        /// Codes a on whether the Py.GILState w is present. The exception and all other refs are
        /// ignored.
        /// </summary>
        private static void setStripAfterObfuscationTokenHasRestrictions(ref int a, ref int b, ref int c, 
            Exception d, ref dynamic e, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> f, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> h, ref object[] i, 
            ref int j, ref int k, ref dynamic l, ref Type m, ref dynamic n, ref MethodInfo o, ref object[] p, 
            ref MethodInfo q, ref dynamic r, ref Type s, ref dynamic t, ref MethodInfo u, ref object[] v, 
            ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, 
            ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, 
            ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            int am;
            // A non-null w gives am = 0 and a null w gives am = 1.
            if (w != null) am = 0; else {am = 1;}
            int al;
            // al is 286 plus am, so a held state gives 286 and a null one gives 287.
            al = am * 1 + 286;
            a = al;
        }


        /// <summary>
        /// Reads only the static pyRuntimeInfo, not the component i, and codes whether its
        /// PythonHome is set.
        /// </summary>
        private static void DecoderExceptionFallbackgetDetail(ref int a, ref int b, ref int c, 
            ref dynamic d, ref string e, ref MutexSecurityIReadOnlyCollection f, ref DefaultInterpolatedStringHandler h, CodeIDEPythonComponent i)
        {
            int j;
            // IsNullOrEmpty treats a null and an empty PythonHome alike. pyRuntimeInfo itself must
            // be non-null, or this property read throws.
            if (string.IsNullOrEmpty(pyRuntimeInfo.PythonHome) == true) j = 1; else {j = 0;}
            // An unset PythonHome gives 341; a set one gives 340.
            a = j * 1 + 340;
        }

        /// <summary>
        /// Clears t to zero before testing the static field PUBLICKEYTOKENCallType. t is written
        /// even though the test does not use it.
        /// </summary>
        private static bool GetTypeFromHandlegetObjectName(ref int a, ref int b, ref int c, 
            Exception d, ref string e, ref string f, ref HashSet<string> h, ref Py.GILState i, 
            ref dynamic j, ref dynamic k, ref dynamic l, ref dynamic m, ref IEnumerator n, 
            ref dynamic o, ref IEnumerator p, ref dynamic q, ref string r, ref IDisposable s, 
            ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            t = 0;
            int y;
            if (CodeIDEPythonComponent.MyDocumentsAttachedToParent.PUBLICKEYTOKENCallType == null) y = 0; else {y = 1;}
            // A null PUBLICKEYTOKENCallType gives 589, any other value 590. The return value is
            // the default false.
            a = y * 1 + 589;
            bool z = default;
            return z;
        }


        /// <summary>
        /// Releases the PyObject held in ag through its IDisposable interface and sets b to 4. a is
        /// not written.
        /// </summary>
        private static void IDictionaryArraySingleObject(ref int a, ref int b, ref int c, 
            Exception d, ref dynamic e, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> f, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> h, ref object[] i, 
            ref int j, ref int k, ref dynamic l, ref Type m, ref dynamic n, ref MethodInfo o, ref object[] p, 
            ref MethodInfo q, ref dynamic r, ref Type s, ref dynamic t, ref MethodInfo u, ref object[] v, 
            ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, 
            ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, 
            ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            ((IDisposable)ag).Dispose();
            // ag is not cleared by the dispose, so it keeps referring to the released object until
            // OutISOEncoder stores the next tuple item in it.
            b = 4;
        }

        /// <summary>
        /// Advances the enumerator o and codes the outcome. The returned list is null, so a is the
        /// only result.
        /// </summary>
        private static List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> DigestMethodgetAceFlags(ref int a, ref int b, ref int c, 
            Exception d, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> e, ref string f, ref string[] h, ref dynamic i, ref string j, 
            ref Py.GILState k, ref dynamic l, ref dynamic m, ref dynamic n, ref IEnumerator o, ref dynamic p, ref dynamic q, 
            ref string r, ref Dictionary<string, (string Native, string FontKey)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, 
            ref string x, ref IDisposable y, ref Dictionary<string, (string Native, string FontKey)> z, ref bool aa, ref string[] ab, ref int ac, 
            ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref dynamic aj, 
            ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref dynamic aq, 
            ref dynamic ar, ref dynamic @as, ref dynamic at, ref List<string> au, ref dynamic av, ref dynamic aw, 
            ref IEnumerator ax, ref dynamic ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int be;
            if (o.MoveNext() == true) be = 1; else {be = 0;}
            // An available element gives 180 - 129 = 51; an exhausted enumerator gives 180.
            a = be * -129 + 180;
            List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> bf = default;
            return bf;
        }

        /// <summary>
        /// Takes no decision: it resets az to zero, sets a to 178 and returns a null list.
        /// </summary>
        private static List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> getPublisherIStoreBindingResult(ref int a, ref int b, ref int c, 
            Exception d, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> e, ref string f, ref string[] h, ref dynamic i, ref string j, 
            ref Py.GILState k, ref dynamic l, ref dynamic m, ref dynamic n, ref IEnumerator o, ref dynamic p, ref dynamic q, 
            ref string r, ref Dictionary<string, (string Native, string FontKey)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, 
            ref string x, ref IDisposable y, ref Dictionary<string, (string Native, string FontKey)> z, ref bool aa, ref string[] ab, ref int ac, 
            ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref dynamic aj, 
            ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref dynamic aq, 
            ref dynamic ar, ref dynamic @as, ref dynamic at, ref List<string> au, ref dynamic av, ref dynamic aw, 
            ref IEnumerator ax, ref dynamic ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            az = 0; a = 178;
            List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> bf = default;
            return bf;
        }


        /// <summary>
        /// Compares the value f with MutexSecurityIReadOnlyCollection.POLICYNOTIFICATIONgetIsSealed
        /// and codes whether they match.
        /// </summary>
        private static void GetPointTRACEENABLEINFO(ref int a, ref int b, ref int c, 
            ref dynamic d, ref string e, ref MutexSecurityIReadOnlyCollection f, ref DefaultInterpolatedStringHandler h, CodeIDEPythonComponent i)
        {
            int j;
            if (f != MutexSecurityIReadOnlyCollection.POLICYNOTIFICATIONgetIsSealed) j = 0; else {j = 1;}
            // A different value gives j = 0 and a = 327; an equal value gives 327 + 5 = 332.
            a = j * 5 + 327;
        }


        /// <summary>
        /// Hands the string f to the instance method getOffsetToStringDataCultureFallbackList on
        /// component h, then sets b to 0. d and e are not read.
        /// </summary>
        private static void SizeParamIndexAuthenticationType(ref int a, ref int b, ref int c, 
            ref string d, ref bool e, ref string f, CodeIDEPythonComponent h)
        {
            h.getOffsetToStringDataCultureFallbackList(f);
            b = 0;
        }

        private static void VisualizerTypeNameLicenseFileValue(ref int a, ref int b, ref int c, 
            Exception d, Process e)
        {
            // Reads neither the exception nor the Process. It only writes b = 4 and c = 551,
            // leaving a as it was.
            b = 4; c = 551;
        }

        /// <summary>
        /// Follows the same pattern as DigestMethodgetAceFlags but drives the enumerator u instead
        /// of o.
        /// </summary>
        private static List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> AllocateBufferFromNotGensetNIname(ref int a, ref int b, ref int c, 
            Exception d, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> e, ref string f, ref string[] h, ref dynamic i, ref string j, 
            ref Py.GILState k, ref dynamic l, ref dynamic m, ref dynamic n, ref IEnumerator o, ref dynamic p, ref dynamic q, 
            ref string r, ref Dictionary<string, (string Native, string FontKey)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, 
            ref string x, ref IDisposable y, ref Dictionary<string, (string Native, string FontKey)> z, ref bool aa, ref string[] ab, ref int ac, 
            ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref dynamic aj, 
            ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref dynamic aq, 
            ref dynamic ar, ref dynamic @as, ref dynamic at, ref List<string> au, ref dynamic av, ref dynamic aw, 
            ref IEnumerator ax, ref dynamic ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int be;
            if (u.MoveNext() == true) be = 1; else {be = 0;}
            // An available element gives 65 - 2 = 63; an exhausted u gives 65.
            a = be * -2 + 65;
            List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> bf = default;
            return bf;
        }

        private static void TypeNameFormatFlagsPoprefpopi(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            // ExpireSolution(true) marks component d as expired and asks Grasshopper to recompute
            // the solution, after which b is set to 0.
            d.ExpireSolution(true);
            b = 0;
        }


        /// <summary>
        /// Tests whether the Py.GILState i is present; the enumerators and strings passed in are
        /// left untouched.
        /// </summary>
        private static bool arraysetKey(ref int a, ref int b, ref int c, 
            Exception d, ref string e, ref string f, ref HashSet<string> h, ref Py.GILState i, 
            ref dynamic j, ref dynamic k, ref dynamic l, ref dynamic m, ref IEnumerator n, 
            ref dynamic o, ref IEnumerator p, ref dynamic q, ref string r, ref IDisposable s, 
            ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            int aa;
            if (i != null) aa = 0; else {aa = 1;}
            int y;
            // A non-null i gives 603; a null i gives 604.
            y = aa * 1 + 603;
            a = y;
            bool z = default;
            return z;
        }

        private static bool ExportCspBlobNetCore(ref int a, ref int b, ref int c, 
            Exception d, ref string e, ref dynamic f, ref HashSet<string> h,
            ref TraceSynchronousWorkBeginPercentGroupSeparator.stateAssemblyTrademarkAttribute i,
            ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            // Writes b = 4 and c = 688 and returns false without reading any argument.
            b = 4; c = 688;
            bool o = default;
            return o;
        }

        /// <summary>
        /// Fetches one item from the PyTuple ad by index and sets a to 267.
        /// </summary>
        private static void OutISOEncoder(ref int a, ref int b, ref int c, 
            Exception d, ref dynamic e, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> f, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> h, ref object[] i, 
            ref int j, ref int k, ref dynamic l, ref Type m, ref dynamic n, ref MethodInfo o, ref object[] p, 
            ref MethodInfo q, ref dynamic r, ref Type s, ref dynamic t, ref MethodInfo u, ref object[] v, 
            ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, 
            ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, 
            ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // af must lie within the tuple's bounds. The PyObject stored here in ag is the one
            // IDictionaryArraySingleObject disposes when it runs.
            PyObject al = ad[af];
            ag = al;
            a = 267;
        }


        /// <summary>
        /// Codes a on whether the static field NumTimesuffmdata of
        /// getDeclaredNestedTypesdTwoLevelFileEnumerator is set.
        /// </summary>
        private static List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> setDigitSubstitutionSafeThreadHandle(ref int a, ref int b, ref int c, 
            Exception d, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> e, ref string f, ref string[] h, ref dynamic i, ref string j, 
            ref Py.GILState k, ref dynamic l, ref dynamic m, ref dynamic n, ref IEnumerator o, ref dynamic p, ref dynamic q, 
            ref string r, ref Dictionary<string, (string Native, string FontKey)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, 
            ref string x, ref IDisposable y, ref Dictionary<string, (string Native, string FontKey)> z, ref bool aa, ref string[] ab, ref int ac, 
            ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref dynamic aj, 
            ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref dynamic aq, 
            ref dynamic ar, ref dynamic @as, ref dynamic at, ref List<string> au, ref dynamic av, ref dynamic aw, 
            ref IEnumerator ax, ref dynamic ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int bg;
            if (CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.NumTimesuffmdata == null) bg = 0; else {bg = 1;}
            int be;
            // A null field gives 133; any other value gives 134.
            be = bg * 1 + 133;
            a = be;
            List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> bf = default;
            return bf;
        }
        private static void PublicKeyAlgorithmStrongNameErrorInfo(ref int a, ref int b, ref int c, 
            Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent h)
        {
            // Sets a to 295 without advancing the enumerator e or reading the tuple f.
            a = 295;
        }

        private static string SoapDayXmlSegment(ref int a, ref int b, ref int c, 
            Exception d, ref Process e, ref dynamic f, ref Regex h, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // Writes b = 5 and c = 440 and returns null.
            b = 5; c = 440;
            string q = default;
            return q;
        }

        /// <summary>
        /// Fills e and r from a fixed character list and sets a to 506. The returned PyRuntimeInfo
        /// is a default value.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo CursorTopCachePathValue(ref int a, ref int b, ref int c, 
            Exception d, ref dynamic e, ref Process f, ref string h, ref string i, ref DefaultInterpolatedStringHandler j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref string p, ref Exception q, ref string r, string s, bool t)        
        {
            // These characters spell SCRIPT.PY. The array itself goes into the dynamic e, and the
            // string built from it goes into r.
            char[] x = new char[] { 'S', 'C', 'R', 'I', 'P', 'T', '.', 'P', 'Y' };
            e = x;
            r = new string(x); a = 506;
            CodeIDEPythonComponent.PyRuntimeInfo u = default;
            return u;
        }
        private static bool getRandomlyGeneratedKeySizes(ref int a, ref int b, ref int c, 
            ref dynamic d, ref Match e, ref Version f, string h)
        {
            // Clears the Version output f before the test, so f is null whatever the outcome.
            f = null;
            int k;
            // A null, empty or whitespace-only h gives k = 0 and a = 542; any other text gives
            // 543. For example, h of three spaces yields 542 and h of "3.11" yields 543.
            if (string.IsNullOrWhiteSpace(h) == true) k = 0; else {k = 1;}
            int i;
            i = k * 1 + 542;
            a = i;
            bool j = default;
            return j;
        }


        private static void UserQuotaEvent(ref int a, ref int b, ref int c, 
            Exception d, ref dynamic e, ref string f, ref string h, ref Exception i, CodeIDEPythonComponent j)
        {
            // Only sets b to 0; the exceptions and strings passed in are not read.
            b = 0;
        }
        private static CodeIDEPythonComponent.PyRuntimeInfo getPermissionSetATTDef(ref int a, ref int b, ref int c, 
            Exception d, ref dynamic e, ref Process f, ref string h, ref string i, ref DefaultInterpolatedStringHandler j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref string p, ref Exception q, ref string r, string s, bool t)
        {
            // Returns the PyRuntimeInfo passed in k unchanged and sets b to 0, leaving a as it
            // was.
            CodeIDEPythonComponent.PyRuntimeInfo u = k;
            b = 0;
            return u;
        }

        /// <summary>
        /// Codes a on the static field RunAndSaveInterfaceMapping of
        /// getDeclaredNestedTypesdTwoLevelFileEnumerator.
        /// </summary>
        private static List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> lastCultureNameUTF(ref int a, ref int b, ref int c, 
            Exception d, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> e, ref string f, ref string[] h, ref dynamic i, ref string j, 
            ref Py.GILState k, ref dynamic l, ref dynamic m, ref dynamic n, ref IEnumerator o, ref dynamic p, ref dynamic q, 
            ref string r, ref Dictionary<string, (string Native, string FontKey)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, 
            ref string x, ref IDisposable y, ref Dictionary<string, (string Native, string FontKey)> z, ref bool aa, ref string[] ab, ref int ac, 
            ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref dynamic aj, 
            ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref dynamic aq, 
            ref dynamic ar, ref dynamic @as, ref dynamic at, ref List<string> au, ref dynamic av, ref dynamic aw, 
            ref IEnumerator ax, ref dynamic ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int bg;
            if (CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.RunAndSaveInterfaceMapping == null) bg = 0; else {bg = 1;}
            int be;
            // A null field gives 55; any other value gives 56.
            be = bg * 1 + 55;
            a = be;
            List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> bf = default;
            return bf;
        }
        /// <summary>
        /// Tests the component member GetHostEnumeratorMapViewToReadOnlyCollectionAdapter. The
        /// task, awaiter and GIL state passed in are not read.
        /// </summary>
        private static void ModifyFileShare(ref int a, ref int b, ref int c, 
            Exception d, ref Task e, ref dynamic f, ref TaskAwaiter h, ref Py.GILState i, ref Exception j,
            ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            int o;
            if (GetHostEnumeratorMapViewToReadOnlyCollectionAdapter == null) o = 0; else {o = 1;}
            int n;
            // The multiplier is 5, so null gives 222 and non-null gives 227.
            n = o * 5 + 222;
            a = n;
        }

        private static bool PercentPositivePatternTokenBasedSetEnumerator(ref int a, ref int b, ref int c, 
            Exception d, ref string e, ref dynamic f, ref HashSet<string> h, ref TraceSynchronousWorkBeginPercentGroupSeparator.stateAssemblyTrademarkAttribute i,
            ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            // Returns false and sets b to 0; no argument is read.
            bool o = false;
            b = 0;
            return o;
        }
        private static string getFlagsgetFullTypeName(ref int a, ref int b, ref int c, 
            Exception d, ref List<string> e, ref string f, ref string h, ref dynamic i, 
            ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, 
            ref int n, ref string o, ref IEnumerator<string> p, ref string q, 
            ref IEnumerator<string> r, ref string s, ref string t)        {
            // Writes b = 4 and c = 416 and returns null without reading any argument.
            b = 4; c = 416;
            string u = default;
            return u;
        }
        /// <summary>
        /// Codes a on whether the Py.GILState j is present. The reader o, the documents k and l,
        /// and the PyObject m are not used.
        /// </summary>
        private static bool getMonitoringTotalAllocatedMemorySizeTEraToken(ref int a, ref int b, ref int c, 
            Exception d, ref int e, ref dynamic f, ref Task h, ref TaskAwaiter i, ref Py.GILState j, 
            ref RhinoDoc k, ref GH_Document l, ref PyObject m, 
            ref Exception n, GH_IO.Serialization.GH_IReader o, CodeIDEPythonComponent p)
        {
            int s;
            if (j != null) s = 0; else {s = 1;}
            int q;
            // A non-null j gives 668; a null j gives 669.
            q = s * 1 + 668;
            a = q;
            bool r = default;
            return r;
        }
        private static string PushrLunarCalendar(ref int a, ref int b, ref int c, 
            Exception d, ref Process e, ref dynamic f, ref Regex h, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            // Sets b to 3 and returns null; a and c are not written.
            b = 3;
            string n = default;
            return n;
        }


        /// <summary>
        /// Takes one entry of the string array j as a candidate folder and codes whether that
        /// folder exists on disk.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo ArgumentAddingDuplicateFCanCreate(ref int a, ref int b, ref int c, 
            Exception d, ref bool e, ref List<string> f, ref string h, ref dynamic i, ref string[] j, ref int k, ref string l,
            ref string m, ref List<string> n, ref List<string> o, ref IEnumerator<string> p, ref string q, ref string r, ref CodeIDEPythonComponent.PyRuntimeInfo s, ref string t, ref CodeIDEPythonComponent.PyRuntimeInfo u, string v, CodeIDEPythonComponent w)
        {
            // k must be a valid index into j. The chosen entry is kept in l for later helpers.
            string x = j[k];
            l = x;
            int aa;
            // Directory.Exists returns false, without throwing, for a missing folder and for a
            // null or malformed path, so all of these land on 486. An existing folder gives 485.
            if (System.IO.Directory.Exists(l) == true) aa = 0; else {aa = 1;}
            int y;
            y = aa * 1 + 485;
            a = y;
            CodeIDEPythonComponent.PyRuntimeInfo z = default;
            return z;
        }
        /// <summary>
        /// Ignores d and e and tests the static pyRuntimeInfo. Null gives 4 and non-null gives 5,
        /// and the returned dictionary is null.
        /// </summary>
        private static Dictionary<string, dynamic> HostContextErrorLevel(ref int a, ref int b, ref int c, 
            ref Dictionary<string, dynamic> d, ref dynamic e)
        {
            int i;
            if (pyRuntimeInfo == null) i = 0; else {i = 1;}
            int f;
            f = i * 1 + 4;
            a = f;
            Dictionary<string, dynamic> h = default;
            return h;
        }

        private static List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> getDisallowCodeDownloadsetAsDate(ref int a, ref int b, ref int c, 
            Exception d, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> e, ref string f, ref string[] h, ref dynamic i, ref string j, 
            ref Py.GILState k, ref dynamic l, ref dynamic m, ref dynamic n, ref IEnumerator o, ref dynamic p, ref dynamic q, 
            ref string r, ref Dictionary<string, (string Native, string FontKey)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, 
            ref string x, ref IDisposable y, ref Dictionary<string, (string Native, string FontKey)> z, ref bool aa, ref string[] ab, ref int ac, 
            ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref dynamic aj, 
            ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref dynamic aq, 
            ref dynamic ar, ref dynamic @as, ref dynamic at, ref List<string> au, ref dynamic av, ref dynamic aw, 
            ref IEnumerator ax, ref dynamic ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Copies o.Current into p. The value is valid only after a MoveNext on o has returned
            // true, as DigestMethodgetAceFlags reports with a = 51.
            p = o.Current;
            int bh;
            if (CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.OpenTextGetRuntimeMethod == null) bh = 0; else {bh = 1;}
            int bf;
            // A null OpenTextGetRuntimeMethod gives 52; any other value gives 53.
            bf = bh * 1 + 52;
            a = bf;
            List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> bg = default;
            return bg;
        }
        /// <summary>
        /// Disposes s and sets b to 4. s must be non-null, and it is not cleared afterwards.
        /// </summary>
        private static bool flushEncoderExternalThreading(ref int a, ref int b, ref int c, 
            Exception d, ref string e, ref string f, ref HashSet<string> h, ref Py.GILState i, 
            ref dynamic j, ref dynamic k, ref dynamic l, ref dynamic m, ref IEnumerator n, 
            ref dynamic o, ref IEnumerator p, ref dynamic q, ref string r, ref IDisposable s, 
            ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            s.Dispose();
            b = 4;
            bool y = default;
            return y;
        }

        private static string AsDecimalCodePageHeader(ref int a, ref int b, ref int c, 
            Exception d, ref List<string> e, ref string f, ref string h, ref dynamic i, 
            ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, 
            ref int n, ref string o, ref IEnumerator<string> p, ref string q, 
            ref IEnumerator<string> r, ref string s, ref string t)        {
            // Writes b = 4 and c = 423 and returns null without reading any argument.
            b = 4; c = 423;
            string u = default;
            return u;
        }
        /// <summary>
        /// Codes a on the static field FormDDisallowUnassignedClaimsPrincipalSelector of
        /// getDeclaredNestedTypesdTwoLevelFileEnumerator.
        /// </summary>
        private static List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> DiscretionaryAclAutoInheritedgetRealErrorObject(ref int a, ref int b, ref int c, 
            Exception d, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> e, ref string f, ref string[] h, ref dynamic i, ref string j, 
            ref Py.GILState k, ref dynamic l, ref dynamic m, ref dynamic n, ref IEnumerator o, ref dynamic p, ref dynamic q, 
            ref string r, ref Dictionary<string, (string Native, string FontKey)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, 
            ref string x, ref IDisposable y, ref Dictionary<string, (string Native, string FontKey)> z, ref bool aa, ref string[] ab, ref int ac, 
            ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref dynamic aj, 
            ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref dynamic aq, 
            ref dynamic ar, ref dynamic @as, ref dynamic at, ref List<string> au, ref dynamic av, ref dynamic aw, 
            ref IEnumerator ax, ref dynamic ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int bg;
            if (CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.FormDDisallowUnassignedClaimsPrincipalSelector == null) bg = 0; else {bg = 1;}
            int be;
            // A null field gives 83; any other value gives 84.
            be = bg * 1 + 83;
            a = be;
            List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> bf = default;
            return bf;
        }
        private static void SoapAttributeTypeRijndaelManagedTransformMode(ref int a, ref int b, ref int c, 
            Exception d, ref Task e, ref dynamic f, ref TaskAwaiter h, ref Py.GILState i, ref Exception j,
            ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            int o;
            // Reads k.InnerException, so k must be non-null. No inner exception gives o = 0.
            if (k.InnerException == null) o = 0; else {o = 1;}
            // No inner exception gives 231; one present gives 231 - 2 = 229.
            a = o * -2 + 231;
        }

        private static string setCurrentDirectoryExceptionTypeToken(ref int a, ref int b, ref int c, 
            Exception d, ref Process e, ref dynamic f, ref Regex h, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // Sets b to 0 and returns null without reading any argument.
            b = 0;
            return null;
        }
        private static string getEndOfStreamMuiResourceTypeIdStringIntegerIds(ref int a, ref int b, ref int c, 
            Exception d, ref Process e, ref dynamic f, ref Regex h, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            // GetCurrentProcess returns a Process for the running host. It is stored in e, a
            // becomes 367, and the returned string is null.
            Process n = Process.GetCurrentProcess();
            e = n;
            a = 367;
            string o = default;
            return o;
        }
    }
}
