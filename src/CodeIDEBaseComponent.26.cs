/*
 * Holds static step helpers for CodeIDEBaseComponent. Each helper runs one small piece of a larger
 * routine and then either writes a numeric nextState to pick the next step or finishes by setting
 * exitKind, sometimes with an exitTarget. Helpers that belong to the same routine take identical
 * ref parameter lists, which is how they share state: the file-restore steps share folder, the
 * files enumerator, file, renamedPath and originalPath, and the parameter-sync steps share the
 * param lists and their enumerators. Most two-way branches are written as (condition ? 1 : 0) * k
 * + base, so the condition selects one of two state numbers. Paths built from stored relative
 * names go through IsInsideFolder before any directory is created or file written, and an entry
 * that fails the check is skipped by advancing the enumerator.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;


namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Returns true when path, once resolved to a full path, lies under folder. A null or empty
        /// folder is treated as the current directory ("."). The match is an ordinal,
        /// case-insensitive prefix test of the resolved path against the resolved root.
        /// </summary>
        private static bool IsInsideFolder(string folder, string path)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            // The trailing separator stops a sibling folder from passing the prefix test. For
            // example, "C:\data2\x.txt" starts with "C:\data" but not with "C:\data\".
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            // GetFullPath resolves ".." segments before the comparison, so
            // "C:\data\..\other\f.txt" becomes "C:\other\f.txt" and is rejected for root
            // "C:\data\".
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Restore step: makes sure the parent directory of originalPath exists, then branches on
        /// whether a file is already at that path. Most of the shared ref parameters are carried
        /// through untouched.
        /// </summary>
        private static void CreateOriginalFolder(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object current, ref string baseName, ref string renamedFileName, ref string renamedPath, ref string extra, ref string originalPath, CodeIDEBaseComponent component)
        {
            // Directory.CreateDirectory also creates any missing intermediate folders, and it does
            // nothing when the directory already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(originalPath));
            int exists;
            if (File.Exists(originalPath))
            {
                exists = 0;
            }
            else
            {
                exists = 1;
            }
            // An existing file gives 0*1+90 = 90 and a missing file gives 91.
            // CheckOriginalFileExists uses the same encoding.
            int state = exists * 1 + 90;
            nextState = state;
        }

        /// <summary>
        /// Branches on whether the session found by FindEditorSession reports IsAvailable.
        /// Available gives 9, otherwise 10.
        /// </summary>
        private static void CheckEditorAvailable(ref int nextState, ref int exitKind, ref int exitTarget, ref HashValueGetDaylightChanges.AsRPrimaryGroupSid host, ref ProgressDelegateEntry.removeReflectionOnlyNamespaceResolveCookiePath session, ref string scriptPath, CodeIDEBaseComponent component)
        {
            int available;
            if (session.IsAvailable)
            {
                available = 0;
            }
            else
            {
                available = 1;
            }
            // FindEditorSession also sends a failed lookup to 10, so "no session" and "session not
            // available" continue at the same state.
            int state = available * 1 + 9;
            nextState = state;
        }

        /// <summary>
        /// Disposes the open-file dialog and finishes with exitKind 3. The string return is default
        /// (null), so the outcome is carried by exitKind and not by the return value.
        /// </summary>
        private static string DisposeFileDialog(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref OpenFileDialog fileDialog, ref string selectedPath, string filter, string title)
        {
            fileDialog.Dispose();
            exitKind = 3;
            string result = default;
            return result;
        }

        /// <summary>
        /// Allocates a new ResourceManagerRandom and stores it through closure, so later steps
        /// share the same instance. The source parameter list is attached to it before any branch
        /// is taken.
        /// </summary>
        private static void CreateParamClosure(ref int nextState, ref int exitKind, ref int exitTarget, ref ResourceManagerRandom closure, ref List<IGH_Param> parameters, ref bool found, ref int index, ref int[] indices, ref object current, List<IGH_Param> source, bool isInput, CodeIDEBaseComponent component)
        {
            ResourceManagerRandom created = new ResourceManagerRandom();
            closure = created;
            closure.IAssemblyReferenceEntryscheduler = source;
            // The input/output flag picks the next step: isInput gives 386, and an output list
            // gives 385.
            int state = (isInput ? 1 : 0) * 1 + 385;
            nextState = state;
        }

        /// <summary>
        /// Ends the rename handler with exitKind 0. Neither args nor closure is read in this step.
        /// </summary>
        private static void EndFileRenamed(ref int nextState, ref int exitKind, ref int exitTarget, ref NoFailureLogBgeUnS closure, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Loop guard over lines. While index &lt; lines.Length the state is 1*-4+426 = 422, and at
        /// the end it is 426. For example, with three lines and index 3 the guard gives 426. This
        /// step neither reads line nor advances index, and its string return is always null.
        /// </summary>
        private static string CheckNextLine(ref int nextState, ref int exitKind, ref int exitTarget, ref string[] lines, ref int index, ref string line, string text)
        {
            int state = (index < lines.Length ? 1 : 0) * -4 + 426;
            nextState = state;
            string result = default;
            return result;
        }

        /// <summary>
        /// Restore step: computes where the entry is stored under the component identifier. The
        /// file's own extension is kept and its base name is replaced, so "main.py" becomes
        /// GetComponentIdentifier + ".py" in folder\RelativePath. baseName keeps the original name
        /// without its extension.
        /// </summary>
        private static void BuildRenamedPath(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object current, ref string baseName, ref string renamedFileName, ref string renamedPath, ref string extra, ref string originalPath, CodeIDEBaseComponent component)
        {
            string nameWithoutExtension = Path.GetFileNameWithoutExtension(file.FileName);
            baseName = nameWithoutExtension;
            string newFileName = string.Concat(component.GetComponentIdentifier, Path.GetExtension(file.FileName));
            renamedFileName = newFileName;
            string newPath = Path.Combine(folder, file.RelativePath, renamedFileName);
            renamedPath = newPath;
            // A target that resolves outside folder is skipped: the enumerator advances, and the
            // next state is 76 if another entry exists or 98 if the list is exhausted.
            if (!IsInsideFolder(folder, renamedPath))
            {
                nextState = (files.MoveNext() ? 1 : 0) * -22 + 98;
                return;
            }
            // If the target's parent directory exists the state is 79, otherwise 78.
            int state = (Directory.Exists(Path.GetDirectoryName(renamedPath)) ? 1 : 0) * 1 + 78;
            nextState = state;
        }

        /// <summary>
        /// Removes outputParam from the component's outputs, passing true as the second argument.
        /// It then rejoins at 371, the same state SkipOutput uses, so kept and removed outputs
        /// continue on one path.
        /// </summary>
        private static void UnregisterOutput(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> extraParams, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator definitions, ref setStringArrayEnumerator closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param outputParam, ref IGH_Param inputParam, ref object current, bool recompute, CodeIDEBaseComponent component, List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> definitionList)
        {
            component.Params.UnregisterOutputParameter(outputParam, true);
            nextState = 371;
        }

        /// <summary>
        /// Unconditional jump to 276 within the settings-reading routine. None of the JSON values
        /// are touched here.
        /// </summary>
        private static void AdvanceSettingsRead(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref object current, ref string settingsPath, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            nextState = 276;
        }

        /// <summary>
        /// Returns a new list holding only this component and finishes with exitKind 0. The
        /// document and components arguments are not consulted.
        /// </summary>
        private static List<CodeIDEBaseComponent> SingleComponentList(ref int nextState, ref int exitKind, ref int exitTarget, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent component)
        {
            List<CodeIDEBaseComponent> list = new List<CodeIDEBaseComponent>();
            list.Add(component);
            exitKind = 0;
            return list;
        }

        /// <summary>
        /// Sets box to BoundingBox.Empty and returns false with exitKind 0.
        /// </summary>
        private static bool EmptyClippingBox(ref int nextState, ref int exitKind, ref int exitTarget, ref BoundingBox box)
        {
            box = BoundingBox.Empty;
            bool result = false;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Only second decides the branch: true gives 288, false gives 287. The values of text,
        /// first and options have no effect on this step.
        /// </summary>
        private static void CheckFlag(ref int nextState, ref int exitKind, ref int exitTarget, ref string text, ref bool first, ref bool second, ref BneUnSetMethodSourceRange.optionsTRACEPROVIDERINSTANCEINFO options, CodeIDEBaseComponent component)
        {
            int state = (second ? 1 : 0) * 1 + 287;
            nextState = state;
        }

        /// <summary>
        /// Hands the outputs list and the recompute flag to the component method in one call, then
        /// finishes with exitKind 0.
        /// </summary>
        private static void ApplyOutputs(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> extraParams, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator definitions, ref setStringArrayEnumerator closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param outputParam, ref IGH_Param inputParam, ref object current, bool recompute, CodeIDEBaseComponent component, List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> definitionList)
        {
            component.setLargeObjectHeapCompactionModeDynamicDaylightTimeDisabled(outputs, recompute);
            exitKind = 0;
        }

        /// <summary>
        /// Begins the walk over extraParams. List&lt;T&gt;.Enumerator is a struct, so it is stored
        /// through the ref paramEnumerator, letting NextParam and DisposeParamEnumerator advance
        /// and dispose the same instance instead of a copy that would lose its position.
        /// </summary>
        private static void StartParamEnumeration(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> extraParams, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator definitions, ref setStringArrayEnumerator closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param outputParam, ref IGH_Param inputParam, ref object current, bool recompute, CodeIDEBaseComponent component, List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> definitionList)
        {
            List<IGH_Param>.Enumerator enumerator = extraParams.GetEnumerator();
            paramEnumerator = enumerator;
            nextState = 375;
        }

        /// <summary>
        /// Ensures folder exists, creating missing parents as needed, and returns the same path
        /// string with exitKind 0.
        /// </summary>
        private static string EnsureFolder(ref int nextState, ref int exitKind, ref int exitTarget, ref object current, ref string folder, CodeIDEBaseComponent component)
        {
            Directory.CreateDirectory(folder);
            string result = folder;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Delegates the launch to the shared helper with the component and both string arguments.
        /// It returns the resulting Process, or whatever that helper yields, with exitKind 0.
        /// </summary>
        private static System.Diagnostics.Process LaunchEditorProcess(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component, string first, string second)
        {
            System.Diagnostics.Process process = HashValueGetDaylightChanges.getNumberLockHasFalseValue.ForAllSpecificCultures(component, first, second);
            exitKind = 0;
            return process;
        }

        /// <summary>
        /// Restore step: branches on whether a file already occupies renamedPath. An existing file
        /// gives 80, and a missing file gives 81.
        /// </summary>
        private static void CheckRenamedFileExists(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object current, ref string baseName, ref string renamedFileName, ref string renamedPath, ref string extra, ref string originalPath, CodeIDEBaseComponent component)
        {
            int exists;
            if (File.Exists(renamedPath))
            {
                exists = 0;
            }
            else
            {
                exists = 1;
            }
            int state = exists * 1 + 80;
            nextState = state;
        }

        /// <summary>
        /// Configures the open-file dialog and shows it modally. RestoreDirectory = true makes the
        /// dialog put the process's current directory back after it closes, so browsing does not
        /// change relative-path resolution.
        /// </summary>
        private static string ShowFileDialog(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref OpenFileDialog fileDialog, ref string selectedPath, string filter, string title)
        {
            fileDialog.Filter = filter;
            fileDialog.Title = title;
            fileDialog.RestoreDirectory = true;
            // OK gives ((1-1)*-1)+326 = 326. Cancel or any other result gives ((0-1)*-1)+326 =
            // 327. The string return stays null, and the chosen path is read in a later step.
            int state = ((fileDialog.ShowDialog() == DialogResult.OK ? 1 : 0) - 1) * -1 + 326;
            nextState = state;
            string result = default;
            return result;
        }

        /// <summary>
        /// Failure path, run with the caught exception. It records the exception in error and
        /// writes the ref-held runtimeGuid and scriptName back onto the component. It also clears
        /// three members, ScriptCode among them, sets the boolean member to true and shows
        /// ScriptName as the message, then continues at 147.
        /// </summary>
        private static void ResetAfterFailure(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref Guid runtimeGuid, ref string scriptName, ref ISTOREBINDREFERENCETOASSEMBLYFLAGSIDefinitionIdentity closure, ref object current, ref Exception error, ref Exception innerError, ref Exception lastError, CodeIDEBaseComponent component)
        {
            Exception exception = caught;
            error = exception;
            component.RuntimeGuid = runtimeGuid;
            component.TraceLoggingDataCollectorIConvertible = scriptName;
            component.CriticalgetHasInfo = null;
            component.ScriptCode = null;
            component.SChannelAuthenticationSidsetPartialTrustVisibleAssemblies = null;
            component.SetPermissionInitialLeaseTime = true;
            component.Message = component.ScriptName;
            nextState = 147;
        }

        /// <summary>
        /// Advances the extraParams enumerator. Another parameter gives 1*-4+372 = 368, and
        /// exhaustion gives 372.
        /// </summary>
        private static void NextParam(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> extraParams, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator definitions, ref setStringArrayEnumerator closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param outputParam, ref IGH_Param inputParam, ref object current, bool recompute, CodeIDEBaseComponent component, List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> definitionList)
        {
            int state = (paramEnumerator.MoveNext() ? 1 : 0) * -4 + 372;
            nextState = state;
        }

        /// <summary>
        /// Disposes the file enumerator and finishes with exitKind 2.
        /// </summary>
        private static void DisposeFileEnumerator(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object current, ref string baseName, ref string renamedFileName, ref string renamedPath, ref string extra, ref string originalPath, CodeIDEBaseComponent component)
        {
            files.Dispose();
            exitKind = 2;
        }

        /// <summary>
        /// Does no work of its own and exits with kind 5, targeting 308.
        /// </summary>
        private static void LeaveContextChange(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            exitKind = 5;
            exitTarget = 308;
        }

        /// <summary>
        /// Parses the stored GUID text directly into the ref guid. Success gives 0*2+44 = 44, and
        /// unparsable text gives 46. The bool return is unused and stays false.
        /// </summary>
        private static bool ParseStoredGuid(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref string guidText, ref object current, ref Guid guid, ref int firstCount, ref int secondCount, ref string name, ref string code, ref DateTime timestamp, ref bool flag, ref byte[] data, ref Exception error, ref string text, ref string storedPath, GH_IReader reader, CodeIDEBaseComponent component)
        {
            int parsed;
            if (Guid.TryParse(guidText, out guid))
            {
                parsed = 0;
            }
            else
            {
                parsed = 1;
            }
            int state = parsed * 2 + 44;
            nextState = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Terminal step of the restore routine. It only sets exitKind 0.
        /// </summary>
        private static void FinishRestore(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref string rootFolder, ref object current, ref string[] entries, ref int entryIndex, ref getIsEmptyUInteger.PropertyKeyValuePairComparator filter, ref string[] filePaths, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] data, ref Exception error, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Disposes the definitions enumerator once the definition walk is over and exits with kind
        /// 4.
        /// </summary>
        private static void DisposeDefinitionEnumerator(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> extraParams, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator definitions, ref setStringArrayEnumerator closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param outputParam, ref IGH_Param inputParam, ref object current, bool recompute, CodeIDEBaseComponent component, List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> definitionList)
        {
            definitions.Dispose();
            exitKind = 4;
        }

        /// <summary>
        /// Calls the component refresh after the reset, then exits with kind 4 targeting 149.
        /// </summary>
        private static void RefreshAfterReset(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref Guid runtimeGuid, ref string scriptName, ref ISTOREBINDREFERENCETOASSEMBLYFLAGSIDefinitionIdentity closure, ref object current, ref Exception error, ref Exception innerError, ref Exception lastError, CodeIDEBaseComponent component)
        {
            component.ActivationListenerFUNCFLAGFREPLACEABLE();
            exitKind = 4;
            exitTarget = 149;
        }

        /// <summary>
        /// Branches on whether the component's script folder exists. Existing gives 304, and
        /// missing gives 1*2+304 = 306.
        /// </summary>
        private static void CheckScriptFolder(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            int folderExists;
            if (component.ScriptFolderPathExist())
            {
                folderExists = 0;
            }
            else
            {
                folderExists = 1;
            }
            int state = folderExists * 2 + 304;
            nextState = state;
        }

        /// <summary>
        /// Advances the definitions enumerator. Another definition gives 1*-7+364 = 357, and
        /// exhaustion gives 364, which leads toward disposal.
        /// </summary>
        private static void NextDefinition(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> extraParams, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator definitions, ref setStringArrayEnumerator closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param outputParam, ref IGH_Param inputParam, ref object current, bool recompute, CodeIDEBaseComponent component, List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> definitionList)
        {
            int state = (definitions.MoveNext() ? 1 : 0) * -7 + 364;
            nextState = state;
        }

        /// <summary>
        /// Restore step: binary entries go to 84 and text entries to 82.
        /// </summary>
        private static void CheckBinary(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object current, ref string baseName, ref string renamedFileName, ref string renamedPath, ref string extra, ref string originalPath, CodeIDEBaseComponent component)
        {
            int state = (file.IsBinary ? 1 : 0) * 2 + 82;
            nextState = state;
        }

        /// <summary>
        /// Unconditional jump back to 363 in the definition walk.
        /// </summary>
        private static void ContinueDefinitions(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> extraParams, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator definitions, ref setStringArrayEnumerator closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param outputParam, ref IGH_Param inputParam, ref object current, bool recompute, CodeIDEBaseComponent component, List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> definitionList)
        {
            nextState = 363;
        }

        /// <summary>
        /// Writes the entry's bytes to originalPath. File.WriteAllBytes replaces any existing file
        /// there. The step then advances with the same formula as the skip paths: 76 when another
        /// entry follows, 98 at the end, so written and skipped entries share one loop head.
        /// </summary>
        private static void WriteBinaryFile(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object current, ref string baseName, ref string renamedFileName, ref string renamedPath, ref string extra, ref string originalPath, CodeIDEBaseComponent component)
        {
            File.WriteAllBytes(originalPath, file.BinaryContent);
            int state = (files.MoveNext() ? 1 : 0) * -22 + 98;
            nextState = state;
        }

        /// <summary>
        /// Returns false with exitKind 0. The caught exception is not inspected, and the ref result
        /// is left unchanged.
        /// </summary>
        private static bool SamePathFailed(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref bool result, ref string firstPath, ref string secondPath)
        {
            bool same = false;
            exitKind = 0;
            return same;
        }

        /// <summary>
        /// Looks up the editor host for this component and asks it for a session keyed by a
        /// component member. A session found gives 8, otherwise 1*2+8 = 10.
        /// </summary>
        private static void FindEditorSession(ref int nextState, ref int exitKind, ref int exitTarget, ref HashValueGetDaylightChanges.AsRPrimaryGroupSid host, ref ProgressDelegateEntry.removeReflectionOnlyNamespaceResolveCookiePath session, ref string scriptPath, CodeIDEBaseComponent component)
        {
            HashValueGetDaylightChanges.AsRPrimaryGroupSid found = HashValueGetDaylightChanges.getNumberLockHasFalseValue.getRenewalTimeRFCPattern(component);
            host = found;
            int hasSession;
            if (host.setWindowTopIsControl(component.getTypeInfoSHACryptoServiceProvider, out session))
            {
                hasSession = 0;
            }
            else
            {
                hasSession = 1;
            }
            int state = hasSession * 2 + 8;
            nextState = state;
        }

        /// <summary>
        /// Write step for one entry of filePaths. fileIndex must be within the array, or the
        /// indexer throws. The step derives the extension, the file name, and the directory
        /// relative to rootFolder from the full path.
        /// </summary>
        private static bool ReadFileEntry(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref object current, ref Guid guid, ref string[] entries, ref string rootFolder, ref int entryIndex, ref FileContentInfo file, ref Exception error, ref int count, ref getIsEmptyUInteger.PropertyKeyValuePairComparator filter, ref string[] filePaths, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] data, ref Exception lastError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            string path = filePaths[fileIndex];
            filePath = path;
            string fileExtension = Path.GetExtension(filePath);
            extension = fileExtension;
            string name = Path.GetFileName(filePath);
            fileName = name;
            string relative = setParamValuesgetScheduledConcurrent.getCharUnknownApplicationSecurityInfo.UCOMIRunningObjectTableContingentProperties(rootFolder, Path.GetDirectoryName(filePath));
            relativePath = relative;
            // The filter test on rootFolder and filePath picks the branch: true gives 1*5+33 = 38,
            // false gives 33.
            int state = (filter.FromResultKeySizes(rootFolder, filePath) ? 1 : 0) * 5 + 33;
            nextState = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Replaces both paths with their full forms so that, for example, "a\..\b" and "b" in the
        /// same directory become identical strings. It then exits with kind 4 targeting 186, where
        /// the comparison continues. The bool return is unused here.
        /// </summary>
        private static bool NormalizePaths(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref bool result, ref string firstPath, ref string secondPath)
        {
            string fullFirst = Path.GetFullPath(firstPath);
            firstPath = fullFirst;
            string fullSecond = Path.GetFullPath(secondPath);
            secondPath = fullSecond;
            exitKind = 4;
            exitTarget = 186;
            bool same = default;
            return same;
        }

        /// <summary>
        /// Disposes the extraParams enumerator and exits with kind 4.
        /// </summary>
        private static void DisposeParamEnumerator(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> extraParams, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator definitions, ref setStringArrayEnumerator closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param outputParam, ref IGH_Param inputParam, ref object current, bool recompute, CodeIDEBaseComponent component, List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> definitionList)
        {
            paramEnumerator.Dispose();
            exitKind = 4;
        }

        /// <summary>
        /// RegisterInputParam reports success as a bool. Success gives 380, and a refused
        /// registration gives 379.
        /// </summary>
        private static void RegisterInput(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> extraParams, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator definitions, ref setStringArrayEnumerator closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param outputParam, ref IGH_Param inputParam, ref object current, bool recompute, CodeIDEBaseComponent component, List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> definitionList)
        {
            int state = (component.Params.RegisterInputParam(inputParam) ? 1 : 0) * 1 + 379;
            nextState = state;
        }

        /// <summary>
        /// Unconditional jump to 26 in the write routine. The return value is unused.
        /// </summary>
        private static bool ContinueWrite(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref object current, ref Guid guid, ref string[] entries, ref string rootFolder, ref int entryIndex, ref FileContentInfo file, ref Exception error, ref int count, ref getIsEmptyUInteger.PropertyKeyValuePairComparator filter, ref string[] filePaths, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] data, ref Exception lastError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            nextState = 26;
            bool result = default;
            return result;
        }

        /// <summary>
        /// A stored path that is null, empty or whitespace gives 56. Any other text gives 55.
        /// </summary>
        private static bool CheckStoredPath(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref string guidText, ref object current, ref Guid guid, ref int firstCount, ref int secondCount, ref string name, ref string code, ref DateTime timestamp, ref bool flag, ref byte[] data, ref Exception error, ref string text, ref string storedPath, GH_IReader reader, CodeIDEBaseComponent component)
        {
            int state = (string.IsNullOrWhiteSpace(storedPath) ? 1 : 0) * 1 + 55;
            nextState = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Puts true into the ref result, then exits with kind 4 targeting 220. The method's own
        /// return value is default (false), so callers must read result, not the return.
        /// </summary>
        private static bool SetCheckResult(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
        {
            bool value = true;
            result = value;
            exitKind = 4;
            exitTarget = 220;
            bool returned = default;
            return returned;
        }

        /// <summary>
        /// Calls the component method with false, then shows ScriptName as the component message,
        /// finishing with exitKind 0. MarkSettingsLoaded makes the same call with true.
        /// </summary>
        private static void ShowScriptName(ref int nextState, ref int exitKind, ref int exitTarget, ref HashValueGetDaylightChanges.AsRPrimaryGroupSid host, ref object current, CodeIDEBaseComponent component)
        {
            component.PrinterShortcutsGetEtwSession(false);
            component.Message = component.ScriptName;
            exitKind = 0;
        }

        /// <summary>
        /// Hands the document and context to the component's DocumentContextChanged, then finishes
        /// with exitKind 0.
        /// </summary>
        private static void ForwardContextChange(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            component.DocumentContextChanged(document, context);
            exitKind = 0;
        }

        /// <summary>
        /// Leaves outputParam registered and rejoins UnregisterOutput's path at 371.
        /// </summary>
        private static void SkipOutput(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> extraParams, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator definitions, ref setStringArrayEnumerator closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param outputParam, ref IGH_Param inputParam, ref object current, bool recompute, CodeIDEBaseComponent component, List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> definitionList)
        {
            nextState = 371;
        }

        /// <summary>
        /// Lists the files directly in the script file's directory; Directory.GetFiles with only a
        /// path does not descend into subfolders. It resets fileIndex to 0 so the walk starts at
        /// the first entry, then continues at 118.
        /// </summary>
        private static void ListScriptFolderFiles(ref int nextState, ref int exitKind, ref int exitTarget, ref string[] filePaths, ref int fileIndex, ref string filePath, ref FileInfo fileInfo, ref double size, ref object current, CodeIDEBaseComponent component)
        {
            string[] paths = Directory.GetFiles(Path.GetDirectoryName(component.GetScriptFilePath()));
            filePaths = paths;
            int start = 0;
            fileIndex = start;
            nextState = 118;
        }

        /// <summary>
        /// A null definitions member on the component gives 351, otherwise 352. The definitions and
        /// previous ref lists are not read here.
        /// </summary>
        private static void CheckDefinitions(ref int nextState, ref int exitKind, ref int exitTarget, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> definitions, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> previous, CodeIDEBaseComponent component)
        {
            int hasDefinitions;
            if (component.SecurityPermissionFindName == null)
            {
                hasDefinitions = 0;
            }
            else
            {
                hasDefinitions = 1;
            }
            int state = hasDefinitions * 1 + 351;
            nextState = state;
        }

        /// <summary>
        /// Restore step: builds folder\RelativePath\FileName. Path.Combine drops earlier segments
        /// when a later one is rooted, so the resolved result is checked against folder before
        /// anything is written.
        /// </summary>
        private static void BuildOriginalPath(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object current, ref string baseName, ref string renamedFileName, ref string renamedPath, ref string extra, ref string originalPath, CodeIDEBaseComponent component)
        {
            string path = Path.Combine(folder, file.RelativePath, file.FileName);
            originalPath = path;
            if (!IsInsideFolder(folder, originalPath))
            {
                // An escaping path is skipped exactly as in BuildRenamedPath: 76 when another
                // entry follows, 98 at the end.
                nextState = (files.MoveNext() ? 1 : 0) * -22 + 98;
                return;
            }
            // An existing parent directory gives 89, and a missing one gives 88.
            int state = (Directory.Exists(Path.GetDirectoryName(originalPath)) ? 1 : 0) * 1 + 88;
            nextState = state;
        }

        /// <summary>
        /// Non-null TextContent gives 83. Null text gives 84, the same state CheckBinary picks for
        /// binary entries.
        /// </summary>
        private static void CheckTextContent(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object current, ref string baseName, ref string renamedFileName, ref string renamedPath, ref string extra, ref string originalPath, CodeIDEBaseComponent component)
        {
            int hasText;
            if (file.TextContent != null)
            {
                hasText = 0;
            }
            else
            {
                hasText = 1;
            }
            int state = hasText * 1 + 83;
            nextState = state;
        }

        /// <summary>
        /// An existing file at originalPath gives 90 and a missing file gives 91, the same encoding
        /// as in CreateOriginalFolder.
        /// </summary>
        private static void CheckOriginalFileExists(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object current, ref string baseName, ref string renamedFileName, ref string renamedPath, ref string extra, ref string originalPath, CodeIDEBaseComponent component)
        {
            int exists;
            if (File.Exists(originalPath))
            {
                exists = 0;
            }
            else
            {
                exists = 1;
            }
            int state = exists * 1 + 90;
            nextState = state;
        }

        /// <summary>
        /// After settings are read, calls the component method with true and exits with kind 4
        /// targeting 284.
        /// </summary>
        private static void MarkSettingsLoaded(ref int nextState, ref int exitKind, ref int exitTarget, Exception caught, ref object current, ref string settingsPath, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            component.PrinterShortcutsGetEtwSession(true);
            exitKind = 4;
            exitTarget = 284;
        }
    }
}
