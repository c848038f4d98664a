/*
 * Each static method here performs one step of the component's work and passes control on through
 * three by-reference integers. The steps cover several tasks: reconciling Grasshopper output
 * parameters with a list of definitions, walking file lists while writing and reading persisted
 * data, comparing paths, deleting files, and small calls into the owning component. A step does
 * its piece of work on the locals it is handed, then either stores the number of the following
 * state in nextState, or sets exitMode (0, 3 or 4 here), sometimes together with a resumeState.
 * Two-way choices turn a boolean into 0 or 1, then scale and offset it to get one of two state
 * numbers. Steps with the same parameter list share one set of locals, so a counter, enumerator or
 * current item written by one step is what a later step reads, and the same variables must be
 * passed to every step of a sequence.
 */
using System.Diagnostics;
using System.Text.Json;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Runtime.Versioning;
using Eto.Forms;
using Eto.Drawing;
using Eto;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using Rhino.Collections;
using GH_IO.Serialization;
using Microsoft.CSharp;
using System.Web;
using System.Runtime;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using System.Collections.Generic;
namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : Grasshopper.Kernel.GH_Component, Grasshopper.Kernel.IGH_VariableParameterComponent
    {
        /// <summary>
        /// Loop test over owner.SorterObjectArraygetReferenceIdentity, the list of FileContentInfo
        /// entries that getHijriAdjustmentgetKeyContainerName indexes into. The step only chooses
        /// the following state, and the bool it returns is always false. Callers should read the
        /// outcome from nextState, not from the return value.
        /// </summary>
        private static bool GetDirectoryNamesUseMachineKeyStore(ref int nextState, ref int exitMode, ref int resumeState, System.Exception caught, ref object boxed, ref System.Guid id, ref string[] lines, ref string text, ref int index, ref CodeIDEBaseComponent.FileContentInfo file, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message0, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message1, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message9, ref System.Exception error, ref int count, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.ReadIntPtrsetGenerated project, ref string[] paths, ref int pathIndex, ref string path, ref string name, ref string relative, ref string content, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message10, ref string encoded, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message11, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message12, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message13, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message14, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message15, ref byte[] bytes, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message16, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message17, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message18, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message19, ref System.Exception innerError, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent owner) {
            // When index is still below Count, 1 * -7 + 37 gives 30. Once index reaches Count, 0 *
            // -7 + 37 gives 37. With a list of 3 entries, indices 0, 1 and 2 yield 30 and index 3
            // yields 37. An empty list goes straight to 37.
            int next = (index < owner.SorterObjectArraygetReferenceIdentity.Count ? 1 : 0) * -7 + 37;
            nextState = next;
                    // The return value is the type default (false) on every path, so it carries no
                    // information.
                    bool result = default;
                    return result;
        }
        /// <summary>
        /// Reuses an existing output parameter for one definition: it copies the definition's name,
        /// description and access from pair.CastBinaryAssembly onto param instead of creating a new
        /// parameter. This keeps the parameter object, and anything already attached to it, in
        /// place.
        /// </summary>
        private static void MachineKeySetgetMetadataSectionEntry(ref int nextState, ref int exitMode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> outputs, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> kept, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> removed, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator definitionEnumerator, ref CodeIDEBaseComponent.TimeZoneInformationReflectionOnlyLoad pair, ref Grasshopper.Kernel.IGH_Param param, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator paramEnumerator, ref Grasshopper.Kernel.IGH_Param stale, ref Grasshopper.Kernel.IGH_Param created, ref object boxed, bool recompute, CodeIDEBaseComponent owner, System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> definitions) {
            // Takes param out of the working outputs list, so later steps that read that list no
            // longer see this already-matched parameter.
            outputs.Remove(param);
                    ((Grasshopper.Kernel.IGH_InstanceDescription)param).Name = pair.CastBinaryAssembly.Name;
                    ((Grasshopper.Kernel.IGH_InstanceDescription)param).NickName = pair.CastBinaryAssembly.Name;
                    ((Grasshopper.Kernel.IGH_InstanceDescription)param).Description = pair.CastBinaryAssembly.Description ?? string.Empty;
                    // Access is copied as-is, so the parameter's item, list or tree mode follows
                    // the definition each time this step runs.
                    param.Access = pair.CastBinaryAssembly.Access;
                    // recompute true gives 1 * 1 + 428 = 429, and false gives 428, so the two
                    // cases continue at neighbouring states.
                    int next = (recompute ? 1 : 0) * 1 + 428;
            nextState = next;
        }
        /// <summary>
        /// Returns false with exit code 0 and leaves nextState and resumeState as the caller passed
        /// them.
        /// </summary>
        private static bool POLICYTRUSTADMINDeploymentMetadataMinimumRequiredVersion(ref int nextState, ref int exitMode, ref int resumeState) {
                    bool result = false;
                    exitMode = 0;
                    return result;
        }
        /// <summary>
        /// Ends with exit code 0. The rename arguments and the closure are not read in this step.
        /// </summary>
        private static void GetRawCertDataStringGetMethodFromDocumentPosition(ref int nextState, ref int exitMode, ref int resumeState, ref CodeIDEBaseComponent.EndThreadAffinityVTCARRAY closure, CodeIDEBaseComponent owner, System.IO.RenamedEventArgs args) {
                    exitMode = 0;
        }
        /// <summary>
        /// Delegates to owner.ResourceSetTypeKeyEventRecord, then ends with exit code 0. The
        /// closure, path and boxed values passed in are left untouched.
        /// </summary>
        private static void ToIntPtrEventData(ref int nextState, ref int exitMode, ref int resumeState, ref CodeIDEBaseComponent.getPssRijndaelManaged closure, ref object boxed, ref string path, CodeIDEBaseComponent owner) {
            owner.ResourceSetTypeKeyEventRecord();
                    exitMode = 0;
        }
        /// <summary>
        /// Starts comparing the component's current outputs with the parameter list stored on the
        /// closure, and prepares a counter for the loop that follows.
        /// </summary>
        private static void IInspectableOffsetLow(ref int nextState, ref int exitMode, ref int resumeState, ref CodeIDEBaseComponent.NotCurrentlyProcessingAssemblyRef closure, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> outputs, ref bool sameCount, ref int index, ref int[] indices, ref object boxed, System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> parameters, bool flag, CodeIDEBaseComponent owner) {
            // owner.Params.Output is a List, so outputs refers to the component's live output
            // list, not a copy. Anything later done to outputs changes the component's outputs
            // too.
            System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> current = owner.Params.Output;
                outputs = current;
                // sameCount records only whether the two lists have equal length. For example, 3
                // outputs against 3 stored parameters gives true even if the parameters differ.
                bool same = outputs.Count == closure.IsUdtReturnCoClassAttribute.Count;
                sameCount = same;
                // The loop counter starts at 0 before control moves to state 455.
                int start = 0;
                index = start;
                nextState = 455;
        }
        /// <summary>
        /// Only sets the following state to 430. No locals are changed.
        /// </summary>
        private static void SuspendRequestedGenericArraySortHelper(ref int nextState, ref int exitMode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> outputs, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> kept, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> removed, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator definitionEnumerator, ref CodeIDEBaseComponent.TimeZoneInformationReflectionOnlyLoad pair, ref Grasshopper.Kernel.IGH_Param param, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator paramEnumerator, ref Grasshopper.Kernel.IGH_Param stale, ref Grasshopper.Kernel.IGH_Param created, ref object boxed, bool recompute, CodeIDEBaseComponent owner, System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> definitions) {
                    nextState = 430;
        }
        /// <summary>
        /// Loop test over outputs. While index &lt; outputs.Count, 1 * -3 + 457 = 454. When the end
        /// is reached, it gives 457. An empty outputs list goes straight to 457.
        /// </summary>
        private static void ComponentGuaranteesOptionsGetGenericParameterConstraints(ref int nextState, ref int exitMode, ref int resumeState, ref CodeIDEBaseComponent.NotCurrentlyProcessingAssemblyRef closure, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> outputs, ref bool sameCount, ref int index, ref int[] indices, ref object boxed, System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> parameters, bool flag, CodeIDEBaseComponent owner) {
            int next = (index < outputs.Count ? 1 : 0) * -3 + 457;
            nextState = next;
        }
        /// <summary>
        /// Releases the object held in owner.ToIntEntryPointCommandLineFile. Its main window is
        /// asked to close first, then the object is disposed.
        /// </summary>
        private static void GetOrAddJoin(ref int nextState, ref int exitMode, ref int resumeState, CodeIDEBaseComponent owner) {
            owner.ToIntEntryPointCommandLineFile.CloseMainWindow();
            owner.ToIntEntryPointCommandLineFile.Dispose();
            // The field is cleared after disposal, so any later null test on it treats the object
            // as gone instead of reaching a disposed instance.
            owner.ToIntEntryPointCommandLineFile = null;
                    exitMode = 0;
        }
        /// <summary>
        /// Builds the closure that later steps read. It stores the caller's parameters list on it
        /// and branches on flag.
        /// </summary>
        private static void PolicyStatementmdata(ref int nextState, ref int exitMode, ref int resumeState, ref CodeIDEBaseComponent.NotCurrentlyProcessingAssemblyRef closure, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> outputs, ref bool sameCount, ref int index, ref int[] indices, ref object boxed, System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> parameters, bool flag, CodeIDEBaseComponent owner) {
            // A new closure is created on each call, so values stored by an earlier run are not
            // carried over.
            CodeIDEBaseComponent.NotCurrentlyProcessingAssemblyRef created = new CodeIDEBaseComponent.NotCurrentlyProcessingAssemblyRef();
                    closure = created;
                    // This is the list that IInspectableOffsetLow later compares against
                    // owner.Params.Output by count.
                    closure.IsUdtReturnCoClassAttribute = parameters;
                    // flag true gives 453, and false gives 452.
                    int next = (flag ? 1 : 0) * 1 + 452;
            nextState = next;
        }
        /// <summary>
        /// Drops the reference to the editor object before branching on whether it is open.
        /// </summary>
        private static void IsGenericTypeDefinitionCryptoKeySecurity(ref int nextState, ref int exitMode, ref int resumeState, ref string path, ref bool exists, ref bool isOpen, ref Microsoft.CodeAnalysis.setCurrentPrincipalVarArgs.DateTimeFormatInfoScannerFileImportPath editor, CodeIDEBaseComponent owner) {
            // editor is set to null whichever branch follows, so neither of states 361 and 362 can
            // reach the previous editor through this local.
            Microsoft.CodeAnalysis.setCurrentPrincipalVarArgs.DateTimeFormatInfoScannerFileImportPath cleared = null;
            editor = cleared;
                    int branch;
                    // The branch is inverted relative to the flag: isOpen true gives branch 0 and
                    // state 361, while isOpen false gives branch 1 and state 362.
                    if (isOpen) branch = 0; else {
                        branch = 1;
                    }
                    int next = branch * 1 + 361;
            nextState = next;
        }
        /// <summary>
        /// Marks the lock as taken by setting locked to true before leaving with exit code 3 and
        /// resume state 249. Whatever runs at 249 therefore sees locked already true.
        /// </summary>
        private static bool IUnrestrictedAppendData(ref int nextState, ref int exitMode, ref int resumeState, System.Exception caught, ref int attempt, ref System.Collections.Generic.IEnumerator<string> enumerator, ref System.IO.FileStream stream, ref bool locked, CodeIDEBaseComponent owner) {
                    bool value = true;
                    locked = value;
                    exitMode = 3;
                    resumeState = 249;
                    // Always returns false. The meaningful outputs are locked, exitMode and
                    // resumeState.
                    bool result = default;
                    return result;
        }
        /// <summary>
        /// Removes the stale output parameter from the component, passing true as the second
        /// argument, then continues at 438.
        /// </summary>
        private static void GenericParameterPositionIsBoxed(ref int nextState, ref int exitMode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> outputs, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> kept, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> removed, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator definitionEnumerator, ref CodeIDEBaseComponent.TimeZoneInformationReflectionOnlyLoad pair, ref Grasshopper.Kernel.IGH_Param param, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator paramEnumerator, ref Grasshopper.Kernel.IGH_Param stale, ref Grasshopper.Kernel.IGH_Param created, ref object boxed, bool recompute, CodeIDEBaseComponent owner, System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> definitions) {
                    owner.Params.UnregisterOutputParameter(stale, true);
                    nextState = 438;
        }
        /// <summary>
        /// Calls owner.FilterAttributeCRMDictionary, then ends with exit code 0.
        /// </summary>
        private static void COMServerEntryPositiveInfinitySymbol(ref int nextState, ref int exitMode, ref int resumeState, CodeIDEBaseComponent owner) {
            owner.FilterAttributeCRMDictionary();
                    exitMode = 0;
        }
        /// <summary>
        /// Passes the preview arguments straight on to the component's DrawViewportWires, then ends
        /// with exit code 0.
        /// </summary>
        private static void TaskNodegetIsContextful(ref int nextState, ref int exitMode, ref int resumeState, CodeIDEBaseComponent owner, Grasshopper.Kernel.IGH_PreviewArgs args) {
            owner.DrawViewportWires(args);
                    exitMode = 0;
        }
        /// <summary>
        /// Leaves with exit code 3 and resume state 322. The enumerator and component locals are
        /// left as they are for whichever step runs at 322.
        /// </summary>
        private static void ClassPropertyWriterProgress(ref int nextState, ref int exitMode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent component, CodeIDEBaseComponent owner, Grasshopper.Kernel.GH_Document document) {
            exitMode = 3;
                    resumeState = 322;
        }
        /// <summary>
        /// Handles the path at paths[index]: it stores the file name part and a FileInfo for it,
        /// then branches on whether the file exists.
        /// </summary>
        private static void GetMaxThreadsPadRight(ref int nextState, ref int exitMode, ref int resumeState, ref string[] paths, ref int index, ref string fileName, ref System.IO.FileInfo info, ref double size, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object boxed, CodeIDEBaseComponent owner) {
                    // index must be within paths, or the array access throws. This step does not
                    // check the bound itself.
                    string path = paths[index];
                    // The extension is computed but its result is discarded, so this call has no
                    // effect on the state.
                    System.IO.Path.GetExtension(path);
                    // Path.GetFileName keeps only the last segment. For example,
                    // C:\proj\src\Main.cs gives Main.cs.
                    string name = System.IO.Path.GetFileName(path);
                    fileName = name;
                    System.IO.FileInfo created = new System.IO.FileInfo(path);
                    info = created;
                    int branch;
                    // An existing file gives branch 0 and state 125. A missing file gives branch
                    // 1, and 1 * 2 + 125 = 127.
                    if (info.Exists) branch = 0; else {
                        branch = 1;
                    }
                    int next = branch * 2 + 125;
            nextState = next;
        }
        /// <summary>
        /// Disposes the component enumerator, then leaves with exit code 4.
        /// </summary>
        private static void getIsCompatibilityBehaviorDefinedSequence(ref int nextState, ref int exitMode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent component, CodeIDEBaseComponent owner, Grasshopper.Kernel.GH_Document document) {
            enumerator.Dispose();
                    exitMode = 4;
        }
        /// <summary>
        /// Deletes the file at path, then leaves with exit code 4 and resume state 353. File.Delete
        /// does not throw when the file itself is absent, but it still throws when the path or its
        /// directory is invalid.
        /// </summary>
        private static void getInstancegetCdfIdentity(ref int nextState, ref int exitMode, ref int resumeState, System.Exception caught, ref object boxed, ref string path, ref string json, ref string key, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement element, ref System.Exception error, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent owner) {
            System.IO.File.Delete(path);
                    exitMode = 4;
                    resumeState = 353;
        }
        /// <summary>
        /// Hands the owner to a static helper, then ends with exit code 0.
        /// </summary>
        private static void getCreateGetDaysInMonth(ref int nextState, ref int exitMode, ref int resumeState, CodeIDEBaseComponent owner) {
            Microsoft.CodeAnalysis.FieldInfoIExpando.COMExceptionCodeConnectAccess.RevertDenyIIDIEnumSTOREDEPLOYMENTMETADATA(owner);
                    exitMode = 0;
        }
        /// <summary>
        /// Branches on owner.AllowBracesIClosable. Null or empty gives 1 * 3 + 402 = 405. Any other
        /// text, including whitespace only, gives 402.
        /// </summary>
        private static void GetMethodBaseFromMethodMessagePlay(ref int nextState, ref int exitMode, ref int resumeState, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.ObjectAceTypeRemoveAudit settings, ref object boxed, CodeIDEBaseComponent owner) {
                    int next = (string.IsNullOrEmpty(owner.AllowBracesIClosable) ? 1 : 0) * 3 + 402;
            nextState = next;
        }
        /// <summary>
        /// Branches on whether the current file entry has text content. A non-null TextContent
        /// gives 103 and null gives 104. An empty string counts as non-null and goes to 103.
        /// </summary>
        private static void GetPublicKeyStringRfcName(ref int nextState, ref int exitMode, ref int resumeState, System.Exception caught, ref string folder, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object boxed, ref string path, ref string directory, ref string name, ref string extension, ref string content, CodeIDEBaseComponent owner) {
                    int branch;
                    // The cast to object makes this a plain reference comparison with null, so no
                    // equality operator defined on the content's type is involved.
                    if ((object)file.TextContent != null) branch = 0; else {
                        branch = 1;
                    }
                    int next = branch * 1 + 103;
            nextState = next;
        }
        /// <summary>
        /// Deletes the file at path and ends with exit code 0. The directory, name and source
        /// values passed in are not consulted first.
        /// </summary>
        private static void getHelpLinkLoaderAllocatorScout(ref int nextState, ref int exitMode, ref int resumeState, ref string path, ref string directory, ref string name, CodeIDEBaseComponent owner, string source) {
            System.IO.File.Delete(path);
            exitMode = 0;
        }
        /// <summary>
        /// Ends immediately with exit code 0. The document argument is not touched.
        /// </summary>
        private static void IClrStrongNameUsingIntPtrFrameworkDescription(ref int nextState, ref int exitMode, ref int resumeState, CodeIDEBaseComponent owner, Grasshopper.Kernel.GH_Document document) {
                    exitMode = 0;
        }
        /// <summary>
        /// Stops the owner's running processes, then clears owner.NestedXMLUtil, then moves to 368.
        /// The flag is only cleared after EndAllProcess has returned.
        /// </summary>
        private static void StrongNameGetBlobSidNameUse(ref int nextState, ref int exitMode, ref int resumeState, System.Exception caught, Grasshopper.Kernel.GH_DocumentContext context, CodeIDEBaseComponent owner, Grasshopper.Kernel.GH_Document document) {
            owner.EndAllProcess();
                    owner.NestedXMLUtil = false;
                    nextState = 368;
        }
        /// <summary>
        /// Calls owner.getTypeHandleSetMessageCtrl with true, then leaves with exit code 4 and
        /// resume state 354.
        /// </summary>
        private static void getCurrentCulturesetPartialTrustVisibleAssemblies(ref int nextState, ref int exitMode, ref int resumeState, System.Exception caught, ref object boxed, ref string path, ref string json, ref string key, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement element, ref System.Exception error, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent owner) {
            owner.getTypeHandleSetMessageCtrl(true);
            exitMode = 4;
                    resumeState = 354;
        }
        /// <summary>
        /// Disposes the parameter enumerator, then leaves with exit code 3. Enumeration over that
        /// list cannot continue after this step.
        /// </summary>
        private static void SyncProcessMessageVersionString(ref int nextState, ref int exitMode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> outputs, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> kept, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> removed, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator definitionEnumerator, ref CodeIDEBaseComponent.TimeZoneInformationReflectionOnlyLoad pair, ref Grasshopper.Kernel.IGH_Param param, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator paramEnumerator, ref Grasshopper.Kernel.IGH_Param stale, ref Grasshopper.Kernel.IGH_Param created, ref object boxed, bool recompute, CodeIDEBaseComponent owner, System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> definitions) {
            paramEnumerator.Dispose();
                    exitMode = 3;
        }
        /// <summary>
        /// Returns null for every fileName and arguments pair and ends with exit code 0. No process
        /// is started, so callers must cope with a null result.
        /// </summary>
        private static System.Diagnostics.Process StoreOperationUnpinDeploymentLIBFLAGS(ref int nextState, ref int exitMode, ref int resumeState, CodeIDEBaseComponent owner, string fileName, string arguments) {
                    exitMode = 0;
                    return null;
        }
        /// <summary>
        /// Ends with exit code 0 and no other effect.
        /// </summary>
        private static void getIsNumericScalarRemovePermission(ref int nextState, ref int exitMode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent component, CodeIDEBaseComponent owner, Grasshopper.Kernel.GH_Document document) {
                    exitMode = 0;
        }
        /// <summary>
        /// Leaves with exit code 4 and returns false.
        /// </summary>
        private static bool UnitySerializationHolderIsEnabled(ref int nextState, ref int exitMode, ref int resumeState, System.Exception caught, ref int attempt, ref System.Collections.Generic.IEnumerator<string> enumerator, ref System.IO.FileStream stream, ref bool locked, CodeIDEBaseComponent owner) {
                    exitMode = 4;
                    bool result = default;
                    return result;
        }
        /// <summary>
        /// Branches on owner.IsGrantedsetKeySpec. Null gives 418 and non-null gives 419. Neither
        /// definitions list is changed here.
        /// </summary>
        private static void getCurrentTimeZonePoprefpopipopref(ref int nextState, ref int exitMode, ref int resumeState, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> definitions, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> previous, CodeIDEBaseComponent owner) {
                    int branch;
                    if (owner.IsGrantedsetKeySpec == null) branch = 0; else {
                        branch = 1;
                    }
                    int next = branch * 1 + 418;
            nextState = next;
        }
        /// <summary>
        /// Resets the attempt counter to 0 and moves to 247. Every pass that comes through this
        /// step starts counting attempts from zero again.
        /// </summary>
        private static bool CurrentAssemblyUninstalled(ref int nextState, ref int exitMode, ref int resumeState, System.Exception caught, ref int attempt, ref System.Collections.Generic.IEnumerator<string> enumerator, ref System.IO.FileStream stream, ref bool locked, CodeIDEBaseComponent owner) {
                    int start = 0;
                    attempt = start;
                    nextState = 247;
                    bool result = default;
                    return result;
        }
        /// <summary>
        /// Branches on owner.ConvertTimeFromUtcStartOfToken. Null, empty or whitespace-only text
        /// gives 64, and anything else gives 65. Returns false regardless.
        /// </summary>
        private static bool AssemblyAttributesGoHereIsLayoutSequential(ref int nextState, ref int exitMode, ref int resumeState, System.Exception caught, ref string text, ref object boxed, ref System.Guid id, ref int count, ref int index, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message0, ref string name, ref string path, ref System.DateTime modified, ref bool isBinary, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message1, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message4, ref byte[] bytes, ref System.Exception error, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message5, ref string directory, ref string content, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent owner) {
                    int branch;
                    if (string.IsNullOrWhiteSpace(owner.ConvertTimeFromUtcStartOfToken)) branch = 0; else {
                        branch = 1;
                    }
                    int next = branch * 1 + 64;
            nextState = next;
                    bool result = default;
                    return result;
        }
        /// <summary>
        /// Normalises both paths in place to absolute form before comparing them, so differently
        /// written paths to the same location can compare equal. same is not set here. This step
        /// leaves with exit code 4 and resume state 215.
        /// </summary>
        private static bool MonthSpaceWriteInt(ref int nextState, ref int exitMode, ref int resumeState, System.Exception caught, ref bool same, ref string first, ref string second) {
                    // Path.GetFullPath resolves relative segments against the current directory.
                    // For example, with C:\work as current directory, x\..\y.txt and y.txt both
                    // become C:\work\y.txt. It throws for an empty or invalid path.
                    string firstFull = System.IO.Path.GetFullPath(first);
                    first = firstFull;
                    string secondFull = System.IO.Path.GetFullPath(second);
                    second = secondFull;
                    exitMode = 4;
                    resumeState = 215;
                    bool result = default;
                    return result;
        }
        /// <summary>
        /// Sets the component's Message, the text Grasshopper shows beneath the component on the
        /// canvas, to the script name, then ends with exit code 0.
        /// </summary>
        private static void IEnumConnectionsIntSizedArray(ref int nextState, ref int exitMode, ref int resumeState, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.ObjectAceTypeRemoveAudit settings, ref object boxed, CodeIDEBaseComponent owner) {
                    owner.Message = owner.ScriptName;
                    exitMode = 0;
        }
        /// <summary>
        /// Passes settings on to owner.CreateWrapperOfTypeGetSwitch, then ends with exit code 0.
        /// The entry and text values are left unchanged.
        /// </summary>
        private static void ModuleVersionIdGetTempFileName(ref int nextState, ref int exitMode, ref int resumeState, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.ObjectAceTypeRemoveAudit settings, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.FileGroupRNG entry, ref string text, CodeIDEBaseComponent owner) {
                    owner.CreateWrapperOfTypeGetSwitch(settings);
                    exitMode = 0;
        }
        /// <summary>
        /// Takes copies of the owner's runtime id, AllowBracesIClosable text and NestedXMLUtil
        /// flag, and creates a loader bound to the owner, before moving to 159. Guid and bool are
        /// value types and strings are immutable, so later steps see the values as they were at
        /// this moment even if the owner's fields change.
        /// </summary>
        private static void HaveDayGetPreamble(ref int nextState, ref int exitMode, ref int resumeState, System.Exception caught, ref object boxed, ref System.Guid id, ref string source, ref bool flag, ref CodeIDEBaseComponent.LockRecursionExceptionSetHandleAsInvalid loader, ref System.Exception error0, ref System.Exception error1, ref System.Exception error2, CodeIDEBaseComponent owner) {
                    System.Guid runtimeId = owner.RuntimeGuid;
                    id = runtimeId;
                    string current = owner.AllowBracesIClosable;
                    source = current;
                    bool state = owner.NestedXMLUtil;
                    flag = state;
                    CodeIDEBaseComponent.LockRecursionExceptionSetHandleAsInvalid created = new CodeIDEBaseComponent.LockRecursionExceptionSetHandleAsInvalid(owner);
                    loader = created;
            nextState = 159;
        }
        /// <summary>
        /// Leaves with exit code 4 and returns false.
        /// </summary>
        private static bool lptcompFormatNoVersion(ref int nextState, ref int exitMode, ref int resumeState, System.Exception caught, ref int attempt, ref System.Collections.Generic.IEnumerator<string> enumerator, ref System.IO.FileStream stream, ref bool locked, CodeIDEBaseComponent owner) {
                    exitMode = 4;
                    bool result = default;
                    return result;
        }
        /// <summary>
        /// Finds the folder of the script file and branches on whether the file itself exists. An
        /// existing file gives 277 and a missing one gives 276.
        /// </summary>
        private static void StelemRefRijndaelManagedTransform(ref int nextState, ref int exitMode, ref int resumeState, ref string directory, ref object boxed, ref System.IO.FileSystemEventHandler changed, ref System.IO.RenamedEventHandler renamed, CodeIDEBaseComponent owner) {
                    string path = owner.GetScriptFilePath();
                    // Path.GetDirectoryName returns null for a root path or null input, so
                    // directory may be null on either branch.
                    string folder = System.IO.Path.GetDirectoryName(path);
                    directory = folder;
                    int next = (System.IO.File.Exists(path) ? 1 : 0) * 1 + 276;
            nextState = next;
        }
        /// <summary>
        /// Returns the components list exactly as passed in, with exit code 0. The document is not
        /// consulted.
        /// </summary>
        private static System.Collections.Generic.List<CodeIDEBaseComponent> HasTrueValuegetCompletion(ref int nextState, ref int exitMode, ref int resumeState, ref System.Collections.Generic.List<CodeIDEBaseComponent> components, ref Grasshopper.Kernel.GH_Document document, CodeIDEBaseComponent owner) {
                    System.Collections.Generic.List<CodeIDEBaseComponent> result = components;
                    exitMode = 0;
                    return result;
        }
        /// <summary>
        /// Reports whether path names an existing directory and ends with exit code 0.
        /// Directory.Exists returns false rather than throwing for null, empty or invalid paths,
        /// and for a path that names a file.
        /// </summary>
        private static bool RijndaelUnregisterDynamicProperty(ref int nextState, ref int exitMode, ref int resumeState, ref string path, CodeIDEBaseComponent owner) {
                    bool exists = System.IO.Directory.Exists(path);
                    exitMode = 0;
                    return exists;
        }
        /// <summary>
        /// Prepares the owner with GenerateManifestRegisterObjectCreationCallback, then lets the
        /// base GH_Component read its own stored data. The call order means that preparation always
        /// happens before base.Read runs, and the result of base.Read is what this step returns.
        /// </summary>
        private static bool AesDeleteSubdirectoriesAndFiles(ref int nextState, ref int exitMode, ref int resumeState, System.Exception caught, ref string text, ref object boxed, ref System.Guid id, ref int count, ref int index, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message0, ref string name, ref string path, ref System.DateTime modified, ref bool isBinary, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message1, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message4, ref byte[] bytes, ref System.Exception error, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message5, ref string directory, ref string content, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent owner) {
                    owner.GenerateManifestRegisterObjectCreationCallback();
                    bool result = owner.ReadThroughBase(reader);
            exitMode = 0;
                    return result;
        }
        /// <summary>
        /// A static step cannot use base on another instance, so this instance helper exposes
        /// GH_Component.Read to the steps above.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);
        /// <summary>
        /// Advances to the next file. If files remain, (1 * -8) + 122 = 114; otherwise it gives
        /// 122. With 2 files, fileIndex 1 gives 114 and fileIndex 2 gives 122.
        /// </summary>
        private static void EncodedArgumentRaiseContractFailedEvent(ref int nextState, ref int exitMode, ref int resumeState, System.Exception caught, ref string folder, ref object boxed, ref string[] directories, ref int directoryIndex, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.ReadIntPtrsetGenerated project, ref string[] files, ref int fileIndex, ref string path, ref string name, ref string relative, ref string extension, ref string content, ref byte[] bytes, ref System.Exception error, CodeIDEBaseComponent owner) {
                    int nextIndex = fileIndex + 1;
                    fileIndex = nextIndex;
                    int next = (fileIndex < files.Length ? 1 : 0) * -8 + 122;
            nextState = next;
        }
        /// <summary>
        /// Branches on owner.ValidOnNoCodeDownload(). True gives 291 and false gives 292. Path and
        /// closure are left unchanged.
        /// </summary>
        private static void LowStringSection(ref int nextState, ref int exitMode, ref int resumeState, ref CodeIDEBaseComponent.getPssRijndaelManaged closure, ref object boxed, ref string path, CodeIDEBaseComponent owner) {
                    int branch;
                    if (owner.ValidOnNoCodeDownload()) branch = 0; else {
                        branch = 1;
                    }
                    int next = branch * 1 + 291;
            nextState = next;
        }
        /// <summary>
        /// Advances to the next entry in paths. If entries remain, (1 * -8) + 47 = 39; otherwise it
        /// gives 47. An array of 4 paths gives 39 for pathIndex 1 to 3 and 47 at 4. Returns false
        /// regardless.
        /// </summary>
        private static bool KeysOrderedInEachPartitionMatchAllKeyword(ref int nextState, ref int exitMode, ref int resumeState, System.Exception caught, ref object boxed, ref System.Guid id, ref string[] lines, ref string text, ref int index, ref CodeIDEBaseComponent.FileContentInfo file, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message0, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message1, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message9, ref System.Exception error, ref int count, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.ReadIntPtrsetGenerated project, ref string[] paths, ref int pathIndex, ref string path, ref string name, ref string relative, ref string content, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message10, ref string encoded, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message11, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message12, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message13, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message14, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message15, ref byte[] bytes, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message16, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message17, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message18, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message19, ref System.Exception innerError, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent owner) {
                    int nextIndex = pathIndex + 1;
            pathIndex = nextIndex;
                    int next = (pathIndex < paths.Length ? 1 : 0) * -8 + 47;
            nextState = next;
                    bool result = default;
                    return result;
        }
        /// <summary>
        /// Branches on whether AllowBracesIClosable has any characters. Length &gt; 0 gives ((1 -
        /// 1) * -1) + 24 = 24, and an empty string gives ((0 - 1) * -1) + 24 = 25. Length is read
        /// directly, so the field must be non-null here. Returns null on both paths.
        /// </summary>
        private static string getElementCountGetLastAccessTime(ref int nextState, ref int exitMode, ref int resumeState, ref string text, ref System.ReadOnlySpan<char> head, ref System.ReadOnlySpan<char> tail, ref object boxed, ref System.Guid id, CodeIDEBaseComponent owner) {
                    int next = ((owner.AllowBracesIClosable.Length > 0 ? 1 : 0) + -1) * -1 * 1 + 24;
            nextState = next;
                    string result = default;
                    return result;
        }
        /// <summary>
        /// Ends with exit code 0. None of the locals, including the loader and the error slots, are
        /// changed.
        /// </summary>
        private static void MdSigCallingConventionALIAS(ref int nextState, ref int exitMode, ref int resumeState, System.Exception caught, ref object boxed, ref System.Guid id, ref string source, ref bool flag, ref CodeIDEBaseComponent.LockRecursionExceptionSetHandleAsInvalid loader, ref System.Exception error0, ref System.Exception error1, ref System.Exception error2, CodeIDEBaseComponent owner) {
                    exitMode = 0;
        }
        /// <summary>
        /// Loads the entry at index from owner.SorterObjectArraygetReferenceIdentity into file and
        /// branches on whether it is binary. index must be below the list's Count, which is the
        /// condition GetDirectoryNamesUseMachineKeyStore checks.
        /// </summary>
        private static bool getHijriAdjustmentgetKeyContainerName(ref int nextState, ref int exitMode, ref int resumeState, System.Exception caught, ref object boxed, ref System.Guid id, ref string[] lines, ref string text, ref int index, ref CodeIDEBaseComponent.FileContentInfo file, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message0, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message1, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message9, ref System.Exception error, ref int count, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.ReadIntPtrsetGenerated project, ref string[] paths, ref int pathIndex, ref string path, ref string name, ref string relative, ref string content, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message10, ref string encoded, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message11, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message12, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message13, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message14, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message15, ref byte[] bytes, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message16, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message17, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message18, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message19, ref System.Exception innerError, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent owner) {
                    CodeIDEBaseComponent.FileContentInfo current = owner.SorterObjectArraygetReferenceIdentity[index];
                    file = current;
                    // The extension of the entry's file name is computed but not kept, so this
                    // line does not affect the state.
                    System.IO.Path.GetExtension(file.FileName);
                    // A binary entry gives 1 * 1 + 31 = 32 and a text entry gives 31. The list is
                    // indexed again here, but it reads the same element that was just stored in
                    // file.
                    int next = (owner.SorterObjectArraygetReferenceIdentity[index].IsBinary ? 1 : 0) * 1 + 31;
            nextState = next;
                    bool result = default;
                    return result;
        }
    }
}
