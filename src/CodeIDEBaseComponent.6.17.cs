/*
 * Static step functions that together run state machines for CodeIDEBaseComponent, a Grasshopper
 * component. Each step gets the machine's working variables by ref along with state, exit and
 * resume. It does one small piece of work, then either writes the number of the next step into
 * state or sets exit, sometimes with a resume step. Most branches turn a condition into 0 or 1,
 * then scale and offset it to pick the next step. Enumerators, streams, dialogs and JSON documents
 * live in those ref variables, so one step can create a resource and a later step can use or
 * dispose it.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Runtime;
using System.Timers;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Runtime.InteropServices;

using Grasshopper;
using Grasshopper.Kernel;
using Rhino.Geometry;
using GhostWriter.Properties;
using System.Windows.Forms;

namespace GhostWriter
{
  public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
  {
    /// <summary>
    /// Returns a fresh AutoFlushgetLatencyMode, built with -2 and bound to self, as the string
    /// sequence, and finishes at once with exit 0. Nothing is enumerated here; the work runs only
    /// when a caller iterates the returned object.
    /// </summary>
    private static IEnumerable<string> getTypeTokenEvidence(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent self)
    {
    AutoFlushgetLatencyMode iterator = new AutoFlushgetLatencyMode(-2);
    iterator.NullReferenceExceptionEnableProperty = self;
    exit = 0;
    return iterator;
    }
    /// <summary>
    /// Releases the stream that the File.Open step stored in the shared ref variable, then leaves
    /// with exit code 4. The bool result is only the default false.
    /// </summary>
    private static bool getProcessorCountHideBySig(ref int state, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent self)
    {
    stream.Dispose();
    exit = 4;
    bool result = default;
    return result;
    }
    /// <summary>
    /// Stores the enumerator's current parameter as the output parameter. It then picks step 402
    /// when isInput is true and 401 otherwise, so input and output lists take separate paths.
    /// </summary>
    private static void BinaryCrossAppDomainStringError(ref int state, ref int exit, ref int resume, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> newParams, ref List<IGH_Param> outputs, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator definitions, ref getOSXgetActivationType definition, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param inputParam, ref IGH_Param outputParam, ref object boxed, bool isInput, CodeIDEBaseComponent self, List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> definitionList)
    {
    IGH_Param current = paramEnumerator.Current;
    outputParam = current;
    // Example: isInput true gives 1 * 1 + 401 = 402; false gives 0 + 401 = 401.
    int nextState = (isInput?1:(0)) * 1 + 401;
    state = nextState;
    }
    /// <summary>
    /// Only branches on force: a forced call goes to step 255 and an unforced one to 256.
    /// </summary>
    private static void GetTypeInfoInstancegetOEMCodePage(ref int state, ref int exit, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent self, bool force)
    {
    int branch;
    if (force) branch = 0; else {
    branch = 1;
    }
    int nextState = branch * 1 + 255;
    state = nextState;
    }
    /// <summary>
    /// Attempt gate for opening a file. While attempt is below 5 the next step is 243 - 17 = 226;
    /// once attempt reaches 5 it is 243.
    /// </summary>
    private static bool ETWHashElementXml(ref int state, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent self)
    {
    // Example: attempt 4 gives 1 * -17 + 243 = 226; attempt 5 gives 0 * -17 + 243 = 243.
    int nextState = (attempt < 5?1:(0)) * -17 + 243;
    state = nextState;
    bool result = default;
    return result;
    }
    /// <summary>
    /// Chooses the read path by the stored id. An id that differs from Guid.Empty leads to step 52,
    /// and any other id leads to step 53.
    /// </summary>
    private static bool ReflectionTypeInfoStringReader(ref int state, ref int exit, ref int resume, Exception error, ref string text, ref object boxed, ref Guid id, ref int count, ref int index, ref DefaultInterpolatedStringHandler message, ref string key, ref string value, ref DateTime timestamp, ref bool flag, ref DefaultInterpolatedStringHandler warning, ref DefaultInterpolatedStringHandler errorMessage, ref DefaultInterpolatedStringHandler fileMessage, ref DefaultInterpolatedStringHandler pathMessage, ref byte[] bytes, ref System.Exception caught, ref DefaultInterpolatedStringHandler readMessage, ref string fileName, ref string filePath, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent self)
    {
    int branch;
    if (id != Guid.Empty) branch = 0; else {
    branch = 1;
    }
    int nextState = branch * 1 + 52;
    state = nextState;
    bool result = default;
    return result;
    }
    /// <summary>
    /// Calls CreateDigestAccountDomainUsersSid with false, then shows ScriptName as the component's
    /// Message (the caption Grasshopper draws under the component) and ends with exit 0.
    /// </summary>
    private static void setApplicationNamePersianCalendar(ref int state, ref int exit, ref int resume, ref MathSymbolgetRevision.setUsageAllowedManaged ideInfo, ref object boxed, CodeIDEBaseComponent self)
    {
    self.CreateDigestAccountDomainUsersSid(false);
    self.Message = self.ScriptName;
    exit = 0;
    }
    /// <summary>
    /// Calls CreateDigestAccountDomainUsersSid with true and ends the machine with exit 0.
    /// </summary>
    private static void SynchronizedServerContextSinkdestination(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent self)
    {
    self.CreateDigestAccountDomainUsersSid(true);
    exit = 0;
    }
    /// <summary>
    /// Opens the current path read-only. The stream is kept in the shared ref variable so that a
    /// later step can read it and the dispose step can release it.
    /// </summary>
    private static bool VTERRORGetGenericParameterConstraints(ref int state, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent self)
    {
    // FileShare.ReadWrite lets the open succeed while another process still has the file open for
    // reading or writing.
    var opened = File.Open(paths.Current, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
    stream = opened;
    state = 230;
    bool result = default;
    return result;
    }
    /// <summary>
    /// Swaps the tracked identity to the current RuntimeGuid and folder. DataPointerCursorVisible
    /// must run while oldGuid and oldFolder still hold the previous values, because the next two
    /// assignments overwrite them.
    /// </summary>
    private static void setAsRTasks(ref int state, ref int exit, ref int resume, ref Guid newGuid, ref string newFolder, CodeIDEBaseComponent self, ref Guid oldGuid, ref string oldFolder)
    {
    var runtimeGuid = self.RuntimeGuid;
    newGuid = runtimeGuid;
    string folder = self.TopLevelAssemblyTypeResolversetAsInt;
    newFolder = folder;
    // The two false flags are passed exactly as written. The call sees the old pair, not the new
    // one.
    self.DataPointerCursorVisible(oldGuid, oldFolder, false, false);
    oldGuid = newGuid;
    oldFolder = newFolder;
    exit = 0;
    }
    /// <summary>
    /// Marks the component's solution as expired through ExpireSolution(true), so Grasshopper
    /// recomputes it, then ends with exit 0.
    /// </summary>
    private static void LifetimeEntrygetOutArgs(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent self, bool recompute)
    {
    self.ExpireSolution(true);
    exit = 0;
    }
    /// <summary>
    /// Sets no new state. It leaves with exit code 4 and records step 390 in resume.
    /// </summary>
    private static void TransformMetadataSizeWindowsImpersonationContext(ref int state, ref int exit, ref int resume, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> newParams, ref List<IGH_Param> outputs, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator definitions, ref getOSXgetActivationType definition, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param inputParam, ref IGH_Param outputParam, ref object boxed, bool isInput, CodeIDEBaseComponent self, List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> definitionList)
    {
    exit = 4;
    resume = 390;
    }
    /// <summary>
    /// Loop test over the parameter list. While index is below parameters.Count the next step is
    /// 414 - 3 = 411; after the last item it is 414.
    /// </summary>
    private static void AsynchronousGetCurFile(ref int state, ref int exit, ref int resume, ref DateStartTan layout, ref List<IGH_Param> parameters, ref bool changed, ref int index, ref int[] indices, ref object boxed, List<IGH_Param> source, bool isInput, CodeIDEBaseComponent self)
    {
    // Example: with 2 parameters, index 1 gives step 411 and index 2 gives step 414.
    int nextState = (index < parameters.Count?1:(0)) * -3 + 414;
    state = nextState;
    }
    /// <summary>
    /// Prepares for an IDE session. It calls BeforeSolveInstance, hands the owning document to
    /// YearDateSepSite, and asks ReleaseReaderLockIObserver for IDE information. The next step is
    /// 360 when an IDE is available and 359 when none is.
    /// </summary>
    private static void SetURIDisallowBindingRedirects(ref int state, ref int exit, ref int resume, ref MathSymbolgetRevision.setUsageAllowedManaged ideInfo, ref object boxed, CodeIDEBaseComponent self)
    {
    self.BeforeSolveInstance();
    // OnPingDocument can return null when the component is not in a document. That value is passed
    // on unchecked here.
    self.YearDateSepSite(self.OnPingDocument());
    var foundIde = GhostWriter.Properties.BadImageFormatExceptiongetCulture.DebuggerMemberFilter.ReleaseReaderLockIObserver(self);
    ideInfo = foundIde;
    int nextState = (ideInfo.HasAvailableIde?1:(0)) * 1 + 359;
    state = nextState;
    }
    /// <summary>
    /// Resolves both paths to absolute form before they are compared, so relative and absolute
    /// spellings of one location match. It leaves with exit code 2 and resume step 210.
    /// </summary>
    private static bool setPaddinggetIsExplicitLayout(ref int state, ref int exit, ref int resume, Exception error, ref bool same, ref string first, ref string second)
    {
    // Path.GetFullPath throws for null or malformed path strings. That exception escapes this step
    // before either ref value changes.
    var firstFull = Path.GetFullPath(first);
    first = firstFull;
    var secondFull = Path.GetFullPath(second);
    second = secondFull;
    exit = 2;
    resume = 210;
    bool result = default;
    return result;
    }
    /// <summary>
    /// Checks the watcher field. A non-null watcher goes to step 318 and a null one goes to step
    /// 319.
    /// </summary>
    private static void getRequiredContractReliabilityContractAttribute(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent self)
    {
    int branch;
    if (self.FileAssociationSectionRemoveAllEventHandlers != null) branch = 0; else {
    branch = 1;
    }
    int nextState = branch * 1 + 318;
    state = nextState;
    }
    /// <summary>
    /// Adds the prepared param to newParams, then moves to the next definition. If another
    /// definition exists the next step is 388 - 7 = 381; when the definitions run out it is 388.
    /// </summary>
    private static void getIsAppEarlierThanWindowsPhoneMangoLimitSize(ref int state, ref int exit, ref int resume, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> newParams, ref List<IGH_Param> outputs, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator definitions, ref getOSXgetActivationType definition, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param inputParam, ref IGH_Param outputParam, ref object boxed, bool isInput, CodeIDEBaseComponent self, List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> definitionList)
    {
    newParams.Add(param);
    int nextState = (definitions.MoveNext()?1:(0)) * -7 + 388;
    state = nextState;
    }
    /// <summary>
    /// Returns the text as it stands and ends with exit 0.
    /// </summary>
    private static string ASCIIByteArrayIEnumVARIANT(ref int state, ref int exit, ref int resume, ref string text, ref object boxed, CodeIDEBaseComponent self)
    {
    string result = text;
    exit = 0;
    return result;
    }
    /// <summary>
    /// Splits the write path on the file list. An empty files array goes to step 29, and a
    /// non-empty one goes to step 38.
    /// </summary>
    private static bool AsymmetricSignatureDeformatterAnyOtherOriginScheme(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref Guid id, ref string[] files, ref string path, ref int index, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler keyMessage, ref DefaultInterpolatedStringHandler countMessage, ref DefaultInterpolatedStringHandler nameMessage, ref DefaultInterpolatedStringHandler pathMessage, ref DefaultInterpolatedStringHandler sizeMessage, ref DefaultInterpolatedStringHandler binaryMessage, ref DefaultInterpolatedStringHandler textMessage, ref DefaultInterpolatedStringHandler hashMessage, ref DefaultInterpolatedStringHandler idMessage, ref DefaultInterpolatedStringHandler errorMessage, ref System.Exception caught, ref int count, ref getTryOffsetLdsflda.HebrewValueIClientFormatterSink sink, ref string[] lines, ref int lineIndex, ref string name, ref string extension, ref string content, ref string fullPath, ref DefaultInterpolatedStringHandler entryMessage, ref string encoded, ref DefaultInterpolatedStringHandler headerMessage, ref DefaultInterpolatedStringHandler footerMessage, ref DefaultInterpolatedStringHandler lineMessage, ref DefaultInterpolatedStringHandler folderMessage, ref DefaultInterpolatedStringHandler savedMessage, ref byte[] bytes, ref DefaultInterpolatedStringHandler writeMessage, ref DefaultInterpolatedStringHandler skipMessage, ref DefaultInterpolatedStringHandler doneMessage, ref DefaultInterpolatedStringHandler failMessage, ref System.Exception writeError, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent self)
    {
    int branch;
    if (files.Length == 0) branch = 0; else {
    branch = 1;
    }
    // Example: zero files gives 0 * 9 + 29 = 29; three files gives 1 * 9 + 29 = 38.
    int nextState = branch * 9 + 29;
    state = nextState;
    bool result = default;
    return result;
    }
    /// <summary>
    /// Ends at once with exit 0 and does no other work.
    /// </summary>
    private static void setDigestAlgorithmSortId(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent self, bool recompute)
    {
    exit = 0;
    }
    /// <summary>
    /// Calls CreateDigestAccountDomainUsersSid with true and ends with exit 0.
    /// </summary>
    private static void ASSEMBLYFLAGSFRAMEWORKScavenge(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent self)
    {
    self.CreateDigestAccountDomainUsersSid(true);
    exit = 0;
    }
    /// <summary>
    /// First step toward a Process for the named IDE. EnsureScriptFiles runs before anything else,
    /// then the path splits on whether a watcher exists: null goes to step 336, non-null to step
    /// 337. The Process returned here is only the default null.
    /// </summary>
    private static Process IsValueCreatedShared(ref int state, ref int exit, ref int resume, ref string arguments, ref object boxed, ref string executable, ref string workingDirectory, ref DefaultInterpolatedStringHandler command, CodeIDEBaseComponent self, string ideName)
    {
    self.EnsureScriptFiles();
    int branch;
    if (self.FileAssociationSectionRemoveAllEventHandlers == null) branch = 0; else {
    branch = 1;
    }
    int nextState = branch * 1 + 336;
    state = nextState;
    Process result = default;
    return result;
    }
    /// <summary>
    /// Calls getIsNeutralCultureApplicationSecurityManager on the component and ends with exit 0.
    /// </summary>
    private static void DictionaryCollection(ref int state, ref int exit, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent self, bool force)
    {
    self.getIsNeutralCultureApplicationSecurityManager();
    exit = 0;
    }
    /// <summary>
    /// Leaves with exit code 3 and records step 292 in resume.
    /// </summary>
    private static void getCreationOptionsgetIsAutoLayout(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref string path, ref string json, ref string key, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement property, ref System.Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent self)
    {
    exit = 3;
    resume = 292;
    }
    /// <summary>
    /// Deletes the file at path. File.Delete does nothing when the file is absent, but it throws
    /// when the directory is missing or the file is locked.
    /// </summary>
    private static void GetScopeVTBLOBOBJECT(ref int state, ref int exit, ref int resume, ref string path, ref string folder, ref string name, CodeIDEBaseComponent self, string fileName)
    {
    File.Delete(path);
    exit = 0;
    }
    /// <summary>
    /// Returns true only when other is a different instance from self. Casting both to object makes
    /// this a reference comparison, so no overloaded equality operator is involved.
    /// </summary>
    private static bool TupleElementNamesAttributeIteratorToEnumeratorAdapter(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent self, CodeIDEBaseComponent other)
    {
    bool isOther = !((object) self == (object) other);
    exit = 0;
    return isOther;
    }
    /// <summary>
    /// Tests whether backupPath is already on disk. If it is, the next step is 100; if not, it is
    /// 101.
    /// </summary>
    private static void MicrosoftTelemetryTypeForwardedFromAttribute(ref int state, ref int exit, ref int resume, System.Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object boxed, ref string name, ref string extension, ref string filePath, ref string content, ref string backupPath, CodeIDEBaseComponent self)
    {
    int branch;
    if (File.Exists(backupPath)) branch = 0; else {
    branch = 1;
    }
    int nextState = branch * 1 + 100;
    state = nextState;
    }
    /// <summary>
    /// Tears down the watcher. EnableRaisingEvents is switched off before Dispose so that no event
    /// fires against a half-released object. The field is then set to null, so that the null checks
    /// in other steps see it as gone.
    /// </summary>
    private static void TypeRequiresRegistrationGetCustomAttributes(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent self)
    {
    self.FileAssociationSectionRemoveAllEventHandlers.EnableRaisingEvents = false;
    self.FileAssociationSectionRemoveAllEventHandlers.Dispose();
    self.FileAssociationSectionRemoveAllEventHandlers = null;
    int branch;
    // Next checks ObjectMapInfoBrfalseS: a non-null value goes to step 320 and a null one goes to
    // step 321.
    if (self.ObjectMapInfoBrfalseS != null) branch = 0; else {
    branch = 1;
    }
    int nextState = branch * 1 + 320;
    state = nextState;
    }
    /// <summary>
    /// Ends with exit 0 and does no other work.
    /// </summary>
    private static void LastCalledTypeIApplicationContext(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref string path, ref string json, ref string key, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement property, ref System.Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent self)
    {
    exit = 0;
    }
    /// <summary>
    /// Removes the current input parameter from the component, passing true as the second argument.
    /// If the parameter enumerator has another item the next step is 392; when it is exhausted the
    /// next step is 396.
    /// </summary>
    private static void TypeResolveHandlerVARFLAGFIMMEDIATEBIND(ref int state, ref int exit, ref int resume, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> newParams, ref List<IGH_Param> outputs, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator definitions, ref getOSXgetActivationType definition, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param inputParam, ref IGH_Param outputParam, ref object boxed, bool isInput, CodeIDEBaseComponent self, List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> definitionList)
    {
    self.Params.UnregisterInputParameter(inputParam, true);
    int nextState = (paramEnumerator.MoveNext()?1:(0)) * -4 + 396;
    state = nextState;
    }
    /// <summary>
    /// Returns false and ends with exit 0.
    /// </summary>
    private static bool mresourceHelperTRACEENABLEINFO(ref int state, ref int exit, ref int resume)
    {
    bool result = false;
    exit = 0;
    return result;
    }
    /// <summary>
    /// Only branches on changed: a change in layout leads to step 413, and no change leads to step
    /// 414.
    /// </summary>
    private static void setSecurityInfrastructuregetIsFullyTrusted(ref int state, ref int exit, ref int resume, ref DateStartTan layout, ref List<IGH_Param> parameters, ref bool changed, ref int index, ref int[] indices, ref object boxed, List<IGH_Param> source, bool isInput, CodeIDEBaseComponent self)
    {
    int branch;
    if (changed) branch = 0; else {
    branch = 1;
    }
    int nextState = branch * 1 + 413;
    state = nextState;
    }
    /// <summary>
    /// Calls EndAllProcess before the base RemovedFromDocument notification. This order stops the
    /// component's processes while it still belongs to the document. It then ends with exit 0.
    /// </summary>
    private static void SearchForTextOfTagaddUnobservedTaskException(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent self, Grasshopper.Kernel.GH_Document document)
    {
    self.EndAllProcess();
    self.RemovedFromDocument(document);
    exit = 0;
    }
    /// <summary>
    /// Sets up the line-parsing loop. It resets lineIndex, builds a sink for path with
    /// InternetGetGeneration and empties the stored file list, then jumps to step 121.
    /// </summary>
    private static void AddOvfgetDebuggingFlags(ref int state, ref int exit, ref int resume, Exception error, ref string path, ref object boxed, ref string[] lines, ref int lineIndex, ref getTryOffsetLdsflda.HebrewValueIClientFormatterSink sink, ref string[] entries, ref int entryIndex, ref string name, ref string extension, ref string content, ref string fullPath, ref string encoded, ref byte[] bytes, ref System.Exception caught, CodeIDEBaseComponent self)
    {
    int startLine = 0;
    lineIndex = startLine;
    getTryOffsetLdsflda.HebrewValueIClientFormatterSink created = getTryOffsetLdsflda.HebrewValueIClientFormatterSink.InternetGetGeneration(path);
    sink = created;
    // The list is cleared here, so entries parsed later replace the earlier contents rather than
    // adding to them.
    self.setDelegategetNamedPermissionSets.Clear();
    // Array assignment copies only the reference, so entries and lines are the same array. A
    // change through one is seen through the other.
    string[] allLines = lines;
    entries = allLines;
    int startEntry = 0;
    entryIndex = startEntry;
    state = 121;
    }
    /// <summary>
    /// Ends with exit 0 and does no other work.
    /// </summary>
    private static void EmitCallLeaseLifeTimeServiceProperty(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent self)
    {
    exit = 0;
    }
    /// <summary>
    /// Releases the parsed JsonDocument and leaves with exit code 4.
    /// </summary>
    private static void IntPtrArrayTypeInfoSuppressIldasmAttribute(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref string path, ref string json, ref string key, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement property, ref System.Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent self)
    {
    document.Dispose();
    exit = 4;
    }
    /// <summary>
    /// Advances the read loop by one. If more items remain the next step is 60 - 6 = 54; after the
    /// last item it is 60.
    /// </summary>
    private static bool ObjectMarshalerCharSetAnsi(ref int state, ref int exit, ref int resume, Exception error, ref string text, ref object boxed, ref Guid id, ref int count, ref int index, ref DefaultInterpolatedStringHandler message, ref string key, ref string value, ref DateTime timestamp, ref bool flag, ref DefaultInterpolatedStringHandler warning, ref DefaultInterpolatedStringHandler errorMessage, ref DefaultInterpolatedStringHandler fileMessage, ref DefaultInterpolatedStringHandler pathMessage, ref byte[] bytes, ref System.Exception caught, ref DefaultInterpolatedStringHandler readMessage, ref string fileName, ref string filePath, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent self)
    {
    // Example: count 3 and index 1 become index 2, which is below 3, so step 54. From index 2,
    // index becomes 3 and the loop leaves to step 60.
    var nextIndex = index + 1;
    index = nextIndex;
    int nextState = (index < count?1:(0)) * -6 + 60;
    state = nextState;
    bool result = default;
    return result;
    }
    /// <summary>
    /// Returns false and ends with exit 0.
    /// </summary>
    private static bool POLICYAUDITLOGADMINgetOwnerThreadID(ref int state, ref int exit, ref int resume)
    {
    bool result = false;
    exit = 0;
    return result;
    }
    /// <summary>
    /// Walks the menu entries. Each entry goes to step 77, and the step after the last entry is 79.
    /// </summary>
    private static void EndDTDSubsetEventWrittenEventArgs(ref int state, ref int exit, ref int resume, System.Exception error, ref int index, ref DefaultInterpolatedStringHandler label, ref object boxed, ref string text, ref ToolStripMenuItem ideItem, ref MathSymbolgetRevision.setUsageAllowedManaged ideInfo, ref ToolStripMenuItem item, ref List<getTryOffsetLdsflda.MuiResourceTypeIdIntStringIdsSizeFromDefaultContext>.Enumerator entries, ref getTryOffsetLdsflda.MuiResourceTypeIdIntStringIdsSizeFromDefaultContext entry, ref PartialTrustVisibilityLevelGetObject handler, ref bool isChecked, CodeIDEBaseComponent self, ToolStripDropDown menu)
    {
    int nextState = (entries.MoveNext()?1:(0)) * -2 + 79;
    state = nextState;
    }
    /// <summary>
    /// Loads the file entry at index into fileInfo. The next step is 32 when the stored entry is
    /// binary and 31 when it is text, so each kind is written in its own way.
    /// </summary>
    private static bool DebugMessageDependencyAttribute(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref Guid id, ref string[] files, ref string path, ref int index, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler keyMessage, ref DefaultInterpolatedStringHandler countMessage, ref DefaultInterpolatedStringHandler nameMessage, ref DefaultInterpolatedStringHandler pathMessage, ref DefaultInterpolatedStringHandler sizeMessage, ref DefaultInterpolatedStringHandler binaryMessage, ref DefaultInterpolatedStringHandler textMessage, ref DefaultInterpolatedStringHandler hashMessage, ref DefaultInterpolatedStringHandler idMessage, ref DefaultInterpolatedStringHandler errorMessage, ref System.Exception caught, ref int count, ref getTryOffsetLdsflda.HebrewValueIClientFormatterSink sink, ref string[] lines, ref int lineIndex, ref string name, ref string extension, ref string content, ref string fullPath, ref DefaultInterpolatedStringHandler entryMessage, ref string encoded, ref DefaultInterpolatedStringHandler headerMessage, ref DefaultInterpolatedStringHandler footerMessage, ref DefaultInterpolatedStringHandler lineMessage, ref DefaultInterpolatedStringHandler folderMessage, ref DefaultInterpolatedStringHandler savedMessage, ref byte[] bytes, ref DefaultInterpolatedStringHandler writeMessage, ref DefaultInterpolatedStringHandler skipMessage, ref DefaultInterpolatedStringHandler doneMessage, ref DefaultInterpolatedStringHandler failMessage, ref System.Exception writeError, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent self)
    {
    // The index must lie within the list's range; if it does not, the list indexer throws an
    // ArgumentOutOfRangeException.
    var currentFile = self.setDelegategetNamedPermissionSets[index];
    fileInfo = currentFile;
    Path.GetExtension(fileInfo.FileName);
    int nextState = ((self.setDelegategetNamedPermissionSets[index].IsBinary?1:(0)) * 1 + 31);
    state = nextState;
    bool result = default;
    return result;
    }
    /// <summary>
    /// Creates the file dialog and keeps it in the ref variable so that later steps can configure
    /// and show it. Control moves to step 349, and the string returned here is only the default
    /// null.
    /// </summary>
    private static string GetTypeLibNamegetShortTimePattern(ref int state, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string selected, string filter, string title)
    {
    var newDialog = new OpenFileDialog();
    dialog = newDialog;
    state = 349;
    string result = default;
    return result;
    }
    /// <summary>
    /// Stores the chosen IDE name in StrongNameTokenFromAssemblyExCompatibilityFlag and ends with
    /// exit 0.
    /// </summary>
    private static void DayOfWeekActivatorLevel(ref int state, ref int exit, ref int resume, ref MathSymbolgetRevision.setUsageAllowedManaged ideInfo, ref getTryOffsetLdsflda.MuiResourceTypeIdIntStringIdsSizeFromDefaultContext entry, ref string ideName, CodeIDEBaseComponent self)
    {
    self.StrongNameTokenFromAssemblyExCompatibilityFlag = ideName;
    exit = 0;
    }
    /// <summary>
    /// Takes an enumerator over the components that DomainIdentityManifestHash returns, then jumps
    /// to step 249. List&lt;T&gt;.Enumerator is a struct, so keeping it in the ref variable is what
    /// preserves its position from one step to the next.
    /// </summary>
    private static void StrongNameKeyGenWindowsRuntimeMarshal(ref int state, ref int exit, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent self, bool force)
    {
    var enumerator = self.DomainIdentityManifestHash().GetEnumerator();
    components = enumerator;
    state = 249;
    }
    /// <summary>
    /// Finishes reading by delegating to the base Read and returns its result. It ends with exit 0.
    /// </summary>
    private static bool SafeLsaReturnBufferHandlesetTypeInformation(ref int state, ref int exit, ref int resume, Exception error, ref string text, ref object boxed, ref Guid id, ref int count, ref int index, ref DefaultInterpolatedStringHandler message, ref string key, ref string value, ref DateTime timestamp, ref bool flag, ref DefaultInterpolatedStringHandler warning, ref DefaultInterpolatedStringHandler errorMessage, ref DefaultInterpolatedStringHandler fileMessage, ref DefaultInterpolatedStringHandler pathMessage, ref byte[] bytes, ref System.Exception caught, ref DefaultInterpolatedStringHandler readMessage, ref string fileName, ref string filePath, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent self)
    {
    bool readResult = self.ReadThroughBase(reader);
    exit = 0;
    return readResult;
    }
    /// <summary>
    /// A static step cannot use base, so this instance wrapper gives static steps access to
    /// GH_Component.Read.
    /// </summary>
    private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader) => base.Read(reader);
    /// <summary>
    /// Ends with exit 0 and does no other work.
    /// </summary>
    private static void getResourceTypeIdIntSleep(ref int state, ref int exit, ref int resume, ref DateStartTan layout, ref List<IGH_Param> parameters, ref bool changed, ref int index, ref int[] indices, ref object boxed, List<IGH_Param> source, bool isInput, CodeIDEBaseComponent self)
    {
    exit = 0;
    }
    /// <summary>
    /// Tests whether filePath is already on disk. If it is, the next step is 90; if not, it is 91.
    /// </summary>
    private static void AssignPrimarygetConsistencyGuarantee(ref int state, ref int exit, ref int resume, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object boxed, ref string name, ref string extension, ref string filePath, ref string content, ref string backupPath, CodeIDEBaseComponent self)
    {
    int branch;
    if (File.Exists(filePath)) branch = 0; else {
    branch = 1;
    }
    int nextState = branch * 1 + 90;
    state = nextState;
    }
    /// <summary>
    /// Passes the found IDE information to SetHeadersIPermissionSetEntry. Then, if the folder
    /// string is null or empty, the next step is 364; otherwise it is 361.
    /// </summary>
    private static void GetFileNameWithoutExtensionRegistrySecurity(ref int state, ref int exit, ref int resume, ref MathSymbolgetRevision.setUsageAllowedManaged ideInfo, ref object boxed, CodeIDEBaseComponent self)
    {
    self.SetHeadersIPermissionSetEntry(ideInfo);
    // Example: an empty folder gives 1 * 3 + 361 = 364; a set folder gives 361.
    int nextState = (string.IsNullOrEmpty(self.TopLevelAssemblyTypeResolversetAsInt)?1:(0)) * 3 + 361;
    state = nextState;
    }
    /// <summary>
    /// Stores the enumerator's current parameter as the input parameter. It then picks step 393 for
    /// the input side and step 394 for the output side.
    /// </summary>
    private static void ProductdefaultPermissionSetID(ref int state, ref int exit, ref int resume, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> newParams, ref List<IGH_Param> outputs, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator definitions, ref getOSXgetActivationType definition, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param inputParam, ref IGH_Param outputParam, ref object boxed, bool isInput, CodeIDEBaseComponent self, List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> definitionList)
    {
    IGH_Param current = paramEnumerator.Current;
    inputParam = current;
    int branch;
    if (isInput) branch = 0; else {
    branch = 1;
    }
    int nextState = branch * 1 + 393;
    state = nextState;
    }
    /// <summary>
    /// Returns the collected components list as it stands and ends with exit 0.
    /// </summary>
    private static List<CodeIDEBaseComponent> EncoderFallbackBufferIsMethodOverloaded(ref int state, ref int exit, ref int resume, ref Grasshopper.Kernel.GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent self)
    {
    var result = components;
    exit = 0;
    return result;
    }
    /// <summary>
    /// Leaves with exit code 5 and records step 234 in resume.
    /// </summary>
    private static bool MethodAccessExceptionSubstringEquals(ref int state, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent self)
    {
    exit = 5;
    resume = 234;
    bool result = default;
    return result;
    }
    /// <summary>
    /// Tests the folder string: null, empty or whitespace leads to step 191, and any other value
    /// leads to step 190. The string returned here is only the default null.
    /// </summary>
    private static string RegistryKeyPtrToStringHString(ref int state, ref int exit, ref int resume, ref string text, ref object boxed, CodeIDEBaseComponent self)
    {
    int nextState = (string.IsNullOrWhiteSpace(self.TopLevelAssemblyTypeResolversetAsInt)?1:0) * 1 + 190;
    state = nextState;
    string result = default;
    return result;
    }
    /// <summary>
    /// Gets the owning document with OnPingDocument. A found document leads to step 147 and a null
    /// one to step 148; the object cast makes this a plain reference test for null.
    /// </summary>
    private static List<CodeIDEBaseComponent> ParentgetFullDateTimePattern(ref int state, ref int exit, ref int resume, ref Grasshopper.Kernel.GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent self)
    {
    var pingedDocument = self.OnPingDocument();
    document = pingedDocument;
    int branch;
    if (((object) document) != null) branch = 0; else {
    branch = 1;
    }
    int nextState = branch * 1 + 147;
    state = nextState;
    List<CodeIDEBaseComponent> result = default;
    return result;
    }
    /// <summary>
    /// Guards the input text. Null, empty or whitespace text leads to step 448, and any other text
    /// leads to step 449.
    /// </summary>
    private static string DirectoryStringResourceManagerStreamFound(ref int state, ref int exit, ref int resume, ref string[] parts, ref int index, ref string result, string text)
    {
    int branch;
    if (string.IsNullOrWhiteSpace(text)) branch = 0; else {
    branch = 1;
    }
    int nextState = branch * 1 + 448;
    state = nextState;
    string value = default;
    return value;
    }
    /// <summary>
    /// Resets the watcher variable to null before branching, so no earlier watcher carries into
    /// this path. Then enabled leads to step 313 and disabled leads to step 314.
    /// </summary>
    private static void FormatterAlgorithmVarianceMask(ref int state, ref int exit, ref int resume, ref string path, ref bool exists, ref bool enabled, ref RemainderFormatPtr.AddAssemblyEvidenceRemotingFieldCachedData watcher, CodeIDEBaseComponent self)
    {
    RemainderFormatPtr.AddAssemblyEvidenceRemotingFieldCachedData noWatcher = null;
    watcher = noWatcher;
    int branch;
    if (enabled) branch = 0; else {
    branch = 1;
    }
    int nextState = branch * 1 + 313;
    state = nextState;
    }
  }
}
