/*
 * Each static method here runs one step of a larger routine. Every local of that routine is passed
 * by reference, so a value written in one step is what the next step reads. A step either picks
 * its successor by writing nextState, or leaves by writing exitKind, sometimes with a resumeState
 * naming where to continue. Where exitKind is 0 and a value is returned, that value is the
 * routine's result; otherwise the typed return is just default. The steps cover several tasks:
 * scanning the file system and the running process for Python runtimes, building arguments and
 * calling a Python callable under the GIL, converting Python lists to managed objects, splitting
 * quoted text, and handling component lifecycle and file writing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Grasshopper;
using Grasshopper.Kernel;
using System.Windows.Forms;
using System.Threading.Tasks;
using Rhino.Geometry;
using Grasshopper.GUI.Canvas;
using System.Reflection;
using System.Text.RegularExpressions;
using Python.Runtime;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Runtime;
using System.Diagnostics;
using System.Security.Cryptography;
using static GhostWriter.CodeIDEPythonComponent;
using System.Runtime.Remoting;
using GH_IO.Serialization;
using System.IO;
using Rhino;
using Grasshopper.Kernel.Data;
using BindDefinitionsSeparatorTokenMask = System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask;





namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// One branch of a process-inspection routine; the string return is default and only
        /// nextState carries this step's outcome.
        /// </summary>
        private static string getOriginalStringmversion(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref System.Diagnostics.Process process, ref object boxed, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator, ref string path, ref string fileName, ref string result, ref System.IDisposable disposable)
        {
            // Routes on whether a process object is already held, so later steps that read from it
            // run only when it exists.
            nextState = process != null ? 616 : 617;
            return default;
        }

        /// <summary>
        /// The Python call step: the positional tuple and keyword dictionary built by earlier steps
        /// are passed to a stored Python callable. The result is kept for the output-unpacking
        /// steps.
        /// </summary>
        private static void ComAliasNameAttributeGetAnonymous(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object boxed, ref List<BindDefinitionsSeparatorTokenMask> inputs, ref List<BindDefinitionsSeparatorTokenMask> outputs, ref object[] values, ref int index, ref int count, ref object item, ref Type itemType, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo secondMethod, ref object secondResult, ref Type secondType, ref object thirdResult, ref MethodInfo thirdMethod, ref object[] thirdArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywords, ref int argumentIndex, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // The stored member is cast to PyObject and invoked; Python.NET requires the GIL to be
            // held for this, which the gil local of this routine provides.
            callResult = ((PyObject)component.CriticalgetHasInfo).Invoke(argumentTuple, keywords);
            // With more than one output the result is unpacked as a sequence; with one or zero
            // outputs a different path takes the whole result as-is.
            nextState = outputs.Count > 1 ? 255 : 265;
        }

       /// <summary>
       /// Begins converting a list of Python items into managed objects by fixing an element type
       /// and preparing the loop.
       /// </summary>
       private static void EmptyReadOnlyDictionaryInternalFaulted(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<PyObject> pyItems, ref List<object> managedItems, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object current, ref object convertedItem, PyObject value, IGH_DataAccess access, int outputIndex)
        {
            // The element type comes from the first item only, so pyItems must not be empty or
            // indexing throws. If that item converts to null (for example Python None), GetType is
            // skipped and typeof(object) is used instead.
            itemType = ((object)pyItems[0].AsManagedObject(typeof(object)))?.GetType() ?? typeof(object);
            converted = new List<object>();
            // ToList copies the list before enumerating, so the loop walks a snapshot and is not
            // disturbed if pyItems is changed while it runs.
            enumerator = pyItems.ToList().GetEnumerator();
            nextState = 294;
        }

        /// <summary>
        /// Prepares shared state for a guarded section that protects a task; the Task return is
        /// default here.
        /// </summary>
        private static System.Threading.Tasks.Task PrepareConstrainedRegionsNoOPGetCultureInfo(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object lockObject, ref bool lockTaken, ref System.Threading.Tasks.Task task, CodeIDEPythonComponent component)
        {
            // The lock object is a static field, so every component instance contends on the same
            // object.
            lockObject = NotImplementedExceptiondwReserved;
            // lockTaken starts false so it only reports an acquired lock if a later step sets it.
            lockTaken = false;
            nextState = 525;
            return default;
        }
       /// <summary>
       /// Ends the list-conversion loop by releasing its enumerator before leaving.
       /// </summary>
       private static void RuntimeLimitNullable(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<PyObject> pyItems, ref List<object> managedItems, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object current, ref object convertedItem, PyObject value, IGH_DataAccess access, int outputIndex)
        {
            // Disposing the List enumerator happens before the exit so the loop leaves nothing
            // open on any exit path that reaches this step.
            enumerator.Dispose();
            exitKind = 2;
        }

        /// <summary>
        /// One iteration of splitting text into parts: the current part is normalised and blank
        /// results are routed away from the collecting steps.
        /// </summary>
        private static List<string> WindowsDeviceClaimgetGuid(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object boxed, ref string text, ref List<string> results, ref System.Collections.Generic.HashSet<string> seen, ref string[] parts, ref int partIndex, ref string part, ref List<string>.Enumerator enumerator, ref string current, CodeIDEPythonComponent component)
        {
            // Whitespace is trimmed first so that quotes at the ends are exposed. For example, `
            // "abc" ` becomes `"abc"` and then `abc`, while `" abc "` keeps its inner spaces as `
            // abc `.
            part = parts[partIndex].Trim().Trim(new char[] { '"' });
            // A part that is empty or only whitespace after trimming, such as `""`, takes its own
            // branch instead of the branch that handles a real value.
            nextState = string.IsNullOrWhiteSpace(part) ? 737 : 730;
            return default;
        }

       /// <summary>
       /// Runs a component method and finishes the routine immediately with no value.
       /// </summary>
       private static void GetTypeInfoInstanceW(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component)
        {
            component.UnsafePackGetMemberRefProps();
            exitKind = 0;
        }

       /// <summary>
       /// Tests a path from an enumeration against a regular expression, looking only at its file
       /// name.
       /// </summary>
       private static string IsThreadPoolThreadgetCurrencySymbol(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref System.Diagnostics.Process process, ref object boxed, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator, ref string path, ref string fileName, ref string result, ref System.IDisposable disposable)
        {
            // GetFileName keeps only the last segment, so `C:\a\b\file.dll` becomes `file.dll` and
            // directory names cannot produce a match.
            fileName = System.IO.Path.GetFileName(path);
            // A matching name continues to the step that handles a hit; a non-matching one
            // continues the scan.
            nextState = pattern.IsMatch(fileName) ? 608 : 609;
            return default;
        }

        /// <summary>
        /// Starts a directory search by taking the folder that contains the given file path.
        /// </summary>
        private static string RelativePathTogetCharUnknownHigh(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> candidates, ref string filePath, ref string directory, ref object boxed, ref string current, ref List<string>.Enumerator enumerator, ref string entry, ref string[] entries, ref int entryIndex, ref string entryPath, ref IEnumerator<string> directories, ref string subDirectory, ref IEnumerator<string> files, ref string file, ref string result)
        {
            // GetDirectoryName returns null for a root path or a null input, so the later steps
            // receive no directory in those cases.
            directory = System.IO.Path.GetDirectoryName(filePath);
            nextState = 625;
            return default;
        }

        /// <summary>
        /// Leaves the current block with exitKind 1 and records 725 as the step to continue from.
        /// </summary>
        private static List<string> SerializationMissingKeysMethodInfo(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> results, ref bool found, ref string text, ref object boxed, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string trimmed, ref string entry)
        {
            exitKind = 1;
            resumeState = 725;
            return default;
        }

        /// <summary>
        /// Leaves the current block with exitKind 5 and records 653 as the step to continue from.
        /// </summary>
        private static string NVTraceIgetResourceTypeIdString(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> candidates, ref string filePath, ref string directory, ref object boxed, ref string current, ref List<string>.Enumerator enumerator, ref string entry, ref string[] entries, ref int entryIndex, ref string entryPath, ref IEnumerator<string> directories, ref string subDirectory, ref IEnumerator<string> files, ref string file, ref string result)
        {
            exitKind = 5;
            resumeState = 653;
            return default;
        }

        /// <summary>
        /// One step of the routine that reads Python module members and their documentation. It
        /// only chooses a branch and does no parsing itself.
        /// </summary>
        private static List<BindDefinitionsSeparatorTokenMask> FormatDoubleBody(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<BindDefinitionsSeparatorTokenMask> results, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object module, ref object members, ref object member, ref System.Collections.IEnumerator memberEnumerator, ref object memberValue, ref object docValue, ref string docText, ref Dictionary<string, (string, string)> signatures, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string name, ref string description, ref string typeText, ref IDisposable disposable, ref Dictionary<string, (string, string)> parameters, ref bool isMethod, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object argsValue, ref string argsText, ref string returnText, ref bool hasReturn, ref string parameterName, ref string parameterType, ref List<string> parameterNames, ref object inspectModule, ref object signature, ref object parameterValues, ref object parameterValue, ref List<string> keywordNames, ref object annotation, ref object defaultValue, ref System.Collections.IEnumerator parameterEnumerator, ref object parameterItem, ref int parameterCount, ref string kindText, ref bool isKeyword, ref string label, CodeIDEPythonComponent component)
        {
            // Branches on whether the shared static field on the nested type has been set yet.
            nextState = CodeIDEPythonComponent.PrecannedResourceCMSFILEFLAG.NoZoneGetLineNumber == null ? 161 : 162;
            return default;
        }

        /// <summary>
        /// Loop body for checking runtime candidates: each candidate path is probed and the outcome
        /// decides what happens next.
        /// </summary>
        private static List<PyRuntimeInfo> TickCountControllerCommand(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref bool includeEmbedded, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator enumerator, ref string candidate, ref string version, ref PyRuntimeInfo runtime, ref string message, CodeIDEPythonComponent component)
        {
            // Reads the element the enumerator now points at; this is only valid after a MoveNext
            // that returned true.
            candidate = enumerator.Current;
            // Probes the candidate, passing includeEmbedded through and false as the last
            // argument. Any detected version comes back through version.
            PyRuntimeInfo _ = component.MetadataSectionCdfIdentitySystemAclAutoInherited(candidate, includeEmbedded, out version, false);
            runtime = _;
            // A null result from the probe sends the loop to a different step than a usable
            // runtime does.
            nextState = runtime != null ? 563 : 565;
            return default;
        }

        /// <summary>
        /// Builds one positional Python argument per input slot.
        /// </summary>
        private static void RungetActivityOptions(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object boxed, ref List<BindDefinitionsSeparatorTokenMask> inputs, ref List<BindDefinitionsSeparatorTokenMask> outputs, ref object[] values, ref int index, ref int count, ref object item, ref Type itemType, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo secondMethod, ref object secondResult, ref Type secondType, ref object thirdResult, ref MethodInfo thirdMethod, ref object[] thirdArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywords, ref int argumentIndex, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // A missing input still adds PyObject.None, so positions stay aligned with the inputs.
            // With inputs a, b, c where b has no value, the call receives (a, None, c).
            pyArguments.Add(hasValue ? values[argumentIndex].ToPython() : PyObject.None);
            // Returns to the step that advances argumentIndex and decides whether more arguments
            // remain.
            nextState = 249;
        }

       /// <summary>
       /// For each directory yielded by the enumerator, checks whether a fixed-name subfolder
       /// exists inside it.
       /// </summary>
       private static string IsMailNewsSaveCheckExecutionRights(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> candidates, ref string filePath, ref string directory, ref object boxed, ref string current, ref List<string>.Enumerator enumerator, ref string entry, ref string[] entries, ref int entryIndex, ref string entryPath, ref IEnumerator<string> directories, ref string subDirectory, ref IEnumerator<string> files, ref string file, ref string result)
        {
            string parent = directories.Current;
            // The three-character folder name is assembled at run time from constant pairs. The
            // array is also stored in boxed so other steps can reach it.
            char[] nameChars = new char[3];
            boxed = nameChars;
            nameChars[0] = (char)(167u ^ 197u);
            nameChars[1] = (char)(129u ^ 232u);
            nameChars[2] = (char)(130u ^ 236u);
            // Path.Combine joins the parent and the name with the platform separator, so no
            // separator handling is needed here.
            subDirectory = System.IO.Path.Combine(parent, new string(nameChars));
            // Only an existing subfolder continues to the step that inspects its contents;
            // otherwise the directory loop moves on.
            nextState = System.IO.Directory.Exists(subDirectory) ? 638 : 648;
            return default;
        }

        /// <summary>
        /// Handles the component being placed into a document: a shared value is prepared first,
        /// then the base class handling runs.
        /// </summary>
        private static void ConsumptionScopeComRedirectionProxy(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component, GH_Document document)
        {
            // The field is assigned from a static method, so it is shared by every component
            // instance rather than stored per instance.
            getConfigurationsetCurrencyNegativePattern = component.ContextPropertiesCMSASSEMBLYDEPLOYMENTFLAGDISALLOWURLACTIVATION();
            ((CodeIDEBaseComponent)component).AddedToDocument(document);
            // The lifecycle step ends the routine here with no further work.
            exitKind = 0;
        }

        /// <summary>
        /// Starts probing an executable for a Python runtime.
        /// </summary>
        private static PyRuntimeInfo GetDoubleCreateAttributeCallback(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object boxed, ref System.Diagnostics.Process process, ref string output, ref string errorText, ref PyRuntimeInfo runtime, ref string[] lines, ref PyRuntimeInfo result, ref string executablePath, ref string version, ref Exception failure, ref string dllPath, string path, bool includeEmbedded, bool quiet)
        {
            // version is cleared first so a value left over from an earlier probe is never
            // reported for this path.
            version = null;
            // A missing executable goes straight to the branch that does not launch or inspect it.
            nextState = System.IO.File.Exists(executablePath) ? 753 : 754;
            return default;
        }

        /// <summary>
        /// Checks the result of looking up a name in a Python module.
        /// </summary>
        private static PyObject SerializeAppendText(ref int nextState, ref int exitKind, ref int resumeState, ref PyObject value, PyModule module, string name)
        {
            // Branches on whether the lookup produced an object; the cast makes the comparison
            // against a typed null PyObject.
            nextState = value == (PyObject)null ? 442 : 443;
            return default;
        }

        /// <summary>
        /// Leaves the current block of the call routine with exitKind 4 and records 271 as the step
        /// to continue from.
        /// </summary>
        private static void GetLowerBoundNumAmpm(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object boxed, ref List<BindDefinitionsSeparatorTokenMask> inputs, ref List<BindDefinitionsSeparatorTokenMask> outputs, ref object[] values, ref int index, ref int count, ref object item, ref Type itemType, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo secondMethod, ref object secondResult, ref Type secondType, ref object thirdResult, ref MethodInfo thirdMethod, ref object[] thirdArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywords, ref int argumentIndex, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            exitKind = 4;
            resumeState = 271;
        }

        /// <summary>
        /// Final step of a preview hook: it returns whether the Python side reported the preview as
        /// handled.
        /// </summary>
        private static bool XmlIgnoreMemberAttributeAwayFromZero(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref Py.GILState gil, ref PyObject method, ref PyObject result, ref bool handled, CodeIDEPythonComponent component, PyObject instance, IGH_PreviewArgs args)
        {
            // The flag set by earlier steps becomes the routine's result, and exitKind 0 ends it.
            bool _ = (bool)handled;
            exitKind = 0;
            return _;
        }

        /// <summary>
        /// Cleanup path of an async run that holds the GIL.
        /// </summary>
        private static void GBEncodingAllowUnassigned(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref System.Threading.Tasks.Task task, ref object boxed, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            // Casting to object makes this a plain reference test, so it checks whether a GIL
            // state object exists at all.
            nextState = (object)gil != null ? 216 : 217;
        }

        /// <summary>
        /// Adds the chosen entry to the result list and ends the routine, returning that list.
        /// </summary>
        private static List<string> getKeyboardLayoutIdMayFail(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> results, ref bool found, ref string text, ref object boxed, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string trimmed, ref string entry)
        {
            results.Add(entry);
            List<string> _ = results;
            exitKind = 0;
            return _;
        }

        /// <summary>
        /// Disposes the resource used while reading module documentation, then leaves with exitKind
        /// 3.
        /// </summary>
        private static List<BindDefinitionsSeparatorTokenMask> RestrictedErrorObjectEastAsianLunisolarCalendar(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<BindDefinitionsSeparatorTokenMask> results, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object module, ref object members, ref object member, ref System.Collections.IEnumerator memberEnumerator, ref object memberValue, ref object docValue, ref string docText, ref Dictionary<string, (string, string)> signatures, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string name, ref string description, ref string typeText, ref IDisposable disposable, ref Dictionary<string, (string, string)> parameters, ref bool isMethod, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object argsValue, ref string argsText, ref string returnText, ref bool hasReturn, ref string parameterName, ref string parameterType, ref List<string> parameterNames, ref object inspectModule, ref object signature, ref object parameterValues, ref object parameterValue, ref List<string> keywordNames, ref object annotation, ref object defaultValue, ref System.Collections.IEnumerator parameterEnumerator, ref object parameterItem, ref int parameterCount, ref string kindText, ref bool isKeyword, ref string label, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Unconditional move to step 708 with no other work.
        /// </summary>
        private static List<string> ISecurityPolicyEncodableIsolatedStorageFilePermissionAttribute(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> results, ref bool found, ref string text, ref object boxed, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string trimmed, ref string entry)
        {
            nextState = 708;
            return default;
        }

        /// <summary>
        /// Ends the script-execution routine with exitKind 0; no result value is produced here.
        /// </summary>
        private static void methodNameNullInput(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref string path, ref Py.GILState gil, ref object boxed, ref object scope, ref PyModule module, ref RhinoDoc rhinoDocument, ref GH_Document document, ref PyObject result, ref Exception error, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Loop header over the items of a module member while collecting names.
        /// </summary>
        private static bool CngSignatureIDEraseEndOfFile(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string text, ref string name, ref System.Collections.Generic.HashSet<string> names, ref Py.GILState gil, ref object module, ref object members, ref object member, ref object items, ref System.Collections.IEnumerator memberEnumerator, ref object current, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref string itemName, ref IDisposable disposable, ref int index, ref string prefix, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            // MoveNext both advances and tests the loop: true goes to the step that reads the
            // item, false goes to the step after the loop.
            nextState = (itemEnumerator.MoveNext()) ? 332 : 336;
            return default;
        }

        /// <summary>
        /// Loop header for the regex-based file scan.
        /// </summary>
        private static string FontsgetIgnorePortablePDBsInStackTraces(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref System.Diagnostics.Process process, ref object boxed, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator, ref string path, ref string fileName, ref string directory, ref string candidate, ref string version, ref string result, ref System.IDisposable disposable)
        {
            // Advances the non-generic enumerator; its items are only read in the true branch.
            nextState = (enumerator.MoveNext()) ? 665 : 673;
            return default;
        }

        /// <summary>
        /// Loop header over directories during the runtime search.
        /// </summary>
        private static string getSaltRemoveAuditRule(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> candidates, ref string filePath, ref string directory, ref object boxed, ref string current, ref List<string>.Enumerator enumerator, ref string entry, ref string[] entries, ref int entryIndex, ref string entryPath, ref IEnumerator<string> directories, ref string subDirectory, ref IEnumerator<string> files, ref string file, ref string result)
        {
            // Each true MoveNext leads to the subfolder check above; false ends the directory
            // walk.
            nextState = (directories.MoveNext()) ? 637 : 649;
            return default;
        }

        /// <summary>
        /// Leaves the current block of the call routine with exitKind 2.
        /// </summary>
        private static void AsTypeGetDeclaredEvent(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object boxed, ref List<BindDefinitionsSeparatorTokenMask> inputs, ref List<BindDefinitionsSeparatorTokenMask> outputs, ref object[] values, ref int index, ref int count, ref object item, ref Type itemType, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo secondMethod, ref object secondResult, ref Type secondType, ref object thirdResult, ref MethodInfo thirdMethod, ref object[] thirdArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywords, ref int argumentIndex, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            exitKind = 2;
        }

        /// <summary>
        /// Chooses between two text-handling steps based on a single flag.
        /// </summary>
        private static void PermissionListSetwCode(ref int nextState, ref int exitKind, ref int resumeState, ref string text, ref bool flag, ref string result, CodeIDEPythonComponent component)
        {
            nextState = (flag) ? 397 : 398;
        }

       /// <summary>
       /// Releases the name enumerator before leaving with exitKind 3, so no exit path that reaches
       /// this step skips the dispose.
       /// </summary>
       private static bool CastclassDenyOnlyPrimarySid(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string text, ref object boxed, ref System.Collections.Generic.HashSet<string> names, ref getIsEmptyUInteger.PropertyKeyValuePairComparator comparer, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string name, ref bool result, CodeIDEPythonComponent component)
        {
            enumerator.Dispose();
            exitKind = 3;
            return default;
        }

       /// <summary>
       /// Loop header for an index that counts up to a native size.
       /// </summary>
       private static string UnboxAnygetInvalidHandle(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref uint size, ref uint index, ref nint handle, ref string text, ref string result, ref object boxed, ref string entry)
        {
            // Both values are unsigned, so a size of 0 skips the body entirely and the index can
            // never go negative.
            nextState = (index < size) ? 588 : 599;
            return default;
        }

        /// <summary>
        /// Records the located Python library on the runtime description and marks it as embedded.
        /// </summary>
        private static void ParallelOptionsgetGuarantees(ref int nextState, ref int exitKind, ref int resumeState, ref string dllPath, bool embedded, PyRuntimeInfo runtime)
        {
            // The DLL path found by earlier steps is stored before the flag is set; both are
            // written unconditionally in this step.
            runtime.PythonDllPath = dllPath;
            runtime.IsEmbedded = true;
            exitKind = 0;
        }

        /// <summary>
        /// Loop header over runtime candidate paths.
        /// </summary>
        private static List<PyRuntimeInfo> CAPTCASearchersetPartialTrustVisibleAssemblies(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref bool includeEmbedded, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator enumerator, ref string candidate, ref string version, ref PyRuntimeInfo runtime, ref string message, CodeIDEPythonComponent component)
        {
            // A true MoveNext leads to the probe step above, which reads Current; false leads to
            // the step after the loop.
            nextState = (enumerator.MoveNext()) ? 562 : 566;
            return default;
        }

        /// <summary>
        /// Stops a launched process, then leaves the current block with resumeState 306.
        /// </summary>
        private static void IsolatedStorageFileEnumeratorVTPTR(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, Process process)
        {
            // Process.Kill throws if the process has already exited, so that case surfaces as an
            // exception here rather than as a normal step.
            process.Kill();
            exitKind = 5;
            resumeState = 306;
        }

        /// <summary>
        /// Unconditional move to step 175 inside the documentation-reading routine.
        /// </summary>
        private static List<BindDefinitionsSeparatorTokenMask> HideSchedulerUnspecifiedTypeSize(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<BindDefinitionsSeparatorTokenMask> results, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object module, ref object members, ref object member, ref System.Collections.IEnumerator memberEnumerator, ref object memberValue, ref object docValue, ref string docText, ref Dictionary<string, (string, string)> signatures, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string name, ref string description, ref string typeText, ref IDisposable disposable, ref Dictionary<string, (string, string)> parameters, ref bool isMethod, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object argsValue, ref string argsText, ref string returnText, ref bool hasReturn, ref string parameterName, ref string parameterType, ref List<string> parameterNames, ref object inspectModule, ref object signature, ref object parameterValues, ref object parameterValue, ref List<string> keywordNames, ref object annotation, ref object defaultValue, ref System.Collections.IEnumerator parameterEnumerator, ref object parameterItem, ref int parameterCount, ref string kindText, ref bool isKeyword, ref string label, CodeIDEPythonComponent component)
        {
            nextState = 175;
            return default;
        }

        /// <summary>
        /// Releases the GIL held for the async run, then leaves with exitKind 3.
        /// </summary>
        private static void StructLayoutAttributeFileAssociationEntry(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref System.Threading.Tasks.Task task, ref object boxed, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            // Disposing a Python.NET GIL state releases the interpreter lock; Python objects must
            // not be touched after this.
            gil.Dispose();
            exitKind = 3;
        }

        /// <summary>
        /// Advances the loop that writes Python results to the component outputs.
        /// </summary>
        private static void SafeLsaReturnBufferHandleInlineString(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object boxed, ref List<BindDefinitionsSeparatorTokenMask> inputs, ref List<BindDefinitionsSeparatorTokenMask> outputs, ref object[] values, ref int index, ref int count, ref object item, ref Type itemType, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo secondMethod, ref object secondResult, ref Type secondType, ref object thirdResult, ref MethodInfo thirdMethod, ref object[] thirdArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywords, ref int argumentIndex, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // The index is incremented before the test. With outputCount 3, the indices 0, 1 and 2
            // are written, then 3 fails the test and the loop exits.
            outputIndex++;
            nextState = (outputIndex < outputCount) ? 257 : 264;
        }

       /// <summary>
       /// Writes the component's script to disk in its script folder, named using the component
       /// identifier, then finishes.
       /// </summary>
       private static void setTypeNonSerializedAttribute(ref int nextState, ref int exitKind, ref int resumeState, ref object boxed, CodeIDEPythonComponent component)
        {
           component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            exitKind = 0;
        }

        /// <summary>
        /// Starts a scan of the current process, presumably of its loaded modules, by first
        /// obtaining the process object.
        /// </summary>
        private static string GetAssemblyEnumeratorIThreadPoolWorkItem(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref System.Diagnostics.Process process, ref object boxed, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator, ref string path, ref string fileName, ref string directory, ref string candidate, ref string version, ref string result, ref System.IDisposable disposable)
        {
            // GetCurrentProcess returns the process that hosts this component, not a child
            // process.
            process = System.Diagnostics.Process.GetCurrentProcess();
            nextState = 663;
            return default;
        }

        /// <summary>
        /// Branches on whether an earlier step found a match while scanning entries.
        /// </summary>
        private static List<string> LdlocSgetMutex(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> results, ref bool found, ref string text, ref object boxed, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string trimmed, ref string entry)
        {
            nextState = (found) ? 703 : 707;
            return default;
        }

        /// <summary>
        /// Part of reading saved component state: a component value is applied, then the block is
        /// left with resumeState 497.
        /// </summary>
        private static bool CounterorderedSource(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object boxed, ref byte[] data, ref MaxSizegetIsIn settings, ref System.Version version, ref int count, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDocument, ref GH_Document document, ref PyObject result, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // The property value is passed straight to the component method; the reader argument
            // is not used in this step.
            component.BiasConvert(component.GetMillisecondsIteratorToEnumeratorAdapter);
            exitKind = 5;
            resumeState = 497;
            return default;
        }

        /// <summary>
        /// Version-parsing step that gives up: it returns false and ends the routine.
        /// </summary>
        private static bool MemberChildsetTypeNameConverter(ref int nextState, ref int exitKind, ref int resumeState, ref object boxed, ref Match match, ref System.Version version, string text)
        {
            // A false result tells the caller that no version was taken from the text on this
            // path.
            bool _ = false;
            exitKind = 0;
            return _;
        }
    }
}
