/*
 * Static step helpers for the Python script component. Each helper runs one small action, such as
 * releasing a Py.GILState, reading an enumerator's current item, converting a Python object, or
 * touching a file, the clipboard or the component's Description. It then reports the outcome as a
 * number written into the ref integers a, b and c. Many helpers share one long, identical
 * parameter list, so the same set of ref locals is passed from one step to the next. Most return
 * default and deliver their real results through those ref parameters. The component instance,
 * when needed, comes in as the last argument.
 */
using Grasshopper.Kernel;
using System;
using static GhostWriter.CodeIDEHelper;
using System.Collections.Generic;
using System.IO;
using Python.Runtime;
using System.Threading.Tasks;
using GH_IO.Serialization;
using static GhostWriter.Resources;
using GhostWriter.Properties;
using Rhino;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Text.Json;
using System.Diagnostics;
using Grasshopper.Kernel.Types;
using System.Linq;
using Rhino.Geometry;
using Rhino.Display;
using System.IO.Compression;
using System.Reflection;
using System.Text.RegularExpressions;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Points e at a fresh enumerator over the component's persistCompMsg list of (message
        /// level, text) pairs and sets a to 281. List&lt;T&gt;.Enumerator is a struct, so it is
        /// stored by ref: later MoveNext calls through e advance this same instance, whereas a copy
        /// would keep restarting from the first entry.
        /// </summary>
        private static void ReflectionRestrictedMemberAccessSimple(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            e = g.persistCompMsg.GetEnumerator();
            a = 281;
        }

        /// <summary>
        /// Copies GetValueNamesISCIIEncoder into the component's Description and sets a to 202. The
        /// returned list is always null, so callers must not read the return value.
        /// </summary>
        private static List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> getIdentitiesUnmanagedFunctionPointerAttribute(ref int a, ref int b, ref int c, Exception d, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            bc.Description = bc.GetValueNamesISCIIEncoder;
            a = 202;
            return default;
        }

        /// <summary>
        /// Reads none of its inputs and only writes b = 5 and c = 482, leaving a unchanged.
        /// </summary>
        private static bool XmlNsForClrTypeWithNsAndAssemblyWaiting(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref ShouldExitCurrentIterationDriveFormat g, ref Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref RhinoDoc n, ref GH_Document o, ref PyObject p, ref Exception q, CodeIDEPythonComponent r, GH_IReader s)
        {
            b = 5;
            c = 482;
            return default;
        }

        /// <summary>
        /// Only resets b to 0; a and c keep whatever values they had.
        /// </summary>
        private static void ArgumentInvalidTypeDigitFormat(ref int a, ref int b, ref int c)
        {
            b = 0;
        }

        /// <summary>
        /// Writes b = 4 and nothing else.
        /// </summary>
        private static bool ItemsAttention(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref ShouldExitCurrentIterationDriveFormat g, ref Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref RhinoDoc n, ref GH_Document o, ref PyObject p, ref Exception q, CodeIDEPythonComponent r, GH_IReader s)
        {
            b = 4;
            return default;
        }

        /// <summary>
        /// Writes b = 4 and nothing else, ignoring the Python objects and preview arguments it is
        /// given.
        /// </summary>
        private static bool GetSequencePointsAssemblyReferenceDependentAssemblyEntry(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, IGH_PreviewArgs k)
        {
            b = 4;
            return default;
        }

        /// <summary>
        /// Releases the Python interpreter lock held in h before recording b = 3. Disposing the
        /// same GILState twice, or skipping this step after acquiring it, would unbalance the lock.
        /// </summary>
        private static void TimegetStringIds(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            h.Dispose();
            b = 3;
        }

        /// <summary>
        /// Only sets a to 645; every other argument is left untouched.
        /// </summary>
        private static string ClassLog(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            a = 645;
            return default;
        }

        /// <summary>
        /// Picks the next value of a from the access mode of input parameter i on the component.
        /// Tree access gives (1 - 1) = 0, negated 0, so a = 234. Any other access gives (0 - 1) =
        /// -1, negated 1, so a = 235. This means i must be a valid index into that collection.
        /// </summary>
        private static void MaxValueFileGroup(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> f, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            var actv = ((ai.getHasFlushedFinalBlockViewAcl[i].Access == GH_ParamAccess.tree) ? 1 : 0) - 1;
            var rta = actv * -1 * 1;
            var sum = rta + 234;
            a = sum;
        }

        /// <summary>
        /// Saves the script to disk under the component's script folder, named by its identifier,
        /// then sets b to 0. Any exception from the write escapes before b changes.
        /// </summary>
        private static void CompletionActionInvokeraddAssemblyResolve(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            e.WriteScriptFile(e.GetScriptFolderPath(), e.GetComponentIdentifier);
            b = 0;
        }

        /// <summary>
        /// Invokes the Target delegate stored on the
        /// GetTypeAndMethodNameFromSoapActionKeyInfoElement member, passing that member itself
        /// first and o second, and keeps the result in ap.
        /// </summary>
        private static List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> FReadOnlySoapTypeAttribute(ref int a, ref int b, ref int c, Exception d, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            ap = PtrToStringUnigetMaxStackSize.GetTypeAndMethodNameFromSoapActionKeyInfoElement.Target(PtrToStringUnigetMaxStackSize.GetTypeAndMethodNameFromSoapActionKeyInfoElement, o);
            // a becomes 110 when getCurrentStateSizeReclaimationLimit is null and 111 when it is
            // set.
            var ruf = PtrToStringUnigetMaxStackSize.getCurrentStateSizeReclaimationLimit == null ? 0 : 1;
            var sum = ruf * 1 + 110;
            a = sum;
            return default;
        }

        /// <summary>
        /// Tests whether the file at path n exists: an existing file gives a = 753 (0 + 753), a
        /// missing one gives 754. A null or invalid n makes File.Exists return false, so it takes
        /// the 754 path.
        /// </summary>
        private static PyRuntimeInfo ConfigurationBytesValuegetIsInputRedirected(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref DefaultInterpolatedStringHandler i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            var lpad = File.Exists(n) ? 0 : 1;
            var sum = lpad * 1 + 753;
            a = sum;
            return default;
        }

        /// <summary>
        /// Advances the untyped enumerator t. When another item exists, a = 77 - 2 = 75. At the
        /// end, a = 77.
        /// </summary>
        private static List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> CharTypeInfoAccessControlSections(ref int a, ref int b, ref int c, Exception d, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            var rpr = t.MoveNext() ? 1 : 0;
            var rta = rpr * -2;
            var sum = rta + 77;
            a = sum;
            return default;
        }

        /// <summary>
        /// Writes b = 6 and c = 508 without reading anything.
        /// </summary>
        private static bool setTaskMutexAuditRule(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref DXNDSgetCurrent.CountdownEventHResult h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            b = 6;
            c = 508;
            return default;
        }

        /// <summary>
        /// Hands back the list e itself, not a copy, and clears b to 0.
        /// </summary>
        private static List<string> DomainPolicyDefinedTypes(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            var s = e;
            b = 0;
            return s;
        }

        /// <summary>
        /// Checks whether the Python object ab is an instance of the EncodedStringSizeGetMethodInfo
        /// type. A match gives a = 253. No match gives 9 + 253 = 262.
        /// </summary>
        private static void getExistsBeginInvoke(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> f, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            var ujt = ab.IsInstance(EncodedStringSizeGetMethodInfo) ? 0 : 1;
            var mta = ujt * 9;
            var sum = mta + 253;
            a = sum;
        }

        /// <summary>
        /// Fetches a type text from idldescTypeTBStr into d. A null or empty result gives a = 582,
        /// and any other text gives 583.
        /// </summary>
        private static void WaitForPendingFinalizersResourceConsumptionAttribute(ref int a, ref int b, ref int c, ref string d, bool e, PyRuntimeInfo f)
        {
            var typeText = idldescTypeTBStr();
            d = typeText;
            var gj = string.IsNullOrEmpty(d) ? 0 : 1;
            var riasf = gj * 1;
            var pnstpmgsum = riasf + 582;
            a = pnstpmgsum;
        }

        /// <summary>
        /// Looks up name f in module e, with the found object (if any) landing in d. The return
        /// value is always default, so callers must read d. A hit gives a = 438 and a miss gives
        /// 439.
        /// </summary>
        private static PyObject LongToStringAllocateBufferFreeListEmpty(ref int a, ref int b, ref int c, ref PyObject d, PyModule e, string f)
        {
            var eb = e.TryGet(f, out d) ? 0 : 1;
            var ep = eb * 1 + 438;
            a = ep;
            return default;
        }

        /// <summary>
        /// Takes the current path from the list enumerator j into k, so j must already have been
        /// advanced onto an item. An existing directory gives a = 630, and a missing one gives 22 +
        /// 630 = 652.
        /// </summary>
        private static string getScopeNamesetAceFlags(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            var tvas = j.Current;
            k = tvas;
            var pbbb = Directory.Exists(k) ? 0 : 1;
            var nosb = pbbb * 22;
            var sum = nosb + 630;
            a = sum;
            return default;
        }

        /// <summary>
        /// Disposes the enumerator q and sets b to 3. After this, q must not be advanced again.
        /// </summary>
        private static string ResourceManagerFoundResourceSetInCacheIsolatedStorageFilePermissionAttribute(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            q.Dispose();
            b = 3;
            return default;
        }

        /// <summary>
        /// Writes b = 3 and c = 150 only.
        /// </summary>
        private static List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> GetConsoleFallbackUICultureDefineMethodOverride(ref int a, ref int b, ref int c, Exception d, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 3;
            c = 150;
            return default;
        }

        /// <summary>
        /// Copies r into s, then sets b = 5 and c = 658.
        /// </summary>
        private static string TableS(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            var izctdaco = r;
            s = izctdaco;
            b = 5;
            c = 658;
            return default;
        }

        /// <summary>
        /// Only sets a to 562; the runtime list f is not filled here.
        /// </summary>
        private static List<PyRuntimeInfo> StartNoGCRegionStatusInAttribute(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string h, ref string i, ref PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
        {
            a = 562;
            return default;
        }

        /// <summary>
        /// Checks whether list e already contains j: present gives a = 711, absent gives 710.
        /// String comparison uses the list's default equality, which is case-sensitive.
        /// </summary>
        private static List<string> NumOverflowTYPEFLAGFOLEAUTOMATION(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            var vonn = e.Contains(j) ? 1 : 0;
            var spaosqof = vonn * 1;
            var sum = spaosqof + 710;
            a = sum;
            return default;
        }

        /// <summary>
        /// Converts the Python object g to a .NET BoundingBox and stores it in h. BoundingBox is a
        /// struct, so h holds a boxed copy. If the conversion yields a BoundingBox, a = 406;
        /// otherwise a = 407.
        /// </summary>
        private static bool cScodesVARFLAGFDISPLAYBIND(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref BoundingBox i, ref object j, ref bool k, ref BoundingBox l, CodeIDEPythonComponent m)
        {
            h = g.AsManagedObject(typeof(BoundingBox));
            var pm = h is BoundingBox ? 0 : 1;
            var msoatc = pm * 1;
            var sum = msoatc + 406;
            a = sum;
            return default;
        }

        /// <summary>
        /// Resets t to an empty string and passes it along with set g to CustomErrorsModesgetValues
        /// before advancing m.
        /// </summary>
        private static bool STADays(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            var bwoffp = string.Empty;
            t = bwoffp;
            CustomErrorsModesgetValues(g, t);
            // When m has another item, a = -27 + 349 = 322. When m is exhausted, a = 349.
            var vihui = m.MoveNext() ? 1 : 0;
            var eileagg = vihui * -27;
            var sum = eileagg + 349;
            a = sum;
            return default;
        }

        /// <summary>
        /// Releases the Python lock held in h and records b = 3, in the same way as the other
        /// GIL-releasing steps.
        /// </summary>
        private static bool IDLFLAGFRETVALAddValue(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            h.Dispose();
            b = 3;
            return default;
        }

        /// <summary>
        /// Copies n into m, then sets b = 5 and c = 681.
        /// </summary>
        private static string UseAttributegetIsPrivate(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            m = n;
            b = 5;
            c = 681;
            return default;
        }

        /// <summary>
        /// Stores the enumerator t's current item in aq, so t must already sit on an item. a then
        /// becomes 117 when ControlFlagsBeginFinallyBlock is null and 118 otherwise.
        /// </summary>
        private static List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> TraceCurrentAssembly(ref int a, ref int b, ref int c, Exception d, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            aq = t.Current;
            var nuw = PtrToStringUnigetMaxStackSize.ControlFlagsBeginFinallyBlock == null ? 0 : 1;
            var lrm = nuw * 1;
            var sum = lrm + 117;
            a = sum;
            return default;
        }

        /// <summary>
        /// Returns the string m, which another step fills, and clears b to 0.
        /// </summary>
        private static string AllocateBufferFromNotGenFUNCFLAGFIMMEDIATEBIND(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            b = 0;
            return m;
        }

        /// <summary>
        /// Compares the PythonExe of the component's current runtime info with that of candidate e
        /// using SpinWaitNextSpinWillYieldRegistryRights, then returns that result directly with b
        /// = 0.
        /// </summary>
        private static bool AssumeUniversalSoapAction(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, PyRuntimeInfo e)
        {
            var lpcp = SpinWaitNextSpinWillYieldRegistryRights(d.ResourceManagerGetSatelliteAssemblySucceededITypeInfo.PythonExe, e.PythonExe);
            b = 0;
            return lpcp;
        }

        /// <summary>
        /// Sets only b = 1; the returned Task is always null.
        /// </summary>
        private static Task BooleanTypeInfoXMLSnippet(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
        {
            b = 1;
            return default;
        }

        /// <summary>
        /// Builds a string from a zero-length char array into p and keeps the array itself in e,
        /// then sets a to 741.
        /// </summary>
        private static PyRuntimeInfo getFormatterAlgorithmSDQ(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref DefaultInterpolatedStringHandler i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            ref var csobvnskqr = ref p;
            char[] arr = new char[0];
            object reactv = arr;
            e = reactv;
            csobvnskqr = new string(arr);
            a = 741;
            return default;
        }

        /// <summary>
        /// Releases the Python lock in e and sets b to 4.
        /// </summary>
        private static void LoadAssemblyFromStringObjectManager(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
        {
            e.Dispose();
            b = 4;
        }

        /// <summary>
        /// Checks whether list e contains k: present gives a = 722, absent gives 721.
        /// </summary>
        private static List<string> getDefaultThreadCurrentUICultureModuleVersionId(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            var rupfmaste = e.Contains(k) ? 1 : 0;
            var enue = rupfmaste * 1;
            var sum = enue + 721;
            a = sum;
            return default;
        }

        /// <summary>
        /// Writes b = 5 and c = 674 only.
        /// </summary>
        private static string ResourceSetgetUtcNow(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            b = 5;
            c = 674;
            return default;
        }

        /// <summary>
        /// Empties the file at path k, creating it if absent, and returns an empty string with b =
        /// 0. A missing folder or a locked file throws before b changes.
        /// </summary>
        private static string setOpcodeActivator(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> h, ref Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        {
            File.WriteAllText(k, string.Empty);
            var bpyraton = string.Empty;
            b = 0;
            return bpyraton;
        }

        /// <summary>
        /// Puts the component's script text on the Windows clipboard and sets b to 0.
        /// Clipboard.SetText needs an STA thread and throws on null or empty text, in which case b
        /// stays unchanged.
        /// </summary>
        private static void SynchronizationContextsetCurrencyDecimalDigits(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            Clipboard.SetText(d.ScriptCode);
            b = 0;
        }

        /// <summary>
        /// Reads the set enumerator's current name into j and tests it with h against e. True gives
        /// a = 2 + 501 = 503, and false gives 501.
        /// </summary>
        private static bool ValueTupleDynamicBase(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref DXNDSgetCurrent.CountdownEventHResult h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            var setp = i.Current;
            j = setp;
            var resx = h.mactivityFilterAssemblyCultureAttribute(e, j) ? 1 : 0;
            var grpierear = resx * 2;
            var sum = grpierear + 501;
            a = sum;
            return default;
        }

        /// <summary>
        /// Stores MachineNameVersioningHelper in e, clears the flag f to false and sets a to 522.
        /// </summary>
        private static Task RemotingCachedDataCreateKeyExchange(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
        {
            e = MachineNameVersioningHelper;
            var abloba = false;
            f = abloba;
            a = 522;
            return default;
        }

        /// <summary>
        /// A non-null n gives a = 752, and a null n gives 2 + 752 = 754.
        /// </summary>
        private static PyRuntimeInfo GetTypeKindGuidStyles(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref DefaultInterpolatedStringHandler i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            var i1 = n != null ? 0 : 1;
            var el = i1 * 2;
            var sum = el + 752;
            a = sum;
            return default;
        }

        /// <summary>
        /// Converts the PyObject under list enumerator i to type g, appends it to h, then advances
        /// i. i must already be positioned on an element when this runs. If more items remain, a =
        /// -2 + 294 = 292; at the end, a = 294.
        /// </summary>
        private static void WindowsDeviceGroupReleaseComObject(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> h, ref List<PyObject>.Enumerator i, ref object j, ref object k, PyObject l, IGH_DataAccess m, int n)
        {
            var apme = i.Current.AsManagedObject(g);
            j = apme;
            h.Add(j);
            var kan = i.MoveNext() ? 1 : 0;
            var koseluw = kan * -2;
            var sum = koseluw + 294;
            a = sum;
        }
    }
}
