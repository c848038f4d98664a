/*
 * Runs as small step methods for a Grasshopper component that hosts Python through Python.NET.
 * Each static step receives the working variables of one larger routine by ref, does one piece of
 * work, and writes into state the number of the step to run next. Steps with the same parameter
 * list belong to the same routine: parsing script parameters from Python source, syncing component
 * inputs and outputs, gathering solve-time inputs, running an external process, searching paths,
 * or configuring the Python runtime. Results travel only through the ref variables and the
 * component's fields, because each step with a return type returns that type's default.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Reflection;
using System.Diagnostics;
using System.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino;
using Rhino.Geometry;
using GhostWriter.src;
using Timer = System.Timers.Timer;
using Eto.Drawing;
using Eto.Forms;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent{
        /// <summary>
        /// Step of the script-parameter parsing routine. It inspects only annotation, writes the
        /// next state number and changes no other variable.
        /// </summary>
        private static List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> CLAIMSECURITYATTRIBUTESINFORMATIONsetAppend( ref int state, ref int handlerState, ref int finallyState, System.Exception exception, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> scriptParams, ref string source, ref string[] sourceLines, ref object pyModule, ref string line, ref Python.Runtime.Py.GILState gil, ref object ast, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object funcDef, ref string funcName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> docHints, ref System.Text.RegularExpressions.Regex hintRegex, ref System.Collections.IEnumerator hintMatches, ref string hintName, ref string hintType, ref string hintDescription, ref System.IDisposable hintDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref bool isDefault, ref string[] lineParts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match hintMatch, ref int argCount, ref int defaultCount, ref int defaultOffset, ref int argIndex, ref object arg, ref string argName, ref string annotationText, ref bool hasAnnotation, ref string accessText, ref string typeText, ref System.Collections.Generic.List<string> inputNames, ref object returns, ref object returnNode, ref object elements, ref object element, ref System.Collections.Generic.List<string> outputNames, ref object value, ref object annotation, ref System.Collections.IEnumerator elementEnumerator, ref object elementItem, ref int outputIndex, ref string outputName, ref bool isList, ref string outputType, CodeIDEPythonComponent component )
        {
            // The test goes through dynamic, so it is bound at run time against annotation's
            // actual type. Branching steps use the form (condition ? 1 : 0) * offset + base to
            // choose between two targets in one line. Here a null annotation gives 1 * 18 + 160 =
            // 178, the same step BuiltinBackupOperatorsSidIsLower jumps to. A non-null one gives 0
            // * 18 + 160 = 160.
            int nextState = (((dynamic)annotation == null) ? 1 : 0) * 18 + 160;
            state = nextState;
            System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> none = default;
            return none;
        }

        /// <summary>
        /// Another parsing step. It decides how the hint-match enumeration continues, depending on
        /// whether its enumerator holds resources.
        /// </summary>
        private static List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> IsConsoleEnabledsetFailedAssemblyInfo( ref int state, ref int handlerState, ref int finallyState, System.Exception exception, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> scriptParams, ref string source, ref string[] sourceLines, ref object pyModule, ref string line, ref Python.Runtime.Py.GILState gil, ref object ast, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object funcDef, ref string funcName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> docHints, ref System.Text.RegularExpressions.Regex hintRegex, ref System.Collections.IEnumerator hintMatches, ref string hintName, ref string hintType, ref string hintDescription, ref System.IDisposable hintDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref bool isDefault, ref string[] lineParts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match hintMatch, ref int argCount, ref int defaultCount, ref int defaultOffset, ref int argIndex, ref object arg, ref string argName, ref string annotationText, ref bool hasAnnotation, ref string accessText, ref string typeText, ref System.Collections.Generic.List<string> inputNames, ref object returns, ref object returnNode, ref object elements, ref object element, ref System.Collections.Generic.List<string> outputNames, ref object value, ref object annotation, ref System.Collections.IEnumerator elementEnumerator, ref object elementItem, ref int outputIndex, ref string outputName, ref bool isList, ref string outputType, CodeIDEPythonComponent component )
        {
            // The as-cast yields null when the hint-match enumerator does not implement
            // IDisposable. Only disposable enumerators end up stored in hintDisposable.
            hintDisposable = hintMatches as IDisposable;
            // A disposable enumerator gives 0 * 1 + 140 = 140, and a non-disposable one gives 1 *
            // 1 + 140 = 141. The two cases therefore continue at separate steps.
            int nextState = ((hintDisposable != null ? 0 : 1) * 1 + 140);
            state = nextState;
            List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> none = default;
            return none;
        }

        /// <summary>
        /// Step of a name-search routine that works over a names list under a lock object. It
        /// performs no lookup itself.
        /// </summary>
        private static List<string> OpcodesearchOption( ref int state, ref int handlerState, ref int finallyState, System.Exception exception, ref System.Collections.Generic.List<string> names, ref bool found, ref string prefix, ref object lockObject, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string name, ref string entry )
        {
            // branch is fixed at 0, so this step always continues at 662. It keeps the same
            // (branch * 1 + base) shape as the steps that really branch.
            var branch = 0;
            int nextState = (branch * 1 + 662);
            state = nextState;
            List<string> none = default;
            return none;
        }

        /// <summary>
        /// Step of the routine that starts a process and collects its standard output and error
        /// through two tasks.
        /// </summary>
        private static string AssemblyIsolationByUserControlThread( ref int state, ref int handlerState, ref int finallyState, ref object lockObject, ref string arguments, ref System.Diagnostics.Process process, ref System.Diagnostics.Process runningProcess, ref System.Threading.Tasks.Task<string> outputTask, ref System.Threading.Tasks.Task<string> errorTask, ref string output, ref string errorOutput, CodeIDEPythonComponent component )
        {
            // Zero is the conventional exit code a process returns on success.
            const int success = 0;
            // A nonzero exit code gives 0 * 1 + 399 = 399, and zero gives 400. Reading
            // Process.ExitCode requires runningProcess to have exited already; on a process that
            // is still running it throws InvalidOperationException.
            int nextState = ((runningProcess.ExitCode != success ? 0 : 1) * 1 + 399);
            state = nextState;
            string none = default;
            return none;
        }

        /// <summary>
        /// Step of a routine whose variables cover a native handle, a buffer size, a written count,
        /// a path and a directory.
        /// </summary>
        private static string TokenPrimaryGroupgetLargestWindowWidth( ref int state, ref int handlerState, ref int finallyState, System.Exception exception, ref uint bufferSize, ref uint written, ref nint handle, ref string path, ref string directory, ref object lockObject, ref string result )
        {
            // bufferSize takes the value ControlAppDomainSetLength returns. written is reset to
            // zero, so no count from an earlier pass carries into step 562.
            uint size = ControlAppDomainSetLength();
            bufferSize = size;
            uint zero = (uint)0;
            written = zero;
            state = 562;
            string none = default;
            return none;
        }

        /// <summary>
        /// Step of the Python runtime setup routine. That routine carries the runtime description,
        /// a lock object and an interpolated message builder.
        /// </summary>
        private static void getControlDomainPolicycImplTypes( ref int state, ref int handlerState, ref int finallyState, ref CodeIDEPythonComponent.setActivityOptionsNullReferenceExceptionOnAV runtimeInfo, ref object lockObject, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component )
        {
            // Writes 0 into handlerState and leaves state untouched. The step that runs next is
            // whatever state already named; only the exception-handler selection changes.
            const int handler = (int)0;
            handlerState = handler;
        }

        /// <summary>
        /// Step of a routine that splits text into parts, gathers paths and skips duplicates
        /// through the seen set.
        /// </summary>
        private static List<string> getEncodedTypeEndCriticalRegion( ref int state, ref int handlerState, ref int finallyState, System.Exception exception, ref object lockObject, ref string text, ref System.Collections.Generic.List<string> results, ref System.Collections.Generic.HashSet<string> seen, ref string[] parts, ref int partIndex, ref string path, ref System.Collections.Generic.List<string>.Enumerator pathEnumerator, ref string current, CodeIDEPythonComponent component )
        {
            // The list being walked comes from component.ColorMaskBaseCodePageEncoding(path).
            // List<string>.Enumerator is a struct, so it is written straight into the ref slot
            // pathEnumerator. Advancing a separate local copy would leave the shared enumerator at
            // its start when step 695 reads it.
            List<string>.Enumerator enumerator = component.ColorMaskBaseCodePageEncoding(path).GetEnumerator();
            pathEnumerator = enumerator;
            state = 695;
            List<string> none = default;
            return none;
        }

        /// <summary>
        /// Step of the candidate-search routine, whose variables walk candidate entries, files and
        /// directories towards a result.
        /// </summary>
        private static string ContinuationTaskFromResultTaskremoveTypeResolve( ref int state, ref int handlerState, ref int finallyState, System.Exception exception, ref System.Collections.Generic.List<string> candidates, ref string found, ref string value, ref object lockObject, ref string current, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string part, ref System.Collections.Generic.IEnumerator<string> fileEnumerator, ref string file, ref System.Collections.Generic.IEnumerator<string> directoryEnumerator, ref string directory, ref string result )
        {
            // string.IsNullOrEmpty treats null and zero-length values alike. Either gives 1 * 1 +
            // 590 = 591, and any other value gives 590.
            int nextState = ((string.IsNullOrEmpty(value) ? 1 : 0) * 1 + 590);
            state = nextState;
            string none = default;
            return none;
        }

        /// <summary>
        /// Loop head of the parsing routine's walk over the nodes of the parsed module body.
        /// </summary>
        private static List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> XmlTypeNameFDisplayBind( ref int state, ref int handlerState, ref int finallyState, System.Exception exception, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> scriptParams, ref string source, ref string[] sourceLines, ref object pyModule, ref string line, ref Python.Runtime.Py.GILState gil, ref object ast, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object funcDef, ref string funcName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> docHints, ref System.Text.RegularExpressions.Regex hintRegex, ref System.Collections.IEnumerator hintMatches, ref string hintName, ref string hintType, ref string hintDescription, ref System.IDisposable hintDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref bool isDefault, ref string[] lineParts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match hintMatch, ref int argCount, ref int defaultCount, ref int defaultOffset, ref int argIndex, ref object arg, ref string argName, ref string annotationText, ref bool hasAnnotation, ref string accessText, ref string typeText, ref System.Collections.Generic.List<string> inputNames, ref object returns, ref object returnNode, ref object elements, ref object element, ref System.Collections.Generic.List<string> outputNames, ref object value, ref object annotation, ref System.Collections.IEnumerator elementEnumerator, ref object elementItem, ref int outputIndex, ref string outputName, ref bool isList, ref string outputType, CodeIDEPythonComponent component )
        {
            // MoveNext advances the body-node enumerator as a side effect of computing the state,
            // so running this step twice skips a node. While nodes remain, the result is 1 * -129
            // + 190 = 61, the in-loop step. Once the enumerator is exhausted the result is 190,
            // which leaves the loop.
            int nextState = ((nodeEnumerator.MoveNext() ? 1 : 0) * -129 + 190);
            state = nextState;
            List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> none = default;
            return none;
        }

        /// <summary>
        /// Step of the input/output sync routine that starts its two counters.
        /// </summary>
        private static void getZoneImpersonationLevel( ref int state, ref int handlerState, ref int finallyState, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> simpleParams, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> inputParams, ref int inputIndex, ref int outputIndex, ref System.Type paramType, ref IGH_Param inputParam, ref IGH_Param existingInput, ref int inputCount, ref int outputCount, ref System.Type outputParamType, ref IGH_Param outputParam, ref IGH_Param existingOutput, ref object lockObject, CodeIDEPythonComponent component )
        {
            // Both counters start at zero before step 213, so the input and output walks each
            // begin at the first parameter.
            int firstInput = (int)(0);
            inputIndex = firstInput;
            int firstOutput = (int)(0);
            outputIndex = firstOutput;
            state = (int)(213);
        }

        /// <summary>
        /// First step of the input/output sync routine. It parses the script's parameters and
        /// splits them into two filtered lists.
        /// </summary>
        private static void NumParamBytesReceiveHandled( ref int state, ref int handlerState, ref int finallyState, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> simpleParams, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> inputParams, ref int inputIndex, ref int outputIndex, ref System.Type paramType, ref IGH_Param inputParam, ref IGH_Param existingInput, ref int inputCount, ref int outputCount, ref System.Type outputParamType, ref IGH_Param outputParam, ref IGH_Param existingOutput, ref object lockObject, CodeIDEPythonComponent component )
        {
            // The result of ParseScriptParams is stored both in the component field
            // GetMachineStoreForAssemblysetAsUint and in a local. Solve-time steps later index
            // that field by paramIndex and compare against its Count, so it must be assigned
            // before they run.
            var parsed = component.GetMachineStoreForAssemblysetAsUint = component.ParseScriptParams();
            // simpleParams and inputParams are both filtered from the same parsed list. Each is
            // built with ToList, so it stays a fixed snapshot even if the component field is later
            // replaced. The predicates are static members of
            // IActivationFactoryGenerateAssemblyEvidence.MarkLabelStrongNameKeyDelete. Since they
            // are applied independently, a parameter may land in both lists or in neither.
            var simple = simpleParams = System.Linq.Enumerable.ToList<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel>( System.Linq.Enumerable.Where<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel>(parsed, IActivationFactoryGenerateAssemblyEvidence.MarkLabelStrongNameKeyDelete.RemoveAccessRegistryKeyPermissionCheck) );
            var withInput = inputParams = System.Linq.Enumerable.ToList<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel>( System.Linq.Enumerable.Where<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel>(parsed, IActivationFactoryGenerateAssemblyEvidence.MarkLabelStrongNameKeyDelete.AllocateBufferCreatingNewBuffersgetLocalizationResources) );
            // Continues at 200 whatever the parse produced, including an empty list.
            const int nextState = (int)(200);
            state = nextState;
        }

        /// <summary>
        /// Step of the solve routine. Its variables cover reading inputs through dataAccess,
        /// building Python arguments and keyword arguments, and unpacking a result tuple.
        /// </summary>
        private static void GetActiveObjectBCLDebug( ref int state, ref int handlerState, ref int finallyState, System.Exception exception, ref object scope, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> simpleParams, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> inputParams, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object data, ref System.Type dataType, ref object goo, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo genericMethod, ref object list, ref System.Type listType, ref object dataTree, ref System.Reflection.MethodInfo treeMethod, ref object[] treeArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict pyKwargs, ref int outputIndex, ref bool hasResult, ref Python.Runtime.PyTuple argsTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject resultItem, ref Python.Runtime.PythonException pythonException, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess )
        {
            // Selects handler 3 and finally step 292 and leaves state unchanged. Only the handling
            // context for the steps that follow changes.
            handlerState = (int)(3);
            finallyState = (int)(292);
        }

        /// <summary>
        /// Parsing step that changes nothing but the exception-handler selection.
        /// </summary>
        private static List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> FromXmlStringNonCanonicalData( ref int state, ref int handlerState, ref int finallyState, System.Exception exception, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> scriptParams, ref string source, ref string[] sourceLines, ref object pyModule, ref string line, ref Python.Runtime.Py.GILState gil, ref object ast, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object funcDef, ref string funcName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> docHints, ref System.Text.RegularExpressions.Regex hintRegex, ref System.Collections.IEnumerator hintMatches, ref string hintName, ref string hintType, ref string hintDescription, ref System.IDisposable hintDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref bool isDefault, ref string[] lineParts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match hintMatch, ref int argCount, ref int defaultCount, ref int defaultOffset, ref int argIndex, ref object arg, ref string argName, ref string annotationText, ref bool hasAnnotation, ref string accessText, ref string typeText, ref System.Collections.Generic.List<string> inputNames, ref object returns, ref object returnNode, ref object elements, ref object element, ref System.Collections.Generic.List<string> outputNames, ref object value, ref object annotation, ref System.Collections.IEnumerator elementEnumerator, ref object elementItem, ref int outputIndex, ref string outputName, ref bool isList, ref string outputType, CodeIDEPythonComponent component )
        {
            // Selects handler 1 for the parsing routine and leaves state and finallyState as they
            // were.
            handlerState = (int)(1);
            List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> none = default;
            return none;
        }

        /// <summary>
        /// Parsing step that branches on whether a static member has been set yet.
        /// </summary>
        private static List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> NoAccessroot( ref int state, ref int handlerState, ref int finallyState, System.Exception exception, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> scriptParams, ref string source, ref string[] sourceLines, ref object pyModule, ref string line, ref Python.Runtime.Py.GILState gil, ref object ast, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object funcDef, ref string funcName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> docHints, ref System.Text.RegularExpressions.Regex hintRegex, ref System.Collections.IEnumerator hintMatches, ref string hintName, ref string hintType, ref string hintDescription, ref System.IDisposable hintDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref bool isDefault, ref string[] lineParts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match hintMatch, ref int argCount, ref int defaultCount, ref int defaultOffset, ref int argIndex, ref object arg, ref string argName, ref string annotationText, ref bool hasAnnotation, ref string accessText, ref string typeText, ref System.Collections.Generic.List<string> inputNames, ref object returns, ref object returnNode, ref object elements, ref object element, ref System.Collections.Generic.List<string> outputNames, ref object value, ref object annotation, ref System.Collections.IEnumerator elementEnumerator, ref object elementItem, ref int outputIndex, ref string outputName, ref bool isList, ref string outputType, CodeIDEPythonComponent component )
        {
            int branch;
            // Tests whether the static member ThreadPriorityLevel of
            // GetRegistrableTypesInAssemblygetConfiguredGuid is null. Null gives 0 * 1 + 123 =
            // 123, and a set value gives 124.
            if (GetRegistrableTypesInAssemblygetConfiguredGuid.ThreadPriorityLevel == null) branch = 0; else {
                branch = 1;
            }

            int nextState = (branch * 1 + 123);
            state = nextState;
            List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> none = default;
            return none;
        }

        private static List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> getCurrentCountIMessageCtrl( ref int state, ref int handlerState, ref int finallyState, System.Exception exception, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> scriptParams, ref string source, ref string[] sourceLines, ref object pyModule, ref string line, ref Python.Runtime.Py.GILState gil, ref object ast, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object funcDef, ref string funcName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> docHints, ref System.Text.RegularExpressions.Regex hintRegex, ref System.Collections.IEnumerator hintMatches, ref string hintName, ref string hintType, ref string hintDescription, ref System.IDisposable hintDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref bool isDefault, ref string[] lineParts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match hintMatch, ref int argCount, ref int defaultCount, ref int defaultOffset, ref int argIndex, ref object arg, ref string argName, ref string annotationText, ref bool hasAnnotation, ref string accessText, ref string typeText, ref System.Collections.Generic.List<string> inputNames, ref object returns, ref object returnNode, ref object elements, ref object element, ref System.Collections.Generic.List<string> outputNames, ref object value, ref object annotation, ref System.Collections.IEnumerator elementEnumerator, ref object elementItem, ref int outputIndex, ref string outputName, ref bool isList, ref string outputType, CodeIDEPythonComponent component )
        {
            int branch;
            // Makes the same null test on HasSameLocalValuesZeroFreeCoTaskMemUnicode of that
            // class. Null gives 93, and a set value gives 94.
            if (GetRegistrableTypesInAssemblygetConfiguredGuid.HasSameLocalValuesZeroFreeCoTaskMemUnicode == null) branch = 0; else {
                branch = 1;
            }

            int nextState = (branch * 1 + 93);
            state = nextState;
            List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> none = default;
            return none;
        }

        /// <summary>
        /// Solve-routine step that starts the output walk.
        /// </summary>
        private static void ConfigurationFileValueCLAIMSECURITYATTRIBUTEOCTETSTRINGVALUE( ref int state, ref int handlerState, ref int finallyState, System.Exception exception, ref object scope, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> simpleParams, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> inputParams, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object data, ref System.Type dataType, ref object goo, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo genericMethod, ref object list, ref System.Type listType, ref object dataTree, ref System.Reflection.MethodInfo treeMethod, ref object[] treeArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict pyKwargs, ref int outputIndex, ref bool hasResult, ref Python.Runtime.PyTuple argsTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject resultItem, ref Python.Runtime.PythonException pythonException, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess )
        {
            // Output handling starts at index 0 before step 271, so the first output is written
            // first.
            int firstOutput = (int)(0);
            outputIndex = firstOutput;
            state = (int)(271);
        }

        /// <summary>
        /// Solve-routine step that picks how the current parameter's data is read.
        /// </summary>
        private static void SecurityContextFrameRemoveOnLogSwitchLevel( ref int state, ref int handlerState, ref int finallyState, System.Exception exception, ref object scope, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> simpleParams, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> inputParams, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object data, ref System.Type dataType, ref object goo, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo genericMethod, ref object list, ref System.Type listType, ref object dataTree, ref System.Reflection.MethodInfo treeMethod, ref object[] treeArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict pyKwargs, ref int outputIndex, ref bool hasResult, ref Python.Runtime.PyTuple argsTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject resultItem, ref Python.Runtime.PythonException pythonException, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess )
        {
            // Looks up the parsed parameter at paramIndex in the list that
            // NumParamBytesReceiveHandled stored. Item access gives 252. List or tree access gives
            // 1 * 3 + 252 = 255, so single values and collections are read by different steps.
            // paramIndex must be below Count; JapaneseCalendarGetOneYearLocalFromUtc checks that
            // bound before looping back.
            int nextState = ((component.GetMachineStoreForAssemblysetAsUint[paramIndex].Access != GH_ParamAccess.item ? 1 : 0) * 3 + 252);
            state = nextState;
        }

        /// <summary>
        /// Step of a routine whose variables include name, module, an installed set, sys, modules
        /// and path entries.
        /// </summary>
        private static bool ReportEventEndProlog( ref int state, ref int handlerState, ref int finallyState, System.Exception exception, ref string name, ref string module, ref System.Collections.Generic.HashSet<string> installed, ref Python.Runtime.Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object key, ref System.Collections.IEnumerator keyEnumerator, ref object item, ref System.Collections.IEnumerator pathEnumerator, ref object pathItem, ref string text, ref System.IDisposable disposable, ref int index, ref string entry, ref bool found, ref string lower, CodeIDEPythonComponent component )
        {
            int branch;
            // Tests the static member ResolveEventHandlersetExtraInfo of
            // RegisterActivatedClientTypegetDisplayName. Null gives 350, and a set value gives
            // 351.
            if (RegisterActivatedClientTypegetDisplayName.ResolveEventHandlersetExtraInfo == null) branch = 0; else {
                branch = 1;
            }

            int nextState = (branch * 1 + 350);
            state = nextState;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Parsing step with no branch.
        /// </summary>
        private static List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> BuiltinBackupOperatorsSidIsLower( ref int state, ref int handlerState, ref int finallyState, System.Exception exception, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> scriptParams, ref string source, ref string[] sourceLines, ref object pyModule, ref string line, ref Python.Runtime.Py.GILState gil, ref object ast, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object funcDef, ref string funcName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> docHints, ref System.Text.RegularExpressions.Regex hintRegex, ref System.Collections.IEnumerator hintMatches, ref string hintName, ref string hintType, ref string hintDescription, ref System.IDisposable hintDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref bool isDefault, ref string[] lineParts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match hintMatch, ref int argCount, ref int defaultCount, ref int defaultOffset, ref int argIndex, ref object arg, ref string argName, ref string annotationText, ref bool hasAnnotation, ref string accessText, ref string typeText, ref System.Collections.Generic.List<string> inputNames, ref object returns, ref object returnNode, ref object elements, ref object element, ref System.Collections.Generic.List<string> outputNames, ref object value, ref object annotation, ref System.Collections.IEnumerator elementEnumerator, ref object elementItem, ref int outputIndex, ref string outputName, ref bool isList, ref string outputType, CodeIDEPythonComponent component )
        {
            // Jumps unconditionally to 178, the same step
            // CLAIMSECURITYATTRIBUTESINFORMATIONsetAppend reaches when annotation is null.
            int nextState = (int)(178);
            state = nextState;
            List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> none = default;
            return none;
        }

        /// <summary>
        /// Step of the script-execution routine. It holds code, a path, a scope, globals and the
        /// Rhino and Grasshopper documents.
        /// </summary>
        private static void IidParameterIndexAppendAllText( ref int state, ref int handlerState, ref int finallyState, System.Exception exception, ref string code, ref string path, ref Python.Runtime.Py.GILState gil, ref object scope, ref object globals, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDoc, ref Python.Runtime.PyObject result, ref System.Exception error, CodeIDEPythonComponent component )
        {
            // Jumps unconditionally to 429 and leaves the code, path, scope and document variables
            // unchanged.
            int nextState = (int)(429);
            state = nextState;
        }

        /// <summary>
        /// Step of a routine that runs a process and reads version, major and minor values from its
        /// output with a regex.
        /// </summary>
        private static string DynDataSyncIList( ref int state, ref int handlerState, ref int finallyState, System.Exception exception, ref System.Diagnostics.Process process, ref object lockObject, ref System.Text.RegularExpressions.Regex regex, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string error, ref string version, ref string major, ref string minor, ref string result, ref System.IDisposable disposable )
        {
            // Selects handler 4 and finally step 641 for this routine; state is not changed.
            handlerState = (int)(4);
            finallyState = (int)(641);
            string none = default;
            return none;
        }

        /// <summary>
        /// Step of a shorter variant of that routine, which has no error, major or minor slots.
        /// </summary>
        private static string DaysMaxSupportedDateTime( ref int state, ref int handlerState, ref int finallyState, System.Exception exception, ref System.Diagnostics.Process process, ref object lockObject, ref System.Text.RegularExpressions.Regex regex, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string version, ref string result, ref System.IDisposable disposable )
        {
            // Selects handler 3 and finally step 584, again leaving state unchanged.
            handlerState = (int)(3);
            finallyState = (int)(584);
            string none = default;
            return none;
        }

        /// <summary>
        /// Loop tail of the solve routine's pass over the parsed parameters.
        /// </summary>
        private static void JapaneseCalendarGetOneYearLocalFromUtc( ref int state, ref int handlerState, ref int finallyState, System.Exception exception, ref object scope, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> simpleParams, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> inputParams, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object data, ref System.Type dataType, ref object goo, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo genericMethod, ref object list, ref System.Type listType, ref object dataTree, ref System.Reflection.MethodInfo treeMethod, ref object[] treeArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict pyKwargs, ref int outputIndex, ref bool hasResult, ref Python.Runtime.PyTuple argsTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject resultItem, ref Python.Runtime.PythonException pythonException, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess )
        {
            // Advances inputIndex and paramIndex by one each. With three parsed parameters, moving
            // paramIndex from 1 to 2 passes 2 < 3 and gives 1 * -12 + 262 = 250, which continues
            // the loop. Moving from 2 to 3 fails the test and gives 262, which leaves it.
            int nextInputIndex = (int)(inputIndex + 1);
            inputIndex = (int)(nextInputIndex);
            int nextParamIndex = (int)(paramIndex + 1);
            paramIndex = (int)(nextParamIndex);
            int nextState = (int)(((paramIndex < component.GetMachineStoreForAssemblysetAsUint.Count ? 1 : 0) * -12 + 262));
            state = nextState;
        }

        /// <summary>
        /// Step of the candidate-search routine that ends the walk over candidate entries.
        /// </summary>
        private static string IIDIEnumSTOREASSEMBLYFILESystemAudit( ref int state, ref int handlerState, ref int finallyState, System.Exception exception, ref System.Collections.Generic.List<string> candidates, ref string found, ref string value, ref object lockObject, ref string current, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string part, ref System.Collections.Generic.IEnumerator<string> fileEnumerator, ref string file, ref System.Collections.Generic.IEnumerator<string> directoryEnumerator, ref string directory, ref string result )
        {
            // Disposes the candidate enumerator before handler 3 is selected. state is left as it
            // was.
            candidateEnumerator.Dispose();
            handlerState = (int)(3);
            string none = default;
            return none;
        }

        /// <summary>
        /// Step of the runtime setup routine that applies the chosen interpreter. It reads the
        /// pyRuntimeInfo member rather than the runtimeInfo parameter.
        /// </summary>
        private static void DescriptionMetadataIconFileGC( ref int state, ref int handlerState, ref int finallyState, ref CodeIDEPythonComponent.setActivityOptionsNullReferenceExceptionOnAV runtimeInfo, ref object lockObject, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component )
        {
            // Points Python.NET at the interpreter library named by pyRuntimeInfo and records its
            // executable in pyExePath. Runtime.PythonDLL has to be set before the Python engine is
            // initialized, or the setting has no effect.
            Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
            pyExePath = pyRuntimeInfo.PythonExe;
            // An embedded runtime gives 1 * 4 + 513 = 517, and any other runtime gives 513.
            int nextState = (int)(((pyRuntimeInfo.IsEmbedded ? 1 : 0) * 4 + 513));
            state = nextState;
        }

        /// <summary>
        /// Parsing step that branches on another static member.
        /// </summary>
        private static List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> HSTRINGHEADERInlineMethod( ref int state, ref int handlerState, ref int finallyState, System.Exception exception, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> scriptParams, ref string source, ref string[] sourceLines, ref object pyModule, ref string line, ref Python.Runtime.Py.GILState gil, ref object ast, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object funcDef, ref string funcName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> docHints, ref System.Text.RegularExpressions.Regex hintRegex, ref System.Collections.IEnumerator hintMatches, ref string hintName, ref string hintType, ref string hintDescription, ref System.IDisposable hintDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref bool isDefault, ref string[] lineParts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match hintMatch, ref int argCount, ref int defaultCount, ref int defaultOffset, ref int argIndex, ref object arg, ref string argName, ref string annotationText, ref bool hasAnnotation, ref string accessText, ref string typeText, ref System.Collections.Generic.List<string> inputNames, ref object returns, ref object returnNode, ref object elements, ref object element, ref System.Collections.Generic.List<string> outputNames, ref object value, ref object annotation, ref System.Collections.IEnumerator elementEnumerator, ref object elementItem, ref int outputIndex, ref string outputName, ref bool isList, ref string outputType, CodeIDEPythonComponent component )
        {
            int branch;
            // Tests the static member SequenceOtherSymbol of
            // GetRegistrableTypesInAssemblygetConfiguredGuid. Null gives 161, and a set value
            // gives 162.
            if (GetRegistrableTypesInAssemblygetConfiguredGuid.SequenceOtherSymbol == null) branch = 0; else {
                branch = 1;
            }

            int nextState = (branch * 1 + 161);
            state = nextState;
            List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> none = default;
            return none;
        }
    }
}
