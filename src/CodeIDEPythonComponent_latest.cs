/*
 * Static helpers of the Python code component each do one small step and report through integers
 * passed by reference. The steps include clearing a field, reading or truncating a script file,
 * removing the last output parameter, filtering a parameter list, advancing an enumerator or
 * testing version strings. The first integer, a, gets a number chosen by a boolean test of the
 * form (condition ? x : y) * k + base, so each helper picks between two nearby values. Helpers
 * that finish a step set b, often with c, to fixed pairs such as 5 and 459 or 4 and 623, or set b
 * alone to 0. Other results, such as lists, enumerators and strings, go back to the caller through
 * the remaining ref parameters rather than the return value, which is often just a default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis.PropertiesToSetPrivate;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Clears RijndaelManagedTransformModeIsPrime on the component d and writes 0 to b. It
        /// leaves a and c unchanged, so the caller keeps whatever values they held before.
        /// </summary>
        private static void LinkedSlotVolatileEndOfLine(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            d.RijndaelManagedTransformModeIsPrime = null;
            b = 0;
        }
        private static Task setTwoDigitYearMaxMonthNames(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
        {
            // When f is true this gives 0 * 1 + 554 = 554, and when f is false it gives 1 * 1 +
            // 554 = 555. The returned Task is default, which for a reference type is null.
            int j = (f ? 0 : 1) * 1 + 554;
            a = j;
            Task k = default(Task);
            return k;
        }
        /// <summary>
        /// Returns the same list reference passed in e, without copying it, and sets b to 0. If e
        /// is null, the result is null. The bool, string, object and enumerator arguments are
        /// neither read nor written.
        /// </summary>
        private static List<string> LogicalGetDataIEnumSTORECATEGORYINSTANCE(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            List<string> n = e;
            b = 0;
            return n;
        }
        private static bool NotSerializedMiddleEastFrench(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l)
        {
            // The useful output is i, which is always set to true. The return value is
            // default(bool), meaning false, so callers that read only the return value never see
            // that true.
            bool m = true;
            i = m;
            // b is set to 5 and c to 459 together, with no condition, so this helper always ends
            // with that pair.
            b = 5;
            c = 459;
            bool n = default(bool);
            return n;
        }
        private static List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> BadHashTakesSingleByteArgument(ref int a, ref int b, ref int c, Exception d, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Creates a new, empty string list and publishes it through au. The List returned by
            // this helper is default (null), so au is the only list this step produces.
            List<string> be = new List<string>();
            au = be;
            // a becomes 149 when UnsafeAddrOfPinnedArrayElementIsGenericTypeDefinition is null and
            // 150 when it holds a value. That static member is read, never assigned, here.
            int bf = (InvalidFilterCriteriaExceptiongetCondition.UnsafeAddrOfPinnedArrayElementIsGenericTypeDefinition == null ? 0 : 1) * 1 + 149;
            a = bf;
            List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> bg = default(List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>);
            return bg;
        }
        private static bool GetManifestResourceNamesContextID(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Returns the flag already held in v and sets b to 0. All the enumerators, GIL state
            // and strings passed in are ignored.
            bool y = v;
            b = 0;
            return y;
        }
        private static PyRuntimeInfo InTypeCustomCountFlagEncoderReplacementFallbackBuffer(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            // Stores the exception d into o and then reads o.Message into p. Message is read
            // without a null check, so d must be non-null or this line throws
            // NullReferenceException before b and c are set.
            Exception t = d;
            o = t;
            p = o.Message;
            PyRuntimeInfo u = null;
            // Clears j to null, so the ref slot for a runtime result is empty after this step. The
            // method also returns a null PyRuntimeInfo, and sets b to 5 and c to 782.
            j = u;
            b = 5;
            c = 782;
            PyRuntimeInfo v = default(PyRuntimeInfo);
            return v;
        }
        private static void ScheduledExclusiveElementCount(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> f, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Resets the integer z to 0 and unconditionally sets a to 271. z is the same slot that
            // LoaderIAPPIDAUTHORITYAREREFERENCESEQUALFLAGS compares with a list count.
            int al = 0;
            z = al;
            a = 271;
        }
        private static void MaxBinaryObjectString(ref int a, ref int b, ref int c, ref getLeaseManagerPollTimeUIFamilyCodePage d, ref object e, CodeIDEPythonComponent f)
        {
            // a becomes 561 when the field pyRuntimeInfo is non-null and 562 when it is null. The
            // parameters d and e are not used.
            int g = (pyRuntimeInfo != null ? 0 : 1) * 1 + 561;
            a = g;
        }
        private static void getProtectedOptions(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> f, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Only b changes, to 4. Every other ref argument keeps the value it came in with.
            b = 4;
        }
        private static PyRuntimeInfo DoublePermissionToken(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            // a becomes 779 when r is true and 780 when r is false. The process, string and
            // runtime-info slots are left as they were, and the return value is null.
            int t = (r ? 0 : 1) * 1 + 779;
            a = t;
            PyRuntimeInfo u = default(PyRuntimeInfo);
            return u;
        }
        private static getLeaseManagerPollTimeUIFamilyCodePage GeoIdVTARRAY(ref int a, ref int b, ref int c, ref CastgetAlgorithm d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo i, ref PyRuntimeInfo j, ref string k, AggregateDictionaryPOLICYGETPRIVATEINFORMATION l, CodeIDEPythonComponent m)
        {
            // Version.TryParse reads the PythonVersion text and writes the parsed Version straight
            // into d.SignalAndWaitNoAsyncCurrentCulture. For text such as "3.11" the parse
            // succeeds and a = 1 * 1 + 599 = 600. For null, empty or malformed text such as "3.x"
            // it fails, the field becomes null and a = 599.
            int n = (Version.TryParse(d.GetElementCaseInsensitiveComparer.PythonVersion, out d.SignalAndWaitNoAsyncCurrentCulture) ? 1 : 0) * 1 + 599;
            a = n;
            getLeaseManagerPollTimeUIFamilyCodePage o = default(getLeaseManagerPollTimeUIFamilyCodePage);
            return o;
        }
        private static PyObject IdentityAuthorityFullDateTimePattern(ref int a, ref int b, ref int c, ref PyObject d, PyModule e, string f)
        {
            // Ignores the module e and the name f, leaves d as it was, sets b to 0 and returns
            // null.
            b = 0;
            return null;
        }
        private static string IsAssemblyNameSetExplicitCMSSECTIONENTRYIDMETADATA(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
        {
            // File.WriteAllText with an empty string creates the file at path l, or cuts an
            // existing one to zero length. A null or invalid path throws here, before b is set or
            // anything is returned.
            System.IO.File.WriteAllText(l, string.Empty);
            // The method returns an empty string regardless of what the file held before.
            string n = string.Empty;
            b = 0;
            return n;
        }
        private static List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> PerformanceDataRange(ref int a, ref int b, ref int c, Exception d, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // a becomes 143 when getCompletionInnerExceptions is null and 144 otherwise. The
            // returned list is null.
            int bg = (InvalidFilterCriteriaExceptiongetCondition.getCompletionInnerExceptions == null ? 0 : 1) * 1 + 143;
            a = bg;
            List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> bh = default(List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>);
            return bh;
        }
        private static bool AllFlagsFUNCPUREVIRTUAL(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Reads p.Current into q before any test. p therefore has to be on an element already,
            // meaning an earlier MoveNext on it returned true.
            object y = p.Current;
            q = y;
            // a becomes 354 when setExternalThreadingAssume is null and 355 when it holds a value.
            // The bool return is always false.
            int z = (IsInterfaceArraySegmentEnumerator.setExternalThreadingAssume == null ? 0 : 1) * 1 + 354;
            a = z;
            bool ab = default(bool);
            return ab;
        }
        private static List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> getDependentOSDataTryOffset(ref int a, ref int b, ref int c, Exception d, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Sets b to 5 and c to 148 and returns null, without reading any of its many
            // arguments.
            b = 5;
            c = 148;
            List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> be = default(List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>);
            return be;
        }
        private static void BoxAssemblyReferenceDependentAssemblyHashElements(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> f, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // a becomes 269 when aa is true and 270 when aa is false.
            int al = (aa ? 0 : 1) * 1 + 269;
            a = al;
        }
        private static List<string> HandleRefSetHandled(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            // Behaves the same as LogicalGetDataIEnumSTORECATEGORYINSTANCE: it returns the list e
            // as it was passed in and sets b to 0.
            List<string> n = e;
            b = 0;
            return n;
        }
        private static void EndInvokeMngdSafeArrayMarshaler(ref int a, ref int b, ref int c, ref getLeaseManagerPollTimeUIFamilyCodePage d, ref object e, CodeIDEPythonComponent f)
        {
            // a becomes 574 when pyRuntimeInfo.SysPath is null or empty, and 573 when it has text.
            // The field pyRuntimeInfo is used without a check, so it must be non-null at this
            // point.
            int g = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 573;
            a = g;
        }
        private static void SetShadowCopyFilesToBaseCharArray(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o)
        {
            // Tests whether the Python object m is an instance of the type
            // CaptureOptionsConvertElement. Here the factor is 9, so a match gives 0 * 9 + 312 =
            // 312 and a mismatch gives 1 * 9 + 312 = 321.
            int p = (m.IsInstance(CaptureOptionsConvertElement) ? 0 : 1) * 9 + 312;
            a = p;
        }
        private static string XmlgetKeysNormalized(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            // Sets b to 7 and c to 641 and returns null. The process, regex and enumerator slots
            // are not touched.
            b = 7;
            c = 641;
            string n = default(string);
            return n;
        }
        private static void MayCorruptAppDomainSetupInformation(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            // Only sets b to 0. The object d and the component e are not used.
            b = 0;
        }
        private static bool EmptyTypesgetCurrentCount(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l)
        {
            // Always returns false and sets b to 0. The string k, the list and the exception slots
            // are not read.
            bool m = false;
            b = 0;
            return m;
        }
        private static List<string> getCursorTopSupportsDynamicPartitions(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            // Sets b to 5 and c to 746. Unlike the two sibling helpers with the same signature, it
            // returns null instead of passing e back.
            b = 5;
            c = 746;
            List<string> n = default(List<string>);
            return n;
        }
        private static void ChannelURIArgRegSetMismatchedKind(ref int a, ref int b, ref int c, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> d, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            // Removes the last entry of the component's Output collection. This needs at least one
            // output, because with an empty collection the index Count - 1 is -1 and indexing
            // throws ArgumentOutOfRangeException.
            r.Params.UnregisterOutputParameter(r.Params.Output[r.Params.Output.Count - 1], true);
            // The comparison is made after the removal. With 5 outputs and e holding 3 entries,
            // one removal leaves 4 > 3, so a = 1 * -2 + 204 = 202. Once the counts match, for
            // example 3 and 3, a = 204.
            int s = (r.Params.Output.Count > e.Count ? 1 : 0) * -2 + 204;
            a = s;
        }
        private static void LoaderIAPPIDAUTHORITYAREREFERENCESEQUALFLAGS(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> f, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // z is compared with f.Count after any change to z. While z is below the count, a = 1
            // * -6 + 272 = 266. Once z reaches the count, a = 272. With f empty and z reset to 0,
            // the result is 272 at once.
            int al = ((z < f.Count) ? 1 : 0) * -6 + 272;
            a = al;
        }
        private static void STAThreadAttributeRTSpecialName(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref Rhino.RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p)
        {
            // GetScriptFilePath supplies the path, which is kept in e, and ReadAllText loads the
            // whole file into f. The read happens before the ScriptCode test, so a missing or
            // locked file throws here even when ScriptCode already holds code.
            string q = p.GetScriptFilePath();
            e = q;
            string r = System.IO.File.ReadAllText(e);
            f = r;
            // A null ScriptCode gives 1 * 3 + 482 = 485, and any non-null value, including an
            // empty string, gives 482.
            int s = (p.ScriptCode is null ? 1 : 0) * 3 + 482;
            a = s;
        }
        private static string AllMembershipConditionActivityId(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // Sets b to 5 and c to 679 and returns null. The enumerators, arrays and strings
            // passed in are ignored.
            b = 5;
            c = 679;
            string u = default(string);
            return u;
        }
        private static bool COMServerConfiguredGuidHexadecimal(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // The as cast gives null when the enumerator n does not implement IDisposable, and
            // that result is stored in s. a becomes 375 when the cast succeeds and 376 when s is
            // null.
            IDisposable y = n as IDisposable;
            s = y;
            int z = ((s != null) ? 0 : 1) * 1 + 375;
            a = z;
            bool aa = default(bool);
            return aa;
        }
        private static void setInitialLeaseTimeCCSTDCALL(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> f, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Filters the component's getIsGenericMethodBackgroundYellow list into two new lists,
            // f and g, using two different static predicates. Where keeps the source order, and
            // ToList copies the matches, so later changes to the source list do not change f or g.
            List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> al = aj.getIsGenericMethodBackgroundYellow.Where(IncreaseBasePrioritySynchronization.InArgsAccessDeniedCallback.DataMisalignedExceptiongetIsCompliant).ToList<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>();
            f = al;
            List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> am = aj.getIsGenericMethodBackgroundYellow.Where(IncreaseBasePrioritySynchronization.InArgsAccessDeniedCallback.setApplicationEvidenceIntArrayTypeInfo).ToList<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>();
            g = am;
            // The object array is sized to f.Count, one slot per entry of f. An empty f gives a
            // zero-length array, and the counters j and k both start at 0.
            object[] an = new object[f.Count];
            i = an;
            int ao = 0;
            j = ao;
            int ap = 0;
            k = ap;
            a = 261;
        }
        private static List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> CreateNodeCallbackProcessingExclusiveTask(ref int a, ref int b, ref int c, Exception d, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // a becomes 161 when NotHandledgetSchedulerPair is null and 162 otherwise. The
            // returned list is null.
            int be = (InvalidFilterCriteriaExceptiongetCondition.NotHandledgetSchedulerPair == null ? 0 : 1) * 1 + 161;
            a = be;
            List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> bf = default(List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>);
            return bf;
        }
        private static string STOREASSEMBLYSTATUSMANIFESTONLYgetIsPrivate(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref IntPtr g, ref string i, ref string j, ref object k, ref string l)
        {
            // Copies the string i into l and sets b to 4 and c to 623. The uint and IntPtr slots
            // are not touched, and the return value is null rather than the copied string.
            string m = i;
            l = m;
            b = 4;
            c = 623;
            string n = default(string);
            return n;
        }
        private static void AppDomainTimerSafeHandleRemotingXmlConfigFileData(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            // Only sets b to 0. The string and bool slots and the component are not used.
            b = 0;
        }
        private static bool SecurityUnmngdCodeAccessIClientResponseChannelSinkStack(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // MoveNext advances n as a side effect, so each call consumes one element. When
            // another item exists, a = 1 * -27 + 373 = 346. When the sequence is exhausted, a =
            // 373.
            int y = (n.MoveNext() ? 1 : 0) * -27 + 373;
            a = y;
            bool z = default(bool);
            return z;
        }
        private static bool QuestionmarkLoadWithPartialName(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, IGH_PreviewArgs e)
        {
            // Passes the component's getIsVisiblegetVersionCompatibility value and the preview
            // arguments e to d.ExponentAddMonths. Its bool result is returned unchanged, and b is
            // set to 0.
            bool f = d.ExponentAddMonths(d.getIsVisiblegetVersionCompatibility, e);
            b = 0;
            return f;
        }
        private static bool ISTOREENUMASSEMBLIESFLAGSTrueString(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, PyRuntimeInfo i)
        {
            // Passes i.OpenSslVersion to MiddayAtPersianObservationSiteSharedBool, which writes
            // its out result into f. a becomes 792 when that call returns true and 793 when it
            // returns false. i must be non-null, and the method's own return is always false.
            int j = (MiddayAtPersianObservationSiteSharedBool(i.OpenSslVersion, out f) ? 0 : 1) * 1 + 792;
            a = j;
            bool k = default(bool);
            return k;
        }
    }
}
