/*
 * Each private static method here is one step of a larger routine on the Python component: parsing
 * script parameters, choosing and applying a Python runtime, solving, resolving script and
 * template paths, collecting names, installing packages, or reading saved state. Every step
 * receives that routine's working variables by ref, so a value written in one step is seen by the
 * next. Branching steps write the next step number into state, usually as (condition ? 1 : 0) * k
 * + base, which picks one of two numbers. Steps that finish, jump or leave a protected region set
 * exitKind, and sometimes resumeState, instead. In these steps a real result is returned only
 * alongside exitKind 0; all others return default.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Eto.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using GhostWriter.src.mallSystemTimeZonesReadIsAnonymous;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Rhino.Runtime;
using Rhino.UI;
using Task = System.Threading.Tasks.Task;
using InteropServices = System.Runtime.InteropServices;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private static List<BothParameters> ParseParametersMoveNext(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<BothParameters> parameters, ref string script, ref string[] lines, ref object syncRoot, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object annotations, ref IEnumerator annotationEnumerator, ref object annotation, ref object annotationValue, ref string annotationName, ref Dictionary<string, (string old, string NewItem)> renames, ref Regex pattern, ref IEnumerator enumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string old, string NewItem)> renameMap, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int count, ref int offset, ref object item, ref string key, ref string value, ref bool isList, ref string oldName, ref string newName, ref List<string> names, ref object inputs, ref object outputs, ref object inputParam, ref object outputParam, ref List<string> outputNames, ref object current, ref object entry, ref IEnumerator entryEnumerator, ref object entryValue, ref int position, ref string access, ref bool isOutput, ref string comment, CodeIDEPythonComponent owner)
        {
            // Moves the annotation enumerator forward and picks the next step. With another
            // element, 1 * -4 + 138 gives 134; at the end it gives 138, so the loop body and the
            // exit are four step numbers apart.
            state = ((((enumerator.MoveNext() ? 1 : 0) * -4)) + 138);
            return default;
        }
        private static void SolveInstanceLeaveTry(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object syncRoot, ref List<BothParameters> inputs, ref List<BothParameters> outputs, ref object[] arguments, ref int index, ref int count, ref object input, ref Type inputType, ref object value, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo castMethod, ref object converted, ref Type outputType, ref object output, ref MethodInfo setMethod, ref object[] setArguments, ref Py.GILState gil, ref List<PyObject> results, ref PyDict locals, ref int outputIndex, ref bool isList, ref PyTuple tuple, ref PyObject item, ref PyTuple pair, ref int itemIndex, ref int itemCount, ref PyObject pyResult, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            // Leaves the protected region with exitKind 4 and records 296 in resumeState, so the
            // step after the region's cleanup is known before that cleanup runs.
            exitKind = 4;
            resumeState = 296;
        }
        private static void ExpireAndFinish(ref int state, ref int exitKind, ref int resumeState, CodeIDEPythonComponent owner)
        {
            // Passing true asks Grasshopper to expire this component and recompute the solution.
            // The step then finishes with exitKind 0 and returns nothing.
            owner.ExpireSolution(true);
            exitKind = 0;
        }
        private static string QueryPythonDisposeEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator enumerator, ref string output, ref string line, ref string version, ref string major, ref string minor, ref string patch, ref IDisposable disposable)
        {
            // Disposes the enumerator's disposable as cleanup for the version query, then reports
            // exitKind 3. The string result stays default here because this step only releases
            // resources.
            disposable.Dispose();
            exitKind = 3;
            return default;
        }
        private static string CheckScriptPathEmpty(ref int state, ref int exitKind, ref int resumeState, ref object holder, ref string path, CodeIDEPythonComponent owner)
        {
            // Reads the stored script path and branches on whether it is empty. The comparison
            // string comes from a zero-length char array and is also kept in holder.
            string scriptPath = owner.EntryPointNotFoundExceptionHostProtectionPermission;
            char[] empty;
            holder = empty = new char[0];
            // A non-empty path gives 0 * 1 + 15 = 15, and an empty one gives 16. Because != on
            // strings is value equality, a null path also differs from the empty string and so
            // goes to 15.
            state = ((((scriptPath != new string(empty)) ? 0 : 1) * 1)) + 15;
            return default;
        }
        private static PoprefpopipopigetUsageAllowed CreateResultFromSelected(ref int state, ref int exitKind, ref int resumeState, ref RuntimeVersionMatchClosure closure, ref List<PyRuntimeInfo> runtimes, ref object syncRoot, ref PyRuntimeInfo preferred, ref PyRuntimeInfo selected, ref PyRuntimeInfo fallback, ref DefaultInterpolatedStringHandler message, ref string text, ref DefaultInterpolatedStringHandler detail, BrowserRefreshCustom options, CodeIDEPythonComponent owner)
        {
            // Builds the final result from the runtime chosen in selected, with default as the
            // second argument. The caller receives it together with exitKind 0.
            PoprefpopipopigetUsageAllowed result = new PoprefpopipopigetUsageAllowed(selected, default);
            exitKind = 0;
            return result;
        }
        private static void SetOutputDisposeEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object value, ref object convertedValue, PyObject result, IGH_DataAccess access, int outputIndex)
        {
            // List<T>.Enumerator is a struct, so Dispose acts on the caller's copy through the ref
            // parameter. exitKind 4 marks this as the cleanup path of the output loop.
            itemEnumerator.Dispose();
            exitKind = 4;
        }
        private static string QueryPythonMoveNext(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator enumerator, ref string output, ref string line, ref string result, ref IDisposable disposable)
        {
            // Same two-way choice as the parameter loop: 627 while lines remain and 631 once the
            // enumerator is exhausted.
            state = ((((enumerator.MoveNext() ? 1 : 0) * -4)) + 631);
            return default;
        }
        private static string QueryPythonLeaveTry(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator enumerator, ref string output, ref string line, ref string version, ref string major, ref string minor, ref string patch, ref IDisposable disposable)
        {
            // Leaves the try region with exitKind 4 and stores resume state 698, so the version
            // query goes on after its cleanup.
            exitKind = 4;
            resumeState = 698;
            return default;
        }
        private static List<PyRuntimeInfo> FindRuntimesContinue(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string dllPath, ref PyRuntimeInfo info, ref string home, CodeIDEPythonComponent owner)
        {
            // An unconditional jump back to step 586, which continues the search of candidate
            // paths without touching the runtimes collected so far.
            state = 586;
            return default;
        }
        private static void ApplyRuntimeInfo(ref int state, ref int exitKind, ref int resumeState, ref PoprefpopipopigetUsageAllowed result, ref object syncRoot, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent owner)
        {
            // pythonnet reads Runtime.PythonDLL when the engine starts, so the chosen runtime's
            // DLL path must be set here, before any initialization. The executable path is kept
            // next to it for later process calls.
            Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
            pyExePath = pyRuntimeInfo.PythonExe;
            // An embedded runtime gives 1 * 4 + 570 = 574 and any other gives 570, so embedded
            // runtimes take their own branch.
            state = ((((pyRuntimeInfo.IsEmbedded ? 1 : 0) * 4)) + 570);
        }
        private static string ReadPathNextIndex(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref uint count, ref uint index, ref nint handle, ref string buffer, ref string path, ref object syncRoot, ref string result)
        {
            // Increments index before the comparison. With count 3, index 0 becomes 1 and 1 < 3
            // gives -11 + 620 = 609, which loops back. When index becomes 3, the step goes on to
            // 620.
            state = ((((index = (index + 1)) < count) ? 1 : 0) * -11) + 620;
            return default;
        }
        private static void CheckCachedRuntime(ref int state, ref int exitKind, ref int resumeState, ref PoprefpopipopigetUsageAllowed result, ref object syncRoot, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent owner)
        {
            // Checks the cached runtime field: a cached value gives 577, and a default one gives
            // 579 so a runtime is still resolved.
            state = ((((owner.ToUnixTimeMillisecondsIIDIEnumSTOREDEPLOYMENTMETADATAPROPERTY != default) ? 0 : 1) * 2)) + 577;
        }
        private static string ReturnScriptFolderPath(ref int state, ref int exitKind, ref int resumeState, ref object holder, CodeIDEPythonComponent owner)
        {
            string folderPath = owner.GetScriptFolderPath();
            exitKind = 0;
            return folderPath;
        }
        private static bool ReadClearCachedRuntime(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object syncRoot, ref byte[] data, ref BrowserRefreshCustom options, ref Version version, ref int length, ref Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject value, ref Exception error, CodeIDEPythonComponent owner, GH_IReader reader)
        {
            // Clears the cached runtime field while reading, so a stale selection is not reused,
            // then goes on to step 497.
            owner.ToUnixTimeMillisecondsIIDIEnumSTOREDEPLOYMENTMETADATAPROPERTY = default;
            state = 497;
            return default;
        }
        private static void CheckPythonHomeEmpty(ref int state, ref int exitKind, ref int resumeState, ref PoprefpopipopigetUsageAllowed result, ref object syncRoot, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent owner)
        {
            // An empty or null PythonHome gives 572 so that setting the home is skipped; otherwise
            // the step goes to 571.
            state = ((((string.IsNullOrEmpty(pyRuntimeInfo.PythonHome) ? 1 : 0) * 1)) + 571);
        }
        private static void CheckTemplateFileExists(ref int state, ref int exitKind, ref int resumeState, ref object holder, ref string folder, ref string name, ref string scriptPath, ref string backupPath, ref string extension, ref string directory, ref string templatePath, ref string content, ref string header, ref string body, ref string footer, ref string fileName, ref string tempPath, ref string text, ref DefaultInterpolatedStringHandler message, ref string pythonHome, ref string pythonPath, ref string libPath, ref string sitePath, string source, string target, CodeIDEPythonComponent owner)
        {
            // An existing template file gives 29 and a missing one gives 28.
            state = ((((File.Exists(templatePath) ? 1 : 0) * 1)) + 28);
        }
        private static void FinishAfterSolve(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent owner)
        {
            // Runs the component's after-solve hook and finishes with exitKind 0, once the runtime
            // messages have been handled.
            owner.AfterSolveInstance();
            exitKind = 0;
        }
        private static List<BothParameters> ParseParametersCurrent(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<BothParameters> parameters, ref string script, ref string[] lines, ref object syncRoot, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object annotations, ref IEnumerator annotationEnumerator, ref object annotation, ref object annotationValue, ref string annotationName, ref Dictionary<string, (string old, string NewItem)> renames, ref Regex pattern, ref IEnumerator enumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string old, string NewItem)> renameMap, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int count, ref int offset, ref object item, ref string key, ref string value, ref bool isList, ref string oldName, ref string newName, ref List<string> names, ref object inputs, ref object outputs, ref object inputParam, ref object outputParam, ref List<string> outputNames, ref object current, ref object entry, ref IEnumerator entryEnumerator, ref object entryValue, ref int position, ref string access, ref bool isOutput, ref string comment, CodeIDEPythonComponent owner)
        {
            // Stores the enumerator's current element for the following steps. The two-way choice
            // that follows picks 154 or 153 from a field on another type.
            current = enumerator.Current;
            state = ((((getIsSingleByteCheckId.IEnumIDENTITYATTRIBUTEMethodReturn != default) ? 1 : 0) * 1)) + 153;
            return default;
        }
        private static bool CollectNamesResetIndex(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string name, ref string text, ref HashSet<string> names, ref Py.GILState gil, ref object syncRoot, ref object module, ref object globals, ref object values, ref IEnumerator enumerator, ref object current, ref IEnumerator innerEnumerator, ref object item, ref string key, ref IDisposable disposable, ref int index, ref string entry, ref bool found, ref string result, CodeIDEPythonComponent owner)
        {
            // Resets index to 0 before the second pass over the names. The next step, 366 or 365,
            // depends on a field of another type.
            index = 0;
            state = ((((setUriKnownAce.setShadowCopyDirectoriesShortEnumEqualityComparer != default) ? 1 : 0) * 1)) + 365;
            return default;
        }
        private static bool InstallPackagesContinue(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> missing, ref object syncRoot, ref string package, ref bool installed, ref Exception error, string requirements, CodeIDEPythonComponent owner)
        {
            // Jumps back to step 409 to go on with the next missing package after one has been
            // handled.
            state = 409;
            return default;
        }
        private static void StoreStringValue(ref int state, ref int exitKind, ref int resumeState, string value, Dictionary<string, object> values, string key)
        {
            // The indexer adds a new key or replaces the value of an existing one, so a repeated
            // key keeps only the last string stored.
            values[key] = value;
            exitKind = 0;
        }
        private static void SetOutputList(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object value, ref object convertedValue, PyObject result, IGH_DataAccess access, int outputIndex)
        {
            // Sends the whole converted list to the output at outputIndex in one call, which makes
            // that output carry a list rather than a single item.
            access.SetDataList(outputIndex, converted);
            exitKind = 0;
        }
        private static bool CollectNamesAddAndMoveNext(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string name, ref string text, ref HashSet<string> names, ref Py.GILState gil, ref object syncRoot, ref object module, ref object globals, ref object values, ref IEnumerator enumerator, ref object current, ref IEnumerator innerEnumerator, ref object item, ref string key, ref IDisposable disposable, ref int index, ref string entry, ref bool found, ref string result, CodeIDEPythonComponent owner)
        {
            // Hands the collected set and the current entry to MinusOneSecond, then advances.
            // Another element gives 373 - 27 = 346, which loops back; the end gives 373.
            MinusOneSecond(names, entry);
            state = ((((enumerator.MoveNext() ? 1 : 0) * -27)) + 373);
            return default;
        }
        private static bool CollectNamesCurrent(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string name, ref string text, ref HashSet<string> names, ref Py.GILState gil, ref object syncRoot, ref object module, ref object globals, ref object values, ref IEnumerator enumerator, ref object current, ref IEnumerator innerEnumerator, ref object item, ref string key, ref IDisposable disposable, ref int index, ref string entry, ref bool found, ref string result, CodeIDEPythonComponent owner)
        {
            // Keeps the current element for the following steps, then chooses 348 or 347 from a
            // field on another type.
            current = enumerator.Current;
            state = ((((setUriKnownAce.DescriptorChangeExtension != default) ? 1 : 0) * 1)) + 347;
            return default;
        }
        private static void CheckFlag(ref int state, ref int exitKind, ref int resumeState, ref object holder, CodeIDEPythonComponent owner)
        {
            // A set flag on the component gives 37 and a clear one gives 36.
            state = ((((owner.ValuesAndNamesF ? 1 : 0) * 1)) + 36);
        }
        private static void CopyOutputDescription(ref int state, ref int exitKind, ref int resumeState, ref List<BothParameters> inputs, ref List<BothParameters> outputs, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInputParam, ref int outputIndex, ref int sourceIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, ref object syncRoot, CodeIDEPythonComponent owner)
        {
            // Copies one parsed parameter onto an existing output. sourceIndex and outputIndex are
            // separate, so the parsed list and the output list can be in different orders. The
            // parameter's name is used for both Name and NickName.
            owner.Params.Output[outputIndex].Name = owner.XmlTypeNameFileSystemEnumerableFactory[sourceIndex].Name;
            owner.Params.Output[outputIndex].NickName = owner.XmlTypeNameFileSystemEnumerableFactory[sourceIndex].Name;
            owner.Params.Output[outputIndex].Description = owner.XmlTypeNameFileSystemEnumerableFactory[sourceIndex].Description;
            owner.Params.Output[outputIndex].Access = owner.XmlTypeNameFileSystemEnumerableFactory[sourceIndex].Access;
            // After the copy the step always goes on to 221, which continues the output loop.
            state = 221;
        }
        private static void CompareCurrentState(ref int state, ref int exitKind, ref int resumeState, ref string previous, ref bool changed, ref string current, CodeIDEPythonComponent owner)
        {
            // The assignment inside the call keeps the freshly computed value in current for later
            // steps. It is compared ordinally, case included, with the stored value: equal gives
            // 420, different gives 421.
            state = ((((string.Equals(current = owner.DecryptLUIDANDATTRIBUTES(), owner.ControlThreadTargetedPatchBand, StringComparison.Ordinal) ? 0 : 1) * 1)) + 420);
        }
        private static List<string> EnumerateFolderFiles(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object syncRoot, ref string path, ref List<string> result, ref HashSet<string> seen, ref string[] parts, ref int index, ref string directory, ref List<string>.Enumerator fileEnumerator, ref string file, CodeIDEPythonComponent owner)
        {
            // Gets the file list for the current directory. Since List<string>.Enumerator is a
            // struct, storing it through the ref keeps its position for the following MoveNext
            // steps at 752.
            fileEnumerator = owner.SpecialFolderOptionBytesUnknown(directory).GetEnumerator();
            state = 752;
            return default;
        }
        private static List<BothParameters> ParseParametersCheckCache(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<BothParameters> parameters, ref string script, ref string[] lines, ref object syncRoot, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object annotations, ref IEnumerator annotationEnumerator, ref object annotation, ref object annotationValue, ref string annotationName, ref Dictionary<string, (string old, string NewItem)> renames, ref Regex pattern, ref IEnumerator enumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string old, string NewItem)> renameMap, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int count, ref int offset, ref object item, ref string key, ref string value, ref bool isList, ref string oldName, ref string newName, ref List<string> names, ref object inputs, ref object outputs, ref object inputParam, ref object outputParam, ref List<string> outputNames, ref object current, ref object entry, ref IEnumerator entryEnumerator, ref object entryValue, ref int position, ref string access, ref bool isOutput, ref string comment, CodeIDEPythonComponent owner)
        {
            // Picks 144 or 143 from a field on another type, deciding whether a cached parameter
            // result exists before the script is parsed.
            state = ((((getIsSingleByteCheckId.ArgumentOutOfRangeNeedNonNegNumTRACEPROVIDERINSTANCEINFO != default) ? 1 : 0) * 1)) + 143;
            return default;
        }
        private static bool BoundingBoxCheckEngine(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref PyObject geometry, ref Py.GILState gil, ref PyObject bounds, ref object syncRoot, ref BoundingBox box, ref object value, ref bool valid, ref BoundingBox result, CodeIDEPythonComponent owner)
        {
            // Branches on whether the Python engine is already running: 425 if it is, 424 if not.
            // No Python object may be touched before this check.
            state = ((((PythonEngine.IsInitialized ? 1 : 0) * 1)) + 424);
            return default;
        }
        private static List<BothParameters> ParseParametersAddRename(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<BothParameters> parameters, ref string script, ref string[] lines, ref object syncRoot, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object annotations, ref IEnumerator annotationEnumerator, ref object annotation, ref object annotationValue, ref string annotationName, ref Dictionary<string, (string old, string NewItem)> renames, ref Regex pattern, ref IEnumerator enumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string old, string NewItem)> renameMap, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int count, ref int offset, ref object item, ref string key, ref string value, ref bool isList, ref string oldName, ref string newName, ref List<string> names, ref object inputs, ref object outputs, ref object inputParam, ref object outputParam, ref List<string> outputNames, ref object current, ref object entry, ref IEnumerator entryEnumerator, ref object entryValue, ref int position, ref string access, ref bool isOutput, ref string comment, CodeIDEPythonComponent owner)
        {
            // A repeated first capture group overwrites the earlier entry. Groups 2 and 3 become
            // the old and new halves of the stored pair.
            renameMap[match.Groups[1].Value] = (match.Groups[2].Value, match.Groups[3].Value);
            // The pre-increment advances index by exactly one. With three parts, index 1 becomes 2
            // and 2 < 3 gives -7 + 87 = 80, which loops; at 3 the step goes to 87.
            index = ++index;
            state = ((((index < parts.Length) ? 1 : 0) * -7)) + 87;
            return default;
        }
        private static bool BoundingBoxAcquireGil(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref PyObject geometry, ref Py.GILState gil, ref PyObject bounds, ref object syncRoot, ref BoundingBox box, ref object value, ref bool valid, ref BoundingBox result, CodeIDEPythonComponent owner)
        {
            // Acquires the Python global interpreter lock. The returned state must be disposed
            // later, as in ReadReleaseGil, or other threads can never take the lock.
            gil = Py.GIL();
            state = 428;
            return default;
        }
        private static bool InstallPackagesCheckMissing(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> missing, ref object syncRoot, ref string package, ref bool installed, ref Exception error, string requirements, CodeIDEPythonComponent owner)
        {
            // Works out which requirements are missing and keeps the list. An empty list gives
            // 407, so nothing is installed; any missing package gives 408.
            state = ((((missing = IndexOutOfRangeExceptionSetSymAttribute(requirements)).Count == 0) ? 0 : 1) * 1) + 407;
            return default;
        }
        private static string QueryPythonLeaveTryEarly(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator enumerator, ref string output, ref string line, ref string result, ref IDisposable disposable)
        {
            // Leaves the try region early with exitKind 5, a different exit from the normal
            // exitKind 4, and resumes at 641.
            exitKind = 5;
            resumeState = 641;
            return default;
        }
        private static bool CollectNamesAddEmptyAndMoveNext(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string name, ref string text, ref HashSet<string> names, ref Py.GILState gil, ref object syncRoot, ref object module, ref object globals, ref object values, ref IEnumerator enumerator, ref object current, ref IEnumerator innerEnumerator, ref object item, ref string key, ref IDisposable disposable, ref int index, ref string entry, ref bool found, ref string result, CodeIDEPythonComponent owner)
        {
            // When there is no usable name, an empty string is added in its place. Then the loop
            // advances exactly as in CollectNamesAddAndMoveNext, to 346 or 373.
            entry = string.Empty;
            MinusOneSecond(names, entry);
            state = ((((enumerator.MoveNext() ? 1 : 0) * -27)) + 373);
            return default;
        }
        private static PoprefpopipopigetUsageAllowed CreateResultFromFirst(ref int state, ref int exitKind, ref int resumeState, ref RuntimeVersionMatchClosure closure, ref List<PyRuntimeInfo> runtimes, ref object syncRoot, ref PyRuntimeInfo preferred, ref PyRuntimeInfo selected, ref PyRuntimeInfo fallback, ref DefaultInterpolatedStringHandler message, ref string text, ref DefaultInterpolatedStringHandler detail, BrowserRefreshCustom options, CodeIDEPythonComponent owner)
        {
            // Falls back to the first runtime found. runtimes must hold at least one item, because
            // indexing an empty List throws ArgumentOutOfRangeException.
            PoprefpopipopigetUsageAllowed result = new PoprefpopipopigetUsageAllowed(runtimes[0], default);
            exitKind = 0;
            return result;
        }
        private static bool ParseVersion(ref int state, ref int exitKind, ref int resumeState, ref object holder, ref Match match, ref Version version, string text)
        {
            // Builds a three-part Version from capture groups 1 to 3. For a match of 3.11.4 this
            // gives major 3, minor 11 and build 4. int.Parse throws if a group holds no digits or
            // is too large for an int.
            version = new(int.Parse(match.Groups[1].Value), int.Parse(match.Groups[2].Value), int.Parse(match.Groups[3].Value));
            exitKind = 0;
            return true;
        }
        private static void CheckScriptFileExists(ref int state, ref int exitKind, ref int resumeState, ref object holder, ref string folder, ref string name, ref string scriptPath, ref string backupPath, ref string extension, ref string directory, ref string templatePath, ref string content, ref string header, ref string body, ref string footer, ref string fileName, ref string tempPath, ref string text, ref DefaultInterpolatedStringHandler message, ref string pythonHome, ref string pythonPath, ref string libPath, ref string sitePath, string source, string target, CodeIDEPythonComponent owner)
        {
            // An existing script file gives 25 and a missing one gives 24.
            state = ((((File.Exists(scriptPath) ? 1 : 0) * 1)) + 24);
        }
        private static void BeforeSolveCheckRuntime(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Task task, ref object syncRoot, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent owner)
        {
            // Runs the base before-solve hook before the runtime check. Without a resolved runtime
            // (null) the step goes to 246; otherwise it goes to 245.
            owner.BeforeSolveInstance();
            state = ((((pyRuntimeInfo != default) ? 0 : 1) * 1)) + 245;
        }
        private static bool ComparePaths(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref StringComparison comparison, ref bool equal, string first, string second)
        {
            // Both paths are made absolute first, so relative paths resolve against the current
            // directory, and are then compared without regard to case. Path.GetFullPath throws on
            // null, empty or invalid paths.
            comparison = StringComparison.OrdinalIgnoreCase;
            equal = string.Equals(Path.GetFullPath(first), Path.GetFullPath(second), comparison);
            // The comparison result waits in equal while the step leaves through exitKind 3 and
            // resumes at 811.
            exitKind = 3;
            resumeState = 811;
            return default;
        }
        private static string ReturnScriptPath(ref int state, ref int exitKind, ref int resumeState, ref object holder, ref string path, CodeIDEPythonComponent owner)
        {
            // Returns the stored script path unchanged and ends with exitKind 0. It is the
            // non-empty branch after CheckScriptPathEmpty.
            string scriptPath = owner.EntryPointNotFoundExceptionHostProtectionPermission;
            exitKind = 0;
            return scriptPath;
        }
        private static bool ReadReleaseGil(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object syncRoot, ref byte[] data, ref BrowserRefreshCustom options, ref Version version, ref int length, ref Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject value, ref Exception error, CodeIDEPythonComponent owner, GH_IReader reader)
        {
            // Releases the interpreter lock taken earlier in reading, as part of cleanup with
            // exitKind 4.
            gil.Dispose();
            exitKind = 4;
            return default;
        }
        private static Task ReleaseLock(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object syncRoot, ref bool lockTaken, ref Task task, CodeIDEPythonComponent owner)
        {
            // Monitor.Exit must run on the thread that entered the lock, otherwise it throws
            // SynchronizationLockException. This step is the lock's cleanup, with exitKind 4.
            System.Threading.Monitor.Exit(syncRoot);
            exitKind = 4;
            return default;
        }
        private static void Finish(ref int state, ref int exitKind, ref int resumeState)
        {
            // Ends the routine with exitKind 0 and leaves the state untouched.
            exitKind = 0;
        }
        private static string CheckPythonExe(ref int state, ref int exitKind, ref int resumeState, ref object holder, ref string path, ref Process process, ref Process startedProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent owner)
        {
            // A usable executable path gives 387 and a null or blank one gives 386, so the process
            // query is only set up with a real path.
            state = ((((string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe) ? 0 : 1)) * 1)) + 386;
            return default;
        }
    }
}
