/*
 * Holds single steps of longer routines in a Grasshopper component that works with Python through
 * Python.Runtime. Each step is a static helper that receives the routine's locals by reference. It
 * moves the routine on by writing the next step's number into state, or ends it by setting
 * exitKind and sometimes exitState. Because the locals are shared by reference, a value one step
 * stores (a process, an enumerator, an argument list) is what a later step reads, so the steps
 * only work in the order their state numbers chain them. Every non-void helper returns default,
 * and real results travel through the ref arguments.
 */
using System;
using Grasshopper.Kernel;
using Rhino;
using Rhino.Geometry;
using System.Collections;
using System.Collections.Generic;
using GhostWriter.CodeIDE;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Grasshopper.Documentation;
using Rhino.PlugIns;
using System.Reflection;
using System.Linq;
using System.Diagnostics;
using Python.Runtime;
using NuGet.Versioning;
using NuGet.Configuration;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Prepares cleanup after a foreach-style walk over a non-generic enumerator, which may or
        /// may not implement IDisposable.
        /// </summary>
        private static List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> PersistenceThreadPoolTaskScheduler(ref int state, ref int exitKind, ref int exitState, Exception d, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string dependency, string dependent)> r, ref Regex s, ref IEnumerator enumerator, ref string u, ref string v, ref string w, ref IDisposable disposable, ref Dictionary<string, (string dependency, string dependent)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent component)
        {
            // The as-cast yields null instead of throwing when the enumerator has no Dispose, so
            // the disposable reference is only set when cleanup is possible.
            disposable = enumerator as IDisposable;
            // A disposable enumerator leads to step 67 and one without leads to step 68, so the
            // later step never calls Dispose on null.
            state = disposable != null ? 67 : 1 * 1 + 67;
            return default; 
        }

        private static PyRuntimeInfo SecurityElementInvalidOperationEnumNotStarted(ref int state, ref int exitKind, ref int exitState, Exception d, ref object e, ref Process f, ref string g, ref string h, ref DefaultInterpolatedStringHandler i, ref PyRuntimeInfo result, ref string[] k, ref PyRuntimeInfo runtimeInfo, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s) 
        {
            // Copies the runtime info found so far into the shared result before leaving, so the
            // caller sees it once the routine ends.
            result = runtimeInfo;
            // Exit kind 5 with exit state 525 ends the routine with a result, and step 525 is
            // where that exit is handled.
            exitKind = 5;
            exitState = 525;
            return default; 
        }

        private static PyRuntimeInfo SecuritySkipVerificationDefineInitializedData(ref int state, ref int exitKind, ref int exitState, Exception d, ref bool e, ref List<string> f, ref string g, ref object h, ref string[] i, ref int j, ref string k, ref string l, ref List<string> m, ref List<string> n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref string q, ref PyRuntimeInfo r, ref string s, ref PyRuntimeInfo t, string u, CodeIDEPythonComponent v) 
        {
            // Unconditional jump with no work; the chain continues at step 498.
            state = 498;
            return default; 
        }

        private static List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> SemaphoreSlimReferenceCountValue(ref int state, ref int exitKind, ref int exitState, Exception d, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string dependency, string dependent)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string dependency, string dependent)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Unconditional jump; the chain continues at step 160.
            state = 160;
            return default; 
        }
        private static bool MemberInfoCacheFUNCFLAGFDEFAULTCOLLELEM(ref int state, ref int exitKind, ref int exitState, Exception d, ref string e, ref string f, ref HashSet<string> names, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator enumerator, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string current, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // The null-conditional makes a null element become a null string rather than throwing,
            // and that null is passed on as the name.
            current = enumerator.Current?.ToString();
            ThreadTransferSendIMPLTYPEFLAGFRESTRICTED(names, current);
            // Adds the current item to the name set before advancing the enumerator. A further item
            // goes to 570, end of sequence to 597.
            state = (enumerator.MoveNext() ? 1 : 0) * -27 + 597;
            return default; 
        }
        /// <summary>
        /// Releases the Python object held by this routine once it is no longer needed.
        /// </summary>
        private static void CurrencyDecimalSeparatorCMSFILEHASHALGORITHMSHA(ref int state, ref int exitKind, ref int exitState, Exception d, ref object e, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject pyObject, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // Dispose is called directly, so pyObject must already be set when the routine reaches
            // this step.
            pyObject.Dispose();
            // Exit kind 4 leaves the routine right after the release.
            exitKind = 4;
        }

        private static string UseUserProtectedKeySetFault(ref int state, ref int exitKind, ref int exitState, Exception d, ref Process process, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            // Takes the current process so that later steps can walk its loaded modules, then
            // moves on to step 426.
            process = Process.GetCurrentProcess();
            state = 426;
            return default;
        }

        private static void getParameterssetSkipVerification(ref int state, ref int exitKind, ref int exitState, Exception d, ref object e, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> arguments, ref PyDict keywords, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // Starts an empty positional argument list and an empty keyword dictionary, so each
            // call is built from a clean set rather than from values left over from a previous
            // call.
            arguments = new List<PyObject>();
            keywords = new PyDict();
            // Step 253 follows with both collections ready to be filled.
            state = 253;
        }

        private static void setHashNameStreamingContext(ref int state, ref int exitKind, ref int exitState, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref RhinoDoc j, ref GH_Document k, ref PyObject l, ref Exception m, CodeIDEPythonComponent n)
        {
            // Exit kind 0 ends the routine with no further work.
            exitKind = 0;
        }

        private static string getHasFlushedFinalBlockIClientFormatterSinkProvider(ref int state, ref int exitKind, ref int exitState, Exception d, ref Process process, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            // Frees the process handle taken earlier in the routine, then ends the routine with
            // exit kind 2.
            process.Dispose();
            exitKind = 2;
            return default; 
        }

        private static bool getStringSectionGetFile(ref int state, ref int exitKind, ref int exitState, Exception d, ref string name, ref object f, ref HashSet<string> g, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies matcher, ref IEnumerator<string> enumerator, ref string candidate, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            // Reads the candidate under the enumerator; the enumerator must already have been
            // advanced successfully before this step.
            candidate = enumerator.Current;
            // A match between the name and the candidate gives 1 * 2 + 681 = 683, and no match
            // gives step 681.
            state = (matcher.SerializationBindergetIsAutoLayout(name, candidate) ? 1 : 0) * 2 + 681;
            return default; 
        }

        private static List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> FromDayssetPersist(ref int state, ref int exitKind, ref int exitState, Exception d, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string dependency, string dependent)> r, ref Regex s, ref IEnumerator enumerator, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string dependency, string dependent)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Moving to another element gives 1 * -2 + 65 = 63, and reaching the end gives step
            // 65.
            state = (enumerator.MoveNext() ? 1 : 0) * -2 + 65;
            return default; 
        }

        private static void AssemblyRequestpermissionSetIDgetExtension(ref int state, ref int exitKind, ref int exitState, ref object d, CodeIDEPythonComponent component)
        {
            // With at least one entry, (1 - 1) * -1 * 2 + 35 = 35; with none, (0 - 1) * -1 * 2 +
            // 35 = 37. An empty collection therefore skips to step 37.
            state = ((component.FreeBufferAllocCoTaskMem.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 35;
        }

        private static void AdjustToUniversalATTType(ref int state, ref int exitKind, ref int exitState, Exception d, ref Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            // Clears the class-wide flag, so Python counts as not ready for the current solve
            // until a later step sets it again.
            pythonReadyThisSolve = false;
            state = 218;
        }

        private static void SpinLockGetCustomProperty(ref int state, ref int exitKind, ref int exitState, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> d, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> outputs, ref int f, ref int g, ref Type h, ref Grasshopper.Kernel.IGH_Param i, ref Grasshopper.Kernel.IGH_Param j, ref int k, ref int l, ref Type m, ref Grasshopper.Kernel.IGH_Param n, ref Grasshopper.Kernel.IGH_Param o, ref object p, CodeIDEPythonComponent component)
        {
            // Removes the last output parameter. Output must hold at least one parameter here, or
            // the index Count - 1 is -1.
            component.Params.UnregisterOutputParameter(component.Params.Output[component.Params.Output.Count - 1], true);
            // Trimming repeats while more outputs remain than the wanted list holds. For example,
            // with 5 outputs and 3 wanted, one removal leaves 4 > 3, which gives step 192 to
            // remove again. At 3 outputs the chain goes to step 194.
            state = (component.Params.Output.Count > outputs.Count ? 1 : 0) * -2 + 194;
        }

        private static void typeModeJIS(ref int state, ref int exitKind, ref int exitState, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> d, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref int f, ref int g, ref Type h, ref Grasshopper.Kernel.IGH_Param i, ref Grasshopper.Kernel.IGH_Param j, ref int k, ref int index, ref Type m, ref Grasshopper.Kernel.IGH_Param n, ref Grasshopper.Kernel.IGH_Param o, ref object p, CodeIDEPythonComponent component)
        {
            // An index still inside the member list gives 1 * -9 + 214 = 205 to handle that
            // member, and an index past the end gives step 214.
            state = (index < component.DeclaredMembersCultureInfo.Count ? 1 : 0) * -9 + 214;
        }

        private static void getWrapperAllFiles(ref int state, ref int exitKind, ref int exitState)
        {
            // Exit kind 0 ends the routine with nothing else to do.
            exitKind = 0;
        }

        private static void setPositiveSignRuntimeFieldHandleInternal(ref int state, ref int exitKind, ref int exitState, CodeIDEPythonComponent component)
        {
            // Copies the whole script text to the Windows clipboard. Clipboard.SetText throws on a
            // null or empty string and needs a single-threaded apartment thread.
            Clipboard.SetText(component.ScriptCode);
            exitKind = 0;
        }

        private static void GetTypeAttrForceLibrarySemantics(ref int state, ref int exitKind, ref int exitState, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            // The list enumerator is a struct, so it is passed by ref to make MoveNext's advance
            // visible to the caller. Another message gives step 294, and the end gives step 296.
            state = (messages.MoveNext() ? 1 : 0) * -2 + 296;
        }

        private static bool CopyToAsyncInternaldTimeZoneInfo(ref int state, ref int exitKind, ref int exitState, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState gil, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // A held GIL state gives step 603 and no state gives step 604, so only a lock that was
            // actually taken is handled at step 603.
            state = gil != null ? 603 : 1 * 1 + 603;
            return default; 
        }

        private static bool NodeEnumeratorNotHebrewDigit(ref int state, ref int exitKind, ref int exitState, Exception d, ref int e, ref object f, ref Task g, ref System.Runtime.CompilerServices.TaskAwaiter h, ref Py.GILState i, ref RhinoDoc j, ref GH_Document k, ref PyObject l, ref Exception m, GH_IO.Serialization.GH_IReader n, CodeIDEPythonComponent o)
        {
            // Exit kind 5 with exit state 674 ends the routine through the handling at step 674.
            exitKind = 5;
            exitState = 674;
            return default; 
        }

        private static string CrossAppDomainSinkResourceManagerNeutralResourcesNotFound(ref int state, ref int exitKind, ref int exitState, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator directories, ref string directory, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // Takes the directory the list enumerator currently points at.
            directory = directories.Current;
            // An existing directory gives step 396, and a missing one gives 1 * 22 + 396 = 418,
            // skipping past the work for that directory.
            state = (Directory.Exists(directory) ? 0 : 1) * 22 + 396;
            return default; 
        }

        private static bool getMacCodePageMetadataSectionRuntimeImageVersion(ref int state, ref int exitKind, ref int exitState, ref object d, ref Version version, ref Version f, ref string g, PyRuntimeInfo h)
        {
            // Version compares each part as a number, so 3.10 is not below 3.7 and leads to step
            // 532. Version 3.6 gives step 533.
            state = (version < new Version(3, 7) ? 1 : 0) * 1 + 532;
            return default;
        }

        private static void CriticalHandleMinusOneIsInvalidOSVERSIONINFOEX(ref int state, ref int exitKind, ref int exitState, CodeIDEPythonComponent component)
        {
            // Posts the component's method to Rhino's UI thread, so the work runs there rather
            // than on the calling thread, and then ends the routine with exit kind 0.
            RhinoApp.InvokeOnUiThread(new Action(component.IsExceptionalAssemblyRequestEntryFieldId));
            exitKind = 0;
        }
        private static string SetThrowOnRelativeNullableMarshaler(ref int state, ref int exitKind, ref int exitState, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            // Exit kind 4 with exit state 383 ends the routine through the handling at step 383.
            exitKind = 4;
            exitState = 383;
            return default; 
        }
        private static PyRuntimeInfo PushpushField(ref int state, ref int exitKind, ref int exitState, Exception d, ref bool e, ref List<string> f, ref string g, ref object h, ref string[] parts, ref int index, ref string k, ref string l, ref List<string> m, ref List<string> n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref string q, ref PyRuntimeInfo r, ref string s, ref PyRuntimeInfo t, string u, CodeIDEPythonComponent v)
        {
            // While the index is inside the parts array, 1 * -4 + 488 = 484 handles the next part,
            // and past the end gives step 488.
            state = (index < parts.Length ? 1 : 0) * -4 + 488;
            return default; 
        }
        private static PyRuntimeInfo ModuleRefCCMPWCDECL(ref int state, ref int exitKind, ref int exitState, Exception d, ref bool found, ref List<string> f, ref string g, ref object h, ref string[] i, ref int j, ref string k, ref string l, ref List<string> m, ref List<string> n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref string q, ref PyRuntimeInfo r, ref string s, ref PyRuntimeInfo t, string u, CodeIDEPythonComponent v)
        {
            // A found entry gives step 480, and nothing found gives step 479.
            state = (found ? 1 : 0) * 1 + 479;
            return default; 
        }
        private static Task getMuiMappingGetFileSystemInfos(ref int state, ref int exitKind, ref int exitState, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
        {
            // Exit kind 4 ends the routine without a task result.
            exitKind = 4;
            return default; 
        }
        private static string RSACspObjectEndBufferedArray(ref int state, ref int exitKind, ref int exitState, ref object d, ref string e, ref Process f, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask, ref string error, ref string k, CodeIDEPythonComponent l)
        {
            // Both pipes start draining before the wait, because a child that fills an unread pipe
            // buffer can block and never exit.
            outputTask = process.StandardOutput.ReadToEndAsync();
            errorTask = process.StandardError.ReadToEndAsync();
            // Waits at most 60000 ms, which is 60 seconds, for the child process to end.
            var exited = process.WaitForExit(60000);
            if (!exited)
                pValueCommandLineFile(process);
            // Result blocks until standard output reaches its end; the text is read but thrown
            // away.
            _ = outputTask.Result;
            // Only the error stream's text is kept for later steps.
            error = errorTask.Result;
            // A process that exited in time gives step 622, and a timed-out one gives step 621.
            state = (exited ? 1 : 0) * 1 + 621;
            return default; 
        }
        private static List<string> AddMemoryPressuregetKeyContainerName(ref int state, ref int exitKind, ref int exitState, Exception d, ref List<string> e, ref object f, ref IEnumerator<string> g, ref string h, ref string i, string j)
        {
            // Unconditional jump; the chain continues at step 454.
            state = 454;
            return default; 
        }
        private static void OnDeserializedAttributeDataPointer(ref int state, ref int exitKind, ref int exitState, Exception d, ref object e, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict keywords, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // A keyword dictionary that exists gives step 282, and a null one gives step 283.
            state = keywords != null ? 282 : 1 * 1 + 282;
        }
        private static string ToStringoutMaxSize(ref int state, ref int exitKind, ref int exitState, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator modules, ref string fileName, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            // The direct cast throws if the enumerator yields anything other than a ProcessModule.
            fileName = ((ProcessModule)modules.Current).FileName;
            // A module with no file name gives 1 * 6 + 429 = 435 to skip it, and a named module
            // gives step 429.
            state = (string.IsNullOrEmpty(fileName) ? 1 : 0) * 6 + 429;
            return default; 
        }

        private static void StrongNameSignatureVerificationCaptureOptions(ref int state, ref int exitKind, ref int exitState, ref object d, ref string e, ref setAsIntgetANSICodePage f, ref DefaultInterpolatedStringHandler g, CodeIDEPythonComponent h)
        {
            // Exit kind 0 ends the routine.
            exitKind = 0;
        }
        private static List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> setUserQuotaSafeSerializationManager(ref int state, ref int exitKind, ref int exitState, Exception d, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string dependency, string dependent)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string dependency, string dependent)> y, ref bool z, ref string[] lines, ref int index, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // While lines remain, 1 * -7 + 77 = 70 handles the next line, and after the last line
            // the chain goes to step 77.
            state = (index < lines.Length ? 1 : 0) * -7 + 77;
            return default; 
        }

        private static Task getCompilationRelaxationsNonPublic(ref int state, ref int exitKind, ref int exitState, Exception d, ref object e, ref bool completed, ref Task g, CodeIDEPythonComponent h)
        {
            // A completed task gives step 319 at once, and an unfinished one gives step 320.
            state = completed ? 319 : 1 * 1 + 319;
            return default; 
        }

        private static bool CompletionTrace(ref int state, ref int exitKind, ref int exitState, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable disposable, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // Releases the enumerator's resources when the walk ends; the reference must be
            // non-null here, which the earlier null check on the disposable guarantees.
            disposable.Dispose();
            // Exit kind 3 ends the routine after the cleanup.
            exitKind = 3;
            return default; 
        }
        private static PyRuntimeInfo OnFinalReleaseLaunch(ref int state, ref int exitKind, ref int exitState, Exception d, ref object e, ref Process f, ref string output, ref string h, ref DefaultInterpolatedStringHandler i, ref PyRuntimeInfo j, ref string[] lines, ref PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s)
        {
            // Splits the output on newline only, maps each line through a selector created once
            // and cached in a static field by ??=, and stores the array for later steps. With
            // fewer than 9 lines, (1 - 1) * -1 + 509 = 509. With 9 or more lines, (0 - 1) * -1 +
            // 509 = 510.
            state = (((lines = output.Split('\n').Select(BodyNamegetLatencyMode.setShadowCopyDirectoriesIsNetFxTimeSpanLegacyFormatMode ??= BodyNamegetLatencyMode.PermitOnlyOpenScope.getModuleVersionIdCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAG).ToArray()).Length < 9 ? 1 : 0) + -1) * -1 * 1 + 509;
            return default; 
        }

        private static void CMSSECTIONIDENTRYPOINTSECTIONRectArray(ref int state, ref int exitKind, ref int exitState, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> d, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref int inputIndex, ref int memberIndex, ref Type paramType, ref Grasshopper.Kernel.IGH_Param i, ref Grasshopper.Kernel.IGH_Param j, ref int k, ref int l, ref Type m, ref Grasshopper.Kernel.IGH_Param n, ref Grasshopper.Kernel.IGH_Param o, ref object p, CodeIDEPythonComponent component)
        {
            // Works out the parameter type for the member at memberIndex, which must be inside the
            // member list.
            paramType = src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ComRedirectionProxyEncode.GetFunctionPointerCodePageDataFileHeader(component.DeclaredMembersCultureInfo[memberIndex].Type);
            // An input index at or past the existing inputs gives 1 * 3 + 197 = 200, where a new
            // input is needed. An index that already has an input gives step 197.
            state = (inputIndex >= component.Params.Input.Count ? 1 : 0) * 3 + 197;
        }

        private static string MessageDataCategory(ref int state, ref int exitKind, ref int exitState, Exception d, ref List<string> e, ref string f, ref string g, ref object buffer, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> roots, ref string candidate, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // Joins the current root with a three-character folder name built from a char array.
            // The array is kept in the shared buffer slot.
            candidate = Path.Combine(roots.Current, new string((buffer = new char[] 
            {
                (char)(198U ^ 164U),
                (char)(95U ^ 54U),
                (char)(65U ^ 47U),
            }) as char[]));
            // Checks whether the joined folder exists under this root.
            var exists = Directory.Exists(candidate);
            // An existing folder gives step 401, and a missing one gives 1 * 10 + 401 = 411 to
            // move on to the next root.
            state = (exists ? 0 : 1) * 10 + 401;
            return default; 
        }
    }
}
