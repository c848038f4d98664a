/*
 * Holds the step bodies of several state machines in the component. The first group drives an
 * open-file dialog whose choice is copied back into a text control, and a save-file dialog whose
 * chosen folder and name go to WriteScriptFile. It also holds a confirm/cancel pair that stores
 * the control's text and closes with true or false. A second class tests a Grasshopper parameter
 * by exact type and name, and a third yields the component's script file path when its script
 * folder exists. Each step reads and writes the machine's locals through ref parameters and picks
 * its successor by writing a number to state, or ends a leg by setting resumeState and
 * handlerState.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.IO;
using Eto.Drawing;
using Grasshopper.Kernel;

#endregion

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent: GH_Component, IGH_VariableParameterComponent
    {
        #region Methods

        private sealed partial class StartDocumentNewGuid
        {
            /// <summary>
            /// Seeds the open dialog from a path that is being treated as an existing file: the
            /// dialog starts in that file's folder with its name preselected, then control jumps to
            /// state 8, past the folder-only branches.
            /// </summary>
            private static void SystemAclProtectedgetSectionName(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref String currentPath, ref String initialDirectory, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                // For example, currentPath "scripts/run.py" gives InitialDirectory "scripts" here
                // and FileName "run.py" on the next line.
                dialog.InitialDirectory = Path.GetDirectoryName( currentPath );
                dialog.FileName = Path.GetFileName( currentPath );
                state = 8;
            }
            /// <summary>
            /// Puts the file name taken from the current path into the save dialog, then ends the
            /// save-preparation leg with the same resumeState 3 and handlerState 30 pair used by
            /// the other steps that finish preparing this dialog.
            /// </summary>
            private static void DeformatterAlgorithmgetThreadHandle(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref Object boxed, ref String label, ref String currentPath, ref String currentDirectory, ref String fileName, ref String targetDirectory, ref String scriptName, ref String extension, ref String spare, ref Exception caught, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                dialog.FileName = fileName;
                resumeState = 3;
                handlerState = 30;
            }
            /// <summary>
            /// Applies the folder kept in initialDirectory to the open dialog and ends the
            /// preparation leg with resumeState 20 and handlerState 10, the same pair set by the
            /// steps that leave the dialog without a starting folder.
            /// </summary>
            private static void LPUTFStrAppContext(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref String currentPath, ref String initialDirectory, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                dialog.InitialDirectory = initialDirectory;
                resumeState = 20;
                handlerState = 10;
            }
            /// <summary>
            /// Confirm action: saves the control's text into the shared field and closes with true;
            /// LPUTFStrParallelForReplicatingTask below is the matching action that stores null and
            /// closes with false.
            /// </summary>
            private static void Dayoce(ref int state, ref int resumeState, ref int handlerState, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                // Blank text is stored as null rather than as whitespace, so "  a.py " becomes
                // "a.py" and "   " becomes null.
                scope.BuiltinAuthorizationAccessSidUCOMIEnumString = String.IsNullOrWhiteSpace( scope.AsyncCallbackRangeManager.Text ) ? null : scope.AsyncCallbackRangeManager.Text.Trim();
                scope.DupFoundDayPatternFlag.Close(true);
                resumeState = 0;
            }
            /// <summary>
            /// Chooses whether the folder derived from the current path is usable as the open
            /// dialog's starting folder.
            /// </summary>
            private static void IAppIdAuthoritygetCurrentInfo(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref String currentPath, ref String initialDirectory, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                int missing = Directory.Exists( initialDirectory ) switch {
                    true => 0,
                    _ => 1
                };
                // missing is 0 when the folder exists, giving 0*1+7 = 7 (apply the folder);
                // otherwise 1*1+7 = 8, the same state the existing-file step jumps to.
                int next = missing * 1 + 7;
                state = next;
            }
            /// <summary>
            /// Derives the save dialog's file name from the current path when its folder is not
            /// applied. A blank name such as the result for "out/" gives 1*1+27 = 28; any other
            /// name gives 27, where it is copied into the dialog.
            /// </summary>
            private static void setLeaseTimeClearPrivatePath(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref Object boxed, ref String label, ref String currentPath, ref String currentDirectory, ref String fileName, ref String targetDirectory, ref String scriptName, ref String extension, ref String spare, ref Exception caught, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                String name = Path.GetFileName( currentPath );
                fileName = name;
                int next = (String.IsNullOrWhiteSpace( fileName ) switch {
                    false => 0,
                    _ => 1
                }) * 1 + 27;
                state = next;
            }
            /// <summary>
            /// First open step after the dialog exists: filter and title come from shared fields,
            /// and RestoreDirectory makes the dialog put the process's current directory back after
            /// it closes.
            /// </summary>
            private static void CORINFOEHCLAUSEgetKind(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref String currentPath, ref String initialDirectory, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                dialog.Filter = scope.TargetTypeTokenExportAsBit;
                dialog.Title = scope.XmlToFieldTypeMapgetChildren;
                dialog.RestoreDirectory = true;
                // The ?. keeps a null text null instead of throwing, and IsNullOrWhiteSpace below
                // treats that null as blank.
                String text = scope.AsyncCallbackRangeManager.Text?.Trim();
                currentPath = text;
                // Non-blank text gives 0*7+3 = 3, which goes on to check the file; blank text
                // gives 1*7+3 = 10, skipping every path-seeding step.
                int next = (String.IsNullOrWhiteSpace( currentPath ) switch {
                    false => 0,
                    _ => 1
                }) * 7 + 3;
                state = next;
            }
            /// <summary>
            /// Ends the open-preparation leg without touching the dialog's folder or name, using
            /// the same resumeState and handlerState values as LPUTFStrAppContext and
            /// MinutesScopeTree.
            /// </summary>
            private static void getPriorityEuropeanNumberTerminator(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref String currentPath, ref String initialDirectory, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                resumeState = 20;
                handlerState = 10;
            }
            /// <summary>
            /// Creates the open dialog; GetRemainingCountGenerateIV is the step that disposes it.
            /// State 2 continues with the filter and title setup.
            /// </summary>
            private static void PermissionSetEntryStrongNameMembershipCondition(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref String currentPath, ref String initialDirectory, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                System.Windows.Forms.OpenFileDialog created = new System.Windows.Forms.OpenFileDialog();
                dialog = created;
                state = 2;
            }
            /// <summary>
            /// First save step after the dialog exists: reads the control's trimmed text as the
            /// current path. Non-blank gives 0*9+21 = 21; blank gives 1*9+21 = 30, skipping all
            /// seeding.
            /// </summary>
            private static void UIContextFileMode(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref Object boxed, ref String label, ref String currentPath, ref String currentDirectory, ref String fileName, ref String targetDirectory, ref String scriptName, ref String extension, ref String spare, ref Exception caught, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                String text = scope.AsyncCallbackRangeManager.Text?.Trim();
                currentPath = text;
                int next = (String.IsNullOrWhiteSpace( currentPath ) switch {
                    false => 0,
                    _ => 1
                }) * 9 + 21;
                state = next;
            }
            /// <summary>
            /// Picks how to write into the chosen folder: a missing folder gives 0*1+35 = 35, an
            /// existing one gives 36.
            /// </summary>
            private static void IResourceWritersetApplicationTrust(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref Object boxed, ref String label, ref String currentPath, ref String currentDirectory, ref String fileName, ref String targetDirectory, ref String scriptName, ref String extension, ref String spare, ref Exception caught, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                int next = (Directory.Exists( targetDirectory ) switch {
                    false => 0,
                    _ => 1
                }) * 1 + 35;
                state = next;
            }
            /// <summary>
            /// Another exit of the open-preparation leg with the shared resumeState 20 and
            /// handlerState 10 pair, leaving the dialog unseeded.
            /// </summary>
            private static void MinutesScopeTree(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref String currentPath, ref String initialDirectory, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                resumeState = 20;
                handlerState = 10;
            }
            /// <summary>
            /// Runs after the save dialog returns a path and splits it. For "proj/tool.py",
            /// targetDirectory is "proj", scriptName is "tool" and extension is ".py".
            /// </summary>
            private static void LUNARETOROKUYOUGetTypeComp(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref Object boxed, ref String label, ref String currentPath, ref String currentDirectory, ref String fileName, ref String targetDirectory, ref String scriptName, ref String extension, ref String spare, ref Exception caught, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                String chosenPath = dialog.FileName;
                String directory = Path.GetDirectoryName( chosenPath );
                targetDirectory = directory;
                String name = Path.GetFileNameWithoutExtension( chosenPath );
                scriptName = name;
                String chosenExtension = Path.GetExtension( chosenPath );
                extension = chosenExtension;
                // GetDirectoryName can return null or an empty string; both count as blank here
                // and lead to 33, while any folder leads to 32.
                int next = (String.IsNullOrWhiteSpace( targetDirectory ) switch {
                    false => 0,
                    _ => 1
                }) * 1 + 32;
                state = next;
            }
            /// <summary>
            /// Ends the save-preparation leg with resumeState 3 and handlerState 30 without setting
            /// the dialog's file name.
            /// </summary>
            private static void SoapTokensetAutoFlush(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref Object boxed, ref String label, ref String currentPath, ref String currentDirectory, ref String fileName, ref String targetDirectory, ref String scriptName, ref String extension, ref String spare, ref Exception caught, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                resumeState = 3;
                handlerState = 30;
            }
            /// <summary>
            /// By this point currentPath is non-blank. An existing file gives 0*1+4 = 4, where the
            /// dialog is seeded from it; otherwise 5, where only its folder is considered.
            /// </summary>
            private static void CreateConstructionReturnMessageCreateAttributeCallback(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref String currentPath, ref String initialDirectory, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                int next = (File.Exists( currentPath ) switch {
                    true => 0,
                    _ => 1
                }) * 1 + 4;
                state = next;
            }
            /// <summary>
            /// Same exit as SoapTokensetAutoFlush, with resumeState 3 and handlerState 30.
            /// </summary>
            private static void UtfJsonActivationArguments(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref Object boxed, ref String label, ref String currentPath, ref String currentDirectory, ref String fileName, ref String targetDirectory, ref String scriptName, ref String extension, ref String spare, ref Exception caught, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                resumeState = 3;
                handlerState = 30;
            }
            /// <summary>
            /// Save-dialog counterpart of SystemAclProtectedgetSectionName: seeds folder and name
            /// from an existing file, then jumps to 28, past the folder checks.
            /// </summary>
            private static void SetParametersAdmin(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref Object boxed, ref String label, ref String currentPath, ref String currentDirectory, ref String fileName, ref String targetDirectory, ref String scriptName, ref String extension, ref String spare, ref Exception caught, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                dialog.InitialDirectory = Path.GetDirectoryName( currentPath );
                dialog.FileName = Path.GetFileName( currentPath );
                state = 28;
            }
            /// <summary>
            /// Used when the current path is not treated as an existing file: takes its folder. A
            /// blank folder gives 1*2+24 = 26; otherwise 24, where Directory.Exists decides.
            /// </summary>
            private static void IsDigitDescriptionMetadataProduct(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref Object boxed, ref String label, ref String currentPath, ref String currentDirectory, ref String fileName, ref String targetDirectory, ref String scriptName, ref String extension, ref String spare, ref Exception caught, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                String directory = Path.GetDirectoryName( currentPath );
                currentDirectory = directory;
                int next = (String.IsNullOrWhiteSpace( currentDirectory ) switch {
                    false => 0,
                    _ => 1
                }) * 2 + 24;
                state = next;
            }
            /// <summary>
            /// Cancel action: clears the shared field and closes with false, so a cancelled dialog
            /// leaves no stale text behind.
            /// </summary>
            private static void LPUTFStrParallelForReplicatingTask(ref int state, ref int resumeState, ref int handlerState, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                scope.BuiltinAuthorizationAccessSidUCOMIEnumString = null;
                scope.DupFoundDayPatternFlag.Close(false);
                resumeState = 0;
            }
            /// <summary>
            /// Open-dialog counterpart of IsDigitDescriptionMetadataProduct: a blank folder gives
            /// 1*2+6 = 8 (no starting folder), otherwise 6 (check that it exists).
            /// </summary>
            private static void EncodingTablegetKeyInfoElement(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref String currentPath, ref String initialDirectory, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                String directory = Path.GetDirectoryName( currentPath );
                initialDirectory = directory;
                int next = (String.IsNullOrWhiteSpace( initialDirectory ) switch {
                    false => 0,
                    _ => 1
                }) * 2 + 6;
                state = next;
            }
            /// <summary>
            /// The folder exists, so the dialog starts there. The file name is derived the same way
            /// as in setLeaseTimeClearPrivatePath, with blank going to 28 and anything else to 27.
            /// </summary>
            private static void getCurrentInfoStarting(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref Object boxed, ref String label, ref String currentPath, ref String currentDirectory, ref String fileName, ref String targetDirectory, ref String scriptName, ref String extension, ref String spare, ref Exception caught, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                dialog.InitialDirectory = currentDirectory;
                String name = Path.GetFileName( currentPath );
                fileName = name;
                int next = (String.IsNullOrWhiteSpace( fileName ) switch {
                    false => 0,
                    _ => 1
                }) * 1 + 27;
                state = next;
            }
            /// <summary>
            /// Sets resumeState 19 without disposing the dialog; GetRemainingCountGenerateIV sets
            /// the same value after disposing it.
            /// </summary>
            private static void getTicksINVOCATIONFLAGSNOINVOKE(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref String currentPath, ref String initialDirectory, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                resumeState = 19;
            }
            /// <summary>
            /// Creates the save dialog and moves to 18; PARAMFLAGFRETVALIndexOf disposes it.
            /// </summary>
            private static void CtorDelegateGetRefTypeOfImplType(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref Object boxed, ref String label, ref String currentPath, ref String currentDirectory, ref String fileName, ref String targetDirectory, ref String scriptName, ref String extension, ref String spare, ref Exception caught, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                System.Windows.Forms.SaveFileDialog created = new System.Windows.Forms.SaveFileDialog();
                dialog = created;
                state = 18;
            }
            /// <summary>
            /// An existing file at the current path gives 0*1+22 = 22, which seeds from the file;
            /// otherwise 23.
            /// </summary>
            private static void DumpStackModify(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref Object boxed, ref String label, ref String currentPath, ref String currentDirectory, ref String fileName, ref String targetDirectory, ref String scriptName, ref String extension, ref String spare, ref Exception caught, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                int next = (File.Exists( currentPath ) switch {
                    true => 0,
                    _ => 1
                }) * 1 + 22;
                state = next;
            }
            /// <summary>
            /// The condition here is inverted compared with the other checks: a blank scriptName
            /// gives 0*1+33 = 33, the same state as a blank folder, and only a non-blank name
            /// reaches 34. Both folder and name must therefore be present to continue.
            /// </summary>
            private static void KoreanEraSymLanguageType(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref Object boxed, ref String label, ref String currentPath, ref String currentDirectory, ref String fileName, ref String targetDirectory, ref String scriptName, ref String extension, ref String spare, ref Exception caught, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                int next = (String.IsNullOrWhiteSpace( scriptName ) switch {
                    true => 0,
                    _ => 1
                }) * 1 + 33;
                state = next;
            }
            /// <summary>
            /// An existing folder gives 25, which applies it; a missing folder gives 26, the same
            /// state reached when the folder is blank.
            /// </summary>
            private static void RemoveNamedPermissionSetReferenceToText(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref Object boxed, ref String label, ref String currentPath, ref String currentDirectory, ref String fileName, ref String targetDirectory, ref String scriptName, ref String extension, ref String spare, ref Exception caught, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                int next = (Directory.Exists( currentDirectory ) switch {
                    true => 0,
                    _ => 1
                }) * 1 + 25;
                state = next;
            }
            /// <summary>
            /// Writes into a folder that already exists. A blank extension then gives 0*1+37 = 37
            /// and a non-blank one gives 38.
            /// </summary>
            private static void UtcTicksSizedArray(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref Object boxed, ref String label, ref String currentPath, ref String currentDirectory, ref String fileName, ref String targetDirectory, ref String scriptName, ref String extension, ref String spare, ref Exception caught, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                scope.SignatureHelperStatics.WriteScriptFile( targetDirectory, scriptName );
                int next = (String.IsNullOrWhiteSpace( extension ) switch {
                    true => 0,
                    _ => 1
                }) * 1 + 37;
                state = next;
            }
            /// <summary>
            /// Ends the open leg with resumeState 20 and handlerState 16, the same pair set after a
            /// chosen file is copied into the control.
            /// </summary>
            private static void DomainManagergetRest(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref String currentPath, ref String initialDirectory, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                resumeState = 20;
                handlerState = 16;
            }
            /// <summary>
            /// Releases the open dialog created in PermissionSetEntryStrongNameMembershipCondition
            /// before resuming at 19.
            /// </summary>
            private static void GetRemainingCountGenerateIV(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref String currentPath, ref String initialDirectory, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                dialog.Dispose();
                resumeState = 19;
            }
            /// <summary>
            /// Finishes with resumeState 0 and leaves the dialog undisposed.
            /// </summary>
            private static void GetCorrespondingKindSafeArrayTypeMismatchException(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref Object boxed, ref String label, ref String currentPath, ref String currentDirectory, ref String fileName, ref String targetDirectory, ref String scriptName, ref String extension, ref String spare, ref Exception caught, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                resumeState = 0;
            }
            /// <summary>
            /// CreateDirectory also builds missing parent folders and does nothing if the folder
            /// already exists, so the write that follows has a target. The branch on extension
            /// matches UtcTicksSizedArray.
            /// </summary>
            private static void getIsErrorIDisposable(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref Object boxed, ref String label, ref String currentPath, ref String currentDirectory, ref String fileName, ref String targetDirectory, ref String scriptName, ref String extension, ref String spare, ref Exception caught, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                Directory.CreateDirectory( targetDirectory );
                scope.SignatureHelperStatics.WriteScriptFile( targetDirectory, scriptName );
                int next = (String.IsNullOrWhiteSpace( extension ) switch {
                    true => 0,
                    _ => 1
                }) * 1 + 37;
                state = next;
            }
            /// <summary>
            /// Releases the save dialog created in CtorDelegateGetRefTypeOfImplType and resumes at
            /// 4.
            /// </summary>
            private static void PARAMFLAGFRETVALIndexOf(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref Object boxed, ref String label, ref String currentPath, ref String currentDirectory, ref String fileName, ref String targetDirectory, ref String scriptName, ref String extension, ref String spare, ref Exception caught, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                dialog.Dispose();
                resumeState = 4;
            }
            /// <summary>
            /// Copies the chosen file into the text control and colours the text by whether the
            /// file exists: Eto's FromArgb takes red, green, blue and alpha, so the colour is
            /// opaque black for an existing file and opaque red otherwise.
            /// </summary>
            private static void TemporarygetDateStart(ref int state, ref int resumeState, ref int handlerState, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref String currentPath, ref String initialDirectory, CodeIDEBaseComponent.StartDocumentNewGuid scope)
            {
                scope.AsyncCallbackRangeManager.Text = dialog.FileName;
                scope.AsyncCallbackRangeManager.TextColor = File.Exists( dialog.FileName ) ? Color.FromArgb( 0, 0, 0, 255 ) : Color.FromArgb( 255, 0, 0, 255 );
                resumeState = 20;
                handlerState = 16;
            }
            /// <summary>
            /// Runs AppDomainSetupsetPermissionSet once, before the class is first used.
            /// </summary>
            static StartDocumentNewGuid() => AppDomainSetupsetPermissionSet();
        }

        private sealed partial class getOSXgetActivationType
        {
            /// <summary>
            /// First step of a parameter test. The exact runtime type must equal the stored type,
            /// so a subclass does not match. A match leads to 2 and a mismatch to 3; the returned
            /// false is a placeholder because state decides what happens next.
            /// </summary>
            private static Boolean NoKeysetCreationTimeUtc(ref int state, ref int resumeState, ref int handlerState, IGH_Param parameter, getOSXgetActivationType scope)
            {
                int mismatch = (parameter.GetType() == scope.RenewaldwReserved) switch {
                    true => 0,
                    _ => 1
                };
                int next = mismatch * 1 + 2;
                state = next;
                Boolean result = default;
                return result;
            }
            /// <summary>
            /// Result when the type differs: false, without comparing names.
            /// </summary>
            private static Boolean GenerateAssemblyEvidencesetOpcode(ref int state, ref int resumeState, ref int handlerState, IGH_Param parameter, getOSXgetActivationType scope)
            {
                Boolean result = false;
                resumeState = 0;
                return result;
            }
            /// <summary>
            /// Same-type case: compares names ordinally, so the test is case-sensitive ("Data" and
            /// "data" differ). The static string.Equals also returns true when both names are null.
            /// </summary>
            private static Boolean readPosgetContextProperties(ref int state, ref int resumeState, ref int handlerState, IGH_Param parameter, getOSXgetActivationType scope)
            {
                Boolean sameName = string.Equals( parameter.Name, scope.StackBuilderSinkPartialTrustVisibilityLevel.Name, System.StringComparison.Ordinal );
                resumeState = 0;
                return sameName;
            }
            /// <summary>
            /// Runs InternalHighsetFile once, before the class is first used.
            /// </summary>
            static getOSXgetActivationType() => InternalHighsetFile();
        }
        private sealed partial class AutoFlushgetLatencyMode : IEnumerable<String>, System.Collections.IEnumerable, IEnumerator<String>, System.Collections.IEnumerator, IDisposable
        {
            /// <summary>
            /// Fresh-enumerator case of GetEnumerator: a new instance starting at position 0 gets
            /// the same owner component, so two loops over one sequence keep separate positions.
            /// </summary>
            private static IEnumerator<String> ExceptionArgumentIsDigit(ref int state, ref int resumeState, ref int handlerState, ref AutoFlushgetLatencyMode iterator, AutoFlushgetLatencyMode source)
            {
                AutoFlushgetLatencyMode created = new AutoFlushgetLatencyMode(0);
                iterator = created;
                iterator.NullReferenceExceptionEnableProperty = source.NullReferenceExceptionEnableProperty;
                AutoFlushgetLatencyMode result = iterator;
                resumeState = 0;
                return result;
            }
            /// <summary>
            /// MoveNext outcome for any position other than 0 or 1, such as a finished or
            /// never-started enumerator: no more items.
            /// </summary>
            private static Boolean LookForThreadCngSignatureID(ref int state, ref int resumeState, ref int handlerState, ref int position, ref CodeIDEBaseComponent owner, AutoFlushgetLatencyMode iterator)
            {
                Boolean result = false;
                resumeState = 0;
                return result;
            }
            /// <summary>
            /// GetEnumerator entry. Position -2 marks an object that has not been handed out yet:
            /// ((1)-1)*-1*2+13 = 13 checks the thread. Any other position gives ((0)-1)*-1*2+13 =
            /// 15, which builds a new instance.
            /// </summary>
            private static IEnumerator<String> getRequestedPermissionsAnd(ref int state, ref int resumeState, ref int handlerState, ref AutoFlushgetLatencyMode iterator, AutoFlushgetLatencyMode source)
            {
                int next = ((source.TracingStatusChangedEventArgsgetIdentities == -2 ? 1 : 0) + -1) * -1 * 2 + 13;
                state = next;
                IEnumerator<String> result = default;
                return result;
            }
            private static IEnumerator<String> LastPrimitiveReadAllText(ref int state, ref int resumeState, ref int handlerState, ref AutoFlushgetLatencyMode iterator, AutoFlushgetLatencyMode source)
            {
                AutoFlushgetLatencyMode result = iterator;
                resumeState = 0;
                return result;
            }
            /// <summary>
            /// Reuses this object only on the thread that created it: a matching thread id gives 14
            /// and any other thread gives 15.
            /// </summary>
            private static IEnumerator<String> SoapTypeVarEnum(ref int state, ref int resumeState, ref int handlerState, ref AutoFlushgetLatencyMode iterator, AutoFlushgetLatencyMode source)
            {
                int next = ((source.TYPEFLAGFDUALTimeZoneUsed == Environment.CurrentManagedThreadId ? 1 : 0) + -1) * -1 * 1 + 14;
                state = next;
                IEnumerator<String> result = default;
                return result;
            }
            /// <summary>
            /// MoveNext entry: loads the position and owner into locals. Position 0, the first
            /// call, gives 1*2+3 = 5; anything else gives 3.
            /// </summary>
            private static Boolean opSubtractionGetUnicodeCategory(ref int state, ref int resumeState, ref int handlerState, ref int position, ref CodeIDEBaseComponent owner, AutoFlushgetLatencyMode iterator)
            {
                int currentPosition = iterator.TracingStatusChangedEventArgsgetIdentities;
                position = currentPosition;
                CodeIDEBaseComponent component = iterator.NullReferenceExceptionEnableProperty;
                owner = component;
                int next = (position switch {
                    0 => 1,
                    _ => 0
                }) * 2 + 3;
                state = next;
                Boolean result = default;
                return result;
            }
            /// <summary>
            /// Non-generic Current; returns the same stored string as the generic Current.
            /// </summary>
            private static Object getLocalVariablesmallSystemTimeZonesRead(ref int state, ref int resumeState, ref int handlerState, AutoFlushgetLatencyMode iterator)
            {
                String current = iterator.OffsetHighFSource;
                resumeState = 0;
                return current;
            }
            /// <summary>
            /// Ends the sequence without items; this is the path taken when the script folder check
            /// fails.
            /// </summary>
            private static Boolean LdcIHASHVALUE(ref int state, ref int resumeState, ref int handlerState, ref int position, ref CodeIDEBaseComponent owner, AutoFlushgetLatencyMode iterator)
            {
                Boolean result = false;
                resumeState = 0;
                return result;
            }
            /// <summary>
            /// Reset is not supported, so restarting requires a new GetEnumerator call.
            /// </summary>
            private static void offsetWINFILEATTRIBUTEDATA(ref int state, ref int resumeState, ref int handlerState) => throw new NotSupportedException();
            /// <summary>
            /// Second MoveNext after the item: marks the enumerator finished (-1) and reports no
            /// more items.
            /// </summary>
            private static Boolean setLastAccessTimeUtcDeniedPermissions(ref int state, ref int resumeState, ref int handlerState, ref int position, ref CodeIDEBaseComponent owner, AutoFlushgetLatencyMode iterator)
            {
                iterator.TracingStatusChangedEventArgsgetIdentities = -1;
                Boolean result = false;
                resumeState = 0;
                return result;
            }
            /// <summary>
            /// Sets position -2, the value GetEnumerator checks before handing this same object out
            /// again on the creating thread.
            /// </summary>
            private static void getOrdinalIsCallback(ref int state, ref int resumeState, ref int handlerState, AutoFlushgetLatencyMode iterator)
            {
                iterator.TracingStatusChangedEventArgsgetIdentities = -2;
                resumeState = 0;
            }
            /// <summary>
            /// Reuse case: resets position to 0 so MoveNext starts from the beginning, and returns
            /// this object through state 16.
            /// </summary>
            private static IEnumerator<String> IsOutputRedirectedNoReturnValue(ref int state, ref int resumeState, ref int handlerState, ref AutoFlushgetLatencyMode iterator, AutoFlushgetLatencyMode source)
            {
                source.TracingStatusChangedEventArgsgetIdentities = 0;
                AutoFlushgetLatencyMode reused = source;
                iterator = reused;
                state = 16;
                IEnumerator<String> result = default;
                return result;
            }
            /// <summary>
            /// Non-generic GetEnumerator delegates to the generic one, so both follow the same
            /// reuse rules.
            /// </summary>
            private static System.Collections.IEnumerator AllowDecimalPointcArgs(ref int state, ref int resumeState, ref int handlerState, AutoFlushgetLatencyMode iterator)
            {
                IEnumerator<String> enumerator = iterator.GetEnumerator();
                resumeState = 0;
                return enumerator;
            }
            /// <summary>
            /// Marks the enumerator as running (-1) and then asks the owner whether its script
            /// folder exists. If it does, 1*1+6 = 7 yields the path; otherwise 6 ends with an empty
            /// sequence.
            /// </summary>
            private static Boolean ArgumentNullgetHelpLink(ref int state, ref int resumeState, ref int handlerState, ref int position, ref CodeIDEBaseComponent owner, AutoFlushgetLatencyMode iterator)
            {
                iterator.TracingStatusChangedEventArgsgetIdentities = -1;
                int next = (owner.ScriptFolderPathExist() ? 1 : 0) * 1 + 6;
                state = next;
                Boolean result = default;
                return result;
            }
            /// <summary>
            /// Position 1 means the single item has already been produced, giving 1*4+4 = 8 to
            /// finish; any other value gives 4.
            /// </summary>
            private static Boolean getIsNestedAssemblyAttribs(ref int state, ref int resumeState, ref int handlerState, ref int position, ref CodeIDEBaseComponent owner, AutoFlushgetLatencyMode iterator)
            {
                int next = (position == 1 ? 1 : 0) * 4 + 4;
                state = next;
                Boolean result = default;
                return result;
            }
            /// <summary>
            /// Generic Current: the path stored by the yielding step.
            /// </summary>
            private static String NoStringInterningetwLog(ref int state, ref int resumeState, ref int handlerState, AutoFlushgetLatencyMode iterator)
            {
                String current = iterator.OffsetHighFSource;
                resumeState = 0;
                return current;
            }
            /// <summary>
            /// Yields the owner's script file path and records position 1. The next MoveNext
            /// therefore finishes, and the sequence holds at most one string.
            /// </summary>
            private static Boolean MuiResourceMapResourceTypeIdIntE(ref int state, ref int resumeState, ref int handlerState, ref int position, ref CodeIDEBaseComponent owner, AutoFlushgetLatencyMode iterator)
            {
                iterator.OffsetHighFSource = owner.GetScriptFilePath();
                iterator.TracingStatusChangedEventArgsgetIdentities = 1;
                Boolean result = true;
                resumeState = 0;
                return result;
            }
            /// <summary>
            /// Runs setHelpLinkgetBinaryLength once, before the class is first used.
            /// </summary>
            static AutoFlushgetLatencyMode() => setHelpLinkgetBinaryLength();
        }

        #endregion
    }
}
