/*
 * Static step helpers for the script component base class, each taking a component (or its
 * document, enumerators and working values) by reference along with three shared integers. A
 * typical helper does one small piece of work and then writes a next-step number into the first
 * integer, choosing between two numbers with a boolean test. Other helpers instead write a value
 * into the second integer, which is 0 in most of them, and sometimes also one into the third. The
 * work covers script file paths and folders, reading and writing script text, deleting a file
 * after JSON checks, collecting and expiring sibling components in a Grasshopper document,
 * splitting stored data into two lists, and walking stored file entries. Working values travel in
 * ref parameters, so each step sees what earlier steps left, and callers must pass the same
 * variables from step to step.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Grasshopper.Kernel;
using GhostWriter.src;
using GhostWriter.src.MDPOLICYCREATESECRET;
using Rhino.Geometry;
using GhostWriter.src.wMajorVerNumTransportHeaders;
using GhostWriter.src.WommandsGUI.src.main.WOOO;
using GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection;
using GH_IO.Serialization;
namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Compares f and g with OrdinalIgnoreCase, so "Main.CS" equals "main.cs" and two nulls are
        /// equal. It then clears b to 0 and returns the result, leaving a and c as they were.
        /// </summary>
        private static bool IIDIEnumSTOREDEPLOYMENTMETADATAPROPERTYVARFLAGS(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            bool h = string.Equals(f, g, StringComparison.OrdinalIgnoreCase);
            b = 0;
            return h;
        }
        /// <summary>
        /// Sets the GetModuleHandleNestedPrivate flag first, so it already holds while
        /// EnsureScriptFiles and the three later calls run on d. Only the second-to-last call
        /// receives h. After the calls, b is set to 0.
        /// </summary>
        private static void getListSeparatorBneUnS(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, Guid e, string f, bool g, bool h)
        {
            d.GetModuleHandleNestedPrivate = true;
            d.EnsureScriptFiles();
            d.StripAfterObfuscationApplicationIsolationByRoamingUser(h);
            d.FileSourceNameIIDIEnumSTOREDEPLOYMENTMETADATA();
            d.getMachineNamesetXmlTypeName();
            b = 0;
        }
        /// <summary>
        /// Runs AfterSolveInstance and then picks the next step: an existing script folder gives
        /// 0*2+347 = 347, and a missing one gives 1*2+347 = 349.
        /// </summary>
        private static void getContainsGenericParametersMajorRevision(ref int a, ref int b, ref int c, ref string d, ref CopyInstalledUICulture.IDeserializationCallbackBltS e, CodeIDEBaseComponent f)
        {
            f.AfterSolveInstance();
            int g = (f.ScriptFolderPathExist() ? 0 : 1) * 2 + 347;
            a = g;
        }
        /// <summary>
        /// Reads the field without changing anything: 344 when
        /// InteropXmlElementEntryPropertyAttributes is null, and 345 when it holds a value.
        /// </summary>
        private static void BinderStateTaskSchedulerAwaitTaskContinuation(ref int a, ref int b, ref int c, ref StoreOperationUninstallDeploymentReflectionOnlyGetType d, ref object e, CodeIDEBaseComponent f)
        {
            int g = (!(f.InteropXmlElementEntryPropertyAttributes != null) ? 0 : 1) * 1 + 344;
            a = g;
        }
        /// <summary>
        /// Writes 371 into a every time, whatever the other arguments hold.
        /// </summary>
        private static void DNDSgetReason(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<DependentOSDataThreadPriority>.Enumerator h, ref SecurityElementJ i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<DependentOSDataThreadPriority> q)
        {
            a = 371;
        }
        /// <summary>
        /// Splits GregorianCalendarHelperEventData into two lists with two predicates. Each ??
        /// stores its delegate in a static field on first use, so later calls reuse that delegate.
        /// ToList makes each list a snapshot. The first list goes to
        /// AppendAllTextgetAppDomainManagerType with false and the second with true, in that order.
        /// The source must be non-null because Where throws on null, which is what
        /// mlockWasTakenFusionLog checks.
        /// </summary>
        private static void MEMORYBASICINFORMATIONCodePageIndex(ref int a, ref int b, ref int c, ref List<DependentOSDataThreadPriority> d, ref List<DependentOSDataThreadPriority> e, CodeIDEBaseComponent f)
        {
            List<DependentOSDataThreadPriority> if100 = f.GregorianCalendarHelperEventData.Where(CodeIDEBaseComponent.getDaysgetProviderType.getViewgetFrameworkDisplayName ?? (CodeIDEBaseComponent.getDaysgetProviderType.getViewgetFrameworkDisplayName = CodeIDEBaseComponent.getDaysgetProviderType.GetManifestResourceInfoICustomPropertyProviderImpl.CodeAccessSecurityEnginePrelink)).ToList();
            d = if100;
            List<DependentOSDataThreadPriority> if101 = f.GregorianCalendarHelperEventData.Where(CodeIDEBaseComponent.getDaysgetProviderType.ByteEqualityComparerSafeHeapHandle ?? (CodeIDEBaseComponent.getDaysgetProviderType.ByteEqualityComparerSafeHeapHandle = CodeIDEBaseComponent.getDaysgetProviderType.GetManifestResourceInfoICustomPropertyProviderImpl.ContractArgumentValidatorAttributeDirectoryInfo)).ToList();
            e = if101;
            f.AppendAllTextgetAppDomainManagerType(d, false);
            f.AppendAllTextgetAppDomainManagerType(e, true);
            b = 0;
        }
        /// <summary>
        /// Only writes 0 into b.
        /// </summary>
        private static void IsLoggingGetPrimaryInteropAssembly(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, bool e)
        {
            b = 0;
        }
        /// <summary>
        /// Loads the whole file at path f into h, and ReadAllText throws if the file cannot be
        /// read. Empty or whitespace-only text gives 1*8+260 = 268, and any other text gives 260.
        /// </summary>
        private static void COMServerTypeLibraryGetDefaultValue(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, ref List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o)
        {
            string p = File.ReadAllText(f);
            h = p;
            int q = (string.IsNullOrWhiteSpace(h) ? 1 : 0) * 8 + 260;
            a = q;
        }
        /// <summary>
        /// Disposes the stream held in g, sets b to 3 and returns false. The caller's g still
        /// refers to the disposed stream afterwards.
        /// </summary>
        private static bool ISTOREENUMFILESFLAGINCLUDEINSTALLEDFILESgetKeyboardLayoutId(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            g.Dispose();
            b = 3;
            bool j = default;
            return j;
        }
        /// <summary>
        /// Branches on whether the entry has text: 83 when TextContent is present, and 84 when it
        /// is null.
        /// </summary>
        private static void getDefaultContextNativeVariant(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            int o = (g.TextContent != null ? 0 : 1) * 1 + 83;
            a = o;
        }
        /// <summary>
        /// Returns f as it is and sets b to 0.
        /// </summary>
        private static string getThreadingModelRemotingConfigInfo(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref object g, CodeIDEBaseComponent h)
        {
            string i = f;
            b = 0;
            return i;
        }
        /// <summary>
        /// Copies ScriptName into Message before AddedToDocument runs, so the label already shows
        /// the script name during that call. JulianCenturieswritePos follows, and then b is set to
        /// 0.
        /// </summary>
        private static void getApplicationBaseUCOMIStream(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
        {
            d.Message = d.ScriptName;
            d.AddedToDocument(e);
            d.JulianCenturieswritePos();
            b = 0;
        }
        /// <summary>
        /// Saves RuntimeGuid and getUseNewMaxArraySizeSetting into d and e before calling
        /// ToFileTimeUTFTokens with the incoming g and h. Afterwards g and h are replaced by the
        /// saved values. For example, an incoming old id in g goes into the call, and the caller
        /// leaves with whatever RuntimeGuid held before the call.
        /// </summary>
        private static void AllocateNativeOverlappedInArgs(ref int a, ref int b, ref int c, ref Guid d, ref string e, CodeIDEBaseComponent f, ref Guid g, ref string h)
        {
            Guid i = f.RuntimeGuid;
            d = i;
            string j = f.getUseNewMaxArraySizeSetting;
            e = j;
            f.ToFileTimeUTFTokens(g, h, false, false);
            g = d;
            h = e;
            b = 0;
        }
        /// <summary>
        /// Reads Current before MoveNext, so the enumerator must already be positioned on an item.
        /// The helper clears the attribute field and ScriptCode on that component, then advances:
        /// another item gives 1*-2+277 = 275, and the end gives 277.
        /// </summary>
        private static void ISerializationSurrogateNotVisibleByDefault(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, ref List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o)
        {
            CodeIDEBaseComponent p = n.Current;
            p.InteropXmlElementEntryPropertyAttributes = null;
            p.ScriptCode = null;
            int q = (n.MoveNext() ? 1 : 0) * -2 + 277;
            a = q;
        }
        /// <summary>
        /// Uses d[e] as a path, and e must be inside the array or indexing throws. The file name
        /// goes to f and a FileInfo to g. An existing file gives 115, and a missing one gives 117.
        /// </summary>
        private static void StringReaderGetNextArg(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref FileInfo g, ref double h, ref DefaultInterpolatedStringHandler i, ref object j, CodeIDEBaseComponent k)
        {
            string l = d[e];
            Path.GetExtension(l);
            string m = Path.GetFileName(l);
            f = m;
            FileInfo n = new FileInfo(l);
            g = n;
            int o = (g.Exists ? 0 : 1) * 2 + 115;
            a = o;
        }
        /// <summary>
        /// Advances the parameter enumerator k: another parameter gives 381-5 = 376, and the end
        /// gives 381.
        /// </summary>
        private static void KerbTicketLogonBraceFormat(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<DependentOSDataThreadPriority>.Enumerator h, ref SecurityElementJ i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<DependentOSDataThreadPriority> q)
        {
            int r = (k.MoveNext() ? 1 : 0) * -5 + 381;
            a = r;
        }
        /// <summary>
        /// Branches on the file at path d: 168 if it exists, and 169 if it does not.
        /// </summary>
        private static void UnloadTrue(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, CodeIDEBaseComponent g, string h)
        {
            int i = (File.Exists(d) ? 0 : 1) * 1 + 168;
            a = i;
        }
        /// <summary>
        /// Resets the counter e to 0, jumps to 218 and returns false.
        /// </summary>
        private static bool BuiltinUsersSidIServerChannelSinkProvider(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            e = 0;
            a = 218;
            bool j = default;
            return j;
        }
        /// <summary>
        /// Always returns false and sets b to 0.
        /// </summary>
        private static bool TaskFactoryRegisterDynamicProperty(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            bool j = false;
            b = 0;
            return j;
        }
        /// <summary>
        /// Returns the flag h and sets b to 0.
        /// </summary>
        private static bool getPermissionStateAccessRuleType(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            bool j = h;
            b = 0;
            return j;
        }
        /// <summary>
        /// Picks 317 when DefinitionIdentityGetMethodInfo returns true and 318 otherwise. The
        /// Process it returns is always null, because it comes from default.
        /// </summary>
        private static Process StoreSystemThreadingTasksTaskSchedulerDebugView(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            int g = (d.DefinitionIdentityGetMethodInfo() ? 0 : 1) * 1 + 317;
            a = g;
            Process h = default;
            return h;
        }
        /// <summary>
        /// Traces the arithmetic as follows: a String value gives (1-1)*-1+263 = 263, and any other
        /// kind gives (0-1)*-1+263 = 264.
        /// </summary>
        private static void ManifestPathSetObjectData(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, ref List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o)
        {
            int p = ((l.ValueKind == JsonValueKind.String ? 1 : 0) + -1) * -1 * 1 + 263;
            a = p;
        }
        /// <summary>
        /// Sets b to 1 and c to 164, and returns a null string.
        /// </summary>
        private static string StringTokenStringResultHandler(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Exception g, ref object h, CodeIDEBaseComponent i)
        {
            b = 1;
            c = 164;
            string j = default;
            return j;
        }
        /// <summary>
        /// Collects every CodeIDEBaseComponent on the document that passes startIndexAsBstr. The
        /// list goes out through e, and the return value is always null. If the list contains f
        /// itself the next step is 141, otherwise it is 140.
        /// </summary>
        private static List<CodeIDEBaseComponent> setNumberGroupSeparatorGlobalResourceContextBestFitCultureInfo(ref int a, ref int b, ref int c, ref GH_Document d, ref List<CodeIDEBaseComponent> e, CodeIDEBaseComponent f)
        {
            List<CodeIDEBaseComponent> g = d.Objects.OfType<CodeIDEBaseComponent>().Where(f.startIndexAsBstr).ToList();
            e = g;
            int h = (e.Contains(f) ? 1 : 0) * 1 + 140;
            a = h;
            List<CodeIDEBaseComponent> i = default;
            return i;
        }
        /// <summary>
        /// Calls ExpireSolution(false) on the component previously taken from e, which marks it
        /// expired without asking Grasshopper to recompute at once. It then advances: another item
        /// gives 238-3 = 235, and the end gives 238.
        /// </summary>
        private static void SetPrincipalPolicyToLocalTime(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {
            f.ExpireSolution(false);
            int h = (e.MoveNext() ? 1 : 0) * -3 + 238;
            a = h;
        }
        /// <summary>
        /// Runs BeforeSolveInstance before fetching d from the static helper for f. The next step
        /// is 336 when d reports an available IDE and 335 otherwise.
        /// </summary>
        private static void PascalIDeploymentMetadataEntry(ref int a, ref int b, ref int c, ref StoreOperationUninstallDeploymentReflectionOnlyGetType d, ref object e, CodeIDEBaseComponent f)
        {
            f.BeforeSolveInstance();
            StoreOperationUninstallDeploymentReflectionOnlyGetType g = GetStringRepresentationRuntimeFeature.IsOutputRedirectedOpcode.SimpleEventTypesEnterprisePolicyLevel(f);
            d = g;
            int h = (d.HasAvailableIde ? 1 : 0) * 1 + 335;
            a = h;
        }
        /// <summary>
        /// Increments the index and then tests it, so with a 3-element array an index of 2 becomes
        /// 3 and gives 119, while any index still below the length gives 114. The index is the same
        /// e that StringReaderGetNextArg reads.
        /// </summary>
        private static void ActivatedClientTypeEntryGetNamespace(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref FileInfo g, ref double h, ref DefaultInterpolatedStringHandler i, ref object j, CodeIDEBaseComponent k)
        {
            e++;
            int l = (e < d.Length ? 1 : 0) * -5 + 119;
            a = l;
        }
        /// <summary>
        /// Advances the data enumerator h: another item gives 364-7 = 357, and the end gives 364.
        /// </summary>
        private static void fromInclusiveBrowserSearch(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<DependentOSDataThreadPriority>.Enumerator h, ref SecurityElementJ i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<DependentOSDataThreadPriority> q)
        {
            int r = (h.MoveNext() ? 1 : 0) * -7 + 364;
            a = r;
        }
        /// <summary>
        /// Forwards the preview arguments to DrawViewportWires and sets b to 0.
        /// </summary>
        private static void CopyToAsyncInternaldISectionEntry(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, IGH_PreviewArgs e)
        {
            d.DrawViewportWires(e);
            b = 0;
        }
        /// <summary>
        /// Creates folder f and any missing parents first, because WriteAllText throws when the
        /// directory is absent; an existing folder is left alone. It then overwrites file d, and a
        /// null h produces an empty file.
        /// </summary>
        private static void getSignObjectHolder(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, CodeIDEBaseComponent g, string h)
        {
            Directory.CreateDirectory(f);
            File.WriteAllText(d, h ?? string.Empty);
            b = 0;
        }
        /// <summary>
        /// Stores f in BytesUnknownGetInvocationList and sets b to 0.
        /// </summary>
        private static void AssemblyHashGroup(ref int a, ref int b, ref int c, ref StoreOperationUninstallDeploymentReflectionOnlyGetType d, ref GetStringRepresentationRuntimeFeature.DateBuffergetInvariantInfo e, ref string f, CodeIDEBaseComponent g)
        {
            g.BytesUnknownGetInvocationList = f;
            b = 0;
        }
        /// <summary>
        /// Guards the filtering in MEMORYBASICINFORMATIONCodePageIndex: a non-null
        /// GregorianCalendarHelperEventData gives 352, and null gives 351.
        /// </summary>
        private static void mlockWasTakenFusionLog(ref int a, ref int b, ref int c, ref List<DependentOSDataThreadPriority> d, ref List<DependentOSDataThreadPriority> e, CodeIDEBaseComponent f)
        {
            int g = (!(f.GregorianCalendarHelperEventData == null) ? 1 : 0) * 1 + 351;
            a = g;
        }
        /// <summary>
        /// Branches on the field: 298 when RemainingContentType is set, and 299 when it is null.
        /// </summary>
        private static void setVersiongrfStateBits(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            int e = (d.RemainingContentType != null ? 0 : 1) * 1 + 298;
            a = e;
        }
        /// <summary>
        /// Stores the script file's directory in d, which is null if the path has no directory
        /// part. An existing script file gives 248, and a missing one gives 247.
        /// </summary>
        private static void GetApplicationPropertiesIServerChannelSinkProvider(ref int a, ref int b, ref int c, ref string d, ref object e, ref FileSystemEventHandler f, ref RenamedEventHandler g, CodeIDEBaseComponent h)
        {
            string i = h.GetScriptFilePath();
            string j = Path.GetDirectoryName(i);
            d = j;
            int k = (File.Exists(i) ? 1 : 0) * 1 + 247;
            a = k;
        }
        /// <summary>
        /// Returns false and sets b to 0.
        /// </summary>
        private static bool PrintScreenMVar(ref int a, ref int b, ref int c)
        {
            bool d = false;
            b = 0;
            return d;
        }
        /// <summary>
        /// Stores a fresh enumerator over g in k. List enumerators are structs, so keeping this one
        /// in the ref variable is what lets KerbTicketLogonBraceFormat advance it in place. The
        /// helper then jumps to 375.
        /// </summary>
        private static void GuidPropertySetgetIsCompliant(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<DependentOSDataThreadPriority>.Enumerator h, ref SecurityElementJ i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<DependentOSDataThreadPriority> q)
        {
            List<IGH_Param>.Enumerator length184 = g.GetEnumerator();
            k = length184;
            a = 375;
        }
        /// <summary>
        /// Calls the same method as the startup sequence, but always with false, on the current
        /// component. It then advances: another item gives 226, and the end gives 228.
        /// </summary>
        private static void GetDigitValueStringWriter(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            e.Current.StripAfterObfuscationApplicationIsolationByRoamingUser(false);
            int h = (e.MoveNext() ? 1 : 0) * -2 + 228;
            a = h;
        }
        /// <summary>
        /// Reads path j[k] into l, its extension into m and its file name into n. It also computes
        /// a value from e and the path's directory into o. When i.IContributeObjectSinkgetToken(e,
        /// l) is true the next step is 110, otherwise it is 105.
        /// </summary>
        private static void GetChargetSponsorshipTimeout(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int h, ref ConfigurationFilegetUserDomainName.ProcessorArchitectureChars i, ref string[] j, ref int k, ref string l, ref string m, ref string n, ref string o, ref string p, ref byte[] q, ref Exception r, CodeIDEBaseComponent s)
        {
            string t = j[k];
            l = t;
            string u = Path.GetExtension(l);
            m = u;
            string v = Path.GetFileName(l);
            n = v;
            string w = ClipboardFixupHolderList.getCodeBaseIPermissionSetEntry(e, Path.GetDirectoryName(l));
            o = w;
            int x = (i.IContributeObjectSinkgetToken(e, l) ? 1 : 0) * 5 + 105;
            a = x;
        }
        /// <summary>
        /// Returns the flag e and sets b to 0.
        /// </summary>
        private static bool SetEntryPointAppDomainUnloadedException(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            bool h = e;
            b = 0;
            return h;
        }
        /// <summary>
        /// Sets b to 4 and c to 283, the same pair setInputEncodingIAsyncStateMachine leaves after
        /// deleting, so both paths end alike.
        /// </summary>
        private static void GetDocumentgetBaseName(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, ref List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o)
        {
            b = 4;
            c = 283;
        }
        /// <summary>
        /// Gives 97 only when the file at k was written later than the entry's LastModified,
        /// compared in UTC. An equal or older time gives 81.
        /// </summary>
        private static void BaseDirectoryToTuple(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            int o = (File.GetLastWriteTimeUtc(k) > g.LastModified ? 1 : 0) * 16 + 81;
            a = o;
        }
        /// <summary>
        /// Indexes EnhancedKeyUsageIsAbstract with i twice, so i must be within the list. The entry
        /// is copied into j, a binary entry gives 25 and a text entry gives 24, and the method
        /// always returns false.
        /// </summary>
        private static bool SetApplicationRunningStatePermissionSetEnumerator(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string h, ref int i, ref FileContentInfo j, ref DefaultInterpolatedStringHandler k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref ConfigurationFilegetUserDomainName.ProcessorArchitectureChars x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IWriter ar, CodeIDEBaseComponent @as)
        {
            FileContentInfo at = @as.EnhancedKeyUsageIsAbstract[i];
            j = at;
            Path.GetExtension(j.FileName);
            int au = (@as.EnhancedKeyUsageIsAbstract[i].IsBinary ? 1 : 0) * 1 + 24;
            a = au;
            bool av = default;
            return av;
        }
        /// <summary>
        /// Deletes file f and then sets b to 4 and c to 283. File.Delete does not throw when the
        /// file is absent, but it does throw when the folder is missing.
        /// </summary>
        private static void setInputEncodingIAsyncStateMachine(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, ref List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o)
        {
            File.Delete(f);
            b = 4;
            c = 283;
        }
        /// <summary>
        /// Sets b to 3 and returns false. Unlike the helper above that disposes g, this one leaves
        /// the stream open.
        /// </summary>
        private static bool getFieldTypesCharUnknown(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            b = 3;
            bool j = default;
            return j;
        }
        /// <summary>
        /// Branches on the field: 249 when POLICYNOTIFICATIONExpired is set, and 250 when it is
        /// null.
        /// </summary>
        private static void AllowThousandscDisplayClass(ref int a, ref int b, ref int c, ref string d, ref object e, ref FileSystemEventHandler f, ref RenamedEventHandler g, CodeIDEBaseComponent h)
        {
            int i = (h.POLICYNOTIFICATIONExpired != null ? 0 : 1) * 1 + 249;
            a = i;
        }
        /// <summary>
        /// Only writes 0 into b.
        /// </summary>
        private static void RestrictedErrorObjectAccessAllowedCompound(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            b = 0;
        }
        /// <summary>
        /// Returns the result of d != e, for example false when the same component is passed twice,
        /// and sets b to 0.
        /// </summary>
        private static bool StringTypeStartListening(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, CodeIDEBaseComponent e)
        {
            bool h = d != e;
            b = 0;
            return h;
        }
        /// <summary>
        /// Returns false and sets b to 0.
        /// </summary>
        private static bool IPermissionMuiResourceTypeIdIntIntegerIds(ref int a, ref int b, ref int c)
        {
            bool d = false;
            b = 0;
            return d;
        }
        /// <summary>
        /// Calls GetParentTokenApplicationData on d and then sets b to 0.
        /// </summary>
        private static void getFileNameMaxStackSize(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.GetParentTokenApplicationData();
            b = 0;
        }
        /// <summary>
        /// Returns a new list whose only element is f, sets b to 0 and leaves d and e untouched,
        /// unlike the document scan above.
        /// </summary>
        private static List<CodeIDEBaseComponent> SetServerIdentitygetExtension(ref int a, ref int b, ref int c, ref GH_Document d, ref List<CodeIDEBaseComponent> e, CodeIDEBaseComponent f)
        {
            List<CodeIDEBaseComponent> g = new List<CodeIDEBaseComponent>();
            g.Add(f);
            b = 0;
            return g;
        }
        /// <summary>
        /// Splits d[e] on ';' and keeps empty pieces, so "a;;b" yields "a", "", "b". Each piece
        /// goes through a cached selector, and the first one passing a cached predicate lands in f,
        /// or null if none passes. A blank result gives 424 and any other gives 423, and the method
        /// returns null.
        /// </summary>
        private static string ProvidedSecurityInfoGetUrlsForUri(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            string h = d[e].Split(';', StringSplitOptions.None).Select(CodeIDEBaseComponent.getDaysgetProviderType.opBitwiseOrUCOMIPersistFile ?? (CodeIDEBaseComponent.getDaysgetProviderType.opBitwiseOrUCOMIPersistFile = CodeIDEBaseComponent.getDaysgetProviderType.GetManifestResourceInfoICustomPropertyProviderImpl.wIDLFlagsgetLastAccessTimeUtc)).FirstOrDefault(CodeIDEBaseComponent.getDaysgetProviderType.FileHashValueSizeTrimFree ?? (CodeIDEBaseComponent.getDaysgetProviderType.FileHashValueSizeTrimFree = CodeIDEBaseComponent.getDaysgetProviderType.GetManifestResourceInfoICustomPropertyProviderImpl.CurrentContextEvidence));
            f = h;
            int i = (string.IsNullOrWhiteSpace(f) ? 1 : 0) * 1 + 423;
            a = i;
            string j = default;
            return j;
        }
    }
}
