/*
 * Collects script files from the script folder into the shared EvidenceTypeStringParser list and
 * shows one entry at a time in TextBox. LoadScriptFiles rebuilds the list, storing the last path
 * found as Script.cs followed by at most four further files, each kept as text or bytes. It then
 * passes the folder, and a snapshot when one is taken, to BneUnSetMethodSourceRange.
 * UpdateTextBoxFromFiles renders the entry at CurrentFileIndex with a status line, and
 * ShowPreviousFile and ShowNextFile move that index with wrap-around before expiring the solution.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using GH_IO.Serialization;
using IUnionSemanticCodeGroupPkcs;
using Microsoft.CodeAnalysis;
using Rhino.Geometry;
using Rhino.UI;
using Python.Runtime;
using System.Windows.Forms;
using Grasshopper.GUI.Script;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Runs LogLevelCrossAppDomainData on the document editor's UI thread through
        /// Control.Invoke, which waits for it to finish; with no editor open, nothing runs.
        /// </summary>
        private void UpdateIntellisense()
        {
            var editor = Grasshopper.Instances.DocumentEditor;
            if (editor != null)
            {
                editor.Invoke(new Action(LogLevelCrossAppDomainData));
            }
        }
        private void LoadScriptFiles()
        {
            if (TraceLoggerGetDateFormat != null)
            {
                BeqsetInvocationList();
            }
            if (Directory.Exists(GetScriptFolderPath()))
            {
                GetScriptFilePath();
                string directoryPath = GetScriptFolderPath();
                // Subfolders are searched too, so the entry stored as Script.cs is whatever path
                // comes last in this array, wherever it sits in the tree.
                string[] files = Directory.GetFiles(directoryPath, "*.cs", SearchOption.AllDirectories);
                if (files.Length > 0)
                {
                    string lastFile = files[files.Length - 1];
                    try
                    {
                        // The list is cleared before any reads, so if a read throws, it keeps only
                        // the entries added before the failure and the catch calls
                        // BeqsetInvocationList.
                        EvidenceTypeStringParser.Clear();
                        string fileContent = File.ReadAllText(lastFile);
                        EvidenceTypeStringParser.Add(new FileContentInfo { FileName = "Script.cs", IsBinary = false, TextContent = fileContent, BinaryContent = null, RelativePath = "Script.cs", LastModified = File.GetLastWriteTimeUtc(lastFile) });
                        int i = 0;
                        // The last path returned is left out, as it is already stored as
                        // Script.cs.
                        foreach (string file in files.Take(files.Length - 1))
                        {
                            // i is incremented before the test, so the fifth pass reads 5 and
                            // breaks; at most four more files are added, giving five entries with
                            // Script.cs.
                            if (++i >= 5)
                            {
                                break;
                            }
                            // Drops the folder prefix and any leading backslashes, so a file under
                            // sub inside the folder gets the relative path sub\name.cs.
                            string relativePath = file.Substring(directoryPath.Length).TrimStart('\\');
                            if (IsBinaryFile(file))
                            {
                                byte[] binaryContent = File.ReadAllBytes(file);
                                EvidenceTypeStringParser.Add(new FileContentInfo { FileName = Path.GetFileName(file), IsBinary = true, TextContent = null, BinaryContent = binaryContent, RelativePath = relativePath, LastModified = File.GetLastWriteTimeUtc(file) });
                            }
                            else
                            {
                                string content = File.ReadAllText(file);
                                EvidenceTypeStringParser.Add(new FileContentInfo { FileName = Path.GetFileName(file), IsBinary = false, TextContent = content, BinaryContent = null, RelativePath = relativePath, LastModified = File.GetLastWriteTimeUtc(file) });
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        BeqsetInvocationList();
                    }
                }
            }
            // When this check fails, the method returns before the folder is handed to
            // BneUnSetMethodSourceRange.
            if (!TTypeObjectRefsToWeakRefsMissingTConverter())
            {
                BeqsetInvocationList();
                return;
            }
            string scriptFolder = GetScriptFolderPath();
            BeqsetInvocationList();
            BneUnSetMethodSourceRange.ConvertElementTypeNameConverter.FromDefaultContextgetMacCodePage(scriptFolder);
            BneUnSetMethodSourceRange.optionsTRACEPROVIDERINSTANCEINFO snapshot = null;
            // A snapshot is taken when the flag is set or the folder check passes; the flag is
            // then cleared, so later calls depend on the folder check alone.
            if (GetFieldFromHandlegetAbbreviatedMonthGenitiveNames || MissingFieldExceptionMetadataForString.GenericReadOperationCompleted(scriptFolder))
            {
                snapshot = MissingFieldExceptionMetadataForString.FUNCFLAGFUSESGETLASTERRORLdelemR(this, scriptFolder);
                MissingFieldExceptionMetadataForString.ComSourceInterfacesAttributeGetUserStoreForApplication(scriptFolder);
                GetFieldFromHandlegetAbbreviatedMonthGenitiveNames = false;
            }
            // snapshot is still null here when neither condition above held.
            BneUnSetMethodSourceRange.ConvertElementTypeNameConverter.DefaultFilterCreateQualifiedName(this, scriptFolder, AgentSnapshotRuntimeName, snapshot, AgentSnapshotRuntimeInfo);
        }
        /// <summary>
        /// An empty list only sets Message. For binary entries, content of 32 characters or fewer
        /// is replaced by at most 32 hex digits, the first 16 bytes; longer content is shown as is.
        /// With three entries at index 0 the arrows read " &lt;||--&gt;&gt;&gt;", "||" marking an
        /// end. The text stays editable only with auto-update on and a Script.cs or .cs entry.
        /// HelperMethodsFileInfosIsUpdate picks Sorter over InitializeChildReference and is then
        /// cleared.
        /// </summary>
        private void UpdateTextBoxFromFiles() { if (EvidenceTypeStringParser.Count == 0) { Message = "No scripts"; return; } var info = EvidenceTypeStringParser[CurrentFileIndex]; var content = GetScriptContentString(CurrentFileIndex); var binaryContent = CurrentBinaryContent; int maxIndex = EvidenceTypeStringParser.Count - 1; string statusMessage; if (info.IsBinary) { if (content.Length <= 32) { content = BitConverter.ToString(binaryContent).Replace("-", "").Substring(0, Math.Min(32, binaryContent.Length * 2)); } statusMessage = $"File {CurrentFileIndex + 1}/{EvidenceTypeStringParser.Count}: {info.RelativePath} (Binary - Hex: {content})"; } else { if (string.IsNullOrEmpty(content)) { content = "[Empty File]"; } statusMessage = $"File {CurrentFileIndex + 1}/{EvidenceTypeStringParser.Count}: {info.RelativePath} ({info.ByteSize} bytes)"; } var statusList = new List<string> { statusMessage }; bool addArrows = maxIndex > 0; if (addArrows) { string arrows = $" <{(CurrentFileIndex == 0 ? "||" : "<<")}-{(CurrentFileIndex == maxIndex ? "||" : "->>")}>"; statusList[0] += arrows; } bool autoUpdate = GetAddAutoUpdateToCode(); if (autoUpdate) { if (info.RelativePath == "Script.cs" || info.IsBinary) { statusList.Add("*Auto-Update"); } else { statusList.Add("*Read-Only"); } } if (info.IsBinary) { TextBox.WordWrap = true; TextBox.WithWatermark = false; TextBox.ResetText(); if (HelperMethodsFileInfosIsUpdate) { Sorter(); } else { InitializeChildReference(); } TextBox.ResetForeColor(); HelperMethodsFileInfosIsUpdate = false; TextBox.ReadOnly = true; } else { var txt = TextBox; txt.WordWrap = false; txt.Text = content; txt.ResetForeColor(); if (autoUpdate && (info.RelativePath == "Script.cs" || Path.GetExtension(info.FileName).Equals(".cs", StringComparison.OrdinalIgnoreCase))) { txt.ReadOnly = false; txt.WithWatermark = false; txt.ShowVerticalScrollbar = true; txt.ShowHorizontalScrollbar = true; if (HelperMethodsFileInfosIsUpdate) { Sorter(); } else { InitializeChildReference(); } HelperMethodsFileInfosIsUpdate = false; } else { SetPaletteVisibleForErrors(content); txt.ReadOnly = true; } } if (TTypeObjectRefsToWeakRefsMissingTConverter()) { ValidatetoInterface(); } }
        /// <summary>
        /// Index 0 wraps to the last entry; a single entry keeps its index. The solution is expired
        /// even when the list is empty.
        /// </summary>
        private void ShowPreviousFile() { if (EvidenceTypeStringParser.Count > 1) { CurrentFileIndex = (CurrentFileIndex > 0) ? CurrentFileIndex - 1 : EvidenceTypeStringParser.Count - 1; } if (EvidenceTypeStringParser.Count > 0) { SetFileContent(CurrentFileIndex, GetScriptContentString(CurrentFileIndex)); } ExpireSolution(true); }
        /// <summary>
        /// The last index wraps to 0; the content is reloaded before the solution is expired.
        /// </summary>
        private void ShowNextFile() { if (EvidenceTypeStringParser.Count > 1) { CurrentFileIndex = (CurrentFileIndex < EvidenceTypeStringParser.Count - 1) ? CurrentFileIndex + 1 : 0; } if (EvidenceTypeStringParser.Count > 0) { SetFileContent(CurrentFileIndex, GetScriptContentString(CurrentFileIndex)); } ExpireSolution(true); }
        /// <summary>
        /// The trace lines log AgentSnapshotRuntimeInfo before and after the flag is flipped
        /// through GetAddAutoUpdateToCode and SetAddAutoUpdateToCode.
        /// </summary>
        private void ToggleAutoUpdate()
        {
            System.Diagnostics.Trace.WriteLine($"[Debug] Toggling Auto-Update. Old state: {AgentSnapshotRuntimeInfo}");
            SetAddAutoUpdateToCode(!(GetAddAutoUpdateToCode()));
            System.Diagnostics.Trace.WriteLine($"[Debug] Toggled Auto-Update. New state: {AgentSnapshotRuntimeInfo}, expiring solution.");
            BeqsetInvocationList();
        }
        /// <summary>
        /// TryInitialize runs only when the list holds more than one entry.
        /// </summary>
        private void RefreshFileList() { if (EvidenceTypeStringParser.Count > 1) { TryInitialize(); } }
    }
}
