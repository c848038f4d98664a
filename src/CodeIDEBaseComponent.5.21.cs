/*
 * Static step helpers for a Grasshopper script component. Each one does a small piece of work on
 * the component or on ref locals: reading, writing or deleting script files, walking saved file
 * lists, rebuilding output parameters, comparing components and starting or closing a Process.
 * Each helper writes at least one of the ref ints a, b and c, and the caller reads those back
 * afterwards. Branches are usually folded into arithmetic such as 30 + (cond ? 1 : 0) * -7. Loop
 * counters, enumerators and lists are passed by ref, so a caller must pass the same variables to
 * related helpers in sequence for their state to carry over.
 */
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CSharp;
using System;
using System.Collections;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

using System.Windows.Forms;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Data;
using GH_IO.Serialization;
using GhostWriter.src;

using Python.Runtime;

using drawingBrush = System.Drawing.Brush;
using drawingRectangle = System.Drawing.Rectangle;
using System.Collections.Concurrent;
using ProcessorArchitectureChars = GhostWriter.src.MDPOLICYCREATESECRET.ConfigurationFilegetUserDomainName.ProcessorArchitectureChars;
using StoreOperationUninstallDeploymentReflectionOnlyGetType = GhostWriter.src.MDPOLICYCREATESECRET.StoreOperationUninstallDeploymentReflectionOnlyGetType;
using UnicodeClassTypeUnion = GhostWriter.src.MDPOLICYCREATESECRET.UnicodeClassTypeUnion;
using IDeserializationCallbackBltS = GhostWriter.src.MDPOLICYCREATESECRET.CopyInstalledUICulture.IDeserializationCallbackBltS;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Loop-advance step over the component's EnhancedKeyUsageIsAbstract list. It bumps index j
        /// and then selects a through the ternary below. The bool it returns is always default
        /// (false), so only the ref writes matter.
        /// </summary>
        private static bool PreserveSigsetEmbedded(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref FileContentInfo k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref ProcessorArchitectureChars x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IWriter ar, CodeIDEBaseComponent @as)
        {
            j++;
            // With Count 3, j going from 1 to 2 gives a = 30 - 7 = 23, because an entry remains.
            // When j reaches 3 the comparison fails and a stays 30.
            a = 30 + (j < @as.EnhancedKeyUsageIsAbstract.Count ? 1 : 0) * -7;
            return default;
        }

        private static bool IsTerminatingBreak(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            // Both paths are replaced in place by absolute, normalized forms, so the caller's
            // variables change too. Relative paths resolve against the current working directory,
            // and a null or empty path throws before b and c are set.
            f = Path.GetFullPath(f);
            g = Path.GetFullPath(g);
            b = 3;
            c = 186;
            return default;
        }

        private static Process EraTokenGetFilter(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            // The component method runs before the Process is built from the component and the
            // strings e and f. The returned Process belongs to the caller.
            d.FileSourceNameIIDIEnumSTOREDEPLOYMENTMETADATA();
            var process = GetStringRepresentationRuntimeFeature.IsOutputRedirectedOpcode.setEventHandleIntPtrGetTypeArray(d, e, f);
            b = 0;
            return process;
        }

        private static void IsNullGetFilterAsTupled(ref int a, ref int b, ref int c, ref StoreOperationUninstallDeploymentReflectionOnlyGetType d, ref object e, CodeIDEBaseComponent f)
        {

            // Grasshopper shows Message beneath the component on the canvas, so after this step
            // the component displays its ScriptName. The helper at
            // ErrorMessageProvideAssemblyEvidence passes true to the same method instead of false.
            f.FormatPtrIsModule(false);
            f.Message = f.ScriptName;
            b = 0;
        }

        private static void ThreeLetterWindowsRegionNameWINFINDDATA(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator i, ref SecurityElementJ j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> r)
        {
            // A fresh holder object is made for each element. Its instance method serves as the
            // Find predicate, so the holder carries the current item and its converted Type into
            // the search.
            j = new SecurityElementJ();
            j.SetByIndexSpinLock = i.Current;
            j.SinTOKENSOURCE = UnicodeClassTypeUnion.getChannelNameDeliverClientContextToServerContext(j.SetByIndexSpinLock.Type);
            // List.Find returns the first matching output, or null when none matches.
            k = e.Find(new Predicate<IGH_Param>(j.LUIDANDATTRIBUTESDynamicDaylightTimeDisabled));
            // Gives a = 359 when a matching output exists and 358 when it does not.
            a = 358 + (k != null ? 1 : 0) * 1;
        }

        private static void VisibilityMaskPkcs(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, CodeIDEBaseComponent g, string i)
        {
            // File.Delete does not throw when the file is absent. It does throw for a null or
            // empty path, in which case b is left unchanged.
            File.Delete(d);
            b = 0;
        }

        /// <summary>
        /// Advance step for the loop set up by PushRangeCertFile. z indexes the array y that was
        /// captured there.
        /// </summary>
        private static bool ElementTab(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref FileContentInfo k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref ProcessorArchitectureChars x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IWriter ar, CodeIDEBaseComponent @as)
        {
            z++;
            // With y of length 2, z going from 1 to 2 fails the test, so a = 40. When z is still
            // below Length, a = 40 - 8 = 32.
            a = 40 + (z < y.Length ? 1 : 0) * -8;
            return default;
        }

        private static bool InternetCachegetUnderlyingField(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int j, ref DefaultInterpolatedStringHandler k, ref string l, ref string m, ref DateTime n, ref bool o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref byte[] t, ref Exception u, ref DefaultInterpolatedStringHandler v, ref string w, ref string x, GH_IReader y, CodeIDEBaseComponent z)
        {
            // The string is stored on the component first, and the branch then tests the stored
            // field. A null, empty or all-whitespace value gives a = 57; anything else gives a =
            // 58.
            z.BytesUnknownGetInvocationList = x;
            a = 57 + (string.IsNullOrWhiteSpace(z.BytesUnknownGetInvocationList) ? 0 : 1) * 1;
            return default;
        }

        private static void getBuildNumberATTDef(ref int a, ref int b, ref int c, Exception d, ref int e, ref DefaultInterpolatedStringHandler f, ref object g, ref string i, ref StoreOperationUninstallDeploymentReflectionOnlyGetType j, ref ToolStripMenuItem k, ref List<GetStringRepresentationRuntimeFeature.DateBuffergetInvariantInfo>.Enumerator l, ref GetStringRepresentationRuntimeFeature.DateBuffergetInvariantInfo m, ref GetLengthIAsyncCausalityTracerStatics n, ref bool o, CodeIDEBaseComponent p, ToolStripDropDown q)
        {
            // List<T>.Enumerator is a struct. Passing it by ref makes Dispose act on the caller's
            // copy rather than a temporary.
            l.Dispose();
            b = 3;
        }

        private static string ReleaseWriterLockOperationCompleted(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Exception g, ref object i, CodeIDEBaseComponent j)
        {
            // Reads the whole file into f, with the encoding detected from any byte-order mark. A
            // missing file throws before b and c are set.
            f = File.ReadAllText(e);
            b = 1;
            c = 165;
            return default;
        }

        private static bool CreateNewIsSealed(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            a = 184;
            return default;
        }

        private static void getManagedThreadIdDynamicILGenerator(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            b = 0;
        }

        private static void DispositionDispatchReplyMessage(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            b = 5;
            c = 308;
        }

        /// <summary>
        /// Always returns null and sets only b.
        /// </summary>
        private static IGH_Param SafeHeapHandleIndex(ref int a, ref int b, ref int c)
        {
            b = 0;
            return null;
        }

        private static void ModeJISGacInstalled(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref ProcessorArchitectureChars j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            // The extension n is looked up in the txtExts collection. A listed extension gives a =
            // 106; any other extension gives a = 107.
            a = 106 + (txtExts.Contains(n) ? 0 : 1) * 1;
        }

        private static void ASSEMBLYFLAGSGetAvailableThreads(ref int a, ref int b, ref int c, ref StoreOperationUninstallDeploymentReflectionOnlyGetType d, ref object e, CodeIDEBaseComponent f)
        {
            // An empty or null path gives a = 340, and a set path gives a = 337.
            // getCerCurrentAssembly also reaches 340, but when the file exists, so both cases lead
            // to the same step.
            a = 337 + (string.IsNullOrEmpty(f.getUseNewMaxArraySizeSetting) ? 1 : 0) * 3;
        }

        private static void EnumIntTypeInfoSparselyPopulatedArrayAddInfo(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {

            // MoveNext advances the caller's enumerator because it is passed by ref. A further
            // element gives a = 275, and exhaustion gives a = 277.
            a = 277 + (o.MoveNext() ? 1 : 0) * -2;
        }

        private static void SafeCspKeyHandleOne(ref int a, ref int b, ref int c, ref CurrencySetWindowPosition d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m)
        {
            // IGH_Param is an interface, so == here compares references. An equal-looking but
            // distinct parameter object counts as a mismatch.
            f = e[g] == d.DivRemGetView[g];
            // g is advanced whether or not the pair matched. An index past the end of either list
            // throws before the increment.
            int next = g + 1;
            g = next;
            // A match at the old index gives a = 389, and a mismatch gives a = 390.
            a = 389 + (f ? 0 : 1) * 1;
        }

        private static void ErrorMessageProvideAssemblyEvidence(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // Calls the same component method as IsNullGetFilterAsTupled, but with true.
            d.FormatPtrIsModule(true);
            b = 0;
        }

        /// <summary>
        /// Loop setup for ElementTab. It resets counters w and z to 0, derives x from the string i,
        /// aliases the array g as y and sets a = 39. It must run before ElementTab reads z and y.
        /// </summary>
        private static bool PushRangeCertFile(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref FileContentInfo k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref ProcessorArchitectureChars x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IWriter ar, CodeIDEBaseComponent @as)
        {
            w = 0;
            x = ProcessorArchitectureChars.GetApartmentStateDeleteSubKey(i);
            y = g;
            z = 0;
            a = 39;
            return default;
        }

        private static void setXmlFieldOrderProtected(ref int a, ref int b, ref int c, ref CurrencySetWindowPosition d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m)
        {
            b = 0;
        }

        private static void getCerCurrentAssembly(ref int a, ref int b, ref int c, ref StoreOperationUninstallDeploymentReflectionOnlyGetType d, ref object e, CodeIDEBaseComponent f)
        {
            // An existing file at the stored path gives a = 340, and a missing one gives a = 338.
            // File.Exists returns false rather than throwing for null or invalid paths.
            a = 338 + (File.Exists(f.getUseNewMaxArraySizeSetting) ? 1 : 0) * 2;
        }

        private static void GetInterfaceMapSecurityContextFrame(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator i, ref SecurityElementJ j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> r)
        {
            // e is a separate copy of the current outputs, so unregistering outputs later does not
            // change the list being scanned.
            e = new List<IGH_Param>(q.Params.Output.ToList());

            // f is pre-sized to the number of descriptors in r. g starts empty, and i enumerates r
            // for ThreeLetterWindowsRegionNameWINFINDDATA to read through Current.
            f = new List<IGH_Param>(r.Count);
            g = new List<IGH_Param>();

            i = r.GetEnumerator();
            a = 356;
        }

        private static bool getLoadedAssemblyCharEnumerator(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e, string f)
        {
            // The component's script path is stored in d so that the caller keeps it. The
            // comparison result against f is then returned unchanged.
            d = e.GetScriptFilePath();
            bool result = IRestrictedErrorInfoAddDeclarativeSecurity(f, d);
            b = 0;
            return result;
        }

        private static void byteBufferResolveFieldHandle(ref int a, ref int b, ref int c, ref ThreadPoolBoundHandleKeyExchangeAlgorithm d, CodeIDEBaseComponent e, RenamedEventArgs f)
        {
            b = 0;
        }

        private static string ToStringArrayIsNewCapture(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Exception g, ref object i, CodeIDEBaseComponent j)
        {
            // An existing file gives a = 161, which pairs with the read in
            // ReleaseWriterLockOperationCompleted. A missing file gives a = 162.
            a = 161 + (File.Exists(e) ? 0 : 1) * 1;
            return default;
        }

        private static bool NotOnRanToCompletionLoaderInformation(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            // The counter e is tested against 5. For example, e = 4 gives a = 219 - 17 = 202,
            // while e = 5 or more gives a = 219.
            a = 219 + (e < 5 ? 1 : 0) * -17;
            return default;
        }

        private static bool SafeSerializationEventArgsIReportMatchMembershipCondition(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int j, ref DefaultInterpolatedStringHandler k, ref string l, ref string m, ref DateTime n, ref bool o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref byte[] t, ref Exception u, ref DefaultInterpolatedStringHandler v, ref string w, ref string x, GH_IReader y, CodeIDEBaseComponent z)
        {
            // Loop advance with bound i. For instance, with i = 3, j going from 2 to 3 gives a =
            // 53, and any j still below i gives a = 47.
            j++;
            a = 53 + (j < i ? 1 : 0) * -6;
            return default;
        }

        private static void CreationOptionsArgumentWithParameter(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref ProcessorArchitectureChars j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            b = 0;
        }

        private static bool LSAREFERENCEDDOMAINLISTProgramFiles(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, CodeIDEBaseComponent e)
        {
            // Guid == is value equality, so two distinct component instances with the same
            // RuntimeGuid count as equal.
            bool result = d.RuntimeGuid == e.RuntimeGuid;
            b = 0;
            return result;
        }

        private static void IActivationFactoryCMSSECTIONIDCATEGORYINSTANCESECTION(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // CloseMainWindow only asks the process to close and does not wait for it. Dispose
            // releases this Process object without terminating the program.
            d.RemainingContentType.CloseMainWindow();
            d.RemainingContentType.Dispose();
            // Clearing the field lets later code treat the component as having no attached
            // process. This helper throws if the field is already null.
            d.RemainingContentType = null;
            b = 0;
        }

        private static void AssemblyIsolationByMachineIsConsoleEnabled(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            p.StackFrameHeaderNamespace();
            b = 4;
            c = 284;
        }

        private static string getSetMethodExp(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string i)
        {
            // Releases the dialog's resources, sets b to 3 and returns null.
            e.Dispose();
            b = 3;
            return default;
        }

        private static void PtrToStringBSTRGetMethodFromDocumentPosition(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator i, ref SecurityElementJ j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> r)
        {
            // Takes the current output from the caller's enumerator l, which must already have
            // been advanced by MoveNext.
            m = l.Current;
            // A true flag p gives a = 369, and false gives a = 370.
            a = 369 + (p ? 0 : 1) * 1;
        }

        private static void QueueSegmentSetHandleAsInvalid(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref IDeserializationCallbackBltS g, CodeIDEBaseComponent i)
        {
            // Only f is consulted: true gives a = 288, false gives a = 287.
            a = 287 + (f ? 1 : 0) * 1;
        }

        private static void UnknownValueHasInfo(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            // WriteAllBytes creates or overwrites the file at l. A null BinaryContent throws.
            File.WriteAllBytes(l, g.BinaryContent);
            a = 97;
        }

        private static void GrayTryPop(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // The branch depends on the component check: true gives a = 242, false gives a = 243.
            a = 242 + (d.DefinitionIdentityGetMethodInfo() ? 0 : 1) * 1;
        }

        private static void ServicePackMinorBindToMoniker(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator i, ref SecurityElementJ j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> r)
        {
            // Removes the output m from the component's parameter collection, with true passed as
            // the second argument. a then moves to 371.
            q.Params.UnregisterOutputParameter(m, true);
            a = 371;
        }

        private static void getTotalDaysgetDependentOSData(ref int a, ref int b, ref int c, Exception d, ref int e, ref DefaultInterpolatedStringHandler f, ref object g, ref string i, ref StoreOperationUninstallDeploymentReflectionOnlyGetType j, ref ToolStripMenuItem k, ref List<GetStringRepresentationRuntimeFeature.DateBuffergetInvariantInfo>.Enumerator l, ref GetStringRepresentationRuntimeFeature.DateBuffergetInvariantInfo m, ref GetLengthIAsyncCausalityTracerStatics n, ref bool o, CodeIDEBaseComponent p, ToolStripDropDown q)
        {
            b = 4;
            c = 71;
        }

        private static void GetMachineStoreForApplicationsetFullDateTimePattern(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            // Binary entries give a = 84, and text entries give a = 82, so the write path depends
            // on the entry's IsBinary flag.
            a = 82 + (g.IsBinary ? 1 : 0) * 2;
        }

        private static string getKeyboardLayoutIdGetValueOrDefault(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string i)
        {
            string s = f;
            b = 0;
            return s;
        }

        private static string getAsIoVft(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string i)
        {
            // Sets f to null, sets b to 5 and c to 331, and returns null.
            string sigHash = null;
            f = sigHash;
            b = 5;
            c = 331;
            return default;
        }

        private static void CLAIMSECURITYATTRIBUTEVDashPunctuation(ref int a, ref int b, ref int c, ref StoreOperationUninstallDeploymentReflectionOnlyGetType d, ref GetStringRepresentationRuntimeFeature.DateBuffergetInvariantInfo e, ref string f, CodeIDEBaseComponent g)
        {
            g.WriteAttributesCountedUtfString(d);
            b = 0;
        }

        private static void RegistrationConnectionTypeAssemblyReferenceDependentAssemblySupportUrl(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref ProcessorArchitectureChars j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            // The text is read from the full path m. The entry records o as its name and p as its
            // relative path, with BinaryContent set to null because IsBinary is false.
            q = File.ReadAllText(m);
            t.EnhancedKeyUsageIsAbstract.Add(new CodeIDEBaseComponent.FileContentInfo
            {
                FileName = o,
                IsBinary = false,
                TextContent = q,
                BinaryContent = null,
                RelativePath = p,
                LastModified = File.GetLastWriteTimeUtc(m)
            });
            // i counts the text files added in this pass.
            i++;
            a = 110;
        }

        private static void KeysOrderedAcrossPartitionsAppDomainInitializer(ref int a, ref int b, ref int c, ref getRegisteredHandlersHostResolvePolicy d, CodeIDEBaseComponent e, FileSystemEventArgs f)
        {
            // Interlocked.Increment updates the shared counter atomically, so concurrent calls
            // each hand out a distinct value. The new value is stored on d before d's work starts.
            d.GetParamCustDataClaims = Interlocked.Increment(ref e.MetadataSectionManifestFlagsCustomAttribute);
            // Task.Run queues d's method on the thread pool and is not awaited, so this helper
            // returns at once with b = 0.
            Task.Run(new Action(d.MaximumAllowedRemoveAudit));
            b = 0;
        }

        private static void setCapacitygetSourceName(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            // Sets a to 271 and leaves b and c unchanged.
            a = 271;
        }

    }
}
