/*
 * Holds the individual steps of several multi-step routines on the component: each static helper
 * does one small piece of work, such as checking a file, directory, flag or document, moving an
 * enumerator forward, copying parameter settings or tearing down a file watcher, and then writes
 * the next step code into a. The code is usually built as a fixed base plus a 0/1 condition times
 * a stride, so each branch picks one of two nearby codes. Helpers that finish a routine set b
 * instead (0 in most of them, 3 or 6 in a few), and a couple also set c. Working state such as
 * lists, enumerators and holder objects passes between steps through the ref parameters and the
 * component instance, so the steps must run in the order those codes chain them.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using GH_IO.Serialization;
using Rhino;

using System;
using System.Linq;
using System.IO;
using System.Text.Json;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        #region Private Methods
        /// <summary>
        /// Runs the component's ContextBoundObjectKeyExchangeAlgorithm with true and then ends the
        /// routine by setting b to 0; no next step code is written.
        /// </summary>
        private static void XmlNameSpaceObjectType(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.ContextBoundObjectKeyExchangeAlgorithm(true);
            b = 0;
        }

        /// <summary>
        /// Registers the pending output parameter t on the component; the step code is 447 when
        /// RegisterOutputParam reports success and 446 when it does not.
        /// </summary>
        private static void CharEncodingByteBuffer(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<ParamInfo>.Enumerator i, ref CodeIDEBaseComponent.AsyncReplySinkOffsetToStringData m, ref IGH_Param p, ref List<IGH_Param>.Enumerator r, ref IGH_Param s, ref IGH_Param t, ref object x, bool y, CodeIDEBaseComponent aj, List<ParamInfo> ak)
        {
            int al = (aj.Params.RegisterOutputParam(t) ? 1 : 0) * 1 + 446;
            a = al;
        }

        /// <summary>
        /// Decides whether a lookup object must be fetched for the name in d, hands it to
        /// getHashElementsgetComparer along with the component's runtime name and info, and picks
        /// the next step from the first check.
        /// </summary>
        private static void RegisterChannelCLRIKeyValuePairImpl(ref int a, ref int b, ref int c, ref string d, ref DESCKINDIMPLICITAPPOBJUnsafeLoadFrom.FDispatchableIndexOfValue e, CodeIDEBaseComponent f)
        {
            // Evaluated before anything else changes, so the final branch reflects the state of d
            // on entry to this step.
            bool m = GhostWriter.setXmlTypeNamespaceIsNewCapture.TimerITypeComp.DefineLiteralRoaming(d);
            // The component flag short-circuits the second check: when
            // BitArrayEnumeratorSimpleRequireHexPrefix is already set,
            // IAssemblyRequestEntryIDictionary is not called at all.
            bool p = f.BitArrayEnumeratorSimpleRequireHexPrefix || GhostWriter.LegacyBehaviorServicePackMinor.ConfigNodeGetInstance.IAssemblyRequestEntryIDictionary(d);
            DESCKINDIMPLICITAPPOBJUnsafeLoadFrom.FDispatchableIndexOfValue g = null;
            // e is cleared first, so when p is false the later call receives null rather than a
            // value left over from an earlier step.
            e = g;

            if (p)
            {
                g = GhostWriter.LegacyBehaviorServicePackMinor.ConfigNodeGetInstance.ProbeForSufficientStackMobilePhone(f, d);
                e = g;

                GhostWriter.LegacyBehaviorServicePackMinor.ConfigNodeGetInstance.CustomAttributeBuildersetVersionCompatibility(d);

                // The flag is reset only after the fetch and the follow-up call, so the next run
                // of this step fetches again only if the second check asks for it.
                f.BitArrayEnumeratorSimpleRequireHexPrefix = false;
            }

            GhostWriter.setXmlTypeNamespaceIsNewCapture.TimerITypeComp.getHashElementsgetComparer(f, d, f.AgentSnapshotRuntimeName, e, f.AgentSnapshotRuntimeInfo);

            // m true gives 415, m false gives 416.
            a = (m ? 0 : 1) * 1 + 415;
        }

        /// <summary>
        /// Branches on how the document context changed: Loaded gives ((1 - 1) * -1) * 6 + 367 =
        /// 367, any other context gives ((0 - 1) * -1) * 6 + 367 = 373.
        /// </summary>
        private static void getTryLengthGetAssemblyEvidence(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            int i = ((e == GH_DocumentContext.Loaded ? 1 : 0) + -1) * -1 * 6 + 367;
            a = i;
        }

        /// <summary>
        /// Creates a fresh holder, stores the parameter list p in it so later steps can compare
        /// against it, and picks 453 when r is true or 452 otherwise.
        /// </summary>
        private static void SpecificCulturesgetIsSystem(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.setLastAccessTimeUtcAccessViolationException d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object m, List<IGH_Param> p, bool r, CodeIDEBaseComponent s)
        {
            CodeIDEBaseComponent.setLastAccessTimeUtcAccessViolationException t = new CodeIDEBaseComponent.setLastAccessTimeUtcAccessViolationException();
            d = t;

            d.DomainIsolationByMachineGetLastAccessTimeUtc = p;

            int x = (r ? 1 : 0) * 1 + 452;
            a = x;
        }

        /// <summary>
        /// Calls SimpleRsa on the component and ends the routine with b = 0.
        /// </summary>
        private static void getDemandedcount(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.ConsistencyE d, ref object e, ref string f, CodeIDEBaseComponent g)
        {
            g.SimpleRsa();
            b = 0;
        }

        /// <summary>
        /// Starts handling a rename event: a new holder is bound to the component, then the new
        /// path is tested against the watched script files, giving 488 on a match and 486 otherwise
        /// (stride 2).
        /// </summary>
        private static void ShadowCopyDirectoriesValueEtwSession(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.setHexCMSTIMEUNITTYPEDAYS d, CodeIDEBaseComponent e, RenamedEventArgs f)
        {
            CodeIDEBaseComponent.setHexCMSTIMEUNITTYPEDAYS g = new CodeIDEBaseComponent.setHexCMSTIMEUNITTYPEDAYS();
            d = g;

            d.GetMonthDisable = e;

            int i = (e.IsScriptWatcherFile(f.FullPath) ? 1 : 0) * 2 + 486;
            a = i;
        }

        /// <summary>
        /// CancelToByte true gives 407, false gives 408.
        /// </summary>
        private static void ControlKeyStateSafeTopLevelWindows(ref int a, ref int b, ref int c, ref MarshalManagedToNativeEndExceptionBlock.CATEGORYSUBCATEGORYObjectEqualityComparer.LeaseManagerPollTimeXS d, ref object e, CodeIDEBaseComponent f)
        {
            int g = (f.CancelToByte() ? 0 : 1) * 1 + 407;
            a = g;
        }

        /// <summary>
        /// Copies the component's runtime Guid, its COMServerEntryFieldIdGetShortestDayName string
        /// and its opExplicitsetHeaders flag into the refs before building a nested object tied to
        /// the component, then always goes on to step 159.
        /// </summary>
        private static void ProcArchIUnrestrictedPermission(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string g, ref bool i, ref CodeIDEBaseComponent.InternalArrayTypeENested m, ref Exception p, ref Exception r, ref Exception s, CodeIDEBaseComponent t)
        {
            Guid x = t.RuntimeGuid;
            f = x;

            string y = t.COMServerEntryFieldIdGetShortestDayName;
            g = y;

            bool aj = t.opExplicitsetHeaders;
            i = aj;

            CodeIDEBaseComponent.InternalArrayTypeENested ak = new CodeIDEBaseComponent.InternalArrayTypeENested(t);
            m = ak;

            a = 159;
        }

        /// <summary>
        /// EnsureScriptFiles runs first so the field tested afterwards reflects the files it
        /// prepares; null gives 384, non-null gives 385. The returned Process is always default;
        /// only a carries the outcome.
        /// </summary>
        private static Process UIntPtrISectionWithStringKey(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            d.EnsureScriptFiles();

            int g = (d.CustomAttributeEncodedArgumentIHashElementEntry == null ? 0 : 1) * 1 + 384;
            a = g;

            return default;
        }

        /// <summary>
        /// Ends the routine with b = 0 and always returns false.
        /// </summary>
        private static bool CultureAwareRandomizedComparerDeclaredOnly(ref int a, ref int b, ref int c)
        {
            bool d = false;
            b = 0;

            return d;
        }

        /// <summary>
        /// Ends the routine with b = 0 without touching the component or document.
        /// </summary>
        private static void getKeySpecSecuritySerialization(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
        {
            b = 0;
        }

        /// <summary>
        /// The path in e is checked on disk: an existing file gives ((1 - 1) * -1) + 178 = 178, a
        /// missing one gives 179. The string returned is always default.
        /// </summary>
        private static string CancellationTokenSourceBSTRMarshaler(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Exception g, ref object i, CodeIDEBaseComponent m)
        {
            int p = ((File.Exists(e) ? 1 : 0) + -1) * -1 * 1 + 178;
            a = p;

            return default;
        }

        /// <summary>
        /// Does no work and always sets the next step to 118.
        /// </summary>
        private static void MissingFieldExceptionICustomPropertyProvider(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref GhostWriter.DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum m, ref string[] p, ref int r, ref string s, ref string t, ref string x, ref string y, ref string aj, ref byte[] ak, ref Exception al, CodeIDEBaseComponent am)
        {
            a = 118;
        }

        /// <summary>
        /// Same existence test on d: an existing file gives 185, a missing one gives 186.
        /// </summary>
        private static void getUrlInitial(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, CodeIDEBaseComponent g, string i)
        {
            int m = ((File.Exists(d) ? 1 : 0) + -1) * -1 * 1 + 185;
            a = m;
        }

        /// <summary>
        /// Returns f without its first character, for example "-x" becomes "x", then ends with b =
        /// 0. f must hold at least one character: Substring(1) on an empty string throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static string HasValuegetIsAllocated(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            string i = f.Substring(1);
            b = 0;

            return i;
        }

        /// <summary>
        /// Ends the routine with b = 0 and returns a default (null) Process.
        /// </summary>
        private static Process setAccessMaskTimeSpanStyles(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            b = 0;

            return default;
        }

        /// <summary>
        /// Collects every component of this base type in the document that passes the
        /// getDeclaredMethodsEffectiveKeySize filter into a new list stored in d; the step is 153
        /// when f itself is in that list and 152 when it is not. The return value is always
        /// default.
        /// </summary>
        private static List<CodeIDEBaseComponent> RegistryKeySectionJAPAN(ref int a, ref int b, ref int c, ref List<CodeIDEBaseComponent> d, ref GH_Document e, CodeIDEBaseComponent f)
        {
            List<CodeIDEBaseComponent> g = e.Objects.OfType<CodeIDEBaseComponent>().Where(f.getDeclaredMethodsEffectiveKeySize).ToList();
            d = g;

            int i = (d.Contains(f) ? 1 : 0) * 1 + 152;
            a = i;

            return default;
        }

        /// <summary>
        /// Ends the routine with b = 0 and always returns false.
        /// </summary>
        private static bool getPositiveInfinitySymbolATTType(ref int a, ref int b, ref int c)
        {
            bool d = false;
            b = 0;

            return d;
        }

        /// <summary>
        /// A non-null ReadOnlyCollectionReadLineAsyncInternald gives 285, null gives 286.
        /// </summary>
        private static void HideSchedulergetIsMethodDef(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            int e = (d.ReadOnlyCollectionReadLineAsyncInternald != null ? 0 : 1) * 1 + 285;
            a = e;
        }

        /// <summary>
        /// Takes the current input parameter list and records in f whether its count equals the
        /// count of the list saved in the holder d, so a changed number of inputs can be detected;
        /// g is reset to 0 before step 455.
        /// </summary>
        private static void getSetupInformationVersionString(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.setLastAccessTimeUtcAccessViolationException d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object m, List<IGH_Param> p, bool r, CodeIDEBaseComponent s)
        {
            List<IGH_Param> t = s.Params.Input;
            e = t;

            // d must already hold a list, as set by SpecificCulturesgetIsSystem, or the Count
            // access throws.
            f = e.Count == d.DomainIsolationByMachineGetLastAccessTimeUtc.Count;
            g = 0;

            a = 455;
        }

        /// <summary>
        /// Tests the old path of a rename event against the watched script files: a match gives
        /// 488, no match gives 487.
        /// </summary>
        private static void setIgnorePersistedDecisionIPrincipal(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.setHexCMSTIMEUNITTYPEDAYS d, CodeIDEBaseComponent e, RenamedEventArgs f)
        {
            int g = (e.IsScriptWatcherFile(f.OldFullPath) ? 1 : 0) * 1 + 487;
            a = g;
        }

        /// <summary>
        /// Prepares the output rebuild: e is a copy of the current outputs, so removing entries
        /// from it leaves Params.Output untouched; f is presized to the number of wanted ParamInfo
        /// entries; g starts empty; and i enumerates the ParamInfo list.
        /// </summary>
        private static void rgdispidNamedArgsOperation(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<ParamInfo>.Enumerator i, ref CodeIDEBaseComponent.AsyncReplySinkOffsetToStringData m, ref IGH_Param p, ref List<IGH_Param>.Enumerator r, ref IGH_Param s, ref IGH_Param t, ref object x, bool y, CodeIDEBaseComponent aj, List<ParamInfo> ak)
        {
            List<IGH_Param> al = new List<IGH_Param>(aj.Params.Output.ToList());
            e = al;

            List<IGH_Param> am = new List<IGH_Param>(ak.Count);
            f = am;

            List<IGH_Param> an = new List<IGH_Param>();
            g = an;

            // List enumerators are structs, so the enumerator is handed back through a ref; a copy
            // would not share the position that later MoveNext calls advance.
            List<ParamInfo>.Enumerator ao = ak.GetEnumerator();
            i = ao;

            a = 423;
        }

        /// <summary>
        /// g true gives ((1 - 1) * -1) + 260 = 260, g false gives 261.
        /// </summary>
        private static void KOREAAddRef(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            int i = ((g ? 1 : 0) + -1) * -1 * 1 + 260;
            a = i;
        }

        /// <summary>
        /// Compares the component's COMServerEntryFieldIdGetShortestDayName with a string built
        /// from an empty char array, that is the empty string: equal gives 203, anything else, null
        /// included, gives 202.
        /// </summary>
        private static bool GetFormatSharedInt(ref int a, ref int b, ref int c, ref object d, ref GH_Document e, ref string f, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler g, ref string i, CodeIDEBaseComponent m, ref string p)
        {
            string x = m.COMServerEntryFieldIdGetShortestDayName;
            char[] y = new char[0];
            object r = y;
            d = r;

            int s = (x == new string(y) ? 1 : 0) * 1 + 202;
            a = s;

            return default;
        }

        /// <summary>
        /// Atomically increments the component's shared counter and keeps the incremented value in
        /// the holder, so overlapping events each receive a distinct number, then queues the
        /// holder's getPaddingLimitExceeded on the thread pool without waiting for it and ends with
        /// b = 0.
        /// </summary>
        private static void InitializeNewDomainWindowsAccountType(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.setHexCMSTIMEUNITTYPEDAYS d, CodeIDEBaseComponent e, RenamedEventArgs f)
        {
            d.DeserializationEventHandlerIStringable = Interlocked.Increment(ref e.SafePEFileHandleDisconnectedObject);

            Task.Run(d.getPaddingLimitExceeded);

            b = 0;
        }

        /// <summary>
        /// Ends the routine with b = 3.
        /// </summary>
        private static void getMaxStackSizeEventProvider(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions m, ref JsonDocument p, ref JsonElement r, ref JsonElement s, ref Exception t, ref List<CodeIDEBaseComponent>.Enumerator x, CodeIDEBaseComponent y)
        {
            b = 3;
        }

        /// <summary>
        /// Picks the next step from the stored addFirstChanceExceptionTraceLoggingChannel text:
        /// null, empty or whitespace gives 64, any other text gives 65.
        /// </summary>
        private static bool EnumCustomAttributesYearNumberToken(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string r, ref string s, ref DateTime t, ref bool x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler al, ref byte[] am, ref Exception an, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ao, ref string ap, ref string aq, GH_IReader ar, CodeIDEBaseComponent @as)
        {
            int at = (string.IsNullOrWhiteSpace(@as.addFirstChanceExceptionTraceLoggingChannel) ? 0 : 1) * 1 + 64;
            a = at;

            return default;
        }

        /// <summary>
        /// Reads the current item of the existing output enumerator r into s; y true gives 436,
        /// false gives 437.
        /// </summary>
        private static void getKindSortKey(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<ParamInfo>.Enumerator i, ref CodeIDEBaseComponent.AsyncReplySinkOffsetToStringData m, ref IGH_Param p, ref List<IGH_Param>.Enumerator r, ref IGH_Param s, ref IGH_Param t, ref object x, bool y, CodeIDEBaseComponent aj, List<ParamInfo> ak)
        {
            IGH_Param al = r.Current;
            s = al;

            int am = (y ? 0 : 1) * 1 + 436;
            a = am;
        }

        /// <summary>
        /// Fetches the owning document through OnPingDocument: a document gives ((1 - 1) * -1) +
        /// 204 = 204, no document gives 205.
        /// </summary>
        private static bool WindowUnmanagedMemoryStream(ref int a, ref int b, ref int c, ref object d, ref GH_Document e, ref string f, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler g, ref string i, CodeIDEBaseComponent m, ref string p)
        {
            GH_Document r = m.OnPingDocument();
            e = r;

            int s = ((e != null ? 1 : 0) + -1) * -1 * 1 + 204;
            a = s;

            return default;
        }

        /// <summary>
        /// Converts the file length from bytes to mebibytes (divisor 1048576) and checks it against
        /// 2000.
        /// </summary>
        private static void getidValueLength(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref FileInfo g, ref double i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref object p, CodeIDEBaseComponent r)
        {
            double s = (double)g.Length / 1048576d;
            i = s;

            // At most 2000 MiB gives 127; larger gives 126. For example a 3 GiB file is 3072 MiB,
            // so !(3072 <= 2000) is 1, (1 - 1) * -1 is 0, and the step is 126.
            int t = ((!(i <= 2000d) ? 1 : 0) + -1) * -1 * 1 + 126;
            a = t;
        }

        /// <summary>
        /// Reuses an existing output parameter p for a wanted entry: p is taken out of e, the list
        /// of outputs not yet matched, so whatever remains there later has no match, and p then
        /// receives the wanted name, nickname, description and access.
        /// </summary>
        private static void RuntimeFieldHandleChannelServicesData(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<ParamInfo>.Enumerator i, ref CodeIDEBaseComponent.AsyncReplySinkOffsetToStringData m, ref IGH_Param p, ref List<IGH_Param>.Enumerator r, ref IGH_Param s, ref IGH_Param t, ref object x, bool y, CodeIDEBaseComponent aj, List<ParamInfo> ak)
        {
            e.Remove(p);

            p.Name = m.CDataSurname.Name;
            // The nickname is set to the same Name value, not to a separate nickname.
            p.NickName = m.CDataSurname.Name;
            // A null description is stored as an empty string.
            p.Description = m.CDataSurname.Description ?? string.Empty;
            p.Access = m.CDataSurname.Access;

            // y true gives 429, false gives 428.
            int al = (y ? 1 : 0) * 1 + 428;
            a = al;
        }

        /// <summary>
        /// Builds the lookup object for the component and tries to resolve the stored
        /// addFirstChanceExceptionTraceLoggingChannel text through it, writing the match into e;
        /// success gives 15 and failure gives 17 (stride 2).
        /// </summary>
        private static void FastCallUTFEncoding(ref int a, ref int b, ref int c, ref MarshalManagedToNativeEndExceptionBlock.CATEGORYSUBCATEGORYObjectEqualityComparer.LeaseManagerPollTimeXS d, ref GhostWriter.getModulesReleaseSharedStringMaker.getLeaseManagerPollTimeX e, ref string f, CodeIDEBaseComponent g)
        {
            MarshalManagedToNativeEndExceptionBlock.CATEGORYSUBCATEGORYObjectEqualityComparer.LeaseManagerPollTimeXS i = GhostWriter.ExponentWindowsPrincipal.GetIDispatchForObjectgetCurrentSize.AddResourceDataUppercaseLetter(g);
            d = i;

            int m = (d.SucceededAssemblyIsPrivate(g.addFirstChanceExceptionTraceLoggingChannel, out e) ? 0 : 1) * 2 + 15;
            a = m;
        }

        /// <summary>
        /// Ends the routine with b = 0 without changing any watcher handlers.
        /// </summary>
        private static void QueueDebugViewLoopTimer(ref int a, ref int b, ref int c, ref string d, ref object e, ref FileSystemEventHandler f, ref RenamedEventHandler g, CodeIDEBaseComponent i)
        {
            b = 0;
        }

        /// <summary>
        /// ReleaseTypeAttrFixedAddressValueTypeAttribute true gives 325, false gives 324.
        /// </summary>
        private static void StructureToPtrTop(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            int e = (d.ReleaseTypeAttrFixedAddressValueTypeAttribute() ? 1 : 0) * 1 + 324;
            a = e;
        }

        /// <summary>
        /// Stores aq as the component's addFirstChanceExceptionTraceLoggingChannel before testing
        /// it, so the branch reflects the new value: blank gives 64, anything else 65.
        /// </summary>
        private static bool UtfStringgetUtcTicks(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string r, ref string s, ref DateTime t, ref bool x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler al, ref byte[] am, ref Exception an, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ao, ref string ap, ref string aq, GH_IReader ar, CodeIDEBaseComponent @as)
        {
            @as.addFirstChanceExceptionTraceLoggingChannel = aq;

            int at = (string.IsNullOrWhiteSpace(@as.addFirstChanceExceptionTraceLoggingChannel) ? 0 : 1) * 1 + 64;
            a = at;

            return default;
        }

        /// <summary>
        /// Does no work and always sets the next step to 447.
        /// </summary>
        private static void NativeNameLeftToRightEmbedding(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<ParamInfo>.Enumerator i, ref CodeIDEBaseComponent.AsyncReplySinkOffsetToStringData m, ref IGH_Param p, ref List<IGH_Param>.Enumerator r, ref IGH_Param s, ref IGH_Param t, ref object x, bool y, CodeIDEBaseComponent aj, List<ParamInfo> ak)
        {
            a = 447;
        }

        /// <summary>
        /// Gathers the related components of document i, clears this component's
        /// opExplicitsetHeaders flag and calls SimpleRsa before setting up the enumerator over that
        /// list, so this component is handled ahead of the others; the next step is always 316.
        /// </summary>
        private static void IsImplicitlyDereferencedPermissionToken(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g, GH_Document i)
        {
            List<CodeIDEBaseComponent> m = g.SetSizeDeploymentId(i);

            g.opExplicitsetHeaders = false;

            g.SimpleRsa();

            List<CodeIDEBaseComponent>.Enumerator p = m.GetEnumerator();
            e = p;

            a = 316;
        }

        /// <summary>
        /// An existing directory at d gives 197, otherwise 194 (stride 3). The returned string is
        /// always default.
        /// </summary>
        private static string GetInteropTypeFromXmlTypeGetMaxThreads(ref int a, ref int b, ref int c, ref string d, ref object e, CodeIDEBaseComponent f)
        {
            int g = (Directory.Exists(d) ? 1 : 0) * 3 + 194;
            a = g;

            return default;
        }

        /// <summary>
        /// Advances the file-content enumerator: another item gives -22 + 108 = 86, the end of the
        /// list gives 108.
        /// </summary>
        private static void HResultsetCachePath(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string m, ref string p, ref string r, ref string s, ref string t, CodeIDEBaseComponent x)
        {
            int y = (f.MoveNext() ? 1 : 0) * -22 + 108;
            a = y;
        }

        /// <summary>
        /// Turns off event raising before disposing the watcher so no further events arrive during
        /// teardown, then clears the field; the field must be non-null on entry.
        /// </summary>
        private static void ReadFromUnderlyingStreamAsyncdsetPadding(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.getMutexSpecialFolderOption.EnableRaisingEvents = false;
            d.getMutexSpecialFolderOption.Dispose();
            d.getMutexSpecialFolderOption = null;

            b = 0;
        }

        /// <summary>
        /// Advances the component enumerator: another item gives 345, the end gives 347.
        /// </summary>
        private static void wsQueuesLongLength(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions m, ref JsonDocument p, ref JsonElement r, ref JsonElement s, ref Exception t, ref List<CodeIDEBaseComponent>.Enumerator x, CodeIDEBaseComponent y)
        {
            int aj = (x.MoveNext() ? 1 : 0) * -2 + 347;
            a = aj;
        }

        /// <summary>
        /// Passes the component to SubOvfgetKeyChar and ends the routine with b = 0.
        /// </summary>
        private static void HResultExceptionMarshalerTimeSpanTokenizer(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            GhostWriter.ExponentWindowsPrincipal.GetIDispatchForObjectgetCurrentSize.SubOvfgetKeyChar(d);

            b = 0;
        }

        /// <summary>
        /// Ends with b = 6 and c = 181, returning a default string.
        /// </summary>
        private static string GetPEKindUIntArrayTypeInfo(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Exception g, ref object i, CodeIDEBaseComponent m)
        {
            b = 6;
            c = 181;

            return default;
        }

        /// <summary>
        /// Shows the script name as the component's message, then ends with b = 0.
        /// </summary>
        private static void GetFramegetByteCapacity(ref int a, ref int b, ref int c, ref MarshalManagedToNativeEndExceptionBlock.CATEGORYSUBCATEGORYObjectEqualityComparer.LeaseManagerPollTimeXS d, ref object e, CodeIDEBaseComponent f)
        {
            f.Message = f.ScriptName;

            b = 0;
        }

        /// <summary>
        /// Calls SimpleRsa on the current component g before moving to the next one: another item
        /// gives 307, the end gives 310.
        /// </summary>
        private static void removeEventWrittenCopyToAsyncInternald(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent> e, ref List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string i, CodeIDEBaseComponent m)
        {
            g.SimpleRsa();

            int p = (f.MoveNext() ? 1 : 0) * -3 + 310;
            a = p;
        }

        /// <summary>
        /// Hands the list f of matched outputs and the flag y to MemberAccessURL and ends the
        /// routine with b = 0.
        /// </summary>
        private static void SafeHeapHandleITokenReader(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<ParamInfo>.Enumerator i, ref CodeIDEBaseComponent.AsyncReplySinkOffsetToStringData m, ref IGH_Param p, ref List<IGH_Param>.Enumerator r, ref IGH_Param s, ref IGH_Param t, ref object x, bool y, CodeIDEBaseComponent aj, List<ParamInfo> ak)
        {
            aj.MemberAccessURL(f, y);

            b = 0;
        }

        /// <summary>
        /// Ends the routine with b = 0 without using the file event.
        /// </summary>
        private static void SavePolicyLevelEntryPointEntryFieldId(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.CheckAccessOnOverridegetSourceName d, CodeIDEBaseComponent e, FileSystemEventArgs f)
        {
            b = 0;
        }

        /// <summary>
        /// POLICYVIEWLOCALINFORMATIONLinkedSlotVolatile true gives 382, false gives 383. The
        /// Process returned is always default.
        /// </summary>
        private static Process ArgumentOutOfRangeBiggerThanCollectionAnsi(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            int g = (d.POLICYVIEWLOCALINFORMATIONLinkedSlotVolatile() ? 0 : 1) * 1 + 382;
            a = g;

            return default;
        }

        /// <summary>
        /// Ends with b = 3 and c = 244, returning false.
        /// </summary>
        private static bool getNextSpinWillYieldgetUsedSize(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent m)
        {
            b = 3;
            c = 244;

            return default;
        }

        /// <summary>
        /// An empty RuntimeGuid gives 150, any other Guid gives 151.
        /// </summary>
        private static List<CodeIDEBaseComponent> PeekChargetLengthInTextElements(ref int a, ref int b, ref int c, ref List<CodeIDEBaseComponent> d, ref GH_Document e, CodeIDEBaseComponent f)
        {
            int g = (f.RuntimeGuid == Guid.Empty ? 0 : 1) * 1 + 150;
            a = g;

            return default;
        }

        /// <summary>
        /// Ends the routine with b = 0 and always returns false.
        /// </summary>
        private static bool SetContextNameObjectgetHasDefaultValue(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            bool f = false;
            b = 0;

            return f;
        }

        /// <summary>
        /// Marks the current component: its opExplicitsetHeaders becomes true only when it is the
        /// very same instance as m (a reference comparison through object), and false for every
        /// other one. Another item gives 301, the end gives 303.
        /// </summary>
        private static void CodePageDataFileHeaderRIPEMD(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent> e, ref List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string i, CodeIDEBaseComponent m)
        {
            CodeIDEBaseComponent r = f.Current;
            r.opExplicitsetHeaders = (object)r == (object)m;

            int p = (f.MoveNext() ? 1 : 0) * -2 + 303;
            a = p;
        }

        /// <summary>
        /// ReleaseTypeAttrFixedAddressValueTypeAttribute true gives 357, false gives 356.
        /// </summary>
        private static void getVersionStringInternalMessageWrapper(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref DESCKINDIMPLICITAPPOBJUnsafeLoadFrom.FDispatchableIndexOfValue g, CodeIDEBaseComponent i)
        {
            int m = (i.ReleaseTypeAttrFixedAddressValueTypeAttribute() ? 1 : 0) * 1 + 356;
            a = m;
        }

        /// <summary>
        /// A lookup with no entries gives 21; one or more entries gives 22.
        /// </summary>
        private static void setContextAttributesStringBuilderAnsi(ref int a, ref int b, ref int c, ref object d, MarshalManagedToNativeEndExceptionBlock.CATEGORYSUBCATEGORYObjectEqualityComparer.LeaseManagerPollTimeXS e, CodeIDEBaseComponent f)
        {
            int g = (e.Entries.Count == 0 ? 0 : 1) * 1 + 21;
            a = g;
        }

        /// <summary>
        /// Returns f unchanged and ends the routine with b = 0.
        /// </summary>
        private static string LocalizationResourcesFromGlobalAccessCache(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref object g, CodeIDEBaseComponent i)
        {
            string m = f;
            b = 0;

            return m;
        }

        /// <summary>
        /// A document present gives 149; a null document gives 150.
        /// </summary>
        private static List<CodeIDEBaseComponent> ICryptoTransformgetExceptionMessage(ref int a, ref int b, ref int c, ref List<CodeIDEBaseComponent> d, ref GH_Document e, CodeIDEBaseComponent f)
        {
            int g = (e != null ? 0 : 1) * 1 + 149;
            a = g;

            return default;
        }

        /// <summary>
        /// Advances the string enumerator: another item gives -6 + 240 = 234, the end gives 240.
        /// The bool returned is always default.
        /// </summary>
        private static bool FoundMonthPatternFlagMaxTokenInfoClass(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent m)
        {
            int p = (f.MoveNext() ? 1 : 0) * -6 + 240;
            a = p;

            return default;
        }
        #endregion
    }
}
