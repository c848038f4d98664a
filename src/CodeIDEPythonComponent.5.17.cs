/*
 * Static step helpers for the Python scripting component, each doing one small unit of work and
 * reporting back through its first three ref ints a, b and c. Callers pass their working locals by
 * reference, so a helper can read them, update them, and leave results in them while often
 * returning only a default value. The work includes disposing a process, handle or GIL state,
 * calling Python objects, comparing file paths, parsing a version from a regex match, truncating a
 * file, and clearing cached Python objects on the component. Branches become codes by multiplying
 * a 0-or-1 test by a step and adding a base, so each test picks one of two nearby integers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Reflection;
using System.Runtime.CompilerServices;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;

using GhostWriter.Properties;
using static GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni;
using Grasshopper;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using System.Text.Json;
using Python.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Collections;
using GhostWriter;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Disposes the process held in e, sets b to 3 and returns null. e must be non-null or the
        /// call throws NullReferenceException. The ref variable still points at the disposed
        /// Process afterwards, so the caller must not use it again.
        /// </summary>
        private static string AssemblyReferenceDependentAssemblyHashValueSizeIMPLTYPEFLAGFRESTRICTED(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            e.Dispose();
            b = 3;
            string q = default;
            return q;
        }

        /// <summary>
        /// Writes 702 into a when directory m exists and 701 when it does not. Directory.Exists
        /// returns false for null, empty or inaccessible paths instead of throwing, so those also
        /// yield 701. The returned list is always null.
        /// </summary>
        private static List<string> NameCacheRequired(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            int n = (Directory.Exists(m) ? 1 : 0) * 1 + 701;
            a = n;
            List<string> o = default;
            return o;
        }

        /// <summary>
        /// Leaves every argument except b untouched, sets b to 0 and returns false.
        /// </summary>
        private static bool getTicksSyncTextReader(ref int a, ref int b, ref int c, ref object d, ref Match e, ref Version f, string g)
        {
            bool i = false;
            b = 0;
            return i;
        }

        /// <summary>
        /// Passes the list in e straight back as the result and sets b to 0. It returns the same
        /// list reference, not a copy.
        /// </summary>
        private static List<string> FriendlyNamegetIsVerified(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            List<string> n = e;
            b = 0;
            return n;
        }

        /// <summary>
        /// Records the message of d on the component's persistCompMsg list, then writes 541 into a
        /// if the static pyRuntimeInfo is null and 540 otherwise.
        /// </summary>
        private static void SetFieldHasProperties(ref int a, ref int b, ref int c, ref SerializationFieldInfoCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // The message is added before the runtime check, so it is kept whichever code follows.
            g.persistCompMsg.Add(d.Message);
            int i = (pyRuntimeInfo == null ? 1 : 0) * 1 + 540;
            a = i;
        }

        /// <summary>
        /// Writes 366 into a when pyRuntimeInfo.PythonExe holds non-whitespace text and 365 when it
        /// is null, empty or blank. pyRuntimeInfo itself must be non-null here, or the property
        /// access throws. The return value is always null.
        /// </summary>
        private static string StringBuilderUnicodeApplicationTrustCollection(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
        {
            int n = (!string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe) ? 1 : 0) * 1 + 365;
            a = n;
            string o = default;
            return o;
        }

        /// <summary>
        /// Calls the Python callable k with f as its only argument and stores the returned PyObject
        /// in g. It then sets a to 428 and returns false, so the caller reads the result from g.
        /// The GIL state in e is not touched here.
        /// </summary>
        private static bool RuntimeParameterInfoEventSinkHelperWriter(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l)
        {
            PyObject m = k.Invoke(new PyObject[] { f });
            g = m;
            a = 428;
            bool n = default;
            return n;
        }

        /// <summary>
        /// Ignores all its inputs except b, which it sets to 3.
        /// </summary>
        private static void getConfigurationRandomNumberGenerator(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<StructuralComparerMkrefany> f, ref List<StructuralComparerMkrefany> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            b = 3;
        }

        /// <summary>
        /// Writes 152 into a when the static GetXsdTypeCallContextRemotingData is non-null and 151
        /// when it is null. It always returns a null list.
        /// </summary>
        private static List<StructuralComparerMkrefany> StreamingContextStatesServicePack(ref int a, ref int b, ref int c, Exception d, ref List<StructuralComparerMkrefany> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int be = (EnumerableToBindableIterableAdapterTokenSource.GetXsdTypeCallContextRemotingData != null ? 1 : 0) * 1 + 151;
            a = be;
            List<StructuralComparerMkrefany> bf = default;
            return bf;
        }

        /// <summary>
        /// Sets b to 0 and returns true without reading the versions or the runtime info it
        /// receives.
        /// </summary>
        private static bool AtEntitiesGetStubData(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            bool j = true;
            b = 0;
            return j;
        }

        /// <summary>
        /// Releases the component's cached PyObject and clears it together with two related fields.
        /// If that field is already null, it writes 457 into a and returns early, leaving the other
        /// two fields as they were.
        /// </summary>
        private static void LayoutKindNewKeyset(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            PyObject e = d.getEventSectionOpenWrite;
            if ((object)e == null)
            {
                a = 457;
                return;
            }
            // The object is disposed before its field is nulled; clearing the field first would
            // lose the last handle and leave the Python reference unreleased.
            e.Dispose();
            // All three fields are cleared together so none of them keeps an entry that belongs to
            // the disposed object.
            d.IFormatProvidergetCanTimeout = null;
            d.MCMkeysFaultModuleBuilder = null;
            d.getEventSectionOpenWrite = null;
            b = 0;
        }

        /// <summary>
        /// Writes 417 into a when the GIL state f is null and 416 when it holds a state. The cast
        /// to object makes this a plain reference check. The return value is always false.
        /// </summary>
        private static bool CCMkeysTraceSynchronousWork(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            int o = ((object)f == null ? 1 : 0) * 1 + 416;
            a = o;
            bool p = default;
            return p;
        }

        /// <summary>
        /// Compares two paths after resolving each with Path.GetFullPath, ignoring case. For
        /// example, C:\data\..\Lib and c:\lib both resolve to the same path and compare equal. The
        /// comparison mode goes into e and the outcome into f. Then b is set to 4 and c to 790.
        /// </summary>
        private static bool SignatureIDAssemblyIsolationByMachine(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string i)
        {
            StringComparison j = StringComparison.OrdinalIgnoreCase;
            e = j;
            // GetFullPath resolves relative paths against the current working directory and throws
            // for null, empty or malformed input, so both g and i must be real path strings.
            bool k = string.Equals(Path.GetFullPath(g), Path.GetFullPath(i), e);
            f = k;
            b = 4;
            c = 790;
            // The returned false is not the comparison result; callers must read f.
            bool l = default;
            return l;
        }

        /// <summary>
        /// Copies the string in j into l, sets b to 3 and c to 621, and returns null.
        /// </summary>
        private static string ImporterEventKindgetImplementedClsid(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            string n = j;
            l = n;
            b = 3;
            c = 621;
            string o = default;
            return o;
        }

        /// <summary>
        /// Disposes the GIL state in i, which in Python.NET releases the interpreter lock taken
        /// when that state was created. It then sets b to 2 and returns false. No Python object
        /// should be touched after this unless the GIL is taken again.
        /// </summary>
        private static bool getServicePackgetIdentifier(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            i.Dispose();
            b = 2;
            bool y = default;
            return y;
        }

        /// <summary>
        /// Writes 167 into a when the static POLICYSETAUDITREQUIREMENTSgetPercentDecimalDigits is
        /// non-null and 166 otherwise. It always returns a null list.
        /// </summary>
        private static List<StructuralComparerMkrefany> AssemblyKeyFileAttributeActivatorCacheEntry(ref int a, ref int b, ref int c, Exception d, ref List<StructuralComparerMkrefany> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int be = (EnumerableToBindableIterableAdapterTokenSource.POLICYSETAUDITREQUIREMENTSgetPercentDecimalDigits != null ? 1 : 0) * 1 + 166;
            a = be;
            List<StructuralComparerMkrefany> bf = default;
            return bf;
        }

        /// <summary>
        /// Compares the component's current ScriptCode with the string in f. A difference writes
        /// 464 into a and a match writes 462; this step uses a multiplier of 2, not 1. A null f
        /// counts as a difference. ScriptCode itself must be non-null, or Equals throws.
        /// </summary>
        private static void DayOfYearsetDisallowPublisherPolicy(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p)
        {
            int q = (!p.ScriptCode.Equals(f) ? 1 : 0) * 2 + 462;
            a = q;
        }

        /// <summary>
        /// Hands back the flag held in i as the result and sets b to 0.
        /// </summary>
        private static bool MakeTypedReferenceTypeInitializationException(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l)
        {
            bool m = i;
            b = 0;
            return m;
        }

        /// <summary>
        /// Disposes the handle held in y, sets b to 4 and returns null. The ref variable keeps
        /// pointing at the disposed object.
        /// </summary>
        private static List<StructuralComparerMkrefany> MetadataSectionManifestHashSizeTKINDMAX(ref int a, ref int b, ref int c, Exception d, ref List<StructuralComparerMkrefany> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            y.Dispose();
            b = 4;
            List<StructuralComparerMkrefany> be = default;
            return be;
        }

        /// <summary>
        /// Tests whether the component's GetRemoveMethodgetDataPointer string is empty. It does
        /// this by building an empty string from a zero-length char array, which is also stored in
        /// d. An empty value writes 15 into a; a null or non-empty value writes 14, since string ==
        /// compares contents and null is not equal to "". The return value is always null.
        /// </summary>
        private static string OpCodeHasCreationContext(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            string j = e.GetRemoveMethodgetDataPointer;
            object f = new char[0];
            d = f;
            int g = (j == new string((char[])f) ? 1 : 0) * 1 + 14;
            a = g;
            string i = default;
            return i;
        }

        /// <summary>
        /// Returns the flag in f unchanged and sets b to 0. The path strings g and i are not read.
        /// </summary>
        private static bool DidNotExistLiveActivities(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string i)
        {
            bool j = f;
            b = 0;
            return j;
        }

        /// <summary>
        /// Writes 437 into a when the GIL state e is null and 436 when a state is held. It returns
        /// false.
        /// </summary>
        private static bool NativeStackRegisterRFCPattern(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l)
        {
            int m = ((object)e == null ? 1 : 0) * 1 + 436;
            a = m;
            bool n = default;
            return n;
        }

        /// <summary>
        /// Advances the index k over array j and writes the code for the next step into a. The code
        /// is 729 while k is still a valid index and 739 once it reaches the end. For example, with
        /// j of length 3, k going from 1 to 2 gives 729, and k going from 2 to 3 gives 739.
        /// </summary>
        private static List<string> IntSizedArraysetDiscretionaryAcl(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
        {
            int p = k + 1;
            k = p;
            // The -10 multiplier makes the in-range case the smaller code: 1 * -10 + 739 = 729.
            int q = ((k < j.Length ? 1 : 0) * -10 + 739);
            a = q;
            List<string> r = default;
            return r;
        }

        /// <summary>
        /// Resets the counter z to 0 and sets a to 250.
        /// </summary>
        private static void LengthInTextElementsCORINFOEHCLAUSE(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<StructuralComparerMkrefany> f, ref List<StructuralComparerMkrefany> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            int al = 0;
            z = al;
            a = 250;
        }

        /// <summary>
        /// Restores the deserialised file content, then the dependencies, and only then sets
        /// ErrorLevelgetSerializationFormatter to true. If either restore throws, the flag is not
        /// set, so the restore can be attempted again. b is set to 0 on success.
        /// </summary>
        private static void INVOCATIONFLAGSCONTAINSSTACKPOINTERSaddTypeResolve(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            e.RestoreDeserialisedFileContent();
            e.RestoreDependencies();
            e.ErrorLevelgetSerializationFormatter = true;
            b = 0;
        }

        /// <summary>
        /// Returns the list in e itself, not a copy, and sets b to 0.
        /// </summary>
        private static List<string> depHndMakeVersionSafeName(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            List<string> n = e;
            b = 0;
            return n;
        }

        /// <summary>
        /// Writes 627 into a when g is null or empty and 626 otherwise. Whitespace-only text counts
        /// as non-empty here. The return value is always null.
        /// </summary>
        private static string ConfiguredGuidGetUtcOffset(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            int u = (string.IsNullOrEmpty(g) ? 1 : 0) * 1 + 626;
            a = u;
            string v = default;
            return v;
        }

        /// <summary>
        /// Truncates the file at path l to zero length, creating it if it does not exist, and
        /// returns an empty string with b set to 0. File.WriteAllText throws if l is null or empty,
        /// or if the directory is missing or unwritable.
        /// </summary>
        private static string TrademarkImportedFromTypeLibAttribute(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
        {
            File.WriteAllText(l, string.Empty);
            string n = string.Empty;
            b = 0;
            return n;
        }

        /// <summary>
        /// Sets b to 4 and returns null without reading any other argument.
        /// </summary>
        private static List<StructuralComparerMkrefany> setLicenseFilegetFormatterAlgorithm(ref int a, ref int b, ref int c, Exception d, ref List<StructuralComparerMkrefany> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            b = 4;
            List<StructuralComparerMkrefany> be = default;
            return be;
        }

        /// <summary>
        /// Only sets b to 0; the string and dictionary arguments are not read.
        /// </summary>
        private static void CreateDigestmname(ref int a, ref int b, ref int c, string d, Dictionary<string, object> e, string f)
        {
            b = 0;
        }

        /// <summary>
        /// Writes 425 into a when PythonEngine.IsInitialized is true and 424 when the embedded
        /// interpreter has not been started. It returns false.
        /// </summary>
        private static bool TypesAppendFormat(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l)
        {
            int m = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 424;
            a = m;
            bool n = default;
            return n;
        }

        /// <summary>
        /// Calls the Python callable e with no arguments and stores the result in g. It then sets a
        /// to 408 and returns false, so the caller reads the result from g.
        /// </summary>
        private static bool AssemblyReferenceDependentAssemblyHashValueSizeContainerInherit(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            PyObject o = e.Invoke();
            g = o;
            a = 408;
            bool p = default;
            return p;
        }

        /// <summary>
        /// Sets b to 0 and returns false without touching its other arguments.
        /// </summary>
        private static bool WebNameMerge(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref AddDiscretionaryAclAccountOperator.getCreategetTypeFormat i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            bool o = false;
            b = 0;
            return o;
        }

        /// <summary>
        /// Sets b to 4 and c to 658 and returns null.
        /// </summary>
        private static string SyncSortedListExecuteFile(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            b = 4;
            c = 658;
            string u = default;
            return u;
        }

        /// <summary>
        /// Writes 464 into a when the component's DoFixupsWebpage is null and 463 when it is set.
        /// </summary>
        private static void DisableFiltergetPercentNegativePattern(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p)
        {
            int q = (p.DoFixupsWebpage == null ? 1 : 0) * 1 + 463;
            a = q;
        }

        /// <summary>
        /// Only sets b to 0.
        /// </summary>
        private static void AttributesSerializationObjectManager(ref int a, ref int b, ref int c, ref SerializationFieldInfoCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            b = 0;
        }

        /// <summary>
        /// Writes 261 into a when the PyObject in ag is null and 260 when it holds an object. The
        /// cast to object keeps this a reference check.
        /// </summary>
        private static void InvalidTimeZoneExceptionDuplicateEvidenceAction(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<StructuralComparerMkrefany> f, ref List<StructuralComparerMkrefany> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            int al = ((object)ag == null ? 1 : 0) * 1 + 260;
            a = al;
        }

        /// <summary>
        /// Invokes the Target delegate of the static getChannelThreadPoolEnqueueWork, passing that
        /// same object first and then l and j. The result is stored in n. It then writes 64 into a
        /// if the static TYPEFLAGFPREDECLIDcreationOptionsForReplicas is non-null and 63 if it is
        /// null. It returns a null list.
        /// </summary>
        private static List<StructuralComparerMkrefany> AllowDecoderExceptionFallback(ref int a, ref int b, ref int c, Exception d, ref List<StructuralComparerMkrefany> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            object be = EnumerableToBindableIterableAdapterTokenSource.getChannelThreadPoolEnqueueWork.Target(EnumerableToBindableIterableAdapterTokenSource.getChannelThreadPoolEnqueueWork, l, j);
            n = be;
            int bf = (EnumerableToBindableIterableAdapterTokenSource.TYPEFLAGFPREDECLIDcreationOptionsForReplicas != null ? 1 : 0) * 1 + 63;
            a = bf;
            List<StructuralComparerMkrefany> bg = default;
            return bg;
        }

        /// <summary>
        /// Builds a three-part Version from capture groups 1, 2 and 3 of match e. For example,
        /// groups "3", "11" and "4" give 3.11.4. Group 0 is the whole match and is skipped.
        /// </summary>
        private static bool SetCallContextCreateActContextParametersSource(ref int a, ref int b, ref int c, ref object d, ref Match e, ref Version f, string g)
        {
            // int.Parse throws FormatException if a group did not capture (its Value is empty) and
            // OverflowException for numbers beyond Int32. Version's constructor rejects negative
            // parts.
            f = new Version(int.Parse(e.Groups[1].Value), int.Parse(e.Groups[2].Value), int.Parse(e.Groups[3].Value));
            bool i = true;
            b = 0;
            return i;
        }

        /// <summary>
        /// Only sets a to 465.
        /// </summary>
        private static void ReadSinglegetEnvoySinks(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p)
        {
            a = 465;
        }

        /// <summary>
        /// Only sets a to 296; the Python list and data access arguments are not read.
        /// </summary>
        private static void IsPreAllocatedDefaultGetManifestResourceInfo(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o)
        {
            a = 296;
        }

        /// <summary>
        /// Writes 680 into a when the process e is null and 679 when one exists. It returns null.
        /// </summary>
        private static string setLengthgetContextID(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            int s = (e == null ? 1 : 0) * 1 + 679;
            a = s;
            string r = default;
            return r;
        }

        /// <summary>
        /// Writes 217 into a when the GIL state i is null and 216 when one is held. The task,
        /// awaiter and exceptions are not read here.
        /// </summary>
        private static void TailStreamIConstructionCallMessage(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            int n = ((object)i == null ? 1 : 0) * 1 + 216;
            a = n;
        }
    }
}
