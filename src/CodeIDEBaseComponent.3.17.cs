/*
 * Holds single-step helpers for CodeIDEBaseComponent. Each static method does one action on the
 * component or on locals passed in by the caller, then records where execution goes next by
 * writing the shared ref ints state1, state2 and state3. The actions include resolving script
 * paths, writing files, registering or sorting parameters, drawing previews, and disposing
 * enumerators or JSON documents. A branching step picks between two neighbouring state1 values as
 * (condition ? 1 : 0) * step + base. Other steps write state2, sometimes together with state3,
 * instead of state1. The many other ref parameters are locals owned by the caller, so a value one
 * step writes is seen by the steps after it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;

using Eto.Forms;

using GH_IO.Serialization;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;

using Python.Runtime;

using Rhino;
using Rhino.Geometry;

using GhostWriter;
using GhostWriter.src;
using System.Threading;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Resolves the script folder and runs UDigestAlgorithm. It then takes two boolean checks
        /// on that folder path and decides whether to fetch an info object before handing
        /// everything to StaticIndexRangePartitionerQueryChangeID. The info argument is null unless
        /// the second check holds. The result of the first check alone decides the next state1
        /// value.
        /// </summary>
        private static void DeclaredPropertiesAssemblyBuilderAccess(ref int state1, ref int state2, ref int state3, ref string getScriptFolderPath, ref src.ReportgetMinorVersion.IsModuleDecimalTypeInfo serializingThis, CodeIDEBaseComponent component)
        {
            string scriptFolderPath = component.GetScriptFolderPath();
            // The path is written back through the ref parameter so later steps of the same
            // sequence reuse it without resolving it again.
            getScriptFolderPath = scriptFolderPath;
            component.UDigestAlgorithm();
            bool flag = src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.SerializationFormatterForegroundIntensity.userPathPRIExceptionInfo(getScriptFolderPath);
            // Because of the short-circuit, when OpcodesLockApplicationPath is already true,
            // AsyncWaitHandleEqualsExact is not called at all.
            bool flag2 = component.OpcodesLockApplicationPath || src.IllogicalCallContextNonSerializedAttribute.getTotalHoursOutArgs.AsyncWaitHandleEqualsExact(getScriptFolderPath);
            src.ReportgetMinorVersion.IsModuleDecimalTypeInfo info = null;
            serializingThis = info;
            if (flag2)
            {
                info = src.IllogicalCallContextNonSerializedAttribute.getTotalHoursOutArgs.GivenNameNamespace(component, getScriptFolderPath);
                serializingThis = info;
                src.IllogicalCallContextNonSerializedAttribute.getTotalHoursOutArgs.HasCurrentGetNamedDataSlot(getScriptFolderPath);
                // The flag is cleared after the fetch, so a later run takes this branch only if
                // the flag is set again or the path check passes.
                component.OpcodesLockApplicationPath = false;
            }
            src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.SerializationFormatterForegroundIntensity.StaticIndexRangePartitionerQueryChangeID(component, getScriptFolderPath, component.AgentSnapshotRuntimeName, serializingThis, component.AgentSnapshotRuntimeInfo);
            // For example, flag true gives 0 * 1 + 372 = 372, and flag false gives 1 * 1 + 372 =
            // 373.
            state1 = ((!flag) ? 1 : 0) * 1 + 372;
        }

        /// <summary>
        /// Calls ContextFormSealed on the component, then redirects through state2 = 5 and state3 =
        /// 308, leaving state1 as it was.
        /// </summary>
        private static void getEncodedTypegetArgumentType(ref int state1, ref int state2, ref int state3, Exception e, ref object metadata, ref string name, ref string description, ref string role, ref JsonDocumentOptions options, ref JsonDocument doc, ref JsonElement node, ref JsonElement arguments, ref Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
        {
            component.ContextFormSealed();
            state2 = 5;
            state3 = 308;
        }

        /// <summary>
        /// Passes the caller's expando object to addAssemblyResolveStarted and ends this sequence
        /// with state2 = 0.
        /// </summary>
        private static void getObjectFlagsRuntimeArgumentHandle(ref int state1, ref int state2, ref int state3, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.TokenBasedSetEnumeratorStackFrameHelper expando, ref src.DecoderFallbackBufferAccessible.ReportPropGet recognized, ref string output, CodeIDEBaseComponent component)
        {
            component.addAssemblyResolveStarted(expando);
            state2 = 0;
        }

        /// <summary>
        /// Tests whether getSourceInterfaceCreateDelegate holds any non-blank text. Null, empty and
        /// whitespace-only values all count as blank. The return value is false on both paths, so
        /// the caller must branch on state1, not on the result.
        /// </summary>
        private static bool ReserveProcessorgetDefaultInterface(ref int state1, ref int state2, ref int state3, Exception exception, ref string prevSearching, ref object appDomain, ref Guid errorPhase, ref int index, ref int count, ref DefaultInterpolatedStringHandler handler1, ref string sequential, ref string fileNotFoundHandler, ref DateTime otherValue, ref bool secondsOffset, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref byte[] encodedContent, ref Exception error, ref DefaultInterpolatedStringHandler handler6, ref string errorPhasePrev, ref string errorPrev, GH_IReader reader, CodeIDEBaseComponent component)
        {
            bool result = default(bool);
            int hasContent;
            if (string.IsNullOrWhiteSpace(component.getSourceInterfaceCreateDelegate))
            {
                hasContent = 0;
                result = default(bool);
            }
            else
            {
                hasContent = 1;
            }
            // For example, a value of "   " gives hasContent 0 and state1 = 64, while any visible
            // character gives state1 = 65.
            state1 = hasContent * 1 + 64;
            return result;
        }

        /// <summary>
        /// Sets only state2 = 3; the JSON locals passed in are left as they are.
        /// </summary>
        private static void NodeWritableType(ref int state1, ref int state2, ref int state3, Exception e, ref object metadata, ref string name, ref string description, ref string role, ref JsonDocumentOptions options, ref JsonDocument doc, ref JsonElement node, ref JsonElement arguments, ref Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
        {
            state2 = 3;
        }

        /// <summary>
        /// Disposing the JsonDocument returns its pooled buffers. Any JsonElement taken from it,
        /// such as node or arguments, must not be read after this step. doc must be non-null here,
        /// or the call throws NullReferenceException.
        /// </summary>
        private static void StoreListValidSTA(ref int state1, ref int state2, ref int state3, Exception e, ref object metadata, ref string name, ref string description, ref string role, ref JsonDocumentOptions options, ref JsonDocument doc, ref JsonElement node, ref JsonElement arguments, ref Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
        {
            doc.Dispose();
            state2 = 3;
        }

        /// <summary>
        /// Calls EndAllProcess on the component and moves to state 327. The context and document
        /// arguments are not read.
        /// </summary>
        private static void AtIdrefsgetBackgroundColor(ref int state1, ref int state2, ref int state3, Exception exception, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            component.EndAllProcess();
            state1 = 327;
        }

        /// <summary>
        /// Reports whether itemPath names the component's current script file. The script path is
        /// fetched fresh on each call and also stored in t for later steps. The comparison is
        /// delegated to SEHExceptionGetObjectForIUnknown.
        /// </summary>
        private static bool CTSSignatureHelper(ref int state1, ref int state2, ref int state3, ref string t, CodeIDEBaseComponent component, string itemPath)
        {
            string scriptFilePath = component.GetScriptFilePath();
            t = scriptFilePath;
            bool isSameFile = SEHExceptionGetObjectForIUnknown(itemPath, t);
            state2 = 0;
            return isSameFile;
        }

        /// <summary>
        /// Sets the caller's flag to true and redirects through state2 = 5 and state3 = 244. It
        /// returns false.
        /// </summary>
        private static bool FUNCPUREVIRTUALRandomizedStringEqualityComparer(ref int state1, ref int state2, ref int state3, Exception e, ref int rangeLength, ref IEnumerator<string> enumerator, ref FileStream stream, ref bool flag, CodeIDEBaseComponent component)
        {
            bool result = default(bool);
            bool num2 = true;
            flag = num2;
            state2 = 5;
            state3 = 244;
            return result;
        }

        /// <summary>
        /// Chooses state 5 when the component has no RuntimeGuid (Guid.Empty) and state 6 once one
        /// has been assigned.
        /// </summary>
        private static void BuiltinAuthorizationAccessSidgetIsPrivate(ref int state1, ref int state2, ref int state3, CodeIDEBaseComponent component, GH_Document doc)
        {
            state1 = ((component.RuntimeGuid == Guid.Empty) ? 0 : 1) * 1 + 5;
        }

        /// <summary>
        /// Blocks the calling thread for 150 ms before redirecting through state2 = 5 and state3 =
        /// 241. If this runs on the UI thread, the interface stalls for that time.
        /// </summary>
        private static bool CountersignatureSetUnwind(ref int state1, ref int state2, ref int state3, Exception e, ref int rangeLength, ref IEnumerator<string> enumerator, ref FileStream stream, ref bool flag, CodeIDEBaseComponent component)
        {
            Thread.Sleep(150);
            state2 = 5;
            state3 = 241;
            return false;
        }

        /// <summary>
        /// Builds the iterator object with the component attached and returns it at once. None of
        /// its body runs until the caller enumerates the returned sequence.
        /// </summary>
        private static IEnumerable<string> KeyAlgorithmChildReplica(ref int state1, ref int state2, ref int state3, CodeIDEBaseComponent component)
        {
            setIsApplicationTrustedToRunAppDomainEvidenceFactory iterator = new setIsApplicationTrustedToRunAppDomainEvidenceFactory(-2)
            {
                RaiseContractFailedEventgetBufferWidth = component,
            };
            state2 = 0;
            return iterator;
        }

        /// <summary>
        /// Wraps the component in a new OwnerThreadIDEnsureInitialized object handed back through
        /// thisLock. Next state is 440 when args.FullPath is a watched script file according to
        /// IsScriptWatcherFile, and 439 otherwise.
        /// </summary>
        private static void ValueWin(ref int state1, ref int state2, ref int state3, ref OwnerThreadIDEnsureInitialized thisLock, CodeIDEBaseComponent e, FileSystemEventArgs args)
        {
            thisLock = new OwnerThreadIDEnsureInitialized
            {
                GetDynamicPartitionsConcurrentSetItem = e,
            };
            state1 = ((e.IsScriptWatcherFile(args.FullPath) ? 1 : 0) * 1 + 439);
        }

        /// <summary>
        /// Forwards the preview arguments to the component's DrawViewportMeshes, then ends with
        /// state2 = 0.
        /// </summary>
        private static void MarkLabelLSATRUSTINFORMATION(ref int state1, ref int state2, ref int state3, CodeIDEBaseComponent c, IGH_PreviewArgs args)
        {
            c.DrawViewportMeshes(args);
            state2 = 0;
        }

        private static bool HaveSecondProviderName(ref int state1, ref int state2, ref int state3, Exception exception, ref object condition, ref Guid methodInfo, ref string[] currentLineNumber, ref string label, ref int position, ref FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref DefaultInterpolatedStringHandler key, ref Exception item, ref int index, ref getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime currentHour, ref string[] substrings, ref int refCount, ref string path, ref string newPath, ref string fileName, ref string oldFullPath, ref DefaultInterpolatedStringHandler handler10, ref string domainId, ref DefaultInterpolatedStringHandler file, ref DefaultInterpolatedStringHandler handler11, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref byte[] data, ref DefaultInterpolatedStringHandler sep, ref DefaultInterpolatedStringHandler handler15, ref DefaultInterpolatedStringHandler handler16, ref DefaultInterpolatedStringHandler handler17, ref Exception pipeline, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            bool result = default(bool);
            // Loop test over substrings: while refCount < substrings.Length the step gives 1 * -8
            // + 47 = 39, and after the last index it gives 47. substrings must be non-null.
            int nextState = ((refCount < substrings.Length) ? 1 : 0) * -8 + 47;
            state1 = nextState;
            return result;
        }

        /// <summary>
        /// Tries to add param6 to the component's inputs. state1 is 404 when RegisterInputParam
        /// accepts it and 403 when it refuses.
        /// </summary>
        private static void RequiredBitstartIndex(ref int state1, ref int state2, ref int state3, Exception e, ref List<IGH_Param> param, ref List<IGH_Param> param2, ref List<IGH_Param> param3, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator enm, ref TopGetIDsOfNames closure, ref IGH_Param param4, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param param5, ref IGH_Param param6, ref object rhs, bool flag, CodeIDEBaseComponent component, List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> items)
        {
            state1 = ((component.Params.RegisterInputParam(param6) ? 1 : 0) * 1 + 403);
        }

        /// <summary>
        /// Forwards the preview arguments to the component's DrawViewportWires, then ends with
        /// state2 = 0.
        /// </summary>
        private static void TraceLoggingDataTypeJULIAN(ref int state1, ref int state2, ref int state3, CodeIDEBaseComponent c, IGH_PreviewArgs args)
        {
            c.DrawViewportWires(args);
            state2 = 0;
        }

        private static void UnicodeEncodingReadonly(ref int state1, ref int state2, ref int state3, ref DsaMaxMethodImplVal closure, ref List<IGH_Param> param, ref bool allow, ref int num, ref int[] indices, ref object flags, List<IGH_Param> generators, bool recursive, CodeIDEBaseComponent component)
        {
            // Loop test over param: for num < param.Count the result is 1 * -3 + 414 = 411, and
            // once num reaches Count it is 414. An empty list goes straight to 414.
            state1 = ((num < param.Count) ? 1 : 0) * -3 + 414;
        }

        /// <summary>
        /// Disposes the FileContentInfo list enumerator before leaving through state2 = 4, so this
        /// runs after the file loop ends.
        /// </summary>
        private static void ResourceManagerNeutralResourcesSufficientFilterAttribute(ref int state1, ref int state2, ref int state3, Exception e, ref string fileName, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fci, ref object obj, ref string codeAbsolutePath, ref string codeName, ref string basePath, ref string projectContent, ref string packageName, CodeIDEBaseComponent component)
        {
            fileEnumerator.Dispose();
            state2 = 4;
        }

        /// <summary>
        /// Resets rangeLength to 0 and moves to state 242. It returns false.
        /// </summary>
        private static bool IIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIREDsetAsUnknown(ref int state1, ref int state2, ref int state3, Exception e, ref int rangeLength, ref IEnumerator<string> enumerator, ref FileStream stream, ref bool flag, CodeIDEBaseComponent component)
        {
            bool result = default(bool);
            int start = 0;
            rangeLength = start;
            state1 = 242;
            return result;
        }

        /// <summary>
        /// Disposes the string enumerator and leaves through state2 = 2. The caller's ref result is
        /// not written, and the return value is false.
        /// </summary>
        private static bool EventCommandEventArgsPushi(ref int state1, ref int state2, ref int state3, Exception error, ref int rangeLength, ref IEnumerator<string> enumerator, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
        {
            bool result2 = default(bool);
            enumerator.Dispose();
            state2 = 2;
            return result2;
        }

        /// <summary>
        /// Redirects through state2 = 6 and state3 = 390 without touching any parameter lists.
        /// </summary>
        private static void IsSecuredgetFormat(ref int state1, ref int state2, ref int state3, Exception exception, ref List<IGH_Param> param, ref List<IGH_Param> param2, ref List<IGH_Param> param3, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator enm, ref TopGetIDsOfNames closure, ref IGH_Param param4, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param param5, ref IGH_Param param6, ref object rhs, bool flag, CodeIDEBaseComponent component, List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> items)
        {
            state2 = 6;
            state3 = 390;
        }

        /// <summary>
        /// Moves straight to state 107 with no other effect.
        /// </summary>
        private static void SchedulerPairLastImmediateValue(ref int state1, ref int state2, ref int state3, Exception e, ref string fileName, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fci, ref object obj, ref string codeAbsolutePath, ref string codeName, ref string fileNameErrored, ref string content, ref string directoryName, CodeIDEBaseComponent component)
        {
            state1 = 107;
        }

        /// <summary>
        /// Writes the current entry's BinaryContent to the path in packageName. File.WriteAllBytes
        /// creates the file or overwrites an existing one, and an I/O failure propagates to the
        /// caller.
        /// </summary>
        private static void ChannelURIHijriAdjustment(ref int state1, ref int state2, ref int state3, Exception e, ref string fileName, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fci, ref object obj, ref string codeAbsolutePath, ref string codeName, ref string basePath, ref string projectContent, ref string packageName, CodeIDEBaseComponent component)
        {
            File.WriteAllBytes(packageName, fci.BinaryContent);
            // Advancing the enumerator here makes this a loop: when another entry exists, state1 =
            // 1 * -22 + 108 = 86, and when the list is exhausted it is 108.
            state1 = ((fileEnumerator.MoveNext() ? 1 : 0) * -22 + 108);
        }

        /// <summary>
        /// Creates a fresh closure holding the generator list for later steps. Next state is 410
        /// when recursive is true and 409 when false.
        /// </summary>
        private static void OpcodeMemoryBarrier(ref int state1, ref int state2, ref int state3, ref DsaMaxMethodImplVal closure, ref List<IGH_Param> param, ref bool allow, ref int num, ref int[] indices, ref object flags, List<IGH_Param> generators, bool recursive, CodeIDEBaseComponent component)
        {
            closure = new DsaMaxMethodImplVal();
            closure.setUIContextsetSandboxInterop = generators;
            state1 = ((recursive ? 1 : 0) * 1 + 409);
        }

        /// <summary>
        /// Chooses state 206 for a null, empty or whitespace value and 205 otherwise. The return
        /// value is always false.
        /// </summary>
        private static bool getIsNestedAssemblyUniversalSortableDateTimePattern(ref int state1, ref int state2, ref int state3, Exception e, ref bool allowDuplicates, ref string value, ref string seps)
        {
            state1 = ((string.IsNullOrWhiteSpace(value) ? 1 : 0) * 1 + 205);
            return default(bool);
        }

        /// <summary>
        /// Ends this sequence with state2 = 0; closure and args are not read.
        /// </summary>
        private static void DateMarshalergetUnmanagedCode(ref int state1, ref int state2, ref int state3, ref WindowsAccountNameGetDisplayName closure, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            state2 = 0;
        }

        /// <summary>
        /// Splits FileSourceNameLocked with two independent predicates. An item can land in both
        /// lists or in neither. ToList copies each result, so later changes to FileSourceNameLocked
        /// do not affect these lists.
        /// </summary>
        private static void MethodTokenGetCreationTimeUtc(ref int state1, ref int state2, ref int state3, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> param, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> param2, CodeIDEBaseComponent component)
        {
            List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> list = ((IEnumerable<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>)component.FileSourceNameLocked)
                .Where(getOSXConstructorReturnMessage.AssemblyAttributesGoHereSMResourceManagerControl.KoreanCalendarOperatingSystem)
                .ToList();
            param = list;
            List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> list2 = ((IEnumerable<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>)component.FileSourceNameLocked)
                .Where(getOSXConstructorReturnMessage.AssemblyAttributesGoHereSMResourceManagerControl.getOEMCodePageAlreadyInstalled)
                .ToList();
            param2 = list2;
            // The first list goes to getDayNamesTS with false before the second goes with true,
            // and this order is kept.
            component.getDayNamesTS(param, false);
            component.getDayNamesTS(param2, true);
            state2 = 0;
        }

        /// <summary>
        /// Stores content on the editor's AsAnyMarshalersetIsConsoleEnabled member, then ends with
        /// state2 = 0. It always returns true.
        /// </summary>
        private static bool NewLineGenerateManifest(ref int state1, ref int state2, ref int state3, ref string content, CodeIDEBaseComponent editor)
        {
            editor.AsAnyMarshalersetIsConsoleEnabled = content;
            bool result = true;
            state2 = 0;
            return result;
        }

        /// <summary>
        /// Redirects through state2 = 3 and state3 = 254. isOpened and the enumerator are not read.
        /// </summary>
        private static void FreezeThumbprint(ref int state1, ref int state2, ref int state3, Exception e, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent special, bool isOpened)
        {
            state2 = 3;
            state3 = 254;
        }

        /// <summary>
        /// Moves to state 404, the same value RequiredBitstartIndex picks when registration
        /// succeeds.
        /// </summary>
        private static void ModeInvalidEscapeStoreSubcategoryEnumeration(ref int state1, ref int state2, ref int state3, Exception e, ref List<IGH_Param> param, ref List<IGH_Param> param2, ref List<IGH_Param> param3, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator enm, ref TopGetIDsOfNames closure, ref IGH_Param param4, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param param5, ref IGH_Param param6, ref object rhs, bool flag, CodeIDEBaseComponent component, List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> items)
        {
            state1 = 404;
        }

        /// <summary>
        /// Ends this sequence with state2 = 0 and leaves every other argument unchanged.
        /// </summary>
        private static void ApplicationDirectoryEnumCategoriesFlags(ref int state1, ref int state2, ref int state3, ref string lockName, ref bool flag, ref bool flag2, ref src.ReportgetMinorVersion.IsModuleDecimalTypeInfo heap, CodeIDEBaseComponent component)
        {
            state2 = 0;
        }

        /// <summary>
        /// Ends this sequence with state2 = 0; filePath and the string locals are not read.
        /// </summary>
        private static void OneWaygetAssemblyFullName(ref int state1, ref int state2, ref int state3, ref string messageCode, ref string fileSpec, ref string text, CodeIDEBaseComponent serializedValue, string filePath)
        {
            state2 = 0;
        }

        private static void IOUtilremoveEventWritten(ref int state1, ref int state2, ref int state3, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.TokenBasedSetEnumeratorStackFrameHelper expando, ref object anObject, CodeIDEBaseComponent initComponent)
        {
            // Chooses state 369 when ApplicationWriteLineAsync is set and 368 when it is null.
            state1 = ((initComponent.ApplicationWriteLineAsync != null) ? 1 : 0) * 1 + 368;
        }

        /// <summary>
        /// The returned box is default(BoundingBox); only state1 carries the outcome. It is 135
        /// when bbox is valid and 134 when it is not.
        /// </summary>
        private static BoundingBox setAppDomainInitializerRethrow(ref int state1, ref int state2, ref int state3, ref BoundingBox bbox, ref BoundingBox bbox1, CodeIDEBaseComponent component)
        {
            BoundingBox result = default(BoundingBox);
            state1 = ((bbox.IsValid ? 1 : 0) * 1 + 134);
            return result;
        }

        private static bool ObjectMapEncodeOID(ref int state1, ref int state2, ref int state3, ref object sender, ref GH_Document document, ref string text, ref DefaultInterpolatedStringHandler handler, ref string text2, CodeIDEBaseComponent component, ref string text3)
        {
            // Records the document's RuntimeID on the component as a nullable ulong. document must
            // be non-null here. The step returns false and moves to state 201.
            component.CurrentStateFormatProvider = new ulong?(document.RuntimeID);
            state1 = 201;
            return false;
        }

        /// <summary>
        /// Returns string.Empty and ends with state2 = 0, whatever error holds.
        /// </summary>
        private static string CustomQueryInterfaceResultCustom(ref int state1, ref int state2, ref int state3, ref string[] node, ref int versionCount, ref string name, string error)
        {
            string empty = string.Empty;
            state2 = 0;
            return empty;
        }

        /// <summary>
        /// Moves to state 387 with no other effect.
        /// </summary>
        private static void DefaultCharSetAttributeAuthenticated(ref int state1, ref int state2, ref int state3, Exception e, ref List<IGH_Param> param, ref List<IGH_Param> param2, ref List<IGH_Param> param3, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator enm, ref TopGetIDsOfNames closure, ref IGH_Param param4, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param param5, ref IGH_Param param6, ref object rhs, bool flag, CodeIDEBaseComponent component, List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> items)
        {
            state1 = 387;
        }

        private static void EventRegistrationTokenTablegetControlFlags(ref int state1, ref int state2, ref int state3, ref DsaMaxMethodImplVal closure, ref List<IGH_Param> param2, ref bool allow, ref int num, ref int[] indices, ref object flags, List<IGH_Param> generators, bool skip, CodeIDEBaseComponent applicationStartPath)
        {
            // Chooses state 416 when allow is false and 415 when it is true.
            state1 = ((!allow) ? 1 : 0) * 1 + 415;
        }

        /// <summary>
        /// Ends this sequence with state2 = 0; the document is not read.
        /// </summary>
        private static void setShortTimePatternAuditFlags(ref int state1, ref int state2, ref int state3, CodeIDEBaseComponent expr, GH_Document document)
        {
            state2 = 0;
        }

        /// <summary>
        /// Counts the items from InformationalVersionFactory that satisfy the
        /// NoContextContractFailedEventArgs predicate. Count with a predicate enumerates the whole
        /// sequence once. An empty sequence gives 0.
        /// </summary>
        private static int AdjustPrivilegesGetNamespaces(ref int state1, ref int state2, ref int state3, CodeIDEBaseComponent initDuringCount)
        {
            int count = initDuringCount.InformationalVersionFactory().Count(initDuringCount.NoContextContractFailedEventArgs);
            state2 = 0;
            return count;
        }

        /// <summary>
        /// Reorders the component's outputs using the indices array built by earlier steps, then
        /// ends with state2 = 0.
        /// </summary>
        private static void TokenRestrictedSidsInternalEncodingDataItem(ref int state1, ref int state2, ref int state3, ref DsaMaxMethodImplVal closure, ref List<IGH_Param> param2, ref bool allow, ref int num, ref int[] indices, ref object flags, List<IGH_Param> generators, bool skip, CodeIDEBaseComponent applicationStartPath)
        {
            applicationStartPath.Params.SortOutput(indices);
            state2 = 0;
        }

        /// <summary>
        /// Ends this sequence with state2 = 0 and writes none of val, obj or name.
        /// </summary>
        private static void ProcessingConcurrentTasksgetCurrentPrincipal(ref int state1, ref int state2, ref int state3, ref EndOfStreamExceptiongetType val, ref object obj, ref string name, CodeIDEBaseComponent c)
        {
            state2 = 0;
        }

        private static bool InheritedObjectAceTypeFromUnixTimeSeconds(ref int state1, ref int state2, ref int state3, Exception e, ref object object1, ref Guid pointer, ref string[] currentLineNumber, ref string label, ref int position, ref FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref DefaultInterpolatedStringHandler key, ref Exception item, ref int index, ref getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime currentHour, ref string[] substrings, ref int refCount, ref string path, ref string newPath, ref string fileName, ref string oldFullPath, ref DefaultInterpolatedStringHandler handler10, ref string domainId, ref DefaultInterpolatedStringHandler file, ref DefaultInterpolatedStringHandler handler11, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref byte[] data, ref DefaultInterpolatedStringHandler sep, ref DefaultInterpolatedStringHandler handler15, ref DefaultInterpolatedStringHandler handler16, ref DefaultInterpolatedStringHandler handler17, ref Exception pipeline, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            bool result = default(bool);
            // Loop test over StringSerializerSafeProvHandle: for position < Count the step gives 1
            // * -7 + 37 = 30, and once position reaches Count it gives 37.
            int nextState = ((position < component.StringSerializerSafeProvHandle.Count) ? 1 : 0) * -7 + 37;
            state1 = nextState;
            return result;
        }

        private static void SourceTypeFailTerminate(ref int state1, ref int state2, ref int state3, Exception e, ref object obj, ref Guid id, ref string name, ref ResourceHelperGetRect rect, ref Exception exc, ref Exception pinned, ref Exception ee, CodeIDEBaseComponent data)
        {
            data.UDigestAlgorithm();
            state2 = 5;
            state3 = 164;
        }
    }
}
