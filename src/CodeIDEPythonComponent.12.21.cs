/*
 * Static step methods of the Python code component. Each one does one small piece of work on state
 * passed in by reference, then writes an integer into a, b or c. Methods with the same long
 * parameter list share locals, so one step can leave a counter, enumerator, list or Python object
 * for a later step to pick up. Branches are turned into numbers: a test gives 0 or 1, which is
 * scaled and offset into the value stored in a. Most methods return default, so anything they
 * produce travels through the ref parameters, static fields or the component instance.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security.Principal;
using System.Security.Permissions;
using System.Security.Policy;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using System.Threading.Tasks;
using System.Linq;
using System.Xml.Schema;
using System.IO.Compression;
using System.Linq.Expressions;
using System.Timers;
using System.Windows.Forms;

using System.Security;
using System.Runtime;
using System.Runtime.Versioning;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using Python.Runtime;
using System.Text.RegularExpressions;
using System.Reflection.Emit;
using System.Collections;
using System.Collections.Concurrent;
using Microsoft.CSharp.RuntimeBinder;
using System.Numerics;
using System.Runtime.Serialization.Formatters;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Moves the paired counters j and i forward by one step together. It then compares i with
        /// the count of the component's CurrencyWrapperResourceTypeIdInt collection. While i is
        /// still below the count, a becomes 1 * -12 + 236 = 224. Once i reaches the count, a
        /// becomes 236. For example, with a count of 3 and i at 2 on entry, i becomes 3 and a is
        /// set to 236.
        /// </summary>
        private static void SetPathListAssemblyRequestEntryFieldId(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> f, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            int ak = j + 1;
            j = ak;
            int al = i + 1;
            i = al;
            // The comparison uses i after its increment, so with an empty collection a is 236 on
            // the first call.
            int am = (i < ai.CurrencyWrapperResourceTypeIdInt.Count ? 1 : 0) * -12 + 236;
            a = am;
        }

        /// <summary>
        /// Stores the current process in e so that later steps sharing this parameter list can
        /// inspect it. It sets a to 599 and returns null, so e is the only output.
        /// </summary>
        private static string TokenAccessInformationFixedSizeList(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref System.IDisposable l)
        {
            // Process.GetCurrentProcess creates a new Process component on each call, and that
            // component holds an operating-system handle.
            Process m = Process.GetCurrentProcess();
            e = m;
            a = 599;
            string n = default;
            return n;
        }

        /// <summary>
        /// Only sets a to 560 and returns null. Every ref argument is left as it was.
        /// </summary>
        private static List<PyRuntimeInfo> TryPopCheckSecuritySettings(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref System.Collections.Generic.List<string>.Enumerator g, ref string h, ref string i, ref PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
        {
            a = 560;
            List<PyRuntimeInfo> m = default;
            return m;
        }

        /// <summary>
        /// Asks the component's DecoderUTFFallbackEndGetRequestStream for a list of strings for k,
        /// stores an enumerator over that list in l, and sets a to 726. It returns null.
        /// </summary>
        private static System.Collections.Generic.List<string> IgnoreKanaTypegetInvalidCultureId(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref System.Collections.Generic.List<string> g, ref System.Collections.Generic.HashSet<string> h, ref string[] i, ref int j, ref string k, ref System.Collections.Generic.List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            // List<T>.Enumerator is a struct. Keeping it in the ref parameter l lets later steps
            // advance this one position. A local copy would move independently of l.
            System.Collections.Generic.List<string>.Enumerator o = n.DecoderUTFFallbackEndGetRequestStream(k).GetEnumerator();
            l = o;
            a = 726;
            System.Collections.Generic.List<string> p = default;
            return p;
        }

        /// <summary>
        /// Clears b and nothing else.
        /// </summary>
        private static void getUIContextSetAudit(ref int a, ref int b, ref int c)
        {
            b = 0;
        }

        /// <summary>
        /// Stores d under key f in dictionary e, then clears b. The indexer overwrites an existing
        /// entry with the same key instead of throwing, and it throws if f is null.
        /// </summary>
        private static void GetIDispatchForObjectInContextPermissionSetEnumerator(ref int a, ref int b, ref int c, string d, System.Collections.Generic.Dictionary<string, object> e, string f)
        {
            e[f] = d;
            b = 0;
        }

        /// <summary>
        /// Sets b to 3 and returns null without touching any other argument.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> PInvokeAttributesaddModuleResolve(ref int a, ref int b, ref int c, Exception d, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref System.String[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref System.String[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 3;
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> bd = default;
            return bd;
        }

        /// <summary>
        /// Tries to parse g.PythonVersion into h and sets a from the result. The returned bool is
        /// false on both paths.
        /// </summary>
        private static bool GetTraitUTFTokens(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers g, ref Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref Rhino.RhinoDoc n, ref Grasshopper.Kernel.GH_Document o, ref PyObject p, ref Exception q, CodeIDEPythonComponent r, GH_IO.Serialization.GH_IReader s)
        {
            int v;
            // Version.TryParse returns false for null, empty or malformed text. A string such as
            // "3.10.4" parses and leads to a = 474, while "3.x" fails and leads to a = 475.
            if (Version.TryParse(g.PythonVersion, out h)) v = 0;
            else
            {
                v = 1;
            }
            int t = v * 1 + 474;
            a = t;
            bool u = default;
            return u;
        }

        /// <summary>
        /// Clears b only.
        /// </summary>
        private static void getCompareInfoTOKENPRIVILEGE(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref PyModule j, ref Rhino.RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o)
        {
            b = 0;
        }

        /// <summary>
        /// Sets a by testing the static PyObject IsLeapYeargetResponseXmlNamespace against null.
        /// Null gives 0 * 5 + 208 = 208, and any object gives 213.
        /// </summary>
        private static void RequiredAttributeAttributeGetFuncIndexOfMemId(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            int n;
            if (IsLeapYeargetResponseXmlNamespace == (PyObject)null)
                n = 0;
            else
            {
                n = 1;
            }
            int m = n * 5 + 208;
            a = m;
        }

        /// <summary>
        /// Sets a according to whether the Python engine is already initialized: not yet gives 311,
        /// initialized gives 312. It returns false in both cases.
        /// </summary>
        private static bool LayoutKindGetMilliseconds(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // PythonEngine.IsInitialized only reads engine state, so this step can run before any
            // GIL is taken.
            int x = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 311;
            a = x;
            bool y = default;
            return y;
        }

        /// <summary>
        /// Returns whatever string s currently holds and clears b. The other ref parameters are not
        /// read.
        /// </summary>
        private static string InternalHighSetGlobalResourceContextDefaultCulture(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref String[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
        {
            string t = s;
            b = 0;
            return t;
        }

        /// <summary>
        /// Tests the runtime list g: an empty list gives a = 42, a list with at least one entry
        /// gives 43. The menu items and drop-down passed in are not touched here.
        /// </summary>
        private static void MetadataTokenDispatchException(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref System.Collections.Generic.List<PyRuntimeInfo> g, ref ToolStripMenuItem h, ref ToolStripMenuItem i, ref System.Collections.Generic.List<PyRuntimeInfo>.Enumerator j, ref PyRuntimeInfo k, ref CodeIDEPythonComponent.HardwareDevicegetCurrentlyExecutingTaskCount l, CodeIDEPythonComponent m, System.Windows.Forms.ToolStripDropDown n)
        {
            int p;
            // g must not be null, because reading Count on a null list throws.
            if (g.Count == 0)
                p = 0;
            else
            {
                p = 1;
            }
            int o = p * 1 + 42;
            a = o;
        }

        /// <summary>
        /// Sets b to 4 and c to 653 and returns null.
        /// </summary>
        private static string getInvocationListLdsflda(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref String[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
        {
            b = 4;
            c = 653;
            string t = default;
            return t;
        }

        /// <summary>
        /// Appends m to list g, then advances enumerator l. If another element remains, a becomes
        /// 730 - 3 = 727; once the enumerator is exhausted, a becomes 730. It returns null.
        /// </summary>
        private static System.Collections.Generic.List<string> DesignerNamespaceResolveEventArgsElementDecl(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref System.Collections.Generic.List<string> g, ref System.Collections.Generic.HashSet<string> h, ref string[] i, ref int j, ref string k, ref System.Collections.Generic.List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            // The Add runs before MoveNext, so the value in m is recorded before l moves past it.
            g.Add(m);
            // Calling MoveNext on l changes the caller's enumerator through the ref. Modifying the
            // underlying list while enumerating makes MoveNext throw InvalidOperationException.
            int o = (l.MoveNext() ? 1 : 0) * -3 + 730;
            a = o;
            System.Collections.Generic.List<string> p = default;
            return p;
        }

        /// <summary>
        /// Reads every line of file f into g and joins them into one string stored in i. It then
        /// takes the Python GIL into j, sets a to 55 and returns null.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> IReadOnlyDictionaryToIMapViewAdapterResourceManagerCultureNotFoundInConfigFile(ref int a, ref int b, ref int c, Exception d, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref System.String[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref System.String[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // File.ReadAllLines throws if f is null, missing or unreadable, so no later work in
            // this step happens in that case.
            System.String[] bd = System.IO.File.ReadAllLines(f);
            g = bd;
            char[] bi = new char[1];
            object be = bi;
            h = be;
            ((char[])h)[0] = unchecked((char)(67u ^ 73u));
            // h and bi refer to the same one-element array. The character written through h is
            // therefore the separator that new string(bi) uses. Join puts it only between lines,
            // so nothing is added after the last line.
            string bf = string.Join(new string(bi), g);
            i = bf;
            // Py.GIL blocks until this thread holds the Python lock. The returned state kept in j
            // has to be disposed by a later step, or the lock stays held by this thread.
            Py.GILState bg = Py.GIL();
            j = bg;
            a = 55;
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> bh = default;
            return bh;
        }

        /// <summary>
        /// Increments f and compares it with e. While f is still below e, a becomes 594 - 11 = 583;
        /// once f reaches or passes e, a becomes 594. With e = 2 and f = 0 on entry, f becomes 1
        /// and a is 583; on the next call f becomes 2 and a is 594.
        /// </summary>
        private static string FastCallToSerializedString(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref System.IntPtr g, ref string h, ref string i, ref object j, ref string k)
        {
            // f is unsigned. In an unchecked context, adding 1 to uint.MaxValue wraps it to 0
            // instead of raising an error.
            uint l = f + 1u;
            f = l;
            int m = (f < e ? 1 : 0) * -11 + 594;
            a = m;
            string n = default;
            return n;
        }

        /// <summary>
        /// Wraps runtime info h in a new GetDynamicDirectoryGetCachedSoapAttribute, passing null as
        /// the second argument, and returns it. It clears b. The parameters d through g, j, k and l
        /// are not used.
        /// </summary>
        private static CodeIDEPythonComponent.GetDynamicDirectoryGetCachedSoapAttribute
            WdiDiagnosticLookForMyCallersCaller(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.NumberNegativePatterngetWantsToListen d, ref System.Collections.Generic.List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo h, ref PyRuntimeInfo i, ref string j, CodeIDEPythonComponent.ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers k, CodeIDEPythonComponent l)
        {
            CodeIDEPythonComponent.GetDynamicDirectoryGetCachedSoapAttribute m =
                new CodeIDEPythonComponent.GetDynamicDirectoryGetCachedSoapAttribute(h, null);
            b = 0;
            return m;
        }

        /// <summary>
        /// Only sets a to 46.
        /// </summary>
        private static void setEndInvokeCalledCMSSECTIONID(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref System.Collections.Generic.List<PyRuntimeInfo> g, ref ToolStripMenuItem h, ref ToolStripMenuItem i, ref System.Collections.Generic.List<PyRuntimeInfo>.Enumerator j, ref PyRuntimeInfo k, ref CodeIDEPythonComponent.HardwareDevicegetCurrentlyExecutingTaskCount l, CodeIDEPythonComponent m, System.Windows.Forms.ToolStripDropDown n)
        {
            a = 46;
        }

        /// <summary>
        /// Disposes the PyTuple held in aa and sets b to 4. Calling Dispose through the interface
        /// throws NullReferenceException if aa is null.
        /// </summary>
        private static void HostProtectionResourceglobalQueueTail(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> f, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            ((System.IDisposable)aa).Dispose();
            b = 4;
        }

        /// <summary>
        /// Advances enumerator j. If it has another element, a becomes 651 - 24 = 627; once it is
        /// exhausted, a becomes 651. It returns null.
        /// </summary>
        private static string ToUnixTimeSecondsOutTypeChainFlag(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref String[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
        {
            // j is a struct enumerator passed by ref, so this MoveNext advances the caller's copy,
            // not a temporary one.
            int t = (j.MoveNext() ? 1 : 0) * -24 + 651;
            a = t;
            string u = default;
            return u;
        }

        /// <summary>
        /// Sets b to 5 and c to 492 and returns false.
        /// </summary>
        private static bool ObservedTaskStarted(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers g, ref Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref Rhino.RhinoDoc n, ref Grasshopper.Kernel.GH_Document o, ref PyObject p, ref Exception q, CodeIDEPythonComponent r, GH_IO.Serialization.GH_IReader s)
        {
            b = 5;
            c = 492;
            bool t = default;
            return t;
        }

        /// <summary>
        /// Disposes the GIL state held in v, which releases the Python lock taken when v was
        /// created, then sets b to 4. Python objects created under that lock should not be used by
        /// this thread afterwards unless the GIL is taken again.
        /// </summary>
        private static void TokenAccessInformationCommonMusic(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> f, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            ((System.IDisposable)v).Dispose();
            b = 4;
        }

        /// <summary>
        /// Starts the component's QueuedByRuntimeDefineUninitializedData on the thread pool and
        /// keeps the task in both the static NullStreamReaderopLessThanOrEqual and g. It sets b to
        /// 3 and c to 530 and returns null. Code that needs to wait for or observe the work must
        /// use g or the static field, not the return value.
        /// </summary>
        private static Task BinaryArrayLCID(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
        {
            // Task.Run returns as soon as the action is queued. Any exception thrown by the action
            // is stored on the task rather than raised here.
            NullStreamReaderopLessThanOrEqual = System.Threading.Tasks.Task.Run(new System.Action(h.QueuedByRuntimeDefineUninitializedData));
            Task i = NullStreamReaderopLessThanOrEqual;
            g = i;
            b = 3;
            c = 530;
            Task j = default;
            return j;
        }

        /// <summary>
        /// Returns the component's StrongNameKeyGenExMuiResourceMapResourceTypeIdString and clears
        /// b. The ref parameters d and e are not used.
        /// </summary>
        private static string MustUnderstandDetail(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDEPythonComponent f)
        {
            string g = f.StrongNameKeyGenExMuiResourceMapResourceTypeIdString;
            b = 0;
            return g;
        }

        /// <summary>
        /// Copies runtime info k into i, sets b to 3 and c to 756, and returns null. The selected
        /// runtime is handed back through i, not through the return value.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo ApplicationEvidenceUserProtected(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref string[] j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, ref string m, ref Exception n, ref string o, string p, bool q, bool r)
        {
            CodeIDEPythonComponent.PyRuntimeInfo s = k;
            i = s;
            b = 3;
            c = 756;
            CodeIDEPythonComponent.PyRuntimeInfo t = default;
            return t;
        }

        /// <summary>
        /// Calls the Target delegate of signStoreOperationUnpinDeployment.GTryRemove with that same
        /// object, k and i, and stores the result in m. It then sets a from whether the
        /// CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDSecurityPermissionFlag field is still null:
        /// null gives 58, a value gives 59. It returns null.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> JapaneseEraGetAssemblies(ref int a, ref int b, ref int c, Exception d, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref System.String[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref System.String[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // The delegate takes its own holder object as its first argument, so GTryRemove must
            // already be set before this step runs; otherwise reading Target throws.
            object bd = CodeIDEPythonComponent.signStoreOperationUnpinDeployment.GTryRemove.Target.Invoke(CodeIDEPythonComponent.signStoreOperationUnpinDeployment.GTryRemove, k, i);
            m = bd;
            int bg;
            if (CodeIDEPythonComponent.signStoreOperationUnpinDeployment.CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDSecurityPermissionFlag == null)
                bg = 0;
            else
            {
                bg = 1;
            }

            int be = bg * 1 + 58;
            a = be;
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> bf = default;
            return bf;
        }

        /// <summary>
        /// Sets b to 3 and returns null.
        /// </summary>
        private static string TemplatesgetStateMachineType(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref String[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
        {
            b = 3;
            string t = default;
            return t;
        }

        /// <summary>
        /// Sets a from process e: a non-null process gives 0 * 2 + 297 = 297, and null gives 299.
        /// </summary>
        private static void ExitCodeDisableFilter(ref int a, ref int b, ref int c, Exception d, System.Diagnostics.Process e)
        {
            int g;
            if (e != null)
                g = 0;
            else
            {
                g = 1;
            }
            int f = g * 2 + 297;
            a = f;
        }

        /// <summary>
        /// Sets b to 6 and c to 563 and returns null.
        /// </summary>
        private static List<PyRuntimeInfo> getIsMarshalByRefSurrogateHashtable(ref int a, ref int b, ref int c, Exception d, ref bool e, ref System.Collections.Generic.List<PyRuntimeInfo> f, ref System.Collections.Generic.List<string>.Enumerator g, ref string h, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
        {
            b = 6;
            c = 563;
            List<PyRuntimeInfo> m = default;
            return m;
        }

        /// <summary>
        /// Sets a and returns null without reading any of its parameters.
        /// </summary>
        private static System.Collections.Generic.List<string> TokenSessionIdIsSerializable(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            int p = 1;
            int o;
            // p is fixed at 1, so o is 0 and a is set to 693 on every call.
            if (p != 0)
                o = 0;
            else
            {
                o = 1;
            }
            int m = o * 1 + 693;
            a = m;
            System.Collections.Generic.List<string> n = default;
            return n;
        }

        /// <summary>
        /// Sets b to 3 and c to 609 and returns null.
        /// </summary>
        private static string AllocateBufferCreatingNewBuffersAlgorithmClass(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref System.IDisposable l)
        {
            b = 3;
            c = 609;
            string m = default;
            return m;
        }

        /// <summary>
        /// Copies PythonExe from the static pyRuntimeInfo into the static pyExePath and clears b.
        /// This dereferences pyRuntimeInfo, so it throws if that field is null. The null test in
        /// CDBurningAddAccess separates the two cases.
        /// </summary>
        private static void DefinitionAppIdApplicationPercentPositivePattern(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.GetDynamicDirectoryGetCachedSoapAttribute d, ref object e, CodeIDEPythonComponent f)
        {
            pyExePath = pyRuntimeInfo.PythonExe;
            b = 0;
        }

        /// <summary>
        /// Reads the current string of enumerator l into m and tries to add it to set h. A value
        /// not yet in h gives a = 728, and a value already present gives 729. It returns null.
        /// </summary>
        private static System.Collections.Generic.List<string> getRuntimeImageVersiongetApplicationManifestBytes(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref System.Collections.Generic.List<string> g, ref System.Collections.Generic.HashSet<string> h, ref string[] i, ref int j, ref string k, ref System.Collections.Generic.List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            // Current is only meaningful after a MoveNext that returned true; otherwise the value
            // in m is not an element of the list.
            string o = l.Current;
            m = o;
            int r;
            // HashSet.Add returns false for duplicates under the set's own comparer. Whether "Lib"
            // and "lib" count as the same entry therefore depends on how h was constructed.
            if (h.Add(m))
                r = 0;
            else
            {
                r = 1;
            }
            int p = r * 1 + 728;
            a = p;
            System.Collections.Generic.List<string> q = default;
            return q;
        }

        /// <summary>
        /// Sets b to 5 and c to 596 and returns null.
        /// </summary>
        private static string WellKnownObjectModeCdecl(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref System.IntPtr g, ref string h, ref string i, ref object j, ref string k)
        {
            b = 5;
            c = 596;
            string l = default;
            return l;
        }

        /// <summary>
        /// Sets b to 4 and c to 183 and returns null.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> NotSupportedSortedListNestedWriteWrappedException(ref int a, ref int b, ref int c, Exception d, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref System.String[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref System.String[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 4;
            c = 183;
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> bd = default;
            return bd;
        }

        /// <summary>
        /// Clears b only.
        /// </summary>
        private static void ComObjectReadOnlyCollection(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            b = 0;
        }

        /// <summary>
        /// Disposes PyObject g, sets b to 1 and returns false. The bounding boxes and the other
        /// Python objects passed in are left untouched.
        /// </summary>
        private static bool setFaultCodeUIPermissionAttribute(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref Rhino.Geometry.BoundingBox i, ref object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m)
        {
            ((System.IDisposable)g).Dispose();
            b = 1;
            bool n = default;
            return n;
        }

        /// <summary>
        /// Sets a from the component's SystemAuditObjectPlatformID: a value gives 458, and null
        /// gives 459.
        /// </summary>
        private static void CommonStartupToShortTimeString(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref PyModule j, ref Rhino.RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o)
        {
            int q;
            if (o.SystemAuditObjectPlatformID != null)
                q = 0;
            else
            {
                q = 1;
            }
            int p = q * 1 + 458;
            a = p;
        }

        /// <summary>
        /// Reads the FileName of the process module that enumerator h currently points to into i. A
        /// null or empty name gives a = 1 * 2 + 602 = 604, and a non-empty name gives 602. It
        /// returns null.
        /// </summary>
        private static string ResolveSystemPolicysetSurrogateSelector(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref System.IDisposable l)
        {
            // The cast throws if h.Current is not a ProcessModule, so h must enumerate a process's
            // modules and already be positioned on an element.
            string m = ((ProcessModule)h.Current).FileName;
            i = m;
            int n = (string.IsNullOrEmpty(i) ? 1 : 0) * 2 + 602;
            a = n;
            string o = default;
            return o;
        }

        /// <summary>
        /// Sets b to 4 and c to 79 and returns null.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> SynchronizationIsName(ref int a, ref int b, ref int c, Exception d, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref System.String[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref System.String[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 4;
            c = 79;
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> bd = default;
            return bd;
        }

        /// <summary>
        /// Stores the string returned by the static ForegroundYellowUtc in d. A null or empty
        /// result gives a = 580, and any text gives 581. Parameters e and f are not used.
        /// </summary>
        private static void GetSerialNumberSendManifest(ref int a, ref int b, ref int c, ref string d, bool e, CodeIDEPythonComponent.PyRuntimeInfo f)
        {
            string g = CodeIDEPythonComponent.ForegroundYellowUtc();
            d = g;
            int i;
            if (string.IsNullOrEmpty(d))
                i = 0;
            else
            {
                i = 1;
            }
            int h = i * 1 + 580;
            a = h;
        }

        /// <summary>
        /// Sets a from the static pyRuntimeInfo: null gives 0 * 10 + 532 = 532, and a value gives
        /// 542. Reading pyRuntimeInfo.PythonExe, as
        /// DefinitionAppIdApplicationPercentPositivePattern does, only works on the non-null path.
        /// </summary>
        private static void CDBurningAddAccess(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.GetDynamicDirectoryGetCachedSoapAttribute d, ref object e, CodeIDEPythonComponent f)
        {
            int h;
            if (pyRuntimeInfo == null)
                h = 0;
            else
            {
                h = 1;
            }
            int g = h * 10 + 532;
            a = g;
        }

        /// <summary>
        /// Sets b to 4 and leaves every other argument unchanged.
        /// </summary>
        private static void getAlgorithmIdElementDecl(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref PyModule j, ref Rhino.RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o)
        {
            b = 4;
        }
    }
}
