/*
 * Static helper steps for CodeIDEPythonComponent, each doing one small action on variables its
 * caller passes by reference: advancing, reading or disposing enumerators, filtering lists,
 * building a Python tuple, filling a dictionary, or storing the Python runtime info in the static
 * field pyRuntimeInfo. Most steps end by writing a number into a, often as (condition ? 1 : 0) * k
 * + base, so a true test yields base + k and a false one yields base. Others write b (0, 3 or 4)
 * or c instead. Methods that declare a return type return only its default value, so results leave
 * only through ref parameters and pyRuntimeInfo. Enumerators arrive by ref, so each MoveNext,
 * Current read or Dispose acts on the caller's own enumerator.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Special;
using Rhino;
using Rhino.Geometry;
using Rhino.Runtime.InProcess;
using Grasshopper.GUI;
using Grasshopper.Kernel.Attributes;
using System.Diagnostics;
using Python.Runtime;
using System.Text.RegularExpressions;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Advances t and writes its code into a: 181 - 27 = 154 when another element exists, 181
        /// once t is exhausted. The returned list is always null, so only t and a change for the
        /// caller.
        /// </summary>
        private static List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> indexTags(ref int a, ref int b, ref int c, Exception d, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int temp = (t.MoveNext() ? 1 : 0) * -27 + 181;
            a = temp;

            return default(List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>);
        }

        private static void getAsBstrSecurityRulesAttribute(ref int a, ref int b, ref int c, Exception d, ref Object e, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> f, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> g, ref Object[] h, ref int i, ref int j, ref Object k, ref Type l, ref Object m, ref System.Reflection.MethodInfo n, ref Object[] o, ref System.Reflection.MethodInfo p, ref Object q, ref Type r, ref Object s, ref System.Reflection.MethodInfo t, ref Object[] u, ref Python.Runtime.Py.GILState v, ref List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // Where with ToList produces new lists, so f and g are snapshots of
            // MaxStackSizeSoapParameterAttribute taken under two different predicates; items added
            // to the source later are not seen here.
            f = ai.MaxStackSizeSoapParameterAttribute.Where(CodeIDEPythonComponent.setXmlTypeNamegetHasEmbeddedSource.CalliIsFlowSuppressed.ActivityOptionsaddEventSourceCreated).ToList();
            g = ai.MaxStackSizeSoapParameterAttribute.Where(CodeIDEPythonComponent.setXmlTypeNamegetHasEmbeddedSource.CalliIsFlowSuppressed.GetTerrestrialBranchAnonymousSid).ToList();
            // h gets one slot per item that passed the first predicate, so it lines up index for
            // index with f; if f is empty, h is a zero-length array.
            h = new Object[f.Count];
            // Both counters start at zero before step code 237 is written, so the steps that run
            // next begin from the first element.
            i = 0;
            j = 0;
            a = 237;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo CSlocalsAuthenticated(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref string[] j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, ref string m, ref System.Exception n, ref string o, string p, bool q, bool r)
        {
            // value is an alias for o, so writing through it changes the caller's o directly.
            ref string value = ref o;
            char[] temp = new char[0];
            // The same empty char array is stored in e, and o receives a string built from it, so
            // o ends up as a zero-length string rather than null.
            e = temp;
            value = new string(temp);
            a = 743;

            return default(PyRuntimeInfo);
        }

        private static bool CBCIsValueFaulted(ref int a, ref int b, ref int c, ref Object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo h)
        {
            // Compares e with version 3.7 using Version ordering (major, then minor, then build
            // and revision): 3.6 gives 768 and 3.7 or 3.10 gives 767. The bool result is always
            // false.
            int temp = (e < new Version(3, 7) ? 1 : 0) * 1 + 767;
            a = temp;

            return default(bool);
        }

        private static List<CodeIDEPythonComponent.PyRuntimeInfo> OnInverse(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string h, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
        {
            // g is a struct enumerator passed by ref, so this disposes the caller's own copy.
            // Afterwards b is set to 4 while a keeps its earlier value.
            g.Dispose();
            b = 4;

            return default(List<CodeIDEPythonComponent.PyRuntimeInfo>);
        }

        private static void BackgroundRedgetNeedToRevert(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
        {
            // Null, empty and whitespace-only e all give 310. Any other text, such as "python",
            // gives 309. The HashSet f is not consulted.
            int temp = (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 1 + 309;
            a = temp;
        }

        private static bool opUnaryNegationIgnoreWhiteSpaces(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, CodeIDEPythonComponent.PyRuntimeInfo e)
        {
            // Returns false in every case and sets b to 0. The component and runtime info passed
            // in are not read.
            bool temp = false;
            b = 0;

            return temp;
        }

        private static List<string> getAlgorithmTypeSecurityAttribute(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref Object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // Writes a fixed code, 713, with no test. The returned list is null.
            a = 713;

            return default(List<string>);
        }

        private static string STAThreadAttributeInstalledWinCultures(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref Object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // Keeps only the directory part of the path in f, so "C:\\py\\python.exe" gives
            // "C:\\py". For a root path or a null f, GetDirectoryName returns null, and g becomes
            // null.
            g = System.IO.Path.GetDirectoryName(f);
            a = 624;

            return default(string);
        }

        private static bool getAssemblyEvidenceSurrogateEncoder(ref int a, ref int b, ref int c, Exception d, ref System.StringComparison e, ref bool f, string g, string h)
        {
            // Writes 787 when the process runs on Windows and 786 on any other platform. The
            // comparison type e and the strings g and h are not used.
            int temp = (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows) ? 1 : 0) * 1 + 786;
            a = temp;

            return default(bool);
        }

        private static string FormatAngleBracketsIsRelativeFileUrl(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref Object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // Advancing the by-ref List enumerator j moves the caller's position forward. The
            // result is 655 - 24 = 631 while items remain, and 655 after the last one.
            int temp = (j.MoveNext() ? 1 : 0) * -24 + 655;
            a = temp;

            return default(string);
        }

        private static void GCHandleTypeRedirectedGuid(ref int a, ref int b, ref int c, Exception d, ref Object e, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> f, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> g, ref Object[] h, ref int i, ref int j, ref Object k, ref Type l, ref Object m, ref System.Reflection.MethodInfo n, ref Object[] o, ref System.Reflection.MethodInfo p, ref Object q, ref Type r, ref Object s, ref System.Reflection.MethodInfo t, ref Object[] u, ref Python.Runtime.Py.GILState v, ref List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // Packs every object collected in w into one Python tuple, in list order, so an empty
            // w gives an empty tuple. Under pythonnet, Python objects like this are normally
            // created while the GIL is held, which the GILState parameter v stands for.
            aa = new Python.Runtime.PyTuple(w.ToArray());
            a = 249;
        }

        private static void FileEntryFieldIdgetDriveFormat(ref int a, ref int b, ref int c, string d, Dictionary<string, Object> e, string f)
        {
            // The indexer adds the key or overwrites it, so a repeated name f keeps only the last
            // value d. A null f throws ArgumentNullException. b is then set to 0.
            e[f] = d;
            b = 0;
        }

        private static List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> ItemInfoReleaseFuncDesc(ref int a, ref int b, ref int c, Exception d, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Same enumerator test as indexTags with other constants: 140 - 4 = 136 when t yields
            // another element, 140 when it is exhausted.
            int temp = (t.MoveNext() ? 1 : 0) * -4 + 140;
            a = temp;

            return default(List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>);
        }

        private static bool SerializationSetValueTypeDependencyAttribute(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // Advances m: 349 - 27 = 322 while elements remain, 349 at the end. The bool result is
            // always false.
            int temp = (m.MoveNext() ? 1 : 0) * -27 + 349;
            a = temp;

            return default(bool);
        }

        private static Python.Runtime.PyObject errRegistryPermission(ref int a, ref int b, ref int c, ref Python.Runtime.PyObject d, Python.Runtime.PyModule e, string f)
        {
            // The unary plus has no effect. A d that cannot be called gives 442, a callable d
            // gives 441. A null d throws before a is written.
            int temp = +(!d.IsCallable() ? 1 : 0) * 1 + 441;
            a = temp;

            return default(Python.Runtime.PyObject);
        }

        private static bool getClaimsLocalSignatureMetadataToken(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // Disposes the IDisposable held in r, which ends that iteration, and then sets b to 4
            // without touching a.
            r.Dispose();
            b = 4;

            return default(bool);
        }

        private static string DecimalTypeInfoAdmin(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref Object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // Disposes the string enumerator q through the caller's reference and sets b to 4.
            q.Dispose();
            b = 4;

            return default(string);
        }

        private static void getAsBoolgetNextChannelSink(ref int a, ref int b, ref int c, ref Object d, CodeIDEPythonComponent e)
        {
            // Reads the component's getYearAppendData flag: true gives 39, false gives 38.
            int temp = (e.getYearAppendData ? 1 : 0) * 1 + 38;
            a = temp;
        }

        private static List<CodeIDEPythonComponent.PyRuntimeInfo> SetLastAccessTimeWindowsRuntimeBufferHelper(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string h, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
        {
            // Writes the fixed code 564. None of the other inputs are read, and the returned list
            // is null.
            a = 564;

            return default(List<CodeIDEPythonComponent.PyRuntimeInfo>);
        }

        private static List<string> GetEnumeratordgetResolvedAssemblyFiles(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref Object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // List.Contains scans e linearly using string equality, which is ordinal and
            // case-sensitive. "Lib" is therefore not a match for "lib". A hit gives 724 and a miss
            // gives 723.
            int temp = (e.Contains(k) ? 1 : 0) * 1 + 723;
            a = temp;

            return default(List<string>);
        }

        private static List<string> SetCreationTimeKeyProperty(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            // Disposes the by-ref List enumerator l and sets b to 4. The returned list is always
            // null.
            l.Dispose();
            b = 4;

            return default(List<string>);
        }

        private static void getMinutessetPublicKey(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            // The method result is kept in f so later steps can reuse it without calling again.
            // The ordinal comparison is case-sensitive, and two nulls count as equal: equal
            // strings give 396, any difference gives 397.
            f = g.IDeferredDisposableResourceReader();

            int temp = (string.Equals(f, g.MoveNextRunnerOSArchitecture, StringComparison.Ordinal) ? 0 : 1) * 1 + 396;
            a = temp;
        }

        private static string NeutralCulturesCryptoKeyAccessRule(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref Object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // Bound test over l: 654 - 21 = 633 while m is a valid index, 654 once m reaches
            // l.Length. With an empty l, the result is 654 at once.
            int temp = (m < l.Length ? 1 : 0) * -21 + 654;
            a = temp;

            return default(string);
        }

        private static void getPrivilegeNamegetCurrentCulture(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.RegistrationConnectionTypeIsSynchronized d, ref Object e, CodeIDEPythonComponent f)
        {
            // The result of CmsUtilsprimes is kept in d, so the caller can still read its Message.
            var temp = f.CmsUtilsprimes(f.BindingRedirectsEnumeratorDropIndices);
            d = temp;

            // The Runtime part of d is stored in the static pyRuntimeInfo, so it is shared across
            // every instance and later calls, including FUNCSTATICTYPEFLAGFAGGREGATABLE. A null d
            // throws here.
            pyRuntimeInfo = d.Runtime;

            // A null Message gives 538 and any message, even an empty one, gives 537.
            int temper = +(d.Message != null ? 0 : 1) * 1 + 537;
            a = temper;
        }

        private static List<CodeIDEPythonComponent.PyRuntimeInfo> EmitCallStackOverflowException(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string h, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
        {
            // Sets b to 3 and c to 567 and leaves a unchanged.
            b = 3;
            c = 567;

            return default(List<CodeIDEPythonComponent.PyRuntimeInfo>);
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo RsaFullByteTypeInfo(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref string[] j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, ref string m, ref System.Exception n, ref string o, string p, bool q, bool r)
        {
            // q true gives 757 and q false gives 758. The path string p and the flag r are not
            // read here.
            int tmp = (q ? 0 : 1) * 1 + 757;
            a = tmp;

            return default(PyRuntimeInfo);
        }

        private static bool IsConsoleEnabledgetContainerID(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // Current is read before any test, so this step relies on m having been advanced
            // successfully by an earlier MoveNext.
            n = m.Current;

            // A non-null CrossAppDomainDatasourceGuid on the shared static object gives 324, a
            // null one gives 323.
            int temp = +(CodeIDEPythonComponent.getNaNSymbolFormKDDisallowUnassigned.CrossAppDomainDatasourceGuid != null ? 1 : 0) * 1 + 323;
            a = temp;

            return default(bool);
        }

        private static void FUNCSTATICTYPEFLAGFAGGREGATABLE(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.RegistrationConnectionTypeIsSynchronized d, ref Object e, CodeIDEPythonComponent f)
        {
            // Passes the shared pyRuntimeInfo together with whether the OS is Windows. The null
            // test below runs after this call, so it sees any change the call made to the field.
            CompleteAddResourceData(pyRuntimeInfo, System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows));

            // A non-null pyRuntimeInfo gives 542 and a null one gives 541.
            int temp = +(pyRuntimeInfo != null ? 1 : 0) * 1 + 541;
            a = temp;
        }

        private static void TypeInfoIsOKToActivate(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            // d is written into MovePreviousgetIsAlive before IDeferredDisposableResourceReader
            // runs, so that call sees the new value. Putting the assignment after the call would
            // change what f receives.
            g.MovePreviousgetIsAlive = d;

            f = g.IDeferredDisposableResourceReader();

            // Same test as getMinutessetPublicKey: an ordinal match with
            // MoveNextRunnerOSArchitecture gives 396, any difference gives 397.
            int temp = (string.Equals(f, g.MoveNextRunnerOSArchitecture, StringComparison.Ordinal) ? 0 : 1) * 1 + 396;
            a = temp;
        }

        private static bool UriPolicyManager(ref int a, ref int b, ref int c, Exception d, ref string e, ref Object f, ref HashSet<string> g, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            // A missing enumerator i gives 509 and an existing one gives 508. Nothing is advanced
            // here.
            int temp = +(i != null ? 0 : 1) * 1 + 508;
            a = temp;

            return default(bool);
        }

        private static List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> DenyOnlyPrimaryGroupSidStaticIndexRangePartitionerForIList(ref int a, ref int b, ref int c, Exception d, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // The current element of t is kept in aq for the steps that follow. The static member
            // test then writes 118 when the member is set and 117 when it is null.
            aq = t.Current;

            int temp = +(CodeIDEPythonComponent.GetPrimaryInteropAssemblyVisibilityMask.TopDirectoryOnlyICategoryMembershipEntry != null ? 1 : 0) * 1 + 117;
            a = temp;

            return default(List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>);
        }

        private static string WindowsAccountTypeModeKR(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref Object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // Moves the index m one step forward before testing it. This reaches the same 633 and
            // 654 codes as NeutralCulturesCryptoKeyAccessRule, so together they walk through l.
            // Example: with l.Length 2 and m 1, m becomes 2 and a gets 654.
            int temp = ++m;
            m = temp;

            temp = (m < l.Length ? 1 : 0) * -21 + 654;
            a = temp;

            return default(string);
        }

        private static void TryPopCodeGroupStack(ref int a, ref int b, ref int c, Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            // The caught exception d is stored in both i and j, so either can later be reported or
            // rethrown. a then gets 218.
            i = j = d;
            a = 218;
        }

        private static List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> HasIdentitiesTarget(ref int a, ref int b, ref int c, Exception d, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // A non-null getGenericParameterAttributesIsComObject gives 126 and a null one gives
            // 125. Nothing else changes.
            int temp = +(CodeIDEPythonComponent.GetPrimaryInteropAssemblyVisibilityMask.getGenericParameterAttributesIsComObject != null ? 1 : 0) * 1 + 125;
            a = temp;

            return default(List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>);
        }

        private static List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> ClassPropertyWriterArgRegSetMismatchedKind(ref int a, ref int b, ref int c, Exception d, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // The current element of t is kept in @as. ISCIIEncoderModeIncompleteEscape being set
            // gives 138, being null gives 137.
            @as = t.Current;

            int temp = +(CodeIDEPythonComponent.GetPrimaryInteropAssemblyVisibilityMask.ISCIIEncoderModeIncompleteEscape != null ? 1 : 0) * 1 + 137;
            a = temp;

            return default(List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>);
        }

        private static List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> UnsafeToStringISerializationSurrogate(ref int a, ref int b, ref int c, Exception d, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Only b changes, to 3. The returned list is null.
            b = 3;

            return default(List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>);
        }

        private static string CancelFullGCNotificationgetSave(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref Object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref System.IDisposable o)
        {
            // Sets b to 3 and returns null. The process, regex and enumerator arguments are left
            // as they were.
            b = 3;

            return default(string);
        }
    }
}
