/*
 * Breaks several routines of a Grasshopper script component into single steps. Each static step
 * gets the routine's locals by ref plus the owning component, does one small piece of work, and
 * selects the next step by writing a number into state. Branches use the form (condition ? 1 : 0)
 * * k + base, so a true condition moves the target by k from base. Steps that end a routine set
 * exitCode, and some also set jumpState. The steps cover loading script files into
 * owner.PushrefsetFlags, naming files after the component identifier, matching output parameters
 * to definitions, handling document add and remove, and drawing previews.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Grasshopper.Kernel;
using Grasshopper;
using Rhino.Geometry;
using Rhino;
using Microsoft.CSharp;
using GhostWriter.Properties;
using System.Diagnostics;
using GH_IO.Serialization;
using GhostWriter.src;
using GH_IO;
using Python.Runtime;
using System.CodeDom.Compiler;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Grasshopper.Kernel.Attributes;
using System.Reflection.PortableExecutable;
using System.Collections;
using Grasshopper.Kernel.Special;
using telvaVio;
using Grasshopper.GUI.Canvas;
using System.Web;
using System.IO.Compression;
using NuGet.Versioning;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Does no work of its own and always sends the routine on to state 43. The default return
        /// value is not meaningful here, because the routine continues instead of returning.
        /// </summary>
        private static bool getInArgCountgetNextSink(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref object tag, ref Guid id, ref string[] lines, ref string text, ref int index, ref FileContentInfo file, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10, ref Exception writeError, ref int count, ref AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping entry, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string relativePath, ref string fileName, ref DefaultInterpolatedStringHandler message11, ref string content, ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13, ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15, ref DefaultInterpolatedStringHandler message16, ref byte[] bytes, ref DefaultInterpolatedStringHandler message17, ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19, ref DefaultInterpolatedStringHandler message20, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent owner)
        {
            state = 43;
            return default;
        }
        /// <summary>
        /// Builds the on-disk target for one stored file by keeping its extension and replacing its
        /// base name with the component identifier. For example, FileName "main.py" with identifier
        /// "a1b2" and RelativePath "lib" gives directory/lib/a1b2.py. baseName keeps "main" for
        /// later steps. The next state is 89 when the parent folder of filePath already exists, or
        /// 88 when it does not, so the folder is created only when needed.
        /// </summary>
        private static void RNGCgt(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref string directory, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object tag, ref string baseName, ref string fileName, ref string filePath, ref string folder, ref string targetPath, CodeIDEBaseComponent owner)
        {
            string name = Path.GetFileNameWithoutExtension(file.FileName);
            baseName = name;
            string newName = owner.GetComponentIdentifier + Path.GetExtension(file.FileName);
            fileName = newName;
            string path = Path.Combine(directory, file.RelativePath, fileName);
            filePath = path;
            int next = (Directory.Exists(Path.GetDirectoryName(filePath)) ? 1 : 0) * 1 + 88;
            state = next;
        }
        private static void ConstructionResponseLongEnumEqualityComparer(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref string directory, ref object tag, ref string[] files, ref int loadedCount, ref AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping entry, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativePath, ref string content, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent owner)
        {
            // Moves the loop to the next path before the bounds check, so the same index is not
            // read twice.
            int nextIndex = pathIndex + 1;
            pathIndex = nextIndex;
            // Decides whether the loop continues: while pathIndex < paths.Length the target is 122
            // - 8 = 114, otherwise 122. With 3 paths, an index going from 2 to 3 fails the check
            // and the loop leaves at 122.
            int next = (pathIndex < paths.Length ? 1 : 0) * -8 + 122;
            state = next;
        }
        private static void COREREMOTINGgetIn(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref object tag, ref Guid id, ref string path, ref bool found, ref ArraySubTypeIV info, ref Exception loadError, ref Exception parseError, ref Exception runError, CodeIDEBaseComponent owner)
        {
            // Ends the routine with exit code 5 and records 169 as the state to resume from,
            // unlike the exitCode 0 steps, which return directly.
            exitCode = 5;
            jumpState = 169;
        }
        private static bool IsCanceledEntityRef(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref bool result, ref string left, ref string right)
        {
            // Compares ordinally and ignores case, so "Script.CS" and "script.cs" count as equal.
            // A null on both sides is also equal.
            bool same = string.Equals(left, right, StringComparison.OrdinalIgnoreCase);
            exitCode = 0;
            return same;
        }
        private static void AggregateExceptionDelta(ref int state, ref int exitCode, ref int jumpState, CodeIDEBaseComponent owner)
        {
            // Goes to 284 when owner.TicksPerHourStobj is null and to 283 when it is set.
            int next = (owner.TicksPerHourStobj is null ? 1 : 0) * 1 + 283;
            state = next;
        }
        private static void GlobalResourceContextBestFitCultureInfoPublicKeyToken(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref string directory, ref object tag, ref string[] files, ref int loadedCount, ref AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping entry, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativePath, ref string content, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent owner)
        {
            // Reads the whole file as text, so this step is only suited to files treated as text.
            // A read failure throws out of the step.
            string text = File.ReadAllText(path);
            content = text;
            // Records the file in owner.PushrefsetFlags with IsBinary false and no binary payload.
            // LastModified is taken from the file's UTC write time, so it does not depend on the
            // machine's time zone.
            owner.PushrefsetFlags.Add(new FileContentInfo { FileName = fileName, IsBinary = false, TextContent = content, BinaryContent = null, RelativePath = relativePath, LastModified = File.GetLastWriteTimeUtc(path) });
            // loadedCount counts only files that were read successfully. The step then goes to
            // 120, which is the step that advances pathIndex.
            int nextCount = loadedCount + 1;
            loadedCount = nextCount;
            state = 120;
        }
        private static void CurrentAppDomainLocalServer(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref List<IGH_Param> outputs, ref List<IGH_Param> kept, ref List<IGH_Param> removed, ref List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator specs, ref FlushFinalBlockIFormattable match, ref IGH_Param existing, ref List<IGH_Param>.Enumerator leftovers, ref IGH_Param stale, ref IGH_Param created, ref object tag, bool changed, CodeIDEBaseComponent owner, List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> definitions)
        {
            // Walks the parameters left over after matching. While MoveNext finds another one, the
            // target is 448 - 5 = 443, where it is handled. When the list is exhausted the target
            // is 448.
            int next = (leftovers.MoveNext() ? 1 : 0) * -5 + 448;
            state = next;
        }
        private static void CommandFileNotFoundException(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref object tag, ref Guid id, ref string path, ref bool found, ref ArraySubTypeIV info, ref Exception loadError, ref Exception parseError, ref Exception runError, CodeIDEBaseComponent owner)
        {
            // Branches on the integer result of an owner call: any nonzero value leads to 156, and
            // zero leads to 155.
            int next = (owner.SetAttributesgetIsGlobalTypeDefToken() != 0 ? 1 : 0) * 1 + 155;
            state = next;
        }
        private static string IResourceWriterResourceManager(ref int state, ref int exitCode, ref int jumpState, ref string path, ref object tag, CodeIDEBaseComponent owner)
        {
            // Treats a null, empty or whitespace-only RequestMinimumTimeZoneInfoResult as missing
            // (state 196), and any other value goes to 195. The check at StartEventTRACEENABLEINFO
            // is looser and lets whitespace through.
            int next = (string.IsNullOrWhiteSpace(owner.RequestMinimumTimeZoneInfoResult) ? 1 : 0) * 1 + 195;
            state = next;
            return default;
        }
        private static string DetachableVTLPSTR(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref List<string> items, ref string result, ref object tag, CodeIDEBaseComponent owner)
        {
            // Hands back whatever the routine built up in result, and exitCode 0 ends the routine.
            string value = result;
            exitCode = 0;
            return value;
        }
        private static void BeginBufferedArrayIKeyValuePairEnumerator(ref int state, ref int exitCode, ref int jumpState, ref PaddingForGetNextAssembly layout, ref List<IGH_Param> outputs, ref bool sameCount, ref int index, ref int[] order, ref object tag, List<IGH_Param> inputs, bool rebuild, CodeIDEBaseComponent owner)
        {
            // Works directly on the component's live output list, so any later change to outputs
            // changes the component's parameters.
            List<IGH_Param> current = owner.Params.Output;
            outputs = current;
            // sameCount is true only when the current number of outputs equals the number of
            // entries in the layout. COMServerHostFileNum later uses it to choose its branch.
            bool equal = outputs.Count == layout.WarningUnitySerializationHolder.Count;
            sameCount = equal;
            // Starts the scan at index 0 and jumps to the loop head at 455.
            int start = 0;
            index = start;
            state = 455;
        }
        private static string SetSourceTimeSpanToken(ref int state, ref int exitCode, ref int jumpState, ref string path, ref object tag, CodeIDEBaseComponent owner)
        {
            // The owner call fills path through its out parameter whichever way it turns out. A
            // true result leads to 193 and false to 192.
            int next = (owner.GetOptionalCustomModifiersGetConnectionInterface(out path) ? 1 : 0) * 1 + 192;
            state = next;
            return default;
        }
        private static void IsEventGetHostSuppliedAppDomainEvidenceTypes(ref int state, ref int exitCode, ref int jumpState, CodeIDEBaseComponent owner)
        {
            // Calls the two owner methods in this order and then ends the routine.
            owner.InputEncodingRank();
            owner.DestroyScoutMaximumSize();
            exitCode = 0;
        }
        private static void setHostContextMode(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref List<IGH_Param> outputs, ref List<IGH_Param> kept, ref List<IGH_Param> removed, ref List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator specs, ref FlushFinalBlockIFormattable match, ref IGH_Param existing, ref List<IGH_Param>.Enumerator leftovers, ref IGH_Param stale, ref IGH_Param created, ref object tag, bool changed, CodeIDEBaseComponent owner, List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> definitions)
        {
            // Leaves with exit code 4 and resume state 450.
            exitCode = 4;
            jumpState = 450;
        }
        private static string ForegroundColorgetUnderlyingField(ref int state, ref int exitCode, ref int jumpState, ref string text, ref ReadOnlySpan<char> head, ref ReadOnlySpan<char> tail, ref object tag, ref Guid id, CodeIDEBaseComponent owner)
        {
            // Reads the runtime id and also keeps it in id, so the caller can see which id the
            // prefix came from.
            Guid runtimeId = owner.RuntimeGuid;
            id = runtimeId;
            // Takes the text before the first hyphen of the standard Guid string, which is the
            // first 8 hex digits. For example, 3f2504e0-4f89-11d3-9a0c-0305e82c3301 gives
            // "3f2504e0". AreReferencesEqualPercentPositivePattern gives the component a new
            // RuntimeGuid each time it is added to a document, so the prefix changes after every
            // add.
            string prefix = id.ToString().Split('-')[0];
            exitCode = 0;
            return prefix;
        }
        private static void HashMembershipConditiongetPayload(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator iterator, ref CodeIDEBaseComponent current, ref string name, CodeIDEBaseComponent owner)
        {
            // Leaves with exit code 3 and resume state 312.
            exitCode = 3;
            jumpState = 312;
        }
        private static void InternalImplcPropertiesToTest(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref string directory, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object tag, ref string baseName, ref string fileName, ref string filePath, ref string folder, ref string targetPath, CodeIDEBaseComponent owner)
        {
            // Text files go to 107 and binary files go to 105, so each kind is written by its own
            // step.
            int next = (!file.IsBinary ? 1 : 0) * 2 + 105;
            state = next;
        }
        private static void GetProxiedTypeAuthorizationRule(ref int state, ref int exitCode, ref int jumpState, ref string path, ref SetMethodDirectoryName.BeginGetRequestStreamRuntimeMethodHandleInternal handle, CodeIDEBaseComponent owner)
        {
            // Ends the routine with no further work.
            exitCode = 0;
        }
        private static void InvalidOperationExceptionVerifyData(ref int state, ref int exitCode, ref int jumpState, CodeIDEBaseComponent owner, GH_Document document)
        {
            // Teardown order when the component leaves a document: the owner's document-specific
            // cleanup runs first, then all running processes are ended, and only then is the base
            // RemovedFromDocument notified.
            owner.NestedTypeCMSFILEWRITABLETYPEAPPLICATIONDATA(document);
            owner.EndAllProcess();
            owner.RemovedFromDocument(document);
            exitCode = 0;
        }
        private static void AreReferencesEqualPercentPositivePattern(ref int state, ref int exitCode, ref int jumpState, CodeIDEBaseComponent owner, GH_Document document)
        {
            // A new RuntimeGuid is made on every add, so a copied or re-added component never
            // shares the id-based prefix of the original.
            owner.RuntimeGuid = Guid.NewGuid();
            // Shows the script name as the component's message once it is placed.
            owner.Message = owner.ScriptName;
            // The base AddedToDocument runs after the id and message are set, and the owner's own
            // follow-up call comes last.
            owner.AddedToDocument(document);
            owner.IsSecurityTransparentIReferenceFactory();
            exitCode = 0;
        }
        private static void SetCompatibilitySwitchesPrimaryInteropAssembly(ref int state, ref int exitCode, ref int jumpState, CodeIDEBaseComponent owner, IGH_PreviewArgs args)
        {
            // Ends the preview routine without drawing anything.
            exitCode = 0;
        }
        private static void getClsidCurrency(ref int state, ref int exitCode, ref int jumpState, CodeIDEBaseComponent owner, IGH_PreviewArgs args)
        {
            // Goes to 141 when the script's own viewport wire drawing reports true, otherwise to
            // 140.
            int next = (owner.TryDrawScriptViewportWires(args) ? 1 : 0) * 1 + 140;
            state = next;
        }
        private static void WriteLineAsyncThreadPool(ref int state, ref int exitCode, ref int jumpState, CodeIDEBaseComponent owner)
        {
            // Goes to 325 on a true result from the owner check, otherwise to 324.
            int next = (owner.StreetAddressgetStreamingContext() ? 1 : 0) * 1 + 324;
            state = next;
        }
        private static void ThreadAbortExceptionCodePageEncoding(ref int state, ref int exitCode, ref int jumpState)
        {
            // Ends the routine with nothing to do.
            exitCode = 0;
        }
        private static void StartEventTRACEENABLEINFO(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref object tag, ref Guid id, ref string path, ref bool found, ref ArraySubTypeIV info, ref Exception loadError, ref Exception parseError, ref Exception runError, CodeIDEBaseComponent owner)
        {
            // Only a null or zero-length RequestMinimumTimeZoneInfoResult counts as missing here
            // (state 158). A whitespace-only value goes on to 157.
            int next = (string.IsNullOrEmpty(owner.RequestMinimumTimeZoneInfoResult) ? 1 : 0) * 1 + 157;
            state = next;
        }
        private static void WebNameEuropeanNumberSeparator(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref List<IGH_Param> outputs, ref List<IGH_Param> kept, ref List<IGH_Param> removed, ref List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator specs, ref FlushFinalBlockIFormattable match, ref IGH_Param existing, ref List<IGH_Param>.Enumerator leftovers, ref IGH_Param stale, ref IGH_Param created, ref object tag, bool changed, CodeIDEBaseComponent owner, List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> definitions)
        {
            // Tries to add the newly created parameter to the outputs. The result picks 447 on
            // success and 446 otherwise.
            int next = (owner.Params.RegisterOutputParam(created) ? 1 : 0) * 1 + 446;
            state = next;
        }
        private static void scaleSupportsInterface(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator iterator, CodeIDEBaseComponent owner, bool force)
        {
            // Releases the component enumerator before leaving with exit code 3, so the enumerator
            // is disposed on this exit path as well.
            iterator.Dispose();
            exitCode = 3;
        }
        private static void CreateInstanceAndUnwrapgetLanguage(ref int state, ref int exitCode, ref int jumpState, ref string path, ref bool created, ref bool exists, ref SetMethodDirectoryName.BeginGetRequestStreamRuntimeMethodHandleInternal handle, CodeIDEBaseComponent owner)
        {
            // Goes to 360 when the target already exists, otherwise to 359.
            int next = (exists ? 1 : 0) * 1 + 359;
            state = next;
        }
        private static void FullyQualifiedNameConstructorOnTypeBuilderInstantiation(ref int state, ref int exitCode, ref int jumpState, ref string path, ref bool created, ref bool exists, ref SetMethodDirectoryName.BeginGetRequestStreamRuntimeMethodHandleInternal handle, CodeIDEBaseComponent owner)
        {
            // Clears handle first, so the later steps start with no handle when no existing target
            // is found.
            SetMethodDirectoryName.BeginGetRequestStreamRuntimeMethodHandleInternal none = null;
            handle = none;
            // Negates exists, so a missing target leads to 362 and an existing one to 361.
            int next = (!exists ? 1 : 0) * 1 + 361;
            state = next;
        }
        private static void setSandboxInteropAwayFromZero(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref List<IGH_Param> outputs, ref List<IGH_Param> kept, ref List<IGH_Param> removed, ref List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator specs, ref FlushFinalBlockIFormattable match, ref IGH_Param existing, ref List<IGH_Param>.Enumerator leftovers, ref IGH_Param stale, ref IGH_Param created, ref object tag, bool changed, CodeIDEBaseComponent owner, List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> definitions)
        {
            // Takes the matched parameter out of the working outputs list so that a later
            // definition's Find cannot match it again.
            outputs.Remove(existing);
            // Copies name, nickname, description and access from the definition onto the existing
            // parameter, so any wires on it stay in place. A null description becomes an empty
            // string.
            existing.Name = match.SetGlobalResourceContextDefaultCulturesetAMDesignator.Name;
            existing.NickName = match.SetGlobalResourceContextDefaultCulturesetAMDesignator.Name;
            existing.Description = match.SetGlobalResourceContextDefaultCulturesetAMDesignator.Description ?? string.Empty;
            existing.Access = match.SetGlobalResourceContextDefaultCulturesetAMDesignator.Access;
            // The changed flag passed in by the caller picks 429 when set and 428 otherwise.
            int next = (changed ? 1 : 0) * 1 + 428;
            state = next;
        }
        private static void IsNormalizedNumLocalTimeMark(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref string directory, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object tag, ref string baseName, ref string fileName, ref string filePath, ref string folder, ref string targetPath, CodeIDEBaseComponent owner)
        {
            // Goes to 84 when the owner already holds files, and to 83 when the list is empty.
            int next = (owner.PushrefsetFlags.Count != 0 ? 1 : 0) * 1 + 83;
            state = next;
        }
        private static void getOSArchitectureIUnrestrictedPermission(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref object tag, ref Guid id, ref string path, ref bool found, ref ArraySubTypeIV info, ref Exception loadError, ref Exception parseError, ref Exception runError, CodeIDEBaseComponent owner)
        {
            // found false leads to 166 and true to 165.
            int next = (!found ? 1 : 0) * 1 + 165;
            state = next;
        }
        private static bool setSharedStateIIterable(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref int count, ref IEnumerator<string> lines, ref FileStream stream, ref bool locked, CodeIDEBaseComponent owner)
        {
            // Always returns false and ends the routine.
            bool result = false;
            exitCode = 0;
            return result;
        }
        private static void BuiltInWriteByte(ref int state, ref int exitCode, ref int jumpState, CodeIDEBaseComponent owner, Guid id, string name, bool recompile, bool silent)
        {
            // Runs one owner call and ends the routine. The id, name, recompile and silent
            // arguments are not read in this step.
            owner.GetApplicationPropertiesFindMethod();
            exitCode = 0;
        }
        private static bool SourceTypeCMSASSEMBLYDEPLOYMENTFLAGINSTALL(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref string text, ref object tag, ref Guid id, ref int count, ref int index, ref DefaultInterpolatedStringHandler key1, ref string fileName, ref string relativePath, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler key2, ref DefaultInterpolatedStringHandler key3, ref DefaultInterpolatedStringHandler key4, ref DefaultInterpolatedStringHandler key5, ref byte[] bytes, ref Exception readError, ref DefaultInterpolatedStringHandler key6, ref string content, ref string encoded, GH_IReader reader, CodeIDEBaseComponent owner)
        {
            // Loop test for reading stored entries: while index < count the target is 60 - 6 = 54,
            // otherwise 60. With count 0 the loop is skipped at once.
            int next = (index < count ? 1 : 0) * -6 + 60;
            state = next;
            return default;
        }
        private static void ConfiguredTaskAwaitableEncoderNLS(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator iterator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent owner, GH_Document document)
        {
            // Leaves with exit code 3 and resume state 322.
            exitCode = 3;
            jumpState = 322;
        }
        private static void CHARINFOContainerID(ref int state, ref int exitCode, ref int jumpState, ref CurrentAssemblySleep.MetadataSectionLocalPathNumberGroupSeparator section, ref eventMessageControlCHooker.setDefaultThreadCurrentUICultureFRestricted hooker, ref string value, CodeIDEBaseComponent owner)
        {
            // Stores the given value on the owner and ends the routine. section and hooker are not
            // used in this step.
            owner.getExternalThreadingExecution = value;
            exitCode = 0;
        }
        private static List<CodeIDEBaseComponent> CharCapacityInvokeTypeInfo(ref int state, ref int exitCode, ref int jumpState, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent owner)
        {
            // Appends the owner to the caller's list and returns that same list instance, not a
            // copy.
            components.Add(owner);
            List<CodeIDEBaseComponent> result = components;
            exitCode = 0;
            return result;
        }
        private static bool SignatureDescriptionPlay(ref int state, ref int exitCode, ref int jumpState, ref object tag, ref GH_Document document, ref string path, ref DefaultInterpolatedStringHandler message, ref string name, CodeIDEBaseComponent owner, ref string result)
        {
            // Keeps the zero-length char array in tag. The comparison uses string equality with a
            // string built from that array, so a null value goes to 202 and a zero-length value
            // goes to 203.
            string current = owner.RequestMinimumTimeZoneInfoResult;
            char[] empty = new char[0];
            tag = empty;
            int next = (current == new string(empty) ? 1 : 0) * 1 + 202;
            state = next;
            return default;
        }
        private static void CreateKeyExchangeNotHebrewDigit(ref int state, ref int exitCode, ref int jumpState, ref string path, ref bool created, ref bool exists, ref SetMethodDirectoryName.BeginGetRequestStreamRuntimeMethodHandleInternal handle, CodeIDEBaseComponent owner)
        {
            exitCode = 0;
        }
        private static string ObjectUrlProxy(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref string path, ref string text, ref Exception error, ref object tag, CodeIDEBaseComponent owner)
        {
            // Fetches the path from the owner and always continues at 177, where File.Exists is
            // checked.
            string location = owner.RegisteredChannelsSourceValid();
            path = location;
            state = 177;
            return default;
        }
        private static Process MonthGenitiveNamesOpCodeType(ref int state, ref int exitCode, ref int jumpState, ref string arguments, ref object tag, ref string fileName, ref string workingDirectory, ref DefaultInterpolatedStringHandler message, CodeIDEBaseComponent owner, string argument)
        {
            // Makes sure the script files are on disk before anything else, then goes to 378 if
            // IsGenericTypeDefinitionDESCKINDNONE is set or to 377 if it is null.
            owner.EnsureScriptFiles();
            int next = (owner.IsGenericTypeDefinitionDESCKINDNONE != null ? 1 : 0) * 1 + 377;
            state = next;
            return default;
        }
        private static void ContractHelperCompatibilityFlag(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref string directory, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object tag, ref string baseName, ref string fileName, ref string filePath, ref string folder, ref string targetPath, CodeIDEBaseComponent owner)
        {
            // A missing target file leads to 101 and an existing one to 100, so existing files can
            // be treated differently from new ones.
            int next = (!File.Exists(targetPath) ? 1 : 0) * 1 + 100;
            state = next;
        }
        private static void ManifestErrorgetAreAccessRulesCanonical(ref int state, ref int exitCode, ref int jumpState, ref string path, ref string text, ref string folder, CodeIDEBaseComponent owner, string content)
        {
            // folder is the parent of path. The next state is 189 if that folder exists and 188 if
            // it still has to be made.
            string parent = Path.GetDirectoryName(path);
            folder = parent;
            int next = (Directory.Exists(folder) ? 1 : 0) * 1 + 188;
            state = next;
        }
        private static bool ErrorMessageExecuteFile(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref object tag, ref Guid id, ref string[] lines, ref string text, ref int index, ref FileContentInfo file, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10, ref Exception writeError, ref int count, ref AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping entry, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string relativePath, ref string fileName, ref DefaultInterpolatedStringHandler message11, ref string content, ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13, ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15, ref DefaultInterpolatedStringHandler message16, ref byte[] bytes, ref DefaultInterpolatedStringHandler message17, ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19, ref DefaultInterpolatedStringHandler message20, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent owner)
        {
            // Extensions not in txtExts go to 42 and listed ones to 41, which splits files into
            // text and binary handling.
            int next = (!txtExts.Contains(extension) ? 1 : 0) * 1 + 41;
            state = next;
            return default;
        }
        private static void ReleaseAssemblyPathgetPropertyToken(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator iterator, CodeIDEBaseComponent owner, bool force)
        {
            // Runs the owner's final call and ends the routine normally.
            owner.ServerIdentityHashDefinition();
            exitCode = 0;
        }
        private static void ExceptionFromErrorCodeBStr(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref List<IGH_Param> outputs, ref List<IGH_Param> kept, ref List<IGH_Param> removed, ref List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator specs, ref FlushFinalBlockIFormattable match, ref IGH_Param existing, ref List<IGH_Param>.Enumerator leftovers, ref IGH_Param stale, ref IGH_Param created, ref object tag, bool changed, CodeIDEBaseComponent owner, List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> definitions)
        {
            // Wraps the current definition together with the type that LookForMyCallerLabel
            // resolves for it. The wrapper's predicate then searches the remaining outputs for a
            // parameter that fits.
            match = new FlushFinalBlockIFormattable();
            match.SetGlobalResourceContextDefaultCulturesetAMDesignator = specs.Current;
            match.FirstStrongIsolateReflectedType = GhostWriter.src.eventMessageControlCHooker.OverflowICOMServerEntry.LookForMyCallerLabel(match.SetGlobalResourceContextDefaultCulturesetAMDesignator.Type);
            existing = outputs.Find(match.getPartialTrustVisibleAssembliessetExclude);
            // A matching output leads to 426 so it can be updated in place, and no match leads to
            // 425, where a new parameter is created.
            int next = (existing != null ? 1 : 0) * 1 + 425;
            state = next;
        }
        private static string FormatBasicSafeLsaReturnBufferHandle(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref string path, ref string text, ref Exception error, ref object tag, CodeIDEBaseComponent owner)
        {
            // A missing file leads to 179 and an existing one to 178.
            int next = (!File.Exists(path) ? 1 : 0) * 1 + 178;
            state = next;
            return default;
        }
        private static void ppStringFieldHandle(ref int state, ref int exitCode, ref int jumpState, Exception caught, ref List<IGH_Param> outputs, ref List<IGH_Param> kept, ref List<IGH_Param> removed, ref List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator specs, ref FlushFinalBlockIFormattable match, ref IGH_Param existing, ref List<IGH_Param>.Enumerator leftovers, ref IGH_Param stale, ref IGH_Param created, ref object tag, bool changed, CodeIDEBaseComponent owner, List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> definitions)
        {
            // Removes the stale output from the component and then always continues at 438.
            owner.Params.UnregisterOutputParameter(stale, true);
            state = 438;
        }
        private static void COMServerHostFileNum(ref int state, ref int exitCode, ref int jumpState, ref PaddingForGetNextAssembly layout, ref List<IGH_Param> outputs, ref bool sameCount, ref int index, ref int[] order, ref object tag, List<IGH_Param> inputs, bool rebuild, CodeIDEBaseComponent owner)
        {
            // A count mismatch leads to 457 and equal counts to 456.
            int next = (!sameCount ? 1 : 0) * 1 + 456;
            state = next;
        }
    }
}
