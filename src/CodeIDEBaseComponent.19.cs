/*
 * Static step routines for CodeIDEBaseComponent, each doing one small piece of a larger
 * state-driven routine. Working variables are shared by ref. Each routine does a little work on
 * the component or the file system, then either writes the next step number into state, usually a
 * base number plus a flag-selected offset, or sets jump and sometimes target instead. The steps
 * cover writing stored files back to disk under a base folder, collecting files into
 * FileContentInfo entries, resetting a component to a new id and file path, building a context
 * menu, and splitting parsed script parameters into two groups. Loop steps advance a shared
 * enumerator or index, so the caller must pass the same ref variables on every call.
 */
using Grasshopper;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Rhino.Geometry;
using Rhino;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text.Json;
using System.Windows.Forms;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Does no work beyond writing 0 into jump; state, text, the flags and item are left as
        /// they were.
        /// </summary>
        private static void getIsTypeRefCultureName(ref int state, ref int jump, ref int target, ref string text, ref bool firstFlag, ref bool secondFlag, ref IsPositiveInfinityGuidResult.GetReferencegetApplicationTrust item, CodeIDEBaseComponent owner)
        {
            jump = 0;
        }

        /// <summary>
        /// Builds the target path for one stored file and branches on whether its folder already
        /// exists. filePath is the output the later write step uses. Example: base "C:\s",
        /// RelativePath "sub", FileName "a.cs" gives "C:\s\sub\a.cs", which lies inside the base,
        /// so it is kept.
        /// </summary>
        private static void getCompilationRelaxationsgetGlobalResourceContextBestFitCultureInfo(ref int state, ref int jump, ref int target, Exception error, ref string baseFolder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object temp, ref string textA, ref string textB, ref string textC, ref string textD, ref string filePath, CodeIDEBaseComponent owner)
        {
            string text = Path.Combine(baseFolder, fileInfo.RelativePath, fileInfo.FileName);
            // Path.Combine drops earlier parts when a later part is rooted, and RelativePath may
            // contain "..". Either can send the combined path outside baseFolder, so the result is
            // checked before use.
            if (!IsInsideFolder(baseFolder, text))
            {
                // Fallback keeps only the bare file name under baseFolder. Example: RelativePath
                // "..\.." with FileName "x.txt" becomes "C:\s\x.txt". A null FileName becomes an
                // empty string so Path.GetFileName gets a value.
                text = Path.Combine(baseFolder, Path.GetFileName(fileInfo.FileName ?? string.Empty));
            }
            filePath = text;
            // If the directory exists, state becomes 98 + 1 = 99; otherwise it stays 98.
            state = ((Directory.Exists(Path.GetDirectoryName(filePath)) ? 1 : 0) * 1 + 98);
        }

        /// <summary>
        /// Tests whether path resolves to a location under baseFolder. Both are made absolute
        /// first, so relative segments such as ".." are collapsed before the prefix test.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            // A null or empty base is treated as ".", so the root becomes the current working
            // directory in absolute form.
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            // Any trailing separator is trimmed and exactly one is added back. "C:\s" and "C:\s\"
            // both become "C:\s\", and a sibling such as "C:\sx\a" then fails the prefix test.
            root = Path.TrimEndingDirectorySeparator(root) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path);
            // The comparison ignores case. A path equal to the root without its trailing separator
            // does not start with the root string, so it returns false.
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Makes sure the folder exists and hands it back. Directory.CreateDirectory also creates
        /// missing parent folders and does nothing if the folder is already there. The call throws
        /// on an invalid path, so no result is produced then.
        /// </summary>
        private static string RemotingXmlConfigFileParserCookiePath(ref int state, ref int jump, ref int target, ref string folder, ref object temp, CodeIDEBaseComponent owner)
        {
            Directory.CreateDirectory(folder);
            string result = folder;
            jump = 0;
            return result;
        }

        private static void FindFirstFaultString(ref int state, ref int jump, ref int target, ref string text, ref bool firstFlag, ref bool secondFlag, ref IsPositiveInfinityGuidResult.GetReferencegetApplicationTrust item, CodeIDEBaseComponent owner)
        {
            // Branches on secondFlag alone: true gives 359 + 1 = 360, false gives 359.
            state = ((secondFlag ? 1 : 0) * 1 + 359);
        }

        /// <summary>
        /// Loop step over items: moves the shared index forward by one, then decides whether
        /// another element remains.
        /// </summary>
        private static void ClientAsyncReplyTerminatorSinkVTSTOREDOBJECT(ref int state, ref int jump, ref int target, ref string[] items, ref int index, ref string item, ref FileInfo file, ref double size, ref DefaultInterpolatedStringHandler builder, ref object temp, CodeIDEBaseComponent owner)
        {
            int num = index + 1;
            index = num;
            // The offset here is negative. With items of length 3 and index now 2, the test holds
            // and state is 129 - 5 = 124. When index reaches 3, state is 129.
            state = ((index < items.Length ? 1 : 0) * -5 + 129);
        }

        /// <summary>
        /// Rebinds the component to a new runtime id and file path and clears its cached values. It
        /// optionally restores deserialised file content, then makes sure the script files exist.
        /// The branch taken afterwards depends on the flag value read at the start.
        /// </summary>
        private static void KeysNormalizedLUNARETOKOR(ref int state, ref int jump, ref int target, CodeIDEBaseComponent component, Guid id, string filePath, bool restore, bool option)
        {
            // The flag is copied to a local before the calls below. The final branch therefore
            // uses its value on entry, even if those calls change the property.
            bool suppressIldasmAttributegetPercentDecimalSeparator = component.SuppressIldasmAttributegetPercentDecimalSeparator;
            if (suppressIldasmAttributegetPercentDecimalSeparator)
            {
                // Only runs when the flag was set on entry, and always passes null.
                component.getCurrentlyExecutingTaskCountGetIndexParameters(null);
            }
            // Running processes are ended before the id and path change, so none of them outlive
            // the old binding.
            component.EndAllProcess();
            component.RuntimeGuid = id;
            // A null filePath is stored as an empty string, so the property never holds null after
            // this step.
            component.IsValidTextRangeWorker = (filePath ?? string.Empty);
            component.OwnerFromAsync = null;
            component.ScriptCode = null;
            component.ANSIXXmlStringToSecurityObject = null;
            component.Message = component.ScriptName;
            // When restore is true, the flag is held false while restored content is written. It
            // is set true again before EnsureScriptFiles, which therefore sees the restored files.
            if (restore)
            {
                component.setControlEvidenceTaskWait = false;
                component.RestoreDeserialisedFileContent();
            }
            component.setControlEvidenceTaskWait = true;
            component.EnsureScriptFiles();
            component.matchBindDefinitions(option);
            component.ErrorReportUrlFallbackBuffer();
            // The test is negated. A flag that was false on entry gives 172 + 1 = 173; a true flag
            // gives 172.
            state = ((!suppressIldasmAttributegetPercentDecimalSeparator) ? 1 : 0) * 1 + 172;
        }

        /// <summary>
        /// Starts the context-menu build: adds the component's extra items and a separator, then
        /// counts entries to decide whether a further section follows.
        /// </summary>
        private static void SizeReclaimationLimitGetDeclaredField(ref int state, ref int jump, ref int target, Exception error, ref int count, ref DefaultInterpolatedStringHandler builder, ref object temp, ref string text, ref ToolStripMenuItem firstItem, ref EndChildrenIRuntimeFieldInfo.getResourcesBinaryTrackInfo info, ref ToolStripMenuItem secondItem, ref List<EndChildrenIRuntimeFieldInfo.DebuggerDisplayAttributeDynData>.Enumerator enumerator, ref EndChildrenIRuntimeFieldInfo.DebuggerDisplayAttributeDynData entry, ref CodeIDEBaseComponent.modeCLRSurrogateEntry closure, ref bool flag, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            component.AppendAdditionalComponentMenuItems(menu);
            GH_DocumentObject.Menu_AppendSeparator(menu);
            int num = component.getHostSecurityManagergetDirectorySection();
            count = num;
            // The count is also kept in the shared ref variable for later steps. A count of 4
            // gives 70; zero or a negative count gives 69.
            state = ((num > 0 ? 1 : 0) * 1 + 69);
        }

        /// <summary>
        /// Works out the folder holding the script file and branches on whether the file itself
        /// exists. folder is set either way, so later steps can use it even when the file is
        /// missing.
        /// </summary>
        private static void getNegativeSigngetSetting(ref int state, ref int jump, ref int target, ref string folder, ref object temp, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent owner)
        {
            string scriptFilePath = owner.GetScriptFilePath();
            string directoryName = Path.GetDirectoryName(scriptFilePath);
            folder = directoryName;
            // Existing file gives 277; missing file gives 276.
            state = ((File.Exists(scriptFilePath) ? 1 : 0) * 1 + 276);
        }

        private static void HManualResetEventSlim(ref int state, ref int jump, ref int target, Exception error, ref List<IGH_Param> firstParams, ref List<IGH_Param> secondParams, ref List<IGH_Param> thirdParams, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator definitionEnumerator, ref CodeIDEBaseComponent.getDeclaredMembersTryGetBuffer closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam, ref IGH_Param existingParam, ref object temp, bool isOutput, CodeIDEBaseComponent component, List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> definitions)
        {
            // Moves straight on to step 447 with no test. The parameter lists and enumerators are
            // left for later steps.
            state = 447;
        }

        private static void AceFlagsOk(ref int state, ref int jump, ref int target, ref string text, ref IsPositiveInfinityGuidResult.GetReferencegetApplicationTrust item, CodeIDEBaseComponent component)
        {
            // Passes text to a static member of another type. jump is then set to 0 with state
            // untouched.
            TRACEQUERYINFOCLASSWriteAsyncInternald.GuidgetFrameCount.getAssemblyReferenceSectionGetDayOfWeek(text);
            jump = 0;
        }

        /// <summary>
        /// Branches on whether the id read earlier is Guid.Empty. An empty id gives 53; any other
        /// id gives 52. The bool result is a default placeholder, because the branch is carried by
        /// state.
        /// </summary>
        private static bool EnumCategoriesOffsetLow(ref int state, ref int jump, ref int target, Exception error, ref string key, ref object temp, ref Guid id, ref int count, ref int index, ref DefaultInterpolatedStringHandler builder1, ref string name, ref string relativePath, ref DateTime lastModified, ref bool isBinary, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref DefaultInterpolatedStringHandler builder5, ref byte[] bytes, ref Exception caught, ref DefaultInterpolatedStringHandler builder6, ref string content, ref string text, GH_IReader reader, CodeIDEBaseComponent component)
        {
            state = ((id == Guid.Empty) ? 1 : 0) * 1 + 52;
            return default(bool);
        }

        /// <summary>
        /// Compares the component's stored path string with a string built from a zero-length char
        /// array. The array is also parked in temp.
        /// </summary>
        private static bool FNonBrowsableIdentityReferenceCollection(ref int state, ref int jump, ref int target, ref object temp, ref GH_Document document, ref string firstText, ref DefaultInterpolatedStringHandler builder, ref string secondText, CodeIDEBaseComponent component, ref string thirdText)
        {
            string isValidTextRangeWorker = component.IsValidTextRangeWorker;
            char[] array = new char[0];
            object obj = array;
            temp = obj;
            // Equal strings give 203; different strings, including a null stored value, give 202.
            state = ((isValidTextRangeWorker == new string(array)) ? 1 : 0) * 1 + 202;
            return default(bool);
        }

        private static string DescriptionMetadataProductgetRevision(ref int state, ref int jump, ref int target, Exception error, ref string firstText, ref string secondText, ref Exception caught, ref object temp, CodeIDEBaseComponent component)
        {
            // Sets jump 5 with target 181 instead of a new state. The default string result is not
            // meaningful at this step.
            jump = 5;
            target = 181;
            return default(string);
        }

        private static void ConfigISponsor(ref int state, ref int jump, ref int target, ref string text, ref bool firstFlag, ref bool secondFlag, ref IsPositiveInfinityGuidResult.GetReferencegetApplicationTrust item, CodeIDEBaseComponent owner)
        {
            // Clears the shared item before branching, so later steps do not see the previous
            // element.
            item = null;
            // The test is negated: a false secondFlag gives 362 and a true one gives 361.
            state = ((!secondFlag) ? 1 : 0) * 1 + 361;
        }

        /// <summary>
        /// Ends with jump 0 and a false result; no state is written.
        /// </summary>
        private static bool ResetAccessRuleCallerResolvedReferences(ref int state, ref int jump, ref int target)
        {
            bool result = false;
            jump = 0;
            return result;
        }

        /// <summary>
        /// Blank text means null, empty or only whitespace; it gives 211. Any visible character
        /// gives 210.
        /// </summary>
        private static bool setCursorToppInt(ref int state, ref int jump, ref int target, Exception error, ref bool flag, ref string text, ref string other)
        {
            state = ((string.IsNullOrWhiteSpace(text) ? 1 : 0) * 1 + 210);
            return default(bool);
        }

        /// <summary>
        /// Writes a binary entry's bytes to the path computed earlier, then advances the shared
        /// enumerator to the next stored file.
        /// </summary>
        private static void ThreadTransferReceiveUniversalTime(ref int state, ref int jump, ref int target, Exception error, ref string baseFolder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object temp, ref string textA, ref string textB, ref string textC, ref string textD, ref string filePath, CodeIDEBaseComponent owner)
        {
            // File.WriteAllBytes replaces any existing file at filePath.
            File.WriteAllBytes(filePath, fileInfo.BinaryContent);
            // Another element left gives 108 - 22 = 86, which loops back. An exhausted enumerator
            // gives 108.
            state = ((enumerator.MoveNext() ? 1 : 0) * -22 + 108);
        }

        /// <summary>
        /// Calls the component with false, then puts the script name back into the message shown on
        /// the component.
        /// </summary>
        private static void IsFamilyopSubtraction(ref int state, ref int jump, ref int target, ref EndChildrenIRuntimeFieldInfo.getResourcesBinaryTrackInfo info, ref object temp, CodeIDEBaseComponent component)
        {
            component.wTypeFlagsDllImportSearchPath(false);
            component.Message = component.ScriptName;
            jump = 0;
        }

        private static void PermissionSetNameDictionary(ref int state, ref int jump, ref int target, Exception error, ref object temp, ref string path, ref string json, ref string text, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
        {
            // A null JsonDocument gives 337; a parsed document gives 336.
            state = ((document == null) ? 1 : 0) * 1 + 336;
        }

        /// <summary>
        /// Runs the component's after-solve work before checking the script folder. The check
        /// therefore sees any folder changes made during that work.
        /// </summary>
        private static void CMSUSAGEPATTERNSCOPEMASKgetHashValue(ref int state, ref int jump, ref int target, ref string text, ref IsPositiveInfinityGuidResult.GetReferencegetApplicationTrust item, CodeIDEBaseComponent component)
        {
            component.AfterSolveInstance();
            // Missing folder gives 412 + 4 = 416; an existing folder gives 412.
            state = ((!component.ScriptFolderPathExist() ? 1 : 0) * 4 + 412);
        }

        /// <summary>
        /// Returns box unchanged. other is ignored and jump is set to 0.
        /// </summary>
        private static BoundingBox InvalidOperationEnumEndedDefineVersionInfoResource(ref int state, ref int jump, ref int target, ref BoundingBox box, ref BoundingBox other, CodeIDEBaseComponent component)
        {
            BoundingBox result = box;
            jump = 0;
            return result;
        }

        /// <summary>
        /// Forwards the preview arguments to the component's mesh drawing, then sets jump to 0.
        /// </summary>
        private static void StargSFindClosestLine(ref int state, ref int jump, ref int target, CodeIDEBaseComponent component, IGH_PreviewArgs args)
        {
            component.DrawViewportMeshes(args);
            jump = 0;
        }

        private static void getDefaultgetAsUint(ref int state, ref int jump, ref int target, Exception error, ref int count, ref DefaultInterpolatedStringHandler builder, ref object temp, ref string text, ref ToolStripMenuItem firstItem, ref EndChildrenIRuntimeFieldInfo.getResourcesBinaryTrackInfo info, ref ToolStripMenuItem secondItem, ref List<EndChildrenIRuntimeFieldInfo.DebuggerDisplayAttributeDynData>.Enumerator enumerator, ref EndChildrenIRuntimeFieldInfo.DebuggerDisplayAttributeDynData entry, ref CodeIDEBaseComponent.modeCLRSurrogateEntry closure, ref bool flag, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            // Advances the menu-entry enumerator. A further entry gives 79 - 2 = 77; the end of
            // the list gives 79.
            state = (enumerator.MoveNext() ? 1 : 0) * -2 + 79;
        }

        /// <summary>
        /// Steps through items two at a time, so only every other element is visited by the loop.
        /// </summary>
        private static string SoapTokenAceType(ref int state, ref int jump, ref int target, ref string[] items, ref int index, ref string item, string value)
        {
            int num = index + 2;
            index = num;
            // Example: items of length 5 and index moving from 2 to 4 gives 497 - 4 = 493. Moving
            // to 6 ends the loop with 497.
            state = ((index < items.Length ? 1 : 0) * -4 + 497);
            return default(string);
        }

        private static void DllMonday(ref int state, ref int jump, ref int target, ref string folder, ref object temp, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent owner)
        {
            jump = 0;
        }

        /// <summary>
        /// Makes one call on the component and sets jump to 0.
        /// </summary>
        private static void ModifierSymbolWindowsImpersonationFlowMode(ref int state, ref int jump, ref int target, CodeIDEBaseComponent component, Guid id, string filePath, bool restore, bool option)
        {
            component.setCurrentPrincipalDefineLabel();
            jump = 0;
        }

        /// <summary>
        /// Loop body over a list of components: takes the current element into the shared variable
        /// and checks whether it is the owner itself.
        /// </summary>
        private static void CommandLineParametersBrowserRefresh(ref int state, ref int jump, ref int target, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string text, CodeIDEBaseComponent owner)
        {
            CodeIDEBaseComponent item = enumerator.Current;
            current = item;
            // Reference equality with the owner gives 309; any other component gives 308.
            state = ((current == owner) ? 1 : 0) * 1 + 308;
        }

        /// <summary>
        /// Reads one file whole and records it as a binary FileContentInfo. TextContent is null,
        /// and LastModified is the file's write time in UTC. The running count is then increased.
        /// </summary>
        private static void LdsfldgetLargeObjectHeapCompactionMode(ref int state, ref int jump, ref int target, Exception error, ref string folder, ref object temp, ref string[] files, ref int count, ref PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder decoder, ref string[] directories, ref int index, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent component)
        {
            // The bytes are stored in the shared ref variable and in the new entry as the same
            // array.
            byte[] binaryContent = (bytes = File.ReadAllBytes(filePath));
            component.SafeTypeNameParserHandleStartup.Add(new CodeIDEBaseComponent.FileContentInfo
            {
                FileName = fileName,
                IsBinary = true,
                TextContent = null,
                BinaryContent = bytes,
                RelativePath = relativePath,
                LastModified = File.GetLastWriteTimeUtc(filePath)
            });
            int num = count + 1;
            count = num;
            // Leaves through jump 3 with target 120 rather than writing state.
            jump = 3;
            target = 120;
        }

        private static void NotSupportedValueCollectionSetGetHour(ref int state, ref int jump, ref int target, Exception error, ref object temp, ref string path, ref string json, ref string text, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
        {
            jump = 6;
            target = 338;
        }

        /// <summary>
        /// Chooses between writing text and writing bytes for the current stored file.
        /// </summary>
        private static void InlineFieldASCIIByteArray(ref int state, ref int jump, ref int target, Exception error, ref string baseFolder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object temp, ref string textA, ref string textB, ref string textC, ref string textD, ref string filePath, CodeIDEBaseComponent owner)
        {
            // A null TextContent gives 104; any text, even empty, gives 103.
            state = ((fileInfo.TextContent == null) ? 1 : 0) * 1 + 103;
        }

        private static bool GetContainingTypeLibServerObjectTerminatorSink(ref int state, ref int jump, ref int target)
        {
            bool result = false;
            jump = 0;
            return result;
        }

        /// <summary>
        /// Stores the given id on the component and sets jump to 0.
        /// </summary>
        private static void MinimumLevelLastAccessTime(ref int state, ref int jump, ref int target, CodeIDEBaseComponent component, Guid id)
        {
            component.getOaepHashAlgorithmDuplicate = id;
            jump = 0;
        }

        private static void PersistencePoprefpopipopref(ref int state, ref int jump, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component, bool flag)
        {
            // The flag is negated: false gives 261 and true gives 260.
            state = ((!flag ? 1 : 0) * 1 + 260);
        }

        private static void ArgumentExceptionSetOwner(ref int state, ref int jump, ref int target, ref string[] items, ref int index, ref string item, ref FileInfo file, ref double size, ref DefaultInterpolatedStringHandler builder, ref object temp, CodeIDEBaseComponent owner)
        {
            jump = 0;
        }

        /// <summary>
        /// Advances the parameter enumerator. More parameters give 448 - 5 = 443; the end gives
        /// 448.
        /// </summary>
        private static void getManifestModuleCCCDECL(ref int state, ref int jump, ref int target, Exception error, ref List<IGH_Param> firstParams, ref List<IGH_Param> secondParams, ref List<IGH_Param> thirdParams, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator definitionEnumerator, ref CodeIDEBaseComponent.getDeclaredMembersTryGetBuffer closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam, ref IGH_Param existingParam, ref object temp, bool isOutput, CodeIDEBaseComponent component, List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> definitions)
        {
            state = (paramEnumerator.MoveNext() ? 1 : 0) * -5 + 448;
        }

        /// <summary>
        /// Fetches a string from the component into the shared text variable and branches on
        /// whether it came back null.
        /// </summary>
        private static bool SerializableReadToEnd(ref int state, ref int jump, ref int target, ref string text, CodeIDEBaseComponent component)
        {
            text = component.ModuleRefSignatureToken();
            // Non-null text gives 225, null gives 224; an empty string still counts as non-null.
            state = ((text != null) ? 1 : 0) * 1 + 224;
            return default(bool);
        }

        /// <summary>
        /// Re-parses the script's parameter definitions and stores them on the component. It splits
        /// them with two filters into two lists and applies each list with its own boolean: false
        /// for the first group, true for the second.
        /// </summary>
        private static void ApplicationActivatorAccountComputersSid(ref int state, ref int jump, ref int target, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> firstGroup, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> secondGroup, CodeIDEBaseComponent component)
        {
            component.setSurrogateSelectorXmlAttribute = component.ParseScriptParams();
            // Both filters run over the same stored result. A definition matching both predicates
            // lands in both lists, and one matching neither is in neither.
            List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> list = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(component.setSurrogateSelectorXmlAttribute, CodeIDEBaseComponent.TryPopRangeHasShutdownStarted.DXYMNStoreTransaction.SpinWaitUSEnglish));
            firstGroup = list;
            List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> source = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(component.setSurrogateSelectorXmlAttribute, CodeIDEBaseComponent.TryPopRangeHasShutdownStarted.DXYMNStoreTransaction.EventMapSectiongetRevision));
            secondGroup = source;
            component.SizeOfAllowParenthesis(firstGroup, false);
            component.SizeOfAllowParenthesis(secondGroup, true);
            jump = 0;
        }

        /// <summary>
        /// Blank text gives 63; text with visible characters gives 62.
        /// </summary>
        private static bool getContextInlineI(ref int state, ref int jump, ref int target, Exception error, ref string key, ref object temp, ref Guid id, ref int count, ref int index, ref DefaultInterpolatedStringHandler builder1, ref string name, ref string relativePath, ref DateTime lastModified, ref bool isBinary, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref DefaultInterpolatedStringHandler builder5, ref byte[] bytes, ref Exception caught, ref DefaultInterpolatedStringHandler builder6, ref string content, ref string text, GH_IReader reader, CodeIDEBaseComponent component)
        {
            state = ((string.IsNullOrWhiteSpace(text) ? 1 : 0) * 1 + 62);
            return default(bool);
        }

        /// <summary>
        /// Loads the entry at index from the component's stored file list into the shared fileInfo.
        /// </summary>
        private static bool getHashAlgorithmEvent(ref int state, ref int jump, ref int target, Exception error, ref object temp, ref Guid id, ref string[] files, ref string text, ref int index, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler builder1, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref DefaultInterpolatedStringHandler builder10, ref Exception caught, ref int count, ref PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder decoder, ref string[] directories, ref int directoryIndex, ref string filePath, ref string fullPath, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler builder11, ref string otherText, ref DefaultInterpolatedStringHandler builder12, ref DefaultInterpolatedStringHandler builder13, ref DefaultInterpolatedStringHandler builder14, ref DefaultInterpolatedStringHandler builder15, ref DefaultInterpolatedStringHandler builder16, ref byte[] bytes, ref DefaultInterpolatedStringHandler builder17, ref DefaultInterpolatedStringHandler builder18, ref DefaultInterpolatedStringHandler builder19, ref DefaultInterpolatedStringHandler builder20, ref Exception otherCaught, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            CodeIDEBaseComponent.FileContentInfo fileContentInfo = component.SafeTypeNameParserHandleStartup[index];
            fileInfo = fileContentInfo;
            System.IO.Path.GetExtension(fileInfo.FileName);
            // The binary flag is read from the list again at the same index. A binary entry gives
            // 32 and a text entry gives 31.
            state = ((component.SafeTypeNameParserHandleStartup[index].IsBinary ? 1 : 0) * 1 + 31);
            return default(bool);
        }

        private static void TraceThreadAbortException(ref int state, ref int jump, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
        {
            jump = 0;
        }

        /// <summary>
        /// Ends the component's running processes, then clears its flag, so the flag is false from
        /// here on. Moves to step 368 unconditionally.
        /// </summary>
        private static void STOREASSEMBLYSTATUSPAYLOADRESIDENTIsLetterOrDigit(ref int state, ref int jump, ref int target, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            component.EndAllProcess();
            component.SuppressIldasmAttributegetPercentDecimalSeparator = false;
            state = 368;
        }

        private static void SetCOMIUnknownProcessorArchitecture(ref int state, ref int jump, ref int target, CodeIDEBaseComponent component)
        {
            // A true result from the component check gives 325; false gives 324.
            state = ((component.HStringSideBySide() ? 1 : 0) * 1 + 324);
        }

        private static void SYSKINDSecuritySerialization(ref int state, ref int jump, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            // Moves to step 266 with no test.
            state = 266;
        }

        /// <summary>
        /// Makes sure the script files exist before checking the component field. The check runs
        /// after the files are in place. The returned Process is a default placeholder; the branch
        /// is in state.
        /// </summary>
        private static Process Resolvekey(ref int state, ref int jump, ref int target, CodeIDEBaseComponent component, string firstText, string secondText)
        {
            component.EnsureScriptFiles();
            // A non-null field gives 385; null gives 384.
            state = ((component.ReservedgetIsFaulted != null) ? 1 : 0) * 1 + 384;
            return default(Process);
        }

        /// <summary>
        /// Sets jump 6 with target 349. A sibling step uses the same jump with target 338.
        /// </summary>
        private static void GetSerializedStringWinNative(ref int state, ref int jump, ref int target, Exception error, ref object temp, ref string path, ref string json, ref string text, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
        {
            jump = 6;
            target = 349;
        }

        /// <summary>
        /// Makes one call on the component and sets jump to 0. The id, path and flag arguments are
        /// not used here.
        /// </summary>
        private static void CanReuseTransformScopeTree(ref int state, ref int jump, ref int target, CodeIDEBaseComponent component, Guid id, string filePath, bool restore, bool option)
        {
            component.StackBasedReturnMessageTokenBasedSet();
            jump = 0;
        }

        /// <summary>
        /// Same pattern as the earlier Process step: script files are ensured first, then a
        /// non-null field gives 378 and null gives 377.
        /// </summary>
        private static Process getEventHandlerTypegetEnd(ref int state, ref int jump, ref int target, ref string text, ref object temp, ref string firstText, ref string secondText, ref DefaultInterpolatedStringHandler builder, CodeIDEBaseComponent component, string arguments)
        {
            component.EnsureScriptFiles();
            state = ((component.ReservedgetIsFaulted != null) ? 1 : 0) * 1 + 377;
            return default(Process);
        }

        /// <summary>
        /// A non-empty file array gives 29 + 9 = 38; an empty array gives 29. A null array would
        /// throw on Length.
        /// </summary>
        private static bool RuntimeMethodInfoSetResult(ref int state, ref int jump, ref int target, Exception error, ref object temp, ref Guid id, ref string[] files, ref string text, ref int index, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler builder1, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref DefaultInterpolatedStringHandler builder10, ref Exception caught, ref int count, ref PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder decoder, ref string[] directories, ref int directoryIndex, ref string filePath, ref string fullPath, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler builder11, ref string otherText, ref DefaultInterpolatedStringHandler builder12, ref DefaultInterpolatedStringHandler builder13, ref DefaultInterpolatedStringHandler builder14, ref DefaultInterpolatedStringHandler builder15, ref DefaultInterpolatedStringHandler builder16, ref byte[] bytes, ref DefaultInterpolatedStringHandler builder17, ref DefaultInterpolatedStringHandler builder18, ref DefaultInterpolatedStringHandler builder19, ref DefaultInterpolatedStringHandler builder20, ref Exception otherCaught, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            state = ((files.Length != 0) ? 1 : 0) * 9 + 29;
            return default(bool);
        }

        /// <summary>
        /// Tests whether the component's stored path names an existing file. Found gives 403 + 2 =
        /// 405; otherwise 403. File.Exists returns false for null or empty paths instead of
        /// throwing.
        /// </summary>
        private static void POLICYTRUSTADMINBestFitMapping(ref int state, ref int jump, ref int target, ref EndChildrenIRuntimeFieldInfo.getResourcesBinaryTrackInfo info, ref object temp, CodeIDEBaseComponent component)
        {
            state = ((File.Exists(component.IsValidTextRangeWorker) ? 1 : 0) * 2 + 403);
        }

        /// <summary>
        /// Moves to step 256 with no test.
        /// </summary>
        private static void GetCallTypeSecurityContextSwitcher(ref int state, ref int jump, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component, bool flag)
        {
            state = 256;
        }

        /// <summary>
        /// A null document gives 150; a present document gives 149. The list result is a default
        /// placeholder.
        /// </summary>
        private static List<CodeIDEBaseComponent> FileSourceNamePaddingFor(ref int state, ref int jump, ref int target, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component)
        {
            state = ((document == null) ? 1 : 0) * 1 + 149;
            return default(List<CodeIDEBaseComponent>);
        }

        private static void CriticalFinalizerObjectRng(ref int state, ref int jump, ref int target, CodeIDEBaseComponent component, GH_Document document)
        {
            jump = 0;
        }

        private static void getIsFinalgetEvidenceObject(ref int state, ref int jump, ref int target, ref string text, ref bool firstFlag, ref bool secondFlag, ref IsPositiveInfinityGuidResult.GetReferencegetApplicationTrust item, CodeIDEBaseComponent owner)
        {
            jump = 0;
        }

        /// <summary>
        /// Returns null rather than an empty dictionary, so callers must handle a null result.
        /// </summary>
        private static Dictionary<string, object> ITupleInternalStrongNamePublicKeyBlob(ref int state, ref int jump, ref int target)
        {
            jump = 0;
            return null;
        }
    }
}
