using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;

using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Text;


using System.Threading.Tasks;

using System.Text.RegularExpressions;

using Rhino.FileIO;
using Rhino.Geometry;
using Rhino.Geometry.Collections;
using Rhino.DocObjects;

using Python.Runtime;

using GH_IO;
using GH_IO.Serialization;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry.Intersect;
using Rhino.Runtime;


namespace GhostWriter;

public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
    // Security: the steps of this copy's component methods (they name members and types that no file
    // declares) and its PyRuntimeInfo part (a repeat of the kept one in
    // src/CodeIDEPythonComponent.PyRuntimeInfo.cs) are not built.
#if REPEATS_LEFT_OUT
    private static void DispatchLayoutKind(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem h, ref ToolStripMenuItem i, ref List<PyRuntimeInfo>.Enumerator j, ref PyRuntimeInfo k, ref AssignDelegateEscapedCodeBase l, CodeIDEPythonComponent m, ToolStripDropDown n)
    {
        // The runtime-list enumerator is disposed before leaving, so no enumeration stays open
        // when the menu building ends.
        j.Dispose();
        b = 5;
    }

    private static bool setOutputEncodinggetNamedArguments(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, IGH_PreviewArgs e)
    {
        // The preview result comes from TwoPathsMaxPrimeArrayLength, which is given the stored
        // getServicePackMajorgetClsid value and the preview arguments.
        bool f = d.TwoPathsMaxPrimeArrayLength(d.getServicePackMajorgetClsid, e);
        b = 0;
        return f;
    }

    private static bool DelayPromiseAccessControlType(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool h, ref Exception i, string j, CodeIDEPythonComponent k)
    {
        // The string is written onto the component, and true is returned to signal success.
        k.CreateFileBasedResourceManagerDebug = j;
        bool l = true;
        b = 0;
        return l;
    }

    private static bool getStringSectionGetPropertyProps(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string h)
    {

        a = 785;
        bool i = default;
        return i;
    }

    private static Task ParseCombiningCharacterscFuncs(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
    {

        // The next step depends on whether GetVarDescLaunchMail has been assigned yet.
        a = GetVarDescLaunchMail is null ? 529 : 528;
        Task i = default;
        return i;
    }

    private static void SafeArrayRankMismatchExceptiongetContinuationOptions(ref int a, ref int b, ref int c, string d, Dictionary<string, object> e, string f)
    {
        // The dictionary indexer overwrites an existing key instead of throwing, so a repeated
        // name keeps only the latest value.
        e[f] = d;
        b = 0;
    }

    private static string DigitSetCompressedStack(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
    {
        string m = k;
        b = 0;
        return m;
    }

    private static List< FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute > AssertionManifestEtw(ref int a, ref int b, ref int c, Exception d, ref List< FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute > e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string,(string,string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string,(string,string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
    {
        // The null test is made through dynamic, so any user-defined equality on av's run-time
        // type takes part in the comparison.
        a = (dynamic)av == null ? 180 : 162;
        List< FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute > bd = default;
        return bd;
    }

    private static string GetExceptionCodeGetOwner(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
    {

        b = 0;
        return null;
    }

    private static void ExceptionHandlingClauseOptionsGetObjectData(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
    {
        // Clipboard.SetText throws on a null or empty string, and it needs the calling thread to
        // be in single-threaded apartment mode, as the Windows Forms UI thread is.
        Clipboard.SetText(d.ScriptCode);
        b = 0;
    }

    private static string getExceptiongetAvailableWaitHandle(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
    {
        // The enumerator's current item must be a ProcessModule, otherwise this cast throws
        // InvalidCastException. A module without a file name sends control down the other branch.
        string p = ((System.Diagnostics.ProcessModule) h.Current).FileName;
        i = p;
        a = string.IsNullOrEmpty(i) ? 671 : 665;
        string q = default;
        return q;
    }

    private static List< FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute > getDoNotAddrOfCspParentWindowHandlegetFieldNames(ref int a, ref int b, ref int c, Exception d, ref List< FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute > e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string,(string,string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string,(string,string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
    {
        List< FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute > bd = e;
        b = 0;
        return bd;
    }

    private static string STORECATEGORYModuleResolveEventHandler(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDEPythonComponent f)
    {
        string j = f.IsFromThisProcessSyncSortedList;
        char[] k = new char[] {};
        object g = k;
        d = g;
        // Branches on whether IsFromThisProcessSyncSortedList differs from a string built from an
        // empty char array. The same array is also handed back through d.
        a = j != new string(k) ? 14 : 15;
        string i = default;
        return i;
    }

    private static List<string> LcidLastSubNodeType(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
    {

        b = 4;
        c = 736;
        List<string> o = default;
        return o;
    }

    private static string DarkCyanModuleResolveEventHandler(ref int a, ref int b, ref int c, ref object d, ref string e)
    {
        char[] g = new char[] {};
        object f = g;
        d = f;
        string h = new string(g);
        b = 0;
        return h;
    }

    private static List<string> InsertTimerQueueTimer(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
    {
        List<string> m = new List<string>();
        e = m;
        // The platform check is stored for later steps. The result list is created empty first, so
        // callers receive an empty list rather than null when nothing is found.
        bool n = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
        f = n;
        // A blank or whitespace-only path skips the directory probe entirely.
        a = string.IsNullOrWhiteSpace(l) ? 688 : 689;
        List<string> p = default;
        return p;
    }

    private static List<string> CalendarDataUCOMIReflect(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
    {
        List<string> o = g;
        b = 0;
        return o;
    }

    private static void PayloadNamesFileMuiMapping(ref int a, ref int b, ref int c, Exception d, ref object e, ref List< FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute > f, ref List< FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute > g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
    {

        // The counter y starts at zero before the step that loops over the results.
        int ak = 0;
        y = ak;
        a = 247;
    }

    private static PyRuntimeInfo EnumAppPathIgnore(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
    {

        // The DLL path is recorded on the runtime info before branching, so both paths see it set.
        l.PythonDllPath = n;
        // r alone picks the next step.
        a = r ? 757 : 758;
        PyRuntimeInfo u = default;
        return u;
    }

    private static void LocalsetAllowUnassigned(ref int a, ref int b, ref int c, Exception d, ref object e, ref List< FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute > f, ref List< FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute > g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
    {
        a = 264;
    }

    private static bool typekindEnumParams(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string h)
    {

        bool i = false;
        b = 0;
        return i;
    }

    private static string AllocCoTaskMemReflectionTypeInfo(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref IntPtr g, ref string h, ref string i, ref object j, ref string k)
    {
        // A zero handle is treated as failure and picks its own next step, so no caller goes on to
        // use a null pointer.
        g = DecoderExceptionFallbackBufferRegistryHive(f);
        a = g == IntPtr.Zero ? 596 : 588;
        string l = default;
        return l;
    }

    private static PyRuntimeInfo IsBackgroundDateTimeRawInfo(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
    {

        // The finished runtime info is copied to the output slot j. The method's own return value
        // is a default.
        j = l;
        b = 4;
        c = 760;
        PyRuntimeInfo t = default;
        return t;
    }

    private static List<string> IsOverloadedgetReturnXmlElementName(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
    {

        // Only an existing directory leads on to the scan step. A missing one takes the other
        // branch instead of throwing.
        a = Directory.Exists(l) ? 701 : 700;
        List<string> m = default;
        return m;
    }

    private static bool setStripAfterObfuscationInterrupt(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
    {
        string x = string.Empty;
        t = x;
        // The accumulator string is reset to empty before use. The next step depends on whether
        // the enumerator has another element.
        StreamTokenReaderDescriptionMetadataEntry(g, t);
        a = m.MoveNext() ? 322 : 349;
        bool y = default;
        return y;
    }

    private static void getSettingsDynamicTypeUsage(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, GH_Document e)
    {
        // The static field is filled before AddedToDocument runs, so code reached from that call
        // already sees the value.
        MaxCharCountIsSemiWeakKey = d.getVolumeLabelGetEnumName();
        d.AddedToDocument(e);
        b = 0;
    }

    private static string getIsErrorCompressedStackRunData(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
    {
        // Same cast as the other module walk: the current item must be a ProcessModule. An empty
        // file name picks a different next step.
        string m = ((System.Diagnostics.ProcessModule) h.Current).FileName;
        i = m;
        a = string.IsNullOrEmpty(i) ? 608 : 606;
        string n = default;
        return n;
    }

    private static List< FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute > SetBufferSizecbSizeInstance(ref int a, ref int b, ref int c, Exception d, ref List< FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute > e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string,(string,string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string,(string,string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
    {
        // ay must be a valid index into ao, or the list indexer throws
        // ArgumentOutOfRangeException. The branch that follows depends only on whether y holds any
        // entries.
        string bd = ao[ay];
        az = bd;
        a = y.Count > 0 ? 187 : 189;
        List< FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute > be = default;
        return be;
    }

    private static void IsEqualOrSupersetOfMainAssembly(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref PyModule j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o)
    {

        b = 0;
    }

    private static void PopipopiLockRegion(ref int a, ref int b, ref int c, Exception d, ref object e, ref List< FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute > f, ref List< FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute > g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
    {
        b = 5;
        c = 276;
    }

    private static GH_Exposure getProductNlsVersionInfoEx(ref int a, ref int b, ref int c)
    {

        // Tertiary exposure places the component in the third group of its toolbar panel.
        GH_Exposure d = GH_Exposure.tertiary;
        b = 0;
        return d;
    }

    private static bool SequencePointCountGetCustomProperty(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref BoundingBox i, ref object j, ref bool k, ref BoundingBox l, CodeIDEPythonComponent m)
    {

        // Invoke calls the Python object with no arguments. A Python-side error comes back as a
        // PythonException, and the result is kept in g for the next step.
        PyObject n = e.Invoke();
        g = n;
        a = 405;
        bool o = default;
        return o;
    }

    private static Task TYPEFLAGFAGGREGATABLEGetEnumNames(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
    {

        // The stored task is returned through g, while the method itself returns a default task.
        // Callers must read g.
        Task i = GetVarDescLaunchMail;
        g = i;
        b = 4;
        c = 534;
        Task j = default;
        return j;
    }

    private static bool setActorRightAltPressed(ref int a, ref int b, ref int c, ref object d, ref Match e, ref Version f, string g)
    {
        bool h = false;
        b = 0;
        return h;
    }

    private static string ReadOnlyDictionaryKeyEnumeratorgetVersionAdded(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref IntPtr g, ref string h, ref string i, ref object j, ref string k)
    {
        b = 0;
        return null;
    }

    private static void TypeIdentifierAttributegetContextProperties(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
    {

        // The message enumerator is disposed before control passes on, so the reported-message
        // loop always ends with a released enumerator.
        e.Dispose();
        b = 2;
    }

    private static void EBCDICCodePageEnumCategoryInstances(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem h, ref ToolStripMenuItem i, ref List<PyRuntimeInfo>.Enumerator j, ref PyRuntimeInfo k, ref AssignDelegateEscapedCodeBase l, CodeIDEPythonComponent m, ToolStripDropDown n)
    {
        a = 48;
    }

    private static List< FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute > InteropXmlElementEntrySystemThreadingTasksFutureDebugView(ref int a, ref int b, ref int c, Exception d, ref List< FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute > e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string,(string,string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string,(string,string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
    {
        // Goes through a cached dynamic call site, so the member lookup on o happens at run time.
        // Lookup failures surface only there.
        object bd = lptcompgetCanRead.getTypeFormatAddYears.Target(lptcompgetCanRead.getTypeFormatAddYears, o);
        ap = bd;
        // The next step depends on whether that call site has been created yet.
        a = lptcompgetCanRead.SetGenericParameterAttributesGetAssembly is null ? 110 : 111;
        List< FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute > be = default;
        return be;
    }


    public partial class PyRuntimeInfo
    {
        private static void ByteLengthTokenStatistics(ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
        {
            // Stores e directly on the runtime info, with no check for null.
            d.GetDeclaredEventsetCalendarWeekRule = e;
            b = 0;
        }

        private static bool NoThrowOnInvalidTimegetTrackResurrection(ref int a, ref int b, ref int c, PyRuntimeInfo d)
        {
            // Reads a flag stored on the runtime info without changing it.
            bool e = d.RegistryHiveTimerHolder;
            b = 0;
            return e;
        }
    }
#endif

    private sealed partial class RemoveAceIsFamilyAndAssembly : GHVScodeCSComponentAttribute
    {
        private static void BinaryAssemblyGetArrayMethodToken(ref int a, ref int b, ref int c, Exception d, RemoveAceIsFamilyAndAssembly e, GH_Canvas f, Graphics g, GH_CanvasChannel h)
        {

            // Bounds is restored to the plain laid-out rectangle before the next step.
            e.Bounds = e.PreferredBitgetActivationArguments;
            a = 3;
        }

        private static void getPathsAssemblyMetadataAttribute(ref int a, ref int b, ref int c, Exception d, RemoveAceIsFamilyAndAssembly e, GH_Canvas f, Graphics g, GH_CanvasChannel h)
        {

            // Rendering draws with whatever rectangle Bounds holds at this moment, so the Bounds
            // assignments around it decide which area is painted.
            e.Render(f, g, h);
            b = 9;
            c = 5;
        }

        private static void RemUnPath(ref int a, ref int b, ref int c, Exception d, RemoveAceIsFamilyAndAssembly e, GH_Canvas f, Graphics g, GH_CanvasChannel h)
        {
            b = 0;
        }

        private static void getSourceNameGetAnonymous(ref int a, ref int b, ref int c, Exception d, RemoveAceIsFamilyAndAssembly e, GH_Canvas f, Graphics g, GH_CanvasChannel h)
        {
 

            // Bounds is switched to the enlarged rectangle computed during layout. The shared
            // state values written below choose what runs next.
            e.Bounds = e.EventDatagetIsBrowserSave;
            b = 7;
        }

        private static void RuntimeTypeError(ref int a, ref int b, ref int c, RemoveAceIsFamilyAndAssembly d)
        {

            // Layout must run first, because it recomputes Bounds. The two rectangles saved below
            // are copies of that fresh result, so calling Layout after them would leave them
            // stale.
            d.Layout();
            // The un-enlarged bounds are kept so rendering can switch Bounds back to the laid-out
            // size and then to the enlarged one.
            d.PreferredBitgetActivationArguments = d.Bounds;
            // The bottom edge is pushed down by MarshalDirectiveExceptionInterrupt while the left,
            // top and right edges stay put. With laid-out bounds of (10, 20, 110, 80) and an
            // extension of 40, the result is (10, 20, 110, 120). This is the enlarged on-canvas
            // area for the node.
            d.EventDatagetIsBrowserSave = RectangleF.FromLTRB(d.PreferredBitgetActivationArguments.Left, d.PreferredBitgetActivationArguments.Top, d.PreferredBitgetActivationArguments.Right, d.PreferredBitgetActivationArguments.Bottom + MarshalDirectiveExceptionInterrupt);
            // Bounds is left at the enlarged rectangle once layout ends, so the enlarged size is
            // what the canvas sees after this step.
            d.Bounds = d.EventDatagetIsBrowserSave;
            b = 0;
        }

        /// <summary>
        /// The static constructor runs once per application domain, before the first use of this
        /// type.
        /// </summary>
        static RemoveAceIsFamilyAndAssembly() => opOnesComplementsetFirstPermissionThatFailed();
    }
}
