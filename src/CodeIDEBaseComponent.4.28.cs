/*
 * Static step methods for a Grasshopper code-editor component. Each one does a single unit of
 * work, such as handling a watcher event, syncing script files between stored content and disk,
 * parsing JSON, building a context menu or starting a process. Each also reports what comes next
 * by writing the shared ref integers state, flow and pending, so a caller can drive the steps in
 * sequence. Branching steps compute the next state as a 0-or-1 condition times a stride plus a
 * base. For example, `(cond ? 1 : 0) * -22 + 98` gives 76 or 98. Values that must outlive one
 * step, such as enumerators, streams, paths and parsed documents, are passed by ref so the next
 * step sees the same variable.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;


namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Handles a file-system change event. It stamps the closure with a fresh number from the
        /// component's shared counter, then queues the closure's work on the thread pool without
        /// waiting. Interlocked.Increment keeps the counter consistent when watcher events arrive
        /// on several threads at once. Each queued run therefore gets its own increasing number
        /// (counter 4 gives the closure 5) until the value wraps at int.MaxValue.
        /// </summary>
        private static void CultureAwareComparerFileSystemInfo(ref int state, ref int flow, ref int pending, ref IgnorePortablePDBsInStackTracesAddToken closure, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            closure.FindTokenByIndexAddWeeks = Interlocked.Increment(ref component.pvReservedInteger);
            // Task.Run returns at once and the handler does not await it. The queued work can
            // finish after this method returns and can overlap other events' work.
            Task.Run(new Action(closure
            .getFlagsClassSemanticsMask));
            flow = 0;
        }

        /// <summary>
        /// Builds a short identifier from the component's RuntimeGuid. The full Guid goes to id and
        /// the text before the first hyphen is returned.
        /// </summary>
        private static string ParallelInvokeBeginKerbSULogon(ref int state, ref int flow, ref int pending, ref string text, ref ReadOnlySpan<char> firstSpan, ref ReadOnlySpan<char> secondSpan, ref object boxed, ref Guid id, CodeIDEBaseComponent component)
        {
            Guid runtimeId = component.RuntimeGuid;
            id = runtimeId;
            // Guid.ToString() uses the hyphenated "D" format, so element 0 of the split is always
            // the first eight hex digits.
            string shortId = id
            .ToString().Split('-')[0];
            flow = 0;
            return shortId;
        }

        /// <summary>
        /// Copies the given Guid onto the component, overwriting whatever value the field held.
        /// </summary>
        private static void DefineVersionInfoResourceMinorRevision(ref int state, ref int flow, ref int pending, CodeIDEBaseComponent component, Guid id)
        {
            component.OEMCodePagesetSignedFile = id;
            flow = 0;
        }

        /// <summary>
        /// Gathers the component's peers from the document and picks the next step by whether the
        /// caller is among them. The list is handed back through components, while the return value
        /// is default.
        /// </summary>
        private static List<CodeIDEBaseComponent> CookiePathOriginalIssuer(ref int state, ref int flow, ref int pending, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent component)
        {
            // ToList takes a snapshot, so the filter method runs once per candidate right here.
            // Objects added to or removed from the document later are not reflected in components.
            List<CodeIDEBaseComponent> matches = document.Objects.OfType<CodeIDEBaseComponent>().Where(component.ReadByteUnmarshaledObject).ToList();
            components = matches;
            // When the caller is in the filtered list the next state is 1 * 1 + 125 = 126.
            // Otherwise it is 125.
            int next = (components.Contains(component) ? 1 : 0) * 1 + 125;
            state = next;
            List<CodeIDEBaseComponent> result = default;
            return result;
        }

        /// <summary>
        /// Resolves the script folder and runs two separate checks on it, recording both results.
        /// Only primaryFlag picks the next state: true gives 1 * 2 + 255 = 257 and false gives 255.
        /// The second result is only passed back through secondaryFlag.
        /// </summary>
        private static void getUseNetCoreTimerTraceLevel(ref int state, ref int flow, ref int pending, ref string folderPath, ref bool primaryFlag, ref bool secondaryFlag, ref ResolvePerform.getFrameworkDescriptiongetLocked info, CodeIDEBaseComponent component)
        {
            string scriptFolder = component.GetScriptFolderPath();
            folderPath = scriptFolder;
            bool primaryCheck = CodeGroupStackFrameState.GetMethodImplementationFlagsConcat.BoundaryNeutralNullableTypeInfo(folderPath);
            primaryFlag = primaryCheck;
            bool secondaryCheck = EnhancedKeyEnumerableToBindableIterableAdapter.PopipopipopigetHardwareDevice.GetDecoderTrailingNewLine(folderPath);
            secondaryFlag = secondaryCheck;
            int next = (primaryFlag ? 1 : 0) * 2 + 255;
            state = next;
        }

        /// <summary>
        /// Reports no match no matter which strings or error are supplied.
        /// </summary>
        private static bool ReserveProcessorToUpper(ref int state, ref int flow, ref int pending, Exception error, ref bool result, ref string left, ref string right)
        {
            bool matched = false;
            flow = 0;
            return matched;
        }

        /// <summary>
        /// Splits the per-file loop by content kind: a binary file gives 1 * 2 + 92 = 94 and a text
        /// file gives 92.
        /// </summary>
        private static void EventIgnoreAttributeResolveMethodHandle(ref int state, ref int flow, ref int pending, Exception error, ref string folderPath, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string fileName, ref string relativePath, ref string checkedPath, ref string directoryPath, ref string targetPath, CodeIDEBaseComponent component)
        {
            int next = (file.IsBinary ? 1 : 0) * 2 + 92;
            state = next;
        }

        /// <summary>
        /// Compares the target's on-disk write time with the stored LastModified. A newer disk copy
        /// yields 1 * 6 + 91 = 97, which is the same state the text-write step sets after writing.
        /// A newer disk copy is therefore never overwritten, and every other case goes to 91.
        /// </summary>
        private static void getUtcDateTimegetMD(ref int state, ref int flow, ref int pending, Exception error, ref string folderPath, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string fileName, ref string relativePath, ref string checkedPath, ref string directoryPath, ref string targetPath, CodeIDEBaseComponent component)
        {
            int next = (File.GetLastWriteTimeUtc(targetPath) > file.LastModified ? 1 : 0) * 6 + 91;
            state = next;
        }

        /// <summary>
        /// The condition is inverted: a true result from the component check gives 311 and a false
        /// result gives 312.
        /// </summary>
        private static void ReflectionMemberAccessTypeLibTypeAttribute(ref int state, ref int flow, ref int pending, ref ResolvePerform.getFeatureCustomAttributeData data, ref object boxed, CodeIDEBaseComponent component)
        {
            int next = ((component.METHODSTOSKIPCATEGORY() ? 0 : 1)) * 1 + 311;
            state = next;
        }

        /// <summary>
        /// Joins the collected parts with a single '\n' between them, so ["a", "b"] becomes "a\nb"
        /// and an empty list becomes "". The result travels through joined rather than the return
        /// value, and the step that returns joined with flow 0 hands it out. The separator array is
        /// also kept in boxed.
        /// </summary>
        private static string LocalPushUCOMIEnumString(ref int state, ref int flow, ref int pending, Exception error, ref List<string> parts, ref string joined, ref object boxed, CodeIDEBaseComponent component)
        {
            char[] separator = new char[] { '\n' }; boxed = separator;
            string text = string.Join(new string(separator), parts);
            joined = text;
            flow = 4;
            pending = 161;
            string result = default;
            return result;
        }

        /// <summary>
        /// Loop test over lines. While index &lt; lines.Length the next state is 1 * -4 + 346 =
        /// 342, and once the index passes the end it is 346. For example, with 3 lines, index 3
        /// leads to 346.
        /// </summary>
        private static string setPrimaryIdentitySelectorVTRECORD(ref int state, ref int flow, ref int pending, ref string[] lines, ref int index, ref string value, string input)
        {
            int next = (index < lines.Length ? 1 : 0) * -4 + 346;
            state = next;
            string result = default;
            return result;
        }

        /// <summary>
        /// Both branches are produced by one expression. A non-empty string gives (1 - 1) * -1 + 17
        /// = 17 and an empty string gives (0 - 1) * -1 + 17 = 18. The string must not be null,
        /// because reading .Length on null throws NullReferenceException.
        /// </summary>
        private static string FileCodeGroupIsLowSurrogate(ref int state, ref int flow, ref int pending, ref string text, ref ReadOnlySpan<char> firstSpan, ref ReadOnlySpan<char> secondSpan, ref object boxed, ref Guid id, CodeIDEBaseComponent component)
        {
            int next = ((component.AssemblyContentTypeEndInvokeCalled
            .Length > 0 ? 1 : 0) - 1) * -1 * 1 + 17;
            state = next;
            string result = default;
            return result;
        }

        /// <summary>
        /// Runs one component action, then sets flow 5 and pending 137. This is the same shape as
        /// the step that uses pending 134, differing only in the action and the pending target.
        /// </summary>
        private static void GetObjectTaskStops(ref int state, ref int flow, ref int pending, Exception error, ref Guid id, ref string text, ref getFlowControlDictionaryKeyCollection closure, ref object boxed, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            component.ShaForNonSecretPurposesNullTypeInfo(); flow = 5; pending = 137;
        }

        /// <summary>
        /// Ordinal, case-insensitive comparison: "Main.cs" and "MAIN.CS" match, two nulls match and
        /// a single null never does. The result is returned directly with flow 0.
        /// </summary>
        private static bool setHostCanGenerateMSIL(ref int state, ref int flow, ref int pending, Exception error, ref bool result, ref string left, ref string right)
        {
            bool equal = string.Equals(left, right, StringComparison.OrdinalIgnoreCase);
            flow = 0;
            return equal;
        }

        /// <summary>
        /// WriteAllText creates the file or replaces its whole content, and it throws if the target
        /// directory does not exist. After writing, state becomes 97.
        /// </summary>
        private static void CreateLocalDataStoreHandlerLength(ref int state, ref int flow, ref int pending, Exception error, ref string folderPath, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string fileName, ref string relativePath, ref string checkedPath, ref string directoryPath, ref string targetPath, CodeIDEBaseComponent component)
        {
            File.WriteAllText(targetPath, file.TextContent);
            state = 97;
        }

        /// <summary>
        /// Releases the file enumerator once the loop is done and sets flow 3.
        /// </summary>
        private static void AggregateExceptionTimeSpanResult(ref int state, ref int flow, ref int pending, Exception error, ref string folderPath, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string fileName, ref string relativePath, ref string checkedPath, ref string directoryPath, ref string targetPath, CodeIDEBaseComponent component)
        {
            files.Dispose(); flow = 3;
        }

        /// <summary>
        /// Sets flow 0 and does nothing else.
        /// </summary>
        private static void CreateAttributeTrySetResult(ref int state, ref int flow, ref int pending, Exception error, ref object boxed, ref string path, ref string key, ref string json, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement element, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            flow = 0;
        }

        /// <summary>
        /// Splits the current line on ';', maps each piece through a selector and keeps the first
        /// mapped piece that passes a predicate, or null when none does. For "a;b;c" the pieces are
        /// "a", "b" and "c". A null, empty or whitespace-only result gives 1 * 1 + 343 = 344, and
        /// anything else gives 343. lines[index] throws if index is outside the array, so the loop
        /// test must run first.
        /// </summary>
        private static string GetEncodingsgetCurrentDomain(ref int state, ref int flow, ref int pending, ref string[] lines, ref int index, ref string value, string input)
        {
            string found = lines[index].Split(';').Select(CallConvStdcallLdcR
            .CheckSumAlgorithmIdPkcs.FixedSizeArrayListLoadAssemblyFromString).FirstOrDefault(CallConvStdcallLdcR
            .CheckSumAlgorithmIdPkcs.getAbbreviatedMonthGenitiveNamessetVersionCompatibility);
            value = found;
            int next = (string.IsNullOrWhiteSpace(value) ? 1 : 0) * 1 + 343;
            state = next;
            string result = default;
            return result;
        }

        /// <summary>
        /// Sets flow 0 and leaves every other ref value untouched.
        /// </summary>
        private static void getCursorTopSecurityIdentifier(ref int state, ref int flow, ref int pending, ref string folderPath, ref bool primaryFlag, ref bool secondaryFlag, ref ResolvePerform.getFrameworkDescriptiongetLocked info, CodeIDEBaseComponent component)
        {
            flow = 0;
        }

        /// <summary>
        /// Disposes the path enumerator, sets flow 1 and returns false as the default bool.
        /// </summary>
        private static bool RunModuleConstructorsetAllowUnassigned(ref int state, ref int flow, ref int pending, Exception error, ref int count, ref IEnumerator<string> paths, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
        {
            paths.Dispose();
            flow = 1;
            bool value = default;
            return value;
        }

        /// <summary>
        /// Resets the file index to 0 and moves to state 29, the start of the serialization loop
        /// over files. The many handler and value slots are only carried along here.
        /// </summary>
        private static bool SafeLsaPolicyHandleCreateActContextFromCategoryInstance(ref int state, ref int flow, ref int pending, Exception error, ref object boxed, ref Guid id, ref string[] files, ref string path, ref int index, ref FileContentInfo file, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref Exception fileError, ref int count, ref ResolvePerform.DllNotFoundExceptionSoapAction settings, ref string[] entries, ref int entryIndex, ref string entryName, ref string entryPath, ref string entryText, ref string entryKind, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string encoded, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder12, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder13, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder14, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder15, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder16, ref byte[] bytes, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder17, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder18, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder19, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder20, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int start = 0;
            index = start;
            state = 29;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Hands out the text built by the join step, with flow 0.
        /// </summary>
        private static string LabelHostResolvePolicy(ref int state, ref int flow, ref int pending, Exception error, ref List<string> parts, ref string joined, ref object boxed, CodeIDEBaseComponent component)
        {
            string text = joined;
            flow = 0;
            return text;
        }

        /// <summary>
        /// Starts building the context menu. It creates a fresh closure bound to this component,
        /// then adds the component's extra items followed by a separator. The item count picks the
        /// next state: more than zero gives 63 and zero gives 62.
        /// </summary>
        private static void EncodeTagsgetInfrastructure(ref int state, ref int flow, ref int pending, Exception error, ref ParenthesisFormatTerminalServerSid closure, ref int count, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref object boxed, ref string label, ref ResolvePerform.getFeatureCustomAttributeData data, ref ToolStripMenuItem item, ref List<CodeGroupStackFrameState.KerbSULogonAddHours>.Enumerator entries, ref CodeGroupStackFrameState.KerbSULogonAddHours entry, ref NowAdjustmentRule entryClosure, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            ParenthesisFormatTerminalServerSid newClosure = new ParenthesisFormatTerminalServerSid();
            closure = newClosure;
            closure
            .setAssemblyNameToPointer = component;
            component.AppendAdditionalComponentMenuItems(menu);
            GH_DocumentObject.Menu_AppendSeparator(menu);
            int itemCount = component.getUIFamilyCodePageGenericRead();
            count = itemCount;
            int next = (count > 0 ? 1 : 0) * 1 + 62;
            state = next;
        }

        /// <summary>
        /// Runs two component actions in a fixed order, then sets flow 0.
        /// </summary>
        private static void MainAssemblyDllNotFoundException(ref int state, ref int flow, ref int pending, CodeIDEBaseComponent component)
        {
            component.TryGetTargetSetTarget();
            component.LastWriteTimeAssumeLocal(); flow = 0;
        }

        /// <summary>
        /// A null document gives 1 * 1 + 235 = 236, and a parsed document gives 235.
        /// </summary>
        private static void getWindowBufferedStream(ref int state, ref int flow, ref int pending, Exception error, ref object boxed, ref string path, ref string key, ref string json, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement element, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            int next = (document != null ? 0 : 1) * 1 + 235;
            state = next;
        }

        /// <summary>
        /// A null BinaryContent gives 1 * 11 + 86 = 97, skipping the write and joining the state
        /// reached after a text write. Non-null content gives 86.
        /// </summary>
        private static void setAceFlagsStandardBias(ref int state, ref int flow, ref int pending, Exception error, ref string folderPath, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string fileName, ref string relativePath, ref string checkedPath, ref string directoryPath, ref string targetPath, CodeIDEBaseComponent component)
        {
            int next = (file
            .BinaryContent != null ? 0 : 1) * 11 + 86;
            state = next;
        }

        /// <summary>
        /// A null, empty or whitespace-only left string gives 151, and anything else gives 150.
        /// </summary>
        private static bool IsDigitTanh(ref int state, ref int flow, ref int pending, Exception error, ref bool result, ref string left, ref string right)
        {
            int next = (string.IsNullOrWhiteSpace(left) ? 1 : 0) * 1 + 150;
            state = next;
            bool value = default;
            return value;
        }

        /// <summary>
        /// Turns event raising off before disposing, so no handler runs against a disposed object,
        /// then clears the field so later code finds null. The field must be non-null on entry.
        /// Afterwards a null second field gives 266 and a set one gives 265.
        /// </summary>
        private static void NumberStylesIsFieldDef(ref int state, ref int flow, ref int pending, CodeIDEBaseComponent component)
        {
            component
            .OpenExistingSectionName.EnableRaisingEvents = false; component.OpenExistingSectionName.Dispose(); component.OpenExistingSectionName = null;
            int next = (component.
            RSAPKCSSignatureDeformatterAccountRasAndIasServersSid != null ? 0 : 1) * 1 + 265;
            state = next;
        }

        /// <summary>
        /// Advances the file loop: another file gives 1 * -22 + 98 = 76 and the end gives 98. The
        /// binary-write step uses the same formula, so both write paths rejoin the loop at the same
        /// states.
        /// </summary>
        private static void TNNtGetILOffset(ref int state, ref int flow, ref int pending, Exception error, ref string folderPath, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string fileName, ref string relativePath, ref string checkedPath, ref string directoryPath, ref string targetPath, CodeIDEBaseComponent component)
        {
            int next = (files.MoveNext() ? 1 : 0) * -22 + 98;
            state = next;
        }

        /// <summary>
        /// Stores the given value on the component and reports success with true and flow 0.
        /// </summary>
        private static bool getMDArgMapper(ref int state, ref int flow, ref int pending, ref string value, CodeIDEBaseComponent component)
        {
            component.getCanReuseTransformMinusOne = value
            ; bool result = true;
            flow = 0;
            return result;
        }

        /// <summary>
        /// Returns no process and sets flow 0, so a caller gets null from this path.
        /// </summary>
        private static Process FormatterAssemblyStyleCommonSecurityDescriptor(ref int state, ref int flow, ref int pending, CodeIDEBaseComponent component, string command, string target)
        {
            flow = 0;
            return null;
        }

        /// <summary>
        /// A true console check gives 279 and a false one gives 280. The returned Process is
        /// default, and the path goes on in the next state.
        /// </summary>
        private static Process MetadataSectiondefaultPermissionSetIDSpinOnce(ref int state, ref int flow, ref int pending, ref string editor, ref object boxed, ref string arguments, ref string fileName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, CodeIDEBaseComponent component, string path)
        {
            int next = ((component.IsConsoleEnabledRfcDeriveBytes() ? 0 : 1)) * 1 + 279;
            state = next;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Uses the same console check: true gives 222 and false gives 223.
        /// </summary>
        private static void RegisterInteropXmlTypegetMilliseconds(ref int state, ref int flow, ref int pending, ref AssemblyFileVersionAttributeEntryPointFlags closure, ref object boxed, ref string path, CodeIDEBaseComponent component)
        {
            int next = (component
            .IsConsoleEnabledRfcDeriveBytes() ? 0 : 1) * 1 + 222;
            state = next;
        }

        /// <summary>
        /// List&lt;T&gt;.Enumerator is a struct, so it is stored through ref to keep MoveNext
        /// progress in the caller's variable. Copying it would track position separately. The next
        /// state is 243.
        /// </summary>
        private static void PinnedBufferMemoryStreamDns(ref int state, ref int flow, ref int pending, Exception error, ref object boxed, ref string path, ref string key, ref string json, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement element, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            List<CodeIDEBaseComponent>.Enumerator enumerator = component.GetCustomAttributesCrossAppDomainSerializer().GetEnumerator();
            components = enumerator;
            state = 243;
        }

        /// <summary>
        /// A null or empty string gives 1 * 3 + 306 = 309, and a non-empty one gives 306.
        /// </summary>
        private static void MarshalTypeRefAwaitTaskContinuationScheduled(ref int state, ref int flow, ref int pending, ref ResolvePerform.getFeatureCustomAttributeData data, ref object boxed, CodeIDEBaseComponent component)
        {
            int next = (string
            .IsNullOrEmpty(component.AssemblyContentTypeEndInvokeCalled) ? 1 : 0) * 3 + 306;
            state = next;
        }

        /// <summary>
        /// Moves to state 172 without any other work.
        /// </summary>
        private static bool CmsUtilsTokenCapabilities(ref int state, ref int flow, ref int pending, Exception error, ref int count, ref IEnumerator<string> paths, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
        {
            state = 172;
            bool value = default;
            return value;
        }

        /// <summary>
        /// Default JsonDocumentOptions reject comments and trailing commas and allow the standard
        /// maximum depth. Invalid JSON throws instead of returning null. The parsed document is
        /// pooled and must be disposed by whoever holds it after this step stores it in document.
        /// </summary>
        private static void ExclusiveSchedulerTargetType(ref int state, ref int flow, ref int pending, Exception error, ref object boxed, ref string path, ref string key, ref string json, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement element, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            string text = json; options = default(System.Text.Json.JsonDocumentOptions);
            System.Text.Json.JsonDocument parsed = System.Text.Json.JsonDocument.Parse(text, options); document = parsed; state = 230;
        }

        /// <summary>
        /// Sets flow 3 and pending 277 without touching the document or context.
        /// </summary>
        private static void GetUninitializedObjectSponsorStateInfo(ref int state, ref int flow, ref int pending, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            flow = 3; pending = 277;
        }

        /// <summary>
        /// Opens the current path read-only with FileShare.ReadWrite, so the open succeeds while
        /// another process is still writing the file. The stream is handed out through stream and
        /// must be disposed later. The next state is 175.
        /// </summary>
        private static bool IsSystemAclCanonicalAPPXFLAGSAPPXMASK(ref int state, ref int flow, ref int pending, Exception error, ref int count, ref IEnumerator<string> paths, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
        {
            FileStream opened = File.Open(paths.Current, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            stream = opened;
            state = 175;
            bool value = default;
            return value;
        }

        /// <summary>
        /// Calls the component with true, then sets flow 0.
        /// </summary>
        private static void LSAREFERENCEDDOMAINLISTAllowPartiallyTrustedCallersAttribute(ref int state, ref int flow, ref int pending, CodeIDEBaseComponent component)
        {
            component
            .DispatchWrapperTypeReuseSlot(true); flow = 0;
        }

        /// <summary>
        /// An empty file array gives 0 * 9 + 22 = 22 and a non-empty one gives 31.
        /// </summary>
        private static bool StandardNameSecurityInfrastructure(ref int state, ref int flow, ref int pending, Exception error, ref object boxed, ref Guid id, ref string[] files, ref string path, ref int index, ref FileContentInfo file, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref Exception fileError, ref int count, ref ResolvePerform.DllNotFoundExceptionSoapAction settings, ref string[] entries, ref int entryIndex, ref string entryName, ref string entryPath, ref string entryText, ref string entryKind, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string encoded, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder12, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder13, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder14, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder15, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder16, ref byte[] bytes, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder17, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder18, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder19, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder20, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int next = (files
            .Length == 0 ? 0 : 1) * 9 + 22;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Same shape as the other three-out step: one component action, flow 5 and pending 134.
        /// </summary>
        private static void ValueFixupGetSerialNumber(ref int state, ref int flow, ref int pending, Exception error, ref Guid id, ref string text, ref getFlowControlDictionaryKeyCollection closure, ref object boxed, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            component.getIsInvalidWaitAny(); flow = 5; pending = 134;
        }

        /// <summary>
        /// Replaces the component field with a freshly computed value and sets flow 0.
        /// </summary>
        private static void UCOMIEnumeratorDefaultThreadCurrentUICulture(ref int state, ref int flow, ref int pending, CodeIDEBaseComponent component)
        {
            component
            .getCanReuseTransformMinusOne = component.PentityDeclgetHasVarArgs();
            flow = 0;
        }

        /// <summary>
        /// Same behaviour as the other value setter: it stores the value, returns true and sets
        /// flow 0.
        /// </summary>
        private static bool GetApplicationPropertiesFileAssociationDescription(ref int state, ref int flow, ref int pending, ref string value, CodeIDEBaseComponent component)
        {
            component
            .getCanReuseTransformMinusOne = value; bool result = true;
            flow = 0;
            return result;
        }

        /// <summary>
        /// Loop test over files: index &lt; files.Length gives 1 * -5 + 119 = 114, and the end
        /// gives 119.
        /// </summary>
        private static void ZeroFreeGlobalAllocAnsiEventChannelType(ref int state, ref int flow, ref int pending, ref string[] files, ref int index, ref string path, ref FileInfo info, ref double size, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref object boxed, CodeIDEBaseComponent component)
        {
            int next = (index < files.Length ? 1 : 0) * -5 + 119;
            state = next;
        }

        /// <summary>
        /// Sets flow 0 and does nothing else.
        /// </summary>
        private static void DYNdEventWaitHandleSecurity(ref int state, ref int flow, ref int pending, Exception error, ref Guid id, ref string text, ref getFlowControlDictionaryKeyCollection closure, ref object boxed, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            flow = 0;
        }

        /// <summary>
        /// Reads the chosen path from the dialog into selectedFile, then sets flow 4 and pending
        /// 299. The return value is default, so the path leaves only through selectedFile.
        /// </summary>
        private static string KeysNormalizedIClientFormatterSink(ref int state, ref int flow, ref int pending, Exception error, ref OpenFileDialog dialog, ref string selectedFile, string title, string filter)
        {
            string fileName = dialog.FileName;
            selectedFile = fileName;
            flow = 4;
            pending = 299;
            string result = default;
            return result;
        }

        /// <summary>
        /// Moves to state 206.
        /// </summary>
        private static void ThreadTransferReceiveHandledGetRuntimeEvent(ref int state, ref int flow, ref int pending, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            state = 206;
        }

        /// <summary>
        /// Moves to state 196.
        /// </summary>
        private static void getMaxSupportedDateTimeMaxTokenInfoClass(ref int state, ref int flow, ref int pending, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool value)
        {
            state = 196;
        }

        /// <summary>
        /// Runs after a solve: resolves the script folder and records the first folder check before
        /// anything is reloaded. Reloading happens when the component's flag is set or the second
        /// check is true. The || short-circuits, so a set flag skips the second check. After a
        /// reload the flag is cleared, so the next pass reloads only if the check asks for it.
        /// Without a reload, info stays null when passed on. The pre-reload first check picks the
        /// next state: true gives 316 and false gives 317.
        /// </summary>
        private static void ValueSizeIChannelSender(ref int state, ref int flow, ref int pending, ref string folderPath, ref ResolvePerform.getFrameworkDescriptiongetLocked info, CodeIDEBaseComponent component)
        {
            component.AfterSolveInstance(); string scriptFolder = component.GetScriptFolderPath(); folderPath = scriptFolder;
            component.ShaForNonSecretPurposesNullTypeInfo(); bool primaryCheck = CodeGroupStackFrameState.GetMethodImplementationFlagsConcat.BoundaryNeutralNullableTypeInfo(folderPath);
            bool refresh = component
            .DateOfBirthDSObjectAll || EnhancedKeyEnumerableToBindableIterableAdapter.PopipopipopigetHardwareDevice.GetDecoderTrailingNewLine(folderPath);
            ResolvePerform.getFrameworkDescriptiongetLocked loaded = null; info = loaded;
            if (refresh)
            {
                loaded = EnhancedKeyEnumerableToBindableIterableAdapter.PopipopipopigetHardwareDevice.SerializationEventsCallback(component, folderPath); info = loaded; EnhancedKeyEnumerableToBindableIterableAdapter.PopipopipopigetHardwareDevice.SameDomainAutoReset(folderPath); component.DateOfBirthDSObjectAll = false;
            }

            CodeGroupStackFrameState.GetMethodImplementationFlagsConcat.LIBFLAGFHIDDENAsyncTaskCache(component, folderPath, component.AgentSnapshotRuntimeName, info, component.AgentSnapshotRuntimeInfo);
            int next = (primaryCheck ? 0 : 1) * 1 + 316;
            state = next;
        }

        /// <summary>
        /// Takes a struct enumerator over the data entries into the ref slot so the menu loop keeps
        /// its position, then moves to state 66.
        /// </summary>
        private static void DeploymentProviderCodebaseHaveMinute(ref int state, ref int flow, ref int pending, Exception error, ref ParenthesisFormatTerminalServerSid closure, ref int count, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref object boxed, ref string label, ref ResolvePerform.getFeatureCustomAttributeData data, ref ToolStripMenuItem item, ref List<CodeGroupStackFrameState.KerbSULogonAddHours>.Enumerator entries, ref CodeGroupStackFrameState.KerbSULogonAddHours entry, ref NowAdjustmentRule entryClosure, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            List<CodeGroupStackFrameState.KerbSULogonAddHours>.Enumerator enumerator = data.Entries.GetEnumerator();
            entries = enumerator;
            state = 66;
        }

        /// <summary>
        /// An existing checked path gives 80 and a missing one gives 1 * 1 + 80 = 81.
        /// </summary>
        private static void primesEmptyCAHolder(ref int state, ref int flow, ref int pending, Exception error, ref string folderPath, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string fileName, ref string relativePath, ref string checkedPath, ref string directoryPath, ref string targetPath, CodeIDEBaseComponent component)
        {
            int next = (File
            .Exists(checkedPath) ? 0 : 1) * 1 + 80;
            state = next;
        }

        /// <summary>
        /// Sets flow 0 and leaves the ref values as they are.
        /// </summary>
        private static void setPreviousApplicationIdentityCreateAppDomainLevel(ref int state, ref int flow, ref int pending, Exception error, ref string path, ref object boxed, ref string[] files, ref int index, ref ResolvePerform.DllNotFoundExceptionSoapAction settings, ref string[] entries, ref int entryIndex, ref string entryName, ref string entryPath, ref string entryText, ref string entryKind, ref string encoded, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent component)
        {
            flow = 0;
        }

        /// <summary>
        /// Rename counterpart of the change handler. It draws from the same counter, so change and
        /// rename runs share one numbering sequence, and it queues its work without waiting.
        /// </summary>
        private static void InlineRGetModule(ref int state, ref int flow, ref int pending, ref GetSubKeyNamessetSystemAcl closure, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            closure.UseStdAsciiRulesAssemblyIsolationByMachine = Interlocked.Increment(ref component
            .pvReservedInteger); Task.Run(new Action(closure
            .DecryptKeyExchangeSetPublicKeyToken)); flow = 0;
        }

        /// <summary>
        /// The same console check picks between 211 (true) and 212 (false).
        /// </summary>
        private static void CancellationCallbackCoreWorkArgumentsgetIsVirtual(ref int state, ref int flow, ref int pending, CodeIDEBaseComponent component)
        {
            int next = (component
            .IsConsoleEnabledRfcDeriveBytes() ? 0 : 1) * 1 + 211;
            state = next;
        }

        /// <summary>
        /// Casting both sides to object forces a reference comparison that skips any overloaded
        /// operator. The result is true exactly when the two are different instances.
        /// </summary>
        private static bool getParametersDebuggerHiddenAttribute(ref int state, ref int flow, ref int pending, CodeIDEBaseComponent component, CodeIDEBaseComponent other)
        {
            bool isOther = (object)component != (object)other;
            flow = 0;
            return isOther;
        }

        /// <summary>
        /// Returns an empty string with flow 0, whatever the lines or input hold.
        /// </summary>
        private static string CustomAttributeCtorParameterRng(ref int state, ref int flow, ref int pending, ref string[] lines, ref int index, ref string value, string input)
        {
            string result = string.Empty;
            flow = 0;
            return result;
        }

        /// <summary>
        /// WriteAllBytes replaces any existing file with the stored bytes. The step then advances
        /// the enumerator with the same formula as the text path: 76 while files remain, 98 at the
        /// end.
        /// </summary>
        private static void SEPDaySuffSetCanonicalizationContext(ref int state, ref int flow, ref int pending, Exception error, ref string folderPath, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string fileName, ref string relativePath, ref string checkedPath, ref string directoryPath, ref string targetPath, CodeIDEBaseComponent component)
        {
            File.WriteAllBytes(targetPath, file.BinaryContent);
            int next = (files.MoveNext() ? 1 : 0) * -22 + 98;
            state = next;
        }

        /// <summary>
        /// Delegates starting the process for the command and target to a helper, and returns
        /// whatever it gives, with flow 0.
        /// </summary>
        private static Process ResourceTypeCodeGetEvent(ref int state, ref int flow, ref int pending, CodeIDEBaseComponent component, string command, string target)
        {
            Process process = CategoryCreateOriginSchemeAccess.ThreadTransferReceiveObjEnumConnectionPoints.StoreCategoryEnumerationAssemblyRequestEntry(component, command, target);
            flow = 0;
            return process;
        }
    }
}
