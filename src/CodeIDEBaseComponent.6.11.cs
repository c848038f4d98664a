/*
 * Steps of several routines on a Grasshopper code-editing component: writing files into a script
 * folder, scanning folders for files, rebuilding output parameters from definitions, comparing
 * components, and clearing script state across a list of components. Each static method runs one
 * step over locals passed by ref. It names the following step through nextState, or ends its
 * routine by setting exitState, sometimes together with resumeState. Methods sharing one parameter
 * list are steps of the same routine, so enumerators, paths and file records set in one step are
 * read by later steps. Branching steps turn a condition into 0 or 1 and scale and offset it into a
 * step number.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;


namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {

        /// <summary>
        /// Writes fileInfo.BinaryContent to targetPath with File.WriteAllBytes, which replaces any
        /// existing file there, then goes to 107. No exception is caught here, so a missing
        /// directory or a locked file propagates out of this step.
        /// </summary>
        private static void ResourceManagerFoundResourceSetInCacheInstalledWinCultures(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref String scriptFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileInfo, ref Object boxedValue, ref String baseName, ref String targetFileName, ref String targetPath, ref String textContent, ref String extraPath, CodeIDEBaseComponent component) { File.WriteAllBytes(targetPath, fileInfo.BinaryContent); nextState = 107; }
        /// <summary>
        /// Recursively deletes the whole script folder with every subfolder and file, then exits
        /// with 5 and resume point 373. Directory.Delete throws if the folder does not exist or a
        /// file in it is in use, and a partial delete is not rolled back.
        /// </summary>
        private static void SyncAgentNewGuid(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document) { Directory.Delete(component.GetScriptFolderPath(), true); exitState = 5; resumeState = 373; }
        /// <summary>
        /// Moves to step 33 and returns false. The long parameter list is the shared local set of
        /// the routine that takes a GH_IWriter and walks file names and folder files.
        /// </summary>
        private static Boolean ClientContextTerminatorSinkSetLocalSignature(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref Object boxedValue, ref Guid componentId, ref String[] fileNames, ref String fileName, ref Int32 fileIndex, ref FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10, ref Exception writeException, ref Int32 fileCount, ref PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder pathMatcher, ref String[] folderFiles, ref Int32 folderIndex, ref String filePath, ref String fileExtension, ref String shortName, ref String relativeFolder, ref DefaultInterpolatedStringHandler message11, ref String textContent, ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13, ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15, ref DefaultInterpolatedStringHandler message16, ref Byte[] binaryContent, ref DefaultInterpolatedStringHandler message17, ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19, ref DefaultInterpolatedStringHandler message20, ref Exception fileException, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent component) { nextState = 33; return false; }
        /// <summary>
        /// Calls TypeNameParserOffset and then DoFixupsExceptionHandlingClause, in that order, then
        /// ends with exit 0.
        /// </summary>
        private static void TaskScheduledgetIsGenericParameter(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, CodeIDEBaseComponent component) { component.TypeNameParserOffset(); component.DoFixupsExceptionHandlingClause(); exitState = 0; }
        /// <summary>
        /// Chooses 456 when hasInputs is true and 457 when it is false.
        /// </summary>
        private static void getIsPropertyIndexerGetDelegate(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, ref getProxyTypeNameIncreaseQuotaForApplication closure, ref List<IGH_Param> inputs, ref Boolean hasInputs, ref Int32 count, ref Int32[] indices, ref Object boxedValue, List<IGH_Param> parameters, Boolean recompute, CodeIDEBaseComponent component) { var state = ((hasInputs)?0:1) * 1 + 456; nextState = state; }
        /// <summary>
        /// Branches on getHostSecurityManagergetDirectorySection(): a result of 0 gives step 155,
        /// and any other value gives 156.
        /// </summary>
        private static void AddCustomCeiling(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref Object boxedValue, ref Guid componentId, ref String message, ref Boolean success, ref TTTLdcIM readState, ref Exception readException, ref Exception innerException, ref Exception outerException, CodeIDEBaseComponent component) { var state = ((component.getHostSecurityManagergetDirectorySection() == 0)?0:1) * 1 + 155; nextState = state; }
        /// <summary>
        /// Returns true when the two components' ScriptCode values differ under the != operator, so
        /// two null codes count as equal, while null and non-null differ. Ends with exit 0.
        /// </summary>
        private static Boolean NonGenericToGenericEnumeratorgetHour(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, CodeIDEBaseComponent left, CodeIDEBaseComponent right) { Boolean differs = left.ScriptCode != right.ScriptCode; exitState = 0; return differs; }
        /// <summary>
        /// Reads files[fileIndex], so fileIndex must be inside the array. It stores the full path,
        /// extension, file name, and a folder derived by GetFieldsParallelInvokeBegin from
        /// scriptFolder and the file's directory. When
        /// pathMatcher.BneUngetGenericTypeParameters(scriptFolder, filePath) is true the step is
        /// 1*5+115 = 120, otherwise 115.
        /// </summary>
        private static void BadDataOrderablePartitioner(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref String scriptFolder, ref Object boxedValue, ref String[] folders, ref Int32 folderIndex, ref PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder pathMatcher, ref String[] files, ref Int32 fileIndex, ref String filePath, ref String extension, ref String fileName, ref String relativeFolder, ref String textContent, ref Byte[] binaryContent, ref Exception fileException, CodeIDEBaseComponent component) { String currentFile = files[fileIndex]; filePath = currentFile; String currentExtension = Path.GetExtension(filePath); extension = currentExtension; String currentName = Path.GetFileName(filePath); fileName = currentName; String currentFolder = PageDownIKeyValuePairEnumerator.DllImportAttributeGetEvent.GetFieldsParallelInvokeBegin(scriptFolder, Path.GetDirectoryName(filePath)); relativeFolder = currentFolder; var state = ((pathMatcher.BneUngetGenericTypeParameters(scriptFolder, filePath))?1:0) * 5 + 115; nextState = state; }
        /// <summary>
        /// Disposes the FileContentInfo list enumerator and ends with exit 2. Later steps of this
        /// routine must not use fileEnumerator again.
        /// </summary>
        private static void SingleQuoteAsyncFlowControl(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref String scriptFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileInfo, ref Object boxedValue, ref String baseName, ref String targetFileName, ref String targetPath, ref String textContent, ref String extraPath, CodeIDEBaseComponent component) { fileEnumerator.Dispose(); exitState = 2; }
        /// <summary>
        /// Gives the component a fresh RuntimeGuid on every call and sets Message to ScriptName.
        /// Both are assigned before AddedToDocument runs, and SoapNotationRealProxyFlags runs after
        /// it. Ends with exit 0.
        /// </summary>
        private static void LogicalGetDataRuntimeModule(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, CodeIDEBaseComponent component, GH_Document document) { component.RuntimeGuid = Guid.NewGuid(); component.Message = component.ScriptName; component.AddedToDocument(document); component.SoapNotationRealProxyFlags(); exitState = 0; }
        /// <summary>
        /// Ends its routine with exit 0 and returns false without touching retries, the stream or
        /// the lock flag.
        /// </summary>
        private static Boolean GetAsciiCloseNamespace(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref Int32 retries, ref IEnumerator<String> fileEnumerator, ref FileStream stream, ref Boolean locked, CodeIDEBaseComponent component) { var result = false; exitState = 0; return result; }
        /// <summary>
        /// Builds the target file name from GetComponentIdentifier plus the source file's
        /// extension. For example, FileName "helper.cs" yields baseName "helper" and targetFileName
        /// "&lt;identifier&gt;.cs". The path is Path.Combine(scriptFolder, RelativePath,
        /// targetFileName), and a rooted RelativePath would make Path.Combine drop scriptFolder.
        /// Goes to 89 if the target directory exists, else 88.
        /// </summary>
        private static void ArgumentImplementIComparableReserveProcessor(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref String scriptFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileInfo, ref Object boxedValue, ref String baseName, ref String targetFileName, ref String targetPath, ref String textContent, ref String extraPath, CodeIDEBaseComponent component) { String nameWithoutExtension = Path.GetFileNameWithoutExtension(fileInfo.FileName); baseName = nameWithoutExtension; String newFileName = (component.GetComponentIdentifier + Path.GetExtension(fileInfo.FileName)); targetFileName = newFileName; String newPath = Path.Combine(scriptFolder, fileInfo.RelativePath, targetFileName); targetPath = newPath; var state = ((Directory.Exists(Path.GetDirectoryName(targetPath)))?1:0) * 1 + 88; nextState = state; }
        /// <summary>
        /// Disposes the component list enumerator and ends with exit 3.
        /// </summary>
        private static void NotCurrentlyProcessingAddEventHandler(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, ref String scriptPath, CodeIDEBaseComponent component) { componentEnumerator.Dispose(); exitState = 3; }
        /// <summary>
        /// Splits on whether the file record carries bytes: non-null BinaryContent gives 106, and
        /// null gives 107.
        /// </summary>
        private static void HasFlagCustomFormatMask(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref String scriptFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileInfo, ref Object boxedValue, ref String baseName, ref String targetFileName, ref String targetPath, ref String textContent, ref String extraPath, CodeIDEBaseComponent component) { var state = ((fileInfo.BinaryContent != null)?0:1) * 1 + 106; nextState = state; }

        /// <summary>
        /// Calls wTypeFlagsDllImportSearchPath(true), then exits with 6 and resume point 354. The
        /// JSON locals are left as they are.
        /// </summary>
        private static void AllButOverflowPageDown(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref Object boxedValue, ref String errorMessage, ref String jsonText, ref String scriptPath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component) { component.wTypeFlagsDllImportSearchPath(true); exitState = 6; resumeState = 354; }
        /// <summary>
        /// Disposes the OpenFileDialog and returns null with exit 1. No selected path is produced
        /// on this path, and the dialog must not be used afterwards.
        /// </summary>
        private static String InlineIComputeHash(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref System.Windows.Forms.OpenFileDialog dialog, ref String selectedPath, String title, String filter) { dialog.Dispose(); exitState = 1; return null; }
        /// <summary>
        /// Returns true only when left and right are different instances. Two separate components
        /// with identical content still count as different.
        /// </summary>
        private static Boolean getAllowMultipleASSEMBLYFLAGS(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, CodeIDEBaseComponent left, CodeIDEBaseComponent right) { var differs = !ReferenceEquals(left, right); exitState = 0; return differs; }
        /// <summary>
        /// Calls SupportsDaylightSavingTimeGenerateMask, which writes errorMessage through its out
        /// parameter. A true result gives step 193 and false gives 192. The null return is only a
        /// placeholder for this intermediate step.
        /// </summary>
        private static String setCharsATTDef(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, ref String errorMessage, ref Object boxedValue, CodeIDEBaseComponent component) { var state = ((component.SupportsDaylightSavingTimeGenerateMask(out errorMessage))?1:0) * 1 + 192; nextState = state; return null; }
        /// <summary>
        /// Stores GetScriptFolderPath() in scriptFolder before StackBasedReturnMessageTokenBasedSet
        /// runs, so later steps keep the path as it was at this point. HStringSideBySide() true
        /// gives 414, false gives 413.
        /// </summary>
        private static void IDLDESCgetDateSeparator(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, ref String scriptFolder, ref IsPositiveInfinityGuidResult.GetReferencegetApplicationTrust closure, CodeIDEBaseComponent component) { String folder = component.GetScriptFolderPath(); scriptFolder = folder; component.StackBasedReturnMessageTokenBasedSet(); var state = ((component.HStringSideBySide())?1:0) * 1 + 413; nextState = state; }
        /// <summary>
        /// Advances fileIndex, then loops while it is below SafeTypeNameParserHandleStartup.Count:
        /// true gives 1*-7+37 = 30, and false gives 37. With Count 3, index 1 becomes 2 and goes to
        /// 30, and index 2 becomes 3 and goes to 37.
        /// </summary>
        private static Boolean ReturnParameterTimeSpanArray(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref Object boxedValue, ref Guid componentId, ref String[] fileNames, ref String fileName, ref Int32 fileIndex, ref FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10, ref Exception writeException, ref Int32 fileCount, ref PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder pathMatcher, ref String[] folderFiles, ref Int32 folderIndex, ref String filePath, ref String fileExtension, ref String shortName, ref String relativeFolder, ref DefaultInterpolatedStringHandler message11, ref String textContent, ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13, ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15, ref DefaultInterpolatedStringHandler message16, ref Byte[] binaryContent, ref DefaultInterpolatedStringHandler message17, ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19, ref DefaultInterpolatedStringHandler message20, ref Exception fileException, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent component) { Int32 nextIndex = fileIndex + 1; fileIndex = nextIndex; var state = ((fileIndex < component.SafeTypeNameParserHandleStartup.Count)?1:0) * -7 + 37; nextState = state; return false; }
        /// <summary>
        /// Disposes the component enumerator and ends with exit 3. It has the same effect as the
        /// other disposal step of this routine.
        /// </summary>
        private static void CheckedForAsyncCustomAttributeType(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, ref String scriptPath, CodeIDEBaseComponent component) { componentEnumerator.Dispose(); exitState = 3; }
        /// <summary>
        /// Reads files[fileIndex] and keeps its file name and a FileInfo. The Path.GetExtension
        /// result is discarded. Exists true gives step 125, and false gives 127. FileInfo.Exists is
        /// also false when the path names a directory.
        /// </summary>
        private static void FileDialogPermissionAttributeSingleQuote(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, ref String[] files, ref Int32 fileIndex, ref String fileName, ref FileInfo fileInfo, ref Double sizeInKilobytes, ref DefaultInterpolatedStringHandler message, ref Object boxedValue, CodeIDEBaseComponent component) { String selectedFile = files[fileIndex]; Path.GetExtension(selectedFile); String name = Path.GetFileName(selectedFile); fileName = name; FileInfo info = new FileInfo(selectedFile); fileInfo = info; var state = ((fileInfo.Exists)?0:1) * 2 + 125; nextState = state; }
        /// <summary>
        /// Registers outputParam in the component's Params. A true result from RegisterOutputParam
        /// gives 447, and false gives 446.
        /// </summary>
        private static void UNKNOWNShadowCopyDirectories(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref List<IGH_Param> previousOutputs, ref List<IGH_Param> newOutputs, ref List<IGH_Param> removedParams, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator definitionEnumerator, ref getDeclaredMembersTryGetBuffer closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param inputParam, ref IGH_Param outputParam, ref Object boxedValue, Boolean keepExisting, CodeIDEBaseComponent component, List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> definitions) { var state = ((component.Params.RegisterOutputParam(outputParam))?1:0) * 1 + 446; nextState = state; }
        /// <summary>
        /// Moves to step 43 and returns false with no other effect.
        /// </summary>
        private static Boolean SECURITYATTRIBUTESgetMethodBase(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref Object boxedValue, ref Guid componentId, ref String[] fileNames, ref String fileName, ref Int32 fileIndex, ref FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10, ref Exception writeException, ref Int32 fileCount, ref PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder pathMatcher, ref String[] folderFiles, ref Int32 folderIndex, ref String filePath, ref String fileExtension, ref String shortName, ref String relativeFolder, ref DefaultInterpolatedStringHandler message11, ref String textContent, ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13, ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15, ref DefaultInterpolatedStringHandler message16, ref Byte[] binaryContent, ref DefaultInterpolatedStringHandler message17, ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19, ref DefaultInterpolatedStringHandler message20, ref Exception fileException, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent component) { nextState = 43; return false; }
        /// <summary>
        /// Ends with exit 0. The expire argument is not read.
        /// </summary>
        private static void getCurrentUICultureToBaseString(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, CodeIDEBaseComponent component, Boolean expire) { exitState = 0; }
        /// <summary>
        /// Fetches the component's script file path, keeps it in scriptFilePath, and returns
        /// whether getFrameworkDisplayNameOptionalPermissions judges it to match otherPath. Ends
        /// with exit 0.
        /// </summary>
        private static Boolean getAppDomainInitializerArgumentsStoreAndDispatch(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, ref String scriptFilePath, CodeIDEBaseComponent component, String otherPath) { String filePath = component.GetScriptFilePath(); scriptFilePath = filePath; Boolean samePath = getFrameworkDisplayNameOptionalPermissions(otherPath, scriptFilePath); exitState = 0; return samePath; }
        /// <summary>
        /// Exits with 4 and resume point 239 and returns false. The file enumerator and stream are
        /// left open for whatever runs at the resume point.
        /// </summary>
        private static Boolean CreateDecryptorReaderWriterLock(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref Int32 retries, ref IEnumerator<String> fileEnumerator, ref FileStream stream, ref Boolean locked, CodeIDEBaseComponent component) { exitState = 4; resumeState = 239; return false; }
        /// <summary>
        /// Appends the component to the list and returns that same list instance, so the caller's
        /// list grows too. List.Add does not check for duplicates, so adding a component twice
        /// stores it twice.
        /// </summary>
        private static List<CodeIDEBaseComponent> getChannelConstructor(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component) { components.Add(component); List<CodeIDEBaseComponent> result = components; exitState = 0; return result; }
        /// <summary>
        /// Empty, null or whitespace-only text gives step 491, and anything else gives 492. The
        /// null return belongs to this intermediate step, not to the routine's result.
        /// </summary>
        private static String CreateOriginSchemeAccessClaimValueTypes(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, ref String[] lines, ref Int32 lineIndex, ref String line, String text) { var state = ((String.IsNullOrWhiteSpace(text))?0:1) * 1 + 491; nextState = state; return null; }
        /// <summary>
        /// Disposes the IGH_Param enumerator and ends with exit 2.
        /// </summary>
        private static void EventTagsVARFLAGFHIDDEN(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref List<IGH_Param> previousOutputs, ref List<IGH_Param> newOutputs, ref List<IGH_Param> removedParams, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator definitionEnumerator, ref getDeclaredMembersTryGetBuffer closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param inputParam, ref IGH_Param outputParam, ref Object boxedValue, Boolean keepExisting, CodeIDEBaseComponent component, List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> definitions) { paramEnumerator.Dispose(); exitState = 2; }
        /// <summary>
        /// Compares the two strings with OrdinalIgnoreCase, so "A.cs" and "a.CS" match, two nulls
        /// match, and null never matches a non-null string. The outcome is passed on through
        /// matches, not the return value. Exits with 4 and resume point 216.
        /// </summary>
        private static Boolean GetTypeInfoStrongNameIdentityPermission(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref Boolean matches, ref String first, ref String second) { Boolean equal = String.Equals(first, second, StringComparison.OrdinalIgnoreCase); matches = equal; exitState = 4; resumeState = 216; return false; }
        /// <summary>
        /// Exits with 5 and resume point 373, the same as the folder-deleting step, but removes
        /// nothing.
        /// </summary>
        private static void LIBFLAGFHIDDENdwHelpContext(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document) { exitState = 5; resumeState = 373; }
        /// <summary>
        /// Gets the component list from EnumerableToIterableAdapterSeconds(null) and starts an
        /// enumerator over it before moving to 300. A null list would make GetEnumerator throw
        /// here.
        /// </summary>
        private static void InsertThreadTransferReceiveHandled(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, ref String scriptPath, CodeIDEBaseComponent component) { List<CodeIDEBaseComponent> found = component.EnumerableToIterableAdapterSeconds(null); components = found; List<CodeIDEBaseComponent>.Enumerator enumerator = components.GetEnumerator(); componentEnumerator = enumerator; nextState = 300; }
        /// <summary>
        /// Moves to step 118 with no other effect.
        /// </summary>
        private static void NTAuthoritySidAssumeNegative(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref String scriptFolder, ref Object boxedValue, ref String[] folders, ref Int32 folderIndex, ref PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder pathMatcher, ref String[] files, ref Int32 fileIndex, ref String filePath, ref String extension, ref String fileName, ref String relativeFolder, ref String textContent, ref Byte[] binaryContent, ref Exception fileException, CodeIDEBaseComponent component) { nextState = 118; }
        /// <summary>
        /// Builds a lazy sequence of watcher files filtered by File.Exists. Each existence check
        /// runs when the enumerator advances, not here, so a file deleted in between is skipped.
        /// Moves to 233.
        /// </summary>
        private static Boolean AssemblyReferenceDependentAssemblyBrowserHome(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref Int32 retries, ref IEnumerator<String> fileEnumerator, ref FileStream stream, ref Boolean locked, CodeIDEBaseComponent component) { IEnumerator<String> enumerator = component.GetScriptWatcherFiles().Where(File.Exists).GetEnumerator(); fileEnumerator = enumerator; nextState = 233; return false; }
        /// <summary>
        /// Branches on the component flag SuppressIldasmAttributegetPercentDecimalSeparator: true
        /// gives 315, false gives 314.
        /// </summary>
        private static void GetDynamicModuleCCMPWCDECL(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document) { var state = ((component.SuppressIldasmAttributegetPercentDecimalSeparator)?1:0) * 1 + 314; nextState = state; }
        /// <summary>
        /// Exits with 4 and resume point 312, leaving the component enumerator as it is.
        /// </summary>
        private static void ErrorCodeMetadataSectionCompatibleFrameworksData(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, ref String scriptPath, CodeIDEBaseComponent component) { exitState = 4; resumeState = 312; }

        /// <summary>
        /// Moves to step 164 with no other effect.
        /// </summary>
        private static void ResourceConsumptionAttributesetMembershipCondition(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref Object boxedValue, ref Guid componentId, ref String message, ref Boolean success, ref TTTLdcIM readState, ref Exception readException, ref Exception innerException, ref Exception outerException, CodeIDEBaseComponent component) { nextState = 164; }
        /// <summary>
        /// Ends with exit 0. scriptFolder and the closure are not changed.
        /// </summary>
        private static void DSASignatureFormattersetDefaultRequestSet(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, ref String scriptFolder, ref IsPositiveInfinityGuidResult.GetReferencegetApplicationTrust closure, CodeIDEBaseComponent component) { exitState = 0; }

        /// <summary>
        /// A null OwnerFromAsync gives step 409, and any owner gives 410.
        /// </summary>
        private static void getAuditRuleTypeVARDESC(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, ref Microsoft.CodeAnalysis.EndChildrenIRuntimeFieldInfo.getResourcesBinaryTrackInfo closure, ref Object boxedValue, CodeIDEBaseComponent component) { var state = ((component.OwnerFromAsync == null)?0:1) * 1 + 409; nextState = state; }
        /// <summary>
        /// Ends the JSON routine with exit 0. The JsonDocument local is not disposed in this step.
        /// </summary>
        private static void FieldOnTypeBuilderInstantiationAddResourceData(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref Object boxedValue, ref String errorMessage, ref String jsonText, ref String scriptPath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component) { exitState = 0; }
        /// <summary>
        /// Moves to step 346 with no other effect.
        /// </summary>
        private static void MaxCharCountdictionaryCreationThreshold(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref Object boxedValue, ref String errorMessage, ref String jsonText, ref String scriptPath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component) { nextState = 346; }
        /// <summary>
        /// Unregisters inputParam from the component's inputs, passing true as the second argument,
        /// then advances paramEnumerator. Another item gives 1*-4+439 = 435, and the end of the
        /// list gives 439.
        /// </summary>
        private static void PhoneRestoreLock(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref List<IGH_Param> previousOutputs, ref List<IGH_Param> newOutputs, ref List<IGH_Param> removedParams, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator definitionEnumerator, ref getDeclaredMembersTryGetBuffer closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param inputParam, ref IGH_Param outputParam, ref Object boxedValue, Boolean keepExisting, CodeIDEBaseComponent component, List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> definitions) { component.Params.UnregisterInputParameter(inputParam, true); var state = ((paramEnumerator.MoveNext())?1:0) * -4 + 439; nextState = state; }
        /// <summary>
        /// Reads Current before calling MoveNext, so the enumerator must already sit on an element.
        /// It clears that component's OwnerFromAsync and ScriptCode. More items give 345, and the
        /// end of the list gives 347.
        /// </summary>
        private static void PurgeGetLifetimeService(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref Object boxedValue, ref String errorMessage, ref String jsonText, ref String scriptPath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component) { CodeIDEBaseComponent current = componentEnumerator.Current; current.OwnerFromAsync = null; current.ScriptCode = null; var state = ((componentEnumerator.MoveNext())?1:0) * -2 + 347; nextState = state; }
        /// <summary>
        /// Loops over the lines: lineIndex &lt; lines.Length gives 1*-4+497 = 493, and reaching the
        /// end gives 497.
        /// </summary>
        private static String HEBREWIgnoreSyncCtx(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, ref String[] lines, ref Int32 lineIndex, ref String line, String text) { var state = ((lineIndex < lines.Length)?1:0) * -4 + 497; nextState = state; return null; }
        /// <summary>
        /// Branches on identity: the same instance gives 474, and different instances give 472. The
        /// false return is not the comparison result.
        /// </summary>
        private static Boolean EventTokenwCode(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, CodeIDEBaseComponent left, CodeIDEBaseComponent right) { var state = ((ReferenceEquals(left, right))?1:0) * 2 + 472; nextState = state; return false; }
        /// <summary>
        /// Calls wTypeFlagsDllImportSearchPath(true) and ends with exit 0.
        /// </summary>
        private static void setApplicationTrustGetScopeProps(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, CodeIDEBaseComponent component) { component.wTypeFlagsDllImportSearchPath(true); exitState = 0; }
        /// <summary>
        /// Maps the JSON property kind to a step. A String gives (1-1)*-1+333 = 333, and any other
        /// kind, including Null or Number, gives (0-1)*-1+333 = 334.
        /// </summary>
        private static void SafeHeapHandleCachegetBufferWidth(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref Object boxedValue, ref String errorMessage, ref String jsonText, ref String scriptPath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component) { var state = (((property.ValueKind == JsonValueKind.String)?1:0) - 1) * -1 + 333; nextState = state; }
        /// <summary>
        /// Disposes the component enumerator and ends with exit 5.
        /// </summary>
        private static void SafeIsolatedStorageFileHandleAsyncDispatchMessage(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component) { componentEnumerator.Dispose(); exitState = 5; }
        /// <summary>
        /// Takes a new list holding the current output parameters, so later removals from
        /// Params.Output do not change it, though the parameter objects themselves are shared. It
        /// also sets up an empty output list with room for definitions.Count entries and an empty
        /// removal list, and starts enumerating definitions. A null definitions list throws at
        /// .Count. Moves to 423.
        /// </summary>
        private static void getANSICodePageconverter(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref List<IGH_Param> previousOutputs, ref List<IGH_Param> newOutputs, ref List<IGH_Param> removedParams, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator definitionEnumerator, ref getDeclaredMembersTryGetBuffer closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param inputParam, ref IGH_Param outputParam, ref Object boxedValue, Boolean keepExisting, CodeIDEBaseComponent component, List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> definitions) { List<IGH_Param> outputs = new List<IGH_Param>(component.Params.Output.ToList()); previousOutputs = outputs; List<IGH_Param> created = new List<IGH_Param>(definitions.Count); newOutputs = created; List<IGH_Param> removed = new List<IGH_Param>(); removedParams = removed; List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator enumerator = definitions.GetEnumerator(); definitionEnumerator = enumerator; nextState = 423; }
        /// <summary>
        /// Moves to step 351 with no other effect.
        /// </summary>
        private static void StartListeningTaskExecute(ref Int32 nextState, ref Int32 exitState, ref Int32 resumeState, Exception pendingException, ref Object boxedValue, ref String errorMessage, ref String jsonText, ref String scriptPath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component) { nextState = 351; }
    }
}
