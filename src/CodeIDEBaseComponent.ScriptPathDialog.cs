namespace GhostWriter;

using Grasshopper.Kernel;

public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
{
  // Security: ScriptFileIterator is a name the build already has (kept for this component:
  // ScriptFileEnumerable in src/CodeIDEBaseComponent.Steps.cs), so it is not built.
#if REPEATS_LEFT_OUT
  private sealed partial class ScriptFileIterator : System.Collections.Generic.IEnumerable<string>, System.Collections.IEnumerable, System.Collections.Generic.IEnumerator<string>, System.Collections.IEnumerator, System.IDisposable
  {
    private static System.Collections.Generic.IEnumerator<string> CreateFreshEnumerator(ref int next, ref int leave, ref int after, ref ScriptFileIterator result, ScriptFileIterator source)
    {
      // A second or concurrent enumeration gets its own instance starting at state 0, sharing only
      // Owner. This keeps the two CurrentValue and State fields from interfering.
      ScriptFileIterator fresh = new ScriptFileIterator(0);
      result = fresh;
      result.Owner = source.Owner;
      ScriptFileIterator enumerator = result;
      leave = 0;
      return enumerator;
    }

    private static bool YieldScriptPath(ref int next, ref int leave, ref int after, ref int state, ref CodeIDEBaseComponent owner, ref string path, ScriptFileIterator iterator)
    {
      iterator.CurrentValue = path;
      // State 1 marks that the single value was yielded, so the next MoveNext takes the stopping
      // branch.
      iterator.State = 1;
      bool hasValue = true;
      leave = 0;
      return hasValue;
    }

    private static string GetCurrent(ref int next, ref int leave, ref int after, ScriptFileIterator iterator)
    {
      string current = iterator.CurrentValue;
      leave = 0;
      return current;
    }

    private static object GetCurrentObject(ref int next, ref int leave, ref int after, ScriptFileIterator iterator)
    {
      string current = iterator.CurrentValue;
      leave = 0;
      return current;
    }

    private static System.Collections.Generic.IEnumerator<string> ReuseThisEnumerator(ref int next, ref int leave, ref int after, ref ScriptFileIterator result, ScriptFileIterator source)
    {
      source.State = 0;
      ScriptFileIterator reused = source;
      result = reused;
      // Step 16 returns the result stored here. State is reset to 0 first so that the first
      // MoveNext performs the lookup.
      next = 16;
      System.Collections.Generic.IEnumerator<string> enumerator = default;
      return enumerator;
    }

    private static void DisposeIterator(ref int next, ref int leave, ref int after, ScriptFileIterator iterator)
    {
      // -2 is also the state that CheckReusableState treats as reusable.
      iterator.State = -2;
      leave = 0;
    }

    private static bool FinishWithoutPath(ref int next, ref int leave, ref int after, ref int state, ref CodeIDEBaseComponent owner, ref string path, ScriptFileIterator iterator)
    {
      bool hasValue = false;
      leave = 0;
      return hasValue;
    }

    private static System.Collections.Generic.IEnumerator<string> CheckThreadForReuse(ref int next, ref int leave, ref int after, ref ScriptFileIterator result, ScriptFileIterator source)
    {
      // Same thread gives step 14 and any other thread gives step 15, because ((1 - 1) * -1) + 14
      // = 14 and ((0 - 1) * -1) + 14 = 15. Reuse is only allowed on the thread that created the
      // sequence.
      int target = ((source.InitialThreadId == System.Environment.CurrentManagedThreadId ? 1 : 0) + -1) * -1 * 1 + 14;
      next = target;
      System.Collections.Generic.IEnumerator<string> enumerator = default;
      return enumerator;
    }

    private static bool FinishAfterYield(ref int next, ref int leave, ref int after, ref int state, ref CodeIDEBaseComponent owner, ref string path, ScriptFileIterator iterator)
    {
      bool hasValue = false;
      leave = 0;
      return hasValue;
    }

    private static System.Collections.Generic.IEnumerator<string> ReturnEnumerator(ref int next, ref int leave, ref int after, ref ScriptFileIterator result, ScriptFileIterator source)
    {
      ScriptFileIterator enumerator = result;
      leave = 0;
      return enumerator;
    }

    private static bool CheckYieldedState(ref int next, ref int leave, ref int after, ref int state, ref CodeIDEBaseComponent owner, ref string path, ScriptFileIterator iterator)
    {
      // After a yield (state 1) go to step 7, which stops the sequence. Any other state goes to
      // step 4, which reports no value.
      int target = (state == 1 ? 1 : 0) * 3 + 4;
      next = target;
      bool hasValue = default;
      return hasValue;
    }

    private static System.Collections.Generic.IEnumerator<string> CheckReusableState(ref int next, ref int leave, ref int after, ref ScriptFileIterator result, ScriptFileIterator source)
    {
      // A State of -2 gives step 13 and any other state gives step 15, via (0 * 2) + 13 and (1 *
      // 2) + 13. Only an unstarted sequence may hand itself out as its own enumerator.
      int target = ((source.State == -2 ? 1 : 0) + -1) * -1 * 2 + 13;
      next = target;
      System.Collections.Generic.IEnumerator<string> enumerator = default;
      return enumerator;
    }

    private static bool ReadIteratorState(ref int next, ref int leave, ref int after, ref int state, ref CodeIDEBaseComponent owner, ref string path, ScriptFileIterator iterator)
    {
      int currentState = iterator.State;
      state = currentState;
      CodeIDEBaseComponent component = iterator.Owner;
      owner = component;
      int notStarted;
      if (state != 0)
        notStarted = 0;
      else
      {
        notStarted = 1;
      }
      // State 0 (not started) goes to step 5, the lookup. Every other state goes to step 3, via 1
      // * 2 + 3 = 5 and 0 * 2 + 3 = 3.
      int target = notStarted * 2 + 3;
      next = target;
      bool hasValue = default;
      return hasValue;
    }

    private static bool LookupScriptPath(ref int next, ref int leave, ref int after, ref int state, ref CodeIDEBaseComponent owner, ref string path, ScriptFileIterator iterator)
    {
      // State is set to -1 before calling GetScriptFilePath. If that call throws, a later MoveNext
      // cannot restart the lookup.
      iterator.State = -1;
      string scriptPath = owner.GetScriptFilePath();
      path = scriptPath;
      int missing;
      if (System.IO.File.Exists(path))
        missing = 0;
      else
      {
        missing = 1;
      }
      // An existing file goes to step 6, which yields it, and a missing file goes to step 8, since
      // 0 * 2 + 6 = 6 and 1 * 2 + 6 = 8. The sequence therefore yields at most one path, and
      // nothing when File.Exists is false, including for a null path.
      int target = missing * 2 + 6;
      next = target;
      bool hasValue = default;
      return hasValue;
    }

    /// <summary>
    /// The sequence cannot be reset; it throws NotSupportedException.
    /// </summary>
    private static void ResetIterator(ref int next, ref int leave, ref int after) => throw new System.NotSupportedException();

    private static System.Collections.IEnumerator GetUntypedEnumerator(ref int next, ref int leave, ref int after, ScriptFileIterator iterator)
    {
      // The non-generic GetEnumerator follows the same reuse and fresh-instance rules as the typed
      // one.
      System.Collections.Generic.IEnumerator<string> enumerator = iterator.GetTypedEnumerator();
      leave = 0;
      return enumerator;
    }

    private static bool StopAfterYield(ref int next, ref int leave, ref int after, ref int state, ref CodeIDEBaseComponent owner, ref string path, ScriptFileIterator iterator)
    {
      // -1 is terminal, so any further MoveNext calls keep returning false.
      iterator.State = -1;
      bool hasValue = false;
      leave = 0;
      return hasValue;
    }

    static ScriptFileIterator() => InitializeIteratorStatics();
  }

#endif
  private sealed partial class ScriptPathDialog
  {
    private static void SplitChosenSavePath(ref int next, ref int leave, ref int after, System.Exception error, ref System.Windows.Forms.SaveFileDialog saveDialog, ref object sender, ref string text, ref string currentPath, ref string directory, ref string fileName, ref string chosenDirectory, ref string chosenName, ref string chosenExtension, ref string combinedPath, ref System.Exception failure, ScriptPathDialog closure)
    {
      string chosenPath = saveDialog.FileName;
      string folder = System.IO.Path.GetDirectoryName(chosenPath);
      chosenDirectory = folder;
      string name = System.IO.Path.GetFileNameWithoutExtension(chosenPath);
      chosenName = name;
      string extension = System.IO.Path.GetExtension(chosenPath);
      chosenExtension = extension;
      // A blank directory from the chosen path goes to step 33 and a non-blank one goes to step
      // 32.
      int target = (string.IsNullOrWhiteSpace(chosenDirectory) ? 1 : 0) * 1 + 32;
      next = target;
    }

    private static void ApplyCombinedSavePath(ref int next, ref int leave, ref int after, System.Exception error, ref System.Windows.Forms.SaveFileDialog saveDialog, ref object sender, ref string text, ref string currentPath, ref string directory, ref string fileName, ref string chosenDirectory, ref string chosenName, ref string chosenExtension, ref string combinedPath, ref System.Exception failure, ScriptPathDialog closure)
    {
      // Rebuilding the path from directory, name and extension normalises the separators. For
      // example, directory "C:\a", name "s" and extension ".cs" give "C:\a\s.cs".
      string combined = System.IO.Path.Combine(chosenDirectory, string.Concat(chosenName, chosenExtension));
      combinedPath = combined;
      ((Eto.Forms.TextControl)closure.PathTextBox).Text = combinedPath;
      ((Eto.Forms.TextControl)closure.PathTextBox).TextColor = System.IO.File.Exists(combinedPath) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255);
      // leave 4 runs the finally block that disposes the save dialog, and then step 44 ends the
      // handler.
      leave = 4;
      after = 44;
    }

    private static void PresetOpenDialogLocation(ref int next, ref int leave, ref int after, System.Exception error, ref System.Windows.Forms.OpenFileDialog openDialog, ref string currentPath, ref string directory, ScriptPathDialog closure)
    {
      // Both parts come from the typed text, so the dialog opens on the file the user already
      // typed.
      openDialog.InitialDirectory = System.IO.Path.GetDirectoryName(currentPath);
      openDialog.FileName = System.IO.Path.GetFileName(currentPath);
      next = 8;
    }

    private static void SetSaveDirectoryAndReadFileName(ref int next, ref int leave, ref int after, System.Exception error, ref System.Windows.Forms.SaveFileDialog saveDialog, ref object sender, ref string text, ref string currentPath, ref string directory, ref string fileName, ref string chosenDirectory, ref string chosenName, ref string chosenExtension, ref string combinedPath, ref System.Exception failure, ScriptPathDialog closure)
    {
      saveDialog.InitialDirectory = directory;
      string name = System.IO.Path.GetFileName(currentPath);
      fileName = name;
      // A blank file name goes to step 28, which leaves the dialog's FileName unset. Otherwise
      // step 27 copies it across.
      int target = (string.IsNullOrWhiteSpace(fileName) ? 1 : 0) * 1 + 27;
      next = target;
    }

    private static void CheckSaveFileExists(ref int next, ref int leave, ref int after, System.Exception error, ref System.Windows.Forms.SaveFileDialog saveDialog, ref object sender, ref string text, ref string currentPath, ref string directory, ref string fileName, ref string chosenDirectory, ref string chosenName, ref string chosenExtension, ref string combinedPath, ref System.Exception failure, ScriptPathDialog closure)
    {
      int missing;
      if (System.IO.File.Exists(currentPath))
        missing = 0;
      else
      {
        missing = 1;
      }
      // An existing file goes to step 22 and a missing one goes to step 23. The two branches
      // preset the save dialog differently.
      int target = missing * 1 + 22;
      next = target;
    }

    private static void CreateOpenDialog(ref int next, ref int leave, ref int after, System.Exception error, ref System.Windows.Forms.OpenFileDialog openDialog, ref string currentPath, ref string directory, ScriptPathDialog closure)
    {
      System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
      openDialog = dialog;
      next = 2;
    }

    private static void LeaveOpenBrowse(ref int next, ref int leave, ref int after, System.Exception error, ref System.Windows.Forms.OpenFileDialog openDialog, ref string currentPath, ref string directory, ScriptPathDialog closure)
    {
      leave = 22;
      after = 16;
    }

    private static void ReadSaveTextBoxPath(ref int next, ref int leave, ref int after, System.Exception error, ref System.Windows.Forms.SaveFileDialog saveDialog, ref object sender, ref string text, ref string currentPath, ref string directory, ref string fileName, ref string chosenDirectory, ref string chosenName, ref string chosenExtension, ref string combinedPath, ref System.Exception failure, ScriptPathDialog closure)
    {
      // Trim handles a null Text through ?. so that blank input is detected as whitespace rather
      // than throwing.
      string typedPath = ((Eto.Forms.TextControl)closure.PathTextBox).Text?.Trim();
      currentPath = typedPath;
      // Blank input goes to step 30, which skips all presetting, and anything else goes to step
      // 21, via 1 * 9 + 21 = 30 and 0 * 9 + 21 = 21.
      int target = (string.IsNullOrWhiteSpace(currentPath) ? 1 : 0) * 9 + 21;
      next = target;
    }

    private static void DisposeOpenDialog(ref int next, ref int leave, ref int after, System.Exception error, ref System.Windows.Forms.OpenFileDialog openDialog, ref string currentPath, ref string directory, ScriptPathDialog closure)
    {
      openDialog.Dispose();
      leave = 20;
    }

    private static void LeaveSaveBrowse(ref int next, ref int leave, ref int after, System.Exception error, ref System.Windows.Forms.SaveFileDialog saveDialog, ref object sender, ref string text, ref string currentPath, ref string directory, ref string fileName, ref string chosenDirectory, ref string chosenName, ref string chosenExtension, ref string combinedPath, ref System.Exception failure, ScriptPathDialog closure)
    {
      leave = 4;
      after = 44;
    }

    private static void ApplyOpenDialogResult(ref int next, ref int leave, ref int after, System.Exception error, ref System.Windows.Forms.OpenFileDialog openDialog, ref string currentPath, ref string directory, ScriptPathDialog closure)
    {
      ((Eto.Forms.TextControl)closure.PathTextBox).Text = openDialog.FileName;
      ((Eto.Forms.TextControl)closure.PathTextBox).TextColor = System.IO.File.Exists(openDialog.FileName) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255);
      // leave 22 runs the finally block that disposes the open dialog, and step 16 then ends the
      // handler.
      leave = 22;
      after = 16;
    }

    private static void ReadOpenDirectory(ref int next, ref int leave, ref int after, System.Exception error, ref System.Windows.Forms.OpenFileDialog openDialog, ref string currentPath, ref string directory, ScriptPathDialog closure)
    {
      string folder = System.IO.Path.GetDirectoryName(currentPath);
      directory = folder;
      // A blank directory goes to step 8, which skips presetting. Otherwise step 6 checks whether
      // the directory exists.
      int target = (string.IsNullOrWhiteSpace(directory) ? 1 : 0) * 2 + 6;
      next = target;
    }

    private static void ConfigureOpenDialog(ref int next, ref int leave, ref int after, System.Exception error, ref System.Windows.Forms.OpenFileDialog openDialog, ref string currentPath, ref string directory, ScriptPathDialog closure)
    {
      openDialog.Filter = closure.FileFilter;
      openDialog.Title = closure.DialogTitle;
      // RestoreDirectory puts the process working directory back after browsing.
      openDialog.RestoreDirectory = true;
      string typedPath = ((Eto.Forms.TextControl)closure.PathTextBox).Text?.Trim();
      currentPath = typedPath;
      // Blank text goes to step 10, which shows the dialog without presets. Otherwise step 3
      // derives the directory.
      int target = (string.IsNullOrWhiteSpace(currentPath) ? 1 : 0) * 7 + 3;
      next = target;
    }

    private static void CheckOpenDialogCreated(ref int next, ref int leave, ref int after, System.Exception error, ref System.Windows.Forms.OpenFileDialog openDialog, ref string currentPath, ref string directory, ScriptPathDialog closure)
    {
      int missing;
      if (openDialog != null)
        missing = 0;
      else
      {
        missing = 1;
      }
      // A null dialog goes to step 15, which skips Dispose, and a created one goes to step 14.
      int target = missing * 1 + 14;
      next = target;
    }

    private static void EnterSaveFinally(ref int next, ref int leave, ref int after, System.Exception error, ref System.Windows.Forms.SaveFileDialog saveDialog, ref object sender, ref string text, ref string currentPath, ref string directory, ref string fileName, ref string chosenDirectory, ref string chosenName, ref string chosenExtension, ref string combinedPath, ref System.Exception failure, ScriptPathDialog closure)
    {
      // Both the normal and the exceptional paths go through this finally step, so the save dialog
      // is disposed either way.
      leave = 3;
    }

    private static void ShowOpenDialog(ref int next, ref int leave, ref int after, System.Exception error, ref System.Windows.Forms.OpenFileDialog openDialog, ref string currentPath, ref string directory, ScriptPathDialog closure)
    {
      // OK goes to step 11, which applies the chosen file, and any other result goes to step 12,
      // via ((1 - 1) * -1) + 11 = 11 and ((0 - 1) * -1) + 11 = 12.
      int target = ((openDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? 1 : 0) + -1) * -1 * 1 + 11;
      next = target;
    }

    private static void SetSaveFileName(ref int next, ref int leave, ref int after, System.Exception error, ref System.Windows.Forms.SaveFileDialog saveDialog, ref object sender, ref string text, ref string currentPath, ref string directory, ref string fileName, ref string chosenDirectory, ref string chosenName, ref string chosenExtension, ref string combinedPath, ref System.Exception failure, ScriptPathDialog closure)
    {
      // leave 4 with after 30 runs the finally block before continuing at step 30, the point where
      // the dialog is shown.
      saveDialog.FileName = fileName;
      leave = 4;
      after = 30;
    }

    private static void EnterOpenFinally(ref int next, ref int leave, ref int after, System.Exception error, ref System.Windows.Forms.OpenFileDialog openDialog, ref string currentPath, ref string directory, ScriptPathDialog closure)
    {
      // The finally step is reached on both the normal and the exceptional paths.
      leave = 20;
    }

    private static void ReadSaveDirectory(ref int next, ref int leave, ref int after, System.Exception error, ref System.Windows.Forms.SaveFileDialog saveDialog, ref object sender, ref string text, ref string currentPath, ref string directory, ref string fileName, ref string chosenDirectory, ref string chosenName, ref string chosenExtension, ref string combinedPath, ref System.Exception failure, ScriptPathDialog closure)
    {
      string folder = System.IO.Path.GetDirectoryName(currentPath);
      directory = folder;
      // A blank directory goes to step 26 and a non-blank one goes to step 24.
      int target = (string.IsNullOrWhiteSpace(directory) ? 1 : 0) * 2 + 24;
      next = target;
    }

    private static void CancelDialog(ref int next, ref int leave, ref int after, ScriptPathDialog closure)
    {
      // Cancelling always clears SelectedPath, so callers see null whatever was typed.
      closure.SelectedPath = null;
      closure.OwnerDialog.Close(false);
      leave = 0;
    }

    private static void ReadSaveFileName(ref int next, ref int leave, ref int after, System.Exception error, ref System.Windows.Forms.SaveFileDialog saveDialog, ref object sender, ref string text, ref string currentPath, ref string directory, ref string fileName, ref string chosenDirectory, ref string chosenName, ref string chosenExtension, ref string combinedPath, ref System.Exception failure, ScriptPathDialog closure)
    {
      string name = System.IO.Path.GetFileName(currentPath);
      fileName = name;
      int target = (string.IsNullOrWhiteSpace(fileName) ? 1 : 0) * 1 + 27;
      next = target;
    }

    private static void LeaveSaveSetup(ref int next, ref int leave, ref int after, System.Exception error, ref System.Windows.Forms.SaveFileDialog saveDialog, ref object sender, ref string text, ref string currentPath, ref string directory, ref string fileName, ref string chosenDirectory, ref string chosenName, ref string chosenExtension, ref string combinedPath, ref System.Exception failure, ScriptPathDialog closure)
    {
      leave = 4;
      after = 30;
    }

    private static void CheckSaveDialogCreated(ref int next, ref int leave, ref int after, System.Exception error, ref System.Windows.Forms.SaveFileDialog saveDialog, ref object sender, ref string text, ref string currentPath, ref string directory, ref string fileName, ref string chosenDirectory, ref string chosenName, ref string chosenExtension, ref string combinedPath, ref System.Exception failure, ScriptPathDialog closure)
    {
      int missing;
      if (saveDialog != null)
        missing = 0;
      else
      {
        missing = 1;
      }
      // A null dialog goes to step 43, which skips Dispose. A created one goes to step 42.
      int target = missing * 1 + 42;
      next = target;
    }

    private static void LeaveOpenSetup(ref int next, ref int leave, ref int after, System.Exception error, ref System.Windows.Forms.OpenFileDialog openDialog, ref string currentPath, ref string directory, ScriptPathDialog closure)
    {
      leave = 22;
      after = 10;
    }

    private static void ConfirmDialog(ref int next, ref int leave, ref int after, ScriptPathDialog closure)
    {
      // Whitespace-only text counts as no selection and gives null. Any other text is stored
      // trimmed.
      closure.SelectedPath = string.IsNullOrWhiteSpace(((Eto.Forms.TextControl)closure.PathTextBox).Text) ? null : ((Eto.Forms.TextControl)closure.PathTextBox).Text.Trim();
      closure.OwnerDialog.Close(true);
      leave = 0;
    }

    private static void CheckOpenDirectoryExists(ref int next, ref int leave, ref int after, System.Exception error, ref System.Windows.Forms.OpenFileDialog openDialog, ref string currentPath, ref string directory, ScriptPathDialog closure)
    {
      int missing;
      if (System.IO.Directory.Exists(directory))
        missing = 0;
      else
      {
        missing = 1;
      }
      // Only an existing directory, at step 7, is used to preset the location. A missing one goes
      // to step 8.
      int target = missing * 1 + 7;
      next = target;
    }

    private static void FinishSaveBrowse(ref int next, ref int leave, ref int after, System.Exception error, ref System.Windows.Forms.SaveFileDialog saveDialog, ref object sender, ref string text, ref string currentPath, ref string directory, ref string fileName, ref string chosenDirectory, ref string chosenName, ref string chosenExtension, ref string combinedPath, ref System.Exception failure, ScriptPathDialog closure)
    {
      leave = 0;
    }

    private static void CheckSaveDirectoryExists(ref int next, ref int leave, ref int after, System.Exception error, ref System.Windows.Forms.SaveFileDialog saveDialog, ref object sender, ref string text, ref string currentPath, ref string directory, ref string fileName, ref string chosenDirectory, ref string chosenName, ref string chosenExtension, ref string combinedPath, ref System.Exception failure, ScriptPathDialog closure)
    {
      // An existing directory goes to step 36 and a missing one goes to step 35. The text box is
      // rebuilt from its parts only for a directory that exists.
      int target = (System.IO.Directory.Exists(chosenDirectory) ? 1 : 0) * 1 + 35;
      next = target;
    }

    static ScriptPathDialog() => InitializeDialogStatics();
  }
}
