/*
 * Carries out the work of CodeIDEBaseComponent as a set of small static step methods that share
 * the state, exitKind and resumeState integers by reference. Each step also receives the component
 * and locals such as enumerators, paths and JSON values by reference, so anything it writes
 * outlives the call. A step either does one piece of work and writes the number of the next step
 * into state, or sets exitKind to leave the sequence, sometimes with a resumeState to continue
 * from. Two-way choices are encoded arithmetically: a 0/1 branch or MoveNext result is multiplied
 * and added to a base number. The steps touch stored-data reading, copying file entries to disk,
 * scanning a folder into the file list, parameter registration and ordering, file-watcher
 * teardown, menu catalogs and JSON document cleanup.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Expressions;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.NodeInCode;
using Color = System.Drawing.Color;
using CustomKernel;
using System.Drawing.Drawing2D;

using static GhostWriter.Utils.TagUtil;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Chooses the next step by comparing the RuntimeGuid of two components: equal ids give
        /// branch 0, so state becomes 473; different ids give 474. The returned bool is always the
        /// default false and carries no meaning; only state matters to whoever reads it.
        /// </summary>
        private static bool setDeploymentIdgetTotalHours(ref int state, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, CodeIDEBaseComponent other) {
            int branch;
            if (component.RuntimeGuid == other.RuntimeGuid)
                branch = 0;
            else
                branch = 1;
            int nextState = branch * 1 + 473;
            state = nextState;
            bool result = default;
            return result;
        }

        /// <summary>
        /// List&lt;T&gt;.Enumerator is a struct, so it is passed by reference here to make Dispose
        /// act on the caller's enumerator rather than on a copy; exitKind 3 then ends the
        /// menu-building sequence that MatchAllKeywordXS started.
        /// </summary>
        private static void GetStringConstantBinaryFormatter(ref int state, ref int exitKind, ref int resumeState, Exception error, ref int index, ref object boxed, ref string text, ref System.Windows.Forms.ToolStripMenuItem parentItem, ref Microsoft.CodeAnalysis.NInameInsert.IsByRefLikeAttributegetOpcode catalog, ref System.Windows.Forms.ToolStripMenuItem item, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.DefaultEncoderendAction>.Enumerator entryEnumerator, ref Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.DefaultEncoderendAction entry, ref CodeIDEBaseComponent.NlsVersionInfoExCreateConstructionReturnMessage closure, ref bool flag, CodeIDEBaseComponent component, ToolStripDropDown dropDown) {
            entryEnumerator.Dispose();
            exitKind = 3;
        }

        private static void HelpLinkDecoderReplacementFallback(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<IGH_Param> currentParams, ref List<IGH_Param> addedParams, ref List<IGH_Param> staleParams, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref CodeIDEBaseComponent.NotHebrewDigitPostconditionOnException closure, ref IGH_Param param, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator paramEnumerator, ref IGH_Param staleParam, ref IGH_Param otherParam, ref object boxed, bool isOutput, CodeIDEBaseComponent component, System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items) {
            // Copies the optional flag from the closure's item onto the parameter before it is
            // recorded in addedParams, so the new parameter matches its source item.
            param.Optional = closure.LCIDConversionAttributeCMSSECTIONID.IsOptional;
            addedParams.Add(param);
            // Advances the item loop: when another item exists the factor is 1 and state becomes
            // 431 - 7 = 424; when the list is exhausted state becomes 431.
            int nextState = (itemEnumerator.MoveNext() ? 1 : 0) * -7 + 431;
            state = nextState;
        }

        private static void getChannelUrisManifestPath(ref int state, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, bool recompute) {
            // Expires the solution with recompute set to true, so the component is scheduled to
            // solve again; the recompute argument of this step is not read.
            component.ExpireSolution(true);
            exitKind = 0;
        }

        private static void IsByRefLikeAttributegetSourcePath(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string folder, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object boxed, ref string baseFolder, ref string relativePath, ref string targetPath, ref string targetFolder, ref string libraryPath, CodeIDEBaseComponent component) {
            // The containing folder is created before the existence check so that the later write
            // cannot fail on a missing directory; Directory.CreateDirectory does nothing when the
            // folder already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(targetPath));
            int branch;
            if (System.IO.File.Exists(targetPath))
                branch = 0;
            else
                branch = 1;
            // An existing target file gives state 90, a missing one gives 91, letting the sequence
            // treat overwrite and fresh-write cases differently.
            int nextState = branch * 1 + 90;
            state = nextState;
        }

        private static bool CallSiteActivationAttributesFindMembers(ref int state, ref int exitKind, ref int resumeState, ref string path, CodeIDEBaseComponent component) {
            // Always reports false with exitKind 0; the path argument is neither read nor written.
            bool result = false;
            exitKind = 0;
            return result;
        }

        private static string ImpersonationListBuilder(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> lines, ref string text, ref object boxed, CodeIDEBaseComponent component) {
            // Hands the current text back unchanged as the result and ends the sequence; lines is
            // not consulted here.
            string result = text;
            exitKind = 0;
            return result;
        }

        private static bool ServerObjectTerminatorSinkAddScalar(ref int state, ref int exitKind, ref int resumeState, ref string path, CodeIDEBaseComponent component) {
            int branch;
            // ModuleVTDISPATCH writes through its out argument into the caller's path variable
            // because path is passed by reference here; success gives state 199, failure 200. The
            // bool result is a placeholder and is not the answer.
            if (component.ModuleVTDISPATCH(out path))
                branch = 0;
            else
                branch = 1;
            int nextState = branch * 1 + 199;
            state = nextState;
            bool result = default;
            return result;
        }

        private static System.Collections.Generic.List<CodeIDEBaseComponent> AsymmetricKeyExchangeDeformattercbSize(ref int state, ref int exitKind, ref int resumeState, ref List<CodeIDEBaseComponent> parts, ref GH_Document document, CodeIDEBaseComponent component) {
            int branch;
            // A component whose RuntimeGuid is still Guid.Empty goes to step 150, any assigned id
            // to 151; the returned list is always null at this point.
            if (component.RuntimeGuid == Guid.Empty)
                branch = 0;
            else
                branch = 1;
            int nextState = branch * 1 + 150;
            state = nextState;
            System.Collections.Generic.List<CodeIDEBaseComponent> result = default;
            return result;
        }

        private static void EventSourceIndexFindAll(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string folder, ref object boxed, ref string[] files, ref int count, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes matcher, ref string[] fileList, ref int index, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string textContent, ref byte[] binaryContent, ref System.Exception readError, CodeIDEBaseComponent component) {
            // Starts a folder scan: the count of collected files is reset to zero and a matcher is
            // built from the folder path for the later per-file steps.
            int zero = 0;
            count = zero;
            Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes created = Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes.ObjectNameDictionaryEnumeratorByKeys(folder);
            matcher = created;
            // The shared file list getCurrentDirectorygetClsid is cleared first so that rescanning
            // the same folder does not leave duplicate entries from an earlier scan.
            component.getCurrentDirectorygetClsid.Clear();
            // The file array is copied into fileList by reference and index starts at 0; step 121
            // then walks fileList, and BaseChannelObjectWithPropertiesSignHash adds one entry per
            // text file and bumps count.
            string[] snapshot = files;
            fileList = snapshot;
            int start = 0;
            index = start;
            state = 121;
        }

        private static void DeserializeToType(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object boxed, ref string json, ref string versionText, ref string key, ref JsonDocumentOptions options, ref JsonDocument jsonDocument, ref JsonElement root, ref JsonElement property, ref System.Exception parseError, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator partEnumerator, CodeIDEBaseComponent component) {
            ((IDisposable)jsonDocument).Dispose();
            // JsonDocument rents pooled buffers, so it is disposed here before leaving with
            // exitKind 3; NoteChangeTimeHasThis leaves with the same exit kind without disposing.
            exitKind = 3;
        }

        private static void messageClientContextTerminatorSink(ref int state, ref int exitKind, ref int resumeState, Exception error, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator partEnumerator, CodeIDEBaseComponent component, bool flag) {
            // Releases the parts enumerator before leaving with exitKind 4; no resumeState is set
            // here, unlike the other exitKind 4 steps.
            partEnumerator.Dispose();
            exitKind = 4;
        }

        private static void GetTypeLibLcidWindowsIdentity(ref int state, ref int exitKind, ref int resumeState, ref Microsoft.CodeAnalysis.NInameInsert.IsByRefLikeAttributegetOpcode catalog, ref Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.DefaultEncoderendAction entry, ref string key, CodeIDEBaseComponent component) {
            // Obtains a catalog for this component and stores it through the ref so later steps
            // can reuse the same instance.
            Microsoft.CodeAnalysis.NInameInsert.IsByRefLikeAttributegetOpcode catalogInstance = Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.TimeOfDayOperationCanceledException.OrTaskSchedulerAwaitTaskContinuation(component);
            catalog = catalogInstance;
            int branch;
            // Looks up an entry keyed by IsNewContextOKImporterCallback; found gives branch 0 and
            // state 15, not found gives 2 * 1 + 15 = 17, skipping step 16.
            if (catalog.IEnvoyInfoActivatedClientTypeEntry(component.IsNewContextOKImporterCallback, out entry))
                branch = 0;
            else
                branch = 1;
            int nextState = branch * 2 + 15;
            state = nextState;
        }

        private static void getSecondsDescriptionMetadataSupportUrl(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string folder, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object boxed, ref string baseFolder, ref string relativePath, ref string targetPath, ref string targetFolder, ref string libraryPath, CodeIDEBaseComponent component) {
            int branch;
            // Tests libraryPath rather than targetPath: a present library file leads to step 100,
            // an absent one to step 101.
            if (System.IO.File.Exists(libraryPath))
                branch = 0;
            else
                branch = 1;
            int nextState = branch * 1 + 100;
            state = nextState;
        }

        private static void CryptographicUnexpectedOperationExceptionGCLatencyMode(ref int state, ref int exitKind, ref int resumeState, ref string scriptText, ref bool succeeded, ref bool hasErrors, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.CreateFromCertFileDNN.getLanguageSentinel language, CodeIDEBaseComponent component) {
            // Passes the script text to a static helper and ends; succeeded, hasErrors and
            // language are left exactly as the caller set them.
            Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.SetCanceledgetOpaqueLength.CommonObjectSecuritygetIgnorePortablePDBsInStackTraces(scriptText);
            exitKind = 0;
        }

        private static void UIntArraygetEBCDICCodePage(ref int state, ref int exitKind, ref int resumeState, ref Microsoft.CodeAnalysis.NInameInsert.IsByRefLikeAttributegetOpcode catalog, ref object boxed, CodeIDEBaseComponent component) {
            int branch;
            // Uses a step of 2: a non-null DebugActivityIddwReserved gives 406, null gives 408.
            // LegacyBehaviorReadTimeout tests the opposite condition with a step of 1.
            if (component.DebugActivityIddwReserved != null)
                branch = 0;
            else
                branch = 1;
            int nextState = branch * 2 + 406;
            state = nextState;
        }

        private static bool LeftCtrlPressedIsInvalid(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string key, ref object boxed, ref Guid id, ref int count, ref int index, ref string name, ref string content, ref DateTime timestamp, ref bool isBinary, ref byte[] data, ref System.Exception readError, ref string relativePath, ref string textContent, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent component) {
            // This step passes reading on to the base class's Read through the helper and returns its
            // result unchanged.
            bool result = component.ReadThroughBase(reader);
            // The exit kind 0 marks the value from the base read as the final result of the whole
            // read sequence.
            exitKind = 0;
            return result;
        }

        private static void getAssemblyIsPrivateInterfaceMethods(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object boxed, ref string json, ref string versionText, ref string key, ref JsonDocumentOptions options, ref JsonDocument jsonDocument, ref JsonElement root, ref JsonElement property, ref System.Exception parseError, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator partEnumerator, CodeIDEBaseComponent component)
        {
            // Leaves with exitKind 4 and records 349 as the step to resume from later.
            exitKind = 4;
            resumeState = 349;
        }

        private static bool AddHostLookForMyCallersCaller(ref int state, ref int exitKind, ref int resumeState, Exception error, ref int count, ref System.Collections.Generic.IEnumerator<string> pathEnumerator, ref System.IO.FileStream stream, ref bool locked, CodeIDEBaseComponent component) {
            // The path enumerator is an IEnumerator<string>, so Dispose goes through the
            // interface; the stream and locked values stay as they are and the returned bool is
            // only a default.
            pathEnumerator.Dispose();
            exitKind = 3;

            bool result = default;
            return result;
        }

        private static string IsolationInteropRun(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> lines, ref string text, ref object boxed, CodeIDEBaseComponent component) {
            // Clears text to null before leaving, so resuming at 221 starts from no text rather
            // than a stale value.
            string cleared = null;
            text = cleared;
            exitKind = 4;
            resumeState = 221;

            string result = default;
            return result;
        }

        private static void TryTakeRegisteredWaitHandle(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator partEnumerator, CodeIDEBaseComponent component, bool flag) {
            // Drives the parts loop: another part gives 257 - 2 = 255, end of list gives 257.
            int nextState = (partEnumerator.MoveNext() ? 1 : 0) * -2 + 257;
            state = nextState;
        }

        private static System.Diagnostics.Process getCultureInfoComparisonResult(ref int state, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, string fileName, string arguments) {
            // The two component calls run before the process is started, and in this order; the
            // started Process is returned to the caller as the step's result.
            component.RijndaelManagedTransformOem();
            component.GetSignerCertificateIsExplicitlyDereferenced();
            System.Diagnostics.Process process = Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.TimeOfDayOperationCanceledException.getCreateAwaitOnCompleted(component, fileName, arguments);
            exitKind = 0;
            return process;
        }

        private static bool StringTokenPadRight(ref int state, ref int exitKind, ref int resumeState, ref string path, CodeIDEBaseComponent component) {
            int branch;
            // The cast to object forces a plain reference null test, bypassing any overloaded
            // equality operator on the field's type; null gives 226, anything else 227.
            if ((object)component.IDynamicPropertyC == null)
                branch = 0;
            else
                branch = 1;
            int nextState = branch * 1 + 226;
            state = nextState;
            bool result = default;
            return result;
        }

        private static void setXMLCreateSubdirectory(ref int state, ref int exitKind, ref int resumeState, ref string path, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.CreateFromCertFileDNN.getLanguageSentinel language, CodeIDEBaseComponent component) {
            // AfterSolveInstance runs before the folder check, so it happens whether or not the
            // script folder exists.
            component.AfterSolveInstance();
            int branch;
            if (component.ScriptFolderPathExist())
                branch = 0;
            else
                branch = 1;
            // An existing script folder gives state 412, a missing one gives 416, a gap of four
            // steps.
            int nextState = branch * 4 + 412;
            state = nextState;
        }

        private static void MaskGenerationMethodMarshalByRefObject(ref int state, ref int exitKind, ref int resumeState, Exception error, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator partEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document) {
            // Moves straight to step 319 without touching the enumerator.
            state = 319;
        }

        private static bool RemotingSurrogateSelectorGetComponentStringTableStrings(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string key, ref object boxed, ref Guid id, ref int count, ref int index, ref string name, ref string content, ref DateTime timestamp, ref bool isBinary, ref byte[] data, ref System.Exception readError, ref string relativePath, ref string textContent, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent component) {
            // Unlike LeftCtrlPressedIsInvalid, this variant calls RijndaelManagedTransformOem on
            // the component before handing the reader to the base class.
            component.RijndaelManagedTransformOem();
            bool result = component.ReadThroughBase(reader);
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Static step methods cannot use base, so this instance wrapper is the only route from
        /// them to GH_Component's Read.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader) => base.Read(reader);

        private static void LegacyBehaviorReadTimeout(ref int state, ref int exitKind, ref int resumeState, ref Microsoft.CodeAnalysis.NInameInsert.IsByRefLikeAttributegetOpcode catalog, ref object boxed, CodeIDEBaseComponent component) {
            // The call with false runs first, and the null check below sees any change it makes to
            // DebugActivityIddwReserved.
            component.BindingFlagsIRuntimeEvidenceFactory(false);
            int branch;
            if (component.DebugActivityIddwReserved == null)
                branch = 0;
            else
                branch = 1;
            // A null field gives 409, a non-null one 410.
            int nextState = branch * 1 + 409;
            state = nextState;
        }

        private static string DefineLocalVariableTypeLibrary(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string path, ref string text, ref System.Exception readError, ref object boxed, CodeIDEBaseComponent component) {
            // Leaves with exitKind 4 and resume step 181; no text or error value is produced here.
            exitKind = 4;
            resumeState = 181;

            string result = default;
            return result;
        }

        private static string getProgIDIPersistFile(ref int state, ref int exitKind, ref int resumeState, ref string[] parts, ref int index, ref string text, string input) {
            string result;
            // Returns an empty string, never null, whatever the input and parts hold; it is the
            // result for input that yields nothing.
            result = string.Empty;
            exitKind = 0;
            return result;
        }

        private static void CovariantTripleDES(ref int state, ref int exitKind, ref int resumeState, Exception error, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator partEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component) {
            // Another part gives 267 - 3 = 264, end of list gives 267.
            int nextState = (partEnumerator.MoveNext() ? 1 : 0) * -3 + 267;
            state = nextState;
        }

        private static void getTaskLogicalGetData(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object boxed, ref Guid id, ref string text, ref bool flag, ref CodeIDEBaseComponent.getAsCySuccessfulAccess closure, ref System.Exception firstError, ref System.Exception secondError, ref System.Exception thirdError, CodeIDEBaseComponent component) {
            // Moves straight to step 164.
            state = 164;
        }

        private static void SaveLogMessageEventHandler(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object boxed, ref Guid id, ref string text, ref bool flag, ref CodeIDEBaseComponent.getAsCySuccessfulAccess closure, ref System.Exception firstError, ref System.Exception secondError, ref System.Exception thirdError, CodeIDEBaseComponent component) {
            // Leaves with exitKind 5 and resume step 169.
            exitKind = 5;
            resumeState = 169;
        }

        private static string FromCanceledgetEncodedEnumType(ref int state, ref int exitKind, ref int resumeState, ref string[] parts, ref int index, ref string text, string input) {
            // Loops over parts: while index is below parts.Length the state is 497 - 4 = 493, once
            // index reaches the length it is 497. An empty array goes to 497 at once.
            int nextState = (index < parts.Length ? 1 : 0) * -4 + 497;
            state = nextState;

            string result = default;
            return result;
        }

        private static bool ReleaseComObjectUpdateFilter(ref int state, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component) {
            bool result;
            // Returns the flag that LeftAltPressedPermitOnlySetInstance sets; it is true only for
            // the part that was the running component when that loop ran.
            result = component.IsSetEnumerableTypeInfo;
            exitKind = 0;
            return result;
        }

        private static void IServerChannelSinkStackPARAMFLAGFHASCUSTDATA(ref int state, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component) {
            // No work is done when there is no document editor; otherwise the component's method
            // is run through Control.Invoke, which executes it on the editor's UI thread and waits
            // for it to finish.
            Grasshopper.GUI.GH_DocumentEditor editor = Grasshopper.Instances.DocumentEditor;
            if (editor == null)
            {
                exitKind = 0;
                return;
            }
            ((Control)editor).Invoke(new System.Action(component.getAllInternalsVisibleIClientFormatterSink));
            exitKind = 0;
        }

        private static bool GetTypeCompTNNt(ref int state, ref int exitKind, ref int resumeState, System.Exception error, ref int count, ref System.Collections.Generic.IEnumerator<string> pathEnumerator, ref System.IO.FileStream stream, ref bool locked, CodeIDEBaseComponent component) {
            // Another path gives 240 - 6 = 234, end of the sequence gives 240.
            int nextState = (pathEnumerator.MoveNext() ? 1 : 0) * -6 + 240;
            state = nextState;
            bool result = default;
            return result;
        }

        private static void InTypeCountMaskTYPEFLAGFDUAL(ref int state, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, Grasshopper.Kernel.IGH_PreviewArgs args) {
            // Ends with exitKind 0 and draws nothing for these preview arguments;
            // getIsCaseInsensitiveSoapMonthDay is the step that forwards to DrawViewportWires.
            exitKind = 0;
        }

        private static void HasClaimSetAuditRule(ref int state, ref int exitKind, ref int resumeState, ref CodeIDEBaseComponent.PublisherIdentityPermissionAttributeDiscretionaryAclAutoInheritRequired closure, ref List<IGH_Param> inputs, ref bool changed, ref int index, ref int[] order, ref object boxed, List<IGH_Param> source, bool flag, CodeIDEBaseComponent component) {
            // Reorders the input parameters by the order array; the array must hold a permutation
            // of the current input indices for SortInput to apply it.
            component.Params.SortInput(order);
            exitKind = 0;
        }

        private static void getMethodSignaturegetParamNames(ref int state, ref int exitKind, ref int resumeState, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> primaryItems, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> secondaryItems, CodeIDEBaseComponent component) {
            // Splits MaxStackSizeSoapParameterAttribute into two lists with two independent
            // predicates. Each delegate is created once and kept in a static field through the ??
            // assignment. An item that meets both predicates lands in both lists, one that meets
            // neither in none.
            System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> primary = Enumerable.ToList<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>(Enumerable.Where<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>((System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>)component.MaxStackSizeSoapParameterAttribute, CodeIDEBaseComponent.DuplicateIdentityOptionAsyncReplySink.DeleteValueGetRequestStream ?? (CodeIDEBaseComponent.DuplicateIdentityOptionAsyncReplySink.DeleteValueGetRequestStream = new System.Func<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem, bool>(CodeIDEBaseComponent.DuplicateIdentityOptionAsyncReplySink.TYPEFLAGFLICENSEDDefinitionAppIdApplication.MonthGenitiveNamesDisconnectedObject))));
            primaryItems = primary;
            System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> secondary = Enumerable.ToList<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>(Enumerable.Where<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>((System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>)component.MaxStackSizeSoapParameterAttribute, CodeIDEBaseComponent.DuplicateIdentityOptionAsyncReplySink.ShiftPressedgetProgID ?? (CodeIDEBaseComponent.DuplicateIdentityOptionAsyncReplySink.ShiftPressedgetProgID = new System.Func<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem, bool>(CodeIDEBaseComponent.DuplicateIdentityOptionAsyncReplySink.TYPEFLAGFLICENSEDDefinitionAppIdApplication.AssemblyFullNameKeyAlgorithm))));
            secondaryItems = secondary;
            // The same method is applied to each list, false for the first and true for the
            // second, the first list always before the second.
            component.TimeZoneNotFoundExceptionSoapToken(primaryItems, false);
            component.TimeZoneNotFoundExceptionSoapToken(secondaryItems, true);
            exitKind = 0;
        }

        private static bool SoapDayIsMemberRef(ref int state, ref int exitKind, ref int resumeState, ref string scriptPath, CodeIDEBaseComponent component, string path) {
            // The current script path is stored through the ref so that the caller can reuse it
            // after the comparison; the result is whatever ToDateTimeopBitwiseAnd returns for the
            // two paths.
            string currentPath = component.GetScriptFilePath();
            scriptPath = currentPath;
            bool result = ToDateTimeopBitwiseAnd(path, scriptPath);
            exitKind = 0;
            return result;
        }

        private static void LeftAltPressedPermitOnlySetInstance(ref int state, ref int exitKind, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<CodeIDEBaseComponent> parts, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator partEnumerator, ref CodeIDEBaseComponent current, ref string name, CodeIDEBaseComponent component) {
            // Current is read before MoveNext, so the enumerator must already sit on a part when
            // this step runs. Each part's flag becomes true only when it is the very same object
            // as component, so at most one part ends up flagged.
            CodeIDEBaseComponent part = partEnumerator.Current;
            part.IsSetEnumerableTypeInfo = (object)part == (object)component;
            // Another part gives 303 - 2 = 301, end of list gives 303.
            int nextState = (partEnumerator.MoveNext() ? 1 : 0) * -2 + 303;
            state = nextState;
        }

        private static void getIsCaseInsensitiveSoapMonthDay(ref int state, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, Grasshopper.Kernel.IGH_PreviewArgs args) {
            // Forwards the preview arguments to the component's own wire drawing.
            component.DrawViewportWires(args);
            exitKind = 0;
        }

        private static void TryTakeCultureListValid(ref int state, ref int exitKind, ref int resumeState, ref CodeIDEBaseComponent.LdelemIsPersistent closure, CodeIDEBaseComponent component, System.IO.RenamedEventArgs args) {
            // Tests the rename's old path, so renaming a watched script file away is detected: a
            // match gives 488, no match 487.
            int nextState = (component.IsScriptWatcherFile(args.OldFullPath) ? 1 : 0) * 1 + 487;
            state = nextState;
        }

        private static void FUNCFLAGFHIDDENQueueDebugView(ref int state, ref int exitKind, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator partEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document) {
            // current must already be set from the enumerator; another part then gives 317, the
            // end gives 320.
            current.PhonegetKeyAvailable();
            int nextState = (partEnumerator.MoveNext() ? 1 : 0) * -3 + 320;
            state = nextState;
        }

        private static void DefineLabelContractPublicPropertyNameAttribute(ref int state, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component) {
            int branch;
            // A true result gives 271, false gives 272.
            if (component.ArgumentItemNotExistGetStringConstant())
                branch = 0;
            else
                branch = 1;
            int nextState = branch * 1 + 271;
            state = nextState;
        }

        private static void NoteChangeTimeHasThis(ref int state, ref int exitKind, ref int resumeState, System.Exception error, ref object boxed, ref string json, ref string versionText, ref string key, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument jsonDocument, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement property, ref System.Exception parseError, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator partEnumerator, CodeIDEBaseComponent component) {
            // Leaves with exitKind 3 without disposing the JSON document; DeserializeToType is the
            // variant that disposes it.
            exitKind = 3;
        }

        private static bool getAssemblyFullNameopUnaryPlus(ref int state, ref int exitKind, ref int resumeState, ref string path, CodeIDEBaseComponent component) {
            // Always false, with path untouched.
            bool result = false;
            exitKind = 0;
            return result;
        }

        private static void MethodImplementationFlagsgetFieldNames(ref int state, ref int exitKind, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> currentParams, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> addedParams, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> staleParams, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref CodeIDEBaseComponent.NotHebrewDigitPostconditionOnException closure, ref Grasshopper.Kernel.IGH_Param param, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator paramEnumerator, ref Grasshopper.Kernel.IGH_Param staleParam, ref Grasshopper.Kernel.IGH_Param otherParam, ref object boxed, bool isOutput, CodeIDEBaseComponent component, System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items) {
            // Moves straight to step 430.
            state = 430;
        }

        private static Process getLanguagePUBLICKEYTOKEN(ref int state, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, string fileName, string arguments)
        {
            // Starts no process and returns null with exitKind 0; getCultureInfoComparisonResult
            // is the step that launches one.
            exitKind = 0;
            return null;
        }

        private static bool SyncStackText(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string key, ref object boxed, ref Guid id, ref int count, ref int index, ref string name, ref string content, ref DateTime timestamp, ref bool isBinary, ref byte[] data, ref System.Exception readError, ref string relativePath, ref string textContent, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent component) {
            // Loops over the stored entries: while index is below count the state is 54, once all
            // count entries are read it is 60. A count of 0 goes to 60 at once.
            int nextState = (index < count ? 1 : 0) * -6 + 60;
            state = nextState;
            bool result = default;
            return result;
        }

        private static void MatchAllKeywordXS(ref int state, ref int exitKind, ref int resumeState, Exception error, ref int index, ref object boxed, ref string text, ref ToolStripMenuItem parentItem, ref Microsoft.CodeAnalysis.NInameInsert.IsByRefLikeAttributegetOpcode catalog, ref ToolStripMenuItem item, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.DefaultEncoderendAction>.Enumerator entryEnumerator, ref Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.DefaultEncoderendAction entry, ref CodeIDEBaseComponent.NlsVersionInfoExCreateConstructionReturnMessage closure, ref bool flag, CodeIDEBaseComponent component, ToolStripDropDown dropDown) {
            // Takes an enumerator over the catalog's entries and keeps it through the ref so later
            // steps iterate and finally dispose it.
            System.Collections.Generic.List<Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.DefaultEncoderendAction>.Enumerator entries = catalog.Entries.GetEnumerator();
            entryEnumerator = entries;
            state = 76;
        }

        private static void AsDecimalClientChannelSinkStack(ref int state, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component) {
            // The call runs first, so the null test sees any value it assigns; non-null gives 285,
            // null gives 286.
            component.SXSINSTALLREFERENCESCHEMESXSSTRONGNAMESIGNEDPRIVATEASSEMBLYStrongNamePublicKeyBlob();
            int branch;
            if (component.ArrayTypeMismatchExceptionGetRefTypeOfImplType != null)
                branch = 0;
            else
                branch = 1;
            int nextState = branch * 1 + 285;
            state = nextState;
        }

        private static void getControlDomainPolicyResourceAttributes(ref int state, ref int exitKind, ref int resumeState, System.Exception error, ref int index, ref object boxed, ref string text, ref System.Windows.Forms.ToolStripMenuItem parentItem, ref Microsoft.CodeAnalysis.NInameInsert.IsByRefLikeAttributegetOpcode catalog, ref System.Windows.Forms.ToolStripMenuItem item, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.DefaultEncoderendAction>.Enumerator entryEnumerator, ref Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.DefaultEncoderendAction entry, ref CodeIDEBaseComponent.NlsVersionInfoExCreateConstructionReturnMessage closure, ref bool flag, CodeIDEBaseComponent component, System.Windows.Forms.ToolStripDropDown dropDown) {
            // Leaves with exitKind 5 and resume step 81.
            exitKind = 5;
            resumeState = 81;
        }

        private static bool LeaseManagerPollTimeRegisterAssembly(ref int state, ref int exitKind, ref int resumeState, ref string path, CodeIDEBaseComponent component) {
            // Always false, with path untouched.
            bool result = false;
            exitKind = 0;
            return result;
        }

        private static void SegmentSeparatorautoFlush(ref int state, ref int exitKind, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> currentParams, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> addedParams, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> staleParams, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref CodeIDEBaseComponent.NotHebrewDigitPostconditionOnException closure, ref Grasshopper.Kernel.IGH_Param param, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator paramEnumerator, ref Grasshopper.Kernel.IGH_Param staleParam, ref Grasshopper.Kernel.IGH_Param otherParam, ref object boxed, bool isOutput, CodeIDEBaseComponent component, System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items) {
            // Removes a stale input parameter; the true argument also detaches its wires. It is
            // always unregistered as an input, whatever isOutput says.
            component.Params.UnregisterInputParameter(staleParam, true);
            // Another stale parameter gives 439 - 4 = 435, end of list gives 439.
            int nextState = (paramEnumerator.MoveNext() ? 1 : 0) * -4 + 439;
            state = nextState;
        }

        private static bool getResponseXmlElementNamegetDomainManager(ref int state, ref int exitKind, ref int resumeState, System.Exception error, ref bool found, ref string path, ref string text) {
            // Returns the found flag as it stands; path and text are not consulted.
            bool result = found;
            exitKind = 0;
            return result;
        }

        private static void QuerySourceJitImmediate(ref int state, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component) {
            // Events are turned off before Dispose so no further change notifications fire during
            // teardown. Nulling the field afterwards lets later checks see that no watcher is
            // active.
            component.setDynamicBaseFirstChanceExceptionEventArgs.EnableRaisingEvents = false;
            component.setDynamicBaseFirstChanceExceptionEventArgs.Dispose();
            component.setDynamicBaseFirstChanceExceptionEventArgs = null;
            exitKind = 0;
        }

        private static void RevertDenyCategoryMembershipData(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object boxed, ref string baseFolder, ref string relativePath, ref string targetPath, ref string targetFolder, ref string libraryPath, CodeIDEBaseComponent component) {
            // Writes the entry's bytes to the target path, replacing any existing file there, then
            // continues at 107.
            File.WriteAllBytes(targetPath, fileInfo.BinaryContent);
            state = 107;
        }

        private static void GetIDispatchForObjectCanTransformMultipleBlocks(ref int state, ref int exitKind, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<CodeIDEBaseComponent> parts, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator partEnumerator, ref CodeIDEBaseComponent current, ref string name, CodeIDEBaseComponent component) {
            // Moves straight to step 309.
            state = 309;
        }

        private static void BaseChannelObjectWithPropertiesSignHash(ref int state, ref int exitKind, ref int resumeState, System.Exception error, ref string folder, ref object boxed, ref string[] files, ref int count, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes matcher, ref string[] fileList, ref int index, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string textContent, ref byte[] binaryContent, ref System.Exception readError, CodeIDEBaseComponent component) {
            // Reads the whole file as text; File.ReadAllText honours a byte order mark and
            // otherwise assumes UTF-8.
            string text = File.ReadAllText(filePath);
            textContent = text;
            // Records the file as a text entry with no binary content, its path relative to the
            // scanned folder and its last write time in UTC.
            component.getCurrentDirectorygetClsid.Add(new CodeIDEBaseComponent.FileContentInfo {
                FileName = fileName,
                IsBinary = false,
                TextContent = textContent,
                BinaryContent = null,
                RelativePath = relativePath,
                LastModified = File.GetLastWriteTimeUtc(filePath)
            });
            // count tracks how many entries were added; the scan then returns to step 120 for the
            // next file.
            int nextCount = count + 1;
            count = nextCount;
            state = 120;
        }

        private static void ModifyAuditRuleReleaseTLibAttr(ref int state, ref int exitKind, ref int resumeState, System.Exception error, ref object boxed, ref string json, ref string versionText, ref string key, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument jsonDocument, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement property, ref System.Exception parseError, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator partEnumerator, CodeIDEBaseComponent component) {
            // Leaves with exitKind 4 and resume step 353.
            exitKind = 4;
            resumeState = 353;
        }
    }
}
