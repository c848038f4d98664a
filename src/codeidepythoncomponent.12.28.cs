/*
 * Holds step methods of the Python component's partial class that share one set of locals, which
 * the caller passes by reference so each step sees and changes the same variables. Most steps do
 * one small piece of work, such as advancing an enumerator, copying a parameter's metadata onto a
 * Grasshopper input, recording a chosen Python runtime or storing a regex match in a dictionary.
 * Those steps then write an integer into a that picks the next step, usually a fixed base plus or
 * minus a 0-or-1 test. Other steps set b, and sometimes c, and return a default value. The
 * component instance, passed last, gives the steps access to its parameters and fields.
 */
using GhostWriter.ResolvePerform;
using GhostWriter.src.UnmanagedMemoryAccessorURL;

using GH_IO.Serialization;

using Grasshopper.Kernel;

using Python.Runtime;

using Rhino;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        private static List<AppendObjmodel> getLocalPathSetConstant(ref int a, ref int b, ref int c, Exception d, ref List<AppendObjmodel> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            object bd = t.Current;
            @as = bd;
            // The null test gives 0 or 1, and multiplying by 1 keeps it unchanged, so only the two
            // values 135 and 136 can reach a.
            var bg = GetRegistrableTypesInAssemblygetConfiguredGuid.ConfigureMissingMethodException == null ? 0 : 1;
            var be = (bg * 1) + 135;
            a = be;
            var bf = default(List<AppendObjmodel>);
            return bf;
        }

        /// <summary>
        /// Sets b to 0 and returns false, leaving every other shared local untouched.
        /// </summary>
        private static bool getIsPublicGetDynamicILInfo(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            var x = false;
            b = 0;
            return x;
        }

        /// <summary>
        /// Writes 4 into b and 459 into c and returns false; the reader r and the other locals are
        /// not read here.
        /// </summary>
        private static bool IDictionaryIsControl(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref ArgRegSetStrArrNullgetPrimitiveValue g, ref Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Py.GILState l, ref RhinoDoc m, ref GH_Document n, ref PyObject o, ref Exception p, CodeIDEPythonComponent q, GH_IReader r)
        {
            b = 4;
            c = 459;
            return default;
        }

        /// <summary>
        /// Fills the shared list e from j, then branches on whether the list has items: an empty
        /// list gives a = 407 and one or more items give a = 408. The returned bool is false.
        /// </summary>
        private static bool setPrivateBinPathProbeLifetimeEntry(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool h, ref Exception i, string j, CodeIDEPythonComponent k)
        {
            e = DebugFacilityMessageGetSystemVersion(j);
            var o = e.Count == 0 ? 0 : 1;
            var m = (o * 1) + 407;
            a = m;
            var n = default(bool);
            return n;
        }

        /// <summary>
        /// Sets a to 42 when the runtime list g is empty and to 43 when it holds at least one
        /// entry, so an empty list can take a different path from one with items.
        /// </summary>
        private static void WriteDataActivationArguments(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem h, ref ToolStripMenuItem i, ref List<PyRuntimeInfo>.Enumerator j, ref PyRuntimeInfo k, ref SingleArrayZeros l, CodeIDEPythonComponent m, ToolStripDropDown n)
        {
            var p = g.Count == 0 ? 0 : 1;
            var o = (p * 1) + 42;
            a = o;
        }

        /// <summary>
        /// Sets b to 1 and returns null without reading any of the shared locals.
        /// </summary>
        private static List<string> TrimFreeVTNULL(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            b = 1;
            return default;
        }

        /// <summary>
        /// Disposes the runtime-list enumerator j held in the shared locals, then sets b to 4.
        /// </summary>
        private static void TotalHoursCngAlgorithmID(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem h, ref ToolStripMenuItem i, ref List<PyRuntimeInfo>.Enumerator j, ref PyRuntimeInfo k, ref SingleArrayZeros l, CodeIDEPythonComponent m, ToolStripDropDown n)
        {
            j.Dispose();
            b = 4;
        }

        /// <summary>
        /// Stores a fresh enumerator over g into j and moves on to step 44.
        /// List&lt;T&gt;.Enumerator is a struct, so later steps must call MoveNext on this ref j
        /// itself; a copied value would advance separately and the shared position would not move.
        /// </summary>
        private static void AddEventHandlersetRestrictedMemberAccess(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem h, ref ToolStripMenuItem i, ref List<PyRuntimeInfo>.Enumerator j, ref PyRuntimeInfo k, ref SingleArrayZeros l, CodeIDEPythonComponent m, ToolStripDropDown n)
        {
            var o = g.GetEnumerator();
            j = o;
            a = 44;
        }

        /// <summary>
        /// Resets the shared index ay to 0 before it is used to read ao by position, and moves on
        /// to step 188.
        /// </summary>
        private static List<AppendObjmodel> PutRefDispPropertyPrelinkAll(ref int a, ref int b, ref int c, Exception d, ref List<AppendObjmodel> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            var bd = 0;
            ay = bd;
            a = 188;
            return default;
        }

        /// <summary>
        /// Sets b to 4 and c to 532 and returns null.
        /// </summary>
        private static List<PyRuntimeInfo> CultureTypesDescriptionMetadataSuiteName(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string h, ref string i, ref PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
        {
            b = 4;
            c = 532;
            return default;
        }

        /// <summary>
        /// Copies metadata from entry g of GetMachineStoreForAssemblysetAsUint onto input parameter
        /// f. The entry's Name is used for both Name and NickName. Both indexes must be in range
        /// for their collections, or the indexer throws before any property is copied.
        /// </summary>
        private static void setParametergetDefaultThreadCurrentUICulture(ref int a, ref int b, ref int c, ref List<AppendObjmodel> d, ref List<AppendObjmodel> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref IGH_Param j, ref int k, ref int l, ref Type m, ref IGH_Param n, ref IGH_Param o, ref object p, CodeIDEPythonComponent q)
        {
            ((IGH_InstanceDescription)q.Params.Input[f]).Name = q.GetMachineStoreForAssemblysetAsUint[g].Name;
            ((IGH_InstanceDescription)q.Params.Input[f]).NickName = q.GetMachineStoreForAssemblysetAsUint[g].Name;
            ((IGH_InstanceDescription)q.Params.Input[f]).Description = q.GetMachineStoreForAssemblysetAsUint[g].Description;
            // Access and Optional are set through IGH_Param directly, while the three text
            // properties above go through IGH_InstanceDescription.
            q.Params.Input[f].Access = q.GetMachineStoreForAssemblysetAsUint[g].Access;
            q.Params.Input[f].Optional = q.GetMachineStoreForAssemblysetAsUint[g].IsOptional;
            // Moves on to step 211 once all five properties are copied.
            a = 211;
        }

        /// <summary>
        /// Advances the string enumerator l and branches on the result. When MoveNext returns true,
        /// a = 1 * -3 + 699 = 696. When the list is exhausted, a = 699.
        /// </summary>
        private static List<string> VoidTaskResultAllowMultiple(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            var o = l.MoveNext() == true ? 1 : 0;
            var o1 = (o * -3) + 699;
            a = o1;
            return default;
        }

        /// <summary>
        /// Records the chosen runtime f as a new value on SaveEvidenceBase. A null PythonVersion or
        /// PythonExe becomes an empty string, so the stored value never holds null strings, though
        /// f itself must not be null.
        /// </summary>
        private static void SignalAndWaitGetPrimary(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e, PyRuntimeInfo f)
        {
            e.SaveEvidenceBase = new ArgRegSetStrArrNullgetPrimitiveValue
            {
                PythonVersion = f.PythonVersion ?? string.Empty,
                PythonExe = f.PythonExe ?? string.Empty
            };
            b = 0;
        }

        private static List<AppendObjmodel> HourAsyncDelegate(ref int a, ref int b, ref int c, Exception d, ref List<AppendObjmodel> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Each regex match adds group 1 as the key and groups 2 and 3 as the value.
            // Two matches with the same first group keep the later entry.
            y[ad.Groups[1].Value] = (ad.Groups[2].Value, ad.Groups[3].Value);
            // Advances the index ab into aa. While ab is still below aa.Length the test gives 1,
            // so a = -7 + 87 = 80; once ab reaches the end, a = 87. For example, with aa of length
            // 2, stepping from 0 to 1 yields 80 and from 1 to 2 yields 87.
            var bd = ab + 1;
            ab = bd;
            var be = (ab < aa.Length ? 1 : 0) * -7 + 87;
            a = be;
            return default;
        }

        /// <summary>
        /// Branches on whether a GIL state h has been taken: h non-null gives a = 237, and a null h
        /// gives a = 238.
        /// </summary>
        private static void ResourceLocationSafeLsaReturnBufferHandle(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            var n = h != null ? 0 : 1;
            var m = (n * 1) + 237;
            a = m;
        }

        /// <summary>
        /// Advances the string enumerator i. A successful MoveNext gives a = 1 * -5 + 679 = 674,
        /// and running past the end gives a = 679.
        /// </summary>
        private static List<string> ImporterEventKindgetAsyncWaitHandle(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            var m = i.MoveNext() == true ? 1 : 0;
            var m1 = (m * -5) + 679;
            a = m1;
            return default;
        }

        /// <summary>
        /// Asks the component whether its script folder path exists: yes gives a = 465 and no gives
        /// a = 464. The returned bool is false in both cases.
        /// </summary>
        private static bool AssemblyIsolationByRoamingUserCMSASSEMBLYDEPLOYMENTFLAGINSTALL(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref DllNotFoundExceptionSoapAction h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            var n = m.ScriptFolderPathExist() == true ? 1 : 0;
            var o = (n * 1) + 464;
            a = o;
            return default(bool);
        }

        /// <summary>
        /// Sets b to 5 and c to 372 and returns false.
        /// </summary>
        private static bool getTotalMinutesgetValueCount(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            b = 5;
            c = 372;
            return default;
        }

        /// <summary>
        /// Tests the component's pyRuntimeInfo rather than any parameter. IsNullOrWhiteSpace treats
        /// null, empty and spaces-only paths alike, so those give a = 386, and any other executable
        /// path gives a = 387.
        /// </summary>
        private static string HaveMonthIBindableIterator(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> h, ref Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        {
            var o = string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe) ? 0 : 1;
            var m = (o * 1) + 386;
            a = m;
            return default;
        }

        /// <summary>
        /// Branches on the shared GIL state j: a held state gives a = 195, and a null one gives a =
        /// 196.
        /// </summary>
        private static List<AppendObjmodel> CSharpResourceManager(ref int a, ref int b, ref int c, Exception d, ref List<AppendObjmodel> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            var bf = j != null ? 0 : 1;
            var bd = (bf * 1) + 195;
            a = bd;
            return default;
        }

        /// <summary>
        /// Sets b to 1 and does nothing else with the many shared locals it receives.
        /// </summary>
        private static void CompilerGeneratedAttributeCheckValueReadPermission(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<AppendObjmodel> f, ref List<AppendObjmodel> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            b = 1;
        }

        /// <summary>
        /// The tuple assigns 0 to b before its second element reads m, and then returns m, so the
        /// caller gets the current value of m along with b cleared.
        /// </summary>
        private static string AllDataGetHashToMatch(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            return (b = 0, m).Item2;
        }

        /// <summary>
        /// Sets b to 0 and returns the shared flag f as it stands; the strings g and h and the
        /// comparison e are not read.
        /// </summary>
        private static bool getFullTrustAssembliessetSelfAffectingProcessMgmt(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string h)
        {
            b = 0;
            return f;
        }

        /// <summary>
        /// Sets b to 0 without reading or changing the dictionary e or the strings.
        /// </summary>
        private static void DoubleArrayTypeInfoComUnregisterFunctionAttribute(ref int a, ref int b, ref int c, string d, Dictionary<string, object> e, string f)
        {
            b = 0;
        }

        /// <summary>
        /// Sets the shared flag z to true and moves on to step 85.
        /// </summary>
        private static List<AppendObjmodel> liveSessionListMul(ref int a, ref int b, ref int c, Exception d, ref List<AppendObjmodel> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            var bd = true;
            z = bd;
            a = 85;
            return default;
        }

        /// <summary>
        /// Reads item ay of ao into az, so ay must be within 0 to ao.Count - 1. It then branches on
        /// the dictionary y: when y has entries, bh = 0 and a = 185; when y is empty, bh = -1 and a
        /// = -1 * -1 * 2 + 185 = 187.
        /// </summary>
        private static List<AppendObjmodel> InternalApplicationIdentityHelperTaskStatus(ref int a, ref int b, ref int c, Exception d, ref List<AppendObjmodel> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            var bd = ao[ay];
            az = bd;
            var bh = ((y.Count > 0) == true ? 1 : 0) + -1;
            var be = (bh * -1 * 2) + 185;
            a = be;
            return default;
        }

        private static List<string> RGetEventProviderName(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            b = 3;
            c = 689;
            return default;
        }

        /// <summary>
        /// Sets a to 106 when PinnableBufferCacheKeyDerivationFunction is null and to 107
        /// otherwise.
        /// </summary>
        private static List<AppendObjmodel> UtcNowAptca(ref int a, ref int b, ref int c, Exception d, ref List<AppendObjmodel> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            var bf = GetRegistrableTypesInAssemblygetConfiguredGuid.PinnableBufferCacheKeyDerivationFunction == null ? 0 : 1;
            var bd = (bf * 1) + 106;
            a = bd;
            return default;
        }

        /// <summary>
        /// Passes the component's own EnumerableTypeInfosetTwoDigitYearMax value to
        /// RaiseOnDeserializingEventProcessorArchitectureINTEL, then sets b to 4 and c to 461. The
        /// reader r is not used in this step.
        /// </summary>
        private static bool TrimCheckTypeSpec(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref ArgRegSetStrArrNullgetPrimitiveValue g, ref Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Py.GILState l, ref RhinoDoc m, ref GH_Document n, ref PyObject o, ref Exception p, CodeIDEPythonComponent q, GH_IReader r)
        {
            q.RaiseOnDeserializingEventProcessorArchitectureINTEL(q.EnumerableTypeInfosetTwoDigitYearMax);
            b = 4;
            c = 461;
            return default;
        }

        /// <summary>
        /// Picks one runtime from e: each item is projected, filtered by d's predicate, sorted by a
        /// key, projected again, and the first result is taken. The query is lazy until
        /// FirstOrDefault runs, and OrderBy has to sort every filtered item before the first can be
        /// returned. If the filter removes all items, or e is empty, the result is null.
        /// </summary>
        private static setActivityOptionsNullReferenceExceptionOnAV setKeyASSEMBLYFLAGSSAFEREFLECTION(ref int a, ref int b, ref int c, ref CustomAttributeFormatExceptionsetDemanded d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo h, ref PyRuntimeInfo i, ref DefaultInterpolatedStringHandler j, ref string k, ref DefaultInterpolatedStringHandler l, ArgRegSetStrArrNullgetPrimitiveValue m, CodeIDEPythonComponent n)
        {
            var o = e
                .Select(IActivationFactoryGenerateAssemblyEvidence.MarkLabelStrongNameKeyDelete.GREGORIANARABICIEntryPointEntry)
                .Where(d.ASSEMBLYFLAGSINITIALIZEDSetByte)
                .OrderBy(IActivationFactoryGenerateAssemblyEvidence.MarkLabelStrongNameKeyDelete.SetBaseTypeConstraintLdsflda)
                .Select(IActivationFactoryGenerateAssemblyEvidence.MarkLabelStrongNameKeyDelete.getShadowCopyDirectoriessetNaNSymbol)
                .FirstOrDefault();
            // The chosen runtime is kept in i so later steps can read it. A null result gives a =
            // 545 and a found runtime gives a = 544; the method itself returns null.
            i = o;
            var x = i != null ? 0 : 1;
            var p = (x * 1) + 544;
            a = p;
            return default;
        }
    }
}
