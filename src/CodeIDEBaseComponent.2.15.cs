/*
 * Static steps behind a script-editing Grasshopper component. Most take the component plus ref
 * slots, do one small action (read or write script files, reorder outputs, forward document and
 * preview events, walk lists of sibling components or file records), and report back only through
 * the integer refs a, b and c. Values that later steps need, such as enumerators, file records,
 * paths and counters, travel between steps only in those ref slots. So an enumerator has to be
 * stored in a slot before a MoveNext or Current step can use it. CombineWithinFolder joins a
 * folder, relative path and file name, and rejects any result that resolves outside the folder.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GH_IO.Serialization;
using System.Diagnostics;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {

       /// <summary>
       /// Resets v and y to 0, puts the result of the call on h into w, and makes x refer to the
       /// same string array as g (the array is shared, not copied). It then sets a to 46 and
       /// returns false, so the bool result carries no information.
       /// </summary>
       static bool VTSTOREDOBJECTAddTicks(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string h, ref int i, ref CodeIDEBaseComponent.FileContentInfo j, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler k, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t, ref Exception u, ref int v, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.ContractFailedEventArgsNotAPortableExecutableImage w, ref string[] x, ref int y, ref string z, ref string aa, ref string ab, ref string ac, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ad, ref string ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref byte[] ak, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler al, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler am, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler an, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ao, ref Exception ap, GH_IWriter aq, CodeIDEBaseComponent ar)
        {
            int @as = (0);
            v = @as;
            var at = FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.ContractFailedEventArgsNotAPortableExecutableImage.AppDomainSoapMethodAttribute(h);
            w = at;
            var au = g;
            x = au;
            var av = (0);
            y = av;
            {
                a = 46;
                var aw = default(bool);
             return aw;
            }
        }

        /// <summary>
        /// Reports whether the component is sealed through a alone.
        /// </summary>
        static void GetApplicationManifestBytesCachedData(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.IncrementReferenceCountgetIsBackground d, ref object e, ref string f, CodeIDEBaseComponent g)
        {
            int i;
            if (g.WorkItemIsSealed()) i = (0); else { i = (1); }
            // The flag becomes one of two numbers: sealed gives 0*1+291 = 291, not sealed gives
            // 1*1+291 = 292.
            int h = (i * 1 + 291);
            a = h;
        }
        /// <summary>
        /// Forwards the preview arguments to the component's DrawViewportWires, then sets b to 0.
        /// </summary>
        static void LookupAssignPrimaryToken(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, IGH_PreviewArgs e)
        {
            d.DrawViewportWires(e);
             b = (0);
        }
        /// <summary>
        /// Returns f unchanged and sets b to 0; the exception d and list e are not read.
        /// </summary>
        static string UTFByteArraygetExceptionFallback(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref object g, CodeIDEBaseComponent h)
        {
            var i = f;
            {
                 b = (0);
            return i;
            }
        }
        /// <summary>
        /// Splits entry e of d on ';' and maps each piece through a cached delegate. It then takes
        /// the first mapped piece that passes a cached predicate, or null if none does. The result
        /// goes to f, and a is 494 when f has text and 495 when it is null, empty or whitespace.
        /// The method always returns null.
        /// </summary>
        static string AnyOtherOriginSchemeDigitValues(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            // Both delegates are created on first use and kept in static fields, so later calls
            // reuse the same instances. For "x;y" the pieces "x" and "y" are mapped in order, and
            // the first mapped value that passes the predicate wins.
            var h = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select<string, string>(d[e].Split(';'), IEnumIDENTITYATTRIBUTELoaderInformation.getChannelDataConsole ?? (IEnumIDENTITYATTRIBUTELoaderInformation.getChannelDataConsole = new Func<string, string>(IEnumIDENTITYATTRIBUTELoaderInformation.GetValueTab.GetLengthShared))),IEnumIDENTITYATTRIBUTELoaderInformation.PopipopiInteractiveSid ?? (IEnumIDENTITYATTRIBUTELoaderInformation.PopipopiInteractiveSid = new Func<string, bool>(IEnumIDENTITYATTRIBUTELoaderInformation.GetValueTab.AutoAssemblyRequestSection)));
            f = h;
            int i = ((string.IsNullOrWhiteSpace(f) ? 1 : 0) * (1) + (494));
            a = i;
            var j = default(string);
            return j;
        }
        /// <summary>
        /// Passes the document and its new context straight to the component's
        /// DocumentContextChanged, then sets b to 0.
        /// </summary>
        static void ResourceHelpersetAllowUnassigned(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, Grasshopper.Kernel.GH_Document g)
        {
            f.DocumentContextChanged(g, e);
            b = (0);
        }
        /// <summary>
        /// Sets the component message to the script name before AddedToDocument and
        /// SubKeyCountHeader run, so both of them see that message.
        /// </summary>
        static void MissingSatelliteAssemblyExceptionsetVolumeLabel(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, Grasshopper.Kernel.GH_Document e)
        {
            d.Message = d.ScriptName;
            d.AddedToDocument(e);
            d.SubKeyCountHeader();
            b = (0);
        }
        /// <summary>
        /// a is 147 when there is no document and 148 when there is one; the returned list is
        /// always null.
        /// </summary>
        static List<CodeIDEBaseComponent> MethodCacheFlagsgetHostSecurityManager(ref int a, ref int b, ref int c, ref List<CodeIDEBaseComponent> d, ref Grasshopper.Kernel.GH_Document e, CodeIDEBaseComponent f)
        {
            int i;
            if (e == null) i = (0); else { i = (1); }
            int g = (i * 1 + 147);
            a = g;
            var h = default(List<CodeIDEBaseComponent>);
            return h;
        }
        /// <summary>
        /// Returns the component property as is and sets b to 0.
        /// </summary>
        static Guid ThreadPoolCallBackResWFile(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            var e = d.CMSSECTIONIDDIRECTORYSECTIONgetEncodedArgument;
            {
                 b = (0);
            return e;
            }
        }
        /// <summary>
        /// Builds d from the component, then tries to look up RuntimeCompatibilityAttributeJ
        /// through d, writing the found item to e.
        /// </summary>
        static void RsaKeyExchangeTable(ref int a, ref int b, ref int c, ref FinalUnsafeAddrOfPinnedArrayElement.OnDeserializedAttributeSoapDateTime d, ref FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount.ConsoleApplicationNoAsyncCurrentCulture e, ref string f, CodeIDEBaseComponent g)
        {
            var h = FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount.IsUdtReturnReleaseMutex.CalendarAlgorithmTypeWaitSleepJoin(g);
            d = h;
            int j;
            if (d.TYPEFLAGFHIDDENSourceInterface(g.RuntimeCompatibilityAttributeJ,out e)) j = (0); else { j = (1); }
            // Success gives 0*2+15 = 15 and failure gives 1*2+15 = 17.
            int i = (j * (2) + (15));
            a = i;
        }
        /// <summary>
        /// Does no work beyond writing the fixed pair b = 6, c = 340.
        /// </summary>
        static void RequireWaitNotificationEventActivityOptions(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref System.Text.Json.JsonDocumentOptions i, ref System.Text.Json.JsonDocument j, ref System.Text.Json.JsonElement k, ref System.Text.Json.JsonElement l, ref Exception m, ref List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o)
        {
             b = (6);
            c = (340);
        }
        /// <summary>
        /// Gives the component a fresh RuntimeGuid before the message is set and AddedToDocument
        /// runs, so every later step in this method sees the new id. Otherwise it does the same as
        /// the step that keeps the existing id.
        /// </summary>
        static void JulianCalendarMaxStackSize(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, Grasshopper.Kernel.GH_Document e)
        {
            d.RuntimeGuid = Guid.NewGuid();
            d.Message = d.ScriptName;
            d.AddedToDocument(e);
            d.SubKeyCountHeader();
            b = (0);
        }
        /// <summary>
        /// Directory.CreateDirectory creates every missing parent folder and does nothing if the
        /// folder already exists. The same path is returned so the caller can keep using it.
        /// </summary>
        static string InvalidOleVariantTypeExceptionICMS(ref int a, ref int b, ref int c, ref string d, ref object e, CodeIDEBaseComponent f)
        {
            Directory.CreateDirectory(d);
            var g = d;
            {
                 b = (0);
            return g;
            }
        }
        /// <summary>
        /// Only sets b to 0; all the other slots are left untouched.
        /// </summary>
        static void CacheTypeBgeUnS(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string g, ref bool h, ref CodeIDEBaseComponent.getMonitoringIsEnabledGuid i, ref Exception j, ref Exception k, ref Exception l, CodeIDEBaseComponent m)
        {
            b = (0);
        }
        /// <summary>
        /// Disposes the list enumerator held in e, then sets b to 1.
        /// </summary>
        static void RemoveAllEventHandlersOffsetToStringData(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {
            e.Dispose();
             b = (1);
        }
        /// <summary>
        /// e is passed by ref because List&lt;T&gt;.Enumerator is a struct, so MoveNext advances
        /// the caller's enumerator and not a copy. A next item gives 1*-2+257 = 255; the end of the
        /// list gives 257.
        /// </summary>
        static void CobolgetActivityId(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            int h = ((e.MoveNext() ? 1 : 0) * -2 + 257);
            a = h;
        }
        /// <summary>
        /// a is 375 when the component is sealed and 376 otherwise; the returned Process is always
        /// null.
        /// </summary>
        static Process getStandardNameChunkNumber(ref int a, ref int b, ref int c, ref string d, ref object e, ref string f, ref string g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler h, CodeIDEBaseComponent i, string j)
        {
            int m;
            if (i.WorkItemIsSealed()) m = (0); else { m = (1); }
            int k = (m * 1 + 375);
            a = k;
            var l = default(Process);
            return l;
        }
        /// <summary>
        /// a is 103 when the file record has text content and 104 when TextContent is null.
        /// </summary>
        static void setCachePathGetMonthsInYear(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            int p;
            if (g.TextContent != null) p = (0); else { p = (1); }
            int o = (p * 1 + 103);
            a = o;
        }
        /// <summary>
        /// Atomically bumps the component's shared counter and stamps the new value on d before the
        /// task starts, so the background action sees the number from this event. The action then
        /// runs on the thread pool and this method does not wait for it.
        /// </summary>
        static void MetadataForStringPerformanceData(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.IsCaseInsensitiveMachine d, CodeIDEBaseComponent e, FileSystemEventArgs f)
        {
             d.getHandlerLengthIsAlive = System.Threading.Interlocked.Increment(ref e.SafeCspHandleReadWriteTask);
            System.Threading.Tasks.Task.Run(new Action(d.StateManagerRunningStategetDefaultThreadCurrentUICulture));
            b = (0);
        }
        /// <summary>
        /// Always returns false and sets b to 0; d is not read.
        /// </summary>
        static bool CoClassAttributeIActivationFactory(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            var f = false;
            {
                 b = (0);
            return f;
            }
        }
        /// <summary>
        /// a is 271 when the component is sealed and 272 otherwise.
        /// </summary>
        static void ICustomDebuggerNotificationINVOCATIONFLAGSISDELEGATECTOR(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            int f;
            if (d.WorkItemIsSealed()) f = (0); else { f = (1); }
            int e = (f * 1 + 271);
            a = e;
        }
        /// <summary>
        /// a is 278 when KerbProxyLogonAsync is set and 279 when it is null.
        /// </summary>
        static void MultiDomainHostGeneric(ref int a, ref int b, ref int c, ref string d, ref object e, ref FileSystemEventHandler f, ref RenamedEventHandler g, CodeIDEBaseComponent h)
        {
            int j;
            if (h.KerbProxyLogonAsync != null) j = (0); else { j = (1); }
            int i = (j * 1 + 278);
            a = i;
        }
        /// <summary>
        /// Writes the fixed pair b = 3, c = 373 and leaves the context and document unused.
        /// </summary>
        static void NoReturnValueCLRConfig(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, Grasshopper.Kernel.GH_Document g)
        {
             b = (3);
            c = (373);
        }
        /// <summary>
        /// Stores in e an enumerator over the list that PreferFairnessEventOpcode returns for a
        /// null argument, then sets a to 263.
        /// </summary>
        static void UnmappedIdentitiesSparselyPopulatedArray(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {
            var h = g.PreferFairnessEventOpcode(null).GetEnumerator();
            e = h;
            a = (263);
        }
        /// <summary>
        /// Returns a new list that holds only the component f and sets b to 0.
        /// </summary>
        static List<CodeIDEBaseComponent> CurrentTimeZoneTokenCapabilities(ref int a, ref int b, ref int c, ref List<CodeIDEBaseComponent> d, ref Grasshopper.Kernel.GH_Document e, CodeIDEBaseComponent f)
        {
            var g = new List<CodeIDEBaseComponent>();
            g.Add(f);
             b = (0);
            return g;
        }
        /// <summary>
        /// Only objects in the document that are CodeIDEBaseComponent instances are tested;
        /// everything else is skipped by OfType. A match gives a = 12 and no match gives a = 13.
        /// </summary>
        static void UnlockEventInfo(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, Grasshopper.Kernel.GH_Document e)
        {
            int h;
            if (System.Linq.Enumerable.Any<CodeIDEBaseComponent>(System.Linq.Enumerable.OfType<CodeIDEBaseComponent>(e.Objects),d.RegistryPermissiongetUseAttribute)) h = (0); else { h = (1); }
            int f = (h * 1 + 12);
            a = f;
        }
        /// <summary>
        /// Sets b to 4 and returns false without touching the stream or enumerator.
        /// </summary>
        static bool EventChannelGenericAll(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref System.IO.FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
             b = (4);
            var j = default(bool);
            return j;
        }
        /// <summary>
        /// Writes the fixed pair b = 6, c = 349.
        /// </summary>
        static void getBackgroundColorIRuntimeMethodInfo(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref System.Text.Json.JsonDocumentOptions i, ref System.Text.Json.JsonDocument j, ref System.Text.Json.JsonElement k, ref System.Text.Json.JsonElement l, ref Exception m, ref List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o)
        {
             b = (6);
            c = (349);
        }
        /// <summary>
        /// EnsureScriptFiles runs first whatever follows. Then a is 384 when KerbProxyLogonAsync is
        /// null and 385 when it is set, and the returned Process is always null.
        /// </summary>
        static Process ModifyRegistryView(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            d.EnsureScriptFiles();
            int i;
            if (d.KerbProxyLogonAsync == null) i = (0); else { i = (1); }
            int g = (i * 1 + 384);
            a = g;
            var h = default(Process);
            return h;
        }
        /// <summary>
        /// The multiplier of 12 spreads the two cases apart: a binary record gives 95 and a text
        /// record gives 1*12+95 = 107.
        /// </summary>
        static void getDebuggingFlagsIsMailNewsDisplay(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            int p;
            if (g.IsBinary) p = (0); else { p = (1); }
            int o = (p * 12 + 95);
            a = o;
        }
        /// <summary>
        /// Copies the optional flag from i onto parameter j before j is added to f, so f holds the
        /// parameter with its final setting. Then h advances: another item gives 1*-7+431 = 424,
        /// the end gives 431.
        /// </summary>
        static void EnterpriseServicesHelperMyReaderWriterLock(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator h, ref CodeIDEBaseComponent.NumberGroupSeparatorIsBoxed i, ref global::Grasshopper.Kernel.IGH_Param j, ref List<IGH_Param>.Enumerator k, ref global::Grasshopper.Kernel.IGH_Param l, ref Grasshopper.Kernel.IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> q)
        {
             j.Optional = i.SharedStaticsDependentOSMetadataBuildNumber.IsOptional;
            f.Add(j);
            int r = ((h.MoveNext() ? 1 : 0) * -7 + 431);
            a = r;
        }
        /// <summary>
        /// Returns f unchanged and sets b to 0.
        /// </summary>
        static string POLICYCREATEPRIVILEGEDM(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Exception g, ref object h, CodeIDEBaseComponent i)
        {
            var j = f;
            {
                 b = (0);
            return j;
            }
        }
        /// <summary>
        /// Stores the enumerator of list e in f so later steps can walk it, and sets a to 306.
        /// </summary>
        static void ManifestModuleGetBaseException(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent> e, ref List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string h, CodeIDEBaseComponent i)
        {
            var j = e.GetEnumerator();
            f = j;
            a = (306);
        }
        /// <summary>
        /// Does the same as the change handler for a rename. It stamps the atomically bumped
        /// counter on d, then starts d's action on the thread pool without waiting.
        /// </summary>
        static void TailcallgetOwnerThreadID(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.NoScrubDataUseHebrewParsing d, CodeIDEBaseComponent e, RenamedEventArgs f)
        {
             d.DomainIsolationByRoamingUserEnvoyTerminatorSink = System.Threading.Interlocked.Increment(ref e.SafeCspHandleReadWriteTask);
            System.Threading.Tasks.Task.Run(new Action(d.DictionaryKeyEnumeratorEnd));
            b = (0);
        }
        /// <summary>
        /// Takes the component's current output list into e and records in f whether it has as many
        /// entries as the list held by d. It resets g to 0 and sets a to 455.
        /// </summary>
        static void CultureAwareComparerUnsafeAddrOfPinnedArrayElement(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.getFinalStringMappedgetAceFlags d, ref List<global::Grasshopper.Kernel.IGH_Param> e, ref bool f, ref int g, ref int[] h, ref object i, List<global::Grasshopper.Kernel.IGH_Param> j, bool k, CodeIDEBaseComponent l)
        {
            var m = l.Params.Output;
            e = m;
            var n = (e.Count == d.ZeroFreeCoTaskMemUnicodeUnsafeDeserializeMethodResponse.Count);
            f = n;
            var o = (0);
            g = o;
            a = (455);
        }
        /// <summary>
        /// Always returns false and sets b to 0.
        /// </summary>
        static bool getMaxStackSizemkey(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            var h = false;
            {
                 b = (0);
            return h;
            }
        }
        /// <summary>
        /// Reads the whole file at l as text and adds a text record for it, holding name n,
        /// relative path o and the file's UTC last-write time. It then moves index h forward by one
        /// and sets a to 120. A read failure throws out of this method, and no record or index
        /// change happens.
        /// </summary>
        static void ZeroResourceManagerAuthority(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int h, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.ContractFailedEventArgsNotAPortableExecutableImage i, ref string[] j, ref int k, ref string l, ref string m, ref string n, ref string o, ref string p, ref byte[] q, ref Exception r, CodeIDEBaseComponent s)
        {
            var t = System.IO.File.ReadAllText(l);
            p = t;
            s.NotHandledgetMethodBase.Add(new FileContentInfo { FileName = n, IsBinary = false,TextContent = p, BinaryContent = null, RelativePath = o,LastModified = System.IO.File.GetLastWriteTimeUtc(l) });
            var u = (h + 1);
            h = u;
            a = (120);
        }
        /// <summary>
        /// Only sets b to 0.
        /// </summary>
        static void GetDocumentationBinaryWriter(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int h, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.ContractFailedEventArgsNotAPortableExecutableImage i, ref string[] j, ref int k, ref string l, ref string m, ref string n, ref string o, ref string p, ref byte[] q, ref Exception r, CodeIDEBaseComponent s)
        {
             b = (0);
        }
        /// <summary>
        /// Only sets b to 0.
        /// </summary>
        static void getMinutesgetIsApplicationTrustedToRun(ref int a, ref int b, ref int c, ref string d, ref FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount.FixedBufferAttributeSoapAssert e, CodeIDEBaseComponent f)
        {
             b = (0);
        }
        /// <summary>
        /// Returns the component's DefaultAgentInstructions and sets b to 0.
        /// </summary>
        static string CategoryMembershipSectionCheckAssertion(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Exception g, ref object h, CodeIDEBaseComponent i)
        {
            var j = i.DefaultAgentInstructions;
            {
                 b = (0);
            return j;
            }
        }
        /// <summary>
        /// Only sets a to 78; the menu items and drop-down are not touched.
        /// </summary>
        static void DnsAddDeclarativeSecurity(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, ref object g, ref string h, ref System.Windows.Forms.ToolStripMenuItem i, ref FinalUnsafeAddrOfPinnedArrayElement.OnDeserializedAttributeSoapDateTime j, ref ToolStripMenuItem k, ref List<FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount.ConsoleApplicationNoAsyncCurrentCulture>.Enumerator l, ref FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount.ConsoleApplicationNoAsyncCurrentCulture m, ref CodeIDEBaseComponent.StreamWriterBufferedDataLostLeaveS n, ref bool o, CodeIDEBaseComponent p, System.Windows.Forms.ToolStripDropDown q)
        {
            a = (78);
        }
        /// <summary>
        /// a is 333 when l is a JSON string and 334 otherwise. For a string the sum is (1-1)*-1+333
        /// = 333; for a non-string it is (0-1)*-1+333 = 334.
        /// </summary>
        static void UserDirectoriesCustomAttributeType(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref System.Text.Json.JsonDocumentOptions i, ref System.Text.Json.JsonDocument j, ref System.Text.Json.JsonElement k, ref System.Text.Json.JsonElement l, ref Exception m, ref List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o)
        {
            var p = (((l.ValueKind == System.Text.Json.JsonValueKind.String ? 1 : 0) + -1) * -1 * 1 + 333);
            a = p;
        }
        /// <summary>
        /// a is 422 when o is true and 421 when it is false.
        /// </summary>
        static void UtfXmlLdindU(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator h, ref CodeIDEBaseComponent.NumberGroupSeparatorIsBoxed i, ref global::Grasshopper.Kernel.IGH_Param j, ref List<IGH_Param>.Enumerator k, ref global::Grasshopper.Kernel.IGH_Param l, ref Grasshopper.Kernel.IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> q)
        {
            int r = ((o ? 1 : 0) * (1) + (421));
            a = r;
        }
        /// <summary>
        /// Writes the record's text to path m, creating the file or replacing its contents, then
        /// sets a to 107.
        /// </summary>
        static void getEventSectiongetControlEvidence(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            System.IO.File.WriteAllText(m, g.TextContent);
            a = (107);
        }
        /// <summary>
        /// A null text becomes an empty file instead of a failed write; the file at d is created or
        /// overwritten.
        /// </summary>
        static void RemoveAuditRuleSpecificYearDateSep(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, CodeIDEBaseComponent g, string h)
        {
            System.IO.File.WriteAllText(d, h ?? string.Empty);
             b = (0);
        }
        /// <summary>
        /// The casts to object force a reference comparison, so only the very same component
        /// instance counts as a match. The current item is kept in f. A match gives a = 266, any
        /// other item gives 265.
        /// </summary>
        static void IsHeldByCurrentThreadGac(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {
            var h = e.Current;
            f = h;
            var i = (((object)f == (object)g ? 1 : 0) * 1 + (265));
            a = i;
        }
        /// <summary>
        /// a is 237 when a file stream is open in g and 238 when g is null; the method always
        /// returns false.
        /// </summary>
        static bool getCharSetDeleteSubdirectoriesAndFiles(ref int a, ref int b, ref int c, Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref System.IO.FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            int l;
            if (g != null) l = (0); else { l = (1); }
            int j = (l * 1 + 237);
            a = j;
            var k = default(bool);
            return k;
        }
        /// <summary>
        /// Reorders the component's outputs using the index array in h, then sets b to 0.
        /// </summary>
        static void destinationGetService(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.getFinalStringMappedgetAceFlags d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] h, ref object i, List<IGH_Param> j, bool k, CodeIDEBaseComponent l)
        {
            l.Params.SortOutput(h);
             b = (0);
        }
        /// <summary>
        /// a is 62 when w holds text and 63 when it is null, empty or whitespace; the method always
        /// returns false.
        /// </summary>
        static bool SystemAclProtectedTan(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int h, ref int i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref string k, ref string l, ref DateTime m, ref bool n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref byte[] s, ref Exception t, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler u, ref string v, ref string w, GH_IReader x, CodeIDEBaseComponent y)
        {
            int z = ((string.IsNullOrWhiteSpace(w) ? 1 : 0) * 1 + (62));
            a = z;
            var aa = default(bool);
            return aa;
        }
        /// <summary>
        /// a is 473 when both components share a RuntimeGuid and 474 otherwise; the method always
        /// returns false.
        /// </summary>
        static bool ElementTypeChannelDataStore(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, CodeIDEBaseComponent e)
        {
            int h;
            if (d.RuntimeGuid == e.RuntimeGuid) h = (0); else { h = (1); }
            int f = (h * 1 + 473);
            a = f;
            var g = default(bool);
            return g;
        }
        /// <summary>
        /// Only sets b to 0.
        /// </summary>
        static void IClientChannelSinkProviderIsDefined(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref FileInfo g, ref double h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref object j, CodeIDEBaseComponent k)
        {
             b = (0);
        }
        /// <summary>
        /// Builds the record's target path in m; CombineWithinFolder throws if that path leaves
        /// folder e. a is 99 when the target's parent folder exists and 98 when it does not,
        /// including when GetDirectoryName yields null.
        /// </summary>
        static void SkipVerificationIsRemotelyActivatedClientType(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            var o = CombineWithinFolder(e, g.RelativePath, g.FileName);
            m = o;
            int p = ((Directory.Exists(System.IO.Path.GetDirectoryName(m)) ? 1 : 0) * 1 + (98));
            a = p;
        }
        /// <summary>
        /// Resets i to 0, sets a to 36 and returns false.
        /// </summary>
        static bool getKeyAvailableGetFolderPath(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string h, ref int i, ref CodeIDEBaseComponent.FileContentInfo j, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler k, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t, ref Exception u, ref int v, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.ContractFailedEventArgsNotAPortableExecutableImage w, ref string[] x, ref int y, ref string z, ref string aa, ref string ab, ref string ac, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ad, ref string ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref byte[] ak, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler al, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler am, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler an, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ao, ref Exception ap, GH_IWriter aq, CodeIDEBaseComponent ar)
        {
            var @as = (0);
            i = (@as);
            {
                 a = 36;
                var at = default(bool);
             return at;
            }
        }
        /// <summary>
        /// Path.Combine drops the earlier parts when a later part is rooted. So a relative path or
        /// name can point anywhere, and the checks below guard against that.
        /// </summary>
        private static string CombineWithinFolder(string baseFolder, string relativePath, string fileName)
        {
            var combined = Path.Combine(baseFolder, relativePath, fileName);
            // Normalizes the base to an absolute path; a null or empty base stands for the current
            // working directory.
            var root = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            // The trailing separator keeps sibling folders from passing the prefix test. Without
            // it, "C:\\S" would accept "C:\\S2\\a.cs".
            if (!Path.EndsInDirectorySeparator(root)) root += Path.DirectorySeparatorChar;
            // Example: base "C:\\S", relative "..", name "a.cs" gives "C:\\S\\..\\a.cs", which
            // resolves to "C:\\a.cs". That does not start with "C:\\S\\", so the method throws.
            // The comparison ignores case.
            if (!Path.GetFullPath(combined).StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new InvalidDataException("File path lies outside the script folder: " + combined);
            return combined;
        }
        /// <summary>
        /// Returns no parameter and sets b to 0.
        /// </summary>
        static IGH_Param GetAccessorsStreamWriterBufferedDataLost(ref int a, ref int b, ref int c)
        {
            b = (0);
            return null;
        }
    }

}
