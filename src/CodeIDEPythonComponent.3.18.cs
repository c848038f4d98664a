/*
 * Runs as a set of static step functions for a partial class, each doing one small action and then
 * encoding which step follows as an integer written to a. Every step gets the running state as ref
 * parameters, so the caller has to pass the same variables on every call for loop indexes,
 * enumerators, tasks and flags to carry over. Most steps turn a test into a 0/1 flag and scale and
 * offset it into the next value of a. Others set b and sometimes c instead, and the steps that
 * return a real result set b to 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Eto.Drawing;
using Grasshopper.Kernel;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using Python.Runtime;
using Rhino;
using GH_IO;
using GH_IO.Serialization;
using System.Reflection;
using System.Windows.Forms;



namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Advances index j over WriteAllTextTupleElementNamesAttribute and chooses the next step
        /// from whether j is still in range. The loop body is elsewhere, and this step only handles
        /// the increment and bound test.
        /// </summary>
        private static void getIsCallbackScheduledTasks(ref int a, ref int b, ref int c, System.Exception ex, ref object d, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> e, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> f, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af2, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // j is incremented in place before the comparison, so the bound test sees the new
            // index and the caller's j keeps the advanced value.
            int alpha4 = ++j;
            // The flag is 1 while j is still a valid position in the list and 0 once it reaches
            // Count. An empty list gives 0 on the first advance past index 0.
            int alpha5 = (j < aj.WriteAllTextTupleElementNamesAttribute.Count ? 1 : 0);
            // A flag of 1 gives 241 - 12 = 229, for another pass, and a flag of 0 gives 241, for
            // leaving the loop.
            int alpha6 = (alpha5 * -12) + 241;
            a = alpha6;
        }
        /// <summary>
        /// Branches on process g's exit code. The string result is the default value, so a is the
        /// only output that matters to the caller.
        /// </summary>
        private static string pvReservedBootstrapConext(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> i, ref System.Threading.Tasks.Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
        {
            int alpha4;
            // Process.ExitCode throws InvalidOperationException while the process is still
            // running, so g has to have exited before this step is reached.
            if (g.ExitCode != 0)
                alpha4 = 0;
            else
            {
                alpha4 = 1;
            }
            // A non-zero exit code leaves alpha4 at 0, giving 378. An exit code of 0 gives 1 * 1 +
            // 378 = 379.
            int alpha8 = (alpha4 * 1) + 378;
            a = alpha8;
            string alpha9 = default;
            return alpha9;
        }
        /// <summary>
        /// Releases the IDisposable held in y and sets b to 4 without changing a.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> SameProcessMovePrevious(ref int a, ref int b, ref int c, System.Exception ex, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, (string, string)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af2, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // y has to be non-null here, because calling Dispose on a null reference throws
            // NullReferenceException.
            y.Dispose();
            b = 4;
            System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> alpha9 = default;
            return alpha9;
        }
        /// <summary>
        /// Looks at the parameter at index j in WriteAllTextTupleElementNamesAttribute and chooses
        /// a step by its access mode. j has to be a valid index, or the list indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static void RegisterObjectCreationCallbackValueList(ref int a, ref int b, ref int c, System.Exception ex, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> f, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af2, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            int alpha3;
            // Only GH_ParamAccess.item counts as the first case. List and tree access both fall
            // into the else branch.
            if (aj.WriteAllTextTupleElementNamesAttribute[j].Access == GH_ParamAccess.item)
                alpha3 = 0;
            else
            {
                alpha3 = 1;
            }
            // Item access gives 0 * 3 + 231 = 231, and any other access gives 1 * 3 + 231 = 234.
            int alpha2 = (alpha3 * 3) + 231;
            a = alpha2;

        }

        /// <summary>
        /// Passes the runtime info's OpenSslVersion to FUNCFLAGFDEFAULTBINDThrowOnUnmappableChar,
        /// which fills f through its out parameter. The step then routes on that call's boolean
        /// result.
        /// </summary>
        private static bool RefanyvalSupportsDynamicPartitions(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            int alpha5;
            // A true result sets the flag to 0 and a false result sets it to 1. This inverts the
            // usual mapping, so success takes the lower step number.
            if (FUNCFLAGFDEFAULTBINDThrowOnUnmappableChar(i.OpenSslVersion, out f))
                alpha5 = 0;
            else
            {
                alpha5 = 1;
            }
            // True gives 771 and false gives 772.
            int alpha3 = (alpha5 * 1) + 771;
            a = alpha3;
            bool alpha6 = default;
            return alpha6;
        }

        /// <summary>
        /// Chooses a step by whether string d has visible content. The dictionary e and string f
        /// are passed in but not read here.
        /// </summary>
        private static void setIVStore(ref int a, ref int b, ref int c, string d, System.Collections.Generic.Dictionary<string, object> e, string f)
        {
            // string.IsNullOrWhiteSpace is true for null, empty and all-whitespace strings. So
            // "abc" gives 0 * 1 + 11 = 11, while null, "" or "  " give 12.
            int alpha2 = (string.IsNullOrWhiteSpace(d) ? 1 : 0) * 1 + 11;
            a = alpha2;
        }

        /// <summary>
        /// Moves the current string from s into t and sets b to 4 and c to 661. The string return
        /// value is the default, so the result travels through t.
        /// </summary>
        private static string ReflectionContextCodePageHeader(ref int a, ref int b, ref int c, System.Exception ex, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            // Only the reference is copied. t and s end up naming the same string instance, and
            // because strings are immutable no later step can change one through the other.
            string alpha7 = s;
            t = alpha7;
            b = 4;
            c = 661;
            string alpha8 = default;
            return alpha8;
        }

        /// <summary>
        /// Branches on whether the component's pyRuntimeInfo.SysPath is filled in. The test reads
        /// the pyRuntimeInfo member, not any of the ref parameters.
        /// </summary>
        private static void FileSystemEnumerableIteratorNativeRegisterRegister(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.SerializationFieldInfoCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // A non-empty SysPath gives 552, and a null or empty one gives 553. Whitespace-only
            // text counts as non-empty here, unlike the whitespace check in setIVStore.
            int alpha2 = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 552;
            a = alpha2;
        }

        /// <summary>
        /// Sets only b, to 3, and leaves a and c as the caller passed them.
        /// </summary>
        private static void DateTimeOffsetPopipop(ref int a, ref int b, ref int c, System.Exception ex, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> f, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af2, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            b = 3;
        }

        /// <summary>
        /// Parses the runtime info's PythonVersion text into e and routes on whether parsing
        /// succeeded.
        /// </summary>
        private static bool EventTooBigBEGIN(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            int alpha4;
            // Version.TryParse needs at least major.minor. A value like "3.11.4" parses, while
            // "3", null or non-numeric text fail, and on failure e is set to null.
            if (Version.TryParse(i.PythonVersion, out e))
                alpha4 = 0;
            else
            {
                alpha4 = 1;
            }
            // A successful parse gives 767 and a failed one gives 2 + 767 = 769.
            int alpha2 = (alpha4 * 2) + 767;
            a = alpha2;
            bool alpha5 = default;
            return alpha5;
        }

        /// <summary>
        /// Routes on whether static field addAssemblyLoadgetFailedAssemblyInfo has been assigned
        /// yet. The list return is the default value, and the choice is carried only by a.
        /// </summary>
        static List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> VARFLAGFREPLACEABLECreateActContextParametersSource(ref int a, ref int b, ref int c, System.Exception ex, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af2, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int alpha4;
            // A null field sets the flag to 0, which leads to 169. Any assigned value leads to
            // 170.
            if (EnumerableToBindableIterableAdapterTokenSource.addAssemblyLoadgetFailedAssemblyInfo == null)
                alpha4 = 0;
            else
            {
                alpha4 = 1;
            }
            int alpha2 = (alpha4 * 1) + 169;
            a = alpha2;
            List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> alpha5 = default;
            return alpha5;
        }

        /// <summary>
        /// Calls the Target delegate stored on
        /// MachineMemberRef.getLastAccessTimegetPolicyStatement, passing that same object first and
        /// then k and f. It stores what comes back in m and then checks a second static member.
        /// </summary>
        private static bool AddOIDgetMaxStackSize(ref int a, ref int b, ref int c, System.Exception ex, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // The holder object is passed as the delegate's first argument alongside k and f.
            // Target has to be non-null here, or Invoke throws.
            object alpha9 = MachineMemberRef.getLastAccessTimegetPolicyStatement.Target.Invoke(MachineMemberRef.getLastAccessTimegetPolicyStatement, k, f);
            m = alpha9;
            int alpha4;
            // IReadOnlyDictionaryToIMapViewAdaptergetDataPointer being null gives 322, and an
            // assigned value gives 323.
            if (MachineMemberRef.IReadOnlyDictionaryToIMapViewAdaptergetDataPointer == null)
                alpha4 = 0;
            else
            {
                alpha4 = 1;
            }
            int alpha2 = (alpha4 * 1) + 322;
            a = alpha2;
            bool alpha5 = default;
            return alpha5;
        }

        /// <summary>
        /// Chooses a step by whether the Python.NET engine has already been initialized in this
        /// process.
        /// </summary>
        private static bool NativeRegisterResolveMethod(ref int a, ref int b, ref int c, System.Exception ex, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // PythonEngine.IsInitialized being true gives 1 * 1 + 316 = 317, and false gives 316.
            int alpha3 = ((Python.Runtime.PythonEngine.IsInitialized == true) ? 1 : 0) * 1 + 316;
            a = alpha3;
            bool alpha4 = default;
            return alpha4;
        }

        /// <summary>
        /// Stores new text d on the component, recomputes a derived string from it into f, and
        /// compares f with a stored reference string.
        /// </summary>
        private static void SendOrPostCallbackReleaseReaderLock(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            // The assignment has to come before UIntTypeInfoComponent runs, so that the recomputed
            // value in f reflects d rather than the earlier contents of pUnkgetAssemblyFlags.
            g.pUnkgetAssemblyFlags = d;
            string alpha4 = g.UIntTypeInfoComponent();
            f = alpha4;
            int alpha5;
            // The comparison is ordinal, so case and culture differences count. Equal strings give
            // 399 and any difference gives 400. Two nulls are equal, and null against a non-null
            // string is not.
            if (string.Equals(f, g.CreateNodeCallbackCompilerGlobalScopeAttribute, StringComparison.Ordinal))
                alpha5 = 0;
            else
            {
                alpha5 = 1;
            }
            int alpha3 = (alpha5 * 1) + 399;
            a = alpha3;
        }

        /// <summary>
        /// Records the value returned by getTargetTypeNameStoreOperationInstallDeployment in e,
        /// clears f to 0u, and moves straight on to step 598 with no branch.
        /// </summary>
        private static string CreateActContextFromCategoryInstanceIsReEntrant(ref int a, ref int b, ref int c, Exception ex, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
        {
            uint alpha10 = getTargetTypeNameStoreOperationInstallDeployment();
            e = alpha10;
            uint alpha12 = 0u;
            f = alpha12;
            a = 598;
            string alpha11 = default;
            return alpha11;
        }

        /// <summary>
        /// Hands the caller's list e back as this step's result and sets b to 0. The list is
        /// returned by reference, not copied.
        /// </summary>
        private static List<string> REDocumentGetCOMIUnknown(ref int a, ref int b, ref int c, System.Exception ex, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            System.Collections.Generic.List<string> alpha2 = e;
            b = 0;
            return alpha2;
        }

        /// <summary>
        /// Advances index ac over array ab and chooses the next step from whether ac is still
        /// inside the array.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> BCLDebuggetTypeInformation(ref int a, ref int b, ref int c, System.Exception ex, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af2, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // ac is pre-incremented in place, so the caller's index advances even though alpha4 is
            // not read afterwards.
            int alpha4 = ++ac;
            // While ac is still below ab.Length the result is -7 + 92 = 85, for another pass. Once
            // ac reaches the length it is 92. ab has to be non-null, or reading Length throws.
            int alpha3 = (ac < ab.Length ? 1 : 0) * -7 + 92;
            a = alpha3;
            List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> alpha5 = default;
            return alpha5;
        }

        /// <summary>
        /// Writes list i to the component output at index o through the Grasshopper data access
        /// object n, then sets b to 0.
        /// </summary>
        private static void DefineFieldStargS(ref int a, ref int b, ref int c, System.Exception ex, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> i, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator j, ref object k, ref object l, Python.Runtime.PyObject m, Grasshopper.Kernel.IGH_DataAccess n, int o)
        {
            // SetDataList hands the whole list i to output o in one call. The other list and
            // PyObject parameters are not read in this step.
            n.SetDataList(o, i);
            b = 0;
        }

        /// <summary>
        /// Starts the component's IVectorDiscretionaryAclAutoInherited task, keeps it in k, and
        /// routes on whether it has already finished. This lets the caller take a separate step
        /// while the task is still pending.
        /// </summary>
        private static bool getMajorRevisionNoStringInterning(ref int a, ref int b, ref int c, System.Exception ex, ref object e, ref byte[] f, ref CodeIDEPythonComponent.RootDirectoryFromMilliseconds g, ref System.Version i, ref int j, ref System.Threading.Tasks.Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref Python.Runtime.PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref Python.Runtime.PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t)
        {
            // The task has to be kept in k, because a later step needs that same instance once it
            // completes.
            System.Threading.Tasks.Task alpha23 = s.IVectorDiscretionaryAclAutoInherited();
            k = alpha23;
            int alpha6;
            // IsCompleted is also true for faulted or canceled tasks. So a task that already
            // failed takes the 488 path too, and only a task still running gives 1 * 5 + 488 =
            // 493.
            if (k.IsCompleted == true)
                alpha6 = 0;
            else
            {
                alpha6 = 1;
            }
            int alpha2 = (alpha6 * 5) + 488;
            a = alpha2;
            bool alpha7 = default;
            return alpha7;
        }

        /// <summary>
        /// Moves unconditionally to step 51. None of the menu, enumerator or runtime-info
        /// parameters is touched.
        /// </summary>
        private static void DumpAutoDual(ref int a, ref int b, ref int c, System.Exception ex, ref object e, ref System.Windows.Forms.ToolStripMenuItem f, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> g, ref System.Windows.Forms.ToolStripMenuItem i, ref System.Windows.Forms.ToolStripMenuItem j, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref CodeIDEPythonComponent.ReadToEndAsyncCustomQueryInterfaceResult m, CodeIDEPythonComponent n, ToolStripDropDown o)
        {
            a = 51;
        }

        /// <summary>
        /// Moves unconditionally to step 351 and returns the default bool.
        /// </summary>
        private static bool UntrustedGetLastWriteTimeUtc(ref int a, ref int b, ref int c, System.Exception ex, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            a = 351;
            bool alpha5 = default;
            return alpha5;
        }

        /// <summary>
        /// alpha8 is the constant 1, so the inequality test always holds, alpha4 is always 0, and a
        /// always comes out as 0 * 1 + 698 = 698.
        /// </summary>
        private static List<string> PublicKeyAlgorithmmallSystemTimeZonesRead(ref int a, ref int b, ref int c, System.Exception ex, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            int alpha8 = 1;
            int alpha4;
            if (alpha8 != 0)
                alpha4 = 0;
            else
            {
                alpha4 = 1;
            }
            int alpha2 = (alpha4 * 1) + 698;
            a = alpha2;
            List<string> alpha5 = default;
            return alpha5;
        }

        /// <summary>
        /// Sets b to 5 and c to 677 and leaves a as the caller passed it. The string result is the
        /// default value.
        /// </summary>
        private static string LibraryAccessAllowedCallback(ref int a, ref int b, ref int c, System.Exception ex, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            b = 5;
            c = 677;
            string alpha10 = default;
            return alpha10;
        }

        /// <summary>
        /// Routes on flag aa. true gives 0 * 2 + 88 = 88, and false gives 1 * 2 + 88 = 90.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> NumberTokenToLower(ref int a, ref int b, ref int c, System.Exception ex, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, (string, string)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af2, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int alpha3;
            if (aa != false)
                alpha3 = 0;
            else
            {
                alpha3 = 1;
            }
            int alpha2 = (alpha3 * 2) + 88;
            a = alpha2;
            List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> alpha4 = default;
            return alpha4;
        }

        /// <summary>
        /// Routes on whether static field SepForegroundIntensity has been assigned. Null gives 148,
        /// and any value gives 149.
        /// </summary>
        private static List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> POLICYVIEWLOCALINFORMATIONSiteIdentityPermissionAttribute(ref int a, ref int b, ref int c, System.Exception ex, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af2, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int alpha4;
            if (EnumerableToBindableIterableAdapterTokenSource.SepForegroundIntensity == null)
                alpha4 = 0;
            else
            {
                alpha4 = 1;
            }
            int alpha2 = (alpha4 * 1) + 148;
            a = alpha2;
            List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> alpha5 = default;
            return alpha5;
        }

        /// <summary>
        /// Returns the caller's PyRuntimeInfo list f as the result, with b set to 0.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> CreateDecryptorEndGetRequestStream(ref int a, ref int b, ref int c, System.Exception ex, ref bool e, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref System.Collections.Generic.List<string>.Enumerator g, ref string i, ref string j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m)
        {
            System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> alpha3 = f;
            b = 0;
            return alpha3;
        }
        /// <summary>
        /// Returns the component's script folder path from GetScriptFolderPath as the result, with
        /// b set to 0.
        /// </summary>
        private static String IsPermissionElementGuidParseThrowStyle(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            string alpha5 = e.GetScriptFolderPath();
            b = 0;
            return alpha5;
        }
        /// <summary>
        /// Disposes y and sets b to 4, the same two steps as SameProcessMovePrevious. y has to be
        /// non-null here.
        /// </summary>
        private static List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> MatchAllVersionsExportCspBlob(ref int a, ref int b, ref int c, System.Exception ex, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, (string, string)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af2, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            y.Dispose();
            b = 4;
            List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> alpha9 = default;
            return alpha9;
        }
        /// <summary>
        /// Marks Python as ready for the current solve, then chooses a step by whether
        /// getUriSafeAccessTokenHandle is set.
        /// </summary>
        private static void InsufficientMemoryExceptionConvU(ref int a, ref int b, ref int c, System.Exception ex, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState i, ref System.Exception j, ref Exception k, ref String l, CodeIDEPythonComponent m)
        {
            // pythonReadyThisSolve is static, so the flag is shared by every component instance,
            // not just m. It is set before the null check and so holds on both branches.
            pythonReadyThisSolve = true;
            // A null getUriSafeAccessTokenHandle gives 1 * 1 + 212 = 213, and an assigned value
            // gives 212.
            int alpha10 = ((getUriSafeAccessTokenHandle == null) ? 1 : 0) * 1 + 212;
            a = alpha10;
        }
        /// <summary>
        /// Sets b to 4 and c to 282 and leaves a as the caller passed it.
        /// </summary>
        private static void MemoryFailPointCausalityRelation(ref int a, ref int b, ref int c, System.Exception ex, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> f, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af2, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            b = 4;
            c = 282;
        }

        /// <summary>
        /// Sets b to 5 and c to 683. None of the process, regex, path or string parameters is read
        /// or changed here.
        /// </summary>
        static String FindCondBranch(ref int a, ref int b, ref int c, Exception exception, ref Process mainProcess, ref object ideProcess, ref Regex fullMatch, ref IEnumerator paths, ref string folder, ref string configPath, ref string script, ref string arguments, ref string errorLine, ref string cliPath, ref IDisposable disposable)
        {
            b = 5;

            c = 683;
            String alpha2 = default;
            return alpha2;
        }

        /// <summary>
        /// Copies bounding box j into m and sets flag l to true. It then sets b to 3 and c to 418.
        /// </summary>
        private static bool AssemblyTrademarkAttributegetIsMetric(ref int a, ref int b, ref int c, System.Exception ex, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox m, CodeIDEPythonComponent n)
        {
            // BoundingBox is a struct, so m gets an independent copy, and later changes to j do
            // not show up in m.
            m = j;
            bool alpha3 = true;
            l = alpha3;
            b = 3;
            c = 418;
            bool alpha2 = default;
            return alpha2;
        }

        /// <summary>
        /// Stores k as the component's CreateNodeCallbackCompilerGlobalScopeAttribute and returns
        /// true with b set to 0. The stored string is the same field that
        /// SendOrPostCallbackReleaseReaderLock compares against, so the comparison sees this new
        /// value from then on.
        /// </summary>
        private static bool SEPDaySuffDomain(ref int a, ref int b, ref int c, System.Exception ex, ref System.Collections.Generic.List<string> e, ref object f, ref string g, ref bool i, ref System.Exception j, string k, CodeIDEPythonComponent l)
        {
            l.CreateNodeCallbackCompilerGlobalScopeAttribute = k;
            bool alpha3 = true;
            b = 0;
            return alpha3;
        }

        /// <summary>
        /// Sets b to 4 and c to 722 and returns the default list value instead of a result.
        /// </summary>
        private static List<string> TypeKindIdentifier(ref int a, ref int b, ref int c, System.Exception ex, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            b = 4;
            c = 722;
            System.Collections.Generic.List<string> alpha2 = default;
            return alpha2;
        }

        /// <summary>
        /// Advances index af2 toward the limit ae and chooses the next step from whether it is
        /// still below the limit.
        /// </summary>
        private static void SinkProviderEntrygetAbbreviatedMonthGenitiveNames(ref int a, ref int b, ref int c, System.Exception ex, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> f, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af2, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            // af2 is incremented in place before the test, so the caller's index keeps the new
            // value.
            int alpha4 = ++af2;
            int alpha5 = (af2 < ae ? 1 : 0);
            // While af2 is still below ae the result is -7 + 264 = 257, and once af2 reaches ae it
            // is 264. With ae of 0 or less the first advance already leaves the loop.
            int alpha6 = (alpha5 * -7) + 264;
            a = alpha6;

        }

        /// <summary>
        /// Returns flag i as the result with b set to 0. The other parameters are passed in but not
        /// read.
        /// </summary>
        private static bool ComputeDateMapping(ref int a, ref int b, ref int c, System.Exception ex, ref System.Collections.Generic.List<string> e, ref object f, ref string g, ref bool i, ref System.Exception j, string k, CodeIDEPythonComponent l)
        {
            bool alpha2 = i;
            b = 0;
            return alpha2;
        }
        /// <summary>
        /// Advances the PyRuntimeInfo list enumerator j and routes on whether another element
        /// exists.
        /// </summary>
        private static void IsInvalidTimePush(ref int a, ref int b, ref int c, Exception ex, ref object d, ref ToolStripMenuItem e, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref ToolStripMenuItem g, ref ToolStripMenuItem i, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref CodeIDEPythonComponent.ReadToEndAsyncCustomQueryInterfaceResult l, CodeIDEPythonComponent m, ToolStripDropDown n)
        {
            // List<T>.Enumerator is a struct, and j is passed by ref, so MoveNext advances the
            // caller's own enumerator. Without ref, each call would move a copy and repeat the
            // same element. An available element gives -2 + 52 = 50, and the end of the list gives
            // 52.
            int alpha9 = ((j.MoveNext() == true) ? 1 : 0) * -2 + 52;
            a = alpha9;
        }
    }
}
