/*
 * Static step helpers for the scripting component, each doing one small action on a
 * CodeIDEBaseComponent and then reporting the next step through the shared ref integers num, num2
 * and num3. The actions include registering and renaming parameters, drawing previews, creating or
 * deleting the script folder, closing a companion process, sorting outputs and walking the
 * component's file entries. Most helpers put a branch code in num, computed as condition times a
 * weight plus a base, so each outcome gets its own value. Others set num2, and sometimes num3,
 * instead. Helpers with identical parameter lists share the caller's locals by reference, so an
 * enumerator, list or counter set in one helper is the one read in the next.
 */
using System;
using System.Diagnostics;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using System.Collections.Generic;
using System.Text.Json;
using Rhino.Geometry;
using System.Linq;
using System.IO;
using System.Runtime.CompilerServices;
using GhostWriter.Properties;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        private static void MachineAccountIsInvalid(ref int num, ref int num2, ref int num3, Exception arg, ref List<IGH_Param> paramList, ref List<IGH_Param> paramList2, ref List<IGH_Param> paramList3, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator enumerator3, ref SetCachePathAddRef setCachePathAddRef, ref IGH_Param param, ref List<IGH_Param>.Enumerator enumerator4, ref IGH_Param param2, ref IGH_Param param3, ref object obj, bool isParamInput, CodeIDEBaseComponent codeIDEBaseComponent, List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> list)
        {
            // RegisterOutputParam reports whether the parameter was accepted, and that bool
            // becomes 1 or 0 here. For example, true gives 1 + 379 = 380 and false gives 379, so
            // the caller can branch on success without rechecking Params.
            int prevCodeBlockCount = codeIDEBaseComponent.Params.RegisterOutputParam(param3) ? 1 : 0;
            num = prevCodeBlockCount + 379;
        }

        private static void ResourceManagerFoundResourceSetInCacheGuidParseThrowStyle(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent, IGH_PreviewArgs previewDocument)
        {
            // Forwards the preview arguments to the component's mesh drawing and then sets num2 to
            // 0; num and num3 keep whatever the caller passed in.
            codeIDEBaseComponent.DrawViewportMeshes(previewDocument);
            num2 = 0;
        }

        private static bool LdlocaAPPXFLAGSAPPXMASK(ref int num, ref int num2, ref int num3)
        {
            // Always returns false and only touches num2; the other ref counters are left as they
            // came in.
            bool modifiedByUser = false;
            num2 = 0;
            return modifiedByUser;
        }

        private static Process HostEvidencegetIsInitialized(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent, string fileName, string arguments)
        {
            // The script files are ensured before the field is read, so the null check sees the
            // state after any files have been set up.
            codeIDEBaseComponent.EnsureScriptFiles();
            // A non-null field gives 1 * 1 + 319 = 320 and null gives 319. The Process result here
            // is always null, so only num carries the outcome.
            int isPostfix = (codeIDEBaseComponent.CLRSurrogateEntryFieldIdCOMServerConfiguredGuid != null) ? 1 : 0;
            num = isPostfix * 1 + 319;
            return null;
        }

        private static void MaxChunkSizegetCer(ref int num, ref int num2, ref int num3, ref EventTaskoptions eventTaskoptions, ref List<IGH_Param> list, ref bool isEvent, ref int num4, ref int[] array, ref object obj, List<IGH_Param> list2, bool importantMethod, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Sets only num2; none of the many ref arguments (options, list, array, flags) is read
            // or written.
            num2 = 0;
        }

        private static bool ITupleInternalgetHasElementType(ref int num, ref int num2, ref int num3, Exception ex, ref int num4, ref IEnumerator<string> enumerator, ref FileStream fileStream, ref bool isSuppressed, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Resets the retry counter num4 to 0 before selecting 218.
            // StringFormatMaskApplicationState, which has the same parameter list, increments this
            // counter and compares it with 5.
            int num5 = 0;
            num4 = num5;
            num = 218;
            bool result = default(bool);
            return result;
        }

        private static string GetRequiredCustomModifierssetMonthGenitiveNames(ref int num, ref int num2, ref int num3, ref object obj, ref string path, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Directory.CreateDirectory creates any missing parent folders and does nothing if the
            // folder already exists, so this step can run more than once on the same path.
            Directory.CreateDirectory(path);
            // Returns the same path it was given, so the caller gets back the folder it just made
            // sure exists.
            string result = path;
            num2 = 0;
            return result;
        }

        private static void getCurrencyGroupSizesStrongNameFreeBuffer(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Passes the literal true and then sets num2 to 0; no result from the call is kept.
            codeIDEBaseComponent.PrimaryIdentitySelectorDirectoryExists(true);
            num2 = 0;
        }

        private static void getPermissionSetSectionGetStream(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent, IGH_PreviewArgs previewDocument)
        {
            // The viewport-wire attempt's bool picks the branch: success gives 131 and failure
            // gives 130.
            int isPrefix = (codeIDEBaseComponent.TryDrawScriptViewportWires(previewDocument) ? 1 : 0) * 1 + 130;
            num = isPrefix;
        }

        private static List<CodeIDEBaseComponent> setFeedbackSizeUltimateResourceFallbackLocation(ref int num, ref int num2, ref int num3, ref GH_Document gHDocument, ref List<CodeIDEBaseComponent> list, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // A RuntimeGuid other than default(Guid) gives 139, and a default one gives 138. The
            // returned list is always null at this step.
            int isClient = ((codeIDEBaseComponent.RuntimeGuid != default(Guid)) ? 1 : 0) * 1 + 138;
            num = isClient;
            return null;
        }

        private static void FileImportPathsetAccess(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // CloseMainWindow only posts a close request to the process's main window and does not
            // terminate it. It must come before Dispose, because the Process object cannot be
            // queried once disposed.
            codeIDEBaseComponent.IReferenceAppIdFieldDef.CloseMainWindow();
            codeIDEBaseComponent.IReferenceAppIdFieldDef.Dispose();
            // Clearing the field after Dispose keeps later code from reaching a disposed Process
            // through the component.
            codeIDEBaseComponent.IReferenceAppIdFieldDef = null;
            num2 = 0;
        }

        private static void SuppressFinalizegetMonitoringSurvivedProcessMemorySize(ref int num, ref int num2, ref int num3, Exception ex, GH_DocumentContext sender, CodeIDEBaseComponent codeIDEBaseComponent, GH_Document document)
        {
            // Recursive delete removes the whole script folder with all its files and subfolders.
            // Directory.Delete throws if the folder is missing, which the caller's exception path
            // has to absorb.
            Directory.Delete(codeIDEBaseComponent.GetScriptFolderPath(), recursive: true);
            // Unlike the num-based helpers, this one reports through num2 = 3 and num3 = 308.
            num2 = 3;
            num3 = 308;
        }

        private static void InitializationFlagsCryptoKeySecurity(ref int num, ref int num2, ref int num3, Exception arg, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent codeIDEBaseComponent, CodeIDEBaseComponent codeIDEBaseComponent2)
        {
            // Passing recompute: true asks Grasshopper to mark the component expired and to
            // schedule a new solution, rather than only clearing its outputs.
            codeIDEBaseComponent2.ExpireSolution(recompute: true);
            num2 = 0;
        }

        private static void AllowEventSourceOverrideDeriveBytes(ref int num, ref int num2, ref int num3, ref EventTaskoptions eventTaskoptions, ref List<IGH_Param> list, ref bool isEvent, ref int num4, ref int[] array, ref object obj, List<IGH_Param> list2, bool importantMethod, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Captures the live Output list, not a copy, so later steps that sort or read list see
            // the component's current outputs.
            list = codeIDEBaseComponent.Params.Output;
            // isEvent is true only when the output count equals the descriptor list count. For
            // example, 3 outputs against 3 entries gives true, and 3 against 4 gives false.
            bool isManual = list.Count == eventTaskoptions.AssemblySuppliedPercentNegativePattern.Count;
            isEvent = isManual;
            int num5 = 0;
            // Resets num4 to 0 and selects 388 for the caller's next step.
            num4 = num5;
            num = 388;
        }

        private static string DatePushr(ref int num, ref int num2, ref int num3, Exception arg, ref string localName, ref string defaultMessage, ref Exception ex, ref object obj, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Returns the caller's default message unchanged; the exception argument and the other
            // refs are ignored.
            string result = defaultMessage;
            num2 = 0;
            return result;
        }

        private static void SetMethodWaitOne(ref int num, ref int num2, ref int num3, Exception arg, ref object obj, ref string sourceDir, ref string pattern, ref string obj2, ref JsonDocumentOptions options, ref JsonDocument jsonDocument, ref JsonElement jsonElement, ref JsonElement jsonElement2, ref Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Runs the component call first, then reports through num2 = 4 and num3 = 284 rather
            // than through num.
            codeIDEBaseComponent.tpwItemsFormatSerialization();
            num2 = 4;
            num3 = 284;
        }

        private static string LockTypeGetRootObject(ref int num, ref int num2, ref int num3, ref string[] array, ref int num4, ref string folderPath, string message)
        {
            // Splits the message on '|'. For "x|a;b|c" the array is ["x", "a;b", "c"].
            string[] array2 = message.Split('|');
            array = array2;
            int num5 = 1;
            // The index starts at 1, so DefineMethodSetHandleAsInvalid, which reads array[num4],
            // begins with the second segment ("a;b" in the example above) and never reads element
            // 0.
            num4 = num5;
            num = 425;
            return null;
        }

        private static bool IFieldInfoPattern(ref int num, ref int num2, ref int num3, Exception ex, ref bool modifiedByUser, ref string source, ref string destinationArchivePath)
        {
            // Both paths are turned into absolute, normalised forms, resolving relative parts such
            // as ".." against the process's current directory. Later comparisons of source and
            // destination therefore work on like-for-like strings. The ref parameters carry the
            // normalised values back to the caller.
            string fullPath = Path.GetFullPath(source);
            source = fullPath;
            string fullPath2 = Path.GetFullPath(destinationArchivePath);
            destinationArchivePath = fullPath2;
            num2 = 3;
            num3 = 186;
            // The returned bool is always false here; the step outcome goes through num2 = 3 and
            // num3 = 186.
            bool result = default(bool);
            return result;
        }

        private static void getLabelRsa(ref int num, ref int num2, ref int num3, ref string[] array, ref int num4, ref string tempFilePath, ref FileInfo fileInfo, ref double num5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref object obj, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Only sets num2 to 0; the file info, size value and string handler refs are
            // untouched.
            num2 = 0;
        }

        private static bool TicksPerMillisecondOverlapped(ref int num, ref int num2, ref int num3)
        {
            // Always returns false and sets num2 to 0.
            bool modifiedByUser = false;
            num2 = 0;
            return modifiedByUser;
        }

        private static string GregorianCalendarHelpergetRevisionNumber(ref int num, ref int num2, ref int num3, Exception arg, ref string localName, ref string defaultMessage, ref Exception ex, ref object obj, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Returns the component's DefaultAgentInstructions in place of the passed
            // defaultMessage, so callers on this branch get the component-level text.
            string result = codeIDEBaseComponent.DefaultAgentInstructions;
            num2 = 0;
            return result;
        }

        private static void DateTimeTypeInfoOpenRemoteBaseKey(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent, GH_Document gHDocument)
        {
            // A fresh RuntimeGuid is assigned before AddedToDocument runs, so the base handling
            // and anything it triggers already see this instance's new id.
            codeIDEBaseComponent.RuntimeGuid = Guid.NewGuid();
            // Message is the caption Grasshopper shows under the component on the canvas; here it
            // shows the script name.
            codeIDEBaseComponent.Message = codeIDEBaseComponent.ScriptName;
            codeIDEBaseComponent.AddedToDocument(gHDocument);
            codeIDEBaseComponent.LaunchAppDomainIsolationByRoamingUser();
            num2 = 0;
        }

        private static void LunarCalendarTime(ref int num, ref int num2, ref int num3, Exception arg, ref Guid guid, ref string obj, ref getIsImpersonatingIsPrivate getIsImpersonatingIsPrivate, ref object obj2, ref Exception ex, ref Exception ex2, ref Exception ex3, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Keeps the incoming exception in ex so the caller can still report it after the reset
            // below.
            Exception ex4 = arg;
            ex = ex4;
            // Puts back the caller's saved Guid and string. It then clears three cached references
            // and sets the flag to true, so the component comes back to a known state after the
            // failure.
            codeIDEBaseComponent.RuntimeGuid = guid;
            codeIDEBaseComponent.GetRemoveMethodgetDataPointer = obj;
            codeIDEBaseComponent.DoFixupsWebpage = null;
            codeIDEBaseComponent.ScriptCode = null;
            codeIDEBaseComponent.GetFilenameAppendText = null;
            codeIDEBaseComponent.ErrorLevelgetSerializationFormatter = true;
            codeIDEBaseComponent.Message = codeIDEBaseComponent.ScriptName;
            // Selects 147 after the restore; the caption is reset to ScriptName as well.
            num = 147;
        }

        private static void PointArraygetDisallowApplicationBaseProbing(ref int num, ref int num2, ref int num3, Exception arg, ref string tempFolderName, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo fileContentInfo, ref object obj, ref string fileNameWithoutExtension, ref string text, ref string text2, ref string text3, ref string text4, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            string fileNameWithoutExtension2 = Path.GetFileNameWithoutExtension(fileContentInfo.FileName);
            fileNameWithoutExtension = fileNameWithoutExtension2;
            // The file keeps its original extension but takes the component identifier as its base
            // name. For example, "main.py" with identifier "abc" becomes "abc.py".
            string text5 = codeIDEBaseComponent.GetComponentIdentifier + Path.GetExtension(fileContentInfo.FileName);
            text = text5;
            // Path.Combine joins the script folder, the entry's relative subfolder and the new
            // name, for example scriptFolder\sub\abc.py.
            string text6 = Path.Combine(tempFolderName, fileContentInfo.RelativePath, text);
            text2 = text6;
            // An existing target directory gives 79 and a missing one gives 78, so the caller can
            // create the directory first when needed.
            int isVerbatim = (Directory.Exists(Path.GetDirectoryName(text2)) ? 1 : 0) * 1 + 78;
            num = isVerbatim;
        }

        private static string ActivityInfosetVolumeLabel(ref int num, ref int num2, ref int num3, Exception arg, ref System.Windows.Forms.OpenFileDialog fileDialog, ref string result, string source, string destinationDir)
        {
            // The new dialog is handed back through fileDialog. OpenFileDialog is disposable, so
            // the caller owns and must dispose it. The string result here is always null.
            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
            fileDialog = openFileDialog;
            num = 325;
            return null;
        }

        private static bool EntryPointNotFoundExceptionReadBlock(ref int num, ref int num2, ref int num3, Exception ex, ref int num4, ref IEnumerator<string> enumerator, ref FileStream fileStream, ref bool isSuppressed, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Only selects 203 and returns false; the counter, enumerator and stream refs are not
            // touched.
            num = 203;
            bool result = default(bool);
            return result;
        }

        private static void TuesdayCheckSumAlgorithmId(ref int num, ref int num2, ref int num3, Exception arg, ref string tempFolderName, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo fileContentInfo, ref object obj, ref string fileNameWithoutExtension, ref string text, ref string text2, ref string text3, ref string text4, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // The weight 2 gives binary entries 94 and text entries 92, leaving 93 free for the
            // text-null branch below.
            int isFilter = (fileContentInfo.IsBinary ? 1 : 0) * 2 + 92;
            num = isFilter;
        }

        private static void MetadataSectionSchemaVersionAreAuditRulesProtected(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Only sets num2 to 0.
            num2 = 0;
        }

        private static void SetTargetThrowOnEventWriteErrors(ref int num, ref int num2, ref int num3, Exception arg, ref string tempFolderName, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo fileContentInfo, ref object obj, ref string fileNameWithoutExtension, ref string text, ref string text2, ref string text3, ref string text4, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Null TextContent gives 94 and present text gives 93. 94 is also the code chosen for
            // binary entries.
            int isFault = ((fileContentInfo.TextContent == null) ? 1 : 0) * 1 + 93;
            num = isFault;
        }

        private static void IgnoreWidthReflectionPermissionFlag(ref int num, ref int num2, ref int num3, ref string filePath, ref bool isFinished, ref bool modifiedByUser, ref IsNestedFamANDAssemInternalEncoderBestFitFallback.rgvargCodePageEncoding rgvargCodePageEncoding, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Hands the component, the target file path, the encoding value and the agent snapshot
            // name and info to the external routine in one call.
            ConsoleCtrlHandlerRoutinePtrToStringUni.MemberInfoCacheparamdesc.getMonthDayPatterngetUser(codeIDEBaseComponent, filePath, codeIDEBaseComponent.AgentSnapshotRuntimeName, rgvargCodePageEncoding, codeIDEBaseComponent.AgentSnapshotRuntimeInfo);
            // The weight sits on the negated flag: unfinished gives 292 and finished gives 291.
            int isSetter = (isFinished ? 0 : 1) * 1 + 291;
            num = isSetter;
        }

        private static List<CodeIDEBaseComponent> getChannelInfogetDriveFormat(ref int num, ref int num2, ref int num3, ref GH_Document gHDocument, ref List<CodeIDEBaseComponent> list, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // OnPingDocument returns the document that currently owns the component, or null when
            // it has none, for example after it has been removed from the canvas.
            GH_Document document = codeIDEBaseComponent.OnPingDocument();
            gHDocument = document;
            // A null document gives 138 and an owning document gives 137; the returned list is
            // always null.
            int isPtrParam = ((gHDocument == null) ? 1 : 0) * 1 + 137;
            num = isPtrParam;
            return null;
        }

        private static bool SyncRootExplicitLayout(ref int num, ref int num2, ref int num3, Exception arg, ref bool shouldClose, ref string text, ref string text2)
        {
            // Ordinal, case-insensitive comparison ignores culture rules. For example, "C:\Temp\A"
            // and "c:\temp\a" compare equal.
            bool result = string.Equals(text, text2, StringComparison.OrdinalIgnoreCase);
            num2 = 0;
            return result;
        }

        private static void ComposedOfAllPrivateMethodsgetSourceException(ref int num, ref int num2, ref int num3, Exception arg, ref List<IGH_Param> paramList, ref List<IGH_Param> paramList2, ref List<IGH_Param> paramList3, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator enumerator3, ref SetCachePathAddRef setCachePathAddRef, ref IGH_Param param, ref List<IGH_Param>.Enumerator enumerator4, ref IGH_Param param2, ref IGH_Param param3, ref object obj, bool isParamInput, CodeIDEBaseComponent codeIDEBaseComponent, List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> list)
        {
            // Removing the matched parameter from paramList means that, once matching ends, the
            // list holds only the parameters that found no descriptor.
            paramList.Remove(param);
            param.Name = setCachePathAddRef.GetMethodBaseConsoleStream.Name;
            // NickName is set to the full descriptor Name too, so the canvas label and the tooltip
            // name stay the same.
            param.NickName = setCachePathAddRef.GetMethodBaseConsoleStream.Name;
            // A null description is stored as an empty string, so the parameter never carries a
            // null Description.
            param.Description = setCachePathAddRef.GetMethodBaseConsoleStream.Description ?? string.Empty;
            param.Access = setCachePathAddRef.GetMethodBaseConsoleStream.Access;
            // Input parameters go to 362 and output parameters to 361, so later steps can use the
            // input or output side of Params.
            int inputParam = (isParamInput ? 1 : 0) * 1 + 361;
            num = inputParam;
        }

        private static void setHandleCMSASSEMBLYDEPLOYMENTFLAGTRUSTURLPARAMETERS(ref int num, ref int num2, ref int num3, ref SetHostExecutionContextIDispatch.CharUnicodeInfoProcessorArchitectureUNKNOWN charUnicodeInfoProcessorArchitectureUNKNOWN, ref object obj, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Weight 2: a null field gives 343 and a set field gives 341.
            int isPostfix = ((codeIDEBaseComponent.DoFixupsWebpage == null) ? 1 : 0) * 2 + 341;
            num = isPostfix;
        }

        private static void SinUpn(ref int num, ref int num2, ref int num3, Exception arg, ref object obj, ref string sourceDir, ref string pattern, ref string obj2, ref JsonDocumentOptions options, ref JsonDocument jsonDocument, ref JsonElement jsonElement, ref JsonElement jsonElement2, ref Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Does nothing but report num2 = 4 and num3 = 270.
            num2 = 4;
            num3 = 270;
        }

        private static void EmailIServerChannelSinkProvider(ref int num, ref int num2, ref int num3, ref string filePath, ref IsNestedFamANDAssemInternalEncoderBestFitFallback.rgvargCodePageEncoding rgvargCodePageEncoding, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Hands filePath to the external routine and then sets num2 to 0; the encoding ref is
            // not used.
            ConsoleCtrlHandlerRoutinePtrToStringUni.MemberInfoCacheparamdesc.CurrentCountCheckValueWritePermission(filePath);
            num2 = 0;
        }

        private static bool GetSigOfMethodDefDY(ref int num, ref int num2, ref int num3, Exception arg, ref object obj, ref Guid guid, ref string[] array, ref string obj2, ref int assetCount, ref FileContentInfo fileContentInfo, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref Exception ex, ref int index, ref AddDiscretionaryAclAccountOperator.getCreategetTypeFormat getCreategetTypeFormat, ref string[] array2, ref int modPos, ref string addMethod, ref string genericVariableDeclarations, ref string source2, ref string filename, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string tempFilePath, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler12, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler13, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler14, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler15, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler16, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler17, ref byte[] resources, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler18, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler19, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler20, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler21, ref Exception ex2, GH_IWriter gHIWriter, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Weight 9: a non-empty array gives 31 and an empty one gives 22. The returned bool is
            // always false.
            int isRest = ((array.Length != 0) ? 1 : 0) * 9 + 22;
            num = isRest;
            bool result = default(bool);
            return result;
        }

        private static void ExpirationTimeroot(ref int num, ref int num2, ref int num3, ref EventTaskoptions eventTaskoptions, ref List<IGH_Param> list, ref bool isEvent, ref int num4, ref int[] array, ref object obj, List<IGH_Param> list2, bool importantMethod, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Maps every current output to an int with the descriptor's method, in list order. The
            // resulting array is what getPackingSizeCategoryMembershipDataEntry later passes to
            // SortOutput.
            int[] array2 = list.Select(new Func<IGH_Param, int>(eventTaskoptions.NumberDecimalSeparatorMbcsJson)).ToArray();
            array = array2;
            // The predicate delegate is created once and cached in a static field, so later calls
            // reuse it. If any element matches, the result is 393; if none do, including an empty
            // array, it is 394.
            int isThis = ((array.Any(RequestMinimumListBuilder.ConfiguredTaskAwaitergetApproximateSize ?? (RequestMinimumListBuilder.ConfiguredTaskAwaitergetApproximateSize = RequestMinimumListBuilder.CMSFILEWRITABLETYPENOTWRITABLEPathInternal.getIsPinvokeImplFallbackBuffer))) ? 0 : 1) * 1 + 393;
            num = isThis;
        }

        private static void IsAuthenticatedSizeParamIndex(ref int num, ref int num2, ref int num3, Exception arg, ref List<IGH_Param> paramList, ref List<IGH_Param> paramList2, ref List<IGH_Param> paramList3, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator enumerator3, ref SetCachePathAddRef setCachePathAddRef, ref IGH_Param param, ref List<IGH_Param>.Enumerator enumerator4, ref IGH_Param param2, ref IGH_Param param3, ref object obj, bool isParamInput, CodeIDEBaseComponent codeIDEBaseComponent, List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> list)
        {
            // Current is only valid after a MoveNext that returned true on this enumerator, so the
            // caller must advance enumerator4 before this step.
            param2 = enumerator4.Current;
            // Output parameters go to 370 and input parameters to 369.
            int isParamInput2 = (isParamInput ? 0 : 1) * 1 + 369;
            num = isParamInput2;
        }

        private static IGH_Param CanBeCanceledAll(ref int num, ref int num2, ref int num3)
        {
            // Always returns null and sets num2 to 0.
            num2 = 0;
            return null;
        }

        private static void getChildrenTOKENGROUPS(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent, GH_Document gHDocument)
        {
            // A set RuntimeGuid gives 6 and default(Guid) gives 5.
            int isDefault = ((codeIDEBaseComponent.RuntimeGuid != default(Guid)) ? 1 : 0) * 1 + 5;
            num = isDefault;
        }

        private static bool StringFormatMaskApplicationState(ref int num, ref int num2, ref int num3, Exception ex, ref int num4, ref IEnumerator<string> enumerator, ref FileStream fileStream, ref bool isSuppressed, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Increments the retry counter before the test, so the value compared is the attempt
            // number just reached.
            int value = num4 + 1;
            num4 = value;
            // While the counter is below 5 the result is -17 + 219 = 202, and from 5 on it is 219.
            // For example, a counter going from 1 to 2 gives 202, and one going from 4 to 5 gives
            // 219, which ends the retries.
            int isQuery = ((num4 < 5) ? 1 : 0) * -17 + 219;
            num = isQuery;
            bool result = default(bool);
            return result;
        }

        private static void getDeploymentProviderCodebaseGlobalizationAssembly(ref int num, ref int num2, ref int num3, ref SetHostExecutionContextIDispatch.CharUnicodeInfoProcessorArchitectureUNKNOWN charUnicodeInfoProcessorArchitectureUNKNOWN, ref object obj, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Weight 3: a null or empty string gives 340 and any non-empty value gives 337.
            int isSpecialSymbol = (string.IsNullOrEmpty(codeIDEBaseComponent.GetRemoveMethodgetDataPointer) ? 1 : 0) * 3 + 337;
            num = isSpecialSymbol;
        }

        private static void getCharUnknownLowgetVolumeLabel(ref int num, ref int num2, ref int num3, Exception arg, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent codeIDEBaseComponent, bool useSeparatePaths)
        {
            // Only sets num2 to 0; the enumerator and the bool are not touched.
            num2 = 0;
        }

        private static void setForegroundColorgetAllowMultiple(ref int num, ref int num2, ref int num3, ref string filePath, ref bool isFinished, ref bool modifiedByUser, ref IsNestedFamANDAssemInternalEncoderBestFitFallback.rgvargCodePageEncoding rgvargCodePageEncoding, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Same external call as EmailIServerChannelSinkProvider; the flag refs are ignored.
            ConsoleCtrlHandlerRoutinePtrToStringUni.MemberInfoCacheparamdesc.CurrentCountCheckValueWritePermission(filePath);
            num2 = 0;
        }

        private static void RegularCLRIReferenceArrayImpl(ref int num, ref int num2, ref int num3, ref object obj, SetHostExecutionContextIDispatch.CharUnicodeInfoProcessorArchitectureUNKNOWN charUnicodeInfoProcessorArchitectureUNKNOWN, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // A non-empty Entries collection gives 15 and an empty one gives 14.
            int isSetter = ((charUnicodeInfoProcessorArchitectureUNKNOWN.Entries.Count != 0) ? 1 : 0) * 1 + 14;
            num = isSetter;
        }

        private static void TaskGetCelestialStem(ref int num, ref int num2, ref int num3, Exception arg, ref List<IGH_Param> paramList, ref List<IGH_Param> paramList2, ref List<IGH_Param> paramList3, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator enumerator3, ref SetCachePathAddRef setCachePathAddRef, ref IGH_Param param, ref List<IGH_Param>.Enumerator enumerator4, ref IGH_Param param2, ref IGH_Param param3, ref object obj, bool isParamInput, CodeIDEBaseComponent codeIDEBaseComponent, List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> list)
        {
            // The parameter goes into paramList2 before the enumerator moves on, so it is recorded
            // whatever the next element is.
            paramList2.Add(param);
            // MoveNext true gives 357 and false gives 364. After false, enumerator3.Current must
            // not be read.
            int isPropertySetter = (enumerator3.MoveNext() ? 1 : 0) * -7 + 364;
            num = isPropertySetter;
        }

        private static void PEPlusComplete(ref int num, ref int num2, ref int num3, Exception arg, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent codeIDEBaseComponent, CodeIDEBaseComponent codeIDEBaseComponent2)
        {
            // Only selects 237; the enumerator and both component refs are not touched.
            num = 237;
        }

        private static void getPackingSizeCategoryMembershipDataEntry(ref int num, ref int num2, ref int num3, ref EventTaskoptions eventTaskoptions, ref List<IGH_Param> list, ref bool isEvent, ref int num4, ref int[] array, ref object obj, List<IGH_Param> list2, bool importantMethod, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // SortOutput reorders the outputs using the index array built in ExpirationTimeroot.
            // The array is expected to have one entry per output.
            codeIDEBaseComponent.Params.SortOutput(array);
            num2 = 0;
        }

        private static Process FormatIntTypeAnalysis(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent, string fileName, string arguments)
        {
            // Always returns null and sets num2 to 0.
            num2 = 0;
            return null;
        }

        private static void HResultsService(ref int num, ref int num2, ref int num3, Exception arg, ref string tempFolderName, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo fileContentInfo, ref object obj, ref string fileNameWithoutExtension, ref string text, ref string text2, ref string text3, ref string text4, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Reads the script folder path once, so every entry in the loop that follows is
            // resolved against the same folder.
            string result = codeIDEBaseComponent.GetScriptFolderPath();
            tempFolderName = result;
            // List<T>.Enumerator is a struct, and storing it in the ref keeps one shared position
            // across helpers. Changing the list while it is being enumerated makes the next
            // MoveNext throw.
            List<FileContentInfo>.Enumerator fileContentEnumerator = codeIDEBaseComponent.getIsNumericScalarFDefaultCollelem.GetEnumerator();
            enumerator = fileContentEnumerator;
            num = 75;
        }

        private static void OperationCompletedSessionMask(ref int num, ref int num2, ref int num3, Exception arg, ref List<IGH_Param> paramList, ref List<IGH_Param> paramList2, ref List<IGH_Param> paramList3, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator enumerator3, ref SetCachePathAddRef setCachePathAddRef, ref IGH_Param param, ref List<IGH_Param>.Enumerator enumerator4, ref IGH_Param param2, ref IGH_Param param3, ref object obj, bool isParamInput, CodeIDEBaseComponent codeIDEBaseComponent, List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> list)
        {
            // Input parameters give 355 and outputs give 354.
            int isSuppress = (isParamInput ? 1 : 0) * 1 + 354;
            num = isSuppress;
        }

        private static BoundingBox HexNumberpwcsName(ref int num, ref int num2, ref int num3, ref BoundingBox boundingBox, ref BoundingBox boundingBox2, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Union returns the smallest box that holds both inputs, so the combined preview
            // bounds cover the base geometry and the script geometry.
            BoundingBox result = BoundingBox.Union(boundingBox, boundingBox2);
            num2 = 0;
            return result;
        }

        private static bool AllowCurrencySymbolRightToLeft(ref int num, ref int num2, ref int num3, Exception ex, ref int num4, ref IEnumerator<string> enumerator, ref FileStream fileStream, ref bool isSuppressed, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // A null enumerator gives 214 and an existing one gives 213, so disposal can be
            // skipped when nothing was opened.
            int isNotPublic = ((enumerator == null) ? 1 : 0) * 1 + 213;
            num = isNotPublic;
            bool result = default(bool);
            return result;
        }

        private static string DefineMethodSetHandleAsInvalid(ref int num, ref int num2, ref int num3, ref string[] array, ref int num4, ref string text, string message)
        {
            // Splits the current segment on ';', maps each piece with a cached selector, and keeps
            // the first piece that passes a cached predicate, or null if none does. Both delegates
            // are built once and stored in static fields.
            string scriptName = array[num4].Split(';').Select(RequestMinimumListBuilder.endFunctionVBByValStrMarshaler ?? (RequestMinimumListBuilder.endFunctionVBByValStrMarshaler = RequestMinimumListBuilder.CMSFILEWRITABLETYPENOTWRITABLEPathInternal.DoNotDisposeEnumerablePartitionerOptions)).FirstOrDefault(RequestMinimumListBuilder.AddTicksIDictionaryEnumerator ?? (RequestMinimumListBuilder.AddTicksIDictionaryEnumerator = RequestMinimumListBuilder.CMSFILEWRITABLETYPENOTWRITABLEPathInternal.DXNNpUnk));
            text = scriptName;
            // A null, empty or whitespace result gives 424, and a usable name gives 423. The
            // string return is always null; the name travels in text.
            int isReference = (string.IsNullOrWhiteSpace(text) ? 1 : 0) * 1 + 423;
            num = isReference;
            return null;
        }

        private static void AddConnectAccessFormatSerialization(ref int num, ref int num2, ref int num3, ref string filePath, ref IsNestedFamANDAssemInternalEncoderBestFitFallback.rgvargCodePageEncoding rgvargCodePageEncoding, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Post-solve handling runs before the folder check, so the check sees any folder
            // changes made there.
            codeIDEBaseComponent.AfterSolveInstance();
            // A missing script folder gives 2 + 347 = 349 and an existing one gives 347.
            int isBackgroundGC = (codeIDEBaseComponent.ScriptFolderPathExist() ? 0 : 1) * 2 + 347;
            num = isBackgroundGC;
        }

        private static void getDateTimeFormatFileLocation(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Only sets num2 to 0.
            num2 = 0;
        }
    }
}
