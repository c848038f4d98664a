/*
 * Holds the step helpers of a larger routine that works with script components in a Grasshopper
 * document. Each static method does one small piece of work and then records where control goes
 * next. The pieces include reading a file and pulling a string out of JSON, rebuilding or
 * reordering parameters, writing file contents to disk, collecting and expiring matching
 * components, and starting a process. The first three ref ints carry that control: a receives the
 * next step number, often built as a base plus a flag times an offset so that one expression picks
 * between two steps, while b and c receive small codes. Methods that share a parameter list work
 * on the same locals passed by reference, so a value one step writes (a list, an enumerator, a
 * path) is what a later step reads, and their order matters.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Text.Json;
using System.Text;
using GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals;
using GhostWriter.Properties.TaiwanLunisolarCalendarGetDateTime;
using GhostWriter.Properties.CanTransformMultipleBlocksLoadAssemblyFromString;
using GH_IO.Serialization;
using Rhino.Geometry;
using Grasshopper.Kernel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Reads the whole text of the file whose path is in f into i, where the other steps
        /// sharing this parameter list can reach it.
        /// </summary>
        private static void ReleaseAssemblyPathGetAccessControl(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            i = File.ReadAllText(f);
            // Blank or whitespace-only text gives 1*8+330 = 338; any other text gives 330.
            a = (string.IsNullOrWhiteSpace(i) ? 1 : 0) * 8 + 330;
        }
        private static void GetDoubleRsaAny(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
        {
            // A null or empty value in this string field leads to step 9; a non-empty one leads to
            // step 8.
            a = (string.IsNullOrEmpty(d.IEnumSTORECATEGORYSUBCATEGORYSecurityInfos) ? 1 : 0) * 1 + 8;
        }
        private static Process FormattableStringCMSHASHTRANSFORMMANIFESTINVARIANT(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            // A true result gives 382 and false gives 383; the returned Process is always null
            // here.
            a = (d.ITypeLibExporterNameProviderCurrencyDecimalSeparator() ? 0 : 1) * 1 + 382;
            return default(Process);
        }
        private static void DirectorySectionHS(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref IsFaultedgetLocalIndex j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            // Advances l before testing it. With k of length 3, l going from 1 to 2 passes the
            // test and gives 122 - 8 = 114, while l going from 2 to 3 fails it and gives 122.
            l = l + 1;
            a = (l < k.Length ? 1 : 0) * -8 + 122;
        }
        private static void UCOMITypeCompParallelFork(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            // JsonElement.GetString throws when the element kind is neither String nor Null;
            // DeclaredFieldspUnk, which takes the same parameters, tests for the String kind.
            g = m.GetString();
            // Sets c to 338, the same number the blank-file branch of the read step selects.
            b = 3;
            c = 338;
        }
        private static void getOSDescriptionNoGCInProgress(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<ComputeBinaryMethodCallMessage>.Enumerator i, ref EnableCodeDownloadsetRestrictedMemberAccess j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<ComputeBinaryMethodCallMessage> r)
        {
            // Copies the current outputs into e so the snapshot does not change while parameters
            // are unregistered. f is pre-sized to r.Count and g starts empty.
            e = new List<IGH_Param>(q.Params.Output.ToList());
            f = new List<IGH_Param>(r.Count);
            g = new List<IGH_Param>();
            // i starts before the first element of r, so MoveNext must be called before Current is
            // read.
            i = r.GetEnumerator();
            a = 423;
        }
        private static string getInheritedObjectAceTypeYellow(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            // A null, empty or whitespace g leads to 491 and any other text to 492; the returned
            // string is always null.
            a = (string.IsNullOrWhiteSpace(g) ? 0 : 1) * 1 + 491;
            return default(string);
        }
        private static bool UpgradesetEnvoyInfo(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            // Compares ordinally and ignores case, so "C:\A" and "c:\a" count as equal; no culture
            // rules apply.
            bool h = string.Equals(f, g, StringComparison.OrdinalIgnoreCase);
            b = 0;
            return h;
        }
        private static BoundingBox getHashNamePortable(ref int a, ref int b, ref int c, ref BoundingBox d, ref BoundingBox e, CodeIDEBaseComponent f)
        {
            // A valid box d gives 135 and an invalid one 134; the returned box is always the
            // default value.
            a = 1 * (d.IsValid ? 1 : 0) + 134;
            return default(BoundingBox);
        }
        private static void GetSequencePointsGetVersion(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<ComputeBinaryMethodCallMessage>.Enumerator i, ref EnableCodeDownloadsetRestrictedMemberAccess j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<ComputeBinaryMethodCallMessage> r)
        {
            // Disposes the parameter enumerator l before b is set to 4.
            l.Dispose();
            b = 4;
        }
        private static void LinkedSlotVolatileCalendarId(ref int a, ref int b, ref int c, ref OptimizedgetIdentityAuthority d, ref object e, CodeIDEBaseComponent f)
        {
            // A null property leads to 409; any set value leads to 410.
            a = (f.GetAddMethodBaseType == null ? 0 : 1) * 1 + 409;
        }
        private static void InitialLeaseTimeMuiResourceMapResourceTypeIdIntSize(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<ComputeBinaryMethodCallMessage>.Enumerator i, ref EnableCodeDownloadsetRestrictedMemberAccess j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<ComputeBinaryMethodCallMessage> r)
        {
            // Removes output m from the component with isolate set to true, so its wires to other
            // parameters are removed as well.
            q.Params.UnregisterOutputParameter(m, true);
            a = 438;
        }
        private static void GetObjectForIUnknownAssemblyEvidence(ref int a, ref int b, ref int c, Exception d, ref int e, ref DefaultInterpolatedStringHandler f, ref object g, ref string i, ref ToolStripMenuItem j, ref OptimizedgetIdentityAuthority k, ref ToolStripMenuItem l, ref List<FixedIDLFLAG>.Enumerator m, ref FixedIDLFLAG n, ref AssemblyGetAuditRules o, ref bool p, CodeIDEBaseComponent q, ToolStripDropDown r)
        {
            // While a menu item remains, 1*-2+79 = 77 is the next step; once m is exhausted, the
            // next step is 79.
            a = (m.MoveNext() ? 1 : 0) * -2 + 79;
        }
        private static bool TimerQueueTimerFrameworkName(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            // Returns false with c set to 239, which is also the step DebuggerListBuilder selects.
            b = 4;
            c = 239;
            return default(bool);
        }
        private static void GetUrlsForUriG(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            a = 351;
        }
        private static void GeneratedTypeNamePostfixPOLICYCREATEACCOUNT(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
        {
            // f is fixed at zero, so a always becomes 13.
            int f = 0;
            a = 12 + (f == 0 ? 1 : 0);
        }
        private static bool ResourceManagerNeutralResourcesFoundgetIIDGuid(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            // Both paths are expanded to absolute form against the current directory;
            // Path.GetFullPath throws on an empty or invalid path.
            f = Path.GetFullPath(f);
            g = Path.GetFullPath(g);
            b = 4;
            c = 215;
            return default(bool);
        }
        private static void AllowInnerWhiteGetLastAccessTime(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g, GH_Document i)
        {
            // A true flag adds one, giving 315 instead of 314.
            a = (g.VerifyDataGetFilename ? 1 : 0) * 1 + 314;
        }
        private static void ExpRandomizedStringEqualityComparer(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent> e, ref List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string i, CodeIDEBaseComponent j)
        {
            // A successful MoveNext gives 310 - 3 = 307 for each component; when the list is used
            // up, the next step is 310.
            a = 310 + ((f.MoveNext() ? 1 : 0) * -3);
        }
        private static void SecurityUnmngdCodeAccesssetTags(ref int a, ref int b, ref int c, ref ChineseEraZeros d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m)
        {
            // e refers to the live output list, not a copy. f records whether its count equals the
            // count of the list held in d.
            e = m.Params.Output;
            f = e.Count == d.GetDaysInMonthwsQueues.Count;
            g = 0;
            a = 455;
        }
        private static void StringTypeInfogetError(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent> e, ref List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string i, CodeIDEBaseComponent j)
        {
            // Disposes the component enumerator f.
            f.Dispose();
            b = 4;
        }
        private static bool CriticalHandleZeroOrMinusOneIsInvalidMemberInfoSerializationHolder(ref int a, ref int b, ref int c)
        {
            b = 0;
            return false;
        }
        private static bool CMSUSAGEPATTERNSCOPEAPPLICATIONStructLayoutAttribute(ref int a, ref int b, ref int c, ref BoundingBox d)
        {
            // Sets the box to BoundingBox.Empty and returns false.
            d = BoundingBox.Empty;
            b = 0;
            return false;
        }
        private static void IsStringCOMServerEntry(ref int a, ref int b, ref int c, ref string d, ref CompletinggetRead e, CodeIDEBaseComponent f)
        {
            // Runs the after-solve hook first. A missing script folder then leads to 416 and an
            // existing one to 412.
            f.AfterSolveInstance();
            a = (f.ScriptFolderPathExist() ? 0 : 1) * 4 + 412;
        }
        private static void SerializedStoreInvalidHebrewNumber(ref int a, ref int b, ref int c, ref ChineseEraZeros d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m)
        {
            // Reorders the component's input parameters according to the index array i.
            m.Params.SortInput(i);
            b = 0;
        }
        private static Process NextChannelSinkFromUnixTimeSeconds(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            // Runs the two component methods before the helper starts a Process for d with e and
            // f. FridayFileBasedResourceGroveler does the same but skips the first call.
            d.CommonProgramsIServerResponseChannelSinkStack();
            d.ParallelForkInheritOnly();
            Process g = Properties.CanTransformMultipleBlocksLoadAssemblyFromString.ModifierCrossAppDomainSink.AssemblyHashContractPublicPropertyNameAttribute.DomainSpecificRemotingDataGetBindOptions(d, e, f);
            b = 0;
            return g;
        }
        private static void CLRSurrogateClassNameCurrentIntoBuffer(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref CompletinggetRead g, CodeIDEBaseComponent i)
        {
            // Looks up the script folder and computes two flags on it. Only e picks the next step
            // (true gives 360, false gives 358); f is kept for another step.
            d = i.GetScriptFolderPath();
            e = Properties.MemberMonday.getAppDomainManagerAssemblyApplicationTrustEnumerator.ConstantsQ(d);
            f = Properties.CanTransformMultipleBlocksLoadAssemblyFromString.ModifierCrossAppDomainSink.ShadowCopyDirectoriesValuegetParamName.DescriptionMetadataEntryF(d);
            a = (e ? 1 : 0) * 2 + 358;
        }
        private static string ParameterssetUIContext(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string i)
        {
            // An existing dialog e leads to 394 and a null one to 395; the return value is null.
            a = (e != null ? 0 : 1) * 1 + 394;
            return default(string);
        }
        private static List<CodeIDEBaseComponent> getCryptoKeyRightsLIBFLAGFHASDISKIMAGE(ref int a, ref int b, ref int c, ref List<CodeIDEBaseComponent> d, ref GH_Document e, CodeIDEBaseComponent f)
        {
            // Collects, in document order, every CodeIDEBaseComponent in e that passes f's
            // predicate into a new list.
            d = (from comp in e.Objects.OfType<CodeIDEBaseComponent>()
                 where f.ThaiBuddhistCalendarEntryPointEntry(comp)
                 select comp).ToList();
            // If f is in its own result list the next step is 153, otherwise 152. The result lives
            // in d; the returned list is always null.
            a = (d.Contains(f) ? 1 : 0) * 1 + 152;
            return default(List<CodeIDEBaseComponent>);
        }
        private static void getOrdinalImporterCallback(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            b = 4;
        }
        private static void GetFileNameWithoutExtensiongetControlAppDomain(ref int a, ref int b, ref int c, ref ChineseEraZeros d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m)
        {
            // Unequal counts (f false) lead to 459; equal counts lead to 458.
            a = 1 * (f ? 0 : 1) + 458;
        }
        private static string setLongDatePatternLUIDANDATTRIBUTES(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Exception g, ref object i, CodeIDEBaseComponent j)
        {
            b = 3;
            c = 181;
            return default(string);
        }
        private static void ResourceTableMappingEntryFieldIdResolver(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent> e, ref List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string i, CodeIDEBaseComponent j)
        {
            // Gets the folder path and runs a component method. The path then goes to one helper,
            // and the component, path, two runtime properties and a null argument go to another,
            // before a final component call.
            i = j.GetScriptFolderPath();
            j.SecurityContextSwitchergetStreamingContext();
            Properties.CanTransformMultipleBlocksLoadAssemblyFromString.ModifierCrossAppDomainSink.ShadowCopyDirectoriesValuegetParamName.CustomMarshalerCultureListValid(i);
            Properties.MemberMonday.getAppDomainManagerAssemblyApplicationTrustEnumerator.CheckValueReadPermissionGetProgIdForType(j, i, j.AgentSnapshotRuntimeName, null, j.AgentSnapshotRuntimeInfo);
            j.KeyPropertygetInheritedObjectType();
            b = 0;
        }
        private static void getDelaySignGetAttributes(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {
            // Expires each component with recompute set to false, so this call schedules no new
            // solution. A remaining item then gives 264, and the end of the list gives 267.
            f.ExpireSolution(false);
            a = (e.MoveNext() ? 1 : 0) * -3 + 267;
        }
        private static string FromDefaultContextgetProcessArchitecture(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Exception g, ref object i, CodeIDEBaseComponent j)
        {
            // Stores the component's path result in e and moves to step 177; the return value is
            // null.
            e = j.getFullPathworkQueue();
            a = 177;
            return default(string);
        }
        private static void BeginInvokegetAllowOnlyFipsAlgorithms(ref int a, ref int b, ref int c, Exception d, ref int e, ref DefaultInterpolatedStringHandler f, ref object g, ref string i, ref ToolStripMenuItem j, ref OptimizedgetIdentityAuthority k, ref ToolStripMenuItem l, ref List<FixedIDLFLAG>.Enumerator m, ref FixedIDLFLAG n, ref AssemblyGetAuditRules o, ref bool p, CodeIDEBaseComponent q, ToolStripDropDown r)
        {
            b = 4;
            c = 81;
        }
        private static string GetFieldSigHelperSetDynamicBase(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            // Returns an empty string rather than null.
            string h = string.Empty;
            b = 0;
            return h;
        }
        private static void DeclaredFieldspUnk(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            // A String kind gives (1-1)*-1 = 0, so 333; any other kind gives (0-1)*-1 = 1, so 334.
            a = 333 + (((m.ValueKind == JsonValueKind.String ? 1 : 0) + -1) * -1 * 1);
        }
        private static bool RenewalLegacyEvidenceWrapper(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            // e = 4 gives 248 - 17 = 231; e = 5 or more gives 248.
            a = 248 + ((e < 5 ? 1 : 0) * -17);
            return default(bool);
        }
        private static void SetGroupgetLoaderOptimization(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<ComputeBinaryMethodCallMessage>.Enumerator i, ref EnableCodeDownloadsetRestrictedMemberAccess j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<ComputeBinaryMethodCallMessage> r)
        {
            b = 6;
            c = 433;
        }
        private static bool CommonObjectSecuritysetShadowCopyFiles(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            // Stores d in the component and returns true.
            e.InArgCountTokenVirtualizationAllowed = d;
            b = 0;
            return true;
        }
        private static void DateTimeParseIgnorePunctuationPost(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref CompletinggetRead g, CodeIDEBaseComponent i)
        {
            // Hands the path d to a helper.
            Properties.MemberMonday.getAppDomainManagerAssemblyApplicationTrustEnumerator.MetadataSectionResourceTypeManifestResourcesDependencyVersioningHelper(d);
            b = 0;
        }
        private static void OpenTextgetCharUnknownLow(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string g, ref bool i, ref opEqualityCancelAfter j, ref Exception k, ref Exception l, ref Exception m, CodeIDEBaseComponent n)
        {
            b = 0;
        }
        private static void FileGroupReadWriteSubTree(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, IGH_PreviewArgs e)
        {
            // Draws the component's viewport meshes for the given preview arguments.
            d.DrawViewportMeshes(e);
            b = 0;
        }
        private static void EnsureInitializedGetFieldTypeAndNameFromXmlAttribute(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            // Content with bytes leads to 106; content whose BinaryContent is null leads to 107.
            a = (g.BinaryContent != null ? 0 : 1) * 1 + 106;
        }
        private static void IsNameEnumAssemblies(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            b = 3;
            c = 110;
        }
        private static void getAssemblyEvidenceMonthSpace(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref IsFaultedgetLocalIndex j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            b = 0;
        }
        private static bool DebuggerListBuilder(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            a = 239;
            return default(bool);
        }
        private static void MemberReferenceFilterTypeName(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            a = (d.ToBinaryPrimaryInteropAssemblyAttribute() ? 1 : 0) * 1 + 324;
        }
        private static void LUNARETOKORLcid(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            b = 3;
            c = 373;
        }
        private static Process FridayFileBasedResourceGroveler(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            d.ParallelForkInheritOnly();
            Process g = Properties.CanTransformMultipleBlocksLoadAssemblyFromString.ModifierCrossAppDomainSink.AssemblyHashContractPublicPropertyNameAttribute.DomainSpecificRemotingDataGetBindOptions(d, e, f);
            b = 0;
            return g;
        }
        private static string KerbProxyLogonAppContextSwitches(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref object g, CodeIDEBaseComponent i)
        {
            // Clears f to null before b and c are set to 5 and 221.
            f = null;
            b = 5;
            c = 221;
            return default(string);
        }
        private static void SynchronizedClientContextSinkgetEnvoySinks(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            // Writes the raw bytes to l, replacing any existing file, then continues at 107.
            File.WriteAllBytes(l, g.BinaryContent);
            a = 107;
        }
        private static void CastclassFinal(ref int a, ref int b, ref int c, ref OptimizedgetIdentityAuthority d, ref object e, CodeIDEBaseComponent f)
        {
            // Runs the before-solve hook, then passes the owning document, which OnPingDocument
            // returns as null when the component is not in one. It then fetches an object;
            // HasAvailableIde true gives 401 and false gives 400.
            f.BeforeSolveInstance();
            f.ArgumentOutOfRangeCountMETHODSTOSKIP(f.OnPingDocument());
            d = Properties.CanTransformMultipleBlocksLoadAssemblyFromString.ModifierCrossAppDomainSink.AssemblyHashContractPublicPropertyNameAttribute.GetNestedTypeExceptionHandler(f);
            a = (d.HasAvailableIde ? 1 : 0) * 1 + 400;
        }
        private static void ThreadPoolWaitOrTimerCallbackMethodAccessException(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            // Sets b to 1 and c to 259 without reading the enumerator.
            b = 1;
            c = 259;
        }
        private static bool HashNameRegularTokenMask(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int j, ref DefaultInterpolatedStringHandler k, ref string l, ref string m, ref DateTime n, ref bool o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref byte[] t, ref Exception u, ref DefaultInterpolatedStringHandler v, ref string w, ref string x, GH_IReader y, CodeIDEBaseComponent z)
        {
            // A null or whitespace x gives 63 and anything else gives 62; the result returned is
            // false.
            a = (string.IsNullOrWhiteSpace(x) ? 1 : 0) * 1 + 62;
            return default(bool);
        }
        private static void LoadContextgetWaitHandle(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string g, ref bool i, ref opEqualityCancelAfter j, ref Exception k, ref Exception l, ref Exception m, CodeIDEBaseComponent n)
        {
            b = 0;
        }
        private static void ReturnValueNameAttributeGetFolderPath(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            // Replaces every occurrence of j in the text with the component identifier, so a
            // template holding j twice has both replaced. The result is then written to l,
            // overwriting it. Replace throws if j is null or empty.
            m = g.TextContent.Replace(j, o.GetComponentIdentifier);
            File.WriteAllText(l, m);
            a = 107;
        }
    }
}
