/*
 * Static step routines for the Python component, each doing at most one small piece of work on
 * values passed by reference, such as a substring, a file or directory check, advancing an
 * enumerator, waiting on a process or task, converting Python objects to managed ones, or
 * filtering a list. Each step then writes an integer into a, and some also write into b or c.
 * Branches are arithmetic: a condition becomes 0 or 1, is scaled and added to a base, so a step
 * always yields one of two known numbers. Because working values travel by ref or through the
 * component instance, a change made by one step, such as an advanced enumerator or an incremented
 * counter, is seen by later calls that receive the same variables. Most steps return default, but
 * a few return a real value (k, u, a filtered list, or false).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.CodeAnalysis;
using GH_IO;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Stores 450 in a and returns false, the default for bool. None of the other arguments is
        /// read or changed.
        /// </summary>
        private static bool OnFinalReleasePOLICYAUDITLOGADMIN(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.IAssemblyRequestEntryGetTotalMemory g, ref Version h, ref int i, ref System.Threading.Tasks.Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref Py.GILState l, ref RhinoDoc m, ref GH_Document n, ref PyObject o, ref Exception p, CodeIDEPythonComponent q, GH_IO.Serialization.GH_IReader r)
        {
            a = 450;
            return default;
        }

        /// <summary>
        /// Writes 3 into b, leaves a and c as they were, and returns null. ReadWriteSubTreeDays and
        /// LoadedAssemblyCLSCompliantAttribute have the same body.
        /// </summary>
        private static List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> ObjectUrlgetMaxSupportedDateTime(ref int a, ref int b, ref int c, Exception d, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 3;
            return default;
        }

        private static List<string> AllowPartiallyTrustedCallersAttributeConsumptionScope(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // Directory.Exists returns false rather than throwing for a null, empty or invalid
            // path, so a is 666 when the directory at l exists and 665 in every other case.
            var m = (System.IO.Directory.Exists(l) ? 1 : 0) * 1 + 665;
            a = m;
            return default;
        }

        /// <summary>
        /// Cuts e down to its first d characters and then tests what is left. The set f is never
        /// used.
        /// </summary>
        private static void VTVECTORIsAnsiClass(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
        {
            // Substring throws ArgumentOutOfRangeException if d is negative or larger than
            // e.Length, and throws NullReferenceException if e is null. For example, e = "ab cd"
            // with d = 2 gives "ab".
            var g = e.Substring(0, d);
            e = g;
            // An empty or all-blank prefix gives 334, otherwise 333. For example, "  x" cut at 2
            // leaves "  ", which is blank, so a becomes 334.
            var h = (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 1 + 333;
            a = h;
        }

        /// <summary>
        /// Returns k unchanged and clears b to 0. The process, regex and enumerator arguments are
        /// not touched.
        /// </summary>
        private static string ASCIIByteArrayFullSystemTime(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            var m = k;
            b = 0;
            return m;
        }

        private static void setKeepAliveMakePointerType(ref int a, ref int b, ref int c, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> d, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> e, ref int f, ref int g, ref System.Type h, ref IGH_Param i, ref IGH_Param j, ref int k, ref int l, ref System.Type m, ref IGH_Param n, ref IGH_Param o, ref object p, CodeIDEPythonComponent q)
        {
            // a becomes 226 when the component's GetStringAndReleasedictionary is null or empty,
            // and 225 when it holds text.
            var r = (string.IsNullOrEmpty(q.GetStringAndReleasedictionary) ? 1 : 0) * 1 + 225;
            a = r;
        }

        /// <summary>
        /// Copies m into k.PythonDllPath, which throws NullReferenceException if k is null. a is
        /// then 722 when q is true and 723 when q is false. The method returns null rather than k.
        /// </summary>
        private static PyRuntimeInfo ProductClt(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref PyRuntimeInfo i, ref string[] j, ref PyRuntimeInfo k, ref string l, ref string m, ref Exception n, ref string o, string p, bool q, bool r)
        {
            k.PythonDllPath = m;
            var s = (q ? 0 : 1) * 1 + 722;
            a = s;
            return default;
        }

        private static List<string> ArmSystemAuditObject(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // List.Contains uses the default string equality, which is case-sensitive and ordinal.
            // a becomes 678 when e already holds j and 677 otherwise. A null e throws.
            var m = (e.Contains(j) ? 1 : 0) * 1 + 677;
            a = m;
            return default;
        }

        /// <summary>
        /// Always sets a to 678, the same value ArmSystemAuditObject gives when j is found.
        /// </summary>
        private static List<string> PARAMFLAGFINMonthToken(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            a = 678;
            return default;
        }

        /// <summary>
        /// Only sets b to 5 and returns false.
        /// </summary>
        private static bool getIsFixedDateRulegetMemberAccess(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            b = 5;
            return default;
        }

        private static void AsyncResultPersist(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, string w, string x, CodeIDEPythonComponent y)
        {
            // File.Exists returns false for null or malformed paths instead of throwing. a is 29
            // when the file named by k exists and 28 otherwise. None of the other string arguments
            // is read.
            var z = (System.IO.File.Exists(k) ? 1 : 0) * 1 + 28;
            a = z;
        }

        private static string INVOCATIONFLAGSISDELEGATECTORStartDTD(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            // MoveNext moves h forward as a side effect, so each call uses up one element. If
            // another element was available, a = 1 * -4 + 574 = 570. Once the sequence is
            // exhausted, a = 574.
            var m = (h.MoveNext() ? 1 : 0) * -4 + 574;
            a = m;
            return default;
        }

        private static void getMemberAccessUpn(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref RhinoDoc j, ref GH_Document k, ref PyObject l, ref Exception m, CodeIDEPythonComponent n)
        {
            // a is 427 when FileGroupErrorMessage is set on the component and 428 when it is null.
            var o = (n.FileGroupErrorMessage != null ? 0 : 1) * 1 + 427;
            a = o;
        }

        /// <summary>
        /// Only clears b to 0.
        /// </summary>
        private static void setDisallowBindingRedirectsWindowsSubAuthority(ref int a, ref int b, ref int c)
        {
            b = 0;
        }

        private static List<string> FileTimeExternalThreading(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref System.Collections.Generic.List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            // l is a struct enumerator, and it is advanced in place only because it is passed by
            // ref. On a copy, the move would be lost and the same element would repeat. a is 696
            // while elements remain and 699 at the end.
            var o = (l.MoveNext() ? 1 : 0) * -3 + 699;
            a = o;
            return default;
        }

        private static void KeyValuePairComparatorBeginFaultBlock(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> f, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Tests the loop index i against InvokeMethodgetTotalDays.Count without changing i. a
            // is 250 while i is in range and 262 once i reaches Count, which includes an empty
            // list at i = 0.
            var ak = (i < ai.InvokeMethodgetTotalDays.Count ? 1 : 0) * -12 + 262;
            a = ak;
        }

        private static List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> LoadedAssemblyCLSCompliantAttribute(ref int a, ref int b, ref int c, Exception d, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 3;
            return default;
        }

        private static void MetadataSectionManifestHashSizeXmlAttribute(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref List<CodeIDEPythonComponent.PyRuntimeInfo> g, ref ToolStripMenuItem h, ref ToolStripMenuItem i, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref CodeIDEPythonComponent.ByteEqualityComparerInternalDecoderBestFitFallback l, CodeIDEPythonComponent m, ToolStripDropDown n)
        {
            // GetEnumerator on a List returns a struct positioned before the first element. It is
            // stored in j so that later steps can advance it, and MoveNext must succeed before
            // Current is read. A null g throws.
            var o = g.GetEnumerator();
            j = o;
            a = 44;
        }

        private static void IgnorePortablePDBsInStackTracesTYPEKIND(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> h, ref System.Collections.Generic.List<PyObject>.Enumerator i, ref object j, ref object k, PyObject l, IGH_DataAccess m, int n)
        {
            // Reads Current before calling MoveNext, so a previous MoveNext on i must have
            // returned true. AsManagedObject converts the Python value to the .NET type g and may
            // throw if the conversion is not possible.
            var o = i.Current.AsManagedObject(g);
            j = o;
            // Each converted value is appended to h in enumeration order, so h ends up matching
            // the source list element for element.
            h.Add(j);
            // Advancing happens after the add, so the current element is always stored before the
            // decision is made. a is 316 when another element follows and 318 when the list is
            // done.
            var p = (i.MoveNext() ? 1 : 0) * -2 + 318;
            a = p;
        }

        /// <summary>
        /// Sets b to 4 and c to 683 and leaves a alone.
        /// </summary>
        private static List<string> getIsFlowSuppressedAlways(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            b = 4;
            c = 683;
            return default;
        }

        private static void NumberDecimalDigitsLUNARETOROKUYOU(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> f, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Increments the index before re-testing it, so this is the loop's advance step. For
            // example, with Count = 3, i = 1 becomes 2 and a = 250. Then i = 2 becomes 3, and
            // since 3 < 3 is false, a = 262.
            var ak = i + 1;
            i = ak;
            var al = (i < ai.InvokeMethodgetTotalDays.Count ? 1 : 0) * -12 + 262;
            a = al;
        }

        private static void getMaxCharCountMerge(ref int a, ref int b, ref int c, Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            // GetResult blocks the calling thread until task e finishes and rethrows its exception
            // directly rather than wrapped. The check below therefore runs only after a successful
            // completion.
            var m = e.GetAwaiter();
            g = m;
            g.GetResult();
            // pyRuntimeInfo is a static member of the component, so the check sees whatever value
            // it holds once the task has finished. a is 232 when it is set and 231 when it is
            // null.
            var n = (pyRuntimeInfo != null ? 1 : 0) * 1 + 231;
            a = n;
        }

        private static void getPercentGroupSeparatorIProducerConsumerQueue(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.ReflectionPermissiongetAllInternalsVisible d, ref object e, CodeIDEPythonComponent f)
        {
            // Passes the static pyRuntimeInfo, together with whether the process runs on Windows,
            // to PreLoadGetParameters.
            PreLoadGetParameters(pyRuntimeInfo, System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows));
            // The null test runs after PreLoadGetParameters returns. a is 507 for a non-null
            // pyRuntimeInfo and 506 for null.
            var g = (pyRuntimeInfo != null ? 1 : 0) * 1 + 506;
            a = g;
        }

        private static List<string> RecordGetEventItfType(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // Path.GetFileName keeps only the part after the last directory separator. For
            // example, "dir/python3" gives "python3", and a null l gives null.
            g = System.IO.Path.GetFileName(l);
            // a is 659 when f is true and 656 when it is false. The 3-step gap comes from the
            // multiplier.
            var m = (f ? 1 : 0) * 3 + 656;
            a = m;
            return default;
        }

        private static Task CRMkeysFaultPaddingMode(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
        {
            // Reads the static LoadWithPartialNameHasFieldMarshal. a is 493 when it is set and 494
            // when it is null. The returned task is always null.
            var i = (LoadWithPartialNameHasFieldMarshal != null ? 0 : 1) * 1 + 493;
            a = i;
            return default;
        }

        private static void ReturnValueInlineSystemOperator(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref RhinoDoc j, ref GH_Document k, ref PyObject l, ref Exception m, CodeIDEPythonComponent n)
        {
            // Only clears b to 0.
            b = 0;
        }

        private static bool MutexInternalMemberValueE(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // Returns the flag u unchanged and clears b to 0.
            var x = u;
            b = 0;
            return x;
        }

        private static string RemotingAssertsetParamValues(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref Task<string> h, ref Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        {
            // WaitForExit(60000) waits at most 60 seconds. a is 394 when the process exited in
            // time and 393 on timeout. The process is not stopped here on timeout, and null is
            // returned either way.
            var m = (f.WaitForExit(60000) ? 1 : 0) * 1 + 393;
            a = m;
            return default;
        }

        private static void getDateSeparatorGetSerializationInfo(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref List<CodeIDEPythonComponent.PyRuntimeInfo> g, ref ToolStripMenuItem h, ref ToolStripMenuItem i, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref CodeIDEPythonComponent.ByteEqualityComparerInternalDecoderBestFitFallback l, CodeIDEPythonComponent m, ToolStripDropDown n)
        {
            // Sets b to 5 and c to 49 and leaves a alone.
            b = 5;
            c = 49;
        }

        private static bool AddInterfaceImplementationoutIndex(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref Microsoft.CodeAnalysis.SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            // Copies the enumerator's current string into j. This requires a prior MoveNext on i
            // that returned true.
            var n = i.Current;
            j = n;
            // a is 470 when CompletionEnsuresOnThrow on h accepts the pair (e, j) and 468 when it
            // does not. The method itself always returns false.
            var o = (h.CompletionEnsuresOnThrow(e, j) ? 1 : 0) * 2 + 468;
            a = o;
            return default;
        }

        private static void GetApartmentStateLastPrimitive(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> f, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Only clears b to 0.
            b = 0;
        }

        private static string ZoneSetLastError(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // Always sets a to 607 and returns null.
            a = 607;
            return default;
        }

        private static List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> ReleaseVarDescsetAuthenticated(ref int a, ref int b, ref int c, Exception d, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Index test for a loop over ao. a is 184 while ay < ao.Count and 189 once ay reaches
            // Count. ay is not changed here.
            var bd = (ay < ao.Count ? 1 : 0) * -5 + 189;
            a = bd;
            return default;
        }

        private static List<string> MemoryBarrierAccessDenied(ref int a, ref int b, ref int c, ref List<string> d, ref string e, ref StringComparer f, CodeIDEPythonComponent g)
        {
            // OrdinalIgnoreCase compares strings character by character without culture rules,
            // ignoring case only. The comparer is also handed back through f.
            var h = StringComparer.OrdinalIgnoreCase;
            f = h;
            // The predicate delegate is created on first use and cached in a static field, so
            // later calls reuse the same instance. Only entries it accepts go on to the
            // de-duplication.
            var i = d.Where(CodeIDEPythonComponent.addContractFailedUserPolicyLevel.LazyThreadSafetyModesetResponseXmlElementName ?? (CodeIDEPythonComponent.addContractFailedUserPolicyLevel.LazyThreadSafetyModesetResponseXmlElementName = new Func<string, bool>(CodeIDEPythonComponent.addContractFailedUserPolicyLevel.ThreadPoolBoundHandleOverlappedInstanceMethodOnly.SignedFileSTORECATEGORYSUBCATEGORY)));
            // Distinct with the case-insensitive comparer keeps one entry per spelling, so "Lib"
            // and "lib" count as one.
            var j = i.Distinct(f);
            // ToList runs the whole query and returns a new list, so d itself is never modified.
            var k = j.ToList();
            b = 0;
            return k;
        }

        private static List<string> SetIngetIsBackground(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // Case-sensitive membership test of k in e. a is 689 when k is present and 688
            // otherwise.
            var m = (e.Contains(k) ? 1 : 0) * 1 + 688;
            a = m;
            return default;
        }

        private static void DisableReplacementCustomCulturegetEvidence(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref Exception h, CodeIDEPythonComponent i)
        {
            // Only clears b to 0.
            b = 0;
        }

        private static List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> IsMetricIAsyncResult(ref int a, ref int b, ref int c, Exception d, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // a is 162 when the static AssemblyReferenceDependentAssemblyDescriptionRemoveRange is
            // set and 161 when it is null. The result is always null.
            var bd = (CodeIDEPythonComponent.GREGORIANEnsures.AssemblyReferenceDependentAssemblyDescriptionRemoveRange != null ? 1 : 0) * 1 + 161;
            a = bd;
            return default;
        }

        private static void ThreadHandleCATEGORYINSTANCE(ref int a, ref int b, ref int c, ref string d, bool e, CodeIDEPythonComponent.PyRuntimeInfo f)
        {
            // d receives the string that IsolationDllNamegetNamedPermissionSets returns. The e and
            // f arguments are not used.
            var g = IsolationDllNamegetNamedPermissionSets();
            d = g;
            // Note the reversed weighting: a non-empty d gives 550, and null or empty gives 549.
            var i = (string.IsNullOrEmpty(d) ? 0 : 1) * 1 + 549;
            a = i;
        }

        private static bool DisallowAppBaseProbingValueManifestPath(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string h)
        {
            // Always returns false and clears b. None of the inputs is examined.
            var i = false;
            b = 0;
            return i;
        }

        private static List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> ReadWriteSubTreeDays(ref int a, ref int b, ref int c, Exception d, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Writes 3 into b and returns null.
            b = 3;
            return default;
        }

        private static PyRuntimeInfo VTFILETIMENames(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref PyRuntimeInfo i, ref string[] j, ref PyRuntimeInfo k, ref string l, ref string m, ref Exception n, ref string o, string p, bool q, bool r)
        {
            // Keeps the caught exception d in n and its message in o. A null d throws on the
            // Message read.
            Exception exception = d;
            n = exception;
            o = n.Message;
            // This local shares its name with the static pyRuntimeInfo but hides it only inside
            // this method. Only i is cleared; the static value is unchanged.
            PyRuntimeInfo pyRuntimeInfo = null;
            i = pyRuntimeInfo;
            // Sets b to 5 and c to 725 rather than a, and returns null.
            b = 5;
            c = 725;
            return default;
        }

        private static List<CodeIDEPythonComponent.PyRuntimeInfo> getPathsgetRoot(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref System.Collections.Generic.List<string>.Enumerator g, ref string h, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
        {
            // e records whether the process runs on Windows, and f starts as a new, empty list for
            // runtime entries.
            var m = System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows);
            e = m;
            var n = new List<CodeIDEPythonComponent.PyRuntimeInfo>();
            f = n;
            // Enumerates the component's FileAssociationDefaultIconGetPartitions() list. The
            // enumerator in g starts before the first element, so MoveNext must come before
            // Current. a is then set to 525.
            var o = l.FileAssociationDefaultIconGetPartitions().GetEnumerator();
            g = o;
            a = 525;
            return default;
        }
    }
}
