/*
 * Small static steps for a Grasshopper component that hosts Python through Python.Runtime. Each
 * step takes the component instance and a long run of ref parameters that carry working values
 * from one step to the next: paths, file text, name sets, enumerators, regexes, the Python GIL
 * handle and Grasshopper input parameters. Most steps do one or two concrete actions, such as
 * reading a file, taking or releasing the GIL, entering a monitor, disposing an enumerator,
 * comparing Python versions or removing an input parameter; others only report. Outcomes go out as
 * integer codes written into the ref parameters a, b or c. Where a choice is made, the code is
 * computed as (condition ? 1 : 0) * step + base, so one expression yields one of two numbers.
 * Shared state lives in static fields such as pyRuntimeInfo, pythonReadyThisSolve and the lock
 * object ErrorCodeFullDateTimePattern, and one step resets all of them together.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Diagnostics;
using System.Collections.Concurrent;
using System.ComponentModel.Design;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Rhino.Geometry;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using NuGet.Versioning;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Bound check before indexing: compares the position ay with ao.Count. It writes 184 into
        /// a while ay is still inside the list, and 189 once ay has reached or passed the end. The
        /// returned list is null, so the caller gets the outcome only through a.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> FullTrustZoneMyComputerTraceOperationCreation(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> e,
                        ref string f,
                        ref string[] g,
                        ref object h,
                        ref string i,
                        ref Python.Runtime.Py.GILState j,
                        ref object k,
                        ref object l,
                        ref object m,
                        ref System.Collections.IEnumerator n,
                        ref object o,
                        ref object p,
                        ref string q,
                        ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r,
                        ref System.Text.RegularExpressions.Regex s,
                        ref System.Collections.IEnumerator t,
                        ref string u,
                        ref string v,
                        ref string w,
                        ref System.IDisposable x,
                        ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y,
                        ref bool z,
                        ref string[] aa,
                        ref int ab,
                        ref string ac,
                        ref System.Text.RegularExpressions.Match ad,
                        ref int ae,
                        ref int af,
                        ref int ag,
                        ref int ah,
                        ref object ai,
                        ref string aj,
                        ref string ak,
                        ref bool al,
                        ref string am,
                        ref string an,
                        ref System.Collections.Generic.List<string> ao,
                        ref object ap,
                        ref object aq,
                        ref object ar,
                        ref object @as,
                        ref System.Collections.Generic.List<string> at,
                        ref object au,
                        ref object av,
                        ref System.Collections.IEnumerator aw,
                        ref object ax,
                        ref int ay,
                        ref string az,
                        ref bool ba,
                        ref string bb,
                        CodeIDEPythonComponent bc)
        {
            // Worked example: with three strings in ao, ay = 2 gives 1 * -5 + 189 = 184, while ay
            // = 3 gives 0 * -5 + 189 = 189. A null ao throws NullReferenceException before a is
            // written, so a keeps its old value.
            int num = (ay < ao.Count ? 1 : 0) * -5 + 189;
            a = num;
            return default(System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel>);
        }
        /// <summary>
        /// Writes 1 into b and touches nothing else. a and c keep whatever the caller had in them,
        /// so nothing should rely on a changing here; the returned list is null.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> RandomAccessSave(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> e,
                        ref string f,
                        ref string[] g,
                        ref object h,
                        ref string i,
                        ref Python.Runtime.Py.GILState j,
                        ref object k,
                        ref object l,
                        ref object m,
                        ref System.Collections.IEnumerator n,
                        ref object o,
                        ref object p,
                        ref string q,
                        ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r,
                        ref System.Text.RegularExpressions.Regex s,
                        ref System.Collections.IEnumerator t,
                        ref string u,
                        ref string v,
                        ref string w,
                        ref System.IDisposable x,
                        ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y,
                        ref bool z,
                        ref string[] aa,
                        ref int ab,
                        ref string ac,
                        ref System.Text.RegularExpressions.Match ad,
                        ref int ae,
                        ref int af,
                        ref int ag,
                        ref int ah,
                        ref object ai,
                        ref string aj,
                        ref string ak,
                        ref bool al,
                        ref string am,
                        ref string an,
                        ref System.Collections.Generic.List<string> ao,
                        ref object ap,
                        ref object aq,
                        ref object ar,
                        ref object @as,
                        ref System.Collections.Generic.List<string> at,
                        ref object au,
                        ref object av,
                        ref System.Collections.IEnumerator aw,
                        ref object ax,
                        ref int ay,
                        ref string az,
                        ref bool ba,
                        ref string bb,
                        CodeIDEPythonComponent bc)
        {
            b = 1;
            return default(System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel>);
        }
        /// <summary>
        /// Writes the fixed pair 5 into b and 148 into c and leaves a as it was. As in the other
        /// list-returning steps with this parameter shape, the ref codes carry the result and the
        /// return value is null.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> setVersionCompatibilityMINORVERSION(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> e,
                        ref string f,
                        ref string[] g,
                        ref object h,
                        ref string i,
                        ref Python.Runtime.Py.GILState j,
                        ref object k,
                        ref object l,
                        ref object m,
                        ref System.Collections.IEnumerator n,
                        ref object o,
                        ref object p,
                        ref string q,
                        ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r,
                        ref System.Text.RegularExpressions.Regex s,
                        ref System.Collections.IEnumerator t,
                        ref string u,
                        ref string v,
                        ref string w,
                        ref System.IDisposable x,
                        ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y,
                        ref bool z,
                        ref string[] aa,
                        ref int ab,
                        ref string ac,
                        ref System.Text.RegularExpressions.Match ad,
                        ref int ae,
                        ref int af,
                        ref int ag,
                        ref int ah,
                        ref object ai,
                        ref string aj,
                        ref string ak,
                        ref bool al,
                        ref string am,
                        ref string an,
                        ref System.Collections.Generic.List<string> ao,
                        ref object ap,
                        ref object aq,
                        ref object ar,
                        ref object @as,
                        ref System.Collections.Generic.List<string> at,
                        ref object au,
                        ref object av,
                        ref System.Collections.IEnumerator aw,
                        ref object ax,
                        ref int ay,
                        ref string az,
                        ref bool ba,
                        ref string bb,
                        CodeIDEPythonComponent bc)
        {
            b = 5;
            c = 148;
            return default(System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel>);
        }
        /// <summary>
        /// Reads the whole file named by e into f, starts an empty ordinal name set in g and takes
        /// the Python GIL into h, then writes 340 into a. The GIL is still held after return, so a
        /// later step must dispose that GILState on the same thread.
        /// </summary>
        private static bool StreetAddressgetIsMetric(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref string e,
                        ref string f,
                        ref global::System.Collections.Generic.HashSet<string> g,
                        ref global::Python.Runtime.Py.GILState h,
                        ref object i,
                        ref object j,
                        ref object k,
                        ref object l,
                        ref System.Collections.IEnumerator m,
                        ref object n,
                        ref System.Collections.IEnumerator o,
                        ref object p,
                        ref string q,
                        ref System.IDisposable r,
                        ref int s,
                        ref string t,
                        ref bool u,
                        ref string v,
                        CodeIDEPythonComponent w)
        {
            // File.ReadAllText throws for a null, empty or missing path. Because the read comes
            // first, a failed read leaves g and h untouched and no GIL has been taken.
            string text = File.ReadAllText(e);
            f = text;
            // StringComparer.Ordinal makes the set case-sensitive and culture-independent, so
            // "Foo" and "foo" count as two separate entries.
            HashSet<string> set = new HashSet<string>(StringComparer.Ordinal);
            g = set;
            // Py.GIL() blocks until this thread owns the interpreter lock. It is taken after the
            // file read, so the disk I/O runs without the lock held.
            Py.GILState gILState = Py.GIL();
            h = gILState;
            a = 340;
            return default(bool);
        }
        /// <summary>
        /// Directory test on the path in l: it writes 666 into a when the directory exists and 665
        /// when it does not. The returned list is null.
        /// </summary>
        private static global::System.Collections.Generic.List<string> setChangeAccessControlO(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref System.Collections.Generic.List<string> e,
                        ref bool f,
                        ref string g,
                        ref object h,
                        ref global::System.Collections.Generic.IEnumerator<string> i,
                        ref string j,
                        ref string k,
                        ref string l)
        {
            // Directory.Exists returns false rather than throwing for null, empty, malformed or
            // inaccessible paths, so all of those cases take the 665 code.
            int num = (Directory.Exists(l) ? 1 : 0) * 1 + 665;
            a = num;
            return default(global::System.Collections.Generic.List<string>);
        }
        /// <summary>
        /// Compares the Python version in d.SaveEvidenceBase with the version in the runtime info
        /// e, ignoring case under ordinal rules, and returns the real result. Unlike most of the
        /// steps around it, it writes only b = 0 and leaves a alone.
        /// </summary>
        private static bool PositiveInfinityCMSHASHDIGESTMETHODSHA(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, PyRuntimeInfo e)
        {
            // Example: "3.11" against "3.11" is true, while "3.9" against "3.10" is false, because
            // ordinal comparison does not parse numbers. Two null versions compare equal and one
            // null gives false. A null e or a null SaveEvidenceBase throws.
            bool result = string.Equals(d.SaveEvidenceBase.PythonVersion, e.PythonVersion, StringComparison.OrdinalIgnoreCase);
            b = 0;
            return result;
        }
        /// <summary>
        /// Takes the enumerator's current string into m and tries to add it to the set h. It writes
        /// 697 into a for a first occurrence and 698 for a duplicate that Add rejected.
        /// </summary>
        private static System.Collections.Generic.List<string> setUseMachineKeyStoreTrimFlush(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref object e,
                        ref string f,
                        ref System.Collections.Generic.List<string> g,
                        ref System.Collections.Generic.HashSet<string> h,
                        ref string[] i,
                        ref int j,
                        ref string k,
                        ref System.Collections.Generic.List<string>.Enumerator l,
                        ref string m,
                        CodeIDEPythonComponent n)
        {
            // l is a List<string>.Enumerator, which is a struct, and it arrives by ref. Current
            // therefore reads the caller's own enumerator position rather than a copy, and it only
            // has a meaningful value after a MoveNext that returned true.
            string text = l.Current;
            m = text;
            // Add both inserts and reports newness in one call, so a first-time string is recorded
            // in h here and a repeat is not. For example, adding "a", "b", "a" yields 697, 697,
            // 698. Whether case matters depends on the comparer h was built with.
            int num = ((!h.Add(m)) ? 1 : 0) * 1 + 697;
            a = num;
            return default(System.Collections.Generic.List<string>);
        }
        /// <summary>
        /// Enters the monitor on object e, then tests whether the Python engine is initialised. It
        /// writes 492 into a when the engine is not initialised and 490 when it is. The lock is
        /// still held after return.
        /// </summary>
        private static System.Threading.Tasks.Task ComposedOfAllPrivateMethodssetAbbreviatedDayNames(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref object e,
                        ref bool f,
                        ref System.Threading.Tasks.Task g,
                        CodeIDEPythonComponent h)
        {
            // The ref-bool overload sets f to true only once the lock is actually taken, so
            // Monitor.Exit can be made conditional on f. f must be false on entry or the call
            // throws ArgumentException, and a null e throws ArgumentNullException.
            Monitor.Enter(e, ref f);
            // Example: an engine not yet started gives 1 * 2 + 490 = 492, and an engine already
            // running gives 0 * 2 + 490 = 490.
            int num = ((!PythonEngine.IsInitialized) ? 1 : 0) * 2 + 490;
            a = num;
            return default(System.Threading.Tasks.Task);
        }
        /// <summary>
        /// Marks Python as ready for the current solve, then writes 234 into a when NegateNullable
        /// is still null and 233 when it holds a value.
        /// </summary>
        private static void YellowEvidenceEnumerator(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref System.Threading.Tasks.Task e,
                        ref object f,
                        ref global::System.Runtime.CompilerServices.TaskAwaiter g,
                        ref global::Python.Runtime.Py.GILState h,
                        ref global::System.Exception i,
                        ref global::System.Exception j,
                        ref global::System.String k,
                        CodeIDEPythonComponent l)
        {
            // The flag is static, so every instance of the component shares it; the reset step
            // sets it back to false.
            pythonReadyThisSolve = true;
            int num = ((NegateNullable == null) ? 1 : 0) * 1 + 233;
            a = num;
        }
        /// <summary>
        /// Checks whether the task held in getReferenceCountValueTryCode has faulted. It writes 495
        /// into a when it has not and 494 when it has.
        /// </summary>
        private static System.Threading.Tasks.Task PermissionStateaddDesignerNamespaceResolve(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref object e,
                        ref bool f,
                        ref System.Threading.Tasks.Task g,
                        CodeIDEPythonComponent h)
        {
            // The field must hold a task here, because the reset step sets it to null and reading
            // IsFaulted on null throws NullReferenceException. IsFaulted is also false for tasks
            // that are still running or were cancelled, so 495 does not by itself mean success.
            int num = ((!getReferenceCountValueTryCode.IsFaulted) ? 1 : 0) * 1 + 494;
            a = num;
            return default(System.Threading.Tasks.Task);
        }
        /// <summary>
        /// Disposes the object in x and writes 1 into b. x must be non-null, since calling Dispose
        /// through a null reference throws NullReferenceException. The returned list is null.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> OriginalIssuergetGUID(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> e,
                        ref string f,
                        ref string[] g,
                        ref object h,
                        ref string i,
                        ref Python.Runtime.Py.GILState j,
                        ref object k,
                        ref object l,
                        ref object m,
                        ref System.Collections.IEnumerator n,
                        ref object o,
                        ref object p,
                        ref string q,
                        ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r,
                        ref System.Text.RegularExpressions.Regex s,
                        ref System.Collections.IEnumerator t,
                        ref string u,
                        ref string v,
                        ref string w,
                        ref System.IDisposable x,
                        ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y,
                        ref bool z,
                        ref string[] aa,
                        ref int ab,
                        ref string ac,
                        ref System.Text.RegularExpressions.Match ad,
                        ref int ae,
                        ref int af,
                        ref int ag,
                        ref int ah,
                        ref object ai,
                        ref string aj,
                        ref string ak,
                        ref bool al,
                        ref string am,
                        ref string an,
                        ref System.Collections.Generic.List<string> ao,
                        ref object ap,
                        ref object aq,
                        ref object ar,
                        ref object @as,
                        ref System.Collections.Generic.List<string> at,
                        ref object au,
                        ref object av,
                        ref System.Collections.IEnumerator aw,
                        ref object ax,
                        ref int ay,
                        ref string az,
                        ref bool ba,
                        ref string bb,
                        CodeIDEPythonComponent bc)
        {
            x.Dispose();
            b = 1;
            return default(System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel>);
        }
        /// <summary>
        /// Case-insensitive ordinal comparison of g and h. The result goes into f, then 4 goes into
        /// b and 754 into c. The method's own return value is false in every case, so the
        /// comparison must be read from f; e is not used.
        /// </summary>
        private static bool HashValuePoprefpopi(ref int a, ref int b, ref int c, System.Exception d, ref StringComparison e, ref bool f, string g, string h)
        {
            // Example: "Python" and "PYTHON" give true, "python3" and "python" give false, and two
            // nulls give true.
            bool num = string.Equals(g, h, StringComparison.OrdinalIgnoreCase);
            f = num;
            b = 4;
            c = 754;
            return default(bool);
        }
        /// <summary>
        /// Advances the two counters k and l together. It then writes 215 into a while l is still
        /// below the count of q.GetMachineStoreForAssemblysetAsUint, and 224 once l has reached it.
        /// </summary>
        private static void ActivityIdgetIsAttached(
                        ref int a, ref int b, ref int c,
                        ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> d,
                        ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> e,
                        ref int f,
                        ref int g,
                        ref System.Type h,
                        ref global::Grasshopper.Kernel.IGH_Param i,
                        ref global::Grasshopper.Kernel.IGH_Param j,
                        ref int k,
                        ref int l,
                        ref System.Type m,
                        ref global::Grasshopper.Kernel.IGH_Param n,
                        ref global::Grasshopper.Kernel.IGH_Param o,
                        ref System.Object p,
                        CodeIDEPythonComponent q)
        {
            // k and l move in step, so if both start at zero, as the resetting step leaves them,
            // they stay equal after every call.
            int num = k + 1;
            k = num;
            int num2 = l + 1;
            l = num2;
            // Example: with a count of 2 and l starting at 0, l becomes 1 and 1 * -9 + 224 = 215.
            // On the next call l becomes 2 and the code is 224. The test follows the increment, so
            // it checks the new value.
            int num3 = (l < q.GetMachineStoreForAssemblysetAsUint.Count ? 1 : 0) * -9 + 224;
            a = num3;
        }
        /// <summary>
        /// Runs the component's BeforeSolveInstance, then writes 246 into a when no pyRuntimeInfo
        /// is cached and 245 when one is.
        /// </summary>
        private static void IsolatedStorageFileStreamObjectHandleOnStack(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref global::System.Threading.Tasks.Task e,
                        ref object f,
                        ref global::System.Runtime.CompilerServices.TaskAwaiter g,
                        ref global::Python.Runtime.Py.GILState h,
                        ref global::System.Exception i,
                        ref global::System.Exception j,
                        ref global::System.String k,
                        CodeIDEPythonComponent l)
        {
            l.BeforeSolveInstance();
            // Example: right after the reset step nulls pyRuntimeInfo, this gives 1 * 1 + 245 =
            // 246.
            int num = ((pyRuntimeInfo == null) ? 1 : 0) * 1 + 245;
            a = num;
        }
        /// <summary>
        /// Writes the fixed code 74 into a and returns null; b, c and every other parameter are
        /// left untouched.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> StrongNameSignatureVerificationExgetInvariantCulture(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> e,
                        ref string f,
                        ref string[] g,
                        ref object h,
                        ref string i,
                        ref Python.Runtime.Py.GILState j,
                        ref object k,
                        ref object l,
                        ref object m,
                        ref System.Collections.IEnumerator n,
                        ref object o,
                        ref object p,
                        ref string q,
                        ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r,
                        ref System.Text.RegularExpressions.Regex s,
                        ref System.Collections.IEnumerator t,
                        ref string u,
                        ref string v,
                        ref string w,
                        ref System.IDisposable x,
                        ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y,
                        ref bool z,
                        ref string[] aa,
                        ref int ab,
                        ref string ac,
                        ref System.Text.RegularExpressions.Match ad,
                        ref int ae,
                        ref int af,
                        ref int ag,
                        ref int ah,
                        ref object ai,
                        ref string aj,
                        ref string ak,
                        ref bool al,
                        ref string am,
                        ref string an,
                        ref System.Collections.Generic.List<string> ao,
                        ref object ap,
                        ref object aq,
                        ref object ar,
                        ref object @as,
                        ref System.Collections.Generic.List<string> at,
                        ref object au,
                        ref object av,
                        ref System.Collections.IEnumerator aw,
                        ref object ax,
                        ref int ay,
                        ref string az,
                        ref bool ba,
                        ref string bb,
                        CodeIDEPythonComponent bc)
        {
            a = 74;
            return default(System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel>);
        }
        /// <summary>
        /// Resets the counters k and l to zero and writes 223 into a. This is the starting state
        /// the incrementing step relies on to keep k and l equal and to count l up from 1.
        /// </summary>
        private static void ConsumptionScopegetCurrentLeaseTime(
                        ref int a, ref int b, ref int c,
                        ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> d,
                        ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> e,
                        ref int f,
                        ref int g,
                        ref System.Type h,
                        ref global::Grasshopper.Kernel.IGH_Param i,
                        ref global::Grasshopper.Kernel.IGH_Param j,
                        ref int k,
                        ref int l,
                        ref System.Type m,
                        ref global::Grasshopper.Kernel.IGH_Param n,
                        ref global::Grasshopper.Kernel.IGH_Param o,
                        ref System.Object p,
                        CodeIDEPythonComponent q)
        {
            int num = 0;
            k = num;
            int num2 = 0;
            l = num2;
            a = 223;
        }
        /// <summary>
        /// Prepares the inputs for the monitor step: the shared lock object goes into e, the taken
        /// flag f is cleared, and 489 goes into a.
        /// </summary>
        private static System.Threading.Tasks.Task MoveFileVectorViewToReadOnlyCollectionAdapter(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref object e,
                        ref bool f,
                        ref System.Threading.Tasks.Task g,
                        CodeIDEPythonComponent h)
        {
            // Copying the static into e means the later Monitor.Enter works on this exact object,
            // even if the static is replaced afterwards.
            object obj = ErrorCodeFullDateTimePattern;
            e = obj;
            // Clearing f is required, because Monitor.Enter(object, ref bool) throws
            // ArgumentException when the flag is already true.
            bool flag = false;
            f = flag;
            a = 489;
            return default(System.Threading.Tasks.Task);
        }
        /// <summary>
        /// Null test on LoggersFinish, a static member of
        /// GetRegistrableTypesInAssemblygetConfiguredGuid. It writes 157 into a when the member is
        /// set and 156 when it is null; the list returned is null.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> WriteIntAsDispatch(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> e,
                        ref string f,
                        ref string[] g,
                        ref object h,
                        ref string i,
                        ref Python.Runtime.Py.GILState j,
                        ref object k,
                        ref object l,
                        ref object m,
                        ref System.Collections.IEnumerator n,
                        ref object o,
                        ref object p,
                        ref string q,
                        ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r,
                        ref System.Text.RegularExpressions.Regex s,
                        ref System.Collections.IEnumerator t,
                        ref string u,
                        ref string v,
                        ref string w,
                        ref System.IDisposable x,
                        ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y,
                        ref bool z,
                        ref string[] aa,
                        ref int ab,
                        ref string ac,
                        ref System.Text.RegularExpressions.Match ad,
                        ref int ae,
                        ref int af,
                        ref int ag,
                        ref int ah,
                        ref object ai,
                        ref string aj,
                        ref string ak,
                        ref bool al,
                        ref string am,
                        ref string an,
                        ref System.Collections.Generic.List<string> ao,
                        ref object ap,
                        ref object aq,
                        ref object ar,
                        ref object @as,
                        ref System.Collections.Generic.List<string> at,
                        ref object au,
                        ref object av,
                        ref System.Collections.IEnumerator aw,
                        ref object ax,
                        ref int ay,
                        ref string az,
                        ref bool ba,
                        ref string bb,
                        CodeIDEPythonComponent bc)
        {
            // Example: a populated LoggersFinish gives 1 * 1 + 156 = 157, and a null one gives 0 *
            // 1 + 156 = 156.
            int num = (GetRegistrableTypesInAssemblygetConfiguredGuid.LoggersFinish != null ? 1 : 0) * 1 + 156;
            a = num;
            return default(System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel>);
        }
        /// <summary>
        /// Returns every static field used by these steps to its starting state. Cached runtime
        /// info, paths and tasks become null, the lock object is replaced by a new instance,
        /// pythonReadyThisSolve is cleared, and b receives 0.
        /// </summary>
        private static void getAppDomainManagerAssemblyFindLastIndex(ref int a, ref int b, ref int c)
        {
            NotifyEventCallbackGetTrait = null;
            pyRuntimeInfo = null;
            NegateNullable = null;
            PadLeftWeakReference = null;
            // The lock is the one value that is not nulled, so the monitor step still has an
            // object to lock; Monitor.Enter on null would throw ArgumentNullException.
            ErrorCodeFullDateTimePattern = new object();
            getReferenceCountValueTryCode = null;
            rhinoPyPath = null;
            pyExePath = null;
            // After this reset, the pyRuntimeInfo checks report their null codes (246 and 405) and
            // NegateNullable gives 234. Reading IsFaulted on the nulled task throws until the task
            // is assigned again.
            pythonReadyThisSolve = false;
            b = 0;
        }
        /// <summary>
        /// Null test on getCspKeyContainerInfoLocalSig, a static member of
        /// GetRegistrableTypesInAssemblygetConfiguredGuid. It writes 66 into a when the member is
        /// set and 65 when it is null; the returned list is null.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> LibraryByte(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> e,
                        ref string f,
                        ref string[] g,
                        ref object h,
                        ref string i,
                        ref Python.Runtime.Py.GILState j,
                        ref object k,
                        ref object l,
                        ref object m,
                        ref System.Collections.IEnumerator n,
                        ref object o,
                        ref object p,
                        ref string q,
                        ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r,
                        ref System.Text.RegularExpressions.Regex s,
                        ref System.Collections.IEnumerator t,
                        ref string u,
                        ref string v,
                        ref string w,
                        ref System.IDisposable x,
                        ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y,
                        ref bool z,
                        ref string[] aa,
                        ref int ab,
                        ref string ac,
                        ref System.Text.RegularExpressions.Match ad,
                        ref int ae,
                        ref int af,
                        ref int ag,
                        ref int ah,
                        ref object ai,
                        ref string aj,
                        ref string ak,
                        ref bool al,
                        ref string am,
                        ref string an,
                        ref System.Collections.Generic.List<string> ao,
                        ref object ap,
                        ref object aq,
                        ref object ar,
                        ref object @as,
                        ref System.Collections.Generic.List<string> at,
                        ref object au,
                        ref object av,
                        ref System.Collections.IEnumerator aw,
                        ref object ax,
                        ref int ay,
                        ref string az,
                        ref bool ba,
                        ref string bb,
                        CodeIDEPythonComponent bc)
        {
            int num = (GetRegistrableTypesInAssemblygetConfiguredGuid.getCspKeyContainerInfoLocalSig != null ? 1 : 0) * 1 + 65;
            a = num;
            return default(System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel>);
        }
        /// <summary>
        /// Checks whether the non-generic enumerator h also implements IDisposable, storing the
        /// cast in l. It writes 577 into a when it does not and 576 when it does.
        /// </summary>
        private static string IsFixedSizeUsagePatterns(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref System.Diagnostics.Process e,
                        ref object f,
                        ref global::System.Text.RegularExpressions.Regex g,
                        ref System.Collections.IEnumerator h,
                        ref string i,
                        ref string j,
                        ref string k,
                        ref System.IDisposable l)
        {
            // The as-cast yields null both for a null h and for an enumerator without IDisposable,
            // so disposing l later is only valid after the 576 outcome.
            IDisposable disposable = h as IDisposable;
            l = disposable;
            int num = (l == null ? 1 : 0) * 1 + 576;
            a = num;
            return default(string);
        }
        /// <summary>
        /// Obtains the task returned by the component's IsJitIntrinsicProgress and keeps it in e.
        /// It writes 230 into a if the task has already completed and 229 if it is still pending.
        /// </summary>
        private static void IntroducedMethodEnumeratorWindowsFoundationEventHandler(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref System.Threading.Tasks.Task e,
                        ref object f,
                        ref global::System.Runtime.CompilerServices.TaskAwaiter g,
                        ref global::Python.Runtime.Py.GILState h,
                        ref global::System.Exception i,
                        ref global::System.Exception j,
                        ref global::System.String k,
                        CodeIDEPythonComponent l)
        {
            Task task = l.IsJitIntrinsicProgress();
            e = task;
            // IsCompleted is true for success, fault and cancellation alike, so 230 only means the
            // task has finished and its outcome still has to be checked. A null task from the call
            // would throw here.
            int num = (e.IsCompleted ? 1 : 0) * 1 + 229;
            a = num;
        }
        /// <summary>
        /// Writes 607 into a and returns null; every other parameter keeps its value.
        /// </summary>
        private static string AssemblyRequestEntrysetAuthenticated(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref global::System.Collections.Generic.List<string> e,
                        ref string f,
                        ref string g,
                        ref object h,
                        ref string i,
                        ref System.Collections.Generic.List<string>.Enumerator j,
                        ref global::System.String k,
                        ref string[] l,
                        ref int m,
                        ref string n,
                        ref global::System.Collections.Generic.IEnumerator<string> o,
                        ref string p,
                        ref global::System.Collections.Generic.IEnumerator<string> q,
                        ref string r,
                        ref string s)
        {
            a = 607;
            return default(string);
        }
        /// <summary>
        /// Invokes the delegate in the Target of the static EventArgsMarshalerWindow, passing that
        /// holder first and then j and f, and stores the result in l. It then writes 344 into a
        /// when SetCompatibilitySwitchesgetChars is set and 343 when it is null.
        /// </summary>
        private static bool ByteArraySetUserEntryPoint(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref string e,
                        ref string f,
                        ref global::System.Collections.Generic.HashSet<string> g,
                        ref global::Python.Runtime.Py.GILState h,
                        ref object i,
                        ref object j,
                        ref object k,
                        ref object l,
                        ref System.Collections.IEnumerator m,
                        ref object n,
                        ref System.Collections.IEnumerator o,
                        ref object p,
                        ref string q,
                        ref System.IDisposable r,
                        ref int s,
                        ref string t,
                        ref bool u,
                        ref string v,
                        CodeIDEPythonComponent w)
        {
            object result = CodeIDEPythonComponent.RegisterActivatedClientTypegetDisplayName.EventArgsMarshalerWindow.Target(CodeIDEPythonComponent.RegisterActivatedClientTypegetDisplayName.EventArgsMarshalerWindow, j, f);
            l = result;
            // Example: a populated SetCompatibilitySwitchesgetChars gives 1 * 1 + 343 = 344. The
            // step returns false whatever the invoked delegate produced; that result exists only
            // in l.
            int num = (CodeIDEPythonComponent.RegisterActivatedClientTypegetDisplayName.SetCompatibilitySwitchesgetChars != null ? 1 : 0) * 1 + 343;
            a = num;
            return default(bool);
        }
        /// <summary>
        /// Writes 5 into b and 701 into c, leaves a unchanged and returns null; the set, enumerator
        /// and strings are not read.
        /// </summary>
        private static System.Collections.Generic.List<string> DynamicBaseReadLineAsyncInternald(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref object e,
                        ref global::System.String f,
                        ref global::System.Collections.Generic.List<string> g,
                        ref global::System.Collections.Generic.HashSet<string> h,
                        ref string[] i,
                        ref int j,
                        ref global::System.String k,
                        ref global::System.Collections.Generic.List<System.String>.Enumerator l,
                        ref string m,
                        CodeIDEPythonComponent n)
        {
            b = 5;
            c = 701;
            return default(System.Collections.Generic.List<string>);
        }
        /// <summary>
        /// Tests whether a Process is held in e: 581 goes into a when e is null and 580 when there
        /// is one. Only the reference is checked, not whether the process has started or exited.
        /// </summary>
        private static string InterfaceTypeAttributeSubcategory(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref System.Diagnostics.Process e,
                        ref object f,
                        ref global::System.Text.RegularExpressions.Regex g,
                        ref System.Collections.IEnumerator h,
                        ref string i,
                        ref string j,
                        ref string k,
                        ref System.IDisposable l)
        {
            int num = (e == null ? 1 : 0) * 1 + 580;
            a = num;
            return default(string);
        }
        /// <summary>
        /// Reads the current item of the non-generic enumerator aw into ax. It then writes 169 into
        /// a when RegisterChannelEnumByteTypeInfo is set and 168 when it is null.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> TotalMinutesTraceOperationCreation(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> e,
                        ref string f,
                        ref string[] g,
                        ref object h,
                        ref string i,
                        ref Python.Runtime.Py.GILState j,
                        ref object k,
                        ref object l,
                        ref object m,
                        ref System.Collections.IEnumerator n,
                        ref object o,
                        ref object p,
                        ref string q,
                        ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r,
                        ref System.Text.RegularExpressions.Regex s,
                        ref System.Collections.IEnumerator t,
                        ref string u,
                        ref string v,
                        ref string w,
                        ref System.IDisposable x,
                        ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y,
                        ref bool z,
                        ref string[] aa,
                        ref int ab,
                        ref string ac,
                        ref System.Text.RegularExpressions.Match ad,
                        ref int ae,
                        ref int af,
                        ref int ag,
                        ref int ah,
                        ref object ai,
                        ref string aj,
                        ref string ak,
                        ref bool al,
                        ref string am,
                        ref string an,
                        ref System.Collections.Generic.List<string> ao,
                        ref object ap,
                        ref object aq,
                        ref object ar,
                        ref object @as,
                        ref System.Collections.Generic.List<string> at,
                        ref object au,
                        ref object av,
                        ref System.Collections.IEnumerator aw,
                        ref object ax,
                        ref int ay,
                        ref string az,
                        ref bool ba,
                        ref string bb,
                        CodeIDEPythonComponent bc)
        {
            // Current is only valid after MoveNext returned true; many enumerators throw
            // InvalidOperationException otherwise, and a null aw throws NullReferenceException.
            object current = aw.Current;
            ax = current;
            int num = (GetRegistrableTypesInAssemblygetConfiguredGuid.RegisterChannelEnumByteTypeInfo != null ? 1 : 0) * 1 + 168;
            a = num;
            return default(System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel>);
        }
        /// <summary>
        /// Writes 3 into b and 578 into c. a, the process and the regex are untouched, and the
        /// string returned is null.
        /// </summary>
        private static string OriginalIssuerEqualsIssuerpromise(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref System.Diagnostics.Process e,
                        ref object f,
                        ref global::System.Text.RegularExpressions.Regex g,
                        ref System.Collections.IEnumerator h,
                        ref string i,
                        ref string j,
                        ref string k,
                        ref System.IDisposable l)
        {
            b = 3;
            c = 578;
            return default(string);
        }
        /// <summary>
        /// Releases the Python GIL by disposing the GILState in h, and writes 3 into b. This must
        /// run on the same thread that acquired h, and once per acquisition, since each Py.GIL() is
        /// matched by one Dispose.
        /// </summary>
        private static void setDisallowCodeDownloadgetIsContainer(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref global::System.Threading.Tasks.Task e,
                        ref object f,
                        ref global::System.Runtime.CompilerServices.TaskAwaiter g,
                        ref global::Python.Runtime.Py.GILState h,
                        ref global::System.Exception i,
                        ref global::System.Exception j,
                        ref global::System.String k,
                        CodeIDEPythonComponent l)
        {
            h.Dispose();
            b = 3;
        }
        /// <summary>
        /// Looks up the string at position ay of at in the dictionary y. It writes 187 into a when
        /// the key is missing and 186 when it is present.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> TYPEFLAGFDISPATCHABLEHandleRef(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> e,
                        ref string f,
                        ref string[] g,
                        ref object h,
                        ref string i,
                        ref Python.Runtime.Py.GILState j,
                        ref object k,
                        ref object l,
                        ref object m,
                        ref System.Collections.IEnumerator n,
                        ref object o,
                        ref object p,
                        ref string q,
                        ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r,
                        ref System.Text.RegularExpressions.Regex s,
                        ref System.Collections.IEnumerator t,
                        ref string u,
                        ref string v,
                        ref string w,
                        ref System.IDisposable x,
                        ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y,
                        ref bool z,
                        ref string[] aa,
                        ref int ab,
                        ref string ac,
                        ref System.Text.RegularExpressions.Match ad,
                        ref int ae,
                        ref int af,
                        ref int ag,
                        ref int ah,
                        ref object ai,
                        ref string aj,
                        ref string ak,
                        ref bool al,
                        ref string am,
                        ref string an,
                        ref System.Collections.Generic.List<string> ao,
                        ref object ap,
                        ref object aq,
                        ref object ar,
                        ref object @as,
                        ref System.Collections.Generic.List<string> at,
                        ref object au,
                        ref object av,
                        ref System.Collections.IEnumerator aw,
                        ref object ax,
                        ref int ay,
                        ref string az,
                        ref bool ba,
                        ref string bb,
                        CodeIDEPythonComponent bc)
        {
            // at[ay] throws ArgumentOutOfRangeException when ay is negative or not below at.Count,
            // and a null element throws ArgumentNullException inside ContainsKey. The lookup uses
            // whatever comparer y was constructed with.
            int num = (!y.ContainsKey(at[ay]) ? 1 : 0) * 1 + 186;
            a = num;
            return default(System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel>);
        }
        /// <summary>
        /// Writes 0 into b and nothing else; d and the component are not read.
        /// </summary>
        private static void LookForMyCallerCursorLeft(
                        ref int a, ref int b, ref int c,
                        ref object d,
                        CodeIDEPythonComponent e)
        {
            b = 0;
        }
        /// <summary>
        /// Writes 406 into a when pyRuntimeInfo is already cached and 405 when it is null. j and
        /// the other inputs are not read, and the return value is false.
        /// </summary>
        private static bool EnumResultCancelAfter(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref System.Collections.Generic.List<string> e,
                        ref object f,
                        ref global::System.String g,
                        ref global::System.Boolean h,
                        ref global::System.Exception i,
                        string j,
                        CodeIDEPythonComponent k)
        {
            int num = (pyRuntimeInfo != null ? 1 : 0) * 1 + 405;
            a = num;
            return default(bool);
        }
        /// <summary>
        /// Loop bound check for the index i against the count of
        /// ai.GetMachineStoreForAssemblysetAsUint. It writes 250 into a while i is inside the range
        /// and 262 once i has reached the end.
        /// </summary>
        private static void getObjRefEventWrittenEventArgs(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref System.Object e,
                        ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> f,
                        ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> g,
                        ref global::System.Object[] h,
                        ref int i,
                        ref int j,
                        ref object k,
                        ref global::System.Type l,
                        ref object m,
                        ref global::System.Reflection.MethodInfo n,
                        ref object[] o,
                        ref System.Reflection.MethodInfo p,
                        ref object q,
                        ref System.Type r,
                        ref object s,
                        ref System.Reflection.MethodInfo t,
                        ref object[] u,
                        ref global::Python.Runtime.Py.GILState v,
                        ref global::System.Collections.Generic.List<PyObject> w,
                        ref global::Python.Runtime.PyDict x,
                        ref int y,
                        ref bool z,
                        ref global::Python.Runtime.PyTuple aa,
                        ref global::Python.Runtime.PyObject ab,
                        ref global::Python.Runtime.PyTuple ac,
                        ref int ad,
                        ref int ae,
                        ref global::Python.Runtime.PyObject af,
                        ref global::Python.Runtime.PythonException ag,
                        ref global::System.Exception ah,
                        CodeIDEPythonComponent ai,
                        IGH_DataAccess aj)
        {
            // Example: with a count of 3, i = 0, 1 and 2 give 1 * -12 + 262 = 250, and i = 3 gives
            // 0 * -12 + 262 = 262. i is only read here, not changed.
            int num = (i < ai.GetMachineStoreForAssemblysetAsUint.Count ? 1 : 0) * -12 + 262;
            a = num;
        }
        /// <summary>
        /// Calls the component's COREIOException, whose out value lands in d and whose result goes
        /// into e. It then writes 417 into a when the call returned false and 415 when it returned
        /// true.
        /// </summary>
        private static void DateTimeKindgetASCII(
                        ref int a, ref int b, ref int c,
                        ref string d,
                        ref bool e,
                        ref string f,
                        CodeIDEPythonComponent g)
        {
            // d is an out argument, so any earlier value in d is overwritten whatever the result.
            bool failClosedWithoutSaveEvidenceKeepLog = g.COREIOException(out d);
            e = failClosedWithoutSaveEvidenceKeepLog;
            int num = (!e ? 1 : 0) * 2 + 415;
            a = num;
        }
        /// <summary>
        /// Removes the last input parameter from the component, then compares the remaining input
        /// count with the count of d. It writes 199 into a while there are still more inputs than
        /// entries in d, and 201 once the counts match or the inputs fall below.
        /// </summary>
        private static void NullSidSparselyPopulatedArray(
                        ref int a, ref int b, ref int c,
                        ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> d,
                        ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> e,
                        ref int f,
                        ref int g,
                        ref System.Type h,
                        ref global::Grasshopper.Kernel.IGH_Param i,
                        ref global::Grasshopper.Kernel.IGH_Param j,
                        ref int k,
                        ref int l,
                        ref System.Type m,
                        ref global::Grasshopper.Kernel.IGH_Param n,
                        ref global::Grasshopper.Kernel.IGH_Param o,
                        ref System.Object p,
                        CodeIDEPythonComponent q)
        {
            // Input must not be empty, because Input[Count - 1] with a count of 0 throws
            // ArgumentOutOfRangeException. Removing from the end keeps the earlier inputs at their
            // positions.
            q.Params.UnregisterInputParameter(q.Params.Input[q.Params.Input.Count - 1], true);
            // Example: d holds 2 entries and there are 4 inputs; one removal leaves 3, and 3 > 2
            // gives 1 * -2 + 201 = 199. The next removal leaves 2 and gives 201, so repeating this
            // step trims the inputs to d.Count.
            int num = (q.Params.Input.Count > d.Count ? 1 : 0) * -2 + 201;
            a = num;
        }
        /// <summary>
        /// Writes 203 into a and nothing else; the lists, counters and parameters are not read.
        /// </summary>
        private static void NegVARDISPATCH(
                        ref int a, ref int b, ref int c,
                        ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> d,
                        ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> e,
                        ref int f,
                        ref int g,
                        ref System.Type h,
                        ref global::Grasshopper.Kernel.IGH_Param i,
                        ref global::Grasshopper.Kernel.IGH_Param j,
                        ref int k,
                        ref int l,
                        ref System.Type m,
                        ref global::Grasshopper.Kernel.IGH_Param n,
                        ref global::Grasshopper.Kernel.IGH_Param o,
                        ref System.Object p,
                        CodeIDEPythonComponent q)
        {
            a = 203;
        }
        /// <summary>
        /// Writes 0 into b. The process, regex, enumerator and strings are not read, and the string
        /// returned is null.
        /// </summary>
        private static string ATTTypeGenericWrite(
                        ref int a, ref int b, ref int c, System.Exception d,
                        ref System.Diagnostics.Process e,
                        ref object f,
                        ref global::System.Text.RegularExpressions.Regex g,
                        ref System.Collections.IEnumerator h,
                        ref string i,
                        ref string j,
                        ref string k,
                        ref string l,
                        ref string m,
                        ref string n,
                        ref System.IDisposable o)
        {
            b = 0;
            return default(string);
        }
    }
}
