/*
 * Breaks several routines of the Python component into single-step static methods that share state
 * through ref parameters. The routines store DLL paths in runtime info, search directories for a
 * Python home, acquire and release the Python GIL, convert Python results into Grasshopper
 * outputs, post runtime messages, parse a saved version and restore read state. Every step takes
 * three control integers first: state picks the next step, exitKind marks how the step ends, and
 * resumeState goes with exitKind values such as 4. Branching steps turn a test into 0 or 1,
 * multiply it by a fixed factor and add a base, so one expression picks between two successor
 * states. Steps of one routine share an identical parameter list, so that routine's locals pass by
 * ref from step to step.
 */
using Grasshopper.Kernel;
using Python.Runtime;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace GhostWriter
{

    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Stores dllPath in info.PythonDllPath and moves to state 756 without touching exitKind or
        /// resumeState. Because info is passed by ref, the caller sees the new path whether
        /// PyRuntimeInfo is a class or a struct. The other parameters are unused here and only keep
        /// the signature the same as the other DLL-path steps.
        /// </summary>
        private static PyRuntimeInfo AssignDllPathStep(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref object e, ref Process f, ref string g, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo info, ref string dllPath, ref string alternateDllPath, ref Exception p, ref string q, string r, bool checkFlag, bool t)
        {
            info.PythonDllPath = dllPath;
            state = 756;
            return default;
        }
        /// <summary>
        /// Sets exitKind 4 with resumeState 185 and leaves state as it is. The default return value
        /// carries no package list, so only the control integers matter after this step.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> ListPackagesLeaveTry(ref int state, ref int exitKind, ref int resumeState, Exception d, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> result, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator items, ref object p, ref object q, ref string r, ref Dictionary<string, (string Message, string Suffix)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Message, string Suffix)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent component)
        {
            exitKind = 4;
            resumeState = 185;
            return default;
        }
        /// <summary>
        /// Same exit as ListPackagesLeaveTry except that resumeState is 150, so the two steps are
        /// not interchangeable even though their bodies look alike.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> ListPackagesLeaveLoop(ref int state, ref int exitKind, ref int resumeState, Exception d, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> result, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator items, ref object p, ref object q, ref string r, ref Dictionary<string, (string Message, string Suffix)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Message, string Suffix)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent component)
        {
            exitKind = 4;
            resumeState = 150;
            return default;
        }
        /// <summary>
        /// Sets exitKind 3 and nothing else. The exception d is neither inspected nor stored, and
        /// state and resumeState keep their values.
        /// </summary>
        private static string FindPythonHomeRethrow(ref int state, ref int exitKind, ref int resumeState, Exception d, ref List<string> e, ref string f, ref string g, ref object buffer, ref string j, ref List<string>.Enumerator listEntries, ref string l, ref string[] arrayEntries, ref int arrayIndex, ref string rootDirectory, ref IEnumerator<string> candidates, ref string binDirectory, ref IEnumerator<string> subCandidates, ref string s, ref string t)
        {
            exitKind = 3;
            return default;
        }
        /// <summary>
        /// Sets the static pythonReadyThisSolve before branching, so the flag is true on both
        /// outgoing paths.
        /// </summary>
        private static void InitializePythonMarkReady(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState i, ref System.Exception j, ref System.Exception k, ref string l, CodeIDEPythonComponent component)
        {
            pythonReadyThisSolve = true;
            // A null GetUtcOffsetIMetadataSectionEntry gives 1*1+209 = 210, and a non-null one
            // gives 0+209 = 209.
            int next = (GetUtcOffsetIMetadataSectionEntry == null ? 1 : 0) * 1 + 209;

            state = next;
        }
        /// <summary>
        /// Converts pyValue to a managed object through AsManagedObject(typeof(object)), keeps it
        /// in outputValue for later steps and writes it to Grasshopper output outputIndex. exitKind
        /// 0 ends the step as a normal return.
        /// </summary>
        private static void SetOutputFromPyObject(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> i, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator j, ref object k, ref object outputValue, Python.Runtime.PyObject pyValue, Grasshopper.Kernel.IGH_DataAccess dataAccess, int outputIndex)
        {
            object managed = pyValue.AsManagedObject(typeof(object));
            outputValue = managed;
            dataAccess.SetData(outputIndex, outputValue);
            exitKind = 0;
        }

        /// <summary>
        /// Advances the inner subCandidates enumerator and uses the result of MoveNext to choose
        /// the next step.
        /// </summary>
        private static string FindPythonHomeNextCandidate(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object buffer, ref string j, ref System.Collections.Generic.List<string>.Enumerator listEntries, ref string l, ref string[] arrayEntries, ref int arrayIndex, ref string rootDirectory, ref System.Collections.Generic.IEnumerator<string> candidates, ref string binDirectory, ref System.Collections.Generic.IEnumerator<string> subCandidates, ref string s, ref string t)
        {
            // The factor -4 lowers the state when an entry exists: MoveNext true gives 643-4 =
            // 639, and exhaustion gives 643.
            int next = (subCandidates.MoveNext() ? 1 : 0) * -4 + 643;

            state = next;
            return default;
        }
        /// <summary>
        /// Branches on whether the static pyRuntimeInfo has already been filled.
        /// </summary>
        private static void DetectRuntimeCheckInfo(ref int state, ref int exitKind, ref int resumeState, ref RegistryGetUserStoreForSite d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent component)
        {
            int h;
            if (pyRuntimeInfo != null)
            {
                h = 0;
            }
            else
            {
                h = 1;
            }

            // A non-null pyRuntimeInfo gives 0+539 = 539, and null gives 1+539 = 540.
            int next = h * 1 + 539;

            state = next;
        }
        /// <summary>
        /// Hands result to IsImplicitlyDereferencedLinux with a fixed index of 0 whatever
        /// outputIndex holds. It then sets exitKind 1 with resumeState 268.
        /// </summary>
        private static void SolveSetFirstOutput(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref object e, ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> outputs, ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int outputIndex, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            component.IsImplicitlyDereferencedLinux(dataAccess, 0, result);
            exitKind = 1;
            resumeState = 268;
        }
        /// <summary>
        /// Returns the same List instance held in paths rather than a copy, so later changes to
        /// that list are visible to whoever receives it. exitKind 0 marks this as a real return.
        /// </summary>
        private static List<string> CollectPathsReturn(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref List<string> paths, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            System.Collections.Generic.List<string> result = paths;

            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Only moves to state 239. exitKind and resumeState keep their values.
        /// </summary>
        private static void SolveContinue(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref object e, ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> outputs, ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int outputIndex, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            state = 239;
        }
        /// <summary>
        /// Opens the outer loop of the Python-home search over the subdirectories of rootDirectory.
        /// </summary>
        private static string FindPythonHomeOrderDirectories(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object buffer, ref string j, ref System.Collections.Generic.List<string>.Enumerator listEntries, ref string l, ref string[] arrayEntries, ref int arrayIndex, ref string rootDirectory, ref System.Collections.Generic.IEnumerator<string> candidates, ref string binDirectory, ref System.Collections.Generic.IEnumerator<string> subCandidates, ref string s, ref string t)
        {
            // GetDirectories reads the folder list immediately and throws if rootDirectory is
            // missing or invalid. OrderByDescending sorts only when the enumerator first moves.
            // The key selector delegate is created on first use and cached in the static
            // NativeRegisterRelativeNumberFormat, so later calls reuse it.
            System.Collections.Generic.IEnumerator<string> ordered = System.IO.Directory.GetDirectories(rootDirectory).OrderByDescending<string, string>(WeakReferenceTrimExcess.NativeRegisterRelativeNumberFormat ?? (WeakReferenceTrimExcess.NativeRegisterRelativeNumberFormat = new Func<string, string>(WeakReferenceTrimExcess.TypeLimitingDeserializationBinderUserPolicyLevel.GetUserStoreForDomainStelemR))).GetEnumerator();
            candidates = ordered;
            // State 635 follows with candidates positioned before its first element, so Current is
            // not valid until MoveNext has returned true.
            state = 635;

            return default;
        }
        /// <summary>
        /// Calls Dispose on the disposable held by the import routine and then sets exitKind 1. A
        /// null disposable throws NullReferenceException here, before exitKind is set.
        /// </summary>
        private static bool ImportModulesDispose(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable disposable, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            exitKind = 1;
            return default;
        }
        /// <summary>
        /// Sets result to the already-completed Task.CompletedTask before setting exitKind 4 with
        /// resumeState 534, so the task is in place when the step ends.
        /// </summary>
        private static Task LoadAsyncComplete(ref int state, ref int exitKind, ref int resumeState, Exception d, ref object e, ref bool f, ref Task result, CodeIDEPythonComponent component)
        {
            System.Threading.Tasks.Task completed = System.Threading.Tasks.Task.CompletedTask;

            result = completed;
            exitKind = 4;
            resumeState = 534;
            
            return default;
        }
        /// <summary>
        /// Tests whether the current candidate directory contains a particular subfolder.
        /// </summary>
        private static string FindPythonHomeCheckBin(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object buffer, ref string j, ref System.Collections.Generic.List<string>.Enumerator listEntries, ref string l, ref string[] arrayEntries, ref int arrayIndex, ref string rootDirectory, ref System.Collections.Generic.IEnumerator<string> candidates, ref string binDirectory, ref System.Collections.Generic.IEnumerator<string> subCandidates, ref string s, ref string t)
        {
            // Reads candidates.Current, which is only meaningful after a MoveNext on candidates
            // that returned true.
            string directory = candidates.Current;
            var nameChars = new char[3];

            // Fills a three-character array from fixed char codes and also stores it in the shared
            // buffer slot.
            buffer = nameChars;
            ((char[])buffer)[0] = (char)(232 ^ 138);
            ((char[])buffer)[1] = (char)(204 ^ 165);
            ((char[])buffer)[2] = (char)(200 ^ 166);

            // The folder name is joined to the candidate directory with Path.Combine, and the
            // result is kept in binDirectory for later steps.
            string combined = System.IO.Path.Combine(directory, new string(nameChars));
            binDirectory = combined;
            int missing;
            if (System.IO.Directory.Exists(binDirectory))
            {
                missing = 0;
            }
            else
            {
                missing = 1;
            }

            // The factor 10 separates the outcomes: an existing folder gives 637, and a missing
            // one gives 10+637 = 647.
            int next = missing * 10 + 637;
            state = next;
            return default;
        }
        /// <summary>
        /// Branches on whether IAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGSInternalMemberValueE is null.
        /// </summary>
        private static void InitializePythonCheckModule(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState i, ref System.Exception j, ref System.Exception k, ref string l, CodeIDEPythonComponent component)
        {
            int n;
            if (IAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGSInternalMemberValueE == null)
            {
                n = 0;
            }
            else
            {
                n = 1;
            }

            // Null gives 0*5+210 = 210, and non-null gives 5+210 = 215.
            int next = n * 5 + 210;

            state = next;
        }
        /// <summary>
        /// Sets exitKind 3 only. d, state and resumeState are left untouched.
        /// </summary>
        private static bool CheckPackagesRethrow(ref int state, ref int exitKind, ref int resumeState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref Microsoft.CodeAnalysis.PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent component)
        {
            exitKind = 3;
            return default;
        }
        /// <summary>
        /// Sets exitKind 3 only. d is not read, and state and resumeState keep their values.
        /// </summary>
        private static void SolveRethrow(ref int state, ref int exitKind, ref int resumeState, Exception d, ref object e, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> outputs, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int outputIndex, ref bool aa, ref PyTuple ab, ref PyObject result, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            exitKind = 3;
        }
        /// <summary>
        /// Sets exitKind 4 with resumeState 286 and leaves the messages enumerator where it is.
        /// </summary>
        private static void ReportMessagesLeave(ref int state, ref int exitKind, ref int resumeState, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            exitKind = 4;
            resumeState = 286;
        }
        /// <summary>
        /// Returns null with exitKind 0, so a null PyObject reaches the caller as an ordinary
        /// result rather than an error.
        /// </summary>
        private static PyObject GetModuleAttributeReturnNull(ref int state, ref int exitKind, ref int resumeState, ref PyObject d, PyModule module, string name)
        {
            exitKind = 0;
            return null;
        }
        /// <summary>
        /// Advances the non-generic items enumerator of the package-listing routine.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> ListPackagesNextItem(ref int state, ref int exitKind, ref int resumeState, Exception d, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> result, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator items, ref object p, ref object q, ref string r, ref Dictionary<string, (string Message, string Suffix)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Message, string Suffix)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent component)
        {
            // MoveNext true gives -129+192 = 63, and exhaustion gives 192.
            int next = (items.MoveNext() ? 1 : 0) * -129 + 192;

            state = next;
            return default;
        }
        /// <summary>
        /// Restores the deserialised file content first and the dependencies second. It then sets
        /// setControlEvidenceTaskWait, so the flag becomes true only if both restore calls return
        /// without throwing.
        /// </summary>
        private static void RestoreStateAfterRead(ref int state, ref int exitKind, ref int resumeState, ref object d, CodeIDEPythonComponent component)
        {
            component.RestoreDeserialisedFileContent();
            component.RestoreDependencies();
            component.setControlEvidenceTaskWait = true;
            exitKind = 0;
        }
        /// <summary>
        /// Disposing the GILState releases the GIL taken by Py.GIL. Python requires this on the
        /// same thread that acquired it, and it must happen before exitKind 3 ends the step.
        /// </summary>
        private static bool BoundingBoxDisposeGil(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject result, ref object i, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox m, CodeIDEPythonComponent component)
        {
            ((System.IDisposable)gil).Dispose();
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Compares text with the component's stored CodeAccessSecurityAttributeUmAlQuraEra string.
        /// </summary>
        private static void CompareScriptText(ref int state, ref int exitKind, ref int resumeState, ref string text, ref bool e, ref string f, CodeIDEPythonComponent component)
        {
            int h;
            // The comparison is ordinal, so it is exact and case-sensitive. Two nulls count as
            // equal, and a null against a non-null string does not.
            if (string.Equals(text, component.CodeAccessSecurityAttributeUmAlQuraEra, StringComparison.Ordinal))
            {
                h = 0;
            }
            else
            {
                h = 1;
            }

            // Equal strings give 0+392 = 392, and any difference gives 393.
            int next = h * 1 + 392;

            state = next;
        }
        /// <summary>
        /// Dereferences the static pyRuntimeInfo without a null check, so it must already have been
        /// set.
        /// </summary>
        private static string QueryVersionCheckExe(ref int state, ref int exitKind, ref int resumeState, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent component)
        {
            int n;
            // IsNullOrWhiteSpace treats null, "" and "   " alike as a blank PythonExe.
            if (string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe))
            {
                n = 0;
            }
            else
            {
                n = 1;
            }

            // A blank PythonExe gives 362, and any other value gives 363.
            int next = n * 1 + 362;

            state = next;
            return default;
        }
        /// <summary>
        /// Branches on whether the static rhinoPyPath has been set.
        /// </summary>
        private static void DetectRuntimeCheckRhinoPath(ref int state, ref int exitKind, ref int resumeState, ref RegistryGetUserStoreForSite d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent component)
        {
            int h;
            if (rhinoPyPath == null)
            {
                h = 0;
            }
            else
            {
                h = 1;
            }

            // A null rhinoPyPath gives 543, and a set one gives 544.
            int next = h * 1 + 543;

            state = next;
        }
        /// <summary>
        /// listEntries is a List&lt;string&gt;.Enumerator, which is a struct. Passing it by ref is
        /// what keeps its advanced position visible to the next step.
        /// </summary>
        private static string FindPythonHomeNextListEntry(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object buffer, ref string j, ref System.Collections.Generic.List<string>.Enumerator listEntries, ref string l, ref string[] arrayEntries, ref int arrayIndex, ref string rootDirectory, ref System.Collections.Generic.IEnumerator<string> candidates, ref string binDirectory, ref System.Collections.Generic.IEnumerator<string> subCandidates, ref string s, ref string t)
        {
            // MoveNext true gives -24+655 = 631, and the end of the list gives 655.
            int next = (listEntries.MoveNext() ? 1 : 0) * -24 + 655;
            state = next;
            return default;
        }
        /// <summary>
        /// Posts the current message and then advances, so a MoveNext returning true must come
        /// before the first call. Like listEntries, the struct enumerator stays in step only
        /// because it is passed by ref.
        /// </summary>
        private static void ReportMessagesNext(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            Tuple<GH_RuntimeMessageLevel, string> current = messages.Current;

            message = current;
            // Item1 supplies the runtime message level and Item2 supplies the text passed to
            // AddRuntimeMessage.
            component.AddRuntimeMessage(message.Item1, message.Item2);
            // More messages give -2+284 = 282, and the end gives 284. With one message, that
            // message is posted and the step goes to 284.
            int next = (messages.MoveNext() ? 1 : 0) * -2 + 284;

            state = next;
        }
        /// <summary>
        /// Stores alternateDllPath instead of dllPath in info.PythonDllPath. It then branches on
        /// checkFlag, which is passed by value.
        /// </summary>
        private static PyRuntimeInfo AssignDllPathAlternate(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref object e, ref Process f, ref string g, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo info, ref string dllPath, ref string alternateDllPath, ref Exception p, ref string q, string r, bool checkFlag, bool t)
        {
            info.PythonDllPath = alternateDllPath;
            int u;
            if (checkFlag)
            {
                u = 0;
            }
            else
            {
                u = 1;
            }

            // checkFlag true gives 757, and false gives 758.
            int next = u * 1 + 757;

            state = next;
            return default;
        }

        /// <summary>
        /// Checks whether outputIndex still lies within the outputs list.
        /// </summary>
        private static void SolveCheckOutputIndex(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref object e, ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> outputs, ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int outputIndex, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // An index below outputs.Count gives 248-6 = 242, otherwise 248. With two outputs,
            // indices 0 and 1 give 242 and index 2 gives 248. An empty list gives 248 at once.
            int next = (outputIndex < outputs.Count ? 1 : 0) * -6 + 248;

            state = next;
        }
        /// <summary>
        /// Branches on whether the Python call returned a non-null result.
        /// </summary>
        private static bool BoundingBoxCheckResult(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject result, ref object i, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox m, CodeIDEPythonComponent component)
        {
            int q;
            if (result != null)
            {
                q = 0;
            }
            else
            {
                q = 1;
            }

            // A non-null result gives 410, and null gives 411.
            int next = q * 1 + 410;

            state = next;
            return default;
        }
        /// <summary>
        /// Increments arrayIndex before testing it, so the value on entry is the index just
        /// processed.
        /// </summary>
        private static string FindPythonHomeNextArrayEntry(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref List<string> e, ref string f, ref string g, ref object buffer, ref string j, ref List<string>.Enumerator listEntries, ref string l, ref string[] arrayEntries, ref int arrayIndex, ref string rootDirectory, ref IEnumerator<string> candidates, ref string binDirectory, ref IEnumerator<string> subCandidates, ref string s, ref string t)
        {
            int incremented = arrayIndex + 1;
            arrayIndex = incremented;
            // With three entries, an index of 1 becomes 2 and gives -21+654 = 633. An index of 2
            // becomes 3 and gives 654.
            int next = (arrayIndex < arrayEntries.Length ? 1 : 0) * -21 + 654;

            state = next;
            return default;
        }
        /// <summary>
        /// Parses the saved PythonVersion string into version.
        /// </summary>
        private static bool ReadParseVersion(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref object e, ref byte[] f, ref REQUIRESNEWsetEnvoyInfo savedState, ref System.Version version, ref int j, ref Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref Python.Runtime.PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref string q, ref Python.Runtime.PyObject r, ref Exception s, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            int v;
            // Version.TryParse needs at least a major and a minor part, so "3.9" succeeds and "3"
            // fails. A null or malformed string also fails and leaves version null.
            if (Version.TryParse(savedState.PythonVersion, out version))
            {
                v = 0;
            }
            else
            {
                v = 1;
            }

            // A successful parse gives 476, and a failed one gives 477.
            int next = v * 1 + 476;

            state = next;
            return default;
        }

        /// <summary>
        /// Py.GIL blocks until the current thread holds the GIL. The returned GILState is kept in
        /// gil so that a later step can dispose it and release the GIL.
        /// </summary>
        private static bool DrawPreviewAcquireGil(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool i, CodeIDEPythonComponent component, Python.Runtime.PyObject previewObject, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            Py.GILState acquired = Py.GIL();

            gil = acquired;
            // Moves to state 423 while still holding the GIL.
            state = 423;
            return default;
        }

        /// <summary>
        /// Dereferences pyRuntimeInfo, so it must already have been set.
        /// </summary>
        private static void DetectRuntimeCheckEmbedded(ref int state, ref int exitKind, ref int resumeState, ref RegistryGetUserStoreForSite d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent component)
        {
            int h;
            if (pyRuntimeInfo.IsEmbedded)
            {
                h = 0;
            }
            else
            {
                h = 1;
            }

            // An embedded runtime gives 556, and any other gives 557.
            int next = h * 1 + 556;

            state = next;
        }
        /// <summary>
        /// Sets exitKind 3 and, unlike CheckPackagesRethrow and SolveRethrow, also sets resumeState
        /// to 348.
        /// </summary>
        private static bool ImportModulesRethrow(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable disposable, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent component)
        {
            exitKind = 3;
            resumeState = 348;
            return default;
        }
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> ListPackagesReturnFirst(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> result, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator items, ref object p, ref object q, ref string r, ref Dictionary<string, (string Message, string Suffix)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Message, string Suffix)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent component)
        {
            // Hands back the list held in result as the return value, with exitKind 0. The body is
            // identical to ListPackagesReturnSecond.
            List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> getVersionResult = result;

            exitKind = 0;
            return getVersionResult;
        }
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> ListPackagesReturnSecond(ref int state, ref int exitKind, ref int resumeState, Exception d, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> result, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator items, ref object p, ref object q, ref string r, ref Dictionary<string, (string Message, string Suffix)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Message, string Suffix)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent component)
        {
            // Same return as ListPackagesReturnFirst, reached from a different state of the
            // routine.
            List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> getVersionResult = result;

            exitKind = 0;
            return getVersionResult;
        }
        private static List<string> CollectPathsRethrow(ref int state, ref int exitKind, ref int resumeState, Exception d, ref List<string> paths, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            // Sets exitKind 3 with resumeState 724, and the default list value carries nothing.
            exitKind = 3;
            resumeState = 724;
            return default;
        }
        private static string RunProcessReturnNull(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref System.Diagnostics.Process process, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p)
        {
            // Returns null with exitKind 0, so the caller receives a null string as an ordinary
            // result.
            exitKind = 0;
            return null;
        }
    }
}
