/*
 * Carries out single steps of several multi-step operations on a Grasshopper script component.
 * These operations write attached files into a folder, restore a saved setting, sync input and
 * output parameters with parsed specs, walk linked components, build the IDE menu, compare paths
 * and check for a file dialog. Each step is a static method that takes the operation's locals by
 * ref, so a value one step writes is what the next step reads. Most steps also take the component
 * as a plain argument. A step either names its successor through nextState, usually computed as
 * condition-flag × scale + base, or stops by setting exitKind, sometimes with a resumeState to
 * continue from. Steps that return a value set exitKind to 0 together with the result; the others
 * return default and only steer the flow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using GhostWriter.src;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
namespace GhostWriter
{
   public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
   {
      /// <summary>
      /// Works out where one attached file is written. The file name is the component identifier
      /// plus the attached file's original extension, so copies from different components do not
      /// collide. The folder comes from the file's RelativePath under targetFolder. It then routes
      /// to 89 when that folder already exists and to 88 when it does not.
      /// </summary>
      private static void ResolveFileTargetPath(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref string targetFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string baseName, ref string targetFileName, ref string targetPath, ref string textContent, ref string existingPath, CodeIDEBaseComponent component)
      {
         // The original base name is kept in baseName for later steps; the target name built below
         // does not use it.
         string fileBaseName = Path.GetFileNameWithoutExtension(file.FileName);
         baseName = fileBaseName;
         string fileName = string.Concat(component.GetComponentIdentifier, Path.GetExtension(file.FileName));
         targetFileName = fileName;
         // If RelativePath is rooted, Path.Combine discards targetFolder, and a value like "..\x"
         // climbs out of it. Both cases are caught by the containment check that follows.
         string fullPath = Path.Combine(targetFolder, file.RelativePath, targetFileName);
         // Fallback example: targetFolder "C:\proj" and RelativePath "..\x" resolve to
         // "C:\x\<id>.ext". That lies outside the folder, so the file goes to "C:\proj\<id>.ext"
         // instead.
         if (!IsPathInsideFolder(fullPath, targetFolder))
            fullPath = Path.Combine(targetFolder, targetFileName);
         targetPath = fullPath;
         // Example: an existing directory gives 1*1+88 = 89, and a missing one gives 88.
         int state = (Directory.Exists(Path.GetDirectoryName(targetPath)) ? 1 : 0) * 1 + 88;
         nextState = state;
      }

      /// <summary>
      /// Reports whether path resolves to a location under folder. Both values are made absolute
      /// first, so relative segments and "." are settled before the compare. A null or empty folder
      /// stands for the current directory.
      /// </summary>
      private static bool IsPathInsideFolder(string path, string folder)
      {
         string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
         // The trailing separator stops a sibling with a longer name from matching. "C:\a\bc" does
         // not start with "C:\a\b\", whereas without the separator it would pass as inside
         // "C:\a\b".
         if (!Path.EndsInDirectorySeparator(root))
            root += Path.DirectorySeparatorChar;
         // The compare ignores case, so "C:\Proj\x" counts as inside "c:\proj".
         return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
      }

      /// <summary>
      /// Stores the value read back for the component's restored setting and picks the next step by
      /// whether anything usable was read.
      /// </summary>
      private static bool ApplyRestoredSetting(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref string chunkName, ref object lockObject, ref Guid storedGuid, ref int fileCount, ref int fileIndex, ref DefaultInterpolatedStringHandler handler1, ref string fileName, ref string relativePath, ref DateTime timestamp, ref bool isBinary, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref byte[] binaryData, ref Exception readError, ref DefaultInterpolatedStringHandler handler6, ref string textContent, ref string restoredValue, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent component)
      {
         component.RestoredSetting = restoredValue;
         int flag;
         // Null, empty and whitespace-only values give 64; any other text gives 65.
         if (string.IsNullOrWhiteSpace(component.RestoredSetting))
            flag = 0;
         else
         {
            flag = 1;
         }

         int state = flag * 1 + 64;
         nextState = state;
         bool result = default;
         return result;
      }

      /// <summary>
      /// Starts the loop over parameters that no longer match a spec. The enumerator is kept in the
      /// shared staleEnumerator so the removal steps can advance it.
      /// </summary>
      private static void BeginStaleParameterLoop(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref List<IGH_Param> existingParams, ref List<IGH_Param> newParams, ref List<IGH_Param> staleParams, ref List<ScriptParameterParser.ParameterSpec>.Enumerator specEnumerator, ref ParameterBinding binding, ref IGH_Param createdParam, ref List<IGH_Param>.Enumerator staleEnumerator, ref IGH_Param staleParam, ref IGH_Param matchedParam, ref object lockObject, bool isInput, CodeIDEBaseComponent component, List<ScriptParameterParser.ParameterSpec> specs)
      {
         List<IGH_Param>.Enumerator enumerator = staleParams.GetEnumerator();
         staleEnumerator = enumerator;
         nextState = 442;
      }

      /// <summary>
      /// Removes one stale input parameter from the component and advances the stale loop. Here the
      /// true argument is Grasshopper's isolate option for the removed parameter.
      /// </summary>
      private static void UnregisterStaleInput(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref List<IGH_Param> existingParams, ref List<IGH_Param> newParams, ref List<IGH_Param> staleParams, ref List<ScriptParameterParser.ParameterSpec>.Enumerator specEnumerator, ref ParameterBinding binding, ref IGH_Param createdParam, ref List<IGH_Param>.Enumerator staleEnumerator, ref IGH_Param staleParam, ref IGH_Param matchedParam, ref object lockObject, bool isInput, CodeIDEBaseComponent component, List<ScriptParameterParser.ParameterSpec> specs)
      {
         component.Params.UnregisterInputParameter(staleParam, true);
         // Another stale parameter leads to 1*-4+439 = 435 and the next removal; an exhausted list
         // leads to 439.
         int state = (staleEnumerator.MoveNext() ? 1 : 0) * -4 + 439;
         nextState = state;
      }

      /// <summary>
      /// Saves the code text as the component's cached code and ends the operation with true.
      /// </summary>
      private static bool StoreCachedCode(ref int nextState, ref int exitKind, ref int resumeState, ref string code, CodeIDEBaseComponent component)
      {
         component.CachedCode = code;
         bool result = true;
         exitKind = 0;
         return result;
      }

      /// <summary>
      /// Loop test for writing attached files, comparing the shared fileIndex against the current
      /// AttachedFiles count. Because the count is read on every pass, a change to the list during
      /// the loop changes where it stops.
      /// </summary>
      private static bool CheckMoreFilesToWrite(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref object lockObject, ref Guid componentGuid, ref string[] relativeFiles, ref string folderPath, ref int fileIndex, ref FileContentInfo file, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref DefaultInterpolatedStringHandler handler10, ref Exception writeError, ref int entryIndex, ref ProjectFileStore.FileEntry entry, ref string[] entryLines, ref int lineIndex, ref string line, ref string key, ref string value, ref string relativePath, ref DefaultInterpolatedStringHandler handler11, ref string textContent, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref DefaultInterpolatedStringHandler handler15, ref DefaultInterpolatedStringHandler handler16, ref byte[] binaryData, ref DefaultInterpolatedStringHandler handler17, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref DefaultInterpolatedStringHandler handler20, ref Exception fileError, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent component)
      {
         // While files remain, 1*-7+37 = 30 selects the per-file step; once fileIndex reaches the
         // count, 37 leaves the loop.
         int state = (fileIndex < component.AttachedFiles.Count ? 1 : 0) * -7 + 37;
         nextState = state;
         bool result = default;
         return result;
      }

      /// <summary>
      /// Checks that a binary file actually carries bytes before anything tries to write them.
      /// </summary>
      private static void CheckBinaryContentPresent(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref string targetFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string baseName, ref string targetFileName, ref string targetPath, ref string textContent, ref string existingPath, CodeIDEBaseComponent component)
      {
         int flag;
         // Bytes present gives 96; a null BinaryContent gives 1*11+96 = 107, which skips the write
         // for this file.
         if (file.BinaryContent != null)
            flag = 0;
         else
         {
            flag = 1;
         }

         int state = flag * 11 + 96;
         nextState = state;
      }

      /// <summary>
      /// Disposes the component enumerator before the loop is left, then signals exit kind 5.
      /// </summary>
      private static void DisposeComponentEnumerator(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, ref string scriptPath, CodeIDEBaseComponent component)
      {
         componentEnumerator.Dispose();
         exitKind = 5;
      }

      /// <summary>
      /// Ends the launch operation with no process, for example when there is nothing to start;
      /// callers must handle a null result.
      /// </summary>
      private static Process ReturnNoProcess(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, string filePath, string arguments)
      {
         exitKind = 0;
         return null;
      }

      /// <summary>
      /// Advances the loop over components. When another component exists the route is 1*-3+310 =
      /// 307; when the list is done it is 310.
      /// </summary>
      private static void AdvanceComponentEnumerator(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, ref string scriptPath, CodeIDEBaseComponent component)
      {
         int state = (componentEnumerator.MoveNext() ? 1 : 0) * -3 + 310;
         nextState = state;
      }

      /// <summary>
      /// Leaves the loop over linked components, continuing at 269 after the exit of kind 5 is
      /// handled.
      /// </summary>
      private static void LeaveLinkedLoop(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
      {
         exitKind = 5;
         resumeState = 269;
      }

      /// <summary>
      /// Final step of the IDE launch; it only marks the operation as finished.
      /// </summary>
      private static void FinishIdeLaunch(ref int nextState, ref int exitKind, ref int resumeState, ref string idePath, ref bool launched, ref bool found, ref IdeLauncher.IdeSettings settings, CodeIDEBaseComponent component)
      {
         exitKind = 0;
      }

      /// <summary>
      /// Sends the file-lock check back to state 232 to test the next path or attempt.
      /// </summary>
      private static bool ContinueFileLockCheck(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref int attempt, ref IEnumerator<string> pathEnumerator, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component)
      {
         nextState = 232;
         bool result = default;
         return result;
      }

      /// <summary>
      /// Splits binary files from text files. Binary files go to 95, where BinaryContent is
      /// checked; text files go to 1*12+95 = 107.
      /// </summary>
      private static void BranchOnBinaryFile(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref string targetFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string baseName, ref string targetFileName, ref string targetPath, ref string textContent, ref string existingPath, CodeIDEBaseComponent component)
      {
         int flag;
         if (file.IsBinary)
            flag = 0;
         else
         {
            flag = 1;
         }

         int state = flag * 12 + 95;
         nextState = state;
      }

      /// <summary>
      /// Returns the linked components that earlier steps gathered for the document.
      /// </summary>
      private static List<CodeIDEBaseComponent> ReturnLinkedComponents(ref int nextState, ref int exitKind, ref int resumeState, ref List<CodeIDEBaseComponent> linked, ref GH_Document document, CodeIDEBaseComponent component)
      {
         List<CodeIDEBaseComponent> result = linked;
         exitKind = 0;
         return result;
      }

      /// <summary>
      /// Falls back to the component's DefaultAgentInstructions and returns them as the result.
      /// </summary>
      private static string ReturnDefaultInstructions(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref string instructionsPath, ref string instructions, ref Exception readError, ref object lockObject, CodeIDEBaseComponent component)
      {
         string result = component.DefaultAgentInstructions;
         exitKind = 0;
         return result;
      }

      /// <summary>
      /// Writes the file's bytes to the resolved path, replacing any file already there, and moves
      /// on to 107.
      /// </summary>
      private static void WriteBinaryFile(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref string targetFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string baseName, ref string targetFileName, ref string targetPath, ref string textContent, ref string existingPath, CodeIDEBaseComponent component)
      {
         File.WriteAllBytes(targetPath, file.BinaryContent);
         nextState = 107;
      }

      /// <summary>
      /// Tests whether the component has no script file path. A path equal to a zero-length string
      /// gives 203; any other value, null included, gives 202. Only the equality result decides the
      /// route.
      /// </summary>
      private static bool CheckScriptPathEmpty(ref int nextState, ref int exitKind, ref int resumeState, ref object emptyChars, ref GH_Document document, ref string documentPath, ref DefaultInterpolatedStringHandler handler, ref string folderName, CodeIDEBaseComponent component, ref string folder)
      {
         string path = component.ScriptFilePath;
         char[] chars = new char[0];
         object boxed = chars;
         emptyChars = boxed;
         int flag;
         if (path != new string(chars))
            flag = 0;
         else
         {
            flag = 1;
         }

         int state = flag * 1 + 202;
         nextState = state;
         bool result = default;
         return result;
      }

      /// <summary>
      /// Leaves the cleanup loop over linked components with exit kind 3, resuming at 322.
      /// </summary>
      private static void LeaveDocumentCleanupLoop(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
      {
         exitKind = 3;
         resumeState = 322;
      }

      /// <summary>
      /// Turns both paths into absolute form, so "a\..\b" and "b" resolve to the same text before
      /// the compare. It then exits with kind 5 and resumes at 215.
      /// </summary>
      private static bool NormalizeComparedPaths(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref bool areEqual, ref string firstPath, ref string secondPath)
      {
         string firstFull = Path.GetFullPath(firstPath);
         firstPath = firstFull;
         string secondFull = Path.GetFullPath(secondPath);
         secondPath = secondFull;
         exitKind = 5;
         resumeState = 215;
         bool result = default;
         return result;
      }

      /// <summary>
      /// Picks the next step by whether the component has unsaved changes: 325 when it has them,
      /// 324 when it has none.
      /// </summary>
      private static void BranchOnPendingChanges(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component)
      {
         int state = (component.HasPendingChanges() ? 1 : 0) * 1 + 324;
         nextState = state;
      }

      /// <summary>
      /// Loop test over the component's current inputs. While index is below inputs.Count the route
      /// is 1*-3+457 = 454; after the last input it is 457.
      /// </summary>
      private static void CheckInputIndex(ref int nextState, ref int exitKind, ref int resumeState, ref ParameterLayout layout, ref List<IGH_Param> inputs, ref bool countsMatch, ref int index, ref int[] indexMap, ref object lockObject, List<IGH_Param> previousInputs, bool force, CodeIDEBaseComponent component)
      {
         int state = (index < inputs.Count ? 1 : 0) * -3 + 457;
         nextState = state;
      }

      /// <summary>
      /// Finishes a parameter created from a spec. The spec's IsOptional flag is copied onto the
      /// parameter, which is then queued in newParams.
      /// </summary>
      private static void AddCreatedParameter(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref List<IGH_Param> existingParams, ref List<IGH_Param> newParams, ref List<IGH_Param> staleParams, ref List<ScriptParameterParser.ParameterSpec>.Enumerator specEnumerator, ref ParameterBinding binding, ref IGH_Param createdParam, ref List<IGH_Param>.Enumerator staleEnumerator, ref IGH_Param staleParam, ref IGH_Param matchedParam, ref object lockObject, bool isInput, CodeIDEBaseComponent component, List<ScriptParameterParser.ParameterSpec> specs)
      {
         createdParam.Optional = binding.Spec.IsOptional;
         newParams.Add(createdParam);
         // Another spec leads to 1*-7+431 = 424 to handle it; when specs run out, 431 moves on.
         int state = (specEnumerator.MoveNext() ? 1 : 0) * -7 + 431;
         nextState = state;
      }

      /// <summary>
      /// Starts enumerating the component list and hands the enumerator to the loop test at 306.
      /// </summary>
      private static void BeginComponentLoop(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, ref string scriptPath, CodeIDEBaseComponent component)
      {
         List<CodeIDEBaseComponent>.Enumerator enumerator = components.GetEnumerator();
         componentEnumerator = enumerator;
         nextState = 306;
      }

      /// <summary>
      /// Forwards the preview arguments to the component's mesh drawing and ends.
      /// </summary>
      private static void DrawPreviewMeshes(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, IGH_PreviewArgs args)
      {
         component.DrawViewportMeshes(args);
         exitKind = 0;
      }

      /// <summary>
      /// Leaves the file write loop with exit kind 4, resuming at 110.
      /// </summary>
      private static void LeaveFileWriteLoop(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref string targetFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string baseName, ref string targetFileName, ref string targetPath, ref string textContent, ref string existingPath, CodeIDEBaseComponent component)
      {
         exitKind = 4;
         resumeState = 110;
      }

      /// <summary>
      /// Clears the selected file so the dialog operation yields null. It exits with kind 5 and
      /// resumes at 396.
      /// </summary>
      private static string ClearSelectedFile(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref OpenFileDialog dialog, ref string selectedFile, string title, string filter)
      {
         string none = null;
         selectedFile = none;
         exitKind = 5;
         resumeState = 396;
         string result = default;
         return result;
      }

      /// <summary>
      /// Starts document cleanup. The linked components are collected first, then watching is
      /// switched off and the file watcher is stopped for this component. Only after that does the
      /// loop over the linked components begin.
      /// </summary>
      private static void BeginDocumentCleanup(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
      {
         List<CodeIDEBaseComponent> linked = component.FindLinkedComponents(document);
         component.IsWatching = false;
         component.StopFileWatcher();
         List<CodeIDEBaseComponent>.Enumerator enumerator = linked.GetEnumerator();
         componentEnumerator = enumerator;
         nextState = 316;
      }

      /// <summary>
      /// Returns the equality computed by ComparePaths as the operation's result.
      /// </summary>
      private static bool ReturnPathComparison(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref bool areEqual, ref string firstPath, ref string secondPath)
      {
         bool result = areEqual;
         exitKind = 0;
         return result;
      }

      /// <summary>
      /// Prepares the comparison of current inputs with the layout. The count match is stored once
      /// for later steps, and the index is reset to 0 before the loop begins at 455.
      /// </summary>
      private static void BeginInputComparison(ref int nextState, ref int exitKind, ref int resumeState, ref ParameterLayout layout, ref List<IGH_Param> inputs, ref bool countsMatch, ref int index, ref int[] indexMap, ref object lockObject, List<IGH_Param> previousInputs, bool force, CodeIDEBaseComponent component)
      {
         List<IGH_Param> currentInputs = component.Params.Input;
         inputs = currentInputs;
         bool sameCount = inputs.Count == layout.Inputs.Count;
         countsMatch = sameCount;
         int start = 0;
         index = start;
         nextState = 455;
      }

      /// <summary>
      /// Removes one stale output parameter, isolating it. Unlike the input version, it moves to
      /// 438 without advancing the enumerator itself.
      /// </summary>
      private static void UnregisterStaleOutput(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref List<IGH_Param> existingParams, ref List<IGH_Param> newParams, ref List<IGH_Param> staleParams, ref List<ScriptParameterParser.ParameterSpec>.Enumerator specEnumerator, ref ParameterBinding binding, ref IGH_Param createdParam, ref List<IGH_Param>.Enumerator staleEnumerator, ref IGH_Param staleParam, ref IGH_Param matchedParam, ref object lockObject, bool isInput, CodeIDEBaseComponent component, List<ScriptParameterParser.ParameterSpec> specs)
      {
         component.Params.UnregisterOutputParameter(staleParam, true);
         nextState = 438;
      }

      /// <summary>
      /// Jumps straight to the compare step at 213.
      /// </summary>
      private static bool SkipToPathComparison(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref bool areEqual, ref string firstPath, ref string secondPath)
      {
         nextState = 213;
         bool result = default;
         return result;
      }

      /// <summary>
      /// Returns an empty string as the lookup result, so callers get "" rather than null.
      /// </summary>
      private static string ReturnEmptyValue(ref int nextState, ref int exitKind, ref int resumeState, ref string[] lines, ref int index, ref string line, string key)
      {
         string result = string.Empty;
         exitKind = 0;
         return result;
      }

      /// <summary>
      /// Deletes the component's script folder with everything in it, then exits with kind 3 and
      /// resumes at 373.
      /// </summary>
      private static void DeleteScriptFolder(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
      {
         Directory.Delete(component.GetScriptFolderPath(), true);
         exitKind = 3;
         resumeState = 373;
      }

      /// <summary>
      /// Leaves the spec loop with exit kind 4, resuming at 450.
      /// </summary>
      private static void LeaveSpecLoop(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref List<IGH_Param> existingParams, ref List<IGH_Param> newParams, ref List<IGH_Param> staleParams, ref List<ScriptParameterParser.ParameterSpec>.Enumerator specEnumerator, ref ParameterBinding binding, ref IGH_Param createdParam, ref List<IGH_Param>.Enumerator staleEnumerator, ref IGH_Param staleParam, ref IGH_Param matchedParam, ref object lockObject, bool isInput, CodeIDEBaseComponent component, List<ScriptParameterParser.ParameterSpec> specs)
      {
         exitKind = 4;
         resumeState = 450;
      }

      /// <summary>
      /// Returns a new list holding only this component, so callers always get at least one entry.
      /// </summary>
      private static List<CodeIDEBaseComponent> CreateSingleComponentList(ref int nextState, ref int exitKind, ref int resumeState, ref List<CodeIDEBaseComponent> linked, ref GH_Document document, CodeIDEBaseComponent component)
      {
         List<CodeIDEBaseComponent> result = new List<CodeIDEBaseComponent>();
         result.Add(component);
         exitKind = 0;
         return result;
      }

      /// <summary>
      /// Leaves the component loop with exit kind 1, resuming at 312.
      /// </summary>
      private static void LeaveComponentLoop(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, ref string scriptPath, CodeIDEBaseComponent component)
      {
         exitKind = 1;
         resumeState = 312;
      }

      /// <summary>
      /// Checks whether a file already exists at existingPath: 100 when it does, 101 when it does
      /// not.
      /// </summary>
      private static void CheckTargetFileExists(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref string targetFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string baseName, ref string targetFileName, ref string targetPath, ref string textContent, ref string existingPath, CodeIDEBaseComponent component)
      {
         int flag;
         if (File.Exists(existingPath))
            flag = 0;
         else
         {
            flag = 1;
         }

         int state = flag * 1 + 100;
         nextState = state;
      }

      /// <summary>
      /// Starts walking the detected IDE entries to add one menu item each, beginning at 76.
      /// </summary>
      private static void BeginIdeMenuEntries(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref int entryCount, ref DefaultInterpolatedStringHandler handler, ref object lockObject, ref string label, ref ToolStripMenuItem openItem, ref IdeLocator.IdeDetectionResult detection, ref ToolStripMenuItem ideItem, ref List<IdeCatalog.IdeEntry>.Enumerator entryEnumerator, ref IdeCatalog.IdeEntry entry, ref MenuEntryState entryState, ref bool isDefault, CodeIDEBaseComponent component, ToolStripDropDown menu)
      {
         List<IdeCatalog.IdeEntry>.Enumerator enumerator = detection.Entries.GetEnumerator();
         entryEnumerator = enumerator;
         nextState = 76;
      }

      /// <summary>
      /// Final step of removal; it only marks the operation as finished.
      /// </summary>
      private static void FinishRemoval(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
      {
         exitKind = 0;
      }

      /// <summary>
      /// A missing watcher gives 294, and an existing one gives 1*1+294 = 295.
      /// </summary>
      private static void CheckWatcherExists(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component)
      {
         int flag;
         if (component.FileWatcher == null)
            flag = 0;
         else
         {
            flag = 1;
         }

         int state = flag * 1 + 294;
         nextState = state;
      }

      /// <summary>
      /// Enters the body of the cleanup loop at 319.
      /// </summary>
      private static void EnterDocumentCleanupLoop(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
      {
         nextState = 319;
      }

      /// <summary>
      /// Runs the component's pre-solve hook and attaches it to the document it belongs to before
      /// detection. The IDE lookup then sees the component's current state.
      /// </summary>
      private static void PrepareIdeLaunch(ref int nextState, ref int exitKind, ref int resumeState, ref IdeLocator.IdeDetectionResult detection, ref object lockObject, CodeIDEBaseComponent component)
      {
         component.BeforeSolveInstance();
         component.AttachDocument(component.OnPingDocument());
         IdeLocator.IdeDetectionResult result = IdeLauncher.IdeDetector.Detect(component);
         detection = result;
         // An available IDE gives 401; none gives 400.
         int state = (detection.HasAvailableIde ? 1 : 0) * 1 + 400;
         nextState = state;
      }

      /// <summary>
      /// Reloads the code from the script file into the cached copy.
      /// </summary>
      private static void RefreshCachedCode(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component)
      {
         component.CachedCode = component.ReadCodeFromFile();
         exitKind = 0;
      }

      /// <summary>
      /// A dialog already present gives 394; a null dialog gives 395.
      /// </summary>
      private static string CheckDialogCreated(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref OpenFileDialog dialog, ref string selectedFile, string title, string filter)
      {
         int flag;
         if (dialog != null)
            flag = 0;
         else
         {
            flag = 1;
         }

         int state = flag * 1 + 394;
         nextState = state;
         string result = default;
         return result;
      }

      /// <summary>
      /// Ends the operation with false.
      /// </summary>
      private static bool ReturnFalse(ref int nextState, ref int exitKind, ref int resumeState)
      {
         bool result = false;
         exitKind = 0;
         return result;
      }

      /// <summary>
      /// Compares the normalized paths without regard to case, so "C:\A\x.cs" equals "c:\a\X.cs".
      /// It then exits with kind 5 and resumes at 216.
      /// </summary>
      private static bool ComparePaths(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref bool areEqual, ref string firstPath, ref string secondPath)
      {
         bool equal = string.Equals(firstPath, secondPath, StringComparison.OrdinalIgnoreCase);
         areEqual = equal;
         exitKind = 5;
         resumeState = 216;
         bool result = default;
         return result;
      }

      /// <summary>
      /// Expires the component and requests a refresh, then ends.
      /// </summary>
      private static void RequestRefresh(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component)
      {
         component.ExpireAndRefresh(true);
         exitKind = 0;
      }

      /// <summary>
      /// After settings are loaded, expires the component and requests a refresh. It then exits
      /// with kind 5 and resumes at 354.
      /// </summary>
      private static void RefreshAfterSettingsLoad(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref object lockObject, ref string settingsPath, ref string json, ref string ideName, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
      {
         component.ExpireAndRefresh(true);
         exitKind = 5;
         resumeState = 354;
      }

      /// <summary>
      /// Returns the parent folder of the script file. An empty path was ruled out before this
      /// step.
      /// </summary>
      private static bool ResolveScriptParentFolder(ref int nextState, ref int exitKind, ref int resumeState, ref object emptyChars, ref GH_Document document, ref string documentPath, ref DefaultInterpolatedStringHandler handler, ref string folderName, CodeIDEBaseComponent component, ref string folder)
      {
         folder = Directory.GetParent(component.ScriptFilePath).FullName;
         bool result = true;
         exitKind = 0;
         return result;
      }

      /// <summary>
      /// Adds the component's own menu items and a separator, then counts the IDE entries. A
      /// positive count gives 70 and builds the IDE items; zero gives 69.
      /// </summary>
      private static void AppendBaseMenuItems(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref int entryCount, ref DefaultInterpolatedStringHandler handler, ref object lockObject, ref string label, ref ToolStripMenuItem openItem, ref IdeLocator.IdeDetectionResult detection, ref ToolStripMenuItem ideItem, ref List<IdeCatalog.IdeEntry>.Enumerator entryEnumerator, ref IdeCatalog.IdeEntry entry, ref MenuEntryState entryState, ref bool isDefault, CodeIDEBaseComponent component, ToolStripDropDown menu)
      {
         component.AppendAdditionalComponentMenuItems(menu);
         Menu_AppendSeparator(menu);
         int count = component.CountMenuEntries();
         entryCount = count;
         int state = (entryCount > 0 ? 1 : 0) * 1 + 69;
         nextState = state;
      }

      /// <summary>
      /// Binary files go to 1*2+92 = 94 and text files to 92, so each kind gets its own write path.
      /// </summary>
      private static void SelectFileWriteMode(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref string targetFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string baseName, ref string targetFileName, ref string targetPath, ref string textContent, ref string existingPath, CodeIDEBaseComponent component)
      {
         int state = (file.IsBinary ? 1 : 0) * 2 + 92;
         nextState = state;
      }

      /// <summary>
      /// Makes sure the script file exists before starting the watcher, so the watcher has a file
      /// to follow.
      /// </summary>
      private static void InitializeScriptWatch(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component)
      {
         component.EnsureScriptFile();
         component.StartFileWatcher();
         exitKind = 0;
      }

      /// <summary>
      /// Gives the component a fresh RuntimeGuid and sets its message to the script name. It then
      /// reruns the document-added handling before rebuilding parameters, so the rebuild works
      /// against the new identity.
      /// </summary>
      private static void ReinitializeAfterPaste(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
      {
         component.RuntimeGuid = Guid.NewGuid();
         component.Message = component.ScriptName;
         component.AddedToDocument(document);
         component.RebuildParameters();
         exitKind = 0;
      }

      /// <summary>
      /// Leaves the stale parameter loop with exit kind 4, resuming at 441.
      /// </summary>
      private static void LeaveStaleLoop(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtError, ref List<IGH_Param> existingParams, ref List<IGH_Param> newParams, ref List<IGH_Param> staleParams, ref List<ScriptParameterParser.ParameterSpec>.Enumerator specEnumerator, ref ParameterBinding binding, ref IGH_Param createdParam, ref List<IGH_Param>.Enumerator staleEnumerator, ref IGH_Param staleParam, ref IGH_Param matchedParam, ref object lockObject, bool isInput, CodeIDEBaseComponent component, List<ScriptParameterParser.ParameterSpec> specs)
      {
         exitKind = 4;
         resumeState = 441;
      }
   }

}
