/*
 * Static step helpers for a Grasshopper component that hosts Python. Each helper takes its working
 * state by ref, does one small action and then chooses what happens next. The actions include
 * taking or releasing the Python GIL, reading a child process's output, walking enumerators,
 * moving values between Grasshopper data access and Python objects, and trimming input parameters.
 * Most helpers write the next step number into a, and some set b and c instead. Callers must pass
 * the same ref variables from call to call, because one helper creates lists, enumerators and GIL
 * handles that another consumes. For example, ErasSetupInformation builds h and i,
 * GetLowerBoundsetLatencyMode fills and advances them, and
 * MetadataSectionRequestedExecutionLevelAssemblyRef writes h out.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;

using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Disposing e releases the GIL handle acquired earlier with Py.GIL(). After that the
        /// handle must not be used again. Only b changes here, and a keeps its previous value.
        /// </summary>
        private static void SetContextNameObjectOnlyIfNeededForRegistration(ref int a, ref int b, ref int c, System.Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
        {
            (e).Dispose();
            // This path sets b rather than a, so the caller checks b for this outcome.
            b = 5;
        }

        /// <summary>
        /// The return value is always default, and the only result is the step chosen from flag f.
        /// </summary>
        private static List<string> RSAOAEPKeyExchangeFormatterAreTextualReferencesEqual(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // A true flag gives r24 = 0, so a = 724. A false flag gives r24 = 1, so a = 724 + 4 =
            // 728.
            var r24 = f ? 0 : 1;
            a = (int)(724 + r24 * 4);
            return default;
        }

        /// <summary>
        /// Appends m to g and advances the shared enumerator l. The caller reads the outcome from
        /// a, not from the return value.
        /// </summary>
        private static List<string> EXCEPINFOApplicationIsolationByRoamingUser(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            g.Add(m);
            // l is a List enumerator, which is a struct. It is passed by ref so that MoveNext
            // advances the caller's copy and its position is kept between calls.
            var r25 = l.MoveNext() ? 1 : 0;
            // Another item gives 756 - 3 = 753, and an exhausted enumerator gives 756.
            a = (int)(756 + r25 * -3);
            return default;
        }

        private static PyRuntimeInfo IDLFLAGFINSetURI(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref System.Exception o, ref string p, string q, bool r, bool s)
        {
            // A null n gives a = 778, and any non-null n gives a = 776.
            // ParallelForReplicatingTaskgetAreAuditRulesCanonical nulls n before its own branch,
            // so n is null here unless a later step fills it.
            var r26 = n is null ? 1 : 0;
            a = (int)(776 + r26 * 2);
            return default;
        }

        /// <summary>
        /// Clears the component's TraceSynchronousWorkPause reference and always continues at step
        /// 497. No other ref state is touched.
        /// </summary>
        private static bool FindNameKerbInteractiveLogon(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref byte[] f, ref AtFixedrgvarg g, ref System.Version h, ref int i, ref System.Threading.Tasks.Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref RhinoDoc n, ref GH_Document o, ref PyObject p, ref System.Exception q, CodeIDEPythonComponent r, GH_IO.Serialization.GH_IReader s)
        {
            r.TraceSynchronousWorkPause = null;
            a = 497;
            return default;
        }

        /// <summary>
        /// Sets only b = 3 and c = 49 and leaves a and every other ref argument unchanged.
        /// </summary>
        private static void AppDomainManagerThrowOnUnmappableChar(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem h, ref ToolStripMenuItem i, ref List<PyRuntimeInfo>.Enumerator j, ref PyRuntimeInfo k, ref StartEntityByte l, CodeIDEPythonComponent m, ToolStripDropDown n)
        {
            b = 3;
            c = 49;
        }

        /// <summary>
        /// Returns the string held in k and sets b = 0. Neither k nor any other ref value is
        /// modified.
        /// </summary>
        private static string BgeIntegerIds(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            string m = k;
            b = 0;
            return m;
        }

        /// <summary>
        /// Prepares a Python list for conversion. It picks one target CLR type, creates an empty
        /// output list and an enumerator, and the later helpers then work through them.
        /// </summary>
        private static void ErasSetupInformation(ref int a, ref int b, ref int c, System.Exception d, ref List<PyObject> e, ref List<object> f, ref System.Type g, ref List<object> h, ref List<PyObject>.Enumerator i, ref object j, ref object k, PyObject l, IGH_DataAccess m, int n)
        {
            // The type of the first element alone decides the conversion type for the whole list.
            // e[0] throws if e is empty, so the caller must supply at least one item. A null
            // managed value falls back to typeof(object).
            System.Type m46 = ((object)e[0].AsManagedObject(typeof(object)))?.GetType() ?? typeof(object);
            g = m46;
            System.Collections.Generic.List<object> m47 = new System.Collections.Generic.List<object>();
            h = m47;
            // The enumerator runs over a new list made by ToList, so later changes to e do not
            // invalidate it.
            System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator m48 = System.Linq.Enumerable.ToList(e).GetEnumerator();
            i = m48;
            a = 315;
        }

        /// <summary>
        /// Records the exception message in persistCompMsg. It then branches on whether the static
        /// pyRuntimeInfo has been set.
        /// </summary>
        private static void ExportedTypesIsGenericTypeDefinition(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.ModifierSymbolInvalidComObjectException d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            g.persistCompMsg.Add(d.Message);
            int m65;
            // A null pyRuntimeInfo gives m65 = 1, so a = 562. Otherwise m65 = 0 and a = 561.
            if (pyRuntimeInfo is null) m65 = 1; else {
                m65 = 0;
            }
            a = (int)(561 + m65 * 1);
        }

        /// <summary>
        /// Resets both counters f and g to zero before continuing at step 213. The parameter lists
        /// d and e are left untouched.
        /// </summary>
        private static void SystemAuditCallbackMultiProducerMultiConsumerQueue(ref int a, ref int b, ref int c, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> d, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref IGH_Param j, ref int k, ref int l, ref Type m, ref IGH_Param n, ref IGH_Param o, ref object p, CodeIDEPythonComponent q)
        {
            var r79 = 0;
            f = r79;
            var r80 = 0;
            g = r80;
            a = 213;
        }

        /// <summary>
        /// Starts iterating the runtime list g. The struct enumerator is stored in ref j so that
        /// its position carries into later steps.
        /// </summary>
        private static void ForegroundColorYearDateSep(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem h, ref ToolStripMenuItem i, ref List<PyRuntimeInfo>.Enumerator j, ref PyRuntimeInfo k, ref StartEntityByte l, CodeIDEPythonComponent m, ToolStripDropDown n)
        {
            System.Collections.Generic.List<PyRuntimeInfo>.Enumerator m89 = (g).GetEnumerator();
            j = m89;
            a = 44;
        }

        /// <summary>
        /// Fills ResumingArgumentType through the out argument, then sets WorldSidSideBySide. That
        /// flag is what InvalidHashElementEntryFieldId later reads.
        /// </summary>
        private static void SystemDefaultCharSizeFailIgnore(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref string t, ref string u, ref string v, ref string w, string x, string y, CodeIDEPythonComponent z)
        {
            // The component's own field is the out target, so the method writes straight into
            // component state.
            z.HopToThreadPoolAwaitableIgnoreSymbols(out z.ResumingArgumentType);
            z.WorldSidSideBySide = true;
            b = 0;
        }

        /// <summary>
        /// Stores the current item of enumerator t in aq. The next step depends on whether a static
        /// reflection field is set.
        /// </summary>
        private static List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> IsConstructorPort(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            object m259 = (t).Current;
            aq = m259;
            // A null static field gives a = 115, and a non-null one gives a = 116.
            var r260 = ((CodeIDEPythonComponent.getValueTypeGetMethod.ReflectionPermissionAttributeIsSubclassOf is null) ? 0 : 1);
            a = (int)(115 + r260 * 1);
            return default;
        }

        /// <summary>
        /// Acquires the GIL and keeps the handle in f so that a later step can dispose it. Until it
        /// is disposed, other threads block on Py.GIL().
        /// </summary>
        private static bool SemaphoreSlimNumberStyles(ref int a, ref int b, ref int c, System.Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref BoundingBox i, ref object j, ref bool k, ref BoundingBox l, CodeIDEPythonComponent m)
        {
            Py.GILState m8 = Py.GIL();
            f = m8;
            a = 428;
            return default;
        }

        /// <summary>
        /// Reads the flag that SystemDefaultCharSizeFailIgnore sets. True gives a = 37, and false
        /// gives a = 36.
        /// </summary>
        private static void InvalidHashElementEntryFieldId(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            int r27 = e.WorldSidSideBySide ? 1 : 0;
            a = 36 + r27 * 1;
        }

        private static bool actionIndexEtwSession(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // Passes m's current item to ReparsePointDeploymentId together with g.
            string x21 = m.Current?.ToString();
            // The null-conditional call leaves t null when the current item is null, so
            // ReparsePointDeploymentId can receive null.
            t = x21;
            ReparsePointDeploymentId(g, t);
            // While more items remain, a = 373 - 27 = 346. After the last item, a = 373.
            int r22 = ((m).MoveNext() ? 1 : 0);
            a = (int)(373 + r22 * -27);
            return default;
        }

        /// <summary>
        /// Disposes the IDisposable held in x and sets b = 5. None of the other many ref slots are
        /// used.
        /// </summary>
        private static List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> WaitTimeoutgetIsOutputRedirected(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            (x).Dispose();
            b = 5;
            return default;
        }

        /// <summary>
        /// Wraps the preview arguments k as a Python object in f, which later steps can pass into
        /// Python. Execution continues at step 448.
        /// </summary>
        private static bool GetDoubleArrayCspParameters(ref int a, ref int b, ref int c, System.Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, Grasshopper.Kernel.IGH_PreviewArgs k)
        {
            PyObject m28 = ((k).ToPython());
            f = m28;
            a = 448;
            return default;
        }

        /// <summary>
        /// Collects a finished child process's output. Only the error text is kept, in j.
        /// </summary>
        private static string FormatDecimalGetCustomAttributes(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> h, ref System.Threading.Tasks.Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        {
            // Both streams start reading asynchronously before the wait. This way a child that
            // fills one pipe buffer cannot stall while the other is unread.
            System.Threading.Tasks.Task<string> m29 = ((g).StandardOutput.ReadToEndAsync());
            h = m29;
            System.Threading.Tasks.Task<string> m30 = ((g).StandardError.ReadToEndAsync());
            i = m30;
            // The wait is bounded at 60000 ms, which is one minute. If the process has not exited
            // by then, it is passed to IsUnknownSurrogategetWriteTimeout.
            bool r31 = ((g).WaitForExit(60000));
            if (!r31) IsUnknownSurrogategetWriteTimeout(g);
            // Blocking on the stdout task drains the stream, but its text is discarded.
            _ = ((h).Result);
            string m32 = ((i).Result);
            j = m32;
            // A process that exits in time gives a = 398, and a timeout gives a = 397.
            int r33 = (r31 ? 1 : 0);
            a = 397 + r33 * 1;
            return default;
        }

        /// <summary>
        /// Clears three component references together and sets b = 0. The GIL handle e is neither
        /// used nor disposed here.
        /// </summary>
        private static void DeleteSubKeyTreeNoteChangeTime(ref int a, ref int b, ref int c, System.Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
        {
            f.CallbackManifestResource = null;
            f.ClassLocalSiteString = null;
            f.CreatePermanentDynamicScope = null;
            b = 0;
        }

        /// <summary>
        /// Records one regex match in y, then moves index ab through the array aa.
        /// </summary>
        private static List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> setActionVersion(ref int a, ref int b, ref int c, System.Exception d, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Group 1 becomes the key, and groups 2 and 3 become the value tuple. Dictionary.Add
            // throws on a duplicate key, so every key must appear only once in the input.
            y.Add(ad.Groups[1].Value, new System.ValueTuple<string, string>(ad.Groups[2].Value, ad.Groups[3].Value));
            System.Int32 m247 = (ab + 1);
            ab = m247;
            // Suppose aa has 3 entries and ab was 0. Then ab becomes 1, 1 < 3 holds, and a = 87 -
            // 7 = 80, which goes on to the next entry. When ab reaches 3, a = 87.
            var r248 = ((ab < aa.Length ? 1 : 0));
            a = (int)(87 + r248 * -7);
            return default;
        }

        /// <summary>
        /// Converts the current Python item to the type chosen in ErasSetupInformation and appends
        /// it to h. It then advances i.
        /// </summary>
        private static void GetLowerBoundsetLatencyMode(ref int a, ref int b, ref int c, System.Exception d, ref List<PyObject> e, ref List<object> f, ref System.Type g, ref List<object> h, ref List<PyObject>.Enumerator i, ref object j, ref object k, PyObject l, IGH_DataAccess m, int n)
        {
            // Every item is converted to the single type g, so the list must hold items that
            // convert to that type.
            object m39 = (i.Current).AsManagedObject(g);
            j = m39;
            h.Add(j);
            // While items remain, a = 318 - 2 = 316. At the end, a = 318 and the list is ready for
            // output.
            var r40 = ((i).MoveNext() ? 1 : 0);
            a = (int)(318 + r40 * -2);
        }

        /// <summary>
        /// Begins building the list of Python runtimes. It records whether the host OS is Windows,
        /// creates an empty result list and starts enumerating the strings returned by
        /// IsAuthenticatedUpdateFilter.
        /// </summary>
        private static List<PyRuntimeInfo> KeyNameDefaultContext(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref System.Collections.Generic.List<string>.Enumerator g, ref string h, ref string i, ref PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
        {
            bool m90 = global::System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            e = m90;
            System.Collections.Generic.List<PyRuntimeInfo> m91 = new List<PyRuntimeInfo>();
            f = m91;
            System.Collections.Generic.List<string>.Enumerator m92 = (l.IsAuthenticatedUpdateFilter()).GetEnumerator();
            g = m92;
            a = 582;
            return default;
        }

        /// <summary>
        /// A null static pyRuntimeInfo gives a = 405, and a set one gives a = 406.
        /// </summary>
        private static bool getIsPrivateAlt(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref string g, ref bool h, ref System.Exception i, string j, CodeIDEPythonComponent k)
        {
            var r93 = ((CodeIDEPythonComponent.pyRuntimeInfo == null) ? 0 : 1);
            a = 405 + r93 * 1;
            return default;
        }

        /// <summary>
        /// Writes the converted list h to output index n in one call and sets b = 0.
        /// </summary>
        private static void MetadataSectionRequestedExecutionLevelAssemblyRef(ref int a, ref int b, ref int c, System.Exception d, ref List<PyObject> e, ref List<object> f, ref System.Type g, ref List<object> h, ref List<PyObject>.Enumerator i, ref object j, ref object k, PyObject l, IGH_DataAccess m, int n)
        {
            (m).SetDataList(n, h);
            b = 0;
        }

        /// <summary>
        /// Keeps the caught exception and its message, and nulls the runtime result j. The caller
        /// therefore sees a null runtime together with an error text in p.
        /// </summary>
        private static PyRuntimeInfo WinNTModule(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref System.Exception o, ref string p, string q, bool r, bool s)
        {
            global::System.Exception m105 = d;
            o = m105;
            p = o.Message;
            PyRuntimeInfo m106 = null;
            j = m106;
            b = 6;
            c = 782;
            return default;
        }

        /// <summary>
        /// Acquires the GIL into e and continues at step 470. The handle must be disposed later, as
        /// SetContextNameObjectOnlyIfNeededForRegistration does for the same ref slot.
        /// </summary>
        private static void OpenScopeIsOKToActivate(ref int a, ref int b, ref int c, System.Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
        {
            Py.GILState m101 = Py.GIL();
            e = m101;
            a = 470;
        }

        /// <summary>
        /// Sets b = 3 and returns null. None of the ref arguments are read.
        /// </summary>
        private static string TargetTypeTokenPosition(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            b = 3;
            string m = default;
            return m;
        }

        /// <summary>
        /// A null GIL handle v gives a = 299, and an existing one gives a = 298.
        /// </summary>
        private static void MetadataImportHashDefinition(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> f, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            var r13 = ((v is null) ? 1 : 0);
            a = 298 + r13 * 1;
        }

        /// <summary>
        /// Removes the last input parameter and repeats while there are more inputs than entries in
        /// d. Input must not be empty, or the Count - 1 index fails.
        /// </summary>
        private static void StrongNameFreeBuffergetCompatibleFrameworksSection(ref int a, ref int b, ref int c, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> d, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref IGH_Param j, ref int k, ref int l, ref Type m, ref IGH_Param n, ref IGH_Param o, ref object p, CodeIDEPythonComponent q)
        {
            ((q).Params).UnregisterInputParameter(((q).Params).Input[((q).Params).Input.Count - 1], true);
            // With 5 inputs and d.Count = 3, the removal leaves 4. Since 4 > 3, a = 201 - 2 = 199
            // and another removal follows. At 3 inputs, a = 201.
            var r73 = ((((q).Params).Input.Count > d.Count ? 1 : 0));
            a = 201 + r73 * -2;
        }

        /// <summary>
        /// Parses h.OpenSslVersion into f through TryTakegetTicks. Success gives a = 792, and
        /// failure gives a = 793.
        /// </summary>
        private static bool ToBaseCharArraysetUserQuota(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo h)
        {
            var r36 = (TryTakegetTicks(h.OpenSslVersion, out f) ? 0 : 1);
            a = 792 + r36 * 1;
            return default;
        }

        /// <summary>
        /// A null d gives a = 463, and a non-null d gives a = 464. The return value is always
        /// default.
        /// </summary>
        private static Python.Runtime.PyObject SuppressFinalizeCreatePermanent(ref int a, ref int b, ref int c, ref PyObject d, PyModule e, string f)
        {
            int r = d == null ? 0 : 1;
            a = 463 + r * 1;
            return default;
        }

        /// <summary>
        /// The next step depends on whether the Python engine is already initialized. An
        /// initialized engine gives a = 469, and an uninitialized one gives a = 468.
        /// </summary>
        private static void IsControlRemainder(ref int a, ref int b, ref int c, System.Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
        {
            var r6 = (PythonEngine.IsInitialized ? 1 : 0);
            a = 468 + r6 * 1;
        }

        /// <summary>
        /// Clears n first, so a later null check on n, such as the one in IDLFLAGFINSetURI, starts
        /// from a known value.
        /// </summary>
        private static PyRuntimeInfo ParallelForReplicatingTaskgetAreAuditRulesCanonical(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref System.Exception o, ref string p, string q, bool r, bool s)
        {
            string m35 = null;
            n = m35;
            // An existing file at m gives a = 774, and a missing one gives a = 775.
            var r36 = File.Exists(m) ? 0 : 1;
            a = 774 + r36 * 1;
            return default;
        }

        /// <summary>
        /// Compares two paths after normalizing them, and ignores case. For example, C:\Temp\x and
        /// c:\temp\sub\..\x compare equal.
        /// </summary>
        private static bool InitializeSharedContextgetIsField(ref int a, ref int b, ref int c, System.Exception d, ref System.StringComparison e, ref bool f, string g, string h)
        {
            System.StringComparison m60 = StringComparison.OrdinalIgnoreCase;
            e = m60;
            // Path.GetFullPath throws on an empty path, so both g and h must be non-empty.
            bool m61 = string.Equals(Path.GetFullPath(g), Path.GetFullPath(h), e);
            f = m61;
            b = 4;
            c = 811;
            return default;
        }

        /// <summary>
        /// Reads input j into k and branches on whether the value is a Grasshopper goo wrapper.
        /// </summary>
        private static void BaseBinaryModuleVersionId(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> f, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // k starts as null because it is a ref argument and needs a defined value before
            // GetData runs.
            object m68 = null;
            k = m68;
            (aj).GetData(j, ref k);
            // An IGH_Goo value gives a = 253. Any other value, including null, gives a = 254.
            var r70 = (k is Grasshopper.Kernel.Types.IGH_Goo) ? 0 : 1;
            a = 253 + r70 * 1;
        }

        /// <summary>
        /// Unboxes h to a BoundingBox. This throws unless h holds a boxed BoundingBox.
        /// </summary>
        private static bool LUNARETOROKUYOUIsBitOperatingSystem(ref int a, ref int b, ref int c, System.Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref BoundingBox i, ref object j, ref bool k, ref BoundingBox l, CodeIDEPythonComponent m)
        {
            var n = (BoundingBox)h;
            i = n;
            a = 432;
            return default;
        }

        /// <summary>
        /// Clears the static pythonReadyThisSolve flag and continues at step 228. Later checks of
        /// that flag in the same solve therefore see false.
        /// </summary>
        private static void CodePagemkey(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState h, ref System.Exception i, ref System.Exception j, ref string k, CodeIDEPythonComponent l)
        {
            pythonReadyThisSolve = false;
            a = 228;
        }

        /// <summary>
        /// Hands the data access aj, index 0 and the Python object ab to the component's
        /// GetOwnerStreamTokenReader. It then sets b = 5 and c = 292.
        /// </summary>
        private static void getStackTraceDecoderFallback(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> f, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            (ai).GetOwnerStreamTokenReader(aj, 0, ab);
            b = 5;
            c = 292;
        }

        /// <summary>
        /// Only sets a = 527. The return value is always default, and no ref state is read.
        /// </summary>
        private static bool getProgIdRedirectionSectiongetUserApplicationTrusts(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            a = 527;
            return default;
        }
    }
}
