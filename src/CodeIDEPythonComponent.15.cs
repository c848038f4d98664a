/*
 * Individual steps of a state machine for a Python scripting component. Each static method takes
 * the shared locals by reference, does one small action, and reports what happens next through
 * three channels. nextState names the following step, and exitKind, with exitState for some kinds,
 * signals leaving the sequence. Branching steps pick the next state as a boolean index times a
 * stride plus a base, so one expression chooses between two states. The steps cover taking the
 * pythonnet GIL, turning Grasshopper preview arguments into Python objects, filtering and
 * collecting string lists, checking script files on disk, and calling members dynamically through
 * lazily cached call sites.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using GhostWriter;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CSharp.RuntimeBinder;
using Rhino.UI;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Pass-through step: hands back d unchanged as the result and sets exitKind to 0, leaving
        /// nextState, exitState, e and f untouched.
        /// </summary>
        private static PyObject VARFLAGFDISPLAYBINDParsedMonthName(ref int nextState, ref int exitKind, ref int exitState, ref PyObject d, PyModule e, string f)
        {
            PyObject g;
            g = d;
            exitKind = 0;
            return g;
        }

        /// <summary>
        /// Exit step: sets exitKind 3 with exitState 659 and returns null. The caller has to act on
        /// the exit fields, not on the returned string.
        /// </summary>
        private static string LockAssemblyPathPtrToStringHString(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            exitKind = 3;
            exitState = 659;
            string t;
            t = default(string);
            return t;
        }

        /// <summary>
        /// Takes the Python global interpreter lock and stores the GILState in e so that a later
        /// step can dispose it and release the lock. Control then moves to state 446.
        /// </summary>
        private static void PermitOnlyUseUserOverride(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
        {
            Py.GILState g;
            // Py.GIL blocks until this thread holds the interpreter lock. If the handle in e is
            // lost without being disposed, the lock stays held by this thread.
            g = Py.GIL();
            e = g;
            nextState = 446;
        }

        /// <summary>
        /// Filters d through a shared predicate, then removes exact duplicates and returns a new
        /// list with exitKind 0. The Ordinal comparer is also stored back into f for later steps.
        /// </summary>
        private static List<string> BinaryMethodCallbucket(ref int nextState, ref int exitKind, ref int exitState, ref List<string> d, ref string e, ref StringComparer f, CodeIDEPythonComponent g)
        {
            StringComparer h;
            h = StringComparer.Ordinal;
            f = h;
            List<string> l;
            // The predicate delegate is created once and cached in a static field, so later calls
            // reuse it. Distinct with StringComparer.Ordinal is case-sensitive: if the predicate
            // keeps all of "a", "A", "a", the result holds "a" and "A". A null d throws
            // ArgumentNullException from Where.
            l = System.Linq.Enumerable.ToList(Enumerable.Distinct(Enumerable.Where(d, GetDoubleKeyContainerPermissionAccessEntryCollection.InternalEncoderBestFitFallbackInterrupt ?? (GetDoubleKeyContainerPermissionAccessEntryCollection.InternalEncoderBestFitFallbackInterrupt = new Func<string, bool>(GetDoubleKeyContainerPermissionAccessEntryCollection.QueryChangeIDCreateActContextParametersSource.ISerializableServiceSid))), f));
            exitKind = 0;
            return l;
        }

        /// <summary>
        /// Exit step: sets exitKind 5 with exitState 682 and returns null. None of the by-reference
        /// locals are changed.
        /// </summary>
        private static string SoapEntitysetTags(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            exitKind = 5;
            exitState = 682;
            string p;
            p = default(string);
            return p;
        }

        /// <summary>
        /// Tests the dynamic value av against null using dynamic equality, then branches on the
        /// outcome.
        /// </summary>
        private static List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> getHResultRelativePathTo(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref System.Text.RegularExpressions.Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Cat, string Class)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // The IsTrue conversion site is assigned here unconditionally, while the Equal site
            // below is built only when its cached field is still null.
            getURLProviderName.ISerializationRootObjectNTAccount = CallSite<Func<CallSite, object, bool>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.UnaryOperation(CSharpBinderFlags.None, ExpressionType.IsTrue, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
            var isTrueTarget = getURLProviderName.ISerializationRootObjectNTAccount.Target;
            var isTrueSite = getURLProviderName.ISerializationRootObjectNTAccount;
            if (getURLProviderName.NotEnableJITcompileTracking == null)
                getURLProviderName.NotEnableJITcompileTracking = CallSite<Func<CallSite, object, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.BinaryOperation(CSharpBinderFlags.None, ExpressionType.Equal, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null), CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.Constant, null) }));
            // Equality is resolved at runtime with null as a constant argument, and the result is
            // turned into a bool by the IsTrue site. Example: when av is null the test is true, so
            // 1*18+162 gives 180; otherwise 0*18+162 gives 162.
            int bd = (isTrueTarget(isTrueSite, getURLProviderName.NotEnableJITcompileTracking.Target(getURLProviderName.NotEnableJITcompileTracking, av, null)) ? 1 : 0) * 18 + 162;
            nextState = bd;
            List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> be;
            be = default(List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc>);
            return be;
        }

        /// <summary>
        /// Calls a member on j with argument l through a dynamic call site and converts the result
        /// to IEnumerable. The resulting enumerator is stored in m, and state 321 follows.
        /// </summary>
        private static bool getSystemConfigurationFilesetCustomErrorsMode(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // The Convert site is assigned on every call. The InvokeMember site below is cached,
            // so its member name is assembled only the first time.
            IsPermissionElementStringSerializer.wCodeObjectHolderListEnumerator = CallSite<Func<CallSite, object, IEnumerable>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.Convert(CSharpBinderFlags.None, typeof(IEnumerable), typeof(CodeIDEPythonComponent)));
            var convertTarget = IsPermissionElementStringSerializer.wCodeObjectHolderListEnumerator.Target;
            var convertSite = IsPermissionElementStringSerializer.wCodeObjectHolderListEnumerator;
            if (IsPermissionElementStringSerializer.CMSASSEMBLYREFERENCEFLAGVISIBLEInterfaceTypeAttribute == null)
            {
                // The member name is built from XOR-ed character codes at runtime, and the char
                // array is also written to i.
                char[] memberName = new char[4];
                i = memberName;
                memberName[0] = (char)(175u ^ 216u);
                memberName[1] = (char)(178u ^ 211u);
                memberName[2] = (char)(221u ^ 177u);
                memberName[3] = (char)(57u ^ 82u);
                // The binder receives two arguments: the receiver, followed by one call argument.
                IsPermissionElementStringSerializer.CMSASSEMBLYREFERENCEFLAGVISIBLEInterfaceTypeAttribute = CallSite<Func<CallSite, object, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.InvokeMember(CSharpBinderFlags.None, new string(memberName), null, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null), CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
            }
            // If the dynamic call returns null, the conversion yields null and GetEnumerator
            // throws NullReferenceException. If the result can't be converted to IEnumerable, the
            // binder throws RuntimeBinderException.
            IEnumerator y = convertTarget(convertSite, IsPermissionElementStringSerializer.CMSASSEMBLYREFERENCEFLAGVISIBLEInterfaceTypeAttribute.Target(IsPermissionElementStringSerializer.CMSASSEMBLYREFERENCEFLAGVISIBLEInterfaceTypeAttribute, j, l)).GetEnumerator();
            // The enumerator is kept in m so that the step calling MoveNext on m can walk it
            // later.
            m = y;
            nextState = 321;
            bool z;
            z = default(bool);
            return z;
        }

        /// <summary>
        /// Branches on flag z without changing any data.
        /// </summary>
        private static void BindDefinitionsAccessedThroughPropertyAttribute(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> f, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // Example: z true gives 0*1+245 = 245, and z false gives 1*1+245 = 246.
            var ak = (z ? 0 : 1) * 1 + 245;
            nextState = ak;
        }

        /// <summary>
        /// Branches on whether the shared static ManifestEtwSortVersion has already been set.
        /// </summary>
        private static System.Threading.Tasks.Task getTargetedPatchBandEnumerateFileSystemInfos(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent h)
        {
            int i;
            // A non-null value leads to 528 and a null value to 529. No task is returned, because
            // the Task result is always default.
            i = (ManifestEtwSortVersion != null ? 0 : 1) * 1 + 528;
            nextState = i;
            System.Threading.Tasks.Task j;
            j = default(System.Threading.Tasks.Task);
            return j;
        }

        /// <summary>
        /// Branches on flag f with a stride of 4.
        /// </summary>
        private static List<string> IEnumSTOREASSEMBLYINSTALLATIONREFERENCEgetBaseName(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // Example: f true gives 702, and f false gives 1*4+702 = 706.
            var m = (f ? 0 : 1) * 4 + 702;
            nextState = m;
            List<string> n;
            n = default(List<string>);
            return n;
        }

        /// <summary>
        /// Terminal step that returns false with exitKind 0. None of the by-reference inputs are
        /// changed.
        /// </summary>
        private static bool setStringReadSingle(ref int nextState, ref int exitKind, ref int exitState, ref object d, ref System.Text.RegularExpressions.Match e, ref Version f, string g)
        {
            bool h;
            h = false;
            exitKind = 0;
            return h;
        }

        /// <summary>
        /// Prepares a run: ensures the script files, then parses script parameters into an instance
        /// field, then branches on the Python engine state.
        /// </summary>
        private static void UCOMIConnectionPointDescriptionMetadataEntryFieldId(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref PyModule j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o)
        {
            // EnsureScriptFiles runs before ParseScriptParams, so the parse always happens after
            // the files have been ensured.
            o.EnsureScriptFiles();
            o.CopyToAsyncInternaldTypeLibTypeAttribute = o.ParseScriptParams();
            // Example: if PythonEngine is initialized, 1*1+456 gives 457; otherwise the result is
            // 456, the path where the engine is not yet running.
            var p = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 456;
            nextState = p;
        }

        /// <summary>
        /// Passes k and flag r to TryStealgetIsByRef, copies k into i, and exits with kind 5 and
        /// state 760.
        /// </summary>
        private static PyRuntimeInfo IgnoreKanaTypeUseDllDirectoryForDependencies(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e, ref Process f, ref string g, ref string h, ref PyRuntimeInfo i, ref string[] j, ref PyRuntimeInfo k, ref string l, ref string m, ref Exception n, ref string o, string p, bool q, bool r)
        {
            TryStealgetIsByRef(k, r);
            PyRuntimeInfo s;
            s = k;
            // The runtime info reaches the caller through i, because the returned value is always
            // default.
            i = s;
            exitKind = 5;
            exitState = 760;
            PyRuntimeInfo t;
            t = default(PyRuntimeInfo);
            return t;
        }

        /// <summary>
        /// Stores the current process in e for later steps, then moves to state 662.
        /// </summary>
        private static string PathNotFounddwTickCountDeadline(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            Process p;
            // Process.GetCurrentProcess returns a Process object that the caller keeps in e. It is
            // disposable, so whoever later owns e is responsible for it.
            p = Process.GetCurrentProcess();
            e = p;
            nextState = 662;
            string q;
            q = default(string);
            return q;
        }

        /// <summary>
        /// Appends l to the list e and returns that same list instance, not a copy, with exitKind
        /// 0. A null l is added as a null entry, because List&lt;string&gt; accepts nulls.
        /// </summary>
        private static List<string> SpaceSeparatorMultiString(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            e.Add(l);
            List<string> m;
            m = e;
            exitKind = 0;
            return m;
        }

        /// <summary>
        /// Wraps the preview arguments k as a Python object, stores it in f and continues at 424.
        /// </summary>
        private static bool ControlBreakDecrypt(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, Grasshopper.Kernel.IGH_PreviewArgs k)
        {
            PyObject l;
            // pythonnet requires the GIL to be held while Python objects are created, so this step
            // must run while the lock carried in e is taken.
            l = ConverterExtension.ToPython(k);
            f = l;
            nextState = 424;
            bool m;
            m = default(bool);
            return m;
        }

        /// <summary>
        /// Routing step only: moves to state 713 and changes no data.
        /// </summary>
        private static List<string> EventHandlerTypeBeginExceptionBlock(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            nextState = 713;
            List<string> m;
            m = default(List<string>);
            return m;
        }

        /// <summary>
        /// Calls an instance check that outputs a string into d and records the bool result in e.
        /// </summary>
        private static void setCertificateHours(ref int nextState, ref int exitKind, ref int exitState, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            bool h;
            h = g.SoapOptionSendManifest(out d);
            e = h;
            // Example: a true result gives 0*2+391 = 391, and false gives 1*2+391 = 393.
            var i = (e ? 0 : 1) * 2 + 391;
            nextState = i;
        }

        /// <summary>
        /// Marks Python as ready for the current solve in a static flag, then branches on whether a
        /// shared static PyObject has been created.
        /// </summary>
        private static void PinnableBufferCacheEventSourceBranch(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            pythonReadyThisSolve = true;
            // The flag is set before the branch, so it stays true even on the path taken when the
            // object is missing. A null object leads to 210; an existing one leads to 209.
            var m = (getDependentOSDatagetXmlNsForClrTypeWithNs == (PyObject)null ? 1 : 0) * 1 + 209;
            nextState = m;
        }

        /// <summary>
        /// Exit step: sets exitKind 4 with exitState 272 and leaves all locals as they are.
        /// </summary>
        private static void EscapedCodeBaseSynchronizedClientContextSink(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> f, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            exitKind = 4;
            exitState = 272;
        }

        /// <summary>
        /// Passes the instance method CaptureOffsetGetReader to Rhino's UI thread, then ends the
        /// sequence with exitKind 0.
        /// </summary>
        private static void ThreadStateExceptionInteractive(ref int nextState, ref int exitKind, ref int exitState, CodeIDEPythonComponent d)
        {
            RhinoApp.InvokeOnUiThread(new Action(d.CaptureOffsetGetReader));
            exitKind = 0;
        }

        /// <summary>
        /// Waits synchronously on task j, then takes the GIL and continues at 486.
        /// </summary>
        private static bool TokenRestrictedDeviceGroupsBindType(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.DISPPARAMSSpaceSeparator g, ref Version h, ref int i, ref System.Threading.Tasks.Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref RhinoDoc n, ref GH_Document o, ref string p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t)
        {
            System.Runtime.CompilerServices.TaskAwaiter u;
            // GetAwaiter().GetResult() blocks the current thread until j finishes. If j faulted,
            // it rethrows the task's own exception rather than an AggregateException.
            u = j.GetAwaiter();
            k = u;
            k.GetResult();
            Py.GILState v;
            // The lock is taken only after the wait ends, so this thread doesn't hold the GIL
            // while it is blocked on j. The handle in l must be disposed later to release the
            // lock.
            v = Py.GIL();
            l = v;
            nextState = 486;
            bool w;
            w = default(bool);
            return w;
        }

        /// <summary>
        /// Releases the Python object af and leaves the sequence with exitKind 1. A null af here
        /// throws NullReferenceException.
        /// </summary>
        private static void EndReadThisOrganizationSid(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> f, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            af.Dispose();
            exitKind = 1;
        }

        /// <summary>
        /// Calls the cached call site on o and stores the result in ap, then branches on whether a
        /// second cached site exists.
        /// </summary>
        private static List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> getDefaultAliasgetFeedbackSize(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref System.Text.RegularExpressions.Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Cat, string Class)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            object bd;
            // This site is read without a null check, so an earlier step must already have created
            // it; otherwise its Target access throws.
            bd = getURLProviderName.orderedSourceremoveEventSourceCreated.Target(getURLProviderName.orderedSourceremoveEventSourceCreated, o);
            ap = bd;
            // Unlike most branches here, null selects the lower state: a null site gives 110, and
            // an existing one gives 111.
            var be = ((getURLProviderName.EndDTDSubsetREQUIRED == null ? 0 : 1) * 1 + 110);
            nextState = be;
            List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> bf;
            bf = default(List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc>);
            return bf;
        }

        /// <summary>
        /// Clears m to null, then branches on whether the file at path l exists.
        /// </summary>
        private static PyRuntimeInfo AboveNormalToFileTimeUtc(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e, ref Process f, ref string g, ref string h, ref PyRuntimeInfo i, ref string[] j, ref PyRuntimeInfo k, ref string l, ref string m, ref Exception n, ref string o, string p, bool q, bool r)
        {
            var s = (string)null;
            m = s;
            // File.Exists returns false for a null, empty or unreadable path instead of throwing.
            // Example: a missing file gives 1*1+752 = 753, and an existing one gives 752.
            var t = ((File.Exists(l) ? 0 : 1) * 1 + 752);
            nextState = t;
            PyRuntimeInfo u;
            u = default(PyRuntimeInfo);
            return u;
        }

        /// <summary>
        /// Checks whether text h contains a five-character marker and branches on the answer.
        /// </summary>
        private static string getIsSecurityCriticalSoapAnyUri(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref uint e, ref uint f, ref nint g, ref string h, ref string i, ref object j, ref string k)
        {
            string text = h;
            char[] marker = new char[5];
            j = marker;
            // The marker characters are built from XOR-ed constant pairs at runtime, and the array
            // is also written to j.
            marker[0] = (char)(25u ^ 54u);
            marker[1] = (char)(148u ^ 246u);
            marker[2] = (char)(11u ^ 98u);
            marker[3] = (char)(204u ^ 162u);
            marker[4] = (char)(66u ^ 109u);
            // string.Contains uses an ordinal, case-sensitive comparison, and a null h throws
            // NullReferenceException.
            var o = text.Contains(new string(marker));
            // Example: if the marker is found, the next state is 596; if not, it is 595.
            var m = ((o ? 1 : 0) * 1 + 595);
            nextState = m;
            string n;
            n = default(string);
            return n;
        }

        /// <summary>
        /// Copies n into m and exits with kind 5 and state 683. The returned string is always null,
        /// so the caller reads m.
        /// </summary>
        private static string UCOMIMonikerHasElementType(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            string p;
            p = n;
            m = p;
            exitKind = 5;
            exitState = 683;
            string q;
            q = default(string);
            return q;
        }

        /// <summary>
        /// Builds a string list from j, stores it in e, and branches on whether the list is empty.
        /// </summary>
        private static bool mreadOnlySystemTimeZonesAuditRuleFactory(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref List<string> e, ref object f, ref string g, ref bool h, ref Exception i, string j, CodeIDEPythonComponent k)
        {
            List<string> l;
            l = BodyNameLastAccessTimeUtc(j);
            e = l;
            // Example: an empty list gives 0*1+383 = 383, and any entries give 384. A null return
            // from the builder throws on Count.
            var m = (e.Count == 0 ? 0 : 1) * 1 + 383;
            nextState = m;
            bool n;
            n = default(bool);
            return n;
        }

        /// <summary>
        /// Advances the enumerator m that an earlier dynamic-call step stored, and branches on
        /// whether another item exists.
        /// </summary>
        private static bool CharSetAutosetEnabled(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // The stride is negative: MoveNext true gives 1*-27+349 = 322, the per-item path, and
            // false gives 349, the path after the loop ends.
            var x = ((m.MoveNext() ? 1 : 0) * -27 + 349);
            nextState = x;
            bool y;
            y = default(bool);
            return y;
        }

        /// <summary>
        /// Branches on whether tuple aa has been assigned.
        /// </summary>
        private static void KeyGenerationFlagsDriveType(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> f, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // The cast to object makes this a reference null check, so any == operator on PyTuple
            // is bypassed. A null aa gives 267, and an existing one gives 266.
            var al = (((object)aa == null ? 1 : 0) * 1 + 266);
            nextState = al;
        }

        /// <summary>
        /// Routing step only: moves to state 654 and changes nothing else.
        /// </summary>
        private static string BeginInvokeInternalFE(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            nextState = 654;
            string t;
            t = default(string);
            return t;
        }

        /// <summary>
        /// Starts a new collection by setting e to an empty list and f to the component's script
        /// path, then branches on whether that file exists.
        /// </summary>
        private static List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> IssuerGetInterfaces(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref System.Text.RegularExpressions.Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Cat, string Class)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> bd;
            // e is replaced with a fresh list on every entry, so items from an earlier pass
            // through this sequence are not carried over.
            bd = new List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc>();
            e = bd;
            string be;
            be = bc.GetScriptFilePath();
            f = be;
            int bf;
            // Example: an existing script file gives 1*1+55 = 56, and a missing or null path gives
            // 55.
            bf = (File.Exists(f) ? 1 : 0) * 1 + 55;
            nextState = bf;
            List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> bg;
            bg = default(List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc>);
            return bg;
        }
    }
}
