using GhostWriter.src;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using GH_IO.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Diag = System.Diagnostics;
using IO = System.IO;
using System;
using System.Text.Json;
using System.Windows.Forms;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        // Security: the steps of this copy's component methods (they name members and types that no
        // file declares) and its FileContentInfo and GHVScodeCSComponentAttribute repeat kept ones
        // (src/CodeIDEBaseComponent.Main.cs, src/CodeIDEBaseComponent.Steps.cs), so they are not built.
#if REPEATS_LEFT_OUT
        private static string getTypeTokenOptional(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref object g, CodeIDEBaseComponent h)
        {
            // Keeps only the watcher files that still exist on disk, normalises them and sorts
            // them, so the joined result is the same whatever order the watcher reports them in.
            // An empty list steers to a different step (118) than a non-empty one (119).
            List<string> files = h.GetScriptWatcherFiles().Where(IO.File.Exists).Select(ArgumentInvalidOffLenContextAttributes.MessageEndAsyncResult.RealProxyFlagsCheckValueReadPermission).OrderBy(ArgumentInvalidOffLenContextAttributes.MessageEndAsyncResult.FullDateTimePatterngetNativeDigits).ToList(); e = files; int cfgState = e.Count == 0 ? 0 : 1; int cfgDepth = cfgState * 1 + 118;
            a = cfgDepth;
            return default;
        }
        private static string GetDynamicSinkKeyedHashAlgorithm(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            // Splits the stored setting on '|'. The counter starts at 1, so index 0 is skipped by
            // the scan that follows.
            string[] dynamicRequestQueue = g.Split('|'); d = dynamicRequestQueue; int counter = 1;
            e = counter; a = 278;
            return default;
        }

        private static void CCMPWCDECLgetMaxDegreeOfParallelism(ref int a, ref int b, ref int c, ref object d, CodeIDEBaseComponent e)
        {
            b = 0;
        }

        private static bool StoreTransactionOperationgetIsInputRedirected(ref int a, ref int b, ref int c, Exception d, ref string[] e, ref object f, ref string g, ref int h, ref CodeIDEBaseComponent.FileContentInfo i, ref DefaultInterpolatedStringHandler j, ref Exception k, ref int l, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies m, ref string[] n, ref int o, ref string p, ref string q, ref string r, ref string s, ref string t, ref byte[] u, ref Exception v, CodeIDEBaseComponent w, GH_IWriter x)
        {
            // Advances the file index for the save pass. The loop continues while files remain
            // (state 21) and leaves the loop once the index reaches the array length (state 29).
            int num18 = o + 1; o = num18; int num19 = o < n.Length ? 1 : 0; int num20 = num19 * -8 + 29; a = num20;
            return default;
        }

        private static void TimeSpanThrowStyleMaskGenerationMethod(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref IO.FileInfo g, ref double h, ref DefaultInterpolatedStringHandler i, ref object j, CodeIDEBaseComponent k)
        {
            b = 0;
        }

        private static void StructuralComparerCompoundAce(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int h, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies i, ref string[] j, ref int k, ref string l, ref string m, ref string n, ref string o, ref string p, ref byte[] q, ref Exception r, CodeIDEBaseComponent s)
        {
            a = 91;
        }
        private static void FUiDefaultTuple(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref InheritedDriveInfo.GetArgNameGetSubKeyNames g, CodeIDEBaseComponent h)
        {
            // The second flag decides whether the next step must rebuild runtime data before the
            // runtime is registered (194) or can skip straight to registration (193).
            int cfgState = f ? 1 : 0; int cfgDepth = cfgState * 1 + 193; a = cfgDepth;
        }

        private static bool ContentTypeGetUpperBound(ref int a, ref int b, ref int c, Exception d, ref string[] e, ref object f, ref string g, ref int h, ref CodeIDEBaseComponent.FileContentInfo i, ref DefaultInterpolatedStringHandler j, ref Exception k, ref int l, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies m, ref string[] n, ref int o, ref string p, ref string q, ref string r, ref string s, ref string t, ref byte[] u, ref Exception v, CodeIDEBaseComponent w, GH_IWriter x)
        {
            // The stored-content loop runs while the index is below the count of stored entries.
            // For example, with 3 entries the indices 0, 1 and 2 are visited (state 12) and index
            // 3 exits (state 19).
            a = h < w.FreeBufferAllocCoTaskMem.Count ? 1 : 0; int allocator = a * -7 + 19; a = allocator;
            return default;
        }
        private static Dictionary<string, object> CheckKeyReadPermissionModify(ref int a, ref int b, ref int c)
        {
            b = 0; return default;
        }
        private static void CompatibleFrameworksMetadataSupportUrlCustomAttribute(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // The external editor process is asked to close its window before it is disposed. The
            // field is then cleared so later checks see no running editor.
            d.PortableExecutableKindsSetting.CloseMainWindow(); d.PortableExecutableKindsSetting.Dispose(); d.PortableExecutableKindsSetting = default; b = 0;
        }

        private static bool CharUnicodeInfoCOMServerThreadingModel(ref int a, ref int b, ref int c)
        {
            bool flag = false; b = 0; return flag;
        }
        private static void SynchronousLease(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            // With no stored file contents there is nothing to restore, so the restore pass goes
            // down a different path.
            a = n.FreeBufferAllocCoTaskMem.Count == 0 ? 0 : 1; int identity = a * 1 + 56; a = identity;
        }
        private static void getAppDomainManagerTypeDNNd(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.FileExistsISoapXsd d, CodeIDEBaseComponent e, IO.RenamedEventArgs f)
        {
            // For a rename, the old path is what decides whether the event concerns this
            // component's files, because the new name may no longer match.
            int cfgState = e.IsScriptWatcherFile(f.OldFullPath) ? 1 : 0; int cfgDepth = cfgState * 1 + 269; a = cfgDepth;
        }

        private static bool getTargetFrameworkNameDaylightDate(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref IO.FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            // Waits 150 ms before the next attempt, so a file still held by the writing editor has
            // time to be released.
            System.Threading.Thread.Sleep(150); b = 4; c = 146; return default;
        }
        private static Diag.Process ManifestFlagsgetPrimitiveValue(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            d.setDigitSubstitutionNestedStrings(); Diag.Process process = GetNativeDataSizeLazyCancellation.getUniqueKeyContainerNameCTS.MoveBufferAreaSecureStringToCoTaskMemUnicode.CommonObjectSecuritygetWindow(d, e, f); b = 0; return process;
        }
        private static bool CMSSCHEMAVERSIONVParameter(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            // Runtime identifiers are compared without regard to case.
            bool flag = string.Equals(f, g, StringComparison.OrdinalIgnoreCase); b = 0; return flag;
        }

        private static void AnnotationWriteToUnderlyingStreamAsyncd(ref int a, ref int b, ref int c, ref string d, ref object e, ref IO.FileSystemEventHandler f, ref IO.RenamedEventHandler g, CodeIDEBaseComponent h)
        {
            b = 0;
        }
        private static string NativeFallbackBuffer(ref int a, ref int b, ref int c, ref string d, ref ReadOnlySpan<char> e, ref object f, ref Guid g, CodeIDEBaseComponent h)
        {
            // Takes only the first hyphen-separated group of the GUID text (8 hex characters),
            // giving a short per-instance tag. For example, "1a2b3c4d-..." gives "1a2b3c4d".
            Guid guid = h.RuntimeGuid; g = guid; string text = g.ToString().Split('-')[0]; b = 0; return text;
        }
        private static void getAsyncStateFileLoadFrom(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            b = 0;
        }
        private static void getMDGetOffset(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            // A file that is missing on disk is written out; one that already exists goes to the
            // timestamp comparison instead.
            a = IO.File.Exists(m) ? 0 : 1; int cached = a * 1 + 73; a = cached;
        }
        private static bool GetChannelSinkPropertiesSetIn(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            bool flag = e; b = 0; return flag;
        }
        private static void LineNoPermissionSetEnumeratorInternal(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.OverflowExceptionBindableIterableToEnumerableAdapter d, CodeIDEBaseComponent e, IO.FileSystemEventArgs f)
        {
            b = 0;
        }
        private static void TokenImpersonationLevelPOLICYLOOKUPNAMES(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            // Only a document Close triggers the cleanup branch. Every other context change takes
            // the ordinary path.
            a = ((e == GH_DocumentContext.Close ? 1 : 0) + -1) * -1 * 6 + 208;
        }

        private static void BuiltinPrintOperatorsSidsetChars(ref int a, ref int b, ref int c, ref string d, ref object e, ref IO.FileSystemEventHandler f, ref IO.RenamedEventHandler g, CodeIDEBaseComponent h)
        {
            // Watcher handlers are only attached when no script watcher exists yet, so the same
            // events are never subscribed twice.
            a = h.ThreeLetterWindowsLanguageNameGenericFieldInfo != null ? 0 : 1; int watcherState = a * 1 + 161; a = watcherState;
        }
        private static string EventRegistrationTokenListWithCountgetIsThreadPoolThread(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string h)
        {
            b = 3; return default;
        }
        private static IEnumerable<string> setNumberGroupSeparatorEnumCategoriesFlags(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // The iterator starts in state -2, which marks it as not yet handed out by
            // GetEnumerator.
            setDetailLicenseFileValue enumerator = new setDetailLicenseFileValue(-2); enumerator.NlsVersionInfoExGlobalResourceContextBestFitCultureInfo = d; b = 0; return enumerator;
        }
        private static void StreamWriterCOMServerEntryFieldId(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref InheritedDriveInfo.GetArgNameGetSubKeyNames g, CodeIDEBaseComponent h)
        {
            BStrWindowsRuntimeMarshal.FormKCDisallowUnassignedLaunch.getNumberDecimalSeparatorIEqualityComparer(d); b = 0;
        }
        private static void DeferredDisposableLifetimeTime(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, CodeIDEBaseComponent n)
        {
            // Removes the file once its contents have been read.
            IO.File.Delete(f); b = 3; c = 189;
        }
        private static Diag.Process getSponsorshipTimeoutsetHostCanGenerate(ref int a, ref int b, ref int c, ref string d, ref object e, ref string f, ref string g, ref DefaultInterpolatedStringHandler h, CodeIDEBaseComponent i, string j)
        {
            // Script files are created before the watcher check, so a watcher is never set up on a
            // folder that does not exist.
            i.EnsureScriptFiles(); a = i.ThreeLetterWindowsLanguageNameGenericFieldInfo == null ? 0 : 1; int storage = a * 1 + 218; a = storage; return default;
        }

        private static bool WritableTypeEraInfo(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref IO.FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            int num = 0; e = num; a = 147; return default;
        }
        private static string SponsorStatenext(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            a = string.IsNullOrWhiteSpace(g) ? 0 : 1; int mode = a * 1 + 273; a = mode; return default;
        }

        private static void PathSeparatorBelowNormal(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, CodeIDEBaseComponent n)
        {
            b = 4;
        }
        private static string GetDeserializedTimeZoneInfoDescriptionMetadataProduct(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string h)
        {
            ((IDisposable)e).Dispose(); b = 3; return default;
        }

        private static void BinaryCompatibilityMapTryGetTarget(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            // Writes the stored bytes back unchanged, then moves to the next stored entry. The
            // loop ends when MoveNext returns false.
            IO.File.WriteAllBytes(m, g.BinaryContent); int num7 = (f.MoveNext() ? 1 : 0) * -22 + 81; a = num7;
        }

        private static bool DictionaryToMapAdapterInterfaceTypeAttribute(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref IO.FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            b = 4; c = 139; return default;
        }

        private static void PausedTupleExtensions(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            // The placeholder name in the stored text is replaced with this component's identifier
            // before writing, so restored code refers to this instance and not to the one that
            // saved it.
            string text2 = g.TextContent.Replace(i, n.GetComponentIdentifier); l = text2; IO.File.WriteAllText(k, l); a = 80;
        }
        private static bool UTFEncodingEmptySafeHandle(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref IO.FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            b = 3; return default;
        }
        private static void getMinSupportedDateTimeCount(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            // Text entries and binary entries are written by different calls, so the null check on
            // the binary content picks which one applies.
            a = g.BinaryContent != null ? 0 : 1; int num6 = a * 1 + 79; a = num6;
        }
        private static void PlatformsetUseStdAsciiRules(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            a = d.ThreeLetterWindowsLanguageNameGenericFieldInfo != null ? 0 : 1; int compressSHA = a * 1 + 200; a = compressSHA;
        }
        private static bool MuiResourceTypeIdIntEntryFieldIdMarkLabel(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref int g, ref DefaultInterpolatedStringHandler h, ref string i, ref string j, ref DateTime k, ref bool l, ref byte[] m, ref Exception n, ref string o, ref string p, GH_IReader q, CodeIDEBaseComponent r)
        {
            // Without a selected runtime id the read step skips the runtime-specific handling.
            a = string.IsNullOrWhiteSpace(r.IsNeutralCulturegetApplicationActivator) ? 0 : 1; int index = a * 1 + 42; a = index; return default;
        }
        private static void IsDSMaxValue(ref int a, ref int b, ref int c, ref string d, ref object e, ref IO.FileSystemEventHandler f, ref IO.RenamedEventHandler g, CodeIDEBaseComponent h)
        {
            // Watcher setup is skipped while the component is in one-way processing mode.
            a = h.IsOneWayProcessingMode() ? 0 : 1; int element = a * 1 + 157; a = element;
        }
        private static void SetCreationTimeUtcFailContinueFilter(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            b = 4; c = 83;
        }

        private static void GreenRemovable(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // The editor window can be absent, for example while the host is closing. In that case
            // nothing is dispatched.
            GH_DocumentEditor documentEditor = Instances.DocumentEditor;
            if (documentEditor == null)
            {
                b = 0; return;
            }
            // The work is marshalled to the editor's UI thread because canvas and component state
            // must not be changed from a watcher thread.
            documentEditor.Invoke(new Action(d.PrepareContractedDelegatePublicKeyToken)); b = 0;
        }

        private static bool getProductEvidenceUpgradeLockHolder(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref IO.FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            b = 3; return default;
        }
        private static bool ObjectDisposedRegKeyClosedgetSystemDirectory(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref IO.FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            a = 139; return default;
        }
        private static void ConfigureAwaitStructuralComparer(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            a = g.BinaryContent != null ? 0 : 1; int str = a * 11 + 69; a = str;
        }
        private static bool InvokegetIsGenericMethod(ref int a, ref int b, ref int c, Exception d, ref string[] e, ref object f, ref string g, ref int h, ref CodeIDEBaseComponent.FileContentInfo i, ref DefaultInterpolatedStringHandler j, ref Exception k, ref int l, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies m, ref string[] n, ref int o, ref string p, ref string q, ref string r, ref string s, ref string t, ref byte[] u, ref Exception v, CodeIDEBaseComponent w, GH_IWriter x)
        {
            // Starts the save pass. The file index is reset to 0 and the helper is built from the
            // script folder path before any file is visited.
            int num13 = 0; l = num13; src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies external = GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies.ICOMServerEntryUInt(g); m = external; string[] interop = e; n = interop; int num16 = 0; o = num16; a = 28;
            return default;
        }
        private static void UCOMIConnectionPointUCOMIEnumConnectionPoints(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.DaylightDeltasetNext d, ref object e, ref string f, CodeIDEBaseComponent g)
        {
            a = g.IsOneWayProcessingMode() ? 0 : 1; int startOffset = a * 1 + 165; a = startOffset;
        }
        private static string ObjectProgressEnableProperty(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string h)
        {
            string fileName = e.FileName; f = fileName; b = 5; c = 236; return default;
        }
        private static string getArgCountEtwSelfDescribingEventFormat(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            string staticValue = string.Empty; b = 0; return staticValue;
        }
        private static void setYearMonthPatternJulianCenturies(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, CodeIDEBaseComponent n)
        {
            // The file text is parsed as JSON with default options. The document is disposed later
            // in the sequence.
            string scanText = h; i = default; JsonDocument actual = JsonDocument.Parse(scanText, i); j = actual; a = 173;
        }
        private static bool FromIntPtrAssemblyFileVersionAttribute(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            bool flag = false; b = 0; return flag;
        }

        private static void HeaderNameCompleteOnCountdownPromise(ref int a, ref int b, ref int c, ref string d, ref object e, ref IO.FileSystemEventHandler f, ref IO.RenamedEventHandler g, CodeIDEBaseComponent h)
        {
            // The watcher observes the folder that holds the main script file. Whether that file
            // exists picks the next step.
            string scriptFilePath = h.GetScriptFilePath(); string directoryName = IO.Path.GetDirectoryName(scriptFilePath); d = directoryName; int num = IO.File.Exists(scriptFilePath) ? 1 : 0; int num2 = num * 1 + 159; a = num2;
        }

        private static void TypessetCachePath(ref int a, ref int b, ref int c, ref object d, CodeIDEBaseComponent e)
        {
            a = e.ReadToEndSustainedLowLatency != null ? 0 : 1; int pipe = a * 2 + 245; a = pipe;
        }
        private static bool EraTokengetAreAuditRulesProtected(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref IO.FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            // Retry counter for opening a locked file. At most 5 attempts are made (indices 0 to
            // 4) before giving up.
            int num = e + 1; e = num; int num2 = e < 5 ? 1 : 0; int num3 = num2 * -17 + 148; a = num3;
            return default;
        }
        private static void TextToReferenceStatusLevel(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int h, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies i, ref string[] j, ref int k, ref string l, ref string m, ref string n, ref string o, ref string p, ref byte[] q, ref Exception r, CodeIDEBaseComponent s)
        {
            int num = k < j.Length ? 1 : 0; int num2 = num * -8 + 95; a = num2;
        }
        private static bool SetLastAccessTimeGetSystemTimeZones(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref IO.FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            // A stream that failed to open is never disposed. Only an opened stream counts as
            // success.
            a = g != null ? 0 : 1; int num = a * 1 + 137; a = num;
            return default;
        }
        private static bool SizedReferenceFromUnixTimeMilliseconds(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            bool flag = false; b = 0; return flag;
        }
        private static bool MaxStackSizeLocalActivator(ref int a, ref int b, ref int c, Exception d, ref string[] e, ref object f, ref string g, ref int h, ref CodeIDEBaseComponent.FileContentInfo i, ref DefaultInterpolatedStringHandler j, ref Exception k, ref int l, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies m, ref string[] n, ref int o, ref string p, ref string q, ref string r, ref string s, ref string t, ref byte[] u, ref Exception v, CodeIDEBaseComponent w, GH_IWriter x)
        {
            // An empty list of script files skips the save pass entirely.
            a = e.Length == 0 ? 0 : 1; int num22 = a * 9 + 11; a = num22;
            return default;
        }
        private static IGH_Param WorldAuthorityAdvise(ref int a, ref int b, ref int c)
        {
            b = 0; return default;
        }

        private static void IFormattableIsJitIntrinsic(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.SupportsInterfacePrimitive(true); b = 0;
        }
        private static void setAsyncResultUsagePatterns(ref int a, ref int b, ref int c, Exception d, ref CreateFilegetJustification e, ref object f, ref string g, ref List<src.BStrWindowsRuntimeMarshal.EncodingInfoCUSTOM> h, ref ToolStripMenuItem i, ref List<src.BStrWindowsRuntimeMarshal.EncodingInfoCUSTOM>.Enumerator j, ref FUNCSTATICbodyWithEverything k, ref bool l, CodeIDEBaseComponent m, ToolStripDropDown n)
        {
            // Builds one menu item per available runtime entry.
            List<src.BStrWindowsRuntimeMarshal.EncodingInfoCUSTOM>.Enumerator enumerator = h.GetEnumerator(); j = enumerator; a = 49;
        }
        private static void IsAsyncEvidence(ref int a, ref int b, ref int c, Exception d, ref CreateFilegetJustification e, ref object f, ref string g, ref List<src.BStrWindowsRuntimeMarshal.EncodingInfoCUSTOM> h, ref ToolStripMenuItem i, ref List<src.BStrWindowsRuntimeMarshal.EncodingInfoCUSTOM>.Enumerator j, ref FUNCSTATICbodyWithEverything k, ref bool l, CodeIDEBaseComponent m, ToolStripDropDown n)
        {
            int num1 = (j.MoveNext() ? 1 : 0) * -2 + 52; a = num1;
        }

        private static string IntroducedMethodEnumeratorIChannelDataStore(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            string text = f.Substring(1); b = 0; return text;
        }
        private static void getTargetSchedulerITuple(ref int a, ref int b, ref int c)
        {
            b = 0;
        }
        private static bool XmlToFieldTypeMapFriday(ref int a, ref int b, ref int c)
        {
            bool flag = false; b = 0; return flag;
        }

        private static void HashElementDigestValueSizeGetCustomAttribute(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, bool e)
        {
            // Order matters here. Files are ensured first, then the saved content is restored into
            // them, dependencies are restored, incompatible files are checked, the cached script
            // object is refreshed, and only then are parameters rebuilt and the change announced.
            d.EnsureScriptFiles(); d.UpdateDeserialisedContent(); d.RestoreDependencies(); d.CheckForIncompatibleFiles(); d.UpdateCacheScriptObject(); d.UpdateComponentParameters(); d.Params.OnParametersChanged(); d.ControlKeyStateSafeCspHashHandle(); int num6 = e ? 0 : 1; int num7 = num6 * 1 + 151; a = num7;
        }

        private static void GetLastAccessTimeCountedMbcsString(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            a = g.TextContent != null ? 0 : 1; int num6 = a * 1 + 66; a = num6;
        }
        private static void WindowClassSectionSpecialPermissionSetFlag(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            a = g.TextContent != null ? 0 : 1; int num6 = a * 1 + 76; a = num6;
        }
        private static string setBufferHeightAssociates(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref object g, CodeIDEBaseComponent h)
        {
            string text = null; f = text; b = 4; c = 121; return default;
        }
        private static void FileSystemSecuritygetIsEvent(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            // The restore pass writes every stored entry relative to the component's current
            // script folder, not the folder recorded when the document was saved.
            string scriptFolderPath = n.GetScriptFolderPath(); e = scriptFolderPath; List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator = n.FreeBufferAllocCoTaskMem.GetEnumerator(); f = enumerator; a = 58;
        }
        private static void HashSizeVerifySignature(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            b = 0;
        }
        private static void ConstrainedCopyTimeSpanParse(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref InheritedDriveInfo.GetArgNameGetSubKeyNames g, CodeIDEBaseComponent h)
        {
            b = 0;
        }
        private static bool ThreadStateAnsiBStr(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref IO.FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            a = f != null ? 0 : 1; int num = a * 1 + 142; a = num;
            return default;
        }
        private static bool IntSizedArrayRestrictedSkipVisibilityChecks(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            a = (string.IsNullOrWhiteSpace(f) ? 1 : 0) * 1 + 110; return default;
        }
        private static void GetTypeLibLcidgetEventHandle(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, bool e)
        {
            b = 0;
        }
        private static Diag.Process getActivationDataCOREPATHTOOLONG(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            a = d.IsOneWayProcessingMode() ? 0 : 1; int num1 = a * 1 + 223; a = num1; return default;
        }
        private static void BEGINGetPropertyProps(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            b = 4; c = 214;
        }
        private static string getRootCodeGroupencoding(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDEBaseComponent f)
        {
            string text = e; b = 0; return text;
        }
        private static void ERRORREFTOINVALIDASSEMBLYStrongNameSignatureGeneration(ref int a, ref int b, ref int c, ref string d, ref InheritedDriveInfo.GetArgNameGetSubKeyNames e, CodeIDEBaseComponent f)
        {
            b = 0;
        }
        private static bool setTextlocalInit(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            e.RegisterObjectParamArgumentOutOfRangeNeedNonNegNum = d; bool flag = true; b = 0; return flag;
        }
        private static void SEPUnkgetLabel(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
        {
            // Each time the component is added to a document it receives a fresh runtime GUID, so
            // a pasted copy does not share an identity with its source.
            d.RuntimeGuid = Guid.NewGuid(); d.Message = d.ScriptName; d.AddedToDocument(e); b = 0;
        }
        private static bool GetNextAssemblyAcquireWriterLock(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref int g, ref DefaultInterpolatedStringHandler h, ref string i, ref string j, ref DateTime k, ref bool l, ref byte[] m, ref Exception n, ref string o, ref string p, GH_IReader q, CodeIDEBaseComponent r)
        {
            // Loop guard while reading saved entries. It continues while the read index is below
            // the saved count.
            int count = g < e ? 1 : 0; int num18 = count * -6 + 38; a = num18;
            return default;
        }
        private static void WriteAllLinesRefusedSet(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, CodeIDEBaseComponent n)
        {
            j.Dispose(); b = 4;
        }
        private static bool LatencyModeMakeGenericType(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref IO.FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            // Only watcher files that currently exist are probed.
            IEnumerator<string> storage = i.GetScriptWatcherFiles().Where(IO.File.Exists).GetEnumerator(); f = storage; a = 133;
            return default;
        }
        private static bool CleanUpNativeDatagetIsAnsiClass(ref int a, ref int b, ref int c, Exception d, ref string[] e, ref object f, ref string g, ref int h, ref CodeIDEBaseComponent.FileContentInfo i, ref DefaultInterpolatedStringHandler j, ref Exception k, ref int l, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies m, ref string[] n, ref int o, ref string p, ref string q, ref string r, ref string s, ref string t, ref byte[] u, ref Exception v, CodeIDEBaseComponent w, GH_IWriter x)
        {
            // Advances to the next stored entry and repeats until every entry has been handled.
            h = h + 1; a = h < w.FreeBufferAllocCoTaskMem.Count ? 1 : 0; int num18 = a * -7 + 19; a = num18;
            return default;
        }
        private static void EntryPointMarshalByRefObject(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref IO.FileInfo g, ref double h, ref DefaultInterpolatedStringHandler i, ref object j, CodeIDEBaseComponent k)
        {
            // Converts bytes to MiB by dividing by 1,048,576 (1024 × 1024); for example, 3,145,728
            // bytes gives 3.0. Files above 2000 MiB are treated differently from smaller ones.
            h = g.Length / 1.048576E+06; int num8 = ((!(h <= 2000.0) ? 1 : 0) + -1) * -1 * 1 + 99; a = num8;
        }
        private static void getOperationsFindTokenByIndex(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref InheritedDriveInfo.GetArgNameGetSubKeyNames g, CodeIDEBaseComponent h)
        {
            // Records both whether the folder check passes and whether runtime data needs
            // rebuilding. The first result chooses the next step.
            string scriptFolderPath = h.GetScriptFolderPath(); d = scriptFolderPath; e = BStrWindowsRuntimeMarshal.FormKCDisallowUnassignedLaunch.setDefaultThreadCurrentCultureStringBuilderAnsi(d); bool num7 = GetExpirationDateStringgetFullTypeName.UCOMITypeLibSetBindOptions.SiteMembershipConditiongetTwoLetterISOLanguageName(d); f = num7; a = (e ? 1 : 0) * 2 + 192;
        }
        private static void EvidenceLockHoldergetSource(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref InheritedDriveInfo.GetArgNameGetSubKeyNames g, CodeIDEBaseComponent h)
        {
            BStrWindowsRuntimeMarshal.FormKCDisallowUnassignedLaunch.GacIdentityPermissionTraceOperationBegin(h, d, h.AgentSnapshotRuntimeName, g, h.AgentSnapshotRuntimeInfo); a = e ? 0 : 1; int num7 = a * 1 + 197; a = num7;
        }
        private static void RemoveMemoryPressureDefineGlobalVariable(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, CodeIDEBaseComponent n)
        {
            b = 3; c = 180;
        }
        private static void HashElementsIIDIEnumSTOREDEPLOYMENTMETADATA(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref InheritedDriveInfo.GetArgNameGetSubKeyNames g, CodeIDEBaseComponent h)
        {
            b = 0;
        }
        private static Diag.Process TOKENPRIVILEGEInternalResolve(ref int a, ref int b, ref int c, ref string d, ref object e, ref string f, ref string g, ref DefaultInterpolatedStringHandler h, CodeIDEBaseComponent i, string j)
        {
            int num11 = i.IsOneWayProcessingMode() ? 0 : 1; int num12 = num11 * 1 + 216; a = num12; return default;
        }
        private static void getUserDomainNamegetLargeObjectHeapCompactionMode(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            int num6 = (g.IsBinary ? 1 : 0) * 2 + 75; a = num6;
        }
        private static void IsDefaultAppDomaingetPersistKeyInCsp(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, CodeIDEBaseComponent n)
        {
            b = 3; c = 182;
        }
        private static void getIsCompatibilityBehaviorDefinedIClientResponseChannelSinkStack(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref IO.FileInfo g, ref double h, ref DefaultInterpolatedStringHandler i, ref object j, CodeIDEBaseComponent k)
        {
            // Each folder entry is wrapped in a FileInfo so the existence and size checks that
            // follow see the same snapshot.
            string text = d[e]; IO.Path.GetExtension(text); string fileName = IO.Path.GetFileName(text); f = fileName; g = new IO.FileInfo(text); a = g.Exists ? 0 : 1; int num26 = a * 2 + 98; a = num26;
        }
        private static void CompactOnceUnsafeDeserialize(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            a = d.PortableExecutableKindsSetting != null ? 0 : 1; int num18 = a * 1 + 204; a = num18;
        }
        private static void UnmanagedMemoryStreamWrapperDigestValueSize(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            // The destination is the script folder, plus the entry's relative path, plus its file
            // name. Whether the parent directory already exists picks the next step.
            string text = IO.Path.Combine(e, g.RelativePath, g.FileName); m = text; int num4 = (IO.Directory.Exists(IO.Path.GetDirectoryName(m)) ? 1 : 0) * 1 + 71; a = num4;
        }
        private static void AppIdAuthoritysetTargetTypeName(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, CodeIDEBaseComponent n)
        {
            a = 187;
        }
        private static void SetPrincipalPolicygetIsPrimitive(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            // All external processes are ended before the document closes.
            f.EndAllProcess(); a = 209;
        }
        private static void TNNtEncodedArgument(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int h, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies i, ref string[] j, ref int k, ref string l, ref string m, ref string n, ref string o, ref string p, ref byte[] q, ref Exception r, CodeIDEBaseComponent s)
        {
            // The stored contents are cleared before they are rebuilt from disk, so entries from a
            // previous save never linger.
            int num18 = 0; h = num18; src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies external = GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies.ICOMServerEntryUInt(e); i = external; s.FreeBufferAllocCoTaskMem.Clear(); string[] interop = g; j = interop; int num20 = 0; k = num20; a = 94;
        }
        private static bool setEnvoyInfoReadToEndAsync(ref int a, ref int b, ref int c, Exception d, ref string[] e, ref object f, ref string g, ref int h, ref CodeIDEBaseComponent.FileContentInfo i, ref DefaultInterpolatedStringHandler j, ref Exception k, ref int l, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies m, ref string[] n, ref int o, ref string p, ref string q, ref string r, ref string s, ref string t, ref byte[] u, ref Exception v, CodeIDEBaseComponent w, GH_IWriter x)
        {
            // Whether the extension appears in the text-extension list decides whether a file is
            // stored as text or as raw bytes.
            a = txtExts.Contains(q) ? 0 : 1; int num18 = a * 1 + 23; a = num18;
            return default;
        }
        private static bool AccessDefineType(ref int a, ref int b, ref int c, Exception d, ref string[] e, ref object f, ref string g, ref int h, ref CodeIDEBaseComponent.FileContentInfo i, ref DefaultInterpolatedStringHandler j, ref Exception k, ref int l, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies m, ref string[] n, ref int o, ref string p, ref string q, ref string r, ref string s, ref string t, ref byte[] u, ref Exception v, CodeIDEBaseComponent w, GH_IWriter x)
        {
            a = 15;
            return default;
        }
        private static void ServerIdentityRemoting(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            // Deletes the whole script folder, including subfolders, when the document closes.
            IO.Directory.Delete(f.GetScriptFolderPath(), true); b = 4; c = 214;
        }

        private static void getCapsLockstartIndex(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.OverflowExceptionBindableIterableToEnumerableAdapter d, CodeIDEBaseComponent e, IO.FileSystemEventArgs f)
        {
            // Each change event takes its own handler object, which is tied to this component.
            CodeIDEBaseComponent.OverflowExceptionBindableIterableToEnumerableAdapter enumerator = new CodeIDEBaseComponent.OverflowExceptionBindableIterableToEnumerableAdapter(); d = enumerator; d.FirstDayAddSystemAcl = e; int num5 = (e.IsScriptWatcherFile(f.FullPath) ? 1 : 0) * 1 + 264; a = num5;
        }
        private static void ArraySingleObjectgetCanTimeout(ref int a, ref int b, ref int c, ref object d, CodeIDEBaseComponent e)
        {
            a = IO.File.Exists(e.CompilationRelaxationswFuncFlags) ? 1 : 0; int num4 = a * 2 + 242; a = num4;
        }
        private static bool setInheritedObjectAceTypeEND(ref int a, ref int b, ref int c, Exception d, ref string[] e, ref object f, ref string g, ref int h, ref CodeIDEBaseComponent.FileContentInfo i, ref DefaultInterpolatedStringHandler j, ref Exception k, ref int l, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies m, ref string[] n, ref int o, ref string p, ref string q, ref string r, ref string s, ref string t, ref byte[] u, ref Exception v, CodeIDEBaseComponent w, GH_IWriter x)
        {
            // The binary flag recorded when the entry was saved decides how it is written out.
            CodeIDEBaseComponent.FileContentInfo fileContentInfo = w.FreeBufferAllocCoTaskMem[h]; i = fileContentInfo; IO.Path.GetExtension(i.FileName); int descriptor = (w.FreeBufferAllocCoTaskMem[h].IsBinary ? 1 : 0) * 1 + 13; a = descriptor;
            return default;
        }
        private static bool getDigestValueISCIIEncoding(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            a = 113;
            return default;
        }
        private static void DeclaredConstructorsGREGORIANXLITFRENCH(ref int a, ref int b, ref int c, ref object d, CodeIDEBaseComponent e)
        {
            a = e.ReadToEndSustainedLowLatency == null ? 0 : 1; int num4 = a * 1 + 248; a = num4;
        }
        private static bool ATTDefSafeHandleZeroOrMinusOneIsInvalid(ref int a, ref int b, ref int c, Exception d, ref string[] e, ref object f, ref string g, ref int h, ref CodeIDEBaseComponent.FileContentInfo i, ref DefaultInterpolatedStringHandler j, ref Exception k, ref int l, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies m, ref string[] n, ref int o, ref string p, ref string q, ref string r, ref string s, ref string t, ref byte[] u, ref Exception v, CodeIDEBaseComponent w, GH_IWriter x)
        {
            // The working arrays start empty, so if the script folder is missing the save writes
            // no file entries.
            string[] strings = new string[0]; e = strings; char[] charArray = new char[0]; object contentType = charArray; f = contentType; string text = new string(charArray); g = text; a = w.ScriptFolderPathExist() ? 0 : 1; int num9 = a * 1 + 9; a = num9;
            return default;
        }
        private static void SetHandleAsInvalidScopelessEnumAttribute(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int h, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies i, ref string[] j, ref int k, ref string l, ref string m, ref string n, ref string o, ref string p, ref byte[] q, ref Exception r, CodeIDEBaseComponent s)
        {
            b = 0;
        }
        private static bool FUNCFLAGFSOURCEIPathLock(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref int g, ref DefaultInterpolatedStringHandler h, ref string i, ref string j, ref DateTime k, ref bool l, ref byte[] m, ref Exception n, ref string o, ref string p, GH_IReader q, CodeIDEBaseComponent r)
        {
            // The shared state is reset before the base data is read.
            r.setDigitSubstitutionNestedStrings(); bool flag = r.ReadThroughBase(q); b = 0;
            return flag;
        }
        private static void getObjectTypeINVOKEPROPERTYPUTREF(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            f.DocumentContextChanged(g, e); b = 0;
        }
        private static bool WriteIntGetAllDateTimePatterns(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref IO.FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            int index = e < 5 ? 1 : 0; int num4 = index * -17 + 148; a = num4;
            return default;
        }
        private static void FreeBufferNullgetLoaderExceptions(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            // The follow-up steps run only when a script path is set.
            a = string.IsNullOrEmpty(f.CompilationRelaxationswFuncFlags) ? 0 : 1; int buffer = a * 1 + 211; a = buffer;
        }
        private static void charPossetPermissionType(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // Event raising is switched off before disposal so no callback fires on a watcher that
            // is being torn down.
            d.ArgumentInvalidRegistryViewCheckRaiseOnSerializedEvent.EnableRaisingEvents = false; d.ArgumentInvalidRegistryViewCheckRaiseOnSerializedEvent.Dispose(); d.ArgumentInvalidRegistryViewCheckRaiseOnSerializedEvent = default; a = d.PortableExecutableKindsSetting != null ? 0 : 1; int num18 = a * 1 + 204; a = num18;
        }
        private static string tgetIsValueType(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref object g, CodeIDEBaseComponent h)
        {
            char[] array = new char[1]; object formatter = array; g = formatter; ((char[])g)[0] = unchecked((char)(51U ^ 57U)); string text = string.Join(new string(array), e); f = text; b = 4; c = 121; return default;
        }
        private static bool GlobalAssemblyCachePolicy(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref IO.FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            // Reports whether any watched file could be opened.
            bool num = h; b = 0;
            return num;
        }
        private static bool setResponseXmlElementNameCreateType(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref IO.FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            // At least one file could be opened, so the overall result is true and the probe
            // stops.
            bool registered = true; h = registered; b = 4; c = 149; return default;
        }
        private static void getCompletionmatch(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            // The close cleanup only deletes the folder when it exists.
            a = f.ScriptFolderPathExist() ? 0 : 1; int enqueue = a * 2 + 210; a = enqueue;
        }
        private static void DomainCompressedStackStringSplitOptions(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.DarkYellowGetHashFromAssemblyFileW(); d.getModuleVersionIdAssemblyLoadEventHandler(); b = 0;
        }
        private static void ConstantSplittableMapMCMkeysNoFault(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int h, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies i, ref string[] j, ref int k, ref string l, ref string m, ref string n, ref string o, ref string p, ref byte[] q, ref Exception r, CodeIDEBaseComponent s)
        {
            // Binary files are stored byte for byte. The index advances so the next folder entry
            // is visited.
            byte[] bytes = IO.File.ReadAllBytes(l); q = bytes;
            s.FreeBufferAllocCoTaskMem.Add(new CodeIDEBaseComponent.FileContentInfo { FileName = n, IsBinary = true, TextContent = null, BinaryContent = q, RelativePath = o, LastModified = IO.File.GetLastWriteTimeUtc(l) }); h = h + 1; b = 5; c = 93;
        }

        private static string AllDirectoriesgetDaylightTransitionStart(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string h)
        {
            // Only an OK result continues to read the chosen file name. A cancel falls through to
            // a null result.
            e.Filter = g; e.Title = h; e.RestoreDirectory = true; int num11 = ((e.ShowDialog() == System.Windows.Forms.DialogResult.OK ? 1 : 0) + -1) * -1 * 1 + 231; a = num11;
            return default;
        }
        private static void FullTrustZoneTrustedFileIOAccess(ref int a, ref int b, ref int c, ref string d, ref object e, ref IO.FileSystemEventHandler f, ref IO.RenamedEventHandler g, CodeIDEBaseComponent h)
        {
            b = 0;
        }
        private static void SwapMethodBodyAddToken(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref IO.FileInfo g, ref double h, ref DefaultInterpolatedStringHandler i, ref object j, CodeIDEBaseComponent k)
        {
            string[] strings = IO.Directory.GetFiles(IO.Path.GetDirectoryName(k.GetScriptFilePath())); d = strings; int num4 = 0; e = num4; a = 101;
        }
        private static string EncodingNLSLookForMyCaller(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            int index = e < d.Length ? 1 : 0; int num4 = index * -4 + 279; a = num4;
            return default;
        }
        private static bool DateOfBirthReader(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref int g, ref DefaultInterpolatedStringHandler h, ref string i, ref string j, ref DateTime k, ref bool l, ref byte[] m, ref Exception n, ref string o, ref string p, GH_IReader q, CodeIDEBaseComponent r)
        {
            int num16 = g + 1; g = num16; int num17 = g < e ? 1 : 0; int identity = num17 * -6 + 38; a = identity;
            return default;
        }
        private static void ISymbolWritersetMethod(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.RegisterObjectParamArgumentOutOfRangeNeedNonNegNum = d.getAssemblyReferenceSectionSqrt(); b = 0;
        }
        private static string PortThreadPriority(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string h)
        {
            string generic = f; b = 0; return generic;
        }
        private static void ThrowOnUnmappableCharMaskIsInitOnly(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, CodeIDEBaseComponent n)
        {
            b = 0;
        }
        private static void ConstructionValueTypeFixupInfo(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, CodeIDEBaseComponent n)
        {
            // The file is read whole. Empty or whitespace-only text skips JSON parsing.
            string text = IO.File.ReadAllText(f); h = text; int num = (string.IsNullOrWhiteSpace(h) ? 1 : 0) * 8 + 172; a = num;
        }

        private static bool getCategoryMembershipSectionITypeLibExporterNotifySink(ref int a, ref int b, ref int c, Exception d, ref string[] e, ref object f, ref string g, ref int h, ref CodeIDEBaseComponent.FileContentInfo i, ref DefaultInterpolatedStringHandler j, ref Exception k, ref int l, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies m, ref string[] n, ref int o, ref string p, ref string q, ref string r, ref string s, ref string t, ref byte[] u, ref Exception v, CodeIDEBaseComponent w, GH_IWriter x)
        {
            // The path is split into extension, name and a path relative to the script folder, so
            // restore can rebuild the same layout under a different folder.
            string text = n[o]; p = text; string extension = IO.Path.GetExtension(p); q = extension; string fileName = IO.Path.GetFileName(p); r = fileName; string relativePath = GetNativeDataSizeLazyCancellation.BrowserBackMultipleUse.setPersistKeyInCspRemotePropertyHolderAttribute(g, IO.Path.GetDirectoryName(p)); s = relativePath; int num27 = (m.SerializationBindergetIsAutoLayout(g, p) ? 1 : 0) * 5 + 22; a = num27;
            return default;
        }
        private static Diag.Process mownedFinally(ref int a, ref int b, ref int c, ref string d, ref object e, ref string f, ref string g, ref DefaultInterpolatedStringHandler h, CodeIDEBaseComponent i, string j)
        {
            b = 0; return default;
        }
        private static void UrtUserNternal(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            IO.File.WriteAllBytes(k, g.BinaryContent); a = 80;
        }
        private static void CreateFilesStartNew(ref int a, ref int b, ref int c, Exception d, ref CreateFilegetJustification e, ref object f, ref string g, ref List<src.BStrWindowsRuntimeMarshal.EncodingInfoCUSTOM> h, ref ToolStripMenuItem i, ref List<src.BStrWindowsRuntimeMarshal.EncodingInfoCUSTOM>.Enumerator j, ref FUNCSTATICbodyWithEverything k, ref bool l, CodeIDEBaseComponent m, ToolStripDropDown n)
        {
            a = 51;
        }

        private static void MutexAuditRuleCMSASSEMBLYDEPLOYMENTFLAGBEFOREAPPLICATIONSTARTUP(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, CodeIDEBaseComponent n)
        {
            // Clears the cached script data and the code, then marks the component for update.
            n.ReadToEndSustainedLowLatency = null; n.ScriptCode = null; n.SupportsInterfacePrimitive(true); b = 3; c = 190;
        }
        private static bool NativeRegisterStackImpersonationQueryResult(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            a = string.IsNullOrWhiteSpace(g) ? 0 : 1; int num = a * 1 + 111; a = num;
            return default;
        }
        private static void IsValidTextATTType(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.SupportsInterfacePrimitive(true); b = 0;
        }
        private static bool GuidSchemesetIsReadOnly(ref int a, ref int b, ref int c, ref DateTime d, ref object e, CodeIDEBaseComponent f)
        {
            bool flag = false; b = 0; return flag;
        }
        private static bool IsModuleSafeHandle(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            // Both paths are made absolute before comparing, so relative and absolute forms of the
            // same file compare equal.
            string fullPath = IO.Path.GetFullPath(f); f = fullPath; string num2 = IO.Path.GetFullPath(g); g = num2; b = 5; c = 115;
            return default;
        }
        private static void IncrementCommonDocuments(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref InheritedDriveInfo.GetArgNameGetSubKeyNames g, CodeIDEBaseComponent h)
        {
            // Rebuilds the runtime data, clears the pending-rebuild flag and then registers the
            // runtime, in that order.
            InheritedDriveInfo.GetArgNameGetSubKeyNames num5 = GetExpirationDateStringgetFullTypeName.UCOMITypeLibSetBindOptions.CrossAppDomainStringQueryInterface(h, d); g = num5; GetExpirationDateStringgetFullTypeName.UCOMITypeLibSetBindOptions.MakePointerTypeMultiply(d); h.DoFixupsTYPELIBATTR = false; BStrWindowsRuntimeMarshal.FormKCDisallowUnassignedLaunch.GacIdentityPermissionTraceOperationBegin(h, d, h.AgentSnapshotRuntimeName, g, h.AgentSnapshotRuntimeInfo); a = e ? 0 : 1; int num11 = a * 1 + 197; a = num11;
        }
        private static bool IteratorStateMachineAttributeTokenPrimaryGroup(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            // The stored value is compared case-sensitively. An exact match means no change.
            a = string.Equals(e.RegisterObjectParamArgumentOutOfRangeNeedNonNegNum, d, StringComparison.Ordinal) ? 0 : 1; int num6 = a * 1 + 128; a = num6;
            return default;
        }
        private static void getExceptionTypegetIsNull(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            a = 80;
        }
        private static bool GetStringArraysetDeformatterAlgorithm(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            a = e.RegisterObjectParamArgumentOutOfRangeNeedNonNegNum == null ? 0 : 1; int num6 = a * 1 + 126; a = num6;
            return default;
        }
        private static Guid LeftToRightBindReferenceToAssemblyIdentity(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            Guid noDefaultDriveDirectory = d.NoKeyFileAssociationDefaultIcon; b = 0; return noDefaultDriveDirectory;
        }
        private static void HasLabelReadOnlyList(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, CodeIDEBaseComponent n)
        {
            // Only a JSON string value is taken as the result.
            string text = l.GetString(); g = text; b = 3; c = 180;
        }
        private static void MatchAllVersionsIncrement(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, Guid e)
        {
            d.NoKeyFileAssociationDefaultIcon = e; b = 0;
        }
        private static void GroupsgetKeysOrderedInEachPartition(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int h, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies i, ref string[] j, ref int k, ref string l, ref string m, ref string n, ref string o, ref string p, ref byte[] q, ref Exception r, CodeIDEBaseComponent s)
        {
            // The same split is used as in the save pass, so entries read here line up with those
            // that were written.
            string text = j[k]; l = text; string extension = IO.Path.GetExtension(l); m = extension; string fileName = IO.Path.GetFileName(l); n = fileName; string relativePath = GetNativeDataSizeLazyCancellation.BrowserBackMultipleUse.setPersistKeyInCspRemotePropertyHolderAttribute(e, IO.Path.GetDirectoryName(l)); o = relativePath; int num23 = (i.SerializationBindergetIsAutoLayout(e, l) ? 1 : 0) * 5 + 88; a = num23;
        }
        private static void DSAThreeLetterISOLanguageName(ref int a, ref int b, ref int c, Exception d, ref CreateFilegetJustification e, ref object f, ref string g, ref List<src.BStrWindowsRuntimeMarshal.EncodingInfoCUSTOM> h, ref ToolStripMenuItem i, ref List<src.BStrWindowsRuntimeMarshal.EncodingInfoCUSTOM>.Enumerator j, ref FUNCSTATICbodyWithEverything k, ref bool l, CodeIDEBaseComponent m, ToolStripDropDown n)
        {
            j.Dispose(); b = 5;
        }
        private static string UIFamilyCodePageSkipVerification(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string h)
        {
            a = e != null ? 0 : 1; int counter = a * 1 + 234; a = counter;
            return default;
        }

        private static void SetAccessRuleProtectionThreadingModel(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            // The restored file is named after the component identifier while keeping the original
            // extension. For example, "main.py" becomes "<identifier>.py".
            string text = IO.Path.GetFileNameWithoutExtension(g.FileName); i = text; string text2 = n.GetComponentIdentifier + IO.Path.GetExtension(g.FileName); j = text2; string text3 = IO.Path.Combine(e, g.RelativePath, j); k = text3; int num8 = (IO.Directory.Exists(IO.Path.GetDirectoryName(k)) ? 1 : 0) * 1 + 61; a = num8;
        }
        private static void MayCorruptProcessgetStreamingContext(ref int a, ref int b, ref int c, ref object d, CodeIDEBaseComponent e)
        {
            a = e.GetCustomAttributePropsAllowTrailingSign() ? 0 : 1; int num4 = a * 1 + 246; a = num4;
        }
        private static void ResourceWriterThreadTransferReceive(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, CodeIDEBaseComponent n)
        {
            b = 3; c = 189;
        }
        private static void ISerializationSurrogateDNN(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.m_attributes = new GHVScodeCSComponentAttribute(d); b = 0;
        }
        private static void AssemblyIsolationByRoamingUsergetManifestHash(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            a = d.ArgumentInvalidRegistryViewCheckRaiseOnSerializedEvent != null ? 0 : 1; int dq = a * 1 + 202; a = dq;
        }
        private static void ManagedRoaming(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, CodeIDEBaseComponent n)
        {
            // Any JSON value other than a string is ignored.
            int num6 = ((l.ValueKind == JsonValueKind.String ? 1 : 0) + -1) * -1 * 1 + 175; a = num6;
        }
        private static void IdentityAuthoritySetHostExecutionContext(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            f.Dispose(); b = 3;
        }
        private static bool NumDatesepDefaultCategory(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref IO.FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            // The file is opened for reading with ReadWrite sharing, so a file an editor still
            // holds open can be read without blocking that editor.
            IO.FileStream fileStream = IO.File.Open(f.Current, IO.FileMode.Open, IO.FileAccess.Read, IO.FileShare.ReadWrite); g = fileStream; a = 135;
            return default;
        }
        private static void GetUtcOffsetNextChannelSink(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.OverflowExceptionBindableIterableToEnumerableAdapter d, CodeIDEBaseComponent e, IO.FileSystemEventArgs f)
        {
            // Bumps a shared change counter and processes the event on a worker task, so the
            // watcher thread returns at once.
            d.CollectFromClientContextGetTypeFromProgID = System.Threading.Interlocked.Increment(ref e.fileChangeVersion); System.Threading.Tasks.Task.Run(new Action(d.IsGenericMatchRegistryKeySection)); b = 0;
        }
        private static void getRFCPatterngetProxyTypeName(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            int num6 = (g.IsBinary ? 1 : 0) * 2 + 65; a = num6;
        }
        private static bool PageUpLockRecursionException(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e, string f)
        {
            // Compares the given path with the main script file path.
            string num = e.GetScriptFilePath(); d = num;
            bool num2 = getContainerIDTable(f, d); b = 0;
            return num2;
        }
        private static void ProvidedSecurityInfoSha(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref InheritedDriveInfo.GetArgNameGetSubKeyNames g, CodeIDEBaseComponent h)
        {
            InheritedDriveInfo.GetArgNameGetSubKeyNames hcollector = null; g = hcollector; a = f ? 0 : 1; int num10 = a * 1 + 195; a = num10;
        }
        private static string EnumByteTypeInfoSizedReference(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string h)
        {
            string text = null; f = text; b = 5; c = 236; return default;
        }
        private static void ThrowOnUnmappableCharUseAsmEVENTACTIVITYCTRLCREATEID(ref int a, ref int b, ref int c, ref object d, CodeIDEBaseComponent e)
        {
            e.SupportsInterfacePrimitive(false); b = 0;
        }
        private static void TicksPerHourModify(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.DaylightDeltasetNext d, ref object e, ref string f, CodeIDEBaseComponent g)
        {
            // The handler captures the component. The next step depends on whether a watcher
            // already exists.
            CodeIDEBaseComponent.DaylightDeltasetNext enumerator = new CodeIDEBaseComponent.DaylightDeltasetNext(); d = enumerator; d.TreatControlCAsInputgetCanWrite = g; a = g.ArgumentInvalidRegistryViewCheckRaiseOnSerializedEvent == null ? 0 : 1; int ordered = a * 1 + 164; a = ordered;
        }
        private static string FrameSecurityDescriptorWithResolverGetCompressedStack(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref object g, CodeIDEBaseComponent h)
        {
            string job = f; b = 0; return job;
        }
        private static string EnabledForETWAdjustToUniversal(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref object g, CodeIDEBaseComponent h)
        {
            string text = null; f = text; b = 4; c = 121; return default;
        }
        private static void TryPopRangeGetDeclaredProperty(ref int a, ref int b, ref int c, ref string d, ref InheritedDriveInfo.GetArgNameGetSubKeyNames e, CodeIDEBaseComponent f)
        {
            BStrWindowsRuntimeMarshal.FormKCDisallowUnassignedLaunch.getNumberDecimalSeparatorIEqualityComparer(d); b = 0;
        }
        private static void RecursiveUnmanagedExport(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int h, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies i, ref string[] j, ref int k, ref string l, ref string m, ref string n, ref string o, ref string p, ref byte[] q, ref Exception r, CodeIDEBaseComponent s)
        {
            // Moves to the next folder entry.
            k = k + 1; int index = k < j.Length ? 1 : 0; int num2 = index * -8 + 95; a = num2;
        }
        private static void encoderMemoryBarrier(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            b = 0;
        }
        private static Diag.Process getOSArchitectureNoError(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            d.EnsureScriptFiles(); a = d.ThreeLetterWindowsLanguageNameGenericFieldInfo == null ? 0 : 1; int num1 = a * 1 + 225; a = num1; return default;
        }
        private static void ShortTimePatterngetTotalMilliseconds(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            IO.File.WriteAllText(m, g.TextContent); a = 80;
        }
        private static bool setIterationCountgetExternalThreading(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref IO.FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            g.Dispose(); b = 3;
            return default;
        }
        private static void ParameterLUID(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int h, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies i, ref string[] j, ref int k, ref string l, ref string m, ref string n, ref string o, ref string p, ref byte[] q, ref Exception r, CodeIDEBaseComponent s)
        {
            b = 0;
        }
        private static string DateTimeStylesgetUnderlyingSystemType(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            // Steps by 2 because the split parts are read in pairs.
            int num9 = e + 2; e = num9; int num10 = e < d.Length ? 1 : 0; int num11 = num10 * -4 + 279; a = num11;
            return default;
        }
        private static bool SchemaVersionT(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            e.RegisterObjectParamArgumentOutOfRangeNeedNonNegNum = d; bool flag = true; b = 0;
            return flag;
        }
        private static void getISOCurrencySymbolVolumeLabel(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.FileExistsISoapXsd d, CodeIDEBaseComponent e, IO.RenamedEventArgs f)
        {
            // For the rename path, the new full path also has to be matched before the handler
            // runs.
            CodeIDEBaseComponent.FileExistsISoapXsd enumerator = new CodeIDEBaseComponent.FileExistsISoapXsd(); d = enumerator; d.CausalityTracerGetSignerCertificate = e; int num5 = (e.IsScriptWatcherFile(f.FullPath) ? 1 : 0) * 2 + 268;
            a = num5;
        }
        private static bool NativeExceptionUriMarshaler(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref IO.FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            // After the last file the probe ends. Otherwise the next candidate is tried.
            int cached = (f.MoveNext() ? 1 : 0) * -6 + 140; a = cached;
            return default;
        }
        private static void DSObjectOldValue(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            // A file on disk that is newer than the stored timestamp is kept, so edits made
            // outside the document are not overwritten by older saved content.
            int num7 = (IO.File.GetLastWriteTimeUtc(k) > g.LastModified ? 1 : 0) * 16 + 64; a = num7;
        }
        private static bool ShrUnTryGet(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref IO.FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            a = 132;
            return default;
        }
        private static void ObjectMarshalerStoreSubcategoryEnumeration(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, CodeIDEBaseComponent n)
        {
            b = 4;
        }
        private static void EvidenceLockHolderDeleteOnClose(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            // The directory is created first, because WriteAllText fails when the parent folder is
            // missing.
            IO.Directory.CreateDirectory(IO.Path.GetDirectoryName(k)); int num7 = IO.File.Exists(k) ? 0 : 1; int num8 = num7 * 1 + 63; a = num8;
        }
        private static void ObjectAceTypeCompacting(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.FileExistsISoapXsd d, CodeIDEBaseComponent e, IO.RenamedEventArgs f)
        {
            b = 0;
        }
        private static void QBufferHeight(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            a = g.IsBinary ? 0 : 1; int num6 = a * 2 + 78; a = num6;
        }
        private static void CharUnicodeInfoExtraInfo(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            b = 4; c = 214;
        }
        private static void ParallelInvokeBeginParent(ref int a, ref int b, ref int c, ref object d, CodeIDEBaseComponent e)
        {
            // A missing script path leads to a different step than an existing one.
            e.BeforeSolveInstance(); a = string.IsNullOrEmpty(e.CompilationRelaxationswFuncFlags) ? 1 : 0; int num4 = a * 3 + 241; a = num4;
        }
        private static bool COMServerImplementedClsidsetCalendar(ref int a, ref int b, ref int c, Exception d, ref string[] e, ref object f, ref string g, ref int h, ref CodeIDEBaseComponent.FileContentInfo i, ref DefaultInterpolatedStringHandler j, ref Exception k, ref int l, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies m, ref string[] n, ref int o, ref string p, ref string q, ref string r, ref string s, ref string t, ref byte[] u, ref Exception v, CodeIDEBaseComponent w, GH_IWriter x)
        {
            a = (o < n.Length ? 1 : 0) * -8 + 29;
            return default;
        }
        private static Diag.Process getSectionIDgetPMDesignator(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            Diag.Process process = GetNativeDataSizeLazyCancellation.getUniqueKeyContainerNameCTS.MoveBufferAreaSecureStringToCoTaskMemUnicode.CommonObjectSecuritygetWindow(d, e, f); b = 0; return process;
        }

        private static void enableWorkerTrackingValueTypeFixupInfo(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, CodeIDEBaseComponent n)
        {
            a = 183;
        }
        private static void DarkRedShared(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, bool e)
        {
            d.ExpireSolution(true); b = 0;
        }
        private static void CrossThreadDependencyNotificationOaepSHA(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // The same teardown order as for the other watcher: stop events, dispose, then clear
            // the field.
            d.ThreeLetterWindowsLanguageNameGenericFieldInfo.EnableRaisingEvents = false; d.ThreeLetterWindowsLanguageNameGenericFieldInfo.Dispose(); d.ThreeLetterWindowsLanguageNameGenericFieldInfo = default; a = d.ArgumentInvalidRegistryViewCheckRaiseOnSerializedEvent != null ? 0 : 1; int num16 = a * 1 + 202; a = num16;
        }
        private static bool OpensetAllowUnassigned(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            // The comparison result is stored rather than returned, so the caller can act on it
            // later.
            bool verifyPolicy = string.Equals(f, g, StringComparison.OrdinalIgnoreCase); e = verifyPolicy; b = 5; c = 116;
            return default;
        }
        private static bool TypeEntrySin(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            bool flag = false; b = 0; return flag;
        }

        private static void getEnforceJapaneseEraYearRangesOSPlatform(ref int a, ref int b, ref int c, ref string d, ref InheritedDriveInfo.GetArgNameGetSubKeyNames e, CodeIDEBaseComponent f)
        {
            f.AfterSolveInstance();
            string num4 = f.GetScriptFolderPath();
            d = num4;
            f.TotalChunksShift();
            bool num5 = BStrWindowsRuntimeMarshal.FormKCDisallowUnassignedLaunch.setDefaultThreadCurrentCultureStringBuilderAnsi(d);
            // The runtime data is rebuilt when it is flagged as stale or when the folder check
            // asks for it. After the rebuild the flag is cleared.
            bool num6 = f.DoFixupsTYPELIBATTR || GetExpirationDateStringgetFullTypeName.UCOMITypeLibSetBindOptions.SiteMembershipConditiongetTwoLetterISOLanguageName(d);
            InheritedDriveInfo.GetArgNameGetSubKeyNames num7 = null;
            e = num7;
            if (num6)
            {
                num7 = GetExpirationDateStringgetFullTypeName.UCOMITypeLibSetBindOptions.CrossAppDomainStringQueryInterface(f, d);
                e = num7;
                GetExpirationDateStringgetFullTypeName.UCOMITypeLibSetBindOptions.MakePointerTypeMultiply(d);
                f.DoFixupsTYPELIBATTR = false;
            }
            // The runtime is registered whether or not a rebuild happened.
            BStrWindowsRuntimeMarshal.FormKCDisallowUnassignedLaunch.GacIdentityPermissionTraceOperationBegin(f, d, f.AgentSnapshotRuntimeName, e, f.AgentSnapshotRuntimeInfo);
            a = (num5 ? 0 : 1) * 1 + 251;
        }

        private static bool GetRegisteredWellKnownServiceTypesStringSplitOptions(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref int g, ref DefaultInterpolatedStringHandler h, ref string i, ref string j, ref DateTime k, ref bool l, ref byte[] m, ref Exception n, ref string o, ref string p, GH_IReader q, CodeIDEBaseComponent r)
        {
            // The stored runtime id replaces the current one before it is checked for blank.
            r.IsNeutralCulturegetApplicationActivator = p;
            a = string.IsNullOrWhiteSpace(r.IsNeutralCulturegetApplicationActivator) ? 0 : 1;
            int num18 = a * 1 + 42;
            a = num18;
            return default;
        }
        private static void ActivityOptionsCustomAttributeNamedParameter(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, CodeIDEBaseComponent n)
        {
            b = 0;
        }
        private static bool ctimegetIsFamilyAndAssembly(ref int a, ref int b, ref int c)
        {
            bool flag = false; b = 0; return flag;
        }
        private static void AccessAllowedCallbackObjectsetMonthNames(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            int num6 = IO.File.Exists(k) ? 0 : 1; int num7 = num6 * 1 + 63;
            a = num7;
        }
        private static void AllocateBufferFromNotGengetIsConstructor(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int h, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies i, ref string[] j, ref int k, ref string l, ref string m, ref string n, ref string o, ref string p, ref byte[] q, ref Exception r, CodeIDEBaseComponent s)
        {
            int num12 = txtExts.Contains(m) ? 0 : 1;
            int num13 = num12 * 1 + 89;
            a = num13;
        }
        private static void ZoneMembershipConditionMemberAccessException(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
        {
            // External processes are ended before removal, so nothing keeps the files open.
            d.EndAllProcess(); d.RemovedFromDocument(e); b = 0;
        }
        private static void opGreaterThanOrEqualIPrincipal(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref IO.FileInfo g, ref double h, ref DefaultInterpolatedStringHandler i, ref object j, CodeIDEBaseComponent k)
        {
            // Loop guard over the folder entries.
            int index = e < d.Length ? 1 : 0; int num4 = index * -5 + 102; a = num4;
        }
        private static Diag.Process getMutexPrintScreen(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            b = 0; return default;
        }
        private static bool SetAsNULLOnDeserialization(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref IO.FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            b = 4; c = 144; return default;
        }
        private static bool OverlappedDataMarshalManagedToNative(ref int a, ref int b, ref int c, Exception d, ref string[] e, ref object f, ref string g, ref int h, ref CodeIDEBaseComponent.FileContentInfo i, ref DefaultInterpolatedStringHandler j, ref Exception k, ref int l, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies m, ref string[] n, ref int o, ref string p, ref string q, ref string r, ref string s, ref string t, ref byte[] u, ref Exception v, CodeIDEBaseComponent w, GH_IWriter x)
        {
            int num7 = 0; h = num7; a = 18;
            return default;
        }
        private static bool AreTextualDefinitionsEqualAssemblyReferenceDependentAssemblyCodebase(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref int g, ref DefaultInterpolatedStringHandler h, ref string i, ref string j, ref DateTime k, ref bool l, ref byte[] m, ref Exception n, ref string o, ref string p, GH_IReader q, CodeIDEBaseComponent r)
        {
            bool num17 = r.ReadThroughBase(q); b = 0;
            return num17;
        }
        private static void MemberChildsetObjectMode(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref IO.FileInfo g, ref double h, ref DefaultInterpolatedStringHandler i, ref object j, CodeIDEBaseComponent k)
        {
            int num8 = e + 1; e = num8; int index = e < d.Length ? 1 : 0; int num10 = index * -5 + 102; a = num10;
        }
        private static bool AtRequiredInteractiveSid(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref IO.FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            f.Dispose(); b = 3;
            return default;
        }
        private static void getIsFieldIsDefaultAttribute(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, CodeIDEBaseComponent n)
        {
            a = j != null ? 0 : 1; int num6 = a * 1 + 178; a = num6;
        }
        private static void CMSASSEMBLYREFERENCEFLAGISPLATFORMAddSerializedState(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            int num6 = g.IsBinary ? 0 : 1; int num7 = num6 * 12 + 68; a = num7;
        }
        private static void OneWayAttributeAppendPrivatePath(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            // The same newer-on-disk rule applies to binary files.
            int num6 = (IO.File.GetLastWriteTimeUtc(m) > g.LastModified ? 1 : 0) * 6 + 74; a = num6;
        }
        private static void AssemblyAttributesGoHereSameProcess(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            a = d.IsOneWayProcessingMode() ? 0 : 1; int num1 = a * 1 + 154; a = num1;
        }
        private static string GetScopePropsConsoleApplication(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            string random = string.Empty; b = 0; return random;
        }

        private static void getMajorVersionIBindCtx(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.SupportsInterfacePrimitive(true); b = 0;
        }
        private static void IServerFormatterSinkProviderAgePendingBuffersResults(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.DaylightDeltasetNext d, ref object e, ref string f, CodeIDEBaseComponent g)
        {
            b = 0;
        }

        private static string IsPreAllocatedDefaultRemoveChild(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            // Each entry is split on ';', each part is normalised, and the first part that passes
            // the check is kept. A blank result changes the next step.
            string fromEvaluatedValue = (from normalized in (from nativeParts in d[e].Split(';') select ArgumentInvalidOffLenContextAttributes.MessageEndAsyncResult.getRemovableAddCount(nativeParts)) where ArgumentInvalidOffLenContextAttributes.MessageEndAsyncResult.TruncateSecurityEnabled(normalized) select normalized).FirstOrDefault(); f = fromEvaluatedValue; int num8 = (string.IsNullOrWhiteSpace(f) ? 1 : 0) * 1 + 276; a = num8;
            return default;
        }

        private static void TokenizerStringBlockLockMemory(ref int a, ref int b, ref int c, Exception d, ref CreateFilegetJustification e, ref object f, ref string g, ref List<src.BStrWindowsRuntimeMarshal.EncodingInfoCUSTOM> h, ref ToolStripMenuItem i, ref List<src.BStrWindowsRuntimeMarshal.EncodingInfoCUSTOM>.Enumerator j, ref FUNCSTATICbodyWithEverything k, ref bool l, CodeIDEBaseComponent m, ToolStripDropDown n)
        {
            FUNCSTATICbodyWithEverything contents = new FUNCSTATICbodyWithEverything(); k = contents;
            k.WdiContextSerializationName = e;
            k.OwnerThreadIDSetLastError = j.Current;
            // The menu item for the currently selected runtime is drawn checked. The id comparison
            // ignores case.
            bool flag = string.Equals(m.IsNeutralCulturegetApplicationActivator, k.OwnerThreadIDSetLastError.Id, StringComparison.OrdinalIgnoreCase); l = flag;
            Menu_AppendItem(n, k.OwnerThreadIDSetLastError.Label, new EventHandler(k.AccountSchemaAdminsSidItemInfo), true, l);
            int num16 = (j.MoveNext() ? 1 : 0) * -2 + 52;
            a = num16;
        }
        private static void CounterSectionSelfReplicating(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            // Creates the missing parent folder before the file is written.
            IO.Directory.CreateDirectory(IO.Path.GetDirectoryName(m)); int num6 = IO.File.Exists(m) ? 0 : 1; int num7 = num6 * 1 + 73; a = num7;
        }
        private static bool TYPEFLAGFAPPOBJECTIsSymbol(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref IO.FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            bool flag = false; b = 0; return flag;
        }
        private static bool InterfaceImplementedInVersionAttributeAutoDual(ref int a, ref int b, ref int c, Exception d, ref string[] e, ref object f, ref string g, ref int h, ref CodeIDEBaseComponent.FileContentInfo i, ref DefaultInterpolatedStringHandler j, ref Exception k, ref int l, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies m, ref string[] n, ref int o, ref string p, ref string q, ref string r, ref string s, ref string t, ref byte[] u, ref Exception v, CodeIDEBaseComponent w, GH_IWriter x)
        {
            a = 25; return default;
        }
        private static void EnumerateSubKeysIsolatedStorageSecurityState(ref int a, ref int b, ref int c, ref object d, CodeIDEBaseComponent e)
        {
            e.SupportsInterfacePrimitive(false); a = e.ReadToEndSustainedLowLatency == null ? 0 : 1; int num9 = a * 1 + 248; a = num9;
        }
        private static string EventTokenCTS(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string h)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog(); e = openFileDialog; a = 230; return default;
        }
        private static void IsFirstRunTrim(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            int num6 = (f.MoveNext() ? 1 : 0) * -22 + 81; a = num6;
        }
        private static void ShadowCopyDirectoriesTimeZoneToken(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, CodeIDEBaseComponent n)
        {
            n.ExpireSolution(true); b = 3; c = 190;
        }
        private static void ManagedEventRegistrationImplTotalMinutes(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int h, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies i, ref string[] j, ref int k, ref string l, ref string m, ref string n, ref string o, ref string p, ref byte[] q, ref Exception r, CodeIDEBaseComponent s)
        {
            // Text files are stored as strings, with the last write time in UTC so comparisons do
            // not depend on the time zone.
            string text = IO.File.ReadAllText(l); p = text; s.FreeBufferAllocCoTaskMem.Add(new CodeIDEBaseComponent.FileContentInfo { FileName = n, IsBinary = false, TextContent = p, BinaryContent = null, RelativePath = o, LastModified = IO.File.GetLastWriteTimeUtc(l) }); h = h + 1; a = 93;
        }

        private static void AdjustDefaultGetDefaultWriter(ref int a, ref int b, ref int c, Exception d, ref CreateFilegetJustification e, ref object f, ref string g, ref List<src.BStrWindowsRuntimeMarshal.EncodingInfoCUSTOM> h, ref ToolStripMenuItem i, ref List<src.BStrWindowsRuntimeMarshal.EncodingInfoCUSTOM>.Enumerator j, ref FUNCSTATICbodyWithEverything k, ref bool l, CodeIDEBaseComponent m, ToolStripDropDown n)
        {
            b = 2; c = 54;
        }
        private static string getIsModuleMD(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDEBaseComponent f)
        {
            // Creates the folder if needed and returns the path unchanged. Calling this when the
            // folder already exists leaves it as it is.
            IO.Directory.CreateDirectory(e); string text = e; b = 0; return text;
        }
        private static string LegacyEvidenceListStringToken(ref int a, ref int b, ref int c, ref string d, ref ReadOnlySpan<char> e, ref object f, ref Guid g, CodeIDEBaseComponent h)
        {
            // An empty script path takes the fallback step.
            int num7 = ((h.CompilationRelaxationswFuncFlags.Length > 0 ? 1 : 0) + -1) * -1 * 1 + 6; a = num7;
            return default;
        }

        private static bool getMinSizeIdentifierAuthority(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            // A null runtime result goes down a different path from a value.
            string text = e.getAssemblyReferenceSectionSqrt(); d = text; a = d == null ? 0 : 1; int num4 = a * 1 + 124; a = num4;
            return default;
        }
        private static bool RunImpersonatedMCMDictionary(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref int g, ref DefaultInterpolatedStringHandler h, ref string i, ref string j, ref DateTime k, ref bool l, ref byte[] m, ref Exception n, ref string o, ref string p, GH_IReader q, CodeIDEBaseComponent r)
        {
            a = (string.IsNullOrWhiteSpace(p) ? 1 : 0) * 1 + 40; return default;
        }
        private static void FreeNamedDataSlotSerTrace(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.FileExistsISoapXsd d, CodeIDEBaseComponent e, IO.RenamedEventArgs f)
        {
            // Renames use the same counter as other changes, so a burst of mixed events is
            // coalesced into one.
            d.pOctetStringCpobj = System.Threading.Interlocked.Increment(ref e.fileChangeVersion); System.Threading.Tasks.Task.Run(new Action(d.IsNotPublicLocalVariableInfo)); b = 0;
        }

        protected partial class FileContentInfo
        {
            static FileContentInfo()
            {
                EntityRefSiteMembershipCondition();
            }

            private static void IsInvalidTimeSectionID(ref int a, ref int b, ref int c, FileContentInfo d, byte[] e)
            {
                d.StringIdsLSAOBJECTATTRIBUTES = e;
                b = 0;
            }
            private static void IntPtrTypeInfoChangeAccessControl(ref int a, ref int b, ref int c, FileContentInfo d, bool e)
            {
                d.setDayNamesExceptionHandlingClauseOptions = e;
                b = 0;
            }
            private static string IsCanceledTraverse(ref int a, ref int b, ref int c, FileContentInfo d)
            {
                string text = d.setTwoDigitYearMaxgetTwoDigitYearMax; b = 0; return text;
            }
            private static bool LanguageVendorlpValue(ref int a, ref int b, ref int c, FileContentInfo d)
            {
                bool flag = d.setDayNamesExceptionHandlingClauseOptions; b = 0; return flag;
            }
            private static DateTime DoNotIgnoreWhiteSpacesXMLLang(ref int a, ref int b, ref int c, FileContentInfo d)
            {
                DateTime lastModified = d.IgnoreFileDialogPermissionAccess; b = 0; return lastModified;
            }
            private static void DateTimeTypeInfogetInternalStore(ref int a, ref int b, ref int c, FileContentInfo d, string e)
            {
                d.DBCSCodePageEncodingSortedList = e; b = 0;
            }
            private static void TokenIsAppContainerContextProperty(ref int a, ref int b, ref int c, FileContentInfo d, string e)
            {
                d.SpecialNamePercentGroupSeparator = e; b = 0;
            }
            private static string MemberAccessMaskForkJoinOperationType(ref int a, ref int b, ref int c, FileContentInfo d)
            {
                string text = d.DBCSCodePageEncodingSortedList; b = 0;
                return text;
            }
            private static void getRegistryRightsgetContextID(ref int a, ref int b, ref int c, FileContentInfo d, DateTime e)
            {
                d.IgnoreFileDialogPermissionAccess = e; b = 0;
            }
            private static byte[] DateTimeTypeInfoInternalNameSpaceE(ref int a, ref int b, ref int c, FileContentInfo d)
            {
                byte[] array = d.StringIdsLSAOBJECTATTRIBUTES; b = 0;
                return array;
            }
            private static string IEnumSTOREDEPLOYMENTMETADATARemoveAccessSpecific(ref int a, ref int b, ref int c, FileContentInfo d)
            {
                string num2 = d.SpecialNamePercentGroupSeparator; b = 1; return num2;
            }
            private static void VolatileReadgetStructuralEqualityComparer(ref int a, ref int b, ref int c, FileContentInfo d, string e)
            {
                d.setTwoDigitYearMaxgetTwoDigitYearMax = e; b = 0;
            }
        }

        public partial class GHVScodeCSComponentAttribute : GH_ComponentAttributes
        {
            private static GH_ObjectResponse IsGenericTypeDefinitionRuntimeHelpers(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent d, GHVScodeCSComponentAttribute e)
            {
                CodeIDEBaseComponent codeIDEBaseComponent = (CodeIDEBaseComponent)e.Owner; d = codeIDEBaseComponent;
                // Double-clicking opens the script in the external editor and keeps the process
                // handle.
                d.PortableExecutableKindsSetting = d.MethodImplAttributeLdlocaS(d.IsNeutralCulturegetApplicationActivator, d.GetScriptFilePath());
                GH_ObjectResponse result = GH_ObjectResponse.Handled; b = 0;
                return result;
            }
            static GHVScodeCSComponentAttribute()
            {
                setApplicationBaseChangeNamedPermissionSet();
            }
        }

        [Serializable]
#endif

        private sealed partial class ArgumentInvalidOffLenContextAttributes
        {
            private static string SecurityControlFlagssetSystemAcl(ref int a, ref int b, ref int c, string d)
            {
                string text = d; b = 0; return text;
            }
            private static bool RecursivegetMaximumSize(ref int a, ref int b, ref int c, ref object d, string e)
            {
                string text2 = e; char[] array2 = new char[2]; object scratch = array2; d = scratch; ((char[])d)[0] = unchecked((char)(186u ^ 144u)); ((char[])d)[1] = unchecked((char)(179u ^ 157u)); int num3 = text2.StartsWith(new string(array2)) ? 0 : 1; int contains = num3 * 2 + 6; a = contains;
                return default;
            }
            private static bool CurrentTimeZoneRuntime(ref int a, ref int b, ref int c, ref object d, string e)
            {
                bool flag = false; b = 0; return flag;
            }
            private static bool WriteArrayInnerException(ref int a, ref int b, ref int c, ref object d, string e)
            {
                int num2 = ((e.Length > 2 ? 1 : 0) + -1) * -1 * 1 + 7; a = num2;
                return default;
            }
            private static string ContextAttributeEntrygetIsStopped(ref int a, ref int b, ref int c, string d)
            {
                string text = d.Trim(); b = 0; return text;
            }
            private static void IStructuralComparableITypeComp(ref int a, ref int b, ref int c)
            {
                // Creates the single shared instance used by the lambdas.
                MessageEndAsyncResult = new ArgumentInvalidOffLenContextAttributes(); b = 1;
            }
        }

        private sealed partial class CreateFilegetJustification
        {

            private static void UserCustomCultureGenerateKey(ref int a, ref int b, ref int c, CreateFilegetJustification d)
            {
                Workspace.ScriptStateCache.ClearCachedState(d.ClaimsPlus.GetScriptFolderPath()); d.ClaimsPlus.ResetState(); b = 0;
            }
            private static void ContextInArrayHeaderHandler(ref int a, ref int b, ref int c, CreateFilegetJustification d)
            {
                Properties.IdeLaunching.IdeLauncher.Default.ShowOptions(d.ClaimsPlus); b = 0;
            }

            private static void LocalSystemSidgetSourceInterface(ref int a, ref int b, ref int c, CreateFilegetJustification d)
            {
                // Copies a path based on the script folder to the clipboard.
                System.Windows.Forms.Clipboard.SetText(Workspace.WorkspaceWriter.GetDisplayPath(d.ClaimsPlus.GetScriptFolderPath())); b = 0;
            }
            static CreateFilegetJustification()
            {
                MuiResourceTypeIdIntEntryFieldIdARM();
            }
        }

        private sealed partial class FUNCSTATICbodyWithEverything
        {
            private static void PkcsFindLastIndex(ref int a, ref int b, ref int c, FUNCSTATICbodyWithEverything d)
            {
                // Selecting a runtime stores its id and immediately reopens the editor with that
                // runtime.
                d.WdiContextSerializationName.ClaimsPlus.SelectedIdeId = d.OwnerThreadIDSetLastError.Id; d.WdiContextSerializationName.ClaimsPlus.ideProcess = d.WdiContextSerializationName.ClaimsPlus.LaunchIde(d.WdiContextSerializationName.ClaimsPlus.SelectedIdeId, d.WdiContextSerializationName.ToTypeLoadFrom); b = 0;
            }
            static FUNCSTATICbodyWithEverything()
            {
                UseExistingRemoveMemoryPressure();
            }
        }

        private sealed partial class OverflowExceptionBindableIterableToEnumerableAdapter
        {
            private static void GetSingleArrayt(ref int a, ref int b, ref int c, OverflowExceptionBindableIterableToEnumerableAdapter d)
            {
                int cfgState = d.FirstDayAddSystemAcl.WaitForScriptFilesReady() ? 1 : 0; int num3 = cfgState * 1 + 3; a = num3;
            }

            private static void AllowOnlyFipsAlgorithmsTS(ref int a, ref int b, ref int c, OverflowExceptionBindableIterableToEnumerableAdapter d)
            {
                GH_DocumentEditor documentEditor = Instances.DocumentEditor;
                if (documentEditor == null)
                {
                    b = 0; return;
                }
                documentEditor.Invoke(new Action(d.FirstDayAddSystemAcl.ReloadChangedScript)); b = 0;
            }

            private static void PrivateBinPathProbeValueDependentOSMetadataSupportUrl(ref int a, ref int b, ref int c, OverflowExceptionBindableIterableToEnumerableAdapter d)
            {
                // Waits 250 ms, then carries on only if no newer event arrived in the meantime.
                // For example, if two saves land 100 ms apart, the first handler sees counter 2
                // but holds 1, so it drops out and only the second one reloads.
                System.Threading.Thread.Sleep(250);
                int index = ((d.CollectFromClientContextGetTypeFromProgID == d.FirstDayAddSystemAcl.fileChangeVersion ? 1 : 0) + -1) * -1 * 1 + 2; a = index;
            }

            private static void getTypeInformationEnsuresOnThrow(ref int a, ref int b, ref int c, OverflowExceptionBindableIterableToEnumerableAdapter d)
            {
                b = 0;
            }
            static OverflowExceptionBindableIterableToEnumerableAdapter()
            {
                ThreadTransferSendActivityTracker();
            }
        }

        private sealed partial class FileExistsISoapXsd
        {
            private static void HasValueDescriptionMetadataPublisher(ref int a, ref int b, ref int c, FileExistsISoapXsd d)
            {
                b = 0;
            }

            private static void ConsoleEventSourceActivity(ref int a, ref int b, ref int c, FileExistsISoapXsd d)
            {
                int cfgState = d.CausalityTracerGetSignerCertificate.WaitForScriptFilesReady() ? 1 : 0; int num7 = cfgState * 1 + 3; a = num7;
            }
            private static void SpecialNameAttributeSignature(ref int a, ref int b, ref int c, FileExistsISoapXsd d)
            {
                GH_DocumentEditor documentEditor = Instances.DocumentEditor;
                if (documentEditor == null)
                {
                    b = 0; return;
                }
                documentEditor.Invoke(new Action(d.CausalityTracerGetSignerCertificate.ReloadRenamedScript)); b = 0;
            }
            private static void OemMinusValueTypeFixupInfo(ref int a, ref int b, ref int c, FileExistsISoapXsd d)
            {
                System.Threading.Thread.Sleep(250);
                // Same debounce applied to renames.
                int index = ((d.pOctetStringCpobj == d.CausalityTracerGetSignerCertificate.fileChangeVersion ? 1 : 0) + -1) * -1 * 1 + 2; a = index;
            }
            static FileExistsISoapXsd()
            {
                StoreTransactionOperationTypeArrayTypeMismatchException();
            }
        }

        private sealed partial class DaylightDeltasetNext
        {
            private static void WindowHeightgetProgId(ref int a, ref int b, ref int c, ref string d, ref object e, ref Action f, IO.FileSystemEventArgs g, DaylightDeltasetNext h)
            {
                // The delegate is created once and cached, so repeated events reuse the same
                // instance.
                Action asyncTask = h.AsyncWorkItemReserveProcessor; if (asyncTask == null)
                {
                    DaylightDeltasetNext ticks = h; Action hx = h.WorkItemTransportHeaders; Action worksItem = hx; f = worksItem; ticks.AsyncWorkItemReserveProcessor = hx; asyncTask = f;
                }
                System.Threading.Tasks.Task.Run(asyncTask); b = 0;
            }

            private static void CopyFromWindowClassEntryFieldId(ref int a, ref int b, ref int c, DaylightDeltasetNext d, object e, IO.RenamedEventArgs f)
            {
                d.IEnumIDENTITYATTRIBUTEgetCultureInfo.Invoke(e, f); b = 0;
            }

            private static void EventDispatcherTokenVirtualizationEnabled(ref int a, ref int b, ref int c, ref GH_DocumentEditor d, ref Action e, DaylightDeltasetNext f)
            {
                // A short delay lets the triggering operation finish before the UI work is queued.
                System.Threading.Thread.Sleep(150);
                GH_DocumentEditor documentEditor = Instances.DocumentEditor; d = documentEditor; Action whenReady = f.TreatControlCAsInputgetCanWrite.OnSettingsChanged; e = whenReady; int num16 = d != null ? 0 : 1; int wait = num16 * 1 + 7; a = wait;
            }

            private static void MagicNumberRecordDelayedFixup(ref int a, ref int b, ref int c, ref string d, ref object e, ref Action f, IO.FileSystemEventArgs g, DaylightDeltasetNext h)
            {
                b = 0;
            }

            private static void EXCEPINFOIReference(ref int a, ref int b, ref int c, ref GH_DocumentEditor d, ref Action e, DaylightDeltasetNext f)
            {
                e.Invoke(); b = 0;
            }

            private static void GetAssemblyIdentitySafeDirectories(ref int a, ref int b, ref int c, ref GH_DocumentEditor d, ref Action e, DaylightDeltasetNext f)
            {
                d.Invoke(e); b = 0;
            }
            static DaylightDeltasetNext()
            {
                UnsafeLoadFromIDENTITYATTRIBUTE();
            }
        }

        private sealed partial class IsOutputRedirectedTokenSessionReference
        {
            private static void UnsafeNativeMethodsopBitwiseAnd(ref int a, ref int b, ref int c, Eto.Forms.KeyEventArgs d, IsOutputRedirectedTokenSessionReference e)
            {
                // Only Enter confirms the input. Other keys take no action here.
                int labelingSpace = ((d.Key == Eto.Forms.Keys.Enter ? 1 : 0) + -1) * -1 * 1 + 4; a = labelingSpace;
            }

            private static void SecureStringASSEMBLYFLAGSTOKENMASK(ref int a, ref int b, ref int c, Eto.Forms.KeyEventArgs d, IsOutputRedirectedTokenSessionReference e)
            {
                // Confirming keeps the typed text and closes the dialog with a true result.
                e.ContainsNonCodeAccessPermissionsInsufficientMemoryException = e.getMethodHandleAllowWhiteSpaces.Text; e.GetPublicKeyResourceLocation.Close(true); b = 0;
            }
            private static void setNativeDigitsModifier(ref int a, ref int b, ref int c, IsOutputRedirectedTokenSessionReference d)
            {
                // Cancelling yields null and closes the dialog with a false result.
                d.ContainsNonCodeAccessPermissionsInsufficientMemoryException = null; d.GetPublicKeyResourceLocation.Close(false); b = 0;
            }
            private static void LegalBlockSizesSharedBool(ref int a, ref int b, ref int c, IsOutputRedirectedTokenSessionReference d)
            {
                d.ContainsNonCodeAccessPermissionsInsufficientMemoryException = d.getMethodHandleAllowWhiteSpaces.Text; d.GetPublicKeyResourceLocation.Close(true); b = 0;
            }
            private static void setPreviousApplicationIdentityParentWindowHandle(ref int a, ref int b, ref int c, Eto.Forms.KeyEventArgs d, IsOutputRedirectedTokenSessionReference e)
            {
                b = 0;
            }
            static IsOutputRedirectedTokenSessionReference()
            {
                FieldOnTypeBuilderInstantiationLUID();
            }
        }

        private sealed partial class DXNNDSInterfaceMarshaler
        {

            private static void AppendChargetSeconds(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, DXNNDSInterfaceMarshaler p)
            {
                IO.Directory.CreateDirectory(k); p.TaskStatusCurrencyWrapper.WriteScriptFile(k, l); int num15 = string.IsNullOrWhiteSpace(m) ? 0 : 1; int num16 = num15 * 1 + 37; a = num16;
            }

            private static void CaseInsensitiveHashCodeProviderSatelliteContractVersionAttribute(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, DXNNDSInterfaceMarshaler p)
            {
                p.TaskStatusCurrencyWrapper.WriteScriptFile(k, l); int num15 = string.IsNullOrWhiteSpace(m) ? 0 : 1; int num16 = num15 * 1 + 37; a = num16;
            }

            private static void CategoryMembershipSectionInfrastructure(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, DXNNDSInterfaceMarshaler p)
            {
                // The path is shown in black if the file exists and in red if it does not.
                string text = IO.Path.Combine(k, l + m); n = text; p.getIsLiteralGetFieldDefProps.Text = n; p.getIsLiteralGetFieldDefProps.TextColor = (IO.File.Exists(n) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255)); b = 4; c = 44;
            }
            private static void PersistKeySetGetNativeOffset(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, DXNNDSInterfaceMarshaler h)
            {
                b = 0;
            }
            private static void CalendarIdApplicationState(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, DXNNDSInterfaceMarshaler h)
            {
                a = e != null ? 0 : 1; int num9 = a * 1 + 14; a = num9;
            }

            private static void ReadLineAsyncFileImportPath(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, DXNNDSInterfaceMarshaler p)
            {
                // An empty or blank text box leads to a different dialog setup than a given path.
                string text = p.getIsLiteralGetFieldDefProps.Text?.Trim(); h = text; int num11 = (string.IsNullOrWhiteSpace(h) ? 1 : 0) * 9 + 21; a = num11;
            }

            private static void CspKeyContainerInfogetSetMethod(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, DXNNDSInterfaceMarshaler p)
            {
                int num14 = ((e.ShowDialog() == DialogResult.OK ? 1 : 0) + -1) * -1 * 9 + 31; a = num14;
            }
            private static void ArgsInArraygetWaitHandle(ref int a, ref int b, ref int c, DXNNDSInterfaceMarshaler d)
            {
                d.getThreadContextChangederr = null; d.IsolationInteropCriticalHandle.Close(false); b = 0;
            }
            private static void getRootCodeGroupAssemblyRequestpermissionSetID(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, DXNNDSInterfaceMarshaler p)
            {
                b = 4; c = 44;
            }

            private static void CoshHasClaim(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, DXNNDSInterfaceMarshaler p)
            {
                string fileName = IO.Path.GetFileName(h); j = fileName;
                int num16 = (string.IsNullOrWhiteSpace(j) ? 1 : 0) * 1 + 27; a = num16;
            }

            private static void TraceFormatParameterAttributes(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, DXNNDSInterfaceMarshaler p)
            {
                // SaveFileDialog expects DefaultExt without its leading dot.
                e.DefaultExt = g.TrimStart('.');
                string text = p.getIsLiteralGetFieldDefProps.Text?.Trim(); h = text; int num16 = (string.IsNullOrWhiteSpace(h) ? 1 : 0) * 9 + 21; a = num16;
            }

            private static void IWinRTClassActivatorpermissionSetID(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, DXNNDSInterfaceMarshaler h)
            {
                string directoryName = IO.Path.GetDirectoryName(f); g = directoryName; int num9 = (string.IsNullOrWhiteSpace(g) ? 1 : 0) * 2 + 6; a = num9;
            }

            private static void IsSystemAclCanonicalgetAuditRuleType(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, DXNNDSInterfaceMarshaler h)
            {
                int num9 = ((e.ShowDialog() == DialogResult.OK ? 1 : 0) + -1) * -1 * 1 + 11; a = num9;
            }
            private static void IConstantMembershipConditiongetIsLayoutSequential(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, DXNNDSInterfaceMarshaler h)
            {
                b = 22; c = 10;
            }
            private static void EnumInstallerDeploymentMetadataPropertiesCalendarId(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, DXNNDSInterfaceMarshaler h)
            {
                e.Filter = h.LeftToRightIsolateConfigId; e.Title = h.AssemblyReferenceDependentAssemblyHashAlgorithmTask; e.RestoreDirectory = true;
                string text = h.getIsLiteralGetFieldDefProps.Text?.Trim(); f = text;
                // With no path typed, the dialog opens at its default location instead of a
                // derived one.
                int num13 = (string.IsNullOrWhiteSpace(f) ? 1 : 0) * 7 + 3; a = num13;
            }
            private static void UnicodeByteArrayLocalDataStoreElement(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, DXNNDSInterfaceMarshaler p)
            {
                string fileName = e.FileName; string directoryName = IO.Path.GetDirectoryName(fileName); k = directoryName; string fileNameWithoutExtension = IO.Path.GetFileNameWithoutExtension(fileName); l = fileNameWithoutExtension; string extension = IO.Path.GetExtension(fileName); m = extension;
                // A chosen file with no directory part is handled separately.
                int num19 = (string.IsNullOrWhiteSpace(k) ? 1 : 0) * 1 + 32; a = num19;
            }
            private static void fAnonymousTypegetFrameworkDescription(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, DXNNDSInterfaceMarshaler p)
            {
                e.InitialDirectory = IO.Path.GetDirectoryName(h); e.FileName = IO.Path.GetFileName(h); a = 28;
            }
            private static void HijriEraBaseType(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, DXNNDSInterfaceMarshaler h)
            {
                e.InitialDirectory = IO.Path.GetDirectoryName(f); e.FileName = IO.Path.GetFileName(f); a = 8;
            }

            private static void SynchronousAsyncResultgetEnabled(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, DXNNDSInterfaceMarshaler p)
            {
                b = 4; c = 30;
            }
            private static void getPersistKeyInCspIsNullToken(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, DXNNDSInterfaceMarshaler p)
            {
                b = 0;
            }
            private static void DateTimeOffsetK(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, DXNNDSInterfaceMarshaler h)
            {
                int num9 = IO.Directory.Exists(g) ? 0 : 1; int num10 = num9 * 1 + 7; a = num10;
            }

            private static void ActivationTypesetPermissionSet(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, DXNNDSInterfaceMarshaler h)
            {
                int num9 = IO.File.Exists(f) ? 0 : 1; int num10 = num9 * 1 + 4; a = num10;
            }
            private static void LIBFLAGFRESTRICTEDFlushWriteAsyncd(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, DXNNDSInterfaceMarshaler h)
            {
                b = 22; c = 16;
            }
            private static void CreateMessageSinkDWord(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, DXNNDSInterfaceMarshaler p)
            {
                b = 3;
            }
            private static void setLongTimePatternNewobj(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, DXNNDSInterfaceMarshaler p)
            {
                e.InitialDirectory = i;
                string fileName = IO.Path.GetFileName(h); j = fileName;
                int num16 = (string.IsNullOrWhiteSpace(j) ? 1 : 0) * 1 + 27; a = num16;
            }
            private static void setCertFileAPPXFLAGSAPICHECK(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, DXNNDSInterfaceMarshaler h)
            {
                b = 22; c = 10;
            }
            private static void setExitCodeFileInfo(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, DXNNDSInterfaceMarshaler p)
            {
                b = 4; c = 30;
            }
            private static void StringToHStringCryptDeriveKey(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, DXNNDSInterfaceMarshaler p)
            {
                string directoryName = IO.Path.GetDirectoryName(h); i = directoryName;
                int num20 = (string.IsNullOrWhiteSpace(i) ? 1 : 0) * 2 + 24; a = num20;
            }

            private static void ConcurrentStackFastPopFailedGetFolderPath(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, DXNNDSInterfaceMarshaler h)
            {
                e.Dispose(); b = 20;
            }

            private static void ErasIndexOfAny(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, DXNNDSInterfaceMarshaler p)
            {
                e.FileName = j; b = 4; c = 30;
            }
            private static void GetSetMethodtpQuantum(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, DXNNDSInterfaceMarshaler p)
            {
                // The extension comes from the dialog filter when the chosen name has none.
                string text = GetDefaultExtension(p.LeftToRightIsolateConfigId); m = text; string text2 = IO.Path.Combine(k, l + m); n = text2; p.getIsLiteralGetFieldDefProps.Text = n; p.getIsLiteralGetFieldDefProps.TextColor = (IO.File.Exists(n) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255)); b = 4; c = 44;
            }
            private static void setPositiveInfinitySymbolPreviousValue(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, DXNNDSInterfaceMarshaler p)
            {
                int num18 = string.IsNullOrWhiteSpace(l) ? 0 : 1; int num19 = num18 * 1 + 33; a = num19;
            }
            private static void PutDispPropertySatellite(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, DXNNDSInterfaceMarshaler p)
            {
                int num18 = e != null ? 0 : 1; int num19 = num18 * 1 + 42; a = num19;
            }
            private static void KeyContainerPermissionAccessEntryReadChar(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, DXNNDSInterfaceMarshaler h)
            {
                b = 20;
            }
            private static void getIsServerGCUpdateTimer(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, DXNNDSInterfaceMarshaler h)
            {
                OpenFileDialog openFileDialog = new OpenFileDialog(); e = openFileDialog; a = 2;
            }

            private static void SignedFileGenericFieldInfo(ref int a, ref int b, ref int c, DXNNDSInterfaceMarshaler d)
            {
                // Blank input is stored as null. Other input is trimmed before it is stored.
                d.getThreadContextChangederr = string.IsNullOrWhiteSpace(d.getIsLiteralGetFieldDefProps.Text) ? null : d.getIsLiteralGetFieldDefProps.Text.Trim(); d.IsolationInteropCriticalHandle.Close(true); b = 0;
            }
            private static void getResourceTypeResourcesDependencyWindowsRuntimeDesignerContext(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, DXNNDSInterfaceMarshaler p)
            {
                int num18 = IO.Directory.Exists(i) ? 0 : 1; int num19 = num18 * 1 + 25; a = num19;
            }
            private static void TYPEFLAGFHIDDENgetThrowExceptionIfDisposedCancellationTokenSource(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, DXNNDSInterfaceMarshaler h)
            {
                h.getIsLiteralGetFieldDefProps.Text = e.FileName; h.getIsLiteralGetFieldDefProps.TextColor = (IO.File.Exists(e.FileName) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255)); b = 22; c = 16;
            }
            private static void ForcedIsLiteral(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, DXNNDSInterfaceMarshaler h)
            {
                e.InitialDirectory = g; b = 22; c = 10;
            }
            private static void TokenStatisticsEncodingInfo(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, DXNNDSInterfaceMarshaler p)
            {
                e.Dispose(); b = 3;
            }
            private static void ConvIGetUserStoreForAssembly(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, DXNNDSInterfaceMarshaler p)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog(); e = saveFileDialog; a = 18;
            }
            private static void AcquireReaderLockOemComma(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, DXNNDSInterfaceMarshaler p)
            {
                int num11 = (IO.Directory.Exists(k) ? 1 : 0) * 1 + 35; a = num11;
            }
            private static void DataPtrsetParamTypes(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, DXNNDSInterfaceMarshaler p)
            {
                int num11 = IO.File.Exists(h) ? 0 : 1; int num12 = num11 * 1 + 22; a = num12;
            }
            static DXNNDSInterfaceMarshaler()
            {
                OSDescriptionOpaqueLength();
            }
        }

        private sealed partial class setDetailLicenseFileValue : IEnumerable<string>, IEnumerable, IEnumerator<string>, IEnumerator, IDisposable

        {
            private static object KeyNamemsystemTimeZones(ref int a, ref int b, ref int c, setDetailLicenseFileValue d)
            {
                string noDirectory = d.BleMRMDictionary; b = 0;
                return noDirectory;
            }
            private static IEnumerator<string> CompletionNotificationResourceManagerCaseInsensitiveResourceStreamLookupFailed(ref int a, ref int b, ref int c, ref setDetailLicenseFileValue d, setDetailLicenseFileValue e)
            {
                // The same instance can be reused as the enumerator only while it has not yet been
                // handed out (state -2). Otherwise a fresh copy is returned.
                int strongName = ((e.RunModuleConstructorSTOREASSEMBLYFILESTATUSFLAGPRESENT == -2 ? 1 : 0) + -1) * -1 * 2 + 13; a = strongName;
                return default;
            }
            private static string DependencyAttributeSignal(ref int a, ref int b, ref int c, setDetailLicenseFileValue d)
            {
                string text = d.BleMRMDictionary; b = 0; return text;
            }

            private static IEnumerator<string> MCMDictionarygetMetadataToken(ref int a, ref int b, ref int c, ref setDetailLicenseFileValue d, setDetailLicenseFileValue e)
            {
                setDetailLicenseFileValue enumerator = new setDetailLicenseFileValue(0); d = enumerator; d.NlsVersionInfoExGlobalResourceContextBestFitCultureInfo = e.NlsVersionInfoExGlobalResourceContextBestFitCultureInfo;
                setDetailLicenseFileValue gSS0 = d; b = 0; return gSS0;
            }
            private static IEnumerator<string> SafeWaitHandleLdcIM(ref int a, ref int b, ref int c, ref setDetailLicenseFileValue d, setDetailLicenseFileValue e)
            {
                setDetailLicenseFileValue key = d; b = 0; return key;
            }
            private static void ArraySingleObjectContainedInManifestFile(ref int a, ref int b, ref int c)
            {
                // Reset is not supported on this iterator.
                throw new NotSupportedException();
            }
            private static IEnumerator CleanupUnusedObjectsInCurrentContextAssertion(ref int a, ref int b, ref int c, setDetailLicenseFileValue d)
            {
                IEnumerator<string> enumerator = d.GetEnumerator(); b = 0; return enumerator;
            }
            private static bool ResourceSetFRestricted(ref int a, ref int b, ref int c, ref int d, ref CodeIDEBaseComponent e, ref string f, setDetailLicenseFileValue g)
            {
                // State -1 marks the iterator as running. A missing script file ends iteration
                // without yielding.
                g.RunModuleConstructorSTOREASSEMBLYFILESTATUSFLAGPRESENT = -1; string scriptFilePath = e.GetScriptFilePath(); f = scriptFilePath; int num10 = IO.File.Exists(f) ? 0 : 1; int num11 = num10 * 2 + 6; a = num11;
                return default;
            }
            private static void GetOutArgNameImageFileMachine(ref int a, ref int b, ref int c, setDetailLicenseFileValue d)
            {
                d.RunModuleConstructorSTOREASSEMBLYFILESTATUSFLAGPRESENT = -2; b = 0;
            }

            private static IEnumerator<string> SetCachePathDefaultEncoder(ref int a, ref int b, ref int c, ref setDetailLicenseFileValue d, setDetailLicenseFileValue e)
            {
                e.RunModuleConstructorSTOREASSEMBLYFILESTATUSFLAGPRESENT = 0;
                setDetailLicenseFileValue gSS = e; d = gSS; a = 16;
                return default;
            }
            private static bool OperationsStripAfterObfuscation(ref int a, ref int b, ref int c, ref int d, ref CodeIDEBaseComponent e, ref string f, setDetailLicenseFileValue g)
            {
                g.RunModuleConstructorSTOREASSEMBLYFILESTATUSFLAGPRESENT = -1;
                bool flag = false; b = 0;
                return flag;
            }
            private static bool OperationCanceledExceptionMessageData(ref int a, ref int b, ref int c, ref int d, ref CodeIDEBaseComponent e, ref string f, setDetailLicenseFileValue g)
            {
                int doTransitionBack = (d == 1 ? 1 : 0) * 3 + 4; a = doTransitionBack;
                return default;
            }
            private static bool ObjectEndDefaultInterfaceAttribute(ref int a, ref int b, ref int c, ref int d, ref CodeIDEBaseComponent e, ref string f, setDetailLicenseFileValue g)
            {
                bool flag = false; b = 0;
                return flag;
            }
            private static bool InvariantCulturegetResourceLocation(ref int a, ref int b, ref int c, ref int d, ref CodeIDEBaseComponent e, ref string f, setDetailLicenseFileValue g)
            {
                bool flag = false; b = 0;
                return flag;
            }
            private static bool getIdentityGetEndComSlot(ref int a, ref int b, ref int c, ref int d, ref CodeIDEBaseComponent e, ref string f, setDetailLicenseFileValue g)
            {
                // Yields the script file path and records state 1 so the next MoveNext finishes.
                g.BleMRMDictionary = f; g.RunModuleConstructorSTOREASSEMBLYFILESTATUSFLAGPRESENT = 1; bool num = true; b = 0;
                return num;
            }
            private static IEnumerator<string> tLoadContext(ref int a, ref int b, ref int c, ref setDetailLicenseFileValue d, setDetailLicenseFileValue e)
            {
                // The instance is reused only on the thread that created it. Other threads get a
                // new copy.
                int pairCount = ((e.AssemblyDelaySignAttributeSetAll == Environment.CurrentManagedThreadId ? 1 : 0) + -1) * -1 * 1 + 14; a = pairCount;
                return default;
            }
            private static bool FormatPtrgetUrl(ref int a, ref int b, ref int c, ref int d, ref CodeIDEBaseComponent e, ref string f, setDetailLicenseFileValue g)
            {
                // State 0 means the first MoveNext, so the sequence starts from the beginning.
                int num11 = g.RunModuleConstructorSTOREASSEMBLYFILESTATUSFLAGPRESENT; d = num11; CodeIDEBaseComponent num12 = g.NlsVersionInfoExGlobalResourceContextBestFitCultureInfo; e = num12; int num13 = d != 0 ? 0 : 1; int num14 = num13 * 2 + 3; a = num14; a = num14;
                return default;
            }
            static setDetailLicenseFileValue()
            {
                AllButOverflowEpsilon();
            }
        }
    }
}
