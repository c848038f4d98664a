// Ignore Spelling: Ghostwriter

using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Python.Runtime;
using System;
using System.CodeDom;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace GhostWriter
{
    /// <summary>
    /// A specialized Grasshopper component for running Python code with Python.NET.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Splits captured process output into trimmed lines and stores them in parts1, then picks
        /// the next loopState from the line count. Its return value is always default, so callers
        /// get the step's effect only through parts1 and loopState. Of the many ref parameters,
        /// only outputData, parts1 and loopState are touched.
        /// </summary>
        private static PyRuntimeInfo SplitProbeOutput(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, System.Exception exceptionState, ref object exitRecoveryState, ref Process process, ref string outputData, ref string currentLine, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorHandler1, ref PyRuntimeInfo currentRuntime, ref string[] parts1, ref PyRuntimeInfo buildRuntime, ref string path1, ref string processType, ref System.Exception? buildRuntimeError, ref string isPortableRecoveryCounter, string? ghPath, bool validateSecurityFlag, bool currentVendor)
        {
            // Splitting on '\n' and then trimming each piece also strips the '\r' left by Windows
            // line endings, so "a\r\nb" becomes ["a", "b"]. A trailing newline adds one empty
            // element, and an empty outputData still gives one empty element, so both count toward
            // the length test below.
            var lines = outputData.Split('\n').Select(l => l.Trim()).ToArray();
            parts1 = lines;
            // Picks the next state from the line count: with fewer than 9 lines the test gives 1,
            // (1 - 1) * -1 = 0, and loopState becomes 768. With 9 or more it gives 0, (0 - 1) * -1
            // = 1, and loopState becomes 769.
            loopState = (((parts1.Length < (9)) ? 1 : 0) - 1) * -1 * (1) + (768);
            return default;
        }

        /// <summary>
        /// Hands back the collected runtime list as the step's result and resets recoveryCounter.
        /// No other ref argument is read or written.
        /// </summary>
        private static List<PyRuntimeInfo> ReturnCollectedRuntimes(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, System.Exception exceptionState, ref bool isAssemblyType, ref List<PyRuntimeInfo> runtimes1, ref List<string>.Enumerator markerEnumerator, ref string? pyExe1, ref string rt1, ref PyRuntimeInfo rt2, ref string? processType, CodeIDEPythonComponent component)
        {
            // List is a reference type, so the caller receives the same list instance held in
            // runtimes1, not a copy; later changes through either reference are visible through
            // both.
            var runtimes = runtimes1;

            // Zero is the same recoveryCounter value that RejectRuntime, CompleteStep,
            // SelectFirstRuntime and ReturnPendingTask set just before they return their results.
            recoveryCounter = (0);

            return runtimes;
        }

        /// <summary>
        /// Chooses the next state from whether a path enumerator exists. The return value is always
        /// default.
        /// </summary>
        private static bool CheckPathEnumerator(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, System.Exception exceptionState, ref string canonicalPath, ref object? commandResponse, ref HashSet<string>? result, ref AddPathListCurrentEncoding.setHeadersIMethodMessage candidate, ref IEnumerator<string>? enumerator, ref string? key, ref string? pyExe1, ref bool validateSecurity, CodeIDEPythonComponent? client)
        {
            // A non-null enumerator gives 0 * 1 + 530 = 530, and a null one gives 1 * 1 + 530 =
            // 531. Nothing is advanced or disposed here.
            loopState = ((enumerator != null) ? 0 : 1) * 1 + (530);
            return default;
        }

        /// <summary>
        /// Enters the search-path collection sequence by moving unconditionally to state 339. No
        /// other argument is read or changed, and the return value is default.
        /// </summary>
        private static bool EnterSearchPathCollection(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, System.Exception exceptionState, ref string relativePath, ref string canonicalPath, ref HashSet<string>? result, ref Py.GILState gil, ref object? markerCounter, ref object? fileIndex, ref object? registry, ref object? success, ref IEnumerator pathEnumerator, ref object? markerEnumerator, ref IEnumerator typesEnumerator, ref object? collected, ref string? key, ref IDisposable? enumerator, ref int snapshotGeneration, ref string? prototype, ref bool validateSecurity, ref string result1, CodeIDEPythonComponent? client)
        {
            loopState = (339);

            return default;
        }

        /// <summary>
        /// Advances the positional index state3 and loops while it is still below the bound in
        /// state2.
        /// </summary>
        private static void AdvancePositionalIndex(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, System.Exception exceptionState, ref object? source, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> values, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> gotoExceptionState, ref object?[] locationToData, ref int state0, ref int state1, ref object? collected, ref Type? type1, ref object value1, ref MethodInfo method3, ref object?[] args3, ref MethodInfo method4, ref object codepage1, ref Type type2, ref object resultPositions, ref MethodInfo method5, ref object?[] args4, ref Py.GILState gil, ref List<PyObject> tempObjects, ref PyDict locals, ref int i, ref bool isOwned, ref PyTuple newPositionalArgs, ref PyObject pos, ref PyTuple existingPositionals, ref int state2, ref int state3, ref PyObject value2, ref PythonException ex, ref System.Exception? fileName, CodeIDEPythonComponent? field, Grasshopper.Kernel.IGH_DataAccess iGH_DataAccess)
        {
            state3++;
            // While state3 < state2 the test is 1 and loopState becomes 1 * -7 + 285 = 278;
            // otherwise it becomes 285. For example, with state2 = 3, going from 1 to 2 leads back
            // to 278, and going from 2 to 3 leaves for 285.
            loopState = (state3 < state2 ? 1 : 0) * -7 + (285);
        }

        /// <summary>
        /// Advances classMatches by one match and branches on whether a match exists.
        /// RecordClassMatch reads classMatches.Current, which is only valid after MoveNext has
        /// returned true.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> MoveToNextClassMatch(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, System.Exception exceptionState, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> signatures, ref string helpText, ref string[] lines1, ref object loc, ref string availablePath, ref Py.GILState gil, ref object? markerCounter, ref object? fileIndex, ref object? context, ref IEnumerator lineEnumerator, ref object? success, ref object? markerEnumerator, ref string processType, ref Dictionary<string, (string, string)> application, ref Regex signaturePattern, ref IEnumerator classMatches, ref string? match, ref string line, ref string? displayName, ref IDisposable? enumerator, ref Dictionary<string, (string, string)> processTypes, ref bool isSharingViolation, ref string[] paramPieces, ref int i, ref string currentIdentifier, ref Match classMatch, ref int exceptionArgsCopy, ref int loop, ref int innerLoopEvalAttemptTime, ref int j, ref object? exceptionOwningLastRaised, ref string prefix, ref string returnType, ref bool v2Payload, ref string request, ref string returned, ref List<string> seen, ref object? objArray, ref object? tParams, ref object? result, ref object? valueB, ref List<string> parameters, ref object? valueA, ref object? result1, ref IEnumerator enumerator1, ref object? resultA, ref int state2, ref string token, ref bool hasMore, ref string pendingText, CodeIDEPythonComponent componentInstance)
        {
            var found = classMatches.MoveNext();
            // A found match gives 1 * -27 + 179 = 152. An exhausted enumerator gives 179, one
            // above the 178 that ContinueHelpParsing moves to.
            loopState = (((found) ? 1 : 0) * -27 + (179));
            return default;
        }

        /// <summary>
        /// Ends a help-parsing pass by releasing the Python global interpreter lock held in gil and
        /// setting recoveryCounter to 3.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> ReleaseHelpGil(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, System.Exception exceptionState, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> signatures, ref string helpText, ref string[] lines1, ref object loc, ref string availablePath, ref Py.GILState gil, ref object? markerCounter, ref object? fileIndex, ref object? context, ref IEnumerator lineEnumerator, ref object? success, ref object? markerEnumerator, ref string processType, ref Dictionary<string, (string, string)> application, ref Regex signaturePattern, ref IEnumerator classMatches, ref string? match, ref string line, ref string? displayName, ref IDisposable? enumerator, ref Dictionary<string, (string, string)> processTypes, ref bool isSharingViolation, ref string[] paramPieces, ref int i, ref string currentIdentifier, ref Match classMatch, ref int exceptionArgsCopy, ref int loop, ref int innerLoopEvalAttemptTime, ref int j, ref object? exceptionOwningLastRaised, ref string prefix, ref string returnType, ref bool v2Payload, ref string request, ref string returned, ref List<string> seen, ref object? objArray, ref object? tParams, ref object? result, ref object? valueB, ref List<string> parameters, ref object? valueA, ref object? result1, ref IEnumerator enumerator1, ref object? resultA, ref int state2, ref string token, ref bool hasMore, ref string pendingText, CodeIDEPythonComponent componentInstance)
        {
            // Disposing a Py.GILState releases the GIL taken by Py.GIL(). It must run on the
            // thread that acquired the lock, and only once for that state.
            gil.Dispose();
            recoveryCounter = (3);

            return default;
        }

        /// <summary>
        /// Returns false for the runtime regardless of what the runtime holds, after resetting
        /// recoveryCounter to 0; loopState is left unchanged.
        /// </summary>
        private static bool RejectRuntime(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, CodeIDEPythonComponent client, PyRuntimeInfo runtime)
        {
            recoveryCounter = (0);
            return false;
        }

        /// <summary>
        /// Only resets recoveryCounter to 0; loopState, exceptionRecoveryMemory and isPortable are
        /// left unchanged.
        /// </summary>
        private static void CompleteStep(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, ref object isPortable, CodeIDEPythonComponent client)
        {
                                            recoveryCounter = (0);
        }

        /// <summary>
        /// Disposes the two session objects in XmlSyntaxExceptionPreserveSig and
        /// ComparerMonthSpace, in that order, and then clears the related fields. If either is
        /// null, the method stops at that point and sets loopState to 477 or 478 so the caller can
        /// tell which one was missing.
        /// </summary>
        private static void DisposeSessionObjects(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, CodeIDEPythonComponent client)
        {
            // When the first object is null, nothing is disposed, no field changes and
            // recoveryCounter keeps its earlier value.
            if (client.XmlSyntaxExceptionPreserveSig is null)
            {
                loopState = (477);
                return;
            }

            // This is disposed, and its field cleared, before ComparerMonthSpace is checked, so a
            // null ComparerMonthSpace does not leave this field holding a disposed object.
            client.XmlSyntaxExceptionPreserveSig.Dispose();
            client.XmlSyntaxExceptionPreserveSig = null;

            // Reaching state 478 means the first object has already been disposed and cleared,
            // while getHardwareDeviceMemberPrimitiveTyped still holds its old value.
            if (client.ComparerMonthSpace is null)
            {
                loopState = (478);
                return;
            }

            // If this Dispose throws, the fields below stay set and recoveryCounter is not reset.
            client.ComparerMonthSpace.Dispose();

            // The remaining fields are cleared only after both Dispose calls have succeeded, so
            // later code sees null and does not reuse disposed session objects.
            client.getHardwareDeviceMemberPrimitiveTyped = null;
            client.XmlSyntaxExceptionPreserveSig = null;
            client.ComparerMonthSpace = null;

            // recoveryCounter is reset only on the path where both objects were present and
            // disposed.
            recoveryCounter = 0;
        }

        /// <summary>
        /// Branches on whether MRMDictionaryFromBaseTransform is null, which gives loopState 1 * 2
        /// + 577 = 579. A value that is present gives 577. statusCode and the other ref arguments
        /// are left unchanged.
        /// </summary>
        private static void CheckSelectionCache(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, ref GetRequestStreamRightArrow statusCode, ref object comparisonInfo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorHandler1, CodeIDEPythonComponent client)
        {
                loopState = (((client.MRMDictionaryFromBaseTransform is null) ? 1 : 0) * 2 + (577));
        }

        /// <summary>
        /// pythonReadyThisSolve is read without an instance in this static method, so it is a
        /// static member shared by all component instances. True gives 1 * 1 + 248 = 249, and false
        /// gives 248.
        /// </summary>
        private static void CheckPythonReady(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, System.Exception exceptionState, ref object? source, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> values, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> gotoExceptionState, ref object?[] locationToData, ref int state0, ref int state1, ref object? collected, ref Type? type1, ref object value1, ref MethodInfo method3, ref object?[] args3, ref MethodInfo method4, ref object codepage1, ref Type type2, ref object resultPositions, ref MethodInfo method5, ref object?[] args4, ref Py.GILState gil, ref List<PyObject> tempObjects, ref PyDict locals, ref int i, ref bool isOwned, ref PyTuple newPositionalArgs, ref PyObject pos, ref PyTuple existingPositionals, ref int state2, ref int state3, ref PyObject value2, ref PythonException ex, ref System.Exception? fileName, CodeIDEPythonComponent? field, Grasshopper.Kernel.IGH_DataAccess iGH_DataAccess)
        {
                                                loopState = (((pythonReadyThisSolve) ? 1 : 0) * 1 + (248));
        }

        /// <summary>
        /// Continues help parsing by moving unconditionally to state 178. Its result is always
        /// default.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> ContinueHelpParsing(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, System.Exception exceptionState, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> signatures, ref string helpText, ref string[] lines1, ref object loc, ref string availablePath, ref Py.GILState gil, ref object? markerCounter, ref object? fileIndex, ref object? context, ref IEnumerator lineEnumerator, ref object? success, ref object? markerEnumerator, ref string processType, ref Dictionary<string, (string, string)> application, ref Regex signaturePattern, ref IEnumerator classMatches, ref string? match, ref string line, ref string? displayName, ref IDisposable? enumerator, ref Dictionary<string, (string, string)> processTypes, ref bool isSharingViolation, ref string[] paramPieces, ref int i, ref string currentIdentifier, ref Match classMatch, ref int exceptionArgsCopy, ref int loop, ref int innerLoopEvalAttemptTime, ref int j, ref object? exceptionOwningLastRaised, ref string prefix, ref string returnType, ref bool v2Payload, ref string request, ref string returned, ref List<string> seen, ref object? objArray, ref object? tParams, ref object? result, ref object? valueB, ref List<string> parameters, ref object? valueA, ref object? result1, ref IEnumerator enumerator1, ref object? resultA, ref int state2, ref string token, ref bool hasMore, ref string pendingText, CodeIDEPythonComponent componentInstance)
        {
            loopState = (178);
            return default;
        }

        /// <summary>
        /// Builds the selection from the first runtime in the list, with null as the second
        /// constructor argument. preferred, fallback, candidate and request are not consulted. An
        /// empty runtimes list makes runtimes[0] throw ArgumentOutOfRangeException, so the list
        /// must hold at least one entry before this step runs.
        /// </summary>
        private static GetRequestStreamRightArrow SelectFirstRuntime(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, ref TypeInformationObjectUser selection, ref List<PyRuntimeInfo> runtimes, ref object state, ref PyRuntimeInfo preferred, ref PyRuntimeInfo fallback, ref PyRuntimeInfo candidate, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageHandler, ref string message, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detailHandler, IsEqualgetCertFile request, CodeIDEPythonComponent component)
        {
            var selected = new GetRequestStreamRightArrow(runtimes[0], null);
            recoveryCounter = (0);
            return selected;
        }

        /// <summary>
        /// Creates a fresh list for temporary Python objects and a new keyword dictionary,
        /// replacing whatever the ref variables held. Building a PyDict creates a Python object, so
        /// this step must run while the GIL is held. Moving to state 265 follows.
        /// </summary>
        private static void CreateInvocationContainers(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, System.Exception exceptionState, ref object? source, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> values, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> gotoExceptionState, ref object?[] locationToData, ref int state0, ref int state1, ref object? collected, ref Type? type1, ref object value1, ref MethodInfo method3, ref object?[] args3, ref MethodInfo method4, ref object codepage1, ref Type type2, ref object resultPositions, ref MethodInfo method5, ref object?[] args4, ref Py.GILState gil, ref List<PyObject> tempObjects, ref PyDict locals, ref int i, ref bool isOwned, ref PyTuple newPositionalArgs, ref PyObject pos, ref PyTuple existingPositionals, ref int state2, ref int state3, ref PyObject value2, ref PythonException ex, ref System.Exception? fileName, CodeIDEPythonComponent? field, Grasshopper.Kernel.IGH_DataAccess iGH_DataAccess)
        {
            tempObjects = new List<PyObject>();
            locals = new PyDict();

            loopState = (265);
        }

        /// <summary>
        /// Blocks until updateTask completes, then takes the Python GIL and moves to state 510. The
        /// wait comes before the GIL is acquired, so the lock is not held while blocking on the
        /// task.
        /// </summary>
        private static bool AwaitUpdateAndAcquireGil(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, System.Exception exceptionState, ref object? source, ref byte[] value, ref IsEqualgetCertFile location, ref Version data, ref int buf, ref Task updateTask, ref System.Runtime.CompilerServices.TaskAwaiter getAwaiter, ref Py.GILState gil, ref PyModule scope, ref Rhino.RhinoDoc active, ref GH_Document gH_Document, ref PyObject value2, ref Exception? recoveryException, CodeIDEPythonComponent? field, GH_IO.Serialization.GH_IReader gH_IReader)
        {

            var remoteUpdateTask = updateTask;
            var updateTaskAwaiter = remoteUpdateTask.GetAwaiter();
            getAwaiter = updateTaskAwaiter;
            // GetResult on a TaskAwaiter blocks the calling thread until the task finishes, then
            // rethrows the task's exception directly rather than wrapped in an AggregateException.
            // If this throws, the GIL is never acquired and gil is not assigned. A null updateTask
            // fails on the GetAwaiter call above.
            getAwaiter.GetResult();

            // Py.GIL() blocks until the lock is available. The returned state is stored in the ref
            // gil so a later step can dispose it and release the lock.
            var gil1 = Py.GIL();
            gil = gil1;

            loopState = (510);
            return default;
        }

        /// <summary>
        /// Sets only recoveryCounter to 4 and exceptionRecoveryMemory to 327, leaving loopState and
        /// process as they were. The same pair of fields is set by EndSearchPathCollection,
        /// EndKeyCollection and EndHelpParsing, each with its own values.
        /// </summary>
        private static void SkipProcessInfo(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, System.Exception exceptionState, Process process)
        {
                recoveryCounter = (4);
                exceptionRecoveryMemory = (327);
        }

        /// <summary>
        /// Moves unconditionally to state 693 without touching the regex, the match enumerator or
        /// any path argument, and returns a null string.
        /// </summary>
        private static string ContinueFusionLogScan(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, System.Exception exceptionState, ref Process process, ref object memory, ref Regex regex, ref IEnumerator matchEnumerator, ref string fusionPath, ref string currentVendor, ref string log, ref string community, ref string gac1, ref string shared, ref IDisposable? enumerator)
        {

            loopState = (693);

            return default;
        }

        /// <summary>
        /// Checks whether the output parameter at index state2 is exactly of type2. A different
        /// type gives 0 * 1 + 218 = 218, and a match gives 219.
        /// </summary>
        private static void CheckOutputParamType(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> location, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> locationToData, ref int state0, ref int state1, ref Type type1, ref IGH_Param param1, ref IGH_Param inputParam, ref int state2, ref int state3, ref Type type2, ref IGH_Param param2, ref IGH_Param outputParam, ref object fileSystem, CodeIDEPythonComponent? field)
        {
            // GetType() compares the runtime type exactly, so a subclass of type2 counts as
            // different and leads to 218. A state2 outside Params.Output throws
            // ArgumentOutOfRangeException.
            loopState = (((field.Params.Output[state2]).GetType() != type2) ? 0 : 1) * 1 + (218);
        }

        /// <summary>
        /// Advances the marker enumerator and branches on whether another marker exists. Its result
        /// is always default.
        /// </summary>
        private static List<PyRuntimeInfo> MoveToNextMarker(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, System.Exception exceptionState, ref bool isAssemblyType, ref List<PyRuntimeInfo> signatures, ref List<string>.Enumerator EnumeratorCC, ref string canonicalPath, ref string processType, ref PyRuntimeInfo pyRuntimeInfo, ref string? processLine, CodeIDEPythonComponent? component)
        {

            // List<string>.Enumerator is a struct, so it is passed by ref here to keep the
            // advanced position visible to the caller. Another item gives 1 * -4 + 587 = 583, and
            // the end gives 587. MoveNext throws InvalidOperationException if the list was changed
            // since the enumerator was created.
            loopState = ((EnumeratorCC.MoveNext() ? 1 : 0)) * -4 + (587);
            return default;
        }

        /// <summary>
        /// Records the current class match in application and then advances to the next one. Group
        /// 1 is the key, and groups 2 and 3 form the stored pair. These values are also left in
        /// match, line and displayName.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> RecordClassMatch(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, System.Exception exceptionState, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> signatures, ref string helpText, ref string[] lines1, ref object loc, ref string availablePath, ref Py.GILState gil, ref object? markerCounter, ref object? fileIndex, ref object? context, ref IEnumerator lineEnumerator, ref object? success, ref object? markerEnumerator, ref string processType, ref Dictionary<string, (string, string)> application, ref Regex signaturePattern, ref IEnumerator classMatches, ref string? match, ref string line, ref string? displayName, ref IDisposable? enumerator, ref Dictionary<string, (string, string)> processTypes, ref bool isSharingViolation, ref string[] paramPieces, ref int i, ref string currentIdentifier, ref Match classMatch, ref int exceptionArgsCopy, ref int loop, ref int innerLoopEvalAttemptTime, ref int j, ref object? exceptionOwningLastRaised, ref string prefix, ref string returnType, ref bool v2Payload, ref string request, ref string returned, ref List<string> seen, ref object? objArray, ref object? tParams, ref object? result, ref object? valueB, ref List<string> parameters, ref object? valueA, ref object? result1, ref IEnumerator enumerator1, ref object? resultA, ref int state2, ref string token, ref bool hasMore, ref string pendingText, CodeIDEPythonComponent componentInstance)
        {
                                Match cls = (Match)classMatches.Current;
                                match = cls.Groups[1].Value;
                                line = cls.Groups[2].Value;
                                displayName = cls.Groups[3].Value;
                                // Using the indexer means a repeated key overwrites the earlier
                                // entry instead of throwing, so the last match with a given key
                                // wins.
                                application[match] = (line, displayName);
                                // Another match gives 1 * -2 + 75 = 73, and the end of matches
                                // gives 75. The cast of Current above throws InvalidCastException
                                // if the enumerator yields anything other than Match.
                                loopState = (classMatches.MoveNext() ? 1 : 0) * -2 + (75);
                        return default;
        }

        /// <summary>
        /// Loop test for the input index state1 against the count of
        /// DependentOSMetadataServicePackMinorRFCPattern. While state1 is below the count,
        /// loopState becomes 1 * -9 + 214 = 205; once it reaches the count, loopState becomes 214.
        /// A null component throws NullReferenceException.
        /// </summary>
        private static void CheckInputIndex(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> location, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> locationToData, ref int state0, ref int state1, ref Type type1, ref IGH_Param param1, ref IGH_Param inputParam, ref int state2, ref int state3, ref Type type2, ref IGH_Param param2, ref IGH_Param outputParam, ref object fileSystem, CodeIDEPythonComponent? component)
        {
            loopState = ((state1 < component.DependentOSMetadataServicePackMinorRFCPattern.Count) ? 1 : 0) * -9 + (214);
        }

        /// <summary>
        /// A key that is null, empty or whitespace-only gives 334, and any other key gives 333.
        /// HashSetSession and publicKeyToken are not used by the test.
        /// </summary>
        private static void CheckKeyBlank(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, ref int publicKeyToken, ref string k, HashSet<string> HashSetSession)
        {
            loopState = ((string.IsNullOrWhiteSpace(k)) ? 1 : 0) * 1 + (333);
        }

        /// <summary>
        /// Branches on a static chain reached through getTimeSeparatorJitOnDemand. A non-null
        /// HebrewNumberParsingContextBltUnS gives 351, and null gives 350. A null
        /// getTimeSeparatorJitOnDemand itself throws NullReferenceException instead of choosing a
        /// branch.
        /// </summary>
        private static bool CheckSharedState(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, System.Exception exceptionState, ref string? source, ref string value, ref HashSet<string> result, ref Py.GILState gil, ref object? location, ref object? originalPath, ref object? typeKey, ref object? location1, ref IEnumerator enumerator, ref object? processFilePath, ref IEnumerator EnumeratorCC, ref object? collected, ref string processType, ref IDisposable? enumerator1, ref int state2, ref string token, ref bool isSharingViolation, ref string potential, CodeIDEPythonComponent? component)
        {

            loopState = ((CodeIDEPythonComponent.getTimeSeparatorJitOnDemand.HebrewNumberParsingContextBltUnS is not null) ? 1 : 0) * 1 + (350);

            return default;
        }

        /// <summary>
        /// Saves the enumerator's current item in erasedString, then chooses 153 or 154 from
        /// whether a static member is set. Current must only be read after a MoveNext that returned
        /// true.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> ReadCurrentMatch(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, System.Exception exceptionState, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> result, ref string source1, ref string[] values, ref object source2, ref string pyExe, ref Py.GILState gil, ref object? query, ref object? defaultStrategy, ref object? strategies, ref IEnumerator expressionEnumerator, ref object? seeker, ref object? result1, ref string processType, ref Dictionary<string, (string, string)> dictionary, ref Regex signaturePattern, ref IEnumerator matchEnumerator, ref string? header, ref string line, ref string? path, ref IDisposable? enumerator, ref Dictionary<string, (string, string)> attemptByResource, ref bool includeMetaData, ref string[] nsParts, ref int i, ref string sensitiveData, ref Match match, ref int candidate, ref int length, ref int innerLoopEvalAttemptTime, ref int j, ref object? system, ref string brace, ref string qualifier, ref bool usage, ref string toAppend, ref string returned, ref List<string> buildArgumentList, ref object? emptyException, ref object? result2, ref object? result3, ref object? result4, ref List<string> executableModelArgs, ref object? erasedString, ref object? itemValue2, ref IEnumerator currentPropertiesEC, ref object? itemValue1, ref int state2, ref string token, ref bool hasMore, ref string pendingText, CodeIDEPythonComponent componentInstance)
        {
                                var item = matchEnumerator.Current;
                                erasedString = item;
                                if (CodeIDEPythonComponent.MinusOneSystemThreadingTasksFutureDebugView.IReadOnlyCollectionsetRenewOnCallTime is null) loopState = (153);
                                else loopState = (154);
                        return default;
        }

        /// <summary>
        /// Sets recoveryCounter to 3 and returns a null string. loopState and
        /// exceptionRecoveryMemory are left unchanged, unlike EndSearchPathCollection,
        /// EndKeyCollection and EndHelpParsing, which also set exceptionRecoveryMemory.
        /// </summary>
        private static string EndFusionLogScan(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, System.Exception exceptionState, ref Process process, ref object memory, ref Regex regex, ref IEnumerator matchEnumerator, ref string fusionPath, ref string gacPath, ref string log, ref string community, ref string gac1, ref string shared, ref IDisposable? enumerator)
        {
                recoveryCounter = (3);
            return default;
        }

        /// <summary>
        /// Takes the Python GIL without waiting on any task and moves to state 235. The stored
        /// state has to be disposed on this same thread to release the lock.
        /// </summary>
        private static void AcquireGil(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, System.Exception exceptionState, ref Task ai, ref object? network, ref System.Runtime.CompilerServices.TaskAwaiter pyInferredType, ref Py.GILState gil, ref Exception? processChainInfo, ref Exception? fail, ref string processType, CodeIDEPythonComponent? component)
        {
                                var pyReader = Py.GIL();
                                gil = pyReader;
                loopState = (235);
        }

        /// <summary>
        /// Sets recoveryCounter to 4 and exceptionRecoveryMemory to 377 without touching loopState.
        /// The HashSet in result is neither read nor changed here.
        /// </summary>
        private static bool EndSearchPathCollection(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, System.Exception exceptionState, ref string relativePath, ref string canonicalPath, ref HashSet<string> result, ref Py.GILState gil, ref object? markerCounter, ref object? fileIndex, ref object? registry, ref object? success, ref IEnumerator pathEnumerator, ref object? markerEnumerator, ref IEnumerator typesEnumerator, ref object? collected, ref string key, ref IDisposable? enumerator, ref int snapshotGeneration, ref string prototype, ref bool validateSecurity, ref string result1, CodeIDEPythonComponent? client)
        {
                                recoveryCounter = (4);
                exceptionRecoveryMemory = (377);
                return default;
        }

        /// <summary>
        /// Tests whether the path held in markerCounter names an existing file. Existing gives 1 *
        /// 1 + 30 = 31, and otherwise loopState is 30. File.Exists returns false rather than
        /// throwing for a null, empty or malformed path, or a path the caller cannot access, so all
        /// of those lead to 30.
        /// </summary>
        private static void CheckFileExists(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, ref object hashSetLimit, ref string payloadPath, ref string markerWords, ref string comment, ref string markerCharArray, ref string code, ref string processResponse, ref string markerQuery, ref string processType, ref string markerCounter, ref string snapshotGeneration, ref string context, ref string command, ref string tempDir, ref string localPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorHandler1, ref string file2, ref string file, ref string initial, ref string path1, string value, string result, CodeIDEPythonComponent? component)
        {
                                                loopState = (((File.Exists(markerCounter)) ? 1 : 0) * 1 + (30));
        }

        /// <summary>
        /// Sets recoveryCounter to 4 and exceptionRecoveryMemory to 746 and returns null, leaving
        /// the result list and the enumerator as they are.
        /// </summary>
        private static List<string> EndKeyCollection(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, System.Exception exceptionState, ref List<string> result, ref bool flag, ref string markerCharArray, ref object current, ref IEnumerator<string> Enumerator1, ref string markerQuery, ref string exception, ref string key)
        {
            recoveryCounter =(4);
            exceptionRecoveryMemory=(746);
            return default;
        }

        /// <summary>
        /// Sets recoveryCounter to 5 and exceptionRecoveryMemory to 79 and returns null. Unlike
        /// ReleaseHelpGil and DisposeHelpEnumerator, it neither releases the GIL nor disposes the
        /// enumerator.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> EndHelpParsing(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, System.Exception exceptionState, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> signatures, ref string helpText, ref string[] lines1, ref object loc, ref string availablePath, ref Py.GILState gil, ref object? markerCounter, ref object? fileIndex, ref object? context, ref IEnumerator lineEnumerator, ref object? success, ref object? markerEnumerator, ref string processType, ref Dictionary<string, (string, string)> application, ref Regex signaturePattern, ref IEnumerator classMatches, ref string? match, ref string line, ref string? displayName, ref IDisposable? enumerator, ref Dictionary<string, (string, string)> processTypes, ref bool isSharingViolation, ref string[] paramPieces, ref int i, ref string currentIdentifier, ref Match classMatch, ref int exceptionArgsCopy, ref int loop, ref int innerLoopEvalAttemptTime, ref int j, ref object? exceptionOwningLastRaised, ref string prefix, ref string returnType, ref bool v2Payload, ref string request, ref string returned, ref List<string> seen, ref object? objArray, ref object? tParams, ref object? result, ref object? valueB, ref List<string> parameters, ref object? valueA, ref object? result1, ref IEnumerator enumerator1, ref object? resultA, ref int state2, ref string token, ref bool hasMore, ref string pendingText, CodeIDEPythonComponent componentInstance)
        {
                recoveryCounter = (5);
                exceptionRecoveryMemory = (79);
                return default;
        }

        /// <summary>
        /// Advances the output index state3 and loops over the same
        /// DependentOSMetadataServicePackMinorRFCPattern count used by CheckInputIndex.
        /// </summary>
        private static void AdvanceOutputIndex(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> location, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> locationToData, ref int state0, ref int state1, ref Type type1, ref IGH_Param param1, ref IGH_Param inputParam, ref int state2, ref int state3, ref Type type2, ref IGH_Param param2, ref IGH_Param outputParam, ref object fileSystem, CodeIDEPythonComponent? field)
        {
            state3++;

            // While state3 is still below the count, loopState becomes 1 * -9 + 224 = 215; once it
            // reaches the count, loopState becomes 224. For example, with a count of 2, going from
            // 0 to 1 leads to 215 and going from 1 to 2 leads to 224.
            loopState = (((state3 < field.DependentOSMetadataServicePackMinorRFCPattern.Count) ? 1 : 0) * -9 + (224));
        }

        /// <summary>
        /// Disposes the help enumerator and sets recoveryCounter to 3. This is the same counter
        /// value that ReleaseHelpGil sets after releasing the GIL.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> DisposeHelpEnumerator(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, System.Exception exceptionState, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> signatures, ref string helpText, ref string[] lines1, ref object loc, ref string availablePath, ref Py.GILState gil, ref object? markerCounter, ref object? fileIndex, ref object? context, ref IEnumerator lineEnumerator, ref object? success, ref object? markerEnumerator, ref string processType, ref Dictionary<string, (string, string)> application, ref Regex signaturePattern, ref IEnumerator classMatches, ref string? match, ref string line, ref string? displayName, ref IDisposable? enumerator, ref Dictionary<string, (string, string)> processTypes, ref bool isSharingViolation, ref string[] paramPieces, ref int i, ref string currentIdentifier, ref Match classMatch, ref int exceptionArgsCopy, ref int loop, ref int innerLoopEvalAttemptTime, ref int j, ref object? exceptionOwningLastRaised, ref string prefix, ref string returnType, ref bool v2Payload, ref string request, ref string returned, ref List<string> seen, ref object? objArray, ref object? tParams, ref object? result, ref object? valueB, ref List<string> parameters, ref object? valueA, ref object? result1, ref IEnumerator enumerator1, ref object? resultA, ref int state2, ref string token, ref bool hasMore, ref string pendingText, CodeIDEPythonComponent componentInstance)
        {

            // A null enumerator throws NullReferenceException here, and recoveryCounter then keeps
            // its previous value.
            enumerator.Dispose();
            recoveryCounter = (3);


            return default;
        }

        /// <summary>
        /// Returns the Task held in sortingType as it is, without awaiting it, so any exception it
        /// holds surfaces only where the caller awaits it. recoveryCounter is reset to 0.
        /// </summary>
        private static Task ReturnPendingTask(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, System.Exception exceptionState, ref object? source, ref bool idUnitsAllowedInt64Array, ref Task sortingType, CodeIDEPythonComponent? idspace)
        {var componentMap=sortingType;
            recoveryCounter=(0) ;
            return componentMap ;
        }

        /// <summary>
        /// Calls the Python callable stored in SparselyPopulatedArraySecurityContext, passing
        /// newPositionalArgs as positional arguments and locals as keyword arguments, and stores
        /// the call's result in pos. It then branches on how many items gotoExceptionState holds.
        /// </summary>
        private static void InvokeTarget(ref int loopState, ref int recoveryCounter, ref int exceptionRecoveryMemory, System.Exception exceptionState, ref object? source, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> values, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> gotoExceptionState, ref object?[] locationToData, ref int state0, ref int state1, ref object? collected, ref Type? type1, ref object value1, ref MethodInfo method3, ref object?[] args3, ref MethodInfo method4, ref object codepage1, ref Type type2, ref object resultPositions, ref MethodInfo method5, ref object?[] args4, ref Py.GILState gil, ref List<PyObject> tempObjects, ref PyDict locals, ref int i, ref bool isOwned, ref PyTuple newPositionalArgs, ref PyObject pos, ref PyTuple existingPositionals, ref int state2, ref int state3, ref PyObject value2, ref PythonException ex, ref System.Exception? fileName, CodeIDEPythonComponent? field, Grasshopper.Kernel.IGH_DataAccess iGH_DataAccess)
        {
        // The cast throws InvalidCastException if the field does not hold a PyObject. An error
        // raised by the Python call surfaces as a PythonException and leaves pos and loopState
        // unchanged. The call needs the GIL to be held.
        pos = ((PyObject)field.SparselyPopulatedArraySecurityContext).Invoke(newPositionalArgs, locals);
            // With more than one item the test is 1, giving (1 - 1) * -1 * 10 + 276 = 276. With
            // one item or none, it gives (0 - 1) * -1 * 10 + 276 = 286.
            loopState = (((((gotoExceptionState.Count > 1) ? 1 : 0) - 1) * -1) * (10) + (276));

        }
    }
}
