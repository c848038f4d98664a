/*
 * Runs two step-by-step routines for a script component. The first backs a string enumerator that
 * yields the result of the owner's GetScriptFilePath; the second drives Windows Forms open and
 * save dialogs that pick or build a script path and show it in a text control. Each static method
 * performs one step on state passed by reference. It then chooses the next step by writing a
 * number into state, or stops or hands back by setting exitState and, where the flow resumes
 * later, resumeState. Enumerator steps share the iterator's owner, current string and position
 * fields. Dialog steps share the dialog, the path strings and the owner's text control.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Color = Eto.Drawing.Color;
using TextControl = Eto.Forms.TextControl;


namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {

        private sealed partial class CerHashtablePlatformHelper : IEnumerable<string>, IEnumerable, IEnumerator<string>, IEnumerator, IDisposable
        {
            /// <summary>
            /// Ends the sequence without producing an element: it returns false and sets exitState
            /// to 0. It leaves the position field untouched, so a later step that reads the
            /// position sees whatever was last stored there.
            /// </summary>
            private static bool WaitOneLdtoken(ref int state, ref int exitState, ref int resumeState, ref int iteratorState, ref CodeIDEBaseComponent component, CerHashtablePlatformHelper iterator)
            {
                bool result = false;
                exitState = 0;
                return result;
            }
            /// <summary>
            /// Produces the element: the owner's GetScriptFilePath() result becomes the current
            /// string, the position field is set to 1, and true is returned.
            /// USEnglishInvalidCultureId later compares that 1 through iteratorState and picks
            /// state 8 instead of 4.
            /// </summary>
            private static bool SetTypeHaveMonth(ref int state, ref int exitState, ref int resumeState, ref int iteratorState, ref CodeIDEBaseComponent component, CerHashtablePlatformHelper iterator)
            {
                iterator.StringValuegetKeysOrderedInEachPartition = component.GetScriptFilePath();
                iterator.NestedFamORAssemBind = 1;
                bool result = true;
                exitState = 0;
                return result;
            }
            /// <summary>
            /// Writes -2 into the position field. That is the one value
            /// GetResourceStringUserDatasetParentWindowHandle tests for, sending state to 13
            /// instead of 15.
            /// </summary>
            private static void getRevisionNumberIncreaseQuotaForApplication(ref int state, ref int exitState, ref int resumeState, CerHashtablePlatformHelper iterator)
            {
                iterator.NestedFamORAssemBind = -2;
                exitState = 0;
            }
            /// <summary>
            /// Throws NotSupportedException unconditionally before writing any of its ref
            /// arguments, so state, exitState and resumeState keep the values they had when the
            /// step was reached.
            /// </summary>
            private static void grfLocksSupportedInstanceMethodOnly(ref int state, ref int exitState, ref int resumeState)
            {
                throw new NotSupportedException();
            }
            /// <summary>
            /// Builds a new instance with constructor argument 0 and copies only the owner
            /// reference into it. The current string and position of the receiving instance are not
            /// carried over, so the new enumerator starts from its own constructor-set state and
            /// shares only the owner.
            /// </summary>
            private static IEnumerator<string> DispatchAccessRightType(ref int state, ref int exitState, ref int resumeState, ref CerHashtablePlatformHelper enumerator, CerHashtablePlatformHelper iterator)
            {
                CerHashtablePlatformHelper cerHashtablePlatformHelper = new CerHashtablePlatformHelper(0);
                enumerator = cerHashtablePlatformHelper;
                enumerator.DeploymentDataChineseLunisolarCalendar = iterator.DeploymentDataChineseLunisolarCalendar;
                CerHashtablePlatformHelper result = enumerator;
                exitState = 0;
                return result;
            }
            /// <summary>
            /// Marks the position -1 and returns false. Unlike WaitOneLdtoken and
            /// MBgetNumberDecimalDigits, this ending overwrites the position, so later comparisons
            /// against 0, 1 or -2 will not match.
            /// </summary>
            private static bool DESCKINDTYPECOMPTransform(ref int state, ref int exitState, ref int resumeState, ref int iteratorState, ref CodeIDEBaseComponent component, CerHashtablePlatformHelper iterator)
            {
                iterator.NestedFamORAssemBind = -1;
                bool result = false;
                exitState = 0;
                return result;
            }
            /// <summary>
            /// Copies the saved position into iteratorState and the owner into component for the
            /// steps that follow. A position of 0 gives num 1 and state 1*2+3 = 5; any other
            /// position, such as 1 or -1, gives num 0 and state 3. The bool returned here is
            /// default; true or false comes from a later step.
            /// </summary>
            private static bool DeletedAccountSuspendRequested(ref int state, ref int exitState, ref int resumeState, ref int iteratorState, ref CodeIDEBaseComponent component, CerHashtablePlatformHelper iterator)
            {
                int savedState = iterator.NestedFamORAssemBind;
                iteratorState = savedState;
                CodeIDEBaseComponent owner = iterator.DeploymentDataChineseLunisolarCalendar;
                component = owner;
                int num = (iteratorState == 0) ? 1 : 0;
                int nextState = num * 2 + 3;
                state = nextState;
                bool result = default;
                return result;
            }
            /// <summary>
            /// Reuses the receiving instance as the enumerator: the position is reset to 0, the ref
            /// enumerator is pointed at this instance and state jumps to 16. The returned value is
            /// default, so the enumerator reaches the caller through the ref argument, which
            /// DebuggerDecimalTypeInfo returns.
            /// </summary>
            private static IEnumerator<string> ApplicationIsolationByMachineRuntimeFieldHandle(ref int state, ref int exitState, ref int resumeState, ref CerHashtablePlatformHelper enumerator, CerHashtablePlatformHelper iterator)
            {
                iterator.NestedFamORAssemBind = 0;
                CerHashtablePlatformHelper cerHashtablePlatformHelper = iterator;
                enumerator = cerHashtablePlatformHelper;
                state = 16;
                IEnumerator<string> result = default;
                return result;
            }
            /// <summary>
            /// Non-generic current value: returns the stored string typed as object. If
            /// SetTypeHaveMonth has not run yet, this is whatever the field holds, possibly null.
            /// </summary>
            private static object getMayLeakOnAbortReadInt(ref int state, ref int exitState, ref int resumeState, CerHashtablePlatformHelper iterator)
            {
                string current = iterator.StringValuegetKeysOrderedInEachPartition;
                exitState = 0;
                return current;
            }
            /// <summary>
            /// Same ending as WaitOneLdtoken: false, exitState 0 and no change to the position
            /// field.
            /// </summary>
            private static bool MBgetNumberDecimalDigits(ref int state, ref int exitState, ref int resumeState, ref int iteratorState, ref CodeIDEBaseComponent component, CerHashtablePlatformHelper iterator)
            {
                bool result = false;
                exitState = 0;
                return result;
            }
            /// <summary>
            /// Writes position -1 before calling the owner's ScriptFolderPathExist, so the position
            /// is already -1 if that call throws. A true answer gives 1*1+6 = 7; false gives 6.
            /// </summary>
            private static bool getClaimsdInlineTok(ref int state, ref int exitState, ref int resumeState, ref int iteratorState, ref CodeIDEBaseComponent component, CerHashtablePlatformHelper iterator)
            {
                iterator.NestedFamORAssemBind = -1;
                int nextState = ((component.ScriptFolderPathExist() ? 1 : 0) * 1 + 6);
                state = nextState;
                bool result = default;
                return result;
            }
            /// <summary>
            /// Returns whichever enumerator an earlier step stored in the ref argument: the
            /// receiving instance from ApplicationIsolationByMachineRuntimeFieldHandle or the new
            /// instance from DispatchAccessRightType.
            /// </summary>
            private static IEnumerator<string> DebuggerDecimalTypeInfo(ref int state, ref int exitState, ref int resumeState, ref CerHashtablePlatformHelper enumerator, CerHashtablePlatformHelper iterator)
            {
                CerHashtablePlatformHelper cerHashtablePlatformHelper = enumerator;
                exitState = 0;
                return cerHashtablePlatformHelper;
            }
            /// <summary>
            /// Satisfies the non-generic request by calling iterator.__n323c416ccb3048cb4319b21e().
            /// It returns that IEnumerator&lt;string&gt;, which also implements IEnumerator.
            /// </summary>
            private static IEnumerator DisallowPublisherPolicyValueMuiResourceTypeIdIntIntegerIds(ref int state, ref int exitState, ref int resumeState, CerHashtablePlatformHelper iterator)
            {
                IEnumerator<string> result = iterator.__n323c416ccb3048cb4319b21e();
                exitState = 0;
                return result;
            }
            private static IEnumerator<string> AutoDualgetAlgorithmId(ref int state, ref int exitState, ref int resumeState, ref CerHashtablePlatformHelper enumerator, CerHashtablePlatformHelper iterator)
            {
                // Compares mownedCriticalHandleZeroOrMinusOneIsInvalid with
                // Environment.CurrentManagedThreadId. A match gives (1-1)*-1*1+14 = 14; a mismatch
                // gives (0-1)*-1*1+14 = 15.
                int nextState = (((iterator.mownedCriticalHandleZeroOrMinusOneIsInvalid == Environment.CurrentManagedThreadId) ? 1 : 0) - 1) * -1 * 1 + 14;
                state = nextState;
                IEnumerator<string> result = default;
                return result;
            }
            /// <summary>
            /// Typed counterpart of getMayLeakOnAbortReadInt: returns the same stored string as
            /// string, null if nothing has been stored.
            /// </summary>
            private static string CreatorsSecurityInfoStartingMigrated(ref int state, ref int exitState, ref int resumeState, CerHashtablePlatformHelper iterator)
            {
                string current = iterator.StringValuegetKeysOrderedInEachPartition;
                exitState = 0;
                return current;
            }
            private static IEnumerator<string> GetResourceStringUserDatasetParentWindowHandle(ref int state, ref int exitState, ref int resumeState, ref CerHashtablePlatformHelper enumerator, CerHashtablePlatformHelper iterator)
            {
                // A position of -2 gives (1-1)*-1*2+13 = 13; any other position gives
                // (0-1)*-1*2+13 = 15. The failing result 15 is the same number
                // AutoDualgetAlgorithmId picks on a thread mismatch, so either failed check
                // continues at the same step.
                int nextState = (((iterator.NestedFamORAssemBind == -2) ? 1 : 0) - 1) * -1 * 2 + 13;
                state = nextState;
                IEnumerator<string> result = default;
                return result;
            }
            private static bool USEnglishInvalidCultureId(ref int state, ref int exitState, ref int resumeState, ref int iteratorState, ref CodeIDEBaseComponent component, CerHashtablePlatformHelper iterator)
            {
                // Routes on the saved position: iteratorState 1, the value SetTypeHaveMonth stores
                // after producing the path, gives 1*4+4 = 8; any other value gives 0*4+4 = 4.
                int nextState = ((iteratorState == 1) ? 1 : 0) * 4 + 4;
                state = nextState;
                bool result = default;
                return result;
            }
            static CerHashtablePlatformHelper()
            {
                // Runs FCanCreateMinimum once, before the first instance is created or any static
                // member of this class is used.
                FCanCreateMinimum();
            }
        }

        private sealed partial class EraInfoGetDeclaredMethods
        {
            /// <summary>
            /// Save flow: an existing file at the trimmed path gives 0*1+22 = 22; a missing one
            /// gives 1*1+22 = 23.
            /// </summary>
            private static void FileAssociationEntryFieldIdsetPercentDecimalDigits(ref int state, ref int exitState, ref int resumeState, Exception exception, ref SaveFileDialog saveDialog, ref object result, ref string extension, ref string currentPath, ref string directory, ref string fileName, ref string folder, ref string scriptName, ref string filterExtension, ref string fullPath, ref Exception caughtException, EraInfoGetDeclaredMethods owner)
            {
                int nextState;
                if (File.Exists(currentPath))
                {
                    nextState = 0;
                }
                else
                {
                    nextState = 1;
                }
                int num = nextState * 1 + 22;
                state = num;
            }
            /// <summary>
            /// Open flow setup: the filter and title come from owner fields, and RestoreDirectory
            /// makes the dialog put the process current directory back when it closes. Text?.Trim()
            /// keeps a null text as null. A null or blank path gives 1*7+3 = 10; anything else
            /// gives 3.
            /// </summary>
            private static void RsaKeyExchangegetAvailableWaitHandle(ref int state, ref int exitState, ref int resumeState, Exception exception, ref OpenFileDialog openDialog, ref string currentPath, ref string directory, EraInfoGetDeclaredMethods owner)
            {
                openDialog.Filter = owner.getMonthNamesINVOCATIONFLAGSCONTAINSSTACKPOINTERS;
                openDialog.Title = owner.HashAlgorithmNameCaseInsensitiveHashCodeProvider;
                openDialog.RestoreDirectory = true;
                currentPath = ((TextControl)owner.ToUpperInvariantIIDIEnumSTORECATEGORY).Text?.Trim();
                int nextState = ((string.IsNullOrWhiteSpace(currentPath)) ? 1 : 0) * 7 + 3;
                state = nextState;
            }
            /// <summary>
            /// Accept ending: the trimmed text box content becomes the result, or null when the
            /// content is null, empty or whitespace. Close(true) is called afterwards, so the
            /// result is already in place when the close runs.
            /// </summary>
            private static void GetBytesRuntimeLimit(ref int state, ref int exitState, ref int resumeState, EraInfoGetDeclaredMethods owner)
            {
                owner.HaveMinuteFindEnumerableElementType = (string.IsNullOrWhiteSpace(((TextControl)owner.ToUpperInvariantIIDIEnumSTORECATEGORY).Text) ? null : ((TextControl)owner.ToUpperInvariantIIDIEnumSTORECATEGORY).Text.Trim());
                owner.IEnumSTOREASSEMBLYFILEMemoryFailPoint.Close(true);
                exitState = 0;
            }
            /// <summary>
            /// Preselects both the folder and the file name from the full path, then jumps to 28.
            /// For "scripts/run.py" this gives InitialDirectory "scripts" and FileName "run.py".
            /// </summary>
            private static void getChannelPrioritybufferSize(ref int state, ref int exitState, ref int resumeState, Exception exception, ref SaveFileDialog saveDialog, ref object result, ref string extension, ref string currentPath, ref string directory, ref string fileName, ref string folder, ref string scriptName, ref string filterExtension, ref string fullPath, ref Exception caughtException, EraInfoGetDeclaredMethods owner)
            {
                saveDialog.InitialDirectory = Path.GetDirectoryName(currentPath);
                saveDialog.FileName = Path.GetFileName(currentPath);
                state = 28;
            }
            private static void GetFullPathDefaultCategory(ref int state, ref int exitState, ref int resumeState, Exception exception, ref OpenFileDialog openDialog, ref string currentPath, ref string directory, EraInfoGetDeclaredMethods owner)
            {
                // Path.GetDirectoryName returns null for a root path or one without a folder part.
                // A null or blank directory gives 1*2+6 = 8; any other gives 6.
                directory = Path.GetDirectoryName(currentPath);
                int nextState = ((string.IsNullOrWhiteSpace(directory)) ? 1 : 0) * 2 + 6;
                state = nextState;
            }
            private static void ApplicationSecurityInfoEnvironmentPermissionAccess(ref int state, ref int exitState, ref int resumeState, Exception exception, ref SaveFileDialog saveDialog, ref object result, ref string extension, ref string currentPath, ref string directory, ref string fileName, ref string folder, ref string scriptName, ref string filterExtension, ref string fullPath, ref Exception caughtException, EraInfoGetDeclaredMethods owner)
            {
                // Reuses the filterExtension already computed, so unlike
                // SecurityRuntimeSinkProviderData it does not call SetAttributesDelegateWrapper
                // again. The text is colored by whether the file exists right now. exitState 1
                // hands back with 44 recorded as the step to resume at.
                fullPath = Path.Combine(folder, scriptName + filterExtension);
                ((TextControl)owner.ToUpperInvariantIIDIEnumSTORECATEGORY).Text = fullPath;
                ((TextControl)owner.ToUpperInvariantIIDIEnumSTORECATEGORY).TextColor = (File.Exists(fullPath) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255));
                exitState = 1;
                resumeState = 44;
            }
            private static void cbAlignmentSEPTime(ref int state, ref int exitState, ref int resumeState, Exception exception, ref SaveFileDialog saveDialog, ref object result, ref string extension, ref string currentPath, ref string directory, ref string fileName, ref string folder, ref string scriptName, ref string filterExtension, ref string fullPath, ref Exception caughtException, EraInfoGetDeclaredMethods owner)
            {
                // Only the file name is preselected here; the initial folder is whatever a prior
                // step set, if any. The flow hands back with exitState 1 and resumes at 30.
                saveDialog.FileName = fileName;
                exitState = 1;
                resumeState = 30;
            }
            /// <summary>
            /// Disposes the open dialog before ending with exitState 21, so the dialog's window
            /// resources are released on this path.
            /// </summary>
            private static void setShadowCopyDirectoriesIterator(ref int state, ref int exitState, ref int resumeState, Exception exception, ref OpenFileDialog openDialog, ref string currentPath, ref string directory, EraInfoGetDeclaredMethods owner)
            {
                openDialog.Dispose();
                exitState = 21;
            }
            /// <summary>
            /// Ends with the same exitState 21 as setShadowCopyDirectoriesIterator but never
            /// touches openDialog, so this ending does not dereference a null dialog.
            /// </summary>
            private static void PagetWrapper(ref int state, ref int exitState, ref int resumeState, Exception exception, ref OpenFileDialog openDialog, ref string currentPath, ref string directory, EraInfoGetDeclaredMethods owner)
            {
                exitState = 21;
            }
            private static void HasInfoCancellationTokenRegistration(ref int state, ref int exitState, ref int resumeState, Exception exception, ref SaveFileDialog saveDialog, ref object result, ref string extension, ref string currentPath, ref string directory, ref string fileName, ref string folder, ref string scriptName, ref string filterExtension, ref string fullPath, ref Exception caughtException, EraInfoGetDeclaredMethods owner)
            {
                // Save-side counterpart of PagetWrapper: ends with exitState 6 without touching
                // saveDialog.
                exitState = 6;
            }
            private static void CMSASSEMBLYREFERENCEFLAGPROCESSORARCHITECTUREWILDCARDEDTotalHours(ref int state, ref int exitState, ref int resumeState, Exception exception, ref OpenFileDialog openDialog, ref string currentPath, ref string directory, EraInfoGetDeclaredMethods owner)
            {
                // Ends with the same exitState 18 and resumeState 16 as
                // DependentOSMetadataBuildNumbersetTimeSeparator but leaves the text control
                // unchanged.
                exitState = 18;
                resumeState = 16;
            }
            private static void StelemRefgetScheme(ref int state, ref int exitState, ref int resumeState, Exception exception, ref SaveFileDialog saveDialog, ref object result, ref string extension, ref string currentPath, ref string directory, ref string fileName, ref string folder, ref string scriptName, ref string filterExtension, ref string fullPath, ref Exception caughtException, EraInfoGetDeclaredMethods owner)
            {
                // A null or blank trimmed path gives 1*9+21 = 30; anything else gives 21. These
                // are the same targets LogLevelOAVariantLib uses after it has also set DefaultExt.
                currentPath = ((TextControl)owner.ToUpperInvariantIIDIEnumSTORECATEGORY).Text?.Trim();
                int nextState = ((string.IsNullOrWhiteSpace(currentPath)) ? 1 : 0) * 9 + 21;
                state = nextState;
            }
            private static void EqualityComparergetArgumentType(ref int state, ref int exitState, ref int resumeState, Exception exception, ref SaveFileDialog saveDialog, ref object result, ref string extension, ref string currentPath, ref string directory, ref string fileName, ref string folder, ref string scriptName, ref string filterExtension, ref string fullPath, ref Exception caughtException, EraInfoGetDeclaredMethods owner)
            {
                // Directory.CreateDirectory creates every missing folder along the path and does
                // nothing if the folder already exists. The folder is created first so that
                // WriteScriptFile has a target. A blank filterExtension then gives 37; a non-blank
                // one gives 38.
                Directory.CreateDirectory(folder);
                owner.InternetCachegetWebName.WriteScriptFile(folder, scriptName);
                int nextState;
                if (string.IsNullOrWhiteSpace(filterExtension))
                {
                    nextState = 0;
                }
                else
                {
                    nextState = 1;
                }
                int num = nextState * 1 + 37;
                state = num;
            }
            private static void FileStreamStripAfterObfuscation(ref int state, ref int exitState, ref int resumeState, Exception exception, ref SaveFileDialog saveDialog, ref object result, ref string extension, ref string currentPath, ref string directory, ref string fileName, ref string folder, ref string scriptName, ref string filterExtension, ref string fullPath, ref Exception caughtException, EraInfoGetDeclaredMethods owner)
            {
                int nextState;
                // A null or blank scriptName gives 0*1+33 = 33; any other name gives 1*1+33 = 34.
                if (string.IsNullOrWhiteSpace(scriptName))
                {
                    nextState = 0;
                }
                else
                {
                    nextState = 1;
                }
                int num = nextState * 1 + 33;
                state = num;
            }
            private static void EnumerateFileSystemEntriesEndWrite(ref int state, ref int exitState, ref int resumeState, EraInfoGetDeclaredMethods owner)
            {
                // Cancel ending: the result is cleared to null, whatever the text box holds, and
                // Close(false) is then called on the same owner field the accept ending uses.
                owner.HaveMinuteFindEnumerableElementType = null;
                owner.IEnumSTOREASSEMBLYFILEMemoryFailPoint.Close(false);
                exitState = 0;
            }
            private static void BuiltinPreWindowsCompatibleAccessSidgetCountersignature(ref int state, ref int exitState, ref int resumeState, Exception exception, ref SaveFileDialog saveDialog, ref object result, ref string extension, ref string currentPath, ref string directory, ref string fileName, ref string folder, ref string scriptName, ref string filterExtension, ref string fullPath, ref Exception caughtException, EraInfoGetDeclaredMethods owner)
            {
                int nextState;
                // A non-null save dialog gives 42 and a null one gives 43, so only a created
                // dialog takes the path that calls Dispose on it.
                if (saveDialog != null)
                {
                    nextState = 0;
                }
                else
                {
                    nextState = 1;
                }
                int num = nextState * 1 + 42;
                state = num;
            }
            private static void PermissionTypeFire(ref int state, ref int exitState, ref int resumeState, Exception exception, ref SaveFileDialog saveDialog, ref object result, ref string extension, ref string currentPath, ref string directory, ref string fileName, ref string folder, ref string scriptName, ref string filterExtension, ref string fullPath, ref Exception caughtException, EraInfoGetDeclaredMethods owner)
            {
                // An existing folder gives 1*1+35 = 36; a missing one gives 35.
                int nextState = ((Directory.Exists(folder) ? 1 : 0) * 1 + 35);
                state = nextState;
            }
            private static void AdjustDefaultComRedirectionProxy(ref int state, ref int exitState, ref int resumeState, Exception exception, ref SaveFileDialog saveDialog, ref object result, ref string extension, ref string currentPath, ref string directory, ref string fileName, ref string folder, ref string scriptName, ref string filterExtension, ref string fullPath, ref Exception caughtException, EraInfoGetDeclaredMethods owner)
            {
                // Same as EqualityComparergetArgumentType minus the folder creation. The folder
                // must already exist here, and the branch on filterExtension gives the same 37 or
                // 38.
                owner.InternetCachegetWebName.WriteScriptFile(folder, scriptName);
                int nextState;
                if (string.IsNullOrWhiteSpace(filterExtension))
                {
                    nextState = 0;
                }
                else
                {
                    nextState = 1;
                }
                int num = nextState * 1 + 37;
                state = num;
            }
            private static void matchEventTask(ref int state, ref int exitState, ref int resumeState, Exception exception, ref OpenFileDialog openDialog, ref string currentPath, ref string directory, EraInfoGetDeclaredMethods owner)
            {
                int nextState;
                // A non-null open dialog gives 14 and a null one gives 15, separating the
                // disposing ending from the one that never touches the dialog.
                if (openDialog != null)
                {
                    nextState = 0;
                }
                else
                {
                    nextState = 1;
                }
                int num = nextState * 1 + 14;
                state = num;
            }
            private static void CMSASSEMBLYREFERENCEFLAGOPTIONALDBCSCodePageEncoding(ref int state, ref int exitState, ref int resumeState, Exception exception, ref OpenFileDialog openDialog, ref string currentPath, ref string directory, EraInfoGetDeclaredMethods owner)
            {
                // The path names an existing file, so both the folder and the file name are
                // preselected before moving to state 8.
                openDialog.InitialDirectory = Path.GetDirectoryName(currentPath);
                openDialog.FileName = Path.GetFileName(currentPath);
                state = 8;
            }
            private static void GenericComparerINVOKEPROPERTYGET(ref int state, ref int exitState, ref int resumeState, Exception exception, ref SaveFileDialog saveDialog, ref object result, ref string extension, ref string currentPath, ref string directory, ref string fileName, ref string folder, ref string scriptName, ref string filterExtension, ref string fullPath, ref Exception caughtException, EraInfoGetDeclaredMethods owner)
            {
                int nextState;
                // Save flow: an existing directory gives 0*1+25 = 25; a missing one gives 26.
                if (Directory.Exists(directory))
                {
                    nextState = 0;
                }
                else
                {
                    nextState = 1;
                }
                int num = nextState * 1 + 25;
                state = num;
            }
            private static void CallConvWinapiInvalidCastException(ref int state, ref int exitState, ref int resumeState, Exception exception, ref OpenFileDialog openDialog, ref string currentPath, ref string directory, EraInfoGetDeclaredMethods owner)
            {
                // Creates the open dialog that later steps configure and show through the ref
                // openDialog argument, then jumps to 2.
                OpenFileDialog newDialog = new OpenFileDialog();
                openDialog = newDialog;
                state = 2;
            }
            private static void MemberRefExchangeAuthority(ref int state, ref int exitState, ref int resumeState, Exception exception, ref SaveFileDialog saveDialog, ref object result, ref string extension, ref string currentPath, ref string directory, ref string fileName, ref string folder, ref string scriptName, ref string filterExtension, ref string fullPath, ref Exception caughtException, EraInfoGetDeclaredMethods owner)
            {
                // Path.GetFileName of a path ending in a separator, such as "scripts/", is empty,
                // giving 1*1+27 = 28. A path with a name part, such as "scripts/run.py", gives
                // "run.py" and 27.
                saveDialog.InitialDirectory = directory;
                fileName = Path.GetFileName(currentPath);
                int nextState = ((string.IsNullOrWhiteSpace(fileName)) ? 1 : 0) * 1 + 27;
                state = nextState;
            }
            private static void InvariantModeIncompleteEscape(ref int state, ref int exitState, ref int resumeState, Exception exception, ref OpenFileDialog openDialog, ref string currentPath, ref string directory, EraInfoGetDeclaredMethods owner)
            {
                // Only the folder is preselected, unlike
                // CMSASSEMBLYREFERENCEFLAGOPTIONALDBCSCodePageEncoding, which also sets FileName.
                // The flow hands back with exitState 18 and resumes at 10.
                openDialog.InitialDirectory = directory;
                exitState = 18;
                resumeState = 10;
            }
            private static void KeyPropertyDXNNDS(ref int state, ref int exitState, ref int resumeState, Exception exception, ref OpenFileDialog openDialog, ref string currentPath, ref string directory, EraInfoGetDeclaredMethods owner)
            {
                // Plain ending of the open flow with exitState 0 and no resumeState.
                exitState = 0;
            }
            private static void getStringValueBatch(ref int state, ref int exitState, ref int resumeState, Exception exception, ref SaveFileDialog saveDialog, ref object result, ref string extension, ref string currentPath, ref string directory, ref string fileName, ref string folder, ref string scriptName, ref string filterExtension, ref string fullPath, ref Exception caughtException, EraInfoGetDeclaredMethods owner)
            {
                // Plain ending of the save flow with exitState 0 and no resumeState.
                exitState = 0;
            }
            private static void ToPointerLdargaS(ref int state, ref int exitState, ref int resumeState, Exception exception, ref SaveFileDialog saveDialog, ref object result, ref string extension, ref string currentPath, ref string directory, ref string fileName, ref string folder, ref string scriptName, ref string filterExtension, ref string fullPath, ref Exception caughtException, EraInfoGetDeclaredMethods owner)
            {
                // Hands back with exitState 1 and resumes at 30, without changing the dialog or
                // the text control.
                exitState = 1;
                resumeState = 30;
            }
            private static void DependentOSMetadataBuildNumbersetTimeSeparator(ref int state, ref int exitState, ref int resumeState, Exception exception, ref OpenFileDialog openDialog, ref string currentPath, ref string directory, EraInfoGetDeclaredMethods owner)
            {
                ((TextControl)owner.ToUpperInvariantIIDIEnumSTORECATEGORY).Text = openDialog.FileName;
                ((TextControl)owner.ToUpperInvariantIIDIEnumSTORECATEGORY).TextColor = (File.Exists(openDialog.FileName) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255));
                exitState = 18;
                resumeState = 16;
            }
            private static void getIsCanonicalTopLevelAssemblyTypeResolver(ref int state, ref int exitState, ref int resumeState, Exception exception, ref SaveFileDialog saveDialog, ref object result, ref string extension, ref string currentPath, ref string directory, ref string fileName, ref string folder, ref string scriptName, ref string filterExtension, ref string fullPath, ref Exception caughtException, EraInfoGetDeclaredMethods owner)
            {
                // Same hand-back as ToPointerLdargaS: exitState 1, resuming at 30.
                exitState = 1;
                resumeState = 30;
            }
            private static void getPercentGroupSeparatorGetEnumValues(ref int state, ref int exitState, ref int resumeState, Exception exception, ref OpenFileDialog openDialog, ref string currentPath, ref string directory, EraInfoGetDeclaredMethods owner)
            {
                // Hands back with exitState 18 and resumes at 10, the same pair
                // InvariantModeIncompleteEscape uses after it has set InitialDirectory.
                exitState = 18;
                resumeState = 10;
            }
            private static void LogLevelOAVariantLib(ref int state, ref int exitState, ref int resumeState, Exception exception, ref SaveFileDialog saveDialog, ref object result, ref string extension, ref string currentPath, ref string directory, ref string fileName, ref string folder, ref string scriptName, ref string filterExtension, ref string fullPath, ref Exception caughtException, EraInfoGetDeclaredMethods owner)
            {
                // TrimStart removes every leading dot, so ".py" and "..py" both become "py".
                // extension must be non-null here, because TrimStart is called on it directly.
                saveDialog.DefaultExt = extension.TrimStart(new char[1] { '.' });
                currentPath = ((TextControl)owner.ToUpperInvariantIIDIEnumSTORECATEGORY).Text?.Trim();
                int nextState = ((string.IsNullOrWhiteSpace(currentPath)) ? 1 : 0) * 9 + 21;
                state = nextState;
            }
            private static void getWaitHandleIAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGIGNOREVERSION(ref int state, ref int exitState, ref int resumeState, Exception exception, ref OpenFileDialog openDialog, ref string currentPath, ref string directory, EraInfoGetDeclaredMethods owner)
            {
                // Same hand-back as getPercentGroupSeparatorGetEnumValues: exitState 18, resuming
                // at 10.
                exitState = 18;
                resumeState = 10;
            }
            private static void ThreadPoolCallBackPermissionSet(ref int state, ref int exitState, ref int resumeState, Exception exception, ref SaveFileDialog saveDialog, ref object result, ref string extension, ref string currentPath, ref string directory, ref string fileName, ref string folder, ref string scriptName, ref string filterExtension, ref string fullPath, ref Exception caughtException, EraInfoGetDeclaredMethods owner)
            {
                // Same file-name test as MemberRefExchangeAuthority but without setting
                // InitialDirectory first. An empty name gives 28; a non-empty one gives 27.
                fileName = Path.GetFileName(currentPath);
                int nextState = ((string.IsNullOrWhiteSpace(fileName)) ? 1 : 0) * 1 + 27;
                state = nextState;
            }
            private static void AdjustSessionIdgetIsReady(ref int state, ref int exitState, ref int resumeState, Exception exception, ref SaveFileDialog saveDialog, ref object result, ref string extension, ref string currentPath, ref string directory, ref string fileName, ref string folder, ref string scriptName, ref string filterExtension, ref string fullPath, ref Exception caughtException, EraInfoGetDeclaredMethods owner)
            {
                // Hands back with exitState 1 and resumes at 44 without rebuilding the path or
                // recoloring the text control.
                exitState = 1;
                resumeState = 44;
            }
            private static void LayoutMaskFileExists(ref int state, ref int exitState, ref int resumeState, Exception exception, ref SaveFileDialog saveDialog, ref object result, ref string extension, ref string currentPath, ref string directory, ref string fileName, ref string folder, ref string scriptName, ref string filterExtension, ref string fullPath, ref Exception caughtException, EraInfoGetDeclaredMethods owner)
            {
                // A null or blank parent directory gives 1*2+24 = 26; any other gives 24.
                directory = Path.GetDirectoryName(currentPath);
                int nextState = ((string.IsNullOrWhiteSpace(directory)) ? 1 : 0) * 2 + 24;
                state = nextState;
            }
            private static void IEnumMonikerUserProtected(ref int state, ref int exitState, ref int resumeState, Exception exception, ref OpenFileDialog openDialog, ref string currentPath, ref string directory, EraInfoGetDeclaredMethods owner)
            {
                int nextState;
                // Open flow: an existing file gives 0*1+4 = 4; a missing one gives 5.
                if (File.Exists(currentPath))
                {
                    nextState = 0;
                }
                else
                {
                    nextState = 1;
                }
                int num = nextState * 1 + 4;
                state = num;
            }
            private static void UNICODESTRINGGenitive(ref int state, ref int exitState, ref int resumeState, Exception exception, ref SaveFileDialog saveDialog, ref object result, ref string extension, ref string currentPath, ref string directory, ref string fileName, ref string folder, ref string scriptName, ref string filterExtension, ref string fullPath, ref Exception caughtException, EraInfoGetDeclaredMethods owner)
            {
                // Disposes the save dialog before ending with exitState 6, the same exit
                // HasInfoCancellationTokenRegistration uses without disposing.
                saveDialog.Dispose();
                exitState = 6;
            }
            private static void setPercentGroupSeparatorISurrogateSelector(ref int state, ref int exitState, ref int resumeState, Exception exception, ref OpenFileDialog openDialog, ref string currentPath, ref string directory, EraInfoGetDeclaredMethods owner)
            {
                int nextState;
                // Open flow: an existing directory gives 0*1+7 = 7; a missing one gives 8.
                if (Directory.Exists(directory))
                {
                    nextState = 0;
                }
                else
                {
                    nextState = 1;
                }
                int num = nextState * 1 + 7;
                state = num;
            }
            private static void SecurityRuntimeSinkProviderData(ref int state, ref int exitState, ref int resumeState, Exception exception, ref SaveFileDialog saveDialog, ref object result, ref string extension, ref string currentPath, ref string directory, ref string fileName, ref string folder, ref string scriptName, ref string filterExtension, ref string fullPath, ref Exception caughtException, EraInfoGetDeclaredMethods owner)
            {
                // SetAttributesDelegateWrapper derives the extension from the owner's dialog
                // filter, and its result is appended as is. Folder "scripts", name "run" and
                // extension ".py" give "scripts" joined by the platform separator to "run.py".
                filterExtension = SetAttributesDelegateWrapper(owner.getMonthNamesINVOCATIONFLAGSCONTAINSSTACKPOINTERS);
                fullPath = Path.Combine(folder, scriptName + filterExtension);
                ((TextControl)owner.ToUpperInvariantIIDIEnumSTORECATEGORY).Text = fullPath;
                ((TextControl)owner.ToUpperInvariantIIDIEnumSTORECATEGORY).TextColor = (File.Exists(fullPath) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255));
                exitState = 1;
                resumeState = 44;
            }
            private static void CustomErrorsModesQuerySource(ref int state, ref int exitState, ref int resumeState, Exception exception, ref SaveFileDialog saveDialog, ref object result, ref string extension, ref string currentPath, ref string directory, ref string fileName, ref string folder, ref string scriptName, ref string filterExtension, ref string fullPath, ref Exception caughtException, EraInfoGetDeclaredMethods owner)
            {
                // Creates the save dialog that later steps configure and show through the ref
                // saveDialog argument, then jumps to 18.
                SaveFileDialog newDialog = new SaveFileDialog();
                saveDialog = newDialog;
                state = 18;
            }
            private static void NumberGroupSizesHashValueSize(ref int state, ref int exitState, ref int resumeState, Exception exception, ref SaveFileDialog saveDialog, ref object result, ref string extension, ref string currentPath, ref string directory, ref string fileName, ref string folder, ref string scriptName, ref string filterExtension, ref string fullPath, ref Exception caughtException, EraInfoGetDeclaredMethods owner)
            {
                // ShowDialog blocks until the user closes the dialog. DialogResult.OK gives
                // (1-1)*-1*9+31 = 31; any other result, such as Cancel, gives (0-1)*-1*9+31 = 40.
                int nextState = (((saveDialog.ShowDialog() == DialogResult.OK) ? 1 : 0) - 1) * -1 * 9 + 31;
                state = nextState;
            }
            static EraInfoGetDeclaredMethods()
            {
                // Runs getMaxSizegetThrowExceptionIfDisposedCancellationTokenSource once, before
                // the first instance is created or any static member of this class is used.
                getMaxSizegetThrowExceptionIfDisposedCancellationTokenSource();
            }
        }
    }
}
