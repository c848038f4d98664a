/*
 * Holds small static step helpers for CodeIDEBaseComponent. Most take their working variables by
 * reference plus the component as @this, do one unit of work, and write integer codes into CS, CS0
 * or CS1; every helper writes at least one of these. Branching helpers turn a test into
 * arithmetic: a 0-or-1 flag times a factor, plus a base, so each test always yields one of two
 * fixed codes. Loop helpers keep list enumerators, array indices and counters in ref variables so
 * their position lasts between calls. The remaining helpers split strings, copy parameter
 * metadata, reorder inputs, write binary files and run work on the document editor's UI thread.
 */
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Tests whether EventBuilderDoNotExpandEnvironmentNames on the component is set, and
        /// encodes the answer in CS. The ref lists and counters are accepted but not touched here.
        /// </summary>
        private static void BrowserHomeCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGALLOWDELAYEDBINDING(ref int CS, ref int CS0, ref int CS1, ref List<ParamInfo> input, ref List<ParamInfo> paramInfos, CodeIDEBaseComponent @this)
        {
            CS = (@this.EventBuilderDoNotExpandEnvironmentNames != null ) ? 1 : 0;
            // A non-null field gives 1 * 1 + 418 = 419, and a null field gives 0 + 418 = 418.
            CS = CS * 1 + 418;
        }
        
        /// <summary>
        /// Unconditionally writes 266 to CS, which is the same code
        /// GetDefaultMembersgetShadowCopyDirectories produces when the current item is the
        /// component itself.
        /// </summary>
        private static void getSchemaVersiongetObjectAceType(ref int CS, ref int CS0, ref int CS1, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerat0, ref CodeIDEBaseComponent idePyFile, CodeIDEBaseComponent @this)
        {
            CS = 266;
        }
        
        /// <summary>
        /// Splits the input on '|' and primes the array and index used by later steps. The returned
        /// string is always null; the useful results come back through resultArray and resultIndex.
        /// </summary>
        private static string INVOCATIONFLAGSCONSTRUCTORINVOKEgetHostFile(ref int CS, ref int CS0, ref int CS1, ref string[] resultArray, ref int resultIndex, ref string result, string input)
        {
            // Split never returns an empty array, so an input without '|' still yields one
            // element. Example: "a|b|c" gives three parts, and "abc" gives one.
            var parts = input.Split('|');
            resultArray = parts;
            // Iteration starts at index 1, so element 0 of the split is never visited by this
            // index. With "abc", index 1 already equals the length of 1.
            int startIndex = 1;
            resultIndex = startIndex;
            CS = 496;
            return default(string);
        }
        
        /// <summary>
        /// Tests whether the counter is still inside
        /// ZeroFreeGlobalAllocAnsiSynchronizationContextAwaitTaskContinuation without changing it.
        /// It shares its long parameter list with NextBytessetPosition, which advances the same
        /// counter. The bool return value is always false; only CS carries the result.
        /// </summary>
        private static bool SUPPORTEDSynchronizationAttribute(ref int CS, ref int CS0, ref int CS1, Exception error, ref object stringResultBuilder, ref Guid guid, ref string[] zeroPaddedDayValue, ref string serverName, ref int count, ref CodeIDEBaseComponent.FileContentInfo currentFile, ref DefaultInterpolatedStringHandler handler0, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref Exception caughtError, ref int errorCount, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum mode, ref string[] __arr, ref int __i, ref string println, ref string esc, ref string allCode, ref string inst, ref DefaultInterpolatedStringHandler handler10, ref string tabName, ref DefaultInterpolatedStringHandler handler11, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref DefaultInterpolatedStringHandler handler15, ref byte[] rawBytes, ref DefaultInterpolatedStringHandler handler16, ref DefaultInterpolatedStringHandler handler17, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref Exception lastError, GH_IO.Serialization.GH_IWriter itemWriter, CodeIDEBaseComponent @this)
        {
            var hasMore = count < @this.ZeroFreeGlobalAllocAnsiSynchronizationContextAwaitTaskContinuation.Count ? 1 : 0;
            // An item remaining gives 1 * -7 + 37 = 30, and an exhausted list gives 37. An empty
            // list sends count 0 straight to 37.
            CS = hasMore * -7 + 37;
            return default(bool);
        }
        
        /// <summary>
        /// Picks the next code from whether the current file entry is marked binary. A binary entry
        /// gives 95 + 0 = 95, and a text entry gives 95 + 12 = 107.
        /// </summary>
        private static void StringWriterSoapBaseBinary(ref int CS, ref int CS0, ref int CS1, Exception error, ref string inputString, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerat0, ref CodeIDEBaseComponent.FileContentInfo currentFile, ref object stringResultObj, ref string textPath, ref string srcPath, ref string dirPath, ref string fileName, ref string chars, CodeIDEBaseComponent @this)
        {
            CS = 95 + (currentFile.IsBinary ? 0 : 1) * 12;
        }


        
        /// <summary>
        /// Advances the shared counter and tests it against the list count, the advancing partner
        /// of SUPPORTEDSynchronizationAttribute.
        /// </summary>
        private static bool NextBytessetPosition(ref int CS, ref int CS0, ref int CS1, Exception error, ref object stringResultBuilder, ref Guid guid, ref string[] zeroPaddedDayValue, ref string serverName, ref int count, ref CodeIDEBaseComponent.FileContentInfo currentFile, ref DefaultInterpolatedStringHandler handler0, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref Exception caughtError, ref int errorCount, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum mode, ref string[] __arr, ref int __i, ref string println, ref string esc, ref string allCode, ref string inst, ref DefaultInterpolatedStringHandler handler10, ref string tabName, ref DefaultInterpolatedStringHandler handler11, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref DefaultInterpolatedStringHandler handler15, ref byte[] rawBytes, ref DefaultInterpolatedStringHandler handler16, ref DefaultInterpolatedStringHandler handler17, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref Exception lastError, GH_IO.Serialization.GH_IWriter itemWriter, CodeIDEBaseComponent @this)
        {
            // The pre-increment matters: count is bumped before the comparison, so a list of 3
            // read from count 2 moves to 3, fails 3 < 3 and yields 37. A post-increment would
            // allow one extra pass.
            var hasMore = ++count < @this.ZeroFreeGlobalAllocAnsiSynchronizationContextAwaitTaskContinuation.Count ? 1: 0;
            // Uses the same mapping as the non-advancing test (30 to continue, 37 when done), so
            // both checks lead to the same two codes.
            CS = hasMore * -7 + 37;
            return default(bool);
        }


        /// <summary>
        /// Reads the enumerator's current component into idePyFile and flags whether it is this
        /// component. MoveNext must already have returned true before Current is read.
        /// </summary>
        private static void GetDefaultMembersgetShadowCopyDirectories(ref int CS, ref int CS0, ref int CS1, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerat0, ref CodeIDEBaseComponent idePyFile, CodeIDEBaseComponent @this)
        {
            CodeIDEBaseComponent current = enumerat0.Current;
            idePyFile = current;
            int isSelf = (idePyFile == @this ? 1 : 0) * 1;
            // Another component gives 265, and the component itself gives 266 (the same code
            // getSchemaVersiongetObjectAceType sets directly).
            CS = 265 + isSelf;
        }
        
        /// <summary>
        /// Only resets CS0 to 0. None of its ref parameters are read or changed.
        /// </summary>
        private static void nextEventLevel(ref int CS, ref int CS0, ref int CS1, Exception error, ref string stringResult, ref object stringResultObj, ref string[] strings, ref int index, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum emptyResult, ref string[] __arr, ref int __i, ref string println, ref string esc, ref string allCode, ref string inst, ref string line, ref byte[] rawBytes, ref Exception exceptions, CodeIDEBaseComponent @this)
        {
            CS0 = 0;
        }

        /// <summary>
        /// Passes the input value to dwTickCountDeadlineModuleResolveEventHandler on the component,
        /// then resets CS0.
        /// </summary>
        private static void SecureStringToBSTRgetTimeSeparator(ref int CS, ref int CS0, ref int CS1, ref MarshalManagedToNativeEndExceptionBlock.CATEGORYSUBCATEGORYObjectEqualityComparer.LeaseManagerPollTimeXS input, ref GhostWriter.getModulesReleaseSharedStringMaker.getLeaseManagerPollTimeX paramInfo, ref string cleanValue, CodeIDEBaseComponent @this)
        {
            // The input is passed by value here, so any reassignment inside the called method does
            // not reach the caller's ref variable.
            @this.dwTickCountDeadlineModuleResolveEventHandler(input);
            CS0 = 0;
        }


        /// <summary>
        /// Encodes the commentedOut flag in CS. A commented-out state gives 462, and otherwise 463.
        /// </summary>
        private static void EnabledForAnyListenergetWeek(ref int CS, ref int CS0, ref int CS1, ref CodeIDEBaseComponent.setLastAccessTimeUtcAccessViolationException input, ref List<Grasshopper.Kernel.IGH_Param> paramInfos, ref bool wasCommented, ref int usedIndex, ref int[] indexArray, ref object value, List<Grasshopper.Kernel.IGH_Param> output, bool commentedOut, CodeIDEBaseComponent @this)
        {
            CS = 462 + (commentedOut ? 0 : 1);
        }

        
        /// <summary>
        /// Unconditionally writes 341 to CS. The JSON and enumerator parameters are carried through
        /// unchanged.
        /// </summary>
        private static void NumSpaceIsLogging(ref int CS, ref int CS0, ref int CS1, Exception error, ref object stringResultBuilder, ref string guid, ref string zeroPaddedDayValue, ref string serverName, ref JsonDocumentOptions count, ref JsonDocument currentFile, ref JsonElement rootElement, ref JsonElement stringResult, ref Exception fullErrorTest, ref List<CodeIDEBaseComponent>.Enumerator enumerat0, CodeIDEBaseComponent @this)
        {
            CS = 341;
        }

        /// <summary>
        /// Takes the entry at position count in zeroPaddedDayValue, splits it on ';' and keeps the
        /// first non-blank trimmed piece in guid. The returned string is always null.
        /// </summary>
        private static string EndDocumentMessageId(ref int CS, ref int CS0, ref int CS1, ref string[] zeroPaddedDayValue, ref int count, ref string guid, string input)
        {
            // Example: " ; abc ; d" splits into " ", " abc ", " d", trims to "", "abc", "d", and
            // yields "abc". If every piece is blank, FirstOrDefault gives null. The index must be
            // inside the array, or the indexer throws.
            var firstEntry = zeroPaddedDayValue[count].Split(';').Select(attrTypeName => attrTypeName.Trim()).FirstOrDefault(attrTypeName => !string.IsNullOrWhiteSpace(attrTypeName));
            guid = firstEntry;
            int isEmpty = string.IsNullOrWhiteSpace(guid) ? 1 : 0;
            // A null or whitespace result gives 495, and a usable entry gives 494.
            CS = 494 + isEmpty;
            return default(string);
        }

        /// <summary>
        /// Writes a fixed pair: CS0 becomes 4 and CS1 becomes 340. CS is left untouched.
        /// </summary>
        private static void ZoneMembershipConditionitem(ref int CS, ref int CS0, ref int CS1, Exception error, ref object stringResultBuilder, ref string guid, ref string zeroPaddedDayValue, ref string serverName, ref JsonDocumentOptions count, ref JsonDocument currentFile, ref JsonElement rootElement, ref JsonElement stringResult, ref Exception fullErrorTest, ref List<CodeIDEBaseComponent>.Enumerator enumerat0, CodeIDEBaseComponent @this)
        {
            CS0 = 1 + 3;
            CS1 = 340;
        }

        /// <summary>
        /// Only resets CS0 to 0, with the same signature as nextEventLevel.
        /// </summary>
        private static void oInstRuntimeTypeHandle(ref int CS, ref int CS0, ref int CS1, Exception error, ref string stringResult, ref object stringResultObj, ref string[] strings, ref int index, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum emptyResult, ref string[] __arr, ref int __i, ref string println, ref string esc, ref string allCode, ref string inst, ref string line, ref byte[] rawBytes, ref Exception exceptions, CodeIDEBaseComponent @this)
        {
            CS0 = 0;
        }

        /// <summary>
        /// Clears selectedFile and writes CS0 = 3 with CS1 = 396. The dialog, input and default
        /// value are not used, and the return value is always null.
        /// </summary>
        private static string SortedListLookForMyCallersCaller(ref int CS, ref int CS0, ref int CS1, Exception error, ref OpenFileDialog fileDialog, ref string selectedFile, string input, string defaultValue)
        {
            selectedFile = null;
            CS0 = 3;
            CS1 = 396;
            return default(string);
        }
        
        /// <summary>
        /// Always returns true and resets CS0. It reads nothing from the component.
        /// </summary>
        private static bool AssemblyAttributesGoHereSBooleanArray(ref int CS, ref int CS0, ref int CS1, CodeIDEBaseComponent @this)
        {
            var result = true;
            CS0 = 0;
            return result;
        }

        /// <summary>
        /// Branches on whether the FileStream has been opened. A null stream gives 238, and an
        /// existing one gives 237. The bool return is always false.
        /// </summary>
        private static bool GetObjectDatadepHnd(ref int CS, ref int CS0, ref int CS1, Exception error, ref int count, ref IEnumerator<string> enumerat, ref System.IO.FileStream fs, ref bool success, CodeIDEBaseComponent @this)
        {
            CS = 237 + (fs == null ? 1 : 0);
            return default(bool);
        }

        /// <summary>
        /// Stores the script folder path in scriptPath, then calls
        /// ShortInlineRDeploymentProviderCodebase on the component before testing
        /// ReleaseTypeAttrFixedAddressValueTypeAttribute. The order is fixed by the code: the
        /// folder is read first, then the call, then the test.
        /// </summary>
        private static void AMDSafeProvHandle(ref int CS, ref int CS0, ref int CS1, ref string scriptPath, ref DESCKINDIMPLICITAPPOBJUnsafeLoadFrom.FDispatchableIndexOfValue _, CodeIDEBaseComponent @this)
        {
            var folderPath = @this.GetScriptFolderPath();
            scriptPath = folderPath;
            @this.ShortInlineRDeploymentProviderCodebase();
            int released = @this.ReleaseTypeAttrFixedAddressValueTypeAttribute() ? 1 : 0;
            // A true result gives 414, and false gives 413.
            CS = 413 + released;
        }

        /// <summary>
        /// Calls KernelObjectTNNt on the component and resets CS0. It has no branch.
        /// </summary>
        private static void IServerChannelSinkProviderForegroundGreen(ref int CS, ref int CS0, ref int CS1, CodeIDEBaseComponent @this)
        {
            @this.KernelObjectTNNt();
            CS0 = 0;
        }

        /// <summary>
        /// Compares two component references. Equal references give 472 + 2 = 474, and different
        /// ones give 472. The bool return is always false.
        /// </summary>
        private static bool getEscapedCodeBaseCompactOnce(ref int CS, ref int CS0, ref int CS1, CodeIDEBaseComponent first, CodeIDEBaseComponent second)
        {
            CS = 472 + ((first == second) ? 1 : 0) * 2;
            return default(bool);
        }

        /// <summary>
        /// Calls EventSinkHelperWriterSecurityContextFrame on the component, then writes the pair
        /// CS0 = 4, CS1 = 354.
        /// </summary>
        private static void SupportsDaylightSavingTimeGetOrderableDynamicPartitions(ref int CS, ref int CS0, ref int CS1, Exception error, ref object stringResultBuilder, ref string guid, ref string zeroPaddedDayValue, ref string serverName, ref JsonDocumentOptions count, ref JsonDocument currentFile, ref JsonElement rootElement, ref JsonElement stringResult, ref Exception fullErrorTest, ref List<CodeIDEBaseComponent>.Enumerator enumerat0, CodeIDEBaseComponent @this)
        {
            @this.EventSinkHelperWriterSecurityContextFrame();
            CS0 = 4;
            CS1 = 354;
        }


        /// <summary>
        /// Same current-item read as GetDefaultMembersgetShadowCopyDirectories, but on a separate
        /// code range: another component gives 308, and this component gives 309.
        /// </summary>
        private static void OpenStandardInputObjectHolder(ref int CS, ref int CS0, ref int CS1, Exception error, ref List<CodeIDEBaseComponent> result, ref List<CodeIDEBaseComponent>.Enumerator enumerat0, ref CodeIDEBaseComponent idePyFile, ref string fileName, CodeIDEBaseComponent @this)
        {
            CodeIDEBaseComponent current = enumerat0.Current;
            idePyFile = current;
            int isSelf = (idePyFile == @this ? 1 : 0) * 1;
            CS = 308 + isSelf;
        }

        /// <summary>
        /// Calls getPathDiscoveryCMSASSEMBLYDEPLOYMENTFLAGDISALLOWURLACTIVATION on the component
        /// and always sets CS to 167.
        /// </summary>
        private static void DateStartWrappedObject(ref int CS, ref int CS0, ref int CS1, Exception error, ref object stringResultBuilder, ref Guid guid, ref string zeroPaddedDayValue, ref bool commentedOut, ref CodeIDEBaseComponent.InternalArrayTypeENested input, ref Exception fullErrorTest, ref Exception autoDetectedError, ref Exception exceptions, CodeIDEBaseComponent @this)
        {
            @this.getPathDiscoveryCMSASSEMBLYDEPLOYMENTFLAGDISALLOWURLACTIVATION();
            CS = 166 + 1;
        }

        /// <summary>
        /// Only resets CS0. The document argument is ignored.
        /// </summary>
        private static void NoResourceLookupConfiguredGuid(ref int CS, ref int CS0, ref int CS1, CodeIDEBaseComponent @this, GH_Document currentFile)
        {
            CS0 = 0;
        }

        /// <summary>
        /// Runs BindHandleLcid through the Grasshopper document editor when one exists.
        /// </summary>
        private static void WriteTimeoutGetInvalidFileNameChars(ref int CS, ref int CS0, ref int CS1, CodeIDEBaseComponent @this)
        {
            // The type pattern fails both when no editor exists (null) and when the editor is not
            // a GH_DocumentEditor. Either way nothing is invoked, and CS0 is still reset.
            if (Instances.DocumentEditor is not GH_DocumentEditor documentEditor)
            {
                CS0 = 0;
                return;
            }

            // Control.Invoke runs the delegate synchronously on the editor's UI thread and blocks
            // until it returns, so BindHandleLcid is marshalled there even when this helper runs
            // elsewhere.
            documentEditor.Invoke(new Action(@this.BindHandleLcid));
            CS0 = 0;
        }

        /// <summary>
        /// Prepares a pass over the component's file-content list. It stores the script folder path
        /// in stringResult and a fresh enumerator in enumerat0, then always sets CS to 85.
        /// </summary>
        private static void getTickCountopExplicit(ref int CS, ref int CS0, ref int CS1, Exception error, ref string stringResult, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerat0, ref CodeIDEBaseComponent.FileContentInfo currentFile, ref object stringResultObj, ref string textPath, ref string srcPath, ref string dirPath, ref string fileName, ref string chars, CodeIDEBaseComponent @this)
        {
            var folderPath = @this.GetScriptFolderPath();
            stringResult = folderPath;
            // List<T>.Enumerator is a struct, so keeping it in the ref parameter is what preserves
            // its position. A copy would advance separately. It starts before the first item and
            // needs MoveNext before Current.
            var fileEnumerator = @this.ZeroFreeGlobalAllocAnsiSynchronizationContextAwaitTaskContinuation.GetEnumerator();
            enumerat0 = fileEnumerator;
            CS = 84 + 1;
        }

        /// <summary>
        /// Copies metadata from paramData.CDataSurname onto the Grasshopper parameter, then encodes
        /// the unhide flag in CS.
        /// </summary>
        private static void ContainsKeyMinValue(ref int CS, ref int CS0, ref int CS1, Exception error, ref List<Grasshopper.Kernel.IGH_Param> value, ref List<Grasshopper.Kernel.IGH_Param> input, ref List<Grasshopper.Kernel.IGH_Param> param, ref List<ParamInfo>.Enumerator enumerat0, ref CodeIDEBaseComponent.AsyncReplySinkOffsetToStringData paramData, ref Grasshopper.Kernel.IGH_Param parameter, ref List<Grasshopper.Kernel.IGH_Param>.Enumerator paramEnumerator, ref Grasshopper.Kernel.IGH_Param existingParam, ref Grasshopper.Kernel.IGH_Param result, ref object stringResultObj, bool unhide, CodeIDEBaseComponent @this, List<ParamInfo> paramInfo)
        {
            // Name and NickName both receive the same Name value, so the short label on the canvas
            // matches the full name.
            parameter.Name = paramData.CDataSurname.Name;
            parameter.NickName = paramData.CDataSurname.Name;
            // A null description becomes an empty string, so the parameter never receives null.
            parameter.Description = paramData.CDataSurname.Description ?? string.Empty;
            parameter.Access = paramData.CDataSurname.Access;
            // unhide true gives 429, and false gives 428.
            CS = 428 + (unhide ? 1 : 0);
        }

        /// <summary>
        /// Checks whether the current file entry has binary content. Null content gives 96 + 11 =
        /// 107, the same code a non-binary entry reaches in StringWriterSoapBaseBinary. Non-null
        /// content gives 96.
        /// </summary>
        private static void AddOvfIA(ref int CS, ref int CS0, ref int CS1, Exception error, ref string stringResult, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerat0, ref CodeIDEBaseComponent.FileContentInfo currentFile, ref object stringResultObj, ref string textPath, ref string srcPath, ref string dirPath, ref string fileName, ref string chars, CodeIDEBaseComponent @this)
        {
            CS = 96 + ((currentFile.BinaryContent == null) ? 1 : 0) * 11;
        }

        /// <summary>
        /// Tests the shared array index. Items remaining gives 1 * -8 + 47 = 39, and past the end
        /// gives 47. An empty __arr goes straight to 47.
        /// </summary>
        private static bool BindToFieldsetLastWriteTimeUtc(ref int CS, ref int CS0, ref int CS1, Exception error, ref object stringResultBuilder, ref Guid guid, ref string[] zeroPaddedDayValue, ref string serverName, ref int count, ref CodeIDEBaseComponent.FileContentInfo currentFile, ref DefaultInterpolatedStringHandler handler0, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref Exception caughtError, ref int errorCount, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum mode, ref string[] __arr, ref int __i, ref string println, ref string esc, ref string allCode, ref string inst, ref DefaultInterpolatedStringHandler handler10, ref string tabName, ref DefaultInterpolatedStringHandler handler11, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref DefaultInterpolatedStringHandler handler15, ref byte[] rawBytes, ref DefaultInterpolatedStringHandler handler16, ref DefaultInterpolatedStringHandler handler17, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref Exception lastError, GH_IO.Serialization.GH_IWriter itemWriter, CodeIDEBaseComponent @this)
        {
            var hasMore = __i < __arr.Length ? 1: 0;
            CS = hasMore * -8 + 47;
            return default(bool);
        }

        /// <summary>
        /// Reorders the component's input parameters according to indexArray through Grasshopper's
        /// parameter server, then resets CS0.
        /// </summary>
        private static void LargeObjectHeapCompactionModeObfuscateAssemblyAttribute(ref int CS, ref int CS0, ref int CS1, ref CodeIDEBaseComponent.setLastAccessTimeUtcAccessViolationException input, ref List<Grasshopper.Kernel.IGH_Param> paramInfos, ref bool wasCommented, ref int usedIndex, ref int[] indexArray, ref object value, List<Grasshopper.Kernel.IGH_Param> output, bool commentedOut, CodeIDEBaseComponent @this)
        {
            @this.Params.SortInput(indexArray);
            CS0 = 0;
        }

        /// <summary>
        /// Only resets CS0. The script path and the other parameter are not touched.
        /// </summary>
        private static void IEnumStringThreadStaticAttribute(ref int CS, ref int CS0, ref int CS1, ref string scriptPath, ref DESCKINDIMPLICITAPPOBJUnsafeLoadFrom.FDispatchableIndexOfValue _, CodeIDEBaseComponent @this)
        {
            CS0 = 0;
        }

        /// <summary>
        /// Calls ShortInlineRDeploymentProviderCodebase on the component currently held in
        /// idePyFile, then advances the enumerator.
        /// </summary>
        private static void AsIntAttachedToParent(ref int CS, ref int CS0, ref int CS1, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerat0, ref CodeIDEBaseComponent idePyFile, CodeIDEBaseComponent @this, GH_Document currentFile)
        {
            idePyFile.ShortInlineRDeploymentProviderCodebase();
            // The call comes before MoveNext, so it acts on the item read earlier and not on the
            // next one.
            int movedNext = enumerat0.MoveNext() ? 1 : 0;
            // A further item gives 1 * -3 + 320 = 317, and an exhausted list gives 320.
            CS = movedNext * -3 + 320;
        }

        /// <summary>
        /// Runs the component's BeforeSolveInstance, then PermissionStoreSubcategoryEnumeration on
        /// the owning document. OnPingDocument returns null when the component has no document. The
        /// helper then fetches info for the component and branches on HasAvailableIde.
        /// </summary>
        private static void XKeyStorageFlagsToBoolean(ref int CS, ref int CS0, ref int CS1, ref MarshalManagedToNativeEndExceptionBlock.CATEGORYSUBCATEGORYObjectEqualityComparer.LeaseManagerPollTimeXS input, ref object stringResultBuilder, CodeIDEBaseComponent @this)
        {
            @this.BeforeSolveInstance();
            @this.PermissionStoreSubcategoryEnumeration(@this.OnPingDocument());
            var ideInfo = ExponentWindowsPrincipal.GetIDispatchForObjectgetCurrentSize.AddResourceDataUppercaseLetter(@this);
            // The fetched info is stored in the caller's ref variable before being tested, so
            // later steps can read it.
            input = ideInfo;
            int hasIde = (input.HasAvailableIde ? 1 : 0) * 1;
            // An available IDE gives 401, and otherwise 400.
            CS = 400 + hasIde;
        }

        /// <summary>
        /// Disposes the component enumerator and writes CS0 = 4. It runs once iteration has ended.
        /// </summary>
        private static void VTCARRAYTypeFormat(ref int CS, ref int CS0, ref int CS1, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerat0, ref CodeIDEBaseComponent idePyFile, CodeIDEBaseComponent @this)
        {
            enumerat0.Dispose();
            CS0 = 4;
        }

        /// <summary>
        /// Calls EnsureScriptFiles first, then checks whether
        /// CustomAttributeEncodedArgumentIHashElementEntry is set. The Process return is always
        /// null.
        /// </summary>
        private static Process RSAPKCSSignatureDescriptionStaticIndexRangePartitionerForArray(ref int CS, ref int CS0, ref int CS1, ref string scriptPath, ref object stringResultObj, ref string file, ref string dir, ref DefaultInterpolatedStringHandler handler, CodeIDEBaseComponent @this, string psi)
        {
            @this.EnsureScriptFiles();
            int hasEntry = @this.CustomAttributeEncodedArgumentIHashElementEntry != null ? 1 : 0;
            // A set entry gives 378, and a null entry gives 377.
            CS = 377 + hasEntry;
            return default(Process);
        }

        /// <summary>
        /// Disposes the string enumerator and writes CS0 = 4. The bool return is always false.
        /// </summary>
        private static bool AwaitUnsafeOnCompletedIUnknownConstantAttribute(ref int CS, ref int CS0, ref int CS1, Exception error, ref int count, ref IEnumerator<string> enumerat, ref System.IO.FileStream fs, ref bool success, CodeIDEBaseComponent @this)
        {
            enumerat.Dispose();
            CS0 = 4;
            return default(bool);
        }

        /// <summary>
        /// Starts iterating the list returned by SetSizeDeploymentId(null). The struct enumerator
        /// is kept in the ref parameter, and CS is always set to 254.
        /// </summary>
        private static void FirstgetEventSource(ref int CS, ref int CS0, ref int CS1, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerat0, CodeIDEBaseComponent @this, bool commentedOut)
        {
            var componentEnumerator = @this.SetSizeDeploymentId(null).GetEnumerator();
            enumerat0 = componentEnumerator;
            CS = 253 + 1;
        }

        /// <summary>
        /// Writes the fixed pair CS0 = 4, CS1 = 441, and reads none of its parameters.
        /// </summary>
        private static void getUseSaltRuntimeResourceSet(ref int CS, ref int CS0, ref int CS1, Exception error, ref List<Grasshopper.Kernel.IGH_Param> value, ref List<Grasshopper.Kernel.IGH_Param> input, ref List<Grasshopper.Kernel.IGH_Param> param, ref List<ParamInfo>.Enumerator enumerat0, ref CodeIDEBaseComponent.AsyncReplySinkOffsetToStringData paramData, ref Grasshopper.Kernel.IGH_Param parameter, ref List<Grasshopper.Kernel.IGH_Param>.Enumerator paramEnumerator, ref Grasshopper.Kernel.IGH_Param existingParam, ref Grasshopper.Kernel.IGH_Param result, ref object stringResultObj, bool unhide, CodeIDEBaseComponent @this, List<ParamInfo> paramInfo)
        {
            CS0 = 4;
            CS1 = 440 + 1;
        }

        /// <summary>
        /// Writes the current entry's bytes to the path held in dirPath, then sets CS to 107.
        /// </summary>
        private static void getViewTwoPaths(ref int CS, ref int CS0, ref int CS1, Exception error, ref string stringResult, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerat0, ref CodeIDEBaseComponent.FileContentInfo currentFile, ref object stringResultObj, ref string textPath, ref string srcPath, ref string dirPath, ref string fileName, ref string chars, CodeIDEBaseComponent @this)
        {
            // File.WriteAllBytes creates or overwrites the file and throws on a null byte array or
            // an invalid path. The null-content case is tested separately in AddOvfIA.
            System.IO.File.WriteAllBytes(dirPath, currentFile.BinaryContent);
            CS = 106 + 1;
        }

        /// <summary>
        /// Only resets CS0. The enumerator and flag are ignored.
        /// </summary>
        private static void WeekTrustedCredentialManagerAccess(ref int CS, ref int CS0, ref int CS1, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerat0, CodeIDEBaseComponent @this, bool commentedOut)
        {
            CS0 = 0;
        }

        /// <summary>
        /// Tests whether the guid has a value. A non-empty guid gives 52, and Guid.Empty gives 53.
        /// The bool return is always false.
        /// </summary>
        private static bool ScopeKeywords(ref int CS, ref int CS0, ref int CS1, Exception error, ref string stringResult, ref object stringResultObj, ref Guid guid, ref int count, ref int index, ref DefaultInterpolatedStringHandler handler0, ref string firstChunk, ref string secondChunk, ref DateTime timestamp, ref bool flag, ref DefaultInterpolatedStringHandler result, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref byte[] rawBytes, ref Exception caughtError, ref DefaultInterpolatedStringHandler handler4, ref string firstText, ref string secondText, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent @this)
        {
            CS = 52 + (guid != Guid.Empty ? 0 : 1);
            return default(bool);
        }

        /// <summary>
        /// Disposes the component enumerator and writes CS0 = 4, the same as VTCARRAYTypeFormat but
        /// with a different parameter set.
        /// </summary>
        private static void TimeSpanThrowStyleAddHostEvidence(ref int CS, ref int CS0, ref int CS1, Exception error, ref List<CodeIDEBaseComponent> result, ref List<CodeIDEBaseComponent>.Enumerator enumerat0, ref CodeIDEBaseComponent idePyFile, ref string fileName, CodeIDEBaseComponent @this)
        {
            enumerat0.Dispose();
            CS0 = 4;
        }

        /// <summary>
        /// Writes the fixed pair CS0 = 4, CS1 = 373. Neither the context nor the document is read.
        /// </summary>
        private static void ArgumentInvalidArgumentForComparisonICustomPropertyProviderImpl(ref int CS, ref int CS0, ref int CS1, Exception error, GH_DocumentContext _, CodeIDEBaseComponent @this, GH_Document GhDoc)
        {
            CS0 = 4;
            CS1 = 372 + 1;
        }

        /// <summary>
        /// Returns the text held in resultText, which may be null, and resets CS0.
        /// </summary>
        private static string ReadBlockAsyncExecution(ref int CS, ref int CS0, ref int CS1, Exception error, ref string stringResult, ref string resultText, ref Exception caughtError, ref object stringResultObj, CodeIDEBaseComponent @this)
        {
            var text = resultText;
            CS0 = 0;
            return text;
        }

        /// <summary>
        /// Tries to draw the script's viewport wires for these preview arguments. Success gives
        /// 141, and failure gives 140.
        /// </summary>
        private static void mversionAddProperty(ref int CS, ref int CS0, ref int CS1, CodeIDEBaseComponent @this, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            int drawn = @this.TryDrawScriptViewportWires(args) ? 1 : 0;
            CS = 140 + drawn;
        }

        /// <summary>
        /// Takes the name at __i from __arr and splits it into extension, bare file name and a
        /// directory computed from serverName and the name's directory part. It then tests the name
        /// against mode.
        /// </summary>
        private static bool GetAsciiAuditSuccess(ref int CS, ref int CS0, ref int CS1, Exception error, ref object stringResultBuilder, ref Guid guid, ref string[] zeroPaddedDayValue, ref string serverName, ref int count, ref CodeIDEBaseComponent.FileContentInfo currentFile, ref DefaultInterpolatedStringHandler handler0, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref Exception caughtError, ref int errorCount, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum mode, ref string[] __arr, ref int __i, ref string fileName, ref string extension, ref string fileOnly, ref string directory, ref DefaultInterpolatedStringHandler handler10, ref string tabName, ref DefaultInterpolatedStringHandler handler11, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref DefaultInterpolatedStringHandler handler15, ref byte[] rawBytes, ref DefaultInterpolatedStringHandler handler16, ref DefaultInterpolatedStringHandler handler17, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref Exception lastError, GH_IO.Serialization.GH_IWriter itemWriter, CodeIDEBaseComponent @this)
        {
            var currentName = __arr[__i];
            fileName = currentName;
            // Path.GetExtension keeps the leading dot: "src/app.py" gives ".py". A name without an
            // extension gives an empty string.
            var fileExtension = Path.GetExtension(fileName);
            extension = fileExtension;
            // "src/app.py" gives "app.py", and Path.GetDirectoryName gives "src". A name with no
            // directory part gives an empty directory string.
            var fileNameOnly = Path.GetFileName(fileName);
            fileOnly = fileNameOnly;
            var relativeDirectory = DateOfBirthcFuncs.MultipleUsesetUseStdAsciiRules.getIsModuleIEnumSTOREASSEMBLYFILE(serverName, Path.GetDirectoryName(fileName));
            directory = relativeDirectory;
            var matches = mode.RandomComparison(serverName, fileName);
            // A match gives 40 + 5 = 45, and no match gives 40. The bool return is always false.
            CS = 40 + (matches ? 1 : 0) * 5;
            return default(bool);
        }

        /// <summary>
        /// Tests the shared array index with its own code range. Items remaining gives 1 * -8 + 122
        /// = 114, and past the end gives 122.
        /// </summary>
        private static void EnsuresRestoreLock(ref int CS, ref int CS0, ref int CS1, Exception error, ref string stringResult, ref object stringResultObj, ref string[] strings, ref int index, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum emptyResult, ref string[] __arr, ref int __i, ref string println, ref string esc, ref string allCode, ref string inst, ref string line, ref byte[] rawBytes, ref Exception exceptions, CodeIDEBaseComponent @this)
        {
            int hasMore = __i < __arr.Length ? 1 : 0;
            CS = hasMore * -8 + 122;
        }
    }
}
