/*
 * Holds small static step helpers for the Grasshopper Python scripting component. Each helper
 * receives the caller's working variables by reference, does at most one concrete action, and
 * writes integers into a, b and c to choose the next step. The actions include building the Python
 * DLL path, collecting candidate strings, taking or releasing the Python GIL, reading one input
 * item, starting a background task and restoring saved state. Most helpers return their type's
 * default, so their real output travels through the ref parameters, the component instance they
 * are given, or the static fields pythonReadyThisSolve and EnumParamsThreadPoolDequeueWork.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Python.Runtime;
using Rhino;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Does no work with its inputs: it stores 4 in b and 474 in c and returns null, leaving
        /// the list, enumerator and strings untouched.
        /// </summary>
        private static List<string> RegisterProviderArraySubType(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref IEnumerator<string> h, ref string i, ref string j, string k)
        {
            b = 4;
            c = 474;
            return default;
        }

        /// <summary>
        /// Builds the full path of the Python runtime DLL from the PyRuntimeInfo held in m. The
        /// path goes out through n rather than the return value, which is always default. The next
        /// state depends on whether a library folder is known.
        /// </summary>
        private static PyRuntimeInfo CharSetNotSpecGetThisPtr(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string h, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref string p, ref Exception q, ref string r, string s, bool t)
        {
            // Path.Combine joins PythonHome and VersionDll with a directory separator. If
            // VersionDll is itself a rooted path, the result is VersionDll alone.
            string text = Path.Combine(m.PythonHome, m.VersionDll);
            n = text;
            // The empty check maps to 0 or 1 and is added to 513. An empty or null PythonLib gives
            // a = 513, and any non-empty value gives a = 514.
            a = ((string.IsNullOrEmpty(m.PythonLib) ? 0 : 1) * 1) + 513;
            return default;
        }

        /// <summary>
        /// Stores 3 in b and 232 in c and does nothing else. The task, awaiter, GIL state and
        /// exceptions passed in are left as they were.
        /// </summary>
        private static void CMSASSEMBLYREFERENCEFLAGVISIBLEWinWindows(ref int a, ref int b, ref int c, Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter h, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            b = 3;
            c = 232;
        }

        /// <summary>
        /// Only sets a to 168. The returned list is always null, so the caller must not use the
        /// result.
        /// </summary>
        private static List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> RawAclAccessEntries(ref int a, ref int b, ref int c, Exception d, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string file, string ext)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string file, string ext)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            a = 168;
            return default;
        }

        /// <summary>
        /// Stores 4 in b and 138 in c and returns null. ImplementedInterfacesgetLoaderOptimization
        /// writes the same pair.
        /// </summary>
        private static List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> TemplatesRemoveMethod(ref int a, ref int b, ref int c, Exception d, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string file, string ext)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string file, string ext)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            b = 4;
            c = 138;
            return default;
        }

        /// <summary>
        /// Only sets b to 4 and returns false, the default for bool.
        /// </summary>
        private static bool QuestionmarkSecurity(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> h, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            b = 4;
            return default;
        }

        /// <summary>
        /// Restores the component's deserialised file content first and its dependencies second,
        /// then raises FormCDisallowUnassignedsetAssemblyName. If either restore call throws, the
        /// flag is not set and b is not cleared to 0.
        /// </summary>
        private static void ReturnValueVoidICategoryMembershipDataEntry(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            e.RestoreDeserialisedFileContent();
            e.RestoreDependencies();
            e.FormCDisallowUnassignedsetAssemblyName = true;
            b = 0;
        }

        /// <summary>
        /// Adds the string in h to the list f, then picks the next state from the list's size.
        /// </summary>
        private static PyRuntimeInfo setTypeFormatObjectMode(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string h, ref object i, ref string[] j, ref int k, ref string l, ref string m, ref List<string> n, ref List<string> o, ref IEnumerator<string> p, ref string q, ref string r, ref PyRuntimeInfo s, ref string t, ref PyRuntimeInfo u, string v, CodeIDEPythonComponent w)
        {
            f.Add(h);
            // The list holds at least the item added just before, so the non-empty branch is
            // always taken: 1 × 5 + 483 gives a = 488.
            a = ((f.Count == 0 ? 0 : 1) * 5) + 483;
            return default;
        }

        /// <summary>
        /// Only sets a to 580 and returns false.
        /// </summary>
        private static bool getHasDefaultValueHaveSecond(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> h, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            a = 580;
            return default;
        }

        /// <summary>
        /// Stores 4 in b and 69 in c and returns null.
        /// </summary>
        private static List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> UnregisterTrackingHandlerIResourceGroveler(ref int a, ref int b, ref int c, Exception d, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string file, string ext)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string file, string ext)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            b = 4;
            c = 69;
            return default;
        }

        /// <summary>
        /// Disposing the GILState in w releases the Python global interpreter lock taken with
        /// Py.GIL(). Calls into Python objects after this point would run without the lock, so this
        /// step has to come after all Python work in the sequence.
        /// </summary>
        private static void BestFitMaskFileObject(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> f, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> h, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            w.Dispose();
            b = 4;
        }

        /// <summary>
        /// Stores 4 in b and 138 in c and returns null, the same values as TemplatesRemoveMethod.
        /// </summary>
        private static List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> ImplementedInterfacesgetLoaderOptimization(ref int a, ref int b, ref int c, Exception d, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string file, string ext)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string file, string ext)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            b = 4;
            c = 138;
            return default;
        }

        /// <summary>
        /// Starts ManagedMaskgetDeclaredNestedTypesd on a thread-pool thread through Task.Run, so
        /// the caller does not wait for it.
        /// </summary>
        private static System.Threading.Tasks.Task setKeyDiscardableAttribute(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task h, CodeIDEPythonComponent i)
        {
            // One Task object is stored in the static EnumParamsThreadPoolDequeueWork and also
            // copied into h. The method still returns null, so callers that need the task must
            // read it from h or the field.
            System.Threading.Tasks.Task result = (EnumParamsThreadPoolDequeueWork = System.Threading.Tasks.Task.Run(delegate
            {
                i.ManagedMaskgetDeclaredNestedTypesd();
            }));
            h = result;
            b = 3;
            c = 321;
            return default;
        }

        /// <summary>
        /// Copies the enumerator's current element into at. This is only meaningful after a
        /// MoveNext call on u has returned true. The next state depends on a static field of the
        /// nested enumerator type.
        /// </summary>
        private static List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> getIsGenericParameterLdfld(ref int a, ref int b, ref int c, Exception d, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string file, string ext)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string file, string ext)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            var current = u.Current;
            at = current;
            // A null addDomainUnloadgetLocalizationResources gives a = 125, and any non-null value
            // gives a = 126.
            a = ((CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.addDomainUnloadgetLocalizationResources == null) ? 0 : 1) + 125;
            return default;
        }

        /// <summary>
        /// Only clears b to 0.
        /// </summary>
        private static void getImpersonationLevelCommonSecurityDescriptor(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> f, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> h, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            b = 0;
        }

        /// <summary>
        /// Advances the index n into the array m, then chooses between continuing and leaving the
        /// walk.
        /// </summary>
        private static string MonthTaskSchedulerAwaitTaskContinuation(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string h, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            n++;
            // While items remain, the result is 1 × −21 + 418 = 397. Once n reaches m.Length, it
            // is 418. For example, with a 2-element array and n going from 1 to 2, a becomes 418.
            a = (((n < m.Length) ? 1 : 0) * -21) + 418;
            return default;
        }

        /// <summary>
        /// Reads one input item into l and checks whether it is Grasshopper goo.
        /// </summary>
        private static void GetObjectGetSerializationInfo(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> f, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> h, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // l is reset before GetData so that a failed read leaves null instead of an earlier
            // item. GetData fills l from input parameter index k.
            l = null;
            ak.GetData(k, ref l);
            // An IGH_Goo value gives a = 241. Any other object, including null from a failed read,
            // gives a = 242.
            a = ((!(l is IGH_Goo)) ? 1 : 0) + 241;
        }

        /// <summary>
        /// Clears the static pythonReadyThisSolve flag, so later steps in the same solve see Python
        /// as not ready, and then sets a to 218.
        /// </summary>
        private static void InlineBrTargetConvertTime(ref int a, ref int b, ref int c, Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter h, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            pythonReadyThisSolve = false;
            a = 218;
        }

        /// <summary>
        /// Sets the flag aa to true and a to 75, and returns null.
        /// </summary>
        private static List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> headTaskCreationOptions(ref int a, ref int b, ref int c, Exception d, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string file, string ext)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string file, string ext)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            aa = true;
            a = 75;
            return default;
        }

        /// <summary>
        /// A null PyTuple in ab gives a = 279, and a non-null one gives a = 278.
        /// </summary>
        private static void getMajorRevisionIsPrivate(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> f, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> h, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            a = (((object)ab == null) ? 1 : 0) + 278;
        }

        /// <summary>
        /// A null enumerator in h gives a = 468, and an existing one gives a = 467. The list
        /// returned is always null.
        /// </summary>
        private static List<string> NumberLockCustomStoreList(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref IEnumerator<string> h, ref string i, ref string j, string k)
        {
            a = ((h == null) ? 1 : 0) + 467;
            return default;
        }

        /// <summary>
        /// Only clears b to 0 and returns false.
        /// </summary>
        private static bool TargetFrameworkAttributeParamNames(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string h, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l)
        {
            b = 0;
            return default;
        }

        /// <summary>
        /// A null CategoryMembershipSubcategoryMembershipsetVariantType gives a = 136, and a
        /// non-null one gives a = 137. The list returned is null.
        /// </summary>
        private static List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> setHashAlgorithmDebuggerNonUserCodeAttribute(ref int a, ref int b, ref int c, Exception d, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string file, string ext)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string file, string ext)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            a = ((CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.CategoryMembershipSubcategoryMembershipsetVariantType == null) ? 0 : 1) + 136;
            return default;
        }

        /// <summary>
        /// A null PyDict in y gives a = 283, and a non-null one gives a = 282.
        /// </summary>
        private static void SafeAccessTokenHandleEvidenceType(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> f, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> h, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            a = (((object)y == null) ? 1 : 0) + 282;
        }

        /// <summary>
        /// Checks whether the Python engine is already running: an initialized engine gives 1 × 6 +
        /// 338 = 344, and an uninitialized one gives 338.
        /// </summary>
        private static void GetTagsetSponsorshipTimeout(ref int a, ref int b, ref int c, ref object d, ref string e, ref CodeIDEPythonComponent.MutexSecurityIReadOnlyCollection f, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler h, CodeIDEPythonComponent i)
        {
            a = ((PythonEngine.IsInitialized ? 1 : 0) * 6) + 338;
        }

        /// <summary>
        /// Acquires the Python global interpreter lock and keeps the GILState in h. Whoever
        /// continues the sequence must dispose h on the same thread to release the lock. Otherwise
        /// other threads stay blocked from using Python.
        /// </summary>
        private static void MapNameToOIDIntranet(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState h, ref object i, ref object j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o)
        {
            h = Py.GIL();
            a = 653;
        }

        /// <summary>
        /// One of the few helpers here that returns a real value: the component's script folder
        /// path, passed back unchanged, with b cleared to 0.
        /// </summary>
        private static string ContinuationTaskFromResultTaskSafeLsaPolicyHandle(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            string scriptFolderPath = e.GetScriptFolderPath();
            b = 0;
            return scriptFolderPath;
        }

        /// <summary>
        /// Only clears b to 0 and returns false.
        /// </summary>
        private static bool ConvertAlllpvarValue(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> h, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            b = 0;
            return default;
        }

        /// <summary>
        /// A null or empty string in h gives 1 × 2 + 391 = 393, and any non-empty string gives 391.
        /// </summary>
        private static string getMinSizeReadBlock(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string h, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            a = ((string.IsNullOrEmpty(h) ? 1 : 0) * 2) + 391;
            return default;
        }

        /// <summary>
        /// Uses the same formula as setTypeFormatObjectMode but adds nothing first, so the empty
        /// case can occur here: an empty f gives a = 483, and a list with items gives a = 488.
        /// </summary>
        private static PyRuntimeInfo getFinalStringMappedRsaFull(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string h, ref object i, ref string[] j, ref int k, ref string l, ref string m, ref List<string> n, ref List<string> o, ref IEnumerator<string> p, ref string q, ref string r, ref PyRuntimeInfo s, ref string t, ref PyRuntimeInfo u, string v, CodeIDEPythonComponent w)
        {
            a = ((f.Count == 0 ? 0 : 1) * 5) + 483;
            return default;
        }

        /// <summary>
        /// Only sets a to 305. The Python list, the object lists and the enumerator are not
        /// touched.
        /// </summary>
        private static void IsSubsetOfTypeFormatBasic(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type h, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o)
        {
            a = 305;
        }

        /// <summary>
        /// Advances the index k into the array j. While k is still below j.Length, a = 1 × −4 + 488
        /// = 484. Once the array is used up, a = 488, the same value the non-empty list checks
        /// above produce.
        /// </summary>
        private static PyRuntimeInfo setIsSecuredLegalBlockSizes(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string h, ref object i, ref string[] j, ref int k, ref string l, ref string m, ref List<string> n, ref List<string> o, ref IEnumerator<string> p, ref string q, ref string r, ref PyRuntimeInfo s, ref string t, ref PyRuntimeInfo u, string v, CodeIDEPythonComponent w)
        {
            k++;
            a = (((k < j.Length) ? 1 : 0) * -4) + 488;
            return default;
        }
    }
}
