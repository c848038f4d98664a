/*
 * Static step helpers of the component's partial class. Each one takes the component and the
 * caller's locals, mostly by ref, and reports back through three integer ref parameters a, b and
 * c. A helper either does one action and sets b (usually to 0), or turns a condition into a number
 * stored in a. Actions include calling base deserialization, parsing JSON, walking file and
 * parameter lists, comparing file timestamps, merging bounding boxes, and handing work to the
 * editor's UI thread or the thread pool. Branch numbers come from (condition ? x : y) * k + base,
 * so each test yields one of two fixed values. Enumerators, streams and string handlers pass by
 * ref so that state set in one helper is seen by the next.
 */
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Text.Json;
using System.Linq;
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;


namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {


        /// <summary>
        /// Calls ErrorReportUrlFallbackBuffer, then setCurrentPrincipalDefineLabel. It then gets a
        /// Process from CompilationRelaxationsIsPunctuation, using the component and the strings e
        /// and f. It sets b to 0 and returns that Process, which may be whatever that call gives
        /// back, including null.
        /// </summary>
        private static System.Diagnostics.Process ChannelInfoUnadvise(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            d.ErrorReportUrlFallbackBuffer();
            d.setCurrentPrincipalDefineLabel();
            System.Diagnostics.Process l = ConvertsetTask.EncodedTypeOperationCanceledException.CompilationRelaxationsIsPunctuation(d, e, f);
            b = 0;
            return l;
        }

        /// <summary>
        /// Reads none of its arguments. It sets b to 5 and c to 373 and leaves a as the caller had
        /// it.
        /// </summary>
        private static void INVOCATIONFLAGSNONWPFXAPIIsCompleted(ref int a, ref int b, ref int c, System.Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            b = 5;
            c = 373;
        }

        /// <summary>
        /// Only clears b. The exception, the enumerator, the component references and the document
        /// are left untouched.
        /// </summary>
        private static void SeparatorTokenMaskGetOpaque(ref int a, ref int b, ref int c, System.Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g, GH_Document i)
        {
            b = 0;
        }

        /// <summary>
        /// Runs the component's IgnoreSectgetIsPublic on the Grasshopper editor's thread, if an
        /// editor exists.
        /// </summary>
        private static void DateOfBirthSafeTopLevelWindows(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            GH_DocumentEditor e;
            e = Grasshopper.Instances.DocumentEditor;
            // With no document editor open there is no window to invoke on. The step sets b to 0
            // and returns without running anything.
            if (e == null)
            {
                b = 0;
                return;
            }
            // GH_DocumentEditor is a Windows Forms control, so Invoke blocks until
            // IgnoreSectgetIsPublic has run on the UI thread. UI state touched there is never
            // changed from a worker thread.
            e.Invoke(new Action(d.IgnoreSectgetIsPublic));
            b = 0;
        }

        /// <summary>
        /// Hands the current string d to getAssemblyReferenceSectionGetDayOfWeek, then sets b to 0.
        /// d is read but not reassigned here.
        /// </summary>
        private static void getIsGenericParQUOTALIMITS(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref IsPositiveInfinityGuidResult.GetReferencegetApplicationTrust g, CodeIDEBaseComponent i)
        {
            Microsoft.CodeAnalysis.TRACEQUERYINFOCLASSWriteAsyncInternald.GuidgetFrameCount.getAssemblyReferenceSectionGetDayOfWeek(d);
            b = 0;
        }

        /// <summary>
        /// The path chosen in the dialog reaches the caller only through f. The return value is
        /// always null. b becomes 4 and c becomes 396.
        /// </summary>
        private static string StartsetVolumeLabel(ref int a, ref int b, ref int c, System.Exception d, ref OpenFileDialog e, ref string f, string g, string i)
        {
            string j;
            j = e.FileName;
            f = j;
            b = 4;
            c = 396;
            string k = default;
            return k;
        }

        /// <summary>
        /// Stores d in the component's ANSIXXmlStringToSecurityObject property. It always returns
        /// true with b at 0.
        /// </summary>
        private static bool ThreadTransferSendObjValueCount(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            e.ANSIXXmlStringToSecurityObject = d;
            bool k;
            k = true;
            b = 0;
            return k;
        }

        /// <summary>
        /// Deserialization step: ErrorReportUrlFallbackBuffer runs before the base Read. The
        /// boolean from GH_Component's reader is returned unchanged. None of the many ref locals is
        /// touched here.
        /// </summary>
        private static bool AddKeywordSplit(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int j, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler k, ref string l, ref string m, ref System.DateTime n, ref bool o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref byte[] t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref string w, ref string x, GH_IReader y, CodeIDEBaseComponent z)
        {
            z.ErrorReportUrlFallbackBuffer();
            bool aa;
            aa = z.ReadThroughBase(y);
            b = 0;
            return aa;
        }

        /// <summary>
        /// Static helpers cannot use the base keyword. This wrapper lets them call
        /// GH_Component.Read directly, skipping any override of Read in this class.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);

        /// <summary>
        /// Sets b to 3 and returns false. a and c are not changed.
        /// </summary>
        private static bool AtRequiredgetCurrentPrincipal(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            b = 3;
            bool k = default;
            return k;
        }

        /// <summary>
        /// Only sets b to 0. The folder enumerator and the file entries pass through unchanged.
        /// </summary>
        private static void QueueSegmentMuiResourceMapResourceTypeIdInt(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            b = 0;
        }

        /// <summary>
        /// Sets a to 232 and returns false. The enumerator and the stream stay as they were.
        /// </summary>
        private static bool removeUnhandledExceptionLargestWindowHeight(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            a = 232;
            bool k = default;
            return k;
        }

        /// <summary>
        /// CreateDirectory makes every missing folder on the path to n and does nothing when they
        /// already exist. a is then 100 when n already exists, or 101 when it still has to be
        /// written.
        /// </summary>
        private static void ICustomFormattergetEntry(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            int p;
            Directory.CreateDirectory(Path.GetDirectoryName(n));
            p = (File.Exists(n) ? 0 : 1) * 1 + 100;
            a = p;
        }

        /// <summary>
        /// a becomes 382 when LogSwitchSetExceptions returns true, and 383 when it returns false.
        /// The returned Process is always null.
        /// </summary>
        private static System.Diagnostics.Process ComparerHaveMonth(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            int h;
            h = (d.LogSwitchSetExceptions() ? 0 : 1) * 1 + 382;
            a = h;
            System.Diagnostics.Process j = default;
            return j;
        }

        /// <summary>
        /// Always returns false, with b at 0.
        /// </summary>
        private static bool ZeroFreeBSTRgetNewLine(ref int a, ref int b, ref int c)
        {
            bool e;
            e = false;
            b = 0;
            return e;
        }

        /// <summary>
        /// Interlocked.Increment returns the new value, so each file rename event gets its own
        /// number even when events overlap. For example, a counter at 4 gives d the value 5 and
        /// leaves the shared field at 5.
        /// </summary>
        private static void MakeVersionSafeNameIBindableIterable(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.AddClaimIsAsync d, CodeIDEBaseComponent e, System.IO.RenamedEventArgs f)
        {
            d.DiscretionaryAclgetExternalProcessMgmt = System.Threading.Interlocked.Increment(ref e.EnumAppPathCreateWrapperOfType);
            // Task.Run queues d's method on the thread pool and is not awaited. This step finishes
            // before that work does, and any exception stays on the returned task.
            System.Threading.Tasks.Task.Run(new Action(d.MetadataSectiondefaultPermissionSetIDsetNoPrompt));
            b = 0;
        }

        /// <summary>
        /// Only sets b to 0. The file-system event arguments are not read.
        /// </summary>
        private static void InTypeChainFlagGetDateTimeFormats(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.CommandLineFileModifierLetter d, CodeIDEBaseComponent e, System.IO.FileSystemEventArgs f)
        {
            b = 0;
        }

        /// <summary>
        /// Returns the union of boxes d and e through Rhino's BoundingBox.Union, with b set to 0.
        /// Neither ref box is changed.
        /// </summary>
        private static Rhino.Geometry.BoundingBox setCancellationTokenMaskGenerationMethod(ref int a, ref int b, ref int c, ref Rhino.Geometry.BoundingBox d, ref Rhino.Geometry.BoundingBox e, CodeIDEBaseComponent f)
        {
            Rhino.Geometry.BoundingBox g;
            g = Rhino.Geometry.BoundingBox.Union(d, e);
            b = 0;
            return g;
        }

        /// <summary>
        /// Moves index z on by one. a is 39 while z still points inside y, and 47 once z reaches
        /// y.Length. For example, with three entries, z going from 2 to 3 gives (0 * -8) + 47 = 47.
        /// The step always returns false.
        /// </summary>
        private static bool SkipVerificationInFullTrustIMessage(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref CodeIDEBaseComponent.FileContentInfo k, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler u, ref System.Exception v, ref int w, ref Microsoft.CodeAnalysis.PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ae, ref string af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref byte[] al, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler am, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler an, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ao, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ap, ref System.Exception aq, GH_IWriter ar, CodeIDEBaseComponent @as)
        {
            int at;
            int au;
            at = z + 1;
            z = at;
            au = (z < y.Length ? 1 : 0) * -8 + 47;
            a = au;
            bool aw = default;
            return aw;
        }

        /// <summary>
        /// Always returns false, with b at 0. Neither component is read.
        /// </summary>
        private static bool getInitLocalsZAP(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, CodeIDEBaseComponent e)
        {
            bool f;
            f = false;
            b = 0;
            return f;
        }

        /// <summary>
        /// a is 107 when the file at n has a newer UTC write time than the entry's LastModified,
        /// and 101 otherwise. For a missing file, GetLastWriteTimeUtc returns a fixed very early
        /// date, which leads to 101 unless LastModified is earlier still.
        /// </summary>
        private static void GetVersionFromFileTime(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            int p;
            p = (File.GetLastWriteTimeUtc(n) > g.LastModified ? 1 : 0) * 6 + 101;
            a = p;
        }

        /// <summary>
        /// Runs setCurrentPrincipalDefineLabel on component n, then sets a to 167. The exception
        /// refs are not read.
        /// </summary>
        private static void scodesetTargetFrameworkName(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref Guid f, ref string g, ref bool i, ref CodeIDEBaseComponent.TTTLdcIM j, ref System.Exception k, ref System.Exception l, ref System.Exception m, CodeIDEBaseComponent n)
        {
            n.setCurrentPrincipalDefineLabel();
            a = 167;
        }

        /// <summary>
        /// Only sets b to 0. The preview arguments are not read.
        /// </summary>
        private static void NotYetCheckedPageUp(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, IGH_PreviewArgs e)
        {
            b = 0;
        }

        /// <summary>
        /// Clears f to null, sets b to 5 and c to 221, and returns null.
        /// </summary>
        private static string GetEnumeratordGetHeaders(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref string f, ref object g, CodeIDEBaseComponent i)
        {
            string j;
            j = null;
            f = j;
            b = 5;
            c = 221;
            string k = default;
            return k;
        }

        /// <summary>
        /// BeforeSolveInstance runs before anything else in this step. The owning document comes
        /// from OnPingDocument, which gives null when the component is not on a canvas.
        /// </summary>
        private static void wReservedgetUnderlyingField(ref int a, ref int b, ref int c, ref Microsoft.CodeAnalysis.EndChildrenIRuntimeFieldInfo.getResourcesBinaryTrackInfo d, ref object e, CodeIDEBaseComponent f)
        {
            f.BeforeSolveInstance();
            f.pAttributeVStackBasedReturnMessage(f.OnPingDocument());
            Microsoft.CodeAnalysis.EndChildrenIRuntimeFieldInfo.getResourcesBinaryTrackInfo h;
            // The object from CANOFgetIsFamilyOrAssembly is kept in d for later steps. Its
            // HasAvailableIde flag then picks a: 401 when true, 400 when false.
            h = ConvertsetTask.EncodedTypeOperationCanceledException.CANOFgetIsFamilyOrAssembly(f);
            d = h;
            int i;
            i = (d.HasAvailableIde ? 1 : 0) * 1 + 400;
            a = i;
        }

        /// <summary>
        /// a is 297 when any object from EnumerableToIterableAdapterSeconds(null) is a
        /// CodeIDEBaseComponent, and 298 otherwise. An empty sequence gives 298. The return value
        /// is always false.
        /// </summary>
        private static bool MetadataSectionDescriptionDataSetContextNameObject(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            int e;
            e = (d.EnumerableToIterableAdapterSeconds(null).Any(m => m is CodeIDEBaseComponent) ? 0 : 1) * 1 + 297;
            a = e;
            bool f = default;
            return f;
        }

        /// <summary>
        /// a is 135 when box d is valid and 134 when it is not. The returned box is the default
        /// struct value, not d or e.
        /// </summary>
        private static Rhino.Geometry.BoundingBox RemoveEmptyEntriesLaunchApp(ref int a, ref int b, ref int c, ref Rhino.Geometry.BoundingBox d, ref Rhino.Geometry.BoundingBox e, CodeIDEBaseComponent f)
        {
            int g;
            g = (d.IsValid ? 1 : 0) * 1 + 134;
            a = g;
            Rhino.Geometry.BoundingBox i = default;
            return i;
        }

        /// <summary>
        /// Same as the step at the top of this class, except that ErrorReportUrlFallbackBuffer is
        /// not called first.
        /// </summary>
        private static System.Diagnostics.Process getEventHandlegetItems(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            d.setCurrentPrincipalDefineLabel();
            System.Diagnostics.Process g;
            g = ConvertsetTask.EncodedTypeOperationCanceledException.CompilationRelaxationsIsPunctuation(d, e, f);
            b = 0;
            return g;
        }

        /// <summary>
        /// a is 473 when both components share a RuntimeGuid and 474 when they differ. The step
        /// always returns false.
        /// </summary>
        private static bool RecoverKerbLogonSubmitType(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, CodeIDEBaseComponent e)
        {
            int f;
            bool g = default;
            f = (d.RuntimeGuid == e.RuntimeGuid ? 0 : 1) * 1 + 473;
            a = f;
            return g;
        }

        /// <summary>
        /// Takes the element at the list enumerator's current position into n. a is 445 when p is
        /// true and 444 when it is false.
        /// </summary>
        private static void GuidPropertySetGetRawCertData(ref int a, ref int b, ref int c, System.Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator i, ref CodeIDEBaseComponent.getDeclaredMembersTryGetBuffer j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> r)
        {
            int s;
            n = l.Current;
            s = (p ? 1 : 0) * 1 + 444;
            a = s;
        }

        /// <summary>
        /// Ends the walk over the component list by disposing the caller's copy of the struct
        /// enumerator, then sets b to 3.
        /// </summary>
        private static void InvalidOperationExceptionCrossAppDomainDelegate(ref int a, ref int b, ref int c, System.Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g, GH_Document i)
        {
            e.Dispose();
            b = 3;
        }

        /// <summary>
        /// Stores the script folder path in e and starts an enumerator over the component's
        /// SafeTypeNameParserHandleStartup list, then sets a to 85.
        /// </summary>
        private static void TYPEFLAGFDISPATCHABLESecurityAssert(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            string p;
            List<CodeIDEBaseComponent.FileContentInfo>.Enumerator q;
            p = o.GetScriptFolderPath();
            e = p;
            q = o.SafeTypeNameParserHandleStartup.GetEnumerator();
            // List enumerators are structs. Progress survives only if later MoveNext calls work on
            // this ref copy in f.
            f = q;
            a = 85;
        }

        /// <summary>
        /// Moves f forward one item. a is 234 when another item exists and 240 at the end. For
        /// example, 1 * -6 + 240 = 234.
        /// </summary>
        private static bool GetContextNameObjectParseRecord(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            int k;
            k = (f.MoveNext() ? 1 : 0) * -6 + 240;
            a = k;
            bool m = default;
            return m;
        }

        /// <summary>
        /// a is 24 when IsValidTextRangeWorker has content and 25 when it is empty. With length 0,
        /// (0 - 1) * -1 + 24 = 25. The step always returns null.
        /// </summary>
        private static string GenericExecuteRemoveAllEventHandlers(ref int a, ref int b, ref int c, ref string d, ref ReadOnlySpan<char> e, ref ReadOnlySpan<char> f, ref object g, ref Guid i, CodeIDEBaseComponent j)
        {
            int k;
            string l = default;
            k = ((j.IsValidTextRangeWorker.Length > 0 ? 1 : 0) + -1) * -1 * 1 + 24;
            a = k;
            return l;
        }

        /// <summary>
        /// Sets b to 2 and c to 269. The list and its enumerator are not touched.
        /// </summary>
        private static void getViewAndModifyCreateGlobal(ref int a, ref int b, ref int c, System.Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {
            b = 2;
            c = 269;
        }

        /// <summary>
        /// Parses the text in i with default JSON options and keeps the document in k, then sets a
        /// to 331. Malformed or null text makes Parse throw before k or a changes. JsonDocument
        /// holds pooled memory, so it has to be disposed once it is no longer needed.
        /// </summary>
        private static void getHasInfoCreateDefaultTypeInfo(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref System.Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            string r;
            r = i;
            j = new System.Text.Json.JsonDocumentOptions { };
            System.Text.Json.JsonDocument s;
            s = System.Text.Json.JsonDocument.Parse(r, j);
            k = s;
            a = 331;
        }

        /// <summary>
        /// Only sets b to 0. None of the path or buffer refs is touched.
        /// </summary>
        private static void IndexOfValueInteractive(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string[] g, ref int i, ref Microsoft.CodeAnalysis.PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref System.Exception s, CodeIDEBaseComponent t)
        {
            b = 0;
        }

        /// <summary>
        /// Passes the list f and the flag p to ContractClassAttributeHeadersEnd, then sets b to 0.
        /// </summary>
        private static void KoreanCalendarSynchronizedQueue(ref int a, ref int b, ref int c, System.Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator i, ref CodeIDEBaseComponent.getDeclaredMembersTryGetBuffer j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> r)
        {
            q.ContractClassAttributeHeadersEnd(f, p);
            b = 0;
        }

        /// <summary>
        /// Reads entry z of y, so z must already be below y.Length. The step at the top that moves
        /// z on checks that bound.
        /// </summary>
        private static bool GetFullPathgetInvocationList(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref CodeIDEBaseComponent.FileContentInfo k, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler u, ref System.Exception v, ref int w, ref Microsoft.CodeAnalysis.PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ae, ref string af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref byte[] al, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler am, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler an, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ao, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ap, ref System.Exception aq, GH_IWriter ar, CodeIDEBaseComponent @as)
        {
            string at, au, av, aw;
            at = y[z];
            aa = at;
            // Splits the entry into pieces. For "scripts/a.cs", the extension is ".cs" with its
            // leading dot, the file name is "a.cs", and the folder "scripts" goes to
            // GetFieldsParallelInvokeBegin.
            au = Path.GetExtension(aa);
            ab = au;
            av = Path.GetFileName(aa);
            ac = av;
            aw = Microsoft.CodeAnalysis.PageDownIKeyValuePairEnumerator.DllImportAttributeGetEvent.GetFieldsParallelInvokeBegin(i, Path.GetDirectoryName(aa));
            ad = aw;
            int ax;
            // a is 45 when BneUngetGenericTypeParameters accepts the entry and 40 otherwise. The
            // step always returns false.
            ax = (x.BneUngetGenericTypeParameters(i, aa) ? 1 : 0) * 5 + 40;
            a = ax;
            bool ay = default;
            return ay;
        }

        /// <summary>
        /// Same as the earlier property-setting step: stores d in ANSIXXmlStringToSecurityObject
        /// and returns true with b at 0.
        /// </summary>
        private static bool ChangeWrapperHandleStrengthsetWindowTop(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            e.ANSIXXmlStringToSecurityObject = d;
            bool k;
            k = true;
            b = 0;
            return k;
        }

        /// <summary>
        /// Returns f as it is, with b at 0. e and the exception refs are not read.
        /// </summary>
        private static string SyncIListIsAttached(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Exception g, ref object i, CodeIDEBaseComponent j)
        {
            string k;
            k = f;
            b = 0;
            return k;
        }

        /// <summary>
        /// Same pattern as the earlier folder-creation step, but for path l. a is 90 when the file
        /// already exists and 91 when it does not.
        /// </summary>
        private static void getArgumentCountIsDiscretionaryAclCanonical(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            int p;
            Directory.CreateDirectory(Path.GetDirectoryName(l));
            p = (File.Exists(l) ? 0 : 1) * 1 + 90;
            a = p;
        }

        /// <summary>
        /// Counts the objects from EnumerableToIterableAdapterSeconds(null) that pass
        /// SynchronizeSoapMonth. An empty sequence gives 0.
        /// </summary>
        private static int SEPDateOrOffsetPlatformNotSupportedException(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            int e;
            e = d.EnumerableToIterableAdapterSeconds(null).Count(d.SynchronizeSoapMonth);
            b = 0;
            return e;
        }

        /// <summary>
        /// m_attributes is the GH_DocumentObject field behind Attributes. Swapping in a new
        /// GHVScodeCSComponentAttribute changes how the component is laid out and drawn on the
        /// canvas.
        /// </summary>
        private static void IsObjectOutOfContextICloneable(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.m_attributes = new CodeIDEBaseComponent.GHVScodeCSComponentAttribute(d);
            b = 0;
        }

        /// <summary>
        /// Always returns null, with b at 0. Neither string is read.
        /// </summary>
        private static System.Diagnostics.Process WindowsIdentityHasValue(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            b = 0;
            return null;
        }

        /// <summary>
        /// ExpireSolution(true) marks the component expired and asks Grasshopper to solve the
        /// document again. The flag e is not read.
        /// </summary>
        private static void POLICYNOTIFICATIONVARSTATIC(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, bool e)
        {
            d.ExpireSolution(true);
            b = 0;
        }

        /// <summary>
        /// Turns both paths into absolute form with Path.GetFullPath. Relative parts resolve
        /// against the current directory and ".." segments collapse, so the two can be compared
        /// afterwards. Null or empty paths make GetFullPath throw. b becomes 4 and c becomes 215.
        /// </summary>
        private static bool getCodebaseEventWaitHandleAuditRule(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref string f, ref string g)
        {
            string h;
            bool i = default;
            string l;
            h = Path.GetFullPath(f);
            f = h;
            l = Path.GetFullPath(g);
            g = l;
            b = 4;
            c = 215;
            return i;
        }

        /// <summary>
        /// Takes the component's live output parameter list. f is true only when its count equals
        /// d's getUserMessageWindowsDeviceGroup count, for example 3 against 3. It resets counter g
        /// to 0 and sets a to 455.
        /// </summary>
        private static void ArgsgetAttributeString(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.getProxyTypeNameIncreaseQuotaForApplication d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m)
        {
            List<IGH_Param> o;
            o = m.Params.Output;
            e = o;
            f = e.Count == d.getUserMessageWindowsDeviceGroup.Count;
            g = 0;
            a = 455;
        }

        /// <summary>
        /// a is 462 when l is true and 463 when it is false.
        /// </summary>
        private static void ProgIDIsAnonymous(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.getProxyTypeNameIncreaseQuotaForApplication d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m)
        {
            int n;
            n = (l ? 0 : 1) * 1 + 462;
            a = n;
        }

        /// <summary>
        /// a is 95 for binary entries and 107 for text entries: 0 * 12 + 95 gives 95, and 1 * 12 +
        /// 95 gives 107.
        /// </summary>
        private static void DependentAssemblyWhenAllPromise(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            int p;
            p = (g.IsBinary ? 0 : 1) * 12 + 95;
            a = p;
        }

        /// <summary>
        /// Passes the component, the string d, its runtime name, g and its runtime info to
        /// ResourceHelperGetRemainingCount. a is then 363 when e is true and 364 when it is false.
        /// </summary>
        private static void ParseFailureKindgetDelta(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref IsPositiveInfinityGuidResult.GetReferencegetApplicationTrust g, CodeIDEBaseComponent i)
        {
            Microsoft.CodeAnalysis.TRACEQUERYINFOCLASSWriteAsyncInternald.GuidgetFrameCount.ResourceHelperGetRemainingCount(i, d, i.AgentSnapshotRuntimeName, g, i.AgentSnapshotRuntimeInfo);
            int j;
            j = (e ? 0 : 1) * 1 + 363;
            a = j;
        }

        /// <summary>
        /// Moves counter j on by one against limit i. a is 54 while j stays below i and 60 once it
        /// reaches i. For example, with i = 2, j going from 1 to 2 gives 60. The step always
        /// returns false.
        /// </summary>
        private static bool CountersignatureLinkDemand(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int j, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler k, ref string l, ref string m, ref System.DateTime n, ref bool o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref byte[] t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref string w, ref string x, GH_IReader y, CodeIDEBaseComponent z)
        {
            int aa;
            int ab;
            bool ac = default;
            aa = j + 1;
            j = aa;
            ab = (j < i ? 1 : 0) * -6 + 60;
            a = ab;
            return ac;
        }

        /// <summary>
        /// Only sets b to 0.
        /// </summary>
        private static void TitleUnregister(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            b = 0;
        }

        /// <summary>
        /// Disposes the string enumerator f, sets b to 3 and returns false. The FileStream g is not
        /// disposed here.
        /// </summary>
        private static bool setSiteGuidPropertySet(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            f.Dispose();
            b = 3;
            bool k = default;
            return k;
        }

        /// <summary>
        /// Returns whether the two components share a RuntimeGuid, with b at 0.
        /// </summary>
        private static bool ManifestErrorStoreApplicationReference(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, CodeIDEBaseComponent e)
        {
            bool f;
            f = d.RuntimeGuid == e.RuntimeGuid;
            b = 0;
            return f;
        }

        /// <summary>
        /// a is 242 when enumerator f exists and 243 when it is null. The step always returns
        /// false.
        /// </summary>
        private static bool TrackResurrectionCompletionActionInvoker(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            int k;
            bool l = default;
            k = (f != null ? 0 : 1) * 1 + 242;
            a = k;
            return l;
        }

        /// <summary>
        /// Always returns false, with b at 0. Neither d nor the component is read.
        /// </summary>
        private static bool opAdditionGREGORIANUS(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            bool f;
            f = false;
            b = 0;
            return f;
        }

        /// <summary>
        /// Sets a to 302. The list, the enumerator and the string refs are not touched.
        /// </summary>
        private static void getIsGenericParameterExtensionAttribute(ref int a, ref int b, ref int c, System.Exception d, ref List<CodeIDEBaseComponent> e, ref List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string i, CodeIDEBaseComponent j)
        {
            a = 302;
        }

        /// <summary>
        /// Starts an enumerator over g into l, then sets a to 442. List enumerators are structs, so
        /// later steps must move the ref copy in l.
        /// </summary>
        private static void ASSEMBLYFLAGSSAFEREFLECTIONinternalOptionsForReplicas(ref int a, ref int b, ref int c, System.Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator i, ref CodeIDEBaseComponent.getDeclaredMembersTryGetBuffer j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> r)
        {
            List<IGH_Param>.Enumerator s;
            s = g.GetEnumerator();
            l = s;
            a = 442;
        }

        /// <summary>
        /// a is 148 when document e exists and 147 when it is null. The returned list is always
        /// null.
        /// </summary>
        private static List<CodeIDEBaseComponent> DangerousAddRefDenyOnlyPrimarySid(ref int a, ref int b, ref int c, ref List<CodeIDEBaseComponent> d, ref GH_Document e, CodeIDEBaseComponent f)
        {
            int g;
            List<CodeIDEBaseComponent> h = default;
            g = (e == null ? 0 : 1) * 1 + 147;
            a = g;
            return h;
        }
    }
}
