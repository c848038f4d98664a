/*
 * Splits several routines of the Python script component into single-step static methods that run
 * as numbered states. Each step takes its routine's working variables by reference, so a value
 * written in one step is what the next step reads. It then writes nextState to pick the following
 * step, or writes exitKind and, for some steps, exitTarget to leave the sequence. The steps cover
 * taking and releasing Python's global interpreter lock, binding Grasshopper input values into a
 * Python locals dictionary, building an argument tuple, looping over outputs, copying output
 * definitions onto existing output parameters, and checking script files, directories, processes
 * and Python runtime versions. Most branches use (condition ? 0 : 1) * step + base, so a true
 * condition lands on base and a false one on base + step. Every step that returns a value returns
 * its type's default, so results travel only through the ref arguments.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI;
using Rhino.Geometry;
using Rhino;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Python.Runtime;
using Microsoft.CSharp;
using System.Reflection;
using System.Runtime.Versioning;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using static Python.Runtime.Py;
using static Microsoft.CodeAnalysis.SignalSpaceSeparator;
using static Microsoft.CodeAnalysis.SEPSecondSuffFileOptions;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        #region Internal Methods

        /// <summary>
        /// Leaves the sequence with exitKind 4 and exitTarget 578 and returns null. nextState and
        /// the process, regex and output slots are left as they were.
        /// </summary>
        static string getAsUintsetGrantedSet(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref Process process, ref object boxed, ref Regex regex, ref IEnumerator enumerator, ref string path, ref string output, ref string line, ref IDisposable disposable)
        {
            exitKind = 4;
            exitTarget = 578;
            return default;
        }

        /// <summary>
        /// Chooses between states 447 and 448 from mode alone. The sense is inverted compared with
        /// most steps here: mode 1 gives 1 * 1 + 447 = 448, and every other mode, including 0 or a
        /// negative value, gives 0 * 1 + 447 = 447. Returns false as a default.
        /// </summary>
        static bool getIsSystemgetAccessControlType(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object boxed, ref byte[] bytes, ref IAssemblyRequestEntryGetTotalMemory closure, ref Version version, ref int mode, ref Task task, ref TaskAwaiter awaiter, ref GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception innerError, CodeIDEPythonComponent component, GH_IReader reader)
        {
            nextState = (mode == 1 ? 1 : 0) * 1 + 447;
            return default;
        }
        /// <summary>
        /// Copies the PythonExe value of pyRuntimeInfo into pyExePath and ends the sequence with
        /// exitKind 0. The closure and boxed slots are not read.
        /// </summary>
        static void getIsSignatureGetDateTimeFormats(ref int nextState, ref int exitKind, ref int exitTarget, ref ReflectionPermissiongetAllInternalsVisible closure, ref object boxed, CodeIDEPythonComponent component)
        {
            pyExePath = pyRuntimeInfo.PythonExe;
            exitKind = 0;
        }

        /// <summary>
        /// Disposes whatever disposable currently holds, then leaves with exitKind 3. In
        /// IBindCtxMaxCapacity that slot is filled from lineEnumerator, so this exit is where the
        /// line enumeration's cleanup runs.
        /// </summary>
        static List<setTreatControlCAsInputAudit> AddAssemblyEvidencegetAceFlags(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<setTreatControlCAsInputAudit> result, ref string code, ref string[] lines, ref object syncRoot, ref string line, ref GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object currentMember, ref object memberValue, ref string memberName, ref Dictionary<string, (string readableTypeName, string signature)> typeLookup, ref Regex pattern, ref IEnumerator lineEnumerator, ref string typeName, ref string signature, ref string docText, ref IDisposable disposable, ref Dictionary<string, (string readableTypeName, string signature)> signatureLookup, ref bool found, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int length, ref int depth, ref int position, ref object attribute, ref string attributeName, ref string attributeKind, ref bool isCallable, ref string label, ref string description, ref List<string> parameterNames, ref object owner, ref object target, ref object candidate, ref object entry, ref List<string> argumentNames, ref object element, ref object holder, ref IEnumerator itemEnumerator, ref object item, ref int count, ref string text, ref bool isStatic, ref string summary, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            exitKind = 3;
            return default;
        }
        /// <summary>
        /// The as-cast yields null when the line enumerator does not implement IDisposable. An
        /// enumerator that does implement it goes to 140 with disposable set, and any other goes to
        /// 141 with disposable null.
        /// </summary>
        static List<setTreatControlCAsInputAudit> IBindCtxMaxCapacity(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<setTreatControlCAsInputAudit> result, ref string code, ref string[] lines, ref object syncRoot, ref string line, ref GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object currentMember, ref object memberValue, ref string memberName, ref Dictionary<string, (string readableTypeName, string signature)> typeLookup, ref Regex pattern, ref IEnumerator lineEnumerator, ref string typeName, ref string signature, ref string docText, ref IDisposable disposable, ref Dictionary<string, (string readableTypeName, string signature)> signatureLookup, ref bool found, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int length, ref int depth, ref int position, ref object attribute, ref string attributeName, ref string attributeKind, ref bool isCallable, ref string label, ref string description, ref List<string> parameterNames, ref object owner, ref object target, ref object candidate, ref object entry, ref List<string> argumentNames, ref object element, ref object holder, ref IEnumerator itemEnumerator, ref object item, ref int count, ref string text, ref bool isStatic, ref string summary, CodeIDEPythonComponent component)
        {
            disposable = lineEnumerator as IDisposable;
            nextState = (disposable != null ? 0 : 1) * 1 + 140;
            return default;
        }
        /// <summary>
        /// A non-null gil, meaning a GILState object is held, goes to 237. A null gil goes to 238.
        /// No other slot affects the choice.
        /// </summary>
        static void IsDefaultFTContextDoubleTypeInfo(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref Task task, ref object boxed, ref TaskAwaiter awaiter, ref GILState gil, ref Exception pythonError, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            nextState = (gil != null ? 0 : 1) * 1 + 237;
        }
        /// <summary>
        /// Ends the path search with exitKind 3 and a null list; found, path and the enumerator are
        /// left untouched.
        /// </summary>
        static List<string> CompleteOnInvokePromiseSetCheckSum(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> result, ref bool found, ref string path, ref object boxed, ref IEnumerator<string> enumerator, ref string entry, ref string directory, ref string candidate)
        {
            exitKind = 3;
            return default;
        }
        /// <summary>
        /// Ends this task sequence with exitKind 3 and leaves nextState unchanged.
        /// </summary>
        static void SystemAlarmCallbackInvariantCulture(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref Task task, ref object boxed, ref TaskAwaiter awaiter, ref GILState gil, ref Exception pythonError, ref Exception innerError, ref string message, CodeIDEPythonComponent component) => exitKind = 3;

        /// <summary>
        /// Blocks on task until it finishes; GetResult rethrows any exception the task ended with,
        /// so a faulted task stops this step before the lock is requested. Py.GIL then acquires
        /// Python's global interpreter lock and keeps the GILState in gil, which has to be disposed
        /// later to release it. Because the wait comes first, the lock is not held while blocking.
        /// The step always continues to 453.
        /// </summary>
        static bool getFaultActorgetGeoId(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object boxed, ref byte[] bytes, ref IAssemblyRequestEntryGetTotalMemory closure, ref Version version, ref int mode, ref Task task, ref TaskAwaiter awaiter, ref GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception innerError, CodeIDEPythonComponent component, GH_IReader reader)
        {
            awaiter = task.GetAwaiter();
            awaiter.GetResult();
            gil = Py.GIL();
            nextState = 453;
            return default;
        }
        /// <summary>
        /// Path.GetDirectoryName returns null when path is null or names a root, and that case goes
        /// to 632 + 4 = 636. Any non-null directory goes to 632. The step size is 4 here, so the
        /// two targets are not adjacent.
        /// </summary>
        static string KeyContainerNameIntrospectiveSortUtilities(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref Process process, ref object boxed, ref Regex regex, ref IEnumerator enumerator, ref string path, ref string output, ref string directory, ref string line, ref string name, ref string version, ref IDisposable disposable)
        {
            directory = Path.GetDirectoryName(path);
            nextState = (directory != null ? 0 : 1) * 4 + 632;
            return default;
        }
        /// <summary>
        /// Disposing gil releases the interpreter lock that Py.GIL acquired, then the step leaves
        /// with exitKind 5. The false return is only a default.
        /// </summary>
        static bool StaticIndexRangePartitionForIListCSTRMarshaler(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string scriptPath, ref string source, ref HashSet<string> imports, ref GILState gil, ref object module, ref object modules, ref object keys, ref object key, ref IEnumerator keyEnumerator, ref object current, ref IEnumerator itemEnumerator, ref object item, ref string name, ref IDisposable disposable, ref int index, ref string line, ref bool changed, ref string output, CodeIDEPythonComponent component)
        {
            gil.Dispose();
            exitKind = 5;
            return default;
        }
        /// <summary>
        /// Updates the output parameter already at outputIndex from the definition at
        /// definitionIndex in InvokeMethodgetTotalDays. The parameter object is reused and no new
        /// one is created. Both indices must be in range for their lists or the indexers throw.
        /// </summary>
        static void TransformMetadataAppDomainPauseManager(ref int nextState, ref int exitKind, ref int exitTarget, ref List<setTreatControlCAsInputAudit> inputs, ref List<setTreatControlCAsInputAudit> outputs, ref int inputCount, ref int inputIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInput, ref int outputIndex, ref int definitionIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutput, ref object boxed, CodeIDEPythonComponent component)
        {
            component.Params.Output[outputIndex].Name = component.InvokeMethodgetTotalDays[definitionIndex].Name;
            // NickName is taken from the definition's Name, not from a separate short name, so the
            // short and full labels of the output always match after this step.
            component.Params.Output[outputIndex].NickName = component.InvokeMethodgetTotalDays[definitionIndex].Name;
            component.Params.Output[outputIndex].Description = component.InvokeMethodgetTotalDays[definitionIndex].Description;
            // Access is copied too, so the output parameter's item, list or tree mode follows the
            // definition. The step then always moves to 221.
            component.Params.Output[outputIndex].Access = component.InvokeMethodgetTotalDays[definitionIndex].Access;
            nextState = 221;
        }

        /// <summary>
        /// Reads the enumerator's current member into currentMember. The next state does not depend
        /// on that member. It depends only on whether the static field autoFlushsetLongDatePattern
        /// of GREGORIANEnsures is still null (62) or already set (63).
        /// </summary>
        static List<setTreatControlCAsInputAudit> IsOptionalStructuralEqualityComparer(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<setTreatControlCAsInputAudit> result, ref string code, ref string[] lines, ref object syncRoot, ref string line, ref GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object currentMember, ref object memberValue, ref string memberName, ref Dictionary<string, (string readableTypeName, string signature)> typeLookup, ref Regex pattern, ref IEnumerator lineEnumerator, ref string typeName, ref string signature, ref string docText, ref IDisposable disposable, ref Dictionary<string, (string readableTypeName, string signature)> signatureLookup, ref bool found, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int length, ref int depth, ref int position, ref object attribute, ref string attributeName, ref string attributeKind, ref bool isCallable, ref string label, ref string description, ref List<string> parameterNames, ref object owner, ref object target, ref object candidate, ref object entry, ref List<string> argumentNames, ref object element, ref object holder, ref IEnumerator itemEnumerator, ref object item, ref int count, ref string text, ref bool isStatic, ref string summary, CodeIDEPythonComponent component)
        {
            currentMember = memberEnumerator.Current;
            nextState = (CodeIDEPythonComponent.GREGORIANEnsures.autoFlushsetLongDatePattern == null ? 0 : 1) * 1 + 62;
            return default;
        }
        /// <summary>
        /// Ends the runtime scan with exitKind 3 and exitTarget 532 and returns null; the runtimes
        /// list is not returned from this step.
        /// </summary>
        static List<PyRuntimeInfo> ReliabilityContractAttributeAddString(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string exePath, ref PyRuntimeInfo runtime, ref string versionText, CodeIDEPythonComponent component)
        {
            exitKind = 3;
            exitTarget = 532;
            return default;
        }
        /// <summary>
        /// Compares version with a fixed Version(3, 14): 3.14 or higher goes to 733 and anything
        /// lower goes to 734. Version comparison works part by part, so 3.9 counts as lower than
        /// 3.14 because 9 &lt; 14, unlike a decimal comparison of 3.9 and 3.14.
        /// </summary>
        static bool ProgramFilesXObjectBegin(ref int nextState, ref int exitKind, ref int exitTarget, ref object boxed, ref Version version, ref Version minimum, ref string text, PyRuntimeInfo runtime)
        {
            nextState = (version >= new Version(3, 14) ? 0 : 1) * 1 + 733;
            return default;
        }
        /// <summary>
        /// Resets output to empty before anything else, so every later path starts from an empty
        /// output. It then resolves the script path through GetScriptFilePath. An existing file
        /// goes to 336 and a missing one to 337. File.Exists returns false rather than throwing for
        /// a null or malformed path, so those cases also take 337.
        /// </summary>
        static bool RegisterObjectCreationCallbackAsDate(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string scriptPath, ref string source, ref HashSet<string> imports, ref GILState gil, ref object module, ref object modules, ref object keys, ref object key, ref IEnumerator keyEnumerator, ref object current, ref IEnumerator itemEnumerator, ref object item, ref string name, ref IDisposable disposable, ref int index, ref string line, ref bool changed, ref string output, CodeIDEPythonComponent component)
        {
            output = string.Empty;
            scriptPath = component.GetScriptFilePath();
            nextState = (File.Exists(scriptPath) ? 0 : 1) * 1 + 336;
            return default;
        }
        /// <summary>
        /// Advances outputIndex and loops. While the index is still below outputCount the
        /// multiplier is 1, giving 285 - 7 = 278. Once it reaches outputCount the result is 285.
        /// For example, with outputCount 2, moving from 0 to 1 gives 278 and moving from 1 to 2
        /// gives 285. With outputCount 0, the first increment already leads to 285.
        /// </summary>
        static void TripleDESCryptoServiceProviderEmptyArray(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object boxed, ref List<setTreatControlCAsInputAudit> inputDefinitions, ref List<setTreatControlCAsInputAudit> outputDefinitions, ref object[] inputValues, ref int definitionIndex, ref int valueIndex, ref object value, ref Type valueType, ref object list, ref MethodInfo addMethod, ref object[] addArguments, ref MethodInfo toArrayMethod, ref object tree, ref Type treeType, ref object branch, ref MethodInfo appendMethod, ref object[] appendArguments, ref GILState gil, ref List<PyObject> pyArguments, ref PyDict pyLocals, ref int inputIndex, ref bool hasOutputs, ref PyTuple argumentTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject pyItem, ref PythonException pythonError, ref Exception innerError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            outputIndex++;
            nextState = ((outputIndex < outputCount) ? 1 : 0) * -7 + 285;
        }
        /// <summary>
        /// Branches only on whether the static field EncoderFallbackAppendFormat of
        /// GREGORIANEnsures is null (68) or set (69).
        /// </summary>
        static List<setTreatControlCAsInputAudit> ConstrainedgetAssemblyFullName(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<setTreatControlCAsInputAudit> result, ref string code, ref string[] lines, ref object syncRoot, ref string line, ref GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object currentMember, ref object memberValue, ref string memberName, ref Dictionary<string, (string readableTypeName, string signature)> typeLookup, ref Regex pattern, ref IEnumerator lineEnumerator, ref string typeName, ref string signature, ref string docText, ref IDisposable disposable, ref Dictionary<string, (string readableTypeName, string signature)> signatureLookup, ref bool found, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int length, ref int depth, ref int position, ref object attribute, ref string attributeName, ref string attributeKind, ref bool isCallable, ref string label, ref string description, ref List<string> parameterNames, ref object owner, ref object target, ref object candidate, ref object entry, ref List<string> argumentNames, ref object element, ref object holder, ref IEnumerator itemEnumerator, ref object item, ref int count, ref string text, ref bool isStatic, ref string summary, CodeIDEPythonComponent component)
        {
            nextState = (CodeIDEPythonComponent.GREGORIANEnsures.EncoderFallbackAppendFormat == null ? 0 : 1) * 1 + 68;
            return default;
        }

        /// <summary>
        /// A non-null enumerator goes to 473 and a null one to 474, so the step that follows can
        /// rely on whether enumeration was started.
        /// </summary>
        static bool haveWrittenPreambleCurrentValue(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string root, ref object boxed, ref HashSet<string> seen, ref DeclaredOnlyGetInterfaceMap closure, ref IEnumerator<string> enumerator, ref string current, ref string name, ref bool added, CodeIDEPythonComponent component)
        {
            nextState = (enumerator != null ? 0 : 1) * 1 + 473;
            return default;
        }
        /// <summary>
        /// The sense is inverted here: a name that is null, empty or only whitespace gives 1 * 1 +
        /// 333 = 334, and any name with visible characters gives 333. index and names do not affect
        /// the result.
        /// </summary>
        static void UTFMarshalerWriteKey(ref int nextState, ref int exitKind, ref int exitTarget, ref int index, ref string name, HashSet<string> names) => nextState = (string.IsNullOrWhiteSpace(name) ? 1 : 0) * 1 + 333;

        /// <summary>
        /// Leaves the directory search with exitKind 4 and exitTarget 622 and returns null.
        /// </summary>
        static string BrowserBackOperations(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> result, ref string path, ref string directory, ref object boxed, ref string entry, ref List<string>.Enumerator listEnumerator, ref string item, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> folderEnumerator, ref string folder, ref string candidate)
        {
            exitKind = 4;
            exitTarget = 622;
            return default;
        }
        /// <summary>
        /// ToArray copies the current list, so items added to pyArguments after this step do not
        /// change argumentTuple; the PyObject references themselves are shared, not duplicated.
        /// Always continues to 273.
        /// </summary>
        static void MobilePhoneGetCurFile(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object boxed, ref List<setTreatControlCAsInputAudit> inputDefinitions, ref List<setTreatControlCAsInputAudit> outputDefinitions, ref object[] inputValues, ref int definitionIndex, ref int valueIndex, ref object value, ref Type valueType, ref object list, ref MethodInfo addMethod, ref object[] addArguments, ref MethodInfo toArrayMethod, ref object tree, ref Type treeType, ref object branch, ref MethodInfo appendMethod, ref object[] appendArguments, ref GILState gil, ref List<PyObject> pyArguments, ref PyDict pyLocals, ref int inputIndex, ref bool hasOutputs, ref PyTuple argumentTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject pyItem, ref PythonException pythonError, ref Exception innerError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            argumentTuple = new PyTuple(pyArguments.ToArray());
            nextState = 273;
        }

        /// <summary>
        /// Runs pattern against the current token and keeps the Match in the ref slot. A successful
        /// match goes to 84 and no match to 85. A null token makes Regex.Match throw
        /// ArgumentNullException before any state is chosen.
        /// </summary>
        static List<setTreatControlCAsInputAudit> InterfacegetKeySpec(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<setTreatControlCAsInputAudit> result, ref string code, ref string[] lines, ref object syncRoot, ref string line, ref GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object currentMember, ref object memberValue, ref string memberName, ref Dictionary<string, (string readableTypeName, string signature)> typeLookup, ref Regex pattern, ref IEnumerator lineEnumerator, ref string typeName, ref string signature, ref string docText, ref IDisposable disposable, ref Dictionary<string, (string readableTypeName, string signature)> signatureLookup, ref bool found, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int length, ref int depth, ref int position, ref object attribute, ref string attributeName, ref string attributeKind, ref bool isCallable, ref string label, ref string description, ref List<string> parameterNames, ref object owner, ref object target, ref object candidate, ref object entry, ref List<string> argumentNames, ref object element, ref object holder, ref IEnumerator itemEnumerator, ref object item, ref int count, ref string text, ref bool isStatic, ref string summary, CodeIDEPythonComponent component)
        {
            match = pattern.Match(token);
            nextState = (match.Success ? 0 : 1) * 1 + 84;
            return default;
        }
        /// <summary>
        /// A started Process object goes to 643 and a null one to 644, so the following step can
        /// tell whether a process is present before reading its output.
        /// </summary>
        static string getTypedValueSuppressChangeType(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref Process process, ref object boxed, ref Regex regex, ref IEnumerator enumerator, ref string path, ref string output, ref string directory, ref string line, ref string name, ref string version, ref IDisposable disposable)
        {
            nextState = ((process != null) ? 0 : 1) * 1 + 643;
            return default;
        }
        /// <summary>
        /// outputType is derived from the definition's Type through
        /// MutexCleanupInfoTypeLibVarFlags. The branch checks whether an output parameter already
        /// exists at outputIndex. With Output.Count 2, index 1 gives (1 - 1) * -1 * 3 + 217 = 217.
        /// Index 2 gives (0 - 1) * -1 * 3 + 217 = 220.
        /// </summary>
        static void ForEachCurrentIntoBuffer(ref int nextState, ref int exitKind, ref int exitTarget, ref List<setTreatControlCAsInputAudit> inputs, ref List<setTreatControlCAsInputAudit> outputs, ref int inputCount, ref int inputIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInput, ref int outputIndex, ref int definitionIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutput, ref object boxed, CodeIDEPythonComponent component)
        {
            outputType = Microsoft.CodeAnalysis.SignalSpaceSeparator.IdOpssetNumberDecimalSeparator.MutexCleanupInfoTypeLibVarFlags(component.InvokeMethodgetTotalDays[definitionIndex].Type);
            nextState = ((outputIndex < component.Params.Output.Count ? 1 : 0) - 1) * -1 * 3 + 217;
        }

        /// <summary>
        /// Builds an empty string from Array.Empty&lt;char&gt;(), also kept in boxed, and compares
        /// LPWStrUnregisterAssembly with it by value. Any non-empty text goes to 15 and only an
        /// exactly empty value goes to 16. A null field is not equal to the empty string, so null
        /// also goes to 15.
        /// </summary>
        static string StackBasedReturnMessageLegalBlockSizes(ref int nextState, ref int exitKind, ref int exitTarget, ref object boxed, ref string text, CodeIDEPythonComponent component)
        {
            nextState = (component.LPWStrUnregisterAssembly != new string((boxed = Array.Empty<char>()) as char[]) ? 0 : 1) * 1 + 15;
            return default;
        }

        /// <summary>
        /// Clears BinderSpinCount to null and ends the sequence with exitKind 0.
        /// </summary>
        static void setAbbreviatedMonthGenitiveNamesMetadataSectionMvidValue(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEPythonComponent component)
        {
            component.BinderSpinCount = null;
            exitKind = 0;
        }
        /// <summary>
        /// Leaves with exitKind 5 and returns false, without disposing gil or touching the other
        /// slots.
        /// </summary>
        static bool SystemsetWrite(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string scriptPath, ref string source, ref HashSet<string> imports, ref GILState gil, ref object module, ref object modules, ref object keys, ref object key, ref IEnumerator keyEnumerator, ref object current, ref IEnumerator itemEnumerator, ref object item, ref string name, ref IDisposable disposable, ref int index, ref string line, ref bool changed, ref string output, CodeIDEPythonComponent component)
        {
            exitKind = 5;
            return default;
        }

        /// <summary>
        /// Ends the member scan with exitKind 3 and a null list; result, lookups and enumerators
        /// are left as they are.
        /// </summary>
        static List<setTreatControlCAsInputAudit> ResponseXmlElementNameIsUnknownSurrogate(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<setTreatControlCAsInputAudit> result, ref string code, ref string[] lines, ref object syncRoot, ref string line, ref GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object currentMember, ref object memberValue, ref string memberName, ref Dictionary<string, (string readableTypeName, string signature)> typeLookup, ref Regex pattern, ref IEnumerator lineEnumerator, ref string typeName, ref string signature, ref string docText, ref IDisposable disposable, ref Dictionary<string, (string readableTypeName, string signature)> signatureLookup, ref bool found, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int length, ref int depth, ref int position, ref object attribute, ref string attributeName, ref string attributeKind, ref bool isCallable, ref string label, ref string description, ref List<string> parameterNames, ref object owner, ref object target, ref object candidate, ref object entry, ref List<string> argumentNames, ref object element, ref object holder, ref IEnumerator itemEnumerator, ref object item, ref int count, ref string text, ref bool isStatic, ref string summary, CodeIDEPythonComponent component)
        {
            exitKind = 3;
            return default;
        }
        /// <summary>
        /// Leaves with exitKind 6 and exitTarget 645 and returns null; output and process are left
        /// unchanged.
        /// </summary>
        static string UnauthorizedAccessExceptionLdelemU(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref Process process, ref object boxed, ref Regex regex, ref IEnumerator enumerator, ref string path, ref string output, ref string directory, ref string line, ref string name, ref string version, ref IDisposable disposable)
        {
            exitKind = 6;
            exitTarget = 645;
            return default;
        }
        /// <summary>
        /// Disposes fileEnumerator before leaving with exitKind 3, so this exit path releases the
        /// file enumeration it was walking.
        /// </summary>
        static string DeploymentMetadataMinimumRequiredVersionLoadDriver(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> result, ref string path, ref string directory, ref object boxed, ref string entry, ref List<string>.Enumerator listEnumerator, ref string item, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> folderEnumerator, ref string folder, ref string candidate)
        {
            fileEnumerator.Dispose();
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Sorts the definition at definitionIndex by direction. An output definition gives 1 * 9 +
        /// 251 = 260 and an input gives 251. definitionIndex must be within
        /// InvokeMethodgetTotalDays or the indexer throws.
        /// </summary>
        static void RCTraceOperationBegin(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object boxed, ref List<setTreatControlCAsInputAudit> inputDefinitions, ref List<setTreatControlCAsInputAudit> outputDefinitions, ref object[] inputValues, ref int definitionIndex, ref int valueIndex, ref object value, ref Type valueType, ref object list, ref MethodInfo addMethod, ref object[] addArguments, ref MethodInfo toArrayMethod, ref object tree, ref Type treeType, ref object branch, ref MethodInfo appendMethod, ref object[] appendArguments, ref GILState gil, ref List<PyObject> pyArguments, ref PyDict pyLocals, ref int inputIndex, ref bool hasOutputs, ref PyTuple argumentTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject pyItem, ref PythonException pythonError, ref Exception innerError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            nextState = (component.InvokeMethodgetTotalDays[definitionIndex].IsOutput ? 1 : 0) * 9 + 251;
        }
        /// <summary>
        /// Ends with exitKind 0 and returns null; options and boxed are not changed.
        /// </summary>
        static Dictionary<string, object> RTDynamicMethodStrongNameMembershipCondition(ref int nextState, ref int exitKind, ref int exitTarget, ref Dictionary<string, object> options, ref object boxed)
        {
            exitKind = 0;
            return null;
        }
        /// <summary>
        /// Ends with exitKind 0 and returns false.
        /// </summary>
        static bool IsolatedStorageSecurityStateContinueWhenAll(ref int nextState, ref int exitKind, ref int exitTarget, ref object boxed, ref Match match, ref Version version, string text)
        {
            bool result = default;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Binds one input into the Python locals dictionary. The key is the definition's Name and
        /// the value is the CLR object converted with ToPython, so inputValues must be
        /// index-aligned with inputDefinitions. Two definitions with the same Name write the same
        /// key, and the later value replaces the earlier one.
        /// </summary>
        static void IsLeapYearDefaultIssuer(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object boxed, ref List<setTreatControlCAsInputAudit> inputDefinitions, ref List<setTreatControlCAsInputAudit> outputDefinitions, ref object[] inputValues, ref int definitionIndex, ref int valueIndex, ref object value, ref Type valueType, ref object list, ref MethodInfo addMethod, ref object[] addArguments, ref MethodInfo toArrayMethod, ref object tree, ref Type treeType, ref object branch, ref MethodInfo appendMethod, ref object[] appendArguments, ref GILState gil, ref List<PyObject> pyArguments, ref PyDict pyLocals, ref int inputIndex, ref bool hasOutputs, ref PyTuple argumentTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject pyItem, ref PythonException pythonError, ref Exception innerError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            pyLocals.SetItem(inputDefinitions[inputIndex].Name, inputValues[inputIndex].ToPython());
            inputIndex++;
            // Loops back to 272 - 6 = 266 while definitions remain, otherwise goes to 272. With 3
            // definitions, binding indices 0 and 1 returns to 266, and binding index 2 moves on to
            // 272.
            nextState = ((inputIndex < inputDefinitions.Count) ? 1 : 0) * -6 + 272;
        }
        /// <summary>
        /// Branches only on whether the static field IsBrowserDisplayEventWaitHandleRights of
        /// GREGORIANEnsures is null (88) or set (89).
        /// </summary>
        static List<setTreatControlCAsInputAudit> HEBREWMovePrevious(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<setTreatControlCAsInputAudit> result, ref string code, ref string[] lines, ref object syncRoot, ref string line, ref GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object currentMember, ref object memberValue, ref string memberName, ref Dictionary<string, (string readableTypeName, string signature)> typeLookup, ref Regex pattern, ref IEnumerator lineEnumerator, ref string typeName, ref string signature, ref string docText, ref IDisposable disposable, ref Dictionary<string, (string readableTypeName, string signature)> signatureLookup, ref bool found, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int length, ref int depth, ref int position, ref object attribute, ref string attributeName, ref string attributeKind, ref bool isCallable, ref string label, ref string description, ref List<string> parameterNames, ref object owner, ref object target, ref object candidate, ref object entry, ref List<string> argumentNames, ref object element, ref object holder, ref IEnumerator itemEnumerator, ref object item, ref int count, ref string text, ref bool isStatic, ref string summary, CodeIDEPythonComponent component)
        {
            nextState = (CodeIDEPythonComponent.GREGORIANEnsures.IsBrowserDisplayEventWaitHandleRights == null ? 0 : 1) * 1 + 88;
            return default;
        }
        #endregion
    }
}
