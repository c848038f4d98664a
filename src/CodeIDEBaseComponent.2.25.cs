/*
 * Static step helpers for a script-editing Grasshopper component. Each helper takes three integer
 * codes by reference, plus the working variables of a larger routine, does one small action and
 * then writes a code into num, or sets num2 and sometimes num3 instead. The actions include file
 * reads and writes, syncing input parameters, walking menu entries, serialization hooks and
 * document events. Two-way choices are encoded in arithmetic: a condition becomes 0 or 1 and is
 * multiplied and added to a base, so one assignment selects between two step codes. State shared
 * between steps lives on the component instance passed in (RuntimeGuid, Message, Params and file
 * lists), and enumerators and indexes are passed by ref so consecutive helpers advance the same
 * loop; a helper that reads Current needs a preceding MoveNext that returned true.
 */
using Grasshopper;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent
        : GH_Component, IGH_VariableParameterComponent
    {
        private static void CalliGetEtwSession(ref int num, ref int num2, ref int num3, Exception ex9, ref List<IGH_Param> list, ref List<IGH_Param> list2, ref List<IGH_Param> list3, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator enumerator, ref AddMillisecondsTokenGroups item, ref IGH_Param param, ref List<IGH_Param>.Enumerator enumerator2, ref IGH_Param param2, ref IGH_Param param3, ref object? createDecryptor, bool value, CodeIDEBaseComponent codeIDEBaseComponent, List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> gsScriptParamList)
        {
            // Current is only meaningful after MoveNext on enumerator2 returned true. The captured
            // parameter is kept in param2 so that MajorAllowExponent can unregister it in a later
            // step.
            IGH_Param current = enumerator2.Current;
            param2 = current;
            // When value is true, num becomes 0*1+352 = 352. When value is false, num becomes 353.
            num = ((!value) ? 1 : 0) * 1 + 352;
        }

        private static void MoreDatagetIsRelativeFileUrl(ref int num, ref int num2, ref int num3, ref ShouldExitCurrentIterationGetSatelliteAssembly syncScriptParams, ref List<IGH_Param> item4, ref bool value, ref int index, ref int[] item5, ref object sortingStable, List<IGH_Param> inputs, bool oldStyleMappingUsed, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Maps every input parameter to an int through the sync object's delegate, keeping the
            // order of the inputs. StartListeningEnvoySinks later passes the resulting array to
            // Params.SortInput, so this step has to run first.
            int[] sparse = item4.Select(new Func<IGH_Param, int>(syncScriptParams.COMServerEntrySparseArray)).ToArray();
            item5 = sparse;
            // If no entry is nonzero, num becomes 377; otherwise it becomes 376. An empty input
            // list yields an empty array, for which Any is false, so it also leads to 377.
            num = ((!Enumerable.Any(item5, (int x) => x != 0)) ? 1 : 0) * 1 + 376;
        }

        private static void SafeArrayRankMismatchExceptionAccessAllowed(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent, GH_Document document)
        {
            // A component with a non-empty RuntimeGuid goes to step 6, and one still holding
            // Guid.Empty goes to step 5. ResourceManagerMediatorDTSubStringType is where a fresh
            // Guid is assigned.
            num = ((codeIDEBaseComponent.RuntimeGuid != Guid.Empty) ? 1 : 0) * 1 + 5;
        }

        private static BoundingBox getPublicKeyTokenTotalSize(ref int num, ref int num2, ref int num3, ref BoundingBox finalBox, ref BoundingBox finalTravelPlusBox, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // The value returned is always the default struct. The decision rests on the step code
            // written below, not on this result.
            BoundingBox result = default(BoundingBox);
            // A valid finalBox leads to 125 and an invalid one to 124.
            num = (finalBox.IsValid ? 1 : 0) * 1 + 124;
            return result;
        }

        private static Guid getIsNotSerializedNewID(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Hands back the Guid stored by NamespaceOwnerDefaulted, and sets num2 to 0 instead of
            // choosing a next step through num.
            Guid result = codeIDEBaseComponent.ParentWindowHandleAssemblyVersionCompatibility;
            num2 = 0;
            return result;
        }

        private static bool MinuteCreateOaep(ref int num, ref int num2, ref int num3, Exception ex, ref int num4, ref IEnumerator<string> enumerator, ref FileStream? FS, ref bool flag, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Leaves num untouched and sets num2 to 4 and num3 to 199. The returned bool is the
            // default false.
            num2 = 4;
            num3 = 199;
            return default(bool);
        }

        private static void StartListeningEnvoySinks(ref int num, ref int num2, ref int num3, ref ShouldExitCurrentIterationGetSatelliteAssembly syncScriptParams, ref List<IGH_Param> item4, ref bool value, ref int index, ref int[] item5, ref object sortingStable, List<IGH_Param> inputs, bool oldStyleMappingUsed, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Reorders the component's inputs by the int array built in
            // MoreDatagetIsRelativeFileUrl from the same input list.
            codeIDEBaseComponent.Params.SortInput(item5);
            num2 = 0;
        }

        private static void getAssemblyRequestSectionWriteAllBytes(ref int num, ref int num2, ref int num3, ref SpinOncegetTypeInitializer.wReservedGetRawCertDataString refuseConstructionCorSignatureString, ref object scriptBool, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // The multiplier is 2 here, so an existing file gives 324 and a missing one gives 322.
            // Code 323 can't be produced by this line.
            num = (File.Exists(codeIDEBaseComponent.StrongNameKeyGenExMuiResourceMapResourceTypeIdString) ? 1 : 0) * 2 + 322;
        }

        private static bool SuccessMethodBase(ref int num, ref int num2, ref int num3, Exception ex, ref int num4, ref IEnumerator<string> enumerator, ref FileStream? FS, ref bool flag, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Checks the stream opened by DelegateBindingFlagsAtCData. A null stream gives 193 and
            // an open one gives 192.
            num = ((FS == null) ? 1 : 0) * 1 + 192;
            return default(bool);
        }

        private static void SurnamegetHasDefaultValue(ref int num, ref int num2, ref int num3, ref string? hostTypeName, ref PolicyExceptionTargetInvocationException.getAsUnknownToType exceptionDetails, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            num2 = 0;
        }

        private static void DocumentTypeBodyName(ref int num, ref int num2, ref int num3, ref ShouldExitCurrentIterationGetSatelliteAssembly syncScriptParams, ref List<IGH_Param> item4, ref bool value, ref int index, ref int[] item5, ref object sortingStable, List<IGH_Param> inputs, bool oldStyleMappingUsed, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // The flag comes from getLanguageDeploymentMetadataMaximumAge and records whether the
            // input count matches the synced list. A mismatch (false) gives 373 and a match gives
            // 372.
            num = ((!value) ? 1 : 0) * 1 + 372;
        }

        private static void MajorAllowExponent(ref int num, ref int num2, ref int num3, Exception ex9, ref List<IGH_Param> list, ref List<IGH_Param> list2, ref List<IGH_Param> list3, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator enumerator, ref AddMillisecondsTokenGroups item, ref IGH_Param param, ref List<IGH_Param>.Enumerator enumerator2, ref IGH_Param param2, ref IGH_Param param3, ref object? createDecryptor, bool value, CodeIDEBaseComponent codeIDEBaseComponent, List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> gsScriptParamList)
        {
            // Removes the parameter captured in CalliGetEtwSession from the component's inputs.
            codeIDEBaseComponent.Params.UnregisterInputParameter(param2, true);
            // The multiplier is negative: another element gives 1*-4+355 = 351, which lets the
            // loop run again, and the end of the list gives 355.
            num = (enumerator2.MoveNext() ? 1 : 0) * -4 + 355;
        }

        private static void reservedProgIdRedirectionEntry(ref int num, ref int num2, ref int num3, ref SpinOncegetTypeInitializer.wReservedGetRawCertDataString reservedGetRawCertDataString, ref object argument, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // A non-null value gives 329 and null gives 328.
            num = ((codeIDEBaseComponent.SystemAuditObjectPlatformID != null) ? 1 : 0) * 1 + 328;
        }

        private static void getAuditFlagsgetUserDomainName(ref int num, ref int num2, ref int num3, Exception ex, ref string? text, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo current, ref object sortingStable, ref string scriptCode, ref string gscriptpath, ref string file, ref string dirPath, ref string dllPath, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Compares the file's time on disk with the time recorded in the content entry. If the
            // disk copy is newer, for example written at 10:05 against 10:00 recorded, num becomes
            // 16+81 = 97; otherwise it becomes 81.
            num = ((File.GetLastWriteTimeUtc(file) > current.LastModified) ? 1 : 0) * 16 + 81;
        }

        private static void getIsNestedPublicSetCachePath(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Replaces the component's attributes object with one bound to this component.
            // Grasshopper uses the attributes for layout and drawing on the canvas.
            codeIDEBaseComponent.m_attributes = new GHVScodeCSComponentAttribute(codeIDEBaseComponent);
            num2 = 0;
        }

        private static bool InternalEncoderBestFitFallbackgetHostCanGenerate(ref int num, ref int num2, ref int num3, Exception ex, ref object argument, ref Guid identifier, ref string[] list, ref string item, ref int i, ref FileContentInfo content, ref Exception exception, ref int trackingNumber, ref SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing dataPath, ref string[] spaceHacks, ref int index, ref string? document, ref string includedPath, ref string? substring, ref string dirPath, ref string dllPath, ref byte[] content3, ref Exception exception2, GH_IWriter writer, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Resets the tracking counter to zero before the per-path loop, so counts from an
            // earlier run don't carry over.
            int num4 = 0;
            trackingNumber = num4;
            // Builds the helper from the current item. ResourceFallbackCultureSetPermission later
            // queries it for each path.
            SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing dataPath2 = SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing.ThisCallgetApproximateSize(item);
            dataPath = dataPath2;
            // The loop walks spaceHacks, which refers to the same array as list, starting at index
            // 0.
            spaceHacks = list;
            index = 0;
            num = 39;
            return default(bool);
        }

        private static string? XmlNsForClrTypeWithAssemblyEventFieldAttribute(ref int num, ref int num2, ref int num3, Exception ex, ref List<string> formats, ref string text, ref object hostTypeName, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Returns the text it was given and sets num2 to 0.
            string? result = text;
            num2 = 0;
            return result;
        }

        private static string? pfnDeferredFillInComparer(ref int num, ref int num2, ref int num3, ref string[] spaceHacks, ref int index, ref string item, string input)
        {
            // While index is below the array length, num becomes 402; once every element has been
            // seen, it becomes 406.
            num = ((index < spaceHacks.Length) ? 1 : 0) * -4 + 406;
            return default(string);
        }

        private static void EmptyCAHoldergetIsNestedPrivate(ref int num, ref int num2, ref int num3, ref string[] spaceHacks, ref int index, ref string item2, ref FileInfo item4, ref double item5, ref object sortingStable, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Only sets num2; none of the other arguments are read or changed.
            num2 = 0;
        }

        private static void DEFAULTConditionalWeakTable(ref int num, ref int num2, ref int num3, Exception ex, ref string? path, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo current, ref object sortingStable, ref string scriptCode, ref string gscriptpath, ref string file, ref string dirPath, ref string dllPath, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Overwrites the file at dllPath with the stored bytes, creating it if needed. num
            // then becomes 76 when more entries remain and 98 at the end of the list.
            File.WriteAllBytes(dllPath, current.BinaryContent);
            num = (enumerator.MoveNext() ? 1 : 0) * -22 + 98;
        }

        private static void HostDetermineApplicationTrustgetOwner(ref int num, ref int num2, ref int num3, Exception exception, GH_DocumentContext context, CodeIDEBaseComponent codeIDEBaseComponent, GH_Document doc)
        {
            // A null or empty path gives 289, and any other string gives 290.
            num = (string.IsNullOrEmpty(codeIDEBaseComponent.StrongNameKeyGenExMuiResourceMapResourceTypeIdString) ? 0 : 1) * 1 + 289;
        }

        private static string? AssemblyNameAddOtherMethod(ref int num, ref int num2, ref int num3, ref object sortingStable, ref string text, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            string? result = text;
            num2 = 0;
            return result;
        }

        private static void getLanguageDeploymentMetadataMaximumAge(ref int num, ref int num2, ref int num3, ref ShouldExitCurrentIterationGetSatelliteAssembly syncScriptParams, ref List<IGH_Param> item4, ref bool value, ref int index, ref int[] item5, ref object sortingStable, List<IGH_Param> inputs, bool oldStyleMappingUsed, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Keeps a reference to the live input list, not a copy, so later steps see any changes
            // made to Params.Input.
            item4 = codeIDEBaseComponent.Params.Input;
            // True only when the number of inputs equals the number of entries in the synced list.
            // For example, 3 inputs against 2 entries gives false.
            value = item4.Count == syncScriptParams.getParentWindowHandleSafeWaitHandle.Count;
            index = 0;
            num = 371;
        }

        private static void NamespaceOwnerDefaulted(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent, Guid e)
        {
            // Stores the Guid that getIsNotSerializedNewID reads back.
            codeIDEBaseComponent.ParentWindowHandleAssemblyVersionCompatibility = e;
            num2 = 0;
        }

        private static void getIsLcidGetResourceData(ref int num, ref int num2, ref int num3, Exception ex, ref object? list, ref string? value, ref string s, ref string propertyValue, ref JsonDocumentOptions jsonDocumentOptions, ref JsonDocument jsonDocument, ref JsonElement jsonElement, ref JsonElement jsonElement2, ref Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Another component gives 259 and the end of the list gives 261.
            num = (enumerator.MoveNext() ? 1 : 0) * -2 + 261;
        }

        private static string NetCoreinternalOptionsForReplicas(ref int num, ref int num2, ref int num3, ref string[] spaceHacks, ref int index, ref string item, string input)
        {
            // Returns an empty string, not null.
            string result = string.Empty;
            num2 = 0;
            return result;
        }

        private static void RuntimeEnvironmentAnnotation(ref int num, ref int num2, ref int num3, Exception ex, ref IntersectSyncStream intersectSyncStream, ref int num4, ref object sortingStable, ref string defaultExtension, ref SpinOncegetTypeInitializer.wReservedGetRawCertDataString reservedGetRawCertDataString, ref ToolStripMenuItem item, ref List<SponsorStateInfoCreateDecryptor.IWellKnownStringEqualityComparerStoreOperationScavenge>.Enumerator enumerator, ref SponsorStateInfoCreateDecryptor.IWellKnownStringEqualityComparerStoreOperationScavenge current, ref RelatedActivityIdGenerateDefinitionKey item2, ref bool flag, CodeIDEBaseComponent codeIDEBaseComponent, ToolStripDropDown dropdown)
        {
            // Starts enumerating the menu entries. EnumSubcategoriesFlagsDYMd disposes this
            // enumerator when the walk is done.
            enumerator = reservedGetRawCertDataString.Entries.GetEnumerator();
            num = 66;
        }

        private static void MinValueMdFieldInfo(ref int num, ref int num2, ref int num3, ref string[] spaceHacks, ref int index, ref string item2, ref FileInfo item4, ref double item5, ref object sortingStable, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Another path gives 114 and the end of the array gives 119.
            num = ((index < spaceHacks.Length) ? 1 : 0) * -5 + 119;
        }

        private static void EscapeStandardDate(ref int num, ref int num2, ref int num3, Exception exception, GH_DocumentContext context, CodeIDEBaseComponent codeIDEBaseComponent, GH_Document doc)
        {
            // Calls EndAllProcess on the component before moving to step 287.
            codeIDEBaseComponent.EndAllProcess();
            num = 287;
        }

        private static void RSAPKCSSignatureDescriptiongetException(ref int num, ref int num2, ref int num3, Exception ex9, ref Guid e, ref string message, ref getWaitHandleTasksSetActivityIds ids, ref object sortingStable, ref Exception exception, ref Exception exception2, ref Exception exception3, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Calls ListSeparatorConfigEvents, then sets num2 to 4 and num3 to 152 without
            // changing num.
            codeIDEBaseComponent.ListSeparatorConfigEvents();
            num2 = 4;
            num3 = 152;
        }

        private static void getXmlElementNameGetAllDateTimePatterns(ref int num, ref int num2, ref int num3, ref getLengthInTextElementsUnsafeInterfaces argument, ref object sortingStable, ref string text, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // The negated result flips the mapping: true gives 237 and false gives 238.
            num = (codeIDEBaseComponent.getMajorRevisionIsByRefLikeAttribute() ? 0 : 1) * 1 + 237;
        }

        private static bool TailStreamAll(ref int num, ref int num2, ref int num3, Exception ex9, ref string item, ref object? argument, ref Guid guid, ref int num4, ref int num5, ref string? substring, ref string? text, ref DateTime result, ref bool result2, ref byte[] buffer, ref Exception ex, ref string? document, ref string? text2, GH_IReader reader, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Hands the actual reading to the base class's Read, and returns its result as it is.
            bool result3 = codeIDEBaseComponent.ReadThroughBase(reader);
            num2 = 0;
            return result3;
        }
        /// <summary>
        /// The base keyword works only in instance members, so this wrapper lets the static helper
        /// reach GH_Component.Read. Calling Read on the instance would dispatch to the override
        /// instead of the base class.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);

        private static bool ResourceFallbackCultureSetPermission(ref int num, ref int num2, ref int num3, Exception ex, ref object argument, ref Guid identifier, ref string[] list, ref string item, ref int i, ref FileContentInfo content, ref Exception exception, ref int trackingNumber, ref SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing dataPath, ref string[] spaceHacks, ref int index, ref string path, ref string extensionlig, ref string filename, ref string dirPath, ref string dllPath, ref byte[] content3, ref Exception exception2, GH_IWriter writer, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Splits the current path into its extension, file name and directory. The directory
            // is combined with item to build dirPath.
            string text = spaceHacks[index];
            path = text;
            string extension = Path.GetExtension(path);
            extensionlig = extension;
            string fileName = Path.GetFileName(path);
            filename = fileName;
            string directoryName = Path.GetDirectoryName(path);
            string substring = PolicyExceptionTargetInvocationException.SuiteNameUCOMIConnectionPoint.OngetSecurityZone(item, directoryName);
            dirPath = substring;
            // When the helper accepts item together with this path, num becomes 38; otherwise it
            // becomes 33.
            num = (dataPath.getAreAuditRulesCanonicalGetFileLineNumber(item, path) ? 1 : 0) * 5 + 33;
            return default(bool);
        }

        private static void GetEventPropsNotSupportedKeyCollectionSet(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent, IGH_PreviewArgs args)
        {
            // Hands the preview arguments to the component's DrawViewportMeshes, then sets num2 to
            // 0.
            codeIDEBaseComponent.DrawViewportMeshes(args);
            num2 = 0;
        }

        private static void CDBurningIReadOnlyDictionaryToIMapViewAdapter(ref int num, ref int num2, ref int num3, Exception exception, GH_DocumentContext context, CodeIDEBaseComponent codeIDEBaseComponent, GH_Document doc)
        {
            // Leaves num untouched and sets num2 to 3 and num3 to 292.
            num2 = 3;
            num3 = 292;
        }

        private static bool DelegateBindingFlagsAtCData(ref int num, ref int num2, ref int num3, Exception ex, ref int num4, ref IEnumerator<string> enumerator, ref FileStream? FS, ref bool flag, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Opens the file read-only with FileShare.ReadWrite, so the file can be read while
            // another handle has it open for writing. FileMode.Open throws if the file is missing,
            // so no stream is stored in that case.
            FileStream fileStream = File.Open(enumerator.Current, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            FS = fileStream;
            num = 190;
            return default(bool);
        }

        private static void EnumSubcategoriesFlagsDYMd(ref int num, ref int num2, ref int num3, Exception ex9, ref IntersectSyncStream intersectSyncStream, ref int num4, ref object sortingStable, ref string defaultExtension, ref SpinOncegetTypeInitializer.wReservedGetRawCertDataString reservedGetRawCertDataString, ref ToolStripMenuItem item, ref List<SponsorStateInfoCreateDecryptor.IWellKnownStringEqualityComparerStoreOperationScavenge>.Enumerator enumerator, ref SponsorStateInfoCreateDecryptor.IWellKnownStringEqualityComparerStoreOperationScavenge current, ref RelatedActivityIdGenerateDefinitionKey item2, ref bool flag, CodeIDEBaseComponent codeIDEBaseComponent, ToolStripDropDown dropdown)
        {
            // Releases the enumerator started in RuntimeEnvironmentAnnotation, then sets num2 to
            // 4.
            enumerator.Dispose();
            num2 = 4;
        }

        private static bool WaitAnygetDeniedPermissions(ref int num, ref int num2, ref int num3, Exception ex, ref object argument, ref Guid identifier, ref string[] list, ref string item, ref int i, ref FileContentInfo content, ref Exception exception, ref int trackingNumber, ref SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing dataPath, ref string[] spaceHacks, ref int index, ref string path, ref string extensionlig, ref string filename, ref string dirPath, ref string dllPath, ref byte[] content3, ref Exception exception2, GH_IWriter writer, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // An extension not in txtExts gives 35 and one in the set gives 34. The match follows
            // the set's own comparer.
            num = ((!txtExts.Contains(extensionlig)) ? 1 : 0) * 1 + 34;
            return default(bool);
        }

        private static string? endActionArgumentNullException(ref int num, ref int num2, ref int num3, Exception ex, ref OpenFileDialog openFile, ref string filePath, string path, string key)
        {
            // When no dialog exists yet, num becomes 313; DigitFieldType is the step that creates
            // one.
            num = ((openFile != null) ? 0 : 1) * 1 + 312;
            return default(string);
        }

        private static bool IsSddlConversionSupportedWriteExtendedAttributes(ref int num, ref int num2, ref int num3, ref string name, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Always returns false and sets num2 to 0.
            bool result = false;
            num2 = 0;
            return result;
        }

        private static void getContextIDEnable(ref int num, ref int num2, ref int num3, Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component, bool value)
        {
            // Disposes the component enumerator, then sets num2 to 3.
            enumerator.Dispose();
            num2 = 3;
        }

        private static void RngLdcI(ref int num, ref int num2, ref int num3, ref string text, ref bool value, ref bool value2, ref PolicyExceptionTargetInvocationException.getAsUnknownToType getAsUnknownToType, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Passes the component, the text and the component's runtime name and info to the
            // external call.
            IsolatedStorageExceptiongetReturnType.GetILAsByteArrayHasFalseValue.ControlPrincipalInitOnly(codeIDEBaseComponent, text, codeIDEBaseComponent.AgentSnapshotRuntimeName, getAsUnknownToType, codeIDEBaseComponent.AgentSnapshotRuntimeInfo);
            // If value is false, num becomes 276; if it is true, num becomes 275.
            num = ((!value) ? 1 : 0) * 1 + 275;
        }

        private static void IDENTITYATTRIBUTEUnicodeDataHeader(ref int num, ref int num2, ref int num3, ref ShouldExitCurrentIterationGetSatelliteAssembly syncScriptParams, ref List<IGH_Param> item4, ref bool value, ref int index, ref int[] item5, ref object sortingStable, List<IGH_Param> inputs, bool oldStyleMappingUsed, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            num2 = 0;
        }

        private static void InternalSTgetPathDiscovery(ref int num, ref int num2, ref int num3, ref string[] spaceHacks, ref int index, ref string item, ref FileInfo item2, ref double item3, ref object sortingStable, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Advances the index before the bound check. With a 3-element array, index 2 becomes
            // 3, and 3 < 3 is false, so num becomes 119 and the loop ends.
            int num4 = (index += 1);
            num = ((index < spaceHacks.Length) ? 1 : 0) * -5 + 119;
        }

        private static void HandleRefDependentOSMetadataEntry(ref int num, ref int num2, ref int num3, Exception ex, ref string? text, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo current, ref object sortingStable, ref string scriptCode, ref string gscriptpath, ref string file, ref string dirPath, ref string dllPath, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // A non-empty file-content list gives 74 and an empty one gives 73.
            num = ((codeIDEBaseComponent.getMemberNameArrayListDebugView.Count != 0) ? 1 : 0) * 1 + 73;
        }

        private static string? AllButOverflowsetKeyPair(ref int num, ref int num2, ref int num3, Exception ex, ref OpenFileDialog openFile, ref string filePath, string path, string key)
        {
            // Returns the path held in filePath.
            string result = filePath;
            num2 = 0;
            return result;
        }

        private static string IListDaytimeDuration(ref int num, ref int num2, ref int num3, ref object sortingStable, ref string text, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // CreateDirectory also creates any missing parent folders and does nothing if the
            // folder already exists. The same path string is then returned to the caller.
            Directory.CreateDirectory(text);
            string result = text;
            num2 = 0;
            return result;
        }

        private static void OverflowStreamWrapper(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent, Guid e, string name, bool value, bool value2)
        {
            // The flag is false only while deserialised content is being restored. It is set back
            // to true before the script files are ensured and the later calls run.
            codeIDEBaseComponent.getCultureNameTokenListCount = false;
            codeIDEBaseComponent.RestoreDeserialisedFileContent();
            codeIDEBaseComponent.getCultureNameTokenListCount = true;
            codeIDEBaseComponent.EnsureScriptFiles();
            codeIDEBaseComponent.NestedFamANDAssemGetValueKind(value2);
            codeIDEBaseComponent.GetDefaultWriterNotOnRanToCompletion();
            codeIDEBaseComponent.ListSeparatorConfigEvents();
            num2 = 0;
        }

        private static void RemotingConfigInfoFormatDouble(ref int num, ref int num2, ref int num3, Exception ex9, ref object? list, ref string? text, ref string s, ref string propertyValue, ref JsonDocumentOptions jsonDocumentOptions, ref JsonDocument jsonDocument, ref JsonElement jsonElement, ref JsonElement jsonElement2, ref Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Reads the whole file into memory. If the file can't be read, an exception is thrown
            // instead.
            string text2 = File.ReadAllText(text);
            propertyValue = text2;
            // Empty or whitespace-only content gives 252, and any other content gives 244.
            num = (string.IsNullOrWhiteSpace(propertyValue) ? 1 : 0) * 8 + 244;
        }

        private static void PercentDecimalSeparatorSystemAlarmObject(ref int num, ref int num2, ref int num3, ref SpinOncegetTypeInitializer.wReservedGetRawCertDataString refuseConstructionCorSignatureString, ref object scriptBool, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Shows the script name as the component's message.
            codeIDEBaseComponent.Message = codeIDEBaseComponent.ScriptName;
            num2 = 0;
        }

        private static void AllowHexPrefixRemoveAccessRuleSpecific(ref int num, ref int num2, ref int num3, ref string? text, ref object argument, ref FileSystemEventHandler item, ref RenamedEventHandler item2, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Takes the directory of the script path before checking the file. A missing file
            // therefore still leaves the folder path in text.
            string scriptFilePath = codeIDEBaseComponent.GetScriptFilePath();
            string directoryName = Path.GetDirectoryName(scriptFilePath);
            text = directoryName;
            // An existing file gives 232 and a missing one gives 231.
            num = (File.Exists(scriptFilePath) ? 1 : 0) * 1 + 231;
        }

        private static void CMSUSAGEPATTERNSCOPEPROCESSDebugOutChnl(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // The negation maps non-null to 282 and null to 283.
            num = ((codeIDEBaseComponent.OnlyOnRanToCompletionInteropXmlElementEntry != null) ? 0 : 1) * 1 + 282;
        }

        private static void SaltNativeStackRegister(ref int num, ref int num2, ref int num3, Exception ex, ref object? list, ref string? num4, ref string s, ref string propertyValue, ref JsonDocumentOptions jsonDocumentOptions, ref JsonDocument jsonDocument, ref JsonElement jsonElement, ref JsonElement jsonElement2, ref Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Only sets num2 to 2.
            num2 = 2;
        }

        private static bool CLAIMSECURITYATTRIBUTEFQBNVALUERefanyval(ref int num, ref int num2, ref int num3, Exception ex, ref object argument, ref Guid identifier, ref string[] list, ref string item, ref int index, ref FileContentInfo content, ref Exception exception, ref int trackingNumber, ref SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing dataPath, ref string[] spaceHacks, ref int num4, ref string path, ref string extensionlig, ref string filename, ref string dirPath, ref string dllPath, ref byte[] content3, ref Exception exception2, GH_IWriter writer, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Here the index is checked against the component's file-content list, not an array.
            // Another entry gives 23 and the end gives 30.
            num = ((index < codeIDEBaseComponent.getMemberNameArrayListDebugView.Count) ? 1 : 0) * -7 + 30;
            return default(bool);
        }

        private static bool getEnabledHasLocalValues(ref int num, ref int num2, ref int num3, Exception ex, ref int num4, ref IEnumerator<string> enumerator, ref FileStream? FS, ref bool flag, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Only sets num2 to 1 and returns the default false.
            num2 = 1;
            return default(bool);
        }

        private static void ResourceManagerMediatorDTSubStringType(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent, GH_Document doc)
        {
            // Each placement in a document gives the component a new RuntimeGuid.
            // SafeArrayRankMismatchExceptionAccessAllowed tests this value and
            // ReferencedAssemblyThrow compares it.
            codeIDEBaseComponent.RuntimeGuid = Guid.NewGuid();
            codeIDEBaseComponent.Message = codeIDEBaseComponent.ScriptName;
            // The Guid and the message are set before the base class handles the document, then
            // the component's own follow-up call runs.
            codeIDEBaseComponent.AddedToDocument(doc);
            codeIDEBaseComponent.BindingFlagsStrongNameGetPublicKey();
            num2 = 0;
        }

        private static void outIndexToLowerInvariant(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent, bool value)
        {
            // Marks the component expired and asks Grasshopper to recompute the solution.
            codeIDEBaseComponent.ExpireSolution(recompute: true);
            num2 = 0;
        }

        private static bool ReferencedAssemblyThrow(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent, CodeIDEBaseComponent component)
        {
            // Two components count as the same when their RuntimeGuid values match. Two components
            // both still at Guid.Empty also match.
            bool result = codeIDEBaseComponent.RuntimeGuid == component.RuntimeGuid;
            num2 = 0;
            return result;
        }

        private static void ProxySidsetNumberGroupSeparator(ref int num, ref int num2, ref int num3, Exception ex9, ref List<IGH_Param> list, ref List<IGH_Param> list2, ref List<IGH_Param> list3, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator enumerator, ref AddMillisecondsTokenGroups item, ref IGH_Param param, ref List<IGH_Param>.Enumerator enumerator2, ref IGH_Param param2, ref IGH_Param param3, ref object? createDecryptor, bool value, CodeIDEBaseComponent codeIDEBaseComponent, List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> gsScriptParamList)
        {
            // Leaves num untouched and sets num2 to 5 and num3 to 366.
            num2 = 5;
            num3 = 366;
        }

        private static bool UsingNamespaceOleAutBinder(ref int num, ref int num2, ref int num3, Exception ex, ref int num4, ref IEnumerator<string> enumerator, ref FileStream? FS, ref bool flag, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Moves to step 194 without touching the stream or the enumerator.
            num = 194;
            return default(bool);
        }

        private static Process? setRefusedSetThreadLocal(ref int num, ref int num2, ref int num3, CodeIDEBaseComponent codeIDEBaseComponent, string path, string extension)
        {
            // Passes the component, the path and the extension to the external launcher and
            // returns its result, which may be null.
            Process? result = SafeHeapHandleoInst.InvalidCultureNameUri.EventWaitHandleInformationalVersion(codeIDEBaseComponent, path, extension);
            num2 = 0;
            return result;
        }

        private static bool DangerousGetRawExecutionContextGetImplTypeFlags(ref int num, ref int num2, ref int num3)
        {
            // Always returns false and sets num2 to 0.
            bool result = false;
            num2 = 0;
            return result;
        }

        private static void NotSupportedSortedListNestedWriteISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLY(ref int num, ref int num2, ref int num3, Exception ex9, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent cODEBaseComponent, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Leaves num untouched and sets num2 to 5 and num3 to 224.
            num2 = 5;
            num3 = 224;
        }

        private static string? DigitFieldType(ref int num, ref int num2, ref int num3, Exception ex, ref OpenFileDialog openFile, ref string filePath, string path, string key)
        {
            // Creates the dialog that endActionArgumentNullException checks for null.
            OpenFileDialog openFile2 = new OpenFileDialog();
            openFile = openFile2;
            num = 308;
            return default(string);
        }

        private static string? PARAMFLAGFOPTPermissionSetSection(ref int num, ref int num2, ref int num3, Exception ex, ref OpenFileDialog openFile, ref string filePath, string path, string key)
        {
            // Only sets num2 to 4 and returns null.
            num2 = 4;
            return default(string);
        }

        private static void BackgroundColorShadowCopyDirectoriesValue(ref int num, ref int num2, ref int num3, Exception ex, ref object? list, ref string? value, ref string s, ref string propertyValue, ref JsonDocumentOptions jsonDocumentOptions, ref JsonDocument jsonDocument, ref JsonElement jsonElement, ref JsonElement jsonElement2, ref Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Calls the method with true, then sets num2 to 5 and num3 to 268.
            codeIDEBaseComponent.ExternalExceptionIsDefaultAppDomain(true);
            num2 = 5;
            num3 = 268;
        }
    }
}
