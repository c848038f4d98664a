/*
 * Step routines for several state machines behind a Grasshopper script component. Each static
 * method runs one step, reads and writes the caller's locals through ref parameters, and picks the
 * following step by writing nextState, or sets flowKind and flowTarget instead. Steps of the same
 * machine share one parameter list: a walk over file paths with paths, pathIndex and store; a
 * write-out of FileContentInfo entries to outputPath; JSON reading with document and element; and
 * loops over CodeIDEBaseComponent lists. Conditions become 0 or 1 and then a state number by
 * arithmetic, so each branch is a base plus an offset.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using GhostWriter.src.AssemblyAttributesGoHereSMSystemAclProtected;
using GhostWriter.src.DSACspObjectIOException;
using GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.setSaveAccessControlActions;
namespace GhostWriter
{
  public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
  {
    #region other declarations
    /// <summary>
    /// Loop test over owner.ISerializationRootObjectFHidden. Its bool result is always default
    /// (false), so the caller should go by nextState, not by the return value.
    /// </summary>
    private static bool InternetCacheIsVerified(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref object boxed, ref Guid guid, ref string[] files, ref string rootPath, ref int entryIndex, ref FileContentInfo entry, ref DefaultInterpolatedStringHandler text1, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref DefaultInterpolatedStringHandler text6, ref DefaultInterpolatedStringHandler text7, ref DefaultInterpolatedStringHandler text8, ref DefaultInterpolatedStringHandler text9, ref DefaultInterpolatedStringHandler text10, ref Exception error, ref int count, ref BgeUnSystemDefinedImpl store, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativeFolder, ref DefaultInterpolatedStringHandler text11, ref string label, ref DefaultInterpolatedStringHandler text12, ref DefaultInterpolatedStringHandler text13, ref DefaultInterpolatedStringHandler text14, ref DefaultInterpolatedStringHandler text15, ref DefaultInterpolatedStringHandler text16, ref byte[] bytes, ref DefaultInterpolatedStringHandler text17, ref DefaultInterpolatedStringHandler text18, ref DefaultInterpolatedStringHandler text19, ref DefaultInterpolatedStringHandler text20, ref Exception lastError, GH_IWriter writer, CodeIDEBaseComponent owner)
    {
      // Worked case: with a Count of 3 and entryIndex 2, v is 1 and nextState is 30 - 7 = 23,
      // staying in the loop; at entryIndex 3, v is 0 and nextState is 30.
      int v = entryIndex < owner.ISerializationRootObjectFHidden.Count ? 1 : 0;
      nextState = 30 + v * -7;
      return default;
    }
    /// <summary>
    /// Sets only flowKind to 0 and leaves nextState and the handler and folder locals as they were.
    /// </summary>
    private static void SendCommandsetDefaultGrantSet(ref int nextState, ref int flowKind, ref int flowTarget, ref string folder, ref object boxed, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent owner)
    {
      flowKind = 0;
    }
    /// <summary>
    /// Always returns null and sets flowKind to 0, whatever fileName and arguments hold.
    /// </summary>
    private static Process getIsClassWaitAll(ref int nextState, ref int flowKind, ref int flowTarget, CodeIDEBaseComponent owner, string fileName, string arguments)
    {
      flowKind = 0;
      return null;
    }
    /// <summary>
    /// Body of the path walk. It splits paths[pathIndex] into path, extension, file name and a
    /// folder derived from rootPath and the path's directory, then asks store whether rootPath and
    /// path pass its check. True leads to 38 and false to 33.
    /// </summary>
    private static bool getIndexaddAssemblyResolve(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref object boxed, ref Guid guid, ref string[] files, ref string rootPath, ref int entryIndex, ref FileContentInfo entry, ref DefaultInterpolatedStringHandler text1, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref DefaultInterpolatedStringHandler text6, ref DefaultInterpolatedStringHandler text7, ref DefaultInterpolatedStringHandler text8, ref DefaultInterpolatedStringHandler text9, ref DefaultInterpolatedStringHandler text10, ref Exception error, ref int count, ref BgeUnSystemDefinedImpl store, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativeFolder, ref DefaultInterpolatedStringHandler text11, ref string label, ref DefaultInterpolatedStringHandler text12, ref DefaultInterpolatedStringHandler text13, ref DefaultInterpolatedStringHandler text14, ref DefaultInterpolatedStringHandler text15, ref DefaultInterpolatedStringHandler text16, ref byte[] bytes, ref DefaultInterpolatedStringHandler text17, ref DefaultInterpolatedStringHandler text18, ref DefaultInterpolatedStringHandler text19, ref DefaultInterpolatedStringHandler text20, ref Exception lastError, GH_IWriter writer, CodeIDEBaseComponent owner)
    {
      // pathIndex must be below paths.Length, or the array read throws IndexOutOfRangeException;
      // the loop tests at 176 and 311 keep it inside that range.
      string current = paths[pathIndex];
      path = current;
      string currentExtension = Path.GetExtension(path);
      extension = currentExtension;
      string currentName = Path.GetFileName(path);
      fileName = currentName;
      string currentFolder = GhostWriter.src.NormalgetJustification.ContextInArrayAssemblyRequestEntryFieldId.GetFuncDescMachineAccount(rootPath, Path.GetDirectoryName(path));
      relativeFolder = currentFolder;
      // Worked case: a passing check gives v = 1 and nextState 33 + 5 = 38; a failing one gives
      // 33.
      int v = store.getThreeLetterISOLanguageNamegetValues(rootPath, path) ? 1 : 0;
      nextState = 33 + v * 5;
      return default;
    }
    /// <summary>
    /// Always moves on to state 97, with no test.
    /// </summary>
    private static void MayCorruptProcessgetGetMethod(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object boxed, ref string name, ref string relativePath, ref string filePath, ref string content, ref string outputPath, CodeIDEBaseComponent owner)
    {
      nextState = 97;
    }
    /// <summary>
    /// Returns false and sets flowKind to 0, leaving nextState alone.
    /// </summary>
    private static bool CopygetDeclaredConstructors(ref int nextState, ref int flowKind, ref int flowTarget)
    {
      bool result = false;
      flowKind = 0;
      return result;
    }
    /// <summary>
    /// Starts a walk over the list returned by
    /// owner.ResolvedAssembliesAssemblyRequestpermissionSetID(). List&lt;T&gt;.Enumerator is a
    /// struct, so it is kept in the ref parameter; later steps then advance this same copy and not
    /// a local one.
    /// </summary>
    private static void ConvertTypeLibToAssemblyReadToEndAsyncInternald(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner, bool flag)
    {
      // The enumerator starts before the first item, so Current must not be read until a MoveNext
      // has returned true.
      components = owner.ResolvedAssembliesAssemblyRequestpermissionSetID().GetEnumerator();
      nextState = 209;
    }
    /// <summary>
    /// Expires the current component and advances the walk. Passing false to ExpireSolution asks
    /// Grasshopper not to start a new solution at once.
    /// </summary>
    private static void ServerSecurityLoadWithPartialName(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent component, CodeIDEBaseComponent owner)
    {
      component.ExpireSolution(false);
      int v = components.MoveNext()
          ? 1
          : 0;
      // More items give 222 - 3 = 219, and the end of the list gives 222.
      // FullyQualifiedNameArrayListEnumeratorSimple uses the same two states.
      nextState = 222 + v * -3;
    }
    private static void tpHostedStartListening(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object boxed, ref string name, ref string relativePath, ref string filePath, ref string content, ref string outputPath, CodeIDEBaseComponent owner)
    {
      // A non-null BinaryContent leads to 96 and a null one to 97, where
      // MayCorruptProcessgetGetMethod also leads.
      int noBinary = entry.BinaryContent != null ? 0 : 1;
      nextState = 96 + noBinary * 1;
    }
    private static void ResourceManagerNeutralResourcesFoundPurgeAccessRules(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref object boxed, ref string text, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
    {
      // Current is read before MoveNext, so this step relies on an earlier MoveNext having
      // returned true.
      CodeIDEBaseComponent component = components.Current;
      // Clears both the NestedPrivateMemberReference and ScriptCode fields of each visited
      // component.
      component.NestedPrivateMemberReference = null;
      component.ScriptCode = null;
      int v = components.MoveNext() ? 1 : 0;
      // More items give 261 - 2 = 259, and the end of the list gives 261.
      nextState = 261 + v * -2;
    }
    private static void CopyToEnumerateDirectories(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, GH_DocumentContext context, CodeIDEBaseComponent owner, GH_Document document)
    {
      // Deletes the owner's script folder and everything in it, because the second argument is
      // true. Directory.Delete throws DirectoryNotFoundException if the folder is gone, which is
      // where the caught parameter of this step family comes in.
      Directory.Delete(owner.GetScriptFolderPath(), true);
      // Leaves the normal state chain with flowKind 4 and flowTarget 292 instead of setting
      // nextState.
      flowKind = 4;
      flowTarget = 292;
    }
    /// <summary>
    /// Sets text to null, sets flowKind 5 and flowTarget 176, and returns null.
    /// </summary>
    private static string ComEventsSinkOwnerDefaulted(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref List<string> lines, ref string text, ref object boxed, CodeIDEBaseComponent owner)
    {
      string empty = null;
      text = empty;
      flowKind = 5;
      flowTarget = 176;
      return default;
    }
    /// <summary>
    /// Sets only flowKind to 0, leaving snapshot and the flags as they were.
    /// </summary>
    private static void SingleDomainNtlmAuthenticationSid(ref int nextState, ref int flowKind, ref int flowTarget, ref string folder, ref bool changed, ref bool hasFiles, ref ArgumentInvalidArgumentForComparisonHaveTime snapshot, CodeIDEBaseComponent owner)
    {
      flowKind = 0;
    }
    private static void ProgressNotificationCreateToken(ref int nextState, ref int flowKind, ref int flowTarget, CodeIDEBaseComponent owner, IGH_PreviewArgs args)
    {
      // Forwards the preview arguments unchanged to the owner's DrawViewportMeshes and then ends
      // the machine with flowKind 0.
      owner.DrawViewportMeshes(args);
      flowKind = 0;
    }
    private static void getMaxCharCountMaximumAge(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref object boxed, ref string text, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
    {
      // Leaves through flowKind 3 with target 254, without reading the JSON locals.
      flowKind = 3;
      flowTarget = 254;
    }
    /// <summary>
    /// Same advance as ServerSecurityLoadWithPartialName, but without expiring the current
    /// component: more items give 219 and the end gives 222.
    /// </summary>
    private static void FullyQualifiedNameArrayListEnumeratorSimple(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent component, CodeIDEBaseComponent owner)
    {
      int v = components.MoveNext()
          ? 1
          : 0;
      nextState = 222 + v * -3;
    }
    /// <summary>
    /// Retry-limit test on attempt. Values 0 to 4 give v = 1 and state 203 - 17 = 186; 5 or more
    /// gives 203. The returned bool is always false.
    /// </summary>
    private static bool getCurrentRegionMuiMapping(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref int attempt, ref IEnumerator<string> lines, ref FileStream stream, ref bool locked, CodeIDEBaseComponent owner)
    {
      int v = attempt < 5 ? 1 : 0;
      nextState = 203 + v * -17;
      return default;
    }
    /// <summary>
    /// A string-valued JSON element goes one way and every other ValueKind, null included, goes the
    /// other.
    /// </summary>
    private static void getPercentDecimalDigitsopLessThanOrEqual(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref object boxed, ref string text, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
    {
      int v = element.ValueKind == JsonValueKind.String
          ? 1
          : 0;
      // Worked case: for a string, v = 1 gives (0) * -1 + 247 = 247; otherwise v = 0 gives (-1) *
      // -1 + 247 = 248.
      nextState = (v - 1) * -1 + 247;
    }
    private static string getIsBitProcessIsAbstract(ref int nextState, ref int flowKind, ref int flowTarget, ref string text, ref ReadOnlySpan<char> first, ref ReadOnlySpan<char> second, ref object boxed, ref Guid guid, CodeIDEBaseComponent owner)
    {
      // Copies owner.RuntimeGuid into the shared guid before formatting it, so later steps see the
      // same value.
      Guid runtimeGuid = owner.RuntimeGuid;
      guid = runtimeGuid;
      // Guid.ToString() uses the hyphenated "D" format, so element 0 of the split is always the
      // first group of 8 hex digits. The returned prefix is always 8 characters long.
      string prefix = guid.ToString()
          .Split('-',
          StringSplitOptions.None)[0];
      flowKind = 0;
      return prefix;
    }
    /// <summary>
    /// Runs owner.BeforeSolveInstance before loading settings for the owner, so the base class hook
    /// fires even when no IDE is available.
    /// </summary>
    private static void DisposeNumberDecimalDigits(ref int nextState, ref int flowKind, ref int flowTarget, ref getEncodingVariantType settings, ref object boxed, CodeIDEBaseComponent owner)
    {
      owner.BeforeSolveInstance();
      getEncodingVariantType loaded = setShadowCopyDirectoriesgetHasCurrent.setParametersgetReflectionOnly(owner);
      settings = loaded;
      // HasAvailableIde true gives 319 + 1 = 320, and false gives 319.
      int v = settings
           .HasAvailableIde
          ? 1
          : 0;
      nextState = 319 + v * 1;
    }
    /// <summary>
    /// Test on second: null, empty or whitespace-only gives 166, and anything else gives 167. Like
    /// the other two steps on first and second, the bool it returns is always false.
    /// </summary>
    private static bool GetRectSetCompressedStack(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref bool result, ref string first, ref string second)
    {
      int v = string.IsNullOrWhiteSpace(second) ? 0 : 1;
      nextState = 166 + v * 1;
      return default;
    }
    /// <summary>
    /// Disposing JsonDocument returns its pooled memory. Any JsonElement taken from it, root and
    /// element included, throws ObjectDisposedException if read after this step.
    /// </summary>
    private static void GetSatelliteAssemblyFilterTypeName(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref object boxed, ref string text, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
    {
      document.Dispose();
      flowKind = 1;
    }
    private static void CommonOemLinksRoundtripKind(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator entries, ref CodeIDEBaseComponent.FileContentInfo entry, ref object boxed, ref string name, ref string relativePath, ref string filePath, ref string content, ref string outputPath, CodeIDEBaseComponent owner)
    {
      // File.Exists returns false for a missing file and also for a path it cannot check, so both
      // lead to the same state.
      int missing = File.Exists(outputPath)
          ? 0
          : 1;
      // A missing outputPath gives 91 and an existing one gives 90.
      nextState = 90 + missing * 1;
    }
    private static void UCOMIExpandoUpdateKwdTriggers(ref int nextState, ref int flowKind, ref int flowTarget, ref string folder, ref object boxed, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent owner)
    {
      // A set StrongNameKeyGenControlFlags gives 233 and a null one gives 234.
      int v = owner.StrongNameKeyGenControlFlags != null ? 0 : 1;
      nextState = 233 + v * 1;
    }
    /// <summary>
    /// Increments pathIndex and loops while it stays below paths.Length. Worked case with 2 paths:
    /// 0 becomes 1, which gives 40 - 8 = 32; 1 becomes 2, which gives 40. Its bool result is always
    /// false.
    /// </summary>
    private static bool DaylightNameIMPLTYPEFLAGFDEFAULTVTABLE(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref object boxed, ref Guid guid, ref string[] files, ref string rootPath, ref int entryIndex, ref FileContentInfo entry, ref DefaultInterpolatedStringHandler text1, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref DefaultInterpolatedStringHandler text6, ref DefaultInterpolatedStringHandler text7, ref DefaultInterpolatedStringHandler text8, ref DefaultInterpolatedStringHandler text9, ref DefaultInterpolatedStringHandler text10, ref Exception error, ref int count, ref BgeUnSystemDefinedImpl store, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativeFolder, ref DefaultInterpolatedStringHandler text11, ref string label, ref DefaultInterpolatedStringHandler text12, ref DefaultInterpolatedStringHandler text13, ref DefaultInterpolatedStringHandler text14, ref DefaultInterpolatedStringHandler text15, ref DefaultInterpolatedStringHandler text16, ref byte[] bytes, ref DefaultInterpolatedStringHandler text17, ref DefaultInterpolatedStringHandler text18, ref DefaultInterpolatedStringHandler text19, ref DefaultInterpolatedStringHandler text20, ref Exception lastError, GH_IWriter writer, CodeIDEBaseComponent owner)
    {
      int next = pathIndex + 1;
      pathIndex = next;
      int v = pathIndex < paths.Length ? 1 : 0;
      nextState = 40 + v * -8;
      return default;
    }
    /// <summary>
    /// Advances the component walk: more items give 210 and the end gives 212.
    /// </summary>
    private static void RuntimeTypeIsConsoleEnabled(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner, bool flag)
    {
      int v = components.MoveNext() ? 1 : 0;
      nextState = 212 + v * -2;
    }
    private static void PrimitiveArrayStoreAssemblyFileEnumeration(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref string folder, ref object boxed, ref string[] files, ref int fileIndex, ref BgeUnSystemDefinedImpl store, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativeFolder, ref string text, ref byte[] bytes, ref Exception error, CodeIDEBaseComponent owner)
    {
      // Always moves on to state 108.
      nextState = 108;
    }
    /// <summary>
    /// Post-solve step. It runs AfterSolveInstance, resolves the script folder, calls
    /// TextWriterSourceName, and decides readiness, refresh and snapshot before passing everything
    /// to the final helper.
    /// </summary>
    private static void EnumCategoryInstancesLocalPath(ref int nextState, ref int flowKind, ref int flowTarget, ref string folder, ref ArgumentInvalidArgumentForComparisonHaveTime snapshot, CodeIDEBaseComponent owner)
    {
      owner.AfterSolveInstance();
      string scriptFolder = owner.GetScriptFolderPath();
      folder = scriptFolder;
      owner.TextWriterSourceName();
      // folderReady is taken before the refresh helpers run, so the branch at the end reflects the
      // folder as it was at this point.
      bool folderReady = PreferredBitStringBuilderAnsi.InternalEncodingDataItemBindToField(folder);
      // A refresh is forced when NoFlagsErrors is set; otherwise the helper decides for the
      // folder. The || skips the helper call whenever the flag is true.
      bool refresh = owner.NoFlagsErrors || UserCustomCultureAsUnknown.setCustomErrorsModeReadSByte(folder);
      ArgumentInvalidArgumentForComparisonHaveTime current = null;
      snapshot = current;
      if (refresh)
      {
        current = UserCustomCultureAsUnknown.getModuleHandleFrameworkEventSource(owner, folder);
        snapshot = current;
        UserCustomCultureAsUnknown.getCommandLineFileGetConstructors(folder);
        // Resetting the flag here makes a forced refresh happen only once per setting. Without a
        // refresh, snapshot stays null when the helper receives it.
        owner.NoFlagsErrors = false;
      }
      PreferredBitStringBuilderAnsi.AsyncCausalitySynchronousWorkgetGenericParameterAttributes(owner, folder, owner.AgentSnapshotRuntimeName, snapshot, owner.AgentSnapshotRuntimeInfo);
      int v = folderReady ? 0 : 1;
      // A ready folder gives 331 and a folder that is not ready gives 332.
      nextState = 331 + v * 1;
    }
    private static void EventChannelMuiResourceTypeIdIntStringIdsSize(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref object boxed, ref string text, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
    {
      // Sets only flowKind to 0.
      flowKind = 0;
    }
    private static void metwSessionIdPrivateBinPath(ref int nextState, ref int flowKind, ref int flowTarget, CodeIDEBaseComponent owner, Guid guid)
    {
      // Stores the given guid on the owner and ends with flowKind 0.
      owner.getGuidToUpperInvariant = guid;
      flowKind = 0;
    }
    private static void getFieldNamesIsJITOptimizerDisabled(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner, bool flag)
    {
      // Leaves through flowKind 3 with target 214.
      flowKind = 3;
      flowTarget = 214;
    }
    private static List<CodeIDEBaseComponent> InProcessServerGetDayName(ref int nextState, ref int flowKind, ref int flowTarget, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent owner)
    {
      // Returns the shared list reference itself, not a copy, so changes to it are seen by both
      // holders.
      List<CodeIDEBaseComponent> result = components;
      flowKind = 0;
      return result;
    }
    private static void StructuralComparisonsgetDomainIdentity(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref string folder, ref object boxed, ref string[] files, ref int fileIndex, ref BgeUnSystemDefinedImpl store, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativeFolder, ref string text, ref byte[] bytes, ref Exception error, CodeIDEBaseComponent owner)
    {
      // Loop test for the second path walk: an index inside the array gives 104 and an index past
      // the end gives 112.
      int v = pathIndex < paths.Length ? 1 : 0;
      nextState = 112 + v * -8;
    }
    private static void VerifyDatasearchOption(ref int nextState, ref int flowKind, ref int flowTarget, ref string[] files, ref int fileIndex, ref string fileName, ref FileInfo fileInfo, ref double size, ref DefaultInterpolatedStringHandler text, ref object boxed, CodeIDEBaseComponent owner)
    {
      // Directory.GetFiles lists only files at the top level of the folder that holds the script
      // file. Path.GetDirectoryName returns null for a root path, and GetFiles would then throw
      // ArgumentNullException.
      string[] found = Directory.GetFiles(Path.GetDirectoryName(owner.GetScriptFilePath()));
      files = found;
      int start = 0;
      // The file walk starts at index 0 and goes to state 118.
      fileIndex = start;
      nextState = 118;
    }
    private static bool getPercentSymbolsetKeyAlgorithm(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref bool result, ref string first, ref string second)
    {
      // Test on first: blank gives 165 + 1 = 166, the same state a blank second leads to;
      // non-blank gives 165.
      int v = string.IsNullOrWhiteSpace(first) ? 1 : 0;
      nextState = 165 + v * 1;
      return default;
    }
    private static bool CategoryMembershipSectionSameProcess(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref bool result, ref string first, ref string second)
    {
      // Always moves on to state 168 and returns false.
      nextState = 168;
      return default;
    }
    private static void STAAssemblyLoadEventArgs(ref int nextState, ref int flowKind, ref int flowTarget, ref string folder, ref bool changed, ref bool hasFiles, ref ArgumentInvalidArgumentForComparisonHaveTime snapshot, CodeIDEBaseComponent owner)
    {
      // Clears snapshot whatever happens, then hasFiles true gives 273 and false gives 274.
      ArgumentInvalidArgumentForComparisonHaveTime empty = null;
      snapshot = empty;
      int v = hasFiles ? 0 : 1;
      nextState = 273 + v * 1;
    }
    private static void MustUnderstandgetWindowClassSection(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object boxed, ref string name, ref string relativePath, ref string filePath, ref string content, ref string outputPath, CodeIDEBaseComponent owner)
    {
      // A binary entry gives 95 and a text entry gives 97.
      int v = entry.IsBinary ? 0 : 1;
      nextState = 95 + v * 2;
    }
    private static void getIsInvalidsetCachePath(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object boxed, ref string name, ref string relativePath, ref string filePath, ref string content, ref string outputPath, CodeIDEBaseComponent owner)
    {
      // WriteAllBytes creates outputPath or overwrites it completely. It throws if BinaryContent
      // is null, so the null test at 73 must come first.
      File.WriteAllBytes(outputPath, entry.BinaryContent);
      int v = entries.MoveNext() ? 1 : 0;
      // More entries give 98 - 22 = 76, and the end of the list gives 98.
      nextState = 98 + v * -22;
    }
    /// <summary>
    /// Builds the context menu. It creates menu state tied to the owner, lets the owner add its own
    /// items, adds a separator, and counts entries. A count above 0 gives 63, and 0 or a negative
    /// count gives 62.
    /// </summary>
    private static void GetDeclaredFieldPOLICYLOOKUPNAMES(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref AlreadyInstalledReadToEndAsyncd menuState, ref int itemCount, ref DefaultInterpolatedStringHandler text, ref object boxed, ref string label, ref getEncodingVariantType settings, ref ToolStripMenuItem menuItem, ref List<AllInternalsVisiblegetDeniedPermissions>.Enumerator entries, ref AllInternalsVisiblegetDeniedPermissions entry, ref useApmPatternFreeBufferStillTooYoung entryState, ref bool enabled, CodeIDEBaseComponent owner, ToolStripDropDown menu)
    {
      AlreadyInstalledReadToEndAsyncd created = new AlreadyInstalledReadToEndAsyncd();
      menuState = created;
      menuState.EnumRunningIsDiscretionaryAclCanonical = owner;
      owner.AppendAdditionalComponentMenuItems(menu);
      GH_DocumentObject.Menu_AppendSeparator(menu);
      int found = owner.GetAuditRulesKeySpec();
      itemCount = found;
      int v = itemCount > 0 ? 1 : 0;
      nextState = 62 + v * 1;
    }
    private static void PathDiscoveryVolatileRead(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner, bool flag)
    {
      // Calls APPXFLAGSINITIALIZEDO(false) on each component in turn. Current is valid only after
      // a MoveNext that returned true.
      components.Current.APPXFLAGSINITIALIZEDO(false);
      int v = components.MoveNext() ? 1 : 0;
      nextState = 212 + v * -2;
    }
    private static void DTSubStringKeyboardLayoutId(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref string folder, ref object boxed, ref string[] files, ref int fileIndex, ref BgeUnSystemDefinedImpl store, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativeFolder, ref string text, ref byte[] bytes, ref Exception error, CodeIDEBaseComponent owner)
    {
      // Increments pathIndex for the second path walk: more paths give 104 and none give 112,
      // matching the test at 236.
      int next = pathIndex + 1;
      pathIndex = next;
      int v = pathIndex < paths.Length ? 1 : 0;
      nextState = 112 + v * -8;
    }
    private static void FiltersRuntimeCompatibilityAttribute(ref int nextState, ref int flowKind, ref int flowTarget, CodeIDEBaseComponent owner)
    {
      // Calls the owner's GetDirectoryNamesVARFLAGFDISPLAYBIND with true and ends with flowKind 0.
      owner.GetDirectoryNamesVARFLAGFDISPLAYBIND(true);
      flowKind = 0;
    }
    private static void DoubleArrayValidKeySize(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object boxed, ref string name, ref string relativePath, ref string filePath, ref string content, ref string outputPath, CodeIDEBaseComponent owner)
    {
      // GetLastWriteTimeUtc returns UTC, and a DateTime comparison ignores Kind, so
      // entry.LastModified must also be UTC for the test to be meaningful. A disk file newer than
      // the entry gives 97; otherwise the result is 81.
      int v = File.GetLastWriteTimeUtc(filePath) > entry.LastModified ? 1 : 0;
      nextState = 81 + v * 16;
    }
    private static bool ExclusiveSchedulerDocType(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref object boxed, ref Guid guid, ref string[] files, ref string rootPath, ref int entryIndex, ref FileContentInfo entry, ref DefaultInterpolatedStringHandler text1, ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3, ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5, ref DefaultInterpolatedStringHandler text6, ref DefaultInterpolatedStringHandler text7, ref DefaultInterpolatedStringHandler text8, ref DefaultInterpolatedStringHandler text9, ref DefaultInterpolatedStringHandler text10, ref Exception error, ref int count, ref BgeUnSystemDefinedImpl store, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativeFolder, ref DefaultInterpolatedStringHandler text11, ref string label, ref DefaultInterpolatedStringHandler text12, ref DefaultInterpolatedStringHandler text13, ref DefaultInterpolatedStringHandler text14, ref DefaultInterpolatedStringHandler text15, ref DefaultInterpolatedStringHandler text16, ref byte[] bytes, ref DefaultInterpolatedStringHandler text17, ref DefaultInterpolatedStringHandler text18, ref DefaultInterpolatedStringHandler text19, ref DefaultInterpolatedStringHandler text20, ref Exception lastError, GH_IWriter writer, CodeIDEBaseComponent owner)
    {
      // Sets up the path walk: count restarts at 0 and store is loaded for rootPath.
      int i = 0;
      count = i;
      BgeUnSystemDefinedImpl loaded =
          BgeUnSystemDefinedImpl.AsDateReadAttributes(rootPath);
      store = loaded;
      // paths gets the same array reference as files, not a copy.
      string[] all = files;
      paths = all;
      int start = 0;
      pathIndex = start;
      // State 39 comes next, and the loop test at 176 later returns to 32 or 40.
      nextState = 39;
      return default;
    }
    private static void IsExceptionalBrowserSearch(ref int nextState, ref int flowKind, ref int flowTarget, CodeIDEBaseComponent owner)
    {
      // Stores the result of DefineMethodOverrideorderedSource in LPArraySingle and ends with
      // flowKind 0.
      owner.LPArraySingle = owner.DefineMethodOverrideorderedSource();
      flowKind = 0;
    }
    private static void FoundYearPatternFlagDenyOnlyWindowsDeviceGroup(ref int nextState, ref int flowKind, ref int flowTarget, ref setPercentPositivePatternReadBlockAsyncInternald closure, ref object boxed, ref string text, CodeIDEBaseComponent owner)
    {
      // Creates a fresh closure object on each run and links it to the owner, so anything captured
      // later sees this owner.
      setPercentPositivePatternReadBlockAsyncInternald
                  created =
              new setPercentPositivePatternReadBlockAsyncInternald();
      closure =
              created;
      closure.EventSourceIndexEnumIntTypeInfo = owner;
      // A null IReadOnlyCollectionReleaseMutex gives 236 and a set one gives 237.
      int v = owner
              .IReadOnlyCollectionReleaseMutex ==
          null
          ? 0
          : 1;
      nextState =
          236 + v * 1;
    }
    private static void OnValueChangedGetAccessors(ref int nextState, ref int flowKind, ref int flowTarget, ref string[] files, ref int fileIndex, ref string fileName, ref FileInfo fileInfo, ref double size, ref DefaultInterpolatedStringHandler text, ref object boxed, CodeIDEBaseComponent owner)
    {
      // fileIndex must be below files.Length, or the array read throws IndexOutOfRangeException.
      string item = files[fileIndex];
      Path.GetExtension(item);
      fileName = Path.GetFileName(item);
      // FileInfo reads the file's state on first access, so Exists reflects the moment of this
      // check.
      fileInfo = new FileInfo(item);
      int missing = fileInfo.Exists
          ? 0
          : 1;
      // An existing file gives 115 and a missing one gives 115 + 2 = 117.
      nextState = 115 + missing * 2;
    }
    #endregion
  }
}
