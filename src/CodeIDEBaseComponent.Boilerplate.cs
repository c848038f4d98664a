/*
 * Each static method here does one small step of work on a CodeIDEBaseComponent and then records
 * an integer result in its first three ref ints: it either picks a value for a from a condition,
 * or sets b (and sometimes c). Values for a come from the pattern (condition ? 1 : 0) * k + base,
 * so each test yields one of two fixed numbers. The other ref parameters carry values between
 * steps: the script folder path, file lists, enumerators, parameter lists and the owning document.
 * Enumerators are advanced with MoveNext and disposed in separate methods, so the same enumerator
 * value has to be passed through each of them.
 */
using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Touches nothing but b, which it sets to 0; the calendar value, the component and the
        /// rename event arguments are ignored.
        /// </summary>
        private static void IListWrapperTypeNameNative(ref int a, ref int b, ref int c, ref KoreanCalendarFloat d, CodeIDEBaseComponent e, RenamedEventArgs f)
        {
            b = 0;
        }

        /// <summary>
        /// Stores the component's script folder path in d, runs two static checks on that path into
        /// e and f, and then derives a from e alone.
        /// </summary>
        private static void UCOMIEnumConnectionPointsDaysInMonth(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref GhostWriter.src.SetMethodDirectoryName.BeginGetRequestStreamRuntimeMethodHandleInternal g, CodeIDEBaseComponent i)
        {
            string folderPath = i.GetScriptFolderPath();
            d = folderPath;
            // Both checks read d, so the path has to be assigned first; a null or stale d would be
            // tested instead.
            bool firstCheck = GhostWriter.src.getCurrentThreadgetEncodingName.ResizeAssemblyFileVersionAttribute.KeysAMD(d);
            e = firstCheck;
            bool secondCheck = GhostWriter.src.CurrentAssemblySleep.getDigestValuegetLongDatePattern.setDisallowCodeDownloadPersistKeyInCsp(d);
            f = secondCheck;
            // When e is true, a = 1*2+358 = 360; when false, a = 358. The result of the second
            // check, held in f, does not affect a here.
            int nextState = (e ? 1 : 0) * 2 + 358;
            a = nextState;
        }

        /// <summary>
        /// Only writes 107 into a; the exception, the file enumerator and all string refs are left
        /// as they were.
        /// </summary>
        private static void SecurityTreatAsSafeAttributeTypeBuilder(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            a = 107;
        }

        private static void TokenAccessInformationIAsyncStateMachine(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // The instance call runs before b is cleared, so any exception it throws leaves b at
            // its incoming value.
            d.getFormatJapaneseFirstYearAsANumberDiscardBufferedData();
            b = 0;
        }

        private static void EncodeTagsgetTokenType(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            // Sets b to 4 and c to 110 and leaves a unchanged, unlike the methods that only zero
            // b.
            b = 4;
            c = 110;
        }

        /// <summary>
        /// Returns the second box, e, exactly as passed, and ignores d.
        /// </summary>
        private static BoundingBox PositiveInfinitySoapId(ref int a, ref int b, ref int c, ref BoundingBox d, ref BoundingBox e, CodeIDEBaseComponent f)
        {
            BoundingBox result = e;
            b = 0;
            return result;
        }

        private static void EmbeddedsetExitCode(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref GhostWriter.Properties.AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            // Only b is written; every other argument, including the byte array and exceptions, is
            // untouched.
            b = 0;
        }

        private static bool RTSpecialNameEventName(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            // For e below 5, a = -17+248 = 231; for e of 5 or more, a = 248. The method always
            // returns false, so the outcome is visible only through a.
            int nextState = (e < 5 ? 1 : 0) * -17 + 248;
            a = nextState;
            return default(bool);
        }

        private static void TypeAttributesStringToHGlobalAuto(ref int a, ref int b, ref int c, ref GhostWriter.src.CurrentAssemblySleep.MetadataSectionLocalPathNumberGroupSeparator d, ref GhostWriter.src.eventMessageControlCHooker.setDefaultThreadCurrentUICultureFRestricted e, ref string f, CodeIDEBaseComponent g)
        {
            // Hands d to the instance method; e and f are not read.
            g.InternalStoreStoreBounded(d);
            b = 0;
        }

        private static void LocalPushTreatControlCAsInput(ref int a, ref int b, ref int c, ref GhostWriter.src.CurrentAssemblySleep.MetadataSectionLocalPathNumberGroupSeparator d, ref object e, CodeIDEBaseComponent f)
        {
            // A null or empty RequestMinimumTimeZoneInfoResult gives a = 405; any other value
            // gives 402.
            int nextState = (string.IsNullOrEmpty(f.RequestMinimumTimeZoneInfoResult) ? 1 : 0) * 3 + 402;
            a = nextState;
        }

        /// <summary>
        /// Reads element e of d, so e must be a valid index or an IndexOutOfRangeException is
        /// thrown before a is set.
        /// </summary>
        private static string UnmanagedMemoryStreamWrapperReadOnly(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            // Splits on ';' and keeps empty pieces, maps each piece, then keeps the first piece
            // that passes the predicate, or null if none does. For example, "x;;y" yields three
            // pieces, the middle one empty. The ??= stores each delegate in a static field, so it
            // is created only once.
            string entry = d[e].Split(';', StringSplitOptions.None)
                .Select(SoapHexBinaryBrS.setAMDesignatorCallingConvention ??= new Func<string, string>(SoapHexBinaryBrS.RuntimeVersionBitArrayEnumeratorSimple.ResolveUseSalt))
                .FirstOrDefault(SoapHexBinaryBrS.ArrayListEnumeratorNoStringInterning ??= new Func<string, bool>(SoapHexBinaryBrS.RuntimeVersionBitArrayEnumeratorSimple.StrongNameSignatureGenerationVariant));
            f = entry;
            // A null, empty or whitespace-only f gives a = 495; otherwise a = 494. The string
            // returned is always null.
            int nextState = (string.IsNullOrWhiteSpace(f) ? 1 : 0) * 1 + 494;
            a = nextState;
            return default(string);
        }

        private static void SystemExceptionCOREREMOTING(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            // Only b is set; the JSON document, elements and component enumerator are not touched
            // or disposed here.
            b = 0;
        }

        private static void AllMembershipConditionXmlSyntaxException(ref int a, ref int b, ref int c, ref KoreanCalendarFloat d, CodeIDEBaseComponent e, RenamedEventArgs f)
        {
            // Tests the path the file had before the rename (OldFullPath), not the new one. A
            // watched path gives 488, any other path gives 487.
            int nextState = (e.IsScriptWatcherFile(f.OldFullPath) ? 1 : 0) * 1 + 487;
            a = nextState;
        }

        private static void CgtArgumentInvalidOffLen(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // Passes true to the instance method before clearing b.
            d.XMLLangForced(true);
            b = 0;
        }

        private static string CMSCOMSERVERFLAGVTVECTOR(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref object g, CodeIDEBaseComponent i)
        {
            // Keeps only the watcher paths that still exist on disk, projects each one, sorts by a
            // derived key and materialises the result into a list. The existence filter runs
            // before the projection, so it checks the original paths.
            List<string> files = i.GetScriptWatcherFiles()
                .Where(UCOMIConnectionPointLongPathFile.ProtectedsetStackTrace ??= new Func<string, bool>(File.Exists))
                .Select(SoapHexBinaryBrS.GetMethodSignatureAddDays ??= new Func<string, string>(SoapHexBinaryBrS.RuntimeVersionBitArrayEnumeratorSimple.ObjectMapInfoGetResourceString))
                .OrderBy(SoapHexBinaryBrS.CMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONSMaxGeneration ??= new Func<string, string>(SoapHexBinaryBrS.RuntimeVersionBitArrayEnumeratorSimple.IsExplicitlyDereferencedMonitoringSurvivedMemorySize))
                .ToList();
            e = files;
            // An empty list gives a = 218; one or more files give 219. The returned string is
            // always null.
            int nextState = ((e.Count == 0) ? 0 : 1) * 1 + 218;
            a = nextState;
            return default(string);
        }

        private static void CodePageUpdateTimer(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {
            // ExpireSolution(false) marks the component as expired without asking for a new
            // solution. It runs before the enumerator advances, so it acts on the item held in f.
            f.ExpireSolution(false);
            // If another item exists, a = -3+267 = 264; at the end of the list, a = 267.
            int nextState = (e.MoveNext() ? 1 : 0) * -3 + 267;
            a = nextState;
        }

        private static bool YellowInstallerReference(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int j, ref DefaultInterpolatedStringHandler k, ref string l, ref string m, ref DateTime n, ref bool o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref byte[] t, ref Exception u, ref DefaultInterpolatedStringHandler v, ref string w, ref string x, GH_IO.Serialization.GH_IReader y, CodeIDEBaseComponent z)
        {
            // The instance call comes first, then the base Read runs through ReadThroughBase. Its
            // success flag is the return value, and the many ref parameters are ignored.
            z.PropagationFlagsgetArgumentType();
            bool result = z.ReadThroughBase(y);
            b = 0;
            return result;
        }

        /// <summary>
        /// A static method cannot use base, so this wrapper lets the static read step reach
        /// GH_Component.Read instead of any Read override on this class.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader) => base.Read(reader);

        private static void getIsBackgroundSeparatorTokenMask(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator i, ref FlushFinalBlockIFormattable j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> r)
        {
            // Writes 4 into b and 441 into c; the parameter lists and enumerators are left alone.
            b = 4;
            c = 441;
        }

        private static void getIdentityAuthorityUser(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref GhostWriter.src.SetMethodDirectoryName.BeginGetRequestStreamRuntimeMethodHandleInternal g, CodeIDEBaseComponent i)
        {
            // Passes the folder path in d to the static helper; e, f and g are not read.
            GhostWriter.src.getCurrentThreadgetEncodingName.ResizeAssemblyFileVersionAttribute.AssemblyReferenceEntryDisableSearchDS(d);
            b = 0;
        }

        private static void TokenMandatoryPolicygetRemoveMethod(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator i, ref FlushFinalBlockIFormattable j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> r)
        {
            // Appends k to f, then advances i. More items give a = -7+431 = 424; the end of the
            // list gives 431.
            f.Add(k);
            int nextState = (i.MoveNext() ? 1 : 0) * -7 + 431;
            a = nextState;
        }

        private static string RSAPKCSSHASignatureDescriptionNeverCloseOverNull(ref int a, ref int b, ref int c, Exception d, ref System.Windows.Forms.OpenFileDialog e, ref string f, string g, string i)
        {
            // A non-null dialog in e gives a = 394, a null one gives 395; the returned string is
            // always null.
            int nextState = (((object)e != null) ? 0 : 1) * 1 + 394;
            a = nextState;
            return default(string);
        }

        /// <summary>
        /// Copies RuntimeGuid, RequestMinimumTimeZoneInfoResult and isActiveComponent into f, g and
        /// i. It also builds an ArraySubTypeIV around the component into j. Later steps see these
        /// copies even if the component's fields change afterwards.
        /// </summary>
        private static void JapaneseEraFieldType(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string g, ref bool i, ref ArraySubTypeIV j, ref Exception k, ref Exception l, ref Exception m, CodeIDEBaseComponent n)
        {
            Guid runtimeGuid = n.RuntimeGuid;
            f = runtimeGuid;
            string result = n.RequestMinimumTimeZoneInfoResult;
            g = result;
            bool flag = n.isActiveComponent;
            i = flag;
            ArraySubTypeIV state = new ArraySubTypeIV(n);
            j = state;
            // a is fixed at 159 regardless of the values just captured.
            a = 159;
        }

        private static void setUriW(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // Only clears b; the component is unused.
            b = 0;
        }

        private static void IsAppEarlierThanWindowsPhoneheadLow(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // Passes the whole component to the static ReadWriteTemplate and then clears b.
            GhostWriter.src.getCurrentThreadgetEncodingName.getPersistSYSWIN.ReadWriteTemplate(d);
            b = 0;
        }

        private static void setKeyContainerNameELEMDESC(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // Runs AlgorithmIdgetPaths on the component before clearing b.
            d.AlgorithmIdgetPaths();
            b = 0;
        }

        private static string InheritedObjectAceTypePresentIsWhiteSpace(ref int a, ref int b, ref int c, ref string d, ref object e, CodeIDEBaseComponent f)
        {
            // An existing directory at d gives a = 197, otherwise 194. Directory.Exists returns
            // false rather than throwing for a null or empty path.
            int nextState = (Directory.Exists(d) ? 1 : 0) * 3 + 194;
            a = nextState;
            return default(string);
        }

        private static bool XmlDeclParallelInvokeEnd(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            // Unlike the method above, the existence result is returned directly instead of being
            // encoded into a.
            bool exists = Directory.Exists(d);
            b = 0;
            return exists;
        }

        private static void GetNamespacesTokenSessionId(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator i, ref FlushFinalBlockIFormattable j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> r)
        {
            // A true p gives a = 422, false gives 421.
            int nextState = (p ? 1 : 0) * 1 + 421;
            a = nextState;
        }

        private static void VARFLAGFDEFAULTCOLLELEMDictionaryValueCollection(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref GhostWriter.src.SetMethodDirectoryName.BeginGetRequestStreamRuntimeMethodHandleInternal g, CodeIDEBaseComponent i)
        {
            // Only b is set to 0.
            b = 0;
        }

        private static void ByteLengthsetSite(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            // Creates the parent folder of l before the existence test; CreateDirectory does
            // nothing if the folder already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(l));
            // A missing file at l gives a = 91; an existing file gives 90.
            int nextState = (File.Exists(l) ? 0 : 1) * 1 + 90;
            a = nextState;
        }

        private static void AllocateBufferAgedIsClrTypeNamespace(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            // Disposes the component enumerator o and sets b to 3, a different value from the
            // plain 0 used elsewhere.
            o.Dispose();
            b = 3;
        }

        private static void StrongNameIdentityPermissionAttributeHashAlgorithmName(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g, GH_Document i)
        {
            // Reads isActiveComponent from g, not from the enumerated item f: active gives 315,
            // inactive gives 314.
            int nextState = (g.isActiveComponent ? 1 : 0) * 1 + 314;
            a = nextState;
        }

        private static bool TaskWaitmretVal(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            // Returns e unchanged; f and g are not read.
            bool result = e;
            b = 0;
            return result;
        }

        private static void ModifierGetRuntimeInterfaceAsObject(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
        {
            // Only b is cleared; the document e is ignored.
            b = 0;
        }

        private static void AddOvfSoapAction(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator i, ref FlushFinalBlockIFormattable j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> r)
        {
            // Disposes the helper-list enumerator i and sets b to 3.
            i.Dispose();
            b = 3;
        }

        private static void INVOCATIONFLAGSNOCTORINVOKEVectorViewToReadOnlyCollectionAdapter(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, Guid e, string f, bool g, bool i)
        {
            // The Guid, string and two flags are accepted but not passed on; only the
            // parameterless instance call runs.
            d.RegisterInteropXmlTypeMicrosoft();
            b = 0;
        }

        private static void ProfileSingleProcesssetTaskScheduler(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, CodeIDEBaseComponent g, string i)
        {
            // Only b is cleared; none of the strings is used.
            b = 0;
        }

        private static void InvokeTypeInfoFileTime(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.PrimaryGroupSidNoCurrentDateDefault();
            // The field is read after PrimaryGroupSidNoCurrentDateDefault runs, so the test sees
            // any change that call makes. Non-null gives 285, null gives 286.
            int nextState = ((d.CheckTypeSecurityGetVarIndexOfMemId != null) ? 0 : 1) * 1 + 285;
            a = nextState;
        }

        private static void PlussetJustification(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref System.IO.FileInfo g, ref double i, ref DefaultInterpolatedStringHandler j, ref object k, CodeIDEBaseComponent l)
        {
            // While e < d.Length, a = -5+129 = 124; once e reaches the length, a = 129.
            int nextState = ((e < d.Length) ? 1 : 0) * -5 + 129;
            a = nextState;
        }

        private static void KindICustomAdapter(ref int a, ref int b, ref int c, ref LazyThreadSafetyModeNoBuffering d, ref object e, ref string f, CodeIDEBaseComponent g)
        {
            // Creates a new holder, stores it in d and sets its field to the component before the
            // condition is evaluated.
            LazyThreadSafetyModeNoBuffering state = new LazyThreadSafetyModeNoBuffering();
            d = state;
            d.setAbbreviatedDayNamesDefaultEncoder = g;
            // A true result from StreetAddressgetStreamingContext gives a = 289, false gives 288.
            int nextState = (g.StreetAddressgetStreamingContext() ? 1 : 0) * 1 + 288;
            a = nextState;
        }

        private static void mdataMemoryCopy(ref int a, ref int b, ref int c, ref GhostWriter.src.CurrentAssemblySleep.MetadataSectionLocalPathNumberGroupSeparator d, ref GhostWriter.src.eventMessageControlCHooker.setDefaultThreadCurrentUICultureFRestricted e, ref string f, CodeIDEBaseComponent g)
        {
            // An available e gives a = 16, an unavailable one gives 17; d and f are not read.
            int nextState = (e.IsAvailable ? 0 : 1) * 1 + 16;
            a = nextState;
        }

        private static bool getCurrentUICultureGetGlobalVariables(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, CodeIDEBaseComponent e)
        {
            // Compares the ScriptCode of the two components and returns true when they differ.
            bool changed = d.ScriptCode != e.ScriptCode;
            b = 0;
            return changed;
        }

        private static BoundingBox QueuedByRuntimeResWriterData(ref int a, ref int b, ref int c, ref BoundingBox d, ref BoundingBox e, CodeIDEBaseComponent f)
        {
            // A valid d gives a = 135, an invalid one gives 134. The box returned is always the
            // default, not d or e.
            int nextState = (d.IsValid ? 1 : 0) * 1 + 134;
            a = nextState;
            return default(BoundingBox);
        }

        private static bool getDirectorySectionSynchronizationContextAwaitTaskContinuation(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref FileContentInfo k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref GhostWriter.Properties.AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IO.Serialization.GH_IWriter ar, CodeIDEBaseComponent @as)
        {
            // An empty g gives a = 29, and any elements give 9+29 = 38. The method always returns
            // false, and the writer is not used.
            int nextState = ((g.Length == 0) ? 0 : 1) * 9 + 29;
            a = nextState;
            return default(bool);
        }

        private static void setAllInternalsVisiblegetInstalledUICulture(ref int a, ref int b, ref int c, ref PaddingForGetNextAssembly d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m)
        {
            // A false f gives a = 459, a true one gives 458.
            int nextState = (f ? 0 : 1) * 1 + 458;
            a = nextState;
        }

        private static void IApplicationTrustManagerDecoderNLS(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, bool e)
        {
            // ExpireSolution(true) marks the component as expired and requests a new solution; the
            // flag e is ignored.
            d.ExpireSolution(true);
            b = 0;
        }

        private static void getCurrentSizeMetadataSectionMvidValue(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, bool e)
        {
            // Runs a fixed sequence on the same component: script files, deserialised content,
            // dependencies, incompatible-file check, cached script object, then parameters.
            // Params.OnParametersChanged fires only after UpdateComponentParameters, so listeners
            // see the updated set.
            d.EnsureScriptFiles();
            d.UpdateDeserialisedContent();
            d.RestoreDependencies();
            d.CheckForIncompatibleFiles();
            d.UpdateCacheScriptObject();
            d.UpdateComponentParameters();
            d.Params.OnParametersChanged();
            d.GettergetChangeAccessControl();
            // A true e gives a = 251; a false one gives 252.
            int nextState = (e ? 0 : 1) * 1 + 251;
            a = nextState;
        }

        private static void StrongNameSignatureGenerationExgetIsTypeRef(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // Assumes the field is non-null; the window is closed, then the object is disposed,
            // and only then is the field cleared. The null written here is what the test in the
            // step that computes 285 or 286 detects.
            d.CheckTypeSecurityGetVarIndexOfMemId.CloseMainWindow();
            d.CheckTypeSecurityGetVarIndexOfMemId.Dispose();
            d.CheckTypeSecurityGetVarIndexOfMemId = null;
            b = 0;
        }

        private static void XdrStringGREGORIANXLITFRENCH(ref int a, ref int b, ref int c, ref LazyThreadSafetyModeNoBuffering d, ref object e, ref string f, CodeIDEBaseComponent g)
        {
            // A null TicksPerHourStobj gives a = 290, anything else gives 291.
            int nextState = ((g.TicksPerHourStobj == null) ? 0 : 1) * 1 + 290;
            a = nextState;
        }

        private static void getFlagsDNd(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref GhostWriter.src.SetMethodDirectoryName.BeginGetRequestStreamRuntimeMethodHandleInternal g, CodeIDEBaseComponent i)
        {
            // Only b is cleared.
            b = 0;
        }

        private static List<CodeIDEBaseComponent> SemaphoreFullExceptionBackupOperator(ref int a, ref int b, ref int c, ref List<CodeIDEBaseComponent> d, ref GH_Document e, CodeIDEBaseComponent f)
        {
            // OnPingDocument returns null when the component is not in a document. A found
            // document gives a = 149, none gives 150. The returned list is always null.
            GH_Document document = f.OnPingDocument();
            e = document;
            int nextState = (((object)e != null) ? 0 : 1) * 1 + 149;
            a = nextState;
            return default(List<CodeIDEBaseComponent>);
        }

        private static void ThreadPriorityDictionaryKeyCollection(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            // If another component follows, a = -2+347 = 345; at the end, a = 347.
            int nextState = (o.MoveNext() ? 1 : 0) * -2 + 347;
            a = nextState;
        }

        private static void JitImmediateIAppIdAuthority(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, CodeIDEBaseComponent g, string i)
        {
            // Creates folder f first, then writes i to file d and replaces any existing content. A
            // null i writes an empty file instead of throwing.
            Directory.CreateDirectory(f);
            File.WriteAllText(d, i ?? string.Empty);
            b = 0;
        }

        private static void BestFitUseAsmGetSortKey(ref int a, ref int b, ref int c, ref PaddingForGetNextAssembly d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m)
        {
            // While g < e.Count, a = -3+457 = 454; once g reaches the count, a = 457.
            int nextState = ((g < e.Count) ? 1 : 0) * -3 + 457;
            a = nextState;
        }

        private static bool IRemotingTypeInfoReadLine(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref FileContentInfo k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref GhostWriter.Properties.AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IO.Serialization.GH_IWriter ar, CodeIDEBaseComponent @as)
        {
            // While j is below the count of PushrefsetFlags on the component, a = -7+37 = 30;
            // otherwise a = 37. The return value is always false.
            int nextState = ((j < @as.PushrefsetFlags.Count) ? 1 : 0) * -7 + 37;
            a = nextState;
            return default(bool);
        }
    }
}
