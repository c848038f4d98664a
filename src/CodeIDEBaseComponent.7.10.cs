/*
 * Holds one step each of several longer routines of the component: reading and writing its saved
 * data, watching script files on disk, syncing parameter lists, building menus, and parsing JSON.
 * Each step is a static method that gets the routine's locals by reference and the component as
 * owner. It changes those locals or the owner's state, then picks the step to run after it by
 * writing a number into next, or stops by setting exit and, for some steps, resume. A two-way
 * choice is written as (condition ? 1 : 0) * stride + base. A false test gives base and a true
 * test gives base plus stride, and the stride can be negative. Because the locals are shared by
 * reference, a value one step stores, such as an enumerator's position or a loop index, is what
 * the next step reads.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Rhino;
using GH_IO.Serialization;
using Rhino.Geometry;
using Grasshopper.Kernel.Data;
using Rhino.Collections;
using Grasshopper;
using GhostWriter.Properties;
using Grasshopper.GUI;
using System.Drawing.Drawing2D;
using NuGet.Versioning;
using Rhino.DocObjects;
using Grasshopper.GUI.Canvas;
using Rhino.FileIO;
using System.Runtime.CompilerServices;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Compares the owner's stored InArgCountTokenVirtualizationAllowed string with value and
        /// chooses the next step from the result. The method returns false on every path, so
        /// callers must rely only on next.
        /// </summary>
        private static bool IsPropertyReadAndExecute(ref int next, ref int exit, ref int resume, ref string value, CodeIDEBaseComponent owner)
        {
            int changed;
            // The comparison is ordinal, so it checks characters exactly, with no culture rules
            // and no case folding. Two null strings count as equal, and null against any non-null
            // string counts as different.
            if (string.Equals(owner.InArgCountTokenVirtualizationAllowed, value, StringComparison.Ordinal)) changed = 0; else {
                changed = 1;
            }
            // Worked example: if the stored string equals value, changed is 0 and next becomes
            // 228. If it differs, for instance "a" against "A", changed is 1 and next becomes 229.
            int state = changed * 1 + 228;
            next = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Ends this step with exit code 3 and records 340 in resume. It leaves next unchanged and
        /// does not read caught or any of the JSON locals, so whatever they held before is still
        /// there.
        /// </summary>
        private static void ComponentGuaranteesAttributeCallerFilePathAttribute(ref int next, ref int exit, ref int resume, Exception caught, ref object boxed, ref 
                                                                                string path, ref string json, ref string text, ref JsonDocumentOptions options, ref 
                                                                                JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, 
                                                                                ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            exit = 3;
            resume = 340;
        }

        /// <summary>
        /// Handles a file-system event. It builds a new closure object that holds the owner, then
        /// branches on whether the event's path belongs to the script watcher.
        /// </summary>
        private static void HashDefinitionGetAllDateTimePatterns(ref int next, ref int exit, ref int resume, 
                                                                 ref CheckSubTreePermissionKeyGenerationFlags closure, 
                                                                 CodeIDEBaseComponent owner, FileSystemEventArgs args)
        {
            // A new closure is allocated on every call, and it replaces the reference the caller
            // held. Anything that captured the earlier closure keeps the old owner reference, and
            // that object is not updated.
            CheckSubTreePermissionKeyGenerationFlags created = new CheckSubTreePermissionKeyGenerationFlags();
            closure = created;
            closure.ClassInterfaceAttributeHostProtectionAttribute = owner;
            // IsScriptWatcherFile is passed the event's FullPath. A path that matches gives 483
            // and any other path gives 482.
            int state = (owner.IsScriptWatcherFile(args.FullPath) ? 1 : 0) * 1 + 482;
            next = state;
        }

        /// <summary>
        /// Branches only on flag. A true flag gives 462 and a false flag gives 463. The snapshot,
        /// the current list, the index and the indices array are passed through without being
        /// touched.
        /// </summary>
        private static void RemoveAccessRuleAllrootTask(ref int next, ref int exit, ref int resume, ref ChineseEraZeros snapshot, 
                                                        ref List<IGH_Param> current, ref bool same, ref int index, ref int[] indices, 
                                                        ref object boxed, List<IGH_Param> parameters, bool flag, CodeIDEBaseComponent owner)
        {
            int branch;
            if (flag) branch = 0; else {
                branch = 1;
            }
            int state = branch * 1 + 462;
            next = state;
        }

        /// <summary>
        /// Ends with exit code 3 and resume 349. The other arguments are not read, so the caught
        /// exception and the JSON state stay as they were.
        /// </summary>
        private static void POLICYNOTIFICATIONgetFilterOffset(ref int next, ref int exit, ref int resume, Exception caught, ref object boxed, 
                                                              ref string path, ref string json, ref string text, ref JsonDocumentOptions options, 
                                                              ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, 
                                                              ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            exit = 3;
            resume = 349;
        }

        /// <summary>
        /// Decides whether the copy of the file on disk is newer than the in-memory record of it.
        /// The check reads only the last-write timestamp, not the file's content.
        /// </summary>
        private static void AssemblyFullNameValues(ref int next, ref int exit, ref int resume, Exception caught, 
                                                   ref string folder, ref List<FileContentInfo>.Enumerator files, 
                                                   ref FileContentInfo file, ref object boxed, ref string name, 
                                                   ref string relativePath, ref string content, ref string existing, ref string fullPath, 
                                                   CodeIDEBaseComponent owner)
        {
            // If the disk time is later than file.LastModified, next is 107 (1 * 6 + 101); if it
            // is the same or earlier, next is 101. DateTime comparison ignores Kind, so
            // LastModified has to be in UTC for this test to mean anything. For a path that does
            // not exist, GetLastWriteTimeUtc returns the earliest file-time value, which selects
            // 101.
            int state = (File.GetLastWriteTimeUtc(fullPath) > file.LastModified ? 1 : 0) * 6 + 101;
            next = state;
        }

        /// <summary>
        /// Advances the loop over parts and tests whether any parts are left. The bool it returns
        /// is always false, so it carries no result.
        /// </summary>
        private static bool LoaderInformationExplicitlySet(ref int next, ref int exit, ref int resume, Exception caught, ref object boxed, 
                                                           ref Guid id, ref string[] lines, ref string line, ref int index, 
                                                           ref FileContentInfo file, ref DefaultInterpolatedStringHandler builder1, 
                                                           ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, 
                                                           ref DefaultInterpolatedStringHandler builder4, ref DefaultInterpolatedStringHandler builder5, 
                                                           ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, 
                                                           ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, 
                                                           ref DefaultInterpolatedStringHandler builder10, 
                                                           ref Exception error, ref int count, ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex entry, ref string[] parts, 
                                                           ref int partIndex, ref string part, ref string key, ref string value, ref string name, 
                                                           ref DefaultInterpolatedStringHandler builder11, ref string encoded, ref DefaultInterpolatedStringHandler builder12, 
                                                           ref DefaultInterpolatedStringHandler builder13, ref DefaultInterpolatedStringHandler builder14, 
                                                           ref DefaultInterpolatedStringHandler builder15, ref DefaultInterpolatedStringHandler builder16, 
                                                           ref byte[] bytes, ref DefaultInterpolatedStringHandler builder17, ref DefaultInterpolatedStringHandler builder18, 
                                                           ref DefaultInterpolatedStringHandler builder19, ref DefaultInterpolatedStringHandler builder20, 
                                                           ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent owner)
        {
            // The index is incremented before the bounds test, so the test looks at the element
            // that will be processed next, not the one just finished.
            int following = partIndex + 1;
            partIndex = following;
            // The stride is negative, so "more parts" gives the lower number. Worked example: with
            // three parts and partIndex going from 1 to 2, 2 < 3 gives 1 * -8 + 47 = 39. Going
            // from 2 to 3 fails the test and gives 47.
            int state = (partIndex < parts.Length ? 1 : 0) * -8 + 47;
            next = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Ends the routine with exit code 0. It leaves next, resume and all the JSON state exactly
        /// as they were.
        /// </summary>
        private static void UIContextsetAsDate(ref int next, ref int exit, ref int resume, Exception caught, ref object boxed, 
                                               ref string path, ref string json, ref string text, ref JsonDocumentOptions options, 
                                               ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, 
                                               ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            exit = 0;
        }

        /// <summary>
        /// Advances the components enumerator. List&lt;T&gt;.Enumerator is a struct, so passing it
        /// by ref is what lets MoveNext move the caller's copy instead of a throwaway copy.
        /// </summary>
        private static void DESCryptoServiceProviderMutexRights(ref int next, ref int exit, ref int resume, Exception caught, ref object boxed, 
                                                                ref string path, ref string json, ref string text, ref JsonDocumentOptions options, 
                                                                ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, 
                                                                ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            // If MoveNext finds another component, next is 1 * -2 + 347 = 345; when the list is
            // used up, next is 347. List<T>.Enumerator throws InvalidOperationException if the
            // list was changed after the enumeration began.
            int state = (components.MoveNext() ? 1 : 0) * -2 + 347;
            next = state;
        }

        /// <summary>
        /// Releases the line enumerator and ends with exit code 2. The FileStream, count and done
        /// are left untouched, and the returned bool is always false.
        /// </summary>
        private static bool setSystemAclNoAsyncCurrentCulture(ref int next, ref int exit, ref int resume, Exception caught, ref int count, 
                                                              ref IEnumerator<string> lines, ref FileStream stream, ref bool done, CodeIDEBaseComponent owner)
        {
            lines.Dispose();
            exit = 2;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Ends the routine with exit code 0. It does not touch closure, boxed or text.
        /// </summary>
        private static void ShadowCopyFilesValueGetResourceStringUserData(ref int next, ref int exit, ref int resume, ref CastclassgetResolver closure, 
                                                                          ref object boxed, ref string text, CodeIDEBaseComponent owner)
        {
            exit = 0;
        }

        /// <summary>
        /// Counts the components returned by RemoveRangePermissionSetEnumeratorInternal(null) that
        /// pass the predicate UtcSortPatternVisualizerTypeName, then finishes with exit code 0.
        /// </summary>
        private static int EnumAttributesAnsiBSTRMarshaler(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent owner)
        {
            // Count with a predicate walks the whole sequence and calls the predicate once per
            // element. An empty sequence gives 0.
            int count = owner.RemoveRangePermissionSetEnumeratorInternal(null).Count(owner.UtcSortPatternVisualizerTypeName);
            exit = 0;
            return count;
        }

        /// <summary>
        /// An unconditional jump: next is always 164, whatever the Guid, text, ok flag or the three
        /// error slots hold.
        /// </summary>
        private static void SerializationEventHandlerTimeZone(ref int next, ref int exit, ref int resume, Exception caught, ref object boxed, 
                                                              ref Guid id, ref string text, ref bool ok, ref opEqualityCancelAfter closure, 
                                                              ref Exception error1, ref Exception error2, ref Exception error3, CodeIDEBaseComponent owner)
        {
            next = 164;
        }

        /// <summary>
        /// Asks the owner to draw its script wires in the viewport and branches on whether it
        /// reports doing so.
        /// </summary>
        private static void HashElementTransformMetadataSizeSetEnvironmentVariable(ref int next, ref int exit, ref int resume, 
                                                                                   CodeIDEBaseComponent owner, IGH_PreviewArgs args)
        {
            // If TryDrawScriptViewportWires returns true, next is 141; if it returns false, next
            // is 140. The drawing, if any, happens before the branch is taken.
            int state = (owner.TryDrawScriptViewportWires(args) ? 1 : 0) * 1 + 140;
            next = state;
        }

        /// <summary>
        /// Finishes at once with exit code 0 and a result of true. The owner is not read.
        /// </summary>
        private static bool AnsiCharMarshalerCheckDemand(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent owner)
        {
            bool result = true;
            exit = 0;
            return result;
        }

        /// <summary>
        /// The last step of reading saved data. It calls the owner's
        /// CommonProgramsIServerResponseChannelSinkStack first and then hands the same reader to
        /// the base component's Read.
        /// </summary>
        private static bool ISponsorResumed(ref int next, ref int exit, ref int resume, Exception caught, ref string text, 
                                            ref object boxed, ref Guid id, ref int count, ref int index, 
                                            ref DefaultInterpolatedStringHandler builder1, ref string name, ref string path, 
                                            ref DateTime modified, ref bool changed, ref DefaultInterpolatedStringHandler builder2, 
                                            ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, 
                                            ref DefaultInterpolatedStringHandler builder5, ref byte[] bytes, ref Exception error, 
                                            ref DefaultInterpolatedStringHandler builder6, ref string key, ref string value, GH_IReader reader, 
                                            CodeIDEBaseComponent owner)
        {
            owner.CommonProgramsIServerResponseChannelSinkStack();
            // The value returned by the base Read is passed straight back as this routine's
            // result, so a failed base read shows up as false here.
            bool result = owner.ReadThroughBase(reader);
            exit = 0;
            return result;
        }
        /// <summary>
        /// A static method cannot call base members. This instance wrapper lets the static step
        /// reach GH_Component.Read while bypassing any override of Read in this class.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);

        /// <summary>
        /// An unconditional jump to 78. The menu item, catalog, entry enumerator, closure and
        /// drop-down are all left as they are.
        /// </summary>
        private static void ISTOREBINDREFERENCETOASSEMBLYFLAGFORCELIBRARYSEMANTICSAppDomain(ref int next, ref int exit, ref int resume, 
                                                                                            Exception caught, ref int count, 
                                                                                            ref DefaultInterpolatedStringHandler builder, ref object boxed, 
                                                                                            ref string text, ref ToolStripMenuItem menuItem, 
                                                                                            ref CanTransformMultipleBlocksLoadAssemblyFromString.OptimizedgetIdentityAuthority catalog, ref ToolStripMenuItem subItem, 
                                                                                            ref List<TaiwanLunisolarCalendarGetDateTime.FixedIDLFLAG>.Enumerator entries, 
                                                                                            ref TaiwanLunisolarCalendarGetDateTime.FixedIDLFLAG entry, ref AssemblyGetAuditRules closure, 
                                                                                            ref bool flag, CodeIDEBaseComponent owner, ToolStripDropDown dropDown)
        {
            next = 78;
        }

        /// <summary>
        /// Disposes the open-file dialog and ends with exit code 3. The result is null, fileName is
        /// not assigned, and title and filter are not used.
        /// </summary>
        private static string AppDomainEvidenceFactoryOverlapped(ref int next, ref int exit, ref int resume, Exception caught, 
                                                                 ref OpenFileDialog dialog, ref string fileName, string title, string filter)
        {
            dialog.Dispose();
            exit = 3;
            string result = default;
            return result;
        }

        /// <summary>
        /// An unconditional jump to 256. Neither flag nor the components enumerator is read.
        /// </summary>
        private static void getIsReadyDayOfWeekToken(ref int next, ref int exit, ref int resume, 
                                                     Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, 
                                                     CodeIDEBaseComponent owner, bool flag)
        {
            next = 256;
        }

        /// <summary>
        /// Disposes the parameter enumerator and ends with exit code 4. The input, output and
        /// removed lists, the definitions enumerator and the closure keep their current values.
        /// </summary>
        private static void NotSupportedReadOnlyCollectionToInt(ref int next, ref int exit, ref int resume, Exception caught, 
                                                                ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, 
                                                                ref List<IGH_Param> removed, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator definitions, 
                                                                ref EnableCodeDownloadsetRestrictedMemberAccess closure, 
                                                                ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, 
                                                                ref IGH_Param existing, ref IGH_Param created, ref object boxed, bool flag, 
                                                                CodeIDEBaseComponent owner, List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> definitionList)
        {
            paramEnumerator.Dispose();
            exit = 4;
        }

        /// <summary>
        /// Stores the current value of SponsorshipTimeoutAddressKind in
        /// InArgCountTokenVirtualizationAllowed and finishes with exit code 0. This is the same
        /// stored string that IsPropertyReadAndExecute compares against.
        /// </summary>
        private static void MetadataSectionUsagePatternsPositiveInfinitySymbol(ref int next, ref int exit, ref int resume, 
                                                                               CodeIDEBaseComponent owner)
        {
            owner.InArgCountTokenVirtualizationAllowed = owner.SponsorshipTimeoutAddressKind();
            exit = 0;
        }

        /// <summary>
        /// Opens an enumerator over catalog.Entries and keeps it in entries, then moves to step 76.
        /// The enumerator is a struct held by reference, so later steps that advance it work on
        /// this same position.
        /// </summary>
        private static void LaunchMailConstructorCall(ref int next, ref int exit, ref int resume, Exception caught, ref int count, 
                                                      ref DefaultInterpolatedStringHandler builder, ref object boxed, ref string text, 
                                                      ref ToolStripMenuItem menuItem, ref CanTransformMultipleBlocksLoadAssemblyFromString.OptimizedgetIdentityAuthority catalog, ref ToolStripMenuItem subItem, 
                                                      ref List<TaiwanLunisolarCalendarGetDateTime.FixedIDLFLAG>.Enumerator entries, ref TaiwanLunisolarCalendarGetDateTime.FixedIDLFLAG entry, 
                                                      ref AssemblyGetAuditRules closure, ref bool flag, CodeIDEBaseComponent owner, 
                                                      ToolStripDropDown dropDown)
        {
            List<TaiwanLunisolarCalendarGetDateTime.FixedIDLFLAG>.Enumerator enumerator = catalog.Entries.GetEnumerator();
            entries = enumerator;
            next = 76;
        }

        /// <summary>
        /// Reads SponsorshipTimeoutAddressKind into the shared text local and branches on whether
        /// it is null. The returned bool is always false.
        /// </summary>
        private static bool SZGenericArrayEnumeratorICspAsymmetricAlgorithm(ref int next, ref int exit, ref int resume, ref string text, 
                                                                            CodeIDEBaseComponent owner)
        {
            string value = owner.SponsorshipTimeoutAddressKind();
            text = value;
            int branch;
            // Casting to object makes this a reference test for null. A null value gives 224 and
            // any string, even an empty one, gives 225.
            if ((object)text == null) branch = 0; else {
                branch = 1;
            }
            int state = branch * 1 + 224;
            next = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Returns the owner's DefaultAgentInstructions and ends with exit code 0. The text, value
        /// and error locals are not consulted.
        /// </summary>
        private static string COMServerEntryFieldIdDispatchChannelSink(ref int next, ref int exit, ref int resume, Exception caught, 
                                                                       ref string text, ref string value, ref Exception error, 
                                                                       ref object boxed, CodeIDEBaseComponent owner)
        {
            string instructions = owner.DefaultAgentInstructions;
            exit = 0;
            return instructions;
        }

        /// <summary>
        /// Calls the owner's InternalEncoderBestFitFallbackgetIsThreadOwnerTrackingEnabled and ends
        /// with exit code 0. The flag and the enumerator are ignored.
        /// </summary>
        private static void COMServerImplementedClsidgetIsAssembly(ref int next, ref int exit, ref int resume, Exception caught, 
                                                                   ref List<CodeIDEBaseComponent>.Enumerator components, 
                                                                   CodeIDEBaseComponent owner, bool flag)
        {
            owner.InternalEncoderBestFitFallbackgetIsThreadOwnerTrackingEnabled();
            exit = 0;
        }

        /// <summary>
        /// Writes the shared text local into InArgCountTokenVirtualizationAllowed without checking
        /// it, so a null text stores null. It then returns true with exit code 0.
        /// </summary>
        private static bool TwoLevelFileEnumeratorDigitShapes(ref int next, ref int exit, ref int resume, ref string text, 
                                                              CodeIDEBaseComponent owner)
        {
            owner.InArgCountTokenVirtualizationAllowed = text;
            bool result = true;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Sets up a loop over the owner's file records. It resolves the script folder once, before
        /// the loop starts, and stores it in folder so later steps can build paths from it.
        /// </summary>
        private static void ModuleVersionIdSecurityContextDisableFlow(ref int next, ref int exit, ref int resume, Exception caught, 
                                                                      ref string folder, ref List<FileContentInfo>.Enumerator files, 
                                                                      ref FileContentInfo file, ref object boxed, ref string name, 
                                                                      ref string relativePath, ref string content, ref string existing, ref string fullPath, 
                                                                      CodeIDEBaseComponent owner)
        {
            string scriptFolder = owner.GetScriptFolderPath();
            folder = scriptFolder;
            // The enumerator is taken over the VARKINDApplicationException list of FileContentInfo
            // records. Adding or removing records before the loop ends makes the next MoveNext
            // throw.
            List<FileContentInfo>.Enumerator enumerator = owner.VARKINDApplicationException.GetEnumerator();
            files = enumerator;
            next = 85;
        }

        /// <summary>
        /// One pass of a loop that compares the current parameter list with a snapshot, slot by
        /// slot. An index beyond either list throws, so the caller must keep index below both
        /// lengths.
        /// </summary>
        private static void PermissionSetSectionThreadPriority(ref int next, ref int exit, ref int resume, ref ChineseEraZeros snapshot, 
                                                               ref List<IGH_Param> current, ref bool same, ref int index, ref int[] indices, 
                                                               ref object boxed, List<IGH_Param> parameters, bool flag, 
                                                               CodeIDEBaseComponent owner)
        {
            // The object casts force a reference comparison. Two distinct parameter objects count
            // as different even if they look alike, and only the very same instance counts as
            // unchanged.
            bool equal = (object)current[index] == (object)snapshot.GetDaysInMonthwsQueues[index];
            same = equal;
            // The index is incremented before the branch, so whichever step follows already sees
            // the next slot.
            int following = index + 1;
            index = following;
            int branch;
            if (same) branch = 0; else {
                branch = 1;
            }
            // If the slot matched, next is 456; if it differed, next is 457. Example: when slot 0
            // holds the same parameter instance in both lists, same is true, index becomes 1 and
            // next is 456.
            int state = branch * 1 + 456;
            next = state;
        }

        private static bool WriteAttributesWriteEventErrorCode(ref int next, ref int exit, ref int resume, Exception caught, ref object boxed, 
                                                               ref Guid id, ref string[] lines, ref string line, ref int index, 
                                                               ref FileContentInfo file, ref DefaultInterpolatedStringHandler builder1, 
                                                               ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, 
                                                               ref DefaultInterpolatedStringHandler builder4, ref DefaultInterpolatedStringHandler builder5, 
                                                               ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, 
                                                               ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, 
                                                               ref DefaultInterpolatedStringHandler builder10, 
                                                               ref Exception error, ref int count, ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex entry, ref string[] parts, 
                                                               ref int partIndex, ref string part, ref string key, ref string value, ref string name, 
                                                               ref DefaultInterpolatedStringHandler builder11, ref string encoded, ref DefaultInterpolatedStringHandler builder12, 
                                                               ref DefaultInterpolatedStringHandler builder13, ref DefaultInterpolatedStringHandler builder14, 
                                                               ref DefaultInterpolatedStringHandler builder15, ref DefaultInterpolatedStringHandler builder16, 
                                                               ref byte[] bytes, ref DefaultInterpolatedStringHandler builder17, ref DefaultInterpolatedStringHandler builder18, 
                                                               ref DefaultInterpolatedStringHandler builder19, ref DefaultInterpolatedStringHandler builder20, 
                                                               ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent owner)
        {
            // Resets index to 0 before a loop over lines starts, then jumps to 36. Any earlier
            // value is discarded, and the returned bool is always false.
            int start = 0;
            index = start;
            next = 36;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Ends with exit code 0. It does not read the files array, the path, the FileInfo or the
        /// size.
        /// </summary>
        private static void SentinelgetTreatControlCAsInput(ref int next, ref int exit, ref int resume, ref string[] files, ref int index, 
                                                            ref string path, ref FileInfo info, ref double size, 
                                                            ref DefaultInterpolatedStringHandler builder, ref object boxed, CodeIDEBaseComponent owner)
        {
            exit = 0;
        }

        /// <summary>
        /// Runs the same bounds test as LoaderInformationExplicitlySet but does not increment
        /// first, so it suits the first pass. An empty parts array fails at once and gives 47,
        /// while a non-empty one gives 39.
        /// </summary>
        private static bool getIsThreadOwnerTrackingEnabledPropertiesToSet(ref int next, ref int exit, ref int resume, Exception caught, 
                                                                           ref object boxed, ref Guid id, ref string[] lines, 
                                                                           ref string line, ref int index, ref FileContentInfo file, 
                                                                           ref DefaultInterpolatedStringHandler builder1, 
                                                                           ref DefaultInterpolatedStringHandler builder2, 
                                                                           ref DefaultInterpolatedStringHandler builder3, 
                                                                           ref DefaultInterpolatedStringHandler builder4, 
                                                                           ref DefaultInterpolatedStringHandler builder5, 
                                                                           ref DefaultInterpolatedStringHandler builder6, 
                                                                           ref DefaultInterpolatedStringHandler builder7, 
                                                                           ref DefaultInterpolatedStringHandler builder8, 
                                                                           ref DefaultInterpolatedStringHandler builder9, 
                                                                           ref DefaultInterpolatedStringHandler builder10, 
                                                                           ref Exception error, 
                                                                           ref int count, ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex entry, ref string[] parts, 
                                                                           ref int partIndex, ref string part, ref string key, ref string value, 
                                                                           ref string name, ref DefaultInterpolatedStringHandler builder11, 
                                                                           ref string encoded, ref DefaultInterpolatedStringHandler builder12, 
                                                                           ref DefaultInterpolatedStringHandler builder13, 
                                                                           ref DefaultInterpolatedStringHandler builder14, 
                                                                           ref DefaultInterpolatedStringHandler builder15, 
                                                                           ref DefaultInterpolatedStringHandler builder16, ref byte[] bytes, 
                                                                           ref DefaultInterpolatedStringHandler builder17, 
                                                                           ref DefaultInterpolatedStringHandler builder18, 
                                                                           ref DefaultInterpolatedStringHandler builder19, 
                                                                           ref DefaultInterpolatedStringHandler builder20, 
                                                                           ref Exception writeError, GH_IWriter writer, 
                                                                           CodeIDEBaseComponent owner)
        {
            int state = (partIndex < parts.Length ? 1 : 0) * -8 + 47;
            next = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Sets folder to the parent directory of the owner's
        /// IEnumSTORECATEGORYSUBCATEGORYSecurityInfos path and returns true with exit code 0. The
        /// document, path and builder locals are not used.
        /// </summary>
        private static bool RequestedExecutionLevelGetYear(ref int next, ref int exit, ref int resume, ref object boxed, 
                                                           ref GH_Document document, ref string path, 
                                                           ref DefaultInterpolatedStringHandler builder, ref string text, 
                                                           CodeIDEBaseComponent owner, ref string folder)
        {
            // For a root path, Directory.GetParent returns null and reading FullName then throws.
            // An empty path makes GetParent itself throw, so this step expects a non-root file
            // path.
            folder = Directory.GetParent(owner.IEnumSTORECATEGORYSUBCATEGORYSecurityInfos).FullName;
            bool result = true;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Ends the routine with exit code 0. Every parsing local is left as it is, including the
        /// parts, the key/value pair and the decoded bytes.
        /// </summary>
        private static void setKeySalt(ref int next, ref int exit, ref int resume, Exception caught, ref string text, ref object boxed, 
                                       ref string[] lines, ref int index, ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex entry, ref string[] parts, 
                                       ref int partIndex, ref string part, ref string key, ref string value, ref string name, 
                                       ref string encoded, ref byte[] bytes, ref Exception error, CodeIDEBaseComponent owner)
        {
            exit = 0;
        }

        /// <summary>
        /// Ends with exit code 0 and does nothing else.
        /// </summary>
        private static void MachineAccountGenerateProgIdForType(ref int next, ref int exit, ref int resume, 
                                                                CodeIDEBaseComponent owner)
        {
            exit = 0;
        }

        /// <summary>
        /// Branches on whether the file record has text loaded. If TextContent is non-null, next is
        /// 93; if it is null, next is 94. An empty string counts as loaded.
        /// </summary>
        private static void GetSignaturegetIsCaseInsensitive(ref int next, ref int exit, ref int resume, Exception caught, ref string folder, 
                                                             ref List<FileContentInfo>.Enumerator files, 
                                                             ref FileContentInfo file, ref object boxed, ref string name, 
                                                             ref string relativePath, ref string content, ref string existing, ref string fullPath, 
                                                             CodeIDEBaseComponent owner)
        {
            int branch;
            if ((object)file.TextContent != null) branch = 0; else {
                branch = 1;
            }
            int state = branch * 1 + 93;
            next = state;
        }

        /// <summary>
        /// Calls the owner's GenerateAppDomainEvidenceTOKENGROUPS and ends with exit code 0. The
        /// closure and text are left as they are.
        /// </summary>
        private static void DynamicPartitionerForIListSecurityPermission(ref int next, ref int exit, ref int resume, 
                                                                         ref CastclassgetResolver closure, ref object boxed, ref string text, 
                                                                         CodeIDEBaseComponent owner)
        {
            owner.GenerateAppDomainEvidenceTOKENGROUPS();
            exit = 0;
        }

        /// <summary>
        /// If ITypeLibExporterNameProviderCurrencyDecimalSeparator returns true, next is 291; if it
        /// returns false, next is 292.
        /// </summary>
        private static void ZeroXml(ref int next, ref int exit, ref int resume, ref CastclassgetResolver closure, ref object boxed, 
                                    ref string text, CodeIDEBaseComponent owner)
        {
            int branch;
            if (owner.ITypeLibExporterNameProviderCurrencyDecimalSeparator()) branch = 0; else {
                branch = 1;
            }
            int state = branch * 1 + 291;
            next = state;
        }

        /// <summary>
        /// Starts a loop over the same component list that EnumAttributesAnsiBSTRMarshaler counts,
        /// then jumps to 344. The enumerator is stored in components for later MoveNext calls.
        /// </summary>
        private static void PlatformIDependentOSMetadataEntry(ref int next, ref int exit, ref int resume, Exception caught, 
                                                              ref object boxed, ref string path, ref string json, 
                                                              ref string text, ref JsonDocumentOptions options, 
                                                              ref JsonDocument document, ref JsonElement root, ref JsonElement element, 
                                                              ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, 
                                                              CodeIDEBaseComponent owner)
        {
            List<CodeIDEBaseComponent>.Enumerator enumerator = owner.RemoveRangePermissionSetEnumeratorInternal(null).GetEnumerator();
            components = enumerator;
            next = 344;
        }

        /// <summary>
        /// Branches on whether the owner has a GetMethodFromDocumentPositionAggregateDictionary
        /// yet. If it is null, next is 418; otherwise it is 419. Neither definition list is
        /// touched.
        /// </summary>
        private static void NotSupportedReadOnlyCollectionResourceManagerAuthority(ref int next, ref int exit, ref int resume, 
                                                                                   ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> definitions, 
                                                                                   ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> previous, 
                                                                                   CodeIDEBaseComponent owner)
        {
            int branch;
            if (owner.GetMethodFromDocumentPositionAggregateDictionary == null) branch = 0; else {
                branch = 1;
            }
            int state = branch * 1 + 418;
            next = state;
        }

        /// <summary>
        /// Ends with exit code 6 and resume 450. The parameter lists and enumerators are left
        /// exactly as they are.
        /// </summary>
        private static void getEventNameOwnerDefaulted(ref int next, ref int exit, ref int resume, Exception caught, 
                                                       ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, 
                                                       ref List<IGH_Param> removed, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator definitions, 
                                                       ref EnableCodeDownloadsetRestrictedMemberAccess closure, 
                                                       ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, 
                                                       ref IGH_Param existing, ref IGH_Param created, ref object boxed, bool flag, 
                                                       CodeIDEBaseComponent owner, List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> definitionList)
        {
            exit = 6;
            resume = 450;
        }

        /// <summary>
        /// Ends with exit code 3 and resume 338. Together with the steps that record 340 and 349,
        /// this gives three different resume points under the same exit code.
        /// </summary>
        private static void TwoLetterISORegionNameRestrictedSkipVisibilityChecks(ref int next, ref int exit, ref int resume, Exception caught, ref object boxed, 
                                                                                 ref string path, ref string json, ref string text, ref JsonDocumentOptions options, 
                                                                                 ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, 
                                                                                 ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            exit = 3;
            resume = 338;
        }

        /// <summary>
        /// Loads the catalog that belongs to this owner, then looks up the entry under the owner's
        /// getPercentPositivePatternDependentOSMetadataEntryFieldId key.
        /// </summary>
        private static void getMethodsetRole(ref int next, ref int exit, ref int resume, ref CanTransformMultipleBlocksLoadAssemblyFromString.OptimizedgetIdentityAuthority catalog, 
                                             ref TaiwanLunisolarCalendarGetDateTime.FixedIDLFLAG entry, ref string text, CodeIDEBaseComponent owner)
        {
            CanTransformMultipleBlocksLoadAssemblyFromString.OptimizedgetIdentityAuthority loaded = CanTransformMultipleBlocksLoadAssemblyFromString.ModifierCrossAppDomainSink.AssemblyHashContractPublicPropertyNameAttribute.GetNestedTypeExceptionHandler(owner);
            catalog = loaded;
            int branch;
            // CopyToFromAsync reports success through its bool result and fills entry through its
            // out parameter. Because it is an out parameter, entry is overwritten whether or not
            // the lookup succeeds.
            if (catalog.CopyToFromAsync(owner.getPercentPositivePatternDependentOSMetadataEntryFieldId, out entry)) branch = 0; else {
                branch = 1;
            }
            // The stride here is 2. A found entry gives 15 and a missing one gives 17, so step 16
            // is never chosen by this branch.
            int state = branch * 2 + 15;
            next = state;
        }

        /// <summary>
        /// Handles a rename event. It tests OldFullPath, the name the file had before the rename,
        /// so a watched file renamed to another name is still caught.
        /// </summary>
        private static void MarshalDirectiveExceptionIsByValue(ref int next, ref int exit, ref int resume, 
                                                               ref SetWindowPositionCerHashtable closure, CodeIDEBaseComponent owner, 
                                                               RenamedEventArgs args)
        {
            // If the old path is a watched script file, next is 488; if not, next is 487.
            int state = (owner.IsScriptWatcherFile(args.OldFullPath) ? 1 : 0) * 1 + 487;
            next = state;
        }

        /// <summary>
        /// Runs two owner updates in a fixed order, TrimToSizeFinally first and then
        /// HashElementTransformMetadataSizeAbbreviatedMonthGenitiveNames, and ends with exit code
        /// 0.
        /// </summary>
        private static void InsertRangeDecodeHexString(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent owner)
        {
            owner.TrimToSizeFinally();
            owner.HashElementTransformMetadataSizeAbbreviatedMonthGenitiveNames();
            exit = 0;
        }

        /// <summary>
        /// Reads the component under the enumerator and checks whether it is this component itself.
        /// </summary>
        private static void getAllowUnassignedDeleteOnClose(ref int next, ref int exit, ref int resume, Exception caught, 
                                                            ref List<CodeIDEBaseComponent>.Enumerator components, 
                                                            ref CodeIDEBaseComponent current, CodeIDEBaseComponent owner)
        {
            // Current is read only after a successful MoveNext. Before the first MoveNext, or
            // after the last one, List<T>.Enumerator.Current returns the default value, which is
            // null here.
            CodeIDEBaseComponent item = components.Current;
            current = item;
            // The comparison is by reference. If the current item is the owner, next is 266; for
            // any other component, next is 265.
            int state = ((object)current == (object)owner ? 1 : 0) * 1 + 265;
            next = state;
        }

        private static void getContextAttributesRemotingTimeoutException(ref int next, ref int exit, ref int resume, 
                                                                         ref string text, ref bool flag, ref bool changed, 
                                                                         ref TaiwanLunisolarCalendarGetDateTime.CompletinggetRead closure, 
                                                                         CodeIDEBaseComponent owner)
        {
            // If changed is true, next is 360; if it is false, next is 359. The text, the flag and
            // the closure are not read.
            int state = (changed ? 1 : 0) * 1 + 359;
            next = state;
        }

        /// <summary>
        /// Marks the read loop as finished, ends with exit code 4 and records resume 249. Unlike
        /// setSystemAclNoAsyncCurrentCulture, it does not dispose the line enumerator, and the
        /// returned bool is always false.
        /// </summary>
        private static bool actionIndexdwReserved(ref int next, ref int exit, ref int resume, Exception caught, ref int count, 
                                                  ref IEnumerator<string> lines, ref FileStream stream, ref bool done, 
                                                  CodeIDEBaseComponent owner)
        {
            bool finished = true;
            done = finished;
            exit = 4;
            resume = 249;
            bool result = default;
            return result;
        }
    }
}
