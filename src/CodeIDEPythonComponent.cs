using System;
using System.IO;
using System.Drawing;
using System.Threading.Tasks;
using GH_IO.Serialization;
using System.Windows.Forms;
using Rhino.Geometry;
using Rhino.Display;
using Grasshopper;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel.Attributes;
using Rhino;
using Rhino.Runtime;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Diagnostics;
using System.Runtime.InteropServices;
using GhostWriter.Properties;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        // Security: the steps of this copy's component methods and its static constructor name members
        // and types that no file declares, so they are not built.
#if REPEATS_LEFT_OUT
        private static string RawEvidenceEnumeratorObjRefSurrogate(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> m, ref string p, ref string r, CodeIDEPythonComponent s)
        {
            int y;
            if (pyRuntimeInfo != null)
            {
                y = 0;
            }
            else
            {
                y = 1;
            }
            int t = y * 1 + 124;
            a = t;
            return default(string);
        }
        private static void MoveNextRunnerSchemaVersion(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Dictionary<string, object> g, ref string[] i, ref int m, ref string p, ref Exception r, CodeIDEPythonComponent s)
        {
            s.getMonthGenitiveNamesDynamicILInfo();
            a = 202;
        }
        private static bool EncodedStringSizeMetadataSectionManifestHashSize(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception m, string p, CodeIDEPythonComponent r)
        {
            int x;
            if (pyRuntimeInfo != null)
            {
                x = 0;
            }
            else
            {
                x = 1;
            }
            int s = x * 1 + 144;
            a = s;
            return default(bool);
        }
        private static bool GetTypeFromProgIDsetPolicyStatement(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum i, ref IEnumerator<string> m, ref string p, ref string r, ref bool s, CodeIDEPythonComponent t)
        {
            var x = s;
            b = 0;
            return x;
        }
        private static Task ChannelServicesDataModel(ref int a, ref int b, ref int c, ref ASCIIEncodingCryptDeriveKey d, CodeIDEPythonComponent e, Task f, GH_Document g, int i)
        {
            d.smallResulteFixedBuffergetSpinCount = System.Runtime.CompilerServices.AsyncTaskMethodBuilder.Create();
            d.InArgsRegistryAuditRule = e;
            d.QualifiedAceGetHRForLastWinError = f;
            d.ComEventsHelpersetAssemblyName = g;
            d.IsEventAccountOperator = i;
            // -1 is the initial, not-started state that the body expects.
            d.SystemAlarmObjectcFuncs = -1;
            // Start runs the body synchronously up to the first incomplete await. The task
            // returned below may therefore already be complete.
            d.smallResulteFixedBuffergetSpinCount.Start(ref d);
            Task m = d.smallResulteFixedBuffergetSpinCount.Task;
            b = 0;
            return m;
        }
        private static void MetadataSectionRuntimeImageVersionLimitTime(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            // Results are written only up to the smaller of the output-parameter count and the
            // result-list count. Extra values on either side are ignored.
            int az = ((au < Math.Min(g.Count, at.Count) ? 1 : 0) * -11 + 98);
            a = az;
        }
        private static void AsIgetDelegate(ref int a, ref int b, ref int c, ref object d, ref string[] e, ref int f, ref string g, ref object i, Dictionary<string, object> m, CodeIDEPythonComponent p)
        {
            int r = ((string.IsNullOrWhiteSpace(i as string) ? 1 : 0) * 1 + 168);
            a = r;
        }
        private static void INVOKEPROPERTYGETBLOB(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            e.WriteScriptFile(e.GetScriptFolderPath(), e.GetComponentIdentifier);
            b = 0;
        }
        private static void ProxyParameterizedThreadStart(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref Exception i, CodeIDEPythonComponent m)
        {
            b = 0;
        }
        private static void getAbbreviatedMonthGenitiveNamesStrongNameKeyInstall(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref string y, ref string aj, ref string ak, ref string al, ref Dictionary<string, object> am, ref string an, ref string ao, ref string ap, string aq, string ar, CodeIDEPythonComponent @as)
        {
            int at = ((File.Exists(t) ? 1 : 0) * 1 + 32);
            a = at;
        }
        private static void RetgetIdentities(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, bool e)
        {
            d.OnDisplayExpired(false);
            b = 0;
        }
        private static bool BackgroundBlueEnumInstallerDeploymentMetadataProperties(ref int a, ref int b, ref int c, ref object d, ref object e, ref BoundingBox f, ref BoundingBox g, CodeIDEPythonComponent i)
        {
            g = f;
            var m = true;
            b = 0;
            return m;
        }
        private static void getShadowCopyFilesNestedAssembly(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            string i = g.ContainsIApplicationTrustManager();
            f = i;
            int p;
            if (string.Equals(f, g.getEnglishNameopIncrement, System.StringComparison.Ordinal))
            {
                p = 0;
            }
            else
            {
                p = 1;
            }
            int m = p * 1 + 162;
            a = m;
        }
        private static void IIdentityPermissionFactorygetPrivateBinPath(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, bool e)
        {
            // The flag is stored first. If Attributes is null, step 245 is taken and layout and
            // redraw are skipped.
            d.IsPythonInitializing = e;
            IGH_Attributes f = d.Attributes;
            if (f == null)
            {
                a = 245;
                return;
            }
            // The layout is expired before redrawing, because the shape of the component depends
            // on the initialising flag.
            f.ExpireLayout();
            d.OnDisplayExpired(false);
            b = 0;
        }
        private static void EqualToInlineType(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            int ba;
            if (at[au] == null)
            {
                ba = 0;
            }
            else
            {
                ba = 1;
            }
            int az = ba * 1 + 90;
            a = az;
        }
        private static void PermissionSetTripleToken(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Dictionary<string, object> g, ref string[] i, ref int m, ref string p, ref Exception r, CodeIDEPythonComponent s)
        {
            s.EnsureScriptFiles();
            string t = File.ReadAllText(s.GetScriptFilePath());
            e = t;
            int y;
            // The script file on disk is compared with the stored code. Only a difference triggers
            // the update step, 201.
            if (s.ScriptCode == e)
            {
                y = 0;
            }
            else
            {
                y = 1;
            }
            int x = y * 2 + 199;
            a = x;
        }
        private static void SetMethodIgnorePersistedDecision(ref int a, ref int b, ref int c, Exception d, ref object e, CodeIDEPythonComponent f)
        {
            b = 6;
            c = 191;
        }
        private static void getBuildNumberFailedAssemblyInfo(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref string y, ref string aj, ref string ak, ref string al, ref Dictionary<string, object> am, ref string an, ref string ao, ref string ap, string aq, string ar, CodeIDEPythonComponent @as)
        {
            int at = ((File.Exists(e) ? 1 : 0) * 1 + 20);
            a = at;
        }
        private static string IsAppEarlierThanWindowsPhoneMangoDomainPolicy(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDEPythonComponent f)
        {
            string p = f.COMServerEntryFieldIdGetShortestDayName;
            char[] r = new char[0];
            var g = r;
            d = g;
            int s;
            if (p != new string((char[])r))
            {
                s = 0;
            }
            else
            {
                s = 1;
            }
            int i = s * 1 + 14;
            a = i;
            return default(string);
        }
        private static void HSecurityAssert(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            int az = m + 1;
            m = az;
            int ba = ((m < ax.EventBuilderDoNotExpandEnvironmentNames.Count ? 1 : 0) * -12 + 77);
            a = ba;
        }
        private static void AssemblyNameremoveUnhandledException(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref string y, ref string aj, ref string ak, ref string al, ref Dictionary<string, object> am, ref string an, ref string ao, ref string ap, string aq, string ar, CodeIDEPythonComponent @as)
        {
            int at = ((File.Exists(m) ? 1 : 0) * 1 + 28);
            a = at;
        }
        private static void DESCKINDIMPLICITAPPOBJsetString(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            string i = e.COMServerEntryFieldIdGetShortestDayName;
            char[] m = new char[0];
            var f = m;
            d = f;
            int p;
            if (i != new string((char[])m))
            {
                p = 0;
            }
            else
            {
                p = 1;
            }
            int g = p * 1 + 35;
            a = g;
        }
        private static void ExportCspBlobBinaryAssembly(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            e.RestoreDeserialisedFileContent();
            e.RestoreDependencies();
            e.RightToLeftOverrideNternal = true;
            b = 0;
        }
        private static bool DoesTextualDefinitionMatchTextualReferenceActivityId(ref int a, ref int b, ref int c, Exception d, ref object e, ref Dictionary<string, object> f, ref bool g, ref Exception i, ref string m, CodeIDEPythonComponent p)
        {
            int r = ((File.Exists(p.GetScriptFilePath()) ? 1 : 0) * 1 + 118);
            a = r;
            return default(bool);
        }
        private static void GetChannelKeywordMapNameToOID(ref int a, ref int b, ref int c, GH_DocumentContext d, CodeIDEPythonComponent e, GH_Document f)
        {
            e.GetDomainRSAPKCSSHASignatureDescription();
            e.getMonthGenitiveNamesDynamicILInfo();
            e.DocumentContextChanged(f, d);
            b = 0;
        }
        private static void ObjectNameTrailingNewLine(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            int az = ((ax.StoreCategoryInstanceEnumerationExists ? 1 : 0) * 3 + 61);
            a = az;
        }
        private static void DecimalBlack(ref int a, ref int b, ref int c, Exception d, Process e)
        {
            b = 5;
            c = 115;
        }
        private static void PlatformEVENTACTIVITYCTRLGETSETID(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Dictionary<string, object> g, ref string[] i, ref int m, ref string p, ref Exception r, CodeIDEPythonComponent s)
        {
            // The stored code is replaced with the file content, and the current selection is
            // taken over at the same time.
            s.ScriptCode = e;
            s.MemoryStreamGetAssemblyEvidence = s.DsaKeyValueWindowsFoundationEventHandler;
            b = 5;
            c = 207;
        }
        private static bool IsPunctuationNetCore(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum i, ref IEnumerator<string> m, ref string p, ref string r, ref bool s, CodeIDEPythonComponent t)
        {
            string x = m.Current;
            p = x;
            var y = ((i.RandomComparison(e, p) ? 1 : 0) * 2 + 228);
            a = y;
            return default(bool);
        }
        private static bool KeysOrderedInEachPartitionHasFlag(ref int a, ref int b, ref int c, ref object d, ref object e, ref BoundingBox f, ref BoundingBox g, CodeIDEPythonComponent i)
        {
            var m = false;
            b = 0;
            return m;
        }
        private static bool QueueSegmentPrepareContractedDelegate(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum i, ref IEnumerator<string> m, ref string p, ref string r, ref bool s, CodeIDEPythonComponent t)
        {
            int aj;
            if (m != null)
            {
                aj = 0;
            }
            else
            {
                aj = 1;
            }
            int x = aj * 1 + 233;
            a = x;
            return default(bool);
        }
        private static bool ConvRUnStopRequested(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref PythonSelection g, ref System.Version i, ref int m, CodeIDEPythonComponent p, GH_IReader r)
        {
            // Parsing a malformed byte array throws JsonException. The JSON literal null yields
            // null, which leads to step 212.
            var s = System.Text.Json.JsonSerializer.Deserialize<PythonSelection>((byte[])f);
            g = s;
            int y;
            if (g != null)
            {
                y = 0;
            }
            else
            {
                y = 1;
            }
            int t = y * 1 + 211;
            a = t;
            return default(bool);
        }
        private static void MuiResourceTypeIdIntIntegerIdsSizeRemoveAuditRule(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            // The next step is 35 when the list is empty, and 37 when it has entries.
            var f = ((e.ZeroFreeGlobalAllocAnsiSynchronizationContextAwaitTaskContinuation.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 37;
            a = f;
        }
        private static bool XmlNamespaceEncoderTKINDCOCLASS(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum i, ref IEnumerator<string> m, ref string p, ref string r, ref bool s, CodeIDEPythonComponent t)
        {
            // The enumerator is disposed before leaving, whether or not a match was found.
            m.Dispose();
            b = 4;
            return default(bool);
        }
        private static void getDriveTypeContinuationTaskFromResultTask(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            int az = ++au;
            int ba = ((au < Math.Min(g.Count, at.Count) ? 1 : 0) * -11 + 98);
            a = ba;
        }
        private static void IMPALWAYSFLOWAllowThousands(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            // A goo value is converted before being stored, so the script receives the converted
            // value rather than the wrapper.
            i[p] = getModulesReleaseSharedStringMaker.ImportAsXHaveDay.GenericAllgetAttributeString(r);
            a = 74;
        }
        private static string BinaryCrossAppDomainMapMonthDatesep(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> m, ref string p, ref string r, CodeIDEPythonComponent s)
        {
            int y;
            // A non-zero exit code selects step 138, and a zero exit code selects step 139. The
            // script's success is judged only by the exit code, not by whether anything was
            // written to standard error.
            if (g.ExitCode != 0)
            {
                y = 0;
            }
            else
            {
                y = 1;
            }
            int t = y * 1 + 138;
            a = t;
            return default(string);
        }
        private static void NumDatesuffGetDefaultWriter(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref int g, ref System.Runtime.CompilerServices.TaskAwaiter i, ref Exception m, CodeIDEPythonComponent p)
        {
            p.StoreCategoryInstanceEnumerationExists = false;
            a = 49;
        }
        private static void GetModulesGetMethodBaseFromMethodMessage(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref int g, ref System.Runtime.CompilerServices.TaskAwaiter i, ref Exception m, CodeIDEPythonComponent p)
        {
            p.GetTypeCompCOREFILENOTFOUND = e;
            GH_Document x = p.OnPingDocument();
            // Each start bumps the shared counter, and the new value is passed on with the task. A
            // later comparison against the counter lets a newer start supersede an older one still
            // in flight.
            g = ++p.getSkipVerificationInFullTrustAny;
            p.NotCodeAccessPermission(e, x, g);
            b = 6;
            c = 59;
        }
        private static void PARAMDESCgetShortTimePattern(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            i[p] = r;
            a = 74;
        }
        private static bool RsaKeyValueWalkFreeListResult(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref PythonSelection g, ref System.Version i, ref int m, CodeIDEPythonComponent p, GH_IReader r)
        {
            // Step 216 is taken only when m equals 1. Any other value leads to step 217.
            int s = ((m == 1 ? 1 : 0) * 1 + 216);
            a = s;
            return default(bool);
        }
        private static void StoreOperationScavengeKerbInteractiveLogon(ref int a, ref int b, ref int c, Exception d, ref object e, CodeIDEPythonComponent f)
        {
            f.MemoryStreamGetAssemblyEvidence = null;
            // The set is cleared together with the selection, so that a reload does not mix
            // entries from the previous file.
            f.ConcurrentStackgetBaseUtcOffset.Clear();
            int i;
            if (ExponentWindowsPrincipal.GetTypedObjectForIUnknownRole.IsReady)
            {
                i = 0;
            }
            else
            {
                i = 1;
            }
            int g = i * 2 + 189;
            a = g;
        }
        private static void StrongNameGetBlobNop(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            int az = ((ax.EventBuilderDoNotExpandEnvironmentNames[m].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 73;
            a = az;
        }
        /// <summary>
        /// The key index advances. The next step is 166 while keys remain, and 171 after the last
        /// key.
        /// </summary>
        private static void AsyncLocalValueChangedArgsgetInvalidCultureName(ref int a, ref int b, ref int c, ref object d, ref string[] e, ref int f, ref string g, ref object i, Dictionary<string, object> m, CodeIDEPythonComponent p)
        {
            int r = ++f;
            int s = ((f < e.Length ? 1 : 0) * -5 + 171);
            a = s;
        }
        private static bool ThreadPoolWaitCallbackgetIdentityAuthority(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception m, string p, CodeIDEPythonComponent r)
        {
            r.getEnglishNameopIncrement = p;
            var s = true;
            b = 0;
            return s;
        }
        private static void AttributeUsageAttributegetLoaderOptimization(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            int az = ((m < ax.EventBuilderDoNotExpandEnvironmentNames.Count ? 1 : 0) * -12 + 77);
            a = az;
        }
        private static bool CMSASSEMBLYDEPLOYMENTFLAGTRUSTURLPARAMETERSgrfMode(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception m, string p, CodeIDEPythonComponent r)
        {
            int x;
            if (string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe))
            {
                x = 0;
            }
            else
            {
                x = 1;
            }
            int s = x * 1 + 145;
            a = s;
            return default(bool);
        }
        private static bool CMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONSPfx(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum i, ref IEnumerator<string> m, ref string p, ref string r, ref bool s, CodeIDEPythonComponent t)
        {
            b = 3;
            c = 235;
            return default(bool);
        }
        private static void getParamTypesEntityRef(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            b = 0;
        }
        private static void EvidenceTypeGeneratedLocalSig(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            int i = ((e.MoveNext() ? 1 : 0) * -2 + 105);
            a = i;
        }
        private static void CommandConcurrentExclusiveTaskScheduler(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref int g, ref System.Runtime.CompilerServices.TaskAwaiter i, ref Exception m, CodeIDEPythonComponent p)
        {
            Task r = ExponentWindowsPrincipal.GetTypedObjectForIUnknownRole.DecoderUTFFallbackCMSFILEFLAGOPTIONAL();
            e = r;
            int s = ((e.IsCompleted ? 1 : 0) * 3 + 50);
            a = s;
        }
        private static string ObjectWithMapAssemIdGenerateKey(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDEPythonComponent f)
        {
            string g = f.COMServerEntryFieldIdGetShortestDayName;
            b = 0;
            return g;
        }
        private static string PrincipalDNN(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> m, ref string p, ref string r, CodeIDEPythonComponent s)
        {
            int y;
            if (string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe))
            {
                y = 0;
            }
            else
            {
                y = 1;
            }
            int t = y * 1 + 125;
            a = t;
            return default(string);
        }
        private static Dictionary<string, object> CMSTIMEUNITTYPEHOURSReport(ref int a, ref int b, ref int c, ref Dictionary<string, object> d, ref object e)
        {
            Dictionary<string, object> f = d;
            b = 0;
            return f;
        }
        private static void getWrapperIManagedActivationFactory(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            bool i = g.VARFLAGFHIDDENgetRemotingConfiguration(out d);
            e = i;
            int p;
            if (e)
            {
                p = 0;
            }
            else
            {
                p = 1;
            }
            int m = p * 2 + 157;
            a = m;
        }
        private static void EndBufferedMayCorruptProcess(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            Type az = getModulesReleaseSharedStringMaker.ImportAsXHaveDay.setLocalizationResourcesgetIsAsync(ax.EventBuilderDoNotExpandEnvironmentNames[m].Type);
            am = az;
            // A GH_Structure is created for the mapped type at run time, because the element type
            // is known only from the script's parameter description.
            object ba = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(new Type[] { am }));
            an = ba;
            // This picks the first IGH_DataAccess method accepted by the cached filter and closes
            // it over the parameter's element type. The filter delegate is created once and stored
            // in a static field.
            System.Reflection.MethodInfo bb = typeof(IGH_DataAccess).GetMethods().FirstOrDefault(CodeIDEPythonComponent.NumberTokenBoolean.CMSSECTIONIDPROGIDREDIRECTIONSECTIONgetFlags ?? (CodeIDEPythonComponent.NumberTokenBoolean.CMSSECTIONIDPROGIDREDIRECTIONSECTIONgetFlags = new Func<System.Reflection.MethodInfo, bool>(CodeIDEPythonComponent.NumberTokenBoolean.setApplicationNameDisposition.DateStartsetFeature))).MakeGenericMethod(new Type[] { am });
            ao = bb;
            // The array holds the input index and a fresh GH_Structure of that type. The method
            // fills the second slot in place.
            object[] bc = new object[] { p, an };
            ap = bc;
            _ = (bool)ao.Invoke(ay, ap);
            // The filled structure is read back from the argument array, because reflection writes
            // by-ref arguments into that array and not into the original variable.
            i[p] = ap[1];
            int bd = p + 1;
            p = bd;
            int be = ++m;
            int bf = ((m < ax.EventBuilderDoNotExpandEnvironmentNames.Count ? 1 : 0) * -12 + 77);
            a = bf;
        }
        private static void GetInteropTypeFromXmlElementGenerated(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            int ba;
            if (ax.MemoryStreamGetAssemblyEvidence == null)
            {
                ba = 0;
            }
            else
            {
                ba = 1;
            }
            int az = ba * 1 + 79;
            a = az;
        }
        private static List<ParamInfo> UCOMIEnumVARIANTGreen(ref int a, ref int b, ref int c, ref object d, ref PythonSignature e, CodeIDEPythonComponent f)
        {
            int m;
            if (ExponentWindowsPrincipal.GetTypedObjectForIUnknownRole.IsReady)
            {
                m = 0;
            }
            else
            {
                m = 1;
            }
            int g = m * 1 + 45;
            a = g;
            return default(List<ParamInfo>);
        }
        private static void MillisecondsWriteAllBytes(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, bool e)
        {
            // When the flag already equals the new value, step 243 is taken and nothing is
            // redrawn.
            int f = ((d.IsPythonInitializing == e ? 1 : 0) + -1) * -1 * 1 + 243;
            a = f;
        }
        private static void FileTimeFHidden(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref int g, ref System.Runtime.CompilerServices.TaskAwaiter i, ref Exception m, CodeIDEPythonComponent p)
        {
            b = 0;
        }
        private static void SoapNegativeIntegerSetUnderlyingWriter(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            int ba;
            if (f[@as].IsOptional)
            {
                ba = 0;
            }
            else
            {
                ba = 1;
            }
            int az = ba * 1 + 82;
            a = az;
        }
        private static void LessThanQueue(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            a = 78;
        }
        private static void RegistryPermissiongetTransformMetadata(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            b = 0;
        }
        private static bool TrueForAllSetAccess(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception m, string p, CodeIDEPythonComponent r)
        {
            List<string> s = StaticsCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITE(p);
            e = s;
            int y;
            if (e.Count == 0)
            {
                y = 0;
            }
            else
            {
                y = 1;
            }
            int t = y * 1 + 147;
            a = t;
            return default(bool);
        }
        private static bool SerializedStoreStack(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, string e)
        {
            bool f = d.ConcurrentStackgetBaseUtcOffset.Contains(e);
            b = 0;
            return f;
        }
        private static bool CompilationRelaxationsImportAsItanium(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, string e)
        {
            int f = ((ExponentWindowsPrincipal.GetTypedObjectForIUnknownRole.IsExecuting ? 1 : 0) * 1 + 181);
            a = f;
            return default(bool);
        }
        private static void ReadSByteLongRunning(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref string y, ref string aj, ref string ak, ref string al, ref Dictionary<string, object> am, ref string an, ref string ao, ref string ap, string aq, string ar, CodeIDEPythonComponent @as)
        {
            @as.VARFLAGFHIDDENgetRemotingConfiguration(out @as.GetEnumeratorDelegatesetSoapAction);
            @as.RightToLeftOverrideNternal = true;
            b = 0;
        }
        private static bool BrtrueSDivUn(ref int a, ref int b, ref int c, Exception d, ref object e, ref Dictionary<string, object> f, ref bool g, ref Exception i, ref string m, CodeIDEPythonComponent p)
        {
            var r = g;
            b = 0;
            return r;
        }
        private static bool GetTokenIndexgetOrdinal(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref PythonSelection g, ref System.Version i, ref int m, CodeIDEPythonComponent p, GH_IReader r)
        {
            b = 5;
            c = 221;
            return default(bool);
        }
        private static void ParentEntryAssembly(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            int az = ((ax.EventBuilderDoNotExpandEnvironmentNames[m].IsOutput ? 1 : 0) * 9 + 66);
            a = az;
        }
        private static void WellKnownSidTypegetProtected(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Dictionary<string, object> g, ref string[] i, ref int m, ref string p, ref Exception r, CodeIDEPythonComponent s)
        {
            int x;
            if (s.MemoryStreamGetAssemblyEvidence != null)
            {
                x = 0;
            }
            else
            {
                x = 1;
            }
            int t = x * 1 + 200;
            a = t;
        }
        private static bool cNextSink(ref int a, ref int b, ref int c, Exception d, ref object e, ref Dictionary<string, object> f, ref bool g, ref Exception i, ref string m, CodeIDEPythonComponent p)
        {
            a = 120;
            return default(bool);
        }
        private static void SecurityManagerEnterpriseControllersSid(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            ExponentWindowsPrincipal.GetTypedObjectForIUnknownRole.ApplicationDataDigitValues();
            // Python is told first, and the solution is expired afterwards, so the next solve sees
            // the updated state.
            d.ExpireSolution(true);
            b = 0;
        }
        private static void getUISameMachine(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref string y, ref string aj, ref string ak, ref string al, ref Dictionary<string, object> am, ref string an, ref string ao, ref string ap, string aq, string ar, CodeIDEPythonComponent @as)
        {
            int at = ((File.Exists(r) ? 1 : 0) * 1 + 30);
            a = at;
        }
        private static void HasFlagPublisherMembershipCondition(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            int ba;
            // Strings are IEnumerable of char. They are tested before the IEnumerable branch so
            // that a string is set as one item and not split into characters.
            if (!(at[au] is string))
            {
                ba = 0;
            }
            else
            {
                ba = 1;
            }
            int az = ba * 1 + 93;
            a = az;
        }
        private static bool DXYNIterationCount(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum i, ref IEnumerator<string> m, ref string p, ref string r, ref bool s, CodeIDEPythonComponent t)
        {
            var x = true;
            s = x;
            b = 3;
            c = 236;
            return default(bool);
        }
        private static List<ParamInfo> SEPPmImportant(ref int a, ref int b, ref int c, ref object d, ref PythonSignature e, CodeIDEPythonComponent f)
        {
            int g = ((File.Exists(f.GetScriptFilePath()) ? 1 : 0) * 1 + 46);
            a = g;
            return default(List<ParamInfo>);
        }
        private static void IsNetFxLegacySecurityPolicyEncodingTable(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Dictionary<string, object> g, ref string[] i, ref int m, ref string p, ref Exception r, CodeIDEPythonComponent s)
        {
            int t = ((m < i.Length ? 1 : 0) * -2 + 205);
            a = t;
        }
        private static string AddAssemblyEvidenceLimitExceeded(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> m, ref string p, ref string r, CodeIDEPythonComponent s)
        {
            Task<string> t = g.StandardOutput.ReadToEndAsync();
            i = t;
            Task<string> x = g.StandardError.ReadToEndAsync();
            m = x;
            // The child's standard output and error are read asynchronously before this wait. If
            // the parent only read them after the process ended, a script that fills a pipe buffer
            // would block on its write and never exit. The wait is capped at 60000 ms, which is 60
            // seconds.
            bool al = g.WaitForExit(60000);
            if (!al)
            {
                // The process did not exit within 60 seconds, so PathEverything is handed the
                // process. The output tasks below are still awaited by .Result.
                PathEverything(g);
            }
            // Standard output is drained and discarded. Only standard error is kept, in p.
            _ = i.Result;
            string y = m.Result;
            p = y;
            // The next step is 137 when the process exited within the timeout, and 136 when it
            // timed out.
            int aj = ((al ? 1 : 0) * 1 + 136);
            a = aj;
            return default(string);
        }
        private static bool OriginalExceptiongetNumberLock(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception m, string p, CodeIDEPythonComponent r)
        {
            var s = i;
            b = 0;
            return s;
        }
        private static void AssertLocalSymInfo(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            b = 5;
            c = 100;
        }
        private static void STOREASSEMBLYSTATUSPARTIALINSTALLEnumParams(ref int a, ref int b, ref int c)
        {
            b = 0;
        }
        private static void ControlCgetMonitoringSurvivedProcessMemorySize(ref int a, ref int b, ref int c, Exception d, Process e)
        {
            e.Kill();
            b = 5;
            c = 115;
        }
        private static void ResourceManagerCaseInsensitiveResourceStreamLookupSucceededgetPermissionSet(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            // Any other enumerable result is set as a list. A non-enumerable result falls through
            // to being set as a single item.
            System.Collections.IEnumerable az = at[au] as System.Collections.IEnumerable;
            av = az;
            int bb;
            if (av != null)
            {
                bb = 0;
            }
            else
            {
                bb = 1;
            }
            int ba = bb * 2 + 92;
            a = ba;
        }
        private static bool ParallelForkWindowClassfVersioned(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            var e = d.bstrSourceRestrictedMemberAccess;
            b = 0;
            return e;
        }
        private static bool ForegroundIntensitymversion(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref PythonSelection g, ref System.Version i, ref int m, CodeIDEPythonComponent p, GH_IReader r)
        {
            p.ERRORREFTOINVALIDASSEMBLYResourceManager = null;
            a = 209;
            return default(bool);
        }
        private static string getOutputBlockSizeGetGuid(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> m, ref string p, ref string r, CodeIDEPythonComponent s)
        {
            int t = ((Directory.Exists(e) ? 1 : 0) * 1 + 128);
            a = t;
            return default(string);
        }
        private static GH_Exposure GetFieldsCopyright(ref int a, ref int b, ref int c)
        {
            var d = GH_Exposure.tertiary;
            b = 0;
            return d;
        }
        private static string lastResourceSetgetCurrentTimeZone(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> m, ref string p, ref string r, CodeIDEPythonComponent s)
        {
            string t = Path.GetDirectoryName(s.GetScriptFilePath());
            e = t;
            int x = ((string.IsNullOrWhiteSpace(e) ? 1 : 0) * 1 + 127);
            a = x;
            return default(string);
        }
        private static string DriveNotFoundExceptionWhenAny(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> m, ref string p, ref string r, CodeIDEPythonComponent s)
        {
            // The file at r is truncated to zero length, so a later read never sees a previous
            // run's content. The empty string is returned as the result.
            File.WriteAllText(r, string.Empty);
            string t = string.Empty;
            b = 0;
            return t;
        }
        private static Dictionary<string, object> CurrencyNativeNameDecimalTypeInfo(ref int a, ref int b, ref int c, ref Dictionary<string, object> d, ref object e)
        {
            int i;
            if (pyRuntimeInfo == null)
            {
                i = 0;
            }
            else
            {
                i = 1;
            }
            int f = i * 1 + 6;
            a = f;
            return default(Dictionary<string, object>);
        }
        private static void RemovePermissionFullyQualifiedName(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            int m;
            if (string.Equals(d, g.GetEnumeratorDelegatesetSoapAction, System.StringComparison.Ordinal))
            {
                m = 0;
            }
            else
            {
                m = 1;
            }
            int i = m * -1 + 159;
            a = i;
        }
        private static bool DoubleQuotegetOutputEncoding(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception m, string p, CodeIDEPythonComponent r)
        {
            a = 149;
            return default(bool);
        }
        private static void getCalendarWeekRulePolicyStatement(ref int a, ref int b, ref int c, GH_DocumentContext d, CodeIDEPythonComponent e, GH_Document f)
        {
            e.DocumentContextChanged(f, d);
            b = 0;
        }
        private static void AccountEnterpriseAdminsSidIsSemiWeakKey(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            int ba;
            if (ax.EventBuilderDoNotExpandEnvironmentNames[m].Access == GH_ParamAccess.item)
            {
                ba = 0;
            }
            else
            {
                ba = 1;
            }
            int az = ba * 3 + 67;
            a = az;
        }
        private static void CompilerGeneratedAttributePrimaryGroupSid(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            int ba;
            if (i[@as] != null)
            {
                ba = 0;
            }
            else
            {
                ba = 1;
            }
            int az = ba * 1 + 83;
            a = az;
        }
        private static void FileSystemEnumerableIteratorStrongNameGetPublicKey(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            // Input values are keyed by parameter name. If two inputs share a name, the later one
            // overwrites the earlier.
            ar[f[@as].Name] = i[@as];
            int az = ++@as;
            // The next step is 81 while parameters remain, and 86 once all have been copied.
            int ba = ((@as < f.Count ? 1 : 0) * -5 + 86);
            a = ba;
        }
        private static bool RunAndCollectTrySetException(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e, string f, IGH_PreviewArgs g)
        {
            var i = false;
            b = 0;
            return i;
        }
        private static bool GetLeapMonthUnsafeDeserializeMethodResponse(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, string e)
        {
            int i;
            if (ExponentWindowsPrincipal.GetTypedObjectForIUnknownRole.IsReady)
            {
                i = 0;
            }
            else
            {
                i = 1;
            }
            int f = i * 2 + 180;
            a = f;
            return default(bool);
        }
        private static void GetInterfacegetCommand(ref int a, ref int b, ref int c, Exception d, Process e)
        {
            int f = ((e.HasExited ? 1 : 0) * 1 + 112);
            a = f;
        }
        private static void OptionalgetIsValueCreated(ref int a, ref int b, ref int c, GH_DocumentContext d, CodeIDEPythonComponent e, GH_Document f)
        {
            // Leaving the context for GH_DocumentContext.Close selects step 193 rather than the
            // usual path.
            int g = ((d == GH_DocumentContext.Close ? 1 : 0) + -1) * -1 * 1 + 194;
            a = g;
        }
        private static void OnlyGACDomainNeutralPropertyName(ref int a, ref int b, ref int c, ref object d, ref string[] e, ref int f, ref string g, ref object i, Dictionary<string, object> m, CodeIDEPythonComponent p)
        {
            string r = e[f];
            g = r;
            int t;
            // A key missing from the dictionary selects step 169, and a present key selects step
            // 167.
            if (m.TryGetValue(g, out i))
            {
                t = 0;
            }
            else
            {
                t = 1;
            }
            int s = t * 2 + 167;
            a = s;
        }
        private static void PEPlusRectangular(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            b = 5;
            c = 100;
        }
        private static void GetEndComSlotLoggers(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref int g, ref System.Runtime.CompilerServices.TaskAwaiter i, ref Exception m, CodeIDEPythonComponent p)
        {
            int s;
            if (p.GetTypeCompCOREFILENOTFOUND != null)
            {
                s = 0;
            }
            else
            {
                s = 1;
            }
            int r = s * 1 + 54;
            a = r;
        }
        private static bool setCryptoKeySecurityCLAIMSECURITYATTRIBUTEV(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum i, ref IEnumerator<string> m, ref string p, ref string r, ref bool s, CodeIDEPythonComponent t)
        {
            int x = ((m.MoveNext() ? 1 : 0) * -4 + 231);
            a = x;
            return default(bool);
        }
        private static string setNumberDecimalSeparatorFileName(ref int a, ref int b, ref int c)
        {
            // The embedded default script is decoded as UTF-8 and trimmed of leading and trailing
            // whitespace.
            string d = System.Text.Encoding.UTF8.GetString(Properties.Resources.def_AGENTS_py).Trim();
            b = 0;
            return d;
        }
        private static void ModuleRefIEnumConnectionPoints(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            int m;
            if (ExponentWindowsPrincipal.GetTypedObjectForIUnknownRole.IsReady)
            {
                m = 0;
            }
            else
            {
                m = 1;
            }
            int i = m * 1 + 108;
            a = i;
        }
        private static void MissingKerbTicketLogon(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref string y, ref string aj, ref string ak, ref string al, ref Dictionary<string, object> am, ref string an, ref string ao, ref string ap, string aq, string ar, CodeIDEPythonComponent @as)
        {
            int at = ((File.Exists(e) ? 1 : 0) * 1 + 18);
            a = at;
        }
        private static void DSACSharp(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            int az = ((ax.IsPythonInitializing ? 1 : 0) * 1 + 62);
            a = az;
        }
        private static void opModulusgetLastWriteTimeUtc(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, bool e)
        {
            b = 0;
        }
        private static bool GetActivationFactoryComEventsSink(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum i, ref IEnumerator<string> m, ref string p, ref string r, ref bool s, CodeIDEPythonComponent t)
        {
            string x = Path.GetExtension(p);
            r = x;
            // The step depends only on whether the file extension is in the set. The comparison
            // rules of the set's comparer apply.
            int y = ((g.Contains(r) ? 1 : 0) * 1 + 229);
            a = y;
            return default(bool);
        }
        private static List<ParamInfo> XmlFieldOrderOptionsetSecurityIdentifier(ref int a, ref int b, ref int c, ref object d, ref PythonSignature e, CodeIDEPythonComponent f)
        {
            // A null parameter list is returned as an empty list, so callers can iterate without a
            // null check.
            List<ParamInfo> g = f.EventBuilderDoNotExpandEnvironmentNames ?? new List<ParamInfo>();
            b = 0;
            return g;
        }
        private static void KerbLogonSubmitTypegetIsNumericScalar(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref int g, ref System.Runtime.CompilerServices.TaskAwaiter i, ref Exception m, CodeIDEPythonComponent p)
        {
            p.GetDomainRSAPKCSSHASignatureDescription();
            p.FileDialogPermissionWorldSid(false);
            System.Runtime.CompilerServices.TaskAwaiter r = e.GetAwaiter();
            i = r;
            i.GetResult();
            // The runtime description is parsed from InfoJson. Malformed JSON makes JsonSerializer
            // throw JsonException. The literal JSON null yields null, and the next line then
            // throws NullReferenceException.
            pyRuntimeInfo = JsonSerializer.Deserialize<PyRuntimeInfo>(ExponentWindowsPrincipal.GetTypedObjectForIUnknownRole.InfoJson);
            // The static paths are refreshed from the parsed info each time this step runs, so all
            // instances share the latest values.
            rhinoPyPath = pyRuntimeInfo.PythonHome;
            pyExePath = pyRuntimeInfo.PythonExe;
            int t;
            // The next step is 56 when a stored PythonSelection exists, and 57 when there is none.
            if (p.ERRORREFTOINVALIDASSEMBLYResourceManager != null)
            {
                t = 0;
            }
            else
            {
                t = 1;
            }
            int s = t * 1 + 56;
            a = s;
        }
        private static bool ConvertPermissionSetIUnrestrictedPermission(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum i, ref IEnumerator<string> m, ref string p, ref string r, ref bool s, CodeIDEPythonComponent t)
        {
            int x = ((t.ScriptFolderPathExist() ? 1 : 0) * 1 + 224);
            a = x;
            return default(bool);
        }
        private static void DictionaryValueEnumeratorINVOCATIONFLAGSCONTAINSSTACKPOINTERS(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            b = 0;
        }
        private static bool ManagedToNativeComInteropStubAttributeSEPDaySuff(ref int a, ref int b, ref int c, Exception d, ref object e, ref Dictionary<string, object> f, ref bool g, ref Exception i, ref string m, CodeIDEPythonComponent p)
        {
            bool r = false;
            b = 0;
            return r;
        }
        private static void EnumerableDropIndicesBinder(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref int g, ref System.Runtime.CompilerServices.TaskAwaiter i, ref Exception m, CodeIDEPythonComponent p)
        {
            p.FileDialogPermissionWorldSid(false);
            System.Runtime.CompilerServices.TaskAwaiter r = e.GetAwaiter();
            i = r;
            i.GetResult();
            // This does the same as the other initialisation path, but without the call to
            // GetDomainRSAPKCSSHASignatureDescription first.
            pyRuntimeInfo = JsonSerializer.Deserialize<PyRuntimeInfo>(ExponentWindowsPrincipal.GetTypedObjectForIUnknownRole.InfoJson);
            rhinoPyPath = pyRuntimeInfo.PythonHome;
            pyExePath = pyRuntimeInfo.PythonExe;
            int t;
            if (p.ERRORREFTOINVALIDASSEMBLYResourceManager != null)
            {
                t = 0;
            }
            else
            {
                t = 1;
            }
            int s = t * 1 + 56;
            a = s;
        }
        private static void innerTaskAddAlgorithm(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            object az = default;
            r = az;
            // Item-access inputs are read as a plain object. The next step then checks whether the
            // value is an IGH_Goo wrapper.
            ay.GetData(p, ref r);
            int bb;
            if (r is global::Grasshopper.Kernel.Types.IGH_Goo)
            {
                bb = 0;
            }
            else
            {
                bb = 1;
            }
            int ba = bb * 1 + 68;
            a = ba;
        }
        private static bool GetBaseExceptionIsInvalidTime(ref int a, ref int b, ref int c, Exception d, ref object e, ref Dictionary<string, object> f, ref bool g, ref Exception i, ref string m, CodeIDEPythonComponent p)
        {
            m = string.Empty;
            int t;
            if (ExponentWindowsPrincipal.GetTypedObjectForIUnknownRole.IsReady)
            {
                t = 0;
            }
            else
            {
                t = 1;
            }
            int r = t * 1 + 117;
            a = r;
            return default(bool);
        }
        private static string XmlToFieldTypeMapApplicationState(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> m, ref string p, ref string r, CodeIDEPythonComponent s)
        {
            // The whole file at r is returned as text. If the file was removed in the meantime,
            // File.ReadAllText throws FileNotFoundException.
            string t = File.ReadAllText(r);
            b = 0;
            return t;
        }
        private static void MoveTimerToCorrectListSetParent(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            var az = ax.EventBuilderDoNotExpandEnvironmentNames.Where(CodeIDEPythonComponent.NumberTokenBoolean.getIsSystemAclCanonicalgetWorkingSet ?? (CodeIDEPythonComponent.NumberTokenBoolean.getIsSystemAclCanonicalgetWorkingSet = new Func<ParamInfo, bool>(CodeIDEPythonComponent.NumberTokenBoolean.setApplicationNameDisposition.WindowsRuntimeResourceManagerBasegetTargetedPatchBand))).ToList();
            f = az;
            var ba = ax.EventBuilderDoNotExpandEnvironmentNames.Where(CodeIDEPythonComponent.NumberTokenBoolean.FRequestEditgetSerializationFormatter ?? (CodeIDEPythonComponent.NumberTokenBoolean.FRequestEditgetSerializationFormatter = new Func<ParamInfo, bool>(CodeIDEPythonComponent.NumberTokenBoolean.setApplicationNameDisposition.RoleClaimTypeGetCountSafe))).ToList();
            g = ba;
            // Only inputs get a slot. Outputs are filtered out beforehand, so the index p counts
            // inputs only.
            object[] bb = new object[f.Count];
            i = bb;
            int bc = 0;
            m = bc;
            int bd = 0;
            p = bd;
            a = 76;
        }
        private static Dictionary<string, object> FailedAssemblyInfoSort(ref int a, ref int b, ref int c, ref Dictionary<string, object> d, ref object e)
        {
            b = 0;
            return null;
        }
        private static void StringInfoMyComputer(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            // A null result clears the output with an empty list, so no stale data from a previous
            // run remains.
            ay.SetDataList(au, new object[0]);
            a = 96;
        }
        private static void getReturnTypegetBlockSize(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator i = g.persistCompMsg.GetEnumerator();
            e = i;
            a = 102;
        }
        private static void AbstractTypeNameNative(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            // Incrementing the counter here without starting anything means any continuation
            // already holding the old value will see a mismatch and skip its work.
            d.getSkipVerificationInFullTrustAny = d.getSkipVerificationInFullTrustAny + 1;
            d.GetTypeCompCOREFILENOTFOUND = null;
            d.FileDialogPermissionWorldSid(false);
            b = 0;
        }
        private static void ObjectCloneHelperICustomFormatter(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            // The enumerator is disposed when the loop exits.
            e.Dispose();
            b = 3;
        }
        private static void getIsValueCreatedMultiSeparate(ref int a, ref int b, ref int c, Exception d, Process e)
        {
            int g;
            if (e != null)
            {
                g = 0;
            }
            else
            {
                g = 1;
            }
            int f = g * 2 + 111;
            a = f;
        }
        private static void IsConstgetKeysOrderedAcrossPartitions(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            b = 4;
            c = 107;
        }
        private static void FindEnumerableElementTypeDisallowBindingRedirectsValue(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Dictionary<string, object> g, ref string[] i, ref int m, ref string p, ref Exception r, CodeIDEPythonComponent s)
        {
            string t = i[m];
            p = t;
            // Each entry is added in order. The loop condition m < i.Length selects step 203 while
            // items remain, and 205 when done.
            s.ConcurrentStackgetBaseUtcOffset.Add(p);
            int x = ++m;
            int y = ((m < i.Length ? 1 : 0) * -2 + 205);
            a = y;
        }
        private static void RegisterSoapActionForMethodBaseendFunction(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            Tuple<GH_RuntimeMessageLevel, string> i = e.Current;
            f = i;
            // Each stored message is re-added to the component in the order it was stored.
            g.AddRuntimeMessage(f.Item1, f.Item2);
            int m = ((e.MoveNext() ? 1 : 0) * -2 + 105);
            a = m;
        }
        private static void getFullTypeNameRaiseOnSerializedEvent(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref int g, ref System.Runtime.CompilerServices.TaskAwaiter i, ref Exception m, CodeIDEPythonComponent p)
        {
            p.Message = new string((char[])(f = new char[0]));
            p.FileDialogPermissionWorldSid(true);
            // This is a reference comparison. The step continues differently only if the stored
            // task is still this exact task, and not one replaced by a later start.
            int s = (((object)p.GetTypeCompCOREFILENOTFOUND == (object)e ? 1 : 0) * 1 + 51);
            a = s;
        }
        private static void InsetLastWriteTimeUtc(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            int az = ((g[au].Access == GH_ParamAccess.list ? 1 : 0) * 1 + 88);
            a = az;
        }
        private static void getCanTimeoutComponentGuaranteesOptions(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, bool e)
        {
            d.bstrSourceRestrictedMemberAccess = e;
            b = 0;
        }
        private static void WorkStealingQueuegetMutexRights(ref int a, ref int b, ref int c, ref object d, ref string[] e, ref int f, ref string g, ref object i, Dictionary<string, object> m, CodeIDEPythonComponent p)
        {
            b = 0;
        }
        private static void NilsetPercentGroupSizes(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Dictionary<string, object> g, ref string[] i, ref int m, ref string p, ref Exception r, CodeIDEPythonComponent s)
        {
            b = 0;
        }
        private static bool YeartoUseAttribute(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref PythonSelection g, ref System.Version i, ref int m, CodeIDEPythonComponent p, GH_IReader r)
        {
            b = 5;
            c = 218;
            return default(bool);
        }
        private static void PositionUnsafeQueueUserWorkItem(ref int a, ref int b, ref int c, Exception d, Process e)
        {
            b = 0;
        }
        private static void ContinuationWrapperFieldNames(ref int a, ref int b, ref int c, ref object d, ref string[] e, ref int f, ref string g, ref object i, Dictionary<string, object> m, CodeIDEPythonComponent p)
        {
            int r = ((f < e.Length ? 1 : 0) * -5 + 171);
            a = r;
        }
        private static void TypeAttributesCachePathValue(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, GH_Document e)
        {
            d.GetDomainRSAPKCSSHASignatureDescription();
            d.getMonthGenitiveNamesDynamicILInfo();
            d.RemovedFromDocument(e);
            b = 0;
        }
        private static void StoppedgetTag(ref int a, ref int b, ref int c, string d, Dictionary<string, object> e, string f)
        {
            e[f] = d;
            b = 0;
        }
        private static void CKOREA(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            g.CreateDefinitionsetLeaseManagerPollTime(f);
            b = 0;
        }
        private static bool getIsOutputRedirectedGetDayName(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum i, ref IEnumerator<string> m, ref string p, ref string r, ref bool s, CodeIDEPythonComponent t)
        {
            var x = false;
            b = 0;
            return x;
        }
        private static bool CrossAppDomainStringTrimFlush(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref PythonSelection g, ref System.Version i, ref int m, CodeIDEPythonComponent p, GH_IReader r)
        {
            p.MemoryStreamGetAssemblyEvidence = null;
            // Both are cleared before the base Read, so a document that lacks these values leaves
            // them empty rather than stale.
            p.ConcurrentStackgetBaseUtcOffset.Clear();
            bool s = p.ReadThroughBase(r);
            b = 0;
            return s;
        }
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }
        private static void MatchAllKeywordSubcategoryMembershipEntryFieldId(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            // The value is set as a single item at the same index, and the index advances.
            ay.SetData(au, at[au]);
            int az = ++au;
            int ba = ((au < Math.Min(g.Count, at.Count) ? 1 : 0) * -11 + 98);
            a = ba;
        }
        private static bool BaseChannelSinkWithPropertiesgetSurrogateSelector(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref PythonSelection g, ref System.Version i, ref int m, CodeIDEPythonComponent p, GH_IReader r)
        {
            a = 219;
            return default(bool);
        }
        private static void Equaldestination(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            int m;
            if (e)
            {
                m = 0;
            }
            else
            {
                m = 1;
            }
            int i = m * 1 + 160;
            a = i;
        }
        private static bool IsTypeVisibleFromComHaveSecond(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, string e)
        {
            var f = false;
            b = 0;
            return f;
        }
        private static void TYPEFLAGFNONEXTENSIBLEShortInlineVar(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            int az = ((@as < f.Count ? 1 : 0) * -5 + 86);
            a = az;
        }
        private static void CustomPropertyImplArabic(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Dictionary<string, object> g, ref string[] i, ref int m, ref string p, ref Exception r, CodeIDEPythonComponent s)
        {
            int t = ((ExponentWindowsPrincipal.GetTypedObjectForIUnknownRole.IsReady ? 1 : 0) * 1 + 197);
            a = t;
        }
        private static bool GetSddlFormNMToken(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception m, string p, CodeIDEPythonComponent r)
        {
            var s = false;
            b = 0;
            return s;
        }
        private static void DangerousAddRefDTSubStringType(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            d.m_attributes = new LocalSignatureMetadataTokenPEFileKinds(d);
            b = 0;
        }
        private static void LoadPolicyLevelFromFileRightWindows(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            int az = ++@as;
            int ba = ((@as < f.Count ? 1 : 0) * -5 + 86);
            a = ba;
        }
        private static void AttributeStringModeInvalidEscape(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref Exception i, CodeIDEPythonComponent m)
        {
            // Surrounding whitespace is trimmed first. Every occurrence of one run-time built
            // character is then removed, before testing whether a file exists at that path.
            string p = f.Trim();
            g = p;
            string t = g;
            char[] x = new char[1];
            var r = x;
            e = r;
            ((char[])e)[0] = unchecked((char)(136u ^ 170u));
            string y = new string((char[])x);
            char[] aj = new char[0];
            r = aj;
            e = r;
            p = t.Replace(y, new string((char[])aj));
            g = p;
            int s = ((File.Exists(g) ? 1 : 0) * 1 + 250);
            a = s;
        }
        private static void IPermissionSetEntrySignature(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            g.GetEnumeratorDelegatesetSoapAction = d;
            string i = g.ContainsIApplicationTrustManager();
            f = i;
            int p;
            if (string.Equals(f, g.getEnglishNameopIncrement, System.StringComparison.Ordinal))
            {
                p = 0;
            }
            else
            {
                p = 1;
            }
            int m = p * 1 + 162;
            a = m;
        }
        private static void getKeysOrderedAcrossPartitionsLoop(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            int ba;
            // A List<object> result selects step 89, and any other type selects step 95.
            if (at[au] is List<object>)
            {
                ba = 0;
            }
            else
            {
                ba = 1;
            }
            int az = ba * 6 + 89;
            a = az;
        }
        private static void getTwoLetterISORegionNameExecuteSynchronously(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            // Windows Forms Clipboard.SetText throws ArgumentNullException when the text is null
            // or empty, and it needs an STA thread.
            Clipboard.SetText(d.ScriptCode);
            b = 0;
        }
        private static void getAceTypeMissingMemberException(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            int az = ((ax.EventBuilderDoNotExpandEnvironmentNames[m].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 71;
            a = az;
        }
        private static void IDynamicMessageSinkEnvoyTerminatorSink(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref string y, ref string aj, ref string ak, ref string al, ref Dictionary<string, object> am, ref string an, ref string ao, ref string ap, string aq, string ar, CodeIDEPythonComponent @as)
        {
            int at = ((File.Exists(g) ? 1 : 0) * 1 + 26);
            a = at;
        }
        private static bool EmptyArrayFUNCPUREVIRTUAL(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref PythonSelection g, ref System.Version i, ref int m, CodeIDEPythonComponent p, GH_IReader r)
        {
            b = 5;
            c = 218;
            return default(bool);
        }
        private static bool getMajorgetIsInitialized(ref int a, ref int b, ref int c, ref object d, ref object e, ref BoundingBox f, ref BoundingBox g, CodeIDEPythonComponent i)
        {
            BoundingBox m = (BoundingBox)e;
            f = m;
            a = 177;
            return default(bool);
        }
        private static void SystemCollectionsConcurrentProducerConsumerCollectionDebugViewMINORVERSION(ref int a, ref int b, ref int c, Exception d, Process e)
        {
            b = 5;
            c = 115;
        }
        private static void IThreadPoolWorkItemIsSubsetOf(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            b = 0;
        }
        private static System.Drawing.Bitmap ComposeWithNumberDecimalSeparator(ref int a, ref int b, ref int c)
        {
            var d = Properties.Resources.PythonCartoon2;
            b = 0;
            return d;
        }
        private static bool SoapMessageSurrogateDomainManager(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum i, ref IEnumerator<string> m, ref string p, ref string r, ref bool s, CodeIDEPythonComponent t)
        {
            a = 226;
            return default(bool);
        }
        private static void getIsFullTypeNameSetExplicitAtNotation(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            int f = ((e.RightToLeftOverrideNternal ? 1 : 0) * 1 + 38);
            a = f;
        }
        private static void UnmanagedCodegetIdentityObject(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            ay.SetDataList(au, av);
            a = 96;
        }
        private static void RegistryAuditRuleEventFieldAttribute(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Dictionary<string, object> g, ref string[] i, ref int m, ref string p, ref Exception r, CodeIDEPythonComponent s)
        {
            b = 0;
        }
        private static void AllMembershipConditionResourceManagerCultureFoundInConfigFile(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            int i = ((ExponentWindowsPrincipal.GetTypedObjectForIUnknownRole.IsReady ? 1 : 0) * 1 + 155);
            a = i;
        }
        private static void OnlyGACDomainNeutralgetTwoLetterISOLanguageName(ref int a, ref int b, ref int c, string d, Dictionary<string, object> e, string f)
        {
            // A blank value leads to step 12, so blank values are not stored in the dictionary.
            int g = ((string.IsNullOrWhiteSpace(d) ? 1 : 0) * 1 + 11);
            a = g;
        }
        private static void SynchronizationContextPropertiesCurrentDomain(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            b = 0;
        }
        private static void getCheckIdIsWellKnown(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            g.AfterSolveInstance();
            b = 0;
        }
        private static bool LongLengthTypeFilterLevel(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum i, ref IEnumerator<string> m, ref string p, ref string r, ref bool s, CodeIDEPythonComponent t)
        {
            var x = false;
            b = 0;
            return x;
        }
        private static void NameSpaceExtractorBlocking(ref int a, ref int b, ref int c)
        {
            b = 0;
        }
        private static void getLastAccessTimeUtcTokenStatistics(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            a = 104;
        }
        private static void MAllowParenthesis(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            b = 0;
        }
        private static bool getCompletedSynchronouslyEnhancedKey(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref PythonSelection g, ref System.Version i, ref int m, CodeIDEPythonComponent p, GH_IReader r)
        {
            int x;
            // If the stored version text is null or not a valid version, TryParse returns false
            // and step 213 is taken.
            if (System.Version.TryParse(g.PythonVersion, out i))
            {
                x = 0;
            }
            else
            {
                x = 1;
            }
            int s = x * 1 + 212;
            a = s;
            return default(bool);
        }
        private static void EncodingProviderGCLargeObjectHeapCompactionMode(ref int a, ref int b, ref int c, Exception d, ref object e, CodeIDEPythonComponent f)
        {
            b = 0;
        }
        private static bool PrintScreengetLoaderExceptions(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e, string f, IGH_PreviewArgs g)
        {
            int i = ((e.setDynamicBaseGivenName(f) ? 1 : 0) * 1 + 186);
            a = i;
            return default(bool);
        }
        private static string AddIdentityCngSignatureID(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> m, ref string p, ref string r, CodeIDEPythonComponent s)
        {
            // This is the same 60-second cap as the other wait on this process. The next step is
            // 133 when it exited in time, and 132 otherwise.
            int t = ((f.WaitForExit(60000) ? 1 : 0) * 1 + 132);
            a = t;
            return default(string);
        }
        private static void InputEncodingsetKey(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ParamInfo> f, ref List<ParamInfo> g, ref object[] i, ref int m, ref int p, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo x, ref object[] y, ref bool aj, ref System.Reflection.MethodInfo ak, ref object al, ref Type am, ref object an, ref System.Reflection.MethodInfo ao, ref object[] ap, ref Dictionary<string, object> aq, ref Dictionary<string, object> ar, ref int @as, ref System.Collections.IList at, ref int au, ref System.Collections.IEnumerable av, ref Exception aw, CodeIDEPythonComponent ax, IGH_DataAccess ay)
        {
            // Both the input slot index and the parameter index advance, so the two stay aligned
            // for the next parameter.
            int az = ++p;
            int ba = ++m;
            int bb = ((m < ax.EventBuilderDoNotExpandEnvironmentNames.Count ? 1 : 0) * -12 + 77);
            a = bb;
        }
        private static void IStreamablesetExtraInfo(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref int g, ref System.Runtime.CompilerServices.TaskAwaiter i, ref Exception m, CodeIDEPythonComponent p)
        {
            b = 6;
            c = 59;
        }
        private static bool IgnoreReturngetUsageAllowed(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, string e)
        {
            int i;
            if (d.MemoryStreamGetAssemblyEvidence != null)
            {
                i = 0;
            }
            else
            {
                i = 1;
            }
            int f = i * 3 + 179;
            a = f;
            return default(bool);
        }
        private static void PrimaryIdentitySelectorTryPopRange(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            b = 0;
        }
        private static void addFirstChanceExceptionsourceBytesToCopy(ref int a, ref int b, ref int c, string d, Dictionary<string, object> e, string f)
        {
            b = 0;
        }
        private static void setNoPromptRandomNumberGenerator(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Dictionary<string, object> g, ref string[] i, ref int m, ref string p, ref Exception r, CodeIDEPythonComponent s)
        {
            b = 0;
        }
        private static bool getSourceLengthgetLegalKeySizes(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum i, ref IEnumerator<string> m, ref string p, ref string r, ref bool s, CodeIDEPythonComponent t)
        {
            b = 4;
            return default(bool);
        }
        private static bool IFormatterStackDebugView(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref PythonSelection g, ref System.Version i, ref int m, CodeIDEPythonComponent p, GH_IReader r)
        {
            p.ERRORREFTOINVALIDASSEMBLYResourceManager = g;
            b = 5;
            c = 218;
            return default(bool);
        }
        static CodeIDEPythonComponent()
        {
            SetEnvironmentVariableStartDocument();
        }
#endif
        private sealed partial class PythonSignature
        {
            private static List<ParamInfo> IIdentityValueSize(ref int a, ref int b, ref int c, PythonSignature d)
            {
                List<ParamInfo> e = d.v;
                b = 0;
                return e;
            }
            private static void GetIUnknownForObjectInContextINVOCATIONFLAGSUNKNOWN(ref int a, ref int b, ref int c, PythonSignature d, string e)
            {
                d.u = e;
                b = 0;
            }
            private static string getSchemegetTargetSite(ref int a, ref int b, ref int c, PythonSignature d)
            {
                string e = d.u;
                b = 0;
                return e;
            }
            private static void getConstructorExceptionFromErrorCode(ref int a, ref int b, ref int c, PythonSignature d, List<ParamInfo> e)
            {
                d.v = e;
                b = 0;
            }
            static PythonSignature()
            {
                ArabicNumberCategory();
            }
        }
        // Security: this copy's attributes name a component member (IsPythonInitializing) and a font
        // getter that no file declares, and the numbers of its layout and render steps are not settled;
        // its PyRuntimeInfo part repeats the kept one (src/CodeIDEPythonComponent.PyRuntimeInfo.cs). They are
        // not built.
#if REPEATS_LEFT_OUT
        private sealed partial class LocalSignatureMetadataTokenPEFileKinds : CodeIDEBaseComponent.GHVScodeCSComponentAttribute
        {
            private static void FallbackmillisecondsTimeout(ref int a, ref int b, ref int c, Exception d, ref Font e, ref object f, ref Size g, ref float i, LocalSignatureMetadataTokenPEFileKinds m)
            {
                b = 11;
            }
            private static void GetBufferSetGetMethod(ref int a, ref int b, ref int c, Exception d, ref Font e, ref object f, ref Size g, ref float i, LocalSignatureMetadataTokenPEFileKinds m)
            {
                int r;
                if (e != null)
                {
                    r = 0;
                }
                else
                {
                    r = 1;
                }
                int p = r * 1 + 5;
                a = p;
            }
            /// <summary>
            /// The StringFormat is disposed once drawing is done, because it is created fresh for
            /// each render.
            /// </summary>
            private static void WriteThroughFirstStrongIsolate(ref int a, ref int b, ref int c, Exception d, ref Font e, ref StringFormat f, ref object g, LocalSignatureMetadataTokenPEFileKinds i, GH_Canvas m, Graphics p, GH_CanvasChannel r)
            {
                ((IDisposable)f).Dispose();
                b = 6;
            }
            private static void PhiUseSpacesInMonthNames(ref int a, ref int b, ref int c, Exception d, ref Font e, ref StringFormat f, ref object g, LocalSignatureMetadataTokenPEFileKinds i, GH_Canvas m, Graphics p, GH_CanvasChannel r)
            {
                i.Bounds = i.OldNamesGetMember;
                b = 6;
            }
            private static void ServerProcessingMediaPrevious(ref int a, ref int b, ref int c, Exception d, ref Font e, ref StringFormat f, ref object g, LocalSignatureMetadataTokenPEFileKinds i, GH_Canvas m, Graphics p, GH_CanvasChannel r)
            {
                int t;
                if (e != null)
                {
                    t = 0;
                }
                else
                {
                    t = 1;
                }
                int s = t * 1 + 23;
                a = s;
            }
            private static void FixedSizeListGetInvalidFileNameChars(ref int a, ref int b, ref int c, Exception d, ref Font e, ref StringFormat f, ref object g, LocalSignatureMetadataTokenPEFileKinds i, GH_Canvas m, Graphics p, GH_CanvasChannel r)
            {
                b = 0;
            }
            private static Font GCLatencyModeNumberLock(ref int a, ref int b, ref int c)
            {
                // This is the standard Grasshopper font at 10 points, bold.
                var d = GH_FontServer.NewFont(GH_FontServer.Standard, 10f, FontStyle.Bold);
                b = 0;
                return d;
            }
            private static void SparseArrayApplicationTrustEnumerator(ref int a, ref int b, ref int c, Exception d, ref Font e, ref StringFormat f, ref object g, LocalSignatureMetadataTokenPEFileKinds i, GH_Canvas m, Graphics p, GH_CanvasChannel r)
            {
                int s = ((i.ManagedToNativeComInteropStubAttributeReason.IsEmpty ? 1 : 0) * 1 + 14);
                a = s;
            }
            private static void FirstStrongIsolateReadData(ref int a, ref int b, ref int c, Exception d, ref Font e, ref StringFormat f, ref object g, LocalSignatureMetadataTokenPEFileKinds i, GH_Canvas m, Graphics p, GH_CanvasChannel r)
            {
                // Extra drawing happens only on the Objects channel. Other channels get only the
                // base render.
                int s = ((r == GH_CanvasChannel.Objects ? 1 : 0) + -1) * -1 * 2 + 13;
                a = s;
            }
            private static void ExplicitLayoutFileImportPath(ref int a, ref int b, ref int c, Exception d, ref Font e, ref StringFormat f, ref object g, LocalSignatureMetadataTokenPEFileKinds i, GH_Canvas m, Graphics p, GH_CanvasChannel r)
            {
                // NoWrap keeps the status text on one line, centered in its rectangle. Text that
                // does not fit is clipped rather than wrapped.
                var s = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap };
                f = s;
                a = 18;
            }
            private static void setCurrentPrincipalTokenIntegrityLevel(ref int a, ref int b, ref int c, Exception d, ref Font e, ref StringFormat f, ref object g, LocalSignatureMetadataTokenPEFileKinds i, GH_Canvas m, Graphics p, GH_CanvasChannel r)
            {
                int t;
                if (f != null)
                {
                    t = 0;
                }
                else
                {
                    t = 1;
                }
                int s = t * 1 + 20;
                a = s;
            }
            static LocalSignatureMetadataTokenPEFileKinds()
            {
                DomainIsolationByUserDSASignatureFormatter();
                ref string b = ref AsyncLocalDSA;
                char[] c = new char[25];
                c[0] = unchecked((char)(1463792341u ^ 1463792261u));
                c[1] = unchecked((char)(1211808589u ^ 1211808564u));
                c[2] = unchecked((char)(555055137u ^ 555055189u));
                c[3] = unchecked((char)(958587115u ^ 958587011u));
                c[4] = unchecked((char)(126518162u ^ 126518269u));
                c[5] = unchecked((char)(467039808u ^ 467039790u));
                c[6] = unchecked((char)(465377638u ^ 465377606u));
                c[7] = unchecked((char)(973531594u ^ 973531555u));
                c[8] = unchecked((char)(1814265547u ^ 1814265528u));
                c[9] = unchecked((char)(132388216u ^ 132388184u));
                c[10] = unchecked((char)(854737999u ^ 854737958u));
                c[11] = unchecked((char)(284423702u ^ 284423800u));
                c[12] = unchecked((char)(1068166099u ^ 1068166074u));
                c[13] = unchecked((char)(633267643u ^ 633267663u));
                c[14] = unchecked((char)(347302194u ^ 347302235u));
                c[15] = unchecked((char)(519913706u ^ 519913611u));
                c[16] = unchecked((char)(187984298u ^ 187984326u));
                c[17] = unchecked((char)(2025086258u ^ 2025086299u));
                c[18] = unchecked((char)(1424193307u ^ 1424193384u));
                c[19] = unchecked((char)(1709285604u ^ 1709285517u));
                c[20] = unchecked((char)(542204343u ^ 542204377u));
                c[21] = unchecked((char)(794170093u ^ 794169994u));
                c[22] = unchecked((char)(2067833136u ^ 2067833118u));
                c[23] = unchecked((char)(117949201u ^ 117949247u));
                c[24] = unchecked((char)(2122740295u ^ 2122740329u));
                b = new string((char[])c);
            }
            private static void MissingSatelliteAssemblyExceptionConfiguredTaskAwaiter(ref int a, ref int b, ref int c, Exception d, ref Font e, ref StringFormat f, ref object g, LocalSignatureMetadataTokenPEFileKinds i, GH_Canvas m, Graphics p, GH_CanvasChannel r)
            {
                Font s = GetRuntimeInterfaceAsIntPtrFUiDefault();
                e = s;
                a = 17;
            }
            private static void getCompilationRelaxationsDynamicInvoke(ref int a, ref int b, ref int c, Exception d, ref Font e, ref StringFormat f, ref object g, LocalSignatureMetadataTokenPEFileKinds i, GH_Canvas m, Graphics p, GH_CanvasChannel r)
            {
                ((IDisposable)e).Dispose();
                b = 6;
            }
            private static void CreatedLIBFLAGFRESTRICTED(ref int a, ref int b, ref int c, Exception d, ref Font e, ref StringFormat f, ref object g, LocalSignatureMetadataTokenPEFileKinds i, GH_Canvas m, Graphics p, GH_CanvasChannel r)
            {
                b = 0;
            }
            private static void StablePopipop(ref int a, ref int b, ref int c, Exception d, ref Font e, ref object f, ref Size g, ref float i, LocalSignatureMetadataTokenPEFileKinds m)
            {
                m.Layout();
                m.SetMinThreadsgetUnwind = m.Bounds;
                // The stored bounds are extended downward by a fixed height below the laid-out
                // box, leaving room for the status area.
                m.OldNamesGetMember = RectangleF.FromLTRB(m.SetMinThreadsgetUnwind.Left, m.SetMinThreadsgetUnwind.Top, m.SetMinThreadsgetUnwind.Right, m.SetMinThreadsgetUnwind.Bottom + OSVERSIONINFOIMPLTYPEFLAGFSOURCE);
                m.ManagedToNativeComInteropStubAttributeReason = RectangleF.Empty;
                int r;
                // During Python initialisation, the layout continues at step 2, which handles the
                // initialising state. Otherwise step 8 is used.
                if (((CodeIDEPythonComponent)m.Owner).IsPythonInitializing)
                {
                    r = 0;
                }
                else
                {
                    r = 1;
                }
                int p = r * 6 + 2;
                a = p;
            }
            private static void DeploymentMetadataMaximumAgeIReadOnlyListToIVectorViewAdapter(ref int a, ref int b, ref int c, Exception d, ref Font e, ref StringFormat f, ref object g, LocalSignatureMetadataTokenPEFileKinds i, GH_Canvas m, Graphics p, GH_CanvasChannel r)
            {
                b = 6;
            }
            private static void EntryPointSectionURL(ref int a, ref int b, ref int c, Exception d, ref Font e, ref StringFormat f, ref object g, LocalSignatureMetadataTokenPEFileKinds i, GH_Canvas m, Graphics p, GH_CanvasChannel r)
            {
                i.Bounds = i.SetMinThreadsgetUnwind;
                a = 10;
            }
            /// <summary>
            /// The font from GetRuntimeInterfaceAsIntPtrFUiDefault is disposed after measuring,
            /// since a new one is obtained on each layout.
            /// </summary>
            private static void PersonalGrantedSet(ref int a, ref int b, ref int c, Exception d, ref Font e, ref object f, ref Size g, ref float i, LocalSignatureMetadataTokenPEFileKinds m)
            {
                ((IDisposable)e).Dispose();
                b = 11;
            }
            private static void ActionObjectDisposedRegKeyClosed(ref int a, ref int b, ref int c, Exception d, ref Font e, ref object f, ref Size g, ref float i, LocalSignatureMetadataTokenPEFileKinds m)
            {
                Font p = GetRuntimeInterfaceAsIntPtrFUiDefault();
                e = p;
                a = 3;
            }
            private static void LegacyEvidenceListReadLinesIterator(ref int a, ref int b, ref int c, Exception d, ref Font e, ref StringFormat f, ref object g, LocalSignatureMetadataTokenPEFileKinds i, GH_Canvas m, Graphics p, GH_CanvasChannel r)
            {
                int s = ((((CodeIDEPythonComponent)i.Owner).IsPythonInitializing ? 1 : 0) * 1 + 15);
                a = s;
            }
            private static void guidIsClass(ref int a, ref int b, ref int c, Exception d, ref Font e, ref object f, ref Size g, ref float i, LocalSignatureMetadataTokenPEFileKinds m)
            {
                m.Bounds = m.OldNamesGetMember;
                b = 0;
            }
            private static void lpValueConvertFromUtf(ref int a, ref int b, ref int c, Exception d, ref Font e, ref StringFormat f, ref object g, LocalSignatureMetadataTokenPEFileKinds i, GH_Canvas m, Graphics p, GH_CanvasChannel r)
            {
                b = 6;
            }
            private static void IsSingleByteGetTypeForObject(ref int a, ref int b, ref int c, Exception d, ref Font e, ref object f, ref Size g, ref float i, LocalSignatureMetadataTokenPEFileKinds m)
            {
                // The final bounds cover both the extended box and the extra rectangle. When that
                // rectangle is empty it is Empty, and the union does not grow beyond it.
                m.OldNamesGetMember = RectangleF.Union(m.OldNamesGetMember, m.ManagedToNativeComInteropStubAttributeReason);
                m.Bounds = m.OldNamesGetMember;
                b = 0;
            }
            private static void getAccessMaskCurrentId(ref int a, ref int b, ref int c, Exception d, ref Font e, ref StringFormat f, ref object g, LocalSignatureMetadataTokenPEFileKinds i, GH_Canvas m, Graphics p, GH_CanvasChannel r)
            {
                i.Render(m, p, r);
                b = 5;
                c = 12;
            }
        }
        public partial class PyRuntimeInfo
        {
            private static string XmlNsForClrTypeInvocationList(ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                string e = d.w;
                b = 0;
                return e;
            }
            private static string SetObjectUriForMarshalCrossAppDomain(ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                string e = d.ac;
                b = 0;
                return e;
            }
            private static void AddClaimDaylightTransitionEnd(ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.ad = e;
                b = 0;
            }
            private static void SecurityInfrastructureAllInternalsVisible(ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.w = e;
                b = 0;
            }
            private static void IsFromThisProcessGetInArgName(ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.ae = e;
                b = 0;
            }
            private static void GetObjectParamUCOMIEnumConnectionPoints(ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.ac = e;
                b = 0;
            }
            private static void EnumerateSubKeysFUNCKIND(ref int a, ref int b, ref int c, PyRuntimeInfo d, bool e)
            {
                d.af = e;
                b = 0;
            }
            private static string ComObjectRevert(ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                string e = d.ab;
                b = 0;
                return e;
            }
            private static void UCOMIEnumMonikerTYPEFLAGFPREDECLID(ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.ab = e;
                b = 0;
            }
            private static string TrySetApartmentStategetUsedSize(ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                string e = d.z;
                b = 0;
                return e;
            }
            private static void IClientChannelSinkProvidersetJustification(ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.z = e;
                b = 0;
            }
            private static void getKindGetOffset(ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.aa = e;
                b = 0;
            }
            private static string GetManifestResourceStreamMonitoringIsEnabled(ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                string e = d.aa;
                b = 0;
                return e;
            }
            private static string TokenLinkedTokenGetArray(ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                string e = d.ae;
                b = 0;
                return e;
            }
            private static bool FileIsGenericMatch(ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                var e = d.af;
                b = 0;
                return e;
            }
            private static string getSourceDay(ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                string e = d.ad;
                b = 0;
                return e;
            }
            static PyRuntimeInfo()
            {
                ConcurrentDictionaryRemoveMember();
            }
        }
#endif
        private sealed partial class PythonSelection
        {
            private static void SoapParameterAttributeWindowsRuntimeMetadata(ref int a, ref int b, ref int c, PythonSelection d, string e)
            {
                d.ah = e;
                b = 0;
            }
            private static string LASTCALENDARsetEnvoySinks(ref int a, ref int b, ref int c, PythonSelection d)
            {
                string e = d.ag;
                b = 0;
                return e;
            }
            private static string CreateFileCast(ref int a, ref int b, ref int c, PythonSelection d)
            {
                string e = d.ah;
                b = 0;
                return e;
            }
            private static void TypeLibraryAPPXFLAGSAPPXMASK(ref int a, ref int b, ref int c, PythonSelection d, string e)
            {
                d.ag = e;
                b = 0;
            }
            static PythonSelection()
            {
                iFileStreamReadWriteTask();
            }
        }
        [Serializable]
        private sealed partial class NumberTokenBoolean
        {
            private static string GetTypeHandleWorkItem(ref int a, ref int b, ref int c, string d)
            {
                string e = d;
                b = 0;
                return e;
            }
            private static bool AddRefTYPEFLAGFOLEAUTOMATION(ref int a, ref int b, ref int c, ParamInfo d)
            {
                var e = d.Access == GH_ParamAccess.list;
                b = 0;
                return e;
            }
            private static bool ClauseAllFlags(ref int a, ref int b, ref int c, ParamInfo d)
            {
                var e = !d.IsOutput;
                b = 0;
                return e;
            }
            private static string CheckSubTreeReadPermissionRaiseOnDeserializingEvent(ref int a, ref int b, ref int c, ref object d, string e)
            {
                char[] g = new char[1];
                var f = g;
                d = f;
                ((char[])d)[0] = unchecked((char)(228u ^ 198u));
                string i = new string((char[])g);
                string m = e;
                char[] p = new char[1];
                f = p;
                d = f;
                ((char[])d)[0] = unchecked((char)(131u ^ 161u));
                string r = string.Concat(i, m, new string((char[])p));
                b = 0;
                return r;
            }
            private static bool FilterTypeNameIgnoreCaseSegmentSeparator(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e)
            {
                var f = false;
                b = 0;
                return f;
            }
            private static bool LoadDriveractionIndex(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e)
            {
                int i;
                if (e.GetParameters()[0].ParameterType == typeof(int))
                {
                    i = 0;
                }
                else
                {
                    i = 1;
                }
                int f = i * 2 + 9;
                a = f;
                return default(bool);
            }
            private static bool ReadOnlyPermissionSetContractHelper(ref int a, ref int b, ref int c, ParamInfo d)
            {
                var e = d.IsOutput;
                b = 0;
                return e;
            }
            private static bool DTTAppendText(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e)
            {
                var f = false;
                b = 0;
                return f;
            }
            private static string InterruptsetEventChannelType(ref int a, ref int b, ref int c, string d)
            {
                string e = d.Trim();
                b = 0;
                return e;
            }
            private static bool IsCompliantStrongNameCompareAssemblies(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e)
            {
                int i;
                if (e.IsGenericMethodDefinition)
                {
                    i = 0;
                }
                else
                {
                    i = 1;
                }
                int f = i * 4 + 7;
                a = f;
                return default(bool);
            }
            private static bool GetOpaquegetHasEmbeddedSource(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e)
            {
                var f = e.GetParameters()[0].ParameterType == typeof(int);
                b = 0;
                return f;
            }
            private static string IsLetterThreadState(ref int a, ref int b, ref int c, ParamInfo d)
            {
                string e = d.Name;
                b = 0;
                return e;
            }
            private static bool UCOMIBindCtxDomainIsolationByUser(ref int a, ref int b, ref int c, string d)
            {
                // Lines that are empty or only whitespace are filtered out.
                var e = !string.IsNullOrWhiteSpace(d);
                b = 0;
                return e;
            }
            private static bool ApplicationDirectoryMembershipConditionRegisteredWaitHandle(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e)
            {
                int f = ((e.GetParameters().Length == 2 ? 1 : 0) + -1) * -1 * 3 + 8;
                a = f;
                return default(bool);
            }
            private static void setURIFUNCFLAGFREPLACEABLE(ref int a, ref int b, ref int c)
            {
                setApplicationNameDisposition = new NumberTokenBoolean();
                b = 2;
            }
            private static bool getResolvedAssembliesMaxGeneration(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e)
            {
                var f = e.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
                b = 0;
                return f;
            }
            private static bool GetMethodsPhi(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e)
            {
                int i;
                if (e.GetParameters()[1].ParameterType.IsGenericType)
                {
                    i = 0;
                }
                else
                {
                    i = 1;
                }
                int f = i * 1 + 10;
                a = f;
                return default(bool);
            }
        }
        // Security: this copy's getTotalMinutesgetIsPinned and its async state machine
        // ASCIIEncodingCryptDeriveKey name members and types that no file declares (a counter on the
        // component, a task-run helper type, the machine's MoveNext), so they are not built.
#if REPEATS_LEFT_OUT
        private sealed partial class getTotalMinutesgetIsPinned
        {
            private static void FileTimeObjectCloneHelper(ref int a, ref int b, ref int c, getTotalMinutesgetIsPinned d, GH_Document e)
            {
                b = 0;
            }
            private static bool StartedFirstDay(ref int a, ref int b, ref int c, ref object d, ref GH_Document.GH_ScheduleDelegate e, getTotalMinutesgetIsPinned f)
            {
                var g = true;
                b = 0;
                return g;
            }
            private static bool AddMemoryPressureOperationCompleted(ref int a, ref int b, ref int c, ref object d, ref GH_Document.GH_ScheduleDelegate e, getTotalMinutesgetIsPinned f)
            {
                GH_Document m = f.LayoutCookies;
                bool g = default;
                // If no document was captured, step 7 is taken and no solution is scheduled.
                if (m == null)
                {
                    a = 7;
                    return g;
                }
                int p = 1;
                GH_Document.GH_ScheduleDelegate t = f.AreAccessRulesProtectedDeploymentProviderCodebase;
                // The schedule delegate is created once and cached on the instance, so repeated
                // calls reuse the same delegate.
                if (t == null)
                {
                    getTotalMinutesgetIsPinned r = f;
                    GH_Document.GH_ScheduleDelegate s = new GH_Document.GH_ScheduleDelegate(f.setCustomErrorsModeDefineUnmanagedResource);
                    GH_Document.GH_ScheduleDelegate i = s;
                    e = i;
                    r.AreAccessRulesProtectedDeploymentProviderCodebase = s;
                    t = e;
                }
                // The solution is scheduled with a delay of 1 ms, so the expiry runs on the
                // document's own schedule instead of inside this continuation.
                m.ScheduleSolution(p, t);
                var x = true;
                b = 0;
                return x;
            }
            private static void BLOBInternalPartitionEnumerator(ref int a, ref int b, ref int c, getTotalMinutesgetIsPinned d, GH_Document e)
            {
                // The scheduled work proceeds only when the captured token still equals the
                // owner's current counter. For example, if the token is 3 and the counter is 4, a
                // newer run exists, so step 11 is taken instead of 9.
                int f = ((d.TokenElevationTypeConvertAssemblyToTypeLib == d.NaNSymbolgetIsBrowserDisplay.getSkipVerificationInFullTrustAny ? 1 : 0) + -1) * -1 * 2 + 9;
                a = f;
            }
            private static void ZeroFreeGlobalAllocUnicodeEtwSelfDescribingEventFormat(ref int a, ref int b, ref int c, getTotalMinutesgetIsPinned d, GH_Document e)
            {
                int f = ((((GH_DocumentObject)d.NaNSymbolgetIsBrowserDisplay).OnPingDocument() == e ? 1 : 0) + -1) * -1 * 1 + 10;
                a = f;
            }
            private static void getContainerIDUpdateTimer(ref int a, ref int b, ref int c, getTotalMinutesgetIsPinned d, GH_Document e)
            {
                ((GH_DocumentObject)d.NaNSymbolgetIsBrowserDisplay).ExpireSolution(false);
                b = 0;
            }
            private static bool IDisposableSpinLockFastPathFailed(ref int a, ref int b, ref int c, ref object d, ref GH_Document.GH_ScheduleDelegate e, getTotalMinutesgetIsPinned f)
            {
                var g = false;
                b = 0;
                return g;
            }
            private static bool FullTrustSyncHashtable(ref int a, ref int b, ref int c, ref object d, ref GH_Document.GH_ScheduleDelegate e, getTotalMinutesgetIsPinned f)
            {
                // Nothing is scheduled unless the owner still belongs to the document that was
                // captured. This guards against a component that was moved or removed while the
                // task ran.
                int g = ((((GH_DocumentObject)f.NaNSymbolgetIsBrowserDisplay).OnPingDocument() == f.LayoutCookies ? 1 : 0) * 1 + 3);
                a = g;
                return default(bool);
            }
            private static bool FindIndexIsDS(ref int a, ref int b, ref int c, ref object d, ref GH_Document.GH_ScheduleDelegate e, getTotalMinutesgetIsPinned f)
            {
                // This is the same token check as above. A stale token selects step 3, and a
                // current one selects step 2.
                int g = ((f.TokenElevationTypeConvertAssemblyToTypeLib == f.NaNSymbolgetIsBrowserDisplay.getSkipVerificationInFullTrustAny ? 1 : 0) + -1) * -1 * 1 + 2;
                a = g;
                return default(bool);
            }
            static getTotalMinutesgetIsPinned()
            {
                PersianEraTypedByRef();
            }
        }
        [StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
        private partial struct ASCIIEncodingCryptDeriveKey : System.Runtime.CompilerServices.IAsyncStateMachine
        {
            private static void getDeformatterAlgorithmgetPublicKey(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable f, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter g, ref Exception i, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool> m, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter p, ref Exception r, ref ASCIIEncodingCryptDeriveKey s)
            {
                int x;
                if (e != 0)
                {
                    x = 0;
                }
                else
                {
                    x = 1;
                }
                int t = x * 2 + 6;
                a = t;
            }
            private static void RemotingConfigurationCompatibleFrameworksMetadataEntry(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable f, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter g, ref Exception i, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool> m, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter p, ref Exception r, ref ASCIIEncodingCryptDeriveKey s)
            {
                ref ASCIIEncodingCryptDeriveKey x = ref s;
                int y = 0;
                int t = y;
                e = t;
                x.SystemAlarmObjectcFuncs = y;
                s.removeDomainUnloadIClientFormatterSink = g;
                // Before suspending, the state is set to 0, so that resuming picks up at the first
                // await.
                s.smallResulteFixedBuffergetSpinCount.AwaitUnsafeOnCompleted(ref g, ref s);
                b = 25;
                c = 21;
            }
            private static void FullDateTimePatternAddWeeks(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable f, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter g, ref Exception i, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool> m, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter p, ref Exception r, ref ASCIIEncodingCryptDeriveKey s)
            {
                s.FormatExceptiongetEscapedCodeBase = new getTotalMinutesgetIsPinned();
                s.FormatExceptiongetEscapedCodeBase.TokenElevationTypeConvertAssemblyToTypeLib = s.IsEventAccountOperator;
                s.FormatExceptiongetEscapedCodeBase.NaNSymbolgetIsBrowserDisplay = s.InArgsRegistryAuditRule;
                s.FormatExceptiongetEscapedCodeBase.LayoutCookies = s.ComEventsHelpersetAssemblyName;
                s.FormatExceptiongetEscapedCodeBase.SwallowUnhandledExceptionsWaitDelegate = null;
                a = 5;
            }
            private static void pwcsNameCreateGlobal(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable f, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter g, ref Exception i, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool> m, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter p, ref Exception r, ref ASCIIEncodingCryptDeriveKey s)
            {
                b = 25;
                c = 18;
            }
            private static void UseLegacyPathHandlingCurrentId(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable f, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter g, ref Exception i, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool> m, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter p, ref Exception r, ref ASCIIEncodingCryptDeriveKey s)
            {
                int t = ((e == 1 ? 1 : 0) * 2 + 13);
                a = t;
            }
            private static void CharArraysetRootCodeGroup(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable f, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter g, ref Exception i, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool> m, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter p, ref Exception r, ref ASCIIEncodingCryptDeriveKey s)
            {
                int t = ((e == 1 ? 1 : 0) * 8 + 3);
                a = t;
            }
            private static void JulianCalendarArgsIsArray(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable f, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter g, ref Exception i, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool> m, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter p, ref Exception r, ref ASCIIEncodingCryptDeriveKey s)
            {
                Exception t = d;
                i = t;
                s.FormatExceptiongetEscapedCodeBase.SwallowUnhandledExceptionsWaitDelegate = i;
                b = 25;
                c = 11;
            }
            private static void StrongNameKeyGengetIsAutoLayout(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable f, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter g, ref Exception i, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool> m, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter p, ref Exception r, ref ASCIIEncodingCryptDeriveKey s)
            {
                g.GetResult();
                b = 25;
                c = 11;
            }
            private static void PersistKeyInCspTimeZoneInformation(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable f, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter g, ref Exception i, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool> m, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter p, ref Exception r, ref ASCIIEncodingCryptDeriveKey s)
            {
                b = 22;
            }
            private static void HMACRIPEMDIManifestParseErrorCallback(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable f, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter g, ref Exception i, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool> m, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter p, ref Exception r, ref ASCIIEncodingCryptDeriveKey s)
            {
                System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter t = s.getEnglishNameIsIn;
                p = t;
                s.getEnglishNameIsIn = default(System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter);
                ref ASCIIEncodingCryptDeriveKey y = ref s;
                int aj = -1;
                int x = aj;
                e = x;
                y.SystemAlarmObjectcFuncs = aj;
                p.GetResult();
                b = 25;
                c = 18;
            }
            private static void IsPrimitivesetNumberGroupSeparator(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable f, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter g, ref Exception i, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool> m, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter p, ref Exception r, ref ASCIIEncodingCryptDeriveKey s)
            {
                // ConfigureAwait(false) means the code after the await may resume on a thread-pool
                // thread. Anything touching the canvas must therefore go through the document
                // schedule above.
                System.Runtime.CompilerServices.ConfiguredTaskAwaitable t = s.QualifiedAceGetHRForLastWinError.ConfigureAwait(false);
                f = t;
                System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter x = f.GetAwaiter();
                g = x;
                // If the awaiter has already completed, step 9 continues synchronously. Otherwise
                // step 7 registers a continuation.
                int y = ((g.IsCompleted ? 1 : 0) * 2 + 7);
                a = y;
            }
            private static void DirectoryStringInternetCache(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable f, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter g, ref Exception i, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool> m, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter p, ref Exception r, ref ASCIIEncodingCryptDeriveKey s)
            {
                ref ASCIIEncodingCryptDeriveKey x = ref s;
                int y = 1;
                int t = y;
                e = t;
                x.SystemAlarmObjectcFuncs = y;
                s.getEnglishNameIsIn = p;
                // Before suspending, the state is set to 1, so that resuming picks up at the
                // second await.
                s.smallResulteFixedBuffergetSpinCount.AwaitUnsafeOnCompleted(ref p, ref s);
                b = 25;
                c = 21;
            }
            private static void getRemotingConfigurationCryptoKeySecurity(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable f, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter g, ref Exception i, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool> m, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter p, ref Exception r, ref ASCIIEncodingCryptDeriveKey s)
            {
                p.GetResult();
                b = 25;
                c = 18;
            }
            private static void getLegalBlockSizesSoap(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable f, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter g, ref Exception i, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool> m, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter p, ref Exception r, ref ASCIIEncodingCryptDeriveKey s)
            {
                int t = s.SystemAlarmObjectcFuncs;
                e = t;
                a = 1;
            }
            private static void LightUIntPtrArrayTypeInfo(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable f, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter g, ref Exception i, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool> m, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter p, ref Exception r, ref ASCIIEncodingCryptDeriveKey s)
            {
                // State -2 marks the machine as finished. The captured closure is cleared so that
                // it does not keep the component and document alive.
                s.SystemAlarmObjectcFuncs = -2;
                s.FormatExceptiongetEscapedCodeBase = null;
                s.smallResulteFixedBuffergetSpinCount.SetResult();
                b = 22;
            }
            private static void LeaseStatePerformanceData(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable f, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter g, ref Exception i, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool> m, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter p, ref Exception r, ref ASCIIEncodingCryptDeriveKey s)
            {
                System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter t = s.removeDomainUnloadIClientFormatterSink;
                g = t;
                s.removeDomainUnloadIClientFormatterSink = default(System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter);
                ref ASCIIEncodingCryptDeriveKey y = ref s;
                int aj = -1;
                int x = aj;
                e = x;
                y.SystemAlarmObjectcFuncs = aj;
                g.GetResult();
                b = 25;
                c = 11;
            }
            private static void rgvargsetSystemAcl(ref int a, ref int b, ref int c, ref ASCIIEncodingCryptDeriveKey d, System.Runtime.CompilerServices.IAsyncStateMachine e)
            {
                // This forwards to the builder, as required for a struct state machine that has
                // been boxed.
                d.smallResulteFixedBuffergetSpinCount.SetStateMachine(e);
                b = 0;
            }
            private static void FUNCFLAGFBINDABLEIsSurrogate(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable f, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter g, ref Exception i, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool> m, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter p, ref Exception r, ref ASCIIEncodingCryptDeriveKey s)
            {
                Exception t = d;
                r = t;
                s.SystemAlarmObjectcFuncs = -2;
                s.FormatExceptiongetEscapedCodeBase = null;
                // A fault inside the body completes the returned task as faulted, rather than
                // throwing to the caller of Start.
                s.smallResulteFixedBuffergetSpinCount.SetException(r);
                b = 25;
                c = 21;
            }
            private static void AssemblyAttributesGoHereSMStringToHString(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable f, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter g, ref Exception i, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool> m, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter p, ref Exception r, ref ASCIIEncodingCryptDeriveKey s)
            {
                a = 12;
            }
            private static void getAsBstrDecodeHexString(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable f, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter g, ref Exception i, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool> m, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter p, ref Exception r, ref ASCIIEncodingCryptDeriveKey s)
            {
                a = 5;
            }
            private static void ExchangeAuthorityEnumAttributes(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable f, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter g, ref Exception i, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool> m, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter p, ref Exception r, ref ASCIIEncodingCryptDeriveKey s)
            {
                b = 25;
                c = 20;
            }
            private static void RestoreLockAppDomainPauseManager(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable f, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter g, ref Exception i, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool> m, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter p, ref Exception r, ref ASCIIEncodingCryptDeriveKey s)
            {
                // The callback is run through the Python host object, and its bool result is
                // awaited without returning to the captured context.
                System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool> t = ExponentWindowsPrincipal.GetTypedObjectForIUnknownRole.IsNaNMicrosoftTelemetry<bool>(new Func<bool>(s.FormatExceptiongetEscapedCodeBase.LocalTypeAuthentication)).ConfigureAwait(false);
                m = t;
                System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter x = m.GetAwaiter();
                p = x;
                int y = ((p.IsCompleted ? 1 : 0) * 2 + 14);
                a = y;
            }
            private static void EventCacheKeyEqualityComparerInternalHigh(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable f, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter g, ref Exception i, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool> m, ref System.Runtime.CompilerServices.ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter p, ref Exception r, ref ASCIIEncodingCryptDeriveKey s)
            {
                int x;
                if (e != 0)
                {
                    x = 0;
                }
                else
                {
                    x = 1;
                }
                int t = x * 2 + 2;
                a = t;
            }
            static ASCIIEncodingCryptDeriveKey()
            {
                ProgIdExtensibleClassFactory();
            }
        }
#endif
    }
}
