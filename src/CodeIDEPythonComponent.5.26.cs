/*
 * Splits several routines of a Grasshopper component's Python support into small static steps,
 * each receiving its working variables by reference so that whatever one step writes is seen by
 * the next. A step does one piece of work, such as taking or releasing the Python GIL, matching a
 * line against a regex, trimming a path entry, comparing a runtime version, checking that a DLL
 * exists or invoking a Python callable. It then either stores an integer in state to choose the
 * following step or sets exitKind, in some cases together with exitTarget. Steps with the same
 * parameter list work on one shared set of variables; for example,
 * EnableCodeDownloadsetActivationArguments puts a GIL handle into gil and
 * DeviceClaimsBeginChildrenCallback disposes that same gil. Only
 * IsAllocatedMscorlibCollectionDebugView and CMSTIMEUNITTYPERemoveChild return a computed value;
 * the rest return null, false or nothing, and their results travel through ref parameters and
 * component fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Rhino;
using Rhino.Geometry;
using Python.Runtime;
using Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ends this path without touching any working variable: it records exitKind 4 with
        /// exitTarget 506 and returns false, so the caller has to act on exitKind and exitTarget
        /// rather than on the return value.
        /// </summary>
        private static bool NeedToRevertCommonAce(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object boxed, ref byte[] data, ref AggregateDictionaryPOLICYGETPRIVATEINFORMATION settings, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component, GH_IReader reader)
        {
            exitKind = 4;
            exitTarget = 506;
            return false;
        }
        /// <summary>
        /// Branches on whether the caught exception wraps another one.
        /// </summary>
        private static void NoFreeBuffersGetFuncCustData(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref Task task, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception outer, ref Exception exception, ref string message, CodeIDEPythonComponent component)
        {
            // An exception with no InnerException selects 243 and a wrapped one selects 241, so
            // both cases are handled without dereferencing a null inner exception.
            state = exception.InnerException == null ? 243 : 241;
        }
        /// <summary>
        /// Acquires the Python global interpreter lock before any Python objects in this routine
        /// are touched.
        /// </summary>
        private static void EnumerateFileSystemInfosgetLongLength(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string code, ref string path, ref Py.GILState gil, ref object globals, ref object locals, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component)
        {
            // Python.NET requires the current thread to hold the GIL for any call into Python, and
            // the returned GILState releases the lock only when it is disposed.
            Py.GILState gIL = Py.GIL();
            // The handle is kept in the shared gil variable so that a later step can dispose it;
            // if it were kept only in the local, the lock could not be released from another step.
            gil = gIL;
            state = 487;
        }
        /// <summary>
        /// Runs the component's after-solve hook once the runtime-message list has been handled.
        /// </summary>
        private static void SetConfigurationBytesgetAsyncState(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            component.AfterSolveInstance();
            exitKind = 0;
        }
        /// <summary>
        /// First half of the runtime DLL check: it looks only at whether a path was found at all.
        /// </summary>
        private static PyRuntimeInfo LdelemRICspAsymmetricAlgorithm(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object output, ref Process process, ref string stdout, ref string stderr, ref PyRuntimeInfo result, ref string[] parts, ref PyRuntimeInfo info, ref string versionText, ref string dllPath, ref Exception caught, ref string home, string pythonExe, bool useCache, bool force)
        {
            // A null dllPath goes directly to 778 and skips the file-system check in
            // getShouldExitCurrentIterationNoBuffering, while any non-null path goes on to 776.
            state = dllPath != null ? 776 : 778;
            return null;
        }
        /// <summary>
        /// Shares code, loaded and text with ActionMSIL and GetSwitchExceptionArgument through ref
        /// parameters, and here passes the current text to the component.
        /// </summary>
        private static void setAllLocalFilesPoprefpopipopi(ref int state, ref int exitKind, ref int exitTarget, ref string code, ref bool loaded, ref string text, CodeIDEPythonComponent component)
        {
            component.CompletedSynchronouslydwLowDateTime(text);
            exitKind = 0;
        }
        /// <summary>
        /// Handles one file from a directory listing.
        /// </summary>
        private static List<string> TYPEFLAGFRESTRICTEDTopLevelAssemblyTypeResolver(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> files, ref bool recursive, ref string fileName, ref object boxed, ref IEnumerator<string> enumerator, ref string pattern, ref string directory, ref string file)
        {
            // Path.GetFileName keeps only the part after the last directory separator, so
            // "C:\scripts\tool.py" becomes "tool.py"; a path that ends in a separator gives an
            // empty name.
            fileName = Path.GetFileName(file);
            // The recursive flag chooses between two continuations: 716 when subdirectories are
            // searched and 713 otherwise.
            state = recursive ? 716 : 713;
            return null;
        }
        /// <summary>
        /// Normalises one entry of the split text before it is checked against the seen set.
        /// </summary>
        private static List<string> IAsyncLocalgetFailureKind(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object boxed, ref string text, ref List<string> result, ref HashSet<string> seen, ref string[] parts, ref int partIndex, ref string part, ref List<string>.Enumerator enumerator, ref string entry, CodeIDEPythonComponent component)
        {
            // Whitespace is removed first and then any double quotes, so  "C:\lib"  becomes
            // C:\lib; quotes at both ends are all stripped, but spaces inside the quotes remain. A
            // partIndex outside parts throws IndexOutOfRangeException.
            part = parts[partIndex].Trim().Trim('"');
            // Blank entries, including one made only of quotes, go to 758 and are skipped, while
            // real entries go to 751.
            state = string.IsNullOrWhiteSpace(part) ? 758 : 751;
            return null;
        }
        /// <summary>
        /// Tests one source line against the hint regex.
        /// </summary>
        private static List<EntityRefgetPermissionSetSection> TristateAdjustmentRule(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<EntityRefgetPermissionSetSection> entries, ref string source, ref string[] sourceLines, ref object scope, ref string moduleName, ref Py.GILState gil, ref object globals, ref object locals, ref object items, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex pattern, ref IEnumerator hintEnumerator, ref string hintKey, ref string hintType, ref string hintDescription, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref bool hasHints, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int length, ref int nameStart, ref int nameLength, ref object annotation, ref string name, ref string typeName, ref bool isList, ref string access, ref string description, ref List<string> names, ref object argument, ref object converted, ref object listValue, ref object treeValue, ref List<string> types, ref object typeList, ref object typeResult, ref IEnumerator typeEnumerator, ref object typeItem, ref int typeIndex, ref string typeText, ref bool isOptional, ref string defaultText, CodeIDEPythonComponent component)
        {
            // Regex.Match throws ArgumentNullException on a null line, so every element of lines
            // must be non-null here.
            match = pattern.Match(line);
            // A matching line goes to 84 for extraction; a non-matching line goes to 85, the same
            // target that getIsLiteralgetPathDiscovery uses when there are no hints.
            state = match.Success ? 84 : 85;
            return null;
        }
        /// <summary>
        /// Cleans up after the message loop.
        /// </summary>
        private static void NextDoublegetFlags(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            // The List enumerator is a struct passed by ref, so Dispose acts on the caller's copy
            // and not on a duplicate.
            messageEnumerator.Dispose();
            exitKind = 3;
        }
        /// <summary>
        /// Second half of the runtime DLL check, reached only with a non-null dllPath.
        /// </summary>
        private static PyRuntimeInfo getShouldExitCurrentIterationNoBuffering(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object output, ref Process process, ref string stdout, ref string stderr, ref PyRuntimeInfo result, ref string[] parts, ref PyRuntimeInfo info, ref string versionText, ref string dllPath, ref Exception caught, ref string home, string pythonExe, bool useCache, bool force)
        {
            // File.Exists returns false instead of throwing for missing, malformed or unreadable
            // paths, so every failure ends at 778, the same target as a null path.
            state = File.Exists(dllPath) ? 777 : 778;
            return null;
        }
        /// <summary>
        /// Chooses between two paths depending on whether a Python callable is stored in MoveFileJ.
        /// </summary>
        private static void DateSeparatorFromSerializedString(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object scope, ref List<EntityRefgetPermissionSetSection> inputs, ref List<EntityRefgetPermissionSetSection> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object data, ref Type dataType, ref object dataValue, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo getListMethod, ref object listValue, ref Type listType, ref object treeValue, ref MethodInfo getTreeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argIndex, ref bool singleOutput, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // A null MoveFileJ selects 274 and a stored callable selects 275, so the invoke in
            // PrepareMethodThrowExceptionIfDisposedCancellationTokenSource is not reached with
            // nothing to call.
            state = component.MoveFileJ == null ? 274 : 275;
        }
        /// <summary>
        /// Records the current import's root name and moves on to the next AST node.
        /// </summary>
        private static bool DeleteKeysetHashtableDebugView(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string source, ref string code, ref HashSet<string> modules, ref Py.GILState gil, ref object ast, ref object tree, ref object walk, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref IEnumerator nameEnumerator, ref object alias, ref string moduleName, ref IDisposable disposable, ref int dotIndex, ref string rootName, ref bool isImport, ref string level, CodeIDEPythonComponent component)
        {
            // The modules set and the root name are passed together, so the same set gathers
            // entries across all the nodes.
            LoggerIdBase(modules, rootName);
            // When nodes remain the loop goes on at 346; when the enumerator is exhausted it
            // leaves at 373.
            state = nodeEnumerator.MoveNext() ? 346 : 373;
            return false;
        }
        /// <summary>
        /// Calls the stored Python callable with the prepared positional and keyword arguments.
        /// </summary>
        private static void PrepareMethodThrowExceptionIfDisposedCancellationTokenSource(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object scope, ref List<EntityRefgetPermissionSetSection> inputs, ref List<EntityRefgetPermissionSetSection> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object data, ref Type dataType, ref object dataValue, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo getListMethod, ref object listValue, ref Type listType, ref object treeValue, ref MethodInfo getTreeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int argIndex, ref bool singleOutput, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // UpdateCacheScriptObject runs before the call so that its effects are in place when
            // MoveFileJ is invoked.
            component.UpdateCacheScriptObject();
            // The explicit cast throws InvalidCastException if MoveFileJ holds anything other than
            // a PyObject; Invoke passes argumentTuple as positional arguments and keywords as the
            // keyword dictionary, and an error raised in Python surfaces as a PythonException.
            result = ((PyObject)component.MoveFileJ).Invoke(argumentTuple, keywords);
            // With two or more outputs the result is handled at 276; with one output or none it is
            // handled at 286.
            state = outputs.Count > 1 ? 276 : 286;
        }
        /// <summary>
        /// Lists the subdirectories of directory in descending order of a key computed by a cached
        /// delegate.
        /// </summary>
        private static string IsSecurityTransparentGetFrame(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref string root, ref string name, ref object boxed, ref string path, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] entries, ref int entryIndex, ref string directory, ref IEnumerator<string> directoryEnumerator, ref string subdirectory, ref IEnumerator<string> fileEnumerator, ref string file, ref string found)
        {
            // The Func is created the first time and stored in a static field, so later calls
            // reuse one delegate; Directory.GetDirectories throws if directory does not exist.
            directoryEnumerator = Directory.GetDirectories(directory).OrderByDescending(
                IncreaseBasePrioritySynchronization.MdConstantICompatibleFrameworksMetadataEntry ??
                (IncreaseBasePrioritySynchronization.MdConstantICompatibleFrameworksMetadataEntry = new Func<string, string>(IncreaseBasePrioritySynchronization.InArgsAccessDeniedCallback.mdataCLSCompliantAttribute))).GetEnumerator();
            state = 657;
            return null;
        }
        private static void VarpushgetSecond(ref int state, ref int exitKind, ref int exitTarget, ref int length, ref string name, HashSet<string> modules)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Checks whether a static member is already set before anything is started.
        /// </summary>
        private static Task WaitAsyncLdelemU(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object boxed, ref bool started, ref Task task, CodeIDEPythonComponent component)
        {
            // A non-null getIsOutputRedirectedTBStr selects 550 and a null one selects 551.
            state = getIsOutputRedirectedTBStr != null ? 550 : 551;
            return null;
        }
        /// <summary>
        /// Stores the loaded code on the component and compares the component's current text with
        /// ManifestEnvelopeMarshal.
        /// </summary>
        private static void ActionMSIL(ref int state, ref int exitKind, ref int exitTarget, ref string code, ref bool loaded, ref string text, CodeIDEPythonComponent component)
        {
            // Stores the code first, because TrySetExceptionRegisterActivatedServiceType is read
            // right afterwards and may depend on it.
            component.DisablePrivateReflectionAttributeGetRect = code;
            text = component.TrySetExceptionRegisterActivatedServiceType();
            // The comparison is ordinal, so it is case-sensitive and culture-free, and two null
            // strings count as equal; equal text selects 420 and different text selects 421.
            state = string.Equals(text, component.ManifestEnvelopeMarshal, StringComparison.Ordinal) ? 420 : 421;
        }
        /// <summary>
        /// Skips hint extraction when no hints were found.
        /// </summary>
        private static List<EntityRefgetPermissionSetSection> getIsLiteralgetPathDiscovery(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<EntityRefgetPermissionSetSection> entries, ref string source, ref string[] sourceLines, ref object scope, ref string moduleName, ref Py.GILState gil, ref object globals, ref object locals, ref object items, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex pattern, ref IEnumerator hintEnumerator, ref string hintKey, ref string hintType, ref string hintDescription, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref bool hasHints, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int length, ref int nameStart, ref int nameLength, ref object annotation, ref string name, ref string typeName, ref bool isList, ref string access, ref string description, ref List<string> names, ref object argument, ref object converted, ref object listValue, ref object treeValue, ref List<string> types, ref object typeList, ref object typeResult, ref IEnumerator typeEnumerator, ref object typeItem, ref int typeIndex, ref string typeText, ref bool isOptional, ref string defaultText, CodeIDEPythonComponent component)
        {
            // With hasHints set the code goes to 83; without it, it goes to 85, the same target as
            // a line that fails the regex.
            state = hasHints ? 83 : 85;
            return null;
        }
        /// <summary>
        /// Saves the bounding box and marks it as present before leaving with exitKind 4 and
        /// exitTarget 439.
        /// </summary>
        private static bool VerificationExceptionReleasePointer(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref PyObject method, ref Py.GILState gil, ref PyObject result, ref object boxed, ref BoundingBox box, ref object boxObject, ref bool hasBox, ref BoundingBox clippingBox, CodeIDEPythonComponent component)
        {
            // BoundingBox is a struct, so clippingBox gets its own copy and later changes to box
            // do not reach it.
            clippingBox = box;
            hasBox = true;
            exitKind = 4;
            exitTarget = 439;
            return false;
        }
        /// <summary>
        /// Releases the GIL held for the draw call.
        /// </summary>
        private static bool DeviceClaimsBeginChildrenCallback(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref Py.GILState gil, ref PyObject drawMethod, ref PyObject result, ref bool drawn, CodeIDEPythonComponent component, PyObject pyObject, IGH_PreviewArgs args)
        {
            // Disposing the GILState returned by Py.GIL releases the lock; this has to happen on
            // the thread that acquired it, and leaving it undisposed would block Python on other
            // threads.
            gil.Dispose();
            exitKind = 3;
            return false;
        }
        /// <summary>
        /// Asks the component for code and records whether it could be loaded.
        /// </summary>
        private static void GetSwitchExceptionArgument(ref int state, ref int exitKind, ref int exitTarget, ref string code, ref bool loaded, ref string text, CodeIDEPythonComponent component)
        {
            // code is filled through the out parameter even when loading fails, so loaded, not the
            // content of code, decides the branch: true selects 415 and false selects 417.
            loaded = component.getPerMilleSymbolFromFileTimeUtc(out code);
            state = loaded ? 415 : 417;
        }
        /// <summary>
        /// Guards the draw path against a missing Python object.
        /// </summary>
        private static bool ViewAndModifyETW(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref Py.GILState gil, ref PyObject drawMethod, ref PyObject result, ref bool drawn, CodeIDEPythonComponent component, PyObject pyObject, IGH_PreviewArgs args)
        {
            // A null pyObject selects 445 and avoids the GIL entirely, while a real object selects
            // 444.
            state = pyObject == null ? 445 : 444;
            return false;
        }
        /// <summary>
        /// Checks whether the existing output parameter at outputIndex already has the required
        /// type.
        /// </summary>
        private static void GetExecutingAssemblyXbox(ref int state, ref int exitKind, ref int exitTarget, ref List<EntityRefgetPermissionSetSection> inputs, ref List<EntityRefgetPermissionSetSection> outputs, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param existingInput, ref IGH_Param newInput, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, ref object boxed, CodeIDEPythonComponent component)
        {
            // The runtime types are compared for exact equality, so a subclass of outputType still
            // counts as a mismatch and selects 218; an outputIndex past the end of Params.Output
            // throws ArgumentOutOfRangeException.
            state = ((object)component.Params.Output[outputIndex]).GetType() != outputType ? 218 : 219;
        }
        /// <summary>
        /// Prepares to dispose the alias enumerator after the import names are walked.
        /// </summary>
        private static bool RegisterObjectCreationCallbackLifetimeServices(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string source, ref string code, ref HashSet<string> modules, ref Py.GILState gil, ref object ast, ref object tree, ref object walk, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref IEnumerator nameEnumerator, ref object alias, ref string moduleName, ref IDisposable disposable, ref int dotIndex, ref string rootName, ref bool isImport, ref string level, CodeIDEPythonComponent component)
        {
            // The as-cast gives null both when the enumerator lacks IDisposable and when it is
            // null itself.
            disposable = nameEnumerator as IDisposable;
            // Only an enumerator that implements IDisposable goes to 359 for disposal; any other
            // goes straight to 360.
            state = disposable != null ? 359 : 360;
            return false;
        }
        /// <summary>
        /// Hands the gathered runtime info back as the result.
        /// </summary>
        private static PyRuntimeInfo IncreaseQuotaToRuntimeImageVersion(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object output, ref Process process, ref string stdout, ref string stderr, ref PyRuntimeInfo result, ref string[] parts, ref PyRuntimeInfo info, ref string versionText, ref string dllPath, ref Exception caught, ref string home, string pythonExe, bool useCache, bool force)
        {
            // info is copied into result before exitKind 5 and exitTarget 782 are set, so result
            // already holds the value when the caller reads those fields.
            result = info;
            exitKind = 5;
            exitTarget = 782;
            return null;
        }
        /// <summary>
        /// Resolves the hint's type list through a delegate stored in a static field.
        /// </summary>
        private static List<EntityRefgetPermissionSetSection> CorElementTypeGetResourceStringUserData(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<EntityRefgetPermissionSetSection> entries, ref string source, ref string[] sourceLines, ref object scope, ref string moduleName, ref Py.GILState gil, ref object globals, ref object locals, ref object items, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex pattern, ref IEnumerator hintEnumerator, ref string hintKey, ref string hintType, ref string hintDescription, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref bool hasHints, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int length, ref int nameStart, ref int nameLength, ref object annotation, ref string name, ref string typeName, ref bool isList, ref string access, ref string description, ref List<string> names, ref object argument, ref object converted, ref object listValue, ref object treeValue, ref List<string> types, ref object typeList, ref object typeResult, ref IEnumerator typeEnumerator, ref object typeItem, ref int typeIndex, ref string typeText, ref bool isOptional, ref string defaultText, CodeIDEPythonComponent component)
        {
            // The Target delegate receives its own holder as the first argument and typeList as
            // the second, and whatever it returns is stored in typeResult.
            typeResult = InvalidFilterCriteriaExceptiongetCondition.getResourceLocationStringToBSTR.Target.Invoke(InvalidFilterCriteriaExceptiongetCondition.getResourceLocationStringToBSTR, typeList);
            // The next step depends on whether the static PtrToStringUniFUNCFLAGFHIDDEN is still
            // null: null selects 158 and a stored value selects 159.
            state = InvalidFilterCriteriaExceptiongetCondition.PtrToStringUniFUNCFLAGFHIDDEN == null ? 158 : 159;
            return null;
        }
        /// <summary>
        /// Disposes the subdirectory enumerator before leaving, so the handle opened by the
        /// directory listing is released.
        /// </summary>
        private static string UNICODEINTPTRSTRINGEuropeanNumberSeparator(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref string root, ref string name, ref object boxed, ref string path, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] entries, ref int entryIndex, ref string directory, ref IEnumerator<string> directoryEnumerator, ref string subdirectory, ref IEnumerator<string> fileEnumerator, ref string file, ref string found)
        {
            directoryEnumerator.Dispose();
            exitKind = 3;
            return null;
        }
        /// <summary>
        /// Checks a static member before the import walk goes on.
        /// </summary>
        private static bool MethodBaseASSEMBLYFLAGSTOKENMASK(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string source, ref string code, ref HashSet<string> modules, ref Py.GILState gil, ref object ast, ref object tree, ref object walk, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref IEnumerator nameEnumerator, ref object alias, ref string moduleName, ref IDisposable disposable, ref int dotIndex, ref string rootName, ref bool isImport, ref string level, CodeIDEPythonComponent component)
        {
            // A null DecoderFallbackExceptiongetAppend selects 362 and a stored value selects 363.
            state = IsInterfaceArraySegmentEnumerator.DecoderFallbackExceptiongetAppend == null ? 362 : 363;
            return false;
        }
        /// <summary>
        /// Filters the paths and removes duplicates, comparing them as exact strings.
        /// </summary>
        private static List<string> CMSTIMEUNITTYPERemoveChild(ref int state, ref int exitKind, ref int exitTarget, ref List<string> paths, ref string path, ref StringComparer comparer, CodeIDEPythonComponent component)
        {
            // The ordinal comparer treats "Lib" and "lib" as different entries, so both are kept.
            StringComparer ordinal = StringComparer.Ordinal;
            comparer = ordinal;
            exitKind = 0;
            // Where uses a cached predicate and Distinct keeps the first occurrence in its
            // original order; for example ["a", "a", "A"] gives ["a", "A"] if all three pass the
            // filter. A null paths throws ArgumentNullException.
            return paths.Where(
                IncreaseBasePrioritySynchronization.IntrospectiveSortUtilitiesgetIsFamily ??
                (IncreaseBasePrioritySynchronization.IntrospectiveSortUtilitiesgetIsFamily = new Func<string, bool>(IncreaseBasePrioritySynchronization.InArgsAccessDeniedCallback.UnmanagedMemoryStreamWrapperToByteArray))).Distinct(comparer).ToList();
        }
        /// <summary>
        /// Moves on to 170 with no other change.
        /// </summary>
        private static List<EntityRefgetPermissionSetSection> setSkipVerificationInFullTrustsetParameters(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<EntityRefgetPermissionSetSection> entries, ref string source, ref string[] sourceLines, ref object scope, ref string moduleName, ref Py.GILState gil, ref object globals, ref object locals, ref object items, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex pattern, ref IEnumerator hintEnumerator, ref string hintKey, ref string hintType, ref string hintDescription, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref bool hasHints, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int length, ref int nameStart, ref int nameLength, ref object annotation, ref string name, ref string typeName, ref bool isList, ref string access, ref string description, ref List<string> names, ref object argument, ref object converted, ref object listValue, ref object treeValue, ref List<string> types, ref object typeList, ref object typeResult, ref IEnumerator typeEnumerator, ref object typeItem, ref int typeIndex, ref string typeText, ref bool isOptional, ref string defaultText, CodeIDEPythonComponent component)
        {
            state = 170;
            return null;
        }
        /// <summary>
        /// Cuts a dotted module name down to its first part and drops it if it is blank.
        /// </summary>
        private static void getMaxDegreeOfParallelismDelete(ref int state, ref int exitKind, ref int exitTarget, ref int length, ref string name, HashSet<string> modules)
        {
            // With name "numpy.linalg" and length 5 this gives "numpy"; a length of 0 gives "",
            // and a length larger than name throws ArgumentOutOfRangeException.
            name = name.Substring(0, length);
            // A blank root name selects 334 so that nothing empty is recorded, and any other name
            // selects 333.
            state = String.IsNullOrWhiteSpace(name) ? 334 : 333;
        }
        /// <summary>
        /// Advances the line loop.
        /// </summary>
        private static List<EntityRefgetPermissionSetSection> DangerousReleasePrevStack(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<EntityRefgetPermissionSetSection> entries, ref string source, ref string[] sourceLines, ref object scope, ref string moduleName, ref Py.GILState gil, ref object globals, ref object locals, ref object items, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex pattern, ref IEnumerator hintEnumerator, ref string hintKey, ref string hintType, ref string hintDescription, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref bool hasHints, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int length, ref int nameStart, ref int nameLength, ref object annotation, ref string name, ref string typeName, ref bool isList, ref string access, ref string description, ref List<string> names, ref object argument, ref object converted, ref object listValue, ref object treeValue, ref List<string> types, ref object typeList, ref object typeResult, ref IEnumerator typeEnumerator, ref object typeItem, ref int typeIndex, ref string typeText, ref bool isOptional, ref string defaultText, CodeIDEPythonComponent component)
        {
            // With three lines, an index of 1 becomes 2 and the loop goes on at 80; an index of 2
            // becomes 3 and the loop ends at 87.
            lineIndex++;
            state = lineIndex < lines.Length ? 80 : 87;
            return null;
        }
        /// <summary>
        /// Ends this path with exitKind 4 and exitTarget 702 and changes no working variable.
        /// </summary>
        private static string GetNextArggetExternalThreading(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string name, ref string version, ref string location, ref string result, ref IDisposable disposable)
        {
            exitKind = 4;
            exitTarget = 702;
            return null;
        }
        /// <summary>
        /// Clears three cached references on the component at once.
        /// </summary>
        private static void getApproximateSizeReleaseAssemblyPath(ref int state, ref int exitKind, ref int exitTarget, CodeIDEPythonComponent component)
        {
            // All three are set to null together, so no one of them is left pointing at an object
            // the others no longer match.
            component.getIsVisiblegetVersionCompatibility = null;
            component.CCMPWCDECLgetOptionalPermissions = null;
            component.SEPHourSuffFieldBuilder = null;
            exitKind = 0;
        }
        /// <summary>
        /// Returns the value it received through value, unchanged.
        /// </summary>
        private static PyObject IsAllocatedMscorlibCollectionDebugView(ref int state, ref int exitKind, ref int exitTarget, ref PyObject value, PyModule module, string name)
        {
            PyObject pyObject = value;
            exitKind = 0;
            return pyObject;
        }
        /// <summary>
        /// Takes the GIL for drawing; DeviceClaimsBeginChildrenCallback, which has the same
        /// parameter list, disposes this same gil.
        /// </summary>
        private static bool EnableCodeDownloadsetActivationArguments(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref Py.GILState gil, ref PyObject drawMethod, ref PyObject result, ref bool drawn, CodeIDEPythonComponent component, PyObject pyObject, IGH_PreviewArgs args)
        {
            // The handle has to go into the shared gil variable, because a local alone could not
            // be disposed by a later step.
            Py.GILState gIL = Py.GIL();
            gil = gIL;
            state = 447;
            return false;
        }
        /// <summary>
        /// Adds a diagnostic message to the component's list and then checks whether runtime info
        /// is available.
        /// </summary>
        private static void AssemblySizesetAttributes(ref int state, ref int exitKind, ref int exitTarget, ref getLeaseManagerPollTimeUIFamilyCodePage diagnostic, ref object boxed, CodeIDEPythonComponent component)
        {
            // persistCompMsg receives only the message text, not the diagnostic object.
            component.persistCompMsg.Add(diagnostic.Message);
            // When pyRuntimeInfo is set the code goes to 561, and when it is null it goes to 562.
            state = pyRuntimeInfo != null ? 561 : 562;
        }
        /// <summary>
        /// Checks the detected Python version against a 3.7 floor.
        /// </summary>
        private static bool WindowLeftgetDeploymentProviderCodebase(ref int state, ref int exitKind, ref int exitTarget, ref object boxed, ref Version version, ref Version minimum, ref string text, PyRuntimeInfo info)
        {
            // Version compares its parts as numbers, so 3.6 selects 790 while 3.7 and 3.10 select
            // 789; 3.7 itself is not below the floor, and 3.7.1 is greater than 3.7 because a
            // defined build number ranks above an undefined one.
            state = version < new Version(3, 7) ? 790 : 789;
            return false;
        }
        /// <summary>
        /// Guards against a process that failed to start.
        /// </summary>
        private static string getAssertionVTUNKNOWN(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string name, ref string version, ref string location, ref string result, ref IDisposable disposable)
        {
            // A null process selects 701 so that its output is never read, and a running process
            // selects 700.
            state = process != null ? 700 : 701;
            return null;
        }
    }
}
