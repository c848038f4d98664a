/*
 * This part of an abstract Grasshopper component breaks its work into small static step methods.
 * Each step receives the component as self and takes state, resume and tryState by reference,
 * together with a shared set of ref locals. Each step does one small piece of work: resolving
 * extraction paths and writing files, parsing JSON, handling hashes, walking parameter lists,
 * choosing bounds or reacting to document events. It then writes a step number back. A branch is
 * coded as (condition ? 1 : 0) * stride + base, so one boolean picks between two numbers. Steps
 * declared to return bool, Process or List mostly return default and leave their real outcome in
 * state or in the ref locals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Diagnostics;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Rhino.Geometry;
using System.Text.Json;
using Grasshopper.Kernel.Parameters.Hints;
using GhostWriter.Properties;
using GhostWriter.src;
using System.Threading;
using System.Threading.Tasks;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Rhino.Display;


namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        private static void GetDynamicILInfoFromUnixTimeSeconds(ref int state, ref int resume, ref int tryState, Exception caught, ref string scriptFolder, ref object data, ref string[] parts, ref int partIndex, ref Properties.DXNDSgetCurrent.CountdownEventHResult method, ref string[] files, ref int i, ref string fileName, ref string fileExtension, ref string safeFileName, ref string targetDir, ref string targetFile, ref byte[] fileBytes, ref Exception e, CodeIDEBaseComponent self)
        {
            // Takes the entry at index i, keeps the full path in fileName and stores its extension
            // and bare file name, so later steps can read them from the shared locals.
            var filePath = files[i];
            fileName = filePath;
            var extension = Path.GetExtension(fileName);
            fileExtension = extension;
            var safeName = Path.GetFileName(fileName);
            safeFileName = safeName;
            // The target directory comes from a helper that is given the script folder and the
            // directory part of the current file path.
            var targetPath = src.TRACEPROVIDERINSTANCEINFOgetAsUi.ReaderWriterLockTimedOutExceptionGetObjectValue.getIsFamilysetAssertion(scriptFolder, Path.GetDirectoryName(fileName));
            targetDir = targetPath;
            // Branches on the method object's check of the folder and file: true gives 1 * 5 + 105
            // = 110, false gives 105.
            int next = (method.mactivityFilterAssemblyCultureAttribute(scriptFolder, fileName) ? 1 : 0) * 5 + 105;
            state = next;
        }

        private static void GetFieldDefPropsCounter(ref int state, ref int resume, ref int tryState, Exception caught, ref object value, ref string hintHash, ref string partName, ref string partValue, ref JsonDocumentOptions options, ref JsonDocument doc, ref JsonElement root, ref JsonElement partElement, ref Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent self)
        {
            // partValue holds the JSON text. Options are reset to default, which means no
            // comments, no trailing commas and the default depth limit, so any such input throws a
            // JsonException from Parse.
            var json = partValue;
            options = default;
            var parsed = JsonDocument.Parse(json, options);
            doc = parsed;
            // The parsed document is left in doc for the step numbered 261, which can read its
            // root element.
            state = 261;
        }
        private static void FeatureCustomQueryInterfaceMode(ref int state, ref int resume, ref int tryState, ref string scriptFolderPath, ref Properties.ObjectDisposedRegKeyClosedWindowsImpersonationFlowMode.UserPolicyLevelParallelInvoke method, CodeIDEBaseComponent self)
        {
            // AfterSolveInstance runs before the folder check, so it runs whether or not the
            // script folder exists.
            self.AfterSolveInstance();
            // A missing script folder gives 1 * 2 + 347 = 349, and an existing one gives 347.
            int next = ((!self.ScriptFolderPathExist()) ? 1 : 0) * 2 + 347;
            state = next;
        }
        private static void ToUnixTimeMillisecondsFUNCFLAGFUIDEFAULT(ref int state, ref int resume, ref int tryState, Exception caught, ref string rootDir, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo entry, ref object bytes, ref string unzipDir, ref string extractDir, ref string zipFilePath, ref string destinationFolder, ref string content, CodeIDEBaseComponent self)
        {
            // An empty collection gives 73, and a non-empty one gives 74, so an empty set of
            // entries takes a separate step.
            int next = (self.setAppDomainInitializerIsPunctuation.Count == 0 ? 0 : 1) * 1 + 73;
            state = next;
        }
        private static void HasLocalValuesThreadTransferReceiveHandled(ref int state, ref int resume, ref int tryState, ref Guid savedGuid, ref string savedContextFile, CodeIDEBaseComponent self, ref Guid runtimeGuid, ref string contextFile)
        {
            // Saves the current RuntimeGuid and context file before the call below, which receives
            // the original parameter values with both flags false.
            var currentGuid = self.RuntimeGuid;
            savedGuid = currentGuid;
            var currentContextFile = self.UCOMIMonikerMetadataImport;
            savedContextFile = currentContextFile;
            self.ContextPropertiesCMSFILEHASHALGORITHMMD(runtimeGuid, contextFile, false, false);
            // After the call, the caller's runtimeGuid and contextFile variables are overwritten
            // with the values saved before it, so the caller sees the component's values as they
            // were at entry.
            runtimeGuid = savedGuid;
            contextFile = savedContextFile;
            resume = 0;
        }
        private static bool IgnorePersistedDecisiongetIsMulticast(ref int state, ref int resume, ref int tryState, ref string scriptFilePath, CodeIDEBaseComponent self, string refinedHash)
        {
            // Resolves the script file path first, then returns whatever JSyncDispatchMessage
            // reports for refinedHash and that path.
            string targetFile = self.GetScriptFilePath();
            scriptFilePath = targetFile;
            var result = JSyncDispatchMessage(refinedHash, scriptFilePath);
            resume = 0;
            return result;
        }
        private static void SystemAlarmUpnName(ref int state, ref int resume, ref int tryState, ref CodeIDEBaseComponent.RealErrorObjectFixupHolder directory, ref List<IGH_Param> allParams, ref bool allReady, ref int totalComponents, ref int[] j, ref object values, List<IGH_Param> inputParams, bool styleChanged, CodeIDEBaseComponent self)
        {
            resume = 0;
        }
        private static bool setControlPolicyTrustManagerContext(ref int state, ref int resume, ref int tryState, ref string hash, CodeIDEBaseComponent self)
        {
            // The computed hash is handed on through the hash ref local. The bool return value is
            // always default (false) and carries nothing.
            var result = self.CharUnknownLowRootHidden();
            hash = result;
            // A null hash gives 195, and any non-null hash, including an empty one, gives 196.
            int next = ((hash == null) ? 0 : 1) * 1 + 195;
            state = next;
            return default;
        }
        private static void getCurrencyNegativePatternCORINFOEHCLAUSE(ref int state, ref int resume, ref int tryState, Exception caught, ref List<IGH_Param> outputParamGroup_outer, ref List<IGH_Param> inputParamGroup_outer, ref List<IGH_Param> allParams_inner, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator inputParamGroup_outer_enumerator, ref CodeIDEBaseComponent.EventPayloadCancellationCallbackCoreWorkArguments inputParam, ref IGH_Param inputParamItem, ref List<IGH_Param>.Enumerator outputParam_enumerator, ref IGH_Param outputParam, ref IGH_Param currentInputParam, ref object currentOutputParam, bool inputParams_inner, CodeIDEBaseComponent self, List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> inputParamGroups)
        {
            // The current item of the output-parameter enumerator is stored in currentInputParam.
            // This assumes MoveNext has already returned true in an earlier step.
            IGH_Param current = outputParam_enumerator.Current;
            currentInputParam = current;
            // inputParams_inner set to true gives 378, and false gives 377.
            int next = (inputParams_inner ? 1 : 0) * 1 + 377;
            state = next;
        }
        private static bool AsRSerializedArg(ref int state, ref int resume, ref int tryState, Exception caught, ref string componentGuid, ref object activeObjects, ref Guid componentRuntimeGuid, ref int i, ref int ii, ref DefaultInterpolatedStringHandler docRuntimeGuid, ref string str, ref string scriptHash, ref DateTime ts, ref bool runHash, ref DefaultInterpolatedStringHandler handler, ref DefaultInterpolatedStringHandler iLCode, ref DefaultInterpolatedStringHandler internalHash, ref DefaultInterpolatedStringHandler scriptBytes, ref byte[] scriptID, ref Exception caughtEx, ref DefaultInterpolatedStringHandler input, ref string scriptPath, ref string scriptFolder, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent self)
        {
            // A componentGuid string that parses as a Guid gives 44, with the value in
            // componentRuntimeGuid. An unparsable or null string gives 46.
            int next = (Guid.TryParse(componentGuid, out componentRuntimeGuid) ? 0 : 1) * 2 + 44;
            state = next;
            return default;
        }
        private static bool CleanUpManagedDataDXNNN(ref int state, ref int resume, ref int tryState, Exception caught, ref int attempt, ref IEnumerator<string> enumerator, ref FileStream target, ref bool fsSource, CodeIDEBaseComponent self)
        {
            // Sets no new state. It writes the resume code 4 and the tryState step 210, and these
            // two values choose what runs next.
            resume = 4;
            tryState = 210;
            return default;
        }
        private static void ObjectUrlSecurityInfos(ref int state, ref int resume, ref int tryState, ref Properties.CopyFromSecurityContextDisableFlow.GetConnectAccessRulesRemotingMethodCachedData current, ref Properties.CopyFromSecurityContextDisableFlow.GetCurrentThreadIdRemoveAccessSpecific method, ref string connectionString, CodeIDEBaseComponent self)
        {
            resume = 0;
        }
        private static void GetInArgManifestResource(ref int state, ref int resume, ref int tryState, Exception caught, ref string rootDir, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo entry, ref object bytes, ref string unzipDir, ref string extractDir, ref string zipFilePath, ref string destinationFolder, ref string content, CodeIDEBaseComponent self)
        {
            // content holds the destination path at this point. WriteAllBytes creates the file or
            // replaces an existing one entirely with the entry's bytes.
            File.WriteAllBytes(content, entry.BinaryContent);
            // Advances to the next entry. If there is one, the result is -22 + 98 = 76, which
            // loops back. When the list is done, it is 98.
            state = (enumerator.MoveNext() ? 1 : 0) * -22 + 98;
        }
        private static bool GenericFieldInfogetLoaderExceptions(ref int state, ref int resume, ref int tryState, ref string hash, CodeIDEBaseComponent self)
        {
            // Stores the supplied hash on the component and always returns true. Callers cannot
            // tell a changed hash from an unchanged one.
            self.HashElementEntrysetDisallowCodeDownload = hash;
            var result = true;
            resume = 0;
            return result;
        }
        private static void NamedPermissionSetsgetIsEvent(ref int state, ref int resume, ref int tryState, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent component, CodeIDEBaseComponent self)
        {
            // Writes resume 4 and tryState 240 instead of a plain state.
            resume = 4;
            tryState = 240;
        }
        private static void GREGORIANUSGuidArrayTypeInfo(ref int state, ref int resume, ref int tryState, CodeIDEBaseComponent self, Guid runtimeGuid, string contextFile, bool unused, bool flag)
        {
            // The flag is false only while the deserialised file content is restored. It is set
            // back to true before EnsureScriptFiles and the later calls, which run in this fixed
            // order.
            self.EnvoySinksSecurityPermissionAttribute = false;
            self.RestoreDeserialisedFileContent();
            self.EnvoySinksSecurityPermissionAttribute = true;
            self.EnsureScriptFiles();
            self.TraversesetActivationArguments(flag);
            self.BoundaryNeutralsetPercentPositivePattern();
            self.getPreviousApplicationIdentityType();
            resume = 0;
        }
        private static Process ILOffsetsetPositionPointer(ref int state, ref int resume, ref int tryState, ref string scriptFolder, ref object data, ref string text1, ref string text2, ref DefaultInterpolatedStringHandler interpolatedString, CodeIDEBaseComponent self, string refinedHash)
        {
            // Ensures the script files exist before it checks the field. A null field gives 312,
            // and a non-null one gives 313.
            self.EnsureScriptFiles();
            int next = ((self.getIsArrayNewarr == null) ? 0 : 1) * 1 + 312;
            state = next;
            return default;
        }
        private static void ServerWellKnownEntryTaskStops(ref int state, ref int resume, ref int tryState, CodeIDEBaseComponent self)
        {
            // The two calls run in this order and have no result to check.
            self.GacMembershipConditionIsClass();
            self.EnumAssemblyInstallReferenceFlagsMarkAborted();
            resume = 0;
        }
        private static void VTVOIDCreateFixedDateRule(ref int state, ref int resume, ref int tryState, Exception caught, ref List<IGH_Param> outputParamGroup_outer, ref List<IGH_Param> inputParamGroup_outer, ref List<IGH_Param> allParams_inner, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator inputParamGroup_outer_enumerator, ref CodeIDEBaseComponent.EventPayloadCancellationCallbackCoreWorkArguments inputParam, ref IGH_Param inputParamItem, ref List<IGH_Param>.Enumerator outputParam_enumerator, ref IGH_Param outputParam, ref IGH_Param currentInputParam, ref object currentOutputParam, bool inputParams_inner, CodeIDEBaseComponent self, List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> inputParamGroups)
        {
            state = 371;
        }
        private static void CountedUtfStringgetControlThread(ref int state, ref int resume, ref int tryState, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> current, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> groupKeys, CodeIDEBaseComponent self)
        {
            // A null field gives 351, and a non-null one gives 352.
            int next = ((self.getHasFlushedFinalBlockViewAcl == null) ? 0 : 1) * 1 + 351;
            state = next;
        }
        private static void TRACEQUERYINFOCLASSCrossMachine(ref int state, ref int resume, ref int tryState, ref string text, ref Properties.ObjectDisposedRegKeyClosedWindowsImpersonationFlowMode.UserPolicyLevelParallelInvoke method, CodeIDEBaseComponent self)
        {
            resume = 0;
        }
        private static bool AssemblyIsolationByRoamingUserSetupInformation(ref int state, ref int resume, ref int tryState, Exception caught, ref bool equals, ref string left, ref string right)
        {
            // The comparison is ordinal and ignores case, so "A.cs" equals "a.cs". Two null
            // strings count as equal, and a single null counts as not equal. The result goes out
            // through equals, and the return value stays default.
            var areEqual = string.Equals(left, right, StringComparison.OrdinalIgnoreCase);
            equals = areEqual;
            resume = 1;
            tryState = 187;
            return default;
        }
        private static void StartingIStore(ref int state, ref int resume, ref int tryState, Exception caught, ref Guid runtimeGuid, ref string contextFile, ref CodeIDEBaseComponent.ContinueWhenAnyRegisterWellKnownServiceType candidateDir, ref object targetPath, ref Exception caughtEx, ref Exception innerEx, ref Exception outerEx, CodeIDEBaseComponent self)
        {
            // getPreviousApplicationIdentityType runs before resume 4 and tryState 152 are set.
            self.getPreviousApplicationIdentityType();
            resume = 4;
            tryState = 152;
        }
        private static void MultiplyCaster(ref int state, ref int resume, ref int tryState, Exception caught, ref string rootDir, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo entry, ref object bytes, ref string unzipDir, ref string extractDir, ref string zipFilePath, ref string destinationFolder, ref string content, CodeIDEBaseComponent self)
        {
            // Path.Combine drops the earlier parts if a later part is rooted. An entry with an
            // absolute RelativePath or FileName could therefore point outside rootDir, which is
            // why the containment check comes next.
            var filePath = Path.Combine(rootDir, entry.RelativePath, entry.FileName);
            content = filePath;
            // Entries whose path resolves outside rootDir are skipped. The enumerator advances to
            // 76, or to 98 at the end, and nothing is written for them.
            if (!IsPathWithinFolder(rootDir, content))
            {
                state = (enumerator.MoveNext() ? 1 : 0) * -22 + 98;
                return;
            }
            // An existing parent directory gives 89, and a missing one gives 88, presumably so the
            // directory can be created first.
            int next = (Directory.Exists(Path.GetDirectoryName(content)) ? 1 : 0) * 1 + 88;
            state = next;
        }

        /// <summary>
        /// Resolves both paths in full, so segments like ".." are collapsed, and takes the path
        /// relative to the folder. The path lies inside only if that relative path does not climb
        /// out and is not rooted. Example: folder "C:\root" and path "C:\root\..\x.txt" give
        /// "..\x.txt", which starts with "..\", so the result is false. A path on another drive
        /// comes back rooted and is rejected. The folder itself gives "." and is accepted. An empty
        /// or null folder means the current directory.
        /// </summary>
        private static bool IsPathWithinFolder(string folder, string path)
        {
            var fullFolder = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            var relative = Path.GetRelativePath(fullFolder, Path.GetFullPath(path));
            // Only an exact ".." or a prefix of ".." plus a separator is rejected, so a name such
            // as "..data" inside the folder still counts as within it.
            return relative != ".."
                && !relative.StartsWith(".." + Path.DirectorySeparatorChar, StringComparison.Ordinal)
                && !relative.StartsWith(".." + Path.AltDirectorySeparatorChar, StringComparison.Ordinal)
                && !Path.IsPathRooted(relative);
        }
        private static BoundingBox getObjectTypeXmlNsForClrTypeWithNsAndAssembly(ref int state, ref int resume, ref int tryState, ref BoundingBox bounds, ref BoundingBox viewportBounds, CodeIDEBaseComponent self)
        {
            // Returns viewportBounds unchanged. The bounds argument is not used.
            BoundingBox result = viewportBounds;
            resume = 0;
            return result;
        }
        private static bool getXsdTypeEnableCount(ref int state, ref int resume, ref int tryState, Exception caught, ref object value, ref Guid runtimeGuid, ref string[] parts, ref string hintHash, ref int index, ref CodeIDEBaseComponent.FileContentInfo entry, ref DefaultInterpolatedStringHandler componentGuid, ref DefaultInterpolatedStringHandler componentRuntimeGuid, ref DefaultInterpolatedStringHandler i, ref DefaultInterpolatedStringHandler ii, ref DefaultInterpolatedStringHandler count, ref DefaultInterpolatedStringHandler scriptHash, ref DefaultInterpolatedStringHandler runHash, ref DefaultInterpolatedStringHandler rootDir, ref DefaultInterpolatedStringHandler liveHash, ref DefaultInterpolatedStringHandler fullCode, ref Exception caughtEx, ref int fileCount, ref Properties.DXNDSgetCurrent.CountdownEventHResult method, ref string[] files, ref int fileIndex, ref string fileName, ref string fileExtension, ref string safeFileName, ref string targetDir, ref DefaultInterpolatedStringHandler targetFile, ref string text1, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler fileHandler, ref DefaultInterpolatedStringHandler mapHandler, ref DefaultInterpolatedStringHandler pathHandler, ref DefaultInterpolatedStringHandler nameHandler, ref byte[] fileBytes, ref DefaultInterpolatedStringHandler map, ref DefaultInterpolatedStringHandler keyHandler, ref DefaultInterpolatedStringHandler valueHandler, ref DefaultInterpolatedStringHandler sizeHandler, ref Exception e, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent self)
        {
            // Only moves on to step 26. None of the many ref locals are touched here.
            state = 26;
            return default;
        }
        private static void CreatePageFileNum(ref int state, ref int resume, ref int tryState, CodeIDEBaseComponent self)
        {
            // Replaces the component's attributes object with a new custom attributes instance
            // tied to this component. Grasshopper uses that object for the component's canvas
            // layout and drawing.
            self.m_attributes = new CodeIDEBaseComponent.GHVScodeCSComponentAttribute(self);
            resume = 0;
        }
        private static List<CodeIDEBaseComponent> BackupOperatorFileIOPermission(ref int state, ref int resume, ref int tryState, ref GH_Document doc, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent self)
        {
            // An empty RuntimeGuid gives 138, and any assigned Guid gives 139. The list return is
            // always default.
            int next = ((self.RuntimeGuid == Guid.Empty) ? 0 : 1) * 1 + 138;
            state = next;
            return default;
        }
        private static BoundingBox YieldAwaitableRead(ref int state, ref int resume, ref int tryState, ref BoundingBox bounds, ref BoundingBox otherBounds, CodeIDEBaseComponent self)
        {
            // Returns the smallest box enclosing both inputs, and neither ref box is changed.
            BoundingBox result = BoundingBox.Union(bounds, otherBounds);
            resume = 0;
            return result;
        }
        private static void SetThrowOnRelativeFieldOffsetAttribute(ref int state, ref int resume, ref int tryState, CodeIDEBaseComponent self)
        {
            resume = 0;
        }
        private static void ConcurrentStackFastPushFailedApplicationNameValue(ref int state, ref int resume, ref int tryState, Exception caught, ref object value, ref string hintHash, ref string partName, ref string partValue, ref JsonDocumentOptions options, ref JsonDocument doc, ref JsonElement root, ref JsonElement partElement, ref Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent self)
        {
            state = 281;
        }
        private static void OnlyOnCanceledLayoutKind(ref int state, ref int resume, ref int tryState, ref CodeIDEBaseComponent.BeginFinallyBlockDSASignatureFormatter channel, CodeIDEBaseComponent self, RenamedEventArgs e)
        {
            // Interlocked.Increment makes the counter increase atomically, so each rename event
            // gets a distinct number even when events overlap.
            channel.LUNARETOCHNSoapMessageSurrogate = System.Threading.Interlocked.Increment(ref self.FusionLogIsHomogenous);
            // The channel's method runs on the thread pool. The task is not awaited, so this step
            // returns before that work finishes.
            System.Threading.Tasks.Task.Run(new Action(channel.setForegroundColorLongList));
            resume = 0;
        }
        private static void CreatePartialActivationContextEventDispatcher(ref int state, ref int resume, ref int tryState, ref Properties.CopyFromSecurityContextDisableFlow.GetConnectAccessRulesRemotingMethodCachedData method, ref object targetPath, CodeIDEBaseComponent self)
        {
            // The method object is handed to the component first. Then an empty or null context
            // file gives 340, and a set one gives 337.
            self.PermissionTokenTypePoprefpopipopref(method);
            int next = (string.IsNullOrEmpty(self.UCOMIMonikerMetadataImport) ? 1 : 0) * 3 + 337;
            state = next;
        }
        private static void getIdentityDiscretionaryAclUntrusted(ref int state, ref int resume, ref int tryState, CodeIDEBaseComponent self)
        {
            self.MembersetAuthenticated();
            resume = 0;
        }
        private static bool FUNCDISPATCHWindowsIdentity(ref int state, ref int resume, ref int tryState, Exception caught, ref object value, ref Guid runtimeGuid, ref string[] parts, ref string hintHash, ref int i, ref CodeIDEBaseComponent.FileContentInfo entry, ref DefaultInterpolatedStringHandler componentGuid, ref DefaultInterpolatedStringHandler componentRuntimeGuid, ref DefaultInterpolatedStringHandler opts, ref DefaultInterpolatedStringHandler assemblyName, ref DefaultInterpolatedStringHandler count, ref DefaultInterpolatedStringHandler scriptHash, ref DefaultInterpolatedStringHandler runHash, ref DefaultInterpolatedStringHandler liveHash, ref DefaultInterpolatedStringHandler internalHash, ref DefaultInterpolatedStringHandler fullCode, ref Exception caughtEx, ref int fileCount, ref Properties.DXNDSgetCurrent.CountdownEventHResult method, ref string[] files, ref int fileIndex, ref string fileName, ref string fileExtension, ref string safeFileName, ref string targetDir, ref DefaultInterpolatedStringHandler targetFile, ref string text2, ref DefaultInterpolatedStringHandler text1, ref DefaultInterpolatedStringHandler key, ref DefaultInterpolatedStringHandler pathHandler, ref DefaultInterpolatedStringHandler nameHandler, ref DefaultInterpolatedStringHandler sizeHandler, ref byte[] fileBytes, ref DefaultInterpolatedStringHandler scriptID, ref DefaultInterpolatedStringHandler internal_1, ref DefaultInterpolatedStringHandler internal_2, ref DefaultInterpolatedStringHandler internal_3, ref Exception e, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent self)
        {
            // While i is below the count, the result is -7 + 30 = 23, which continues the loop.
            // Once i reaches the count, it is 30.
            int next = (i < self.setAppDomainInitializerIsPunctuation.Count ? 1 : 0) * -7 + 30;
            state = next;
            return default;
        }
        private static void SystemTimegetEventMapSection(ref int state, ref int resume, ref int tryState, ref string scriptFolder, ref bool handled, ref bool flag, ref Properties.ObjectDisposedRegKeyClosedWindowsImpersonationFlowMode.UserPolicyLevelParallelInvoke method, CodeIDEBaseComponent self)
        {
            // Passes the script folder, the agent runtime name and info, and the method object to
            // the static helper. The branch below is then decided by handled.
            Properties.getIsDiscretionaryAclCanonicalManageVolume.ConstructionCallEnsuresOnThrow.getDeclaredMembersGetRegisteredActivatedClientTypes(self, scriptFolder, self.AgentSnapshotRuntimeName, method, self.AgentSnapshotRuntimeInfo);
            // handled set to true gives 291, and false gives 292.
            int next = (handled ? 0 : 1) * 1 + 291;
            state = next;
        }
        private static void GetEnvoyChainForProxygetParamTypes(ref int state, ref int resume, ref int tryState, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent self, bool flag)
        {
            // If another item exists, the result is -2 + 228 = 226, which processes it. At the end
            // of the list it is 228.
            state = (enumerator.MoveNext() ? 1 : 0) * -2 + 228;
        }
        private static void SystemProfileEventDispatcher(ref int state, ref int resume, ref int tryState, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent self, bool flag)
        {
            resume = 0;
        }
        private static void CDSCollectionETWBCLProviderLdfld(ref int state, ref int resume, ref int tryState, CodeIDEBaseComponent self, IGH_PreviewArgs e)
        {
            // If the script viewport meshes were drawn, the result is 128. Otherwise it is 127.
            state = ((self.TryDrawScriptViewportMeshes(e) ? 1 : 0) * 1 + 127);
        }
        private static bool DynamicAssemblyFlagsgetDeploymentId(ref int state, ref int resume, ref int tryState, Exception caught, ref bool flag, ref string text, ref string other)
        {
            // A null, empty or whitespace-only text gives 182, and any other text gives 181.
            state = ((string.IsNullOrWhiteSpace(text) ? 1 : 0) * 1 + 181);
            return default;
        }
        private static void IBindableVectorFImmediateBind(ref int state, ref int resume, ref int tryState, CodeIDEBaseComponent self, GH_Document e)
        {
            // A fresh RuntimeGuid is assigned each time the component is added to a document,
            // before the base AddedToDocument runs. A copied or re-added component therefore does
            // not keep its earlier Guid.
            self.RuntimeGuid = Guid.NewGuid();
            self.Message = self.ScriptName;
            self.AddedToDocument(e);
            self.getSecurityContextIMPDEFAULT();
            resume = 0;
        }
        private static void getYearTaskWaitBehavior(ref int state, ref int resume, ref int tryState, CodeIDEBaseComponent self)
        {
            // Recomputes the hash and stores it, replacing any earlier value, including with null.
            self.HashElementEntrysetDisallowCodeDownload = self.CharUnknownLowRootHidden();
            resume = 0;
        }
        private static bool GetResourceStringUserDatagetIsSecurityCritical(ref int state, ref int resume, ref int tryState, Exception caught, ref int attempt, ref IEnumerator<string> enumerator, ref FileStream target, ref bool fsSource, CodeIDEBaseComponent self)
        {
            // The attempt counter starts at zero before the step numbered 218 runs.
            int initialAttempt = 0;
            attempt = initialAttempt;
            state = 218;
            return default;
        }
        private static void FromSerializedStringTasks(ref int state, ref int resume, ref int tryState, ref DoubleArrayTypeInfoCreateLinkedTokenSource descriptor, ref object targetPath, ref string candidateDir, CodeIDEBaseComponent self)
        {
            // The new descriptor keeps a reference back to this component. Then a null field gives
            // 252, and a non-null one gives 253.
            var created = new CodeIDEBaseComponent.DoubleArrayTypeInfoCreateLinkedTokenSource();
            descriptor = created;
            descriptor.KeyContainerPermissionFlagsgetReferenceCountValue = self;
            int next = ((self.AddAuditTokenizerShortBlock == null) ? 0 : 1) * 1 + 252;
            state = next;
        }
        private static bool ReadOnlyCollectionEnumerateDirectories(ref int state, ref int resume, ref int tryState, Exception caught, ref string scriptFolder, ref object data, ref Guid guidA, ref int count, ref int index, ref DefaultInterpolatedStringHandler h1, ref string b0filePath, ref string b0fileName, ref DateTime b0lastWriteUtc, ref bool b0isDir, ref DefaultInterpolatedStringHandler handler, ref DefaultInterpolatedStringHandler b1Size, ref DefaultInterpolatedStringHandler extractDir, ref DefaultInterpolatedStringHandler zipFilePath, ref byte[] entriesPayload, ref Exception caughtEx, ref DefaultInterpolatedStringHandler extractPath, ref string destinationPath, ref string text3, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent self)
        {
            // Increments index first, then tests it. While index < count, the result is -6 + 53 =
            // 47, which continues. When index equals count, it is 53.
            index++;
            int next = ((index < count ? 1 : 0) * -6 + 53);
            state = next;
            return default;
        }
        private static string EndInvokeCalledgetReflectedType(ref int state, ref int resume, ref int tryState, ref string[] parts, ref int partIndex, ref string text, string value)
        {
            // Splitting on '|' turns "a|b|c" into three parts. An empty string gives one empty
            // part, and a null value throws.
            var list = value.Split('|');
            parts = list;
            // partIndex starts at 1, so the part at index 0 (for "a|b|c", that is "a") is not
            // where later steps begin.
            partIndex = 1;
            state = 425;
            return default;
        }
        private static void EraseEndOfFileArgRankMultiDimNotSupported(ref int state, ref int resume, ref int tryState, Exception caught, ref string rootDir, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo entry, ref object bytes, ref string unzipDir, ref string extractDir, ref string zipFilePath, ref string destinationFolder, ref string content, CodeIDEBaseComponent self)
        {
            // unzipDir gets the entry's file name without its extension. The output name combines
            // the component identifier with the entry's original extension.
            var safeName = Path.GetFileNameWithoutExtension(entry.FileName);
            unzipDir = safeName;
            var fileNameOut = self.GetComponentIdentifier + Path.GetExtension(entry.FileName);
            extractDir = fileNameOut;
            var targetPath = Path.Combine(rootDir, entry.RelativePath, extractDir);
            zipFilePath = targetPath;
            // As with the other write path, a target outside rootDir is skipped by advancing the
            // enumerator.
            if (!IsPathWithinFolder(rootDir, zipFilePath))
            {
                state = (enumerator.MoveNext() ? 1 : 0) * -22 + 98;
                return;
            }
            // An existing parent directory gives 79, and a missing one gives 78.
            state = ((Directory.Exists(Path.GetDirectoryName(zipFilePath)) ? 1 : 0) * 1 + 78);
        }
        private static Process AddCountTokenSessionId(ref int state, ref int resume, ref int tryState, CodeIDEBaseComponent self, string literal, string directory)
        {
            // Returns the Process that the helper produces for this component, the literal and the
            // directory.
            Process result = src.removeDesignerNamespaceResolvesetPercentPositivePattern.getIsAttachedVectorToCollectionAdapter.GetILOffsetGetHashCode(self, literal, directory);
            resume = 0;
            return result;
        }
        private static void GenericReadOutAttribute(ref int state, ref int resume, ref int tryState, Exception caught, ref List<IGH_Param> outputParamGroup_outer, ref List<IGH_Param> inputParamGroup_outer, ref List<IGH_Param> allParams_inner, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator inputParamGroup_outer_enumerator, ref CodeIDEBaseComponent.EventPayloadCancellationCallbackCoreWorkArguments inputParam, ref IGH_Param inputParamItem, ref List<IGH_Param>.Enumerator outputParam_enumerator, ref IGH_Param outputParam, ref IGH_Param currentInputParam, ref object currentOutputParam, bool inputParams_inner, CodeIDEBaseComponent self, List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> inputParamGroups)
        {
            outputParam_enumerator = outputParamGroup_outer.GetEnumerator();
            state = 367;
        }
        private static void UnsafeAddrOfPinnedArrayElementbufferSize(ref int state, ref int resume, ref int tryState, Exception caught, ref object value, ref string hintHash, ref string partName, ref string partValue, ref JsonDocumentOptions options, ref JsonDocument doc, ref JsonElement root, ref JsonElement partElement, ref Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent self)
        {
            // CastGetDigitValue runs with true before resume 5 and tryState 284 are set.
            self.CastGetDigitValue(true);
            resume = 5;
            tryState = 284;
        }
        private static void FileNotFoundExceptionSubstring(ref int state, ref int resume, ref int tryState, Exception caught, GH_DocumentContext context, CodeIDEBaseComponent self, GH_Document doc)
        {
            // Forwards the document and its new context to DocumentContextChanged.
            self.DocumentContextChanged(doc, context);
            resume = 0;
        }
        private static void ThaiBuddhistCalendargetPadding(ref int state, ref int resume, ref int tryState, Exception caught, ref string rootDir, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo entry, ref object bytes, ref string unzipDir, ref string extractDir, ref string zipFilePath, ref string destinationFolder, ref string content, CodeIDEBaseComponent self)
        {
            // If the file on disk was written after the entry's LastModified, the result is 16 +
            // 81 = 97. Otherwise, including equal times, it is 81. A missing file reports the
            // earliest timestamp, so it never counts as newer.
            int next = ((File.GetLastWriteTimeUtc(zipFilePath) > entry.LastModified ? 1 : 0) * 16 + 81);
            state = next;
        }
        private static Guid AppDomainPauseManagerSerializationNullKey(ref int state, ref int resume, ref int tryState, CodeIDEBaseComponent self)
        {
            Guid result = self.ISoapXsdCoClass;
            resume = 0;
            return result;
        }
        private static void AtCDataResourceHelper(ref int state, ref int resume, ref int tryState, ref string scriptFolder, ref bool handled, ref bool flag, ref Properties.ObjectDisposedRegKeyClosedWindowsImpersonationFlowMode.UserPolicyLevelParallelInvoke method, CodeIDEBaseComponent self)
        {
            // Builds a new method object from the script folder and calls a second helper on the
            // folder. Then it clears HelpLinkTransitionCall before the registration call, which is
            // the same one made in the step above.
            Properties.ObjectDisposedRegKeyClosedWindowsImpersonationFlowMode.UserPolicyLevelParallelInvoke created = src.TRACEPROVIDERINSTANCEINFOgetAsUi.EntryPointIdentityBackgroundColor.ConstructorArgumentsHashtable(self, scriptFolder);
            method = created;
            src.TRACEPROVIDERINSTANCEINFOgetAsUi.EntryPointIdentityBackgroundColor.getAsDispatchIA(scriptFolder);
            self.HelpLinkTransitionCall = false;
            Properties.getIsDiscretionaryAclCanonicalManageVolume.ConstructionCallEnsuresOnThrow.getDeclaredMembersGetRegisteredActivatedClientTypes(self, scriptFolder, self.AgentSnapshotRuntimeName, method, self.AgentSnapshotRuntimeInfo);
            // As above, handled gives 291, and not handled gives 292.
            int next = (handled ? 0 : 1) * 1 + 291;
            state = next;
        }
    }
}
