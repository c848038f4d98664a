/*
 * Steps of a Grasshopper component that runs Python through Python.NET, split into small static
 * methods that each do one operation on state shared by reference. Every method receives the
 * working locals of one routine as ref parameters, so a value one step writes is the value a later
 * step reads, such as an acquired GIL state, an enumerator or a started process. Control moves by
 * writing nextState, often as a flag times a factor plus a base, so one expression picks between
 * two successors. A step ends the routine by setting exitKind, and sometimes exitState. The work
 * includes taking and releasing the GIL, reading the script file, draining a child process under a
 * timeout, walking Python runtimes and parsing version numbers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using ComputeBinaryMethodCallMessage = GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage;
using IsFaultedgetLocalIndex = GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex;

namespace GhostWriter
{
    // ReSharper disable LoopVariableIsNeverChangedInsideLoop
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        
        /// <summary>
        /// Sets only the successor, 647, and returns the default string, so any result has to
        /// travel through the ref parameters.
        /// </summary>
        private static string ISponsorgetBytesUnknown(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            nextState = 647;
            string method = default;
            return method;
        }

        /// <summary>
        /// Gets the task from getTrackResurrectionServicePackMinor on the component and stores it
        /// in e, so a later step can await or inspect that same task.
        /// </summary>
        private static void CanceledCurrentRegion(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            var h = m.getTrackResurrectionServicePackMinor();

            e = h;
            // An already completed task leads to 206 and a pending one to 205, so a finished task
            // does not go through the waiting path.
            nextState = ((e.IsCompleted ? 1 : 0) * 1) + 205;
        }
    
        /// <summary>
        /// Branches on whether the Python object in d can be called; e and f are not read here.
        /// </summary>
        private static PyObject IOEndChildren(ref int nextState, ref int exitKind, ref int exitState, ref PyObject d, PyModule e, string f)
        {
            // A callable d gives 441 and a non-callable one gives 442.
            nextState = (d.IsCallable() ? 0 : 1) * 1 + 441;
            PyObject callable = default;
            return callable;
        }

        /// <summary>
        /// Tests the string held in g before a later step uses it.
        /// </summary>
        private static string TicksPerMillisecondDataMisalignedException(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // A null or empty g leads to 626; any other value leads to 625.
            nextState = (string.IsNullOrEmpty(g) ? 1 : 0) * 1 + 625;
            string DeepClone = default;
            return DeepClone;
        }


        /// <summary>
        /// Collects the output of the process in g and waits at most 60000 milliseconds, which is
        /// one minute, for it to exit.
        /// </summary>
        private static string setUseSaltConcat(ref int nextState, ref int exitKind, ref int exitState, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
        {
            // Both reads start before WaitForExit, so the child cannot stall on a full stdout or
            // stderr pipe while this thread waits for it to exit.
            var h = g.StandardOutput.ReadToEndAsync();

            i = h;
            var j2 = g.StandardError.ReadToEndAsync();

            j = j2;
            // WaitForExit returns false when the timeout passes and the process is still running.
            var k2 = g.WaitForExit(60000);

            // IsAsyncCharSetNotSpec receives the process only on timeout, and this happens before
            // the reads are awaited.
            if (!k2) IsAsyncCharSetNotSpec(g);
            // Result blocks until standard output has been read to its end. The text itself is
            // discarded.
            _ = i.Result;
            // The standard error text is kept in k for later steps, so the error report of a
            // failing script stays available.
            var traceback = j.Result;
            k = traceback;
            // A process that exited in time goes to 374 and a timed-out one goes to 373.
            nextState = (k2 ? 1 : 0) * 1 + 373;
            string result = default;
            return result;
        }

        /// <summary>
        /// Takes the Python global interpreter lock and hands the GILState to g. The matching
        /// Dispose has to run in a later step, as it does in
        /// ComAliasNameAttributeCustomConstantAttribute.
        /// </summary>
        private static void DispatchMessagesetTag(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p)
        {
            var h = Py.GIL();

            g = h;
            nextState = 463;
        }

        /// <summary>
        /// One pass of a loop over candidate strings. The enumerator g must already have been
        /// advanced, or Current is not valid.
        /// </summary>
        private static List<PyRuntimeInfo> EventTagSectionResourceFallbackManager(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string i, ref string j, ref PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m)
        {
            // Current is copied into i because the later steps of this pass read the entry from i
            // rather than from the enumerator.
            var n = g.Current;

            i = n;
            // getMDStreamVersionaddAssemblyLoad is asked for a runtime description of path i,
            // given the flag e and false. It also writes a string into j through its out
            // parameter.
            var o = m.getMDStreamVersionaddAssemblyLoad(i, e, out j, false);

            k = o;
            // A runtime that was found goes to 562. Null goes to 564, which skips the handling of
            // a valid entry.
            nextState = ((k != null ? 0 : 1) * 2) + 562;
            List<PyRuntimeInfo> DeepClone = default;
            return DeepClone;
        }

        /// <summary>
        /// Leaves the routine with exitKind 3 and exitState 185 and returns no list of its own.
        /// </summary>
        private static List<ComputeBinaryMethodCallMessage> RunClassConstructorPersianCalendar(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref List<ComputeBinaryMethodCallMessage> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Base, string TypeName)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Base, string TypeName)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            exitKind = 3;
            exitState = 185;
            List<ComputeBinaryMethodCallMessage> DeepClone = default;
            return DeepClone;
        }

        /// <summary>
        /// Advances the enumerator over the runtime messages, each a pair of a level and a text.
        /// </summary>
        private static void SessionMaskTrySetException(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            var h = e.MoveNext();
            
            // Because of the factor -2, a further element leads to 282 and an exhausted list leads
            // to 284.
            nextState = ((h ? 1 : 0) * -2) + 284;
        }

        /// <summary>
        /// Loop test over the array ab, using ac as the index.
        /// </summary>
        private static List<ComputeBinaryMethodCallMessage> DefaultContextgetFileSection(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref List<ComputeBinaryMethodCallMessage> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Base, string TypeName)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Base, string TypeName)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // While ac is inside ab the next step is 82, which is 89 minus 7. Once ac reaches
            // ab.Length the next step is 89, and an empty array goes there at once.
            nextState = (ac < ab.Length ? 1 : 0) * -7 + 89;
            List<ComputeBinaryMethodCallMessage> DeepClone = default;
            return DeepClone;
        }

        /// <summary>
        /// Ends the routine with exitKind 5 and exitState 272.
        /// </summary>
        private static void TypeBuilderLdloc(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e, ref List<ComputeBinaryMethodCallMessage> f, ref List<ComputeBinaryMethodCallMessage> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            exitKind = 5;
            exitState = 272;
        }

        /// <summary>
        /// Sets exitKind 0 and gives neither a successor nor an exitState.
        /// </summary>
        private static void IDLFLAGNONEEncrypted(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Disposing the GILState releases the interpreter lock taken by an earlier Py.GIL call,
        /// which has to happen once per acquisition. The step then leaves with exitKind 4.
        /// </summary>
        private static void ComAliasNameAttributeCustomConstantAttribute(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
        {
            e.Dispose();
            exitKind = 4;
        }

        /// <summary>
        /// Takes the GIL again on the task-handling path, stores it in i and moves on to 211.
        /// </summary>
        private static void ICustomPropertyProviderDebugView(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            var h = Py.GIL();

            i = h;
            nextState = 211;
        }

        /// <summary>
        /// Loop increment over the list f, using z as the index.
        /// </summary>
        private static void getEscapedCodeBaseRealProxyFlags(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e, ref List<ComputeBinaryMethodCallMessage> f, ref List<ComputeBinaryMethodCallMessage> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            z++;
            // While z is below f.Count the next step is 242, otherwise it is 248. For a list of
            // three items, z values 1 and 2 return to 242 and the value 3 exits to 248.
            nextState = (z < f.Count ? 1 : 0) * (-6) + 248;
        }

        /// <summary>
        /// Loads the script text into f from the path returned by GetScriptFilePath.
        /// </summary>
        private static void getIsServerGCZeroFreeCoTaskMemAnsi(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p)
        {
            var traceback = p.GetScriptFilePath();

            e = traceback;
            // File.ReadAllText throws if the file is missing or cannot be read, so this step only
            // completes for a readable path.
            var rule1 = File.ReadAllText(e);

            f = rule1;
            // A null ScriptCode on the component gives 461 and a non-null one gives 458.
            nextState = (((object)p.ScriptCode != null ? 0 : 1) * 3) + 458;
        }

        /// <summary>
        /// Loop increment that moves two counters together.
        /// </summary>
        private static void getPositionRenewalTime(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e, ref List<ComputeBinaryMethodCallMessage> f, ref List<ComputeBinaryMethodCallMessage> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // k keeps pace with j, so the gap between them stays at their starting difference.
            k++;
            j++;
            // j walks GetMethodFromDocumentPositionAggregateDictionary. Below its Count the next
            // step is 226, which is 238 minus 12. At Count it is 238.
            nextState = (j < aj.GetMethodFromDocumentPositionAggregateDictionary.Count ? 1 : 0) * (-12) + 238;
        }

        private static void ProcessMessageStartgetResourceSetType(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e, ref List<ComputeBinaryMethodCallMessage> f, ref List<ComputeBinaryMethodCallMessage> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            exitKind = 3;
        }

        /// <summary>
        /// Copies UnhandledExceptionEventArgsFromHandle into e, clears the flag f and goes to 524.
        /// The returned task is the default.
        /// </summary>
        private static Task GetITypeInfoForTypegetIsImpersonating(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
        {
            var h = UnhandledExceptionEventArgsFromHandle;

            e = h;
            var traceback = false;

            f = traceback;
            nextState = 524;
            Task pending = default;
            return pending;
        }

        /// <summary>
        /// Filters d through the shared predicate, removes duplicates and returns the list directly
        /// with exitKind 0.
        /// </summary>
        private static List<string> KeyValuePairsChangeAcl(ref int nextState, ref int exitKind, ref int exitState, ref List<string> d, ref string e, ref StringComparer f, CodeIDEPythonComponent g)
        {
            // Ordinal comparison makes duplicate removal case sensitive and independent of
            // culture. For example, "a", "A", "a" keeps "a" and "A", in the order first seen, when
            // both pass the filter.
            var h = StringComparer.Ordinal;

            f = h;
            var rule1 = d.Where(GetComponentStringTableStringsUnhandledExceptionEventHandler.setLoaderOptimizationAssemblyIsolationByRoamingUser.AllocateBufferCreatingNewBuffersCreateText)
                   .Distinct(f)
                   .ToList();

            exitKind = 0;
            return rule1;
        }


        /// <summary>
        /// Only sets the successor 707.
        /// </summary>
        private static List<string> OptionalPermissionsNumDatesep(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            nextState = 707;
            List<string> DeepClone = default;
            return DeepClone;
        }

        /// <summary>
        /// Leaves with exitKind 2 and no exitState, and returns a null string.
        /// </summary>
        private static string IEnumStringIDelayEvaluatedEvidence(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            exitKind = 2;
            string l2 = default;
            return l2;
        }

        /// <summary>
        /// Sets the successor 483 and returns false.
        /// </summary>
        private static bool setPartialTrustVisibleAssembliesClearCachedData(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e, ref byte[] f, ref FullGetDirectoryRoot g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref string q, ref PyObject r, ref Exception s, CodeIDEPythonComponent t, GH_IReader u)
        {
            nextState = 483;
            bool isDecorated = default;
            return isDecorated;
        }

        /// <summary>
        /// Checks that the Python engine is running before any Python work on the preview path.
        /// </summary>
        private static bool IsByRefLikeAttributePopipop(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l)
        {
            // An initialized engine gives 422 and an uninitialized one gives 421.
            nextState = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 421;
            return false;
        }

        private static bool AppendAllTextIsUnknownSurrogate(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            // e is set to null just before the test, so this step continues to 402.
            var j2 = null as PyObject;
            e = j2;

            nextState = ((e == null ? 0 : 1) * 1) + 402;
            return false;
        }

        /// <summary>
        /// Compares the value from CanResumegetCodebase with IsExceptionalTypeLibVarAttribute and
        /// stores the new value in f.
        /// </summary>
        private static void FixedSizeBootstrapContext(ref int nextState, ref int exitKind, ref int exitState, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            var k = g.CanResumegetCodebase();

            f = k;
            // Ordinal equality needs an exact character match. Equal values lead to 396 and
            // different values lead to 397.
            nextState = (string.Equals(f, g.IsExceptionalTypeLibVarAttribute, StringComparison.Ordinal) ? 0 : 1) * 1 + 396;
        }

        private static bool dwReservedDynamicPartitionEnumeratorAbstract(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e, ref byte[] f, ref FullGetDirectoryRoot g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref string q, ref PyObject r, ref Exception s, CodeIDEPythonComponent t, GH_IReader u)
        {
            exitKind = 3;
            exitState = 496;
            bool ReleaseComObjectIPersistStreamInitLoad = default;
            return ReleaseComObjectIPersistStreamInitLoad;
        }

        /// <summary>
        /// Decides whether the paths g and i name the same location by comparing their absolute
        /// forms.
        /// </summary>
        private static bool AdjustSessionIdGetUserStoreForDomain(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref StringComparison e, ref bool f, string g, string i)
        {
            var j = StringComparison.OrdinalIgnoreCase;

            e = j;

            // GetFullPath resolves relative segments against the current directory, so "C:\a\..\B"
            // and "c:\b" compare as equal under OrdinalIgnoreCase. It throws on an invalid path.
            var k = string.Equals(Path.GetFullPath(g),
                   Path.GetFullPath(i),
                   e);

            // The answer travels in f. The return value stays false, and the routine ends with
            // exitKind 5 and exitState 789.
            f = k;
            exitKind = 5;
            exitState = 789;
            bool EndTest = default;
            return EndTest;
        }

        /// <summary>
        /// Increments ac and then applies the same bounds test as DefaultContextgetFileSection: 82
        /// while ac is below ab.Length, and 89 after that.
        /// </summary>
        private static List<ComputeBinaryMethodCallMessage> IStructuralEquatableStreamWrapper(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref List<ComputeBinaryMethodCallMessage> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Base, string TypeName)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Base, string TypeName)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            ac++;
            nextState = (ac < ab.Length ? 1 : 0) * (-7) + 89;
            List<ComputeBinaryMethodCallMessage> DeepClone = default;
            return DeepClone;
        }

        /// <summary>
        /// Branches on whether DispatchMessagegetOffsetHigh.PrivateProcessMessageRecover is set.
        /// Null goes to 344 and any other value goes to 345.
        /// </summary>
        private static bool IEnumReferenceIdentityTimerCallback(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            nextState = ((DispatchMessagegetOffsetHigh.PrivateProcessMessageRecover == null ? 0 : 1) * 1) + 344;
            bool isImplType = default;
            return isImplType;
        }

        /// <summary>
        /// Starts walking the runtime list g for the drop-down o. The struct enumerator is kept in
        /// k, so the step at 46 calls MoveNext on that same instance.
        /// </summary>
        private static void HideSchedulerRevokeObjectBound(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem i, ref ToolStripMenuItem j, ref List<PyRuntimeInfo>.Enumerator k, ref PyRuntimeInfo l, ref getDomainIdentityIConstructionCallMessage m, CodeIDEPythonComponent n, ToolStripDropDown o)
        {
            var p = g.GetEnumerator();

            k = p;
            nextState = 46;
        }

        /// <summary>
        /// Builds a three-part Version from regex groups 1 to 3 of e and then ends with true. For
        /// example, the groups "3", "11" and "4" give the Version 3.11.4.
        /// </summary>
        private static bool SafePEFileHandlegetIgnoreCase(ref int nextState, ref int exitKind, ref int exitState, ref object d, ref Match e, ref Version f, string g)
        {
            // int.Parse throws on empty or non-numeric groups and on values above Int32.MaxValue,
            // and the Version constructor throws on negative parts.
            f = new Version(int.Parse(e.Groups[1].Value),
                       int.Parse(e.Groups[2].Value),
                       int.Parse(e.Groups[3].Value));
            var DuplicateObjectTest = true;

            exitKind = 0;
            return DuplicateObjectTest;
        }

        /// <summary>
        /// Checks whether a file exists at path j. A present file gives 29 and a missing one gives
        /// 28.
        /// </summary>
        private static void FileExistsGetArray(ref int nextState, ref int exitKind, ref int exitState, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref DefaultInterpolatedStringHandler t, ref string u, ref string v, ref string w, string x, string y, CodeIDEPythonComponent z)
        {
            nextState = (File.Exists(j) ? 1 : 0) * 1 + 28;
        }

        /// <summary>
        /// Branches on whether AssemblyDelaySignAttributeProcessorArchitectureList is set. Null
        /// goes to 210 and any other value goes to 215.
        /// </summary>
        private static void setActivationArgumentssetDateTimeFormat(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            nextState = (AssemblyDelaySignAttributeProcessorArchitectureList == null ? 0 : 1) * 5 + 210;
        }

        /// <summary>
        /// Branches on GetAddMethodBaseType of the component. Null gives 250 and any other value
        /// gives 251.
        /// </summary>
        private static void getAppDomainManagerTypeNotSerialized(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e, ref List<ComputeBinaryMethodCallMessage> f, ref List<ComputeBinaryMethodCallMessage> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            nextState = (aj.GetAddMethodBaseType == null ? 0 : 1) * 1 + 250;
        }

        /// <summary>
        /// Copies j into l and leaves with exitKind 6 and exitState 620. The returned string is
        /// null, so the value copied into l is the output.
        /// </summary>
        private static string MethodCallMessageWrapperUIPermissionAttribute(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            var DeepClone = j;

            l = DeepClone;
            exitKind = 6;
            exitState = 620;
            string patternflags = default;
            return patternflags;
        }

        /// <summary>
        /// Ends with exitKind 4 and returns false.
        /// </summary>
        private static bool CrossAppDomainAssemblyRecordDelayedFixup(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref IsFaultedgetLocalIndex i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            exitKind = 4;
            bool thr = default;
            return thr;
        }

        /// <summary>
        /// Prepares an empty list of Python objects in x and an empty Python dictionary in y before
        /// the loop at 241.
        /// </summary>
        private static void DivideDarkBlue(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e, ref List<ComputeBinaryMethodCallMessage> f, ref List<ComputeBinaryMethodCallMessage> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            var DeepClone = new List<PyObject>();

            x = DeepClone;
            // Creating a PyDict allocates a Python object, and Python.NET expects that to happen
            // while the GIL is held.
            var traceback = new PyDict();

            y = traceback;
            nextState = 241;
        }

        /// <summary>
        /// Sets exitKind 2 and changes nothing else.
        /// </summary>
        private static void RequiredBitTripleDES(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p)
        {
            exitKind = 2;
        }

        /// <summary>
        /// Returns the IEnumSTORECATEGORYSUBCATEGORYSecurityInfos value of the component with
        /// exitKind 0.
        /// </summary>
        private static string IBindableIterableGetDynamicPartitions(ref int nextState, ref int exitKind, ref int exitState, ref object d, ref string e, CodeIDEPythonComponent f)
        {
            var l = f.IEnumSTORECATEGORYSUBCATEGORYSecurityInfos;

            exitKind = 0;
            return l;
        }
    }
    // ReSharper restore LoopVariableIsNeverChangedInsideLoop
}
