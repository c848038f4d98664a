/*
 * Runs the component's routines as state machines driven one step at a time: each static method
 * receives the shared state, nextState and resumeState counters by reference, along with the
 * component instance (arg) and the routine's locals, does one small action, and writes where
 * control goes next. Branches are encoded arithmetically as state = (condition ? 1 : 0) * step +
 * base, so a true test lands on base + step and a false test on base; a negative step makes a loop
 * jump backwards. Steps that write nextState, sometimes with resumeState, instead of state hand a
 * code back to the driver. The steps cover script files tracked as FileContentInfo entries, input
 * and output parameter registration, component identity reset, file dialogs and folder creation.
 */
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI.Script;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Grasshopper.Utility;
using GH_IO.Serialization;
using GhostWriter.Properties;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using System.Drawing.Drawing2D;
using Python.Runtime;
using Rhino;
using Rhino.Collections;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Windows.Forms;
using SD = global::System.Drawing;
using SDI = global::System.Drawing.Imaging;
using SWF = global::System.Windows.Forms;
using Rhino.Runtime;
namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Cleanup step for a file-stream scan: disposes fileStream and hands back nextState 2. The
        /// false return carries no result, and the other ref locals are left as they were.
        /// </summary>
        private static bool FromCanceledPermissionSetName(ref int state, ref int nextState, ref int resumeState, Exception exception, ref int index, ref IEnumerator<string> enumerator, ref FileStream fileStream, ref bool inaccessibleFile, CodeIDEBaseComponent arg)
        {
            fileStream.Dispose();
            nextState = 2;
            return false;
        }

        /// <summary>
        /// Cleanup step that disposes the component-list enumerator and hands back nextState 4. The
        /// JSON and exception locals in the signature are not touched here.
        /// </summary>
        private static void GeneratedTypeNamePostfixCallingConventions(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object obj, ref string scriptText, ref string fileName, ref string fileContentPath, ref JsonDocumentOptions documentOptions, ref JsonDocument jsonDocument, ref JsonElement mogrifyElement, ref JsonElement componentsElement, ref Exception exception2, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent arg)
        {
            enumerator.Dispose();
            nextState = 4;
        }

        /// <summary>
        /// Pure jump to state 118. None of the passed locals change, so whatever earlier steps
        /// stored in them stays in place for step 118.
        /// </summary>
        private static void NetCodeGroupgetIsFamily(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string[] line, ref object obj, ref string[] array, ref int index, ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex fileContentInfo, ref string[] array2, ref int index2, ref string settingKey, ref string scriptPath, ref string scriptName, ref string scriptContent, ref string relativePath, ref byte[] binaryContent, ref Exception exception2, CodeIDEBaseComponent arg)
        {
            state = 118;
        }

        private static void LeaseSinkManualReset(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<IGH_Param> inputs, ref List<IGH_Param> list, ref List<IGH_Param> outputs, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator enumerator, ref EnableCodeDownloadsetRestrictedMemberAccess prefix, ref IGH_Param param, ref List<IGH_Param>.Enumerator enumerator2, ref IGH_Param param2, ref IGH_Param param3, ref object obj, bool flag, CodeIDEBaseComponent arg, List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> name)
        {
            // RegisterInputParam's boolean result chooses the next step: 447 when the parameter
            // was registered, 446 when registration was refused. param3 must already have been set
            // by an earlier step.
            state = (arg.Params.RegisterInputParam(param3) ? 1 : 0) * 1 + 446;
        }

        private static string ParentIndexGetMilliseconds(ref int state, ref int nextState, ref int resumeState, ref string fileName, ref object obj, CodeIDEBaseComponent arg)
        {
            // Chooses 196 when the component identifier is null, empty or whitespace, and 195
            // otherwise. For example, "  " goes to 196 and "Comp1" to 195. The null return is not
            // the routine's answer; the driver continues from state.
            state = (string.IsNullOrWhiteSpace(arg.IEnumSTORECATEGORYSUBCATEGORYSecurityInfos) ? 1 : 0) * 1 + 195;
            return null;
        }

        private static List<CodeIDEBaseComponent> LongListXmlNamespaceEncoder(ref int state, ref int nextState, ref int resumeState, ref List<CodeIDEBaseComponent> returned, ref GH_Document document, CodeIDEBaseComponent arg)
        {
            // Chooses 151 when the component already has a RuntimeGuid, and 150 when it is still
            // Guid.Empty.
            state = ((arg.RuntimeGuid != Guid.Empty) ? 1 : 0) * 1 + 150;
            return null;
        }

        private static void UnsafeOnCompletedlpValue(ref int state, ref int nextState, ref int resumeState, ref ChineseEraZeros counter, ref List<IGH_Param> inputs, ref bool flag, ref int num, ref int[] indices, ref object value, List<IGH_Param> worklist, bool lowPriority, CodeIDEBaseComponent arg)
        {
            // inputs is the live Params.Input list, not a copy, so any later registration or
            // sorting shows through it. flag records whether its count equals the counter's
            // collection count, and that flag is the branch test at step 455.
            List<IGH_Param> worklist2 = (inputs = arg.Params.Input);
            flag = inputs.Count == counter.GetDaysInMonthwsQueues.Count;
            num = 0;
            state = 455;
        }

        private static bool AccessAllowedCallbackGetDeclaredEvent(ref int state, ref int nextState, ref int resumeState, ref object path, ref GH_Document document, ref string string_
            , ref DefaultInterpolatedStringHandler handler, ref string text, CodeIDEBaseComponent arg, ref string result)
        {
            // Failure exit of a try-style lookup: the out result is null and the return value is
            // false before the routine ends with nextState 0.
            result = null;
            bool result2 = false;
            nextState = 0;
            return result2;
        }

        private static void LockAssemblyPathTriggerFailure(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent> list, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent document, ref string string_, CodeIDEBaseComponent arg)
        {
            // Fetches the component list with a null argument and begins enumerating it, with
            // state 300 as the loop head. The enumerator is a struct held by ref, so later steps
            // advance this same instance and must dispose it on exit.
            List<CodeIDEBaseComponent> list2 = arg.RemoveRangePermissionSetEnumeratorInternal(null);
            list = list2;
            enumerator = list.GetEnumerator();
            state = 300;
        }

        private static void StreetAddressUniqueKeyContainerName(ref int state, ref int nextState, ref int resumeState, ref string path, ref string string_, ref string directory, CodeIDEBaseComponent arg, string exception)
        {
            // Path.GetDirectoryName yields null for a root path, and Directory.Exists returns
            // false for null, so a root path takes the same 188 branch as a missing folder. An
            // existing folder goes to 189.
            string directoryName = Path.GetDirectoryName(path);
            directory = directoryName;
            state = (Directory.Exists(directory) ? 1 : 0) * 1 + 188;
        }

        private static void getInstancesgetTryLength(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent arg, bool flag2)
        {
            // Disposes the component enumerator at the end of its loop and hands back nextState 5.
            enumerator.Dispose();
            nextState = 5;
        }

        private static void dictionaryCrossThreadDependencyNotification(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent flag, bool flag2)
        {
            // Terminal step: it ignores its arguments and only ends the routine with nextState 0.
            nextState = 0;
        }

        private static void IsDBNullMinutes(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string name, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo fileContentInfo, ref object fileName, ref string relativePath, ref string directory_File
            , ref string content_File, ref string last, ref string scriptName, CodeIDEBaseComponent arg)
        {
            // Compares the file's write time on disk with the recorded LastModified. A newer file
            // goes to 107 (16 + 91), otherwise 91. Both sides are UTC because entries are stamped
            // with GetLastWriteTimeUtc, so a disk time of 10:05 against a recorded 10:00 goes to
            // 107.
            state = (File.GetLastWriteTimeUtc(content_File) > fileContentInfo.LastModified ? 1 : 0) * 16 + 91;
        }

        private static void CustomAttributeNamedParameterExceptionInfo(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string name, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo fileContentInfo, ref object fileName, ref string relativePath, ref string directory_File
            , ref string content_File, ref string last, ref string scriptName, CodeIDEBaseComponent arg)
        {
            // Chooses 91 when content_File does not exist and 90 when it does. The timestamp
            // comparison that reads the file is therefore reached only for files that are present.
            state = (File.Exists(content_File) ? 0 : 1) * 1 + 90;
        }

        private static void setUriSignal(ref int state, ref int nextState, ref int resumeState, ref string user, ref bool system, ref bool flag2, ref TaiwanLunisolarCalendarGetDateTime.CompletinggetRead visitor, CodeIDEBaseComponent arg)
        {
            // Builds the visitor from the component and user before the two follow-up calls use
            // it. IProgressManifestEnvelope is cleared before the final call receives arg.
            visitor = CanTransformMultipleBlocksLoadAssemblyFromString.ModifierCrossAppDomainSink.ShadowCopyDirectoriesValuegetParamName.IAssemblyRequestEntrygetAsDispatch(arg, user);
            CanTransformMultipleBlocksLoadAssemblyFromString.ModifierCrossAppDomainSink.ShadowCopyDirectoriesValuegetParamName.RepeatSourceFlags(user);
            arg.IProgressManifestEnvelope = false;
            MemberMonday.getAppDomainManagerAssemblyApplicationTrustEnumerator.CheckValueReadPermissionGetProgIdForType(arg, user, arg.AgentSnapshotRuntimeName, visitor, arg.AgentSnapshotRuntimeInfo);
            // Chooses 364 when system is false and 363 when it is true.
            state = (system ? 0 : 1) * 1 + 363;
        }

        private static void SubcategoryMembershipgetExceptionType(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent arg, Guid runtimeGuid)
        {
            // Stores the given guid as is; Guid.Empty is accepted without a check.
            arg.getHijriAdjustmentLength = runtimeGuid;
            nextState = 0;
        }

        private static void GetCharCountMinimumRequiredVersion(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent arg, IGH_PreviewArgs e)
        {
            // Terminal step that ignores the preview arguments and ends with nextState 0.
            nextState = 0;
        }

        private static void GetDaysInMonthVisualizerTypeName(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent arg)
        {
            // Terminal step that ends with nextState 0 and makes no change to the component.
            nextState = 0;
        }

        private static void getHostContextCanBeCanceled(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string text, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo item, ref object obj, ref string value, ref string name, ref string destinationPath, ref string userName, ref string tmpName, CodeIDEBaseComponent arg)
        {
            // value keeps the original file stem for later steps, while the written name swaps the
            // stem for the component identifier and keeps the extension.
            value = Path.GetFileNameWithoutExtension(item.FileName);
            name = arg.GetComponentIdentifier + Path.GetExtension(item.FileName);
            // For example, text "C:\out", RelativePath "src", FileName "main.py" and identifier
            // "Comp1" give "C:\out\src\Comp1.py". If RelativePath is rooted, Path.Combine drops
            // text.
            destinationPath = Path.Combine(text, item.RelativePath, name);
            // Chooses 89 when the destination folder exists and 88 when it must be created first.
            state = (Directory.Exists(Path.GetDirectoryName(destinationPath)) ? 1 : 0) * 1 + 88;
        }

        private static void SiteStringCryptoKeyRights(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent arg)
        {
            // Calls the component's routine with true and ends with nextState 0.
            arg.SafeCompressedStackHandleUnmanagedMemoryStreamWrapper(true);
            nextState = 0;
        }

        private static void ReplicatorUnregister(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object obj, ref Guid runtimeGuid, ref string componentIdentifier, ref bool verifyData, ref opEqualityCancelAfter operator_, ref Exception exception2, ref Exception exception3, ref Exception exception4, CodeIDEBaseComponent arg)
        {
            // Snapshots the identity fields and the verify flag into locals, and creates the
            // helper bound to arg. Later steps therefore use the values as they were here, even if
            // the fields change meanwhile.
            Guid guid = (runtimeGuid = arg.RuntimeGuid);
            string value = (componentIdentifier = arg.IEnumSTORECATEGORYSUBCATEGORYSecurityInfos);
            bool value2 = (verifyData = arg.VerifyDataGetFilename);
            opEqualityCancelAfter value3 = (operator_ = new opEqualityCancelAfter(arg));
            state = 159;
        }

        private static void CltHasSecurity(ref int state, ref int nextState, ref int resumeState, ref string scriptPath, ref string appName, ref string componentIdentifier, CodeIDEBaseComponent arg, string activationSucceeded)
        {
            // Terminal step: the path and name arguments are ignored and the routine ends with
            // nextState 0.
            nextState = 0;
        }

        private static void getResponseXmlElementNameVARDESC(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<IGH_Param> inputs, ref List<IGH_Param> list, ref List<IGH_Param> outputs, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator enumerator, ref EnableCodeDownloadsetRestrictedMemberAccess prefix, ref IGH_Param param, ref List<IGH_Param>.Enumerator enumerator2, ref IGH_Param param2, ref IGH_Param param3, ref object param4, bool flag, CodeIDEBaseComponent arg, List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> name)
        {
            // Starts enumerating the output parameters. enumerator3 is only a copy; the loop at
            // 442 advances enumerator2.
            List<IGH_Param>.Enumerator enumerator3 = (enumerator2 = outputs.GetEnumerator());
            state = 442;
        }

        private static void OpenNamespaceDynamicPartitionEnumeratorForIndexRangeAbstract(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object innerFactory, ref string definition, ref string string_, ref string name, ref JsonDocumentOptions documentOptions, ref JsonDocument jsonDocument, ref JsonElement mogrifyElement, ref JsonElement componentsElement, ref Exception exception2, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent arg)
        {
            // Runs the component's method, then hands back code 3 with 354 recorded as the step to
            // continue from.
            arg.InternalEncoderBestFitFallbackgetIsThreadOwnerTrackingEnabled();
            nextState = 3;
            resumeState = 354;
        }

        private static bool SuccessAddString(ref int state, ref int nextState, ref int resumeState, ref string text, CodeIDEBaseComponent arg)
        {
            // Chooses 227 when the component's field is set and 226 when it is null.
            state = ((arg.InArgCountTokenVirtualizationAllowed != null) ? 1 : 0) * 1 + 226;
            return false;
        }

        private static void PolicyremoveEventCommandExecuted(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object str, ref Guid runtimeGuid, ref string componentIdentifier, ref bool verifyData, ref opEqualityCancelAfter operator_, ref Exception exception2, ref Exception exception3, ref Exception exception4, CodeIDEBaseComponent arg)
        {
            // Calls the component's method, then continues at 167.
            arg.ParallelForkInheritOnly();
            state = 167;
        }

        private static void AddMillisecondsWaitAsync(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent> item, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent document, ref string string_, CodeIDEBaseComponent arg)
        {
            // Hands back code 6 and records 305 as the resume step, without touching the loop
            // locals.
            nextState = 6;
            resumeState = 305;
        }

        private static void OriginalIssuerActor(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent arg, bool userCancellable)
        {
            // Terminal step for the enumerator routine: it ends with nextState 0 and leaves the
            // enumerator undisposed here.
            nextState = 0;
        }

        private static void IsAssemblyCLAIMSECURITYATTRIBUTEV(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<IGH_Param> inputs, ref List<IGH_Param> list, ref List<IGH_Param> outputs, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator enumerator, ref EnableCodeDownloadsetRestrictedMemberAccess prefix, ref IGH_Param param, ref List<IGH_Param>.Enumerator enumerator2, ref IGH_Param param2, ref IGH_Param param3, ref object param4, bool flag, CodeIDEBaseComponent arg, List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> name)
        {
            // Takes the current output parameter. flag true goes to 436 and false to 437.
            param2 = enumerator2.Current;
            state = (flag ? 0 : 1) * 1 + 436;
        }

        private static string SyncIListgetCulture(ref int state, ref int nextState, ref int resumeState, ref string[] location, ref int num, ref string pathsOnDisk, string text)
        {
            // Walks location two entries at a time. While entries remain, state becomes 497 - 4 =
            // 493; otherwise 497. With Length 5, num going from 1 to 3 goes to 493, and from 3 to
            // 5 goes to 497.
            num += 2;
            state = (num < location.Length ? 1 : 0) * -4 + 497;
            return null;
        }

        private static string MbcsStringMultiply(ref int state, ref int nextState, ref int resumeState, Exception exception, ref OpenFileDialog openFileDialog, ref string value, string text, string acctType)
        {
            // Copies the chosen path out through value, then hands back code 4 with resume step
            // 396.
            string fileName = value = openFileDialog.FileName;
            nextState = 4;
            resumeState = 396;
            return null;
        }

        private static void WindowsBuiltInRoleTOKENSTATISTICS(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent arg)
        {
            // Chooses 272 when the component check returns false and 271 when it returns true.
            state = (arg.ITypeLibExporterNameProviderCurrencyDecimalSeparator() ? 0 : 1) * 1 + 271;
        }

        private static bool CreateActContextParametersSourceDefinitionAppidlastCultureName(ref int state, ref int nextState, ref int resumeState, Exception exception, ref int index, ref IEnumerator<string> enumerator, ref FileStream fileStream, ref bool inaccessibleFile, CodeIDEBaseComponent arg)
        {
            // Hands back code 4 with resume step 244; the false return carries no result.
            nextState = 4;
            resumeState = 244;
            return false;
        }

        /// <summary>
        /// Re-identifies the component with a new guid and name. It ends the old state first,
        /// clears cached script data, optionally restores saved file content, then ensures the
        /// script files and refreshes.
        /// </summary>
        private static void ObjectUrtFaultActor(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent arg, Guid newGuid, string newName, bool replaceContent, bool triggerRecompute)
        {
            // The flag is read before anything is reset, so the branch at the end follows its old
            // value.
            bool flag = arg.VerifyDataGetFilename;
            if (flag)
            {
                arg.ResWFileBackgroundColor(null);
            }
            // Runs while the old RuntimeGuid is still in place, before the new identity is
            // assigned.
            arg.EndAllProcess();
            arg.RuntimeGuid = newGuid;
            // A null name becomes the empty string, so later code that reads the identifier's
            // Length does not meet null through this path.
            arg.IEnumSTORECATEGORYSUBCATEGORYSecurityInfos = (newName ?? "");
            arg.GetAddMethodBaseType = null;
            arg.ScriptCode = null;
            arg.InArgCountTokenVirtualizationAllowed = null;
            arg.Message = arg.ScriptName;
            // GetIndexParametersTicks stays false while saved content is restored, and is set true
            // before EnsureScriptFiles whichever branch ran.
            if (replaceContent)
            {
                arg.GetIndexParametersTicks = false;
                arg.RestoreDeserialisedFileContent();
            }
            arg.GetIndexParametersTicks = true;
            arg.EnsureScriptFiles();
            arg.SchemaVersionContinuationOptions(triggerRecompute);
            arg.CommonProgramsIServerResponseChannelSinkStack();
            // Goes to 173 when the verify flag was false and 172 when it was true.
            state = ((!flag) ? 1 : 0) * 1 + 172;
        }

        private static void InternalObjectPositionECopyToAsync(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent document, CodeIDEBaseComponent arg, GH_Document document_New)
        {
            // Terminal step for the document-change routine: it ends with nextState 0 and makes no
            // changes.
            nextState = 0;
        }

        private static string CharArrayTypeInfoKeywords(ref int state, ref int nextState, ref int resumeState, ref string path, ref ReadOnlySpan<char> directory, ref ReadOnlySpan<char> appName, ref object name, ref Guid guid_Old, CodeIDEBaseComponent arg)
        {
            // A non-empty identifier gives ((1 - 1) * -1) + 24 = 24, and an empty one gives ((0 -
            // 1) * -1) + 24 = 25. The identifier must not be null, since Length is read directly.
            state = (((arg.IEnumSTORECATEGORYSUBCATEGORYSecurityInfos.Length > 0) ? 1 : 0) - 1) * -1 + 24;
            return null;
        }

        private static bool getXmlNsForClrTypeWithAssemblySleep(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object className, ref Guid guid, ref string[] fileArray, ref string settingKey, ref int index, ref FileContentInfo fileContentInfo, ref DefaultInterpolatedStringHandler handler, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref DefaultInterpolatedStringHandler handler10, ref Exception exception2, ref int index2, ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex fileContentInfo2, ref string[] array, ref int index3, ref string settingKey2, ref string scriptPath, ref string scriptName, ref string scriptContent, ref DefaultInterpolatedStringHandler handler11, ref string relativePath, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref DefaultInterpolatedStringHandler handler15, ref DefaultInterpolatedStringHandler handler16, ref DefaultInterpolatedStringHandler handler17, ref byte[] binaryContent, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref DefaultInterpolatedStringHandler handler20, ref DefaultInterpolatedStringHandler handler21, ref Exception exception3, GH_IWriter writer, CodeIDEBaseComponent arg)
        {
            // Loop increment over the tracked file list. While entries remain, the step goes to 37
            // - 7 = 30; past the end, to 37. With Count 3, index 1 → 2 goes to 30 and 2 → 3 goes
            // to 37.
            index++;
            state = (index < arg.VARKINDApplicationException.Count ? 1 : 0) * -7 + 37;
            return false;
        }

        private static void GenericInstIsGenericType(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent arg, GH_Document document)
        {
            // Gives the component a fresh identity and clears the flag, then ends.
            arg.RuntimeGuid = Guid.NewGuid();
            arg.GetIndexParametersTicks = false;
            nextState = 0;
        }

        private static void getPssContractReferenceAssemblyAttribute(ref int state, ref int nextState, ref int resumeState, ref string user, ref bool system, ref bool flag2, ref TaiwanLunisolarCalendarGetDateTime.CompletinggetRead visitor, CodeIDEBaseComponent arg)
        {
            // Clears the visitor. flag2 true goes to 361 and false to 362.
            visitor = null;
            state = (flag2 ? 0 : 1) * 1 + 361;
        }

        private static void CreatecImplTypes(ref int state, ref int nextState, ref int resumeState, ref ChineseEraZeros counter, ref List<IGH_Param> inputs, ref bool flag, ref int num, ref int[] indices, ref object value, List<IGH_Param> worklist, bool lowPriority, CodeIDEBaseComponent arg)
        {
            // Branches on the count match computed at step 455: a match goes to 456 and a mismatch
            // to 457.
            state = (flag ? 0 : 1) * 1 + 456;
        }

        private static void TreatAsSafeNoError(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent arg)
        {
            // Event raising is switched off before Dispose, so no further events arrive during
            // teardown. The field must be non-null here and is nulled afterwards.
            arg.AuditTripleDESCryptoServiceProvider.EnableRaisingEvents = false;
            arg.AuditTripleDESCryptoServiceProvider.Dispose();
            arg.AuditTripleDESCryptoServiceProvider = null;
            // Chooses 283 when the other field is set and 284 when it is null.
            state = ((arg.GetUnicodeExceptionMessageKind != null) ? 0 : 1) * 1 + 283;
        }

        private static void EtwEnableCallbackCustAttr(ref int state, ref int nextState, ref int resumeState, Exception exception, GH_DocumentContext context, CodeIDEBaseComponent arg, GH_Document document)
        {
            // A missing script folder goes to 371 (2 + 369), and an existing one to 369.
            state = ((!arg.ScriptFolderPathExist()) ? 1 : 0) * 2 + 369;
        }

        private static void AddClassAttributeIConvertible(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string key, ref object schemaVersion, ref string[] array, ref int index, ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex fileContentInfo, ref string[] array2, ref int index2, ref string scriptPath, ref string settingKey, ref string scriptName, ref string relativePath, ref string scriptContent, ref byte[] binaryContent, ref Exception exception2, CodeIDEBaseComponent arg)
        {
            // Records one text file: its full text, its relative location and its UTC write time.
            // Loading stops with an exception if the file cannot be read.
            string scriptContent2 = (scriptContent = File.ReadAllText(scriptPath));
            arg.VARKINDApplicationException.Add(new FileContentInfo
            {
                FileName = scriptName,
                IsBinary = false,
                TextContent = scriptContent,
                BinaryContent = null,
                RelativePath = relativePath,
                LastModified = File.GetLastWriteTimeUtc(scriptPath)
            });
            // Advances the file index and returns to the loop step at 120.
            index++;
            state = 120;
        }

        private static void getEnumNameSafeLsaMemoryHandle(ref int state, ref int nextState, ref int resumeState, Exception exception, GH_DocumentContext context, CodeIDEBaseComponent arg, GH_Document document)
        {
            // Hands back code 3 with resume step 373.
            nextState = 3;
            resumeState = 373;
        }

        private static bool ScopelessEnumAttributeSerializationObjectManager(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent arg, CodeIDEBaseComponent document)
        {
            // Chooses 474 when arg and document compare equal and 472 otherwise.
            state = ((arg == document) ? 1 : 0) * 2 + 472;
            return false;
        }

        private static bool LogonIdsSidObjectUri(ref int state, ref int nextState, ref int resumeState, ref string user, CodeIDEBaseComponent arg)
        {
            // Returns whether the path names an existing directory; null or empty input gives
            // false.
            bool result = Directory.Exists(user);
            nextState = 0;
            return result;
        }

        private static void IsolatedStoragePermissionSuppressUnmanagedCodeSecurityAttribute(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent arg)
        {
            // When no document editor exists, nothing is scheduled.
            GH_DocumentEditor documentEditor = Instances.DocumentEditor;
            if (documentEditor == null)
            {
                nextState = 0;
            }
            else
            {
                ((Control)documentEditor).Invoke(new Action(arg.TOKENPRIMARYGROUPcontinuation));
                nextState = 0;
            }
        }

        private static bool GetSourcesHashElementDigestValueSize(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object _this, ref Guid runtimeGuid, ref string[] saveFolders, ref string componentName, ref int index, ref FileContentInfo fileContentInfo, ref DefaultInterpolatedStringHandler handler, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref DefaultInterpolatedStringHandler handler10, ref Exception exception2, ref int index2, ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex fileContentInfo2, ref string[] array, ref int index3, ref string settingKey, ref string scriptPath, ref string scriptName, ref string scriptContent, ref DefaultInterpolatedStringHandler handler11, ref string relativePath, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref DefaultInterpolatedStringHandler handler15, ref DefaultInterpolatedStringHandler handler16, ref DefaultInterpolatedStringHandler handler17, ref byte[] binaryContent, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref DefaultInterpolatedStringHandler handler20, ref DefaultInterpolatedStringHandler handler21, ref Exception exception3, GH_IWriter writer, CodeIDEBaseComponent arg)
        {
            // Takes the entry at index. The binary test reads the same list entry again: binary
            // content goes to 32 and text to 31.
            FileContentInfo fileContentInfo3 = (fileContentInfo = arg.VARKINDApplicationException[index]);
            string extension = Path.GetExtension(fileContentInfo.FileName);
            state = (arg.VARKINDApplicationException[index].IsBinary ? 1 : 0) * 1 + 31;
            return false;
        }

        private static bool getAllInternalsVisibleTrueString(ref int state, ref int nextState, ref int resumeState)
        {
            // Constant false result with nextState 0.
            bool result = false;
            nextState = 0;
            return result;
        }

        private static string AccountComputersSidgetLinux(ref int state, ref int nextState, ref int resumeState, ref string[] nameParts, ref int index, ref string language, string name)
        {
            // Splits name on '|' and starts index at 1, so the walk at 496 skips the first part.
            // For example, "A|py|x" gives ["A","py","x"] and starts with "py".
            string[] nameParts2 = (nameParts = name.Split('|'));
            index = 1;
            state = 496;
            return null;
        }

        private static void getIsInitializedCreateSecurityElement(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent arg)
        {
            // Calls the component's method and ends with nextState 0.
            arg.setFileImageFileMachine();
            nextState = 0;
        }

        private static Process DMNGetEnvoyChainForProxy(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent arg, string filePath, string workingDirectory)
        {
            // The script files are ensured before the field is tested. The step goes to 385 when
            // the field is set and 384 otherwise.
            arg.EnsureScriptFiles();
            state = ((arg.AuditTripleDESCryptoServiceProvider != null) ? 1 : 0) * 1 + 384;
            return null;
        }

        private static string GetScopePropsGetPublicKeyString(ref int state, ref int nextState, ref int resumeState, ref string key, ref object schemaVersion, CodeIDEBaseComponent arg)
        {
            // Returns key unchanged; the schema version is not consulted.
            string result = key;
            nextState = 0;
            return result;
        }

        private static string getConsistencyGuaranteeAddressKind(ref int state, ref int nextState, ref int resumeState, Exception exception, ref OpenFileDialog openFileDialog, ref string value, string text, string acctType)
        {
            // Creates the dialog that step 390 shows. The dialog is disposable, so a later step
            // must release it.
            OpenFileDialog item = (openFileDialog = new OpenFileDialog());
            state = 390;
            return null;
        }

        private static bool getIsInitOnlyGetTypeFromProgID(ref int state, ref int nextState, ref int resumeState, Exception exception, ref bool flag, ref string key, ref string schemaVersion)
        {
            // Pure jump to 213.
            state = 213;
            return false;
        }

        private static string BeqgetDataPointer(ref int state, ref int nextState, ref int resumeState, ref string folder, ref object obj, CodeIDEBaseComponent arg)
        {
            // CreateDirectory also creates missing parent folders and does nothing when the folder
            // exists. The same path string is returned.
            Directory.CreateDirectory(folder);
            string result = folder;
            nextState = 0;
            return result;
        }

        private static void NeedToRevertIntranet(ref int state, ref int nextState, ref int resumeState, ref ChineseEraZeros counter, ref List<IGH_Param> inputs, ref bool flag, ref int num, ref int[] indices, ref object value, List<IGH_Param> worklist, bool lowPriority, CodeIDEBaseComponent arg)
        {
            // `indices` must be a permutation of the current input positions.
            arg.Params.SortInput(indices);
            nextState = 0;
        }

        private static bool GetStorePOLICYCREATEPRIVILEGE(ref int state, ref int nextState, ref int resumeState, Exception exception, ref int index, ref IEnumerator<string> enumerator, ref FileStream fileStream, ref bool inaccessibleFile, CodeIDEBaseComponent arg)
        {
            // Pure jump to 232; the false return carries no result.
            state = 232;
            return false;
        }

        private static void getFailuregetUseAttribute(ref int state, ref int nextState, ref int resumeState, ref CanTransformMultipleBlocksLoadAssemblyFromString.OptimizedgetIdentityAuthority operationResult, ref TaiwanLunisolarCalendarGetDateTime.FixedIDLFLAG thirdPartyCompleteTokenValidatorResponse, ref string invocation, CodeIDEBaseComponent arg)
        {
            // Stores the invocation string on the component and ends; the other arguments are not
            // used.
            arg.getPercentPositivePatternDependentOSMetadataEntryFieldId = invocation;
            nextState = 0;
        }
    }
}
