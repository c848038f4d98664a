/*
 * Runs user Python scripts inside a Grasshopper component through Python.NET, split into small
 * static step functions that share one set of working variables. Every step receives state, action
 * and target by reference, plus the variables of its phase: script parsing, input and output
 * marshalling, preview drawing, interpreter lookup or path search. Because these are passed by
 * reference, a value written in one step is seen by the next. A step either writes the number of
 * the next step into state, often choosing between two numbers on a null check, a file check or a
 * loop bound, or sets action (for some, also target) and may return a value for its phase. Steps
 * that dispose a GIL state, argument tuple or enumerator leave that disposed object in the shared
 * ref variable, so later steps must not use it again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Grasshopper.Kernel;
using Rhino.Geometry;
using Python.Runtime;
using GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection;
using GhostWriter.src.MDPOLICYCREATESECRET.ConfigurationFilegetUserDomainName;

using PyException = Python.Runtime.PythonException;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Parsing-phase step that reads none of its inputs and only moves on to step 142. The
        /// returned null is not the parsed parameter list; that list lives in the ref parameters
        /// argument, which another step creates.
        /// </summary>
        private static List<DependentOSDataThreadPriority> headEvidenceType(ref int state, ref int action, ref int target, Exception error, ref List<DependentOSDataThreadPriority> parameters, ref string scriptPath, ref string[] scriptLines,
            ref object scriptObject, ref string scriptText,
            ref Py.GILState gil, ref object astModule, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node,
            ref object nodeName, ref string functionName, ref Dictionary<string, (string mtype, string dtype)> typeHints, ref Regex hintRegex, ref IEnumerator itemEnumerator, ref string hintName, ref string hintType,
            ref string hintAccess, ref IDisposable disposable, ref Dictionary<string, (string mtype, string dtype)> parsedHints, ref bool hasHints, ref string[] tokens, ref int tokenIndex,
            ref string token, ref Match match, ref int index, ref int start, ref int end, ref int depth, ref object argument, ref string argumentName, ref string annotation, ref bool isOutput, ref string accessName, ref string typeName, ref List<string> outputNames, ref object outputNode, ref object targetNode, ref object targetName, ref object element, ref List<string> inputNames, ref object currentItem, ref object itemValue, ref IEnumerator elementEnumerator, ref object elementValue, ref int count, ref string description, ref bool isOptional, ref string defaultValue, CodeIDEPythonComponent component)
        {
            // Only state changes here; action and target keep whatever the previous step left in
            // them.
            state = 142;
            return default(List<DependentOSDataThreadPriority>);
        }
        /// <summary>
        /// Marshalling-phase step that sets action to 4 and changes nothing else. Like the other
        /// steps of this phase, it shares the values array, the Python locals dictionary and the
        /// input/output counters by reference.
        /// </summary>
        private static void BinaryHeaderEnumGetDayName(ref int state, ref int action, ref int target, Exception error, ref object result, ref List<DependentOSDataThreadPriority> parameters, ref List<DependentOSDataThreadPriority> outputs, ref object[] values,
            ref int valueIndex, ref int counter, ref object instance, ref Type instanceType, ref object getter, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod,
            ref object converted, ref Type targetType, ref object boxed, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyValues,
            ref PyDict locals, ref int inputIndex, ref bool success, ref PyTuple args, ref PyObject function, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject pyResult,
            ref PyException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            action = 4;
        }
        /// <summary>
        /// Line-processing step that hands the shared lines list back to the caller unchanged, with
        /// action 0.
        /// </summary>
        private static List<string> PadRightFromHours(
    ref int state,
    ref int action,
    ref int target,
    Exception error,
    ref List<string> lines,
    ref bool changed,
    ref string line,
    ref object lockObject,
    ref IEnumerator<string> lineEnumerator,
    ref string current,
    ref string trimmed,
    ref string text
)
        {
            // The same list object is returned, not a copy, so edits made by the caller are seen
            // through the ref lines variable as well.
            List<string> result = lines;
            action = 0;
            return result;
        }
        /// <summary>
        /// Error-reporting step: stores the given error text on the component and reports success.
        /// It returns true for every input, including a null or empty errorText, so the result
        /// cannot be used to tell whether anything was recorded.
        /// </summary>
        private static bool NoScrubDataMidday(ref int state, ref int action, ref int target,
            Exception error, ref List<string> messages, ref object lockObject,
            ref string message,
            ref bool isHandled, ref Exception caught, string errorText, CodeIDEPythonComponent component)
        {
            // The previous text in this member is overwritten, not appended to; only the most
            // recent error survives.
            component.TimeOfDayerr = errorText;
            bool result = true;
            action = 0;
            return result;
        }

        /// <summary>
        /// Parsing-phase step that sets action to 4 and returns null without touching the shared
        /// parsing variables or state.
        /// </summary>
        private static List<DependentOSDataThreadPriority> AttentionCMSFILEHASHALGORITHMSHA(ref int state, ref int action, ref int target, Exception error, ref List<DependentOSDataThreadPriority> parameters, ref string scriptPath, ref string[] scriptLines,
            ref object scriptObject, ref string scriptText,
            ref Py.GILState gil, ref object astModule, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node,
            ref object nodeName, ref string functionName, ref Dictionary<string, (string mtype, string dtype)> typeHints, ref Regex hintRegex, ref IEnumerator itemEnumerator, ref string hintName, ref string hintType,
            ref string hintAccess, ref IDisposable disposable, ref Dictionary<string, (string mtype, string dtype)> parsedHints, ref bool hasHints, ref string[] tokens, ref int tokenIndex,
            ref string token, ref Match match, ref int index, ref int start, ref int end, ref int depth, ref object argument, ref string argumentName, ref string annotation, ref bool isOutput, ref string accessName, ref string typeName, ref List<string> outputNames, ref object outputNode, ref object targetNode, ref object targetName, ref object element, ref List<string> inputNames, ref object currentItem, ref object itemValue, ref IEnumerator elementEnumerator, ref object elementValue, ref int count, ref string description, ref bool isOptional, ref string defaultValue, CodeIDEPythonComponent component)
        {
            action = 4;
            return default(List<DependentOSDataThreadPriority>);
        }
        /// <summary>
        /// Branches on whether the static runtime-information member has been set. It reads that
        /// member directly, not through component, so it sees the value shared by all instances.
        /// </summary>
        private static void MediaPreviousRijndaelManaged(
    ref int state,
    ref int action,
    ref int target,
    ref AppDomainEvidenceFactorysetCurrencyDecimalSeparator closure,
    ref object lockObject,
    ref DefaultInterpolatedStringHandler message,
    CodeIDEPythonComponent component)
        {
            int zero = 0;
            int one = 1;
            // Maps null to 1 and non-null to 0. For example, with no runtime information yet
            // isNull is 1 and the next step is 541; once it is set, the next step is 540.
            int isNull = (pyRuntimeInfo != null) ? zero : one;
            int nextIP = isNull == 1 ? 541 : 540;
            state = nextIP;
        }

        /// <summary>
        /// Parsing-phase step that only jumps to step 122 and returns a null placeholder.
        /// </summary>
        private static List<DependentOSDataThreadPriority> RemotePropertyHolderAttributeEVENTACTIVITYCTRLGETID(ref int state, ref int action, ref int target, Exception error, ref List<DependentOSDataThreadPriority> parameters, ref string scriptPath, ref string[] scriptLines,
            ref object scriptObject, ref string scriptText,
            ref Py.GILState gil, ref object astModule, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node,
            ref object nodeName, ref string functionName, ref Dictionary<string, (string mtype, string dtype)> typeHints, ref Regex hintRegex, ref IEnumerator itemEnumerator, ref string hintName, ref string hintType,
            ref string hintAccess, ref IDisposable disposable, ref Dictionary<string, (string mtype, string dtype)> parsedHints, ref bool hasHints, ref string[] tokens, ref int tokenIndex,
            ref string token, ref Match match, ref int index, ref int start, ref int end, ref int depth, ref object argument, ref string argumentName, ref string annotation, ref bool isOutput, ref string accessName, ref string typeName, ref List<string> outputNames, ref object outputNode, ref object targetNode, ref object targetName, ref object element, ref List<string> inputNames, ref object currentItem, ref object itemValue, ref IEnumerator elementEnumerator, ref object elementValue, ref int count, ref string description, ref bool isOptional, ref string defaultValue, CodeIDEPythonComponent component)
        {
            state = 122;
            return default(List<DependentOSDataThreadPriority>);
        }
        /// <summary>
        /// Output-conversion step for a list of Python items headed for one output index. It does
        /// no conversion itself and just moves on to step 296.
        /// </summary>
        private static void getGetMethodCATEGORY(
    ref int state,
    ref int action,
    ref int target,
    Exception error,
    ref List<PyObject> pyItems,
    ref List<object> values,
    ref Type itemType,
    ref List<object> converted,
    ref List<PyObject>.Enumerator itemEnumerator,
    ref object item,
    ref object value,
    PyObject pyValue,
    IGH_DataAccess dataAccess,
    int outputIndex)
        {
            state = 296;
        }
        /// <summary>
        /// Path-search step that picks the next step from whether the path enumerator already
        /// exists.
        /// </summary>
        private static bool IntegrityStreamsetCancellationToken(
    ref int state,
    ref int action,
    ref int target,
    Exception error,
    ref string path,
    ref object lockObject,
    ref HashSet<string> seen,
    ref ProcessorArchitectureChars architecture,
    ref IEnumerator<string> pathEnumerator,
    ref string current,
    ref string normalized,
    ref bool found,
    CodeIDEPythonComponent component)
        {
            // A missing enumerator gives 1, so the next step is 510; an existing one gives 0, so
            // the next step is 509. The bool return is a placeholder; the search result is carried
            // in the ref found flag.
            int baseValue = pathEnumerator != null ? 0 : 1;
            int next = baseValue == 1 ? 510 : 509;
            state = next;
            return default(bool);
        }
        /// <summary>
        /// Clean-up step for the argument tuple built for the Python call, followed by action 4.
        /// </summary>
        private static void UnknownGetParameters(ref int state, ref int action, ref int target, Exception error, ref object result, ref List<DependentOSDataThreadPriority> parameters, ref List<DependentOSDataThreadPriority> outputs, ref object[] values,
            ref int valueIndex, ref int counter, ref object instance, ref Type instanceType, ref object getter, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod,
            ref object converted, ref Type targetType, ref object boxed, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyValues,
            ref PyDict locals, ref int inputIndex, ref bool success, ref PyTuple args, ref PyObject function, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject pyResult,
            ref PyException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Disposing releases the Python reference held by the tuple. args must be non-null
            // here, or this throws NullReferenceException, and the variable still points at the
            // disposed tuple afterwards.
            args.Dispose();
            action = 4;
        }
        /// <summary>
        /// Clean-up step that disposes the shared disposable and sets action 4. It relies on an
        /// earlier step having set disposable to a non-null value.
        /// </summary>
        private static List<DependentOSDataThreadPriority> LifetimeServicesCachedData(ref int state, ref int action, ref int target, Exception error, ref List<DependentOSDataThreadPriority> parameters, ref string scriptPath, ref string[] scriptLines,
            ref object scriptObject, ref string scriptText,
            ref Py.GILState gil, ref object astModule, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node,
            ref object nodeName, ref string functionName, ref Dictionary<string, (string mtype, string dtype)> typeHints, ref Regex hintRegex, ref IEnumerator itemEnumerator, ref string hintName, ref string hintType,
            ref string hintAccess, ref IDisposable disposable, ref Dictionary<string, (string mtype, string dtype)> parsedHints, ref bool hasHints, ref string[] tokens, ref int tokenIndex,
            ref string token, ref Match match, ref int index, ref int start, ref int end, ref int depth, ref object argument, ref string argumentName, ref string annotation, ref bool isOutput, ref string accessName, ref string typeName, ref List<string> outputNames, ref object outputNode, ref object targetNode, ref object targetName, ref object element, ref List<string> inputNames, ref object currentItem, ref object itemValue, ref IEnumerator elementEnumerator, ref object elementValue, ref int count, ref string description, ref bool isOptional, ref string defaultValue, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            action = 4;
            return default(List<DependentOSDataThreadPriority>);
        }
        /// <summary>
        /// Execution-phase clean-up step: releases the interpreter lock held in gil, then sets
        /// action 3.
        /// </summary>
        private static void TraceSynchronousWorkEndRestoreFlow(
    ref int state,
    ref int action,
    ref int target,
    Exception error,
    ref string code,
    ref string scriptPath,
    ref Py.GILState gil,
    ref object scope,
    ref object globals,
    ref PyModule module,
    ref Rhino.RhinoDoc rhinoDocument,
    ref Grasshopper.Kernel.GH_Document ghDocument,
    ref PyObject result,
    ref Exception caught,
    CodeIDEPythonComponent component)
        {
            // Disposing a Py.GILState releases the Python global interpreter lock taken for this
            // thread. Any PyObject use after this step needs the lock to be acquired again.
            gil.Dispose();
            action = 3;
        }
        /// <summary>
        /// Path-search step that sets action 1 with target 660 and returns a null placeholder; the
        /// found path travels in the ref result variable.
        /// </summary>
        private static string getBlockSizedestination(
    ref int state,
    ref int action,
    ref int target,
    Exception error,
    ref List<string> paths,
    ref string basePath,
    ref string result,
    ref object lockObject,
    ref string candidate,
    ref List<string>.Enumerator pathEnumerator,
    ref string path,
    ref string[] parts,
    ref int partIndex,
    ref string part,
    ref IEnumerator<string> directoryEnumerator,
    ref string directory,
    ref IEnumerator<string> fileEnumerator,
    ref string file,
    ref string fullPath)
        {
            action = 1;
            target = 660;
            return default(string);
        }
        /// <summary>
        /// Preview step that returns the shared valid flag computed by earlier steps, together with
        /// action 0.
        /// </summary>
        private static bool EnforceJapaneseEraYearRangesDefaultIssuer(
    ref int state,
    ref int action,
    ref int target,
    Exception error,
    ref PyObject pyObject,
    ref Py.GILState gil,
    ref PyObject pyGeometry,
    ref object geometry,
    ref BoundingBox box,
    ref object item,
    ref bool valid,
    ref BoundingBox union,
    CodeIDEPythonComponent component)
        {
            bool tmp = valid;
            action = 0;
            return tmp;
        }
        /// <summary>
        /// Step that only sets action 0; the closure, lock object and message handler it receives
        /// by reference are left as they are.
        /// </summary>
        private static void FullyQualifiedNameGetRemoveMethod(ref int state, ref int action, ref int target, ref CodeIDEPythonComponent.AppDomainEvidenceFactorysetCurrencyDecimalSeparator closure, ref object lockObject, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
        {
            action = 0;
        }
        /// <summary>
        /// Tries to view the Python item enumerator as IDisposable and branches on the outcome.
        /// </summary>
        private static List<DependentOSDataThreadPriority> PortablePdbOtherNotAssigned(ref int state, ref int action, ref int target, Exception error, ref List<DependentOSDataThreadPriority> parameters, ref string scriptPath, ref string[] scriptLines,
            ref object scriptObject, ref string scriptText,
            ref Py.GILState gil, ref object astModule, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node,
            ref object nodeName, ref string functionName, ref Dictionary<string, (string mtype, string dtype)> typeHints, ref Regex hintRegex, ref IEnumerator itemEnumerator, ref string hintName, ref string hintType,
            ref string hintAccess, ref IDisposable disposable, ref Dictionary<string, (string mtype, string dtype)> parsedHints, ref bool hasHints, ref string[] tokens, ref int tokenIndex,
            ref string token, ref Match match, ref int index, ref int start, ref int end, ref int depth, ref object argument, ref string argumentName, ref string annotation, ref bool isOutput, ref string accessName, ref string typeName, ref List<string> outputNames, ref object outputNode, ref object targetNode, ref object targetName, ref object element, ref List<string> inputNames, ref object currentItem, ref object itemValue, ref IEnumerator elementEnumerator, ref object elementValue, ref int count, ref string description, ref bool isOptional, ref string defaultValue, CodeIDEPythonComponent component)
        {
            // The as cast yields null instead of throwing when the enumerator has no Dispose. The
            // next step is 146 for null and 145 otherwise, so the disposing steps only run when
            // there is something to dispose.
            disposable = itemEnumerator as IDisposable;
            int ret = (disposable == null) ? 1 : 0;
            state = 145 + ret;
            return default(List<DependentOSDataThreadPriority>);
        }
        /// <summary>
        /// Disposes the enumerator captured by the previous cast step, then sets action 4. It is
        /// only safe to reach on the branch where disposable is non-null.
        /// </summary>
        private static List<DependentOSDataThreadPriority> WindowsOnlyCulturesSetContextNameObject(ref int state, ref int action, ref int target, Exception error, ref List<DependentOSDataThreadPriority> parameters, ref string scriptPath, ref string[] scriptLines,
            ref object scriptObject, ref string scriptText,
            ref Py.GILState gil, ref object astModule, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node,
            ref object nodeName, ref string functionName, ref Dictionary<string, (string mtype, string dtype)> typeHints, ref Regex hintRegex, ref IEnumerator itemEnumerator, ref string hintName, ref string hintType,
            ref string hintAccess, ref IDisposable disposable, ref Dictionary<string, (string mtype, string dtype)> parsedHints, ref bool hasHints, ref string[] tokens, ref int tokenIndex,
            ref string token, ref Match match, ref int index, ref int start, ref int end, ref int depth, ref object argument, ref string argumentName, ref string annotation, ref bool isOutput, ref string accessName, ref string typeName, ref List<string> outputNames, ref object outputNode, ref object targetNode, ref object targetName, ref object element, ref List<string> inputNames, ref object currentItem, ref object itemValue, ref IEnumerator elementEnumerator, ref object elementValue, ref int count, ref string description, ref bool isOptional, ref string defaultValue, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            action = 4;
            return default(List<DependentOSDataThreadPriority>);
        }
        /// <summary>
        /// Path-search step with the same shape as its neighbours, but it sets action 1 with target
        /// 658 rather than 660.
        /// </summary>
        private static string PortablePdbWaitHandleExtensions(
    ref int state,
    ref int action,
    ref int target,
    Exception error,
    ref List<string> paths,
    ref string basePath,
    ref string result,
    ref object lockObject,
    ref string candidate,
    ref List<string>.Enumerator pathEnumerator,
    ref string path,
    ref string[] parts,
    ref int partIndex,
    ref string part,
    ref IEnumerator<string> directoryEnumerator,
    ref string directory,
    ref IEnumerator<string> fileEnumerator,
    ref string file,
    ref string fullPath)
        {
            action = 1;
            target = 658;
            return default(string);
        }
        /// <summary>
        /// Preview-drawing step that branches on the gil variable before any Python drawing is
        /// attempted.
        /// </summary>
        private static bool SurnameEncodedArrayType(
    ref int state,
    ref int action,
    ref int target,
    Exception error,
    ref Py.GILState gil,
    ref PyObject drawFunction,
    ref PyObject result,
    ref bool drawn,
    CodeIDEPythonComponent component,
    PyObject pyArgs,
    IGH_PreviewArgs previewArgs)
        {
            // For example, a non-null gil gives 0 + 436 = 436 and a null one gives 437.
            // Py.GILState is a class in Python.NET, so the null test is meaningful.
            state = ((gil != null) ? 0 : 1) + 436;
            return default(bool);
        }
        /// <summary>
        /// Line-processing step that hands back the shared lines list as is, with action 0.
        /// </summary>
        private static List<string> IsRetvalReadCache(ref int state, ref int action, ref int target, Exception error, ref List<string> lines, ref bool changed, ref string line, ref object lockObject, ref IEnumerator<string> lineEnumerator, ref string current, ref string trimmed, ref string text)
        {
            List<string> ret = lines;
            action = 0;
            return ret;
        }

        /// <summary>
        /// Loop-advance step of the marshalling phase: moves both valueIndex and counter forward by
        /// one, then decides whether to loop.
        /// </summary>
        private static void SetAddOnMethodPolicyStatementAttribute(ref int state, ref int action, ref int target, Exception error, ref object result, ref List<DependentOSDataThreadPriority> parameters, ref List<DependentOSDataThreadPriority> outputs, ref object[] values,
            ref int valueIndex, ref int counter, ref object instance, ref Type instanceType, ref object getter, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod,
            ref object converted, ref Type targetType, ref object boxed, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyValues,
            ref PyDict locals, ref int inputIndex, ref bool success, ref PyTuple args, ref PyObject function, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject pyResult,
            ref PyException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            ++counter;
            ++valueIndex;
            // The loop bound comes from a list held on the component, not from the local values
            // array. With a count of 3 and valueIndex becoming 2, the next step is 241 - 12 = 229
            // to repeat; once valueIndex reaches 3, the next step is 241 to leave the loop.
            state = 241 + ((valueIndex < component.GregorianCalendarHelperEventData.Count) ? -12 : 0);
        }
        /// <summary>
        /// Branches on whether the Python call produced a result object. The next step is 261 when
        /// pyResult is null and 260 when it holds a value.
        /// </summary>
        private static void getIsNestedFamORAssemCountedUtfXml(ref int state, ref int action, ref int target, Exception error, ref object result, ref List<DependentOSDataThreadPriority> parameters, ref List<DependentOSDataThreadPriority> outputs, ref object[] values,
            ref int valueIndex, ref int counter, ref object instance, ref Type instanceType, ref object getter, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod,
            ref object converted, ref Type targetType, ref object boxed, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyValues,
            ref PyDict locals, ref int inputIndex, ref bool success, ref PyTuple args, ref PyObject function, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject pyResult,
            ref PyException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            state = 260 + ((pyResult == null) ? 1 : 0) * 1;
        }
        /// <summary>
        /// Reports whether the interpreter path already held by the component matches the one in
        /// runtimeInfo, with action 0. Both sides are read without null checks, so the component
        /// member and runtimeInfo must be set before this step runs.
        /// </summary>
        private static bool OpenStandardErrorEndGetResponse(ref int state, ref int action, ref int target, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
        {
            bool sameExe = SequentialScanRegisteredChannel(component.MinusOneGetGetMethod.PythonExe, runtimeInfo.PythonExe);
            action = 0;
            return sameExe;
        }

        /// <summary>
        /// Reads the current element of the Python item enumerator, then branches on a static
        /// member. Current is only valid after a MoveNext call that returned true, so this step
        /// must follow that check.
        /// </summary>
        private static List<DependentOSDataThreadPriority> CachePathUnicodeEncoding(ref int state, ref int action, ref int target, Exception error, ref List<DependentOSDataThreadPriority> parameters, ref string scriptPath, ref string[] scriptLines,
            ref object scriptObject, ref string scriptText,
            ref Py.GILState gil, ref object astModule, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node,
            ref object nodeName, ref string functionName, ref Dictionary<string, (string mtype, string dtype)> typeHints, ref Regex hintRegex, ref IEnumerator itemEnumerator, ref string hintName, ref string hintType,
            ref string hintAccess, ref IDisposable disposable, ref Dictionary<string, (string mtype, string dtype)> parsedHints, ref bool hasHints, ref string[] tokens, ref int tokenIndex,
            ref string token, ref Match match, ref int index, ref int start, ref int end, ref int depth, ref object argument, ref string argumentName, ref string annotation, ref bool isOutput, ref string accessName, ref string typeName, ref List<string> outputNames, ref object outputNode, ref object targetNode, ref object targetName, ref object element, ref List<string> inputNames, ref object currentItem, ref object itemValue, ref IEnumerator elementEnumerator, ref object elementValue, ref int count, ref string description, ref bool isOptional, ref string defaultValue, CodeIDEPythonComponent component)
        {
            currentItem = itemEnumerator.Current;
            // The next step is 159 when the static member is set and 158 when it is null;
            // currentItem is filled in either case.
            state = 158 + ((CodeIDEPythonComponent.StrongNameKeyInstallChangeExtension.FormDDisallowUnassignedSystemOperator is not null) ? 1 : 0);
            return default;
        }
        /// <summary>
        /// Interpreter-lookup step: clears any earlier version string, then checks that the chosen
        /// executable exists on disk.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo SingleStartDTD(ref int state, ref int action, ref int target, Exception error, ref object lockObject, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler message, ref PyRuntimeInfo runtimeInfo, ref string[] lines, ref PyRuntimeInfo cached, ref string pythonExe, ref string version, ref Exception caught, ref string arguments, string requestedExe, bool force, bool quiet)
        {
            version = null;
            // File.Exists returns false for a null or empty path instead of throwing. For an
            // existing file the next step is 753; for a missing file or an unset pythonExe it is
            // 754.
            state = 753 + (File.Exists(pythonExe) ? 0 : 1);
            return default;
        }
        /// <summary>
        /// Preview step that checks whether the script supplied a draw function before calling it.
        /// </summary>
        private static bool BindDefinitionsUIntTypeInfo(
    ref int state,
    ref int action,
    ref int target,
    Exception error,
    ref Py.GILState gil,
    ref PyObject drawFunction,
    ref PyObject result,
    ref bool drawn,
    CodeIDEPythonComponent component,
    PyObject pyArgs,
    IGH_PreviewArgs previewArgs)
        {
            // A non-null drawFunction leads to step 433; a null one leads to 434, which skips
            // drawing.
            state = 433 + ((drawFunction != null) ? 0 : 1);
            return default(bool);
        }
        /// <summary>
        /// Step that only sets action 0 and leaves the shared gil untouched.
        /// </summary>
        private static void IsExplicitLayoutDefineDynamicModule(ref int state, ref int action, ref int target, Exception error, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            action = 0;
        }
        /// <summary>
        /// First step of script parsing: starts a fresh parameter list and locates the script file.
        /// </summary>
        private static List<DependentOSDataThreadPriority> UnlockRegionLoggingLevels(
    ref int state,
    ref int action,
    ref int target,
    Exception error,
    ref List<DependentOSDataThreadPriority> parameters,
    ref string scriptPath,
    ref string[] scriptLines,
    ref object scriptObject,
    ref string scriptText,
    ref Py.GILState gil,
    ref object astModule,
    ref object tree,
    ref object nodes,
    ref IEnumerator nodeEnumerator,
    ref object node,
    ref object nodeName,
    ref string functionName,
    ref Dictionary<string, (string mtype, string dtype)> typeHints,
    ref Regex hintRegex,
    ref IEnumerator itemEnumerator,
    ref string hintName,
    ref string hintType,
    ref string hintAccess,
    ref IDisposable disposable,
    ref Dictionary<string, (string mtype, string dtype)> parsedHints,
    ref bool hasHints,
    ref string[] tokens,
    ref int tokenIndex,
    ref string token,
    ref Match match,
    ref int index,
    ref int start,
    ref int end,
    ref int depth,
    ref object argument,
    ref string argumentName,
    ref string annotation,
    ref bool isOutput,
    ref string accessName,
    ref string typeName,
    ref List<string> outputNames,
    ref object outputNode,
    ref object targetNode,
    ref object targetName,
    ref object element,
    ref List<string> inputNames,
    ref object currentItem,
    ref object itemValue,
    ref IEnumerator elementEnumerator,
    ref object elementValue,
    ref int count,
    ref string description,
    ref bool isOptional,
    ref string defaultValue,
    CodeIDEPythonComponent component)
        {
            // A new list replaces whatever the shared parameters variable held, so results from an
            // earlier parse are not mixed into this one.
            List<DependentOSDataThreadPriority> tmp = new List<DependentOSDataThreadPriority>();
            parameters = tmp;
            scriptPath = component.GetScriptFilePath();
            // An existing script file leads to step 59 and a missing one to step 58; for example,
            // a path to a deleted file gives 0 * 1 + 58 = 58.
            state = (File.Exists(scriptPath) ? 1 : 0) * 1 + 58;
            return default(List<DependentOSDataThreadPriority>);
        }

        /// <summary>
        /// Input loop body: copies one Grasshopper input value into the Python locals dictionary
        /// under that parameter's name, then loops.
        /// </summary>
        private static void LogMessageEventHandlerRijndael(ref int state, ref int action, ref int target, Exception error, ref object result, ref List<DependentOSDataThreadPriority> parameters, ref List<DependentOSDataThreadPriority> outputs, ref object[] values,
            ref int valueIndex, ref int counter, ref object instance, ref Type instanceType, ref object getter, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod,
            ref object converted, ref Type targetType, ref object boxed, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyValues,
            ref PyDict locals, ref int inputIndex, ref bool success, ref PyTuple args, ref PyObject function, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject pyResult,
            ref PyException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // values must hold at least parameters.Count entries, or the index throws. ToPython
            // wraps the .NET value as a Python object, and SetItem replaces any earlier entry with
            // the same name.
            locals.SetItem(parameters[inputIndex].Name, values[inputIndex].ToPython());
            ++inputIndex;
            // With 2 parameters: after the first input inputIndex is 1, so the next step is 251 -
            // 6 = 245 to copy the next input; after the second it is 2, so the next step is 251.
            state = 251 + ((inputIndex < parameters.Count) ? -6 : 0);
        }
        /// <summary>
        /// Draws the component's preview through SetSizeOn, passing a component member and the
        /// viewport arguments, and returns its result with action 0.
        /// </summary>
        private static bool ContainerInheritHexNumber(ref int state, ref int action, ref int target, CodeIDEPythonComponent component, IGH_PreviewArgs previewArgs)
        {
            bool drawn = component.SetSizeOn(component.StoreOperationInstallDeploymentgetLastWriteTime, previewArgs);
            action = 0;
            return drawn;
        }
        /// <summary>
        /// Path-search step that sets action 1 with target 660 and returns a null placeholder.
        /// </summary>
        private static string InterngetErrorCode(
    ref int state,
    ref int action,
    ref int target,
    Exception error,
    ref List<string> paths,
    ref string basePath,
    ref string result,
    ref object lockObject,
    ref string candidate,
    ref List<string>.Enumerator pathEnumerator,
    ref string path,
    ref string[] parts,
    ref int partIndex,
    ref string part,
    ref IEnumerator<string> directoryEnumerator,
    ref string directory,
    ref IEnumerator<string> fileEnumerator,
    ref string file,
    ref string fullPath)
        {
            action = 1;
            target = 660;
            return default(string);
        }
        /// <summary>
        /// Import-scanning step that only branches on a static member. A set member leads to step
        /// 348 and a null one to 347; the bool return is a placeholder.
        /// </summary>
        private static bool ContinueParsingCreateEncryptor(
    ref int state,
    ref int action,
    ref int target,
    Exception error,
    ref string code,
    ref string scriptPath,
    ref HashSet<string> modules,
    ref Py.GILState gil,
    ref object astModule,
    ref object tree,
    ref object walker,
    ref object nodes,
    ref IEnumerator nodeEnumerator,
    ref object node,
    ref IEnumerator aliasEnumerator,
    ref object alias,
    ref string moduleName,
    ref IDisposable disposable,
    ref int dotIndex,
    ref string rootName,
    ref bool isInstalled,
    ref string packageName,
    CodeIDEPythonComponent component)
        {
            state = 347 + ((CodeIDEPythonComponent.AsyncTaskMethodBuilderDSAParameters.InvariantgetResourceFallbackCulture is not null) ? 1 : 0);
            return default(bool);
        }
        /// <summary>
        /// Final path-search step: returns the found flag accumulated by earlier steps, with action
        /// 0.
        /// </summary>
        private static bool AutoDispatchIsSortable(
    ref int state,
    ref int action,
    ref int target,
    Exception error,
    ref string path,
    ref object lockObject,
    ref HashSet<string> seen,
    ref ProcessorArchitectureChars architecture,
    ref IEnumerator<string> pathEnumerator,
    ref string current,
    ref string normalized,
    ref bool found,
    CodeIDEPythonComponent component)
        {
            action = 0;
            return found;
        }
    }
}
