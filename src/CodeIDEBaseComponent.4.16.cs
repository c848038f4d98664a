/*
 * Static step helpers for a Grasshopper component that runs user scripts. Each one does one small
 * job on the component passed in as pThis: reading script files, rebuilding and sorting input and
 * output parameters, restoring saved state, building menus, handling previews or reacting to
 * file-watcher events. The helpers share state only through pThis and the ref arguments the caller
 * threads from step to step, so an enumerator, path or list one helper writes is read by a later
 * one. A helper either chooses the next step by writing a code into num, or writes a code into
 * num2 (and sometimes num3) instead. The code in num is usually (condition ? 1 : 0) * stride +
 * base, so a false test gives base and a true one gives base + stride. Most bool and string return
 * values are defaults; the real results travel through the ref arguments.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Rhino.Commands;
using System.IO;
using System.Linq;
using GH_IO;
using GH_IO.Serialization;
using System.Threading;
using GhostWriter.Properties;
using Grasshopper.Kernel.Data;
using System.Threading.Tasks;
using System.Security.Cryptography;
using System.Text.Json;
using IOException = System.IO.IOException;


namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent :
        GH_Component,
        IGH_VariableParameterComponent
    {
        /// <summary>
        /// Reads the whole file named by input into value. If the text is null, empty or whitespace
        /// the next step is 1 * 8 + 284 = 292; otherwise it is 284, so callers can branch before
        /// trying to parse an empty file. A missing or unreadable file makes File.ReadAllText
        /// throw, and nothing here catches that.
        /// </summary>
        private static void HasExtensionForced(ref int num, ref int num2, ref int num3, Exception exception, ref object obj, ref string input, ref string text, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement element, ref JsonElement metadataElement, ref Exception exception2, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent pThis)
        {
            string value2 = File.ReadAllText(input);
            value = value2;
            int num4 = ((string.IsNullOrWhiteSpace(value) ? 1 : 0) * 8 + 284);
            num = num4;
        }

        /// <summary>
        /// Compares two counters. When num5 &lt; num4 the next step is 1 * -6 + 60 = 54, otherwise
        /// 60, so the negative stride sends the "still below" case to the lower step number.
        /// </summary>
        private static bool KindgetTypedValue(ref int num, ref int num2, ref int num3, Exception exception, ref string baseName, ref object obj, ref Guid assemblyGuid, ref int num4, ref int num5, ref string text, ref string mainScript, ref DateTime localWriteTimeSnapshot, ref bool hasLocalChanges, ref byte[] data, ref Exception exception2, ref string text2, ref string fileNameWithoutExt, GH_IReader reader, CodeIDEBaseComponent pThis)
        {
            int num6 = ((num5 < num4 ? 1 : 0) * -6 + 60);
            num = num6;
            return default(bool);
        }

        /// <summary>
        /// Returns false and reports code 0 through num2 without choosing a next step.
        /// </summary>
        private static bool FeedbackSizeLoaderInformation(ref int num, ref int num2, ref int num3)
        {
            bool result = false;
            num2 = 0;
            return result;
        }

        /// <summary>
        /// Forwards the preview arguments to the component's own DrawViewportWires, then reports
        /// code 0.
        /// </summary>
        private static void IsClosedHostFile(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent pThis, IGH_PreviewArgs args)
        {
            pThis.DrawViewportWires(args);
            num2 = 0;
        }

        /// <summary>
        /// Applies the index permutation held in indices to the output parameters. indices must
        /// have one entry per output parameter, as Grasshopper's SortOutput requires.
        /// </summary>
        private static void VTFILETIMEMscorlibDictionaryKeyCollectionDebugView(ref int num, ref int num2, ref int num3, ref CodeIDEBaseComponent.GetTypedObjectForIUnknowngetFieldTypes locals, ref List<IGH_Param> inputParamsInOrder, ref bool expireSolution, ref int i, ref int[] indices, ref object o, List<IGH_Param> inputParams, bool expireSolution2, CodeIDEBaseComponent pThis)
        {
            pThis.Params.SortOutput(indices);
            num2 = 0;
        }

        /// <summary>
        /// Runs when the component joins a document.
        /// </summary>
        private static void CrossAppDomainAssemblyResourceManagerFoundResourceSetInCacheUnexpected(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent pThis, GH_Document doc)
        {
            // A fresh RuntimeGuid is assigned before AddedToDocument and
            // FixedSizeFromSerializedString run, so both already see the new id, and the message
            // shown under the component is reset to the script name.
            pThis.RuntimeGuid = Guid.NewGuid();
            pThis.Message = pThis.ScriptName;
            pThis.AddedToDocument(doc);
            pThis.FixedSizeFromSerializedString();
            num2 = 0;
        }

        /// <summary>
        /// Creates the parent directory of path before checking whether the file exists.
        /// CreateDirectory does nothing if the folder is already there.
        /// </summary>
        private static void InterfaceMarshalerUnsafeLoadFrom(ref int num, ref int num2, ref int num3, Exception exception, ref string filename, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo current, ref object obj, ref string name, ref string text, ref string text2, ref string text3, ref string path, CodeIDEBaseComponent pThis)
        {
            System.IO.Directory.CreateDirectory(Path.GetDirectoryName(path));
            // The file missing gives 0 * 1 + ... wait: a missing file yields 1 * 1 + 100 = 101 and
            // an existing file yields 100.
            int num4 = ((System.IO.File.Exists(path) ? 0 : 1) * 1 + 100);
            num = num4;
        }

        /// <summary>
        /// Preview hook that does no drawing and only reports code 0.
        /// </summary>
        private static void getExportableFirstChanceExceptionEventArgs(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent pThis, IGH_PreviewArgs args)
        {
            num2 = 0;
        }

        /// <summary>
        /// Clears path to null, which leaves the caller with no selected file. It then reports code
        /// 4 in num2 and 355 in num3.
        /// </summary>
        private static string CommonAclWaitSleepJoin(ref int num, ref int num2, ref int num3, Exception exception, ref OpenFileDialog openFileDialog, ref string path, string text, string text2)
        {
            string result = null;
            path = result;
            num2 = 4;
            num3 = 355;
            return default(string);
        }

        /// <summary>
        /// Gets the script folder path and runs two separate checks on it. The first result goes
        /// into hasScriptFolderPath and the second into scriptFolderExists, whatever the local
        /// names suggest.
        /// </summary>
        private static void FileNotFoundExceptionBgeUnS(ref int num, ref int num2, ref int num3, ref string scriptFolderPath, ref bool hasScriptFolderPath, ref bool scriptFolderExists, ref UserAlphaBool.AllCulturesgetFullVersion locals, CodeIDEBaseComponent pThis)
        {
            string scriptFolderPath2 = pThis.GetScriptFolderPath();
            scriptFolderPath = scriptFolderPath2;
            bool scriptFolderExists2 = getPerMilleSymbolgetHandle.BinaryWriterUnsafeQueueNativeOverlapped.GetLastWriteTimeUtcGetUserStoreForSite(scriptFolderPath);
            hasScriptFolderPath = scriptFolderExists2;
            bool scriptFolderExists3 = AdjustPrivilegesDayOfYear.LeaseStateEventCommand.EventArgsMarshalergetInitLocals(scriptFolderPath);
            scriptFolderExists = scriptFolderExists3;
            // If hasScriptFolderPath is true the next step is 312, otherwise 310.
            int num4 = ((hasScriptFolderPath ? 1 : 0) * 2 + 310);
            num = num4;
        }

        /// <summary>
        /// Registers varParamToAdd as an output. If RegisterOutputParam accepts it the next step is
        /// 404; if it refuses, for example because of a clash, the step is 403.
        /// </summary>
        private static void GetApartmentStateEqualTo(ref int num, ref int num2, ref int num3, Exception exception, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> allParams, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator allParamsEnum, ref CodeIDEBaseComponent.ToUIntSoapIdref currentParamRef, ref IGH_Param param, ref List<IGH_Param>.Enumerator allOutputsEnum, ref IGH_Param varParamToRemove, ref IGH_Param varParamToAdd, ref object obj, bool keepUICommand, CodeIDEBaseComponent pThis, List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> list)
        {
            int num4 = ((pThis.Params.RegisterOutputParam(varParamToAdd) ? 1 : 0) * 1 + 403);
            num = num4;
        }

        /// <summary>
        /// Branches on the content kind of the current file entry: binary content gives 1 * 2 + 92
        /// = 94 and text content gives 92, so the two kinds are written through different steps.
        /// </summary>
        private static void LIBFLAGFHIDDENICategoryMembershipDataEntry(ref int num, ref int num2, ref int num3, Exception exception, ref string filename, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo current, ref object obj, ref string name, ref string text, ref string text2, ref string text3, ref string path, CodeIDEBaseComponent pThis)
        {
            int num4 = ((current.IsBinary ? 1 : 0) * 2 + 92);
            num = num4;
        }

        /// <summary>
        /// Ordinal case-insensitive comparison, so "ABC" and "abc" count as equal and set devMode
        /// to true, while differences that depend on culture rules do not. It then reports code 4
        /// in num2 and 211 in num3.
        /// </summary>
        private static bool VersionStringOemComma(ref int num, ref int num2, ref int num3, Exception exception, ref bool devMode, ref string text, ref string text2)
        {
            bool flag2 = string.Equals(text, text2, StringComparison.OrdinalIgnoreCase);
            devMode = flag2;
            num2 = 4;
            num3 = 211;
            return default(bool);
        }

        /// <summary>
        /// Calls GetMachineStoreForAssemblySerializationEvents with true, then reports code 0.
        /// </summary>
        private static void getCurrentThreadVersioningHelper(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent pThis)
        {
            pThis.GetMachineStoreForAssemblySerializationEvents(true);
            num2 = 0;
        }

        /// <summary>
        /// Resets the counter num4 to 0 and moves on to step 242, so later counting starts from
        /// zero.
        /// </summary>
        private static bool CultureDataOpenExisting(ref int num, ref int num2, ref int num3, Exception exception, ref int num4, ref IEnumerator<string> enumerator, ref FileStream strm, ref bool offset, CodeIDEBaseComponent pThis)
        {
            int num5 = 0;
            num4 = num5;
            num = 242;
            return default(bool);
        }

        /// <summary>
        /// Returns false and reports code 0 without touching the stream or enumerator it receives.
        /// </summary>
        private static bool IsEqualOrSupersetOfObjectString(ref int num, ref int num2, ref int num3, Exception exception, ref int num4, ref IEnumerator<string> enumerator, ref FileStream strm, ref bool offset, CodeIDEBaseComponent pThis)
        {
            bool result = false;
            num2 = 0;
            return result;
        }

        /// <summary>
        /// Gets a data object for pThis and looks up the component's
        /// EnabledForETWEventRegistrationToken in it, with the match returned through privStack.
        /// </summary>
        private static void AppendPrivatePathgetUseUserOverride(ref int num, ref int num2, ref int num3, ref AdjustPrivilegesDayOfYear.ConsoleKeyInfoCompatibleFrameworksData enumerator, ref FromFileTimeGetMethodBaseFromMethodMessage.CustomErrorsModesSynchronizationContextNoFlow privStack, ref string path, CodeIDEBaseComponent pThis)
        {
            AdjustPrivilegesDayOfYear.ConsoleKeyInfoCompatibleFrameworksData dynamicDirectoryBinaryTrackInfo = AdjustPrivilegesDayOfYear.NumberGroupSeparatorgetConstructorArguments.GetDynamicDirectoryBinaryTrackInfo(pThis);
            enumerator = dynamicDirectoryBinaryTrackInfo;
            // A failed lookup gives 1 * 2 + 15 = 17; a successful one gives 15.
            int num4 = ((!enumerator.GetAssemblyNameFDefaultCollelem(pThis.EnabledForETWEventRegistrationToken, out privStack)) ? 1 : 0) * 2 + 15;
            num = num4;
        }

        /// <summary>
        /// File-watcher callback.
        /// </summary>
        private static void CrossAppDomainDataDomainPolicy(ref int num, ref int num2, ref int num3, ref getProgIdRedirectionSectionPeekChar locals, CodeIDEBaseComponent pThis, FileSystemEventArgs e)
        {
            // Interlocked.Increment bumps the shared counter atomically, so events raised at the
            // same time on different watcher threads each get a distinct value. That value is
            // stored on locals before Task.Run starts the work bound to the same locals object, so
            // the background action can read it.
            locals.AMDContinuationTaskFromTask = Interlocked.Increment(ref pThis.ClosedDelegateOnlyCMSSECTIONIDSTRINGSECTION);
            Task.Run(new Action(locals.ToArrayParallelLoopResult));
            num2 = 0;
        }

        /// <summary>
        /// Replaces m_attributes with a new GHVScodeCSComponentAttribute bound to this component.
        /// Grasshopper uses that object for canvas layout and drawing.
        /// </summary>
        private static void rgdispidNamedArgsGetBoolean(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent pThis)
        {
            pThis.m_attributes = new GHVScodeCSComponentAttribute(pThis);
            num2 = 0;
        }

        /// <summary>
        /// Disposes the output-parameter enumerator, then reports code 3.
        /// </summary>
        private static void BindReferenceToAssemblyIdentityPrevStack(ref int num, ref int num2, ref int num3, Exception exception, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> allParams, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator allParamsEnum, ref CodeIDEBaseComponent.ToUIntSoapIdref currentParamRef, ref IGH_Param param, ref List<IGH_Param>.Enumerator allOutputsEnum, ref IGH_Param varParamToRemove, ref IGH_Param varParamToAdd, ref object o, bool keepUICommand, CodeIDEBaseComponent pThis, List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> list)
        {
            allOutputsEnum.Dispose();
            num2 = 3;
        }

        /// <summary>
        /// Reports code 0 and does nothing else.
        /// </summary>
        private static void IncreaseQuotaForApplicationgetWriterSeqNum(ref int num, ref int num2, ref int num3, ref AdjustPrivilegesDayOfYear.ConsoleKeyInfoCompatibleFrameworksData enumerator, ref FromFileTimeGetMethodBaseFromMethodMessage.CustomErrorsModesSynchronizationContextNoFlow privStack, ref string path, CodeIDEBaseComponent pThis)
        {
            num2 = 0;
        }

        /// <summary>
        /// Takes the entry at index num4 of python as a path and keeps its file name and a FileInfo
        /// for it. python must have more than num4 entries, or indexing throws.
        /// </summary>
        private static void MethodAdjustPrivileges(ref int num, ref int num2, ref int num3, ref string[] python, ref int num4, ref string filename, ref FileInfo fileInfo, ref double length, ref object o, CodeIDEBaseComponent pThis)
        {
            string path = python[num4];
            Path.GetExtension(path);
            string text = Path.GetFileName(path);
            filename = text;
            FileInfo fileInfo2 = new FileInfo(path);
            fileInfo = fileInfo2;
            // A missing file gives 1 * 2 + 125 = 127; an existing file gives 125.
            int num5 = ((!fileInfo.Exists) ? 1 : 0) * 2 + 125;
            num = num5;
        }

        /// <summary>
        /// Returns the list collected in ret and reports code 0.
        /// </summary>
        private static List<CodeIDEBaseComponent> GetFieldTokenScopelessEnumAttribute(ref int num, ref int num2, ref int num3, ref GH_Document doc, ref List<CodeIDEBaseComponent> ret, CodeIDEBaseComponent pThis)
        {
            List<CodeIDEBaseComponent> result = ret;
            num2 = 0;
            return result;
        }

        /// <summary>
        /// Branches on whether array has entries. An empty array gives 0 * 9 + 29 = 29, and any
        /// other length gives 38.
        /// </summary>
        private static bool ComConversionLossAttributegetLatencyMode(ref int num, ref int num2, ref int num3, Exception exception, ref object action, ref Guid guid, ref string[] array, ref string path, ref int writeTime, ref FileContentInfo current, ref Exception exception2, ref int index, ref SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute locals, ref string[] text, ref int i, ref string path2, ref string path3, ref string text2, ref string text3, ref string path4, ref byte[] array2, ref Exception exception3, GH_IWriter writer, CodeIDEBaseComponent pThis)
        {
            int num4 = ((array.Length == 0) ? 0 : 1) * 9 + 29;
            num = num4;
            return default(bool);
        }

        /// <summary>
        /// Clears text2 to null and reports codes 3 and 216. The string return value is only a
        /// default.
        /// </summary>
        private static string ArgCountICloneable(ref int num, ref int num2, ref int num3, Exception exception, ref List<string> text, ref string text2, ref object o, CodeIDEBaseComponent pThis)
        {
            string result = null;
            text2 = result;
            num2 = 3;
            num3 = 216;
            return default(string);
        }

        /// <summary>
        /// Disposes the component enumerator, then reports code 3.
        /// </summary>
        private static void SoapFaultgetTags(ref int num, ref int num2, ref int num3, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent pThis, bool expireSolution)
        {
            enumerator.Dispose();
            num2 = 3;
        }

        /// <summary>
        /// Always moves to step 227 with no test.
        /// </summary>
        private static bool DebuggerTypeProxyAttributeForkJoin(ref int num, ref int num2, ref int num3, Exception exception, ref int num4, ref IEnumerator<string> enumerator, ref FileStream strm, ref bool offset, CodeIDEBaseComponent pThis)
        {
            num = 227;
            return default(bool);
        }

        /// <summary>
        /// Reports code 0 and does nothing with doc.
        /// </summary>
        private static void USEROBJECTFLAGSGetErrorDetails(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent pThis, GH_Document doc)
        {
            num2 = 0;
        }

        /// <summary>
        /// An empty LoadFileLatencyMode list gives 83; any entries give 84.
        /// </summary>
        private static void getXmlNameSpaceParseConfigFile(ref int num, ref int num2, ref int num3, Exception exception, ref string filename, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo current, ref object obj, ref string name, ref string text, ref string text2, ref string text3, ref string path, CodeIDEBaseComponent pThis)
        {
            int num4 = ((pThis.LoadFileLatencyMode.Count == 0) ? 0 : 1) * 1 + 83;
            num = num4;
        }

        /// <summary>
        /// (Loaded ? 1 : 0) - 1 is 0 for a Loaded context and -1 otherwise. Multiplying by -1 * 6
        /// gives 0 or 6, so a Loaded document leads to 326 and any other context to 332.
        /// </summary>
        private static void ResourceManagerCaseInsensitiveResourceStreamLookupFailedAccessToken(ref int num, ref int num2, ref int num3, Exception exception, GH_DocumentContext docContext, CodeIDEBaseComponent pThis, GH_Document doc)
        {
            int num4 = ((docContext == GH_DocumentContext.Loaded ? 1 : 0) - 1) * -1 * 6 + 326;
            num = num4;
        }

        /// <summary>
        /// Sets up the parameter rebuild.
        /// </summary>
        private static void AssemblyLoadEventHandlerChangeAccessControl(ref int num, ref int num2, ref int num3, Exception exception, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> allParams, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator allParamsEnum, ref CodeIDEBaseComponent.ToUIntSoapIdref currentParamRef, ref IGH_Param param, ref List<IGH_Param>.Enumerator allOutputsEnum, ref IGH_Param varParamToRemove, ref IGH_Param varParamToAdd, ref object o, bool keepUICommand, CodeIDEBaseComponent pThis, List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> list)
        {
            // inputs is a separate copy of the current inputs, so adding or removing parameters
            // later does not change the list being walked. outputs is pre-sized to list.Count and
            // allParams starts empty before the walk over list begins at step 380.
            List<IGH_Param> value = new List<IGH_Param>(pThis.Params.Input.ToList());
            inputs = value;
            List<IGH_Param> value2 = new List<IGH_Param>(list.Count);
            outputs = value2;
            List<IGH_Param> value3 = new List<IGH_Param>();
            allParams = value3;
            List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator enumerator = list.GetEnumerator();
            allParamsEnum = enumerator;
            num = 380;
        }

        /// <summary>
        /// Reports code 0 and does nothing with the event.
        /// </summary>
        private static void ReservedMaskgetAllData(ref int num, ref int num2, ref int num3, ref getProgIdRedirectionSectionPeekChar locals, CodeIDEBaseComponent pThis, FileSystemEventArgs e)
        {
            num2 = 0;
        }

        /// <summary>
        /// Runs ResourceManagerStreamFoundCategoryMembershipDataEntry before the base read, then
        /// returns the result of the base Read.
        /// </summary>
        private static bool FileCodeGroupCreateToken(ref int num, ref int num2, ref int num3, Exception exception, ref string baseName, ref object o, ref Guid assemblyGuid, ref int num4, ref int num5, ref string text, ref string mainScript, ref DateTime localWriteTimeSnapshot, ref bool hasLocalChanges, ref byte[] data, ref Exception exception2, ref string text2, ref string fileNameWithoutExt, GH_IReader reader, CodeIDEBaseComponent pThis)
        {
            pThis.ResourceManagerStreamFoundCategoryMembershipDataEntry();
            bool result = pThis.ReadThroughBase(reader);
            num2 = 0;
            return result;
        }
        /// <summary>
        /// A static helper cannot call base.Read directly, so this instance wrapper gives the step
        /// helpers access to the GH_Component implementation.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);

        /// <summary>
        /// Keeps only the watched files that still exist, then maps and sorts them through
        /// delegates held in static fields.
        /// </summary>
        private static string getfVersionedLargestWindowWidth(ref int num, ref int num2, ref int num3, Exception exception, ref List<string> array, ref string text, ref object o, CodeIDEBaseComponent pThis)
        {
            // Each ?? stores its delegate on the first call and reuses it afterwards, so the
            // filter, map and sort delegates are built once rather than per call.
            List<string> text2 = pThis.GetScriptWatcherFiles().Where(CodeIDEBaseComponent.getCustomErrorsModeArgRegSetMismatchedKind.DumpStackAttribs ?? (CodeIDEBaseComponent.getCustomErrorsModeArgRegSetMismatchedKind.DumpStackAttribs = File.Exists)).Select(CodeIDEBaseComponent.ChainSelectorIsolatedStorageFileEnumerator.StringBuilderAnsiResumed ?? (CodeIDEBaseComponent.ChainSelectorIsolatedStorageFileEnumerator.StringBuilderAnsiResumed = CodeIDEBaseComponent.ChainSelectorIsolatedStorageFileEnumerator.UninstalledwMajorVerNum.TimeSpanArrayInternalElementTypeE)).OrderBy(CodeIDEBaseComponent.ChainSelectorIsolatedStorageFileEnumerator.CallContextSecurityDataCreateDeformatter ?? (CodeIDEBaseComponent.ChainSelectorIsolatedStorageFileEnumerator.CallContextSecurityDataCreateDeformatter = CodeIDEBaseComponent.ChainSelectorIsolatedStorageFileEnumerator.UninstalledwMajorVerNum.getServicePacksetChannelUris)).ToList();
            array = text2;
            // An empty result gives 213, and one or more files give 214.
            int num4 = ((array.Count == 0) ? 0 : 1) * 1 + 213;
            num = num4;
            return default(string);
        }

        /// <summary>
        /// Always moves to step 261.
        /// </summary>
        private static void mretValCollectionCount(ref int num, ref int num2, ref int num3, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent component, CodeIDEBaseComponent pThis)
        {
            num = 261;
        }

        /// <summary>
        /// Preview hook that only reports code 0.
        /// </summary>
        private static void getExceptionFallbackgetRegistryRights(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent pThis, IGH_PreviewArgs args)
        {
            num2 = 0;
        }

        /// <summary>
        /// Copies the file name without extension into EnabledForETWEventRegistrationToken. A null
        /// or whitespace name then gives 64, and a usable one gives 65.
        /// </summary>
        private static bool HostFileSetBaseTypeConstraint(ref int num, ref int num2, ref int num3, Exception exception, ref string baseName, ref object o, ref Guid assemblyGuid, ref int num4, ref int num5, ref string text, ref string mainScript, ref DateTime localWriteTimeSnapshot, ref bool hasLocalChanges, ref byte[] data, ref Exception exception2, ref string text2, ref string fileNameWithoutExt, GH_IReader reader, CodeIDEBaseComponent pThis)
        {
            pThis.EnabledForETWEventRegistrationToken = fileNameWithoutExt;
            int num6 = ((string.IsNullOrWhiteSpace(pThis.EnabledForETWEventRegistrationToken) ? 0 : 1) * 1 + 64);
            num = num6;
            return default(bool);
        }

        /// <summary>
        /// Reports codes 3 and 110 with no other work.
        /// </summary>
        private static void METHODSTOSKIPWriteObjectInfo(ref int num, ref int num2, ref int num3, Exception exception, ref string filename, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo current, ref object obj, ref string name, ref string text, ref string text2, ref string text3, ref string path, CodeIDEBaseComponent pThis)
        {
            num2 = 3;
            num3 = 110;
        }

        /// <summary>
        /// Reference comparison by object identity, not Equals. When component is this same
        /// instance the result is 431, otherwise 429, which lets a loop over components recognise
        /// itself.
        /// </summary>
        private static bool ThreadPoolEnqueueWorkObjectBadImageFormatException(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent pThis, CodeIDEBaseComponent component)
        {
            int num4 = (((object)pThis == component) ? 1 : 0) * 2 + 429;
            num = num4;
            return default(bool);
        }

        /// <summary>
        /// Compares MetadataSectionDependentOSDataDeleteKeyset with a string built from a
        /// zero-length char array.
        /// </summary>
        private static bool FindMethodTaskContinuation(ref int num, ref int num2, ref int num3, ref object o, ref GH_Document doc, ref string text, ref string mainScript, CodeIDEBaseComponent pThis, ref string fileNameWithoutExt)
        {
            object value = (o = new char[0]);
            // An empty value gives 198. Any other value, including null (null != "" is true),
            // gives 197.
            int num4 = ((pThis.MetadataSectionDependentOSDataDeleteKeyset != new string((char[])o)) ? 0 : 1) * 1 + 197;
            num = num4;
            return default(bool);
        }

        /// <summary>
        /// Advances the string enumerator. If an item is available the next step is 1 * -6 + 235 =
        /// 229; at the end of the sequence it is 235.
        /// </summary>
        private static bool GetRawCertDataCtorDelegate(ref int num, ref int num2, ref int num3, Exception exception, ref int num4, ref IEnumerator<string> enumerator, ref FileStream strm, ref bool offset, CodeIDEBaseComponent pThis)
        {
            int num5 = (enumerator.MoveNext() ? 1 : 0) * -6 + 235;
            num = num5;
            return default(bool);
        }

        /// <summary>
        /// Removes varParamToRemove from the outputs, then always moves to step 395.
        /// </summary>
        private static void getDriveTypeSingle(ref int num, ref int num2, ref int num3, Exception exception, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> allParams, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator allParamsEnum, ref CodeIDEBaseComponent.ToUIntSoapIdref currentParamRef, ref IGH_Param param, ref List<IGH_Param>.Enumerator allOutputsEnum, ref IGH_Param varParamToRemove, ref IGH_Param varParamToAdd, ref object o, bool keepUICommand, CodeIDEBaseComponent pThis, List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> list)
        {
            pThis.Params.UnregisterOutputParameter(varParamToRemove, true);
            num = 395;
        }

        /// <summary>
        /// Rename event, checked against OldFullPath, the name before the rename. A watched file
        /// renamed to something else still counts: a watched old path gives 445, otherwise 444.
        /// </summary>
        private static void getReferencedAssemblyOn(ref int num, ref int num2, ref int num3, ref forkJoinContextIDRequireParenthesis locals, CodeIDEBaseComponent pThis, RenamedEventArgs e)
        {
            int num4 = ((pThis.IsScriptWatcherFile(e.OldFullPath) ? 1 : 0) * 1 + 444);
            num = num4;
        }

        /// <summary>
        /// A null dialog gives 354, so no dialog method is called on null; an existing dialog gives
        /// 353.
        /// </summary>
        private static string FUNCFLAGSgetSourceInterface(ref int num, ref int num2, ref int num3, Exception exception, ref OpenFileDialog openFileDialog, ref string path, string text, string text2)
        {
            int num4 = ((openFileDialog != null) ? 0 : 1) * 1 + 353;
            num = num4;
            return default(string);
        }

        /// <summary>
        /// Creates a new locals holder for this pass and stores outputParams on it, so later steps
        /// read the output list from there.
        /// </summary>
        private static void OaepGetTypeAndMethodNameFromSoapAction(ref int num, ref int num2, ref int num3, ref GetTypedObjectForIUnknowngetFieldTypes locals, ref List<IGH_Param> inputParams, ref bool expireSolution, ref int i, ref int[] indices, ref object o, List<IGH_Param> outputParams, bool expireSolution2, CodeIDEBaseComponent pThis)
        {
            GetTypedObjectForIUnknowngetFieldTypes value = (locals = new GetTypedObjectForIUnknowngetFieldTypes());
            locals.FormatGenericParamMetadataSectionSchemaVersion = outputParams;
            // An expireSolution2 of true gives 410, false gives 409.
            int num4 = ((expireSolution2 ? 1 : 0) * 1 + 409);
            num = num4;
        }

        /// <summary>
        /// A null document gives 11, a real document gives 10.
        /// </summary>
        private static void getImpersonationLevelInverseQ(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent pThis, GH_Document doc)
        {
            int num4 = (((object)doc == null) ? 1 : 0) * 1 + 10;
            num = num4;
        }

        /// <summary>
        /// Clears locals so no earlier data carries over.
        /// </summary>
        private static void PercentDecimalSeparatorConstArray(ref int num, ref int num2, ref int num3, ref string scriptFolderPath, ref bool hasScriptFolderPath, ref bool scriptFolderExists, ref UserAlphaBool.AllCulturesgetFullVersion locals, CodeIDEBaseComponent pThis)
        {
            UserAlphaBool.AllCulturesgetFullVersion value = (locals = null);
            // A missing script folder gives 314 and an existing one gives 313.
            int num4 = ((scriptFolderExists ? 0 : 1) * 1 + 313);
            num = num4;
        }

        /// <summary>
        /// Removes varParamToRemove from the inputs, then advances the output enumerator.
        /// </summary>
        private static void TextToDefinitionRemoveMemoryPressure(ref int num, ref int num2, ref int num3, Exception exception, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> allParams, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator allParamsEnum, ref CodeIDEBaseComponent.ToUIntSoapIdref currentParamRef, ref IGH_Param param, ref List<IGH_Param>.Enumerator allOutputsEnum, ref IGH_Param varParamToRemove, ref IGH_Param varParamToAdd, ref object o, bool keepUICommand, CodeIDEBaseComponent pThis, List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> list)
        {
            pThis.Params.UnregisterInputParameter(varParamToRemove, true);
            // Another output gives 1 * -4 + 396 = 392; an exhausted enumerator gives 396.
            int num4 = ((allOutputsEnum.MoveNext() ? 1 : 0) * -4 + 396);
            num = num4;
        }

        /// <summary>
        /// A non-null DomainIsolationByUserEncodedStringSize gives 222; null gives 221.
        /// </summary>
        private static bool StringToCoTaskMemAnsigetVersionAdded(ref int num, ref int num2, ref int num3, ref string signal, CodeIDEBaseComponent pThis)
        {
            int num4 = ((pThis.DomainIsolationByUserEncodedStringSize != null) ? 1 : 0) * 1 + 221;
            num = num4;
            return default(bool);
        }

        /// <summary>
        /// DigitValuesBody fills byte2 through its out parameter. A true result gives 188 and false
        /// gives 187, and byte2 holds whatever the call wrote in either case.
        /// </summary>
        private static string getAbbreviatedDayNamesReply(ref int num, ref int num2, ref int num3, ref string byte2, ref object o, CodeIDEBaseComponent pThis)
        {
            int num4 = ((pThis.DigitValuesBody(out byte2) ? 1 : 0) * 1 + 187);
            num = num4;
            return default(string);
        }

        /// <summary>
        /// Loop test over the input parameters: while i &lt; inputParams.Count the next step is 414
        /// - 3 = 411, and once i reaches the count it is 414. An empty list goes straight to 414.
        /// </summary>
        private static void setKeySizesetCustomErrorsMode(ref int num, ref int num2, ref int num3, ref GetTypedObjectForIUnknowngetFieldTypes locals, ref List<IGH_Param> inputParams, ref bool expireSolution, ref int i, ref int[] indices, ref object o, List<IGH_Param> outputParams, bool expireSolution2, CodeIDEBaseComponent pThis)
        {
            int num4 = ((i < inputParams.Count) ? 1 : 0) * -3 + 414;
            num = num4;
        }

        /// <summary>
        /// Calls SShortDatePattern, then reports codes 5 and 164.
        /// </summary>
        private static void tpwItemsSXX(ref int num, ref int num2, ref int num3, Exception exception, ref object o, ref Guid assemblyGuid, ref string mainScript, ref SecurityExceptionAssemblySize pSize, ref Exception exception2, ref Exception exception3, ref Exception exception4, CodeIDEBaseComponent pThis)
        {
            pThis.SShortDatePattern();
            num2 = 5;
            num3 = 164;
        }

        /// <summary>
        /// Applies indices to the input parameters in the same way SortOutput is applied to the
        /// outputs, then reports code 0.
        /// </summary>
        private static void MediaPreviousLayoutKind(ref int num, ref int num2, ref int num3, ref GetTypedObjectForIUnknowngetFieldTypes locals, ref List<IGH_Param> inputParams, ref bool expireSolution, ref int i, ref int[] indices, ref object o, List<IGH_Param> outputParams, bool expireSolution2, CodeIDEBaseComponent pThis)
        {
            pThis.Params.SortInput(indices);
            num2 = 0;
        }

        /// <summary>
        /// Handles a caught exception.
        /// </summary>
        private static void XMLLangMathSymbol(ref int num, ref int num2, ref int num3, Exception exception, ref object o, ref Guid assemblyGuid, ref string mainScript, ref SecurityExceptionAssemblySize pSize, ref Exception exception2, ref Exception exception3, ref Exception exception4, CodeIDEBaseComponent pThis)
        {
            // Keeps the exception in exception2 and rebuilds the state from assemblyGuid and
            // mainScript alone. The three cached values are cleared so nothing from the failed
            // attempt is kept, MAXPARAMSgetCanBeCanceled is set to true, and the message is reset
            // to the script name before step 159.
            Exception exception5 = (exception2 = exception);
            pThis.RuntimeGuid = assemblyGuid;
            pThis.MetadataSectionDependentOSDataDeleteKeyset = mainScript;
            pThis.LocalApplicationDataHashCollisionThreshold = null;
            pThis.ScriptCode = null;
            pThis.DomainIsolationByUserEncodedStringSize = null;
            pThis.MAXPARAMSgetCanBeCanceled = true;
            pThis.Message = pThis.ScriptName;
            num = 159;
        }

        /// <summary>
        /// Builds the context menu: the component's extra items come first, then a separator, then
        /// SetEnvironmentVariableObjectHolderListEnumerator returns a count that is kept in num4.
        /// </summary>
        private static void IsSecuritySafeCriticalStloc(ref int num, ref int num2, ref int num3, Exception exception, ref int num4, ref object o, ref string nonPublicValues, ref ToolStripMenuItem nudTextSize, ref AdjustPrivilegesDayOfYear.ConsoleKeyInfoCompatibleFrameworksData locals, ref ToolStripMenuItem cbShowWhitespaces, ref List<FromFileTimeGetMethodBaseFromMethodMessage.CustomErrorsModesSynchronizationContextNoFlow>.Enumerator enumerator, ref FromFileTimeGetMethodBaseFromMethodMessage.CustomErrorsModesSynchronizationContextNoFlow resolvedData, ref ConvOvfIUngetEventName locals2, ref bool flag, CodeIDEBaseComponent pThis, ToolStripDropDown menu)
        {
            pThis.AppendAdditionalComponentMenuItems(menu);
            Menu_AppendSeparator(menu);
            int num5 = (num4 = pThis.SetEnvironmentVariableObjectHolderListEnumerator());
            // A count above zero gives 70; zero or a negative count gives 69.
            int num6 = ((num5 > 0) ? 1 : 0) * 1 + 69;
            num = num6;
        }

        /// <summary>
        /// Calls queueGetExceptionCode, then reports code 0.
        /// </summary>
        private static void PermissionRequestThreadPoolGlobals(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent pThis)
        {
            pThis.queueGetExceptionCode();
            num2 = 0;
        }

        /// <summary>
        /// Tries to read baseName as a GUID into assemblyGuid. Success gives 51 and failure gives 1
        /// * 2 + 51 = 53.
        /// </summary>
        private static bool DSASignatureDeformattergetBaseStream(ref int num, ref int num2, ref int num3, Exception exception, ref string baseName, ref object o, ref Guid assemblyGuid, ref int num4, ref int num5, ref string text, ref string mainScript, ref DateTime localWriteTimeSnapshot, ref bool hasLocalChanges, ref byte[] data, ref Exception exception2, ref string str, ref string fileNameWithoutExt, GH_IReader reader, CodeIDEBaseComponent pThis)
        {
            int num6 = ((Guid.TryParse(baseName, out assemblyGuid) ? 0 : 1) * 2 + 51);
            num = num6;
            return default(bool);
        }

        /// <summary>
        /// Advances the component enumerator. Another component gives 262 - 3 = 259; the end of the
        /// list gives 262.
        /// </summary>
        private static void VtableLayoutMaskgetInstances(ref int num, ref int num2, ref int num3, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent component, CodeIDEBaseComponent pThis)
        {
            int num4 = ((enumerator.MoveNext() ? 1 : 0) * -3 + 262);
            num = num4;
        }
    }
}
