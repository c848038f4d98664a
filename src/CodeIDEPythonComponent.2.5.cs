/*
 * Holds single-step static helpers of the Python scripting component, each doing one small action
 * and reporting back through shared ref parameters. Each takes the same ref state integers a, b
 * and c. A step either writes into a the number of the step to run next, usually as a boolean
 * mapped to 0 or 1 then scaled and offset, or writes b (0, 1, 4 or 5, sometimes with c) instead.
 * Working values such as lists, enumerators, GIL states and regex matches are passed by ref, so a
 * later step sees what an earlier one stored. The steps handle Python objects, files, paths and
 * tasks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using GH_IO.Serialization;
using Grasshopper.Kernel;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Picks the next step from whether the parameter at index i of the component's parameter
        /// list is an output. It reads nothing else and leaves the other ref arguments unchanged.
        /// </summary>
        private static void MajorBlt(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> f, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref global::Python.Runtime.Py.GILState v, ref List<global::Python.Runtime.PyObject> w, ref global::Python.Runtime.PyDict x, ref int y, ref bool z, ref global::Python.Runtime.PyTuple aa, ref global::Python.Runtime.PyObject ab, ref global::Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref global::Python.Runtime.PyObject af, ref global::Python.Runtime.PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // A true IsOutput gives 1 * 9 + 227 = 236; a false one gives 227.
            int ak = (ai.getDirectorySectionDangerousGetHandle[i].IsOutput ? 1 : 0) * 9 + 227;
            a = ak;
        }

        /// <summary>
        /// Loop test over the string array l with the index m. The next step goes into a, and the
        /// string it returns is always null.
        /// </summary>
        private static string WriterSeqNumIsStatic(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // While m is still inside the array, for example m = 2 with a length of 5, a becomes
            // 654 - 21 = 633. Once m reaches l.Length, a becomes 654.
            int t = (m < l.Length ? 1 : 0) * -21 + 654;
            a = t;
            string u = default;
            return u;
        }

        /// <summary>
        /// Branches on whether a static member of a nested type is set. It returns null; the result
        /// list lives in the ref parameter e.
        /// </summary>
        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> DNMGetCachedSoapAttribute(ref int a, ref int b, ref int c, Exception d, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref global::Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Name, string Constructor)> r, ref System.Text.RegularExpressions.Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Name, string Constructor)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int bf;
            // A null member gives 113 and a non-null one gives 114.
            if (CodeIDEPythonComponent.SoapTokengetAssemblyIsPrivate.getAreAccessRulesProtectedgetLocalVariables == null) bf = 0; else                 { bf = 1; }
            int bd = bf * 1 + 113;
            a = bd;
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> be = default;
            return be;
        }

        /// <summary>
        /// Sends the component's IetfLanguageTagPost method to Rhino's UI thread and then writes b
        /// = 0. The action is queued, not awaited, so it may run after this step has returned.
        /// </summary>
        private static void DowngradeFromWriterLockgetMaximumAgeUnit(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            Rhino.RhinoApp.InvokeOnUiThread(new Action(d.IetfLanguageTagPost));
            b = 0;
        }

        /// <summary>
        /// Releases the Python object held by the component together with two related fields.
        /// </summary>
        private static void DelaySignCheck(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            global::Python.Runtime.PyObject e = d.PARAMFLAGNONECustomFormatMask;
            // When nothing is held, the step only writes a = 454 and returns, so no fields are
            // touched.
            if ((object)e == null)
            {
                a = 454;
                return;
            }
            else
            {
                // The Python object is disposed before its field is cleared, because clearing the
                // field first would lose the only reference to it. The two other fields are reset
                // in the same step so that all three stay in step with each other.
                e.Dispose();
                d.getCultureSentinel = null;
                d.CreationOptionssetCalendarType = null;
                d.PARAMFLAGNONECustomFormatMask = null;
                b = 0;
            }
        }

        /// <summary>
        /// Replaces the component's Grasshopper attributes object with a new one built around this
        /// component. It then writes b = 0.
        /// </summary>
        private static void SizeReclaimationLimitJava(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            d.m_attributes = new CodeIDEPythonComponent.IsPreAllocatedDefaultgetReturnType(d);
            b = 0;
        }

        /// <summary>
        /// Sets up a loop over a search-path string. The list and set it builds are handed back
        /// through g and h, and the method itself returns null.
        /// </summary>
        private static List<string> getCurrencyEnglishNameParallelInvokeBegin(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            // The set of seen entries compares strings without case, so paths that differ only in
            // letter case count as duplicates.
            var os = System.StringComparer.OrdinalIgnoreCase;
            List<string> results = new List<string>();
            g = results;
            HashSet<string> seen = new HashSet<string>(os);
            h = seen;
            // Path.PathSeparator depends on the platform: ';' on Windows and ':' elsewhere. For
            // example, "a;b" on Windows gives ["a", "b"]. An empty f gives one empty entry, not an
            // empty array.
            string[] paths = f.Split(new char[] { Path.PathSeparator });
            i = paths;
            // The index starts at 0 and is stored in j, so the next step (737) begins at the first
            // split entry.
            int ix = 0;
            j = ix;
            a = 737;
            List<string> s = default;
            return s;
        }

        /// <summary>
        /// Writes b = 4 and nothing else. It returns null and leaves all the ref working values as
        /// they are.
        /// </summary>
        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> setCursorTopCryptographicException(ref int a, ref int b, ref int c, Exception d, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref global::Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Name, string Constructor)> r, ref System.Text.RegularExpressions.Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Name, string Constructor)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 4;
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> bd = default;
            return bd;
        }

        /// <summary>
        /// Takes the Python global interpreter lock before any Python objects are used.
        /// </summary>
        private static bool getControlThreadHashReference(ref int a, ref int b, ref int c, Exception d, ref global::Python.Runtime.Py.GILState e, ref global::Python.Runtime.PyObject f, ref global::Python.Runtime.PyObject g, ref bool h, CodeIDEPythonComponent i, global::Python.Runtime.PyObject j, IGH_PreviewArgs k)
        {
            // The GIL state goes into the ref e so that a later step can dispose it. Disposing it
            // is what releases the lock, and if that never happens the lock stays held by this
            // thread.
            global::Python.Runtime.Py.GILState l = global::Python.Runtime.Py.GIL();
            e = l;
            a = 423;
            bool m = default;
            return m;
        }

        /// <summary>
        /// Reads a whole text file whose path was stored earlier in k, and writes b = 0.
        /// </summary>
        private static string DategetRemovable(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> h, ref System.Threading.Tasks.Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        {
            // File.ReadAllText throws if the file is missing or cannot be read, so the step needs
            // an existing path in k.
            string m = System.IO.File.ReadAllText(k);
            b = 0;
            return m;
        }

        /// <summary>
        /// Branches on the flag f. The list it builds lives in e, and the method returns null.
        /// </summary>
        private static List<string> StoreOperationPinDeploymentGetTypeForITypeInfo(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            int o;
            // A true f gives 702 and a false one gives 4 + 702 = 706.
            if (f) o = 0; else                 { o = 1; }
            int m = o * 4 + 702;
            a = m;
            List<string> n = default;
            return n;
        }

        /// <summary>
        /// Checks whether the task held in the static EvidenceBaseChannel has faulted, and returns
        /// null.
        /// </summary>
        private static System.Threading.Tasks.Task SecurityControlPrincipalProduct(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent h)
        {
            int k;
            // A faulted task gives 529. Anything else, whether running, canceled or finished
            // normally, gives 530.
            if (EvidenceBaseChannel.IsFaulted) k = 0; else                 { k = 1; }
            int i = k * 1 + 529;
            a = i;
            System.Threading.Tasks.Task j = default;
            return j;
        }

        /// <summary>
        /// Takes the current string from the enumerator i and tests it against e using the helper
        /// object h.
        /// </summary>
        private static bool CRMkeysNoFaultGetPermission(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            // The current value is stored in j before the test, so later steps can read the same
            // entry without moving the enumerator.
            string n = i.Current;
            j = n;
            // A true result gives 2 + 503 = 505 and a false one gives 503.
            int o = (h.BestFitUseAsmAggregateDictionary(e, j) ? 1 : 0) * 2 + 503;
            a = o;
            bool p = default;
            return p;
        }

        /// <summary>
        /// Checks that the Python library path recorded in the runtime info exists on disk.
        /// </summary>
        private static bool getClassTypeDiscardableAttribute(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, PyRuntimeInfo h)
        {
            // An existing file gives 775 and a missing one gives 774. A null or empty path counts
            // as missing, because File.Exists returns false for it.
            int i = (System.IO.File.Exists(h.PythonDllPath) ? 1 : 0) * 1 + 774;
            a = i;
            bool j = default;
            return j;
        }

        /// <summary>
        /// Does nothing but write b = 0. The flag e and the runtime info f are not read.
        /// </summary>
        private static void FailTerminateCreateAttributeCallback(ref int a, ref int b, ref int c, ref string d, bool e, PyRuntimeInfo f)
        {
            b = 0;
        }

        /// <summary>
        /// Writes b = 5 and c = 682 and leaves a alone. It returns null.
        /// </summary>
        private static string getPaddingBaseType(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            b = 5;
            c = 682;
            string p = default;
            return p;
        }

        /// <summary>
        /// Advances the list enumerator stored in the ref l.
        /// </summary>
        private static List<string> BltSsetException(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            // List<string>.Enumerator is a struct, so calling MoveNext through the ref moves the
            // caller's stored copy. A local copy would leave the caller's enumerator stuck at its
            // old position. Another item gives 731, and the end of the list gives 734.
            int o = (l.MoveNext() ? 1 : 0) * -3 + 734;
            a = o;
            List<string> p = default;
            return p;
        }

        /// <summary>
        /// Writes b = 0 and nothing else.
        /// </summary>
        private static void getDefaultInvariantCheckSumAlgorithmId(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            b = 0;
        }

        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> TokenPrimarygetDelegate(ref int a, ref int b, ref int c, Exception d, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref global::Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Name, string Constructor)> r, ref System.Text.RegularExpressions.Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Name, string Constructor)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            object bd = t.Current;
            @as = bd;
            int bg;
            // A null member gives 137 and a non-null one gives 138. The item is stored first, so
            // both branches can read it.
            if (CodeIDEPythonComponent.SoapTokengetAssemblyIsPrivate.IThreadPoolWorkItemFileSecurityStateAccess == null) bg = 0; else                 { bg = 1; }
            int be = bg * 1 + 137;
            a = be;
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> bf = default;
            return bf;
        }

        /// <summary>
        /// Disposes the disposable held in x, then writes b = 4. Any later step must not use x
        /// again.
        /// </summary>
        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> typeNamegetMethodHandle(ref int a, ref int b, ref int c, Exception d, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref global::Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Name, string Constructor)> r, ref System.Text.RegularExpressions.Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Name, string Constructor)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            x.Dispose();
            b = 4;
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> bd = default;
            return bd;
        }

        /// <summary>
        /// Handles the component being added to a Grasshopper document.
        /// </summary>
        private static void IMessageMCMkeys(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, Grasshopper.Kernel.GH_Document e)
        {
            // The static value is filled in from the component before AddedToDocument runs, so the
            // code that runs inside AddedToDocument can already see it.
            GetGroupFrameSecurityDescriptor = d.mcultureAssemblyReferenceFlags();
            d.AddedToDocument(e);
            b = 0;
        }

        /// <summary>
        /// Disposes the string enumerator i and writes b = 1. It returns null; the collected list
        /// stays in e.
        /// </summary>
        private static List<string> getEntrygetOwner(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            i.Dispose();
            b = 1;
            List<string> m = default;
            return m;
        }

        /// <summary>
        /// Writes a = 785 and returns false. The comparison mode e and the strings g and h are not
        /// read.
        /// </summary>
        private static bool AddrOfPinnedObjectInternalSerializerTypeE(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string h)
        {
            a = 785;
            bool i = default;
            return i;
        }

        /// <summary>
        /// Checks whether the directory path held in e exists.
        /// </summary>
        private static string TrimExcessFind(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> h, ref System.Threading.Tasks.Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        {
            // An existing directory gives 366. A missing directory or a null path gives 365,
            // because Directory.Exists returns false for null.
            int m = (System.IO.Directory.Exists(e) ? 1 : 0) * 1 + 365;
            a = m;
            string n = default;
            return n;
        }

        /// <summary>
        /// Gets the list of strings that XMLLangAddOpcode produces for the entry k and starts
        /// iterating it.
        /// </summary>
        private static List<string> TypeHandleIsNewContextOK(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            // The struct enumerator is kept in the ref l so that the step at 730 and the MoveNext
            // step above can advance this same instance.
            List<string>.Enumerator es = n.XMLLangAddOpcode(k).GetEnumerator();
            l = es;
            a = 730;
            List<string> p = default;
            return p;
        }

        /// <summary>
        /// Writes a = 239 and nothing else.
        /// </summary>
        private static void cancellationTokengetUserDomainName(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> f, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref global::Python.Runtime.Py.GILState v, ref List<global::Python.Runtime.PyObject> w, ref global::Python.Runtime.PyDict x, ref int y, ref bool z, ref global::Python.Runtime.PyTuple aa, ref global::Python.Runtime.PyObject ab, ref global::Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref global::Python.Runtime.PyObject af, ref global::Python.Runtime.PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            a = 239;
        }

        /// <summary>
        /// Copies the static task EvidenceBaseChannel into the ref g, then writes b = 4 and c = 534
        /// instead of a.
        /// </summary>
        private static System.Threading.Tasks.Task LdindIFormatGenericParam(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent h)
        {
            System.Threading.Tasks.Task i = EvidenceBaseChannel;
            g = i;
            b = 4;
            c = 534;
            System.Threading.Tasks.Task j = default;
            return j;
        }

        /// <summary>
        /// Starts or fetches a task from the component and checks whether it has already finished.
        /// </summary>
        private static bool getOffsetLowgetResourceManagerControl(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref AddressKindPerMilleSymbol g, ref Version h, ref int i, ref System.Threading.Tasks.Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref global::Python.Runtime.Py.GILState l, ref global::Python.Runtime.PyModule m, ref Rhino.RhinoDoc n, ref GH_Document o, ref string p, ref global::Python.Runtime.PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t)
        {
            // The task is kept in j so that a later step can await it or read its result.
            System.Threading.Tasks.Task u = s.CreateCopyCausalitySource();
            j = u;
            int x;
            // A task that has already completed, whether it succeeded, faulted or was canceled,
            // gives 485. A task that is still running gives 7 + 485 = 492.
            if (j.IsCompleted) x = 0; else                 { x = 1; }
            int v = x * 7 + 485;
            a = v;
            bool w = default;
            return w;
        }

        /// <summary>
        /// Starts collecting entries from the component's script file, beginning with an empty
        /// result list in e.
        /// </summary>
        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> UnmarshaledObjectGetCountSafe(ref int a, ref int b, ref int c, Exception d, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref global::Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Name, string Constructor)> r, ref System.Text.RegularExpressions.Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Name, string Constructor)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> bd = new List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>();
            e = bd;
            // The script path is stored in f so that later steps read the same file without asking
            // the component again.
            string be = bc.GetScriptFilePath();
            f = be;
            // An existing file gives 56 and a missing one gives 55. With a missing file the list
            // in e stays empty.
            int bf = (System.IO.File.Exists(f) ? 1 : 0) * 1 + 55;
            a = bf;
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> bg = default;
            return bg;
        }

        /// <summary>
        /// Writes a = 172 and returns null.
        /// </summary>
        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> HopToThreadPoolAwaitableNotPublic(ref int a, ref int b, ref int c, Exception d, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref global::Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Name, string Constructor)> r, ref System.Text.RegularExpressions.Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Name, string Constructor)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            a = 172;
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> bd = default;
            return bd;
        }

        /// <summary>
        /// Writes b = 4 and c = 600 and returns null. The numeric and string arguments are not
        /// read.
        /// </summary>
        private static string EnvironmentPermissionAttributeMuiResourceTypeIdStringEntryFieldId(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string h, ref string i, ref object j, ref string k)
        {
            b = 4;
            c = 600;
            string l = default;
            return l;
        }

        /// <summary>
        /// Returns the flag held in u and writes b = 0. The other working values are not read.
        /// </summary>
        private static bool setPartialTrustVisibilityLevelMove(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref global::Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            bool x = u;
            b = 0;
            return x;
        }

        /// <summary>
        /// Runs Grasshopper's base deserialization through the instance helper below and returns
        /// its result, with b = 0.
        /// </summary>
        private static bool ValueTypeRTSpecialName(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref AddressKindPerMilleSymbol g, ref Version h, ref int i, ref System.Threading.Tasks.Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref global::Python.Runtime.Py.GILState l, ref global::Python.Runtime.PyModule m, ref Rhino.RhinoDoc n, ref GH_Document o, ref string p, ref global::Python.Runtime.PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t)
        {
            bool u = s.ReadThroughBase(t);
            b = 0;
            return u;
        }

        /// <summary>
        /// A static method cannot use base, so this instance wrapper is the only way the static
        /// steps can reach the inherited Read without calling this class's own override.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Disposes the disposable held in r and writes b = 4. It returns false, and r must not be
        /// used again after this step.
        /// </summary>
        private static bool IsFlowSuppressedhead(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref global::Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            r.Dispose();
            b = 4;
            bool x = default;
            return x;
        }

        /// <summary>
        /// Writes b = 4 and c = 482 and returns false.
        /// </summary>
        private static bool ObjectEqualityComparerIClosableToIDisposableAdapter(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref AddressKindPerMilleSymbol g, ref Version h, ref int i, ref System.Threading.Tasks.Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref global::Python.Runtime.Py.GILState l, ref global::Python.Runtime.PyModule m, ref Rhino.RhinoDoc n, ref GH_Document o, ref string p, ref global::Python.Runtime.PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t)
        {
            b = 4;
            c = 482;
            bool u = default;
            return u;
        }

        /// <summary>
        /// Writes b = 0 and nothing else. It does not dispose the GIL state e.
        /// </summary>
        private static void SetKeySizeOf(ref int a, ref int b, ref int c, Exception d, ref global::Python.Runtime.Py.GILState e, CodeIDEPythonComponent f)
        {
            b = 0;
        }

        /// <summary>
        /// Prepares a list of candidate paths and records the operating system before checking the
        /// input string l.
        /// </summary>
        private static List<string> getNegativeSignRCCryptoServiceProvider(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            List<string> m = new List<string>();
            e = m;
            // The Windows flag is stored in f. Another step (702 or 706 above) branches on it.
            bool n = System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows);
            f = n;
            int q;
            // A null, empty or whitespace-only l gives 688; any other value gives 689.
            if (string.IsNullOrWhiteSpace(l)) q = 0; else                 { q = 1; }
            int o = q * 1 + 688;
            a = o;
            List<string> p = default;
            return p;
        }

        /// <summary>
        /// Disposes the Python object held in d, writes b = 0 and returns null. The module e and
        /// the name f are not used.
        /// </summary>
        private static global::Python.Runtime.PyObject UtfStringFUNCFLAGS(ref int a, ref int b, ref int c, ref global::Python.Runtime.PyObject d, global::Python.Runtime.PyModule e, string f)
        {
            d.Dispose();
            b = 0;
            return null;
        }

        /// <summary>
        /// Clears the static flag that marks Python as ready for the current solve, then writes a =
        /// 204. Every instance shares this flag, so clearing it affects all components of this
        /// class.
        /// </summary>
        private static void AssertBeginBufferedArray(ref int a, ref int b, ref int c, Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref global::Python.Runtime.Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            pythonReadyThisSolve = false;
            a = 204;
        }

        /// <summary>
        /// Turns one regex match into a dictionary entry and then moves on to the next match.
        /// </summary>
        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> AnyWritersSinceIVectorViewToIReadOnlyListAdapter(ref int a, ref int b, ref int c, Exception d, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref global::Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Name, string Constructor)> r, ref System.Text.RegularExpressions.Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Name, string Constructor)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // The enumerator holds boxed objects, so each item is cast back to Match. Group 1 is
            // used as the key, and groups 2 and 3 become the Name and Constructor parts of the
            // tuple.
            System.Text.RegularExpressions.Match bi = (System.Text.RegularExpressions.Match)t.Current;
            string bd = bi.Groups[1].Value;
            u = bd;
            string be = bi.Groups[2].Value;
            v = be;
            string bf = bi.Groups[3].Value;
            w = bf;
            // The indexer overwrites an existing key. If two matches share the same group-1 text,
            // the later match replaces the earlier one instead of throwing.
            r[u] = (v, w);
            // Another match gives 77 - 2 = 75, which repeats this step. The end of the matches
            // gives 77.
            int bg = (t.MoveNext() ? 1 : 0) * -2 + 77;
            a = bg;
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> bh = default;
            return bh;
        }
    }
}
