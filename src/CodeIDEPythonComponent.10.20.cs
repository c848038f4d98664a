/*
 * Holds single-step helpers for a Grasshopper component that runs Python code through Python.NET.
 * Each static method does one small action, such as adding to a list, advancing or disposing an
 * enumerator, taking or releasing the Python GIL, checking a file or directory, comparing paths or
 * deserializing JSON. It then reports where control goes next by writing integers into its
 * by-reference arguments. Most steps write a step number into a, computed as a base plus a 0-or-1
 * flag times an offset, so one expression picks between two successors; others write b, or b
 * together with c. Lists, enumerators, GIL states and other shared values travel only as ref
 * parameters, so the caller must pass the same variables from step to step for them to carry over.
 * Return values are defaults, except where a method returns a filtered list or a string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using System.IO;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Text.RegularExpressions;

using Grasshopper.Kernel;
using Grasshopper;
using Rhino.Geometry;
using Rhino;
using GH_IO.Serialization;
using Grasshopper.GUI;
using Eto.Forms;
using Python.Runtime;
using GhostWriter;
using Grasshopper.Kernel.Parameters;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Adds exactly one Python object to x per call, so x stays aligned with the positions of i
        /// even when a value is absent.
        /// </summary>
        private static void TypeUnloadedExceptionBgt(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> f, ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            // When aa is true the CLR value i[z] is converted with ToPython; otherwise Python None
            // fills the slot, so a missing input still occupies its index.
            x.Add(aa == true ? i[z].ToPython() : Python.Runtime.PyObject.None);
            // Always continues with step 246; this step has no branch.
            a = 246 + 0;
        }

        /// <summary>
        /// Appends one runtime description to the result list and moves the path enumerator on; the
        /// useful result is f, not the returned default null.
        /// </summary>
        private static List<PyRuntimeInfo> RegisterWellKnownServiceTypeIsPrivate(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref System.Collections.Generic.List<System.String>.Enumerator g, ref System.String i, ref System.String j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref System.String l, CodeIDEPythonComponent m)
        {
            // k must already hold the description built for the current path; it is added before
            // the enumerator advances, so the last path is not lost.
            f.Add(k);
            // While g has another element the next step is 563 - 4 = 559; once g is exhausted it
            // is 563. Because g is a struct enumerator passed by ref, advancing it here moves the
            // caller's copy.
            int nextState = ((g.MoveNext() == true ? 1 : 0) * -4) + 563;
            a = nextState;
            return default(List<PyRuntimeInfo>);
        }

        /// <summary>
        /// Checks whether the runtime's Python DLL is present on disk; the answer reaches the
        /// caller only through a, and the bool returned is always false.
        /// </summary>
        private static bool PUBLICKEYBackgroundYellow(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref System.String g, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            // File.Exists returns false for a null, empty or unreachable path, so any of these
            // leads to 772, while an existing file leads to 773.
            int nextState = ((File.Exists(i.PythonDllPath) == true ? 1 : 0) * 1) + 772;
            a = nextState;
            bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Branches on whether the static member setNamesetFlags of LocalDataStoreOff has been
        /// assigned; the returned list is always null.
        /// </summary>
        private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> GetComSlotForMethodInfoIsFixedDateRule(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> e, ref System.String f, ref System.String[] g, ref System.Object i, ref System.String j, ref Python.Runtime.Py.GILState k, ref System.Object l, ref System.Object m, ref System.Object n, ref System.Collections.IEnumerator o, ref System.Object p, ref System.Object q, ref System.String r, ref System.Collections.Generic.Dictionary<System.String, System.ValueTuple<System.String, System.String>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref System.String v, ref System.String w, ref System.String x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<System.String, System.ValueTuple<System.String, System.String>> z, ref System.Boolean aa, ref System.String[] ab, ref System.Int32 ac, ref System.String ad, ref System.Text.RegularExpressions.Match ae, ref System.Int32 af, ref System.Int32 ag, ref System.Int32 ah, ref System.Int32 ai, ref System.Object aj, ref System.String ak, ref System.String al, ref System.Boolean am, ref System.String an, ref System.String ao, ref System.Collections.Generic.List<System.String> ap, ref System.Object aq, ref System.Object ar, ref System.Object @as, ref System.Object at, ref System.Collections.Generic.List<System.String> au, ref System.Object av, ref System.Object aw, ref System.Collections.IEnumerator ax, ref System.Object ay, ref System.Int32 az, ref System.String ba, ref System.Boolean bb, ref System.String bc, CodeIDEPythonComponent bd)
        {
            // If setNamesetFlags is null the next step is 90, otherwise 91.
            Int32 flag; if (CodeIDEPythonComponent.LocalDataStoreOff.setNamesetFlags == null) { flag = 0; } else { flag = 1; }
            int nextState = (flag * 1) + 90;
            a = nextState;
            return default(List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
        }
        /// <summary>
        /// Ends a string enumeration by releasing its enumerator and signalling through b instead
        /// of choosing a next step.
        /// </summary>
        private static List<System.String> getIsConstructorSoapMonthDay(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.String> e, ref System.Boolean f, ref System.String g, ref System.Object i, ref System.Collections.Generic.IEnumerator<System.String> j, ref System.String k, ref System.String l, ref System.String m)
        {
            // j must not be null here, or Dispose throws NullReferenceException.
            j.Dispose();
            b = 2;
            return default(List<System.String>);
        }
        /// <summary>
        /// Returns a new list built from d. Null, empty and whitespace-only entries are dropped,
        /// then entries differing only in letter case are collapsed. The input list itself is left
        /// unchanged.
        /// </summary>
        private static List<string> DiscardableAttributeManualReset(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<System.String> d, ref System.String e, ref System.StringComparer f, CodeIDEPythonComponent g)
        {
            // The comparer is also written back to f so later steps can use the same
            // case-insensitive rule.
            System.StringComparer comparer = StringComparer.OrdinalIgnoreCase;
            f = comparer;
            // Where runs before Distinct, so blank entries never take part in duplicate checks;
            // Distinct keeps the first spelling it meets. Example: ["C:\\Py", " ", "c:\\py",
            // "D:\\x"] gives ["C:\\Py", "D:\\x"]. A null d makes Where throw
            // ArgumentNullException.
            System.Collections.Generic.List<string> paths = d.Where(path => !string.IsNullOrWhiteSpace(path)).Distinct(f).ToList();
            // b is set to 0 alongside the returned list.
            b = 0;
            return paths;
        }

        /// <summary>
        /// Advances two counters in lockstep and decides whether the loop over the component's
        /// input collection continues.
        /// </summary>
        private static void BindToNameEncrypt(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> f, ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            // k and j are both raised by one on every pass, so they keep the same distance from
            // each other.
            int nextK = k + 1;
            k = nextK;
            int nextJ = j + 1;
            j = nextJ;
            // Compares the new j with the count of aj.StoreOperationStageComponentReadSubTree:
            // while j is still below the count the next step is 238 - 12 = 226, otherwise 238.
            // With a count of 3, moving j from 1 to 2 gives 226, and from 2 to 3 gives 238; an
            // empty collection always gives 238.
            int nextState = ((j < aj.StoreOperationStageComponentReadSubTree.Count == true ? 1 : 0) * -12) + 238;
            a = nextState;
        }

        /// <summary>
        /// Branches on the static InternalFESynchronousAsyncResult; the Task returned is always
        /// null.
        /// </summary>
        private static Task AddKeywordCompressedStack(ref int a, ref int b, ref int c, System.Exception d, ref System.Object e, ref System.Boolean f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent i)
        {
            // A non-null value leads to 526, a null value to 527.
            Int32 flag; if (InternalFESynchronousAsyncResult != null) { flag = 0; } else { flag = 1; }
            int nextState = (flag * 1) + 526;
            a = nextState;
            return default(Task);
        }

        /// <summary>
        /// Disposes the list enumerator k and sets b to 3; the string result is always null.
        /// </summary>
        private static string EmptyTypesGetHashFromHandle(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.String> e, ref System.String f, ref System.String g, ref System.Object i, ref System.String j, ref System.Collections.Generic.List<System.String>.Enumerator k, ref System.String l, ref System.String[] m, ref System.Int32 n, ref System.String o, ref System.Collections.Generic.IEnumerator<System.String> p, ref System.String q, ref System.Collections.Generic.IEnumerator<System.String> r, ref System.String s, ref System.String t)
        {
            // k is passed by ref, so this disposes the caller's enumerator rather than a copy.
            k.Dispose();
            b = 3;
            return default(string);
        }

        /// <summary>
        /// Moves on to step 462 with no other effect.
        /// </summary>
        private static void setSoapActionInvalidOperationNoValue(ref int a, ref int b, ref int c, System.Exception d, ref System.String e, ref System.String f, ref Python.Runtime.Py.GILState g, ref System.Object i, ref System.Object j, ref Python.Runtime.PyModule k, ref Rhino.RhinoDoc l, ref Grasshopper.Kernel.GH_Document m, ref Python.Runtime.PyObject n, ref System.Exception o, CodeIDEPythonComponent p)
        {
            a = 462 + 0;
        }

        /// <summary>
        /// Reads the current element of ax, then branches on a static member of LocalDataStoreOff;
        /// ax must already have been advanced with a MoveNext that returned true, or Current is
        /// undefined.
        /// </summary>
        private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> NewLineAssemblyReferenceDependentAssemblyEntryFieldId(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> e, ref System.String f, ref System.String[] g, ref System.Object i, ref System.String j, ref Python.Runtime.Py.GILState k, ref System.Object l, ref System.Object m, ref System.Object n, ref System.Collections.IEnumerator o, ref System.Object p, ref System.Object q, ref System.String r, ref System.Collections.Generic.Dictionary<System.String, System.ValueTuple<System.String, System.String>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref System.String v, ref System.String w, ref System.String x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<System.String, System.ValueTuple<System.String, System.String>> z, ref System.Boolean aa, ref System.String[] ab, ref System.Int32 ac, ref System.String ad, ref System.Text.RegularExpressions.Match ae, ref System.Int32 af, ref System.Int32 ag, ref System.Int32 ah, ref System.Int32 ai, ref System.Object aj, ref System.String ak, ref System.String al, ref System.Boolean am, ref System.String an, ref System.String ao, ref System.Collections.Generic.List<System.String> ap, ref System.Object aq, ref System.Object ar, ref System.Object @as, ref System.Object at, ref System.Collections.Generic.List<System.String> au, ref System.Object av, ref System.Object aw, ref System.Collections.IEnumerator ax, ref System.Object ay, ref System.Int32 az, ref System.String ba, ref System.Boolean bb, ref System.String bc, CodeIDEPythonComponent bd)
        {
            // The element is kept in ay so later steps can use it after ax moves on.
            object current = ax.Current;
            ay = current;
            // A null GetKeyGetPrimaryAndSecondary leads to 170, an assigned one to 171.
            Int32 flag; if ((CodeIDEPythonComponent.LocalDataStoreOff.GetKeyGetPrimaryAndSecondary == null)) { flag = 0; } else { flag = 1; }
            int nextState = (flag * 1) + 170;
            a = nextState;
            return default(List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
        }
        /// <summary>
        /// Advances enumerator i and picks the next step from the result; the returned string is
        /// always null.
        /// </summary>
        private static string getIsCaseInsensitiveCommandLine(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref System.Object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref System.String j, ref System.String k, ref System.String l, ref System.IDisposable m)
        {
            // If another element is available the next step is 607 - 4 = 603; at the end it is
            // 607.
            int nextState = ((i.MoveNext() == true ? 1 : 0) * -4) + 607;
            a = nextState;
            return default(string);
        }
        /// <summary>
        /// Takes the Python GIL and hands its state back through f; the bool returned is always
        /// false.
        /// </summary>
        private static bool CancellationTokenContextAttribute(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref System.Object i, ref Rhino.Geometry.BoundingBox j, ref System.Object k, ref System.Boolean l, ref Rhino.Geometry.BoundingBox m, CodeIDEPythonComponent n)
        {
            // Py.GIL blocks until this thread holds the interpreter lock, which stays held until
            // the returned state is disposed. Keeping it in f lets a later step release it.
            Py.GILState gil = Py.GIL();
            f = gil;
            // Always continues with step 404.
            a = 404 + 0;
            return default(bool);
        }
        /// <summary>
        /// Takes the Python GIL for the steps that follow and stores the state in w.
        /// </summary>
        private static void CModReqdStartsWith(ref int a, ref int b, ref int c, System.Exception d, ref System.Object e, ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> f, ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            // The lock is held until w is disposed by a later step, so any Python objects built
            // afterwards are created under it.
            Py.GILState gil = Py.GIL();
            w = gil;
            // Always continues with step 240.
            a = 240 + 0;
        }

        /// <summary>
        /// Branches on whether a GIL state was obtained, so a release step can be skipped when none
        /// was taken.
        /// </summary>
        private static void StlocCLAIMVALUESATTRIBUTEV(ref int a, ref int b, ref int c, System.Exception d, ref System.String e, ref System.String f, ref Python.Runtime.Py.GILState g, ref System.Object i, ref System.Object j, ref Python.Runtime.PyModule k, ref Rhino.RhinoDoc l, ref Grasshopper.Kernel.GH_Document m, ref Python.Runtime.PyObject n, ref System.Exception o, CodeIDEPythonComponent p)
        {
            // A non-null g leads to 467, a null one to 468.
            Int32 flag; if ((g != null)) { flag = 0; } else { flag = 1; }
            int nextState = (flag * 1) + 467;
            a = nextState;
        }
        /// <summary>
        /// Advances string enumerator j; the returned list is always null.
        /// </summary>
        private static List<string> ClsidGetInvocationList(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.String> e, ref System.Boolean f, ref System.String g, ref System.Object i, ref System.Collections.Generic.IEnumerator<System.String> j, ref System.String k, ref System.String l, ref System.String m)
        {
            // With another element the next step is 712 - 5 = 707; at the end it is 712.
            Int32 nextState = ((j.MoveNext() == true ? 1 : 0) * -5) + 712;
            a = nextState;
            return default(List<System.String>);
        }

        /// <summary>
        /// Converts Python objects one at a time into CLR objects of type g and collects them in i.
        /// </summary>
        private static void SoapYearPERSIAN(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<System.Object> f, ref System.Type g, ref System.Collections.Generic.List<System.Object> i, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator j, ref System.Object k, ref System.Object l, Python.Runtime.PyObject m, Grasshopper.Kernel.IGH_DataAccess n, int o)
        {
            // Reads j.Current, so j must already be positioned on an element; AsManagedObject
            // converts it to the CLR type g, and a value that cannot be converted makes the call
            // throw.
            System.Object value = j.Current.AsManagedObject(g);
            k = value;
            // The converted value is kept in k and appended to i, so i gains one entry per Python
            // element in order.
            i.Add(k);
            // After the append, j advances: with another element the next step is 294 - 2 = 292,
            // at the end 294.
            Int32 nextState = ((j.MoveNext() == true ? 1 : 0) * -2) + 294;
            a = nextState;
        }

        /// <summary>
        /// Checks whether the shared runtime description names a Python executable; the returned
        /// string is always null.
        /// </summary>
        private static string ReadOnlyDictionaryValueCollectionSetPathList(ref int a, ref int b, ref int c, ref System.Object d, ref System.String e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<System.String> i, ref System.Threading.Tasks.Task<System.String> j, ref System.String k, ref System.String l, CodeIDEPythonComponent m)
        {
            // A null, empty or whitespace-only PythonExe leads to 362; any other value leads to
            // 363.
            Int32 flag; if ((System.String.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe))) { flag = 0; } else { flag = 1; }
            int nextState = (flag * 1) + 362;
            a = nextState;
            return default(string);
        }
        /// <summary>
        /// Runs the component's after-solve hook, then sets b to 0.
        /// </summary>
        private static void IClientFormatterSinkCompilerGlobalScopeAttribute(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, System.String>>.Enumerator e, ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, System.String> f, CodeIDEPythonComponent g)
        {
            // AfterSolveInstance is the Grasshopper hook that runs after a solution pass.
            g.AfterSolveInstance();
            b = 0;
        }

        /// <summary>
        /// Branches on whether the shared pyRuntimeInfo has been set.
        /// </summary>
        private static void GetOrAddRenewing(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.getInheritanceFlagsConsistencyGuarantee d, ref System.Object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // A non-null pyRuntimeInfo leads to 537, a null one to 538.
            Int32 flag; if ((pyRuntimeInfo != null)) { flag = 0; } else { flag = 1; }
            int nextState = (flag * 1) + 537;
            a = nextState;
        }
        /// <summary>
        /// Releases the disposable y and signals through b; the returned list is always null.
        /// </summary>
        private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> searchOptionProduceLegacyHmacValues(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> e, ref System.String f, ref System.String[] g, ref System.Object i, ref System.String j, ref Python.Runtime.Py.GILState k, ref System.Object l, ref System.Object m, ref System.Object n, ref System.Collections.IEnumerator o, ref System.Object p, ref System.Object q, ref System.String r, ref System.Collections.Generic.Dictionary<System.String, System.ValueTuple<System.String, System.String>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref System.String v, ref System.String w, ref System.String x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<System.String, System.ValueTuple<System.String, System.String>> z, ref System.Boolean aa, ref System.String[] ab, ref System.Int32 ac, ref System.String ad, ref System.Text.RegularExpressions.Match ae, ref System.Int32 af, ref System.Int32 ag, ref System.Int32 ah, ref System.Int32 ai, ref System.Object aj, ref System.String ak, ref System.String al, ref System.Boolean am, ref System.String an, ref System.String ao, ref System.Collections.Generic.List<System.String> ap, ref System.Object aq, ref System.Object ar, ref System.Object @as, ref System.Object at, ref System.Collections.Generic.List<System.String> au, ref System.Object av, ref System.Object aw, ref System.Collections.IEnumerator ax, ref System.Object ay, ref System.Int32 az, ref System.String ba, ref System.Boolean bb, ref System.String bc, CodeIDEPythonComponent bd)
        {
            // y must be non-null here or Dispose throws; b becomes 4.
            y.Dispose();
            b = 4;
            return default(List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
        }
        /// <summary>
        /// Decides whether two path strings refer to the same location; the answer is written to f,
        /// and the bool returned is always false.
        /// </summary>
        private static bool ApplyToMemberssetLocalizationResources(ref int a, ref int b, ref int c, System.Exception d, ref System.StringComparison e, ref System.Boolean f, System.String g, System.String i)
        {
            // Both paths are first made absolute, so relative parts and ".." segments are resolved
            // before comparison. Example: "C:\\Py\\..\\Py\\python.exe" and "c:\\py\\python.exe"
            // compare equal.
            System.StringComparison comparison = StringComparison.OrdinalIgnoreCase;
            e = comparison;
            // Relative inputs resolve against the process's current directory. Path.GetFullPath
            // throws for null and rejects an empty string, so both g and i must be real paths.
            bool samePath = String.Equals(Path.GetFullPath(g), Path.GetFullPath(i), e);
            f = samePath;
            // Instead of setting a, this step writes b = 3 and c = 787.
            b = 3;
            c = 787;
            return default(bool);
        }
        /// <summary>
        /// Writes b = 4 and c = 276 and does nothing else.
        /// </summary>
        private static void SetByteGetTimeSpanArray(ref int a, ref int b, ref int c, System.Exception d, ref System.Object e, ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> f, ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            b = 4;
            c = 276 + 0;
        }
        /// <summary>
        /// Writes b = 4 and c = 303 and does nothing else.
        /// </summary>
        private static void LoopTimerDefineLocalVariable(ref int a, ref int b, ref int c, System.Exception d, System.Diagnostics.Process e)
        {
            b = 4;
            c = 303 + 0;
        }

        /// <summary>
        /// Releases the Python GIL held in m and sets b to 1.
        /// </summary>
        private static bool PrimitiveValueFriendlyName(ref int a, ref int b, ref int c, System.Exception d, ref System.Object e, ref System.Byte[] f, ref CodeIDEPythonComponent.IsConstructedGenericTypeEndGetResponse g, ref System.Version i, ref System.Int32 j, ref System.Threading.Tasks.Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref Python.Runtime.PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref Python.Runtime.PyObject q, ref System.Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t)
        {
            // m must be the non-null state from an earlier GIL acquisition; Dispose gives the lock
            // back to the interpreter.
            m.Dispose();
            b = 1;
            return default(bool);
        }

        /// <summary>
        /// Always continues with step 562; the returned list is always null.
        /// </summary>
        private static List<PyRuntimeInfo> TypeLibConverterICategoryMembershipDataEntry(ref int a, ref int b, ref int c, System.Exception d, ref System.Boolean e, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref System.Collections.Generic.List<System.String>.Enumerator g, ref System.String i, ref System.String j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref System.String l, CodeIDEPythonComponent m)
        {
            a = 562 + 0;
            return default(List<PyRuntimeInfo>);
        }
        /// <summary>
        /// Checks whether directory m exists; the returned list is always null.
        /// </summary>
        private static List<string> ThrowOnEventWriteErrorsReplacementFallback(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.String> e, ref System.Boolean f, ref System.String g, ref System.Object i, ref System.Collections.Generic.IEnumerator<System.String> j, ref System.String k, ref System.String l, ref System.String m)
        {
            // Directory.Exists returns false for null, empty or inaccessible paths, so those lead
            // to 698, and an existing directory leads to 699.
            Int32 flag; if ((System.IO.Directory.Exists(m) == true)) { flag = 1; } else { flag = 0; }
            int nextState = (flag * 1) + 698;
            a = nextState;
            return default(List<System.String>);
        }
        /// <summary>
        /// Stores the result of d.ResetAbortSoapAssert() in the static
        /// ResolveMethodDynamicBaseValue, then calls the component's AddedToDocument for document
        /// e.
        /// </summary>
        private static void GetNumberOfFramesStoreDeploymentMetadataPropertyEnumeration(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, Grasshopper.Kernel.GH_Document e)
        {
            // This assignment is made before AddedToDocument runs, so code reached from that call
            // already sees the new static value.
            ResolveMethodDynamicBaseValue = d.ResetAbortSoapAssert();
            d.AddedToDocument(e);
            // b becomes 0 after both calls.
            b = 0;
        }

        /// <summary>
        /// Adds paths to set i one at a time, branching on whether each path was new.
        /// </summary>
        private static List<string> getFullTrustAssembliesRuntimeFieldHandleInternal(ref int a, ref int b, ref int c, System.Exception d, ref System.Object e, ref System.String f, ref System.Collections.Generic.List<System.String> g, ref System.Collections.Generic.HashSet<System.String> i, ref System.String[] j, ref System.Int32 k, ref System.String l, ref System.Collections.Generic.List<System.String>.Enumerator m, ref System.String n, CodeIDEPythonComponent o)
        {
            // m must be positioned on an element; the current path is kept in n for later steps.
            string current = m.Current;
            n = current;
            // HashSet.Add returns false when an equal item is already present. A new path leads to
            // 730, a repeat leads to 731. Equality follows whatever comparer i was created with.
            Int32 flag; if ((i.Add(n))) { flag = 0; } else { flag = 1; }
            int nextState = (flag * 1) + 730;
            a = nextState;
            return default(List<string>);
        }
        /// <summary>
        /// Picks the next step from a fixed local value; the returned list is always null.
        /// </summary>
        private static List<string> LicenseFileZoneIdentityPermission(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.String> e, ref System.Boolean f, ref System.String g, ref System.Object i, ref System.Collections.Generic.IEnumerator<System.String> j, ref System.String k, ref System.String l, ref System.String m)
        {
            // enabled is always 1, so flag is always 0 and the next step is always 695.
            int enabled = 1;
            Int32 flag; if (enabled != 0) { flag = 0; } else { flag = 1; }
            int nextState = (flag * 1) + 695;
            a = nextState;
            return default(List<string>);
        }

        /// <summary>
        /// Releases the Python-object enumerator j after conversion ends and sets b to 2.
        /// </summary>
        private static void ResourceTypeIdIntLaunchApp(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<System.Object> f, ref System.Type g, ref System.Collections.Generic.List<System.Object> i, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator j, ref System.Object k, ref System.Object l, Python.Runtime.PyObject m, Grasshopper.Kernel.IGH_DataAccess n, int o)
        {
            // j is a struct enumerator passed by ref, so the caller's enumerator is the one
            // disposed.
            j.Dispose();
            b = 2;
        }

        /// <summary>
        /// Branches on whether the shared runtime is the embedded one.
        /// </summary>
        private static void getLoaderExceptionssetLicenseFile(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.getInheritanceFlagsConsistencyGuarantee d, ref System.Object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // Reads pyRuntimeInfo.IsEmbedded without checking for null, so pyRuntimeInfo must
            // already be set; true leads to 554, false to 555.
            Int32 flag; if (pyRuntimeInfo.IsEmbedded) { flag = 0; } else { flag = 1; }
            int nextState = (flag * 1) + 554;
            a = nextState;
        }
        /// <summary>
        /// Writes b = 4 and c = 719; the returned list is always null.
        /// </summary>
        private static List<string> ConfigurationEnumComponents(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.String> e, ref System.Boolean f, ref System.String g, ref System.Object i, ref System.Collections.Generic.IEnumerator<System.String> j, ref System.String k, ref System.String l, ref System.String m)
        {
            b = 4;
            c = 719 + 0;
            return default(List<System.String>);
        }

        /// <summary>
        /// Writes b = 5 and c = 680; the returned string is always null.
        /// </summary>
        private static string FormatterConverterIsEntered(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref System.Object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref System.String j, ref System.String k, ref System.String l, ref System.String m, ref System.String n, ref System.String o, ref System.IDisposable p)
        {
            b = 5;
            c = 680 + 0;
            return default(string);
        }

        /// <summary>
        /// Only sets b to 0; the other parameters are left as they are.
        /// </summary>
        private static void setCancellationTokenopMultiply(ref int a, ref int b, ref int c, ref System.String d, ref System.Boolean e, ref System.String f, CodeIDEPythonComponent g)
        {
            b = 0;
        }

        /// <summary>
        /// Turns stored bytes into a response object and branches on whether one was produced.
        /// </summary>
        private static bool DMSetSize(ref int a, ref int b, ref int c, System.Exception d, ref System.Object e, ref System.Byte[] f, ref CodeIDEPythonComponent.IsConstructedGenericTypeEndGetResponse g, ref System.Version i, ref System.Int32 j, ref System.Threading.Tasks.Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref Python.Runtime.PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref Python.Runtime.PyObject q, ref System.Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t)
        {
            // Null options make System.Text.Json use its default settings.
            System.Text.Json.JsonSerializerOptions options = null;
            // The byte array is read as UTF-8 JSON. A JSON literal null yields a null result, and
            // malformed JSON throws JsonException.
            CodeIDEPythonComponent.IsConstructedGenericTypeEndGetResponse response = System.Text.Json.JsonSerializer.Deserialize<CodeIDEPythonComponent.IsConstructedGenericTypeEndGetResponse>(f, options);
            g = response;
            // A non-null response leads to 475, a null one to 476.
            Int32 flag; if ((g != null)) { flag = 0; } else { flag = 1; }
            int nextState = (flag * 1) + 475;
            a = nextState;
            return default(bool);
        }

        /// <summary>
        /// Hands back the string held in n and sets b to 0.
        /// </summary>
        private static string RegistryInternalCheckLdindI(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref System.Object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref System.String j, ref System.String k, ref System.String l, ref System.String m, ref System.String n, ref System.String o, ref System.IDisposable p)
        {
            string result = n;
            b = 0;
            return result;
        }

        /// <summary>
        /// Always continues with step 191; the returned list is always null.
        /// </summary>
        private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> TOKENPRIMARYGROUPgetShortTimePattern(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> e, ref System.String f, ref System.String[] g, ref System.Object i, ref System.String j, ref Python.Runtime.Py.GILState k, ref System.Object l, ref System.Object m, ref System.Object n, ref System.Collections.IEnumerator o, ref System.Object p, ref System.Object q, ref System.String r, ref System.Collections.Generic.Dictionary<System.String, System.ValueTuple<System.String, System.String>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref System.String v, ref System.String w, ref System.String x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<System.String, System.ValueTuple<System.String, System.String>> z, ref System.Boolean aa, ref System.String[] ab, ref System.Int32 ac, ref System.String ad, ref System.Text.RegularExpressions.Match ae, ref System.Int32 af, ref System.Int32 ag, ref System.Int32 ah, ref System.Int32 ai, ref System.Object aj, ref System.String ak, ref System.String al, ref System.Boolean am, ref System.String an, ref System.String ao, ref System.Collections.Generic.List<System.String> ap, ref System.Object aq, ref System.Object ar, ref System.Object @as, ref System.Object at, ref System.Collections.Generic.List<System.String> au, ref System.Object av, ref System.Object aw, ref System.Collections.IEnumerator ax, ref System.Object ay, ref System.Int32 az, ref System.String ba, ref System.Boolean bb, ref System.String bc, CodeIDEPythonComponent bd)
        {
            a = 191 + 0;
            return default(List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
        }
        /// <summary>
        /// Always continues with step 652; the returned string is always null.
        /// </summary>
        private static string XmlIgnoreMemberAttributeCryptoKeyAccessRule(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.String> e, ref System.String f, ref System.String g, ref System.Object i, ref System.String j, ref System.Collections.Generic.List<System.String>.Enumerator k, ref System.String l, ref System.String[] m, ref System.Int32 n, ref System.String o, ref System.Collections.Generic.IEnumerator<System.String> p, ref System.String q, ref System.Collections.Generic.IEnumerator<System.String> r, ref System.String s, ref System.String t)
        {
            a = 652 + 0;
            return default(string);
        }

        /// <summary>
        /// Branches on whether a GIL state is held in m, so the later release runs only when the
        /// lock was taken.
        /// </summary>
        private static bool GetInvalidFileNameCharsIsReady(ref int a, ref int b, ref int c, System.Exception d, ref System.Object e, ref System.Byte[] f, ref CodeIDEPythonComponent.IsConstructedGenericTypeEndGetResponse g, ref System.Version i, ref System.Int32 j, ref System.Threading.Tasks.Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref Python.Runtime.PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref Python.Runtime.PyObject q, ref System.Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t)
        {
            // A non-null m leads to 488, a null one to 489.
            Int32 flag; if ((m != null)) { flag = 0; } else { flag = 1; }
            int nextState = (flag * 1) + 488;
            a = nextState;
            return default(bool);
        }

        /// <summary>
        /// Branches on whether the static Python object AttribsDiscretionaryAclProtected has been
        /// created.
        /// </summary>
        private static void MemberChildArgumentOutOfRangeSmallCapacity(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e, ref System.Object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState i, ref System.Exception j, ref System.Exception k, ref System.String l, CodeIDEPythonComponent m)
        {
            // A null object leads to 210; an existing one leads to 210 + 5 = 215.
            Int32 flag; if ((AttribsDiscretionaryAclProtected == (Python.Runtime.PyObject)null)) { flag = 0; } else { flag = 1; }
            int nextState = (flag * 5) + 210;
            a = nextState;
        }

        /// <summary>
        /// Starts the task returned by s.ReflectionContextShortTimePattern, keeps it in k, and
        /// branches on whether it has already finished.
        /// </summary>
        private static bool GetDecimalDigitValuegetIsFaulted(ref int a, ref int b, ref int c, System.Exception d, ref System.Object e, ref System.Byte[] f, ref CodeIDEPythonComponent.IsConstructedGenericTypeEndGetResponse g, ref System.Version i, ref System.Int32 j, ref System.Threading.Tasks.Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref Python.Runtime.PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref Python.Runtime.PyObject q, ref System.Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t)
        {
            // The task is stored by ref so a later step can wait on it or read its outcome.
            System.Threading.Tasks.Task task = s.ReflectionContextShortTimePattern();
            k = task;
            // IsCompleted is true for tasks that succeeded, faulted or were canceled, so 485
            // covers all finished tasks and 490 covers those still running.
            Int32 flag; if ((k.IsCompleted)) { flag = 0; } else { flag = 1; }
            int nextState = (flag * 5) + 485;
            a = nextState;
            return default(bool);
        }

        /// <summary>
        /// Only sets b to 3; the returned string is always null.
        /// </summary>
        private static string WaitHandleExtensionsInitializationFlags(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref System.Object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref System.String j, ref System.String k, ref System.String l, ref System.IDisposable m)
        {
            b = 3;
            return default(string);
        }
    }
}
