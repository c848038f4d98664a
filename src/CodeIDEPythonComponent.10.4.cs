/*
 * Steps of a Grasshopper component that runs Python through Python.NET, each written as a small
 * static function that does one step and records where control goes next. The caller passes its
 * locals by reference, so a value one step writes, such as a filtered list, a lock, a split
 * version array or a script path, is the value a later step reads. A step either sets init_state
 * to choose the following step, often by turning a test into 0 or 1 and adding it to a base
 * number, or sets N and sometimes state. Most steps return their type's default or null, so the
 * real results travel through the ref parameters; one step returns prettyCode directly. Several
 * steps dispose a GIL state, an IDisposable or a PyObject, so the order in which the caller runs
 * them decides when those resources are released.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Policy;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Dynamic;
using System.Security.Permissions;
using System.Collections;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Special;
using static GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Runs the Target delegate held in GCFImmediateBind, passing the holder itself and the
        /// shared `either`, and keeps the result in p0 for later steps. It then sets init_state to
        /// 160 when the GUIDSXSINSTALLREFERENCESCHEMEOPAQUESTRINGEventCacheKey field is null and to
        /// 161 otherwise. The returned list is always the default, so callers must read p0 and
        /// init_state rather than the return value.
        /// </summary>
        static List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> setCharsIsSubsetOfPathDiscovery(ref int init_state, ref int N, ref int state, Exception error, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> partFilteredPoints, ref string previousIndentation, ref string[] parts, ref object readTimeout, ref string defaultOutput, ref Py.GILState _pyLock, ref object meshFaces, ref object meshVertices, ref object pointCoordinates, ref System.Collections.IEnumerator pyTokenEnumerator, ref object pythonVersion, ref object resultLocals, ref string resultOutput, ref Dictionary<string, (string, string)> savedStates, ref Regex mathPattern, ref System.Collections.IEnumerator enumerator, ref string prefix, ref string cleanInputCode, ref string outputBuffer, ref IDisposable pyLock, ref Dictionary<string, (string, string)> toSave, ref bool flag, ref string[] nakedParts, ref int insideNaked, ref string trimmedContent, ref Match abMatch, ref int brackets, ref int codeBalance, ref int parenBalance, ref int abIndex, ref object result, ref string @default, ref string warningIconString, ref bool joined, ref string nakedContent, ref string text, ref List<string> nakedPackageLines, ref object value0, ref object value1, ref object knownSize, ref object value2, ref List<string> partsList, ref object either, ref object p0, ref System.Collections.IEnumerator itemEnumerator, ref object currentItem, ref int parensBalance, ref string len, ref bool lastShifted, ref string condition, CodeIDEPythonComponent self)
        {
            // The delegate receives the same object it was read from as its first argument, so the
            // field must be set before this step runs or the call throws NullReferenceException.
            object q0 = SoapTokengetAssemblyIsPrivate.GCFImmediateBind.Target(SoapTokengetAssemblyIsPrivate.GCFImmediateBind, either);
            p0 = q0;
            int p1;
            // The test on the static field becomes 0 or 1. That bit is the only thing that
            // separates the two possible next states.
            if (SoapTokengetAssemblyIsPrivate.GUIDSXSINSTALLREFERENCESCHEMEOPAQUESTRINGEventCacheKey == null) p1 = 0; else
            {
                p1 = 1;
            }
            // Worked through: a null field gives 0 * 1 + 160 = 160, and a set field gives 1 * 1 +
            // 160 = 161.
            int p2 = p1 * 1 + 160;
            init_state = p2;
            List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> p3 = default;
            return p3;
        }
        /// <summary>
        /// Creates a fresh empty managed list and a fresh Python dictionary and publishes them
        /// through pyList and pyDict. Later steps can then fill both without re-creating them.
        /// Control moves on to 241.
        /// </summary>
        static void LocalPushGetAscii(ref int init_state, ref int N, ref int state, Exception error, ref object required_package_prefixes_result, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> partFilteredPoints, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> pointsFiltered, ref object[] tpar, ref int stack_size, ref int stack_peak, ref object kw, ref Type exec_type, ref object capi_result, ref System.Reflection.MethodInfo mi, ref object[] real_args, ref System.Reflection.MethodInfo createInstanceMethod, ref object empty, ref Type memberType, ref object stream, ref System.Reflection.MethodInfo invokeMethod, ref object[] args, ref Py.GILState _pyLock, ref List<PyObject> pyList, ref PyDict pyDict, ref int index, ref bool continue1, ref PyTuple args1, ref PyObject nextToken, ref PyTuple nextAction, ref int tokenIndex, ref int action, ref PyObject pyResult, ref PythonException pyException, ref Exception exception, CodeIDEPythonComponent self, IGH_DataAccess DA)
        {
            List<PyObject> pyObjects = new List<PyObject>();
            pyList = pyObjects;
            // PyDict is a live Python object, so this step has to run while the interpreter lock
            // is held.
            PyDict gEVerboseEnabled = new PyDict();
            pyDict = gEVerboseEnabled;
            init_state = 241;
        }
        /// <summary>
        /// Does no work on the shared locals. It only sets N to 6 and state to 150, leaving
        /// init_state as it was, and returns the default list.
        /// </summary>
        static List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> GetLastAccessTimebodyWithLocal(ref int init_state, ref int N, ref int state, Exception error, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> partFilteredPoints, ref string previousIndentation, ref string[] parts, ref object readTimeout, ref string defaultOutput, ref Py.GILState _pyLock, ref object meshFaces, ref object meshVertices, ref object pointCoordinates, ref System.Collections.IEnumerator pyTokenEnumerator, ref object pythonVersion, ref object resultLocals, ref string resultOutput, ref Dictionary<string, (string, string)> savedStates, ref Regex mathPattern, ref System.Collections.IEnumerator enumerator, ref string prefix, ref string cleanInputCode, ref string outputBuffer, ref IDisposable pyLock, ref Dictionary<string, (string, string)> toSave, ref bool flag, ref string[] nakedParts, ref int insideNaked, ref string trimmedContent, ref Match abMatch, ref int brackets, ref int codeBalance, ref int parenBalance, ref int abIndex, ref object result, ref string @default, ref string warningIconString, ref bool joined, ref string nakedContent, ref string text, ref List<string> nakedPackageLines, ref object value0, ref object value1, ref object knownSize, ref object value2, ref List<string> partsList, ref object either, ref object p0, ref System.Collections.IEnumerator itemEnumerator, ref object currentItem, ref int parensBalance, ref string len, ref bool lastShifted, ref string condition, CodeIDEPythonComponent self)
        {
            N = 6;
            state = 150;
            List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> p3 = default;
            return p3;
        }
        /// <summary>
        /// Leaves every shared local and init_state untouched. It only sets N to 4.
        /// </summary>
        static void setApplicationTrustApplicationNameValue(ref int init_state, ref int N, ref int state, Exception error, ref object required_package_prefixes_result, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> partFilteredPoints, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> pointsFiltered, ref object[] tpar, ref int stack_size, ref int stack_peak, ref object kw, ref Type exec_type, ref object capi_result, ref System.Reflection.MethodInfo mi, ref object[] real_args, ref System.Reflection.MethodInfo createInstanceMethod, ref object empty, ref Type memberType, ref object stream, ref System.Reflection.MethodInfo invokeMethod, ref object[] args, ref Py.GILState _pyLock, ref List<PyObject> pyList, ref PyDict pyDict, ref int index, ref bool continue1, ref PyTuple args1, ref PyObject nextToken, ref PyTuple nextAction, ref int tokenIndex, ref int action, ref PyObject pyResult, ref PythonException pyException, ref Exception exception, CodeIDEPythonComponent self, IGH_DataAccess DA)
        {
            N = 4;
        }
        /// <summary>
        /// Advances the uint counter size by one, then picks the next state from how the new size
        /// compares with waitTimeout.
        /// </summary>
        static string getSecurityEnabledgetMaxSize(ref int init_state, ref int N, ref int state, Exception error, ref uint waitTimeout, ref uint size, ref IntPtr hProc, ref string maxDepth, ref string continueAccelerator, ref object tag, ref string privatePath)
        {
            // Uint arithmetic here is unchecked by default, so a size of uint.MaxValue wraps to 0
            // and then counts as below any nonzero waitTimeout.
            uint _ = size + 1;
            size = _;
            // While the counter is still below the limit, the result is 1 * -11 + 598 = 587. Once
            // it reaches or passes the limit, it is 598. For example, size 2 and waitTimeout 5
            // become size 3, and 3 < 5 gives 587. Size 4 becomes 5, which is not below 5, so the
            // result is 598.
            int p1 = (size < waitTimeout ? 1 : 0) * -11 + 598;
            init_state = p1;
            string p2 = default;
            return p2;
        }
        /// <summary>
        /// The one step shown here that returns a real string: it hands back the shared prettyCode
        /// unchanged and sets N to 0. InternalMemberValueEgetIsTypeRef fills prettyCode from data,
        /// so that step must run first for this value to be meaningful.
        /// </summary>
        static string setLocalizationResourcesChannelData(ref int init_state, ref int N, ref int state, Exception error, ref Process process, ref object value, ref Regex lineNumberPattern, ref System.Collections.IEnumerator codeExtractPatterns, ref string data, ref string ls, ref string prettyCode, ref IDisposable pyLock)
        {
            string local = prettyCode;
            N = 0;
            return local;
        }
        /// <summary>
        /// Copies the Python executable path from the static pyRuntimeInfo into the static
        /// pyExePath and sets N to 0. pyRuntimeInfo must already be resolved, since a null value
        /// throws NullReferenceException here.
        /// </summary>
        static void BootstrapConextUrlIdentityPermissionAttribute(ref int init_state, ref int N, ref int state, ref SecurityAttributeRegisterObjectBound self, ref object empty, CodeIDEPythonComponent m)
        {
            pyExePath = pyRuntimeInfo.PythonExe;
            N = 0;
        }
        /// <summary>
        /// Touches none of the preview arguments or Python objects. It sets N to 3 and returns
        /// false.
        /// </summary>
        static bool SetWindowPositionContains(ref int init_state, ref int N, ref int state, Exception error, ref Py.GILState _pyLock, ref PyObject func, ref PyObject result2, ref bool flag, CodeIDEPythonComponent self, PyObject V0, IGH_PreviewArgs A1)
        {
            N = 3;
            bool p1 = default;
            return p1;
        }
        /// <summary>
        /// Splits the captured Python details output into lines, maps each line through a shared
        /// selector delegate and stores the resulting array in versions. It then branches on
        /// whether at least nine entries came back.
        /// </summary>
        static PyRuntimeInfo NotationComUnregisterFunctionAttribute(ref int init_state, ref int N, ref int state, Exception error, ref object capi_result, ref Process p, ref string pyDetailsOutput, ref string cmd, ref PyRuntimeInfo pyInfo, ref string[] versions, ref PyRuntimeInfo bestPy, ref string bestVersion, ref string versionString, ref Exception e, ref string dataString, string searchPath, bool test2, bool includeBlockCommentTokens)
        {
            // Split only on '\n', so any '\r' at the end of a Windows line is left for the
            // selector. An empty output still yields one element, and a null pyDetailsOutput
            // throws.
            string[] tokens = pyDetailsOutput.Split(new char[] { '\n' }).Select(SetPublicKeyTokenLogRemotingStage.NullInputConstructorCall.pFqbnGetSystemTimeZones).ToArray();
            versions = tokens;
            // The expression reduces to 1 when versions has nine or more entries and to 0
            // otherwise. Three lines give ((1 - 1) * -1) + 746 = 746, and nine lines give ((0 - 1)
            // * -1) + 746 = 747.
            int p1 = ((versions.Length < 9 ? 1 : 0) + -1) * -1 * 1 + 746;
            init_state = p1;
            PyRuntimeInfo p2 = default;
            return p2;
        }
        /// <summary>
        /// Releases the Python interpreter lock held in _pyLock and sets N to 3. Any step that
        /// touches Python objects must run before this one, not after.
        /// </summary>
        static void ReadLineDelegateSerializationHolder(ref int init_state, ref int N, ref int state, Exception error, ref Py.GILState _pyLock, CodeIDEPythonComponent self)
        {
            _pyLock.Dispose();
            N = 3;
        }
        /// <summary>
        /// Ignores the name, the reserved-name set and the stack size, and only sets N to 0.
        /// </summary>
        static void DTSubStringDeleteKeyset(ref int init_state, ref int N, ref int state, ref int stack_size, ref string name, HashSet<string> reservedNames)
        {
            N = 0;
        }
        /// <summary>
        /// Moves control to 733 without reading or changing any of the path or exclude locals, and
        /// returns the default list.
        /// </summary>
        static List<string> getStartsetExtraInfo(ref int init_state, ref int N, ref int state, Exception error, ref object pyIncludePath, ref string pythonDir, ref List<string> foundExcludes, ref HashSet<string> uniqueExcludes, ref string[] pathComponents, ref int index, ref string currentDir, ref List<string>.Enumerator enumerator, ref string pythonExe, CodeIDEPythonComponent self)
        {
            init_state = 733;
            List<string> p1 = default;
            return p1;
        }
        /// <summary>
        /// Sets N to 0 and changes nothing else.
        /// </summary>
        static void ReplaceAllGetDirectoryNames(ref int init_state, ref int N, ref int state, ref SecurityAttributeRegisterObjectBound self, ref object empty, CodeIDEPythonComponent m)
        {
            N = 0;
        }
        /// <summary>
        /// Moves on to 283 without reading the message enumerator or the current message.
        /// </summary>
        static void DarkYellowAllocateBufferFromNotGen(ref int init_state, ref int N, ref int state, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent self)
        {
            init_state = 283;
        }
        /// <summary>
        /// Resets the shared parentheses counter to zero before the step at 190 begins counting.
        /// Without this reset, a count left over from an earlier pass would carry into the new one.
        /// </summary>
        static List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> AclRevisionToLongDateString(ref int init_state, ref int N, ref int state, Exception error, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> partFilteredPoints, ref string previousIndentation, ref string[] parts, ref object readTimeout, ref string defaultOutput, ref Py.GILState _pyLock, ref object meshFaces, ref object meshVertices, ref object pointCoordinates, ref System.Collections.IEnumerator pyTokenEnumerator, ref object pythonVersion, ref object resultLocals, ref string resultOutput, ref Dictionary<string, (string, string)> savedStates, ref Regex mathPattern, ref System.Collections.IEnumerator enumerator, ref string prefix, ref string cleanInputCode, ref string outputBuffer, ref IDisposable pyLock, ref Dictionary<string, (string, string)> toSave, ref bool flag, ref string[] nakedParts, ref int insideNaked, ref string trimmedContent, ref Match abMatch, ref int brackets, ref int codeBalance, ref int parenBalance, ref int abIndex, ref object result, ref string @default, ref string warningIconString, ref bool joined, ref string nakedContent, ref string text, ref List<string> nakedPackageLines, ref object value0, ref object value1, ref object knownSize, ref object value2, ref List<string> partsList, ref object either, ref object p0, ref System.Collections.IEnumerator itemEnumerator, ref object currentItem, ref int parensBalance, ref string len, ref bool lastShifted, ref string condition, CodeIDEPythonComponent self)
        {
            int p1 = 0;
            parensBalance = p1;
            init_state = 190;
            List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> p2 = default;
            return p2;
        }
        /// <summary>
        /// Picks the next state from whether the GIL state object exists: a non-null _pyLock gives
        /// 0 * 1 + 197 = 197, and a null one gives 198.
        /// </summary>
        static List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> InlineSwitchYellow(ref int init_state, ref int N, ref int state, Exception error, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> partFilteredPoints, ref string previousIndentation, ref string[] parts, ref object readTimeout, ref string defaultOutput, ref Py.GILState _pyLock, ref object meshFaces, ref object meshVertices, ref object pointCoordinates, ref System.Collections.IEnumerator pyTokenEnumerator, ref object pythonVersion, ref object resultLocals, ref string resultOutput, ref Dictionary<string, (string, string)> savedStates, ref Regex mathPattern, ref System.Collections.IEnumerator enumerator, ref string prefix, ref string cleanInputCode, ref string outputBuffer, ref IDisposable pyLock, ref Dictionary<string, (string, string)> toSave, ref bool flag, ref string[] nakedParts, ref int insideNaked, ref string trimmedContent, ref Match abMatch, ref int brackets, ref int codeBalance, ref int parenBalance, ref int abIndex, ref object result, ref string @default, ref string warningIconString, ref bool joined, ref string nakedContent, ref string text, ref List<string> nakedPackageLines, ref object value0, ref object value1, ref object knownSize, ref object value2, ref List<string> partsList, ref object either, ref object p0, ref System.Collections.IEnumerator itemEnumerator, ref object currentItem, ref int parensBalance, ref string len, ref bool lastShifted, ref string condition, CodeIDEPythonComponent self)
        {
            int p1;
            if (_pyLock != null) p1 = 0; else
            {
                p1 = 1;
            }
            int p2 = p1 * 1 + 197;
            init_state = p2;
            List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> p3 = default;
            return p3;
        }
        static List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> IsTransientRandomizedObjectEqualityComparer(ref int init_state, ref int N, ref int state, Exception error, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> partFilteredPoints, ref string previousIndentation, ref string[] parts, ref object readTimeout, ref string defaultOutput, ref Py.GILState _pyLock, ref object meshFaces, ref object meshVertices, ref object pointCoordinates, ref System.Collections.IEnumerator pyTokenEnumerator, ref object pythonVersion, ref object resultLocals, ref string resultOutput, ref Dictionary<string, (string, string)> savedStates, ref Regex mathPattern, ref System.Collections.IEnumerator enumerator, ref string prefix, ref string cleanInputCode, ref string outputBuffer, ref IDisposable pyLock, ref Dictionary<string, (string, string)> toSave, ref bool flag, ref string[] nakedParts, ref int insideNaked, ref string trimmedContent, ref Match abMatch, ref int brackets, ref int codeBalance, ref int parenBalance, ref int abIndex, ref object result, ref string @default, ref string warningIconString, ref bool joined, ref string nakedContent, ref string text, ref List<string> nakedPackageLines, ref object value0, ref object value1, ref object knownSize, ref object value2, ref List<string> partsList, ref object either, ref object p0, ref System.Collections.IEnumerator itemEnumerator, ref object currentItem, ref int parensBalance, ref string len, ref bool lastShifted, ref string condition, CodeIDEPythonComponent self)
        {
            // Advances the shared enumerator, so every call moves one item forward. When an item
            // is available the result is 1 * -4 + 120 = 116; when the sequence is exhausted it is
            // 120, which exits the loop.
            int p1 = (enumerator.MoveNext() ? 1 : 0) * -4 + 120;
            init_state = p1;
            List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> p2 = default;
            return p2;
        }
        /// <summary>
        /// Finds the folder that holds the component's script file and stores it in pythonDir for
        /// the steps that follow.
        /// </summary>
        static string ControlCDelegateDataCommonOemLinks(ref int init_state, ref int N, ref int state, ref object pythonModuleName, ref string pythonDir, ref Process discoverProcess, ref Process process, ref Task<string> readOutputTask, ref Task<string> readErrorTask, ref string plat, ref string arch, CodeIDEPythonComponent self)
        {
            // Path.GetDirectoryName returns null for a root path such as "C:\\". It returns the
            // parent folder, for example "C:\\a" for "C:\\a\\b.py".
            string pythonPath = System.IO.Path.GetDirectoryName(self.GetScriptFilePath());
            pythonDir = pythonPath;
            // A usable folder sends control to 364, and a null, empty or whitespace-only folder
            // sends it to 365.
            int p1 = (string.IsNullOrWhiteSpace(pythonDir) ? 1 : 0) * 1 + 364;
            init_state = p1;
            string p2 = default;
            return p2;
        }
        /// <summary>
        /// Branches on the Python home setting of the shared runtime info: an empty or missing
        /// PythonHome gives 550, and a set one gives 549. pyRuntimeInfo must not be null when this
        /// runs.
        /// </summary>
        static void CrSelITracingStatusChangedEventArgs(ref int init_state, ref int N, ref int state, ref SecurityAttributeRegisterObjectBound self, ref object empty, CodeIDEPythonComponent self0)
        {
            int _ = (string.IsNullOrEmpty(pyRuntimeInfo.PythonHome) ? 1 : 0) * 1 + 549;
            init_state = _;
        }
        /// <summary>
        /// Sets N to 0 and ignores all of its other parameters.
        /// </summary>
        static void OperationStartedKeyContainerPermissionAccessEntryEnumerator(ref int init_state, ref int N, ref int state, ref string func, ref bool resultContext, ref string s, CodeIDEPythonComponent m)
        {
            N = 0;
        }
        /// <summary>
        /// Builds two separate lists from the component's getDirectorySectionDangerousGetHandle
        /// collection, using two different predicates. It then prepares an argument array and two
        /// counters for the step at 237.
        /// </summary>
        static void IRunningObjectTableCodebase(ref int init_state, ref int N, ref int state, Exception error, ref object pythonPreValue, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> partFilteredPoints, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> pointsFiltered, ref object[] tpar, ref int stack_size, ref int stack_peak, ref object kw, ref Type exec_type, ref object capi_result, ref System.Reflection.MethodInfo mi, ref object[] real_args, ref System.Reflection.MethodInfo createInstanceMethod, ref object empty, ref Type memberType, ref object stream, ref System.Reflection.MethodInfo invokeMethod, ref object[] args, ref Py.GILState _pyLock, ref List<PyObject> pyList, ref PyDict pyDict, ref int index, ref bool continue1, ref PyTuple args1, ref PyObject nextToken, ref PyTuple nextAction, ref int tokenIndex, ref int action, ref PyObject pyResult, ref PythonException pyException, ref Exception exception, CodeIDEPythonComponent self, IGH_DataAccess DA)
        {
            // ToList materialises the filter, so later changes to the source collection do not
            // alter partFilteredPoints or pointsFiltered.
            List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> p1 = self.getDirectorySectionDangerousGetHandle.Where(SetPublicKeyTokenLogRemotingStage.NullInputConstructorCall.GetObjectSinkgetArgCount).ToList();
            partFilteredPoints = p1;
            List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> p2 = self.getDirectorySectionDangerousGetHandle.Where(SetPublicKeyTokenLogRemotingStage.NullInputConstructorCall.CompressedStackSwitcherRSA).ToList();
            pointsFiltered = p2;
            // The array is sized from partFilteredPoints only. It has one slot per entry of the
            // first filtered list, whatever the size of pointsFiltered.
            object[] p3 = new object[partFilteredPoints.Count];
            tpar = p3;
            // stack_size and stack_peak both start at zero so the following steps can count up
            // from a clean state.
            int p4 = 0;
            stack_size = p4;
            int p5 = 0;
            stack_peak = p5;
            init_state = 237;
        }
        /// <summary>
        /// Takes the enumerator's current element into item1, then branches on the static
        /// WindowsFoundationEventHandlerUserMessage field. A null field gives 0 * 1 + 323 = 323,
        /// and a set field gives 324. The return value is always false.
        /// </summary>
        static bool GetInteropFieldTypeAndNameFromXmlElementSystemAclDefaulted(ref int init_state, ref int N, ref int state, Exception error, ref string defaultName, ref string name, ref HashSet<string> uniqueNames, ref Py.GILState _pyLock, ref object item, ref object val0, ref object val1, ref object val, ref System.Collections.IEnumerator enumerator, ref object item1, ref System.Collections.IEnumerator enumerator1, ref object item2, ref string inKeyword, ref IDisposable pyLock, ref int index, ref string lastOpenItem, ref bool p0, ref string line1, CodeIDEPythonComponent self)
        {
            object item0 = enumerator.Current;
            item1 = item0;
            int p1;
            if (setLeaseTimegetCancellationToken.WindowsFoundationEventHandlerUserMessage == null) p1 = 0; else
            {
                p1 = 1;
            }
            int _ = p1 * 1 + 323;
            init_state = _;
            bool p2 = default;
            return p2;
        }
        /// <summary>
        /// Disposes the Python object held in result2 through its IDisposable interface, sets N to
        /// 3 and returns false. result2 must be non-null, and nothing may use that object after
        /// this step.
        /// </summary>
        static bool BestFitDisabledAlloc(ref int init_state, ref int N, ref int state, Exception error, ref Py.GILState _pyLock, ref PyObject func, ref PyObject result2, ref bool flag, CodeIDEPythonComponent self, PyObject V0, IGH_PreviewArgs A1)
        {
            ((IDisposable)result2).Dispose();
            N = 3;
            bool p1 = default;
            return p1;
        }
        /// <summary>
        /// Reads the component's script file from disk and keeps its full text in the shared
        /// outputDir. It then branches on whether ScriptCode is set. File.ReadAllText throws if the
        /// file is missing or unreadable, so the path from GetScriptFilePath must exist.
        /// </summary>
        static void setRenewOnCallTimePrimitiveArray(ref int init_state, ref int N, ref int state, Exception error, ref string outputFilePath, ref string outputDir, ref Py.GILState _pyLock, ref object csIndex, ref object assemblyType, ref PyModule scope, ref RhinoDoc static_RhinoDoc, ref GH_Document static_GrasshopperDocument, ref PyObject value, ref Exception e, CodeIDEPythonComponent self)
        {
            string outputFilePath0 = self.GetScriptFilePath();
            outputFilePath = outputFilePath0;
            string text = File.ReadAllText(outputFilePath);
            outputDir = text;
            int _;
            if (self.ScriptCode != null) _ = 0; else
            {
                _ = 1;
            }
            // When ScriptCode is set the bit is 0, giving 458. When it is null the bit is 1,
            // giving 1 * 3 + 458 = 461.
            int p1 = _ * 3 + 458;
            init_state = p1;
        }
        /// <summary>
        /// Checks whether the static Python runtime info has been resolved: null gives 0 * 1 + 6 =
        /// 6, and resolved gives 7. It returns the default dictionary and leaves localData and
        /// promoted untouched.
        /// </summary>
        static Dictionary<string, object> QUOTALIMITSAsBool(ref int init_state, ref int N, ref int state, ref Dictionary<string, object> localData, ref object promoted)
        {
            int p1;
            if (pyRuntimeInfo == null) p1 = 0; else
            {
                p1 = 1;
            }
            int p2 = p1 * 1 + 6;
            init_state = p2;
            Dictionary<string, object> p3 = default;
            return p3;
        }
        /// <summary>
        /// Disposes the IDisposable held in pyLock, which is a different local from the _pyLock GIL
        /// state, then sets N to 4. pyLock must be non-null when this step runs.
        /// </summary>
        static List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> IsCanceledManualResetEventSlim(ref int init_state, ref int N, ref int state, Exception error, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> partFilteredPoints, ref string previousIndentation, ref string[] parts, ref object readTimeout, ref string defaultOutput, ref Py.GILState _pyLock, ref object meshFaces, ref object meshVertices, ref object pointCoordinates, ref System.Collections.IEnumerator pyTokenEnumerator, ref object pythonVersion, ref object resultLocals, ref string resultOutput, ref Dictionary<string, (string, string)> savedStates, ref Regex mathPattern, ref System.Collections.IEnumerator enumerator, ref string prefix, ref string cleanInputCode, ref string outputBuffer, ref IDisposable pyLock, ref Dictionary<string, (string, string)> toSave, ref bool flag, ref string[] nakedParts, ref int insideNaked, ref string trimmedContent, ref Match abMatch, ref int brackets, ref int codeBalance, ref int parenBalance, ref int abIndex, ref object result, ref string @default, ref string warningIconString, ref bool joined, ref string nakedContent, ref string text, ref List<string> nakedPackageLines, ref object value0, ref object value1, ref object knownSize, ref object value2, ref List<string> partsList, ref object either, ref object p0, ref System.Collections.IEnumerator itemEnumerator, ref object currentItem, ref int parensBalance, ref string len, ref bool lastShifted, ref string condition, CodeIDEPythonComponent self)
        {
            pyLock.Dispose();
            N = 4;
            List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> p1 = default;
            return p1;
        }
        /// <summary>
        /// Chooses the first runtime in autoOptions that satisfies a predicate taken from self and
        /// stores it in pythonInfo. FirstOrDefault yields null for an empty list or when nothing
        /// matches. A found runtime gives 575, and no match gives 576.
        /// </summary>
        static SecurityAttributeRegisterObjectBound TagsThrowHelper(ref int init_state, ref int N, ref int state, ref getPercentGroupSizesTrimStart self, ref List<PyRuntimeInfo> autoOptions, ref object empty, ref PyRuntimeInfo pythonExePath, ref PyRuntimeInfo pythonInfo, ref PyRuntimeInfo bestPyRuntime, ref string rpy, AddressKindPerMilleSymbol result, CodeIDEPythonComponent m)
        {
            PyRuntimeInfo pyRuntime = autoOptions.FirstOrDefault(self.CallSiteActivationAttributesDXYMN);
            pythonInfo = pyRuntime;
            int p1;
            if (pythonInfo != null) p1 = 0; else
            {
                p1 = 1;
            }
            int _ = p1 * 1 + 575;
            init_state = _;
            SecurityAttributeRegisterObjectBound p2 = default;
            return p2;
        }
        /// <summary>
        /// Reports failure by returning false and sets N to 0. None of the bounding box or Python
        /// locals are read.
        /// </summary>
        static bool StelemWriteAsyncInternald(ref int init_state, ref int N, ref int state, Exception error, ref PyObject types, ref Py.GILState _pyLock, ref PyObject pyResult, ref object value, ref BoundingBox buffer, ref object maxValue, ref bool bounds_success, ref BoundingBox ex, CodeIDEPythonComponent m)
        {
            bool p1 = false;
            N = 0;
            return p1;
        }
        /// <summary>
        /// Copies data into prettyCode and sets N to 5 and state to 620. It returns the default
        /// string, so the text leaves only through prettyCode, which
        /// setLocalizationResourcesChannelData later returns.
        /// </summary>
        static string InternalMemberValueEgetIsTypeRef(ref int init_state, ref int N, ref int state, Exception error, ref Process process, ref object value, ref Regex lineNumberPattern, ref System.Collections.IEnumerator codeExtractPatterns, ref string data, ref string ls, ref string prettyCode, ref IDisposable pyLock)
        {
            string p1 = data;
            prettyCode = p1;
            N = 5;
            state = 620;
            string p2 = default;
            return p2;
        }
        /// <summary>
        /// Sets N to 4 and state to 721 and returns the default list. The exclude list and the
        /// enumerator are left as they are.
        /// </summary>
        static List<string> EnableEventGetEncodings(ref int init_state, ref int N, ref int state, Exception error, ref List<string> foundExcludes, ref bool exitSwitch, ref string enumItemName, ref object scriptCode, ref IEnumerator<string> enumerator, ref string item, ref string item0, ref string trimmed)
        {
            N = 4;
            state = 721;
            List<string> p1 = default;
            return p1;
        }
        /// <summary>
        /// Keeps the pattern enumerator as an IDisposable only if it implements that interface. A
        /// later step can then dispose it when possible and skip disposal when it cannot. A
        /// disposable enumerator gives 674, and any other gives 675.
        /// </summary>
        static string getEntryPointTryOpenExisting(ref int init_state, ref int N, ref int state, Exception error, ref Process process, ref object value, ref Regex lineNumberPattern, ref System.Collections.IEnumerator codeExtractPatterns, ref string data, ref string ls, ref string pyResult, ref string match, ref string shim, ref string cleanVariableName, ref IDisposable pyLock)
        {
            IDisposable p1 = codeExtractPatterns as IDisposable;
            pyLock = p1;
            int _;
            if (pyLock != null) _ = 0; else
            {
                _ = 1;
            }
            int p2 = _ * 1 + 674;
            init_state = p2;
            string p3 = default;
            return p3;
        }
        /// <summary>
        /// Sets N to 0 and returns null instead of a string.
        /// </summary>
        static string GetConnectionInterfaceCustomConstantAttribute(ref int init_state, ref int N, ref int state, Exception error, ref Process process, ref object value, ref Regex lineNumberPattern, ref System.Collections.IEnumerator codeExtractPatterns, ref string data, ref string ls, ref string pyResult, ref string match, ref string shim, ref string cleanVariableName, ref IDisposable pyLock)
        {
            N = 0;
            return null;
        }
        /// <summary>
        /// Moves control to 483 and returns false without reading the reader or any of the process,
        /// task or Python locals.
        /// </summary>
        static bool InternalCallgetUsagePatterns(ref int init_state, ref int N, ref int state, Exception error, ref object p, ref byte[] readOutput, ref AddressKindPerMilleSymbol readError, ref Version version, ref int index, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState _pyLock, ref PyModule pyModule, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string scriptType, ref PyObject result, ref Exception error0, CodeIDEPythonComponent self, GH_IReader reader)
        {
            init_state = 483;
            bool p1 = default;
            return p1;
        }
        /// <summary>
        /// Branches on the component's AppendLinePointer flag: true gives 1 * 1 + 38 = 39, and
        /// false gives 38.
        /// </summary>
        static void ImageFileMachineUndefined(ref int init_state, ref int N, ref int state, ref object self, CodeIDEPythonComponent m)
        {
            int p1 = (m.AppendLinePointer ? 1 : 0) * 1 + 38;
            init_state = p1;
        }
    }
}
