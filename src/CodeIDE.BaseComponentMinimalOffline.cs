/*
 * Holds single steps of CodeIDEBaseComponent routines as static methods. Each takes the component
 * plus the routine's locals by reference. Each step does one small piece of work: reading archived
 * state through the base Read, creating, configuring or unregistering Grasshopper parameters,
 * placing script files under a folder, filling a context menu, tearing down event-raising fields,
 * or deleting the script folder. It then records where execution goes next by writing nextState,
 * or control together with jumpTarget. Locals such as enumerators, paths and parameter lists are
 * passed by ref, so a value one step writes is what a later step of the same routine reads. Steps
 * sharing a signature therefore belong together and depend on the order their state values chain
 * them in.
 */
using GH_IO.Serialization;
using GhostWriter.src;
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Stores the result of getIsCanonicalPadding on the component's MethodCacheFlagsB field,
        /// so later reads of that field see this value until something sets it again; no routine
        /// locals are read or written.
        /// </summary>
        private static void ToTitleCaseExceptionDispatchInfo(ref int nextState, ref int control, ref int jumpTarget, CodeIDEBaseComponent component)
        {
            component.MethodCacheFlagsB = component.getIsCanonicalPadding();
            control = 0;
        }

        /// <summary>
        /// Step of the routine whose locals include an id, a context and three exceptions. It runs
        /// getAbbreviatedMonthGenitiveNamesBrowserRefresh on the component and always moves on to
        /// state 167, leaving every ref local untouched.
        /// </summary>
        private static void FromStringEndDTDSubset(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref object state, ref Guid id, ref string text, ref bool flag, ref CodeIDEBaseComponent.getTypeNameConverterIsControl context, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            component.getAbbreviatedMonthGenitiveNamesBrowserRefresh();
            nextState = 167;
        }

        /// <summary>
        /// Step of a routine that works over a FileStream and an enumerator of lines. It changes
        /// none of count, lines, stream or result, sets control to 3 and returns false.
        /// </summary>
        private static bool GetElementTypeEUCJPEncoding(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref int count, ref IEnumerator<string> lines, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
        {
            control = 3;
            return false;
        }

        /// <summary>
        /// Branches on GetMembersResourceManagerCultureNotFoundInConfigFile: an empty collection
        /// leads to state 83 and any other count to 84. The files enumerator and the current file
        /// are not touched here.
        /// </summary>
        private static void bodyWithStategetPathDiscovery(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object state, ref string baseName, ref string fileName, ref string fullPath, ref string text, ref string otherText, CodeIDEBaseComponent component)
        {
            nextState = component.GetMembersResourceManagerCultureNotFoundInConfigFile.Count == 0 ? 83 : 84;
        }

        /// <summary>
        /// Reading routine step: CodePageDataFileHeaderDefaultValue runs first, so whatever it
        /// changes on the component is already in place when the base class reads its own archived
        /// data from reader. The base result is passed straight back as this step's result.
        /// </summary>
        private static bool IntPtrArrayTypeInfoGetMilliseconds(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref string key, ref object state, ref Guid id, ref int major, ref int minor, ref string name, ref string code, ref DateTime time, ref bool flag, ref byte[] data, ref Exception error, ref string text, ref string otherText, GH_IReader reader, CodeIDEBaseComponent component)
        {
            component.CodePageDataFileHeaderDefaultValue();
            bool result = component.ReadThroughBase(reader);
            control = 0;
            return result;
        }
        /// <summary>
        /// A static step cannot use the base keyword, so this instance wrapper lets the step above
        /// reach GH_Component.Read itself rather than this class's override of Read.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);

        /// <summary>
        /// Step of the routine that rebuilds input or output parameters from a List of ParamInfo.
        /// It does no work and goes straight to state 438, the same state the output-unregister
        /// step OpenCommonPrograms moves to.
        /// </summary>
        private static void ValueCountTopLevelAssemblyTypeResolver(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref List<IGH_Param> existingParams, ref List<IGH_Param> configuredParams, ref List<IGH_Param> createdParams, ref List<ParamInfo>.Enumerator infos, ref CodeIDEBaseComponent.ResourceTypeIdIntLocal info, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam, ref IGH_Param otherParam, ref object state, bool isInput, CodeIDEBaseComponent component, List<ParamInfo> paramInfos)
        {
            nextState = 438;
        }

        /// <summary>
        /// Works out where one file goes. The file keeps its extension, but its base name is
        /// replaced by the component's GetComponentIdentifier, and it is placed under folder plus
        /// the file's RelativePath.
        /// </summary>
        private static void CheckedForReturnTypeDirectoryNotFoundException(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object state, ref string baseName, ref string fileName, ref string fullPath, ref string text, ref string otherText, CodeIDEBaseComponent component)
        {
            // baseName receives the source file's own name without extension, which differs from
            // the fileName built below.
            string nameWithoutExtension = Path.GetFileNameWithoutExtension(file.FileName);
            baseName = nameWithoutExtension;
            // For example, FileName "main.py" with identifier "X1" gives fileName "X1.py"; with
            // RelativePath "lib" the full path becomes folder\lib\X1.py.
            string targetName = $"{component.GetComponentIdentifier}{Path.GetExtension(file.FileName)}";
            fileName = targetName;
            string targetPath = Path.Combine(folder, file.RelativePath, fileName);
            fullPath = targetPath;
            // The existence check is on the directory of fullPath, which includes RelativePath. A
            // missing directory sends the routine to state 88 and an existing one to 89.
            nextState = Directory.Exists(Path.GetDirectoryName(fullPath)) ? 89 : 88;
        }

        /// <summary>
        /// Advances the menu-entry enumerator. While an entry remains the routine goes to state 77;
        /// after the last entry, or at once for an empty list, it goes to 79. List enumerators are
        /// structs, so passing it by ref is what lets later steps see this advance.
        /// </summary>
        private static void ToUnixTimeSecondsgetDaylightTransitionEnd(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref int count, ref object state, ref string text, ref ToolStripMenuItem menuItem, ref EuropeanNumberSeparatorSTOREASSEMBLYFILESTATUSFLAGS.AsUintInternalCall settings, ref ToolStripMenuItem subItem, ref List<RemoveAtGenericFieldInfo.AddValueCreateManifest>.Enumerator entries, ref RemoveAtGenericFieldInfo.AddValueCreateManifest entry, ref CodeIDEBaseComponent.BaseStreamClassesRoot context, ref bool flag, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            nextState = entries.MoveNext() ? 77 : 79;
        }

        /// <summary>
        /// Starts filling the context menu. The component's additional items go in first, and a
        /// separator then divides them from whatever the following states add.
        /// </summary>
        private static void UninstalledEphemerisCorrectionAlgorithmMap(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref int count, ref object state, ref string text, ref ToolStripMenuItem menuItem, ref EuropeanNumberSeparatorSTOREASSEMBLYFILESTATUSFLAGS.AsUintInternalCall settings, ref ToolStripMenuItem subItem, ref List<RemoveAtGenericFieldInfo.AddValueCreateManifest>.Enumerator entries, ref RemoveAtGenericFieldInfo.AddValueCreateManifest entry, ref CodeIDEBaseComponent.BaseStreamClassesRoot context, ref bool flag, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            component.AppendAdditionalComponentMenuItems(menu);
            GH_DocumentObject.Menu_AppendSeparator(menu);
            // The count from MakeStringsetVersionAdded is kept in the ref local and picks the
            // branch: state 70 for a positive count, 69 for zero or a negative value.
            count = component.MakeStringsetVersionAdded();
            nextState = count > 0 ? 70 : 69;
        }

        /// <summary>
        /// Calls PackForNativeVarpush on this component only. The id, path and both flags are
        /// ignored, so callers passing different values get the same effect.
        /// </summary>
        private static void OpenConfigNodeSubType(ref int nextState, ref int control, ref int jumpTarget, CodeIDEBaseComponent component, Guid id, string path, bool firstFlag, bool secondFlag)
        {
            component.PackForNativeVarpush();
            control = 0;
        }

        /// <summary>
        /// Copies IsOptional from the current ParamInfo onto the parameter before recording it in
        /// configuredParams. param must already be set by an earlier step, because reading Optional
        /// on null would throw.
        /// </summary>
        private static void ManifestErrorscheduler(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref List<IGH_Param> existingParams, ref List<IGH_Param> configuredParams, ref List<IGH_Param> createdParams, ref List<ParamInfo>.Enumerator infos, ref CodeIDEBaseComponent.ResourceTypeIdIntLocal info, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam, ref IGH_Param otherParam, ref object state, bool isInput, CodeIDEBaseComponent component, List<ParamInfo> paramInfos)
        {
            param.Optional = info.setUseSaltLazyInternalExceptionHolder.IsOptional;
            configuredParams.Add(param);
            // Another ParamInfo returns the loop to state 424; the end of the list goes to 431.
            nextState = infos.MoveNext() ? 424 : 431;
        }

        /// <summary>
        /// Takes the folder that contains the path in NoMangleVTBYREF, e.g. C:\Models\site.gh gives
        /// C:\Models. For a root path GetParent returns null, and reading FullName then throws.
        /// </summary>
        private static bool memidReadCache(ref int nextState, ref int control, ref int jumpTarget, ref object state, ref GH_Document document, ref string text, ref string otherText, CodeIDEBaseComponent component, ref string folder)
        {
            folder = Directory.GetParent(component.NoMangleVTBYREF).FullName;
            control = 0;
            return true;
        }

        /// <summary>
        /// Reports whether two components hold different ScriptCode using C# string inequality,
        /// which compares contents ordinally. Two null codes count as equal, while null against an
        /// empty string counts as changed.
        /// </summary>
        private static bool getDayOfWeekAddOvfUn(ref int nextState, ref int control, ref int jumpTarget, CodeIDEBaseComponent component, CodeIDEBaseComponent other)
        {
            bool changed = component.ScriptCode != other.ScriptCode;
            control = 0;
            return changed;
        }

        /// <summary>
        /// Leaves the loop over components by setting control to 5 with jumpTarget 259 instead of
        /// picking a nextState. The folder-deletion and file steps use the same control value with
        /// their own targets.
        /// </summary>
        private static void LogMessageBigEndianUnicode(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool flag)
        {
            control = 5;
            jumpTarget = 259;
        }

        /// <summary>
        /// Within the routine that receives a document context, EndAllProcess runs before
        /// InitializegetLastAccessTimeUtc is cleared. The flag, which ReadergetIsAuthenticated
        /// returns, therefore reads false only after that call has finished.
        /// </summary>
        private static void AssemblyIsolationByMachinegetBinder(ref int nextState, ref int control, ref int jumpTarget, Exception exception, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            component.EndAllProcess();
            component.InitializegetLastAccessTimeUtc = false;
            nextState = 368;
        }

        /// <summary>
        /// Clears info, so TranslateEnumUIntTypeInfo passes null onward unless a step in between
        /// fills it. secondFlag chooses between states 361 and 362.
        /// </summary>
        private static void POLICYCREATEPRIVILEGEGetParent(ref int nextState, ref int control, ref int jumpTarget, ref string path, ref bool firstFlag, ref bool secondFlag, ref EuropeanNumberSeparatorSTOREASSEMBLYFILESTATUSFLAGS.SimpleEventTypesgetIsMemberRef info, CodeIDEBaseComponent component)
        {
            info = null;
            nextState = secondFlag ? 361 : 362;
        }

        /// <summary>
        /// A settings object with no entries takes state 21; one or more entries take 22. settings
        /// must not be null here.
        /// </summary>
        private static void SerializationExceptionToPointer(ref int nextState, ref int control, ref int jumpTarget, ref object state, EuropeanNumberSeparatorSTOREASSEMBLYFILESTATUSFLAGS.AsUintInternalCall settings, CodeIDEBaseComponent component)
        {
            nextState = settings.Entries.Count == 0 ? 21 : 22;
        }

        /// <summary>
        /// Deletes the component's script folder along with all files and subfolders, because the
        /// recursive flag is true. Directory.Delete throws if the folder is absent or something in
        /// it cannot be removed, so the jump to 373 is reached only after a successful delete.
        /// </summary>
        private static void CurrentAppDomaingetQuota(ref int nextState, ref int control, ref int jumpTarget, Exception exception, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            Directory.Delete(component.GetScriptFolderPath(), true);
            control = 5;
            jumpTarget = 373;
        }

        /// <summary>
        /// Handler step for a RenamedEventArgs event. The shared counter
        /// ThreadPoolWaitOrTimerCallbackgetCharUnknownHigh is incremented atomically and its new
        /// value stored on the closure. Interlocked keeps each event's number distinct even when
        /// events arrive on several threads; from 0, three quick renames get 1, 2 and 3.
        /// </summary>
        private static void GetZoneAndOriginIidParameterIndex(ref int nextState, ref int control, ref int jumpTarget, ref CodeIDEBaseComponent.MuiResourceTypeIdIntStringIdsBinaryTypeEnum closure, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            closure.SetFlagsGetEncoding = Interlocked.Increment(ref component.ThreadPoolWaitOrTimerCallbackgetCharUnknownHigh);
            // The closure's SessionInfoGetSerializedString is queued on the thread pool and not
            // awaited, so this step returns at once and that work runs later on another thread.
            Task.Run(new Action(closure.SessionInfoGetSerializedString));
            control = 0;
        }

        /// <summary>
        /// Returns the InitializegetLastAccessTimeUtc flag as it stands, the flag that
        /// AssemblyIsolationByMachinegetBinder clears.
        /// </summary>
        private static bool ReadergetIsAuthenticated(ref int nextState, ref int control, ref int jumpTarget, CodeIDEBaseComponent component)
        {
            bool result = component.InitializegetLastAccessTimeUtc;
            control = 0;
            return result;
        }

        /// <summary>
        /// Tears down the object in ResetColorFindInterfaces, which must not be null here.
        /// </summary>
        private static void MessageEnumgetResourceTypeIdString(ref int nextState, ref int control, ref int jumpTarget, CodeIDEBaseComponent component)
        {
            // Event raising is switched off before Dispose, and the field is nulled afterwards, so
            // later code sees it as gone. removeDesignerNamespaceResolveTypeFilter repeats this
            // sequence for RevisionNumberTimeZoneUtc.
            component.ResetColorFindInterfaces.EnableRaisingEvents = false;
            component.ResetColorFindInterfaces.Dispose();
            component.ResetColorFindInterfaces = null;
            // A non-null RevisionNumberTimeZoneUtc leads to state 283, a null one to 284.
            nextState = component.RevisionNumberTimeZoneUtc != null ? 283 : 284;
        }

        /// <summary>
        /// Step of the routine working on text and otherText. It returns false and changes none of
        /// flag, text or otherText.
        /// </summary>
        private static bool getSequencePointCountGuidArrayTypeInfo(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref bool flag, ref string text, ref string otherText)
        {
            control = 0;
            return false;
        }

        /// <summary>
        /// Branches on MakeStringsetVersionAdded: exactly zero goes to state 155 and any other
        /// value to 156. This is the same count the menu step tests, but there zero and negatives
        /// share a branch.
        /// </summary>
        private static void StackDebugViewsetAction(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref object state, ref Guid id, ref string text, ref bool flag, ref CodeIDEBaseComponent.getTypeNameConverterIsControl context, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            nextState = component.MakeStringsetVersionAdded() == 0 ? 155 : 156;
        }

        /// <summary>
        /// Removes the current input parameter from the component. Passing true as the second
        /// argument makes Grasshopper's parameter server also isolate it from its connections.
        /// </summary>
        private static void ThrowOnUnmappableCharEnabledCreateFromSignedFile(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref List<IGH_Param> existingParams, ref List<IGH_Param> configuredParams, ref List<IGH_Param> createdParams, ref List<ParamInfo>.Enumerator infos, ref CodeIDEBaseComponent.ResourceTypeIdIntLocal info, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam, ref IGH_Param otherParam, ref object state, bool isInput, CodeIDEBaseComponent component, List<ParamInfo> paramInfos)
        {
            component.Params.UnregisterInputParameter(currentParam, true);
            // The next existing parameter returns to state 435; the end of the list goes to 439.
            nextState = paramEnumerator.MoveNext() ? 435 : 439;
        }

        private static void GetRangegetFeedbackSize(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object state, ref string baseName, ref string fileName, ref string fullPath, ref string text, ref string otherText, CodeIDEBaseComponent component)
        {
            // Binary and text files take separate branches, 105 for binary and 107 otherwise.
            nextState = file.IsBinary ? 105 : 107;
        }

        private static void IsTypeVisibleFromComLinkedSlot(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool flag)
        {
            // Advances the component enumerator: state 255 while a component remains, 257 after
            // the last one or for an empty list.
            nextState = components.MoveNext() ? 255 : 257;
        }

        /// <summary>
        /// Builds a new parameter with Activator.CreateInstance from the value stored on the
        /// ParamInfo.
        /// </summary>
        private static void GetConnectionPointContainerEnumerableDropIndices(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref List<IGH_Param> existingParams, ref List<IGH_Param> configuredParams, ref List<IGH_Param> createdParams, ref List<ParamInfo>.Enumerator infos, ref CodeIDEBaseComponent.ResourceTypeIdIntLocal info, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam, ref IGH_Param otherParam, ref object state, bool isInput, CodeIDEBaseComponent component, List<ParamInfo> paramInfos)
        {
            // If the created object is not an IGH_Param the cast throws, and CreateInstance itself
            // fails when the type has no public parameterless constructor.
            IGH_Param created = (IGH_Param)Activator.CreateInstance(info.CancelgetContinuationOptions);
            param = created;
            // The new parameter is recorded in createdParams as well as param, so the routine can
            // tell new parameters apart from those in existingParams; state 427 continues with it.
            createdParams.Add(param);
            nextState = 427;
        }

        /// <summary>
        /// Does no work and moves the component-walking routine on to state 319.
        /// </summary>
        private static void NonSpacingMarkDestroyStructure(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
        {
            nextState = 319;
        }

        /// <summary>
        /// Passes the component to CanCastToEnumEvents on
        /// IsOptionalReleaseAssemblyPath.FromBaseStringGuid; no state value other than control is
        /// written.
        /// </summary>
        private static void StackFramegetLocation(ref int nextState, ref int control, ref int jumpTarget, CodeIDEBaseComponent component)
        {
            IsOptionalReleaseAssemblyPath.FromBaseStringGuid.CanCastToEnumEvents(component);
            control = 0;
        }

        /// <summary>
        /// Does no work and moves on to state 164.
        /// </summary>
        private static void POLICYSETAUDITREQUIREMENTSNonSpacingMark(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref object state, ref Guid id, ref string text, ref bool flag, ref CodeIDEBaseComponent.getTypeNameConverterIsControl context, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            nextState = 164;
        }

        /// <summary>
        /// Moves the line-reading routine to state 239 and returns false, leaving result, count,
        /// lines and stream as they were.
        /// </summary>
        private static bool CreateActContextParametersSourceDefinitionAppidaddContractFailed(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref int count, ref IEnumerator<string> lines, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
        {
            nextState = 239;
            return false;
        }

        /// <summary>
        /// Identity check: when both arguments are the same object the routine takes state 474,
        /// otherwise 472. getDayOfWeekAddOvfUn compares the ScriptCode of the two components.
        /// </summary>
        private static bool CMSENTRYPOINTFLAGsetSkipVerificationInFullTrust(ref int nextState, ref int control, ref int jumpTarget, CodeIDEBaseComponent component, CodeIDEBaseComponent other)
        {
            nextState = ReferenceEquals(component, other) ? 474 : 472;
            return false;
        }

        /// <summary>
        /// Projects each parameter to an int through the closure's selector and copies the result
        /// into an array, so indices holds fixed values even if the parameter list changes later.
        /// </summary>
        private static void ExclusiveGetter(ref int nextState, ref int control, ref int jumpTarget, ref CodeIDEBaseComponent.SurrogateEncoderSEPDateOrOffset closure, ref List<IGH_Param> parameters, ref bool flag, ref int index, ref int[] indices, ref object state, List<IGH_Param> otherParameters, bool isInput, CodeIDEBaseComponent component)
        {
            indices = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select<IGH_Param, int>(parameters, closure.XStoreOperationMetadataProperty));
            // Any element matching the cached predicate sends the routine to state 460. None
            // matching, which includes an empty list, sends it to 461.
            nextState = indices.Any(CodeIDEBaseComponent.getSourcePathgetRevision.IRunningObjectTableSkip.LocalDataStoreElementgetHardwareDevice) ? 460 : 461;
        }

        /// <summary>
        /// Forwards preview drawing of meshes to DrawViewportMeshes with the same arguments.
        /// </summary>
        private static void PopDirectionIsolateReader(ref int nextState, ref int control, ref int jumpTarget, CodeIDEBaseComponent component, IGH_PreviewArgs args)
        {
            component.DrawViewportMeshes(args);
            control = 0;
        }

        /// <summary>
        /// Calls VTLPSTRLicenseFile with true; nothing else on the component is read or written
        /// here.
        /// </summary>
        private static void setDefaultGrantSetIEnumSTORECATEGORY(ref int nextState, ref int control, ref int jumpTarget, CodeIDEBaseComponent component)
        {
            component.VTLPSTRLicenseFile(true);
            control = 0;
        }

        /// <summary>
        /// Runs CodePageDataFileHeaderDefaultValue, the call the read step also makes first, and
        /// then getAbbreviatedMonthGenitiveNamesBrowserRefresh. After both, it asks
        /// SeparatorTokenMaskDontKnow for a Process built from path and arguments.
        /// </summary>
        private static Process EntryAssemblyBindReferenceToAssembly(ref int nextState, ref int control, ref int jumpTarget, CodeIDEBaseComponent component, string path, string arguments)
        {
            component.CodePageDataFileHeaderDefaultValue();
            component.getAbbreviatedMonthGenitiveNamesBrowserRefresh();
            Process process = IsOptionalReleaseAssemblyPath.FromBaseStringGuid.SeparatorTokenMaskDontKnow(component, path, arguments);
            control = 0;
            // The Process from that helper is returned unchanged to the caller; it may be null if
            // the helper returns null.
            return process;
        }

        private static void HasFlushedFinalBlockReadToEndAsyncd(ref int nextState, ref int control, ref int jumpTarget, ref EuropeanNumberSeparatorSTOREASSEMBLYFILESTATUSFLAGS.AsUintInternalCall settings, ref object state, CodeIDEBaseComponent component)
        {
            // Sets the component's Message, the text Grasshopper draws beneath the component on
            // the canvas, to ScriptName.
            component.Message = component.ScriptName;
            control = 0;
        }

        /// <summary>
        /// Finishes the file routine by setting control to 0, without touching any of its ref
        /// locals.
        /// </summary>
        private static void setAsUnknownDefineSequencePoints(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object state, ref string baseName, ref string fileName, ref string fullPath, ref string text, ref string otherText, CodeIDEBaseComponent component)
        {
            control = 0;
        }

        private static void IntPtrTypeInfoVTNULL(ref int nextState, ref int control, ref int jumpTarget, ref EuropeanNumberSeparatorSTOREASSEMBLYFILESTATUSFLAGS.AsUintInternalCall settings, ref object state, CodeIDEBaseComponent component)
        {
            // The result of setMonthNamesNil picks state 407 when true and 408 when false.
            nextState = component.setMonthNamesNil() ? 407 : 408;
        }

        /// <summary>
        /// Calls PackForNativeVarpush on every component the enumerator reaches, the same call
        /// OpenConfigNodeSubType makes on one component. It then advances: state 317 while
        /// components remain, 320 at the end.
        /// </summary>
        private static void IsClosedAssumeLocal(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
        {
            current.PackForNativeVarpush();
            nextState = components.MoveNext() ? 317 : 320;
        }

        private static void ContinueWhenAnygetApartmentState(ref int nextState, ref int control, ref int jumpTarget, CodeIDEBaseComponent component, IGH_PreviewArgs args)
        {
            // If TryDrawScriptViewportWires reports success the routine goes to state 141;
            // otherwise 140 handles drawing another way.
            nextState = component.TryDrawScriptViewportWires(args) ? 141 : 140;
        }

        /// <summary>
        /// Returns an empty string without reading input, parts, index or text.
        /// </summary>
        private static string scaleAllowDecimalPoint(ref int nextState, ref int control, ref int jumpTarget, ref string[] parts, ref int index, ref string text, string input)
        {
            control = 0;
            return string.Empty;
        }

        private static void LocalPathFXAssembly(ref int nextState, ref int control, ref int jumpTarget, ref EuropeanNumberSeparatorSTOREASSEMBLYFILESTATUSFLAGS.AsUintInternalCall settings, ref object state, CodeIDEBaseComponent component)
        {
            // A null getNamedArgumentsCompleting leads to state 409, any value to 410.
            nextState = component.getNamedArgumentsCompleting == null ? 409 : 410;
        }

        private static void CommitCommandLineParameters(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool flag)
        {
            // Current is valid only after a MoveNext that returned true, so this step has to
            // follow such a call. Each component reached is given false through
            // ToIntRequiredContract before the loop advances.
            components.Current.ToIntRequiredContract(false);
            nextState = components.MoveNext() ? 255 : 257;
        }

        /// <summary>
        /// Branches on whether an OpenFileDialog is already held: non-null goes to state 394, null
        /// to 395. The null returned here is not a chosen path, and title and filter are not read.
        /// </summary>
        private static string GetInterfaceArraySortHelper(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref OpenFileDialog dialog, ref string path, string title, string filter)
        {
            nextState = dialog != null ? 394 : 395;
            return null;
        }

        /// <summary>
        /// Step of the routine that parses JSON. It sets control to 3 and leaves the document,
        /// elements and recorded error untouched.
        /// </summary>
        private static void getActivationContextLockAssemblyPath(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref object state, ref string path, ref string text, ref string otherText, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            control = 3;
        }

        private static void OffsetToStringDataEqualityComparer(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            // Advances the component enumerator: state 264 while a component remains, 267 once the
            // list is exhausted.
            nextState = components.MoveNext() ? 264 : 267;
        }

        private static void WinRTClassActivatorTraceLoggingDataType(ref int nextState, ref int control, ref int jumpTarget, ref CodeIDEBaseComponent.SurrogateEncoderSEPDateOrOffset closure, ref List<IGH_Param> parameters, ref bool flag, ref int index, ref int[] indices, ref object state, List<IGH_Param> otherParameters, bool isInput, CodeIDEBaseComponent component)
        {
            // Reorders the component's inputs by the indices array built in ExclusiveGetter.
            // isInput and otherParameters are not read, so this step sorts inputs even when called
            // with isInput false.
            component.Params.SortInput(indices);
            control = 0;
        }

        private static void OpenCommonPrograms(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref List<IGH_Param> existingParams, ref List<IGH_Param> configuredParams, ref List<IGH_Param> createdParams, ref List<ParamInfo>.Enumerator infos, ref CodeIDEBaseComponent.ResourceTypeIdIntLocal info, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam, ref IGH_Param otherParam, ref object state, bool isInput, CodeIDEBaseComponent component, List<ParamInfo> paramInfos)
        {
            // Removes the current output parameter with isolation, like the input step above.
            // Unlike that step it does not advance paramEnumerator and goes straight to state 438.
            component.Params.UnregisterOutputParameter(currentParam, true);
            nextState = 438;
        }

        private static bool SelectgetPermissionSetName(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref int count, ref IEnumerator<string> lines, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
        {
            // Moves the line-reading routine to state 232 and returns false without touching its
            // locals.
            nextState = 232;
            return false;
        }

        private static bool RangeAppendChar(ref int nextState, ref int control, ref int jumpTarget, ref object state, ref GH_Document document, ref string text, ref string otherText, CodeIDEBaseComponent component, ref string folder)
        {
            // OnPingDocument yields null when the component is not attached to a document. That
            // case takes state 205, while a found document is kept in the ref local and takes 204.
            document = component.OnPingDocument();
            nextState = document != null ? 204 : 205;
            return false;
        }

        private static string ResolveAsmEventStandard(ref int nextState, ref int control, ref int jumpTarget, ref string folder, ref object state, CodeIDEBaseComponent component)
        {
            // Null, empty and whitespace-only values of NoMangleVTBYREF all take state 196. A
            // blank value would make Directory.GetParent in memidReadCache throw.
            nextState = string.IsNullOrWhiteSpace(component.NoMangleVTBYREF) ? 196 : 195;
            return null;
        }

        /// <summary>
        /// Ends its routine by setting control to 0 and does nothing else.
        /// </summary>
        private static void EnumAssemblyFilesFlagsCharSize(ref int nextState, ref int control, ref int jumpTarget, CodeIDEBaseComponent component)
        {
            control = 0;
        }

        private static bool ITypeLibSynchronizedClientContextSink(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref bool flag, ref string text, ref string otherText)
        {
            // Text that is null, empty or only whitespace takes state 211; anything else takes
            // 210.
            nextState = string.IsNullOrWhiteSpace(text) ? 211 : 210;
            return false;
        }

        private static bool FileStreamReadWriteTaskDeleteSubKeyTree(ref int nextState, ref int control, ref int jumpTarget, ref string scriptPath, CodeIDEBaseComponent component, string otherPath)
        {
            // The script file path is written to the caller's ref local before the comparison, so
            // the caller keeps it whatever the result. IsAbstractgetTicks receives the given path
            // first and the script path second.
            scriptPath = component.GetScriptFilePath();
            bool result = IsAbstractgetTicks(otherPath, scriptPath);
            control = 0;
            return result;
        }

        private static void getResolvedAssembliesChangeNotify(ref int nextState, ref int control, ref int jumpTarget, ref CodeIDEBaseComponent.RestEnforceLegacyJapaneseDateParsing closure, ref object state, ref string text, CodeIDEBaseComponent component)
        {
            // The boolean from IsNetFxLegacySecurityPolicygetOutputEncoding picks state 291 when
            // true and 292 when false.
            nextState = component.IsNetFxLegacySecurityPolicygetOutputEncoding() ? 291 : 292;
        }

        private static void removeDesignerNamespaceResolveTypeFilter(ref int nextState, ref int control, ref int jumpTarget, CodeIDEBaseComponent component)
        {
            // Turns off event raising before disposing the object in RevisionNumberTimeZoneUtc,
            // then clears the field; the field must not be null when this step runs.
            component.RevisionNumberTimeZoneUtc.EnableRaisingEvents = false;
            component.RevisionNumberTimeZoneUtc.Dispose();
            component.RevisionNumberTimeZoneUtc = null;
            control = 0;
        }

        private static void ReasonEastAsianLunisolarCalendar(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object state, ref string baseName, ref string fileName, ref string fullPath, ref string text, ref string otherText, CodeIDEBaseComponent component)
        {
            // Leaves the file routine through control 5 with jumpTarget 110 instead of a
            // nextState.
            control = 5;
            jumpTarget = 110;
        }

        private static void CapsLockOaep(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string folder, CodeIDEBaseComponent component)
        {
            // Calls GetSecurityDescriptorBinaryFormgetIsImport on each component reached. It then
            // advances: state 307 while components remain, 310 at the end.
            current.GetSecurityDescriptorBinaryFormgetIsImport();
            nextState = enumerator.MoveNext() ? 307 : 310;
        }

        private static void OtherCreateFromSignedFile(ref int nextState, ref int control, ref int jumpTarget, ref string path, ref string text, ref string otherText, CodeIDEBaseComponent component, string input)
        {
            // File.Exists never throws. A null, empty or invalid path, or one the process cannot
            // access, simply yields false and takes state 186.
            nextState = File.Exists(path) ? 185 : 186;
        }

        private static void TranslateEnumUIntTypeInfo(ref int nextState, ref int control, ref int jumpTarget, ref string path, ref bool firstFlag, ref bool secondFlag, ref EuropeanNumberSeparatorSTOREASSEMBLYFILESTATUSFLAGS.SimpleEventTypesgetIsMemberRef info, CodeIDEBaseComponent component)
        {
            // Passes the path, the runtime name, info (null unless filled after
            // POLICYCREATEPRIVILEGEGetParent) and the runtime info to the helper. firstFlag then
            // picks state 363 or 364.
            CancellationTokenRegistrationstringBuilder.setRoleParameterizedThreadStart.SparselyPopulatedArrayFragmentCreateActContextFromCategoryInstance(component, path, component.AgentSnapshotRuntimeName, info, component.AgentSnapshotRuntimeInfo);
            nextState = firstFlag ? 363 : 364;
        }

        private static void ChangeWrapperHandleStrengthTrimExperiment(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref int count, ref object state, ref string text, ref ToolStripMenuItem menuItem, ref EuropeanNumberSeparatorSTOREASSEMBLYFILESTATUSFLAGS.AsUintInternalCall settings, ref ToolStripMenuItem subItem, ref List<RemoveAtGenericFieldInfo.AddValueCreateManifest>.Enumerator entries, ref RemoveAtGenericFieldInfo.AddValueCreateManifest entry, ref CodeIDEBaseComponent.BaseStreamClassesRoot context, ref bool flag, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            // Disposes the menu-entry enumerator once the loop over entries is done, then ends the
            // routine with control 3.
            entries.Dispose();
            control = 3;
        }

        /// <summary>
        /// The ref id and path arrive holding new values, and the component's current RuntimeGuid
        /// and NoMangleVTBYREF are saved before anything changes.
        /// </summary>
        private static void setSiteDispatchException(ref int nextState, ref int control, ref int jumpTarget, ref Guid previousId, ref string previousPath, CodeIDEBaseComponent component, ref Guid id, ref string path)
        {
            previousId = component.RuntimeGuid;
            previousPath = component.NoMangleVTBYREF;
            // After EventWaitHandleAccessRuleINVOKEPROPERTYPUTREF is given the new values, the
            // refs are overwritten with the saved ones. For example, a component at id A and path
            // P called with B and Q passes B and Q on, and the caller gets back A and P.
            component.EventWaitHandleAccessRuleINVOKEPROPERTYPUTREF(id, path, false, false);
            id = previousId;
            path = previousPath;
            control = 0;
        }

        private static void MaxOpaqueLengthLdvirtftn(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            // Takes the current component and compares it by reference with this one. The
            // component itself goes to state 266, and every other component to 265.
            current = components.Current;
            nextState = ReferenceEquals(current, component) ? 266 : 265;
        }

        private static void RuntimeFieldInfoStubCountedMbcsXml(ref int nextState, ref int control, ref int jumpTarget, Exception exception, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string folder, CodeIDEBaseComponent component)
        {
            // Resolves the script folder first, then runs PackForNativeVarpush before the folder
            // is handed to ExitCodegetShortTimePattern.
            folder = component.GetScriptFolderPath();
            component.PackForNativeVarpush();
            SideBySidegetLocalizationResources.DisableEventsDomainPolicy.ExitCodegetShortTimePattern(folder);
            // Makes the same helper call as TranslateEnumUIntTypeInfo, here with the script folder
            // as path and null in place of info. PathTooLongExceptionOptionalAttribute runs only
            // after that call returns.
            CancellationTokenRegistrationstringBuilder.setRoleParameterizedThreadStart.SparselyPopulatedArrayFragmentCreateActContextFromCategoryInstance(component, folder, component.AgentSnapshotRuntimeName, null, component.AgentSnapshotRuntimeInfo);
            component.PathTooLongExceptionOptionalAttribute();
            control = 0;
        }
    }
}
