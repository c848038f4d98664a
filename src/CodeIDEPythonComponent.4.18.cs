/*
 * Helper steps of the Python script component, each doing one small task: filtering requirement
 * lists, advancing enumerators, reading the script file, invoking Python objects, setting
 * Grasshopper outputs, or releasing the GIL. Each step takes ref ints a, b and c along with ref
 * slots for its working values. It leaves its results in those slots and writes integer codes,
 * mostly chosen by a single condition, into a, b or c. Return values are almost all null, false or
 * void; the one exception is a filtered package list. The ref slots and integer codes carry all
 * state between steps.
 */
using System;
using System.Threading.Tasks;
using System.Reflection;
using Grasshopper.Kernel;
using Rhino;
using Rhino.Geometry;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Text.RegularExpressions;
using GH_IO.Serialization;
using System.Runtime.CompilerServices;
using Python.Runtime;
using PythonConfiguration = GhostWriter.src.MDPOLICYCREATESECRET.ConfigurationFilegetUserDomainName.ProcessorArchitectureChars;
using Installation = GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority;
using Path = System.IO.Path;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Returns the required packages in d that are not already in
        /// PublicCredentialsSequencenameofPythonPackagesToInstall, comparing without regard to
        /// case, and drops case-insensitive duplicates; Distinct keeps the first spelling seen. For
        /// example, with d = ["numpy", "NumPy", "scipy"] and "SCIPY" already listed, the result is
        /// ["numpy"]. The comparer is also stored in f, and b is set to 0.
        /// </summary>
        private static List<string> setReturnXmlElementNameRequestOptional(ref int a, ref int b, ref int c, ref List<string> d, ref string e, ref StringComparer f, CodeIDEPythonComponent g)
        {
            var ignoreCaseComparer = StringComparer.OrdinalIgnoreCase;
            f = ignoreCaseComparer;
            var result = d
                .Where(requiredPackage => !PublicCredentialsSequencenameofPythonPackagesToInstall.Contains(requiredPackage, ignoreCaseComparer))
                .Distinct(ignoreCaseComparer)
                .ToList();
            b = 0;
            return result;
        }

        /// <summary>
        /// Sets b to 3 and returns null. The exception d and every other ref slot are left
        /// untouched.
        /// </summary>
        private static Task AssemblyDirectoryGetEndComSlot(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
        {
            b = 3;
            return null;
        }

        /// <summary>
        /// Touches only b and c, writing 5 and 279; all the Python, reflection and installation
        /// slots keep their current values.
        /// </summary>
        private static void SetMarshalSessionMask(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Installation> f, ref List<Installation> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref System.Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            b = 5;
            c = 279;
        }

        private static bool setResourceManagerControlLocalIndex(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref PythonConfiguration i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            // MoveNext consumes an item, so j.Current is usable only when a becomes 503 (1 * -4 +
            // 507); when j is exhausted, a becomes 507.
            var si = (j.MoveNext() ? 1 : 0) * -4 + 507;
            a = si;
            return false;
        }

        private static bool OemTemplates(ref int a, ref int b, ref int c, ref object d, ref Match e, ref Version f, string g)
        {
            // Ignores the match, version and string arguments; it only sets b to 0 and returns
            // false.
            b = 0;
            return false;
        }

        private static List<string> GetKeyAlgorithmParametersStringSoapIdref(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            // Writes 714 into a and changes nothing else.
            a = 714;
            return null;
        }

        private static bool addDesignerNamespaceResolveLocalAuthority(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Current of a non-generic IEnumerator is only defined after MoveNext has returned
            // true, so this step must follow a successful advance of n.
            var py = n.Current;
            o = py;

            // The code is 327 when the static RegisterDynamicPropertysetPercentGroupSeparator is
            // non-null and 326 when it is null.
            var level = (AsyncTaskMethodBuilderDSAParameters.RegisterDynamicPropertysetPercentGroupSeparator != null ? 1 : 0) * 1;

            var sj = level + 326;
            a = sj;
            return false;
        }

        private static string FileInfoResultHandlergetXML(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // Keeps only the file-name part of path j; for example, a full path ending in
            // "\python.exe" gives "python.exe".
            k = Path.GetFileName(j);

            // The regex g must be non-null. The code is 667 when the file name matches and 672 (1
            // * 5 + 667) when it does not.
            var lk = (!g.IsMatch(k) ? 1 : 0) * 5 + 667;
            a = lk;
            return null;
        }

        private static bool ImpersonationLevelPropagationFlags(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l)
        {
            // Sets flag i to true before writing 4 to b and 438 to c; the preview arguments and
            // Python objects are not used.
            i = true;
            b = 4;
            c = 438;
            return false;
        }

        private static bool SerializablesetMaxDegreeOfParallelism(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            // Calls the Python callable e with no arguments. pythonnet requires the GIL to be held
            // for this call, and the GIL state f is passed in but not acquired here.
            var result = e.Invoke();
            g = result;
            a = 408;
            return false;
        }

        private static List<PyRuntimeInfo> ResourceManagerAuthorityApplicationException(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string i, ref string j, ref PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m)
        {
            // l is an out argument, so any earlier value is replaced. The code is 564 when the
            // check on runtime k returns true and 565 when it returns false.
            var lj = (!ResourceSetSkipVerificationInFullTrust(k, out l) ? 1 : 0) * 1 + 564;
            a = lj;
            return null;
        }

        private static void ConvOvfIISymbolBinder(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> f, ref List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref System.Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Keeps the component's requirements whose
            // CultureInformationRef.CertificateMatcherRequestxsi flag is false; an empty source
            // list yields empty lists.
            var assemblyFilteredRequirements = aj.GregorianCalendarHelperEventData
                .Where(requirement => !requirement.CultureInformationRef.CertificateMatcherRequestxsi)
                .ToList();
            f = assemblyFilteredRequirements;

            // A second, independent filter over the same source list keeps requirements whose
            // UtcSortPatternBinaryAssemblyInfo flag is false, so one requirement can appear in
            // both lists, in one, or in neither.
            var pythonFilteredRequirements = aj.GregorianCalendarHelperEventData
                .Where(requirement => !requirement.UtcSortPatternBinaryAssemblyInfo)
                .ToList();
            g = pythonFilteredRequirements;

            // The status array is sized from f only, so indexes into i are valid for the first
            // list and not necessarily for g.
            var dependencyStatuses = new object[f.Count];
            i = dependencyStatuses;

            // The index and progress counter both start at zero before a is set to 240.
            var dependencyIndex = 0;
            j = dependencyIndex;

            var installProgress = 0;
            k = installProgress;

            a = 240;
        }

        private static void TextToReferenceThreadStaticAttribute(ref int a, ref int b, ref int c)
        {
            // Only b changes, set to 0.
            b = 0;
        }

        private static string getActivationDataFaultCode(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
        {
            // The code is 597 (1 * 8 + 589) when the returned pointer is zero and 589 otherwise.
            g = setChangeAccessControlIDispatch(f);

            var x3 = (g == IntPtr.Zero ? 1 : 0) * 8 + 589;
            a = x3;
            return null;
        }

        private static List<string> FileOptionsEmail(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            // Writes 708 into a and returns null.
            a = 708;
            return null;
        }

        private static void TOKENSOURCELdlocaS(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref System.Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o)
        {
            // Converts the Python object m to a managed object and writes it to output index o of
            // the Grasshopper data access; the converted value is also kept in l.
            l = m.AsManagedObject(typeof(object));
            n.SetData(o, l);
            b = 0;
        }

        private static string EnumParamssetSize(ref int a, ref int b, ref int c, ref object d, ref string e)
        {
            // Builds an empty string from a zero-length char array, stores the array in d, sets b
            // to 0, and returns the empty string.
            var newValue = new char[0];
            d = newValue;
            var result = new string(newValue);
            b = 0;
            return result;
        }

        private static List<PyRuntimeInfo> CheckAccessOnOverrideAsyncProcessRequest(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string i, ref string j, ref PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m)
        {
            // List<T>.Enumerator is a struct; it is passed by ref so that disposing it acts on the
            // caller's enumerator and not on a copy. b is then set to 3.
            g.Dispose();
            b = 3;
            return null;
        }

        private static void EnumInstallationReferencesLUNARETOKOR(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> f, ref List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref System.Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Reads the static pythonReadyThisSolve flag, giving 228 when it is set and 227 when
            // it is not.
            var level = (pythonReadyThisSolve ? 1 : 0) * 1;
            var sx = level + 227;
            a = sx;
        }

        private static bool DeploymentDataManaged(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref UnmanagedTypeCODEBASEURL g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t)
        {
            // Starts the asynchronous work and stores the task in k; the awaiter l is not filled
            // here.
            k = s.CaselessMatchingParallelLoopBegin();

            // The code is 493 (1 * 5 + 488) when the task is still running and 488 when it has
            // already completed.
            var hc = (!k.IsCompleted ? 1 : 0) * 5 + 488;
            a = hc;
            return false;
        }

        private static bool SpacebarIsSecurityTransparent(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l)
        {
            // Sets b to 0 and returns false without using the string or the component.
            b = 0;
            return false;
        }

        private static bool TraceGuidQueryListIsNewCapture(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Writes 351 into a and changes nothing else.
            a = 351;
            return false;
        }

        private static string OrdinalIgnoreCaseWriteAllBytes(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            // Stores a Process object for the running process in e and sets a to 604.
            var ig = Process.GetCurrentProcess();
            e = ig;
            a = 604;
            return null;
        }

        private static List<string> MaxStackSizeGenericComparer(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
        {
            // The code is 732 (1 * -3 + 735) when m yields another item and 735 when the list is
            // exhausted.
            var ce = (m.MoveNext() ? 1 : 0) * -3 + 735;
            a = ce;
            return null;
        }

        private static bool HasCreationContextTimeoutHelper(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref PythonConfiguration i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            // Sets b to 0 and returns false.
            b = 0;
            return false;
        }

        private static List<Installation> getHasValueDXMN(ref int a, ref int b, ref int c, Exception d, ref List<Installation> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // The code is 152 when the static StructPropertyWriterOpenMethod is non-null and 151
            // when it is null.
            var requirementAssemblies = (StrongNameKeyInstallChangeExtension.StructPropertyWriterOpenMethod != null ? 1 : 0) * 1;
            var dependencyMatches = requirementAssemblies + 151;
            a = dependencyMatches;
            return null;
        }

        private static void InlineTokRegistryOptions(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p)
        {
            // Both the path and the file text are stored before ScriptCode is checked.
            // File.ReadAllText throws if the file is missing, and nothing here catches the
            // exception.
            e = p.GetScriptFilePath();
            f = File.ReadAllText(e);

            // The code is 464 (1 * 3 + 461) when ScriptCode is null and 461 when it has a value.
            var yM = (p.ScriptCode == null ? 1 : 0) * 3 + 461;
            a = yM;
        }

        private static void getExecutiongetILOffset(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, GH_Document e)
        {
            // The static GetCharArrayOrdinal is assigned before AddedToDocument runs, so the value
            // is captured before the document hook executes.
            GetCharArrayOrdinal = d.ConcurrentExclusiveSchedulerPairIsInherited();
            d.AddedToDocument(e);
            b = 0;
        }

        private static List<Installation> InitializeArrayUrlIdentityPermissionAttribute(ref int a, ref int b, ref int c, Exception d, ref List<Installation> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // The code is 78 (1 * -2 + 80) when enumerator u advances and 80 when it is exhausted.
            var lx = (u.MoveNext() ? 1 : 0) * -2 + 80;
            a = lx;
            return null;
        }

        private static List<string> UrlIdentityPermissionIsCanonical(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
        {
            // Writes 734 into a and returns null.
            a = 734;
            return null;
        }

        private static CodeIDEPythonComponent.AppDomainEvidenceFactorysetCurrencyDecimalSeparator AreAccessRulesProtectedIAppDomainSetup(ref int a, ref int b, ref int c, ref getDefaultBindergetIsMemberRef d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo i, ref PyRuntimeInfo j, ref DefaultInterpolatedStringHandler k, ref string l, ref DefaultInterpolatedStringHandler m, UnmanagedTypeCODEBASEURL n, CodeIDEPythonComponent o)
        {
            // FirstOrDefault returns null when no runtime matches the predicate
            // TrustManagerContextatime, and also when e is empty.
            var pyRuntimeInfo = e.FirstOrDefault(d.TrustManagerContextatime);
            g = pyRuntimeInfo;

            // The code is 575 when no runtime matched and 574 when one was found.
            var secondtary = (g == null ? 1 : 0) * 1;

            var result = secondtary + 574;
            a = result;
            return null;
        }

        private static string MethodImplOptionsVTDATE(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // Touches only b and c, setting 1 and 648.
            b = 1;
            c = 648;
            return null;
        }

        private static PyRuntimeInfo FPreDeclIdIncrementReferenceCount(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
        {
            // Splits text g on '\n' and trims each line, which also removes a trailing '\r'. For
            // example, "a\r\nb" gives ["a", "b"].
            var linesx = g.Split('\n').Select(line => line.Trim()).ToArray();
            l = linesx;

            // With fewer than 9 lines the code is 747; with 9 or more it is 748.
            var tried = (l.Length < 9 ? 0 : 1) * 1;

            var ts = tried + 747;
            a = ts;
            return null;
        }

        private static void BinaryHeaderEnumRsaFull(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Installation> f, ref List<Installation> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref System.Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Writes 267 into a and changes nothing else.
            a = 267;
        }

        private static bool RankgetStackTrace(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // The code is 325 (352 - 27) when n advances and 352 when it is exhausted.
            var level = (n.MoveNext() ? 1 : 0) * -27;

            var stepsx = level + 352;
            a = stepsx;
            return false;
        }

        private static void SourceNamegetSynchronizationContextNoFlow(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref Exception i, CodeIDEPythonComponent j)
        {
            // Only b changes, set to 0.
            b = 0;
        }

        private static void AlgorithmSubIdUnmarshaledObject(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.AppDomainEvidenceFactorysetCurrencyDecimalSeparator d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // Reads the pyRuntimeInfo member rather than a parameter, so that member must be
            // non-null. The code is 551 when PythonHome is null or empty and 550 otherwise.
            var stepsx = (string.IsNullOrEmpty(pyRuntimeInfo.PythonHome) ? 1 : 0) * 1 + 550;
            a = stepsx;
        }

        private static bool SZArrayEnumeratorCUSTOM(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref UnmanagedTypeCODEBASEURL g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t)
        {
            // Disposing the Py.GILState releases the GIL taken with it, so no Python object may be
            // used after this step until the GIL is acquired again. b is then set to 3.
            m.Dispose();
            b = 3;
            return false;
        }

        private static bool PublicOnlyProgID(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // A non-generic IEnumerator need not implement IDisposable, so the cast can leave s
            // null.
            s = p as IDisposable;

            // The code is 339 when p is not disposable and 338 when it is.
            var level = (s == null ? 1 : 0) * 1;

            var sum = level + 338;
            a = sum;
            return false;
        }

        private static void LPWStrgetDeviceClaims(ref int a, ref int b, ref int c, Exception d, Process e)
        {
            // The code is 304 when process e has exited and 303 while it is still running.
            var big = (e.HasExited ? 1 : 0) * 1;

            var step = big + 303;
            a = step;
        }
    }
}
