/*
 * Holds private static helpers of the component class, and each one does a single small action and
 * then reports which step should follow. The actions include writing or reading a script file,
 * disposing an enumerator or stream, copying parameter metadata, comparing runtime GUIDs, or
 * expiring component solutions. Each helper takes the caller's working variables by ref and shares
 * them with the other helpers, so a value that one helper stores, such as an enumerator, chunk
 * array or closure, is what the next helper reads. Most helpers report the next step by writing a
 * code into locals, usually computed as a boolean test times a factor plus a base. The others
 * report it by setting branch and state. Fields on self such as NoMangleVTBYREF, RuntimeGuid and
 * InitializegetLastAccessTimeUtc are the state kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using GhostWriter.src;
using Rhino.Geometry;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Writes the given text to path, creating or overwriting the file, and then sets branch to
        /// 0. The other ref arguments are passed through untouched.
        /// </summary>
        private static void ReferenceToTextgetIsPrivate(ref int locals, ref int branch, ref int state, ref string path, ref string secondPath, ref string thirdPath, CodeIDEBaseComponent self, string text) {
            // Substituting an empty string for null means the file always ends up with exactly the
            // text given, or with zero length when text is null.
            File.WriteAllText(path, text ?? string.Empty);
            branch = 0;
        }

        /// <summary>
        /// Disposes the shared component enumerator and sets branch 4. The enumerator is passed by
        /// ref, so Dispose acts on the caller's struct and not on a copy.
        /// </summary>
        private static void SurrogateForCyclicalReferenceSetAt(ref int locals, ref int branch, ref int state, Exception ex, ref List<CodeIDEBaseComponent> lives, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent value, ref string content, CodeIDEBaseComponent self)
        {
            enumerator.Dispose();
            branch = 4;
        }

        /// <summary>
        /// Does the same enumerator disposal as the previous helper but sets branch 3, so the
        /// caller continues on a different path after cleanup.
        /// </summary>
        private static void CMSSCHEMAVERSIONVWindowsAccountName(ref int locals, ref int branch, ref int state, Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent value, CodeIDEBaseComponent self, GH_Document document)
        {
            enumerator.Dispose();
            branch = 3;
        }

        /// <summary>
        /// Stores lensCode on the component first, so the field keeps the value whatever is chosen
        /// next. It then picks the step from whether that value is blank.
        /// </summary>
        private static bool GetColumnNumberFormKD(ref int locals, ref int branch, ref int state, Exception ex, ref string content, ref object readerObject, ref Guid schemaGuid, ref int major, ref int minor, ref string scriptCode, ref string originalScriptCode, ref DateTime lastUpdateTime, ref bool locked, ref byte[] documentData, ref Exception error, ref string lenCheck, ref string lensCode, GH_IReader reader, CodeIDEBaseComponent self)
        {
            self.getIsGlobalTypeDefTokenTokenAccessInformation = lensCode;
            int num;
            if (string.IsNullOrWhiteSpace(self.getIsGlobalTypeDefTokenTokenAccessInformation))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // Blank or whitespace gives 0*1+64 = 64, and any visible text gives 65. For example, "
            // " leads to 64 and "x" leads to 65.
            int num2 = num * 1 + 64;
            locals = num2;
            return default;
        }

        /// <summary>
        /// Starts nothing. It only resets branch to 0 and hands back a null Process.
        /// </summary>
        private static Process AccessAllowedgetValidOn(ref int locals, ref int branch, ref int state, ref string assemblyName, ref object executablePath, ref string trimmedInput, ref string packageId, ref ProcessStartInfo startInfo, CodeIDEBaseComponent self, string requestedPackageId)
        {
            branch = 0;
            return default;
        }

        /// <summary>
        /// Prepares the chunk loop. It resets index and chunkIndex to zero, parses content into
        /// info, points chunks at decodedProps and selects step 46.
        /// </summary>
        private static bool ApplicationBaseValuegetKeyboardLayoutId(ref int locals, ref int branch, ref int state, Exception ex, ref object readerObject, ref Guid schemaGuid, ref string[] decodedProps, ref string content, ref int major, ref FileContentInfo cachedInfo, ref Exception error, ref int index, ref SideBySidegetLocalizationResources.TypeNameNativePositionPointer info, ref string[] chunks, ref int chunkIndex, ref string gitArgument, ref string scriptCode, ref string prop, ref string keyBase, ref string originalScriptCode, ref byte[] documentData, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent self)
        {
            int num = 0;
            index = num;
            // The parsed result goes into the ref info, so later helpers such as the chunk handler
            // at the end of the class work on this same value.
            SideBySidegetLocalizationResources.TypeNameNativePositionPointer typeNameNativePositionPointer = SideBySidegetLocalizationResources.TypeNameNativePositionPointer.KerbProxyLogonTextWriter(content);
            info = typeNameNativePositionPointer;
            // chunks and decodedProps now refer to the same array, so an element changed through
            // one is seen through the other.
            string[] array = decodedProps;
            chunks = array;
            int num2 = 0;
            chunkIndex = num2;
            locals = 46;
            return default;
        }

        /// <summary>
        /// Blocks the calling thread for 150 ms and then selects branch 4, state 246. If it runs on
        /// the UI thread, the interface stalls for that time.
        /// </summary>
        private static bool FunctorComparerNumOverflow(ref int locals, ref int branch, ref int state, Exception ex, ref int retries, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent self)
        {
            Thread.Sleep(150);
            branch = 4;
            state = 246;
            return default;
        }

        /// <summary>
        /// Sets branch 6 and state 305 and does nothing else, so its only effect is the choice of
        /// the next step.
        /// </summary>
        private static void RuntimeModuleIsSortable(ref int locals, ref int branch, ref int state, Exception ex, ref List<CodeIDEBaseComponent> lives, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent value, ref string content, CodeIDEBaseComponent self)
        {
            branch = 6;
            state = 305;
        }

        /// <summary>
        /// Disposes the FileContentInfo enumerator held by the caller, because it is passed by ref,
        /// and then sets branch 3.
        /// </summary>
        private static void GetCOMIUnknownOnlyOnCanceled(ref int locals, ref int branch, ref int state, Exception ex, ref string category, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object value, ref string paramName, ref string element, ref string tempPath, ref string path, ref string request, CodeIDEBaseComponent self)
        {
            entries.Dispose();
            branch = 3;
        }

        /// <summary>
        /// The cast calls Dispose through IDisposable on the caller's stream. stream must be
        /// non-null here, or the call throws NullReferenceException.
        /// </summary>
        private static bool FileSystemEnumerableFactoryManifestRunner(ref int locals, ref int branch, ref int state, Exception ex, ref int retries, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent self)
        {
            ((IDisposable)stream).Dispose();
            branch = 3;
            return default;
        }

        /// <summary>
        /// Hands execution to BitFieldLdcR and then chooses the step from NoMangleVTBYREF. A null
        /// or empty value gives 1*3+402 = 405, and any other text gives 402.
        /// </summary>
        private static void getRoleGetSexagenaryYear(ref int locals, ref int branch, ref int state, ref EuropeanNumberSeparatorSTOREASSEMBLYFILESTATUSFLAGS.AsUintInternalCall execution, ref object args, CodeIDEBaseComponent self)
        {
            self.BitFieldLdcR(execution);
            int num;
            if (string.IsNullOrEmpty(self.NoMangleVTBYREF))
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            // The factor of 3 means the two outcomes are three codes apart, 402 and 405. The
            // helper below that skips the BitFieldLdcR call uses the same pair.
            int num2 = num * 3 + 402;
            locals = num2;
        }

        /// <summary>
        /// Returns a fresh list whose only element is self, so each call gets a new list and
        /// changes to it never affect another caller.
        /// </summary>
        private static System.Collections.Generic.List<CodeIDEBaseComponent> IgnoreNonSpaceISecurityPolicyEncodable(ref int locals, ref int branch, ref int state, ref System.Collections.Generic.List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent self)
        {
            System.Collections.Generic.List<CodeIDEBaseComponent> list = new System.Collections.Generic.List<CodeIDEBaseComponent>();
            list.Add(self);
            branch = 0;
            return list;
        }
        /// <summary>
        /// Always reports failure: it clears assignedPath to null and returns false with branch 0.
        /// </summary>
        private static bool GetCulturesNoKey(ref int locals, ref int branch, ref int state, ref object descriptor, ref GH_Document document, ref string resourceId, ref string error, CodeIDEBaseComponent self, ref string assignedPath)
        {
            assignedPath = null;
            bool flag = false;
            branch = 0;
            return flag;
        }
        private static bool ParseConfigFileComRegisterFunctionAttribute(ref int locals, ref int branch, ref int state, ref string folderPath, CodeIDEBaseComponent self)
        {
            int num;
            // Casting to object makes this a reference null test, so any == operator that the
            // field's type defines is bypassed. Null gives 226 and non-null gives 227.
            if ((object)self.MethodCacheFlagsB == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 226;
            locals = num2;
            return default;
        }

        /// <summary>
        /// Selects 135 when the png box is valid and 134 when it is not. It returns a default
        /// BoundingBox and leaves the box arguments unchanged.
        /// </summary>
        private static BoundingBox GetResultFindMethod(ref int locals, ref int branch, ref int state, ref BoundingBox png, ref BoundingBox jpeg, CodeIDEBaseComponent self)
        {
            int num = (png.IsValid ? 1 : 0) * 1 + 134;
            locals = num;
            return default;
        }

        /// <summary>
        /// Picks the loop step: while index &lt; parts.Length the code is 1*-4+497 = 493, and once
        /// index reaches the end it is 497. With three parts, index 2 gives 493 and index 3 gives
        /// 497.
        /// </summary>
        private static string RSAPKCSSHASignatureDescriptiongetPreserveEventListnerObjectIdentity(ref int locals, ref int branch, ref int state, ref string[] parts, ref int index, ref string part, string key)
        {
            int num = (index < parts.Length ? 1 : 0) * -4 + 497;
            locals = num;
            return default;
        }

        /// <summary>
        /// Runs NeverCloseOverNullReadFromUnderlyingStreamAsyncd through the editor form's Invoke,
        /// so it executes on the editor's UI thread. Invoke blocks until it completes.
        /// </summary>
        private static void GetFuncIndexOfMemIdInlineNone(ref int locals, ref int branch, ref int state, CodeIDEBaseComponent self)
        {
            GH_DocumentEditor documentEditor = Instances.DocumentEditor;
            // With no document editor there is no window to call into, so the action is skipped
            // and branch 0 still ends the step.
            if (documentEditor == null)
            {
                branch = 0;
                return;
            }
            documentEditor.Invoke(new Action(self.NeverCloseOverNullReadFromUnderlyingStreamAsyncd));
            branch = 0;
        }

        /// <summary>
        /// Tests the InitializegetLastAccessTimeUtc flag: true gives 315 and false gives 314.
        /// Another helper in this class clears the flag before building the component enumerator.
        /// </summary>
        private static void ReflectionOnlyGetAssembliesISTOREENUMFILESFLAGS(ref int locals, ref int branch, ref int state, Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent value, CodeIDEBaseComponent self, GH_Document document)
        {
            int num = (self.InitializegetLastAccessTimeUtc ? 1 : 0) * 1 + 314;
            locals = num;
        }

        /// <summary>
        /// Only selects step 309, the same code the identity test below produces when the current
        /// component is not self.
        /// </summary>
        private static void OneWayAttributeBgt(ref int locals, ref int branch, ref int state, Exception ex, ref List<CodeIDEBaseComponent> lives, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent value, ref string content, CodeIDEBaseComponent self)
        {
            locals = 309;
        }

        /// <summary>
        /// Reads the enumerator's current component into value and checks whether it is the same
        /// instance as self. MoveNext must already have returned true, otherwise Current is not a
        /// valid element.
        /// </summary>
        private static void WriteObjectInfoGetTypeAndMethodNameFromSoapAction(ref int locals, ref int branch, ref int state, Exception ex, ref List<CodeIDEBaseComponent> lives, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent value, ref string content, CodeIDEBaseComponent self)
        {
            CodeIDEBaseComponent current = enumerator.Current;
            value = current;
            int num;
            // This is reference identity, because both sides are typed as the component class.
            // Self gives 309 and any other component gives 308.
            if (value == self)
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            int num2 = num * 1 + 308;
            locals = num2;
        }

        /// <summary>
        /// Uses the same 402/405 choice as the BitFieldLdcR helper above, without calling
        /// BitFieldLdcR first.
        /// </summary>
        private static void IsRetvalFlowActivityIfNeeded(ref int locals, ref int branch, ref int state, ref EuropeanNumberSeparatorSTOREASSEMBLYFILESTATUSFLAGS.AsUintInternalCall execution, ref object args, CodeIDEBaseComponent self)
        {
            int num;
            if (string.IsNullOrEmpty(self.NoMangleVTBYREF))
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            int num2 = num * 3 + 402;
            locals = num2;
        }

        /// <summary>
        /// Only resets branch to 0. The watcher-related ref arguments are left as they are.
        /// </summary>
        private static void TraceLoggingChannelLeaveS(ref int locals, ref int branch, ref int state, ref string lastFileName, ref object lastEventArgs, ref FileSystemEventHandler changedCallback, ref RenamedEventHandler renamedCallback, CodeIDEBaseComponent self)
        {
            branch = 0;
        }

        /// <summary>
        /// Branches on the document context. Loaded gives num 1, so (1-1)*-1*6+367 = 367. Any other
        /// context gives num 0, so (0-1)*-1*6+367 = 373.
        /// </summary>
        private static void SystemAuditOriginPort(ref int locals, ref int branch, ref int state, Exception ex, GH_DocumentContext context, CodeIDEBaseComponent self, GH_Document document)
        {
            int num;
            if (context == GH_DocumentContext.Loaded)
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            int num2 = (num + -1) * -1 * 6 + 367;
            locals = num2;
        }

        /// <summary>
        /// An entry whose TextContent is null leads to 94, and an entry that has text leads to 93.
        /// </summary>
        private static void SetOffsetIDependentOSMetadataEntry(ref int locals, ref int branch, ref int state, Exception ex, ref string category, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object value, ref string paramName, ref string element, ref string tempPath, ref string path, ref string request, CodeIDEBaseComponent self)
        {
            int num;
            if (entry.TextContent != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 93;
            locals = num2;
        }

        /// <summary>
        /// Gathers the script files. It calls GetScriptFilePath and discards the result, reads the
        /// script folder, searches it with every subdirectory included, and branches on whether
        /// anything was found.
        /// </summary>
        private static void SyncRootDynamicILInfo(ref int locals, ref int branch, ref int state, Exception ex, ref string folder, ref object args, ref string[] files, ref int index, ref SideBySidegetLocalizationResources.TypeNameNativePositionPointer info, ref string[] chunks, ref int chunkIndex, ref string gitArgument, ref string scriptCode, ref string prop, ref string keyBase, ref string originalScriptCode, ref byte[] documentData, ref Exception error, CodeIDEBaseComponent self)
        {
            self.GetScriptFilePath();
            string text = self.GetScriptFolderPath();
            folder = text;
            string path = folder;
            // The search pattern is built at run time from these XORed characters and kept in
            // args, so later steps can reuse the same array.
            object value = new char[]
            {
                (char)('\u008F' ^ '¥'),
                (char)('\u0098' ^ '¶'),
                (char)('?' ^ '\u0015')
            };
            args = value;
            // Directory.GetFiles throws when the folder does not exist or the path is null, so the
            // folder must exist before this step runs.
            string[] array = Directory.GetFiles(path, new string((char[])args), SearchOption.AllDirectories);
            files = array;
            int num;
            // An empty result gives 112 and at least one file gives 113.
            if (files.Length == 0)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 112;
            locals = num2;
        }

        /// <summary>
        /// Updates an existing input parameter from its ParamInfo and removes it from firstParams,
        /// so the parameters left in that list are the ones no ParamInfo claimed. List.Remove
        /// returns false without throwing if param is absent.
        /// </summary>
        private static void getCategoryTimeSpanRawInfo(ref int locals, ref int branch, ref int state, Exception ex, ref List<IGH_Param> firstParams, ref List<IGH_Param> secondParams, ref List<IGH_Param> thirdParams, ref List<ParamInfo>.Enumerator paramEnumerator, ref ResourceTypeIdIntLocal info, ref IGH_Param param, ref List<IGH_Param>.Enumerator enumerator, ref IGH_Param item, ref IGH_Param newParam, ref object value, bool flag, CodeIDEBaseComponent self, List<ParamInfo> paramInfos)
        {
            firstParams.Remove(param);
            // Name is written into both Name and NickName, so the short label on the canvas always
            // matches the full name.
            param.Name = info.setUseSaltLazyInternalExceptionHolder.Name;
            param.NickName = info.setUseSaltLazyInternalExceptionHolder.Name;
            // A null description becomes an empty string, so the parameter never carries a null
            // Description.
            param.Description = (info.setUseSaltLazyInternalExceptionHolder.Description ?? string.Empty);
            param.Access = info.setUseSaltLazyInternalExceptionHolder.Access;
            // flag true gives 429 and false gives 428.
            int num = (flag ? 1 : 0) * 1 + 428;
            locals = num;
        }

        /// <summary>
        /// Passes the initial script code to getFallbackPaddingMode and ends with branch 0. The
        /// playback argument is left untouched.
        /// </summary>
        private static void InstanceMethodOnlyNoCurrentDateDefault(ref int locals, ref int branch, ref int state, ref string initialScriptCode, ref EuropeanNumberSeparatorSTOREASSEMBLYFILESTATUSFLAGS.SimpleEventTypesgetIsMemberRef playback, CodeIDEBaseComponent self)
        {
            CancellationTokenRegistrationstringBuilder.setRoleParameterizedThreadStart.getFallbackPaddingMode(initialScriptCode);
            branch = 0;
        }

        /// <summary>
        /// Does the same hand-off as the previous helper, but with the current content, so the
        /// latest text is what gets passed on.
        /// </summary>
        private static void RCInvalidOperationException(ref int locals, ref int branch, ref int state, ref string currentContent, ref bool modified, ref bool didTransform, ref EuropeanNumberSeparatorSTOREASSEMBLYFILESTATUSFLAGS.SimpleEventTypesgetIsMemberRef playback, CodeIDEBaseComponent self)
        {
            CancellationTokenRegistrationstringBuilder.setRoleParameterizedThreadStart.getFallbackPaddingMode(currentContent);
            branch = 0;
        }

        /// <summary>
        /// The jpeg counterpart of the png check above: a valid box gives 133 and an invalid one
        /// gives 132.
        /// </summary>
        private static BoundingBox setAccessGetValue(ref int locals, ref int branch, ref int state, ref BoundingBox png, ref BoundingBox jpeg, CodeIDEBaseComponent self)
        {
            int num = (jpeg.IsValid ? 1 : 0) * 1 + 132;
            locals = num;
            return default;
        }

        /// <summary>
        /// A schema GUID that is set gives 52, and Guid.Empty gives 53, so a missing schema id
        /// takes its own path.
        /// </summary>
        private static bool SponsorInfoCMSSECTIONIDASSEMBLYREQUESTSECTION(ref int locals, ref int branch, ref int state, Exception ex, ref string content, ref object readerObject, ref Guid schemaGuid, ref int major, ref int minor, ref string scriptCode, ref string originalScriptCode, ref DateTime lastUpdateTime, ref bool locked, ref byte[] documentData, ref Exception error, ref string lenCheck, ref string lensCode, GH_IReader reader, CodeIDEBaseComponent self)
        {
            int num;
            if (schemaGuid != Guid.Empty)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 52;
            locals = num2;
            return default;
        }

        /// <summary>
        /// Only sets branch to 0.
        /// </summary>
        private static void InTypeVariableCountFlagResolver(ref int locals, ref int branch, ref int state)
        {
            branch = 0;
        }

        /// <summary>
        /// Only selects step 118. None of its ref arguments are changed.
        /// </summary>
        private static void SinhEnterprisePolicyLevel(ref int locals, ref int branch, ref int state, Exception ex, ref string content, ref object readerObject, ref string[] decodedProps, ref int major, ref SideBySidegetLocalizationResources.TypeNameNativePositionPointer info, ref string[] chunks, ref int chunkIndex, ref string gitArgument, ref string scriptCode, ref string prop, ref string keyBase, ref string originalScriptCode, ref byte[] documentData, ref Exception error, CodeIDEBaseComponent self)
        {
            locals = 118;
        }

        /// <summary>
        /// Sets branch 4 and state 239 and does nothing else.
        /// </summary>
        private static bool GetManifestResourceInfoArgumentInvalidOffLen(ref int locals, ref int branch, ref int state, Exception ex, ref int retries, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent self)
        {
            branch = 4;
            state = 239;
            return default;
        }

        /// <summary>
        /// Disposes the file enumerator held by the caller and sets branch 3. files must be
        /// non-null.
        /// </summary>
        private static bool SyncArrayListSequentialLayout(ref int locals, ref int branch, ref int state, Exception ex, ref int retries, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent self)
        {
            files.Dispose();
            branch = 3;
            return default;
        }

        /// <summary>
        /// Returns a null dictionary with branch 0, so the caller must handle null.
        /// </summary>
        private static Dictionary<string, object> AceQualifiersetCreationTimeUtc(ref int locals, ref int branch, ref int state)
        {
            branch = 0;
            return default;
        }

        /// <summary>
        /// Expires the current component's solution with false, which marks it for recomputation
        /// without starting a new solution at once. It then advances the enumerator.
        /// </summary>
        private static void ContractPublicPropertyNameAttributeBrS(ref int locals, ref int branch, ref int state, Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent value, CodeIDEBaseComponent self)
        {
            value.ExpireSolution(false);
            int num;
            if (enumerator.MoveNext())
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            // Another element gives 1*-3+267 = 264, and the end of the list gives 267.
            int num2 = num * -3 + 267;
            locals = num2;
        }

        /// <summary>
        /// Gives the blank test on lensCode its own codes: blank gives 63 and text gives 62. Unlike
        /// the earlier helper, it stores nothing on the component.
        /// </summary>
        private static bool setTypeInformationKeyContainerPermission(ref int locals, ref int branch, ref int state, Exception ex, ref string content, ref object readerObject, ref Guid schemaGuid, ref int major, ref int minor, ref string scriptCode, ref string originalScriptCode, ref DateTime lastUpdateTime, ref bool locked, ref byte[] documentData, ref Exception error, ref string lenCheck, ref string lensCode, GH_IReader reader, CodeIDEBaseComponent self)
        {
            int num;
            if (string.IsNullOrWhiteSpace(lensCode))
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            int num2 = num * 1 + 62;
            locals = num2;
            return default;
        }

        private static void getCallSiteActivationAttributesIMPDEFAULT(ref int locals, ref int branch, ref int state, Exception ex, ref List<IGH_Param> firstParams, ref List<IGH_Param> secondParams, ref List<IGH_Param> thirdParams, ref List<ParamInfo>.Enumerator paramEnumerator, ref ResourceTypeIdIntLocal info, ref IGH_Param param, ref List<IGH_Param>.Enumerator enumerator, ref IGH_Param item, ref IGH_Param newParam, ref object value, bool flag, CodeIDEBaseComponent self, List<ParamInfo> paramInfos)
        {
            // RegisterInputParam is what actually adds newParam to the inputs, so it runs even
            // when the result only selects the code. True gives 447 and false gives 446.
            int num = (self.Params.RegisterInputParam(newParam) ? 1 : 0) * 1 + 446;
            locals = num;
        }

        /// <summary>
        /// Loop test over the inputs: index &lt; inputs.Count gives 454, and reaching the end gives
        /// 457. With two inputs, index 1 gives 454 and index 2 gives 457.
        /// </summary>
        private static void NativeBufferStatus(ref int locals, ref int branch, ref int state, ref SurrogateEncoderSEPDateOrOffset genericsEnabled, ref List<IGH_Param> inputs, ref bool flag, ref int index, ref int[] searchPath, ref object handler, List<IGH_Param> paramList, bool mode, CodeIDEBaseComponent self)
        {
            int num;
            if (index < inputs.Count)
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            int num2 = num * -3 + 457;
            locals = num2;
        }

        /// <summary>
        /// Clears getNamedArgumentsCompleting and ScriptCode on the current component and then
        /// advances. Current is read before MoveNext, so the enumerator must already be on a valid
        /// element.
        /// </summary>
        private static void StringBuilderCacheNodeKeyValueCollection(ref int locals, ref int branch, ref int state, Exception ex, ref object readerObject, ref string schema, ref string content, ref string documentData, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement data, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent self)
        {
            CodeIDEBaseComponent current = enumerator.Current;
            current.getNamedArgumentsCompleting = null;
            current.ScriptCode = null;
            int num;
            if (enumerator.MoveNext())
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            // Another component gives 1*-2+347 = 345, and the end of the list gives 347.
            int num2 = num * -2 + 347;
            locals = num2;
        }

        /// <summary>
        /// flag true gives 458 and false gives 459.
        /// </summary>
        private static void getProcessArchitectureArgRegSubKeyValueAbsent(ref int locals, ref int branch, ref int state, ref SurrogateEncoderSEPDateOrOffset genericsEnabled, ref List<IGH_Param> inputs, ref bool flag, ref int index, ref int[] searchPath, ref object handler, List<IGH_Param> paramList, bool mode, CodeIDEBaseComponent self)
        {
            int num;
            if (flag)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            int num2 = num * 1 + 458;
            locals = num2;
        }
        private static bool setExecutiongetDaylightDelta(ref int locals, ref int branch, ref int state, CodeIDEBaseComponent self, CodeIDEBaseComponent other)
        {
            // Uses the class's != operator, which compares references unless the class defines its
            // own, and then sets branch 0.
            bool result = self != other;
            branch = 0;
            return result;
        }

        /// <summary>
        /// Takes parts[index], splits it on ';', maps each piece through a cached function and
        /// keeps the first piece that passes a cached test. parts[index] must be in range, which
        /// the loop test above checks.
        /// </summary>
        private static string MbcsStringDTT(ref int locals, ref int branch, ref int state, ref string[] parts, ref int index, ref string version, string extension)
        {
            // Each delegate is created once, on first use, and stored in a static field, so later
            // calls reuse it. FirstOrDefault returns null when no piece passes the test.
            string text = ((IEnumerable<string>)parts[index].Split(new char[]
            {
                ';'
            })).Select(CodeIDEBaseComponent.getSourcePathgetRevision.AssemblyRefIsLeapYear ?? (CodeIDEBaseComponent.getSourcePathgetRevision.AssemblyRefIsLeapYear = new Func<string, string>(CodeIDEBaseComponent.getSourcePathgetRevision.IRunningObjectTableSkip.MLangDecoderIsObjectOutOfAppDomain))).FirstOrDefault(CodeIDEBaseComponent.getSourcePathgetRevision.EventSourceCreatedEventArgsIsBackground ?? (CodeIDEBaseComponent.getSourcePathgetRevision.EventSourceCreatedEventArgsIsBackground = new Func<string, bool>(CodeIDEBaseComponent.getSourcePathgetRevision.IRunningObjectTableSkip.UseSoapFormatDescriptionMetadataProduct)));
            version = text;
            int num;
            // A null or blank version gives 495 and a non-blank one gives 494.
            if (string.IsNullOrWhiteSpace(version))
            {
                num = 1;

            }
            else
            {
                num = 0;
            }

            int num2 = num * 1 + 494;
            locals = num2;
            return default;
        }

        /// <summary>
        /// Clears fileName to null and then selects branch 4, state 221.
        /// </summary>
        private static string setFilterLevelgetTrackResurrection(ref int locals, ref int branch, ref int state, Exception ex, ref List<string> fileNames, ref string fileName, ref object args, CodeIDEBaseComponent self)
        {
            string text = null;
            fileName = text;
            branch = 4;
            state = 221;
            return default;
        }

        /// <summary>
        /// Only sets branch 5 and state 169.
        /// </summary>
        private static void IServerChannelSinkCopyFile(ref int locals, ref int branch, ref int state, Exception ex, ref object readerObject, ref Guid schemaGuid, ref string text, ref bool flag, ref getTypeNameConverterIsControl info, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent self)
        {
            branch = 5;
            state = 169;
        }
        /// <summary>
        /// Disposes the IGH_Param enumerator held by the caller and sets branch 3.
        /// </summary>
        private static void AllowPartiallyTrustedCallersAttributeTypeNameBuilder(ref int locals, ref int branch, ref int state, Exception ex, ref List<IGH_Param> firstParams, ref List<IGH_Param> secondParams, ref List<IGH_Param> thirdParams, ref List<ParamInfo>.Enumerator paramEnumerator, ref ResourceTypeIdIntLocal info, ref IGH_Param param, ref List<IGH_Param>.Enumerator enumerator, ref IGH_Param item, ref IGH_Param newParam, ref object value, bool flag, CodeIDEBaseComponent self, List<ParamInfo> paramInfos)
        {
            enumerator.Dispose();
            branch = 3;
        }
        /// <summary>
        /// Branches on whether the component has been given a runtime GUID: Guid.Empty gives 150
        /// and any set GUID gives 151. The list it returns is null.
        /// </summary>
        private static List<CodeIDEBaseComponent> NotHandledCreateSink(ref int locals, ref int branch, ref int state, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent self)
        {
            int num;
            if (self.RuntimeGuid == Guid.Empty)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            int num2 = num * 1 + 150;
            locals = num2;
            return default;
        }

        /// <summary>
        /// Calls GetSecurityDescriptorBinaryFormgetIsImport first, then tests
        /// getKeyFileAllocateBuffer: non-null gives 285 and null gives 286.
        /// </summary>
        private static void VargetEnglishName(ref int locals, ref int branch, ref int state, CodeIDEBaseComponent self)
        {
            self.GetSecurityDescriptorBinaryFormgetIsImport();
            int num;
            if (self.getKeyFileAllocateBuffer != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            int num2 = num * 1 + 285;
            locals = num2;
        }

        /// <summary>
        /// Creates a new closure object that refers back to self and stores it in the ref slot, so
        /// later steps share this instance.
        /// </summary>
        private static void MethodCallgetMessage(ref int locals, ref int branch, ref int state, ref CMSUSAGEPATTERNXCertificate closure, CodeIDEBaseComponent self, FileSystemEventArgs e)
        {
            CMSUSAGEPATTERNXCertificate cMSUSAGEPATTERNXCertificate = new CMSUSAGEPATTERNXCertificate();
            closure = cMSUSAGEPATTERNXCertificate;
            closure.ParsedMonthNameLdargS = self;
            int num;
            // Only paths that IsScriptWatcherFile accepts get 483, and every other path gets 482.
            if (self.IsScriptWatcherFile(e.FullPath))
            {
                num = 1;
            }
            else
            {
                num = 0;

            }
            int num2 = num * 1 + 482;
            locals = num2;
        }

        /// <summary>
        /// Gives the instance a fresh GUID, so equality checks by RuntimeGuid in this class no
        /// longer match it with any component holding an earlier id. It also clears the
        /// SafeHandleZeroOrMinusOneIsInvalidgetAssemblyIdentity flag.
        /// </summary>
        private static void setPermitOnlySetInstanceVarpush(ref int locals, ref int branch, ref int state, CodeIDEBaseComponent instance, GH_Document document)
        {
            instance.RuntimeGuid = Guid.NewGuid();
            instance.SafeHandleZeroOrMinusOneIsInvalidgetAssemblyIdentity = false;
            branch = 0;
        }

        /// <summary>
        /// Calls MethodImplementationFlagsNativeOffset and then selects branch 4, state 354.
        /// </summary>
        private static void ICategoryMembershipDataEntryNode(ref int locals, ref int branch, ref int state, Exception ex, ref object readerObject, ref string schema, ref string content, ref string documentData, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement data, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent self)
        {
            self.MethodImplementationFlagsNativeOffset();
            branch = 4;
            state = 354;
        }

        /// <summary>
        /// Returns false with branch 0 and changes none of the retry or stream variables.
        /// </summary>
        private static bool InterfaceIsDualOverideEventProvider(ref int locals, ref int branch, ref int state, Exception ex, ref int retries, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent self)
        {
            bool flag = false;
            branch = 0;
            return flag;
        }

        /// <summary>
        /// File.Exists returns false rather than throwing for a null or malformed path. An existing
        /// file gives 100 and a missing one gives 101.
        /// </summary>
        private static void PageDownFullTypeName(ref int locals, ref int branch, ref int state, Exception ex, ref string category, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object value, ref string paramName, ref string element, ref string tempPath, ref string path, ref string request, CodeIDEBaseComponent self)
        {
            int num;
            if (File.Exists(request))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            int num2 = num * 1 + 100;
            locals = num2;
        }

        /// <summary>
        /// Takes the directory part of original. Path.GetDirectoryName returns null for a root
        /// path, and Directory.Exists returns false for null, so that case gives 188.
        /// </summary>
        private static void UserDomainNameIRegistrationServices(ref int locals, ref int branch, ref int state, ref string original, ref string modified, ref string directory, CodeIDEBaseComponent self, string folderPath)
        {
            string text = Path.GetDirectoryName(original);
            directory = text;
            int num;
            if (Directory.Exists(directory))
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            // An existing directory gives 189 and a missing one gives 188.
            int num2 = num * 1 + 188;
            locals = num2;
        }

        /// <summary>
        /// Builds the component list for the document, clears InitializegetLastAccessTimeUtc, calls
        /// GetSecurityDescriptorBinaryFormgetIsImport and stores a new enumerator. The enumerator
        /// starts before the first element, so MoveNext must run before Current is read.
        /// </summary>
        private static void KeywordsGetInspectable(ref int locals, ref int branch, ref int state, Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent value, CodeIDEBaseComponent self, GH_Document document)
        {
            List<CodeIDEBaseComponent> list = self.FormatterServicessetSystemAcl(document);
            self.InitializegetLastAccessTimeUtc = false;
            self.GetSecurityDescriptorBinaryFormgetIsImport();
            // If the list changes while this enumerator is in use, the next MoveNext throws
            // InvalidOperationException.
            List<CodeIDEBaseComponent>.Enumerator listEnumerator = list.GetEnumerator();
            enumerator = listEnumerator;
            locals = 316;
        }
        private static bool EventTagSectionPhone(ref int locals, ref int branch, ref int state, CodeIDEBaseComponent self, CodeIDEBaseComponent other)
        {
            // Components count as equal here when their runtime GUIDs match, even if they are
            // different instances. other must be non-null.
            bool result = self.RuntimeGuid == other.RuntimeGuid;
            branch = 0;
            return result;
        }

        private static string TraceMda(ref int locals, ref int branch, ref int state, ref string text, ref ReadOnlySpan<char> first, ref ReadOnlySpan<char> second, ref object boxed, ref Guid id, CodeIDEBaseComponent self)
        {
            // Unlike the IsNullOrEmpty checks, this reads Length directly, so NoMangleVTBYREF must
            // be non-null. Text gives (1-1)*-1+24 = 24 and an empty string gives 25.
            int num = ((self.NoMangleVTBYREF.Length > 0 ? 1 : 0) + -1) * -1 * 1 + 24;
            locals = num;
            return default;
        }

        /// <summary>
        /// Prepares the entry loop. It stores the script folder path in category and an enumerator
        /// over the component's FileContentInfo list in entries, then selects 85.
        /// </summary>
        private static void ContinueWhenAllToStringEnd(ref int locals, ref int branch, ref int state, Exception ex, ref string category, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object value, ref string paramName, ref string element, ref string tempPath, ref string path, ref string request, CodeIDEBaseComponent self)
        {
            string text = self.GetScriptFolderPath();
            category = text;
            List<FileContentInfo>.Enumerator enumerator = self.GetMembersResourceManagerCultureNotFoundInConfigFile.GetEnumerator();
            entries = enumerator;
            locals = 85;
        }

        private static void ConfigNodeSubTypeNN(ref int locals, ref int branch, ref int state, ref string filePath, ref string otherPath, ref string directory, CodeIDEBaseComponent self, string folderPath)
        {
            // CreateDirectory also creates any missing parent folders and does nothing if the
            // directory already exists, so the write that follows has a target folder.
            Directory.CreateDirectory(directory);
            // The text written is folderPath itself, not file content. A null folderPath writes an
            // empty file.
            File.WriteAllText(filePath, folderPath ?? string.Empty);
            branch = 0;
        }

        /// <summary>
        /// Disposes the ParamInfo enumerator held by the caller and sets branch 3.
        /// </summary>
        private static void LogSwitchRelease(ref int locals, ref int branch, ref int state, Exception ex, ref List<IGH_Param> firstParams, ref List<IGH_Param> secondParams, ref List<IGH_Param> thirdParams, ref List<ParamInfo>.Enumerator paramEnumerator, ref ResourceTypeIdIntLocal info, ref IGH_Param param, ref List<IGH_Param>.Enumerator enumerator, ref IGH_Param item, ref IGH_Param newParam, ref object value, bool flag, CodeIDEBaseComponent self, List<ParamInfo> paramInfos)
        {
            paramEnumerator.Dispose();
            branch = 3;
        }

        /// <summary>
        /// originalScriptCode is used as a file path here, and the whole file is read into content.
        /// The read throws if the file is missing, and after it the step moves to branch 2, state
        /// 182.
        /// </summary>
        private static string ASSEMBLYFLAGSTOKENMASKAddOrUpdate(ref int locals, ref int branch, ref int state, Exception ex, ref string originalScriptCode, ref string content, ref Exception error, ref object readerObject, CodeIDEBaseComponent self)
        {
            string text = File.ReadAllText(originalScriptCode);
            content = text;
            branch = 2;
            state = 182;
            return default;
        }

        /// <summary>
        /// Handles one chunk: it takes chunks[chunkIndex] as the target path, splits off its
        /// extension and file name, normalizes content against the path's folder and asks info
        /// whether to act. chunkIndex must be less than chunks.Length.
        /// </summary>
        private static bool EnvironmentIChannelDataStore(ref int locals, ref int branch, ref int state, Exception ex, ref object readerObject, ref Guid schemaGuid, ref string[] decodedProps, ref string content, ref int major, ref FileContentInfo cachedInfo, ref Exception error, ref int index, ref SideBySidegetLocalizationResources.TypeNameNativePositionPointer info, ref string[] chunks, ref int chunkIndex, ref string finalPath, ref string finalExtension, ref string finalFileName, ref string normalized, ref string originalScriptCode, ref byte[] documentData, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent self)
        {
            string text = chunks[chunkIndex];
            finalPath = text;
            // Path.GetExtension keeps the leading dot, so "dir/a.cs" gives ".cs", and it returns
            // an empty string when the path has no extension.
            string extension = Path.GetExtension(finalPath);
            finalExtension = extension;
            string fileName = Path.GetFileName(finalPath);
            finalFileName = fileName;
            string tagForElementgetThreeLetterISOLanguageName = ThreadPoolBoundHandleOverlappedCLAIMSECURITYATTRIBUTEINFORMATIONV.ToUniversalTimeValidateSlot.GetTagForElementgetThreeLetterISOLanguageName(content, Path.GetDirectoryName(finalPath));
            normalized = tagForElementgetThreeLetterISOLanguageName;
            int num;
            if (info.TaskTransferConstructorBuilder(content, finalPath))
            {

                num = 1;
            }
            else
            {
                num = 0;

            }
            // A true answer from info gives 1*5+40 = 45 and false gives 40.
            int num2 = num * 5 + 40;
            locals = num2;
            return default;
        }
    }
}
