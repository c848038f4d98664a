/*
 * Holds the small static steps of this partial component's work: splitting a search-path string,
 * walking directories, choosing and applying a Python runtime (DLL path, executable, embedded
 * flag), reading Grasshopper inputs into data trees through reflection, and disposing or clearing
 * three disposable instance fields. Each method takes the working values as ref parameters,
 * updates some of them, and then either writes the number of the next step into a or sets b, and
 * in some methods c, instead. Branches pick the next step with the pattern (condition ? 1 : 0) * k
 * + base, so the result is base when the condition is false and base + k when it is true. Values
 * such as enumerators, GIL states and exceptions are shared between steps only through these ref
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Text.Json;
using static GhostWriter.Utils;
using Python.Runtime;
using Rhino;
using System.Linq;
using System.Reflection;
using System.Runtime;
using System.Collections.Concurrent;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Cuts e down to its first d characters and stores the result back in e. It then chooses
        /// step 308 when what is left is empty or whitespace and 307 otherwise. For example, with e
        /// = "ab  " and d = 2 the result is "ab" and the step is 307; with d = 0 the result is ""
        /// and the step is 308. d must lie between 0 and the length of e, or Substring throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        static void UTFEncoderChild(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
        {
            var g = e.Substring(0, d);
            e = g;
            var h = (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 1 + 307;
            a = h;
        }
        /// <summary>
        /// Sets b to 1 and returns null. a and every other ref value are left as they were.
        /// </summary>
        static List<string> BgtSInheritable(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            b = 1;
            return default;
        }
        /// <summary>
        /// Sets b to 3 and c to 717 and returns null, without touching a.
        /// </summary>
        static List<string> GetConstantValueInfoSoap(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            b = 3;
            c = 717;
            return default;
        }
        /// <summary>
        /// Resets the counter s to 0 before the test. It then chooses step 339 when the static
        /// field being checked is null and 340 when it holds a value.
        /// </summary>
        static bool VTUSERDEFINEDgetUseNewMaxArraySize(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            int x = 0;
            s = x;
            int aa;
            if (ImportedFromTypeLibAttributeAdvise.DateTimeOffsetMarshalerAppDomainUnloadedException == null) aa = 0; else
            {
                aa = 1;
            }
            int y = aa * 1 + 339;
            a = y;
            return default;
        }
        /// <summary>
        /// Reads one input parameter into a data tree. It resolves an element type from the i-th
        /// entry of CurrencyWrapperResourceTypeIdInt, creates an empty GH_Structure of that type,
        /// and takes the first IGH_DataAccess method that the cached predicate accepts, closed over
        /// the same type. It then invokes that method with (j, structure). After Invoke, u[1] is
        /// stored rather than s, because reflection copies any value the method assigns to a ref or
        /// out parameter back into the argument array. The bool result is discarded. Both indices
        /// are then advanced. The next step is 224 while i is still below the entry count and 236
        /// once it is not: with 3 entries, moving i from 2 to 3 gives 236.
        /// </summary>
        static void GenerateMaskMetadataSectionContentType(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> f, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            Type ak = PolicyExceptionTargetInvocationException.ErrorLevelBleUn.getBufferTypeIdentifierAttribute(ai.CurrencyWrapperResourceTypeIdInt[i].Type);
            r = ak;
            object al = System.Activator.CreateInstance(typeof(Grasshopper.Kernel.Data.GH_Structure<>).MakeGenericType(new Type[]{r}));
            s = al;
            MethodInfo am = System.Linq.Enumerable.FirstOrDefault<MethodInfo>((System.Collections.Generic.IEnumerable<MethodInfo>)typeof(IGH_DataAccess).GetMethods(), CLRConfigIsByRefLikeAttribute.IProgIdRedirectionEntrygetUrl ?? (CLRConfigIsByRefLikeAttribute.IProgIdRedirectionEntrygetUrl = new Func<MethodInfo, bool>(CLRConfigIsByRefLikeAttribute.setChannelUrisSXX.VTPTRIsCompleted))).MakeGenericMethod(new Type[]{r});
            t = am;
            object[] an = new object[]{(object)j, s};
            u = an;
            _ = (bool)t.Invoke((object)aj, u);
            h[j] = u[1];
            int ao = j + 1;
            j = ao;
            int ap = i + 1;
            i = ap;
            int aq = (i < ai.CurrencyWrapperResourceTypeIdInt.Count ? 1 : 0) * -12 + 236;
            a = aq;
        }
        /// <summary>
        /// Prepares for a pass over a search-path string. It creates an empty result list g and a
        /// set h that ignores case, so entries differing only by letter case count as duplicates.
        /// It splits f on Path.PathSeparator and resets the index j to 0 before going to step 733.
        /// An empty f still yields one empty entry. A null f throws before any state is set.
        /// </summary>
        static List<string> UTFByteArrayCompletion(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            var t = StringComparer.OrdinalIgnoreCase;
            var o = new List<string>();
            g = o;
            var p = new HashSet<string>(t);
            h = p;
            var q = f.Split(Path.PathSeparator);
            i = q;
            int r = 0;
            j = r;
            a = 733;
            return default;
        }
        /// <summary>
        /// Returns the PythonCartoon2 bitmap from the project resources and sets b to 0.
        /// </summary>
        static Bitmap GreaterThanRam(ref int a, ref int b, ref int c)
        {
            var d = Properties.Resources.PythonCartoon2;
            b = 0;
            return d;
        }
        /// <summary>
        /// Starts the task returned by ContextStaticAttributeSecurityAssert and keeps it in j. It
        /// continues at step 483 if the task has already completed and at 488 if it is still
        /// running.
        /// </summary>
        static bool AnyWritersSinceAsyncProcessRequest(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers g, ref Version h, ref int i, ref System.Threading.Tasks.Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref RhinoDoc n, ref GH_Document o, ref PyObject p, ref Exception q, CodeIDEPythonComponent r, GH_IO.Serialization.GH_IReader s)
        {
            var t = r.ContextStaticAttributeSecurityAssert();
            j = t;
            int w;
            if (j.IsCompleted) w = 0; else
            {
                w = 1;
            }
            int u = w * 5 + 483;
            a = u;
            return default;
        }
        /// <summary>
        /// Disposes the enumerator over the list of (message level, text) tuples and sets b to 4.
        /// The enumerator should not be used after this step.
        /// </summary>
        static void TypeBuilderDSASignatureDeformatter(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            e.Dispose();
            b = 4;
        }
        /// <summary>
        /// Adds e to the set f and sets b to 0. HashSet.Add does nothing for a value already
        /// present, so repeated entries are kept once; with a comparer that ignores case, "C:\\Py"
        /// and "c:\\py" count as one entry.
        /// </summary>
        static void IsParamDefIResourceWriter(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
        {
            f.Add(e);
            b = 0;
        }
        /// <summary>
        /// Takes the last path segment of i into j and tests it against the regex g. The next step
        /// is 662 on a match and 667 otherwise. Path.GetFileName returns null for a null i, and
        /// Regex.IsMatch throws ArgumentNullException on null input.
        /// </summary>
        static string AppDomainManagerTypesetPermitOnlySetInstance(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            var p = System.IO.Path.GetFileName(i);
            j = p;
            int s;
            if (g.IsMatch(j)) s = 0; else
            {
                s = 1;
            }
            int q = s * 5 + 662;
            a = q;
            return default;
        }
        /// <summary>
        /// Returns false and sets b to 0. It ignores the two strings and the comparison mode it
        /// receives.
        /// </summary>
        static bool SingleDeclaredMembers(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string h)
        {
            var i = false;
            b = 0;
            return i;
        }
        /// <summary>
        /// Returns m as the result and sets b to 0.
        /// </summary>
        static string SystemAlarmCallbackObjectTryStartNoGCRegion(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            var p = m;
            b = 0;
            return p;
        }
        /// <summary>
        /// Chooses step 131 when getIsVirtualsetLatencyMode is null and 132 when it holds a value.
        /// </summary>
        static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> EventChannelIsDefaultAttribute(ref int a, ref int b, ref int c, Exception d, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int bf;
            if (signStoreOperationUnpinDeployment.getIsVirtualsetLatencyMode == null) bf = 0; else
            {
                bf = 1;
            }
            int bd = bf * 1 + 131;
            a = bd;
            return default;
        }
        /// <summary>
        /// Moves to step 638 and returns null.
        /// </summary>
        static string IgnoreKanaTypeConstructorOnTypeBuilderInstantiation(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
        {
            a = 638;
            return default;
        }
        /// <summary>
        /// Goes to step 83 when the flag z is set and to step 85 when it is clear.
        /// </summary>
        static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> MscorlibCollectionDebugViewPreAllocatedOverlapped(ref int a, ref int b, ref int c, Exception d, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int bf;
            if (z) bf = 0; else
            {
                bf = 1;
            }
            int bd = bf * 2 + 83;
            a = bd;
            return default;
        }
        /// <summary>
        /// Returns the dictionary d unchanged and sets b to 0. e is ignored.
        /// </summary>
        static Dictionary<string, object> TimeZoneTokenInternalSink(ref int a, ref int b, ref int c, ref Dictionary<string, object> d, ref object e)
        {
            var f = d;
            b = 0;
            return f;
        }
        /// <summary>
        /// Sets b to 3 and c to 218. It does not touch a or the task, awaiter or GIL state values.
        /// </summary>
        static void AssemblyBuilderGetStringBuilder(ref int a, ref int b, ref int c, Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            b = 3;
            c = 218;
        }
        /// <summary>
        /// Compares d with bstrHelpFilegetScopeName using ordinal comparison, so case and culture
        /// both matter. The next step is 390 when the two strings are equal and 391 otherwise.
        /// </summary>
        static void pfnDeferredFillInIsSet(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            int i;
            if ((string.Equals(d, g.bstrHelpFilegetScopeName, System.StringComparison.Ordinal))) i = 0; else
            {
                i = 1;
            }
            int h = i * 1 + 390;
            a = h;
        }
        /// <summary>
        /// Replaces g with its parent directory, which is one move up the directory chain. The next
        /// step is 621 while a parent remains and 622 when GetDirectoryName gives null (a root such
        /// as "C:\\") or "" (a bare file name).
        /// </summary>
        static string ServerContextTerminatorSinkDXDSN(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
        {
            var t = System.IO.Path.GetDirectoryName(g);
            g = t;
            int u = (string.IsNullOrEmpty(g) ? 1 : 0) * 1 + 621;
            a = u;
            return default;
        }
        /// <summary>
        /// Sets b to 1 and leaves all other values as they were.
        /// </summary>
        static void RuntimeFieldInfogetDefault(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
        {
            b = 1;
        }
        /// <summary>
        /// Sets b to 0 and returns null.
        /// </summary>
        static string AcquirePointerDS(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
        {
            b = 0;
            return default;
        }
        /// <summary>
        /// Sets the three disposable fields to null without calling Dispose on them, then sets b to
        /// 0.
        /// </summary>
        static void MuiResourceTypeIdIntEntryConfigurationBytesValue(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
        {
            f.CloseNamespacesetRenewOnCallTime = null;
            f.getModeShortEnumEqualityComparer = null;
            f.setTypeNamesetTargetFrameworkName = null;
            b = 0;
        }
        /// <summary>
        /// Builds an empty string from a zero-length char array, keeps that array in d, returns the
        /// empty string and sets b to 0.
        /// </summary>
        static string mversionUserProtected(ref int a, ref int b, ref int c, ref object d, ref string e)
        {
            var f = new char[0];
            object g = f;
            d = g;
            var h = new string(f);
            b = 0;
            return h;
        }
        /// <summary>
        /// Stores the parent directory of f into g, leaving f itself unchanged, and moves to step
        /// 620.
        /// </summary>
        static string GetRealObjectSoapNegativeInteger(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
        {
            var t = System.IO.Path.GetDirectoryName(f);
            g = t;
            a = 620;
            return default;
        }
        static void ValuesIWellKnownStringEqualityComparer(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            // Disposal stops at the first null field and leaves the later fields set and
            // undisposed. The second field is cleared once its object is disposed; the three fields
            // are cleared together only when all three were non-null.
            var e = d.CloseNamespacesetRenewOnCallTime;
            if (e == null)
            {
                a = 450;
                return;
            }

            e.Dispose();
            var f = d.getModeShortEnumEqualityComparer;
            if (f == null)
            {
                a = 451;
                return;
            }

            f.Dispose();
            d.getModeShortEnumEqualityComparer = null;
            var g = d.setTypeNamesetTargetFrameworkName;
            if (g == null)
            {
                a = 452;
                return;
            }

            g.Dispose();

            d.CloseNamespacesetRenewOnCallTime = null;
            d.getModeShortEnumEqualityComparer = null;
            d.setTypeNamesetTargetFrameworkName = null;
            b = 0;
        }
        /// <summary>
        /// Continues at step 745 when k.VersionDll is set and at 752 when it is null or empty. A
        /// null k throws NullReferenceException here.
        /// </summary>
        static CodeIDEPythonComponent.PyRuntimeInfo getBlockSizeCancellationToken(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref string[] j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, ref string m, ref Exception n, ref string o, string p, bool q, bool r)
        {
            int s = (string.IsNullOrEmpty(k.VersionDll) ? 1 : 0) * 7 + 745;
            a = s;
            return default;
        }
        /// <summary>
        /// Sets b to 0. It has no other effect.
        /// </summary>
        static void BindableVectorToListAdapterDebuggingFlags(ref int a, ref int b, ref int c, ref GetDynamicDirectoryGetCachedSoapAttribute d, ref object e, CodeIDEPythonComponent f)
        {
            b = 0;
        }
        /// <summary>
        /// Records the caught exception d in both i and j, so the later steps can read it from
        /// either slot, and moves to step 216.
        /// </summary>
        static void ClassNameIAsyncCausalityTracerStatics(ref int a, ref int b, ref int c, Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            var m = d;
            i = m;
            var n = i;
            j = n;
            a = 216;
        }
        /// <summary>
        /// Advances the index j into the split entries i. The next step is 724 while j is below the
        /// array length and 734 once every entry has been visited. For example, with 3 entries,
        /// moving j from 2 to 3 gives 734.
        /// </summary>
        static List<string> setControlDomainPolicyAsyncVoidMethodBuilder(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            var o = j + 1;
            j = o;
            int p = (j < i.Length ? 1 : 0) * -10 + 734;
            a = p;
            return default;
        }
        /// <summary>
        /// Points pythonnet at the chosen Python DLL and records the matching executable path.
        /// Runtime.PythonDLL must be set before the Python engine is initialized. The next step is
        /// 544 for a runtime that is not embedded and 548 for an embedded one.
        /// </summary>
        static void UnmanagedMemoryAccessorGetGuid(ref int a, ref int b, ref int c, ref GetDynamicDirectoryGetCachedSoapAttribute d, ref object e, CodeIDEPythonComponent f)
        {
            Python.Runtime.Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
            pyExePath = pyRuntimeInfo.PythonExe;
            int g = (pyRuntimeInfo.IsEmbedded ? 1 : 0) * 4 + 544;
            a = g;
        }
        /// <summary>
        /// Chooses step 106 when HostExecutionContextArm is null and 107 when it holds a value.
        /// </summary>
        static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> getSourceNameSafeCertStoreHandle(ref int a, ref int b, ref int c, Exception d, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int bf;
            if (signStoreOperationUnpinDeployment.HostExecutionContextArm == null) bf = 0; else
            {
                bf = 1;
            }
            int bd = bf * 1 + 106;
            a = bd;
            return default;
        }
        /// <summary>
        /// Advances the enumerator m. The next step is 320 (347 − 27) when m produced another
        /// element and 347 when it is exhausted.
        /// </summary>
        static bool enableWorkerTrackingEventFieldAttribute(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            int x = (m.MoveNext() ? 1 : 0) * -27 + 347;
            a = x;
            return default;
        }
        /// <summary>
        /// Returns the list e and sets b to 0.
        /// </summary>
        static List<string> IIDIEnumSTORECATEGORYgetIsGenericMethod(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            var m = e;
            b = 0;
            return m;
        }
        /// <summary>
        /// Keeps the enumerator o, cast to IDisposable, in r so that a later step can dispose it.
        /// The next step is 333 when o is disposable and 334 when it is not.
        /// </summary>
        static bool UTFByteArrayCurrentPrincipal(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            var x = o as IDisposable;
            r = x;
            int aa;
            if (r != null) aa = 0; else
            {
                aa = 1;
            }
            int y = aa * 1 + 333;
            a = y;
            return default;
        }
        /// <summary>
        /// Moves to step 703 and returns null.
        /// </summary>
        static List<string> TicksPerSeconddwTickCountDeadline(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            a = 703;
            return default;
        }
        /// <summary>
        /// Gets a list of strings from getCancelLookForMe(j) and keeps it in e. The next step is
        /// 381 when the list is empty and 382 when it has entries. A null list throws
        /// NullReferenceException on Count.
        /// </summary>
        static bool IEnumDefinitionIdentityFree(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool h, ref Exception i, string j, CodeIDEPythonComponent k)
        {
            var l = getCancelLookForMe(j);
            e = l;
            int o;
            if (e.Count == 0) o = 0; else
            {
                o = 1;
            }
            int m = o * 1 + 381;
            a = m;
            return default;
        }
        /// <summary>
        /// Appends the runtime entry j to the list f, then advances the enumerator g. The next step
        /// is 557 when another entry follows and 561 when the enumeration is finished.
        /// </summary>
        static List<CodeIDEPythonComponent.PyRuntimeInfo> EncodedStringSizeCloseNamespace(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string h, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
        {
            f.Add(j);
            int m = (g.MoveNext() ? 1 : 0) * -4 + 561;
            a = m;
            return default;
        }
        /// <summary>
        /// Branches on the selected runtime: step 552 when it is embedded and 553 when it is not.
        /// </summary>
        static void GetRuntimeBaseDefinitionFullTrustZoneInternet(ref int a, ref int b, ref int c, ref GetDynamicDirectoryGetCachedSoapAttribute d, ref object e, CodeIDEPythonComponent f)
        {
            int h;
            if (pyRuntimeInfo.IsEmbedded) h = 0; else
            {
                h = 1;
            }
            int g = h * 1 + 552;
            a = g;
        }
        /// <summary>
        /// Stores g on the component in SymLanguageVendorAddToken, then sets b to 5 and c to 480.
        /// </summary>
        static bool getEmbeddedDefineManifestResource(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers g, ref Version h, ref int i, ref System.Threading.Tasks.Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref RhinoDoc n, ref GH_Document o, ref PyObject p, ref Exception q, CodeIDEPythonComponent r, GH_IO.Serialization.GH_IReader s)
        {
            r.SymLanguageVendorAddToken = g;
            b = 5;
            c = 480;
            return default;
        }
        /// <summary>
        /// Passes the current runtime info, and whether the process runs on Windows, to
        /// getDependentAssemblygetCanRead. It then chooses step 537 when pyRuntimeInfo is null and
        /// 538 when it is set.
        /// </summary>
        static void SurrogateSelectorLazyCancellation(ref int a, ref int b, ref int c, ref GetDynamicDirectoryGetCachedSoapAttribute d, ref object e, CodeIDEPythonComponent f)
        {
            getDependentAssemblygetCanRead(pyRuntimeInfo, System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows));
            int h;
            if (pyRuntimeInfo == null) h = 0; else
            {
                h = 1;
            }
            int g = h * 1 + 537;
            a = g;
        }
        /// <summary>
        /// Sets g to the empty string and keeps the backing char array in d. The next step is 758
        /// in a 32-bit process and 759 in a 64-bit one. h is not read here.
        /// </summary>
        static bool WriteObjectInfoSetter(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo h)
        {
            var k = new char[0];
            object l = k;
            d = l;
            g = new string(k);
            var i = Environment.Is64BitProcess;
            int j = (i ? 1 : 0) * 1 + 758;
            a = j;
            return default;
        }
        /// <summary>
        /// Sets b to 3 and returns false.
        /// </summary>
        static bool NumEndGetCachedSoapAttribute(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers g, ref Version h, ref int i, ref System.Threading.Tasks.Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref RhinoDoc n, ref GH_Document o, ref PyObject p, ref Exception q, CodeIDEPythonComponent r, GH_IO.Serialization.GH_IReader s)
        {
            b = 3;
            return default;
        }
        /// <summary>
        /// Copies the task held in NullStreamReaderopLessThanOrEqual into g, then sets b to 3 and c
        /// to 530.
        /// </summary>
        static System.Threading.Tasks.Task setRenewalTimeSelectMethod(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent h)
        {
            var i = NullStreamReaderopLessThanOrEqual;
            g = i;
            b = 3;
            c = 530;
            return default;
        }
        /// <summary>
        /// Records in z whether slot y of h received data. The next step is 242 when parameter y is
        /// optional and 241 when it is required. f and h are indexed with the same y, so both must
        /// have at least y + 1 entries.
        /// </summary>
        static void NetworkToBinary(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> f, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            var ak = h[y] != null;
            z = ak;
            int al = (f[y].IsOptional ? 1 : 0) * 1 + 241;
            a = al;
        }
        /// <summary>
        /// Calls FormatterConverterAsyncCausalityStatus with the first disposable field and the
        /// preview arguments, returns its result and sets b to 0.
        /// </summary>
        static bool getPrivilegeNameGetSystemTimeZones(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, IGH_PreviewArgs e)
        {
            var f = d.FormatterConverterAsyncCausalityStatus(d.CloseNamespacesetRenewOnCallTime, e);
            b = 0;
            return f;
        }
        /// <summary>
        /// Sets SymLanguageVendorAddToken to null, without disposing it, and sets b to 0.
        /// </summary>
        static void ResolveFieldSEPSecondSuff(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            d.SymLanguageVendorAddToken = null;
            b = 0;
        }
        /// <summary>
        /// Copies l into m, then sets b to 3 and c to 679.
        /// </summary>
        static string AsyncCausalityTracerCurrentlyExecutingTaskCount(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            var p = l;
            m = p;
            b = 3;
            c = 679;
            return default;
        }
        /// <summary>
        /// Sets b to 4 and returns false. It does not touch the GIL state or the Python objects.
        /// </summary>
        static bool LeftAltPressedsetAsyncResult(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, IGH_PreviewArgs k)
        {
            b = 4;
            return default;
        }
        /// <summary>
        /// Continues at step 504 when the string enumerator i exists and at 505 when it is null.
        /// </summary>
        static bool getScopeLineNumberInfo(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            int p;
            if (i != null) p = 0; else
            {
                p = 1;
            }
            int n = p * 1 + 504;
            a = n;
            return default;
        }
    }
}
