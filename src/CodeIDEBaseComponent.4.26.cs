/*
 * Breaks the work of a Grasshopper script component into many small static steps, each doing one
 * piece of a larger sequence. Every step takes the shared state, exitCode and resumeState integers
 * by reference, plus the loop indexes, enumerators, files and JSON values it needs as ref
 * parameters, so those values carry over from one step to the next. A step either writes the
 * number of the following step into state or ends the sequence by writing exitCode, sometimes with
 * a resumeState. Branching steps usually turn a condition into a 0 or 1 flag and compute flag *
 * stride + base. Together the steps walk path arrays, write embedded files to disk, parse JSON,
 * gather components from the owning document and manage a Process kept on the component.
 */
using Grasshopper.Kernel;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text;
using Eto.Drawing;
using System.Text.Json;


namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Advances the shared loop index by one, then chooses between the loop body and the loop
        /// exit by comparing the index with count.
        /// </summary>
        private static bool CasterSoapAction(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref object f, ref Guid g, ref int count, ref int index, ref DefaultInterpolatedStringHandler k, ref string l, ref string m, ref DateTime n, ref bool o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref byte[] t, ref Exception u, ref DefaultInterpolatedStringHandler v, ref string w, ref string x, GH_IO.Serialization.GH_IReader y, CodeIDEBaseComponent z)
        {
            int nextIndex = index + 1;
            index = nextIndex;
            // While the loop continues the value is 1 * -6 + 53 = 47, so step 47 runs; once index
            // reaches count it is 0 * -6 + 53 = 53. With count 3 and index 2, the increment gives
            // 3, which selects 53.
            int next = ((index < count) ? 1 : 0) * -6 + 53;
            state = next;
            // The return value is always the default; the only result of this step is the new
            // state.
            return default(bool);
        }

        /// <summary>
        /// Makes sure the script files exist before it checks whether a process is already attached
        /// to the component.
        /// </summary>
        private static Process AllowgetEventSection(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, string e, string f)
        {
            component.EnsureScriptFiles();
            int flag;
            if (component.EnforceLegacyJapaneseDateParsingLowestBreakIteration == null)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            // A missing process (flag 0) selects step 303 and an attached one selects 304, so
            // callers can tell whether there is still a process to reuse or stop.
            int next = flag * 1 + 303;
            state = next;
            return default(Process);
        }
        /// <summary>
        /// Ends the sequence with exitCode 0 and a false result, without touching state.
        /// </summary>
        private static bool InstanceFirstChanceExceptionEventArgs(ref int state, ref int exitCode, ref int resumeState, ref string d, CodeIDEBaseComponent e)
        {
            bool result = false;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Starts walking the menu's Entries list. List&lt;T&gt;.Enumerator is a struct, so it is
        /// written back through the ref; the later steps then call MoveNext on this same copy and
        /// keep its position.
        /// </summary>
        private static void SavePolicyLevelSetCustomAttribute(ref int state, ref int exitCode, ref int resumeState, Exception d, ref CreateValueCallbackDecoderNLS e, ref int f, ref DefaultInterpolatedStringHandler g, ref object i, ref string j, ref UnmarshalGenericSecurityDescriptor.getCanReuseTransformBody menu, ref System.Windows.Forms.ToolStripMenuItem l, ref List<EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.AclRevisionApplicationManifestBytes>.Enumerator entries, ref EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.AclRevisionApplicationManifestBytes n, ref CCMkeysAddMethod o, ref bool p, CodeIDEBaseComponent q, System.Windows.Forms.ToolStripDropDown r)
        {
            List<EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.AclRevisionApplicationManifestBytes>.Enumerator enumerator = menu.Entries.GetEnumerator();
            entries = enumerator;
            // Passes control to step 66, where the iteration over the entries continues.
            state = 66;
        }
        /// <summary>
        /// Finishes with exitCode 0 and changes nothing else.
        /// </summary>
        private static void getWasUsedNum(ref int state, ref int exitCode, ref int resumeState, ref PositiveInfinityArabic d, CodeIDEBaseComponent e, RenamedEventArgs f)
        {
            exitCode = 0;
        }
        /// <summary>
        /// The same loop test as in CasterSoapAction, but without the increment, so it can act as
        /// the first check before any item is visited. It selects step 47 while index &lt; count
        /// and step 53 otherwise. With count 0 the loop body is skipped at once.
        /// </summary>
        private static bool MarshalNativeToManagedIllogicalCallContext(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref object f, ref Guid g, ref int count, ref int index, ref DefaultInterpolatedStringHandler k, ref string l, ref string m, ref DateTime n, ref bool o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref byte[] t, ref Exception u, ref DefaultInterpolatedStringHandler v, ref string w, ref string x, GH_IO.Serialization.GH_IReader y, CodeIDEBaseComponent z)
        {
            int next = ((index < count) ? 1 : 0) * -6 + 53;
            state = next;
            return default(bool);
        }
        /// <summary>
        /// Works like AllowgetEventSection but with base 296: no process selects 296, an attached
        /// process selects 297.
        /// </summary>
        private static Process RequestOptionalAuthenticationMethod(ref int state, ref int exitCode, ref int resumeState, ref string d, ref object e, ref string f, ref string g, ref DefaultInterpolatedStringHandler i, CodeIDEBaseComponent component, string k)
        {
            component.EnsureScriptFiles();
            int flag;
            if (component.EnforceLegacyJapaneseDateParsingLowestBreakIteration == null)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            int next = flag * 1 + 296;
            state = next;
            return default(Process);
        }
        /// <summary>
        /// Loop test over paths with no increment: index &lt; paths.Length gives 1 * -8 + 112 =
        /// 104, the body; otherwise it gives 112, the exit. An empty array goes straight to 112.
        /// </summary>
        private static void EncoderReplacementFallbackOverflow(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref AddPathListCurrentEncoding.setHeadersIMethodMessage j, ref string[] paths, ref int index, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            int next = ((index < paths.Length) ? 1 : 0) * -8 + 112;
            state = next;
        }
        /// <summary>
        /// Releases the JsonDocument parsed by
        /// getIsCancellationRequestedTokenRestrictedUserClaimAttributes. JsonDocument holds pooled
        /// buffers until it is disposed, so any JsonElement taken from it must not be read after
        /// this step.
        /// </summary>
        private static void IsInvalidTimegetIsMemberRef(ref int state, ref int exitCode, ref int resumeState, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument document, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            document.Dispose();
            // Exit code 4 ends this part of the sequence.
            exitCode = 4;
        }
        /// <summary>
        /// Copies the chosen value into AddStringEndDTD and ends with exitCode 0.
        /// </summary>
        private static void WindowsImpersonationFlowModeContractArgumentValidatorAttribute(ref int state, ref int exitCode, ref int resumeState, ref UnmarshalGenericSecurityDescriptor.getCanReuseTransformBody d, ref EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.AclRevisionApplicationManifestBytes e, ref string value, CodeIDEBaseComponent component)
        {
            component.AddStringEndDTD = value;
            exitCode = 0;
        }
        /// <summary>
        /// Walks parts two items at a time, so the array is read as consecutive pairs.
        /// </summary>
        private static string MiddayAtPersianObservationSiteAsyncDelegate(ref int state, ref int exitCode, ref int resumeState, ref string[] parts, ref int index, ref string f, string g)
        {
            int nextIndex = index + 2;
            index = nextIndex;
            // With 4 items, index 0 becomes 2 and 1 * -4 + 359 = 355 continues the loop; the next
            // call makes it 4, which fails the test and selects 359. With an odd length such as 5,
            // index reaches 4 and the loop continues once more, so the step at 355 reads index 4
            // and must handle a missing partner at index 5.
            int next = ((index < parts.Length) ? 1 : 0) * -4 + 359;
            state = next;
            return default(string);
        }
        /// <summary>
        /// Calls FileEntryNoGCInProgress, then writes exit code 4 and records 152 in resumeState,
        /// so the sequence has a step number to pick up from later.
        /// </summary>
        private static void lpfuncdescSetInterfaceConstraints(ref int state, ref int exitCode, ref int resumeState, Exception d, ref Guid e, ref string f, ref setAssemblyFormatGetSize g, ref object i, ref Exception j, ref Exception k, ref Exception l, CodeIDEBaseComponent component)
        {
            component.FileEntryNoGCInProgress();
            exitCode = 4;
            resumeState = 152;
        }
        /// <summary>
        /// Finishes with exitCode 0.
        /// </summary>
        private static void NopTryRemoveClaim(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent d, IGH_PreviewArgs e)
        {
            exitCode = 0;
        }
        /// <summary>
        /// Shuts down the Process held in PrePrepareMethodAttributeGetUtcOffset. The field must be
        /// non-null here, because the first call dereferences it.
        /// </summary>
        private static void getEnumNameManualReset(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component)
        {
            // The window is asked to close before Dispose, because a disposed Process object can
            // no longer be used to reach the process.
            component.PrePrepareMethodAttributeGetUtcOffset.CloseMainWindow();
            component.PrePrepareMethodAttributeGetUtcOffset.Dispose();
            // Clearing the field lets later null checks, such as the one in AllowgetEventSection,
            // see that no process is attached any more.
            component.PrePrepareMethodAttributeGetUtcOffset = null;
            exitCode = 0;
        }
        /// <summary>
        /// Ends with exitCode 0 and a false result.
        /// </summary>
        private static bool GetEraInterfaceMapping(ref int state, ref int exitCode, ref int resumeState)
        {
            bool result = false;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Branches on whether the current file entry carries binary data.
        /// </summary>
        private static void FieldGetElement(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo file, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            int flag;
            if (file.BinaryContent != null)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            // Present bytes give flag 0 and step 86, which writes them; missing bytes give 1 * 11
            // + 86 = 97, the same step reached for a non-binary entry in
            // BuiltinGuestsSidIChannelReceiver.
            int next = flag * 11 + 86;
            state = next;
        }
        /// <summary>
        /// Writes one binary entry to disk and moves on to the next entry. FileContentInfo is used
        /// through a ref, so targetPath and the entry come from earlier steps in the same pass.
        /// </summary>
        private static void MethodAccessExceptiongetHashElements(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object i, ref string j, ref string k, ref string l, ref string m, ref string targetPath, CodeIDEBaseComponent o)
        {
            // File.WriteAllBytes creates the file or replaces an existing one completely. The
            // target folder is created earlier in FUNCFLAGFIMMEDIATEBINDInvalidHandle.
            File.WriteAllBytes(targetPath, file.BinaryContent);
            // Another entry gives 1 * -22 + 98 = 76, the top of the per-file work; the end of the
            // list gives 98.
            int next = ((files.MoveNext() ? 1 : 0) * -22 + 98);
            state = next;
        }
        /// <summary>
        /// Finishes with exitCode 0.
        /// </summary>
        private static void DefaultEncodersetUri(ref int state, ref int exitCode, ref int resumeState, ref getCursorTopgetIsInitialized d, ref object e, ref string f, CodeIDEBaseComponent g)
        {
            exitCode = 0;
        }
        /// <summary>
        /// Tests whether the stored source text is non-empty. The property is never null after
        /// OSDescriptionPreserveSigAttribute, which stores source ?? string.Empty.
        /// </summary>
        private static string NumDatesepFDefaultCollelem(ref int state, ref int exitCode, ref int resumeState, ref string d, ref ReadOnlySpan<char> e, ref ReadOnlySpan<char> f, ref object g, ref Guid i, CodeIDEBaseComponent component)
        {
            // Non-empty: (1 - 1) * -1 + 17 = 17. Empty: (0 - 1) * -1 + 17 = 18. The extra -1 and *
            // -1 only map the 0 or 1 flag onto 18 or 17.
            int next = ((component.RecordThrowExceptionIfDisposedCancellationTokenSource.Length > 0 ? 1 : 0) + -1) * -1 * 1 + 17;
            state = next;
            return default(string);
        }
        /// <summary>
        /// Available menu entries go to step 9 and unavailable ones to step 10.
        /// </summary>
        private static void GetDynamicSinkArgumentInvalidRegistryOptionsCheck(ref int state, ref int exitCode, ref int resumeState, ref UnmarshalGenericSecurityDescriptor.getCanReuseTransformBody d, ref EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.AclRevisionApplicationManifestBytes entry, ref string f, CodeIDEBaseComponent g)
        {
            int flag;
            if (entry.IsAvailable)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            int next = flag * 1 + 9;
            state = next;
        }
        /// <summary>
        /// Ends with exitCode 2 and a false result.
        /// </summary>
        private static bool CheckValueCreatePermissionGetParameters(ref int state, ref int exitCode, ref int resumeState, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            exitCode = 2;
            return default(bool);
        }
        /// <summary>
        /// Only jumps to step 36; none of its many ref locals are changed here.
        /// </summary>
        private static bool KeyContainerNamesetUnicodeEncoded(ref int state, ref int exitCode, ref int resumeState, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref FileContentInfo k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref AddPathListCurrentEncoding.setHeadersIMethodMessage x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IO.Serialization.GH_IWriter ar, CodeIDEBaseComponent @as)
        {
            state = 36;
            return default(bool);
        }
        /// <summary>
        /// Calls AnonymousSidEnumerateFileSystemEntries(false) on the current component, then moves
        /// the enumerator on. Current is only valid after a MoveNext that returned true, so this
        /// step must run only on that path.
        /// </summary>
        private static void IDefinitionIdentityContains(ref int state, ref int exitCode, ref int resumeState, Exception d, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent f, bool g)
        {
            components.Current.AnonymousSidEnumerateFileSystemEntries(false);
            // A further component gives 1 * -2 + 212 = 210; the end of the list gives 212.
            int next = ((components.MoveNext() ? 1 : 0) * -2 + 212);
            state = next;
        }
        /// <summary>
        /// Writes exit code 4 and nothing else.
        /// </summary>
        private static void SoapLanguageGetILGenerator(ref int state, ref int exitCode, ref int resumeState, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            exitCode = 4;
        }
        /// <summary>
        /// Disposes the component enumerator once the walk is over, then ends with exitCode 3.
        /// </summary>
        private static void BestFitEnabledDataPtr(ref int state, ref int exitCode, ref int resumeState, Exception d, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {
            components.Dispose();
            exitCode = 3;
        }
        /// <summary>
        /// Compares the two components by reference; the casts to object prevent any overloaded ==
        /// from being used. The result is true only when they are different instances.
        /// </summary>
        private static bool getRelatedActivityIdIAsyncStateMachine(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, CodeIDEBaseComponent other)
        {
            bool result = !((object)component == (object)other);
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Advances the path index, then loops: index &lt; paths.Length gives 1 * -8 + 40 = 32, the
        /// body, and otherwise 40. With 2 paths, index 1 becomes 2 and selects 40.
        /// </summary>
        private static bool FileAssociationEntryFieldIdRSACryptoServiceProvider(ref int state, ref int exitCode, ref int resumeState, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref FileContentInfo k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref AddPathListCurrentEncoding.setHeadersIMethodMessage x, ref string[] paths, ref int index, ref string aa, ref string ab, ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IO.Serialization.GH_IWriter ar, CodeIDEBaseComponent @as)
        {
            int nextIndex = index + 1;
            index = nextIndex;
            int next = ((index < paths.Length) ? 1 : 0) * -8 + 40;
            state = next;
            return default(bool);
        }
        /// <summary>
        /// Loop test over paths without an increment: entries left give 1 * -5 + 119 = 114;
        /// otherwise step 119.
        /// </summary>
        private static void CMSSECTIONIDEVENTMAPSECTIONstate(ref int state, ref int exitCode, ref int resumeState, ref string[] paths, ref int index, ref string f, ref FileInfo g, ref double i, ref DefaultInterpolatedStringHandler j, ref object k, CodeIDEBaseComponent l)
        {
            int next = ((index < paths.Length) ? 1 : 0) * -5 + 119;
            state = next;
        }
        /// <summary>
        /// Marks the component expired with recompute set to true, which makes Grasshopper schedule
        /// a new solution, then ends with exitCode 0.
        /// </summary>
        private static void SilverlightR(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, bool e)
        {
            component.ExpireSolution(true);
            exitCode = 0;
        }
        /// <summary>
        /// Stores one file as binary content. The whole file is read into memory, so its size is
        /// limited by available memory.
        /// </summary>
        private static void GetArgumentsSupportsDynamicPartitions(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref object f, ref string[] g, ref int count, ref AddPathListCurrentEncoding.setHeadersIMethodMessage j, ref string[] k, ref int l, ref string fullPath, ref string n, ref string fileName, ref string relativePath, ref string q, ref byte[] bytes, ref Exception s, CodeIDEBaseComponent component)
        {
            bytes = File.ReadAllBytes(fullPath);
            // The entry keeps its name and its path relative to the scanned folder, with
            // TextContent left null. LastModified is taken in UTC so that the value does not
            // depend on the machine's time zone.
            component.AdministerIsolatedStorageByUsergetAppIdAuthority.Add(new FileContentInfo
            {
                FileName = fileName,
                IsBinary = true,
                TextContent = null,
                BinaryContent = bytes,
                RelativePath = relativePath,
                LastModified = File.GetLastWriteTimeUtc(fullPath)
            });
            // count tracks how many files were collected in this pass.
            int nextCount = count + 1;
            count = nextCount;
            // Exit code 4 with resumeState 110 leaves a step to pick up from after this file has
            // been handled.
            exitCode = 4;
            resumeState = 110;
        }
        /// <summary>
        /// Calls HASHVALUEReflectionOnlyLoading(false), then branches like UnionTypesStringToInt: a
        /// null SparselyPopulatedArraySecurityContext selects step 328, a set one selects 329.
        /// </summary>
        private static void ISerializableConcurrentStackFastPushFailed(ref int state, ref int exitCode, ref int resumeState, ref UnmarshalGenericSecurityDescriptor.getCanReuseTransformBody d, ref object e, CodeIDEBaseComponent component)
        {
            component.HASHVALUEReflectionOnlyLoading(false);
            int flag;
            if (component.SparselyPopulatedArraySecurityContext == null)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            int next = flag * 1 + 328;
            state = next;
        }
        /// <summary>
        /// Calls HASHVALUEReflectionOnlyLoading with true and ends with exitCode 0.
        /// </summary>
        private static void ApplicationDirectorygetSecurityContext(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component)
        {
            component.HASHVALUEReflectionOnlyLoading(true);
            exitCode = 0;
        }
        /// <summary>
        /// Checks the bounding box that earlier steps stored through box. A valid box selects 125
        /// and an invalid one selects 124; the returned BoundingBox is always the default value and
        /// is not the result.
        /// </summary>
        private static BoundingBox IsObjectOutOfAppDomaingetShortDatePattern(ref int state, ref int exitCode, ref int resumeState, ref BoundingBox box, ref BoundingBox e, CodeIDEBaseComponent f)
        {
            int next = ((box.IsValid ? 1 : 0) * 1 + 124);
            state = next;
            return default(BoundingBox);
        }
        /// <summary>
        /// Returns the Guid stored in UnloadDefineUnmanagedResource and ends with exitCode 0.
        /// </summary>
        private static Guid ModeaddModuleResolve(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component)
        {
            Guid result = component.UnloadDefineUnmanagedResource;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Same branch as ISerializableConcurrentStackFastPushFailed without the preceding call:
        /// null selects 328 and non-null selects 329.
        /// </summary>
        private static void UnionTypesStringToInt(ref int state, ref int exitCode, ref int resumeState, ref UnmarshalGenericSecurityDescriptor.getCanReuseTransformBody d, ref object e, CodeIDEBaseComponent component)
        {
            int flag;
            if (component.SparselyPopulatedArraySecurityContext == null)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            int next = flag * 1 + 328;
            state = next;
        }
        /// <summary>
        /// Binary entries (flag 0) go to step 85 and text entries to 1 * 12 + 85 = 97.
        /// </summary>
        private static void BuiltinGuestsSidIChannelReceiver(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo file, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            int flag;
            if (file.IsBinary)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            int next = flag * 12 + 85;
            state = next;
        }
        /// <summary>
        /// Checks whether a FileStream was opened. An open stream selects step 192 and a null one
        /// selects 193.
        /// </summary>
        private static bool SetDynamicBaseNextOffset(ref int state, ref int exitCode, ref int resumeState, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream stream, ref bool i, CodeIDEBaseComponent j)
        {
            int flag;
            if (stream != null)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            int next = flag * 1 + 192;
            state = next;
            return default(bool);
        }
        /// <summary>
        /// Finishes with exitCode 0.
        /// </summary>
        private static void SetCachePathAsyncStateMachineAttribute(ref int state, ref int exitCode, ref int resumeState, ref string d, ref bool e, ref bool f, ref EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.IsVirtualgetKeyStore g, CodeIDEBaseComponent i)
        {
            exitCode = 0;
        }
        /// <summary>
        /// Gets the component list from getThreadingModelCreateSubdirectory and keeps its struct
        /// enumerator in the ref, so step 218 and the later steps share its position.
        /// </summary>
        private static void SucceededHOSTED(ref int state, ref int exitCode, ref int resumeState, Exception d, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent f, CodeIDEBaseComponent component)
        {
            List<CodeIDEBaseComponent>.Enumerator enumerator = component.getThreadingModelCreateSubdirectory().GetEnumerator();
            components = enumerator;
            state = 218;
        }
        /// <summary>
        /// Finishes with exitCode 0.
        /// </summary>
        private static void GetSourceRangeTryCode(ref int state, ref int exitCode, ref int resumeState)
        {
            exitCode = 0;
        }
        /// <summary>
        /// Returns the list built in earlier steps unchanged and ends with exitCode 0.
        /// </summary>
        private static List<CodeIDEBaseComponent> FindClosestLineDeploymentMetadataMaximumAge(ref int state, ref int exitCode, ref int resumeState, ref GH_Document d, ref List<CodeIDEBaseComponent> list, CodeIDEBaseComponent f)
        {
            List<CodeIDEBaseComponent> result = list;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Finishes with exitCode 0.
        /// </summary>
        private static void RenewOnCallTimeCOREPATHTOOLONG(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent d, bool e)
        {
            exitCode = 0;
        }
        /// <summary>
        /// Reads a JSON string value. JsonElement.GetString returns null for a JSON null and throws
        /// InvalidOperationException for any other kind that is not a string.
        /// </summary>
        private static void GetImplTypeCustDataCompletedSynchronously(ref int state, ref int exitCode, ref int resumeState, Exception d, ref object e, ref string f, ref string value, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement element, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            string text = element.GetString();
            value = text;
            // Exit code 3 with resumeState 252 hands the read value on and records where the
            // sequence picks up.
            exitCode = 3;
            resumeState = 252;
        }
        /// <summary>
        /// Writes exit code 4 and records 194 as the resume step.
        /// </summary>
        private static bool MutexIndexAccessAllowedObject(ref int state, ref int exitCode, ref int resumeState, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            exitCode = 4;
            resumeState = 194;
            return default(bool);
        }
        /// <summary>
        /// Null, empty or whitespace-only text selects step 353; any other text selects 354.
        /// </summary>
        private static string IsMethodOverloadedRepeat(ref int state, ref int exitCode, ref int resumeState, ref string[] d, ref int e, ref string f, string text)
        {
            int flag;
            if (string.IsNullOrWhiteSpace(text))
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            int next = flag * 1 + 353;
            state = next;
            return default(string);
        }
        /// <summary>
        /// Finds the GH_Document that owns the component. OnPingDocument returns null when the
        /// component is not placed in a document.
        /// </summary>
        private static List<CodeIDEBaseComponent> RuntimeFieldInfoModifyAccessRule(ref int state, ref int exitCode, ref int resumeState, ref GH_Document document, ref List<CodeIDEBaseComponent> e, CodeIDEBaseComponent component)
        {
            GH_Document pingDocument = component.OnPingDocument();
            document = pingDocument;
            int flag;
            if (document != null)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            // An owning document selects 137 and no document selects 138.
            int next = flag * 1 + 137;
            state = next;
            return default(List<CodeIDEBaseComponent>);
        }
        /// <summary>
        /// Stores the string returned by ConsoleApplicationgetIsAsync so the next step can use it.
        /// </summary>
        private static bool ParallelInvokeWinRTTypeNameConverter(ref int state, ref int exitCode, ref int resumeState, ref string value, CodeIDEBaseComponent component)
        {
            string text = component.ConsoleApplicationgetIsAsync();
            value = text;
            int flag;
            if (text == null)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            // A null string selects 179 and any string, including an empty one, selects 180.
            int next = flag * 1 + 179;
            state = next;
            return default(bool);
        }
        /// <summary>
        /// Ends with exitCode 0 and a false result.
        /// </summary>
        private static bool addDomainUnloadMscorlibCollectionDebugView(ref int state, ref int exitCode, ref int resumeState)
        {
            bool result = false;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Appends the component to the shared list in place and returns that same list instance.
        /// </summary>
        private static List<CodeIDEBaseComponent> PrefixCodeConvR(ref int state, ref int exitCode, ref int resumeState, ref GH_Document d, ref List<CodeIDEBaseComponent> list, CodeIDEBaseComponent component)
        {
            list.Add(component);
            List<CodeIDEBaseComponent> result = list;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Prepares the folder for one entry. Directory.CreateDirectory creates every missing level
        /// and does nothing when the folder already exists.
        /// </summary>
        private static void FUNCFLAGFIMMEDIATEBINDInvalidHandle(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string targetPath, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(targetPath));
            int flag;
            if (File.Exists(targetPath))
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            // An existing target file selects step 80 and a missing one selects 81.
            int next = flag * 1 + 80;
            state = next;
        }
        /// <summary>
        /// Sets up the walk over entries: count and index start at 0, a header is built from
        /// source, and paths holds the entries array. Control then goes to step 39.
        /// </summary>
        private static bool ResWriterDataCompletion(ref int state, ref int exitCode, ref int resumeState, Exception d, ref object e, ref Guid f, ref string[] entries, ref string source, ref int j, ref FileContentInfo k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref Exception v, ref int count, ref AddPathListCurrentEncoding.setHeadersIMethodMessage header, ref string[] paths, ref int index, ref string aa, ref string ab, ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IO.Serialization.GH_IWriter ar, CodeIDEBaseComponent @as)
        {
            count = 0;
            header = AddPathListCurrentEncoding.setHeadersIMethodMessage.NestedFamilyIsHeld(source);
            paths = entries;
            index = 0;
            state = 39;
            return default(bool);
        }
        /// <summary>
        /// Checks for text content; the cast to object makes this a plain reference null test.
        /// Content present selects 83 and null selects 84.
        /// </summary>
        private static void DXNNNDefineType(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo file, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            int flag;
            if ((object)file.TextContent != null)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            int next = flag * 1 + 83;
            state = next;
        }
        /// <summary>
        /// Resets the component for a new run. Processes are ended first, then the new runtime id
        /// and source are stored, and the cached values are cleared.
        /// </summary>
        private static void OSDescriptionPreserveSigAttribute(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, Guid runtimeId, string source, bool flagValue, bool i)
        {
            component.EndAllProcess();
            component.RuntimeGuid = runtimeId;
            // Null source is stored as an empty string, so later length checks such as the one in
            // NumDatesepFDefaultCollelem never meet null.
            component.RecordThrowExceptionIfDisposedCancellationTokenSource = source ?? string.Empty;
            component.SparselyPopulatedArraySecurityContext = null;
            component.ScriptCode = null;
            component.ProvideAppDomainEvidencekey = null;
            // The component message shows the script name after the reset.
            component.Message = component.ScriptName;
            int flag;
            if (flagValue)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            // A true flagValue selects step 155 and a false one selects 156.
            int next = flag * 1 + 155;
            state = next;
        }
        /// <summary>
        /// Retry limit: while attempt &lt; 5, 1 * -17 + 203 = 186 tries again; from 5 on, step 203
        /// gives up. Starting from 0, this allows attempts 0 through 4, five in all.
        /// </summary>
        private static bool LockTypeExceptionArgument(ref int state, ref int exitCode, ref int resumeState, Exception d, ref int attempt, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            int next = ((attempt < 5) ? 1 : 0) * -17 + 203;
            state = next;
            return default(bool);
        }
        /// <summary>
        /// Writes exit code 1 and records 292 as the resume step.
        /// </summary>
        private static void IsGenericMethodDefinitionMetadataSectiondefaultPermissionSetID(ref int state, ref int exitCode, ref int resumeState, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            exitCode = 1;
            resumeState = 292;
        }
        /// <summary>
        /// The flag is inverted compared with IsMethodOverloadedRepeat: blank text selects 166 and
        /// non-blank text selects 165.
        /// </summary>
        private static bool getIconFileServiceSid(ref int state, ref int exitCode, ref int resumeState, Exception d, ref bool e, ref string text, ref string g)
        {
            int flag;
            if (string.IsNullOrWhiteSpace(text))
            {
                flag = 1;
            }
            else
            {
                flag = 0;
            }
            int next = flag * 1 + 165;
            state = next;
            return default(bool);
        }
        /// <summary>
        /// Ends with exitCode 0 and a false result.
        /// </summary>
        private static bool CountedUtfStringBindableVectorToListAdapter(ref int state, ref int exitCode, ref int resumeState, ref string d, CodeIDEBaseComponent e)
        {
            bool result = false;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Only jumps to step 211.
        /// </summary>
        private static void getPersistKeyInCspCreateFloatingDateRule(ref int state, ref int exitCode, ref int resumeState, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            state = 211;
        }
        /// <summary>
        /// Disposes the string enumerator once it is no longer needed, then ends with exitCode 2.
        /// </summary>
        private static bool PropertyNameIndexOf(ref int state, ref int exitCode, ref int resumeState, Exception d, ref int e, ref IEnumerator<string> enumerator, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            enumerator.Dispose();
            exitCode = 2;
            return default(bool);
        }
        /// <summary>
        /// Parses the JSON text with default JsonDocumentOptions: no comments, no trailing commas
        /// and a maximum depth of 64. Invalid JSON throws JsonException, so step 245 runs only
        /// after a successful parse.
        /// </summary>
        private static void getIsCancellationRequestedTokenRestrictedUserClaimAttributes(ref int state, ref int exitCode, ref int resumeState, Exception d, ref object e, ref string f, ref string g, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            string text = json;
            options = default(JsonDocumentOptions);
            // The document is kept through the ref so later steps can read its elements;
            // IsInvalidTimegetIsMemberRef disposes it.
            document = JsonDocument.Parse(text, options);
            state = 245;
        }
        /// <summary>
        /// Resets the box to BoundingBox.Empty, which is not valid, and returns false with exitCode
        /// 0.
        /// </summary>
        private static bool StrongNameKeyGensetIsSecured(ref int state, ref int exitCode, ref int resumeState, ref BoundingBox box)
        {
            box = BoundingBox.Empty;
            bool result = false;
            exitCode = 0;
            return result;
        }
    }
}
