/*
 * Holds single steps of CodeIDEBaseComponent's larger routines, which cover script files on disk,
 * JSON script metadata, a file-system watcher, component parameters and IDE menus. Each static
 * method runs one step and receives the routine's locals by ref, so values it writes stay visible
 * to whichever step runs next. A step picks its successor by writing _methodId, usually as a fixed
 * base plus a 0/1 flag times a stride, so one boolean test selects between two ids. Other steps
 * write _executionStep instead, and for values 1 and 4 also _frameIdx, rather than choosing a
 * successor id. Because the locals are shared, steps must run in the order the ids dictate: an
 * enumerator or index must be set up by one step before a later step reads it.
 */
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using Rhino.Geometry;
using GhostWriter.Properties;

namespace GhostWriter
{

    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {

        static bool ExceptionFromErrorCodeGetDayOfWeek(ref int _methodId, ref int _executionStep, ref int _frameIdx, ref String? _result, CodeIDEBaseComponent _this)
        {
            // Keeps the value from KgetOut in the caller's _result so later steps can use it. The
            // next id is 196 when it is non-null and 195 when it is null. The bool return is
            // always false and carries no information.
            string? labelContent = _this.KgetOut();
            _result = labelContent;

            int output = _result != null ? 1 : 0;
            int outputNew = (output * 1) + 195;
            _methodId = outputNew;
            return default;

        }

        static void LocalDateTimeIIDENTITYAUTHORITYDEFINITIONIDENTITYTOTEXTFLAGCANONICAL(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, CodeIDEBaseComponent _this, bool scriptIdExists)
        {
            // Releases the list enumerator once the walk over the component list ends, then hands
            // control back through _executionStep 3 instead of picking a next id.
            _enumerator.Dispose();
            _executionStep = 3;
        }

        static void TypeInformationGetBuffer(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref object? _json, ref string scriptId, ref string inPath, ref string outPath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement jsonDocument, ref JsonElement root, ref Exception invalidOperationException, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, CodeIDEBaseComponent _this)
        {
            // Inverts the String test with the (x - 1) * -1 trick. A String root gives (1 - 1) *
            // -1 = 0, so id 263. Any other kind gives (0 - 1) * -1 = 1, so id 264.
            var methodId1 = (((int)(root.ValueKind == JsonValueKind.String ? 1 : 0) + -1) * -1 * 1) + 263;
            _methodId = methodId1;
        }

        static void RemoveRangeDeploymentMetadataMaximumAgeUnit(ref int _methodId, ref int _executionStep, ref int _frameIdx, ref ResolveTypeHandleExecution _handler, CodeIDEBaseComponent _this, RenamedEventArgs e)
        {
            // On a rename, only the old path is tested: 417 if it was a watched script file,
            // otherwise 416. The new path is not looked at here.
            var methodId6 = ((int)(_this.IsScriptWatcherFile(e.OldFullPath) ? 1 : 0) * 1) + 416;
            _methodId = methodId6;
        }

        static void MediaPlayMaximumConcurrencyLevel(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, ref CodeIDEBaseComponent _this, CodeIDEBaseComponent _this2)
        {
            // Stores a fresh enumerator over the list returned by setBindergetPermissionSet on the
            // second instance into the shared ref, so the MoveNext step that id 234 leads to can
            // walk it. Because the enumerator is a struct, it has to be written back through the
            // ref for advances to persist.
            List<CodeIDEBaseComponent>.Enumerator _enumerator1 = _this2.setBindergetPermissionSet().GetEnumerator();
            _enumerator = _enumerator1;
            _methodId = 234;
        }

        static void ResourceManagerMediatorwCode(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref string uEscaped, ref object? obj, ref string[] pathSplitted, ref int index, ref AddDiscretionaryAclAccountOperator.getCreategetTypeFormat genType, ref string[] generation, ref int i, ref string attrName, ref string attrValue, ref string attrElementPath, ref string fileDir, ref string? scriptId, ref byte[] a, ref Exception execption, CodeIDEBaseComponent _this)
        {
            // Ends this path by writing _executionStep 0 and leaving all the other shared locals
            // untouched.
            _executionStep = 0;
        }

        static void setFrameworkDisplayNameCreateOaep(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref object? _json, ref string scriptId, ref string inPath, ref string outPath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement jsonDocument, ref JsonElement root, ref Exception originalException, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, CodeIDEBaseComponent _this)
        {
            // Calls PrimaryIdentitySelectorDirectoryExists with true, which is the opposite of the
            // false call in ProbeForSufficientStackConfiguration. It then exits via _executionStep
            // 4 with frame 284.
            _this.PrimaryIdentitySelectorDirectoryExists(true);
            _executionStep = 4;
            _frameIdx = 284;
        }

        static void DurationDoubleTypeInfo(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref List<IGH_Param> containerSource, ref List<IGH_Param> attachSource, ref List<IGH_Param> baseSource, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator _enumerator, ref SetCachePathAddRef _local0, ref IGH_Param param, ref List<IGH_Param>.Enumerator _enumerator2, ref IGH_Param param2, ref IGH_Param source, ref object k, bool trackChanges, CodeIDEBaseComponent _this, List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> copiedParams)
        {
            // A new holder object is made for each parameter, because the Find predicate below
            // reads the holder's fields. Reusing one holder across iterations would let later
            // items overwrite the state that earlier lookups depend on.
            SetCachePathAddRef _local00 = new SetCachePathAddRef();
            _local0 = _local00;
            // Reads Current without calling MoveNext, so a preceding step must already have
            // advanced _enumerator onto a valid element.
            _local0.GetMethodBaseConsoleStream = _enumerator.Current;
            _local0.ServicePackEventWaitHandleAuditRule = ProvidedSecurityInfoGetIndexParameters.MulticastDelegateLogLevel.ReturnValuegetAccessToken(_local0.GetMethodBaseConsoleStream.Type);
            // List.Find returns the first parameter in containerSource that matches the holder's
            // predicate, or null if none does. The next id is 359 when a match is found and 358
            // when none is.
            IGH_Param param1 = containerSource.Find(_local0.CMSSECTIONIDCLRSURROGATESECTIONDQ);
            param = param1;
            int outputNew = param != null ? 1 : 0;
            int methodId6 = (outputNew * 1) + 358;
            _methodId = methodId6;
        }

        static void setExceptionDecoderUTFFallback(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, ref CodeIDEBaseComponent _this, CodeIDEBaseComponent _this2)
        {
            // The negative stride makes the loop continue on the lower id. MoveNext true gives 1 *
            // -3 + 238 = 235, and end of list gives 238.
            var methodId5 = ((int)(_enumerator.MoveNext() ? 1 : 0) * -3) + 238;
            _methodId = methodId5;
        }

        /// <summary>
        /// Refreshes the component in a fixed order: script files are ensured on disk first, then
        /// deserialised content, dependencies, compatibility checks, the cached script object, and
        /// finally parameters. Params.OnParametersChanged comes after UpdateComponentParameters so
        /// Grasshopper sees the final parameter set.
        /// </summary>
        static void OGetCelestialStem(ref int _methodId, ref int _executionStep, ref int _frameIdx, CodeIDEBaseComponent _this, bool result)
        {
            _this.EnsureScriptFiles();
            _this.UpdateDeserialisedContent();
            _this.RestoreDependencies();
            _this.CheckForIncompatibleFiles();
            _this.UpdateCacheScriptObject();
            _this.UpdateComponentParameters();
            _this.Params.OnParametersChanged();
            _this.OffendingNumberKnownAce();
            // A true result maps to 222 and a false result to 223.
            int methodId5 = (int)(result ? 0 : 1) * 1 + 222;
            _methodId = methodId5;
        }

        static void getObjectAceTypeOnDeserializedAttribute(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref object? _json, ref string scriptId, ref string inPath, ref string outPath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement jsonDocument, ref JsonElement root, ref Exception originalException, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, CodeIDEBaseComponent _this)
        {
            // Used on the JSON-handling path to dispose the component-list enumerator before
            // leaving with _executionStep 3.
            _enumerator.Dispose();
            _executionStep = 3;
        }

        static void OperationStartedGetCustData(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref string skipPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator _enumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object? tmp, ref string absolutePath, ref string absolutePath2, ref string toPath, ref string relativePath2, ref string relativePath, CodeIDEBaseComponent _this)
        {
            // The parent folder of relativePath is created first, so the write that may follow
            // cannot fail on a missing folder. Directory.CreateDirectory does nothing if the
            // folder already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(relativePath));
            // A missing file gives 1 * 1 + 90 = 91, and an existing file gives 90.
            int methodId1 = (int)(!File.Exists(relativePath) ? 1 : 0) * 1 + 90;
            _methodId = methodId1;
        }

        static void LocationSubscribe(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref object? _json, ref string scriptId, ref string inPath, ref string outPath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement jsonDocument, ref JsonElement root, ref Exception originalException, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, CodeIDEBaseComponent _this)
        {
            // Exits via _executionStep 4 with frame 268 and does no other work.
            _executionStep = 4;
            _frameIdx = 268;
        }

        static void IsFixedDateRuleTimeZoneUsed(ref int _methodId, ref int _executionStep, ref int _frameIdx, ref string absolutePath, ref string absolutePath2, ref string toPath, CodeIDEBaseComponent _this, string relativePath)
        {
            // The condition is inverted: an existing absolutePath gives 168 and a missing one
            // gives 169.
            int methodId2 = ((int)(File.Exists(absolutePath) ? 0 : 1) * 1) + 168;
            _methodId = methodId2;
        }

        static BoundingBox EVENTACTIVITYCTRLCREATEIDgetClaims(ref int _methodId, ref int _executionStep, ref int _frameIdx, ref BoundingBox geo, ref BoundingBox bbox, CodeIDEBaseComponent _this)
        {
            // A valid box goes to 123 and an invalid one to 122. The BoundingBox returned here is
            // always default, so callers must read geo or bbox, not this result.
            var methodId4 = (int)((bbox.IsValid ? 1 : 0) * 1) + 122;
            _methodId = methodId4;
            return default;

        }

        static void ProcessorArchitectureAMDIRemotingTypeInfo(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref string uEscaped, ref object? obj, ref string[] pathSplitted, ref int index, ref AddDiscretionaryAclAccountOperator.getCreategetTypeFormat genType, ref string[] generation, ref int i, ref string attrName, ref string attrValue, ref string attrElementPath, ref string fileDir, ref string? tmp, ref byte[] a, ref Exception execption, CodeIDEBaseComponent _this)
        {
            // Loop guard over the generation array. While i is in range, 1 * -8 + 112 = 104 runs
            // the body; once i reaches Length it falls through to 112.
            var methodId5 = ((int)(i < generation.Length ? 1 : 0) * -8) + 112;
            _methodId = methodId5;
        }

        static void getManifestHashReadAllBytes(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref string uEscaped, ref object? obj, ref string[] pathSplitted, ref int index, ref AddDiscretionaryAclAccountOperator.getCreategetTypeFormat genType, ref string[] generation, ref int i, ref string attrName, ref string attrValue, ref string attrElementPath, ref string fileDir, ref string? tmp, ref byte[] a, ref Exception execption, CodeIDEBaseComponent _this)
        {
            // txtExts is referenced without an instance, so it is a type-level collection. A value
            // that is not listed gives 107, and a listed value gives 106.
            int outputFile = (!txtExts.Contains(attrValue) ? 1 : 0);
            int methodId1 = ((int)outputFile * 1) + 106;
            _methodId = methodId1;
        }

        static void getAvailableFreeSpaceBeginExceptFilterBlock(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref object? _json, ref string scriptId, ref string inPath, ref string outPath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement jsonDocument, ref JsonElement root, ref Exception originalException, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, CodeIDEBaseComponent _this)
        {
            // Removes the file at the path stored in scriptId, then exits via _executionStep 4
            // with frame 283.
            File.Delete(scriptId);
            _executionStep = 4;
            _frameIdx = 283;
        }

        static void ToLowerInvariantTypeLimitingDeserializationBinder(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref Guid _file, ref string attributeValue, ref getIsImpersonatingIsPrivate _attr, ref object? _node, ref Exception dirExc, ref Exception exc, ref Exception dex, CodeIDEBaseComponent _this)
        {
            // Leaves through _executionStep 0 without touching the GUID, attribute or exception
            // locals.
            _executionStep = 0;
        }

        static string? rootArgumentImplementIComparable(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref List<string> _exts, ref string? _path, ref object? _json, CodeIDEBaseComponent _this)
        {
            // Keeps only watcher paths that currently exist, reduces each to its file name, and
            // sorts the names with the default string comparer, so the order is case- and
            // culture-aware. For example, paths ending in b.cs and a.py, both existing, give a.py
            // then b.cs.
            List<string> list = (from path in _this.GetScriptWatcherFiles()
                                 where File.Exists(path)
                                 select Path.GetFileName(path) into filename
                                 orderby filename
                                 select filename).ToList();
            _exts = list;

            // An empty list, either because nothing is watched or because none of the files exist,
            // gives 189; otherwise 190. The string return is always null.
            int value = _exts.Count != 0 ? 1 : 0;
            int outputNew = (value * 1) + 189;
            _methodId = outputNew;
            return default;

        }

        static void GetInterfaceMapTokenizerStream(ref int _methodId, ref int _executionStep, ref int _frameIdx, ref SetHostExecutionContextIDispatch.CharUnicodeInfoProcessorArchitectureUNKNOWN plat, ref GetTargetTypesetRenewalTime.TaskWaitContinuationCompleteFromOADate ver, ref string? ext, CodeIDEBaseComponent _this)
        {
            // Hands the platform value to setDataPointerInterfaceImplementedInVersionAttribute.
            // The ver and ext locals are not used by this step.
            _this.setDataPointerInterfaceImplementedInVersionAttribute(plat);
            _executionStep = 0;
        }

        static void getArrayRequestedPermissions(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref object? _json, ref string scriptId, ref string inPath, ref string outPath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement jsonDocument, ref JsonElement root, ref Exception originalException, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, CodeIDEBaseComponent _this)
        {
            // Unconditional jump to step 276.
            _methodId = 276;
        }

        static void TNtLoader(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref Guid _file, ref string attributeValue, ref getIsImpersonatingIsPrivate _attr, ref object? _node, ref Exception dirExc, ref Exception exc, ref Exception dex, CodeIDEBaseComponent _this)
        {
            // Unconditional jump to step 150.
            _methodId = 150;
        }

        static void LeftAltPressedDateTimeToken(ref int _methodId, ref int _executionStep, ref int _frameIdx, CodeIDEBaseComponent _this)
        {
            // Runs getThreadHandleDefineGenericParameters on the component and exits with
            // _executionStep 0.
            _this.getThreadHandleDefineGenericParameters();
            _executionStep = 0;
        }

        static string? DateTimeNativeAccountAdministratorSid(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref OpenFileDialog _this_, ref string? _path, string message2, string message)
        {
            // Clears the chosen path to null before exiting with _executionStep 1 and frame 331,
            // so later reads see no selection.
            string? path1 = null;
            _path = path1;
            _executionStep = 1;
            _frameIdx = 331;
            return default;

        }

        static string? ResolveTypeHomePhone(ref int _methodId, ref int _executionStep, ref int _frameIdx, ref string[] lines, ref int i, ref string content, string message)
        {
            // Null, empty or whitespace-only messages go to 420, and any message with visible text
            // goes to 421.
            int value = string.IsNullOrWhiteSpace(message) ? 0 : 1;
            int outputNew = (value * 1) + 420;
            _methodId = outputNew;
            return default;

        }

        static void NextSpinWillYieldNumParamBytes(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref string skipPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator _enumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object? tmp, ref string absolutePath, ref string absolutePath2, ref string toPath, ref string relativePath2, ref string relativePath, CodeIDEBaseComponent _this)
        {
            // Text-only entries with no binary content jump ahead with stride 11 to 97, while
            // entries with bytes continue at 86.
            int methodId6 = (int)(fileInfo.BinaryContent == null ? 1 : 0) * 11 + 86;
            _methodId = methodId6;
        }

        static string? WindowsResourceManagerStreamNotFound(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref OpenFileDialog _this_, ref string? _path, string message2, string message)
        {
            // Releases the OpenFileDialog held in the shared ref and exits with _executionStep 5.
            _this_.Dispose();
            _executionStep = 5;
            return default;

        }

        static void StindRPattern(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref string skipPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator _enumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object? tmp, ref string absolutePath, ref string absolutePath2, ref string toPath, ref string relativePath2, ref string relativePath, CodeIDEBaseComponent _this)
        {
            // If the file at toPath was written later than the recorded LastModified, the stride
            // 16 selects 97; otherwise 81. This, the null-binary branch and the text write in
            // ConvIIPermission all reach 97.
            int methodId6 = ((int)(File.GetLastWriteTimeUtc(toPath) > fileInfo.LastModified ? 1 : 0) * 16) + 81;
            _methodId = methodId6;
        }

        static bool ThreadPoolDequeueWorkObjectUnregisterAssembly(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref object? _json, ref Guid current, ref string[] frames, ref string frame, ref int _place2, ref CodeIDEBaseComponent.FileContentInfo _item, ref DefaultInterpolatedStringHandler _local, ref DefaultInterpolatedStringHandler _local2, ref DefaultInterpolatedStringHandler _local3, ref DefaultInterpolatedStringHandler _local4, ref DefaultInterpolatedStringHandler _local5, ref DefaultInterpolatedStringHandler _local6, ref DefaultInterpolatedStringHandler _local7, ref DefaultInterpolatedStringHandler _local8, ref DefaultInterpolatedStringHandler _local9, ref DefaultInterpolatedStringHandler _local10, ref Exception _loc3, ref int _part, ref AddDiscretionaryAclAccountOperator.getCreategetTypeFormat n, ref string[] splitArr, ref int length, ref string? entry, ref string? pair, ref string key, ref string value, ref DefaultInterpolatedStringHandler _local11, ref string _basename, ref DefaultInterpolatedStringHandler _local12, ref DefaultInterpolatedStringHandler _local13, ref DefaultInterpolatedStringHandler _local14, ref DefaultInterpolatedStringHandler _local15, ref DefaultInterpolatedStringHandler _local16, ref byte[] result, ref DefaultInterpolatedStringHandler _local17, ref DefaultInterpolatedStringHandler _local18, ref DefaultInterpolatedStringHandler _local19, ref DefaultInterpolatedStringHandler _local20, ref Exception _loc15, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent _this)
        {
            // Only moves on to step 36. None of the writer or string-builder locals are touched
            // yet, and the false return is unused.
            _methodId = 36;
            return default;

        }

        static bool IDelayEvaluatedEvidencePeek(ref int _methodId, ref int _executionStep, ref int _frameIdx, ref string? value_1, CodeIDEBaseComponent _this)
        {
            // Ordinal comparison, so case differences count as changes. A differing value gives
            // 200 and an identical one gives 199, including when both are null.
            int result = (!string.Equals(_this.GetFilenameAppendText, value_1, System.StringComparison.Ordinal) ? 1 : 0);
            int value = (result * 1) + 199;
            _methodId = value;
            return default;

        }

        static void TraceLoggingEventTypesParallelFork(ref int _methodId, ref int _executionStep, ref int _frameIdx, ref SetHostExecutionContextIDispatch.CharUnicodeInfoProcessorArchitectureUNKNOWN currentPlat, ref object? msb, CodeIDEBaseComponent _this)
        {
            // BeforeSolveInstance runs before the platform lookup, so the lookup sees the
            // component's prepared state.
            _this.BeforeSolveInstance();
            SetHostExecutionContextIDispatch.CharUnicodeInfoProcessorArchitectureUNKNOWN currentPlat1 = IsNestedFamANDAssemInternalEncoderBestFitFallback.SolarCalendarNotVisibleByDefault.BindToNameIsValidAttributeValue(_this);
            currentPlat = currentPlat1;
            // 336 when the platform reports an available IDE, 335 otherwise.
            int msb_2 = (int)(currentPlat.HasAvailableIde ? 1 : 0) * 1 + 335;
            _methodId = msb_2;
        }

        static Process? GetTypeFromAssemblySoapOption(ref int _methodId, ref int _executionStep, ref int _frameIdx, ref string processFileName, ref object? result, ref string? filename, ref string extension, ref DefaultInterpolatedStringHandler _local29, CodeIDEBaseComponent _this, string message)
        {
            // The test is inverted: a true result from getOriginalStringCancellationToken gives
            // 310 and false gives 311. The Process return is always null here.
            int outputcode = (_this.getOriginalStringCancellationToken() ? 0 : 1);
            int methodId10 = (outputcode * 1) + 310;
            _methodId = methodId10;
            return default;

        }

        static void WindowsPrincipalgetmessage(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref List<IGH_Param> containerSource, ref List<IGH_Param> attachSource, ref List<IGH_Param> baseSource, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator _enumerator, ref SetCachePathAddRef _this0, ref IGH_Param param, ref List<IGH_Param>.Enumerator _enumerator2, ref IGH_Param param2, ref IGH_Param source, ref object k, bool trackChanges, CodeIDEBaseComponent _this, List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> copiedParams)
        {
            // Saves the current container parameter into source for later steps; _enumerator2 must
            // already point at an element.
            IGH_Param list = _enumerator2.Current;
            source = list;
            // trackChanges picks between two follow-ups: 378 when set, 377 when not.
            var methodId7 = (int)(trackChanges ? 1 : 0) * 1 + 377;
            _methodId = methodId7;
        }

        static void DWordLongPathDirectory(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref List<IGH_Param> containerSource, ref List<IGH_Param> attachSource, ref List<IGH_Param> baseSource, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator _enumerator, ref SetCachePathAddRef _this0, ref IGH_Param param, ref List<IGH_Param>.Enumerator _enumerator2, ref IGH_Param param2, ref IGH_Param source, ref object k, bool trackChanges, CodeIDEBaseComponent _this, List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> copiedParams)
        {
            // Outer loop over copiedParams. MoveNext true gives 1 * -7 + 364 = 357 to handle the
            // next entry, and false gives 364.
            var methodId8 = ((int)(_enumerator.MoveNext() ? 1 : 0) * -7) + 364;
            _methodId = methodId8;
        }

        static void RegisterDynamicPropertyHostExecutionContextSwitcher(ref int _methodId, ref int _executionStep, ref int _frameIdx, CodeIDEBaseComponent _this, Guid guid)
        {
            // Stores the given GUID on the component and exits with _executionStep 0.
            _this.DebuggerStepperBoundaryAttributeReRegisterForFinalize = guid;
            _executionStep = 0;
        }

        static void endActionHaveSecond(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref Guid _file, ref string attributeValue, ref getIsImpersonatingIsPrivate _attr, ref object? _node, ref Exception dirExc, ref Exception exc, ref Exception dex, CodeIDEBaseComponent _this)
        {
            // Calls ApplicationPathLockToBinary before exiting via _executionStep 4 with frame
            // 149.
            _this.ApplicationPathLockToBinary();
            _executionStep = 4;
            _frameIdx = 149;
        }

        static bool CMSASSEMBLYREFERENCEFLAGVISIBLEApplications(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref int data, ref IEnumerator<string> en, ref FileStream stream, ref bool output, CodeIDEBaseComponent _this)
        {
            // String enumerator loop: another item gives 205, exhaustion gives 211. The bool
            // return is unused.
            int methodId7 = (en.MoveNext() ? 1 : 0) * -6 + 211;
            _methodId = methodId7;
            return default;

        }

        static void ProbeForSufficientStackConfiguration(ref int _methodId, ref int _executionStep, ref int _frameIdx, ref SetHostExecutionContextIDispatch.CharUnicodeInfoProcessorArchitectureUNKNOWN plat, ref object? ver, CodeIDEBaseComponent _this)
        {
            // Calls PrimaryIdentitySelectorDirectoryExists with false, then shows the script name
            // as the component's message on the canvas.
            _this.PrimaryIdentitySelectorDirectoryExists(false);
            _this.Message = _this.ScriptName;
            _executionStep = 0;
        }

        static void ArgIteratorSwitchStructure(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, CodeIDEBaseComponent _this, bool result)
        {
            // Acts on the element already reached, then advances. Current must be valid on entry,
            // and the next element goes to 226 while the end goes to 228.
            _enumerator.Current.DebugOutChnlDss(false);
            var methodId2 = ((int)(_enumerator.MoveNext() ? 1 : 0) * -2) + 228;
            _methodId = methodId2;
        }

        static void WindowClassHostDllIsMarshalByRef(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref object? _json, ref string scriptId, ref string inPath, ref string outPath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement jsonDocument, ref JsonElement root, ref Exception originalException, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, CodeIDEBaseComponent _this)
        {
            // Disposes the parsed JsonDocument, which releases its pooled buffers, so root and
            // jsonDocument must not be read afterwards. Exits with _executionStep 3.
            document.Dispose();
            _executionStep = 3;
        }

        static void GetNativeOverlappedStateMovePrevious(ref int _methodId, ref int _executionStep, ref int _frameIdx, ref string[] lines, ref int i, ref string entry, ref FileInfo info, ref double sizeMb, ref DefaultInterpolatedStringHandler _local12, ref object v, CodeIDEBaseComponent _this)
        {
            // Converts bytes to mebibytes by dividing by 1024 * 1024.
            double sizeMb1 = (double)info.Length / 1048576.0;
            sizeMb = sizeMb1;
            // Both negation and inversion apply here. A 3,145,728,000-byte file is 3000 MB, over
            // 2000, so (1 - 1) * -1 + 116 = 116. Files of 2000 MB or less give 117.
            var methodId3 = ((int)(!(sizeMb <= 2000.0) ? 1 : 0) + -1) * -1 * 1 + 116;
            _methodId = methodId3;
        }

        static void bodyErrorLevel(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref string uEscaped, ref object? obj, ref string[] pathSplitted, ref int index, ref AddDiscretionaryAclAccountOperator.getCreategetTypeFormat genType, ref string[] generation, ref int i, ref string attrName, ref string attrValue, ref string attrElementPath, ref string fileDir, ref string? scriptId, ref byte[] a, ref Exception execption, CodeIDEBaseComponent _this)
        {
            // Resets the walk state before the loop: index and i start at 0, and genType is parsed
            // from uEscaped.
            int index1 = 0;
            index = index1;
            AddDiscretionaryAclAccountOperator.getCreategetTypeFormat genType1 = AddDiscretionaryAclAccountOperator.getCreategetTypeFormat.NotHebrewDigitgetCharSet(uEscaped);
            genType = genType1;
            // The collection is cleared before the loop at 111 refills it, so entries from an
            // earlier run do not remain.
            _this.getIsNumericScalarFDefaultCollelem.Clear();
            // generation refers to the same array as pathSplitted; it is not a copy.
            string[] split = pathSplitted;
            generation = split;
            int i1 = 0;
            i = i1;
            _methodId = 111;
        }

        static bool GetRuntimeFieldLdcIS(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref int data, ref IEnumerator<string> en, ref FileStream stream, ref bool output, CodeIDEBaseComponent _this)
        {
            // Exits via _executionStep 3 with frame 215 while the stream and enumerator locals
            // stay in the caller's hands.
            _executionStep = 3;
            _frameIdx = 215;
            return default;

        }

        static void LegacyEvidenceWrappereventMessage(ref int _methodId, ref int _executionStep, ref int _frameIdx, ref string path, ref object? v, ref FileSystemEventHandler? _action3, ref RenamedEventHandler? _action4, CodeIDEBaseComponent _this)
        {
            // The component and path are copied into locals before the watcher is created.
            CodeIDEBaseComponent _this0 = _this;
            string path0 = path;
            // The watcher's filter is assembled at run time into a three-character array held in
            // v, and the string is built from that array.
            char[] c1 = new char[3];
            object v0 = c1;
            v = v0;
            ((char[])v)[0] = unchecked((char)((uint)111 ^ (uint)69));
            ((char[])v)[1] = unchecked((char)((uint)168 ^ (uint)134));
            ((char[])v)[2] = unchecked((char)((uint)40 ^ (uint)2));
            // Replaces the component's watcher field with a watcher rooted at path.
            _this0.CLRSurrogateEntryFieldIdCOMServerConfiguredGuid = new FileSystemWatcher(path0, new string((char[])v));
            // Watches writes, name changes, size changes and creation time, so edits made by an
            // external editor raise events.
            _this.CLRSurrogateEntryFieldIdCOMServerConfiguredGuid.NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.FileName | NotifyFilters.Size | NotifyFilters.CreationTime;
            // Changed, Created and Deleted share one handler, while Renamed needs its own because
            // it delivers RenamedEventArgs with both the old and new paths.
            FileSystemEventHandler action = new FileSystemEventHandler(_this.SortIdInternalModuleBuilder);
            _action3 = action;
            RenamedEventHandler action2 = new RenamedEventHandler(_this.TailRegistryHive);
            _action4 = action2;
            _this.CLRSurrogateEntryFieldIdCOMServerConfiguredGuid.Changed += _action3;
            _this.CLRSurrogateEntryFieldIdCOMServerConfiguredGuid.Created += _action3;
            _this.CLRSurrogateEntryFieldIdCOMServerConfiguredGuid.Deleted += _action3;
            _this.CLRSurrogateEntryFieldIdCOMServerConfiguredGuid.Renamed += _action4;
            // Raising is enabled only after every handler is attached, so no event fires before a
            // handler is in place.
            _this.CLRSurrogateEntryFieldIdCOMServerConfiguredGuid.EnableRaisingEvents = true;
            _this.OffendingNumberKnownAce();
            _executionStep = 0;
        }

        static Process? FreeCoTaskMemMuiResourceTypeIdIntStringIdsSize(ref int _methodId, ref int _executionStep, ref int _frameIdx, CodeIDEBaseComponent _this, string attrRawValue, string attrString)
        {
            // ApplicationPathLockToBinary runs before the helper launches or looks up a Process
            // from the raw and formatted attribute values. That Process is the step's result, and
            // it may be null.
            _this.ApplicationPathLockToBinary();
            Process? output = IsNestedFamANDAssemInternalEncoderBestFitFallback.SolarCalendarNotVisibleByDefault.BindableIterableToEnumerableAdapterLoggers(_this, attrRawValue, attrString);
            _executionStep = 0;
            return output;

        }

        static void setIsApplicationTrustedToRungetIsNotPublic(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref int data, ref DefaultInterpolatedStringHandler _local10, ref object? v, ref string revisionId, ref SetHostExecutionContextIDispatch.CharUnicodeInfoProcessorArchitectureUNKNOWN currentPlat, ref ToolStripMenuItem item, ref List<GetTargetTypesetRenewalTime.TaskWaitContinuationCompleteFromOADate>.Enumerator _enumerator, ref GetTargetTypesetRenewalTime.TaskWaitContinuationCompleteFromOADate _this6, ref IPermissionFinish __local2, ref bool enableGit, CodeIDEBaseComponent _this, ToolStripDropDown menu)
        {
            // Menu-building loop over the version entries: another entry gives 67, and the end
            // gives 69.
            int methodId11 = (int)(_enumerator.MoveNext() ? 1 : 0) * -2 + 69;
            _methodId = methodId11;
        }

        static void ContinuationWrapperAccessRuleFactory(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref List<IGH_Param> containerSource, ref List<IGH_Param> attachSource, ref List<IGH_Param> baseSource, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator _enumerator, ref SetCachePathAddRef _this0, ref IGH_Param param, ref List<IGH_Param>.Enumerator _enumerator2, ref IGH_Param param2, ref IGH_Param source, ref object k, bool trackChanges, CodeIDEBaseComponent _this, List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> copiedParams)
        {
            // Starts a fresh walk over containerSource in _enumerator2 and sends control to 367,
            // which must advance it before Current is read.
            List<IGH_Param>.Enumerator _enumerator1 = containerSource.GetEnumerator();
            _enumerator2 = _enumerator1;
            _methodId = 367;
        }

        static void ConvIIPermission(ref int _methodId, ref int _executionStep, ref int _frameIdx, Exception ex, ref string skipPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator _enumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object? tmp, ref string absolutePath, ref string absolutePath2, ref string toPath, ref string relativePath2, ref string relativePath, CodeIDEBaseComponent _this)
        {
            // Writes the entry's text content, replacing any existing file at relativePath, and
            // then continues at the shared step 97.
            File.WriteAllText(relativePath, fileInfo.TextContent);
            _methodId = 97;
        }

        static void getUniqueKeyContainerNameHasInfo(ref int _methodId, ref int _executionStep, ref int _frameIdx, ref string[] lines, ref int i, ref string entry, ref FileInfo info, ref double sizeMb, ref DefaultInterpolatedStringHandler _local12, ref object v, CodeIDEBaseComponent _this)
        {
            // Advances the line index before testing the bound. In range gives 1 * -5 + 119 = 114,
            // the loop body, and past the end gives 119. For example, with 3 lines and i going
            // from 2 to 3, the result is 119.
            int i1 = i + 1;
            i = i1;
            int methodId3 = (int)(i < lines.Length ? 1 : 0) * -5 + 119;
            _methodId = methodId3;
        }
    }
}
