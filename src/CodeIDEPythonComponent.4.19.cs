/*
 * Runs a Python-backed Grasshopper component as a set of small static step methods. Each step
 * reads and writes the caller's locals through ref parameters and picks the next step. Every
 * method takes nextState, exitKind and resumeState by ref: a step either writes a number into
 * nextState to continue, or sets exitKind (and sometimes resumeState) to leave. Most two-way
 * branches are arithmetic: Convert.ToInt32 turns a bool into 0 or 1, which is scaled and offset to
 * land on one of two state numbers. Methods with the same parameter list share one frame of
 * locals. The caller must pass the same variables to every step of that frame so values set by one
 * step reach the next.
 */
using Grasshopper.Kernel;

using Grasshopper.Kernel.Parameters;

using Grasshopper.Kernel.Types;

using Python.Runtime;


using Rhino;

using System;

using System.Collections;

using System.Collections.Generic;

using System.Drawing;

using System.IO;

using System.Linq;


using System.Reflection;


using System.Text.Json;

using System.Text.RegularExpressions;

using System.Threading;

using System.Threading.Tasks;



using DateTime = System.DateTime;
using Task = System.Threading.Tasks.Task;
using GILState = Python.Runtime.Py.GILState;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Rhino.Geometry;
using Rhino.Display;
using Rhino.DocObjects;
using System.Text.Json.Serialization;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Protocol;
using NuGet.Versioning;
using NuGet.Packaging.Core;
using Button = Eto.Forms.Button;
using Panel = System.Windows.Forms.Panel;
using Font = System.Drawing.Font;
using GH_IO.Serialization;
using System.Security.Cryptography;
using System.Text.Json.Nodes;
using System.Dynamic;
using GhostWriter.src.CanReadStrongNameIdentityPermission;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Tests whether the result tuple still has items to read. resultIndex and resultCount must
        /// already be set by an earlier step in this frame, and this step only chooses the next
        /// state.
        /// </summary>
        private static void PARAMFLAGFLCIDTasks(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object lockObject, ref List<getAsRGetConstructors> inputParams, ref List<getAsRGetConstructors> outputParams, ref object[] invokeArgs, ref int paramIndex, ref int paramCount, ref object dataValue,
ref Type dataType, ref object goo, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo castMethod, ref object castTarget, ref Type listType, ref object listValue, ref MethodInfo setDataMethod, ref object[] setDataArgs,
ref GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int index, ref bool hasResult, ref PyTuple argsTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex,
ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component,
IGH_DataAccess dataAccess)
        {
            // While resultIndex < resultCount the bool gives 1, so 1 * -7 + 261 = 254. Once the
            // index reaches the count it gives 0 and the next state is 261. For example,
            // resultIndex 2 with resultCount 3 goes to 254, and resultIndex 3 with resultCount 3
            // goes to 261.
            int next = Convert.ToInt32(resultIndex < resultCount) * -7 + 261; nextState = next;
        }


        /// <summary>
        /// Step of the directory-listing frame (results, directory, enumerator, current, path) that
        /// moves straight on to another state without touching any other local.
        /// </summary>
        private static List<string> EnumInstallerDeploymentPropertiesAsError(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<string> results, ref bool lockTaken, ref string directory, ref object lockObject, ref IEnumerator<string> enumerator, ref string current, ref string name, ref string path)
        {
            // The branch is fixed, with no condition. The returned list is default, so the
            // caller's results come through the ref locals rather than from this return.
            nextState = 695;
            return default;
        }

        /// <summary>
        /// Leaves the preview-drawing frame at once with exitKind 3. It returns false and leaves
        /// drawFunction, result and handled as they are.
        /// </summary>
        private static bool DMNdgetPss(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref GILState gil, ref PyObject drawFunction, ref PyObject result, ref bool handled, CodeIDEPythonComponent component, PyObject target, IGH_PreviewArgs args)
        {
            // No nextState is written here. exitKind alone tells the caller which way this step
            // left.
            exitKind = 3; return default;
        }

        /// <summary>
        /// Branches on whether the file at filePath already exists. The many template strings
        /// passed by ref (header, body, footer, imports and the rest) are not touched in this step.
        /// </summary>
        private static void TaskWaitContinuationCompleteFieldAccessException(
ref int nextState, ref int exitKind, ref int resumeState, ref object lockObject, ref string folder, ref string fileName, ref string filePath, ref string content, ref string header, ref string body, ref string footer, ref string imports, ref string code, ref string template, ref string inputs, ref string outputs, ref string name, ref string description, ref string category, ref string subcategory, ref string icon,
string sourcePath, string targetPath, CodeIDEPythonComponent component)
        {
            // An existing file gives 1 * 1 + 26 = 27, and a missing one gives 26. File.Exists
            // returns false rather than throwing for a null, empty or invalid path, so a filePath
            // that was never set also goes to 26.
            int next = Convert.ToInt32(File.Exists(filePath)) * 1 + 26; nextState = next;
        }

        /// <summary>
        /// Ends the signature-parsing frame by disposing whatever enumerator or resource an earlier
        /// step stored in disposable, then leaves with exitKind 3.
        /// </summary>
        private static List<getAsRGetConstructors> AddExpressionsTraverse(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<getAsRGetConstructors> results, ref string source, ref string[] lines, ref object lockObject, ref string line, ref GILState gil, ref object moduleObject, ref object membersObject, ref object memberObject, ref IEnumerator memberEnumerator, ref object entry, ref object entryValue, ref string entryName, ref Dictionary<string, (string, string)> hints, ref Regex pattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintsCopy, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object valueObject, ref string name, ref string typeName, ref bool isOptional, ref string description, ref string defaultValue, ref List<string> names, ref object argObject, ref object argsObject, ref object kwargsObject, ref object annotationObject, ref List<string> argNames, ref object annotations, ref object annotation, ref IEnumerator annotationEnumerator, ref object annotationEntry,
ref int counter, ref string text, ref bool isList, ref string access, CodeIDEPythonComponent component)
        {
            // disposable must be non-null when this step runs, because Dispose is called on it
            // directly. The branch that sets it (see the step that tests null == disposable) is
            // what keeps a null value away from here.
            disposable.Dispose();
            exitKind = 3; return default;
        }

        /// <summary>
        /// Checks whether the right-hand string has content. left, comparison and result are passed
        /// in but this step does not use them.
        /// </summary>
        private static bool setHashValuegetAsInt(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref StringComparison comparison, ref bool result, string left,
string right)
        {
            // A right value that is not null, empty or all whitespace gives 782. Null, an empty
            // string or only spaces and tabs gives 781.
            int next = Convert.ToInt32(!string.IsNullOrWhiteSpace(right)) * 1 + 781; nextState = next;
            return default;
        }

        /// <summary>
        /// Leaves the path-lookup frame with exitKind 6 and records 598 in resumeState. That gives
        /// the caller the state to go on from when it re-enters. The string result is null here.
        /// </summary>
        private static string AddPathListStoreOperationScavenge(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref uint size, ref uint flags, ref IntPtr handle, ref string buffer, ref string result, ref object lockObject, ref string path)
        {
            exitKind = 6;
            resumeState = 598;
            return default(string);
        }

        /// <summary>
        /// Releases the Python global interpreter lock held through the GILState in this frame,
        /// then leaves with exitKind 3.
        /// </summary>
        private static List<getAsRGetConstructors> SetSwitchOpenSave(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<getAsRGetConstructors> results, ref string source, ref string[] lines, ref object lockObject, ref string line, ref GILState gil, ref object moduleObject, ref object membersObject, ref object memberObject, ref IEnumerator memberEnumerator, ref object entry, ref object entryValue, ref string entryName, ref Dictionary<string, (string, string)> hints, ref Regex pattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintsCopy, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object valueObject, ref string name, ref string typeName, ref bool isOptional, ref string description, ref string defaultValue, ref List<string> names, ref object argObject, ref object argsObject, ref object kwargsObject, ref object annotationObject, ref List<string> argNames, ref object annotations, ref object annotation, ref IEnumerator annotationEnumerator, ref object annotationEntry,
ref int counter, ref string text, ref bool isList, ref string access, CodeIDEPythonComponent component)
        {
            // Disposing the GILState hands the interpreter lock back. Python objects must not be
            // touched after this call in the same pass unless the lock is taken again. A second
            // Dispose on the same state would release a lock that is no longer held.
            gil.Dispose();
            exitKind = 3; return default;
        }

        /// <summary>
        /// Branches on whether the static member Tagsencoding.PercentGroupSeparatorLastNodeType is
        /// set. A non-null value goes to 68 and null goes to 67.
        /// </summary>
        private static List<getAsRGetConstructors> MaxDefinedDarkYellow(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<getAsRGetConstructors> results, ref string source, ref string[] lines, ref object lockObject, ref string line, ref GILState gil, ref object moduleObject, ref object membersObject, ref object memberObject, ref IEnumerator memberEnumerator, ref object entry, ref object entryValue, ref string entryName, ref Dictionary<string, (string, string)> hints, ref Regex pattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintsCopy, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object valueObject, ref string name, ref string typeName, ref bool isOptional, ref string description, ref string defaultValue, ref List<string> names, ref object argObject, ref object argsObject, ref object kwargsObject, ref object annotationObject, ref List<string> argNames, ref object annotations, ref object annotation, ref IEnumerator annotationEnumerator, ref object annotationEntry,
ref int counter, ref string text, ref bool isList, ref string access, CodeIDEPythonComponent component)
        {
            int next = Convert.ToInt32(null != Tagsencoding.PercentGroupSeparatorLastNodeType) * 1 + 67; nextState = next;
            return default;
        }

        /// <summary>
        /// Disposes the PyObject held in result and returns null with exitKind 0. result must
        /// already hold an object, or the Dispose call throws a NullReferenceException.
        /// </summary>
        private static PyObject UCOMIPersistFileExceptionMessageKind(
ref int nextState, ref int exitKind, ref int resumeState, ref PyObject result, PyModule module, string name)
        {
            result.Dispose();
            exitKind = 0; return null;
        }

        /// <summary>
        /// Step of the candidate-search frame that checks whether a file enumerator was created.
        /// </summary>
        private static string getMaximumSizeIsolatedStorage(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<string> candidates, ref string result, ref string root, ref object lockObject, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string directory, ref string name)
        {
            // A null fileEnumerator gives 1 * 1 + 648 = 649. A created one gives 648, so only that
            // branch goes on to enumerate files.
            int next = Convert.ToInt32(null == fileEnumerator) * 1 + 648; nextState = next;
            return default;
        }

        /// <summary>
        /// Consumes one regex match and records it in the hints dictionary, keyed by the text of
        /// group 1.
        /// </summary>
        private static List<getAsRGetConstructors> getSynchronizationContextArgumentInvalidArgumentForComparison(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<getAsRGetConstructors> results, ref string source, ref string[] lines, ref object lockObject, ref string line, ref GILState gil, ref object moduleObject, ref object membersObject, ref object memberObject, ref IEnumerator memberEnumerator, ref object entry, ref object entryValue, ref string entryName, ref Dictionary<string, (string, string)> hints, ref Regex pattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintsCopy, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object valueObject, ref string name, ref string typeName, ref bool isOptional, ref string description, ref string defaultValue, ref List<string> names, ref object argObject, ref object argsObject, ref object kwargsObject, ref object annotationObject, ref List<string> argNames, ref object annotations, ref object annotation, ref IEnumerator annotationEnumerator, ref object annotationEntry,
ref int counter, ref string text, ref bool isList, ref string access, CodeIDEPythonComponent component)
        {
            // matchEnumerator must already have returned true from MoveNext before this step first
            // runs. Reading Current on a MatchCollection enumerator before that throws
            // InvalidOperationException.
            Match currentMatch = (Match)matchEnumerator.Current;
            string matchedName = currentMatch.Groups[1].Value; hintName = matchedName;
            string matchedType = currentMatch.Groups[2].Value; hintType = matchedType;
            string matchedAccess = currentMatch.Groups[3].Value; hintAccess = matchedAccess;
            // Indexer assignment replaces any earlier entry, so when two matches share a name the
            // later one wins. For example, matches yielding ("x","a","b") and then ("x","c","d")
            // leave hints["x"] = ("c","d").
            hints[hintName] = (hintType, hintAccess);
            // MoveNext true gives 1 * -2 + 77 = 75, the loop state that reads the next match.
            // False, after the last match, gives 77 and leaves the loop.
            int next = Convert.ToInt32(matchEnumerator.MoveNext()) * -2 + 77;
            nextState = next;
            return default;
        }

        /// <summary>
        /// Leaves the solve frame with exitKind 6 and sets resumeState to 268 for the caller to
        /// re-enter at. It writes no other local.
        /// </summary>
        private static void TimeSpanRawInfoBuiltinPerformanceMonitoringUsersSid(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object lockObject, ref List<getAsRGetConstructors> inputParams, ref List<getAsRGetConstructors> outputParams, ref object[] invokeArgs, ref int paramIndex, ref int paramCount, ref object dataValue, ref Type dataType, ref object goo, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo castMethod, ref object castTarget, ref Type listType, ref object listValue, ref MethodInfo setDataMethod, ref object[] setDataArgs,
ref GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int index, ref bool hasResult, ref PyTuple argsTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component,
IGH_DataAccess dataAccess)
        {
            exitKind = 6; resumeState = 268;
        }

        /// <summary>
        /// Leaves the process-output frame with exitKind 4 and sets resumeState to 617. Neither
        /// process nor output is read here.
        /// </summary>
        private static string ChannelSchemeGetRunningObjectTable(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string version, ref string path, ref IDisposable disposable)
        {
            exitKind = 4; resumeState = 617;
            return default;
        }

        /// <summary>
        /// Branches on whether the static member
        /// Tagsencoding.IncludeInstalledSByteEnumEqualityComparer is set. A non-null value goes to
        /// 114 and null goes to 113.
        /// </summary>
        private static List<getAsRGetConstructors> PrecannedResourceStat(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<getAsRGetConstructors> results, ref string source, ref string[] lines, ref object lockObject, ref string line, ref GILState gil, ref object moduleObject, ref object membersObject, ref object memberObject, ref IEnumerator memberEnumerator, ref object entry, ref object entryValue, ref string entryName, ref Dictionary<string, (string, string)> hints, ref Regex pattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintsCopy, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object valueObject, ref string name, ref string typeName, ref bool isOptional, ref string description, ref string defaultValue, ref List<string> names, ref object argObject, ref object argsObject, ref object kwargsObject, ref object annotationObject, ref List<string> argNames, ref object annotations, ref object annotation, ref IEnumerator annotationEnumerator, ref object annotationEntry,
ref int counter, ref string text, ref bool isList, ref string access, CodeIDEPythonComponent component)
        {
            int next = Convert.ToInt32(null != Tagsencoding.IncludeInstalledSByteEnumEqualityComparer) * 1 + 113; nextState = next;
            return default;
        }

        /// <summary>
        /// Tests whether the annotation enumerator needs disposing once the annotation loop is
        /// finished.
        /// </summary>
        private static List<getAsRGetConstructors> SubcategoryMembershipEntryFieldIdActivityTracker(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<getAsRGetConstructors> results, ref string source, ref string[] lines, ref object lockObject,
ref string line, ref GILState gil, ref object moduleObject, ref object membersObject, ref object memberObject, ref IEnumerator memberEnumerator, ref object entry, ref object entryValue, ref string entryName, ref Dictionary<string, (string, string)> hints, ref Regex pattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintsCopy, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object valueObject, ref string name, ref string typeName, ref bool isOptional, ref string description, ref string defaultValue, ref List<string> names, ref object argObject, ref object argsObject, ref object kwargsObject, ref object annotationObject, ref List<string> argNames, ref object annotations, ref object annotation, ref IEnumerator annotationEnumerator, ref object annotationEntry,
ref int counter, ref string text, ref bool isList, ref string access, CodeIDEPythonComponent component)
        {
            // The as-cast yields null both when annotationEnumerator is null and when it does not
            // implement IDisposable. Either way nothing will be disposed later.
            disposable = annotationEnumerator as IDisposable;
            // A null disposable gives 176, which skips disposal. A disposable enumerator gives
            // 175, the path that disposes it.
            int next = Convert.ToInt32(null == disposable) * 1 + 175; nextState = next;
            return default;
        }

        /// <summary>
        /// Reads the component's TypeLibExporterFlagsgetZone value and branches on whether it is
        /// empty. Along the way it stores a new array in lockObject.
        /// </summary>
        private static string BindToMethodReflectionTypeInfo(
ref int nextState, ref int exitKind, ref int resumeState,
ref object lockObject, ref string text, CodeIDEPythonComponent component)
        {
            string zone = component.TypeLibExporterFlagsgetZone;
            char[] empty = new char[0];
            object emptyObject = empty;
            // From here on lockObject refers to this freshly made array. Any later step that locks
            // on it uses this instance, not one shared with other calls.
            lockObject = emptyObject;
            // A zone equal to the string built from the zero-length array gives 18. Any other
            // value, null included, gives 17, since == on strings compares contents and null
            // equals only null.
            int next = Convert.ToInt32(zone == new string(empty)) * 1 + 17; nextState = next;
            return default;
        }

        /// <summary>
        /// Leaves the directory-listing frame with exitKind 4 and sets resumeState to 722, the same
        /// exit values the step below also writes.
        /// </summary>
        private static List<string> CreateCopyGUID(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<string> results, ref bool lockTaken, ref string directory, ref object lockObject, ref IEnumerator<string> enumerator, ref string current, ref string name, ref string path)
        {
            exitKind = 4;
            resumeState = 722; return default;
        }

        /// <summary>
        /// Step of the document-read frame (reader, settings, version, task, module) that parses
        /// the saved Python version.
        /// </summary>
        private static bool GUIDMessageSurrogateFilter(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object lockObject, ref byte[] data, ref setKeyPasswordByteCapacity settings, ref Version version, ref int attempt, ref Task task, ref TaskAwaiter awaiter, ref GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject scope,
ref Exception error,
CodeIDEPythonComponent component, GH_IReader reader)
        {
            // A version that fails to parse gives 477, and one that parses gives 476.
            // Version.TryParse returns false for null, empty or malformed text and then leaves
            // version null. For example, "3.9" parses and goes to 476, while "three" goes to 477
            // with version null.
            int next = Convert.ToInt32(!Version.TryParse(settings.PythonVersion, out version)) * 1 + 476; nextState = next;
            return default;
        }

        /// <summary>
        /// Cuts text down to its first length characters and branches on whether anything
        /// meaningful is left.
        /// </summary>
        private static void CustomAttributeRecordgetChannel(
ref int nextState, ref int exitKind, ref int resumeState, ref int length, ref string text, HashSet<string> seen)
        {
            // length must be between 0 and text.Length, or Substring throws
            // ArgumentOutOfRangeException. text is overwritten through its ref, so the caller sees
            // the shortened string.
            string prefix = text.Substring(0, length); text = prefix;
            // An empty or all-whitespace prefix goes to 310, otherwise 309. For example, text "ab
            // cd" with length 4 becomes "ab  " and goes to 309, and length 0 gives an empty string
            // and 310.
            int next = Convert.ToInt32(string.IsNullOrWhiteSpace(text)) * 1 + 309; nextState = next;
        }

        /// <summary>
        /// Leaves the process frame with exitKind 6 and sets resumeState to 303. The process
        /// argument is not read in this step.
        /// </summary>
        private static void FromFileTimeUtcSetAllDateTimePatterns(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, Process process)
        {
            exitKind = 6; resumeState = 303;
        }

        /// <summary>
        /// Ends the name-lookup frame by returning the found flag set by earlier steps, with
        /// exitKind 0. It writes no other local.
        /// </summary>
        private static bool SingleProducerSingleConsumerQueueDebugViewgetDeclaringMethod(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref string name, ref string source, ref HashSet<string> seen, ref GILState gil, ref object moduleObject, ref object membersObject, ref object memberObject, ref object entry, ref IEnumerator memberEnumerator, ref object item, ref IEnumerator itemEnumerator, ref object current, ref string currentName, ref IDisposable disposable, ref int index, ref string text, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            bool isFound = found;
            exitKind = 0; return isFound;
        }

        /// <summary>
        /// Fills path from OutArgCountComposedOfAllVirtualMethods and branches on whether a path
        /// came back. isSelected and runtime are not read here.
        /// </summary>
        private static void RecursiveOpenText(
ref int nextState, ref int exitKind, ref int resumeState,
ref string path, bool isSelected, PyRuntimeInfo runtime)
        {
            string located = OutArgCountComposedOfAllVirtualMethods(); path = located;
            // A non-empty path gives 583. A null or empty one gives 582, so both "no result" forms
            // take the same branch.
            int next = Convert.ToInt32(!string.IsNullOrEmpty(path)) * 1 + 582; nextState = next;
        }

        /// <summary>
        /// Leaves the preview-drawing frame at once with exitKind 3 and returns false, just like
        /// the other preview step that does the same.
        /// </summary>
        private static bool setPermissionSetCommonPictures(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref GILState gil, ref PyObject drawFunction, ref PyObject result, ref bool handled, CodeIDEPythonComponent component, PyObject target, IGH_PreviewArgs args)
        {
            exitKind = 3; return default;
        }

        /// <summary>
        /// Copies the component-level task VarargGetDeploymentManifestBytes into the frame's task
        /// local. It then leaves with exitKind 4, with resumeState 532 for the caller to re-enter
        /// at.
        /// </summary>
        private static Task IClrStrongNameEventBuilder(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object lockObject, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            // Only the reference is copied, so the caller can wait on the same task object the
            // member holds. The method's own Task return is default (null) and carries nothing.
            Task pending = VarargGetDeploymentManifestBytes; task = pending;
            exitKind = 4; resumeState = 532;

            return default;
        }

        /// <summary>
        /// Leaves the directory-listing frame with exitKind 4 and resumeState 722, matching the
        /// earlier step with the same body.
        /// </summary>
        private static List<string> TracingStatusChangedEventArgsDefaultInvariant(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<string> results, ref bool lockTaken, ref string directory, ref object lockObject, ref IEnumerator<string> enumerator, ref string current, ref string name, ref string path)
        {
            exitKind = 4;
            resumeState = 722; return default;
        }

        /// <summary>
        /// Moves the input loop forward by one and checks whether inputs remain.
        /// </summary>
        private static void getUrlOpenSubKey(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object lockObject, ref List<getAsRGetConstructors> inputParams, ref List<getAsRGetConstructors> outputParams, ref object[] invokeArgs, ref int paramIndex, ref int paramCount, ref object dataValue, ref Type dataType, ref object goo, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo castMethod, ref object castTarget, ref Type listType, ref object listValue, ref MethodInfo setDataMethod, ref object[] setDataArgs,
ref GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int index, ref bool hasResult, ref PyTuple argsTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component,
IGH_DataAccess dataAccess)
        {
            // index is increased before the bound check, so the next pass works on the following
            // input.
            int nextIndex = index + 1;
            index = nextIndex;
            // While index < inputParams.Count the result is 1 * -6 + 248 = 242, the loop body.
            // After the last input it is 248. For example, index 2 with 5 inputs becomes 3 and
            // goes to 242, and with 3 inputs it becomes 3 and goes to 248.
            int next = Convert.ToInt32(index < inputParams.Count) * -6 + 248; nextState = next;
        }

        /// <summary>
        /// Branches on whether the Python engine has been initialized: initialized goes to 445, not
        /// yet initialized goes to 444.
        /// </summary>
        private static void IDictionaryVARDISPATCH(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref GILState gil, CodeIDEPythonComponent component)
        {
            int next = Convert.ToInt32(PythonEngine.IsInitialized) * 1 + 444; nextState = next;
        }

        /// <summary>
        /// Checks whether an argument tuple was built before the script call. A null argsTuple goes
        /// to 267 and an existing one to 266.
        /// </summary>
        private static void RenewOnCallTimeGetRuntimeBaseDefinition(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object lockObject, ref List<getAsRGetConstructors> inputParams, ref List<getAsRGetConstructors> outputParams, ref object[] invokeArgs, ref int paramIndex, ref int paramCount, ref object dataValue, ref Type dataType, ref object goo, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo castMethod, ref object castTarget, ref Type listType, ref object listValue, ref MethodInfo setDataMethod, ref object[] setDataArgs,
ref GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int index, ref bool hasResult, ref PyTuple argsTuple, ref PyObject result,
ref PyTuple resultTuple, ref int resultCount, ref int resultIndex,
ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component,
IGH_DataAccess dataAccess)
        {
            int next = Convert.ToInt32(null == argsTuple) * 1 + 266; nextState = next;
        }

        /// <summary>
        /// Takes the frame's monitor lock and then branches on Python engine start-up.
        /// </summary>
        private static Task setMessageXsdType(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object lockObject, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            // lockTaken must be false on entry, or Monitor.Enter throws ArgumentException. It
            // becomes true only once the lock is held, so a later step can release it with
            // Monitor.Exit only when lockTaken says it was taken, even after an exception.
            Monitor.Enter(lockObject, ref lockTaken);
            // An engine that is not yet initialized gives 1 * 2 + 523 = 525. One that is already
            // running gives 523.
            int next = Convert.ToInt32(!PythonEngine.IsInitialized) * 2 + 523; nextState = next;
            return default;
        }

        /// <summary>
        /// Refreshes the component's cached script object and then calls the Python callable held
        /// in DateTimeKindSetHandleAsInvalid. The GIL must be held here, since the call runs Python
        /// code.
        /// </summary>
        private static void getCheckExecutionRightsGetNumberOfFrames(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object lockObject, ref List<getAsRGetConstructors> inputParams, ref List<getAsRGetConstructors> outputParams, ref object[] invokeArgs, ref int paramIndex, ref int paramCount, ref object dataValue, ref Type dataType, ref object goo, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo castMethod, ref object castTarget, ref Type listType, ref object listValue, ref MethodInfo setDataMethod, ref object[] setDataArgs,
ref GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int index, ref bool hasResult, ref PyTuple argsTuple, ref PyObject result,
ref PyTuple resultTuple, ref int resultCount, ref int resultIndex,
ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component,
IGH_DataAccess dataAccess)
        {
            // The refresh comes first, so the Invoke below reads the callable only after the cache
            // update has run.
            component.UpdateCacheScriptObject();
            // argsTuple and kwargs must already be built by earlier steps. The returned PyObject
            // is kept in result for the output steps to unpack.
            PyObject invoked = component.DateTimeKindSetHandleAsInvalid.Invoke(argsTuple, kwargs); result = invoked;
            // More than one output gives (1 - 1) * -1 * 10 + 252 = 252, the tuple-unpacking path.
            // Zero or one output gives (0 - 1) * -1 * 10 + 252 = 262.
            int next = (Convert.ToInt32(outputParams.Count > 1) - 1) * -1 * 10 + 252; nextState = next;
        }

        /// <summary>
        /// Advances the loop over the Python runtimes offered in the menu.
        /// </summary>
        private static void setRestrictedMemberAccessgetSectionID(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object lockObject, ref ToolStripMenuItem runtimeMenu, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem runtimeItem, ref ToolStripMenuItem browseItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref DefineByValTStrSearchResultHandler clickHandler, CodeIDEPythonComponent component, ToolStripDropDown menu)
        {
            // List<T>.Enumerator is a struct, so it is passed by ref so that the advance made by
            // MoveNext reaches the caller's copy. MoveNext true gives 47, the item step, and false
            // gives 49, after the last runtime.
            int next = Convert.ToInt32(runtimeEnumerator.MoveNext()) * -2 + 49; nextState = next;
        }

        /// <summary>
        /// Looks up name in the Python module and branches on whether it exists.
        /// </summary>
        private static PyObject ReadBufferAsyncdgetNumberGroupSeparator(
ref int nextState, ref int exitKind, ref int resumeState,
ref PyObject result, PyModule module, string name)
        {
            // TryGet writes straight into the caller's result. A missing name gives 439 and a
            // found one gives 438. The method's own return value is default and carries nothing.
            int next = Convert.ToInt32(!module.TryGet(name,
 out result)) * 1 + 438; nextState = next;

            return default;
        }

        /// <summary>
        /// Resets counter to 0 and moves on to state 190. The start value for the counting steps
        /// that follow comes from here.
        /// </summary>
        private static List<getAsRGetConstructors> ThreeLetterWindowsRegionNameStringFormatMask(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<getAsRGetConstructors> results, ref string source, ref string[] lines, ref object lockObject, ref string line, ref GILState gil, ref object moduleObject, ref object membersObject, ref object memberObject, ref IEnumerator memberEnumerator, ref object entry, ref object entryValue, ref string entryName, ref Dictionary<string, (string, string)> hints, ref Regex pattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintsCopy, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object valueObject, ref string name, ref string typeName, ref bool isOptional, ref string description, ref string defaultValue, ref List<string> names, ref object argObject, ref object argsObject, ref object kwargsObject, ref object annotationObject, ref List<string> argNames, ref object annotations, ref object annotation, ref IEnumerator annotationEnumerator, ref object annotationEntry,
ref int counter, ref string text, ref bool isList, ref string access, CodeIDEPythonComponent component)
        {
            int initial = 0; counter = initial;
            nextState = 190;
            return default;
        }

        /// <summary>
        /// Returns the result of getTokenProcessorArchitectureAMD, called with the component's
        /// setExceptionCompareInfo and the preview arguments, and leaves with exitKind 0.
        /// </summary>
        private static bool RegisterObjectGetShortestDayName(
ref int nextState, ref int exitKind, ref int resumeState,
CodeIDEPythonComponent component, IGH_PreviewArgs args)
        {
            bool drawn = component.getTokenProcessorArchitectureAMD(component.setExceptionCompareInfo, args);
            exitKind = 0; return drawn;
        }

        /// <summary>
        /// Leaves at once with exitKind 0 and leaves text, length and seen unchanged.
        /// </summary>
        private static void GetStandardSandboxPRIExceptionInfo(
ref int nextState, ref int exitKind, ref int resumeState,
ref int length, ref string text, HashSet<string> seen)
        {
            exitKind = 0;
            return;
        }

        /// <summary>
        /// Releases the Python argument tuple and then leaves with exitKind 4.
        /// </summary>
        private static void LockRegionAuthenticated(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object lockObject, ref List<getAsRGetConstructors> inputParams, ref List<getAsRGetConstructors> outputParams, ref object[] invokeArgs, ref int paramIndex, ref int paramCount, ref object dataValue, ref Type dataType, ref object goo, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo castMethod, ref object castTarget, ref Type listType, ref object listValue, ref MethodInfo setDataMethod, ref object[] setDataArgs,
ref GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int index, ref bool hasResult, ref PyTuple argsTuple, ref PyObject result,
ref PyTuple resultTuple, ref int resultCount, ref int resultIndex,
ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component,
IGH_DataAccess dataAccess)
        {
            // argsTuple must be non-null here. This step does not write resumeState, so whatever
            // value an earlier step stored there stays in effect for the caller.
            argsTuple.Dispose();
            exitKind = 4;
        }

        /// <summary>
        /// Checks whether a draw function was found for preview. A null drawFunction gives 431 and
        /// a found one gives 430, so only the second path goes on toward calling it.
        /// </summary>
        private static bool AssemblySignatureKeyAttributeResetColor(
ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref GILState gil, ref PyObject drawFunction, ref PyObject result, ref bool handled, CodeIDEPythonComponent component, PyObject target,
IGH_PreviewArgs args)
        {
            int next = Convert.ToInt32(null == drawFunction) * 1 + 430; nextState = next;
            return default;
        }
    }
}
