/*
 * Static step helpers for a Grasshopper script component cover several jobs: adding it to and
 * removing it from a document, watching its script folder for file changes, reordering its
 * parameters, choosing a file through an open-file dialog, comparing paths, and reading and
 * writing saved state. Every helper takes state, mode and resume by reference. Helpers that branch
 * write the next step into state as a base number plus an offset taken from a boolean test. The
 * others set mode, and sometimes resume, and may return a value. Shared data lives on the
 * component instance: the folder watcher field, an atomic event counter and the runtime Guid.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics;
using Grasshopper.Kernel;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {        
        private static void CallConvCdeclGetServerTypeForUri(ref int state, ref int mode, ref int resume, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator i, ref getKeyAlgorithmgetAppend j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> r)
        {
            // Sets the next step to 363 every time, whatever the other arguments hold.
            state = 363;
        }
        private static Rhino.Geometry.BoundingBox VolumeDownConvOvfIUn(ref int state, ref int mode, ref int resume, ref Rhino.Geometry.BoundingBox box, ref Rhino.Geometry.BoundingBox e, CodeIDEBaseComponent f)
        {
            // Picks step 125 for a valid box and 124 for an invalid one. The returned value is the
            // default box, so this helper only chooses a branch and computes no bounds.
            state = 124 + (box.IsValid ? 1 : 0) * 1;
            return default;
        }
        private static void PrivilegeIndexOf(ref int state, ref int mode, ref int resume, ref IsParamDefgetClipboard closure, CodeIDEBaseComponent component, FileSystemEventArgs f)
        {
            // Interlocked.Increment keeps the counter atomic, so file events arriving together on
            // watcher threads each get a distinct, rising number. The number is stored on the
            // closure before the task is queued, so the background work sees it.
            closure.wsQueuesgetOutArgCount = Interlocked.Increment(ref component.encodergetEncoderFallback);
            // The task is started and discarded, not awaited, so the event handler returns at once
            // while the closure's work runs on the thread pool.
            _ = Task.Run(new Action(closure.PausedBaseOctet));
            mode = 0;
        }
        private static void ILGeneratorSecurityState(ref int state, ref int mode, ref int resume, CodeIDEBaseComponent component)
        {
            src.IMPNOFLOWgetAllowUnassigned.CreateDefinitionMakePointerType.CeqIdOps(component);
            mode = 0;
        }
        private static void bytesAlreadySatisfiedIMPLTYPEFLAGFRESTRICTED(ref int state, ref int mode, ref int resume, ref string[] paths, ref int index, ref string fileName, ref FileInfo fileInfo, ref double i, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref object k, CodeIDEBaseComponent l)
        {
            string path = paths[index];
            Path.GetExtension(path);
            fileName = Path.GetFileName(path);
            fileInfo = new FileInfo(path);
            // Chooses step 115 when the file exists and 117 when it does not. The index must lie
            // inside paths, or the array read above throws IndexOutOfRangeException.
            state = 115 + (fileInfo.Exists ? 0 : 1) * 2;
        }
        private static Process ProvidedSecurityInfoGetValueKind(ref int state, ref int mode, ref int resume, CodeIDEBaseComponent d, string e, string f)
        {
            // Returns default, which is null for a Process.
            mode = 0;
            return default;
        }
        private static void AppDomainEvidenceFactoryADAsyncWorkItem(ref int state, ref int mode, ref int resume, CodeIDEBaseComponent d, IGH_PreviewArgs e)
        {
            mode = 0;
        }
        private static void getLeaseManagerPollTimeSetHandled(ref int state, ref int mode, ref int resume, ref TypeNamelcid.IIDGuidAccountEnterpriseAdminsSid d, ref src.FindMembersGetMember.TraceOperationCreationLSATRANSLATEDSID e, ref string value, CodeIDEBaseComponent component)
        {
            // Writes the supplied value straight into the component's ConstructionCallAllow
            // property.
            component.ConstructionCallAllow = value;
            mode = 0;
        }
        private static bool ComEventsSinkOpenSubKey(ref int state, ref int mode, ref int resume, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream stream, ref bool i, CodeIDEBaseComponent j)
        {
            // Picks step 208 when a stream was opened and 209 when the stream is null.
            state = 208 + (stream != null ? 0 : 1) * 1;
            return default;
        }
        private static string RelatedActivityIdNotOnCanceled(ref int state, ref int mode, ref int resume, ref string[] parts, ref int index, ref string f, string g)
        {
            // The index moves by two, so parts are consumed as pairs. With five parts, index goes
            // 0, 2, 4, 6: the first three values give 426 - 4 = 422 (continue) and 6 gives 426
            // (done).
            index += 2;
            state = 426 + ((index < parts.Length ? 1 : 0) * -4);
            return default;
        }
        private static string EnableDelegationGetFields(ref int state, ref int mode, ref int resume, Exception d, ref System.Windows.Forms.OpenFileDialog dialog, ref string f, string filter, string title)
        {
            dialog.Filter = filter;
            dialog.Title = title;
            // RestoreDirectory makes the dialog put the process's current directory back after it
            // closes, so browsing does not shift later relative paths.
            dialog.RestoreDirectory = true;
            // An OK result gives (1 - 1) * -1 = 0 and step 326. Cancel or any other result gives
            // (0 - 1) * -1 = 1 and step 327.
            state = 326 + ((dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? 1 : 0) + -1) * -1 * 1;
            return default;
        }
        private static void InternalMessageWrapperJulianEra(ref int state, ref int mode, ref int resume, ref LocalPopAsUint d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] order, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent component)
        {
            // The order array must be a permutation of the current output indices, as
            // Grasshopper's SortOutput requires.
            component.Params.SortOutput(order);
            mode = 0;
        }
        private static Process PreLoadEntryBrtrue(ref int state, ref int mode, ref int resume, CodeIDEBaseComponent component, string first, string second)
        {
            // Starts or looks up a process through a static helper, which receives the component
            // and both strings, and returns the Process it produced.
            Process process = src.IMPNOFLOWgetAllowUnassigned.CreateDefinitionMakePointerType.HostsetControlPrincipal(component, first, second);
            mode = 0;
            return process;
        }
        private static void HostSecurityManagerBEGIN(ref int state, ref int mode, ref int resume, CodeIDEBaseComponent component, GH_Document document)
        {
            // Processes are ended before base removal runs, so none are left running for a
            // component that is no longer in a document.
            component.EndAllProcess();
            component.RemovedFromDocument(document);
            mode = 0;
        }
        private static string StoreTransactionOperationTypesetRemotingConfiguration(ref int state, ref int mode, ref int resume, Exception d, ref System.Windows.Forms.OpenFileDialog e, ref string path, string g, string i)
        {
            // Hands back the path chosen in the dialog step unchanged.
            string result = path;
            mode = 0;
            return result;
        }
        private static void DefineUnmanagedResourceXMLSpace(ref int state, ref int mode, ref int resume, ref TypeNamelcid.IIDGuidAccountEnterpriseAdminsSid source, ref src.FindMembersGetMember.TraceOperationCreationLSATRANSLATEDSID e, ref string value, CodeIDEBaseComponent component)
        {
            value = source.LogicalSetDatasetSignedFile(component.ConstructionCallAllow);
            // A null, empty or whitespace-only value goes to step 12. Any other value goes to step
            // 11.
            state = 11 + (string.IsNullOrWhiteSpace(value) ? 1 : 0) * 1;
        }
        private static void EventTagSectionEventSection(ref int state, ref int mode, ref int resume, ref IsLiteralgetAuditFlags closure, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            // Each rename event gets a fresh closure that captures the component, so overlapping
            // events do not share fields.
            closure = new IsLiteralgetAuditFlags();
            closure.setOwnerPropertyAttributes = component;
            // FullPath is the name after the rename. A matching script file gives 415 + 2 = 417,
            // and any other file gives 415.
            state = 415 + ((component.IsScriptWatcherFile(args.FullPath) ? 1 : 0) * 2);
        }
        private static bool SetAttributessetChannelData(ref int state, ref int mode, ref int resume, CodeIDEBaseComponent component, CodeIDEBaseComponent other)
        {
            // Uses ReferenceEquals, so any Equals override is ignored. The result is false only
            // for the very same instance, and null against a component counts as different.
            bool result = !ReferenceEquals(component, other);
            mode = 0;
            return result;
        }
        private static bool NotAPortableExecutableImageSorterGenericArray(ref int state, ref int mode, ref int resume, Exception d, ref bool e, ref string first, ref string second)
        {
            // GetFullPath resolves relative segments against the current directory, so two
            // spellings of one file become comparable. An invalid path throws here.
            first = Path.GetFullPath(first);
            second = Path.GetFullPath(second);
            mode = 4;
            resume = 186;
            return default;
        }
        private static void RijndaelHashHelpers(ref int state, ref int mode, ref int resume, Exception d, GH_DocumentContext e, CodeIDEBaseComponent component, GH_Document g)
        {
            // The recursive delete removes the whole script folder with its contents. It throws
            // DirectoryNotFoundException if the folder is already gone.
            Directory.Delete(component.GetScriptFolderPath(), true);
            mode = 4;
            // Mode 4 with resume 308 tells the caller which step to continue at after the delete.
            resume = 308;
        }
        private static void ControlEvidenceMarshalManagedToNative(ref int state, ref int mode, ref int resume, Exception d, ref Guid e, ref string f, ref ResourceTypeManifestResourcesDependencyremoveAssemblyLoad g, ref object i, ref Exception j, ref Exception k, ref Exception l, CodeIDEBaseComponent component)
        {
            // Runs the component's preparation call first, then hands control to step 149 through
            // mode 1.
            component.EventSourceIndexgetYearMonthPattern();
            mode = 1;
            resume = 149;
        }
        private static void opModulusTicksPerSecond(ref int state, ref int mode, ref int resume, Exception d, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            // Forwards the document and its new context to the component's handler.
            component.DocumentContextChanged(document, context);
            mode = 0;
        }
        private static void IsEnumNativeBuffer(ref int state, ref int mode, ref int resume, ref string folder, ref object buffer, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            // Turns off events before Dispose so no handler fires on a half-disposed watcher. The
            // field must be non-null on entry, or this line throws NullReferenceException.
            component.getWindowClassSectionSoapIdref.EnableRaisingEvents = false;
            component.getWindowClassSectionSoapIdref.Dispose();
            // The field is cleared so nothing reaches the disposed watcher before its replacement
            // is assigned.
            component.getWindowClassSectionSoapIdref = null;
            // The watcher's filter string is built at run time from this character array, which is
            // also handed back through buffer.
            char[] pattern = new char[3]
            {
                (char)(108 ^ 0x46),
                (char)(73 ^ 0x67),
                (char)(150 ^ 0xBC)
            };
            buffer = pattern;
            // FileSystemWatcher throws ArgumentException if folder does not exist, so the script
            // folder must already be created. The notify flags cover file name, size, last write
            // and creation time changes.
            component.getWindowClassSectionSoapIdref = new FileSystemWatcher(folder, new string(pattern))
            {
                NotifyFilter = (NotifyFilters.FileName | NotifyFilters.Size | NotifyFilters.LastWrite | NotifyFilters.CreationTime)
            };
            // The same delegate instances that get subscribed are also written back through
            // changedHandler and renamedHandler.
            System.IO.FileSystemEventHandler fileSystemEventHandler = changedHandler = component.InternalModuleBuildercAlternateFileNameeFixedBuffer;
            System.IO.RenamedEventHandler renamedEventHandler = renamedHandler = component.MoveNextSTOREASSEMBLYSTATUSPAYLOADRESIDENT;
            // Changed, Created and Deleted share one handler, because they all pass
            // FileSystemEventArgs. Renamed passes RenamedEventArgs and needs its own handler.
            component.getWindowClassSectionSoapIdref.Changed += fileSystemEventHandler;
            component.getWindowClassSectionSoapIdref.Created += fileSystemEventHandler;
            component.getWindowClassSectionSoapIdref.Deleted += fileSystemEventHandler;
            component.getWindowClassSectionSoapIdref.Renamed += renamedEventHandler;
            // Events are enabled only after every handler is attached, so no notification arrives
            // while a subscription is missing.
            component.getWindowClassSectionSoapIdref.EnableRaisingEvents = true;
            component.SoapTimegetError();
            mode = 0;
        }
        private static bool CommitIdentityReferenceCollection(ref int state, ref int mode, ref int resume)
        {
            // Always returns false and finishes.
            bool result = false;
            mode = 0;
            return result;
        }
        private static void InternetCachewMajorVerNum(ref int state, ref int mode, ref int resume, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo fileContent, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            // A binary file goes to step 95, and a text file goes to 95 + 2 = 97.
            state = 95 + (fileContent.IsBinary ? 0 : 1) * 2;
        }
        private static void DefineEventgetLevel(ref int state, ref int mode, ref int resume, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator i, ref getKeyAlgorithmgetAppend j, ref IGH_Param k, ref List<IGH_Param>.Enumerator enumerator, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> r)
        {
            // List<T>.Enumerator is a struct passed by ref, so MoveNext advances the caller's
            // copy. Another item gives 381 - 5 = 376, and an exhausted list gives 381.
            state = 381 + ((enumerator.MoveNext() ? 1 : 0) * -5);
        }
        private static void IsUnknownSurrogateCrossAppDomainChannel(ref int state, ref int mode, ref int resume, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator i, ref getKeyAlgorithmgetAppend j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool flag, CodeIDEBaseComponent q, List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> r)
        {
            // A true flag gives step 355, and a false one gives 354.
            state = 354 + ((flag ? 1 : 0) * 1);
        }
        private static void GetContextNameObjectIReadOnlyDictionary(ref int state, ref int mode, ref int resume, ref LocalPopAsUint closure, ref List<IGH_Param> parameters, ref bool matches, ref int index, ref int[] i, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m)
        {
            // IGH_Param is an interface, so == compares references: the test asks whether the same
            // parameter object sits at this index in both lists. A match gives 389 and a mismatch
            // 390. Both lists need more than index items.
            state = 389 + ((matches = (parameters[index] == closure.SortVersionLowercaseLetter[index])) ? 0 : 1);
            // The index moves on after the comparison, whatever the result.
            index++;
        }
        private static void WriteMetadatagetCanTransformMultipleBlocks(ref int state, ref int mode, ref int resume, ref LocalPopAsUint d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] order, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent component)
        {
            // Reorders the inputs by the same permutation rule that SortOutput uses.
            component.Params.SortInput(order);
            mode = 0;
        }
        private static void EnumSubcategoriesFormC(ref int state, ref int mode, ref int resume, CodeIDEBaseComponent component, GH_Document document)
        {
            // Every addition to a document draws a new Guid, so this value differs between
            // additions of the component.
            component.RuntimeGuid = Guid.NewGuid();
            // Shows the script name as the component's message before the base class handles the
            // addition.
            component.Message = component.ScriptName;
            component.AddedToDocument(document);
            // Runs after base AddedToDocument, so the component is already registered in the
            // document at that point.
            component.SparseFileStsfld();
            mode = 0;
        }
        private static void CCMPWCDECLIActivator(ref int state, ref int mode, ref int resume, ref string value, ref TypeNamelcid.IsFinalizingForUnloadInstallerReference e, CodeIDEBaseComponent f)
        {
            // Passes the value to a shared static registry call. The component itself is not
            // touched.
            SizeParamIndexStringValue.ConfigEventsMaxMethodImplVal.CCSTDCALLAddKeyword(value);
            mode = 0;                                                            
        }
        private static bool ThreadInterruptedMilliseconds(ref int state, ref int mode, ref int resume, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int j, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler k, ref string l, ref string m, ref DateTime n, ref bool o, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref byte[] t, ref Exception u, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref string w, ref string x, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent component)
        {
            // The component's preparation call runs before base.Read, so it takes effect before
            // any base data is restored.
            component.EventSourceIndexgetYearMonthPattern();
            bool result = component.ReadThroughBase(reader);
            mode = 0;
            return result;
        }
        /// <summary>
        /// Static helpers cannot use base, so this instance wrapper exposes GH_Component.Read to
        /// them.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader) => base.Read(reader);
        private static void IsEquivalentToMaximumConcurrencyLevel(ref int state, ref int mode, ref int resume, CodeIDEBaseComponent d, IGH_PreviewArgs e)
        {
            mode = 0;
        }
        private static List<CodeIDEBaseComponent> GenericParSetAccess(ref int state, ref int mode, ref int resume, ref GH_Document d, ref List<CodeIDEBaseComponent> e, CodeIDEBaseComponent component)
        {
            // A component with a runtime Guid goes to step 139, and one whose Guid is still empty
            // goes to 138.
            state = 138 + ((component.RuntimeGuid != Guid.Empty) ? 1 : 0);
            return default;
        }
        private static void ToBaseCharArrayPARAMFLAGFRETVAL(ref int state, ref int mode, ref int resume, Exception d, ref object e, ref string f, ref string g, ref string i, ref global::System.Text.Json.JsonDocumentOptions j, ref global::System.Text.Json.JsonDocument k, ref global::System.Text.Json.JsonElement l, ref global::System.Text.Json.JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent component)
        {
            // Calls the component's method with true, then resumes at step 284 through mode 4.
            component.getEventSectionDomainIsolationByUser(true);
            mode = 4;
            resume = 284;
        }
        private static bool getInstalledUICulturesUseRandomizedStringHashing(ref int state, ref int mode, ref int resume, Exception d, ref int attempt, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            // While attempt is below 5, the step is 219 - 17 = 202 and the attempt repeats. At 5
            // or more it moves to 219.
            state = 219 + ((attempt < 5) ? 1 : 0) * -17;
            return default;
        }
        private static bool IMPLTYPEFLAGFRESTRICTEDGetGeneration(ref int state, ref int mode, ref int resume, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            // Mode 3 with no state change signals this branch to the caller.
            mode = 3;
            return default;
        }
        private static bool getEscapedCodeBasegetExceptionTypeToken(ref int state, ref int mode, ref int resume, Exception d, ref bool e, ref string f, ref string value)
        {
            // Non-blank text gives step 183, and null, empty or whitespace gives 182.
            state = 182 + ((string.IsNullOrWhiteSpace(value) ? 0 : 1) * 1);
            return default;
        }
        private static bool AccountComputersSidYearNumberToken(ref int state, ref int mode, ref int resume, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref FileContentInfo k, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler l, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref GhostWriter.XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator x, ref string[] names, ref int index, ref string aa, ref string ab, ref string ac, ref string ad, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ae, ref string af, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ai, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref byte[] al, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler am, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler an, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ao, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IO.Serialization.GH_IWriter ar, CodeIDEBaseComponent @as)
        {
            // The index is pre-incremented before the test. With three names and index 0, index
            // becomes 1 and the step is 40 - 8 = 32 (continue). Once index reaches 3, the step is
            // 40 (done).
            state = 40 + (++index < names.Length ? 1 : 0) * -8;
            return default;
        }
        private static List<CodeIDEBaseComponent> IStreamableDumpStack(ref int state, ref int mode, ref int resume, ref GH_Document document, ref List<CodeIDEBaseComponent> e, CodeIDEBaseComponent component)
        {
            // OnPingDocument returns null when the component belongs to no document. The result is
            // stored through the document ref, and the step is 137 when found, 138 when null.
            state = 137 + (((document = component.OnPingDocument()) != null) ? 0 : 1);
            return default;
        }
        private static Guid LastSubNodeTypegetIsAnonymous(ref int state, ref int mode, ref int resume, CodeIDEBaseComponent component)
        {
            // Returns the component's stored Guid property as is.
            Guid result = component.GetGenericArgumentsMemoryBarrier;
            mode = 0;
            return result;
        }
        private static bool TokenVirtualizationAllowedgetKeyData(ref int state, ref int mode, ref int resume, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream stream, ref bool i, CodeIDEBaseComponent j)
        {
            // The stream is disposed before mode 3 is set, so its file handle is released
            // whichever way the caller continues.
            stream.Dispose();
            mode = 3;
            return default;
        }
        private static bool UTFEncodingSealedEnumBuilder(ref int state, ref int mode, ref int resume, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref FileContentInfo k, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler l, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref GhostWriter.XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ae, ref string af, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ai, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref byte[] al, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler am, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler an, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ao, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IO.Serialization.GH_IWriter ar, CodeIDEBaseComponent @as)
        {
            // Moves to step 36 every time.
            state = 36;
            return default;
        }
        private static void IEnumSTOREASSEMBLYINSTALLATIONREFERENCERemotingProfilerEvent(ref int state, ref int mode, ref int resume, ref string current, ref string normalizedDefault, ref string f, CodeIDEBaseComponent component, string text)
        {
            // Captures the current value first, so the caller keeps it whichever branch is taken.
            current = component.StoreOperationStageComponentFilesourceBytesToCopy();
            // A null text is treated as empty, and both sides pass through the same normalizer so
            // that only normalized content is compared.
            string normalized = ReadAsyncGetSigOfFieldDef(text ?? string.Empty);
            normalizedDefault = ReadAsyncGetSigOfFieldDef(component.DefaultAgentInstructions);
            // An ordinal match with the normalized default gives 167, and any difference gives 167
            // + 3 = 170.
            state = 167 + (string.Equals(normalized, normalizedDefault, StringComparison.Ordinal) ? 0 : 1) * 3;
        }
        private static bool BinaryMethodCallOSVERSIONINFOEX(ref int state, ref int mode, ref int resume, Exception d, ref string e, ref object f, ref Guid id, ref int i, ref int j, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler k, ref string l, ref string m, ref DateTime n, ref bool o, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref byte[] t, ref Exception u, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref string w, ref string x, GH_IO.Serialization.GH_IReader y, CodeIDEBaseComponent z)
        {
            // A set id gives step 45, and an empty Guid gives 46.
            state = 45 + ((id != Guid.Empty) ? 0 : 1) * 1;
            return default;
        }
        private static void PERSIANForwardRef(ref int state, ref int mode, ref int resume, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref GhostWriter.XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator j, ref string[] names, ref int index, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            // The index is tested but not advanced here. While it is below the length, the step is
            // 112 - 8 = 104, and at the end it is 112.
            state = 112 + ((index < names.Length ? 1 : 0) * -8);
        }
        private static string DXMNNManifestFlags(ref int state, ref int mode, ref int resume, Exception d, ref System.Windows.Forms.OpenFileDialog dialog, ref string f, string g, string i)
        {
            // A non-null dialog gives (1 - 1) * -1 = 0 and step 329. A null dialog gives step 330.
            state = 329 + ((((dialog != null) ? 1 : 0) + -1) * -1 * 1);
            return default;
        }
        private static void IMPLTYPEFLAGSMethodImplAttributes(ref int state, ref int mode, ref int resume, Exception d, ref object e, ref string f, ref string g, ref string i, ref global::System.Text.Json.JsonDocumentOptions j, ref global::System.Text.Json.JsonDocument k, ref global::System.Text.Json.JsonElement l, ref global::System.Text.Json.JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            mode = 4;
            // Makes no changes and hands control to step 283 through mode 4.
            resume = 283;
        }
        private static int setHostEvidencegetAreAuditRulesProtected(ref int state, ref int mode, ref int resume, CodeIDEBaseComponent component)
        {
            // Counts how many components in the returned sequence pass the component's predicate.
            // The whole sequence is enumerated, and an empty one yields 0.
            int result = Enumerable.Count(component.LoggingLevelsgetDays(), new Func<CodeIDEBaseComponent, bool>(component.getExternalThreadingLocalDataStoreSlot));
            mode = 0;
            return result;
        }
        private static void UninstallOthersModuleRef(ref int state, ref int mode, ref int resume, ref string[] d, ref int e, ref string f, ref FileInfo g, ref double i, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref object k, CodeIDEBaseComponent l)
        {
            // Ends the step, leaving the file-loop locals as they are.
            mode = 0;
        }
        private static bool TopDirectoryOnlyMessageId(ref int state, ref int mode, ref int resume, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref FileContentInfo k, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler l, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref GhostWriter.XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ae, ref string af, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ai, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref byte[] al, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler am, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler an, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ao, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IO.Serialization.GH_IWriter ar, CodeIDEBaseComponent @as)
        {
            // Moves to step 26 every time, with no tests.
            state = 26;
            return default;
        }
    }
}
