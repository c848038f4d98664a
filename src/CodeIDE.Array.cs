/*
 * Python-script support for the component, split into small static step methods that each take one
 * larger routine's locals by reference. Each step does a small piece of work and then writes a
 * step number into nextState, or sets leaveKind (and sometimes leaveTarget) to leave the current
 * block. The work includes reading a script file and joining its lines, acquiring or releasing the
 * Python GIL, blocking on a task, and collecting runtime candidates or search paths. A two-way
 * branch is written as arithmetic: a condition becomes 0 or 1, is multiplied by an offset and
 * added to a base, giving one of two step numbers. Values written by one step are read by later
 * steps, such as a GIL handle, a struct enumerator or a joined path string, so every step of a
 * routine must be passed the same ref variables.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Grasshopper.Kernel;
using Python.Runtime;

namespace GhostWriter
{
    /// <summary>
    /// Python-enabled component for running Python scripts
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Chooses the next step from whether dynamicValue is null and writes nothing else. Most of
        /// the parameters are the routine's shared locals and are passed through untouched.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> NamedPermissionSetCMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDED(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> definitions, ref string filePath, ref string[] lines, ref object separator, ref string sourceText, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref System.Collections.IEnumerator enumerator1, ref object value4, ref object value5, ref string text1, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> map1, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator2, ref string text2, ref string text3, ref string text4, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> map2, ref bool flag1, ref string[] parts, ref int count1, ref string text5, ref System.Text.RegularExpressions.Match match, ref int count, ref int count2, ref int count3, ref int index, ref object value6, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref System.Collections.Generic.List<string> names, ref object value7, ref object value8, ref object value9, ref object value10, ref System.Collections.Generic.List<string> names2, ref object value11, ref object dynamicValue, ref System.Collections.IEnumerator enumerator3, ref object value12, ref int count4, ref string text10, ref bool flag3, ref string text11, CodeIDEPythonComponent component)
        {
            // The cast to dynamic makes the null comparison go through runtime binding. A null
            // value gives 1 * 18 + 165 = 183, and any other value gives 165.
            int next = ((dynamic)dynamicValue == null ? 1 : 0) * 18 + 165;
            nextState = next;
            // Returning null here carries no result. The caller learns where to go only from
            // nextState.
            return null;
        }

        /// <summary>
        /// Takes the directory part of path into the shared directoryName and branches on whether
        /// there is one.
        /// </summary>
        private static string InvokeMemberTypesAlways(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref System.Diagnostics.Process process, ref object value, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator, ref string path, ref string text1, ref string directoryName, ref string text2, ref string text3, ref string text4, ref System.IDisposable disposable)
        {
            // Path.GetDirectoryName returns null when path is null or names a root directory. That
            // null is what the branch below tests.
            string directory = Path.GetDirectoryName(path);
            directoryName = directory;

            // The test is inverted compared with most steps. A non-null directory gives 0 * 4 +
            // 668 = 668, and a null one gives 672.
            int next = ((directoryName != null) ? 0 : 1) * 4 + 668;
            nextState = next;
            return null;
        }
        /// <summary>
        /// Waits for the shared task to finish, then takes the Python GIL before continuing at step
        /// 489.
        /// </summary>
        private static bool GetTypeFromHandleRegistryHive(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref object result, ref byte[] data, ref CodeIDEPythonComponent.MaxSizegetIsIn info, ref System.Version version, ref int number, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyResult, ref System.Exception caught, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // The awaiter is kept in the shared slot so later steps see the same awaiter instance.
            System.Runtime.CompilerServices.TaskAwaiter taskAwaiter = task.GetAwaiter();
            awaiter = taskAwaiter;
            // GetResult blocks until the task completes and rethrows its exception if it faulted.
            // In that case the GIL below is never acquired.
            awaiter.GetResult();
            // Py.GIL takes the interpreter lock for this thread. The returned state goes into the
            // shared gil so a later step can release it by disposing it, as
            // ProgramsIAppDomainSetup does with its own gil.
            Py.GILState state = Py.GIL();
            gil = state;

            // Always continues at 489, and the false return carries no meaning on its own.
            nextState = 489;
            return false;
        }
        /// <summary>
        /// Captures the current process object into the shared process slot for later steps, then
        /// continues at 604.
        /// </summary>
        private static string getFallbackParsedMonthName(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref System.Diagnostics.Process process, ref object value, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator, ref string path, ref string text1, ref string text2, ref System.IDisposable disposable)
        {
            System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
            process = currentProcess;

            nextState = 604;
            return null;
        }
        /// <summary>
        /// Branches on whether the cached static field GetConnectionPointContainerGetFileName has
        /// been set. A set field gives 330, and null gives 329.
        /// </summary>
        private static bool getActorEnumConnectionPoints(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref string scriptPath, ref string scriptName, ref System.Collections.Generic.HashSet<string> directories, ref Py.GILState gil, ref object separator, ref object value1, ref object value2, ref object value3, ref System.Collections.IEnumerator enumerator1, ref object value4, ref System.Collections.IEnumerator enumerator2, ref object value5, ref string text1, ref System.IDisposable disposable, ref int number, ref string text2, ref bool found, ref string joinedPaths, CodeIDEPythonComponent component)
        {
            int next = ((CodeIDEPythonComponent.RSACspObjectToInt.GetConnectionPointContainerGetFileName != null) ? 1 : 0) * 1 + 329;
            nextState = next;
            return false;
        }
        /// <summary>
        /// One loop test over enumerator2. MoveNext advances the shared enumerator, so each call
        /// moves one item further.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> ChannelServicesDatagetReturnValue(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> definitions, ref string filePath, ref string[] lines, ref object separator, ref string sourceText, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref System.Collections.IEnumerator enumerator1, ref object value4, ref object value5, ref string text1, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> map1, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator2, ref string text2, ref string text3, ref string text4, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> map2, ref bool flag1, ref string[] parts, ref int count1, ref string text5, ref System.Text.RegularExpressions.Match match, ref int count, ref int count2, ref int count3, ref int index, ref object value6, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref System.Collections.Generic.List<string> names, ref object value7, ref object value8, ref object value9, ref object value10, ref System.Collections.Generic.List<string> names2, ref object value11, ref object dynamicValue, ref System.Collections.IEnumerator enumerator3, ref object value12, ref int count4, ref string text10, ref bool flag3, ref string text11, CodeIDEPythonComponent component)
        {
            // When an item is available, 1 * -4 + 143 = 139 goes back into the loop body. When the
            // items run out, 143 is the exit step.
            int next = ((enumerator2.MoveNext()) ? 1 : 0) * -4 + 143;
            nextState = next;
            return null;
        }
        /// <summary>
        /// Only reports leaveKind 0 and changes no other state.
        /// </summary>
        private static void CachedDataMuiResourceTypeIdStringIntegerIds(ref int nextState, ref int leaveKind, ref int leaveTarget, ref string text, bool flag, PyRuntimeInfo runtime)
        {
            leaveKind = 0;
        }
        /// <summary>
        /// Loop condition over index and count. For example, index 0 with count 3 gives 1 * -10 +
        /// 107 = 97 (the body), and index 3 with count 3 gives 107 (past the loop). The test reads
        /// index but does not change it, so another step must advance it.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> ASSEMBLYFLAGSTOKENMASKFreeze(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> definitions, ref string filePath, ref string[] lines, ref object separator, ref string sourceText, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref System.Collections.IEnumerator enumerator1, ref object value4, ref object value5, ref string text1, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> map1, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator2, ref string text2, ref string text3, ref string text4, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> map2, ref bool flag1, ref string[] parts, ref int count1, ref string text5, ref System.Text.RegularExpressions.Match match, ref int count, ref int count2, ref int count3, ref int index, ref object value6, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref System.Collections.Generic.List<string> names, ref object value7, ref object value8, ref object value9, ref object value10, ref System.Collections.Generic.List<string> names2, ref object value11, ref object dynamicValue, ref System.Collections.IEnumerator enumerator3, ref object value12, ref int count4, ref string text10, ref bool flag3, ref string text11, CodeIDEPythonComponent component)
        {
            // count is taken as the bound, so when count is 0 the first test already goes to 107.
            int next = ((index < count) ? 1 : 0) * -10 + 107;
            nextState = next;
            return null;
        }
        /// <summary>
        /// Loop test over runtime messages. The List enumerator is a struct, so it is passed by
        /// ref; otherwise MoveNext would advance a copy and the loop would not progress.
        /// </summary>
        private static void setWindowLeftFromSerializedString(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref System.Collections.Generic.List<System.Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages, ref System.Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            // Another message gives 285, and the end of the list gives 287.
            int next = ((messages.MoveNext()) ? 1 : 0) * -2 + 287;
            nextState = next;
        }
        /// <summary>
        /// Loads a source file into one string and then takes the GIL so the following steps can
        /// work with Python.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> RemotingFieldCachedDataGetCharArray(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> definitions, ref string filePath, ref string[] lines, ref object separator, ref string sourceText, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref System.Collections.IEnumerator enumerator1, ref object value4, ref object value5, ref string text1, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> map1, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator2, ref string text2, ref string text3, ref string text4, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> map2, ref bool flag1, ref string[] parts, ref int count1, ref string text5, ref System.Text.RegularExpressions.Match match, ref int count, ref int count2, ref int count3, ref int index, ref object value6, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref System.Collections.Generic.List<string> names, ref object value7, ref object value8, ref object value9, ref object value10, ref System.Collections.Generic.List<string> names2, ref object value11, ref object dynamicValue, ref System.Collections.IEnumerator enumerator3, ref object value12, ref int count4, ref string text10, ref bool flag3, ref string text11, CodeIDEPythonComponent component)
        {
            // File.ReadAllLines throws if filePath is missing or unreadable, and in that case no
            // GIL is acquired. Each returned line has its terminator removed.
            string[] fileLines = File.ReadAllLines(filePath);
            lines = fileLines;
            // The one-character separator array is also kept in the shared separator slot. The
            // join below uses this same array, so the character set on the next line is the one
            // inserted between lines.
            char[] separatorChars = new char[1];
            object separatorObject = separatorChars;
            separator = separatorObject;
            ((char[])separator)[0] = (char)(251u ^ 241u);
            // Joining puts exactly one separator character between lines in place of their
            // original terminators. An empty file gives an empty sourceText.
            string joined = string.Join(new string(separatorChars), lines);
            sourceText = joined;

            // The GIL state is stored in the shared gil, so it stays held until some later step
            // disposes it.
            Py.GILState state = Py.GIL();
            gil = state;
            nextState = 60;
            return null;
        }
        /// <summary>
        /// Leaves with leaveKind 0 and a null dictionary. The variables slot is left as it was.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, object> ClaimTypesRegisterObjectCreationCallback(ref int nextState, ref int leaveKind, ref int leaveTarget, ref System.Collections.Generic.Dictionary<string, object> variables, ref object value)
        {
            leaveKind = 0;
            return null;
        }
        /// <summary>
        /// Starts the runtime search by recording the platform, creating an empty result list and
        /// opening the candidate list, then continues at 561.
        /// </summary>
        private static System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> IsOptionalWhenAllPromise(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref bool isWindows, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref System.Collections.Generic.List<string>.Enumerator candidates, ref string text1, ref string text2, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string text3, CodeIDEPythonComponent component)
        {
            bool onWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            isWindows = onWindows;
            System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> found = new System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>();
            runtimes = found;
            // component.ToStringZeros() supplies the candidate strings. Its List enumerator is a
            // struct held in the shared candidates slot, so the loop steps all advance this one
            // instance.
            System.Collections.Generic.List<string>.Enumerator candidateEnumerator = component.ToStringZeros().GetEnumerator();
            candidates = candidateEnumerator;

            nextState = 561;
            return null;
        }
        /// <summary>
        /// Leaves with kind 5 toward target 660. The result slot is not touched, so it keeps
        /// whatever an earlier step put there.
        /// </summary>
        private static string AttributeTypeDefineGenericParameters(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref System.Collections.Generic.List<string> items, ref string text1, ref string text2, ref object separator, ref string text3, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string text4, ref string[] lines, ref int number, ref string text5, ref System.Collections.Generic.IEnumerator<string> enumerator1, ref string text6, ref System.Collections.Generic.IEnumerator<string> enumerator2, ref string candidate, ref string result)
        {
            leaveKind = 5;
            leaveTarget = 660;

            return null;
        }
        /// <summary>
        /// First step of building the search-path string. It clears joinedPaths and looks up the
        /// script file path.
        /// </summary>
        private static bool getAssemblyIDynamicProperty(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref string scriptPath, ref string scriptName, ref System.Collections.Generic.HashSet<string> directories, ref Py.GILState gil, ref object separator, ref object value1, ref object value2, ref object value3, ref System.Collections.IEnumerator enumerator1, ref object value4, ref System.Collections.IEnumerator enumerator2, ref object value5, ref string text1, ref System.IDisposable disposable, ref int number, ref string text2, ref bool found, ref string joinedPaths, CodeIDEPythonComponent component)
        {
            // joinedPaths starts as empty, so any route that never reaches the join step still
            // leaves a non-null string.
            joinedPaths = string.Empty;
            string path = component.GetScriptFilePath();
            scriptPath = path;

            // File.Exists returns false for a null or malformed path as well as a missing file,
            // and all of these take step 316. An existing file gives 315.
            int next = ((!File.Exists(scriptPath)) ? 1 : 0) * 1 + 315;
            nextState = next;
            return false;
        }
        /// <summary>
        /// Builds joinedPaths from the collected directories and marks the search as found, then
        /// leaves with kind 3 toward 362.
        /// </summary>
        private static bool InvariantInfoTemplates(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref string scriptPath, ref string scriptName, ref System.Collections.Generic.HashSet<string> directories, ref Py.GILState gil, ref object separator, ref object value1, ref object value2, ref object value3, ref System.Collections.IEnumerator enumerator1, ref object value4, ref System.Collections.IEnumerator enumerator2, ref object value5, ref string text1, ref System.IDisposable disposable, ref int number, ref string text2, ref bool found, ref string joinedPaths, CodeIDEPythonComponent component)
        {
            // joinedPaths is written through a ref local, so the assignment below lands directly
            // in the caller's variable.
            ref string target = ref joinedPaths;
            char[] separatorChars = new char[1];
            object separatorObject = separatorChars;
            separator = separatorObject;
            ((char[])separator)[0] = (char)(144u ^ 154u);
            // The key-selector delegate is created once and then cached in a static field through
            // the ??= style assignment. Sorting with StringComparer.Ordinal makes the output
            // independent of HashSet order and culture. For example, {"b", "a"} joins to "a",
            // separator, "b". An empty set gives an empty string.
            target = string.Join(new string(separatorChars), directories.OrderBy(
                CodeIDEPythonComponent.FilterTypeNameLdindU.IDispatchNotInitialized ?? (CodeIDEPythonComponent.FilterTypeNameLdindU.IDispatchNotInitialized = (CodeIDEPythonComponent.FilterTypeNameLdindU.SortedListEnumeratorSyncProcessMessage.setApplyToMembersBeginChildrenCallback)), StringComparer.Ordinal));
            // found becomes true even if directories was empty.
            bool hasPaths = true;
            found = hasPaths;

            leaveKind = 3;
            leaveTarget = 362;
            return false;
        }
        /// <summary>
        /// Branches on the operating system. Windows gives 788, and other systems give 787. The
        /// comparison, flag and strings are left to later steps.
        /// </summary>
        private static bool ThreadPoolDequeueWorkCMSHASHTRANSFORMMANIFESTINVARIANT(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref System.StringComparison comparison, ref bool flag, string left, string right)
        {
            int next = ((RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) ? 1 : 0) * 1 + 787;
            nextState = next;
            return false;
        }
        /// <summary>
        /// Copies the chosen candidate into the shared result before leaving with kind 5 toward
        /// 661. The value travels through the result slot, not the null return.
        /// </summary>
        private static string getExceptionMessageIStackWalk(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref System.Collections.Generic.List<string> items, ref string text1, ref string text2, ref object separator, ref string text3, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string text4, ref string[] lines, ref int number, ref string text5, ref System.Collections.Generic.IEnumerator<string> enumerator1, ref string text6, ref System.Collections.Generic.IEnumerator<string> enumerator2, ref string candidate, ref string result)
        {
            string value = candidate;
            result = value;
            leaveKind = 5;
            leaveTarget = 661;
            return null;
        }
        /// <summary>
        /// Returns the value stored in result, together with leaveKind 0. It pairs with the step
        /// above, which fills result.
        /// </summary>
        private static string WinRTTypeNameConverterParamValues(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref System.Collections.Generic.List<string> items, ref string text1, ref string text2, ref object separator, ref string text3, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string text4, ref string[] lines, ref int number, ref string text5, ref System.Collections.Generic.IEnumerator<string> enumerator1, ref string text6, ref System.Collections.Generic.IEnumerator<string> enumerator2, ref string candidate, ref string result)
        {
            string value = result;
            leaveKind = 0;
            return value;
        }
        /// <summary>
        /// Disposing gil releases the interpreter lock taken earlier by this routine. It must run
        /// only after gil was acquired, and leaveKind 2 is then reported.
        /// </summary>
        private static void ProgramsIAppDomainSetup(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref string scriptPath, ref string scriptName, ref Py.GILState gil, ref object value1, ref object value2, ref PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyResult, ref System.Exception caught, CodeIDEPythonComponent component)
        {
            gil.Dispose();
            leaveKind = 2;
        }
        /// <summary>
        /// Directory.Exists returns false for null or missing paths. An existing directory gives
        /// 369, and otherwise 368.
        /// </summary>
        private static string setCurrencyPositivePatternVTUI(ref int nextState, ref int leaveKind, ref int leaveTarget, ref object value, ref string directory, ref System.Diagnostics.Process process, ref System.Diagnostics.Process process2, ref System.Threading.Tasks.Task<string> outputTask, ref System.Threading.Tasks.Task<string> errorTask, ref string output, ref string errorText, CodeIDEPythonComponent component)
        {
            int next = ((Directory.Exists(directory)) ? 1 : 0) * 1 + 368;
            nextState = next;
            return null;
        }
        /// <summary>
        /// Leaves with kind 1 toward target 725. The paths list stays as earlier steps left it.
        /// </summary>
        private static System.Collections.Generic.List<string> DaylightTimeStructCrossProcess(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref System.Collections.Generic.List<string> paths, ref bool isWindows, ref string text1, ref object value, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string text2, ref string path, ref string packagesText)
        {
            leaveKind = 1;
            leaveTarget = 725;
            return null;
        }
        /// <summary>
        /// Returns the shared paths list itself, so the caller gets the same instance the steps
        /// filled.
        /// </summary>
        private static System.Collections.Generic.List<string> setOpenIsNestedPublic(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref System.Collections.Generic.List<string> paths, ref bool isWindows, ref string text1, ref object value, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string text2, ref string path, ref string packagesText)
        {
            System.Collections.Generic.List<string> result = paths;
            leaveKind = 0;
            return result;
        }
        /// <summary>
        /// Starts a path search with a fresh list and the platform flag. It branches on whether
        /// packagesText contains any non-whitespace text.
        /// </summary>
        private static System.Collections.Generic.List<string> FoundEndOfHebrewNumberOnDeserialization(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref System.Collections.Generic.List<string> paths, ref bool isWindows, ref string text1, ref object value, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string text2, ref string path, ref string packagesText)
        {
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            paths = list;
            bool onWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            isWindows = onWindows;

            // Null, empty or whitespace-only text gives 689, and any real text gives 690.
            int next = ((!string.IsNullOrWhiteSpace(packagesText)) ? 1 : 0) * 1 + 689;
            nextState = next;
            return null;
        }
        /// <summary>
        /// Stores value under key in the variables dictionary.
        /// </summary>
        private static void AppDomainSortingSetupInfogetEnd(ref int nextState, ref int leaveKind, ref int leaveTarget, string value, System.Collections.Generic.Dictionary<string, object> variables, string key)
        {
            // The indexer adds the key or replaces an existing value, so a repeated key keeps only
            // the last value. A null key throws ArgumentNullException.
            variables[key] = value;
            leaveKind = 0;
        }
        /// <summary>
        /// Leaves with kind 5 toward 306 and does nothing with the process.
        /// </summary>
        private static void LeaseTimeCompilationRelaxations(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, System.Diagnostics.Process process)
        {
            leaveKind = 5;
            leaveTarget = 306;
        }
        /// <summary>
        /// Calls BrSIsDigit with id, keeps the returned handle in the shared slot, and branches on
        /// it.
        /// </summary>
        private static string IsCOMObjectConcurrentStackFastPopFailed(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref uint value1, ref uint id, ref nint handle, ref string text1, ref string text2, ref object value, ref string text3)
        {
            nint result = BrSIsDigit(id);
            handle = result;

            // A zero handle gives 1 * 8 + 589 = 597, and any other handle gives 589.
            int next = ((handle == System.IntPtr.Zero) ? 1 : 0) * 8 + 589;
            nextState = next;
            return null;
        }
        /// <summary>
        /// Leaves with kind 5 toward 620, the same exit as GetSddlFormResourceTypeIdInt.
        /// </summary>
        private static string IsLastFrameFromForeignExceptionStackTraceGetTypeFromProgID(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref System.Diagnostics.Process process, ref object value, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator, ref string path, ref string text1, ref string text2, ref System.IDisposable disposable)
        {
            leaveKind = 5;
            leaveTarget = 620;
            return null;
        }
        /// <summary>
        /// Stores path on the component, reads back a current value and compares it with a stored
        /// one to choose the next step.
        /// </summary>
        private static void AppDomainIDValidateSlot(ref int nextState, ref int leaveKind, ref int leaveTarget, ref string path, ref bool flag, ref string current, CodeIDEPythonComponent component)
        {
            component.BgtUnMaximumConcurrencyLevel = path;
            // The value is read after the assignment above, so anything that getter reads from the
            // component already reflects the new path.
            string value = component.getIsMetricOrdinalComparer();
            current = value;

            // The comparison is ordinal, so case or culture differences count as a change.
            // Differing strings give 400, and equal strings (including both null) give 399.
            int next = ((!string.Equals(current, component.GetMillisecondsIteratorToEnumeratorAdapter, StringComparison.Ordinal)) ? 1 : 0) * 1 + 399;
            nextState = next;
        }
        /// <summary>
        /// Branches on the static runtime's SysPath. A null or empty SysPath gives 553, and
        /// otherwise 552. It reads pyRuntimeInfo without a null check, so that field must already
        /// be set.
        /// </summary>
        private static void OnegetDigestValue(ref int nextState, ref int leaveKind, ref int leaveTarget, ref MoveDXDSN entry, ref object value, CodeIDEPythonComponent component)
        {
            int next = ((string.IsNullOrEmpty(pyRuntimeInfo.SysPath)) ? 1 : 0) * 1 + 552;
            nextState = next;
        }
        /// <summary>
        /// Creates the names list, then branches on whether the cached static field
        /// GetLineNumberGetTagForElement is set. A set field gives 109, and null gives 108.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> CountdownEventValueFixupEnum(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> definitions, ref string filePath, ref string[] lines, ref object separator, ref string sourceText, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref System.Collections.IEnumerator enumerator1, ref object value4, ref object value5, ref string text1, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> map1, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator2, ref string text2, ref string text3, ref string text4, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> map2, ref bool flag1, ref string[] parts, ref int count1, ref string text5, ref System.Text.RegularExpressions.Match match, ref int count, ref int count2, ref int count3, ref int index, ref object value6, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref System.Collections.Generic.List<string> names, ref object value7, ref object value8, ref object value9, ref object value10, ref System.Collections.Generic.List<string> names2, ref object value11, ref object dynamicValue, ref System.Collections.IEnumerator enumerator3, ref object value12, ref int count4, ref string text10, ref bool flag3, ref string text11, CodeIDEPythonComponent component)
        {
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            names = list;

            int next = ((CodeIDEPythonComponent.PrecannedResourceCMSFILEFLAG.GetLineNumberGetTagForElement != null) ? 1 : 0) * 1 + 108;
            nextState = next;
            return null;
        }
        /// <summary>
        /// Only reports leaveKind 2 and leaves the Python objects and the GIL as they are.
        /// </summary>
        private static void getCheckExecutionRightsConsoleCancelEventArgs(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref object target, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> list1, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> list2, ref object[] args, ref int index, ref int count, ref object value1, ref System.Type type1, ref object value2, ref System.Reflection.MethodInfo method1, ref object[] args2, ref System.Reflection.MethodInfo method2, ref object value3, ref System.Type type2, ref object value4, ref System.Reflection.MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref System.Collections.Generic.List<PyObject> pyItems, ref PyDict locals, ref int number, ref bool flag, ref PyTuple tuple1, ref PyObject pyResult, ref PyTuple tuple2, ref int column, ref int number2, ref PyObject pyError, ref PythonException pythonError, ref System.Exception caught, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            leaveKind = 2;
        }
        /// <summary>
        /// Same exit as IsLastFrameFromForeignExceptionStackTraceGetTypeFromProgID: kind 5 toward
        /// 620.
        /// </summary>
        private static string GetSddlFormResourceTypeIdInt(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref System.Diagnostics.Process process, ref object value, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator, ref string path, ref string text1, ref string text2, ref System.IDisposable disposable)
        {
            leaveKind = 5;
            leaveTarget = 620;
            return null;
        }
        /// <summary>
        /// Leaves with kind 5 toward 485 and does nothing with the task or GIL state.
        /// </summary>
        private static bool ParseFailureKindEventMetadata(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref object result, ref byte[] data, ref CodeIDEPythonComponent.MaxSizegetIsIn info, ref System.Version version, ref int number, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyResult, ref System.Exception caught, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            leaveKind = 5;
            leaveTarget = 485;
            return false;
        }
        /// <summary>
        /// Looks at the parameter at the shared index. index must be within
        /// SecurityPermissionFindName's range, or the indexer throws.
        /// </summary>
        private static void AddChannelDescriptionMetadataIconFile(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref object target, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> list1, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> list2, ref object[] args, ref int index, ref int count, ref object value1, ref System.Type type1, ref object value2, ref System.Reflection.MethodInfo method1, ref object[] args2, ref System.Reflection.MethodInfo method2, ref object value3, ref System.Type type2, ref object value4, ref System.Reflection.MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref System.Collections.Generic.List<PyObject> pyItems, ref PyDict locals, ref int number, ref bool flag, ref PyTuple tuple1, ref PyObject pyResult, ref PyTuple tuple2, ref int column, ref int number2, ref PyObject pyError, ref PythonException pythonError, ref System.Exception caught, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            // A parameter whose access is not item (list or tree) gives 234, and an item parameter
            // gives 231.
            int next = ((component.SecurityPermissionFindName[index].Access != GH_ParamAccess.item) ? 1 : 0) * 3 + 231;
            nextState = next;
        }
        /// <summary>
        /// Runs the base component's BeforeSolveInstance before checking whether a Python runtime
        /// has been chosen.
        /// </summary>
        private static void CodeGroupStackFrameWeakTrackResurrection(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref System.Threading.Tasks.Task task, ref object value, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref System.Exception error1, ref System.Exception error2, ref string message, CodeIDEPythonComponent component)
        {
            ((CodeIDEBaseComponent)component).BeforeSolveInstance();
            // Inverted test: a missing runtime (null) gives 225, and a runtime already set gives
            // 224.
            int next = ((CodeIDEPythonComponent.pyRuntimeInfo != null) ? 0 : 1) * 1 + 224;
            nextState = next;
        }
        /// <summary>
        /// Branches on whether a version string was found. null gives 757, and a found version
        /// gives 755.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo EvidenceTypeDescriptorDisallowApplicationBaseProbing(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref object value, ref System.Diagnostics.Process process, ref string text1, ref string text2, ref PyRuntimeInfo runtime1, ref string[] lines, ref PyRuntimeInfo runtime2, ref string text3, ref string version, ref System.Exception caught, ref string text4, string path, bool flag1, bool flag2)
        {
            int next = ((version != null) ? 0 : 1) * 2 + 755;
            nextState = next;
            return null;
        }
        /// <summary>
        /// Blocks until the shared task completes, rethrowing its failure, and then checks the
        /// static runtime.
        /// </summary>
        private static void AsBstrVARFLAGS(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref System.Threading.Tasks.Task task, ref object value, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref System.Exception error1, ref System.Exception error2, ref string message, CodeIDEPythonComponent component)
        {
            System.Runtime.CompilerServices.TaskAwaiter taskAwaiter = task.GetAwaiter();
            awaiter = taskAwaiter;
            awaiter.GetResult();
            // The test runs the other way from the one in
            // CodeGroupStackFrameWeakTrackResurrection. A null runtime gives 210, and a set one
            // gives 211.
            int next = ((pyRuntimeInfo == null) ? 0 : 1) * 1 + 210;
            nextState = next;
        }
        /// <summary>
        /// Appends path to the shared list and returns that same list with leaveKind 0. A null path
        /// is added as-is.
        /// </summary>
        private static System.Collections.Generic.List<string> RandomgetSalt(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref System.Collections.Generic.List<string> paths, ref bool isWindows, ref string text1, ref object value, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string text2, ref string path, ref string packagesText)
        {
            paths.Add(path);
            System.Collections.Generic.List<string> result = paths;

            leaveKind = 0;
            return result;
        }
        /// <summary>
        /// Reports leaveKind 3 without setting leaveTarget, so the target is whatever value the
        /// caller's variable already holds.
        /// </summary>
        private static string TailStreamwIDLFlags(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception error, ref System.Diagnostics.Process process, ref object value, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator, ref string path, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref System.IDisposable disposable)
        {
            leaveKind = 3;
            return null;
        }
    }
}
