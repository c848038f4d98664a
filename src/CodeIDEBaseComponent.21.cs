/*
 * Static step routines for CodeIDEBaseComponent, a Grasshopper component with variable parameters.
 * Each routine receives its working state through ref parameters, does one small piece of work and
 * then records what should follow: a next-state number in a, or a code in b (sometimes with c).
 * The work covers reading and writing files, walking enumerators over parameters, components and
 * file entries, disposing JSON documents, showing an open-file dialog and creating output
 * parameters. Routines with identical parameter lists share one set of locals, so a list, index or
 * enumerator written by one routine is what a later one reads. An enumerator must be advanced with
 * MoveNext before its Current is read, and disposed once finished.
 */
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.IO;
using Rhino.Geometry;
using System.Linq;
using GH_IO.Serialization;
using System.Text.Json;
using Grasshopper.Kernel.Special;
using Grasshopper.GUI.Canvas;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GhostWriter.Properties;
using GhostWriter.src;
using Grasshopper.Kernel.Parameters;
using GhostWriter.src.eventMessageControlCHooker;
using GhostWriter.src.SetMethodDirectoryName;
using Timer = System.Windows.Forms.Timer;
using Rhino;
using GhostWriter.src.CurrentAssemblySleep;
using System.Runtime.ConstrainedExecution;
using System.Threading;
using System.Runtime.CompilerServices;
using GH_IO;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Only sets the next state to 430 and leaves every other argument untouched.
        /// </summary>
        private static void getPartialTrustVisibleAssembliesLocalSiteString(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator i, ref CodeIDEBaseComponent.FlushFinalBlockIFormattable j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<NumberNegativePatternObjectCloneHelper> r) {
            a = 430;
        }

        /// <summary>
        /// Writes i to the path in d, replacing any existing file; a null i produces an empty file
        /// rather than an exception, then b is set to 0.
        /// </summary>
        private static void AccountCertAdminsSidAppDomainTimerSafeHandle(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, CodeIDEBaseComponent g, string i) {
            File.WriteAllText(d, i ?? string.Empty);
            b = 0;
        }

        /// <summary>
        /// Clears f and returns null, reporting b = 4 with c = 221; the same result as
        /// FlagsAttributeStoreTransactionData below.
        /// </summary>
        private static string LicenseFileValuePeref(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref object g, CodeIDEBaseComponent i) {
            f = null;
            b = 4;
            c = 221;
            return null;
        }

        /// <summary>
        /// Picks the next state from whether g is blank: null, empty or whitespace gives 211,
        /// anything else gives 212. The return value is always false, so only a carries the
        /// decision.
        /// </summary>
        private static bool getHostReadLineAsyncInternald(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g) {
            int h;
            if (string.IsNullOrWhiteSpace(g)) h = 0; else {
                h = 1;
            }
            a = h * 1 + 211;
            return false;
        }

        /// <summary>
        /// Loop test over the path array k with index l: while l &lt; k.Length the state is 122 - 8
        /// = 114, and once l reaches the end it is 122; k must not be null or Length throws.
        /// </summary>
        private static void ConstrainedCopyLocalVariables(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref GhostWriter.Properties.AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t) {
            a = (l < k.Length ? 1 : 0) * -8 + 122;
        }

        private static void MachineKeySetHostDll(ref int a, ref int b, ref int c, ref string d, ref GhostWriter.src.SetMethodDirectoryName.BeginGetRequestStreamRuntimeMethodHandleInternal e, CodeIDEBaseComponent f) {
            b = 0;
        }

        /// <summary>
        /// Resets d to BoundingBox.Empty and returns false, so a caller sees no valid bounds.
        /// </summary>
        private static bool IReferenceAppIdThreeLetterISOLanguageName(ref int a, ref int b, ref int c, ref BoundingBox d) {
            d = BoundingBox.Empty;
            bool e = false;
            b = 0;
            return e;
        }

        /// <summary>
        /// Reads the parameter the enumerator l currently points at into m, which is only
        /// meaningful after MoveNext has returned true. The flag p then chooses the branch: true
        /// gives 436, false gives 437.
        /// </summary>
        private static void ImportCspBlobSourceException(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator i, ref CodeIDEBaseComponent.FlushFinalBlockIFormattable j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<NumberNegativePatternObjectCloneHelper> r) {
            IGH_Param o1 = l.Current;
            m = o1;
            int ifx436;
            if (p) ifx436 = 0; else {
                ifx436 = 1;
            }
            a = ifx436 * 1 + 436;
        }

        /// <summary>
        /// Advances the menu-item enumerator m: while another item exists the state is 79 - 2 = 77,
        /// and 79 once the list is exhausted.
        /// </summary>
        private static void setOrdergetIsPinned(ref int a, ref int b, ref int c, Exception d, ref int e, ref DefaultInterpolatedStringHandler f, ref object g, ref string i, ref ToolStripMenuItem j, ref GhostWriter.src.CurrentAssemblySleep.MetadataSectionLocalPathNumberGroupSeparator k, ref ToolStripMenuItem l, ref List<setDefaultThreadCurrentUICultureFRestricted>.Enumerator m, ref setDefaultThreadCurrentUICultureFRestricted n, ref CodeIDEBaseComponent.AccountKrbtgtSidMapNameToOID o, ref bool p, CodeIDEBaseComponent q, ToolStripDropDown r) {
            a = (m.MoveNext() ? 1 : 0) * -2 + 79;
        }

        /// <summary>
        /// Takes the current component from f into g and compares it by reference with j, ignoring
        /// any Equals override; the same instance gives 309, any other gives 308.
        /// </summary>
        private static void IsFromThisProcessFonts(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent> e, ref List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string i, CodeIDEBaseComponent j) {
            CodeIDEBaseComponent o = f.Current;
            g = o;
            a = ((object)g == (object)j ? 1 : 0) * 1 + 308;
        }

        /// <summary>
        /// Ends running processes before clearing isActiveComponent, so the component is not marked
        /// inactive while its processes still run; the next state is 368.
        /// </summary>
        private static void ExecutionContextSwitcherNoGCInProgress(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g) {
            f.EndAllProcess();
            f.isActiveComponent = false;
            a = 368;
        }

        /// <summary>
        /// Reads the file at m entirely into memory and records it in PushrefsetFlags as binary
        /// with no text, keeping its file name o, relative path p and last write time in UTC. The
        /// index i is then advanced for the next path. ReadAllBytes throws if the file vanished
        /// after listing.
        /// </summary>
        private static void NoContextSerializationObjectManager(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref GhostWriter.Properties.AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t) {
            byte[] o1 = File.ReadAllBytes(m);
            r = o1;
            t.PushrefsetFlags.Add(new CodeIDEBaseComponent.FileContentInfo() {FileName = o, IsBinary = true, TextContent = null, BinaryContent = r, RelativePath = p, LastModified = File.GetLastWriteTimeUtc(m)});
            i = i + 1;
            b = 4;
            c = 120;
        }

        /// <summary>
        /// Creates an instance of the stored type through its public parameterless constructor; the
        /// cast throws InvalidCastException if that type does not implement IGH_Param. The new
        /// parameter is appended to g and the state moves to 427.
        /// </summary>
        private static void WaitTimeoutVTUSERDEFINED(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator i, ref CodeIDEBaseComponent.FlushFinalBlockIFormattable j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<NumberNegativePatternObjectCloneHelper> r) {
            IGH_Param h = (IGH_Param)Activator.CreateInstance(j.FirstStrongIsolateReflectedType);
            k = h;
            g.Add(k);
            a = 427;
        }

        /// <summary>
        /// Chooses between two states from the document context: a value equal to 3 gives 367, any
        /// other gives 367 + 6 = 373.
        /// </summary>
        private static void getStateMachineTypeDecoderExceptionFallbackBuffer(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g) {
            int ifx367;
            if ((e == (GH_DocumentContext)3 ? 1 : 0) != 0) ifx367 = 0; else {
                ifx367 = -1;
            }
            a = ifx367 * -6 + 367;
        }

        /// <summary>
        /// Releases the parsed JSON document in k, which owns pooled memory, and then reports b =
        /// 3.
        /// </summary>
        private static void ThisCallSetEnableAllKeywords(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p) {
            k.Dispose();
            b = 3;
        }

        /// <summary>
        /// Deletes the file at f, after which b = 4 and c = 353 are reported; File.Delete does not
        /// throw when the file is already absent.
        /// </summary>
        private static void ILeaseNativeMethods(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p) {
            File.Delete(f);
            b = 4;
            c = 353;
        }

        /// <summary>
        /// Reads the whole text of f into i; blank content gives state 338 and any real content
        /// 330.
        /// </summary>
        private static void WaitForFullGCCompleteLineSeparator(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p) {
            string o1 = File.ReadAllText(f);
            i = o1;
            a = (string.IsNullOrWhiteSpace(i) ? 1 : 0) * 8 + 330;
        }

        /// <summary>
        /// Fetches entry j of PushrefsetFlags into k and branches on its IsBinary flag: binary
        /// gives 32, text gives 31. The extension lookup result is discarded, and j outside the
        /// list throws ArgumentOutOfRangeException.
        /// </summary>
        private static bool getIsOutDTSubStringType(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref CodeIDEBaseComponent.FileContentInfo k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref GhostWriter.Properties.AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IWriter ar, CodeIDEBaseComponent @as) {
            CodeIDEBaseComponent.FileContentInfo q1 = @as.PushrefsetFlags[j];
            k = q1;
            Path.GetExtension(k.FileName);
            a = (@as.PushrefsetFlags[j].IsBinary ? 1 : 0) * 1 + 31;
            return false;
        }

        /// <summary>
        /// Forwards the document and its new context to the instance handler
        /// DocumentContextChanged, then reports b = 0.
        /// </summary>
        private static void setCurrencyDecimalSeparatorIsLiteral(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g) {
            f.DocumentContextChanged(g, e);
            b = 0;
        }

        /// <summary>
        /// Creates a new open-file dialog and hands it back through e for configuring; the next
        /// state is 390 and the return value is always null.
        /// </summary>
        private static string CanWriteMuiResourceTypeIdStringStringIdsSize(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string i) {
            OpenFileDialog o = new OpenFileDialog();
            e = o;
            a = 390;
            return null;
        }

        /// <summary>
        /// Fetches the component list for document i before clearing this component's active flag
        /// and calling its reset routine. Iteration over that list is then prepared in e, and the
        /// state moves to 316.
        /// </summary>
        private static void SuppressFlowEmptyStruct(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g, GH_Document i) {
            List<CodeIDEBaseComponent> o = g.CompilationRelaxationsAttributeCalendarData(i);
            g.isActiveComponent = false;
            g.PrimaryGroupSidNoCurrentDateDefault();
            List<CodeIDEBaseComponent>.Enumerator q = o.GetEnumerator();
            e = q;
            a = 316;
        }

        /// <summary>
        /// Branches on whether the file at RequestMinimumTimeZoneInfoResult exists: present gives
        /// 405, missing gives 403.
        /// </summary>
        private static void getIsModuleSetNativeFunction(ref int a, ref int b, ref int c, ref GhostWriter.src.CurrentAssemblySleep.MetadataSectionLocalPathNumberGroupSeparator d, ref object e, CodeIDEBaseComponent f) {
            a = (File.Exists(f.RequestMinimumTimeZoneInfoResult) ? 1 : 0) * 2 + 403;
        }

        /// <summary>
        /// Turns the instance check into a state: true gives 274, false gives 275.
        /// </summary>
        private static void TrustManagerUIContextBuiltinRemoteDesktopUsersSid(ref int a, ref int b, ref int c, ref string d, ref object e, ref FileSystemEventHandler f, ref RenamedEventHandler g, CodeIDEBaseComponent i) {
            int ifx274;
            if (i.ProcessorCountgetSequencePointCount()) ifx274 = 0; else {
                ifx274 = 1;
            }
            a = ifx274 * 1 + 274;
        }

        /// <summary>
        /// Prepares output rebuilding: e is a snapshot copy of the current outputs, so later
        /// changes to Params.Output do not disturb iteration over it. f is sized for one entry per
        /// item in r, g starts empty for newly created parameters, and i enumerates r; the next
        /// state is 423.
        /// </summary>
        private static void STAThreadAttributeTemplate(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator i, ref CodeIDEBaseComponent.FlushFinalBlockIFormattable j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<NumberNegativePatternObjectCloneHelper> r) {
            List<IGH_Param> h = new List<IGH_Param>((IEnumerable<IGH_Param>) Enumerable.ToList<IGH_Param>((IEnumerable<IGH_Param>)q.Params.Output));
            e = h;
            List<IGH_Param> o1 = new List<IGH_Param>(r.Count);
            f = o1;
            List<IGH_Param> p1 = new List<IGH_Param>();
            g = p1;
            List<NumberNegativePatternObjectCloneHelper>.Enumerator q1 = r.GetEnumerator();
            i = q1;
            a = 423;
        }

        /// <summary>
        /// Returns false and reports b = 5 with c = 239.
        /// </summary>
        private static bool TargetFrameworkIdFromCanceled(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j) {
            b = 5;
            c = 239;
            return false;
        }

        /// <summary>
        /// Asks for the component list with a null document and stores an enumerator over it in o
        /// for the loop at state 344.
        /// </summary>
        private static void LazyThreadSafetyModegetCancellationPending(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p) {
            List<CodeIDEBaseComponent>.Enumerator q = p.CompilationRelaxationsAttributeCalendarData((GH_Document)null).GetEnumerator();
            o = q;
            a = 344;
        }

        /// <summary>
        /// Returns false and reports b = 0 without touching d.
        /// </summary>
        private static bool setAutoFlushSubstring(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e) {
            bool f = false;
            b = 0;
            return f;
        }

        /// <summary>
        /// Only sets the next state to 256.
        /// </summary>
        private static void ctimeUseSoapFormat(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g) {
            a = 256;
        }

        /// <summary>
        /// Disposes the parameter enumerator l once the walk over it is finished, then reports b =
        /// 3.
        /// </summary>
        private static void EndEntityPrevStack(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator i, ref CodeIDEBaseComponent.FlushFinalBlockIFormattable j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<NumberNegativePatternObjectCloneHelper> r) {
            l.Dispose();
            b = 3;
        }

        /// <summary>
        /// Stores the string d on the component and returns true to signal that it was accepted.
        /// </summary>
        private static bool NoStringInterningRemotingProxy(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e) {
            e.DirectoryNameRuntimeConstructorInfo = d;
            bool f = true;
            b = 0;
            return f;
        }

        /// <summary>
        /// Passes the preview arguments on to DrawViewportWires and reports b = 0.
        /// </summary>
        private static void getIdentifierReadFromUnderlyingStreamAsyncd(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, IGH_PreviewArgs e) {
            d.DrawViewportWires(e);
            b = 0;
        }

        /// <summary>
        /// Only sets the next state to 33 and returns false.
        /// </summary>
        private static bool WellKnownSidTypegetIsSecurityTransparent(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref CodeIDEBaseComponent.FileContentInfo k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref GhostWriter.Properties.AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IWriter ar, CodeIDEBaseComponent @as) {
            a = 33;
            return false;
        }

        /// <summary>
        /// Clears f, returns null and reports b = 4 with c = 221.
        /// </summary>
        private static string FlagsAttributeStoreTransactionData(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref object g, CodeIDEBaseComponent i) {
            f = null;
            b = 4;
            c = 221;
            return null;
        }

        /// <summary>
        /// Configures the dialog from g as the filter and i as the title; RestoreDirectory puts the
        /// working directory back after it closes. ShowDialog blocks until the user answers: OK
        /// gives 391, and cancel or any other result gives 392.
        /// </summary>
        private static string DESCKINDMAXIsEnum(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string i) {
            e.Filter = g;
            e.Title = i;
            e.RestoreDirectory = true;
            int ifx391;
            if ((e.ShowDialog() == DialogResult.OK ? 1 : 0) != 0) ifx391 = 0; else {
                ifx391 = -1;
            }
            a = ifx391 * -1 + 391;
            return null;
        }

        /// <summary>
        /// Stops event raising before disposing, so no handler can fire during teardown, then nulls
        /// the field so later checks see that nothing is attached.
        /// </summary>
        private static void IEnumReferenceIdentityHasEmbeddedSource(ref int a, ref int b, ref int c, CodeIDEBaseComponent d) {
            d.TicksPerHourStobj.EnableRaisingEvents = false;
            d.TicksPerHourStobj.Dispose();
            d.TicksPerHourStobj = null;
            b = 0;
        }

        /// <summary>
        /// Returns a null Process and reports b = 0; callers must handle the null.
        /// </summary>
        private static Process pvReservedDiscretionaryAclPresent(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f) {
            b = 0;
            return (Process) null;
        }

        /// <summary>
        /// Begins enumerating the snapshot list e, taken before outputs change, and moves to state
        /// 434.
        /// </summary>
        private static void CanonPeek(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator i, ref CodeIDEBaseComponent.FlushFinalBlockIFormattable j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<NumberNegativePatternObjectCloneHelper> r) {
            List<IGH_Param>.Enumerator s = e.GetEnumerator();
            l = s;
            a = 434;
        }

        /// <summary>
        /// Reports b = 0 and does nothing else.
        /// </summary>
        private static void EndScopegetRegistryKeySection(ref int a, ref int b, ref int c, CodeIDEBaseComponent d) {
            b = 0;
        }

        /// <summary>
        /// Calls XMLLangForced with true and reports b = 0; LastSubNodeTypeMethodImplOptions does
        /// the same.
        /// </summary>
        private static void InstalledUICulturePtrToStringHString(ref int a, ref int b, ref int c, CodeIDEBaseComponent d) {
            d.XMLLangForced(true);
            b = 0;
        }

        /// <summary>
        /// Checks the kind of JSON element m: a string gives 333, and any other kind, including
        /// null or number, gives 334.
        /// </summary>
        private static void CasterLdlen(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p) {
            int ifx333;
            if (m.ValueKind == JsonValueKind.String) ifx333 = 0; else {
                ifx333 = -1;
            }
            a = ifx333 * -1 + 333;
        }

        /// <summary>
        /// Gives the component a fresh RuntimeGuid on every call and clears
        /// RevertDenyILegacyEvidenceAdapter.
        /// </summary>
        private static void GetCallTypeSuppressUnmanagedCodeSecurityAttribute(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e) {
            d.RuntimeGuid = Guid.NewGuid();
            d.RevertDenyILegacyEvidenceAdapter = false;
            b = 0;
        }

        /// <summary>
        /// Returns the Guid held in GenericAceFullTrustZoneTrusted unchanged.
        /// </summary>
        private static Guid getIsNetFxLegacyManagedDeflateStreamFamily(ref int a, ref int b, ref int c, CodeIDEBaseComponent d) {
            Guid r = d.GenericAceFullTrustZoneTrusted;
            b = 0;
            return r;
        }

        /// <summary>
        /// Advances the file-entry enumerator f: with another entry the state is 108 - 22 = 86, and
        /// 108 when exhausted.
        /// </summary>
        private static void IgnoreReturnEmptyReadOnlyDictionaryInternal(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o) {
            a = (f.MoveNext() ? 1 : 0) * -22 + 108;
        }

        /// <summary>
        /// Returns false and reports b = 3.
        /// </summary>
        private static bool ManualResetEventGetModules(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j) {
            b = 3;
            return false;
        }

        /// <summary>
        /// Takes path l from k and splits it into extension n and file name o. Its directory,
        /// resolved against e by the helper, becomes the relative path p. The check on e and the
        /// full path chooses the branch: true gives 120, false gives 115.
        /// </summary>
        private static void MachinePolicyLevelsetApplicationIdentity(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref GhostWriter.Properties.AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t) {
            string p1 = k[l];
            m = p1;
            string o1 = Path.GetExtension(m);
            n = o1;
            string q1 = Path.GetFileName(m);
            o = q1;
            string z = SafeLsaMemoryHandlegetIsEnum.StoreDeploymentMetadataPropertyEnumerationgetTypeLibrary(e, Path.GetDirectoryName(m));
            p = z;
            a = (j.ObfuscateAssemblyAttributegetWindows(e, m) ? 1 : 0) * 5 + 115;
        }

        /// <summary>
        /// Loop test over d with index e: in range gives 497 - 4 = 493, and past the end gives 497;
        /// null is always returned.
        /// </summary>
        private static string StartOffsetGetHRForException(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g) {
            a = (e < d.Length ? 1 : 0) * -4 + 497;
            return null;
        }

        /// <summary>
        /// Branches on whether f is blank: blank gives 211, non-blank gives 210; the return value
        /// is always false.
        /// </summary>
        private static bool MachineKeysetSecurityZone(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g) {
            a = (string.IsNullOrWhiteSpace(f) ? 1 : 0) * 1 + 210;
            return false;
        }

        /// <summary>
        /// Calls XMLLangForced with true and reports b = 0.
        /// </summary>
        private static void LastSubNodeTypeMethodImplOptions(ref int a, ref int b, ref int c, CodeIDEBaseComponent d) {
            d.XMLLangForced(true);
            b = 0;
        }

        /// <summary>
        /// Only sets the next state to 78.
        /// </summary>
        private static void getUseNetCoreTimerFileAssociationEntry(ref int a, ref int b, ref int c, Exception d, ref int e, ref DefaultInterpolatedStringHandler f, ref object g, ref string i, ref ToolStripMenuItem j, ref GhostWriter.src.CurrentAssemblySleep.MetadataSectionLocalPathNumberGroupSeparator k, ref ToolStripMenuItem l, ref List<setDefaultThreadCurrentUICultureFRestricted>.Enumerator m, ref setDefaultThreadCurrentUICultureFRestricted n, ref CodeIDEBaseComponent.AccountKrbtgtSidMapNameToOID o, ref bool p, CodeIDEBaseComponent q, ToolStripDropDown r) {
            a = 78;
        }

        /// <summary>
        /// Only sets the next state to 164.
        /// </summary>
        private static void GuidParseThrowStyleAtIdrefs(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string g, ref bool i, ref CodeIDEBaseComponent.ArraySubTypeIV j, ref Exception k, ref Exception l, ref Exception m, CodeIDEBaseComponent n) {
            a = 164;
        }
    }
}
