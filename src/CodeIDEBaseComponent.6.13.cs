/*
 * Splits the work of a Grasshopper script component that keeps script files on disk and works with
 * an external IDE into small static steps. Each step receives the shared locals of one larger
 * routine by reference, together with three control integers. A step does one slice of work, such
 * as building a file path, advancing an index or enumerator, reading a JSON value or rebuilding
 * parameters. It then either writes the number of the next step into state, or writes exitState
 * (sometimes with resumeState) to hand control back. Branches are encoded arithmetically: a
 * condition becomes 0 or 1 and is scaled, offset or OR-ed into a step number, so the condition and
 * the constants together pick the successor. Nested classes use the same pattern for file records,
 * undo actions, canvas attributes and cached LINQ predicates.
 */
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Undo;
using Grasshopper.Kernel.Undo.Actions;
using GH_IO.Serialization;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using NumberNegativePatternObjectCloneHelper = GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper;
using MetadataSectionLocalPathNumberGroupSeparator = GhostWriter.src.CurrentAssemblySleep.MetadataSectionLocalPathNumberGroupSeparator;
using BeginGetRequestStreamRuntimeMethodHandleInternal = GhostWriter.src.SetMethodDirectoryName.BeginGetRequestStreamRuntimeMethodHandleInternal;
using getPersistSYSWIN = GhostWriter.src.getCurrentThreadgetEncodingName.getPersistSYSWIN;
using ResizeAssemblyFileVersionAttribute = GhostWriter.src.getCurrentThreadgetEncodingName.ResizeAssemblyFileVersionAttribute;
using getDigestValuegetLongDatePattern = GhostWriter.src.CurrentAssemblySleep.getDigestValuegetLongDatePattern;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Builds the absolute path of one file record under the target folder from its relative
        /// folder and file name, and stores it in the shared fullPath local so every later step of
        /// the write works on the same string.
        /// </summary>
        private static void AndJitImmediate(ref int state, ref int exitState, ref int resumeState, Exception error, ref string targetFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileInfo, ref object lockObject, ref string content, ref string tempPath, ref string directoryPath, ref string relativeFolder, ref string fullPath, CodeIDEBaseComponent component)
        {
            string text = Path.Combine(targetFolder, fileInfo.RelativePath, fileInfo.FileName);
            fullPath = text;
            // An existing parent directory gives 1 + 98 = 99 and a missing one gives 98. For a
            // path root\sub\b.cs, Path.GetDirectoryName yields root\sub, and that folder is what
            // is checked.
            int next = (Directory.Exists(Path.GetDirectoryName(fullPath)) ? 1 : 0) + 98;
            state = next;
        }

        /// <summary>
        /// Only sets exitState to 0; every other ref local keeps whatever the previous step wrote.
        /// </summary>
        private static void GetTimeSpanArrayUntrusted(ref int state, ref int exitState, ref int resumeState, Exception error, ref string targetFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileInfo, ref object lockObject, ref string content, ref string tempPath, ref string directoryPath, ref string relativeFolder, ref string fullPath, CodeIDEBaseComponent component)
        {
            exitState = 0;
        }

        /// <summary>
        /// Writes exitState 5 and puts step number 269 in resumeState; the enumerator and the
        /// current component are not touched here.
        /// </summary>
        private static void getLeaseTimeThreadInterrupted(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            exitState = 5;
            resumeState = 269;
        }

        /// <summary>
        /// Branches on whether the component has a runtime identifier: Guid.Empty, the value of an
        /// unassigned Guid, gives step 5, and any other value gives 6.
        /// </summary>
        private static void getShortTimePatternCurrentCulture(ref int state, ref int exitState, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
        {
            int hasRuntimeGuid;
            if (component.RuntimeGuid == Guid.Empty)
            {
                hasRuntimeGuid = 0;
            }
            else
            {
                hasRuntimeGuid = 1;
            }

            int next = hasRuntimeGuid + 5;
            state = next;
        }

        /// <summary>
        /// Clears resultPath to null and returns false with exitState 0, so this branch of the path
        /// lookup gives the caller no path.
        /// </summary>
        private static bool DispIdAttributeKind(ref int state, ref int exitState, ref int resumeState, ref object lockObject, ref GH_Document document, ref string documentPath, ref DefaultInterpolatedStringHandler message, ref string folder, CodeIDEBaseComponent component, ref string resultPath)
        {
            resultPath = null;
            bool result = false;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Only moves to step 302; the shared list, enumerator, current component and path are left
        /// unchanged.
        /// </summary>
        private static void AcquireReaderLockPrimarySid(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string path, CodeIDEBaseComponent component)
        {
            state = 302;
        }

        private static void EventTagsMaskBoolean(ref int state, ref int exitState, ref int resumeState, ref string[] files, ref int index, ref string filePath, ref FileInfo fileInfo, ref double size, ref DefaultInterpolatedStringHandler message, ref object lockObject, CodeIDEBaseComponent component)
        {
            // The index advances before the bounds test, so the test refers to the element the
            // next pass would read.
            int nextIndex = index + 1;
            index = nextIndex;
            // While the new index is still below files.Length the step is 1 * -5 + 129 = 124, and
            // past the end it is 129. With three files, moving from index 1 to 2 gives 124, and
            // moving from 2 to 3 gives 129.
            int next = (index < files.Length ? 1 : 0) * -5 + 129;
            state = next;
        }

        /// <summary>
        /// Reads the current JSON element as a string into the shared value local, then reports
        /// exitState 4 with resumeState 338.
        /// </summary>
        private static void AddFieldPositiveSign(ref int state, ref int exitState, ref int resumeState, Exception error, ref object lockObject, ref string json, ref string value, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
        {
            // JsonElement.GetString returns null for a JSON null and throws
            // InvalidOperationException for any kind other than string or null, so value can be
            // null after this line.
            string text = element.GetString();
            value = text;
            exitState = 4;
            resumeState = 338;
        }

        /// <summary>
        /// Uses the same runtime-identifier test as the step above, but into steps 150 (empty) and
        /// 151 (assigned). The returned list is always the default null, because only state carries
        /// this step's outcome.
        /// </summary>
        private static List<CodeIDEBaseComponent> EventFieldFormatAssemblyReferenceDependentAssemblyHashAlgorithm(ref int state, ref int exitState, ref int resumeState, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component)
        {
            int hasRuntimeGuid;
            if (component.RuntimeGuid == Guid.Empty)
            {
                hasRuntimeGuid = 0;
            }
            else
            {
                hasRuntimeGuid = 1;
            }

            int next = hasRuntimeGuid + 150;
            state = next;
            List<CodeIDEBaseComponent> result = default(List<CodeIDEBaseComponent>);
            return result;
        }

        /// <summary>
        /// Runs the pre-solve hook and a document-level call, then queries IDE availability for
        /// this component. An available IDE gives 1 + 400 = 401, and no IDE gives 400.
        /// </summary>
        private static void ToUnixTimeSecondsTryPopRange(ref int state, ref int exitState, ref int resumeState, ref MetadataSectionLocalPathNumberGroupSeparator ideInfo, ref object lockObject, CodeIDEBaseComponent component)
        {
            component.BeforeSolveInstance();
            // OnPingDocument returns null when the component is not attached to a document, and
            // that value is passed on unchanged.
            component.GuidAttributeremoveFirstChanceException(component.OnPingDocument());
            // The query result is kept in the shared ideInfo local, so later steps can use the
            // same result without asking again.
            MetadataSectionLocalPathNumberGroupSeparator info = getPersistSYSWIN.EmbeddedNonGenericProperytWriter(component);
            ideInfo = info;
            int next = (ideInfo.HasAvailableIde ? 1 : 0) + 400;
            state = next;
        }

        /// <summary>
        /// Decides whether the copy on disk is newer than the time recorded in the file record.
        /// </summary>
        private static void GetSizeArrayMinBinaryLength(ref int state, ref int exitState, ref int resumeState, Exception error, ref string targetFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileInfo, ref object lockObject, ref string content, ref string tempPath, ref string directoryPath, ref string relativeFolder, ref string fullPath, CodeIDEBaseComponent component)
        {
            // A disk write time later than the record gives 1 * 6 + 101 = 107, and an equal or
            // earlier one gives 101. File.GetLastWriteTimeUtc returns a fixed very early time for
            // a missing file, so a missing file takes step 101.
            int next = (File.GetLastWriteTimeUtc(fullPath) > fileInfo.LastModified ? 1 : 0) * 6 + 101;
            state = next;
        }

        /// <summary>
        /// Branches on a boolean check on the component: true gives 0 + 291 = 291 and false gives
        /// 292.
        /// </summary>
        private static void StandardArgsInArray(ref int state, ref int exitState, ref int resumeState, ref LazyThreadSafetyModeNoBuffering closure, ref object lockObject, ref string path, CodeIDEBaseComponent component)
        {
            int notReady;
            if (component.ProcessorCountgetSequencePointCount())
            {
                notReady = 0;
            }
            else
            {
                notReady = 1;
            }

            int next = notReady + 291;
            state = next;
        }

        /// <summary>
        /// Only writes exitState 3 and returns false; the attempt counter, line enumerator, stream
        /// and lock flag stay as they were.
        /// </summary>
        private static bool AsRIdentityReference(ref int state, ref int exitState, ref int resumeState, Exception error, ref int attempt, ref IEnumerator<string> lines, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
        {
            exitState = 3;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Uses the same component check as the 291/292 step, here giving 375 when true and 376
        /// when false. The Process result is always null, so no process is started in this step.
        /// </summary>
        private static Process RCCryptoServiceProvidergetStatus(ref int state, ref int exitState, ref int resumeState, ref string executable, ref object lockObject, ref string arguments, ref string workingDirectory, ref DefaultInterpolatedStringHandler message, CodeIDEBaseComponent component, string filePath)
        {
            int notReady;
            if (component.ProcessorCountgetSequencePointCount())
            {
                notReady = 0;
            }
            else
            {
                notReady = 1;
            }

            int next = notReady + 375;
            state = next;
            Process result = default(Process);
            return result;
        }

        /// <summary>
        /// Calls a component method for its side effects and then sets state to 167.
        /// </summary>
        private static void RandomizedStringEqualityComparerIDescriptionMetadataEntry(ref int state, ref int exitState, ref int resumeState, Exception error, ref object lockObject, ref Guid id, ref string name, ref bool changed, ref ArraySubTypeIV undoAction, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            component.RegisterInteropXmlTypeMicrosoft();
            state = 167;
        }

        /// <summary>
        /// Only sets exitState to 0; the files array, index and size locals are not read.
        /// </summary>
        private static void BestFitMaskgetAllFiles(ref int state, ref int exitState, ref int resumeState, ref string[] files, ref int index, ref string filePath, ref FileInfo fileInfo, ref double size, ref DefaultInterpolatedStringHandler message, ref object lockObject, CodeIDEBaseComponent component)
        {
            exitState = 0;
        }

        /// <summary>
        /// Fetches the owning document and stores it in the shared local before branching. The
        /// branch uses OR instead of addition: a document gives 0 | 0xCC = 204 and none gives 1 |
        /// 0xCC = 205. OR acts like + 1 here only because bit 0 of 0xCC is clear.
        /// </summary>
        private static bool TimeZoneInformationLocalBuilder(ref int state, ref int exitState, ref int resumeState, ref object lockObject, ref GH_Document document, ref string documentPath, ref DefaultInterpolatedStringHandler message, ref string folder, CodeIDEBaseComponent component, ref string resultPath)
        {
            GH_Document gH_Document = component.OnPingDocument();
            document = gH_Document;
            int noDocument;
            if (document != null)
            {
                noDocument = 0;
            }
            else
            {
                noDocument = 1;
            }

            int next = (noDocument * 1) | 0xcc;
            state = next;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Steps the index by two, so every other element of parts is visited.
        /// </summary>
        private static string TraceGuidQueryListNternal(ref int state, ref int exitState, ref int resumeState, ref string[] parts, ref int index, ref string part, string input)
        {
            int nextIndex = index + 2;
            index = nextIndex;
            // An index still inside parts gives 1 * -4 + 497 = 493, and an index past the end
            // gives 497. With five parts and a start at 0, indexes 2 and 4 give 493, and 6 gives
            // 497.
            int next = (index < parts.Length ? 1 : 0) * -4 + 497;
            state = next;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Delegates to the base GH_Component.Read through ReadThroughBase and returns its result
        /// with exitState 0; none of the many ref locals are read in this path.
        /// </summary>
        private static bool getFullyQualifiedNamesetTypeName(ref int state, ref int exitState, ref int resumeState, Exception error, ref string key, ref object lockObject, ref Guid id, ref int count, ref int index, ref DefaultInterpolatedStringHandler countMessage, ref string relativePath, ref string fileName, ref DateTime lastModified, ref bool isBinary, ref DefaultInterpolatedStringHandler keyMessage, ref DefaultInterpolatedStringHandler pathKey, ref DefaultInterpolatedStringHandler nameKey, ref DefaultInterpolatedStringHandler dateKey, ref byte[] content, ref Exception caught, ref DefaultInterpolatedStringHandler errorMessage, ref string scriptFolder, ref string filePath, GH_IReader reader, CodeIDEBaseComponent component)
        {
            bool result = component.ReadThroughBase(reader);
            exitState = 0;
            return result;
        }
        /// <summary>
        /// A static method cannot use base, so this instance wrapper lets static steps reach
        /// GH_Component.Read directly instead of an override declared on this type.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);

        /// <summary>
        /// Starts iterating the current parameters by storing a fresh enumerator in the shared
        /// paramEnumerator, then moves to step 442.
        /// </summary>
        private static void StringToBSTRReadBufferAsyncd(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<IGH_Param> existingParams, ref List<IGH_Param> addedParams, ref List<IGH_Param> currentParams, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator definitionEnumerator, ref FlushFinalBlockIFormattable closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param removed, ref object lockObject, bool isOutput, CodeIDEBaseComponent component, List<NumberNegativePatternObjectCloneHelper> definitions)
        {
            // List<T>.Enumerator is a struct, so keeping it in a ref local lets later steps
            // advance the same position rather than a copy.
            List<IGH_Param>.Enumerator enumerator = currentParams.GetEnumerator();
            paramEnumerator = enumerator;
            state = 442;
        }

        /// <summary>
        /// Works out whether the script folder needs setup, builds a context object only in that
        /// case, and then always calls a second helper with the folder, runtime name, context and
        /// runtime info.
        /// </summary>
        private static void NegativeInfinitySymbolResize(ref int state, ref int exitState, ref int resumeState, ref string scriptFolder, ref BeginGetRequestStreamRuntimeMethodHandleInternal context, CodeIDEBaseComponent component)
        {
            // This flag is taken before any setup runs and is not checked again, so it alone
            // chooses the final branch.
            bool flag = ResizeAssemblyFileVersionAttribute.KeysAMD(scriptFolder);
            // A pending flag on the component or the folder check can each trigger setup. Because
            // || short-circuits, the folder check is skipped when the component flag is already
            // true.
            bool needsSetup = component.getSkipSizegetRegistryKeySection || getDigestValuegetLongDatePattern.setDisallowCodeDownloadPersistKeyInCsp(scriptFolder);
            BeginGetRequestStreamRuntimeMethodHandleInternal beginGetRequestStreamRuntimeMethodHandleInternal = null;
            // The context starts as null, so when no setup is needed the later helper call
            // receives null.
            context = beginGetRequestStreamRuntimeMethodHandleInternal;
            if (needsSetup)
            {
                beginGetRequestStreamRuntimeMethodHandleInternal = getDigestValuegetLongDatePattern.SoapDayGetRuntimeMethods(component, scriptFolder);
                context = beginGetRequestStreamRuntimeMethodHandleInternal;
                getDigestValuegetLongDatePattern.getIsServerGCALIAS(scriptFolder);
                // Clears the component flag after setup, so a later pass through this step
                // triggers setup only through the folder check.
                component.getSkipSizegetRegistryKeySection = false;
            }

            ResizeAssemblyFileVersionAttribute.GetgetExternalProcessMgmt(component, scriptFolder, component.AgentSnapshotRuntimeName, context, component.AgentSnapshotRuntimeInfo);
            int notFlagged;
            if (flag)
            {
                notFlagged = 0;
            }
            else
            {
                notFlagged = 1;
            }

            // The early flag chooses the step: true gives 0 + 415 = 415 and false gives 416.
            int next = notFlagged + 415;
            state = next;
        }

        /// <summary>
        /// Asks the component for a list of components, passing null, and tests them with a cached
        /// predicate: any match gives 297 and no match gives 298. The returned bool is always
        /// false.
        /// </summary>
        private static bool ResWFileControllerCommand(ref int state, ref int exitState, ref int resumeState, CodeIDEBaseComponent component)
        {
            int noneFound;
            // The predicate delegate is created only while its static cache field is null and is
            // reused after that, so repeated calls allocate no new delegate.
            if (component.CompilationRelaxationsAttributeCalendarData(null).Any(SoapHexBinaryBrS.getOSXGetOneYearLocalFromUtc ?? (SoapHexBinaryBrS.getOSXGetOneYearLocalFromUtc = new Func<CodeIDEBaseComponent, bool>(SoapHexBinaryBrS.RuntimeVersionBitArrayEnumeratorSimple.opExclusiveOrDescriptionMetadataProduct))))
            {
                noneFound = 0;
            }
            else
            {
                noneFound = 1;
            }

            int next = noneFound + 297;
            state = next;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// ExpireSolution(true) marks this component and its downstream objects as expired and asks
        /// Grasshopper to schedule a new solution; the step then reports exitState 0.
        /// </summary>
        private static void EventIdIsAppEarlierThanWindowsPhoneMango(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            component.ExpireSolution(expireDownStreamObjects: true);
            exitState = 0;
        }

        /// <summary>
        /// Runs a component method on the document editor's UI thread with Control.Invoke, which
        /// blocks until the call finishes. When no editor window exists, the step returns with
        /// exitState 0 and the method is not called.
        /// </summary>
        private static void BitArrayUnaligned(ref int state, ref int exitState, ref int resumeState, CodeIDEBaseComponent component)
        {
            GH_DocumentEditor documentEditor = Instances.DocumentEditor;
            if (documentEditor == null)
            {
                exitState = 0;
                return;
            }

            documentEditor.Invoke(new Action(component.CreateAggregatedObjectGetApartmentState));
            exitState = 0;
        }

        /// <summary>
        /// Only moves to step 438; none of the parameter lists or enumerators change.
        /// </summary>
        private static void getSelfAffectingProcessMgmtSetSetMethod(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<IGH_Param> existingParams, ref List<IGH_Param> addedParams, ref List<IGH_Param> currentParams, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator definitionEnumerator, ref FlushFinalBlockIFormattable closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param removed, ref object lockObject, bool isOutput, CodeIDEBaseComponent component, List<NumberNegativePatternObjectCloneHelper> definitions)
        {
            state = 438;
        }

        /// <summary>
        /// Looks among the document's script components for any that satisfy an instance predicate
        /// of this component.
        /// </summary>
        private static void PercentGroupSizesPOLICYSETDEFAULTQUOTALIMITS(ref int state, ref int exitState, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
        {
            int found;
            // document must be non-null here, since Objects is read without a check.
            if (!document.Objects.OfType<CodeIDEBaseComponent>().Any(component.AllocateNamedDataSlotEverything))
            {
                found = 0;
            }
            else
            {
                found = 1;
            }

            // No match gives 0 | 0x0C = 12 and any match gives 1 | 0x0C = 13.
            int next = (found * 1) | 0xc;
            state = next;
        }

        /// <summary>
        /// Handles a file-system event by creating a closure that carries the component for later
        /// callbacks. It then branches on whether the event's full path is one the script watcher
        /// tracks: 483 if so, 482 otherwise.
        /// </summary>
        private static void IContextPropertyAnyOtherOriginScheme(ref int state, ref int exitState, ref int resumeState, ref ChangeIdgetInstances closure, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            ChangeIdgetInstances changeIdgetInstances = new ChangeIdgetInstances();
            closure = changeIdgetInstances;
            closure.descInspectable = component;
            int next = (component.IsScriptWatcherFile(args.FullPath) ? 1 : 0) + 482;
            state = next;
        }

        /// <summary>
        /// Advances the definition enumerator: another definition gives 1 * -7 + 431 = 424, and the
        /// end of the list gives 431.
        /// </summary>
        private static void BleSGetFieldMarshal(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<IGH_Param> existingParams, ref List<IGH_Param> addedParams, ref List<IGH_Param> currentParams, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator definitionEnumerator, ref FlushFinalBlockIFormattable closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param removed, ref object lockObject, bool isOutput, CodeIDEBaseComponent component, List<NumberNegativePatternObjectCloneHelper> definitions)
        {
            int next = (definitionEnumerator.MoveNext() ? 1 : 0) * -7 + 431;
            state = next;
        }

        /// <summary>
        /// Branches on a component field: a stored value gives 0 + 285 = 285 and null gives 286.
        /// </summary>
        private static void GetOutArgTaskAwaiter(ref int state, ref int exitState, ref int resumeState, CodeIDEBaseComponent component)
        {
            int isMissing;
            if (component.CheckTypeSecurityGetVarIndexOfMemId != null)
            {
                isMissing = 0;
            }
            else
            {
                isMissing = 1;
            }

            int next = isMissing + 285;
            state = next;
        }

        /// <summary>
        /// Calls a component method with false, then puts the script name into the component's
        /// Message, which Grasshopper draws under the component on the canvas, and reports
        /// exitState 0.
        /// </summary>
        private static void SetGlobalResourceContextDefaultCultureMonitoringSurvivedProcessMemorySize(ref int state, ref int exitState, ref int resumeState, ref MetadataSectionLocalPathNumberGroupSeparator ideInfo, ref object lockObject, CodeIDEBaseComponent component)
        {
            component.XMLLangForced(false);
            component.Message = component.ScriptName;
            exitState = 0;
        }

        /// <summary>
        /// Installs the custom attributes class as this component's attributes, and through it the
        /// custom canvas behaviour, then reports exitState 0.
        /// </summary>
        private static void ObfuscationAttributegetHostFile(ref int state, ref int exitState, ref int resumeState, CodeIDEBaseComponent component)
        {
            component.m_attributes = new GHVScodeCSComponentAttribute(component);
            exitState = 0;
        }

        /// <summary>
        /// Counts one more attempt before testing the limit. Counts 1 through 4 give 1 * -17 + 248
        /// = 231, and a count of 5 gives 248. Starting from the 0 set at step 247, step 231 is
        /// therefore chosen four times.
        /// </summary>
        private static bool ReadBytesGBDecoder(ref int state, ref int exitState, ref int resumeState, Exception error, ref int attempt, ref IEnumerator<string> lines, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
        {
            int nextAttempt = attempt + 1;
            attempt = nextAttempt;
            int next = (attempt < 5 ? 1 : 0) * -17 + 248;
            state = next;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Moves to the next stored entry. While index is below count the step is 1 * -6 + 60 = 54,
        /// and once it reaches count it is 60. With count 2, moving to index 1 gives 54 and moving
        /// to 2 gives 60.
        /// </summary>
        private static bool AssemblyVersionCompatibilitySoapLanguage(ref int state, ref int exitState, ref int resumeState, Exception error, ref string key, ref object lockObject, ref Guid id, ref int count, ref int index, ref DefaultInterpolatedStringHandler countMessage, ref string relativePath, ref string fileName, ref DateTime lastModified, ref bool isBinary, ref DefaultInterpolatedStringHandler keyMessage, ref DefaultInterpolatedStringHandler pathKey, ref DefaultInterpolatedStringHandler nameKey, ref DefaultInterpolatedStringHandler dateKey, ref byte[] content, ref Exception caught, ref DefaultInterpolatedStringHandler errorMessage, ref string scriptFolder, ref string filePath, GH_IReader reader, CodeIDEBaseComponent component)
        {
            int nextIndex = index + 1;
            index = nextIndex;
            int next = (index < count ? 1 : 0) * -6 + 60;
            state = next;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Resets the attempt counter to 0 and enters the retry loop at step 247, so every new
        /// attempt sequence starts from zero.
        /// </summary>
        private static bool ObjectgrfMode(ref int state, ref int exitState, ref int resumeState, Exception error, ref int attempt, ref IEnumerator<string> lines, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
        {
            int firstAttempt = 0;
            attempt = firstAttempt;
            state = 247;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Branches on the document: a document gives 0 + 149 = 149 and null gives 150. The
        /// returned list is always the default null.
        /// </summary>
        private static List<CodeIDEBaseComponent> ModeCNSppString(ref int state, ref int exitState, ref int resumeState, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component)
        {
            int noDocument;
            if (document != null)
            {
                noDocument = 0;
            }
            else
            {
                noDocument = 1;
            }

            int next = noDocument + 149;
            state = next;
            List<CodeIDEBaseComponent> result = default(List<CodeIDEBaseComponent>);
            return result;
        }

        private static string AccessAllowedDomainManager(ref int state, ref int exitState, ref int resumeState, ref string name, ref ReadOnlySpan<char> prefix, ref ReadOnlySpan<char> suffix, ref object lockObject, ref Guid id, CodeIDEBaseComponent component)
        {
            // A non-empty string gives ((1 - 1) * -1) | 0x18 = 24, and an empty one gives ((0 - 1)
            // * -1) | 0x18 = 1 | 24 = 25.
            int next = ((((component.RequestMinimumTimeZoneInfoResult.Length > 0) ? 1 : 0) - 1) * -1 * 1) | 0x18;
            state = next;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Splits the component's parameter definitions into inputs and outputs with two cached
        /// predicates, then rebuilds the input side (false) before the output side (true).
        /// </summary>
        private static void CreateQualifiedNamesetTypeInformation(ref int state, ref int exitState, ref int resumeState, ref List<NumberNegativePatternObjectCloneHelper> inputs, ref List<NumberNegativePatternObjectCloneHelper> outputs, CodeIDEBaseComponent component)
        {
            // ToList copies each filtered set into a new list, so the two lists no longer follow
            // later changes to the source sequence.
            List<NumberNegativePatternObjectCloneHelper> inputList = component.NonCanonicalDataGetSystemTimeZones.Where(SoapHexBinaryBrS.TakeOwnershipLdsflda ?? (SoapHexBinaryBrS.TakeOwnershipLdsflda = new Func<NumberNegativePatternObjectCloneHelper, bool>(SoapHexBinaryBrS.RuntimeVersionBitArrayEnumeratorSimple.getPrimitiveValuegetReferencedAssembly))).ToList();
            inputs = inputList;
            List<NumberNegativePatternObjectCloneHelper> outputList = component.NonCanonicalDataGetSystemTimeZones.Where(SoapHexBinaryBrS.GetColumnNumbergetLoaderExceptions ?? (SoapHexBinaryBrS.GetColumnNumbergetLoaderExceptions = new Func<NumberNegativePatternObjectCloneHelper, bool>(SoapHexBinaryBrS.RuntimeVersionBitArrayEnumeratorSimple.AlgorithmTotalFreeSpace))).ToList();
            outputs = outputList;
            component.GetOpaqueChannelDataStore(inputs, false);
            component.GetOpaqueChannelDataStore(outputs, true);
            exitState = 0;
        }

        /// <summary>
        /// Branches on the expire argument with OR: true gives 0 | 0x104 = 260 and false gives 1 |
        /// 0x104 = 261.
        /// </summary>
        private static void getAppIdAuthorityContinueWhenAny(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component, bool expire)
        {
            int notExpiring;
            if (expire)
            {
                notExpiring = 0;
            }
            else
            {
                notExpiring = 1;
            }

            int next = (notExpiring * 1) | 0x104;
            state = next;
        }

        /// <summary>
        /// Calls the same component method that the script-folder step uses, then reports exitState
        /// 5 with resumeState 169.
        /// </summary>
        private static void GetGuidArrayPARAMFLAGFHASDEFAULT(ref int state, ref int exitState, ref int resumeState, Exception error, ref object lockObject, ref Guid id, ref string name, ref bool changed, ref ArraySubTypeIV undoAction, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            component.GetApplicationPropertiesFindMethod();
            exitState = 5;
            resumeState = 169;
        }

        /// <summary>
        /// Branches on a component field: null gives 0 | 0xE2 = 226 and a value gives 1 | 0xE2 =
        /// 227. The returned bool is always false.
        /// </summary>
        private static bool SetWindowSizeActivityId(ref int state, ref int exitState, ref int resumeState, ref string path, CodeIDEBaseComponent component)
        {
            int isSet;
            if (component.DirectoryNameRuntimeConstructorInfo == null)
            {
                isSet = 0;
            }
            else
            {
                isSet = 1;
            }

            int next = (isSet * 1) | 0xe2;
            state = next;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Resolves the script folder into the shared local, calls a component method, and branches
        /// on a component check: true gives 1 + 413 = 414 and false gives 413.
        /// </summary>
        private static void IsLeapYearNoFlags(ref int state, ref int exitState, ref int resumeState, ref string scriptFolder, ref BeginGetRequestStreamRuntimeMethodHandleInternal context, CodeIDEBaseComponent component)
        {
            string folder = component.GetScriptFolderPath();
            scriptFolder = folder;
            component.GetApplicationPropertiesFindMethod();
            int next = (component.StreetAddressgetStreamingContext() ? 1 : 0) + 413;
            state = next;
        }

        /// <summary>
        /// Copies the optional flag from the definition held in the closure onto the new parameter
        /// and records the parameter in addedParams.
        /// </summary>
        private static void SingleProducerSingleConsumerQueueDebugViewUIntPtrArrayTypeInfo(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<IGH_Param> existingParams, ref List<IGH_Param> addedParams, ref List<IGH_Param> currentParams, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator definitionEnumerator, ref FlushFinalBlockIFormattable closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param removed, ref object lockObject, bool isOutput, CodeIDEBaseComponent component, List<NumberNegativePatternObjectCloneHelper> definitions)
        {
            param.Optional = closure.SetGlobalResourceContextDefaultCulturesetAMDesignator.IsOptional;
            addedParams.Add(param);
            // Uses the same 424/431 branch as the plain advance step, so both paths rejoin the
            // definition loop at the same step.
            int next = (definitionEnumerator.MoveNext() ? 1 : 0) * -7 + 431;
            state = next;
        }

        protected partial class FileContentInfo
        {
            /// <summary>
            /// Returns the record's boolean flag with exitState 0; it reads the field that the
            /// setter at 512 writes.
            /// </summary>
            private static bool DefineDynamicModuleCallSiteActivationAttributes(ref int state, ref int exitState, ref int resumeState, FileContentInfo info)
            {
                bool result = info.NetCoregrfStateBits;
                exitState = 0;
                return result;
            }

            /// <summary>
            /// Reads the string field that the setter at 500 writes.
            /// </summary>
            private static string getCurrentPrincipalNode(ref int state, ref int exitState, ref int resumeState, FileContentInfo info)
            {
                string result = info.setYearMonthPatternParameterModifier;
                exitState = 0;
                return result;
            }

            /// <summary>
            /// Writes the string field that the getter at 551 returns.
            /// </summary>
            private static void getIsLayoutSequentialAssemblyReferenceDependentAssemblyResourceFallbackCulture(ref int state, ref int exitState, ref int resumeState, FileContentInfo info, string value)
            {
                info.FieldOffsetAttributeToShortTimeString = value;
                exitState = 0;
            }

            private static void YieldAwaiterCommandLineParameters(ref int state, ref int exitState, ref int resumeState, FileContentInfo info, string value)
            {
                info.setYearMonthPatternParameterModifier = value;
                exitState = 0;
            }

            /// <summary>
            /// Stores the caller's array reference itself, so later changes to that array show
            /// through the getter at 544.
            /// </summary>
            private static void UpdateTimerIdentifier(ref int state, ref int exitState, ref int resumeState, FileContentInfo info, byte[] value)
            {
                info.EnumInstallerDeploymentMetadataPropertiesGetFiles = value;
                exitState = 0;
            }

            private static void BaseOperandType(ref int state, ref int exitState, ref int resumeState, FileContentInfo info, bool value)
            {
                info.NetCoregrfStateBits = value;
                exitState = 0;
            }

            private static void RegistrySecurityDirectoryInfo(ref int state, ref int exitState, ref int resumeState, FileContentInfo info, string value)
            {
                info.VTSTREAMEDOBJECTAllocateBufferFreeListEmpty = value;
                exitState = 0;
            }

            /// <summary>
            /// Returns the stored timestamp that the setter at 531 writes.
            /// </summary>
            private static DateTime InstalledWinCulturesGetValueKind(ref int state, ref int exitState, ref int resumeState, FileContentInfo info)
            {
                DateTime result = info.DirectoryLastCalledType;
                exitState = 0;
                return result;
            }

            private static void setCreationTimegetDiscretionaryAcl(ref int state, ref int exitState, ref int resumeState, FileContentInfo info, DateTime value)
            {
                info.DirectoryLastCalledType = value;
                exitState = 0;
            }

            /// <summary>
            /// Returns the field written at 518, but reports exitState 2; each of the other
            /// accessors in this class reports 0.
            /// </summary>
            private static string StartMenuremoveTracingStatusChanged(ref int state, ref int exitState, ref int resumeState, FileContentInfo info)
            {
                string value = info.VTSTREAMEDOBJECTAllocateBufferFreeListEmpty;
                exitState = 2;
                return value;
            }

            /// <summary>
            /// Returns the stored array itself, not a copy, so writes through the result change the
            /// record's content.
            /// </summary>
            private static byte[] SetCustomAttributeCreateQualifiedName(ref int state, ref int exitState, ref int resumeState, FileContentInfo info)
            {
                byte[] result = info.EnumInstallerDeploymentMetadataPropertiesGetFiles;
                exitState = 0;
                return result;
            }

            private static string getFullTrustAssembliesGetUnderlyingType(ref int state, ref int exitState, ref int resumeState, FileContentInfo info)
            {
                string value = info.FieldOffsetAttributeToShortTimeString;
                exitState = 0;
                return value;
            }

            /// <summary>
            /// Runs a one-time setup method when the class is first used, before any of these
            /// accessors run.
            /// </summary>
            static FileContentInfo()
            {
                setViewAndModifyFailIgnore();
            }
        }

        private sealed partial class ArraySubTypeIV : GH_ObjectUndoAction
        {
            /// <summary>
            /// Always answers true with exitState 0; the result depends on no input.
            /// </summary>
            private static bool MEMORYSTATUSEXMinSupportedDateTime(ref int state, ref int exitState, ref int resumeState)
            {
                bool result = true;
                exitState = 0;
                return result;
            }

            /// <summary>
            /// Forwards to the action's Object_Undo with the document and object it was given, then
            /// reports exitState 0.
            /// </summary>
            private static void VolumeLabelSwitchValueState(ref int state, ref int exitState, ref int resumeState, ArraySubTypeIV action, GH_Document document, IGH_DocumentObject documentObject)
            {
                action.Object_Undo(document, documentObject);
                exitState = 0;
            }

            /// <summary>
            /// Always answers true with exitState 0, the same as the query at 566.
            /// </summary>
            private static bool CountedUtfStringSubOvf(ref int state, ref int exitState, ref int resumeState)
            {
                bool result = true;
                exitState = 0;
                return result;
            }

            /// <summary>
            /// Runs a one-time setup method when the undo action type is first used.
            /// </summary>
            static ArraySubTypeIV()
            {
                HasRelatedActivityIDgetValue();
            }
        }

        public partial class GHVScodeCSComponentAttribute : GH_ComponentAttributes
        {
            /// <summary>
            /// Handles a canvas event on the component attributes. It casts the owner to the script
            /// component, which throws InvalidCastException for any other owner, and stores in the
            /// owner's field the result of a call built from the script file path. Returning
            /// Release tells Grasshopper the event was handled and the mouse is released.
            /// </summary>
            private static GH_ObjectResponse IsClrTypeNamespaceImpersonate(ref int state, ref int exitState, ref int resumeState, ref CodeIDEBaseComponent owner, GHVScodeCSComponentAttribute attributes)
            {
                CodeIDEBaseComponent component = (CodeIDEBaseComponent)attributes.Owner;
                owner = component;
                owner.CheckTypeSecurityGetVarIndexOfMemId = owner.SetCompressedStackMaxOpaqueLength(owner.getExternalThreadingExecution, owner.GetScriptFilePath());
                GH_ObjectResponse result = GH_ObjectResponse.Release;
                exitState = 0;
                return result;
            }

            /// <summary>
            /// Runs a one-time setup method when the attributes type is first used.
            /// </summary>
            static GHVScodeCSComponentAttribute()
            {
                ALIASInfo();
            }
        }

        [Serializable]
        private sealed partial class SoapHexBinaryBrS
        {
            /// <summary>
            /// Returns true for every definition whose IsOutput is false.
            /// </summary>
            private static bool DisableOptimizationsConvOvfIUn(ref int state, ref int exitState, ref int resumeState, NumberNegativePatternObjectCloneHelper definition)
            {
                bool result = !definition.IsOutput;
                exitState = 0;
                return result;
            }

            /// <summary>
            /// Stores a new instance in the static field that the cached delegates above are bound
            /// to, then reports exitState 1.
            /// </summary>
            private static void OutControlPrincipal(ref int state, ref int exitState, ref int resumeState)
            {
                RuntimeVersionBitArrayEnumeratorSimple = new SoapHexBinaryBrS();
                exitState = 1;
            }

            /// <summary>
            /// Branches on line length: a line longer than two characters gives ((1 - 1) * -1) | 8
            /// = 8, and a shorter one gives 1 | 8 = 9. The returned bool is always false.
            /// </summary>
            private static bool OpCodesGlobalizationExtensions(ref int state, ref int exitState, ref int resumeState, ref object lockObject, string line)
            {
                int next = ((((line.Length > 2) ? 1 : 0) - 1) * -1 * 1) | 8;
                state = next;
                bool result = default(bool);
                return result;
            }
        }
    }
}
