using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection; 
using System.Runtime.CompilerServices;
using System.Drawing;
using Grasshopper;
using Grasshopper.Kernel;
using Rhino.Geometry;
using Grasshopper.Kernel.Types;
using Python.Runtime;
using Grasshopper.GUI.Canvas;
using Rhino;
using System.Text.RegularExpressions;
using System.Collections.Concurrent;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : GhostWriter.CodeIDEBaseComponent
    {
        // Security: the steps of this copy's component methods name members and types that no file
        // declares, so they are not built.
#if REPEATS_LEFT_OUT
        private static void getTraceLevelAssemblyReferenceDependentAssemblyEntryFieldId(ref int state, ref int nextState, ref int exitState, CodeIDEPythonComponent component)
        {
            // Replaces the component's attributes with SoapThreadTransferSend, which draws the
            // extended layout.
            component.m_attributes = new SoapThreadTransferSend(component); nextState = 0;
        }
        /// <summary>
        /// Goes to state 274 when SparselyPopulatedArraySecurityContext is null, and to state 275
        /// otherwise.
        /// </summary>
        private static void InsufficientExecutionStackExceptiongetKeyData(ref int state, ref int nextState, 
        ref int exitState, System.Exception error, ref object values, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputs, 
        ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputs, ref object[] arguments, 
        ref int inputIndex, ref int outputIndex, ref object data, 
        ref System.Type dataType, ref object target, ref System.Reflection.MethodInfo getMethod, 
        ref System.Object[] getArguments, ref System.Reflection.MethodInfo genericGetMethod, ref object dataList, 
        ref System.Type listType, ref System.Object setTarget, ref System.Reflection.MethodInfo setMethod, 
        ref System.Object[] setArguments, ref Python.Runtime.Py.GILState gil, ref List<PyObject> pyObjects, 
        ref PyDict scope, ref int index, ref bool success, 
        ref PyTuple argumentTuple, ref PyObject function, ref Python.Runtime.PyTuple resultTuple, 
        ref int resultIndex, ref int resultCount, ref PyObject resultItem, 
        ref PythonException pythonError, ref System.Exception caught, 
        CodeIDEPythonComponent component, IGH_DataAccess access)
        { int branch; if (component.SparselyPopulatedArraySecurityContext == null) branch = 0; else { branch = 1; } int next = branch * 1 + 274;
  state = next;}
        /// <summary>
        /// Looks up name in scope through the cached call site and stores the value in result. It
        /// then goes to state 343 or 344, depending on whether getReadSetResult is null.
        /// </summary>
        private static bool ResourceSetTypeCertificate(
        ref int state, ref int nextState, ref int exitState, System.Exception error, 
        ref string line, ref string name, 
        ref System.Collections.Generic.HashSet<string> names, ref Python.Runtime.Py.GILState gil, 
        ref object module, ref object scope, ref object value, ref object result, 
        ref IEnumerator items, ref object item, 
        ref IEnumerator keys, ref object key, ref string text, ref System.IDisposable disposable, 
        ref int index, ref string prefix, ref bool found, ref string suffix, 
        CodeIDEPythonComponent component)
        { object invoked = GhostWriter.CodeIDEPythonComponent.getTimeSeparatorJitOnDemand.ProcessorCountAmbiguousMatchException.Target.Invoke(GhostWriter.CodeIDEPythonComponent.getTimeSeparatorJitOnDemand.ProcessorCountAmbiguousMatchException, scope, name); result = invoked; int branch; if (GhostWriter.CodeIDEPythonComponent.getTimeSeparatorJitOnDemand.getReadSetResult == null) branch = 0; else { branch = 1; } int next = branch * 1 + 343; state = next; bool returnValue = default(bool);
 return returnValue; }
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> NotSetCULTURE(ref int state, ref int nextState, ref int exitState, System.Exception error, 
        ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameters, ref string code, 
        ref string[] lines, ref object lineArray, 
        ref string source, ref Python.Runtime.Py.GILState gil, 
        ref object module, ref object globals, 
        ref object locals, ref IEnumerator keyEnumerator, 
        ref object keyObject, ref object valueObject, 
        ref string message, ref Dictionary<string, (string ExcType, string Key)> errorMap, 
        ref Regex pattern, ref IEnumerator lineEnumerator, 
        ref string lineText, ref string trimmed, 
        ref string errorType, ref IDisposable disposable, 
        ref Dictionary<string, (string ExcType, string Key)> errorLookup, ref bool matched, 
        ref string[] parts, ref int lineIndex, ref string lineValue, 
        ref System.Text.RegularExpressions.Match match, ref int lineNumber, 
        ref int column, ref int startIndex, ref int endIndex, ref object boxedValue, 
        ref string name, ref string description, ref bool isOutput, ref string typeHint, 
        ref string access, ref List<string> inputNames, ref object inputObject, ref object outputObject, 
        ref object inputValue, ref object outputValue, ref List<string> outputNames, 
        ref object nameObject, ref object hintObject, ref System.Collections.IEnumerator paramEnumerator, 
        ref object current, ref int count, ref string key, 
        ref bool hasKey, ref string result, 
        CodeIDEPythonComponent component)
        { nextState = 3; List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> returnValue = default(System.Collections.Generic.List<GhostWriter.TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>);
 return returnValue; }
        /// <summary>
        /// Copies the enumerator's current key into key before branching. The next state is 354
        /// when IsolatedStorageContainmentADAsyncWorkItem is null, and 355 otherwise.
        /// </summary>
        private static bool setCryptoKeySecurityFLicensed(
        ref int state, ref int nextState, ref int exitState, System.Exception error, 
        ref string line, ref string name, 
        ref System.Collections.Generic.HashSet<string> names, ref Python.Runtime.Py.GILState gil, 
        ref object module, ref object scope, ref object value, ref object result, 
        ref IEnumerator items, ref object item, 
        ref IEnumerator keys, ref object key, ref string text, ref System.IDisposable disposable, 
        ref int index, ref string prefix, 
        ref bool found, ref string suffix, 
        CodeIDEPythonComponent component)
        { object currentKey = keys.Current; key = currentKey; int branch; if (GhostWriter.CodeIDEPythonComponent.getTimeSeparatorJitOnDemand.IsolatedStorageContainmentADAsyncWorkItem == null) branch = 0; else { branch = 1; } int next = branch * 1 + 354; state = next; bool returnValue = default(bool);
 return returnValue; }
        /// <summary>
        /// Goes to state 565 when rhinoPyPath is null, and to state 566 otherwise.
        /// </summary>
        private static void ControlCDelegateDataBytesUnknown(ref int state, ref int nextState, ref int exitState, 
        ref CodeIDEPythonComponent.GetRequestStreamRightArrow closure, ref object boxed, 
        ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        { int branch; if (rhinoPyPath == null) branch = 0; else { branch = 1; } int next = branch * 1 + 565;
  state = next;}
        private static void MapTypeDll(
        ref int state, ref int nextState, ref int exitState, ref System.Collections.Generic.List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputs, 
        ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputs, ref int inputIndex, 
        ref int inputCount, ref System.Type inputType, ref IGH_Param inputParam, ref IGH_Param existingInput, 
        ref int outputIndex, ref int outputCount, ref System.Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, 
        ref object boxed, CodeIDEPythonComponent component)
        { state = 203; }
        /// <summary>
        /// Resets count to zero before entering state 188, so a count from an earlier pass is not
        /// carried over.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> MethodImplOptionsgetEncoderFallback(ref int state, ref int nextState, ref int exitState, System.Exception error, 
        ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameters, ref string code, 
        ref string[] lines, ref object lineArray, 
        ref string source, ref Python.Runtime.Py.GILState gil, 
        ref object module, ref object globals, 
        ref object locals, ref IEnumerator keyEnumerator, 
        ref object keyObject, ref object valueObject, 
        ref string message, ref Dictionary<string, (string ExcType, string Key)> errorMap, 
        ref Regex pattern, ref IEnumerator lineEnumerator, 
        ref string lineText, ref string trimmed, 
        ref string errorType, ref IDisposable disposable, 
        ref Dictionary<string, (string ExcType, string Key)> errorLookup, ref bool matched, 
        ref string[] parts, ref int lineIndex, ref string lineValue, 
        ref System.Text.RegularExpressions.Match match, ref int lineNumber, 
        ref int column, ref int startIndex, ref int endIndex, ref object boxedValue, 
        ref string name, ref string description, ref bool isOutput, ref string typeHint, 
        ref string access, ref List<string> inputNames, ref object inputObject, ref object outputObject, 
        ref object inputValue, ref object outputValue, ref List<string> outputNames, 
        ref object nameObject, ref object hintObject, ref System.Collections.IEnumerator paramEnumerator, 
        ref object current, ref int count, ref string key, 
        ref bool hasKey, ref string result, 
        CodeIDEPythonComponent component)
        { int initialCount = 0; count = initialCount; state = 188; List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> returnValue = default(System.Collections.Generic.List<GhostWriter.TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>);
 return returnValue; }
        /// <summary>
        /// Blank or whitespace-only names go to state 329, and all others go to state 330.
        /// </summary>
        private static void UCOMIConnectionPointContainergetProviderType(ref int state, ref int nextState, 
        ref int exitState, ref int index, ref string name, 
        System.Collections.Generic.HashSet<string> names)
        { int branch; if (string.IsNullOrWhiteSpace(name)) branch = 0; else { branch = 1; } int next = branch * 1 + 329;
  state = next;}
        /// <summary>
        /// Goes to state 146 when getRemotingIdentityIDGuidSyncStream is null, and to state 147
        /// otherwise.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> UrlAttributeIsFlowSuppressed(ref int state, ref int nextState, ref int exitState, System.Exception error, 
        ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameters, ref string code, 
        ref string[] lines, ref object lineArray, ref string source, ref Python.Runtime.Py.GILState gil, 
        ref object module, ref object globals, ref object locals, ref IEnumerator keyEnumerator, 
        ref object keyObject, ref object valueObject, 
        ref string message, ref Dictionary<string, (string ExcType, string Key)> errorMap, 
        ref Regex pattern, ref IEnumerator lineEnumerator, ref string lineText, ref string trimmed, 
        ref string errorType, ref IDisposable disposable, ref Dictionary<string, (string ExcType, string Key)> errorLookup, ref bool matched, 
        ref string[] parts, ref int lineIndex, ref string lineValue, 
        ref System.Text.RegularExpressions.Match match, ref int lineNumber, ref int column, 
        ref int startIndex, ref int endIndex, ref object boxedValue, 
        ref string name, ref string description, ref bool isOutput, ref string typeHint, 
        ref string access, ref List<string> inputNames, ref object inputObject, ref object outputObject, 
        ref object inputValue, ref object outputValue, ref List<string> outputNames, 
        ref object nameObject, ref object hintObject, ref IEnumerator paramEnumerator, 
        ref object current, ref int count, ref string key, ref bool hasKey, ref string result, 
        CodeIDEPythonComponent component)
        { int branch; if (CodeIDEPythonComponent.MinusOneSystemThreadingTasksFutureDebugView.getRemotingIdentityIDGuidSyncStream == null) branch = 0; else { branch = 1; } int next = branch * 1 + 146;
  state = next;List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> returnValue = default(System.Collections.Generic.List<GhostWriter.TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>);
 return returnValue; }
#endif
        private sealed partial class SoapThreadTransferSend : GhostWriter.CodeIDEBaseComponent.GHVScodeCSComponentAttribute
        {
            private static void IsFullTypeNameSetExplicitGetCheckSum(
            ref int state, ref int nextState, 
            ref int exitState, System.Exception error, 
            CodeIDEPythonComponent.SoapThreadTransferSend attributes, GH_Canvas canvas, 
            System.Drawing.Graphics graphics, GH_CanvasChannel channel)
            { nextState = 0; }
            /// <summary>
            /// Runs the base layout first and keeps those bounds. It then stores a second rectangle
            /// that is XmlNameSpaceEventItfInfo taller at the bottom and makes that the active
            /// bounds. Left, top and right stay the same, so only the height grows.
            /// </summary>
            private static void TYPEKINDWriteKey(ref int state, ref int nextState, ref int exitState, CodeIDEPythonComponent.SoapThreadTransferSend attributes)
            { attributes.Layout(); attributes.getDocumentTypePrepareDelegate = attributes.Bounds; attributes.getIsSingleByteIncrementStructFieldCount = System.Drawing.RectangleF.FromLTRB(attributes.getDocumentTypePrepareDelegate.Left, attributes.getDocumentTypePrepareDelegate.Top, attributes.getDocumentTypePrepareDelegate.Right, attributes.getDocumentTypePrepareDelegate.Bottom + XmlNameSpaceEventItfInfo); attributes.Bounds = attributes.getIsSingleByteIncrementStructFieldCount; nextState = 0; }
            /// <summary>
            /// Draws with whatever bounds are active when this runs, so the order of the bounds
            /// swaps around this call decides the drawn size.
            /// </summary>
            private static void IMembershipConditionOSArchitecture(ref int state, ref int nextState, ref int exitState, System.Exception error, 
            CodeIDEPythonComponent.SoapThreadTransferSend attributes, GH_Canvas canvas, System.Drawing.Graphics graphics, GH_CanvasChannel channel)
            { attributes.Render(canvas, graphics, channel); nextState = 9; exitState = 5; }
            /// <summary>
            /// Puts back the bounds saved before the extension, so later steps see the base layout
            /// size.
            /// </summary>
            private static void UnobservedTaskExceptionEventArgsComparison(ref int state, ref int nextState, ref int exitState, System.Exception error, 
            CodeIDEPythonComponent.SoapThreadTransferSend attributes, GH_Canvas canvas, System.Drawing.Graphics graphics, GH_CanvasChannel channel)
            { attributes.Bounds = attributes.getDocumentTypePrepareDelegate; state = 3; }
            /// <summary>
            /// Switches back to the extended rectangle that TYPEKINDWriteKey computed.
            /// </summary>
            private static void ObjectDisposedExceptiongetVisualizerTypeName(ref int state, ref int nextState, ref int exitState, System.Exception error, 
            CodeIDEPythonComponent.SoapThreadTransferSend attributes, GH_Canvas canvas, System.Drawing.Graphics graphics, GH_CanvasChannel channel)
            { attributes.Bounds = attributes.getIsSingleByteIncrementStructFieldCount; nextState = 6; }
            static SoapThreadTransferSend() => InterfaceTypePrimaryIdentitySelector();
        }
        // Security: this copy's PyRuntimeInfo part repeats the kept one
        // (src/CodeIDEPythonComponent.PyRuntimeInfo.cs), so it is not built.
#if REPEATS_LEFT_OUT
        public partial class PyRuntimeInfo
        {
            /// <summary>
            /// The members below are plain get and set accessors for single PyRuntimeInfo fields.
            /// Each one reports nextState 0 unless it says otherwise.
            /// </summary>
            private static void getAsDateFlushAsyncInternald(ref int state, ref int nextState, ref int exitState, 
            CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            { info.CharUnicodeInfoCreateSubdirectory = value; nextState = 0; }
            private static void DeserializeMethodResponseGetPEKind(ref int state, ref int nextState, ref int exitState, 
            CodeIDEPythonComponent.PyRuntimeInfo info, bool value)
            { info.GetNextArgputCodebase = value; nextState = 0; }
            private static string IdentityAuthorityDependentOSMetadataEntry(ref int state, ref int nextState, ref int exitState, 
            CodeIDEPythonComponent.PyRuntimeInfo info)
            { string value = info.SiteServerAuthoritygetEventId; nextState = 0; return value; }
            private static string FromXmlGetComObjectData(ref int state, ref int nextState, ref int exitState, 
            CodeIDEPythonComponent.PyRuntimeInfo info)
            { string value = info.CompletionStateProviderType; nextState = 0; return value; }
            private static string LockTypes(ref int state, ref int nextState, ref int exitState, 
            CodeIDEPythonComponent.PyRuntimeInfo info)
            { string value = info.StartNoGCRegionStatusIsImport; nextState = 0; return value; }
            private static void LegacyEvidenceWrapperRemotingAssert(ref int state, ref int nextState, ref int exitState, 
            CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            { info.NoGCRegionSoapTypeAttribute = value; nextState = 0; }
            private static void EntryAssemblyAngle(ref int state, ref int nextState, ref int exitState, 
            CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            { info.getCharCapacityTraceSynchronousWorkEnd = value; nextState = 0; }
            /// <summary>
            /// Like the other getters, this one reports nextState 0.
            /// </summary>
            private static string DemandgetIsVirtual(ref int state, ref int nextState, ref int exitState, 
            CodeIDEPythonComponent.PyRuntimeInfo info)
            { string value = info.CharUnicodeInfoCreateSubdirectory; nextState = 0; return value; }
            private static void KeyFormatNoVersion(ref int state, ref int nextState, ref int exitState, 
            CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            { info.SiteServerAuthoritygetEventId = value; nextState = 0; }
            private static void POLICYSETAUDITREQUIREMENTSInstanceCount(ref int state, ref int nextState, ref int exitState, 
            CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            { info.ArrayListDebugViewCustomAttributeFormatException = value; nextState = 0; }
            private static string GetDayOfWeekCOREENDOFSTREAM(ref int state, ref int nextState, ref int exitState, 
            CodeIDEPythonComponent.PyRuntimeInfo info)
            { string value = info.setSponsorshipTimeoutResId; nextState = 0; return value; }
            private static string IContextPropertyStringToken(ref int state, ref int nextState, ref int exitState, 
            CodeIDEPythonComponent.PyRuntimeInfo info)
            { string value = info.getCharCapacityTraceSynchronousWorkEnd; nextState = 0; return value; }
            private static void BestFitMappingAttributeIChannelReceiver(ref int state, ref int nextState, ref int exitState, 
            CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            { info.StartNoGCRegionStatusIsImport = value; nextState = 0; }
            private static string PerefUsagePatterns(ref int state, ref int nextState, ref int exitState, 
            CodeIDEPythonComponent.PyRuntimeInfo info)
            { string value = info.ArrayListDebugViewCustomAttributeFormatException; nextState = 0; return value; }
            private static string GetInvalidFileNameCharsFUNCKIND(ref int state, ref int nextState, ref int exitState, 
            CodeIDEPythonComponent.PyRuntimeInfo info)
            { string value = info.InheritanceDemandGetCOMIUnknown; nextState = 0; return value; }
            private static bool GetExecutingAssemblyControlCHooker(ref int state, ref int nextState, ref int exitState, 
            CodeIDEPythonComponent.PyRuntimeInfo info)
            { bool value = info.GetNextArgputCodebase; nextState = 0; return value; }
            private static void getDefaultIconParallelForReplicaTask(ref int state, ref int nextState, ref int exitState, 
            CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            { info.CompletionStateProviderType = value; nextState = 0; }
            private static void MetadataSectionRuntimeImageVersionEncoding(ref int state, ref int nextState, ref int exitState, 
            CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            { info.setSponsorshipTimeoutResId = value; nextState = 0; }
            private static void BindToNameHashElementDigestMethod(ref int state, ref int nextState, ref int exitState, 
            CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            { info.InheritanceDemandGetCOMIUnknown = value; nextState = 0; }
            private static string EventArgsMarshalerDescriptionMetadataSupportUrl(ref int state, ref int nextState, ref int exitState, 
            CodeIDEPythonComponent.PyRuntimeInfo info)
            { string value = info.NoGCRegionSoapTypeAttribute; nextState = 0; return value; }
            static PyRuntimeInfo() => SupportsInterfaceCommonProgramFilesX();
        }
#endif
        private sealed partial class IsEqualgetCertFile
        {
            private static string getDynamicBaseDefineGenericParameters(ref int state, ref int nextState, ref int exitState, 
            CodeIDEPythonComponent.IsEqualgetCertFile entry)
            { string value = entry.SetCustomAttributeContextAttributeEntry; nextState = 0; return value; }
            private static void headLowAddIdentities(ref int state, ref int nextState, ref int exitState, 
            CodeIDEPythonComponent.IsEqualgetCertFile entry, string value)
            { entry.SyncStackReset = value; nextState = 0; }
            /// <summary>
            /// Returns SyncStackReset and reports nextState 0.
            /// </summary>
            private static string ReflectionExtensionsGetExceptionCode(ref int state, ref int nextState, ref int exitState, 
            CodeIDEPythonComponent.IsEqualgetCertFile entry)
            { string value = entry.SyncStackReset; nextState = 0; return value; }
            private static void SmuggledMethodCallMessageLegacyEvidenceList(ref int state, ref int nextState, ref int exitState, 
            CodeIDEPythonComponent.IsEqualgetCertFile entry, string value)
            { entry.SetCustomAttributeContextAttributeEntry = value; nextState = 0; }
            static IsEqualgetCertFile() => CLRIKeyValuePairImplFileHashValue();
        }
        private sealed partial class GetRequestStreamRightArrow
        {
            private static CodeIDEPythonComponent.PyRuntimeInfo TokenPrimaryIChannelSender(ref int state, ref int nextState, 
            ref int exitState, CodeIDEPythonComponent.GetRequestStreamRightArrow closure)
            { CodeIDEPythonComponent.PyRuntimeInfo runtime = closure.getMayLeakOnAbortgetNextChannelSink; nextState = 0; return runtime; }
            private static System.Tuple<GH_RuntimeMessageLevel, string> IsCallbackIEnumUnknown(ref int state, ref int nextState, 
            ref int exitState, CodeIDEPythonComponent.GetRequestStreamRightArrow closure)
            { System.Tuple<GH_RuntimeMessageLevel, string> message = closure.getMDStreamVersionGetCustData; nextState = 0; return message; }
            static GetRequestStreamRightArrow() => SignHashSiteServerAuthority();
        }
        [Serializable]
        private sealed partial class DataCollectorDisableEvent
        {
            /// <summary>
            /// A parameter counts as an input exactly when it is not marked as an output.
            /// </summary>
            private static bool getWeekIsAuthenticated(ref int state, ref int nextState, 
            ref int exitState, ParamInfo parameter)
            { bool result = !parameter.IsOutput; nextState = 0; return result; }
            private static string getCodebaseDup(ref int state, ref int nextState, 
            ref int exitState, string text)
            { string result = text; nextState = 0; return result; }
            /// <summary>
            /// Checks IsGenericType on the second parameter before anything calls
            /// GetGenericTypeDefinition on it, because that call throws for a non-generic type. A
            /// generic type goes to state 13 and any other to state 14.
            /// </summary>
            private static bool FileExistsgetApplicationIdentity(ref int state, ref int nextState, 
            ref int exitState, ref object boxed, System.Reflection.MethodInfo method)
            { int branch; if (method.GetParameters()[1].ParameterType.IsGenericType) branch = 0; else { branch = 1; } int next = branch * 1 + 13;
  state = next;
  bool result = default(bool);
  return result;}
            /// <summary>
            /// Trims whitespace at both ends so that indentation and trailing spaces do not affect
            /// later matching.
            /// </summary>
            private static string GetGlobalVariablesEndInvoke(ref int state, ref int nextState, 
            ref int exitState, string text)
            { string result = text.Trim(); nextState = 0; return result; }
            /// <summary>
            /// A first parameter of type int goes to state 12, and any other type goes to state 14.
            /// </summary>
            private static bool GetAwaiterStelem(ref int state, ref int nextState, 
            ref int exitState, ref object boxed, System.Reflection.MethodInfo method)
            { int branch; if (method.GetParameters()[0].ParameterType == typeof(int)) branch = 0; else { branch = 1; } int next = branch * 2 + 12;
  state = next;
  bool result = default(bool);
  return result;}
            private static string getIsBrowserDisplaysetInheritedObjectAceType(ref int state, ref int nextState, 
            ref int exitState, string text)
            { string result = text; nextState = 0; return result; }
            /// <summary>
            /// Reads the parsed version of the entry, which is null when parsing failed.
            /// </summary>
            private static System.Version SpecialConstraintMaskSkipSecurityChecks(ref int state, ref int nextState, 
            ref int exitState, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> entry)
            { System.Version version = entry.Version; nextState = 0; return version; }
            /// <summary>
            /// Always returns false for every method.
            /// </summary>
            private static bool IClientFormatterSinkMscorlibDictionaryKeyCollectionDebugView(ref int state, ref int nextState, 
            ref int exitState, ref object boxed, System.Reflection.MethodInfo method)
            { bool result = false; nextState = 0; return result; }
            private static string MaxCapacityPasswordDeriveBytes(ref int state, ref int nextState, 
            ref int exitState, string text)
            { string result = text; nextState = 0; return result; }
            /// <summary>
            /// Lines whose first character is '#' count as comments and are rejected. Leading
            /// whitespace is not removed here, so "  # x" passes unless it was trimmed earlier.
            /// </summary>
            private static bool setReadTimeoutRevert(ref int state, ref int nextState, 
            ref int exitState, ref object boxed, string text)
            { string line = text; char[] prefix = new char[1]; object prefixObject = prefix; boxed = prefixObject; ((char[])boxed)[0] = '#'; bool result = !line.StartsWith(new string(prefix)); nextState = 0; return result; }
            /// <summary>
            /// Always returns false for every method.
            /// </summary>
            private static bool OwnClipboardReadOnlyCollectionBase(ref int state, ref int nextState, 
            ref int exitState, ref object boxed, System.Reflection.MethodInfo method)
            { bool result = false; nextState = 0; return result; }
            /// <summary>
            /// Rejects null, empty and whitespace-only lines.
            /// </summary>
            private static bool CalendarTailStream(ref int state, ref int nextState, 
            ref int exitState, string text)
            { bool result = !string.IsNullOrWhiteSpace(text); nextState = 0; return result; }
            private static void RandomizedObjectEqualityComparerIVector(ref int state, ref int nextState, ref int exitState)
            { ForegroundRedgetStandardName = new DataCollectorDisableEvent(); nextState = 1; }
            /// <summary>
            /// Uses the same input test as getWeekIsAuthenticated.
            /// </summary>
            private static bool CustomAttributeExtensionsRemoveOnLogSwitchLevel(ref int state, ref int nextState, 
            ref int exitState, ParamInfo parameter)
            { bool result = !parameter.IsOutput; nextState = 0; return result; }
            /// <summary>
            /// Reads the runtime half of the entry.
            /// </summary>
            private static CodeIDEPythonComponent.PyRuntimeInfo getDateTimeFormatsetURI(ref int state, ref int nextState, ref int exitState, 
            RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> entry)
            { CodeIDEPythonComponent.PyRuntimeInfo runtime = entry.Runtime; nextState = 0; return runtime; }
            /// <summary>
            /// Removes a trailing '\r' so that text with CRLF endings, once split on '\n', yields
            /// lines without a carriage return.
            /// </summary>
            private static string FoundMonthPatternFlagInnerExceptions(ref int state, ref int nextState, 
            ref int exitState, string text)
            { string result = text.TrimEnd('\r'); nextState = 0; return result; }
            /// <summary>
            /// Reports true only when the first parameter is exactly int. A method with no
            /// parameters would throw on the index.
            /// </summary>
            private static bool OnDeserializedCachePathValue(ref int state, ref int nextState, 
            ref int exitState, ref object boxed, System.Reflection.MethodInfo method)
            { bool result = method.GetParameters()[0].ParameterType == typeof(int); nextState = 0; return result; }
            private static string getIsFinalIsEquivalentTo(ref int state, ref int nextState, 
            ref int exitState, string text)
            { string result = text; nextState = 0; return result; }
            /// <summary>
            /// Selects parameters marked as outputs.
            /// </summary>
            private static bool MonthSpaceCreateSignature(ref int state, ref int nextState, 
            ref int exitState, ParamInfo parameter)
            { bool result = parameter.IsOutput; nextState = 0; return result; }
            /// <summary>
            /// This must only run on a parameter already known to be generic, because
            /// GetGenericTypeDefinition throws otherwise. It accepts only List&lt;T&gt; as the
            /// second parameter.
            /// </summary>
            private static bool FormatWithParameterDSASignatureDescription(ref int state, ref int nextState, ref int exitState,
            ref object boxed, System.Reflection.MethodInfo method)
            { bool result = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>); nextState = 0; return result; }
            /// <summary>
            /// Uses the same output test as MonthSpaceCreateSignature.
            /// </summary>
            private static bool getIsSetLoose(ref int state, ref int nextState, ref int exitState, ParamInfo parameter)
            { bool result = parameter.IsOutput; nextState = 0; return result; }
            /// <summary>
            /// A generic method definition goes to state 10, and anything else goes to state 14.
            /// </summary>
            private static bool EventHandlerTypeICustomQueryInterface(ref int state, ref int nextState, 
            ref int exitState, ref object boxed, System.Reflection.MethodInfo method)
            { int branch; if (method.IsGenericMethodDefinition) branch = 0; else { branch = 1; } int next = branch * 4 + 10;
  state = next;
  bool result = default(bool);
  return result;}
            private static string ExternalThreadingsetFormatterAlgorithm(ref int state, ref int nextState, 
            ref int exitState, string text)
            { string result = text; nextState = 0; return result; }
            /// <summary>
            /// Uses the same blank-line filter as CalendarTailStream. A null, empty or
            /// all-whitespace string gives false.
            /// </summary>
            private static bool MonitorInstance(ref int state, ref int nextState, ref int exitState, string text)
            { bool result = !string.IsNullOrWhiteSpace(text); nextState = 0; return result; }
            /// <summary>
            /// Pairs the runtime with its parsed version, or with null when the version text does
            /// not parse. For example, "3.11.4" gives 3.11.4 and "3.11" gives 3.11, but "3" or an
            /// empty string gives null because Version.TryParse needs at least a major and a minor
            /// part.
            /// </summary>
            private static RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> LastNodeTypeSequence(ref int state, ref int nextState, 
            ref int exitState, ref System.Version parsedVersion, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            { RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> entry = new RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version>(runtime, System.Version.TryParse(runtime.PythonVersion, out parsedVersion) ? parsedVersion : null); nextState = 0; return entry; }
            /// <summary>
            /// A method with exactly two parameters goes to state 11, and any other count goes to
            /// state 14. Worked: with a length of 2 the sum is (1-1)*-1*3+11 = 11; with any other
            /// length it is (0-1)*-1*3+11 = 14.
            /// </summary>
            private static bool OffsetAssemblyFormat(ref int state, ref int nextState, 
            ref int exitState, ref object boxed, System.Reflection.MethodInfo method)
            { int next = ((method.GetParameters().Length == 2 ? 1 : 0) - 1) * -1 * 3 + 11;
  state = next;
  bool result = default(bool);
  return result;}
            private static string setQuotaVTSTOREDOBJECT(ref int state, ref int nextState, 
            ref int exitState, string text)
            { string result = text; nextState = 0; return result; }
            /// <summary>
            /// Returns the raw version text of the runtime, before any parsing.
            /// </summary>
            private static string TaskWaitContinuationStartedDateTimeFormat(ref int state, ref int nextState, 
            ref int exitState, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            { string version = runtime.PythonVersion; nextState = 0; return version; }
        }
        private sealed partial class MoveToSoapName
        {
            /// <summary>
            /// Passes ATTDefBeginRead to UseNewMaxArraySizeStartingMigrated on
            /// signThaiBuddhistCalendar.
            /// </summary>
            private static void SignalSEPSecondSuff(ref int state, ref int nextState, 
            ref int exitState, CodeIDEPythonComponent.MoveToSoapName closure)
            { closure.signThaiBuddhistCalendar.UseNewMaxArraySizeStartingMigrated(closure.ATTDefBeginRead); nextState = 0; }
            static MoveToSoapName() => setEventHandleIntPtrAuthenticated();
        }
        private sealed partial class TypeInformationObjectUser
        {
            /// <summary>
            /// Always returns false for every runtime.
            /// </summary>
            private static bool GetUserStoreForAssemblysetFilterLevel(ref int state, ref int nextState, 
            ref int exitState, 
            CodeIDEPythonComponent.TypeInformationObjectUser closure, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            { bool result = false; nextState = 0; return result; }
            /// <summary>
            /// Entries whose version failed to parse go to state 7 and are not compared. Entries
            /// with a version go to state 6, which lets the comparison below run without
            /// dereferencing null.
            /// </summary>
            private static bool GetRegisteredActivatedServiceTypesMoreData(ref int state, ref int nextState, 
            ref int exitState, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> entry, 
            CodeIDEPythonComponent.TypeInformationObjectUser closure)
            { int branch; if (entry.Version != (System.Version)null) branch = 0; else { branch = 1; } int next = branch * 1 + 6;
  state = next;
  bool result = default(bool);
  return result;}
            /// <summary>
            /// The comparison is strict, so a runtime whose version only equals the current best
            /// never replaces it. Version ordering counts an unset build as lower than zero, so
            /// 3.11.0 ranks above 3.11 here.
            /// </summary>
            private static bool FileStreamAsyncResultCrossMachine(ref int state, ref int nextState, 
            ref int exitState, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> entry, 
            CodeIDEPythonComponent.TypeInformationObjectUser closure)
            { bool result = entry.Version.CompareTo(closure.SetWindowPositionCompute) > 0; nextState = 0; return result; }
            /// <summary>
            /// Python version strings are matched ordinally and ignoring case, so "3.11" matches
            /// "3.11" but not "3.11.0".
            /// </summary>
            private static bool NetworkServiceSidIArraySortHelper(ref int state, ref int nextState, 
            ref int exitState, CodeIDEPythonComponent.TypeInformationObjectUser closure, 
            CodeIDEPythonComponent.PyRuntimeInfo runtime)
            { bool result = string.Equals(closure.IsNotPublicSign.PythonVersion, runtime.PythonVersion, System.StringComparison.OrdinalIgnoreCase); nextState = 0; return result; }
            /// <summary>
            /// Runtimes whose executable path matches, as judged by
            /// INVOCATIONFLAGSMethodImplAttribute, go to state 2, and the rest go to state 3.
            /// </summary>
            private static bool RequestMinimumsetXmlNamespace(ref int state, ref int nextState, 
            ref int exitState, CodeIDEPythonComponent.TypeInformationObjectUser closure, 
            CodeIDEPythonComponent.PyRuntimeInfo runtime)
            { int branch; if (CodeIDEPythonComponent.PathsEqual(closure.IsNotPublicSign.PythonExe, runtime.PythonExe)) branch = 0; else { branch = 1; } int next = branch * 1 + 2;
  state = next;
  bool result = default(bool);
  return result;}
            /// <summary>
            /// Always returns false for every entry.
            /// </summary>
            private static bool AssemblyReferenceDependentAssemblyHashElementsCreateObjRef(ref int state, ref int nextState, 
            ref int exitState, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> entry, 
            CodeIDEPythonComponent.TypeInformationObjectUser closure)
            { bool result = false; nextState = 0; return result; }
            /// <summary>
            /// Uses the same case-insensitive ordinal version match as
            /// NetworkServiceSidIArraySortHelper.
            /// </summary>
            private static bool typekindprimes(ref int state, ref int nextState, ref int exitState, 
            CodeIDEPythonComponent.TypeInformationObjectUser closure, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            { bool result = string.Equals(closure.IsNotPublicSign.PythonVersion, runtime.PythonVersion, System.StringComparison.OrdinalIgnoreCase); nextState = 0; return result; }
            static TypeInformationObjectUser() => ParallelInvokeEndMetadataSectionCompatibleFrameworksData();
        }
    }
}
