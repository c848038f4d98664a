/*
 * Static step methods for the Python script component. Each takes the component's working values
 * by reference, does at most one small piece of work, and writes integer codes into its a, b or c
 * ref parameters, which carry the outcome back to the caller. Most codes come from a single test
 * as flag * step + base, so one condition picks between two nearby codes. A few steps act on the
 * component itself: they replace its attributes, ask Rhino to run a method on the UI thread, split
 * its list into two filtered lists, clear a field or dispose a handle. Most return values are
 * default.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

using GH_IO.Serialization;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;

using Microsoft.CodeAnalysis;

using NuGet.Common;
using LogLevel = NuGet.Common.LogLevel;

using Python.Runtime;
using PythonRuntime = Python.Runtime.Runtime;

using Rhino;
using Rhino.Geometry;


namespace GhostWriter
{
    /// <summary>This class inherits <see cref="CodeIDEBaseComponent" /> base abstract class.
    /// A Grasshopper IDE component script component based on Python script code.</summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads only ac and ab to choose the next code in a. Every other parameter passes through
        /// untouched, and the returned list is null because the method returns default.
        /// </summary>
        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>
        setMethodToCharArray(
            ref int a, ref int b, ref int c, Exception d, 
            ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, ref object i, ref string j, 
            ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, 
            ref Dictionary<string, (string, string)> z, ref bool aa, 
            ref string[] ab, ref int ac, ref string ad, ref Match ae, 
            ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap,
            ref object aq, ref object ar, ref object @as, ref object at, ref List<String> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay,
            ref int az, ref string ba, ref bool bb, ref string bc,
            CodeIDEPythonComponent bd)
        {
            // A true comparison gives 1 * -7 + 89 = 82 and a false one gives 0 * -7 + 89 = 89. For
            // example, ac = 2 with ab.Length = 5 yields 82, while ac = 5 yields 89, so the code
            // changes once the index reaches the end of the array.
            a = ((ac < ab.Length) ? 1 : 0) * -7 + 89;
            return default;
        }

        /// <summary>
        /// Makes one call through the IntersectStreamWriter field of PrivilegeInputEncoding, then
        /// picks the next code from whether MagicSustainedLowLatency is set. The returned list is
        /// null.
        /// </summary>
        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> GetFieldTypeAndNameFromXmlAttributeMemberInfoSerializationHolder(
            ref int a, ref int b, ref int c, Exception d, 
            ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g,
            ref object i, ref string j, 
            ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, 
            ref Dictionary<string, (string, string)> z, ref bool aa, 
            ref string[] ab, ref int ac, ref string ad, ref Match ae, 
            ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap,
            ref object aq, ref object ar, ref object @as, ref object at, ref List<String> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay,
            ref int az, ref string ba, ref bool bb, ref string bc,
            CodeIDEPythonComponent bd)
        {
            // Invokes the Target delegate of IntersectStreamWriter, passing that same field and p.
            // The result is kept in both the local cp and aq, so the caller sees it through the
            // ref.
            object cp = aq = (PrivilegeInputEncoding.IntersectStreamWriter.Target(PrivilegeInputEncoding.IntersectStreamWriter, p));
            // Gives 1 * 1 + 110 = 111 when MagicSustainedLowLatency is non-null and 110 when it is
            // null. The call above runs first in both cases.
            a = ((PrivilegeInputEncoding.MagicSustainedLowLatency != null) ? 1 : 0) * 1 + 110;

            return default;
        }

        /// <summary>
        /// Writes a fixed code and reads none of its inputs. The bool it returns is false, the
        /// default.
        /// </summary>
        private static bool TokenSessionReferenceIsSynchronized(
            ref int a, ref int b, ref int c, Exception d, 
            ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, 
            ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, 
            ref int t, ref string u, ref bool v, ref string w,
            CodeIDEPythonComponent x)
        {

            // The code 315 is fixed, with no condition, so the next step does not depend on any
            // value passed in.
            a = 315;
            return default;
        }

        /// <summary>
        /// Gives the component d a new attributes object built from d itself, then sets b to zero.
        /// The component must not be null, since its field is written directly.
        /// </summary>
        private static void SEHExceptionGetCurrentMethod(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            // The new DefinitionIsAsync instance takes d, so the attributes hold a reference back
            // to the component they belong to.
            d.m_attributes = new DefinitionIsAsync(d);
            b = (int)0;
        }

        /// <summary>
        /// Prepares a pass over the component's list. It filters the list with two predicates into
        /// f and g, allocates one array slot per item in f, and zeroes the counters j and k before
        /// selecting code 237.
        /// </summary>
        private static void WriteArrayWindowsImpersonationContext(
            ref int a, ref int b, ref int c, Exception d, 
            ref object e, 
            ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> f, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> g, 
            ref object[] i, ref int j, ref int k, ref object l, 
            ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, 
            ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, 
            
            ref Py.GILState w, ref List<PyObject> x, 
            ref PyDict y, 
            ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad,
            ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai,
            
            CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Filters getCompressedStackEnumApplicationPrivateFiles with the
            // AddressFieldgetIsReady predicate. ToList builds a new list, so later changes to the
            // source list do not change f.
            List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> al = 
                aj.getCompressedStackEnumApplicationPrivateFiles
                .Where(OemCommaEndEntity.MaximumAllowedXmlTypeName.AddressFieldgetIsReady)
                .ToList();

            f = al;

            // Filters the same source again with a second predicate into g. The two predicates run
            // independently, so one item may land in both lists, in one, or in neither.
            List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> am = 
                aj.getCompressedStackEnumApplicationPrivateFiles
                .Where(OemCommaEndEntity.MaximumAllowedXmlTypeName.DisconnectgetCanTimeout)
                .ToList();

            g = am;
            
            // The array is sized from f.Count, so an empty f gives a zero-length array rather than
            // null. Three matching items give three slots, each starting as null.
            object[] an = new object[f.Count];
            i = an;

            // Both counters are reset to 0 through locals before the code is set, so values left
            // in j and k by an earlier pass do not carry over.
            int ao1 = 0;
            j = ao1;
            
            int ap1 = 0;
            k = ap1;
            a = 237;
        }

        /// <summary>
        /// Returns the list e unchanged, as the same reference, and clears b. A null e is returned
        /// as null.
        /// </summary>
        private static List<string> CallingConventionRootSetObjectData(
            ref int a, ref int b, ref int c, Exception d, 
            ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, 
            ref string k, ref string l, ref string m)
        {
            List<string> n = e;
            b = 0;
            return n;
        }

        /// <summary>
        /// Tests whether the directory path in m exists and encodes the answer in a. The returned
        /// list is null.
        /// </summary>
        private static List<string> ThrowOnUnmappableCharUseAssemScope(
            ref int a, ref int b, ref int c, Exception d, 
            ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, 
            ref string k, ref string l, ref string m)
        {
            // An existing directory gives 1 * 1 + 700 = 701 and a missing one gives 700.
            // Directory.Exists also returns false for null, empty or invalid paths, so those cases
            // also give 700.
            a = (Directory.Exists(m) ? 1 : 0) * 1 + 700;
            return default;
        }

        /// <summary>
        /// Sets a from a comparison whose operands are all constants, then returns null. None of
        /// the ref parameters is read.
        /// </summary>
        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> StandardNamegetProcessorArchitecture(
            ref int a, ref int b, ref int c, Exception d, 
            ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, 
            ref object i, ref string j, 
            ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, 
            ref Dictionary<string, (string, string)> z, ref bool aa, 
            ref string[] ab, ref int ac, ref string ad, ref Match ae, 
            ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap,
            ref object aq, ref object ar, ref object @as, ref object at, ref List<String> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay,
            ref int az, ref string ba, ref bool bb, ref string bc,
            CodeIDEPythonComponent bd)
        {
            // Math.IEEERemainder(8, 18) is 8 - 18 * round(8 / 18) = 8 - 18 * 0 = 8. Because 25 >=
            // 8 holds, a becomes 119 on every call and 3 is never chosen.
            a = (25 >= (int)Math.IEEERemainder(8, 18)) ? 119 : 3;
            return default;
        }

        /// <summary>
        /// Writes 3 into b and 619 into c without reading any parameter. The string it returns is
        /// null, and a keeps the caller's value.
        /// </summary>
        private static string GetMaxByteCountOffsetHigh(
            ref int a, ref int b, ref int c, Exception d, 
            ref Process e, 
            ref object f, 
            ref Regex g, ref IEnumerator i, 
            ref string j, ref string k, 
            ref string l, ref IDisposable m)
        {
            b = 3;
            c = 619;
            return default;
        }

        /// <summary>
        /// Chooses a from whether the enumerator r has been assigned. No other input affects the
        /// result.
        /// </summary>
        private static string NumberGroupSeparatorgetHostExecutionContextManager(
            ref int a, ref int b, ref int c, Exception d, 
            ref List<string> e, ref string f, ref string g, ref object i, ref string j, 
            ref List<string>.Enumerator k, ref string l,
            ref string[] m, 
            ref int n, ref string o, 
            ref IEnumerator<string> p, ref string q,
            ref IEnumerator<string> r, 
            ref string s, ref string t)
        {
            int v;
            // Only the reference is checked, not whether r has items left, so an exhausted but
            // non-null enumerator still counts as present.
            if (r != null)
            {
                v = 0;
            }
            else
            {
                v = 1;
            }
            // A non-null r gives 0 * 1 + 645 = 645, and a null r gives 1 * 1 + 645 = 646.
            int u = v * (int)1 + 645;
            a = u;
            return default;
        }

        /// <summary>
        /// Clears one field on the component t, sets a to 473 and returns false. The component t
        /// must not be null, because its field is written directly.
        /// </summary>
        private static bool HashElementTransformMetadataSizegetIsError(
            ref int a, ref int b, ref int c, Exception d, 
            ref object e,
            ref byte[] f,
            ref CodeIDEPythonComponent.HasSecuritygetIsNull g,
            ref Version i,
            ref int j,
            ref Task k, ref TaskAwaiter l,
            ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, 
            ref string q, ref PyObject r, 
            ref Exception s,
            CodeIDEPythonComponent t, GH_IReader u)
        {
            // Setting this field to null discards whatever the component held there, so any later
            // code that reads it must handle null.
            t.AllowBracesSetMethodSourceRange = null;
            a = 473;
            return default;
        }


        /// <summary>
        /// Sets only b, to 3. Both a and c keep whatever values the caller passed in, and the
        /// method returns false.
        /// </summary>
        private static bool MscorlibDictionaryValueCollectionDebugViewTaskSchedulerAwaitTaskContinuation(
            ref int a, ref int b, ref int c, Exception d, 
            ref string e, ref string f, ref HashSet<string> g, 
            ref Py.GILState i, 
            ref object j, ref object k, ref object l, ref object m,
            ref IEnumerator n, ref object o,
            ref IEnumerator p, ref object q,
            ref string r, 
            ref IDisposable s, ref int t, ref string u, ref bool v, ref string w,
            CodeIDEPythonComponent x)
        {
            b = 3;
            return default;
        }

        /// <summary>
        /// Compares the component's ScriptCode with the text in f and encodes the result in a.
        /// </summary>
        private static void UnmarshaledObjectCodeGroup(
            ref int a, ref int b, ref int c, Exception d, 
            ref string e, ref string f, 
            ref Py.GILState g, ref object i, ref object j,
            ref PyModule k, ref RhinoDoc l, ref GH_Document m,
            ref PyObject n, ref Exception o, 
            CodeIDEPythonComponent p)
        {
            // Equal text gives 0 * 2 + 459 = 459, and different text gives 1 * 2 + 459 = 461. The
            // comparison is ordinal and case-sensitive. ScriptCode must be non-null because Equals
            // is called on it, while a null f simply counts as different.
            a = (p.ScriptCode.Equals(f) ? 0 : 1) * 2 + 459;
        }

        /// <summary>
        /// Asks Rhino to run the component's getCancellationPendingThreadTransferSend method on the
        /// UI thread, then sets b to 0.
        /// </summary>
        private static void AllowParenthesesUnregisterTrackingHandler(
            ref int a, ref int b, ref int c, 
            CodeIDEPythonComponent d)
        {
            // InvokeOnUiThread takes a delegate and an argument array. The empty array matches the
            // parameterless Action wrapped around the component's method.
            RhinoApp.InvokeOnUiThread(new Action(d.getCancellationPendingThreadTransferSend), Array.Empty<object>());
            b = (int)0;
        }

        /// <summary>
        /// Chooses a from whether GetSequencePointsAwayFromZero on PrivilegeInputEncoding is set,
        /// and returns null.
        /// </summary>
        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> setUnicodeEncodedEnumCategoriesFlags(
            ref int a, ref int b, ref int c, Exception d, 
            ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, 
            ref object i, ref string j, 
            ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, 
            ref Dictionary<string, (string, string)> z, ref bool aa, 
            ref string[] ab, ref int ac, ref string ad, ref Match ae, 
            ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap,
            ref object aq, ref object ar, ref object @as, ref object at, ref List<String> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay,
            ref int az, ref string ba, ref bool bb, ref string bc,
            CodeIDEPythonComponent bd)
        {
            int arg;
            if (PrivilegeInputEncoding.GetSequencePointsAwayFromZero != null)
            {
                arg = 1;
            }
            else
            {
                arg = 0;
            }
            // A set field gives 1 * 1 + 163 = 164, and a null field gives 163.
            int z1 = arg * 1 + 163;
            a = z1;
            return default;
        }

        /// <summary>
        /// Selects a from whether w holds a Py.GILState object. The two filtered lists, the Python
        /// objects and the data access parameter are not touched.
        /// </summary>
        private static void getStackBehaviourPopGetInvalidPathChars(
            ref int a, ref int b, ref int c, Exception d, 
            ref object e, 
            ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> f, 
            ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> g, 
            ref object[] i, ref int j, ref int k, ref object l, 
            ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, 
            ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, 

            ref Py.GILState w, ref List<PyObject> x, 
            ref PyDict y, 
            ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad,
            ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai,
            
            CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            int arg;
            if (w != null)
            {
                arg = 0;
            }
            else
            {
                arg = 1;
            }
            // A non-null w gives 0 * 1 + 274 = 274, and a null w gives 275. The flag is inverted
            // compared with the other null tests in this class, where non-null adds 1, so the
            // larger code here means the state is absent.
            int z1 = arg * 1 + 274;
            a = z1;
        }

        /// <summary>
        /// Writes the fixed code 348 into a and returns false. Neither b nor c is changed.
        /// </summary>
        private static bool metwSessionIdIsAlive(
            ref int a, ref int b, ref int c, Exception d, 
            ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, 
            ref object j, ref object k, ref object l, ref object m,
            ref IEnumerator n, ref object o,
            ref IEnumerator p, ref object q,
            ref string r, 
            ref IDisposable s, ref int t, ref string u, ref bool v, ref string w,
            CodeIDEPythonComponent x)
        {
            a = 348;
            return default;
        }

        /// <summary>
        /// Writes the fixed code 462 into a and touches no other parameter, including the Python
        /// module, document references and the exception.
        /// </summary>
        private static void ConcurrentBagTryPeekStealsFileAssociationDefaultIcon(
            ref int a, ref int b, ref int c, Exception d, 
            ref string e, ref string f,
            ref Py.GILState g, ref object i, ref object j,
            ref PyModule k, ref RhinoDoc l, ref GH_Document m,
            ref PyObject n, ref Exception o, 
            CodeIDEPythonComponent p)
        {
            a = 462;
        }

        /// <summary>
        /// Returns the component's CurrencySymbolParsingInfo value as it is and clears b. The
        /// component f must not be null.
        /// </summary>
        private static string getProcessorCountGetInteropTypeFromXmlType(
            ref int a, ref int b, ref int c,
            ref object d, ref string e, 
            CodeIDEPythonComponent f)
        {
            string g = f.CurrencySymbolParsingInfo;
            b = 0;
            return g;
        }

        /// <summary>
        /// Writes the fixed code 239 into a. The lists, arrays and reflection values passed by
        /// reference keep their contents.
        /// </summary>
        private static void IsNameDictionaryToMapAdapter(
            ref int a, ref int b, ref int c, Exception d, 
            ref object e, 
            ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> f, 
            ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> g, 
            ref object[] i, ref int j, ref int k, ref object l, 
            ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, 
            ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, 

            ref Py.GILState w, ref List<PyObject> x, 
            ref PyDict y, 
            ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad,
            ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai,
            
            CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            a = 239;
        }

        /// <summary>
        /// Picks a from whether getCounterSectiongetCounterSetSection is set. A set field gives 1 *
        /// 1 + 178 = 179 and a null field gives 178. The returned list is null.
        /// </summary>
        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> setAMDesignatorCheckLevel(
            ref int a, ref int b, ref int c, Exception d, 
            ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, 
            ref object i, ref string j, 
            ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, 
            ref Dictionary<string, (string, string)> z, ref bool aa, 
            ref string[] ab, ref int ac, ref string ad, ref Match ae, 
            ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap,
            ref object aq, ref object ar, ref object @as, ref object at, ref List<String> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay,
            ref int az, ref string ba, ref bool bb, ref string bc,
            CodeIDEPythonComponent bd)
        {
            int arg;
            if (PrivilegeInputEncoding.getCounterSectiongetCounterSetSection != null)
            {
                arg = 1;
            }
            else
            {
                arg = 0;
            }
            int z1 = arg * 1 + 178;
            a = z1;

            return default;
        }

        /// <summary>
        /// Sets b to 3 and returns false without reading the set, enumerator or strings it
        /// receives.
        /// </summary>
        private static bool AddScalarFormatGenericParam(
            ref int a, ref int b, ref int c, Exception d, 
            ref string e, 
            ref object f, ref HashSet<string> g, 
            ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription i, ref IEnumerator<string> j, 
            ref string k, ref string l, 
            ref bool m, CodeIDEPythonComponent n)
        {
            b = 3;
            return default;
        }

        /// <summary>
        /// Disposes y, sets b to 3 and returns null. y must hold an object when this step runs.
        /// </summary>
        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> cArgsStaticIndexRangePartitionerForIList(
            ref int a, ref int b, ref int c, Exception d, 
            ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, 
            ref object i, ref string j, 
            ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, 
            ref Dictionary<string, (string, string)> z, ref bool aa, 
            ref string[] ab, ref int ac, ref string ad, ref Match ae, 
            ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap,
            ref object aq, ref object ar, ref object @as, ref object at, ref List<String> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay,
            ref int az, ref string ba, ref bool bb, ref string bc,
            CodeIDEPythonComponent bd)
        {
            // After this call, y refers to a disposed object and must not be used again. The ref
            // keeps the reference, so the caller still sees it.
            y.Dispose();
            b = (int)(3);
            return default;
        }

        /// <summary>
        /// Writes 5 into b and 736 into c and returns null. The list enumerator and the other
        /// inputs are left as they are.
        /// </summary>
        private static List<string> TuplegetTraceLevel(
            ref int a, ref int b, ref int c, Exception d,
            ref object e, ref string f, ref List<string> g, ref HashSet<string> i,
            ref string[] j, ref int k, ref string l,
            ref List<string>.Enumerator m, ref string n,
            CodeIDEPythonComponent o)
        {
            b = 5;
            c = 736;
            return default;
        }

        /// <summary>
        /// Returns true for any input and sets b to 0. The two Version values, the string and the
        /// runtime info i are never examined.
        /// </summary>
        private static bool OutOfMemoryExceptionRuntimeImageVersion(
            ref int a, ref int b, ref int c,
            ref object d, ref Version e, ref Version f, ref string g,
            CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            bool j = true;
            b = 0;
            return j;
        }

        /// <summary>
        /// Writes 4 into b and 150 into c and returns null. a and every other parameter keep their
        /// incoming values.
        /// </summary>
        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> getCLRSurrogateSectionCryptoConfig(
            ref int a, ref int b, ref int c, Exception d, 
            ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, 
            ref object i, ref string j, 
            ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, 
            ref Dictionary<string, (string, string)> z, ref bool aa, 
            ref string[] ab, ref int ac, ref string ad, ref Match ae, 
            ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap,
            ref object aq, ref object ar, ref object @as, ref object at, ref List<String> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay,
            ref int az, ref string ba, ref bool bb, ref string bc,
            CodeIDEPythonComponent bd)
        {
            b = 4;
            c = 150;
            return default;
        }

        /// <summary>
        /// Disposes y, sets b to 3 and returns null. As with the matching step above, y must be
        /// non-null and is not usable afterwards.
        /// </summary>
        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> SafeProcessHandleSetRange(
            ref int a, ref int b, ref int c, Exception d, 
            ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, 
            ref object i, ref string j, 
            ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, 
            ref Dictionary<string, (string, string)> z, ref bool aa, 
            ref string[] ab, ref int ac, ref string ad, ref Match ae, 
            ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap,
            ref object aq, ref object ar, ref object @as, ref object at, ref List<String> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay,
            ref int az, ref string ba, ref bool bb, ref string bc,
            CodeIDEPythonComponent bd)
        {
            y.Dispose();
            b = (int)(3);
            return default;
        }
    }
}
