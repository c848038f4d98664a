using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Eto.Forms;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Rhino;
using Rhino.Display;
using Button = Eto.Forms.Button;
using GhostWriter.src;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Text.Json;

namespace GhostWriter
{
    /// <summary>
    /// CodeIDEBaseComponent is responsible for supporting external .cs script files and editing them directly in Visual Studio Code.
    /// </summary>
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        // Security: the steps of this copy's component methods name closure types and members that
        // no file declares (the kept component methods are in src/CodeIDEBaseComponent.Main.cs), so they
        // are not built.
#if COPY_COMPONENT_STEPS
        #region attributes
        
        private static void DeliverClientContextToServerContextSerializationInfoEnumerator(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string m, ref string p, ref string r, ref string s, ref string t, CodeIDEBaseComponent x)
        {
            // a becomes 90 when the file at r exists and 91 when it is missing.
            int y = (File.Exists(r) ? 0 : 1) * 1 + 90;
            a = y;
        }

        private static void getNativeCalendarNameNoDefineVersionResource(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
        {
            // The teardown call runs before EndAllProcess and before the base RemovedFromDocument.
            // The component is detached while the document is still the one passed in.
            d.getKeyCharTryGetSwitchOverride(e);
            d.EndAllProcess();
            d.RemovedFromDocument(e);
            b = 0;
        }

        private static bool GetDoubleCustomErrorsModes(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            // An empty or whitespace-only g gives 211, and any other text gives 212.
            int h = (string.IsNullOrWhiteSpace(g) ? 0 : 1) * 1 + 211;
            a = h;
            bool r = default;
            return r;
        }

        private static string PopiApplicationBaseValue(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Exception g, ref object i, CodeIDEBaseComponent s)
        {
            // An existing file gives 178 and a missing one gives 179.
            int h = (File.Exists(e) ? 0 : 1) * 1 + 178;
            a = h;
            string q = default;
            return q;
        }

        private static void NoAccesspAttributeV(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string m, ref string p, ref string r, ref string s, ref string t, CodeIDEBaseComponent x)
        {
            // a becomes 107 (16 + 91) only when the file on disk was written after the stored
            // LastModified, and 91 otherwise. A file with an equal or older timestamp takes the 91
            // branch.
            int y = (File.GetLastWriteTimeUtc(r) > g.LastModified ? 1 : 0) * 16 + 91;
            a = y;
        }

        private static void getHourgetSize(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, Guid e, string f, bool g, bool i)
        {
            // The flag is read before anything is reset. It decides whether the teardown call runs
            // and whether a ends as 172 (set) or 173 (not set).
            bool h = d.InitializegetLastAccessTimeUtc;
            if (h) { d.getKeyCharTryGetSwitchOverride(null); }
            // Running processes are ended before RuntimeGuid and the cached script state are
            // replaced. This keeps work from the old identity out of the new state.
            d.EndAllProcess();
            d.RuntimeGuid = e;
            // A null f is stored as an empty string, so later checks can use string.IsNullOrEmpty
            // without a separate null case.
            d.NoMangleVTBYREF = f ?? string.Empty;
            // Cached script values are cleared here so EnsureScriptFiles and the steps after it
            // rebuild them, rather than reusing data from the previous identity.
            d.getNamedArgumentsCompleting = null;
            d.ScriptCode = null;
            d.MethodCacheFlagsB = null;
            d.Message = d.ScriptName;
            // Stored file content is restored only when g is true. The flag is cleared during the
            // restore and set back to true afterwards on both paths, so EnsureScriptFiles always
            // runs with it set.
            if (g)
            {
                d.SafeHandleZeroOrMinusOneIsInvalidgetAssemblyIdentity = false;
                d.RestoreDeserialisedFileContent();
            }
            d.SafeHandleZeroOrMinusOneIsInvalidgetAssemblyIdentity = true;
            d.EnsureScriptFiles();
            d.ToIntRequiredContract(i);
            d.CodePageDataFileHeaderDefaultValue();
            int s = (h ? 0 : 1) * 1 + 172;
            a = s;
        }

        private static string COMServerRuntimeVersionArraySinglePrimitive(ref int a, ref int b, ref int c, ref string d, ref object e, CodeIDEBaseComponent f)
        {
            // An existing directory gives 197 (3 + 194), and a missing one gives 194.
            int g = (Directory.Exists(d) ? 1 : 0) * 3 + 194;
            a = g;
            string y = default;
            return y;
        }

        private static void CurrentCultureIgnoreCaseAllInternalsVisible(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, IGH_PreviewArgs e)
        {
            // A drawn viewport mesh gives 138, and nothing drawn gives 137.
            int f = (d.TryDrawScriptViewportMeshes(e) ? 1 : 0) * 1 + 137;
            a = f;
        }

        private static string AlgorithmTypegetWindowsIdentity(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            // Split keeps empty entries, so adjacent separators produce empty strings. The pair
            // walk then starts at index 1, not 0.
            string[] h = g.Split('|');
            d = h;
            e = 1;
            a = 496;
            string i = default;
            return i;
        }

        private static bool FromFileTimeUtcCharEnumerator(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent h)
        {
            b = 4;
            c = 244;
            bool t = default;
            return t;
        }

        private static void GetExceptionCodeReadSByte(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {
            a = 266;
        }

        private static void ProcessorValidsetControlEvidence(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.SurrogateEncoderSEPDateOrOffset d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object h, List<IGH_Param> j, bool k, CodeIDEBaseComponent l)
        {
            List<IGH_Param> m = l.Params.Output;
            e = m;
            // f records whether the current output count matches the stored count. The index g is
            // reset to 0 before outputs are compared one by one.
            bool n = e.Count == d.getAssemblyFullNameServiceSid.Count;
            f = n;
            int o = 0;
            g = o;
            a = 455;
        }

        private static void MemoryCopyIBindableIterator(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.CMSUSAGEPATTERNXCertificate d, CodeIDEBaseComponent e, FileSystemEventArgs f)
        {
            // Interlocked.Increment gives each file-system event a unique, increasing id even when
            // watcher callbacks arrive on several threads. The background task is then queued
            // without waiting for it.
            d.KeyExchangeAlgorithmgetCurrentId = Interlocked.Increment(ref e.ThreadPoolWaitOrTimerCallbackgetCharUnknownHigh);
            Task.Run(d.getIsJITTrackingEnabledAsin);
            b = 0;
        }

        private static void EndWriteSafeBSTRHandle(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<ParamInfo>.Enumerator i, ref CodeIDEBaseComponent.ResourceTypeIdIntLocal m, ref IGH_Param p, ref List<IGH_Param>.Enumerator r, ref IGH_Param s, ref IGH_Param t, ref object x, bool n, CodeIDEBaseComponent o, List<ParamInfo> q)
        {
            // While the ParamInfo enumerator yields an item, a becomes 424 (431 - 7); once it is
            // exhausted, a becomes 431. An empty list goes straight to 431.
            int h = (i.MoveNext() ? 1 : 0) * -7 + 431;
            a = h;
        }

        private static bool GroupsgetKeyFile(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int m, ref CodeIDEBaseComponent.FileContentInfo p, ref Exception r, ref int s, ref GhostWriter.src.SideBySidegetLocalizationResources.TypeNameNativePositionPointer t, ref string[] x, ref int y, ref string aj, ref string ak, ref string al, ref string am, ref string an, ref byte[] ao, ref Exception ap, GH_IO.Serialization.GH_IWriter aq, CodeIDEBaseComponent ar)
        {
            // An extension found in txtExts leads to 41, and any other extension leads to 42. The
            // match follows whatever comparer txtExts uses.
            int au = (txtExts.Contains(ak) ? 0 : 1) * 1 + 41;
            a = au;
            bool av = default;
            return av;
        }

        private static void IteratorUpArrow(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string g, ref bool i, ref CodeIDEBaseComponent.getTypeNameConverterIsControl m, ref Exception p, ref Exception r, ref Exception s, CodeIDEBaseComponent t)
        {
            // A true i gives 165, and false gives 166.
            int y = (i ? 0 : 1) * 1 + 165;
            a = y;
        }

        private static bool setIgnoreCasegetNewEnum(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            a = 213;
            bool k = default;
            return k;
        }

        private static void OpenNamespaceGlobalizationExtensions(ref int a, ref int b, ref int c, ref string d, ref GhostWriter.src.EuropeanNumberSeparatorSTOREASSEMBLYFILESTATUSFLAGS.SimpleEventTypesgetIsMemberRef e, CodeIDEBaseComponent f)
        {
            string g = f.GetScriptFolderPath();
            d = g;
            f.PackForNativeVarpush();
            // The folder path is fetched before the step that may change it. A true result gives
            // 414, and false gives 413.
            int q = (f.StringExpressionSetSetGetMethod() ? 1 : 0) * 1 + 413;
            a = q;
        }

        private static void DiscardableAttributePropertyInArray(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string m, ref string p, ref string r, ref string s, ref string t, CodeIDEBaseComponent x)
        {
            // Binary entries lead to 104 and text entries to 102, so the two kinds are written
            // back along different paths.
            int y = (g.IsBinary ? 1 : 0) * 2 + 102;
            a = y;
        }

        private static bool ParallelForsetItem(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int m, ref CodeIDEBaseComponent.FileContentInfo p, ref Exception r, ref int s, ref GhostWriter.src.SideBySidegetLocalizationResources.TypeNameNativePositionPointer t, ref string[] x, ref int y, ref string aj, ref string ak, ref string al, ref string am, ref string an, ref byte[] ao, ref Exception ap, GH_IO.Serialization.GH_IWriter aq, CodeIDEBaseComponent ar)
        {
            // The return value is ignored. The call only has an effect if GetScriptFilePath does
            // more than compute the path.
            ar.GetScriptFilePath();
            string ii = ar.GetScriptFolderPath();
            i = ii;
            string j = i;
            char[] k = { unchecked((char)(236 ^ 198)), unchecked((char)(91 ^ 117)), unchecked((char)(207 ^ 229)) };
            e = k;
            g = Directory.GetFiles(j, new string(k), SearchOption.AllDirectories);
            // No matching files gives 29, and any match gives 38. The search covers all
            // subdirectories of the script folder.
            int l = (g.Length == 0 ? 0 : 1) * 9 + 29;
            a = l;
            bool n = default;
            return n;
        }

        private static string DriveNotFoundExceptionEventHandlerType(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Exception g, ref object i, CodeIDEBaseComponent h)
        {
            string j = h.getWantsToListenGetDaysInYear();
            e = j;
            a = 177;
            string k = default;
            return k;
        }

        private static void GetEnvironmentVariablesMutexCleanupInfo(ref int a, ref int b, ref int c, ref GhostWriter.src.EuropeanNumberSeparatorSTOREASSEMBLYFILESTATUSFLAGS.AsUintInternalCall d, ref object e, CodeIDEBaseComponent f)
        {
            f.VTLPSTRLicenseFile(false);
            // The value is read after the call, so the call's own assignment of
            // getNamedArgumentsCompleting decides between 409 (null) and 410.
            int g = (f.getNamedArgumentsCompleting == null ? 0 : 1) * 1 + 409;
            a = g;
        }

        private static bool StreamReadergetPartialTrustVisibilityLevel(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int m, ref CodeIDEBaseComponent.FileContentInfo p, ref Exception r, ref int s, ref GhostWriter.src.SideBySidegetLocalizationResources.TypeNameNativePositionPointer t, ref string[] x, ref int y, ref string aj, ref string ak, ref string al, ref string am, ref string an, ref byte[] ao, ref Exception ap, GH_IO.Serialization.GH_IWriter aq, CodeIDEBaseComponent ar)
        {
            int aw = m + 1;
            m = aw;
            // m is advanced first and then compared with the collection count. Indices below the
            // count give 30 (37 - 7); reaching the count gives 37, so an empty collection ends
            // after the first step.
            int ax = (m < ar.GetMembersResourceManagerCultureNotFoundInConfigFile.Count ? 1 : 0) * -7 + 37;
            a = ax;
            bool ay = default;
            return ay;
        }

        private static void getIsAppEarlierThanWindowsPhoneGetProperty(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions m, ref JsonDocument p, ref JsonElement r, ref JsonElement s, ref Exception t, ref List<CodeIDEBaseComponent>.Enumerator x, CodeIDEBaseComponent y)
        {
            b = 0;
        }

        private static void ReadOnlyArrayAttributeSuppressMergeCheckAttribute(ref int a, ref int b, ref int c, ref string d, ref object e, ref FileSystemEventHandler f, ref RenamedEventHandler g, CodeIDEBaseComponent h)
        {
            // A true result gives 274, and false gives 275.
            int i = (h.IsNetFxLegacySecurityPolicygetOutputEncoding() ? 0 : 1) * 1 + 274;
            a = i;
        }

        private static void BuiltInPermissionFlagAllowHexPrefix(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
        {
            // An empty or null NoMangleVTBYREF gives 9, and any other value gives 8.
            int bz = (string.IsNullOrEmpty(d.NoMangleVTBYREF) ? 1 : 0) * 1 + 8;
            a = bz;
        }

        private static void UNKNOWNBraceFormat(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, CodeIDEBaseComponent g, string h)
        {
            string u = g.getWantsToListenGetDaysInYear();
            d = u;
            // A null h is compared as an empty string. The check is ordinal, so a difference in
            // case alone counts as a change: equal gives 184, different gives 187.
            string y = CallvirtLdstr(h ?? string.Empty);
            string k = CallvirtLdstr(g.DefaultAgentInstructions);
            e = k;
            int l = (string.Equals(y, e, StringComparison.Ordinal) ? 0 : 1) * 3 + 184;
            a = l;
        }

        private static void getParentSetCode(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string g, ref bool i, ref CodeIDEBaseComponent.getTypeNameConverterIsControl j, ref Exception k, ref Exception l, ref Exception m, CodeIDEBaseComponent n)
        {
            b = 0;
        }

        private static void ReadBlockAsyncDS(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.MuiResourceTypeIdIntStringIdsBinaryTypeEnum d, CodeIDEBaseComponent e, RenamedEventArgs f)
        {
            var g = new CodeIDEBaseComponent.MuiResourceTypeIdIntStringIdsBinaryTypeEnum();
            d = g;
            d.ConstructorInternalElementTypeE = e;
            // Only renames of files the watcher tracks lead to 488; anything else gives 486. The
            // state object is created and linked to the component before this check.
            int h = (e.IsScriptWatcherFile(f.FullPath) ? 1 : 0) * 2 + 486;
            a = h;
        }

        private static Process FUNCFLAGFNONBROWSABLEgetSignedFile(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            // A true result gives 382, and false gives 383.
            int u = (d.IsNetFxLegacySecurityPolicygetOutputEncoding() ? 0 : 1) * 1 + 382;
            a = u;
            Process g = default;
            return g;
        }

        private static void getTextSetThreadPrincipal(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref FileInfo g, ref double i, ref object h, CodeIDEBaseComponent j)
        {
            // Converts the byte length to mebibytes by dividing by 1,048,576. For example, a
            // 3,145,728-byte file gives 3.0.
            double k = g.Length / 1_048_576.0;
            i = k;
            // a becomes 126 when the size is at most 2000 MiB and 127 when it is larger or the
            // size is NaN. The double negation maps "not above the limit" to 1 and "above" to 0.
            int l = (((!(i <= 2000.0) ? 1 : 0) + -1) * -1) * 1 + 126;
            a = l;
        }

        private static void getThreeLetterISOLanguageNameAllowWhiteSpaces(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<ParamInfo>.Enumerator i, ref CodeIDEBaseComponent.ResourceTypeIdIntLocal m, ref IGH_Param p, ref List<IGH_Param>.Enumerator r, ref IGH_Param s, ref IGH_Param t, ref object x, bool n, CodeIDEBaseComponent o, List<ParamInfo> q)
        {
            // While the output enumerator yields an item, a becomes 443 (448 - 5); when it is
            // done, a becomes 448.
            int h = (r.MoveNext() ? 1 : 0) * -5 + 448;
            a = h;
        }

        private static string UsedSizeIgnoreWidth(ref int a, ref int b, ref int c, Exception d, ref System.Windows.Forms.OpenFileDialog e, ref string f, string g, string h)
        {
            string r = e.FileName;
            f = r;
            b = 5;
            c = 396;
            string s = default;
            return s;
        }

        private static string ReserveProcessorSparselyPopulatedArray(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            // The index moves by two, so d is read in pairs. An odd-length array leaves its last
            // element unvisited. While e is below the length, a becomes 493 (497 - 4); otherwise
            // it becomes 497.
            int h = e + 2;
            e = h;
            int i = (e < d.Length ? 1 : 0) * -4 + 497;
            a = i;
            string j = default;
            return j;
        }

        private static void DebugOutgetObjectUrl(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref GhostWriter.src.SideBySidegetLocalizationResources.TypeNameNativePositionPointer m, ref string[] p, ref int r, ref string s, ref string t, ref string x, ref string y, ref string aj, ref byte[] ak, ref Exception al, CodeIDEBaseComponent am)
        {
            b = 0;
        }

        private static bool DenySetInstanceJScript(ref int a, ref int b, ref int c)
        {
            bool d = false;
            b = 0;
            return d;
        }

        private static void DXNNDSPolicyStatementAttribute(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.RestEnforceLegacyJapaneseDateParsing d, ref object e, ref string f, CodeIDEBaseComponent g)
        {
            var h = new CodeIDEBaseComponent.RestEnforceLegacyJapaneseDateParsing();
            d = h;
            d.BuiltinAccountOperatorsSidContainsKey = g;
            // The state object is linked to the component before the check. A true result gives
            // 289, and false gives 288.
            int yikc = (g.StringExpressionSetSetGetMethod() ? 1 : 0) * 1 + 288;
            a = yikc;
        }

        private static void PermissionSetEnumeratorInternalforkJoinContextID(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent> e, ref List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string i, CodeIDEBaseComponent j)
        {
            // While the component enumerator yields an item, a becomes 307 (310 - 3); when it is
            // done, a becomes 310.
            int k = (f.MoveNext() ? 1 : 0) * -3 + 310;
            a = k;
        }

        private static void UnspecifiedTrace(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string m, ref string p, ref string r, ref string s, ref string t, CodeIDEBaseComponent x)
        {
            // RelativePath sits between the base folder and the file name. An empty RelativePath
            // puts the file directly in the base folder.
            string y = Path.Combine(e, g.RelativePath, g.FileName);
            t = y;
            // a becomes 99 when the target folder already exists and 98 when it does not.
            int z = (Directory.Exists(Path.GetDirectoryName(t)) ? 1 : 0) * 1 + 98;
            a = z;
        }

        private static bool DefaultFilterMissingManifestResourceException(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int m, ref CodeIDEBaseComponent.FileContentInfo p, ref Exception r, ref int s, ref GhostWriter.src.SideBySidegetLocalizationResources.TypeNameNativePositionPointer t, ref string[] x, ref int y, ref string aj, ref string ak, ref string al, ref string am, ref string an, ref byte[] ao, ref Exception ap, GH_IO.Serialization.GH_IWriter aq, CodeIDEBaseComponent ar)
        {
            a = 43;
            bool aa = default;
            return aa;
        }

        private static void RemainingsetFirstDayOfWeek(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<ParamInfo>.Enumerator i, ref CodeIDEBaseComponent.ResourceTypeIdIntLocal m, ref IGH_Param p, ref List<IGH_Param>.Enumerator r, ref IGH_Param s, ref IGH_Param t, ref object x, bool n, CodeIDEBaseComponent o, List<ParamInfo> q)
        {
            // Both input lists are copies. Params.Input can be changed while the new list is built
            // without disturbing the walk over the snapshot.
            List<IGH_Param> ay = new List<IGH_Param>(o.Params.Input.ToList());
            e = ay;
            // The new list is presized to q.Count, since it receives one parameter per ParamInfo.
            List<IGH_Param> az = new List<IGH_Param>(q.Count);
            f = az;
            List<IGH_Param> ba = new List<IGH_Param>();
            g = ba;
            List<ParamInfo>.Enumerator bb = q.GetEnumerator();
            i = bb;
            a = 423;
        }

        private static string CorrectionAlgorithmZoneMembershipCondition(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref object g, CodeIDEBaseComponent h)
        {
            // Paths that no longer exist are dropped before ordering, so files deleted between
            // listing and reading are skipped. An empty result gives 218, and a non-empty one
            // gives 219.
            List<string> i = h.GetScriptWatcherFiles()
                 .Where(File.Exists)
                 .Select(path => path.AddPathListctime())
                 .OrderBy(name => name.getPlatformSoapIdref())
                 .ToList();
            e = i;
            int cm = (e.Count == 0 ? 0 : 1) * 1 + 218;
            a = cm;
            string j = default;
            return j;
        }

        private static void KoreanLunisolarCalendarMuiResourceTypeIdStringIntegerIds(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string g, ref bool i, ref CodeIDEBaseComponent.getTypeNameConverterIsControl m, ref Exception p, ref Exception r, ref Exception s, CodeIDEBaseComponent q)
        {
            q.PackForNativeVarpush();
            b = 5;
            c = 169;
        }

        private static bool ResourceManagerCultureFoundInConfigFileSpecifyKind(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int m, ref string p, ref string r, ref DateTime s, ref bool t, ref byte[] x, ref Exception y, ref string aj, ref string ak, GH_IO.Serialization.GH_IReader al, CodeIDEBaseComponent am)
        {
            // A value that parses as a Guid leads to 51 and fills g. Any other value leads to 53
            // and leaves g as Guid.Empty.
            a = (Guid.TryParse(e, out g) ? 0 : 1) * 2 + 51;
            bool an = default;
            return an;
        }

        private static Process HelpLinkInternalRemotingServices(ref int a, ref int b, ref int c, ref string d, ref object e, ref string f, ref string g, ref ProcessStartInfo i, CodeIDEBaseComponent m, string j)
        {
            m.EnsureScriptFiles();
            // EnsureScriptFiles runs first, so the null check sees the state it leaves behind:
            // null gives 377, non-null gives 378.
            int k = (m.ResetColorFindInterfaces == null ? 0 : 1) * 1 + 377;
            a = k;
            Process l = default;
            return l;
        }

        private static void getKeySizegetBaseName(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions m, ref JsonDocument p, ref JsonElement r, ref JsonElement s, ref Exception t, ref List<CodeIDEBaseComponent>.Enumerator x, CodeIDEBaseComponent y)
        {
            // While the component enumerator yields an item, a becomes 345 (347 - 2); when it is
            // done, a becomes 347.
            int n = (x.MoveNext() ? 1 : 0) * -2 + 347;
            a = n;
        }

        private static void NamedPermissionSetgetParameterType(ref int a, ref int b, ref int c, ref GhostWriter.src.EuropeanNumberSeparatorSTOREASSEMBLYFILESTATUSFLAGS.AsUintInternalCall d, ref GhostWriter.src.RemoveAtGenericFieldInfo.AddValueCreateManifest e, ref string f, CodeIDEBaseComponent g)
        {
            g.getIsGlobalTypeDefTokenTokenAccessInformation = f;
            b = 0;
        }
        #endregion
#endif

        // Security: a repeat of FileContentInfo (kept: src/CodeIDEBaseComponent.Main.cs).
#if REPEATS_LEFT_OUT
        /// <summary>
        /// Represents the content and state information of a file stored in memory, including its path, last modification
        /// time, and file type.
        /// </summary>
        /// <remarks>FileContentInfo encapsulates data about a file, such as its path, last modification
        /// time, and content, along with flags indicating if the file is binary or excluded. This class is typically used
        /// for serialization, memory-based file representation, or file synchronization scenarios where file content and
        /// metadata need to be managed together.</remarks>
        protected partial class FileContentInfo
        {
            
            #region attributes
            
            private static string TrimDeployment(ref int a, ref int b, ref int c, CodeIDEBaseComponent.FileContentInfo d)
            {
                string e = d.setDefaultThreadCurrentUICulturegetTypeName;
                b = 1;
                return e;
            }

            private static void ReleaseDecryptKeyExchange(ref int a, ref int b, ref int c, CodeIDEBaseComponent.FileContentInfo d, string e)
            {
                d.setDefaultThreadCurrentUICulturegetTypeName = e;
                b = 0;
            }

            private static DateTime PointArrayPackForNative(ref int a, ref int b, ref int c, CodeIDEBaseComponent.FileContentInfo d)
            {
                System.DateTime e = d.LunarCalendarBufferHeight;
                b = 0;
                return e;
            }

            private static void FixupHolderListDomainIdentity(ref int a, ref int b, ref int c, CodeIDEBaseComponent.FileContentInfo d, DateTime e)
            {
                d.LunarCalendarBufferHeight = e;
                b = 0;
            }

            private static string IReadOnlyDictionaryToIMapViewAdapterRefFlags(ref int a, ref int b, ref int c, CodeIDEBaseComponent.FileContentInfo d)
            {
                string e = d.LookForThreadsetExternalProcessMgmt;
                b = 0;
                return e;
            }

            private static bool SidNameUseContractFailureKind(ref int a, ref int b, ref int c, CodeIDEBaseComponent.FileContentInfo d)
            {
                bool e = d.RemoteAppEntryInteractiveSid;
                b = 0;
                return e;
            }

            private static void getHostEvidenceLdsfld(ref int a, ref int b, ref int c, CodeIDEBaseComponent.FileContentInfo d, string e)
            {
                d.LookForThreadsetExternalProcessMgmt = e;
                b = 0;
            }

            private static string DynamicILInfoHebrewEra(ref int a, ref int b, ref int c, CodeIDEBaseComponent.FileContentInfo d)
            {
                string e = d.IsFirstRunIsFlowSuppressed;
                b = 0;
                return e;
            }

            private static void TypeConstructorNameIsWaitNotificationRequired(ref int a, ref int b, ref int c, CodeIDEBaseComponent.FileContentInfo d, string e)
            {
                d.IsFirstRunIsFlowSuppressed = e;
                b = 0;
            }

            private static void FileAssociationEntryFieldIdObjmodel(ref int a, ref int b, ref int c, CodeIDEBaseComponent.FileContentInfo d, byte[] e)
            {
                d.RegistryKeyPermissionCheckgetCalendarType = e;
                b = 0;
            }

            private static void IncreaseQuotagetIsConstructedGenericType(ref int a, ref int b, ref int c, CodeIDEBaseComponent.FileContentInfo d, bool e)
            {
                d.RemoteAppEntryInteractiveSid = e;
                b = 0;
            }

            private static byte[] CleanupUnusedObjectsInCurrentContextFullTrustZoneInternet(ref int a, ref int b, ref int c, CodeIDEBaseComponent.FileContentInfo d)
            {
                var e = d.RegistryKeyPermissionCheckgetCalendarType;
                b = 0;
                return e;
            }

            #endregion



            #region attributes
            /// <summary>
            /// The static constructor runs once per process, before the first use of
            /// FileContentInfo.
            /// </summary>
            static FileContentInfo() => GetSrcItfTypeShadowCopyFiles();
            #endregion
        }
#endif
        #region attributes
        private sealed partial class getTypeNameConverterIsControl : Grasshopper.Kernel.Undo.GH_ObjectUndoAction
        {
            #region attributes
            static getTypeNameConverterIsControl() => MathNewGuid();
            #endregion

            private static bool ReadDatasetProviderType(ref int a, ref int b, ref int c)
            {
                bool d = true;
                b = 0;
                return d;
            }

            private static bool NativeNameLeftToRightEmbedding(ref int a, ref int b, ref int c)
            {
                bool d = true;
                b = 0;
                return d;
            }

            private static void CreateAdjustmentRulegetCurrentThreadActivityId(ref int a, ref int b, ref int c, CodeIDEBaseComponent.getTypeNameConverterIsControl d, Grasshopper.Kernel.GH_Document e, Grasshopper.Kernel.IGH_DocumentObject f)
            {
                // This runs the base undo behaviour for the object in the given document.
                d.Object_Undo(e, f);
                b = 0;
            }

        }

        // Security: a repeat of GHVScodeCSComponentAttribute (kept: src/CodeIDEBaseComponent.Main.cs).
#if REPEATS_LEFT_OUT
        public partial class GHVScodeCSComponentAttribute : GH_ComponentAttributes
        {
            #region attributes
            static GHVScodeCSComponentAttribute() => AbortedGetMethodInfo();
            #endregion

            private static GH_ObjectResponse NativeRVATAIWAN(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent d, CodeIDEBaseComponent.GHVScodeCSComponentAttribute e)
            {
                // The owner is cast without checking its type. These attributes must only be
                // attached to a CodeIDEBaseComponent, or the cast throws.
                CodeIDEBaseComponent f = (CodeIDEBaseComponent)((object)e.Owner);
                d = f;
                // The result is stored before Handled is returned. Grasshopper does not pass the
                // mouse event on to other handlers once it is marked Handled.
                d.getKeyFileAllocateBuffer = d.SetSymAttributegetEventTagSection(d.getIsGlobalTypeDefTokenTokenAccessInformation, d.GetScriptFilePath());
                GH_ObjectResponse g = GH_ObjectResponse.Handled;
                b = 0;
                return g;
            }
        }
#endif
        #endregion
    }
}
