/*
 * These static methods are single steps of a state machine that drives a Grasshopper component
 * hosting Python. They cover reading the script file, running Python code under the GIL, walking
 * parameter names and hints, moving input values into the script, listing Python runtimes,
 * comparing paths, waiting on an external process and copying the script to the clipboard. Each
 * step receives the run's shared locals by ref, so anything it writes is still there for the next
 * step. A step either writes the next step's number into state, chosen by a condition, or sets
 * exitKind, and sometimes exitState, to end the run.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Drawing.Text;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using GH_IO;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis;
using Python.Runtime;
using Microsoft.CSharp;
using System.CodeDom;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using System.Runtime.CompilerServices;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        #region Python
        
        /// <summary>
        /// Ends the run at once: it writes no result and only sets the exit pair.
        /// </summary>
        private static bool HoursMultiDomain(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref string scriptPath, ref string source, ref System.Collections.Generic.HashSet<string> names, ref Python.Runtime.Py.GILState gil, ref object scope, ref object module, ref object globals, ref object value, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref string name, ref System.IDisposable disposable, ref int index, ref string line, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            // The returned false is a placeholder. The step's real outcome is exit kind 5 together
            // with exitState 377, the same pairing of kind 5 with an exitState that the other kind
            // 5 exits use.
            exitKind = 5;
            exitState = 377;
            return default(bool);
        }
        
        private static void SecondsIMethodCallMessage(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref object owner, ref ToolStripMenuItem menuItem, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref ToolStripMenuItem runtimeItem, ref ToolStripMenuItem defaultItem, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator runtimeEnumerator, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.setDeploymentIdgetGetUnmanagedType closure, CodeIDEPythonComponent component, ToolStripDropDown dropDown)
        {
            // List<T>.Enumerator is a struct and arrives by ref, so this Dispose acts on the
            // enumerator the run holds, not on a copy. It runs before the exit with kind 4, and
            // exitState stays as it was.
            runtimeEnumerator.Dispose();
            exitKind = 4;
        }
        
        private static void CoClassAttributeCrossAppDomainAssembly(ref int state, ref int exitKind, ref int exitState, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref int inputIndex, ref int inputSlot, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param existingInput, ref int outputIndex, ref int outputSlot, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, ref object tag, CodeIDEPythonComponent component)
        {
            // The step picks 199 when the component already has more input parameters than the
            // inputs list has entries, and 201 otherwise. For example, 3 inputs on the component
            // against 2 in the list gives 1 * -2 + 201 = 199, while 2 against 2 gives 0 * -2 + 201
            // = 201.
            int nextState = ((component.Params.Input.Count > inputs.Count) ? 1 : 0) * -2 + 201;
            state = nextState;
        }
        
        private static bool getDefaultIconRuntimeFieldHandle(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref string scriptPath, ref string source, ref System.Collections.Generic.HashSet<string> names, ref Python.Runtime.Py.GILState gil, ref object scope, ref object module, ref object globals, ref object value, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref string name, ref System.IDisposable disposable, ref int index, ref string line, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            // Calls the Target delegate stored on the FileStreamShortInlineBrTarget field, passing
            // that same field first and then module and source. The outcome is kept in value for
            // later steps.
            value = KoreanLunisolarCalendarDowngradeFromWriterLock.FileStreamShortInlineBrTarget.Target(KoreanLunisolarCalendarDowngradeFromWriterLock.FileStreamShortInlineBrTarget, module, source);
            // Goes to 343 when ModifygetGuarantees is still null and to 344 once it is set. The
            // bool return plays no part in the result.
            state = ((KoreanLunisolarCalendarDowngradeFromWriterLock.ModifygetGuarantees == null) ? 0 : 1) * 1 + 343;
            return default(bool);
        }
        
        private static void CreatePartialActivationContextRegisterTrackingHandler(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref object owner, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref object[] values, ref int paramIndex, ref int valueIndex, ref object data, ref Type dataType, ref object target, ref System.Reflection.MethodInfo getMethod, ref object[] getArgs, ref System.Reflection.MethodInfo castMethod, ref object castValue, ref Type listType, ref object list, ref System.Reflection.MethodInfo addMethod, ref object[] addArgs, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict kwargs, ref int inputIndex, ref bool hasResult, ref Python.Runtime.PyTuple argTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref Python.Runtime.PyObject item, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The two counters advance together, so valueIndex stays in step with paramIndex over
            // the parameter list.
            valueIndex++;
            paramIndex++;
            // Loops back to 250 while paramIndex is still inside ApplicationTrustISOEncoder, since
            // 1 * -12 + 262 = 250, and moves on to 262 once every parameter has been visited. For
            // example, with 3 parameters, paramIndex 2 gives 250 and paramIndex 3 gives 262.
            int nextState = ((paramIndex < component.ApplicationTrustISOEncoder.Count) ? 1 : 0) * -12 + 262;
            state = nextState;
        }
        
        private static List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> getSupportsDaylightSavingTimeCallerResolvedReferences(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref System.Collections.Generic.List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters, ref string code, ref string[] lines, ref object owner, ref string source, ref Python.Runtime.Py.GILState gil, ref object module, ref object tree, ref object nodes, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string argName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> annotations, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string typeHint, ref string access, ref string description, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, ref bool isOutput, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object current, ref string paramName, ref string paramType, ref bool isList, ref string defaultValue, ref string comment, ref System.Collections.Generic.List<string> inputNames, ref object inputNode, ref object args, ref object arg, ref object returns, ref System.Collections.Generic.List<string> outputNames, ref object outputNode, ref object element, ref System.Collections.IEnumerator elementEnumerator, ref object value, ref int nameIndex, ref string name, ref bool known, ref string label, CodeIDEPythonComponent component)
        {
            // A regex match enumerator need not implement IDisposable, so the 'as' cast yields
            // null for one that doesn't.
            disposable = (matchEnumerator as System.IDisposable);
            // Goes to 140 when there is something to dispose and to 141 when the cast gave null.
            // This lets the next step call Dispose without its own null check.
            state = ((disposable != null) ? 0 : 1) * 1 + 140;
            return default(List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS>);
        }
        
        private static List<string> ConsoleModifiersSerializationEntry(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref List<string> items, ref bool flag, ref string text, ref object owner, ref IEnumerator<string> enumerator, ref string line, ref string trimmed, ref string entry)
        {
            // The entry is appended to the list the run already holds, and that same instance is
            // returned with exit kind 0. No new list is built.
            items.Add(entry);
            var list = items;
            exitKind = 0;
            return list;
        }
        
        private static bool EventHandleIntPtrIComparer(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref string scriptPath, ref string source, ref System.Collections.Generic.HashSet<string> names, ref Python.Runtime.Py.GILState gil, ref object scope, ref object module, ref object globals, ref object value, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref string name, ref System.IDisposable disposable, ref int index, ref string line, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            // result is cleared to an empty string before any check, so an early exit never leaves
            // a stale value from an earlier run.
            result = string.Empty;
            scriptPath = component.GetScriptFilePath();
            // Goes to 337 when no file exists at the script path and to 336 when it does.
            // File.Exists also returns false for a null or empty path, so those cases take the
            // missing-file branch.
            state = ((!(File.Exists(scriptPath))) ? 1 : 0) * 1 + 336;
            return default(bool);
        }
        
        private static string NoGCRegionIsUsedUp(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref List<string> paths, ref string root, ref string folder, ref object owner, ref string path, ref List<string>.Enumerator pathEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string directory, ref string result)
        {
            // A plain exit of kind 5 with exitState 674. The string return is null and carries
            // nothing.
            exitKind = 5;
            exitState = 674;
            return default(string);
        }
        
        /// <summary>
        /// This releases the three cached Python objects in a fixed order. If one is null, control
        /// jumps to 476, 477 or 478 with the earlier ones already disposed and only the second
        /// one's field cleared. All three fields are reset to null only when every object was
        /// present, so a later pass never disposes them twice.
        /// </summary>
        private static void CheckTypeSecurityAddRule(ref int state, ref int exitKind, ref int exitState, CodeIDEPythonComponent component)
        {
            // Each object is read from its field once into a local, and only that local is
            // disposed afterward.
            Python.Runtime.PyObject firstObject = component.NetworkSidLocation;
            if(firstObject == null)
            {
                state = 476;
                return;
            }
            firstObject.Dispose();
            Python.Runtime.PyObject secondObject = component.IsLoggingEnvironmentPermission;
            if(secondObject == null)
            {
                state = 477;
                return;
            }
            secondObject.Dispose();
            // The second field is cleared right after its disposal, ahead of the third check. On
            // the jump to 478 it is therefore already null.
            component.IsLoggingEnvironmentPermission = null;
            Python.Runtime.PyObject thirdObject = component.getIsRetvalAggressiveInlining;
            if(thirdObject == null)
            {
                state = 478;
                return;
            }
            thirdObject.Dispose();
            // The remaining fields are cleared only after all three disposals succeed.
            component.NetworkSidLocation = null;
            component.IsLoggingEnvironmentPermission = null;
            component.getIsRetvalAggressiveInlining = null;
            exitKind = 0;
        }
        
        private static void getStateMachineTypegetCLRSurrogateSection(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref object owner, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref object[] values, ref int paramIndex, ref int valueIndex, ref object data, ref Type dataType, ref object target, ref System.Reflection.MethodInfo getMethod, ref object[] getArgs, ref System.Reflection.MethodInfo castMethod, ref object castValue, ref Type listType, ref object list, ref System.Reflection.MethodInfo addMethod, ref object[] addArgs, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict kwargs, ref int inputIndex, ref bool hasResult, ref Python.Runtime.PyTuple argTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref Python.Runtime.PyObject item, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // Advances the input index; the next line compares it against the inputs list.
            inputIndex++;
            // Loops back to 266 while inputs remain, since 1 * -6 + 272 = 266, and goes to 272
            // when inputIndex reaches inputs.Count. For example, with 4 inputs, index 3 gives 266
            // and index 4 gives 272.
            state = ((inputIndex < inputs.Count) ? 1 : 0) * -6 + 272;
        }
        
        private static void QueuedByRuntimeGetFieldMarshal(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref System.Threading.Tasks.Task task, ref object owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref System.Exception error, ref System.Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            // GetResult blocks until the task finishes and rethrows any exception the task ended
            // with. A failed task therefore never reaches the branch below.
            awaiter = task.GetAwaiter();
            awaiter.GetResult();
            // After the wait, the step goes to 231 when pyRuntimeInfo is null and to 232 when a
            // runtime is recorded.
            state = ((pyRuntimeInfo == null) ? 0 : 1) * 1 + 231;
        }
        
        private static Dictionary<string, object> HasCurrentgetIsVirtual(ref int state, ref int exitKind, ref int exitState, ref System.Collections.Generic.Dictionary<string, object> values, ref object owner)
        {
            // Ends with exit kind 0 and a null dictionary. The values dictionary passed in is left
            // as it is.
            exitKind = 0;
            return null;
        }
        
        private static void GetAsyncBeginInfoSystemAclAutoInheritRequired(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref string scriptPath, ref string scriptText, ref Python.Runtime.Py.GILState gil, ref object owner, ref object scope, ref Python.Runtime.PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDoc, ref Python.Runtime.PyObject pyObject, ref System.Exception error, CodeIDEPythonComponent component)
        {
            scriptPath = component.GetScriptFilePath();
            // The whole file is read here, and File.ReadAllText throws if the file is missing or
            // unreadable. The read happens before ScriptCode is checked, so it runs on both
            // branches.
            scriptText = File.ReadAllText(scriptPath);
            // Goes to 485 when the component has no ScriptCode, from 1 * 3 + 482, and to 482 when
            // it has some.
            state = ((component.ScriptCode == null) ? 1 : 0) * 3 + 482;
        }
        
        private static bool ToEventKeywordsGlobalizationAssembly(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref StringComparison comparison, ref bool same, string firstPath, string secondPath)
        {
            // Ordinal comparison is case-sensitive, so two paths that differ only in letter case
            // count as different.
            comparison = StringComparison.Ordinal;
            // GetFullPath resolves relative parts against the current directory before comparing.
            // For example, C:\a\..\s.py and C:\s.py both become C:\s.py and compare equal.
            same = string.Equals(System.IO.Path.GetFullPath(firstPath), System.IO.Path.GetFullPath(secondPath), comparison);
            // The answer travels in the ref local 'same'. The returned bool is only a default, and
            // the run leaves with kind 5 and exitState 811.
            exitKind = 5;
            exitState = 811;
            return default(bool);
        }
        
        private static bool PrePrepareMethodAttributeDelta(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref string scriptPath, ref string source, ref System.Collections.Generic.HashSet<string> names, ref Python.Runtime.Py.GILState gil, ref object scope, ref object module, ref object globals, ref object value, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref string name, ref System.IDisposable disposable, ref int index, ref string line, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            // Exits with kind 3 and no exitState; the bool return is a placeholder.
            exitKind = 3;
            return default(bool);
        }
        
        private static void ResourceFallbackCultureResourceTableMappingEntryFieldId(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref Python.Runtime.Py.GILState gil, CodeIDEPythonComponent component)
        {
            // Goes to 473 when no GIL state is held and to 472 when one is. This lets the next
            // step release the lock only if it was taken.
            state = ((gil == null) ? 1 : 0) * 1 + 472;
        }
        
        private static List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> IBindCtxManagedActivationFactory(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref System.Collections.Generic.List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters, ref string code, ref string[] lines, ref object owner, ref string source, ref Python.Runtime.Py.GILState gil, ref object module, ref object tree, ref object nodes, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string argName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> annotations, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string typeHint, ref string access, ref string description, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, ref bool isOutput, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object current, ref string paramName, ref string paramType, ref bool isList, ref string defaultValue, ref string comment, ref System.Collections.Generic.List<string> inputNames, ref object inputNode, ref object args, ref object arg, ref object returns, ref System.Collections.Generic.List<string> outputNames, ref object outputNode, ref object element, ref System.Collections.IEnumerator elementEnumerator, ref object value, ref int nameIndex, ref string name, ref bool known, ref string label, CodeIDEPythonComponent component)
        {
            // nameIndex must be a valid position in outputNames, or the indexer throws. The step
            // goes to 187 when hints has no entry for that output name and to 186 when it has one.
            int nextState = ((!(hints.ContainsKey(outputNames[nameIndex]))) ? 1 : 0) * 1 + 186;
            state = nextState;
            return default(List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS>);
        }
        
        private static void ValueListDll(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref System.Threading.Tasks.Task task, ref object owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref System.Exception error, ref System.Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            // Exits with kind 5 and exitState 244.
            exitKind = 5;
            exitState = 244;
        }
        
        private static string ObjectMarshalergetIsDynamic(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref Process process, ref object owner, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string errorOutput, ref string result, ref System.IDisposable disposable)
        {
            // Returns whatever earlier steps left in result, with exit kind 0.
            var text = result;
            exitKind = 0;
            return text;
        }
        
        private static bool CounterSectionTokenAccessLevels(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref string scriptPath, ref string source, ref System.Collections.Generic.HashSet<string> names, ref Python.Runtime.Py.GILState gil, ref object scope, ref object module, ref object globals, ref object value, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref string name, ref System.IDisposable disposable, ref int index, ref string line, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            var start = 0;
            // The index is reset to 0, so a scan of the script lines starts from the first line on
            // every run.
            index = start;
            // Goes to 365 when StartNoGCRegionStatussetPrivateBinPathProbe is null and to 366 when
            // it is set.
            state = ((KoreanLunisolarCalendarDowngradeFromWriterLock.StartNoGCRegionStatussetPrivateBinPathProbe == null) ? 0 : 1) * 1 + 365;
            return default(bool);
        }
        
        private static void MetadataSectionResourceTypeManifestResourcesDependencyMachineName(ref int state, ref int exitKind, ref int exitState, CodeIDEPythonComponent component)
        {
            // Clipboard.SetText throws for a null or empty string and needs an STA thread.
            // ScriptCode must hold text, and this step must run on the UI thread.
            System.Windows.Forms.Clipboard.SetText(component.ScriptCode);
            exitKind = 0;
        }
        
        private static List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> RequestOptionalActor(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref System.Collections.Generic.List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters, ref string code, ref string[] lines, ref object owner, ref string source, ref Python.Runtime.Py.GILState gil, ref object module, ref object tree, ref object nodes, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string argName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> annotations, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string typeHint, ref string access, ref string description, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, ref bool isOutput, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object current, ref string paramName, ref string paramType, ref bool isList, ref string defaultValue, ref string comment, ref System.Collections.Generic.List<string> inputNames, ref object inputNode, ref object args, ref object arg, ref object returns, ref System.Collections.Generic.List<string> outputNames, ref object outputNode, ref object element, ref System.Collections.IEnumerator elementEnumerator, ref object value, ref int nameIndex, ref string name, ref bool known, ref string label, CodeIDEPythonComponent component)
        {
            // The input name at nameIndex becomes the current name for the steps that follow.
            string inputName = inputNames[nameIndex];
            name = inputName;
            // Goes to 185 when there are hints to look up and to 187 when there are none, from 1 *
            // 2 + 185. The no-hints case thus reaches 187, the same state the 185-based choice
            // above uses for a name missing from hints.
            int nextState = ((hints.Count > 0) ? 0 : 1) * 2 + 185;
            state = nextState;
            return default(List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS>);
        }
        
        private static string ScheduledExclusiveRuntimeInformation(ref int state, ref int exitKind, ref int exitState, ref object owner, ref string arguments, ref Process process, ref Process startedProcess, ref System.Threading.Tasks.Task<string> outputTask, ref System.Threading.Tasks.Task<string> errorTask, ref string output, ref string errorOutput, CodeIDEPythonComponent component)
        {
            // WaitForExit with 60000 waits at most 60 seconds. The step goes to 394 if the process
            // has exited and to 393 if the time ran out, in which case the process may still be
            // running.
            var nextState = (process.WaitForExit(60000) ? 1 : 0) * 1 + 393;
            state = nextState;
            return default(string);
        }
        
        private static void HMACSHANotImplementedException(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref object owner, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref object[] values, ref int paramIndex, ref int valueIndex, ref object data, ref Type dataType, ref object target, ref System.Reflection.MethodInfo getMethod, ref object[] getArgs, ref System.Reflection.MethodInfo castMethod, ref object castValue, ref Type listType, ref object list, ref System.Reflection.MethodInfo addMethod, ref object[] addArgs, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict kwargs, ref int inputIndex, ref bool hasResult, ref Python.Runtime.PyTuple argTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref Python.Runtime.PyObject item, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The choice follows the access kind of the current parameter: 252 for item access,
            // and 255 for any other access, such as list or tree.
            state = ((component.ApplicationTrustISOEncoder[paramIndex].Access == GH_ParamAccess.item) ? 0 : 1) * 3 + 252;
        }
        
        private static bool ReplaceCMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDED(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref string path, ref object owner, ref System.Collections.Generic.HashSet<string> names, ref src.getIsCompliantLUNARETOCHN.DynamicPartitionerForArrayInvalidCultureName closure, ref IEnumerator<string> enumerator, ref string item, ref string name, ref bool changed, CodeIDEPythonComponent component)
        {
            // Ends with exit kind 0 and false. 'changed' and the names set are not written here.
            exitKind = 0;
            return false;
        }
        
        private static bool LOADFROMStrongNameTokenFromAssemblyEx(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref Python.Runtime.PyObject geometry, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject bounds, ref object value, ref Rhino.Geometry.BoundingBox box, ref object owner, ref bool valid, ref Rhino.Geometry.BoundingBox result, CodeIDEPythonComponent component)
        {
            // This is an unboxing cast: it throws if value is null or holds anything other than a
            // boxed BoundingBox. On success the box goes to state 432.
            box = (Rhino.Geometry.BoundingBox)value;
            state = 432;
            return default(bool);
        }
        
        private static bool getTransformMetadataIManagedActivationFactory(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref string scriptPath, ref string source, ref System.Collections.Generic.HashSet<string> names, ref Python.Runtime.Py.GILState gil, ref object scope, ref object module, ref object globals, ref object value, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref string name, ref System.IDisposable disposable, ref int index, ref string line, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            // Ends with exit kind 0 and false; found and result are left as earlier steps set
            // them.
            var matched = false;
            exitKind = 0;
            return matched;
        }
        
        private static string BgeUngetClaimsPrincipalSelector(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref Process process, ref object owner, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string errorOutput, ref string result, ref string line, ref string key, ref string value, ref System.IDisposable disposable)
        {
            // disposable must be non-null here, because Dispose is called without a check. The run
            // then leaves with exit kind 3.
            disposable.Dispose();
            exitKind = 3;
            return default(string);
        }
        
        private static void TypeNameFormatFlagsEnumerableTypeInfo(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref Python.Runtime.Py.GILState gil, CodeIDEPythonComponent component)
        {
            // Ends normally with exit kind 0. Nothing is touched, including the GIL state.
            exitKind = 0;
        }
        
        private static void DefaultIssuerProgramFilesX(ref int state, ref int exitKind, ref int exitState, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref int inputIndex, ref int inputSlot, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param existingInput, ref int outputIndex, ref int outputSlot, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, ref object tag, CodeIDEPythonComponent component)
        {
            // The type of the parameter at outputSlot is passed through the getCurrencyGroupSizes
            // helper, and its result becomes outputType.
            var converted = GhostWriter.src.GetDisplayNameRequires.setPermissionTypesetUri.CMSCOMSERVERFLAGISCLRCLASSgetCurrencyGroupSizes(component.ApplicationTrustISOEncoder[outputSlot].Type);
            outputType = converted;
            // Goes to 217 while outputIndex is below the component's output count, and to 220 once
            // every output has been reached, from 1 * 3 + 217.
            state = ((outputIndex < component.Params.Output.Count) ? 0 : 1) * 3 + 217;
        }
        
        private static string getCancellationTokengetNamespaceName(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref uint size, ref uint valueType, ref nint handle, ref string name, ref string value, ref object owner, ref string result)
        {
            // Exits with kind 4 and exitState 622. The size, valueType and handle locals are not
            // read.
            exitKind = 4;
            exitState = 622;
            return default(string);
        }
        
        private static System.Threading.Tasks.Task TaskSchedulerAwaitTaskContinuationPercentDecimalSeparator(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref object owner, ref bool started, ref System.Threading.Tasks.Task task, CodeIDEPythonComponent component)
        {
            // Here a null pyRuntimeInfo leads to 549 and a set one to 548, the reverse ordering of
            // the 231/232 branch above.
            state = ((pyRuntimeInfo == null) ? 1 : 0) * 1 + 548;
            return default(System.Threading.Tasks.Task);
        }
        
        private static string DelayLoadClientChannelEntryByteTypeInfo(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref Process process, ref object owner, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string errorOutput, ref string result, ref string line, ref string key, ref string value, ref System.IDisposable disposable)
        {
            // Moves on to 693 with no condition; the string return is unused.
            state = 693;
            return default(string);
        }
        
        private static bool RecursiveGroups(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject geometry, ref Python.Runtime.PyObject result, ref bool drawn, CodeIDEPythonComponent component, Python.Runtime.PyObject pyObject, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            // drawn is set to true before the exit. The returned bool stays default false, so
            // drawn is the only record of success.
            bool success = true;
            drawn = success;
            exitKind = 4;
            // Exits with kind 4 and exitState 459 rather than kind 0.
            exitState = 459;
            return default(bool);
        }
        
        private static bool SubstringEqualsaddResourceResolve(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref object owner, ref byte[] data, ref VTFILETIMEGetUnmanagedType info, ref Version version, ref int count, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDoc, ref Python.Runtime.PyObject pyObject, ref System.Exception error, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // In Python.NET, disposing the GILState releases the interpreter lock taken with
            // Py.GIL. It must happen once for each acquisition, or other threads wait on Python.
            gil.Dispose();
            // After the release the run leaves with exit kind 2.
            exitKind = 2;
            return default(bool);
        }
        
        private static void ResourceWriterIConnectionPoint(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref System.Threading.Tasks.Task task, ref object owner, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref System.Exception error, ref System.Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            // The flag is cleared before moving on to 228, so later steps in this solve treat
            // Python as not ready.
            pythonReadyThisSolve = false;
            state = 228;
        }
        
        private static bool ComparerWorkingSet(ref int state, ref int exitKind, ref int exitState, ref object owner, ref Version version, ref Version minimum, ref string text, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            // Returns true with exit kind 0 for any runtime; version and minimum are not compared
            // here.
            var matches = true;
            exitKind = 0;
            return matches;
        }
        
        private static CodeIDEPythonComponent.IMethodCallMessageSetCheckSum getLongTimePatternGetMethodBase(ref int state, ref int exitKind, ref int exitState, ref CodeIDEPythonComponent.DNdIMPLTYPEFLAGFDEFAULTVTABLE closure, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object owner, ref CodeIDEPythonComponent.PyRuntimeInfo selected, ref CodeIDEPythonComponent.PyRuntimeInfo current, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref string label, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageHandler, CodeIDEPythonComponent.VTFILETIMEGetUnmanagedType info, CodeIDEPythonComponent component)
        {
            // A new closure object is made on every call, so the info stored in it belongs to this
            // call only.
            CodeIDEPythonComponent.DNdIMPLTYPEFLAGFDEFAULTVTABLE newClosure = new CodeIDEPythonComponent.DNdIMPLTYPEFLAGFDEFAULTVTABLE();
            closure = newClosure;
            closure.LoaderLPArray = info;
            // StelemIOther supplies the runtime list. The step goes to 591 when the list is empty
            // and to 592 when it has entries.
            List<CodeIDEPythonComponent.PyRuntimeInfo> found = component.StelemIOther();
            runtimes = found;
            state = ((runtimes.Count == 0) ? 0 : 1) * 1 + 591;
            return default(CodeIDEPythonComponent.IMethodCallMessageSetCheckSum);
        }
        
        private static List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> getCurrentSizegetBuffer(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref System.Collections.Generic.List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters, ref string code, ref string[] lines, ref object owner, ref string source, ref Python.Runtime.Py.GILState gil, ref object module, ref object tree, ref object nodes, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string argName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> annotations, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string typeHint, ref string access, ref string description, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, ref bool isOutput, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object current, ref string paramName, ref string paramType, ref bool isList, ref string defaultValue, ref string comment, ref System.Collections.Generic.List<string> inputNames, ref object inputNode, ref object args, ref object arg, ref object returns, ref System.Collections.Generic.List<string> outputNames, ref object outputNode, ref object element, ref System.Collections.IEnumerator elementEnumerator, ref object value, ref int nameIndex, ref string name, ref bool known, ref string label, CodeIDEPythonComponent component)
        {
            var firstIndex = 0;
            // nameIndex starts at 0 for the walk over the names, and then control goes to 188.
            nameIndex = firstIndex;
            state = 188;
            return default(List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS>);
        }
        
        private static CodeIDEPythonComponent.IMethodCallMessageSetCheckSum CastergetBufferHeight(ref int state, ref int exitKind, ref int exitState, ref CodeIDEPythonComponent.DNdIMPLTYPEFLAGFDEFAULTVTABLE closure, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object owner, ref CodeIDEPythonComponent.PyRuntimeInfo selected, ref CodeIDEPythonComponent.PyRuntimeInfo current, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref string label, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageHandler, CodeIDEPythonComponent.VTFILETIMEGetUnmanagedType info, CodeIDEPythonComponent component)
        {
            // LoaderLPArray was copied from the info argument when the closure was built, so it is
            // null only when info was null. Null gives 593 and non-null gives 594.
            state = ((closure.LoaderLPArray == null) ? 0 : 1) * 1 + 593;
            return default(CodeIDEPythonComponent.IMethodCallMessageSetCheckSum);
        }
        
        private static System.Threading.Tasks.Task getScheduledTasksAccountEnterpriseAdminsSid(ref int state, ref int exitKind, ref int exitState, System.Exception e, ref object owner, ref bool started, ref System.Threading.Tasks.Task task, CodeIDEPythonComponent component)
        {
            // The task field is copied into the ref local, and the caller reads it there. The
            // returned Task is default null, and the run leaves with kind 4 and exitState 556.
            System.Threading.Tasks.Task current = setPreviousApplicationIdentitygetResourceExposureLevel;
            task = current;
            exitKind = 4;
            exitState = 556;
            return default(System.Threading.Tasks.Task);
        }
        #endregion
    }
}
