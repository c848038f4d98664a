/*
 * Holds static step methods of CodeIDEPythonComponent, each doing one small piece of a larger
 * routine. Each step takes that routine's locals by reference, so whatever it stores stays visible
 * to later steps. Most steps end by writing an integer code into a, often picking one of two
 * values through a null check, a loop-bound comparison or a type test. Other steps write fixed
 * codes into b and sometimes c, and for many steps these codes are the only result. The work spans
 * the embedded Python runtime (taking the GIL, importing a module, converting Python objects to
 * managed values), Grasshopper inputs and parameters, and splitting text into lines, with some
 * state kept in component fields such as pythonReadyThisSolve.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.Linq;
using Rhino.Geometry;
using System.Drawing.Drawing2D;
using Grasshopper.Kernel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Collections;
using GhostWriter.src;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
    /// <summary>
    /// Converts the Python object g to a managed BoundingBox through pythonnet's AsManagedObject,
    /// stores the result in h, and sets a to 430 when the result really is a BoundingBox or to 431
    /// otherwise. The return value is always the default false, so only h and a carry the outcome.
    /// </summary>
    private static bool setTargetTypeNameNOTIFCONVERTWARNING(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object h, ref Rhino.Geometry.BoundingBox i, ref object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m)
    {
        object mixedFormatName = g.AsManagedObject(typeof(BoundingBox));
        h = mixedFormatName;
        a = h is Rhino.Geometry.BoundingBox ? 430 : 431;
        return default;
    }

    /// <summary>
    /// Indexes the Python tuple ac at position ae and keeps the item in af for later steps, then
    /// sets a to 279. The tuple is cast to PyObject so that pythonnet's general indexer is used,
    /// and an out-of-range ae raises from that indexer rather than here.
    /// </summary>
    private static void ResolveAsmEventsetRootCodeGroup(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
    {
        var stillCalcDebugFollowup = ((Python.Runtime.PyObject)ac)[ae];
        af = stillCalcDebugFollowup;
        a = 279;
    }

    /// <summary>
    /// Splits the text e into cleaned entries and returns them as a list, setting b to 0. Each
    /// entry is trimmed, entries that are empty or only whitespace are dropped, and entries that
    /// begin with a hash followed by a space are treated as comments and removed.
    /// </summary>
    private static System.Collections.Generic.List<string> CommandUtils(ref int a, ref int b, ref int c, ref object d, string e)
    {
        string gadgetName = e;
        // The two-character separator is built from character codes at run time, so it does not
        // appear as a literal in the source.
        char[] firstSeparator = new char[] { (char)('Y' ^ 'T'), (char)('\u007f' ^ 'u') };
        char[] secondSeparator = new char[] { (char)('c' ^ 'i') };
        // The single-character array is also stored in d, so the caller keeps a reference to it
        // after this step returns.
        d = secondSeparator;
        // The pair is listed before the single character, so String.Split takes the pair as one
        // separator at any position where both could match.
        string[] thisAssemblyLocation = new string[] { new string(firstSeparator), new string(secondSeparator) };
        // For example, a part "  x  " becomes "x" and a part "# note" is removed, but "#note" is
        // kept because the filter needs the space after the hash. StringSplitOptions.None keeps
        // empty pieces at first, and the whitespace filter then drops them.
        List<string> udtFlmKmidDummyIdent = gadgetName.Split(thisAssemblyLocation, StringSplitOptions.None).Select(o => o.Trim()).Where(e => !string.IsNullOrWhiteSpace(e)).Where(w => !w.StartsWith(new string(new char[] { '#', ' ' }))).ToList();
        b = 0;
        return udtFlmKmidDummyIdent;
    }

    /// <summary>
    /// Advances the index m and sets a to 655 while m is still inside l, or to 676 once the array
    /// is used up, which gives the test of an index-based loop over l.
    /// </summary>
    private static string ThrowOnUnmappableCharDisabledFlushFinalBlock(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
    {
        {
            // The increment happens before the bound test, so the caller must start m one below
            // the first index it wants visited. For example, m = -1 with l.Length 2 gives 0 and
            // then 1 (both select 655), and then 2, which selects 676.
            var pendingTrue = m + 1;
            m = pendingTrue;
        }
        a = m < l.Length ? 655 : 676;
        return default;
    }

    /// <summary>
    /// Adds the string l to the list e and returns the same list, so the caller's list and the
    /// return value are one object. It sets b to 0.
    /// </summary>
    private static System.Collections.Generic.List<string> MethodImplAttributesgetManagedThreadId(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l)
    {
        e.Add(l);
        b = 0;
        return e;
    }

    /// <summary>
    /// Disposes the IDisposable held in x and sets b to 3. It always returns null, so callers that
    /// use this step get their list through the ref arguments and not through the result.
    /// </summary>
    private static System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> MetadataSectionDependentOSDataDispose(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
    {
        x.Dispose();
        b = 3;
        return default;
    }

    /// <summary>
    /// Clears e and then tests it for null. Because null was stored just before the test, a always
    /// receives 426 on this path.
    /// </summary>
    private static bool StelemRDefineSafeArray(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object h, ref Rhino.Geometry.BoundingBox i, ref object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m)
    {
        Python.Runtime.PyObject boundsPyObject = null;
        e = boundsPyObject;
        a = e == null ? 426 : 427;
        return default;
    }

    /// <summary>
    /// Disposes the List&lt;string&gt; enumerator j through its ref, so the caller's enumerator
    /// itself is disposed and not a copy of it. It then sets b to 4.
    /// </summary>
    private static string setOwnerCategoryMembershipSection(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
    {
        j.Dispose();
        b = 4;
        return default;
    }

    /// <summary>
    /// Copies n into m, sets b to 4 and c to 705, and returns null.
    /// </summary>
    private static string EnumInstallerDeploymentPropertiesSafeHandle(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref System.IDisposable o)
    {
        m = n;
        b = 4;
        c = 705;
        return default;
    }

    /// <summary>
    /// Reads the current item of the non-generic enumerator aw into ax. The caller must have called
    /// MoveNext with a true result first, because otherwise the value of Current is undefined. It
    /// then sets a to 168 when the static MethodNameDefineDynamicAssembly member of
    /// getIsSingleByteCheckId is null, or to 169 otherwise.
    /// </summary>
    private static System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> ServerFaultremoveReflectionOnlyNamespaceResolve(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
    {
        var header = aw.Current;
        ax = header;
        a = CodeIDEPythonComponent.getIsSingleByteCheckId.MethodNameDefineDynamicAssembly == null ? 168 : 169;
        return default;
    }

    /// <summary>
    /// Only sets b to 4 and returns false, and leaves every other argument untouched.
    /// </summary>
    private static bool GetFileColumnNumberWalkFreeListResult(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
    {
        b = 4;
        return default;
    }

    /// <summary>
    /// Returns false and sets b to 0, with no other argument changed.
    /// </summary>
    private static bool EnumSubcategoriesMCMWrapperDictionary(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.src.DSACspObjectIOException.BgeUnSystemDefinedImpl h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
    {
        bool layoutMode = false;
        b = 0;
        return layoutMode;
    }

    /// <summary>
    /// Increments the parameter index i and sets a to 250 while i is still below the count of the
    /// component's XmlTypeNameFileSystemEnumerableFactory collection, or to 262 once every entry is
    /// done. For example, with a count of 3 and i at 2, i becomes 3 and selects 262.
    /// </summary>
    private static void EventDataAttributeIidParameterIndex(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
    {
        {
            var input = i + 1;
            i = input;
        }
        a = i < ai.XmlTypeNameFileSystemEnumerableFactory.Count ? 250 : 262;
    }

    /// <summary>
    /// Sets b to 5 and c to 639 and returns null, with no other effect.
    /// </summary>
    private static string setPositionStrongNameErrorInfo(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref System.IDisposable l)
    {
        b = 5;
        c = 639;
        return default;
    }

    /// <summary>
    /// Sets b to 0 and nothing else.
    /// </summary>
    private static void DefineGlobalMethodIsLowSurrogate(ref int a, ref int b, ref int c)
    {
        b = 0;
    }

    /// <summary>
    /// Imports a Python module and keeps it in i, then picks a from a static null check. Py.Import
    /// needs the Python GIL to be held, so this step has to run while an earlier step holds it.
    /// </summary>
    private static void bodyWithEverythingsetApplicationName(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object h, ref object i, ref Python.Runtime.PyModule j, ref Rhino.RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref Python.Runtime.PyObject m, ref System.Exception n, CodeIDEPythonComponent o)
    {
        // The module name is built at run time from three character codes, and the char array is
        // also kept in h.
        char[] moduleName = new char[] { (char)(219u ^ 168u), (char)(43u ^ 82u), (char)(224u ^ 147u) };
        h = moduleName;
        // Py.Import raises a PythonException when the module cannot be found, so the null check
        // below runs only after a successful import.
        var imported = i = Python.Runtime.Py.Import(new string(moduleName));
        // A null GetDirectoryNameSAKA member on CreateManifestsetCancel selects 488, and any other
        // value selects 489.
        a = CodeIDEPythonComponent.CreateManifestsetCancel.GetDirectoryNameSAKA == null ? 488 : 489;
    }

    /// <summary>
    /// Creates an empty string list in ao for later steps to fill. It sets a to 103 when the static
    /// getHandlegetPayload member of getIsSingleByteCheckId is null, or to 104 otherwise.
    /// </summary>
    private static System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> ArglistTransact(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
    {
        System.Collections.Generic.List<string> cacheDate = new System.Collections.Generic.List<string>();
        ao = cacheDate;
        a = CodeIDEPythonComponent.getIsSingleByteCheckId.getHandlegetPayload == null ? 103 : 104;
        return default;
    }

    /// <summary>
    /// Sets b to 0 and nothing else.
    /// </summary>
    private static void GetRuntimeFieldsExtraInfo(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
    {
        b = 0;
    }

    /// <summary>
    /// Takes the monitor lock on e with the lockTaken pattern, so f turns true only once the lock
    /// is really held. A later release can test f and avoid calling Exit on a lock that was never
    /// acquired. It then sets a to 547 if the pythonnet engine is already initialized, or to 549 if
    /// it is not.
    /// </summary>
    private static System.Threading.Tasks.Task AsyncCausalityStatussetPositiveSign(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent h)
    {
        System.Threading.Monitor.Enter(e, ref f);
        a = Python.Runtime.PythonEngine.IsInitialized ? 547 : 549;
        return default;
    }

    /// <summary>
    /// Branches on the pythonReadyThisSolve field, which SEPAmTHAI sets to true. If it is true, a
    /// becomes 249, and if it is false, a becomes 248.
    /// </summary>
    private static void ExceptionSEPDate(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
    {
        a = pythonReadyThisSolve ? 249 : 248;
    }

    /// <summary>
    /// Passes the string f to the component's OpenDelegateOnlyMacCodePage method, then sets b to 0.
    /// </summary>
    private static void IEnumSTOREDEPLOYMENTMETADATAPROPERTYgetChannelScheme(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
    {
        g.OpenDelegateOnlyMacCodePage(f);
        b = 0;
    }

    /// <summary>
    /// Sets b to 6 and c to 669 and returns null.
    /// </summary>
    private static string GetRootSectionEntryFullName(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
    {
        b = 6;
        c = 669;
        return default;
    }

    /// <summary>
    /// Reads the input at index j from the Grasshopper data access aj into k. It then sets a to 253
    /// when the value is an IGH_Goo wrapper that still needs unwrapping, or to 254 otherwise.
    /// </summary>
    private static void AccessControlModificationBoolean(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
    {
        // k is reset to null first so that a value from an earlier index cannot survive into this
        // test. A null k fails the IGH_Goo test and selects 254.
        object managedBounds = null;
        k = managedBounds;
        // The bool result of GetData is ignored, so the type test below is the only check on what
        // was read.
        aj.GetData<object>(j, ref k);
        a = k is Grasshopper.Kernel.Types.IGH_Goo ? 253 : 254;
    }

    /// <summary>
    /// Stores d in the component's DarkMagentaAppDomainPauseManager field, takes the value from
    /// DecryptLUIDANDATTRIBUTES into f, and compares f with ControlThreadTargetedPatchBand. An
    /// exact ordinal, case-sensitive match selects 420, and any difference selects 421.
    /// </summary>
    private static void IReferenceArraygetAsDispatch(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
    {
        g.DarkMagentaAppDomainPauseManager = d;
        f = g.DecryptLUIDANDATTRIBUTES();
        a = string.Equals(f, g.ControlThreadTargetedPatchBand, StringComparison.Ordinal) ? 420 : 421;
    }

    /// <summary>
    /// Removes the component's last input parameter, then sets a to 199 while more inputs remain
    /// than entries in d, or to 201 once the counts match or fewer remain. For example, with 5
    /// inputs and 3 entries in d, one removal leaves 4 and selects 199, and a second removal leaves
    /// 3 and selects 201.
    /// </summary>
    private static void GetDrivesgetActivityOptions(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> d, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref int f, ref int g, ref System.Type h, ref Grasshopper.Kernel.IGH_Param i, ref Grasshopper.Kernel.IGH_Param j, ref int k, ref int l, ref System.Type m, ref Grasshopper.Kernel.IGH_Param n, ref Grasshopper.Kernel.IGH_Param o, ref object p, CodeIDEPythonComponent q)
    {
        // Index Count - 1 is the last input, so at least one input must exist, because an empty
        // list gives index -1. Passing true to UnregisterInputParameter also isolates the removed
        // parameter from its sources.
        q.Params.UnregisterInputParameter(q.Params.Input[q.Params.Input.Count - 1], true);
        a = q.Params.Input.Count > d.Count ? 199 : 201;
    }

    /// <summary>
    /// Reports whether the PythonVersion of the component's current runtime record matches the one
    /// in e, ignoring case, for example "3.9" against "3.9". The compare is ordinal, and two null
    /// versions count as equal. It sets b to 0.
    /// </summary>
    private static bool TransactLdlocaS(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, CodeIDEPythonComponent.PyRuntimeInfo e)
    {
        bool sameVersion = string.Equals(d.ToUnixTimeMillisecondsIIDIEnumSTOREDEPLOYMENTMETADATAPROPERTY.PythonVersion, e.PythonVersion, StringComparison.OrdinalIgnoreCase);
        b = 0;
        return sameVersion;
    }

    /// <summary>
    /// Takes the Python GIL and stores the returned state in h, then sets a to 235 (0xEB). The
    /// GILState must be disposed later to release the lock, so h has to stay alive until a later
    /// step disposes it.
    /// </summary>
    private static void getEnvoySinksitem(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState h, ref System.Exception i, ref System.Exception j, ref string k, CodeIDEPythonComponent l)
    {
        Python.Runtime.Py.GILState sedi = Python.Runtime.Py.GIL();
        h = sedi;
        a = 0x00eb;
    }

    /// <summary>
    /// Prepares a search over candidate runtimes. It records in e whether the process runs on
    /// Windows, puts a new empty PyRuntimeInfo list in f, and puts an enumerator over the list from
    /// DeclaredOnlyTypeName in g, then sets a to 582 (0x246). It returns null, so the list reaches
    /// the caller only through f.
    /// </summary>
    private static System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> AllowParenthesesMuiResourceTypeIdIntStringIds(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref System.Collections.Generic.List<string>.Enumerator g, ref string h, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
    {
        e = System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows);
        List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes = new List<CodeIDEPythonComponent.PyRuntimeInfo>();
        f = runtimes;
        List<string>.Enumerator enumerator = l.DeclaredOnlyTypeName().GetEnumerator();
        g = enumerator;
        a = 0x0246;
        return default;
    }

    /// <summary>
    /// Copies the PythonExe path of the pyRuntimeInfo field into the pyExePath field and sets b to
    /// 0. pyRuntimeInfo must already be set, because a null record throws here.
    /// </summary>
    private static void SetActorAsReferenceWhenCopyingClaimsIdentityCheckId(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.PoprefpopipopigetUsageAllowed d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
    {
        pyExePath = pyRuntimeInfo.PythonExe;
        b = 0;
    }

    /// <summary>
    /// Sets a to 454 when f holds a Python object or to 455 when it is null, and returns false. The
    /// cast to object makes the test a plain reference check, so no equality operator defined on
    /// PyObject is involved.
    /// </summary>
    private static bool IsNetFxTimeSpanLegacyFormatModeSystemThreadingTasksTaskSchedulerDebugView(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool h, CodeIDEPythonComponent i, Python.Runtime.PyObject j, Grasshopper.Kernel.IGH_PreviewArgs k)
    {
        a = (object)f != null ? 454 : 455;
        return default;
    }

    /// <summary>
    /// Sets the flag h to true, b to 4 and c to 459, and returns false.
    /// </summary>
    private static bool CustomAttributeEncodedArgumentVTR(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool h, CodeIDEPythonComponent i, Python.Runtime.PyObject j, Grasshopper.Kernel.IGH_PreviewArgs k)
    {
        h = true;
        b = 4;
        c = 459;
        return default;
    }

    /// <summary>
    /// Sets a to 131 when the static DynamicILInfogetResources member of getIsSingleByteCheckId is
    /// null, or to 132 otherwise, and returns null.
    /// </summary>
    private static System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> IsBitOperatingSystemISerializable(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
    {
        a = CodeIDEPythonComponent.getIsSingleByteCheckId.DynamicILInfogetResources == null ? 131 : 132;
        return default;
    }

    /// <summary>
    /// Performs the bound test of an index loop over aa. It selects 80 while ab is still a valid
    /// index and 87 once ab reaches aa.Length, and the caller is the one that advances ab.
    /// </summary>
    private static System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> GuidParseThrowStyleSByteEnumEqualityComparer(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
    {
        a = ab < aa.Length ? 80 : 87;
        return default;
    }

    /// <summary>
    /// Selects 12 when the component's EntryPointNotFoundExceptionHostProtectionPermission text
    /// differs from the string built from a zero-length char array, or 13 when the two are equal.
    /// The array is also kept in d.
    /// </summary>
    private static string getRequestingAssemblygetFilter(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
    {
        string stringVersion = e.EntryPointNotFoundExceptionHostProtectionPermission;
        char[] empty = new char[] { };
        d = empty;
        a = stringVersion != new string(empty) ? 12 : 13;
        return default;
    }

    /// <summary>
    /// Returns the dictionary passed in d as the same object without copying it, and sets b to 0.
    /// </summary>
    private static System.Collections.Generic.Dictionary<string, object> UnauthorizedAccessRegistryNoWriteGetProgIdForType(ref int a, ref int b, ref int c, ref System.Collections.Generic.Dictionary<string, object> d, ref object e)
    {
        System.Collections.Generic.Dictionary<string, object> Registry = d;
        b = 0;
        return Registry;
    }

    /// <summary>
    /// Marks Python as ready for the current solve by setting pythonReadyThisSolve, which
    /// ExceptionSEPDate later reads to choose 249. It then sets a to 234 when callbackModifier is
    /// null, or to 233 when it is set.
    /// </summary>
    private static void SEPAmTHAI(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState h, ref System.Exception i, ref System.Exception j, ref string k, CodeIDEPythonComponent l)
    {
        pythonReadyThisSolve = true;
        a = callbackModifier == null ? 234 : 233;
    }
}
}
