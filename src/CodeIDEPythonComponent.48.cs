/*
 * Runs a Grasshopper component that executes a Python script through Python.NET, split into small
 * static step methods that each do one piece of work and choose the next step. The steps cover
 * several jobs: collecting candidate Python runtimes from a list of paths and directories,
 * reloading the script's parameter list, matching that list against the component's inputs and
 * outputs, reading input data, calling the Python callable, writing its result back, and reading
 * saved state. Every step takes the whole set of working variables by reference, so a value one
 * step assigns, such as an enumerator, an index or a list, is what the next step sees. Each step
 * reports back through `nextState` (which step runs next) and through `flowAction` and
 * `pendingState`, which it sets only in some cases. Enumerators opened in one step are released in
 * separate steps that call `Dispose` and then set `flowAction` to 4.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Python.Runtime;
using Rhino;
using Exception = System.Exception;
using Task = System.Threading.Tasks.Task;
using static GhostWriter.Properties.WindowApplicationgetProgID;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Picks the next step from whether `FUNCFLAGFREQUESTEDITsetFilter` equals a string built
        /// from a zero-length char array. The array is also handed back through `emptyChars`, so
        /// the caller keeps the same instance.
        /// </summary>
        private static void RemoveAuditRuleSpecificStrongNameGetBlob(ref int nextState, ref int flowAction, ref int pendingState, ref object emptyChars, CodeIDEPythonComponent component)
        {
            char[] chars = new char[0];
            emptyChars = chars;
            int num;
            // A match gives `num` = 1 and a mismatch gives 0. The state number is then computed
            // from `num` rather than chosen by branching.
            if (!(component.FUNCFLAGFREQUESTEDITsetFilter == new string(chars)))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // Worked trace: a match gives 1 * 1 + 33 = 34, and a mismatch gives 0 + 33 = 33.
            // `flowAction` and `pendingState` are left as they were.
            int lhs = num * 1;
            nextState = lhs + 33;
        }

        /// <summary>
        /// Releases the path enumerator opened by the runtime-search step further down. It must run
        /// once that loop is done, because `List&lt;string&gt;.Enumerator` is a struct held by
        /// reference here, and only this call ends it.
        /// </summary>
        private static string getFlowControlGacIdentityPermissionAttribute(ref int nextState, ref int flowAction, ref int pendingState, Exception argument8, ref List<string> argument9, ref string argument10, ref string argument11, ref object argument12, ref string argument13, ref List<string>.Enumerator pathEnumerator, ref string argument15, ref string[] argument16, ref int argument17, ref string argument18, ref IEnumerator<string> argument19, ref string argument20, ref IEnumerator<string> argument21, ref string argument22, ref string argument23)
        {
            pathEnumerator.Dispose();
            // After disposing, `flowAction` is set to 4 and nothing is returned. The string result
            // is only a placeholder default.
            flowAction = 4;
            return default;
        }

        /// <summary>
        /// Only redirects to state 339 and returns the default `false`. None of its reference
        /// arguments are read or changed.
        /// </summary>
        private static bool NumPadAbstract(ref int nextState, ref int flowAction, ref int pendingState, Exception argument25, ref string argument26, ref string argument27, ref HashSet<string> argument28, ref Py.GILState argument29, ref object argument30, ref object argument31, ref object argument32, ref object argument33, ref System.Collections.IEnumerator argument34, ref object argument35, ref System.Collections.IEnumerator argument36, ref object argument37, ref string argument38, ref IDisposable argument39, ref int argument40, ref string argument41, ref bool argument42, ref string argument43, CodeIDEPythonComponent component)
        {
            nextState = 339;
            return default;
        }

        /// <summary>
        /// Hands the Python call's `result` to `setXmlNamespaceStrongNameKeyPair` for output index
        /// 0, using the component's data access `p`. This fits the single-output branch chosen
        /// after the call.
        /// </summary>
        private static void getUseNewMaxArraySizeGCHandle(ref int nextState, ref int flowAction, ref int pendingState, Exception argument45, ref object argument46, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> argument47, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> argument48, ref object[] argument49, ref int argument50, ref int argument51, ref object argument52, ref Type argument53, ref object argument54, ref System.Reflection.MethodInfo argument55, ref object[] argument56, ref System.Reflection.MethodInfo argument57, ref object argument58, ref Type argument59, ref object argument60, ref System.Reflection.MethodInfo argument61, ref object[] argument62, ref Py.GILState argument63, ref List<PyObject> argument64, ref PyDict argument65, ref int argument66, ref bool argument67, ref PyTuple argument68, ref PyObject result, ref PyTuple argument70, ref int argument71, ref int argument72, ref PyObject argument73, ref PythonException argument74, ref Exception argument75, CodeIDEPythonComponent component, IGH_DataAccess p)
        {
            component.setXmlNamespaceStrongNameKeyPair(p, 0, result);
            // Rather than a next state, this step sets `flowAction` 4 and `pendingState` 292. The
            // continuation is carried in `pendingState`.
            flowAction = 4;
            pendingState = 292;
        }

        /// <summary>
        /// Sets the shared `flag` to true and moves to state 85. State 85 is also where the regex
        /// step goes when a line does not match, so both paths meet there.
        /// </summary>
        private static List<EnumInstallerDeploymentMetadatasetOutputEncoding> HSaddAssemblyLoad(ref int nextState, ref int flowAction, ref int pendingState, Exception argument77, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> argument78, ref string argument79, ref string[] argument80, ref object argument81, ref string argument82, ref Py.GILState argument83, ref object argument84, ref object argument85, ref object argument86, ref System.Collections.IEnumerator argument87, ref object argument88, ref object argument89, ref string argument90, ref Dictionary<string, ValueTuple<string, string>> argument91, ref Regex argument92, ref System.Collections.IEnumerator argument93, ref string argument94, ref string argument95, ref string argument96, ref IDisposable argument97, ref Dictionary<string, ValueTuple<string, string>> argument98, ref bool flag, ref string[] argument100, ref int argument101, ref string argument102, ref Match argument103, ref int argument104, ref int argument105, ref int argument106, ref int argument107, ref object argument108, ref string argument109, ref string argument110, ref bool argument111, ref string argument112, ref string argument113, ref List<string> argument114, ref object argument115, ref object argument116, ref object argument117, ref object argument118, ref List<string> argument119, ref object argument120, ref object argument121, ref System.Collections.IEnumerator argument122, ref object argument123, ref int argument124, ref string argument125, ref bool argument126, ref string argument127, CodeIDEPythonComponent component)
        {
            bool value = true;
            flag = value;
            nextState = 85;
            return default;
        }

        /// <summary>
        /// Resolves the .NET type for the script parameter at `paramIndex` and stores it in
        /// `paramType` for later steps. It then checks whether `inputIndex` still points at an
        /// existing input of the component.
        /// </summary>
        private static void StringToHStringgetRefusedSet(ref int nextState, ref int flowAction, ref int pendingState, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> argument129, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> argument130, ref int inputIndex, ref int paramIndex, ref Type paramType, ref IGH_Param argument134, ref IGH_Param argument135, ref int argument136, ref int argument137, ref Type argument138, ref IGH_Param argument139, ref IGH_Param argument140, ref object argument141, CodeIDEPythonComponent component)
        {
            Type type;
            // `paramIndex` must be a valid index into `NormalIMethodReturnMessage`. Otherwise the
            // list indexer throws before any state is chosen.
            type = paramType = GetStringFullControl.SoapTimeUnsafeDeserializeMethodResponse(component.NormalIMethodReturnMessage[paramIndex].Type);
            int lhs;
            // `lhs` is 1 while `inputIndex` is below `Params.Input.Count` and 0 once it reaches
            // the count. This also covers an empty input list, where it is 0 at once.
            if (inputIndex >= component.Params.Input.Count)
            {
                lhs = 0;
            }
            else
            {
                lhs = 1;
            }
            // Worked trace: an existing input gives (1 - 1) * -1 * 3 = 0, so state 207. An index
            // past the end gives (0 - 1) * -1 * 3 = 3, so state 210.
            int rhs = (lhs + -1) * -1 * 3;
            nextState = rhs + 207;
        }

        /// <summary>
        /// Begins the runtime search. It records whether the process runs on Windows, creates the
        /// list that found runtimes go into, and opens an enumerator over the paths returned by
        /// `AllowAssemblyKeyNameAttribute`.
        /// </summary>
        private static List<PyRuntimeInfo> CheckValueWritePermissionSandboxInterop(ref int nextState, ref int flowAction, ref int pendingState, Exception argument143, ref bool isWindows, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string argument147, ref string argument148, ref PyRuntimeInfo argument149, ref string argument150, CodeIDEPythonComponent component)
        {
            bool flag;
            // `isWindows` is set once here and passed on by reference, so later steps in the
            // search read the same value rather than asking the OS again.
            flag = (isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows));
            List<PyRuntimeInfo> list;
            list = (runtimes = new List<PyRuntimeInfo>());
            List<string>.Enumerator enumerator;
            // The enumerator is stored in `pathEnumerator` and must later be disposed by the step
            // that does so. State 525 continues with the first element.
            enumerator = (pathEnumerator = component.AllowAssemblyKeyNameAttribute().GetEnumerator());
            nextState = 525;
            return default;
        }

        /// <summary>
        /// Sets `flowAction` to 1 and changes nothing else. `nextState` keeps whatever value it
        /// already had.
        /// </summary>
        private static void optionsAssemblyIdentity(ref int nextState, ref int flowAction, ref int pendingState, Exception argument152, ref object argument153, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> argument154, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> argument155, ref object[] argument156, ref int argument157, ref int argument158, ref object argument159, ref Type argument160, ref object argument161, ref System.Reflection.MethodInfo argument162, ref object[] argument163, ref System.Reflection.MethodInfo argument164, ref object argument165, ref Type argument166, ref object argument167, ref System.Reflection.MethodInfo argument168, ref object[] argument169, ref Py.GILState argument170, ref List<PyObject> argument171, ref PyDict argument172, ref int argument173, ref bool argument174, ref PyTuple argument175, ref PyObject argument176, ref PyTuple argument177, ref int argument178, ref int argument179, ref PyObject argument180, ref PythonException argument181, ref Exception argument182, CodeIDEPythonComponent component, IGH_DataAccess p)
        {
            flowAction = 1;
        }

        /// <summary>
        /// Moves the output-writing sequence to state 317 without touching the lists, enumerator or
        /// `errorOutput` it receives.
        /// </summary>
        private static void ExpandStringResourceLocator(ref int nextState, ref int flowAction, ref int pendingState, Exception argument184, ref List<PyObject> argument185, ref List<object> argument186, ref Type argument187, ref List<object> argument188, ref List<PyObject>.Enumerator argument189, ref object argument190, ref object argument191, PyObject errorOutput, IGH_DataAccess p, int pythonIndex)
        {
            nextState = 317;
        }

        /// <summary>
        /// Disposes the string enumerator held in `entryEnumerator` and sets `flowAction` 4. It is
        /// the cleanup for a loop over `IEnumerator&lt;string&gt;` entries.
        /// </summary>
        private static string getExceptionObjectsetPermissionState(ref int nextState, ref int flowAction, ref int pendingState, Exception argument193, ref List<string> argument194, ref string argument195, ref string argument196, ref object argument197, ref string argument198, ref List<string>.Enumerator argument199, ref string argument200, ref string[] argument201, ref int argument202, ref string argument203, ref IEnumerator<string> entryEnumerator, ref string argument205, ref IEnumerator<string> argument206, ref string argument207, ref string argument208)
        {
            entryEnumerator.Dispose();
            flowAction = 4;
            return default;
        }

        /// <summary>
        /// Same effect as the other step that only sets `flowAction` to 1. It is reached from a
        /// different state in the call sequence.
        /// </summary>
        private static void ExecutionContextIMuiResourceMapEntry(ref int nextState, ref int flowAction, ref int pendingState, Exception argument210, ref object argument211, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> argument212, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> argument213, ref object[] argument214, ref int argument215, ref int argument216, ref object argument217, ref Type argument218, ref object argument219, ref System.Reflection.MethodInfo argument220, ref object[] argument221, ref System.Reflection.MethodInfo argument222, ref object argument223, ref Type argument224, ref object argument225, ref System.Reflection.MethodInfo argument226, ref object[] argument227, ref Py.GILState argument228, ref List<PyObject> argument229, ref PyDict argument230, ref int argument231, ref bool argument232, ref PyTuple argument233, ref PyObject argument234, ref PyTuple argument235, ref int argument236, ref int argument237, ref PyObject argument238, ref PythonException argument239, ref Exception argument240, CodeIDEPythonComponent component, IGH_DataAccess p)
        {
            flowAction = 1;
        }

        /// <summary>
        /// Advances the regex match enumerator and branches on whether another match exists. The
        /// `IDisposable` in the same argument set is released by the dispose step further down.
        /// </summary>
        private static string getExternalThreadingDateTimeParse(ref int nextState, ref int flowAction, ref int pendingState, Exception argument242, ref Process argument243, ref object argument244, ref Regex argument245, ref System.Collections.IEnumerator matchEnumerator, ref string argument247, ref string argument248, ref string argument249, ref IDisposable argument250)
        {
            int lhs;
            // `MoveNext` returning true gives `lhs` = 1 and false gives 0. An enumerator over zero
            // matches goes straight to the exit state.
            if (!matchEnumerator.MoveNext())
            {
                lhs = 0;
            }
            else
            {
                lhs = 1;
            }
            // Worked trace: another match gives 1 * -4 + 574 = 570, the loop body. No more matches
            // gives 574.
            int rhs = lhs * -4;
            nextState = rhs + 574;
            return default;
        }

        /// <summary>
        /// Appends `path` to `paths` and returns that same list with `flowAction` 0. Returning a
        /// value is paired with `flowAction` 0 here as in other steps.
        /// </summary>
        private static List<string> ObjectDisposedExceptionIntern(ref int nextState, ref int flowAction, ref int pendingState, Exception argument252, ref List<string> paths, ref bool argument254, ref string argument255, ref object argument256, ref IEnumerator<string> argument257, ref string argument258, ref string argument259, ref string path)
        {
            // No check for duplicates is made. The same path reaching this step twice appears
            // twice in the list.
            paths.Add(path);
            List<string> result;
            result = paths;
            flowAction = 0;
            return result;
        }

        /// <summary>
        /// Makes sure the script files exist, then reloads the parameter list into
        /// `NormalIMethodReturnMessage`, and finally checks whether the Python engine is already
        /// initialized.
        /// </summary>
        private static void CHARINFOSegment(ref int nextState, ref int flowAction, ref int pendingState, Exception argument262, ref string argument263, ref string argument264, ref Py.GILState argument265, ref object argument266, ref object argument267, ref RhinoDoc argument268, ref GH_Document argument269, ref PyObject argument270, ref Exception argument271, CodeIDEPythonComponent component)
        {
            component.EnsureScriptFiles();
            // Later steps index into `NormalIMethodReturnMessage` by `paramIndex` and filter it
            // into inputs and outputs. It therefore has to be refreshed here, before those steps
            // run.
            component.NormalIMethodReturnMessage = component.ParseScriptParams();
            int lhs;
            // Worked trace: an initialized engine gives 1 + 423 = 424, and one not yet initialized
            // gives 423.
            if (!PythonEngine.IsInitialized)
            {
                lhs = 0;
            }
            else
            {
                lhs = 1;
            }
            int rhs = lhs * 1;
            nextState = rhs + 423;
        }

        /// <summary>
        /// Disposes the `IDisposable` held by the regex-scan sequence and sets `flowAction` 4. It
        /// is the cleanup paired with the match loop above.
        /// </summary>
        private static string CancellationTokenRegistrationDup(ref int nextState, ref int flowAction, ref int pendingState, Exception argument273, ref Process argument274, ref object argument275, ref Regex argument276, ref System.Collections.IEnumerator argument277, ref string argument278, ref string argument279, ref string argument280, ref IDisposable disposable)
        {
            disposable.Dispose();
            flowAction = 4;
            return default;
        }

        /// <summary>
        /// Ends the runtime search by returning the `runtimes` list with `flowAction` 0. The result
        /// can be empty if no path produced a runtime.
        /// </summary>
        private static List<PyRuntimeInfo> TryParseExactsetServerIdentityObject(ref int nextState, ref int flowAction, ref int pendingState, Exception argument283, ref bool argument284, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator argument286, ref string argument287, ref string argument288, ref PyRuntimeInfo argument289, ref string argument290, CodeIDEPythonComponent component)
        {
            List<PyRuntimeInfo> result;
            result = runtimes;
            flowAction = 0;
            return result;
        }

        /// <summary>
        /// Tests whether `path` is an existing directory and picks the next step from that. The
        /// step at 137, which shares these arguments, is the one that appends a path.
        /// </summary>
        private static List<string> ObjectMapInfoGetOrCreateEventRegistrationTokenTable(ref int nextState, ref int flowAction, ref int pendingState, Exception argument292, ref List<string> argument293, ref bool argument294, ref string argument295, ref object argument296, ref IEnumerator<string> argument297, ref string argument298, ref string argument299, ref string path)
        {
            int lhs;
            // `Directory.Exists` returns false for missing paths, for files, and when the path
            // cannot be checked. All of those take state 665, while an existing directory takes
            // 666.
            if (!Directory.Exists(path))
            {
                lhs = 0;
            }
            else
            {
                lhs = 1;
            }
            int rhs = lhs * 1;
            nextState = rhs + 665;
            return default;
        }

        /// <summary>
        /// Appends the status message to `persistCompMsg`, then branches on the shared
        /// `pyRuntimeInfo`.
        /// </summary>
        private static void FileFlagsLIBFLAGS(ref int nextState, ref int flowAction, ref int pendingState, ref fVersionedIsBrowserDisplay status, ref object argument303, ref DefaultInterpolatedStringHandler argument304, CodeIDEPythonComponent component)
        {
            component.persistCompMsg.Add(status.Message);
            int lhs;
            // The branch is inverted: a non-null `pyRuntimeInfo` gives 0 + 504 = 504, and a null
            // one gives 1 + 504 = 505.
            if (pyRuntimeInfo != null)
            {
                lhs = 0;
            }
            else
            {
                lhs = 1;
            }
            int rhs = lhs * 1;
            nextState = rhs + 504;
        }

        /// <summary>
        /// Prepares the input pass of a solve. It splits the parameter list into inputs and outputs
        /// with two cached predicates, sizes `values` to the input count, and resets both indices
        /// before state 261.
        /// </summary>
        private static void MarshalAsAttributeAtNotation(ref int nextState, ref int flowAction, ref int pendingState, Exception argument306, ref object argument307, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> inputs, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> outputs, ref object[] values, ref int paramIndex, ref int valueIndex, ref object argument313, ref Type argument314, ref object argument315, ref System.Reflection.MethodInfo argument316, ref object[] argument317, ref System.Reflection.MethodInfo argument318, ref object argument319, ref Type argument320, ref object argument321, ref System.Reflection.MethodInfo argument322, ref object[] argument323, ref Py.GILState argument324, ref List<PyObject> argument325, ref PyDict argument326, ref int argument327, ref bool argument328, ref PyTuple argument329, ref PyObject argument330, ref PyTuple argument331, ref int argument332, ref int argument333, ref PyObject argument334, ref PythonException argument335, ref Exception argument336, CodeIDEPythonComponent component, IGH_DataAccess p)
        {
            // The `??` builds each predicate delegate on first use and stores it in a static
            // field. Every later solve reuses the stored delegate.
            inputs = component.NormalIMethodReturnMessage.Where(setPositiveInfinitySymbolBindingRedirects.GenerateAssemblyEvidenceCreateOriginSchemeAccess ?? (setPositiveInfinitySymbolBindingRedirects.GenerateAssemblyEvidenceCreateOriginSchemeAccess = setPositiveInfinitySymbolBindingRedirects.RandomAccessCultureListValid.StoreOperationUnpinDeploymentBinaryParser)).ToList();
            outputs = component.NormalIMethodReturnMessage.Where(setPositiveInfinitySymbolBindingRedirects.getIsValueTypeDefaultEncoder ?? (setPositiveInfinitySymbolBindingRedirects.getIsValueTypeDefaultEncoder = setPositiveInfinitySymbolBindingRedirects.RandomAccessCultureListValid.ForEachNonGenericToGenericIterator)).ToList();
            // `values` holds one slot per input. A script with no inputs gets an empty array, and
            // the later reads must not be reached for it.
            values = new object[inputs.Count];
            paramIndex = 0;
            valueIndex = 0;
            nextState = 261;
        }

        /// <summary>
        /// Tests one script `line` against `regex` and keeps the `Match` for later steps that read
        /// its groups.
        /// </summary>
        private static List<EnumInstallerDeploymentMetadatasetOutputEncoding> VectorViewToReadOnlyCollectionAdapterDebuggingFlags(ref int nextState, ref int flowAction, ref int pendingState, Exception argument338, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> argument339, ref string argument340, ref string[] argument341, ref object argument342, ref string argument343, ref Py.GILState argument344, ref object argument345, ref object argument346, ref object argument347, ref System.Collections.IEnumerator argument348, ref object argument349, ref object argument350, ref string argument351, ref Dictionary<string, ValueTuple<string, string>> argument352, ref Regex regex, ref System.Collections.IEnumerator argument354, ref string argument355, ref string argument356, ref string argument357, ref IDisposable argument358, ref Dictionary<string, ValueTuple<string, string>> argument359, ref bool argument360, ref string[] argument361, ref int argument362, ref string line, ref Match match, ref int argument365, ref int argument366, ref int argument367, ref int argument368, ref object argument369, ref string argument370, ref string argument371, ref bool argument372, ref string argument373, ref string argument374, ref List<string> argument375, ref object argument376, ref object argument377, ref object argument378, ref object argument379, ref List<string> argument380, ref object argument381, ref object argument382, ref System.Collections.IEnumerator argument383, ref object argument384, ref int argument385, ref string argument386, ref bool argument387, ref string argument388, CodeIDEPythonComponent component)
        {
            match = regex.Match(line);
            int lhs;
            // Worked trace: a successful match gives 0 + 84 = 84. A line that does not match gives
            // 85, the same state the `flag`-setting step leads to.
            if (match.Success)
            {
                lhs = 0;
            }
            else
            {
                lhs = 1;
            }
            int rhs = lhs * 1;
            nextState = rhs + 84;
            return default;
        }

        /// <summary>
        /// Marks the runtime `rt` as embedded and gives it `dllPath` as its Python library path,
        /// then sets `flowAction` 0. Both fields are set together so an embedded runtime always
        /// carries a path.
        /// </summary>
        private static void NoArgsPinnableBufferCache(ref int nextState, ref int flowAction, ref int pendingState, ref string dllPath, bool argument391, PyRuntimeInfo rt)
        {
            rt.PythonDllPath = dllPath;
            rt.IsEmbedded = true;
            flowAction = 0;
        }

        /// <summary>
        /// Reads one tree-access input through reflection. It builds a `GH_Structure&lt;T&gt;` for
        /// the parameter's element type, picks a generic `IGH_DataAccess` method with a cached
        /// predicate, and closes that method over the same type.
        /// </summary>
        private static void getTotalSizeIIDIEnumSTOREDEPLOYMENTMETADATA(ref int nextState, ref int flowAction, ref int pendingState, Exception argument393, ref object argument394, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> argument395, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> argument396, ref object[] values, ref int paramIndex, ref int valueIndex, ref object argument400, ref Type argument401, ref object argument402, ref System.Reflection.MethodInfo argument403, ref object[] argument404, ref System.Reflection.MethodInfo argument405, ref object argument406, ref Type structureType, ref object structure, ref System.Reflection.MethodInfo getMethod, ref object[] callArgs, ref Py.GILState argument411, ref List<PyObject> argument412, ref PyDict argument413, ref int argument414, ref bool argument415, ref PyTuple argument416, ref PyObject argument417, ref PyTuple argument418, ref int argument419, ref int argument420, ref PyObject argument421, ref PythonException argument422, ref Exception argument423, CodeIDEPythonComponent component, IGH_DataAccess p)
        {
            structureType = GetStringFullControl.TimeZoneInfoComparerIBindableIterator(component.NormalIMethodReturnMessage[paramIndex].Type);
            structure = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(structureType));
            // `FirstOrDefault` yields null when no method matches. In that case
            // `MakeGenericMethod` throws before any data is read.
            getMethod = typeof(IGH_DataAccess).GetMethods().FirstOrDefault(setPositiveInfinitySymbolBindingRedirects.charBufferDXNDS ?? (setPositiveInfinitySymbolBindingRedirects.charBufferDXNDS = setPositiveInfinitySymbolBindingRedirects.RandomAccessCultureListValid.MergeIntPtrArrayTypeInfo)).MakeGenericMethod(structureType);
            callArgs = new object[2]
            {
                valueIndex,
                structure
            };
            // The bool result is discarded. If the method assigns its second argument through
            // `ref` or `out`, `Invoke` copies it back into `callArgs`, so reading `callArgs[1]`
            // picks it up. Otherwise the slot still holds the empty structure created above.
            _ = (bool)getMethod.Invoke(p, callArgs);
            values[valueIndex] = callArgs[1];
            // `valueIndex` and `paramIndex` advance together. As a result the next parameter is
            // read from the next input slot.
            valueIndex = valueIndex + 1;
            paramIndex = paramIndex + 1;
            // Worked trace with 3 parameters and `paramIndex` now 2: 2 < 3 gives 1 * -12 + 262 =
            // 250, which loops back. At 3 it gives 262, which leaves the loop.
            int lhs;
            if (paramIndex < component.NormalIMethodReturnMessage.Count)
            {
                lhs = 1;
            }
            else
            {
                lhs = 0;
            }
            int rhs = lhs * -12;
            nextState = rhs + 262;
        }

        /// <summary>
        /// Sets `flowAction` 0 and ignores its string and dictionary arguments.
        /// </summary>
        private static void EventDataLPStruct(ref int nextState, ref int flowAction, ref int pendingState, string argument425, Dictionary<string, object> argument426, string argument427)
        {
            flowAction = 0;
        }

        /// <summary>
        /// Writes the collected `values` list to output `pythonIndex` as list data, then sets
        /// `flowAction` 0.
        /// </summary>
        private static void setPercentGroupSizesgetDayOfWeek(ref int nextState, ref int flowAction, ref int pendingState, Exception argument429, ref List<PyObject> argument430, ref List<object> argument431, ref Type argument432, ref List<object> values, ref List<PyObject>.Enumerator argument434, ref object argument435, ref object argument436, PyObject errorOutput, IGH_DataAccess p, int pythonIndex)
        {
            p.SetDataList(pythonIndex, values);
            flowAction = 0;
        }

        /// <summary>
        /// Steps through the runtime list while the menu entries are built. `runtimeEnumerator` is
        /// a struct enumerator held by reference, so `MoveNext` advances the copy shared with the
        /// other steps.
        /// </summary>
        private static void SetSymCustomAttributegetOSX(ref int nextState, ref int flowAction, ref int pendingState, Exception argument438, ref object argument439, ref ToolStripMenuItem argument440, ref List<PyRuntimeInfo> argument441, ref ToolStripMenuItem argument442, ref ToolStripMenuItem argument443, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo argument445, ref setPublicKeyElementDecl argument446, CodeIDEPythonComponent component, ToolStripDropDown menu)
        {
            int lhs;
            if (!runtimeEnumerator.MoveNext())
            {
                lhs = 0;
            }
            else
            {
                lhs = 1;
            }
            // Worked trace: another runtime gives 1 * -2 + 47 = 45, and the end of the list gives
            // 47.
            int rhs = lhs * -2;
            nextState = rhs + 47;
        }

        /// <summary>
        /// Only sets `flowAction` 0.
        /// </summary>
        private static void SpngetHashSize(ref int nextState, ref int flowAction, ref int pendingState, Exception argument448, ref string argument449, ref string argument450, ref Py.GILState argument451, ref object argument452, ref object argument453, ref RhinoDoc argument454, ref GH_Document argument455, ref PyObject argument456, ref Exception argument457, CodeIDEPythonComponent component)
        {
            flowAction = 0;
        }

        /// <summary>
        /// Branches on the shared `pyRuntimeInfo` without adding a message. A null value gives 501
        /// and a set value gives 1 * 10 + 501 = 511.
        /// </summary>
        private static void DefaultContextSystemLazyDebugView(ref int nextState, ref int flowAction, ref int pendingState, ref fVersionedIsBrowserDisplay argument459, ref object argument460, ref DefaultInterpolatedStringHandler argument461, CodeIDEPythonComponent component)
        {
            int lhs;
            if (pyRuntimeInfo == null)
            {
                lhs = 0;
            }
            else
            {
                lhs = 1;
            }
            int rhs = lhs * 10;
            nextState = rhs + 501;
        }

        /// <summary>
        /// Sets `flowAction` 0 and returns the default string. None of its numeric or string
        /// arguments are used.
        /// </summary>
        private static string WindowsCodePagegetLongTimePattern(ref int nextState, ref int flowAction, ref int pendingState, Exception argument463, ref uint argument464, ref uint argument465, ref nint argument466, ref string argument467, ref string argument468, ref object argument469, ref string argument470)
        {
            flowAction = 0;
            return default;
        }

        /// <summary>
        /// Calls the Python callable stored on the component, passing the prepared positional
        /// `args` and keyword `kwargs`. The call's value goes into `result` for the output step.
        /// </summary>
        private static void TokenizerShortBlockopGreaterThanOrEqual(ref int nextState, ref int flowAction, ref int pendingState, Exception argument472, ref object argument473, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> argument474, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> outputs, ref object[] argument476, ref int argument477, ref int argument478, ref object argument479, ref Type argument480, ref object argument481, ref System.Reflection.MethodInfo argument482, ref object[] argument483, ref System.Reflection.MethodInfo argument484, ref object argument485, ref Type argument486, ref object argument487, ref System.Reflection.MethodInfo argument488, ref object[] argument489, ref Py.GILState argument490, ref List<PyObject> argument491, ref PyDict kwargs, ref int argument493, ref bool argument494, ref PyTuple args, ref PyObject result, ref PyTuple argument497, ref int argument498, ref int argument499, ref PyObject argument500, ref PythonException argument501, ref Exception argument502, CodeIDEPythonComponent component, IGH_DataAccess p)
        {
            PyObject pyObject;
            // The cast to `PyObject` throws if the stored member is another type. Any error raised
            // by the call surfaces here, before outputs are counted.
            pyObject = (result = ((PyObject)component.RequiredContractgetMDStreamVersion).Invoke(args, kwargs));
            int lhs;
            // Worked trace: one output or none gives (0 - 1) * -1 * 10 = 10, so state 286. Two or
            // more outputs give 0, so state 276, which handles several values.
            if (outputs.Count <= 1)
            {
                lhs = 0;
            }
            else
            {
                lhs = 1;
            }
            int rhs = (lhs + -1) * -1 * 10;
            nextState = rhs + 276;
        }

        /// <summary>
        /// Checks the version number read from saved data. Version 1 gives 1 + 447 = 448, and any
        /// other value gives 447, so each other version shares one branch.
        /// </summary>
        private static bool FlowControlBlt(ref int nextState, ref int flowAction, ref int pendingState, Exception argument504, ref object argument505, ref byte[] argument506, ref IsSubclassOfIgnoreReturn argument507, ref Version argument508, ref int versionNumber, ref Task argument510, ref TaskAwaiter argument511, ref Py.GILState argument512, ref RhinoDoc argument513, ref GH_Document argument514, ref PyObject argument515, ref Exception argument516, CodeIDEPythonComponent component, GH_IReader reader)
        {
            int lhs;
            if (versionNumber != 1)
            {
                lhs = 0;
            }
            else
            {
                lhs = 1;
            }
            int rhs = lhs * 1;
            nextState = rhs + 447;
            return default;
        }

        /// <summary>
        /// Chooses how to read the parameter at `paramIndex` from its access mode. Item access
        /// gives 252, while list or tree access gives 1 * 3 + 252 = 255.
        /// </summary>
        private static void getPublicKeysetEnabled(ref int nextState, ref int flowAction, ref int pendingState, Exception argument518, ref object argument519, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> argument520, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> argument521, ref object[] argument522, ref int paramIndex, ref int argument524, ref object argument525, ref Type argument526, ref object argument527, ref System.Reflection.MethodInfo argument528, ref object[] argument529, ref System.Reflection.MethodInfo argument530, ref object argument531, ref Type argument532, ref object argument533, ref System.Reflection.MethodInfo argument534, ref object[] argument535, ref Py.GILState argument536, ref List<PyObject> argument537, ref PyDict argument538, ref int argument539, ref bool argument540, ref PyTuple argument541, ref PyObject argument542, ref PyTuple argument543, ref int argument544, ref int argument545, ref PyObject argument546, ref PythonException argument547, ref Exception argument548, CodeIDEPythonComponent component, IGH_DataAccess p)
        {
            int lhs;
            if (component.NormalIMethodReturnMessage[paramIndex].Access == GH_ParamAccess.item)
            {
                lhs = 0;
            }
            else
            {
                lhs = 1;
            }
            int rhs = lhs * 3;
            nextState = rhs + 252;
        }

        /// <summary>
        /// Checks whether the existing output at `outputIndex` already has the runtime type that
        /// the script expects. The comparison uses the exact type, so a subclass counts as
        /// different.
        /// </summary>
        private static void SizeConstPermissionRequest(ref int nextState, ref int flowAction, ref int pendingState, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> argument550, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> argument551, ref int argument552, ref int argument553, ref Type argument554, ref IGH_Param argument555, ref IGH_Param argument556, ref int outputIndex, ref int argument558, ref Type outputType, ref IGH_Param argument560, ref IGH_Param argument561, ref object argument562, CodeIDEPythonComponent component)
        {
            int lhs;
            // Worked trace: a matching type gives 1 + 218 = 219, which leaves the output as it is.
            // A differing type gives 218.
            if (!(component.Params.Output[outputIndex]).GetType().Equals(outputType))
            {
                lhs = 0;
            }
            else
            {
                lhs = 1;
            }
            int rhs = lhs * 1;
            nextState = rhs + 218;
        }

        /// <summary>
        /// Ends this sequence with `flowAction` 4 and `pendingState` 300, the same pattern the
        /// output-writing step uses with 292.
        /// </summary>
        private static void UserKeySetPARAMFLAGFHASCUSTDATA(ref int nextState, ref int flowAction, ref int pendingState, Exception argument564, ref object argument565, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> argument566, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> argument567, ref object[] argument568, ref int argument569, ref int argument570, ref object argument571, ref Type argument572, ref object argument573, ref System.Reflection.MethodInfo argument574, ref object[] argument575, ref System.Reflection.MethodInfo argument576, ref object argument577, ref Type argument578, ref object argument579, ref System.Reflection.MethodInfo argument580, ref object[] argument581, ref Py.GILState argument582, ref List<PyObject> argument583, ref PyDict argument584, ref int argument585, ref bool argument586, ref PyTuple argument587, ref PyObject argument588, ref PyTuple argument589, ref int argument590, ref int argument591, ref PyObject argument592, ref PythonException argument593, ref Exception argument594, CodeIDEPythonComponent component, IGH_DataAccess p)
        {
            flowAction = 4;
            pendingState = 300;
        }
    }
}
