/*
 * Each static method here performs one step of a larger state-driven routine inside the Python
 * component. The steps cover running Python code under the interpreter lock, reading a child
 * process's output, walking parsed source and doc lines, matching the component's parameters to
 * input and output specs, and locating a Python runtime. Every step receives the routine's working
 * variables by reference, so values written in one step are seen by the next, and each call sets
 * either the next `state` or an `exitKind` (sometimes with an `exitState`), never both. Every
 * non-void step returns null or a default value, so all results pass through the reference
 * parameters and not through the return value.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.GUI.Canvas;
using Microsoft.CSharp;
using Python.Runtime;
using Rhino;
using Rhino.Runtime;

namespace GhostWriter
{
    /// <summary>
    /// The python component
    /// </summary>
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ends the routine by setting `exitKind` to 6; `state` and `exitState` keep whatever
        /// values the caller gave them.
        /// </summary>
        private static void FromMinutesGetAuditRules(ref int state, ref int exitKind, ref int exitState, Exception caught, ref object scratch, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> inputs, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> outputs, ref object[] values, ref int inputIndex, ref int inputCount, ref object data, ref Type dataType, ref object list, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo genericMethod, ref object item, ref Type itemType, ref object result, ref MethodInfo itemMethod, ref object[] itemArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject returned, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
                        // Only the exit kind changes here, so a caller reading `exitState` sees
                        // the value left by an earlier step.
                        exitKind = 6;
        }

        /// <summary>
        /// Ends the process-output routine with exit kind 0 and does not touch `result`, `output`
        /// or `state`.
        /// </summary>
        private static string OpenFilesetSurrogateSelector(ref int state, ref int exitKind, ref int exitState, Exception caught, ref Process process, ref object scratch, ref Regex pattern, ref System.Collections.IEnumerator matches, ref string output, ref string line, ref string version, ref string major, ref string minor, ref string result, ref System.IDisposable disposable)
        {
            
            // Exit kind 0 is also the value the data-list step further down uses after it writes
            // its outputs.
            exitKind = 0;
// The null return carries no information; any result this routine produces must already be in the
// `result` reference.
return null;
        }

        /// <summary>
        /// Prepares disposal of the match enumerator and chooses the next step according to whether
        /// that enumerator can be disposed.
        /// </summary>
        private static string AngleDeriveBytes(ref int state, ref int exitKind, ref int exitState, Exception caught, ref Process process, ref object scratch, ref Regex pattern, ref System.Collections.IEnumerator matches, ref string output, ref string line, ref string result, ref System.IDisposable disposable)
        {
                        // The `as` cast yields null when the enumerator does not implement
                        // `IDisposable` and does not throw, so the next step can branch on it.
                        var asDisposable = matches as System.IDisposable;
            // Keeping the cast result in the shared `disposable` slot lets a later step dispose it
            // without repeating the cast.
            disposable = asDisposable;

            // The branch works out as: with a disposable enumerator, 0 * 1 + 375 = 375; without
            // one, 1 * 1 + 375 = 376.
            state = ((((disposable != null) ? 0 :1) * 1  ) + 375 );

            return default( string );
        }

        /// <summary>
        /// Disposes the enumerator held in the shared slot and leaves with exit kind 3.
        /// </summary>
        private static bool GUIDsetCancellationToken(ref int state, ref int exitKind, ref int exitState, Exception caught, ref string code, ref string moduleName, ref HashSet<string> names, ref Py.GILState gil, ref object builtins, ref object modules, ref object keys, ref object item, ref System.Collections.IEnumerator keyEnumerator, ref object entry, ref System.Collections.IEnumerator itemEnumerator, ref object value, ref string name, ref System.IDisposable disposable, ref int index, ref string prefix, ref bool found, ref string current, CodeIDEPythonComponent component)
        {
                        // `Dispose` is called with no null check, so this step is only valid after
                        // a step has put a non-null value in `disposable`; with null it throws
                        // `NullReferenceException`.
                        disposable.Dispose();exitKind = 3;

            return default( bool );
        }

        /// <summary>
        /// Branches on whether the static `NodeKeyValueCollectionAlways` of the nested type has
        /// already been assigned.
        /// </summary>
        private static List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> ThrowOnUnmappableCharMaskGetRealProxy(ref int state, ref int exitKind, ref int exitState, Exception caught, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> specs, ref string source, ref string[] lines, ref object scratch, ref string text, ref Py.GILState gil, ref object ast, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object function, ref string functionName, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> docHints, ref bool inDoc, ref string[] docLines, ref int lineIndex, ref string line, ref Match match, ref int indent, ref int depth, ref int start, ref int end, ref object arg, ref string argName, ref string argType, ref bool isList, ref string access, ref string description, ref List<string> inputNames, ref object args, ref object defaults, ref object returns, ref object annotation, ref List<string> outputNames, ref object returnNode, ref object returnValue, ref System.Collections.IEnumerator returnEnumerator, ref object returnItem, ref int outputIndex, ref string outputName, ref bool isTuple, ref string outputType, CodeIDEPythonComponent component)
        {
                                    // Assigned gives 1 * 1 + 133 = 134; still null gives 0 * 1 +
                                    // 133 = 133.
                                    state = ((((CodeIDEPythonComponent.FullVersionAlreadyInstalled.NodeKeyValueCollectionAlways != null) ? 1 :0) * 1  ) + 133 );

            return default( List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> );
        }

        /// <summary>
        /// Picks the next step from `hasValue`, the flag saying whether the current input slot
        /// holds a value.
        /// </summary>
        private static void ChainSelectorCollapsed(ref int state, ref int exitKind, ref int exitState, Exception caught, ref object scratch, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> inputs, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> outputs, ref object[] values, ref int inputIndex, ref int inputCount, ref object data, ref Type dataType, ref object list, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo genericMethod, ref object item, ref Type itemType, ref object result, ref MethodInfo itemMethod, ref object[] itemArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject returned, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
                        // `hasValue` true gives 0 + 257 = 257, false gives 1 + 257 = 258; the
                        // argument-building step below also moves on to 258.
                        state = ((((hasValue) ? 0 :1) * 1  ) + 257 );
        }

        /// <summary>
        /// Tests whether the component's `ServerFaultgetIsSecured` string holds anything besides
        /// the empty string.
        /// </summary>
        private static void TrustedComputingBaseVolatileBool(ref int state, ref int exitKind, ref int exitState, ref object scratch, CodeIDEPythonComponent component)
        {
                         // A zero-length char array builds the empty string that the next line
                         // compares against; `scratch` is a shared slot, so whatever it held
                         // before is replaced.
                         scratch = new char[0];
            // String `!=` compares by value, so a null field also counts as different: a non-empty
            // or null value gives state 33, and only exactly the empty string gives 34.
            state = ((((component.ServerFaultgetIsSecured != new string((char[])scratch)) ? 0 :1) * 1  ) + 33 );
        }

        /// <summary>
        /// Inspects the parameter at `outputIndex` in `getReferencedAssemblyLastEvent` and branches
        /// on its `IsOutput` flag.
        /// </summary>
        private static void ConfiguredGuidDoFixups(ref int state, ref int exitKind, ref int exitState, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> inputSpecs, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> outputSpecs, ref int inputIndex, ref int inputCount, ref Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref Grasshopper.Kernel.IGH_Param newInput, ref int outputCount, ref int outputIndex, ref Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param newOutput, ref object scratch, CodeIDEPythonComponent component)
        {
                                    // `outputIndex` must be a valid index into that collection.
                                    // `IsOutput` true gives 0 * 6 + 206 = 206; false gives 1 * 6 +
                                    // 206 = 212, six states further on.
                                    state = ((((component.getReferencedAssemblyLastEvent[outputIndex].IsOutput) ? 0 :1) * 6  ) + 206 );
        }

        /// <summary>
        /// Cuts a line at a given offset and routes blank results elsewhere; the `seen` set is not
        /// used in this step.
        /// </summary>
        private static void AddTicksBeginScope(ref int state, ref int exitKind, ref int exitState, ref int cut, ref string line, HashSet<string> seen)
        {
                         // `cut` must lie between 0 and the line's length or `Substring` throws
                         // `ArgumentOutOfRangeException`; for example, "a = 1  # note" with cut 6
                         // becomes "a = 1 ".
                         line = line.Substring(0, cut);

            // A result that is empty or only whitespace gives 1 + 557 = 558, anything else gives
            // 557, so blank remainders go down a separate path.
            state = ((((string.IsNullOrWhiteSpace(line)) ? 1 :0) * 1  ) + 557 );
        }

        /// <summary>
        /// Checks whether the static `pyRuntimeInfo` has already been filled before the caller goes
        /// on.
        /// </summary>
        private static bool ApplicationTrustFoundDatePattern(ref int state, ref int exitKind, ref int exitState, Exception caught, ref List<string> candidates, ref object scratch, ref string message, ref bool ok, ref Exception error, string pythonPath, CodeIDEPythonComponent component)
        {
                                     // Already set gives 1 + 629 = 630; still null gives 629.
                                     state = ((((CodeIDEPythonComponent.pyRuntimeInfo != null) ? 1 :0) * 1  ) + 629 );

            return default( bool );
        }

        /// <summary>
        /// Leaves the module-scanning routine with exit kind 4 and exit state 605.
        /// </summary>
        private static bool RemoveNamedPermissionSetgetRefusedSet(ref int state, ref int exitKind, ref int exitState, Exception caught, ref string code, ref string moduleName, ref HashSet<string> names, ref Py.GILState gil, ref object builtins, ref object modules, ref object keys, ref object item, ref System.Collections.IEnumerator keyEnumerator, ref object entry, ref System.Collections.IEnumerator itemEnumerator, ref object value, ref string name, ref System.IDisposable disposable, ref int index, ref string prefix, ref bool found, ref string current, CodeIDEPythonComponent component)
        {
                        // Because `exitState` is set together with the exit kind, the caller can
                        // resume or finish from state 605.
                        exitKind = 4;exitState = 605;

            return default( bool );
        }

        /// <summary>
        /// Leaves the input/output execution routine with exit kind 1 and exit state 284.
        /// </summary>
        private static void BufferHeightCO(ref int state, ref int exitKind, ref int exitState, Exception caught, ref object scratch, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> inputs, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> outputs, ref object[] values, ref int inputIndex, ref int inputCount, ref object data, ref Type dataType, ref object list, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo genericMethod, ref object item, ref Type itemType, ref object result, ref MethodInfo itemMethod, ref object[] itemArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject returned, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
                        exitKind = 1; exitState = 284;
        }

        /// <summary>
        /// After a started process has exited, branches on whether its exit code reports success.
        /// </summary>
        private static string DebuggerSecurityUnmngdCodeAccess(ref int state, ref int exitKind, ref int exitState, ref object scratch, ref string arguments, ref Process process, ref Process started, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string outputText, CodeIDEPythonComponent component)
        {
                                    // Reading `ExitCode` throws `InvalidOperationException` if the
                                    // process has not exited. A non-zero code gives 623; zero
                                    // gives 1 + 623 = 624.
                                    state = ((((started.ExitCode != 0) ? 0 :1) * 1  ) + 623 );

                        return default( string );
        }

        /// <summary>
        /// Sets the next step of the runtime search to 498 with no condition.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo ObjectDisposedExceptionUnrestricted(ref int state, ref int exitKind, ref int exitState, Exception caught, ref bool found, ref List<string> candidates, ref string home, ref object scratch, ref string[] paths, ref int pathIndex, ref string path, ref string dll, ref List<string> homes, ref List<string> dlls, ref System.Collections.Generic.IEnumerator<string> homeEnumerator, ref string current, ref string version, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string lib, ref CodeIDEPythonComponent.PyRuntimeInfo result, string requested, CodeIDEPythonComponent component)
        {
                        // No branch here; the step only moves the search on to state 498.
                        state = 498;

            return default( CodeIDEPythonComponent.PyRuntimeInfo );
        }

        /// <summary>
        /// Sets the next step of the module-scanning routine to 596 with no condition.
        /// </summary>
        private static bool CharArrayDays(ref int state, ref int exitKind, ref int exitState, Exception caught, ref string code, ref string moduleName, ref HashSet<string> names, ref Py.GILState gil, ref object builtins, ref object modules, ref object keys, ref object item, ref System.Collections.IEnumerator keyEnumerator, ref object entry, ref System.Collections.IEnumerator itemEnumerator, ref object value, ref string name, ref System.IDisposable disposable, ref int index, ref string prefix, ref bool found, ref string current, CodeIDEPythonComponent component)
        {
                        state = 596;

            return default( bool );
        }

        /// <summary>
        /// Checks whether an enumerator over the collected names has been obtained.
        /// </summary>
        private static bool CMSSECTIONIDEVENTTAGSECTIONUseExisting(ref int state, ref int exitKind, ref int exitState, Exception caught, ref string text, ref object scratch, ref HashSet<string> names, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.CharUnknownAggressiveInlining.ForegroundRedCreateFallbackBuffer parser, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string name, ref string trimmed, ref bool result, CodeIDEPythonComponent component)
        {
                                            // An enumerator present gives 686; null gives 687,
                                            // which avoids calling `MoveNext` on nothing.
                                            state = ((((nameEnumerator != null) ? 0 :1) * 1  ) + 686 );

            return default( bool );
        }

        /// <summary>
        /// Leaves the line-joining routine with exit kind 4 and exit state 421.
        /// </summary>
        private static string RemovableContextProperty(ref int state, ref int exitKind, ref int exitState, Exception caught, ref List<string> lines, ref string source, ref string result, ref object scratch, ref string line, ref List<string>.Enumerator lineEnumerator, ref string trimmed, ref string[] parts, ref int partIndex, ref string part, ref System.Collections.Generic.IEnumerator<string> names, ref string name, ref System.Collections.Generic.IEnumerator<string> types, ref string type, ref string joined)
        {
                        // The exit kind matches the neighbouring routine below, which uses exit
                        // state 423 instead, so the caller can tell the two exits apart by state.
                        exitKind = 4;
            exitState = 421;

            return default( string );
        }

        /// <summary>
        /// Removes the component's last output parameter and decides whether to keep trimming, so
        /// it runs once for each surplus output.
        /// </summary>
        private static void BgtUnXmlNamespace(ref int state, ref int exitKind, ref int exitState, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> inputSpecs, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> outputSpecs, ref int inputIndex, ref int inputCount, ref Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref Grasshopper.Kernel.IGH_Param newInput, ref int outputCount, ref int outputIndex, ref Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param newOutput, ref object scratch, CodeIDEPythonComponent component)
        {
                         // Indexing `Count - 1` needs at least one output; with none the index is
                         // -1 and the collection throws.
                         component.Params.UnregisterOutputParameter(component.Params.Output[component.Params.Output.Count - 1], true);

            // Still more outputs than specs gives 1 * -2 + 194 = 192, which goes back to the
            // trimming path; otherwise 194. For example, 5 outputs and 3 specs take two passes
            // before reaching 194.
            state = ((((component.Params.Output.Count > outputSpecs.Count) ? 1 :0) * -2  ) + 194 );
        }

        /// <summary>
        /// Leaves the line-joining routine with exit kind 4 and exit state 423.
        /// </summary>
        private static string SpinLockPermissionSetEnumerator(ref int state, ref int exitKind, ref int exitState, Exception caught, ref List<string> lines, ref string source, ref string result, ref object scratch, ref string line, ref List<string>.Enumerator lineEnumerator, ref string trimmed, ref string[] parts, ref int partIndex, ref string part, ref System.Collections.Generic.IEnumerator<string> names, ref string name, ref System.Collections.Generic.IEnumerator<string> types, ref string type, ref string joined)
        {
                        exitKind = 4;
            exitState = 423;

            return default( string );
        }

        /// <summary>
        /// Gets a native pointer for `id` and branches on whether that pointer is null.
        /// </summary>
        private static string NonGenericToGenericEnumeratorAddXmlAttribute(ref int state, ref int exitKind, ref int exitState, Exception caught, ref uint length, ref uint id, ref IntPtr pointer, ref string path, ref string result, ref object scratch, ref string text)
        {
                         // `pointer` is shared by reference, so later steps of this routine read
                         // the same handle.
                         pointer = PercentGroupSizesGetLifetimeService(id);

            // A zero pointer gives 1 * 8 + 352 = 360, jumping eight states ahead; any non-zero
            // pointer gives 352.
            state = ((((pointer == IntPtr.Zero) ? 1 :0) * 8  ) + 352 );

                        return default( string );
        }

        /// <summary>
        /// Branches on whether the Python engine has already been initialized before settings are
        /// applied.
        /// </summary>
        private static void MaxPrimeArrayLengthApplicationTrust(ref int state, ref int exitKind, ref int exitState, ref object scratch, ref string home, ref CodeIDEPythonComponent.VTSTOREDOBJECTArgumentInvalidRegistryOptionsCheck settings, CodeIDEPythonComponent component)
        {
                         // Already initialized gives 1 * 6 + 338 = 344, skipping six states;
                         // otherwise 338.
                         state = ((((PythonEngine.IsInitialized) ? 1 :0) * 6  ) + 338 );
        }

        /// <summary>
        /// Checks whether a `Py.GILState` was obtained before the steps that depend on holding the
        /// lock.
        /// </summary>
        private static bool MuiResourceTypeIdStringIntegerIdsSizeIChannel(ref int state, ref int exitKind, ref int exitState, Exception caught, ref int step, ref object scratch, ref Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc doc, ref Grasshopper.Kernel.GH_Document ghDoc, ref PyObject module, ref Exception error, GH_IO.Serialization.GH_IReader reader, CodeIDEPythonComponent component)
        {
                                    // A held state gives 668; null gives 669.
                                    state = ((((gil != null) ? 0 :1) * 1  ) + 668 );

            return default( bool );
        }

        /// <summary>
        /// Copies the collected process output into `result` and leaves with exit kind 3 and exit
        /// state 384.
        /// </summary>
        private static string AllocateBufferFreeListEmptygetDefaultThreadCurrentCulture(ref int state, ref int exitKind, ref int exitState, Exception caught, ref Process process, ref object scratch, ref Regex pattern, ref System.Collections.IEnumerator matches, ref string output, ref string line, ref string result, ref System.IDisposable disposable)
        {
                         // The copy is made before the exit because the caller reads the answer
                         // from the `result` reference; the return value is only a default.
                         result = output;
            exitKind = 3;
            exitState = 384;

            return default( string );
        }

        /// <summary>
        /// Acquires the Python global interpreter lock for the script step and moves on to 653.
        /// </summary>
        private static void WindowgetCancellationToken(ref int state, ref int exitKind, ref int exitState, Exception caught, ref string script, ref string name, ref Py.GILState gil, ref object scratch, ref object scope, ref RhinoDoc doc, ref Grasshopper.Kernel.GH_Document ghDoc, ref PyObject module, ref Exception error, CodeIDEPythonComponent component)
        {
                         // `Py.GIL()` blocks until the calling thread holds the lock; the returned
                         // state must be disposed later to release it, so it is kept in the shared
                         // `gil` slot for a later step.
                         gil = Py.GIL();
            // The next step, 653, runs while this thread holds the lock.
            state = 653;
        }

        /// <summary>
        /// Checks whether an enumerator over candidate home folders has been created.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo ReturnValueInArrayReflectionMemberAccess(ref int state, ref int exitKind, ref int exitState, Exception caught, ref bool found, ref List<string> candidates, ref string home, ref object scratch, ref string[] paths, ref int pathIndex, ref string path, ref string dll, ref List<string> homes, ref List<string> dlls, ref System.Collections.Generic.IEnumerator<string> homeEnumerator, ref string current, ref string version, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string lib, ref CodeIDEPythonComponent.PyRuntimeInfo result, string requested, CodeIDEPythonComponent component)
        {
                                    // An enumerator present gives 501; null gives 502.
                                    state = ((((homeEnumerator != null) ? 0 :1) * 1  ) + 501 );

            return default( CodeIDEPythonComponent.PyRuntimeInfo );
        }

        /// <summary>
        /// Writes the converted value list to output `index` of the Grasshopper data access and
        /// finishes with exit kind 0.
        /// </summary>
        private static void ICategoryMembershipEntryGetStubData(ref int state, ref int exitKind, ref int exitState, Exception caught, ref List<PyObject> items, ref List<object> converted, ref Type targetType, ref List<object> values, ref List<PyObject>.Enumerator itemEnumerator, ref object item, ref object value, PyObject source, Grasshopper.Kernel.IGH_DataAccess access, int index)
        {
                         // `values` is handed over as the whole list for that output slot, so it
                         // must already hold every converted item in order.
                         access.SetDataList(index, values);
            exitKind = 0;
        }

        /// <summary>
        /// Leaves the pointer-reading routine with exit kind 4 and exit state 364.
        /// </summary>
        private static string CleanupCodeFriendlyName(ref int state, ref int exitKind, ref int exitState, Exception caught, ref uint length, ref uint id, ref IntPtr pointer, ref string path, ref string result, ref object scratch, ref string text)
        {
                        exitKind = 4; exitState = 364;

            return default( string );
        }

        /// <summary>
        /// Leaves the process-handling routine with exit kind 5 and exit state 551; the `process`
        /// argument is not read here.
        /// </summary>
        private static void MissingMethodExceptiongetClassType(ref int state, ref int exitKind, ref int exitState, Exception caught, Process process)
        {
                         exitKind = 5;exitState = 551;
        }

        /// <summary>
        /// Ends the execution routine with exit kind 6, leaving `state` and `exitState` unchanged.
        /// </summary>
        private static void SetEntryPointUserCustomCulture(ref int state, ref int exitKind, ref int exitState, Exception caught, ref object scratch, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> inputs, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> outputs, ref object[] values, ref int inputIndex, ref int inputCount, ref object data, ref Type dataType, ref object list, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo genericMethod, ref object item, ref Type itemType, ref object result, ref MethodInfo itemMethod, ref object[] itemArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject returned, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
                        exitKind = 6;
        }

        /// <summary>
        /// Adds one call argument for the current input: its value converted to Python, or Python
        /// `None` when the slot is empty.
        /// </summary>
        private static void RightToLeftIsolateEras(ref int state, ref int exitKind, ref int exitState, Exception caught, ref object scratch, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> inputs, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> outputs, ref object[] values, ref int inputIndex, ref int inputCount, ref object data, ref Type dataType, ref object list, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo genericMethod, ref object item, ref Type itemType, ref object result, ref MethodInfo itemMethod, ref object[] itemArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject returned, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
                         // Arguments are appended in `argIndex` order, so their positions line up
                         // with the inputs. `values[argIndex]` is only read when `hasValue` is
                         // true, so an empty slot never touches the array.
                         pyArgs.Add((hasValue) ? values[argIndex].ToPython() : PyObject.None);
            // Every path moves on to 258, the state that the `hasValue` branch above also uses for
            // empty slots.
            state = 258;
        }

        /// <summary>
        /// Loop test over the doc lines: it continues while `lineIndex` is still inside `docLines`.
        /// </summary>
        private static List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> DefaultCharSetAttributeEventHandle(ref int state, ref int exitKind, ref int exitState, Exception caught, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> specs, ref string source, ref string[] lines, ref object scratch, ref string text, ref Py.GILState gil, ref object ast, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object function, ref string functionName, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> docHints, ref bool inDoc, ref string[] docLines, ref int lineIndex, ref string line, ref Match match, ref int indent, ref int depth, ref int start, ref int end, ref object arg, ref string argName, ref string argType, ref bool isList, ref string access, ref string description, ref List<string> inputNames, ref object args, ref object defaults, ref object returns, ref object annotation, ref List<string> outputNames, ref object returnNode, ref object returnValue, ref System.Collections.IEnumerator returnEnumerator, ref object returnItem, ref int outputIndex, ref string outputName, ref bool isTuple, ref string outputType, CodeIDEPythonComponent component)
        {
                                    // An index inside the array gives 1 * -7 + 77 = 70, back to
                                    // the loop body; for example, with 3 lines, indexes 0, 1 and 2
                                    // go to 70 and index 3 goes to 77. An empty array goes to 77
                                    // at once.
                                    state = (((lineIndex < docLines.Length) ? 1 :0) * -7  ) + 77 ;

                        return default( List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> );
        }

        /// <summary>
        /// Leaves the restore routine with exit kind 2 and exit state 674.
        /// </summary>
        private static bool LoggerIdFormKC(ref int state, ref int exitKind, ref int exitState, Exception caught, ref int step, ref object scratch, ref Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc doc, ref Grasshopper.Kernel.GH_Document ghDoc, ref PyObject module, ref Exception error, GH_IO.Serialization.GH_IReader reader, CodeIDEPythonComponent component)
        {
                        exitKind = 2; exitState = 674;

            return default( bool );
        }

        /// <summary>
        /// Collects a started process's output streams, waits for it with a time limit, and
        /// branches on whether it exited.
        /// </summary>
        private static string DangerousReleaseIntegrityStream(ref int state, ref int exitKind, ref int exitState, ref object scratch, ref string arguments, ref Process process, ref Process started, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string outputText, CodeIDEPythonComponent component)
        {
                                    // Both reads start before the wait because a child writing to
                                    // a full redirected pipe blocks; waiting first could leave
                                    // both processes stuck.
                                    var readOutput = started.StandardOutput.ReadToEndAsync();
                    outputTask = readOutput;

                    // Standard error is read at the same time as standard output for the same
                    // reason, so neither pipe fills while the other is being drained.
                    var readError = started.StandardError.ReadToEndAsync();
                    errorTask = readError;

                    // The wait is limited to 60000 ms, which is 60 seconds. If the process is
                    // still running after that, it is passed to `OperatingSystemNativeNational`
                    // before the results are read.
                    var exited = started.WaitForExit(60000);if (!(exited)) OperatingSystemNativeNational(started);
            // `.Result` blocks until each stream reaches its end, so both reads have finished
            // before `errorText` is set.
            _ = readOutput.Result;var errorResult = readError.Result;
                    errorText = errorResult;

            // A timely exit gives 1 + 621 = 622; a timeout gives 621, so the two cases take
            // different paths.
            state = ((((exited) ? 1 :0) * 1  ) + 621 );

                        return default( string );
        }

        /// <summary>
        /// Branches on whether the static `TrimFreeIsAutoClass` of the nested type has been
        /// assigned.
        /// </summary>
        private static List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> InternalRMForegroundIntensity(ref int state, ref int exitKind, ref int exitState, Exception caught, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> specs, ref string source, ref string[] lines, ref object scratch, ref string text, ref Py.GILState gil, ref object ast, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object function, ref string functionName, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> docHints, ref bool inDoc, ref string[] docLines, ref int lineIndex, ref string line, ref Match match, ref int indent, ref int depth, ref int start, ref int end, ref object arg, ref string argName, ref string argType, ref bool isList, ref string access, ref string description, ref List<string> inputNames, ref object args, ref object defaults, ref object returns, ref object annotation, ref List<string> outputNames, ref object returnNode, ref object returnValue, ref System.Collections.IEnumerator returnEnumerator, ref object returnItem, ref int outputIndex, ref string outputName, ref bool isTuple, ref string outputType, CodeIDEPythonComponent component)
        {
                                    // Assigned gives 147; null gives 146.
                                    state = ((((CodeIDEPythonComponent.FullVersionAlreadyInstalled.TrimFreeIsAutoClass != null) ? 1 :0) * 1  ) + 146 );

            return default( List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> );
        }

        /// <summary>
        /// Disposes the enumerator over the Python items and leaves with exit kind 3.
        /// </summary>
        private static void MatchNumberDelegateFileTime(ref int state, ref int exitKind, ref int exitState, Exception caught, ref List<PyObject> items, ref List<object> converted, ref Type targetType, ref List<object> values, ref List<PyObject>.Enumerator itemEnumerator, ref object item, ref object value, PyObject source, Grasshopper.Kernel.IGH_DataAccess access, int index)
        {
                         // The enumerator is a struct passed by reference, so this disposes the
                         // same enumerator the loop steps advanced, not a copy.
                         itemEnumerator.Dispose();exitKind = 3;
        }

        /// <summary>
        /// Branches on whether a process object exists before its output is examined.
        /// </summary>
        private static string ERRORREFTOINVALIDASSEMBLYFormatLiterals(ref int state, ref int exitKind, ref int exitState, Exception caught, ref Process process, ref object scratch, ref Regex pattern, ref System.Collections.IEnumerator matches, ref string output, ref string line, ref string result, ref System.IDisposable disposable)
        {
                        // A process present gives 379; null gives 380.
                        state = ((((process != null) ? 0 :1) * 1  ) + 379 );

                        return default( string );
        }

        /// <summary>
        /// Builds the full path to the runtime library from the found info and branches on whether
        /// a lib path was recorded.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo IInspectableGetCorrespondingKind(ref int state, ref int exitKind, ref int exitState, Exception caught, ref object scratch, ref Process process, ref string output, ref string home, ref CodeIDEPythonComponent.PyRuntimeInfo found, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string dllPath, ref string libPath, ref string version, ref Exception error, ref string message, string executable, bool quiet)
        {
                         // `Path.Combine` joins the home folder and the versioned library name; if
                         // `VersionDll` is an absolute path, that path is returned on its own.
                         var combined = System.IO.Path.Combine(info.PythonHome, info.VersionDll);
            dllPath = combined;

            // A null or empty `PythonLib` gives 513; a non-empty one gives 514.
            state = ((((string.IsNullOrEmpty(info.PythonLib)) ? 0 :1) * 1  ) + 513 );

            return default( CodeIDEPythonComponent.PyRuntimeInfo );
        }

        /// <summary>
        /// Branches on whether a Python value was obtained for the current output.
        /// </summary>
        private static void GetZoneAndOriginsetStackTrace(ref int state, ref int exitKind, ref int exitState, Exception caught, ref object scratch, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> inputs, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> outputs, ref object[] values, ref int inputIndex, ref int inputCount, ref object data, ref Type dataType, ref object list, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo genericMethod, ref object item, ref Type itemType, ref object result, ref MethodInfo itemMethod, ref object[] itemArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject returned, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
                                    // A value present gives 269; null gives 270, so missing
                                    // outputs take their own path.
                                    state = ((((outputValue != null) ? 0 :1) * 1  ) + 269 );
        }

        /// <summary>
        /// Ends the execution routine with exit kind 6; like the other kind-6 steps above, it
        /// changes nothing else.
        /// </summary>
        private static void UndefinedHistory(ref int state, ref int exitKind, ref int exitState, Exception caught, ref object scratch, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> inputs, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> outputs, ref object[] values, ref int inputIndex, ref int inputCount, ref object data, ref Type dataType, ref object list, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo genericMethod, ref object item, ref Type itemType, ref object result, ref MethodInfo itemMethod, ref object[] itemArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject returned, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
                        // Only the exit kind changes, so `exitState` keeps the value from an
                        // earlier step.
                        exitKind = 6;
        }

    }
}
