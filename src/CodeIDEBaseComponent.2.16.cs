/*
 * Static helpers for a Grasshopper component. Each performs one small step: reading a file into a
 * FileContentInfo, joining an output path, testing whether a file or directory exists, advancing
 * an enumerator, copying parameter details, or expiring the solution. Every helper takes the same
 * leading ref ints a, b and c. Most write into a an integer computed from a boolean test as (test
 * ? 1 : 0) * factor + offset. The others set b, and sometimes c, instead. Loop counters,
 * enumerators and partial results are passed by ref, so they live in the caller's variables and
 * persist from one call to the next.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;

namespace GhostWriter;

public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent {
    /// <summary>
    /// Increments the index p, then sets a to 39 while p is still inside o and to 47 once it
    /// reaches o.Length. For example, with a three-element o, p going from 1 to 2 gives 39, and p
    /// going from 2 to 3 gives 47. o must not be null.
    /// </summary>
    private static bool NoPromptMakeString(ref int a, ref int b, ref int c, Exception? d, ref object? e, ref Guid f, ref string[]? g, ref string? i, ref int j, ref FileContentInfo? k, ref Exception? l, ref int m, ref Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute? n, ref string[]? o, ref int p, ref string q, ref string? r, ref string s, ref string t, ref string u, ref byte[]? v, ref Exception? w, GH_IWriter? x, CodeIDEBaseComponent? y) {
        p += 1;
        a = (p < o!.Length ? 1 : 0) * -8 + 47;
        return default;
    }

    /// <summary>
    /// Projects every parameter in e to an int through d.bodyDarkGreen and keeps the array in i. It
    /// then sets a to 417 if any value passes the cached predicate, otherwise 418. The ??= creates
    /// that predicate delegate once and reuses it on later calls.
    /// </summary>
    private static void IsAlwaysNormalizedVirtual(ref int a, ref int b, ref int c, ref GetTypedObjectForIUnknowngetFieldTypes? d, ref List<IGH_Param>? e, ref bool f, ref int g, ref int[]? i, ref object? j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m) {
        i = e!.Select(d!.bodyDarkGreen).ToArray();
        a = (i.Any(ChainSelectorIsolatedStorageFileEnumerator.ISafeSerializationDataConstantSplittableMap ??= ChainSelectorIsolatedStorageFileEnumerator.UninstalledwMajorVerNum.GetTypeCompgetUseNewMaxArraySize) ? 0 : 1) * 1 + 417;
    }

    /// <summary>
    /// Reports in the return value whether the two component references differ, and clears b.
    /// </summary>
    private static bool AutoFlushAddMethod(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, CodeIDEBaseComponent e) {
        bool flag = d != e;
        b = 0;
        return flag;
    }

    /// <summary>
    /// Returns an empty string and sets b to 0, without reading d, e, f or g.
    /// </summary>
    private static string ConstrainedCopygetMethodBase(ref int a, ref int b, ref int c, ref string[]? d, ref int e, ref string? f, string g) {
        string empty = string.Empty;
        b = 0;
        return empty;
    }

    /// <summary>
    /// Sets a to 192 when directory d exists and to 189 otherwise. Directory.Exists returns false
    /// rather than throwing for a null or malformed path.
    /// </summary>
    private static string? PolicyManagerMillisecond(ref int a, ref int b, ref int c, ref string? d, ref object? e, CodeIDEBaseComponent? f) {
        a = (Directory.Exists(d) ? 1 : 0) * 3 + 189;
        return default;
    }

    /// <summary>
    /// Changes nothing except b, set to 4, and c, set to 407.
    /// </summary>
    private static void CollectFromServerContextgetSourceInterface(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param>? e, ref List<IGH_Param>? f, ref List<IGH_Param>? g, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator i, ref ToUIntSoapIdref j, ref IGH_Param? k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> r) {
        b = 4;
        c = 407;
    }

    /// <summary>
    /// Invokes the component's method with true before setting b to 4 and c to 308. The order
    /// matters only in that the call completes, or throws, before b and c change.
    /// </summary>
    private static void getSecondsCreateAggregatedObject(ref int a, ref int b, ref int c, Exception d, ref object? e, ref string? f, ref string? g, ref string? i, ref JsonDocumentOptions j, ref JsonDocument? k, ref JsonElement l, ref JsonElement m, ref Exception? n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p) {
        p.GetMachineStoreForAssemblySerializationEvents(true);
        b = 4;
        c = 308;
    }

    /// <summary>
    /// Loads file m completely into memory and records it as a binary entry in the component's file
    /// list. TextContent is left null, and the last-write time is stored in UTC. Any IO error from
    /// ReadAllBytes or GetLastWriteTimeUtc propagates to the caller. After the entry is added,
    /// counter i moves on and b and c are set to 3 and 120.
    /// </summary>
    private static void SurrogateHashtableEuropeanNumber(ref int a, ref int b, ref int c, Exception d, ref string? e, ref object? f, ref string[]? g, ref int i, ref Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute? j, ref string[]? k, ref int l, ref string m, ref string? n, ref string o, ref string p, ref string q, ref byte[]? r, ref Exception? s, CodeIDEBaseComponent t) {
        byte[] bytes = File.ReadAllBytes(m);
        r = bytes;
        t.LoadFileLatencyMode.Add(new FileContentInfo { FileName = o, IsBinary = true, TextContent = null, BinaryContent = r, RelativePath = p, LastModified = File.GetLastWriteTimeUtc(m) });
        i += 1;
        b = 3;
        c = 120;
    }

    /// <summary>
    /// Calls the component method, then sets b to 5 and c to 161.
    /// </summary>
    private static void NamespaceResolveEventArgsStreamWriter(ref int a, ref int b, ref int c, Exception d, ref object? e, ref Guid f, ref string? g, ref SecurityExceptionAssemblySize? i, ref Exception? j, ref Exception? k, ref Exception? l, CodeIDEBaseComponent m) {
        m.ResourceManagerStreamFoundCategoryMembershipDataEntry();
        b = 5;
        c = 161;
    }

    /// <summary>
    /// Stores a fresh enumerator over j.Entries into the caller's l and sets a to 76. List
    /// enumerators are structs, so only the by-ref copy in l advances when MoveNext is called
    /// later. j must not be null.
    /// </summary>
    private static void ForEachIDependentOSMetadataEntry(ref int a, ref int b, ref int c, Exception d, ref int e, ref object? f, ref string? g, ref ToolStripMenuItem? i, ref AdjustPrivilegesDayOfYear.ConsoleKeyInfoCompatibleFrameworksData? j, ref ToolStripMenuItem? k, ref List<Properties.FromFileTimeGetMethodBaseFromMethodMessage.CustomErrorsModesSynchronizationContextNoFlow>.Enumerator l, ref Properties.FromFileTimeGetMethodBaseFromMethodMessage.CustomErrorsModesSynchronizationContextNoFlow? m, ref ConvOvfIUngetEventName? n, ref bool o, CodeIDEBaseComponent p, ToolStripDropDown? q) {
        List<Properties.FromFileTimeGetMethodBaseFromMethodMessage.CustomErrorsModesSynchronizationContextNoFlow>.Enumerator enumerator = j!.Entries.GetEnumerator();
        l = enumerator;
        a = 76;
    }

    /// <summary>
    /// Only sets b to 2.
    /// </summary>
    private static void LunarCalendarArgRegSubKeyValueAbsent(ref int a, ref int b, ref int c, Exception d, ref object? e, ref string? f, ref string? g, ref string? i, ref JsonDocumentOptions j, ref JsonDocument? k, ref JsonElement l, ref JsonElement m, ref Exception? n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p) {
        b = 2;
    }

    /// <summary>
    /// Returns false and sets b to 0.
    /// </summary>
    private static bool GetSharedStringMakergetHostSecurityManager(ref int a, ref int b, ref int c) {
        bool flag = false;
        b = 0;
        return flag;
    }

    /// <summary>
    /// Only sets b to 0.
    /// </summary>
    private static void StrongNameNotVisibleByDefault(ref int a, ref int b, ref int c, Exception d, ref object? e, ref Guid f, ref string? g, ref SecurityExceptionAssemblySize? i, ref Exception? j, ref Exception? k, ref Exception? l, CodeIDEBaseComponent m) {
        b = 0;
    }

    /// <summary>
    /// Builds the target path as root e / RelativePath / FileName. For example, "root", "sub" and
    /// "a.txt" give "root/sub/a.txt" with the platform separator, and an empty RelativePath is
    /// skipped. It then sets a to 99 when the parent directory already exists, otherwise 98.
    /// </summary>
    private static void ClientSponsorVTUSERDEFINED(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo? g, ref object? i, ref string? j, ref string k, ref string l, ref string m, ref string? n, CodeIDEBaseComponent o) {
        n = Path.Combine(e, g!.RelativePath, g.FileName);
        a = (Directory.Exists(Path.GetDirectoryName(n)) ? 1 : 0) * 1 + 98;
    }

    /// <summary>
    /// Calls the component method and clears b.
    /// </summary>
    private static void EncodedStringSizeThreadTransferSendObj(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g) {
        f.HasFieldRVAKerbSULogon();
        b = 0;
    }

    /// <summary>
    /// Clears b and returns null despite the non-nullable return type.
    /// </summary>
    private static Dictionary<string, object> GetDayOfMonthLoad(ref int a, ref int b, ref int c) {
        b = 0;
        return null!;
    }

    /// <summary>
    /// Sets a to 96 when the entry g carries binary content and to 107 when BinaryContent is null.
    /// </summary>
    private static void OnSerializingAttributeCrossAppDomainString(ref int a, ref int b, ref int c, Exception d, ref string? e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo? g, ref object? i, ref string? j, ref string k, ref string l, ref string m, ref string? n, CodeIDEBaseComponent o) {
        a = ((g!.BinaryContent != null) ? 0 : 1) * 11 + 96;
    }

    private static Process? getUsagePatternsGetAllFuncCustData(ref int a, ref int b, ref int c, ref string d, ref object e, ref string f, ref string? g, ref ProcessStartInfo? i, CodeIDEBaseComponent j, string k) {
        // EnsureScriptFiles runs before the field test, so the test sees whatever state that call
        // leaves behind.
        j.EnsureScriptFiles();
        // Selects 337 when the field is set and 336 when it is null. The method itself always
        // returns null.
        a = ((j.SuppressChangeTypeEndEvent != null) ? 1 : 0) * 1 + 336;
        return null;
    }

    private static bool ShouldOverrideFieldNameYearEnd(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string? f, ref string? g) {
        // Ordinal, case-insensitive comparison: two nulls compare equal, while null against any
        // string does not.
        bool flag = string.Equals(f, g, StringComparison.OrdinalIgnoreCase);
        b = 0;
        return flag;
    }

    private static void GetPublicKeyTokenImport(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, bool e) {
        // Grasshopper's ExpireSolution(true) marks the component expired and asks the document to
        // recompute.
        d.ExpireSolution(true);
        b = 0;
    }

    private static void ReadOnlyDictionaryKeyEnumeratorgetProduceLegacyHmacValues(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param>? e, ref List<IGH_Param>? f, ref List<IGH_Param>? g, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator i, ref ToUIntSoapIdref j, ref IGH_Param? k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> r) {
        // Advances the parameter enumerator l in the caller's variable. Sets a to 392 while
        // another item exists and to 396 when the list is exhausted.
        a = (l.MoveNext() ? 1 : 0) * -4 + 396;
    }

    private static bool getGeoIdsetSoapOptions(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string? g) {
        // Sets a to 206 for a null, empty or whitespace-only g, and 207 otherwise. The return
        // value is always false.
        a = (string.IsNullOrWhiteSpace(g) ? 0 : 1) * 1 + 206;
        return false;
    }

    private static void TypeContainingContractsVTLPSTR(ref int a, ref int b, ref int c, CodeIDEBaseComponent d) {
        // Sets a to 321 when the field is null and 320 when it holds a value.
        a = ((d.getConditionStringProcessorArchitecture == null) ? 1 : 0) * 1 + 320;
    }

    private static void MCMDictionaryopBitwiseOr(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo? g, ref object? i, ref string? j, ref string k, ref string l, ref string m, ref string? n, CodeIDEBaseComponent o) {
        // Only sets b to 0.
        b = 0;
    }

    private static void getApproximateSizeDictionaryEnumeratorByKeys(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo? g, ref object? i, ref string? j, ref string k, ref string l, ref string m, ref string? n, CodeIDEBaseComponent o) {
        // Sets a to 104 when the entry has no text content and 103 when TextContent is present.
        a = ((g!.TextContent == null) ? 1 : 0) * 1 + 103;
    }

    private static bool StoreAssemblyEnumerationgetDeclaringMethod(ref int a, ref int b, ref int c, ref object? d, ref GH_Document? e, ref string f, ref string? g, CodeIDEBaseComponent i, ref string j) {
        // Copies the document's RuntimeID into the component field, then sets a to 201. e must not
        // be null.
        i.getContextIDDemandedResources = e!.RuntimeID;
        a = 201;
        return default;
    }

    private static void getServicePackMinorSoapDuration(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref Properties.UserAlphaBool.AllCulturesgetFullVersion g, CodeIDEBaseComponent i) {
        // Only sets b to 0.
        b = 0;
    }

    private static void lastCultureNameLanguageVendor(ref int a, ref int b, ref int c, Exception d, ref int e, ref object? f, ref string? g, ref ToolStripMenuItem? i, ref AdjustPrivilegesDayOfYear.ConsoleKeyInfoCompatibleFrameworksData? j, ref ToolStripMenuItem? k, ref List<Properties.FromFileTimeGetMethodBaseFromMethodMessage.CustomErrorsModesSynchronizationContextNoFlow>.Enumerator l, ref Properties.FromFileTimeGetMethodBaseFromMethodMessage.CustomErrorsModesSynchronizationContextNoFlow? m, ref ConvOvfIUngetEventName? n, ref bool o, CodeIDEBaseComponent p, ToolStripDropDown? q) {
        // Advances the menu-entry enumerator that was created earlier into l. Sets a to 77 while
        // entries remain and 79 at the end.
        a = (l.MoveNext() ? 1 : 0) * -2 + 79;
    }

    private static void OtherOrganizationSidgetFactory(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g) {
        // Takes an enumerator over the component list returned by g's method, stores it in the
        // caller's e, and sets a to 258.
        List<CodeIDEBaseComponent>.Enumerator enumerator = g.stringBuilderToTitleCase().GetEnumerator();
        e = enumerator;
        a = 258;
    }

    private static string? GetCallingAssemblyDeploymentProviderCodebase(ref int a, ref int b, ref int c, ref string d, ref ReadOnlySpan<char> e, ref ReadOnlySpan<char> f, ref object? g, ref Guid i, CodeIDEBaseComponent j) {
        // Evaluates to 1 for a non-empty string and 0 for an empty one. The field must not be
        // null, or Length throws.
        int availableRuntimeCount = (j.MetadataSectionDependentOSDataDeleteKeyset.Length > 0) ? 1 : 0;
        // The expression (x - 1) * -1 + 24 turns 1 into 24 and 0 into 25, so a non-empty field
        // selects 24.
        a = ((availableRuntimeCount + -1) * -1) * 1 + 24;
        return null;
    }

    private static void FieldEntryStartOfUserTypes(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e) {
        // Sets a to 9 when the field is null or empty, and 8 otherwise.
        a = (string.IsNullOrEmpty(d.MetadataSectionDependentOSDataDeleteKeyset) ? 1 : 0) * 1 + 8;
    }

    private static void FullTrustZoneIntranetSerTrace(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param>? e, ref List<IGH_Param>? f, ref List<IGH_Param>? g, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator i, ref ToUIntSoapIdref j, ref IGH_Param? k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> r) {
        // Removing k from e keeps the same existing parameter from being matched again on a later
        // item. k must be non-null here; its null case is routed away when a is set after the
        // lookup.
        e!.Remove(k);
        // Name and NickName both come from the source Name. A null Description becomes an empty
        // string, and Access is copied unchanged.
        k!.Name = j.YearsetUrl!.Name;
        k.NickName = j.YearsetUrl!.Name;
        k.Description = j.YearsetUrl!.Description ?? string.Empty;
        k.Access = j.YearsetUrl!.Access;
        // Selects 386 when p is true, otherwise 385.
        a = (p ? 1 : 0) * 1 + 385;
    }

    /// <summary>
    /// Returns false and clears b.
    /// </summary>
    private static bool BackgroundBlueExecutionContext(ref int a, ref int b, ref int c) {
        bool flag = false;
        b = 0;
        return flag;
    }

    private static string RectangularOffsetInternalStore(ref int a, ref int b, ref int c, ref string d, ref object e, CodeIDEBaseComponent f) {
        // CreateDirectory creates every missing level of d and does nothing when the directory
        // already exists. d is then returned unchanged.
        Directory.CreateDirectory(d);
        string result = d;
        b = 0;
        return result;
    }

    private static void ItemsFromXmlString(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, bool e) {
        // Only sets b to 0.
        b = 0;
    }

    private static void HStringsUseRandomizedStringHashing(ref int a, ref int b, ref int c, Exception d, ref string? e, ref object? f, ref string[]? g, ref int i, ref Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute? j, ref string[]? k, ref int l, ref string m, ref string? n, ref string o, ref string p, ref string q, ref byte[]? r, ref Exception? s, CodeIDEBaseComponent t) {
        // Sets a to 114 while l is inside k and to 122 once l reaches k.Length.
        a = (l < k!.Length ? 1 : 0) * -8 + 122;
    }

    private static bool HasRelatedActivityIDIReadOnlyCollection(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string>? f, ref FileStream? g, ref bool i, CodeIDEBaseComponent j) {
        // Records true in the caller's i, sets b to 4 and c to 244, and returns false.
        bool flag = true;
        i = flag;
        b = 4;
        c = 244;
        return default;
    }

    private static bool MuiResourceMapResourceTypeIdStringSizegetConstructorArguments(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string>? f, ref FileStream? g, ref bool i, CodeIDEBaseComponent j) {
        // Compares counter e with 5. For example, e = 4 gives 243 - 17 = 226, while e = 5 or more
        // gives 243.
        a = (e < 5 ? 1 : 0) * -17 + 243;
        return default;
    }

    private static void GuidArraygetDirectorySection(ref int a, ref int b, ref int c, CodeIDEBaseComponent d) {
        // Hands the component to a static method, then clears b.
        AdjustPrivilegesDayOfYear.NumberGroupSeparatorgetConstructorArguments.SetEntryPointSaveCompleted(d);
        b = 0;
    }

    private static void ExpandEnvironmentVariablesEmitCall(ref int a, ref int b, ref int c, ref AdjustPrivilegesDayOfYear.ConsoleKeyInfoCompatibleFrameworksData? d, ref object e, CodeIDEBaseComponent f) {
        // Sets a to 364 when the file named by the field exists, otherwise 362. File.Exists
        // returns false for a null path.
        a = (File.Exists(f.MetadataSectionDependentOSDataDeleteKeyset) ? 1 : 0) * 2 + 362;
    }

    private static void getApplicationIdentityByte(ref int a, ref int b, ref int c, ref string d, ref Properties.UserAlphaBool.AllCulturesgetFullVersion e, CodeIDEBaseComponent f) {
        b = 0;
    }

    private static bool ToStringEndChineseLunisolarCalendar(ref int a, ref int b, ref int c, Exception d, ref object? e, ref Guid f, ref string[]? g, ref string? i, ref int j, ref FileContentInfo? k, ref Exception? l, ref int m, ref Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute? n, ref string[]? o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref byte[]? v, ref Exception? w, GH_IWriter? x, CodeIDEBaseComponent y) {
        // Increments index j over the same file list that binary entries are appended to. Sets a
        // to 30 while j is below Count and 37 after the last entry.
        j += 1;
        a = ((j < y.LoadFileLatencyMode.Count) ? 1 : 0) * -7 + 37;
        return default;
    }

    private static List<CodeIDEBaseComponent> SafeCompressedStackHandleSerializationMissingKeys(ref int a, ref int b, ref int c, ref GH_Document? d, ref List<CodeIDEBaseComponent>? e, CodeIDEBaseComponent f) {
        // Sets a to 149 when the component has a non-empty RuntimeGuid, and 148 for Guid.Empty.
        a = ((f.RuntimeGuid != Guid.Empty) ? 1 : 0) * 1 + 148;
        return default!;
    }

    private static string? EncryptionAlgorithmRenewing(ref int a, ref int b, ref int c, ref string[]? d, ref int e, ref string? f, string g) {
        // Splits line d[e] on ';', maps every piece through one cached selector, and keeps the
        // first that passes a second cached predicate. f is null when none passes. For example,
        // "x;y" yields two pieces. e must be a valid index into d.
        f = d![e].Split(';').Select(ChainSelectorIsolatedStorageFileEnumerator.NVTraceIOid ??= ChainSelectorIsolatedStorageFileEnumerator.UninstalledwMajorVerNum.ISubcategoryMembershipEntryIIterable).FirstOrDefault(ChainSelectorIsolatedStorageFileEnumerator.getIsClassSyncSortedList ??= ChainSelectorIsolatedStorageFileEnumerator.UninstalledwMajorVerNum.StrongNameGetBlobArglist);
        // Selects 452 when no usable piece was found, otherwise 451.
        a = (string.IsNullOrWhiteSpace(f) ? 1 : 0) * 1 + 451;
        return default;
    }

    private static void CCMPWCDECLGenericTypeParameterBuilder(ref int a, ref int b, ref int c, ref GetTypedObjectForIUnknowngetFieldTypes? d, ref List<IGH_Param>? e, ref bool f, ref int g, ref int[]? i, ref object? j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m) {
        // Only sets b to 0.
        b = 0;
    }

    private static void setIsApplicationTrustedToRunToSerializedString(ref int a, ref int b, ref int c, ref AdjustPrivilegesDayOfYear.ConsoleKeyInfoCompatibleFrameworksData? d, ref object e, CodeIDEBaseComponent f) {
        // Sets a to 365 when the field is set and 367 when it is null.
        a = ((f.LocalApplicationDataHashCollisionThreshold != null) ? 0 : 1) * 2 + 365;
    }

    private static void CacheTypegetShortDatePattern(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[]? g, ref int i, ref Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute? j, ref string[]? k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[]? r, ref Exception? s, CodeIDEBaseComponent t) {
        // Only sets a to 118.
        a = 118;
    }

    private static Process? getWrappedExceptionCalendarAlgorithmType(ref int a, ref int b, ref int c, ref string d, ref object e, ref string f, ref string? g, ref ProcessStartInfo? i, CodeIDEBaseComponent j, string k) {
        // Sets a to 334 when the component method returns true and 335 when it returns false. The
        // method always returns null.
        a = (j.setPositionPointerMicrosoftTelemetry() ? 0 : 1) * 1 + 334;
        return null;
    }

    private static Guid SingleTypeInfoTaskContinuationOptions(ref int a, ref int b, ref int c, CodeIDEBaseComponent d) {
        // Returns the component's stored Guid and clears b.
        Guid result = d.IEnumerablegetEncoderFallback;
        b = 0;
        return result;
    }

    private static string NextBytesgetRead(ref int a, ref int b, ref int c, ref string[]? d, ref int e, ref string f, string g) {
        // Drops the first character, so "-abc" becomes "abc". An empty f makes Substring(1) throw
        // ArgumentOutOfRangeException.
        string empty = f.Substring(1);
        b = 0;
        return empty;
    }

    private static List<CodeIDEBaseComponent> getNaNSymbolSectionID(ref int a, ref int b, ref int c, ref GH_Document? d, ref List<CodeIDEBaseComponent>? e, CodeIDEBaseComponent f) {
        // OnPingDocument returns null when the component is not placed in a document. That case
        // selects 148; an owning document selects 147.
        d = f.OnPingDocument();
        a = ((d != null) ? 0 : 1) * 1 + 147;
        return default!;
    }

    private static string? ReleaseRegisterObjectCreationCallback(ref int a, ref int b, ref int c, Exception d, ref string? e, ref string? f, ref Exception? g, ref object? i, CodeIDEBaseComponent j) {
        // Stores the component method's result in the caller's e and sets a to 172.
        string text = j.ProbeForSufficientStackCOREISOSTORE();
        e = text;
        a = 172;
        return default;
    }

    private static void PayloadNamesGetEnumNames(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo? g, ref object? i, ref string? j, ref string k, ref string l, ref string m, ref string? n, CodeIDEBaseComponent o) {
        // Advances the file-entry enumerator f. Sets a to 86 while another entry exists and 108
        // when the list is done.
        a = (f.MoveNext() ? 1 : 0) * -22 + 108;
    }

    private static void DXNMMutexAuditRule(ref int a, ref int b, ref int c, CodeIDEBaseComponent d) {
        // Sets a to 319 when the field is null and 318 otherwise.
        a = ((d.SuppressChangeTypeEndEvent == null) ? 1 : 0) * 1 + 318;
    }

    private static void StrongNameTokenFromPublicKeyAssertFailure(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo? g, ref object? i, ref string? j, ref string k, ref string l, ref string m, ref string? n, CodeIDEBaseComponent o) {
        // Sets a to 106 when binary content exists and 107 when BinaryContent is null.
        a = ((g!.BinaryContent != null) ? 0 : 1) * 1 + 106;
    }

    private static void TimeZoneInformationApplicationTrustManager(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param>? e, ref List<IGH_Param>? f, ref List<IGH_Param>? g, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator i, ref ToUIntSoapIdref j, ref IGH_Param? k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> r) {
        // Passes parameter list f and flag p to the component method, then clears b.
        q.FreeCoTaskMemgetTraceLevel(f, p);
        b = 0;
    }

    private static bool RsaKeyValueEventListener(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string? f, ref string? g) {
        // Expands both paths to absolute form in place, resolving relative paths against the
        // current directory. This lets two spellings of the same location match when they are
        // compared afterwards. A null or empty path throws.
        f = Path.GetFullPath(f!);
        g = Path.GetFullPath(g!);
        b = 4;
        c = 210;
        return default;
    }

    /// <summary>
    /// Returns false and clears b.
    /// </summary>
    private static bool rgvargTrySetApartmentState(ref int a, ref int b, ref int c) {
        bool flag = false;
        b = 0;
        return flag;
    }

    private static void LUIDOpenBaseKey(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param>? e, ref List<IGH_Param>? f, ref List<IGH_Param>? g, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator i, ref ToUIntSoapIdref j, ref IGH_Param? k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> r) {
        // Pairs the enumerator's current item with a value that a static method derives from its
        // Type. It then searches e with the pair's predicate and keeps the match, or null, in k.
        j = new ToUIntSoapIdref();
        j.YearsetUrl = i.Current;
        j.ToTupleMLangEncoder = UIntArrayTypeInfogetEncodedType.EnabledForAnyListenerAPPXFLAGSAPPXNGEN.IProducerConsumerCollectionAssemblyReferenceFlags(j.YearsetUrl!.Type);
        k = e!.Find(j.SparselyPopulatedArrayAddInfoGetString);
        // Selects 383 when a matching parameter was found and 382 when it was not.
        a = ((k == null) ? 0 : 1) * 1 + 382;
    }

    private static string? getWriteArgumentException(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string i) {
        // Sets b to 3 and returns null without opening a dialog.
        b = 3;
        return default;
    }
}
