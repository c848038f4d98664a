/*
 * Holds single-step handlers for a Python code component. Each handler is a static method that
 * receives the whole working state of one larger routine through ref parameters, does one small
 * piece of work, and writes the number of the step to run next into nextState, or sets exitMode
 * (sometimes with resumeState) to leave that path. The steps register Grasshopper input and output
 * parameters from spec lists, trim path fragments, filter files by extension, compare Python
 * executable paths, deserialize saved JSON state and split specs before a solve. Two-way branches
 * are arithmetic: a condition becomes 0 or 1, is multiplied by an offset and added to a base,
 * giving one of two state numbers. A handler that only changes nextState returns a default value,
 * which carries no meaning.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Expressions;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Attributes;
using Grasshopper.GUI.Canvas;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Rhino.Runtime;
using Rhino.Runtime.InProcess;
using NuGet.Versioning;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Configuration;
using UCOMIReflectMemberAccessMask = GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask;
using SafeLibraryHandlegetAssemblyQualifiedName = GhostWriter.getSHADateTimeOffsetMarshaler.SafeLibraryHandlegetAssemblyQualifiedName;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Registers one output parameter from outputSpecs[outputIndex], then advances outputIndex
        /// and registeredOutputs together so both counters stay in step with what was actually
        /// registered. It loops by sending control back to an earlier state while specs remain.
        /// outputIndex must already be inside outputSpecs, or the indexer throws before anything is
        /// registered.
        /// </summary>
        private static void getClassNameEnable(ref int nextState, ref int exitMode, ref int resumeState, ref List<UCOMIReflectMemberAccessMask> inputSpecs, ref List<UCOMIReflectMemberAccessMask> outputSpecs, ref int registeredInputs, ref int inputIndex, ref Type inputType, ref IGH_Param oldInput, ref IGH_Param inputParam, ref int registeredOutputs, ref int outputIndex, ref Type outputType, ref IGH_Param oldOutput, ref IGH_Param outputParam, ref object lockObject, CodeIDEPythonComponent component) {
            // Activator.CreateInstance needs outputType to have a public parameterless
            // constructor. The cast throws InvalidCastException if the created object does not
            // implement IGH_Param.
            IGH_Param created = (IGH_Param)Activator.CreateInstance(outputType);
            outputParam = created;
            outputParam.Name = outputSpecs[outputIndex].Name;
            // NickName takes the same text as Name, so no separate short name is read from the
            // spec.
            outputParam.NickName = outputSpecs[outputIndex].Name;
            outputParam.Description = outputSpecs[outputIndex].Description;
            outputParam.Access = outputSpecs[outputIndex].Access;
            // The parameter is registered only after all four properties are set, so it joins the
            // component fully configured.
            component.Params.RegisterOutputParam(outputParam);
            int newCount = registeredOutputs + 1;
            registeredOutputs = newCount;
            int nextIndex = outputIndex + 1;
            outputIndex = nextIndex;
            // With 3 output specs, going from index 1 to 2 gives 2<3 → 1*-9+224 = 215, so another
            // output is registered. Going from 2 to 3 gives 0*-9+224 = 224, which ends the loop.
            int next = (outputIndex < outputSpecs.Count ? 1 : 0) * -9 + 224;
            nextState = next;
        }

        /// <summary>
        /// Ends the step with a null string. exitMode becomes 0, and value and the registry-style
        /// buffer arguments are not read or changed.
        /// </summary>
        private static string ChannelURIExchangeAuthority(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref uint bufferSize, ref uint returned, ref IntPtr buffer, ref string keyPath, ref string valueName, ref object lockObject, ref string value) {
            exitMode = 0;
            return null;
        }

        /// <summary>
        /// Cleans one fragment of a split path list. Trim() strips outer whitespace first, then
        /// Trim('"') strips surrounding double quotes, so `  "C:\lib"  ` becomes `C:\lib`.
        /// Whitespace inside the quotes survives: `" a "` becomes ` a `. partIndex must be inside
        /// parts, and parts[partIndex] must not be null, or the step throws.
        /// </summary>
        private static List<string> BestFitUseAssemAssemblyReferenceDependentAssemblySize(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref object lockObject, ref string text, ref List<string> paths, ref HashSet<string> seen, ref string[] parts, ref int partIndex, ref string part, ref List<string>.Enumerator pathEnumerator, ref string path, CodeIDEPythonComponent component) {
            string trimmed = parts[partIndex].Trim().Trim('"');
            part = trimmed;
            // A blank or whitespace-only fragment gives 1*7+694 = 701, so it is skipped. Any other
            // fragment gives 694 and is processed further.
            int next = (string.IsNullOrWhiteSpace(part) ? 1 : 0) * 7 + 694;
            nextState = next;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Sets exitMode to 4 and returns false. nextState and the folder-scan state are left as
        /// they are.
        /// </summary>
        private static bool setDayNamesBinaryWriter(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref string folder, ref object lockObject, ref HashSet<string> extensions, ref SafeLibraryHandlegetAssemblyQualifiedName library, ref IEnumerator<string> fileEnumerator, ref string file, ref string extension, ref bool found, CodeIDEPythonComponent component) {
            exitMode = 4;
            bool result = default(bool);
            return result;
        }

        private static void GetObjectValueCrossContextDelegate(ref int nextState, ref int exitMode, ref int resumeState, ref LeftToRightIsolateStateMachineAttribute stateMachine, ref object lockObject, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component) {
            // A stored runtime (pyRuntimeInfo not null) sends control to 511. Without one, control
            // goes to 501.
            int next = (pyRuntimeInfo != null ? 1 : 0) * 10 + 501;
            nextState = next;
        }

        /// <summary>
        /// Compares the executable path of the component's current runtime with that of the given
        /// runtime, and returns the answer with exitMode 0.
        /// component.WinRTClassActivatorKeyNotFoundException and runtime must both be non-null
        /// here, because their PythonExe is read directly.
        /// </summary>
        private static bool RfcPatternISectionWithReferenceIdentityKey(ref int nextState, ref int exitMode, ref int resumeState, CodeIDEPythonComponent component, PyRuntimeInfo runtime) {
            bool same = CltUnFixedSize(component.WinRTClassActivatorKeyNotFoundException.PythonExe, runtime.PythonExe);
            exitMode = 0;
            return same;
        }

        /// <summary>
        /// Returns the succeeded flag set by earlier steps, with exitMode 0. lines, output and
        /// error are not looked at.
        /// </summary>
        private static bool getUsedSizeremoveEventCommandExecuted(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref List<string> lines, ref object lockObject, ref string output, ref bool succeeded, ref Exception error, string path, CodeIDEPythonComponent component) {
            bool result = succeeded;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Returns the paths list object itself, not a copy, so the caller receives whatever
        /// earlier steps added to it, in insertion order.
        /// </summary>
        private static List<string> ClientWellKnownEntryRijndaelManagedTransform(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref object lockObject, ref string text, ref List<string> paths, ref HashSet<string> seen, ref string[] parts, ref int partIndex, ref string part, ref List<string>.Enumerator pathEnumerator, ref string path, CodeIDEPythonComponent component) {
            List<string> result = paths;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Resets the shared isFirst flag to true before jumping to state 85. Later steps see the
        /// reset because the flag is passed by ref.
        /// </summary>
        private static List<UCOMIReflectMemberAccessMask> ResourceLocationTypeConstructorName(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref List<UCOMIReflectMemberAccessMask> specs, ref string source, ref string[] sourceLines, ref object lockObject, ref string moduleName, ref Py.GILState gil, ref object module, ref object globals, ref object members, ref IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref Dictionary<string, (string, string)> hintMap, ref Regex hintPattern, ref IEnumerator itemEnumerator, ref string itemName, ref string itemType, ref string itemDescription, ref IDisposable itemDisposable, ref Dictionary<string, (string, string)> commentMap, ref bool isFirst, ref string[] lines, ref int lineIndex, ref string line, ref Match lineMatch, ref int inputCount, ref int outputCount, ref int position, ref int depth, ref object annotation, ref string annotationName, ref string annotationText, ref bool isList, ref string accessName, ref string typeHint, ref List<string> names, ref object argSpec, ref object defaults, ref object argNames, ref object currentItem, ref List<string> argList, ref object argObject, ref object defaultObject, ref IEnumerator argEnumerator, ref object currentArg, ref int argIndex, ref string argName, ref bool hasDefault, ref string defaultText, CodeIDEPythonComponent component) {
            bool first = true;
            isFirst = first;
            nextState = 85;
            List<UCOMIReflectMemberAccessMask> result = default(List<UCOMIReflectMemberAccessMask>);
            return result;
        }

        private static void MachineAccountgetDependentOSData(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref object lockObject, ref List<UCOMIReflectMemberAccessMask> inputSpecs, ref List<UCOMIReflectMemberAccessMask> outputSpecs, ref object[] inputValues, ref int specIndex, ref int inputIndex, ref object rawValue, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo listMethod, ref object listValue, ref Type listType, ref object treeValue, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argCount, ref bool success, ref PyTuple argTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access) {
            // Loops over component.IsCanceledMachine by specIndex. With Count 2 and specIndex 0,
            // 1*-12+262 = 250 handles the next spec. Once specIndex reaches 2, 262 ends the loop.
            int next = (specIndex < component.IsCanceledMachine.Count ? 1 : 0) * -12 + 262;
            nextState = next;
        }

        private static List<UCOMIReflectMemberAccessMask> HandledEnsureCapacity(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref List<UCOMIReflectMemberAccessMask> specs, ref string source, ref string[] sourceLines, ref object lockObject, ref string moduleName, ref Py.GILState gil, ref object module, ref object globals, ref object members, ref IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref Dictionary<string, (string, string)> hintMap, ref Regex hintPattern, ref IEnumerator itemEnumerator, ref string itemName, ref string itemType, ref string itemDescription, ref IDisposable itemDisposable, ref Dictionary<string, (string, string)> commentMap, ref bool isFirst, ref string[] lines, ref int lineIndex, ref string line, ref Match lineMatch, ref int inputCount, ref int outputCount, ref int position, ref int depth, ref object annotation, ref string annotationName, ref string annotationText, ref bool isList, ref string accessName, ref string typeHint, ref List<string> names, ref object argSpec, ref object defaults, ref object argNames, ref object currentItem, ref List<string> argList, ref object argObject, ref object defaultObject, ref IEnumerator argEnumerator, ref object currentArg, ref int argIndex, ref string argName, ref bool hasDefault, ref string defaultText, CodeIDEPythonComponent component) {
            // A null check on a static field picks between two adjacent states: 165 when it is
            // set, 164 when it is null.
            int next = (CodeIDEPythonComponent.MonitoringSurvivedMemorySizeCOMServerThreadingModel.getSoapActionResId != null ? 1 : 0) * 1 + 164;
            nextState = next;
            List<UCOMIReflectMemberAccessMask> result = default(List<UCOMIReflectMemberAccessMask>);
            return result;
        }

        private static void getGenericTypeArgumentsgetIgnorePortablePDBsInStackTraces(ref int nextState, ref int exitMode, ref int resumeState, ref object lockObject, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref string text15, ref string text16, ref string text17, ref string text18, string name, string code, CodeIDEPythonComponent component) {
            // The out argument writes straight into the component field setSignedFileDynamicBase.
            // The flag below is set only after that call returns, so an exception leaves the flag
            // unchanged. None of the text or name/code arguments are read in this step.
            component.NullableResourceTableMappingEntryFieldId(out component.setSignedFileDynamicBase);
            component.AssemblyFlagsTKINDALIAS = true;
            exitMode = 0;
        }

        /// <summary>
        /// Returns false with exitMode 0, whatever succeeded, output or error hold.
        /// </summary>
        private static bool CpobjDefineUninitializedData(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref System.Collections.Generic.List<string> lines, ref object lockObject, ref string output, ref bool succeeded, ref Exception error, string path, CodeIDEPythonComponent component) {
            bool result = false;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Only sets exitMode to 0. The process argument is not used.
        /// </summary>
        private static void ConcurrentQueueWINFILEATTRIBUTEDATA(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, Process process) {
            exitMode = 0;
        }

        /// <summary>
        /// Sets exitMode to 4 and stores 372 in resumeState, so control can pick up at state 372
        /// afterwards. The returned false is a default.
        /// </summary>
        private static bool NotYetCheckedCategoryMembershipSection(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref string name, ref string path, ref HashSet<string> known, ref Py.GILState gil, ref object module, ref object sys, ref object paths, ref object entries, ref IEnumerator pathEnumerator, ref object entry, ref IEnumerator moduleEnumerator, ref object currentModule, ref string currentName, ref IDisposable disposable, ref int count, ref string location, ref bool found, ref string result, CodeIDEPythonComponent component) {
            exitMode = 4;
            resumeState = 372;
            bool value = default(bool);
            return value;
        }

        private static bool AllowDashesFullTypeName(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref object lockObject, ref byte[] data, ref FilterTasksFromWorkItemsdroot saved, ref Version version, ref int attempt, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject scope, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader) {
            // Passing null options uses System.Text.Json defaults, which match property names
            // case-sensitively. An empty buffer throws JsonException rather than producing null.
            // Only the JSON literal null yields a null object.
            FilterTasksFromWorkItemsdroot deserialized = JsonSerializer.Deserialize<FilterTasksFromWorkItemsdroot>((ReadOnlySpan<byte>)data, (JsonSerializerOptions)null);
            saved = deserialized;
            int missing = saved != null ? 0 : 1;
            // A missing object (saved == null) gives 443. A deserialized object gives 442.
            int next = missing * 1 + 442;
            nextState = next;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// The input counterpart of the output registration step. It also copies IsOptional into
        /// Optional, so an unconnected optional input does not block a solve. Its counters advance
        /// together, and it loops back while inputSpecs has entries left.
        /// </summary>
        private static void ExceptionMessageRegistryValueOptions(ref int nextState, ref int exitMode, ref int resumeState, ref List<UCOMIReflectMemberAccessMask> inputSpecs, ref List<UCOMIReflectMemberAccessMask> outputSpecs, ref int registeredInputs, ref int inputIndex, ref Type inputType, ref IGH_Param oldInput, ref IGH_Param inputParam, ref int registeredOutputs, ref int outputIndex, ref Type outputType, ref IGH_Param oldOutput, ref IGH_Param outputParam, ref object lockObject, CodeIDEPythonComponent component) {
            // inputType must have a public parameterless constructor and implement IGH_Param, or
            // creation or the cast throws.
            IGH_Param created = (IGH_Param)Activator.CreateInstance(inputType);
            inputParam = created;
            inputParam.Name = inputSpecs[inputIndex].Name;
            inputParam.NickName = inputSpecs[inputIndex].Name;
            inputParam.Description = inputSpecs[inputIndex].Description;
            inputParam.Access = inputSpecs[inputIndex].Access;
            inputParam.Optional = inputSpecs[inputIndex].IsOptional;
            component.Params.RegisterInputParam(inputParam);
            int newCount = registeredInputs + 1;
            registeredInputs = newCount;
            int nextIndex = inputIndex + 1;
            inputIndex = nextIndex;
            // With 2 input specs, index 0→1 gives 1*-9+214 = 205 and repeats. Index 1→2 gives 214
            // and leaves the loop.
            int next = (inputIndex < inputSpecs.Count ? 1 : 0) * -9 + 214;
            nextState = next;
        }

        private static bool ConsoleColorWriteAllLines(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref string name, ref string path, ref HashSet<string> known, ref Py.GILState gil, ref object module, ref object sys, ref object paths, ref object entries, ref IEnumerator pathEnumerator, ref object entry, ref IEnumerator moduleEnumerator, ref object currentModule, ref string currentName, ref IDisposable disposable, ref int count, ref string location, ref bool found, ref string result, CodeIDEPythonComponent component) {
            // Current is only valid after a MoveNext on moduleEnumerator has returned true, so
            // this step must follow that check.
            currentModule = moduleEnumerator.Current;
            // A non-null static field sends control to 355. A null field sends it to 354.
            int hasHelper = CodeIDEPythonComponent.GetMinPrimeSiteMembershipCondition.DependentAssemblyUriMarshaler != null ? 1 : 0;
            int next = hasHelper * 1 + 354;
            nextState = next;
            bool value = default(bool);
            return value;
        }

        private static List<UCOMIReflectMemberAccessMask> UnmanagedMemoryStreamWrapperReduce(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref List<UCOMIReflectMemberAccessMask> specs, ref string source, ref string[] sourceLines, ref object lockObject, ref string moduleName, ref Py.GILState gil, ref object module, ref object globals, ref object members, ref IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref Dictionary<string, (string, string)> hintMap, ref Regex hintPattern, ref IEnumerator itemEnumerator, ref string itemName, ref string itemType, ref string itemDescription, ref IDisposable itemDisposable, ref Dictionary<string, (string, string)> commentMap, ref bool isFirst, ref string[] lines, ref int lineIndex, ref string line, ref Match lineMatch, ref int inputCount, ref int outputCount, ref int position, ref int depth, ref object annotation, ref string annotationName, ref string annotationText, ref bool isList, ref string accessName, ref string typeHint, ref List<string> names, ref object argSpec, ref object defaults, ref object argNames, ref object currentItem, ref List<string> argList, ref object argObject, ref object defaultObject, ref IEnumerator argEnumerator, ref object currentArg, ref int argIndex, ref string argName, ref bool hasDefault, ref string defaultText, CodeIDEPythonComponent component) {
            // itemDisposable must be non-null here, or Dispose throws NullReferenceException.
            // After disposing, the step sets exitMode to 4.
            itemDisposable.Dispose();
            exitMode = 4;
            List<UCOMIReflectMemberAccessMask> result = default(List<UCOMIReflectMemberAccessMask>);
            return result;
        }

        /// <summary>
        /// Always reports the runtime as acceptable: it returns true with exitMode 0 and does not
        /// compare installed with required.
        /// </summary>
        private static bool ExpandEnvironmentVariablesGetRootSection(ref int nextState, ref int exitMode, ref int resumeState, ref object lockObject, ref Version installed, ref Version required, ref string versionText, PyRuntimeInfo runtime) {
            bool result = true;
            exitMode = 0;
            return result;
        }

        private static void getIsRelativeFileUrlSetType(ref int nextState, ref int exitMode, ref int resumeState, ref LeftToRightIsolateStateMachineAttribute stateMachine, ref object lockObject, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component) {
            // An already initialized Python engine gives 1*6+512 = 518. Otherwise control goes to
            // 512.
            int next = (PythonEngine.IsInitialized ? 1 : 0) * 6 + 512;
            nextState = next;
        }

        private static List<UCOMIReflectMemberAccessMask> CallvirtgetAccessMask(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref List<UCOMIReflectMemberAccessMask> specs, ref string source, ref string[] sourceLines, ref object lockObject, ref string moduleName, ref Py.GILState gil, ref object module, ref object globals, ref object members, ref IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref Dictionary<string, (string, string)> hintMap, ref Regex hintPattern, ref IEnumerator itemEnumerator, ref string itemName, ref string itemType, ref string itemDescription, ref IDisposable itemDisposable, ref Dictionary<string, (string, string)> commentMap, ref bool isFirst, ref string[] lines, ref int lineIndex, ref string line, ref Match lineMatch, ref int inputCount, ref int outputCount, ref int position, ref int depth, ref object annotation, ref string annotationName, ref string annotationText, ref bool isList, ref string accessName, ref string typeHint, ref List<string> names, ref object argSpec, ref object defaults, ref object argNames, ref object currentItem, ref List<string> argList, ref object argObject, ref object defaultObject, ref IEnumerator argEnumerator, ref object currentArg, ref int argIndex, ref string argName, ref bool hasDefault, ref string defaultText, CodeIDEPythonComponent component) {
            // Reads the enumerator's current item, which again requires a preceding successful
            // MoveNext. It then chooses 136 or 135 depending on whether a static field is set.
            currentItem = itemEnumerator.Current;
            int next = (CodeIDEPythonComponent.MonitoringSurvivedMemorySizeCOMServerThreadingModel.GenerateIVNoDefineVersionResource != null ? 1 : 0) * 1 + 135;
            nextState = next;
            List<UCOMIReflectMemberAccessMask> result = default(List<UCOMIReflectMemberAccessMask>);
            return result;
        }

        private static List<UCOMIReflectMemberAccessMask> ExecutionAndPublicationgetRng(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref List<UCOMIReflectMemberAccessMask> specs, ref string source, ref string[] sourceLines, ref object lockObject, ref string moduleName, ref Py.GILState gil, ref object module, ref object globals, ref object members, ref IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref Dictionary<string, (string, string)> hintMap, ref Regex hintPattern, ref IEnumerator itemEnumerator, ref string itemName, ref string itemType, ref string itemDescription, ref IDisposable itemDisposable, ref Dictionary<string, (string, string)> commentMap, ref bool isFirst, ref string[] lines, ref int lineIndex, ref string line, ref Match lineMatch, ref int inputCount, ref int outputCount, ref int position, ref int depth, ref object annotation, ref string annotationName, ref string annotationText, ref bool isList, ref string accessName, ref string typeHint, ref List<string> names, ref object argSpec, ref object defaults, ref object argNames, ref object currentItem, ref List<string> argList, ref object argObject, ref object defaultObject, ref IEnumerator argEnumerator, ref object currentArg, ref int argIndex, ref string argName, ref bool hasDefault, ref string defaultText, CodeIDEPythonComponent component) {
            // Same null-field branch pattern: 127 when the field is set, 126 when it is null.
            int next = (CodeIDEPythonComponent.MonitoringSurvivedMemorySizeCOMServerThreadingModel.BlockingWindowsRuntimeImportAttribute != null ? 1 : 0) * 1 + 126;
            nextState = next;
            List<UCOMIReflectMemberAccessMask> result = default(List<UCOMIReflectMemberAccessMask>);
            return result;
        }

        private static List<UCOMIReflectMemberAccessMask> STOREASSEMBLYSTATUSPARTIALINSTALLDuplicateEvidenceAction(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref List<UCOMIReflectMemberAccessMask> specs, ref string source, ref string[] sourceLines, ref object lockObject, ref string moduleName, ref Py.GILState gil, ref object module, ref object globals, ref object members, ref IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref Dictionary<string, (string, string)> hintMap, ref Regex hintPattern, ref IEnumerator itemEnumerator, ref string itemName, ref string itemType, ref string itemDescription, ref IDisposable itemDisposable, ref Dictionary<string, (string, string)> commentMap, ref bool isFirst, ref string[] lines, ref int lineIndex, ref string line, ref Match lineMatch, ref int inputCount, ref int outputCount, ref int position, ref int depth, ref object annotation, ref string annotationName, ref string annotationText, ref bool isList, ref string accessName, ref string typeHint, ref List<string> names, ref object argSpec, ref object defaults, ref object argNames, ref object currentItem, ref List<string> argList, ref object argObject, ref object defaultObject, ref IEnumerator argEnumerator, ref object currentArg, ref int argIndex, ref string argName, ref bool hasDefault, ref string defaultText, CodeIDEPythonComponent component) {
            // Sets exitMode to 3 with resumeState 148, which records where control picks up after
            // the exit path.
            exitMode = 3;
            resumeState = 148;
            List<UCOMIReflectMemberAccessMask> result = default(List<UCOMIReflectMemberAccessMask>);
            return result;
        }

        private static void NonCanonicalDataStringBuilder(ref int nextState, ref int exitMode, ref int resumeState, ref List<UCOMIReflectMemberAccessMask> inputSpecs, ref List<UCOMIReflectMemberAccessMask> outputSpecs, ref int registeredInputs, ref int inputIndex, ref Type inputType, ref IGH_Param oldInput, ref IGH_Param inputParam, ref int registeredOutputs, ref int outputIndex, ref Type outputType, ref IGH_Param oldOutput, ref IGH_Param outputParam, ref object lockObject, CodeIDEPythonComponent component) {
            // Compares how many inputs the component has against how many specs exist. With 4
            // registered inputs and 3 specs, 1*-2+201 = 199. With 3 or fewer inputs, control goes
            // to 201.
            int next = (component.Params.Input.Count > inputSpecs.Count ? 1 : 0) * -2 + 201;
            nextState = next;
        }

        private static bool CollectiongetIsMetric(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref StringComparison comparison, ref bool result, string left, string right) {
            // Only right is tested here. A null, empty or whitespace right gives 748. Any other
            // right gives 749. left, comparison and result are untouched in this step.
            int hasRight = string.IsNullOrWhiteSpace(right) ? 0 : 1;
            int next = hasRight * 1 + 748;
            nextState = next;
            bool value = default(bool);
            return value;
        }

        private static string AddMinutesArgumentInvalidRegistryViewCheck(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref List<string> candidates, ref string name, ref string fileName, ref object lockObject, ref string folder, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] searchPaths, ref int pathIndex, ref string searchPath, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> folderEnumerator, ref string subFolder, ref string found) {
            // Returns found as it stands, with exitMode 0. The candidate and search-path state is
            // not consulted.
            string result = found;
            exitMode = 0;
            return result;
        }

        private static PyRuntimeInfo CaseSensitiveGetPoint(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref object lockObject, ref Process process, ref string output, ref string error, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref PyRuntimeInfo result, ref string[] parts, ref PyRuntimeInfo runtime, ref string exePath, ref string versionText, ref Exception failure, ref string line, string pythonExe, bool silent, bool markAsDefault) {
            // The runtime is passed on together with markAsDefault before anything is stored, so
            // that call runs even though this step's return value is a default.
            AssemblyReferenceDependentAssemblyCodebaseSetMethodSourceRange(runtime, markAsDefault);
            PyRuntimeInfo current = runtime;
            // The runtime reaches the caller through the ref result, not through the return value.
            // exitMode 6 with resumeState 725 picks the exit path.
            result = current;
            exitMode = 6;
            resumeState = 725;
            PyRuntimeInfo value = default(PyRuntimeInfo);
            return value;
        }

        private static bool ExceptionFallbackEnumCategories(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref string folder, ref object lockObject, ref HashSet<string> extensions, ref SafeLibraryHandlegetAssemblyQualifiedName library, ref IEnumerator<string> fileEnumerator, ref string file, ref string extension, ref bool found, CodeIDEPythonComponent component) {
            // Path.GetExtension keeps the leading dot and returns an empty string when there is
            // none: "a.PY" gives ".PY". Whether ".PY" matches ".py" depends on the comparer the
            // extensions set was built with.
            string fileExtension = System.IO.Path.GetExtension(file);
            extension = fileExtension;
            // A listed extension gives 470. Any other extension gives 469.
            int next = (extensions.Contains(extension) ? 1 : 0) * 1 + 469;
            nextState = next;
            bool result = default(bool);
            return result;
        }

        private static void BlockSizeValuePurgeAuditRules(ref int nextState, ref int exitMode, ref int resumeState, CodeIDEPythonComponent component) {
            // Clears the component's stored runtime. Later steps that read its PythonExe must
            // check it for null first.
            component.WinRTClassActivatorKeyNotFoundException = (PyRuntimeInfo)null;
            exitMode = 0;
        }

        private static string GetRootElementcancellationToken(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref List<string> candidates, ref string name, ref string fileName, ref object lockObject, ref string folder, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] searchPaths, ref int pathIndex, ref string searchPath, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> folderEnumerator, ref string subFolder, ref string found) {
            // Advances through searchPaths. With Length 2, index 0→1 gives 1*-21+619 = 598 and
            // searches again. Index 1→2 gives 619 and ends the search.
            int nextIndex = pathIndex + 1;
            pathIndex = nextIndex;
            int next = (pathIndex < searchPaths.Length ? 1 : 0) * -21 + 619;
            nextState = next;
            string result = default(string);
            return result;
        }

        private static void InlineBrTargetInvalidOperationCannotRemoveFromStackOrQueue(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref object lockObject, ref List<UCOMIReflectMemberAccessMask> inputSpecs, ref List<UCOMIReflectMemberAccessMask> outputSpecs, ref object[] inputValues, ref int specIndex, ref int inputIndex, ref object rawValue, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo listMethod, ref object listValue, ref Type listType, ref object treeValue, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argCount, ref bool success, ref PyTuple argTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access) {
            // Splits the spec list into two freshly built lists using two predicates. Each
            // predicate is created once, cached in a static field on first use, and reused
            // afterwards. Each list is filtered independently, so which specs land in it depends
            // only on its own predicate, and the source order is kept.
            List<UCOMIReflectMemberAccessMask> inputs = component.IsCanceledMachine.Where<UCOMIReflectMemberAccessMask>(CodeIDEPythonComponent.IClosableRSAPKCSKeyExchangeDeformatter.UrigetIsMulticast ?? (CodeIDEPythonComponent.IClosableRSAPKCSKeyExchangeDeformatter.UrigetIsMulticast = new Func<UCOMIReflectMemberAccessMask, bool>(CodeIDEPythonComponent.IClosableRSAPKCSKeyExchangeDeformatter.getLastAccessTimeFReplaceable.CheckKeyReadPermissionICompatibleFrameworksMetadataEntry))).ToList<UCOMIReflectMemberAccessMask>();
            inputSpecs = inputs;
            List<UCOMIReflectMemberAccessMask> outputs = component.IsCanceledMachine.Where<UCOMIReflectMemberAccessMask>(CodeIDEPythonComponent.IClosableRSAPKCSKeyExchangeDeformatter.SetProfileRootCookies ?? (CodeIDEPythonComponent.IClosableRSAPKCSKeyExchangeDeformatter.SetProfileRootCookies = new Func<UCOMIReflectMemberAccessMask, bool>(CodeIDEPythonComponent.IClosableRSAPKCSKeyExchangeDeformatter.getLastAccessTimeFReplaceable.getWasUsedF))).ToList<UCOMIReflectMemberAccessMask>();
            outputSpecs = outputs;
            // One slot is reserved per input spec. Both indexes start at 0 before the loop at
            // state 261 begins filling the slots.
            object[] values = new object[inputSpecs.Count];
            inputValues = values;
            int firstSpec = 0;
            specIndex = firstSpec;
            int firstInput = 0;
            inputIndex = firstInput;
            nextState = 261;
        }

        private static bool OnWindowsAccountName(ref int nextState, ref int exitMode, ref int resumeState, Exception exception, ref object lockObject, ref byte[] data, ref FilterTasksFromWorkItemsdroot saved, ref Version version, ref int attempt, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject scope, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader) {
            // task must be non-null, or reading IsCompleted throws.
            Task pending = component.AllocateNativeOverlappeddwHelpContext();
            task = pending;
            // An unfinished task gives 1*5+452 = 457. An already completed one continues at 452
            // without waiting.
            int next = (!task.IsCompleted ? 1 : 0) * 5 + 452;
            nextState = next;
            bool result = default(bool);
            return result;
        }
    }
}
