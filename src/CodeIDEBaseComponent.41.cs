/*
 * Holds single-step helpers of a state machine that loads and saves a script component's files,
 * inspects its document, package and JSON settings, and rebuilds the component after a load. Each
 * static step receives the machine's working variables by ref, does one small piece of work, and
 * then either writes nextState to choose the following step or sets exitAction, sometimes with
 * exitState, to leave the current block. Two-way branches are encoded as arithmetic on a 0/1 flag,
 * so reading a step means tracing that formula for both flag values. The CodeIDEBaseComponent
 * passed in is the shared state the steps read and change, such as its file list, watcher, runtime
 * id and message. Most steps return false or null as a filler value, and their real results travel
 * back through the ref parameters.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.Json;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;

using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;

using Python.Runtime;
using EventHandler = System.EventHandler;


namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Chooses the next step from whether the current entry carries binary data. A non-null
        /// BinaryContent gives 0 * 11 + 86 = 86; null gives 1 * 11 + 86 = 97, the same state the
        /// binary write and the path-containment rejection move to.
        /// </summary>
        private static void ShrUnRequireBraces(ref int nextState, ref int exitAction, ref int exitState, Exception caughtException, ref string targetFolder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object lockObject, ref string fileName, ref string relativePath, ref string filePath, ref string directoryPath, ref string combinedPath, CodeIDEBaseComponent component)
        {
          int num;
          if (fileInfo.BinaryContent != null)
            num = 0;
          else
            num = 1;
          // Example: null BinaryContent makes num 1, so num2 is 97; bytes present make num 0, so
          // num2 is 86.
          int num2 = num * 11 + 86;
          nextState = num2;
        }


        /// <summary>
        /// Starts a pass over the component's watched script files. It keeps only the paths that
        /// exist, stores the enumerator in fileEnumerator for later steps to advance, and moves on
        /// to state 173.
        /// </summary>
        private static bool BeginThreadAffinityFromCanceled(ref int nextState, ref int exitAction, ref int exitState, Exception caughtException, ref int retryCount, ref IEnumerator<string> fileEnumerator, ref FileStream stream, ref bool anyLocked, CodeIDEBaseComponent component)
        {
          // Where is lazy, so File.Exists runs for each path only as the enumerator advances. A
          // file removed after this line but before it is reached is skipped rather than causing
          // an error here.
          IEnumerator<string> enumerator = Enumerable.Where<string>(component.GetScriptWatcherFiles(), File.Exists).GetEnumerator();
          fileEnumerator = enumerator;
          nextState = 173;
          bool flag = false;
          return flag;
        }


        /// <summary>
        /// Handles the current component in a loop over a component list, then advances the loop.
        /// Current is read before MoveNext, so the enumerator must already be on an element when
        /// this step is entered.
        /// </summary>
        private static void CMSUSAGEPATTERNSCOPEMACHINEPushi(ref int nextState, ref int exitAction, ref int exitState, Exception caughtException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool value)
        {
          componentEnumerator.Current.DetailWriteTimeout(false);
          // Another item left gives 1 * -2 + 197 = 195, which stays in the loop; the end of the
          // list gives 0 * -2 + 197 = 197.
          int num = (componentEnumerator.MoveNext() ? 1 : 0) * -2 + 197;
          nextState = num;
        }


        /// <summary>
        /// Reads one text file from the script folder and records it in the component's file list
        /// as a text entry.
        /// </summary>
        private static void CreatePermissionIsAppEarlierThanWindowsPhone(
            ref int nextState,
            ref int exitAction,
            ref int exitState,
            Exception caughtException,
            ref string scriptFolder,
            ref object lockObject,
            ref string[] files,
            ref int fileCount,
            ref GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject fileEntry,
            ref string[] parts,
            ref int partIndex,
            ref string filePath,
            ref string extension,
            ref string fileName,
            ref string relativePath,
            ref string textContent,
            ref byte[] binaryContent,
            ref Exception readException,
            CodeIDEBaseComponent component)
        {
            // If this read throws, the exception leaves the step before the entry is added, so the
            // list and fileCount stay as they were.
            string text = File.ReadAllText(filePath);
            textContent = text;
            // A text entry keeps BinaryContent null and IsBinary false, which is the state the
            // null check in ShrUnRequireBraces and the IsBinary check in getKeyStoreReport test
            // for. LastModified is taken in UTC, so the value does not depend on the machine's
            // time zone.
            component.DefineDocumentDefaultBinder.Add(new CodeIDEBaseComponent.FileContentInfo()
            {
                FileName = fileName,
                IsBinary = false,
                TextContent = textContent,
                BinaryContent = null,
                RelativePath = relativePath,
                LastModified = File.GetLastWriteTimeUtc(filePath)
            });
            // fileCount counts only the files that were actually added. It moves up by one only
            // after the Add has succeeded.
            int num = fileCount + 1;
            fileCount = num;
            nextState = 110;
        }


        /// <summary>
        /// Leaves the current block with exitAction 0 and reports false. It changes no other
        /// variable.
        /// </summary>
        private static bool MuiResourceTypeIdIntStringIdsStarg(ref int nextState, ref int exitAction, ref int exitState, ref DateTime lastWrite, ref object lockObject, CodeIDEBaseComponent component)
        {
          bool flag = false;
          exitAction = 0;
          return flag;
        }


        /// <summary>
        /// Calls ParallelLoopResultHashElementTransformMetadataSize with true and then exits.
        /// getSubcategorysetUnmanagedCode calls the same method with false before it branches.
        /// </summary>
        private static void SetTraitspFqbn(ref int nextState, ref int exitAction, ref int exitState, CodeIDEBaseComponent component)
        {
            component.ParallelLoopResultHashElementTransformMetadataSize(true);
            exitAction = 0;
        }


        /// <summary>
        /// Collects every CodeIDEBaseComponent in the document that passes the component's
        /// SafeFileHandleReadDecimal filter. The method returns null, and the list reaches the
        /// caller only through the components parameter.
        /// </summary>
        private static List<CodeIDEBaseComponent> UnicodeByteArrayRoleClaimType(ref int nextState, ref int exitAction, ref int exitState, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent component)
        {
          // OfType skips document objects of other types. ToList fixes the result, so later
          // changes to document.Objects do not alter this list.
          List<CodeIDEBaseComponent> list = Enumerable.ToList<CodeIDEBaseComponent>(Enumerable.Where<CodeIDEBaseComponent>(Enumerable.OfType<CodeIDEBaseComponent>((IEnumerable) document.Objects), new Func<CodeIDEBaseComponent, bool>(component.SafeFileHandleReadDecimal)));
          components = list;
          // Branches on whether this component itself passed the filter: it is in the list gives
          // 126, it is not gives 125.
          int num = (components.Contains(component) ? 1 : 0) * 1 + 125;
          nextState = num;
          List<CodeIDEBaseComponent> codeIdeBaseComponentList = (List<CodeIDEBaseComponent>) null;
          return codeIdeBaseComponentList;
        }


        /// <summary>
        /// Makes sure the folder exists and returns its path. Directory.CreateDirectory also
        /// creates any missing parent folders and does nothing if the folder is already there, so
        /// repeated calls are harmless.
        /// </summary>
        private static string CompilationRelaxationsConfigTreeParser(ref int nextState, ref int exitAction, ref int exitState, ref object lockObject, ref string folderPath, CodeIDEBaseComponent component)
        {
          Directory.CreateDirectory(folderPath);
          string path = folderPath;
          exitAction = 0;
          return path;
        }


        /// <summary>
        /// Sets exitAction to 1 and exitState to 71 without touching the menu, package or closure
        /// variables it receives.
        /// </summary>
        private static void GetGuidArraygetCryptoKeySecurity(
            ref int nextState,
            ref int exitAction,
            ref int exitState,
            Exception caughtException,
            ref CodeIDEBaseComponent.FaultCodeCMSSECTIONIDFILESECTION menuState,
            ref int index,
            ref DefaultInterpolatedStringHandler textHandler,
            ref object lockObject,
            ref string text,
            ref Microsoft.CodeAnalysis.INVOCATIONFLAGSNEEDSECURITYASMNAME.AllocateDataSlotObjectUrt packageSource,
            ref ToolStripMenuItem menuItem,
            ref List<CloseNamespacegetIsByRef.cArgsGenerate>.Enumerator packageEnumerator,
            ref CloseNamespacegetIsByRef.cArgsGenerate package,
            ref CodeIDEBaseComponent.ManifestEnvelopeLPWStr closure,
            ref bool flag,
            CodeIDEBaseComponent component,
            ToolStripDropDown menu)
        {
            exitAction = 1;
            exitState = 71;
        }


        /// <summary>
        /// Exits with exitAction 0 and leaves the folder path and both handler variables unchanged.
        /// </summary>
        private static void ModuleBuilderDatagetSequencePointCount(ref int nextState, ref int exitAction, ref int exitState, ref string folderPath, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
          exitAction = 0;
        }


        /// <summary>
        /// Exits with exitAction 0 and changes nothing else.
        /// </summary>
        private static void ArabicgetdefaultPermissionSetID(ref int nextState, ref int exitAction, ref int exitState, ref CodeIDEBaseComponent.AttributeMarshalByRefObject closure, ref object lockObject, ref string path, CodeIDEBaseComponent component)
        {
          exitAction = 0;
        }


        /// <summary>
        /// Only moves the file-reading machine on to state 108, with all of its working variables
        /// unchanged.
        /// </summary>
        private static void ThreadStartExceptionLocalApplicationData(
            ref int nextState,
            ref int exitAction,
            ref int exitState,
            Exception caughtException,
            ref string scriptFolder,
            ref object lockObject,
            ref string[] files,
            ref int fileCount,
            ref GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject fileEntry,
            ref string[] parts,
            ref int partIndex,
            ref string filePath,
            ref string extension,
            ref string fileName,
            ref string relativePath,
            ref string textContent,
            ref byte[] binaryContent,
            ref Exception readException,
            CodeIDEBaseComponent component)
        {
            nextState = 108;
        }


        /// <summary>
        /// Calls ParallelLoopResultHashElementTransformMetadataSize with false, then branches on
        /// getSelfAffectingThreadingCancellationCallbackCoreWorkArguments. A null value gives 313
        /// and any other value gives 314.
        /// </summary>
        private static void getSubcategorysetUnmanagedCode(ref int nextState, ref int exitAction, ref int exitState, ref Microsoft.CodeAnalysis.INVOCATIONFLAGSNEEDSECURITYASMNAME.AllocateDataSlotObjectUrt packageSource, ref object lockObject, CodeIDEBaseComponent component)
        {
          component.ParallelLoopResultHashElementTransformMetadataSize(false);
          int num;
          if (component.getSelfAffectingThreadingCancellationCallbackCoreWorkArguments == null)
            num = 0;
          else
            num = 1;
          int num2 = num * 1 + 313;
          nextState = num2;
        }


        /// <summary>
        /// Returns match without its first character, for example "abc" becomes "bc". match must
        /// hold at least one character, because Substring(1) throws on an empty string. A single
        /// character yields an empty result.
        /// </summary>
        private static string VTBSTRLdflda(ref int nextState, ref int exitAction, ref int exitState, ref string[] lines, ref int lineIndex, ref string match, string key)
        {
          string str = match.Substring(1);
          exitAction = 0;
          return str;
        }


        /// <summary>
        /// Sets the exit pair to 4 and 237, the same pair MayLeakOnAbortSecurityManager sets after
        /// it has read its value, so both paths leave the same way.
        /// </summary>
        private static void getIsPrimitiveEndCriticalRegion(ref int nextState, ref int exitAction, ref int exitState, Exception caughtException, ref object lockObject, ref string filePath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception parseException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
          exitAction = 4;
          exitState = 237;
        }


        /// <summary>
        /// Sets anyLocked to true before leaving with exitAction 5 and exitState 189. Whatever runs
        /// at that exit can then see that at least one watched file was flagged.
        /// </summary>
        private static bool EncoderIncrement(ref int nextState, ref int exitAction, ref int exitState, Exception caughtException, ref int retryCount, ref IEnumerator<string> fileEnumerator, ref FileStream stream, ref bool anyLocked, CodeIDEBaseComponent component)
        {
          bool flag1 = true;
          anyLocked = flag1;
          exitAction = 5;
          exitState = 189;
          bool flag2 = false;
          return flag2;
        }


        /// <summary>
        /// Takes the string from the current JSON element. JsonElement.GetString returns null for a
        /// JSON null and throws InvalidOperationException for any other kind that is not a string,
        /// such as a number or an object.
        /// </summary>
        private static void MayLeakOnAbortSecurityManager(
            ref int nextState,
            ref int exitAction,
            ref int exitState,
            Exception caughtException,
            ref object lockObject,
            ref string filePath,
            ref string value,
            ref string json,
            ref JsonDocumentOptions options,
            ref JsonDocument document,
            ref JsonElement root,
            ref JsonElement element,
            ref Exception parseException,
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
            CodeIDEBaseComponent component)
        {
            string str = element.GetString();
            value = str;
            exitAction = 4;
            exitState = 237;
        }

        /// <summary>
        /// Writes the entry's bytes to filePath. File.WriteAllBytes creates the file, or replaces
        /// an existing file's contents completely. It then moves to 97, the state that follows the
        /// non-binary branch in ShrUnRequireBraces.
        /// </summary>
        private static void ElementCModOpt(ref int nextState, ref int exitAction, ref int exitState, Exception caughtException, ref string targetFolder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object lockObject, ref string fileName, ref string relativePath, ref string filePath, ref string directoryPath, ref string combinedPath, CodeIDEBaseComponent component)
        {
            File.WriteAllBytes(filePath, fileInfo.BinaryContent);
            nextState = 97;
        }

        /// <summary>
        /// Branches on DeliverClientContextToServerContextSecurityControlEvidence. A non-null value
        /// gives 218 and null gives 219.
        /// </summary>
        private static void DefineDocumentFonts(ref int nextState, ref int exitAction, ref int exitState, ref string folderPath, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
          int num;
          if (component.DeliverClientContextToServerContextSecurityControlEvidence != null)
            num = 0;
          else
            num = 1;
          int num2 = num * 1 + 218;
          nextState = num2;
        }


        /// <summary>
        /// Decides whether the save has any files to process. An empty files array gives 0 * 9 + 22
        /// = 22, and one or more files gives 31.
        /// </summary>
        private static bool SafeWaitHandleAPPXFLAGSAPPXNGEN(ref int nextState, ref int exitAction, ref int exitState, Exception caughtException, ref object lockObject, ref Guid scriptId, ref string[] files, ref string scriptFolder, ref int fileIndex, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler keyHandler1, ref DefaultInterpolatedStringHandler keyHandler2, ref DefaultInterpolatedStringHandler keyHandler3, ref DefaultInterpolatedStringHandler keyHandler4, ref DefaultInterpolatedStringHandler keyHandler5, ref DefaultInterpolatedStringHandler keyHandler6, ref DefaultInterpolatedStringHandler keyHandler7, ref DefaultInterpolatedStringHandler keyHandler8, ref DefaultInterpolatedStringHandler keyHandler9, ref DefaultInterpolatedStringHandler keyHandler10, ref Exception writeException, ref int savedCount, ref GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject fileEntry, ref string[] parts, ref int partIndex, ref string filePath, ref string fileName, ref string relativePath, ref string extension, ref DefaultInterpolatedStringHandler keyHandler11, ref string textContent, ref DefaultInterpolatedStringHandler keyHandler12, ref DefaultInterpolatedStringHandler keyHandler13, ref DefaultInterpolatedStringHandler keyHandler14, ref DefaultInterpolatedStringHandler keyHandler15, ref DefaultInterpolatedStringHandler keyHandler16, ref byte[] binaryContent, ref DefaultInterpolatedStringHandler keyHandler17, ref DefaultInterpolatedStringHandler keyHandler18, ref DefaultInterpolatedStringHandler keyHandler19, ref DefaultInterpolatedStringHandler keyHandler20, ref Exception fileException, GH_IWriter writer, CodeIDEBaseComponent component)
        {
          int num;
          if (files.Length == 0)
            num = 0;
          else
            num = 1;
          int num2 = num * 9 + 22;
          nextState = num2;
          bool flag = false;
          return flag;
        }


        /// <summary>
        /// Loop test for reading file entries back. While fileIndex &lt; fileCount the state is 1 *
        /// -6 + 53 = 47, the loop body; once the index reaches the count it is 53. A fileCount of 0
        /// goes straight to 53.
        /// </summary>
        private static bool ReaderWriterLockComInterfaceType(
            ref int nextState,
            ref int exitAction,
            ref int exitState,
            Exception caughtException,
            ref string idText,
            ref object lockObject,
            ref Guid scriptId,
            ref int fileCount,
            ref int fileIndex,
            ref DefaultInterpolatedStringHandler keyHandler1,
            ref string fileName,
            ref string relativePath,
            ref DateTime lastModified,
            ref bool isBinary,
            ref DefaultInterpolatedStringHandler keyHandler2,
            ref DefaultInterpolatedStringHandler keyHandler3,
            ref DefaultInterpolatedStringHandler keyHandler4,
            ref DefaultInterpolatedStringHandler keyHandler5,
            ref byte[] binaryContent,
            ref Exception readException,
            ref DefaultInterpolatedStringHandler keyHandler6,
            ref string textContent,
            ref string scriptName,
            GH_IReader reader,
            CodeIDEBaseComponent component)
        {
          int num = (fileIndex < fileCount ? 1 : 0) * -6 + 53;
          nextState = num;
          bool flag = false;
          return flag;
        }


        /// <summary>
        /// Exits with exitAction 0 and a null dictionary, so the caller must handle a null result
        /// rather than an empty map.
        /// </summary>
        private static Dictionary<string, object> getCurrencyNegativePatternCCMkeys(ref int nextState, ref int exitAction, ref int exitState)
        {
          exitAction = 0;
          return (Dictionary<string, object>) null;
        }


        /// <summary>
        /// Converts the file's size to mebibytes (1,048,576 bytes each) and branches on a 2000 MiB
        /// limit.
        /// </summary>
        private static void BSTRMarshalerSerializationMonkey(ref int nextState, ref int exitAction, ref int exitState, ref string[] paths, ref int pathIndex, ref string path, ref FileInfo fileInfo, ref double sizeInMegabytes, ref DefaultInterpolatedStringHandler messageHandler, ref object lockObject, CodeIDEBaseComponent component)
        {
          // Example: a 3,145,728-byte file gives 3.0. A file of exactly 2,097,152,000 bytes gives
          // 2000.0.
          double num = (double) fileInfo.Length / 1048576.0;
          sizeInMegabytes = num;
          // At or below 2000 the inner value is (0 - 1) * -1 = 1, so the state is 117; above it
          // the value is (1 - 1) * -1 = 0, so the state is 116. Exactly 2000.0 counts as within
          // the limit.
          int num2 = ((!(sizeInMegabytes <= 2000.0) ? 1 : 0) + -1) * -1 * 1 + 116;
          nextState = num2;
        }

        /// <summary>
        /// Looks up a version string for the package from packageSource, keyed by
        /// component.InternalNameSpaceEOther, and stores it in version.
        /// </summary>
        private static void OSVERSIONINFOSmuggledObjRef(
            ref int nextState,
            ref int exitAction,
            ref int exitState,
            ref Microsoft.CodeAnalysis.INVOCATIONFLAGSNEEDSECURITYASMNAME.AllocateDataSlotObjectUrt packageSource,
            ref CloseNamespacegetIsByRef.cArgsGenerate package,
            ref string version,
            CodeIDEBaseComponent component)
        {
            string str = packageSource.UnstartedPropertyBuilder(component.InternalNameSpaceEOther);
            version = str;
            // A null, empty or whitespace-only version gives 12; any real text gives 11.
            int num = (string.IsNullOrWhiteSpace(version) ? 1 : 0) * 1 + 11;
            nextState = num;
        }

        /// <summary>
        /// Passes the script folder, the runtime name and info, and options to
        /// NamedPermissionSetsgetIterationCount, then branches on firstCheck. That flag is set
        /// earlier by getIsCompatibilityBehaviorDefinedAccessedThroughPropertyAttribute.
        /// </summary>
        private static void SzArrayBuiltinDomainSid(ref int nextState, ref int exitAction, ref int exitState, ref string scriptFolder, ref bool firstCheck, ref bool secondCheck, ref Microsoft.CodeAnalysis.GREGORIANStubHelpers.DateMarshalerExpandPrime options, CodeIDEBaseComponent component)
        {
            CloseNamespacegetIsByRef.GetDisplayNameAPPXFLAGSAPPXNGEN.NamedPermissionSetsgetIterationCount(component, scriptFolder, component.AgentSnapshotRuntimeName, options, component.AgentSnapshotRuntimeInfo);
            int num;
            // firstCheck true gives 260 and false gives 261.
            if (firstCheck)
                num = 0;
            else
                num = 1;
            int num2 = num * 1 + 260;
            nextState = num2;
        }

        /// <summary>
        /// Exits with exitAction 0 and changes nothing else.
        /// </summary>
        private static void ImpersonatedToInt(ref int nextState, ref int exitAction, ref int exitState, CodeIDEBaseComponent component)
        {
            exitAction = 0;
        }

        /// <summary>
        /// Takes down the component's FileSystemWatcher. Turning off EnableRaisingEvents before
        /// Dispose stops the watcher from raising events while it is disposed. Clearing the field
        /// makes the null check in SyncTextReaderBackPropAction take its empty branch afterwards.
        /// This step reads the field without a null check, so it must only be reached when the
        /// watcher is set.
        /// </summary>
        private static void CommonTemplatesRsaAny(ref int nextState, ref int exitAction, ref int exitState, CodeIDEBaseComponent component)
        {
            component.UCOMIEnumeratorgetUseMachineKeyStore.EnableRaisingEvents = false;
            component.UCOMIEnumeratorgetUseMachineKeyStore.Dispose();
            component.UCOMIEnumeratorgetUseMachineKeyStore = (FileSystemWatcher)null;
            int num;
            // NoPropagateInheritgetFullVersion non-null gives 267 and null gives 268.
            if (component.NoPropagateInheritgetFullVersion != null)
                num = 0;
            else
                num = 1;
            int num2 = num * 1 + 267;
            nextState = num2;
        }

        /// <summary>
        /// Leaves with exitAction 4 and returns null as the selected path, leaving dialog and
        /// selectedPath unchanged.
        /// </summary>
        private static string ServicePackMinorIServerChannelSinkProvider(
            ref int nextState,
            ref int exitAction,
            ref int exitState,
            Exception caughtException,
            ref OpenFileDialog dialog,
            ref string selectedPath,
            string title,
            string filter)
        {
            exitAction = 4;
            return (string)null;
        }

        /// <summary>
        /// Branches on the count returned by IidParameterIndexLessThan. Zero gives 128 and any
        /// other value gives 129.
        /// </summary>
        private static void MachineKeySetWritableType(ref int nextState, ref int exitAction, ref int exitState, Exception caughtException, ref Guid scriptId, ref string scriptName, ref CodeIDEBaseComponent.IIDIStoregetRaiseMethod closure, ref object lockObject, ref Exception compileException, ref Exception loadException, ref Exception fallbackException, CodeIDEBaseComponent component)
        {
          int num;
          if (component.IidParameterIndexLessThan() == 0)
            num = 0;
          else
            num = 1;
          int num2 = num * 1 + 128;
          nextState = num2;
        }


        /// <summary>
        /// Loop test over lines. While lineIndex &lt; lines.Length the state is 1 * -4 + 346 = 342;
        /// past the last line it is 346. An empty array goes straight to 346.
        /// </summary>
        private static string getCurrentremoveReflectionOnlyAssemblyResolve(ref int nextState, ref int exitAction, ref int exitState, ref string[] lines, ref int lineIndex, ref string match, string key)
        {
          int num = (lineIndex < lines.Length ? 1 : 0) * -4 + 346;
          nextState = num;
          return (string) null;
        }


        /// <summary>
        /// Rebuilds the component in a fixed order: it makes sure the script files exist, applies
        /// deserialised content, restores dependencies, checks for incompatible files, refreshes
        /// the cached script object and updates parameters. Params.OnParametersChanged is raised
        /// only after UpdateComponentParameters has run, so listeners see the updated parameter
        /// set.
        /// </summary>
        private static void ProfileOptimizationStructuralComparer(ref int nextState, ref int exitAction, ref int exitState, CodeIDEBaseComponent component, bool expire)
        {
          component.EnsureScriptFiles();
          component.UpdateDeserialisedContent();
          component.RestoreDependencies();
          component.CheckForIncompatibleFiles();
          component.UpdateCacheScriptObject();
          component.UpdateComponentParameters();
          component.Params.OnParametersChanged();
          component.RunModuleConstructorKeyAlgorithm();
          int num;
          // expire true gives 191 and false gives 192, so the caller decides whether the follow-up
          // step runs.
          if (expire)
            num = 0;
          else
            num = 1;
          int num2 = num * 1 + 191;
          nextState = num2;
        }

        /// <summary>
        /// Splits the current line on ';', passes each piece through PrincipalIntersect, and keeps
        /// the first result that BackgroundSecurityAttribute accepts. If none is accepted,
        /// FirstOrDefault leaves match null.
        /// </summary>
        private static string GetSecondValidKeySize(ref int nextState, ref int exitAction, ref int exitState, ref string[] lines, ref int lineIndex, ref string match, string key)
        {
          // StringSplitOptions.None keeps empty pieces, so "a;;b" yields "a", "" and "b", and the
          // filter sees the empty middle piece too.
          string str = Enumerable.FirstOrDefault<string>(Enumerable.Select<string, string>((IEnumerable<string>) lines[lineIndex].Split(new char[1]
          {
      ';'
          }, StringSplitOptions.None), getCurrencyNativeNameFileGroup.AdministerIsolatedStorageByUserLog.PrincipalIntersect), getCurrencyNativeNameFileGroup.AdministerIsolatedStorageByUserLog.BackgroundSecurityAttribute);
          match = str;
          // A null, empty or whitespace match gives 344; a usable match gives 343.
          int num = (string.IsNullOrWhiteSpace(match) ? 1 : 0) * 1 + 343;
          nextState = num;
          string str1 = (string) null;
          return str1;
        }


        /// <summary>
        /// Moves on to state 172 without changing the file enumerator, stream or flags.
        /// </summary>
        private static bool getRootCodeGroupIsPermissionElement(ref int nextState, ref int exitAction, ref int exitState, Exception caughtException, ref int retryCount, ref IEnumerator<string> fileEnumerator, ref FileStream stream, ref bool anyLocked, CodeIDEBaseComponent component)
        {
          nextState = 172;
          bool flag = false;
          return flag;
        }


        /// <summary>
        /// Branches on whether the component has a runtime id yet. Guid.Empty gives 5 and any
        /// assigned id gives 6.
        /// </summary>
        private static void RemoteAppEntryGetApplicationManifestBytes(ref int nextState, ref int exitAction, ref int exitState, CodeIDEBaseComponent component, GH_Document document)
        {
          int num;
          if (component.RuntimeGuid == Guid.Empty)
            num = 0;
          else
            num = 1;
          int num2 = num * 1 + 5;
          nextState = num2;
        }


        /// <summary>
        /// Loop test over parts. While partIndex &lt; parts.Length the state is 1 * -8 + 40 = 32;
        /// after the last part it is 40.
        /// </summary>
        private static bool addEventCommandExecutedISectionEntry(ref int nextState, ref int exitAction, ref int exitState, Exception caughtException, ref object lockObject, ref Guid scriptId, ref string[] files, ref string scriptFolder, ref int fileIndex, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler keyHandler1, ref DefaultInterpolatedStringHandler keyHandler2, ref DefaultInterpolatedStringHandler keyHandler3, ref DefaultInterpolatedStringHandler keyHandler4, ref DefaultInterpolatedStringHandler keyHandler5, ref DefaultInterpolatedStringHandler keyHandler6, ref DefaultInterpolatedStringHandler keyHandler7, ref DefaultInterpolatedStringHandler keyHandler8, ref DefaultInterpolatedStringHandler keyHandler9, ref DefaultInterpolatedStringHandler keyHandler10, ref Exception writeException, ref int savedCount, ref GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject fileEntry, ref string[] parts, ref int partIndex, ref string filePath, ref string fileName, ref string relativePath, ref string extension, ref DefaultInterpolatedStringHandler keyHandler11, ref string textContent, ref DefaultInterpolatedStringHandler keyHandler12, ref DefaultInterpolatedStringHandler keyHandler13, ref DefaultInterpolatedStringHandler keyHandler14, ref DefaultInterpolatedStringHandler keyHandler15, ref DefaultInterpolatedStringHandler keyHandler16, ref byte[] binaryContent, ref DefaultInterpolatedStringHandler keyHandler17, ref DefaultInterpolatedStringHandler keyHandler18, ref DefaultInterpolatedStringHandler keyHandler19, ref DefaultInterpolatedStringHandler keyHandler20, ref Exception fileException, GH_IWriter writer, CodeIDEBaseComponent component)
        {
          int num = (partIndex < parts.Length ? 1 : 0) * -8 + 40;
          nextState = num;
          bool flag = false;
          return flag;
        }


        /// <summary>
        /// Stores the loop's current component and checks whether it is this component. The cast to
        /// object makes this a reference comparison that no overloaded == can change. The same
        /// instance gives 206 and any other gives 205.
        /// </summary>
        private static void ProcessArchitectureNewEnum(ref int nextState, ref int exitAction, ref int exitState, Exception caughtException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent currentComponent, CodeIDEBaseComponent component)
        {
          CodeIDEBaseComponent current = componentEnumerator.Current;
          currentComponent = current;
          int num = ((object) currentComponent == (object) component ? 1 : 0) * 1 + 205;
          nextState = num;
        }


        /// <summary>
        /// Clears result to null and leaves through exitAction 4 with exitState 161, the same exit
        /// that SerializationNullKeyHS uses.
        /// </summary>
        private static string SourceValidImpersonated(ref int nextState, ref int exitAction, ref int exitState, Exception caughtException, ref List<string> candidates, ref string result, ref object lockObject, CodeIDEBaseComponent component)
        {
          string str = (string) null;
          result = str;
          exitAction = 4;
          exitState = 161;
          string str1 = (string) null;
          return str1;
        }

        /// <summary>
        /// Branches on whether the watcher is still present. Set gives 265 and null gives 266.
        /// CommonTemplatesRsaAny, which disposes the watcher, must only follow the set branch.
        /// </summary>
        private static void SyncTextReaderBackPropAction(ref int nextState, ref int exitAction, ref int exitState, CodeIDEBaseComponent component)
        {
          int num;
          if (component.UCOMIEnumeratorgetUseMachineKeyStore != null)
            num = 0;
          else
            num = 1;
          int num2 = num * 1 + 265;
          nextState = num2;
        }

        /// <summary>
        /// Routes a file entry by its IsBinary flag. Binary gives 1 * 2 + 82 = 84 and text gives
        /// 82.
        /// </summary>
        private static void getKeyStoreReport(ref int nextState, ref int exitAction, ref int exitState, Exception caughtException, ref string targetFolder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object lockObject, ref string fileName, ref string relativePath, ref string filePath, ref string directoryPath, ref string combinedPath, CodeIDEBaseComponent component)
        {
          int num = (fileInfo.IsBinary ? 1 : 0) * 2 + 82;
          nextState = num;
        }

        /// <summary>
        /// Same effect as SourceValidImpersonated: result becomes null and the step leaves through
        /// the 4 and 161 exit.
        /// </summary>
        private static string SerializationNullKeyHS(ref int nextState, ref int exitAction, ref int exitState, Exception caughtException, ref List<string> candidates, ref string result, ref object lockObject, CodeIDEBaseComponent component)
        {
          string str = (string) null;
          result = str;
          exitAction = 4;
          exitState = 161;
          string str1 = (string) null;
          return str1;
        }


        private static string getMetadataSectionEntrySerializationMask(ref int nextState, ref int exitAction, ref int exitState, ref string[] lines, ref int lineIndex, ref string match, string key)
        {
          string str = string.Empty;
          exitAction = 0;
          return str;
        }


        /// <summary>
        /// ExpireSolution(true) marks the component as expired and asks its document to solve
        /// again. The step then exits with 0.
        /// </summary>
        private static void SecurityZoneIIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIRED(ref int nextState, ref int exitAction, ref int exitState, CodeIDEBaseComponent component, bool expire)
        {
          component.ExpireSolution(true);
          exitAction = 0;
        }


        /// <summary>
        /// Reads the whole settings file as text. A null, empty or whitespace-only file gives 1 * 8
        /// + 229 = 237, which skips the other branch at 229. ReadAllText throws if the file is
        /// missing.
        /// </summary>
        private static void ConvOvfIUnsetCurrentPrincipal(ref int nextState, ref int exitAction, ref int exitState, Exception caughtException, ref object lockObject, ref string filePath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception parseException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
          string text = File.ReadAllText(filePath);
          json = text;
          int num = (string.IsNullOrWhiteSpace(json) ? 1 : 0) * 8 + 229;
          nextState = num;
        }


        /// <summary>
        /// Branches on whether the target file already exists on disk. Present gives 80 and absent
        /// gives 81.
        /// </summary>
        private static void MayFailAccountDomainUsersSid(ref int nextState, ref int exitAction, ref int exitState, Exception caughtException, ref string targetFolder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object lockObject, ref string fileName, ref string relativePath, ref string filePath, ref string directoryPath, ref string combinedPath, CodeIDEBaseComponent component)
        {
          int num;
          if (File.Exists(filePath))
            num = 0;
          else
            num = 1;
          int num2 = num * 1 + 80;
          nextState = num2;
        }


        /// <summary>
        /// Exits with exitAction 0 and changes nothing else.
        /// </summary>
        private static void CompilationRelaxationsAttributeFormatPtr(ref int nextState, ref int exitAction, ref int exitState, Exception caughtException, ref object lockObject, ref string filePath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception parseException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
          exitAction = 0;
        }


        /// <summary>
        /// Resolves the script folder and runs two independent checks on it, storing both flags for
        /// later steps; SzArrayBuiltinDomainSid branches on firstCheck again.
        /// </summary>
        private static void getIsCompatibilityBehaviorDefinedAccessedThroughPropertyAttribute(ref int nextState, ref int exitAction, ref int exitState, ref string scriptFolder, ref bool firstCheck, ref bool secondCheck, ref Microsoft.CodeAnalysis.GREGORIANStubHelpers.DateMarshalerExpandPrime options, CodeIDEBaseComponent component)
        {
          string folder = component.GetScriptFolderPath();
          scriptFolder = folder;
          bool first = CloseNamespacegetIsByRef.GetDisplayNameAPPXFLAGSAPPXNGEN.GetTypesopEquality(scriptFolder);
          firstCheck = first;
          bool second = EscapedDefineEnum.FreeThrowOnUnmappableCharDisabled.TrimExperimentExceptionHandlingClauseOptions(scriptFolder);
          secondCheck = second;
          // Only firstCheck drives this branch. True gives 1 * 2 + 255 = 257 and false gives 255.
          int num = (firstCheck ? 1 : 0) * 2 + 255;
          nextState = num;
        }


        /// <summary>
        /// Parses the stored id text into scriptId. Success gives 44 and failure gives 46.
        /// </summary>
        private static bool ManagedActivationFactoryarray(
            ref int nextState,
            ref int exitAction,
            ref int exitState,
            Exception caughtException,
            ref string idText,
            ref object lockObject,
            ref Guid scriptId,
            ref int fileCount,
            ref int fileIndex,
            ref DefaultInterpolatedStringHandler keyHandler1,
            ref string fileName,
            ref string relativePath,
            ref DateTime lastModified,
            ref bool isBinary,
            ref DefaultInterpolatedStringHandler keyHandler2,
            ref DefaultInterpolatedStringHandler keyHandler3,
            ref DefaultInterpolatedStringHandler keyHandler4,
            ref DefaultInterpolatedStringHandler keyHandler5,
            ref byte[] binaryContent,
            ref Exception readException,
            ref DefaultInterpolatedStringHandler keyHandler6,
            ref string textContent,
            ref string scriptName,
            GH_IReader reader,
            CodeIDEBaseComponent component)
        {
          int num;
          // When parsing fails, Guid.TryParse sets scriptId to Guid.Empty, so the failure branch
          // never sees a partly parsed id.
          if (Guid.TryParse(idText, out scriptId))
            num = 0;
          else
            num = 1;
          int num2 = num * 2 + 44;
          nextState = num2;
          bool flag = false;
          return flag;
        }


        /// <summary>
        /// Handles a failed compile. It keeps the caught exception in compileException, keeps the
        /// id and name, and clears the cached script objects and code so nothing stale is used. It
        /// then raises the SHACryptoServiceProviderGetSafeWaitHandle flag and shows the script name
        /// as the component message before moving to 132.
        /// </summary>
        private static void YearMonthDurationHelp(ref int nextState, ref int exitAction, ref int exitState, Exception caughtException, ref Guid scriptId, ref string scriptName, ref CodeIDEBaseComponent.IIDIStoregetRaiseMethod closure, ref object lockObject, ref Exception compileException, ref Exception loadException, ref Exception fallbackException, CodeIDEBaseComponent component)
        {
          Exception exception = caughtException;
          compileException = exception;
          component.RuntimeGuid = scriptId;
          component.MetadataSectionDescriptionDataInteractiveSid = scriptName;
          component.getSelfAffectingThreadingCancellationCallbackCoreWorkArguments = null;
          component.ScriptCode = null;
          component.AccountControllersSidResolveString = null;
          component.SHACryptoServiceProviderGetSafeWaitHandle = true;
          component.Message = component.ScriptName;
          nextState = 132;
        }


        /// <summary>
        /// Exits with exitAction 0 and hands back whatever result earlier steps stored.
        /// </summary>
        private static string FormatDecimalEndThreadAffinity(ref int nextState, ref int exitAction, ref int exitState, Exception caughtException, ref List<string> candidates, ref string result, ref object lockObject, CodeIDEBaseComponent component)
        {
          string str = result;
          exitAction = 0;
          return str;
        }

        /// <summary>
        /// Branches on the value argument. True gives 200 and false gives 201.
        /// </summary>
        private static void WindowsIdentityNotHebrewDigit(ref int nextState, ref int exitAction, ref int exitState, Exception caughtException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool value)
        {
          int num;
          if (value)
            num = 0;
          else
            num = 1;
          int num2 = num * 1 + 200;
          nextState = num2;
        }

        /// <summary>
        /// Exits with exitAction 0 and returns the result flag that earlier steps set.
        /// </summary>
        private static bool HasLocalValuesgetPreviousApplicationIdentity(ref int nextState, ref int exitAction, ref int exitState, Exception caughtException, ref bool result, ref string firstPath, ref string secondPath)
        {
          bool flag = result;
          exitAction = 0;
          return flag;
        }

        /// <summary>
        /// Branches on whether AccountControllersSidResolveString is set, using a reference null
        /// check through object. Null gives 166 and set gives 167.
        /// </summary>
        private static bool getPMDesignatorGetRunningObjectTable(ref int nextState, ref int exitAction, ref int exitState, ref string code, CodeIDEBaseComponent component)
        {
          int num;
          if ((object) component.AccountControllersSidResolveString == null)
            num = 0;
          else
            num = 1;
          int num2 = num * 1 + 166;
          nextState = num2;
          bool flag = false;
          return flag;
        }

        /// <summary>
        /// Turns both paths into absolute, normalised paths, so "." and ".." parts and relative
        /// forms are resolved before later steps compare them. Path.GetFullPath throws on an empty
        /// or whitespace path, which MonitoringSurvivedMemorySizeWaitAll tests for in secondPath.
        /// </summary>
        private static bool IdentityNotMappedExceptionGetVarCustData(ref int nextState, ref int exitAction, ref int exitState, Exception caughtException, ref bool result, ref string firstPath, ref string secondPath)
        {
          string fullPath1 = Path.GetFullPath(firstPath);
          firstPath = fullPath1;
          string fullPath2 = Path.GetFullPath(secondPath);
          secondPath = fullPath2;
          exitAction = 5;
          exitState = 155;
          bool flag = false;
          return flag;
        }


        /// <summary>
        /// Branches on package availability. Available gives 9 and unavailable gives 10.
        /// </summary>
        private static void ShadowCopyFilesValueArgumentInvalidRegistryOptionsCheck(ref int nextState, ref int exitAction, ref int exitState, ref Microsoft.CodeAnalysis.INVOCATIONFLAGSNEEDSECURITYASMNAME.AllocateDataSlotObjectUrt packageSource, ref CloseNamespacegetIsByRef.cArgsGenerate package, ref string version, CodeIDEBaseComponent component)
        {
            int num;
            if (package.IsAvailable)
                num = 0;
            else
                num = 1;
            int num2 = num * 1 + 9;
            nextState = num2;
        }

        /// <summary>
        /// Builds the destination path for one saved file and refuses any path that lands outside
        /// the target folder.
        /// </summary>
        private static void UseExistinggetCoClass(ref int nextState, ref int exitAction, ref int exitState, Exception caughtException, ref string targetFolder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object lockObject, ref string fileName, ref string relativePath, ref string filePath, ref string directoryPath, ref string combinedPath, CodeIDEBaseComponent component)
        {
            // Path.Combine discards the earlier segments when a later one is rooted. A stored
            // RelativePath or FileName that is absolute, or that climbs out with "..", can
            // therefore point anywhere, and the check that follows is needed.
            string combinePath = Path.Combine(targetFolder, fileInfo.RelativePath, fileInfo.FileName);
            combinedPath = combinePath;
            if (!IsPathInsideFolder(targetFolder, combinedPath))
            {
                // An escaping path skips the write by jumping to 97, the state that also follows a
                // normal binary write.
                nextState = 97;
                return;
            }
            // A missing parent folder gives 88 and an existing one gives 89.
            int num = (Directory.Exists(Path.GetDirectoryName(combinedPath)) ? 1 : 0) * 1 + 88;
            nextState = num;
        }

        /// <summary>
        /// Reports whether path resolves to a location under folder. An empty or null folder stands
        /// for the current working directory.
        /// </summary>
        private static bool IsPathInsideFolder(string folder, string path)
        {
            string baseFull = Path.GetFullPath(string.IsNullOrEmpty(folder) ? Directory.GetCurrentDirectory() : folder);
            // The trailing separator keeps a sibling with a longer name from matching. Example:
            // with folder C:\a, the base becomes C:\a\, so C:\ab\x.cs is rejected while
            // C:\a\sub\x.cs is accepted.
            if (!Path.EndsInDirectorySeparator(baseFull))
                baseFull += Path.DirectorySeparatorChar;
            string candidate = Path.GetFullPath(path);
            // The comparison ignores case, so C:\A\x.cs counts as inside C:\a. A path equal to the
            // folder itself lacks the trailing separator and is not counted as inside.
            return candidate.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Guards the path comparison. A null, empty or whitespace secondPath gives 151 and any
        /// other value gives 152.
        /// </summary>
        private static bool MonitoringSurvivedMemorySizeWaitAll(ref int nextState, ref int exitAction, ref int exitState, Exception caughtException, ref bool result, ref string firstPath, ref string secondPath)
        {
            int num;
            if (string.IsNullOrWhiteSpace(secondPath))
                num = 0;
            else
                num = 1;
            int num2 = num * 1 + 151;
            nextState = num2;
            bool flag = false;
            return flag;
        }
    }
}
