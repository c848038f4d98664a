/*
 * Static helpers of the partial CodeIDEBaseComponent class, each running one small step on a
 * component instance: a null or string test, a file read or write, an enumerator move or dispose,
 * a copy of parameter metadata, or a call into the base Read. No helper returns its branch through
 * the return value. Each writes integers into the ref parameters a, b and c, mostly by the formula
 * flag * step + base, so a 0/1 test picks one of two nearby values. Values such as enumerators,
 * file streams, counters, parsed strings and the owning document also travel only through ref
 * parameters. They carry over from one helper to the next only if the same variables are passed to
 * each call in turn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GH_IO.Serialization;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : Grasshopper.Kernel.GH_Component, Grasshopper.Kernel.IGH_VariableParameterComponent
    {
        /// <summary>
        /// Of its many ref parameters this helper reads only g. It writes only a, b and c, and its
        /// bool result is always default, which is false.
        /// </summary>
        private static bool FiltersPredicate(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Guid g, ref int h, ref int i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref string k, ref string l, ref System.DateTime m, ref bool n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref byte[] s, ref System.Exception t, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler u, ref string v, ref string w, GH_IReader x, CodeIDEBaseComponent y)
        {
            // A non-empty Guid sets b to 0, so c and a both become 52. Guid.Empty sets b to 1,
            // giving 53.
            if (g != System.Guid.Empty)
            {
                b = 0;
            }
            else
            {
                b = 1;
            }
            c = b * 1 + 52;
            a = c;
            return default;
        }
        private static bool FrameSecurityDescriptorWithResolverOtherLetter(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            // The comparison is ordinal and case-sensitive. Equal strings give c = 0, so b and a
            // become 228; different strings give 229. Two nulls count as equal.
            if (string.Equals(e.getLinuxsetAssemblyFormat, d, System.StringComparison.Ordinal))
            {
                c = 0;
            }
            else
            {
                c = 1;
            }
            b = c * 1 + 228;
            a = b;
            return default;
        }
        private static void GetCustomAttributePropsPercentNegativePattern(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.IncrementReferenceCountgetIsBackground d, ref object e, ref string f, CodeIDEBaseComponent g)
        {
            // Only b is written; a and c keep whatever the caller passed in.
            b = 0;
        }
        private static System.Collections.Generic.List<CodeIDEBaseComponent> AccessControlTypegetTransformMetadata(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<CodeIDEBaseComponent> d, ref Grasshopper.Kernel.GH_Document e, CodeIDEBaseComponent f)
        {
            // The document is tested exactly as passed in, without fetching it. A non-null
            // document gives 149 and null gives 150. The returned list is always null.
            if ((object)e != null)
            {
                b = 0;
            }
            else
            {
                b = 1;
            }
            c = b * 1 + 149;
            a = c;
            return default;
        }
        private static bool CastStoreOperationPinDeployment(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref System.IO.FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            // The flag h is set to true, and b and c get fixed values, 3 and 249. Unlike its
            // siblings with the same signature, this helper leaves a untouched.
            var j = true;
            h = j;
            b = 3;
            c = 249;
            return default;
        }
        private static void GREGORIANMEFRENCHDecryptValue(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, Grasshopper.Kernel.GH_Document e)
        {
            // h is a local fixed at 0, so the else branch always runs, g is 1, and a is set to 13
            // on every call.
            int h = 0;
            int g;
            if (h != 0)
            {
                g = 0;
            }
            else
            {
                g = 1;
            }
            int f = g * 1 + 12;
            a = f;
        }
        private static void StartNewmemidConstructor(ref int a, ref int b, ref int c, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.OnDeserializedAttributeSoapDateTime d, ref object e, CodeIDEBaseComponent f)
        {
            // The component call runs before the null test, so the test sees the member
            // setOpcodegetActivityOptions as it is after that call. Null gives 409; any other
            // value gives 410.
            f.ConfigNodeGetDecoder(false);
            int h;
            if (f.setOpcodegetActivityOptions == null)
            {
                h = 0;
            }
            else
            {
                h = 1;
            }
            int g = h * 1 + 409;
            a = g;
        }
        private static void VolumeDownPerfContexts(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // Only b is written here; the instance d is not used.
            b = 0;
        }

        private static void InlineTypeIntPtrArrayTypeInfo(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.getFinalStringMappedgetAceFlags d, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> e, ref bool f, ref int g, ref int[] h, ref object i, System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> j, bool k, CodeIDEBaseComponent l)
        {
            // A new instance is created and stored in d, and its list member is set to j. List<T>
            // is a reference type, so the member and the caller's j are the same list.
            var m = new CodeIDEBaseComponent.getFinalStringMappedgetAceFlags();
            d = m; d.ZeroFreeCoTaskMemUnicodeUnsafeDeserializeMethodResponse = j;
            // The bool k maps to 452 when false and 453 when true.
            int n = (k ? 1 : 0) * 1 + 452;
            a = n;
        }
        private static void ParallelForReplicatingTaskHebrewNumber(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Guid f, ref string g, ref bool h, ref CodeIDEBaseComponent.getMonitoringIsEnabledGuid i, ref System.Exception j, ref System.Exception k, ref System.Exception l, CodeIDEBaseComponent m)
        {
            int o;
            // Here h = true gives o = 0, so a = 165; false gives 166. Nothing else is read.
            if (h)
            {
                o = 0;
            }
            else
            {
                o = 1;
            }
            int n = o * 1 + 165;
            a = n;
        }
        private static bool ReturnTypeRegistryHive(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref string f, ref string g)
        {
            // The result of a case-insensitive ordinal comparison is stored in e rather than
            // returned. b and c get fixed values, 5 and 216, and a is left as passed.
            var h = string.Equals(f, g, System.StringComparison.OrdinalIgnoreCase); e = h;
            b = 5;
            c = 216;
            return default;
        }
        private static void CompoundAceTypeReadSByte(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> e, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> f, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> g, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator h, ref CodeIDEBaseComponent.NumberGroupSeparatorIsBoxed i, ref Grasshopper.Kernel.IGH_Param j, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator k, ref Grasshopper.Kernel.IGH_Param l, ref Grasshopper.Kernel.IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> q)
        {
            // k is a struct enumerator passed by ref, so Dispose acts on the caller's variable
            // itself. b is then set to 4.
            k.Dispose();
            b = 4;
        }
        private static void DebuggingFlagsgetBlockSize(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> e, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> f, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> g, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator h, ref CodeIDEBaseComponent.NumberGroupSeparatorIsBoxed i, ref Grasshopper.Kernel.IGH_Param j, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator k, ref Grasshopper.Kernel.IGH_Param l, ref Grasshopper.Kernel.IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> q)
        {
            // Only b and c are written, with fixed values 3 and 450.
            b = 3;
            c = 450;
        }
        private static void CreateTypeLoaderAllocatorScout(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent> e, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string h, CodeIDEBaseComponent i)
        {
            // The struct enumerator f is disposed through its ref, then b is set to 4.
            f.Dispose();
            b = 4;
        }
        private static void IsReadyYearDateSep(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string h, ref System.Text.Json.JsonDocumentOptions i, ref System.Text.Json.JsonDocument j, ref System.Text.Json.JsonElement k, ref System.Text.Json.JsonElement l, ref System.Exception m, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o)
        {
            // Only b is written; the JSON-related ref parameters are not touched.
            b = 4;
        }
        private static bool setPermitOnlySetInstanceEnsureCapacity(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref string f, ref string g)
        {
            int h;
            // Here a null, empty or whitespace-only f gives h = 1, so a = 211; any other text
            // gives 210.
            if (string.IsNullOrWhiteSpace(f))
            {
                h = 1;
            }
            else
            {
                h = 0;
            }
            int i = h * 1 + 210;
            a = i;
            return default;
        }
        private static void VararggetBlockLongPaths(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            // a is set to the fixed value 256 whatever the inputs are.
            a = 256;
        }
        private static bool getCountsetExecution(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref System.IO.FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            int j;
            // The counter e is read but not changed. Below 5 the flag is 1, so a = 1 * -17 + 248 =
            // 231; at 5 or more a is 248.
            if (e < 5)
            {
                j = 1;
            }
            else
            {
                j = 0;
            }
            int k = j * -17 + 248;
            a = k;
            return default;
        }
        private static bool LocalSigBindableVectorToListAdapter(ref int a, ref int b, ref int c)
        {
            // Always returns false and sets b to 0.
            var d = false; b = 0; return d;
        }
        private static void AddBinaryAssemblyReferenceDependentAssemblyHashValue(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            int p;
            // A FileContentInfo whose BinaryContent is set gives 106. When BinaryContent is null
            // the value is 107, the same fixed value other helpers here give for the text-content
            // path.
            if (g.BinaryContent != null)
            {
                p = 0;
            }
            else
            {
                p = 1;
            }
            int o = p * 1 + 106;
            a = o;
        }
        private static void ReleaseTypeAttrgetSynchronizationContext(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g, Grasshopper.Kernel.GH_Document h)
        {
            // Only b is written; the document and enumerator are not used.
            b = 0;
        }
        private static void LayoutWindowsCodePage(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> e, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> f, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> g, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator h, ref CodeIDEBaseComponent.NumberGroupSeparatorIsBoxed i, ref Grasshopper.Kernel.IGH_Param j, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator k, ref Grasshopper.Kernel.IGH_Param l, ref Grasshopper.Kernel.IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> q)
        {
            int r;
            // Advancing the enumerator picks the value. When an element is available, a = -4 + 439
            // = 435; at the end, 439.
            if (k.MoveNext())
            {
                r = 1;
            }
            else
            {
                r = 0;
            }
            a = r * -4 + 439;
        }
        /// <summary>
        /// Unlike the helper above with the same signature, this one first asks the component for
        /// its document and keeps the result in e. Later steps can then use that document through
        /// the same ref variable.
        /// </summary>
        private static System.Collections.Generic.List<CodeIDEBaseComponent> GCHandleCookieTableSortedListEnumerator(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<CodeIDEBaseComponent> d, ref Grasshopper.Kernel.GH_Document e, CodeIDEBaseComponent f)
        {
            e = f.OnPingDocument();
            int h;
            // A document was found gives 149; null gives 150. The returned list is always null.
            if ((object)e != null)
            {
                h = 0;
            }
            else
            {
                h = 1;
            }
            int g = h * 1 + 149;
            a = g;
            return default;
        }
        private static void VTSTORAGEgetRefusedSet(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> e, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> f, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> g, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator h, ref CodeIDEBaseComponent.NumberGroupSeparatorIsBoxed i, ref Grasshopper.Kernel.IGH_Param j, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator k, ref Grasshopper.Kernel.IGH_Param l, ref Grasshopper.Kernel.IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> q)
        {
            // The target parameter j takes its metadata from the source i. NickName is
            // deliberately copied from Name rather than from a nickname. A null Description is
            // stored as an empty string, and Access is copied as is.
            j.Name = i.SharedStaticsDependentOSMetadataBuildNumber.Name; j.NickName = i.SharedStaticsDependentOSMetadataBuildNumber.Name; j.Description = i.SharedStaticsDependentOSMetadataBuildNumber.Description ?? string.Empty; j.Access = i.SharedStaticsDependentOSMetadataBuildNumber.Access;
            // The bool o maps to 428 when false and 429 when true.
            int r = (o ? 1 : 0) * 1 + 428;
            a = r;
        }
        private static bool XConstantsAttributeType(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Guid g, ref int h, ref int i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref string k, ref string l, ref System.DateTime m, ref bool n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref byte[] s, ref System.Exception t, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler u, ref string v, ref string w, GH_IReader x, CodeIDEBaseComponent y)
        {
            // The component's own call runs before the base Read. The result of base.Read is
            // passed straight back as the return value, and b is set to 0.
            y.OrdinalComparerActivationListener(); var z = y.ReadThroughBase(x); b = 0;
            return z;
        }
        /// <summary>
        /// A static method cannot use base, so this instance wrapper exposes GH_Component.Read to
        /// the static helper above.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);
        private static Rhino.Geometry.BoundingBox UnpinnedAccessControlActions(ref int a, ref int b, ref int c, ref Rhino.Geometry.BoundingBox d, ref Rhino.Geometry.BoundingBox e, CodeIDEBaseComponent f)
        {
            // Returns e unchanged and sets b to 0; d is not read.
            var g = e; b = 0;
            return g;
        }
        private static bool KeyFileIUnrestrictedPermission(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref string f, ref string g)
        {
            int i;
            // Tests g, not f. A null or whitespace-only g gives 211 and any other text gives 212.
            if (string.IsNullOrWhiteSpace(g))
            {
                i = 0;
            }
            else
            {
                i = 1;
            }
            int h = i * 1 + 211;
            a = h;
            return default;
        }
        private static bool LocalitygetIsReadOnly(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref string f, ref string g)
        {
            // Unlike the comparison helper above, this one returns the case-insensitive result
            // directly and leaves e untouched. b is set to 0.
            var h = string.Equals(f, g, System.StringComparison.OrdinalIgnoreCase); b = 0;
            return h;
        }
        private static void BindableVectorToListAdapterRemoveAce(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, CodeIDEBaseComponent g, string h)
        {
            // Only b is written; none of the strings are read.
            b = 0;
        }
        private static void SerializationEventHandlerWriter(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Guid f, ref string g, ref bool h, ref CodeIDEBaseComponent.getMonitoringIsEnabledGuid i, ref System.Exception j, ref System.Exception k, ref System.Exception l, CodeIDEBaseComponent m)
        {
            int o;
            // A zero result from the component method gives 155 and any other result gives 156.
            if (m.getFrameworkNamegetCurrentRegion() == 0)
            {
                o = 0;
            }
            else
            {
                o = 1;
            }
            int n = o * 1 + 155;
            a = n;
        }
        private static void MetadataSectionHashAlgorithmConfigurationFileValue(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            // a is set to 107 without reading the file entry, the same value the text-writing and
            // missing-binary paths produce.
            a = 107;
        }
        private static bool LUNARETOROKUYOUgetIsAppEarlierThanWindowsPhoneMango(ref int a, ref int b, ref int c)
        {
            // Always returns false and sets b to 0.
            var d = false; b = 0; return d;
        }
        private static string UnknownValueThrowExceptionForHR(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            // Returns string.Empty and sets b to 0 without reading the array, index or strings.
            var h = string.Empty; b = 0;
            return h;
        }
        private static bool EnumFilesAllowTrailingSign(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            // Always returns false and sets b to 0.
            var f = false; b = 0; return f;
        }
        private static void NetFrameworkSecurityControlFlags(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string[] g, ref int h, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.ContractFailedEventArgsNotAPortableExecutableImage i, ref string[] j, ref int k, ref string l, ref string m, ref string n, ref string o, ref string p, ref byte[] q, ref System.Exception r, CodeIDEBaseComponent s)
        {
            // a is set to the fixed value 118; no other parameter is read.
            a = 118;
        }
        private static bool getBindingRedirectsConvertTimeFromUtc(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref string f, ref string g)
        {
            // Returns the current value of e and sets b to 0.
            var h = e; b = 0; return h;
        }
        private static bool GetObjectsForNativeVariantsSometimes(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref string f, ref string g)
        {
            // a is set to 213 and the result is always false.
            a = 213;
            return default;
        }
        private static System.Collections.Generic.Dictionary<string, object> GetOrderablePartitionsGetDeploymentComponentManifest(ref int a, ref int b, ref int c)
        {
            // Sets b to 0 and always returns a null dictionary.
            b = 0; return default;
        }
        private static void getDomainIdentityArabic(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Guid f, ref string g, ref bool h, ref CodeIDEBaseComponent.getMonitoringIsEnabledGuid i, ref System.Exception j, ref System.Exception k, ref System.Exception l, CodeIDEBaseComponent m)
        {
            // The component method is called first; then b and c get fixed values, 5 and 163, and
            // a is left as passed.
            m.OrdinalComparerActivationListener();
            b = 5;
            c = 163;
        }
        private static void DescriptionMetadataEntryFieldIdgetThreeLetterISOLanguageName(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref System.IO.FileInfo g, ref double h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref object j, CodeIDEBaseComponent k)
        {
            // The index e must lie within d, or the array access throws IndexOutOfRangeException.
            var l = d[e];
            // The extension is computed, but its result is discarded.
            System.IO.Path.GetExtension(l);
            // The bare file name goes to f and a FileInfo for the full path goes to g, so later
            // steps can use both.
            var m = System.IO.Path.GetFileName(l); f = m;
            var n = new System.IO.FileInfo(l); g = n;
            int p;
            // Here the step is 2, not 1. An existing file gives 125 and a missing one gives 127.
            if (g.Exists)
            {
                p = 0;
            }
            else
            {
                p = 1;
            }
            int o = p * 2 + 125;
            a = o;
        }
        private static void NameTryLength(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, ref object g, ref string h, ref System.Windows.Forms.ToolStripMenuItem i, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.OnDeserializedAttributeSoapDateTime j, ref System.Windows.Forms.ToolStripMenuItem k, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount.ConsoleApplicationNoAsyncCurrentCulture>.Enumerator l, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount.ConsoleApplicationNoAsyncCurrentCulture m, ref CodeIDEBaseComponent.StreamWriterBufferedDataLostLeaveS n, ref bool o, CodeIDEBaseComponent p, ToolStripDropDown q)
        {
            // The enumerator over j.Entries is stored in l so that later steps can walk the
            // entries. A null j throws NullReferenceException. a is then set to 76.
            var r = j.Entries.GetEnumerator(); l = r;
            a = 76;
        }
        private static bool getOaepHashAlgorithmIDispatchImplAttribute(ref int a, ref int b, ref int c, ref object d, ref Grasshopper.Kernel.GH_Document e, ref string f, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler g, ref string h, CodeIDEBaseComponent i, ref string j)
        {
            // The component member getBodyNameOption is set to the document's RuntimeID. e must be
            // non-null here, or the access throws. a becomes 206.
            i.getBodyNameOption = e.RuntimeID;
            a = 206;
            return default;
        }
        private static bool TAIWANTags(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            // The string from the component method is kept in d whether or not it is null. Null
            // gives 224 and any other value gives 225.
            var f = e.setPartialTrustVisibilityLevelInternalRemotingServices(); d = f;
            int h;
            if ((object)d == null)
            {
                h = 0;
            }
            else
            {
                h = 1;
            }
            int g = h * 1 + 224;
            a = g;
            return default;
        }
        private static void ITypeLibImporterNotifySinkSecurityRuleSet(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            // Every occurrence of i in the text content is replaced by the component's identifier.
            // string.Replace throws if i is null or empty. The result is stored in l and written
            // to path k, creating the file or overwriting it, and a is set to 107.
            var o = g.TextContent.Replace(i, n.GetComponentIdentifier); l = o;
            System.IO.File.WriteAllText(k, l);
            a = 107;
        }
        private static void TypeRefFromDays(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.getFinalStringMappedgetAceFlags d, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> e, ref bool f, ref int g, ref int[] h, ref object i, System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> j, bool k, CodeIDEBaseComponent l)
        {
            int m;
            // The index g is compared against the count of e. Below the count, a = -3 + 457 = 454;
            // at or past it, 457.
            if (g < e.Count)
            {
                m = 1;
            }
            else
            {
                m = 0;
            }
            int n = m * -3 + 457;
            a = n;
        }
        private static void CDatagetMustFlush(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            int f;
            // A non-null ScopeAddHost gives 283; null gives 284.
            if (d.ScopeAddHost != null)
            {
                f = 0;
            }
            else
            {
                f = 1;
            }
            int e = f * 1 + 283;
            a = e;
        }
        private static bool MyVideosTaskCompleted(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref System.IO.FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            // The file named by the enumerator's current string is opened read-only with
            // FileShare.ReadWrite, so other processes may keep it open for reading or writing. The
            // stream is kept in g and not closed here, and a is set to 235.
            var j = System.IO.File.Open(f.Current, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite); g = j;
            a = 235;
            return default;
        }
        private static bool NamedArgumentsCustomAttributeEncoding(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref System.IO.FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            // The counter is incremented before the test, unlike the read-only check above that
            // uses the same formula. From e = 3 it becomes 4, so a = 231; from e = 4 it becomes 5,
            // so a = 248.
            var j = e + 1; e = j;
            int k;
            if (e < 5)
            {
                k = 1;
            }
            else
            {
                k = 0;
            }
            int l = k * -17 + 248;
            a = l;
            return default;

        }
        private static void JitImmediategetParentIndex(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string h, ref System.Text.Json.JsonDocumentOptions i, ref System.Text.Json.JsonDocument j, ref System.Text.Json.JsonElement k, ref System.Text.Json.JsonElement l, ref System.Exception m, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o)
        {
            // The whole file at path f is read into h. A missing file throws
            // FileNotFoundException.
            var p = System.IO.File.ReadAllText(f); h = p;
            int q;
            if (string.IsNullOrWhiteSpace(h))
            {
                q = 1;
            }
            else
            {
                q = 0;
            }
            // Here the step is 8. Blank or whitespace-only content gives 338 and any other content
            // gives 330.
            int r = q * 8 + 330;
            a = r;
        }
        private static void getCanSeekDefinitionAppIdApplication(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g, Grasshopper.Kernel.GH_Document h)
        {
            // The component list is fetched for document h before the flag ConvRgetTask is cleared
            // and SealedStackBehaviour is called. The list therefore reflects the state before
            // those two changes.
            var i = g.PreferFairnessEventOpcode(h); g.ConvRgetTask = false;
            // The list's struct enumerator is stored in e so that later steps can call MoveNext on
            // the same variable. If the list is null, GetEnumerator throws. a is then set to 316.
            g.SealedStackBehaviour(); var j = i.GetEnumerator(); e = j;
            a = 316;
        }
        private static void ReleaseComObjectGetDynamicPartitions(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string h, ref System.Text.Json.JsonDocumentOptions i, ref System.Text.Json.JsonDocument j, ref System.Text.Json.JsonElement k, ref System.Text.Json.JsonElement l, ref System.Exception m, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o)
        {
            // Only b is written here.
            b = 0;
        }
        private static void setInitializationFlagsPolicyException(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent> e, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string h, CodeIDEBaseComponent i)
        {
            int j;
            // An element is available gives a = -3 + 310 = 307; the end of the list gives 310.
            if (f.MoveNext())
            {
                j = 1;
            }
            else
            {
                j = 0;
            }
            int k = j * -3 + 310;
            a = k;
        }
        private static void SkipVisibilityChecksGenerated(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> e, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> f, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> g, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator h, ref CodeIDEBaseComponent.NumberGroupSeparatorIsBoxed i, ref Grasshopper.Kernel.IGH_Param j, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator k, ref Grasshopper.Kernel.IGH_Param l, ref Grasshopper.Kernel.IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> q)
        {
            int r;
            // An element is available gives a = -5 + 448 = 443; the end of the list gives 448.
            if (k.MoveNext())
            {
                r = 1;
            }
            else
            {
                r = 0;
            }
            a = r * -5 + 448;
        }
        private static void PadLeftSafeLsaPolicyHandle(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g, Grasshopper.Kernel.GH_Document h)
        {
            int i;
            // An element is available gives a = -3 + 320 = 317; the end of the list gives 320.
            if(e.MoveNext())
            {
                i = 1;
            }
            else
            {
                i = 0;
            }
            a = i * -3 + 320;
        }
        private static bool getAuthenticationTypeUntrusted(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Guid f, ref string[] g, ref string h, ref int i, ref CodeIDEBaseComponent.FileContentInfo j, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler k, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t, ref System.Exception u, ref int v, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.ContractFailedEventArgsNotAPortableExecutableImage w, ref string[] x, ref int y, ref string z, ref string aa, ref string ab, ref string ac, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ad, ref string ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref byte[] ak, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler al, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler am, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler an, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ao, ref System.Exception ap, GH_IWriter aq, CodeIDEBaseComponent ar)
        {
            int @as;
            // The index i is compared against the count of the component's NotHandledgetMethodBase
            // collection. Below the count, a = -7 + 37 = 30; at or past it, 37. The result is
            // always false.
            if (i < ar.NotHandledgetMethodBase.Count)
            {
                @as = 1;
            }
            else {
                @as = 0;
            }
            a = @as * -7 + 37;
            return default;
        }
        private static void getErrorReportUrlReadBufferAsyncd(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, CodeIDEBaseComponent g, string h)
        {
            // CreateDirectory makes f and any missing parent folders, and does nothing if they
            // already exist. It runs before the write. A null h is written as an empty file, and
            // an existing file at d is overwritten. Finally b is set to 0.
            System.IO.Directory.CreateDirectory(f); System.IO.File.WriteAllText(d, h ?? string.Empty);
            b = 0;
        }
        private static void ModeCNSgetException(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            int p;
            // A file that exists at path m gives 100 and a missing one gives 101.
            if (System.IO.File.Exists(m))
            {
                p = 0;
            }
            else
            {
                p = 1;
            }
            int o = p * 1 + 100;
            a = o;
        }
    }
}
