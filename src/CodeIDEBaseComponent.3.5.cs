/*
 * Static step helpers for the code editor component, each taking the component instance plus three
 * integers by reference and doing one small action: comparing runtime GUIDs, writing file
 * contents, syncing output parameters with descriptors, tearing down a watcher, building menus or
 * reading through base.Read. A step reports where control goes next by writing a into a value
 * picked by a condition (for example 473 or 474), or by setting b, and sometimes b and c together.
 * Callers must pass the same state variables and locals from step to step, because many helpers
 * only advance an enumerator or an index that a later step reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Printing;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CSharp;
using Rhino;
using Rhino.Geometry;
using Application = System.Windows.Forms.Application;
using Attribute = System.Attribute;
using Button = System.Windows.Forms.Button;
using Keys = System.Windows.Forms.Keys;
using MouseButtons = System.Windows.Forms.MouseButtons;
using Panel = System.Windows.Forms.Panel;
using TextBox = System.Windows.Forms.TextBox;

namespace GhostWriter
{
    /// <summary>
    /// 基础代码编辑器组件
    /// </summary>
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Compares the runtime GUIDs of two component instances and sets a to 474 when they differ
        /// and 473 when they match; the bool return is always the default false and carries no
        /// result, so callers must read a instead.
        /// </summary>
        private static bool UIFamilyCodePagegetPrivateBinPathProbe(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, CodeIDEBaseComponent e)
        {
            a = ((d.RuntimeGuid != e.RuntimeGuid) ? 1 : 0) * 1 + 473;
            return default;
        }
        /// <summary>
        /// Before a file entry is written to path m, makes sure the parent directory exists, then
        /// sets a to 101 when m does not exist yet and 100 when it does, so the next step can tell
        /// a new file from an overwrite.
        /// </summary>
        private static void IListWrapperEnumWrapperClause(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            // Directory.CreateDirectory does nothing when the directory already exists, so this
            // can run for every entry without checking first.
            Directory.CreateDirectory(Path.GetDirectoryName(m));
            a = ((!File.Exists(m) ? 1 : 0) * 1 + 100);
        }
        /// <summary>
        /// Runs setChannelInfoLineSeparator on the Grasshopper document editor's UI thread through
        /// Control.Invoke, which blocks until the delegate finishes; when no editor instance exists
        /// the call is skipped, and b is cleared to 0 either way.
        /// </summary>
        private static void setDisallowBindingRedirectsgetIsString(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            GH_DocumentEditor documentEditor = Instances.DocumentEditor;
            if (documentEditor == null)
            {
                b = 0;
                return;
            }
            documentEditor.Invoke(new Action(d.setChannelInfoLineSeparator));
            b = 0;
        }
        /// <summary>
        /// Ignores every input and unconditionally sets a to 164.
        /// </summary>
        private static void MatchAllKeywordgetCategoryMembershipData(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string g, ref bool h, ref CodeIDEBaseComponent.userPathgetIsDiscretionaryAclCanonical i, ref Exception j, ref Exception k, ref Exception l, CodeIDEBaseComponent m)
        {
            a = 164;
        }
        /// <summary>
        /// Copies ScriptName into Message, the text Grasshopper draws under the component on the
        /// canvas, so the canvas label follows the current script name.
        /// </summary>
        private static void getReferenceIdentityGetKeyList(ref int a, ref int b, ref int c, ref FaultCodeMachineName.getConditionStringStackDebugView d, ref object e, CodeIDEBaseComponent f)
        {
            f.Message = f.ScriptName;
            b = 0;
        }
        /// <summary>
        /// Calls the component's getDeclaredNestedTypesdIndexOutOfRangeException with true and
        /// clears b; compare GetLogicalDrivesDateTimeOffsetMarshaler, which makes the same call and
        /// then sets b and c instead.
        /// </summary>
        private static void LocalFindAndPopMaxMethodImplVal(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.getDeclaredNestedTypesdIndexOutOfRangeException(true);
            b = 0;
        }
        /// <summary>
        /// Has no side effects: returns false and clears b.
        /// </summary>
        private static bool GetResponseStreamTRACEQUERYINFOCLASS(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            bool result = false;
            b = 0;
            return result;
        }
        private static void SourcePathgetActivationTypeName(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g, GH_Document h)
        {
            b = 0;
        }
        /// <summary>
        /// Sets b to 4 and c to 441 without touching any of the parameter lists or enumerators
        /// passed in.
        /// </summary>
        private static void setJustificationOverideEventProvider(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator h, ref HMACSHAAddAlgorithm i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<FaultCodeMachineName.viewgetDetail> q)
        {
            b = 4;
            c = 441;
        }
        /// <summary>
        /// Forwards the preview arguments unchanged to DrawViewportWires, so wire drawing for the
        /// viewport goes through the component's own override.
        /// </summary>
        private static void getCOMRedirectionSectionObjectManager(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, IGH_PreviewArgs e)
        {
            d.DrawViewportWires(e);
            b = 0;
        }
        /// <summary>
        /// Replaces both paths with their absolute forms, resolving relative segments against the
        /// process's current directory, so a later comparison of f and g is not fooled by different
        /// spellings of the same location; Path.GetFullPath throws on an invalid path.
        /// </summary>
        private static bool TYPEDESCTryRemove(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            f = Path.GetFullPath(f);
            g = Path.GetFullPath(g);
            b = 3;
            c = 215;
            return default;
        }
        /// <summary>
        /// Sets a to 233 and stores an enumerator over the watcher file list filtered by
        /// File.Exists; because Where is deferred, each file's existence is checked as the
        /// enumerator advances, not here.
        /// </summary>
        private static bool RunAndCollectFloat(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            a = 233;
            f = i.GetScriptWatcherFiles().Where(File.Exists).GetEnumerator();
            return default;
        }
        /// <summary>
        /// Clears f, returns null and sets b to 4 and c to 396; the dialog and the two string
        /// arguments are not read.
        /// </summary>
        private static string getCertFileLocalFindAndPop(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string h)
        {
            string result = null;
            f = null;
            b = 4;
            c = 396;
            return result;
        }
        private static void GetProxiedTypeDomainManager(ref int a, ref int b, ref int c, ref string d, ref FaultCodeMachineName.PinDeploymentGenerateKey e, CodeIDEBaseComponent f)
        {
            b = 0;
        }
        /// <summary>
        /// Calls IsValidTargetTypesetGroup(false) on the current component, then advances: a
        /// becomes 255 when another component follows (1 × -2 + 257) and 257 when the list is
        /// exhausted. The enumerator must already sit on an item, because Current is null before
        /// the first successful MoveNext.
        /// </summary>
        private static void UseLeapYearMonthGetAllImplTypeCustData(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            e.Current.IsValidTargetTypesetGroup(false);
            a = ((e.MoveNext() ? 1 : 0) * -2 + 257);
        }
        /// <summary>
        /// Fetches a value into d, normalizes both h (with null treated as empty) and
        /// DefaultAgentInstructions through SignatureHelperLookup, and compares them ordinally: a
        /// becomes 187 when they differ and 184 when equal. Only the normalized default is kept in
        /// e; the normalized h is discarded.
        /// </summary>
        private static void getTwoLetterISOLanguageNameToEventKeywords(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, CodeIDEBaseComponent g, string h)
        {
            d = g.getCancellationPendinggetMaxDegreeOfParallelism();
            string current = SignatureHelperLookup(h ?? string.Empty);
            e = SignatureHelperLookup(g.DefaultAgentInstructions);
            a = ((!string.Equals(current, e, StringComparison.Ordinal) ? 1 : 0) * 3 + 184);
        }
        /// <summary>
        /// Releases the parameter enumerator once iteration over the existing outputs ends, then
        /// sets b to 3.
        /// </summary>
        private static void getIsGenericMethodDefinitionDateMarshaler(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator h, ref HMACSHAAddAlgorithm i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<FaultCodeMachineName.viewgetDetail> q)
        {
            k.Dispose();
            b = 3;
        }
        /// <summary>
        /// Updates existing parameter j in place from descriptor i: both Name and NickName take the
        /// descriptor's Name, a null Description becomes an empty string, and Access is copied. a
        /// becomes 429 when o is true and 428 otherwise.
        /// </summary>
        private static void IBuiltInPermissionChild(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator h, ref HMACSHAAddAlgorithm i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<FaultCodeMachineName.viewgetDetail> q)
        {
            j.Name = i.GetComSlotForMethodInfoProcessorFallbackListValid.Name;
            j.NickName = i.GetComSlotForMethodInfoProcessorFallbackListValid.Name;
            j.Description = (i.GetComSlotForMethodInfoProcessorFallbackListValid.Description ?? string.Empty);
            j.Access = i.GetComSlotForMethodInfoProcessorFallbackListValid.Access;
            a = ((o ? 1 : 0) * 1 + 428);
        }
        /// <summary>
        /// Branches on the entry kind: a becomes 104 for binary content (1 × 2 + 102) and 102 for
        /// text.
        /// </summary>
        private static void ProfileOptimizationComposedOfAllVirtualMethods(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            a = ((g.IsBinary ? 1 : 0) * 2 + 102);
        }
        private static bool RunContinuationsAsynchronouslyDisallowBindingRedirectsValue(ref int a, ref int b, ref int c)
        {
            bool result = false;
            b = 0;
            return result;
        }
        /// <summary>
        /// Sets a to 91 when path k does not exist and 90 when it does.
        /// </summary>
        private static void setCursorVisibleGetSourceLineInfoDelegate(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            a = ((!File.Exists(k) ? 1 : 0) * 1 + 90);
        }
        /// <summary>
        /// Sets a to 459 when f is false and 458 when it is true.
        /// </summary>
        private static void DateMode(ref int a, ref int b, ref int c, ref FixedgetHasVarArgs d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] h, ref object i, List<IGH_Param> j, bool k, CodeIDEBaseComponent l)
        {
            a = ((!f) ? 1 : 0) * 1 + 458;
        }
        private static void SavePolicyLevelAnsi(ref int a, ref int b, ref int c, ref GetVariablesIsolationInterop d, CodeIDEBaseComponent e, FileSystemEventArgs f)
        {
            b = 0;
        }
        /// <summary>
        /// Sets a to 13 when no CodeIDEBaseComponent in the document satisfies the instance's
        /// BleEvidenceTypeGenerated predicate and 12 when at least one does; Any stops at the first
        /// match.
        /// </summary>
        private static void ReflectionPermissionFlagFilterAttribute(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
        {
            a = ((!e.Objects.OfType<CodeIDEBaseComponent>().Any(d.BleEvidenceTypeGenerated)) ? 1 : 0) * 1 + 12;
        }
        /// <summary>
        /// Writes the entry's bytes to m, replacing any existing file, then advances the entry
        /// enumerator: a becomes 86 when another entry follows (1 × -22 + 108) and 108 when none
        /// remain.
        /// </summary>
        private static void GuidTypeInfoSMC(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            File.WriteAllBytes(m, g.BinaryContent);
            a = ((f.MoveNext() ? 1 : 0) * -22 + 108);
        }
        /// <summary>
        /// Sets a to 133 when box e is valid and 132 otherwise; the returned box is the struct
        /// default and is not the result callers should use.
        /// </summary>
        private static BoundingBox Infrastructurememid(ref int a, ref int b, ref int c, ref BoundingBox d, ref BoundingBox e, CodeIDEBaseComponent f)
        {
            a = ((e.IsValid ? 1 : 0) * 1 + 132);
            return default;
        }
        /// <summary>
        /// Calls StrongNameFreeBufferMidpointRounding on the component before starting the process,
        /// so that preparation always happens ahead of launch; the Process from the launcher is
        /// returned directly with b cleared.
        /// </summary>
        private static Process SynchronizedClientContextSinkUniqueKeyContainerName(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            d.StrongNameFreeBufferMidpointRounding();
            Process result = PathVersion.SystemThreadingSpinLockDebugViewSetCompatibilitySwitches.MemberAccessExceptionEncoderExceptionFallback(d, e, f);
            b = 0;
            return result;
        }
        /// <summary>
        /// Sets a to 63 when w is null, empty or whitespace and 62 otherwise.
        /// </summary>
        private static bool AuthorizationRuleCollectionCspParameters(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int h, ref int i, ref DefaultInterpolatedStringHandler j, ref string k, ref string l, ref DateTime m, ref bool n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref byte[] s, ref Exception t, ref DefaultInterpolatedStringHandler u, ref string v, ref string w, GH_IReader x, CodeIDEBaseComponent y)
        {
            a = ((string.IsNullOrWhiteSpace(w) ? 1 : 0) * 1 + 62);
            return default;
        }
        /// <summary>
        /// Advances the component enumerator: a becomes 317 when another component follows (1 × -3
        /// + 320) and 320 when it is exhausted.
        /// </summary>
        private static void IsolationInteropEnumerator(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g, GH_Document h)
        {
            a = ((e.MoveNext() ? 1 : 0) * -3 + 320);
        }
        private static void setUseSaltUnobservedTaskExceptionEventArgs(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g, GH_Document h)
        {
            a = 319;
        }
        /// <summary>
        /// Returns true when both instances share the same RuntimeGuid; the opposite test to
        /// UIFamilyCodePagegetPrivateBinPathProbe, but the result here is returned instead of
        /// encoded in a.
        /// </summary>
        private static bool SerializationInfoEnumeratorsetPriority(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, CodeIDEBaseComponent e)
        {
            bool result = d.RuntimeGuid == e.RuntimeGuid;
            b = 0;
            return result;
        }
        /// <summary>
        /// Starts iterating the list from getIsReadOnlyAllDirectories called with null, unlike
        /// GetTypeAndMethodNameFromSoapActionPublisherMembershipCondition, which passes the
        /// document; a is set to 263.
        /// </summary>
        private static void getIsNotSerializedEnumeratorToIteratorAdapter(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {
            e = g.getIsReadOnlyAllDirectories(null).GetEnumerator();
            a = 263;
        }
        private static bool SymmetricAlgorithmGetNamedPermissionSet(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            bool result = true;
            b = 0;
            return result;
        }
        /// <summary>
        /// Sets a to 151 when the instance already has a non-empty RuntimeGuid and 150 when it is
        /// Guid.Empty; the list return is null and unused.
        /// </summary>
        private static List<CodeIDEBaseComponent> AllowUnassignedIsClrTypeNamespace(ref int a, ref int b, ref int c, ref List<CodeIDEBaseComponent> d, ref GH_Document e, CodeIDEBaseComponent f)
        {
            a = ((f.RuntimeGuid != Guid.Empty) ? 1 : 0) * 1 + 150;
            return default;
        }
        /// <summary>
        /// Sets a to 315 when getEvidenceDeleteOnClose is set and 314 when it is clear.
        /// </summary>
        private static void SafeCspKeyHandleBeginFinallyBlock(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g, GH_Document h)
        {
            a = ((g.getEvidenceDeleteOnClose ? 1 : 0) * 1 + 314);
        }
        private static void DateTimeOffsetUnmanagedCode(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, bool e)
        {
            b = 0;
        }
        private static void getCurrencyNegativePatternReadByte(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref FaultCodeMachineName.PinDeploymentGenerateKey g, CodeIDEBaseComponent h)
        {
            b = 0;
        }
        /// <summary>
        /// Stores w into PEFileKindsGetDateTime and then tests the stored field: a becomes 65 when
        /// it holds visible text and 64 when it is null, empty or whitespace.
        /// </summary>
        private static bool ExtensionOrAttributemretVal(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int h, ref int i, ref DefaultInterpolatedStringHandler j, ref string k, ref string l, ref DateTime m, ref bool n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref byte[] s, ref Exception t, ref DefaultInterpolatedStringHandler u, ref string v, ref string w, GH_IReader x, CodeIDEBaseComponent y)
        {
            y.PEFileKindsGetDateTime = w;
            a = ((!string.IsNullOrWhiteSpace(y.PEFileKindsGetDateTime)) ? 1 : 0) * 1 + 64;
            return default;
        }
        /// <summary>
        /// Calls GetDecoderIsGenericMethod and sets b to 1 and c to 354, the same pair as
        /// GetLogicalDrivesDateTimeOffsetMarshaler, so both paths continue at the same place.
        /// </summary>
        private static void RegionInfoNestedPrivate(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, ref List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o)
        {
            o.GetDecoderIsGenericMethod();
            b = 1;
            c = 354;
        }
        /// <summary>
        /// Fetches the component list for document h first, then clears getEvidenceDeleteOnClose
        /// and calls RemoteShutdownReadKey, and only then opens the enumerator, so iteration covers
        /// the list obtained before those two calls; a is set to 316.
        /// </summary>
        private static void GetTypeAndMethodNameFromSoapActionPublisherMembershipCondition(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g, GH_Document h)
        {
            var enumerator = g.getIsReadOnlyAllDirectories(h);
            g.getEvidenceDeleteOnClose = false;
            g.RemoteShutdownReadKey();
            e = enumerator.GetEnumerator();
            a = 316;
        }
        /// <summary>
        /// Wraps the current descriptor in a new HMACSHAAddAlgorithm, derives a converted value
        /// from the descriptor's Type, and uses List.Find with the wrapper's predicate to locate
        /// the first matching existing parameter. a becomes 426 when a match is found and 425 when
        /// Find returns null.
        /// </summary>
        private static void getActivationContextDebug(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator h, ref HMACSHAAddAlgorithm i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<FaultCodeMachineName.viewgetDetail> q)
        {
            i = new HMACSHAAddAlgorithm();
            i.GetComSlotForMethodInfoProcessorFallbackListValid = h.Current;
            i.GetAnonymousShouldExitCurrentIteration = getMajorRevisiongetAreAccessRulesProtected.getTypeHandleVerificationException.VtableLayoutMaskIsAssignableFrom(i.GetComSlotForMethodInfoProcessorFallbackListValid.Type);
            j = e.Find(new Predicate<IGH_Param>(i.INVOKEFUNCThrowExceptionForHR));
            a = ((j != null) ? 1 : 0) * 1 + 425;
        }
        /// <summary>
        /// Compares the stored string with d ordinally, so case and culture both matter: a becomes
        /// 229 when they differ and 228 when they are equal.
        /// </summary>
        private static bool PARAMFLAGFHASDEFAULTCreatorGroupServerSid(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            a = ((!string.Equals(e.GuidParseThrowStyleNullTextWriter, d, StringComparison.Ordinal)) ? 1 : 0) * 1 + 228;
            return default;
        }
        /// <summary>
        /// Pre-increments index y before testing it against the array length: a becomes 39 while
        /// another element remains (1 × -8 + 47) and 47 once y reaches x.Length.
        /// </summary>
        private static bool TailStreamOverideEventProvider(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string h, ref int i, ref CodeIDEBaseComponent.FileContentInfo j, ref DefaultInterpolatedStringHandler k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref Exception u, ref int v, ref src.XmlStringToSecurityObjectAcquire.TasksTimeSpanParse w, ref string[] x, ref int y, ref string z, ref string aa, ref string ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref byte[] ak, ref DefaultInterpolatedStringHandler al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref Exception ap, GH_IWriter aq, CodeIDEBaseComponent ar)
        {
            a = ((++y < x.Length) ? 1 : 0) * -8 + 47;
            return default;
        }
        private static void LockCookieCheckAccessOnOverride(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref FaultCodeMachineName.PinDeploymentGenerateKey g, CodeIDEBaseComponent h)
        {
            b = 0;
        }
        /// <summary>
        /// Removes output parameter l from the component's parameter set and sets a to 438.
        /// </summary>
        private static void StsfldCurrency(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator h, ref HMACSHAAddAlgorithm i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<FaultCodeMachineName.viewgetDetail> q)
        {
            p.Params.UnregisterOutputParameter(l, true);
            a = 438;
        }
        /// <summary>
        /// Sets a to 419 when SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry is
        /// present and 418 when it is null.
        /// </summary>
        private static void IDeploymentMetadataEntryEndDocument(ref int a, ref int b, ref int c, ref List<FaultCodeMachineName.viewgetDetail> d, ref List<FaultCodeMachineName.viewgetDetail> e, CodeIDEBaseComponent f)
        {
            a = ((f.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry != null) ? 1 : 0) * 1 + 418;
        }
        /// <summary>
        /// Sets a to 238 when no stream has been opened and 237 when g holds one.
        /// </summary>
        private static bool FromBaseTransformModeAddClaim(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            a = ((g == null) ? 1 : 0) * 1 + 237;
            return default;
        }
        private static void GetLogicalDrivesDateTimeOffsetMarshaler(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, ref List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o)
        {
            o.getDeclaredNestedTypesdIndexOutOfRangeException(true);
            b = 1;
            c = 354;
        }
        /// <summary>
        /// Turns off event raising before disposing the object, so no further events reach its
        /// handlers during teardown, then clears the field so later checks see nothing to stop; the
        /// field must be non-null on entry.
        /// </summary>
        private static void ClosePunctuationUCOMIMoniker(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.StackFrameNumberFormatInfo.EnableRaisingEvents = false;
            d.StackFrameNumberFormatInfo.Dispose();
            d.StackFrameNumberFormatInfo = null;
            b = 0;
        }
        /// <summary>
        /// Calls RemoteShutdownReadKey first, then sets a to 286 when
        /// IMPLTYPEFLAGFSOURCEGetFuncIndexOfMemId is null afterwards and 285 when it is still set.
        /// </summary>
        private static void InternTokenSessionId(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.RemoteShutdownReadKey();
            a = ((d.IMPLTYPEFLAGFSOURCEGetFuncIndexOfMemId == null) ? 1 : 0) * 1 + 285;
        }
        /// <summary>
        /// Lets the component add its own items to the menu, appends a separator, then counts the
        /// entries from BeginCriticalRegionGetMembers: a becomes 70 when the count is positive and
        /// 69 when it is zero.
        /// </summary>
        private static void ScavengeCurrentDirectory(ref int a, ref int b, ref int c, Exception d, ref int e, ref DefaultInterpolatedStringHandler f, ref object g, ref string h, ref ToolStripMenuItem i, ref FaultCodeMachineName.getConditionStringStackDebugView j, ref ToolStripMenuItem k, ref List<PathVersion.setCursorTopGetField>.Enumerator l, ref PathVersion.setCursorTopGetField m, ref SiteIdentityPermissionAttributeCLSCompliantAttribute n, ref bool o, CodeIDEBaseComponent p, ToolStripDropDown q)
        {
            p.AppendAdditionalComponentMenuItems(q);
            GH_DocumentObject.Menu_AppendSeparator(q);
            e = p.BeginCriticalRegionGetMembers();
            a = ((e > 0) ? 1 : 0) * 1 + 69;
        }
        /// <summary>
        /// Sets a to 463 when k is false and 462 when it is true.
        /// </summary>
        private static void MixedGetCharArray(ref int a, ref int b, ref int c, ref FixedgetHasVarArgs d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] h, ref object i, List<IGH_Param> j, bool k, CodeIDEBaseComponent l)
        {
            a = ((!k) ? 1 : 0) * 1 + 462;
        }
        /// <summary>
        /// Starts iterating the list from getIsReadOnlyAllDirectories called with null and stores
        /// the enumerator in n; a is set to 344.
        /// </summary>
        private static void InternalNameSpaceESoapParameterAttribute(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, ref List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o)
        {
            var enumerator = o.getIsReadOnlyAllDirectories(null).GetEnumerator();
            n = enumerator;
            a = 344;
        }
        /// <summary>
        /// Delegates deserialization to GH_Component.Read through ReadThroughBase and returns its
        /// success flag unchanged, clearing b.
        /// </summary>
        private static bool TypesWhenNeededgetExitCode(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int h, ref int i, ref DefaultInterpolatedStringHandler j, ref string k, ref string l, ref DateTime m, ref bool n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref byte[] s, ref Exception t, ref DefaultInterpolatedStringHandler u, ref string v, ref string w, GH_IReader x, CodeIDEBaseComponent y)
        {
            bool result = y.ReadThroughBase(x);
            b = 0;
            return result;
        }
        /// <summary>
        /// A static method has no base reference, so this instance wrapper is the only route by
        /// which the static steps can call the inherited Read instead of an override.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);
        /// <summary>
        /// Passes string d to NumAmpmsetReturnValue and clears b; the other arguments are not read.
        /// </summary>
        private static void USEROBJECTFLAGSItems(ref int a, ref int b, ref int c, ref string d, ref FaultCodeMachineName.PinDeploymentGenerateKey e, CodeIDEBaseComponent f)
        {
            LayoutMaskEnumPrivateFiles.SchemeBadSignature.NumAmpmsetReturnValue(d);
            b = 0;
        }
    }
}
