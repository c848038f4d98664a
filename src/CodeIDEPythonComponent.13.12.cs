/*
 * Static helpers for a Grasshopper component that runs Python through pythonnet. Each helper takes
 * its working state as ref parameters and does at most one small action, such as reading a dynamic
 * member, checking a parameter's access mode, calling a Python object, disposing a Python object
 * or splitting text. It then writes an integer into a, or constants into b and c. Most of these
 * integers come from a condition turned into 0 or 1, then scaled and offset, so the condition
 * picks one of two nearby values. Non-void helpers return default, except one that hands back the
 * list it was given, so callers must read results through the ref arguments.
 */
using GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash;
using Grasshopper.Kernel;
using Python.Runtime;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace GhostWriter;

public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Calls the delegate held in the Target member of FloorgetPersist.EncodingProviderToPointer,
    /// passing that same object first and then j and f. The result goes into l. The bool return
    /// value is always false.
    /// </summary>
    private static bool CommonProgramsIsCurrentActivityActive(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
    {
        object x;
        x = FloorgetPersist.EncodingProviderToPointer.Target(FloorgetPersist.EncodingProviderToPointer, j, f);
        l = x;
        int z;
        // Sets a to 320 when FloorgetPersist.removeResourceResolvegrfLocksSupported is non-null
        // and to 319 when it is null.
        if (FloorgetPersist.removeResourceResolvegrfLocksSupported == null) z = 0; else z = 1;
        int y;
        y = z * 1 + 319;
        a = y;
        return default;
    }

    /// <summary>
    /// Checks whether the parameter at index i of NodeKeyValueEnumeratorConstructorCallMessage uses
    /// list access. No other argument is read or changed.
    /// </summary>
    private static void ReadAllTextSetMethodSourceRange(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<AssemblyIsPrivateAttribute> f, ref System.Collections.Generic.List<AssemblyIsPrivateAttribute> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref System.Collections.Generic.List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
    {
        int ak;
        // Worked example: list access gives ((1 + -1) * -1) + 232 = 232. Item or tree access gives
        // ((0 + -1) * -1) + 232 = 233.
        ak = (((ai.NodeKeyValueEnumeratorConstructorCallMessage[i].Access == GH_ParamAccess.list) ? 1 : 0) + -1) * -1 * 1 + 232;
        a = ak;
    }

    /// <summary>
    /// Disposes the PyDict in x, then sets b to 3. The caller's variable still refers to the
    /// released dictionary afterwards, so it should not be passed to Python again.
    /// </summary>
    private static void BoxedgetCallSiteActivationAttributes(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<AssemblyIsPrivateAttribute> f, ref System.Collections.Generic.List<AssemblyIsPrivateAttribute> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref System.Collections.Generic.List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
    {
        x.Dispose();
        b = 3;
    }

    /// <summary>
    /// Writes only constants, b = 5 and c = 567. The returned list is always null.
    /// </summary>
    private static List<PyRuntimeInfo> ManifestHashSizegetSystemPageSize(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref System.Collections.Generic.List<PyRuntimeInfo> f, ref System.Collections.Generic.List<string>.Enumerator g, ref string h, ref string i, ref PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
    {
        b = 5;
        c = 567;
        return default;
    }

    /// <summary>
    /// Sets a to 119 and returns null. Every other ref argument is left unchanged.
    /// </summary>
    private static System.Collections.Generic.List<AssemblyIsPrivateAttribute> StaticMethodOnlyHaveSecond(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<AssemblyIsPrivateAttribute> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Name, string Title)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref Dictionary<string, (string Name, string Title)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
    {
        a = 119;
        return default;
    }

    /// <summary>
    /// Only sets b to 0. The task, awaiter, GIL state and exception arguments are not read.
    /// </summary>
    private static void DefaultDllImportSearchPathsAttributeBindableIterableToEnumerableAdapter(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState h, ref System.Exception i, ref System.Exception j, ref string k, CodeIDEPythonComponent l)
    {
        b = 0;
    }

    /// <summary>
    /// Sets s to 0 before choosing a. The result is 342 when
    /// FloorgetPersist.FrameworkEventSourceExists is non-null and 341 when it is null. The bool
    /// return value is always false.
    /// </summary>
    private static bool ProgIdRedirectionSectionTokenRestrictedDeviceClaimAttributes(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
    {
        int x;
        x = 0;
        s = x;
        int z;
        if (FloorgetPersist.FrameworkEventSourceExists == null) z = 0; else z = 1;
        int y;
        y = z * 1 + 341;
        a = y;
        return default;
    }

    /// <summary>
    /// Increases both counters j and i by one, then compares the new i with the number of entries
    /// in NodeKeyValueEnumeratorConstructorCallMessage.
    /// </summary>
    private static void ParsedMonthNameFileAssociationParameter(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<AssemblyIsPrivateAttribute> f, ref System.Collections.Generic.List<AssemblyIsPrivateAttribute> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref System.Collections.Generic.List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
    {
        int ak;
        ak = j + 1;
        j = ak;
        int al;
        al = i + 1;
        i = al;
        int am;
        // Worked example with 3 parameters: i moving from 1 to 2 gives 2 < 3, so a = 1 * -12 + 238
        // = 226. i moving from 2 to 3 fails the test, so a = 238.
        am = (i < ai.NodeKeyValueEnumeratorConstructorCallMessage.Count ? 1 : 0) * -12 + 238;
        a = am;
    }

    /// <summary>
    /// Calls the Python object in setOpcodegetActivityOptions with the tuple aa as positional
    /// arguments and the dictionary x as keyword arguments, and keeps the result in ab.
    /// </summary>
    private static void setCursorTopgetAreAccessRulesCanonical(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<AssemblyIsPrivateAttribute> f, ref System.Collections.Generic.List<AssemblyIsPrivateAttribute> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref System.Collections.Generic.List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
    {
        PyObject ak;
        ak = ((PyObject)ai.setOpcodegetActivityOptions).Invoke(aa, x);
        ab = ak;
        int al;
        // Worked example: if g has 2 or more entries, a = (1 - 1) * -1 * 10 + 252 = 252. With 0 or
        // 1 entries, a = (0 - 1) * -1 * 10 + 252 = 262. g is dereferenced here, so it must be
        // non-null.
        al = ((g.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 252;
        a = al;
    }

    /// <summary>
    /// Chooses a based on whether the GIL state in v is present.
    /// </summary>
    private static void getWindowClassSectionSerializationBinder(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<AssemblyIsPrivateAttribute> f, ref System.Collections.Generic.List<AssemblyIsPrivateAttribute> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref System.Collections.Generic.List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
    {
        int ak;
        if (v != null) ak = 0; else ak = 1;
        int al;
        // Multiplying ak by -1 twice leaves ak unchanged. So a non-null v gives 274 and a null v
        // gives 275.
        al = ak * -1 * -1 * 1 + 274;
        a = al;
    }

    /// <summary>
    /// Returns the same list instance that came in through f, not a copy, and sets b to 0.
    /// </summary>
    private static List<PyRuntimeInfo> ContextCallbackUnrestrictedIsolatedStorage(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref System.Collections.Generic.List<PyRuntimeInfo> f, ref System.Collections.Generic.List<string>.Enumerator g, ref string h, ref string i, ref PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
    {
        System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> m;
        m = f;
        b = 0;
        return m;
    }

    /// <summary>
    /// Stores in z whether argument slot y of h holds a value. h must have an entry at index y.
    /// </summary>
    private static void XmlIsMulticast(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<AssemblyIsPrivateAttribute> f, ref System.Collections.Generic.List<AssemblyIsPrivateAttribute> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref System.Collections.Generic.List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
    {
        bool ak;
        ak = h[y] != null;
        z = ak;
        int al;
        // Sets a from the parameter description at f[y]: 244 when it is optional, 243 when it is
        // required. This does not depend on z.
        al = (f[y].IsOptional ? 1 : 0) * 1 + 243;
        a = al;
    }

    /// <summary>
    /// Sets b to 4 and returns null.
    /// </summary>
    private static List<AssemblyIsPrivateAttribute> setRemotingConfigurationEndExceptionBlock(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<AssemblyIsPrivateAttribute> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Name, string Title)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref Dictionary<string, (string Name, string Title)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
    {
        b = 4;
        return default;
    }

    /// <summary>
    /// Creates a new OrderablePartitionergetPermissionSetName, hands it back through d, and stores
    /// m in its IsinstBge member before anything else uses it.
    /// </summary>
    private static CodeIDEPythonComponent.DefineByValArrayIsTerminating ManifestErrorsetSave(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.OrderablePartitionergetPermissionSetName d, ref System.Collections.Generic.List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo h, ref PyRuntimeInfo i, ref DefaultInterpolatedStringHandler j, ref string k, ref DefaultInterpolatedStringHandler l, getCreateICustomAttributeProvider m, CodeIDEPythonComponent n)
    {
        CodeIDEPythonComponent.OrderablePartitionergetPermissionSetName q;
        q = new CodeIDEPythonComponent.OrderablePartitionergetPermissionSetName();
        d = q;
        d.IsinstBge = m;
        System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> r;
        // Gets the runtime list from getVolumeLabelGetEnumName and keeps it in e. The
        // DefineByValArrayIsTerminating value returned below is always the default.
        r = n.getVolumeLabelGetEnumName();
        e = r;
        int u;
        // An empty runtime list gives a = 569, and a list with any entries gives a = 570.
        if (e.Count == 0) u = 0; else u = 1;
        int s;
        s = u * 1 + 569;
        a = s;
        CodeIDEPythonComponent.DefineByValArrayIsTerminating v;
        v = default;
        return v;
    }

    /// <summary>
    /// Sets a from lptcompgetCanRead.MediaPlayVisibilityMask: null gives 95, non-null gives 96. The
    /// method returns null.
    /// </summary>
    private static List<AssemblyIsPrivateAttribute> PublicationOnlyKeyInfoElement(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<AssemblyIsPrivateAttribute> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Name, string Title)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref Dictionary<string, (string Name, string Title)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
    {
        int bf;
        if (lptcompgetCanRead.MediaPlayVisibilityMask == null) bf = 0; else bf = 1;
        int bd;
        bd = bf * 1 + 95;
        a = bd;
        return default;
    }

    /// <summary>
    /// Writes only b = 3 and c = 682, the same pair as getParentIndexStloc. The returned string is
    /// null.
    /// </summary>
    private static string GACTplEtwProvider(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref System.IDisposable o)
    {
        b = 3;
        c = 682;
        return default;
    }

    /// <summary>
    /// Disposes the list enumerator in g, then sets b to 3. Because g is passed by ref, the dispose
    /// acts on the caller's own struct enumerator rather than on a copy.
    /// </summary>
    private static List<PyRuntimeInfo> MemberNameMakeByRefType(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref System.Collections.Generic.List<PyRuntimeInfo> f, ref System.Collections.Generic.List<string>.Enumerator g, ref string h, ref string i, ref PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
    {
        g.Dispose();
        b = 3;
        return default;
    }

    /// <summary>
    /// Sets a to 671 and returns null.
    /// </summary>
    private static string getAsUnknowngetOutArgs(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref System.IDisposable o)
    {
        a = 671;
        return default;
    }

    /// <summary>
    /// Runs the base component's BeforeSolveInstance on l, then writes b = 6 and c = 222.
    /// </summary>
    private static void IsAnonymousOverlappedData(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState h, ref System.Exception i, ref System.Exception j, ref string k, CodeIDEPythonComponent l)
    {
        ((CodeIDEBaseComponent)l).BeforeSolveInstance();
        b = 6;
        c = 222;
    }

    /// <summary>
    /// Checks whether NotHandledgetMethodBase has entries. A non-empty collection gives a = (1 - 1)
    /// * -1 * 2 + 37 = 37, and an empty one gives a = (0 - 1) * -1 * 2 + 37 = 39.
    /// </summary>
    private static void GetUnderlyingTypeContinueParsing(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
    {
        int f;
        f = ((e.NotHandledgetMethodBase.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 37;
        a = f;
    }

    /// <summary>
    /// Sets a to 707 and returns null.
    /// </summary>
    private static List<string> IFormatProviderReorderArgumentArray(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l)
    {
        a = 707;
        return default;
    }

    /// <summary>
    /// Checks whether setOpcodegetActivityOptions, the Python object called in
    /// setCursorTopgetAreAccessRulesCanonical, is already set. Set gives a = 460, null gives a =
    /// 461.
    /// </summary>
    private static void LogDeploymentMetadataMaximumAgeUnit(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref Python.Runtime.PyModule j, ref Rhino.RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref PyObject m, ref System.Exception n, CodeIDEPythonComponent o)
    {
        int q;
        if (o.setOpcodegetActivityOptions != null) q = 0; else q = 1;
        int p;
        p = q * 1 + 460;
        a = p;
    }

    /// <summary>
    /// Splits the text in g into lines, passes each line through the selector in
    /// WindowClassEntryMemberAccess.AssemblyPathLockINVOCATIONFLAGSNEEDSECURITY.ForkJoinEBCDICCodePage,
    /// and keeps the resulting array in k.
    /// </summary>
    private static PyRuntimeInfo TargetTypeNameGenericDelegateCache(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref DefaultInterpolatedStringHandler i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref System.Exception o, ref string p, string q, bool r, bool s)
    {
        // Splitting on '\n' alone leaves any '\r' from Windows line endings at the end of each
        // piece. A text with no newline still gives one element.
        var t = g.Split('\n');
        string[] u;
        u = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select<string, string>(t, WindowClassEntryMemberAccess.AssemblyPathLockINVOCATIONFLAGSNEEDSECURITY.ForkJoinEBCDICCodePage));
        k = u;
        int v;
        // Worked example: fewer than 9 lines gives ((1 - 1) * -1) + 746 = 746. Nine or more lines
        // give ((0 - 1) * -1) + 746 = 747.
        v = ((k.Length < 9 ? 1 : 0) + -1) * -1 * 1 + 746;
        a = v;
        return default;
    }

    /// <summary>
    /// Adds e to the set f and sets b to 0. HashSet.Add ignores a string that is already in the
    /// set, so repeated values end up as one entry.
    /// </summary>
    private static void KeySpecChineseEra(ref int a, ref int b, ref int c, ref int d, ref string e, System.Collections.Generic.HashSet<string> f)
    {
        f.Add((string)e);
        b = 0;
    }

    /// <summary>
    /// Runs AssemblyNameProxyTypeNameConverter on j and stores the returned list in e. The bool
    /// return value is always false.
    /// </summary>
    private static bool AssumeLocalSustainedLowLatency(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref string g, ref bool h, ref System.Exception i, string j, CodeIDEPythonComponent k)
    {
        System.Collections.Generic.List<string> l;
        l = AssemblyNameProxyTypeNameConverter(j);
        e = l;
        int o;
        // An empty list gives a = 383, and a list with any entries gives a = 384.
        if (e.Count == 0) o = 0; else o = 1;
        int m;
        m = o * 1 + 383;
        a = m;
        return default;
    }

    /// <summary>
    /// Checks whether the path in i names an existing file. File.Exists returns false for null,
    /// empty or unreachable paths, which gives 28. An existing file gives 29.
    /// </summary>
    private static void IMPLTYPEFLAGSLogSwitchLevelHandler(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref string t, ref string u, ref string v, string w, string x, CodeIDEPythonComponent y)
    {
        int z;
        z = (System.IO.File.Exists(i) ? 1 : 0) * 1 + 28;
        a = z;
    }

    /// <summary>
    /// Copies i into k, then writes b = 3 and c = 620. The returned string is null.
    /// </summary>
    private static string NegActor(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref System.IDisposable l)
    {
        string m;
        m = i;
        k = m;
        b = 3;
        c = 620;
        return default;
    }

    /// <summary>
    /// Compares the version f with 1.1.1, field by field starting from the major number. For
    /// example, 1.0.9 is lower and gives 771, while 1.1.1 or 2.0 gives 772. The runtime info h is
    /// not read.
    /// </summary>
    private static bool primesgetDeclaredMembers(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo h)
    {
        int k;
        if (f < new System.Version(1, 1, 1)) k = 0; else k = 1;
        int i;
        i = k * 1 + 771;
        a = i;
        return default;
    }

    /// <summary>
    /// Writes only b = 5 and c = 471. The Python module, document and exception arguments are not
    /// read.
    /// </summary>
    private static void AssemblyNamegetRevisionVersion(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref Python.Runtime.PyModule j, ref Rhino.RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref PyObject m, ref System.Exception n, CodeIDEPythonComponent o)
    {
        b = 5;
        c = 471;
    }

    /// <summary>
    /// Disposes the Python object in d and sets b to 0. d still refers to the released object
    /// afterwards. The module e and the string f are not used.
    /// </summary>
    private static PyObject AddFullTrustAssemblygetDate(ref int a, ref int b, ref int c, ref PyObject d, Python.Runtime.PyModule e, string f)
    {
        d.Dispose();
        b = 0;
        return default;
    }

    /// <summary>
    /// Reads the current string of enumerator i into j, so i must already have been advanced with
    /// MoveNext.
    /// </summary>
    private static bool CategoryMembershipDataEntryFieldIdRemoveNamedPermissionSet(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref ContractFailedEventArgsNotAPortableExecutableImage h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
    {
        string n;
        n = i.Current;
        j = n;
        int o;
        // Asks h.GetReferencedAssembliesKeyValuePair about e and j. True gives 1 * 2 + 503 = 505,
        // and false gives 503.
        o = (h.GetReferencedAssembliesKeyValuePair(e, j) ? 1 : 0) * 2 + 503;
        a = o;
        return default;
    }

    /// <summary>
    /// Sets the flag l to true and writes b = 5 and c = 511. The enumerator and set arguments are
    /// not read.
    /// </summary>
    private static bool MetadataSectionMvidValuePageUp(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref ContractFailedEventArgsNotAPortableExecutableImage h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
    {
        bool n;
        n = true;
        l = n;
        b = 5;
        c = 511;
        return default;
    }

    /// <summary>
    /// Writes b = 3 and c = 682, the same pair as GACTplEtwProvider, and returns null.
    /// </summary>
    private static string getParentIndexStloc(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref System.IDisposable o)
    {
        b = 3;
        c = 682;
        return default;
    }

    /// <summary>
    /// Reads a null-terminated ANSI string from the native pointer in g into h.
    /// </summary>
    private static string IGetProxyTargetAsymmetricSignatureFormatter(ref int a, ref int b, ref int c, System.Exception d, ref uint e, ref uint f, ref nint g, ref string h, ref string i, ref object j, ref string k)
    {
        string l;
        l = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(g);
        h = l;
        int m;
        // A zero pointer gives null and an empty string gives "", and both lead to 1 * 7 + 589 =
        // 596. Any text gives 589.
        m = (string.IsNullOrEmpty(h) ? 1 : 0) * 7 + 589;
        a = m;
        return default;
    }

    /// <summary>
    /// Sets a to 787 on Windows and 786 on any other OS. The strings g and h and the comparison
    /// setting e are not read.
    /// </summary>
    private static bool ThreadPoolWaitCallbackActive(ref int a, ref int b, ref int c, System.Exception d, ref System.StringComparison e, ref bool f, string g, string h)
    {
        int i;
        i = (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows) ? 1 : 0) * 1 + 786;
        a = i;
        return default;
    }

    /// <summary>
    /// Wraps the Python object l as a Python list and copies its items into e as a .NET list of
    /// PyObject. The data access m and index n are not used here.
    /// </summary>
    private static void GetComponentPayloadPathBuiltinAdministratorsSid(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> h, ref System.Collections.Generic.List<PyObject>.Enumerator i, ref object j, ref object k, PyObject l, IGH_DataAccess m, int n)
    {
        System.Collections.Generic.List<PyObject> o;
        o = System.Linq.Enumerable.ToList(new PyList(l));
        e = o;
        int q;
        // An empty list gives a = 289, and a list with any items gives a = 290.
        if (e.Count == 0) q = 0; else q = 1;
        int p;
        p = q * 1 + 289;
        a = p;
    }

    /// <summary>
    /// Sets a from e: null, empty or whitespace-only text gives 310, and anything else gives 309.
    /// The set f is not changed.
    /// </summary>
    private static void TypeNameNativeIIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGS(ref int a, ref int b, ref int c, ref int d, ref string e, System.Collections.Generic.HashSet<string> f)
    {
        int g;
        g = (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 1 + 309;
        a = g;
    }
}
