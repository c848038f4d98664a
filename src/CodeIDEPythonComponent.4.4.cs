/*
 * Helper steps for a Grasshopper component that runs Python code, each written as one step of a
 * state machine. Each static method does one small piece of work on the component or on a block of
 * locals passed by reference, then says where to go next. It does that by writing the next step
 * number into state, or by setting exitMode, sometimes with resumeState, so the caller can leave
 * or continue elsewhere. A two-way branch is coded as a condition turned into 0 or 1, scaled, and
 * added to a base number, so a single assignment picks one of two successor states. Methods with
 * the same long parameter list share the same locals. Most return a default placeholder; the real
 * values travel through the ref parameters, or come from the few steps that set exitMode to 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;
using Rhino;
using static GhostWriter.WindowsDeviceGroupTypeLibVersionAttribute;
using Binder = Microsoft.CSharp.RuntimeBinder.Binder;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Starts enumerating a member of the object in m. It reads the member through a cached
        /// dynamic get-member call site and converts the result to IEnumerable through a second
        /// cached call site. It then stores the enumerator in n and moves to state 62, where the
        /// items are consumed. The returned list is only a placeholder; the enumerator in n is what
        /// later steps use.
        /// </summary>
        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> AssemblyReferenceDependentAssemblyResourceFallbackCulturegetIsCanonical(ref int state, ref int exitMode, ref int resumeState, Exception d, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Explanation, string Suggestion)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Explanation, string Suggestion)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent component)
        {
            // Reads the conversion call site and its Target delegate together, so the delegate can
            // be invoked with its own site, as dynamic call sites require.
            Func<CallSite, object, IEnumerable> enumerableTarget = SoapTokengetAssemblyIsPrivate.RMControlValidAsDispatch.Target;
            CallSite<Func<CallSite, object, IEnumerable>> enumerableSite = SoapTokengetAssemblyIsPrivate.RMControlValidAsDispatch;
            // The get-member call site is created lazily and cached in a static field, so only the
            // first run pays for binding; later runs reuse the cached site.
            if (SoapTokengetAssemblyIsPrivate.getParamNamesGetTransparentProxy == null)
            {
                // The member name is assembled from characters at run time, and the same array is
                // also kept in h.
                char[] memberName = new char[4];
                h = memberName;
                memberName[0] = (char)('g' ^ 5);
                memberName[1] = (char)('\u0093' ^ 0xFC);
                memberName[2] = (char)('\u00f0' ^ 0x94);
                memberName[3] = (char)('\u00b8' ^ 0xC1);
                // The binder uses no special flags, treats CodeIDEPythonComponent as the calling
                // context for member access, and takes one argument description: the receiver
                // object, which has no name.
                SoapTokengetAssemblyIsPrivate.getParamNamesGetTransparentProxy = CallSite<Func<CallSite, object, object>>.Create(Binder.GetMember(CSharpBinderFlags.None, new string(memberName), typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[1] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
            }
            // m is the receiver whose member is read. If that member's value cannot be converted
            // to IEnumerable, the conversion call site throws here, before n is set.
            IEnumerator enumerator = enumerableTarget(enumerableSite, SoapTokengetAssemblyIsPrivate.getParamNamesGetTransparentProxy.Target(SoapTokengetAssemblyIsPrivate.getParamNamesGetTransparentProxy, m)).GetEnumerator();
            n = enumerator;
            // State 62 is the step that walks the enumerator now held in n.
            state = 62;
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> result = default(List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>);
            return result;
        }

        /// <summary>
        /// A finishing step that drops three component references and then reports exitMode 0. The
        /// GIL state passed in e is not released or changed here.
        /// </summary>
        private static void CalendarAlgorithmTypeFileSystemInfoResultHandler(ref int state, ref int exitMode, ref int resumeState, Exception d, ref Py.GILState e, CodeIDEPythonComponent component)
        {
            // All three fields are set to null together, so a later run has to fill them again
            // before it uses them.
            component.getCultureSentinel = null;
            component.CreationOptionssetCalendarType = null;
            component.PARAMFLAGNONECustomFormatMask = null;
            exitMode = 0;
        }

        /// <summary>
        /// Only sets exitMode 4 and leaves state unchanged. The caller acts on that exit code; the
        /// false result carries no meaning of its own.
        /// </summary>
        private static bool KindLSAOBJECTATTRIBUTES(ref int state, ref int exitMode, ref int resumeState, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent component)
        {
            exitMode = 4;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Takes element number ae of the Python tuple ac and stores it in af, then moves on to
        /// state 255. For example, with ae = 0, af gets the first element. An index past the end of
        /// the tuple fails inside the Python.NET indexer, not here.
        /// </summary>
        private static void SourceInterfaceInvocationList(ref int state, ref int exitMode, ref int resumeState, Exception d, ref object e, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> f, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent component, IGH_DataAccess aj)
        {
            PyObject tpValue = ac[ae];
            af = tpValue;
            state = 255;
        }

        /// <summary>
        /// Fills slot j of the argument array h with whatever the helper returns for k, then
        /// continues at state 235. h must already have at least j + 1 slots.
        /// </summary>
        private static void QueueUserWorkItemCallbackAccountControllersSid(ref int state, ref int exitMode, ref int resumeState, Exception d, ref object e, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> f, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent component, IGH_DataAccess aj)
        {
            h[j] = GhostWriter.src.setStringgetUsagePatterns.atimeInternalRemotingServices.StindRsetPercentPositivePattern(k);
            state = 235;
        }

        /// <summary>
        /// Leaves with exitMode 3 and records 303 in resumeState as the step to come back to. The
        /// Process argument is not used by this step.
        /// </summary>
        private static void ASMNAMEIntPtrType(ref int state, ref int exitMode, ref int resumeState, Exception d, Process e)
        {
            exitMode = 3;
            resumeState = 303;
        }

        /// <summary>
        /// Waits at most 60000 milliseconds for process f to exit and branches on the outcome. If
        /// it exits in time, the result is 1 * 1 + 369 = 370; on timeout it is 0 + 369 = 369. The
        /// returned string is a placeholder.
        /// </summary>
        private static string ISOModesSourceInterface(ref int state, ref int exitMode, ref int resumeState, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> h, ref Task<string> i, ref string j, ref string k, CodeIDEPythonComponent component)
        {
            // WaitForExit blocks the calling thread for up to the full 60 seconds when the process
            // keeps running.
            int nextState = (f.WaitForExit(60000) ? 1 : 0) * 1 + 369;
            state = nextState;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Branches on whether h holds a GIL state yet. It goes to 356 when h is null and to 355
        /// when a state is present. Nothing is acquired here.
        /// </summary>
        private static bool InternalSinkPackageSimpleName(ref int state, ref int exitMode, ref int resumeState, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent component)
        {
            int nextState = ((h == null) ? 1 : 0) * 1 + 355;
            state = nextState;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Branches on the class-level pythonReadyThisSolve flag. It goes to 225 when Python is
        /// marked ready for this solve and to 224 otherwise. No locals are read or written.
        /// </summary>
        private static void EventMetadataTypeKind(ref int state, ref int exitMode, ref int resumeState, Exception d, ref object e, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> f, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent component, IGH_DataAccess aj)
        {
            int nextState = (pythonReadyThisSolve ? 1 : 0) * 1 + 224;
            state = nextState;
        }

        /// <summary>
        /// Asks the component whether its script folder exists. It goes to 500 when the folder
        /// exists and to 499 when it does not, so each case gets its own follow-up step.
        /// </summary>
        private static bool CMSSECTIONIDDIRECTORYSECTIONOverideEventProvider(ref int state, ref int exitMode, ref int resumeState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref getFailedAssemblyInfoPI h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent component)
        {
            int nextState = (component.ScriptFolderPathExist() ? 1 : 0) * 1 + 499;
            state = nextState;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Copies the enumerator's current item from aw into ax. It then branches on whether
        /// another static call site has been created yet: set goes to 171, null goes to 170. The
        /// caller must have advanced aw with MoveNext first, or Current is undefined.
        /// </summary>
        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> BeginBufferedArrayTypeFormat(ref int state, ref int exitMode, ref int resumeState, Exception d, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Explanation, string Suggestion)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Explanation, string Suggestion)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent component)
        {
            object obj = aw.Current;
            ax = obj;
            int nextState = ((SoapTokengetAssemblyIsPrivate.AssemblyCopyrightAttributeEventWaitHandle != null) ? 1 : 0) * 1 + 170;
            state = nextState;
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> result = default(List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>);
            return result;
        }

        /// <summary>
        /// Checks whether the string enumerator i has been obtained. It goes to 509 when i is null
        /// and to 508 when there is one to use.
        /// </summary>
        private static bool VTERRORLoader(ref int state, ref int exitMode, ref int resumeState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref getFailedAssemblyInfoPI h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent component)
        {
            int nextState = ((i == null) ? 1 : 0) * 1 + 508;
            state = nextState;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Leaves with exitMode 4 and records 482 in resumeState, so the caller knows which step to
        /// continue from. This is the pattern used around waits or guarded regions.
        /// </summary>
        private static bool BuiltInPermissionIndexGetIndexParameters(ref int state, ref int exitMode, ref int resumeState, Exception d, ref object e, ref byte[] f, ref AddressKindPerMilleSymbol g, ref Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref RhinoDoc n, ref GH_Document o, ref string p, ref PyObject q, ref Exception r, CodeIDEPythonComponent component, GH_IReader t)
        {
            exitMode = 4;
            resumeState = 482;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Tests whether the component field VarpushThreadTransferSendObj is an empty string. It
        /// goes to 36 if so and to 35 otherwise. A null value compares unequal to the empty string
        /// under string equality, so null also leads to 35.
        /// </summary>
        private static void InvariantgetTotalMinutes(ref int state, ref int exitMode, ref int resumeState, ref object d, CodeIDEPythonComponent component)
        {
            string text = component.VarpushThreadTransferSendObj;
            char[] array = new char[0];
            // The empty character array is also handed out through d.
            object obj = (d = array);
            int isEmpty;
            if (!(text == new string(array)))
            {
                isEmpty = 0;
            }
            else
            {
                isEmpty = 1;
            }
            // isEmpty is 0 or 1, so the sum is 35 or 36.
            int nextState = isEmpty * 1 + 35;
            state = nextState;
        }

        /// <summary>
        /// A finishing step that returns false with exitMode 0 and touches no locals. It is the
        /// negative outcome of this group of steps.
        /// </summary>
        private static bool TryPeekMetadataSectionManifestHashSize(ref int state, ref int exitMode, ref int resumeState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref getFailedAssemblyInfoPI h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent component)
        {
            bool result = false;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// One pass of a loop over a List&lt;string&gt;. It adds the current item m to the output
        /// list g, then advances l. If more items remain, the result is 1 * -3 + 734 = 731; when
        /// the list is done, it is 0 + 734 = 734. l is a struct enumerator passed by reference, so
        /// the MoveNext position persists into the next step.
        /// </summary>
        private static List<string> GacInstalledIsolatedStorageException(ref int state, ref int exitMode, ref int resumeState, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent component)
        {
            g.Add(m);
            int nextState = (l.MoveNext() ? 1 : 0) * -3 + 734;
            state = nextState;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Disposes the object held in x before leaving with exitMode 4, so the resource is
        /// released even on this exit path.
        /// </summary>
        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> GetReferencedAssembliesNewPermissionElement(ref int state, ref int exitMode, ref int resumeState, Exception d, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Explanation, string Suggestion)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Explanation, string Suggestion)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent component)
        {
            x.Dispose();
            exitMode = 4;
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> result = default(List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>);
            return result;
        }

        /// <summary>
        /// Only sets exitMode 4; state and all locals stay as they are.
        /// </summary>
        private static void WorkStealingQueueCallingConvention(ref int state, ref int exitMode, ref int resumeState, Exception d, ref object e, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> f, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent component, IGH_DataAccess aj)
        {
            exitMode = 4;
        }

        /// <summary>
        /// Starts a fresh List&lt;string&gt; in ao for the following steps to fill. It then
        /// branches on whether a static call site is cached: cached goes to 106, not yet created
        /// goes to 105.
        /// </summary>
        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> ValueTypeCdfIdentity(ref int state, ref int exitMode, ref int resumeState, Exception d, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Explanation, string Suggestion)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Explanation, string Suggestion)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent component)
        {
            // A new list is created on every pass through this step, so items from an earlier pass
            // are not carried over in ao.
            List<string> list = (ao = new List<string>());
            int nextState = ((SoapTokengetAssemblyIsPrivate.NumberBufferToDecimalShadowCopyFilesValue != null) ? 1 : 0) * 1 + 105;
            state = nextState;
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> result = default(List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>);
            return result;
        }

        /// <summary>
        /// Branches on whether the Python tuple aa has been built. It goes to 267 when aa is null
        /// and to 266 when it exists.
        /// </summary>
        private static void ReduceCreateInstance(ref int state, ref int exitMode, ref int resumeState, Exception d, ref object e, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> f, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent component, IGH_DataAccess aj)
        {
            int nextState = ((aa == null) ? 1 : 0) * 1 + 266;
            state = nextState;
        }

        /// <summary>
        /// Same exit pattern as the other disposal step: x is disposed first, then exitMode 4 is
        /// reported.
        /// </summary>
        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> AccountSchemaAdminsSidDequeue(ref int state, ref int exitMode, ref int resumeState, Exception d, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Explanation, string Suggestion)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Explanation, string Suggestion)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent component)
        {
            x.Dispose();
            exitMode = 4;
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> result = default(List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>);
            return result;
        }

        /// <summary>
        /// Prepares to read the component's script. It clears v to an empty string and stores the
        /// script file path in e. The branch is inverted compared with most steps: a missing file
        /// gives 1 + 312 = 313, and an existing file gives 312.
        /// </summary>
        private static bool setDefaultRequestSetgetSecurityInfrastructure(ref int state, ref int exitMode, ref int resumeState, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent component)
        {
            v = string.Empty;
            e = component.GetScriptFilePath();
            int nextState = (File.Exists(e) ? 0 : 1) * 1 + 312;
            state = nextState;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Hands the dictionary in d back as the result and finishes with exitMode 0. The
        /// dictionary is returned as is, not copied.
        /// </summary>
        private static Dictionary<string, object> getIsMethodSpecHMACRIPEMD(ref int state, ref int exitMode, ref int resumeState, ref Dictionary<string, object> d, ref object e)
        {
            Dictionary<string, object> result = d;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// The failure or empty counterpart of the step above: it finishes with exitMode 0 but
        /// returns null, so callers must check for null.
        /// </summary>
        private static Dictionary<string, object> getIsImpersonatingGetModules(ref int state, ref int exitMode, ref int resumeState, ref Dictionary<string, object> d, ref object e)
        {
            exitMode = 0;
            return null;
        }

        /// <summary>
        /// Only sets exitMode 0, ending this group without changing any local.
        /// </summary>
        private static void ReadonlygetIsTerminating(ref int state, ref int exitMode, ref int resumeState, Exception d, ref object e, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> f, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent component, IGH_DataAccess aj)
        {
            exitMode = 0;
        }

        /// <summary>
        /// Returns the list g, which the loop step above fills, as the result, with exitMode 0. If
        /// the loop saw no items, g is returned empty rather than null, provided it was created
        /// beforehand.
        /// </summary>
        private static List<string> GetFilterAsTuplegetWindowHeight(ref int state, ref int exitMode, ref int resumeState, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent component)
        {
            List<string> result = g;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Disposes the process in e and leaves with exitMode 3. The regex, enumerator and string
        /// locals are left untouched.
        /// </summary>
        private static string RequireFullCurrentCount(ref int state, ref int exitMode, ref int resumeState, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            ((IDisposable)e).Dispose();
            exitMode = 3;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Branches on process g's exit code: 0 goes to 376, and any other code goes to 375.
        /// Process.ExitCode throws if the process has not exited yet, so this step must run only
        /// after the process has finished.
        /// </summary>
        private static string FixedSubcategoryMembershipEntry(ref int state, ref int exitMode, ref int resumeState, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> h, ref Task<string> i, ref string j, ref string k, CodeIDEPythonComponent component)
        {
            int nextState = ((g.ExitCode == 0) ? 1 : 0) * 1 + 375;
            state = nextState;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Calls a component method that writes its output straight into the component field passed
        /// as out. It then sets AppendLinePointer to true and finishes with exitMode 0. None of the
        /// string parameters are read or changed.
        /// </summary>
        private static void DarkGreenVTSTOREDOBJECT(ref int state, ref int exitMode, ref int resumeState, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, string v, string w, CodeIDEPythonComponent component)
        {
            component.GCLargeObjectHeapCompactionModeAssemblyReferenceDependentAssemblyDescription(out component.EventRegistrationTokenListWithCountExceptionArgument);
            component.AppendLinePointer = true;
            exitMode = 0;
        }

        /// <summary>
        /// Branches on whether the component field PolicyExceptionEncryptValue is set. It goes to
        /// 251 when it is not null and to 250 when it is null.
        /// </summary>
        private static void getKeysNormalizedArrayList(ref int state, ref int exitMode, ref int resumeState, Exception d, ref object e, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> f, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent component, IGH_DataAccess aj)
        {
            int nextState = ((component.PolicyExceptionEncryptValue != null) ? 1 : 0) * 1 + 250;
            state = nextState;
        }

        /// <summary>
        /// Compares the integer i with 1 and goes to 481 when they are equal or to 480 for any
        /// other value, including 0 and negative numbers.
        /// </summary>
        private static bool getUsagePatternslastResourceSet(ref int state, ref int exitMode, ref int resumeState, Exception d, ref object e, ref byte[] f, ref AddressKindPerMilleSymbol g, ref Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref RhinoDoc n, ref GH_Document o, ref string p, ref PyObject q, ref Exception r, CodeIDEPythonComponent component, GH_IReader t)
        {
            int nextState = ((i == 1) ? 1 : 0) * 1 + 480;
            state = nextState;
            bool result = default(bool);
            return result;
        }
    }
}
