/*
 * Helpers of a Grasshopper component that runs Python code through Python.NET. They split a list
 * of items into two filtered lists, read a Python tuple item by item, copy a Python list into a
 * .NET list and write it to an output, find the script file and its folder, read file names from
 * process modules, and compare script text. Each private static helper does one small step and
 * passes its results out through ref parameters. It also sets the integers a, b or c, often from a
 * null, empty or equality test, and the caller acts on those values. The returned values are
 * mostly defaults, so the real results travel in the ref slots that helpers with the same
 * signature share.
 */
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Sets b to 0 and nothing else, so every other ref argument comes back unchanged.
        /// </summary>
        private static void PermissionSetEnumeratorbstrHelpFile(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> f, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> h, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            b = 0;
        }

        /// <summary>
        /// Hands the data access object ak, index 0 and the Python object ac to the instance
        /// method, then reports b = 4 and c = 280 without testing anything.
        /// </summary>
        private static void ResolveEventsetAsI(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> f, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> h, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            aj.ImpersonateParallelInvokeBegin(ak, 0, ac);
            b = 4;
            c = 280;
        }

        private static void AddCustomSimpleXmlFormat(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> f, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> h, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Items that pass the first predicate become f, and f.Count later sizes the array i.
            // If nothing matches, i is a zero-length array, not null.
            List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> itemIndexes = ((IEnumerable<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>)aj.AsyncTaskCachesetOffsetHigh).Where(TimerQueueTimergetNextSpinWillYield.SequentialName.DssTopLevelAssemblyTypeResolver).ToList();
            f = itemIndexes;
            // The second list h is filtered from the same source on its own. Depending on the two
            // predicates, an item can land in both lists, in one, or in neither.
            List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> connectionErrors =
                                 ((IEnumerable<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>)aj.AsyncTaskCachesetOffsetHigh).Where(TimerQueueTimergetNextSpinWillYield.SequentialName.GetDrivesMCMWrapperDictionary).ToList();
            h = connectionErrors;

            // The array starts with every slot null and has exactly as many slots as f has items,
            // so an index that is valid for f is valid for i.
            object[] paramInstances = new object[f.Count];
            i = paramInstances;
            // Both j and k go back to the caller as 0, so later steps that share these slots start
            // from a known value and not from a leftover one.
            int arrayLength = 0;
            j = arrayLength;
            int arrayLengthToInitialize = 0;
            k = arrayLengthToInitialize;
            a = 249;
        }

        private static string QuotaEnumName(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string h, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // The string in s goes out through t, which is the slot that RijndaelManagedBitArray
            // returns. The default string returned here is not the result.
            string mOutputXml = s;
            t = mOutputXml;
            b = 1;
            c = 424;
            return default(string);
        }

        private static string GetConstructorTokenSecurityState(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string h, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // Disposes the string enumerator p. If p is null this throws a NullReferenceException,
            // so a step must have assigned p before this one runs.
            p.Dispose();
            b = 5;
            return default(string);
        }

        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> CheckedForReturnTypeSafeArrayTypeMismatchException(ref int a, ref int b, ref int c, Exception d, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // a is 55 when the static field is null and 56 otherwise. For example, a null field
            // gives 0 * 1 + 55 = 55.
            a = (getAsyncWaitHandleAcquire.CreatorAuthorityPropagateOutParameters == null ? 0 : 1) * 1 + 55;
            return default(List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);
        }

        private static string CallTypeIsSddlConversionSupported(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string h, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // Path.GetDirectoryName replaces h with the path's folder, so "C:\a\b.py" becomes
            // "C:\a". A null input or a root path gives null.
            string folder = Path.GetDirectoryName(h);
            h = folder;
            // A null or empty folder gives 1 * 1 + 389 = 390, and any other folder gives 389, so a
            // missing folder can be told apart before it is used.
            a = (string.IsNullOrEmpty(h) ? 1 : 0) * 1 + 389;
            return default(string);
        }

        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> readLenDivUn(ref int a, ref int b, ref int c, Exception d, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // The as cast yields null when ax is null or does not implement IDisposable. a is then
            // 164, and it is 163 when there is something to dispose.
            IDisposable disposableEnumerator = ax as IDisposable;
            y = disposableEnumerator;
            a = (y != null ? 0 : 1) * 1 + 163;
            return default(List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);
        }

        private static void ICategoryMembershipEntryIsCompleted(ref int a, ref int b, ref int c, ref object d, ref string e, ref SponsorshipTimeoutSEPYearSuff f, CodeIDEPythonComponent h)
        {
            // Sets a to the fixed value 333 and leaves the other arguments alone.
            a = 333;
        }

        private static string getLogicalCallContextVTERROR(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDEPythonComponent f)
        {
            string text = f.SHAsetCurrentPrincipal;
            // d holds an empty char array, so the comparison below is against a zero-length
            // string. A null property counts as different and gives 15.
            d = (new char[0]);
            // a is 16 only when the property's text equals that zero-length string. Any other
            // text, null included, gives 15.
            a = (text != new string((char[])d) ? 0 : 1) * 1 + 15;
            return default(string);
        }

        private static string CalendarArgMapper(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex h, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // Copies o into n and sets b = 3 and c = 447. The returned default string is not the
            // result.
            string c1 = o;
            n = c1;
            b = 3;
            c = 447;
            return default(string);
        }

        private static PyRuntimeInfo DynamicInvokeSubcategoryMembershipEntryFieldId(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string h, ref object i, ref string[] j, ref int k, ref string l, ref string m, ref List<string> n, ref List<string> o, ref IEnumerator<string> p, ref string q, ref string r, ref PyRuntimeInfo s, ref string t, ref PyRuntimeInfo u, string v, CodeIDEPythonComponent w)
        {
            // Trims v, passes it to the instance method and appends every string it returns to f.
            // The list f must already exist, or AddRange throws.
            f.AddRange(w.AddDaysArgumentOutOfRangeListInsert(v.Trim()));
            // a is 480 when e is true and 479 when it is false. This flag comes from the caller
            // and is independent of what was just appended.
            a = (e ? 1 : 0) * 1 + 479;
            return default(PyRuntimeInfo);
        }

        private static void getDecoderFallbackgetPropertyType(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type h, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o)
        {
            // Wraps the Python object m as a PyList and copies its items into a .NET
            // List<PyObject>. Converting m this way assumes m supports the list protocol.
            e = new PyList(m).ToList();
            // An empty list gives a = 301 and a non-empty one gives 302. This matters because
            // VolumeUpmresourceHelper reads e[0] and would throw on an empty list.
            a = (e.Count == 0 ? 0 : 1) * 1 + 301;
        }

        private static void setKeepAliveDigestAlgorithm(ref int a, ref int b, ref int c, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> d, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref int f, ref int h, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            // Resets both counters f and h to 0 through their ref slots, then sets a to 203
            // without any test.
            int geometricKeyFrameCounterSizeI = 0;
            f = geometricKeyFrameCounterSizeI;
            int integerSurrogateArrayLength = 0;
            h = integerSurrogateArrayLength;

            a = 203;
        }

        private static bool getMethodImplementationFlagsSecurityRulesAttribute(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> h, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Sets only b to 1. The default bool (false) it returns carries no result.
            b = 1;
            return default(bool);
        }

        private static bool getEntryAssemblyConstructionException(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> h, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Reads Current from the non-generic enumerator p. MoveNext must have returned true
            // first, or the value is undefined and many collections throw.
            q = p.Current;
            // a is 578 when that static field is null and 579 otherwise.
            a = (PARSEDISPLAYNAMEBgeS.RegistryPermissionAttributeBadData == null ? 0 : 1) * 1 + 578;
            return default(bool);
        }

        private static PyRuntimeInfo getAttributeStringgetEndOfStream(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string h, ref string i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s)
        {
            // Keeps the incoming exception in p and its Message in q. d must be non-null, or
            // reading Message throws.
            Exception ex = d;
            p = ex;
            q = p.Message;
            // Sets j to null so that no earlier result survives the error path. Then b = 4 and c =
            // 525.
            PyRuntimeInfo pyErrorReporting = null;
            j = pyErrorReporting;
            b = 4;
            c = 525;
            return default(PyRuntimeInfo);
        }

        private static void NDataClaimValueTypes(ref int a, ref int b, ref int c, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> d, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref int f, ref int h, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            // Copies an instance property into the component's Description property, then sets b
            // to 0.
            r.Description = r.getResourceFallbackCultureLUIDANDATTRIBUTES;
            b = 0;
        }

        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> GetSoapActionFromMethodBaseBUILDNUMBER(ref int a, ref int b, ref int c, Exception d, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Calls the Target delegate of a static field, passing the field itself first and aq
            // second. The call's result is kept in @as.
            object booleanSwitchTable = getAsyncWaitHandleAcquire.GenericDelegateCacheBinaryHeaderEnum.Target(getAsyncWaitHandleAcquire.GenericDelegateCacheBinaryHeaderEnum, aq);
            @as = booleanSwitchTable;
            // a is 118 when IsMulticastCurrentCulture is null and 119 otherwise. This test is
            // separate from the call just made.
            a = (getAsyncWaitHandleAcquire.IsMulticastCurrentCulture == null ? 0 : 1) * 1 + 118;

            return default(List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);
        }

        private static void CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGOPTIONALBestFitUseAsm(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState h, ref object i, ref object j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o)
        {
            // Equals compares by value: matching text gives a = 650 and different text gives 651.
            // A null ScriptCode throws before any comparison happens.
            a = (o.ScriptCode.Equals(f) ? 0 : 1) * 1 + 650;
        }

        private static void LocallocNoteChangeTime(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> f, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> h, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // The cast to object makes this a plain reference test that ignores any operator
            // defined on PyObject. A null ag gives 270, and an item that is present gives 269.
            a = ((object)ag != null ? 0 : 1) * 1 + 269;
        }

        private static void AllWindowsGetSecurityDescriptorSddlForm(ref int a, ref int b, ref int c, Exception d, Process e)
        {
            // The multiplier here is 2, so a null process gives 1 * 2 + 547 = 549 and a live
            // process gives 547. The value 548 never comes out of this step.
            a = (e != null ? 0 : 1) * 2 + 547;
        }

        private static void VolumeUpmresourceHelper(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type h, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o)
        {
            // Uses the runtime type of the first item's managed value. When that value converts to
            // null, typeof(object) is used instead, so h is never null. An empty e throws here.
            Type named = (e[0].AsManagedObject(typeof(object)))?.GetType() ?? typeof(object);
            h = named;
            // i starts as a new empty list, so items collected from a previous run cannot leak
            // into this output.
            i = new List<object>();
            // The enumerator runs over a copy made by ToList, so later changes to e do not disturb
            // it. Because List<T>.Enumerator is a struct, moving a copy of j does not advance j
            // itself.
            List<PyObject>.Enumerator enumerator = e.ToList().GetEnumerator();
            j = enumerator;
            a = 303;
        }

        private static void IsGuestResolveMatchingCodeGroups(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> f, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> h, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Takes item af of the tuple ad. af must lie between 0 and the tuple's length minus
            // one, and the item is then null-tested in ag by LocallocNoteChangeTime.
            PyObject pyObject = ad[af];
            ag = pyObject;
            a = 267;
        }

        private static bool EnvironmentVariableTargetRunningContinuation(ref int a, ref int b, ref int c, ref object d, ref Match e, ref Version f, string h)
        {
            // f is cleared to null first, so a blank input leaves no earlier version in it.
            f = null;
            // A null, empty or whitespace-only h such as "  " gives 542, and any other text gives
            // 543.
            a = (string.IsNullOrWhiteSpace(h) ? 0 : 1) * 1 + 542;
            return default(bool);
        }

        private static string RijndaelManagedBitArray(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string h, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // Returns the string that an earlier step such as QuotaEnumName left in t, and sets b
            // to 0.
            string mOutputXml = t;
            b = 0;
            return mOutputXml;
        }

        private static void GetProgIdForTypeRevertDeny(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, string x, string y, CodeIDEPythonComponent z)
        {
            // When a file exists at n, a is 31, and otherwise 30. This is the opposite way round
            // from AmbiguousMatchExceptionGetXmlTypeForInteropType, where an existing file gives
            // the lower value.
            a = (File.Exists(n) ? 1 : 0) * 1 + 30;
        }

        private static bool IncreaseQuotagetXmlNsForClrTypeWithNsAndAssembly(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string h, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l)
        {
            // The script text k goes through a static helper, and the lines it returns become e. e
            // must be non-null, or the Count test below throws.
            List<string> modifiedScriptComponentScript = opDivisionAddNamedPermissionSet(k);
            e = modifiedScriptComponentScript;
            // An empty result gives a = 631 and a non-empty one gives 632.
            a = (e.Count == 0 ? 0 : 1) * 1 + 631;
            return default(bool);
        }

        private static Task PopipopGetCultures(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task h, CodeIDEPythonComponent i)
        {
            // The static Task reaches the caller through h. The default Task returned is null and
            // is not the task.
            Task task = getCurrencyPositivePatternexceptionQ;
            h = task;
            b = 5;
            c = 321;
            return default(Task);
        }

        private static string PlatformIDLiveActivities(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex h, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            // A null process in e gives 380, and a non-null one gives 379.
            a = (e != null ? 0 : 1) * 1 + 379;
            return default(string);
        }

        private static void DynamicPartitionEnumeratorForIndexRangeAbstractTYPELIBATTR(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type h, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o)
        {
            // Writes the list i, filled in the steps after VolumeUpmresourceHelper created it, to
            // output index o of the data access object. Then b is set to 0.
            n.SetDataList(o, i);
            b = 0;
        }

        private static string ICollectionBneUn(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex h, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // Each item of i must be a ProcessModule, or the cast throws InvalidCastException. The
            // module's FileName is stored in j.
            string fileName = ((ProcessModule)i.Current).FileName;
            j = fileName;
            // The multiplier is 6: a module with an empty or null file name gives 435, and one
            // with a name gives 429.
            a = (string.IsNullOrEmpty(j) ? 1 : 0) * 6 + 429;
            return default(string);
        }

        private static bool MetadataSectionResourceTypeResourcesDependencyFailureKind(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> h, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Disposes s. s must be non-null here, because calling Dispose on null throws.
            s.Dispose();
            b = 1;
            return default(bool);
        }

        private static bool AmbiguousMatchExceptionGetXmlTypeForInteropType(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> h, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Clears w to an empty string, then asks the component for its script file path and
            // keeps it in e.
            w = string.Empty;
            string text = x.GetScriptFilePath();
            e = text;
            // A file that exists gives 560, and a missing one, or a null path, gives 561 because
            // File.Exists returns false for those.
            a = (File.Exists(e) ? 0 : 1) * 1 + 560;
            return default(bool);
        }

        private static void SynchronizationAttributeTokenizerShortBlock(ref int a, ref int b, ref int c, ref string d, ref bool e,
            ref string f, CodeIDEPythonComponent h)
        {
            // The instance method reports success as a bool and writes its value out to d. The
            // flag is kept in e.
            bool attributeByIndex = h.ParamValuesCancellationCallbackInfo(out d);
            e = attributeByIndex;
            // The multiplier is 2, so success gives 639 and failure gives 1 * 2 + 639 = 641.
            a = (e ? 0 : 1) * 2 + 639;
        }
    }
}
