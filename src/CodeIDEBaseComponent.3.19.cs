/*
 * Holds single steps of larger routines on CodeIDEBaseComponent. Each static method takes the
 * routine's locals by ref, does a small piece of work, and then either picks the next step by
 * writing nextState or signals an exit through exitKind, with leaveTarget set wherever exitKind is
 * 4. Branches are written as arithmetic, (condition ? 1 : 0) times a stride plus a base, so one
 * boolean selects one of two state numbers. The steps cover several jobs: collecting files from
 * the component's script folder into FileContentInfo records, writing placeholder-substituted text
 * back to disk, rebuilding and reordering output parameters, releasing a watcher-like field,
 * walking other CodeIDEBaseComponent instances in a document, and refreshing the component's id
 * and displayed name. State shared between steps lives either on the component instance or in the
 * by-ref locals, so a step only sees values that an earlier step has written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Grasshopper;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Grasshopper.Kernel.Parameters.Hints;
using Grasshopper.Kernel.Special;
using GhostWriter.Properties;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using Python.Runtime;
using Rhino;
using Rhino.Collections;
using Rhino.DocObjects;
using Rhino.Geometry;
using TextBox = System.Windows.Forms.TextBox;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static Rhino.DocObjects.DimensionStyle;
using Convert = System.Convert;


#pragma warning disable

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        private static bool KeyContainerPermissionAccessEntryFormatException(ref int nextState, ref int exitKind, ref int leaveTarget, Exception error, ref int count, ref IEnumerator<string> enumerator, ref FileStream stream, ref bool flag, CodeIDEBaseComponent component)
        {
            // Decides nothing itself: it sets exitKind 4 with leaveTarget 215 and returns default
            // (false), so the caller's later states produce the real result.
            exitKind = 4;
            leaveTarget = 215;
            return default;
        }
        private static BoundingBox getReturnXmlElementNameFieldDef(ref int nextState, ref int exitKind, ref int leaveTarget, ref BoundingBox box, ref BoundingBox bounds, CodeIDEBaseComponent component)
        {
            // Branches on whether the bounds are valid: a valid box leads to 123 and an invalid
            // one to 122. Neither box is changed here.
            nextState = (bounds.IsValid ? 1 : 0) + 122;
            return default;
        }
        private static void VARFLAGFSOURCEGetAuditRules(ref int nextState, ref int exitKind, ref int leaveTarget, CodeIDEBaseComponent component)
        {
            // Calls DefineEnumUCOMIStream before DynamicScopeSetStubData on the same instance,
            // then ends the routine with exitKind 0.
            component.DefineEnumUCOMIStream();
            component.DynamicScopeSetStubData();
            exitKind = 0;
        }
        private static void LoadFileDNNd(ref int nextState, ref int exitKind, ref int leaveTarget, ref CodeIDEBaseComponent.EndNoGCRegionStatusEndDocument closure, ref object lockObject, ref string text, CodeIDEBaseComponent component)
        {
            // Terminal step: the closure and text locals are left as they are, and the routine
            // ends with exitKind 0.
            exitKind = 0;
        }
        private static void MDCryptoServiceProviderTYPELIBATTR(ref int nextState, ref int exitKind, ref int leaveTarget, Exception error, ref Guid guid, ref string name, ref CodeIDEBaseComponent.ISTOREBINDREFERENCETOASSEMBLYFLAGSIDefinitionIdentity closure, ref object lockObject, ref Exception firstException, ref Exception secondException, ref Exception thirdException, CodeIDEBaseComponent component)
        {
            // Captures the component's RuntimeGuid and TraceLoggingDataCollectorIConvertible into
            // locals, so later steps work with the values as they were here even if the fields
            // change. A new closure bound to this component is made, and the jump to 145 is
            // unconditional.
            guid = component.RuntimeGuid;
            name = component.TraceLoggingDataCollectorIConvertible;
            closure = new CodeIDEBaseComponent.ISTOREBINDREFERENCETOASSEMBLYFLAGSIDefinitionIdentity(component);
            nextState = 145;
        }
        private static void getSchedulerPairsetRole(ref int nextState, ref int exitKind, ref int leaveTarget, Exception error, ref Guid guid, ref string name, ref CodeIDEBaseComponent.ISTOREBINDREFERENCETOASSEMBLYFLAGSIDefinitionIdentity closure, ref object lockObject, ref Exception firstException, ref Exception secondException, ref Exception thirdException, CodeIDEBaseComponent component)
        {
            // Terminal step with exitKind 0; none of the captured guid, name or exception locals
            // is touched.
            exitKind = 0;
        }
        private static string EvidenceTypeDescriptorSizedReference(ref int nextState, ref int exitKind, ref int leaveTarget, ref string text, ref ReadOnlySpan<char> firstSpan, ref ReadOnlySpan<char> secondSpan, ref object lockObject, ref Guid guid, CodeIDEBaseComponent component)
        {
            // Reads Length without a null check, so the name must be non-null here. A non-empty
            // name goes to 17 and an empty one goes to 18.
            nextState = (component.TraceLoggingDataCollectorIConvertible.Length > 0 ? 0 : 1) + 17;
            return default;
        }
        private static string getSourceTypeInitializer(ref int nextState, ref int exitKind, ref int leaveTarget, ref string[] parts, ref int index, ref string part, string value)
        {
            // Splits on '|' only. For example, "a|b|c" gives ["a","b","c"] and an empty value
            // gives a single empty element. Index starts at 1, so the counter first points at the
            // second segment ("b"), and state 425 continues from there. A null value throws at
            // Split.
            parts = value.Split(new[] { '|' });
            index = 1;
            nextState = 425;
            return default;
        }
        private static void IsSubclassOfTaiwanLunisolarCalendar(ref int nextState, ref int exitKind, ref int leaveTarget, Exception error, ref object lockObject, ref string path, ref string json, ref string name, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
        {
            // Reads Current without calling MoveNext first, so the enumerator must already be on
            // an element when this step is entered.
            CodeIDEBaseComponent other = enumerator.Current;
            // Clears both CriticalgetHasInfo and ScriptCode on each component the enumerator
            // visits, including this one if the list contains it.
            other.CriticalgetHasInfo = null;
            other.ScriptCode = null;
            // Advances after clearing. Another element gives 1*-2+277 = 275, and the end of the
            // list gives 277.
            nextState = (enumerator.MoveNext() ? 1 : 0) * -2 + 277;
        }
        private static void HideBySigServerContextTerminatorSink(ref int nextState, ref int exitKind, ref int leaveTarget, ref Microsoft.CodeAnalysis.HashValueGetDaylightChanges.AsRPrimaryGroupSid result, ref Microsoft.CodeAnalysis.ProgressDelegateEntry.removeReflectionOnlyNamespaceResolveCookiePath diagnostic, ref string message, CodeIDEBaseComponent component)
        {
            component.getTypeInfoSHACryptoServiceProvider = message;
            exitKind = 0;
        }
        private static void getActivationTypeCreateSpecificCulture(ref int nextState, ref int exitKind, ref int leaveTarget, ref Guid guid, ref string name, CodeIDEBaseComponent component, ref Guid previousGuid, ref string previousName)
        {
            guid = component.RuntimeGuid;
            name = component.TraceLoggingDataCollectorIConvertible;
            // Calls with the previous guid and name before they are overwritten on the next two
            // lines, so the call always sees the pair recorded by the last run of this step. The
            // two false arguments are passed as given.
            component.RuntimeCLRIKeyValuePairImpl(previousGuid, previousName, false, false);
            previousGuid = guid;
            previousName = name;
            exitKind = 0;
        }
        private static void ITypeLibConvertergetAppDomainManagerType(ref int nextState, ref int exitKind, ref int leaveTarget, CodeIDEBaseComponent component)
        {
            // Turns off EnableRaisingEvents before Dispose, so no further events are raised from
            // the object while it is being released. The field is then nulled so that later checks
            // treat it as gone.
            component.removeReflectionOnlyNamespaceResolvegetAccessToken.EnableRaisingEvents = false;
            component.removeReflectionOnlyNamespaceResolvegetAccessToken.Dispose();
            component.removeReflectionOnlyNamespaceResolvegetAccessToken = null;
            nextState = (component.KeysOrderedAcrossPartitionsSetApartmentState != null ? 0 : 1) + 298;
        }
        private static void ShouldExitCurrentIterationgetFirstDayOfWeek(ref int nextState, ref int exitKind, ref int leaveTarget, Exception error, ref List<IGH_Param> oldOutputs, ref List<IGH_Param> newOutputs, ref List<IGH_Param> removedOutputs, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator definitionEnumerator, ref CodeIDEBaseComponent.setStringArrayEnumerator closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existingParam, ref IGH_Param outputParam, ref object lockObject, bool recompute, CodeIDEBaseComponent component, List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> definitions)
        {
            // Moves through the existing output params. Another item gives 1*-5+381 = 376, and the
            // end of the list gives 381.
            nextState = (paramEnumerator.MoveNext() ? 1 : 0) * -5 + 381;
        }
        private static void DividesetUseMachineKeyStore(ref int nextState, ref int exitKind, ref int leaveTarget, ref string folder, ref bool folderExists, ref bool found, ref System.Runtime.CompilerServices.BneUnSetMethodSourceRange.optionsTRACEPROVIDERINSTANCEINFO options, CodeIDEBaseComponent component)
        {
            // Gets the script folder and runs two separate checks on it. Only folderExists decides
            // the branch: 288 if it is true, 286 if not. The found result is only stored for later
            // states.
            folder = component.GetScriptFolderPath();
            folderExists = System.Runtime.CompilerServices.BneUnSetMethodSourceRange.ConvertElementTypeNameConverter.FromDefaultContextgetMacCodePage(folder);
            found = IUnionSemanticCodeGroupPkcs.MissingFieldExceptionMetadataForString.GenericReadOperationCompleted(folder);
            nextState = (folderExists ? 1 : 0) * 2 + 286;
        }
        /// <summary>
        /// One pass over the gathered file list: it takes the file at fileIndex and derives its
        /// extension, file name and the path of its directory relative to the script folder.
        /// </summary>
        private static void OnDeserializationYellow(ref int nextState, ref int exitKind, ref int leaveTarget, Exception error, ref string folder, ref object lockObject, ref string[] names, ref int fileCount, ref getIsEmptyUInteger.PropertyKeyValuePairComparator filter, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception exception, CodeIDEBaseComponent component)
        {
            filePath = files[fileIndex];
            extension = Path.GetExtension(filePath);
            fileName = Path.GetFileName(filePath);
            relativePath = setParamValuesgetScheduledConcurrent.getCharUnknownApplicationSecurityInfo.UCOMIRunningObjectTableContingentProperties(folder, Path.GetDirectoryName(filePath));
            nextState = (filter.FromResultKeySizes(folder, filePath) ? 1 : 0) * 5 + 105;
        }
        private static void SourceFilePathActivator(ref int nextState, ref int exitKind, ref int leaveTarget, CodeIDEBaseComponent component, bool value)
        {
            // The value argument is not used; the step ends the routine at once.
            exitKind = 0;
        }
        private static void TargetSchedulerSystemAlarmCallbackObject(ref int nextState, ref int exitKind, ref int leaveTarget, CodeIDEBaseComponent component, Guid guid)
        {
            // Stores the given guid on the component and ends. No validation is done, so
            // Guid.Empty is stored as is.
            component.IIDIEnumSTOREASSEMBLYFILEgetBuild = guid;
            exitKind = 0;
        }
        private static bool GetRootObjectInteger(ref int nextState, ref int exitKind, ref int leaveTarget, Exception error, ref object lockObject, ref Guid guid, ref string[] values, ref string pattern, ref int count, ref FileContentInfo file, ref Exception exception, ref int counter, ref getIsEmptyUInteger.PropertyKeyValuePairComparator filter, ref string[] items, ref int itemIndex, ref string item, ref string extension, ref string name, ref string relative, ref string text, ref byte[] bytes, ref Exception innerException, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // Resets the per-file counter and builds the filter from pattern. items refers to the
            // same array as values and is not a copy, so changes through one are seen through the
            // other.
            counter = 0;
            filter = getIsEmptyUInteger.PropertyKeyValuePairComparator.getHourGetDelegateForFunctionPointer(pattern);
            items = values;
            itemIndex = 0;
            nextState = 39;
            // Returns default (false) while the loop starting at state 39 does the work; writer is
            // not used in this step.
            return default;
        }
        private static Dictionary<string, object> HasSameLocalValuesEventSourceAttribute(ref int nextState, ref int exitKind, ref int leaveTarget)
        {
            // Ends at once and returns null, not an empty dictionary.
            exitKind = 0;
            return null;
        }
        private static void ReadBytesFinalStringMapped(ref int nextState, ref int exitKind, ref int leaveTarget, CodeIDEBaseComponent component)
        {
            nextState = (component.KeysOrderedAcrossPartitionsSetApartmentState != null ? 0 : 1) + 298;
        }
        private static void GetAsciiIsEqualDomainSid(ref int nextState, ref int exitKind, ref int leaveTarget, ref string folder, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            // A true result from FileStatusFlagsEncoderExceptionFallbackBuffer goes to 245 and
            // false goes to 246; the watcher handler locals are not touched here.
            nextState = (component.FileStatusFlagsEncoderExceptionFallbackBuffer() ? 0 : 1) + 245;
        }
        private static void ObjectAceFlagsArgumentInvalidArrayType(ref int nextState, ref int exitKind, ref int leaveTarget, CodeIDEBaseComponent component, IGH_PreviewArgs args)
        {
            // The preview arguments are ignored and the routine ends.
            exitKind = 0;
        }
        private static List<CodeIDEBaseComponent> getClaimsdIChannelDataStore(ref int nextState, ref int exitKind, ref int leaveTarget, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent component)
        {
            // Collects every CodeIDEBaseComponent in the document that passes this instance's
            // EnumAssemblyFilesFlagsSynchronizationContext predicate into a new list. The list is
            // handed back through the components ref; the return value is default.
            components = document.Objects.OfType<CodeIDEBaseComponent>().Where(new Func<CodeIDEBaseComponent, bool>(component.EnumAssemblyFilesFlagsSynchronizationContext)).ToList();
            // If this component itself passed the filter, control goes to 141; otherwise it goes
            // to 140.
            nextState = (components.Contains(component) ? 1 : 0) + 140;
            return default;
        }
        private static void SucceededExportedTypes(ref int nextState, ref int exitKind, ref int leaveTarget, ref string folder, ref System.Runtime.CompilerServices.BneUnSetMethodSourceRange.optionsTRACEPROVIDERINSTANCEINFO options, CodeIDEBaseComponent component)
        {
            // Passes the folder to TimeZoneInfoOptionsIsOneWay and finishes; the options local is
            // not used.
            System.Runtime.CompilerServices.BneUnSetMethodSourceRange.ConvertElementTypeNameConverter.TimeZoneInfoOptionsIsOneWay(folder);
            exitKind = 0;
        }
        private static void CompatibilitySwitchGetNextArgType(ref int nextState, ref int exitKind, ref int leaveTarget, CodeIDEBaseComponent component, bool value)
        {
            // ExpireSolution(true) marks the component expired and asks Grasshopper for a new
            // solution. The value argument plays no part.
            component.ExpireSolution(true);
            exitKind = 0;
        }
        private static void setApplicationTrustReadWriteSubTree(ref int nextState, ref int exitKind, ref int leaveTarget, Exception error, ref List<IGH_Param> oldOutputs, ref List<IGH_Param> newOutputs, ref List<IGH_Param> removedOutputs, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator definitionEnumerator, ref CodeIDEBaseComponent.setStringArrayEnumerator closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existingParam, ref IGH_Param outputParam, ref object lockObject, bool recompute, CodeIDEBaseComponent component, List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> definitions)
        {
            // RegisterOutputParam reports success as a bool. Success goes to 380 and failure goes
            // to 379, so a failed registration takes its own path.
            nextState = (component.Params.RegisterOutputParam(outputParam) ? 1 : 0) + 379;
        }
        private static string getStoreLocationIsByRefLikeAttribute(ref int nextState, ref int exitKind, ref int leaveTarget, Exception error, ref string code, ref string result, ref Exception exception, ref object lockObject, CodeIDEBaseComponent component)
        {
            // Gets the code text from RuntimegetMethod and jumps straight to 160. Result and
            // exception handling are left to later states.
            code = component.RuntimegetMethod();
            nextState = 160;
            return default;
        }
        private static void GetGenericMethodDefinitionPM(ref int nextState, ref int exitKind, ref int leaveTarget, ref string[] files, ref int fileIndex, ref string filePath, ref FileInfo fileInfo, ref double sizeInMegabytes, ref object lockObject, CodeIDEBaseComponent component)
        {
            // Divides by 1,048,576 (1024×1024) to turn bytes into megabytes. For example,
            // 524,288,000 bytes gives 500 and goes to 117, and 3,221,225,472 bytes gives 3072 and
            // goes to 116. A file of exactly 2000 still counts as within the limit.
            sizeInMegabytes = fileInfo.Length / 1.048576e+06;
            nextState = (sizeInMegabytes <= 2000d ? 1 : 0) + 116;
        }
        private static bool DllImportAttributeActivationContext(ref int nextState, ref int exitKind, ref int leaveTarget, Exception error, ref object lockObject, ref Guid guid, ref string[] values, ref string pattern, ref int count, ref FileContentInfo file, ref Exception exception, ref int counter, ref getIsEmptyUInteger.PropertyKeyValuePairComparator filter, ref string[] items, ref int itemIndex, ref string item, ref string extension, ref string name, ref string relative, ref string text, ref byte[] bytes, ref Exception innerException, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // An extension listed in txtExts goes to 34 and any other goes to 35. Matching follows
            // whatever comparer txtExts uses.
            nextState = (txtExts.Contains(extension) ? 0 : 1) + 34;
            return default;
        }
        private static bool AuditRuleTypeGetInternalAppId(ref int nextState, ref int exitKind, ref int leaveTarget, ref string value, CodeIDEBaseComponent component)
        {
            // Always answers false and never reads or changes the value.
            bool result = false;
            exitKind = 0;
            return result;
        }
        private static void FileShareAboveNormal(ref int nextState, ref int exitKind, ref int leaveTarget, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string placeholder, ref string fileName, ref string filePath, ref string content, ref string extension, CodeIDEBaseComponent component)
        {
            nextState = (File.GetLastWriteTimeUtc(filePath) > file.LastModified ? 1 : 0) * 16 + 81;
        }
        private static bool SpecificCulturesUTFDecoder(ref int nextState, ref int exitKind, ref int leaveTarget, Exception error, ref string folder, ref object lockObject, ref Guid guid, ref int count, ref int index, ref string name, ref string text, ref DateTime lastModified, ref bool isBinary, ref byte[] bytes, ref Exception exception, ref string key, ref string value, GH_IReader reader, CodeIDEBaseComponent component)
        {
            // A null, empty or whitespace-only getTypeInfoSHACryptoServiceProvider goes to 57; any
            // other text goes to 58.
            nextState = (string.IsNullOrWhiteSpace(component.getTypeInfoSHACryptoServiceProvider) ? 0 : 1) + 57;
            return default;
        }
        private static void RegisterWaitForSingleObjectServicePackMinor(ref int nextState, ref int exitKind, ref int leaveTarget, CodeIDEBaseComponent component, GH_Document document)
        {
            // A fresh Guid is made each time this step runs, so the new id replaces any id the
            // component had before. It is set before AddedToDocument so that anything reached from
            // that call sees the new id.
            component.RuntimeGuid = Guid.NewGuid();
            // Shows the script name as the component's message before the document-added handling
            // and valueTKINDMAX run.
            component.Message = component.ScriptName;
            component.AddedToDocument(document);
            component.valueTKINDMAX();
            exitKind = 0;
        }
        private static void AppDomainManagerAssemblyDNNd(ref int nextState, ref int exitKind, ref int leaveTarget, CodeIDEBaseComponent component)
        {
            // A non-null SignDatagetXml goes to 294 and a null one goes to 295.
            nextState = (component.SignDatagetXml != null ? 0 : 1) + 294;
        }
        private static void CurrentCultureIgnoreCaseIReflectableType(ref int nextState, ref int exitKind, ref int leaveTarget)
        {
            // Terminal step with no arguments beyond the state triple.
            exitKind = 0;
        }
        private static void IsNewContextOKSTA(ref int nextState, ref int exitKind, ref int leaveTarget, ref ResourceManagerRandom closure, ref List<IGH_Param> outputs, ref bool changed, ref int index, ref int[] order, ref object lockObject, List<IGH_Param> newOutputs, bool recompute, CodeIDEBaseComponent component)
        {
            // A change in the outputs goes to 389; no change goes to 390.
            nextState = (changed ? 0 : 1) + 389;
        }
        private static void SafeFileHandleSEPMonthSuff(ref int nextState, ref int exitKind, ref int leaveTarget, ref string[] files, ref int fileIndex, ref string filePath, ref FileInfo fileInfo, ref double sizeInMegabytes, ref object lockObject, CodeIDEBaseComponent component)
        {
            // Advances the size-check loop. For example, with 3 files, index 2 becomes 3, which
            // fails the test and gives 119; indexes 1 and 2 give 1*-5+119 = 114.
            fileIndex = fileIndex + 1;
            nextState = (fileIndex < files.Length ? 1 : 0) * -5 + 119;
        }
        private static void CMSCOMSERVERFLAGISCLRCLASSGCNotificationStatus(ref int nextState, ref int exitKind, ref int leaveTarget, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string placeholder, ref string fileName, ref string filePath, ref string content, ref string extension, CodeIDEBaseComponent component)
        {
            // Binary files give 0*12+85 = 85, and text files give 97, the same state used after a
            // rewrite and for files newer on disk.
            nextState = (file.IsBinary ? 0 : 1) * 12 + 85;
        }
        private static bool CCSYSCALLMuiResourceTypeIdIntEntry(ref int nextState, ref int exitKind, ref int leaveTarget, Exception error, ref int count, ref IEnumerator<string> enumerator, ref FileStream stream, ref bool flag, CodeIDEBaseComponent component)
        {
            // Disposes the stream here and exits with kind 3, so the stream is released on this
            // path before control leaves.
            stream.Dispose();
            exitKind = 3;
            return default;
        }
        private static void PrefixrefLeftToRightIsolate(ref int nextState, ref int exitKind, ref int leaveTarget, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string placeholder, ref string fileName, ref string filePath, ref string content, ref string extension, CodeIDEBaseComponent component)
        {
            // Another file record gives 1*-22+98 = 76 and the end of the list gives 98.
            nextState = (enumerator.MoveNext() ? 1 : 0) * -22 + 98;
        }
        private static void RunningFirstTimegetChannelURI(ref int nextState, ref int exitKind, ref int leaveTarget, Exception error, ref List<IGH_Param> oldOutputs, ref List<IGH_Param> newOutputs, ref List<IGH_Param> removedOutputs, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator definitionEnumerator, ref CodeIDEBaseComponent.setStringArrayEnumerator closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existingParam, ref IGH_Param outputParam, ref object lockObject, bool recompute, CodeIDEBaseComponent component, List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> definitions)
        {
            // Takes a copy of the current outputs, so registering or unregistering params later
            // does not change this snapshot.
            oldOutputs = new List<IGH_Param>(component.Params.Output.ToList());
            // The new list is sized to the number of definitions, and the removed list starts
            // empty; the walk over definitions begins at 356.
            newOutputs = new List<IGH_Param>(definitions.Count);
            removedOutputs = new List<IGH_Param>();
            definitionEnumerator = definitions.GetEnumerator();
            nextState = 356;
        }
        private static void HiddenIntArray(ref int nextState, ref int exitKind, ref int leaveTarget, ref CodeIDEBaseComponent.Automversion closure, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            // Ignores the file event and the closure and ends the routine.
            exitKind = 0;
        }
        private static void AllowTrailingSignEventWaitHandleSecurity(ref int nextState, ref int exitKind, ref int leaveTarget, Exception error, ref string folder, ref object lockObject, ref string[] names, ref int fileCount, ref getIsEmptyUInteger.PropertyKeyValuePairComparator filter, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception exception, CodeIDEBaseComponent component)
        {
            fileIndex = fileIndex + 1;
            // Advances the folder-scan loop. More files give 1*-8+112 = 104 and the end gives 112.
            // With an empty array, index 1 already fails the test and goes to 112.
            nextState = (fileIndex < files.Length ? 1 : 0) * -8 + 112;
        }
        private static void ActivatorQueueUserWorkItem(ref int nextState, ref int exitKind, ref int leaveTarget, CodeIDEBaseComponent component, Guid guid, string name, bool flag, bool recompute)
        {
            // Sets the flag on the component before EnsureScriptFiles and the rebuild calls run,
            // so they see it already set. Guid, name and flag are not read here; recompute is
            // passed only to RuntimeMethodHandleInternalBarrierPhaseFinished.
            component.SetPermissionInitialLeaseTime = true;
            component.EnsureScriptFiles();
            component.RuntimeMethodHandleInternalBarrierPhaseFinished(recompute);
            component.ActivationListenerFUNCFLAGFREPLACEABLE();
            component.BeqsetInvocationList();
            exitKind = 0;
        }
        private static void ArchivableLongTimePattern(ref int nextState, ref int exitKind, ref int leaveTarget, ref CodeIDEBaseComponent.EndNoGCRegionStatusEndDocument closure, ref object lockObject, ref string text, CodeIDEBaseComponent component)
        {
            nextState = (component.FileStatusFlagsEncoderExceptionFallbackBuffer() ? 0 : 1) + 253;
        }
        private static void LocalVariableInfoResolveType(ref int nextState, ref int exitKind, ref int leaveTarget, ref ResourceManagerRandom closure, ref List<IGH_Param> outputs, ref bool changed, ref int index, ref int[] order, ref object lockObject, List<IGH_Param> newOutputs, bool recompute, CodeIDEBaseComponent component)
        {
            component.Params.SortOutput(order);
            exitKind = 0;
        }
        private static void getCanTimeoutSharedStatics(ref int nextState, ref int exitKind, ref int leaveTarget, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string placeholder, ref string fileName, ref string filePath, ref string content, ref string extension, CodeIDEBaseComponent component)
        {
            // Replaces every occurrence of the placeholder with the component identifier.
            // string.Replace rejects a null or empty search string, so placeholder must hold text.
            // The stored TextContent stays unchanged; only the disk copy gets the new text.
            content = file.TextContent.Replace(placeholder, component.GetComponentIdentifier);
            // Overwrites the whole file and then moves on to 97.
            File.WriteAllText(filePath, content);
            nextState = 97;
        }
        private static void RegistryHiveIsFlowSuppressed(ref int nextState, ref int exitKind, ref int leaveTarget, ref object lockObject, Microsoft.CodeAnalysis.HashValueGetDaylightChanges.AsRPrimaryGroupSid result, CodeIDEBaseComponent component)
        {
            // A result with no entries goes to 14 and any entries go to 15.
            nextState = (result.Entries.Count == 0 ? 0 : 1) + 14;
        }
        private static void WaitForFullGCCompleteCharArrayTypeInfo(ref int nextState, ref int exitKind, ref int leaveTarget, ref CodeIDEBaseComponent.Automversion closure, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            // The closure keeps a reference back to the component for later steps that handle this
            // event.
            closure = new CodeIDEBaseComponent.Automversion();
            closure.GetGenericParameterConstraintssetSelfAffectingThreading = component;
            // A path that IsScriptWatcherFile recognises goes to 412 and any other path goes to
            // 411.
            nextState = (component.IsScriptWatcherFile(args.FullPath) ? 1 : 0) + 411;
        }
        private static void SetAccessIgnoreVisibility(ref int nextState, ref int exitKind, ref int leaveTarget, Exception error, ref object lockObject, ref string path, ref string json, ref string name, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
        {
            // Disposes the component enumerator and exits with kind 3; the JSON locals are left as
            // they are.
            enumerator.Dispose();
            exitKind = 3;
        }
        private static void removeUnhandledExceptionIsAlive(ref int nextState, ref int exitKind, ref int leaveTarget, ref ResourceManagerRandom closure, ref List<IGH_Param> outputs, ref bool changed, ref int index, ref int[] order, ref object lockObject, List<IGH_Param> newOutputs, bool recompute, CodeIDEBaseComponent component)
        {
            // Maps each output param to an int through the closure to form the sort order.
            order = outputs.Select(new Func<IGH_Param, int>(closure.ConvOvfUgetURL)).ToArray();
            // The predicate delegate is created once and cached in a static field through ??, so
            // later calls reuse it. If any order value passes the predicate, control goes to 393;
            // otherwise it goes to 394.
            nextState = (order.Any(CodeIDEBaseComponent.getSuiteNamegetIsValueType.XUtilsProcessorArchitectureIA ?? (CodeIDEBaseComponent.getSuiteNamegetIsValueType.XUtilsProcessorArchitectureIA = new Func<int, bool>(CodeIDEBaseComponent.getSuiteNamegetIsValueType.MoveDirectorygetIsAutoLayout.IsWellKnownPEFileKinds))) ? 0 : 1) + 393;
        }
        private static bool getDaylightDeltaAnalytic(ref int nextState, ref int exitKind, ref int leaveTarget, ref string value, CodeIDEBaseComponent component)
        {
            component.SChannelAuthenticationSidsetPartialTrustVisibleAssemblies = value;
            bool result = true;
            exitKind = 0;
            return result;
        }
        private static void getRoleClosedDelegateOnly(ref int nextState, ref int exitKind, ref int leaveTarget, ref Microsoft.CodeAnalysis.HashValueGetDaylightChanges.AsRPrimaryGroupSid result, ref object lockObject, CodeIDEBaseComponent component)
        {
            nextState = (component.CriticalgetHasInfo == null ? 0 : 1) + 344;
        }
        private static void LookForMyCallerEncrypted(ref int nextState, ref int exitKind, ref int leaveTarget, Exception error, ref object lockObject, ref string path, ref string json, ref string name, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
        {
            // Leaves with kind 4 toward 279 and does nothing to the JSON document or the
            // enumerator.
            exitKind = 4;
            leaveTarget = 279;
        }
        private static void getIsValueTypeAlgorithmType(ref int nextState, ref int exitKind, ref int leaveTarget, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent other, CodeIDEBaseComponent component)
        {
            // Unconditional jump to 237; neither the enumerator nor the other local is advanced
            // here.
            nextState = 237;
        }
        private static string ServerProcessingIsSealed(ref int nextState, ref int exitKind, ref int leaveTarget, Exception error, ref List<string> lines, ref string result, ref object lockObject, CodeIDEBaseComponent component)
        {
            // Clears the result before leaving with kind 4 toward 192, so a caller reading result
            // there gets null. The return value is default.
            result = null;
            exitKind = 4;
            leaveTarget = 192;
            return default;
        }
        private static void EncodingByteBufferLongPathDirectory(ref int nextState, ref int exitKind, ref int leaveTarget, ref string folder, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            // Terminal step; the folder and both handler locals are left as set by earlier states.
            exitKind = 0;
        }
        private static void GuidArraygetBindingRedirects(ref int nextState, ref int exitKind, ref int leaveTarget, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string placeholder, ref string fileName, ref string filePath, ref string content, ref string extension, CodeIDEBaseComponent component)
        {
            exitKind = 4;
            // Leaves the file-rewrite loop with kind 4 toward 100.
            leaveTarget = 100;
        }
        private static bool headLowReplaceAll(ref int nextState, ref int exitKind, ref int leaveTarget, Exception error, ref int count, ref IEnumerator<string> enumerator, ref FileStream stream, ref bool flag, CodeIDEBaseComponent component)
        {
            // Returns the flag collected by earlier states as the routine's answer.
            bool result = flag;
            exitKind = 0;
            return result;
        }
        private static void BinaryUtilObjRefSurrogate(ref int nextState, ref int exitKind, ref int leaveTarget, ref string folder, ref System.Runtime.CompilerServices.BneUnSetMethodSourceRange.optionsTRACEPROVIDERINSTANCEINFO options, CodeIDEBaseComponent component)
        {
            // Terminal step; folder and options are not used.
            exitKind = 0;
        }
        private static void DecoderUTFFallbackArgIterator(ref int nextState, ref int exitKind, ref int leaveTarget, Exception error, ref string folder, ref object lockObject, ref string[] names, ref int fileCount, ref getIsEmptyUInteger.PropertyKeyValuePairComparator filter, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception exception, CodeIDEBaseComponent component)
        {
            // Reads the whole file as text with the default encoding detection.
            text = File.ReadAllText(filePath);
            component.EvidenceTypeStringParser.Add(new FileContentInfo { FileName = fileName, IsBinary = false, TextContent = text, BinaryContent = null, RelativePath = relativePath, LastModified = File.GetLastWriteTimeUtc(filePath) });
            // Counts only files that were added as text, then goes back to 110.
            fileCount = fileCount + 1;
            nextState = 110;
        }
        private static void GetZoneAndOriginIsInvalidNumber(ref int nextState, ref int exitKind, ref int leaveTarget, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component, bool flag)
        {
            // Starts a fresh walk over the list that NNgetStatus returns; the flag argument is not
            // used. The loop continues at 225.
            enumerator = component.NNgetStatus().GetEnumerator();
            nextState = 225;
        }
        private static bool TwoLetterISOLanguageNameWriteTimeout(ref int nextState, ref int exitKind, ref int leaveTarget)
        {
            // Always returns false and finishes, with no other effect.
            bool result = false;
            exitKind = 0;
            return result;
        }
    }
}
