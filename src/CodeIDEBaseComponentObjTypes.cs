/*
 * Holds small static steps of larger routines on the partial CodeIDEBaseComponent. Each step does
 * one action and reports where control goes next through its ref int parameters. Many write a
 * next-step code into `a` using the form (condition ? 1 : 0) * k + base, so a true condition moves
 * the base by k; others set `b`, sometimes with `c`, and return. The steps cover saving file
 * content, handling script watcher events on the thread pool, rebuilding parameter lists, reading
 * JSON and walking components. State shared between steps lives in the caller's ref locals, so an
 * enumerator or disposable made in one step is advanced or disposed in a later one, and the caller
 * must run the steps in that order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Text.Json;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Rhino.Geometry;
using GH_IO;
using GH_IO.Serialization;
using NuGet.Common;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// MoveNext advances the caller's shared enumerator as a side effect. If an item remains,
        /// the code is -2 + 79 = 77; if the list is exhausted, it is 79.
        /// </summary>
        private static void TypesWhenNeededGetSymAttribute(ref int a, ref int b, ref int c, Exception d, ref int e, ref DefaultInterpolatedStringHandler f, ref object g, ref string i, ref ToolStripMenuItem m, ref GhostWriter.AreAccessRulesCanonicalActivatorLevel.GetGlobalVariablesgetErrors p, ref ToolStripMenuItem r, ref List<GhostWriter.src.InitializationFlagsFullTrustAssemblies.CachePathAppendData>.Enumerator s, ref GhostWriter.src.InitializationFlagsFullTrustAssemblies.CachePathAppendData t, ref CodeIDEBaseComponent.RfcDeriveBytesStfld x, ref bool y, CodeIDEBaseComponent aj, ToolStripDropDown ak)
        {
            var al = (s.MoveNext() ? 1 : 0) * -2 + 79;
            a = al;
        }

        /// <summary>
        /// A binary entry gives 2 + 102 = 104; a text entry gives 102.
        /// </summary>
        private static void MetadataSectionRuntimeImageVersionStackBehaviourPush(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string m, ref string p, ref string r, ref string s, ref string t, CodeIDEBaseComponent x)
        {
            var y = (g.IsBinary ? 1 : 0) * 2 + 102;
            a = y;
        }

        /// <summary>
        /// The list comes from calling TaskExecuteAssemblyInformationalVersionAttribute with null.
        /// Its enumerator is a struct, so later MoveNext and Dispose calls must go through the
        /// caller's `x`, not a copy. The step then always continues at 344.
        /// </summary>
        private static void AbbreviatedMonthNamesIIDIEnumSTOREDEPLOYMENTMETADATA(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions m, ref JsonDocument p, ref JsonElement r, ref JsonElement s, ref Exception t, ref List<CodeIDEBaseComponent>.Enumerator x, CodeIDEBaseComponent y)
        {
            List<CodeIDEBaseComponent>.Enumerator aj = y.TaskExecuteAssemblyInformationalVersionAttribute(null).GetEnumerator();
            x = aj;
            a = 344;
        }

        /// <summary>
        /// The new holder keeps a back-reference to the component for work done later.
        /// </summary>
        private static void ITypeLibImporterNotifySinkOnlyIfNeededForRegistration(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.ArraySinglePrimitivesetXmlElementName d, CodeIDEBaseComponent e, FileSystemEventArgs f)
        {
            d = new CodeIDEBaseComponent.ArraySinglePrimitivesetXmlElementName
            {
                LoaderOptimizationAttributeIsNestedAssembly = e
            };
            // A change to a watched script file gives 483; any other path gives 482.
            a = (e.IsScriptWatcherFile(f.FullPath) ? 1 : 0) * 1 + 482;
        }

        private static void AssertGetCultureInfo(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // Runs the component call and then ends the routine by setting `b` to 0.
            d.IHashCodeProviderGetLoadedModules();
            b = 0;
        }

        private static void IEqualityComparerDaylightDate(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.ArraySinglePrimitivesetXmlElementName d, CodeIDEBaseComponent e, FileSystemEventArgs f)
        {
            // Interlocked.Increment stamps the holder with a per-component counter value. Events
            // that arrive at the same time on watcher threads still each get a distinct number.
            d.DivideByZeroExceptiongetResolvedAssemblyFiles = Interlocked.Increment(ref e.ITypeLibGetInterfaces);
            // The holder's work is queued on the thread pool and not awaited, so the watcher
            // callback returns at once.
            Task.Run(d.LockTypeConfiguredGuid);
            b = 0;
        }

        private static List<CodeIDEBaseComponent> CreateFromBinaryFormReadonly(ref int a, ref int b, ref int c, ref List<CodeIDEBaseComponent> d, ref GH_Document e, CodeIDEBaseComponent f)
        {
            // Appends to the caller's list and returns that same list object, so the caller's
            // reference and the returned one stay the same list.
            d.Add(f);
            var g = d;
            b = 0;
            return g;
        }

        private static void ContinuationTaskFromTaskLdargaS(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // A null field gives 286; a set field gives 285.
            var e = (d.getExtensionDeploymentMetadataDeploymentProviderCodebase == null ? 1 : 0) * 1 + 285;
            a = e;
        }

        private static void DeclaredMethodssetName(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.LazyHelpersIsThreadPoolThread d, ref object e, ref string f, CodeIDEBaseComponent g)
        {
            // Wraps the component in a holder that later steps can use.
            d = new CodeIDEBaseComponent.LazyHelpersIsThreadPoolThread
            {
                NullTypeInfogetContextAttributes = g
            };
            // A true result from setNegativeInfinitySymbolTickCount gives 289; false gives 288.
            a = (g.setNegativeInfinitySymbolTickCount() ? 1 : 0) * 1 + 288;
        }

        private static void AnyGetGroup(ref int a, ref int b, ref int c, ref List<ParamInfo> d, ref List<ParamInfo> e, CodeIDEBaseComponent f)
        {
            // A non-null FieldTokenSetCallContext gives 419; null gives 418.
            a = (f.FieldTokenSetCallContext != null ? 1 : 0) * 1 + 418;
        }

        /// <summary>
        /// Always returns false and ends the routine.
        /// </summary>
        private static bool NoneAssemblyContentType(ref int a, ref int b, ref int c)
        {
            var d = false;
            b = 0;
            return d;
        }

        private static string TypeDependencyAttributegetHasElementType(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            // Drops the first character, so "-name" becomes "name" and "x" becomes "". An empty
            // string throws ArgumentOutOfRangeException, and a null string throws
            // NullReferenceException.
            var h = f.Substring(1);
            b = 0;
            return h;
        }

        private static void AsIAnyWritersSince(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.SafeSerializationManagerSystemMaxDBCSCharSize d, CodeIDEBaseComponent e, RenamedEventArgs f)
        {
            // Same stamping as the file-change handler, but for renames. The counter is shared, so
            // change and rename events draw from one sequence of numbers.
            d.StackBasedReturnMessagegetDescriptionData = Interlocked.Increment(ref e.ITypeLibGetInterfaces);
            // Runs the rename work on the thread pool without waiting for it.
            Task.Run(d.IUnknownSetHostExecutionContext);
            b = 0;
        }

        private static void IdentifierOperation(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.getParamTypesIStoreBindingResultBoundVersion d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object m, List<IGH_Param> p, bool r, CodeIDEBaseComponent s)
        {
            // This is an index loop test. While `g` is below e.Count the code is 454; once `g`
            // reaches the count it is 457.
            var t = (g < e.Count ? 1 : 0) * -3 + 457;
            a = t;
        }

        private static void getSectionNamegetOSVersion(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            b = 0;
        }

        private static void FUNCDISPATCHCreatePermission(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.getParamTypesIStoreBindingResultBoundVersion d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object m, List<IGH_Param> p, bool r, CodeIDEBaseComponent s)
        {
            // Wraps the parameter list `p` in a fresh holder, which replaces whatever `d` held
            // before.
            CodeIDEBaseComponent.getParamTypesIStoreBindingResultBoundVersion t = new CodeIDEBaseComponent.getParamTypesIStoreBindingResultBoundVersion
            {
                setBufferHeightsetAppDomainManagerAssembly = p
            };
            d = t;
            // A true flag gives 453; false gives 452.
            a = (r ? 1 : 0) * 1 + 452;
        }

        private static bool SafeTopLevelWindowsTKINDENUM(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int m, ref DefaultInterpolatedStringHandler p, ref string r, ref string s, ref DateTime t, ref bool x, ref DefaultInterpolatedStringHandler y, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref DefaultInterpolatedStringHandler al, ref byte[] am, ref Exception an, ref DefaultInterpolatedStringHandler ao, ref string ap, ref string aq, GH_IReader ar, CodeIDEBaseComponent @as)
        {
            // A name that is not blank gives 65; a null, empty or whitespace-only name gives 64.
            // The method returns false on both paths.
            var at = (!string.IsNullOrWhiteSpace(@as.MultiBytegetMinute) ? 1 : 0) * 1 + 64;
            a = at;
            return false;
        }

        private static void GetEnvoySinkIComparable(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            b = 0;
        }

        private static void setGuidBaseAddressFilePath(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref FileInfo g, ref double i, ref DefaultInterpolatedStringHandler m, ref object p, CodeIDEBaseComponent r)
        {
            // Converts the byte count to mebibytes by dividing by 1024 * 1024. For example, a 3
            // GiB file gives 3072.0.
            var s = (double)g.Length / 1048576.0;
            i = s;
            // The limit includes 2000.0 itself. A 10 MiB file gives 127, and the 3072.0 case gives
            // 126.
            var t = ((i <= 2000.0) ? 1 : 0) * 1 + 126;
            a = t;
        }

        private static void LongPathDirectoryRemoveAuditSpecific(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string m, ref string p, ref string r, ref string s, ref string t, CodeIDEBaseComponent x)
        {
            // Writes the entry's text to path `t`, creating the file or replacing its contents,
            // and then goes on to 107.
            File.WriteAllText(t, g.TextContent);
            a = 107;
        }

        private static bool IContributeDynamicSinkObjectWithMapTyped(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent m)
        {
            // The file is opened for reading only, but with FileShare.ReadWrite, so a file another
            // process still has open for writing can be read. If the file is locked in a way that
            // blocks this sharing, File.Open throws. The stream is handed to the caller through
            // `g`, and the caller owns its disposal.
            var p = File.Open(f.Current, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            g = p;
            a = 235;
            return false;
        }

        private static void DictionaryEnumeratorByKeysMscorlibKeyedCollectionDebugView(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            b = 0;
        }

        private static System.Diagnostics.Process ConsoleCancelEventArgsgetSandboxInterop(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            // These two component calls run before the process is launched.
            d.getIdentifiersetEventChannelType();
            d.SignHashsetAppDomainInitializer();
            // Returns the Process created by the static helper for the two strings passed in.
            var h = GhostWriter.src.OtherOrganizationSidpAttributeV.RuntimeMethodHandleEventCacheEntry.DisallowBindingRedirectsUnwind(d, e, f);
            b = 0;
            return h;
        }

        private static void WillNotCorruptStateAvailableFreeSpace(ref int a, ref int b, ref int c, ref string d, ref GhostWriter.src.InitializationFlagsFullTrustAssemblies.PostDSASignatureFormatter e, CodeIDEBaseComponent f)
        {
            // Passes the path string to a static helper and then ends the routine.
            GhostWriter.src.DiscretionaryAclDefaultedLdelem.CanTimeoutPartialTrustVisibleAssemblies.IntrospectionExtensionsBlockLongPaths(d);
            b = 0;
        }

        private static bool getWindowsBlue(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent m)
        {
            // Disposes the path enumerator and leaves with `b` set to 2.
            f.Dispose();
            b = 2;
            return false;
        }

        private static void getCurrentThreadActivityIdSet(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<ParamInfo>.Enumerator i, ref CodeIDEBaseComponent.setCursorSizeCrossContextChannel m, ref IGH_Param p, ref List<IGH_Param>.Enumerator r, ref IGH_Param s, ref IGH_Param t, ref object x, bool y, CodeIDEBaseComponent aj, List<ParamInfo> ak)
        {
            // Copies the current outputs into a new list before any are changed. Later registering
            // or unregistering then cannot disturb this snapshot.
            List<IGH_Param> al = new List<IGH_Param>(aj.Params.Output.ToList());
            e = al;
            // Sized ahead of time for one parameter per requested ParamInfo.
            List<IGH_Param> am = new List<IGH_Param>(ak.Count);
            f = am;
            List<IGH_Param> an = new List<IGH_Param>();
            g = an;
            // Starts the walk over the requested parameter descriptions; the step after 423
            // advances it.
            List<ParamInfo>.Enumerator ao = ak.GetEnumerator();
            i = ao;
            a = 423;
        }

        private static BoundingBox ChannelSchemeCspParameters(ref int a, ref int b, ref int c, ref BoundingBox d, ref BoundingBox e, CodeIDEBaseComponent f)
        {
            // Returns the first box unchanged.
            BoundingBox combined = d;
            b = 0;
            return combined;
        }

        private static IEnumerable<string> setPositionsetPathDiscovery(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // Builds the sequence object with the argument -2 and links it to the component. It is
            // returned as an IEnumerable, so its items are produced only when the caller
            // enumerates it.
            var e = new CodeIDEBaseComponent.getFallbackFlush(-2);
            e.CMSASSEMBLYREFERENCEFLAGPREREQUISITEDequeue = d;
            b = 0;
            return e;
        }

        private static void TimeSpanKeyName(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string g, ref bool i, ref CodeIDEBaseComponent.SkipSecurityChecksGetRegisteredWellKnownClientTypes m, ref Exception p, ref Exception r, ref Exception s, CodeIDEBaseComponent t)
        {
            // Runs the component call, then sets `b` to 1 and `c` to 169.
            t.DriveNotFoundExceptionAreTextualReferencesEqual();
            b = 1;
            c = 169;
        }

        private static BoundingBox SetTypedReferenceContainedInManifestFile(ref int a, ref int b, ref int c, ref BoundingBox d, ref BoundingBox e, CodeIDEBaseComponent f)
        {
            // A valid box gives 135; an invalid one gives 134. The returned new BoundingBox() only
            // fills the return value.
            a = (d.IsValid ? 1 : 0) * 1 + 134;
            return new BoundingBox();
        }

        private static string AddScalarOpCodes(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            // Steps through the array two elements at a time, treating entries as pairs. With
            // d.Length of 4, moving from 0 to 2 gives -4 + 497 = 493, and moving from 2 to 4 gives
            // 497.
            var i = e + 2;
            e = i;
            var m = (e < d.Length ? 1 : 0) * -4 + 497;
            a = m;
            return null;
        }

        private static void GetFactorySuppliedEvidencesetPMDesignator(ref int a, ref int b, ref int c, ref GhostWriter.AreAccessRulesCanonicalActivatorLevel.GetGlobalVariablesgetErrors d, ref object e, CodeIDEBaseComponent f)
        {
            // A non-null AsyncStatemdata gives 410; null gives 409.
            a = (f.AsyncStatemdata != null ? 1 : 0) * 1 + 409;
        }

        private static void setChannelRootScope(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {
            // ExpireSolution(true) marks the component expired and asks its document to compute
            // again.
            g.ExpireSolution(true);
            b = 0;
        }

        private static void GetRootSectionEntrysetOutputEncoding(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions m, ref JsonDocument p, ref JsonElement r, ref JsonElement s, ref Exception t, ref List<CodeIDEBaseComponent>.Enumerator x, CodeIDEBaseComponent y)
        {
            // Sets `b` to 5 and `c` to 338 without choosing a next step.
            b = 5;
            c = 338;
        }

        private static void getActualValueRemotingTimeoutException(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.LazyHelpersIsThreadPoolThread d, ref object e, ref string f, CodeIDEBaseComponent g)
        {
            b = 0;
        }

        private static void GetStringComparerVTUNKNOWN(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.LazyHelpersIsThreadPoolThread d, ref object e, ref string f, CodeIDEBaseComponent g)
        {
            // Here the test is inverted: a true result gives 291 and false gives 292.
            var i = (g.SetLatencyModeStatusPascal() ? 0 : 1) * 1 + 291;
            a = i;
        }

        private static void FilterAttributeMyPictures(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string m, ref string p, ref string r, ref string s, ref string t, CodeIDEBaseComponent x)
        {
            // Missing text gives 94; present text gives 93.
            var y = ((g.TextContent == null) ? 1 : 0) * 1 + 93;
            a = y;
        }

        private static void InsertLineBreaksHostCanGenerate(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<ParamInfo>.Enumerator i, ref CodeIDEBaseComponent.setCursorSizeCrossContextChannel m, ref IGH_Param p, ref List<IGH_Param>.Enumerator r, ref IGH_Param s, ref IGH_Param t, ref object x, bool y, CodeIDEBaseComponent aj, List<ParamInfo> ak)
        {
            // A true flag gives 422; false gives 421.
            var al = (y ? 1 : 0) * 1 + 421;
            a = al;
        }

        private static void EnumAppPathBeep(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<ParamInfo>.Enumerator i, ref CodeIDEBaseComponent.setCursorSizeCrossContextChannel m, ref IGH_Param p, ref List<IGH_Param>.Enumerator r, ref IGH_Param s, ref IGH_Param t, ref object x, bool y, CodeIDEBaseComponent aj, List<ParamInfo> ak)
        {
            // The current parameter is added before the enumerator moves, so `f` keeps the order
            // of the ParamInfo list.
            f.Add(p);
            // If another ParamInfo remains, the code is -7 + 431 = 424; otherwise it is 431.
            var al = (i.MoveNext() ? 1 : 0) * -7 + 431;
            a = al;
        }

        private static void getTwoDigitYearMaxgetProgId(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<ParamInfo>.Enumerator i, ref CodeIDEBaseComponent.setCursorSizeCrossContextChannel m, ref IGH_Param p, ref List<IGH_Param>.Enumerator r, ref IGH_Param s, ref IGH_Param t, ref object x, bool y, CodeIDEBaseComponent aj, List<ParamInfo> ak)
        {
            // Sets `b` to 4 and `c` to 433.
            b = 4;
            c = 433;
        }

        private static void RuntimeAssemblyIsWindowsIdentityFlowSuppressed(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string m, ref string p, ref string r, ref string s, ref string t, CodeIDEBaseComponent x)
        {
            // Disposes the file-content enumerator and then sets `b` to 4.
            f.Dispose();
            b = 4;
        }

        private static void EvidenceUpgradeLockHolderMultiSeparate(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions m, ref JsonDocument p, ref JsonElement r, ref JsonElement s, ref Exception t, ref List<CodeIDEBaseComponent>.Enumerator x, CodeIDEBaseComponent y)
        {
            // JsonDocument rents pooled memory, and Dispose returns it. The null check at the
            // 336/337 branch comes before this call.
            p.Dispose();
            b = 3;
        }

        private static void SetLengthToFirstNullLoad(ref int a, ref int b, ref int c, ref string d, ref GhostWriter.src.InitializationFlagsFullTrustAssemblies.PostDSASignatureFormatter e, CodeIDEBaseComponent f)
        {
            b = 0;
        }

        /// <summary>
        /// Both paths are made absolute so that relative segments and ".." parts are resolved
        /// first. A null or malformed path makes GetFullPath throw.
        /// </summary>
        private static bool TypeNameConverterSecureString(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            var h = Path.GetFullPath(f);
            f = h;
            var i = Path.GetFullPath(g);
            g = i;
            b = 5;
            c = 215;
            return false;
        }

        private static bool TypeKindDirectoryInfo(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent m)
        {
            // Sets the caller's flag to true, then sets `b` to 5 and `c` to 249.
            var p = true;
            i = p;
            b = 5;
            c = 249;
            return false;
        }

        private static void UniqueFullTrustAssemblies(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            // Disposes the component enumerator and then sets `b` to 1.
            e.Dispose();
            b = 1;
        }

        private static List<CodeIDEBaseComponent> GetDirectoryRootHaveDate(ref int a, ref int b, ref int c, ref List<CodeIDEBaseComponent> d, ref GH_Document e, CodeIDEBaseComponent f)
        {
            // Returns the caller's list as it is, without adding anything.
            var g = d;
            b = 0;
            return g;
        }

        private static void LOADFROMMethodSignature(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<ParamInfo>.Enumerator i, ref CodeIDEBaseComponent.setCursorSizeCrossContextChannel m, ref IGH_Param p, ref List<IGH_Param>.Enumerator r, ref IGH_Param s, ref IGH_Param t, ref object x, bool y, CodeIDEBaseComponent aj, List<ParamInfo> ak)
        {
            // Sets `b` to 4 and `c` to 441.
            b = 4;
            c = 441;
        }

        private static void DenyOnlyWindowsDeviceGroupAuthorizationDecision(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent> e, ref List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string i, CodeIDEBaseComponent m)
        {
            // Takes the current component from the walk and compares it with `m`. If the current
            // one is `m` itself the code is 309; otherwise it is 308.
            CodeIDEBaseComponent p = f.Current;
            g = p;
            var r = ((g == m) ? 1 : 0) * 1 + 308;
            a = r;
        }

        private static void getEncoderFallbackArgumentInvalidRegistryOptionsCheck(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<ParamInfo>.Enumerator i, ref CodeIDEBaseComponent.setCursorSizeCrossContextChannel m, ref IGH_Param p, ref List<IGH_Param>.Enumerator r, ref IGH_Param s, ref IGH_Param t, ref object x, bool y, CodeIDEBaseComponent aj, List<ParamInfo> ak)
        {
            // Removes the parameter from the inputs. If the snapshot enumerator `r` has more items
            // the code is -4 + 439 = 435; otherwise it is 439.
            aj.Params.UnregisterInputParameter(s, true);
            var al = (r.MoveNext() ? 1 : 0) * -4 + 439;
            a = al;
        }

        private static void EndBufferedDaylightTimeStruct(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string m, ref string p, ref string r, ref string s, ref string t, CodeIDEBaseComponent x)
        {
            // Missing binary data gives 107; present data gives 106.
            var y = ((g.BinaryContent == null) ? 1 : 0) * 1 + 106;
            a = y;
        }

        private static void MyComputerValueSize(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions m, ref JsonDocument p, ref JsonElement r, ref JsonElement s, ref Exception t, ref List<CodeIDEBaseComponent>.Enumerator x, CodeIDEBaseComponent y)
        {
            // Always continues at 341.
            a = 341;
        }

        private static void PidResourceManagerManifestResourceAccessDenied(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string m, ref string p, ref string r, ref string s, ref string t, CodeIDEBaseComponent x)
        {
            // Missing text gives 104; present text gives 103.
            var y = ((g.TextContent == null) ? 1 : 0) * 1 + 103;
            a = y;
        }

        private static void VTINTHostExecutionContextSwitcher(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            // The Open context gives 0 + 367 = 367. Any other context gives (-1) * -1 * 6 + 367 =
            // 373.
            var i = ((e == GH_DocumentContext.Open) ? 0 : -1) * -1 * 6 + 367;
            a = i;
        }

        private static string IEnumSTOREASSEMBLYINSTALLATIONREFERENCEInternalNameSpaceE(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref object g, CodeIDEBaseComponent i)
        {
            // Clears the caller's string to null, returns null, and sets `b` to 4 and `c` to 221.
            string m = null;
            f = m;
            b = 4;
            c = 221;
            return null;
        }

        private static void WindowTopgetMessageId(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.SafeSerializationManagerSystemMaxDBCSCharSize d, CodeIDEBaseComponent e, RenamedEventArgs f)
        {
            // Tests the path the file had before the rename. A rename away from a watched script
            // gives 488; other renames give 487.
            var g = (e.IsScriptWatcherFile(f.OldFullPath) ? 1 : 0) * 1 + 487;
            a = g;
        }

        private static void PUBLICKEYTOKENIsEquivalentTo(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions m, ref JsonDocument p, ref JsonElement r, ref JsonElement s, ref Exception t, ref List<CodeIDEBaseComponent>.Enumerator x, CodeIDEBaseComponent y)
        {
            // A missing document gives 337; a parsed one gives 336, which comes before the dispose
            // step.
            var aj = ((p == null) ? 1 : 0) * 1 + 336;
            a = aj;
        }

        private static void YearMonthDurationCLRIKeyValuePairImpl(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // Runs the component call and then ends the routine.
            d.SystemThreadingTasksFutureDebugViewBuiltinIncomingForestTrustBuildersSid();
            b = 0;
        }

        private static bool SideBySideBaseStream(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent m)
        {
            // Blocks the calling thread for 150 ms, then sets `b` to 5 and `c` to 246.
            Thread.Sleep(150);
            b = 5;
            c = 246;
            return false;
        }

        private static void ThreadPoolEnqueueWorksetLength(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent> e, ref List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string i, CodeIDEBaseComponent m)
        {
            // Disposes the component enumerator and then sets `b` to 3.
            f.Dispose();
            b = 3;
        }

        private static bool AssemblyTargetedPatchBandAttributeencoding(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            // Always returns false and ends the routine.
            var f = false;
            b = 0;
            return f;
        }

        private static void ActivationTypeISecurityPolicyEncodable(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.getParamTypesIStoreBindingResultBoundVersion d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object m, List<IGH_Param> p, bool r, CodeIDEBaseComponent s)
        {
            // This is inverted: a false flag gives 463 and true gives 462.
            var t = (r ? 0 : 1) * 1 + 462;
            a = t;
        }

        private static void cImplTypesDesignerNamespaceResolveEventArgs(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, IGH_PreviewArgs e)
        {
            // Ends the routine by setting `b` to 0.
            b = 0;
        }
    }
}
