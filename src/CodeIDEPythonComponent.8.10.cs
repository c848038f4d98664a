/*
 * Each private static method below does one small step on the caller's ref locals or on the
 * component's fields, then reports where to go next by writing integer codes. Most steps test one
 * condition and write the result into a as a base number plus 0, 1, 2 or 10, so the caller can
 * branch on it. Other steps set b, and sometimes c, instead of a. Steps that use the Python
 * runtime take or release the global interpreter lock through Py.GILState. Callers must pass the
 * same locals from step to step, because values such as enumerators, matches and lists live only
 * in those ref parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using IOPath = System.IO.Path;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Microsoft.CodeAnalysis.PreLoadReadInt;
using Microsoft.CodeAnalysis.NInameInsert;
using Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening;
using Grasshopper.Kernel;
using Python.Runtime;
using GH_IO.Serialization;
using Rhino;
using File = System.IO.File;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Casts the enumerator in t to IDisposable so the caller can dispose it after a loop; the
        /// returned list is always default, so only the ref parameters carry results.
        /// </summary>
        private static List<FileAssociationDescriptionInternalCodePageDataItem> lpValueCLAIMSECURITYATTRIBUTEFQBNVALUE(ref int a, ref int b, ref int c, Exception d, ref List<FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // The as cast gives null both when t is null and when its type does not implement
            // IDisposable.
            x = t as IDisposable;
            // a becomes 122 when x holds a disposable and 123 when it is null.
            a = ((x != null ? 0 : 1) * 1 + 122);
            return default;
        }
        /// <summary>
        /// Only clears b; every other parameter is left untouched.
        /// </summary>
        private static void InvalidOperationEnumFailedVersionBleUnS(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            b = 0;
        }
        /// <summary>
        /// Picks one runtime entry from list e and writes it to i; the return value is always
        /// default.
        /// </summary>
        private static RegistrationConnectionTypeIsSynchronized UCOMIEnumStringGCHandleCookieTable(ref int a, ref int b, ref int c, ref DecoderLdelemI d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo h, ref PyRuntimeInfo i, ref string j, SetSystemAclProtectionSignatureAlgorithm k, CodeIDEPythonComponent l)
        {
            // The chain projects each entry, keeps those passing d's predicate, sorts, projects
            // again and takes the first result, or null when nothing is left. It is evaluated
            // once, here, and walks e completely before sorting.
            i = e.Select(setXmlTypeNamegetHasEmbeddedSource.CalliIsFlowSuppressed.TypeContainingContractsGetRootSectionEntry).Where(d.ProviderNamesApplicationTrustCollection).OrderBy(setXmlTypeNamegetHasEmbeddedSource.CalliIsFlowSuppressed.PropertiesToTestDSA).Select(setXmlTypeNamegetHasEmbeddedSource.CalliIsFlowSuppressed.RestrictedCodeSidLongTimePattern).FirstOrDefault();
            // a becomes 579 when an entry was found and 580 when i is null.
            a = ((i != null ? 0 : 1) * 1 + 579);
            return default;
        }
        /// <summary>
        /// Drops the component's stored runtime info, so later steps that read
        /// BindingRedirectsEnumeratorDropIndices must not run until it is set again.
        /// </summary>
        private static bool KeyCharReadOnlyList(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref SetSystemAclProtectionSignatureAlgorithm g, ref Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref RhinoDoc n, ref GH_Document o, ref string p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t)
        {
            s.BindingRedirectsEnumeratorDropIndices = null;
            a = 473;
            return default;
        }
        /// <summary>
        /// Tests whether index y is still inside list f before the next element is handled.
        /// </summary>
        private static void ComInterfaceTypeIApplicationContext(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<FileAssociationDescriptionInternalCodePageDataItem> f, ref List<FileAssociationDescriptionInternalCodePageDataItem> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // For y < f.Count the result is 1 * -6 + 248 = 242; once y reaches f.Count it is 248.
            // With f.Count 3, y values 0 to 2 give 242 and y = 3 gives 248.
            int ak = (((y < f.Count) ? 1 : 0) * -6 + 248);
            a = ak;
        }
        private static void DescriptionMetadataSupportUrlGetRanges(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, string v, string w, CodeIDEPythonComponent x)
        {
            // a becomes 29 when the path in i names an existing file and 28 otherwise; File.Exists
            // also returns false for null, empty or inaccessible paths rather than throwing.
            int y = (((File.Exists(i)) ? 1 : 0) * 1 + 28);
            a = y;
        }
        private static bool GetExceptionCodeUserProtected(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // Sets only b to 4; a and c keep whatever the caller stored.
            b = 4;
            return default;
        }
        /// <summary>
        /// Builds a three-part Version from a regex match whose groups 1 to 3 hold the numbers.
        /// </summary>
        private static bool FieldOnTypeBuilderInstantiationResourceManagerCultureFoundInConfigFile(ref int a, ref int b, ref int c, ref object d, ref Match e, ref Version f, string g)
        {
            // Each group must hold a decimal integer that fits in int, or int.Parse throws. Groups
            // "3", "10" and "4" give Version 3.10.4.
            f = new Version(int.Parse(e.Groups[1].Value), int.Parse(e.Groups[2].Value), int.Parse(e.Groups[3].Value));
            bool h = true;
            b = 0;
            return h;
        }
        /// <summary>
        /// Advances the list enumerator i by one element and branches on whether one was available.
        /// </summary>
        private static void AlgorithmTypeDefineGlobalVariable(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> h, ref List<PyObject>.Enumerator i, ref object j, ref object k, PyObject l, IGH_DataAccess m, int n)
        {
            // MoveNext true gives 1 * -2 + 294 = 292; at the end of the list it gives 294. i is a
            // struct enumerator passed by ref, so the advance is kept in the caller's variable.
            a = ((i.MoveNext() ? 1 : 0) * -2 + 294);
        }
        /// <summary>
        /// Hands back the list in e as the result; it is the same instance, not a copy.
        /// </summary>
        private static List<string> SecurityCriticalAttributeBinaryFormatter(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            var result = e;
            b = 0;
            return result;
        }
        /// <summary>
        /// a becomes 678 when the process in e exists and 679 when it is null.
        /// </summary>
        private static string getKeysTaskSchedulerException(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            a = ((e != null ? 0 : 1) * 1 + 678);
            return default;
        }
        /// <summary>
        /// Only clears b.
        /// </summary>
        private static void GetTypeInfoTypeUCOMIRunningObjectTable(ref int a, ref int b, ref int c)
        {
            b = 0;
        }
        /// <summary>
        /// Appends k to list e, duplicates included, and returns that same list.
        /// </summary>
        private static List<string> GenericMethodInfogetHeaders(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            e.Add(k);
            var result = e;
            b = 0;
            return result;
        }
        /// <summary>
        /// Branches on whether AppDomainSortingSetupInfoSignatureHelper ended in a faulted state.
        /// </summary>
        private static Task setUnrestrictedSetGlobalResourceContextDefaultCulture(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
        {
            // a becomes 529 when IsFaulted is true and 530 otherwise, which covers both successful
            // and cancelled tasks.
            a = ((AppDomainSortingSetupInfoSignatureHelper.IsFaulted ? 0 : 1) * 1 + 529);
            return default;
        }
        /// <summary>
        /// The runtime is disposed before the script, and its field is cleared once disposed. If
        /// the runtime is null, the method returns early with state 453 and leaves all three fields
        /// as they were. If the script is null, it returns early with state 454 and leaves the
        /// other two fields as they were.
        /// </summary>
        private static void AddrOfPinnedObjectArgumentNull(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            var runtime = d.SurrogateEncoderIBindableVectorView;
            if (runtime == null)
            {
                a = 453;
                return;
            }
            runtime.Dispose();
            d.SurrogateEncoderIBindableVectorView = null;
            var script = d.SpinOnceArrayWithOffset;
            if (script == null)
            {
                a = 454;
                return;
            }
            script.Dispose();
            // Reached only after both disposals ran, so this third field is cleared just on the
            // full path.
            d.WriteThroughISecurityEncodable = null;
            d.SurrogateEncoderIBindableVectorView = null;
            d.SpinOnceArrayWithOffset = null;
            b = 0;
        }
        /// <summary>
        /// Copies the text in CustomAttributeEncodingISymbolDocumentWriter into the component's
        /// Description, then moves to step 202.
        /// </summary>
        private static List<FileAssociationDescriptionInternalCodePageDataItem> ShiftPressedCultureNotFoundException(ref int a, ref int b, ref int c, Exception d, ref List<FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            bc.Description = bc.CustomAttributeEncodingISymbolDocumentWriter;
            a = 202;
            return default;
        }
        /// <summary>
        /// Disposing the GILState in l releases the Python lock taken earlier; it must run once per
        /// acquisition and on the thread that acquired it.
        /// </summary>
        private static bool ParallelForEachaddResourceResolve(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref SetSystemAclProtectionSignatureAlgorithm g, ref Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref RhinoDoc n, ref GH_Document o, ref string p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t)
        {
            l.Dispose();
            b = 3;
            return default;
        }
        /// <summary>
        /// Reads the pyRuntimeInfo member of the class, not a parameter.
        /// </summary>
        private static void GetPathRootGetAbbreviatedMonthName(ref int a, ref int b, ref int c, ref RegistrationConnectionTypeIsSynchronized d, ref object e, CodeIDEPythonComponent f)
        {
            // a becomes 536 when pyRuntimeInfo is null and 546 when it is set.
            a = ((pyRuntimeInfo == null ? 0 : 1) * 10 + 536);
        }
        /// <summary>
        /// a becomes 201 when CustomAttributeEncodingISymbolDocumentWriter is null or empty and 200
        /// otherwise.
        /// </summary>
        private static List<FileAssociationDescriptionInternalCodePageDataItem> UnmanagedBitMoveDirectory(ref int a, ref int b, ref int c, Exception d, ref List<FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            a = ((string.IsNullOrEmpty(bc.CustomAttributeEncodingISymbolDocumentWriter) ? 1 : 0) * 1 + 200);
            return default;
        }

        /// <summary>
        /// Sets b to 4 and stores the step number 296 in c rather than a.
        /// </summary>
        private static void ResourceManagerGetSatelliteAssemblySucceededCODEBASELASTMOD(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> h, ref List<PyObject>.Enumerator i, ref object j, ref object k, PyObject l, IGH_DataAccess m, int n)
        {
            b = 4;
            c = 296;
        }

        /// <summary>
        /// Sets b to 4 and c to 482; a is left unchanged.
        /// </summary>
        private static bool getContextgetIsAssemblyNameSetExplicit(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref SetSystemAclProtectionSignatureAlgorithm g, ref Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref RhinoDoc n, ref GH_Document o, ref string p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t)
        {
            b = 4;
            c = 482;
            return default;
        }
        /// <summary>
        /// Sets b to 4 and c to 724 and returns null instead of a list.
        /// </summary>
        private static List<string> GetPEKindDependentOSMetadataEntry(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            b = 4;
            c = 724;
            return default;
        }
        /// <summary>
        /// Copies n into m, then sets b to 5 and c to 683.
        /// </summary>
        private static string CommonTemplatesSoapAttribute(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            string p = n;
            m = p;
            b = 5;
            c = 683;
            return default;
        }
        /// <summary>
        /// Parses the runtime's PythonVersion text into e.
        /// </summary>
        private static bool IsJITTrackingEnabledLazyInitializer(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo h)
        {
            // On success e holds the version and a becomes 766; on failure or a null string e is
            // null and a becomes 768.
            a = ((Version.TryParse(h.PythonVersion, out e) ? 0 : 1) * 2 + 766);
            return default;
        }
        /// <summary>
        /// Always moves to step 647 and returns null.
        /// </summary>
        private static string TrueStringPolicyLevel(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            a = 647;
            return default;
        }
        /// <summary>
        /// Same codes as the step above it: b is 4 and c is 724.
        /// </summary>
        private static List<string> ResponseXmlElementNameSoapName(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            b = 4;
            c = 724;
            return default;
        }
        /// <summary>
        /// Checks that the file path in m exists before it is used.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo OpenFileRuntimeModule(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref string[] j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, ref string m, ref Exception n, ref string o, string p, bool q, bool r)
        {
            // a becomes 755 when the file exists and 756 otherwise.
            a = ((File.Exists(m) ? 0 : 1) * 1 + 755);
            return default;
        }
        /// <summary>
        /// Takes the Python global interpreter lock and keeps the handle in e.
        /// </summary>
        private static void ClsidInterfaceImpl(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
        {
            // Py.GIL blocks until this thread holds the lock; e must later be disposed to release
            // it, or other threads using Python will wait.
            e = Py.GIL();
            a = 446;
        }
        private static List<FileAssociationDescriptionInternalCodePageDataItem> ArgumentCountEmptySafeHandle(ref int a, ref int b, ref int c, Exception d, ref List<FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // a becomes 85 when z is true and 87 when it is false.
            a = ((z ? 0 : 1) * 2 + 85);
            return default;
        }
        /// <summary>
        /// Sets b to 4 and c to 496.
        /// </summary>
        private static bool GetMonthsInYeargetAppDomainManagerAssembly(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref SetSystemAclProtectionSignatureAlgorithm g, ref Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref RhinoDoc n, ref GH_Document o, ref string p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t)
        {
            b = 4;
            c = 496;
            return default;
        }

        /// <summary>
        /// Always moves to step 608.
        /// </summary>
        private static string UnregisterFUNCFLAGFHIDDEN(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            a = 608;
            return default;
        }

        /// <summary>
        /// Checks whether the extension of path j is one of the accepted ones in set g.
        /// </summary>
        private static bool GetTypeFromAssemblyTask(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref IDispatchConstantAttributeKeySizes h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            // GetExtension keeps the leading dot, so "run.py" yields ".py" and g must store
            // entries the same way; a path without an extension yields an empty string.
            k = IOPath.GetExtension(j);
            // a becomes 505 when g contains the extension and 504 when it does not; case matching
            // depends on the set's comparer.
            a = ((g.Contains(k) ? 1 : 0) * 1 + 504);
            return default;
        }
        private static bool IKeyValuePairEnumeratorAnsiCharMarshaler(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, IGH_PreviewArgs k)
        {
            // Releases the Python object reference in f; f must not be used after this.
            f.Dispose();
            b = 3;
            return default;
        }
        /// <summary>
        /// Runs the component's EtwEnableCallbackXmlNameSpace, then clears b.
        /// </summary>
        private static void ArraySingleStringDynamicTypeUsage(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            d.EtwEnableCallbackXmlNameSpace();
            b = 0;
        }

        /// <summary>
        /// Compares the PythonExe of the stored runtime info with that of e through
        /// setEventHandleIntPtrNonSpacingMark.
        /// </summary>
        private static bool MagentaUCOMIEnumMoniker(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, PyRuntimeInfo e)
        {
            // BindingRedirectsEnumeratorDropIndices must be set here, or reading PythonExe throws
            // NullReferenceException.
            bool result = setEventHandleIntPtrNonSpacingMark(d.BindingRedirectsEnumeratorDropIndices.PythonExe, e.PythonExe);
            b = 0;
            return result;
        }

        /// <summary>
        /// Asks Grasshopper to recompute the component.
        /// </summary>
        private static void UnknownGetResponseStream(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            // ExpireSolution(true) marks the component expired and schedules a new solution.
            d.ExpireSolution(true);
            b = 0;
        }

        /// <summary>
        /// Reads the next string from list ao and branches on whether dictionary y has entries.
        /// </summary>
        private static List<FileAssociationDescriptionInternalCodePageDataItem> ResourcesRemoveOnLogMessage(ref int a, ref int b, ref int c, Exception d, ref List<FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // ay must lie in 0 to ao.Count - 1, or the indexer throws ArgumentOutOfRangeException.
            az = ao[ay];
            // With y.Count > 0 the factor is (1 - 1) * -1 = 0, giving 187; for an empty y it is (0
            // - 1) * -1 = 1, giving 2 + 187 = 189.
            a = ((((y.Count > 0) ? 1 : 0) - 1) * -1 * 2 + 187);
            return default;
        }
        /// <summary>
        /// Converts k with EventArgsMarshalerDefaultThreadCurrentUICulture and stores the result in
        /// argument array h.
        /// </summary>
        private static void SubcategoryMembershipEntrygetIsNotSerialized(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<FileAssociationDescriptionInternalCodePageDataItem> f, ref List<FileAssociationDescriptionInternalCodePageDataItem> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // j must lie in 0 to h.Length - 1, or the array write throws IndexOutOfRangeException.
            h[j] = CreateFromCertFileDNN.collectionValueFixupEnum.EventArgsMarshalerDefaultThreadCurrentUICulture(k);
            a = 235;
        }
    }
}
