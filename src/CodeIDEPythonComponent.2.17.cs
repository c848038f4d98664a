/*
 * Runs one step each of several resumable routines on the Python-scripting component: module
 * lookups, version reads, parameter parsing, input binding, bounds and preview queries, path
 * searches and runtime menus. Each static method reads and writes a caller-owned set of locals
 * through ref parameters, so values a step writes are what the next step sees. Most steps end by
 * writing the next step number into state. Others set resumeState, and in one case exitState, and
 * leave state alone. Return values are placeholder defaults except in the steps that set
 * resumeState, where the returned value (false, the file text) is the routine's result.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Microsoft.Win32;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Rhino.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Eto.Forms;
using Eto.Drawing;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CSharp.RuntimeBinder;
using GH_IO.Serialization;
using GhostWriter;
using System.Numerics;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads the inner enumerator's current element into currentItem, then picks the next step
        /// by whether a cached call site has been created yet.
        /// </summary>
        private static bool TakeCurrentModuleEntry(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref string moduleName, ref string searchText, ref System.Collections.Generic.HashSet<string> seenNames, ref Python.Runtime.Py.GILState gil, ref object sysModule, ref object modules, ref object keys, ref object entry, ref System.Collections.IEnumerator outerEnumerator, ref object outerItem, ref System.Collections.IEnumerator innerEnumerator, ref object currentItem, ref string currentName, ref System.IDisposable disposable, ref int index, ref string candidate, ref bool found, ref string result, CodeIDEPythonComponent owner)
        {
            // The inner enumerator must already have had MoveNext return true; otherwise Current
            // is undefined for most enumerators.
            object o = innerEnumerator.Current;
            currentItem = o;
            // A null call-site field leads to 333 and a created one to 334, so the first pass can
            // take a different route than later passes.
            int m = ((CodeIDEPythonComponent.RSACspObjectToInt.GetComponentManifestJitHelpers == null) ? 333 : 334);
            state = m;
            return default(bool);
        }
        /// <summary>
        /// Turns a native ANSI string pointer into a managed string and branches on whether any
        /// text came back.
        /// </summary>
        private static string ReadAnsiVersionString(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref uint major, ref uint minor, ref nint namePointer, ref string versionText, ref string fallback, ref object boxed, ref string result)
        {
            // A zero pointer gives null here, and a pointer to a lone terminator gives an empty
            // string; both send control to 597 below.
            string text = Marshal.PtrToStringAnsi(namePointer);
            versionText = text;
            // Example: a pointer to "3.12" yields a non-empty string and step 590; null or ""
            // yields 597.
            int m = ((!string.IsNullOrEmpty(versionText)) ? 590 : 597);
            state = m;
            return null;
        }
        /// <summary>
        /// Releases the Python locals dictionary used while binding inputs and signals the caller
        /// to resume.
        /// </summary>
        private static void DisposeInputDictionary(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref object scope, ref System.Collections.Generic.List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> inputs, ref System.Collections.Generic.List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> outputs, ref object[] inputValues, ref int inputCount, ref int outputCount, ref object target, ref System.Type targetType, ref object getter, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object setter, ref System.Type valueType, ref object value, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict locals, ref int index, ref bool succeeded, ref PyTuple args, ref PyObject function, ref PyTuple returned, ref int itemIndex, ref int itemCount, ref PyObject item, ref PythonException pythonError, ref System.Exception failure, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            // Disposing drops this side's reference to the dictionary, so no later step may use
            // locals without building a new one.
            locals.Dispose();
            // Resume code 2 tells the surrounding routine which continuation follows the cleanup.
            resumeState = 2;
        }
        /// <summary>
        /// Cleanup step for the module scan: disposes the enumerator held in disposable and signals
        /// resume code 1.
        /// </summary>
        private static bool DisposeModuleEnumerator(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref string moduleName, ref string searchText, ref System.Collections.Generic.HashSet<string> seenNames, ref Py.GILState gil, ref object sysModule, ref object modules, ref object keys, ref object entry, ref System.Collections.IEnumerator outerEnumerator, ref object outerItem, ref System.Collections.IEnumerator innerEnumerator, ref object currentItem, ref string currentName, ref System.IDisposable disposable, ref int index, ref string candidate, ref bool found, ref string result, CodeIDEPythonComponent owner)
        {
            // Disposable must be non-null here; steps like the one at the end of this file only
            // route to disposal when the enumerator actually implements IDisposable.
            disposable.Dispose();
            resumeState = 1;
            return default(bool);
        }
        /// <summary>
        /// Ends a text match with a negative result; comparison, matched, text and pattern are not
        /// read in this step.
        /// </summary>
        private static bool ReturnNoMatch(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref System.StringComparison comparison, ref bool matched, string text, string pattern)
        {
            // The false value is returned directly, and resume code 0 marks the routine as
            // finished.
            bool result = false;
            resumeState = 0;
            return result;
        }
        /// <summary>
        /// Chooses between two parameter-parsing steps by whether a cached dynamic call site
        /// already exists.
        /// </summary>
        private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> CheckParameterSiteReady(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> parameters, ref string source, ref string[] sourceLines, ref object nameBuffer, ref string line, ref Py.GILState gil, ref object ast, ref object tree, ref object body, ref System.Collections.IEnumerator bodyEnumerator, ref object memberName, ref object memberValue, ref string name, ref System.Collections.Generic.Dictionary<string, (string, string)> hints, ref Regex pattern, ref System.Collections.IEnumerator itemEnumerator, ref string key, ref string typeName, ref string description, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string, string)> docHints, ref bool matched, ref string[] lines, ref int lineIndex, ref string lineText, ref Match match, ref int start, ref int end, ref int offset, ref int length, ref object argument, ref string argumentName, ref string argumentType, ref bool hasDefault, ref string defaultText, ref string docText, ref List<string> names, ref object node, ref object target, ref object item, ref object itemValue, ref List<string> comments, ref object element, ref object elementValue, ref System.Collections.IEnumerator elementEnumerator, ref object current, ref int count, ref string label, ref bool isList, ref string access, CodeIDEPythonComponent owner)
        {
            // A null call-site field routes to 181 and an existing one to 182; no parsing state is
            // touched here.
            int num = ((!(CodeIDEPythonComponent.PrecannedResourceCMSFILEFLAG.NumSpacegetDefaultGrantSet != null)) ? 181 : 182);
            state = num;
            return null;
        }
        /// <summary>
        /// Gives the component its custom attributes object, bound to this component instance.
        /// </summary>
        private static void CreateComponentAttributes(ref int state, ref int resumeState, ref int exitState, CodeIDEPythonComponent owner)
        {
            // The new attributes take the owner so they can reach the component's state; this
            // replaces whatever attributes object the field held before.
            owner.m_attributes = new CreateAttributeCallbackgetDeclaredMethods(owner);
            resumeState = 0;
        }
        /// <summary>
        /// Looks up a member of the parsed syntax tree object through a cached dynamic call site
        /// and stores it for later steps.
        /// </summary>
        private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> ReadParameterMember(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> parameters, ref string source, ref string[] sourceLines, ref object nameBuffer, ref string line, ref Py.GILState gil, ref object ast, ref object tree, ref object body, ref System.Collections.IEnumerator bodyEnumerator, ref object memberName, ref object memberValue, ref string name, ref System.Collections.Generic.Dictionary<string, (string, string)> hints, ref Regex pattern, ref System.Collections.IEnumerator itemEnumerator, ref string key, ref string typeName, ref string description, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string, string)> docHints, ref bool matched, ref string[] lines, ref int lineIndex, ref string lineText, ref Match match, ref int start, ref int end, ref int offset, ref int length, ref object argument, ref string argumentName, ref string argumentType, ref bool hasDefault, ref string defaultText, ref string docText, ref List<string> names, ref object node, ref object target, ref object item, ref object itemValue, ref List<string> comments, ref object element, ref object elementValue, ref System.Collections.IEnumerator elementEnumerator, ref object current, ref int count, ref string label, ref bool isList, ref string access, CodeIDEPythonComponent owner)
        {
            // The call site is invoked with ast and memberName as its two arguments; the result is
            // held untyped in memberValue because the dynamic binder decides its type at run time.
            object value = PrecannedResourceCMSFILEFLAG.BuildgetNativeCalendarName.Target((CallSite)PrecannedResourceCMSFILEFLAG.BuildgetNativeCalendarName, ast, memberName);
            memberValue = value;
            // Goes to 76 when the next call site has been created and 75 when it is still null, so
            // creation happens only on the first pass.
            int num = ((PrecannedResourceCMSFILEFLAG.getCharUnknownLowReadChars != null) ? 76 : 75);
            state = num;
            return null;
        }
        /// <summary>
        /// Unconditional jump into the module scan at step 318, leaving all shared locals
        /// unchanged.
        /// </summary>
        private static bool JumpToModuleScan(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref string moduleName, ref string searchText, ref System.Collections.Generic.HashSet<string> seenNames, ref Py.GILState gil, ref object sysModule, ref object modules, ref object keys, ref object entry, ref System.Collections.IEnumerator outerEnumerator, ref object outerItem, ref System.Collections.IEnumerator innerEnumerator, ref object currentItem, ref string currentName, ref System.IDisposable disposable, ref int index, ref string candidate, ref bool found, ref string result, CodeIDEPythonComponent owner)
        {
            state = 318;
            return default(bool);
        }
        /// <summary>
        /// Loop test for walking the source lines one at a time.
        /// </summary>
        private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> CheckParameterLineIndex(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> parameters, ref string source, ref string[] sourceLines, ref object nameBuffer, ref string line, ref Py.GILState gil, ref object ast, ref object tree, ref object body, ref System.Collections.IEnumerator bodyEnumerator, ref object memberName, ref object memberValue, ref string name, ref System.Collections.Generic.Dictionary<string, (string, string)> hints, ref Regex pattern, ref System.Collections.IEnumerator itemEnumerator, ref string key, ref string typeName, ref string description, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string, string)> docHints, ref bool matched, ref string[] lines, ref int lineIndex, ref string lineText, ref Match match, ref int start, ref int end, ref int offset, ref int length, ref object argument, ref string argumentName, ref string argumentType, ref bool hasDefault, ref string defaultText, ref string docText, ref List<string> names, ref object node, ref object target, ref object item, ref object itemValue, ref List<string> comments, ref object element, ref object elementValue, ref System.Collections.IEnumerator elementEnumerator, ref object current, ref int count, ref string label, ref bool isList, ref string access, CodeIDEPythonComponent owner)
        {
            // Example: with lines holding 3 entries, indexes 0 through 2 go to 85 and index 3 goes
            // to 92; an empty array goes straight to 92.
            int num = ((lineIndex < lines.Length) ? 85 : 92);
            state = num;
            return null;
        }
        /// <summary>
        /// Branches on whether the external process finished successfully.
        /// </summary>
        private static string CheckProcessExitCode(ref int state, ref int resumeState, ref int exitState, ref object startInfo, ref string arguments, ref Process process, ref Process runningProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string outputPath, CodeIDEPythonComponent owner)
        {
            // ExitCode throws if the process has not exited, so this step must follow the wait; a
            // non-zero code leads to 378 and zero to 379.
            int num = ((runningProcess.ExitCode != 0) ? 378 : 379);
            state = num;
            return null;
        }
        /// <summary>
        /// Copies one component input value into the Python locals dictionary under the input's
        /// name, then advances the loop.
        /// </summary>
        private static void AddInputToLocals(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref object scope, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> inputs, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> outputs, ref object[] inputValues, ref int inputCount, ref int outputCount, ref object target, ref System.Type targetType, ref object getter, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object setter, ref System.Type valueType, ref object value, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict locals, ref int index, ref bool succeeded, ref PyTuple args, ref PyObject function, ref PyTuple returned, ref int itemIndex, ref int itemCount, ref PyObject item, ref PythonException pythonError, ref System.Exception failure, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            // The inputs list and the inputValues array are indexed together, so inputValues must
            // hold at least inputs.Count entries in the same order; a repeated name overwrites the
            // earlier entry in the dictionary.
            locals.SetItem(inputs[index].Name, inputValues[index].ToPython());
            // The index is advanced here rather than in a separate step, so the loop test below
            // sees the next position.
            int num = index + 1;
            index = num;
            // Example: with 3 inputs, after storing index 2 the index becomes 3 and 3 < 3 fails,
            // so control moves to 251.
            num = ((index < inputs.Count) ? 245 : 251);
            state = num;
        }
        /// <summary>
        /// Cleanup step for a name enumerator; identical in effect to the module enumerator
        /// disposal and also signals resume code 1.
        /// </summary>
        private static bool DisposeNameEnumerator(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref string moduleName, ref string searchText, ref System.Collections.Generic.HashSet<string> seenNames, ref Py.GILState gil, ref object sysModule, ref object modules, ref object keys, ref object entry, ref System.Collections.IEnumerator outerEnumerator, ref object outerItem, ref System.Collections.IEnumerator innerEnumerator, ref object currentItem, ref string currentName, ref System.IDisposable disposable, ref int index, ref string candidate, ref bool found, ref string result, CodeIDEPythonComponent owner)
        {
            disposable.Dispose();
            resumeState = 1;
            return default(bool);
        }
        /// <summary>
        /// Bounds computation first checks that the Python engine is running.
        /// </summary>
        private static bool CheckEngineForBounds(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref PyObject boundsFunction, ref Py.GILState gil, ref PyObject boundsResult, ref object corners, ref BoundingBox box, ref object corner, ref bool hasBox, ref BoundingBox unionBox, CodeIDEPythonComponent owner)
        {
            // An initialized engine leads to 404, otherwise 403, so no Python call is attempted
            // before initialization.
            int num = (PythonEngine.IsInitialized ? 404 : 403);
            state = num;
            return default(bool);
        }
        /// <summary>
        /// Finishes a work item without touching work or payload; resume code 0 ends that routine.
        /// </summary>
        private static void FinishWorkItem(ref int state, ref int resumeState, ref int exitState, ref MoveDXDSN work, ref object payload, CodeIDEPythonComponent owner)
        {
            resumeState = 0;
        }
        /// <summary>
        /// Releases the Python global interpreter lock taken earlier in the same routine and
        /// signals resume code 4.
        /// </summary>
        private static void ReleaseGilLock(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref Py.GILState gil, CodeIDEPythonComponent owner)
        {
            // The GIL state must have been acquired on this thread; after disposal no Python
            // object may be used until the lock is taken again.
            gil.Dispose();
            resumeState = 4;
        }
        /// <summary>
        /// Loop test over the split search path parts.
        /// </summary>
        private static List<string> CheckSearchPathIndex(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref object boxed, ref string pathText, ref List<string> paths, ref System.Collections.Generic.HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator pathEnumerator, ref string path, CodeIDEPythonComponent owner)
        {
            // Example: with parts split into 4 entries, index 4 fails the test and control moves
            // to 739; an empty array goes there at once.
            int num = ((index < parts.Length) ? 729 : 739);
            state = num;
            return null;
        }
        /// <summary>
        /// Advances to the next candidate location and tests whether any remain.
        /// </summary>
        private static string AdvanceCandidatePathIndex(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref List<string> results, ref string root, ref string folder, ref object boxed, ref string pattern, ref List<string>.Enumerator rootEnumerator, ref string currentRoot, ref string[] candidates, ref int index, ref string candidate, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> folderEnumerator, ref string subFolder, ref string found)
        {
            // The increment comes before the test, so the candidate at the old index has already
            // been handled.
            int num = index + 1;
            index = num;
            // Example: with 2 candidates and index 1 on entry, index becomes 2, the test fails and
            // control moves to 655.
            num = ((index < candidates.Length) ? 634 : 655);
            state = num;
            return null;
        }
        /// <summary>
        /// Calls the Python bounds function with no arguments and keeps its result for the
        /// conversion steps.
        /// </summary>
        private static bool InvokeBoundsFunction(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref PyObject boundsFunction, ref Py.GILState gil, ref PyObject boundsResult, ref object corners, ref BoundingBox box, ref object corner, ref bool hasBox, ref BoundingBox unionBox, CodeIDEPythonComponent owner)
        {
            // Python.NET requires the GIL to be held for this call; any Python exception surfaces
            // as a managed exception from Invoke.
            PyObject pyObject = boundsFunction.Invoke(new PyObject[0]);
            boundsResult = pyObject;
            state = 408;
            return default(bool);
        }
        /// <summary>
        /// Starts the owner's background work on the thread pool and hands the task back through
        /// shared storage.
        /// </summary>
        private static Task StartBackgroundTask(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref object boxed, ref bool started, ref Task task, CodeIDEPythonComponent owner)
        {
            // The task is stored both in a static field and in the task slot; the method's own
            // return value stays null.
            StrongNameIdentityPermissionAttributegetRemaining = Task.Run((Action)owner.setUnicodeEncodedOverlapped);
            task = StrongNameIdentityPermissionAttributegetRemaining;
            // Resume code 5 together with exit step 535 tells the caller where to continue once
            // the task has been started.
            resumeState = 5;
            exitState = 535;
            return default(Task);
        }
        /// <summary>
        /// Advances the package file enumerator: another file leads to 710, exhaustion to 715.
        /// </summary>
        private static List<string> MoveToNextPackage(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref List<string> results, ref bool found, ref string directory, ref object boxed, ref IEnumerator<string> fileEnumerator, ref string file, ref string fileName, ref string version)
        {
            int num = (fileEnumerator.MoveNext() ? 710 : 715);
            state = num;
            return null;
        }
        /// <summary>
        /// Advances over regex matches found in process output: another match leads to 606, none to
        /// 610.
        /// </summary>
        private static string MoveToNextOutputMatch(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref Process process, ref object boxed, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string name, ref string version, ref System.IDisposable disposable)
        {
            int num = (matchEnumerator.MoveNext() ? 606 : 610);
            state = num;
            return null;
        }
        /// <summary>
        /// Parses the Python version stored in the component's saved settings.
        /// </summary>
        private static bool ParseStoredPythonVersion(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref object boxed, ref byte[] data, ref MaxSizegetIsIn settings, ref System.Version version, ref int major, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject result, ref System.Exception failure, CodeIDEPythonComponent owner, GH_IReader reader)
        {
            // Version.TryParse needs at least a major and minor part: "3.11" parses and leads to
            // 479, while "3", null or malformed text leads to 480.
            int num = (System.Version.TryParse(settings.PythonVersion, out version) ? 479 : 480);
            state = num;
            return default(bool);
        }
        /// <summary>
        /// Checks whether a Python output value is an instance of the Python type held in a static
        /// field.
        /// </summary>
        private static void CheckOutputInstance(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref List<PyObject> items, ref List<object> values, ref System.Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object value, ref object convertedValue, PyObject output, IGH_DataAccess access, int index)
        {
            // A match leads to 291 and anything else to 300, so values of that type are converted
            // along a separate path.
            int num = (output.IsInstance(ValueLengthgetDeploymentData) ? 291 : 300);
            state = num;
        }
        /// <summary>
        /// Ends output parsing with a null result and resume code 0.
        /// </summary>
        private static string EndOutputParsing(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref Process process, ref object boxed, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string name, ref string version, ref System.IDisposable disposable)
        {
            resumeState = 0;
            return null;
        }
        /// <summary>
        /// Branches on whether the component already holds a cached object before running code.
        /// </summary>
        private static void CheckCachedState(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref string code, ref string scriptName, ref Py.GILState gil, ref object boxed, ref object locals, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject result, ref System.Exception failure, CodeIDEPythonComponent owner)
        {
            // A non-null cache leads to 463 and a null one to 464.
            int num = ((owner.CriticalgetHasInfo != null) ? 463 : 464);
            state = num;
        }
        /// <summary>
        /// Takes the next search root and checks that it exists on disk.
        /// </summary>
        private static string CheckCurrentDirectory(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref List<string> results, ref string root, ref string folder, ref object boxed, ref string pattern, ref List<string>.Enumerator rootEnumerator, ref string currentRoot, ref string[] candidates, ref int index, ref string candidate, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> folderEnumerator, ref string subFolder, ref string found)
        {
            // The current root is written to currentRoot before the test, so later steps read the
            // same value.
            string text = (currentRoot = rootEnumerator.Current);
            // Directory.Exists returns false for null, empty or missing paths, so such roots skip
            // straight to 655 instead of being searched.
            int num = (Directory.Exists(currentRoot) ? 633 : 655);
            state = num;
            return null;
        }
        /// <summary>
        /// Ends the solve routine with resume code 0; no inputs, outputs or Python objects are
        /// released here.
        /// </summary>
        private static void ResetSolveState(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref object scope, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> inputs, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> outputs, ref object[] inputValues, ref int inputCount, ref int outputCount, ref object target, ref System.Type targetType, ref object getter, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object setter, ref System.Type valueType, ref object value, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict locals, ref int index, ref bool succeeded, ref PyTuple args, ref PyObject function, ref PyTuple returned, ref int itemIndex, ref int itemCount, ref PyObject item, ref PythonException pythonError, ref System.Exception failure, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            resumeState = 0;
        }
        /// <summary>
        /// Preview drawing stops early when there is no preview object.
        /// </summary>
        private static bool CheckPreviewObject(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref Py.GILState gil, ref PyObject drawFunction, ref PyObject drawResult, ref bool drawn, CodeIDEPythonComponent owner, PyObject previewObject, IGH_PreviewArgs args)
        {
            // A null object leads to 424, the same step the missing-cache branch below reaches, so
            // both cases share one exit.
            int num = ((previewObject == null) ? 424 : 423);
            state = num;
            return default(bool);
        }
        /// <summary>
        /// Preview drawing first requires the cached object used by the run step.
        /// </summary>
        private static bool CheckPreviewCache(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref Py.GILState gil, ref PyObject drawFunction, ref PyObject drawResult, ref bool drawn, CodeIDEPythonComponent owner, PyObject previewObject, IGH_PreviewArgs args)
        {
            // With the cache present control goes to 422; without it, to 424 and nothing is drawn.
            int num = ((owner.CriticalgetHasInfo != null) ? 422 : 424);
            state = num;
            return default(bool);
        }
        /// <summary>
        /// Disposes the package file enumerator and signals resume code 3.
        /// </summary>
        private static List<string> DisposePathEnumerator(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref List<string> results, ref bool found, ref string directory, ref object boxed, ref IEnumerator<string> fileEnumerator, ref string file, ref string fileName, ref string version)
        {
            // The enumerator is released even when the scan ended early, because this step is the
            // cleanup path.
            fileEnumerator.Dispose();
            resumeState = 3;
            return null;
        }
        /// <summary>
        /// Advances over the runtimes listed for the context menu.
        /// </summary>
        private static void MoveToNextRuntime(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref object boxed, ref ToolStripMenuItem runtimeMenu, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref ToolStripMenuItem runtimeItem, ref ToolStripMenuItem browseItem, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator runtimeEnumerator, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.setCurrencyDecimalDigitsSECURITYIMPERSONATIONLEVEL closure, CodeIDEPythonComponent owner, ToolStripDropDown menu)
        {
            // The List enumerator is a struct, so it is passed by ref to keep its position between
            // steps; another runtime leads to 50, the end of the list to 52.
            int num = (runtimeEnumerator.MoveNext() ? 50 : 52);
            state = num;
        }
        /// <summary>
        /// Reads a member of the current syntax node through dynamic binding and begins enumerating
        /// what that member holds.
        /// </summary>
        private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> EnumerateMemberItems(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> parameters, ref string source, ref string[] sourceLines, ref object nameBuffer, ref string line, ref Py.GILState gil, ref object ast, ref object tree, ref object body, ref System.Collections.IEnumerator bodyEnumerator, ref object memberName, ref object memberValue, ref string name, ref System.Collections.Generic.Dictionary<string, (string, string)> hints, ref Regex pattern, ref System.Collections.IEnumerator itemEnumerator, ref string key, ref string typeName, ref string description, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string, string)> docHints, ref bool matched, ref string[] lines, ref int lineIndex, ref string lineText, ref Match match, ref int start, ref int end, ref int offset, ref int length, ref object argument, ref string argumentName, ref string argumentType, ref bool hasDefault, ref string defaultText, ref string docText, ref List<string> names, ref object node, ref object target, ref object item, ref object itemValue, ref List<string> comments, ref object element, ref object elementValue, ref System.Collections.IEnumerator elementEnumerator, ref object current, ref int count, ref string label, ref bool isList, ref string access, CodeIDEPythonComponent owner)
        {
            // The call site is built on first use only; later passes reuse the cached one.
            if (PrecannedResourceCMSFILEFLAG.ProgIDEditAndContinueHelper == null)
            {
                // The member name is assembled at run time from XOR-combined character codes
                // rather than written as a literal, and the buffer is also kept in nameBuffer.
                char[] nameChars = new char[4] { (char)(60u ^ 89u), (char)(49u ^ 93u), (char)(139u ^ 255u), (char)(113u ^ 2u) };
                nameBuffer = nameChars;
                // The binder creates a dynamic member-get for that name, resolved in the context
                // of this component type with one untyped argument.
                PrecannedResourceCMSFILEFLAG.ProgIDEditAndContinueHelper = CallSite<Func<CallSite, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.GetMember(CSharpBinderFlags.None, new string(nameChars), typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[1] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
            }
            // The dynamic lookup runs against item, so item must already hold the current node.
            object obj = PrecannedResourceCMSFILEFLAG.ProgIDEditAndContinueHelper.Target(PrecannedResourceCMSFILEFLAG.ProgIDEditAndContinueHelper, item);
            // A second cached call site turns the member value into something enumerable, and its
            // enumerator is kept for the item loop.
            System.Collections.IEnumerator enumerator = PrecannedResourceCMSFILEFLAG.GenericAcegetImportPath.Target(PrecannedResourceCMSFILEFLAG.GenericAcegetImportPath, obj).GetEnumerator();
            itemEnumerator = enumerator;
            // Control moves to 138, the loop step that reads from this enumerator.
            state = 138;
            return null;
        }
        /// <summary>
        /// Rejects blank path text before it is added; count and seen are not touched in this step.
        /// </summary>
        private static void CheckPathText(ref int state, ref int resumeState, ref int exitState, ref int count, ref string path, HashSet<string> seen)
        {
            // IsNullOrWhiteSpace treats null, "" and spaces alike, so all of them go to 313, and
            // real text goes to 312.
            int num = (string.IsNullOrWhiteSpace(path) ? 313 : 312);
            state = num;
        }
        /// <summary>
        /// Resets the module index and picks the next step by whether a cached call site exists.
        /// </summary>
        private static bool ResetModuleIndex(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref string moduleName, ref string searchText, ref System.Collections.Generic.HashSet<string> seenNames, ref Py.GILState gil, ref object sysModule, ref object modules, ref object keys, ref object entry, ref System.Collections.IEnumerator outerEnumerator, ref object outerItem, ref System.Collections.IEnumerator innerEnumerator, ref object currentItem, ref string currentName, ref System.IDisposable disposable, ref int index, ref string candidate, ref bool found, ref string result, CodeIDEPythonComponent owner)
        {
            // The index is zeroed before the branch, so both following steps start from the first
            // entry.
            int num = (index = 0);
            // A null call-site field leads to 344 and an existing one to 345.
            int num2 = ((!(CodeIDEPythonComponent.RSACspObjectToInt.FileStreamGBDecoder != null)) ? 344 : 345);
            state = num2;
            return default(bool);
        }
        /// <summary>
        /// Checks whether the derived Python executable path exists.
        /// </summary>
        private static void CheckExecutablePath(ref int state, ref int resumeState, ref int exitState, ref object boxed, ref string home, ref string localAppData, ref string programFiles, ref string userProfile, ref string pythonRoot, ref string versionFolder, ref string scriptsFolder, ref string libFolder, ref string executablePath, ref string dllPath, ref string sitePackages, ref string zipPath, ref string pthPath, ref string configPath, ref string venvPath, ref string homePath, ref string prefix, string version, string hint, CodeIDEPythonComponent owner)
        {
            // File.Exists returns false rather than throwing for null or malformed paths, so such
            // values take the missing branch, 35, instead of 36.
            int num = (File.Exists(executablePath) ? 36 : 35);
            state = num;
        }
        /// <summary>
        /// Reads the text the external process wrote to its output file and ends the routine with
        /// it.
        /// </summary>
        private static string ReadOutputFile(ref int state, ref int resumeState, ref int exitState, ref object startInfo, ref string arguments, ref Process process, ref Process runningProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string outputPath, CodeIDEPythonComponent owner)
        {
            // A missing or locked file makes ReadAllText throw, and the exception leaves this step
            // unhandled.
            string result = File.ReadAllText(outputPath);
            resumeState = 0;
            return result;
        }
        /// <summary>
        /// Prepares cleanup of the item enumerator once its loop ends.
        /// </summary>
        private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> GetEnumeratorDisposable(ref int state, ref int resumeState, ref int exitState, System.Exception error, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> parameters, ref string source, ref string[] sourceLines, ref object nameBuffer, ref string line, ref Py.GILState gil, ref object ast, ref object tree, ref object body, ref System.Collections.IEnumerator bodyEnumerator, ref object memberName, ref object memberValue, ref string name, ref System.Collections.Generic.Dictionary<string, (string, string)> hints, ref Regex pattern, ref System.Collections.IEnumerator itemEnumerator, ref string key, ref string typeName, ref string description, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string, string)> docHints, ref bool matched, ref string[] lines, ref int lineIndex, ref string lineText, ref Match match, ref int start, ref int end, ref int offset, ref int length, ref object argument, ref string argumentName, ref string argumentType, ref bool hasDefault, ref string defaultText, ref string docText, ref List<string> names, ref object node, ref object target, ref object item, ref object itemValue, ref List<string> comments, ref object element, ref object elementValue, ref System.Collections.IEnumerator elementEnumerator, ref object current, ref int count, ref string label, ref bool isList, ref string access, CodeIDEPythonComponent owner)
        {
            // Non-generic enumerators need not implement IDisposable, so the cast may give null.
            disposable = itemEnumerator as System.IDisposable;
            // When a disposable is found control goes to 82 to release it; otherwise 83 skips
            // disposal.
            int num = ((disposable != null) ? 82 : 83);
            state = num;
            return null;
        }
    }
}
