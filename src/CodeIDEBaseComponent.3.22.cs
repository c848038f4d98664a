/*
 * Static step helpers for CodeIDEBaseComponent: each one does a single small action on the
 * component or on working values passed by reference, then writes integer codes into the shared
 * ref slots a, b and c. The actions include registering and unregistering parameters, walking and
 * disposing enumerators, checking script paths, reading file content and closing a process. The
 * code placed in a is usually built as (condition ? x : y) * k + base, so one helper yields one of
 * two values. b and c get fixed codes. Enumerators, lists, strings and FileInfo objects travel
 * between helpers through the same ref slots, so a helper that reads Current or calls MoveNext
 * depends on another helper having stored that enumerator there first.
 */
using GhostWriter.Properties;
using GhostWriter.src.CanReadStrongNameIdentityPermission;
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Hands the string d to the initialiser on BgeSIsSecured and sets b to 0. Every other ref
        /// argument is left untouched.
        /// </summary>
        private static void LowercaseLetterTNt(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref StaticIndexRangePartitionerRSAOAEPKeyExchangeFormatter g, CodeIDEBaseComponent i)
        {
            BgeSIsSecured.MuiResourceTypeIdStringIntegerIdsSizeBadData.InitialCountIsAssembly(d);
            b = 0;
        }
        /// <summary>
        /// Unregisters m from the component's inputs, then advances enumerator l. a becomes 368
        /// when another parameter is available (1 * -4 + 372) and 372 once l is exhausted.
        /// </summary>
        private static void AsymmetricSignatureFormatterPolicyStatementAttribute(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<getAsRGetConstructors>.Enumerator i, ref processorCountToLongTimeString j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<getAsRGetConstructors> r)
        {
            q.Params.UnregisterInputParameter(m, true);
            int updatedValue = (l.MoveNext() ? 1 : 0) * -4 + 372; a = updatedValue;
        }
        /// <summary>
        /// Stores a fresh enumerator over the list returned by InternalGCCollectionModeDefault into
        /// e and sets a to 225. List&lt;T&gt;.Enumerator is a struct, so it has to be kept through
        /// the ref slot. A local copy would lose its position once this method returns.
        /// </summary>
        private static void ArabicHasValue(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            List<CodeIDEBaseComponent>.Enumerator enumerate = f.InternalGCCollectionModeDefault().GetEnumerator();
            e = enumerate;
            a = 225;
        }
        /// <summary>
        /// Disposes the FileContentInfo enumerator f and sets b to 3.
        /// </summary>
        private static void IClientChannelSinkStackGuidParseThrowStyle(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            f.Dispose();
            b = 3;
        }
        /// <summary>
        /// Returns the flag held in i unchanged and sets b to 0.
        /// </summary>
        private static bool GetSingleArrayOnlyOnFaulted(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            bool h = i;
            b = 0;
            return h;
        }
        /// <summary>
        /// Copies the path chosen in dialog e into f, sets b to 5 and c to 331. The path is
        /// delivered only through f, because the return value is always null.
        /// </summary>
        private static string TwoPathsgetRemotingIdentityIDGuid(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string i)
        {
            string h = e.FileName;
            f = h;
            b = 5;
            c = 331;
            string k = default;
            return k;
        }
        /// <summary>
        /// a becomes 420 when g is null, empty or whitespace and 421 otherwise. The returned string
        /// is always null.
        /// </summary>
        private static string DateEndReleaseReaderLock(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            int j;
            if (string.IsNullOrWhiteSpace(g)) j = 0;
            else j = 1;
            int updatedValue = j * 1 + 420; a = updatedValue; string h = default;
            return h;
        }
        /// <summary>
        /// a becomes 305 when TypeLibExporterFlagsgetZone is null or empty and 306 otherwise.
        /// Whitespace-only text counts as set here.
        /// </summary>
        private static void ExecuteAssemblyByNameCMSCOMSERVERFLAG(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            int j;
            if (string.IsNullOrEmpty(f.TypeLibExporterFlagsgetZone)) j = 0;
            else j = 1;
            int updatedValue = j * 1 + 305; a = updatedValue;
        }
        /// <summary>
        /// Runs getDynamicBasegetTrackResurrection on m, then sets b to 4 and c to 152. The Guid,
        /// exception and other ref slots are not touched.
        /// </summary>
        private static void SpecialNameOpenNamespace(ref int a, ref int b, ref int c, Exception d, ref Guid e, ref string f, ref AppDomainManagerFixedSizeList g, ref object i, ref Exception j, ref Exception k, ref Exception l, CodeIDEBaseComponent m)
        {
            m.getDynamicBasegetTrackResurrection();
            b = 4;
            c = 152;
        }
        /// <summary>
        /// Builds an enumerator over the script watcher files, filtered by File.Exists, and stores
        /// it in f. Where is deferred, so each existence test runs when MoveNext reaches that path,
        /// not here. A file deleted in between is skipped. a is set to 204 and the result is always
        /// false.
        /// </summary>
        private static bool DriveFormatgetAllowOnlyFipsAlgorithms(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            IEnumerator<string> enumerate = j.GetScriptWatcherFiles().Where(File.Exists).GetEnumerator();
            f = enumerate;
            bool h = default;
            a = 204;
            return h;
        }
        /// <summary>
        /// Copies the IsOptional flag from j's ConstrainedCopyHashElements onto parameter k and
        /// appends k to f. It then advances i: a becomes 357 while items remain and 364 when i is
        /// exhausted.
        /// </summary>
        private static void RemotingSynchronizationContext(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<getAsRGetConstructors>.Enumerator i, ref processorCountToLongTimeString j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<getAsRGetConstructors> r)
        {
            k.Optional = j.ConstrainedCopyHashElements.IsOptional;
            f.Add(k);
            int updatedvalue = (i.MoveNext() ? 1 : 0) * -7 + 364; a = updatedvalue;
        }
        /// <summary>
        /// Calls SetNativeFunctionConstruction on d and sets b to 0.
        /// </summary>
        private static void FromAsyncTrimPromisegetIsPublic(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.SetNativeFunctionConstruction();
            b = 0;
        }
        /// <summary>
        /// Re-parses the script parameters into setSoapActionSilverlight, then splits them with two
        /// separate Where filters into d and e. d is passed to TruePolicyManager with false and e
        /// with true. The filters run independently, so an item matching both predicates lands in
        /// both lists, and one matching neither is dropped.
        /// </summary>
        private static void getUserClaimsRevisionNumber(ref int a, ref int b, ref int c, ref List<getAsRGetConstructors> d, ref List<getAsRGetConstructors> e, CodeIDEBaseComponent f)
        {
            f.setSoapActionSilverlight = f.ParseScriptParams();
            List<getAsRGetConstructors> dISPFLAGNOUIEnumerable = f.setSoapActionSilverlight.Where(SingleArrayTypeInfoITypeLib.getThreeLetterISORegionNameLifetimeServices.DTStringShortEnumEqualityComparer).ToList(); d = dISPFLAGNOUIEnumerable;
            List<getAsRGetConstructors> eEnumerable = f.setSoapActionSilverlight.Where(SingleArrayTypeInfoITypeLib.getThreeLetterISORegionNameLifetimeServices.ProcesssetRemotingConfiguration).ToList(); e = eEnumerable;
            f.TruePolicyManager(d, false); f.TruePolicyManager(e, true); b = 0;
        }
        /// <summary>
        /// Reads l.Current into n. This is only meaningful after MoveNext on l has returned true. a
        /// becomes 378 when p is true and 377 when it is false.
        /// </summary>
        private static void OSXgetContainerID(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<getAsRGetConstructors>.Enumerator i, ref processorCountToLongTimeString j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<getAsRGetConstructors> r)
        {
            IGH_Param selectedInputParam = l.Current;
            n = selectedInputParam;
            int updatedValue = (p ? 1 : 0) * 1 + 377; a = updatedValue;
        }
        /// <summary>
        /// a becomes 96 when the item g has BinaryContent and 97 when BinaryContent is null.
        /// </summary>
        private static void getCurrencyGroupSizesStrongNameGetBlobFromImage(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            int updatedValue = (g.BinaryContent != null ? 0 : 1) * 1 + 96; a = updatedValue;
        }
        /// <summary>
        /// Unregisters m from the component's outputs and sets a to 371 unconditionally.
        /// </summary>
        private static void FormatDecimalSystemAlarmCallbackObject(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<getAsRGetConstructors>.Enumerator i, ref processorCountToLongTimeString j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<getAsRGetConstructors> r)
        {
            q.Params.UnregisterOutputParameter(m, true);
            a = 371;
        }
        /// <summary>
        /// Disposes the input-parameter enumerator l and sets b to 1.
        /// </summary>
        private static void StoreOperationUnpinDeploymentUCOMIEnumString(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<getAsRGetConstructors>.Enumerator i, ref processorCountToLongTimeString j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<getAsRGetConstructors> r)
        {
            l.Dispose();
            b = 1;
        }
        /// <summary>
        /// Only sets b to 0.
        /// </summary>
        private static void OthergetContinuationOptions(ref int a, ref int b, ref int c)
        {
            b = 0;
        }
        /// <summary>
        /// Only sets b to 0. The exception slots are not inspected.
        /// </summary>
        private static void ValuesAndNamesgetCurrent(ref int a, ref int b, ref int c, Exception d, ref Guid e, ref string f, ref AppDomainManagerFixedSizeList g, ref object i, ref Exception j, ref Exception k, ref Exception l, CodeIDEBaseComponent m)
        {
            b = 0;
        }
        /// <summary>
        /// a becomes 242 when GenericAclGetAsyncBeginInfo returns true and 243 when it returns
        /// false.
        /// </summary>
        private static void HasCreationContextEnumerateFileSystemInfos(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            int updatedValue = (d.GenericAclGetAsyncBeginInfo() ? 0 : 1) * 1 + 242; a = updatedValue;
        }
        /// <summary>
        /// Calls BeforeSolveInstance first, then fetches d for this component from
        /// OpenOrCreateMapNameToOID. a becomes 336 when d reports HasAvailableIde and 335
        /// otherwise.
        /// </summary>
        private static void getCustomErrorsModeReadBytes(ref int a, ref int b, ref int c, ref BgeSIsSecured.getAppDomainInitializerArgumentsSortVersion d, ref object e, CodeIDEBaseComponent f)
        {
            f.BeforeSolveInstance();
            BgeSIsSecured.getAppDomainInitializerArgumentsSortVersion g = INVOKEPROPERTYPUTREFCLRIReferenceArrayImpl.ResourceLocationMediaPlay.OpenOrCreateMapNameToOID(f);
            d = g;
            int updatedValue = (d.HasAvailableIde ? 1 : 0) * 1 + 335; a = updatedValue;
        }
        /// <summary>
        /// a becomes 310 when GenericAclGetAsyncBeginInfo is true and 311 otherwise. No process is
        /// started, and the result is always null.
        /// </summary>
        private static Process FromUnixTimeSecondsRsaKeyValue(ref int a, ref int b, ref int c, ref string d, ref object e, ref string f, ref string g, ref ProcessStartInfo i, CodeIDEBaseComponent j, string k)
        {
            int updatedValue = (j.GenericAclGetAsyncBeginInfo() ? 0 : 1) * 1 + 310; a = updatedValue; Process l = default;
            return l;
        }
        /// <summary>
        /// Calls AfterSolveInstance, then checks the script folder. a becomes 347 when the folder
        /// exists and 349 when it does not, because of the factor of 2.
        /// </summary>
        private static void removeDesignerNamespaceResolvegetOptionalCalendars(ref int a, ref int b, ref int c, ref string d, ref StaticIndexRangePartitionerRSAOAEPKeyExchangeFormatter e, CodeIDEBaseComponent f)
        {
            f.AfterSolveInstance();
            int updatedValue = (f.ScriptFolderPathExist() ? 0 : 1) * 2 + 347; a = updatedValue;
        }
        /// <summary>
        /// a becomes 253 when GenericAclGetAsyncBeginInfo is true and 254 otherwise. d and f are
        /// not read.
        /// </summary>
        private static void EVENTACTIVITYCTRLSETIDReferenceEquals(ref int a, ref int b, ref int c, ref setDigitSubstitutionCommonSecurityDescriptor d, ref object e, ref string f, CodeIDEBaseComponent g)
        {
            int updatedValue = (g.GenericAclGetAsyncBeginInfo() ? 0 : 1) * 1 + 253; a = updatedValue;
        }
        /// <summary>
        /// Calls AddIdentitiesOptimized with true and sets b to 0.
        /// </summary>
        private static void getSpinCountSystemDirectory(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.AddIdentitiesOptimized(true);
            b = 0;
        }
        /// <summary>
        /// Always returns false and sets b to 0.
        /// </summary>
        private static bool getIsOutSpinCount(ref int a, ref int b, ref int c)
        {
            bool isIsolated1 = false;
            b = 0;
            return isIsolated1;
        }
        /// <summary>
        /// a becomes 389 when f is true and 390 when it is false.
        /// </summary>
        private static void GetRectArrayP(ref int a, ref int b, ref int c, ref NativeCppClassAttributeAsBstr d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m)
        {
            int updatedValue = (f ? 0 : 1) * 1 + 389; a = updatedValue;
        }
        /// <summary>
        /// Disposes the component enumerator o and sets b to 3.
        /// </summary>
        private static void StartProfileFrameCount(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            o.Dispose();
            b = 3;
        }
        /// <summary>
        /// Looks up a string in d, keyed by KeyCollectionFullTrustZoneIntranet, and stores it in f.
        /// a becomes 12 when f is null, empty or whitespace and 11 otherwise.
        /// </summary>
        private static void FrameCountFirstPermissionThatFailed(ref int a, ref int b, ref int c, ref BgeSIsSecured.getAppDomainInitializerArgumentsSortVersion d, ref AsymmetricSignatureFormatterSetEnvironmentVariable e, ref string f, CodeIDEBaseComponent g)
        {
            string h = d.ReadBooleangetUnwind(g.KeyCollectionFullTrustZoneIntranet);
            f = h;
            int updatedValue = (string.IsNullOrWhiteSpace(f) ? 1 : 0) * 1 + 11; a = updatedValue;
        }
        /// <summary>
        /// Always returns false and sets b to 0.
        /// </summary>
        private static bool IRuntimeEvidenceFactorySeekOrigin(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            bool autoGeneratedVolatile = false;
            b = 0;
            return autoGeneratedVolatile;
        }
        /// <summary>
        /// Disposes enumerator k and sets b to 2.
        /// </summary>
        private static void RSAPKCSSHASignatureDescriptionNotSupportedSortedListNestedWrite(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref string g, ref BgeSIsSecured.getAppDomainInitializerArgumentsSortVersion i, ref ToolStripMenuItem j, ref List<AsymmetricSignatureFormatterSetEnvironmentVariable>.Enumerator k, ref AsymmetricSignatureFormatterSetEnvironmentVariable l, ref SizeConstGetPackagePropertyFlags m, ref bool n, CodeIDEBaseComponent o, ToolStripDropDown p)
        {
            k.Dispose();
            b = 2;
        }
        /// <summary>
        /// Passes the collected parameter list f and the flag p to getActivityIdNullable, then sets
        /// b to 0.
        /// </summary>
        private static void FileAccessMscorlibKeyedCollectionDebugView(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<getAsRGetConstructors>.Enumerator i, ref processorCountToLongTimeString j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<getAsRGetConstructors> r)
        {
            q.getActivityIdNullable(f, p);
            b = 0;
        }
        /// <summary>
        /// Disposes the component enumerator e and sets b to 1.
        /// </summary>
        private static void FqbnPredicate(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {
            e.Dispose();
            b = 1;
        }
        /// <summary>
        /// Takes the path at index e of d, so e must be within d's bounds or an
        /// IndexOutOfRangeException is thrown. It stores the path's file name in f and a FileInfo
        /// for it in g. a becomes 115 when the file exists and 117 when it does not. FileInfo
        /// caches its state on first access, so g.Exists later keeps this answer until Refresh is
        /// called.
        /// </summary>
        private static void ParentIndexChannelDataStore(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref FileInfo g, ref double i, ref object j, CodeIDEBaseComponent k)
        {
            string h = d[e];
            Path.GetExtension(h);
            string fileNames1 = Path.GetFileName(h);
            f = fileNames1;
            FileInfo fileInfo1 = new FileInfo(h);
            g = fileInfo1;
            int updatedValue = (g.Exists ? 0 : 1) * 2 + 115; a = updatedValue;
        }
        /// <summary>
        /// Only sets a to 276.
        /// </summary>
        private static void BINDPTRGetExceptionForHR(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            a = 276;
        }
        /// <summary>
        /// Compares g with e.Count. a becomes 387 while g is still a valid index and 390 once g
        /// reaches the count. An empty list gives 390 straight away.
        /// </summary>
        private static void AssemblyVersionAttributeUSEnglish(ref int a, ref int b, ref int c, ref NativeCppClassAttributeAsBstr d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m)
        {
            int updatedValue = (g < e.Count ? 1 : 0) * -3 + 390; a = updatedValue;
        }
        /// <summary>
        /// Only sets b to 0.
        /// </summary>
        private static void PaGetEnumName(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            b = 0;
        }
        /// <summary>
        /// a becomes 182 when g is null, empty or whitespace and 183 otherwise. Always returns
        /// false.
        /// </summary>
        private static bool getApproximateSizeResourceFallbackCulture(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            int h;
            if (string.IsNullOrWhiteSpace(g)) h = 0;
            else h = 1;
            int updatedValue = h * 1 + 182; a = updatedValue;
            bool yields = default;
            return yields;
        }
        /// <summary>
        /// Returns an empty string, not null, and sets b to 0.
        /// </summary>
        private static string GenerateMaskReuseSlot(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            string k = string.Empty;
            b = 0;
            return k;
        }
        /// <summary>
        /// a becomes 340 when TypeLibExporterFlagsgetZone is null or empty and 337 otherwise.
        /// </summary>
        private static void IsolatedStorageSecurityStategetEndOfStream(ref int a, ref int b, ref int c, ref BgeSIsSecured.getAppDomainInitializerArgumentsSortVersion d, ref object e, CodeIDEBaseComponent f)
        {
            int updatedValue = (string.IsNullOrEmpty(f.TypeLibExporterFlagsgetZone) ? 1 : 0) * 3 + 337; a = updatedValue;
        }
        /// <summary>
        /// Gives the component a new RuntimeGuid on every call and shows ScriptName as its Message.
        /// It then runs AddedToDocument and AddressFieldGetSoapActionFromMethodBase in that order.
        /// </summary>
        private static void CreateValueCallbackConstructorArguments(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
        {
            d.RuntimeGuid = Guid.NewGuid();
            d.Message = d.ScriptName;
            d.AddedToDocument(e);
            d.AddressFieldGetSoapActionFromMethodBase();
            b = 0;
        }
        /// <summary>
        /// Calls IsPinnedLMShare on f and sets b to 0.
        /// </summary>
        private static void IsNetFxLegacyManagedDeflateStreamOperation(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            f.IsPinnedLMShare();
            b = 0;
        }
        /// <summary>
        /// Asks the process held in InversesetShadowCopyDirectories to close its main window,
        /// disposes the Process object and clears the field. CloseMainWindow only sends a close
        /// request and does not wait. Dispose releases the handle without ending the process. The
        /// field must be non-null on entry.
        /// </summary>
        private static void MscorlibCollectionDebugViewArrayTypeInfo(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.InversesetShadowCopyDirectories.CloseMainWindow();
            d.InversesetShadowCopyDirectories.Dispose(); d.InversesetShadowCopyDirectories = null;
            b = 0;
        }
        /// <summary>
        /// Returns the flag held in e unchanged and sets b to 0.
        /// </summary>
        private static bool getOpaqueLengthParameterizedThreadStart(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            bool diagnAndSaveOptions = e;
            b = 0;
            return diagnAndSaveOptions;
        }
        /// <summary>
        /// a becomes 83 when the item g has TextContent and 84 when TextContent is null.
        /// </summary>
        private static void getLongDatePatternTryGet(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            int updatedValue = (g.TextContent != null ? 0 : 1) * 1 + 83; a = updatedValue;
        }
        /// <summary>
        /// Same split as the helper above, but without re-parsing. It filters whatever
        /// setSoapActionSilverlight currently holds, which must already be set.
        /// </summary>
        private static void TimeZoneKeyNamePARAMFLAG(ref int a, ref int b, ref int c, ref List<getAsRGetConstructors> d, ref List<getAsRGetConstructors> e, CodeIDEBaseComponent f)
        {
            List<getAsRGetConstructors> dISPFLAGNOUIEnumerable = f.setSoapActionSilverlight.Where(SingleArrayTypeInfoITypeLib.getThreeLetterISORegionNameLifetimeServices.DTStringShortEnumEqualityComparer).ToList(); d = dISPFLAGNOUIEnumerable;
            List<getAsRGetConstructors> eEnumerable = f.setSoapActionSilverlight.Where(SingleArrayTypeInfoITypeLib.getThreeLetterISORegionNameLifetimeServices.ProcesssetRemotingConfiguration).ToList(); e = eEnumerable;
            f.TruePolicyManager(d, false); f.TruePolicyManager(e, true); b = 0;
        }
        /// <summary>
        /// Compares l with k.Length. a becomes 104 while l indexes an element of k and 112 once l
        /// reaches the length.
        /// </summary>
        private static void getSaveDSASignatureDescription(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref BgeSIsSecured.DecrementReferenceCountContextID j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            int updatedValue = (l < k.Length ? 1 : 0) * -8 + 112; a = updatedValue;
        }
        /// <summary>
        /// Forwards the document g and context e to DocumentContextChanged, then sets b to 0.
        /// </summary>
        private static void MonthTokenReason(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            f.DocumentContextChanged(g, e);
            b = 0;
        }
        /// <summary>
        /// Builds the target path for item g. j gets its bare file name, and k gets the component
        /// identifier plus the original extension, so "main.py" gives identifier + ".py". l is
        /// Path.Combine(e, RelativePath, k), so a rooted RelativePath replaces e. a becomes 79 when
        /// l's parent folder exists and 78 otherwise.
        /// </summary>
        private static void OfflineGetSerialNumber(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            string h = Path.GetFileNameWithoutExtension(g.FileName);
            j = h;
            string period7 = string.Concat(o.GetComponentIdentifier, Path.GetExtension(g.FileName));
            k = period7;
            string p = Path.Combine(e, g.RelativePath, k);
            l = p;
            int updatedValue = (Directory.Exists(Path.GetDirectoryName(l)) ? 1 : 0) * 1 + 78; a = updatedValue;
        }
        /// <summary>
        /// Sets b to 6 and c to 383 without touching any parameter or list.
        /// </summary>
        private static void setExceptionGetLongLength(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<getAsRGetConstructors>.Enumerator i, ref processorCountToLongTimeString j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<getAsRGetConstructors> r)
        {
            b = 6;
            c = 383;
        }
        /// <summary>
        /// Same sequence as the helper above but keeps the existing RuntimeGuid: sets Message from
        /// ScriptName, then runs AddedToDocument and AddressFieldGetSoapActionFromMethodBase.
        /// </summary>
        private static void ResolveMethodgetEventTagSection(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
        {
            d.Message = d.ScriptName;
            d.AddedToDocument(e);
            d.AddressFieldGetSoapActionFromMethodBase();
            b = 0;
        }
        /// <summary>
        /// Stores Guid e in IContributeDynamicSinkStartEntity and sets b to 0.
        /// </summary>
        private static void setCapacityClassesRoot(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, Guid e)
        {
            d.IContributeDynamicSinkStartEntity = e;
            b = 0;
        }
    }
}
