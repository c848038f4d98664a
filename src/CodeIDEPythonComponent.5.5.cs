/*
 * Holds one group of static step functions for a Python-scripting Grasshopper component, each
 * running a single step of a larger routine and then reporting where to go next. Steps share their
 * working values through ref parameters, so a local set in one step (a GIL handle, an enumerator,
 * a list) stays visible to the next step the driver calls. Control passes by writing a number into
 * state; many steps choose between two next states with the form (condition ? 0 : 1) * k + N,
 * which yields N or N + k. Steps that end a path set exitKind instead, sometimes with resumeState
 * naming a state to continue at, and any Py.GILState taken with Py.GIL() must be disposed on the
 * way out to release the Python interpreter lock.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Reflection;
using System.Threading.Tasks;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using System.Text.Json;
using System.Text.RegularExpressions;

using Rhino;
using Rhino.Geometry;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using GH_IO.Serialization;

using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Releases the Python GIL held in i and ends this path with exitKind 3 instead of picking
        /// a next state. The boolean return is only the default value, so the caller must read
        /// exitKind rather than the result.
        /// </summary>
        private static bool getFinalStringMappedgetSortId(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            i.Dispose();
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Chooses the next state from whether the GIL handle f exists. A held handle gives 0 * 1 +
        /// 413 = 413, and a null one gives 414, so later steps never dispose a handle that was
        /// never taken.
        /// </summary>
        private static bool getHourGetComponentPayloadPath(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            state = (f != null ? 0 : 1) * 1 + 413;
            return default;
        }

        /// <summary>
        /// Clears the component's getDigestMethodSetStateMachine field on t before moving to state
        /// 473. Running this reset before 473 means no later step can still see the earlier
        /// reference.
        /// </summary>
        private static bool VTUIAllCultures(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object e, ref byte[] f, ref getInvocationListToSByte g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref string q, ref PyObject r, ref Exception s, CodeIDEPythonComponent t, GH_IReader u)
        {
            t.getDigestMethodSetStateMachine = null;
            state = 473;
            return default;
        }

        /// <summary>
        /// Tests the static
        /// CancelAfterAllowPartiallyTrustedCallersAttribute.setControlDomainPolicyIRuntimeEvidenceFactory
        /// for null. Null leads to state 67 and any other value to 68, so a cached value is reused
        /// only when one already exists.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> SystemDefaultCharSizeSynchronizationContext(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string action, string reason)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            state = (CancelAfterAllowPartiallyTrustedCallersAttribute.setControlDomainPolicyIRuntimeEvidenceFactory == null ? 0 : 1) * 1 + 67;
            return default;
        }

        /// <summary>
        /// Advances enumerator u by one item and picks a branch from the result. A true MoveNext
        /// gives 1 * -4 + 120 = 116, which processes the item; false gives 120, which leaves the
        /// loop. MoveNext runs here as a side effect, so calling this step twice skips an item.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> LongDatePatternObjectHolderListEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string action, string reason)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            state = (u.MoveNext() ? 1 : 0) * -4 + 120;
            return default;
        }

        /// <summary>
        /// Passes the cached pyRuntimeInfo and a Windows check to
        /// SubcategoryMembershipEntryFieldIdthis, then branches on pyRuntimeInfo: null leads to 541
        /// and non-null to 542. The test comes after the call, so it sees any value that call left
        /// in pyRuntimeInfo.
        /// </summary>
        private static void ReflectionExtensionsFromBaseTransform(ref int state, ref int exitKind, ref int resumeState, ref setViewAccessControlMethodSignatureInArray d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            SubcategoryMembershipEntryFieldIdthis(pyRuntimeInfo, RuntimeInformation.IsOSPlatform(OSPlatform.Windows));
            state = (pyRuntimeInfo == null ? 0 : 1) * 1 + 541;
        }

        /// <summary>
        /// Branches on whether the static ServerFaultUnique is set: null leads to 178 and a value
        /// leads to 179.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> DataPointerIContributeEnvoySink(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string action, string reason)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            state = (CancelAfterAllowPartiallyTrustedCallersAttribute.ServerFaultUnique == null ? 0 : 1) * 1 + 178;
            return default;
        }

        /// <summary>
        /// Builds a new DecryptKeyExchangeXName in d that carries n, then loads the list of
        /// available Python runtimes from outCharscFuncs into e. An empty list sends control to 569
        /// and any entries to 570, so the steps that read entries only run when at least one
        /// runtime was found.
        /// </summary>
        private static setViewAccessControlMethodSignatureInArray CurrentLeaseTimeLineSeparator(ref int state, ref int exitKind, ref int resumeState, ref DecryptKeyExchangeXName d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo i, ref PyRuntimeInfo j, ref DefaultInterpolatedStringHandler k, ref string l, ref DefaultInterpolatedStringHandler m, getInvocationListToSByte n, CodeIDEPythonComponent o)
        {
            d = new DecryptKeyExchangeXName();
            d.HighestGetAssemblyInformation = n;
            List<PyRuntimeInfo> q = o.outCharscFuncs();
            e = q;
            state = (e.Count == 0 ? 0 : 1) * 1 + 569;
            return default;
        }

        /// <summary>
        /// Routes on the GIL handle m with the opposite sense to most steps here: a non-null handle
        /// gives 490 and null gives 491.
        /// </summary>
        private static bool MessageIdOverideEventProvider(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object e, ref byte[] f, ref getInvocationListToSByte g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref string q, ref PyObject r, ref Exception s, CodeIDEPythonComponent t, GH_IReader u)
        {
            state = (m != null ? 0 : 1) * 1 + 490;
            return default;
        }

        /// <summary>
        /// Stores the shared lock object FaultgetThreeLetterWindowsLanguageName in e and a
        /// lock-taken flag, starting false, in f, then moves to 524. Both stay in the caller's
        /// slots so a later step can tell whether the lock was actually acquired before it releases
        /// it.
        /// </summary>
        private static Task DSASignatureFormatterResolveString(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
        {
            object lockObject = FaultgetThreeLetterWindowsLanguageName;
            e = lockObject;
            bool lockTaken = false;
            f = lockTaken;
            state = 524;
            return default;
        }

        /// <summary>
        /// Picks the next state by platform: Windows gives 1 * 1 + 786 = 787 and any other OS gives
        /// 786. The two states presumably lead to different string comparison rules, given the
        /// StringComparison slot e.
        /// </summary>
        private static bool SinExp(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref StringComparison e, ref bool f, string g, string i)
        {
            state = (RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? 1 : 0) * 1 + 786;
            return default;
        }

        /// <summary>
        /// Ends this path with exitKind 0 and no further state.
        /// </summary>
        private static void IsHighSurrogateDefaultInterface(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref Py.GILState e, CodeIDEPythonComponent f)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Releases the GIL held in m and then sets exitKind 4. Disposing first makes sure the
        /// interpreter lock is freed on this exit path.
        /// </summary>
        private static bool getRandomlyGeneratedgetDescriptionData(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object e, ref byte[] f, ref getInvocationListToSByte g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref string q, ref PyObject r, ref Exception s, CodeIDEPythonComponent t, GH_IReader u)
        {
            m.Dispose();
            exitKind = 4;
            return default;
        }

        /// <summary>
        /// Loop test over list ap with index az. While az &lt; ap.Count the result is 1 * -5 + 191
        /// = 186, the loop body; once az reaches the count it is 191, the exit. For example, with
        /// three items, indexes 0 to 2 go to 186 and index 3 goes to 191. An empty list goes
        /// straight to 191.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> getPercentNegativePatternISTOREENUMFILESFLAGINCLUDEINSTALLEDFILES(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string action, string reason)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            state = (az < ap.Count ? 1 : 0) * -5 + 191;
            return default;
        }

        /// <summary>
        /// Fetches a string from AsRGetEra into d and branches on it: null or empty leads to 584,
        /// and any other text leads to 585.
        /// </summary>
        private static void WhenAllGetLocalValue(ref int state, ref int exitKind, ref int resumeState, ref string d, bool e, PyRuntimeInfo f)
        {
            d = AsRGetEra();
            state = (string.IsNullOrEmpty(d) ? 0 : 1) * 1 + 584;
        }

        /// <summary>
        /// Moves straight to state 385 without a test.
        /// </summary>
        private static bool SafeLsaLogonProcessHandleTypeHandle(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l)
        {
            state = 385;
            return default;
        }

        /// <summary>
        /// Sends e to 305 when it is null, empty or only whitespace, and to 306 otherwise, so blank
        /// entries are kept out of the set f.
        /// </summary>
        private static void GetActivationFactoryEventChannelType(ref int state, ref int exitKind, ref int resumeState, ref int d, ref string e, HashSet<string> f)
        {
            state = (string.IsNullOrWhiteSpace(e) ? 0 : 1) * 1 + 305;
        }

        /// <summary>
        /// Ends this path with exitKind 0 and a null result.
        /// </summary>
        private static string RuntimeReflectionExtensionsCreateSubKey(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            exitKind = 0;
            return null;
        }

        /// <summary>
        /// Writes l into array i at index k and returns to 235. k must be within the bounds of i,
        /// or the store throws IndexOutOfRangeException.
        /// </summary>
        private static void FRequestEditUndo(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object e, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> f, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            i[k] = l;
            state = 235;
        }

        /// <summary>
        /// Disposes the enumerator's IDisposable view y and sets exitKind 4, so the iterator's
        /// resources are freed before this path leaves.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> NodeEnumeratorGetMemberRefProps(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string action, string reason)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            y.Dispose();
            exitKind = 4;
            return default;
        }

        /// <summary>
        /// Sets exitKind 4 and stores 276 in resumeState. Unlike steps that set exitKind alone,
        /// this one names the state where control is to resume.
        /// </summary>
        private static void BlockCopyDependencyAttribute(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object e, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> f, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            exitKind = 4;
            resumeState = 276;
        }

        /// <summary>
        /// Casts enumerator n to IDisposable; the as cast gives null for enumerators that do not
        /// implement it. A non-null s leads to 351 and null to 352, so Dispose is only reached when
        /// there is something to dispose.
        /// </summary>
        private static bool signGetConstantValue(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            s = n as IDisposable;
            state = (s != null ? 0 : 1) * 1 + 351;
            return default;
        }

        /// <summary>
        /// Branches on the second string i: null, empty or whitespace gives 783, and any other text
        /// gives 784.
        /// </summary>
        private static bool getRNGGetFileLineNumber(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref StringComparison e, ref bool f, string g, string i)
        {
            state = (string.IsNullOrWhiteSpace(i) ? 0 : 1) * 1 + 783;
            return default;
        }

        /// <summary>
        /// Ends this path with exitKind 4 and no state change.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> DNNdWriteInt(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string action, string reason)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            exitKind = 4;
            return default;
        }

        /// <summary>
        /// Sets exitKind 3 and records 619 as the state to resume at.
        /// </summary>
        private static string ChannelNameSecureStringToBSTR(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            exitKind = 3;
            resumeState = 619;
            return default;
        }

        /// <summary>
        /// Truncates the file at path l to zero length, creating it if it is absent, and returns an
        /// empty string with exitKind 0. File.WriteAllText throws if the path is invalid or cannot
        /// be written.
        /// </summary>
        private static string NumDatesuffgetLegalBlockSizes(ref int state, ref int exitKind, ref int resumeState, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
        {
            File.WriteAllText(l, string.Empty);
            string result = string.Empty;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Ends this path with exitKind 3.
        /// </summary>
        private static string TypeFilterStringType(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Advances enumerator u again, this time with a different target pair: true gives 1 * -4 +
        /// 140 = 136 and false gives 140. It shares u with the step that uses base 120, so the two
        /// must not both run for one item.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> ILGeneratorIPathLock(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string action, string reason)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            state = (u.MoveNext() ? 1 : 0) * -4 + 140;
            return default;
        }

        /// <summary>
        /// Releases the Python object ag and sets exitKind 2, freeing that reference before leaving
        /// this path.
        /// </summary>
        private static void dwReservedSalt(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object e, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> f, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            ag.Dispose();
            exitKind = 2;
        }

        /// <summary>
        /// Branches on the cached rhinoPyPath: null leads to 543 and a set value leads to 544.
        /// </summary>
        private static void SupportsInterfacesetSharedState(ref int state, ref int exitKind, ref int resumeState, ref setViewAccessControlMethodSignatureInArray d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            state = (rhinoPyPath == null ? 0 : 1) * 1 + 543;
        }

        /// <summary>
        /// Returns the component's ComEventsMethodNext value as the result, with exitKind 0.
        /// </summary>
        private static string setResponseXmlNamespaceContinueParsing(ref int state, ref int exitKind, ref int resumeState, ref object d, ref string e, CodeIDEPythonComponent f)
        {
            string result = f.ComEventsMethodNext;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Acquires the Python GIL and keeps the handle in e before moving to 423. The handle has
        /// to stay in the shared slot so a later step can dispose it and release the lock.
        /// </summary>
        private static bool getISOCurrencySymbolForegroundGreen(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l)
        {
            Py.GILState gil = Py.GIL();
            e = gil;
            state = 423;
            return default;
        }

        /// <summary>
        /// Checks the PythonExe path of the cached pyRuntimeInfo: a blank value gives 362 and a set
        /// value gives 363. pyRuntimeInfo must not be null here, or reading PythonExe throws.
        /// </summary>
        private static string GetEnumeratorAllow(ref int state, ref int exitKind, ref int resumeState, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
        {
            state = (string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe) ? 0 : 1) * 1 + 362;
            return default;
        }

        /// <summary>
        /// Sets exitKind 4 and records 272 in resumeState, the same pattern as the step that
        /// records 276 but with a different target.
        /// </summary>
        private static void BranchLengthInTextElements(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object e, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> f, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            exitKind = 4;
            resumeState = 272;
        }

        /// <summary>
        /// Converts the current Python item of enumerator j to the managed type g with
        /// AsManagedObject, adds it to list i, then advances. Another item gives 1 * -2 + 294 =
        /// 292, which repeats this step's work; the end of the list gives 294. The enumerator must
        /// already sit on a valid item when this runs.
        /// </summary>
        private static void getThreeLetterWindowsLanguageNameControlThread(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o)
        {
            object pyX = j.Current.AsManagedObject(g);
            k = pyX;
            i.Add(k);
            state = (j.MoveNext() ? 1 : 0) * -2 + 294;
        }

        /// <summary>
        /// Branches on the static EventTaskFixedElementField: null leads to 326 and a value leads
        /// to 327.
        /// </summary>
        private static bool StringToCoTaskMemAutoCreateType(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            state = (DisconnectNTAuthoritySid.EventTaskFixedElementField == null ? 0 : 1) * 1 + 326;
            return default;
        }

        /// <summary>
        /// Sets exitKind 3 and records 721 as the state to resume at.
        /// </summary>
        private static List<string> ToLowerInvariantEquals(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            exitKind = 3;
            resumeState = 721;
            return default;
        }

        /// <summary>
        /// Ends this path with exitKind 0 and does nothing with the Process e.
        /// </summary>
        private static void GetTypeFileTime(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, Process e)
        {
            exitKind = 0;
        }

    }
}
