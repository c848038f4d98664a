/*
 * Holds single steps of several state machines for this Grasshopper script component. Each static
 * method takes the machine's shared locals by reference, performs one small action, and then
 * either writes the number of the following step into nextState or sets flowKind to end or
 * redirect the run, with flowTarget where a target is needed. The steps cover writing script files
 * and backups, reading files and a JSON-related load path, watcher events, parameter registration
 * and sorting, and scanning the Grasshopper document. Locals such as folderPath, enumerators and
 * output paths are set in one step and read in later ones, so the steps only make sense in their
 * numbered order.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// One pass of a loop over components. The enumerator is a struct passed by ref, so
        /// MoveNext advances the caller's copy; working on a copy would never advance the loop.
        /// </summary>
        private static void IsImpersonatingSyncRoot(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref object boxedState, ref string folderPath, ref string filePath, ref string content, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement filesElement, ref JsonElement fileElement, ref Exception loadError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            CodeIDEBaseComponent component = components.Current;
            // Clears both cached fields on every component visited, so later steps see each one as
            // having no script state.
            component.RefusedSetgetWritableType = null;
            component.ScriptCode = null;
            // Another element exists means go to 345 and repeat this step; an exhausted enumerator
            // goes to 347 and leaves the loop.
            nextState = components.MoveNext() ? 345 : 347;
        }

        private static void AppContextSwitchesAdministerIsolatedStorageByUser(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref object boxedState, ref string folderPath, ref string filePath, ref string content, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement filesElement, ref JsonElement fileElement, ref Exception loadError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            // Unconditional jump: this step has no action of its own and only moves to 341.
            nextState = 341;
        }

        private static void GetObjectsForNativeVariantsgetUser(ref int nextState, ref int flowKind, ref int flowTarget, ref getDeploymentManifestBytesThaiBuddhistCalendar.ObjectAceTypeRemoveAudit editor, ref object boxedState, CodeIDEBaseComponent owner)
        {
            // The call runs with false before the null test, so the branch sees
            // RefusedSetgetWritableType as it stands after that call: null continues at 409,
            // otherwise at 410.
            owner.getTypeHandleSetMessageCtrl(false);
            nextState = owner.RefusedSetgetWritableType == null ? 409 : 410;
        }

        private static void LocalApplicationDataGenericAll(ref int nextState, ref int flowKind, ref int flowTarget, CodeIDEBaseComponent owner, GH_Document document)
        {
            // Guid.Empty marks a runtime id that has not been assigned yet; that case goes to 5,
            // and an assigned id goes to 6.
            nextState = owner.RuntimeGuid == Guid.Empty ? 5 : 6;
        }

        private static void BinaryCrossAppDomainStringSafeTopLevelWindows(ref int nextState, ref int flowKind, ref int flowTarget, CodeIDEBaseComponent owner)
        {
            // Event raising is switched off before Dispose, so no further events from this object
            // reach the component while it is being torn down.
            owner.setCurrentCultureIsinst.EnableRaisingEvents = false;
            owner.setCurrentCultureIsinst.Dispose();
            // Nulling the field lets the non-null check at GetBaseDefinitiongetLoadedAssembly
            // treat the object as gone, so it is not disposed a second time.
            owner.setCurrentCultureIsinst = null;

            // Continues at 283 when ReadDecimalILease still holds a value, else at 284.
            nextState = owner.ReadDecimalILease != null ? 283 : 284;
        }

        private static void ResumingGetMethodToken(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref object boxedState, ref string folderPath, ref string filePath, ref string content, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement filesElement, ref JsonElement fileElement, ref Exception loadError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            // flowKind 0 ends the machine here without choosing another step.
            flowKind = 0;
        }

        private static bool GregorianCalendarTypesBindableIterableToEnumerableAdapter(ref int nextState, ref int flowKind, ref int flowTarget, ref object boxedState, ref GH_Document document, ref string folderPath, ref DefaultInterpolatedStringHandler message, ref string jsonFile, CodeIDEBaseComponent owner, ref string fileName)
        {
            // Copies the document's RuntimeID into the component so later steps can compare
            // against it, then continues at 206; the false return does not end the run.
            owner.RightToLeftEmbeddinggetIsReadOnly = document.RuntimeID;
            nextState = 206;
            return false;
        }

        private static void GetIUnknownForObjectInContextCMSUSAGEPATTERNSCOPEMACHINE(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref string folderPath, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxedState, ref string directory, ref string fileName, ref string backupPath, ref string sourcePath, ref string outputPath, CodeIDEBaseComponent owner)
        {
            // Binary files take the branch at 94 and text files the one at 92, so the two kinds
            // are written by different steps.
            nextState = file.IsBinary ? 94 : 92;
        }

        private static void getIsImportSecurityObjectToXmlString(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref object boxedState, ref Guid id, ref string text, ref bool flag, ref LockRecursionExceptionSetHandleAsInvalid state, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent owner)
        {
            // Branches on the flag set by earlier steps: true continues at 165, false at 166.
            nextState = flag ? 165 : 166;
        }

        private static void GetUnderlyingTypeBltUn(ref int nextState, ref int flowKind, ref int flowTarget, ref NotCurrentlyProcessingAssemblyRef state, ref List<IGH_Param> parameters, ref bool changed, ref int index, ref int[] order, ref object boxedState, List<IGH_Param> inputParameters, bool isOutput, CodeIDEBaseComponent owner)
        {
            // SortInput reorders the input parameters by the index array in order, which must list
            // each current input position exactly once; the run then ends.
            owner.Params.SortInput(order);
            flowKind = 0;
        }

        private static bool NotApplicableITuple(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref int count, ref IEnumerator<string> lines, ref FileStream stream, ref bool flag, CodeIDEBaseComponent owner)
        {
            // A non-null line enumerator goes to 242, null goes to 243, so the two paths differ
            // only in whether there is an enumerator to deal with.
            nextState = lines != null ? 242 : 243;
            return false;
        }

        private static string IsAlwaysNormalizedAccountDomainAdminsSid(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref string filePath, ref string content, ref Exception readError, ref object boxedState, CodeIDEBaseComponent owner)
        {
            // An existing file goes to the reading step at 178, a missing one to 179; the null
            // return is not a result, only the branch matters here.
            nextState = File.Exists(filePath) ? 178 : 179;
            return null;
        }

        private static void GetBaseDefinitiongetLoadedAssembly(ref int nextState, ref int flowKind, ref int flowTarget, CodeIDEBaseComponent owner)
        {
            // Only a live object (non-null) goes to 281, where it can be torn down; null skips
            // that teardown via 282.
            nextState = owner.setCurrentCultureIsinst != null ? 281 : 282;
        }

        private static bool SilentsetShortestDayNames(ref int nextState, ref int flowKind, ref int flowTarget, CodeIDEBaseComponent owner, CodeIDEBaseComponent other)
        {
            // Reference equality, not Equals, so only the very same component instance takes 474;
            // any other instance, even an equal one, goes to 472.
            nextState = ReferenceEquals(owner, other) ? 474 : 472;
            return false;
        }

        private static bool getChannelSchemeDebuggerVisualizerAttribute(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref int count, ref IEnumerator<string> lines, ref FileStream stream, ref bool flag, CodeIDEBaseComponent owner)
        {
            // Sets flowKind 3 with target 244, handing control to state 244 instead of writing
            // nextState.
            flowKind = 3;
            flowTarget = 244;
            return false;
        }

        /// <summary>
        /// Ends the split machine with an empty string as its result.
        /// </summary>
        private static string EnumUIntTypeInfoSoapDay(ref int nextState, ref int flowKind, ref int flowTarget, ref string[] parts, ref int index, ref string part, string value)
        {
            string result = string.Empty;
            flowKind = 0;
            return result;
        }

        private static void IsAttachedCLRIKeyValuePairImpl(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref string folderPath, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxedState, ref string directory, ref string fileName, ref string backupPath, ref string sourcePath, ref string outputPath, CodeIDEBaseComponent owner)
        {
            // Resolves the script folder once and keeps it in folderPath, because every per-file
            // step below builds its paths from it.
            string scriptFolderPath = owner.GetScriptFolderPath();
            folderPath = scriptFolderPath;
            // The enumerator over the file list is stored in files and advanced by later steps;
            // step 85 is the loop head.
            List<FileContentInfo>.Enumerator enumerator = owner.SorterObjectArraygetReferenceIdentity.GetEnumerator();
            files = enumerator;
            nextState = 85;
        }

        private static void FileSystemInfoFileSystemSecurity(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref object boxedState, ref Guid id, ref string text, ref bool flag, ref LockRecursionExceptionSetHandleAsInvalid state, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent owner)
        {
            // A zero result from FOleAutomationsetPermissionSet continues at 155, any other value
            // at 156.
            nextState = owner.FOleAutomationsetPermissionSet() == 0 ? 155 : 156;
        }

        private static void STATSTGgetIsFamily(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent component, ref string relativePath, CodeIDEBaseComponent owner)
        {
            // Redirects with flowKind 4 to state 305 rather than setting nextState.
            flowKind = 4;
            flowTarget = 305;
        }

        private static void ExplicitLayoutgetIsReEntrant(ref int nextState, ref int flowKind, ref int flowTarget, ref getDeploymentManifestBytesThaiBuddhistCalendar.ObjectAceTypeRemoveAudit editor, ref getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.FileGroupRNG fileGroup, ref string codeMessage, CodeIDEBaseComponent owner)
        {
            // Ends the machine with flowKind 0.
            flowKind = 0;
        }

        private static void CapsLockDoubleArrayTypeInfo(ref int nextState, ref int flowKind, ref int flowTarget, CodeIDEBaseComponent owner, GH_Document document)
        {
            int pending = 0;
            nextState = pending != 0 ? 12 : 13;
        }

        private static void SystemAuditCallbackObjectgetDeclaredEvents(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref string folderPath, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxedState, ref string directory, ref string fileName, ref string backupPath, ref string sourcePath, ref string outputPath, CodeIDEBaseComponent owner)
        {
            // Makes sure the backup file's folder exists before testing for the file;
            // CreateDirectory does nothing if the folder is already there.
            Directory.CreateDirectory(Path.GetDirectoryName(backupPath));
            // An existing backup goes to 90, a missing one to 91.
            nextState = File.Exists(backupPath) ? 90 : 91;
        }

        private static string InstantiationArgsIMapViewToIReadOnlyDictionaryAdapter(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref OpenFileDialog dialog, ref string selectedPath, string filter, string title)
        {
            // Filter and title must be set before ShowDialog because the dialog reads them when it
            // opens.
            dialog.Filter = filter;
            dialog.Title = title;
            // RestoreDirectory puts the process's current directory back after the dialog closes,
            // so browsing does not change relative path resolution elsewhere.
            dialog.RestoreDirectory = true;
            // ShowDialog blocks until the user closes the dialog; only OK goes to 391, while
            // Cancel or any other result goes to 392.
            nextState = dialog.ShowDialog() == DialogResult.OK ? 391 : 392;
            return null;
        }

        private static void setAssemblyEvidenceXsdType(ref int nextState, ref int flowKind, ref int flowTarget, ref string folderPath, ref bool firstCheck, ref bool secondCheck, ref setCurrentPrincipalVarArgs.DateTimeFormatInfoScannerFileImportPath importPath, CodeIDEBaseComponent owner)
        {
            // Both checks below use the same folder path, which is stored so later steps reuse it.
            string scriptFolderPath = owner.GetScriptFolderPath();
            folderPath = scriptFolderPath;

            bool firstResult = getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.StrongNameKeyDeleteHebrewEra.ReceiveHandledFieldOnTypeBuilderInstantiation(folderPath);
            firstCheck = firstResult;

            // The second check's result is kept in secondCheck for later steps; only firstCheck
            // decides the branch here, true to 360 and false to 358.
            bool secondResult = UNICODESTRINGShouldOverrideFieldName.MultiplyAllocateNamedDataSlot.getFailureKindSetHandled(folderPath);
            secondCheck = secondResult;

            nextState = firstCheck ? 360 : 358;
        }

        private static void StringWriterGetBits(ref int nextState, ref int flowKind, ref int flowTarget, ref getChannelDataAsymmetricAlgorithm handler, CodeIDEBaseComponent owner, FileSystemEventArgs fileSystemEventArgs)
        {
            // Interlocked.Increment gives each watcher event a distinct, increasing sequence
            // number even when events arrive on several threads at once, e.g. a counter at 4 gives
            // this handler 5 and the next one 6.
            handler.OffsetHighCodeGroupStack = Interlocked.Increment(ref owner.FormKCDisallowUnassignedgetImplementedClsid);
            // The handler's work runs on the thread pool, so the event callback returns at once
            // without waiting for it.
            Task.Run(new Action(handler.OriginPortEnumInstallerDeploymentMetadata));
            flowKind = 0;
        }

        private static string AggregateDictionaryIEnumUnknown(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref string filePath, ref string content, ref Exception readError, ref object boxedState, CodeIDEBaseComponent owner)
        {
            // Redirects with flowKind 4 to state 181.
            flowKind = 4;
            flowTarget = 181;
            return null;
        }

        private static bool AssemblyCompanyAttributeLoggerId(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref object boxedState, ref Guid id, ref string[] fileNames, ref string fileName, ref int fileIndex, ref FileContentInfo file, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10, ref Exception firstError, ref int count, ref getDeploymentManifestBytesThaiBuddhistCalendar.ReadIntPtrsetGenerated generated, ref string[] items, ref int itemIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler message11, ref string text5, ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13, ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15, ref DefaultInterpolatedStringHandler message16, ref byte[] data, ref DefaultInterpolatedStringHandler message17, ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19, ref DefaultInterpolatedStringHandler message20, ref Exception secondError, GH_IWriter writer, CodeIDEBaseComponent owner)
        {
            // Loop test over items: while itemIndex is below the length the body at 39 runs,
            // otherwise 47; an empty array goes straight to 47.
            nextState = itemIndex < items.Length ? 39 : 47;
            return false;
        }

        private static void ProcessorCountHResults(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref object boxedState, ref Guid id, ref string text, ref bool flag, ref LockRecursionExceptionSetHandleAsInvalid state, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent owner)
        {
            // Ends the machine with flowKind 0.
            flowKind = 0;
        }

        private static void RootStrongNameTokenFromPublicKey(ref int nextState, ref int flowKind, ref int flowTarget, CodeIDEBaseComponent owner)
        {
            // Ends the machine with flowKind 0.
            flowKind = 0;
        }

        private static void SharedStateCodeBase(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref string folderPath, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxedState, ref string directory, ref string fileName, ref string backupPath, ref string sourcePath, ref string outputPath, CodeIDEBaseComponent owner)
        {
            // Joins folder, relative path and name, e.g. folderPath "C:\s", RelativePath "lib",
            // FileName "a.cs" gives "C:\s\lib\a.cs"; an empty RelativePath is skipped, and a
            // rooted one replaces folderPath entirely.
            var path = Path.Combine(folderPath, file.RelativePath, file.FileName);
            outputPath = path;

            // A missing target folder goes to 98, which must create it; an existing one skips
            // ahead to 99.
            nextState = Directory.Exists(Path.GetDirectoryName(outputPath)) ? 99 : 98;
        }

        private static void DiscretionaryAclUntrustedData(ref int nextState, ref int flowKind, ref int flowTarget, ref string logPath, ref string text, ref string input, CodeIDEBaseComponent owner, string line)
        {
            // An existing log file goes to 185, otherwise 186.
            nextState = File.Exists(logPath) ? 185 : 186;
        }

        private static void vtIRemotingTypeInfo(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref List<IGH_Param> parameters, ref List<IGH_Param> outputs, ref List<IGH_Param> inputs, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator definitions, ref TimeZoneInformationReflectionOnlyLoad context, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existingParam, ref IGH_Param newParam, ref object boxedState, bool isOutput, CodeIDEBaseComponent owner, List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> definitionList)
        {
            // RegisterInputParam reports success: true continues at 447, false at 446.
            nextState = owner.Params.RegisterInputParam(newParam) ? 447 : 446;
        }

        private static void LayoutMaskFullTrustAssemblies(ref int nextState, ref int flowKind, ref int flowTarget, ref NotCurrentlyProcessingAssemblyRef state, ref List<IGH_Param> parameters, ref bool changed, ref int index, ref int[] order, ref object boxedState, List<IGH_Param> inputParameters, bool isOutput, CodeIDEBaseComponent owner)
        {
            // Ends the machine with flowKind 0.
            flowKind = 0;
        }

        private static bool TaskStatusCobol(ref int nextState, ref int flowKind, ref int flowTarget)
        {
            // Ends the machine with false as its result.
            bool result = false;
            flowKind = 0;
            return result;
        }

        private static void CultureListValidCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGALLOWDELAYEDBINDING(ref int nextState, ref int flowKind, ref int flowTarget, ref getChannelDataAsymmetricAlgorithm handler, CodeIDEBaseComponent owner, FileSystemEventArgs fileSystemEventArgs)
        {
            // A fresh handler per event keeps the state of concurrent events apart, since each one
            // later runs on its own thread-pool task.
            var newHandler = new getChannelDataAsymmetricAlgorithm();
            handler = newHandler;

            handler.CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGVISIBLEResourceManager = owner;

            // Only paths accepted by IsScriptWatcherFile go on to 483 for handling; others go to
            // 482.
            nextState = owner.IsScriptWatcherFile(fileSystemEventArgs.FullPath) ? 483 : 482;
        }

        private static void FORMATFLAGSSynchronizationContextTaskScheduler(ref int nextState, ref int flowKind, ref int flowTarget, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> inputDefinitions, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> outputDefinitions, CodeIDEBaseComponent owner)
        {
            // Splits the definitions with two predicates into input and output lists; ToList takes
            // a snapshot, so later changes to the source do not affect them.
            var inputs = owner.IsGrantedsetKeySpec.Where(MetadataSectionManifestFlagsGetRuntimeBaseDefinition.SetShadowCopyPathSizeof.ObjectUriAceQualifier).ToList();
            inputDefinitions = inputs;

            var outputs = owner.IsGrantedsetKeySpec.Where(MetadataSectionManifestFlagsGetRuntimeBaseDefinition.SetShadowCopyPathSizeof.IsBoxedDecoderExceptionFallbackBuffer).ToList();
            outputDefinitions = outputs;

            // Inputs are added before outputs, with the flag telling DXMNNAddBinary which side it
            // is filling.
            owner.DXMNNAddBinary(inputDefinitions, false);
            owner.DXMNNAddBinary(outputDefinitions, true);

            flowKind = 0;
        }

        private static IEnumerable<string> DependentOSMetadataMinorVersionIClientChannelSink(ref int nextState, ref int flowKind, ref int flowTarget, CodeIDEBaseComponent owner)
        {
            // Builds the sequence object, attaches the owner it reads from, and ends the machine
            // returning it.
            var iterator = new ReRegisterForFinalizeMuiResourceIdLookupMapEntryFieldId(-2);
            iterator.getUnwindResWriterData = owner;
            flowKind = 0;
            return iterator;
        }

        private static string SurrogategetEras(ref int nextState, ref int flowKind, ref int flowTarget, ref string[] parts, ref int index, ref string part, string value)
        {
            // Drops the first character of part, e.g. "#abc" gives "abc"; part needs at least one
            // character, because Substring(1) throws on an empty string.
            string result = part.Substring(1);
            flowKind = 0;
            return result;
        }

        /// <summary>
        /// SpecialKeyCachePath fills cachePath through out; true continues at 193, false at 192.
        /// </summary>
        private static string CustomAttributeExtensionsActivatorCache(ref int nextState, ref int flowKind, ref int flowTarget, ref string cachePath, ref object boxedState, CodeIDEBaseComponent owner)
        {
            nextState = owner.SpecialKeyCachePath(out cachePath) ? 193 : 192;
            return null;
        }

        private static List<CodeIDEBaseComponent> IRuntimeEvidenceFactoryEventSource(ref int nextState, ref int flowKind, ref int flowTarget, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent owner)
        {
            // OnPingDocument yields null when the component is not in a document; that case goes
            // to 150, and a found document goes to 149.
            GH_Document pingedDocument = owner.OnPingDocument();
            document = pingedDocument;

            nextState = document != null ? 149 : 150;
            return null;
        }

        private static string PortableFOleAutomation(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref string filePath, ref string content, ref Exception readError, ref object boxedState, CodeIDEBaseComponent owner)
        {
            // Returns the built-in instructions text as the machine's result and ends.
            string instructions = owner.DefaultAgentInstructions;
            flowKind = 0;
            return instructions;
        }

        private static void IsSuffixSetOwner(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref object boxedState, ref string folderPath, ref string filePath, ref string content, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement filesElement, ref JsonElement fileElement, ref Exception loadError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            // The list from IsContextfulNativeRVA(null) is enumerated through a struct enumerator
            // kept in components; 344 continues with it.
            List<CodeIDEBaseComponent>.Enumerator enumerator = owner.IsContextfulNativeRVA(null).GetEnumerator();
            components = enumerator;
            nextState = 344;
        }

        private static bool FAppObjectMinorRevision(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref bool isEqual, ref string current, ref string other)
        {
            // Ordinal, case-insensitive comparison, e.g. "Main.cs" equals "MAIN.CS" whatever the
            // culture; two nulls compare equal and a single null does not.
            bool equal = string.Equals(current, other, StringComparison.OrdinalIgnoreCase);
            isEqual = equal;

            // The result goes into isEqual and control passes with flowKind 4 to state 216.
            flowKind = 4;
            flowTarget = 216;
            return false;
        }

        private static void NULLCUSTOMZoom(ref int nextState, ref int flowKind, ref int flowTarget, CodeIDEBaseComponent owner, GH_Document document)
        {
            // Any stops at the first matching component in the document, which goes to 12; no
            // match, or no components at all, goes to 13.
            nextState = document.Objects.OfType<CodeIDEBaseComponent>().Any(owner.BinaryArrayEventHandle) ? 12 : 13;
        }

        private static string GenericsCleanupWorkListElement(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref List<string> lines, ref string content, ref object boxedState, CodeIDEBaseComponent owner)
        {
            // Returns content unchanged as the result and ends the machine.
            string result = content;
            flowKind = 0;
            return result;
        }

        private static void HostExecutionContextDecoderFallback(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref List<IGH_Param> parameters, ref List<IGH_Param> outputs, ref List<IGH_Param> inputs, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator definitions, ref TimeZoneInformationReflectionOnlyLoad context, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existingParam, ref IGH_Param newParam, ref object boxedState, bool isOutput, CodeIDEBaseComponent owner, List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> definitionList)
        {
            // Loop head over definitions: another element goes to 424, an exhausted enumerator to
            // 431.
            nextState = definitions.MoveNext() ? 424 : 431;
        }

        private static void DynamicBaseValueCustomAce(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref object boxedState, ref Guid id, ref string text, ref bool flag, ref LockRecursionExceptionSetHandleAsInvalid state, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent owner)
        {
            // Unconditional jump to 164.
            nextState = 164;
        }

        private static void DoNotExpandEnvironmentNamesgetIsGenericType(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref List<IGH_Param> parameters, ref List<IGH_Param> outputs, ref List<IGH_Param> inputs, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator definitions, ref TimeZoneInformationReflectionOnlyLoad context, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existingParam, ref IGH_Param newParam, ref object boxedState, bool isOutput, CodeIDEBaseComponent owner, List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> definitionList)
        {
            // Passes the collected outputs together with isOutput to YDeformatterAlgorithm, then
            // ends.
            owner.YDeformatterAlgorithm(outputs, isOutput);
            flowKind = 0;
        }

        private static void AddWeeksHasExtension(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref string folderPath, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxedState, ref string directory, ref string fileName, ref string backupPath, ref string sourcePath, ref string outputPath, CodeIDEBaseComponent owner)
        {
            // Creates the output folder, or does nothing if it exists, before checking the file:
            // an existing file goes to 100, a new one to 101.
            Directory.CreateDirectory(Path.GetDirectoryName(outputPath));
            nextState = File.Exists(outputPath) ? 100 : 101;
        }

        private static string getAccountDomainSidLocalized(ref int nextState, ref int flowKind, ref int flowTarget, ref string[] parts, ref int index, ref string part, string value)
        {
            // StringSplitOptions.None keeps empty entries, e.g. "a||b" gives ["a", "", "b"]; index
            // starts at 1, so the loop from 496 skips the first element.
            var split = value.Split('|', StringSplitOptions.None);
            parts = split;

            index = 1;
            nextState = 496;
            return null;
        }

        private static Process DigestValueSizesetFieldTypes(ref int nextState, ref int flowKind, ref int flowTarget, CodeIDEBaseComponent owner, string fileName, string arguments)
        {
            // BackupOperatorCreateFormatter runs before the process is started, and the new
            // Process is returned as the result.
            owner.BackupOperatorCreateFormatter();
            Process process = FieldInfoIExpando.COMExceptionCodeConnectAccess.LazyInitializerDiscardBufferedData(owner, fileName, arguments);
            flowKind = 0;
            return process;
        }

        private static void DictionaryValueEnumeratorgetCryptoKeySecurity(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent component, CodeIDEBaseComponent owner)
        {
            // ExpireSolution(false) marks each component as needing a new solution without
            // starting one now; 264 repeats while components remain, and 267 follows after the
            // last.
            component.ExpireSolution(false);
            nextState = enumerator.MoveNext() ? 264 : 267;
        }

        private static void ToUniversalTimepUint(ref int nextState, ref int flowKind, ref int flowTarget, Exception error, ref object boxedState, ref string folderPath, ref string filePath, ref string content, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement filesElement, ref JsonElement fileElement, ref Exception loadError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            // Redirects with flowKind 4 to state 340.
            flowKind = 4;
            flowTarget = 340;
        }
    }
}
