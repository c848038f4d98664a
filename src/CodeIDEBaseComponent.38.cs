/*
 * Static helpers of the component class. Each one carries out a single step of a larger routine
 * that handles script files, writer and reader data, JSON text, context menus, file watching or
 * viewport preview. The caller passes its locals in by reference, and each helper reads or updates
 * them, then writes an integer into a, b or c before returning. Many helpers choose that integer
 * by turning a null check, index comparison or file test into 0 or 1 and scaling it, so the
 * caller's next step depends on the test. The helpers keep no state of their own; the component
 * passed as the last or near-last argument supplies lists, paths and instance methods.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Rhino;
using Rhino.DocObjects;
using GhostWriter.src;
using static GhostWriter.src.getIsCompliantLUNARETOCHN;
using static GhostWriter.src.getIsTypeRefGetMinute;
using static GhostWriter.src.IServerChannelSinkProviderSerializableValueClasses;
using System.Runtime.Versioning;

namespace GhostWriter
{
    /// <summary>
    /// IDE系コンポーネントの基底クラス
    /// </summary>
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        #region Members

        /// <summary>
        /// Moves z one slot forward over y and writes 32 into a while z is still inside y, or 40
        /// once it has run past the end; the return value is always false.
        /// </summary>
        private static bool CMSSECTIONIDDIRECTORYSECTIONEventIgnoreAttribute(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref FileContentInfo k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref DynamicPartitionerForArrayInvalidCultureName x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IWriter ar, CodeIDEBaseComponent @as)
        {
            int at;
            int au;
            bool av = default;
            // Because the increment is stored back into z before the comparison, the test checks
            // the new index: with y.Length 3 and z at 1, z becomes 2 and a gets 1 * -8 + 40 = 32;
            // with z at 2, z becomes 3 and a gets 40.
            at = z + 1;
            z = at;
            au = ((z < y.Length) ? 1 : 0) * -8 + 40;
            a = au;
            return av;
        }

        /// <summary>
        /// Only sets b to 3; none of the JSON or enumerator references passed in are touched.
        /// </summary>
        private static void IsNewContextOKOnlyOnFaulted(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            b = 3;
        }

        /// <summary>
        /// Calls ExpireSolution(true) on g so Grasshopper marks the component expired and schedules
        /// a new solution, then sets b to 0.
        /// </summary>
        private static void PtrToStringAutoOtherOrganizationSid(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {
            g.ExpireSolution(true);
            b = 0;
        }

        /// <summary>
        /// Loads entry j of TrimExperimentRangeWorker into k, then writes 25 into a for a binary
        /// entry or 24 for a text entry.
        /// </summary>
        private static bool ConfigTreeParserRemotingXmlConfigFileParser(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref FileContentInfo k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref DynamicPartitionerForArrayInvalidCultureName x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IWriter ar, CodeIDEBaseComponent @as)
        {
            FileContentInfo at;
            int au;
            bool av = default;
            at = @as.TrimExperimentRangeWorker[j];
            k = at;
            Path.GetExtension(k.FileName);
            au = ((@as.TrimExperimentRangeWorker[j].IsBinary ? 1 : 0) * 1) + 24;
            a = au;
            return av;
        }

        /// <summary>
        /// Writes 325 into a when CMSCOMSERVERFLAGSetCompressedStack is set and 327 when it is
        /// null.
        /// </summary>
        private static void FileImportPathFileTime(ref int a, ref int b, ref int c, ref WriteThroughMethodCallMessageWrapper d, ref object e, CodeIDEBaseComponent f)
        {
            int i;
            int g;
            if ((object)f.CMSCOMSERVERFLAGSetCompressedStack != null)
            {
                i = 0;
            }
            else
            {
                i = 1;
            }
            int j;
            g = (i * 2) + 325;
            j = g;
            a = j;
        }

        /// <summary>
        /// Stores d into AcosgetAll, sets b to 0 and returns true; it is the only helper here that
        /// returns true unconditionally.
        /// </summary>
        private static bool AllocationExceededExactBinding(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            bool g;
            e.AcosgetAll = d;
            g = true;
            b = 0;
            return g;
        }

        /// <summary>
        /// Sets b to 3 and returns false without using the enumerator or stream references.
        /// </summary>
        private static bool getEnabledASMCACHE(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            bool k = default;
            b = 3;
            return k;
        }

        /// <summary>
        /// Sets b to 0 and returns false; the DateTime argument is not read.
        /// </summary>
        private static bool ModifyAuditRuleStackOverflowException(ref int a, ref int b, ref int c, ref DateTime d, ref object e, CodeIDEBaseComponent f)
        {
            bool g;
            b = 0;
            g = false;
            return g;
        }

        /// <summary>
        /// Compares f and g ordinally while ignoring case and stores the result in e, so "abc" and
        /// "ABC" give true; two nulls give true, and a single null gives false.
        /// </summary>
        private static bool StartOfTokenLegalBlockSizes(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            bool i;
            int j;
            int k;
            i = string.Equals(f, g, StringComparison.OrdinalIgnoreCase);
            e = i;
            // Writes 5 into b and 171 into c whatever the comparison result, so the caller must
            // read e to learn the outcome; the return value is always false.
            j = 5;
            b = j;
            k = 171;
            c = k;
            return default;
        }

        /// <summary>
        /// Makes sure the script files exist before checking SoapAttributeTypeSEPDateOrOffset, then
        /// writes 297 into a when that member is set or 296 when it is null; the returned Process
        /// is always null.
        /// </summary>
        private static Process getFieldTypesSetValueDirect(ref int a, ref int b, ref int c, ref string d, ref object e, ref string f, ref string g, ref DefaultInterpolatedStringHandler i, CodeIDEBaseComponent j, string k)
        {
            int l;
            int m;
            Process n = default;
            j.EnsureScriptFiles();
            if ((object)j.SoapAttributeTypeSEPDateOrOffset != null)
            {
                m = 1;
            }
            else
            {
                m = 0;
            }
            l = (m * 1) + 296;
            a = l;
            return n;
        }

        /// <summary>
        /// Only sets b to 0.
        /// </summary>
        private static void VARFLAGFBINDABLEPermissionSetSection(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            b = 0;
        }

        /// <summary>
        /// Advances j and compares it with the bound i: with i at 4 and j moving from 2 to 3, a
        /// gets 1 * -6 + 53 = 47; once j reaches 4, a gets 53.
        /// </summary>
        private static bool getHasElementTypegetIdentities(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int j, ref DefaultInterpolatedStringHandler k, ref string l, ref string m, ref DateTime n, ref bool o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref byte[] t, ref Exception u, ref DefaultInterpolatedStringHandler v, ref string w, ref string x, GH_IReader y, CodeIDEBaseComponent z)
        {
            int aa;
            int ab;
            bool ac = default;
            aa = j + 1;
            j = aa;
            ab = (((j < i) ? 1 : 0) * -6) + 53;
            a = ab;
            return ac;
        }

        /// <summary>
        /// Stores in f an enumerator over the watched script files that keeps only paths that
        /// exist, then writes 188 into a.
        /// </summary>
        private static bool EventSectionMkrefany(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            IEnumerator<string> k;
            bool l = default;
            // Where is deferred, so File.Exists runs for each path only as the caller advances f,
            // not when the enumerator is created.
            k = j.GetScriptWatcherFiles().Where<string>(File.Exists).GetEnumerator();
            f = k;
            a = 188;
            return l;
        }

        /// <summary>
        /// Writes 17 into a when GetDateTimeArrayGetInterfaceMap is non-empty and 18 when it is
        /// empty; the returned string is always null.
        /// </summary>
        private static string UtcEnglishName(ref int a, ref int b, ref int c, ref string d, ref ReadOnlySpan<char> e, ref ReadOnlySpan<char> f, ref object g, ref Guid i, CodeIDEBaseComponent j)
        {
            int k;
            string l = default;
            // With a non-empty value, ((1 - 1) * -1) + 17 = 17; with an empty one, ((0 - 1) * -1)
            // + 17 = 18. A null value throws here because Length is read directly.
            k = (((((j.GetDateTimeArrayGetInterfaceMap.Length > 0) ? 1 : 0) - 1) * -1) * 1) + 17;
            a = k;
            return l;
        }

        /// <summary>
        /// Expects e to be already positioned on an element, because Current is used before
        /// MoveNext; it runs ReadBytesInterfaceTypeAttribute(false) on that component and then
        /// advances.
        /// </summary>
        private static void SynchronousAsyncResultEnumInstallerDeploymentMetadata(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            int i;
            e.Current.ReadBytesInterfaceTypeAttribute(false);
            // Writes 210 into a when another component follows and 212 when the list is exhausted.
            i = (((e.MoveNext() ? 1 : 0) * -2) + 212);
            a = i;
        }

        /// <summary>
        /// Writes 23 into a while j is still below the entry count of TrimExperimentRangeWorker and
        /// 30 once j reaches it.
        /// </summary>
        private static bool IsPrimeCondBranch(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref FileContentInfo k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref DynamicPartitionerForArrayInvalidCultureName x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IWriter ar, CodeIDEBaseComponent @as)
        {
            int at;
            bool au = default;
            at = (((j < @as.TrimExperimentRangeWorker.Count) ? 1 : 0) * -7) + 30;
            a = at;
            return au;
        }

        /// <summary>
        /// Writes 312 into a when dialog e exists and 313 when it is null; the returned string is
        /// always null.
        /// </summary>
        private static string ResourceReadergetImplementedClsid(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string i)
        {
            int j;
            int l;
            string k = default;
            if ((object)e != null)
            {
                l = 0;
            }
            else
            {
                l = 1;
            }
            j = ((l * 1) + 312);
            a = j;
            return k;
        }

        /// <summary>
        /// Builds a holder object linked to q, appends the component's extra menu items to r and
        /// then a separator, so the separator always follows those items.
        /// </summary>
        private static void ParallelInvokegetGlobalAssemblyCache(ref int a, ref int b, ref int c, Exception d, ref JULIANStrongNameIdentityPermission e, ref int f, ref DefaultInterpolatedStringHandler g, ref object i, ref string j, ref WriteThroughMethodCallMessageWrapper k, ref ToolStripMenuItem l, ref List<getImpersonationLevelName>.Enumerator m, ref getImpersonationLevelName n, ref getFirstPermissionThatFailedMarkLabel o, ref bool p, CodeIDEBaseComponent q, ToolStripDropDown r)
        {
            int s;
            int t;
            int u;
            e = new JULIANStrongNameIdentityPermission();
            e.IsFamilyAndAssemblyCrSel = q;
            q.AppendAdditionalComponentMenuItems(r);
            GH_DocumentObject.Menu_AppendSeparator(r);
            // Stores the count returned by CreateInstanceFromUnk in f; a gets 63 when the count is
            // positive and 62 when it is zero or negative.
            s = q.CreateInstanceFromUnk();
            t = s;
            f = t;
            u = (((f > 0) ? 1 : 0) * 1) + 62;
            a = u;
        }

        /// <summary>
        /// Runs TaskStartedgetObjRef(false) before the null test, then writes 328 into a when
        /// CMSCOMSERVERFLAGSetCompressedStack is null and 329 when it is set.
        /// </summary>
        private static void AggregateExceptionQueueSegment(ref int a, ref int b, ref int c, ref WriteThroughMethodCallMessageWrapper d, ref object e, CodeIDEBaseComponent f)
        {
            int i;
            int j;
            f.TaskStartedgetObjRef(false);
            // The mapping here is the reverse of the similar test in FileImportPathFileTime, where
            // a set value gives the lower number.
            if ((object)f.CMSCOMSERVERFLAGSetCompressedStack == null)
            {
                i = 0;
            }
            else
            {
                i = 1;
            }
            j = (i * 1) + 328;
            a = j;
        }

        /// <summary>
        /// Disposes dialog e and sets b to 3; e must not be null here, or the call throws.
        /// </summary>
        private static string UnknownTokenValueCollection(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string i)
        {
            string j = default;
            e.Dispose();
            b = 3;
            return j;
        }

        /// <summary>
        /// Only sets b to 0.
        /// </summary>
        private static void setProviderTypePARAMFLAGFIN(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            b = 0;
        }

        /// <summary>
        /// Writes 36 into a unconditionally and returns false.
        /// </summary>
        private static bool SecurityAttributesetSign(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref FileContentInfo k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref DynamicPartitionerForArrayInvalidCultureName x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IWriter ar, CodeIDEBaseComponent @as)
        {
            int at;
            bool au = default;
            at = 36;
            a = at;
            return au;
        }

        /// <summary>
        /// Only sets b to 0.
        /// </summary>
        private static void GetAllParamCustDataInternalRM(ref int a, ref int b, ref int c, Exception d, ref Guid e, ref string f, ref ReflectionOnlyLoadHostResolvePolicy g, ref object i, ref Exception j, ref Exception k, ref Exception l, CodeIDEBaseComponent m)
        {
            b = 0;
        }

        /// <summary>
        /// Writes 84 into a when entry g is binary and 82 when it holds text.
        /// </summary>
        private static void IsFixedDateRuleaddDomainUnload(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            int p;
            p = (((g.IsBinary ? 1 : 0) * 2) + 82);
            a = p;
        }

        /// <summary>
        /// Runs the post-solve work, resolves the script folder into d and then applies the
        /// component's folder step, in that order, before any tests on d are made.
        /// </summary>
        private static void AceQualifierConvertElement(ref int a, ref int b, ref int c, ref string d, ref IsNetFxTimeSpanLegacyFormatModeActivate e, CodeIDEBaseComponent f)
        {
            int g;
            int j;
            string h;
            int k;
            int m;
            IsNetFxTimeSpanLegacyFormatModeActivate i;
            f.AfterSolveInstance();
            h = f.GetScriptFolderPath();
            d = h;
            f.SetAccessControlMul();
            // g is taken before the conditional block below, so it reflects the folder as it was
            // before that block runs.
            g = (SChannelAuthenticationSidInternalImpl.GetDayNamesetOpcode(d) ? 1 : 0);
            // The block runs when the flag RemotingTimeoutExceptionmname is set or when the folder
            // test returns true; otherwise e stays null and is passed on as null.
            j = ((f.RemotingTimeoutExceptionmname || IAssemblyRequestEntryMemberEnd.FlushAsyncInternaldFromOACurrency(d)) ? 1 : 0);
            i = null;
            e = i;
            if (j != 0)
            {
                i = IAssemblyRequestEntryMemberEnd.OnStopsetWindow(f, d);
                e = i;
                IAssemblyRequestEntryMemberEnd.getEventSourceIMuiResourceIdLookupMapEntry(d);
                // Clearing the flag means a later call enters the block again only if the folder
                // test still passes or the flag has been set again elsewhere.
                f.RemotingTimeoutExceptionmname = false;
            }
            // Always runs, with e either null or the value built in the block.
            SChannelAuthenticationSidInternalImpl.MaxCapacitygetPropagationFlags(f, d, f.AgentSnapshotRuntimeName, e, f.AgentSnapshotRuntimeInfo);
            // Writes 331 into a when g was true and 332 when it was false.
            if (g != 0)
            {
                m = 0;
            }
            else
            {
                m = 1;
            }
            k = ((m * 1) + 331);
            a = k;
        }

        /// <summary>
        /// Calls DecryptKeyExchangeOpenScope and then HostAssemblyEvidenceEnhancedKey in that
        /// order, then sets b to 0.
        /// </summary>
        private static void DefinedTypesReuseSlot(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.DecryptKeyExchangeOpenScope();
            d.HostAssemblyEvidenceEnhancedKey();
            b = 0;
        }

        /// <summary>
        /// Returns whatever f holds, which may be null, and sets b to 0.
        /// </summary>
        private static string getOrdinalIgnoreCasectime(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string i)
        {
            string j;
            j = f;
            b = 0;
            return j;
        }

        /// <summary>
        /// Writes 194 into a and returns false.
        /// </summary>
        private static bool TasksSetActivityIdsRawEvidenceEnumerator(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            bool k = default;
            a = 194;
            return k;
        }

        /// <summary>
        /// Writes 106 into a when extension n is in txtExts and 107 when it is not.
        /// </summary>
        private static void BuiltInModule(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref DynamicPartitionerForArrayInvalidCultureName j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            int u;
            int v;
            if (txtExts.Contains(n))
            {
                v = 0;
            }
            else
            {
                v = 1;
            }
            u = ((v * 1) + 106);
            a = u;
        }

        /// <summary>
        /// Builds a holder object linked to e, then writes 347 into a when the changed path belongs
        /// to the watched script files and 346 when it does not.
        /// </summary>
        private static void setRenewOnCallTimesetCreationTimeUtc(ref int a, ref int b, ref int c, ref TaskExceptionHolderArabicNumber d, CodeIDEBaseComponent e, FileSystemEventArgs f)
        {
            int g;
            int h;
            TaskExceptionHolderArabicNumber i;
            i = new TaskExceptionHolderArabicNumber();
            d = i;
            d.WorldAuthorityEventIgnoreAttribute = e;
            h = ((e.IsScriptWatcherFile(f.FullPath) ? 1 : 0) * 1);
            g = h + 346;
            a = g;
        }

        /// <summary>
        /// Creates the parent folder of n before the existence test, so a later write has a folder
        /// to land in; CreateDirectory does nothing when the folder already exists.
        /// </summary>
        private static void UTFBufferMarshalerSyncDispatchMessage(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            int p;
            int q;
            Directory.CreateDirectory(Path.GetDirectoryName(n));
            // Writes 90 into a when the file already exists and 91 when it does not.
            if (File.Exists(n))
            {
                q = 0;
            }
            else
            {
                q = 1;
            }
            p = ((q * 1) + 90);
            a = p;
        }

        /// <summary>
        /// Copies the runtime GUID into e and GetDateTimeArrayGetInterfaceMap into f, wraps the
        /// component in a new ReflectionOnlyLoadHostResolvePolicy held in g, and writes 145 into a.
        /// </summary>
        private static void GetTextElementEnumeratorLoaderExceptions(ref int a, ref int b, ref int c, Exception d, ref Guid e, ref string f, ref ReflectionOnlyLoadHostResolvePolicy g, ref object i, ref Exception j, ref Exception k, ref Exception l, CodeIDEBaseComponent m)
        {
            Guid n;
            string o;
            ReflectionOnlyLoadHostResolvePolicy p;
            n = m.RuntimeGuid;
            e = n;
            o = m.GetDateTimeArrayGetInterfaceMap;
            f = o;
            p = new ReflectionOnlyLoadHostResolvePolicy(m);
            g = p;
            a = 145;
        }

        /// <summary>
        /// Only sets b to 0.
        /// </summary>
        private static void MuiResourceMapEntryBuiltinReplicatorSid(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            b = 0;
        }

        /// <summary>
        /// Disposes enumerator f and sets b to 3; f must not be null here, or the call throws.
        /// </summary>
        private static bool IListWrapperEnumWrapperDSASignatureFormatter(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            bool k = default;
            f.Dispose();
            b = 3;
            return k;
        }

        /// <summary>
        /// Writes the text content of g to path n, creating the file or replacing an existing one,
        /// then writes 97 into a.
        /// </summary>
        private static void LazyCancellationObserved(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            File.WriteAllText(n, g.TextContent);
            a = 97;
        }

        /// <summary>
        /// Parses the string in i with default JsonDocumentOptions, so comments and trailing commas
        /// are rejected; malformed text throws a JsonException.
        /// </summary>
        private static void ArraySingleStringSecurityInfos(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            string q;
            JsonDocument r;
            q = i;
            j = default(JsonDocumentOptions);
            r = JsonDocument.Parse(q, j);
            // The parsed JsonDocument lands in k and is disposable, so the caller is responsible
            // for releasing it.
            k = r;
            a = 245;
        }

        /// <summary>
        /// Sets b to 4 and c to 194, returns false, and leaves a unchanged.
        /// </summary>
        private static bool getResolvedAssembliesSerializationEntry(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            bool k = default;
            b = 4;
            c = 194;
            return k;
        }

        /// <summary>
        /// Returns a box enclosing both d and e, using Rhino's BoundingBox.Union, and sets b to 0.
        /// </summary>
        private static Rhino.Geometry.BoundingBox ControlAppDomainGetEqualityComparerForSerialization(ref int a, ref int b, ref int c, ref Rhino.Geometry.BoundingBox d, ref Rhino.Geometry.BoundingBox e, CodeIDEBaseComponent f)
        {
            Rhino.Geometry.BoundingBox g;
            g = Rhino.Geometry.BoundingBox.Union(d, e);
            b = 0;
            return g;
        }

        /// <summary>
        /// Returns the first dash-separated group of the runtime GUID in its default form, so a
        /// GUID beginning "12345678-" yields "12345678". The full GUID is also kept in i.
        /// </summary>
        private static string AdjustDefaultResourceSet(ref int a, ref int b, ref int c, ref string d, ref ReadOnlySpan<char> e, ref ReadOnlySpan<char> f, ref object g, ref Guid i, CodeIDEBaseComponent j)
        {
            Guid k;
            string l;
            k = j.RuntimeGuid;
            i = k;
            l = i.ToString().Split('-', StringSplitOptions.None)[0];
            b = 0;
            return l;
        }

        /// <summary>
        /// Passes the preview arguments to DrawViewportMeshes and sets b to 0.
        /// </summary>
        private static void listgetUsagePatterns(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, IGH_PreviewArgs e)
        {
            d.DrawViewportMeshes(e);
            b = 0;
        }

        /// <summary>
        /// Disposes stream g and sets b to 3; g must not be null here, or the call throws.
        /// </summary>
        private static bool InteractivesetAsR(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            bool k = default;
            g.Dispose();
            b = 3;
            return k;
        }

        /// <summary>
        /// Takes path y[z] and splits it into its extension (ab), its file name (ac) and a value
        /// derived from i and the folder part (ad).
        /// </summary>
        private static bool ArgumentTypegetIsSecurityCritical(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref FileContentInfo k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref DynamicPartitionerForArrayInvalidCultureName x, ref string[] y, ref int z, ref string aa, ref string ab,        ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IWriter ar, CodeIDEBaseComponent @as)
        {
            string at;
            string au;
            string av;
            string aw;
            int ax;
            bool ay = default;
            at = y[z];
            aa = at;
            au = Path.GetExtension(aa);
            ab = au;
            av = Path.GetFileName(aa);
            ac = av;
            aw = GetDisplayNameRequires.getIVGetValueNames.SetDISPPARAMS(i, Path.GetDirectoryName(aa));
            ad = aw;
            // Writes 38 into a when x accepts i and the path, and 33 when it does not.
            ax = ((x.getIsEventHostAssemblyEvidence(i, aa) ? 1 : 0) * 5) + 33;
            a = ax;
            return ay;
        }

        /// <summary>
        /// Sets b to 0 on both paths. When no document editor is open it returns without running
        /// ContextAttributeStar.
        /// </summary>
        private static void dictionaryDependentOSMetadataDescription(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            GH_DocumentEditor e = null;
            e = Instances.DocumentEditor;
            if ((object)e == null)
            {
                b = 0;
                return;
            }
            // Invoke runs ContextAttributeStar synchronously on the thread that owns the editor
            // window.
            e.Invoke(new Action(d.ContextAttributeStar));
            b = 0;
        }

        /// <summary>
        /// Replaces m_attributes with a new GHVScodeCSComponentAttribute bound to d, which
        /// Grasshopper then uses for the component's canvas attributes, and sets b to 0.
        /// </summary>
        private static void CommandEnumAssemblies(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.m_attributes = new GHVScodeCSComponentAttribute(d);
            b = 0;
        }
        #endregion
    }
}
