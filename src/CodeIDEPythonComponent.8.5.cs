/*
 * Holds static step helpers for the Python script component, and every one of them writes integer
 * codes into the ref parameters a, b or c. Many also do one concrete piece of work on the way,
 * such as testing a field for null, copying the script to the clipboard, reading a file, splitting
 * a search path, sorting input parameters, releasing a Python GIL state or passing a reader to the
 * base class. Helpers with the same signature share the same ref locals, so a value one of them
 * stores is what another one reads: the list in ap is an example, and so is the enumerator in j.
 * The code written to a usually comes from a comparison, so each helper can produce only one of
 * two or three fixed numbers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using GH_IO.Serialization;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Tests the static field IsolatedStorageScopePOLICYAUDITLOGADMIN. The code a becomes 70
        /// when the field is null and 71 otherwise. Every other ref is left as it was, and the
        /// return value is the list default, null.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> GetTypeInfoAssemblyVersionAttribute(ref int a, ref int b, ref int c, Exception d, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, (string, string)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            a = (CancelAfterAllowPartiallyTrustedCallersAttribute.IsolatedStorageScopePOLICYAUDITLOGADMIN == null ? 0 : 1) * 1 + 70;
            return default;
        }
        /// <summary>
        /// Sets a from whether the instance string TraceSynchronousWorkDSASignatureDescription on
        /// bd has any text. A null or empty string gives 1 * 1 + 200 = 201, and any non-empty
        /// string gives 200. Nothing else is changed, and null is returned.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> DaylightNameGetDynamicDirectory(ref int a, ref int b, ref int c, Exception d, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, (string, string)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            a = (string.IsNullOrEmpty(bd.TraceSynchronousWorkDSASignatureDescription) ? 1 : 0) * 1 + 200;
            return default;
        }
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> IMapResumed(ref int a, ref int b, ref int c, Exception d, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, (string, string)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // The "as" cast stores the enumerator ax as an IDisposable in y. If the enumerator
            // does not implement IDisposable, or if ax is null, y gets null instead of an
            // exception, so a later step can test y before it disposes anything.
            y = ax as System.IDisposable;
            // Sets a to 175 when y holds a disposable object and to 176 when y is null.
            a = (y != null ? 0 : 1) * 1 + 175;
            return default;
        }
        private static void getFailureKindInTypeCountMask(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            // Puts the component's current ScriptCode text on the Windows Forms clipboard.
            // Clipboard calls need a single-threaded apartment thread, so this step only works
            // from such a thread, for example the UI thread. b is set to 0 only after the copy
            // returns without throwing.
            System.Windows.Forms.Clipboard.SetText(d.ScriptCode);
            b = 0;
        }
        /// <summary>
        /// Sets a to 541 when the static pyRuntimeInfo is null and to 542 when it holds a value.
        /// This lets the next step depend on whether runtime information has already been gathered.
        /// </summary>
        private static void getCapsLockBuiltinPerformanceLoggingUsersSid(ref int a, ref int b, ref int c, ref setViewAccessControlMethodSignatureInArray d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g) => a = (pyRuntimeInfo is null ? 0 : 1) * 1 + 541;
        /// <summary>
        /// Only writes the fixed codes b = 3 and c = 724, and returns null. The list, flag,
        /// enumerator and string refs pass through unchanged.
        /// </summary>
        private static List<string> AcquireWriterLockGetEra(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            b = 3;
            c = 724;
            return default;
        }
        /// <summary>
        /// The cast to object makes this a plain reference test on the GIL state w, so no
        /// user-defined operator on that type can take part. a becomes 275 when w is null and 274
        /// when a GIL state is held.
        /// </summary>
        private static void DESCKINDIMPLICITAPPOBJTickCount(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> f, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) => a = ((object)w is null ? 1 : 0) * 1 + 274;
        /// <summary>
        /// Reads the whole file named by l as one string and returns it.
        /// </summary>
        private static string getIsNotSerializedXmlNsForClrTypeWithAssembly(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> i, ref System.Threading.Tasks.Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
        {
            var text = System.IO.File.ReadAllText(l);
            // b is set only after the read succeeds. Any exception from ReadAllText, such as a
            // missing file, leaves b at its earlier value.
            b = 0;
            return text;
        }
        /// <summary>
        /// Sets b to 0 and nothing else. The Python module, Rhino document, Grasshopper document
        /// and exception refs are passed through untouched.
        /// </summary>
        private static void getHasElementTypeTRACEQUERYINFOCLASS(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object i, ref object j, ref Python.Runtime.PyModule k, ref Rhino.RhinoDoc l, ref Grasshopper.Kernel.GH_Document m, ref Python.Runtime.PyObject n, ref Exception o, CodeIDEPythonComponent p) => b = 0;
        private static void setDisallowBindingRedirectsgetSubKeyCount(ref int a, ref int b, ref int c, ref setViewAccessControlMethodSignatureInArray d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g) => b = 0;
        /// <summary>
        /// Gets ready to walk a search-path string. It creates the output list in g and the
        /// duplicate filter in i, splits f into the entries array j, resets the index k to 0 and
        /// sets a to 737.
        /// </summary>
        private static List<string> LiveActivitiesPropagateOutParameters(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref System.Collections.Generic.HashSet<string> i, ref string[] j, ref int k, ref string l, ref System.Collections.Generic.List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
        {
            g = new List<string>();
            // The comparer ignores case, so two entries that differ only in letter case count as
            // the same, for example "C:\Lib" and "c:\lib".
            i = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            // Splits on the platform's path-list separator, which is ';' on Windows and ':'
            // elsewhere. StringSplitOptions.None keeps empty entries, so "a;;b" gives three
            // entries with an empty one in the middle. A null f throws here, after g and i have
            // already been replaced.
            j = f.Split(Path.PathSeparator, StringSplitOptions.None);
            k = 0;
            a = 737;
            return default;
        }
        /// <summary>
        /// Passes the archive reader u to the base-class Read through the instance wrapper and
        /// returns what it reports. b = 0 is written only after the read returns, so a throwing
        /// read leaves b unchanged.
        /// </summary>
        private static bool KeepAliveFUNCFLAGFIMMEDIATEBIND(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref getInvocationListToSByte g, ref Version i, ref int j, ref Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref Python.Runtime.PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref string q, ref Python.Runtime.PyObject r, ref Exception s, CodeIDEPythonComponent t, GH_IReader u)
        {
            var result = t.ReadThroughBase(u);
            b = 0;
            return result;
        }
        /// <summary>
        /// A static method cannot use base, so this instance wrapper exposes
        /// CodeIDEBaseComponent.Read directly. It skips any Read override in this class, which
        /// means calling it from inside such an override does not recurse.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> AllgetDecoderFallback(ref int a, ref int b, ref int c, Exception d, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, (string, string)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            // Starts ap as a new empty string list. Later steps index into it by position, as
            // StartIMPNOFLOW does with ap[az].
            ap = new System.Collections.Generic.List<string>();
            // a becomes 105 when the static EventIdTlsContents is null and 106 when it holds a
            // value.
            a = (CancelAfterAllowPartiallyTrustedCallersAttribute.EventIdTlsContents == null ? 0 : 1) * 1 + 105;
            return default;
        }
        private static void CspProviderFlagsLaunchApp(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            // Disposes the GIL state in i, which releases the Python interpreter lock taken by
            // this thread. It must run once for each state acquired, and the Python objects tied
            // to it should not be used after this. b becomes 3 only if the dispose returns
            // normally.
            i.Dispose();
            b = 3;
        }
        private static bool ExportedTypesIGetProxyTarget(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox m, CodeIDEPythonComponent n)
        {
            // e is cleared first, so the test that follows always sees null and a is always set to
            // 402. The method returns false.
            e = null;
            a = (e == null ? 0 : 1) * 1 + 402;
            return false;
        }
        private static bool getHResultSelect(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref getInvocationListToSByte g, ref Version i, ref int j, ref Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref Python.Runtime.PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref string q, ref Python.Runtime.PyObject r, ref Exception s, CodeIDEPythonComponent t, GH_IReader u)
        {
            // Stores the value g in the instance field getDigestMethodSetStateMachine of component
            // t, so later calls on that component can read it. The fixed codes b = 1 and c = 482
            // follow, and the method returns false.
            t.getDigestMethodSetStateMachine = g;
            b = 1;
            c = 482;
            return false;
        }
        private static void PrimitiveValueInsufficientExecutionStackException(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> f, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Splits the component's parameter list ANSICodePageNumDatesep into two lists using
            // two separate predicates, one stored in f and one in g. Each ToList takes a snapshot
            // at this moment. Both filters scan the full list, so an element can land in both
            // lists or in neither.
            f = aj.ANSICodePageNumDatesep.Where(ActivationArgumentsRedirectionProxy.ImpersonationQueryResultCommonTemplates.FromMillisecondsLogMessageEventHandler).ToList();
            g = aj.ANSICodePageNumDatesep.Where(ActivationArgumentsRedirectionProxy.ImpersonationQueryResultCommonTemplates.getCurrentReadAllLines).ToList();
            // Makes one slot for each entry selected into f. For example, three entries in f give
            // an array of length 3 with every slot null until it is filled.
            i = new object[f.Count];
            // j and k start at 0 as index counters for the loop that follows, and a is set to 237
            // to enter it.
            j = 0;
            k = 0;
            a = 237;
        }
        private static List<string> mtimeMissingManifestResourceException(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            // Starts e as an empty result list and records in f whether the process is running on
            // Windows, so later steps can choose per platform without asking again.
            e = new List<string>();
            f = System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows);
            // Sets a to 689 when m has any non-whitespace text and to 688 when m is null, empty or
            // only whitespace.
            a = (string.IsNullOrWhiteSpace(m) ? 0 : 1) * 1 + 688;
            return default;
        }
        private static string RightToLeftEmbeddingctime(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p)
        {
            // Gets a Process object for the running process. Process holds an operating-system
            // handle and implements IDisposable, so whoever keeps e needs to dispose it. a is set
            // to 662.
            e = System.Diagnostics.Process.GetCurrentProcess();
            a = 662;
            return default;
        }
        private static void RunningContinuationListReadInt(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            // Calls WeakMultiSeparate on component d. b = 0 is written only if that call returns
            // without throwing.
            d.WeakMultiSeparate();
            b = 0;
        }
        /// <summary>
        /// Only writes b = 3 and returns false. The GIL state, the Python objects and the preview
        /// arguments are left as they were.
        /// </summary>
        private static bool PinnableBufferCacheEventSourceUTFByteArray(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool i, CodeIDEPythonComponent j, Python.Runtime.PyObject k, IGH_PreviewArgs l)
        {
            b = 3;
            return false;
        }
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> StartIMPNOFLOW(ref int a, ref int b, ref int c, Exception d, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, (string, string)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Takes the entry at position az from the list ap. az must lie between 0 and ap.Count
            // − 1, otherwise the list indexer throws ArgumentOutOfRangeException.
            ba = ap[az];
            // Sets a from whether dictionary z has entries. A non-empty z gives (1 − 1) · −1 · 2 +
            // 187 = 187. An empty z gives (0 − 1) · −1 · 2 + 187 = 189.
            a = ((z.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 187;
            return default;
        }
        private static bool DefaultCharSetAttributeURLString(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Only writes the fixed codes b = 4 and c = 353, and returns false.
            b = 4;
            c = 353;
            return false;
        }
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> GuestMathSymbol(ref int a, ref int b, ref int c, Exception d, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, (string, string)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // a becomes 158 when the static AdjustGroupsReleaseReaderLock is null and 159 when it
            // holds a value.
            a = (CancelAfterAllowPartiallyTrustedCallersAttribute.AdjustGroupsReleaseReaderLock == null ? 0 : 1) * 1 + 158;
            return default;
        }
        private static List<string> CMSFILEHASHALGORITHMSHACustomAttributeCtorParameter(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            // Moves the string enumerator j forward by one item, so each call uses up an element.
            // When a next item exists, a = 1 · −5 + 714 = 709; when the sequence is finished, a =
            // 714. A null j throws.
            a = (j.MoveNext() ? 1 : 0) * -5 + 714;
            return default;
        }
        /// <summary>
        /// Reads the access kind of the parameter at index j. a becomes 228 for item access and 1 ·
        /// 3 + 228 = 231 for any other access, such as list or tree. j must be a valid index into
        /// ANSICodePageNumDatesep.
        /// </summary>
        private static void FUNCDESCAssertFailure(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> f, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) => a = (aj.ANSICodePageNumDatesep[index: j].Access == GH_ParamAccess.item ? 0 : 1) * 3 + 228;
        private static bool WriteThroughsetOpcode(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Returns false and sets b to 0. None of the Python, set or enumerator refs are
            // changed.
            var flag = false;
            b = 0;
            return flag;
        }
        private static bool ShrCopyTo(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox m, CodeIDEPythonComponent n)
        {
            // Disposes the GIL state held in f, which releases the interpreter lock this thread
            // acquired. The codes b = 2 and a false result follow only after that release returns.
            f.Dispose();
            b = 2;
            return false;
        }
        private static string getSourceSecurityIdentifier(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref System.IDisposable m)
        {
            // Disposes the Process object held in e, freeing its operating-system handle. b
            // becomes 4 afterwards. A null e throws before b is written.
            e.Dispose();
            b = 4;
            return default;
        }
        private static PyRuntimeInfo tickNowgetSourceName(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
        {
            // Splits the text g into lines on '\n' only, keeping empty lines, and maps each line
            // through UnsafeQueueUserWorkItemgetListSeparator into the array l. A trailing newline
            // adds one empty last entry, so "x\ny\n" gives three entries.
            l = g.Split('\n', StringSplitOptions.None).Select(ActivationArgumentsRedirectionProxy.ImpersonationQueryResultCommonTemplates.UnsafeQueueUserWorkItemgetListSeparator).ToArray();
            // a becomes 746 when there are fewer than 9 entries and 747 when there are 9 or more.
            // For example, a two-line output such as "x\ny" gives 2 entries and therefore 746.
            a = (l.Length < 9 ? 0 : 1) * 1 + 746;
            return default;
        }
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> InternalCallDNM(ref int a, ref int b, ref int c, Exception d, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, (string, string)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            // Only writes the fixed codes b = 3 and c = 81, and returns null. The search-path,
            // regex, dictionary and enumerator refs are left as they were.
            b = 3;
            c = 81;
            return default;
        }
    }
}
