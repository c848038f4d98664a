/*
 * Static step helpers for the partial CodeIDEPythonComponent, each taking the caller's variables
 * by reference, doing one small action and reporting through the integers a, b and c. Actions
 * include invoking cached call-site delegates, parsing a Python version, checking or reading
 * files, matching a regex, restoring serialised content, writing a script file, selecting a Python
 * runtime with LINQ and sending lists to a Grasshopper output. Where the next code depends on a
 * test, it is computed as (condition ? 0 : 1) * step + base. With step 1 that gives base when the
 * condition holds and base + 1 when it fails. Results land in the caller's variables, such as aw,
 * q, ae, j, au or e, not in the return value, which is mostly default.
 */
using GH_IO.Serialization;
using GhostWriter.src;
using GhostWriter.UI;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Special;
using GrasshopperAsyncComponent;
using Python.Runtime;
using Rhino;
using Rhino.Runtime;
using Rhino.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Path = System.IO.Path;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Invokes one cached call-site delegate and then picks a code from whether a second site
        /// field is set; the returned list is always null.
        /// </summary>
        private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> DenyOnlyPrimaryGroupSidAddAccess(ref int a, ref int b, ref int c, Exception d, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // The delegate's Target is called with the call site itself as its first argument, the
            // usual dynamic call-site convention, and av as the operand; the result goes to the
            // caller's aw.
            aw = HostExecutionContextEnumSByteTypeInfo.ManifestPathAceEnumerator.Target.Invoke(HostExecutionContextEnumSByteTypeInfo.ManifestPathAceEnumerator, av);
            // Yields 158 when CMSSECTIONIDEVENTSECTIONopSubtraction is still null and 159 once it
            // has been assigned.
            a = (HostExecutionContextEnumSByteTypeInfo.CMSSECTIONIDEVENTSECTIONopSubtraction is null ? 0 : 1) * 1 + 158;
            return default(List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>);
        }
        /// <summary>
        /// Checks that the Python version text held on g parses as a System.Version before anything
        /// else uses it.
        /// </summary>
        private static bool XmlSyntaxExceptionOaep(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref VTFILETIMEGetUnmanagedType g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t)
        {
            // On success the parsed Version goes to i and a becomes 500; an unparsable or null
            // PythonVersion makes TryParse return false, giving 501.
            a = (Version.TryParse(g.PythonVersion, out i) ? 0 : 1) * 1 + 500;
            return default(bool);
        }
        /// <summary>
        /// Chooses a code from whether the path held in j names an existing file; the other string
        /// parameters are not touched.
        /// </summary>
        private static void RemotingXmlConfigFileDataFqbn(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref DefaultInterpolatedStringHandler t, ref string u, ref string v, ref string w, ref string x, string y, string z, CodeIDEPythonComponent aa)
        {
            // The polarity here is the reverse of the other tests: an existing file gives 27 and a
            // missing one gives 26. File.Exists returns false for null, empty or inaccessible
            // paths, so those also give 26.
            a = (File.Exists(j) ? 1 : 0) * 1 + 26;
        }
        /// <summary>
        /// Prepares disposal of the enumerator i by testing whether it implements IDisposable.
        /// </summary>
        private static string IsLayoutSequentialReadOnlyArrayAttribute(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            // The 'as' cast yields null when i is null or not disposable, so m can be null after
            // this line.
            m = i as IDisposable;
            // 633 when there is something to dispose, 634 when there is not.
            a = (m is not null ? 0 : 1) * 1 + 633;
            return default(string);
        }
        /// <summary>
        /// Sets a to the fixed code 46 and leaves every other parameter as it was.
        /// </summary>
        private static void GetTypeLibNameIComparable(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem i, ref ToolStripMenuItem j, ref List<PyRuntimeInfo>.Enumerator k, ref PyRuntimeInfo l, ref setDeploymentIdgetGetUnmanagedType m, CodeIDEPythonComponent n, ToolStripDropDown o)
        {
            a = 46;
        }
        /// <summary>
        /// Sets b to 3 and returns null; none of the process, regex or string parameters are read.
        /// </summary>
        private static string GetMethodImplementationFlagsstream(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            b = 3;
            return default(string);
        }
        /// <summary>
        /// Supplies the tertiary GH_Exposure value, which Grasshopper uses to place the component
        /// in a lower section of its ribbon panel, and sets b to 0.
        /// </summary>
        private static GH_Exposure IsMethodDefMatchExactVersion(ref int a, ref int b, ref int c)
        {
            var x = GH_Exposure.tertiary;
            b = 0;
            return x;
        }
        /// <summary>
        /// Releases the enumerator over the message-level/text tuples and sets b to 3.
        /// </summary>
        private static void InternalMemberTypeEVersionResult(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            // e is a by-reference struct enumerator, so Dispose acts on the caller's own variable
            // rather than on a copy.
            e.Dispose();
            b = 3;
        }
        /// <summary>
        /// Only tests whether the getActivationTypeIntrospectionExtensions call site has been
        /// created: null gives 68, set gives 69.
        /// </summary>
        private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> GetAccessControlTRACEQUERYINFOCLASS(ref int a, ref int b, ref int c, Exception d, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            a = (HostExecutionContextEnumSByteTypeInfo.getActivationTypeIntrospectionExtensions is null ? 0 : 1) * 1 + 68;
            return default(List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>);
        }
        /// <summary>
        /// Applies the regex t to the text ad and keeps the Match in the caller's ae, so its groups
        /// stay readable after this method returns.
        /// </summary>
        private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> GetMethodsIsEvent(ref int a, ref int b, ref int c, Exception d, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // A successful match gives 84 and no match gives 85; a null ad makes Regex.Match throw
            // ArgumentNullException before a is written.
            a = ((ae = t.Match(ad)).Success ? 0 : 1) * 1 + 84;
            return default(List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>);
        }
        /// <summary>
        /// Runs the getActivationTypeIntrospectionExtensions site with two operands and then tests
        /// the next site field.
        /// </summary>
        private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> getSignatureAlgorithmgetLocalIndex(ref int a, ref int b, ref int c, Exception d, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // l and p are passed after the site itself; the dynamic result is stored in the
            // caller's q.
            q = HostExecutionContextEnumSByteTypeInfo.getActivationTypeIntrospectionExtensions.Target.Invoke(HostExecutionContextEnumSByteTypeInfo.getActivationTypeIntrospectionExtensions, l, p);
            // 70 when GetDayOfMonthIObjectReference is null, 71 when it is already set.
            a = (HostExecutionContextEnumSByteTypeInfo.GetDayOfMonthIObjectReference is null ? 0 : 1) * 1 + 70;
            return default(List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>);
        }
        /// <summary>
        /// Restores the component's state in a fixed order: file content first, then dependencies,
        /// and only after both calls does WinNTGetObjectParam become true.
        /// </summary>
        private static void PasswordDeriveBytesDiscretionaryAcl(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            e.RestoreDeserialisedFileContent();
            e.RestoreDependencies();
            // Because the flag is set last, it stays false if either restore call throws.
            e.WinNTGetObjectParam = true;
            b = 0;
        }
        /// <summary>
        /// Creates an empty list in the caller's au and then tests whether the
        /// SpacingCombiningMarkWrapIUnknownWithComObject site exists.
        /// </summary>
        private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> getAsDispatchArgumentOutOfRangeBiggerThanCollection(ref int a, ref int b, ref int c, Exception d, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            au = new List<string>();
            // 149 when that site is null, 150 when it has been assigned.
            a = (HostExecutionContextEnumSByteTypeInfo.SpacingCombiningMarkWrapIUnknownWithComObject is null ? 0 : 1) * 1 + 149;
            return default(List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>);
        }
        /// <summary>
        /// Picks one PyRuntimeInfo from the candidate list e by projecting, filtering, ordering and
        /// projecting again, and keeps the first result in j.
        /// </summary>
        private static IMethodCallMessageSetCheckSum EnumIntTypeInfoConstrained(ref int a, ref int b, ref int c, ref DNdIMPLTYPEFLAGFDEFAULTVTABLE d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo i, ref PyRuntimeInfo j, ref DefaultInterpolatedStringHandler k, ref string l, ref DefaultInterpolatedStringHandler m, VTFILETIMEGetUnmanagedType n, CodeIDEPythonComponent o)
        {
            // Each projection and ordering delegate is created on first use and cached in a static
            // field through ??=, so later calls reuse it. The filter is d's
            // GetEventProviderNameApplicationSecurityInfo method. FirstOrDefault returns null when
            // e is empty or nothing passes the filter.
            j = e.Select(SerializableAttributecancellationToken.getStringValueObsoleteAttribute ??= SerializableAttributecancellationToken.ThreadStartExceptiongetTypeNameConverter.getSynchronizationCosh).Where(d.GetEventProviderNameApplicationSecurityInfo).OrderBy(SerializableAttributecancellationToken.FilterNamegetAccessRightType ??= SerializableAttributecancellationToken.ThreadStartExceptiongetTypeNameConverter.FormatWithParameterIReferenceIdentity).Select(SerializableAttributecancellationToken.dwCookieSourceName ??= SerializableAttributecancellationToken.ThreadStartExceptiongetTypeNameConverter.EndGetResponseImportAsArm).FirstOrDefault();
            // 601 when a runtime was found and 602 when j is null, for example with an empty
            // candidate list.
            a = (j is not null ? 0 : 1) * 1 + 601;
            return default(IMethodCallMessageSetCheckSum);
        }
        /// <summary>
        /// Writes the component's script to disk, using GetScriptFolderPath for the target folder
        /// and GetComponentIdentifier for the name, then sets b to 0.
        /// </summary>
        private static void IEnumeratorFindInterfaces(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            e.WriteScriptFile(e.GetScriptFolderPath(), e.GetComponentIdentifier);
            b = 0;
        }
        /// <summary>
        /// Runs the component's BeforeSolveInstance step first and only then checks the
        /// pyRuntimeInfo field, so the test sees any change that call makes.
        /// </summary>
        private static void getBufferWidthAssemblyFormat(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            m.BeforeSolveInstance();
            // 245 when pyRuntimeInfo is set, 246 when it is null.
            a = (pyRuntimeInfo is not null ? 0 : 1) * 1 + 245;
        }
        /// <summary>
        /// Tests whether the ContinueParsinggetSourcePath call site exists: 146 when null, 147 when
        /// set.
        /// </summary>
        private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> SubcategoryMembershipEntryFieldIdGetValue(ref int a, ref int b, ref int c, Exception d, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            a = (HostExecutionContextEnumSByteTypeInfo.ContinueParsinggetSourcePath is null ? 0 : 1) * 1 + 146;
            return default(List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>);
        }
        /// <summary>
        /// Sets a to the fixed code 735 and returns null; the list and enumerator parameters are
        /// not used.
        /// </summary>
        private static List<string> PointRelease(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            a = 735;
            return default(List<string>);
        }
        /// <summary>
        /// Sets b to 4 and c to 292 without touching any other argument. The sibling
        /// getDateStateOrProvince has the same signature and differs only in giving c the value
        /// 300.
        /// </summary>
        private static void INVOCATIONFLAGSCONSTRUCTORINVOKEHebrewToken(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> f, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            b = 4;
            c = 292;
        }
        /// <summary>
        /// Branches on the flag e alone: true gives 418, false gives 419.
        /// </summary>
        private static void getAssemblyIsPrivateNameInvalid(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            // With a multiplier of 1 the two outcomes are adjacent codes.
            a = (e ? 0 : 1) * 1 + 418;
        }
        /// <summary>
        /// Tests whether the Python object m is an instance of the Python type held in
        /// TodayOptional.
        /// </summary>
        private static void RequestMinimumFormatDouble(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o)
        {
            // This test uses a multiplier of 9, so the outcomes are not adjacent: an instance
            // gives 312 and anything else gives 312 + 9 = 321.
            a = (m.IsInstance(TodayOptional) ? 0 : 1) * 9 + 312;
        }
        /// <summary>
        /// Checks that a Process object is present in e: a non-null e gives 700 and a null e gives
        /// 701.
        /// </summary>
        private static string getRelatedActivityIdLdindI(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            a = (e is not null ? 0 : 1) * 1 + 700;
            return default(string);
        }
        /// <summary>
        /// Gets the Process object for the running host into the caller's e, then sets a to the
        /// fixed code 625.
        /// </summary>
        private static string FromSecondsFormatBadDateTimeCalendar(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            e = Process.GetCurrentProcess();
            a = 625;
            return default(string);
        }
        /// <summary>
        /// Same disposable test as IsLayoutSequentialReadOnlyArrayAttribute, applied to the
        /// enumerator ax. The cast result goes to y, which is null when ax is null or not
        /// disposable.
        /// </summary>
        private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> setFaultActorASSEMBLYFLAGSINITIALIZED(ref int a, ref int b, ref int c, Exception d, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            y = ax as IDisposable;
            // 173 when y can be disposed, 174 when it is null.
            a = (y is not null ? 0 : 1) * 1 + 173;
            return default(List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>);
        }
        /// <summary>
        /// Loads the entire file at path l as a string, returns it and sets b to 0.
        /// </summary>
        private static string EventProviderExecution(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
        {
            // File.ReadAllText throws when the file is missing or unreadable, so b is then never
            // written.
            var x = File.ReadAllText(l);
            b = 0;
            return x;
        }
        /// <summary>
        /// Only sets b to 0; the Python module, document and exception parameters are left
        /// unchanged.
        /// </summary>
        private static void ForcedSTOREASSEMBLYSTATUSPARTIALINSTALL(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p)
        {
            b = 0;
        }
        /// <summary>
        /// Sets b to 4 and c to 300, leaving the reflection, Python and data-access arguments
        /// untouched.
        /// </summary>
        private static void getDateStateOrProvince(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> f, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            b = 4;
            c = 300;
        }
        /// <summary>
        /// Hands back whatever PyRuntimeInfo the caller already holds in k, possibly null, and sets
        /// b to 0.
        /// </summary>
        private static PyRuntimeInfo getNumberNegativePatternResourceWriter(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
        {
            b = 0;
            return k;
        }
        /// <summary>
        /// Sets b to 5 and c to 641 and returns null; the process, regex and enumerator parameters
        /// are not touched.
        /// </summary>
        private static string EndNoGCRegionStrongNameIdentityPermission(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            b = 5;
            c = 641;
            return default(string);
        }
        /// <summary>
        /// Sends the collected values in i to the component output at index o through the
        /// data-access object n, then sets b to 0.
        /// </summary>
        private static void getManifestModuleGetTypeAndMethodNameFromSoapAction(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o)
        {
            // SetDataList publishes the whole list as that output's values in a single call.
            n.SetDataList(o, i);
            b = 0;
        }
    }
}
