/*
 * Each method here performs one step of a numbered state machine for the Grasshopper Python
 * component. Every step receives nextState, exitKind and resumeState by reference, along with the
 * working variables it needs, does a short piece of work, and then either writes the number of the
 * next state or sets exitKind (sometimes with resumeState) to end the step sequence. Two-way
 * branches are written as arithmetic: a condition turned into 0 or 1 is multiplied by a stride and
 * added to a base state. The steps cover releasing the component's held objects, finding the
 * Python runtime DLL and the current process, looping over script outputs to write PyObject values
 * into Grasshopper data access, loading embedded resource text, and collecting strings into lists.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Special;
using Python.Runtime;
using Rhino;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using static GhostWriter.CodeIDEPythonComponent;
using static GhostWriter.ReflectionMemberAccessComponentRelativePath;
using static GhostWriter.src.setFaultCodeSegmentState;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Releases the two disposable holders in a fixed order, first FirstFullWeekIsUpper and
        /// then LdelemUAssemblyReferenceDependentAssemblyFlags. exitKind is written only on the
        /// full path, so an early exit reports only through nextState and leaves exitKind as it
        /// was.
        /// </summary>
        private static void IsCOMObjectTimer(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component)
        {
            // Each holder is checked before it is disposed. If the first is null, control
            // goes to state 453 and neither is disposed here. If only the second is null, the
            // first has already been disposed and its field cleared.
            if (component.FirstFullWeekIsUpper == null)
            {
                nextState = 453;
                return;
            }
            component.FirstFullWeekIsUpper.Dispose();
            component.FirstFullWeekIsUpper = null;
            if (component.LdelemUAssemblyReferenceDependentAssemblyFlags == null)
            {
                nextState = 454;
                return;
            }
            // The remaining fields are cleared only after both holders are disposed, so an early
            // exit above leaves them unchanged.
            component.LdelemUAssemblyReferenceDependentAssemblyFlags.Dispose();
            component.LocalDataStoreHolderERRORREFTOINVALIDASSEMBLY = null;
            component.FirstFullWeekIsUpper = null;
            component.LdelemUAssemblyReferenceDependentAssemblyFlags = null;
            // This is reached only after both Dispose calls succeed, so exitKind 0 here means
            // every holder and the related field are already cleared.
            exitKind = 0;
        }

        /// <summary>
        /// Catch step for runtime lookup. The exception and its message are copied into the by-ref
        /// error and errorMessage variables, so they outlive this call. runtimeInfo is reset to
        /// null so that no partly built result remains. exitKind 5 with resumeState 760 names where
        /// the sequence resumes.
        /// </summary>
        private static PyRuntimeInfo ControlPrincipalUrtSystem(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo runtimeInfo, ref string[] l, ref PyRuntimeInfo info, ref string n, ref string dllPath, ref Exception error, ref string errorMessage, string r, bool option, bool secondOption)
        {
            Exception exception = caught;
            error = exception;
            errorMessage = error.Message;
            PyRuntimeInfo noRuntime = null;
            runtimeInfo = noRuntime;
            exitKind = 5;
            resumeState = 760;
            // The return value is a placeholder; the real outcome travels through runtimeInfo and
            // the state numbers.
            return default;
        }

        /// <summary>
        /// Captures the running process so that later steps in this sequence, which use pattern,
        /// path and fileName, can inspect it, then moves to state 603.
        /// </summary>
        private static string QWordAPPXFLAGS(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref Process process, ref object f, ref Regex pattern, ref System.Collections.IEnumerator i, ref string path, ref string fileName, ref string l, ref IDisposable m)
        {
            Process currentProcess = Process.GetCurrentProcess();
            process = currentProcess;
            nextState = 603;
            return default;
        }

        /// <summary>
        /// Loop step that hands the current output slot to the component. It passes dataAccess,
        /// outputIndex and outputValue to IRestrictedErrorInfoPrograms, then exits with kind 4 and
        /// resume point 259 so the loop can continue from there.
        /// </summary>
        private static void StaticIndexRangePartitionForArrayWebpage(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref List<getAppDomainInitializerArgumentssetAsBool> f, ref List<getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int index, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict scope, ref int z, ref bool aa, ref PyTuple ab, ref PyObject result, ref PyTuple ad, ref int ae, ref int outputIndex, ref PyObject outputValue, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            component.IRestrictedErrorInfoPrograms(dataAccess, outputIndex, outputValue);
            exitKind = 4;
            resumeState = 259;
        }

        /// <summary>
        /// Chooses the next state based on whether the Python engine is already running.
        /// </summary>
        private static void ThreadInterruptedExceptionGetNextAssembly(ref int nextState, ref int exitKind, ref int resumeState, ref setViewAccessControlMethodSignatureInArray d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent component)
        {
            // An initialized engine gives 1 * 6 + 547 = 553; an engine that is not initialized
            // gives 547. Both paths continue, and neither path initializes the engine here.
            int num = (PythonEngine.IsInitialized ? 1 : 0) * 6 + 547;
            nextState = num;
        }

        /// <summary>
        /// Passes the component's FirstFullWeekIsUpper holder and the preview args to
        /// BeginEndAwaitableAdaptergetHandlerLength and returns that call's bool as the step
        /// result. After IsCOMObjectTimer has cleared the field, this call receives null.
        /// </summary>
        private static bool getClassTypeRSASignaturePaddingMode(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component, IGH_PreviewArgs args)
        {
            bool result = component.BeginEndAwaitableAdaptergetHandlerLength(component.FirstFullWeekIsUpper, args);
            // exitKind 0 is the path on which the returned value is meaningful, unlike the steps
            // that return default and carry on.
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Increment-and-test step of the loop over component.ANSICodePageNumDatesep.
        /// </summary>
        private static void DefineByValTStrgetConstructorArguments(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref List<getAppDomainInitializerArgumentssetAsBool> f, ref List<getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int index, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict scope, ref int z, ref bool aa, ref PyTuple ab, ref PyObject result, ref PyTuple ad, ref int ae, ref int outputIndex, ref PyObject outputValue, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int num = index + 1;
            index = num;
            // When index is still below Count, 1 * -12 + 238 = 226 selects the loop body; at or
            // past Count it gives 238, the exit state. For a list of three items, index values 1
            // and 2 go to 226, and 3 goes to 238.
            int num2 = (index < component.ANSICodePageNumDatesep.Count ? 1 : 0) * -12 + 238;
            nextState = num2;
        }

        /// <summary>
        /// Ends the script-run block by disposing the Python scope dictionary.
        /// </summary>
        private static void getBlockSizeValueKeyStore(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref List<getAppDomainInitializerArgumentssetAsBool> f, ref List<getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int index, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict scope, ref int z, ref bool aa, ref PyTuple ab, ref PyObject result, ref PyTuple ad, ref int ae, ref int outputIndex, ref PyObject outputValue, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            ((IDisposable)scope).Dispose();
            // scope is cast to IDisposable and disposed before exitKind 2 is set. A null scope at
            // this point would make the cast call throw instead of exiting.
            exitKind = 2;
        }

        /// <summary>
        /// Only forwards to state 713; every by-ref variable is left untouched.
        /// </summary>
        private static List<string> LogSwitchAuditFailure(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref List<string> items, ref bool f, ref string g, ref object i, ref IEnumerator<string> enumerator, ref string k, ref string item, ref string m)
        {
            nextState = 713;
            return default;
        }

        /// <summary>
        /// Sets exitKind 3 and returns false (default). The GIL state and PyObject arguments are
        /// neither used nor released in this step.
        /// </summary>
        private static bool CreateFileCurrentId(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l)
        {
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Returns the caller's dictionary itself, not a copy, with exitKind 0, so later changes by
        /// the caller remain visible through the result.
        /// </summary>
        private static Dictionary<string, object> TypesAlwaysTokenIsAppContainer(ref int nextState, ref int exitKind, ref int resumeState, ref Dictionary<string, object> values, ref object e)
        {
            Dictionary<string, object> result = values;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Normalizes a user-supplied path and branches on whether the file exists.
        /// </summary>
        private static void InsufficientExecutionStackExceptionIsNegativeInfinity(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object buffer, ref string rawPath, ref string path, ref Exception i, CodeIDEPythonComponent component)
        {
            string text2;
            // Leading and trailing whitespace is removed first, so quotes enclosed by spaces are
            // still found by the Replace below.
            string text = (text2 = rawPath.Trim());
            path = text2;
            string text3 = path;
            char[] array;
            // A one-character array holding a double quote becomes oldValue; buffer keeps a
            // reference to each scratch array.
            object boxed = (array = new char[1]);
            buffer = array;
            ((char[])buffer)[0] = '"';
            string oldValue = new string(array);
            char[] array2;
            boxed = (array2 = new char[0]);
            buffer = array2;
            // Every double quote is replaced with an empty string, including any inside the path.
            // For example, "a b.dll" with its quotes becomes a b.dll.
            text = (text2 = text3.Replace(oldValue, new string(array2)));
            path = text2;
            // File.Exists returns false for a missing file as well as for an empty or unreadable
            // path, giving 793; an existing file gives 794.
            int num = (System.IO.File.Exists(path) ? 1 : 0) * 1 + 793;
            nextState = num;
        }

        /// <summary>
        /// Chooses between two states depending on whether a cached PyObject is already present.
        /// module and name are not touched here, and nothing is fetched or assigned to cached.
        /// </summary>
        private static PyObject WriteByteIsSubsetOf(ref int nextState, ref int exitKind, ref int resumeState, ref PyObject cached, PyModule module, string name)
        {
            int num;
            if (cached == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // A null cache gives 0 * 1 + 439 = 439; a filled cache gives 440. The returned null is
            // a placeholder.
            int num2 = num * 1 + 439;
            nextState = num2;
            return default;
        }

        /// <summary>
        /// Moves unconditionally to state 332 and returns false as a placeholder.
        /// </summary>
        private static bool GetChildrenPositionForElementTicksPerMillisecond(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            nextState = 332;
            return default;
        }

        /// <summary>
        /// Entry test for the same loop that DefineByValTStrgetConstructorArguments advances. It
        /// uses the same formula without incrementing, so an empty list goes straight to 238 and a
        /// non-empty one to 226.
        /// </summary>
        private static void InverseQGetEnvironmentVariable(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref List<getAppDomainInitializerArgumentssetAsBool> f, ref List<getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int index, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict scope, ref int z, ref bool aa, ref PyTuple ab, ref PyObject result, ref PyTuple ad, ref int ae, ref int outputIndex, ref PyObject outputValue, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int num = (index < component.ANSICodePageNumDatesep.Count ? 1 : 0) * -12 + 238;
            nextState = num;
        }

        /// <summary>
        /// Records the resolved DLL path on the runtime info object before branching.
        /// </summary>
        private static PyRuntimeInfo EnumerableDropIndicesToDouble(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo runtimeInfo, ref string[] l, ref PyRuntimeInfo info, ref string n, ref string dllPath, ref Exception error, ref string errorMessage, string r, bool option, bool secondOption)
        {
            // info must be non-null here, or this assignment throws.
            info.PythonDllPath = dllPath;
            int num;
            if (option)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // option true gives 0 * 1 + 757 = 757; option false gives 758. secondOption is not
            // consulted in this step.
            int num2 = num * 1 + 757;
            nextState = num2;
            return default;
        }

        /// <summary>
        /// Produces an empty string built from a zero-length char array and ends with exitKind 0.
        /// buffer is left holding that empty array.
        /// </summary>
        private static string setUrlTaskNode(ref int nextState, ref int exitKind, ref int resumeState, ref object buffer, ref string e)
        {
            char[] array;
            object boxed = (array = new char[0]);
            buffer = boxed;
            string result = new string(array);
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// One iteration of a name-matching loop over enumerator.
        /// </summary>
        private static bool IPermissionTypeNameKind(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref string name, ref object f, ref HashSet<string> g, ref ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL matcher, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string candidate, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            // Current is read without calling MoveNext, so this step relies on a preceding step
            // having advanced the enumerator successfully.
            candidate = enumerator.Current;
            // When DNMAdjustGroups accepts the (name, candidate) pair, the formula gives 1 * 2 +
            // 503 = 505; otherwise it gives 503. The candidate stays stored for whichever state
            // follows.
            int num = (matcher.DNMAdjustGroups(name, candidate) ? 1 : 0) * 2 + 503;
            nextState = num;
            return default;
        }

        /// <summary>
        /// Looks up a native handle for id and branches on whether one was found.
        /// </summary>
        private static string SecurityStatesetArgs(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref uint e, ref uint id, ref nint handle, ref string i, ref string j, ref object k, ref string l)
        {
            nint found = getMuiMappingResolvedAssemblies(id);
            handle = found;
            // A zero handle (not found) gives 1 * 8 + 588 = 596; any non-zero handle gives 588.
            int num = (handle == System.IntPtr.Zero ? 1 : 0) * 8 + 588;
            nextState = num;
            return default;
        }

        /// <summary>
        /// Sets exitKind 2 without changing any loop variable or state number.
        /// </summary>
        private static void AssemblyReferenceSectionSetCheckSum(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref List<getAppDomainInitializerArgumentssetAsBool> f, ref List<getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int index, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict scope, ref int z, ref bool aa, ref PyTuple ab, ref PyObject result, ref PyTuple ad, ref int ae, ref int outputIndex, ref PyObject outputValue, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            exitKind = 2;
        }

        /// <summary>
        /// Commits the current candidate as the chosen value, then exits with kind 5 and resume
        /// point 683.
        /// </summary>
        private static string ToDateTimeAddDays(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref Process process, ref object f, ref Regex pattern, ref System.Collections.IEnumerator i, ref string path, ref string fileName, ref string l, ref string candidate, ref string selected, ref string o, ref IDisposable p)
        {
            string value = candidate;
            selected = value;
            exitKind = 5;
            resumeState = 683;
            return default;
        }

        /// <summary>
        /// Appends item to items and returns that same list with exitKind 0. Duplicates are not
        /// checked, so the same string can be added more than once.
        /// </summary>
        private static List<string> AssemblyContentTypeYearDefault(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref List<string> items, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string k, ref string item, ref string m)
        {
            items.Add(item);
            List<string> result = items;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Resets count to zero before moving to state 190, so any counting in the states that
        /// follow starts from 0.
        /// </summary>
        private static List<getAppDomainInitializerArgumentssetAsBool> GetEventProviderNameIPersistFile(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref List<getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator entries, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object entry, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int count, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent component)
        {
            int num = 0;
            count = num;
            nextState = 190;
            return default;
        }

        /// <summary>
        /// Takes only the final segment of path and tests it against pattern.
        /// </summary>
        private static string getDependentAssemblyDeclaredConstructors(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref Process process, ref object f, ref Regex pattern, ref System.Collections.IEnumerator i, ref string path, ref string fileName, ref string l, ref IDisposable m)
        {
            // Path.GetFileName drops the directory part, so a pattern anchored to a bare file name
            // still matches a full path. For example, dir/x.dll is tested as x.dll.
            string name = System.IO.Path.GetFileName(path);
            fileName = name;
            int num;
            if (pattern.IsMatch(fileName))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // A match gives 0 * 1 + 607 = 607; no match gives 608.
            int num2 = num * 1 + 607;
            nextState = num2;
            return default;
        }

        /// <summary>
        /// Branches on whether a DLL path was found.
        /// </summary>
        private static PyRuntimeInfo PermissionSetEntryFieldIdIsDigit(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref PyRuntimeInfo runtimeInfo, ref string[] l, ref PyRuntimeInfo info, ref string n, ref string dllPath, ref Exception error, ref string errorMessage, string r, bool option, bool secondOption)
        {
            int num;
            if (dllPath != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // A non-null dllPath gives 0 * 2 + 754 = 754; a null one gives 756. An empty string
            // counts as found here.
            int num2 = num * 2 + 754;
            nextState = num2;
            return default;
        }

        /// <summary>
        /// Checks the static pyRuntimeInfo without using the component or the other arguments.
        /// </summary>
        private static void ParseDefaultConfigurationByteCapacity(ref int nextState, ref int exitKind, ref int resumeState, ref setViewAccessControlMethodSignatureInArray d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent component)
        {
            int num;
            if (pyRuntimeInfo != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // An existing runtime info gives 539; null gives 540.
            int num2 = num * 1 + 539;
            nextState = num2;
        }

        /// <summary>
        /// Null check on a static member of the nested
        /// CancelAfterAllowPartiallyTrustedCallersAttribute type.
        /// </summary>
        private static List<getAppDomainInitializerArgumentssetAsBool> getIsClassCRMDictionary(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref List<getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator entries, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object entry, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int count, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent component)
        {
            int num;
            if (CodeIDEPythonComponent.CancelAfterAllowPartiallyTrustedCallersAttribute.MutexSecurityCLAIMSECURITYATTRIBUTEFQBNVALUE == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // A null member gives 0 * 1 + 133 = 133; a set member gives 134. The same
            // lower-if-null layout appears in the two sibling steps further down.
            int num2 = num * 1 + 133;
            nextState = num2;
            return default;
        }

        private static void DisableEventsIndexOutOfRangeException(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref List<getAppDomainInitializerArgumentssetAsBool> f, ref List<getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int index, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict scope, ref int z, ref bool aa, ref PyTuple ab, ref PyObject result, ref PyTuple ad, ref int ae, ref int outputIndex, ref PyObject outputValue, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            component.IRestrictedErrorInfoPrograms(dataAccess, 0, result);
            exitKind = 4;
            resumeState = 268;
        }

        /// <summary>
        /// Reads the current entry and then null-checks another static member of the same nested
        /// type.
        /// </summary>
        private static List<getAppDomainInitializerArgumentssetAsBool> setTypeFormatTransliteratedFrench(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref List<getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator entries, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object entry, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int count, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent component)
        {
            // entries.Current is read before the check, so entry is stored on both branches.
            object current = entries.Current;
            entry = current;
            int num;
            if (CodeIDEPythonComponent.CancelAfterAllowPartiallyTrustedCallersAttribute.MaximumAgegetOperations == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // A null member gives 117; a non-null member gives 118.
            int num2 = num * 1 + 117;
            nextState = num2;
            return default;
        }

        /// <summary>
        /// Finishing step that only sets exitKind 0.
        /// </summary>
        private static void WhitespaceFinal(ref int nextState, ref int exitKind, ref int resumeState)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Disposes the List&lt;string&gt; enumerator and exits with kind 3, returning null as a
        /// placeholder.
        /// </summary>
        private static string IReferenceArrayBackup(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator enumerator, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            enumerator.Dispose();
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Ends with exitKind 0 and a null string, so callers on this path get null rather than an
        /// empty string.
        /// </summary>
        private static string grfLocksSupportedGetFormat(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref uint e, ref uint id, ref nint handle, ref string i, ref string j, ref object k, ref string l)
        {
            exitKind = 0;
            return null;
        }

        /// <summary>
        /// Sets exitKind 2 without changing any loop variable or state number.
        /// </summary>
        private static void ReflectionOnlyGetTypeTypeFilter(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref List<getAppDomainInitializerArgumentssetAsBool> f, ref List<getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int index, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict scope, ref int z, ref bool aa, ref PyTuple ab, ref PyObject result, ref PyTuple ad, ref int ae, ref int outputIndex, ref PyObject outputValue, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            exitKind = 2;
        }

        /// <summary>
        /// Waits for an earlier task to finish, then takes the Python global interpreter lock.
        /// </summary>
        private static bool BuiltinGuestsSidWhenAllPromise(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref byte[] f, ref getInvocationListToSByte g, ref Version i, ref int j, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule n, ref RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref string q, ref PyObject r, ref Exception s, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            System.Runtime.CompilerServices.TaskAwaiter taskAwaiter = task.GetAwaiter();
            awaiter = taskAwaiter;
            // GetResult blocks until the task completes and rethrows its exception if it failed,
            // so a failed task stops the step before the GIL is taken.
            awaiter.GetResult();
            // The lock is taken only after the wait, so the blocking happens without holding the
            // GIL. gil keeps the state object, which must later be disposed to release the lock.
            Py.GILState lockState = Py.GIL();
            gil = lockState;
            nextState = 486;
            return default;
        }

        /// <summary>
        /// Returns items unchanged with exitKind 0; it is the same list object that was passed in.
        /// </summary>
        private static List<string> PUBLICKEYImplementedClsid(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref List<string> items, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string k, ref string item, ref string m)
        {
            List<string> result = items;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Disposes the string enumerator and exits with kind 4. items is not returned on this
        /// path.
        /// </summary>
        private static List<string> DisplayNameBinaryWriter(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref List<string> items, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string k, ref string item, ref string m)
        {
            enumerator.Dispose();
            exitKind = 4;
            return default;
        }

        /// <summary>
        /// Type test on a script result before it is written to an output.
        /// </summary>
        private static void getKeyAvailableMax(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref List<getAppDomainInitializerArgumentssetAsBool> f, ref List<getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int index, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict scope, ref int z, ref bool aa, ref PyTuple ab, ref PyObject result, ref PyTuple ad, ref int ae, ref int outputIndex, ref PyObject outputValue, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int num;
            // PyObject.IsInstance runs Python's isinstance check against the type object held in
            // UCOMIEnumConnectionsGetMachineStoreForApplication.
            if (result.IsInstance(UCOMIEnumConnectionsGetMachineStoreForApplication))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // An instance gives 0 * 9 + 253 = 253; anything else gives 262.
            int num2 = num * 9 + 253;
            nextState = num2;
        }

        /// <summary>
        /// Returns the text of an embedded resource with exitKind 0.
        /// </summary>
        private static string LocalDataStoreHolderAppendAllText(ref int nextState, ref int exitKind, ref int resumeState)
        {
            byte[] def_AGENTS_py = Properties.Resources.def_AGENTS_py;
            // The bytes are decoded as UTF-8 and trimmed at both ends, so surrounding blank lines
            // and spaces in the resource do not reach the caller.
            string result = Encoding.UTF8.GetString(def_AGENTS_py).Trim();
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Third step with the same null-check pattern on the nested type, this time on
        /// RightsWindowsPrincipal.
        /// </summary>
        private static List<getAppDomainInitializerArgumentssetAsBool> MetadataTokenTypeMethodInfo(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref List<getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref System.Collections.IEnumerator entries, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object entry, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int count, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent component)
        {
            int num;
            if (CodeIDEPythonComponent.CancelAfterAllowPartiallyTrustedCallersAttribute.RightsWindowsPrincipal == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // A null member gives 0 * 1 + 113 = 113; a non-null member gives 114.
            int num2 = num * 1 + 113;
            nextState = num2;
            return default;
        }
    }
}
