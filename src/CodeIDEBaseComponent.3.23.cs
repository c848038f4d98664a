/*
 * Static step helpers for the component, each doing one small action with the caller's locals
 * passed by reference and the component instance passed in. Actions include loading a file into
 * reservedFilters, parsing JSON, deleting or writing a file, starting a FileSystemWatcher,
 * building output parameters and filling a context menu. Each helper reports its outcome only by
 * writing the ref integers a, b and c. Where a choice depends on a condition, the value is
 * computed as (condition ? 1 : 0) times a step plus a base, so one of two fixed numbers is written
 * instead of a bool. Helpers keep no state of their own: everything lives in the ref locals and
 * the component's fields, so the caller must set any local a helper reads (such as an enumerator's
 * Current) before calling it.
 */
using System;

using System.Drawing;
using System.IO;
using System.Text.Json;
using System.Windows.Forms;
using Grasshopper.Kernel;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Loads the whole file at path m as binary content and records it as a new FileContentInfo
        /// in the component's reservedFilters list. It takes the file name from o and the relative
        /// path from p, then increments the counter i and writes b = 4, c = 110. The other ref
        /// arguments are accepted but not touched here.
        /// </summary>
        private static void ParallelInvokeGetFieldDefProps(ref int a, ref int b, ref int c, global::System.Exception d, ref string e, ref object f, ref string[] g, ref int i, ref global::GhostWriter.XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref global::System.Exception s, global::GhostWriter.CodeIDEBaseComponent t)
        {
            // ReadAllBytes reads the entire file into memory at once. If m is missing, locked or
            // unreadable it throws before anything is added, so reservedFilters and the counter i
            // stay unchanged.
            var v = global::System.IO.File.ReadAllBytes(m);
            // The entry is marked binary with TextContent null, and LastModified is read from the
            // same path m in UTC. The counter i is bumped only after the Add succeeds, so i counts
            // only files that were actually recorded.
            r = v; t.reservedFilters.Add(new FileContentInfo
            {
                FileName = o,
                IsBinary = true,
                TextContent = null,
                BinaryContent = r,
                RelativePath = p,
                LastModified = global::System.IO.File.GetLastWriteTimeUtc(m)
            }); var u = i + 1; i = u;
            // Both b and c are written here while a is left as it was, unlike the branch helpers
            // below that write only a.
            b = 4; c = 110;
        }

        /// <summary>
        /// Ignores the enumerator, component and flag and only writes b = 5 and c = 230.
        /// </summary>
        private static void RequiresRegularTokenMask(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent>.Enumerator e, global::GhostWriter.CodeIDEBaseComponent f, bool g)
        {
            b = 5; c = 230;
        }

        /// <summary>
        /// Writes a = 150 and leaves every other ref argument untouched.
        /// </summary>
        private static void TimerDecimal(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Guid e, ref string f, ref global::GhostWriter.CodeIDEBaseComponent.ResourceTypeManifestResourcesDependencyremoveAssemblyLoad g, ref object i, ref global::System.Exception j, ref global::System.Exception k, ref global::System.Exception l, global::GhostWriter.CodeIDEBaseComponent m)
        {
            a = 150;
        }

        /// <summary>
        /// Tests whether the component's getWindowClassSectionSoapIdref field is null: null gives 1
        /// * 1 + 294 = 295, a set field gives 294.
        /// </summary>
        private static void NumberStylesMCMkeys(ref int a, ref int b, ref int c, global::GhostWriter.CodeIDEBaseComponent d)
        {
            var e = (d.getWindowClassSectionSoapIdref == null ? 1 : 0) * 1 + 294; a = e;
        }
        /// <summary>
        /// Returns string.Empty and writes b = 0; the array, index and string refs are not read or
        /// changed.
        /// </summary>
        private static string PoprefpopipoprCCMPWPASCAL(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            var i = string.Empty; b = 0; return i;
        }
        /// <summary>
        /// Always returns false and writes b = 0.
        /// </summary>
        private static bool AddAuditRuleCreateInstance(ref int a, ref int b, ref int c)
        {
            var d = false; b = 0; return d;
        }
        /// <summary>
        /// Writes a = 245 when EvidenceCollectionIsLittleEndian() returns true and 246 when it
        /// returns false, because the true case maps to 0 * 1 + 245.
        /// </summary>
        private static void UpnNameInternalResolve(ref int a, ref int b, ref int c, ref string d, ref object e, ref global::System.IO.FileSystemEventHandler f, ref global::System.IO.RenamedEventHandler g, global::GhostWriter.CodeIDEBaseComponent i)
        {
            var j = (i.EvidenceCollectionIsLittleEndian() ? 0 : 1) * 1 + 245; a = j;
        }

        /// <summary>
        /// Writes a = 271 only; the JSON locals and the enumerator passed in are left alone.
        /// </summary>
        private static void getFactorygetIsLcid(ref int a, ref int b, ref int c, global::System.Exception d, ref object e, ref string f, ref string g, ref string i, ref global::System.Text.Json.JsonDocumentOptions j, ref global::System.Text.Json.JsonDocument k, ref global::System.Text.Json.JsonElement l, ref global::System.Text.Json.JsonElement m, ref global::System.Exception n, ref global::System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent>.Enumerator o, global::GhostWriter.CodeIDEBaseComponent p)
        {
            a = 271;
        }
        /// <summary>
        /// Writes a = 203 and returns default(bool), which is false.
        /// </summary>
        private static bool BuildGetSignature(ref int a, ref int b, ref int c, global::System.Exception d, ref int e, ref global::System.Collections.Generic.IEnumerator<string> f, ref global::System.IO.FileStream g, ref bool i, global::GhostWriter.CodeIDEBaseComponent j)
        {
            a = 203;
            return default;
        }
        /// <summary>
        /// Writes b = 0 only.
        /// </summary>
        private static void ConsoleApplicationgetStringSection(ref int a, ref int b, ref int c)
        {
            b = 0;
        }

        /// <summary>
        /// Writes b = 1 and c = 240 only.
        /// </summary>
        private static void EmptyArrayCultureAwareComparer(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent>.Enumerator e, ref global::GhostWriter.CodeIDEBaseComponent f, global::GhostWriter.CodeIDEBaseComponent g)
        {
            b = 1; c = 240;
        }

        /// <summary>
        /// Branches on the current entry g: a binary entry gives 1 * 2 + 82 = 84, a text entry
        /// gives 82.
        /// </summary>
        private static void mtimeIClientChannelSinkProvider(ref int a, ref int b, ref int c, global::System.Exception d, ref string e, ref global::System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref global::GhostWriter.CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, global::GhostWriter.CodeIDEBaseComponent o)
        {
            var p = ((g.IsBinary ? 1 : 0) * 2 + 82); a = p;
        }
        /// <summary>
        /// Checks whether the current entry has no binary payload: a null BinaryContent gives 11 +
        /// 86 = 97, a present payload gives 86.
        /// </summary>
        private static void FullTrustZoneTrustedPermissionSetName(ref int a, ref int b, ref int c, global::System.Exception d, ref string e, ref global::System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref global::GhostWriter.CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, global::GhostWriter.CodeIDEBaseComponent o)
        {
            var p = (g.BinaryContent == null ? 1 : 0) * 11 + 86; a = p;
        }

        /// <summary>
        /// Writes b = 0; the path refs and the text argument i are not used.
        /// </summary>
        private static void EnumAssembliesFlagsGetAttribute(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, global::GhostWriter.CodeIDEBaseComponent g, string i)
        {
            b = 0;
        }

        /// <summary>
        /// Advances the parameter enumerator l as a side effect, so calling this twice skips an
        /// element. An available element gives -4 + 372 = 368 and an exhausted enumerator gives
        /// 372.
        /// </summary>
        private static void lpVarValueCountry(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Collections.Generic.List<global::Grasshopper.Kernel.IGH_Param> e, ref global::System.Collections.Generic.List<global::Grasshopper.Kernel.IGH_Param> f, ref global::System.Collections.Generic.List<global::Grasshopper.Kernel.IGH_Param> g, ref global::System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator i, ref global::GhostWriter.CodeIDEBaseComponent.getKeyAlgorithmgetAppend j, ref global::Grasshopper.Kernel.IGH_Param k, ref global::System.Collections.Generic.List<global::Grasshopper.Kernel.IGH_Param>.Enumerator l, ref global::Grasshopper.Kernel.IGH_Param m, ref global::Grasshopper.Kernel.IGH_Param n, ref object o, bool p, global::GhostWriter.CodeIDEBaseComponent q, global::System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> r)
        {
            var s = (l.MoveNext() ? 1 : 0) * -4 + 372; a = s;
        }
            
        /// <summary>
        /// Always returns false and writes b = 0, ignoring the string and component.
        /// </summary>
        private static bool RegistryKeyPermissionCheckCompletion(ref int a, ref int b, ref int c, ref string d, global::GhostWriter.CodeIDEBaseComponent e)
        {
            var f = false; b = 0; return f;
        }

        /// <summary>
        /// Returns the current value of the ref flag e unchanged and writes b = 0.
        /// </summary>
        private static bool DarkMagentasetExitCode(ref int a, ref int b, ref int c, global::System.Exception d, ref bool e, ref string f, ref string g)
        {
            var i = e; b = 0; return i;
        }
        /// <summary>
        /// Writes a = 371 only.
        /// </summary>
        private static void FormatDecimalZeroFreeGlobalAllocUnicode(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Collections.Generic.List<global::Grasshopper.Kernel.IGH_Param> e, ref global::System.Collections.Generic.List<global::Grasshopper.Kernel.IGH_Param> f, ref global::System.Collections.Generic.List<global::Grasshopper.Kernel.IGH_Param> g, ref global::System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator i, ref global::GhostWriter.CodeIDEBaseComponent.getKeyAlgorithmgetAppend j, ref global::Grasshopper.Kernel.IGH_Param k, ref global::System.Collections.Generic.List<global::Grasshopper.Kernel.IGH_Param>.Enumerator l, ref global::Grasshopper.Kernel.IGH_Param m, ref global::Grasshopper.Kernel.IGH_Param n, ref object o, bool p, global::GhostWriter.CodeIDEBaseComponent q, global::System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> r)
        {
            a = 371;
        }

        /// <summary>
        /// Writes b = 0 and returns null (default of IGH_Param).
        /// </summary>
        private static IGH_Param SoapYearMinutes(ref int a, ref int b, ref int c)
        {
            b = 0; return default;
        }
        /// <summary>
        /// Opens the path at f.Current for reading and stores the stream in g, then writes a = 206
        /// and returns false. FileShare.ReadWrite allows the open even while another handle holds
        /// the file for reading or writing. If the file is missing File.Open throws and g is not
        /// assigned. The stream is not disposed here, so whoever holds g must close it.
        /// </summary>
        private static bool IgnoreNonSpaceGetAllImplTypeCustData(ref int a, ref int b, ref int c, global::System.Exception d, ref int e, ref global::System.Collections.Generic.IEnumerator<string> f, ref global::System.IO.FileStream g, ref bool i, global::GhostWriter.CodeIDEBaseComponent j)
        {
            var k = global::System.IO.File.Open(
                            f.Current,
                            global::System.IO.FileMode.Open,
                            global::System.IO.FileAccess.Read,
                            global::System.IO.FileShare.ReadWrite);
            g = k; a = 206;
            return default;
        }

        /// <summary>
        /// Parses the JSON text in i with default JsonDocumentOptions and stores the document in k,
        /// then writes a = 261. Invalid JSON makes Parse throw a JsonException before k or a
        /// change. JsonDocument is IDisposable, so k must be disposed by whoever holds it.
        /// </summary>
        private static void PrimitiveArrayMessageSurrogateFilter(ref int a, ref int b, ref int c, global::System.Exception d, ref object e, ref string f, ref string g, ref string i, ref global::System.Text.Json.JsonDocumentOptions j, ref global::System.Text.Json.JsonDocument k, ref global::System.Text.Json.JsonElement l, ref global::System.Text.Json.JsonElement m, ref global::System.Exception n, ref global::System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent>.Enumerator o, global::GhostWriter.CodeIDEBaseComponent p)
        {
            var q = i; j = new JsonDocumentOptions();
            var r = System.Text.Json.JsonDocument.Parse(q, j); k = r;
            a = 261;
        }

        /// <summary>
        /// Forwards the preview arguments to the component's DrawViewportWires and then writes b =
        /// 0.
        /// </summary>
        private static void setVariantTypeGetSizeMax(ref int a, ref int b, ref int c, global::GhostWriter.CodeIDEBaseComponent d, Grasshopper.Kernel.IGH_PreviewArgs e)
        {
            d.DrawViewportWires(e); b = 0;
        }

        /// <summary>
        /// Resets the component for a new script identity. It keeps the exception d in j, sets
        /// RuntimeGuid from e and TimerQueueGetStartComSlot from f, nulls three cached fields
        /// including ScriptCode, sets the NumParamBytesReadBlockAsyncInternald flag and copies
        /// ScriptName into Message. It finishes with a = 147.
        /// </summary>
        private static void XmlNsForClrTypeWithAssemblyLongList(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Guid e, ref string f, ref global::GhostWriter.CodeIDEBaseComponent.ResourceTypeManifestResourcesDependencyremoveAssemblyLoad g, ref object i, ref global::System.Exception j, ref global::System.Exception k, ref global::System.Exception l, global::GhostWriter.CodeIDEBaseComponent m)
        {
            var n = d; j = n;
            m.RuntimeGuid = e;
            m.TimerQueueGetStartComSlot = f;
            m.SubcategoryMembershipFormIdna = null;
            m.ScriptCode = null;
            m.IsNestedAssemblyChannelURI = null;
            m.NumParamBytesReadBlockAsyncInternald = true; m.Message = m.ScriptName;
            a = 147;
        }
        /// <summary>
        /// Tries to parse the string e as a Guid into g; on failure TryParse still writes
        /// Guid.Empty into g. Success gives a = 44 and failure gives 1 * 2 + 44 = 46. The method
        /// itself always returns false.
        /// </summary>
        private static bool JapaneseEraFnPtr(ref int a, ref int b, ref int c, global::System.Exception d, ref string e, ref object f, ref global::System.Guid g, ref int i, ref int j, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler k, ref string l, ref string m, ref global::System.DateTime n, ref bool o, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref byte[] t, ref global::System.Exception u, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref string w, ref string x, global::GH_IO.Serialization.GH_IReader y, global::GhostWriter.CodeIDEBaseComponent z)
        {
            var ac = (global::System.Guid.TryParse(e, out g) ? 0 : 1) * 2 + 44; a = ac;
            return default;
        }
        /// <summary>
        /// Deletes the file at f; File.Delete does not throw when the file is already absent, but
        /// it does throw when the directory is missing or the file is in use. It then writes b = 4
        /// and c = 283.
        /// </summary>
        private static void IDLFLAGFOUTIndexOfKey(ref int a, ref int b, ref int c, global::System.Exception d, ref object e, ref string f, ref string g, ref string i, ref global::System.Text.Json.JsonDocumentOptions j, ref global::System.Text.Json.JsonDocument k, ref global::System.Text.Json.JsonElement l, ref global::System.Text.Json.JsonElement m, ref global::System.Exception n, ref global::System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent>.Enumerator o, global::GhostWriter.CodeIDEBaseComponent p)
        {
            System.IO.File.Delete(f);
            b = 4; c = 283;
        }
        /// <summary>
        /// Turns the ref flag f into a step value: true gives 391, false gives 392.
        /// </summary>
        private static void ClassTypeBase(ref int a, ref int b, ref int c, ref global::GhostWriter.CodeIDEBaseComponent.LocalPopAsUint d, ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> k, bool l, global::GhostWriter.CodeIDEBaseComponent m)
        {
            var n = (f ? 0 : 1) * 1 + 391; a = n;
        }
        /// <summary>
        /// Creates an instance of the type held in j.getPartialTrustVisibleAssembliessetCursorSize
        /// through its public parameterless constructor. The cast throws InvalidCastException if
        /// that type does not implement IGH_Param. The new parameter is stored in k and appended to
        /// the list g, then a = 360.
        /// </summary>
        private static void getIsContainergetConsistencyGuarantee(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> e, ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> f, ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> g, ref global::System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator i, ref global::GhostWriter.CodeIDEBaseComponent.getKeyAlgorithmgetAppend j, ref global::Grasshopper.Kernel.IGH_Param k, ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator l, ref global::Grasshopper.Kernel.IGH_Param m, ref global::Grasshopper.Kernel.IGH_Param n, ref object o, bool p, global::GhostWriter.CodeIDEBaseComponent q, global::System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> r)
        {
            var s = (Grasshopper.Kernel.IGH_Param)Activator.CreateInstance(j.getPartialTrustVisibleAssembliessetCursorSize);
            k = s; g.Add(k);
            a = 360;
        }
        /// <summary>
        /// Checks whether n appears in the txtExts collection: a match gives 106, anything else
        /// gives 107.
        /// </summary>
        private static void GetNonZeroBytesStringIds(ref int a, ref int b, ref int c, global::System.Exception d, ref string e, ref object f, ref string[] g, ref int i, ref global::GhostWriter.XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref global::System.Exception s, global::GhostWriter.CodeIDEBaseComponent t)
        {
            var u = (txtExts.Contains(n) ? 0 : 1) * 1 + 106; a = u;
        }
        /// <summary>
        /// Handles a rename notification from the watcher. Interlocked.Increment bumps
        /// encodergetEncoderFallback atomically and hands its new value to d, so every call gets a
        /// distinct number even when events arrive on different thread-pool threads.
        /// d.ThreadTransferHebrewToken then runs on the thread pool and is not awaited, so this
        /// returns at once with b = 0.
        /// </summary>
        private static void MessageFileDialogPermissionAttribute(ref int a, ref int b, ref int c, ref global::GhostWriter.CodeIDEBaseComponent.IsLiteralgetAuditFlags d, global::GhostWriter.CodeIDEBaseComponent e, System.IO.RenamedEventArgs f)
        {
            d.ICryptoTransformGetDeclaredEvent = global::System.Threading.Interlocked.Increment(ref e.encodergetEncoderFallback);
            global::System.Threading.Tasks.Task.Run(d.ThreadTransferHebrewToken);
            b = 0;
        }
        /// <summary>
        /// Returns the list e as passed, without copying it, and writes b = 0.
        /// </summary>
        private static global::System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent> setNumberDecimalSeparatorNumberStyles(ref int a, ref int b, ref int c, ref global::Grasshopper.Kernel.GH_Document d, ref global::System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent> e, global::GhostWriter.CodeIDEBaseComponent f)
        {
            var g = e; b = 0; return g;
        }
        /// <summary>
        /// Writes a = 227 only.
        /// </summary>
        private static void DupDialupSid(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent>.Enumerator e, global::GhostWriter.CodeIDEBaseComponent f, bool g)
        {
            a = 227;
        }

        /// <summary>
        /// Checks whether SubcategoryMembershipFormIdna is unset on the component: null gives 2 +
        /// 341 = 343, a set value gives 341.
        /// </summary>
        private static void ChunkNumberInvalidOperationCannotRemoveFromStackOrQueue(ref int a, ref int b, ref int c, ref global::GhostWriter.TypeNamelcid.IIDGuidAccountEnterpriseAdminsSid d, ref object e, global::GhostWriter.CodeIDEBaseComponent f)
        {
            var g = (f.SubcategoryMembershipFormIdna == null ? 1 : 0) * 2 + 341; a = g;
        }

        /// <summary>
        /// Starts watching the directory d for the component's script files and keeps the watcher
        /// in getWindowClassSectionSoapIdref. The FileSystemWatcher constructor throws
        /// ArgumentException if d does not exist, and in that case nothing is subscribed.
        /// </summary>
        private static void NonUniqueAuthorityStackBasedReturnMessage(ref int a, ref int b, ref int c, ref string d, ref object e, ref global::System.IO.FileSystemEventHandler f, ref global::System.IO.RenamedEventHandler g, global::GhostWriter.CodeIDEBaseComponent i)
        {
            var j = i; var k = d;
            // l, m and e all point to the same char array, so the XOR writes made through e change
            // the characters that new string(l) reads on the next line.
            var l = new char[] { 'l', 'I', '\u0096' }; var m = l; e = m;
            ((char[])e)[0] = (char)(((uint)'l') ^ 0x46u);
            ((char[])e)[1] = (char)(((uint)'I') ^ 0x67u);
            ((char[])e)[2] = (char)(((uint)'\u0096') ^ 0xbcu);
            var n = new System.IO.FileSystemWatcher(k, new global::System.String(l));
            j.getWindowClassSectionSoapIdref = n;
            // Watching file name, size, last-write and creation-time changes means content
            // rewrites raise Changed, and new or removed files raise Created or Deleted.
            i.getWindowClassSectionSoapIdref.NotifyFilter = System.IO.
                        NotifyFilters.
                            FileName |
                        System.IO.
                        NotifyFilters.
                            Size |
                        System.IO.
                        NotifyFilters.
                            LastWrite |
                        System.IO.NotifyFilters.CreationTime;
            // One FileSystemEventHandler serves Changed, Created and Deleted, while renames get
            // their own RenamedEventHandler because RenamedEventArgs also carries the old name.
            var o = new System.IO.FileSystemEventHandler(i.InternalModuleBuildercAlternateFileNameeFixedBuffer);
            f = o; var p = new System.IO.RenamedEventHandler(i.MoveNextSTOREASSEMBLYSTATUSPAYLOADRESIDENT); g = p;
            i.getWindowClassSectionSoapIdref.Changed += f;
            i.getWindowClassSectionSoapIdref.Created += f;
            i.getWindowClassSectionSoapIdref.Deleted += f;
            i.getWindowClassSectionSoapIdref.Renamed += g;
            // The watcher raises no events until EnableRaisingEvents is true, so it is switched on
            // only after all four handlers are attached.
            i.getWindowClassSectionSoapIdref.EnableRaisingEvents = true;
            // SoapTimegetError runs only after the watcher is live; b = 0 marks completion.
            i.SoapTimegetError(); b = 0;
        }
        /// <summary>
        /// Builds the context menu q: first the component's additional items, then a separator,
        /// then a count e from PermissionTokenTypeImpersonation. A count above zero gives a = 63,
        /// while zero or a negative count gives 62.
        /// </summary>
        private static void MinorRevisionAddHostEvidence(ref int a, ref int b, ref int c, global::System.Exception d, ref int e, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, ref object g, ref string i, ref global::GhostWriter.TypeNamelcid.IIDGuidAccountEnterpriseAdminsSid j, ref global::System.Windows.Forms.ToolStripMenuItem k, ref global::System.Collections.Generic.List<GhostWriter.src.FindMembersGetMember.TraceOperationCreationLSATRANSLATEDSID>.Enumerator l, ref global::GhostWriter.src.FindMembersGetMember.TraceOperationCreationLSATRANSLATEDSID m, ref global::GhostWriter.CodeIDEBaseComponent.EmptyReadOnlyDictionaryInternalMemberRef n, ref bool o, global::GhostWriter.CodeIDEBaseComponent p, global::System.Windows.Forms.ToolStripDropDown q)
        {
            p.AppendAdditionalComponentMenuItems(q);
            Grasshopper.Kernel.GH_DocumentObject.Menu_AppendSeparator(q);
            var r = p.PermissionTokenTypeImpersonation(); e = r;
            var s = ((e > 0 ? 1 : 0) * 1 + 62); a = s;
        }
        /// <summary>
        /// Disposes the component-list enumerator e and writes b = 4.
        /// </summary>
        private static void setSelfAffectingProcessMgmtGetFileNameWithoutExtension(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent>.Enumerator e, global::GhostWriter.CodeIDEBaseComponent f, bool g)
        {
            e.Dispose(); b = 4;
        }
        /// <summary>
        /// Gets g from a helper for path d and calls a second helper with d. It then clears the
        /// AppDomainManagerInitializationOptionsAptca flag and passes the component, d, g and both
        /// AgentSnapshotRuntime values to TransparentArrayWithSize. Finally flag e chooses a: true
        /// gives 291, false gives 292.
        /// </summary>
        private static void GetNestedTypesgetSchemaVersion(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref global::GhostWriter.TypeNamelcid.IsFinalizingForUnloadInstallerReference g, global::GhostWriter.CodeIDEBaseComponent i)
        {
            var j = global::GhostWriter.SetCanonicalizationContextgetUserName.getIsNetFxLegacySecurityPolicyContextProperties.MethodAccessExceptionOriginalString(i, d); g = j;
            global::GhostWriter.SetCanonicalizationContextgetUserName.getIsNetFxLegacySecurityPolicyContextProperties.SetServerIdentityUnhandledExceptionEventHandler(d);
            i.AppDomainManagerInitializationOptionsAptca = false;
            global::GhostWriter.SizeParamIndexStringValue.ConfigEventsMaxMethodImplVal.TransparentArrayWithSize(i, d, i.AgentSnapshotRuntimeName, g, i.AgentSnapshotRuntimeInfo);
            var k = (e ? 0 : 1) * 1 + 291; a = k;
        }
        /// <summary>
        /// Splits g on '|' into d and starts the index e at 1 rather than 0, then writes a = 425
        /// and returns null. A string without '|' yields a one-element array, and a null g throws
        /// NullReferenceException.
        /// </summary>
        private static string SetInRSAPKCSKeyExchangeFormatter(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            var i = g.Split('|'); d = i; var h = 1; e = h;
            a = 425; return default;
        }
        /// <summary>
        /// Always returns false and writes b = 0; the stream and enumerator refs are not touched.
        /// </summary>
        private static bool TKINDINTERFACEInheritedObjectAceType(ref int a, ref int b, ref int c, global::System.Exception d, ref int e, ref global::System.Collections.Generic.IEnumerator<string> f, ref global::System.IO.FileStream g, ref bool i, global::GhostWriter.CodeIDEBaseComponent j)
        {
            var k = false; b = 0; return k;
        }
        /// <summary>
        /// Same shape as the IsBinary branch above with a different base: binary gives 94, text
        /// gives 92.
        /// </summary>
        private static void LoadgetScheduledExclusive(ref int a, ref int b, ref int c, global::System.Exception d, ref string e, ref global::System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref global::GhostWriter.CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, global::GhostWriter.CodeIDEBaseComponent o)
        {
            var p = ((g.IsBinary ? 1 : 0) * 2 + 92); a = p;
        }
        /// <summary>
        /// Calls getEventSectionDomainIsolationByUser(true) on the component and writes b = 0.
        /// </summary>
        private static void NativeSectionOffsetMonthDayPattern(ref int a, ref int b, ref int c, global::GhostWriter.CodeIDEBaseComponent d)
        {
            d.getEventSectionDomainIsolationByUser(true);
            b = 0;
        }
        /// <summary>
        /// Returns a fresh list holding only the component f; the document d and list e passed in
        /// are ignored.
        /// </summary>
        private static global::System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent> InheritableSafeCompressedStackHandle(ref int a, ref int b, ref int c, ref global::Grasshopper.Kernel.GH_Document d, ref global::System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent> e, global::GhostWriter.CodeIDEBaseComponent f)
        {
            var g = new System.Collections.Generic.List<CodeIDEBaseComponent>(); g.Add(f);
            b = 0; return g;
        }
        /// <summary>
        /// Builds the target path in n as e, then RelativePath, then FileName. Path.Combine drops e
        /// if RelativePath is rooted and throws if either part is null. An existing parent
        /// directory gives 89 and a missing one gives 88; a path with no directory part counts as
        /// missing.
        /// </summary>
        private static void getDisallowCodeDownloadCookiePath(ref int a, ref int b, ref int c, global::System.Exception d, ref string e, ref global::System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref global::GhostWriter.CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, global::GhostWriter.CodeIDEBaseComponent o)
        {
            var p = System.IO.Path.Combine(e, g.RelativePath, g.FileName); n = p;
            var q = ((System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(n)) ? 1 : 0) * 1 + 88); a = q;
        }
        /// <summary>
        /// CreateDirectory makes every missing parent of l and does nothing if it already exists.
        /// The existence test on l then gives 80 when the file exists and 81 when it does not.
        /// </summary>
        private static void HaveHoursetAuthenticated(ref int a, ref int b, ref int c, global::System.Exception d, ref string e, ref global::System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref global::GhostWriter.CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, global::GhostWriter.CodeIDEBaseComponent o)
        {
            global::System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(l));
            var p = (global::System.IO.File.Exists(l) ? 0 : 1) * 1 + 80; a = p;
        }
        /// <summary>
        /// ExpireSolution(true) marks the component expired and asks the document to recompute; the
        /// flag e is ignored. Writes b = 0.
        /// </summary>
        private static void getCertificateEmbedAll(ref int a, ref int b, ref int c, global::GhostWriter.CodeIDEBaseComponent d, bool e)
        {
            d.ExpireSolution(true); b = 0;
        }
        /// <summary>
        /// Writes b = 0 only.
        /// </summary>
        private static void StartOffsetAlgorithmID(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Guid e, ref string f, ref global::GhostWriter.CodeIDEBaseComponent.ResourceTypeManifestResourcesDependencyremoveAssemblyLoad g, ref object i, ref global::System.Exception j, ref global::System.Exception k, ref global::System.Exception l, global::GhostWriter.CodeIDEBaseComponent m)
        {
            b = 0;
        }
        /// <summary>
        /// Compares the component's output parameter count with d.SortVersionLowercaseLetter.Count
        /// and stores the result in f, for example 3 outputs against 3 entries gives true. It also
        /// keeps the output list in e, resets the index g to 0 and writes a = 388.
        /// </summary>
        private static void ExpirationArchitecture(ref int a, ref int b, ref int c, ref global::GhostWriter.CodeIDEBaseComponent.LocalPopAsUint d, ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> k, bool l, global::GhostWriter.CodeIDEBaseComponent m)
        {
            var n = m.Params.Output; e = n;
            bool o = e.Count == d.SortVersionLowercaseLetter.Count;
            f = o; int p = 0; g = p;
            a = 388;
        }
        /// <summary>
        /// Reads l.Current into n, which is only meaningful after a MoveNext that returned true.
        /// The flag p gives a = 378 when true and 377 when false.
        /// </summary>
        private static void GetHourAutoLayout(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> e, ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> f, ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> g, ref global::System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator i, ref global::GhostWriter.CodeIDEBaseComponent.getKeyAlgorithmgetAppend j, ref global::Grasshopper.Kernel.IGH_Param k, ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator l, ref global::Grasshopper.Kernel.IGH_Param m, ref global::Grasshopper.Kernel.IGH_Param n, ref object o, bool p, global::GhostWriter.CodeIDEBaseComponent q, global::System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> r)
        {
            var s = l.Current; n = s;
            var t = (p ? 1 : 0) * 1 + 377;
            a = t;
        }
        /// <summary>
        /// EnsureScriptFiles runs first. Then a = 320 if the watcher field is set, or 319 if it is
        /// still null, and the method returns null.
        /// </summary>
        private static System.Diagnostics.Process XmlDeclMaxBinaryLength(ref int a, ref int b, ref int c, global::GhostWriter.CodeIDEBaseComponent d, string e, string f)
        {
            d.EnsureScriptFiles();
            var j = (d.getWindowClassSectionSoapIdref == null ? 0 : 1) * 1 + 319; a = j;
            return default;
        }
        /// <summary>
        /// Writes a = 276 only.
        /// </summary>
        private static void PtrToStructureCultureName(ref int a, ref int b, ref int c, global::System.Exception d, ref object e, ref string f, ref string g, ref string i, ref global::System.Text.Json.JsonDocumentOptions j, ref global::System.Text.Json.JsonDocument k, ref global::System.Text.Json.JsonElement l, ref global::System.Text.Json.JsonElement m, ref global::System.Exception n, ref global::System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent>.Enumerator o, global::GhostWriter.CodeIDEBaseComponent p)
        {
            a = 276;
        }


        /// <summary>
        /// Message is set from ScriptName before AddedToDocument runs, then SparseFileStsfld runs
        /// once the component is in document e, and b = 0.
        /// </summary>
        private static void errNames(ref int a, ref int b, ref int c, global::GhostWriter.CodeIDEBaseComponent d, global::Grasshopper.Kernel.GH_Document e)
        {
            d.Message = d.ScriptName;
            d.AddedToDocument(e);
            d.SparseFileStsfld(); b = 0;
        }
        /// <summary>
        /// Tests whether a file exists at the path in TimerQueueGetStartComSlot: existing gives
        /// 340, absent gives 338. File.Exists returns false instead of throwing for a null or
        /// malformed path.
        /// </summary>
        private static void FOleAutomationSoapToken(ref int a, ref int b, ref int c, ref global::GhostWriter.TypeNamelcid.IIDGuidAccountEnterpriseAdminsSid d, ref object e, global::GhostWriter.CodeIDEBaseComponent f)
        {
            var g = (System.IO.File.Exists(f.TimerQueueGetStartComSlot) ? 1 : 0) * 2 + 338; a = g;
        }
        /// <summary>
        /// Disposes the menu-entry enumerator l and writes b = 3.
        /// </summary>
        private static void getReflectionOnlyIIDENTITYAUTHORITYDEFINITIONIDENTITYTOTEXTFLAGS(ref int a, ref int b, ref int c, global::System.Exception d, ref int e, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, ref object g, ref string i, ref global::GhostWriter.TypeNamelcid.IIDGuidAccountEnterpriseAdminsSid j, ref global::System.Windows.Forms.ToolStripMenuItem k, ref global::System.Collections.Generic.List<GhostWriter.src.FindMembersGetMember.TraceOperationCreationLSATRANSLATEDSID>.Enumerator l, ref global::GhostWriter.src.FindMembersGetMember.TraceOperationCreationLSATRANSLATEDSID m, ref global::GhostWriter.CodeIDEBaseComponent.EmptyReadOnlyDictionaryInternalMemberRef n, ref bool o, global::GhostWriter.CodeIDEBaseComponent p, global::System.Windows.Forms.ToolStripDropDown q)
        {
            l.Dispose(); b = 3;
        }
        /// <summary>
        /// Calls ReadOnlyDictionaryHelpersMemberListType and then ReferenceToTextCounterSetSection
        /// on the component, in that order, then writes b = 0.
        /// </summary>
        private static void HashHelpersDefineProperty(ref int a, ref int b, ref int c, global::GhostWriter.CodeIDEBaseComponent d)
        {
            d.ReadOnlyDictionaryHelpersMemberListType();
            d.ReferenceToTextCounterSetSection();
            b = 0;
        }
        /// <summary>
        /// Branches on whether e.Entries is empty: no entries gives 14, one or more gives 15.
        /// </summary>
        private static void ISymbolDocumentWriterRIPEMDManaged(ref int a, ref int b, ref int c, ref object d, global::GhostWriter.TypeNamelcid.IIDGuidAccountEnterpriseAdminsSid e, global::GhostWriter.CodeIDEBaseComponent f)
        {
            var g = (e.Entries.Count == 0 ? 0 : 1) * 1 + 14; a = g;
        }
        /// <summary>
        /// Writes b = 0 only.
        /// </summary>
        private static void AsyncCausalityOperationStringHandleOnStack(ref int a, ref int b, ref int c, ref global::GhostWriter.CodeIDEBaseComponent.LocalPopAsUint d, ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> k, bool l, global::GhostWriter.CodeIDEBaseComponent m)
        {
            b = 0;
        }
        /// <summary>
        /// Copies the IsOptional setting from j.FileObjectSuccess onto the new parameter k and adds
        /// k to list f. It then advances the definition enumerator i: another definition gives -7 +
        /// 364 = 357, and the end of the list gives 364.
        /// </summary>
        private static void getIsInputRedirectedNULLCUSTOM(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> e, ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> f, ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> g, ref global::System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator i, ref global::GhostWriter.CodeIDEBaseComponent.getKeyAlgorithmgetAppend j, ref global::Grasshopper.Kernel.IGH_Param k, ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator l, ref global::Grasshopper.Kernel.IGH_Param m, ref global::Grasshopper.Kernel.IGH_Param n, ref object o, bool p, global::GhostWriter.CodeIDEBaseComponent q, global::System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> r)
        {
            var s = j.FileObjectSuccess.IsOptional;
            k.Optional = s;
            f.Add(k);
            bool t = i.MoveNext();
            var u = (t ? 1 : 0) * -7 + 364; a = u;
        }
        /// <summary>
        /// Writes i to the path d, with a null i written as an empty file. WriteAllText creates or
        /// overwrites the file but throws if d's directory does not exist. Writes b = 0.
        /// </summary>
        private static void NotApplicableBaseAddressFilePath(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, global::GhostWriter.CodeIDEBaseComponent g, string i)
        {
            File.WriteAllText(d, i ?? string.Empty);
            b = 0;
        }

        /// <summary>
        /// Writes b = 3 and c = 366 only.
        /// </summary>
        private static void getLegalBlockSizessetWrite(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> e, ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> f, ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> g, ref global::System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator i, ref global::GhostWriter.CodeIDEBaseComponent.getKeyAlgorithmgetAppend j, ref global::Grasshopper.Kernel.IGH_Param k, ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator l, ref global::Grasshopper.Kernel.IGH_Param m, ref global::Grasshopper.Kernel.IGH_Param n, ref object o, bool p, global::GhostWriter.CodeIDEBaseComponent q, global::System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> r)
        {
            b = 3; c = 366;
        }

        /// <summary>
        /// Same test as the other EvidenceCollectionIsLittleEndian helper with base 253: true gives
        /// 253, false gives 254.
        /// </summary>
        private static void PopiContextMarshalException(ref int a, ref int b, ref int c, ref global::GhostWriter.CodeIDEBaseComponent.CdfIdentityLockRecursionException d, ref object e, ref string f, global::GhostWriter.CodeIDEBaseComponent g)
        {
            var i = (g.EvidenceCollectionIsLittleEndian() ? 0 : 1) * 1 + 253; a = i;
        }
    }
}
