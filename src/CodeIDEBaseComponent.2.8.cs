/*
 * Static step functions for CodeIDEBaseComponent. Each one does a small piece of a larger routine
 * and then reports where control goes next through its ref parameters. A step either sets
 * programCounter to the next step number or ends by setting state to a code, and some also set
 * returnValue to a resume point. Many next-step numbers come from a boolean test of the form (test
 * ? 1 : 0) * stride + base. Values shared across steps, such as file paths, loop indices,
 * enumerators, flags and FileContentInfo entries, are passed by reference, so what one step writes
 * is read by the steps that follow. The work covers reading script files from disk, recording them
 * on the component, checking names and extensions, deriving a short identifier from RuntimeGuid,
 * and walking parameter and component lists.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Rhino.Geometry;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Reads the whole file at fullPath as text and stores the contents in relativePath, so
        /// here that parameter holds file text rather than a path. It then branches on whether the
        /// text is blank. If the file is missing or unreadable, File.ReadAllText throws before
        /// relativePath or programCounter change.
        /// </summary>
        static void CreateGlobalFunctionsbodyWithStateAndLocal(ref int programCounter, ref int state, ref int returnValue, Exception exception, ref object _1, ref string fullPath, ref string scriptName, ref string relativePath, ref System.Text.Json.JsonDocumentOptions _2, ref System.Text.Json.JsonDocument _3, ref System.Text.Json.JsonElement _4, ref System.Text.Json.JsonElement _5, ref Exception _6, ref List<CodeIDEBaseComponent>.Enumerator _7, CodeIDEBaseComponent scriptCollection)
        {
            string text = File.ReadAllText(fullPath);
            relativePath = text;
            // Example: a file holding only spaces and newlines counts as blank, giving 1 * 8 + 330
            // = 338. A file with any visible character gives 0 * 8 + 330 = 330.
            programCounter = ((string.IsNullOrWhiteSpace(relativePath) ? 1 : 0) * 8 + 330);
            return;
        }

        /// <summary>
        /// Tests only whether scriptName is null, empty or whitespace. The bool it returns is
        /// always default (false) and carries no result. A blank name gives 1 * 1 + 210 = 211, any
        /// other name gives 210. errors is not touched.
        /// </summary>
        static bool GetILGeneratorSavePolicyLevel(ref int programCounter, ref int state, ref int returnValue, Exception exception, ref bool _1, ref string scriptName, ref string errors)
        {
            programCounter = ((string.IsNullOrWhiteSpace(scriptName) ? 1 : 0) * 1 + 210);
            return default;
        }

        /// <summary>
        /// Branches on txtExts.Contains(scriptName): a match gives 0 * 1 + 41 = 41, no match gives
        /// 42. The equality used for the match is whatever Contains on txtExts applies.
        /// </summary>
        static bool SetCOMIUnknowngetSeconds(ref int programCounter, ref int state, ref int returnValue, Exception exception, ref object _1, ref Guid runtimeGuid, ref string[] folderPaths, ref string fullPath, ref int _2, ref FileContentInfo fileInfo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _9, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _10, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _11, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _12, ref Exception _13, ref int _14, ref src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL _15, ref string[] folderPaths2, ref int _16, ref string fullPath2, ref string scriptName, ref string relativePath, ref string folderPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _17, ref string relativePath2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _18, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _19, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _20, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _21, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _22, ref byte[] binaryContent, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _23, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _24, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _25, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _26, ref Exception _27, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            programCounter = ((txtExts.Contains(scriptName) ? 0 : 1) * 1 + 41);
            return default;
        }

        /// <summary>
        /// Builds a short identifier from the component's RuntimeGuid. The Guid is copied into
        /// runtimeGuid, and its default hyphenated string is split on '-'. Only the first group of
        /// eight hex digits is kept; for example 3f2504e0-4f89-11d3-9a0c-0305e82c3301 yields
        /// "3f2504e0".
        /// </summary>
        static string ManifestResourceDomainPolicy(ref int programCounter, ref int state, ref int returnValue, ref string relativePath, ref ReadOnlySpan<char> guidSpan, ref ReadOnlySpan<char> _1, ref object _2, ref Guid runtimeGuid, CodeIDEBaseComponent component)
        {
            Guid guid = component.RuntimeGuid;
            runtimeGuid = guid;
            string result = runtimeGuid.ToString().Split('-', StringSplitOptions.None)[0];
            // The result travels back as the return value, with state 0. programCounter and
            // returnValue are not set by this step.
            state = 0;
            return result;
        }

        static void PutRefDispPropertyCapture(ref int programCounter, ref int state, ref int returnValue, ref string content, ref object _1, ref FileSystemEventHandler _2, ref RenamedEventHandler _3, CodeIDEBaseComponent component)
        {
            // A non-null getThreadingModelgetUseNewMaxArraySize gives 278, a null one gives 279.
            // content and both handler refs are left as they were.
            programCounter = ((component.getThreadingModelgetUseNewMaxArraySize != null ? 0 : 1) * 1 + 278);
            return;
        }

        /// <summary>
        /// Resets the int in _2 to zero and jumps to step 36 unconditionally. In the same parameter
        /// position, getParentWindowHandleLoad uses _2 as its index into
        /// CMSENTRYPOINTFLAGSystemAuditCallbackObject, so a zero here selects that list's first
        /// entry.
        /// </summary>
        static bool ExceptionHandlingClauseSEPSpace(ref int programCounter, ref int state, ref int returnValue, Exception exception, ref object _1, ref Guid runtimeGuid, ref string[] folderPaths, ref string fullPath, ref int _2, ref FileContentInfo fileInfo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _9, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _10, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _11, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _12, ref Exception _13, ref int _14, ref src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL _15, ref string[] folderPaths2, ref int _16, ref string fullPath2, ref string scriptName, ref string relativePath, ref string folderPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _17, ref string relativePath2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _18, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _19, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _20, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _21, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _22, ref byte[] binaryContent, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _23, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _24, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _25, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _26, ref Exception _27, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int _28 = 0;
            _2 = _28;
            programCounter = 36;
            return default;
        }

        /// <summary>
        /// Ignores both component arguments and returns false with state 0. It writes nothing else.
        /// </summary>
        static bool setLastWriteTimeUtcgetHour(ref int programCounter, ref int state, ref int returnValue, CodeIDEBaseComponent _1, CodeIDEBaseComponent _2)
        {
            bool _3 = false;
            state = 0;
            return _3;
        }

        /// <summary>
        /// Copies the current parameter from enumerator _4 into param. The caller must already have
        /// advanced _4 with a MoveNext that returned true, or Current does not refer to a list
        /// item. The step then branches on isInputParam: true gives 436, false gives 437.
        /// </summary>
        static void TimerHolderWaitHandle(ref int programCounter, ref int state, ref int returnValue, Exception exception, ref List<IGH_Param> paramsInput, ref List<IGH_Param> allParams, ref List<IGH_Param> variableParams, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator _1, ref CodeIDEBaseComponent.getPolicyStatementgetAceType _2, ref IGH_Param _3, ref List<IGH_Param>.Enumerator _4, ref IGH_Param param, ref IGH_Param variableParam, ref object _5, bool isInputParam, CodeIDEBaseComponent component, List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parametersInfo)
        {
            IGH_Param _6 = _4.Current;
            param = _6;
            programCounter = ((isInputParam ? 0 : 1) * 1 + 436);
            return;
        }

        /// <summary>
        /// Reads fullPath as text into _1, then reports state 1 with resume point 182 instead of
        /// setting programCounter. The method itself returns null, so the text reaches the caller
        /// only through _1. If the read throws, state and returnValue keep their previous values.
        /// </summary>
        static string IComparablepartitionerSource(ref int programCounter, ref int state, ref int returnValue, Exception exception, ref string fullPath, ref string _1, ref Exception _2, ref object _3, CodeIDEBaseComponent componenta)
        {
            string _4 = File.ReadAllText(fullPath);
            _1 = _4;
            state = 1;
            returnValue = 182;
            return default;
        }

        /// <summary>
        /// Selects entry _2 of the component's CMSENTRYPOINTFLAGSystemAuditCallbackObject list into
        /// fileInfo. _2 must be a valid index into that list, and the list is indexed twice in this
        /// step with the same _2.
        /// </summary>
        static bool getParentWindowHandleLoad(ref int programCounter, ref int state, ref int returnValue, Exception exception, ref object _1, ref Guid runtimeGuid, ref string[] folderPaths, ref string fullPath, ref int _2, ref FileContentInfo fileInfo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _9, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _10, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _11, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _12, ref Exception _13, ref int _14, ref src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL _15, ref string[] folderPaths2, ref int _16, ref string fullPath2, ref string scriptName, ref string relativePath, ref string folderPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _17, ref string relativePath2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _18, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _19, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _20, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _21, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _22, ref byte[] binaryContent, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _23, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _24, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _25, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _26, ref Exception _27, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            FileContentInfo _28 = component.CMSENTRYPOINTFLAGSystemAuditCallbackObject[_2];
            fileInfo = _28;
            Path.GetExtension(fileInfo.FileName);
            // A binary entry gives 1 * 1 + 31 = 32, a text entry gives 31.
            programCounter = ((component.CMSENTRYPOINTFLAGSystemAuditCallbackObject[_2].IsBinary ? 1 : 0) * 1 + 31);
            return default;
        }

        /// <summary>
        /// Reads the text file at fullPath2, appends a FileContentInfo record for it to the
        /// component's list, advances the index in _2 and returns to step 120. A failing read
        /// throws before anything is added, so the list and _2 stay unchanged in that case.
        /// </summary>
        static void ByteLengthlprgelemdescParam(ref int programCounter, ref int state, ref int returnValue, Exception exception, ref string content, ref object _1, ref string[] folderPaths2, ref int _2, ref src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL _3, ref string[] folderPaths4, ref int num4, ref string fullPath2, ref string scriptName, ref string relativePath, ref string folderPath, ref string content2, ref byte[] _4, ref Exception _5, CodeIDEBaseComponent component)
        {
            string _6 = File.ReadAllText(fullPath2);
            content2 = _6;
            // The record is stored as text: TextContent holds the contents and BinaryContent is
            // null. FileName comes from relativePath and RelativePath from folderPath.
            // LastModified is the file's last write time in UTC, fetched by a separate call made
            // after the contents were read.
            component.CMSENTRYPOINTFLAGSystemAuditCallbackObject.Add(new FileContentInfo
            {
                FileName = relativePath,
                IsBinary = false,
                TextContent = content2,
                BinaryContent = null,
                RelativePath = folderPath,
                LastModified = File.GetLastWriteTimeUtc(fullPath2)
            });
            // Moves the index forward by one, for example from 0 to 1, so step 120 sees the next
            // position.
            int _7 = _2 + 1;
            _2 = _7;
            programCounter = 120;
            return;
        }

        /// <summary>
        /// Uses "is null", which ignores any overloaded == on the member's type. A null
        /// getCodeBaseGuidArrayTypeInfo gives 226, any other value 227. The bool returned is always
        /// false.
        /// </summary>
        static bool IKeyValuePairsetLeaseTime(ref int programCounter, ref int state, ref int returnValue, ref string _1, CodeIDEBaseComponent component)
        {
            programCounter = ((component.getCodeBaseGuidArrayTypeInfo is null ? 0 : 1) * 1 + 226);
            return default;
        }

        /// <summary>
        /// Takes only the control refs and always returns false with state 0.
        /// </summary>
        static bool VersionCompatibilityGetRealObject(ref int programCounter, ref int state, ref int returnValue)
        {
            bool _1 = false;
            state = 0;
            return _1;
        }

        /// <summary>
        /// Calls ImplementedInterfacesTokenAccessLevels on the component first. It then leaves
        /// programCounter alone and reports state 4 with resume point 163.
        /// </summary>
        static void IsTypeVisibleFromComSunday(ref int programCounter, ref int state, ref int returnValue, Exception exception, ref object _1, ref Guid runtimeGuid, ref string content, ref bool _2, ref BoxServerIdentity _3, ref Exception _4, ref Exception _5, ref Exception _6, CodeIDEBaseComponent component)
        {
            component.ImplementedInterfacesTokenAccessLevels();
            state = 4;
            returnValue = 163;
            return;
        }

        /// <summary>
        /// Sets the flag in _4 to true, then reports state 4 with resume point 249. The method's
        /// own return value stays default (false) and is not that flag.
        /// </summary>
        static bool CreationTimeUtcIsCurrentActivityActive(ref int programCounter, ref int state, ref int returnValue, Exception exception, ref int _1, ref IEnumerator<string> _2, ref FileStream _3, ref bool _4, CodeIDEBaseComponent component)
        {
            bool _5 = true;
            _4 = _5;
            state = 4;
            returnValue = 249;
            return default;
        }

        /// <summary>
        /// Tests for a file at ComEventsMethodNext. An existing file gives 1 * 2 + 403 = 405. A
        /// missing file gives 403, and so does a null or malformed path, since File.Exists returns
        /// false rather than throwing for those.
        /// </summary>
        static void MetadataSectionManifestHashsetCultureName(ref int programCounter, ref int state, ref int returnValue, ref src.tickNowAlgorithmType.getViewAndModifyPrefix _1, ref object _2, CodeIDEBaseComponent scriptCollection)
        {
            programCounter = ((File.Exists(scriptCollection.ComEventsMethodNext) ? 1 : 0) * 2 + 403);
            return;
        }

        /// <summary>
        /// Calls ImplementedInterfacesTokenAccessLevels and then
        /// IServerChannelSinkgetProcessorCount, so whatever they change on the component is done
        /// before SetLatencyModeStatusINVOCATIONFLAGSINITIALIZED receives the component, scriptName
        /// and errors. The Process that helper returns is handed straight back with state 0.
        /// </summary>
        static Process RemoteLogonIdSidgetKeyExchangeAlgorithm(ref int programCounter, ref int state, ref int returnValue, CodeIDEBaseComponent component, string scriptName, string errors)
        {
            component.ImplementedInterfacesTokenAccessLevels();
            component.IServerChannelSinkgetProcessorCount();
            Process _1 = src.FromFileTimeRefanytype.EnforceLegacyJapaneseDateParsingNestedFamORAssem.SetLatencyModeStatusINVOCATIONFLAGSINITIALIZED(component, scriptName, errors);
            state = 0;
            return _1;
        }

        /// <summary>
        /// Stores GetScriptFolderPath() in errors, so that ref holds a folder path after this step.
        /// ADAsyncWorkItemCreationTimeUtc runs before the test and therefore on both branches.
        /// PrecannedResourcegetAsDispatch returning true gives 414, false gives 413. outputLocal is
        /// not touched.
        /// </summary>
        static void getCalendarILAssembly(ref int programCounter, ref int state, ref int returnValue, ref string errors, ref src.FromFileTimeRefanytype.NumberDecimalSeparatorHMAC outputLocal, CodeIDEBaseComponent componentA)
        {
            string text = componentA.GetScriptFolderPath();
            errors = text;
            componentA.ADAsyncWorkItemCreationTimeUtc();
            programCounter = ((componentA.PrecannedResourcegetAsDispatch() ? 1 : 0) * 1 + 413);
            return;
        }

        /// <summary>
        /// Handles a rename event by checking only the old path. If IsScriptWatcherFile accepts
        /// e.OldFullPath the next step is 488, otherwise 487. The new path is not examined here.
        /// </summary>
        static void getTrackResurrectionCopyFile(ref int programCounter, ref int state, ref int returnValue, ref CodeIDEBaseComponent.EmptySetMuiResourceTypeIdIntEntry _1, CodeIDEBaseComponent component, RenamedEventArgs e)
        {
            programCounter = ((component.IsScriptWatcherFile(e.OldFullPath) ? 1 : 0) * 1 + 487);
            return;
        }

        /// <summary>
        /// Opens the path currently held by enumerator _2 for reading with FileShare.ReadWrite, so
        /// the open does not fail just because another handle has the file open for reading or
        /// writing. The stream is stored in _3 and control goes to 235. If File.Open throws, for
        /// example on a missing file or a denied access, _3 keeps its previous value because the
        /// assignment never runs.
        /// </summary>
        static bool getContextIDCopyFrom(ref int programCounter, ref int state, ref int returnValue, Exception exception, ref int _1, ref IEnumerator<string> _2, ref FileStream _3, ref bool _4, CodeIDEBaseComponent component)
        {
            FileStream _5 = File.Open(_2.Current, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            _3 = _5;
            programCounter = 235;
            return default;
        }

        /// <summary>
        /// Compares the two components' RuntimeGuid values, and Guid equality is by value. Equal
        /// Guids give 473 and different ones 474, even when the two references are distinct
        /// objects.
        /// </summary>
        static bool KeyAvailableValueTypeFixupInfo(ref int programCounter, ref int state, ref int returnValue, CodeIDEBaseComponent component, CodeIDEBaseComponent _1)
        {
            programCounter = ((component.RuntimeGuid == _1.RuntimeGuid ? 0 : 1) * 1 + 473);
            return default;
        }

        /// <summary>
        /// Ends at once with state 0 without reading the event arguments or the component.
        /// </summary>
        static void getCultureInfoProcessMessageFinish(ref int programCounter, ref int state, ref int returnValue, ref CodeIDEBaseComponent.LocalDateTimeProtected _1, CodeIDEBaseComponent scriptCollection, FileSystemEventArgs e)
        {
            state = 0;
            return;
        }

        /// <summary>
        /// Gives the component a fresh RuntimeGuid and clears
        /// AsyncLocalValueChangedArgssetMaxDegreeOfParallelism, then ends with state 0. Any short
        /// identifier already derived from the old Guid, such as the first group produced by
        /// ManifestResourceDomainPolicy, no longer matches the new value.
        /// </summary>
        static void GetUnicodeSoapName(ref int programCounter, ref int state, ref int returnValue, CodeIDEBaseComponent component, GH_Document doc)
        {
            component.RuntimeGuid = Guid.NewGuid();
            component.AsyncLocalValueChangedArgssetMaxDegreeOfParallelism = false;
            state = 0;
            return;
        }

        /// <summary>
        /// Disposes the component-list enumerator in _1a and ends with state 1. That enumerator
        /// must not be advanced after this.
        /// </summary>
        static void ResourceManagerNeutralResourcesFoundBindDefinitions(ref int programCounter, ref int state, ref int returnValue, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator _1a, ref CodeIDEBaseComponent _2, CodeIDEBaseComponent scriptCollectionCollection, GH_Document doc)
        {
            _1a.Dispose();
            state = 1;
            return;
        }

        /// <summary>
        /// Branches on _3 alone: true gives 458, false gives 459. The remaining arguments are not
        /// read.
        /// </summary>
        static void NInameAvailableFreeSpace(ref int programCounter, ref int state, ref int returnValue, ref CodeIDEBaseComponent.GetSrcItfTypegetIsNestedFamily _1, ref List<IGH_Param> _2, ref bool _3, ref int _4, ref int[] _5, ref object _6, List<IGH_Param> key, bool _7, CodeIDEBaseComponent _8)
        {
            programCounter = ((_3 ? 0 : 1) * 1 + 458);
            return;
        }

        /// <summary>
        /// Calls ResourceExposureLevelFileSystemInfoResultHandler on the component, then reports
        /// state 5 with resume point 354.
        /// </summary>
        static void CMSHASHTRANSFORMFormatNamespace(ref int programCounter, ref int state, ref int returnValue, Exception exception, ref object _1, ref string fullPath, ref string scriptName, ref string relativePath, ref System.Text.Json.JsonDocumentOptions _2, ref System.Text.Json.JsonDocument _3, ref System.Text.Json.JsonElement _4, ref System.Text.Json.JsonElement _5, ref Exception _6, ref List<CodeIDEBaseComponent>.Enumerator _7, CodeIDEBaseComponent scriptCollectionCollection)
        {
            scriptCollectionCollection.ResourceExposureLevelFileSystemInfoResultHandler();
            state = 5;
            returnValue = 354;
            return;
        }

        /// <summary>
        /// Checks whether _1 still has no identity. RuntimeGuid equal to Guid.Empty gives 150, and
        /// any assigned Guid gives 151, including one set by GetUnicodeSoapName.
        /// </summary>
        static List<CodeIDEBaseComponent> IsNetFxTimeSpanLegacyFormatModeAceQualifier(ref int programCounter, ref int state, ref int returnValue, ref List<CodeIDEBaseComponent> scriptCollectionCollection, ref GH_Document doc, CodeIDEBaseComponent _1)
        {
            programCounter = ((_1.RuntimeGuid == Guid.Empty ? 0 : 1) * 1 + 150);
            return default;
        }

        static string FullTrustListAssembliesInGacGetChannel(ref int programCounter, ref int state, ref int returnValue, ref string fullPath, ref ReadOnlySpan<char> guidSpan, ref ReadOnlySpan<char> _1, ref object _2, ref Guid runtimeGuid, CodeIDEBaseComponent component)
        {
            // Example: a non-empty ComEventsMethodNext gives ((1 - 1) * -1) + 24 = 24, and an
            // empty string gives ((0 - 1) * -1) + 24 = 25. A null value throws on Length before
            // any step is chosen.
            programCounter = (((component.ComEventsMethodNext.Length > 0 ? 1 : 0) + -1) * -1 * 1 + 24);
            return default;
        }

        /// <summary>
        /// Ends with state 0 and touches neither the enumerator nor the document.
        /// </summary>
        static void DXNDSLogMessage(ref int programCounter, ref int state, ref int returnValue, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator _1, ref CodeIDEBaseComponent _2, CodeIDEBaseComponent scriptCollectionCollection, GH_Document doc)
        {
            state = 0;
            return;
        }

        static void GetHRForLastWinErrorBrowserSearch(ref int programCounter, ref int state, ref int returnValue, CodeIDEBaseComponent component)
        {
            // Uses a "not null" pattern, so any overloaded == is ignored. A set
            // OtherSymbolCrossContextChannel gives 285, null gives 286.
            programCounter = ((component.OtherSymbolCrossContextChannel is (not null) ? 0 : 1) * 1 + 285);
            return;
        }

        /// <summary>
        /// Looks up the Grasshopper document that holds the component and stores it in outputDoc. A
        /// component not placed in any document yields null. A found document gives 204, null gives
        /// 205.
        /// </summary>
        static bool GetFileLineNumberReleaseWriterLock(ref int programCounter, ref int state, ref int returnValue, ref object _1, ref GH_Document outputDoc, ref string _3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _4, ref string fullPath, CodeIDEBaseComponent component, ref string scriptName)
        {
            var _13 = component.OnPingDocument();
            outputDoc = _13;
            programCounter = ((outputDoc is not null ? 0 : 1) * 1 + 204);
            return default;
        }

        static bool IVectorRawInlineMethod(ref int programCounter, ref int state, ref int returnValue, Exception exception, ref int num, ref IEnumerator<string> _1, ref FileStream fs, ref bool done, CodeIDEBaseComponent component)
        {
            // Example: num = 4 gives 1 * -17 + 248 = 231, while num = 5 or more gives 248. Five is
            // the bound this comparison checks, and num, _1, fs and done are not changed.
            programCounter = ((num < 5 ? 1 : 0) * -17 + 248);
            return default;
        }

        static int AllowDecimalPointManageVolume(ref int programCounter, ref int state, ref int returnValue, CodeIDEBaseComponent component)
        {
            // Counts the items of setZoneSecurityContextSwitcher(null) for which
            // TokenElevationTypeBStr returns true, and returns that count with state 0. An empty
            // sequence counts as 0.
            int count = component.setZoneSecurityContextSwitcher(null).Count(component.TokenElevationTypeBStr);
            state = 0;
            return count;
        }

        static void GetIDispatchForObjectSecurityRegistryPermission(ref int programCounter, ref int state, ref int returnValue, CodeIDEBaseComponent component)
        {
            // A set LoaderAllocatorScoutPrintScreen gives 283, null gives 284.
            programCounter = ((component.LoaderAllocatorScoutPrintScreen is (not null) ? 0 : 1) * 1 + 283);
            return;
        }

        static void CCMDictionaryDelegateWrapper(ref int programCounter, ref int state, ref int returnValue, Exception exception, ref List<IGH_Param> paramsInput, ref List<IGH_Param> allParams, ref List<IGH_Param> variableParams, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator _1, ref CodeIDEBaseComponent.getPolicyStatementgetAceType _2, ref IGH_Param _3, ref List<IGH_Param>.Enumerator _4, ref IGH_Param _5, ref IGH_Param _6, ref object _7, bool isInputParam, CodeIDEBaseComponent component, List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parametersInfo)
        {
            // Does nothing but report state 4 with resume point 433.
            state = 4;
            returnValue = 433;
            return;
        }

        static void DivConfiguredGuid(ref int programCounter, ref int state, ref int returnValue, ref string content, ref bool flag, ref bool _1, ref src.FromFileTimeRefanytype.NumberDecimalSeparatorHMAC parameters, CodeIDEBaseComponent component)
        {
            // Hands content to FinalQuotePunctuationRemoveEventHandler, then ends with state 0.
            // flag and parameters are left unchanged.
            ReflectionMemberAccessComponentRelativePath.GetMillisecondsGetFile.FinalQuotePunctuationRemoveEventHandler(content);
            state = 0;
            return;
        }

        static bool CookiesNotImpersonated(ref int programCounter, ref int state, ref int returnValue, CodeIDEBaseComponent component, CodeIDEBaseComponent _1)
        {
            // The casts to object force a reference comparison even if the type overloads ==. The
            // same instance gives 1 * 2 + 472 = 474, and two different instances give 472.
            programCounter = (((object)component == (object)_1 ? 1 : 0) * 2 + 472);
            return default;
        }

        static bool getEncodedArrayTypeGetRootElement(ref int programCounter, ref int state, ref int returnValue, Exception exception, ref object _1, ref Guid runtimeGuid, ref string[] folderPaths, ref string fullPath, ref int _2, ref FileContentInfo fileInfo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _9, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _10, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _11, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _12, ref Exception _13, ref int _14, ref src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL _15, ref string[] folderPaths2, ref int _16, ref string fullPath2, ref string scriptName, ref string relativePath, ref string folderPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _17, ref string relativePath2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _18, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _19, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _20, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _21, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _22, ref byte[] binaryContent, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _23, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _24, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _25, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _26, ref Exception _27, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // An empty folderPaths array gives 29, and one with at least one entry gives 1 * 9 +
            // 29 = 38. A null array throws on Length.
            programCounter = ((folderPaths.Length == 0 ? 0 : 1) * 9 + 29);
            return default;
        }

        static void getOEMCodePageGetBinaryForm(ref int programCounter, ref int state, ref int returnValue, Exception exception, GH_DocumentContext ctx, CodeIDEBaseComponent component, GH_Document doc)
        {
            // EndAllProcess runs before the flag is cleared, so if it throws,
            // DecoderExceptionFallbackBufferINotifyCompletion keeps its old value and the jump to
            // 368 is never set.
            component.EndAllProcess();
            component.DecoderExceptionFallbackBufferINotifyCompletion = false;
            programCounter = 368;
            return;
        }

        static string MuiResourceTypeIdIntEntryFieldIdgetPublicKey(ref int programCounter, ref int state, ref int returnValue, ref string[] folderPaths, ref int num, ref string scriptName, string scripts)
        {
            // Splits scripts on '|' and keeps empty entries: "a||b" gives three parts with an
            // empty middle one, and "a|b|" ends with an empty part. num starts at 1, not 0, for
            // step 496, and scriptName is left unchanged.
            folderPaths = scripts.Split('|', StringSplitOptions.None);
            num = 1;
            programCounter = 496;
            return default;
        }

        static void getXCertificateThreadPoolBoundHandle(ref int programCounter, ref int state, ref int returnValue, Exception exception, ref List<IGH_Param> paramsInput, ref List<IGH_Param> allParams, ref List<IGH_Param> variableParams, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator _1, ref CodeIDEBaseComponent.getPolicyStatementgetAceType _2, ref IGH_Param _3, ref List<IGH_Param>.Enumerator _4, ref IGH_Param param, ref IGH_Param variableParam, ref object _5, bool isInputParam, CodeIDEBaseComponent component, List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parametersInfo)
        {
            // Disposes the parameter-info enumerator in _1 and ends with state 3, with no further
            // step number set.
            _1.Dispose();
            state = 3;
            return;
        }

        /// <summary>
        /// Takes only the control refs and always returns false with state 0.
        /// </summary>
        static bool setRefusedSetPrinterShortcuts(ref int programCounter, ref int state, ref int returnValue)
        {
            bool _1 = false;
            state = 0;
            return _1;
        }

        static void HebrewNumberParsingStateEncodingByteBuffer(ref int programCounter, ref int state, ref int returnValue, ref CodeIDEBaseComponent.GetSrcItfTypegetIsNestedFamily _1, ref List<IGH_Param> paramsInput, ref bool paramAccess, ref int num4, ref int[] variableParams, ref object _2, List<IGH_Param> allParams, bool _3, CodeIDEBaseComponent component)
        {
            // Here paramsInput receives the component's output list. paramAccess records whether
            // that list's count equals the count in _1.GetEnumeratordAction: 3 outputs against 3
            // entries gives true, 3 against 2 gives false. num4 starts at 0 before control moves
            // to 455.
            List<IGH_Param> _4 = component.Params.Output;
            paramsInput = _4;
            bool _5 = paramsInput.Count == _1.GetEnumeratordAction.Count;
            paramAccess = _5;
            int _6 = 0;
            num4 = _6;
            programCounter = 455;
            return;
        }

        static void UnpinDeploymentgetWrapper(ref int programCounter, ref int state, ref int returnValue, CodeIDEBaseComponent component, GH_Document doc)
        {
            // The component's Message, the text Grasshopper shows under a component, is set to
            // ScriptName before AddedToDocument and CompleteDeserializationInstalledWinCultures
            // run, in that order. The step ends with state 0.
            component.Message = component.ScriptName;
            component.AddedToDocument(doc);
            component.CompleteDeserializationInstalledWinCultures();
            state = 0;
            return;
        }

        static void getCurrentThreadContractException(ref int programCounter, ref int state, ref int returnValue, Exception exception, ref int _1, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _2, ref object _3, ref string fullPath, ref ToolStripMenuItem _4, ref src.tickNowAlgorithmType.getViewAndModifyPrefix _5, ref ToolStripMenuItem _6, ref List<EncoderNLSgetBufferHeight.SerializationSetValuegetParameters>.Enumerator _7, ref EncoderNLSgetBufferHeight.SerializationSetValuegetParameters item2, ref CodeIDEBaseComponent.InvalidOperationEnumOpCantHappengetApplicationEvidence _8, ref bool _9, CodeIDEBaseComponent _10, ToolStripDropDown _11)
        {
            // Only reports state 4 with resume point 81. None of the menu items, enumerators or
            // flags passed in are read.
            state = 4;
            returnValue = 81;
            return;
        }

        static string WrapperSByteTypeInfo(ref int programCounter, ref int state, ref int returnValue, ref string[] folderPaths, ref int num, ref string scriptName, string scripts)
        {
            // Null, empty or whitespace scripts give 491, and anything else gives 492.
            programCounter = ((string.IsNullOrWhiteSpace(scripts) ? 0 : 1) * 1 + 491);
            return default;
        }

        static void GetParentgetIsGenericMethodDefinition(ref int programCounter, ref int state, ref int returnValue, Exception exception, ref object _1, ref string scriptName, ref string fullPath, ref string scriptName2, ref System.Text.Json.JsonDocumentOptions _2, ref System.Text.Json.JsonDocument _3, ref System.Text.Json.JsonElement _4, ref System.Text.Json.JsonElement _5, ref Exception _6, ref List<CodeIDEBaseComponent>.Enumerator _7, CodeIDEBaseComponent scriptCollectionCollection)
        {
            // Deletes the file whose path is held in scriptName. File.Delete does nothing if the
            // file is absent but throws for an invalid path or a file in use, in which case state
            // and returnValue are not set. On success it reports state 5 with resume point 353.
            File.Delete(scriptName);
            state = 5;
            returnValue = 353;
            return;
        }

        static bool RankExceptiongetControlAppDomain(ref int programCounter, ref int state, ref int returnValue, Exception exception, ref string fullPath, ref object _1, ref Guid runtimeGuid, ref int _2, ref int num4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _3, ref string target, ref string relativePath, ref DateTime lastModified, ref bool _4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _8, ref byte[] _9, ref Exception _10, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _11, ref string _12, ref string _13, GH_IReader reader, CodeIDEBaseComponent component)
        {
            // Example: with _2 = 3, num4 = 2 gives 1 * -6 + 60 = 54 and num4 = 3 gives 60. Values
            // of num4 at or above _2 always lead to 60.
            programCounter = ((num4 < _2 ? 1 : 0) * -6 + 60);
            return default;
        }

        /// <summary>
        /// Returns the BoundingBox held in outputLocal with state 0. findresult is not read.
        /// </summary>
        static BoundingBox ENDCompareOptions(ref int programCounter, ref int state, ref int returnValue, ref BoundingBox outputLocal, ref BoundingBox findresult, CodeIDEBaseComponent componenta)
        {
            BoundingBox _1 = outputLocal;
            state = 0;
            return _1;
        }
    }
}
