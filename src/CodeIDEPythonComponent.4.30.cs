using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Diagnostics;
using Rhino;
using Rhino.Geometry;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Parameters.Hints;
using Grasshopper.Kernel.Types;
using GhostWriter.src.UnmanagedMemoryAccessorURL;
using Python.Runtime;
using System.Threading.Tasks;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI.Base;
using Grasshopper.GUI;
using Grasshopper.Kernel.Attributes;
using Grasshopper.GUI.HTML;
using GhostWriter.src;
using System.Drawing.Drawing2D;
using Grasshopper;
using System.Runtime.CompilerServices;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Removes the last output parameter and decides whether to repeat. The component's outputs
        /// are trimmed from the end until their count no longer exceeds the number of output
        /// descriptors. Only the last parameter is unregistered, so outputs at lower indices keep
        /// their positions and wiring.
        /// </summary>
        private static void RemoveLastOutputParameter(ref int nextState, ref int leaveKind, ref int leaveTarget, ref List<AppendObjmodel> inputDescriptors, ref List<AppendObjmodel> outputDescriptors, ref int inputIndex, ref int descriptorIndex, ref Type inputType, ref IGH_Param currentInput, ref IGH_Param newInput, ref int outputIndex, ref int outputDescriptorIndex, ref Type outputType, ref IGH_Param currentOutput, ref IGH_Param newOutput, ref object boxedValue, CodeIDEPythonComponent component)
        {
            // The true argument asks Grasshopper to isolate the removed parameter as it is
            // unregistered. The step reads Output.Count - 1 on every pass, so it must only be
            // reached while at least one output exists. Otherwise the index would be -1 and the
            // list access would throw.
            component.Params.UnregisterOutputParameter((IGH_Param)component.Params.Output[component.Params.Output.Count - 1], true);
            // With 5 outputs and 3 descriptors the test is true, giving 1 * -2 + 204 = 202. With 3
            // outputs and 3 descriptors it gives 0 * -2 + 204 = 204. The count is read after the
            // removal, so the value reflects the shortened list.
            int next = (component.Params.Output.Count > outputDescriptors.Count ? 1 : 0) * -2 + 204;
            nextState = next;
        }
        /// <summary>
        /// Handles the component being placed on a document. It first stores a value from the
        /// component in a static field, then forwards to the base class handler, and then returns.
        /// </summary>
        private static void OnAddedToDocument(ref int nextState, ref int leaveKind, ref int leaveTarget, CodeIDEPythonComponent component, GH_Document document)
        {
            // NotifyEventCallbackGetTrait is static, so it is shared by every instance of this
            // component. It holds the value from whichever instance was added most recently.
            NotifyEventCallbackGetTrait = component.getDocumentTypegetId();
            GhostWriter.CodeIDEBaseComponent codeIDEBaseComponent = (CodeIDEBaseComponent)component;
            // Calls the base class AddedToDocument so the shared base behaviour still runs for
            // this subclass.
            codeIDEBaseComponent.AddedToDocument(document);
            // A leaveKind of 0 is set on each path here that finishes by returning, including the
            // paths that hand back a value.
            leaveKind = 0;
        }
        /// <summary>
        /// Checks one candidate path out of the fixed set of fourteen that the caller has already
        /// built. Sibling steps test the other candidates.
        /// </summary>
        private static void CheckSeventhCandidatePath(ref int nextState, ref int leaveKind, ref int leaveTarget, ref object syncRoot, ref string candidate1, ref string candidate2, ref string candidate3, ref string candidate4, ref string candidate5, ref string candidate6, ref string candidate7, ref string candidate8, ref string candidate9, ref string candidate10, ref string candidate11, ref string candidate12, ref string candidate13, ref string candidate14, ref DefaultInterpolatedStringHandler messageBuilder, ref string detail1, ref string detail2, ref string detail3, ref string detail4, string argument1, string argument2, CodeIDEPythonComponent component)
        {
            // If candidate7 exists the next state is 1 * 1 + 28 = 29, otherwise 28. File.Exists
            // returns false, rather than throwing, for a null or empty path or an inaccessible
            // one, so bad candidates simply take the not-found branch.
            int next = (File.Exists(candidate7) ? 1 : 0) * 1 + 28;
            nextState = next;
        }
        /// <summary>
        /// Leaves the name-scan region with leaveKind 3. The bool returned here is the default
        /// value, false. Whatever the caller uses as the scan's real result comes from its own
        /// locals, not from this return.
        /// </summary>
        private static bool LeaveOutputNameScan(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref string source, ref string moduleName, ref HashSet<string> names, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref object entries, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string key, ref IDisposable disposable, ref int index, ref string name, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            leaveKind = 3;
            bool returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Restores what was read back when the component was deserialised: first the file content,
        /// then the dependencies, and finally it raises a flag.
        /// </summary>
        private static void RestoreDeserialisedState(ref int nextState, ref int leaveKind, ref int leaveTarget, ref object syncRoot, CodeIDEPythonComponent component)
        {
            component.RestoreDeserialisedFileContent();
            component.RestoreDependencies();
            // The flag is set only after both restore calls have returned. If either call throws,
            // the flag stays unset.
            component.PreserveEventListnerObjectIdentityCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGRESOURCEFALLBACKCULTUREINTERNAL = true;
            leaveKind = 0;
        }
        /// <summary>
        /// Cleanup step of the line-based name scan. It disposes the line enumerator and leaves
        /// with leaveKind 1, and it returns no list of its own.
        /// </summary>
        private static List<string> DisposeNameEnumerator(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref List<string> names, ref bool found, ref string source, ref object syncRoot, ref IEnumerator<string> enumerator, ref string line, ref string name, ref string trimmed)
        {
            // The enumerator comes from the shared locals. It must not be touched by any later
            // step after this call.
            enumerator.Dispose();
            leaveKind = 1;
            List<string> returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Leaves the process-query region with leaveKind 3 and leaveTarget 582. The string
        /// returned is null; the query's result travels in the result local instead.
        /// </summary>
        private static string LeaveProcessQuery(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator matches, ref string output, ref string line, ref string result, ref IDisposable disposable)
        {
            leaveKind = 3;
            leaveTarget = 582;
            string returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Branches on whether the shared Python runtime info reports itself as embedded.
        /// </summary>
        private static void CheckRuntimeEmbedded(ref int nextState, ref int leaveKind, ref int leaveTarget, ref setActivityOptionsNullReferenceExceptionOnAV closure, ref object syncRoot, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
        {
            int embeddedFlag;
            // pyRuntimeInfo is read without a null check, so this step must only run after the
            // runtime info has been assigned. AwaitInitialization tests for that case separately.
            if (pyRuntimeInfo.IsEmbedded) embeddedFlag = 0; else
            {
                embeddedFlag = 1;
            }
            // An embedded runtime goes to state 521 and a non-embedded one goes to 522.
            int next = embeddedFlag * 1 + 521;
            nextState = next;
        }
        /// <summary>
        /// Converts the current Python item to the target CLR type, adds it to the converted list
        /// and advances the enumerator. Together with EnterResultConversion and
        /// MoveToNextResultItem it forms a loop over the items of a Python result.
        /// </summary>
        private static void ConvertNextResultItem(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref List<PyObject> items, ref List<object> values, ref Type targetType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object value, ref object boxedValue, PyObject result, IGH_DataAccess access, int outputIndex)
        {
            // AsManagedObject asks Python.NET to convert the object to targetType. If the item
            // cannot be represented as that type, the conversion raises an exception and the loop
            // ends there.
            object managed = enumerator.Current.AsManagedObject(targetType);
            value = managed;
            // Items are appended in enumeration order, so converted[i] matches the i-th Python
            // item.
            converted.Add(value);
            // If another item exists the next state is 1 * -2 + 318 = 316, which continues the
            // loop. Once the items are exhausted it is 318, which leaves the loop.
            int next = (enumerator.MoveNext() ? 1 : 0) * -2 + 318;
            nextState = next;
        }
        /// <summary>
        /// Fetches the value at inputIndex from Grasshopper's data access and branches on whether
        /// it is already a Grasshopper goo wrapper.
        /// </summary>
        private static void ReadInputData(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref object syncRoot, ref List<AppendObjmodel> inputDescriptors, ref List<AppendObjmodel> outputDescriptors, ref object[] arguments, ref int argumentCount, ref int inputIndex, ref object inputValue, ref Type valueType, ref object scriptValue, ref System.Reflection.MethodInfo getter, ref object[] getterArguments, ref System.Reflection.MethodInfo converter, ref object convertedValue, ref Type gooType, ref object gooValue, ref System.Reflection.MethodInfo castMethod, ref object[] castArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywordArguments, ref int pyIndex, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception innerError, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // inputValue is a shared ref local that is reused for every input. Resetting it to
            // null gives each input an empty starting slot before GetData fills it.
            object initialValue = null;
            inputValue = initialValue;
            // The bool that GetData returns is not checked. If nothing is retrieved, the branch
            // below simply sees whatever inputValue holds, which can be null.
            access.GetData<object>(inputIndex, ref inputValue);
            int gooFlag;
            // The 'is' test is false for null, so a missing input takes the non-goo branch.
            if (inputValue is IGH_Goo) gooFlag = 0; else
            {
                gooFlag = 1;
            }
            // A goo value goes to state 253 and any other value, null included, goes to 254.
            int next = gooFlag * 1 + 253;
            nextState = next;
        }
        /// <summary>
        /// Enters the result-conversion loop. It jumps straight to state 317 without testing
        /// anything.
        /// </summary>
        private static void EnterResultConversion(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref List<PyObject> items, ref List<object> values, ref Type targetType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object value, ref object boxedValue, PyObject result, IGH_DataAccess access, int outputIndex)
        {
            nextState = 317;
        }
        /// <summary>
        /// Opens the line-based name scan. The local alwaysSet is fixed at 1, so branchFlag is
        /// always 0 and the next state is always 0 * 1 + 662 = 662; the 663 branch is never taken.
        /// </summary>
        private static List<string> BeginNameScan(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref List<string> names, ref bool found, ref string source, ref object syncRoot, ref IEnumerator<string> enumerator, ref string line, ref string name, ref string trimmed)
        {
            int alwaysSet = 1;
            int branchFlag;
            if (alwaysSet != 0) branchFlag = 0; else
            {
                branchFlag = 1;
            }
            int next = branchFlag * 1 + 662;
            nextState = next;
            List<string> returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Loop test for walking the output descriptors.
        /// </summary>
        private static void CheckOutputDescriptorIndex(ref int nextState, ref int leaveKind, ref int leaveTarget, ref List<AppendObjmodel> inputDescriptors, ref List<AppendObjmodel> outputDescriptors, ref int inputIndex, ref int descriptorIndex, ref Type inputType, ref IGH_Param currentInput, ref IGH_Param newInput, ref int outputIndex, ref int outputDescriptorIndex, ref Type outputType, ref IGH_Param currentOutput, ref IGH_Param newOutput, ref object boxedValue, CodeIDEPythonComponent component)
        {
            // While outputDescriptorIndex is below the descriptor list count, the next state is 1
            // * -9 + 224 = 215. Once the index reaches the count it is 224. For example, with 2
            // descriptors, indices 0 and 1 go to 215 and index 2 goes to 224.
            int next = (outputDescriptorIndex < component.GetMachineStoreForAssemblysetAsUint.Count ? 1 : 0) * -9 + 224;
            nextState = next;
        }
        /// <summary>
        /// Resolves the CLR type named by the descriptor at descriptorIndex, then checks whether
        /// the component already has an input at inputIndex.
        /// </summary>
        private static void ResolveInputType(ref int nextState, ref int leaveKind, ref int leaveTarget, ref List<AppendObjmodel> inputDescriptors, ref List<AppendObjmodel> outputDescriptors, ref int inputIndex, ref int descriptorIndex, ref Type inputType, ref IGH_Param currentInput, ref IGH_Param newInput, ref int outputIndex, ref int outputDescriptorIndex, ref Type outputType, ref IGH_Param currentOutput, ref IGH_Param newOutput, ref object boxedValue, CodeIDEPythonComponent component)
        {
            // The descriptor's Type value is passed to PermissionStateBitFieldEnumToString, and
            // its result becomes inputType. descriptorIndex must be inside the descriptor list,
            // otherwise the indexer throws ArgumentOutOfRangeException.
            Type resolvedType = UnregisterDynamicPropertyMidday.QgetPathDiscovery.PermissionStateBitFieldEnumToString(component.GetMachineStoreForAssemblysetAsUint[descriptorIndex].Type);
            inputType = resolvedType;
            // If an input exists at inputIndex the flag is 1, giving (1 - 1) * -1 * 3 + 207 = 207.
            // If not, it gives (0 - 1) * -1 * 3 + 207 = 210. So an existing parameter goes to 207
            // and a missing one goes to 210.
            int next = ((inputIndex < component.Params.Input.Count ? 1 : 0) + -1) * -1 * 3 + 207;
            nextState = next;
        }
        /// <summary>
        /// Disposes the GIL state taken for the document-level run, which releases Python's global
        /// interpreter lock on this thread. It then leaves with leaveKind 3. No Python object may
        /// be used after this without acquiring the GIL again.
        /// </summary>
        private static void ReleaseDocumentGil(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref string source, ref string path, ref Py.GILState gil, ref object module, ref object scope, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument, ref PyObject result, ref Exception innerError, CodeIDEPythonComponent component)
        {
            ((IDisposable)gil).Dispose();
            leaveKind = 3;
        }
        /// <summary>
        /// Leaves the descriptor-parsing region with leaveKind 5 and leaveTarget 79. The list
        /// returned is null; the parsed descriptors are kept in the descriptors local.
        /// </summary>
        private static List<AppendObjmodel> LeaveDescriptorParsing(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref List<AppendObjmodel> descriptors, ref string source, ref string[] lines, ref object syncRoot, ref string moduleName, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator enumerator, ref object current, ref object memberValue, ref string pattern, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex regex, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedAnnotations, ref bool hasAnnotations, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int startIndex, ref int endIndex, ref int depth, ref object attribute, ref string attributeName, ref string attributeValue, ref bool isOutput, ref string key, ref string value, ref List<string> inputNames, ref object inputs, ref object outputs, ref object inputItem, ref object outputItem, ref List<string> outputNames, ref object parameter, ref object parameters, ref IEnumerator parameterEnumerator, ref object parameterItem, ref int parameterIndex, ref string parameterName, ref bool isValid, ref string parameterType, CodeIDEPythonComponent component)
        {
            leaveKind = 5;
            leaveTarget = 79;
            List<AppendObjmodel> returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Replaces innerError with its inner exception, then tests whether the new error wraps yet
        /// another one. Repeating this step digs down to the innermost cause.
        /// </summary>
        private static void UnwrapInnerException(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref Task initializationTask, ref object syncRoot, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            // On entry innerError must have a non-null InnerException. The test below reads
            // InnerException from the new value, and a null there would throw.
            Exception inner = innerError.InnerException;
            innerError = inner;
            int nestedFlag;
            if ((object)innerError.InnerException == null) nestedFlag = 0; else
            {
                nestedFlag = 1;
            }
            // If the new error has no inner exception the next state is 243 and unwrapping stops.
            // If it does, the next state is 1 * -2 + 243 = 241 and unwrapping continues. For
            // example, an Exception that wraps an Exception wrapping X ends with innerError set to
            // X.
            int next = nestedFlag * -2 + 243;
            nextState = next;
        }
        /// <summary>
        /// Disposes the Python argument tuple after the call and leaves with leaveKind 1. The tuple
        /// must not be passed to Python again once this runs.
        /// </summary>
        private static void DisposeArguments(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref object syncRoot, ref List<AppendObjmodel> inputDescriptors, ref List<AppendObjmodel> outputDescriptors, ref object[] arguments, ref int argumentCount, ref int inputIndex, ref object inputValue, ref Type valueType, ref object scriptValue, ref System.Reflection.MethodInfo getter, ref object[] getterArguments, ref System.Reflection.MethodInfo converter, ref object convertedValue, ref Type gooType, ref object gooValue, ref System.Reflection.MethodInfo castMethod, ref object[] castArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywordArguments, ref int pyIndex, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception innerError, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            ((IDisposable)argumentTuple).Dispose();
            leaveKind = 1;
        }
        /// <summary>
        /// Tests the fifth candidate path.
        /// </summary>
        private static void CheckFifthCandidatePath(ref int nextState, ref int leaveKind, ref int leaveTarget, ref object syncRoot, ref string candidate1, ref string candidate2, ref string candidate3, ref string candidate4, ref string candidate5, ref string candidate6, ref string candidate7, ref string candidate8, ref string candidate9, ref string candidate10, ref string candidate11, ref string candidate12, ref string candidate13, ref string candidate14, ref DefaultInterpolatedStringHandler messageBuilder, ref string detail1, ref string detail2, ref string detail3, ref string detail4, string argument1, string argument2, CodeIDEPythonComponent component)
        {
            // If candidate5 exists the next state is 27, otherwise 26. This follows the same +1
            // pattern as the seventh candidate, which uses 29 and 28.
            int next = (File.Exists(candidate5) ? 1 : 0) * 1 + 26;
            nextState = next;
        }
        /// <summary>
        /// Stores the value read for the current input into the argument array at the same index.
        /// Arguments therefore line up with Grasshopper input order.
        /// </summary>
        private static void StoreInputArgument(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref object syncRoot, ref List<AppendObjmodel> inputDescriptors, ref List<AppendObjmodel> outputDescriptors, ref object[] arguments, ref int argumentCount, ref int inputIndex, ref object inputValue, ref Type valueType, ref object scriptValue, ref System.Reflection.MethodInfo getter, ref object[] getterArguments, ref System.Reflection.MethodInfo converter, ref object convertedValue, ref Type gooType, ref object gooValue, ref System.Reflection.MethodInfo castMethod, ref object[] castArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywordArguments, ref int pyIndex, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception innerError, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // inputIndex must be less than arguments.Length, or the assignment throws
            // IndexOutOfRangeException. The value is stored as it is at this point, whether it is
            // goo, converted or null.
            arguments[inputIndex] = inputValue;
            nextState = 259;
        }
        /// <summary>
        /// Returns the validation flag that earlier steps worked out and ends the method with
        /// leaveKind 0.
        /// </summary>
        private static bool ReturnValidationResult(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref List<string> lines, ref object syncRoot, ref string line, ref bool isValid, ref Exception caught, string text, CodeIDEPythonComponent component)
        {
            bool returnValue = isValid;
            leaveKind = 0;
            return returnValue;
        }
        /// <summary>
        /// Advances the enumerator over the queued runtime messages, which are pairs of level and
        /// text.
        /// </summary>
        private static void MoveToNextMessage(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            // If another message exists the next state is 306, otherwise 308. An empty message
            // list goes straight to 308 on the first call.
            int next = (enumerator.MoveNext() ? 1 : 0) * -2 + 308;
            nextState = next;
        }
        /// <summary>
        /// Advances the result-item enumerator without converting anything. It uses the same
        /// successor states as ConvertNextResultItem: 316 to continue and 318 when finished.
        /// </summary>
        private static void MoveToNextResultItem(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref List<PyObject> items, ref List<object> values, ref Type targetType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object value, ref object boxedValue, PyObject result, IGH_DataAccess access, int outputIndex)
        {
            int next = (enumerator.MoveNext() ? 1 : 0) * -2 + 318;
            nextState = next;
        }
        /// <summary>
        /// Disposes the Process used for the query and leaves with leaveKind 1. The returned string
        /// is null, and the process's output must already have been read into the locals.
        /// </summary>
        private static string DisposeProcess(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator matches, ref string output, ref string line, ref string result, ref IDisposable disposable)
        {
            ((IDisposable)process).Dispose();
            leaveKind = 1;
            string returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Branches on whether the name found on the current line is already in the result list.
        /// This keeps repeated names from being added twice.
        /// </summary>
        private static List<string> CheckNameAlreadyListed(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref List<string> names, ref bool found, ref string source, ref object syncRoot, ref IEnumerator<string> enumerator, ref string line, ref string name, ref string trimmed)
        {
            // List.Contains compares strings by ordinal equality, so names that differ only in
            // case count as different. A name already in the list goes to 689, and a new one goes
            // to 688.
            int next = (names.Contains(name) ? 1 : 0) * 1 + 688;
            nextState = next;
            List<string> returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Advances the regex match enumerator during descriptor parsing.
        /// </summary>
        private static List<AppendObjmodel> MoveToNextMatch(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref List<AppendObjmodel> descriptors, ref string source, ref string[] lines, ref object syncRoot, ref string moduleName, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator enumerator, ref object current, ref object memberValue, ref string pattern, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex regex, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedAnnotations, ref bool hasAnnotations, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int startIndex, ref int endIndex, ref int depth, ref object attribute, ref string attributeName, ref string attributeValue, ref bool isOutput, ref string key, ref string value, ref List<string> inputNames, ref object inputs, ref object outputs, ref object inputItem, ref object outputItem, ref List<string> outputNames, ref object parameter, ref object parameters, ref IEnumerator parameterEnumerator, ref object parameterItem, ref int parameterIndex, ref string parameterName, ref bool isValid, ref string parameterType, CodeIDEPythonComponent component)
        {
            // If another match exists the next state is 1 * -4 + 118 = 114. When the matches are
            // exhausted it is 118.
            int next = (matchEnumerator.MoveNext() ? 1 : 0) * -4 + 118;
            nextState = next;
            List<AppendObjmodel> returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Lists the subdirectories of searchDirectory and orders them descending by a key selector
        /// before they are iterated. Later steps therefore see the names that sort highest first.
        /// </summary>
        private static string EnumerateDirectoriesDescending(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref List<string> roots, ref string executablePath, ref string version, ref object syncRoot, ref string root, ref List<string>.Enumerator rootEnumerator, ref string candidate, ref string[] parts, ref int partIndex, ref string searchDirectory, ref IEnumerator<string> directoryEnumerator, ref string directory, ref IEnumerator<string> fileEnumerator, ref string file, ref string result)
        {
            // The selector delegate is created once and cached in a static field through the ??
            // assignment, so it is shared by all calls. Directory.GetDirectories throws if
            // searchDirectory does not exist or cannot be read. OrderByDescending is lazy, so the
            // sort runs when the enumerator is first advanced.
            IEnumerator<string> directories = Enumerable.OrderByDescending<string, string>((IEnumerable<string>)System.IO.Directory.GetDirectories(searchDirectory), CodeIDEPythonComponent.IActivationFactoryGenerateAssemblyEvidence.HebrewNumberParsingContextsetUnrestricted ?? (CodeIDEPythonComponent.IActivationFactoryGenerateAssemblyEvidence.HebrewNumberParsingContextsetUnrestricted = new Func<string, string>(CodeIDEPythonComponent.IActivationFactoryGenerateAssemblyEvidence.MarkLabelStrongNameKeyDelete.getIsNotSerializedPackingSize))).GetEnumerator();
            directoryEnumerator = directories;
            // The enumerator is stored in the shared local and control passes to state 600, which
            // iterates it.
            nextState = 600;
            string returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Continues the name scan by jumping to state 672, with no test.
        /// </summary>
        private static List<string> ContinueNameScan(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref List<string> names, ref bool found, ref string source, ref object syncRoot, ref IEnumerator<string> enumerator, ref string line, ref string name, ref string trimmed)
        {
            nextState = 672;
            List<string> returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Branches on whether text is null, empty or whitespace only.
        /// </summary>
        private static bool CheckEmptyText(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref StringComparison comparison, ref bool result, string text, string other)
        {
            // string.IsNullOrWhiteSpace is true for null, "" and "  ", which lead to state 748.
            // Any text containing a non-whitespace character leads to 747.
            int next = (string.IsNullOrWhiteSpace(text) ? 1 : 0) * 1 + 747;
            nextState = next;
            bool returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Checks whether the non-generic enumerator also implements IDisposable, so that the
        /// cleanup step knows whether there is anything to dispose.
        /// </summary>
        private static List<AppendObjmodel> GetEnumeratorDisposable(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref List<AppendObjmodel> descriptors, ref string source, ref string[] lines, ref object syncRoot, ref string moduleName, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator enumerator, ref object current, ref object memberValue, ref string pattern, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex regex, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedAnnotations, ref bool hasAnnotations, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int startIndex, ref int endIndex, ref int depth, ref object attribute, ref string attributeName, ref string attributeValue, ref bool isOutput, ref string key, ref string value, ref List<string> inputNames, ref object inputs, ref object outputs, ref object inputItem, ref object outputItem, ref List<string> outputNames, ref object parameter, ref object parameters, ref IEnumerator parameterEnumerator, ref object parameterItem, ref int parameterIndex, ref string parameterName, ref bool isValid, ref string parameterType, CodeIDEPythonComponent component)
        {
            // The 'as' cast yields null when the enumerator does not implement IDisposable, so no
            // exception is thrown.
            IDisposable enumeratorDisposable = enumerator as IDisposable;
            disposable = enumeratorDisposable;
            int disposableFlag;
            if (disposable != null) disposableFlag = 0; else
            {
                disposableFlag = 1;
            }
            // A disposable enumerator leads to state 192, and a non-disposable one leads to 193.
            int next = disposableFlag * 1 + 192;
            nextState = next;
            List<AppendObjmodel> returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Reads the current item of the member enumerator and checks whether a cached static field
        /// is already set, which decides whether the next state must create it first.
        /// </summary>
        private static List<AppendObjmodel> ReadCurrentItem(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref List<AppendObjmodel> descriptors, ref string source, ref string[] lines, ref object syncRoot, ref string moduleName, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator enumerator, ref object current, ref object memberValue, ref string pattern, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex regex, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedAnnotations, ref bool hasAnnotations, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int startIndex, ref int endIndex, ref int depth, ref object attribute, ref string attributeName, ref string attributeValue, ref bool isOutput, ref string key, ref string value, ref List<string> inputNames, ref object inputs, ref object outputs, ref object inputItem, ref object outputItem, ref List<string> outputNames, ref object parameter, ref object parameters, ref IEnumerator parameterEnumerator, ref object parameterItem, ref int parameterIndex, ref string parameterName, ref bool isValid, ref string parameterType, CodeIDEPythonComponent component)
        {
            object item = enumerator.Current;
            current = item;
            int siteFlag;
            // The field is tested against null only. Once it has been set, later passes take the
            // 63 branch; while it is null they take the 62 branch.
            if (CodeIDEPythonComponent.GetRegistrableTypesInAssemblygetConfiguredGuid.DiscretionaryAclPresentgetOpcode == null) siteFlag = 0; else
            {
                siteFlag = 1;
            }
            int next = siteFlag * 1 + 62;
            nextState = next;
            List<AppendObjmodel> returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Reports that no version match was found by returning false with leaveKind 0.
        /// </summary>
        private static bool ReturnNoVersionMatch(ref int nextState, ref int leaveKind, ref int leaveTarget, ref object syncRoot, ref Match match, ref Version version, string text)
        {
            bool returnValue = false;
            leaveKind = 0;
            return returnValue;
        }
        /// <summary>
        /// Leaves the directory search with leaveKind 4 and leaveTarget 624. The returned string is
        /// null; any path that was found is kept in the result local.
        /// </summary>
        private static string LeaveDirectorySearch(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref List<string> roots, ref string executablePath, ref string version, ref object syncRoot, ref string root, ref List<string>.Enumerator rootEnumerator, ref string candidate, ref string[] parts, ref int partIndex, ref string searchDirectory, ref IEnumerator<string> directoryEnumerator, ref string directory, ref IEnumerator<string> fileEnumerator, ref string file, ref string result)
        {
            leaveKind = 4;
            leaveTarget = 624;
            string returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Refreshes the component's cached script object and then calls it with the prepared
        /// positional tuple and keyword dictionary. The GIL must already be held, because it
        /// arrives as a shared local.
        /// </summary>
        private static void InvokeScriptFunction(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref object syncRoot, ref List<AppendObjmodel> inputDescriptors, ref List<AppendObjmodel> outputDescriptors, ref object[] arguments, ref int argumentCount, ref int inputIndex, ref object inputValue, ref Type valueType, ref object scriptValue, ref System.Reflection.MethodInfo getter, ref object[] getterArguments, ref System.Reflection.MethodInfo converter, ref object convertedValue, ref Type gooType, ref object gooValue, ref System.Reflection.MethodInfo castMethod, ref object[] castArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywordArguments, ref int pyIndex, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception innerError, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // UpdateCacheScriptObject runs before the cast and Invoke below. Those operations read
            // PinvokeImplOpenWrite, so the call always uses the state that the update has just
            // produced.
            component.UpdateCacheScriptObject();
            // If the Python code raises an error, Python.NET turns it into a PythonException on
            // this thread, and the assignment to result is skipped.
            PyObject invocationResult = ((PyObject)component.PinvokeImplOpenWrite).Invoke(argumentTuple, keywordArguments);
            result = invocationResult;
            // With more than one output descriptor the flag is 1, giving (1 - 1) * -1 * 10 + 276 =
            // 276. With one descriptor or none it gives (0 - 1) * -1 * 10 + 276 = 286. This is the
            // branch where several outputs are taken from one returned value.
            int next = ((outputDescriptors.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 276;
            nextState = next;
        }
        /// <summary>
        /// Takes the directory that contains executablePath and branches on whether one exists.
        /// </summary>
        private static string GetParentDirectory(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator matches, ref string executablePath, ref string line, ref string directory, ref string parent, ref string candidate, ref string result, ref IDisposable disposable)
        {
            // Path.GetDirectoryName returns null for a root path and for a null input. Those cases
            // are caught by the test below instead of throwing.
            string directoryName = Path.GetDirectoryName(executablePath);
            directory = directoryName;
            int missingFlag;
            if ((object)directory != null) missingFlag = 0; else
            {
                missingFlag = 1;
            }
            // A non-null directory leads to state 632. A null one leads to 1 * 4 + 632 = 636.
            int next = missingFlag * 4 + 632;
            nextState = next;
            string returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Uses a dynamic call site to evaluate something on the module with the current item and
        /// keeps the outcome as memberValue. It then checks whether the next call site field has
        /// been created.
        /// </summary>
        private static List<AppendObjmodel> InvokeDynamicMember(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref List<AppendObjmodel> descriptors, ref string source, ref string[] lines, ref object syncRoot, ref string moduleName, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator enumerator, ref object current, ref object memberValue, ref string pattern, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex regex, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedAnnotations, ref bool hasAnnotations, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int startIndex, ref int endIndex, ref int depth, ref object attribute, ref string attributeName, ref string attributeValue, ref bool isOutput, ref string key, ref string value, ref List<string> inputNames, ref object inputs, ref object outputs, ref object inputItem, ref object outputItem, ref List<string> outputNames, ref object parameter, ref object parameters, ref IEnumerator parameterEnumerator, ref object parameterItem, ref int parameterIndex, ref string parameterName, ref bool isValid, ref string parameterType, CodeIDEPythonComponent component)
        {
            // The call site's Target delegate is invoked with the site itself as its first
            // argument, as the DLR requires. Binding happens at run time, so a member that is
            // missing or of the wrong kind fails here.
            object dynamicResult = CodeIDEPythonComponent.GetRegistrableTypesInAssemblygetConfiguredGuid.ReflectionContextChangeNamedPermissionSet.Target.Invoke((CallSite)CodeIDEPythonComponent.GetRegistrableTypesInAssemblygetConfiguredGuid.ReflectionContextChangeNamedPermissionSet, module, current);
            memberValue = dynamicResult;
            int siteFlag;
            // A null site field leads to state 70 and a set one leads to 71, the same lazy pattern
            // used in ReadCurrentItem.
            if (CodeIDEPythonComponent.GetRegistrableTypesInAssemblygetConfiguredGuid.MCMkeysFaultArm == null) siteFlag = 0; else
            {
                siteFlag = 1;
            }
            int next = siteFlag * 1 + 70;
            nextState = next;
            List<AppendObjmodel> returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Runs the base class BeforeSolveInstance and then leaves with leaveKind 4 and leaveTarget
        /// 246.
        /// </summary>
        private static void RunBeforeSolveInstance(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref Task initializationTask, ref object syncRoot, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            ((CodeIDEBaseComponent)component).BeforeSolveInstance();
            leaveKind = 4;
            leaveTarget = 246;
        }
        /// <summary>
        /// Blocks until the initialization task has finished, then checks whether the runtime info
        /// was produced.
        /// </summary>
        private static void AwaitInitialization(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref Task initializationTask, ref object syncRoot, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            TaskAwaiter taskAwaiter = initializationTask.GetAwaiter();
            awaiter = taskAwaiter;
            // TaskAwaiter.GetResult waits synchronously and rethrows the task's own exception
            // rather than an AggregateException. A failed initialization therefore surfaces here
            // with its real type, and the unwrapping step can work on it.
            awaiter.GetResult();
            int runtimeFlag;
            if (pyRuntimeInfo == null) runtimeFlag = 0; else
            {
                runtimeFlag = 1;
            }
            // If pyRuntimeInfo is null the next state is 231, otherwise 232. This check comes
            // before any step that reads IsEmbedded.
            int next = runtimeFlag * 1 + 231;
            nextState = next;
        }
        /// <summary>
        /// Passes the current name and the name set to setAppDomainManagerTypegetValues, then
        /// advances the outer enumerator.
        /// </summary>
        private static bool AddNameAndMoveNext(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref string source, ref string moduleName, ref HashSet<string> names, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref object entries, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string key, ref IDisposable disposable, ref int index, ref string name, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            setAppDomainManagerTypegetValues(names, name);
            // If the outer enumerator has another entry the next state is 1 * -27 + 373 = 346,
            // which continues the scan. Once the entries are exhausted it is 373.
            int next = (outerEnumerator.MoveNext() ? 1 : 0) * -27 + 373;
            nextState = next;
            bool returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Ends initialization normally with leaveKind 0 and no other work.
        /// </summary>
        private static void CompleteInitialization(ref int nextState, ref int leaveKind, ref int leaveTarget, Exception error, ref Task initializationTask, ref object syncRoot, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            leaveKind = 0;
        }
        /// <summary>
        /// Reads the whole file at path and returns it as the method's result, with leaveKind 0.
        /// </summary>
        private static string ReadFileText(ref int nextState, ref int leaveKind, ref int leaveTarget, ref object syncRoot, ref string output, ref Process process, ref Process helperProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string path, CodeIDEPythonComponent component)
        {
            // File.ReadAllText throws if the path is missing or unreadable, so callers reach this
            // step only after choosing the path. It detects the encoding from a byte order mark
            // and otherwise reads UTF-8.
            string content = File.ReadAllText(path);
            leaveKind = 0;
            return content;
        }
    }
}
