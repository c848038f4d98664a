/*
 * Static step helpers for the partial CodeIDEBaseComponent, a Grasshopper component with variable
 * parameters. Each helper takes three integers by reference, a, b and c, along with the locals of
 * a larger operation, also by reference. It does one small piece of work on the component it is
 * given and then records the outcome in those integers: many compute a new value for a from a
 * condition, and others write b, sometimes together with c. Enumerators, lists, paths and flags
 * pass from one helper to the next only through the ref parameters, so a value stored by one
 * helper is the value a later helper reads. Bool, string and list returns are often plain
 * defaults, and the integers carry the outcome.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Stores the component's result text in d. Sets a to 225 when that text is non-null and to
        /// 224 when it is null. The returned bool is always false.
        /// </summary>
        private static bool AddOIDAreAccessRulesCanonical(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            string resultText = e.getResultExclusive();
            d = resultText;
            a = ((d == null) ? 0 : 1) * 1 + 224;
            return default(bool);
        }

        private static void UppercaseLettergetMinSupportedDateTime(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent> e, ref List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string h, CodeIDEBaseComponent i)
        {
            // The folder path must be in h before the calls that follow, because both external
            // helpers receive h. The component's snapshot name and info go along with it.
            string scriptFolderPath = i.GetScriptFolderPath();
            h = scriptFolderPath;
            i.DefineNestedTypeIApplicationContext();
            PackAborted.MetadataTokenTypeToSByte.getTryLengthGetRootElement(h);
            GhostWriter.LayoutMaskEnumPrivateFiles.SchemeBadSignature.RandomizedStringEqualityComparerKeyValuePairComparator(i, h, i.AgentSnapshotRuntimeName, null, i.AgentSnapshotRuntimeInfo);
            i.ForegroundColorWriteAsyncInternald();
            // b is set to 0 only after every call above returns, so an exception from any of them
            // leaves b as it was.
            b = 0;
        }

        private static void LdelemRTaskStarted(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator h, ref HMACSHAAddAlgorithm i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<FaultCodeMachineName.viewgetDetail> q)
        {
            // k.Current is meaningful only after k.MoveNext has returned true. Sets a to 445 when
            // o is true and to 444 when it is false.
            IGH_Param current = k.Current;
            m = current;
            a = ((o ? 1 : 0) * 1 + 444);
        }

        private static void ReflectionOnlyLoadGeneric(ref int a, ref int b, ref int c, ref GetVariablesIsolationInterop d, CodeIDEBaseComponent e, FileSystemEventArgs f)
        {
            // Interlocked.Increment gives each caller a distinct counter value, even when several
            // events arrive at once. The new value is stored on d before the work is queued, so
            // the queued method can read it.
            d.ClaimsPrincipalSelectorDTSubStringType = Interlocked.Increment(ref e.LdargaDefineLocalVariable);
            // The work is queued on the thread pool and not awaited, so this helper returns before
            // BeginReadGetActiveObject runs.
            Task.Run(new Action(d.BeginReadGetActiveObject));
            b = 0;
        }

        private static void IsHeldgetCharCapacity(ref int a, ref int b, ref int c, ref List<FaultCodeMachineName.viewgetDetail> d, ref List<FaultCodeMachineName.viewgetDetail> e, CodeIDEBaseComponent f)
        {
            // The ?? assignment creates each predicate delegate once and caches it in a static
            // field, so later calls reuse it. Both predicates run over the same source list. An
            // entry that matches both ends up in both groups, and an entry that matches neither
            // ends up in neither.
            List<FaultCodeMachineName.viewgetDetail> firstGroup = f.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry.Where(AnnotationgetChannelInfo.ERRORGetHostEvidence ?? (AnnotationgetChannelInfo.ERRORGetHostEvidence = new Func<FaultCodeMachineName.viewgetDetail, bool>(AnnotationgetChannelInfo.DeclaredNestedTypesAttachedToParent.setKeyContainerNamevalue))).ToList();
            d = firstGroup;
            List<FaultCodeMachineName.viewgetDetail> secondGroup = f.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry.Where(AnnotationgetChannelInfo.ExceptionHandlingClausesSetCode ?? (AnnotationgetChannelInfo.ExceptionHandlingClausesSetCode = new Func<FaultCodeMachineName.viewgetDetail, bool>(AnnotationgetChannelInfo.DeclaredNestedTypesAttachedToParent.CLRIPropertyValueImplCodePageDataItem))).ToList();
            e = secondGroup;
            // The first group is passed with false and the second with true, in that order.
            f.AddAuditEnumUIntTypeInfo(d, false);
            f.AddAuditEnumUIntTypeInfo(e, true);
            b = 0;
        }

        private static void NonGenericProperytWriterVTUI(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {
            // ExpireSolution(false) marks the component as expired without asking for an immediate
            // recompute. Advancing e then sets a to 264 while items remain and to 267 once the
            // list is exhausted (1 * -3 + 267 = 264).
            f.ExpireSolution(false);
            a = ((e.MoveNext() ? 1 : 0) * -3 + 267);
        }

        private static bool AppContextSwitchesCOMServerConfiguredGuid(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, CodeIDEBaseComponent e)
        {
            // Compares by reference. a becomes 474 when d and e are the same instance and 472
            // otherwise.
            a = ((d == e) ? 1 : 0) * 2 + 472;
            return default(bool);
        }

        private static bool getSectionNameSharedBool(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            // Always sets a to 213 and returns false, whatever the other arguments hold.
            a = 213;
            return default(bool);
        }

        private static void GetStandardSandboxTransformMetadataSize(ref int a, ref int b, ref int c, ref FaultCodeMachineName.getConditionStringStackDebugView d, ref object e, CodeIDEBaseComponent f)
        {
            f.getDeclaredNestedTypesdIndexOutOfRangeException(false);
            // a becomes 410 when ComputeHashPositiveInfinity is set after the call and 409 when it
            // is null.
            a = ((f.ComputeHashPositiveInfinity != null) ? 1 : 0) * 1 + 409;
        }

        private static bool GetStandardSandboxgetLanguageVendor(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string h, ref int i, ref FileContentInfo j, ref DefaultInterpolatedStringHandler k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref Exception u, ref int v, ref src.XmlStringToSecurityObjectAcquire.TasksTimeSpanParse w, ref string[] x, ref int y, ref string z, ref string aa, ref string ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref byte[] ak, ref DefaultInterpolatedStringHandler al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref Exception ap, GH_IO.Serialization.GH_IWriter aq, CodeIDEBaseComponent ar)
        {
            // Entry i is kept in j so later steps can use it without indexing again. a becomes 32
            // for a binary entry and 31 for a text entry.
            FileContentInfo fileContentInfo = (j = ar.StringToCoTaskMemAutoPermissionTokenFactory[i]);
            Path.GetExtension(j.FileName);
            a = ((ar.StringToCoTaskMemAutoPermissionTokenFactory[i].IsBinary ? 1 : 0) * 1 + 31);
            return default(bool);
        }

        private static void CMSUSAGEPATTERNSCOPEAPPLICATIONDefineParameter(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator h, ref HMACSHAAddAlgorithm i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<FaultCodeMachineName.viewgetDetail> q)
        {
            // The inputs are copied into a new list. Unregistering parameters later changes
            // Params.Input but not this snapshot, so it can still be walked safely.
            List<IGH_Param> currentInputs = new List<IGH_Param>(p.Params.Input.ToList());
            e = currentInputs;
            // Capacity is preset to q.Count, since the new parameter list holds at most one entry
            // per detail. g starts empty and h starts positioned before the first detail.
            List<IGH_Param> newParams = new List<IGH_Param>(q.Count);
            f = newParams;
            List<IGH_Param> removedParams = new List<IGH_Param>();
            g = removedParams;
            List<FaultCodeMachineName.viewgetDetail>.Enumerator detailEnumerator = q.GetEnumerator();
            h = detailEnumerator;
            a = 423;
        }

        private static void EmitCallTripleDES(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref FaultCodeMachineName.PinDeploymentGenerateKey g, CodeIDEBaseComponent h)
        {
            // The folder path is resolved once into d and both checks read that same value. a
            // becomes 360 when the first check holds and 358 otherwise; f is kept for a later
            // step.
            string scriptFolderPath = h.GetScriptFolderPath();
            d = scriptFolderPath;
            e = GhostWriter.LayoutMaskEnumPrivateFiles.SchemeBadSignature.TargetgetCursorVisible(d);
            f = PackAborted.MetadataTokenTypeToSByte.MyVideosShared(d);
            a = ((e ? 1 : 0) * 2 + 358);
        }

        private static void TYPEFLAGFPREDECLIDsetNamespace(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // Runs a single component method and then sets b to 0.
            d.AnsiBSTRMarshalerDeserializeMethodResponse();
            b = 0;
        }

        private static bool ParameterTypeSetLengthToFirstNull(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            // Returns the flag h exactly as earlier steps left it and sets b to 0.
            bool result = h;
            b = 0;
            return result;
        }

        private static void IPathLockAssemblyDelaySignAttribute(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator h, ref HMACSHAAddAlgorithm i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<FaultCodeMachineName.viewgetDetail> q)
        {
            // a becomes 447 when RegisterOutputParam reports success and 446 when it does not.
            a = ((p.Params.RegisterOutputParam(m) ? 1 : 0) * 1 + 446);
        }

        private static void CommonAceAddHost(ref int a, ref int b, ref int c, ref FaultCodeMachineName.getConditionStringStackDebugView d, ref object e, CodeIDEBaseComponent f)
        {
            // a becomes 405 when the string is null or empty and 402 otherwise (1 * 3 + 402).
            a = ((string.IsNullOrEmpty(f.PortableExecutableKindsReflectionRestrictedMemberAccess) ? 1 : 0) * 3 + 402);
        }

        private static void GetResourceStringUserDataExclusiveScheduler(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref FaultCodeMachineName.PinDeploymentGenerateKey g, CodeIDEBaseComponent h)
        {
            // a becomes 360 when f is true and 359 when it is false.
            a = ((f ? 1 : 0) * 1 + 359);
        }

        private static void FileSourceNameOriginalString(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator h, ref HMACSHAAddAlgorithm i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<FaultCodeMachineName.viewgetDetail> q)
        {
            // Parameter l is unregistered before k advances. Because k walks the snapshot list,
            // removing the parameter does not invalidate it. a becomes 435 while items remain and
            // 439 at the end.
            p.Params.UnregisterInputParameter(l, true);
            a = ((k.MoveNext() ? 1 : 0) * -4 + 439);
        }

        private static void StoreAssemblyFileEnumerationBr(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator h, ref HMACSHAAddAlgorithm i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<FaultCodeMachineName.viewgetDetail> q)
        {
            // Same advance as the previous helper but without removing anything: 435 while items
            // remain, 439 when k is exhausted.
            a = ((k.MoveNext() ? 1 : 0) * -4 + 439);
        }

        private static void TrimFlushgetTransformMetadata(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent> e, ref List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string h, CodeIDEBaseComponent i)
        {
            // Writes 4 to b and 305 to c, and leaves a unchanged.
            b = 4;
            c = 305;
        }

        private static bool GenericIServerChannelSinkProvider(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int h, ref int i, ref DefaultInterpolatedStringHandler j, ref string k, ref string l, ref DateTime m, ref bool n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref byte[] s, ref Exception t, ref DefaultInterpolatedStringHandler u, ref string v, ref string w, GH_IO.Serialization.GH_IReader x, CodeIDEBaseComponent y)
        {
            // a becomes 53 when g is Guid.Empty and 52 for any other Guid.
            a = ((!(g != Guid.Empty)) ? 1 : 0) * 1 + 52;
            return default(bool);
        }

        private static bool GetSubKeyNamesUnknown(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            // Returns false and sets b to 0; none of the other arguments are read.
            bool result = false;
            b = 0;
            return result;
        }

        private static void ToOADateConcurrentQueue(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // Only sets b to 0.
            b = 0;
        }

        private static bool StringSectiongetKeywords(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            // a becomes 212 when g has a non-whitespace character and 211 when g is null, empty or
            // whitespace.
            a = ((!string.IsNullOrWhiteSpace(g)) ? 1 : 0) * 1 + 211;
            return default(bool);
        }

        private static bool BuiltinPerformanceMonitoringUsersSidImplementedClsid(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int h, ref int i, ref DefaultInterpolatedStringHandler j, ref string k, ref string l, ref DateTime m, ref bool n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref byte[] s, ref Exception t, ref DefaultInterpolatedStringHandler u, ref string v, ref string w, GH_IO.Serialization.GH_IReader x, CodeIDEBaseComponent y)
        {
            // addAssemblyLoadMutexIndex runs before the base read. The bool from base.Read is
            // handed back unchanged as the result.
            y.addAssemblyLoadMutexIndex();
            bool result = y.ReadThroughBase(x);
            b = 0;
            return result;
        }

        /// <summary>
        /// A static helper cannot use the base keyword, so this instance wrapper exposes
        /// GH_Component.Read to the static steps above.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader) => base.Read(reader);

        private static bool ThisCallInternalSink(ref int a, ref int b, ref int c, ref object d, ref GH_Document e, ref string f, ref DefaultInterpolatedStringHandler g, ref string h, CodeIDEBaseComponent i, ref string j)
        {
            // e must already hold a document here; reading RuntimeID from a null e throws. Always
            // sets a to 206.
            i.FindTokengetAceFlags = e.RuntimeID;
            a = 206;
            return default(bool);
        }

        private static void CodePageHeaderTryDequeue(ref int a, ref int b, ref int c, Exception d, ref int e, ref DefaultInterpolatedStringHandler f, ref object g, ref string h, ref ToolStripMenuItem i, ref FaultCodeMachineName.getConditionStringStackDebugView j, ref ToolStripMenuItem k, ref List<PathVersion.setCursorTopGetField>.Enumerator l, ref PathVersion.setCursorTopGetField m, ref SiteIdentityPermissionAttributeCLSCompliantAttribute n, ref bool o, CodeIDEBaseComponent p, ToolStripDropDown q)
        {
            // Disposing l ends the enumeration over the menu entries. b becomes 1, unlike the 0
            // written by most helpers here.
            l.Dispose();
            b = 1;
        }

        private static void getInvariantInfoUtcNow(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            // a becomes 84 when the file collection has at least one entry and 83 when it is
            // empty.
            a = ((n.StringToCoTaskMemAutoPermissionTokenFactory.Count != 0) ? 1 : 0) * 1 + 83;
        }

        private static bool ReadLineAsyncInternaldCryptoKeyAccessRule(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            // Writes 3 to b and 244 to c, and returns false.
            b = 3;
            c = 244;
            return default(bool);
        }

        private static void SetPublicKeyTokenSafeHandleZeroOrMinusOneIsInvalid(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, IGH_PreviewArgs e)
        {
            // Only sets b to 0; the preview arguments are not used.
            b = 0;
        }

        private static List<CodeIDEBaseComponent> addCancelKeyPressDirectorySeparatorChar(ref int a, ref int b, ref int c, ref List<CodeIDEBaseComponent> d, ref GH_Document e, CodeIDEBaseComponent f)
        {
            // OnPingDocument returns null when the component is not attached to a document. In
            // that case a becomes 150, otherwise 149. The list returned is always null.
            GH_Document document = f.OnPingDocument();
            e = document;
            a = ((e == null) ? 1 : 0) * 1 + 149;
            return default(List<CodeIDEBaseComponent>);
        }

        private static bool DaylightTimeStructTaskExecute(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            // Always sets a to 239 and returns false.
            a = 239;
            return default(bool);
        }

        private static void AddOnLogMessageDeconstruct(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string g, ref bool h, ref userPathgetIsDiscretionaryAclCanonical i, ref Exception j, ref Exception k, ref Exception l, CodeIDEBaseComponent m)
        {
            // The exception d is kept in j. The component is then reset to the Guid in f and the
            // name in g, its code and two related fields are cleared, and a flag is set. Message
            // is set to the script name. The code must be cleared before anything reads it again.
            // a becomes 161.
            Exception exception = d;
            j = exception;
            m.RuntimeGuid = f;
            m.PortableExecutableKindsReflectionRestrictedMemberAccess = g;
            m.ComputeHashPositiveInfinity = null;
            m.ScriptCode = null;
            m.GuidParseThrowStyleNullTextWriter = null;
            m.getUniversalSortableDateTimePatterngetLargestWindowWidth = true;
            m.Message = m.ScriptName;
            a = 161;
        }

        private static void SubcategoryMembershipEntryFieldIdSingleArrayTypeInfo(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator h, ref HMACSHAAddAlgorithm i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<FaultCodeMachineName.viewgetDetail> q)
        {
            // Hands the built parameter list f and flag o to the component in one call, then sets
            // b to 0.
            p.BeginExceptFilterBlockNaN(f, o);
            b = 0;
        }

        private static void AssemblyReferenceEntryWaiting(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            // a becomes 261 when g is false and 260 when g is true.
            a = ((!g) ? 1 : 0) * 1 + 260;
        }

        private static void IsComObjectClientContextTerminatorSink(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            // The call passes the document first and the context second, which is the reverse of
            // this helper's own parameter order.
            f.DocumentContextChanged(g, e);
            b = 0;
        }

        private static string setSizeIsNewCapture(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            // d holds every piece of g split on '|', including empty ones. e starts at 1, so for
            // "x|y|z" d has three elements and e points at "y". a becomes 496 and the string
            // returned is null.
            string[] array = (d = g.Split('|'));
            int num2 = 1;
            e = num2;
            a = 496;
            return default(string);
        }

        private static void GetSerializedStringgetRights(ref int a, ref int b, ref int c, ref GetHashFromAssemblyFileRole d, CodeIDEBaseComponent e, RenamedEventArgs f)
        {
            // A new holder is created for each rename and linked to the component, so no state
            // carries over from earlier renames. FullPath is the path after the rename. a becomes
            // 488 when it is a watched script file and 486 otherwise.
            GetHashFromAssemblyFileRole getHashFromAssemblyFileRole = (d = new GetHashFromAssemblyFileRole());
            d.NewKeysetCallType = e;
            a = ((e.IsScriptWatcherFile(f.FullPath) ? 1 : 0) * 2 + 486);
        }

        private static Rhino.Geometry.BoundingBox FileExistsSetAddOnMethod(ref int a, ref int b, ref int c, ref Rhino.Geometry.BoundingBox d, ref Rhino.Geometry.BoundingBox e, CodeIDEBaseComponent f)
        {
            // Returns the box already in e and sets b to 0; d is not read.
            Rhino.Geometry.BoundingBox result = e;
            b = 0;
            return result;
        }

        private static bool BlackMaxDefinedAceType(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, CodeIDEBaseComponent e)
        {
            // String inequality compares contents, not references. Two null codes count as equal,
            // and null against any string counts as a change.
            bool result = d.ScriptCode != e.ScriptCode;
            b = 0;
            return result;
        }

        private static void DecimalLoadWithPartialName(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
        {
            // a becomes 9 when the string is null or empty and 8 otherwise.
            a = ((string.IsNullOrEmpty(d.PortableExecutableKindsReflectionRestrictedMemberAccess) ? 1 : 0) * 1 + 8);
        }

        private static void TokenAppContainerNumberRegistryHive(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string g, ref bool h, ref userPathgetIsDiscretionaryAclCanonical i, ref Exception j, ref Exception k, ref Exception l, CodeIDEBaseComponent m)
        {
            // Writes 3 to b and 169 to c; no other argument is touched.
            b = 3;
            c = 169;
        }

        private static IGH_Param FUNCVIRTUALStoreOperationUnpinDeployment(ref int a, ref int b, ref int c)
        {
            // Always returns null and sets b to 0.
            b = 0;
            return null;
        }

        private static void SourceEntryPointCommandLineFile(ref int a, ref int b, ref int c, ref FaultCodeMachineName.getConditionStringStackDebugView d, ref PathVersion.setCursorTopGetField e, ref string f, CodeIDEBaseComponent g)
        {
            // a becomes 17 when e is not available and 16 when it is.
            a = ((!e.IsAvailable) ? 1 : 0) * 1 + 16;
        }

        private static void FormatDoubleStructuralComparer(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator h, ref HMACSHAAddAlgorithm i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<FaultCodeMachineName.viewgetDetail> q)
        {
            // Advances the detail enumerator h. a becomes 424 while details remain (1 * -7 + 431)
            // and 431 once they are exhausted.
            a = ((h.MoveNext() ? 1 : 0) * -7 + 431);
        }

        private static void getSyncRootModuleBuilder(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator h, ref HMACSHAAddAlgorithm i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<FaultCodeMachineName.viewgetDetail> q)
        {
            // Sets a to 430 without reading any other argument.
            a = 430;
        }

        private static string WindowsFqbnVersionIn(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            // Drops the first character of f, so "xabc" gives "abc". f must be non-null and at
            // least one character long, since Substring(1) on an empty string throws.
            string result = f.Substring(1);
            b = 0;
            return result;
        }

        private static bool WindowsRuntimeIRuntimeEvidenceFactory(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            // Releases the file stream g, then sets b to 4. The returned bool is always false.
            g.Dispose();
            b = 4;
            return default(bool);
        }

        private static System.Diagnostics.Process GetDeclaredMethodsdCMSFILEFLAGOPTIONAL(ref int a, ref int b, ref int c, ref string d, ref object e, ref string f, ref string g, ref DefaultInterpolatedStringHandler h, CodeIDEBaseComponent i, string j)
        {
            // a becomes 376 when CondBranchDefineLPArray returns false and 375 when it returns
            // true. No process is returned.
            a = ((!i.CondBranchDefineLPArray()) ? 1 : 0) * 1 + 375;
            return null;
        }

        private static bool RegisterDynamicPropertyConstructorName(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            // h is set to true for later steps. b becomes 3 and c becomes 249, and the method
            // itself returns false.
            bool result = (h = true);
            b = 3;
            c = 249;
            return default(bool);
        }

        private static void ExceptionGenericParameterPosition(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent> e, ref List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string h, CodeIDEBaseComponent i)
        {
            // Advances f. a becomes 307 while components remain (1 * -3 + 310) and 310 once the
            // list is exhausted.
            a = ((f.MoveNext() ? 1 : 0) * -3 + 310);
        }
    }
}
