/*
 * Holds small static steps of the component, each taking its working values by reference, doing
 * one short action and writing result codes into a, b or c instead of returning a meaningful
 * value. Several steps build Grasshopper parameters from the entries of PushpushgetHasInfo,
 * copying name, description, access and optionality, registering them as inputs or outputs and
 * advancing two counters. Others step through enumerators, dispose enumerators or resources, wait
 * on a task before acquiring the Python GIL, check for a Python runtime, a file or the host
 * executable path, or write output data through IGH_DataAccess. Shared values travel through ref
 * parameters, so the order in which steps run decides which counters and objects each one sees.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using Python.Runtime; // Required for Python interaction
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Rhino;
using GhostWriter.Properties;
using static GhostWriter.CodeIDEPythonComponent;
using System.Text.RegularExpressions;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Relabels an existing input parameter instead of creating one. Input slot f takes its
        /// name, its nickname (also from Name), its description, its access and its optional flag
        /// from entry g of PushpushgetHasInfo, and then a is set to 201. Unlike the creating steps,
        /// neither f nor g is advanced here. f must be a valid index into Params.Input, or the
        /// indexer throws.
        /// </summary>
        private static void SyncProcessMessagesetControlAppDomain(ref int a, ref int b, ref int c, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> d, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            ((IGH_InstanceDescription)r.Params.Input[f]).Name = r.PushpushgetHasInfo[g].Name;
            ((IGH_InstanceDescription)r.Params.Input[f]).NickName = r.PushpushgetHasInfo[g].Name;
            ((IGH_InstanceDescription)r.Params.Input[f]).Description = r.PushpushgetHasInfo[g].Description;
            r.Params.Input[f].Access = r.PushpushgetHasInfo[g].Access;
            r.Params.Input[f].Optional = r.PushpushgetHasInfo[g].IsOptional;
            a = 201;
        }

        private static void ReturnValueInArrayMuiResourceTypeIdStringStringIds(ref int a, ref int b, ref int c, ref object d, ref string e, ref SetNumberOfFramesReflectionRestrictedMemberAccess f, ref DefaultInterpolatedStringHandler g, CodeIDEPythonComponent i)
        {
            // a becomes 332 when f equals ControlThreadgetContextProperties and 327 for any other
            // enum value; the remaining references are accepted but left untouched.
            int h = f == CodeIDEPythonComponent.SetNumberOfFramesReflectionRestrictedMemberAccess.ControlThreadgetContextProperties ? 332 : 327;
            a = h;
        }

        private static void NativeNameFreeze(ref int a, ref int b, ref int c, ref object d, ref string e, ref SetNumberOfFramesReflectionRestrictedMemberAccess f, ref DefaultInterpolatedStringHandler g, CodeIDEPythonComponent i)
        {
            // Sets only a, to 333, and leaves every other reference as passed in.
            a = 333;
        }

        private static List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> SystemEnvironmentConsoleSpecialKey(ref int a, ref int b, ref int c, Exception d, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Moves the non-generic enumerator ax forward once. a becomes 157 when another element
            // is available and 161 when the sequence is exhausted, which is also the result on the
            // first call over an empty sequence. The returned list is always null.
            int b0 = ax.MoveNext() ? 157 : 161;
            a = b0;
            return default;
        }

        private static List<string> MediaPreviousDestination(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref IEnumerator<string> g, ref string i, ref string j, string k)
        {
            // This step and GetMethodBaseFromMethodMessageReport have identical effects: b becomes
            // 5, c becomes 474 and the result is null, with nothing else changed.
            b = 5;
            c = 474;
            return default;
        }

        private static List<string> GetMethodBaseFromMethodMessageReport(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref IEnumerator<string> g, ref string i, ref string j, string k)
        {
            // Same outcome as MediaPreviousDestination: b is 5, c is 474 and null is returned.
            b = 5;
            c = 474;
            return default;
        }

        private static bool GuestAssemblyNameFlags(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref getIsServerGCLeave.ConfigureOptional i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            // Path.GetExtension keeps the leading dot, so for "script.py" l becomes ".py". That
            // value is then looked up in g using the set's own comparer. a becomes 683 when g
            // contains the extension and 682 when it does not.
            string o = Path.GetExtension(k);
            l = o;
            int p = g.Contains(l) ? 683 : 682;
            a = p;
            return default;
        }

        private static void IsModuleGetHashFromAssemblyFileW(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> f, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Both counters k and j advance by one, and j is then compared with the entry count of
            // PushpushgetHasInfo. Example: with three entries and j at 1, j becomes 2 and a is
            // 238. From j at 2, j becomes 3 and a is 250, because j is no longer a valid index.
            int al = k + 1;
            k = al;
            int am = j + 1;
            j = am;
            int an = j < aj.PushpushgetHasInfo.Count ? 238 : 250;
            a = an;
        }

        private static List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> SecurityBindingRedirectsUnboxAny(ref int a, ref int b, ref int c, Exception d, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // y is disposed before b is set to 4. y must not be null, or Dispose throws a
            // NullReferenceException and b keeps its old value.
            y.Dispose();
            b = 4;
            return default;
        }

        private static bool BinaryCompatibilityLeftToRightIsolate(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref Task g, ref TaskAwaiter i, ref Py.GILState j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, GH_IReader o, CodeIDEPythonComponent p)
        {
            // GetResult blocks until task g finishes and rethrows its exception if the task
            // faulted. Only after that is the Python GIL acquired into j, so the GIL is never held
            // while waiting on the task. The GILState has to be disposed later to release the
            // lock.
            TaskAwaiter q = g.GetAwaiter();
            i = q;
            i.GetResult();
            Py.GILState r = Py.GIL();
            j = r;
            // a is set only after both the wait and the GIL acquisition succeed; an exception from
            // either leaves a unchanged.
            a = 666;
            return default;
        }

        private static string DecoderFallbackEventSourceActivity(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // List<string>.Enumerator is a struct passed by reference, so Dispose acts on the
            // caller's own enumerator. Then b becomes 3 and null is returned.
            k.Dispose();
            b = 3;
            return default;
        }

        private static List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> VARFLAGFREADONLYHashAlgorithmName(ref int a, ref int b, ref int c, Exception d, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Sets b to 4 and returns null, but unlike SecurityBindingRedirectsUnboxAny it
            // disposes nothing.
            b = 4;
            return default;
        }

        private static void getRNGIsolatedStorageFileStream(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            // d is stored before LoaderOptimizationAttributeTryGetSwitch is called, so any read of
            // GetMinThreadsMLangEncoder inside that call already sees d.
            g.GetMinThreadsMLangEncoder = d;
            string i = g.LoaderOptimizationAttributeTryGetSwitch();
            f = i;
            // The comparison is ordinal and case-sensitive: an exact match gives 644 and anything
            // else gives 645. Two null strings count as equal.
            int j = string.Equals(f, g.PEFileEvidenceFactorySourceValid, StringComparison.Ordinal) ? 644 : 645;
            a = j;
        }

        private static void GetUtcOffsetMachineAccount(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            // Only resets b to 0; a and c keep whatever values they had.
            b = 0;
        }

        private static bool setCalendarWeekRulegetEscapedCodeBase(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref getIsServerGCLeave.ConfigureOptional i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            // Returns false and sets b to 0, leaving l, m and the enumerator j untouched.
            bool o = false;
            b = 0;
            return o;
        }

        private static List<string> FileSystemAccessRuleIListWrapperEnumWrapper(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref IEnumerator<string> g, ref string i, ref string j, string k)
        {
            // Same shape as MediaPreviousDestination, except that c becomes 471 instead of 474; b
            // is still 5.
            b = 5;
            c = 471;
            return default;
        }

        private static void DoubleQuoteLockCookie(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o)
        {
            // m is wrapped as a Python list and its items are copied into a new List<PyObject>
            // held in e. Example: a Python list [1, 2] yields two PyObject items, so e.Count is 2
            // and a becomes 302. An empty Python list gives 301.
            List<PyObject> p = new PyList(m).ToList<PyObject>();
            e = p;
            int q = e.Count == 0 ? 301 : 302;
            a = q;
        }

        private static bool StringFormatMaskHidden(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref Task g, ref TaskAwaiter i, ref Py.GILState j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, GH_IReader o, CodeIDEPythonComponent p)
        {
            // Sets b to 2 and returns false, leaving the task, the GIL state and the documents
            // untouched.
            b = 2;
            return default;
        }

        private static void INVOCATIONFLAGSUNKNOWNIClientResponseChannelSinkStack(ref int a, ref int b, ref int c, Exception d, Process e)
        {
            // b and c are written only after Kill returns, so an exception from Kill leaves them
            // unchanged. A null e throws a NullReferenceException.
            e.Kill();
            b = 8;
            c = 551;
        }

        private static string ExtractNameSpaceIComparable(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // a is 442 when a process object is present and 443 when e is null; the return value
            // is null.
            int q = e != null ? 442 : 443;
            a = q;
            return default;
        }

        private static void MemberRefSecurityIdentifier(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o)
        {
            // A fresh empty list is written to output index o through SetDataList, so that output
            // receives an empty collection. The same list is also kept in f, and b becomes 0.
            List<object> p = new List<object>();
            f = p;
            n.SetDataList(o, f);
            b = 0;
        }

        private static List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> getCanBeCanceledGetRegisteredActivatedClientTypes(ref int a, ref int b, ref int c, Exception d, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Invokes the delegate stored in DelayEventCommand.Target, passing the holder itself
            // as the first argument followed by l and j, and keeps the result in n.
            object bi = CodeIDEPythonComponent.SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.DelayEventCommand.Target(CodeIDEPythonComponent.SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.DelayEventCommand, l, j);
            n = bi;
            // a is 48 while DelayPromiseEncoder is still null and 49 once it has been assigned.
            int bg = CodeIDEPythonComponent.SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.DelayPromiseEncoder == null ? 48 : 49;
            a = bg;
            return default;
        }

        private static string getKeyDataGetUnmanagedThunkForManagedMethodPtr(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // e starts as a fresh empty list before the executable path is read.
            List<string> u = new List<string>();
            e = u;
            // The ?. operator turns a missing main module into a null path instead of an
            // exception.
            string v = Process.GetCurrentProcess().MainModule?.FileName;
            f = v;
            // A null or empty path gives 393; any real path gives 386.
            int w = string.IsNullOrEmpty(f) ? 393 : 386;
            a = w;
            return default;
        }

        private static void setSystemAclHeaderName(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
        {
            // HashSet.Add ignores a duplicate, so adding the same string twice leaves the set
            // unchanged; b becomes 0 either way.
            f.Add(e);
            b = 0;
        }

        private static bool getFallbackBufferINVOKEPROPERTYPUT(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // a is 562 when the Python engine has already been initialized and 561 when it has
            // not; nothing is initialized here.
            int y = PythonEngine.IsInitialized ? 562 : 561;
            a = y;
            return default;
        }

        private static List<string> AsyncMethodBuilderCoreGetFunctionPointerForDelegate(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref IEnumerator<string> g, ref string i, ref string j, string k)
        {
            // Hands back whatever list e holds, which may be null, and sets b to 0.
            List<string> l = e;
            b = 0;
            return l;
        }

        private static void CaseInsensitiveComparerOne(ref int a, ref int b, ref int c, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> d, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            // Builds a new parameter of type i through its parameterless constructor. i must have
            // such a constructor and implement IGH_Param, or CreateInstance or the cast throws.
            IGH_Param s = (IGH_Param)Activator.CreateInstance(i);
            k = s;
            ((IGH_InstanceDescription)k).Name = r.PushpushgetHasInfo[g].Name;
            ((IGH_InstanceDescription)k).NickName = r.PushpushgetHasInfo[g].Name;
            ((IGH_InstanceDescription)k).Description = r.PushpushgetHasInfo[g].Description;
            k.Access = r.PushpushgetHasInfo[g].Access;
            k.Optional = r.PushpushgetHasInfo[g].IsOptional;
            // The parameter is registered only after all of its properties are set, so it is added
            // with its final name, access and optional flag.
            r.Params.RegisterInputParam(k);
            int t = f + 1;
            f = t;
            int u = g + 1;
            g = u;
            // Example: with two entries and g at 0, a parameter is built for entry 0, g becomes 1
            // and a is 195. The next call builds entry 1, g becomes 2 and a is 204, because every
            // entry has now been used.
            int v = g < r.PushpushgetHasInfo.Count ? 195 : 204;
            a = v;
        }

        private static void MiddayAtPersianObservationSiteRuntimeReflectionExtensions(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            // The deserialised file content is restored before the dependencies. The flag on the
            // following line is raised only if both calls return without throwing.
            e.RestoreDeserialisedFileContent();
            e.RestoreDependencies();
            e.TimeZoneInformationCheckOpenSubKeyWithWritablePermission = true;
            // Finishes the step by clearing b to 0.
            b = 0;
        }

        private static void WindowsRuntimeBufferHelperOFB(ref int a, ref int b, ref int c, ref object d, ref string e, ref SetNumberOfFramesReflectionRestrictedMemberAccess f, ref DefaultInterpolatedStringHandler g, CodeIDEPythonComponent i)
        {
            // Reads the pyRuntimeInfo field rather than any argument: a is 345 when the field
            // holds a value and 349 when it is null.
            int h = pyRuntimeInfo != null ? 345 : 349;
            a = h;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo WINFILEATTRIBUTEDATALongTimePattern(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref string p, ref Exception q, ref string r, string s, bool t)
        {
            // Stores path n as the PythonDllPath of m, then sets a to 519 and returns the default.
            m.PythonDllPath = n;
            a = 519;
            return default;
        }

        private static void IsSubclassOfGetOptionalCustomModifiers(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref DefaultInterpolatedStringHandler t, ref string u, ref string v, ref string w, ref string x, string y, string z, CodeIDEPythonComponent aa)
        {
            // File.Exists also returns false for a null or empty path, or for a file that cannot
            // be accessed, so all of those cases give 26.
            int ab = File.Exists(j) ? 27 : 26;
            a = ab;
        }

        private static bool getMonthGenitiveNamesPadding(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Sets a to 580 and returns false.
            a = 580;
            return default;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo AppendAllLinesdefaultPermissionSetID(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string g, ref object i, ref string[] j, ref int k, ref string l, ref string m, ref List<string> n, ref List<string> o, ref IEnumerator<string> p, ref string q, ref string r, ref CodeIDEPythonComponent.PyRuntimeInfo s, ref string t, ref CodeIDEPythonComponent.PyRuntimeInfo u, string v, CodeIDEPythonComponent w)
        {
            // Moves p forward once: a is 493 while another string is available and 499 after the
            // last one, which is also the result right away for an empty sequence.
            int x = p.MoveNext() ? 493 : 499;
            a = x;
            return default;
        }

        private static string getRealErrorObjectAccountGuestSid(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // Sets only a, to 435, and returns null.
            a = 435;
            return default;
        }

        private static List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> SerializationHeaderRecordStrongNameTokenFromAssemblyEx(ref int a, ref int b, ref int c, Exception d, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Sets only a, to 127, and returns null.
            a = 127;
            return default;
        }

        private static void ToTitleCaseSetLocalSymInfo(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            // Passes ResourceTypeManifestResourceInfo to RhinoApp.InvokeOnUiThread so that it runs
            // on Rhino's UI thread, whichever thread this step runs on. b is then set to 0.
            RhinoApp.InvokeOnUiThread(new Action(d.ResourceTypeManifestResourceInfo), Array.Empty<object>());
            b = 0;
        }

        private static void getAttributeTypegetCharCapacity(ref int a, ref int b, ref int c, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> d, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            // Output counterpart of CaseInsensitiveComparerOne: it builds a parameter of type n
            // from entry m and registers it as an output. Unlike the input step, no Optional flag
            // is copied.
            IGH_Param s = (IGH_Param)Activator.CreateInstance(n);
            p = s;
            ((IGH_InstanceDescription)p).Name = r.PushpushgetHasInfo[m].Name;
            ((IGH_InstanceDescription)p).NickName = r.PushpushgetHasInfo[m].Name;
            ((IGH_InstanceDescription)p).Description = r.PushpushgetHasInfo[m].Description;
            p.Access = r.PushpushgetHasInfo[m].Access;
            r.Params.RegisterOutputParam(p);
            int t = l + 1;
            l = t;
            int u = m + 1;
            m = u;
            // Example: with three entries and m at 2, m becomes 3 and a is 214 because no entries
            // remain; while m is still below the count, a is 205.
            int v = m < r.PushpushgetHasInfo.Count ? 205 : 214;
            a = v;
        }

        private static bool ICustomAttributeProviderPoprefpop(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // g and u are passed to CompletedTaskgetHardwareDevice before enumerator n advances,
            // so the call runs even when n turns out to be exhausted.
            CompletedTaskgetHardwareDevice(g, u);
            // a is 570 when n yields another item and 597 when it does not.
            int y = n.MoveNext() ? 570 : 597;
            a = y;
            return default;
        }

        private static void setActivatorAction(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> f, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Replaces slot k of array i with the value getKeyDataSecurityDocument derives from l.
            // k must lie within the bounds of i, or an IndexOutOfRangeException is thrown before a
            // is set to 247.
            i[k] = EnumAttributesSEPDaySuff.setXCertificateLdsfld.getKeyDataSecurityDocument(l);
            a = 247;
        }
    }
}
