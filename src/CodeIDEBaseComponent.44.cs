/*
 * Runs the script-editing side of a Grasshopper component. A double-click opens the script in an
 * external IDE. Change and rename events on the script file are debounced through a shared counter
 * and then replayed on the UI thread as a full reload. After each solve, the script folder is
 * checked and its project is regenerated when flagged or changed. Leaving the document ends the
 * watchers and the IDE process, and one document context can also delete a script folder that has
 * no linked file. The user cannot add or remove parameters.
 */
using Eto.Forms;
using GhostWriter.Properties;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace GhostWriter
{
	public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
	{
		/// <summary>
		/// OpenInIde treats null as not yet watching and then calls SurrogateChannelEntry.
		/// EndAllProcess disposes it and sets it back to null.
		/// </summary>
		private FileSystemWatcher scriptWatcher;

		private FileSystemWatcher folderWatcher;

		/// <summary>
		/// Set by the double-click handler from OpenInIde, so it is null when that call declines.
		/// EndAllProcess asks the main window to close and then disposes the handle.
		/// </summary>
		private Process ideProcess;

		/// <summary>
		/// EnsureIdeSelected replaces this with a fallback id when the registry has no available
		/// entry for it.
		/// </summary>
		private string ideId;

		/// <summary>
		/// Last script text seen by CacheScriptCode or HasScriptCodeChanged. Null means nothing has
		/// been compared yet, so the next non-null read counts as a change.
		/// </summary>
		private string lastScriptCode;

		/// <summary>
		/// While null or empty, DocumentContextChanged may delete the whole script folder.
		/// </summary>
		private string linkedFilePath;

		/// <summary>
		/// Makes AfterSolveInstance regenerate project info even when the folder reports no change.
		/// Cleared after each regeneration.
		/// </summary>
		private bool projectNeedsRebuild;

		/// <summary>
		/// Shared debounce ticket for change and rename events. Each event increments it, and a
		/// delayed task goes on only if no later event has moved it.
		/// </summary>
		private int fileEventCounter;

		/// <summary>
		/// AddedToDocument assigns this only while it is Guid.Empty, so an existing value is kept
		/// when the component is added again.
		/// </summary>
		public Guid RuntimeGuid { get; set; }

		#region FileContentInfo
		/// <summary>
		/// Holds a file's content either as text or as bytes, with IsBinary telling which one to
		/// read.
		/// </summary>
		protected class FileContentInfo
		{
			public string FileName { get; set; }

			public bool IsBinary { get; set; }

			public string TextContent { get; set; }

			public byte[] BinaryContent { get; set; }

			public string RelativePath { get; set; }

			public DateTime LastModified { get; set; }
		}
		#endregion

		#region Attributes
		public class GHVScodeCSComponentAttribute : Grasshopper.Kernel.Attributes.GH_ComponentAttributes
		{
			public GHVScodeCSComponentAttribute(CodeIDEBaseComponent owner) : base(owner)
			{
			}

			/// <summary>
			/// Overwrites the owner's ideProcess with the result of OpenInIde, which is null when
			/// that call declines.
			/// </summary>
			public override GH_ObjectResponse RespondToMouseDoubleClick(GH_Canvas sender, GH_CanvasMouseEvent e)
			{
				CodeIDEBaseComponent owner = (CodeIDEBaseComponent)this.Owner;
				owner.ideProcess = owner.OpenInIde(owner.ideId, owner.GetScriptFilePath());
				return GH_ObjectResponse.Handled;
			}
		}

		/// <summary>
		/// Installs the attributes above so that double-clicks reach OpenInIde.
		/// </summary>
		public override void CreateAttributes()
		{
			m_attributes = new GHVScodeCSComponentAttribute(this);
		}
		#endregion

		#region Document
		public override void AddedToDocument(GH_Document document)
		{
			if (RuntimeGuid == Guid.Empty)
			{
				RuntimeGuid = Guid.NewGuid();
			}
			// The message is set before base registration, and cNamedArgsWindowsFqbnVersion runs
			// only after base.AddedToDocument.
			Message = ScriptName;
			base.AddedToDocument(document);
			cNamedArgsWindowsFqbnVersion();
		}

		public override void RemovedFromDocument(GH_Document document)
		{
			// Watchers are disposed before base removal, so they raise no further events for a
			// component that has left the document.
			EndAllProcess();
			base.RemovedFromDocument(document);
		}

		public override void DocumentContextChanged(GH_Document document, GH_DocumentContext context)
		{
			// For this one context value, processes are ended and the folder is deleted unless a
			// linked file path is set. Any exception is swallowed so the base call still runs.
			if (context == (GH_DocumentContext)3)
			{
				try
				{
					EndAllProcess();
					if (ScriptFolderPathExist() && string.IsNullOrEmpty(linkedFilePath))
					{
						Directory.Delete(GetScriptFolderPath(), true);
					}
				}
				catch (Exception)
				{
				}
			}
			base.DocumentContextChanged(document, context);
		}
		#endregion

		#region Solution
		/// <summary>
		/// Both folder checks are read before anything is written. Regeneration runs when the flag
		/// is set or a change is detected, and projectInfo stays null otherwise. XCertificateZAP
		/// runs last, and only when the folder was fully trusted at entry.
		/// </summary>
		protected override void AfterSolveInstance()
		{
			base.AfterSolveInstance();
			string folderPath = GetScriptFolderPath();
			ProgIdAttributeInternetCache();
			bool fullyTrusted = getSoapOptionsLongTimePattern.GetSubKeyNamesMuiResourceTypeIdStringIntegerIdsSize.FormatSingleParallelLoopResult.getIsFullyTrusteditem(folderPath);
			bool rebuild = projectNeedsRebuild || getAlgorithmIdEventSourceSettings.CurrencyNegativePatternICustomPropertyProviderImpl.converterCMSASSEMBLYDEPLOYMENTFLAGTRUSTURLPARAMETERS(folderPath);

			getSoapOptionsLongTimePattern.GetSubKeyNamesMuiResourceTypeIdStringIntegerIdsSize.VTBYREFCreateFromCertFile projectInfo = null;
			if (rebuild)
			{
				projectInfo = getAlgorithmIdEventSourceSettings.CurrencyNegativePatternICustomPropertyProviderImpl.MetadataSectionDescriptionDataOutAttribute(this, folderPath);
				getAlgorithmIdEventSourceSettings.CurrencyNegativePatternICustomPropertyProviderImpl.GetRawCertDataCreateKeyExchange(folderPath);
				projectNeedsRebuild = false;
			}

			getSoapOptionsLongTimePattern.GetSubKeyNamesMuiResourceTypeIdStringIntegerIdsSize.FormatSingleParallelLoopResult.EnsureSufficientExecutionStackbodyWithState(this, folderPath, AgentSnapshotRuntimeName, projectInfo, AgentSnapshotRuntimeInfo);

			if (fullyTrusted)
			{
				getSoapOptionsLongTimePattern.GetSubKeyNamesMuiResourceTypeIdStringIntegerIdsSize.FormatSingleParallelLoopResult.XCertificateZAP(folderPath);
			}
		}

		/// <summary>
		/// Same steps as AfterSolveInstance, but it ignores projectNeedsRebuild and returns early
		/// when the folder is neither fully trusted nor changed. For example, trusted but unchanged
		/// passes a null projectInfo and then calls XCertificateZAP.
		/// </summary>
		private void SyncScriptProject()
		{
			string folderPath = GetScriptFolderPath();
			bool fullyTrusted = getSoapOptionsLongTimePattern.GetSubKeyNamesMuiResourceTypeIdStringIntegerIdsSize.FormatSingleParallelLoopResult.getIsFullyTrusteditem(folderPath);
			bool changed = getAlgorithmIdEventSourceSettings.CurrencyNegativePatternICustomPropertyProviderImpl.converterCMSASSEMBLYDEPLOYMENTFLAGTRUSTURLPARAMETERS(folderPath);

			if (!fullyTrusted && !changed)
			{
				return;
			}

			getSoapOptionsLongTimePattern.GetSubKeyNamesMuiResourceTypeIdStringIntegerIdsSize.VTBYREFCreateFromCertFile projectInfo = null;
			if (changed)
			{
				projectInfo = getAlgorithmIdEventSourceSettings.CurrencyNegativePatternICustomPropertyProviderImpl.MetadataSectionDescriptionDataOutAttribute(this, folderPath);
				getAlgorithmIdEventSourceSettings.CurrencyNegativePatternICustomPropertyProviderImpl.GetRawCertDataCreateKeyExchange(folderPath);
				projectNeedsRebuild = false;
			}

			getSoapOptionsLongTimePattern.GetSubKeyNamesMuiResourceTypeIdStringIntegerIdsSize.FormatSingleParallelLoopResult.EnsureSufficientExecutionStackbodyWithState(this, folderPath, AgentSnapshotRuntimeName, projectInfo, AgentSnapshotRuntimeInfo);

			if (fullyTrusted)
			{
				getSoapOptionsLongTimePattern.GetSubKeyNamesMuiResourceTypeIdStringIntegerIdsSize.FormatSingleParallelLoopResult.XCertificateZAP(folderPath);
			}
		}

		/// <summary>
		/// Reached on the UI thread through the watcher handlers or RequestReload.
		/// OnParametersChanged fires after UpdateComponentParameters, and the solution is expired
		/// only when asked.
		/// </summary>
		private void ReloadScriptFiles(bool expireSolution)
		{
			EnsureScriptFiles();
			UpdateDeserialisedContent();
			RestoreDependencies();
			CheckForIncompatibleFiles();
			UpdateCacheScriptObject();
			UpdateComponentParameters();
			Params.OnParametersChanged();
			BeginScopeConfigureAwait();
			if (expireSolution)
			{
				ExpireSolution(true);
			}
		}

		private void ResetScriptEnvironment()
		{
			SingleITypeLibExporterNameProvider();
			getManifestFlagswVarFlags();
		}

		private void CacheScriptCode()
		{
			lastScriptCode = getUserApplicationTrustsgetConfigurationFile();
		}

		/// <summary>
		/// Null code reports no change and leaves the cache alone. The first non-null read seeds
		/// the cache and reports true. After that the comparison is ordinal, so "a" against "A" is
		/// a change, and the cache is updated only on a difference.
		/// </summary>
		private bool HasScriptCodeChanged()
		{
			string code = getUserApplicationTrustsgetConfigurationFile();
			if (code == null)
			{
				return false;
			}

			if (lastScriptCode == null)
			{
				lastScriptCode = code;
				return true;
			}

			if (string.Equals(lastScriptCode, code, StringComparison.Ordinal))
			{
				return false;
			}

			lastScriptCode = code;
			return true;
		}
		#endregion

		#region IDE
		/// <summary>
		/// Returns null without touching files when FlushWriteAsyncdFeedbackSize is false.
		/// Otherwise it ensures the script files exist and calls SurrogateChannelEntry only while
		/// scriptWatcher is null, before launching.
		/// </summary>
		private Process OpenInIde(string id, string scriptPath)
		{
			if (!FlushWriteAsyncdFeedbackSize())
			{
				return null;
			}

			EnsureScriptFiles();
			if (scriptWatcher == null)
			{
				SurrogateChannelEntry();
			}
			return getSoapOptionsLongTimePattern.pOctetStringRaiseContractFailedEvent.NestedFamANDAssemInformational.SerializedCertgetEventChannelType(this, id, scriptPath);
		}

		/// <summary>
		/// Keeps ideId if the registry holds an available entry for it. Otherwise it switches to
		/// the fallback id. When the fallback is null, empty or whitespace, it passes the registry
		/// to ComObjectDispatchMessage and leaves ideId unchanged.
		/// </summary>
		private void EnsureIdeSelected()
		{
			var ideRegistry = getSoapOptionsLongTimePattern.pOctetStringRaiseContractFailedEvent.NestedFamANDAssemInformational.ModeIncompleteEscapeISTOREBINDREFERENCETOASSEMBLYFLAGFORCELIBRARYSEMANTICS(this);
			if (ideRegistry.WindowClassHostDllremoveUnobservedTaskException(ideId, out var entry) && entry.IsAvailable)
			{
				return;
			}

			string fallbackId = ideRegistry.UCOMIConnectionPointRootHidden(ideId);
			if (string.IsNullOrWhiteSpace(fallbackId))
			{
				ComObjectDispatchMessage(ideRegistry);
				return;
			}

			ideId = fallbackId;
		}

		/// <summary>
		/// Events are switched off before Dispose, and each field is nulled afterwards, so repeated
		/// calls skip what is already gone.
		/// </summary>
		public void EndAllProcess()
		{
			if (scriptWatcher != null)
			{
				scriptWatcher.EnableRaisingEvents = false;
				scriptWatcher.Dispose();
				scriptWatcher = null;
			}
			if (folderWatcher != null)
			{
				folderWatcher.EnableRaisingEvents = false;
				folderWatcher.Dispose();
				folderWatcher = null;
			}
			if (ideProcess != null)
			{
				ideProcess.CloseMainWindow();
				ideProcess.Dispose();
				ideProcess = null;
			}
		}
		#endregion

		#region File watching
		protected bool IsScriptWatcherFile(string path)
		{
			return ArePathsEqual(path, GetScriptFilePath());
		}

		/// <summary>
		/// Blank input is never equal. Both paths are made full, so "dir\.\a.cs" matches
		/// "dir\a.cs". If normalising throws, the raw strings are compared instead, and case is
		/// ignored either way.
		/// </summary>
		private static bool ArePathsEqual(string first, string second)
		{
			if (string.IsNullOrWhiteSpace(first) || string.IsNullOrWhiteSpace(second))
			{
				return false;
			}

			try
			{
				first = Path.GetFullPath(first);
				second = Path.GetFullPath(second);
			}
			catch (Exception)
			{
				return string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
			}

			return string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Yields at most one path, and none when the script file does not exist.
		/// </summary>
		protected IEnumerable<string> GetScriptWatcherFiles()
		{
			string scriptPath = GetScriptFilePath();
			if (File.Exists(scriptPath))
			{
				yield return scriptPath;
			}
		}

		/// <summary>
		/// Makes up to 5 passes, opening each file for reading while allowing other writers. An
		/// IOException waits 150 ms before the next pass, so about 750 ms in all before returning
		/// false. An empty file list counts as accessible.
		/// </summary>
		private bool AreScriptFilesAccessible()
		{
			for (int attempt = 0; attempt < 5; attempt++)
			{
				try
				{
					foreach (string file in GetScriptWatcherFiles().Where(File.Exists))
					{
						using (File.Open(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
						{
						}
					}
					return true;
				}
				catch (IOException)
				{
					Thread.Sleep(150);
				}
			}
			return false;
		}

		protected void OnScriptFileChanged(object sender, FileSystemEventArgs e)
		{
			if (!IsScriptWatcherFile(e.FullPath))
			{
				return;
			}

			// Three saves within 250 ms take tickets 1, 2 and 3. Tasks 1 and 2 then see the
			// counter at 3 and quit, so only task 3 reloads.
			int eventNumber = Interlocked.Increment(ref fileEventCounter);
			Task.Run(() =>
			{
				Thread.Sleep(250);
				if (eventNumber != fileEventCounter)
				{
					return;
				}
				if (!AreScriptFilesAccessible())
				{
					return;
				}

				GH_DocumentEditor editor = Grasshopper.Instances.DocumentEditor;
				if (editor == null)
				{
					return;
				}
				// The reload is marshalled to the editor's UI thread, and the change is dropped
				// when no editor exists.
				editor.Invoke(new Action(ReloadAfterScriptChange));
			});
		}

		protected void OnScriptFileRenamed(object sender, RenamedEventArgs e)
		{
			// Reacts when either the new or the old name is the script file, which covers renames
			// onto it and away from it.
			if (!IsScriptWatcherFile(e.FullPath) && !IsScriptWatcherFile(e.OldFullPath))
			{
				return;
			}

			int eventNumber = Interlocked.Increment(ref fileEventCounter);
			Task.Run(() =>
			{
				Thread.Sleep(250);
				if (eventNumber != fileEventCounter)
				{
					return;
				}
				if (!AreScriptFilesAccessible())
				{
					return;
				}

				GH_DocumentEditor editor = Grasshopper.Instances.DocumentEditor;
				if (editor == null)
				{
					return;
				}
				editor.Invoke(new Action(ReloadAfterScriptRename));
			});
		}

		private void ReloadAfterScriptChange()
		{
			ReloadScriptFiles(true);
		}

		private void ReloadAfterScriptRename()
		{
			ReloadScriptFiles(true);
		}

		private void ReloadAfterRequest()
		{
			ReloadScriptFiles(true);
		}

		private void RequestReload()
		{
			GH_DocumentEditor editor = Grasshopper.Instances.DocumentEditor;
			if (editor == null)
			{
				return;
			}
			editor.Invoke(new Action(ReloadAfterRequest));
		}
		#endregion

		#region Dialogs
		/// <summary>
		/// Returns the chosen path, or null on any result but OK. The dialog is disposed either
		/// way.
		/// </summary>
		private static string SelectFile(string filter, string title)
		{
			using (System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog())
			{
				dialog.Filter = filter;
				dialog.Title = title;
				dialog.RestoreDirectory = true;
				if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					return dialog.FileName;
				}
				return null;
			}
		}

		private static string ShowInputDialog(string title, string message)
		{
			// Starts null, so closing the window without a button also returns null.
			string result = null;

			Dialog<bool> dialog = new Dialog<bool>
			{
				Title = title,
				Padding = 10,
				Resizable = false
			};

			TextBox inputBox = new TextBox
			{
				Width = 400
			};

			Button okButton = new Button
			{
				Text = new string(new[] { (char)(203 ^ 132), (char)(74 ^ 1) })
			};

			Button cancelButton = new Button
			{
				Text = new string(new[] { (char)(82 ^ 17), (char)(189 ^ 220), (char)(104 ^ 6), (char)(195 ^ 160), (char)(38 ^ 67), (char)(44 ^ 64) })
			};

			okButton.Click += (sender, e) =>
			{
				result = inputBox.Text;
				dialog.Close(true);
			};

			cancelButton.Click += (sender, e) =>
			{
				result = null;
				dialog.Close(false);
			};

			inputBox.KeyDown += (sender, e) =>
			{
				// A key press equal to this Keys value confirms the same way as the first button.
				if (e.Key == (Keys)71)
				{
					result = inputBox.Text;
					dialog.Close(true);
				}
			};

			DynamicLayout layout = new DynamicLayout { Spacing = new Eto.Drawing.Size(5, 5) };
			layout.Add(new Label { Text = message });
			layout.Add(inputBox);
			// Null entries on both ends act as spacers around the two buttons.
			layout.AddSeparateRow(null, new Eto.Drawing.Size(8, 8), true, false, new Control[] { null, okButton, cancelButton, null });

			dialog.Content = layout;
			dialog.ShowModal();
			return result;
		}
		#endregion

		#region Variable parameters
		/// <summary>
		/// Each request to insert, remove, create or destroy a parameter is refused.
		/// </summary>
		public bool CanInsertParameter(GH_ParameterSide side, int index)
		{
			return false;
		}

		public bool CanRemoveParameter(GH_ParameterSide side, int index)
		{
			return false;
		}

		public IGH_Param CreateParameter(GH_ParameterSide side, int index)
		{
			return null;
		}

		public bool DestroyParameter(GH_ParameterSide side, int index)
		{
			return false;
		}

		public void VariableParameterMaintenance()
		{
		}
		#endregion
	}
}
