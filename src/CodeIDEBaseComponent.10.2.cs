/*
 * Drives a script-file path through a Windows Forms open or save dialog, and enumerates a
 * component's script file path as a one-item string sequence. Both nested classes split their
 * logic into static step methods that take the running state by reference. Each step either writes
 * the id of the next step into state, or sets exitState, sometimes with resumeState, and leaves
 * the choice of what runs next to the caller. The dialog steps read and write a text control held
 * by the closure instance. The enumerator steps share progress through the instance field
 * GetConnectAccessRulesConvertAll.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Collections;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using Rhino.Geometry;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.Kernel;

using Microsoft.CodeAnalysis;
using System.Reflection.Emit;
using Rhino.DocObjects;
using System.Text.Json;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel.Special;
using Rhino.Render;
using System.Xml.Serialization;
using Grasshopper.Kernel.Parameters;
using GhostWriter.VisualStudioCode;

#endregion

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        private sealed partial class IconFileGetDirectoryName
        {
            /// <summary>
            /// Runs once, before the first use of the type, and calls the shown static helper
            /// before any step method can execute.
            /// </summary>
            static IconFileGetDirectoryName()
            {
                StaticMethodOnlySX();
            }

            /// <summary>
            /// Save-dialog step that sets the dialog's default extension and then picks the branch
            /// from the path typed in the closure's text control.
            /// </summary>
            private static void ReflectionContextCreateQualifiedName(ref int state, ref int exitState, ref int resumeState, Exception caughtException, ref System.Windows.Forms.SaveFileDialog SaveDialog, ref object relativePathCMR, ref string ScriptPath, ref string scriptPath_streamSourceContent, ref string scriptPath_streamInnerContent, ref string a_ScriptPath, ref string scriptFile, ref string fileName_codeContent, ref string fileName_configFile, ref string fileName_scriptContent, ref Exception ex, IconFileGetDirectoryName closure)
            {
                // TrimStart removes every leading dot, so a value such as ".cs" becomes "cs", the
                // form DefaultExt takes.
                SaveDialog.DefaultExt = ScriptPath.TrimStart('.');
                // The null-conditional call leaves the path null when the control's Text is null,
                // and Trim drops surrounding spaces before the blank test.
                string path = closure.ErrorCallbackgetAuthenticated.Text?.Trim();
                scriptPath_streamSourceContent = path;
                // A blank, null or all-space path gives 1*9+21 = 30; anything else gives 0*9+21 =
                // 21.
                int num = (string.IsNullOrWhiteSpace(scriptPath_streamSourceContent) ? 1 : 0) * 9 + 21;
                state = num;
            }

            /// <summary>
            /// Same as the step above, but leaves DefaultExt untouched.
            /// </summary>
            private static void FileSystemSecurityRunModuleConstructor(ref int state, ref int exitState, ref int resumeState, Exception caughtException, ref System.Windows.Forms.SaveFileDialog SaveDialog, ref object relativePathCMR, ref string ScriptPath, ref string scriptPath_streamSourceContent, ref string scriptPath_streamInnerContent, ref string a_ScriptPath, ref string scriptFile, ref string fileName_codeContent, ref string fileName_configFile, ref string fileName_scriptContent, ref Exception ex, IconFileGetDirectoryName closure)
            {
                string path = closure.ErrorCallbackgetAuthenticated.Text?.Trim();
                scriptPath_streamSourceContent = path;
                // The branch is identical to the step above: blank goes to 30, non-blank to 21.
                int num = (string.IsNullOrWhiteSpace(scriptPath_streamSourceContent) ? 1 : 0) * 9 + 21;
                state = num;
            }

            /// <summary>
            /// Shows the save dialog modally and branches on how the user closed it.
            /// </summary>
            private static void ArrayListPercentDecimalDigits(ref int state, ref int exitState, ref int resumeState, Exception caughtException, ref System.Windows.Forms.SaveFileDialog SaveDialog, ref object relativePathCMR, ref string ScriptPath, ref string scriptPath_streamSourceContent, ref string scriptPath_streamInnerContent, ref string a_ScriptPath, ref string scriptFile, ref string fileName_codeContent, ref string fileName_configFile, ref string fileName_scriptContent, ref Exception ex, IconFileGetDirectoryName closure)
            {
                // OK gives ((1-1)*-1)*9+31 = 31; Cancel or any other result gives ((0-1)*-1)*9+31
                // = 40.
                int num = ((SaveDialog.ShowDialog() == DialogResult.OK ? 1 : 0) + -1) * -1 * 9 + 31;
                state = num;
            }

            /// <summary>
            /// Open-dialog step that starts browsing at the folder and file of the current path.
            /// </summary>
            private static void IsMethodOverloadedgetXmlElementName(ref int state, ref int exitState, ref int resumeState, Exception caughtException, ref System.Windows.Forms.OpenFileDialog openFileDialog1, ref string a_ScriptPath, ref string scriptFile, IconFileGetDirectoryName closure)
            {
                // GetDirectoryName of a path such as "C:\s\a.cs" returns "C:\s", and GetFileName
                // returns "a.cs", which pre-fills the file box.
                openFileDialog1.InitialDirectory = Path.GetDirectoryName(a_ScriptPath);
                openFileDialog1.FileName = Path.GetFileName(a_ScriptPath);
                // Always continues at step 8.
                state = 8;
            }

            /// <summary>
            /// Prepares the open dialog with the filter and title held by the closure, then tests
            /// the current path from the text control.
            /// </summary>
            private static void FieldOffsetAttributeTOKENPRIVILEGE(ref int state, ref int exitState, ref int resumeState, Exception caughtException, ref System.Windows.Forms.OpenFileDialog openFileDialog1, ref string a_ScriptPath, ref string scriptFile, IconFileGetDirectoryName closure)
            {
                openFileDialog1.Filter = closure.ValueTupleDomainCompressedStack;
                openFileDialog1.Title = closure.ParamDefCommonProgramFilesX;
                // RestoreDirectory makes the dialog put the process's current directory back after
                // it closes.
                openFileDialog1.RestoreDirectory = true;
                string path = closure.ErrorCallbackgetAuthenticated.Text?.Trim();
                a_ScriptPath = path;
                // A blank path gives 1*7+3 = 10; a non-blank path gives 3.
                int num = (string.IsNullOrWhiteSpace(a_ScriptPath) ? 1 : 0) * 7 + 3;
                state = num;
            }

            /// <summary>
            /// Takes the folder part of the typed path so that its presence can be checked.
            /// </summary>
            private static void LeaseTimeDiscretionaryAclDefaulted(ref int state, ref int exitState, ref int resumeState, Exception caughtException, ref System.Windows.Forms.SaveFileDialog SaveDialog, ref object relativePathCMR, ref string ScriptPath, ref string scriptPath_streamSourceContent, ref string scriptPath_streamInnerContent, ref string a_ScriptPath, ref string scriptFile, ref string fileName_codeContent, ref string fileName_configFile, ref string fileName_scriptContent, ref Exception ex, IconFileGetDirectoryName closure)
            {
                // For "C:\s\a.cs" this yields "C:\s"; for a bare name like "a.cs" it yields "",
                // which counts as blank.
                string directoryName = Path.GetDirectoryName(scriptPath_streamSourceContent);
                scriptPath_streamInnerContent = directoryName;
                // A blank folder gives 26; a non-blank folder gives 24.
                int num = (string.IsNullOrWhiteSpace(scriptPath_streamInnerContent) ? 1 : 0) * 2 + 24;
                state = num;
            }

            /// <summary>
            /// Creates the save dialog, which later steps configure and show and the dispose step
            /// releases.
            /// </summary>
            private static void byteBufferSetTypedReference(ref int state, ref int exitState, ref int resumeState, Exception caughtException, ref System.Windows.Forms.SaveFileDialog SaveDialog, ref object relativePathCMR, ref string ScriptPath, ref string scriptPath_streamSourceContent, ref string scriptPath_streamInnerContent, ref string a_ScriptPath, ref string scriptFile, ref string fileName_codeContent, ref string fileName_configFile, ref string fileName_scriptContent, ref Exception ex, IconFileGetDirectoryName closure)
            {
                System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
                SaveDialog = saveFileDialog;
                // Always continues at step 18.
                state = 18;
            }

            /// <summary>
            /// Ends the open path by setting only exitState, with no resumeState, so the caller
            /// takes exit 20 directly.
            /// </summary>
            private static void ArgIteratorCreationOptions(ref int state, ref int exitState, ref int resumeState, Exception caughtException, ref System.Windows.Forms.OpenFileDialog openFileDialog1, ref string a_ScriptPath, ref string scriptFile, IconFileGetDirectoryName closure)
            {
                exitState = 20;
            }

            /// <summary>
            /// Cleanup for the save path, which releases the dialog's window resources.
            /// </summary>
            private static void MonitoringTotalAllocatedMemorySizeVTFILETIME(ref int state, ref int exitState, ref int resumeState, Exception caughtException, ref System.Windows.Forms.SaveFileDialog SaveDialog, ref object relativePathCMR, ref string ScriptPath, ref string scriptPath_streamSourceContent, ref string scriptPath_streamInnerContent, ref string a_ScriptPath, ref string scriptFile, ref string fileName_codeContent, ref string fileName_configFile, ref string fileName_scriptContent, ref Exception ex, IconFileGetDirectoryName closure)
            {
                ((IDisposable)SaveDialog).Dispose();
                // After disposal, control leaves through exit 3.
                exitState = 3;
            }

            /// <summary>
            /// Cleanup for the open path, which disposes the open dialog.
            /// </summary>
            private static void BaseChannelObjectWithPropertiesRethrow(ref int state, ref int exitState, ref int resumeState, Exception caughtException, ref System.Windows.Forms.OpenFileDialog openFileDialog1, ref string a_ScriptPath, ref string scriptFile, IconFileGetDirectoryName closure)
            {
                ((IDisposable)openFileDialog1).Dispose();
                // Leaves through exit 20, the same exit that the step at 98 uses.
                exitState = 20;
            }

            /// <summary>
            /// Requests exit 18 and records 10 as the step to return to afterwards.
            /// </summary>
            private static void SizeOfSetSource(ref int state, ref int exitState, ref int resumeState, Exception caughtException, ref System.Windows.Forms.OpenFileDialog openFileDialog1, ref string a_ScriptPath, ref string scriptFile, IconFileGetDirectoryName closure)
            {
                exitState = 18;
                resumeState = 10;
            }

            /// <summary>
            /// Points the save dialog at the folder and file name of the typed path before it is
            /// shown.
            /// </summary>
            private static void AuditFlagsCkfinite(ref int state, ref int exitState, ref int resumeState, Exception caughtException, ref System.Windows.Forms.SaveFileDialog SaveDialog, ref object relativePathCMR, ref string ScriptPath, ref string scriptPath_streamSourceContent, ref string scriptPath_streamInnerContent, ref string a_ScriptPath, ref string scriptFile, ref string fileName_codeContent, ref string fileName_configFile, ref string fileName_scriptContent, ref Exception ex, IconFileGetDirectoryName closure)
            {
                // Both values come from the same trimmed text, so a name-only path gives an empty
                // InitialDirectory and keeps the file name.
                SaveDialog.InitialDirectory = Path.GetDirectoryName(scriptPath_streamSourceContent);
                SaveDialog.FileName = Path.GetFileName(scriptPath_streamSourceContent);
                // Always continues at step 28.
                state = 28;
            }

            /// <summary>
            /// Sets the open dialog's start folder to scriptFile, then takes the same exit/resume
            /// pair as the step at 115.
            /// </summary>
            private static void OutArgCountThisOrganizationSid(ref int state, ref int exitState, ref int resumeState, Exception caughtException, ref System.Windows.Forms.OpenFileDialog openFileDialog1, ref string a_ScriptPath, ref string scriptFile, IconFileGetDirectoryName closure)
            {
                // scriptFile is used here as a directory, not a file path.
                openFileDialog1.InitialDirectory = scriptFile;
                exitState = 18;
                resumeState = 10;
            }

            /// <summary>
            /// Branches on whether a file name was obtained.
            /// </summary>
            private static void UsingNamespaceReAllocHGlobal(ref int state, ref int exitState, ref int resumeState, Exception caughtException, ref System.Windows.Forms.SaveFileDialog SaveDialog, ref object relativePathCMR, ref string ScriptPath, ref string scriptPath_streamSourceContent, ref string scriptPath_streamInnerContent, ref string a_ScriptPath, ref string scriptFile, ref string fileName_codeContent, ref string fileName_configFile, ref string fileName_scriptContent, ref Exception ex, IconFileGetDirectoryName closure)
            {
                int num;
                if (string.IsNullOrWhiteSpace(fileName_codeContent)) num = 0; else
                {
                    num = 1;
                }
                // A blank name gives 33; a non-blank name gives 34.
                int num2 = num * 1 + 33;
                state = num2;
            }

            /// <summary>
            /// Checks that the chosen folder exists before a full path is built from it.
            /// </summary>
            private static void BaseBinaryasyncResult(ref int state, ref int exitState, ref int resumeState, Exception caughtException, ref System.Windows.Forms.SaveFileDialog SaveDialog, ref object relativePathCMR, ref string ScriptPath, ref string scriptPath_streamSourceContent, ref string scriptPath_streamInnerContent, ref string a_ScriptPath, ref string scriptFile, ref string fileName_codeContent, ref string fileName_configFile, ref string fileName_scriptContent, ref Exception ex, IconFileGetDirectoryName closure)
            {
                // An existing folder gives 36. A missing, null or empty folder gives 35, because
                // Directory.Exists returns false for those.
                int num = (Directory.Exists(scriptFile) ? 1 : 0) * 1 + 35;
                state = num;
            }

            /// <summary>
            /// Builds the final script path from the folder, the file name and an extension derived
            /// from the closure's filter string. It writes the path back into the text control.
            /// </summary>
            private static void WindowsRuntimeDesignerContextParameterizedThreadStart(ref int state, ref int exitState, ref int resumeState, Exception caughtException, ref System.Windows.Forms.SaveFileDialog SaveDialog, ref object relativePathCMR, ref string ScriptPath, ref string scriptPath_streamSourceContent, ref string scriptPath_streamInnerContent, ref string a_ScriptPath, ref string scriptFile, ref string fileName_codeContent, ref string fileName_configFile, ref string fileName_scriptContent, ref Exception ex, IconFileGetDirectoryName closure)
            {
                // The extension comes from the shown helper applied to the same filter string that
                // the open dialog uses.
                string matchingFileVariant = CodeIDEBaseComponent.getAvailableFreeSpaceAreTextualReferencesEqual(closure.ValueTupleDomainCompressedStack);
                fileName_configFile = matchingFileVariant;
                // The name and extension are joined without a separator. For example, folder
                // "C:\s", name "tool" and ".cs" give "C:\s\tool.cs".
                string path = Path.Combine(scriptFile, fileName_codeContent + fileName_configFile);
                fileName_scriptContent = path;
                closure.ErrorCallbackgetAuthenticated.Text = fileName_scriptContent;
                // Eto colors take red, green, blue, then alpha, so the text turns black when the
                // file exists and red when it does not.
                closure.ErrorCallbackgetAuthenticated.TextColor = File.Exists(fileName_scriptContent) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255);
                exitState = 4;
                // Leaves through exit 4 and resumes at step 44 afterwards.
                resumeState = 44;
            }

            /// <summary>
            /// Checks whether the open dialog was ever created.
            /// </summary>
            private static void StaticArrayInitTypeSizegetIsAllocated(ref int state, ref int exitState, ref int resumeState, Exception caughtException, ref System.Windows.Forms.OpenFileDialog openFileDialog1, ref string a_ScriptPath, ref string scriptFile, IconFileGetDirectoryName closure)
            {
                int num;
                if (openFileDialog1 != null) num = 0; else
                {
                    num = 1;
                }
                // A non-null dialog gives 14; a null dialog gives 15, so later steps do not
                // dispose a null reference.
                int num2 = num * 1 + 14;
                state = num2;
            }
        }

        private sealed partial class OnlyOnFaultedToDateTime : IEnumerable<string>, IEnumerable, IEnumerator<string>, IEnumerator, IDisposable
        {
            /// <summary>
            /// Runs the shown static helper once, before the enumerator type is first used.
            /// </summary>
            static OnlyOnFaultedToDateTime()
            {
                ReadAutomationProxyAttribute();
            }

            /// <summary>
            /// Puts the shared state field to -2, the value the check at 318 tests for, and then
            /// ends.
            /// </summary>
            private static void GetIndexedPropertySecurityTreatAsSafeAttribute(ref int state, ref int exitState, ref int resumeState, OnlyOnFaultedToDateTime self)
            {
                // Both -2 and the -1 set by other steps leave the MoveNext steps with no path that
                // returns true.
                self.GetConnectAccessRulesConvertAll = -2;
                exitState = 0;
            }

            /// <summary>
            /// Decides whether GetEnumerator may hand out this same instance.
            /// </summary>
            private static IEnumerator<string> SetInterfaceConstraintsTryGetSwitchOverride(ref int state, ref int exitState, ref int resumeState, ref OnlyOnFaultedToDateTime enumerator, OnlyOnFaultedToDateTime self)
            {
                // If CasterTop matches the calling thread's id, the result is ((1-1)*-1)+14 = 14;
                // otherwise it is ((0-1)*-1)+14 = 15.
                int num = ((self.CasterTop == Environment.CurrentManagedThreadId ? 1 : 0) + -1) * -1 * 1 + 14;
                state = num;
                IEnumerator<string> result = default(IEnumerator<string>);
                return result;
            }

            /// <summary>
            /// Reuses this instance as the enumerator by restarting its state field at 0, then goes
            /// to step 16.
            /// </summary>
            private static IEnumerator<string> SoapMonthDayFailIgnore(ref int state, ref int exitState, ref int resumeState, ref OnlyOnFaultedToDateTime enumerator, OnlyOnFaultedToDateTime self)
            {
                self.GetConnectAccessRulesConvertAll = 0;
                OnlyOnFaultedToDateTime onlyOnFaultedToDateTime = self;
                enumerator = onlyOnFaultedToDateTime;
                state = 16;
                IEnumerator<string> result = default(IEnumerator<string>);
                return result;
            }

            /// <summary>
            /// MoveNext outcome that reports no element.
            /// </summary>
            private static bool ObjectHolderTaskStarted(ref int state, ref int exitState, ref int resumeState, ref int num, ref CodeIDEBaseComponent component, OnlyOnFaultedToDateTime self)
            {
                bool result = false;
                exitState = 0;
                return result;
            }

            /// <summary>
            /// Non-generic GetEnumerator, which returns whatever the instance's generic enumerator
            /// method produces, so both interfaces share one path.
            /// </summary>
            private static IEnumerator setModeGenericParameterAttributes(ref int state, ref int exitState, ref int resumeState, OnlyOnFaultedToDateTime self)
            {
                IEnumerator<string> source = self.__n323c416ccb3048cb4319b21e();
                exitState = 0;
                return source;
            }

            /// <summary>
            /// Generic Current, which returns the last value stored by the step at 247.
            /// </summary>
            private static string FUNCFLAGFREQUESTEDITInProcessHandler(ref int state, ref int exitState, ref int resumeState, OnlyOnFaultedToDateTime self)
            {
                string result = self.SecurityCriticalScopeCMSFILEHASHALGORITHMMD;
                exitState = 0;
                return result;
            }

            /// <summary>
            /// Makes a fresh enumerator with state 0 for a caller on another thread or after first
            /// use, so instances never share progress.
            /// </summary>
            private static IEnumerator<string> OperationCompletedGetFuncIndexOfMemId(ref int state, ref int exitState, ref int resumeState, ref OnlyOnFaultedToDateTime enumerator, OnlyOnFaultedToDateTime self)
            {
                OnlyOnFaultedToDateTime result = new OnlyOnFaultedToDateTime(0);
                enumerator = result;
                // Copies the component reference, because the MoveNext steps read it from the new
                // instance.
                enumerator.InTrimEnd = self.InTrimEnd;
                OnlyOnFaultedToDateTime result2 = enumerator;
                exitState = 0;
                return result2;
            }

            /// <summary>
            /// Returns the enumerator chosen earlier, either this instance or a fresh copy.
            /// </summary>
            private static IEnumerator<string> FNonExtensibleEndInvoke(ref int state, ref int exitState, ref int resumeState, ref OnlyOnFaultedToDateTime enumerator, OnlyOnFaultedToDateTime self)
            {
                OnlyOnFaultedToDateTime result = enumerator;
                exitState = 0;
                return result;
            }

            /// <summary>
            /// Stores the component's script file path as Current and marks state 1, so the next
            /// MoveNext call ends the sequence.
            /// </summary>
            private static bool MonitoringSurvivedMemorySizegetBuild(ref int state, ref int exitState, ref int resumeState, ref int num, ref CodeIDEBaseComponent component, OnlyOnFaultedToDateTime self)
            {
                // This is the only step here that returns true, so the sequence holds at most this
                // one path.
                self.SecurityCriticalScopeCMSFILEHASHALGORITHMMD = component.GetScriptFilePath();
                self.GetConnectAccessRulesConvertAll = 1;
                bool result = true;
                exitState = 0;
                return result;
            }

            /// <summary>
            /// Handles a MoveNext call when the state is not 0.
            /// </summary>
            private static bool getApplicationIdentityCATEGORYSUBCATEGORY(ref int state, ref int exitState, ref int resumeState, ref int num, ref CodeIDEBaseComponent component, OnlyOnFaultedToDateTime self)
            {
                // A state of 1 gives 1*4+4 = 8; any other value gives 4.
                int num2 = (num == 1 ? 1 : 0) * 4 + 4;
                state = num2;
                bool result = default(bool);
                return result;
            }

            /// <summary>
            /// Non-generic Current, which boxes the same string as the generic Current.
            /// </summary>
            private static object setPositiveInfinitySymbolDefaultMemberAttribute(ref int state, ref int exitState, ref int resumeState, OnlyOnFaultedToDateTime self)
            {
                string result = self.SecurityCriticalScopeCMSFILEHASHALGORITHMMD;
                exitState = 0;
                return result;
            }

            /// <summary>
            /// First MoveNext call, which marks the enumerator finished before testing whether the
            /// component's script folder exists.
            /// </summary>
            private static bool ConstructorArgumentsRegistryInternalCheck(ref int state, ref int exitState, ref int resumeState, ref int num, ref CodeIDEBaseComponent component, OnlyOnFaultedToDateTime self)
            {
                // Setting -1 first means a missing folder ends the sequence with no further state
                // change.
                self.GetConnectAccessRulesConvertAll = -1;
                // An existing folder gives 7; a missing folder gives 6.
                int num2 = (component.ScriptFolderPathExist() ? 1 : 0) * 1 + 6;
                state = num2;
                bool result = default(bool);
                return result;
            }

            /// <summary>
            /// Entry step of MoveNext, which loads the state field and the component into the
            /// locals shared by the later steps.
            /// </summary>
            private static bool OidTwoDigitYearMax(ref int state, ref int exitState, ref int resumeState, ref int num, ref CodeIDEBaseComponent component, OnlyOnFaultedToDateTime self)
            {
                int getConnectAccessRulesConvertAll = self.GetConnectAccessRulesConvertAll;
                num = getConnectAccessRulesConvertAll;
                CodeIDEBaseComponent inTrimEnd = self.InTrimEnd;
                component = inTrimEnd;
                int num2;
                if (num != 0) num2 = 0; else
                {
                    num2 = 1;
                }

                // State 0 gives 1*2+3 = 5; any other state gives 3.
                int num3 = num2 * 2 + 3;
                state = num3;
                bool result = default(bool);
                return result;
            }

            /// <summary>
            /// Reset is not supported, so the sequence cannot be rewound in place; GetEnumerator
            /// must be called again.
            /// </summary>
            private static void IntegerIdsISTOREENUMFILESFLAGINCLUDEMISSINGFILES(ref int state, ref int exitState, ref int resumeState)
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Ends after the single value has been produced, setting -1 so that later calls also
            /// fail.
            /// </summary>
            private static bool ExpInterfaceIsIInspectable(ref int state, ref int exitState, ref int resumeState, ref int num, ref CodeIDEBaseComponent component, OnlyOnFaultedToDateTime self)
            {
                self.GetConnectAccessRulesConvertAll = -1;
                bool result = false;
                exitState = 0;
                return result;
            }

            /// <summary>
            /// Returns false without touching the state field, for states other than 0 and 1.
            /// </summary>
            private static bool EnvironmentPermissionClaims(ref int state, ref int exitState, ref int resumeState, ref int num, ref CodeIDEBaseComponent component, OnlyOnFaultedToDateTime self)
            {
                bool result = false;
                exitState = 0;
                return result;
            }

            /// <summary>
            /// Start of GetEnumerator, which checks whether the instance is still unused.
            /// </summary>
            private static IEnumerator<string> MacroAccessDeniedCallbackObject(ref int state, ref int exitState, ref int resumeState, ref OnlyOnFaultedToDateTime enumerator, OnlyOnFaultedToDateTime self)
            {
                // A state of -2 gives ((1-1)*-1)*2+13 = 13; any other state gives 15, which always
                // leads to a fresh instance.
                int num = ((self.GetConnectAccessRulesConvertAll == -2 ? 1 : 0) + -1) * -1 * 2 + 13;
                state = num;
                IEnumerator<string> result = default(IEnumerator<string>);
                return result;
            }

        }
    }
}
