/*
 * Two nested helpers, each split into static step methods that pass shared locals by reference and
 * say where control goes next by writing a state number, or a branch and target pair. The first
 * handles saving a script: it creates and shows an open-file dialog and takes the chosen file's
 * directory. It then writes the script file and builds the full path from directory, file name and
 * extension, showing that path in a text control. The second is a one-item string sequence: when
 * the owner's script folder exists, it yields the owner's script file path once and then ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using Grasshopper.Kernel;
using Rhino.Geometry;
using System.IO;
using Grasshopper.Kernel.Undo;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.GUI;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Versioning;
using NuGet.Packaging.Core;
using Grasshopper.Kernel.Parameters;
using System.Linq;
using Grasshopper.Kernel.Types;
using Rhino;
using Rhino.Input;
using System.Runtime.CompilerServices;
namespace GhostWriter;
public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
{
	private sealed partial class CMSFILEHASHALGORITHMSHAgetEncodedArgument
	{
		/// <summary>
		/// Joins the directory with file name plus extension, so "C:\s", "a" and ".cs" give
		/// "C:\s\a.cs". It stores the result in the shared path and shows it in the closure's text
		/// control.
		/// </summary>
		private static void UpdateTargetPath(ref int state, ref int branch, ref int target, System.Exception error, ref System.Windows.Forms.SaveFileDialog saveDialog, ref object sender, ref string text1, ref string text2, ref string text3, ref string text4, ref string directory, ref string fileName, ref string extension, ref string path, ref System.Exception exception, CMSFILEHASHALGORITHMSHAgetEncodedArgument closure)
		{
			string fullPath = System.IO.Path.Combine(directory, string.Concat(fileName, extension));
			path = fullPath;
			closure.ApplicationActivatorMagic.Text = path;
			// Eto's FromArgb takes red, green, blue, then alpha, so the text is opaque black when
			// the file exists and opaque red when it does not.
			closure.ApplicationActivatorMagic.TextColor = File.Exists(path) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255);
			// Hands control to branch 4, target 44, the same jump SkipPathUpdate takes, so both
			// routes rejoin at one point.
			branch = 4;
			target = 44;
		}

		/// <summary>
		/// Keeps only the folder part of the chosen file name; that folder becomes the directory
		/// later passed to WriteScript.
		/// </summary>
		private static void ReadSelectedDirectory(ref int state, ref int branch, ref int target, System.Exception error, ref System.Windows.Forms.OpenFileDialog openDialog, ref string fileName, ref string directory, CMSFILEHASHALGORITHMSHAgetEncodedArgument closure)
		{
			string? selected = System.IO.Path.GetDirectoryName(fileName);
			directory = selected;
			// A blank or whitespace directory gives 1*2+6 = 8, any other gives 0*2+6 = 6, so each
			// case goes to its own next step.
			int next = (string.IsNullOrWhiteSpace(directory) ? 1 : 0) * 2 + 6;
			state = next;
		}

		/// <summary>
		/// Blocks until the user closes the dialog, then sets state 11 on OK and 12 on any other
		/// result, such as Cancel.
		/// </summary>
		private static void ShowOpenDialog(ref int state, ref int branch, ref int target, System.Exception error, ref System.Windows.Forms.OpenFileDialog openDialog, ref string fileName, ref string directory, CMSFILEHASHALGORITHMSHAgetEncodedArgument closure)
		{
			int next = openDialog.ShowDialog() == DialogResult.OK ? 11 : 12;
			state = next;
		}

		/// <summary>
		/// Takes the same exit as UpdateTargetPath but leaves path and the text control unchanged.
		/// </summary>
		private static void SkipPathUpdate(ref int state, ref int branch, ref int target, System.Exception error, ref System.Windows.Forms.SaveFileDialog saveDialog, ref object sender, ref string text1, ref string text2, ref string text3, ref string text4, ref string directory, ref string fileName, ref string extension, ref string path, ref System.Exception exception, CMSFILEHASHALGORITHMSHAgetEncodedArgument closure)
		{
			branch = 4;
			target = 44;
		}

		/// <summary>
		/// Leaves directory as it was and jumps to branch 20, target 16.
		/// </summary>
		private static void SkipDirectoryRead(ref int state, ref int branch, ref int target, System.Exception error, ref System.Windows.Forms.OpenFileDialog openDialog, ref string fileName, ref string directory, CMSFILEHASHALGORITHMSHAgetEncodedArgument closure)
		{
			branch = 20;
			target = 16;
		}

		/// <summary>
		/// Bypasses the write and jumps to branch 4, target 30.
		/// </summary>
		private static void SkipScriptWrite(ref int state, ref int branch, ref int target, System.Exception error, ref System.Windows.Forms.SaveFileDialog saveDialog, ref object sender, ref string text1, ref string text2, ref string text3, ref string text4, ref string directory, ref string fileName, ref string extension, ref string path, ref System.Exception exception, CMSFILEHASHALGORITHMSHAgetEncodedArgument closure)
		{
			branch = 4;
			target = 30;
		}

		/// <summary>
		/// Stores the new dialog in the shared reference that ShowOpenDialog uses, then moves to
		/// state 2.
		/// </summary>
		private static void CreateOpenDialog(ref int state, ref int branch, ref int target, System.Exception error, ref System.Windows.Forms.OpenFileDialog openDialog, ref string fileName, ref string directory, CMSFILEHASHALGORITHMSHAgetEncodedArgument closure)
		{
			System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
			openDialog = dialog;
			state = 2;
		}

		private static void WriteScript(ref int state, ref int branch, ref int target, System.Exception error, ref System.Windows.Forms.SaveFileDialog saveDialog, ref object sender, ref string text1, ref string text2, ref string text3, ref string text4, ref string directory, ref string fileName, ref string extension, ref string path, ref System.Exception exception, CMSFILEHASHALGORITHMSHAgetEncodedArgument closure)
		{
			// Writes the script file using the directory and file name chosen earlier; the
			// extension is not passed here.
			closure.ITrackingHandlerSystemAuditCallback.WriteScriptFile(directory, fileName);
			int hasExtension = string.IsNullOrWhiteSpace(extension) ? 0 : 1;
			// A blank extension gives state 37 and a non-blank one gives 38, so only a real
			// extension takes the second route.
			int next = hasExtension * 1 + 37;
			state = next;
		}

		/// <summary>
		/// Runs the given setup method once, before the type is first used.
		/// </summary>
		static CMSFILEHASHALGORITHMSHAgetEncodedArgument() => SerializationInfoEnumeratorAppDomainManagerAssembly();
	}

	private sealed partial class GetOutArgNameUseNonExportableKey : IEnumerable<string>, IEnumerable, IEnumerator<string>, IEnumerator, IDisposable
	{
		/// <summary>
		/// Ends MoveNext with false, so the sequence reports no item.
		/// </summary>
		private static bool FinishWithoutItem(ref int state, ref int branch, ref int target, ref int resumeState, ref CodeIDEBaseComponent owner, GetOutArgNameUseNonExportableKey iterator)
		{
			bool result = false;
			branch = 0;
			return result;
		}

		/// <summary>
		/// Marks the iterator as running with -1 before the check, so a reentrant MoveNext sees a
		/// running iterator rather than a fresh one.
		/// </summary>
		private static bool CheckScriptFolder(ref int state, ref int branch, ref int target, ref int resumeState, ref CodeIDEBaseComponent owner, GetOutArgNameUseNonExportableKey iterator)
		{
			iterator.getSourcePathsetTaskScheduler = -1;
			// An existing script folder leads to state 7 and a missing one to state 6, so nothing
			// is yielded when the folder is absent.
			int next = (owner.ScriptFolderPathExist() ? 1 : 0) * 1 + 6;
			state = next;
			return default;
		}

		/// <summary>
		/// Copies the saved iterator state and the owning component into locals shared by the later
		/// steps.
		/// </summary>
		private static bool LoadIteratorState(ref int state, ref int branch, ref int target, ref int resumeState, ref CodeIDEBaseComponent owner, GetOutArgNameUseNonExportableKey iterator)
		{
			int current = iterator.getSourcePathsetTaskScheduler;
			resumeState = current;
			CodeIDEBaseComponent component = iterator.AsyncCallbackRunContinuationsAsynchronously;
			owner = component;
			// A saved state of 0, not yet started, gives 1*2+3 = 5; any other value gives 3.
			int notStarted = resumeState != 0 ? 0 : 1;
			int next = notStarted * 2 + 3;
			state = next;
			return default;
		}

		/// <summary>
		/// Produces the single item: it stores the owner's script file path as Current and records
		/// state 1 so the next MoveNext resumes after the yield.
		/// </summary>
		private static bool YieldScriptFilePath(ref int state, ref int branch, ref int target, ref int resumeState, ref CodeIDEBaseComponent owner, GetOutArgNameUseNonExportableKey iterator)
		{
			iterator.IMethodCallMessageByteEqualityComparer = owner.GetScriptFilePath();
			iterator.getSourcePathsetTaskScheduler = 1;
			bool result = true;
			branch = 0;
			return result;
		}

		/// <summary>
		/// Runs on the MoveNext after the yield; it sets state -1 and returns false, so the
		/// sequence holds at most one path.
		/// </summary>
		private static bool CompleteIteration(ref int state, ref int branch, ref int target, ref int resumeState, ref CodeIDEBaseComponent owner, GetOutArgNameUseNonExportableKey iterator)
		{
			iterator.getSourcePathsetTaskScheduler = -1;
			bool result = false;
			branch = 0;
			return result;
		}

		/// <summary>
		/// Both Current accessors return the same stored path, which stays unset until the first
		/// successful MoveNext.
		/// </summary>
		private static object GetCurrentObject(ref int state, ref int branch, ref int target, GetOutArgNameUseNonExportableKey iterator)
		{
			string current = iterator.IMethodCallMessageByteEqualityComparer;
			branch = 0;
			return current;
		}

		private static IEnumerator GetNonGenericEnumerator(ref int state, ref int branch, ref int target, GetOutArgNameUseNonExportableKey iterator)
		{
			// Casts to the generic interface so non-generic callers go through the same
			// GetEnumerator logic as generic ones.
			IEnumerator<string> enumerator = ((IEnumerable<string>)iterator).GetEnumerator();
			branch = 0;
			return enumerator;
		}

		private static string GetCurrentPath(ref int state, ref int branch, ref int target, GetOutArgNameUseNonExportableKey iterator)
		{
			string current = iterator.IMethodCallMessageByteEqualityComparer;
			branch = 0;
			return current;
		}

		private static bool CheckResumeState(ref int state, ref int branch, ref int target, ref int resumeState, ref CodeIDEBaseComponent owner, GetOutArgNameUseNonExportableKey iterator)
		{
			// A saved state of 1, resuming after the yield, gives 8; any other gives 4.
			int next = (resumeState == 1 ? 1 : 0) * 4 + 4;
			state = next;
			return default;
		}

		/// <summary>
		/// Writes -2 into the state field.
		/// </summary>
		private static void DisposeIterator(ref int state, ref int branch, ref int target, GetOutArgNameUseNonExportableKey iterator)
		{
			iterator.getSourcePathsetTaskScheduler = -2;
			branch = 0;
		}

		private static IEnumerator<string> CheckOwningThread(ref int state, ref int branch, ref int target, ref GetOutArgNameUseNonExportableKey result, GetOutArgNameUseNonExportableKey iterator)
		{
			// Only the thread that created the instance may reuse it; state 14 continues that
			// check and 15 leads to a copy.
			int next = iterator.AssemblyKeyNameAttributeDynamicTypeUsage == Environment.CurrentManagedThreadId ? 14 : 15;
			state = next;
			return default;
		}

		private static IEnumerator<string> ReturnIterator(ref int state, ref int branch, ref int target, ref GetOutArgNameUseNonExportableKey result, GetOutArgNameUseNonExportableKey iterator)
		{
			GetOutArgNameUseNonExportableKey enumerator = result;
			branch = 0;
			return enumerator;
		}

		private static bool FinishEmpty(ref int state, ref int branch, ref int target, ref int resumeState, ref CodeIDEBaseComponent owner, GetOutArgNameUseNonExportableKey iterator)
		{
			bool result = false;
			branch = 0;
			return result;
		}

		private static IEnumerator<string> CheckUnstarted(ref int state, ref int branch, ref int target, ref GetOutArgNameUseNonExportableKey result, GetOutArgNameUseNonExportableKey iterator)
		{
			// Reuse also needs the instance never to have started (-2); otherwise state 15 builds
			// a fresh copy.
			int next = iterator.getSourcePathsetTaskScheduler == -2 ? 13 : 15;
			state = next;
			return default;
		}

		/// <summary>
		/// Reset is not supported, so a caller must ask for a new enumerator to restart.
		/// </summary>
		private static void ResetIterator(ref int state, ref int branch, ref int target) =>
			throw new NotSupportedException();

		/// <summary>
		/// The copy starts in state 0 and shares only the owning component, so its iteration is
		/// independent of this one.
		/// </summary>
		private static IEnumerator<string> CreateIteratorCopy(ref int state, ref int branch, ref int target, ref GetOutArgNameUseNonExportableKey result, GetOutArgNameUseNonExportableKey iterator)
		{
			GetOutArgNameUseNonExportableKey copy = new GetOutArgNameUseNonExportableKey(0);
			result = copy;
			result.AsyncCallbackRunContinuationsAsynchronously = iterator.AsyncCallbackRunContinuationsAsynchronously;
			GetOutArgNameUseNonExportableKey enumerator = result;
			branch = 0;
			return enumerator;
		}

		/// <summary>
		/// Moves this unstarted instance to state 0 and makes it the result, so a first foreach on
		/// the creating thread allocates nothing extra.
		/// </summary>
		private static IEnumerator<string> ReuseIterator(ref int state, ref int branch, ref int target, ref GetOutArgNameUseNonExportableKey result, GetOutArgNameUseNonExportableKey iterator)
		{
			iterator.getSourcePathsetTaskScheduler = 0;
			GetOutArgNameUseNonExportableKey reused = iterator;
			result = reused;
			state = 16;
			return default;
		}

		/// <summary>
		/// Runs the given setup method once, before the iterator type is first used.
		/// </summary>
		static GetOutArgNameUseNonExportableKey() => DeploymentIdGetService();
	}
}
