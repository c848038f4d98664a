/*
 * Holds single steps of the component's Python and Grasshopper operations, each a static method
 * that does one small piece of work. Each step gets the running operation's locals by ref plus the
 * component instance, so values written in one step are visible to the steps that follow. A step
 * either writes nextState to choose the following step or sets exitKind, and sometimes exitTarget,
 * to leave. The work here includes reading input trees through reflection, acquiring and releasing
 * the Python GIL, collecting regex matches into a version dictionary, walking name enumerators,
 * trimming surplus output parameters, and dropping a cached Python object. Loop counters such as
 * inputIndex and paramIndex, and enumerators such as matchEnumerator, live in those shared refs,
 * so their order of updates across steps matters.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Python.Runtime;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads one input as a whole data tree whose element type is only known at run time,
        /// stores it in the results slot for this parameter, then moves both counters on and either
        /// loops or ends the input pass.
        /// </summary>
        private static void WrapIUnknownWithComObjectgetOptions(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingError, ref object value, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref object[] results, ref int inputIndex, ref int paramIndex, ref object item, ref Type itemType, ref object tree, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object setTree, ref Type treeType, ref object structure, ref MethodInfo getDataTreeMethod, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool hasValue, ref PyTuple pyTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject pyItem, ref PythonException pythonError, ref Exception caughtError, CodeIDEPythonComponent self, IGH_DataAccess dataAccess)
        {
            // The element type is whatever Retrandom returns for the Type recorded on the current
            // input descriptor, and it becomes the generic argument for the tree built below.
            Type elementType = GhostWriter.src.GetDisplayNameRequires.setPermissionTypesetUri.Retrandom(self.ApplicationTrustISOEncoder[inputIndex].Type);
            treeType = elementType;
            // Builds an empty GH_Structure<T> for that element type, so GetDataTree has a typed
            // tree to fill.
            structure = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(treeType));
            // A generic method cannot be called with a type argument chosen at run time without
            // reflection, so this finds the open generic GetDataTree on IGH_DataAccess by name and
            // closes it over treeType.
            getDataTreeMethod = typeof(IGH_DataAccess).GetMethods().FirstOrDefault((method) => method.Name == "GetDataTree" && method.IsGenericMethodDefinition).MakeGenericMethod(treeType);
            // The second slot holds the tree argument, and reflection writes the method's output
            // back into this array rather than into the local structure variable.
            invokeArgs = new object[] { paramIndex, structure };
            // The success flag is discarded, so the results slot below is filled whether or not
            // data was read.
            _ = (bool)getDataTreeMethod.Invoke(dataAccess, invokeArgs);
            // The value comes from invokeArgs[1], not from structure, because that array slot is
            // where the invoked call leaves its tree.
            results[paramIndex] = invokeArgs[1];
            // paramIndex and inputIndex advance together, so the Grasshopper parameter position
            // and the descriptor position stay paired for the next input.
            paramIndex = paramIndex + 1;
            inputIndex = inputIndex + 1;
            // The input pass continues while descriptors remain: with three descriptors, handling
            // index 2 raises inputIndex to 3, which equals Count, so 262 is chosen.
            nextState = inputIndex < self.ApplicationTrustISOEncoder.Count ? 250 : 262;
        }
        /// <summary>
        /// Leaves the operation at once with exitKind 0 and changes nothing else.
        /// </summary>
        private static void removeFirstChanceExceptionMayFail(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingError, ref string code, ref string moduleName, ref Py.GILState gil, ref object globals, ref object result, ref PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyResult, ref Exception caughtError, CodeIDEPythonComponent self)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Ends the version-reading operation with exitKind 0 and hands back the shared outputs
        /// list exactly as earlier steps left it.
        /// </summary>
        private static List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> GetLogicalDrivesSynchronize(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingError, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref string path, ref string[] lines, ref object lockObject, ref string text, ref Py.GILState gil, ref object pyResult, ref object pyValue, ref object pyItem, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string output, ref Dictionary<string, (string KernelVersion, string DotNetVersion)> versions, ref Regex versionRegex, ref System.Collections.IEnumerator matchEnumerator, ref string versionKey, ref string kernelVersion, ref string dotNetVersion, ref IDisposable disposable, ref Dictionary<string, (string KernelVersion, string DotNetVersion)> versionMap, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int major, ref int minor, ref int build, ref int revision, ref object boxed, ref string name, ref string value, ref bool flag, ref string key, ref string line, ref List<string> names, ref object boxA, ref object boxB, ref object boxC, ref object boxD, ref List<string> lineList, ref object boxE, ref object boxF, ref System.Collections.IEnumerator nameEnumerator, ref object currentName, ref int nameIndex, ref string entry, ref bool isValid, ref string result, CodeIDEPythonComponent self)
        {
            List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> returnValue = outputs;
            exitKind = 0;
            return returnValue;
        }
        /// <summary>
        /// Leaves with exitKind 3 and a false result, without touching the bounding box or any
        /// Python state passed in.
        /// </summary>
        private static bool GetAllParamCustDataRunClassConstructor(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingError, ref PyObject pyBox, ref Py.GILState gil, ref PyObject pyResult, ref object boxed, ref BoundingBox box, ref object clipped, ref bool hasBox, ref BoundingBox result, CodeIDEPythonComponent self)
        {
            exitKind = 3;
            bool returnValue = default;
            return returnValue;
        }
        private static List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> REVISIONNUMBERPrelink(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingError, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref string path, ref string[] lines, ref object lockObject, ref string text, ref Py.GILState gil, ref object pyResult, ref object pyValue, ref object pyItem, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string output, ref Dictionary<string, (string KernelVersion, string DotNetVersion)> versions, ref Regex versionRegex, ref System.Collections.IEnumerator matchEnumerator, ref string versionKey, ref string kernelVersion, ref string dotNetVersion, ref IDisposable disposable, ref Dictionary<string, (string KernelVersion, string DotNetVersion)> versionMap, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int major, ref int minor, ref int build, ref int revision, ref object boxed, ref string name, ref string value, ref bool flag, ref string key, ref string line, ref List<string> names, ref object boxA, ref object boxB, ref object boxC, ref object boxD, ref List<string> lineList, ref object boxE, ref object boxF, ref System.Collections.IEnumerator nameEnumerator, ref object currentName, ref int nameIndex, ref string entry, ref bool isValid, ref string result, CodeIDEPythonComponent self)
        {
            // The branch depends only on whether the static RootSetObjectDataIsNotSerialized is
            // still null: 111 when it is unset, 112 when it holds a value.
            nextState = CodeIDEPythonComponent.HostExecutionContextEnumSByteTypeInfo.RootSetObjectDataIsNotSerialized == null ? 111 : 112;
            List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Acquires the Python GIL before any later step touches Python objects.
        /// </summary>
        private static void getAsErrorIsNumericScalar(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingError, ref string code, ref string moduleName, ref Py.GILState gil, ref object globals, ref object result, ref PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyResult, ref Exception caughtError, CodeIDEPythonComponent self)
        {
            // Py.GIL blocks until this thread holds the interpreter lock, and the returned handle
            // goes into the shared gil ref so that a later step can dispose it and release the
            // lock.
            gil = Py.GIL();
            nextState = 487;
        }
        /// <summary>
        /// Tries to turn the runtime's PythonVersion text into a Version stored on runtimeScope,
        /// and branches on whether that worked.
        /// </summary>
        private static CodeIDEPythonComponent.IMethodCallMessageSetCheckSum ConvOvfIUnLastImmediateValue(ref int nextState, ref int exitKind, ref int exitTarget, ref CodeIDEPythonComponent.DNdIMPLTYPEFLAGFDEFAULTVTABLE runtimeScope, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object lockObject, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.PyRuntimeInfo defaultRuntime, ref CodeIDEPythonComponent.PyRuntimeInfo selectedRuntime, ref DefaultInterpolatedStringHandler label, ref string text, ref DefaultInterpolatedStringHandler tooltip, CodeIDEPythonComponent.VTFILETIMEGetUnmanagedType menuState, CodeIDEPythonComponent self)
        {
            // TryParse writes into the getCurrentThreadActivityIdGetExceptionPointers field even
            // when it fails, leaving null there, so a null or unparsable PythonVersion sends
            // control to 599 with no usable version, while a parsed one goes to 600.
            nextState = Version.TryParse(runtimeScope.LoaderLPArray.PythonVersion, out runtimeScope.getCurrentThreadActivityIdGetExceptionPointers) ? 600 : 599;
            CodeIDEPythonComponent.IMethodCallMessageSetCheckSum returnValue = default;
            return returnValue;
        }
        private static List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> SafeWaitHandleTimeZoneUtc(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingError, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref string path, ref string[] lines, ref object lockObject, ref string text, ref Py.GILState gil, ref object pyResult, ref object pyValue, ref object pyItem, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string output, ref Dictionary<string, (string KernelVersion, string DotNetVersion)> versions, ref Regex versionRegex, ref System.Collections.IEnumerator matchEnumerator, ref string versionKey, ref string kernelVersion, ref string dotNetVersion, ref IDisposable disposable, ref Dictionary<string, (string KernelVersion, string DotNetVersion)> versionMap, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int major, ref int minor, ref int build, ref int revision, ref object boxed, ref string name, ref string value, ref bool flag, ref string key, ref string line, ref List<string> names, ref object boxA, ref object boxB, ref object boxC, ref object boxD, ref List<string> lineList, ref object boxE, ref object boxF, ref System.Collections.IEnumerator nameEnumerator, ref object currentName, ref int nameIndex, ref string entry, ref bool isValid, ref string result, CodeIDEPythonComponent self)
        {
            // Branches only on whether the static HostUnderlyingSystemType is null, picking 106
            // when it is and 107 otherwise.
            nextState = CodeIDEPythonComponent.HostExecutionContextEnumSByteTypeInfo.HostUnderlyingSystemType == null ? 106 : 107;
            List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Leaves the preview operation with exitKind 3 and reports false, so nothing is drawn by
        /// this step.
        /// </summary>
        private static bool GetEnumeratordUseArchivableKey(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingError, ref Py.GILState gil, ref PyObject pyFunction, ref PyObject pyResult, ref bool drawn, CodeIDEPythonComponent self, PyObject preview, IGH_PreviewArgs args)
        {
            exitKind = 3;
            bool returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Finishes the menu-label operation with exitKind 0 and builds no label.
        /// </summary>
        private static void STOREASSEMBLYremoveEventWritten(ref int nextState, ref int exitKind, ref int exitTarget, ref CodeIDEPythonComponent.IMethodCallMessageSetCheckSum menuScope, ref object lockObject, ref DefaultInterpolatedStringHandler label, CodeIDEPythonComponent self)
        {
            exitKind = 0;
        }
        private static void InternalSerializerTypeEGetRealProxy(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingError, ref Task task, ref object awaitResult, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception firstError, ref Exception secondError, ref string message, CodeIDEPythonComponent self)
        {
            // Chooses 234 when the static TodayOptional is null and 239 otherwise, without
            // touching the task, awaiter or GIL.
            nextState = TodayOptional == null ? 234 : 239;
        }
        private static bool EndChildrenCallbackGetCharArray(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingError, ref string text, ref string prefix, ref HashSet<string> seen, ref Py.GILState gil, ref object pyModule, ref object pyDir, ref object pyAttr, ref object pyValue, ref System.Collections.IEnumerator outerEnumerator, ref object outerItem, ref System.Collections.IEnumerator innerEnumerator, ref object innerItem, ref string attrName, ref IDisposable disposable, ref int count, ref string docString, ref bool isPrivate, ref string completion, CodeIDEPythonComponent self)
        {
            // Current is read here, so an earlier step must already have called MoveNext on
            // innerEnumerator and got true, otherwise Current has no valid item.
            innerItem = innerEnumerator.Current;
            // The item is kept in innerItem whichever way the branch goes: 354 when
            // ResolveMethodHandleBeginCatchBlock is null, 355 otherwise.
            nextState = CodeIDEPythonComponent.KoreanLunisolarCalendarDowngradeFromWriterLock.ResolveMethodHandleBeginCatchBlock == null ? 354 : 355;
            bool returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Removes surplus output parameters one per call until the component has no more outputs
        /// than there are output descriptors.
        /// </summary>
        private static void GenericArraySortHelperFreeCoTaskMem(ref int nextState, ref int exitKind, ref int exitTarget, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> previousOutputs, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref int index, ref int inputIndex, ref Type paramType, ref IGH_Param param, ref IGH_Param existing, ref int count, ref int removeIndex, ref Type currentType, ref IGH_Param newParam, ref IGH_Param oldParam, ref object tag, CodeIDEPythonComponent self)
        {
            // Always takes the last output, so the outputs that stay keep their positions and
            // their pairing with descriptors of the same index.
            self.Params.UnregisterOutputParameter(self.Params.Output[self.Params.Output.Count - 1], true);
            // Starting with five outputs against three descriptors, the first call leaves four and
            // picks 202, and a second call leaves three and picks 204.
            nextState = self.Params.Output.Count > outputs.Count ? 202 : 204;
        }
        /// <summary>
        /// Marks the name as handled, then leaves with exitKind 5 and exitTarget 533, so the
        /// caller's later checks see handled as true.
        /// </summary>
        private static bool SerializationFieldInfoStar(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingError, ref string text, ref object lockObject, ref HashSet<string> seen, ref GhostWriter.src.getIsCompliantLUNARETOCHN.DynamicPartitionerForArrayInvalidCultureName partitioner, ref IEnumerator<string> nameEnumerator, ref string name, ref string currentName, ref bool handled, CodeIDEPythonComponent self)
        {
            handled = true;
            exitKind = 5;
            exitTarget = 533;
            bool returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Leaves the runtime-menu building with exitKind 5 and exitTarget 49, without adding any
        /// menu items in this step.
        /// </summary>
        private static void TypeInitializationExceptiongetRevisionNumber(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingError, ref object lockObject, ref ToolStripMenuItem runtimeMenu, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref ToolStripMenuItem runtimeItem, ref ToolStripMenuItem defaultItem, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator runtimeEnumerator, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.setDeploymentIdgetGetUnmanagedType menuScope, CodeIDEPythonComponent self, ToolStripDropDown menu)
        {
            exitKind = 5;
            exitTarget = 49;
        }
        /// <summary>
        /// Ends the process-output reading with exitKind 0 and a null result, whatever version text
        /// was collected.
        /// </summary>
        private static string charPosopUnaryNegation(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingError, ref Process process, ref object lockObject, ref Regex regex, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string errorOutput, ref string version, ref IDisposable disposable)
        {
            exitKind = 0;
            return null;
        }
        /// <summary>
        /// Moves to the next input descriptor while building parameters, keeping index and
        /// inputIndex in step.
        /// </summary>
        private static void EnumAssemblyFilesFlagsAvailableFreeSpace(ref int nextState, ref int exitKind, ref int exitTarget, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> previousOutputs, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref int index, ref int inputIndex, ref Type paramType, ref IGH_Param param, ref IGH_Param existing, ref int count, ref int removeIndex, ref Type currentType, ref IGH_Param newParam, ref IGH_Param oldParam, ref object tag, CodeIDEPythonComponent self)
        {
            // Both counters rise by one together, so index keeps following inputIndex for the next
            // pass.
            index = index + 1;
            inputIndex = inputIndex + 1;
            // The loop is bounded by the descriptor list on the component: with two descriptors,
            // the step that raises inputIndex to 2 picks 214 and ends the pass.
            nextState = inputIndex < self.ApplicationTrustISOEncoder.Count ? 205 : 214;
        }
        /// <summary>
        /// Leaves the file search with exitKind 3 and a null path, so no file is reported by this
        /// step.
        /// </summary>
        private static string getIsGenericMethodMuiResourceTypeIdStringIntegerIds(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingError, ref List<string> paths, ref string path, ref string candidate, ref object lockObject, ref string directory, ref List<string>.Enumerator pathEnumerator, ref string current, ref string[] files, ref int fileIndex, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subDirectory, ref IEnumerator<string> fileEnumerator, ref string found, ref string result)
        {
            exitKind = 3;
            return null;
        }
        /// <summary>
        /// Releases the interpreter lock before leaving, so the GIL taken earlier is not held once
        /// the operation has exited.
        /// </summary>
        private static void FreezeWaitingForActivation(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingError, ref Task task, ref object awaitResult, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception firstError, ref Exception secondError, ref string message, CodeIDEPythonComponent self)
        {
            // Disposing the Py.GILState handle gives back the lock Py.GIL acquired, and it happens
            // before exitKind is set so the release comes first.
            gil.Dispose();
            exitKind = 3;
        }
        /// <summary>
        /// Advances the name enumerator: 524 handles the next name, and 528 is chosen once the
        /// sequence is used up.
        /// </summary>
        private static bool setXmlElementNameQuestionmark(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingError, ref string text, ref object lockObject, ref HashSet<string> seen, ref GhostWriter.src.getIsCompliantLUNARETOCHN.DynamicPartitionerForArrayInvalidCultureName partitioner, ref IEnumerator<string> nameEnumerator, ref string name, ref string currentName, ref bool handled, CodeIDEPythonComponent self)
        {
            nextState = nameEnumerator.MoveNext() ? 524 : 528;
            bool returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Branches on whether the instance field CMSCOMSERVERFLAGSetCompressedStack is null,
        /// picking 274 or 275.
        /// </summary>
        private static void IsCallbackNativeRegisterStack(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingError, ref object value, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref object[] results, ref int inputIndex, ref int paramIndex, ref object item, ref Type itemType, ref object tree, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object setTree, ref Type treeType, ref object structure, ref MethodInfo getDataTreeMethod, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool hasValue, ref PyTuple pyTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject pyItem, ref PythonException pythonError, ref Exception caughtError, CodeIDEPythonComponent self, IGH_DataAccess dataAccess)
        {
            nextState = self.CMSCOMSERVERFLAGSetCompressedStack == null ? 274 : 275;
        }
        /// <summary>
        /// Jumps straight to 263 and does nothing else.
        /// </summary>
        private static void SinkProviderDataSystemAlarmObject(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingError, ref object value, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref object[] results, ref int inputIndex, ref int paramIndex, ref object item, ref Type itemType, ref object tree, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object setTree, ref Type treeType, ref object structure, ref MethodInfo getDataTreeMethod, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool hasValue, ref PyTuple pyTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject pyItem, ref PythonException pythonError, ref Exception caughtError, CodeIDEPythonComponent self, IGH_DataAccess dataAccess)
        {
            nextState = 263;
        }
        /// <summary>
        /// Passes the source text to ParentgetIsExplicitLayout on the component, then ends the
        /// operation with exitKind 0.
        /// </summary>
        private static void DisconnectedObjectAcquirePointer(ref int nextState, ref int exitKind, ref int exitTarget, ref string code, ref bool changed, ref string source, CodeIDEPythonComponent self)
        {
            self.ParentgetIsExplicitLayout(source);
            exitKind = 0;
        }
        /// <summary>
        /// Copies one regex match into the versions dictionary, then advances to the next match.
        /// </summary>
        private static List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> CompletedsetLabel(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingError, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref string path, ref string[] lines, ref object lockObject, ref string text, ref Py.GILState gil, ref object pyResult, ref object pyValue, ref object pyItem, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string output, ref Dictionary<string, (string KernelVersion, string DotNetVersion)> versions, ref Regex versionRegex, ref System.Collections.IEnumerator matchEnumerator, ref string versionKey, ref string kernelVersion, ref string dotNetVersion, ref IDisposable disposable, ref Dictionary<string, (string KernelVersion, string DotNetVersion)> versionMap, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int major, ref int minor, ref int build, ref int revision, ref object boxed, ref string name, ref string value, ref bool flag, ref string key, ref string line, ref List<string> names, ref object boxA, ref object boxB, ref object boxC, ref object boxD, ref List<string> lineList, ref object boxE, ref object boxF, ref System.Collections.IEnumerator nameEnumerator, ref object currentName, ref int nameIndex, ref string entry, ref bool isValid, ref string result, CodeIDEPythonComponent self)
        {
            // This step only runs after MoveNext has returned true, so Current is a valid Match.
            Match currentMatch = (Match)matchEnumerator.Current;
            // Capture group 1 is the dictionary key, and groups 2 and 3 give the kernel and .NET
            // parts of the value.
            versionKey = currentMatch.Groups[1].Value;
            kernelVersion = currentMatch.Groups[2].Value;
            dotNetVersion = currentMatch.Groups[3].Value;
            // The indexer assignment replaces any earlier entry, so when two matches share a key
            // only the later pair is kept: a match capturing k, a and b stores versions[k] = (a,
            // b).
            versions[versionKey] = (kernelVersion, dotNetVersion);
            // Picks 73 while more matches remain and 75 once the enumerator is exhausted.
            nextState = matchEnumerator.MoveNext() ? 73 : 75;
            List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Advances the match enumerator for a separate pass over matches, picking 134 for another
        /// match and 138 when there are none.
        /// </summary>
        private static List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> IsNewContextOKAsUnknown(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingError, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref string path, ref string[] lines, ref object lockObject, ref string text, ref Py.GILState gil, ref object pyResult, ref object pyValue, ref object pyItem, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string output, ref Dictionary<string, (string KernelVersion, string DotNetVersion)> versions, ref Regex versionRegex, ref System.Collections.IEnumerator matchEnumerator, ref string versionKey, ref string kernelVersion, ref string dotNetVersion, ref IDisposable disposable, ref Dictionary<string, (string KernelVersion, string DotNetVersion)> versionMap, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int major, ref int minor, ref int build, ref int revision, ref object boxed, ref string name, ref string value, ref bool flag, ref string key, ref string line, ref List<string> names, ref object boxA, ref object boxB, ref object boxC, ref object boxD, ref List<string> lineList, ref object boxE, ref object boxF, ref System.Collections.IEnumerator nameEnumerator, ref object currentName, ref int nameIndex, ref string entry, ref bool isValid, ref string result, CodeIDEPythonComponent self)
        {
            nextState = matchEnumerator.MoveNext() ? 134 : 138;
            List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Chooses 576 when pyRuntimeInfo has been set and 580 when it is still null.
        /// </summary>
        private static void CheckValueCreatePermissionModel(ref int nextState, ref int exitKind, ref int exitTarget, ref CodeIDEPythonComponent.IMethodCallMessageSetCheckSum menuScope, ref object lockObject, ref DefaultInterpolatedStringHandler label, CodeIDEPythonComponent self)
        {
            nextState = pyRuntimeInfo != null ? 576 : 580;
        }
        /// <summary>
        /// Leaves the version-reading operation with exitKind 5 and exitTarget 79, with no value of
        /// its own.
        /// </summary>
        private static List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> ModeIncompleteEscapeMemberType(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingError, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref string path, ref string[] lines, ref object lockObject, ref string text, ref Py.GILState gil, ref object pyResult, ref object pyValue, ref object pyItem, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string output, ref Dictionary<string, (string KernelVersion, string DotNetVersion)> versions, ref Regex versionRegex, ref System.Collections.IEnumerator matchEnumerator, ref string versionKey, ref string kernelVersion, ref string dotNetVersion, ref IDisposable disposable, ref Dictionary<string, (string KernelVersion, string DotNetVersion)> versionMap, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int major, ref int minor, ref int build, ref int revision, ref object boxed, ref string name, ref string value, ref bool flag, ref string key, ref string line, ref List<string> names, ref object boxA, ref object boxB, ref object boxC, ref object boxD, ref List<string> lineList, ref object boxE, ref object boxF, ref System.Collections.IEnumerator nameEnumerator, ref object currentName, ref int nameIndex, ref string entry, ref bool isValid, ref string result, CodeIDEPythonComponent self)
        {
            exitKind = 5;
            exitTarget = 79;
            List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Leaves with exitKind 4 and exitTarget 698 and returns null, leaving any collected output
        /// and version text as they are.
        /// </summary>
        private static string GetArgNamegetNumberLock(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingError, ref Process process, ref object lockObject, ref Regex regex, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string errorOutput, ref string version, ref string path, ref string name, ref string result, ref IDisposable disposable)
        {
            exitKind = 4;
            exitTarget = 698;
            return null;
        }
        /// <summary>
        /// Tests the current candidate path: null or empty strings both go to 648, and anything
        /// else goes to 647.
        /// </summary>
        private static string PmgetRandomlyGenerated(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingError, ref List<string> paths, ref string path, ref string candidate, ref object lockObject, ref string directory, ref List<string>.Enumerator pathEnumerator, ref string current, ref string[] files, ref int fileIndex, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subDirectory, ref IEnumerator<string> fileEnumerator, ref string found, ref string result)
        {
            nextState = string.IsNullOrEmpty(candidate) ? 648 : 647;
            return null;
        }
        /// <summary>
        /// Stores the single item read for this parameter in its results slot, then continues at
        /// 259.
        /// </summary>
        private static void getGeoIdAssemblyRegistrationFlags(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingError, ref object value, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref object[] results, ref int inputIndex, ref int paramIndex, ref object item, ref Type itemType, ref object tree, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object setTree, ref Type treeType, ref object structure, ref MethodInfo getDataTreeMethod, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool hasValue, ref PyTuple pyTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject pyItem, ref PythonException pythonError, ref Exception caughtError, CodeIDEPythonComponent self, IGH_DataAccess dataAccess)
        {
            // The slot is chosen by paramIndex, so this must run before that counter is advanced
            // for the next input.
            results[paramIndex] = item;
            nextState = 259;
        }
        /// <summary>
        /// Loop test for walking names by position: 184 handles names[nameIndex], and 189 is chosen
        /// once nameIndex reaches Count, which happens at once for an empty list.
        /// </summary>
        private static List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> IDisposablesetXmlTypeName(ref int nextState, ref int exitKind, ref int exitTarget, Exception pendingError, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref string path, ref string[] lines, ref object lockObject, ref string text, ref Py.GILState gil, ref object pyResult, ref object pyValue, ref object pyItem, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string output, ref Dictionary<string, (string KernelVersion, string DotNetVersion)> versions, ref Regex versionRegex, ref System.Collections.IEnumerator matchEnumerator, ref string versionKey, ref string kernelVersion, ref string dotNetVersion, ref IDisposable disposable, ref Dictionary<string, (string KernelVersion, string DotNetVersion)> versionMap, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int major, ref int minor, ref int build, ref int revision, ref object boxed, ref string name, ref string value, ref bool flag, ref string key, ref string line, ref List<string> names, ref object boxA, ref object boxB, ref object boxC, ref object boxD, ref List<string> lineList, ref object boxE, ref object boxF, ref System.Collections.IEnumerator nameEnumerator, ref object currentName, ref int nameIndex, ref string entry, ref bool isValid, ref string result, CodeIDEPythonComponent self)
        {
            nextState = nameIndex < names.Count ? 184 : 189;
            List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Stores the value from StelemIOther in the static ToFileTimeIsField first, so it is
        /// already set when AddedToDocument runs with the document. The operation then ends with
        /// exitKind 0.
        /// </summary>
        private static void BinaryArrayAssemblyAttributesGoHere(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEPythonComponent self, GH_Document document)
        {
            ToFileTimeIsField = self.StelemIOther();
            ((CodeIDEBaseComponent)self).AddedToDocument(document);
            exitKind = 0;
        }
        /// <summary>
        /// Compares the kernel version with 1.1.1 using Version ordering, so 1.1.1 itself goes to
        /// 794. A two-part Version such as 1.1 has no build number and so orders below 1.1.1, which
        /// sends it to 793.
        /// </summary>
        private static bool UninstallDeploymentAtCData(ref int nextState, ref int exitKind, ref int exitTarget, ref object lockObject, ref Version parsedVersion, ref Version kernelVersion, ref string versionText, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            nextState = kernelVersion < new Version(1, 1, 1) ? 793 : 794;
            bool returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Drops the cached Python object and clears the fields kept with it, or skips to 478 when
        /// nothing is cached.
        /// </summary>
        private static void GetStringICollection(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEPythonComponent self)
        {
            // The field is read into a local once, so the null test and the Dispose call act on
            // the same object.
            PyObject pyObject = self.getIsRetvalAggressiveInlining;
            if (pyObject == null)
            {
                // When nothing is cached, the three fields are left untouched and no Dispose runs.
                nextState = 478;
                return;
            }

            // Disposal happens before the field is set to null, because once the reference is
            // cleared this object could no longer be reached to dispose.
            pyObject.Dispose();
            // NetworkSidLocation and IsLoggingEnvironmentPermission are cleared together with the
            // cached object, so none of the three keeps a value after the others are gone.
            self.NetworkSidLocation = null;
            self.IsLoggingEnvironmentPermission = null;
            self.getIsRetvalAggressiveInlining = null;
            exitKind = 0;
        }
    }
}
