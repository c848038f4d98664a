/*
 * Static step methods for CodeIDEBaseComponent. Each one receives the component, and sometimes a
 * Grasshopper document, along with ref locals, and records its outcome in the shared integers
 * evalCrumb1, labelFlow0 and loopCount0 so the caller can read them afterwards. Many steps compute
 * evalCrumb1 from a boolean as (flag ? a : b) * k + base, so the two outcomes land on nearby
 * values that differ by k. The steps cover preparing the script folder, writing and deleting
 * files, reading a settings string out of JSON, walking the linked components of a document, and
 * unregistering output parameters. Enumerators passed by ref are created in one step, read through
 * Current in another and disposed in a later one, so these calls have to happen in that order.
 */
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.IO;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using System.Collections.Concurrent;
using System.Windows.Forms;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using System.Text;
using System.Text.Json;
using Rhino.DocObjects.Custom;
using System.Collections;
using System.Data;
using Microsoft.CodeAnalysis.Scripting;
using System.Diagnostics.CodeAnalysis;

namespace GhostWriter
{
    /// <summary>
    /// Component that implements IGH_VariableParameterComponent
    /// </summary>
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Only clears labelFlow0. The folder, state and counters passed by ref keep the values the
        /// caller gave them.
        /// </summary>
        private static void AuthorizationRuleUseMachineKeyStore(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, ref string scriptFolder0, ref IsPositiveInfinityGuidResult.GetReferencegetApplicationTrust state0, CodeIDEBaseComponent __builtIn0)
        {
            labelFlow0 = 0;
        }

        /// <summary>
        /// Only clears labelFlow0. The other counters are left as they were.
        /// </summary>
        private static void BuiltinAccountOperatorsSidControlFlags(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, CodeIDEBaseComponent __builtIn0)
        {
            labelFlow0 = 0;
        }

        private static bool IsWellKnownComRegisterFunctionAttribute(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref int index0, ref IEnumerator<string> fileEnumerator0, ref FileStream file0, ref bool result0, CodeIDEBaseComponent __builtIn0)
        {
            // The caller's result0 is copied first, so the method returns exactly what came in
            // while labelFlow0 is reset.
            bool result = result0;
            labelFlow0 = 0;
            return result;
        }

        private static void DYMFileOptions(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref string ____StringExtendedArrayToStringAppend0, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator __peekParentheses0, ref CodeIDEBaseComponent.FileContentInfo primaryIdentity0, ref object __builtIn0, ref string writtenName0, ref string ____Value0, ref string __ValueBar30, ref string checkedTernary0, ref string IsIn0, CodeIDEBaseComponent __builtIn1)
        {
            // Picks evalCrumb1 from the file entry's IsBinary flag. A binary entry gives 0 * 2 +
            // 105 = 105 and a non-binary entry gives 1 * 2 + 105 = 107.
            evalCrumb1 = (primaryIdentity0.IsBinary ? 0 : 1) * 2 + 105;
        }

        private static void getClassTypeTemporary(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, ref IntersectSpecialFolder skipLast0, ref object directiveTitleBlock0, ref string firstOffenderOrigin0, CodeIDEBaseComponent __builtIn0)
        {
            // The check calls into the component, so whatever LogSwitchSetExceptions does runs
            // before the branch is taken. True records 291 and false records 292.
            if (__builtIn0.LogSwitchSetExceptions())
            {
                evalCrumb1 = 291;
            }
            else
            {
                evalCrumb1 = 292;
            }
        }

        private static void getEventNamePow(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, ref string scriptFolder0, ref bool fileEventsSet0, ref bool cacheQueued0, ref IsPositiveInfinityGuidResult.GetReferencegetApplicationTrust state0, CodeIDEBaseComponent __builtIn0)
        {
            // The folder path is read once and reused by both following calls, so they work on the
            // same folder even if the component's settings change in between.
            scriptFolder0 = __builtIn0.GetScriptFolderPath();
            fileEventsSet0 = TRACEQUERYINFOCLASSWriteAsyncInternald.GuidgetFrameCount.IMonikerPurgeAuditRules(scriptFolder0);
            // This call runs whatever the first call returned. Its result is kept in cacheQueued0
            // but does not affect evalCrumb1 here.
            cacheQueued0 = getIsSetBuiltinRemoteDesktopUsersSid.SetupInformationReadOnly.TryEnqueueRuntimeTypeCache(scriptFolder0);
            // Only the first call's result steers evalCrumb1: true gives 1 * 2 + 358 = 360 and
            // false gives 358.
            evalCrumb1 = (fileEventsSet0 ? 1 : 0) * 2 + 358;
        }

        private static void MarshalgetStandardName(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref List<CodeIDEBaseComponent>.Enumerator directiveName, ref CodeIDEBaseComponent __DispatchWrapperTypesourceObject0, CodeIDEBaseComponent __builtIn0, GH_Document __builtIn1)
        {
            // Sets both labelFlow0 and loopCount0 together. The enumerator and the component
            // reference are left untouched.
            labelFlow0 = 4;
            loopCount0 = 322;
        }

        private static void GetEnvoySinkISTOREENUMFILESFLAGINCLUDEINSTALLEDFILES(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, ref EndChildrenIRuntimeFieldInfo.getResourcesBinaryTrackInfo trackInfo0, ref EndChildrenIRuntimeFieldInfo.DebuggerDisplayAttributeDynData __deviceStackAllocIStackFrameIXINTQueryInfo0, ref string __custom1, CodeIDEBaseComponent __builtIn0)
        {
            // The component's ConcurrentDictionaryResolveEventHandler string is passed through
            // trackInfo0, and the text that comes back is kept in __custom1 for later steps.
            __custom1 = trackInfo0.DispatchWrapperTypeNonEventAttribute(__builtIn0.ConcurrentDictionaryResolveEventHandler);
            // An empty or whitespace-only result such as "" or "  " gives 1 * 1 + 18 = 19. Any
            // visible text gives 18.
            evalCrumb1 = (string.IsNullOrWhiteSpace(__custom1) ? 1 : 0) * 1 + 18;
        }

        private static bool SHAManagedHashValueSize(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception0, ref object __exceptionType0, ref Guid __runtimeGuid0, ref string[] __runtimeDirectAttachments0, ref string __manglingEntryPoint0, ref int isOut0, ref FileContentInfo entryKey0, ref DefaultInterpolatedStringHandler __custom0, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler0, ref DefaultInterpolatedStringHandler ERROR1, ref DefaultInterpolatedStringHandler __noEntryInfo0, ref DefaultInterpolatedStringHandler verbatimSubstring0, ref DefaultInterpolatedStringHandler __Value0, ref DefaultInterpolatedStringHandler __ItalicPhraseTermEntryPageNumber0, ref DefaultInterpolatedStringHandler tryGetBuffer0, ref DefaultInterpolatedStringHandler __enum0, ref DefaultInterpolatedStringHandler __CEA_CEA0, ref Exception result0, ref int __168_0, ref PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder __DeserializationDatanextLineItemLowermaxAttempt0, ref string[] reservedTabSequence0, ref int __166_0, ref string runtimeType0, ref string __SafeStackCrumb0, ref string trimStartOrdinal0, ref string __ComponentTreeinitializeCulture0, ref DefaultInterpolatedStringHandler __JsonSerializationOptionsget0, ref string stringInterpolationPadding0, ref DefaultInterpolatedStringHandler __thisObject0, ref DefaultInterpolatedStringHandler __ExecutingTask0, ref DefaultInterpolatedStringHandler __ThressquareID0, ref DefaultInterpolatedStringHandler get0, ref DefaultInterpolatedStringHandler defaultContainsValue0, ref byte[] __checked0, ref DefaultInterpolatedStringHandler __interfaceDefinition0, ref DefaultInterpolatedStringHandler __ExecutingTask1, ref DefaultInterpolatedStringHandler bridgeTypeInfoBgBrush0, ref DefaultInterpolatedStringHandler __creatorThreadIdOnCreation0, ref Exception __hasParamKey0, GH_IWriter __builtIn0, CodeIDEBaseComponent __builtIn1)
        {
            // Of its many ref arguments, this step only resets two counters to zero, derives a
            // value from __manglingEntryPoint0, and copies an array reference.
            __168_0 = 0;
            __DeserializationDatanextLineItemLowermaxAttempt0 = PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder.RectangularAssemblyReferenceDependentAssemblyHashValueSize(__manglingEntryPoint0);
            // Arrays are reference types, so reservedTabSequence0 now refers to the same array as
            // __runtimeDirectAttachments0, and a change through either name shows in both.
            reservedTabSequence0 = __runtimeDirectAttachments0;
            __166_0 = 0;
            // Always records 46 and returns false, whatever the inputs were.
            evalCrumb1 = 46;
            return false;
        }

        private static void ConditionStringTotalMinutes(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, CodeIDEBaseComponent __builtIn0, bool __builtIn1)
        {
            // These refresh calls run in a fixed order. Script files are ensured first, then
            // deserialised content, dependencies, the incompatible-file check and the cached
            // script object. Component parameters are updated before Grasshopper is told of the
            // change.
            __builtIn0.EnsureScriptFiles();
            __builtIn0.UpdateDeserialisedContent();
            __builtIn0.RestoreDependencies();
            __builtIn0.CheckForIncompatibleFiles();
            __builtIn0.UpdateCacheScriptObject();
            __builtIn0.UpdateComponentParameters();
            // OnParametersChanged is Grasshopper's notice that the parameter layout changed. It
            // comes after UpdateComponentParameters so the notice reflects the new inputs and
            // outputs.
            __builtIn0.Params.OnParametersChanged();
            __builtIn0.SoapNameCast();
            // A true __builtIn1 gives 0 * 1 + 251 = 251 and false gives 252.
            evalCrumb1 = (__builtIn1 ? 0 : 1) * 1 + 251;
        }

        private static void TargetFrameworkIdCustomAttributeExtensions(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref List<IGH_Param> inputs0, ref List<IGH_Param> outputs0, ref List<IGH_Param> removed0, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator directives0, ref CodeIDEBaseComponent.getDeclaredMembersTryGetBuffer state0, ref IGH_Param param0, ref List<IGH_Param>.Enumerator paramEnumerator0, ref IGH_Param current0, ref IGH_Param previous0, ref object lockObject0, bool isInput0, CodeIDEBaseComponent __builtIn0, List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> __builtIn1)
        {
            // Records 430 no matter which list or direction was passed in.
            evalCrumb1 = 430;
        }

        private static void getDeclaredMembersAPPXFLAGSAPPXMASK(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, CodeIDEBaseComponent __builtIn0)
        {
            // Hands the whole component to a static helper, then clears labelFlow0.
            ConvertsetTask.EncodedTypeOperationCanceledException.getRequestedExecutionLevelUIAccessfromInclusive(__builtIn0);
            labelFlow0 = 0;
        }

        private static void setCultureNameArchitecture(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref object __tryCastType0, ref string jsonPath0, ref string settings0, ref string __utf80, ref JsonDocumentOptions callbackOnMainThreadTracking0, ref JsonDocument cachedAssemblies0, ref JsonElement root0, ref JsonElement settingsElement0, ref Exception objectCreationAsType0, ref List<CodeIDEBaseComponent>.Enumerator directiveName, CodeIDEBaseComponent __builtIn0)
        {
            // Sets labelFlow0 to 4 without touching the JSON locals or the enumerator.
            labelFlow0 = 4;
        }

        private static void NullStreamUnpinDeployment(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, CodeIDEBaseComponent __builtIn0)
        {
            // The release call runs first, so the null check below sees any change it makes to
            // LongPathFileUtc.
            __builtIn0.ReleaseSharedStringMakerLookup();
            // A non-null LongPathFileUtc gives 0 * 1 + 285 = 285 and null gives 286.
            evalCrumb1 = (__builtIn0.LongPathFileUtc != null ? 0 : 1) * 1 + 285;
        }

        private static void FormKDXmlElement(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref object lockObject0, ref string jsonPath0, ref string settings0, ref string content0, ref JsonDocumentOptions options0, ref JsonDocument document0, ref JsonElement root0, ref JsonElement settingsElement0, ref Exception exception0, ref List<CodeIDEBaseComponent>.Enumerator components0, CodeIDEBaseComponent __builtIn0)
        {
            // The enumerator is disposed through the ref, so the caller's copy is the one that
            // gets finished before labelFlow0 moves to 4.
            components0.Dispose();
            labelFlow0 = 4;
        }

        private static string WarningcbStruct(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref OpenFileDialog __runtimeInternalMajorVersion0, ref string folderPathWritePermission0, string title0, string? __messageError0)
        {
            // 394 is recorded when a dialog object exists and 395 when it is null. The string
            // returned is always null here.
            evalCrumb1 = __runtimeInternalMajorVersion0 != null ? 394 : 395;
            return default;
        }

        private static void EnvironmentStringExpressionSetgetRevisionNumber(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref List<CodeIDEBaseComponent>.Enumerator directiveName, CodeIDEBaseComponent __builtIn0, bool __builtIn1)
        {
            // Disposes the caller's enumerator through the ref, then sets labelFlow0 to 3.
            directiveName.Dispose();
            labelFlow0 = 3;
        }

        private static System.Collections.Generic.List<CodeIDEBaseComponent> userPathSetCurrentDirectory(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, ref System.Collections.Generic.List<CodeIDEBaseComponent> __StringExtendedArrayToAll0, ref GH_Document fileOpenResult0, CodeIDEBaseComponent __builtIn0)
        {
            // A component whose RuntimeGuid is Guid.Empty records 150 and any other id records
            // 151. The returned list is always null.
            evalCrumb1 = __builtIn0.RuntimeGuid == Guid.Empty ? 150 : 151;
            return default;
        }

        private static void PurgeAuditCultureName(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, CodeIDEBaseComponent __builtIn0, GH_Document __builtIn1)
        {
            // Message is the caption Grasshopper draws under the component, so the script name
            // shows there before the base AddedToDocument hook runs for the document.
            __builtIn0.Message = __builtIn0.ScriptName;
            __builtIn0.AddedToDocument(__builtIn1);
            // Runs only after AddedToDocument has returned.
            __builtIn0.SoapNotationRealProxyFlags();
            labelFlow0 = 0;
        }

        private static void getEntryPointResolvedAssemblyFiles(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, ref string scriptSaveLocation0, ref string targetScript0, ref string result1, CodeIDEBaseComponent __builtIn0, string __builtIn1)
        {
            // A null script is written as an empty string, so the file at scriptSaveLocation0 is
            // still created or overwritten with zero length. File I/O exceptions are not caught
            // here and reach the caller.
            File.WriteAllText(scriptSaveLocation0, __builtIn1 ?? string.Empty);
            labelFlow0 = 0;
        }

        private static void NumDatesepVoidTaskResult(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref int GetByteCountFloatObjectEntryPoint0, ref DefaultInterpolatedStringHandler checkedOverloadResolution0, ref object __finallyLabelExceptionHandle0, ref string string_WarningMessageWithContext0, ref ToolStripMenuItem floatInFloat0, ref EndChildrenIRuntimeFieldInfo.getResourcesBinaryTrackInfo ERROR0, ref ToolStripMenuItem currentParent0, ref List<EndChildrenIRuntimeFieldInfo.DebuggerDisplayAttributeDynData>.Enumerator AverageArrayEntry0, ref EndChildrenIRuntimeFieldInfo.DebuggerDisplayAttributeDynData DebuggerDisplayAttributeDynData0, ref CodeIDEBaseComponent.modeCLRSurrogateEntry __internal0, ref bool ___StringLineNumber0, CodeIDEBaseComponent __builtIn0, ToolStripDropDown __builtIn1)
        {
            // Disposes the caller's enumerator through the ref before setting labelFlow0 to 3.
            AverageArrayEntry0.Dispose();
            labelFlow0 = 3;
        }

        private static Process getCurrencyEnglishNameInvariant(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, ref string fileName0, ref object lockObject0, ref string arguments0, ref string workingDirectory0, ref DefaultInterpolatedStringHandler message0, CodeIDEBaseComponent __builtIn0, string __builtIn1)
        {
            // Starts no process. It clears labelFlow0 and returns null.
            labelFlow0 = 0;
            return null;
        }

        private static bool OtherOrganizationSidAddOn(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref string scriptPath0, ref object lockObject0, ref Guid runtimeGuid0, ref int index0, ref int count0, ref DefaultInterpolatedStringHandler message0, ref string key0, ref string value0, ref DateTime timestamp0, ref bool found0, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref byte[] data0, ref Exception exception0, ref DefaultInterpolatedStringHandler message5, ref string content0, ref string settings0, GH_IReader reader0, CodeIDEBaseComponent __builtIn0)
        {
            // Compares the two counters: count 2 with index 3 gives 54, while count 3 with index 3
            // gives 60. The return value is always false.
            evalCrumb1 = count0 < index0 ? 54 : 60;
            return default;
        }

        private static void ExceptionArgumentAttributeUsageAttribute(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref List<IGH_Param> defaultGenericSerializationBinderWellKnownObjectType0, ref List<IGH_Param> ExceptionArgumentAttributeUsageAttribute0, ref List<IGH_Param> removed0, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator RegexOptionsIMPLEMENTBIDIGUuid0, ref CodeIDEBaseComponent.getDeclaredMembersTryGetBuffer attributesInAssemblyIManagedFrameEXCEPTIONPOINTERSWriteHttpHeader0, ref IGH_Param param4Set0, ref List<IGH_Param>.Enumerator __peekRegion0, ref IGH_Param defaultParam0, ref IGH_Param param3, ref object ArgumentTypeTFullStringDocumentElement0, bool getActiveAssemblySpecNmSpcList0, CodeIDEBaseComponent __builtIn0, List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> __builtIn1)
        {
            // Starts an enumerator over the first parameter list and hands it to the caller
            // through __peekRegion0, so a later step can read Current from it.
            List<IGH_Param>.Enumerator __peekRegion1 = defaultGenericSerializationBinderWellKnownObjectType0.GetEnumerator();
            __peekRegion0 = __peekRegion1;
            evalCrumb1 = 434;
        }

        private static bool setAssemblyFormatVTDECIMAL(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, ref object tabType0, ref GH_Document error0, ref string ApplicationKey0, ref DefaultInterpolatedStringHandler imports0, ref string ComboBoxDesignModeTreeviewCellInfo0, CodeIDEBaseComponent __builtIn0, ref string tabSize0)
        {
            // Clears tabSize0 to null and reports false, so the caller sees no value produced.
            tabSize0 = null;
            bool result = false;
            labelFlow0 = 0;
            return result;
        }

        private static void IRuntimeMethodInfoHasCurrent(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref List<CodeIDEBaseComponent>.Enumerator __runtimeExceptionTypes, CodeIDEBaseComponent __builtIn0, bool __builtIn1)
        {
            // Passes null instead of a document to EnumerableToIterableAdapterSeconds and stores
            // an enumerator over the list it returns for later steps.
            List<CodeIDEBaseComponent>.Enumerator __runtimeExceptionTypes0 = __builtIn0.EnumerableToIterableAdapterSeconds(null).GetEnumerator();
            __runtimeExceptionTypes = __runtimeExceptionTypes0;
            evalCrumb1 = 254;
        }

        private static bool getTaskSchedulerRuntimeFieldInfoStub(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, ref object bridgeFailuresOk0, ref GH_Document compilingCallback0, ref string persistAssemblyInfo0, ref DefaultInterpolatedStringHandler OrdinalStyleIFastComparerWINDOWSLOCALEDEFAULTLCID0, ref string __value0, CodeIDEBaseComponent __builtIn0, ref string __builtIn1)
        {
            // Replaces __builtIn1 with the full path of the parent folder of the component's
            // IsValidTextRangeWorker path. For example, C:\scripts\a.cs gives C:\scripts.
            __builtIn1 = System.IO.Directory.GetParent(__builtIn0.IsValidTextRangeWorker).FullName;
            // Reports true after the parent folder has been resolved.
            bool result = true;
            labelFlow0 = 0;
            return result;
        }

        private static bool getSelfAffectingProcessMgmtPreferredBit(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref bool found0, ref string path0, ref string content0)
        {
            // Returns false without reading or changing found0, path0 or content0.
            bool result = false;
            labelFlow0 = 0;
            return result;
        }

        private static void getPrimaryIdentitySelectorinvkind(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, CodeIDEBaseComponent __builtIn0, GH_Document __builtIn1)
        {
            // Records 13 for any component and document.
            evalCrumb1 = 13;
        }

        private static bool setXmlNameSpaceCultureAwareComparer(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, ref string scriptFolder0, CodeIDEBaseComponent __builtIn0)
        {
            // Directory.Exists returns false rather than throwing for a null, empty or malformed
            // path, or one the process cannot access, so the caller only ever gets a plain
            // boolean.
            bool exists = System.IO.Directory.Exists(scriptFolder0);
            labelFlow0 = 0;
            return exists;
        }

        private static bool IntArrayRemotingProxy(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, CodeIDEBaseComponent __builtIn0)
        {
            // Returns the component's SuppressIldasmAttributegetPercentDecimalSeparator flag as it
            // is at this moment.
            bool result = __builtIn0.SuppressIldasmAttributegetPercentDecimalSeparator;
            labelFlow0 = 0;
            return result;
        }

        private static void ManifestFormatsgetBufferWidth(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref object lockObject0, ref Guid runtimeGuid0, ref string scriptPath0, ref bool flag0, ref TTTLdcIM state0, ref Exception exception0, ref Exception exception1, ref Exception exception2, CodeIDEBaseComponent __builtIn0)
        {
            // Only clears labelFlow0. The captured guid, path, flag and exceptions are left as
            // they are.
            labelFlow0 = 0;
        }

        private static string UseHebrewParsingLogicalCallContext(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, ref string value0, ref object lockObject0, CodeIDEBaseComponent __builtIn0)
        {
            // Returns value0 unchanged while resetting labelFlow0.
            string value = value0;
            labelFlow0 = 0;
            return value;
        }

        private static void setCreationTimewReserved(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref List<CodeIDEBaseComponent>.Enumerator components0, CodeIDEBaseComponent __builtIn0, bool __builtIn1)
        {
            // Runs the component's ExecuteAssemblyremoveDesignerNamespaceResolve method, then
            // clears labelFlow0.
            __builtIn0.ExecuteAssemblyremoveDesignerNamespaceResolve();
            labelFlow0 = 0;
        }

        private static bool filterListRevision(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref int index0, ref IEnumerator<string> fileEnumerator0, ref FileStream file0, ref bool result0, CodeIDEBaseComponent __builtIn0)
        {
            // Resets the file index to zero before recording 247 and returning false.
            index0 = 0;
            evalCrumb1 = 247;
            return false;
        }

        private static IGH_Param ExactPropertyBindingClaimValueTypes(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0)
        {
            // Produces no parameter and returns null.
            labelFlow0 = 0;
            return null;
        }

        private static void AMDesignatorShouldExitCurrentIteration(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref List<IGH_Param> getScopeModeExceptionTracking0, ref List<IGH_Param> ___DeviceStackAllocIStackFrame2p0, ref List<IGH_Param> __noEntryInfo0, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator __writeDev0, ref CodeIDEBaseComponent.getDeclaredMembersTryGetBuffer param0, ref IGH_Param param1, ref List<IGH_Param>.Enumerator param2, ref IGH_Param getQueryInfoStandardFormat0, ref IGH_Param showPlusMinus0, ref object __callback0, bool ___AppsSetNextVisibleFolderAppenderStateMachine5__, CodeIDEBaseComponent __builtIn0, List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> __builtIn1)
        {
            // A true flag gives 1 * 1 + 421 = 422 and false gives 421.
            evalCrumb1 = (___AppsSetNextVisibleFolderAppenderStateMachine5__ ? 1 : 0) * 1 + 421;
        }

        private static void WellKnownObjectModeResWriterData(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref List<CodeIDEBaseComponent>.Enumerator property0, ref CodeIDEBaseComponent DispatchWrapperTypeInt3N1InteractionModenodeId0, CodeIDEBaseComponent __builtIn0, GH_Document __builtIn1)
        {
            // Current is only meaningful after MoveNext on this enumerator has returned true, so
            // this step must follow a successful advance.
            CodeIDEBaseComponent SingleRowGroup0 = property0.Current;
            DispatchWrapperTypeInt3N1InteractionModenodeId0 = SingleRowGroup0;
            // The casts to object force a reference comparison, so 319 means the element is this
            // very component instance and 318 means it is another one.
            evalCrumb1 = ((object)DispatchWrapperTypeInt3N1InteractionModenodeId0 == (object)__builtIn0 ? 1 : 0) * 1 + 318;
        }

        private static void ForegroundBlueIMessage(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, ref EndChildrenIRuntimeFieldInfo.getResourcesBinaryTrackInfo toolTip0, ref object configComparer0, CodeIDEBaseComponent __builtIn0)
        {
            // Copies the script name into Message so the caption under the component shows it.
            __builtIn0.Message = __builtIn0.ScriptName;
            labelFlow0 = 0;
        }

        private static bool setFrameworkDisplayNameDiscretionaryAclProtected(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref string scriptPath0, ref object lockObject0, ref Guid runtimeGuid0, ref int index0, ref int count0, ref DefaultInterpolatedStringHandler message0, ref string key0, ref string value0, ref DateTime timestamp0, ref bool found0, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref byte[] data0, ref Exception exception0, ref DefaultInterpolatedStringHandler message5, ref string content0, ref string settings0, GH_IReader reader0, CodeIDEBaseComponent __builtIn0)
        {
            // A null, empty or whitespace ConcurrentDictionaryResolveEventHandler gives 0 * 1 + 64
            // = 64 and any visible text gives 65. The return value is always false.
            evalCrumb1 = (string.IsNullOrWhiteSpace(__builtIn0.ConcurrentDictionaryResolveEventHandler) ? 0 : 1) * 1 + 64;
            return default;
        }

        private static void FailedAssemblyInfoUnspecifiedTypeSize(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref object lockObject0, ref string jsonPath0, ref string settings0, ref string content0, ref JsonDocumentOptions options0, ref JsonDocument document0, ref JsonElement root0, ref JsonElement settingsElement0, ref Exception exception0, ref List<CodeIDEBaseComponent>.Enumerator components0, CodeIDEBaseComponent __builtIn0)
        {
            // File.Delete does nothing if the file is already gone, but it throws for a null or
            // malformed path and when the file is locked.
            File.Delete(jsonPath0);
            // labelFlow0 and loopCount0 are set as a pair after the delete.
            labelFlow0 = 6;
            loopCount0 = 353;
        }

        private static void getCharUnknownLowIsCanceled(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, ref IntersectSpecialFolder folder0, ref object lockObject0, ref string path0, CodeIDEBaseComponent __builtIn0)
        {
            labelFlow0 = 0;
        }

        private static void PopipopipopiLogMessageEventHandler(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, CodeIDEBaseComponent __builtIn0, IGH_PreviewArgs __builtIn1)
        {
            // The branch is the reverse of most steps here: a successful
            // TryDrawScriptViewportWires records 141 and a failed one records 140.
            evalCrumb1 = __builtIn0.TryDrawScriptViewportWires(__builtIn1) ? 141 : 140;
        }

        private static void MaxBinaryLengthGetValueOrDefault(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref List<IGH_Param> inputs0, ref List<IGH_Param> outputs0, ref List<IGH_Param> removed0, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator directives0, ref CodeIDEBaseComponent.getDeclaredMembersTryGetBuffer state0, ref IGH_Param param0, ref List<IGH_Param>.Enumerator paramEnumerator0, ref IGH_Param current0, ref IGH_Param previous0, ref object lockObject0, bool isInput0, CodeIDEBaseComponent __builtIn0, List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> __builtIn1)
        {
            // Disposes the directive enumerator through the ref, then sets labelFlow0 to 2.
            directives0.Dispose();
            labelFlow0 = 2;
        }

        private static void InvariantDESCKINDTYPECOMP(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref object lockObject0, ref Guid runtimeGuid0, ref string scriptPath0, ref bool flag0, ref TTTLdcIM state0, ref Exception exception0, ref Exception exception1, ref Exception exception2, CodeIDEBaseComponent __builtIn0)
        {
            // The guid, path and flag are copied into the ref locals, so later changes to the
            // component's properties do not alter these captured values.
            runtimeGuid0 = __builtIn0.RuntimeGuid;
            scriptPath0 = __builtIn0.IsValidTextRangeWorker;
            flag0 = __builtIn0.SuppressIldasmAttributegetPercentDecimalSeparator;
            // A new TTTLdcIM is built from the component after the values above have been read.
            state0 = new TTTLdcIM(__builtIn0);
            // Records 159 once the snapshot and the new state object are in place.
            evalCrumb1 = 159;
        }

        private static bool putCodebaseSoapBaseBinary(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref int __DispatchWrapperTypeLeftGHMessgBoxoption0, ref IEnumerator<string> getMethodsexeNameSuffix0, ref FileStream file11, ref bool setFailureReturnKey0, CodeIDEBaseComponent __builtIn0)
        {
            // The ref flag is set to true while the method itself returns false. The caller has to
            // read setFailureReturnKey0, not the return value, to see this outcome.
            bool __checkForPythonInstallBool1 = true;
            setFailureReturnKey0 = __checkForPythonInstallBool1;
            labelFlow0 = 4;
            // labelFlow0 and loopCount0 are set together.
            loopCount0 = 249;
            return false;
        }

        private static string IdIsOut(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, ref string targetMenu0, ref object tempStr0, CodeIDEBaseComponent __builtIn0)
        {
            // 197 is recorded when the folder targetMenu0 exists and 194 when it does not. The
            // returned string is always null.
            evalCrumb1 = (Directory.Exists(targetMenu0) ? 197 : 194);
            return default;
        }

        private static bool getDateTimeFormatPi(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0)
        {
            // Always reports false and clears labelFlow0.
            bool result = false;
            labelFlow0 = 0;
            return result;
        }

        private static void CONSOLESCREENBUFFERINFOArgumentOutOfRangeSmallCapacity(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref object lockObject0, ref string jsonPath0, ref string settings0, ref string content0, ref JsonDocumentOptions options0, ref JsonDocument document0, ref JsonElement root0, ref JsonElement settingsElement0, ref Exception exception0, ref List<CodeIDEBaseComponent>.Enumerator components0, CodeIDEBaseComponent __builtIn0)
        {
            // JsonElement.GetString returns null for a JSON null and throws
            // InvalidOperationException when the element is not a string or null.
            settings0 = settingsElement0.GetString();
            // labelFlow0 and loopCount0 are set together after the settings value is read.
            labelFlow0 = 6;
            loopCount0 = 338;
        }

        private static void TokenData(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref List<CodeIDEBaseComponent>.Enumerator components0, ref CodeIDEBaseComponent current0, CodeIDEBaseComponent __builtIn0, GH_Document __builtIn1)
        {
            // The linked components are gathered for the given document before the flag is cleared
            // and the release call runs.
            List<CodeIDEBaseComponent> linkedComponents = __builtIn0.EnumerableToIterableAdapterSeconds(__builtIn1);
            __builtIn0.SuppressIldasmAttributegetPercentDecimalSeparator = false;
            __builtIn0.ReleaseSharedStringMakerLookup();
            // The enumerator is handed back through components0 so later steps can advance it and
            // read Current.
            components0 = linkedComponents.GetEnumerator();
            evalCrumb1 = 316;
        }

        private static void CrossContextDelegateAsyncDispatchMessage(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref List<IGH_Param> inputs0, ref List<IGH_Param> outputs0, ref List<IGH_Param> removed0, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator directives0, ref CodeIDEBaseComponent.getDeclaredMembersTryGetBuffer state0, ref IGH_Param param0, ref List<IGH_Param>.Enumerator paramEnumerator0, ref IGH_Param current0, ref IGH_Param previous0, ref object lockObject0, bool isInput0, CodeIDEBaseComponent __builtIn0, List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> __builtIn1)
        {
            // Removes current0 from the component's outputs through Grasshopper's parameter
            // server, then records 438.
            __builtIn0.Params.UnregisterOutputParameter(current0, true);
            evalCrumb1 = 438;
        }

        private static bool ToLocalTimeLinkedSlotVolatile(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref string scriptPath0, ref object lockObject0, ref Guid runtimeGuid0, ref int index0, ref int count0, ref DefaultInterpolatedStringHandler message0, ref string key0, ref string value0, ref DateTime timestamp0, ref bool found0, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref byte[] data0, ref Exception exception0, ref DefaultInterpolatedStringHandler message5, ref string content0, ref string settings0, GH_IReader reader0, CodeIDEBaseComponent __builtIn0)
        {
            // The settings value is stored on the component first, so the whitespace check below
            // tests the new value: "" gives 64 and "abc" gives 65.
            __builtIn0.ConcurrentDictionaryResolveEventHandler = settings0;
            evalCrumb1 = (string.IsNullOrWhiteSpace(__builtIn0.ConcurrentDictionaryResolveEventHandler) ? 0 : 1) * 1 + 64;
            return default;
        }

        private static void OutAttributeStringSection(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref List<CodeIDEBaseComponent> components0, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator0, ref CodeIDEBaseComponent current0, ref string scriptFolder0, CodeIDEBaseComponent __builtIn0)
        {
            // The folder path is computed once and passed to both static calls below, so they work
            // on the same folder.
            scriptFolder0 = __builtIn0.GetScriptFolderPath();
            __builtIn0.StackBasedReturnMessageTokenBasedSet();
            getIsSetBuiltinRemoteDesktopUsersSid.SetupInformationReadOnly.StrongNameGetBlobFromImageMCMDictionary(scriptFolder0);
            // Besides the folder, this call receives the component's AgentSnapshotRuntimeName and
            // AgentSnapshotRuntimeInfo, with null in the fourth position.
            TRACEQUERYINFOCLASSWriteAsyncInternald.GuidgetFrameCount.ResourceHelperGetRemainingCount(__builtIn0, scriptFolder0, __builtIn0.AgentSnapshotRuntimeName, null, __builtIn0.AgentSnapshotRuntimeInfo);
            // Runs after the folder has been prepared, then labelFlow0 is cleared.
            __builtIn0.CCMSCPASCALCrossAppDomainSink();
            labelFlow0 = 0;
        }

        private static void LookForMeFileAttributes(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, CodeIDEBaseComponent __builtIn0)
        {
            // Only clears labelFlow0.
            labelFlow0 = 0;
        }

        private static BoundingBox ClosePunctuationReadAndExecute(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, ref BoundingBox __custom0, ref BoundingBox bounds, CodeIDEBaseComponent __builtIn0)
        {
            // A valid box gives 1 * 1 + 132 = 133 and an invalid one gives 132. The method returns
            // the default BoundingBox struct, not bounds.
            evalCrumb1 = (bounds.IsValid ? 1 : 0) * 1 + 132;
            return default;
        }

        private static void getIsOptionalGetSerialNumber(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, CodeIDEBaseComponent __builtIn0, GH_Document __builtIn1)
        {
            // A null or empty IsValidTextRangeWorker path gives 1 * 1 + 8 = 9 and any non-empty
            // path gives 8.
            evalCrumb1 = (string.IsNullOrEmpty(__builtIn0.IsValidTextRangeWorker) ? 1 : 0) * 1 + 8;
        }

        private static void permissionSetIDInterfaceMarshaler(ref int evalCrumb1, ref int labelFlow0, ref int loopCount0, Exception __try_catch_exception__, ref List<IGH_Param> getScopeModeExceptionTracking0, ref List<IGH_Param> ___DeviceStackAllocIStackFrame2p0, ref List<IGH_Param> __noEntryInfo0, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator ___DeviceStackAllocIStackFrame1p0, ref CodeIDEBaseComponent.getDeclaredMembersTryGetBuffer param0, ref IGH_Param param1, ref List<IGH_Param>.Enumerator param2, ref IGH_Param showPlusMinus0, ref IGH_Param getQueryInfoStandardFormat0, ref object __callback0, bool ___AppsSetNextVisibleFolderAppenderStateMachine5__, CodeIDEBaseComponent __builtIn0, List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> __builtIn1)
        {
            // Reads the current parameter from an enumerator that must already have advanced, and
            // stores it in showPlusMinus0.
            IGH_Param param5 = param2.Current;
            showPlusMinus0 = param5;
            // A true flag gives 0 * 1 + 436 = 436 and false gives 437.
            evalCrumb1 = (___AppsSetNextVisibleFolderAppenderStateMachine5__ ? 0 : 1) * 1 + 436;
        }
    }
}
