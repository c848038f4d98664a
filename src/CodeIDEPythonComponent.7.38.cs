#pragma warning disable CA1416

using GhostWriter.View;
using Grasshopper.Kernel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper;
using GH_IO.Serialization;
using System.IO;
using System.Drawing.Imaging;
using Python.Runtime;
using Rhino;
using System.Text.RegularExpressions;
using static GhostWriter.CodeIDEBaseCodeEditorControl;
using GhostWriter.Utils;
using Grasshopper.Kernel.Parameters;

namespace GhostWriter
{
    /// <summary>
    /// CodeIDEPythonComponent is where the Python scripting happens.
    /// </summary>
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Replaces the input parameter at inputIndex with a new instance of inputType, filled in
        /// from the definition at definitionIndex. Only nextState, inputIndex, definitionIndex,
        /// inputType and newInput are read or written here. The other ref values pass through
        /// unchanged, because every step in this group shares one signature.
        /// </summary>
        private static void ToLongTimeStringRSAEncryptionPadding(ref int nextState, ref int action, ref int jumpTarget, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputDefinitions, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputDefinitions, ref int inputIndex, ref int definitionIndex, ref Type inputType, ref IGH_Param newInput, ref IGH_Param existingInput, ref int outputIndex, ref int outputDefinitionIndex, ref Type outputType, ref IGH_Param newOutput, ref IGH_Param existingOutput, ref object value, CodeIDEPythonComponent component)
        {
            // The old parameter must be removed before the replacement goes into the same slot.
            // Passing true asks Grasshopper to isolate it, dropping its wires.
            component.Params.UnregisterInputParameter(component.Params.Input[inputIndex], true);
            // inputType needs a public parameterless constructor, or CreateInstance throws. The
            // type must also implement IGH_Param, or the cast throws InvalidCastException.
            IGH_Param createdParam = (IGH_Param)Activator.CreateInstance(inputType);
            newInput = createdParam;
            // The same definition name is used for both Name and NickName, so the parameter shows
            // the script's name either way.
            newInput.Name = component.AsyncTaskCachesetOffsetHigh[definitionIndex].Name;
            newInput.NickName = component.AsyncTaskCachesetOffsetHigh[definitionIndex].Name;
            newInput.Description = component.AsyncTaskCachesetOffsetHigh[definitionIndex].Description;
            // Access (item, list or tree) and Optional come from the definition. The new parameter
            // therefore collects data the way the script expects.
            newInput.Access = component.AsyncTaskCachesetOffsetHigh[definitionIndex].Access;
            newInput.Optional = component.AsyncTaskCachesetOffsetHigh[definitionIndex].IsOptional;
            // Registering at inputIndex keeps the parameter order unchanged. For example,
            // replacing index 2 puts the new parameter back into slot 2, so positions still line
            // up with the definitions.
            component.Params.RegisterInputParam(newInput, inputIndex);
            nextState = 201;
        }
        /// <summary>
        /// One step of the line scan: tests the current script line against the regex held in
        /// pattern.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> SecurityExceptionTypeBuilderInstantiation(ref int nextState, ref int action, ref int jumpTarget, Exception pendingException, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> definitions, ref string text, ref string[] lines, ref object value1, ref string line, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref object value6, ref string name, ref Dictionary<string, ValueTuple<string, string>> typeHints, ref Regex pattern, ref IEnumerator enumerator2, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> hints, ref bool found, ref string[] parts, ref int lineIndex, ref string currentLine, 
            ref Match match, ref int index1, ref int index2, ref int index3, ref int index4, ref object value7, ref string text2, ref string text3, ref bool flag, ref string text4, ref string text5, ref List<string> names, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> names2, ref object value12, ref object value13, ref IEnumerator enumerator3, ref object value14, ref int nameIndex, ref string currentName, ref bool flag2, ref string text6, CodeIDEPythonComponent component)
        {
            Match lineMatch = pattern.Match(currentLine);
            // The Match is kept in the shared ref so the next step can read its groups.
            match = lineMatch;
            // A successful match goes to 74 and a failed one to 75. For example, Success true
            // gives 0 * 1 + 74 = 74.
            nextState = ((match.Success ? 0 : 1) * 1 + 74);
            // This step only advances the state; the list it returns is the default, null.
            return default;
        }
        /// <summary>
        /// Branch in the Python runtime lookup on whether a DLL path was found.
        /// </summary>
        private static PyRuntimeInfo PidMaxTokenInfoClass(ref int nextState, ref int action, ref int jumpTarget, Exception pendingException, ref object value, ref Process process, ref string text1, ref string text2, ref PyRuntimeInfo runtimeInfo, ref string[] paths, ref PyRuntimeInfo info, ref string pythonDllPath, ref string foundPath, ref string candidatePath, ref Exception error, ref string text3, string source, bool flag)
        {
            // The multiplier is 2 here. A non-null foundPath goes to 517 and a null one goes to 0
            // + ... 1 * 2 + 517 = 519, skipping a state.
            nextState = ((foundPath != null ? 0 : 1) * 2 + 517);
            return default;
        }
        /// <summary>
        /// Starts a step group by capturing the current process for later steps.
        /// </summary>
        private static string ControlFlagsNoClipboard(ref int nextState, ref int action, ref int jumpTarget, Exception pendingException, ref Process process, ref object value, ref Regex pattern, ref IEnumerator enumerator, ref string text1, ref string text2, ref string text3, ref IDisposable disposable)
        {
            // The Process object is kept in the shared ref process rather than in a local, so
            // steps that run after this one can use it.
            Process currentProcess = Process.GetCurrentProcess();
            process = currentProcess;
            nextState = 367;
            return default;
        }
        /// <summary>
        /// Adds item to the collected list and finishes the group with that list as its result.
        /// </summary>
        private static List<string> getDateTimeFormatgetChannelScheme(ref int nextState, ref int action, ref int jumpTarget, Exception pendingException, ref List<string> items, ref object value, ref IEnumerator<string> enumerator, ref string text, ref string item, string source)
        {
            items.Add(item);
            // The list returned is the same instance that item was just added to, not a copy.
            List<string> result = items;
            // action 0 goes together with a real return value here, unlike the steps that return
            // default.
            action = 0;
            return result;
        }
        /// <summary>
        /// Sets only action, to 0. No other ref value is changed.
        /// </summary>
        private static void BaseAddressFilePathAboveNormal(ref int nextState, ref int action, ref int jumpTarget, ref string text1, ref bool flag, ref string text2, CodeIDEPythonComponent component)
        {
            action = 0;
        }
        /// <summary>
        /// Branches on the access mode of the definition at paramIndex while building script
        /// inputs.
        /// </summary>
        private static void MayFailMapToCollectionAdapter(ref int nextState, ref int action, ref int jumpTarget, Exception pendingException, ref object value1, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputDefinitions, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputDefinitions, ref object[] inputValues, ref int paramIndex, ref int count, ref object value2, ref Type type1, ref object value3, ref MethodInfo method1, ref object[] args1, ref MethodInfo method2, ref object value4, ref Type type2, ref object value5, ref MethodInfo method3, ref object[] args2, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int inputIndex, ref bool hasValue, 
            ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputs, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // A list-access definition goes to 244 and any other access mode goes to 245.
            // paramIndex must be a valid index into AsyncTaskCachesetOffsetHigh, or the indexer
            // throws.
            int nextValue = ((component.AsyncTaskCachesetOffsetHigh[paramIndex].Access == GH_ParamAccess.list ? 0 : 1) * 1 + 244);
            nextState = nextValue;
        }
        /// <summary>
        /// Engine setup step: applies the home directory from the static pyRuntimeInfo, then
        /// branches on whether a sys.path value exists.
        /// </summary>
        private static void EntryPointFlagssetVersionCompatibility(ref int nextState, ref int action, ref int jumpTarget, ref object value, ref string text, ref SponsorshipTimeoutSEPYearSuff settings, CodeIDEPythonComponent component)
        {
            // pythonnet reads PythonHome when the engine initializes, so this value has to be in
            // place before PythonEngine.Initialize runs.
            PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
            // A null or empty SysPath goes to 343; a non-empty one goes to 342.
            nextState = ((string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 342);
        }
        /// <summary>
        /// Loop body over a string enumerator that also holds a HashSet named seen. It reads the
        /// current item and branches on matcher's test of text against it.
        /// </summary>
        private static bool getShadowCopyFilesDateTime(ref int nextState, ref int action, ref int jumpTarget, Exception pendingException, ref string text, ref object value, ref HashSet<string> seen, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize matcher, ref IEnumerator<string> enumerator, ref string current, ref string text2, ref bool result, CodeIDEPythonComponent component)
        {
            // Current is valid only after MoveNext has returned true, so this step must follow a
            // successful MoveNext.
            string currentItem = enumerator.Current;
            current = currentItem;
            // A true result from matcher.ComEventsSinkCreateFloatingDateRule goes to 683 and false
            // goes to 681, because the multiplier is 2.
            nextState = ((matcher.ComEventsSinkCreateFloatingDateRule(text, current) ? 1 : 0) * 2 + 681);
            return default;
        }
        /// <summary>
        /// Counting loop step: increments counter and loops while it stays below limit.
        /// </summary>
        private static string UnsafeToStringhashcoll(ref int nextState, ref int action, ref int jumpTarget, Exception pendingException, ref uint limit, ref uint counter, ref nint handle, ref string text1, ref string text2, ref object value, ref string text3)
        {
            // The increment comes before the comparison, so counter counts completed passes.
            uint incremented = counter + 1;
            counter = incremented;
            // The negative multiplier sends "still below limit" backwards, to 351, and the exit
            // case to 362. With limit 3: counter 1 becomes 2, 2 < 3, go to 351; counter 2 becomes
            // 3, 3 < 3 is false, go to 362.
            nextState = ((counter < limit ? 1 : 0) * -11 + 362);
            return default;
        }
        /// <summary>
        /// Per-input step while building script arguments: records whether a value arrived, then
        /// branches on whether the input is optional.
        /// </summary>
        private static void RemoveAuditGenerateAssemblyEvidence(ref int nextState, ref int action, ref int jumpTarget, Exception pendingException, ref object value1, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputDefinitions, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputDefinitions, ref object[] inputValues, ref int paramIndex, ref int count, ref object value2, ref Type type1, ref object value3, ref MethodInfo method1, ref object[] args1, ref MethodInfo method2, ref object value4, ref Type type2, ref object value5, ref MethodInfo method3, ref object[] args2, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int inputIndex, ref bool hasValue, 
            ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputs, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // hasValue is stored for later steps. The branch itself depends only on IsOptional,
            // not on this null test.
            bool inputHasValue = inputValues[inputIndex] != null;
            hasValue = inputHasValue;
            // Optional inputs go to 256 and required ones go to 255. inputIndex must be in range
            // for both inputValues and inputDefinitions.
            nextState = ((inputDefinitions[inputIndex].IsOptional ? 1 : 0) * 1 + 255);
        }
        /// <summary>
        /// One probe in a search over many candidate paths; this step checks only path3.
        /// </summary>
        private static void getObjectUrlgetActivationContext(ref int nextState, ref int action, ref int jumpTarget, ref object value, ref string path1, ref string path2, ref string path3, ref string path4, ref string path5, ref string path6, ref string path7, ref string path8, ref string path9, ref string path10, ref string path11, ref string path12, ref string path13, ref string path14, ref string path15, ref string path16, ref string path17, ref string path18, string text1, string text2, CodeIDEPythonComponent component)
        {
            // File.Exists returns false for a null, empty or malformed path and when access is
            // denied, rather than throwing. An existing file goes to 25 and anything else goes to
            // 24.
            nextState = ((File.Exists(path3) ? 1 : 0) * 1 + 24);
        }
        /// <summary>
        /// Writes a single Python value to the Grasshopper output at outputIndex and finishes the
        /// step group.
        /// </summary>
        private static void COREENDOFSTREAMCultureInfo(ref int nextState, ref int action, ref int jumpTarget, Exception pendingException, ref List<PyObject> pyItems, ref List<object> values, ref Type itemType, ref List<object> values2, ref List<PyObject>.Enumerator itemEnumerator, ref object value, ref object managedValue, PyObject items, IGH_DataAccess dataAccess, int outputIndex)
        {
            // Asking for typeof(object) lets pythonnet pick the CLR form of the value, instead of
            // forcing one target type. The Python call needs the GIL to be held.
            object converted = items.AsManagedObject(typeof(object));
            managedValue = converted;
            // SetData stores one item at outputIndex. The index must refer to an existing output
            // parameter.
            dataAccess.SetData(outputIndex, managedValue);
            action = 0;
        }
        /// <summary>
        /// Sets only action, to 0, and changes no state.
        /// </summary>
        private static void LeaveInstanceMethodOnly(ref int nextState, ref int action, ref int jumpTarget)
        {
            action = 0;
        }
        /// <summary>
        /// Sets action to 4 without setting jumpTarget. It returns false, the default for bool.
        /// </summary>
        private static bool getManifestHashtpwItems(ref int nextState, ref int action, ref int jumpTarget, Exception pendingException, ref string text, ref object value, ref HashSet<string> seen, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize matcher, ref IEnumerator<string> enumerator, ref string current, ref string text2, ref bool result, CodeIDEPythonComponent component)
        {
            action = 4;
            return default;
        }
        /// <summary>
        /// Branches on whether text holds any visible content.
        /// </summary>
        private static void lptcompCustomAttributeFormatException(ref int nextState, ref int action, ref int jumpTarget, string text, Dictionary<string, object> values, string key)
        {
            // Null, empty or whitespace-only text goes to 10; anything else goes to 9. For
            // example, "  " counts as blank and goes to 10.
            nextState = ((string.IsNullOrWhiteSpace(text) ? 1 : 0) * 1 + 9);
        }
        /// <summary>
        /// Loop body over the collected names: takes the name at nameIndex, then branches on
        /// whether any type hints were parsed.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> ResourceManagerCreatingResourceSetgetProxyTypeName(ref int nextState, ref int action, ref int jumpTarget, Exception pendingException, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> definitions, ref string text, ref string[] lines, ref object value1, ref string line, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref object value6, ref string name, ref Dictionary<string, ValueTuple<string, string>> typeHints, ref Regex pattern, ref IEnumerator enumerator2, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> hints, ref bool found, ref string[] parts, ref int lineIndex, ref string currentLine, 
            ref Match match, ref int index1, ref int index2, ref int index3, ref int index4, ref object value7, ref string text2, ref string text3, ref bool flag, ref string text4, ref string text5, ref List<string> names, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> names2, ref object value12, ref object value13, ref IEnumerator enumerator3, ref object value14, ref int nameIndex, ref string currentName, ref bool flag2, ref string text6, CodeIDEPythonComponent component)
        {
            // nameIndex must be below names.Count, or the List indexer throws
            // ArgumentOutOfRangeException.
            string selectedName = names[nameIndex];
            currentName = selectedName;
            // A non-empty hints dictionary goes to 175. An empty one goes to 177, skipping the
            // hint lookup.
            nextState = ((hints.Count > 0 ? 0 : 1) * 2 + 175);
            return default;
        }
        /// <summary>
        /// Moves straight to 580 with no test and no side effect. It returns false.
        /// </summary>
        private static bool AllowTrailingWhiteIOException(ref int nextState, ref int action, ref int jumpTarget, Exception pendingException, ref string text1, ref string text2, ref HashSet<string> seen, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref IEnumerator enumerator2, ref object value6, ref string text3, ref IDisposable disposable, ref int index, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent component)
        {
            nextState = 580;
            return default;
        }
        /// <summary>
        /// Normalizes the script's return value into a tuple and sets the bounds for the output
        /// loop.
        /// </summary>
        private static void getClaimsPrincipalSelectorSystemAudit(ref int nextState, ref int action, ref int jumpTarget, Exception pendingException, ref object value1, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputDefinitions, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputDefinitions, ref object[] inputValues, ref int paramIndex, ref int count, ref object value2, ref Type type1, ref object value3, ref MethodInfo method1, ref object[] args1, ref MethodInfo method2, ref object value4, ref Type type2, ref object value5, ref MethodInfo method3, ref object[] args2, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int inputIndex, ref bool hasValue, 
            ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputs, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // A single non-tuple result is wrapped in a one-element tuple. This way one returned
            // value and many returned values go through the same per-output loop.
            PyTuple outputTuple = PyTuple.IsTupleType(result) ? new PyTuple(result) : new PyTuple(new PyObject[] { result });
            outputs = outputTuple;
            // Only as many values as both sides have are copied out. If a script returns 3 values
            // to 2 outputs, outputCount is 2 and the third value is dropped. If it returns one
            // plain value to 4 outputs, outputCount is 1.
            int limitedCount = Math.Min((int)outputs.Length(), outputDefinitions.Count);
            outputCount = limitedCount;
            int firstIndex = 0;
            // The loop index starts at 0 before control passes to the loop at 272.
            outputIndex = firstIndex;
            nextState = 272;
        }
        /// <summary>
        /// Sets only action, to 3. It signals the caller without choosing a next state.
        /// </summary>
        private static void WeakReferenceSerializationEventHandler(ref int nextState, ref int action, ref int jumpTarget, Exception pendingException, ref object value1, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputDefinitions, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputDefinitions, ref object[] inputValues, ref int paramIndex, ref int count, ref object value2, ref Type type1, ref object value3, ref MethodInfo method1, ref object[] args1, ref MethodInfo method2, ref object value4, ref Type type2, ref object value5, ref MethodInfo method3, ref object[] args2, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int inputIndex, ref bool hasValue, 
            ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputs, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            action = 3;
        }
        /// <summary>
        /// Ends the group and returns the result computed by earlier steps.
        /// </summary>
        private static bool CreateLinkedTokenSourceArgumentInvalidArrayType(ref int nextState, ref int action, ref int jumpTarget, Exception pendingException, ref string text, ref object value, ref HashSet<string> seen, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize matcher, ref IEnumerator<string> enumerator, ref string current, ref string text2, ref bool result, CodeIDEPythonComponent component)
        {
            bool returnValue = result;
            // Setting action to 0 while returning a real value is what separates this finishing
            // step from the steps that return default.
            action = 0;
            return returnValue;
        }
        /// <summary>
        /// Branches on whether a GIL state was acquired.
        /// </summary>
        private static void MethodImplAttributesFormat(ref int nextState, ref int action, ref int jumpTarget, Exception pendingException, ref string text1, ref string text2, ref Py.GILState gil, ref object value1, ref object value2, ref RhinoDoc rhinoDoc, ref GH_Document activeDocument, ref PyObject pyObject, ref Exception exception, CodeIDEPythonComponent component)
        {
            // A held GIL (gil non-null) goes to 657 and a null one goes to 658, so only the first
            // path needs to deal with it.
            nextState = ((gil != null ? 0 : 1) * 1 + 657);
        }
        /// <summary>
        /// Takes the Python global interpreter lock before the script's inputs are built and run.
        /// </summary>
        private static void CgtUnCkfinite(ref int nextState, ref int action, ref int jumpTarget, Exception pendingException, ref object value1, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputDefinitions, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputDefinitions, ref object[] inputValues, ref int paramIndex, ref int count, ref object value2, ref Type type1, ref object value3, ref MethodInfo method1, ref object[] args1, ref MethodInfo method2, ref object value4, ref Type type2, ref object value5, ref MethodInfo method3, ref object[] args2, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int inputIndex, ref bool hasValue, 
            ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputs, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Py.GIL blocks until the lock is available and returns a state that releases it on
            // Dispose. Storing it in the shared ref gil lets a later step release it.
            Py.GILState acquiredGil = Py.GIL();
            gil = acquiredGil;
            nextState = 252;
        }
        /// <summary>
        /// Sets action 4 with jumpTarget 471. This gives the caller both a signal and a
        /// destination, instead of setting nextState.
        /// </summary>
        private static List<string> offsetbody(ref int nextState, ref int action, ref int jumpTarget, Exception pendingException, ref List<string> items, ref object value, ref IEnumerator<string> enumerator, ref string text, ref string item, string source)
        {
            action = 4;
            jumpTarget = 471;
            return default;
        }
        /// <summary>
        /// Part of a foreach-style loop over a non-generic enumerator: prepares to dispose it if it
        /// supports that.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> DescriptionremoveAssemblyResolve(ref int nextState, ref int action, ref int jumpTarget, Exception pendingException, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> definitions, ref string text, ref string[] lines, ref object value1, ref string line, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref object value6, ref string name, ref Dictionary<string, ValueTuple<string, string>> typeHints, ref Regex pattern, ref IEnumerator enumerator2, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> hints, ref bool found, ref string[] parts, ref int lineIndex, ref string currentLine, 
            ref Match match, ref int index1, ref int index2, ref int index3, ref int index4, ref object value7, ref string text2, ref string text3, ref bool flag, ref string text4, ref string text5, ref List<string> names, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> names2, ref object value12, ref object value13, ref IEnumerator enumerator3, ref object value14, ref int nameIndex, ref string currentName, ref bool flag2, ref string text6, CodeIDEPythonComponent component)
        {
            // A non-generic IEnumerator does not always implement IDisposable, so the as-cast can
            // give null. That is why the next line checks before anything calls Dispose.
            IDisposable enumeratorDisposable = enumerator2 as IDisposable;
            disposable = enumeratorDisposable;
            // A disposable enumerator goes to 67; one without IDisposable goes to 68 and skips
            // disposal.
            nextState = ((disposable != null ? 0 : 1) * 1 + 67);
            return default;
        }
        /// <summary>
        /// Loop head for the regex-related enumeration in this step group.
        /// </summary>
        private static string RemoveMemberPulse(ref int nextState, ref int action, ref int jumpTarget, Exception pendingException, ref Process process, ref object value, ref Regex pattern, ref IEnumerator enumerator, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref IDisposable disposable)
        {
            // MoveNext true goes to 428 (436 - 8), into the loop body. False goes to 436, which
            // leaves the loop.
            nextState = ((enumerator.MoveNext() ? 1 : 0) * -8 + 436);
            return default;
        }
        /// <summary>
        /// Checks whether the component declares any outputs before results are copied.
        /// </summary>
        private static void ImportAsItaniumCustomAttributeRecord(ref int nextState, ref int action, ref int jumpTarget, Exception pendingException, ref object value1, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputDefinitions, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputDefinitions, ref object[] inputValues, ref int paramIndex, ref int count, ref object value2, ref Type type1, ref object value3, ref MethodInfo method1, ref object[] args1, ref MethodInfo method2, ref object value4, ref Type type2, ref object value5, ref MethodInfo method3, ref object[] args2, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int inputIndex, ref bool hasValue, 
            ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputs, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // With one or more output definitions the step goes to 275. With none it goes to 276.
            nextState = ((outputDefinitions.Count > 0 ? 0 : 1) * 1 + 275);
        }
        /// <summary>
        /// Branches on a static field of getAsyncWaitHandleAcquire.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> DefaultInvariantArraySingleString(ref int nextState, ref int action, ref int jumpTarget, Exception pendingException, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> definitions, ref string text, ref string[] lines, ref object value1, ref string line, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref object value6, ref string name, ref Dictionary<string, ValueTuple<string, string>> typeHints, ref Regex pattern, ref IEnumerator enumerator2, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> hints, ref bool found, ref string[] parts, ref int lineIndex, ref string currentLine, 
            ref Match match, ref int index1, ref int index2, ref int index3, ref int index4, ref object value7, ref string text2, ref string text3, ref bool flag, ref string text4, ref string text5, ref List<string> names, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> names2, ref object value12, ref object value13, ref IEnumerator enumerator3, ref object value14, ref int nameIndex, ref string currentName, ref bool flag2, ref string text6, CodeIDEPythonComponent component)
        {
            // The sense here is reversed from most steps: a null MultipleUsePrefixCode goes to 101
            // and a non-null one goes to 102.
            nextState = ((CodeIDEPythonComponent.getAsyncWaitHandleAcquire.MultipleUsePrefixCode == null ? 0 : 1) * 1 + 101);
            return default;
        }
        /// <summary>
        /// Sets action 4 with jumpTarget 284. It does not touch nextState.
        /// </summary>
        private static void KeyAlgorithmPrepareMethod(ref int nextState, ref int action, ref int jumpTarget, Exception pendingException, ref object value1, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputDefinitions, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputDefinitions, ref object[] inputValues, ref int paramIndex, ref int count, ref object value2, ref Type type1, ref object value3, ref MethodInfo method1, ref object[] args1, ref MethodInfo method2, ref object value4, ref Type type2, ref object value5, ref MethodInfo method3, ref object[] args2, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int inputIndex, ref bool hasValue, 
            ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputs, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            action = 4;
            jumpTarget = 284;
        }
        /// <summary>
        /// Disposes the enumerator found earlier in the line scan, then signals with action 4.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> DecoderExceptionFallbackDXYNN(ref int nextState, ref int action, ref int jumpTarget, Exception pendingException, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> definitions, ref string text, ref string[] lines, ref object value1, ref string line, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref object value6, ref string name, ref Dictionary<string, ValueTuple<string, string>> typeHints, ref Regex pattern, ref IEnumerator enumerator2, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> hints, ref bool found, ref string[] parts, ref int lineIndex, ref string currentLine, 
            ref Match match, ref int index1, ref int index2, ref int index3, ref int index4, ref object value7, ref string text2, ref string text3, ref bool flag, ref string text4, ref string text5, ref List<string> names, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> names2, ref object value12, ref object value13, ref IEnumerator enumerator3, ref object value14, ref int nameIndex, ref string currentName, ref bool flag2, ref string text6, CodeIDEPythonComponent component)
        {
            // disposable must be non-null here; calling Dispose on null throws
            // NullReferenceException.
            disposable.Dispose();
            action = 4;
            return default;
        }
        /// <summary>
        /// Records the DLL path into the runtime info being built.
        /// </summary>
        private static PyRuntimeInfo setCapacityAcos(ref int nextState, ref int action, ref int jumpTarget, Exception pendingException, ref object value, ref Process process, ref string text1, ref string text2, ref PyRuntimeInfo runtimeInfo, ref string[] paths, ref PyRuntimeInfo info, ref string pythonDllPath, ref string foundPath, ref string candidatePath, ref Exception error, ref string text3, string source, bool flag)
        {
            info.PythonDllPath = pythonDllPath;
            // State 519 is also where PidMaxTokenInfoClass sends a null foundPath. Both paths
            // therefore continue from the same step.
            nextState = 519;
            return default;
        }
        /// <summary>
        /// Sets only action, to 0.
        /// </summary>
        private static void InputEncodingGetXmlElementForInteropType(ref int nextState, ref int action, ref int jumpTarget, ref object value, CodeIDEPythonComponent component)
        {
            action = 0;
        }
        /// <summary>
        /// Disposes the enumerator held in disposable and signals with action 4. Like the step at
        /// 217, it needs disposable to be non-null.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> GetMethodBaseLargeObjectHeapCompactionMode(ref int nextState, ref int action, ref int jumpTarget, Exception pendingException, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> definitions, ref string text, ref string[] lines, ref object value1, ref string line, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref object value6, ref string name, ref Dictionary<string, ValueTuple<string, string>> typeHints, ref Regex pattern, ref IEnumerator enumerator2, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> hints, ref bool found, ref string[] parts, ref int lineIndex, ref string currentLine, 
            ref Match match, ref int index1, ref int index2, ref int index3, ref int index4, ref object value7, ref string text2, ref string text3, ref bool flag, ref string text4, ref string text5, ref List<string> names, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> names2, ref object value12, ref object value13, ref IEnumerator enumerator3, ref object value14, ref int nameIndex, ref string currentName, ref bool flag2, ref string text6, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            action = 4;
            return default;
        }
        /// <summary>
        /// Starts an asynchronous operation on the component and branches on whether it has already
        /// finished.
        /// </summary>
        private static bool DebuggableAttributeGetKey(ref int nextState, ref int action, ref int jumpTarget, Exception pendingException, ref int count, ref object value, ref Task pendingTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document activeDocument, ref PyObject pyObject, ref Exception exception, GH_IReader reader, CodeIDEPythonComponent component)
        {
            // The Task is kept in the shared ref pendingTask so later steps can wait on it or read
            // its outcome.
            Task startedTask = component.setIdentityObjectCreateDecryptor();
            pendingTask = startedTask;
            // This works like the fast path of await. A finished task goes to 665 and continues at
            // once; an unfinished one goes to 670 (1 * 5 + 665).
            nextState = (pendingTask.IsCompleted ? 0 : 1) * 5 + 665;
            return default;
        }
    }
}
