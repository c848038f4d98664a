/*
 * Holds single steps of the Python script component's run, each a static method that takes the
 * caller's working variables by reference together with the component. Each step does one small
 * piece of work and then either writes the number of the next step into state, or sets exitCode
 * (sometimes with resumeState) and returns a placeholder or its result. The steps cover several
 * jobs: trimming and rebuilding output parameters from definitions, and reading each input into a
 * data tree through reflection. They also pass those values to Python as keyword arguments, call
 * the cached script object, and take and release the Python GIL. The rest walk parsed lines into a
 * module map, read a file, and look up an optional bounding-box function. Loop steps branch with
 * arithmetic on a 0/1 flag, so a single expression yields the loop-back state or the exit state.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI;
using System.Windows.Forms;
using Grasshopper.Kernel.Parameters;
using GhostWriter.Application;
using GhostWriter.Parameters;
using System.IO;
using System.Linq;
using Rhino.Geometry;
using Rhino;
using Rhino.DocObjects;
using Rhino.Collections;
using System.Text;
using Grasshopper.Kernel.Special;
using System.Threading.Tasks;
using Grasshopper;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Types;
using Eto.Forms;
using Eto.Drawing;
using Rhino.Runtime;
using Python.Runtime;
using System.Text.RegularExpressions;
using GH_IO.Types;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ends a path that holds the Python GIL: the GILState stored earlier by Py.GIL is disposed
        /// before exit code 5 is reported, so the interpreter lock is released rather than kept by
        /// this thread.
        /// </summary>
        private static void ContractClassForAttributeProcessorFallbackListValid(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref string code, ref string fileName, ref Py.GILState gil, ref object scratch1, ref object scratch2, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject scriptObject, ref Exception error, CodeIDEPythonComponent component)
        {
            gil.Dispose();
            exitCode = 5;
        }

        /// <summary>
        /// Ignores the comparison mode and both strings and only moves on to state 807. The
        /// returned false is a placeholder, not a comparison result.
        /// </summary>
        private static bool MetadataSectionEntryFieldIdCMSCOMSERVERFLAG(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref StringComparison comparison, ref bool result, string left, string right)
        {
            state = 807;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Loop body that adds one output parameter for outputDefinitions[outputIndex]. The
        /// parameter object is made by Activator.CreateInstance on outputType, so that type needs a
        /// public parameterless constructor and must implement IGH_Param, or the cast throws.
        /// </summary>
        private static void DescriptionMetadataErrorReportUrlLoaderOptimization(ref int state, ref int exitCode, ref int resumeState, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputDefinitions, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputDefinitions, ref int inputCounter, ref int inputIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param createdInput, ref int outputCounter, ref int outputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param createdOutput, ref object scratch, CodeIDEPythonComponent component)
        {
            IGH_Param instance = (IGH_Param)Activator.CreateInstance(outputType);
            createdOutput = instance;
            // Name and NickName both come from the definition's Name, so the canvas label matches
            // the script-facing name.
            createdOutput.Name = outputDefinitions[outputIndex].Name;
            createdOutput.NickName = outputDefinitions[outputIndex].Name;
            createdOutput.Description = outputDefinitions[outputIndex].Description;
            createdOutput.Access = outputDefinitions[outputIndex].Access;
            component.Params.RegisterOutputParam(createdOutput);
            // outputCounter and outputIndex advance together; outputIndex is the one that drives
            // the loop test below.
            int nextCounter = outputCounter + 1;
            outputCounter = nextCounter;
            int nextIndex = outputIndex + 1;
            outputIndex = nextIndex;
            // Yields 215 while definitions remain and 224 once all are registered. Example with 3
            // definitions: after the first pass outputIndex is 1, 1 < 3 gives 1*-9+224 = 215;
            // after the third pass 3 < 3 is false, giving 224.
            int nextState = (outputIndex < outputDefinitions.Count ? 1 : 0) * -9 + 224;
            state = nextState;
        }

        /// <summary>
        /// Acquires the Python GIL and keeps the handle in gil so a later step can dispose it. It
        /// then continues at state 447 and returns a placeholder false.
        /// </summary>
        private static bool ArgRegKeyStrLenBugGetTypeInfoName(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref Py.GILState gil, ref PyObject function, ref PyObject functionResult, ref bool result, CodeIDEPythonComponent component, PyObject argument, IGH_PreviewArgs previewArgs)
        {
            // Py.GIL blocks until this thread holds the interpreter lock; any Python object use in
            // the following steps depends on that.
            Py.GILState acquired = Py.GIL();
            gil = acquired;
            state = 447;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Plain successful end of this path: exit code 0 and no other state change.
        /// </summary>
        private static void removeContractFailedAtEntities(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref string code, ref string fileName, ref Py.GILState gil, ref object scratch1, ref object scratch2, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject scriptObject, ref Exception error, CodeIDEPythonComponent component)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Calls the script with the arguments built by earlier steps: callArgs as positional
        /// arguments and keywordArgs as keyword arguments.
        /// </summary>
        private static void MetadataSectionContentTypeFieldType(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref object scratch, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputDefinitions, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputDefinitions, ref object[] values, ref int definitionIndex, ref int valueIndex, ref object item, ref Type itemType, ref object itemInstance, ref System.Reflection.MethodInfo itemMethod, ref object[] itemArgs, ref System.Reflection.MethodInfo listMethod, ref object list, ref Type treeType, ref object tree, ref System.Reflection.MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict keywordArgs, ref int keywordIndex, ref bool hasResult, ref PyTuple callArgs, ref PyObject callResult, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // The cached script object is refreshed first, so the invoke below uses the object
            // matching the current script rather than an older one.
            component.UpdateCacheScriptObject();
            // The stored script object is cast to PyObject and called; a Python error surfaces as
            // an exception from Invoke, and callResult is only set when the call returns.
            PyObject invoked = ((PyObject)component.SparselyPopulatedArraySecurityContext).Invoke(callArgs, keywordArgs);
            callResult = invoked;
            // Picks the result-unpacking path by output count. With more than one output, (1 + -1)
            // * -1 * 10 + 276 = 276; with one or zero outputs, (0 + -1) * -1 * 10 + 276 = 286.
            int nextState = ((outputDefinitions.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 276;
            state = nextState;
        }

        /// <summary>
        /// Runs a single component method and then ends with exit code 0.
        /// </summary>
        private static void NextActivatorAsymmetricSignatureFormatter(ref int state, ref int exitCode, ref int resumeState, CodeIDEPythonComponent component)
        {
            component.ManifestEnvelopeServerAsyncReplyTerminatorSink();
            exitCode = 0;
        }

        /// <summary>
        /// Ends this parsing path with exit code 5 and records 148 in resumeState; the returned
        /// definition list is null.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> KeyPasswordWindowsBuiltInRole(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> definitions, ref string source, ref string[] sourceLines, ref object scratch, ref string line, ref Py.GILState gil, ref object slot1, ref object slot2, ref object slot3, ref System.Collections.IEnumerator slotEnumerator1, ref object target, ref object slot4, ref string text, ref Dictionary<string, (string moduleName, string metadataToken)> parsedModules, ref Regex pattern, ref System.Collections.IEnumerator memberEnumerator, ref string text1, ref string text2, ref string text3, ref IDisposable disposable, ref Dictionary<string, (string moduleName, string metadataToken)> moduleMap, ref bool flag1, ref string[] lines, ref int lineIndex, ref string currentLine, ref Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object slot5, ref string text4, ref string text5, ref bool flag2, ref string text6, ref string text7, ref List<string> names1, ref object slot6, ref object slot7, ref object slot8, ref object slot9, ref List<string> names2, ref object slot10, ref object slot11, ref System.Collections.IEnumerator slotEnumerator2, ref object slot12, ref int number5, ref string text8, ref bool flag3, ref string text9, CodeIDEPythonComponent component)
        {
            exitCode = 5;
            resumeState = 148;
            List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Clears three cached Python references on the component and ends with exit code 0.
        /// </summary>
        private static void getFeatureLdindU(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            component.getHardwareDeviceMemberPrimitiveTyped = null;
            component.XmlSyntaxExceptionPreserveSig = null;
            // After this, the bounding-box lookup step that reads ComparerMonthSpace sees null and
            // takes its null branch, state 426.
            component.ComparerMonthSpace = null;
            exitCode = 0;
        }

        /// <summary>
        /// Loop body that reads one input as a whole data tree. The element type is resolved from
        /// the component's definition at definitionIndex, a GH_Structure of that type is created,
        /// and a generic IGH_DataAccess method chosen by a predicate is closed over that type and
        /// invoked.
        /// </summary>
        private static void getCompanyStringSection(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref object scratch, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputDefinitions, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputDefinitions, ref object[] values, ref int definitionIndex, ref int valueIndex, ref object item, ref Type itemType, ref object itemInstance, ref System.Reflection.MethodInfo itemMethod, ref object[] itemArgs, ref System.Reflection.MethodInfo listMethod, ref object list, ref Type treeType, ref object tree, ref System.Reflection.MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict keywordArgs, ref int keywordIndex, ref bool hasResult, ref PyTuple callArgs, ref PyObject callResult, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            Type resolvedType = EmptyReadOnlyDictionaryInternalEnvironmentPermission.LockApplicationPathCapacity.TokenStatisticsGetMops(component.DependentOSMetadataServicePackMinorRFCPattern[definitionIndex].Type);
            treeType = resolvedType;
            // GH_Structure<T> is built through MakeGenericType because the element type is only
            // known at run time from the definition.
            object createdTree = Activator.CreateInstance(typeof(Grasshopper.Kernel.Data.GH_Structure<>).MakeGenericType([treeType]));
            tree = createdTree;
            // FirstOrDefault returns null when no method passes the predicate, and
            // MakeGenericMethod on that null would throw; the predicate must match exactly one
            // suitable generic method.
            System.Reflection.MethodInfo genericMethod = System.Linq.Enumerable.FirstOrDefault<System.Reflection.MethodInfo>(typeof(IGH_DataAccess).GetMethods(), CodeIDEPythonComponent.DataCollectorDisableEvent.ForegroundRedgetStandardName.CryptoAPITransformModeIsExceptional).MakeGenericMethod([treeType]);
            treeMethod = genericMethod;
            // The arguments are the input index and the empty tree; valueIndex serves both as the
            // data-access index and as the slot in values.
            object[] arguments = [valueIndex, tree];
            treeArgs = arguments;
            // The boolean result is discarded, so values[valueIndex] is filled whether or not the
            // call reported success.
            _ = (bool)((System.Reflection.MethodBase)treeMethod).Invoke((object)dataAccess, treeArgs);
            object[] invokedArgs = treeArgs;
            int treeArgIndex = 1;
            // Reflection copies by-reference and out results back into the arguments array, so the
            // filled tree is read from treeArgs[1] rather than from the local tree variable.
            object filledTree = invokedArgs[treeArgIndex];
            values[valueIndex] = filledTree;
            // valueIndex and definitionIndex advance together, keeping each value in the same
            // position as its definition.
            int nextValueIndex = valueIndex + 1;
            valueIndex = nextValueIndex;
            int nextDefinitionIndex = definitionIndex + 1;
            definitionIndex = nextDefinitionIndex;
            // The loop bound is the component's own definition list, not inputDefinitions. Gives
            // 250 while entries remain and 262 when done; for example with 2 entries, index 1
            // gives 250 and index 2 gives 262.
            int nextState = (definitionIndex < component.DependentOSMetadataServicePackMinorRFCPattern.Count ? 1 : 0) * -12 + 262;
            state = nextState;
        }

        /// <summary>
        /// Branches on whether the Python runtime's search path is set: null or empty gives 574,
        /// any other text gives 573.
        /// </summary>
        private static void StindRMakeGenericMethod(ref int state, ref int exitCode, ref int resumeState, ref GetRequestStreamRightArrow closure, ref object scratch, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
        {
            int nextState = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 573;
            state = nextState;
        }

        /// <summary>
        /// Ends this module lookup path with exit code 3 and a placeholder false.
        /// </summary>
        private static bool IBindableIteratorIsSynchronized(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref string moduleName, ref string modulePath, ref HashSet<string> knownModules, ref Py.GILState gil, ref object slot1, ref object slot2, ref object slot3, ref object slot4, ref System.Collections.IEnumerator enumerator1, ref object slot5, ref System.Collections.IEnumerator enumerator2, ref object slot6, ref string entry, ref IDisposable disposable, ref int index, ref string name, ref bool found, ref string resultName, CodeIDEPythonComponent component)
        {
            exitCode = 3;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Stops with exit code 4 and records 506 in resumeState; the reader is not used in this
        /// step and the returned false is a placeholder.
        /// </summary>
        private static bool AddOrUpdateSoapMessage(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref object scratch, ref byte[] data, ref IsEqualgetCertFile closure, ref Version version, ref int index, ref Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject scriptObject, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            exitCode = 4;
            resumeState = 506;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Same ending as the other module lookup exit: exit code 3 and a placeholder false.
        /// </summary>
        private static bool GetDayOfYearEndGetResponse(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref string moduleName, ref string modulePath, ref HashSet<string> knownModules, ref Py.GILState gil, ref object slot1, ref object slot2, ref object slot3, ref object slot4, ref System.Collections.IEnumerator enumerator1, ref object slot5, ref System.Collections.IEnumerator enumerator2, ref object slot6, ref string entry, ref IDisposable disposable, ref int index, ref string name, ref bool found, ref string resultName, CodeIDEPythonComponent component)
        {
            exitCode = 3;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Tests whether a stored component string is empty and branches on the outcome; the
        /// returned string is a placeholder.
        /// </summary>
        private static string PoprefpopInheritedObjectAceType(ref int state, ref int exitCode, ref int resumeState, ref object scratch, ref string text, CodeIDEPythonComponent component)
        {
            string current = component.RecordThrowExceptionIfDisposedCancellationTokenSource;
            // The empty char array is also kept in scratch, and new string on it gives the empty
            // string used in the comparison below.
            char[] emptyChars = [];
            object boxed = emptyChars;
            scratch = boxed;
            int flag;
            // String inequality compares by value, so only an exactly empty value sets flag to 1.
            // A null value is not equal to the empty string and takes the same branch as non-empty
            // text.
            if (current != new string(emptyChars)) flag = 0; else
            flag = 1;
            // Empty text goes to 16; null or non-empty text goes to 15.
            int nextState = flag * 1 + 15;
            state = nextState;
            string returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Returns the result gathered by earlier preview steps and ends with exit code 0.
        /// </summary>
        private static bool GetTypeInfogetMaxSize(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref Py.GILState gil, ref PyObject function, ref PyObject functionResult, ref bool result, CodeIDEPythonComponent component, PyObject argument, IGH_PreviewArgs previewArgs)
        {
            bool returnValue = result;
            exitCode = 0;
            return returnValue;
        }

        /// <summary>
        /// Loop body that adds one keyword argument: the value for input keywordIndex, converted
        /// with ToPython, is stored under that input's name.
        /// </summary>
        private static void getIsValueTypeInlinePhi(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref object scratch, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputDefinitions, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputDefinitions, ref object[] values, ref int definitionIndex, ref int valueIndex, ref object item, ref Type itemType, ref object itemInstance, ref System.Reflection.MethodInfo itemMethod, ref object[] itemArgs, ref System.Reflection.MethodInfo listMethod, ref object list, ref Type treeType, ref object tree, ref System.Reflection.MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict keywordArgs, ref int keywordIndex, ref bool hasResult, ref PyTuple callArgs, ref PyObject callResult, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            ((PyObject)keywordArgs).SetItem(inputDefinitions[keywordIndex].Name, ((object)values[keywordIndex]).ToPython());
            // This relies on values being in the same order as inputDefinitions. Two definitions
            // with the same name write the same dictionary key, and the later value replaces the
            // earlier one.
            int nextIndex = keywordIndex + 1;
            keywordIndex = nextIndex;
            // Gives 266 while inputs remain and 272 once every keyword is set. With 2 inputs,
            // index 1 gives 266 and index 2 gives 272.
            int nextState = (keywordIndex < inputDefinitions.Count ? 1 : 0) * -6 + 272;
            state = nextState;
        }

        /// <summary>
        /// Ends this preview path with exit code 3 and a placeholder false.
        /// </summary>
        private static bool DispatchChannelSinkProviderFree(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref Py.GILState gil, ref PyObject function, ref PyObject functionResult, ref bool result, CodeIDEPythonComponent component, PyObject argument, IGH_PreviewArgs previewArgs)
        {
            exitCode = 3;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Checks whether candidate differs from the component's stored value. The == on strings
        /// compares contents ordinally, and two nulls count as equal.
        /// </summary>
        private static void HebrewNumberParsingContextEvidenceEnumerator(ref int state, ref int exitCode, ref int resumeState, ref string candidate, ref bool changed, ref string previous, CodeIDEPythonComponent component)
        {
            int flag;
            if (candidate == component.PathInternalUIPermission) flag = 0; else
            flag = 1;
            // Equal values go to 416, different values go to 417.
            int nextState = flag * 1 + 416;
            state = nextState;
        }

        /// <summary>
        /// Loop body that trims surplus outputs, removing the last output each time so earlier
        /// outputs keep their positions.
        /// </summary>
        private static void FindLastVTVARIANT(ref int state, ref int exitCode, ref int resumeState, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputDefinitions, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputDefinitions, ref int inputCounter, ref int inputIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param createdInput, ref int outputCounter, ref int outputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param createdOutput, ref object scratch, CodeIDEPythonComponent component)
        {
            // Output.Count - 1 indexes the current last parameter. The loop condition ensures
            // Count exceeds the definition count, so the list is not empty here.
            component.Params.UnregisterOutputParameter(component.Params.Output[component.Params.Output.Count - 1], true);
            // Repeats with 202 while outputs still outnumber definitions, then goes to 204.
            // Example: 5 outputs and 3 definitions remove two parameters; after the first removal
            // 4 > 3 gives 202, and after the second 3 > 3 is false, giving 204.
            int nextState = (component.Params.Output.Count > outputDefinitions.Count ? 1 : 0) * -2 + 204;
            state = nextState;
        }

        /// <summary>
        /// Stops the solve path with exit code 4 and records 300 in resumeState.
        /// </summary>
        private static void TokenLinkedTokenDSACspObject(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref object scratch, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputDefinitions, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputDefinitions, ref object[] values, ref int definitionIndex, ref int valueIndex, ref object item, ref Type itemType, ref object itemInstance, ref System.Reflection.MethodInfo itemMethod, ref object[] itemArgs, ref System.Reflection.MethodInfo listMethod, ref object list, ref Type treeType, ref object tree, ref System.Reflection.MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict keywordArgs, ref int keywordIndex, ref bool hasResult, ref PyTuple callArgs, ref PyObject callResult, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            exitCode = 4;
            resumeState = 300;
        }

        /// <summary>
        /// Starts converting one Python result into a list for output outputIndex by wrapping
        /// source in a PyList and copying its items into a .NET list.
        /// </summary>
        private static void ParallelLoopResultMakeGenericMethod(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<PyObject> items, ref List<object> converted, ref Type itemType, ref List<object> values, ref List<PyObject>.Enumerator enumerator, ref object current, ref object scratch, PyObject source, IGH_DataAccess dataAccess, int outputIndex) 
        {
            List<PyObject> itemList = System.Linq.Enumerable.ToList(new PyList(source));
            items = itemList;
            int flag;
            // An empty result sets flag to 0 and goes to 313; a non-empty one goes to 314, where
            // the items are processed.
            if (!(items.Count == 0)) flag = 1; else
            flag = 0;
            int nextState = flag * 1 + 313;
            state = nextState;
        }

        /// <summary>
        /// Returns the text gathered by the earlier process-output steps and ends with exit code 0.
        /// </summary>
        private static string DeploymentMetadataEntryFieldIdFirstDayOfWeek(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref Process process, ref object scratch, ref Regex pattern, ref System.Collections.IEnumerator enumerator, ref string line, ref string matchText, ref string result, ref IDisposable disposable)
        {
            string returnValue = result;
            exitCode = 0;
            return returnValue;
        }

        /// <summary>
        /// Ends this path with exit code 4 without touching the GIL handle.
        /// </summary>
        private static void COREISOSTOREGetRanges(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            exitCode = 4;
        }

        /// <summary>
        /// Records a found bounding box: box is copied into resultBox and hasBox is set. The data
        /// is passed back through those two ref variables, not through the placeholder false return
        /// value.
        /// </summary>
        private static bool SoapServicesFromHours(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref PyObject boxFunction, ref Py.GILState gil, ref PyObject boxResult, ref object scratch1, ref Rhino.Geometry.BoundingBox box, ref object scratch2, ref bool hasBox, ref Rhino.Geometry.BoundingBox resultBox, CodeIDEPythonComponent component)
        {
            resultBox = box;
            bool found = true;
            hasBox = found;
            // Exit code 4 stops here with 439 recorded in resumeState.
            exitCode = 4;
            resumeState = 439;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Only moves on to state 669 and returns a placeholder null; none of the path variables
        /// change here.
        /// </summary>
        private static string setXmlTypeNamespaceRemotingServices(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<string> paths, ref string path, ref string result, ref object scratch, ref string entry, ref List<string>.Enumerator pathEnumerator, ref string candidate, ref string[] parts, ref int partIndex, ref string part, ref System.Collections.Generic.IEnumerator<string> enumerator1, ref string item1, ref System.Collections.Generic.IEnumerator<string> enumerator2, ref string item2, ref string found)
        {
            state = 669;
            string returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Ends this parsing path with exit code 3 and a null definition list.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> OriginSchemeDiscardableAttribute(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> definitions, ref string source, ref string[] sourceLines, ref object scratch, ref string line, ref Py.GILState gil, ref object slot1, ref object slot2, ref object slot3, ref System.Collections.IEnumerator slotEnumerator1, ref object target, ref object slot4, ref string text, ref Dictionary<string, (string moduleName, string metadataToken)> parsedModules, ref Regex pattern, ref System.Collections.IEnumerator memberEnumerator, ref string text1, ref string text2, ref string text3, ref IDisposable disposable, ref Dictionary<string, (string moduleName, string metadataToken)> moduleMap, ref bool flag1, ref string[] lines, ref int lineIndex, ref string currentLine, ref Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object slot5, ref string text4, ref string text5, ref bool flag2, ref string text6, ref string text7, ref List<string> names1, ref object slot6, ref object slot7, ref object slot8, ref object slot9, ref List<string> names2, ref object slot10, ref object slot11, ref System.Collections.IEnumerator slotEnumerator2, ref object slot12, ref int number5, ref string text8, ref bool flag3, ref string text9, CodeIDEPythonComponent component)
        {
            exitCode = 3;
            List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Loads the cached bounding-box function from the component and branches on whether it
        /// exists.
        /// </summary>
        private static bool LoggetComparer(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref PyObject boxFunction, ref Py.GILState gil, ref PyObject boxResult, ref object scratch1, ref Rhino.Geometry.BoundingBox box, ref object scratch2, ref bool hasBox, ref Rhino.Geometry.BoundingBox resultBox, CodeIDEPythonComponent component)
        {
            PyObject function = component.ComparerMonthSpace;
            boxFunction = function;
            int flag;
            // A null function, for example after the clearing step sets ComparerMonthSpace to
            // null, gives state 426; a present function gives 427.
            if (boxFunction == null) flag = 0; else
            flag = 1;
            int nextState = flag * 1 + 426;
            state = nextState;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Releases the Python GIL held in gil before reporting exit code 5, so an error on this
        /// path does not leave the lock held.
        /// </summary>
        private static void TypeNAssemblyHidden(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref Task task, ref object scratch, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error1, ref Exception error2, ref string message, CodeIDEPythonComponent component)
        {
            gil.Dispose();
            exitCode = 5;
        }

        /// <summary>
        /// Advances to the next line without recording anything for the current one.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> DownArrowgetOutArgCount(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> definitions, ref string source, ref string[] sourceLines, ref object scratch, ref string line, ref Py.GILState gil, ref object slot1, ref object slot2, ref object slot3, ref System.Collections.IEnumerator slotEnumerator1, ref object target, ref object slot4, ref string text, ref Dictionary<string, (string moduleName, string metadataToken)> parsedModules, ref Regex pattern, ref System.Collections.IEnumerator memberEnumerator, ref string text1, ref string text2, ref string text3, ref IDisposable disposable, ref Dictionary<string, (string moduleName, string metadataToken)> moduleMap, ref bool flag1, ref string[] lines, ref int lineIndex, ref string currentLine, ref Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object slot5, ref string text4, ref string text5, ref bool flag2, ref string text6, ref string text7, ref List<string> names1, ref object slot6, ref object slot7, ref object slot8, ref object slot9, ref List<string> names2, ref object slot10, ref object slot11, ref System.Collections.IEnumerator slotEnumerator2, ref object slot12, ref int number5, ref string text8, ref bool flag3, ref string text9, CodeIDEPythonComponent component)
        {
            int nextIndex = lineIndex + 1;
            lineIndex = nextIndex;
            // Loops back to 80 while lines remain, otherwise 87. With 4 lines, index 3 gives 3 <
            // 4, so 1*-7+87 = 80; index 4 gives 87.
            int nextState = (lineIndex < lines.Length ? 1 : 0) * -7 + 87;
            state = nextState;
            List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> returnValue = default;
            return returnValue;
        }

        private static bool EnterpriseControllersSidTraceLoggingMetadataCollector(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref string moduleName, ref string modulePath, ref HashSet<string> knownModules, ref Py.GILState gil, ref object slot1, ref object slot2, ref object slot3, ref object slot4, ref System.Collections.IEnumerator enumerator1, ref object slot5, ref System.Collections.IEnumerator enumerator2, ref object slot6, ref string entry, ref IDisposable disposable, ref int index, ref string name, ref bool found, ref string resultName, CodeIDEPythonComponent component)
        {
            state = 356;
            bool returnValue = default;
            return returnValue;
        }

        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> UseArchivableKeyTYPEFLAGFHIDDEN(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> definitions, ref string source, ref string[] sourceLines, ref object scratch, ref string line, ref Py.GILState gil, ref object slot1, ref object slot2, ref object slot3, ref System.Collections.IEnumerator slotEnumerator1, ref object target, ref object slot4, ref string text, ref Dictionary<string, (string moduleName, string metadataToken)> parsedModules, ref Regex pattern, ref System.Collections.IEnumerator memberEnumerator, ref string text1, ref string text2, ref string text3, ref IDisposable disposable, ref Dictionary<string, (string moduleName, string metadataToken)> moduleMap, ref bool flag1, ref string[] lines, ref int lineIndex, ref string currentLine, ref Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object slot5, ref string text4, ref string text5, ref bool flag2, ref string text6, ref string text7, ref List<string> names1, ref object slot6, ref object slot7, ref object slot8, ref object slot9, ref List<string> names2, ref object slot10, ref object slot11, ref System.Collections.IEnumerator slotEnumerator2, ref object slot12, ref int number5, ref string text8, ref bool flag3, ref string text9, CodeIDEPythonComponent component)
        {
            // A module name appearing twice in the parsed lines replaces the first entry.
            moduleMap[match.Groups[1].Value] = (match.Groups[2].Value, match.Groups[3].Value);
            // Same loop step as the line-skipping path: 80 while lines remain, 87 when all are
            // read.
            int nextIndex = lineIndex + 1;
            lineIndex = nextIndex;
            int nextState = (lineIndex < lines.Length ? 1 : 0) * -7 + 87;
            state = nextState;
            List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Reads the whole file at filePath as text and returns it with exit code 0.
        /// File.ReadAllText throws if the path is missing or unreadable.
        /// </summary>
        private static string DeleteDirectorygetPropertyName(ref int state, ref int exitCode, ref int resumeState, ref object scratch, ref string arguments, ref Process process1, ref Process process2, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string filePath, CodeIDEPythonComponent component)
        {
            string content = System.IO.File.ReadAllText(filePath);
            exitCode = 0;
            return content;
        }

        /// <summary>
        /// Reads a member of target through C# dynamic binding, converts the value to IEnumerable,
        /// and keeps its enumerator for the following steps.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> ReturnMessagegetCustomAttributeEncodedArgument(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> definitions, ref string source, ref string[] sourceLines, ref object scratch, ref string line, ref Py.GILState gil, ref object slot1, ref object slot2, ref object slot3, ref System.Collections.IEnumerator slotEnumerator1, ref object target, ref object slot4, ref string text, ref Dictionary<string, (string moduleName, string metadataToken)> parsedModules, ref Regex pattern, ref System.Collections.IEnumerator memberEnumerator, ref string text1, ref string text2, ref string text3, ref IDisposable disposable, ref Dictionary<string, (string moduleName, string metadataToken)> moduleMap, ref bool flag1, ref string[] lines, ref int lineIndex, ref string currentLine, ref Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object slot5, ref string text4, ref string text5, ref bool flag2, ref string text6, ref string text7, ref List<string> names1, ref object slot6, ref object slot7, ref object slot8, ref object slot9, ref List<string> names2, ref object slot10, ref object slot11, ref System.Collections.IEnumerator slotEnumerator2, ref object slot12, ref int number5, ref string text8, ref bool flag3, ref string text9, CodeIDEPythonComponent component)
        {
            // The conversion call site is created anew on every call, while the member-access site
            // below is created once and reused from its static field.
            CodeIDEPythonComponent.MinusOneSystemThreadingTasksFutureDebugView.GetEnumNameObjectBegin = System.Runtime.CompilerServices.CallSite<Func<System.Runtime.CompilerServices.CallSite, object, System.Collections.IEnumerable>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.Convert(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None, typeof(System.Collections.IEnumerable), typeof(CodeIDEPythonComponent)));
            var convertTarget = MinusOneSystemThreadingTasksFutureDebugView.GetEnumNameObjectBegin.Target;
            var convertSite = MinusOneSystemThreadingTasksFutureDebugView.GetEnumNameObjectBegin;
            object buffer;
            // The member-access site is built only on the first call; later calls use the stored
            // site.
            if (MinusOneSystemThreadingTasksFutureDebugView.getBestFitMappingFUNCFLAGFRESTRICTED == null)
            {
                int binderFlags = 0;
                // The member name is built at run time from character codes into a buffer that is
                // also kept in scratch.
                char[] memberChars = [(char)(byte)(255 ^ 157), (char)(byte)(236 ^ 131), (char)(byte)(171 ^ 207), (char)(byte)(90 ^ 35)];
                buffer = memberChars;
                scratch = buffer;
                ((char[])scratch)[0] = unchecked((char)(byte)(255 ^ 157));
                ((char[])scratch)[1] = unchecked((char)(byte)(236 ^ 131));
                ((char[])scratch)[2] = unchecked((char)(byte)(171 ^ 207));
                ((char[])scratch)[3] = unchecked((char)(byte)(90 ^ 35));
                MinusOneSystemThreadingTasksFutureDebugView.getBestFitMappingFUNCFLAGFRESTRICTED = System.Runtime.CompilerServices.CallSite<Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.GetMember((Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags)binderFlags, new string(memberChars), typeof(CodeIDEPythonComponent), [Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.None, null)]));
            }
            // The member value is fetched dynamically and converted to IEnumerable before
            // GetEnumerator. A missing member or a value that is not enumerable causes a runtime
            // binder exception here.
            System.Collections.IEnumerator enumerator = convertTarget(convertSite, MinusOneSystemThreadingTasksFutureDebugView.getBestFitMappingFUNCFLAGFRESTRICTED.Target(MinusOneSystemThreadingTasksFutureDebugView.getBestFitMappingFUNCFLAGFRESTRICTED, target)).GetEnumerator();
            memberEnumerator = enumerator;
            // Moves on to state 151, which uses memberEnumerator; the returned definition list is
            // a placeholder null.
            state = 151;
            List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> returnValue = default;
            return returnValue;
        }
    }
}
