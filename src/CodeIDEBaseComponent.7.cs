/*
 * Holds the step routines of two nested classes of CodeIDEBaseComponent, each run as a numbered
 * state machine: every step takes the state, exit and resume counters by reference and either
 * picks the next state number from a condition or sets exit to end or hand off. KeyListAddClaim's
 * steps drive an open or save file dialog: they seed the dialog from the current path, show it,
 * split the chosen path into directory and file name, and write the chosen file into a text
 * control. AllowParenthesesRefusedSet is a string sequence that is also its own enumerator and
 * yields at most one item, the owner's script file path, and only when the owner's script folder
 * exists. Its getIsNetFxLegacySecurityPolicyReflectionOnlyLoadFrom field tracks the iterator's
 * lifecycle (-2, 0, 1, -1) and is shared by the GetEnumerator steps and the MoveNext steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Grasshopper.Kernel;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        private sealed partial class KeyListAddClaim
        {
            /// <summary>
            /// Runs once, before the type is first used.
            /// </summary>
            static KeyListAddClaim() => setAuthenticatedMDStreamVersion();

            /// <summary>
            /// Starts the open dialog in the folder and on the file of currentPath, then goes to
            /// state 8, the same state ReadOpenDirectory picks for a blank directory, so both
            /// routes meet there.
            /// </summary>
            private static void PresetOpenDialogPath(ref int state, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, KeyListAddClaim scope)
            {
                dialog.InitialDirectory = Path.GetDirectoryName(currentPath);
                dialog.FileName = Path.GetFileName(currentPath);
                state = 8;
            }

            private static void CheckCurrentFileExists(ref int state, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, KeyListAddClaim scope)
            {
                // A missing file gives 0*1+... no: a missing file gives 1*1+4 = 5, an existing
                // file gives 0*1+4 = 4.
                int nextState = ((!File.Exists(currentPath)) ? 1 : 0) * 1 + 4;
                state = nextState;
            }

            private static void ShowSaveDialog(ref int state, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object tag, ref string currentPath, ref string selectedPath, ref string directory, ref string fileName, ref string extra1, ref string extra2, ref string extra3, ref string extra4, ref Exception caughtError, KeyListAddClaim scope)
            {
                int accepted = (dialog.ShowDialog() == DialogResult.OK) ? 1 : 0;
                // Flips the flag: accepted 1 gives 0, accepted 0 gives 1.
                int rejected = (accepted + -1) * -1;
                // OK gives 0*9+31 = 31; Cancel or any other result gives 1*9+31 = 40.
                int nextState = rejected * 9 + 31;
                state = nextState;
            }

            /// <summary>
            /// Leaves state alone and sets exit 1 with resume 30, so the next step is chosen by the
            /// caller rather than by this routine.
            /// </summary>
            private static void LeaveSaveDialogStep(ref int state, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object tag, ref string currentPath, ref string selectedPath, ref string directory, ref string fileName, ref string extra1, ref string extra2, ref string extra3, ref string extra4, ref Exception caughtError, KeyListAddClaim scope)
            {
                exit = 1;
                resume = 30;
            }

            private static void ApplySelectedFile(ref int state, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, KeyListAddClaim scope)
            {
                ((Eto.Forms.TextControl)scope.GetHostSuppliedAssemblyEvidenceTypesremoveDomainUnload).Text = dialog.FileName;
                ((Eto.Forms.TextControl)scope.GetHostSuppliedAssemblyEvidenceTypesremoveDomainUnload).TextColor = (File.Exists(dialog.FileName) ? Eto.Drawing.Color.FromArgb(0, 0, 0, byte.MaxValue) : Eto.Drawing.Color.FromArgb(byte.MaxValue, 0, 0, byte.MaxValue));
                // Same exit and resume pair as LeaveOpenDialogStep, so both open-dialog endings
                // continue at the same point.
                exit = 20;
                resume = 16;
            }

            private static void ShowOpenDialog(ref int state, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, KeyListAddClaim scope)
            {
                int accepted = (dialog.ShowDialog() == DialogResult.OK) ? 1 : 0;
                int rejected = (accepted + -1) * -1;
                // OK gives state 11; any other dialog result gives 12.
                int nextState = rejected * 1 + 11;
                state = nextState;
            }

            private static void ReadOpenDirectory(ref int state, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, KeyListAddClaim scope)
            {
                // Path.GetDirectoryName returns null for a null or root path, which
                // IsNullOrWhiteSpace also treats as blank.
                string directoryName = Path.GetDirectoryName(currentPath);
                directory = directoryName;
                // A blank directory gives 1*2+6 = 8, skipping ahead; otherwise the state is 6.
                int nextState = (string.IsNullOrWhiteSpace(directory) ? 1 : 0) * 2 + 6;
                state = nextState;
            }

            private static void ReadSaveDirectory(ref int state, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object tag, ref string currentPath, ref string selectedPath, ref string directory, ref string fileName, ref string extra1, ref string extra2, ref string extra3, ref string extra4, ref Exception caughtError, KeyListAddClaim scope)
            {
                // Works on selectedPath rather than currentPath, so the save branch splits the
                // path the user just picked.
                string directoryName = Path.GetDirectoryName(selectedPath);
                directory = directoryName;
                // A blank directory gives 26; otherwise 24.
                int nextState = (string.IsNullOrWhiteSpace(directory) ? 1 : 0) * 2 + 24;
                state = nextState;
            }

            private static void CloseDialog(ref int state, ref int exit, ref int resume, KeyListAddClaim scope)
            {
                // Clears the field before closing the form with a false argument, then ends the
                // run with exit 0.
                scope.CspParametersTryCode = null;
                scope.IIdentityPermissionFactoryStoreOperationStageComponent.Close(false);
                exit = 0;
            }

            private static void JumpAfterOpenDialog(ref int state, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, KeyListAddClaim scope)
            {
                // Sets only exit, leaving state and resume as they were.
                exit = 19;
            }

            private static void ReadSaveFileName(ref int state, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object tag, ref string currentPath, ref string selectedPath, ref string directory, ref string fileName, ref string extra1, ref string extra2, ref string extra3, ref string extra4, ref Exception caughtError, KeyListAddClaim scope)
            {
                string name = Path.GetFileName(selectedPath);
                fileName = name;
                // An empty or whitespace-only file name gives 28; otherwise 27.
                int nextState = (string.IsNullOrWhiteSpace(fileName) ? 1 : 0) * 1 + 27;
                state = nextState;
            }

            private static void LeaveOpenDialogStep(ref int state, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, KeyListAddClaim scope)
            {
                exit = 20;
                resume = 16;
            }
        }

        private sealed partial class AllowParenthesesRefusedSet : IEnumerable<string>, IEnumerable, IEnumerator<string>, IDisposable, IEnumerator
        {
            static AllowParenthesesRefusedSet() => CompareInfoHasCurrent();

            /// <summary>
            /// Returns the last value stored by YieldScriptFilePath; before the first yield it is
            /// whatever the field held at construction.
            /// </summary>
            private static string GetCurrentItem(ref int state, ref int exit, ref int resume, AllowParenthesesRefusedSet iterator)
            {
                string current = iterator.TristategetDeclaredEvents;
                exit = 0;
                return current;
            }

            private static IEnumerator<string> CheckEnumeratorThread(ref int state, ref int exit, ref int resume, ref AllowParenthesesRefusedSet result, AllowParenthesesRefusedSet iterator)
            {
                // A call from a thread other than the one stored in DetailFriday gives (-1)*-1+14
                // = 15; the same thread gives 14.
                int nextState = (((iterator.DetailFriday != Environment.CurrentManagedThreadId) ? true : false) ? -1 : 0) * -1 + 14;
                state = nextState;
                return default(IEnumerator<string>);
            }

            private static IEnumerator<string> ReuseEnumerator(ref int state, ref int exit, ref int resume, ref AllowParenthesesRefusedSet result, AllowParenthesesRefusedSet iterator)
            {
                // Resetting the lifecycle field to 0 lets MoveNext treat this instance as freshly
                // started.
                iterator.getIsNetFxLegacySecurityPolicyReflectionOnlyLoadFrom = 0;
                result = iterator;
                state = 16;
                return default(IEnumerator<string>);
            }

            /// <summary>
            /// Ends MoveNext with false for any lifecycle value other than 0 or 1.
            /// </summary>
            private static bool StopMoving(ref int state, ref int exit, ref int resume, ref int iteratorState, ref CodeIDEBaseComponent owner, AllowParenthesesRefusedSet iterator)
            {
                bool result = false;
                exit = 0;
                return result;
            }

            private static void DisposeIterator(ref int state, ref int exit, ref int resume, AllowParenthesesRefusedSet iterator)
            {
                // Storing -2 means a later GetEnumerator call on the same thread can hand this
                // instance back instead of creating a new one.
                iterator.getIsNetFxLegacySecurityPolicyReflectionOnlyLoadFrom = -2;
                exit = 0;
            }

            private static bool CheckResumeState(ref int state, ref int exit, ref int resume, ref int iteratorState, ref CodeIDEBaseComponent owner, AllowParenthesesRefusedSet iterator)
            {
                // A value of 1, set after the single yield, gives 1*4+4 = 8 (FinishIterator);
                // anything else gives 4.
                int nextState = (((iteratorState == 1) ? true : false) ? 1 : 0) * 4 + 4;
                state = nextState;
                return default(bool);
            }

            private static bool FinishIterator(ref int state, ref int exit, ref int resume, ref int iteratorState, ref CodeIDEBaseComponent owner, AllowParenthesesRefusedSet iterator)
            {
                // Marks the sequence as finished so further MoveNext calls also return false.
                iterator.getIsNetFxLegacySecurityPolicyReflectionOnlyLoadFrom = -1;
                bool result = false;
                exit = 0;
                return result;
            }

            private static IEnumerator GetNonGenericEnumerator(ref int state, ref int exit, ref int resume, AllowParenthesesRefusedSet iterator)
            {
                // The non-generic IEnumerable path returns whatever this method returns, typed as
                // IEnumerator<string>.
                IEnumerator<string> enumerator = iterator.__n323c416ccb3048cb4319b21e();
                exit = 0;
                return enumerator;
            }

            private static IEnumerator<string> CreateEnumerator(ref int state, ref int exit, ref int resume, ref AllowParenthesesRefusedSet result, AllowParenthesesRefusedSet iterator)
            {
                // A fresh instance starts at lifecycle 0 and copies the owner reference, so it
                // reads the same component as the source sequence.
                AllowParenthesesRefusedSet created = new AllowParenthesesRefusedSet(0);
                result = created;
                result.MapToCollectionAdapterArgRankMultiDimNotSupported = iterator.MapToCollectionAdapterArgRankMultiDimNotSupported;
                AllowParenthesesRefusedSet enumerator = result;
                exit = 0;
                return enumerator;
            }

            private static object GetCurrentObject(ref int state, ref int exit, ref int resume, AllowParenthesesRefusedSet iterator)
            {
                string current = iterator.TristategetDeclaredEvents;
                exit = 0;
                return current;
            }

            private static bool YieldScriptFilePath(ref int state, ref int exit, ref int resume, ref int iteratorState, ref CodeIDEBaseComponent owner, AllowParenthesesRefusedSet iterator)
            {
                // Stores the path as Current and sets the lifecycle to 1 so the next MoveNext
                // resumes at CheckResumeState.
                iterator.TristategetDeclaredEvents = owner.GetScriptFilePath();
                iterator.getIsNetFxLegacySecurityPolicyReflectionOnlyLoadFrom = 1;
                bool result = true;
                exit = 0;
                return result;
            }

            private static IEnumerator<string> ReturnEnumerator(ref int state, ref int exit, ref int resume, ref AllowParenthesesRefusedSet result, AllowParenthesesRefusedSet iterator)
            {
                AllowParenthesesRefusedSet enumerator = result;
                exit = 0;
                return enumerator;
            }

            private static IEnumerator<string> CheckEnumeratorState(ref int state, ref int exit, ref int resume, ref AllowParenthesesRefusedSet result, AllowParenthesesRefusedSet iterator)
            {
                // A value other than -2 gives (-1)*-1*2+13 = 15, which creates a new enumerator;
                // -2 gives 13, which goes on to the thread check.
                int nextState = (((iterator.getIsNetFxLegacySecurityPolicyReflectionOnlyLoadFrom != -2) ? true : false) ? -1 : 0) * -1 * 2 + 13;
                state = nextState;
                return default(IEnumerator<string>);
            }

            private static void ResetStep(ref int state, ref int exit, ref int resume)
            {
                // Reset is not supported; a caller needs a new enumerator to iterate again.
                throw new NotSupportedException();
            }

            private static bool CheckScriptFolder(ref int state, ref int exit, ref int resume, ref int iteratorState, ref CodeIDEBaseComponent owner, AllowParenthesesRefusedSet iterator)
            {
                // Sets -1 first, so if the folder check throws or finds no folder the sequence is
                // already marked as done.
                iterator.getIsNetFxLegacySecurityPolicyReflectionOnlyLoadFrom = -1;
                // An existing script folder gives 7, which yields the path; otherwise 6, which
                // ends without an item.
                int nextState = (owner.ScriptFolderPathExist() ? 1 : 0) * 1 + 6;
                state = nextState;
                return default(bool);
            }

            private static bool EndWithoutItem(ref int state, ref int exit, ref int resume, ref int iteratorState, ref CodeIDEBaseComponent owner, AllowParenthesesRefusedSet iterator)
            {
                // Reached when the script folder is missing, so the sequence is empty.
                bool result = false;
                exit = 0;
                return result;
            }

            private static bool ReadIteratorState(ref int state, ref int exit, ref int resume, ref int iteratorState, ref CodeIDEBaseComponent owner, AllowParenthesesRefusedSet iterator)
            {
                int currentState = iterator.getIsNetFxLegacySecurityPolicyReflectionOnlyLoadFrom;
                iteratorState = currentState;
                // Copies the owner into the by-ref slot so the later steps can call
                // GetScriptFilePath and ScriptFolderPathExist on it.
                owner = iterator.MapToCollectionAdapterArgRankMultiDimNotSupported;
                int isStart = (iteratorState == 0) ? 1 : 0;
                // A fresh start (0) gives 1*2+3 = 5, the folder check; any other lifecycle value
                // gives 3.
                int nextState = isStart * 2 + 3;
                state = nextState;
                return default(bool);
            }
        }
    }
}
