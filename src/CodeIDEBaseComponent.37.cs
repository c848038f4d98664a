/*
 * Holds individual steps of several CodeIDEBaseComponent routines: restoring saved state, picking
 * and scanning script files, reacting to file-system and document events, resetting the component
 * and computing preview bounds. Every step is a static method that receives the routine's working
 * variables by ref, so values written by one step are visible to the steps that run after it. A
 * step either writes the number of the following step into next or sets mode and target, and may
 * also hand back a typed result. Branching steps pick between two numbers with the pattern
 * (condition ? 1 : 0) * k + b, so a true condition gives b + k and a false one gives b. The step
 * numbers only mean something relative to each other, so any renumbering must be matched across
 * every step that produces or expects them.
 */
using System;
using System.Collections.Generic;
using Grasshopper.Kernel;
using Rhino.Geometry;
using System.IO;
using Grasshopper.Kernel.Types;
using System.Windows.Forms;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.Json;
using Python.Runtime;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using GhostWriter.src;
using System.Linq.Expressions;
using System.Collections;
using System.Threading;
using Grasshopper.Kernel.Attributes;

namespace GhostWriter
{
    #region base

    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Sets up the dialog that sourceFileSourceData already holds and shows it. next becomes
        /// 309 when the user confirms with OK and 310 for any other result, such as Cancel or
        /// closing the window. The returned string is always null; the chosen path is handed back
        /// by the step that returns filePath.
        /// </summary>
        private static string AllFlagsIsCurrentActivityActive(ref int next, ref int mode, ref int target, System.Exception originalException, ref OpenFileDialog sourceFileSourceData, ref string filePath, string fileFilter, string dialogTitle)
        {
            sourceFileSourceData.Filter = fileFilter;
            sourceFileSourceData.Title = dialogTitle;
            // RestoreDirectory makes the dialog put the process working directory back after it
            // closes, so browsing cannot change how later relative paths resolve.
            sourceFileSourceData.RestoreDirectory = true;
            // ShowDialog blocks the calling thread until the dialog closes, so this step must run
            // on the UI thread that owns Grasshopper's forms.
            next = (sourceFileSourceData.ShowDialog() == DialogResult.OK ? 0 : 1) + 309;
            var result = default(string);
            return result;
        }
        /// <summary>
        /// Runs the component's TopByteArrayTypeInfo hook first and then the inherited
        /// GH_Component.Read on the same reader, in that order. The bool from the base read is
        /// passed straight back as the step's result, and mode becomes 0.
        /// </summary>
        private static bool DefineUninitializedDatagetAsyncDelegate(ref int next, ref int mode, ref int target, System.Exception originalException, ref string articleName, ref object position, ref Guid ispackageId, ref int targetLength, ref int position2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string entryPointTypeValueMismatch, ref string entryTypeAssemblyQualifiedName, ref System.DateTime timeToDateTime, ref bool isExpressionOnTimeToDateTime2OverloadInvalid, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref byte[] array, ref System.Exception originalException2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref string text2, ref string incomingComponentContent, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent component)
        {
            component.TopByteArrayTypeInfo();
            var result = component.ReadThroughBase(reader);
            mode = 0;
            return result;
        }
        /// <summary>
        /// A static step cannot use the base keyword, so this instance wrapper is the only way the
        /// read steps can reach GH_Component.Read and skip any override in this class.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader) => base.Read(reader);
        /// <summary>
        /// Moves the search index forward by two per pass and loops while entries remain. With a
        /// four-entry array, i goes from 0 to 2 and next is 357 (1 * -4 + 361). On the next pass i
        /// goes from 2 to 4, the test fails, and next is 361. The result is always null.
        /// </summary>
        private static string LogLogRemotingStage(ref int next, ref int mode, ref int target, ref string[] searchorder, ref int i, ref string s, string fileExtension)
        {
            // The step of two means searchorder is read as pairs, so an odd-length array makes the
            // last pass start on its final single entry.
            i += 2;
            next = (i < searchorder.Length ? 1 : 0) * -4 + 361;
            var result = default(string);
            return result;
        }
        /// <summary>
        /// Sends the write routine to step 36 no matter what it is given and returns false; none of
        /// the ref values are changed.
        /// </summary>
        private static bool SidNameUsegetUseUserOverride(ref int next, ref int mode, ref int target, System.Exception originalException, ref object obj, ref Guid instanceGuid, ref string[] filteredContent, ref string text, ref int indentLevel, ref FileContentInfo fileContent, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref System.Exception originalException2, ref int num, ref DSACspObjectIOException.BgeUnSystemDefinedImpl fileFilter, ref string[] filteredContent2, ref int position, ref string methodKey, ref string extension, ref string methodKeyOvr, ref string typeNames, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string content, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler12, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler13, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler14, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler15, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler16, ref byte[] array, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler17, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler18, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler19, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler20, ref System.Exception originalException3, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent component)
        {
            next = 36;
            var result = false;
            return result;
        }
        /// <summary>
        /// Checks the current file extension against the txtExts collection. next is 34 for a
        /// listed extension and 35 for any other, including null if the collection allows it. The
        /// bool result is always false.
        /// </summary>
        private static bool setHexgetThreeLetterWindowsLanguageName(ref int next, ref int mode, ref int target, System.Exception originalException, ref object obj, ref Guid instanceGuid, ref string[] filteredContent, ref string text, ref int indentLevel, ref FileContentInfo fileContent, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref System.Exception originalException2, ref int num, ref DSACspObjectIOException.BgeUnSystemDefinedImpl fileFilter, ref string[] filteredContent2, ref int position, ref string methodKey, ref string extension, ref string methodKeyOvr, ref string typeNames, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string content, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler12, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler13, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler14, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler15, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler16, ref byte[] array, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler17, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler18, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler19, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler20, ref System.Exception originalException3, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent component)
        {
            next = 34 + ((!txtExts.Contains(extension)) ? 1 : 0) * 1;
            var result = default(bool);
            return result;
        }
        /// <summary>
        /// Ends with mode 0 and returns a null parameter, so whatever calls it must be ready for no
        /// IGH_Param.
        /// </summary>
        private static IGH_Param SByteResolveMethodHandle(ref int next, ref int mode, ref int target)
        {
            mode = 0;
            var result = default(IGH_Param);
            return result;
        }
        /// <summary>
        /// Changes only mode and target, to 3 and 263. next and all the JSON and enumerator state
        /// passed in are left as they are for later steps.
        /// </summary>
        private static void ProcessorArchitectureListSetAttribute(ref int next, ref int mode, ref int target, System.Exception originalException, ref object o, ref string picturesInScriptDirectory, ref string storyName, ref string storyNameNoExt, ref JsonDocumentOptions jsonDocumentOptions2, ref JsonDocument jsonDocument, ref JsonElement JsonValueType, ref JsonElement JsonStringType, ref System.Exception originalException2, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
        {
            mode = 3;
            target = 263;
        }
        /// <summary>
        /// Calls GetDirectoryNamesVARFLAGFDISPLAYBIND with true before setting mode 3 and target
        /// 268. This is the same pattern as the neighbouring step, but it has the side effect
        /// first.
        /// </summary>
        private static void UseNewMaxArraySizeHasExtension(ref int next, ref int mode, ref int target, System.Exception originalException, ref object o, ref string picturesInScriptDirectory, ref string storyName, ref string storyNameNoExt, ref JsonDocumentOptions jsonDocumentOptions2, ref JsonDocument jsonDocument, ref JsonElement JsonValueType, ref JsonElement JsonStringType, ref System.Exception originalException2, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
        {
            component.GetDirectoryNamesVARFLAGFDISPLAYBIND(true);
            mode = 3;
            target = 268;
        }
        /// <summary>
        /// Only writes mode 0. The enumerator and value arguments are not used here.
        /// </summary>
        private static void ThreadPoolWorkQueueTryEnter(ref int next, ref int mode, ref int target, System.Exception originalException, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component, bool value)
        {
            mode = 0;
        }
        /// <summary>
        /// Checks whether saved component content was found. Content with any non-whitespace
        /// character gives next 55. Null, empty or whitespace-only content gives 56, so blank text
        /// is treated the same as missing.
        /// </summary>
        private static bool SingleUsedwCookie(ref int next, ref int mode, ref int target, System.Exception originalException, ref string articleName, ref object position, ref Guid ispackageId, ref int targetLength, ref int position2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string entryPointTypeValueMismatch, ref string entryTypeAssemblyQualifiedName, ref System.DateTime timeToDateTime, ref bool isExpressionOnTimeToDateTime2OverloadInvalid, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref byte[] array, ref System.Exception originalException2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref string text2, ref string incomingComponentContent, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent component)
        {
            next = ((!string.IsNullOrWhiteSpace(incomingComponentContent)) ? 0 : 1) * 1 + 55;
            var result = default(bool);
            return result;
        }
        /// <summary>
        /// Only writes mode 0.
        /// </summary>
        private static void POLICYTRUSTADMINInvalidOperationNoValue(ref int next, ref int mode, ref int target)
        {
            mode = 0;
        }

        /// <summary>
        /// Takes the entry at index num from array and splits it into its extension (text2) and
        /// file name (text3). It then combines acceptText with the entry's directory to get the
        /// watcher file path. next is 110 when fileFilter accepts the path and 105 when it rejects
        /// it. num must be a valid index, or the array access throws.
        /// </summary>
        private static void setHostEvidenceParse(ref int next, ref int mode, ref int target, Exception originalException, ref string acceptText, ref object disabledText, ref string[] filteredContent, ref int index, ref DSACspObjectIOException.BgeUnSystemDefinedImpl fileFilter, ref string[] array, ref int num, ref string text, ref string text2, ref string text3, ref string scriptWatcherFile, ref string scriptWatcherDirectory, ref byte[] array2, ref System.Exception ex, CodeIDEBaseComponent component)
        {
            // Path.GetExtension keeps the leading dot, so for "a/b.txt" text2 is ".txt" and text3
            // is "b.txt".
            text = array[num];
            text2 = Path.GetExtension(text);
            text3 = Path.GetFileName(text);
            scriptWatcherFile = NormalgetJustification.ContextInArrayAssemblyRequestEntryFieldId.GetFuncDescMachineAccount(acceptText, Path.GetDirectoryName(text));
            next = ((fileFilter.getThreeLetterISOLanguageNamegetValues(acceptText, text)) ? 1 : 0) * 5 + 105;
        }
        /// <summary>
        /// Guards the dialog steps. When sourceFileSourceData exists, next is 312. When it is null,
        /// next is 313, so the dialog's properties are never touched through a null reference.
        /// </summary>
        private static string GetInstanceDSASignatureDeformatter(ref int next, ref int mode, ref int target, System.Exception originalException, ref OpenFileDialog sourceFileSourceData, ref string filePath, string fileFilter, string dialogTitle)
        {
            next = ((sourceFileSourceData != null) ? 0 : 1) * 1 + 312;
            var result = default(string);
            return result;
        }
        /// <summary>
        /// Waits 150 ms before setting mode 5 and target 201. The wait blocks the current thread,
        /// which spaces out repeated attempts on the script files. The bool result is always false.
        /// </summary>
        private static bool CultureInfoStatus(ref int next, ref int mode, ref int target, System.Exception originalException, ref int num, ref IEnumerator<string> enumerator, ref FileStream filePath2, ref bool hasNext, CodeIDEBaseComponent component)
        {
            Thread.Sleep(150);
            mode = 5;
            target = 201;
            var result = default(bool);
            return result;
        }
        /// <summary>
        /// Stops all of the component's running processes before moving to step 287, so nothing
        /// started earlier can outlive this document event.
        /// </summary>
        private static void removeResourceResolveTypeLibVarFlags(ref int next, ref int mode, ref int target, System.Exception originalException, GH_DocumentContext sender, CodeIDEBaseComponent component, GH_Document document)
        {
            component.EndAllProcess();
            next = 287;
        }
        /// <summary>
        /// Passes the selected action to getStateMachineTypeModeInvalidEscape and then writes mode
        /// 0. accessMaskWrapper and sW are not used.
        /// </summary>
        private static void RightToLeftOverridesetObjectAceType(ref int next, ref int mode, ref int target, ref mallSystemTimeZonesReadIsAnonymous.setSaveAccessControlActions.getEncodingVariantType action, ref AssemblyAttributesGoHereSMSystemAclProtected.AllInternalsVisiblegetDeniedPermissions accessMaskWrapper, ref string sW, CodeIDEBaseComponent component)
        {
            component.getStateMachineTypeModeInvalidEscape(action);
            mode = 0;
        }
        /// <summary>
        /// Loop test for the search order. While loopIndex is still inside searchOrder, next is 114
        /// (1 * -5 + 119). When the index reaches or passes the length, next is 119. The index is
        /// not advanced here.
        /// </summary>
        private static void NegativeInfinityCodeXmlNamespaceForClrTypeNamespace(ref int next, ref int mode, ref int target, ref string[] searchOrder, ref int loopIndex, ref string s, ref System.IO.FileInfo fi, ref double mod, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref object r, CodeIDEBaseComponent component)
        {
            next = ((loopIndex < searchOrder.Length) ? 1 : 0) * -5 + 119;
        }
        /// <summary>
        /// Runs the action handler first, then checks the stored message. An empty or null message
        /// gives next 324, and a non-empty one gives 321. Because the check comes after the
        /// handler, it sees any change the handler made.
        /// </summary>
        private static void getAccessControlTypeRequestRefuse(ref int next, ref int mode, ref int target, ref mallSystemTimeZonesReadIsAnonymous.setSaveAccessControlActions.getEncodingVariantType action, ref object obj, CodeIDEBaseComponent component)
        {
            component.getStateMachineTypeModeInvalidEscape(action);
            next = ((string.IsNullOrEmpty(component.EntryPointNotFoundExceptionHostProtectionPermission)) ? 1 : 0) * 3 + 321;
        }
        /// <summary>
        /// Always returns an empty string, not null, and sets mode 0. typeNames and the ref
        /// arguments are not read.
        /// </summary>
        private static string ObjectWithMapTypedAssemIdStargS(ref int next, ref int mode, ref int target, ref string[] filteredContent, ref int position, ref string methodKey, string typeNames)
        {
            var result = string.Empty;
            mode = 0;
            return result;
        }
        /// <summary>
        /// Goes straight to step 265 without changing any of the JSON state it is given.
        /// </summary>
        private static void getCachePathStrongNameSignatureVerification(ref int next, ref int mode, ref int target, System.Exception originalException, ref object obj, ref string textBounds, ref string text, ref string incomingComponentContent, ref System.Text.Json.JsonDocumentOptions jsonDocumentOptions, ref System.Text.Json.JsonDocument jsonDocument, ref System.Text.Json.JsonElement JsonValueType, ref System.Text.Json.JsonElement JsonStringType, ref System.Exception originalException2, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
        {
            next = 265;
        }
        /// <summary>
        /// Reads the JSON element's text into storyName. System.Text.Json returns null for a JSON
        /// null and throws InvalidOperationException for any kind other than string or null. After
        /// that the step sets mode 3 and target 252.
        /// </summary>
        private static void AnySchemesetXmlFieldOrder(ref int next, ref int mode, ref int target, System.Exception originalException, ref object o, ref string picturesInScriptDirectory, ref string storyName, ref string storyNameNoExt, ref System.Text.Json.JsonDocumentOptions jsonDocumentOptions2, ref System.Text.Json.JsonDocument jsonDocument, ref System.Text.Json.JsonElement JsonValueType, ref System.Text.Json.JsonElement JsonStringType, ref System.Exception originalException2, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
        {
            storyName = JsonStringType.GetString();
            mode = 3;
            target = 252;
        }
        /// <summary>
        /// Sets mode 5 and target 194 without using the file enumerator or stream, and returns
        /// false.
        /// </summary>
        private static bool AssemblyBuilderAccesssetRemotingConfiguration(ref int next, ref int mode, ref int target, System.Exception originalException, ref int position, ref IEnumerator<string> enumerator, ref FileStream filePath2, ref bool hasNext, CodeIDEBaseComponent component)
        {
            mode = 5;
            target = 194;
            var result = default(bool);
            return result;
        }
        /// <summary>
        /// The XOR turns the null test around. A non-null NestedPrivateMemberReference gives (1 ^
        /// 1) * 2 + 325 = 325. A null one gives (0 ^ 1) * 2 + 325 = 327.
        /// </summary>
        private static void OffsetAndRuleIMPLTYPEFLAGFSOURCE(ref int next, ref int mode, ref int target, ref mallSystemTimeZonesReadIsAnonymous.setSaveAccessControlActions.getEncodingVariantType action, ref object o, CodeIDEBaseComponent component)
        {
            next = (((component.NestedPrivateMemberReference != null) ? 1 : 0) ^ 1) * 2 + 325;
        }
        /// <summary>
        /// Sets mode 3 and target 224 and leaves the enumerator and response untouched.
        /// </summary>
        private static void AllowExponentInsertLineBreaks(ref int next, ref int mode, ref int target, System.Exception originalException, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent response, CodeIDEBaseComponent component)
        {
            mode = 3;
            target = 224;
        }
        /// <summary>
        /// Resolves the working path for filePath, keeps it in currentPath, and runs the helper
        /// that takes filePath. It clears NoFlagsErrors before the helper that receives the runtime
        /// name and info, then branches. next is 276 when previewing is false and 275 when it is
        /// true.
        /// </summary>
        private static void NodeKeyValueEnumeratorsetWrite(ref int next, ref int mode, ref int target, ref string filePath, ref bool previewing, ref bool hasErrors, ref mallSystemTimeZonesReadIsAnonymous.setSaveAccessControlActions.ArgumentInvalidArgumentForComparisonHaveTime currentPath, CodeIDEBaseComponent component)
        {
            var path = mallSystemTimeZonesReadIsAnonymous.setSaveAccessControlActions.UserCustomCultureAsUnknown.getModuleHandleFrameworkEventSource(component, filePath);
            currentPath = path;
            mallSystemTimeZonesReadIsAnonymous.setSaveAccessControlActions.UserCustomCultureAsUnknown.getCommandLineFileGetConstructors(filePath);
            // The error flag is reset here, before the following call, so that call starts from a
            // cleared state.
            component.NoFlagsErrors = false;
            AssemblyAttributesGoHereSMSystemAclProtected.PreferredBitStringBuilderAnsi.AsyncCausalitySynchronousWorkgetGenericParameterAttributes(component, filePath, component.AgentSnapshotRuntimeName, currentPath, component.AgentSnapshotRuntimeInfo);
            next = ((!previewing) ? 1 : 0) * 1 + 275;
        }
        /// <summary>
        /// Makes sure the script files exist, then checks StrongNameKeyGenControlFlags. next is 297
        /// when it is set and 296 when it is null. The returned Process is always null.
        /// </summary>
        private static Process RemoveAtEndLocalizedResources(ref int next, ref int mode, ref int target, ref string filePath, ref object o, ref string installedExampleRuntimeNames, ref string s, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, CodeIDEBaseComponent component, string componentName)
        {
            component.EnsureScriptFiles();
            next = ((component.StrongNameKeyGenControlFlags != null) ? 1 : 0) * 1 + 296;
            var result = default(Process);
            return result;
        }
        /// <summary>
        /// Creates the enumerator over existing watcher files and stores it in the shared
        /// enumerator slot, then goes to step 188. The result is always false.
        /// </summary>
        private static bool ExporterEventKindDTDSubset(ref int next, ref int mode, ref int target, System.Exception originalException, ref int position, ref IEnumerator<string> enumerator, ref FileStream filePath2, ref bool hasNext, CodeIDEBaseComponent component)
        {
            // Where is deferred, so File.Exists is checked for each watcher file only as the
            // enumerator moves forward. A file deleted between creating the enumerator and
            // reaching that entry is skipped, not reported.
            enumerator = component.GetScriptWatcherFiles().Where((string file) => File.Exists(file)).GetEnumerator();
            next = 188;
            var result = default(bool);
            return result;
        }
        /// <summary>
        /// Only writes mode 0. The rename state and event arguments are not used.
        /// </summary>
        private static void StoreOperationStageComponentIProgress(ref int next, ref int mode, ref int target, ref InvalidCultureNameEntryPointIdentity renameState, CodeIDEBaseComponent sender, System.IO.RenamedEventArgs e)
        {
            mode = 0;
        }
        /// <summary>
        /// Moves position2 forward before comparing it with targetLength. With targetLength 3,
        /// going from 1 to 2 gives next 47 (1 * -6 + 53). Going from 2 to 3 fails the test and
        /// gives 53. The result is always false.
        /// </summary>
        private static bool SafeCspHandleAssemblyDefaultAliasAttribute(ref int next, ref int mode, ref int target, System.Exception originalException, ref string articleName, ref object position, ref Guid ispackageId, ref int targetLength, ref int position2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string entryPointTypeValueMismatch, ref string entryTypeAssemblyQualifiedName, ref System.DateTime timeToDateTime, ref bool isExpressionOnTimeToDateTime2OverloadInvalid, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref byte[] array, ref System.Exception originalException2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref string text2, ref string incomingComponentContent, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent component)
        {
            next = (++position2 < targetLength ? 1 : 0) * -6 + 53;
            var result = default(bool);
            return result;
        }
        /// <summary>
        /// Only writes mode 0.
        /// </summary>
        private static void setWrapNonExceptionThrowsExplicitLayout(ref int next, ref int mode, ref int target, CodeIDEBaseComponent component)
        {
            mode = 0;
        }
        /// <summary>
        /// Disposes the list enumerator of menu entries and sets mode 3. target is not written, so
        /// it keeps whatever value an earlier step gave it.
        /// </summary>
        private static void getIsFixedDateRuleSetCompatibilitySwitches(ref int next, ref int mode, ref int target, Exception originalException, ref AlreadyInstalledReadToEndAsyncd menuState, ref int indentLevel, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref object confirmDelete, ref string label, ref mallSystemTimeZonesReadIsAnonymous.setSaveAccessControlActions.getEncodingVariantType action, ref ToolStripMenuItem toolStripMenuItem, ref List<AssemblyAttributesGoHereSMSystemAclProtected.AllInternalsVisiblegetDeniedPermissions>.Enumerator enumerator, ref AssemblyAttributesGoHereSMSystemAclProtected.AllInternalsVisiblegetDeniedPermissions accessMaskWrapper, ref useApmPatternFreeBufferStillTooYoung closure, ref bool finishedDone, CodeIDEBaseComponent sender, ToolStripDropDown toolStripDropDown)
        {
            enumerator.Dispose();
            mode = 3;
        }
        /// <summary>
        /// next is 139 when the component has a RuntimeGuid other than Guid.Empty, and 138
        /// otherwise. The returned list is always null.
        /// </summary>
        private static List<CodeIDEBaseComponent> SafeTypeNameParserHandleGetComponentManifest(ref int next, ref int mode, ref int target, ref GH_Document document, ref List<CodeIDEBaseComponent> componentsList, CodeIDEBaseComponent component)
        {
            next = 138 + ((component.RuntimeGuid != Guid.Empty) ? 1 : 0) * 1;
            return default(List<CodeIDEBaseComponent>);
        }
        /// <summary>
        /// Removes the first character of text, so "abc" becomes "bc". A null text throws
        /// NullReferenceException, and an empty string throws ArgumentOutOfRangeException because
        /// index 1 is past its end.
        /// </summary>
        private static string setSignedFilesetSkipVerificationInFullTrust(ref int next, ref int mode, ref int target, ref string[] filteredContent, ref int i, ref string text, string ext)
        {
            var result = text.Substring(1);
            mode = 0;
            return result;
        }
        /// <summary>
        /// Refresh sequence. It sets ValuesAndNamesF first, then makes sure the script files exist,
        /// and then passes the refresh flag on. Only after those does it run TopByteArrayTypeInfo
        /// and TextWriterSourceName, then set mode 0. The guid, message and reset arguments are not
        /// used here.
        /// </summary>
        private static void getUserMessageSTA(ref int next, ref int mode, ref int target, CodeIDEBaseComponent component, Guid instanceGuid, string incomingMessage, bool reset, bool refresh)
        {
            component.ValuesAndNamesF = true;
            component.EnsureScriptFiles();
            component.APPXFLAGSINITIALIZEDO(refresh);
            component.TopByteArrayTypeInfo();
            component.TextWriterSourceName();
            mode = 0;
        }
        /// <summary>
        /// Checks the script box found by the previous step. A valid box gives next 123 and an
        /// invalid one gives 122. Step 122 is also where the lookup step goes when no box is found.
        /// The returned box is always the default value.
        /// </summary>
        private static Rhino.Geometry.BoundingBox VTUIGetLeapMonth(ref int next, ref int mode, ref int target, ref BoundingBox boundingBox, ref BoundingBox scriptBox, CodeIDEBaseComponent component)
        {
            next = (scriptBox.IsValid ? 1 : 0) * 1 + 122;
            return default(Rhino.Geometry.BoundingBox);
        }
        /// <summary>
        /// Goes to the same mode 3 / target 252 pair as the step that reads storyName, but does not
        /// read the JSON value.
        /// </summary>
        private static void GetEnvironmentVariablesKeyName(ref int next, ref int mode, ref int target, System.Exception originalException, ref object o, ref string picturesInScriptDirectory, ref string storyName, ref string storyNameNoExt, ref System.Text.Json.JsonDocumentOptions jsonDocumentOptions2, ref System.Text.Json.JsonDocument jsonDocument, ref System.Text.Json.JsonElement JsonValueType, ref System.Text.Json.JsonElement JsonStringType, ref System.Exception originalException2, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
        {
            mode = 3;
            target = 252;
        }
        /// <summary>
        /// Makes a new closure object for each event and stores it in the shared slot with the
        /// component attached, so later handlers in the same chain can reach the component. next is
        /// 347 when the event path is a script watcher file and 346 otherwise.
        /// </summary>
        private static void AllowDashesgetHResult(ref int next, ref int mode, ref int target, ref BitArraysetAsBstr closure, CodeIDEBaseComponent component, System.IO.FileSystemEventArgs e)
        {
            var bit = new BitArraysetAsBstr();
            closure = bit;
            closure.ViewAndModifygetHashValue = component;
            next = ((component.IsScriptWatcherFile(e.FullPath)) ? 1 : 0) * 1 + 346;
        }
        /// <summary>
        /// Returns the script-specific box that an earlier step found and checked, and sets mode 0.
        /// </summary>
        private static Rhino.Geometry.BoundingBox GetHashToMatchAuthenticationMethod(ref int next, ref int mode, ref int target, ref BoundingBox boundingBox, ref BoundingBox scriptBox, CodeIDEBaseComponent component)
        {
            var result = scriptBox;
            mode = 0;
            return result;
        }
        /// <summary>
        /// Runs TopByteArrayTypeInfo before starting the helper for the given directory and filter.
        /// It returns the Process that helper gives back and sets mode 0.
        /// </summary>
        private static Process SerObjectInfoInitZeroFreeGlobalAllocUnicode(ref int next, ref int mode, ref int target, CodeIDEBaseComponent component, string directory, string filter)
        {
            component.TopByteArrayTypeInfo();
            var result = AssemblyAttributesGoHereSMSystemAclProtected.setShadowCopyDirectoriesgetHasCurrent.getXmlHString(component, directory, filter);
            mode = 0;
            return result;
        }
        /// <summary>
        /// Returns false with mode 0 and does not look at scriptName.
        /// </summary>
        private static bool TypesFormatBadDateTimeCalendar(ref int next, ref int mode, ref int target, ref string scriptName, CodeIDEBaseComponent component)
        {
            mode = 0;
            var result = default(bool);
            return result;
        }
        /// <summary>
        /// Branches on whether the file entry carries text. Non-null TextContent gives next 93, and
        /// null gives 94.
        /// </summary>
        private static void SafeViewOfFileHandleAddTicks(ref int next, ref int mode, ref int target, Exception originalException, ref string componentName, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo fileContent, ref object o, ref string picturesInScriptDirectory, ref string storyName, ref string storyNameNoExt, ref string picturesInScriptDirectory2, ref string storyName2, CodeIDEBaseComponent component)
        {
            next = (((fileContent.TextContent != null) ? 1 : 0) ^ 1) * 1 + 93;
        }
        /// <summary>
        /// Returns false with mode 0 and ignores the incoming content.
        /// </summary>
        private static bool SetExceptionUnmgd(ref int next, ref int mode, ref int target, ref string incomingComponentContent, CodeIDEBaseComponent component)
        {
            mode = 0;
            var result = default(bool);
            return result;
        }
        /// <summary>
        /// Copies the component's RuntimeGuid and message into locals, then creates a marker bound
        /// to the component before going to step 145. Later steps work with these copies, not the
        /// live fields.
        /// </summary>
        private static void KeyLengthOnlyOnCanceled(ref int next, ref int mode, ref int target, Exception originalException, ref Guid ispackageId, ref string articleName, ref getViewAccessControlNumLocalTimeMark marker, ref object position, ref Exception originalException2, ref Exception originalException3, ref Exception originalException4, CodeIDEBaseComponent component)
        {
            ispackageId = component.RuntimeGuid;
            articleName = component.EntryPointNotFoundExceptionHostProtectionPermission;
            marker = new getViewAccessControlNumLocalTimeMark(component);
            next = 145;
        }
        /// <summary>
        /// Returns the file path chosen in the dialog steps and sets mode 0. It may be null if no
        /// earlier step assigned it.
        /// </summary>
        private static string SpecialNameAttributegetNoPrompt(ref int next, ref int mode, ref int target, System.Exception originalException, ref OpenFileDialog sourceFileSourceData, ref string filePath, string fileFilter, string dialogTitle)
        {
            var result = filePath;
            mode = 0;
            return result;
        }
        /// <summary>
        /// Reset step. Processes are stopped first, so nothing still running sees half-cleared
        /// state. The new guid and message are then stored, with a null message saved as an empty
        /// string. Three cached fields are cleared and the display message is reset to ScriptName.
        /// next is 156 when reset is false and 155 when it is true.
        /// </summary>
        private static void getListSeparatorsetCancel(ref int next, ref int mode, ref int target, CodeIDEBaseComponent component, Guid instanceGuid, string incomingMessage, bool reset, bool refresh)
        {
            component.EndAllProcess();
            component.RuntimeGuid = instanceGuid;
            component.EntryPointNotFoundExceptionHostProtectionPermission = incomingMessage ?? string.Empty;
            component.NestedPrivateMemberReference = null;
            component.ScriptCode = null;
            component.LPArraySingle = null;
            // Message is set from ScriptName after the cached fields are cleared, so the label
            // shows the name and not leftover status text.
            component.Message = component.ScriptName;
            next = ((!reset) ? 1 : 0) * 1 + 155;
        }
        /// <summary>
        /// Runs TopByteArrayTypeInfo, then sets mode 5 and target 149.
        /// </summary>
        private static void CheckPermitOnlySetMaxThreads(ref int next, ref int mode, ref int target, Exception originalException, ref Guid ispackageId, ref string articleName, ref getViewAccessControlNumLocalTimeMark marker, ref object position, ref Exception originalException2, ref Exception originalException3, ref Exception originalException4, CodeIDEBaseComponent component)
        {
            component.TopByteArrayTypeInfo();
            mode = 5;
            target = 149;
        }
        /// <summary>
        /// Lets the script draw its own viewport wires first. When TryDrawScriptViewportWires
        /// returns true, next is 131, and when it returns false, next is 130.
        /// </summary>
        private static void getIsSystemPm(ref int next, ref int mode, ref int target, CodeIDEBaseComponent component, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            next = ((component.TryDrawScriptViewportWires(args)) ? 1 : 0) * 1 + 130;
        }
        /// <summary>
        /// Branches on binary content. A non-null BinaryContent gives next 86, and null gives 97 (1
        /// * 11 + 86).
        /// </summary>
        private static void IsCanceledGetVarCustData(ref int next, ref int mode, ref int target, Exception originalException, ref string componentName, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo fileContent, ref object o, ref string picturesInScriptDirectory, ref string storyName, ref string storyNameNoExt, ref string picturesInScriptDirectory2, ref string storyName2, CodeIDEBaseComponent component)
        {
            next = ((fileContent.BinaryContent != null) ? 0 : 1) * 11 + 86;
        }
        /// <summary>
        /// Keeps the component's default ClippingBox in boundingBox as a fallback, then asks for a
        /// script-specific box. When the lookup succeeds, next is 121. When it fails, next is 122,
        /// the same step an invalid box leads to. The returned box is always the default value.
        /// </summary>
        private static BoundingBox setExceptionTypeGetTextElementEnumerator(ref int next, ref int mode, ref int target, ref BoundingBox boundingBox, ref BoundingBox scriptBox, CodeIDEBaseComponent component)
        {
            boundingBox = component.ClippingBox;
            next = ((component.TryGetScriptClippingBox(out scriptBox)) ? 0 : 1) * 1 + 121;
            var result = default(BoundingBox);
            return result;
        }
        /// <summary>
        /// Sets mode 4 and target 292 in response to the document context event.
        /// </summary>
        private static void NilAreTextualDefinitionsEqual(ref int next, ref int mode, ref int target, Exception originalException, GH_DocumentContext sender, CodeIDEBaseComponent component, GH_Document document)
        {
            mode = 4;
            target = 292;
        }
        /// <summary>
        /// Tries to read articleName as a Guid. Success gives next 44, and failure gives 46. On
        /// failure Guid.TryParse leaves ispackageId as Guid.Empty, so later steps must not treat
        /// that value as a real id.
        /// </summary>
        private static bool ComMemberTypegetIsCaseInsensitive(ref int next, ref int mode, ref int target, Exception originalException, ref string articleName, ref object position, ref Guid ispackageId, ref int targetLength, ref int position2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string entryPointTypeValueMismatch, ref string entryTypeAssemblyQualifiedName, ref System.DateTime timeToDateTime, ref bool isExpressionOnTimeToDateTime2OverloadInvalid, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref byte[] array, ref System.Exception originalException2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref string text2, ref string incomingComponentContent, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent component)
        {
            next = ((Guid.TryParse(articleName, out ispackageId)) ? 0 : 1) * 2 + 44;
            var result = default(bool);
            return result;
        }
        /// <summary>
        /// Reads the whole file named by picturesInScriptDirectory into storyNameNoExt. A missing
        /// or locked file makes ReadAllText throw. Null, empty or whitespace-only text gives next
        /// 252, and any other text gives 244.
        /// </summary>
        private static void ContainsNonCodeAccessPermissionsRefFlags(ref int next, ref int mode, ref int target, Exception originalException, ref object o, ref string picturesInScriptDirectory, ref string storyName, ref string storyNameNoExt, ref System.Text.Json.JsonDocumentOptions jsonDocumentOptions2, ref System.Text.Json.JsonDocument jsonDocument, ref System.Text.Json.JsonElement JsonValueType, ref System.Text.Json.JsonElement JsonStringType, ref System.Exception originalException2, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
        {
            storyNameNoExt = File.ReadAllText(picturesInScriptDirectory);
            next = (string.IsNullOrWhiteSpace(storyNameNoExt) ? 1 : 0) * 8 + 244;
        }
        /// <summary>
        /// Only writes mode 0 and ignores the flag p.
        /// </summary>
        private static void RaiseContractFailedEventCheckSubTreePermission(ref int next, ref int mode, ref int target, CodeIDEBaseComponent component, bool p)
        {
            mode = 0;
        }
        /// <summary>
        /// Asks the component for its outdated entry point and stores it. next is 180 when one
        /// exists and 179 when the call returns null. The bool result is always false.
        /// </summary>
        private static bool ResourceLocatorgetWindowLeft(ref int next, ref int mode, ref int target, ref string outdatedEntryPoint, CodeIDEBaseComponent component)
        {
            outdatedEntryPoint = component.DefineMethodOverrideorderedSource();
            next = ((outdatedEntryPoint != null) ? 1 : 0) * 1 + 179;
            var result = default(bool);
            return result;
        }
        /// <summary>
        /// Builds the sequence object, attaches the component to it and returns it as the string
        /// sequence, with mode 0. The constructor argument is passed as it stands.
        /// </summary>
        private static IEnumerable<string> FormatDecimalCanon(ref int next, ref int mode, ref int target, CodeIDEBaseComponent component)
        {
            setParameterOaepSHA sequence = new setParameterOaepSHA(-2);
            sequence.UrlIdentityPermissionWriteByte = component;
            mode = 0;
            return sequence;
        }

        /// <summary>
        /// Only writes mode 0. The closure and the file event are not used.
        /// </summary>
        private static void DomainIsolationByUserEndProlog(ref int next, ref int mode, ref int target, ref BitArraysetAsBstr closure, CodeIDEBaseComponent component, System.IO.FileSystemEventArgs e)
        {
            mode = 0;
        }

        /// <summary>
        /// Only writes mode 0 and leaves the copied guid, name and marker as they are.
        /// </summary>
        private static void GetTextElementEnumeratorDigit(ref int next, ref int mode, ref int target, Exception originalException, ref Guid ispackageId, ref string articleName, ref getViewAccessControlNumLocalTimeMark marker, ref object position, ref Exception originalException2, ref Exception originalException3, ref Exception originalException4, CodeIDEBaseComponent component)
        {
            mode = 0;
        }
        /// <summary>
        /// Always returns false and sets mode 0 without reading handled, sW or oldValue.
        /// </summary>
        private static bool CurrentCultureIgnoreCasec(ref int next, ref int mode, ref int target, Exception originalException, ref bool handled, ref string sW, ref string oldValue)
        {
            var result = default(bool);
            mode = 0;
            return result;
        }
    }
    #endregion
}
