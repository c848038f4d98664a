/*
 * Holds small static steps of CodeIDEPythonComponent. Each step does one piece of work on the
 * component or on local state passed by reference, then records what it found as an integer. Most
 * write a value into a, choosing between two numbers with the pattern flag*k+base. Others leave a
 * alone and write a pair of numbers into b and c, and a few return a result alongside 0 in b. The
 * work covers reading the script file, checking the embedded Python runtime and its DLL, taking
 * and disposing the Python GIL, converting a Python list to managed objects of one type, walking
 * process modules, and starting or reusing a shared background task. Order matters: an enumerator
 * must be advanced before Current is read, the GIL must be held until its state is disposed, and
 * DNDSLazyCancellation is written by one step and compared by another.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using Eto.Drawing;
using Eto.Forms;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Attributes;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;

using Python.Runtime;

using Rhino;
using Rhino.Commands;
using Rhino.Runtime;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Collections.Concurrent;
using System.Diagnostics;

using System.Runtime.CompilerServices;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
        {
        /// <summary>
        /// Records whether the Python runtime is embedded as 347 (embedded) or 348 (not embedded)
        /// in a; every other parameter passes through untouched.
        /// </summary>
        private static void GetCharImportCspBlob(ref int a, ref int b, ref int c, ref object d, ref string e, ref CodeIDEPythonComponent.setAsIntgetANSICodePage f, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler g, CodeIDEPythonComponent h)
        {
            int j;
            if (pyRuntimeInfo.IsEmbedded) j = 0; else { j=1; }
            // Worked example: IsEmbedded true gives j = 0 and i = 0*1+347 = 347; false gives j = 1
            // and i = 348.
            int i = j * 1 + 347;
            a = i;
        }
        /// <summary>
        /// Cuts e down to its first d characters, writes the shortened string back through e, then
        /// records whether what is left is blank.
        /// </summary>
        private static void BindToMethodlpvarValue(ref int a, ref int b, ref int c, ref int d, ref string e, System.Collections.Generic.HashSet<string> f)
        {
            // Substring throws ArgumentOutOfRangeException when d is negative or greater than
            // e.Length, and NullReferenceException when e is null, so d must lie in 0..e.Length.
            string g = e.Substring(0, d);
            e = g;
            // A blank or whitespace-only prefix gives 1*1+557 = 558, anything else 557; d = 0
            // always leaves an empty prefix and so 558.
            int h = (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 1+557;
            a=h;
        }
        /// <summary>
        /// Fetches a fresh string from the component, keeps it in f, and compares it with the value
        /// held in DNDSLazyCancellation, which LockedShortInlineBrTarget writes.
        /// </summary>
        private static void SurnameExecuteAssembly(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            string h = g.addFirstChanceExceptionTicksPerHour();
            f = h;
            int j;
            // The ordinal comparison is exact and culture-free; equal strings, or both null, give
            // 644, and any difference gives 645.
            if (string.Equals(f, g.DNDSLazyCancellation, System.StringComparison.Ordinal)) j = 0; else { j=1; }
            int i = j * 1 + 644;
            a=i;
        }
        /// <summary>
        /// Advances enumerator o and records the outcome: another item gives 1*-4+581 = 577,
        /// reaching the end gives 581. The returned bool is always false.
        /// </summary>
        private static bool WasUsedMetadataSectionKeyInfoElement(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            int x = (o.MoveNext() ? 1 : 0) * -4 + 581;
            a = x;
            bool y = default;
            return y;
        }
        /// <summary>
        /// Writes 4 and 298 into b and c and does nothing else; the message enumerator and tuple
        /// are left as they are and a is not set.
        /// </summary>
        private static void GetLocalValueDynamicBase(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator e, ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            b = 4;
            c = 298;
        }
        private static bool CMSTIMEUNITTYPELocalVariables(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // Reads m.Current into n; this is only meaningful after MoveNext on m has returned
            // true, so the step that advances m has to run first.
            object x = m.Current;
            n = x;
            int aa;
            // A null PrincipalBreak.UIntPtrTypeSectionID gives 571, a set one gives 572. The
            // returned bool is always false.
            if (CodeIDEPythonComponent.PrincipalBreak.UIntPtrTypeSectionID == null) aa = 0; else { aa=1; }
            int y = aa * 1 + 571;
            a = y;
            bool z = default;
            return z;
        }
        private static string GetKeyCheckSubTreeWritePermission(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
        {
            // Path.GetDirectoryName gives the parent folder of f and returns null for a null or
            // root path, so g can end up null here.
            string t = System.IO.Path.GetDirectoryName(f);
            g = t;
            // a is fixed at 388 whatever the folder turned out to be, and the method returns null.
            a = 388;
            string u = default;
            return u;
        }
        /// <summary>
        /// Runs the same whitespace test as BindToMethodlpvarValue without truncating e and with
        /// the flag reversed: a blank e gives 553, anything else 554.
        /// </summary>
        private static void MaxTraceSetInfoClassKerbSmartCardLogon(ref int a, ref int b, ref int c, ref int d, ref string e, System.Collections.Generic.HashSet<string> f)
        {
            int h;
            if (string.IsNullOrWhiteSpace(e)) h = 0; else { h=1; }
            int g = h * 1 + 553;
            a = g;
        }
        /// <summary>
        /// Writes 5 and 138 into b and c and returns null; none of the many by-reference arguments
        /// change.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> getProduceLegacyHmacValuesgetDefaultBinder(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 5;
            c = 138;
            System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> bd = default;
            return bd;
        }
        /// <summary>
        /// Writes 5 and 444 into b and c and returns null.
        /// </summary>
        private static string getDefaultThreadCurrentCulturePrimaryInteropAssembly(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref System.IDisposable o)
        {
            b = 5;
            c = 444;
            string p = default;
            return p;
        }
        private static string GenericAclgetActivationTypeName(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref System.IDisposable l)
        {
            // h.Current is cast to ProcessModule, so h must enumerate process modules or the cast
            // throws InvalidCastException; the module's file path is kept in i.
            string m = ((System.Diagnostics.ProcessModule)h.Current).FileName;
            i = m;
            // A null or empty path gives 1*2+370 = 372, a usable path gives 370; this branch uses
            // a step of 2 rather than 1.
            int n = (string.IsNullOrEmpty(i) ? 1 : 0) * 2+370;
            a=n;
            string o = default;
            return o;
        }
        /// <summary>
        /// Resolves the script file path, loads the whole file into f, then checks whether the
        /// component already holds code in ScriptCode.
        /// </summary>
        private static void setNegativeSignStoreAssemblyFileEnumeration(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object h, ref object i, ref Rhino.RhinoDoc j, ref Grasshopper.Kernel.GH_Document k, ref Python.Runtime.PyObject l, ref System.Exception m, CodeIDEPythonComponent n)
        {
            string o = n.GetScriptFilePath();
            e = o;
            // ReadAllText reads the file in one go and throws FileNotFoundException if the path
            // from GetScriptFilePath does not exist, so the file has to be present before this
            // step runs.
            string p = System.IO.File.ReadAllText(e);
            f = p;
            int r;
            // ScriptCode present gives 0*2+649 = 649, null gives 1*2+649 = 651.
            if (n.ScriptCode != null) r = 0; else { r=1; }
            int q = r * 2 + 649;
            a = q;
        }
        private static void setVersiongetIsFixedDateRule(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // Py.GIL acquires Python's global interpreter lock. The returned state is kept in v so
            // that disposing it later releases the lock, and Python objects may only be touched
            // while it is held.
            Python.Runtime.Py.GILState ak = Python.Runtime.Py.GIL();
            v = ak;
            // a is fixed at 252 once the lock is held.
            a = 252;
        }
        /// <summary>
        /// Writes 3 and 232 into b and c and has no other effect.
        /// </summary>
        private static void getIsBackgroundgetNumberNegativePattern(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState h, ref System.Exception i, ref System.Exception j, ref string k, CodeIDEPythonComponent l)
        {
            b = 3;
            c = 232;
        }
        private static System.Collections.Generic.List<string> MacOSXVTBOOL(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Collections.Generic.IEnumerator<string> g, ref string h, ref string i, string j)
        {
            // Appends the plain argument j to list e, sets a to 454 and returns null.
            e.Add(j);
            a = 454;
            System.Collections.Generic.List<string> k = default;
            return k;
        }
        /// <summary>
        /// Sets only b, to 2, and returns null, leaving a and c as they were.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> WarningCOMServerConfiguredGuid(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 2;
            System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> bd = default;
            return bd;
        }
        private static System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> getHasVarArgsGenericPrincipal(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int bf;
            // A null BuiltInPermissionSetsFileShare.CmsUtilsNotSpecified gives 166, a set one
            // gives 167. The method returns null either way.
            if (CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.CmsUtilsNotSpecified == null) bf = 0; else { bf=1; }
            int bd = bf * 1 + 166;
            a = bd;
            System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> be = default;
            return be;
        }
        private static System.Collections.Generic.List<string> setNextGetZoneAndOrigin(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Collections.Generic.IEnumerator<string> g, ref string h, ref string i, string j)
        {
            // Adds the current item h to e, then advances g: a further item gives 1*-5+465 = 460,
            // exhaustion gives 465.
            e.Add(h);
            int k = (g.MoveNext() ? 1 : 0) * -5 + 465;
            a = k;
            System.Collections.Generic.List<string> l = default;
            return l;
        }
        /// <summary>
        /// Writes 0 into b and returns null as the result.
        /// </summary>
        private static string DnsClone(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref System.IDisposable l)
        {
            b = 0;
            return null;
        }
        private static CodeIDEPythonComponent.PyRuntimeInfo getStructuralComparerKeyPassword(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref System.Collections.Generic.List<string> f, ref string g, ref object h, ref string[] i, ref int j, ref string k, ref string l, ref System.Collections.Generic.List<string> m, ref System.Collections.Generic.List<string> n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref string q, ref CodeIDEPythonComponent.PyRuntimeInfo r, ref string s, ref CodeIDEPythonComponent.PyRuntimeInfo t, string u, CodeIDEPythonComponent v)
        {
            // Advances o: another item gives 499-6 = 493, none left gives 499. Returns a null
            // PyRuntimeInfo.
            int w = (o.MoveNext() ? 1 : 0) * -6 + 499;
            a = w;
            CodeIDEPythonComponent.PyRuntimeInfo x = default;
            return x;
        }
        /// <summary>
        /// Converts one Python list item to the managed type g picked by
        /// SearchForChildByTagAsyncStateMachineAttribute, adds it to h, and moves to the next item.
        /// </summary>
        private static void DynamicTypeUsageRawDefaultValue(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> h, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator i, ref object j, ref object k, Python.Runtime.PyObject l, Grasshopper.Kernel.IGH_DataAccess m, int n)
        {
            // AsManagedObject converts i.Current to type g; an item Python.NET cannot convert to
            // that type raises an exception, so a list whose later items differ in type from the
            // first can fail partway.
            object o = i.Current.AsManagedObject(g);
            j = o;
            h.Add(j);
            // More items give 1*-2+306 = 304, the end of the list gives 306.
            int p = (i.MoveNext() ? 1 : 0) * -2 + 306;
            a = p;
        }
        /// <summary>
        /// Behaves like getDefaultThreadCurrentCulturePrimaryInteropAssembly but writes 446 into c
        /// instead of 444, so c alone tells the two apart.
        /// </summary>
        private static string PlusHashElementTransformMetadata(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref System.IDisposable o)
        {
            b = 5;
            c = 446;
            string p = default;
            return p;
        }
        /// <summary>
        /// Stores j in DNDSLazyCancellation, the value SurnameExecuteAssembly later compares
        /// against. Returns true with 0 in b.
        /// </summary>
        private static bool LockedShortInlineBrTarget(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref string g, ref bool h, ref System.Exception i, string j, CodeIDEPythonComponent k)
        {
            k.DNDSLazyCancellation = j;
            bool l = true;
            b = 0;
            return l;
        }
        private static string getUseUserOverrideGetAnonymous(ref int a, ref int b, ref int c, System.Exception d, ref uint e, ref uint f, ref nint g, ref string h, ref string i, ref object j, ref string k)
        {
            // Keeps MessageSurrogateBoth's result in e and resets f to 0 before fixing a at 361.
            // The method returns null.
            uint l = MessageSurrogateBoth();
            e = l;
            uint m = 0U;
            f = m;
            a = 361;
            string n = default;
            return n;
        }
        /// <summary>
        /// Writes 372 into a unconditionally and returns null.
        /// </summary>
        private static string IOgetInvariantCulture(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref System.IDisposable l)
        {
            a = 372;
            string m = default;
            return m;
        }
        /// <summary>
        /// Disposes the GILState in h, releasing the interpreter lock taken by Py.GIL, then writes
        /// 4 into b; a null h makes the Dispose call throw NullReferenceException.
        /// </summary>
        private static void getIsStoppedSortVersion(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState h, ref System.Exception i, ref System.Exception j, ref string k, CodeIDEPythonComponent l)
        {
            ((System.IDisposable)h).Dispose();
            b=4;
        }
        /// <summary>
        /// Writes 3 and 280 into b and c; the GIL state and the reflection arguments pass through
        /// unchanged.
        /// </summary>
        private static void DeclaredEventsgetAbbreviatedMonthGenitiveNames(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            b = 3;
            c = 280;
        }
        /// <summary>
        /// Writes 333 into a and does nothing else.
        /// </summary>
        private static void GetRuntimeInterfaceAsIntPtrIdentification(ref int a, ref int b, ref int c, ref object d, ref string e, ref CodeIDEPythonComponent.setAsIntgetANSICodePage f, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler g, CodeIDEPythonComponent h)
        {
            a = 333;
        }
        private static System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> CategoryMembershipDataDescriptiongetFile(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Reads aw.Current into ax, which is only meaningful after aw.MoveNext has returned
            // true.
            object bd = aw.Current;
            ax = bd;
            int bg;
            // A null BuiltInPermissionSetsFileShare.OemPlusDsa gives 158, a set one gives 159. The
            // method returns null.
            if (CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.OemPlusDsa == null) bg = 0; else { bg=1; }
            int be = bg * 1 + 158;
            a = be;
            System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> bf = default;
            return bf;
        }
        /// <summary>
        /// Writes 5 and 411 into b and c and returns null.
        /// </summary>
        private static string InheritedSysUInt(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
        {
            b = 5;
            c = 411;
            string t = default;
            return t;
        }
        private static bool UseUserProtectedKeyLineNo(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // Disposes r and then writes 3 into b; a null r makes this throw
            // NullReferenceException.
            r.Dispose();
            b=3;
            bool x= default;
            return x;
        }
        private static void ArrayWithSizeDynamicDirectory(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref string t, ref string u, ref string v, ref string w, string x, string y, CodeIDEPythonComponent z)
        {
            // The component's own ICustomAttributeProviderOut field is the out target, so the
            // call's result lands directly in that field.
            z.GetNextSelectorGCLargeObjectHeapCompactionMode(out z.ICustomAttributeProviderOut);
            // The flag is set only after the out call returns, so an exception in that call leaves
            // it unset.
            z.IIDIEnumSTORECATEGORYINSTANCEBodyEnd=true;
            b=0;
        }
        private static string SequentialLayoutReturnParameter(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            string i = e.CompilationRelaxationswFuncFlags;
            // One zero-length char array is stored in d and is also used to build the string that
            // i is compared against.
            char[] j = new char[0];
            object f = j;
            d = f;
            int k;
            // i differing from that string gives 12, matching it gives 13; a null i counts as
            // different and gives 12. The method returns null.
            if (i != new string(j)) k = 0; else { k=1; }
            int g = k * 1 + 12;
            a = g;
            string h = default;
            return h;
        }
        /// <summary>
        /// Writes 5 and 423 into b and c and returns null.
        /// </summary>
        private static string getAttributesIIDIEnumSTOREDEPLOYMENTMETADATAPROPERTY(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
        {
            b = 5;
            c = 423;
            string t = default;
            return t;
        }
        private static CodeIDEPythonComponent.PyRuntimeInfo getSerializationFormatterFileCodeGroup(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref System.Collections.Generic.List<string> f, ref string g, ref object h, ref string[] i, ref int j, ref string k, ref string l, ref System.Collections.Generic.List<string> m, ref System.Collections.Generic.List<string> n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref string q, ref CodeIDEPythonComponent.PyRuntimeInfo r, ref string s, ref CodeIDEPythonComponent.PyRuntimeInfo t, string u, CodeIDEPythonComponent v)
        {
            // Keeps SetConstantArgumentWithParameter's result in g; null or empty gives 482, any
            // other value gives 481. Returns a null PyRuntimeInfo.
            string w = SetConstantArgumentWithParameter();
            g = w;
            int x = (string.IsNullOrEmpty(g) ? 1 : 0) * 1+481;
            a=x;
            CodeIDEPythonComponent.PyRuntimeInfo y = default;
            return y;
        }
        private static System.Threading.Tasks.Task PLongPath(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent h)
        {
            // Starts cScodesDefaultLevel on a thread-pool thread with Task.Run. The task is kept
            // in the static CreateSecurityElementINVOKEFUNC, shared by every component instance,
            // so ModuleHandleAccountEnterpriseAdminsSid can pick up the same task.
            CreateSecurityElementINVOKEFUNC = System.Threading.Tasks.Task.Run(new System.Action(h.cScodesDefaultLevel));
            System.Threading.Tasks.Task i = CreateSecurityElementINVOKEFUNC;
            g = i;
            // This path and the reuse path both write 1 and 321, so what follows is the same
            // whether the task was just started or already running.
            b=1;
            c=321;
            System.Threading.Tasks.Task j = default;
            return j;
        }
        private static System.Threading.Tasks.Task ModuleHandleAccountEnterpriseAdminsSid(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent h)
        {
            // Reuses whatever task is already stored and starts nothing new; if no task has been
            // started yet, g becomes null.
            System.Threading.Tasks.Task i = CreateSecurityElementINVOKEFUNC;
            g = i;
            b=1;
            c=321;
            System.Threading.Tasks.Task j = default;
            return j;
        }
        private static System.Collections.Generic.Dictionary<string, object> getInnerExceptionsTimeout(ref int a, ref int b, ref int c, ref System.Collections.Generic.Dictionary<string, object> d, ref object e)
        {
            int h;
            // A null pyRuntimeInfo gives 4, a set one gives 5; d and e are untouched and null is
            // returned.
            if (pyRuntimeInfo == null) h = 0; else { h=1; }
            int f = h * 1+4;
            a=f;
            System.Collections.Generic.Dictionary<string, object> g = default;
            return g;
        }
        private static string ParseDisplayNameGetFuncIndexOfMemId(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            // Returns the component's script folder path directly, with 0 in b.
            string f = e.GetScriptFolderPath();
            b=0;
            return f;
        }
        private static void LoadWithPartialNamegetResourceFallbackCulture(ref int a, ref int b, ref int c, System.Exception d, System.Diagnostics.Process e)
        {
            // Writes 4 and 551 into b and c; the Process argument is not used.
            b=4;
            c=551;
        }
        private static bool SetAttributesProviderDefined(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo h)
        {
            // A Python DLL present at h.PythonDllPath gives 540, an absent one gives 539.
            // File.Exists returns false rather than throwing for a null or invalid path. The
            // returned bool is always false.
            int i = (System.IO.File.Exists(h.PythonDllPath) ? 1 : 0) * 1+539;
            a=i;
            bool j= default;
            return j;
        }
        private static void SearchForChildByTagAsyncStateMachineAttribute(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> h, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator i, ref object j, ref object k, Python.Runtime.PyObject l, Grasshopper.Kernel.IGH_DataAccess m, int n)
        {
            // Takes the runtime type of the first item, or object when that item converts to null.
            // e[0] throws ArgumentOutOfRangeException on an empty list, so e must hold at least
            // one item.
            System.Type o = ((object)e[0].AsManagedObject(typeof(object)))?.GetType() ?? typeof(object);
            g = o;
            // h starts as a new empty list that the per-item conversion then fills.
            System.Collections.Generic.List<object> p = new System.Collections.Generic.List<object>();
            h = p;
            // ToList copies e, so the enumerator in i walks a snapshot that later changes to e
            // cannot disturb. It starts before the first item, so MoveNext has to run before
            // Current is read.
            System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator q = e.ToList().GetEnumerator();
            i = q;
            // a is fixed at 303 once the element type, target list and enumerator are ready.
            a = 303;
        }
        private static string DateTimeFormatInfoGetCallType(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
        {
            // Writes 0 into b and returns null as the result.
            b = 0;
            return null;
        }
        /// <summary>
        /// Disposes the PyTuple in aa, releasing its hold on the Python object, then writes 4 into
        /// b.
        /// </summary>
        private static void StringResultHandlerUrtUser(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            ((System.IDisposable)aa).Dispose();
            b=4;
        }
    }
}
