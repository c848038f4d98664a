/*
 * Static step methods of CodeIDEBaseComponent, each running one slice of a larger resumable
 * routine over the component, its script files, parameters, archive data and IDE menu. Every
 * static method takes the shared state, flow and resume integers by reference. Enumerators,
 * streams, JSON elements and paths also arrive as ref parameters, so a value written in one step
 * is seen by the next. A step either does its work and writes the next state, picked as condition
 * times a stride plus a base, or ends the slice with a flow code: 0, 3 right after a Dispose call,
 * or 4 with a resume number.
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

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Disposes the carried signal enumerator and writes flow 3, leaving state alone. The
        /// parameter lists, the layout and lockObject are not touched here, so any cleanup of those
        /// must happen in other steps.
        /// </summary>
        private static void ConvertIActContext(ref int state, ref int flow, ref int resume, Exception error,
                                               ref List<IGH_Param> inputParams,
                                               ref List<IGH_Param> outputParams,
                                               ref List<IGH_Param> obsoleteParams,
                                               ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator
                                                   signalEnumerator,
                                               ref ToUIntSoapIdref parameterLayout,
                                               ref IGH_Param currentParam,
                                               ref List<IGH_Param>.Enumerator paramEnumerator,
                                               ref IGH_Param inputParam,
                                               ref IGH_Param outputParam,
                                               ref object lockObject, bool parametersChanged,
                                               CodeIDEBaseComponent component,
                                               List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>
                                                   signals)
        {
            // Dispose acts on the caller's enumerator through the ref parameter, not on a copy, so
            // the routine's own enumerator is the one released.
            signalEnumerator.Dispose();
            flow = 3;
        }

        /// <summary>
        /// Chooses between two follow-up states depending on whether ideData has any entries at
        /// all. Nothing else on ideData or the component is changed.
        /// </summary>
        private static void InternalPrimitiveTypeEMethodSemanticsAttributes(ref int state, ref int flow, ref int resume,
                                                                            ref object lockObject,
                                                                            AdjustPrivilegesDayOfYear.ConsoleKeyInfoCompatibleFrameworksData
                                                                                ideData,
                                                                            CodeIDEBaseComponent component)
        {
            // Worked example: with Entries.Count of 0 the factor is 0 and next is 21. With 1 or
            // more entries, for example 4, the factor is 1 and next is 22. A null Entries list
            // would throw here, so ideData must already be filled in.
            var next =
                (ideData.Entries.Count == 0 ? 0 : 1) * 1 +
                21;
            state = next;
        }

        /// <summary>
        /// Ends the slice with flow 0 and no other effect. State and the component enumerator keep
        /// whatever earlier steps left in them.
        /// </summary>
        private static void ReadLineAsyncResolvedAssemblies(ref int state, ref int flow, ref int resume,
                                                            Exception error,
                                                            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
                                                            CodeIDEBaseComponent component,
                                                            bool expire) => flow = 0;

        /// <summary>
        /// Ends the slice with flow 0. The script, folder and file-name locals are left as they are
        /// for whoever reads them after this step.
        /// </summary>
        private static void LazyHelpersgetLoaderExceptions(ref int state, ref int flow, ref int resume,
                                                           ref string scriptPath,
                                                           ref string folderPath,
                                                           ref string fileName,
                                                           CodeIDEBaseComponent component,
                                                           string extension) => flow = 0;

        /// <summary>
        /// Ends the slice with flow 0. The path, exists, changed and version locals keep the values
        /// earlier steps gave them.
        /// </summary>
        private static void getModuleVersionIdF(ref int state, ref int flow, ref int resume, ref string path,
                                                ref bool exists,
                                                ref bool changed,
                                                ref GhostWriter.Properties.UserAlphaBool.AllCulturesgetFullVersion
                                                    version,
                                                CodeIDEBaseComponent component) =>
            flow = 0;

        /// <summary>
        /// Moves the parameter-synchronising routine to state 395 without touching any of the
        /// carried lists, enumerators or parameters.
        /// </summary>
        private static void SignedFileZoneMembershipCondition(ref int state, ref int flow, ref int resume,
                                                             Exception error,
                                                             ref List<IGH_Param> inputParams,
                                                             ref List<IGH_Param> outputParams,
                                                             ref List<IGH_Param> obsoleteParams,
                                                             ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator
                                                                 signalEnumerator,
                                                             ref ToUIntSoapIdref parameterLayout,
                                                             ref IGH_Param currentParam,
                                                             ref List<IGH_Param>.Enumerator paramEnumerator,
                                                             ref IGH_Param inputParam,
                                                             ref IGH_Param outputParam,
                                                             ref object lockObject,
                                                             bool parametersChanged, CodeIDEBaseComponent component,
                                                             List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>
                                                                 signals) =>
            state = 395;

        /// <summary>
        /// Runs FixedSizeFileSystemAccessRule on the component and then ends the slice with flow 0.
        /// The call finishes before flow is written, so an exception from it leaves flow unchanged.
        /// </summary>
        private static void getUseLegacyPathHandlingTimeSpan(ref int state, ref int flow, ref int resume,
                                                             CodeIDEBaseComponent component)
        {
            component.FixedSizeFileSystemAccessRule();
            flow = 0;
        }

        /// <summary>
        /// Final step of a text-producing routine: returns whatever an earlier step stored in
        /// result, which may be null, and ends with flow 0. The lines list is not read here.
        /// </summary>
        private static string RMControlValidgetIsAlive(ref int state, ref int flow, ref int resume, Exception error,
                                                       ref List<string> lines,
                                                       ref string result,
                                                       ref object lockObject,
                                                       CodeIDEBaseComponent component)
        {
            var value = result;

            flow = 0;
            return value;
        }

        /// <summary>
        /// Cleanup step of the file-lock routine: disposes the carried FileStream and writes flow
        /// 3. It returns default(bool), which is false, so the lock outcome must come from the
        /// locked local set elsewhere.
        /// </summary>
        private static bool LocalIndexCallConvMask(ref int state, ref int flow, ref int resume, Exception error,
                                                   ref int index,
                                                   ref IEnumerator<string> fileEnumerator,
                                                   ref FileStream stream,
                                                   ref bool locked,
                                                   CodeIDEBaseComponent component)
        {
            // Disposing through the ref parameter releases the handle that the caller's stream
            // local holds. A null stream here would throw NullReferenceException, so this step is
            // only reached with an open stream.
            stream.Dispose();
            flow = 3;
            var result = default(bool);
            return result;
        }

        /// <summary>
        /// Prepares the IDE data: runs the component's pre-solve hook, hands the current document
        /// to CommonProgramsLongToString, then builds ideData from the component and branches on
        /// whether an IDE is available.
        /// </summary>
        private static void GetBinarySearch(ref int state, ref int flow, ref int resume,
                                            ref AdjustPrivilegesDayOfYear.ConsoleKeyInfoCompatibleFrameworksData
                                                ideData,
                                            ref object lockObject,
                                            CodeIDEBaseComponent component)
        {
            // BeforeSolveInstance is called directly, so it runs outside a normal Grasshopper
            // solution pass.
            component.BeforeSolveInstance();
            // OnPingDocument can yield null when the component sits in no document, as another
            // step in this class checks, so CommonProgramsLongToString may receive null.
            component.CommonProgramsLongToString(component.OnPingDocument());
            // The result is written to the ref ideData, so steps that run later read the same
            // object, including the Entries check and the Message update.
            var data = AdjustPrivilegesDayOfYear.NumberGroupSeparatorgetConstructorArguments
                                                .GetDynamicDirectoryBinaryTrackInfo(component);
            ideData = data;
            // Worked example: HasAvailableIde true gives 1 * 1 + 359 = 360, false gives 359.
            var next = (ideData.HasAvailableIde ? 1 : 0) * 1 +
                       359;
            state = next;
        }

        /// <summary>
        /// Writes the given value into DomainIsolationByUserEncodedStringSize and reports success
        /// with true and flow 0. The value may be null; it is stored as it is.
        /// </summary>
        private static bool GetDataGetWeekOfYear(ref int state, ref int flow, ref int resume, ref string value,
                                                 CodeIDEBaseComponent component)
        {
            component.DomainIsolationByUserEncodedStringSize = value;
            var result = true;
            flow = 0;
            return result;
        }

        /// <summary>
        /// Restores the component after loading: the eight calls run in a fixed order, then the
        /// routine branches on isLoaded.
        /// </summary>
        private static void getContextPropertiesResourceSetType(ref int state, ref int flow, ref int resume,
                                                                CodeIDEBaseComponent component,
                                                                bool isLoaded)
        {
            // Script files are ensured first, so the deserialised content and dependency
            // restoration that follow have files to work on.
            component.EnsureScriptFiles();
            component.UpdateDeserialisedContent();
            component.RestoreDependencies();
            component.CheckForIncompatibleFiles();
            component.UpdateCacheScriptObject();
            // Parameters are rebuilt before Params.OnParametersChanged, so Grasshopper is notified
            // only after the new input and output layout exists.
            component.UpdateComponentParameters();
            component.Params.OnParametersChanged();
            component.ConvertAllCultureAwareComparer();
            // Worked example: isLoaded true gives 0 * 1 + 246 = 246, false gives 247.
            var next =
                (isLoaded ? 0 : 1) * 1 +
                246;
            state = next;
        }

        /// <summary>
        /// Ends the slice with flow 0. The settings, path and lockObject locals keep the values
        /// earlier steps set.
        /// </summary>
        private static void AssemblyHashAlgorithmEnumConnectionPoints(ref int state, ref int flow, ref int resume,
                                                                      ref PrepareDelegateGetMethodSignature settings,
                                                                      ref object lockObject,
                                                                      ref string path,
                                                                      CodeIDEBaseComponent component)
        {
            flow = 0;
        }

        /// <summary>
        /// Branches on whether two components share the same RuntimeGuid. The bool it returns is
        /// always default, false, so callers must read the outcome from state.
        /// </summary>
        private static bool getClaimsdRunClassConstructor(ref int state, ref int flow, ref int resume,
                                                          CodeIDEBaseComponent component,
                                                          CodeIDEBaseComponent other)
        {
            // Worked example: equal guids give 430 and different guids give 431. Two components
            // that both still hold Guid.Empty count as equal here.
            var next =
                (component.RuntimeGuid == other.RuntimeGuid ? 0 : 1) * 1 +
                430;
            state = next;
            var result = default(bool);
            return result;
        }

        /// <summary>
        /// Final step of the file-picker routine: returns the selectedPath an earlier step stored,
        /// or null if none was stored, and ends with flow 0. Filter and title are not read here.
        /// </summary>
        private static string CodebaseLaunch(ref int state, ref int flow, ref int resume, Exception error,
                                             ref OpenFileDialog dialog,
                                             ref string selectedPath,
                                             string filter,
                                             string title)
        {
            var path = selectedPath;

            flow = 0;
            return path;
        }

        /// <summary>
        /// Finds the folder of the component's script file, stores it in directory for the watcher
        /// steps, and branches on whether the script file is on disk.
        /// </summary>
        private static void ThrowOnUnmappableCharDisabledgetBootstrapContext(ref int state, ref int flow, ref int resume,
                                                                             ref string directory,
                                                                             ref object lockObject,
                                                                             ref FileSystemEventHandler changedHandler,
                                                                             ref RenamedEventHandler renamedHandler,
                                                                             CodeIDEBaseComponent component)
        {
            var scriptPath = component.GetScriptFilePath();
            // Path.GetDirectoryName returns null for a root path or a null input. In those cases
            // directory becomes null even though state is still written.
            var scriptDirectory = Path.GetDirectoryName(scriptPath);
            directory = scriptDirectory;
            // Worked example: an existing script file gives 272 and a missing one gives 271.
            var next =
                (File.Exists(scriptPath) ? 1 : 0) * 1 +
                271;
            state = next;
        }

        /// <summary>
        /// Moves the expire routine to state 251 and leaves the component enumerator as it is.
        /// </summary>
        private static void AlgorithmMulticastDelegate(ref int state, ref int flow, ref int resume, Exception error,
                                                       ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
                                                       CodeIDEBaseComponent component, bool expire) =>
            state = 251;

        /// <summary>
        /// Ends the JSON-reading slice with flow 0 and leaves the carried document, elements and
        /// enumerator untouched. Disposing the JsonDocument is not part of this step.
        /// </summary>
        private static void VersioningHelperOemMinus(ref int state, ref int flow, ref int resume, Exception error,
                                                     ref object lockObject,
                                                     ref string path,
                                                     ref string name,
                                                     ref string value,
                                                     ref JsonDocumentOptions options,
                                                     ref JsonDocument document,
                                                     ref JsonElement root,
                                                     ref JsonElement element,
                                                     ref Exception exception,
                                                     ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
                                                     CodeIDEBaseComponent component) =>
            flow = 0;

        /// <summary>
        /// Writes flow 4 with resume 239 and returns false. Neither the stream nor the file
        /// enumerator is read or changed.
        /// </summary>
        private static bool InfogetReferenceIdentity(ref int state, ref int flow, ref int resume,
                                                     Exception error,
                                                     ref int index,
                                                     ref IEnumerator<string> fileEnumerator,
                                                     ref FileStream stream,
                                                     ref bool locked,
                                                     CodeIDEBaseComponent component)
        {
            flow = 4;
            resume = 239;
            var result = default(bool);
            return result;
        }

        /// <summary>
        /// Ends the slice with flow 0 and has no other effect.
        /// </summary>
        private static void VolatileReadCCSTDCALL(ref int state, ref int flow, ref int resume) =>
            flow = 0;

        /// <summary>
        /// Returns false and ends the slice with flow 0. It carries no locals, so nothing else
        /// changes.
        /// </summary>
        private static bool ObjectModegetPlatform(ref int state, ref int flow, ref int resume)
        {
            var result = false;
            flow = 0;
            return result;
        }

        /// <summary>
        /// Branches on setPositionPointerMicrosoftTelemetry. The watcher handlers and directory are
        /// left for the following states to use.
        /// </summary>
        private static void PropertiesToTestsetAbbreviatedDayNames(ref int state, ref int flow, ref int resume,
                                                                   ref string directory,
                                                                   ref object lockObject,
                                                                   ref FileSystemEventHandler changedHandler,
                                                                   ref RenamedEventHandler renamedHandler,
                                                                   CodeIDEBaseComponent component)
        {
            // Worked example: a true result gives 0 * 1 + 269 = 269, false gives 270.
            var next =
                (component.setPositionPointerMicrosoftTelemetry() ? 0 : 1) * 1 +
                269;
            state = next;
        }

        /// <summary>
        /// Forwards a document context change to the component's DocumentContextChanged and ends
        /// with flow 0.
        /// </summary>
        private static void MarshalByRefObjectGetApplicationProperties(ref int state, ref int flow, ref int resume,
                                                                       Exception error,
                                                                       GH_DocumentContext context,
                                                                       CodeIDEBaseComponent component,
                                                                       GH_Document document)
        {
            // The arguments are passed as (document, context), which is the reverse of this step's
            // parameter order.
            component.DocumentContextChanged(document, context);
            flow = 0;
        }

        /// <summary>
        /// Opening step of a read-file routine: it only branches on whether path exists. It returns
        /// default(string), null, so the file text travels through the content local and later
        /// states.
        /// </summary>
        private static string BitConvertergetXmlNamespace(ref int state, ref int flow, ref int resume,
                                                          Exception error,
                                                          ref string path,
                                                          ref string content,
                                                          ref Exception exception,
                                                          ref object lockObject,
                                                          CodeIDEBaseComponent component)
        {
            // Worked example: an existing file gives 173 and a missing file gives 174. A null or
            // empty path makes File.Exists return false, so it takes 174 instead of throwing.
            var next =
                (File.Exists(path) ? 0 : 1) * 1 +
                173;
            state = next;
            var result = default(string);
            return result;
        }

        /// <summary>
        /// Branches on the integer that SetEnvironmentVariableObjectHolderListEnumerator returns.
        /// Only zero versus non-zero matters.
        /// </summary>
        private static void ByValTStrIL(ref int state, ref int flow, ref int resume,
                                       Exception error,
                                       ref object lockObject,
                                       ref Guid runtimeGuid,
                                       ref string path,
                                       ref SecurityExceptionAssemblySize snapshot,
                                       ref Exception firstException,
                                       ref Exception secondException,
                                       ref Exception thirdException,
                                       CodeIDEBaseComponent component)
        {
            // Worked example: a return of 0 gives 153, and any other value, for example 5 or -1,
            // gives 154.
            var next =
                (component.SetEnvironmentVariableObjectHolderListEnumerator() == 0 ? 0 : 1) * 1 +
                153;
            state = next;
        }

        /// <summary>
        /// One pass of a loop over components: it clears two fields on the current component and
        /// then advances the enumerator.
        /// </summary>
        private static void NewobjCriticalFinalizerObject(ref int state, ref int flow, ref int resume,
                                                          Exception error,
                                                          ref object lockObject,
                                                          ref string path,
                                                          ref string name,
                                                          ref string value,
                                                          ref JsonDocumentOptions options,
                                                          ref JsonDocument document,
                                                          ref JsonElement root,
                                                          ref JsonElement element,
                                                          ref Exception exception,
                                                          ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
                                                          CodeIDEBaseComponent component)
        {
            // Current is read before MoveNext. The enumerator must already sit on an item; before
            // the first MoveNext it yields null and the next line throws.
            var current = componentEnumerator.Current;
            current.LocalApplicationDataHashCollisionThreshold = null;
            // ScriptCode and LocalApplicationDataHashCollisionThreshold are both set to null, so
            // code that reads them afterwards must allow null.
            current.ScriptCode = null;
            // Worked example: when another component follows, MoveNext is true and next is 1 * -2
            // + 301 = 299. When the list is exhausted, next is 301.
            var next = ((componentEnumerator.MoveNext() ? 1 : 0) * -2) + 301;
            state = next;
        }

        /// <summary>
        /// Configures the open-file dialog and shows it modally, then branches on the user's
        /// choice. The returned string is always null; the chosen path is expected in selectedPath.
        /// </summary>
        private static string wFuncFlagsGetAddMethod(ref int state, ref int flow, ref int resume, Exception error,
                                                     ref OpenFileDialog dialog,
                                                     ref string selectedPath,
                                                     string filter,
                                                     string title)
        {
            dialog.Filter = filter;
            dialog.Title = title;
            // RestoreDirectory makes the dialog put back the process's current directory when it
            // closes, so picking a file does not change relative-path resolution.
            dialog.RestoreDirectory = true;
            // ShowDialog blocks until the dialog closes. Worked example: OK gives ((1 - 1) * -1) +
            // 350 = 350, and Cancel or any other result gives ((0 - 1) * -1) + 350 = 351.
            var next =
                ((dialog.ShowDialog() == DialogResult.OK ? 1 : 0) + -1) * -1 *
                1 +
                350;
            state = next;
            var result = default(string);
            return result;
        }

        /// <summary>
        /// Archive-writing step that checks whether the current extension is one of the txtExts. It
        /// returns default false, and the branch is carried in state.
        /// </summary>
        private static bool getConfiguredGuidWaiting(ref int state, ref int flow, ref int resume,
                                                     Exception error,
                                                     ref object lockObject,
                                                     ref Guid runtimeGuid,
                                                     ref string[] files,
                                                     ref string file, ref int index,
                                                     ref FileContentInfo fileInfo,
                                                     ref Exception exception,
                                                     ref int count,
                                                     ref GhostWriter.Properties.SystemAclProtectedSoapNmtokens
                                                         .getCallingConventionDefaultInterfaceAttribute archive,
                                                     ref string[] entries,
                                                     ref int entryIndex,
                                                     ref string entry,
                                                     ref string extension,
                                                     ref string fileName,
                                                     ref string directory,
                                                     ref string content,
                                                     ref byte[] data,
                                                     ref Exception entryException,
                                                     GH_IWriter writer,
                                                     CodeIDEBaseComponent component)
        {
            // Worked example: an extension found in txtExts gives 41 and any other gives 42. The
            // match follows txtExts' own Contains comparison, so case handling depends on that
            // collection.
            var next =
                (txtExts.Contains(extension) ? 0 : 1) * 1 +
                41;
            state = next;
            var result = default(bool);
            return result;
        }

        /// <summary>
        /// Ends the watcher slice with flow 0. The directory and both event handlers keep their
        /// values.
        /// </summary>
        private static void BuildDateWordToken(ref int state, ref int flow, ref int resume,
                                               ref string directory,
                                               ref object lockObject,
                                               ref FileSystemEventHandler changedHandler,
                                               ref RenamedEventHandler renamedHandler,
                                               CodeIDEBaseComponent component) => flow = 0;

        /// <summary>
        /// First step of a folder lookup: it pings the component's document, stores it in the
        /// carried document, and branches on null. The bool it returns is a default false.
        /// </summary>
        private static bool IAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGIGNOREVERSIONCultureAwareComparer(ref int state,
                                                                                                    ref int flow,
                                                                                                    ref int resume,
                                                                                                    ref object lockObject,
                                                                                                    ref GH_Document document,
                                                                                                    ref string path,
                                                                                                    ref string directory,
                                                                                                    CodeIDEBaseComponent component,
                                                                                                    ref string result)
        {
            var pingedDocument = component.OnPingDocument();
            // Storing the document in the ref local lets the following states use it without
            // pinging again.
            document = pingedDocument;
            // Worked example: a component inside a document gives 199, and a detached one, where
            // OnPingDocument gave null, gives 200.
            var next =
                (document != null ? 0 : 1) * 1 +
                199;
            state = next;
            var value = default(bool);
            return value;
        }

        /// <summary>
        /// Reads the current JSON element as a string into name, then writes flow 4 with resume
        /// 292.
        /// </summary>
        private static void bodyWithEverythingNativeOffset(ref int state, ref int flow, ref int resume,
                                                           Exception error,
                                                           ref object lockObject,
                                                           ref string path,
                                                           ref string name,
                                                           ref string value,
                                                           ref JsonDocumentOptions options,
                                                           ref JsonDocument document,
                                                           ref JsonElement root,
                                                           ref JsonElement element,
                                                           ref Exception exception,
                                                           ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
                                                           CodeIDEBaseComponent component)
        {
            // JsonElement.GetString returns null for a JSON null and throws
            // InvalidOperationException for numbers, objects and other non-string kinds. The
            // element must therefore hold a string or null.
            var text = element.GetString();
            name = text;
            flow = 4;
            resume = 292;
        }

        /// <summary>
        /// Moves the archive-writing routine to state 43 and returns default false. None of the
        /// many carried locals is changed.
        /// </summary>
        private static bool SingleOffsetsetPartialTrustVisibilityLevel(ref int state, ref int flow, ref int resume,
                                                                       Exception error,
                                                                       ref object lockObject,
                                                                       ref Guid runtimeGuid,
                                                                       ref string[] files,
                                                                       ref string file,
                                                                       ref int index,
                                                                       ref FileContentInfo fileInfo,
                                                                       ref Exception exception,
                                                                       ref int count,
                                                                       ref GhostWriter.Properties.SystemAclProtectedSoapNmtokens
                                                                           .getCallingConventionDefaultInterfaceAttribute archive,
                                                                       ref string[] entries,
                                                                       ref int entryIndex,
                                                                       ref string entry,
                                                                       ref string extension,
                                                                       ref string fileName,
                                                                       ref string directory,
                                                                       ref string content,
                                                                       ref byte[] data,
                                                                       ref Exception entryException,
                                                                       GH_IWriter writer,
                                                                       CodeIDEBaseComponent component)
        {
            state = 43;
            var result = default(bool);
            return result;
        }

        /// <summary>
        /// Branches on whether the file-lock routine managed to hold a stream. It returns false;
        /// the outcome lives in state.
        /// </summary>
        private static bool LdindUGetMethodSignature(ref int state, ref int flow, ref int resume,
                                                    Exception error,
                                                    ref int index,
                                                    ref IEnumerator<string> fileEnumerator,
                                                    ref FileStream stream,
                                                    ref bool locked,
                                                    CodeIDEBaseComponent component)
        {
            // Worked example: a non-null stream gives 232 and a null one gives 233.
            var next =
                (stream != null ? 0 : 1) * 1 +
                232;
            state = next;
            var result = default(bool);
            return result;
        }

        /// <summary>
        /// Branches on whether the component's MetadataSectionDependentOSDataDeleteKeyset has any
        /// visible characters. It returns default null, with the path produced in later states.
        /// </summary>
        private static string
            setLeaseTimegetExists(ref int state, ref int flow, ref int resume, ref string path,
                                  ref object lockObject, CodeIDEBaseComponent component)
        {
            // Worked example: null, empty or whitespace-only text such as three spaces gives 1 * 1
            // + 190 = 191, while any real text gives 190.
            var next =
                (string.IsNullOrWhiteSpace(component.MetadataSectionDependentOSDataDeleteKeyset)
                     ? 1
                     : 0) * 1 +
                190;
            state = next;
            var result = default(string);
            return result;
        }

        /// <summary>
        /// Ends the slice with flow 0 and has no other effect on the component.
        /// </summary>
        private static void ProvideAppDomainEvidenceISTOREENUMASSEMBLIESFLAGS(ref int state, ref int flow, ref int resume,
            CodeIDEBaseComponent component)
        {
            flow = 0;
        }

        /// <summary>
        /// Branches on whether the file that would be written at targetPath already exists.
        /// </summary>
        private static void CrossMachinegetLongLength(ref int state, ref int flow, ref int resume, Exception error,
                                                      ref string targetFolder,
                                                      ref List<FileContentInfo>.Enumerator fileEnumerator,
                                                      ref FileContentInfo fileInfo,
                                                      ref object lockObject,
                                                      ref string baseName,
                                                      ref string fileName,
                                                      ref string targetPath,
                                                      ref string text,
                                                      ref string filePath,
                                                      CodeIDEBaseComponent component)
        {
            // Worked example: an existing target gives 90 and a missing one gives 91. The
            // targetPath local must have been filled by the naming step first.
            var next =
                (File.Exists(targetPath) ? 0 : 1) * 1 +
                90;
            state = next;
        }

        /// <summary>
        /// Shows the script name as the component's Message, the text Grasshopper draws under a
        /// component, and ends with flow 0.
        /// </summary>
        private static void getAllDatasetMonthDayPattern(ref int state, ref int flow, ref int resume,
                                                         ref AdjustPrivilegesDayOfYear.ConsoleKeyInfoCompatibleFrameworksData
                                                             ideData,
                                                         ref object lockObject,
                                                         CodeIDEBaseComponent component)
        {
            // ScriptName is copied as it is; a null or empty name clears the message.
            component.Message = component.ScriptName;
            flow = 0;
        }

        /// <summary>
        /// Reads the component through GH_Component's own Read via ReadThroughBase. It returns that
        /// result with flow 0 and leaves all the other carried locals unchanged.
        /// </summary>
        private static bool StopRequestedBrowserRefresh(ref int state, ref int flow, ref int resume,
                                                        Exception error,
                                                        ref string path,
                                                        ref object lockObject,
                                                        ref Guid runtimeGuid,
                                                        ref int version,
                                                        ref int count,
                                                        ref string name,
                                                        ref string content,
                                                        ref DateTime modified,
                                                        ref bool compressed,
                                                        ref byte[] data,
                                                        ref Exception exception,
                                                        ref string fileName,
                                                        ref string extension,
                                                        GH_IReader reader,
                                                        CodeIDEBaseComponent component)
        {
            var result =
                component.ReadThroughBase(reader);
            flow = 0;
            return result;
        }
        /// <summary>
        /// base.Read cannot be called from a static method, so this instance wrapper makes the
        /// call. It always binds to the base-class Read, never to an override in this class.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);

        /// <summary>
        /// Writes flow 4 with resume 307 and changes no JSON local or enumerator.
        /// </summary>
        private static void IsMarshalByRefAppId(ref int state, ref int flow, ref int resume,
                                               Exception error,
                                               ref object lockObject,
                                               ref string path,
                                               ref string name,
                                               ref string value,
                                               ref JsonDocumentOptions options,
                                               ref JsonDocument document,
                                               ref JsonElement root,
                                               ref JsonElement element,
                                               ref Exception exception,
                                               ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
                                               CodeIDEBaseComponent component)
        {
            flow = 4;
            resume = 307;
        }

        /// <summary>
        /// Entry branch of the expire routine, keyed on the expire flag.
        /// </summary>
        private static void GetHashFromHandleNonSerializedAttribute(ref int state, ref int flow, ref int resume,
                                                                   Exception error,
                                                                   ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
                                                                   CodeIDEBaseComponent component,
                                                                   bool expire)
        {
            // Worked example: expire true gives 255 and false gives 256.
            var next =
                (expire ? 0 : 1) * 1 +
                255;
            state = next;
        }

        /// <summary>
        /// Expires the component's solution with recompute set to true, so Grasshopper schedules a
        /// new solve, then ends the slice with flow 0.
        /// </summary>
        private static void ArgumentInvalidRegistryKeyPermissionCheckLease(ref int state, ref int flow, ref int resume,
                                                                          Exception error,
                                                                          ref List<CodeIDEBaseComponent>.Enumerator
                                                                              componentEnumerator,
                                                                          ref CodeIDEBaseComponent current,
                                                                          CodeIDEBaseComponent component)
        {
            component.ExpireSolution(true);
            flow = 0;
        }

        /// <summary>
        /// Branches on whether MetadataSectionDependentOSDataDeleteKeyset is set. Here the stride
        /// is 3, not 1, so the two outcomes land three states apart.
        /// </summary>
        private static void OptionalFieldAttributeContinuationWrapper(ref int state, ref int flow, ref int resume,
                                                                     ref AdjustPrivilegesDayOfYear.ConsoleKeyInfoCompatibleFrameworksData
                                                                         ideData,
                                                                     ref object lockObject,
                                                                     CodeIDEBaseComponent component)
        {
            // Worked example: null or empty gives 1 * 3 + 361 = 364, while any text, even a single
            // space, gives 361. This differs from the whitespace test used elsewhere in this
            // class.
            var next =
                (string.IsNullOrEmpty(component.MetadataSectionDependentOSDataDeleteKeyset)
                     ? 1
                     : 0) * 3 +
                361;
            state = next;
        }

        /// <summary>
        /// Ends the IDE-launch slice with flow 0 and returns null, so no Process is produced on
        /// this path.
        /// </summary>
        private static Process TYPEFLAGFAPPOBJECTInternalMemberTypeE(ref int state, ref int flow, ref int resume,
                                                                     ref string arguments,
                                                                     ref object lockObject,
                                                                     ref string ideName,
                                                                     ref string idePath,
                                                                     ref ProcessStartInfo startInfo,
                                                                     CodeIDEBaseComponent component,
                                                                     string filePath)
        {
            flow = 0;
            return null;
        }

        /// <summary>
        /// Returns null with flow 0 and does not start a process from idePath or arguments.
        /// </summary>
        private static Process
            DefaultStringGetExportedTypes(ref int state, ref int flow, ref int resume,
                                          CodeIDEBaseComponent component,
                                          string idePath,
                                          string arguments)
        {
            flow = 0;
            return null;
        }

        /// <summary>
        /// Returns false with flow 0 and does not read path.
        /// </summary>
        private static bool getCookieRegisteredChannels(ref int state, ref int flow, ref int resume,
                                                       ref string path,
                                                       CodeIDEBaseComponent component)
        {
            var result = false;
            flow = 0;
            return result;
        }

        /// <summary>
        /// Cleanup step of the file-lock routine: disposes the filtered file enumerator and writes
        /// flow 3, returning false.
        /// </summary>
        private static bool ReadBytegetCapsLock(ref int state, ref int flow, ref int resume,
                                                Exception error,
                                                ref int index,
                                                ref IEnumerator<string> fileEnumerator,
                                                ref FileStream stream,
                                                ref bool locked,
                                                CodeIDEBaseComponent component)
        {
            fileEnumerator.Dispose();
            flow = 3;
            var result = default(bool);
            return result;
        }

        /// <summary>
        /// Stores the parent folder of MetadataSectionDependentOSDataDeleteKeyset in result and
        /// returns true with flow 0.
        /// </summary>
        private static bool readPosMultiDomain(ref int state, ref int flow, ref int resume,
                                               ref object lockObject,
                                               ref GH_Document document,
                                               ref string path,
                                               ref string directory,
                                               CodeIDEBaseComponent component,
                                               ref string result)
        {
            // Directory.GetParent throws on an empty path and returns null for a root path, which
            // then throws on FullName. Worked example: the relative path a/b/c gives the full form
            // of a/b, resolved against the current directory.
            result = Directory.GetParent(component.MetadataSectionDependentOSDataDeleteKeyset)
                              .FullName;
            var value = true;
            flow = 0;
            return value;
        }

        /// <summary>
        /// Reader-side branch on whether a runtime guid was read. It returns default false.
        /// </summary>
        private static bool IsDefinedFormat(ref int state, ref int flow, ref int resume,
                                            Exception error,
                                            ref string path,
                                            ref object lockObject,
                                            ref Guid runtimeGuid,
                                            ref int version,
                                            ref int count,
                                            ref string name,
                                            ref string content,
                                            ref DateTime modified,
                                            ref bool compressed,
                                            ref byte[] data,
                                            ref Exception exception,
                                            ref string fileName,
                                            ref string extension,
                                            GH_IReader reader,
                                            CodeIDEBaseComponent component)
        {
            // Worked example: any non-empty guid gives 52, and Guid.Empty gives 53.
            var next =
                (runtimeGuid != Guid.Empty ? 0 : 1) * 1 +
                52;
            state = next;
            var result = default(bool);
            return result;
        }

        /// <summary>
        /// Builds the target file path for one file of the copy-out routine and branches on whether
        /// its folder already exists.
        /// </summary>
        private static void getEventIdIComparable(ref int state, ref int flow, ref int resume, Exception error,
                                                 ref string targetFolder,
                                                 ref List<FileContentInfo>.Enumerator fileEnumerator,
                                                 ref FileContentInfo fileInfo,
                                                 ref object lockObject,
                                                 ref string baseName,
                                                 ref string fileName,
                                                 ref string targetPath,
                                                 ref string text,
                                                 ref string filePath,
                                                 CodeIDEBaseComponent component)
        {
            // baseName keeps the original name without its extension, for example main for
            // main.py, and is stored separately from the new file name.
            var nameWithoutExtension = Path.GetFileNameWithoutExtension(fileInfo.FileName);
            baseName = nameWithoutExtension;
            // The new name is GetComponentIdentifier followed by the original extension: an
            // identifier X and a file main.py give X.py. A file with no extension gets the bare
            // identifier.
            var newFileName = string.Concat(component.GetComponentIdentifier, Path.GetExtension(fileInfo.FileName));
            fileName = newFileName;
            // The relative path from fileInfo sits between targetFolder and the new name, so the
            // file's subfolder layout is kept under the target folder.
            var combinedPath = Path.Combine(targetFolder, fileInfo.RelativePath, fileName);
            targetPath = combinedPath;
            // Worked example: an existing target directory gives 89 and a missing one gives 88,
            // which lets the missing directory be handled first.
            var next = (Directory.Exists(Path.GetDirectoryName(targetPath)) ? 1 : 0) * 1 + 88;
            state = next;
        }

        /// <summary>
        /// Failure exit of the folder lookup: clears result to null and returns false with flow 0.
        /// </summary>
        private static bool RuntimeEventInfoShadowCopyDirectoriesValue(ref int state, ref int flow, ref int resume,
                                                                      ref object lockObject,
                                                                      ref GH_Document document,
                                                                      ref string path,
                                                                      ref string directory,
                                                                      CodeIDEBaseComponent component,
                                                                      ref string result)
        {
            result = null;
            var value = false;
            flow = 0;
            return value;
        }

        /// <summary>
        /// Starts the archive-writing loop by setting index to 0 and moving to state 36. It returns
        /// false.
        /// </summary>
        private static bool headgetReturnType(ref int state, ref int flow, ref int resume,
                                             Exception error,
                                             ref object lockObject,
                                             ref Guid runtimeGuid, ref string[] files,
                                             ref string file, ref int index,
                                             ref FileContentInfo fileInfo,
                                             ref Exception exception,
                                             ref int count,
                                             ref GhostWriter.Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute
                                                 archive,
                                             ref string[] entries,
                                             ref int entryIndex,
                                             ref string entry, ref string extension,
                                             ref string fileName, ref string directory,
                                             ref string content,
                                             ref byte[] data,
                                             ref Exception entryException,
                                             GH_IWriter writer, CodeIDEBaseComponent component)
        {
            var start = 0;
            index = start;
            state = 36;
            var result = default(bool);
            return result;
        }

        /// <summary>
        /// Returns no parameter, that is null, and ends with flow 0.
        /// </summary>
        private static IGH_Param FinishIgnoreKanaType(ref int state, ref int flow, ref int resume)
        {
            flow = 0;
            return null;
        }

        /// <summary>
        /// Starts the expire loop with an enumerator over the components that
        /// stringBuilderToTitleCase returns, then moves to state 249.
        /// </summary>
        private static void setLevelStopListening(ref int state, ref int flow, ref int resume, Exception error,
                                                 ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
                                                 CodeIDEBaseComponent component,
                                                 bool expire)
        {
            // The list enumerator starts before its first item. A later step must call MoveNext
            // before reading Current.
            var enumerator = component.stringBuilderToTitleCase().GetEnumerator();
            componentEnumerator = enumerator;
            state = 249;
        }

        /// <summary>
        /// Deletes the file at path and ends with flow 0.
        /// </summary>
        private static void GetCallingAssemblyPropertyInfo(ref int state, ref int flow, ref int resume,
                                                           ref string path,
                                                           ref string directory, ref string fileName,
                                                           CodeIDEBaseComponent component,
                                                           string extension)
        {
            // File.Delete throws no error when the file is already absent. It does throw when the
            // directory part is missing or the file is in use.
            File.Delete(path);
            flow = 0;
        }

        /// <summary>
        /// Cleanup step of the IDE menu routine: disposes the IDE enumerator and writes flow 3. The
        /// menu items and settings are left as built.
        /// </summary>
        private static void StackFrameHelperXConstants(ref int state, ref int flow, ref int resume, Exception error,
                                                       ref int index,
                                                       ref object lockObject,
                                                       ref string text,
                                                       ref ToolStripMenuItem ideMenu,
                                                       ref AdjustPrivilegesDayOfYear.ConsoleKeyInfoCompatibleFrameworksData
                                                           ideData,
                                                       ref ToolStripMenuItem menuItem,
                                                       ref List<GhostWriter.Properties.FromFileTimeGetMethodBaseFromMethodMessage.CustomErrorsModesSynchronizationContextNoFlow>.Enumerator
                                                           ideEnumerator,
                                                       ref GhostWriter.Properties.FromFileTimeGetMethodBaseFromMethodMessage.CustomErrorsModesSynchronizationContextNoFlow
                                                           ide,
                                                       ref ConvOvfIUngetEventName settings,
                                                       ref bool available,
                                                       CodeIDEBaseComponent component,
                                                       ToolStripDropDown menu)
        {
            ideEnumerator.Dispose();
            flow = 3;
        }

        /// <summary>
        /// Ends the slice with flow 0 and has no other effect.
        /// </summary>
        private static void ArgumentOutOfRangeCountgetArgs(ref int state, ref int flow, ref int resume,
                                                           CodeIDEBaseComponent component) =>
            flow = 0;

        /// <summary>
        /// Runs the component's post-solve hook and then branches on whether the script folder
        /// exists.
        /// </summary>
        private static void GetInternalAppIdObjectNull(ref int state, ref int flow, ref int resume,
                                                      ref string path,
                                                      ref GhostWriter.Properties.UserAlphaBool.AllCulturesgetFullVersion version,
                                                      CodeIDEBaseComponent component)
        {
            // AfterSolveInstance runs before the folder check, so it runs whichever branch
            // follows.
            component.AfterSolveInstance();
            // Worked example: an existing folder gives 371, and a missing one gives 1 * 2 + 371 =
            // 373.
            var next =
                (component.ScriptFolderPathExist() ? 0 : 1) * 2 +
                371;
            state = next;
        }

        /// <summary>
        /// Branches on whether the JSON document was parsed.
        /// </summary>
        private static void hashCodeNotSet(ref int state, ref int flow, ref int resume, Exception error,
                                           ref object lockObject,
                                           ref string path,
                                           ref string name,
                                           ref string value,
                                           ref JsonDocumentOptions options,
                                           ref JsonDocument document,
                                           ref JsonElement root,
                                           ref JsonElement element,
                                           ref Exception exception,
                                           ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
                                           CodeIDEBaseComponent component)
        {
            // Worked example: a parsed document gives 290 and a null one, for example after a
            // failed read, gives 291.
            var next = (document != null ? 0 : 1) * 1 +
                       290;
            state = next;
        }

        /// <summary>
        /// Runs NewPermissionElementReadBlock on the Grasshopper editor's UI thread when an editor
        /// exists.
        /// </summary>
        private static void DoubleTypeInfoWrappedException(ref int state, ref int flow, ref int resume,
                                                          CodeIDEBaseComponent component)
        {
            // DocumentEditor is null when no Grasshopper editor window is open. In that case the
            // action is skipped and the slice just ends.
            var editor =
                Grasshopper.Instances.DocumentEditor;
            if (editor == null) flow = 0;
            else
            {
                // Control.Invoke blocks this step until the delegate finishes on the UI thread.
                // Exceptions thrown by the delegate come back here.
                editor.Invoke(
                    new
                        Action(
                               component
                                  .NewPermissionElementReadBlock));
                flow = 0;
            }
        }

        /// <summary>
        /// Runs HasFieldRVAKerbSULogon on the component and then writes flow 4 with resume 308.
        /// </summary>
        private static void getValuesProcessMessageFinish(ref int state, ref int flow, ref int resume, Exception error,
                                                         ref object lockObject,
                                                         ref string path,
                                                         ref string name,
                                                         ref string value,
                                                         ref JsonDocumentOptions options,
                                                         ref JsonDocument document,
                                                         ref JsonElement root,
                                                         ref JsonElement element,
                                                         ref Exception exception,
                                                         ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
                                                         CodeIDEBaseComponent component)
        {
            component.HasFieldRVAKerbSULogon();
            flow = 4;
            resume = 308;
        }

        /// <summary>
        /// Ensures the script files exist, then branches on whether SuppressChangeTypeEndEvent is
        /// set. It returns null; any process comes from later states.
        /// </summary>
        private static Process getInheritedObjectTypeGetSourceLineInfoDelegate(ref int state, ref int flow, ref int resume,
                                                                              CodeIDEBaseComponent component,
                                                                              string idePath,
                                                                              string arguments)
        {
            component.EnsureScriptFiles();
            // Worked example: a null SuppressChangeTypeEndEvent gives 343, and any assigned value
            // gives 344.
            var next =
                (component.SuppressChangeTypeEndEvent == null ? 0 : 1) * 1 +
                343;
            state = next;
            var process = default(Process);
            return process;
        }

        /// <summary>
        /// Records the chosen IDE's name in EnabledForETWEventRegistrationToken and ends with flow
        /// 0.
        /// </summary>
        private static void IsBitOperatingSystemgetIsBackground(ref int state, ref int flow, ref int resume,
                                                               ref AdjustPrivilegesDayOfYear.ConsoleKeyInfoCompatibleFrameworksData
                                                                   ideData,
                                                               ref GhostWriter.Properties.FromFileTimeGetMethodBaseFromMethodMessage.CustomErrorsModesSynchronizationContextNoFlow
                                                                   ide,
                                                               ref string name,
                                                               CodeIDEBaseComponent component)
        {
            component.EnabledForETWEventRegistrationToken = name;
            flow = 0;
        }

        /// <summary>
        /// One pass of the expire loop: it calls AllowHexPrefixGetCallingAssembly(false) on the
        /// current component and then advances.
        /// </summary>
        private static void EncryptionAlgorithmVARSTATIC(ref int state, ref int flow, ref int resume, Exception error,
                                                        ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
                                                        CodeIDEBaseComponent component,
                                                        bool expire)
        {
            // Current must refer to a component; calling this before the first successful MoveNext
            // would dereference null.
            componentEnumerator.Current.AllowHexPrefixGetCallingAssembly(false);
            // Worked example: more components give 1 * -2 + 252 = 250, and an exhausted list gives
            // 252.
            var next = ((componentEnumerator.MoveNext() ? 1 : 0) * -2) + 252;
            state = next;
        }

        /// <summary>
        /// Starts the file-lock loop over the watcher files that exist on disk, then moves to state
        /// 228. It returns false.
        /// </summary>
        private static bool FILETIMEIsNullOrWhiteSpace(ref int state, ref int flow, ref int resume,
                                                      Exception error,
                                                      ref int index,
                                                      ref IEnumerator<string> fileEnumerator,
                                                      ref FileStream stream,
                                                      ref bool locked,
                                                      CodeIDEBaseComponent component)
        {
            // Where is lazy, so File.Exists is checked as each file is reached. A file deleted
            // after this line but before its turn is skipped.
            var enumerator = component.GetScriptWatcherFiles().Where(File.Exists).GetEnumerator();
            fileEnumerator = enumerator;
            state = 228;
            var result = default(bool);
            return result;
        }

        /// <summary>
        /// Takes the archive entry at entryIndex, splits it into extension, file name and relative
        /// folder, and branches on a check that the archive makes with folder and entry.
        /// </summary>
        private static void setAssertionCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGALLOWDELAYEDBINDING(ref int state,
            ref int flow, ref int resume, Exception error,
            ref string folder,
            ref object lockObject, ref string[] files, ref int index,
            ref GhostWriter.Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute
                archive, ref string[] entries, ref int entryIndex,
            ref string entry, ref string extension, ref string fileName,
            ref string relativePath, ref string content, ref byte[] data,
            ref Exception exception,
            CodeIDEBaseComponent component)
        {
            // entryIndex must lie between 0 and entries.Length - 1, or the array access throws.
            var currentEntry = entries[entryIndex];
            entry = currentEntry;
            var entryExtension = Path.GetExtension(entry);
            extension = entryExtension;
            var entryFileName = Path.GetFileName(entry);
            fileName = entryFileName;
            // The relative path comes from a helper given the folder and the entry's own
            // directory. A null directory for a root entry is passed on as it is.
            var entryRelativePath = GhostWriter.Properties.getPerMilleSymbolgetHandle.SetLengthToFirstNullDeclaringType
                                               .getIsValueTypeAppDomainSetup(
                                                   folder,
                                                   Path.GetDirectoryName(
                                                       entry));
            relativePath = entryRelativePath;
            // Worked example: a true check gives 1 * 5 + 115 = 120 and false gives 115.
            var next = (archive.InvalidOperationEnumNotStartedTokenizerShortBlock(folder, entry) ? 1 : 0) * 5 +
                       115;
            state = next;
        }

        /// <summary>
        /// Captures the component's runtime guid, its MetadataSectionDependentOSDataDeleteKeyset
        /// path and a SecurityExceptionAssemblySize built from the component into the carried
        /// locals, then moves to state 157.
        /// </summary>
        private static void MetadataEnumResultTypeKind(ref int state, ref int flow, ref int resume, Exception error,
                                                      ref object lockObject,
                                                      ref Guid runtimeGuid,
                                                      ref string path,
                                                      ref SecurityExceptionAssemblySize snapshot,
                                                      ref Exception firstException,
                                                      ref Exception secondException,
                                                      ref Exception thirdException,
                                                      CodeIDEBaseComponent component)
        {
            var guid = component.RuntimeGuid;
            runtimeGuid = guid;
            var folderPath = component.MetadataSectionDependentOSDataDeleteKeyset;
            path = folderPath;
            var componentSnapshot =
                new SecurityExceptionAssemblySize(component);
            snapshot = componentSnapshot;
            state = 157;
        }

        /// <summary>
        /// Reads the current component of the loop and branches on whether it is the component
        /// running this routine.
        /// </summary>
        private static void
            getTargetedPatchBandsetObjectAceType(ref int state, ref int flow, ref int resume, Exception error,
                                                ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
                                                ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            var item = componentEnumerator.Current;
            current = item;
            // Worked example: when the current item is the component itself, next is 261; any
            // other component gives 260.
            var next = (current == component ? 1 : 0) * 1 + 260;
            state = next;
        }

        /// <summary>
        /// Compares the on-disk write time of filePath with the stored LastModified to decide
        /// whether the disk copy is newer.
        /// </summary>
        private static void SortableDateTimePatternstate(ref int state, ref int flow, ref int resume, Exception error,
                                                        ref string targetFolder,
                                                        ref List<FileContentInfo>.Enumerator fileEnumerator,
                                                        ref FileContentInfo fileInfo,
                                                        ref object lockObject,
                                                        ref string baseName,
                                                        ref string fileName,
                                                        ref string targetPath,
                                                        ref string text,
                                                        ref string filePath,
                                                        CodeIDEBaseComponent component)
        {
            // A missing file reports the earliest file time, so it is never newer. DateTime
            // comparison uses ticks only, so LastModified has to hold UTC for the result to hold.
            var isNewer = File.GetLastWriteTimeUtc(filePath) > fileInfo.LastModified
                              ? 1
                              : 0;
            // Worked example: a newer disk file gives 1 * 6 + 101 = 107, and an equal or older one
            // gives 101.
            var next = (isNewer *
                        6) +
                       101;
            state = next;
        }

        /// <summary>
        /// After a document context change, branches on whether the component has a
        /// MetadataSectionDependentOSDataDeleteKeyset path.
        /// </summary>
        private static void IsWindowsIdentityFlowSuppressedPowerUser(ref int state, ref int flow, ref int resume,
                                                                    Exception error,
                                                                    GH_DocumentContext context,
                                                                    CodeIDEBaseComponent component,
                                                                    GH_Document document)
        {
            // Worked example: null or empty gives 329 and a set path gives 330. This is the
            // reverse of the 0 and 1 order used at state 361.
            var next =
                (string.IsNullOrEmpty(component.MetadataSectionDependentOSDataDeleteKeyset)
                     ? 0
                     : 1) * 1 +
                329;
            state = next;
        }

        /// <summary>
        /// One pass of the parameter comparison: it checks whether the parameter at index is the
        /// very object stored in the snapshot, then advances index and branches.
        /// </summary>
        private static void AccessAllowedCompoundPInvokeAttributes(ref int state, ref int flow, ref int resume,
                                                                  ref GetTypedObjectForIUnknowngetFieldTypes snapshot,
                                                                  ref List<IGH_Param> parameters,
                                                                  ref bool same,
                                                                  ref int index,
                                                                  ref int[] indices,
                                                                  ref object lockObject,
                                                                  List<IGH_Param> source,
                                                                  bool isInput,
                                                                  CodeIDEBaseComponent component)
        {
            // ReferenceEquals tests identity, so an equal but separate parameter object counts as
            // changed. index must be valid in both lists.
            var isSame = ReferenceEquals(parameters[index],
                                         snapshot.FormatGenericParamMetadataSectionSchemaVersion[index]);
            same = isSame;
            // index is advanced before the branch is written, so the next pass looks at the
            // following slot whatever the result.
            var nextIndex = index +
                            1;
            index = nextIndex;
            // Worked example: identical entries give 413, and a mismatch gives 414.
            var next = (same ? 0 : 1) * 1 +
                       413;
            state = next;
        }
    }
}
