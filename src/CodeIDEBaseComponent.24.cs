/*
 * Static helper steps, each doing one small action on a CodeIDEBaseComponent passed in. The
 * actions cover script files on disk, JSON values, menu and parameter lists, and refreshing the
 * component. Each step then records an outcome number in the ref integer caseSwitch, or sets
 * switchCounter and switchOp instead. Most steps turn a boolean test into that number with the
 * form (test ? a : b) * k + base. All working values (enumerators, streams, strings, list indices)
 * are passed as ref, so one step can create a value that a later step reads or releases. Steps
 * that return a value set switchCounter to 0 alongside it.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Text;
using System.Text.Json;
using System.IO;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Rhino.Geometry;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Text;
using System.Windows.Forms;
using GhostWriter.src;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Grasshopper.Kernel.Special;
using NuGet.Versioning;
using Rhino.Runtime;
using EmitCalli = GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli;
using SerializationFormatterForegroundIntensity = GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.SerializationFormatterForegroundIntensity;
using TokenBasedSetEnumeratorStackFrameHelper = GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.TokenBasedSetEnumeratorStackFrameHelper;
using AddMonthsIContributeObjectSink = GhostWriter.src.DecoderFallbackBufferAccessible.AddMonthsIContributeObjectSink;
using ReportPropGet = GhostWriter.src.DecoderFallbackBufferAccessible.ReportPropGet;
using IsModuleDecimalTypeInfo = GhostWriter.src.ReportgetMinorVersion.IsModuleDecimalTypeInfo;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// File.Exists gives 0 when the path exists and 1 otherwise, so caseSwitch becomes 180 for
        /// an existing file and 181 for a missing one. File.Exists returns false rather than
        /// throwing for null, empty or inaccessible paths, so those also land on 181.
        /// </summary>
        private static void ThreadHandleNoDefineVersionResource(ref int caseSwitch, ref int switchCounter, ref int switchOp, ref string @string, ref string currentTextString, ref string textString, CodeIDEBaseComponent codeIDEBaseComponent, string name) => caseSwitch = (File.Exists(@string) ? 0 : 1) * 1 + 180;

        /// <summary>
        /// Opens the file named by the enumerator's current item and hands the stream back through
        /// the ref fileStream. The stream is not closed here, so whichever step later uses
        /// fileStream must dispose it. The bool result is always default (false); the real outcome
        /// is the fixed caseSwitch value 230.
        /// </summary>
        private static bool StackBasedReturnMessageTokenVirtualizationAllowed(ref int caseSwitch, ref int switchCounter, ref int switchOp, Exception typedExceReference, ref int num, ref IEnumerator<string> enumerator, ref FileStream fileStream, ref bool opened, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // FileMode.Open requires the file to exist and throws FileNotFoundException otherwise.
            // FileShare.ReadWrite lets other processes keep the file open for reading or writing
            // while this read is in progress. Without it, opening a file another program is
            // editing can fail with an IOException.
            FileStream fileStream1 = File.Open(enumerator.Current, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            fileStream = fileStream1;
            caseSwitch = 230;
            return default;
        }

        private static bool CryptDeriveKeyCMSTIMEUNITTYPE(ref int caseSwitch, ref int switchCounter, ref int switchOp, ref string @string, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Ordinal comparison is case-sensitive and culture-independent, so "Main" and "main"
            // count as different. Equal values give 223 and different values give 224; two nulls
            // compare as equal.
            caseSwitch = (string.Equals(codeIDEBaseComponent.AsAnyMarshalersetIsConsoleEnabled, @string, StringComparison.Ordinal) ? 0 : 1) * 1 + 223;
            return default;
        }

        /// <summary>
        /// Removes the component's script folder from disk, then records switchCounter 3 with
        /// switchOp 332.
        /// </summary>
        private static void DayTailcall(ref int caseSwitch, ref int switchCounter, ref int switchOp, Exception typedExceReference, GH_DocumentContext gh_DocumentContext, CodeIDEBaseComponent codeIDEBaseComponent, GH_Document gh_Document)
        {
            // recursive: true deletes every file and subfolder as well; without it
            // Directory.Delete throws IOException on a non-empty folder. The call throws
            // DirectoryNotFoundException if the folder is absent, and IOException if a file inside
            // is still held open. The next two assignments are skipped when it throws.
            Directory.Delete(codeIDEBaseComponent.GetScriptFolderPath(), recursive: true);
            switchCounter = 3;
            switchOp = 332;
        }

        /// <summary>
        /// p true gives caseSwitch 255 and p false gives 256; no other parameter is read.
        /// </summary>
        private static void MajorVersionApplicationDirectory(ref int caseSwitch, ref int switchCounter, ref int switchOp, Exception typedExceReference, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent codeIDEBaseComponent, bool p) => caseSwitch = (p ? 0 : 1) * 1 + 255;

        /// <summary>
        /// Touches none of the JSON or enumerator arguments; it only records switchCounter 5 with
        /// switchOp 307.
        /// </summary>
        private static void NestedStringsTypeUnion(ref int caseSwitch, ref int switchCounter, ref int switchOp, Exception typedExceReference, ref object value, ref string name, ref string @string, ref string str, ref JsonDocumentOptions jsonDocumentOptions, ref JsonDocument jsonDocument, ref JsonElement jsonElement, ref JsonElement jsonElement1, ref Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            switchCounter = 5;
            switchOp = 307;
        }

        private static bool getVisualizerTypeNameIdnMapping(ref int caseSwitch, ref int switchCounter, ref int switchOp, ref string @string, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            bool present = false;
            switchCounter = 0;
            return present;
        }
        /// <summary>
        /// Returns settings without its first character and resets switchCounter to 0. For "|abc"
        /// the result is "abc", and for a one-character string it is "". An empty string makes
        /// Substring(1) throw ArgumentOutOfRangeException, because the start index is past the end.
        /// </summary>
        private static string MethodResponseConstructor(ref int caseSwitch, ref int switchCounter, ref int switchOp, ref string[] strArray, ref int num, ref string settings, string typ)
        {
            string trimmed = settings.Substring(1);
            switchCounter = 0;
            return trimmed;
        }
        /// <summary>
        /// Applies the name, nickname, description and access of the matched entry
        /// (topGetIDsOfNames.StartNoGCRegionStatusInProcessServer) to an existing input parameter.
        /// </summary>
        private static void RuntimeModuleSetActivityId(ref int caseSwitch, ref int switchCounter, ref int switchOp, Exception typedExceReference, ref List<IGH_Param> inputParams, ref List<IGH_Param> otherParams, ref List<IGH_Param> iGH_ParamList, ref List<EmitCalli>.Enumerator enumerator, ref TopGetIDsOfNames topGetIDsOfNames, ref IGH_Param iGH_Param, ref List<IGH_Param>.Enumerator enumerator1, ref IGH_Param iGH_Param1, ref IGH_Param iGH_Param2, ref object value, bool flag, CodeIDEBaseComponent codeIDEBaseComponent, List<EmitCalli> list)
        {
            // Taking the matched parameter out of inputParams first means the later Find over the
            // same list cannot return it again. Parameters still left in inputParams afterwards
            // are the ones no entry claimed.
            inputParams.Remove(iGH_Param);
            ((IGH_InstanceDescription)iGH_Param).Name = topGetIDsOfNames.StartNoGCRegionStatusInProcessServer.Name;
            ((IGH_InstanceDescription)iGH_Param).NickName = topGetIDsOfNames.StartNoGCRegionStatusInProcessServer.Name;
            ((IGH_InstanceDescription)iGH_Param).Description = topGetIDsOfNames.StartNoGCRegionStatusInProcessServer.Description ?? string.Empty;
            iGH_Param.Access = topGetIDsOfNames.StartNoGCRegionStatusInProcessServer.Access;
            // flag true gives caseSwitch 386 and false gives 385.
            caseSwitch = (flag ? 1 : 0) * 1 + 385;
        }

        private static bool EndGetRequestStreamExp(ref int caseSwitch, ref int switchCounter, ref int switchOp, ref string @string, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            codeIDEBaseComponent.AsAnyMarshalersetIsConsoleEnabled = @string;
            bool result = true;
            switchCounter = 0;
            return result;
        }
        /// <summary>
        /// Draws through TryDrawScriptViewportMeshes with the given preview arguments. Success
        /// gives caseSwitch 138 and failure gives 137.
        /// </summary>
        private static void ListToBindableVectorAdapterSorterGenericArray(ref int caseSwitch, ref int switchCounter, ref int switchOp, CodeIDEBaseComponent codeIDEBaseComponent, IGH_PreviewArgs iGH_PreviewArgs) => caseSwitch = (codeIDEBaseComponent.TryDrawScriptViewportMeshes(iGH_PreviewArgs) ? 1 : 0) * 1 + 137;

        /// <summary>
        /// Ignores all of its arguments and sets caseSwitch to 395.
        /// </summary>
        private static void Sentinelstate(ref int caseSwitch, ref int switchCounter, ref int switchOp, Exception typedExceReference, ref List<IGH_Param> inputParams, ref List<IGH_Param> otherParams, ref List<IGH_Param> iGH_ParamList, ref List<EmitCalli>.Enumerator enumerator, ref TopGetIDsOfNames topGetIDsOfNames, ref IGH_Param iGH_Param, ref List<IGH_Param>.Enumerator enumerator1, ref IGH_Param iGH_Param1, ref IGH_Param iGH_Param2, ref object value, bool flag, CodeIDEBaseComponent codeIDEBaseComponent, List<EmitCalli> list) => caseSwitch = 395;
        private static void ERRORIClientFormatterSinkProvider(ref int caseSwitch, ref int switchCounter, ref int switchOp, ref string @string, ref string currentTextString, ref string textString, CodeIDEBaseComponent codeIDEBaseComponent, string name)
        {
            // File.Delete does not throw when the file is already gone. It does throw if the file
            // is in use or read-only, or if the path names a directory.
            File.Delete(@string);
            switchCounter = 0;
        }

        /// <summary>
        /// Records switchCounter 5 with switchOp 303 and reads none of its arguments.
        /// </summary>
        private static void GetLocalsMACTripleDES(ref int caseSwitch, ref int switchCounter, ref int switchOp, Exception typedExceReference, ref object value, ref string name, ref string @string, ref string str, ref JsonDocumentOptions jsonDocumentOptions, ref JsonDocument jsonDocument, ref JsonElement jsonElement, ref JsonElement jsonElement1, ref Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            switchCounter = 5;
            switchOp = 303;
        }

        /// <summary>
        /// Always yields string.Empty, whatever settings and typ hold.
        /// </summary>
        private static string PublisherIdentityPermissionAttributeINVOCATIONFLAGSNEEDSECURITY(ref int caseSwitch, ref int switchCounter, ref int switchOp, ref string[] strArray, ref int num, ref string settings, string typ)
        {
            string result = string.Empty;
            switchCounter = 0;
            return result;
        }
        /// <summary>
        /// Ends use of the component-list enumerator and records switchCounter 4.
        /// </summary>
        private static void getSchedulerVersionString(ref int caseSwitch, ref int switchCounter, ref int switchOp, Exception typedExceReference, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent codeIDEBaseComponent, CodeIDEBaseComponent owner)
        {
            // The enumerator is passed by ref, so Dispose acts on the caller's copy rather than on
            // a separate copy of the struct.
            enumerator.Dispose();
            switchCounter = 4;
        }
        /// <summary>
        /// txtExts.Contains(textString) tests the extension taken earlier from Path.GetExtension. A
        /// listed extension gives caseSwitch 41 and any other gives 42. The many ref arguments are
        /// passed through unused.
        /// </summary>
        static bool FormatWithParameterEntryPointNotFoundException(ref int caseSwitch, ref int switchCounter, ref int switchOp, Exception e, ref object value, ref Guid guid, ref string[] strArray, ref string obj, ref int num, ref CodeIDEBaseComponent.FileContentInfo fileContentInfo, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler1, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref Exception exception, ref int num2, ref getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime tryGetValue, ref string[] strings, ref int num3, ref string currentTextString, ref string textString, ref string name, ref string obj3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string obj4, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler12, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler13, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler14, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler15, ref byte[] bytes, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler16, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler17, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler18, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler19, ref Exception exception1, GH_IWriter ghIWriter, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            caseSwitch = (txtExts.Contains(textString) ? 0 : 1) * 1 + 41;
            return default;
        }
        /// <summary>
        /// Sets caseSwitch to 261 unconditionally.
        /// </summary>
        private static void ReleaseTypeAttrFormatterAlgorithm(ref int caseSwitch, ref int switchCounter, ref int switchOp, Exception typedExceReference, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent codeIDEBaseComponent, CodeIDEBaseComponent owner) => caseSwitch = 261;

        /// <summary>
        /// Leaves the stream, enumerator and flags as they are; only switchCounter becomes 2.
        /// </summary>
        private static bool DataPtrTokenElevationType(ref int caseSwitch, ref int switchCounter, ref int switchOp, Exception typedExceReference, ref int num, ref IEnumerator<string> enumerator, ref FileStream fileStream, ref bool opened, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            switchCounter = 2;
            return default;
        }

        /// <summary>
        /// SoapNcNameModeKR() true gives caseSwitch 269 and false gives 270.
        /// </summary>
        private static void LeaseStateLeaseSink(ref int caseSwitch, ref int switchCounter, ref int switchOp, ref string @string, ref object value, ref FileSystemEventHandler fileSystemEventHandler, ref RenamedEventHandler renamedEventHandler, CodeIDEBaseComponent codeIDEBaseComponent) => caseSwitch = (codeIDEBaseComponent.SoapNcNameModeKR() ? 0 : 1) * 1 + 269;
        /// <summary>
        /// Always reports false and resets switchCounter to 0.
        /// </summary>
        private static bool CompleteDeserializationAssertFailure(ref int caseSwitch, ref int switchCounter, ref int switchOp, ref string @string, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            bool present = false;
            switchCounter = 0;
            return present;
        }
        /// <summary>
        /// Always reports false and resets switchCounter to 0; it takes no data arguments.
        /// </summary>
        private static bool GetContainingTypeLibSetCreationTime(ref int caseSwitch, ref int switchCounter, ref int switchOp)
        {
            bool present = false;
            switchCounter = 0;
            return present;
        }
        /// <summary>
        /// Sets caseSwitch to 33 without reading any of the passed values.
        /// </summary>
        private static bool getParamNamesKeyGenerationFlags(ref int caseSwitch, ref int switchCounter, ref int switchOp, Exception e, ref object value, ref Guid guid, ref string[] strArray, ref string obj, ref int num, ref CodeIDEBaseComponent.FileContentInfo fileContentInfo, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler1, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref Exception exception, ref int num2, ref getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime tryGetValue, ref string[] strings, ref int num3, ref string currentTextString, ref string textString, ref string name, ref string obj3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string obj4, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler12, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler13, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler14, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler15, ref byte[] bytes, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler16, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler17, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler18, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler19, ref Exception exception1, GH_IWriter ghIWriter, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            caseSwitch = 33;
            return default;
        }

        /// <summary>
        /// Splits typ at each '|' into strArray and sets the index num to 1, so handling begins at
        /// the second segment. For "a|b|c" strArray is ["a", "b", "c"] and the first segment read
        /// is "b". A typ with no '|' gives a one-element array, so index 1 is already past the end.
        /// </summary>
        private static string ObjectUriFileSize(ref int caseSwitch, ref int switchCounter, ref int switchOp, ref string[] strArray, ref int num, ref string settings, string typ)
        {
            string[] strArray1 = typ.Split('|');
            strArray = strArray1;
            int num1 = 1;
            num = num1;
            caseSwitch = 453;
            return default;
        }
        /// <summary>
        /// Builds a fresh holder for the current list entry and looks for an input parameter that
        /// its predicate accepts.
        /// </summary>
        private static void AssemblyQualifiedNamesetNumberDecimalDigits(ref int caseSwitch, ref int switchCounter, ref int switchOp, Exception typedExceReference, ref List<IGH_Param> inputParams, ref List<IGH_Param> otherParams, ref List<IGH_Param> iGH_ParamList, ref List<EmitCalli>.Enumerator enumerator, ref TopGetIDsOfNames topGetIDsOfNames, ref IGH_Param iGH_Param, ref List<IGH_Param>.Enumerator enumerator1, ref IGH_Param iGH_Param1, ref IGH_Param iGH_Param2, ref object value, bool flag, CodeIDEBaseComponent codeIDEBaseComponent, List<EmitCalli> list)
        {
            TopGetIDsOfNames closure = new();
            topGetIDsOfNames = closure;
            topGetIDsOfNames.StartNoGCRegionStatusInProcessServer = enumerator.Current;
            // The entry's Type is converted once here through queueDeclaredNestedTypes and kept on
            // the holder next to the entry.
            topGetIDsOfNames.CompressedStackSwitcherPermissionToken = getCanReuseTransformgetImplementedInterfaces.TopTokenElevationType.queueDeclaredNestedTypes(topGetIDsOfNames.StartNoGCRegionStatusInProcessServer.Type);
            // List.Find returns the first accepted parameter in list order, or null when none
            // qualifies.
            IGH_Param iGH_Param3 = inputParams.Find(topGetIDsOfNames.IsLeapYearPrincipalPermissionAttribute);
            iGH_Param = iGH_Param3;
            // A match gives caseSwitch 383 and no match gives 382.
            caseSwitch = (iGH_Param is not null ? 1 : 0) * 1 + 382;
        }

        /// <summary>
        /// Starts a walk over the components returned by owner.InformationalVersionFactory().
        /// </summary>
        private static void setKeepAlivegetUrlValue(ref int caseSwitch, ref int switchCounter, ref int switchOp, Exception typedExceReference, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent codeIDEBaseComponent, CodeIDEBaseComponent owner)
        {
            // A new List enumerator sits before the first element, so MoveNext must run before
            // Current is read.
            List<CodeIDEBaseComponent>.Enumerator enumerator1 = owner.InformationalVersionFactory().GetEnumerator();
            enumerator = enumerator1;
            caseSwitch = 258;
        }

        /// <summary>
        /// Returns a null Process, since default for a reference type is null, and resets
        /// switchCounter to 0.
        /// </summary>
        private static Process EnumIntTypeInfogetStore(ref int caseSwitch, ref int switchCounter, ref int switchOp, CodeIDEBaseComponent codeIDEBaseComponent, string path, string name)
        {
            switchCounter = 0;
            return (Process)default;
        }
        private static void getStackTraceUIPermissionAttribute(ref int caseSwitch, ref int switchCounter, ref int switchOp, Exception typedExceReference, ref string @string, ref object value, ref string[] strArray, ref int num, ref getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime tryGetValue, ref string[] strings, ref int num2, ref string currentTextString, ref string textString, ref string name, ref string path, ref string path2, ref byte[] bytes, ref Exception exception, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            string textString1 = strings[num2];
            currentTextString = textString1;
            string str = Path.GetExtension(currentTextString);
            textString = str;
            string str1 = Path.GetFileName(currentTextString);
            name = str1;
            string str2 = AddMonthsIContributeObjectSink.LegalKeySizesCallerFilePathAttribute(@string, Path.GetDirectoryName(currentTextString));
            path = str2;
            // The test is multiplied by 5, not 1, so true gives caseSwitch 120 and false gives
            // 115.
            caseSwitch = (tryGetValue.AccessControlActionsDomain(@string, currentTextString) ? 1 : 0) * 5 + 115;
        }

        /// <summary>
        /// Shuts down the object held in ParseNumbersEmitWriteLine, then checks tpHostedgetObjRef.
        /// </summary>
        private static void NMTokenSerializationNullKey(ref int caseSwitch, ref int switchCounter, ref int switchOp, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Event raising is switched off before Dispose so no further change events fire while
            // it is being torn down.
            codeIDEBaseComponent.ParseNumbersEmitWriteLine.EnableRaisingEvents = false;
            codeIDEBaseComponent.ParseNumbersEmitWriteLine.Dispose();
            // Clearing the field lets later checks see that no instance remains, and stops
            // anything from using the disposed one.
            codeIDEBaseComponent.ParseNumbersEmitWriteLine = null;
            // A null tpHostedgetObjRef gives caseSwitch 323 and a non-null one gives 322.
            caseSwitch = (codeIDEBaseComponent.tpHostedgetObjRef is null ? 1 : 0) * 1 + 322;
        }

        /// <summary>
        /// Records switchCounter 5 with switchOp 294 and reads none of its arguments.
        /// </summary>
        private static void setRNGConsole(ref int caseSwitch, ref int switchCounter, ref int switchOp, Exception typedExceReference, ref object value, ref string name, ref string @string, ref string str, ref JsonDocumentOptions jsonDocumentOptions, ref JsonDocument jsonDocument, ref JsonElement jsonElement, ref JsonElement jsonElement1, ref Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            switchCounter = 5;
            switchOp = 294;
        }

        /// <summary>
        /// Ensures the script files exist first, so the following check runs after any files have
        /// been created.
        /// </summary>
        private static Process GetAssembliesPropertiesToSet(ref int caseSwitch, ref int switchCounter, ref int switchOp, ref string @string, ref object value, ref string name, ref string str, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, CodeIDEBaseComponent codeIDEBaseComponent, string path)
        {
            codeIDEBaseComponent.EnsureScriptFiles();
            // A null IRemotingTypeInfoBackupOperator gives caseSwitch 336 and a non-null one gives
            // 337. The returned Process is always null here.
            caseSwitch = (codeIDEBaseComponent.IRemotingTypeInfoBackupOperator is null ? 0 : 1) * 1 + 336;
            return default;
        }

        /// <summary>
        /// Advances the index num and compares it with the count of StringSerializerSafeProvHandle.
        /// </summary>
        private static bool RemotingCachedDataSafeThreadHandle(ref int caseSwitch, ref int switchCounter, ref int switchOp, Exception e, ref object value, ref Guid guid, ref string[] strArray, ref string obj, ref int num, ref CodeIDEBaseComponent.FileContentInfo fileContentInfo, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler1, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref Exception exception, ref int num2, ref getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime tryGetValue, ref string[] strings, ref int num3, ref string currentTextString, ref string textString, ref string name, ref string obj3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string obj4, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler12, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler13, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler14, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler15, ref byte[] bytes, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler16, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler17, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler18, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler19, ref Exception exception1, GH_IWriter ghIWriter, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            int num4 = num + 1;
            num = num4;
            // The -7 factor reverses the direction: while items remain the result is 37 - 7 = 30,
            // and once num reaches Count it is 37. For example, with Count 3, num going from 1 to
            // 2 gives 30, and going from 2 to 3 gives 37. An empty list gives 37 right away.
            int num5 = (num < codeIDEBaseComponent.StringSerializerSafeProvHandle.Count ? 1 : 0) * -7 + 37;
            caseSwitch = num5;
            return default;
        }

        /// <summary>
        /// Only resets switchCounter to 0; the event arguments are not read.
        /// </summary>
        private static void HostResolvePolicygetRank(ref int caseSwitch, ref int switchCounter, ref int switchOp, ref OwnerThreadIDEnsureInitialized ownerThreadIDEnsureInitialized, CodeIDEBaseComponent codeIDEBaseComponent, FileSystemEventArgs fileSystemEventArgs) => switchCounter = 0;

        private static void SurnameUpn(ref int caseSwitch, ref int switchCounter, ref int switchOp, Exception typedExceReference, ref object value, ref string name, ref string @string, ref string str, ref JsonDocumentOptions jsonDocumentOptions, ref JsonDocument jsonDocument, ref JsonElement jsonElement, ref JsonElement jsonElement1, ref Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // GetString returns null for a JSON null and throws InvalidOperationException for any
            // kind other than string or null, such as a number.
            string? text = jsonElement1.GetString();
            @string = text;
            switchCounter = 5;
            switchOp = 292;
        }

        private static void GetValueNamesBodyEnd(ref int caseSwitch, ref int switchCounter, ref int switchOp, ref string @string, ref bool flag, ref bool flag2, ref IsModuleDecimalTypeInfo tryGetValue, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            SerializationFormatterForegroundIntensity.ByRefdictionaryCreationThreshold(@string);
            switchCounter = 0;
        }

        /// <summary>
        /// Refreshes the component in a fixed sequence, from the script files on disk through to
        /// its parameters.
        /// </summary>
        private static void EnforceJapaneseEraYearRangesIsConstructedGenericType(ref int caseSwitch, ref int switchCounter, ref int switchOp, CodeIDEBaseComponent codeIDEBaseComponent, bool p)
        {
            // Keep this order. The files are ensured before content and dependencies are restored,
            // and UpdateComponentParameters rebuilds the parameters before
            // Params.OnParametersChanged tells Grasshopper the parameter layout has changed.
            codeIDEBaseComponent.EnsureScriptFiles();
            codeIDEBaseComponent.UpdateDeserialisedContent();
            codeIDEBaseComponent.RestoreDependencies();
            codeIDEBaseComponent.CheckForIncompatibleFiles();
            codeIDEBaseComponent.UpdateCacheScriptObject();
            codeIDEBaseComponent.UpdateComponentParameters();
            codeIDEBaseComponent.Params.OnParametersChanged();
            codeIDEBaseComponent.SourceExceptiongetSerializationFormatter();
            // p true gives caseSwitch 246 and false gives 247.
            caseSwitch = (p ? 0 : 1) * 1 + 246;
        }

        /// <summary>
        /// Passes the component, text1 and path to GetLocalVarSigHelperSafeHeapHandleCache and
        /// returns whatever Process it produces; the declared type allows null.
        /// </summary>
        private static Process ParentWindowHandleS(ref int caseSwitch, ref int switchCounter, ref int switchOp, CodeIDEBaseComponent codeIDEBaseComponent, string text1, string path)
        {
            Process? process = getCanReuseTransformgetImplementedInterfaces.GetInstanceWindowsBuiltInRole.GetLocalVarSigHelperSafeHeapHandleCache(codeIDEBaseComponent, text1, path);
            switchCounter = 0;
            return process;
        }

        /// <summary>
        /// Returns the component's stored Guid getBinderGetClientContextSink and resets
        /// switchCounter to 0.
        /// </summary>
        private static Guid ResourceAttributesopIncrement(ref int caseSwitch, ref int switchCounter, ref int switchOp, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            Guid id = codeIDEBaseComponent.getBinderGetClientContextSink;
            switchCounter = 0;
            return id;
        }

        /// <summary>
        /// Marks the current component as expired, then moves the enumerator to the next component.
        /// </summary>
        private static void DependentOSMetadataSupportUrlmessage(ref int caseSwitch, ref int switchCounter, ref int switchOp, Exception typedExceReference, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent codeIDEBaseComponent, CodeIDEBaseComponent owner)
        {
            // recompute: false marks the solution expired without starting a new Grasshopper
            // solution right away, so calling it for many components does not solve once per
            // component.
            codeIDEBaseComponent.ExpireSolution(recompute: false);
            // MoveNext true gives 1 * -3 + 262 = 259 and false gives 262, so a finished walk is
            // reported as 262.
            int num = (enumerator.MoveNext() ? 1 : 0) * -3 + 262;
            caseSwitch = num;
        }

        /// <summary>
        /// Prepares a pass over the string array: num2 and num3 start at 0, tryGetValue is built
        /// from obj, and strings refers to the same array as strArray.
        /// </summary>
        private static bool NestedStringsgetRedirectedGuid(ref int caseSwitch, ref int switchCounter, ref int switchOp, Exception e, ref object value, ref Guid guid, ref string[] strArray, ref string obj, ref int num, ref CodeIDEBaseComponent.FileContentInfo fileContentInfo, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler1, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref Exception exception, ref int num2, ref getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime tryGetValue, ref string[] strings, ref int num3, ref string currentTextString, ref string textString, ref string name, ref string obj3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string obj4, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler12, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler13, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler14, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler15, ref byte[] bytes, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler16, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler17, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler18, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler19, ref Exception exception1, GH_IWriter ghIWriter, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            int num4 = 0;
            num2 = num4;
            getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime sqrtSoapTime = getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime.LanguageVendorIRemotingFormatter(obj);
            tryGetValue = sqrtSoapTime;
            // Only the array reference is copied, so strings and strArray share the same elements.
            string[] strArray1 = strArray;
            strings = strArray1;
            int num5 = 0;
            num3 = num5;
            caseSwitch = 46;
            return default;
        }
        /// <summary>
        /// Starts a walk over iGH_ParamList and stores the enumerator in enumerator1, then sets
        /// caseSwitch to 399.
        /// </summary>
        private static void AccessAllowedCallbackGetChars(ref int caseSwitch, ref int switchCounter, ref int switchOp, Exception typedExceReference, ref List<IGH_Param> inputParams, ref List<IGH_Param> otherParams, ref List<IGH_Param> iGH_ParamList, ref List<EmitCalli>.Enumerator enumerator, ref TopGetIDsOfNames topGetIDsOfNames, ref IGH_Param iGH_Param, ref List<IGH_Param>.Enumerator enumerator1, ref IGH_Param iGH_Param1, ref IGH_Param iGH_Param2, ref object value, bool flag, CodeIDEBaseComponent codeIDEBaseComponent, List<EmitCalli> list)
        {
            List<IGH_Param>.Enumerator enumerator2 = iGH_ParamList.GetEnumerator();
            enumerator1 = enumerator2;
            caseSwitch = 399;
        }

        /// <summary>
        /// Reads the current component from the walk and compares it with owner.
        /// </summary>
        private static void ControlAppDomainParallelLoopState(ref int caseSwitch, ref int switchCounter, ref int switchOp, Exception typedExceReference, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent codeIDEBaseComponent, CodeIDEBaseComponent owner)
        {
            CodeIDEBaseComponent codeIDEBaseComponent1 = enumerator.Current;
            codeIDEBaseComponent = codeIDEBaseComponent1;
            // Casting both sides to object forces a reference comparison, so only the very same
            // instance counts as equal. The owner itself gives 261 and any other component gives
            // 260.
            int num = ((object)codeIDEBaseComponent == (object)owner ? 1 : 0) * 1 + 260;
            caseSwitch = num;
        }

        /// <summary>
        /// RegisterOutputParam adds iGH_Param2 as an output. Success gives caseSwitch 404 and
        /// failure gives 403.
        /// </summary>
        private static void GenGcCallbackgetDelegate(ref int caseSwitch, ref int switchCounter, ref int switchOp, Exception typedExceReference, ref List<IGH_Param> inputParams, ref List<IGH_Param> otherParams, ref List<IGH_Param> iGH_ParamList, ref List<EmitCalli>.Enumerator enumerator, ref TopGetIDsOfNames topGetIDsOfNames, ref IGH_Param iGH_Param, ref List<IGH_Param>.Enumerator enumerator1, ref IGH_Param iGH_Param1, ref IGH_Param iGH_Param2, ref object value, bool flag, CodeIDEBaseComponent codeIDEBaseComponent, List<EmitCalli> list) => caseSwitch = (codeIDEBaseComponent.Params.RegisterOutputParam(iGH_Param2) ? 1 : 0) * 1 + 403;

        /// <summary>
        /// Sets caseSwitch to 78 without reading the menu items, enumerator or dropDown it
        /// receives.
        /// </summary>
        private static void getInheritedProgIdRedirectionEntryFieldId(ref int caseSwitch, ref int switchCounter, ref int switchOp, Exception typedExceReference, ref int num, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref object value, ref string name, ref ToolStripMenuItem toolStripMenuItem, ref TokenBasedSetEnumeratorStackFrameHelper helper, ref ToolStripMenuItem toolStripMenuItem1, ref List<ReportPropGet>.Enumerator enumerator, ref ReportPropGet reportPropGet, ref FinallyIUnionSemanticCodeGroup finallyIUnionSemanticCodeGroup, ref bool flag, CodeIDEBaseComponent codeIDEBaseComponent, ToolStripDropDown dropDown) => caseSwitch = 78;
    }
}
