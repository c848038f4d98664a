/*
 * Static helpers of CodeIDEPythonComponent, each doing one small step on state handed in by
 * reference and then writing integer codes into its first three ref parameters (a, b, c), often
 * picked by a test such as a null check, a count comparison, a flag or a directory probe. The
 * steps cover describing a Python runtime (parsing version numbers, filling a PyRuntimeInfo from
 * text lines, splitting a path list, checking folders), script parameter handling (reparsing and
 * partitioning the component's parameter list and walking it by index) and output (converting
 * Python objects and writing lists through IGH_DataAccess). Enumerators, the Python GIL state and
 * the current Process are created in one helper and passed out through ref parameters, so whoever
 * holds those variables owns their later use and disposal. Loops are split across helpers: one
 * creates or resets an enumerator or index, another reads or advances it and reports in a whether
 * items remain.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Parameters;
using GH_IO.Serialization;
using GhostWriter.src;

using Python.Runtime;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Clears the string g and the object d using one zero-length char array, then records
        /// process bitness in a: 785 in a 64-bit process, 784 in a 32-bit one. Always returns
        /// false; b, c, the versions and the runtime info are left untouched.
        /// </summary>
        private static bool ToLowersetStackTrace(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            // A ref local aliases g, so the assignment through target below writes straight into
            // the caller's variable rather than into a copy.
            ref string target = ref g;
            char[] chars = new char[0];
            // d receives the char array itself, not the string made from it, so d and g hold
            // objects of different types afterwards.
            d = (object)chars;
            target = new string(chars);
            // Environment.Is64BitProcess reports the bitness of the running process, not of the
            // operating system, so a 32-bit host on a 64-bit Windows still yields 784.
            a = (System.Environment.Is64BitProcess ? 785 : 784);
            return false;
        }

        /// <summary>
        /// Writes b = 5 and c = 639 and returns null; a and every other ref argument, including the
        /// exception d, stay as they were.
        /// </summary>
        private static string ShadowCopyFilesERRORREFTOINVALIDASSEMBLY(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref System.IDisposable m)
        {
            b = 5;
            c = 639;
            return default(string);
        }

        /// <summary>
        /// Returns true and writes b = 0; the versions, string and runtime info passed in are not
        /// read or changed.
        /// </summary>
        private static bool TupleExtensionsgetLatencyMode(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            bool value = true;
            b = 0;
            return value;
        }

        /// <summary>
        /// Hands the current Process object to the caller through e and writes a = 684. Process is
        /// IDisposable, so the variable behind e now holds a handle that its owner is expected to
        /// dispose; the method returns null.
        /// </summary>
        private static string IKeyValuePairAppDomainID(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p)
        {
            System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
            e = currentProcess;
            a = 684;
            return default(string);
        }

        /// <summary>
        /// Keeps the caught exception in p and its message in q, clears the runtime info k to null
        /// and writes b = 3, c = 782. d must not be null, because reading p.Message would then
        /// throw a NullReferenceException.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo getAsErrorEditAndContinueHelper(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref System.Exception p, ref string q, string r, bool s, bool t)
        {
            System.Exception error = d;
            p = error;
            q = p.Message;
            CodeIDEPythonComponent.PyRuntimeInfo value = null;
            k = value;
            b = 3;
            c = 782;
            return default(CodeIDEPythonComponent.PyRuntimeInfo);
        }

        /// <summary>
        /// Only writes b = 0; the exception and the process argument are ignored.
        /// </summary>
        private static void GetFileNameIsStatic(ref int a, ref int b, ref int c, System.Exception d, System.Diagnostics.Process e)
        {
            b = 0;
        }

        /// <summary>
        /// Writes b = 4 and returns null, leaving all other state alone.
        /// </summary>
        private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> getThreadHandleflushEncoder(ref int a, ref int b, ref int c, System.Exception d, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref Dictionary<string, (string Origin, string Msg)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            b = 4;
            return default(List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>);
        }

        /// <summary>
        /// Invokes the Target delegate of the static HostUnderlyingSystemType member, passing that
        /// member itself plus p, and keeps the result in aq. a then becomes 109 when the static
        /// GetNamedPermissionSetCompany member is already set and 108 while it is still null. The
        /// method returns null.
        /// </summary>
        private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outStringBuilderInlineSwitch(ref int a, ref int b, ref int c, System.Exception d, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref Dictionary<string, (string Origin, string Msg)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            object converted = CodeIDEPythonComponent.HostExecutionContextEnumSByteTypeInfo.HostUnderlyingSystemType.Target.Invoke(CodeIDEPythonComponent.HostExecutionContextEnumSByteTypeInfo.HostUnderlyingSystemType, p);
            aq = converted;
            a = (CodeIDEPythonComponent.HostExecutionContextEnumSByteTypeInfo.GetNamedPermissionSetCompany != null ? 109 : 108);
            return default(List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>);
        }

        /// <summary>
        /// Chooses a from whether a process was supplied: 323 when e is non-null, 325 when it is
        /// null. Nothing else is written.
        /// </summary>
        private static void getCergetBuildNumber(ref int a, ref int b, ref int c, System.Exception d, System.Diagnostics.Process e)
        {
            a = (e != null ? 323 : 325);
        }

        /// <summary>
        /// Writes b = 4 and c = 506 and returns false; the reader t, the document and the Python
        /// objects are not touched.
        /// </summary>
        private static bool IIDICMSCalendricalCalculationsHelper(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.VTFILETIMEGetUnmanagedType g, ref System.Version i, ref int j, ref System.Threading.Tasks.Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref Python.Runtime.PyModule n, ref Rhino.RhinoDoc o, ref GH_Document p, ref Python.Runtime.PyObject q, ref System.Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t)
        {
            b = 4;
            c = 506;
            return false;
        }

        /// <summary>
        /// Writes a = 170 and returns null; no other argument changes.
        /// </summary>
        private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> OpFlagsAdminTools(ref int a, ref int b, ref int c, System.Exception d, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref Dictionary<string, (string Origin, string Msg)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            a = 170;
            return default(List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>);
        }
        /// <summary>
        /// Advances the index j over the component's ApplicationTrustISOEncoder list by one and
        /// writes a = 250 while the new j is still a valid index, 262 once it reaches Count. With
        /// Count = 3, moving from j = 2 to j = 3 gives 262. Count is read on each call, so a list
        /// replaced or resized between calls bounds the next step.
        /// </summary>
        private static void TNNtDNDS(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> f, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            int nextIndex = j + 1;
            j = nextIndex;
            a = (j < aj.ApplicationTrustISOEncoder.Count ? 250 : 262);
        }

        /// <summary>
        /// a becomes 334 when e is null, empty or only whitespace, and 333 otherwise; the hash set
        /// f is not consulted.
        /// </summary>
        private static void MajorVersionFullTrustZoneIntranet(ref int a, ref int b, ref int c, ref int d, ref string e, System.Collections.Generic.HashSet<string> f)
        {
            a = (string.IsNullOrWhiteSpace(e) ? 334 : 333);
        }

        /// <summary>
        /// Returns the flag i unchanged and writes b = 0; the preview arguments and Python objects
        /// are not used.
        /// </summary>
        private static bool PlatformHelperMemberFilter(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool i, CodeIDEPythonComponent j, Python.Runtime.PyObject k, Grasshopper.Kernel.IGH_PreviewArgs l)
        {
            bool result = i;
            b = 0;
            return result;
        }

        /// <summary>
        /// Only writes b = 0; the string and set arguments are not read.
        /// </summary>
        private static void UnregisterChannelSUPPORTED(ref int a, ref int b, ref int c, ref int d, ref string e, System.Collections.Generic.HashSet<string> f)
        {
            b = 0;
        }
        /// <summary>
        /// Tests pythonnet's PythonEngine.IsInitialized: a = 425 when the engine is already
        /// running, 424 when it is not. Always returns false and leaves the bounding boxes
        /// untouched.
        /// </summary>
        private static bool ResourceManagerStreamNotFoundGetScope(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox m, CodeIDEPythonComponent n)
        {
            a = PythonEngine.IsInitialized ? 425 : 424;
            return false;
        }

        /// <summary>
        /// Writes b = 5 and c = 635 and returns null; the same shape as the helper above with 639,
        /// differing only in the c value.
        /// </summary>
        private static string ReflectionPermissionAttributePermissionToken(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref System.IDisposable m)
        {
            b = 5;
            c = 635;
            return default(string);
        }

        /// <summary>
        /// Disposes the list enumerator m held by the caller, writes b = 2 and returns null.
        /// Because m is passed by ref, the call acts on the caller's own enumerator variable, not
        /// on a copy.
        /// </summary>
        private static List<string> getReturnXmlElementNameDefaultFilter(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref System.Collections.Generic.List<string> g, ref System.Collections.Generic.HashSet<string> i, ref string[] j, ref int k, ref string l, ref System.Collections.Generic.List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
        {
            m.Dispose();
            b = 2;
            return default(System.Collections.Generic.List<string>);
        }

        /// <summary>
        /// Resets the counter z to zero and writes a = 271, so a later pass over z starts from the
        /// first position.
        /// </summary>
        private static void SecurityRulesAttributeDeploymentMetadataEntry(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> f, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            int startIndex = 0;
            z = startIndex;
            a = 271;
        }

        /// <summary>
        /// Writes b = 5 and c = 746 and returns null; the enumerator j and the strings are left as
        /// they are.
        /// </summary>
        private static List<string> SetContextNameObjectFirstChanceExceptionEventArgs(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            b = 5;
            c = 746;
            return default(List<string>);
        }

        /// <summary>
        /// Builds a three-part Version from capture groups 1, 2 and 3 of the match e, then returns
        /// true with b = 0. Groups "3", "11" and "4" give version 3.11.4. int.Parse throws if a
        /// group does not hold a plain integer or overflows Int32, and the stored f is only
        /// replaced once all three parse.
        /// </summary>
        private static bool UserEntryPointGetDaysInYear(ref int a, ref int b, ref int c, ref object d, ref System.Text.RegularExpressions.Match e, ref System.Version f, string g)
        {
            f = new System.Version(int.Parse(e.Groups[1].Value), int.Parse(e.Groups[2].Value), int.Parse(e.Groups[3].Value));
            bool value = true;
            b = 0;
            return value;
        }
        /// <summary>
        /// Starts an enumerator over the runtime list g and writes a = 44. List&lt;T&gt;.Enumerator
        /// is a struct copied into k and positioned before the first item, so MoveNext must run
        /// before Current is read. A null g throws here.
        /// </summary>
        private static void getInArgCountPropertyType(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Windows.Forms.ToolStripMenuItem f, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> g, ref System.Windows.Forms.ToolStripMenuItem i, ref System.Windows.Forms.ToolStripMenuItem j, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref CodeIDEPythonComponent.setDeploymentIdgetGetUnmanagedType m, CodeIDEPythonComponent n, System.Windows.Forms.ToolStripDropDown o)
        {
            k = g.GetEnumerator();
            a = 44;
        }

        /// <summary>
        /// a becomes 672 when the string enumerator p exists and 673 when it is null; the method
        /// returns null.
        /// </summary>
        private static string IsCallbacksetNumberNegativePattern(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            a = (p != null ? 672 : 673);
            return default(string);
        }

        /// <summary>
        /// Reads the current element of the non-generic enumerator u into ar, so u must already
        /// have been positioned by a successful MoveNext. a is then 116 or 115 depending on whether
        /// the static getMonitoringSurvivedProcessMemorySizeXsdString member is set or still null.
        /// </summary>
        private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> DoesTextualDefinitionMatchTextualReferenceDependentOSMetadataSupportUrl(ref int a, ref int b, ref int c, System.Exception d, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref Dictionary<string, (string Origin, string Msg)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            object current = u.Current;
            ar = current;
            a = (CodeIDEPythonComponent.HostExecutionContextEnumSByteTypeInfo.getMonitoringSurvivedProcessMemorySizeXsdString != null ? 116 : 115);
            return default(List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>);
        }

        /// <summary>
        /// Creates a fresh, empty string list in ap, discarding any list the caller held there, and
        /// writes a = 104 or 103 depending on whether the static callconvgetSupportUrl member is
        /// set or null.
        /// </summary>
        private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> TypeAnalysisRemoveInheritedAces(ref int a, ref int b, ref int c, System.Exception d, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref Dictionary<string, (string Origin, string Msg)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            List<string> pyObjs = new System.Collections.Generic.List<string>();
            ap = pyObjs;
            a = (CodeIDEPythonComponent.HostExecutionContextEnumSByteTypeInfo.callconvgetSupportUrl != null ? 104 : 103);
            return default(List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>);
        }

        /// <summary>
        /// Reparses the script parameters into the component's ApplicationTrustISOEncoder field,
        /// then filters that fresh list twice with two static predicates, keeping the matches in d
        /// and e. The field is assigned before filtering, so both filters see the newly parsed
        /// list; ToList makes d and e independent snapshots that later changes to the field do not
        /// alter. a becomes 200.
        /// </summary>
        private static void EnvelopeI(ref int a, ref int b, ref int c, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> d, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            r.ApplicationTrustISOEncoder = r.ParseScriptParams();
            List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> scriptParams = r.ApplicationTrustISOEncoder.Where(CodeIDEPythonComponent.SerializableAttributecancellationToken.ThreadStartExceptiongetTypeNameConverter.XmlNsForClrTypeWithNsIsAssignableFrom).ToList();
            List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> excludeParams = r.ApplicationTrustISOEncoder.Where(CodeIDEPythonComponent.SerializableAttributecancellationToken.ThreadStartExceptiongetTypeNameConverter.ILOnlyModeNOOP).ToList();
            d = scriptParams;
            e = excludeParams;
            a = 200;
        }

        /// <summary>
        /// Converts the enumerator's current PyObject to the managed type g with pythonnet's
        /// AsManagedObject, records it in k and appends it to i, then advances. a becomes 316 when
        /// another item follows and 318 when the list is exhausted, so j must already sit on a
        /// valid element when this runs.
        /// </summary>
        private static void NamespaceResolveEventArgsIServerResponseChannelSinkStack(ref int a, ref int b, ref int c, System.Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o)
        {
            object item = j.Current.AsManagedObject(g);
            k = item;
            i.Add(k);
            a = (j.MoveNext() ? 316 : 318);
        }

        /// <summary>
        /// Stores the path o into m.PythonDllPath and writes a = 779 when the flag s is set, 780
        /// when it is clear. m must already hold a PyRuntimeInfo or the assignment throws.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo ReferenceToTextBufferMemberTypes(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref System.Exception p, ref string q, string r, bool s, bool t)
        {
            m.PythonDllPath = o;
            a = (s ? 779 : 780);
            return default(CodeIDEPythonComponent.PyRuntimeInfo);
        }

        /// <summary>
        /// Writes a = 729 and returns null; no other state changes.
        /// </summary>
        private static List<string> GetRegisteredActivatedClientTypesGetDeclaredNestedType(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            a = 729;
            return default(List<string>);
        }

        /// <summary>
        /// Passes the component's own getIsPinnedgetIsInputRedirected field as the out argument, so
        /// IsInvalidUtcSortPattern writes its result straight into that field. WinNTGetObjectParam
        /// is set to true only after that call returns, so an exception inside it leaves the flag
        /// unchanged. b becomes 0.
        /// </summary>
        private static void FalseMagenta(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t, ref string u, ref string v, ref string w, ref string x, string y, string z, CodeIDEPythonComponent aa)
        {
            aa.IsInvalidUtcSortPattern(out aa.getIsPinnedgetIsInputRedirected);
            aa.WinNTGetObjectParam = true;
            b = 0;
        }
        /// <summary>
        /// Takes the enumerator's current string as l and checks it on disk: a = 654 for an
        /// existing directory, 676 otherwise. Directory.Exists returns false rather than throwing
        /// for null, malformed or inaccessible paths, so those all take the 676 value.
        /// </summary>
        private static string FImmediateBindgetSetActorAsReferenceWhenCopyingClaimsIdentity(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            string current = k.Current;
            l = current;
            a = (System.IO.Directory.Exists(l) ? 654 : 676);
            return default(string);
        }

        /// <summary>
        /// Writes a new empty list to output index o through SetDataList, so that output carries an
        /// empty list rather than keeping earlier data, and keeps the list in f. b becomes 0; the
        /// Python object m is not read.
        /// </summary>
        private static void AssemblyQualifiedNameSYSKIND(ref int a, ref int b, ref int c, System.Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o)
        {
            System.Collections.Generic.List<object> component = new System.Collections.Generic.List<object>();
            f = component;
            n.SetDataList(o, f);
            b = 0;
        }

        /// <summary>
        /// Only writes b = 0; the module, document, Python objects and exception are left
        /// untouched.
        /// </summary>
        private static void getPercentPositivePatterngetFactory(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object i, ref object j, ref Python.Runtime.PyModule k, ref Rhino.RhinoDoc l, ref GH_Document m, ref Python.Runtime.PyObject n, ref System.Exception o, CodeIDEPythonComponent p)
        {
            b = 0;
        }

        /// <summary>
        /// Only writes b = 3; the index, parameter lists and Python state are not changed.
        /// </summary>
        private static void etwSessionCALLCONV(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> f, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            b = 3;
        }

        /// <summary>
        /// Fills a new PyRuntimeInfo from the executable path r and the text lines l, trimming each
        /// one; l[1] is skipped, and l needs at least nine entries or the indexing throws. A null
        /// entry among those read throws on Trim.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo MessageIdTokenDeviceGroups(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref System.Exception p, ref string q, string r, bool s, bool t)
        {
            m = new CodeIDEPythonComponent.PyRuntimeInfo()
            {
                PythonExe = r,
                PythonHome = l[0].Trim(),
                PythonLib = l[2].Trim(),
                PythonDllPath = l[3].Trim(),
                PythonVersion = l[4].Trim(),
                VersionDll = l[5].Trim(),
                SysPath = l[6].Trim(),
                Architecture = l[7].Trim(),
                OpenSslVersion = l[8].Trim()
            };
            // The check runs on the trimmed value, so a DLL line holding only spaces counts as
            // missing: a becomes 778 when a DLL path is present, 770 when it is not.
            a = (!string.IsNullOrEmpty(m.PythonDllPath) ? 778 : 770);
            return default(CodeIDEPythonComponent.PyRuntimeInfo);
        }

        private static bool FieldOnTypeBuilderInstantiationGetCertHash(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Reads the whole file e first, so a missing or unreadable file throws before the set
            // is created or the GIL is taken.
            string text = File.ReadAllText(e);
            f = text;
            // Ordinal comparison makes this set case-sensitive, unlike the case-insensitive set
            // built in the path-splitting helper below.
            g = new System.Collections.Generic.HashSet<string>(System.StringComparer.Ordinal);
            // Py.GIL acquires pythonnet's global interpreter lock and returns a GILState that
            // releases it on Dispose; storing it in i hands that release duty to whoever holds i.
            // a becomes 340 and the method returns false.
            i = Python.Runtime.Py.GIL();
            a = 340;
            return false;
        }

        /// <summary>
        /// Prepares a walk over a path list: an empty result list g, a set i comparing entries
        /// case-insensitively, and the entries of f split on Path.PathSeparator with k reset to 0.
        /// StringSplitOptions.None keeps empty segments, so "C:\a;;C:\b" on Windows yields three
        /// entries with an empty middle one. A null f throws; a becomes 759.
        /// </summary>
        private static List<string> PARAMFLAGFHASDEFAULTgetCursorTop(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
        {
            var comparer = System.StringComparer.OrdinalIgnoreCase;
            g = new List<string>();
            i = new HashSet<string>(comparer);
            j = f.Split(System.IO.Path.PathSeparator, System.StringSplitOptions.None);
            k = 0;
            a = 759;
            return default(List<string>);
        }
    }
}
