/*
 * Holds the static step methods of the component that the larger operations of
 * CodeIDEBaseComponent run one after another. These operations include reading and writing the
 * component, copying script files to disk, picking a file, reacting to file-system events and
 * removing the script folder. Each step gets the counters test, tester and testest by reference,
 * does one small piece of work, then writes the next state into test or sets tester (and sometimes
 * testest) instead. The locals of the calling operation are passed by reference too, so an
 * enumerator, stream, dialog or index set in one step is what a later step reads, advances or
 * disposes. Steps that use such a value require the step that creates it to have run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using NuGet.Packaging;
using NuGet.Versioning;
using Rhino;
using System.IO;
using Special = Grasshopper.Kernel.Special;
using AllocateDataSlotObjectUrt = Microsoft.CodeAnalysis.INVOCATIONFLAGSNEEDSECURITYASMNAME.AllocateDataSlotObjectUrt;
using cArgsGenerate = System.Runtime.CompilerServices.CloseNamespacegetIsByRef.cArgsGenerate;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        #region tags

        private static void GetEnumValuesGacInstalled(ref int test, ref int tester, ref int testest, Exception xe, ref object ee, ref string cc, ref string ff, ref string ss, ref JsonDocumentOptions rr, ref JsonDocument tt, ref JsonElement ww, ref JsonElement zz, ref Exception qq, ref List<CodeIDEBaseComponent>.Enumerator yy, CodeIDEBaseComponent bbb)
        {
            // Moves the operation to state 250 and touches nothing else.
            test = 250;
        }

        private static bool AppDomainUnloadedExceptionArgumentInvalidRegistryOptionsCheck(ref int test, ref int tester, ref int testest, Exception xe, ref object ee, ref Guid gg, ref string[] ssss, ref string sss, ref int ssd, ref FileContentInfo ssf, ref DefaultInterpolatedStringHandler tts, ref DefaultInterpolatedStringHandler ttd, ref DefaultInterpolatedStringHandler ttfs, ref DefaultInterpolatedStringHandler ttff, ref DefaultInterpolatedStringHandler trrg, ref DefaultInterpolatedStringHandler ertr, ref DefaultInterpolatedStringHandler ertre, ref DefaultInterpolatedStringHandler werw, ref DefaultInterpolatedStringHandler wer, ref DefaultInterpolatedStringHandler werf, ref DefaultInterpolatedStringHandler werrr, ref Exception qrr, ref int grr, ref GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject yrr, ref string[] hgrr, ref int jter, ref string uyt, ref string bnvb, ref string cxv, ref string dfhg, ref DefaultInterpolatedStringHandler lkgj, ref string oiu, ref DefaultInterpolatedStringHandler ojkh, ref DefaultInterpolatedStringHandler ojkhh, ref DefaultInterpolatedStringHandler oyuyu, ref DefaultInterpolatedStringHandler oyuyiu, ref DefaultInterpolatedStringHandler oiuuy, ref DefaultInterpolatedStringHandler oiuuyiu, ref byte[] bpoiu, ref DefaultInterpolatedStringHandler bnmn, ref DefaultInterpolatedStringHandler asds, ref DefaultInterpolatedStringHandler asdsff, ref DefaultInterpolatedStringHandler dgf, ref DefaultInterpolatedStringHandler hgfhfg, ref Exception rthnbnm, GH_IWriter df, CodeIDEBaseComponent dg)
        {
            // Moves to state 36; the bool result is always false and carries no information, as in
            // the other bool steps that end with default(bool).
            test = 36;
            return default(bool);
        }

        private static void DefinitionToTextBufferSTOREASSEMBLYSTATUSFLAGS(ref int test, ref int tester, ref int testest, Exception xe, ref List<CodeIDEBaseComponent>.Enumerator sd, ref CodeIDEBaseComponent ad, CodeIDEBaseComponent fd)
        {
            // Releases the component enumerator once the walk over it has ended; tester = 2 then
            // hands control back out of the step sequence.
            sd.Dispose();
            tester = 2;

        }

        private static int DefineUnmanagedResourceWellKnownSidType(ref int test, ref int tester, ref int testest, CodeIDEBaseComponent wer)
        {
            // Counts the components in the list that match the GuidSchemeStringIdsSize predicate,
            // and tester = 0 returns that count directly.
            var returnValue = wer.IsImplicitlyDereferencedIsClrTypeNamespace().Count(wer.GuidSchemeStringIdsSize);
            tester = 0;
            return returnValue;
        }

        private static string CharFormKC(ref int test, ref int tester, ref int testest, ref string er, ref ReadOnlySpan<char> ert, ref ReadOnlySpan<char> er2, ref object e, ref Guid r, CodeIDEBaseComponent wer)
        {
            // Picks state 17 when MetadataSectionDescriptionDataInteractiveSid is non-empty and 18
            // when it is empty. For a length of 5 this gives (1 - 1) * -1 + 17 = 17, and for a
            // length of 0 it gives (0 - 1) * -1 + 17 = 18.
            test = ((wer.MetadataSectionDescriptionDataInteractiveSid.Length > 0 ? 1 : 0) - 1) * -1 * 1 + 17;
            return default(string);
        }

        private static void SetSwitchStartingMigrated(ref int test, ref int tester, ref int testest, Exception xe, ref object ee, ref string cc, ref string ff, ref string ss, ref JsonDocumentOptions rr, ref JsonDocument tt, ref JsonElement ww, ref JsonElement zz, ref Exception qq, ref List<CodeIDEBaseComponent>.Enumerator yy, CodeIDEBaseComponent bbb)
        {
            // Moves to state 245 without using any of the JSON or enumerator locals.
            test = 245;
        }

        private static void setRefusedSetToXmlString(ref int test, ref int tester, ref int testest, Exception xe, ref object ee, ref string cc, ref string ff, ref string ss, ref JsonDocumentOptions rr, ref JsonDocument tt, ref JsonElement ww, ref JsonElement zz, ref Exception qq, ref List<CodeIDEBaseComponent>.Enumerator yy, CodeIDEBaseComponent bbb)
        {
            // Advances the component enumerator. It goes to state 244 while an element remains (1
            // * -2 + 246) and to 246 once the list is exhausted.
            test = (yy.MoveNext() ? 1 : 0) * -2 + 246;
        }

        private static void SEPPmScheduler(ref int test, ref int tester, ref int testest, ref string[] tr, ref int grf, ref string gtrg, ref FileInfo rtg, ref double hhh, ref DefaultInterpolatedStringHandler err, ref object yt, CodeIDEBaseComponent cvbv)
        {
            // Loop test over the file array: while index grf is below tr.Length the next state is
            // 114 (1 * -5 + 119), otherwise it is 119. For a 3-file array, grf values 0, 1 and 2
            // go to 114 and grf = 3 leaves the loop.
            test = (grf < tr.Length ? 1 : 0) * -5 + 119;
        }

        private static void UIPermissionKeyName(ref int test, ref int tester, ref int testest, Exception xe, ref string ee, ref object cc, ref string[] ff, ref int ss, ref GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject rr, ref string[] tt, ref int ww, ref string zz, ref string qq, ref string yy, ref string bbb, ref string nnn, ref byte[] vvv, ref Exception zxc, CodeIDEBaseComponent sff)
        {
            // Ends this step sequence with tester = 0 and leaves every passed local as it is.
            tester = 0;
        }

        private static void GetTypeInfoCountgetPadding(ref int test, ref int tester, ref int testest, Exception xe, ref string ee, ref List<FileContentInfo>.Enumerator cc, ref FileContentInfo ff, ref object ss, ref string rr, ref string tt, ref string ww, ref string zz, ref string qq, CodeIDEBaseComponent yy)
        {
            // Disposes the file-content enumerator after its loop, then sets tester = 1.
            cc.Dispose();
            tester = 1;
        }

        private static void ReadBooleanReplicator(ref int test, ref int tester, ref int testest, Exception xe, ref object ee, ref string cc, ref string ff, ref string ss, ref JsonDocumentOptions rr, ref JsonDocument tt, ref JsonElement ww, ref JsonElement zz, ref Exception qq, ref List<CodeIDEBaseComponent>.Enumerator yy, CodeIDEBaseComponent bbb)
        {
            // Leaves through tester = 3 and does not set test.
            tester = 3;
        }

        private static void GetNextAssemblyStackCrawlMarkHandle(ref int test, ref int tester, ref int testest, ref TokenGroupsAndPrivilegesIPermission tt, CodeIDEBaseComponent cvcv, RenamedEventArgs cbcv)
        {
            // Interlocked.Increment makes the counter update atomic, so rename events raised on
            // different threads each stamp a distinct value into tt. That happens before the work
            // is queued to the thread pool, so the value is already set when
            // WritableTypeSingleQuote runs.
            tt.STOREASSEMBLYSTATUSFLAGSNotContentIndexed = Interlocked.Increment(ref cvcv.TraceGuidQueryInfoMVID);
            Task.Run(new Action(tt.WritableTypeSingleQuote));
            tester = 0;
        }

        /// <summary>
        /// Creates a fresh dialog into oot so that the next steps can configure and show it; state
        /// 293 follows.
        /// </summary>
        private static string SYSWINSymbolToken(ref int test, ref int tester, ref int testest, Exception xe, ref OpenFileDialog oot, ref string opt, string ret, string ret2)
        {
            oot = new OpenFileDialog();
            test = 293;
            return default(string);
        }

        private static void UIObjectHandle(ref int test, ref int tester, ref int testest, Exception xe, ref FaultCodeCMSSECTIONIDFILESECTION asds, ref int fd, ref DefaultInterpolatedStringHandler gf, ref object hgf, ref string ghfg, ref AllocateDataSlotObjectUrt fgh, ref ToolStripMenuItem hjfgjr, ref List<cArgsGenerate>.Enumerator jgf, ref cArgsGenerate jfjf, ref ManifestEnvelopeLPWStr fh, ref bool fhj, CodeIDEBaseComponent ogg, ToolStripDropDown dfh)
        {
            // Walks the menu-entry list: state 67 while MoveNext finds an item, and 69 when it is
            // done.
            test = (jgf.MoveNext() ? 1 : 0) * -2 + 69;
        }

        private static void RSASignaturePaddingModeScheme(ref int test, ref int tester, ref int testest, ref MayFailKeyValuePairComparator ret, CodeIDEBaseComponent wert, FileSystemEventArgs vbh)
        {
            // Same pattern as the rename handler: an atomic stamp from TraceGuidQueryInfoMVID is
            // stored before HebrewNumberDebugger is started on the thread pool.
            ret.FieldInfoTCEAdapterGenerator = Interlocked.Increment(ref wert.TraceGuidQueryInfoMVID);
            Task.Run(new Action(ret.HebrewNumberDebugger));
            tester = 0;
        }

        private static bool ScavengeXML(ref int test, ref int tester, ref int testest, Exception xe, ref object ee, ref Guid er, ref string[] ssss, ref string sss, ref int ssd, ref FileContentInfo ssf, ref DefaultInterpolatedStringHandler tts, ref DefaultInterpolatedStringHandler ttd, ref DefaultInterpolatedStringHandler ttfs, ref DefaultInterpolatedStringHandler ttff, ref DefaultInterpolatedStringHandler trrg, ref DefaultInterpolatedStringHandler ertr, ref DefaultInterpolatedStringHandler ertre, ref DefaultInterpolatedStringHandler werw, ref DefaultInterpolatedStringHandler wer, ref DefaultInterpolatedStringHandler werf, ref DefaultInterpolatedStringHandler werrr, ref Exception qrr, ref int grr, ref GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject yrr, ref string[] hgrr, ref int jter, ref string uyt, ref string bnvb, ref string cxv, ref string dfhg, ref DefaultInterpolatedStringHandler lkgj, ref string oiu, ref DefaultInterpolatedStringHandler ojkh, ref DefaultInterpolatedStringHandler ojkhh, ref DefaultInterpolatedStringHandler oyuyu, ref DefaultInterpolatedStringHandler oyuyiu, ref DefaultInterpolatedStringHandler oiuuy, ref DefaultInterpolatedStringHandler oiuuyiu, ref byte[] bpoiu, ref DefaultInterpolatedStringHandler bnmn, ref DefaultInterpolatedStringHandler asds, ref DefaultInterpolatedStringHandler asdsff, ref DefaultInterpolatedStringHandler dgf, ref DefaultInterpolatedStringHandler hgfhfg, ref Exception rthnbnm, GH_IWriter df, CodeIDEBaseComponent dg)
        {
            // Takes the script path at index jter and splits it into extension (bnvb), file name
            // (cxv) and a folder (dfhg) worked out from sss and the path's directory. Later steps
            // read these values through the ref locals.
            var scriptFile = hgrr[jter];
            uyt = scriptFile;
            var ext = Path.GetExtension(uyt);
            bnvb = ext;
            var filename = Path.GetFileName(uyt);
            cxv = filename;
            var relativeFolder = Microsoft.CodeAnalysis.IsLeapMonthgetSignedFile.FUNCNONVIRTUALWaitForFullGCApproach.VTNULLsetPublicKey(sss, Path.GetDirectoryName(uyt));
            dfhg = relativeFolder;
            // State 38 when AssemblyLoadEventArgsCombine accepts sss and the path (1 * 5 + 33),
            // otherwise state 33.
            test = (yrr.AssemblyLoadEventArgsCombine(sss, uyt) ? 1 : 0) * 5 + 33;
            return default(bool);
        }

        private static void CurrentCultureCaptureOffset(ref int test, ref int tester, ref int testest, Exception xe, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {
            // Passing false marks the current component as expired without asking for a new
            // solution. The enumerator is then advanced: state 204 if another component follows,
            // 207 at the end.
            f.ExpireSolution(false);
            test = (e.MoveNext() ? 1 : 0) * -3 + 207;
        }

        private static void CryptographicUnexpectedOperationExceptionClearShadowCopyPath(ref int test, ref int tester, ref int testest, CodeIDEBaseComponent fff, GH_Document gggf)
        {
            // Stops all processes before running RemovedFromDocument, so nothing started by the
            // component is left running once it has left gggf.
            fff.EndAllProcess();
            fff.RemovedFromDocument(gggf);
            tester = 0;
        }

        private static void dwHighDateTimeHostExecutionContextSwitcher(ref int test, ref int tester, ref int testest, Exception xe, ref string ee, ref List<FileContentInfo>.Enumerator cc, ref FileContentInfo ff, ref object ss, ref string rr, ref string tt, ref string ww, ref string zz, ref string qq, CodeIDEBaseComponent yy)
        {
            // Writes the entry's TextContent to path qq, replacing any existing file, then goes to
            // state 97.
            File.WriteAllText(qq, ff.TextContent);
            test = 97;
        }

        private static bool setZoneFReverseBind(ref int test, ref int tester, ref int testest, Exception xe, ref int ee, ref IEnumerator<string> cc, ref FileStream ff, ref bool ss, CodeIDEBaseComponent qwsd)
        {
            // Returns false through tester = 0 without touching the enumerator or stream.
            tester = 0;
            return false;
        }

        private static void StandardTaskContinuationSafeCspHashHandle(ref int test, ref int tester, ref int testest, Exception xe, ref string ee, ref object cc, ref string[] ff, ref int ss, ref GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject rr, ref string[] tt, ref int ww, ref string zz, ref string qq, ref string yy, ref string bbb, ref string nnn, ref byte[] vvv, ref Exception zxc, CodeIDEBaseComponent sss)
        {
            // Chooses state 106 when qq is in txtExts and 107 otherwise, so text extensions take a
            // different branch.
            test = (txtExts.Contains(qq) ? 0 : 1) * 1 + 106;
        }

        private static void ApplicationManifestBytesPreserveSigAttribute(ref int test, ref int tester, ref int testest, CodeIDEBaseComponent edm, Guid eventGuid, string doc, bool record, bool keyboard)
        {
            // Sets SHACryptoServiceProviderGetSafeWaitHandle before the calls that follow.
            // EnsureScriptFiles runs before DetailWriteTimeout receives the keyboard flag, and the
            // two remaining component calls come last in this order.
            edm.SHACryptoServiceProviderGetSafeWaitHandle = true;
            edm.EnsureScriptFiles();
            edm.DetailWriteTimeout(keyboard);
            edm.IContextPropertyActivatorEventWaitHandleSecurity();
            edm.TargetParameterCountExceptionGetRootElement();
            tester = 0;
        }

        private static void opOnesComplementgetConsumptionScope(ref int test, ref int tester, ref int testest, Exception xe, ref Guid ee, ref string cc, ref IIDIStoregetRaiseMethod ff, ref object ss, ref Exception rr, ref Exception tt, ref Exception ww, CodeIDEBaseComponent izcs)
        {
            // Ends the sequence with tester = 0; the exception and GUID locals are not used here.
            tester = 0;
        }

        private static void FactoryEnsureCurrentThreadHasQueue(ref int test, ref int tester, ref int testest, Exception xe, GH_DocumentContext c, CodeIDEBaseComponent ee, GH_Document d)
        {
            // Deletes the script folder with everything inside it, because the recursive flag is
            // true; Directory.Delete throws if the folder does not exist. Afterwards tester = 5
            // and testest = 277, the same exit values used by the other document-context steps in
            // this class.
            System.IO.Directory.Delete(ee.GetScriptFolderPath(), true);
            tester = 5;
            testest = 277;
        }

        private static void ApplicationIdFoundEndOfHebrewNumber(ref int test, ref int tester, ref int testest, Exception xe, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {
            // Gets a fresh enumerator over the component list into e; the walk that follows in
            // state 203 requires this to have happened.
            e = g.IsImplicitlyDereferencedIsClrTypeNamespace().GetEnumerator();
            test = 203;
        }

        private static void DSASignatureDescriptionsetBackgroundColor(ref int test, ref int tester, ref int testest, Exception xe, ref List<CodeIDEBaseComponent>.Enumerator c, CodeIDEBaseComponent ee, bool d)
        {
            // Exits with tester = 5 and testest = 199 and leaves the enumerator c untouched.
            tester = 5;
            testest = 199;
        }

        private static void ProcessMessageStartSETDEFAULTVALUES(ref int test, ref int tester, ref int testest, Exception xe, ref string ee, ref List<FileContentInfo>.Enumerator cc, ref FileContentInfo ff, ref object ss, ref string rr, ref string tt, ref string ww, ref string zz, ref string qq, CodeIDEBaseComponent yy)
        {
            // Creates qq's parent directory first, so the later write cannot fail for lack of a
            // folder; CreateDirectory does nothing if it already exists. The step then goes to
            // state 90 if the file already exists and 91 if not.
            System.IO.Directory.CreateDirectory(path: Path.GetDirectoryName(qq));
            test = (File.Exists(qq) ? 0 : 1) * 1 + 90;
        }

        private static bool IMethodReturnMessageWindowApplication(ref int test, ref int tester, ref int testest, Exception xe, ref string ee, ref object cc, ref Guid ff, ref int ss, ref int rr, ref DefaultInterpolatedStringHandler tt, ref string ww, ref string zz, ref DateTime qq, ref bool yy, ref DefaultInterpolatedStringHandler bbb, ref DefaultInterpolatedStringHandler nnn, ref DefaultInterpolatedStringHandler vvv, ref DefaultInterpolatedStringHandler zxc, ref byte[] sdf, ref Exception dfg, ref DefaultInterpolatedStringHandler fgh, ref string hjk, ref string jkl, GH_IReader klj, CodeIDEBaseComponent jh)
        {
            // rr is incremented before the compare, so each call moves one position. It goes to
            // state 47 while rr < ss (1 * -6 + 53) and to 53 once rr reaches ss.
            test = (++rr < ss ? 1 : 0) * -6 + 53;
            return default(bool);
        }

        private static string TotalHoursNOTIFCONVERTWARNING(ref int test, ref int tester, ref int testest, Exception xe, ref OpenFileDialog opo, ref string ee, string cc, string oo)
        {
            // Copies the chosen path out of the dialog; the dialog must already have been shown in
            // the confirming step. Exits with tester = 2 and testest = 299.
            ee = opo.FileName;
            tester = 2;
            testest = 299;
            return default(string);
        }

        private static bool BaseRecycle(ref int test, ref int tester, ref int testest, Exception xe, ref object ee, ref Guid gg, ref string[] ssss, ref string sss, ref int ssd, ref FileContentInfo ssf, ref DefaultInterpolatedStringHandler tts, ref DefaultInterpolatedStringHandler ttd, ref DefaultInterpolatedStringHandler ttfs, ref DefaultInterpolatedStringHandler ttff, ref DefaultInterpolatedStringHandler trrg, ref DefaultInterpolatedStringHandler ertr, ref DefaultInterpolatedStringHandler ertre, ref DefaultInterpolatedStringHandler werw, ref DefaultInterpolatedStringHandler wer, ref DefaultInterpolatedStringHandler werf, ref DefaultInterpolatedStringHandler werrr, ref Exception qrr, ref int grr, ref GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject yrr, ref string[] hgrr, ref int jter, ref string uyt, ref string bnvb, ref string cxv, ref string dfhg, ref DefaultInterpolatedStringHandler lkgj, ref string oiu, ref DefaultInterpolatedStringHandler ojkh, ref DefaultInterpolatedStringHandler ojkhh, ref DefaultInterpolatedStringHandler oyuyu, ref DefaultInterpolatedStringHandler oyuyiu, ref DefaultInterpolatedStringHandler oiuuy, ref DefaultInterpolatedStringHandler oiuuyiu, ref byte[] bpoiu, ref DefaultInterpolatedStringHandler bnmn, ref DefaultInterpolatedStringHandler asds, ref DefaultInterpolatedStringHandler asdsff, ref DefaultInterpolatedStringHandler dgf, ref DefaultInterpolatedStringHandler hgfhfg, ref Exception rthnbnm, GH_IWriter df, CodeIDEBaseComponent dg)
        {
            // Resets the counter grr and the index jter to 0, builds yrr from sss and takes ssss
            // as the path array before the per-file loop starts in state 39.
            grr = 0;
            yrr = GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject.ModulesetTimeSeparator(sss);
            hgrr = ssss;
            jter = 0;
            test = 39;
            return default(bool);
        }


        private static IEnumerable<string> CMSSECTIONIDPROGIDREDIRECTIONSECTIONMemberInfoCache(ref int test, ref int tester, ref int testest, CodeIDEBaseComponent din)
        {
            // Builds the enumerable with -2 and binds the component to it through
            // SortableDateTimePatternGetMany, then returns it.
            var r = new TypeLimitingDeserializationBinderEtwEnableCallback(-2);
            r.SortableDateTimePatternGetMany = din;
            tester = 0;
            return r;
        }

        private static void ArrayTypeInforemoveProcessExit(ref int test, ref int tester, ref int testest, Exception xe, GH_DocumentContext c, CodeIDEBaseComponent ee, GH_Document d)
        {
            // Uses the same exit values, tester = 5 and testest = 277, as the folder-deleting step
            // but does not delete anything.
            tester = 5;
            testest = 277;
        }

        private static bool getBackgroundColorRaiseOnSerializedEvent(ref int test, ref int tester, ref int testest, CodeIDEBaseComponent dcc, CodeIDEBaseComponent dd)
        {
            tester = 0;
            // Two components count as the same when their RuntimeGuid values are equal.
            return dcc.RuntimeGuid == dd.RuntimeGuid;
        }

        private static string PolicyExceptionEndScope(ref int test, ref int tester, ref int testest, ref string[] t, ref int ee, ref string cc, string ww)
        {
            // Always returns an empty string; none of the other arguments are read.
            tester = 0;
            return string.Empty;
        }

        private static bool msystemTimeZonesgetIsErrorRedirected(ref int test, ref int tester, ref int testest, Exception xe, ref string ee, ref object cc, ref Guid gg, ref int ssd, ref int ssf, ref DefaultInterpolatedStringHandler tts, ref string ttd, ref string ttfs, ref DateTime ttff, ref bool trrg, ref DefaultInterpolatedStringHandler ertr, ref DefaultInterpolatedStringHandler ertre, ref DefaultInterpolatedStringHandler werw, ref DefaultInterpolatedStringHandler wer, ref byte[] werf, ref Exception werrr, ref DefaultInterpolatedStringHandler qrr, ref string grr, ref string yrr, GH_IReader hgrr, CodeIDEBaseComponent jter)
        {
            // Runs IContextPropertyActivatorEventWaitHandleSecurity before the base read. The
            // other read step calls ReadThroughBase without it.
            jter.IContextPropertyActivatorEventWaitHandleSecurity();
            var r = jter.ReadThroughBase(hgrr);
            tester = 0;
            return r;
        }

        /// <summary>
        /// base.Read can only be called from an instance member of this class, so the static steps
        /// reach it through this wrapper on the instance they are given.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);

        private static void getOSDescriptionHostProtectionPermission(ref int test, ref int tester, ref int testest, ref string[] rrr, ref int hjk, ref string jkl, ref FileInfo yui, ref double iop, ref DefaultInterpolatedStringHandler op, ref object p, CodeIDEBaseComponent dfg)
        {
            // Lists only the top level of the folder that holds the script file, because GetFiles
            // without options does not recurse. It resets the loop index to 0 and moves to state
            // 118.
            rrr = Directory.GetFiles(Path.GetDirectoryName(dfg.GetScriptFilePath()));
            hjk = 0;
            test = 118;
        }

        private static void ObjectStringgetCurrentPrincipal(ref int test, ref int tester, ref int testest, CodeIDEBaseComponent dfg)
        {
            // Calls ParallelLoopResultHashElementTransformMetadataSize with true, then leaves with
            // tester = 0.
            dfg.ParallelLoopResultHashElementTransformMetadataSize(true);
            tester = 0;
        }

        private static void GetReaderModifierLetter(ref int test, ref int tester, ref int testest, ref AllocateDataSlotObjectUrt et, ref cArgsGenerate ew, ref string ee, CodeIDEBaseComponent erw)
        {
            // Leaves with tester = 0 and does nothing else.
            tester = 0;
        }

        private static string IACultureData(ref int test, ref int tester, ref int testest, Exception xe, ref OpenFileDialog opo, ref string ee, string cc, string oo)
        {

            // Filter and title come from the caller's arguments. RestoreDirectory puts the
            // process's current directory back after the dialog closes.
            opo.Filter = cc;
            opo.Title = oo;
            opo.RestoreDirectory = true;
            // State 294 if the user confirms (OK) and 295 for any other result, such as Cancel: (1
            // - 1) * -1 + 294 and (0 - 1) * -1 + 294.
            test = ((opo.ShowDialog() == DialogResult.OK ? 1 : 0) - 1) * -1 * 1 + 294;
            return default(string);
        }

        private static void IsSynchronizedCMSUSAGEPATTERNSCOPEAPPLICATION(ref int test, ref int tester, ref int testest, ref AllocateDataSlotObjectUrt wfw, ref object sdsf, CodeIDEBaseComponent eg)
        {
            // Hands wfw to UnmanagedFunctionPointerAttributesetPersist first, then goes to state
            // 309 if MetadataSectionDescriptionDataInteractiveSid is null or empty and to 306
            // otherwise.
            eg.UnmanagedFunctionPointerAttributesetPersist(wfw);
            test = (string.IsNullOrEmpty(eg.MetadataSectionDescriptionDataInteractiveSid) ? 1 : 0) * 3 + 306;
        }

        private static bool FormatPtrKeyContainerPermission(ref int test, ref int tester, ref int testest, Exception xe, ref bool ee, ref string cc, ref string ff)
        {
            // Moves to state 153 without reading any argument.
            test = 153;
            return default(bool);
        }


        private static bool ZDSACspObject(ref int test, ref int tester, ref int testest, Exception xe, ref int ee, ref IEnumerator<string> cc, ref FileStream ff, ref bool ss, CodeIDEBaseComponent rr)
        {
            // Closes the stream opened for the current file before leaving through tester = 3.
            ff.Dispose();
            tester = 3;
            return default(bool);
        }
        private static bool ITupleFromException(ref int test, ref int tester, ref int testest, Exception xe, ref int ee, ref IEnumerator<string> cc, ref FileStream ff, ref bool ss, CodeIDEBaseComponent rr)
        {
            // Opens the current file read-only with FileShare.ReadWrite, so files that other
            // programs have open for writing can still be read. FileMode.Open throws if the file
            // is missing.
            var stream = File.Open(cc.Current, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            ff = stream;
            test = 175;
            return default(bool);
        }


        private static void GetFieldSigHelpergetTag(ref int test, ref int tester, ref int testest, Exception xe, ref string ee, ref List<FileContentInfo>.Enumerator cc, ref FileContentInfo ff, ref object ss, ref string rr, ref string tt, ref string ww, ref string zz, ref string qq, CodeIDEBaseComponent yy)
        {
            // Goes to state 76 while another file entry exists (1 * -22 + 98) and to 98 when the
            // list is done.
            test = (cc.MoveNext() ? 1 : 0) * -22 + 98;
        }

        private static void GetMaxByteCountsetKeySpec(ref int test, ref int tester, ref int testest, CodeIDEBaseComponent dfa)
        {
            // Asks the object in NoPropagateInheritgetFullVersion to close its main window and
            // disposes it. The field is then cleared so later code sees null rather than the
            // disposed object.
            dfa.NoPropagateInheritgetFullVersion.CloseMainWindow();
            dfa.NoPropagateInheritgetFullVersion.Dispose();
            dfa.NoPropagateInheritgetFullVersion = null;
            tester = 0;
        }

        private static bool getTwoLetterISORegionNameConstArray(ref int test, ref int tester, ref int testest, ref string itp, CodeIDEBaseComponent dnm)
        {
            tester = 0;
            return false;
        }

        private static bool MuiResourceTypeIdStringStringIdsSizeMulticastDelegate(ref int test, ref int tester, ref int testest, Exception xe, ref int ee, ref IEnumerator<string> cc, ref FileStream ff, ref bool ss, CodeIDEBaseComponent rr)
        {
            tester = 0;
            // Returns the flag ss that earlier steps computed.
            return ss;
        }

        private static void GetConfigurationBytessetScope(ref int test, ref int tester, ref int testest, Exception xe, ref object e, ref string r, ref string f, ref string o, ref JsonDocumentOptions gg, ref JsonDocument k, ref JsonElement u, ref JsonElement j, ref Exception tt, ref List<CodeIDEBaseComponent>.Enumerator bb, CodeIDEBaseComponent cbv)
        {
            // Goes to state 236 when no JsonDocument was parsed (k is null) and to 235 when one
            // was.
            test = (k == null ? 1 : 0) * 1 + 235;
        }

        private static void AppDomainSetupDefineType(ref int test, ref int tester, ref int testest, Exception xe, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {

            // Passing true expires g and also asks for a new solution, unlike the walk above,
            // which expires each component with false.
            g.ExpireSolution(true);
            tester = 0;
        }

        private static bool RightToLeftBaseConfigHandler(ref int test, ref int tester, ref int testest)
        {
            // Always returns false with tester = 0.
            tester = 0;
            return false;
        }

        private static void GFVTPTR(ref int test, ref int tester, ref int testest, CodeIDEBaseComponent wewer)
        {
            // DocumentEditor is null when the Grasshopper editor window does not exist. In that
            // case the step returns at once; otherwise Invoke runs headLowGetRefTypeOfImplType on
            // the editor's UI thread and waits for it.
            var d = Instances.DocumentEditor;
            if (d == null)
            {
                tester = 0;
                return;
            }
            d.Invoke(new Action(wewer.headLowGetRefTypeOfImplType));
            tester = 0;
        }

        private static string IgnorePortablePDBsInStackTracesgetMinor(ref int test, ref int tester, ref int testest, ref string[] tt, ref int hh, ref string jj, string kkk)
        {
            // Goes to state 341 when kkk has visible text and to 340 when it is null, empty or
            // only whitespace.
            test = (string.IsNullOrWhiteSpace(kkk) ? 0 : 1) * 1 + 340;
            return default(string);
        }

        private static void HourAutoDual(ref int test, ref int tester, ref int testest, Exception xe, GH_DocumentContext c, CodeIDEBaseComponent ee, GH_Document d)
        {
            // Same exit values, tester = 5 and testest = 277, as the other document-context steps.
            tester = 5;
            testest = 277;
        }

        private static void BneUngetChars(ref int test, ref int tester, ref int testest, ref string hg, ref object e, ref FileSystemEventHandler r, ref RenamedEventHandler vgh, CodeIDEBaseComponent ee)
        {
            // Ends with tester = 0; the handler references passed in stay unchanged.
            tester = 0;
        }

        private static bool IsGenericParameterStar(ref int test, ref int tester, ref int testest, Exception xe, ref string ee, ref object cc, ref Guid ff, ref int ssd, ref int ssf, ref DefaultInterpolatedStringHandler tts, ref string ttd, ref string ttfs, ref DateTime ttff, ref bool trrg, ref DefaultInterpolatedStringHandler ertr, ref DefaultInterpolatedStringHandler ertre, ref DefaultInterpolatedStringHandler werw, ref DefaultInterpolatedStringHandler wer, ref byte[] werf, ref Exception werrr, ref DefaultInterpolatedStringHandler qrr, ref string grr, ref string yrr, GH_IReader hgrr, CodeIDEBaseComponent jter)
        {
            // Reads through base.Read without the extra preparation call made by the other read
            // step.
            var r = jter.ReadThroughBase(hgrr);
            tester = 0;
            return r;
        }

        private static void UpgradeToWriterLockCMSHASHTRANSFORM(ref int test, ref int tester, ref int testest, ref AllocateDataSlotObjectUrt kk, ref object k, CodeIDEBaseComponent fg)
        {
            // Goes to state 314 when
            // getSelfAffectingThreadingCancellationCallbackCoreWorkArguments is set and to 313
            // when it is null.
            test = (fg.getSelfAffectingThreadingCancellationCallbackCoreWorkArguments == null ? 0 : 1) * 1 + 313;
        }
        #endregion
    }
}
