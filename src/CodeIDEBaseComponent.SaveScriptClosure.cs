using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using System.Drawing;

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Rhino;
using Eto.Forms;
using Microsoft.CodeAnalysis;
using Grasshopper.GUI.Canvas;
using Rhino.Display;
using System.Runtime.CompilerServices;
using Rhino.Render;
using Eto.Drawing;
using Rhino.DocObjects;

namespace GhostWriter
{
  public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
  {
    private sealed partial class SaveScriptClosure
    {
      /// <summary>
      /// Shows the combined target path in the path box, in red (ARGB 255,0,0,255) when no file
      /// exists there and in black when one does. With directory "C:\s", fileName "main" and
      /// extension ".py", filePath becomes "C:\s\main.py".
      /// </summary>
      private static void ShowTargetPath(ref int next, ref int exit, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object result, ref string text1, ref string text2, ref string folder, ref string text4, ref string directory, ref string fileName, ref string extension, ref string filePath, ref Exception exception, SaveScriptClosure closure)
      {
        // Path.Combine throws on null arguments, so directory, fileName and extension must already
        // have been split from the dialog's chosen name.
        string path = Path.Combine(directory, fileName + extension);
        filePath = path;
        closure.PathTextBox.Text = filePath;
        closure.PathTextBox.TextColor = (!File.Exists(filePath)) ? Eto.Drawing.Color.FromArgb(255, 0, 0, 255) : Eto.Drawing.Color.FromArgb(0, 0, 0, 255);
        // exit and resume are written as a pair so the caller leaves the save block and picks up
        // at step 44, the same pair LeaveSaveBlock sets.
        exit = 4;
        resume = 44;
      }
      /// <summary>
      /// Splits the dialog's chosen file name into directory, base name and extension; the
      /// extension is kept apart because WriteScriptFile receives only the directory and base name.
      /// </summary>
      private static void SplitChosenFileName(ref int next, ref int exit, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object result, ref string text1, ref string text2, ref string folder, ref string text4, ref string directory, ref string fileName, ref string extension, ref string filePath, ref Exception exception, SaveScriptClosure closure)
      {
        string chosenName = dialog.FileName;
        string text = (directory = Path.GetDirectoryName(chosenName));
        string text2b = (fileName = Path.GetFileNameWithoutExtension(chosenName));
        string text3 = (extension = Path.GetExtension(chosenName));
        // Path.GetDirectoryName returns null for a root path and an empty string for a bare name,
        // so a blank directory is sent down a different step than a usable one.
        next = ((!string.IsNullOrWhiteSpace(directory)) ? 32 : 33);
      }
      private static void LeaveOpenBlock(ref int next, ref int exit, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string text1, ref string text2, SaveScriptClosure closure)
      {
        exit = 0;
      }
      private static void CheckFolderExists(ref int next, ref int exit, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object result, ref string text1, ref string text2, ref string folder, ref string text4, ref string directory, ref string fileName, ref string extension, ref string filePath, ref Exception exception, SaveScriptClosure closure)
      {
        // Picks between writing into an existing folder and creating it first.
        next = (Directory.Exists(folder) ? 25 : 26);
      }
      private static void CreateFolderAndWrite(ref int next, ref int exit, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object result, ref string text1, ref string text2, ref string folder, ref string text4, ref string directory, ref string fileName, ref string extension, ref string filePath, ref Exception exception, SaveScriptClosure closure)
      {
        // Directory.CreateDirectory does nothing when the folder already exists, so this step is
        // harmless even if the folder appeared after the existence check.
        Directory.CreateDirectory(directory);
        closure.Owner.WriteScriptFile(directory, fileName);
        // After writing, the next step depends on whether the chosen name had an extension; this
        // matches the branch in WriteToFolder so both write paths end the same way.
        next = ((!string.IsNullOrWhiteSpace(extension)) ? 38 : 37);
      }
      private static void CheckOpenDialog(ref int next, ref int exit, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string text1, ref string text2, SaveScriptClosure closure)
      {
        // A null dialog skips straight past disposal, so Dispose is only ever called on a dialog
        // that was created.
        next = ((dialog != null) ? 14 : 15);
      }
      private static void WriteToFolder(ref int next, ref int exit, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object result, ref string text1, ref string text2, ref string folder, ref string text4, ref string directory, ref string fileName, ref string extension, ref string filePath, ref Exception exception, SaveScriptClosure closure)
      {
        closure.Owner.WriteScriptFile(directory, fileName);
        next = ((!string.IsNullOrWhiteSpace(extension)) ? 38 : 37);
      }
      private static void DisposeOpenDialog(ref int next, ref int exit, ref int resume, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string text1, ref string text2, SaveScriptClosure closure)
      {
        // The dialog is disposed before leaving the open block, so it must not be used after this
        // step.
        dialog.Dispose();
        exit = 21;
      }
      private static void LeaveSaveBlock(ref int next, ref int exit, ref int resume, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object result, ref string text1, ref string text2, ref string folder, ref string text4, ref string directory, ref string fileName, ref string extension, ref string filePath, ref Exception exception, SaveScriptClosure closure)
      {
        exit = 4;
        resume = 44;
      }
      static SaveScriptClosure()
      {
        InitializeStatics();
      }
    }

    // Security: ScriptFileEnumerator is a name the build already has (kept for this component:
    // ScriptFileEnumerable in src/CodeIDEBaseComponent.Steps.cs), so it is not built.
#if REPEATS_LEFT_OUT
    private sealed partial class ScriptFileEnumerator : IEnumerable<string>, IEnumerable, IEnumerator<string>, IEnumerator, IDisposable
    {
      /// <summary>
      /// Stores the found path as Current and sets State to 1, which marks that a value was yielded
      /// and is awaiting the next MoveNext.
      /// </summary>
      private static bool YieldPath(ref int next, ref int exit, ref int resume, ref int state, ref CodeIDEBaseComponent owner, ref string path, ScriptFileEnumerator enumerator)
      {
        enumerator.CurrentPath = path;
        enumerator.State = 1;
        bool result = true;
        exit = 0;
        return result;
      }
      private static IEnumerator<string> ReturnEnumerator(ref int next, ref int exit, ref int resume, ref ScriptFileEnumerator result, ScriptFileEnumerator enumerator)
      {
        ScriptFileEnumerator value = result;
        exit = 0;
        return value;
      }
      private static bool ReturnFalse(ref int next, ref int exit, ref int resume, ref int state, ref CodeIDEBaseComponent owner, ref string path, ScriptFileEnumerator enumerator)
      {
        bool result = false;
        exit = 0;
        return result;
      }
      private static void MarkDisposed(ref int next, ref int exit, ref int resume, ScriptFileEnumerator enumerator)
      {
        // State -2 marks an enumerable that has not been handed out as an enumerator yet;
        // CheckDisposed tests for it before the instance is reused.
        enumerator.State = -2;
        exit = 0;
      }
      private static bool FinishAfterYield(ref int next, ref int exit, ref int resume, ref int state, ref CodeIDEBaseComponent owner, ref string path, ScriptFileEnumerator enumerator)
      {
        // Moving on after the single yielded path ends the sequence, so at most one path is ever
        // produced.
        enumerator.State = -1;
        bool result = false;
        exit = 0;
        return result;
      }
      private static IEnumerator<string> CheckThread(ref int next, ref int exit, ref int resume, ref ScriptFileEnumerator result, ScriptFileEnumerator enumerator)
      {
        // Only the thread that built the enumerable may reuse it as its own enumerator; any other
        // thread gets a fresh instance so two loops never share state.
        next = (enumerator.InitialThreadId != Environment.CurrentManagedThreadId) ? 15 : 14;
        return default(IEnumerator<string>);
      }
      private static IEnumerator<string> CheckDisposed(ref int next, ref int exit, ref int resume, ref ScriptFileEnumerator result, ScriptFileEnumerator enumerator)
      {
        next = ((enumerator.State != -2) ? 15 : 13);
        return default(IEnumerator<string>);
      }
      private static bool ReadState(ref int next, ref int exit, ref int resume, ref int state, ref CodeIDEBaseComponent owner, ref string path, ScriptFileEnumerator enumerator)
      {
        state = enumerator.State;
        owner = enumerator.Owner;
        // State 0 means not yet started; any other state goes to the check for a pending yield.
        next = ((state != 0) ? 3 : 5);
        return default(bool);
      }
      private static string GetCurrentPath(ref int next, ref int exit, ref int resume, ScriptFileEnumerator enumerator)
      {
        string current = enumerator.CurrentPath;
        exit = 0;
        return current;
      }
      private static IEnumerator GetUntypedEnumerator(ref int next, ref int exit, ref int resume, ScriptFileEnumerator enumerator)
      {
        IEnumerator<string> typed = enumerator.GetStringEnumerator();
        exit = 0;
        return typed;
      }
      private static bool CheckYielded(ref int next, ref int exit, ref int resume, ref int state, ref CodeIDEBaseComponent owner, ref string path, ScriptFileEnumerator enumerator)
      {
        next = ((state == 1) ? 7 : 4);
        return default(bool);
      }
      private static IEnumerator<string> CreateFreshEnumerator(ref int next, ref int exit, ref int resume, ref ScriptFileEnumerator result, ScriptFileEnumerator enumerator)
      {
        // The fresh enumerator starts in state 0 and copies only Owner; the script path is looked
        // up again on the first MoveNext.
        result = new ScriptFileEnumerator(0)
        {
          Owner = enumerator.Owner
        };
        ScriptFileEnumerator value = result;
        exit = 0;
        return value;
      }
      private static bool ReturnFalseAtEnd(ref int next, ref int exit, ref int resume, ref int state, ref CodeIDEBaseComponent owner, ref string path, ScriptFileEnumerator enumerator)
      {
        bool result = false;
        exit = 0;
        return result;
      }
      private static bool LookUpScriptFile(ref int next, ref int exit, ref int resume, ref int state, ref CodeIDEBaseComponent owner, ref string path, ScriptFileEnumerator enumerator)
      {
        // State is set to -1 before the lookup so an exception in GetScriptFilePath leaves the
        // enumerator finished rather than restartable.
        enumerator.State = -1;
        path = owner.GetScriptFilePath();
        // Maps existence to a step: an existing file gives 6 (yield the path), a missing one gives
        // 8, so a missing file yields an empty sequence.
        next = ((!File.Exists(path)) ? 1 : 0) * 2 + 6;
        return default(bool);
      }
      private static IEnumerator<string> ReuseEnumerator(ref int next, ref int exit, ref int resume, ref ScriptFileEnumerator result, ScriptFileEnumerator enumerator)
      {
        // Reusing the instance resets it to state 0 so the first MoveNext performs the lookup.
        enumerator.State = 0;
        ScriptFileEnumerator value = enumerator;
        result = value;
        next = 16;
        return default(IEnumerator<string>);
      }
      private static object GetCurrentObject(ref int next, ref int exit, ref int resume, ScriptFileEnumerator enumerator)
      {
        string current = enumerator.CurrentPath;
        exit = 0;
        return current;
      }
      private static void ResetNotSupported(ref int next, ref int exit, ref int resume)
      {
        // The one-shot sequence cannot be rewound; call GetEnumerator again for a new pass.
        throw new NotSupportedException();
      }
      static ScriptFileEnumerator()
      {
        InitializeStatics();
      }
    }
#endif
  }
}
