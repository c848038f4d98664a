using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Undo;
using GH_IO.Serialization;
using GhostWriter.TypeNamelcid;

namespace GhostWriter
{
	public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
	{
		// Security: the steps of this copy's component methods (they name members that no file
		// declares) and its FileContentInfo repeat kept ones (src/CodeIDEBaseComponent.Main.cs,
		// src/CodeIDEBaseComponent.Steps.cs), so they are not built.
#if REPEATS_LEFT_OUT
		/// <summary>
		/// Releases the list enumerator once the walk over the file list ends. Exit step 2 hands
		/// control back to the caller's step loop.
		/// </summary>
		private static void DisposeFilesEnumerator(ref int nextStep, ref int exitStep, ref int resumeStep, Exception error, ref string text, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo fileInfo, ref object state, ref string name, ref string folder, ref string path, ref string extension, ref string fullPath, CodeIDEBaseComponent owner)
		{
			files.Dispose();
			exitStep = 2;
		}

		/// <summary>
		/// Picks the next step by whether the reserved filter at index is binary. A binary entry
		/// goes to step 25 and a text entry to step 24. The shared ref parameters are the whole
		/// state of the caller's step loop, and only a few of them are touched here.
		/// </summary>
		private static bool CheckReservedFileIsBinary(ref int nextStep, ref int exitStep, ref int resumeStep, Exception error, ref object state, ref Guid id, ref string[] lines, ref string text, ref int index, ref FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler builder1, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref DefaultInterpolatedStringHandler builder10, ref Exception innerError, ref int count, ref GhostWriter.XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator entryEnumerator, ref string[] parts, ref int partIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler builder11, ref string text5, ref DefaultInterpolatedStringHandler builder12, ref DefaultInterpolatedStringHandler builder13, ref DefaultInterpolatedStringHandler builder14, ref DefaultInterpolatedStringHandler builder15, ref DefaultInterpolatedStringHandler builder16, ref byte[] bytes, ref DefaultInterpolatedStringHandler builder17, ref DefaultInterpolatedStringHandler builder18, ref DefaultInterpolatedStringHandler builder19, ref DefaultInterpolatedStringHandler builder20, ref Exception lastError, GH_IWriter writer, CodeIDEBaseComponent owner)
		{
			// index must lie inside reservedFilters. This step does not check it.
			FileContentInfo fileContentInfo = owner.reservedFilters[index];
			fileInfo = fileContentInfo;
			Path.GetExtension(fileInfo.FileName);
			// A true flag adds 1 to the base of 24, so binary gives 25 and text gives 24.
			int num = ((owner.reservedFilters[index].IsBinary ? 1 : 0) * 1 + 24);
			nextStep = num;
			return default(bool);
		}

		private static void HandleTypeEntry(ref int nextStep, ref int exitStep, ref int resumeStep, ref IIDGuidAccountEnterpriseAdminsSid entry, ref GhostWriter.src.FindMembersGetMember.TraceOperationCreationLSATRANSLATEDSID operation, ref string text, CodeIDEBaseComponent owner)
		{
			// Passes the entry to the owner unchanged. Exit step 0 ends this step.
			owner.ElementDeclGetCustData(entry);
			exitStep = 0;
		}

		private static bool LeaveFileScan(ref int nextStep, ref int exitStep, ref int resumeStep, Exception error, ref int count, ref IEnumerator<string> lines, ref FileStream stream, ref bool found, CodeIDEBaseComponent owner)
		{
			// Leaves the file scan through exit step 4 and resumes at step 215. Nothing read so
			// far is kept here.
			exitStep = 4;
			resumeStep = 215;
			return default(bool);
		}

		/// <summary>
		/// Branches on whether the script file exists at path before any work on it.
		/// </summary>
		private static void CheckScriptFileExists(ref int nextStep, ref int exitStep, ref int resumeStep, Exception error, ref string text, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo fileInfo, ref object state, ref string name, ref string folder, ref string path, ref string extension, ref string fullPath, CodeIDEBaseComponent owner)
		{
			int num;
			if (File.Exists(path))
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// An existing file goes to step 80 and a missing one to step 81.
			int num2 = num * 1 + 80;
			nextStep = num2;
		}

		#region // FileContentInfo // class //
		protected partial class FileContentInfo
		{
			/// <summary>
			/// The accessors below each read or write one backing field. They end with exit step 0,
			/// except the encoding key getter, which ends with exit step 2.
			/// </summary>
			private static void SetLastWriteTime(ref int nextStep, ref int exitStep, ref int resumeStep, FileContentInfo info, DateTime value)
			{
				info.getPercentGroupSeparatorReflectionOnlyGetAssemblies = value;
				exitStep = 0;
			}

			private static void SetContentBytes(ref int nextStep, ref int exitStep, ref int resumeStep, FileContentInfo info, byte[] value)
			{
				info.GetSharedStringMakerGetTypeLibGuid = value;
				exitStep = 0;
			}

			private static byte[] GetContentBytes(ref int nextStep, ref int exitStep, ref int resumeStep, FileContentInfo info)
			{
				byte[] contentBytes = info.GetSharedStringMakerGetTypeLibGuid;
				exitStep = 0;
				return contentBytes;
			}

			private static string GetContentText(ref int nextStep, ref int exitStep, ref int resumeStep, FileContentInfo info)
			{
				string contentText = info.NextBytesGetBoolean;
				exitStep = 0;
				return contentText;
			}

			private static string GetEncodingKey(ref int nextStep, ref int exitStep, ref int resumeStep, FileContentInfo info)
			{
				string encodingKey = info.getEncodingUseArchivableKey;
				exitStep = 2;
				return encodingKey;
			}

			private static void SetPathText(ref int nextStep, ref int exitStep, ref int resumeStep, FileContentInfo info, string value)
			{
				info.setCurrencyDecimalDigitsDeleteFile = value;
				exitStep = 0;
			}

			private static DateTime GetLastWriteTime(ref int nextStep, ref int exitStep, ref int resumeStep, FileContentInfo info)
			{
				DateTime lastWriteTime = info.getPercentGroupSeparatorReflectionOnlyGetAssemblies;
				exitStep = 0;
				return lastWriteTime;
			}

			private static bool GetBinaryFlag(ref int nextStep, ref int exitStep, ref int resumeStep, FileContentInfo info)
			{
				bool binaryFlag = info.GetLastWriteTimeUtcConfigTreeParser;
				exitStep = 0;
				return binaryFlag;
			}

			private static void SetEncodingKey(ref int nextStep, ref int exitStep, ref int resumeStep, FileContentInfo info, string value)
			{
				info.getEncodingUseArchivableKey = value;
				exitStep = 0;
			}

			private static void SetContentText(ref int nextStep, ref int exitStep, ref int resumeStep, FileContentInfo info, string value)
			{
				info.NextBytesGetBoolean = value;
				exitStep = 0;
			}

			private static string GetPathText(ref int nextStep, ref int exitStep, ref int resumeStep, FileContentInfo info)
			{
				string pathText = info.setCurrencyDecimalDigitsDeleteFile;
				exitStep = 0;
				return pathText;
			}

			private static void SetBinaryFlag(ref int nextStep, ref int exitStep, ref int resumeStep, FileContentInfo info, bool value)
			{
				info.GetLastWriteTimeUtcConfigTreeParser = value;
				exitStep = 0;
			}

			static FileContentInfo() => UnmarshalEncoderFallbackException();
		}
		#endregion // FileContentInfo // class //


#endif

		private sealed partial class ResourceTypeManifestResourcesDependencyremoveAssemblyLoad : GH_ObjectUndoAction
		{
			private static void UndoObject(ref int nextStep, ref int exitStep, ref int resumeStep, ResourceTypeManifestResourcesDependencyremoveAssemblyLoad action, GH_Document document, IGH_DocumentObject target)
			{
				// Delegates to the base undo of the object. Exit step 0 ends the action.
				action.Object_Undo(document, target);
				exitStep = 0;
			}

			private static bool GetFirstFlag(ref int nextStep, ref int exitStep, ref int resumeStep)
			{
				bool result = true;
				exitStep = 0;
				return result;
			}

			private static bool GetSecondFlag(ref int nextStep, ref int exitStep, ref int resumeStep)
			{
				bool result = true;
				exitStep = 0;
				return result;
			}

			static ResourceTypeManifestResourcesDependencyremoveAssemblyLoad() => HandlerLengthTokenizerStream();
		}

		// Security: a repeat of GHVScodeCSComponentAttribute (kept: src/CodeIDEBaseComponent.Main.cs).
#if REPEATS_LEFT_OUT
		public partial class GHVScodeCSComponentAttribute : GH_ComponentAttributes
		{
			/// <summary>
			/// Takes the owning component from the attributes, recomputes its script file path and
			/// reports the event as handled. No further handlers see it.
			/// </summary>
			private static GH_ObjectResponse RefreshScriptPath(ref int nextStep, ref int exitStep, ref int resumeStep, ref CodeIDEBaseComponent component, GHVScodeCSComponentAttribute attributes)
			{
				// Owner must be a CodeIDEBaseComponent, or the cast throws.
				CodeIDEBaseComponent codeIDEBaseComponent = (CodeIDEBaseComponent)attributes.Owner;
				component = codeIDEBaseComponent;
				component.ideProcess = component.LaunchIde(component.SelectedIdeId, component.GetScriptFilePath());
				GH_ObjectResponse result = GH_ObjectResponse.Handled;
				exitStep = 0;
				return result;
			}

			static GHVScodeCSComponentAttribute() => ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYSpecialNameAttribute();
		}

#endif

		[Serializable]
		private sealed partial class CreateMethodBodyCheckedOneWay
		{
			private static void CreateInstance(ref int nextStep, ref int exitStep, ref int resumeStep)
			{
				// Builds the single shared instance held in the static field.
				ProgressNotificationCommonPictures = new CreateMethodBodyCheckedOneWay();
				exitStep = 1;
			}

			private static bool IsNegative(ref int nextStep, ref int exitStep, ref int resumeStep, int value)
			{
				// Zero counts as not negative.
				bool result = value < 0;
				exitStep = 0;
				return result;
			}

			private static bool RejectItem(ref int nextStep, ref int exitStep, ref int resumeStep, ref object state, string text)
			{
				bool result = false;
				exitStep = 0;
				return result;
			}

			private static string PassThrough(ref int nextStep, ref int exitStep, ref int resumeStep, string text)
			{
				string result = text;
				exitStep = 0;
				return result;
			}

			private static bool CheckLongerThanTwo(ref int nextStep, ref int exitStep, ref int resumeStep, ref object state, string text)
			{
				// Text longer than 2 characters goes to step 7 and text of 0 to 2 characters goes
				// to step 8. text must not be null, or reading Length throws.
				int num = ((text.Length > 2) ? 1 : 0);
				// With the check true, (1 - 1) * -1 + 7 = 7. With it false, (0 - 1) * -1 + 7 = 8.
				int num2 = (num + -1) * -1 * 1 + 7;
				nextStep = num2;
				return default(bool);
			}

			private static bool IsOutputParameter(ref int nextStep, ref int exitStep, ref int resumeStep, ParamInfo parameter)
			{
				bool isOutput = parameter.IsOutput;
				exitStep = 0;
				return isOutput;
			}

			private static string TrimText(ref int nextStep, ref int exitStep, ref int resumeStep, string text)
			{
				// Trim removes leading and trailing whitespace only. Whitespace-only text becomes
				// empty.
				string result = text.Trim();
				exitStep = 0;
				return result;
			}

			private static bool IsInputParameter(ref int nextStep, ref int exitStep, ref int resumeStep, ParamInfo parameter)
			{
				// Any parameter that is not an output counts as an input. There is no third state.
				bool result = !parameter.IsOutput;
				exitStep = 0;
				return result;
			}
		}

		private sealed partial class EmptyReadOnlyDictionaryInternalMemberRef
		{
			private static void UpdateScriptPath(ref int nextStep, ref int exitStep, ref int resumeStep, EmptyReadOnlyDictionaryInternalMemberRef closure)
			{
				// The id must be stored first. The path recomputed on the next line reads it back
				// as its first argument, so swapping the two lines would build the path from the
				// old id.
				closure.GetArraygetMaximumAge.SelectedIdeId = closure.AddChannelRemoveAt.Id;
				closure.GetArraygetMaximumAge.ideProcess = closure.GetArraygetMaximumAge.LaunchIde(closure.GetArraygetMaximumAge.SelectedIdeId, closure.GetArraygetMaximumAge.GetScriptFilePath());
				exitStep = 0;
			}

			static EmptyReadOnlyDictionaryInternalMemberRef() => AccessControlModificationSystemAudit();
		}

		private sealed partial class IsParamDefgetClipboard
		{
			/// <summary>
			/// Runs off the UI thread. It polls every 250 ms until the two watched values match and
			/// then moves on.
			/// </summary>
			private static void WaitForChange(ref int nextStep, ref int exitStep, ref int resumeStep, IsParamDefgetClipboard closure)
			{
				Thread.Sleep(250);
				// Matching values go to step 2 and differing values go to step 3, which loops back
				// through the readiness check.
				int num = ((closure.wsQueuesgetOutArgCount == closure.getRootScopeResourceReader.fileChangeVersion) ? 1 : 0);
				// (1 - 1) * -1 + 2 = 2 when equal, and (0 - 1) * -1 + 2 = 3 otherwise.
				int num2 = (num + -1) * -1 * 1 + 2;
				nextStep = num2;
			}

			private static void CheckReady(ref int nextStep, ref int exitStep, ref int resumeStep, IsParamDefgetClipboard closure)
			{
				// A true readiness check goes to step 4 and a false one to step 3.
				int num = ((closure.getRootScopeResourceReader.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3);
				nextStep = num;
			}

			private static void Finish(ref int nextStep, ref int exitStep, ref int resumeStep, IsParamDefgetClipboard closure)
			{
				exitStep = 0;
			}

			private static void InvokeOnEditor(ref int nextStep, ref int exitStep, ref int resumeStep, IsParamDefgetClipboard closure)
			{
				// With no document editor open there is no UI thread to marshal to, so the work is
				// dropped rather than run on the background thread.
				GH_DocumentEditor documentEditor = Instances.DocumentEditor;
				if (documentEditor == null)
				{
					exitStep = 0;
					return;
				}
				// Invoke runs the follow-up on the editor's UI thread and blocks until it returns.
				// The follow-up touches canvas and control state, which must not be changed from a
				// worker thread.
				documentEditor.Invoke(new global::System.Action(closure.getRootScopeResourceReader.ReloadChangedScript));
				exitStep = 0;
			}

			static IsParamDefgetClipboard() => LeftAltPressedObjectHolderListEnumerator();
		}

		private sealed partial class IsLiteralgetAuditFlags
		{
			private static void Finish(ref int nextStep, ref int exitStep, ref int resumeStep, IsLiteralgetAuditFlags closure)
			{
				exitStep = 0;
			}

			private static void InvokeOnEditor(ref int nextStep, ref int exitStep, ref int resumeStep, IsLiteralgetAuditFlags closure)
			{
				GH_DocumentEditor documentEditor = Instances.DocumentEditor;
				if (documentEditor == null)
				{
					exitStep = 0;
					return;
				}
				documentEditor.Invoke(new global::System.Action(closure.setOwnerPropertyAttributes.ReloadRenamedScript));
				exitStep = 0;
			}

			/// <summary>
			/// Same polling as the other closure: it sleeps 250 ms per round and goes to step 2
			/// once the values match, or to step 3 otherwise.
			/// </summary>
			private static void WaitForChange(ref int nextStep, ref int exitStep, ref int resumeStep, IsLiteralgetAuditFlags closure)
			{
				Thread.Sleep(250);
				int num = ((closure.ICryptoTransformGetDeclaredEvent == closure.setOwnerPropertyAttributes.fileChangeVersion) ? 1 : 0);
				// Equal gives (1 - 1) * -1 + 2 = 2. Unequal gives 3.
				int num2 = (num + -1) * -1 * 1 + 2;
				nextStep = num2;
			}

			private static void CheckReady(ref int nextStep, ref int exitStep, ref int resumeStep, IsLiteralgetAuditFlags closure)
			{
				// A ready state goes to step 4 and a not-ready state to step 3.
				int num = ((closure.setOwnerPropertyAttributes.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3);
				nextStep = num;
			}

			static IsLiteralgetAuditFlags() => getRuleSetTextWriter();
		}

		private sealed partial class CdfIdentityLockRecursionException
		{
			private static void RunAction(ref int nextStep, ref int exitStep, ref int resumeStep, ref GH_DocumentEditor editor, ref global::System.Action action, CdfIdentityLockRecursionException closure)
			{
				action();
				exitStep = 0;
			}

			private static void Finish(ref int nextStep, ref int exitStep, ref int resumeStep, ref string name, ref object sender, ref global::System.Action action, FileSystemEventArgs args, CdfIdentityLockRecursionException closure)
			{
				exitStep = 0;
			}

			/// <summary>
			/// The 150 ms pause lets the writer that raised the file system event finish before the
			/// follow-up runs. Without it the follow-up may find the file still locked or half
			/// written.
			/// </summary>
			private static void PrepareEditorAction(ref int nextStep, ref int exitStep, ref int resumeStep, ref GH_DocumentEditor editor, ref global::System.Action action, CdfIdentityLockRecursionException closure)
			{
				Thread.Sleep(150);
				GH_DocumentEditor documentEditor = Instances.DocumentEditor;
				editor = documentEditor;
				global::System.Action editorAction = new global::System.Action(closure.MinusOneTokenCapabilities.OnSettingsChanged);
				action = editorAction;
				// A present editor goes to step 7, which invokes the action on the UI thread. A
				// missing editor goes to step 8, which skips it.
				int num;
				if (editor != null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				int num2 = num * 1 + 7;
				nextStep = num2;
			}

			private static void ForwardRename(ref int nextStep, ref int exitStep, ref int resumeStep, CdfIdentityLockRecursionException closure, object sender, RenamedEventArgs args)
			{
				// Rename events go through the same handler as change events, so a file saved by
				// rename-and-replace is also picked up.
				closure.SecuritySkipVerificationgetMillisecond(sender, args);
				exitStep = 0;
			}

			private static void InvokeOnEditor(ref int nextStep, ref int exitStep, ref int resumeStep, ref GH_DocumentEditor editor, ref global::System.Action action, CdfIdentityLockRecursionException closure)
			{
				// editor is non-null here, because the null case was routed away in the
				// preparation step.
				editor.Invoke(action);
				exitStep = 0;
			}

			/// <summary>
			/// File system events arrive on a thread-pool thread. Handing the work to Task.Run
			/// returns from the watcher callback at once, so the sleeps that follow do not hold up
			/// later events.
			/// </summary>
			private static void QueueChangeHandler(ref int nextStep, ref int exitStep, ref int resumeStep, ref string name, ref object sender, ref global::System.Action action, FileSystemEventArgs args, CdfIdentityLockRecursionException closure)
			{
				// The delegate is created once and cached in the closure. Later events reuse the
				// same instance instead of allocating a new one each time.
				global::System.Action handler = closure.getPublicKeyvarkind;
				if (handler == null)
				{
					CdfIdentityLockRecursionException cdfIdentityLockRecursionException = closure;
					global::System.Action newHandler = new global::System.Action(closure.ReadLineAsyncInternaldFullTrustAssemblies);
					global::System.Action cachedHandler = newHandler;
					action = cachedHandler;
					cdfIdentityLockRecursionException.getPublicKeyvarkind = newHandler;
					handler = action;
				}
				Task.Run(handler);
				exitStep = 0;
			}

			static CdfIdentityLockRecursionException() => getAssemblyEvidenceAssemblyReferenceSection();
		}

		private sealed partial class RegisterInteropXmlElementToPointer
		{
			private static void AcceptAndClose(ref int nextStep, ref int exitStep, ref int resumeStep, RegisterInteropXmlElementToPointer closure)
			{
				// Takes the text before closing. Close(true) marks the dialog as accepted.
				closure.CompletingServerProcessing = closure.IntArrayRedirectedGuid.Text;
				closure.PerMilleSymbolgetArgumentType.Close(true);
				exitStep = 0;
			}

			private static void CancelAndClose(ref int nextStep, ref int exitStep, ref int resumeStep, RegisterInteropXmlElementToPointer closure)
			{
				// Null marks a cancel, so callers can tell it apart from an accepted empty string.
				closure.CompletingServerProcessing = null;
				closure.PerMilleSymbolgetArgumentType.Close(false);
				exitStep = 0;
			}

			private static void CheckKey(ref int nextStep, ref int exitStep, ref int resumeStep, Eto.Forms.KeyEventArgs args, RegisterInteropXmlElementToPointer closure)
			{
				// Only the key 71 takes the accept path, step 4. Every other key goes to step 5
				// and is ignored.
				int num = ((args.Key == (Eto.Forms.Keys)71) ? 1 : 0);
				// Match gives (1 - 1) * -1 + 4 = 4. No match gives 5.
				int num2 = (num + -1) * -1 * 1 + 4;
				nextStep = num2;
			}

			private static void IgnoreKey(ref int nextStep, ref int exitStep, ref int resumeStep, Eto.Forms.KeyEventArgs args, RegisterInteropXmlElementToPointer closure)
			{
				exitStep = 0;
			}

			private static void AcceptOnKey(ref int nextStep, ref int exitStep, ref int resumeStep, Eto.Forms.KeyEventArgs args, RegisterInteropXmlElementToPointer closure)
			{
				closure.CompletingServerProcessing = closure.IntArrayRedirectedGuid.Text;
				closure.PerMilleSymbolgetArgumentType.Close(true);
				exitStep = 0;
			}

			static RegisterInteropXmlElementToPointer() => UnicodeRuntimeMethodHandle();
		}

		// Security: the agent-instructions dialog of this copy; the built component has no agent
		// instructions (nothing built declares DefaultAgentInstructions or its setter), so it is not built.
#if AGENT_INSTRUCTIONS
		private sealed partial class TokenBasedSetgetLocalSignatureMetadataToken
		{
			private static void IgnoreError(ref int nextStep, ref int exitStep, ref int resumeStep, Exception error, ref Exception caughtError, ref object state, TokenBasedSetgetLocalSignatureMetadataToken closure)
			{
				exitStep = 0;
			}

			private static void SaveAndClose(ref int nextStep, ref int exitStep, ref int resumeStep, Exception error, ref Exception caughtError, ref object state, TokenBasedSetgetLocalSignatureMetadataToken closure)
			{
				// Stores the edited text before closing, so the value is kept even if the close
				// handler reads it back. Exit step 7 with resume step 4 continues past the
				// surrounding handler.
				closure.PayloadgetHandlerLength.StrongNameCompareAssembliesIDynamicProperty(closure.TaskContinuationOptionsAddKeyword.Text);
				closure.DangerousAddRefInvokeMember.Close(true);
				exitStep = 7;
				resumeStep = 4;
			}

			private static void LoadText(ref int nextStep, ref int exitStep, ref int resumeStep, TokenBasedSetgetLocalSignatureMetadataToken closure)
			{
				// Fills the editor with the current default text before the dialog is shown.
				closure.TaskContinuationOptionsAddKeyword.Text = closure.PayloadgetHandlerLength.DefaultAgentInstructions;
				exitStep = 0;
			}

			private static void CancelClose(ref int nextStep, ref int exitStep, ref int resumeStep, TokenBasedSetgetLocalSignatureMetadataToken closure)
			{
				closure.DangerousAddRefInvokeMember.Close(false);
				exitStep = 0;
			}

			static TokenBasedSetgetLocalSignatureMetadataToken() => getOffendingNumberFormatInt();
		}

#endif

		#region // SaveFileBrowser // Anonymous // OpenFileBrowser // FileBrowser // Method // 
		private sealed partial class AddTaskArchivable
		{
			/// <summary>
			/// Starts the open dialog in the current file's folder with its name preselected.
			/// </summary>
			private static void PresetOpenDialogFile(ref int nextStep, ref int exitStep, ref int resumeStep, Exception error, ref OpenFileDialog dialog, ref string filePath, ref string initialDirectory, AddTaskArchivable closure)
			{
				// Reached only when filePath exists, as routed by the existence check.
				dialog.InitialDirectory = Path.GetDirectoryName(filePath);
				dialog.FileName = Path.GetFileName(filePath);
				nextStep = 8;
			}

			private static void CreateOpenDialog(ref int nextStep, ref int exitStep, ref int resumeStep, Exception error, ref OpenFileDialog dialog, ref string filePath, ref string initialDirectory, AddTaskArchivable closure)
			{
				OpenFileDialog openFileDialog = new OpenFileDialog();
				dialog = openFileDialog;
				nextStep = 2;
			}

			private static void CheckSaveFileName(ref int nextStep, ref int exitStep, ref int resumeStep, Exception error, ref SaveFileDialog dialog, ref object state, ref string title, ref string currentPath, ref string currentDirectory, ref string suggestedName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, AddTaskArchivable closure)
			{
				int num;
				// A blank base name goes to step 33, which keeps the dialog default. A non-blank
				// one goes to step 34.
				if (string.IsNullOrWhiteSpace(baseName))
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				int num2 = num * 1 + 33;
				nextStep = num2;
			}

			private static void PresetSaveDialogFileName(ref int nextStep, ref int exitStep, ref int resumeStep, Exception error, ref SaveFileDialog dialog, ref object state, ref string title, ref string currentPath, ref string currentDirectory, ref string suggestedName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, AddTaskArchivable closure)
			{
				dialog.FileName = suggestedName;
				exitStep = 5;
				resumeStep = 30;
			}

			private static void ShowSaveDialog(ref int nextStep, ref int exitStep, ref int resumeStep, Exception error, ref SaveFileDialog dialog, ref object state, ref string title, ref string currentPath, ref string currentDirectory, ref string suggestedName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, AddTaskArchivable closure)
			{
				// OK goes to step 31, which splits the chosen path. Cancel or close goes to step
				// 40.
				int num = ((dialog.ShowDialog() == DialogResult.OK) ? 1 : 0);
				// OK gives (1 - 1) * -9 + 31 = 31. Any other result gives (0 - 1) * -9 + 31 = 40.
				int num2 = (num + -1) * -1 * 9 + 31;
				nextStep = num2;
			}

			private static void CheckSaveDirectoryExists(ref int nextStep, ref int exitStep, ref int resumeStep, Exception error, ref SaveFileDialog dialog, ref object state, ref string title, ref string currentPath, ref string currentDirectory, ref string suggestedName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, AddTaskArchivable closure)
			{
				// An existing target folder goes to step 36 and a missing one to step 35.
				int num = ((Directory.Exists(directory) ? 1 : 0) * 1 + 35);
				nextStep = num;
			}

			private static void ShowSavePathWithDefaultExtension(ref int nextStep, ref int exitStep, ref int resumeStep, Exception error, ref SaveFileDialog dialog, ref object state, ref string title, ref string currentPath, ref string currentDirectory, ref string suggestedName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, AddTaskArchivable closure)
			{
				// Used when the chosen name has no extension. The default extension is appended,
				// so "a" in "C:\s" becomes "C:\s\a" plus that extension.
				string text = GetDefaultExtension(closure.BestFitUseAssemsetInputEncoding);
				extension = text;
				string text2 = Path.Combine(directory, baseName + extension);
				fullPath = text2;
				closure.SegmentSeparatorParseFlags.Text = fullPath;
				// The colour signals whether the file is on disk. Black means the file exists and
				// red means it does not. Both colours are fully opaque.
				closure.SegmentSeparatorParseFlags.TextColor = (File.Exists(fullPath) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255));
				exitStep = 5;
				resumeStep = 44;
			}

			private static void SplitSavePath(ref int nextStep, ref int exitStep, ref int resumeStep, Exception error, ref SaveFileDialog dialog, ref object state, ref string title, ref string currentPath, ref string currentDirectory, ref string suggestedName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, AddTaskArchivable closure)
			{
				// Splits the chosen path into its parts. For "C:\s\a.cs" this gives the folder
				// "C:\s", the base name "a" and the extension ".cs".
				string fileName = dialog.FileName;
				string directoryName = Path.GetDirectoryName(fileName);
				directory = directoryName;
				string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(fileName);
				baseName = fileNameWithoutExtension;
				string fileExtension = Path.GetExtension(fileName);
				extension = fileExtension;
				// A blank folder goes to step 33 and a present one to step 32.
				int num = ((string.IsNullOrWhiteSpace(directory) ? 1 : 0) * 1 + 32);
				nextStep = num;
			}

			private static void CheckInitialDirectoryExists(ref int nextStep, ref int exitStep, ref int resumeStep, Exception error, ref SaveFileDialog dialog, ref object state, ref string title, ref string currentPath, ref string currentDirectory, ref string suggestedName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, AddTaskArchivable closure)
			{
				int num;
				// An existing current folder goes to step 25, where it seeds the dialog. A missing
				// one goes to step 26.
				if (Directory.Exists(currentDirectory))
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				int num2 = num * 1 + 25;
				nextStep = num2;
			}

			private static void LeaveOpenDialog(ref int nextStep, ref int exitStep, ref int resumeStep, Exception error, ref OpenFileDialog dialog, ref string filePath, ref string initialDirectory, AddTaskArchivable closure)
			{
				exitStep = 21;
				resumeStep = 10;
			}

			private static void LeaveSaveDialogSetup(ref int nextStep, ref int exitStep, ref int resumeStep, Exception error, ref SaveFileDialog dialog, ref object state, ref string title, ref string currentPath, ref string currentDirectory, ref string suggestedName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, AddTaskArchivable closure)
			{
				exitStep = 5;
				resumeStep = 30;
			}

			private static void LeaveSave(ref int nextStep, ref int exitStep, ref int resumeStep, Exception error, ref SaveFileDialog dialog, ref object state, ref string title, ref string currentPath, ref string currentDirectory, ref string suggestedName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, AddTaskArchivable closure)
			{
				exitStep = 1;
			}

			private static void ShowOpenDialog(ref int nextStep, ref int exitStep, ref int resumeStep, Exception error, ref OpenFileDialog dialog, ref string filePath, ref string initialDirectory, AddTaskArchivable closure)
			{
				// OK goes to step 11 and any other result goes to step 12.
				int num = ((dialog.ShowDialog() == DialogResult.OK) ? 1 : 0);
				int num2 = (num + -1) * -1 * 1 + 11;
				nextStep = num2;
			}

			private static void ShowSavePath(ref int nextStep, ref int exitStep, ref int resumeStep, Exception error, ref SaveFileDialog dialog, ref object state, ref string title, ref string currentPath, ref string currentDirectory, ref string suggestedName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, AddTaskArchivable closure)
			{
				string text = Path.Combine(directory, baseName + extension);
				fullPath = text;
				closure.SegmentSeparatorParseFlags.Text = fullPath;
				closure.SegmentSeparatorParseFlags.TextColor = (File.Exists(fullPath) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255));
				exitStep = 5;
				resumeStep = 44;
			}

			private static void DisposeOpenDialog(ref int nextStep, ref int exitStep, ref int resumeStep, Exception error, ref OpenFileDialog dialog, ref string filePath, ref string initialDirectory, AddTaskArchivable closure)
			{
				// Exit step 20 leaves the open dialog flow after disposal, whatever the dialog
				// returned.
				dialog.Dispose();
				exitStep = 20;
			}

			private static void CheckOpenDirectoryExists(ref int nextStep, ref int exitStep, ref int resumeStep, Exception error, ref OpenFileDialog dialog, ref string filePath, ref string initialDirectory, AddTaskArchivable closure)
			{
				// An existing folder goes to step 7 and a missing one to step 8.
				int num;
				if (Directory.Exists(initialDirectory))
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				int num2 = num * 1 + 7;
				nextStep = num2;
			}

			private static void WriteScriptAndCheckExtension(ref int nextStep, ref int exitStep, ref int resumeStep, Exception error, ref SaveFileDialog dialog, ref object state, ref string title, ref string currentPath, ref string currentDirectory, ref string suggestedName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, AddTaskArchivable closure)
			{
				// The script is written before the extension is looked at. The file name therefore
				// depends only on the folder and base name, and the extension only affects the
				// path shown afterwards.
				closure.UnsafeOnCompletedThreeLetterISORegionName.WriteScriptFile(directory, baseName);
				int num;
				// A blank extension goes to step 37, which adds the default. Otherwise it goes to
				// step 38.
				if (string.IsNullOrWhiteSpace(extension))
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				int num2 = num * 1 + 37;
				nextStep = num2;
			}

			private static void CheckOpenFileExists(ref int nextStep, ref int exitStep, ref int resumeStep, Exception error, ref OpenFileDialog dialog, ref string filePath, ref string initialDirectory, AddTaskArchivable closure)
			{
				int num;
				// An existing file goes to step 4, which presets the dialog from it. A missing one
				// goes to step 5.
				if (File.Exists(filePath))
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				int num2 = num * 1 + 4;
				nextStep = num2;
			}

			private static void SplitCurrentDirectory(ref int nextStep, ref int exitStep, ref int resumeStep, Exception error, ref SaveFileDialog dialog, ref object state, ref string title, ref string currentPath, ref string currentDirectory, ref string suggestedName, ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caughtError, AddTaskArchivable closure)
			{
				// GetDirectoryName returns null for a root or a bare name. IsNullOrWhiteSpace
				// covers that case.
				string directoryName = Path.GetDirectoryName(currentPath);
				currentDirectory = directoryName;
				// A blank folder goes to 1 * 2 + 24 = 26 and a present one to 24.
				int num = ((string.IsNullOrWhiteSpace(currentDirectory) ? 1 : 0) * 2 + 24);
				nextStep = num;
			}
		}
		#endregion // SaveFileBrowser // Anonymous // OpenFileBrowser // FileBrowser // Method // 
	}
}
