using Python.Runtime;
using System.Collections.Generic;
using Grasshopper;
using Grasshopper.Kernel;
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Policy;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Undo;
using Eto.Drawing;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino;
using System.Security.Principal;
using System.Runtime.InteropServices;


namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        // Security: the steps of this copy's component methods (they name members and types that no
        // file declares) and its FileContentInfo repeat kept ones (src/CodeIDEBaseComponent.Main.cs,
        // src/CodeIDEBaseComponent.Steps.cs), so they are not built.
#if REPEATS_LEFT_OUT
        private static bool getAccessRightTypeRequiresStringComparison(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            bool k = false;
            b = 0;
            return k;
        }
        private static bool RefreshWriteLineAsync(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            a = 187;
            bool k = default;
            return k;
        }
        private static bool RegistrationClassContextendFunction(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            // Both paths are normalised first, so relative forms and ".." segments compare equal
            // to their absolute form.
            string i = Path.GetFullPath(f);
            f = i;
            string j = Path.GetFullPath(g);
            g = j;
            b = 3;
            c = 170;
            bool k = default;
            return k;
        }
        private static string getCountUserNameSpace(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            int i = e + 2;
            e = i;
            int j = (e < d.Length ? 1 : 0) * -4 + 361;
            a = j;
            string k = default;
            return k;
        }
        private static void TokenImpersonationLibrary(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, System.Guid e, string f, bool g, bool i)
        {
            // The files are ensured before parsing, because ParseTryAdd reads from disk.
            d.DynamicScopeINVOCATIONFLAGS = true;
            d.EnsureScriptFiles();
            d.ParseTryAdd(i);
            d.RuntimeCompatibilityAttributeVARFLAGFREPLACEABLE();
            d.ForAlladdEventCommandExecuted();
            b = 0;
        }
        private static void SBCSCodePageEncodingTracingStatusChangedEventArgs(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            p.NamedArgumentsGetResponse(true);
            b = 5;
            c = 268;
        }
        private static void MinorRevisionGetMaxByteCount(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref FileInfo g, ref double i, ref object j, CodeIDEBaseComponent k)
        {
            string[] l = Directory.GetFiles(System.IO.Path.GetDirectoryName(k.GetScriptFilePath()));
            d = l;
            int m = 0;
            e = m;
            a = 118;
        }
        private static BoundingBox UnpinDeploymentBeginFinallyBlock(ref int a, ref int b, ref int c, ref BoundingBox d, ref BoundingBox e, CodeIDEBaseComponent f)
        {
            // An invalid component box means the script's box is used alone.
            int g = (d.IsValid ? 1 : 0) * 1 + 124;
            a = g;
            BoundingBox i = default;
            return i;
        }
        private static void getShortestDayNamesWindowsUserClaim(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, bool e)
        {
            d.ExpireSolution(true);
            b = 0;
        }
        private static void VTCARRAYgetWindows(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            b = 5;
            c = 292;
        }
        private static void SafeSerializationManagerStaticIndexRangePartitioner(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            byte[] u = File.ReadAllBytes(m);
            r = u;
            // Non-text files are stored as raw bytes with no text. The two kinds are mutually
            // exclusive.
            t.DisposeFlush.Add(new CodeIDEBaseComponent.FileContentInfo()
            {
                FileName = o,
                IsBinary = true,
                TextContent = null,
                BinaryContent = r,
                RelativePath = p,
                LastModified = File.GetLastWriteTimeUtc(m)
            });
            int v = i + 1;
            i = v;
            b = 4;
            c = 110;
        }
        private static void PostconditionOnExceptionSuppressFlowWindowsIdentity(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            // Only a string-valued property is read. Any other JSON kind skips the assignment.
            int q = ((m.ValueKind == JsonValueKind.String ? 1 : 0) + -1) * -1 * 1 + 247;
            a = q;
        }
        private static void getIsNetFxLegacySecurityPolicyMemberAccessException(ref int a, ref int b, ref int c, Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            int p = (f.MoveNext() ? 1 : 0) * -22 + 98;
            a = p;
        }
        private static void getIsLcidDestination(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
        {
            d.Message = d.ScriptName;
            d.AddedToDocument(e);
            d.SEPSecondSuffgetPartialTrustVisibilityLevel();
            b = 0;
        }
        private static void DynamicPartitionerForArrayTokenListCount(ref int a, ref int b, ref int c, Exception d, ref CodeIDEBaseComponent.getProduceLegacyHmacValuesCHINESELUNISOLAR e, ref int f, ref object g, ref string i, ref Microsoft.CodeAnalysis.ControlPolicySetGlobalResourceContextDefaultCulture.SometimesWinSecurityContext j, ref ToolStripMenuItem k, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.RegisterTrackingHandlerEventAttribute.WarningLevelUseNonExportableKey>.Enumerator l, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.RegisterTrackingHandlerEventAttribute.WarningLevelUseNonExportableKey m, ref CodeIDEBaseComponent.ScrollLockOnGetProperty n, ref bool o, CodeIDEBaseComponent p, ToolStripDropDown q)
        {
            a = 68;
        }
        private static void InvariantCultureEncodeTags(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            string u = k[l];
            m = u;
            string v = System.IO.Path.GetExtension(m);
            n = v;
            string w = System.IO.Path.GetFileName(m);
            o = w;
            string x = Microsoft.CodeAnalysis.ControlPolicySetGlobalResourceContextDefaultCulture.ReadAndExecuteGetSurrogate.getHashElementsServerContextTerminatorSink(e, System.IO.Path.GetDirectoryName(m));
            p = x;
            int y = (j.GetInteropTypeFromXmlTypeDllImportSearchPath(e, m) ? 1 : 0) * 5 + 105;
            a = y;
        }
        private static void FullTrustAllRangeManager(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
        {
            int g;
            // Only an empty GUID takes the path that assigns a new one. A component loaded from a
            // file keeps its saved GUID.
            if (d.RuntimeGuid == Guid.Empty)
                g = 0;
            else
            {
                g = 1;
            }
            int f = g * 1 + 5;
            a = f;
        }
        private static void getHostExecutionContextManagerManifestResource(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            o.Dispose();
            b = 3;
        }
        private static bool CLRSurrogateSectionGuidTypeInfo(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            int k = (e < 5 ? 1 : 0) * -17 + 203;
            a = k;
            bool l = default;
            return l;
        }
        private static System.Diagnostics.Process setAuthenticatedLeaseSink(ref int a, ref int b, ref int c, ref string d, ref object e, ref string f, ref string g, ref System.Diagnostics.ProcessStartInfo i, CodeIDEBaseComponent j, string k)
        {
            b = 0;
            return null;
        }
        private static void SafeArrayReflectionContext(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            a = 255;
        }
        private static void ClauseCommonAcl(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.NamedArgumentsGetResponse(true);
            b = 0;
        }
        private static void MetadataSectionCdfIdentitysetWindowHeight(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.VARCONSTSetUserEntryPoint d, CodeIDEBaseComponent e, RenamedEventArgs f)
        {
            b = 0;
        }
        private static bool PerformIsReadOnlyAttribute(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref CodeIDEBaseComponent.FileContentInfo k, ref Exception l, ref int m, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions n, ref string[] o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref byte[] v, ref Exception w, GH_IWriter x, CodeIDEBaseComponent y)
        {
            a = 36;
            bool z = default;
            return z;
        }
        private static void EndDTDIsSymbol(ref int a, ref int b, ref int c, ref string d, ref object e, ref FileSystemEventHandler f, ref RenamedEventHandler g, CodeIDEBaseComponent i)
        {
            string l = i.GetScriptFilePath();
            string j = System.IO.Path.GetDirectoryName(l);
            d = j;
            int k = (File.Exists(l) ? 1 : 0) * 1 + 231;
            a = k;
        }
        private static bool ReflectionRestrictedMemberAccessIIDGuid(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref CodeIDEBaseComponent.FileContentInfo k, ref Exception l, ref int m, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions n, ref string[] o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref byte[] v, ref Exception w, GH_IWriter x, CodeIDEBaseComponent y)
        {
            int z = (j < y.DisposeFlush.Count ? 1 : 0) * -7 + 30;
            a = z;
            bool aa = default;
            return aa;
        }
        private static string RsaSignTKINDRECORD(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string i)
        {
            e.Dispose();
            b = 5;
            string j = default;
            return j;
        }
        private static void CreatePageFileIsSubsetOfPathDiscovery(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref Microsoft.CodeAnalysis.getThreadingModelSafeCertContextHandle.MakeGenericMethodwLibFlags g, CodeIDEBaseComponent i)
        {
            Microsoft.CodeAnalysis.getThreadingModelSafeCertContextHandle.MakeGenericMethodwLibFlags j = Microsoft.CodeAnalysis.CLRSurrogateEntryGetDefaultValue.ResolveMatchingCodeGroupsDigestAlgorithm.OtherPunctuationMetadataSectionResourceTypeManifestResourcesDependency(i, d);
            g = j;
            Microsoft.CodeAnalysis.CLRSurrogateEntryGetDefaultValue.ResolveMatchingCodeGroupsDigestAlgorithm.DeclaredEventsInteropXmlElementEntry(d);
            i.SetPublicKeyVTSTREAMEDOBJECT = false;
            Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.SetAccessRuleCMSASSEMBLYREFERENCEFLAG.PtrToStringAutoGetRemoveMethod(i, d, i.AgentSnapshotRuntimeName, g, i.AgentSnapshotRuntimeInfo);
            int l;
            if (e)
                l = 0;
            else
            {
                l = 1;
            }
            int k = l * 1 + 275;
            a = k;
        }
        private static void IsLeapDayMetadataSectionManifestHash(ref int a, ref int b, ref int c, ref Microsoft.CodeAnalysis.ControlPolicySetGlobalResourceContextDefaultCulture.SometimesWinSecurityContext d, ref object e, CodeIDEBaseComponent f)
        {
            f.opLessThanAddInterfaceImplementation(d);
            int g = (string.IsNullOrEmpty(f.getAssemblyFullNamesetAppDomainManagerType) ? 1 : 0) * 3 + 321;
            a = g;
        }
        private static void TYPELIBATTRgetHashElements(ref int a, ref int b, ref int c, ref Guid d, ref string e, CodeIDEBaseComponent f, ref Guid g, ref string i)
        {
            Guid j = f.RuntimeGuid;
            d = j;
            string k = f.getAssemblyFullNamesetAppDomainManagerType;
            e = k;
            f.getExceptiongetDelaySign(g, i, false, false);
            g = d;
            i = e;
            b = 0;
        }
        private static void ContextCallbackRethrow(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            int u = (l < k.Length ? 1 : 0) * -8 + 112;
            a = u;
        }
        private static void EqualToCheckLevel(ref int a, ref int b, ref int c, ref string d, ref object e, ref FileSystemEventHandler f, ref RenamedEventHandler g, CodeIDEBaseComponent i)
        {
            int k;
            if (i.setFrameworkDisplayNameDateMarshaler())
                k = 0;
            else
            {
                k = 1;
            }
            int j = k * 1 + 229;
            a = j;
        }
        private static void SetReturnTypeSuspend(ref int a, ref int b, ref int c, Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            // Text content is written unchanged here. Only the main script file gets the
            // identifier replaced.
            File.WriteAllText(n, g.TextContent);
            a = 97;
        }
        private static void OSDescriptionSize(ref int a, ref int b, ref int c, ref Microsoft.CodeAnalysis.ControlPolicySetGlobalResourceContextDefaultCulture.SometimesWinSecurityContext d, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.RegisterTrackingHandlerEventAttribute.WarningLevelUseNonExportableKey e, ref string f, CodeIDEBaseComponent g)
        {
            string i = d.getFileNameMvidValue(g.IEnumConnectionPointsSoapNonPositiveInteger);
            f = i;
            int j = (string.IsNullOrWhiteSpace(f) ? 1 : 0) * 1 + 11;
            a = j;
        }
        private static void IDeserializationCallbackGetRequiredCustomModifiers(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            string q = File.ReadAllText(f);
            i = q;
            // Empty or whitespace-only JSON skips parsing entirely.
            int r = (string.IsNullOrWhiteSpace(i) ? 1 : 0) * 8 + 244;
            a = r;
        }
        private static void AnyOtherOriginSchemeDEFAULT(ref int a, ref int b, ref int c, Exception d, ref System.Guid e, ref string f, ref CodeIDEBaseComponent.outIndexEffectiveKeySize g, ref object i, ref Exception j, ref Exception k, ref Exception l, CodeIDEBaseComponent m)
        {
            b = 0;
        }
        private static string getAMDesignatorOnlyOnRanToCompletion(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            string i = string.Empty;
            b = 0;
            return i;
        }
        private static bool GenerateDefinitionKeysetMethodName(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            int i = (string.IsNullOrWhiteSpace(f) ? 1 : 0) * 1 + 165;
            a = i;
            bool j = default;
            return j;
        }
        private static void StringInfoHelp(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            int j;
            if (g)
                j = 0;
            else
            {
                j = 1;
            }
            int i = j * 1 + 215;
            a = i;
        }
        private static bool ReadUIntInteractiveSid(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref CodeIDEBaseComponent.FileContentInfo k, ref Exception l, ref int m, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions n, ref string[] o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref byte[] v, ref Exception w, GH_IWriter x, CodeIDEBaseComponent y)
        {
            CodeIDEBaseComponent.FileContentInfo z = y.DisposeFlush[j];
            k = z;
            System.IO.Path.GetExtension(k.FileName);
            int aa = (y.DisposeFlush[j].IsBinary ? 1 : 0) * 1 + 24;
            a = aa;
            bool ab = default;
            return ab;
        }
        private static void BraceFormatCopyright(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // Same order for the second watcher: stop events, dispose, then drop the reference.
            d.StoreCategoryEnumerationFixedSizeArrayList.EnableRaisingEvents = false;
            d.StoreCategoryEnumerationFixedSizeArrayList.Dispose();
            d.StoreCategoryEnumerationFixedSizeArrayList = null;
            int f;
            if (d.CustomAceTXNNN != null)
                f = 0;
            else
            {
                f = 1;
            }
            int e = f * 1 + 282;
            a = e;
        }
        private static bool BodyNameBuiltinDomainSid(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            int m;
            if (f != null)
                m = 0;
            else
            {
                m = 1;
            }
            int k = m * 1 + 197;
            a = k;
            bool l = default;
            return l;
        }
        private static string ReadDatagetGenericTypeArguments(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDEBaseComponent f)
        {
            Directory.CreateDirectory(e);
            string g = e;
            b = 0;
            return g;
        }
        private static System.Collections.Generic.List<CodeIDEBaseComponent> FlushFinalBlockRSAEncryptionPadding(ref int a, ref int b, ref int c, ref GH_Document d, ref System.Collections.Generic.List<CodeIDEBaseComponent> e, CodeIDEBaseComponent f)
        {
            GH_Document g = f.OnPingDocument();
            d = g;
            int k;
            if ((object)d != null)
                k = 0;
            else
            {
                k = 1;
            }
            int i = k * 1 + 137;
            a = i;
            System.Collections.Generic.List<CodeIDEBaseComponent> j = default;
            return j;
        }
        private static void ServerAsyncReplyTerminatorSinkgetFirstDayOfWeek(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            b = 0;
        }
        private static BoundingBox ManifestResourcegetUseNetCoreTimer(ref int a, ref int b, ref int c, ref BoundingBox d, ref BoundingBox e, CodeIDEBaseComponent f)
        {
            // An invalid script box is not merged, so the component box is used alone.
            int g = (e.IsValid ? 1 : 0) * 1 + 122;
            a = g;
            BoundingBox i = default;
            return i;
        }
        private static void IsInOpenBaseKey(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            a = 265;
        }
        private static void RemainingArgumentOutOfRangeListInsert(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            b = 5;
            c = 254;
        }
        private static void setReturnValueEventSourceSettings(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            int j;
            if (string.IsNullOrEmpty(f.getAssemblyFullNamesetAppDomainManagerType))
                j = 0;
            else
            {
                j = 1;
            }
            int i = j * 1 + 289;
            a = i;
        }
        private static void rootCryptoAPITransformMode(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref Microsoft.CodeAnalysis.getThreadingModelSafeCertContextHandle.MakeGenericMethodwLibFlags g, CodeIDEBaseComponent i)
        {
            string j = i.GetScriptFolderPath();
            d = j;
            bool k = Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.SetAccessRuleCMSASSEMBLYREFERENCEFLAG.TransformDispRetValsParamTypes(d);
            e = k;
            bool l = Microsoft.CodeAnalysis.CLRSurrogateEntryGetDefaultValue.ResolveMatchingCodeGroupsDigestAlgorithm.getPreviousValuesetAccessMask(d);
            f = l;
            int m = (e ? 1 : 0) * 2 + 270;
            a = m;
        }
        private static string WhenAllPromiseWindowsAccountName(ref int a, ref int b, ref int c, ref string d, ref ReadOnlySpan<char> e, ref ReadOnlySpan<char> f, ref object g, ref Guid i, CodeIDEBaseComponent j)
        {
            Guid k = j.RuntimeGuid;
            i = k;
            // Takes only the first dash-separated group of the GUID as a short identifier. For
            // example, "3f2504e0-4f89-11d3-9a0c-0305e82c3301" gives "3f2504e0".
            string l = i.ToString().Split(new char[]
                {
                    '-'
                })[0];
            b = 0;
            return l;
        }
        private static void ReadLineSoapNonNegativeInteger(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            GH_DocumentEditor e = Instances.DocumentEditor;
            if ((object)e is null)
            {
                b = 0;
                return;
            }
            // Runs the update on the editor's UI thread. With no editor instance, the call returns
            // quietly.
            e.Invoke(new Action(d.LIBFLAGSInlineField));
            b = 0;
        }
        private static string CompressedStackRunDataStrongNameErrorInfo(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string i)
        {
            e.Filter = g;
            e.Title = i;
            e.RestoreDirectory = true;
            // The path is taken only when the dialog returns OK. Cancelling returns null.
            int j = ((e.ShowDialog() == DialogResult.OK ? 1 : 0) + -1) * -1 * 1 + 309;
            a = j;
            string k = default;
            return k;
        }
        private static string GetHashFromAssemblyFileWAllowCurrencySymbol(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            // Each segment is split on ';' and trimmed. The first non-empty piece is used.
            string i = Enumerable.FirstOrDefault(Enumerable.Select(d[e].Split(new char[]
        {
            ';'
        }), QueueUserWorkItemOff.InlineMethodgetActor.SetWinContextInIDispatchAttributeIllogicalCallContext), QueueUserWorkItemOff.InlineMethodgetActor.IObservableSystemDefinedImpl);
            f = i;
            int j = (string.IsNullOrWhiteSpace(f) ? 1 : 0) * 1 + 358;
            a = j;
            string k = default;
            return k;
        }
        private static Rhino.Geometry.BoundingBox SmuggledMethodCallMessagearrayIndex(ref int a, ref int b, ref int c, ref Rhino.Geometry.BoundingBox d, ref Rhino.Geometry.BoundingBox e, CodeIDEBaseComponent f)
        {
            Rhino.Geometry.BoundingBox g = e;
            b = 0;
            return g;
        }
        private static string IsArrayCATEGORYSUBCATEGORY(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            string i = string.Empty;
            b = 0;
            return i;
        }
        private static bool ImporterCallbackParamsArray(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref System.Guid g, ref int i, ref int j, ref string k, ref string l, ref System.DateTime m, ref bool n, ref byte[] o, ref Exception p, ref string q, ref string r, GH_IReader s, CodeIDEBaseComponent t)
        {
            int u = j + 1;
            j = u;
            int v = (j < i ? 1 : 0) * -6 + 53;
            a = v;
            bool w = default;
            return w;
        }
        private static bool InverseOemPeriod(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref CodeIDEBaseComponent.FileContentInfo k, ref Exception l, ref int m, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions n, ref string[] o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref byte[] v, ref Exception w, GH_IWriter x, CodeIDEBaseComponent y)
        {
            int z = j + 1;
            j = z;
            int aa = (j < y.DisposeFlush.Count ? 1 : 0) * -7 + 30;
            a = aa;
            bool ab = default;
            return ab;
        }
        private static bool StartProfileValueCollection(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            // Opens the file with FileShare.ReadWrite so the open still succeeds while the
            // external editor holds it for writing.
            FileStream k = System.IO.File.Open(f.Current, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            g = k;
            a = 190;
            bool l = default;
            return l;
        }
        private static void getExceptionObjectDirectorySection(ref int a, ref int b, ref int c, ref Microsoft.CodeAnalysis.ControlPolicySetGlobalResourceContextDefaultCulture.SometimesWinSecurityContext d, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.RegisterTrackingHandlerEventAttribute.WarningLevelUseNonExportableKey e, ref string f, CodeIDEBaseComponent g)
        {
            int j;
            if (e.IsAvailable)
                j = 0;
            else
            {
                j = 1;
            }
            int i = j * 1 + 9;
            a = i;
        }
        private static void IStoreISCIIDecoder(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            string q = m.GetString();
            g = q;
            b = 5;
            c = 252;
        }
        private static void ConcurrentStackFastPopFailedThumbprint(ref int a, ref int b, ref int c, ref Microsoft.CodeAnalysis.ControlPolicySetGlobalResourceContextDefaultCulture.SometimesWinSecurityContext d, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.RegisterTrackingHandlerEventAttribute.WarningLevelUseNonExportableKey e, ref string f, CodeIDEBaseComponent g)
        {
            g.IEnumConnectionPointsSoapNonPositiveInteger = f;
            b = 0;
        }
        private static void LocalizedResourcesIApplicationContext(ref int a, ref int b, ref int c, ref Microsoft.CodeAnalysis.ControlPolicySetGlobalResourceContextDefaultCulture.SometimesWinSecurityContext d, ref object e, CodeIDEBaseComponent f)
        {
            f.BeforeSolveInstance();
            Microsoft.CodeAnalysis.ControlPolicySetGlobalResourceContextDefaultCulture.SometimesWinSecurityContext g = System.Runtime.CompilerServices.ParserKeyCollection.BaseSeekOrigin.FormatterAssemblyStyleBrowserFavorites(f);
            d = g;
            int i = (d.HasAvailableIde ? 1 : 0) * 1 + 319;
            a = i;
        }
        private static void IsolatedStorageContainmentServerObjectTerminatorSink(ref int a, ref int b, ref int c, Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            // Creates any missing subfolders before writing. File.WriteAllText does not create
            // directories.
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(l));
            int q;
            if (File.Exists(l))
                q = 0;
            else
            {
                q = 1;
            }
            int p = q * 1 + 80;
            a = p;
        }
        private static void GetUserStringValueList(ref int a, ref int b, ref int c, Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            // Replaces the old base name inside the saved text with this component's identifier.
            // The script on disk then carries the name of the component that restores it, not the
            // name of the component that saved it.
            string p = g.TextContent.Replace(j, o.GetComponentIdentifier);
            m = p;
            System.IO.File.WriteAllText(l, m);
            a = 97;
        }
        private static void NotContentIndexedSetPrincipalPolicy(ref int a, ref int b, ref int c, ref Microsoft.CodeAnalysis.ControlPolicySetGlobalResourceContextDefaultCulture.SometimesWinSecurityContext d, ref object e, CodeIDEBaseComponent f)
        {
            int g = (string.IsNullOrEmpty(f.getAssemblyFullNamesetAppDomainManagerType) ? 1 : 0) * 3 + 321;
            a = g;
        }
        private static void CAPTCASearchersetSalt(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref Microsoft.CodeAnalysis.getThreadingModelSafeCertContextHandle.MakeGenericMethodwLibFlags g, CodeIDEBaseComponent i)
        {
            int j = (f ? 1 : 0) * 1 + 271;
            a = j;
        }
        private static System.Collections.Generic.List<CodeIDEBaseComponent> rootTasksetExceptionType(ref int a, ref int b, ref int c, ref GH_Document d, ref System.Collections.Generic.List<CodeIDEBaseComponent> e, CodeIDEBaseComponent f)
        {
            int j;
            if (f.RuntimeGuid == Guid.Empty)
                j = 0;
            else
            {
                j = 1;
            }
            int g = j * 1 + 138;
            a = g;
            System.Collections.Generic.List<CodeIDEBaseComponent> i = default;
            return i;
        }
        private static bool BuiltInPermissionSetsTokenGroups(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            b = 3;
            c = 194;
            bool k = default;
            return k;
        }
        private static bool IsSignatureaddFirstChanceException(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            // Counts the open attempts. The loop stops once five attempts have been made, so a
            // file that stays locked cannot stall the caller forever.
            int k = e + 1;
            e = k;
            int l = (e < 5 ? 1 : 0) * -17 + 203;
            a = l;
            bool m = default;
            return m;
        }
        private static void BoxedTypeLibConverter(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            // The list of embedded files is cleared before it is refilled. Without this, saving
            // twice would duplicate every entry.
            int u = 0;
            i = u;
            Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions v = Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions.PasswordDeriveBytesSqrt(e);
            j = v;
            t.DisposeFlush.Clear();
            string[] w = g;
            k = w;
            int x = 0;
            l = x;
            a = 111;
        }
        private static void BinaryAssemblyInfoDemandedResources(ref int a, ref int b, ref int c, Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            int q;
            if (g.BinaryContent != null)
                q = 0;
            else
            {
                q = 1;
            }
            int p = q * 11 + 86;
            a = p;
        }
        private static string DictionaryValueEnumeratorIDispatch(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string i)
        {
            string j = e.FileName;
            f = j;
            b = 2;
            c = 314;
            string k = default;
            return k;
        }
        private static void GetAddMethodOptimizeDefaultCase(ref int a, ref int b, ref int c, ref Microsoft.CodeAnalysis.ControlPolicySetGlobalResourceContextDefaultCulture.SometimesWinSecurityContext d, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.RegisterTrackingHandlerEventAttribute.WarningLevelUseNonExportableKey e, ref string f, CodeIDEBaseComponent g)
        {
            b = 0;
        }
        private static bool BinaryArraysetPosition(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int j, ref string k, ref string l, ref System.DateTime m, ref bool n, ref byte[] o, ref Exception p, ref string q, ref string r, GH_IReader s, CodeIDEBaseComponent t)
        {
            t.IEnumConnectionPointsSoapNonPositiveInteger = r;
            int w;
            // A blank stored selection leaves the previous choice in place.
            if (string.IsNullOrWhiteSpace(t.IEnumConnectionPointsSoapNonPositiveInteger))
                w = 0;
            else
            {
                w = 1;
            }
            int u = w * 1 + 57;
            a = u;
            bool v = default;
            return v;
        }
        private static void PermissionTokenContractVerificationAttribute(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {
            System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator i = g.ToShortDateStringCodeXmlNamespaceForClrTypeNamespace().GetEnumerator();
            e = i;
            a = 218;
        }
        private static void DefineVersionInfoResourceDangerousAddRef(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            f.DocumentContextChanged(g, e);
            b = 0;
        }
        private static string getOrdinalIsAlwaysNormalized(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            int k;
            if (string.IsNullOrWhiteSpace(g))
                k = 0;
            else
            {
                k = 1;
            }
            int i = k * 1 + 355;
            a = i;
            string j = default;
            return j;
        }
        private static string getTextSetCode(ref int a, ref int b, ref int c, ref string d, ref ReadOnlySpan<char> e, ref ReadOnlySpan<char> f, ref object g, ref Guid i, CodeIDEBaseComponent j)
        {
            int k = ((j.getAssemblyFullNamesetAppDomainManagerType.Length > 0 ? 1 : 0) + -1) * -1 * 1 + 17;
            a = k;
            string l = default;
            return l;
        }
        private static bool TypeHandleComposeWith(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            int i;
            if ((object)e.getInternalStoreLeftArrow is null)
                i = 0;
            else
            {
                i = 1;
            }
            int f = i * 1 + 181;
            a = f;
            bool g = default;
            return g;
        }
        private static void EtwSessionReturnValue(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref Microsoft.CodeAnalysis.getThreadingModelSafeCertContextHandle.MakeGenericMethodwLibFlags g, CodeIDEBaseComponent i)
        {
            b = 0;
        }
        private static bool DefineGenericParametersDESCKINDNONE(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            a = 194;
            bool k = default;
            return k;
        }
        private static void CreateGlobalFunctionsscode(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            b = 0;
        }
        private static string setDefaultThreadCurrentCulturePrivateBinPathProbeValue(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string i)
        {
            string j = null;
            f = j;
            b = 2;
            c = 314;
            string k = default;
            return k;
        }
        private static void CLSCompliantAttributeIInspectable(ref int a, ref int b, ref int c, Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            f.Dispose();
            b = 2;
        }
        private static void MetadataSectionRequestedExecutionLevelMaxDefined(ref int a, ref int b, ref int c, Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            int q;
            if (g.IsBinary)
                q = 0;
            else
            {
                q = 1;
            }
            int p = q * 2 + 95;
            a = p;
        }
        private static void ctimesetParamValues(ref int a, ref int b, ref int c, Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            // Same as above, the directory must exist before the write.
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(n));
            int q;
            if (File.Exists(n))
                q = 0;
            else
            {
                q = 1;
            }
            int p = q * 1 + 90;
            a = p;
        }
        private static void EndInvokeCalledwTypeFlags(ref int a, ref int b, ref int c, ref string d, ref object e, ref FileSystemEventHandler f, ref RenamedEventHandler g, CodeIDEBaseComponent i)
        {
            int k;
            if (i.EnableActivateAsActivatoraddFirstChanceException is not null)
                k = 0;
            else
            {
                k = 1;
            }
            int j = k * 1 + 233;
            a = j;
        }
        private static void removeFirstChanceExceptionSystem(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            b = 0;
        }
        private static void getIsNestedPubliccbSizeInstance(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            string r = i;
            System.Text.Json.JsonDocumentOptions jsonDocumentOptions = default;
            j = jsonDocumentOptions;
            // JSON is parsed with default options, so comments and trailing commas are rejected.
            System.Text.Json.JsonDocument q = System.Text.Json.JsonDocument.Parse(r, j);
            k = q;
            a = 245;
        }
        private static void InvalidOperationEnumFailedVersionIsRemotelyActivatedClientType(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {
            CodeIDEBaseComponent i = e.Current;
            f = i;
            // The current component is skipped, because it is expired separately.
            int j = ((object)f == (object)g ? 1 : 0) * 1 + 220;
            a = j;
        }
        private static void getMetadataSectionEntryAceQualifier(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, System.Guid e, string f, bool g, bool i)
        {
            // The flag is cleared while the embedded files are written back, then set again, so
            // the restore does not set off the file-change handling.
            d.DynamicScopeINVOCATIONFLAGS = false;
            d.RestoreDeserialisedFileContent();
            d.DynamicScopeINVOCATIONFLAGS = true;
            d.EnsureScriptFiles();
            d.ParseTryAdd(i);
            d.RuntimeCompatibilityAttributeVARFLAGFREPLACEABLE();
            d.ForAlladdEventCommandExecuted();
            b = 0;
        }
        private static void DayNamesGetMaxThreads(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {
            e.Dispose();
            b = 1;
        }
        private static Rhino.Geometry.BoundingBox CreateAttributeCMSASSEMBLYREFERENCEFLAGFOLLOW(ref int a, ref int b, ref int c, ref Rhino.Geometry.BoundingBox d, ref Rhino.Geometry.BoundingBox e, CodeIDEBaseComponent f)
        {
            // Merges the component's own clipping box with the one the script reports.
            Rhino.Geometry.BoundingBox g = Rhino.Geometry.BoundingBox.Union(d, e);
            b = 0;
            return g;
        }
        private static bool getIsPropertygetAvailableFreeSpace(ref int a, ref int b, ref int c)
        {
            bool d = false;
            b = 0;
            return d;
        }
        private static bool TransformFinalBlockInheritedObjectAceTypePresent(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref CodeIDEBaseComponent.FileContentInfo k, ref Exception l, ref int m, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions n, ref string[] o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref byte[] v, ref Exception w, GH_IWriter x, CodeIDEBaseComponent y)
        {
            string z = o[p];
            q = z;
            string aa = System.IO.Path.GetExtension(q);
            r = aa;
            string ab = System.IO.Path.GetFileName(q);
            s = ab;
            string ac = Microsoft.CodeAnalysis.ControlPolicySetGlobalResourceContextDefaultCulture.ReadAndExecuteGetSurrogate.getHashElementsServerContextTerminatorSink(i, System.IO.Path.GetDirectoryName(q));
            t = ac;
            int ad = (n.GetInteropTypeFromXmlTypeDllImportSearchPath(i, q) ? 1 : 0) * 5 + 33;
            a = ad;
            bool ae = default;
            return ae;
        }
        private static void internalOptionsForReplicasVBByRefStr(ref int a, ref int b, ref int c, Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            a = 97;
        }
        private static bool setPercentDecimalDigitsSpecialConstraintMask(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            string f = e.EnclosingMarkICategoryMembershipDataEntry();
            d = f;
            int j;
            if ((object)d == null)
                j = 0;
            else
            {
                j = 1;
            }
            int g = j * 1 + 179;
            a = g;
            bool i = default;
            return i;
        }
        private static void AccessControlSectionsgetResult(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            b = 0;
        }
        private static void GetDaylightChangesgetApplicationName(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            b = 5;
            c = 252;
        }
        private static System.Collections.Generic.List<CodeIDEBaseComponent> DateTimeRawInfoIsDirty(ref int a, ref int b, ref int c, ref GH_Document d, ref System.Collections.Generic.List<CodeIDEBaseComponent> e, CodeIDEBaseComponent f)
        {
            System.Collections.Generic.List<CodeIDEBaseComponent> g = new System.Collections.Generic.List<CodeIDEBaseComponent>();
            g.Add(f);
            b = 0;
            return g;
        }
        private static void setSizegetSecurityEnabled(ref int a, ref int b, ref int c, Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            int q;
            if (g.IsBinary)
                q = 0;
            else
            {
                q = 1;
            }
            int p = q * 12 + 85;
            a = p;
        }
        private static bool scaleResourceTableMappingEntryFieldId(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref CodeIDEBaseComponent.FileContentInfo k, ref Exception l, ref int m, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions n, ref string[] o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref byte[] v, ref Exception w, GH_IWriter x, CodeIDEBaseComponent y)
        {
            int z = 0;
            j = z;
            a = 29;
            bool aa = default;
            return aa;
        }
        private static bool internalOptionsForReplicasVariantBool(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            bool f = false;
            b = 0;
            return f;
        }
        private static void FieldOnTypeBuilderInstantiationINVOCATIONFLAGSISDELEGATECTOR(ref int a, ref int b, ref int c, Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            // An existing file on disk is overwritten only when it is not newer than the saved
            // copy. Local edits made after the save are kept.
            int p = (File.GetLastWriteTimeUtc(n) > g.LastModified ? 1 : 0) * 6 + 91;
            a = p;
        }
        private static void ConstructionResponseAllowParenthesis(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            a = 108;
        }
        private static bool AddBinaryCultureFallbackList(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int j, ref string k, ref string l, ref System.DateTime m, ref bool n, ref byte[] o, ref Exception p, ref string q, ref string r, GH_IReader s, CodeIDEBaseComponent t)
        {
            bool u = t.ReadThroughBase(s);
            b = 0;
            return u;
        }
        private static void ObjectCloneHelperVARFLAGFREADONLY(ref int a, ref int b, ref int c, ref string d, ref Microsoft.CodeAnalysis.getThreadingModelSafeCertContextHandle.MakeGenericMethodwLibFlags e, CodeIDEBaseComponent f)
        {
            Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.SetAccessRuleCMSASSEMBLYREFERENCEFLAG.IEnumSTORECATEGORYIsOneWay(d);
            b = 0;
        }
        private static string OpenMethodFullTrustZoneTrusted(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string i)
        {
            b = 5;
            string j = default;
            return j;
        }
        private static void getXmlTypeNamespaceGetRandomFileName(ref int a, ref int b, ref int c, Exception d, ref System.Guid e, ref string f, ref CodeIDEBaseComponent.outIndexEffectiveKeySize g, ref object i, ref Exception j, ref Exception k, ref Exception l, CodeIDEBaseComponent m)
        {
            Guid n = m.RuntimeGuid;
            e = n;
            string o = m.getAssemblyFullNamesetAppDomainManagerType;
            f = o;
            CodeIDEBaseComponent.outIndexEffectiveKeySize p = new CodeIDEBaseComponent.outIndexEffectiveKeySize(m);
            g = p;
            a = 145;
        }
        private static void FDualEncodingByteBuffer(ref int a, ref int b, ref int c, Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            int q;
            if (g.TextContent is not null)
                q = 0;
            else
            {
                q = 1;
            }
            int p = q * 1 + 83;
            a = p;
        }
        private static void DllMilliseconds(ref int a, ref int b, ref int c, Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            // The restored file keeps its extension but takes the component identifier as its base
            // name. For example, "abc.cs" restored on a component with identifier "1f2e" becomes
            // "1f2e.cs".
            string p = System.IO.Path.GetFileNameWithoutExtension(g.FileName);
            j = p;
            string q = string.Concat(o.GetComponentIdentifier, System.IO.Path.GetExtension(g.FileName));
            k = q;
            // The embedded relative path goes through the folder check, so a tampered document
            // cannot place files outside the script folder.
            string r = GetPathInScriptFolder(e, g.RelativePath, k);
            l = r;
            int s = (Directory.Exists(System.IO.Path.GetDirectoryName(l)) ? 1 : 0) * 1 + 78;
            a = s;
        }
        private static System.Diagnostics.Process RoleClaimProviderWellKnownGroup(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            int j;
            if (d.setFrameworkDisplayNameDateMarshaler())
                j = 0;
            else
            {
                j = 1;
            }
            int g = j * 1 + 301;
            a = g;
            System.Diagnostics.Process i = default;
            return i;
        }
        private static bool setAllIBindableIterableOrIIterable(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref CodeIDEBaseComponent.FileContentInfo k, ref Exception l, ref int m, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions n, ref string[] o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref byte[] v, ref Exception w, GH_IWriter x, CodeIDEBaseComponent y)
        {
            int z = p + 1;
            p = z;
            int aa = (p < o.Length ? 1 : 0) * -8 + 40;
            a = aa;
            bool ab = default;
            return ab;
        }
        private static void GetCurrentIndexBr(ref int a, ref int b, ref int c, ref Microsoft.CodeAnalysis.ControlPolicySetGlobalResourceContextDefaultCulture.SometimesWinSecurityContext d, ref object e, CodeIDEBaseComponent f)
        {
            f.NamedArgumentsGetResponse(false);
            int i;
            if (f.MoveFileJ is null)
                i = 0;
            else
            {
                i = 1;
            }
            int g = i * 1 + 328;
            a = g;
        }
        private static void FieldMetadataAddKeyword(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            // Every component sharing this script is reparsed, not only the one that saw the
            // change.
            e.Current.ParseTryAdd(false);
            int i = (e.MoveNext() ? 1 : 0) * -2 + 212;
            a = i;
        }
        private static void getLocationExecution(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            // Deletes the whole script folder recursively. This runs on the unload path of the
            // document context.
            System.IO.Directory.Delete(f.GetScriptFolderPath(), true);
            b = 5;
            c = 292;
        }
        private static void CustomFormatClassMachineKeyStore(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.grfModegetMaxCharCount d, ref object e, ref string f, CodeIDEBaseComponent g)
        {
            b = 0;
        }
        private static void PurgeAuditBody(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {
            b = 4;
            c = 224;
        }
        private static void BooleanTypeInfoIsFaulted(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            b = 5;
            c = 267;
        }
        private static bool SubjectLineNo(ref int a, ref int b, ref int c)
        {
            bool d = false;
            b = 0;
            return d;
        }
        private static void ModeKRHidden(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            int j;
            if (f.ScriptFolderPathExist())
                j = 0;
            else
            {
                j = 1;
            }
            int i = j * 2 + 288;
            a = i;
        }
        private static bool UNICODESTRINGgetHardwareDevice(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            e.getInternalStoreLeftArrow = d;
            bool f = true;
            b = 0;
            return f;
        }
        private static void ThreadPoolBoundHandleOverlappedCursorLeft(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            k.Dispose();
            b = 3;
        }
        private static bool CreateCopyPrinterShortcuts(ref int a, ref int b, ref int c)
        {
            bool d = false;
            b = 0;
            return d;
        }
        private static bool setOpenDeconstruct(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            bool f = false;
            b = 0;
            return f;
        }
        private static void ContractPublicPropertyNameAttributeDNDS(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            int q = (o.MoveNext() ? 1 : 0) * -2 + 261;
            a = q;
        }
        private static System.Guid TokenRestrictedUserClaimAttributesSequencePointCount(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            System.Guid e = d.HandleRefSoapCheckEnabled;
            b = 0;
            return e;
        }
        private static void AsyncStateMachineAttributesetPreviousApplicationIdentity(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            b = 0;
        }
        private static void LogAlwaysGetEffectiveDateString(ref int a, ref int b, ref int c, Exception d, ref System.Guid e, ref string f, ref CodeIDEBaseComponent.outIndexEffectiveKeySize g, ref object i, ref Exception j, ref Exception k, ref Exception l, CodeIDEBaseComponent m)
        {
            int o;
            // With no entries, the menu and undo setup take a shorter path.
            if (m.StoreDeploymentMetadataPropertyEnumerationAuthenticationType() == 0)
                o = 0;
            else
            {
                o = 1;
            }
            int n = o * 1 + 143;
            a = n;
        }
        private static bool ArrayListIsSecuritySafeCritical(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            a = 168;
            bool i = default;
            return i;
        }
        private static void UmAlQuraCalendarSubcategoryMembershipEntryFieldId(ref int a, ref int b, ref int c, ref Microsoft.CodeAnalysis.ControlPolicySetGlobalResourceContextDefaultCulture.SometimesWinSecurityContext d, ref object e, CodeIDEBaseComponent f)
        {
            int i;
            if (f.ErrorReportUrlImport())
                i = 0;
            else
            {
                i = 1;
            }
            int g = i * 1 + 326;
            a = g;
        }
        private static void AreAuditRulesProtectedQuery(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            f.FormKCDisallowUnassignedVTLPSTR();
            b = 0;
        }
        private static bool NonGenericProperytWriterUNICODEINTPTRSTRING(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            int k;
            if (string.IsNullOrWhiteSpace(g))
                k = 0;
            else
            {
                k = 1;
            }
            int i = k * 1 + 166;
            a = i;
            bool j = default;
            return j;
        }
        private static void setOrderIncrementStructFieldCount(ref int a, ref int b, ref int c, Exception d, ref System.Guid e, ref string f, ref CodeIDEBaseComponent.outIndexEffectiveKeySize g, ref object i, ref Exception j, ref Exception k, ref Exception l, CodeIDEBaseComponent m)
        {
            Exception n = d;
            j = n;
            m.RuntimeGuid = e;
            m.getAssemblyFullNamesetAppDomainManagerType = f;
            // After a failed load, the compiled object, code and cached text are cleared. The
            // message still shows the script name.
            m.MoveFileJ = null;
            m.ScriptCode = null;
            m.getInternalStoreLeftArrow = null;
            m.DynamicScopeINVOCATIONFLAGS = true;
            m.Message = m.ScriptName;
            a = 147;
        }
        private static void PermissionSetTripleExceptionMessage(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.VARCONSTSetUserEntryPoint d, CodeIDEBaseComponent e, RenamedEventArgs f)
        {
            // Each rename event takes a new ticket from the shared counter. The delayed task
            // compares its ticket with the counter, so only the latest event in a burst leads to a
            // reload.
            d.GetTransparentProxygetIsThreadPoolThread = System.Threading.Interlocked.Increment(ref e.fileChangeVersion);
            System.Threading.Tasks.Task.Run(new Action(d.ApplicationTrustCompatibleFrameworksSection));
            b = 0;
        }
        private static bool GetITypeInfoForTypeGenericTypeParameterBuilder(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref CodeIDEBaseComponent.FileContentInfo k, ref Exception l, ref int m, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions n, ref string[] o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref byte[] v, ref Exception w, GH_IWriter x, CodeIDEBaseComponent y)
        {
            int z = (p < o.Length ? 1 : 0) * -8 + 40;
            a = z;
            bool aa = default;
            return aa;
        }
        private static void GetTypeArrayIsCompatibilityBehaviorDefined(ref int a, ref int b, ref int c, Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            b = 4;
            c = 100;
        }
        private static bool EraseEndOfFileFileFlags(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            // Full paths are compared without regard to case, so "C:\A\x.cs" and "c:\a\X.cs" count
            // as the same file.
            bool i = string.Equals(f, g, System.StringComparison.OrdinalIgnoreCase);
            e = i;
            b = 3;
            c = 171;
            bool j = default;
            return j;
        }
        private static void PascalLevelFinal(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            // The JSON file is deleted once it has been read.
            File.Delete(f);
            b = 5;
            c = 267;
        }
        private static void addResourceResolveSafeLocalAllocHandle(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
        {
            // A fresh GUID gives a newly placed component its own script folder. A copy therefore
            // does not share files with its source.
            d.RuntimeGuid = Guid.NewGuid();
            d.Message = d.ScriptName;
            d.AddedToDocument(e);
            d.SEPSecondSuffgetPartialTrustVisibilityLevel();
            b = 0;
        }
        private static void GetDeclaredNestedTypeFormKCDisallowUnassigned(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref FileInfo g, ref double i, ref object j, CodeIDEBaseComponent k)
        {
            // Converts the file length from bytes to MiB, since 1.048576e+06 equals 1024 * 1024. A
            // 3,145,728-byte file therefore gives 3.0.
            double l = g.Length / 1.048576e+06;
            i = l;
            // Only files of 2000 MiB or less take the next step. Larger files are skipped.
            int m = ((!(i <= 2000) ? 1 : 0) + -1) * -1 * 1 + 116;
            a = m;
        }
        private static void SetHashAlgorithmMultipleUse(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, IGH_PreviewArgs e)
        {
            d.DrawViewportWires(e);
            b = 0;
        }
        private static void setKeyContainerNameWindowClassSection(ref int a, ref int b, ref int c, ref Microsoft.CodeAnalysis.ControlPolicySetGlobalResourceContextDefaultCulture.SometimesWinSecurityContext d, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.RegisterTrackingHandlerEventAttribute.WarningLevelUseNonExportableKey e, ref string f, CodeIDEBaseComponent g)
        {
            Microsoft.CodeAnalysis.ControlPolicySetGlobalResourceContextDefaultCulture.SometimesWinSecurityContext i = System.Runtime.CompilerServices.ParserKeyCollection.BaseSeekOrigin.FormatterAssemblyStyleBrowserFavorites(g);
            d = i;
            int k;
            if (d.RefanyvalwFuncFlags(g.IEnumConnectionPointsSoapNonPositiveInteger, out e))
                k = 0;
            else
            {
                k = 1;
            }
            int j = k * 2 + 8;
            a = j;
        }
        private static void TKINDCOCLASSStackTrace(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
        {
            d.EndAllProcess();
            d.RemovedFromDocument(e);
            b = 0;
        }
        private static void RawEvidenceEnumeratorArm(ref int a, ref int b, ref int c, Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            int p = (g.IsBinary ? 1 : 0) * 2 + 92;
            a = p;
        }
        private static string AsCySharedBool(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref object g, CodeIDEBaseComponent i)
        {
            // Only watched files that still exist are used. Names are projected and sorted so the
            // result has a stable order.
            System.Collections.Generic.List<string> j = Enumerable.ToList(Enumerable.OrderBy(Enumerable.Select(Enumerable.Where(i.GetScriptWatcherFiles(), File.Exists), QueueUserWorkItemOff.InlineMethodgetActor.ResourceManagerAddingCultureFromConfigFilesetString), QueueUserWorkItemOff.InlineMethodgetActor.ExceptionStateJulianCalendar));
            e = j;
            int k;
            // With no existing watched files, a different branch runs and no joined string is
            // built.
            if (e.Count == 0)
                k = 0;
            else
            {
                k = 1;
            }
            int l = k * 1 + 173;
            a = l;
            string m = default;
            return m;
        }
        private static bool MembershipConditionMessageId(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            System.Collections.Generic.IEnumerator<string> k = System.Linq.Enumerable.Where(j.GetScriptWatcherFiles(), System.IO.File.Exists).GetEnumerator();
            f = k;
            a = 188;
            bool l = default;
            return l;
        }
        private static string MetadataImportsetApartmentState(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string i)
        {
            System.Windows.Forms.OpenFileDialog j = new OpenFileDialog();
            e = j;
            a = 308;
            string k = default;
            return k;
        }
        private static bool SpacebarsetSecurityZone(ref int a, ref int b, ref int c)
        {
            bool d = false;
            b = 0;
            return d;
        }
        private static void IMessageCtrlFRestricted(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, bool e)
        {
            b = 0;
        }
        private static void getCountGetArg(ref int a, ref int b, ref int c, ref Microsoft.CodeAnalysis.ControlPolicySetGlobalResourceContextDefaultCulture.SometimesWinSecurityContext d, ref object e, CodeIDEBaseComponent f)
        {
            b = 0;
        }
        private static void ReadBlockAsyncTypedValue(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            CodeIDEBaseComponent r = o.Current;
            // The compiled object and the code are cleared on each matching component, so they
            // reload from disk.
            r.MoveFileJ = null;
            r.ScriptCode = null;
            int q = (o.MoveNext() ? 1 : 0) * -2 + 261;
            a = q;
        }
        private static bool ParsedMonthNameConfigTreeParser(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            bool i = false;
            b = 0;
            return i;
        }
        private static System.Diagnostics.Process IsOutHasNeutralResources(ref int a, ref int b, ref int c, ref string d, ref object e, ref string f, ref string g, ref System.Diagnostics.ProcessStartInfo i, CodeIDEBaseComponent j, string k)
        {
            j.EnsureScriptFiles();
            int n;
            if (j.EnableActivateAsActivatoraddFirstChanceException is null)
                n = 0;
            else
            {
                n = 1;
            }
            int l = n * 1 + 296;
            a = l;
            System.Diagnostics.Process m = default;
            return m;
        }
        private static void GetPermissionCrossAppDomainData(ref int a, ref int b, ref int c, Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            int p = (g.IsBinary ? 1 : 0) * 2 + 82;
            a = p;
        }
        private static string getTypeFormatFindClosestLine(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string i)
        {
            string j = f;
            b = 0;
            return j;
        }
        private static void GetTypeKindendFunction(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, IGH_PreviewArgs e)
        {
            d.DrawViewportMeshes(e);
            b = 0;
        }
        private static void PublicKeyLazyThreadSafetyMode(ref int a, ref int b, ref int c, ref Microsoft.CodeAnalysis.ControlPolicySetGlobalResourceContextDefaultCulture.SometimesWinSecurityContext d, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.RegisterTrackingHandlerEventAttribute.WarningLevelUseNonExportableKey e, ref string f, CodeIDEBaseComponent g)
        {
            g.opLessThanAddInterfaceImplementation(d);
            b = 0;
        }
        private static void EnumComponentsPaddingMode(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, System.Guid e, string f, bool g, bool i)
        {
            // Running external processes are ended before the identity changes. A process that
            // still pointed at the old files would otherwise keep them open.
            d.EndAllProcess();
            d.RuntimeGuid = e;
            // A null name is stored as empty, so later Length and IsNullOrEmpty checks never hit
            // null.
            d.getAssemblyFullNamesetAppDomainManagerType = f ?? string.Empty;
            d.MoveFileJ = null;
            d.ScriptCode = null;
            d.getInternalStoreLeftArrow = null;
            d.Message = d.ScriptName;
            int m;
            if (g)
                m = 0;
            else
            {
                m = 1;
            }
            int j = m * 1 + 155;
            a = j;
        }
        private static void FormatWithParameterPercentDecimalSeparator(ref int a, ref int b, ref int c, Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            int q;
            if (System.IO.File.Exists(l))
                q = 0;
            else
            {
                q = 1;
            }
            int p = q * 1 + 80;
            a = p;
        }
        private static void TailStreamListDictionaryInternal(ref int a, ref int b, ref int c, Exception d, ref CodeIDEBaseComponent.getProduceLegacyHmacValuesCHINESELUNISOLAR e, ref int f, ref object g, ref string i, ref Microsoft.CodeAnalysis.ControlPolicySetGlobalResourceContextDefaultCulture.SometimesWinSecurityContext j, ref ToolStripMenuItem k, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.RegisterTrackingHandlerEventAttribute.WarningLevelUseNonExportableKey>.Enumerator l, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.RegisterTrackingHandlerEventAttribute.WarningLevelUseNonExportableKey m, ref CodeIDEBaseComponent.ScrollLockOnGetProperty n, ref bool o, CodeIDEBaseComponent p, ToolStripDropDown q)
        {
            b = 4;
            c = 71;
        }
        private static bool IsNumericScalarEncodeHexString(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            bool k = i;
            b = 0;
            return k;
        }
        private static void getFlowControlExplicitThis(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref FileInfo g, ref double i, ref object j, CodeIDEBaseComponent k)
        {
            int l = e + 1;
            e = l;
            int m = (e < d.Length ? 1 : 0) * -5 + 119;
            a = m;
        }
        private static bool SendTransact(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            b = 3;
            c = 199;
            bool k = default;
            return k;
        }
        private static void getMemberTypeGetHostEnumerator(ref int a, ref int b, ref int c, Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            int q;
            if (g.BinaryContent != null)
                q = 0;
            else
            {
                q = 1;
            }
            int p = q * 1 + 96;
            a = p;
        }
        private static void CodeConnectAccesssetShadowCopyFiles(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.getInternalStoreLeftArrow = d.EnclosingMarkICategoryMembershipDataEntry();
            b = 0;
        }
        private static System.Collections.Generic.List<CodeIDEBaseComponent> InternalElementTypeEVTHRESULT(ref int a, ref int b, ref int c, ref GH_Document d, ref System.Collections.Generic.List<CodeIDEBaseComponent> e, CodeIDEBaseComponent f)
        {
            e.Add(f);
            System.Collections.Generic.List<CodeIDEBaseComponent> g = e;
            b = 0;
            return g;
        }
        private static void KeyNameTokenSandBoxInert(ref int a, ref int b, ref int c, Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            b = 0;
        }
        private static void AllocateBufferFromNotGenMSIL(ref int a, ref int b, ref int c, Exception d, ref System.Guid e, ref string f, ref CodeIDEBaseComponent.outIndexEffectiveKeySize g, ref object i, ref Exception j, ref Exception k, ref Exception l, CodeIDEBaseComponent m)
        {
            a = 150;
        }
        private static void OffsetOfDeleteDirectory(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            a = 211;
        }
        private static System.Collections.Generic.IEnumerable<string> StartedMEMORYBASICINFORMATION(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // Starts in the not-yet-enumerated state. The component is attached before the first
            // use.
            CodeIDEBaseComponent.TextElementEnumeratorgetIsTypeDef e = new CodeIDEBaseComponent.TextElementEnumeratorgetIsTypeDef(-2);
            e.ActivatorLevelRegionInfo = d;
            b = 0;
            return e;
        }
        private static System.Diagnostics.Process DeclaredMethodsAddressField(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            d.EnsureScriptFiles();
            int j;
            if (d.EnableActivateAsActivatoraddFirstChanceException is null)
                j = 0;
            else
            {
                j = 1;
            }
            int g = j * 1 + 303;
            a = g;
            System.Diagnostics.Process i = default;
            return i;
        }
        private static void ProjectionStandardBias(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {
            int i = (e.MoveNext() ? 1 : 0) * -3 + 222;
            a = i;
        }
        private static bool ErrorsGetApplicationComponentManifest(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int j, ref string k, ref string l, ref System.DateTime m, ref bool n, ref byte[] o, ref Exception p, ref string q, ref string r, GH_IReader s, CodeIDEBaseComponent t)
        {
            int w;
            // An empty stored GUID counts as missing.
            if (g != Guid.Empty)
                w = 0;
            else
            {
                w = 1;
            }
            int u = w * 1 + 45;
            a = u;
            bool v = default;
            return v;
        }
        private static bool CompressedsetSkipVerificationInFullTrust(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int j, ref string k, ref string l, ref System.DateTime m, ref bool n, ref byte[] o, ref Exception p, ref string q, ref string r, GH_IReader s, CodeIDEBaseComponent t)
        {
            int w;
            if (string.IsNullOrWhiteSpace(t.IEnumConnectionPointsSoapNonPositiveInteger))
                w = 0;
            else
            {
                w = 1;
            }
            int u = w * 1 + 57;
            a = u;
            bool v = default;
            return v;
        }
        private static bool getAssemblyQualifiedNameNoContext(ref int a, ref int b, ref int c, ref Rhino.Geometry.BoundingBox d)
        {
            // Reports an empty box and false when there is no script box.
            d = Rhino.Geometry.BoundingBox.Empty;
            bool e = false;
            b = 0;
            return e;
        }
        private static void MethodgetNegativeInfinitySymbol(ref int a, ref int b, ref int c, ref string d, ref Microsoft.CodeAnalysis.getThreadingModelSafeCertContextHandle.MakeGenericMethodwLibFlags e, CodeIDEBaseComponent f)
        {
            f.AfterSolveInstance();
            string g = f.GetScriptFolderPath();
            d = g;
            f.ForAlladdEventCommandExecuted();
            bool k = Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.SetAccessRuleCMSASSEMBLYREFERENCEFLAG.TransformDispRetValsParamTypes(d);
            bool l = f.SetPublicKeyVTSTREAMEDOBJECT || Microsoft.CodeAnalysis.CLRSurrogateEntryGetDefaultValue.ResolveMatchingCodeGroupsDigestAlgorithm.getPreviousValuesetAccessMask(d);
            Microsoft.CodeAnalysis.getThreadingModelSafeCertContextHandle.MakeGenericMethodwLibFlags i = null;
            e = i;
            if (l)
            {
                i = Microsoft.CodeAnalysis.CLRSurrogateEntryGetDefaultValue.ResolveMatchingCodeGroupsDigestAlgorithm.OtherPunctuationMetadataSectionResourceTypeManifestResourcesDependency(f, d);
                e = i;
                Microsoft.CodeAnalysis.CLRSurrogateEntryGetDefaultValue.ResolveMatchingCodeGroupsDigestAlgorithm.DeclaredEventsInteropXmlElementEntry(d);
                f.SetPublicKeyVTSTREAMEDOBJECT = false;
            }
            Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.SetAccessRuleCMSASSEMBLYREFERENCEFLAG.PtrToStringAutoGetRemoveMethod(f, d, f.AgentSnapshotRuntimeName, e, f.AgentSnapshotRuntimeInfo);
            int m;
            if (k)
                m = 0;
            else
            {
                m = 1;
            }
            int j = m * 1 + 331;
            a = j;
        }
        private static void ConvertTimeLogLevel(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref FileInfo g, ref double i, ref object j, CodeIDEBaseComponent k)
        {
            string o = d[e];
            System.IO.Path.GetExtension(o);
            string l = System.IO.Path.GetFileName(o);
            f = l;
            FileInfo m = new FileInfo(o);
            g = m;
            int p;
            if (g.Exists)
                p = 0;
            else
            {
                p = 1;
            }
            int n = p * 2 + 115;
            a = n;
        }
        private static void GetNumericValueComRedirectionProxy(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {
            g.ExpireSolution(true);
            b = 0;
        }
        private static System.Collections.Generic.List<CodeIDEBaseComponent> getTotalMillisecondsIObserver(ref int a, ref int b, ref int c, ref GH_Document d, ref System.Collections.Generic.List<CodeIDEBaseComponent> e, CodeIDEBaseComponent f)
        {
            // Gathers the components in the document that match this one. If the document is null,
            // the list falls back to this component alone.
            System.Collections.Generic.List<CodeIDEBaseComponent> g = Enumerable.ToList(Enumerable.Where(Enumerable.OfType<CodeIDEBaseComponent>(d.Objects), f.FormatAuthorizationRuleCollection));
            e = g;
            int i = (e.Contains(f) ? 1 : 0) * 1 + 140;
            a = i;
            System.Collections.Generic.List<CodeIDEBaseComponent> j = default;
            return j;
        }
        private static void LeaseStategetMinSize(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            a = 260;
        }
        private static void AuthenticationAssemblyIsolationByRoamingUser(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref FileInfo g, ref double i, ref object j, CodeIDEBaseComponent k)
        {
            b = 0;
        }
        private static System.Diagnostics.Process InterfaceMarshalerMscorlibDictionaryDebugView(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            b = 0;
            return null;
        }
        private static void CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGOPTIONALThreadPoolBoundHandleOverlapped(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, IGH_PreviewArgs e)
        {
            b = 0;
        }
        private static void IEnumSTORECATEGORYGetMethodInfoForComSlot(ref int a, ref int b, ref int c, ref Microsoft.CodeAnalysis.ControlPolicySetGlobalResourceContextDefaultCulture.SometimesWinSecurityContext d, ref object e, CodeIDEBaseComponent f)
        {
            int i;
            if (f.MoveFileJ is not null)
                i = 0;
            else
            {
                i = 1;
            }
            int g = i * 2 + 325;
            a = g;
        }
        private static void TaskContinuationAppDomainLevelActivator(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.CustomErrorsModeEnumObjectParam d, CodeIDEBaseComponent e, FileSystemEventArgs f)
        {
            b = 0;
        }
        private static void ASSEMBLYFLAGSUNKNOWNIsCompleted(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            f.EndAllProcess();
            a = 287;
        }
        private static System.Diagnostics.Process TrustedIOException(ref int a, ref int b, ref int c, ref string d, ref object e, ref string f, ref string g, ref System.Diagnostics.ProcessStartInfo i, CodeIDEBaseComponent j, string k)
        {
            int n;
            if (j.setFrameworkDisplayNameDateMarshaler())
                n = 0;
            else
            {
                n = 1;
            }
            int l = n * 1 + 294;
            a = l;
            System.Diagnostics.Process m = default;
            return m;
        }
        private static void GetEventTokenUniqueKeyContainerName(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // Raising of events is turned off before disposing, so no handler fires against a
            // watcher that is being torn down.
            d.EnableActivateAsActivatoraddFirstChanceException.EnableRaisingEvents = false;
            d.EnableActivateAsActivatoraddFirstChanceException.Dispose();
            d.EnableActivateAsActivatoraddFirstChanceException = null;
            int f;
            if (d.StoreCategoryEnumerationFixedSizeArrayList != null)
                f = 0;
            else
            {
                f = 1;
            }
            int e = f * 1 + 280;
            a = e;
        }
        private static bool TypedReferencegetMaxGeneration(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref System.Guid g, ref int i, ref int j, ref string k, ref string l, ref System.DateTime m, ref bool n, ref byte[] o, ref Exception p, ref string q, ref string r, GH_IReader s, CodeIDEBaseComponent t)
        {
            int u = (j < i ? 1 : 0) * -6 + 53;
            a = u;
            bool v = default;
            return v;
        }
        private static bool TplEtwProviderTimerQueueTimer(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref CodeIDEBaseComponent.FileContentInfo k, ref Exception l, ref int m, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions n, ref string[] o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref byte[] v, ref Exception w, GH_IWriter x, CodeIDEBaseComponent y)
        {
            int ab;
            if (g.Length == 0)
                ab = 0;
            else
            {
                ab = 1;
            }
            int z = ab * 9 + 22;
            a = z;
            bool aa = default;
            return aa;
        }
        private static void RegisteredWaitHandleSafeCheckExecutionRights(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator i = f.ToShortDateStringCodeXmlNamespaceForClrTypeNamespace().GetEnumerator();
            e = i;
            a = 209;
        }
        private static IGH_Param getElementCountTranslate(ref int a, ref int b, ref int c)
        {
            b = 0;
            return null;
        }
        private static string ExtensionOrAttributesetPriority(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDEBaseComponent f)
        {
            string g = e;
            b = 0;
            return g;
        }
        private static bool ApplicationActivatorsetAsError(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e, string f)
        {
            string g = e.GetScriptFilePath();
            d = g;
            bool i = EtwSelfDescribingEventFormatGetAllCustData(f, d);
            b = 0;
            return i;
        }
        private static void RegisterWithHostInlineVar(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            b = 5;
            c = 263;
        }
        private static string getGlobalResourceContextBestFitCultureInfoOpenExistingResult(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string i)
        {
            int l;
            if (e is not null)
                l = 0;
            else
            {
                l = 1;
            }
            int j = l * 1 + 312;
            a = j;
            string k = default;
            return k;
        }
        private static void IsVisibleReturnType(ref int a, ref int b, ref int c, ref Microsoft.CodeAnalysis.ControlPolicySetGlobalResourceContextDefaultCulture.SometimesWinSecurityContext d, ref object e, CodeIDEBaseComponent f)
        {
            int i;
            if (f.MoveFileJ is null)
                i = 0;
            else
            {
                // A script object that is still present is cleared before the rebuild starts.
                i = 1;
            }
            int g = i * 1 + 328;
            a = g;
        }
        private static System.Diagnostics.Process SetPermissionCLRConfig(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            d.RuntimeCompatibilityAttributeVARFLAGFREPLACEABLE();
            System.Diagnostics.Process g = System.Runtime.CompilerServices.ParserKeyCollection.BaseSeekOrigin.VTPTRClassInterfaceAttribute(d, e, f);
            b = 0;
            return g;
        }
        private static void AddOIDNonGenericProperytWriter(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.grfModegetMaxCharCount d, ref object e, ref string f, CodeIDEBaseComponent g)
        {
            int j;
            if (g.setFrameworkDisplayNameDateMarshaler())
                j = 0;
            else
            {
                j = 1;
            }
            int i = j * 1 + 237;
            a = i;
        }
        private static void IdentifierUnsafeToStringArray(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref FileInfo g, ref double i, ref object j, CodeIDEBaseComponent k)
        {
            int l = (e < d.Length ? 1 : 0) * -5 + 119;
            a = l;
        }
        private static void EnableEventgetAccessMask(ref int a, ref int b, ref int c, ref object d, Microsoft.CodeAnalysis.ControlPolicySetGlobalResourceContextDefaultCulture.SometimesWinSecurityContext e, CodeIDEBaseComponent f)
        {
            int i;
            if (e.Entries.Count == 0)
                i = 0;
            else
            {
                i = 1;
            }
            int g = i * 1 + 14;
            a = g;
        }
        private static void AtNotationcallconv(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.CustomErrorsModeEnumObjectParam d, CodeIDEBaseComponent e, FileSystemEventArgs f)
        {
            // Same ticket scheme as for rename events. A burst of change events ends in a single
            // reload.
            d.ResourceSetMessage = System.Threading.Interlocked.Increment(ref e.fileChangeVersion);
            System.Threading.Tasks.Task.Run(new System.Action(d.IMPDEFAULTgetAsUi));
            b = 0;
        }
        private static void getProcessIdEnumInstallerDeploymentMetadata(ref int a, ref int b, ref int c, Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            string p = o.GetScriptFolderPath();
            e = p;
            System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator q = o.DisposeFlush.GetEnumerator();
            f = q;
            a = 75;
        }
        private static void GetIdFileAssociationEntry(ref int a, ref int b, ref int c, ref string d, ref object e, ref FileSystemEventHandler f, ref RenamedEventHandler g, CodeIDEBaseComponent i)
        {
            b = 0;
        }
        private static bool setReadFileAssociationDefaultIcon(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            int m;
            if (g != null)
                m = 0;
            else
            {
                m = 1;
            }
            int k = m * 1 + 192;
            a = k;
            bool l = default;
            return l;
        }
        private static bool HashAlgorithmNameFileDialogPermission(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            // The attempt counter is reset for each watched file.
            int k = 0;
            e = k;
            a = 202;
            bool l = default;
            return l;
        }
        private static void SoapTypeRectangular(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            int r;
            if (k is not null)
                r = 0;
            else
            {
                r = 1;
            }
            int q = r * 1 + 250;
            a = q;
        }
        private static void MapToDictionaryAdapterIsInfinity(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref Microsoft.CodeAnalysis.getThreadingModelSafeCertContextHandle.MakeGenericMethodwLibFlags g, CodeIDEBaseComponent i)
        {
            Microsoft.CodeAnalysis.getThreadingModelSafeCertContextHandle.MakeGenericMethodwLibFlags j = null;
            g = j;
            int l;
            if (f)
                l = 0;
            else
            {
                l = 1;
            }
            int k = l * 1 + 273;
            a = k;
        }
        private static void VisibleToAllHostsTAIWANLUNISOLAR(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, bool e)
        {
            // Order matters here. The files must exist and be restored before dependencies are
            // resolved and the script object is rebuilt. Parameters change only after that, so
            // they are based on the new script.
            d.EnsureScriptFiles();
            d.UpdateDeserialisedContent();
            d.RestoreDependencies();
            d.CheckForIncompatibleFiles();
            d.UpdateCacheScriptObject();
            d.UpdateComponentParameters();
            // Tells the canvas that the parameter set changed, so wires and layout are rebuilt.
            d.Params.OnParametersChanged();
            d.TraceSynchronousWorkCompletionInterop();
            int g;
            if (e)
                g = 0;
            else
            {
                g = 1;
            }
            int f = g * 1 + 206;
            a = f;
        }
        private static bool LocalDataStoreSlotgetDayOfYear(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            // Records that at least one watched file was opened successfully. The value in i
            // becomes the method's result.
            bool k = true;
            i = k;
            b = 3;
            c = 204;
            bool l = default;
            return l;
        }
        private static Rhino.Geometry.BoundingBox MinutesAtId(ref int a, ref int b, ref int c, ref Rhino.Geometry.BoundingBox d, ref Rhino.Geometry.BoundingBox e, CodeIDEBaseComponent f)
        {
            Rhino.Geometry.BoundingBox g = f.ClippingBox;
            d = g;
            int k;
            // The base ClippingBox is read first, so there is still a fallback when the script
            // gives no box.
            if (f.TryGetScriptClippingBox(out e))
                k = 0;
            else
            {
                k = 1;
            }
            int i = k * 1 + 121;
            a = i;
            Rhino.Geometry.BoundingBox j = default;
            return j;
        }
        private static void CleanupCodeCurrentUser(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            b = 3;
        }
        private static void mresourceHelperCompareInfo(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            b = 0;
        }
        private static void getPathsSTORECATEGORYINSTANCE(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.VARCONSTSetUserEntryPoint d, CodeIDEBaseComponent e, RenamedEventArgs f)
        {
            // A rename counts when the old path was a watched file, so moving the script away
            // still triggers handling.
            int g = (e.IsScriptWatcherFile(f.OldFullPath) ? 1 : 0) * 1 + 351;
            a = g;
        }
        private static void DynamicDaylightTimeDisabledgetObjectName(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            int f;
            if (d.CustomAceTXNNN is not null)
                f = 0;
            else
            {
                f = 1;
            }
            int e = f * 1 + 282;
            a = e;
        }
        private static void CanBeOrphanTraceGuidQueryList(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.NamedArgumentsGetResponse(true);
            b = 0;
        }
        private static void TaskExecutegetFeedbackSize(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, System.Guid e)
        {
            d.HandleRefSoapCheckEnabled = e;
            b = 0;
        }
        private static bool EnglishNameVTFILETIME(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            f.Dispose();
            b = 4;
            bool k = default;
            return k;
        }
        private static void getNowIIDIManifestInformation(ref int a, ref int b, ref int c, ref Microsoft.CodeAnalysis.ControlPolicySetGlobalResourceContextDefaultCulture.SometimesWinSecurityContext d, ref object e, CodeIDEBaseComponent f)
        {
            int g = (System.IO.File.Exists(f.getAssemblyFullNamesetAppDomainManagerType) ? 1 : 0) * 2 + 322;
            a = g;
        }
        private static void DeliverServerContextToClientContextSelfReplicating(ref int a, ref int b, ref int c, Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            int q;
            if (File.Exists(n))
                q = 0;
            else
            {
                q = 1;
            }
            int p = q * 1 + 90;
            a = p;
        }
        private static void GetValueNamesgetPriority(ref int a, ref int b, ref int c, Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            int q;
            if (o.DisposeFlush.Count == 0)
                q = 0;
            else
            {
                q = 1;
            }
            int p = q * 1 + 73;
            a = p;
        }
        private static bool varkindDateTimeOffsetMarshaler(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref CodeIDEBaseComponent.FileContentInfo k, ref Exception l, ref int m, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions n, ref string[] o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref byte[] v, ref Exception w, GH_IWriter x, CodeIDEBaseComponent y)
        {
            int ab;
            if (txtExts.Contains(r))
                ab = 0;
            else
            {
                ab = 1;
            }
            int z = ab * 1 + 34;
            a = z;
            bool aa = default;
            return aa;
        }
        private static void CCRESERVEDgetStackBehaviourPop(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            string u = System.IO.File.ReadAllText(m);
            q = u;
            // Text files are stored as text with no binary payload. LastModified is UTC so the
            // comparison on restore does not depend on the time zone.
            t.DisposeFlush.Add(new CodeIDEBaseComponent.FileContentInfo()
            {
                FileName = o,
                IsBinary = false,
                TextContent = q,
                BinaryContent = null,
                RelativePath = p,
                LastModified = File.GetLastWriteTimeUtc(m)
            });
            int v = i + 1;
            i = v;
            a = 110;
        }
        private static void PathInternalTypeLoadException(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {
            a = 221;
        }
        private static void setCachePathPermissionSetEntry(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.CustomErrorsModeEnumObjectParam d, CodeIDEBaseComponent e, FileSystemEventArgs f)
        {
            CodeIDEBaseComponent.CustomErrorsModeEnumObjectParam g = new CodeIDEBaseComponent.CustomErrorsModeEnumObjectParam();
            d = g;
            d.SealedPOLICYSETAUDITREQUIREMENTS = e;
            // Only changes to watched files start a reload. Other files in the folder are ignored.
            int i = (e.IsScriptWatcherFile(f.FullPath) ? 1 : 0) * 1 + 346;
            a = i;
        }
        private static void SelectNewObjectmvalue(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            int u = l + 1;
            l = u;
            int v = (l < k.Length ? 1 : 0) * -8 + 112;
            a = v;
        }
        private static void IsFinalCMSUSAGEPATTERNSCOPEPROCESS(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            int v;
            // The extension decides whether a file is stored as text or as bytes.
            if (txtExts.Contains(n))
                v = 0;
            else
            {
                v = 1;
            }
            int u = v * 1 + 106;
            a = u;
        }
        private static bool UIntArrayTypeInfoDoNotDispose(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, CodeIDEBaseComponent e)
        {
            // Two components count as the same script when they share a RuntimeGuid, even if they
            // are different objects.
            bool f = d.RuntimeGuid == e.RuntimeGuid;
            b = 0;
            return f;
        }
        private static bool IgnorePerform(ref int a, ref int b, ref int c, ref DateTime d, ref object e, CodeIDEBaseComponent f)
        {
            bool g = false;
            b = 0;
            return g;
        }
        private static void ReadAllTextTraceOperationEnd(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            int f;
            if (d.setFrameworkDisplayNameDateMarshaler())
                f = 0;
            else
            {
                f = 1;
            }
            int e = f * 1 + 226;
            a = e;
        }
        private static void getCreationTimeDTDSubset(ref int a, ref int b, ref int c, Exception d, ref System.Guid e, ref string f, ref CodeIDEBaseComponent.outIndexEffectiveKeySize g, ref object i, ref Exception j, ref Exception k, ref Exception l, CodeIDEBaseComponent m)
        {
            b = 0;
        }
        private static void TasksFlowActivityIdsetwSession(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref Microsoft.CodeAnalysis.getThreadingModelSafeCertContextHandle.MakeGenericMethodwLibFlags g, CodeIDEBaseComponent i)
        {
            b = 0;
        }
        private static void InstancesGCSettings(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            e.Dispose();
            b = 1;
        }
        private static bool ConcurrentSchedulersetInheritedObjectAceType(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            int i;
            // Identical cached text, compared ordinally, skips the update.
            if (string.Equals(e.getInternalStoreLeftArrow, d, System.StringComparison.Ordinal))
                i = 0;
            else
            {
                i = 1;
            }
            int f = i * 1 + 183;
            a = f;
            bool g = default;
            return g;
        }
        private static void SerializationExceptionCancellationCallbackInfo(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, IGH_PreviewArgs e)
        {
            b = 0;
        }
        private static string ComparisonInteger(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref object g, CodeIDEBaseComponent i)
        {
            string j = f;
            b = 0;
            return j;
        }
        private static System.Collections.Generic.Dictionary<string, object> ShortTimePatternscale(ref int a, ref int b, ref int c)
        {
            b = 0;
            return null;
        }
        private static void ISymbolNamespaceConvOvfUUn(ref int a, ref int b, ref int c, Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            int q;
            if (g.TextContent is not null)
                q = 0;
            else
            {
                q = 1;
            }
            int p = q * 1 + 93;
            a = p;
        }
        private static void ShadowCopyDirectoriesValueRuntimeWrappedException(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            b = 0;
        }
        private static void IsFromThisProcessCurrentContext(ref int a, ref int b, ref int c, Exception d, ref CodeIDEBaseComponent.getProduceLegacyHmacValuesCHINESELUNISOLAR e, ref int f, ref object g, ref string i, ref Microsoft.CodeAnalysis.ControlPolicySetGlobalResourceContextDefaultCulture.SometimesWinSecurityContext j, ref ToolStripMenuItem k, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.RegisterTrackingHandlerEventAttribute.WarningLevelUseNonExportableKey>.Enumerator l, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.RegisterTrackingHandlerEventAttribute.WarningLevelUseNonExportableKey m, ref CodeIDEBaseComponent.ScrollLockOnGetProperty n, ref bool o, CodeIDEBaseComponent p, ToolStripDropDown q)
        {
            int r = (l.MoveNext() ? 1 : 0) * -2 + 69;
            a = r;
        }
        private static bool getImportPathCreateMD(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref CodeIDEBaseComponent.FileContentInfo k, ref Exception l, ref int m, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions n, ref string[] o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref byte[] v, ref Exception w, GH_IWriter x, CodeIDEBaseComponent y)
        {
            a = 26;
            bool z = default;
            return z;
        }
        private static void RefusedSetgetDescription(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            b = 5;
            c = 292;
        }
        private static void getIsNumericScalarIsGenericMatch(ref int a, ref int b, ref int c, ref string d, ref Microsoft.CodeAnalysis.getThreadingModelSafeCertContextHandle.MakeGenericMethodwLibFlags e, CodeIDEBaseComponent f)
        {
            b = 0;
        }
        private static void INVOCATIONFLAGSNEEDSECURITYCMSSECTIONIDCATEGORYINSTANCESECTION(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref Microsoft.CodeAnalysis.getThreadingModelSafeCertContextHandle.MakeGenericMethodwLibFlags g, CodeIDEBaseComponent i)
        {
            Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.SetAccessRuleCMSASSEMBLYREFERENCEFLAG.PtrToStringAutoGetRemoveMethod(i, d, i.AgentSnapshotRuntimeName, g, i.AgentSnapshotRuntimeInfo);
            int k;
            if (e)
                k = 0;
            else
            {
                k = 1;
            }
            int j = k * 1 + 275;
            a = j;
        }
        private static string BuildTaskStarted(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref object g, CodeIDEBaseComponent i)
        {
            string j = null;
            f = j;
            b = 6;
            c = 176;
            string k = default;
            return k;
        }
        private static bool opGreaterThanIDependentOSMetadataEntry(ref int a, ref int b, ref int c)
        {
            bool d = false;
            b = 0;
            return d;
        }
        private static bool getRuntimeImageVersionDomain(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            // Waits 150 ms between attempts to open a file that is still locked.
            System.Threading.Thread.Sleep(150);
            b = 3;
            c = 201;
            bool k = default;
            return k;
        }
        private static void CancelFullGCNotificationJapaneseEra(ref int a, ref int b, ref int c, Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            // Binary content is written byte for byte. No identifier substitution is applied to
            // it.
            File.WriteAllBytes(n, g.BinaryContent);
            int p = (f.MoveNext() ? 1 : 0) * -22 + 98;
            a = p;
        }
        private static bool LeftAltPressedMapNameToOID(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int j, ref string k, ref string l, ref System.DateTime m, ref bool n, ref byte[] o, ref Exception p, ref string q, ref string r, GH_IReader s, CodeIDEBaseComponent t)
        {
            int w;
            // A GUID that cannot be parsed leaves the component on a fresh identity instead of
            // throwing.
            if (Guid.TryParse(e, out g))
                w = 0;
            else
            {
                w = 1;
            }
            int u = w * 2 + 44;
            a = u;
            bool v = default;
            return v;
        }
        private static void FailTerminateCdsSyncEtwBCLProvider(ref int a, ref int b, ref int c, Exception d, ref CodeIDEBaseComponent.getProduceLegacyHmacValuesCHINESELUNISOLAR e, ref int f, ref object g, ref string i, ref Microsoft.CodeAnalysis.ControlPolicySetGlobalResourceContextDefaultCulture.SometimesWinSecurityContext j, ref ToolStripMenuItem k, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.RegisterTrackingHandlerEventAttribute.WarningLevelUseNonExportableKey>.Enumerator l, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.RegisterTrackingHandlerEventAttribute.WarningLevelUseNonExportableKey m, ref CodeIDEBaseComponent.ScrollLockOnGetProperty n, ref bool o, CodeIDEBaseComponent p, ToolStripDropDown q)
        {
            System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.RegisterTrackingHandlerEventAttribute.WarningLevelUseNonExportableKey>.Enumerator r = j.Entries.GetEnumerator();
            l = r;
            a = 66;
        }
        private static bool LightAddRange(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            g.Dispose();
            b = 4;
            bool k = default;
            return k;
        }
        private static void PrimaryIdentitySelectorsetConfigurationFile(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            b = 4;
            c = 214;
        }
        private static string AssertiongetResponseXmlNamespace(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            // Splits the entry on '|'. Scanning starts at index 1, so the first segment is never
            // checked.
            string[] i = g.Split(new char[]
                {
                    '|'
                });
            d = i;
            int j = 1;
            e = j;
            a = 360;
            string k = default;
            return k;
        }
        private static void RightToLeftArabicFinish(ref int a, ref int b, ref int c, Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            // Same newer-on-disk check for the renamed main script file.
            int p = (File.GetLastWriteTimeUtc(l) > g.LastModified ? 1 : 0) * 16 + 81;
            a = p;
        }
        private static string PoprefpopiRangeWorker(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            // Drops the first character of the matched value.
            string i = f.Substring(1);
            b = 0;
            return i;
        }
        private static void getFieldNamesAllowTrailingSign(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {
            // Solutions of the other sharing components are expired without re-solving right away.
            // The caller then expires its own solution with a recompute.
            f.ExpireSolution(false);
            int i = (e.MoveNext() ? 1 : 0) * -3 + 222;
            a = i;
        }
        private static void GetPointResourceManagerCreatingResourceSet(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            int f;
            if (d.StoreCategoryEnumerationFixedSizeArrayList != null)
                f = 0;
            else
            {
                f = 1;
            }
            int e = f * 1 + 280;
            a = e;
        }
        private static string SpinCountGetTrait(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref object g, CodeIDEBaseComponent i)
        {
            string j = null;
            f = j;
            b = 6;
            c = 176;
            string k = default;
            return k;
        }
        private static void NonBlockingIRunningObjectTable(ref int a, ref int b, ref int c, ref string d, ref object e, ref FileSystemEventHandler f, ref RenamedEventHandler g, CodeIDEBaseComponent i)
        {
            b = 0;
        }
        private static void CMSCOMSERVERFLAGISCLRCLASSAsyncTaskMethodBuilder(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            b = 3;
        }
        private static bool TryGetSwitchOverrideToXmlString(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            b = 4;
            bool k = default;
            return k;
        }
        private static string getConditionStringUnknown(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref object g, CodeIDEBaseComponent i)
        {
            char[] m = new char[1];
            object j = m;
            g = j;
            ((char[])g)[0] = (char)(117 ^ 127);
            // The sorted names are joined with a single separator character into one string.
            string k = string.Join(new string(m), e);
            f = k;
            b = 6;
            c = 176;
            string l = default;
            return l;
        }
        private static bool ArgsReadOnly(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            bool i = e;
            b = 0;
            return i;
        }
        private static bool RevisionVersionsetMonthNames(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref CodeIDEBaseComponent.FileContentInfo k, ref Exception l, ref int m, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions n, ref string[] o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref byte[] v, ref Exception w, GH_IWriter x, CodeIDEBaseComponent y)
        {
            int z = 0;
            m = z;
            Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions aa = Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions.PasswordDeriveBytesSqrt(i);
            n = aa;
            string[] ab = g;
            o = ab;
            int ac = 0;
            p = ac;
            a = 39;
            bool ad = default;
            return ad;
        }
        private static void APPXFLAGSAPPXMASKUpdate(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, IGH_PreviewArgs e)
        {
            // The base mesh drawing runs only when the script did not draw meshes itself.
            int f = (d.TryDrawScriptViewportMeshes(e) ? 1 : 0) * 1 + 127;
            a = f;
        }
        private static void AsyncProcessResponseThrowException(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, IGH_PreviewArgs e)
        {
            // The base wire drawing runs only when the script did not draw wires itself.
            int f = (d.TryDrawScriptViewportWires(e) ? 1 : 0) * 1 + 130;
            a = f;
        }
        private static bool RestrictedSkipVisibilityChecksCodeAccessSecurityEngine(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            bool i = string.Equals(f, g, System.StringComparison.OrdinalIgnoreCase);
            b = 0;
            return i;
        }
        private static void AwaitTaskContinuationRemoveRange(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref Microsoft.CodeAnalysis.getThreadingModelSafeCertContextHandle.MakeGenericMethodwLibFlags g, CodeIDEBaseComponent i)
        {
            Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.SetAccessRuleCMSASSEMBLYREFERENCEFLAG.IEnumSTORECATEGORYIsOneWay(d);
            b = 0;
        }
        private static void FReadOnlysetApplicationUrl(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator q = p.ToShortDateStringCodeXmlNamespaceForClrTypeNamespace().GetEnumerator();
            o = q;
            a = 258;
        }
        private static void LastImmediateValueComVisibleAttribute(ref int a, ref int b, ref int c, Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            string p = GetPathInScriptFolder(e, g.RelativePath, g.FileName);
            n = p;
            int q = (Directory.Exists(System.IO.Path.GetDirectoryName(n)) ? 1 : 0) * 1 + 88;
            a = q;
        }
        private static bool ProgIdRedirectionSectionControlDomainPolicy(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int j, ref string k, ref string l, ref System.DateTime m, ref bool n, ref byte[] o, ref Exception p, ref string q, ref string r, GH_IReader s, CodeIDEBaseComponent t)
        {
            int u = (string.IsNullOrWhiteSpace(r) ? 1 : 0) * 1 + 55;
            a = u;
            bool v = default;
            return v;
        }
        private static void setExtraInfoContainedInManifestFile(ref int a, ref int b, ref int c)
        {
            b = 0;
        }
        private static void FromSerializedStringIEnumDefinitionIdentity(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            // Only the Unloaded context leads to cleanup. Other context changes move on to a
            // different step.
            int i = ((e == GH_DocumentContext.Unloaded ? 1 : 0) + -1) * -1 * 6 + 286;
            a = i;
        }
        private static void UpdateTimerMaxCapacity(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.PurgeAuditRulesResetAccessRule();
            d.SortVersionTextElementEnumerator();
            b = 0;
        }
        private static void LunisolarCalendarMB(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            int f;
            if (d.EnableActivateAsActivatoraddFirstChanceException is not null)
                f = 0;
            else
            {
                f = 1;
            }
            int e = f * 1 + 278;
            a = e;
        }
        private static bool NativeRVAModuleVersionId(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            b = 4;
            bool k = default;
            return k;
        }
        private static void getHostFileGenerated(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.VARCONSTSetUserEntryPoint d, CodeIDEBaseComponent e, RenamedEventArgs f)
        {
            CodeIDEBaseComponent.VARCONSTSetUserEntryPoint g = new CodeIDEBaseComponent.VARCONSTSetUserEntryPoint();
            d = g;
            d.IAsyncResultHasFieldRVA = e;
            // A rename also counts when the new path is a watched file.
            int i = (e.IsScriptWatcherFile(f.FullPath) ? 1 : 0) * 2 + 350;
            a = i;
        }
        private static void GetUIntsetAsUi(ref int a, ref int b, ref int c, ref Microsoft.CodeAnalysis.ControlPolicySetGlobalResourceContextDefaultCulture.SometimesWinSecurityContext d, ref object e, CodeIDEBaseComponent f)
        {
            f.NamedArgumentsGetResponse(false);
            b = 0;
        }
        private static bool GetBitsApplicationTrustManager(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, CodeIDEBaseComponent e)
        {
            bool f = !((object)d == (object)e);
            b = 0;
            return f;
        }
        private static void ComEventsSinkControlCHooker(ref int a, ref int b, ref int c, Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            File.WriteAllBytes(l, g.BinaryContent);
            a = 97;
        }
        private static bool GetLongLengthReadBoolean(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            e.getInternalStoreLeftArrow = d;
            bool f = true;
            b = 0;
            return f;
        }
        private static Rhino.Geometry.BoundingBox EvidenceObjectAddOvfUn(ref int a, ref int b, ref int c, ref Rhino.Geometry.BoundingBox d, ref Rhino.Geometry.BoundingBox e, CodeIDEBaseComponent f)
        {
            Rhino.Geometry.BoundingBox g = d;
            b = 0;
            return g;
        }
        private static void GetNextCharVTSAFEARRAY(ref int a, ref int b, ref int c, Exception d, ref System.Guid e, ref string f, ref CodeIDEBaseComponent.outIndexEffectiveKeySize g, ref object i, ref Exception j, ref Exception k, ref Exception l, CodeIDEBaseComponent m)
        {
            m.RuntimeCompatibilityAttributeVARFLAGFREPLACEABLE();
            b = 4;
            c = 149;
        }
        private static void IsByRefLikeAttributeArm(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // Asks the editor window to close before the process handle is released. The process
            // itself is not killed.
            d.CustomAceTXNNN.CloseMainWindow();
            d.CustomAceTXNNN.Dispose();
            d.CustomAceTXNNN = null;
            b = 0;
        }
        private static bool ThreadStateExceptionANSICodePage(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            int k = (f.MoveNext() ? 1 : 0) * -6 + 195;
            a = k;
            bool l = default;
            return l;
        }
        private static void GetUserStringEnvironmentStringExpressionSet(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.m_attributes = new CodeIDEBaseComponent.GHVScodeCSComponentAttribute(d);
            b = 0;
        }
        private static void QueryValuesExecuteKey(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            p.FormKCDisallowUnassignedVTLPSTR();
            b = 5;
            c = 268;
        }
        private static void setParentWindowHandleGetMember(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.grfModegetMaxCharCount d, ref object e, ref string f, CodeIDEBaseComponent g)
        {
            CodeIDEBaseComponent.grfModegetMaxCharCount i = new CodeIDEBaseComponent.grfModegetMaxCharCount();
            d = i;
            d.EmptySetInvalidHebrewNumber = g;
            int k;
            if (g.StoreCategoryEnumerationFixedSizeArrayList is null)
                k = 0;
            else
            {
                k = 1;
            }
            int j = k * 1 + 236;
            a = j;
        }
        private static int AsReadOnlyCulture(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            int e = Enumerable.Count(d.ToShortDateStringCodeXmlNamespaceForClrTypeNamespace(), d.SizeofFoundDatePattern);
            b = 0;
            return e;
        }
        private static void ComRegisterFunctionAttributeProcessorFallbackListValid(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            int i = (e.MoveNext() ? 1 : 0) * -2 + 212;
            a = i;
        }
        private static string NotSupportedValueCollectionSetSetMessageCtrl(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            int i = (e < d.Length ? 1 : 0) * -4 + 361;
            a = i;
            string j = default;
            return j;
        }
        private static void OemCleargetIsContextful(ref int a, ref int b, ref int c, Exception d, ref CodeIDEBaseComponent.getProduceLegacyHmacValuesCHINESELUNISOLAR e, ref int f, ref object g, ref string i, ref Microsoft.CodeAnalysis.ControlPolicySetGlobalResourceContextDefaultCulture.SometimesWinSecurityContext j, ref ToolStripMenuItem k, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.RegisterTrackingHandlerEventAttribute.WarningLevelUseNonExportableKey>.Enumerator l, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.RegisterTrackingHandlerEventAttribute.WarningLevelUseNonExportableKey m, ref CodeIDEBaseComponent.ScrollLockOnGetProperty n, ref bool o, CodeIDEBaseComponent p, ToolStripDropDown q)
        {
            CodeIDEBaseComponent.getProduceLegacyHmacValuesCHINESELUNISOLAR r = new CodeIDEBaseComponent.getProduceLegacyHmacValuesCHINESELUNISOLAR();
            e = r;
            e.FileHashElementsIEnumSTORECATEGORY = p;
            p.AppendAdditionalComponentMenuItems(q);
            Grasshopper.Kernel.GH_DocumentObject.Menu_AppendSeparator(q);
            // The count decides whether an extra menu section is appended after the separator.
            int s = p.StoreDeploymentMetadataPropertyEnumerationAuthenticationType();
            f = s;
            int t = (f > 0 ? 1 : 0) * 1 + 62;
            a = t;
        }
        private static System.Diagnostics.Process getFriendlyNameRemoveAccessRuleAll(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            System.Diagnostics.Process g = System.Runtime.CompilerServices.ParserKeyCollection.BaseSeekOrigin.VTPTRClassInterfaceAttribute(d, e, f);
            b = 0;
            return g;
        }
        private static void MethodSignatureInArrayHasLabel(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.NamedArgumentsGetResponse(true);
            b = 0;
        }
        private static void setGrantedSetIEnumSTORECATEGORY(ref int a, ref int b, ref int c, Exception d, ref CodeIDEBaseComponent.getProduceLegacyHmacValuesCHINESELUNISOLAR e, ref int f, ref object g, ref string i, ref Microsoft.CodeAnalysis.ControlPolicySetGlobalResourceContextDefaultCulture.SometimesWinSecurityContext j, ref ToolStripMenuItem k, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.RegisterTrackingHandlerEventAttribute.WarningLevelUseNonExportableKey>.Enumerator l, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.RegisterTrackingHandlerEventAttribute.WarningLevelUseNonExportableKey m, ref CodeIDEBaseComponent.ScrollLockOnGetProperty n, ref bool o, CodeIDEBaseComponent p, ToolStripDropDown q)
        {
            l.Dispose();
            b = 3;
        }
        private static bool RegisterSoapActionForMethodBaseFieldNames(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int j, ref string k, ref string l, ref System.DateTime m, ref bool n, ref byte[] o, ref Exception p, ref string q, ref string r, GH_IReader s, CodeIDEBaseComponent t)
        {
            t.RuntimeCompatibilityAttributeVARFLAGFREPLACEABLE();
            bool u = t.ReadThroughBase(s);
            b = 0;
            return u;
        }
        private static void ArgNonZeroLowerBoundGetAttributes(ref int a, ref int b, ref int c, Exception d, ref System.Guid e, ref string f, ref CodeIDEBaseComponent.outIndexEffectiveKeySize g, ref object i, ref Exception j, ref Exception k, ref Exception l, CodeIDEBaseComponent m)
        {
            m.ForAlladdEventCommandExecuted();
            b = 4;
            c = 152;
        }
        private static bool NlsVersionInfoExConverter(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref CodeIDEBaseComponent.FileContentInfo k, ref Exception l, ref int m, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions n, ref string[] o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref byte[] v, ref Exception w, GH_IWriter x, CodeIDEBaseComponent y)
        {
            y.GetScriptFilePath();
            string z = y.GetScriptFolderPath();
            i = z;
            string ae = i;
            char[] af = new char[3];
            object aa = af;
            e = aa;
            ((char[])e)[0] = (char)(211 ^ 249);
            ((char[])e)[1] = (char)(215 ^ 249);
            ((char[])e)[2] = (char)(157 ^ 183);
            // Collects every file under the script folder, including subfolders. An empty result
            // skips the embedding step.
            string[] ab = System.IO.Directory.GetFiles(ae, new string(af), System.IO.SearchOption.AllDirectories);
            g = ab;
            int ag;
            if (g.Length == 0)
                ag = 0;
            else
            {
                ag = 1;
            }
            int ac = ag * 9 + 22;
            a = ac;
            bool ad = default;
            return ad;
        }
        private static System.Collections.Generic.List<CodeIDEBaseComponent> WinapiUnicodeClass(ref int a, ref int b, ref int c, ref GH_Document d, ref System.Collections.Generic.List<CodeIDEBaseComponent> e, CodeIDEBaseComponent f)
        {
            System.Collections.Generic.List<CodeIDEBaseComponent> g = e;
            b = 0;
            return g;
        }
        /// <summary>
        /// Resolves an embedded file's path under the script folder and refuses any result that
        /// falls outside it. For example, with root "C:\s" and relative path "..\x", the combined
        /// path is "C:\x", which does not start with "C:\s\", so the method throws
        /// InvalidDataException instead of writing outside the folder.
        /// </summary>
        private static string GetPathInScriptFolder(string root, string relativePath, string fileName)
        {
            // An empty or null root falls back to the current directory. This keeps GetFullPath
            // from throwing on an empty string.
            string rootFull = System.IO.Path.GetFullPath(string.IsNullOrEmpty(root) ? "." : root);
            // A null relative path is treated as empty, so the file lands directly in the root.
            // GetFullPath collapses any ".." segments before the prefix check runs.
            string combined = System.IO.Path.GetFullPath(System.IO.Path.Combine(rootFull, relativePath ?? string.Empty, fileName));
            // The root gets a trailing separator before the comparison. Without it, a sibling
            // folder such as "C:\s2" would pass a StartsWith test against "C:\s".
            string prefix = rootFull.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) ? rootFull : rootFull + System.IO.Path.DirectorySeparatorChar;
            // The comparison ignores case because Windows paths do.
            if (!combined.StartsWith(prefix, System.StringComparison.OrdinalIgnoreCase))
                throw new InvalidDataException("Embedded file path is outside the script folder: " + combined);
            return combined;
        }

        protected partial class FileContentInfo
        {
            private static bool getSaltGetApplicationComponentManifest(ref int a, ref int b, ref int c, FileContentInfo d)
            {
                bool e = d.NSCompatibilitySwitch;
                b = 0;
                return e;
            }
            private static void RandomNumberGeneratorCMSHASHTRANSFORMIDENTITY(ref int a, ref int b, ref int c, FileContentInfo d, string e)
            {
                d.ProviderNamesgetSubcategoryMembership = e;
                b = 0;
            }
            private static string BinaryCompatibilityMapFormIdnaDisallowUnassigned(ref int a, ref int b, ref int c, FileContentInfo d)
            {
                string e = d.ObjectCreationDelegateGenericIdentity;
                b = 0;
                return e;
            }
            private static void SizeOfpermissionSetID(ref int a, ref int b, ref int c, FileContentInfo d, string e)
            {
                d.ObjectCreationDelegateGenericIdentity = e;
                b = 0;
            }
            private static void ERRORREFTOINVALIDASSEMBLYRuntime(ref int a, ref int b, ref int c, FileContentInfo d, string e)
            {
                d.CastgetGetUnmanagedType = e;
                b = 0;
            }
            private static void CrossProcessIsInvalidTime(ref int a, ref int b, ref int c, FileContentInfo d, bool e)
            {
                d.NSCompatibilitySwitch = e;
                b = 0;
            }
            private static byte[] setApplicationNameTypeNameBuilder(ref int a, ref int b, ref int c, FileContentInfo d)
            {
                byte[] e = d.StrongNameTraceSynchronousWorkEnd;
                b = 0;
                return e;
            }
            private static void AlwaysIncludeTypessetCalendarWeekRule(ref int a, ref int b, ref int c, FileContentInfo d, DateTime e)
            {
                d.AddDiscretionaryAclTypeNameConverter = e;
                b = 0;
            }
            private static void UseGenitiveMonthVBByRefStr(ref int a, ref int b, ref int c, FileContentInfo d, byte[] e)
            {
                d.StrongNameTraceSynchronousWorkEnd = e;
                b = 0;
            }
            private static string IDispatchImplAttributeFileStatusFlags(ref int a, ref int b, ref int c, FileContentInfo d)
            {
                string e = d.CastgetGetUnmanagedType;
                b = 0;
                return e;
            }
            private static System.DateTime DTDAttributeAssemblyReferenceDependentAssemblyHashValue(ref int a, ref int b, ref int c, FileContentInfo d)
            {
                DateTime e = d.AddDiscretionaryAclTypeNameConverter;
                b = 0;
                return e;
            }
            private static string setBackgroundColorAsyncTaskMethodBuilder(ref int a, ref int b, ref int c, FileContentInfo d)
            {
                string e = d.ProviderNamesgetSubcategoryMembership;
                b = 1;
                return e;
            }
            static FileContentInfo() => funckindgetAddMethod();
        }

#endif

        private sealed partial class outIndexEffectiveKeySize : GH_ObjectUndoAction
        {
            private static void SerializedStreamHeaderIEnumSTORECATEGORYSUBCATEGORY(ref int a, ref int b, ref int c, outIndexEffectiveKeySize d, GH_Document e, IGH_DocumentObject f)
            {
                d.Object_Undo(e, f);
                b = 0;
            }
            private static bool ISTOREENUMFILESFLAGINCLUDEMISSINGFILESMachineAccount(ref int a, ref int b, ref int c)
            {
                bool d = true;
                b = 0;
                return d;
            }
            private static bool DTDSubsetConsoleKey(ref int a, ref int b, ref int c)
            {
                bool d = true;
                b = 0;
                return d;
            }
            static outIndexEffectiveKeySize() => ExpiredAddressField();
        }

        // Security: a repeat of GHVScodeCSComponentAttribute (kept: src/CodeIDEBaseComponent.Main.cs).
#if REPEATS_LEFT_OUT
        public partial class GHVScodeCSComponentAttribute : GH_ComponentAttributes
        {
            private static GH_ObjectResponse CodeAccessSecurityEnginegetDisallowPublisherPolicy(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent d, GHVScodeCSComponentAttribute e)
            {
                CodeIDEBaseComponent f = (CodeIDEBaseComponent)e.Owner;
                d = f;
                d.CustomAceTXNNN = d.FoundEndOfHebrewNumberTrueString(d.IEnumConnectionPointsSoapNonPositiveInteger, d.GetScriptFilePath());
                GH_ObjectResponse g = GH_ObjectResponse.Handled;
                b = 0;
                return g;
            }
            static GHVScodeCSComponentAttribute() => ClientReceiveGetRuntimeFieldHandleFromMetadataToken();
        }
#endif

        [Serializable]
        private sealed partial class QueueUserWorkItemOff
        {
            private static string UseLeapYearMonthCMSASSEMBLYDEPLOYMENTFLAGTRUSTURLPARAMETERS(ref int a, ref int b, ref int c, string d)
            {
                string e = d;
                b = 0;
                return e;
            }
            private static string AllowOnlyFipsAlgorithmssetHelpLink(ref int a, ref int b, ref int c, string d)
            {
                string e = d.Trim();
                b = 0;
                return e;
            }
            private static void CRMkeysNoFaultGetMachineStoreForApplication(ref int a, ref int b, ref int c)
            {
                InlineMethodgetActor = new QueueUserWorkItemOff();
                b = 1;
            }
            private static bool IsGenericMethodSetKey(ref int a, ref int b, ref int c, ref object d, string e)
            {
                bool f = false;
                b = 0;
                return f;
            }
            private static bool RsaFullNoBuffering(ref int a, ref int b, ref int c, ref object d, string e)
            {
                // A value of two characters or fewer is handled on a separate path.
                int f = ((e.Length > 2 ? 1 : 0) + -1) * -1 * 1 + 7;
                a = f;
                bool g = default;
                return g;
            }
            private static bool IdentifierMonday(ref int a, ref int b, ref int c, ref object d, string e)
            {
                string j = e;
                char[] k = new char[2];
                object f = k;
                d = f;
                ((char[])d)[0] = (char)(67 ^ 105);
                ((char[])d)[1] = (char)(85 ^ 123);
                int l;
                if (j.StartsWith(new string(k)))
                    l = 0;
                else
                {
                    l = 1;
                }
                int g = l * 2 + 6;
                a = g;
                bool i = default;
                return i;
            }
            private static bool SerialNumberDaylightTransitionEnd(ref int a, ref int b, ref int c, ref object d, string e)
            {
                string g = e;
                char[] i = new char[3];
                object f = i;
                d = f;
                ((char[])d)[0] = (char)(85 ^ 127);
                ((char[])d)[1] = (char)(231 ^ 201);
                ((char[])d)[2] = (char)(170 ^ 128);
                bool j = g != new string(i);
                b = 0;
                return j;
            }
        }
        private sealed partial class getProduceLegacyHmacValuesCHINESELUNISOLAR
        {
            // Security: the reset item's click; the kept one clears the cached state and then resets
            // the component, this one calls one component method that no file declares and no file
            // settles, so it is not built.
#if COPY_RESET_STEP
            private static void AccountOperatorSandboxInterop(ref int a, ref int b, ref int c, getProduceLegacyHmacValuesCHINESELUNISOLAR d)
            {
                d.FileHashElementsIEnumSTORECATEGORY.rangeSizesetIsApplicationTrustedToRun();
                b = 0;
            }
#endif
            private static void MngdNativeArrayMarshalerCMSASSEMBLYREFERENCEFLAGFOLLOW(ref int a, ref int b, ref int c, getProduceLegacyHmacValuesCHINESELUNISOLAR d)
            {
                Properties.IdeLaunching.IdeLauncher.Default.ShowOptions(d.FileHashElementsIEnumSTORECATEGORY);
                b = 0;
            }
            static getProduceLegacyHmacValuesCHINESELUNISOLAR() => PurgeAuditRulesEndCriticalRegion();
        }
        private sealed partial class ScrollLockOnGetProperty
        {
            private static void descDefinitionToText(ref int a, ref int b, ref int c, ScrollLockOnGetProperty d)
            {
                d.ISymbolDocumentGetMethodImplementationFlags.FileHashElementsIEnumSTORECATEGORY.SelectedIdeId = d.ThreadPoolWaitOrTimerCallbackTimeZone.Id;
                d.ISymbolDocumentGetMethodImplementationFlags.FileHashElementsIEnumSTORECATEGORY.ideProcess = d.ISymbolDocumentGetMethodImplementationFlags.FileHashElementsIEnumSTORECATEGORY.LaunchIde(d.ISymbolDocumentGetMethodImplementationFlags.FileHashElementsIEnumSTORECATEGORY.SelectedIdeId, d.ISymbolDocumentGetMethodImplementationFlags.ImageFileMachineCOREENDOFSTREAM);
                b = 0;
            }
            static ScrollLockOnGetProperty() => cPropertiesToTestAllocateNamedDataSlot();
        }
        private sealed partial class CustomErrorsModeEnumObjectParam
        {
            private static void ObjectHolderTXN(ref int a, ref int b, ref int c, CustomErrorsModeEnumObjectParam d)
            {
                int e = (d.SealedPOLICYSETAUDITREQUIREMENTS.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
                a = e;
            }
            private static void ExtensionTargetInvocationException(ref int a, ref int b, ref int c, CustomErrorsModeEnumObjectParam d)
            {
                b = 0;
            }
            private static void GetKeyAlgorithmParametersStringDXNDS(ref int a, ref int b, ref int c, CustomErrorsModeEnumObjectParam d)
            {
                GH_DocumentEditor e = Instances.DocumentEditor;
                if ((object)e is null)
                {
                    b = 0;
                    return;
                }
                // Watcher events arrive on a thread-pool thread. The reload is marshalled to the
                // canvas UI thread, and nothing happens if there is no document editor.
                e.Invoke(new Action(d.SealedPOLICYSETAUDITREQUIREMENTS.ReloadChangedScript));
                b = 0;
            }
            private static void WinWindowsPersistKeySet(ref int a, ref int b, ref int c, CustomErrorsModeEnumObjectParam d)
            {
                // Waits 250 ms, then goes on only if no newer event has taken a ticket in the
                // meantime.
                System.Threading.Thread.Sleep(250);
                int e = ((d.ResourceSetMessage == d.SealedPOLICYSETAUDITREQUIREMENTS.fileChangeVersion ? 1 : 0) + -1) * -1 * 1 + 2;
                a = e;
            }
            static CustomErrorsModeEnumObjectParam() => ConstructionLevelActivatorMarshalDirectiveException();
        }
        private sealed partial class VARCONSTSetUserEntryPoint
        {
            private static void MemberAccessExceptionGregorianCalendarTypes(ref int a, ref int b, ref int c, VARCONSTSetUserEntryPoint d)
            {
                b = 0;
            }
            private static void ReadOnlygetStackTrace(ref int a, ref int b, ref int c, VARCONSTSetUserEntryPoint d)
            {
                // Same 250 ms wait and ticket check as for change events, here for renames.
                System.Threading.Thread.Sleep(250);
                int e = ((d.GetTransparentProxygetIsThreadPoolThread == d.IAsyncResultHasFieldRVA.fileChangeVersion ? 1 : 0) + -1) * -1 * 1 + 2;
                a = e;
            }
            private static void LdindIMapAssembly(ref int a, ref int b, ref int c, VARCONSTSetUserEntryPoint d)
            {
                int e = (d.IAsyncResultHasFieldRVA.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
                a = e;
            }
            private static void AsReadOnlyMultiSeparate(ref int a, ref int b, ref int c, VARCONSTSetUserEntryPoint d)
            {
                GH_DocumentEditor e = Instances.DocumentEditor;
                if ((object)e is null)
                {
                    b = 0;
                    return;
                }
                // Marshalled onto the UI thread, like the change handler. A missing editor skips
                // the work.
                e.Invoke(new System.Action(d.IAsyncResultHasFieldRVA.ReloadRenamedScript));
                b = 0;
            }
            static VARCONSTSetUserEntryPoint() => LinuxFUiDefault();
        }
        private sealed partial class grfModegetMaxCharCount
        {
            private static void MemberAccessExceptionReadBlockAsync(ref int a, ref int b, ref int c, ref GH_DocumentEditor d, ref Action e, grfModegetMaxCharCount f)
            {
                // Short delay before the UI update is queued, so a file event that fires in
                // several parts settles first.
                System.Threading.Thread.Sleep(150);
                GH_DocumentEditor g = Instances.DocumentEditor;
                d = g;
                System.Action i = new System.Action(f.EmptySetInvalidHebrewNumber.OnSettingsChanged);
                e = i;
                int k;
                if ((object)d != null)
                    k = 0;
                else
                {
                    k = 1;
                }
                int j = k * 1 + 7;
                a = j;
            }
            private static void FieldTypegetProduct(ref int a, ref int b, ref int c, grfModegetMaxCharCount d, object e, RenamedEventArgs f)
            {
                d.RuntimeTypeCacheSoapYearMonth.Invoke(e, f);
                b = 0;
            }
            private static void SpinLockFastPathFailedField(ref int a, ref int b, ref int c, ref string d, ref object e, ref System.Action f, FileSystemEventArgs g, grfModegetMaxCharCount i)
            {
                // The action delegate is created once and cached on the instance, so later events
                // reuse it.
                System.Action m = i.CrossAppDomainSinkOpenWrite;
                if ((object)m is null)
                {
                    grfModegetMaxCharCount k = i;
                    System.Action l = new System.Action(i.setPublicKeyFRestricted);
                    System.Action j = l;
                    f = j;
                    k.CrossAppDomainSinkOpenWrite = l;
                    m = f;
                }
                System.Threading.Tasks.Task.Run(m);
                b = 0;
            }
            private static void ScopeActionIsGlobalTypeDefToken(ref int a, ref int b, ref int c, ref GH_DocumentEditor d, ref Action e, grfModegetMaxCharCount f)
            {
                e.Invoke();
                b = 0;
            }
            private static void MaxBinaryLengthInvalidCastException(ref int a, ref int b, ref int c, ref string d, ref object e, ref System.Action f, FileSystemEventArgs g, grfModegetMaxCharCount i)
            {
                b = 0;
            }
            private static void DefineEnumMayCorruptAppDomain(ref int a, ref int b, ref int c, ref GH_DocumentEditor d, ref Action e, grfModegetMaxCharCount f)
            {
                d.Invoke(e);
                b = 0;
            }
            static grfModegetMaxCharCount() => UserNameSpacegetIsEnum();
        }
        private sealed partial class DateTimeTokenComEventsInfo
        {
            private static void ObjectHandleTuesday(ref int a, ref int b, ref int c, Eto.Forms.KeyEventArgs d, DateTimeTokenComEventsInfo e)
            {
                e.GetOutArgNameSingleProducerSingleConsumerQueueDebugView = ((Eto.Forms.TextControl)e.getIsAllocatedgetPosition).Text;
                e.methodNamegetAllowOnlyFipsAlgorithms.Close(true);
                b = 0;
            }
            private static void CreateEncryptorgetFrameworkName(ref int a, ref int b, ref int c, DateTimeTokenComEventsInfo d)
            {
                // Cancel clears the result before closing, so callers see null.
                d.GetOutArgNameSingleProducerSingleConsumerQueueDebugView = null;
                d.methodNamegetAllowOnlyFipsAlgorithms.Close(false);
                b = 0;
            }
            private static void SafeHandleMinusOneIsInvalidKeyContainerPermissionFlags(ref int a, ref int b, ref int c, DateTimeTokenComEventsInfo d)
            {
                d.GetOutArgNameSingleProducerSingleConsumerQueueDebugView = ((Eto.Forms.TextControl)d.getIsAllocatedgetPosition).Text;
                d.methodNamegetAllowOnlyFipsAlgorithms.Close(true);
                b = 0;
            }
            private static void UniongetPkcs(ref int a, ref int b, ref int c, Eto.Forms.KeyEventArgs d, DateTimeTokenComEventsInfo e)
            {
                b = 0;
            }
            private static void UserCustomCultureMbcsJson(ref int a, ref int b, ref int c, Eto.Forms.KeyEventArgs d, DateTimeTokenComEventsInfo e)
            {
                // The Enter key confirms the text box and closes the dialog with a result.
                int f = ((d.Key == Eto.Forms.Keys.Enter ? 1 : 0) + -1) * -1 * 1 + 4;
                a = f;
            }
            static DateTimeTokenComEventsInfo() => CspProviderFlagsReleaseFuncDesc();
        }
        private sealed partial class TimeUmAlQuraCalendar
        {
            private static void StaticIndexRangePartitionerCustomErrorsModes(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, TimeUmAlQuraCalendar i)
            {
                e.InitialDirectory = System.IO.Path.GetDirectoryName(f);
                e.FileName = System.IO.Path.GetFileName(f);
                a = 8;
            }
            private static void LastPrimitiveFreeHGlobal(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref Exception p, TimeUmAlQuraCalendar q)
            {
                int r = ((e.ShowDialog() == DialogResult.OK ? 1 : 0) + -1) * -1 * 9 + 31;
                a = r;
            }
            private static void DowngradeFromWriterLockCreatePermission(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref Exception p, TimeUmAlQuraCalendar q)
            {
                // A path with no directory part skips setting InitialDirectory.
                string r = System.IO.Path.GetDirectoryName(i);
                j = r;
                int s = (string.IsNullOrWhiteSpace(j) ? 1 : 0) * 2 + 24;
                a = s;
            }
            private static void getIsSynchronizedTargetType(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, TimeUmAlQuraCalendar i)
            {
                b = 19;
            }
            private static void threadLocalsFilterTypeNameIgnoreCase(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref Exception p, TimeUmAlQuraCalendar q)
            {
                b = 5;
                c = 44;
            }
            private static void WrappergetLargestWindowWidth(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, TimeUmAlQuraCalendar i)
            {
                string j = System.IO.Path.GetDirectoryName(f);
                g = j;
                int k = (string.IsNullOrWhiteSpace(g) ? 1 : 0) * 2 + 6;
                a = k;
            }
            private static void GetCompareInfoIsLeapDay(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, TimeUmAlQuraCalendar i)
            {
                int k;
                if (File.Exists(f))
                    k = 0;
                else
                {
                    k = 1;
                }
                int j = k * 1 + 4;
                a = j;
            }
            private static void IsOKToActivateManifestBuilder(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, TimeUmAlQuraCalendar i)
            {
                e.Filter = i.StoreTransactionDataExecuteCodeWithGuaranteedCleanup;
                e.Title = i.SEPYearSuffIsCanceled;
                e.RestoreDirectory = true;
                // The text box value is trimmed. An empty value leaves the dialog's default file
                // name unchanged.
                string j = ((Eto.Forms.TextControl)i.VisibleToAllHostsResourceExposureLevel).Text?.Trim();
                f = j;
                int k = (string.IsNullOrWhiteSpace(f) ? 1 : 0) * 7 + 3;
                a = k;
            }
            private static void ConvOvfUUnOpenWrite(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, TimeUmAlQuraCalendar i)
            {
                b = 20;
                c = 10;
            }
            private static void TextElementEnumeratorVARSTATIC(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref Exception p, TimeUmAlQuraCalendar q)
            {
                // SaveFileDialog.DefaultExt expects the extension without its leading dot.
                e.DefaultExt = g.TrimStart(new char[]
                {
                    '.'
                });
                string r = ((Eto.Forms.TextControl)q.VisibleToAllHostsResourceExposureLevel).Text?.Trim();
                i = r;
                int s = (string.IsNullOrWhiteSpace(i) ? 1 : 0) * 9 + 21;
                a = s;
            }
            private static void DefaultIconDeleteLocalDataStore(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref Exception p, TimeUmAlQuraCalendar q)
            {
                string r = System.IO.Path.Combine(l, string.Concat(m, n));
                o = r;
                ((Eto.Forms.TextControl)q.VisibleToAllHostsResourceExposureLevel).Text = o;
                ((Eto.Forms.TextControl)q.VisibleToAllHostsResourceExposureLevel).TextColor = File.Exists(o) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255);
                b = 5;
                c = 44;
            }
            private static void AsyncProcessMessageDynamicScope(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref Exception p, TimeUmAlQuraCalendar q)
            {
                string r = ((Eto.Forms.TextControl)q.VisibleToAllHostsResourceExposureLevel).Text?.Trim();
                i = r;
                int s = (string.IsNullOrWhiteSpace(i) ? 1 : 0) * 9 + 21;
                a = s;
            }
            private static void getScopeNameEventDataAttribute(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, TimeUmAlQuraCalendar i)
            {
                e.InitialDirectory = g;
                b = 20;
                c = 10;
            }
            private static void IsolatedStorageFileEnumeratorByValTStr(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, TimeUmAlQuraCalendar i)
            {
                OpenFileDialog j = new OpenFileDialog();
                e = j;
                a = 2;
            }
            private static void defaultPermissionSetIDfunckind(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref Exception p, TimeUmAlQuraCalendar q)
            {
                int s;
                if (string.IsNullOrWhiteSpace(m))
                    s = 0;
                else
                {
                    s = 1;
                }
                int r = s * 1 + 33;
                a = r;
            }
            private static void RoamingReleaseApplicationPath(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref Exception p, TimeUmAlQuraCalendar q)
            {
                e.Dispose();
                b = 4;
            }
            private static void getArgCountHour(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref Exception p, TimeUmAlQuraCalendar q)
            {
                string r = System.IO.Path.GetFileName(i);
                k = r;
                int s = (string.IsNullOrWhiteSpace(k) ? 1 : 0) * 1 + 27;
                a = s;
            }
            private static void GetCelestialStemIsAsync(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref Exception p, TimeUmAlQuraCalendar q)
            {
                int s;
                if (System.IO.File.Exists(i))
                    s = 0;
                else
                {
                    s = 1;
                }
                int r = s * 1 + 22;
                a = r;
            }
            private static void getKeyPairSetWindowSize(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref Exception p, TimeUmAlQuraCalendar q)
            {
                int r = (Directory.Exists(l) ? 1 : 0) * 1 + 35;
                a = r;
            }
            private static void SetCustomAttributeIntrospectiveSortUtilities(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, TimeUmAlQuraCalendar i)
            {
                e.Dispose();
                b = 19;
            }
            private static void getIsAllocatedUIntArray(ref int a, ref int b, ref int c, TimeUmAlQuraCalendar d)
            {
                // Whitespace-only input is stored as null, not as an empty path.
                d.COMServerThreadingModelAllocCoTaskMem = string.IsNullOrWhiteSpace(((Eto.Forms.TextControl)d.VisibleToAllHostsResourceExposureLevel).Text) ? null : ((Eto.Forms.TextControl)d.VisibleToAllHostsResourceExposureLevel).Text.Trim();
                d.BinaryFormattergetIsReady.Close(true);
                b = 0;
            }
            private static void ActivationServicessetControlPolicy(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref Exception p, TimeUmAlQuraCalendar q)
            {
                b = 0;
            }
            private static void getDebuggingFlagsDebuggerNonUserCodeAttribute(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref Exception p, TimeUmAlQuraCalendar q)
            {
                string r = CodeIDEBaseComponent.GetDefaultExtension(q.StoreTransactionDataExecuteCodeWithGuaranteedCleanup);
                n = r;
                string s = System.IO.Path.Combine(l, string.Concat(m, n));
                o = s;
                ((Eto.Forms.TextControl)q.VisibleToAllHostsResourceExposureLevel).Text = o;
                ((Eto.Forms.TextControl)q.VisibleToAllHostsResourceExposureLevel).TextColor = File.Exists(o) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255);
                b = 5;
                c = 44;
            }
            private static void DigestAlgorithmTable(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, TimeUmAlQuraCalendar i)
            {
                b = 0;
            }
            private static void ReadStringDump(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, TimeUmAlQuraCalendar i)
            {
                int k;
                if (e != null)
                    k = 0;
                else
                {
                    k = 1;
                }
                int j = k * 1 + 14;
                a = j;
            }
            private static void TrueStringgetChannelSinkChain(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref Exception p, TimeUmAlQuraCalendar q)
            {
                e.InitialDirectory = System.IO.Path.GetDirectoryName(i);
                e.FileName = System.IO.Path.GetFileName(i);
                a = 28;
            }
            private static void HasDefaultValueGetRuntimeField(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref Exception p, TimeUmAlQuraCalendar q)
            {
                int s;
                if (e != null)
                    s = 0;
                else
                {
                    s = 1;
                }
                int r = s * 1 + 42;
                a = r;
            }
            private static void getValueCountCounterSetSection(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref Exception p, TimeUmAlQuraCalendar q)
            {
                e.InitialDirectory = j;
                string r = System.IO.Path.GetFileName(i);
                k = r;
                int s = (string.IsNullOrWhiteSpace(k) ? 1 : 0) * 1 + 27;
                a = s;
            }
            private static void EventSourceExceptionStoreCategoryInstanceEnumeration(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref Exception p, TimeUmAlQuraCalendar q)
            {
                b = 5;
                c = 30;
            }
            private static void GlobalResourceContextBestFitCultureInfoHOSTED(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref Exception p, TimeUmAlQuraCalendar q)
            {
                // The target folder is created before the script file is written into it.
                System.IO.Directory.CreateDirectory(l);
                q.IReferenceIdentityIsNotPublic.WriteScriptFile(l, m);
                int s;
                if (string.IsNullOrWhiteSpace(n))
                    s = 0;
                else
                {
                    s = 1;
                }
                int r = s * 1 + 37;
                a = r;
            }
            private static void HashElementTransformCMSASSEMBLYREFERENCEFLAGVISIBLE(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref Exception p, TimeUmAlQuraCalendar q)
            {
                e.FileName = k;
                b = 5;
                c = 30;
            }
            private static void getAddMethodgetPathDiscovery(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, TimeUmAlQuraCalendar i)
            {
                int k;
                if (System.IO.Directory.Exists(g))
                    k = 0;
                else
                {
                    k = 1;
                }
                int j = k * 1 + 7;
                a = j;
            }
            private static void setApplicationUrlNativeOrStaticEventRegistrationImpl(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, TimeUmAlQuraCalendar i)
            {
                b = 20;
                c = 16;
            }
            private static void MinSupportedDateTimeEnumIntTypeInfo(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref Exception p, TimeUmAlQuraCalendar q)
            {
                b = 5;
                c = 30;
            }
            private static void getWriteEnsureInitialized(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref Exception p, TimeUmAlQuraCalendar q)
            {
                string v = e.FileName;
                string r = System.IO.Path.GetDirectoryName(v);
                l = r;
                string s = System.IO.Path.GetFileNameWithoutExtension(v);
                m = s;
                string t = System.IO.Path.GetExtension(v);
                n = t;
                int u = (string.IsNullOrWhiteSpace(l) ? 1 : 0) * 1 + 32;
                a = u;
            }
            private static void RedEndWrite(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref Exception p, TimeUmAlQuraCalendar q)
            {
                q.IReferenceIdentityIsNotPublic.WriteScriptFile(l, m);
                int s;
                if (string.IsNullOrWhiteSpace(n))
                    s = 0;
                else
                {
                    s = 1;
                }
                int r = s * 1 + 37;
                a = r;
            }
            private static void IsConstgetIsWriterLockHeld(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, TimeUmAlQuraCalendar i)
            {
                b = 20;
                c = 10;
            }
            private static void AllInternalsVisibleDateTimeNative(ref int a, ref int b, ref int c, TimeUmAlQuraCalendar d)
            {
                d.COMServerThreadingModelAllocCoTaskMem = null;
                d.BinaryFormattergetIsReady.Close(false);
                b = 0;
            }
            private static void ConstructionResponseDISPPARAMS(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref Exception p, TimeUmAlQuraCalendar q)
            {
                SaveFileDialog r = new SaveFileDialog();
                e = r;
                a = 18;
            }
            private static void ToTupleWaitCallback(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, TimeUmAlQuraCalendar i)
            {
                ((Eto.Forms.TextControl)i.VisibleToAllHostsResourceExposureLevel).Text = e.FileName;
                ((Eto.Forms.TextControl)i.VisibleToAllHostsResourceExposureLevel).TextColor = File.Exists(e.FileName) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255);
                b = 20;
                c = 16;
            }
            private static void EnumerableTypeInfoSoapOption(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref Exception p, TimeUmAlQuraCalendar q)
            {
                b = 4;
            }
            private static void ContractFailedEventArgsRegular(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, TimeUmAlQuraCalendar i)
            {
                int j = ((e.ShowDialog() == DialogResult.OK ? 1 : 0) + -1) * -1 * 1 + 11;
                a = j;
            }
            private static void NamespaceStindI(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref Exception p, TimeUmAlQuraCalendar q)
            {
                int s;
                if (System.IO.Directory.Exists(j))
                    s = 0;
                else
                {
                    s = 1;
                }
                int r = s * 1 + 25;
                a = r;
            }
            static TimeUmAlQuraCalendar() => IsReEntrantLUIDANDATTRIBUTES();
        }
        private sealed partial class TextElementEnumeratorgetIsTypeDef : IEnumerable<string>, System.Collections.IEnumerable, IEnumerator<string>, IDisposable, System.Collections.IEnumerator
        {
            private static IEnumerator<string> PARAMFLAGFLCIDPayloadNames(ref int a, ref int b, ref int c, ref TextElementEnumeratorgetIsTypeDef d, TextElementEnumeratorgetIsTypeDef e)
            {
                // Iterator states work as follows: -2 means not yet enumerated, 0 means start, 1
                // means an item was yielded, and -1 means finished.
                e.SoapActionDeclaredOnly = 0;
                TextElementEnumeratorgetIsTypeDef f = e;
                d = f;
                a = 16;
                IEnumerator<string> g = default;
                return g;
            }
            private static void setCultureNameExceptionObject(ref int a, ref int b, ref int c, TextElementEnumeratorgetIsTypeDef d)
            {
                d.SoapActionDeclaredOnly = -2;
                b = 0;
            }
            private static bool TaskFactorysetEventHandleIntPtr(ref int a, ref int b, ref int c, ref int d, ref CodeIDEBaseComponent e, ref string f, TextElementEnumeratorgetIsTypeDef g)
            {
                // Yields the script file path only when it exists, so the sequence can be empty.
                g.SoapActionDeclaredOnly = -1;
                string i = e.GetScriptFilePath();
                f = i;
                int l;
                if (File.Exists(f))
                    l = 0;
                else
                {
                    l = 1;
                }
                int j = l * 2 + 6;
                a = j;
                bool k = default;
                return k;
            }
            private static IEnumerator<string> getLongTimePatternSaveCompleted(ref int a, ref int b, ref int c, ref TextElementEnumeratorgetIsTypeDef d, TextElementEnumeratorgetIsTypeDef e)
            {
                // The same instance is reused only by the thread that created it while it is still
                // unstarted. Otherwise a fresh copy is made, so concurrent enumerations do not
                // share state.
                int f = ((e.ConstructorCreateFile == System.Environment.CurrentManagedThreadId ? 1 : 0) + -1) * -1 * 1 + 14;
                a = f;
                IEnumerator<string> g = default;
                return g;
            }
            private static string ThreadPoolGlobalssetAction(ref int a, ref int b, ref int c, TextElementEnumeratorgetIsTypeDef d)
            {
                string e = d.BltBackupOperator;
                b = 0;
                return e;
            }
            private static IEnumerator<string> SecureStringToCoTaskMemUnicodeIStackWalk(ref int a, ref int b, ref int c, ref TextElementEnumeratorgetIsTypeDef d, TextElementEnumeratorgetIsTypeDef e)
            {
                TextElementEnumeratorgetIsTypeDef f = d;
                b = 0;
                return f;
            }
            private static bool WriteTosetKeepAlive(ref int a, ref int b, ref int c, ref int d, ref CodeIDEBaseComponent e, ref string f, TextElementEnumeratorgetIsTypeDef g)
            {
                int i = g.SoapActionDeclaredOnly;
                d = i;
                CodeIDEBaseComponent j = g.ActivatorLevelRegionInfo;
                e = j;
                int m;
                if (d != 0)
                    m = 0;
                else
                {
                    m = 1;
                }
                int k = m * 2 + 3;
                a = k;
                bool l = default;
                return l;
            }
            private static IEnumerator<string> getPreviousValueWindowsImpersonationContext(ref int a, ref int b, ref int c, ref TextElementEnumeratorgetIsTypeDef d, TextElementEnumeratorgetIsTypeDef e)
            {
                int f = ((e.SoapActionDeclaredOnly == -2 ? 1 : 0) + -1) * -1 * 2 + 13;
                a = f;
                IEnumerator<string> g = default;
                return g;
            }
            private static bool FlushAsyncPanic(ref int a, ref int b, ref int c, ref int d, ref CodeIDEBaseComponent e, ref string f, TextElementEnumeratorgetIsTypeDef g)
            {
                g.SoapActionDeclaredOnly = -1;
                bool i = false;
                b = 0;
                return i;
            }
            private static System.Collections.IEnumerator PrecannedResourceMemberListType(ref int a, ref int b, ref int c, TextElementEnumeratorgetIsTypeDef d)
            {
                System.Collections.Generic.IEnumerator<string> e = d.GetEnumerator();
                b = 0;
                return e;
            }
            private static void TryStartNoGCRegionHasProperties(ref int a, ref int b, ref int c) => throw new System.NotSupportedException();
            private static bool ForegroundGreenHasRelatedActivityID(ref int a, ref int b, ref int c, ref int d, ref CodeIDEBaseComponent e, ref string f, TextElementEnumeratorgetIsTypeDef g)
            {
                bool i = false;
                b = 0;
                return i;
            }
            private static bool ILegacyEvidenceAdapterHostCanGenerate(ref int a, ref int b, ref int c, ref int d, ref CodeIDEBaseComponent e, ref string f, TextElementEnumeratorgetIsTypeDef g)
            {
                g.BltBackupOperator = f;
                g.SoapActionDeclaredOnly = 1;
                bool i = true;
                b = 0;
                return i;
            }
            private static object BeqSetMethodBody(ref int a, ref int b, ref int c, TextElementEnumeratorgetIsTypeDef d)
            {
                string e = d.BltBackupOperator;
                b = 0;
                return e;
            }
            private static bool TicksPerSecondGetDirectories(ref int a, ref int b, ref int c, ref int d, ref CodeIDEBaseComponent e, ref string f, TextElementEnumeratorgetIsTypeDef g)
            {
                int i = (d == 1 ? 1 : 0) * 3 + 4;
                a = i;
                bool j = default;
                return j;
            }
            private static IEnumerator<string> wCodeOperationStarted(ref int a, ref int b, ref int c, ref TextElementEnumeratorgetIsTypeDef d, TextElementEnumeratorgetIsTypeDef e)
            {
                // A fresh enumerator shares the component reference but not the position.
                TextElementEnumeratorgetIsTypeDef f = new TextElementEnumeratorgetIsTypeDef(0);
                d = f;
                d.ActivatorLevelRegionInfo = e.ActivatorLevelRegionInfo;
                TextElementEnumeratorgetIsTypeDef g = d;
                b = 0;
                return g;
            }
            private static bool GetEndComSlotOleAutBinder(ref int a, ref int b, ref int c, ref int d, ref CodeIDEBaseComponent e, ref string f, TextElementEnumeratorgetIsTypeDef g)
            {
                bool i = false;
                b = 0;
                return i;
            }
            static TextElementEnumeratorgetIsTypeDef() => NumberDateWordToken();
        }
    }
}
