using System.Diagnostics;
using System.Text.RegularExpressions;
using Grasshopper.Kernel;
using Python.Runtime;

namespace GhostWriter;

public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
    // Security: the steps of this copy's component methods name members and types that no file
    // declares, so they are not built.
#if REPEATS_LEFT_OUT
    private static System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>
        SecuritySerializationPopipop(ref int a, ref int b, ref int c, System.Exception d,
            ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> e, ref string f,
            ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n,
            ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r,
            ref System.Collections.Generic.Dictionary<string, (string, string)> s, ref Regex t,
            ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y,
            ref System.Collections.Generic.Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab,
            ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj,
            ref string ak, ref string al, ref bool am, ref string an, ref string ao,
            ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at,
            ref System.Collections.Generic.List<string> au, ref object av, ref object aw,
            ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc,
            CodeIDEPythonComponent bd)
    {
        // The cast assumes the enumerator yields Match objects; any other element type throws
        // InvalidCastException here. A group that did not take part in the match gives an empty
        // string, not null.
        var match = (Match)u.Current;
        // Group 1 is the declared name, group 2 the type and group 3 the raw value. The name
        // becomes the dictionary key below.
        var name = match.Groups[1].Value;
        v = name;
        var type = match.Groups[2].Value;
        w = type;
        var rawValue = match.Groups[3].Value;
        x = rawValue;
        // The indexer overwrites, so a repeated name keeps only its last type and value. Unlike
        // Add, a duplicate key never throws here.
        s[v] = (w, x);
        // This advances the enumerator and encodes whether another match exists. If there is one,
        // the state is 1 * -2 + 77 = 75. If it was the last match, the state is 77.
        var num = (u.MoveNext() ? 1 : 0) * -2 + 77;
        a = num;
        System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> ia =
            default;
        return ia;
    }

    private static void GetDrivesDigestMethod(ref int a, ref int b, ref int c, System.Exception d, ref object e,
        ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> f,
        ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> g, ref object[] i,
        ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o,
        ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t,
        ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref System.Collections.Generic.List<PyObject> x,
        ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af,
        ref PyObject ag, ref PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj,
        Grasshopper.Kernel.IGH_DataAccess ak)
    {
        // This picks the next state from the loop index against the list count. While j is below
        // Count, the state is 1 * -12 + 238 = 226. Once j reaches Count, including when the list
        // is empty, the state is 238.
        var num = ((j < aj.setSurrogateSelectorXmlAttribute.Count) ? 1 : 0) * -12 + 238;
        a = num;
    }

    private static bool ThreadHelperGetEnvironmentVariables(ref int a, ref int b, ref int c, ref object d, ref Match e,
        ref System.Version f, string g)
    {
        var result = false;
        b = 0;
        return result;
    }

    private static string GetSymWriterChannelName(ref int a, ref int b, ref int c, System.Exception d,
        ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j,
        ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o,
        ref System.Collections.Generic.IEnumerator<string> p, ref string q,
        ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
    {
        // The List enumerator is a struct passed by ref. Disposing it here ends the loop on the
        // caller's copy, not on a duplicate.
        k.Dispose();
        b = 3;
        string fa = default;
        return fa;
    }

    private static bool AddArgumentsStringToBSTR(ref int a, ref int b, ref int c, System.Exception d,
        ref System.Collections.Generic.List<string> e, ref object f, ref string g, ref bool i, ref System.Exception j,
        string k, CodeIDEPythonComponent l)
    {
        // The state depends only on whether pyRuntimeInfo is set: 382 when it is non-null, 381
        // when it is null. The returned bool is always false; callers act on the state.
        var result = (((pyRuntimeInfo != null) ? 1 : 0) * 1) + 381;
        a = result;
      bool v = default;
      return v;
    }

    private static System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>
        IsCaseInsensitivegetFilterOffset(ref int a, ref int b, ref int c, System.Exception d,
            ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> e, ref string f,
            ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n,
            ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r,
            ref System.Collections.Generic.Dictionary<string, (string, string)> s, ref Regex t,
            ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y,
            ref System.Collections.Generic.Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab,
            ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj,
            ref string ak, ref string al, ref bool am, ref string an, ref string ao,
            ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at,
            ref System.Collections.Generic.List<string> au, ref object av, ref object aw,
            ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc,
            CodeIDEPythonComponent bd)
    {
        // The list is created fresh on every call, so earlier entries in ap are discarded before
        // this branch fills it.
        ap = new System.Collections.Generic.List<string>();
        // The state is 106 when the static field is non-null and 105 when it is null.
        var num = ((EventFieldAttributeIsBrowserSave.INVOCATIONFLAGSSPECIALFIELDIsSystemAclCanonical != null)
            ? 1
            : 0) + 105;
        a = num;
        System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> result =
            default;
        return result;
    }

    private static System.Collections.Generic.List<string> ObjectDisposedExceptionTypeNameFormatFlags(ref int a,
        ref int b, ref int c, System.Exception d, ref object e, ref string f,
        ref System.Collections.Generic.List<string> g, ref System.Collections.Generic.HashSet<string> i,
        ref string[] j, ref int k, ref string l, ref System.Collections.Generic.List<string>.Enumerator m, ref string n,
        CodeIDEPythonComponent o)
    {
        a = 733;
        System.Collections.Generic.List<string> ga = default;
        return ga;
    }

    private static PyRuntimeInfo FinalConfigId(ref int a, ref int b, ref int c, System.Exception d, ref object e,
        ref Process f, ref string g, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j,
        ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref System.Exception p,
        ref string q, string r, bool s, bool t)
    {
        // The result is copied into k as well as m, so the caller sees it through both refs. The
        // method itself always returns default.
        var result = m;
        k = result;
        b = 1;
        c = 760;
        PyRuntimeInfo fa = default;
        return fa;
    }


    private static void WindowsRuntimeMetadataSetTarget(ref int a, ref int b, ref int c, System.Exception d,
        ref System.Collections.Generic.List<PyObject> e, ref System.Collections.Generic.List<object> f,
        ref System.Type g, ref System.Collections.Generic.List<object> i,
        ref System.Collections.Generic.List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m,
        Grasshopper.Kernel.IGH_DataAccess n, int o)
    {
        // The state is 288 when the object is an instance of the given Python type and 1 * 9 + 288
        // = 297 otherwise.
        var num = (m.IsInstance(IAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGSInternalMemberValueE) ? 0 : 1) * 9 + 288;
        a = num;
    }

    private static System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>
        IDispatchConstantAttributegetStringValue(ref int a, ref int b, ref int c, System.Exception d,
            ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> e, ref string f,
            ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n,
            ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r,
            ref System.Collections.Generic.Dictionary<string, (string, string)> s, ref Regex t,
            ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y,
            ref System.Collections.Generic.Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab,
            ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj,
            ref string ak, ref string al, ref bool am, ref string an, ref string ao,
            ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at,
            ref System.Collections.Generic.List<string> au, ref object av, ref object aw,
            ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc,
            CodeIDEPythonComponent bd)
    {
        // The state is fixed at 180 with no condition, and the returned list is always default.
        a = 180;
        System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> ia =
            default;
        return ia;
    }

    private static System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>
        ASSEMBLYFLAGSUNKNOWNICDF(ref int a, ref int b, ref int c, System.Exception d,
            ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> e, ref string f,
            ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n,
            ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r,
            ref System.Collections.Generic.Dictionary<string, (string, string)> s, ref Regex t,
            ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y,
            ref System.Collections.Generic.Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab,
            ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj,
            ref string ak, ref string al, ref bool am, ref string an, ref string ao,
            ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at,
            ref System.Collections.Generic.List<string> au, ref object av, ref object aw,
            ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc,
            CodeIDEPythonComponent bd)
    {
        // The state is 179 when the field is non-null and 178 when it is null.
        var num = ((EventFieldAttributeIsBrowserSave.ReRegisterForFinalizeInvalidOperationEnumEnded != null) ? 1 : 0) +
                         178;
        a = num;
        System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> ga =
            default;
        return ga;
    }

    private static void getLoadedAssemblyCheckSecuritySettings(ref int a, ref int b, ref int c, System.Exception d,
        ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g,
        ref Py.GILState i, ref System.Exception j, ref System.Exception k, ref string l, CodeIDEPythonComponent m)
    {
        // The state is 213 when the GIL state is non-null and 214 when it is null.
        var num = ((i != null) ? 0 : 1) + 213;
        a = num;
    }

    private static string GenericPrincipalObjectBegin(ref int a, ref int b, ref int c, System.Exception d, ref uint e,
        ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
    {
        // The value is passed out through l only. The return value is always default, so callers
        // must read l.
        l = i;
        b = 5;
        c = 601;
        string ha = default;
        return ha;
    }

    private static System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>
        setBufferHeightSafeSerializationEventArgs(ref int a, ref int b, ref int c, System.Exception d,
            ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> e, ref string f,
            ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n,
            ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r,
            ref System.Collections.Generic.Dictionary<string, (string, string)> s, ref Regex t,
            ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y,
            ref System.Collections.Generic.Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab,
            ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj,
            ref string ak, ref string al, ref bool am, ref string an, ref string ao,
            ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at,
            ref System.Collections.Generic.List<string> au, ref object av, ref object aw,
            ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc,
            CodeIDEPythonComponent bd)
    {
        a = 172;
        System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> ga =
            default;
        return ga;
    }

    private static void LongPathFileAssemblyAttributesGoHere(ref int a, ref int b, ref int c,
        CodeIDEPythonComponent d)
    {
        // This runs the component method first and only then resets the state to 0.
        d.GetMethodsgetVisualizerTypeName();
        b = 0;
    }
#endif

    private sealed partial class EntryPointCreateDeformatter : CodeIDEBaseComponent.GHVScodeCSComponentAttribute
    {
        private static void NewLineJapaneseEra(ref int a, ref int b, ref int c, System.Exception d,
            CodeIDEPythonComponent.EntryPointCreateDeformatter e, Grasshopper.GUI.Canvas.GH_Canvas f,
            System.Drawing.Graphics g, Grasshopper.GUI.Canvas.GH_CanvasChannel i)
        {
            // Bounds is restored from the extended rectangle computed during layout, not from the
            // one saved before it.
            e.Bounds = e.ResourceTableMappingFinalStringMappedrandom;
            b = 7;
        }

        static EntryPointCreateDeformatter()
        {
            // The static constructor runs once per type, before first use. Any setup done here is
            // shared by every instance.
            SuiteNameGetNumericValue();
        }

        private static void RegistryTimeZoneInformationForEach(ref int a, ref int b, ref int c, System.Exception d,
            CodeIDEPythonComponent.EntryPointCreateDeformatter e, Grasshopper.GUI.Canvas.GH_Canvas f,
            System.Drawing.Graphics g, Grasshopper.GUI.Canvas.GH_CanvasChannel i)
        {
            b = 0;
        }

        private static void RequestedExecutionLevelConsoleCancelEventArgs(ref int a, ref int b, ref int c,
            System.Exception d, CodeIDEPythonComponent.EntryPointCreateDeformatter e,
            Grasshopper.GUI.Canvas.GH_Canvas f, System.Drawing.Graphics g, Grasshopper.GUI.Canvas.GH_CanvasChannel i)
        {
            // Bounds is restored from the rectangle saved right after the base layout, which does
            // not include the extra height.
            e.Bounds = e.AssertFiltersWriteAsyncInternald;
            a = 3;
        }

        private static void ICustomPropertyProviderReturnValueInArray(ref int a, ref int b, ref int c,
            System.Exception d, CodeIDEPythonComponent.EntryPointCreateDeformatter e,
            Grasshopper.GUI.Canvas.GH_Canvas f, System.Drawing.Graphics g, Grasshopper.GUI.Canvas.GH_CanvasChannel i)
        {
            // The base render gets the same canvas, graphics and channel unchanged, so every
            // channel is drawn by the base class.
            e.Render(f, g, i);
            b = 8;
            c = 5;
        }

        private static void InternalStoreNotSpecified(ref int a, ref int b, ref int c,
            CodeIDEPythonComponent.EntryPointCreateDeformatter d)
        {
            // The base layout must run first. The snapshot on the next line has to capture the
            // bounds it computed.
            d.Layout();
            // The pre-extension bounds are saved so they can be restored later.
            d.AssertFiltersWriteAsyncInternald = d.Bounds;
            // Only the bottom edge moves, by getDetailLiteral. For example, bounds 0,0 to 100,40
            // with an extra 20 become 0,0 to 100,60, and the left, top and right edges stay the
            // same.
            d.ResourceTableMappingFinalStringMappedrandom = System.Drawing.RectangleF.FromLTRB(d.AssertFiltersWriteAsyncInternald.Left, d.AssertFiltersWriteAsyncInternald.Top, d.AssertFiltersWriteAsyncInternald.Right, d.AssertFiltersWriteAsyncInternald.Bottom + getDetailLiteral);
            // Bounds takes the extended rectangle, so the component's hit area includes the extra
            // strip.
            d.Bounds = d.ResourceTableMappingFinalStringMappedrandom;
            b = 0;
        }
    }

    // Security: this copy's PyRuntimeInfo part repeats the kept one
    // (src/CodeIDEPythonComponent.PyRuntimeInfo.cs), so it is not built.
#if REPEATS_LEFT_OUT
    public partial class PyRuntimeInfo
    {
        private static void CompletionDenySetInstance(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d,
            string e)
        {
            // This is a plain setter with no validation; null and empty strings are stored as
            // given.
            d.IsHeldsetLongDatePattern = e;
            b = 0;
        }


        private static string IDRoleReport(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d)
        {
            var result = d.IsHeldsetLongDatePattern;
            b = 0;
            return result;
        }

        private static string GetCurFileSetWindowPosition(ref int a, ref int b, ref int c,
            CodeIDEPythonComponent.PyRuntimeInfo d)
        {
            var result = d.WindowsFqbnVersiongetInheritanceFlags;
            b = 0;
            return result;
        }

        private static void getXmlElementNameCustomStoreList(ref int a, ref int b, ref int c,
            CodeIDEPythonComponent.PyRuntimeInfo d, string e)
        {
            d.WindowsFqbnVersiongetInheritanceFlags = e;
            b = 0;
        }

        private static void CharSizesetSerializationFormatter(ref int a, ref int b, ref int c,
            CodeIDEPythonComponent.PyRuntimeInfo d, string e)
        {
            d.GetNestedTypeLongLength = e;
            b = 0;
        }

        private static string GetCurrentDirectoryIsMethodDef(ref int a, ref int b, ref int c,
            CodeIDEPythonComponent.PyRuntimeInfo d)
        {
            var result = d.RegisterForFullGCNotificationIsDigit;
            b = 0;
            return result;
        }

        private static string FindComponentsByReferenceDefineNestedType(ref int a, ref int b, ref int c,
            CodeIDEPythonComponent.PyRuntimeInfo d)
        {
            var result = d.GetNestedTypeLongLength;
            b = 0;
            return result;
        }

        private static void BeginFinallyBlockgetLocalSignatureMetadataToken(ref int a, ref int b, ref int c,
            CodeIDEPythonComponent.PyRuntimeInfo d, string e)
        {
            d.RegisterForFullGCNotificationIsDigit = e;
            b = 0;
        }

        private static string CustomAttributeEncodedArgumentsetAlgorithm(ref int a, ref int b, ref int c,
            CodeIDEPythonComponent.PyRuntimeInfo d)
        {
            var result = d.FNonExtensiblegetAceQualifier;
            b = 0;
            return result;
        }

        private static void CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEsetProcessorArchitecture(ref int a, ref int b,
            ref int c, CodeIDEPythonComponent.PyRuntimeInfo d, string e)
        {
            d.FNonExtensiblegetAceQualifier = e;
            b = 0;
        }

        private static string DefaultValueSchemaVersion(ref int a, ref int b, ref int c,
            CodeIDEPythonComponent.PyRuntimeInfo d)
        {
            var result = d.IProgressPropertyType;
            b = 0;
            return result;
        }

        private static string IsFamilyOrAssemblyIsJitIntrinsic(ref int a, ref int b, ref int c,
            CodeIDEPythonComponent.PyRuntimeInfo d)
        {
            var result = d.UnknownTokenAccountDomainUsersSid;
            b = 0;
            return result;
        }

        private static void valControlC(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d,
            string e)
        {
            d.UnknownTokenAccountDomainUsersSid = e;
            b = 0;
        }

        private static bool ApplicationUrlTypeRequiresRegistration(ref int a, ref int b, ref int c,
            CodeIDEPythonComponent.PyRuntimeInfo d)
        {
            // This is a plain getter for the flag; it returns whatever the paired setter last
            // stored.
            var result = d.SafeFindHandleCharSetUnicode;
            b = 0;
            return result;
        }

        private static void SEPTimesetAceFlags(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d,
            bool e)
        {
            d.SafeFindHandleCharSetUnicode = e;
            b = 0;
        }

        private static void VolumeDowngetResourceScope(ref int a, ref int b, ref int c,
            CodeIDEPythonComponent.PyRuntimeInfo d, string e)
        {
            d.getIsServerGCgetApplicationActivator = e;
            b = 0;
        }

        private static string POLICYLOOKUPNAMESsetObjectAceType(ref int a, ref int b, ref int c,
            CodeIDEPythonComponent.PyRuntimeInfo d)
        {
            var result = d.getIsServerGCgetApplicationActivator;
            b = 0;
            return result;
        }

        private static void setOpcodeAddSystemAcl(ref int a, ref int b, ref int c,
            CodeIDEPythonComponent.PyRuntimeInfo d, string e)
        {
            d.getSecurityZoneCustomAttributeFormatException = e;
            b = 0;
        }

        private static string OriginalIssuerEqualsIssuerFind(ref int a, ref int b, ref int c,
            CodeIDEPythonComponent.PyRuntimeInfo d)
        {
            var result = d.getSecurityZoneCustomAttributeFormatException;
            // Like the other accessors, this leaves state 0.
            b = 0;
            return result;
        }

        private static void TableBinaryUtil(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d,
            string e)
        {
            d.IProgressPropertyType = e;
            b = 0;
        }

        static PyRuntimeInfo()
        {
            UsageAllowedSetTarget();
        }
    }
#endif

    private sealed partial class REQUIRESNEWsetEnvoyInfo
    {
        private static void RunContinuationsAsynchronouslyEnhancedKeyUsage(ref int a, ref int b, ref int c,
            CodeIDEPythonComponent.REQUIRESNEWsetEnvoyInfo d, string e)
        {
            d.GetEventssetObjectAceType = e;
            b = 0;
        }

        private static string SentinelgetOpCodeType(ref int a, ref int b, ref int c,
            CodeIDEPythonComponent.REQUIRESNEWsetEnvoyInfo d)
        {
            var result = d.GetEventssetObjectAceType;
            b = 0;
            return result;
        }

        private static string AddOtherMethodQueueUserWorkItem(ref int a, ref int b, ref int c,
            CodeIDEPythonComponent.REQUIRESNEWsetEnvoyInfo d)
        {
            var result = d.removeCancelKeyPressopUnaryNegation;
            // This getter also leaves state 0, like the other accessors.
            b = 0;
            return result;
        }

        private static void TokenSessionReferencecbAlignment(ref int a, ref int b, ref int c,
            CodeIDEPythonComponent.REQUIRESNEWsetEnvoyInfo d, string e)
        {
            d.removeCancelKeyPressopUnaryNegation = e;
            b = 0;
        }

        static REQUIRESNEWsetEnvoyInfo()
        {
            HighestGetObjectData();
        }
    }

    private sealed partial class RegistryGetUserStoreForSite
    {
        private static CodeIDEPythonComponent.PyRuntimeInfo IsGenericParINVOCATIONFLAGSNOCTORINVOKE(ref int a, ref int b, ref int c,
            CodeIDEPythonComponent.RegistryGetUserStoreForSite d)
        {
            // This can return null if the runtime was never assigned.
            var result = d.GetAssemblyEvidenceAssemblySupplied;
            b = 0;
            return result;
        }

        private static System.Tuple<GH_RuntimeMessageLevel, string> WindowObjectEnforceJapaneseEraYearRanges(ref int a, ref int b, ref int c,
            CodeIDEPythonComponent.RegistryGetUserStoreForSite d)
        {
            // The message level and text travel together as one tuple, so the caller reads both
            // from a single value.
            var result = d.ToShortTimeStringConsoleSpecialKey;
            b = 0;
            return result;
        }

        static RegistryGetUserStoreForSite()
        {
            getExceptionObjectgetNumberNegativePattern();
        }
    }

    [System.Serializable]
    private sealed partial class WeakReferenceTrimExcess
    {
        private static bool CreateAttributeCallbackgetPermissionType(ref int a, ref int b, ref int c, ref object d,
            string e)
        {
            // The value must be non-null, or StartsWith throws.
            var value = e;
            var array = new char[1];
            object obj = array;
            d = obj;
            ((char[])d)[0] = unchecked((char)(23u ^ 52u));
            // The result is true when the text does not start with that character. An empty string
            // gives true.
            bool result = !value.StartsWith(new string(array));
            b = 0;
            return result;
        }

        private static string InternetCachePCData(ref int a, ref int b, ref int c, string d)
        {
            string result = d;
            b = 0;
            return result;
        }

        private static string WinNTAddYears(ref int a, ref int b, ref int c, string d)
        {
            string result = d;
            b = 0;
            return result;
        }

        private static bool getUIContextgetOriginalIssuer(ref int a, ref int b, ref int c, ref object d,
            System.Reflection.MethodInfo e)
        {
            // The state is 9 when the method takes exactly two parameters. Any other count gives
            // (0 - 1) * -1 * 3 + 9 = 12.
            var num = (((e.GetParameters().Length == 2) ? 1 : 0) + -1) * -1 * 3 + 9;
            a = num;
            bool dc = default;
            return dc;
        }

        private static System.Version ReflectionOnlyRegisteredWaitHandleSafe(ref int a, ref int b, ref int c,
            RuntimeCandidate<PyRuntimeInfo,
                System.Version> d)
        {
            // The Version is null when the version string could not be parsed.
            var result = d.Version;
            b = 0;
            return result;
        }

        private static string SymDocumentTypeObjectNullMultiple(ref int a, ref int b, ref int c, string d)
        {
            string result = d;
            b = 0;
            return result;
        }

        private static bool SubcategoryMembershipEntryFieldIdIsDBNull(ref int a, ref int b, ref int c, string d)
        {
            // Null, empty and whitespace-only strings all give false.
            bool result = !string.IsNullOrWhiteSpace(d);
            b = 0;
            return result;
        }


        private static bool ZoneAsyncRenewal(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e)
        {
            int num;
            // At least two parameters are required; this is reached only after the two-parameter
            // check above.
            if (e.GetParameters()[1].ParameterType.IsGenericType) num = 0; else
            {
                num = 1;
            }

            // The state is 11 for a generic second parameter and 12 otherwise.
            num = num * 1 + 11;
            a = num;
            bool dc = default;
            return dc;
        }

        private static bool CompleteSingleQuote(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e)
        {
            int num;
            // At least one parameter is required, or the index throws.
            if (e.GetParameters()[0].ParameterType == typeof(int)) num = 0; else
            {
                num = 1;
            }

            // The state is 10 when the first parameter is int and 12 otherwise.
            num = num * 2 + 10;
            a = num;
            bool dc = default;
            return dc;
        }

        private static void setResourcesDataPointer(ref int a, ref int b, ref int c)
        {
            // This replaces the static instance, so earlier holders keep the old object.
            TypeLimitingDeserializationBinderUserPolicyLevel = new WeakReferenceTrimExcess();
            b = 2;
        }

        private static bool TaskExceptionHoldersetAsI(ref int a, ref int b, ref int c, ref object d,
            System.Reflection.MethodInfo e)
        {
            // At least one parameter is required, or the index throws IndexOutOfRangeException.
            bool result = e.GetParameters()[0].ParameterType == typeof(int);
            b = 0;
            return result;
        }

        private static bool SymbolTokenIWindowClassEntry(ref int a, ref int b, ref int c, ref object d,
            System.Reflection.MethodInfo e)
        {
            // The second parameter's type must be generic, or GetGenericTypeDefinition throws
            // InvalidOperationException. This matches List<T> for any T.
            bool result = e.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(System.Collections.Generic.List<>);
            b = 0;
            return result;
        }

        private static string EnablePropertyThreadStartException(ref int a, ref int b, ref int c, string d)
        {
            string result = d;
            b = 0;
            return result;
        }

        private static
            RuntimeCandidate<PyRuntimeInfo,
                System.Version> GetResourceDatagetXML(ref int a, ref int b, ref int c, ref System.Version d,
                PyRuntimeInfo e)
        {
            // If the version string is null or not parseable, for example "3.x", TryParse fails
            // and the pair carries null. Something like "3.11.4" parses to 3.11.4.
            var result = new RuntimeCandidate<PyRuntimeInfo, System.Version>(
                e, System.Version.TryParse(e.PythonVersion, out d) ? d : null);
            b = 0;
            return result;
        }

        private static string StoreOperationMetadataPropertyAddRule(ref int a, ref int b, ref int c, string d)
        {
            string result = d;
            b = 0;
            return result;
        }

        private static string getExistsEncodingTable(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d)
        {
            var result = d.PythonVersion;
            b = 0;
            return result;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo GetWeekOfYearConfiguredTaskAwaitable(ref int a, ref int b, ref int c,
            RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo,
                System.Version> d)
        {
            var result = d.Runtime;
            b = 0;
            return result;
        }

        private static bool CpobjDefineEnum(ref int a, ref int b, ref int c, string d)
        {
            // Null, empty and whitespace-only strings all give false.
            bool result = !string.IsNullOrWhiteSpace(d);
            b = 0;
            return result;
        }

        private static string InlineStringgetIsNetFxLegacySecurityPolicy(ref int a, ref int b, ref int c, string d)
        {
            // Only trailing carriage returns are removed. "3.11\r" becomes "3.11", but a trailing
            // newline or space stays.
            string result = d.TrimEnd(new[] { '\r' });
            b = 0;
            return result;
        }

        private static string ModifierSymbolBox(ref int a, ref int b, ref int c, string d)
        {
            string result = d;
            b = 0;
            return result;
        }

        private static string WriteThroughGetRuntimeProperty(ref int a, ref int b, ref int c, string d)
        {
            // Whitespace is trimmed from both ends. " 3.11 \n" becomes "3.11".
            string result = d.Trim();
            b = 0;
            return result;
        }

        private static bool GenerateProgIdForTypeEndOfStream(ref int a, ref int b, ref int c, ref object d,
            System.Reflection.MethodInfo e)
        {
            var result = false;
            b = 0;
            return result;
        }

        private static bool SimpleGetLocals(ref int a, ref int b, ref int c, ParamInfo d)
        {
            // This is true for output declarations; the method below is its exact complement.
            bool result = d.IsOutput;
            b = 0;
            return result;
        }

        private static bool TrimExcessgetCreationTimeUtc(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e)
        {
            var result = false;
            b = 0;
            return result;
        }

        private static bool IsTypeVisibleFromComSecurityRulesAttribute(ref int a, ref int b, ref int c, ParamInfo d)
        {
            bool result = !d.IsOutput;
            b = 0;
            return result;
        }

        private static bool LockAssemblyPathsetKeyContainerName(ref int a, ref int b, ref int c, ref object d,
            System.Reflection.MethodInfo e)
        {
            // The state is 8 for a generic method definition and 12 otherwise.
            var num = ((e.IsGenericMethodDefinition) ? 0 : 1) * 4 + 8;
            a = num;
            bool dc = default;
            return dc;
        }
    }

    private sealed partial class InternalLowByteTypeInfo
    {
        static InternalLowByteTypeInfo()
        {
            DomainIdentityCreatorAuthority();
        }

        private static void FullTrustZoneTrustedGetTempFileName(ref int a, ref int b, ref int c,
            CodeIDEPythonComponent.InternalLowByteTypeInfo d)
        {
            // The field is passed as-is, and any null check is left to the callee.
            d.HostExecutionContextSwitchergetTryLength.MngdNativeArrayMarshalerTimeSpan(
                d.StandardReadToEndAsyncd);
            b = 0;
        }
    }
}
