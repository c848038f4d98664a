/*
 * Runs the component's solve, initialization and file logic as static steps sharing ref state,
 * action and target, each returning with action 0, handing off with action and target, or writing
 * a branch number into state. Solve steps split FieldTokenSetCallContext into inputs and outputs,
 * read each input by item, list or tree access, key values by name and write results back.
 * Initialization awaits the init task from
 * getRuleSetHasInfo.PolicyStatementAttributeGetCertHashString, loads PyRuntimeInfo from its
 * InfoJson into static fields and bumps SecureStringgetAsDate so only the newest refresh acts.
 * Other steps run a script process, scan the script folder, sync script text and read a JSON
 * PythonSelection.
 */
#region Used Namespaces

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using GhostWriter.Properties;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;

#endregion

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Runs ISTOREBINDREFERENCETOASSEMBLYFLAGFORCELIBRARYSEMANTICSGetZoneAndOrigin once, before
        /// the first use of the component type.
        /// </summary>
        static CodeIDEPythonComponent() => ISTOREBINDREFERENCETOASSEMBLYFLAGFORCELIBRARYSEMANTICSGetZoneAndOrigin();

        /// <summary>
        /// Writes one output as a single item, then advances to the next output.
        /// </summary>
        private static void SetOutputItemAndAdvance(ref int state, ref int action, ref int target,
            Exception error, ref object locker, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex,
            ref int inputIndex, ref object value, ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem,
            ref MethodInfo listMethod, ref object listValue, ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs,
            ref Dictionary<string, object> globals, ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results,
            ref int outputIndex, ref IEnumerable enumerable, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Index i of results goes to output slot i; the two lists are matched purely by
            // position.
            access.SetData(outputIndex, results[outputIndex]);

            var advanced = outputIndex + 1;

            outputIndex = advanced;

            // The loop runs to the smaller of the two counts: with 3 outputs and 2 results it
            // stops after index 1, so the third output receives nothing. More to do gives 1*-11+98
            // = 87, done gives 98.
            var next = (outputIndex < Math.Min(outputs.Count, results.Count) ? 1 : 0) * -11 + 98;

            state = next;
        }

        /// <summary>
        /// Returns the globals dictionary as held in the shared ref.
        /// </summary>
        private static Dictionary<string, object> ReturnGlobals(ref int state, ref int action, ref int target,
            ref Dictionary<string, object> globals, ref object locker)
        {
            var result = globals;

            action = 0;

            return result;
        }

        /// <summary>
        /// Plain exit from the solve block with action 0.
        /// </summary>
        private static void ExitSolve(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            action = 0;
        }

        /// <summary>
        /// Leaves the file search with action 3 and target 235; the bool return is a placeholder.
        /// </summary>
        private static bool LeaveFileSearch(ref int state, ref int action, ref int target, Exception error, ref string folder,
            ref object locker, ref HashSet<string> extensions, ref AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback filter,
            ref IEnumerator<string> files, ref string file, ref string extension, ref bool found, CodeIDEPythonComponent component)
        {
            action = 3;

            target = 235;

            return default(bool);
        }

        /// <summary>
        /// Tests the current parameter for tree access.
        /// </summary>
        private static void CheckTreeAccess(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Tree access gives (1 + -1) * -1 * 1 + 73 = 73; item or list access gives 74.
            var next = ((component.FieldTokenSetCallContext[paramIndex].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 73;

            state = next;
        }

        /// <summary>
        /// Adds the name at index to UmAlQuraCalendarNotSupportedInComparableType, the collection
        /// that ContainsKnownName later queries, then advances.
        /// </summary>
        private static void AddKnownNameAndAdvance(ref int state, ref int action, ref int target, Exception error, ref string fileCode,
            ref object locker, ref Dictionary<string, object> values, ref string[] names, ref int index, ref string name, ref Exception caught,
            CodeIDEPythonComponent component)
        {
            var current = names[index];

            name = current;

            component.UmAlQuraCalendarNotSupportedInComparableType.Add(name);

            var advanced = index + 1;

            index = advanced;

            // More names give 1*-2+205 = 203; the end of the array gives 205.
            var next = (index < names.Length ? 1 : 0) * -2 + 205;

            state = next;
        }

        /// <summary>
        /// Moves to the next key without touching the dictionary.
        /// </summary>
        private static void AdvanceKey(ref int state, ref int action, ref int target, ref object locker, ref string[] keys,
            ref int index, ref string key, ref object value, Dictionary<string, object> values, CodeIDEPythonComponent component)
        {
            var advanced = index + 1;

            index = advanced;

            // More keys give 166, the end gives 171.
            var next = (index < keys.Length ? 1 : 0) * -5 + 171;

            state = next;
        }

        /// <summary>
        /// Returns false, leaving the name unhandled.
        /// </summary>
        private static bool ReturnNotHandled(ref int state, ref int action, ref int target, CodeIDEPythonComponent component, string name)
        {
            var result = false;

            action = 0;

            return result;
        }

        /// <summary>
        /// Both this step and CheckRuntimeInfo end up at 125 when there is nothing to run: a null
        /// pyRuntimeInfo there, a blank PythonExe here. A non-blank path gives 126. pyRuntimeInfo
        /// must be non-null when this runs, or the property read throws.
        /// </summary>
        private static string CheckPythonExe(ref int state, ref int action, ref int target, ref object locker, ref string folder,
            ref Process process, ref Process scriptProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string resultPath,
            CodeIDEPythonComponent component)
        {
            var hasExe = string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe) ? 0 : 1;

            var next = hasExe * 1 + 125;

            state = next;

            string result = default;

            return result;
        }

        /// <summary>
        /// A missing AsyncStatemdata gives 1*3+179 = 182, otherwise 179. CheckRuntimeForKey and
        /// CheckRuntimeExecuting can also land on 182.
        /// </summary>
        private static bool CheckStateForKey(ref int state, ref int action, ref int target, CodeIDEPythonComponent component, string name)
        {
            var missing = component.AsyncStatemdata != null ? 0 : 1;

            var next = missing * 3 + 179;

            state = next;

            bool result = default;

            return result;
        }

        /// <summary>
        /// Leaves the initialize block with action 7 and target 59, the same pair
        /// StartScheduledRefresh ends with.
        /// </summary>
        private static void LeaveInitialize(ref int state, ref int action, ref int target, Exception error, ref Task initTask,
            ref object locker, ref int version, ref TaskAwaiter awaiter, ref Exception caught, CodeIDEPythonComponent component)
        {
            action = 7;

            target = 59;
        }

        /// <summary>
        /// Cancels any pending refresh by making its captured version stale and dropping the stored
        /// init task.
        /// </summary>
        private static void CancelPendingRefresh(ref int state, ref int action, ref int target,
            CodeIDEPythonComponent component)
        {
            var owner = component;

            // Any RefreshClosure that captured the old value now fails CheckVersionCurrent and
            // CheckVersionForSchedule: counter 4 becomes 5, so a closure holding 4 no longer
            // schedules or expires. In the default unchecked context the increment wraps at
            // int.MaxValue, and the equality test still works.
            owner.SecureStringgetAsDate = owner.SecureStringgetAsDate + 1;

            // Cleared so ResetMessageAndCheckTask no longer matches the old task.
            component.setIVsetMonthDayPattern = null;

            component.CerHashtableActivatorLevel(false);

            action = 0;
        }

        private static void ExitUpdate(ref int state, ref int action, ref int target,
            Exception error, ref string fileCode, ref object locker, ref Dictionary<string, object> values, ref string[] names, ref int index,
            ref string name, ref Exception caught, CodeIDEPythonComponent component)
        {
            action = 0;
        }

        /// <summary>
        /// The indexer adds a missing key or overwrites an existing one, so a duplicate key never
        /// throws here.
        /// </summary>
        private static void SetValue(ref int state, ref int action, ref int target, string value,
            Dictionary<string, object> values, string key)
        {
            values[key] = value;

            action = 0;
        }

        /// <summary>
        /// Starts replaying the stored persistent messages.
        /// </summary>
        private static void BeginPersistentMessages(ref int state, ref int action, ref int target, Exception error,
            ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> message,
            CodeIDEPythonComponent component)
        {
            // List<T>.Enumerator is a struct; keeping it in a ref lets later MoveNext calls
            // advance this same copy rather than a fresh one that starts over.
            var messages = component.persistCompMsg.GetEnumerator();

            enumerator = messages;

            // Moves to state 102.
            state = 102;
        }

        /// <summary>
        /// Re-adds one stored (level, text) pair as a runtime message, then moves the enumerator
        /// on.
        /// </summary>
        private static void AddPersistentMessage(ref int state, ref int action, ref int target, Exception error,
            ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> message,
            CodeIDEPythonComponent component)
        {
            var current = enumerator.Current;

            message = current;

            component.AddRuntimeMessage(message.Item1, message.Item2);

            // Another element gives 1*-2+105 = 103; the end of the list gives 105.
            var next = (enumerator.MoveNext() ? 1 : 0) * -2 + 105;

            state = next;
        }

        /// <summary>
        /// Disposes the file enumerator and hands back action 4; files must be non-null.
        /// </summary>
        private static bool DisposeFileEnumerator(ref int state, ref int action, ref int target, Exception error, ref string folder,
            ref object locker, ref HashSet<string> extensions, ref AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback filter,
            ref IEnumerator<string> files, ref string file, ref string extension, ref bool found, CodeIDEPythonComponent component)
        {
            files.Dispose();

            action = 4;

            return default(bool);
        }

        /// <summary>
        /// Package-listing twin of CheckPythonExe: a non-blank PythonExe gives 146, a blank one
        /// 145, the same value CheckRuntimeForPackages gives for a null runtime info.
        /// </summary>
        private static bool CheckPythonExeForPackages(ref int state, ref int action, ref int target, Exception error,
            ref List<string> packages, ref object locker, ref string line, ref bool result, ref Exception caught, string path,
            CodeIDEPythonComponent component)
        {
            var hasExe = string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe) ? 0 : 1;

            var next = hasExe * 1 + 145;

            state = next;

            bool value = default;

            return value;
        }

        /// <summary>
        /// Moves to state 78.
        /// </summary>
        private static void GoToReadInputs(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            state = 78;
        }

        /// <summary>
        /// value as string yields null for any non-string, so a non-string value counts as blank as
        /// well; blank gives 169, the same branch a missing key takes in LookupKey, otherwise 168.
        /// </summary>
        private static void CheckValueBlank(ref int state, ref int action, ref int target, ref object locker, ref string[] keys, ref int index,
            ref string key, ref object value, Dictionary<string, object> values, CodeIDEPythonComponent component)
        {
            var next = (string.IsNullOrWhiteSpace(value as string) ? 1 : 0) * 1 + 168;

            state = next;
        }

        /// <summary>
        /// A missing AsyncStatemdata gives 201, the same value ReadScriptFile gives when the file
        /// changed; otherwise 200.
        /// </summary>
        private static void CheckStateForNames(ref int state, ref int action, ref int target, Exception error, ref string fileCode,
            ref object locker, ref Dictionary<string, object> values, ref string[] names, ref int index, ref string name, ref Exception caught,
            CodeIDEPythonComponent component)
        {
            var missing = component.AsyncStatemdata != null ? 0 : 1;

            var next = missing * 1 + 200;

            state = next;
        }

        /// <summary>
        /// List access gives 71, anything else 72.
        /// </summary>
        private static void CheckListAccess(ref int state, ref int action, ref int target, Exception error,
            ref object locker, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            var next = ((component.FieldTokenSetCallContext[paramIndex].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 71;

            state = next;
        }

        /// <summary>
        /// Plain exit with action 0.
        /// </summary>
        private static void ReturnFromFiles(ref int state, ref int action, ref int target, ref object locker, CodeIDEPythonComponent component)
        {
            action = 0;
        }

        /// <summary>
        /// A runtime that is not ready gives 1*2+180 = 182, ready gives 180.
        /// </summary>
        private static bool CheckRuntimeForKey(ref int state, ref int action, ref int target, CodeIDEPythonComponent component,
            string name)
        {
            var notReady = getRuleSetHasInfo.PolicyStatementAttributeGetCertHashString.IsReady ? 0 : 1;

            var next = notReady * 2 + 180;

            state = next;

            bool result = default;

            return result;
        }

        /// <summary>
        /// WaitAllRemoveAtEnd set gives 1*3+61 = 64; clear gives 61.
        /// </summary>
        private static void CheckRunFlag(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            var next = (component.WaitAllRemoveAtEnd ? 1 : 0) * 3 + 61;

            state = next;
        }

        /// <summary>
        /// Moves to state 120; the bool return is a placeholder.
        /// </summary>
        private static bool GoToFileCheck(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref Dictionary<string, object> values, ref bool result, ref Exception caught, ref string text, CodeIDEPythonComponent component)
        {
            state = 120;

            return default(bool);
        }

        /// <summary>
        /// Takes the text read from disk as the component's script and refreshes AsyncStatemdata
        /// from StateManagerRunningStateReadBytes, then leaves with action 6 and target 207.
        /// </summary>
        private static void ApplyFileCode(ref int state, ref int action, ref int target, Exception error,
            ref string fileCode, ref object locker, ref Dictionary<string, object> values, ref string[] names, ref int index, ref string name, ref Exception caught,
            CodeIDEPythonComponent component)
        {
            component.ScriptCode = fileCode;

            component.AsyncStatemdata = component.StateManagerRunningStateReadBytes;

            action = 6;

            target = 207;
        }

        /// <summary>
        /// Null, empty or whitespace values give 12, anything else 11.
        /// </summary>
        private static void CheckValueBlankString(ref int state, ref int action, ref int target, string value,
            Dictionary<string, object> values, string key)
        {
            var next = (string.IsNullOrWhiteSpace(value) ? 1 : 0) * 1 + 11;

            state = next;
        }

        /// <summary>
        /// An executing runtime gives 182, otherwise 181.
        /// </summary>
        private static bool CheckRuntimeExecuting(ref int state, ref int action, ref int target,
            CodeIDEPythonComponent component, string name)
        {
            var next = (getRuleSetHasInfo.PolicyStatementAttributeGetCertHashString.IsExecuting ? 1 : 0) * 1 + 181;

            state = next;

            bool result = default;

            return result;
        }

        /// <summary>
        /// Failure exit returning false.
        /// </summary>
        private static bool ReturnPackagesFailed(ref int state, ref int action, ref int target, Exception error,
            ref List<string> packages, ref object locker, ref string line, ref bool result, ref Exception caught, string path,
            CodeIDEPythonComponent component)
        {
            bool value = false;

            action = 0;

            return value;
        }

        /// <summary>
        /// Calls ArgRegKeyStrLenBugEnumConnections, then moves to state 202.
        /// </summary>
        private static void RefreshDependencies(ref int state, ref int action, ref int target,
            Exception error, ref string fileCode, ref object locker, ref Dictionary<string, object> values, ref string[] names, ref int index, ref string name, ref Exception caught,
            CodeIDEPythonComponent component)
        {
            component.ArgRegKeyStrLenBugEnumConnections();

            state = 202;
        }

        /// <summary>
        /// Path.GetExtension keeps the leading dot, so "main.py" yields ".py" and a name without a
        /// dot yields an empty string; membership is decided by the set's own comparer.
        /// </summary>
        private static bool CheckFileExtension(ref int state, ref int action, ref int target, Exception error, ref string folder,
            ref object locker, ref HashSet<string> extensions, ref AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback filter,
            ref IEnumerator<string> files, ref string file, ref string extension, ref bool found, CodeIDEPythonComponent component)
        {
            var current = Path.GetExtension(file);

            extension = current;

            // A listed extension gives 230, the same state CheckCurrentFile gives when the filter
            // accepts the file; otherwise 229.
            var next = ( extensions.Contains(extension) ? 1 : 0 ) * 1 + 229;

            state = next;

            bool result = default;

            return result;
        }

        /// <summary>
        /// Records that a file was found, then leaves with action 3 and target 236.
        /// </summary>
        private static bool MarkFileFound(ref int state, ref int action, ref int target, Exception error, ref string folder, ref object locker,
            ref HashSet<string> extensions, ref AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback filter,
            ref IEnumerator<string> files, ref string file, ref string extension, ref bool found, CodeIDEPythonComponent component)
        {
            var value = true;

            found = value;

            action = 3;

            target = 236;

            return default(bool);
        }

        /// <summary>
        /// Plain exit with action 0.
        /// </summary>
        private static void ReturnFromSetFlag(ref int state, ref int action, ref int target, CodeIDEPythonComponent component, bool flag)
        {
            action = 0;
        }

        /// <summary>
        /// Ends the finally part of the file search with action 4.
        /// </summary>
        private static bool EndFileSearchFinally(ref int state, ref int action, ref int target, Exception error, ref string folder,
            ref object locker, ref HashSet<string> extensions, ref AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback filter,
            ref IEnumerator<string> files, ref string file, ref string extension, ref bool found, CodeIDEPythonComponent component)
        {
            action = 4;

            return default(bool);
        }

        /// <summary>
        /// Syncs script text from disk: EnsureScriptFiles runs before ReadAllText, which would
        /// otherwise throw FileNotFoundException when the file is absent.
        /// </summary>
        private static void ReadScriptFile(ref int state, ref int action, ref int target, Exception error, ref string fileCode,
            ref object locker, ref Dictionary<string, object> values, ref string[] names, ref int index, ref string name, ref Exception caught,
            CodeIDEPythonComponent component)
        {
            component.EnsureScriptFiles();

            var text = File.ReadAllText(component.GetScriptFilePath());

            fileCode = text;

            // Ordinal string equality: any difference, whitespace included, counts as changed.
            var changed = component.ScriptCode == fileCode ? 0 : 1;

            // Changed text gives 1*2+199 = 201; identical text gives 199.
            var next = changed * 2 + 199;

            state = next;
        }

        /// <summary>
        /// A non-null result for this output gives 91; null gives 90.
        /// </summary>
        private static void CheckResultNull(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            var hasValue = results[outputIndex] == null ? 0 : 1;

            var next = hasValue * 1 + 90;

            state = next;
        }

        /// <summary>
        /// Item access gives 67; list or tree access gives 1*3+67 = 70.
        /// </summary>
        private static void CheckItemAccess(ref int state, ref int action, ref int target, Exception error,
            ref object locker, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            var notItem = component.FieldTokenSetCallContext[paramIndex].Access == GH_ParamAccess.item ? 0 : 1;

            var next = notItem * 3 + 67;

            state = next;
        }

        /// <summary>
        /// Lets wVarFlagsDarkYellow write its out value straight into
        /// SponsorshipTimeoutgetIsBrowserDisplay, discarding the bool that PickFolder uses as
        /// picked, then sets TaskStartedgetIsFamilyOrAssembly and ends with action 0.
        /// </summary>
        private static void PickFolderAndMarkReady(ref int state, ref int action, ref int target, ref object locker, ref string path0,
            ref string text0, ref string path1, ref string text1, ref string path2, ref string text2, ref string path3, ref string text3, ref string path4,
            ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref Dictionary<string, object> templates,
            ref string text9, ref string text10, ref string text11, string folder, string identifier, CodeIDEPythonComponent component)
        {
            component.wVarFlagsDarkYellow(out component.SponsorshipTimeoutgetIsBrowserDisplay);

            component.TaskStartedgetIsFamilyOrAssembly = true;

            action = 0;
        }

        /// <summary>
        /// Passes the computed signature to StandaloneReadIntPtr, then ends with action 0.
        /// </summary>
        private static void ApplySignature(ref int state, ref int action, ref int target, ref string selectedPath, ref bool picked, ref string signature,
            CodeIDEPythonComponent component)
        {
            component.StandaloneReadIntPtr( signature );

            action = 0;
        }

        /// <summary>
        /// Tests whether the stored folder is empty.
        /// </summary>
        private static void CheckSelectedFolder(ref int state, ref int action, ref int target, ref object locker,
            CodeIDEPythonComponent component)
        {
            var selected = component.setIgnorePersistedDecisiongetThreadState;

            var empty = new char[ 0 ];

            var boxed = empty;

            locker = boxed;

            // != compares string contents, so an empty string gives 36, while null and any real
            // path give 35.
            var isEmpty = selected != new string( empty ) ? 0 : 1;

            var next = isEmpty * 1 + 35;

            state = next;
        }

        /// <summary>
        /// Clears the stored selection and moves to state 209.
        /// </summary>
        private static bool ClearSelection(ref int state, ref int action, ref int target, Exception error, ref object locker, ref byte[] bytes,
            ref PythonSelection selection, ref Version version, ref int versionNumber, CodeIDEPythonComponent component, GH_IReader reader)
        {
            component.CMSSECTIONIDEVENTMAPSECTIONCalendarData = null;

            state = 209;

            return default(bool);
        }

        /// <summary>
        /// Leaves the solve block with action 6 and target 100, the same pair LeaveSolveBlock uses.
        /// </summary>
        private static void LeaveToCleanup(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            action = 6;

            target = 100;
        }

        /// <summary>
        /// Leaves with action 3 and target 218, like ApplySelection and LeaveSelectionRead.
        /// </summary>
        private static bool LeaveSelection(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref byte[] bytes, ref PythonSelection selection, ref Version version, ref int versionNumber, CodeIDEPythonComponent component, GH_IReader reader)
        {
            action = 3;

            target = 218;

            return default(bool);
        }

        private static void ReturnFromSelect(ref int state, ref int action, ref int target, ref string selectedPath, ref bool picked, ref string signature,
            CodeIDEPythonComponent component)
        {
            action = 0;
        }

        /// <summary>
        /// A runtime that is not ready gives 46, the same state CheckScriptFileForSignature gives
        /// for a missing script file; ready gives 45.
        /// </summary>
        private static List<ParamInfo> CheckRuntimeForSignature(ref int state, ref int action, ref int target, ref object locker,
            ref PythonSignature signature, CodeIDEPythonComponent component)
        {
            var notReady = getRuleSetHasInfo.PolicyStatementAttributeGetCertHashString.IsReady ? 0 : 1;

            var next = notReady * 1 + 45;

            state = next;

            List<ParamInfo> result = default;

            return result;
        }

        /// <summary>
        /// Leaves the message replay with action 5 and target 107.
        /// </summary>
        private static void LeaveMessages(ref int state, ref int action, ref int target, Exception error,
            ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> message,
            CodeIDEPythonComponent component)
        {
            action = 5;

            target = 107;
        }

        /// <summary>
        /// Stores the chosen path, then recomputes the signature and compares it with the one last
        /// stored.
        /// </summary>
        private static void StoreSelectionAndCompare(ref int state, ref int action, ref int target, ref string selectedPath,
            ref bool picked, ref string signature, CodeIDEPythonComponent component)
        {
            component.SponsorshipTimeoutgetIsBrowserDisplay = selectedPath;

            // QuickCacheEntryTypeRootScope computes the signature string that is compared below.
            var current = component.QuickCacheEntryTypeRootScope();

            signature = current;

            // Ordinal comparison, so case and culture never make two strings equal; changed gives
            // 163, unchanged 162.
            var changed = string.Equals(signature, component.TokenAppContainerNumberTraceLoggingDataCollector,
                    StringComparison.Ordinal)
                ? 0
                : 1;

            var next = changed * 1 + 162;

            state = next;
        }

        /// <summary>
        /// At least one entry gives (1 + -1) * -1 * 2 + 37 = 37; an empty collection gives 39.
        /// </summary>
        private static void CheckTemplates(ref int state, ref int action, ref int target, ref object locker,
            CodeIDEPythonComponent component)
        {
            var next = ((component.RawEvidenceEnumeratorRemoveNamedPermissionSet.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 37;

            state = next;
        }

        private static void ReturnFromKeys(ref int state, ref int action, ref int target, ref object locker,
            ref string[] keys, ref int index, ref string key, ref object value, Dictionary<string, object> values, CodeIDEPythonComponent component)
        {
            action = 0;
        }

        /// <summary>
        /// A null process gives 1*2+111 = 113, the same state an exited process reaches in
        /// CheckProcessExited; otherwise 111.
        /// </summary>
        private static void CheckProcessNull(ref int state, ref int action, ref int target, Exception error, Process process)
        {
            var isNull = process != null ? 0 : 1;

            var next = isNull * 2 + 111;
        
            state = next;
        }

        /// <summary>
        /// HasExited throws InvalidOperationException for a Process object with no process
        /// associated; exited gives 113, still running 112.
        /// </summary>
        private static void CheckProcessExited(ref int state, ref int action, ref int target, Exception error, Process process)
        {
            var next = (process.HasExited ? 1 : 0) * 1 + 112;

            state = next;
        }

        /// <summary>
        /// Ordinal comparison with the stored path: changed gives 1*-1+159 = 158, unchanged 159.
        /// </summary>
        private static void CompareSelection(ref int state, ref int action, ref int target, ref string selectedPath, ref bool picked,
            ref string signature, CodeIDEPythonComponent component)
        {
            var changed = string.Equals(selectedPath,
                    component.SponsorshipTimeoutgetIsBrowserDisplay, StringComparison.Ordinal)
                ? 0
                : 1;

            var next = changed * -1 + 159;

            state = next;
        }

        /// <summary>
        /// Plain exit with action 0.
        /// </summary>
        private static void ReturnFromSolve(ref int state, ref int action, ref int target, Exception error,
            ref object locker, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            action = 0;
        }

        /// <summary>
        /// Disposes the message enumerator held in the ref and hands back action 3.
        /// </summary>
        private static void DisposeMessageEnumerator(ref int state, ref int action, ref int target, Exception error,
            ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> message,
            CodeIDEPythonComponent component)
        {
            enumerator.Dispose();

            action = 3;
        }

        /// <summary>
        /// Stores the value exactly as read, at the input slot rather than the parameter slot, then
        /// moves to 74 like StoreConvertedInput.
        /// </summary>
        private static void StoreRawInput(ref int state, ref int action, ref int target, Exception error,
            ref object locker, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            inputValues[inputIndex] = value;

            state = 74;
        }

        /// <summary>
        /// Sets up and starts the refresh state machine, returning its Task.
        /// </summary>
        private static Task StartRefreshAfter(ref int state, ref int action, ref int target,
            ref RefreshStateMachine machine, CodeIDEPythonComponent component, Task initTask, GH_Document document, int version)
        {
            // The builder is created before Start so Start and Task refer to the same builder.
            machine.BrowserSearchSizeof = AsyncTaskMethodBuilder.Create();

            machine.getLoaderExceptionsReleaseTypeAttr = component;

            machine.setCalendarTypeSortedListDebugView = initTask;

            machine.setClaimsPrincipalSelectorUIntPtrType = document;

            machine.IIDIStoreWaitHandle = version;

            // -1 is the running state that the resume steps restore after each await.
            machine.CompleteTopDirectoryOnly = -1;

            // Start runs MoveNext synchronously on the caller's struct until the first incomplete
            // await or completion.
            machine.BrowserSearchSizeof.Start( ref machine );

            // Read after Start; the Task completes when SetResult or SetFailure runs.
            var task = machine.BrowserSearchSizeof.Task;

            action = 0;

            return task;
        }

        /// <summary>
        /// Splits the parameter list into inputs and outputs and sets up the input walk.
        /// </summary>
        private static void SplitParameters(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // The predicates come from LambdaCache's shared instance; ??= builds each delegate on
            // first use and reuses the cached one afterwards.
            var inputList = component.FieldTokenSetCallContext
                .Where(LambdaCache.GlobalAssemblyCacheInternalPartitionEnumerable ??= LambdaCache
                    .getCreationTimeINVOKEKIND.RequireFullArgRegSetStrArrNull).ToList();

            inputs = inputList;

            var outputList = component.FieldTokenSetCallContext.Where(
                    LambdaCache.SecurityControlFlagsIsGenericParameter ??=
                        LambdaCache.getCreationTimeINVOKEKIND.ManagedsetCachePath).ToList();

            outputs = outputList;

            // One slot per input parameter, none for outputs.
            var values = new object[ inputs.Count ];

            inputValues = values;

            // paramIndex walks all parameters while inputIndex counts inputs only: for [in a, out
            // r, in b], a is param 0 and input 0, r is skipped at param 1, and b is param 2 and
            // input 1.
            var firstParam = 0;

            paramIndex = firstParam;

            var firstInput = 0;

            inputIndex = firstInput;

            // Moves to state 76.
            state = 76;
        }

        /// <summary>
        /// Stores the flag in OptionalCalendarsIsAllocated, which ReadFlag returns.
        /// </summary>
        private static void SetFlag(ref int state, ref int action, ref int target, CodeIDEPythonComponent component, bool flag)
        {
            component.OptionalCalendarsIsAllocated = flag;

            action = 0;
        }

        /// <summary>
        /// An existing script file gives 119; a missing one gives 118, as ResetSyncText does for a
        /// runtime that is not ready.
        /// </summary>
        private static bool CheckScriptFileExists(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref Dictionary<string, object> values, ref bool result, ref Exception caught, ref string text, CodeIDEPythonComponent component)
        {
            var exists = File.Exists(component.GetScriptFilePath()) ? 1 : 0;

            var next = exists * 1 + 118;

            state = next;

            return default(bool);
        }

        /// <summary>
        /// path0 present gives 21, absent 20.
        /// </summary>
        private static void CheckFirstFileWritten(ref int state, ref int action, ref int target, ref object locker, ref string path0, ref string text0,
            ref string path1, ref string text1, ref string path2, ref string text2, ref string path3, ref string text3, ref string path4, ref string text4,
            ref string text5, ref string text6, ref string text7, ref string text8, ref Dictionary<string, object> templates, ref string text9,
            ref string text10, ref string text11, string folder, string identifier, CodeIDEPythonComponent component)
        {
            var next = (File.Exists( path0 ) ? 1 : 0) * 1 + 20;

            state = next;
        }

        /// <summary>
        /// path4 present gives 33, absent 32.
        /// </summary>
        private static void CheckFifthFile(ref int state, ref int action, ref int target, ref object locker, ref string path0,
            ref string text0, ref string path1, ref string text1, ref string path2, ref string text2, ref string path3, ref string text3, ref string path4,
            ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref Dictionary<string, object> templates,
            ref string text9, ref string text10, ref string text11, string folder, string identifier, CodeIDEPythonComponent component)
        {
            var next = (File.Exists( path4 ) ? 1 : 0) * 1 + 32;

            state = next;
        }

        /// <summary>
        /// Runs the filter on the current file: accepted gives 1*2+228 = 230, rejected 228.
        /// </summary>
        private static bool CheckCurrentFile(ref int state, ref int action, ref int target, Exception error, ref string folder, ref object locker,
            ref HashSet<string> extensions, ref AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback filter, ref IEnumerator<string> files, ref string file,
            ref string extension, ref bool found, CodeIDEPythonComponent component)
        {
            // Valid only after MoveNext has returned true.
            var current = files.Current;

            file = current;

            var next = ( filter.BinaryCompatibilityMapSMC( folder, file ) ? 1 : 0 ) * 2 + 228;

            state = next;

            bool result = default;

            return result;
        }

        /// <summary>
        /// Clears the component message, calls CerHashtableActivatorLevel(true), then checks
        /// whether the stored task is the very instance passed in.
        /// </summary>
        private static void ResetMessageAndCheckTask(ref int state, ref int action, ref int target, Exception error, ref Task initTask,
            ref object locker, ref int version, ref TaskAwaiter awaiter, ref Exception caught, CodeIDEPythonComponent component)
        {
            var owner = component;

            var empty = new char[ 0 ];

            var boxed = empty;

            locker = boxed;

            owner.Message = new string( empty );

            component.CerHashtableActivatorLevel( true );

            // Both sides are cast to object, so this is a reference test: the same Task instance
            // gives 52, any other or null gives 51.
            var same = ( object ) component.setIVsetMonthDayPattern == ( object ) initTask ? 1 : 0;

            var next = same * 1 + 51;

            state = next;
        }

        /// <summary>
        /// Action 4 with target 115, the same pair KillProcess and LeaveKillBlock use.
        /// </summary>
        private static void LeaveKill(ref int state, ref int action, ref int target, Exception error, Process process)
        {
            action = 4;

            target = 115;
        }

        /// <summary>
        /// Another message gives 103, the end 105, the same rule AddPersistentMessage uses.
        /// </summary>
        private static void MoveToNextMessage(ref int state, ref int action, ref int target, Exception error,
            ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> message,
            CodeIDEPythonComponent component)
        {
            var next = (enumerator.MoveNext() ? 1 : 0) * -2 + 105;

            state = next;
        }

        /// <summary>
        /// Keeps the deserialized selection on the component, then leaves with action 3 and target
        /// 218.
        /// </summary>
        private static bool ApplySelection(ref int state, ref int action, ref int target, Exception error,
            ref object locker, ref byte[] bytes, ref PythonSelection selection, ref Version version, ref int versionNumber, CodeIDEPythonComponent component,
            GH_IReader reader)
        {
            component.CMSSECTIONIDEVENTMAPSECTIONCalendarData = selection;

            action = 3;

            target = 218;

            return default(bool);
        }

        /// <summary>
        /// A null pyRuntimeInfo gives 125; a loaded one 124.
        /// </summary>
        private static string CheckRuntimeInfo(ref int state, ref int action, ref int target, ref object locker, ref string folder,
            ref Process process, ref Process scriptProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string resultPath,
            CodeIDEPythonComponent component)
        {
            var missing = pyRuntimeInfo != null ? 0 : 1;

            var next = missing * 1 + 124;

            state = next;

            string result = default;

            return result;
        }

        /// <summary>
        /// Decodes the def_AGENTS_py resource as UTF-8 and trims leading and trailing whitespace.
        /// </summary>
        private static string GetDefaultAgentsText(ref int state, ref int action, ref int target)
        {
            var text = Encoding.UTF8.GetString(Resources.def_AGENTS_py).Trim();

            action = 0;

            return text;
        }

        /// <summary>
        /// Writes the script files into the folder from GetScriptFolderPath, passing the component
        /// identifier.
        /// </summary>
        private static void WriteScriptFiles(ref int state, ref int action, ref int target, ref object locker,
            CodeIDEPythonComponent component)
        {
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);

            action = 0;
        }

        /// <summary>
        /// Leaves the solve block with action 6 and target 100.
        /// </summary>
        private static void LeaveSolveBlock(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            action = 6;

            target = 100;
        }

        /// <summary>
        /// Restores the deserialized file content before the dependencies, then sets
        /// TaskStartedgetIsFamilyOrAssembly, the flag CheckFilesReady tests.
        /// </summary>
        private static void RestoreFilesAndMarkReady(ref int state, ref int action, ref int target, ref object locker,
            CodeIDEPythonComponent component)
        {
            component.RestoreDeserialisedFileContent();

            component.RestoreDependencies();

            component.TaskStartedgetIsFamilyOrAssembly = true;

            action = 0;
        }

        /// <summary>
        /// A null result on a list output becomes an empty list, so the output holds zero items;
        /// state 96 follows, as after SetOutputList.
        /// </summary>
        private static void SetEmptyOutputList(ref int state, ref int action, ref int target,
            Exception error, ref object locker, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex,
            ref int inputIndex, ref object value, ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem,
            ref MethodInfo listMethod, ref object listValue, ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs,
            ref Dictionary<string, object> globals, ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results,
            ref int outputIndex, ref IEnumerable enumerable, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            access.SetDataList(outputIndex, new object[0]);

            state = 96;
        }

        /// <summary>
        /// No stored task gives 55; a stored one 54.
        /// </summary>
        private static void CheckPendingTask(ref int state, ref int action, ref int target, Exception error,
            ref Task initTask, ref object locker, ref int version, ref TaskAwaiter awaiter, ref Exception caught, CodeIDEPythonComponent component)
        {
            var missing = component.setIVsetMonthDayPattern != null ? 0 : 1;

            var next = missing * 1 + 54;

            state = next;
        }

        private static void ReturnFromReset(ref int state, ref int action, ref int target, Exception error,
            ref object locker, CodeIDEPythonComponent component)
        {
            action = 0;
        }

        /// <summary>
        /// The cast throws InvalidCastException when boxed holds another type and
        /// NullReferenceException when it is null; state 177 follows.
        /// </summary>
        private static bool UnboxBoundingBox(ref int state, ref int action, ref int target, ref object locker,
            ref object boxed, ref BoundingBox box, ref BoundingBox result, CodeIDEPythonComponent component)
        {
            var unboxed = (BoundingBox) boxed;

            box = unboxed;

            state = 177;

            return default(bool);
        }

        /// <summary>
        /// Version.TryParse needs two to four numeric parts: "3.9" parses, while "3", a blank
        /// string or null fail.
        /// </summary>
        private static bool ParseSelectionVersion(ref int state, ref int action, ref int target, Exception error, ref object locker, ref byte[] bytes,
            ref PythonSelection selection, ref Version version, ref int versionNumber, CodeIDEPythonComponent component, GH_IReader reader)
        {
            var invalid = Version.TryParse(selection.PythonVersion, out version) ? 0 : 1;

            // An invalid version gives 213; a valid one 212.
            var next = invalid * 1 + 212;

            state = next;

            return default(bool);
        }

        /// <summary>
        /// Used after an input is handled: both counters move, keeping inputIndex in step with the
        /// inputValues slot just filled.
        /// </summary>
        private static void AdvanceInputAndParam(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            var nextInput = inputIndex + 1;

            inputIndex = nextInput;

            var nextParam = paramIndex + 1;

            paramIndex = nextParam;

            // With 3 parameters, moving paramIndex to 3 ends the walk at 77; any lower index gives
            // 1*-12+77 = 65.
            var next = (paramIndex < component.FieldTokenSetCallContext.Count ? 1 : 0) * -12 + 77;

            state = next;
        }

        private static void CheckOutputTreeAccess(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // List access on this output gives 89, the same state a List<object> result reaches in
            // CheckResultObjectList; anything else 88.
            var next = (outputs[outputIndex].Access == GH_ParamAccess.list ? 1 : 0) * 1 + 88;

            state = next;
        }

        private static void CheckMoreParameters(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Loop test alone, without advancing: 65 while parameters remain, 77 at the end.
            var next = (paramIndex < component.FieldTokenSetCallContext.Count ? 1 : 0) * -12 + 77;

            state = next;
        }

        /// <summary>
        /// Recomputes the signature and compares it ordinally with the stored one: changed gives
        /// 163, same 162, as in StoreSelectionAndCompare.
        /// </summary>
        private static void CompareSignature(ref int state, ref int action, ref int target, ref string selectedPath,
            ref bool picked, ref string signature, CodeIDEPythonComponent component)
        {
            var current = component.QuickCacheEntryTypeRootScope();

            signature = current;

            var changed = string.Equals(signature, component.TokenAppContainerNumberTraceLoggingDataCollector,
                    StringComparison.Ordinal)
                ? 0
                : 1;

            var next = changed * 1 + 162;

            state = next;
        }

        /// <summary>
        /// A null pyRuntimeInfo gives 145; a loaded one 144.
        /// </summary>
        private static bool CheckRuntimeForPackages(ref int state, ref int action, ref int target, Exception error, ref List<string> packages,
            ref object locker, ref string line, ref bool result, ref Exception caught, string path, CodeIDEPythonComponent component)
        {
            var missing = pyRuntimeInfo != null ? 0 : 1;

            var next = missing * 1 + 144;

            state = next;

            bool value = default;

            return value;
        }

        /// <summary>
        /// path1 present gives 27, absent 26.
        /// </summary>
        private static void CheckSecondFile(ref int state, ref int action, ref int target,
            ref object locker, ref string path0, ref string text0, ref string path1, ref string text1, ref string path2, ref string text2, ref string path3,
            ref string text3, ref string path4, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8,
            ref Dictionary<string, object> templates, ref string text9, ref string text10, ref string text11, string folder, string identifier,
            CodeIDEPythonComponent component)
        {
            var next = (File.Exists( path1 ) ? 1 : 0) * 1 + 26;

            state = next;
        }

        /// <summary>
        /// Stores each input value under its parameter name; the indexer overwrites, so for
        /// duplicate names the later input wins.
        /// </summary>
        private static void StoreNamedInput(ref int state, ref int action, ref int target, Exception error,
            ref object locker, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            namedInputs[inputs[namedIndex].Name] = inputValues[namedIndex];

            var advanced = namedIndex + 1;

            namedIndex = advanced;

            // More inputs give 1*-5+86 = 81; the end gives 86.
            var next = (namedIndex < inputs.Count ? 1 : 0) * -5 + 86;

            state = next;
        }

        /// <summary>
        /// Leaves with action 3 and target 218.
        /// </summary>
        private static bool LeaveSelectionRead(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref byte[] bytes, ref PythonSelection selection, ref Version version, ref int versionNumber, CodeIDEPythonComponent component, GH_IReader reader)
        {
            action = 3;

            target = 218;

            return default(bool);
        }

        private static void ReturnFromSetValue(ref int state, ref int action, ref int target, string value,
            Dictionary<string, object> values, string key)
        {
            action = 0;
        }

        /// <summary>
        /// TaskStartedgetIsFamilyOrAssembly set gives 39, the same state CheckTemplates gives for
        /// an empty collection; clear gives 38.
        /// </summary>
        private static void CheckFilesReady(ref int state, ref int action, ref int target, ref object locker,
            CodeIDEPythonComponent component)
        {
            var next = (component.TaskStartedgetIsFamilyOrAssembly ? 1 : 0) * 1 + 38;

            state = next;
        }

        /// <summary>
        /// Returns false with action 0.
        /// </summary>
        private static bool ReturnPreviewSkipped(ref int state, ref int action, ref int target, ref object locker,
            CodeIDEPythonComponent component, string name, IGH_PreviewArgs args)
        {
            bool result = false;

            action = 0;

            return result;
        }

        /// <summary>
        /// Loop test for outputs over the smaller of the outputs and results counts: 87 while both
        /// have entries, 98 otherwise.
        /// </summary>
        private static void CheckMoreOutputs(ref int state, ref int action, ref int target, Exception error,
            ref object locker, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            var next = (outputIndex < Math.Min(outputs.Count, results.Count) ? 1 : 0) * -11 + 98;

            state = next;
        }

        /// <summary>
        /// Exit code 0 gives 139; any other code 138.
        /// </summary>
        private static string CheckExitCode(ref int state, ref int action, ref int target, ref object locker, ref string folder,
            ref Process process, ref Process scriptProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string resultPath,
            CodeIDEPythonComponent component)
        {
            var succeeded = scriptProcess.ExitCode != 0 ? 0 : 1;

            var next = succeeded * 1 + 138;

            state = next;

            string result = default;

            return result;
        }

        /// <summary>
        /// Passes the document and context on to DocumentContextChanged.
        /// </summary>
        private static void ForwardContextChanged(ref int state, ref int action, ref int target, GH_DocumentContext context,
            CodeIDEPythonComponent component, GH_Document document)
        {
            component.DocumentContextChanged(document, context);

            action = 0;
        }

        /// <summary>
        /// Only the value 1 gives 217; every other number gives 216.
        /// </summary>
        private static bool CheckVersionNumber(ref int state, ref int action, ref int target, Exception error, ref object locker, ref byte[] bytes,
            ref PythonSelection selection, ref Version version, ref int versionNumber, CodeIDEPythonComponent component, GH_IReader reader)
        {
            var isOne = versionNumber == 1 ? 1 : 0;

            var next = isOne * 1 + 216;

            state = next;

            return default(bool);
        }

        /// <summary>
        /// Returns the stored folder as is, null or empty included.
        /// </summary>
        private static string GetSelectedFolder(ref int state, ref int action, ref int target, ref object locker,
            ref string folder, CodeIDEPythonComponent component)
        {
            var selected = component.setIgnorePersistedDecisiongetThreadState;

            action = 0;
            return selected;
        }

        /// <summary>
        /// A string also implements IEnumerable, so it would pass CheckResultEnumerable; this
        /// separate test tells it apart. A string gives 94, the same state a non-enumerable reaches
        /// there; anything else 93.
        /// </summary>
        private static void CheckResultString(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            var isString = results[outputIndex] is string ? 1 : 0;

            var next = isString * 1 + 93;

            state = next;
        }

        private static void ReturnFromMessages(ref int state, ref int action, ref int target, Exception error,
            ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> message,
            CodeIDEPythonComponent component)
        {
            action = 0;
        }

        /// <summary>
        /// Stores the path in TokenAppContainerNumberTraceLoggingDataCollector, the value that
        /// StoreSelectionAndCompare and CompareSignature compare against, and returns true.
        /// </summary>
        private static bool StorePackagePath(ref int state, ref int action, ref int target, Exception error,
            ref List<string> packages, ref object locker, ref string line, ref bool result, ref Exception caught, string path,
            CodeIDEPythonComponent component)
        {
            component.TokenAppContainerNumberTraceLoggingDataCollector = path;

            var value = true;

            action = 0;

            return value;
        }

        /// <summary>
        /// Loop test for named inputs: 81 while inputs remain, 86 at the end.
        /// </summary>
        private static void CheckMoreNamedInputs(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            var next = (namedIndex < inputs.Count ? 1 : 0) * -5 + 86;

            state = next;
        }

        /// <summary>
        /// Loop test for names: 203 while names remain, 205 at the end.
        /// </summary>
        private static void CheckMoreNames(ref int state, ref int action, ref int target, Exception error, ref string fileCode,
            ref object locker, ref Dictionary<string, object> values, ref string[] names, ref int index, ref string name, ref Exception caught,
            CodeIDEPythonComponent component)
        {
            var next = (index < names.Length ? 1 : 0) * -2 + 205;

            state = next;
        }

        /// <summary>
        /// Truncates the result file to empty, creating it if absent; a missing directory throws
        /// DirectoryNotFoundException.
        /// </summary>
        private static string ClearResultFile(ref int state, ref int action, ref int target, ref object locker, ref string folder,
            ref Process process, ref Process scriptProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string resultPath,
            CodeIDEPythonComponent component)
        {
            File.WriteAllText(resultPath, string.Empty);

            var result = string.Empty;

            action = 0;
            return result;
        }

        /// <summary>
        /// A loaded runtime info gives 7; null gives 6.
        /// </summary>
        private static Dictionary<string, object> CheckRuntimeForGlobals(ref int state, ref int action, ref int target,
            ref Dictionary<string, object> globals, ref object locker)
        {
            var hasRuntime = pyRuntimeInfo == null ? 0 : 1;

            var next = hasRuntime * 1 + 6;

            state = next;

            Dictionary<string, object> result = default;

            return result;
        }

        /// <summary>
        /// Stores the value after passing it through BackgroundRedTwoDigitYearMax, then moves to 74
        /// like StoreRawInput.
        /// </summary>
        private static void StoreConvertedInput(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            inputValues[inputIndex] = getFilterOffsetbytesAlreadySatisfied.FoundMonthPatternFlagaddReflectionOnlyNamespaceResolve
                .BackgroundRedTwoDigitYearMax( value );

            state = 74;
        }

        private static void ReturnFromUpdate(ref int state, ref int action, ref int target, Exception error, ref string fileCode,
            ref object locker, ref Dictionary<string, object> values, ref string[] names, ref int index, ref string name, ref Exception caught,
            CodeIDEPythonComponent component)
        {
            action = 0;
        }

        /// <summary>
        /// Reads the key at index and looks it up.
        /// </summary>
        private static void LookupKey(ref int state, ref int action, ref int target, ref object locker,
            ref string[] keys, ref int index, ref string key, ref object value, Dictionary<string, object> values, CodeIDEPythonComponent component)
        {
            var current = keys[index];

            key = current;

            // TryGetValue sets value to null when the key is absent; missing gives 169, present
            // 167.
            var missing = values.TryGetValue(key, out value) ? 0 : 1;

            var next = missing * 2 + 167;

            state = next;
        }

        /// <summary>
        /// Installs PythonComponentAttributes as the component's attributes.
        /// </summary>
        private static void CreateComponentAttributes(ref int state, ref int action, ref int target, CodeIDEPythonComponent component)
        {
            component.m_attributes = new PythonComponentAttributes(component);

            action = 0;
        }

        /// <summary>
        /// Clears the state and the known-name collection before checking readiness, so neither
        /// survives a reset.
        /// </summary>
        private static void ResetStateAndCheckRuntime(ref int state, ref int action, ref int target, Exception error, ref object locker,
            CodeIDEPythonComponent component)
        {
            component.AsyncStatemdata = null;

            component.UmAlQuraCalendarNotSupportedInComparableType.Clear();

            var notReady = getRuleSetHasInfo.PolicyStatementAttributeGetCertHashString.IsReady ? 0 : 1;

            // Not ready gives 191, the target LeaveReset also uses; ready gives 189.
            var next = notReady * 2 + 189;

            state = next;
        }

        private static void EndUpdate(ref int state, ref int action, ref int target, Exception error, ref string fileCode,
            ref object locker, ref Dictionary<string, object> values, ref string[] names, ref int index, ref string name, ref Exception caught,
            CodeIDEPythonComponent component)
        {
            action = 0;
        }

        /// <summary>
        /// An unchanged flag gives (1 + -1) * -1 * 1 + 243 = 243; a change gives 244.
        /// </summary>
        private static void CheckInitializingChanged(ref int state, ref int action, ref int target, CodeIDEPythonComponent component, bool initializing)
        {
            var next = ((component.IsPythonInitializing == initializing ? 1 : 0) + -1) * -1 * 1 + 243;

            state = next;
        }

        /// <summary>
        /// Clears WaitAllRemoveAtEnd, the flag CheckRunFlag tests, then moves to 49.
        /// </summary>
        private static void ClearRunFlag(ref int state, ref int action, ref int target, Exception error, ref Task initTask, ref object locker,
            ref int version, ref TaskAwaiter awaiter, ref Exception caught, CodeIDEPythonComponent component)
        {
            component.WaitAllRemoveAtEnd = false;

            state = 49;
        }

        /// <summary>
        /// Returns the result gathered in the shared ref.
        /// </summary>
        private static bool ReturnSyncResult(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref Dictionary<string, object> values, ref bool result, ref Exception caught, ref string text, CodeIDEPythonComponent component)
        {
            var value = result;

            action = 0;

            return value;
        }

        private static void ExitSelect(ref int state, ref int action, ref int target, ref string selectedPath, ref bool picked,
            ref string signature, CodeIDEPythonComponent component)
        {
            action = 0;
        }

        /// <summary>
        /// Calls PinnedBufferMemoryStreamNotOnFaulted on the shared object, then expires the
        /// component with recompute true so a new solution starts.
        /// </summary>
        private static void RestartRuntime(ref int state, ref int action, ref int target, CodeIDEPythonComponent component)
        {
            getRuleSetHasInfo.PolicyStatementAttributeGetCertHashString.PinnedBufferMemoryStreamNotOnFaulted();

            component.ExpireSolution(true);

            action = 0;
        }

        /// <summary>
        /// An existing folder gives 129; a missing one 128.
        /// </summary>
        private static string CheckWorkingFolder(ref int state, ref int action, ref int target, ref object locker, ref string folder,
            ref Process process, ref Process scriptProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string resultPath,
            CodeIDEPythonComponent component)
        {
            var exists = Directory.Exists(folder) ? 1 : 0;

            var next = exists * 1 + 128;

            state = next;

            string result = default;

            return result;
        }

        /// <summary>
        /// Blocks for at most 60000 ms, one minute: exited gives 133, timed out 132.
        /// </summary>
        private static string WaitForProcess(ref int state, ref int action, ref int target, ref object locker, ref string folder,
            ref Process process, ref Process scriptProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string resultPath,
            CodeIDEPythonComponent component)
        {
            var exited = process.WaitForExit(60000) ? 1 : 0;

            var next = exited * 1 + 132;

            state = next;

            string result = default;

            return result;
        }

        /// <summary>
        /// Same empty test as CheckSelectedFolder with other numbers: empty gives 15, anything
        /// else, null included, 14.
        /// </summary>
        private static string CheckFolderSelected(ref int state, ref int action, ref int target, ref object locker,
            ref string folder, CodeIDEPythonComponent component)
        {
            var selected = component.setIgnorePersistedDecisiongetThreadState;

            var empty = new char[ 0 ];

            var boxed = empty;

            locker = boxed;

            var isEmpty = selected != new string( empty ) ? 0 : 1;

            var next = isEmpty * 1 + 14;

            state = next;

            string result = default;

            return result;
        }

        private static void ReturnFromWrite(ref int state, ref int action, ref int target, Exception error, ref object locker, ref string path,
            ref string text, ref Exception caught, CodeIDEPythonComponent component)
        {
            action = 0;
        }

        /// <summary>
        /// Moves to state 219.
        /// </summary>
        private static bool GoToSelectionEnd(ref int state, ref int action, ref int target, Exception error, ref object locker, ref byte[] bytes,
            ref PythonSelection selection, ref Version version, ref int versionNumber, CodeIDEPythonComponent component, GH_IReader reader)
        {
            state = 219;

            return default(bool);
        }

        /// <summary>
        /// Reads the script process's output and error streams and waits for it to exit.
        /// </summary>
        private static string ReadProcessOutput(ref int state, ref int action, ref int target, ref object locker, ref string folder,
            ref Process process, ref Process scriptProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string resultPath,
            CodeIDEPythonComponent component)
        {
            // Both reads start before the wait; reading only after the wait can deadlock once the
            // child fills a pipe buffer that nothing drains.
            var outputRead = scriptProcess.StandardOutput.ReadToEndAsync();

            outputTask = outputRead;

            var errorRead = scriptProcess.StandardError.ReadToEndAsync();

            errorTask = errorRead;

            // Waits up to 60000 ms.
            var exited = scriptProcess.WaitForExit(60000);

            // After a timeout the process is passed to ComparisonsetShortTimePattern.
            if (!exited)
                ComparisonsetShortTimePattern(scriptProcess);

            // Blocks until standard output is read to its end; the text itself is not kept.
            _ = outputTask.Result;

            var errorOutput = errorTask.Result;

            errorText = errorOutput;

            // Exited in time gives 137; timed out gives 136.
            var next = (exited ? 1 : 0) * 1 + 136;

            state = next;

            string result = default;

            return result;
        }

        /// <summary>
        /// Returns the whole result file; a missing file throws FileNotFoundException.
        /// </summary>
        private static string ReadResultFile(ref int state, ref int action, ref int target, ref object locker,
            ref string folder, ref Process process, ref Process scriptProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string resultPath,
            CodeIDEPythonComponent component)
        {
            var text = File.ReadAllText(resultPath);

            action = 0;

            return text;
        }

        private static void CheckResultObjectList(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // A List<object> gives 89; anything else 1*6+89 = 95.
            var notList = results[outputIndex] is List<object> ? 0 : 1;

            var next = notList * 6 + 89;

            state = next;
        }

        /// <summary>
        /// Returns the PythonCartoon2 bitmap resource.
        /// </summary>
        private static Bitmap GetIcon(ref int state, ref int action, ref int target)
        {
            var icon = Resources.PythonCartoon2;

            action = 0;

            return icon;
        }

        /// <summary>
        /// Used for an output parameter: only paramIndex moves, so inputIndex still points at the
        /// next free input slot.
        /// </summary>
        private static void AdvanceParam(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            var advanced = paramIndex + 1;

            paramIndex = advanced;

            var next = (paramIndex < component.FieldTokenSetCallContext.Count ? 1 : 0) * -12 + 77;

            state = next;
        }

        /// <summary>
        /// Failure exit returning false.
        /// </summary>
        private static bool ReturnSyncFailed(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref Dictionary<string, object> values, ref bool result, ref Exception caught, ref string text, CodeIDEPythonComponent component)
        {
            bool value = false;

            action = 0;

            return value;
        }

        private static void ReturnFromInitialize(ref int state, ref int action, ref int target, Exception error, ref Task initTask, ref object locker,
            ref int version, ref TaskAwaiter awaiter, ref Exception caught, CodeIDEPythonComponent component)
        {
            action = 0;
        }

        /// <summary>
        /// Deserializes the archived selection from UTF-8 JSON bytes.
        /// </summary>
        private static bool DeserializeSelection(ref int state, ref int action, ref int target, Exception error, ref object locker, ref byte[] bytes,
            ref PythonSelection selection, ref Version version, ref int versionNumber, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // A JSON literal null yields a null selection; malformed JSON throws JsonException.
            var parsed = JsonSerializer.Deserialize<PythonSelection>(bytes);

            selection = parsed;

            var missing = selection != null ? 0 : 1;

            // A null selection gives 212; a parsed one 211.
            var next = missing * 1 + 211;

            state = next;

            bool result = default;

            return result;
        }

        /// <summary>
        /// Runs AfterSolveInstance, then ends with action 0.
        /// </summary>
        private static void RunAfterSolve(ref int state, ref int action, ref int target, Exception error,
            ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> message,
            CodeIDEPythonComponent component)
        {
            component.AfterSolveInstance();

            action = 0;
        }

        /// <summary>
        /// A ready runtime gives 156; otherwise 155.
        /// </summary>
        private static void CheckRuntimeForSelect(ref int state, ref int action, ref int target, ref string selectedPath, ref bool picked,
            ref string signature, CodeIDEPythonComponent component)
        {
            var ready = getRuleSetHasInfo.PolicyStatementAttributeGetCertHashString.IsReady ? 1 : 0;

            var next = ready * 1 + 155;

            state = next;
        }

        /// <summary>
        /// Updates the initializing flag and refreshes the attributes that depend on it.
        /// </summary>
        private static void SetInitializing(ref int state, ref int action, ref int target,
            CodeIDEPythonComponent component, bool initializing)
        {
            component.IsPythonInitializing = initializing;

            var attributes = component.Attributes;

            // No attributes yet: state 245 and an early return, with no layout or display work.
            if (attributes == null)
            {
                state = 245;

                return;
            }

            // LayoutBase reads IsPythonInitializing to choose its branch, so the layout has to be
            // expired for the change to show.
            attributes.ExpireLayout();

            component.OnDisplayExpired(false);

            action = 0;
        }

        /// <summary>
        /// Reads one tree input through a reflected generic IGH_DataAccess method into a
        /// GH_Structure of the parameter's element type.
        /// </summary>
        private static void ReadTreeInput(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // getApplicationManifestBytesByValArray maps the parameter's Type to the element type
            // used below.
            var elementType = getFilterOffsetbytesAlreadySatisfied.FoundMonthPatternFlagaddReflectionOnlyNamespaceResolve
                .getApplicationManifestBytesByValArray( component.FieldTokenSetCallContext[ paramIndex ].Type );

            treeType = elementType;

            // GH_Structure<T> is built through reflection because T is known only at run time.
            var structure = Activator.CreateInstance( typeof(GH_Structure<>).MakeGenericType( treeType ) );

            tree = structure;

            // Takes the first IGH_DataAccess method the cached predicate accepts; if none matches,
            // FirstOrDefault returns null and MakeGenericMethod throws NullReferenceException.
            var method = typeof(IGH_DataAccess).GetMethods()
                .FirstOrDefault(
                    LambdaCache.ScopeNameGetCurrent ??=
                        LambdaCache.getCreationTimeINVOKEKIND
                            .DeploymentMetadataMaximumAgePa )
                .MakeGenericMethod( treeType );

            treeMethod = method;

            var arguments = new object[ ] { inputIndex, tree };

            treeArgs = arguments;

            // The bool the method returns is unboxed and discarded.
            _ = ( bool ) treeMethod.Invoke( access, treeArgs );

            // Reflection writes ref and out arguments back into the args array, so element 1 holds
            // the structure as the method left it.
            inputValues[ inputIndex ] = treeArgs[ 1 ];

            var nextInput = inputIndex + 1;

            inputIndex = nextInput;

            var nextParam = paramIndex + 1;

            paramIndex = nextParam;

            // 65 while parameters remain, 77 after the last.
            var next = (paramIndex < component.FieldTokenSetCallContext.Count ? 1 : 0) * -12 + 77;

            state = next;
        }

        /// <summary>
        /// A stored AsyncStatemdata gives 80; null gives 79.
        /// </summary>
        private static void CheckScriptState(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            var hasState = component.AsyncStatemdata == null ? 0 : 1;

            var next = hasState * 1 + 79;

            state = next;
        }

        /// <summary>
        /// path3 present gives 31, absent 30.
        /// </summary>
        private static void CheckFourthFile(ref int state, ref int action, ref int target, ref object locker,
            ref string path0, ref string text0, ref string path1, ref string text1, ref string path2, ref string text2, ref string path3,
            ref string text3, ref string path4, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8,
            ref Dictionary<string, object> templates, ref string text9, ref string text10, ref string text11, string folder, string identifier,
            CodeIDEPythonComponent component)
        {
            var next = (File.Exists( path3 ) ? 1 : 0) * 1 + 30;

            state = next;
        }

        /// <summary>
        /// Skips storing the current input, then applies the same loop test as StoreNamedInput.
        /// </summary>
        private static void AdvanceNamedInput(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            var advanced = namedIndex + 1;

            namedIndex = advanced;

            var next = (namedIndex < inputs.Count ? 1 : 0) * -5 + 86;

            state = next;
        }

        /// <summary>
        /// An output parameter gives 1*9+66 = 75; an input gives 66.
        /// </summary>
        private static void CheckOutputParam(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            var next = (component.FieldTokenSetCallContext[paramIndex].IsOutput ? 1 : 0) * 9 + 66;

            state = next;
        }

        /// <summary>
        /// Only redraws; the initializing argument is not used.
        /// </summary>
        private static void ExpireDisplay(ref int state, ref int action, ref int target, CodeIDEPythonComponent component,
            bool initializing)
        {
            component.OnDisplayExpired(false);

            action = 0;
        }

        /// <summary>
        /// Advances to the next output without writing the current one.
        /// </summary>
        private static void AdvanceOutput(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            var advanced = outputIndex + 1;

            outputIndex = advanced;

            // 87 while both outputs and results remain, 98 otherwise.
            var next = (outputIndex < Math.Min(outputs.Count, results.Count) ? 1 : 0) * -11 + 98;

            state = next;
        }

        /// <summary>
        /// An existing script file gives 47; a missing one 46.
        /// </summary>
        private static List<ParamInfo> CheckScriptFileForSignature(ref int state, ref int action, ref int target, ref object locker,
            ref PythonSignature signature, CodeIDEPythonComponent component)
        {
            var next = (File.Exists(component.GetScriptFilePath()) ? 1 : 0) * 1 + 46;

            state = next;

            List<ParamInfo> result = default;

            return result;
        }

        /// <summary>
        /// Returns OptionalCalendarsIsAllocated as stored by SetFlag.
        /// </summary>
        private static bool ReadFlag(ref int state, ref int action, ref int target, CodeIDEPythonComponent component)
        {
            var flag = component.OptionalCalendarsIsAllocated;

            action = 0;

            return flag;
        }

        /// <summary>
        /// Tests whether the result can be written as a list.
        /// </summary>
        private static void CheckResultEnumerable(ref int state, ref int action, ref int target,
            Exception error, ref object locker, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex,
            ref int inputIndex, ref object value, ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem,
            ref MethodInfo listMethod, ref object listValue, ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs,
            ref Dictionary<string, object> globals, ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex,
            ref IEnumerable enumerable, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            var sequence = results[outputIndex] as IEnumerable;

            enumerable = sequence;

            var missing = enumerable != null ? 0 : 1;

            // Any IEnumerable gives 92; null or a non-enumerable gives 94.
            var next = missing * 2 + 92;

            state = next;
        }

        /// <summary>
        /// Kills the process and hands back action 4 with target 115.
        /// </summary>
        private static void KillProcess(ref int state, ref int action, ref int target, Exception error, Process process)
        {
            process.Kill();

            action = 4;

            target = 115;
        }

        private static void ReturnFromStatic(ref int state, ref int action, ref int target)
        {
            action = 0;
        }

        /// <summary>
        /// Returns the result gathered in the shared ref.
        /// </summary>
        private static bool ReturnPackagesResult(ref int state, ref int action, ref int target, Exception error,
            ref List<string> packages, ref object locker, ref string line, ref bool result, ref Exception caught, string path,
            CodeIDEPythonComponent component)
        {
            var value = result;

            action = 0;

            return value;
        }

        /// <summary>
        /// A ready runtime gives 198; otherwise 197.
        /// </summary>
        private static void CheckRuntimeReadyForUpdate(ref int state, ref int action, ref int target, Exception error,
            ref string fileCode, ref object locker, ref Dictionary<string, object> values, ref string[] names, ref int index, ref string name,
            ref Exception caught, CodeIDEPythonComponent component)
        {
            var ready = getRuleSetHasInfo.PolicyStatementAttributeGetCertHashString.IsReady ? 1 : 0;

            var next = ready * 1 + 197;

            state = next;
        }

        /// <summary>
        /// Clipboard.SetText throws ArgumentNullException when the script is null or empty.
        /// </summary>
        private static void CopyScriptToClipboard(ref int state, ref int action, ref int target, CodeIDEPythonComponent component)
        {
            Clipboard.SetText(component.ScriptCode);

            action = 0;
        }

        /// <summary>
        /// Writes the enumerable as a list, then moves to 96 like SetEmptyOutputList.
        /// </summary>
        private static void SetOutputList(ref int state, ref int action, ref int target, Exception error,
            ref object locker, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            access.SetDataList(outputIndex,enumerable);

            state = 96;
        }

        /// <summary>
        /// Finishes initialization: NegativeInfinitySymbolgetBaseDirectory runs first, then the
        /// same steps as LoadRuntimeInfo.
        /// </summary>
        private static void CompleteInitialization(ref int state, ref int action, ref int target, Exception error, ref Task initTask,
            ref object locker, ref int version, ref TaskAwaiter awaiter, ref Exception caught, CodeIDEPythonComponent component)
        {
            component.NegativeInfinitySymbolgetBaseDirectory();

            component.CerHashtableActivatorLevel( false );

            var taskAwaiter = initTask.GetAwaiter();

            awaiter = taskAwaiter;

            // GetResult rethrows the task's own exception, unwrapped, instead of an
            // AggregateException as Wait or Result would give.
            awaiter.GetResult();

            // pyRuntimeInfo, rhinoPyPath and pyExePath are static, so every component instance
            // shares the loaded values; a JSON null leaves pyRuntimeInfo null and the next line
            // throws.
            pyRuntimeInfo =
                JsonSerializer.Deserialize<PyRuntimeInfo>(getRuleSetHasInfo.PolicyStatementAttributeGetCertHashString.InfoJson);

            rhinoPyPath = pyRuntimeInfo.PythonHome;

            pyExePath = pyRuntimeInfo.PythonExe;

            var missing = component.CMSSECTIONIDEVENTMAPSECTIONCalendarData != null ? 0 : 1;

            // No stored selection gives 57; a stored one 56.
            var next = missing * 1 + 56;

            state = next;
        }

        /// <summary>
        /// Lists packages for the path with EraHasFieldRVA; a null list would make Count throw.
        /// </summary>
        private static bool ListPackages(ref int state, ref int action, ref int target, Exception error, ref List<string> packages,
            ref object locker, ref string line, ref bool result, ref Exception caught, string path, CodeIDEPythonComponent component)
        {
            var listed = EraHasFieldRVA( path );

            packages = listed;

            var hasAny = packages.Count == 0 ? 0 : 1;

            // Any package gives 148; an empty list 147.
            var next = hasAny * 1 + 147;

            state = next;

            return default(bool);
        }

        /// <summary>
        /// A name accepted by setDemandedModeJIS gives 187; others give 186.
        /// </summary>
        private static bool CheckPreviewName(ref int state, ref int action, ref int target,
            ref object locker, CodeIDEPythonComponent component, string name, IGH_PreviewArgs args)
        {
            var next = (component.setDemandedModeJIS(name) ? 1 : 0) * 1 + 186;

            state = next;

            bool result = default;

            return result;
        }

        /// <summary>
        /// Takes the script file's folder as the working folder.
        /// </summary>
        private static string GetWorkingFolder(ref int state, ref int action, ref int target, ref object locker, ref string folder,
            ref Process process, ref Process scriptProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string resultPath,
            CodeIDEPythonComponent component)
        {
            // GetDirectoryName returns null for a root path and an empty string for a bare file
            // name; both count as blank.
            var directory = Path.GetDirectoryName(component.GetScriptFilePath());

            folder = directory;

            // A blank folder gives 128, the same state a missing folder reaches in
            // CheckWorkingFolder; otherwise 127.
            var next = (string.IsNullOrWhiteSpace(folder) ? 1 : 0) * 1 + 127;

            state = next;

            string result = default;

            return result;
        }

        /// <summary>
        /// Leaves the reset with action 6 and target 191.
        /// </summary>
        private static void LeaveReset(ref int state, ref int action, ref int target, Exception error,
            ref object locker, CodeIDEPythonComponent component)
        {
            action = 6;

            target = 191;
        }

        /// <summary>
        /// Loop test for keys: 166 while keys remain, 171 at the end.
        /// </summary>
        private static void CheckMoreKeys(ref int state, ref int action, ref int target, ref object locker, ref string[] keys,
            ref int index, ref string key, ref object value, Dictionary<string, object> values, CodeIDEPythonComponent component)
        {
            var next = (index < keys.Length ? 1 : 0) * -5 + 171;

            state = next;
        }

        /// <summary>
        /// A null enumerator gives 234; a live one 233.
        /// </summary>
        private static bool CheckFileEnumerator(ref int state, ref int action, ref int target, Exception error, ref string folder, ref object locker,
            ref HashSet<string> extensions, ref AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback filter, ref IEnumerator<string> files, ref string file,
            ref string extension, ref bool found, CodeIDEPythonComponent component)
        {
            var missing = files != null ? 0 : 1;

            var next = missing * 1 + 233;

            state = next;

            bool result = default;

            return result;
        }

        /// <summary>
        /// Returns false and leaves the result box unset.
        /// </summary>
        private static bool ReturnNoBox(ref int state, ref int action, ref int target, ref object locker, ref object boxed,
            ref BoundingBox box, ref BoundingBox result, CodeIDEPythonComponent component)
        {
            bool value = false;

            action = 0;

            return value;
        }

        /// <summary>
        /// Asks the known-name collection filled by AddKnownNameAndAdvance whether it holds name.
        /// </summary>
        private static bool ContainsKnownName(ref int state, ref int action, ref int target, CodeIDEPythonComponent component, string name)
        {
            var contains = component.UmAlQuraCalendarNotSupportedInComparableType.Contains(name);

            action = 0;
            return contains;
        }

        /// <summary>
        /// Action 4 with target 115.
        /// </summary>
        private static void LeaveKillBlock(ref int state, ref int action, ref int target,
            Exception error, Process process)
        {
            action = 4;

            target = 115;
        }

        /// <summary>
        /// Not ready gives 109; ready 108.
        /// </summary>
        private static void CheckRuntimeForMessages(ref int state, ref int action, ref int target, Exception error,
            ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> message,
            CodeIDEPythonComponent component)
        {
            var notReady = getRuleSetHasInfo.PolicyStatementAttributeGetCertHashString.IsReady ? 0 : 1;

            var next = notReady * 1 + 108;

            state = next;
        }

        /// <summary>
        /// Not picked gives 161; picked 160.
        /// </summary>
        private static void CheckSelected(ref int state, ref int action, ref int target, ref string selectedPath,
            ref bool picked, ref string signature, CodeIDEPythonComponent component)
        {
            var notPicked = picked ? 0 : 1;

            var next = notPicked * 1 + 160;

            state = next;
        }

        /// <summary>
        /// Moves to state 226.
        /// </summary>
        private static bool GoToNextFile(ref int state, ref int action, ref int target, Exception error,
            ref string folder, ref object locker, ref HashSet<string> extensions, ref AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback filter, ref IEnumerator<string> files, ref string file,
            ref string extension, ref bool found, CodeIDEPythonComponent component)
        {
            state = 226;

            return default(bool);
        }

        /// <summary>
        /// A null value at the named slot gives 84; a value gives 83, the same state a required
        /// input reaches in CheckOptionalInput.
        /// </summary>
        private static void
            CheckNamedInputNull(ref int state, ref int action, ref int target, Exception error,
                ref object locker, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex,
                ref object value, ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod,
                ref object listValue, ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs,
                ref Dictionary<string, object> globals, ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results,
                ref int outputIndex, ref IEnumerable enumerable, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            var isNull = inputValues[namedIndex] != null ? 0 : 1;

            var next = isNull * 1 + 83;

            state = next;
        }

        /// <summary>
        /// Moves to state 104.
        /// </summary>
        private static void GoToMessages(ref int state, ref int action, ref int target, Exception error,
            ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> message,
            CodeIDEPythonComponent component)
        {
            state = 104;
        }

        /// <summary>
        /// Returns false with action 0.
        /// </summary>
        private static bool ReturnNoFileFound(ref int state, ref int action, ref int target, Exception error,
            ref string folder, ref object locker, ref HashSet<string> extensions, ref AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback filter, ref IEnumerator<string> files, ref string file,
            ref string extension, ref bool found, CodeIDEPythonComponent component)
        {
            bool result = false;

            action = 0;

            return result;
        }

        /// <summary>
        /// Another file gives 1*-4+231 = 227; an exhausted enumerator 231.
        /// </summary>
        private static bool MoveToNextFile(ref int state, ref int action, ref int target, Exception error,
            ref string folder, ref object locker, ref HashSet<string> extensions, ref AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback filter, ref IEnumerator<string> files,
            ref string file, ref string extension, ref bool found, CodeIDEPythonComponent component)
        {
            var moved = files.MoveNext() ? 1 : 0;

            var next = moved * -4 + 231;

            state = next;

            return default(bool);
        }

        /// <summary>
        /// Moves to state 149.
        /// </summary>
        private static bool GoToPackagesEnd(ref int state, ref int action, ref int target, Exception error, ref List<string> packages, ref object locker,
            ref string line, ref bool result, ref Exception caught, string path, CodeIDEPythonComponent component)
        {
            state = 149;

            return default(bool);
        }

        private static void ReturnFromStaticInit(ref int state, ref int action, ref int target)
        {
            action = 0;
        }

        /// <summary>
        /// Initializing gives 63; otherwise 62.
        /// </summary>
        private static void CheckInitializing(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            var initializing = component.IsPythonInitializing ? 1 : 0;

            var next = initializing * 1 + 62;

            state = next;
        }

        /// <summary>
        /// Runs the cleanup and dependency refresh before handing the document to
        /// RemovedFromDocument.
        /// </summary>
        private static void CleanupAndRemove(ref int state, ref int action, ref int target, CodeIDEPythonComponent component,
            GH_Document document)
        {
            component.NegativeInfinitySymbolgetBaseDirectory();

            component.ArgRegKeyStrLenBugEnumConnections();

            component.RemovedFromDocument( document );

            action = 0;
        }

        /// <summary>
        /// A required input gives 83; an optional one 82.
        /// </summary>
        private static void CheckOptionalInput(ref int state, ref int action, ref int target, Exception error,
            ref object locker, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            var required = inputs[namedIndex].IsOptional ? 0 : 1;

            var next = required * 1 + 82;

            state = next;
        }

        /// <summary>
        /// Same cleanup pair as CleanupAndRemove, followed by DocumentContextChanged.
        /// </summary>
        private static void CleanupAndForwardContext(ref int state, ref int action, ref int target,
            GH_DocumentContext context, CodeIDEPythonComponent component, GH_Document document)
        {
            component.NegativeInfinitySymbolgetBaseDirectory();

            component.ArgRegKeyStrLenBugEnumConnections();

            component.DocumentContextChanged( document, context );

            action = 0;
        }

        /// <summary>
        /// Returns false with action 0.
        /// </summary>
        private static bool ReturnFileSearchFailed(ref int state, ref int action, ref int target, Exception error, ref string folder,
            ref object locker, ref HashSet<string> extensions, ref AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback filter, ref IEnumerator<string> files, ref string file,
            ref string extension, ref bool found, CodeIDEPythonComponent component)
        {
            bool result = false;

            action = 0;

            return result;
        }

        /// <summary>
        /// Empties the text, then checks readiness: not ready gives 118, ready 117.
        /// </summary>
        private static bool ResetSyncText(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref Dictionary<string, object> values, ref bool result, ref Exception caught, ref string text, CodeIDEPythonComponent component)
        {
            text = string.Empty;

            var notReady = getRuleSetHasInfo.PolicyStatementAttributeGetCertHashString.IsReady ? 0 : 1;

            var next = notReady * 1 + 117;

            state = next;

            bool value = default;

            return value;
        }

        /// <summary>
        /// Asks wVarFlagsDarkYellow for a folder; its bool result becomes picked.
        /// </summary>
        private static void PickFolder(ref int state, ref int action, ref int target, ref string selectedPath, ref bool picked, ref string signature,
            CodeIDEPythonComponent component)
        {
            var ok = component.wVarFlagsDarkYellow(out selectedPath);

            picked = ok;

            var notPicked = picked ? 0 : 1;

            // Not picked gives 1*2+157 = 159, the same state an unchanged path reaches in
            // CompareSelection; picked gives 157.
            var next = notPicked * 2 + 157;

            state = next;
        }

        /// <summary>
        /// Places the component in the tertiary exposure group.
        /// </summary>
        private static GH_Exposure GetExposure(ref int state, ref int action, ref int target)
        {
            var exposure = GH_Exposure.tertiary;

            action = 0;

            return exposure;
        }

        /// <summary>
        /// path2 present gives 29, absent 28.
        /// </summary>
        private static void CheckThirdFile(ref int state, ref int action, ref int target, ref object locker, ref string path0,
            ref string text0, ref string path1, ref string text1, ref string path2, ref string text2, ref string path3, ref string text3, ref string path4,
            ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref Dictionary<string, object> templates,
            ref string text9, ref string text10, ref string text11, string folder, string identifier, CodeIDEPythonComponent component)
        {
            var next = (File.Exists( path2 ) ? 1 : 0) * 1 + 28;

            state = next;
        }

        /// <summary>
        /// Starts the init task through MessageDictionaryGuid.
        /// </summary>
        private static void StartRuntime(ref int state, ref int action, ref int target,
            Exception error, ref Task initTask, ref object locker, ref int version, ref TaskAwaiter awaiter, ref Exception caught,
            CodeIDEPythonComponent component)
        {
            var started = getRuleSetHasInfo.PolicyStatementAttributeGetCertHashString.MessageDictionaryGuid();

            initTask = started;

            // Already complete gives 1*3+50 = 53; pending gives 50.
            var next = (initTask.IsCompleted ? 1 : 0) * 3 + 50;

            state = next;
        }

        /// <summary>
        /// Leaves with action 3 and target 221.
        /// </summary>
        private static bool LeaveSelectionBlock(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref byte[] bytes, ref PythonSelection selection, ref Version version, ref int versionNumber, CodeIDEPythonComponent component, GH_IReader reader)
        {
            action = 3;

            target = 221;

            return default(bool);
        }

        /// <summary>
        /// Returns null globals with action 0.
        /// </summary>
        private static Dictionary<string, object> ReturnNoGlobals(ref int state, ref int action, ref int target,
            ref Dictionary<string, object> globals, ref object locker)
        {
            action = 0;

            return null;
        }

        /// <summary>
        /// Same as CompleteInitialization without the NegativeInfinitySymbolgetBaseDirectory call:
        /// awaits the task, loads runtime info into the static fields, then branches on the stored
        /// selection.
        /// </summary>
        private static void LoadRuntimeInfo(ref int state, ref int action, ref int target, Exception error, ref Task initTask, ref object locker,
            ref int version, ref TaskAwaiter awaiter, ref Exception caught, CodeIDEPythonComponent component)
        {
            component.CerHashtableActivatorLevel( false );

            var taskAwaiter = initTask.GetAwaiter();

            awaiter = taskAwaiter;

            // Rethrows the init task's exception unwrapped.
            awaiter.GetResult();

            pyRuntimeInfo =
                JsonSerializer.Deserialize<PyRuntimeInfo>(getRuleSetHasInfo.PolicyStatementAttributeGetCertHashString.InfoJson);

            rhinoPyPath = pyRuntimeInfo.PythonHome;

            pyExePath = pyRuntimeInfo.PythonExe;

            var missing = component.CMSSECTIONIDEVENTMAPSECTIONCalendarData != null ? 0 : 1;

            var next = missing * 1 + 56;

            state = next;
        }

        /// <summary>
        /// Clears the state and the known-name collection, then defers to the base Read and returns
        /// its result.
        /// </summary>
        private static bool ReadBase(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref byte[] bytes, ref PythonSelection selection, ref Version version, ref int versionNumber, CodeIDEPythonComponent component, GH_IReader reader)
        {
            component.AsyncStatemdata = null;

            component.UmAlQuraCalendarNotSupportedInComparableType.Clear();

            var result = component.ReadThroughBase(reader);
            action = 0;
            return result;
        }

        /// <summary>
        /// A static step cannot use base, so this instance method exposes the base Read, skipping
        /// any override in this class.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        private static void EndSelect(ref int state, ref int action, ref int target, ref string selectedPath,
            ref bool picked, ref string signature, CodeIDEPythonComponent component)
        {
            action = 0;
        }

        /// <summary>
        /// Plain exit with action 0.
        /// </summary>
        private static void ReturnFromKill(ref int state, ref int action, ref int target, Exception error,
            Process process)
        {
            action = 0;
        }

        /// <summary>
        /// Records the init task as pending and starts a refresh tied to a new version.
        /// </summary>
        private static void StartScheduledRefresh(ref int state, ref int action, ref int target, Exception error, ref Task initTask,
            ref object locker, ref int version, ref TaskAwaiter awaiter, ref Exception caught, CodeIDEPythonComponent component)
        {
            // ResetMessageAndCheckTask later compares against this exact instance.
            component.setIVsetMonthDayPattern = initTask;

            var owner = component;

            var task = initTask;

            // The counter is bumped and the new value written into version in one expression:
            // counter 7 becomes 8, and 8 is both passed on and stored in version.
            owner.ReadObjectInfogetCspKeyContainerInfo(task, component.OnPingDocument(),
                version = ( component.SecureStringgetAsDate = component.SecureStringgetAsDate + 1 ) );

            // Action 7 with target 59, as in LeaveInitialize.
            action = 7;

            target = 59;
        }

        /// <summary>
        /// Returns the found flag that MarkFileFound may have set.
        /// </summary>
        private static bool ReturnFileFound(ref int state, ref int action, ref int target, Exception error, ref string folder, ref object locker,
            ref HashSet<string> extensions, ref AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback filter, ref IEnumerator<string> files, ref string file,
            ref string extension, ref bool found, CodeIDEPythonComponent component)
        {
            var result = found;

            action = 0;

            return result;
        }

        /// <summary>
        /// Copies the unboxed box into result and returns true.
        /// </summary>
        private static bool ReturnBox(ref int state, ref int action, ref int target, ref object locker, ref object boxed,
            ref BoundingBox box, ref BoundingBox result, CodeIDEPythonComponent component)
        {
            result = box;

            var value = true;

            action = 0;

            return value;
        }

        /// <summary>
        /// Reads one item input as object and checks whether it is Grasshopper goo.
        /// </summary>
        private static void ReadItemInput(ref int state, ref int action, ref int target, Exception error, ref object locker,
            ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value,
            ref Type itemType, ref object item, ref MethodInfo itemMethod, ref object[] itemArgs, ref bool gotItem, ref MethodInfo listMethod, ref object listValue,
            ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Dictionary<string, object> globals,
            ref Dictionary<string, object> namedInputs, ref int namedIndex, ref IList results, ref int outputIndex, ref IEnumerable enumerable, ref Exception caught,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Reset to null before the read so a failed GetData leaves null rather than the
            // previous input's value.
            object empty = null;

            value = empty;

            access.GetData(inputIndex, ref value);

            // IGH_Goo gives 68; anything else, null included, 69.
            var notGoo = value is IGH_Goo ? 0 : 1;

            var next = notGoo * 1 + 68;

            state = next;
        }

        /// <summary>
        /// Never returns null: an unset parameter list yields a new empty list, which is not stored
        /// on the component.
        /// </summary>
        private static List<ParamInfo> ReturnParameters(ref int state, ref int action, ref int target, ref object locker, ref PythonSignature signature, CodeIDEPythonComponent component)
        {
            var parameters = component.FieldTokenSetCallContext;
            parameters ??= new List<ParamInfo >();
            
            action = 0;

            return parameters;
        }

        /// <summary>
        /// Same path0 test as CheckFirstFileWritten with another base: present gives 19, absent 18.
        /// </summary>
        private static void CheckFirstFileExists(ref int state, ref int action, ref int target, ref object locker, ref string path0, ref string text0, ref string path1, ref string text1, ref string path2, ref string text2, ref string path3, ref string text3, ref string path4, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref Dictionary<string, object> templates, ref string text9, ref string text10, ref string text11, string folder, string identifier, CodeIDEPythonComponent component)
        {
            var next = (File.Exists( path0 ) ? 1 : 0) * 1 + 18;

            state = next;
        }

        /// <summary>
        /// The Loaded context gives (1 + -1) * -1 * 1 + 194 = 194; every other context 195.
        /// </summary>
        private static void CheckDocumentLoaded(ref int state, ref int action, ref int target, GH_DocumentContext context,
            CodeIDEPythonComponent component, GH_Document document)
        {
            var next = ((context == GH_DocumentContext.Loaded ? 1 : 0) + -1) * -1 * 1 + 194;

            state = next;
        }

        /// <summary>
        /// An existing script folder gives 225; a missing one 224.
        /// </summary>
        private static bool CheckScriptFolder(ref int state, ref int action, ref int target, Exception error, ref string folder, ref object locker,
            ref HashSet<string> extensions, ref AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback filter, ref IEnumerator<string> files, ref string file,
            ref string extension, ref bool found, CodeIDEPythonComponent component)
        {
            var exists = component.ScriptFolderPathExist() ? 1 : 0;

            var next = exists * 1 + 224;

            state = next;

            bool result = default;
            return result;
        }
    }
}
