/*
 * Holds single-step handlers for the state machines behind a Grasshopper component that runs
 * Python scripts. Each static method receives the machine's locals by reference and does at most
 * one small action, such as disposing an enumerator, matching a regex, storing a variable, copying
 * the script or writing an output. It then writes the number of the next state into nextState, or
 * sets exitState (sometimes with resumeState) so the driving loop stops or leaves. Two-way
 * branches are arithmetic: a condition becomes 0 or 1, is multiplied by an offset and added to a
 * base, so one expression picks between two state numbers. Handlers that share one long parameter
 * list read and write the same set of locals, for example the member scan, the solve block, the
 * line filter, the version parse and the completion search. The state numbers they write are the
 * only link between steps, so renumbering a state means updating every handler that targets it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.Json;
using System.Linq;
using System.Text.RegularExpressions;
using System.Data;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using Grasshopper;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Grasshopper.Kernel.Attributes;
using Eto.Forms;
using Eto.Drawing;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Python.Runtime;
using GhostWriter.src;
using static GhostWriter.src.CodeEditorDialog;
using Grasshopper.Kernel.Data;
using Task = System.Threading.Tasks.Task;
using Grasshopper.Kernel.Special;
using Rhino.Geometry;
using System.Threading.Tasks;
using NuGet.Protocol.Core.Types;
using static Grasshopper.Kernel.GH_PathDescription;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Loop test for the line walk over lines in the member-scan routine. It only chooses the
        /// next state and returns null, leaving results and every other shared local untouched.
        /// </summary>
        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> CheckMoreLines(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> results, ref string source, ref string[] sourceLines, ref object state, ref string scriptText, ref Py.GILState gil, ref object pyScope, ref object pyGlobals, ref object pyLocals, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string actualScript, string description)> snippets, ref Regex pattern, ref IEnumerator keyEnumerator, ref string key, ref string snippetScript, ref string snippetDescription, ref IDisposable disposable, ref Dictionary<string, (string actualScript, string description)> matchedSnippets, ref bool found, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int startIndex, ref int endIndex, ref int indent, ref int lineNumber, ref object member, ref string memberName, ref string memberType, ref bool isCallable, ref string signature, ref string trimmedLine, ref List<string> names, ref object attribute, ref object attributeValue, ref object documentation, ref object module, ref List<string> members, ref object entry, ref object value, ref IEnumerator memberEnumerator, ref object current, ref int count, ref string prefix, ref bool handled, ref string suggestion, CodeIDEPythonComponent component)
        {
            // While lineIndex is below lines.Length the factor is 1, giving 1 * -7 + 77 = 70. Once
            // the index reaches the end, for example lineIndex 3 with 3 lines, the factor is 0 and
            // the result is 77. An empty lines array goes straight to 77.
            nextState = (lineIndex < lines.Length ? 1 : 0) * -7 + 77;
            return null;
        }

        /// <summary>
        /// Guard at the start of the completion search: it checks whether a candidate enumerator
        /// exists before any MoveNext is attempted on it.
        /// </summary>
        private static List<string> CheckCompletionEnumerator(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<string> results, ref object state, ref IEnumerator<string> enumerator, ref string current, ref string candidate, string prefix)
        {
            // A null enumerator gives 1 * 1 + 467 = 468, and a live one gives 467. The null case
            // therefore never reaches a state that would read Current.
            nextState = (enumerator == null ? 1 : 0) * 1 + 467;
            return null;
        }

        /// <summary>
        /// Branches on whether starting the external process produced a Process object at all.
        /// </summary>
        private static void CheckProcessStarted(ref int nextState, ref int exitState, ref int resumeState, Exception error, Process process)
        {
            // With a null process the factor is 1, so 2 + 547 = 549. With a started process it is
            // 547, which skips the two states in between.
            nextState = (process == null ? 1 : 0) * 2 + 547;
        }

        /// <summary>
        /// Unconditional jump into the completion loop at state 454. It changes no local, so it can
        /// run repeatedly without side effects.
        /// </summary>
        private static List<string> EnterCompletionLoop(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<string> results, ref object state, ref IEnumerator<string> enumerator, ref string current, ref string candidate, string prefix)
        {
            nextState = 454;
            return null;
        }

        /// <summary>
        /// The enumerator is a List&lt;T&gt;.Enumerator struct passed by ref, so Dispose acts on
        /// the caller's own copy rather than on a local duplicate. Exit code 3 follows disposal
        /// here, just as it does in the other dispose handlers.
        /// </summary>
        private static void DisposeMessageEnumerator(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            enumerator.Dispose();
            exitState = 3;
        }

        /// <summary>
        /// Opens the solve block by leaving with exit code 4 and recording 288 in resumeState. The
        /// handler reads or changes no input, output or Python local.
        /// </summary>
        private static void BeginSolveBlock(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref object state, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputs, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputs, ref object[] arguments, ref int inputIndex, ref int inputCount, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo getter, ref object getterResult, ref Type resultType, ref object setterTarget, ref MethodInfo setter, ref object[] setterArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int variableCount, ref bool hasOutput, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            exitState = 4;
            resumeState = 288;
        }

        /// <summary>
        /// Plain jump into the path search at state 333; the buffer, handler and path locals are
        /// left as they are.
        /// </summary>
        private static void EnterPathSearch(ref int nextState, ref int exitState, ref int resumeState, ref object state, ref string path, ref ReasonSafeBuffer buffer, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            nextState = 333;
        }

        /// <summary>
        /// Counterpart of AddModuleName with the same signature: it ends the step with exit code 0
        /// without touching moduleNames, so the current moduleName is not recorded.
        /// </summary>
        private static void SkipModuleName(ref int nextState, ref int exitState, ref int resumeState, ref int index, ref string moduleName, HashSet<string> moduleNames)
        {
            exitState = 0;
        }

        /// <summary>
        /// Entry into the line filter: it jumps to state 418 and returns null, so no filtered text
        /// has been produced yet.
        /// </summary>
        private static string EnterLineFilter(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<string> lines, ref string source, ref string result, ref object state, ref string line, ref List<string>.Enumerator lineEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> keyEnumerator, ref string key, ref IEnumerator<string> valueEnumerator, ref string value, ref string text)
        {
            nextState = 418;
            return null;
        }

        /// <summary>
        /// Leaves the member scan with exit code 3 and no result value; the shared results list
        /// keeps whatever earlier steps put into it.
        /// </summary>
        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> LeaveMemberScan(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> results, ref string source, ref string[] sourceLines, ref object state, ref string scriptText, ref Py.GILState gil, ref object pyScope, ref object pyGlobals, ref object pyLocals, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string actualScript, string description)> snippets, ref Regex pattern, ref IEnumerator keyEnumerator, ref string key, ref string snippetScript, ref string snippetDescription, ref IDisposable disposable, ref Dictionary<string, (string actualScript, string description)> matchedSnippets, ref bool found, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int startIndex, ref int endIndex, ref int indent, ref int lineNumber, ref object member, ref string memberName, ref string memberType, ref bool isCallable, ref string signature, ref string trimmedLine, ref List<string> names, ref object attribute, ref object attributeValue, ref object documentation, ref object module, ref List<string> members, ref object entry, ref object value, ref IEnumerator memberEnumerator, ref object current, ref int count, ref string prefix, ref bool handled, ref string suggestion, CodeIDEPythonComponent component)
        {
            exitState = 3;
            return null;
        }

        /// <summary>
        /// Suspends the version parse with exit code 5 and records 383 in resumeState as the state
        /// to pick up from. The returned null is not a parsed version.
        /// </summary>
        private static string EnterVersionParse(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref Process process, ref object state, ref Regex pattern, ref IEnumerator matches, ref string output, ref string version, ref string text, ref IDisposable disposable)
        {
            exitState = 5;
            resumeState = 383;
            return null;
        }

        /// <summary>
        /// Decides after the Python call whether there is anything to hand back to the outputs.
        /// </summary>
        private static void CheckHasOutput(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref object state, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputs, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputs, ref object[] arguments, ref int inputIndex, ref int inputCount, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo getter, ref object getterResult, ref Type resultType, ref object setterTarget, ref MethodInfo setter, ref object[] setterArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int variableCount, ref bool hasOutput, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // The factor is inverted here: hasOutput true gives 0 and state 257, while false gives
            // 1 and state 258.
            nextState = (hasOutput ? 0 : 1) * 1 + 257;
        }

        /// <summary>
        /// Null test on the member value found during the member scan.
        /// </summary>
        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> CheckValueIsNull(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> results, ref string source, ref string[] sourceLines, ref object state, ref string scriptText, ref Py.GILState gil, ref object pyScope, ref object pyGlobals, ref object pyLocals, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string actualScript, string description)> snippets, ref Regex pattern, ref IEnumerator keyEnumerator, ref string key, ref string snippetScript, ref string snippetDescription, ref IDisposable disposable, ref Dictionary<string, (string actualScript, string description)> matchedSnippets, ref bool found, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int startIndex, ref int endIndex, ref int indent, ref int lineNumber, ref object member, ref string memberName, ref string memberType, ref bool isCallable, ref string signature, ref string trimmedLine, ref List<string> names, ref object attribute, ref object attributeValue, ref object documentation, ref object module, ref List<string> members, ref object entry, ref object value, ref IEnumerator memberEnumerator, ref object current, ref int count, ref string prefix, ref bool handled, ref string suggestion, CodeIDEPythonComponent component)
        {
            // Casting to dynamic makes the null comparison bind at run time against value's actual
            // type, so an == operator defined on that type takes part. Null gives 1 * 18 + 150 =
            // 168, and anything else gives 150.
            nextState = ((dynamic)value == null ? 1 : 0) * 18 + 150;
            return null;
        }

        /// <summary>
        /// Writes a string value under name in the variables dictionary. The indexer adds a new key
        /// or overwrites an existing one, so the last write for a duplicate name wins. A null name
        /// makes Dictionary throw ArgumentNullException.
        /// </summary>
        private static void StoreVariable(ref int nextState, ref int exitState, ref int resumeState, string value, Dictionary<string, object> variables, string name)
        {
            // Stored as object although the value arrives as a string, so later readers get the
            // string boxed as object.
            variables[name] = value;
            exitState = 0;
        }

        /// <summary>
        /// Writes one Python result value to the output at outputIndex. It does this by passing the
        /// data access object, the index and the value to the component's
        /// IsFieldDefTokenIsAppContainer.
        /// </summary>
        private static void SetOutputValue(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref object state, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputs, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputs, ref object[] arguments, ref int inputIndex, ref int inputCount, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo getter, ref object getterResult, ref Type resultType, ref object setterTarget, ref MethodInfo setter, ref object[] setterArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int variableCount, ref bool hasOutput, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            component.IsFieldDefTokenIsAppContainer(access, outputIndex, outputValue);

            // After the write the step leaves with exit code 4 and resume state 271, instead of
            // looping directly. NextOutput then advances the index.
            exitState = 4;
            resumeState = 271;
        }

        /// <summary>
        /// Final step of a module lookup that returns false with exit code 0. Whatever the found
        /// and seen locals hold at this point does not affect the returned value.
        /// </summary>
        private static bool ReturnNotFound(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref string moduleName, ref object state, ref HashSet<string> seen, ref AvailableWaitHandleNumLocalTimeMark.GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction closure, ref IEnumerator<string> enumerator, ref string current, ref string candidate, ref bool found, CodeIDEPythonComponent component)
        {
            bool notFound = false;

            exitState = 0;

            return notFound;
        }

        /// <summary>
        /// Disposes the snippet enumerator through its IDisposable reference and leaves with exit
        /// code 3, as the other dispose handlers do.
        /// </summary>
        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> DisposeSnippetEnumerator(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> results, ref string source, ref string[] sourceLines, ref object state, ref string scriptText, ref Py.GILState gil, ref object pyScope, ref object pyGlobals, ref object pyLocals, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string actualScript, string description)> snippets, ref Regex pattern, ref IEnumerator keyEnumerator, ref string key, ref string snippetScript, ref string snippetDescription, ref IDisposable disposable, ref Dictionary<string, (string actualScript, string description)> matchedSnippets, ref bool found, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int startIndex, ref int endIndex, ref int indent, ref int lineNumber, ref object member, ref string memberName, ref string memberType, ref bool isCallable, ref string signature, ref string trimmedLine, ref List<string> names, ref object attribute, ref object attributeValue, ref object documentation, ref object module, ref List<string> members, ref object entry, ref object value, ref IEnumerator memberEnumerator, ref object current, ref int count, ref string prefix, ref bool handled, ref string suggestion, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            exitState = 3;
            return null;
        }

        /// <summary>
        /// Guard in front of StoreVariable, which shares the same parameter list.
        /// </summary>
        private static void CheckValueIsBlank(ref int nextState, ref int exitState, ref int resumeState, string value, Dictionary<string, object> variables, string name)
        {
            // string.IsNullOrWhiteSpace treats null, "" and "   " alike. Any of them gives 1 + 9 =
            // 10, and text with at least one non-space character gives 9.
            nextState = (string.IsNullOrWhiteSpace(value) ? 1 : 0) * 1 + 9;
        }

        /// <summary>
        /// Suspends the candidate loop with exit code 5 and resume state 469. The returned null is
        /// not the final completion list.
        /// </summary>
        private static List<string> EnterCandidateLoop(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<string> results, ref object state, ref IEnumerator<string> enumerator, ref string current, ref string candidate, string prefix)
        {
            exitState = 5;
            resumeState = 469;
            return null;
        }

        /// <summary>
        /// Reads the current element of the module items enumerator into item. It then branches on
        /// whether the static HSVersionAdded.DTSubStringAdvise has been set yet.
        /// </summary>
        private static bool ReadCurrentModule(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref string moduleName, ref string modulePath, ref HashSet<string> seen, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object moduleKeys, ref IEnumerator items, ref object item, ref IEnumerator names, ref object name, ref string text, ref IDisposable disposable, ref int count, ref string prefix, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            // Current is read only after the enumerator has been advanced; reading it before the
            // first MoveNext or after the end does not yield a valid element.
            object currentItem = items.Current;
            item = currentItem;
            // Here the factor is 0 when the static is null, giving 571, and 1 otherwise, giving
            // 572. The false return is not the lookup result, because exitState stays unchanged.
            nextState = (CodeIDEPythonComponent.HSVersionAdded.DTSubStringAdvise == null ? 0 : 1) * 1 + 571;

            return false;
        }

        /// <summary>
        /// Stores Task.CompletedTask in the shared task slot, so a later await on it continues at
        /// once. It then leaves with exit code 4 and resume state 321.
        /// </summary>
        private static System.Threading.Tasks.Task CompleteTask(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref object state, ref bool completed, ref Task task, CodeIDEPythonComponent component)
        {
            Task completedTask = Task.CompletedTask;
            task = completedTask;
            exitState = 4;
            resumeState = 321;
            // The method's own return value is null. The usable task is the one written to the
            // task parameter.
            return null;
        }

        /// <summary>
        /// Chooses how to fetch the input at inputIndex, based on that parameter's declared
        /// Grasshopper access mode.
        /// </summary>
        private static void CheckInputAccess(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref object state, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputs, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputs, ref object[] arguments, ref int inputIndex, ref int inputCount, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo getter, ref object getterResult, ref Type resultType, ref object setterTarget, ref MethodInfo setter, ref object[] setterArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int variableCount, ref bool hasOutput, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // GH_ParamAccess.item gives factor 0 and state 240. Both list and tree access give 1 *
            // 3 + 240 = 243, so the two collection modes share one path here.
            nextState = (component.FromFileTimeUtcRSAPKCSSignatureDescription[inputIndex].Access == GH_ParamAccess.item ? 0 : 1) * 3 + 240;
        }

        /// <summary>
        /// Loop step over the outputs: it increments outputIndex first and then tests the new value
        /// against outputCount.
        /// </summary>
        private static void NextOutput(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref object state, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputs, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputs, ref object[] arguments, ref int inputIndex, ref int inputCount, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo getter, ref object getterResult, ref Type resultType, ref object setterTarget, ref MethodInfo setter, ref object[] setterArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int variableCount, ref bool hasOutput, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            int nextIndex = outputIndex + 1;
            outputIndex = nextIndex;
            // Example with outputCount 2: index 0 becomes 1, 1 < 2 is true, and 1 * -7 + 273 = 266
            // writes the next output. Index 1 becomes 2, the test fails, and 273 ends the loop.
            // With outputCount 0 the first increment already exits.
            nextState = (outputIndex < outputCount ? 1 : 0) * -7 + 273;
        }

        /// <summary>
        /// Disposes the value enumerator of the line filter and leaves with exit code 3. The
        /// returned null is not filtered text.
        /// </summary>
        private static string DisposeValueEnumerator(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<string> lines, ref string source, ref string result, ref object state, ref string line, ref List<string>.Enumerator lineEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> keyEnumerator, ref string key, ref IEnumerator<string> valueEnumerator, ref string value, ref string text)
        {
            valueEnumerator.Dispose();
            exitState = 3;
            return null;
        }

        /// <summary>
        /// The line enumerator is a List&lt;string&gt;.Enumerator struct, so it is passed by ref;
        /// disposing a copy would leave the caller's enumerator undisposed.
        /// </summary>
        private static string DisposeLineEnumerator(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<string> lines, ref string source, ref string result, ref object state, ref string line, ref List<string>.Enumerator lineEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> keyEnumerator, ref string key, ref IEnumerator<string> valueEnumerator, ref string value, ref string text)
        {
            lineEnumerator.Dispose();
            exitState = 3;
            return null;
        }

        /// <summary>
        /// Checks whether a GIL state object was obtained before any Python work in this routine.
        /// </summary>
        private static bool CheckGilAcquired(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref int result, ref object state, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc document, ref GH_Document definition, ref PyObject pyObject, ref Exception failure, GH_IReader reader, CodeIDEPythonComponent component)
        {
            // Casting to object forces a reference comparison, so no overloaded == on Py.GILState
            // is used. A missing GIL state gives 669, and a present one gives 668.
            nextState = ((object)gil == null ? 1 : 0) * 1 + 668;
            return false;
        }

        /// <summary>
        /// Final step of the runtime probe: it returns whatever PyRuntimeInfo has been built in
        /// info, possibly null, with exit code 0.
        /// </summary>
        private static PyRuntimeInfo ReturnRuntimeInfo(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref object state, ref Process process, ref string output, ref string errors, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo info, ref string[] lines, ref PyRuntimeInfo parsed, ref string version, ref string path, ref string executable, ref Exception failure, ref string message, string pythonPath, bool verbose)
        {
            PyRuntimeInfo runtimeInfo = info;
            exitState = 0;
            return runtimeInfo;
        }

        /// <summary>
        /// Copies the component's script text to the Windows Forms clipboard. Clipboard.SetText
        /// throws ArgumentNullException when the text is null or empty, and ThreadStateException
        /// when it is not called on an STA thread.
        /// </summary>
        private static void CopyScriptToClipboard(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent component)
        {
            System.Windows.Forms.Clipboard.SetText(component.ScriptCode);
            exitState = 0;
        }

        /// <summary>
        /// Ends the version parse with exit code 3 and a null result, with no version string
        /// returned from this step.
        /// </summary>
        private static string LeaveVersionParse(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref Process process, ref object state, ref Regex pattern, ref IEnumerator matches, ref string output, ref string version, ref string text, ref IDisposable disposable)
        {
            exitState = 3;
            return null;
        }

        /// <summary>
        /// HashSet.Add ignores a name that is already present, so repeated module names are kept
        /// only once and no duplicate check is needed here.
        /// </summary>
        private static void AddModuleName(ref int nextState, ref int exitState, ref int resumeState, ref int index, ref string moduleName, HashSet<string> moduleNames)
        {
            moduleNames.Add(moduleName);
            exitState = 0;
        }

        /// <summary>
        /// Resets the Rhino Python path and then branches on whether runtime information has
        /// already been gathered.
        /// </summary>
        private static void ResetRhinoPythonPath(ref int nextState, ref int exitState, ref int resumeState, ref object state, ref string path, ref ReasonSafeBuffer buffer, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            // The zero-length char array is also stored in the shared state slot, so later steps
            // that read state see this array rather than an earlier value.
            char[] chars = new char[0];
            state = chars;
            rhinoPyPath = new string(chars);
            // With pyRuntimeInfo still null the factor is 0 and the next state is 325. Once it is
            // set the factor is 1, so 12 + 325 = 337 skips the states in between.
            nextState = (pyRuntimeInfo == null ? 0 : 1) * 12 + 325;
        }

        /// <summary>
        /// Returns false with exit code 0. The locals gathered during the sys.modules walk, such as
        /// found and result, do not change the returned value.
        /// </summary>
        private static bool ReturnModuleNotFound(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref string moduleName, ref string modulePath, ref HashSet<string> seen, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object moduleKeys, ref IEnumerator items, ref object item, ref IEnumerator names, ref object name, ref string text, ref IDisposable disposable, ref int count, ref string prefix, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            bool notFound = false;
            exitState = 0;
            return notFound;
        }

        /// <summary>
        /// Applies the shared regex to the current line and keeps the Match in the shared slot,
        /// where later steps can read its groups.
        /// </summary>
        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> MatchLine(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> results, ref string source, ref string[] sourceLines, ref object state, ref string scriptText, ref Py.GILState gil, ref object pyScope, ref object pyGlobals, ref object pyLocals, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string actualScript, string description)> snippets, ref Regex pattern, ref IEnumerator keyEnumerator, ref string key, ref string snippetScript, ref string snippetDescription, ref IDisposable disposable, ref Dictionary<string, (string actualScript, string description)> matchedSnippets, ref bool found, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int startIndex, ref int endIndex, ref int indent, ref int lineNumber, ref object member, ref string memberName, ref string memberType, ref bool isCallable, ref string signature, ref string trimmedLine, ref List<string> names, ref object attribute, ref object attributeValue, ref object documentation, ref object module, ref List<string> members, ref object entry, ref object value, ref IEnumerator memberEnumerator, ref object current, ref int count, ref string prefix, ref bool handled, ref string suggestion, CodeIDEPythonComponent component)
        {
            Match lineMatch = pattern.Match(line);
            match = lineMatch;
            // A successful match gives factor 0 and state 74, and a failed match gives 75. An
            // empty line still gets a match attempt, so whether it succeeds depends on the
            // pattern.
            nextState = (match.Success ? 0 : 1) * 1 + 74;
            return null;
        }

        /// <summary>
        /// Truncates the file at outputPath to zero length, creating it if it does not exist. It
        /// returns an empty string with exit code 0.
        /// </summary>
        private static string ClearOutputFile(ref int nextState, ref int exitState, ref int resumeState, ref object state, ref string command, ref Process process, ref Process childProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string outputPath, CodeIDEPythonComponent component)
        {
            // File.WriteAllText throws on a null or invalid path, or when the file is locked. Such
            // an exception goes straight to the caller, because this step does not catch it.
            File.WriteAllText(outputPath, string.Empty);
            string result = string.Empty;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Branches on whether the static LIBFLAGSGetStringAndRelease.NestedFamORAssemLocal has
        /// been set: null gives 136 and any other value gives 137.
        /// </summary>
        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> CheckCallSiteReady(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> results, ref string source, ref string[] sourceLines, ref object state, ref string scriptText, ref Py.GILState gil, ref object pyScope, ref object pyGlobals, ref object pyLocals, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string actualScript, string description)> snippets, ref Regex pattern, ref IEnumerator keyEnumerator, ref string key, ref string snippetScript, ref string snippetDescription, ref IDisposable disposable, ref Dictionary<string, (string actualScript, string description)> matchedSnippets, ref bool found, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int startIndex, ref int endIndex, ref int indent, ref int lineNumber, ref object member, ref string memberName, ref string memberType, ref bool isCallable, ref string signature, ref string trimmedLine, ref List<string> names, ref object attribute, ref object attributeValue, ref object documentation, ref object module, ref List<string> members, ref object entry, ref object value, ref IEnumerator memberEnumerator, ref object current, ref int count, ref string prefix, ref bool handled, ref string suggestion, CodeIDEPythonComponent component)
        {
            nextState = (CodeIDEPythonComponent.LIBFLAGSGetStringAndRelease.NestedFamORAssemLocal == null ? 0 : 1) * 1 + 136;
            return null;
        }

        /// <summary>
        /// Ends the line filter with exit code 0 and a null result, which the caller receives as
        /// the filter's return value.
        /// </summary>
        private static string ReturnNoLine(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref List<string> lines, ref string source, ref string result, ref object state, ref string line, ref List<string>.Enumerator lineEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> keyEnumerator, ref string key, ref IEnumerator<string> valueEnumerator, ref string value, ref string text)
        {
            exitState = 0;
            return null;
        }

        /// <summary>
        /// Splits the probe output into lines, passes each line through a static delegate and
        /// branches on how many lines there are.
        /// </summary>
        private static PyRuntimeInfo SplitOutputLines(ref int nextState, ref int exitState, ref int resumeState, Exception error, ref object state, ref Process process, ref string output, ref string errors, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo info, ref string[] lines, ref PyRuntimeInfo parsed, ref string version, ref string path, ref string executable, ref Exception failure, ref string message, string pythonPath, bool verbose)
        {
            // Split with StringSplitOptions.None keeps empty entries, so the text "a\nb\n" yields
            // three elements, the last of them empty. A trailing newline therefore counts toward
            // the length test below.
            string[] outputLines = output.Split('\n', StringSplitOptions.None)
                .Select(CodeIDEPythonComponent.getIconFileEventMapSection.SetMessageCtrlgetSecond.AddressKindArgRegSubKeyValueAbsent)
                .ToArray();
            lines = outputLines;
            // Fewer than 9 lines gives factor 0 and state 509, and 9 or more gives 510. An empty
            // output string still gives one empty element and goes to 509.
            nextState = (lines.Length < 9 ? 0 : 1) * 1 + 509;
            return null;
        }
    }
}
