/*
 * Runs a long routine as a series of small static steps that share their working variables through
 * ref parameters: each step reads or updates those variables and then either stores the number of
 * the next step in state or sets exitKind, sometimes with exitState, to leave the current stretch.
 * Branches are encoded as arithmetic rather than if statements: a condition becomes 0 or 1, is
 * scaled, and is added to a base, so (cond ? 1 : 0) * 6 + 206 gives 212 when cond holds and 206
 * when it does not. The steps cover Python.NET work (taking the GIL, disposing Python objects),
 * Grasshopper output parameters and data access through reflection, Rhino UI thread calls, a
 * Monitor lock, and walking enumerators and exception chains. Values produced in one step, such as
 * gILState2, enumerator7 or disposable83, reach later steps only through these shared refs, so
 * every step must receive the same variables.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Python.Runtime;
using Rhino;
using System.Text.Json;
using Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter;
using Microsoft.CodeAnalysis.PropertiesToSetPrivate;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ends its stretch by releasing pyObject and setting exitKind to 3; the bool it returns is
        /// always default (false) and carries no result.
        /// </summary>
        private static bool getKeyNumberEnumSubcategoriesFlags(ref int state, ref int exitKind, ref int exitState, Exception error, ref Py.GILState gILState, ref PyObject pyObject, ref PyObject pyObject2, ref bool flag, CodeIDEPythonComponent component, PyObject target, IGH_PreviewArgs previewArgs)
        {
            // A null pyObject here would throw NullReferenceException, which is why
            // FirstStrongIsolateIsCanonical tests pyObject for null and branches to a different
            // step before disposal.
            pyObject.Dispose();
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Queues component.getSettingsCryptoKeyRights to run on Rhino's UI thread, because Windows
        /// Forms controls may only be touched from that thread, and then finishes with exitKind 0.
        /// </summary>
        private static void getUnmanagedCodegetCancellationPending(ref int state, ref int exitKind, ref int exitState, CodeIDEPythonComponent component)
        {
            Rhino.RhinoApp.InvokeOnUiThread(new Action(component.getSettingsCryptoKeyRights));
            exitKind = 0;
        }

        private static void UIPermissionWindowClassName(ref int state, ref int exitKind, ref int exitState, string str, Dictionary<string, object> dictionary, string str2)
        {
            // Blank input picks step 10, anything else picks step 9; for example "  " gives 1 * 1
            // + 9 = 10, and "x" gives 0 + 9 = 9.
            int num = (string.IsNullOrWhiteSpace(str) ? 1 : 0) * 1 + 9;
            state = num;
        }

        private static void ContainsEtwSelfDescribingEventFormat(ref int state, ref int exitKind, ref int exitState, Exception error, ref Task pendingTask, ref object locker, ref TaskAwaiter taskAwaiter, ref Py.GILState gILState2, ref Exception caughtException, ref Exception rootException, ref string str46, CodeIDEPythonComponent component)
        {
            // A missing GIL state (null gILState2) sends control to 238; an acquired one sends it
            // to 237.
            int num143 = (gILState2 != null) ? 0 : 1;
            int num144 = num143 * 1 + 237;
            state = num144;
        }

        /// <summary>
        /// Replaces the output parameter at slot num4 with a freshly built one of runtime type
        /// type2, copying its metadata from entry num5 of getIsGenericMethodBackgroundYellow, and
        /// then moves on to step 221.
        /// </summary>
        private static void DivUngetOffsetLow(ref int state, ref int exitKind, ref int exitState, ref List<EntityRefgetPermissionSetSection> list, ref List<EntityRefgetPermissionSetSection> list4, ref int num, ref int num3, ref Type type, ref IGH_Param iGH_Param, ref IGH_Param iGH_Param2, ref int num4, ref int num5, ref Type type2, ref IGH_Param iGH_Param4, ref IGH_Param iGH_Param5, ref object obj8, CodeIDEPythonComponent component)
        {
            // Unregister and replace the generic parameter
            component.Params.UnregisterOutputParameter(component.Params.Output[num4], true);

            //register a new output parameter
            iGH_Param4 = (IGH_Param)Activator.CreateInstance(type2);
            // NickName is set from the same Name, so the short label shown on the component equals
            // the full name instead of an abbreviation.
            iGH_Param4.Name = component.getIsGenericMethodBackgroundYellow[num5].Name;
            iGH_Param4.NickName = component.getIsGenericMethodBackgroundYellow[num5].Name;
            iGH_Param4.Description = component.getIsGenericMethodBackgroundYellow[num5].Description;
            iGH_Param4.Access = component.getIsGenericMethodBackgroundYellow[num5].Access;
            // Registering at index num4 puts the new parameter back in the slot the removed one
            // held, so the positions of the other outputs do not shift.
            component.Params.RegisterOutputParam(iGH_Param4, num4);
            state = 221;
        }

        /// <summary>
        /// Disposes disposable83 and leaves with exitKind 3; the list result is always default.
        /// ComputerGetDaylightChanges and OidMemberName do exactly the same.
        /// </summary>
        private static List<EntityRefgetPermissionSetSection> InternetgetThreeLetterWindowsLanguageName(ref int state, ref int exitKind, ref int exitState, Exception error, ref List<EntityRefgetPermissionSetSection> list, ref string item, ref string[] array, ref object xmlRoot, ref string str, ref Py.GILState gILState, ref object obj10, ref object obj18, ref object obj20, ref IEnumerator enumerator25, ref object obj38, ref object obj45, ref string str53, ref Dictionary<string, (string UnifiedDiff, string Content)> dictionary15, ref Regex regex15, ref IEnumerator enumerator45, ref string str188, ref string str191, ref string str195, ref IDisposable disposable83, ref Dictionary<string, (string UnifiedDiff, string Content)> dictionary49, ref bool found, ref string[] array71, ref int index, ref string str253, ref Match match10, ref int num, ref int num40, ref int num110, ref int num227, ref object obj26, ref string label, ref string str291, ref bool flag, ref string str292, ref string value, ref List<string> list19, ref object obj27, ref object obj28, ref object obj29, ref object obj30, ref List<string> list21, ref object obj31, ref object obj32, ref IEnumerator enumerator46, ref object obj33, ref int num228, ref string str296, ref bool flag2, ref string str297, CodeIDEPythonComponent component)
        {
            disposable83.Dispose();
            exitKind = 3;
            return default;
        }

        private static void IsGenericMethodDefinitionMetadataSectionLocalPath(ref int state, ref int exitKind, ref int exitState, ref object xmlRoot, ref string str5, ref string item33, ref string item34, ref string text, ref string text2, ref string componentPath, ref string exeFile, ref string toolDirUpper, ref string primaryPath, ref string secondaryVcvarsPath, ref string text6, ref string fallbackVcvarsPath, ref string path2, ref string text8, ref string path, ref string text10, ref string text11, ref string text12, string str17, string str18, CodeIDEPythonComponent component)
        {
            // File.Exists returns false, without throwing, for a null, empty or unreachable path,
            // so a missing exeFile picks step 28 and an existing one picks step 29.
            int num94 = File.Exists(exeFile) ? 1 : 0;
            int num95 = num94 * 1 + 28;
            state = num95;
        }

        private static bool getCounterSectionAllocateBufferAged(ref int state, ref int exitKind, ref int exitState, Exception error, ref StringComparison stringComparison, ref bool result, string path, string otherPath)
        {
            // Both paths are first expanded with Path.GetFullPath and then compared ignoring case,
            // so "C:\a\..\B" and "c:\b" count as equal; GetFullPath throws on a null or empty
            // path.
            StringComparison stringComparison2 = StringComparison.OrdinalIgnoreCase;
            stringComparison = stringComparison2;
            bool flag = string.Equals(Path.GetFullPath(path), Path.GetFullPath(otherPath), stringComparison);
            result = flag;
            // The answer travels back through the result ref, not through the return value (always
            // false); exitKind 4 with exitState 811 marks where execution continues after this
            // comparison.
            exitKind = 4;
            exitState = 811;
            return default;
        }

        private static void RsaKeyValueApplicationException(ref int state, ref int exitKind, ref int exitState, ref List<EntityRefgetPermissionSetSection> list, ref List<EntityRefgetPermissionSetSection> list4, ref int num, ref int num3, ref Type type, ref IGH_Param iGH_Param, ref IGH_Param iGH_Param2, ref int num4, ref int num5, ref Type type2, ref IGH_Param iGH_Param4, ref IGH_Param iGH_Param5, ref object obj8, CodeIDEPythonComponent component)
        {
            // An output entry at num3 leads to step 212 (1 * 6 + 206); any other entry leads to
            // step 206.
            int num165 = (component.getIsGenericMethodBackgroundYellow[num3].IsOutput ? 1 : 0) * 6 + 206;
            state = num165;
        }

        private static List<EntityRefgetPermissionSetSection> ComputerGetDaylightChanges(ref int state, ref int exitKind, ref int exitState, Exception error, ref List<EntityRefgetPermissionSetSection> list, ref string item, ref string[] array, ref object xmlRoot, ref string str, ref Py.GILState gILState, ref object obj10, ref object obj18, ref object obj20, ref IEnumerator enumerator25, ref object obj38, ref object obj45, ref string str53, ref Dictionary<string, (string UnifiedDiff, string Content)> dictionary15, ref Regex regex15, ref IEnumerator enumerator45, ref string str188, ref string str191, ref string str195, ref IDisposable disposable83, ref Dictionary<string, (string UnifiedDiff, string Content)> dictionary49, ref bool found, ref string[] array71, ref int index, ref string str253, ref Match match10, ref int num, ref int num40, ref int num110, ref int num227, ref object obj26, ref string label, ref string str291, ref bool flag, ref string str292, ref string value, ref List<string> list19, ref object obj27, ref object obj28, ref object obj29, ref object obj30, ref List<string> list21, ref object obj31, ref object obj32, ref IEnumerator enumerator46, ref object obj33, ref int num228, ref string str296, ref bool flag2, ref string str297, CodeIDEPythonComponent component)
        {
            disposable83.Dispose();
            exitKind = 3;
            return default;
        }

        private static void SyncTextReaderPrimarySid(ref int state, ref int exitKind, ref int exitState, Exception error, ref object xmlRoot, ref List<EntityRefgetPermissionSetSection> list, ref List<EntityRefgetPermissionSetSection> list3, ref object[] array7, ref int num13, ref int num14, ref object obj25, ref Type type4, ref object obj26, ref MethodInfo methodInfo7, ref object[] array8, ref MethodInfo methodInfo8, ref object obj27, ref Type type5, ref object obj28, ref MethodInfo methodInfo9, ref object[] array9, ref Py.GILState gILState2, ref List<PyObject> list6, ref PyDict pyDict, ref int num21, ref bool flag, ref PyTuple pyTuple, ref PyObject pyObject, ref PyTuple pyTuple2, ref int num22, ref int num23, ref PyObject pyObject2, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Maps the declared Type of entry num13 to a CLR type and builds an empty
            // GH_Structure<T> of that type, so the input can be read as a typed data tree.
            Type type6 = Microsoft.CodeAnalysis.PropertiesToSetPrivate.LdarggetReturnXmlElementName.setShortTimePatterngetMethodName.SwitchWrappersgetPath(component.getIsGenericMethodBackgroundYellow[num13].Type);
            type5 = type6;
            object value = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(new Type[] { type5 }));
            obj28 = value;
            // The predicate is created once and cached in a static field by the ?? assignment, and
            // later calls reuse it; if no IGH_DataAccess method matches, FirstOrDefault returns
            // null and MakeGenericMethod throws.
            MethodInfo methodInfo12 = typeof(IGH_DataAccess).GetMethods().FirstOrDefault(IncreaseBasePrioritySynchronization.getHostCanGenerateUniversalTime ?? (IncreaseBasePrioritySynchronization.getHostCanGenerateUniversalTime = new Func<MethodInfo, bool>(IncreaseBasePrioritySynchronization.InArgsAccessDeniedCallback.RsaAnyUrlIdentityPermission))).MakeGenericMethod(new Type[] { type5 });
            methodInfo9 = methodInfo12;
            object[] parameters = new object[] { num14, obj28 };
            array9 = parameters;
            // Reflection writes out and ref arguments back into the argument array, so after
            // Invoke array9[1] holds whatever the called method assigned; its bool return is
            // discarded.
            _ = (bool)methodInfo9.Invoke(dataAccess, array9);
            // Stores the filled structure at input index num14, so array7 lines up with input
            // parameter order.
            array7[num14] = array9[1];
            int num30 = num14 + 1;
            num14 = num30;
            int num31 = num13 + 1;
            num13 = num31;
            // Loops while entries remain: with a Count of 3, num13 = 2 gives 262 - 12 = 250 (the
            // loop step) and num13 = 3 gives 262 (after the loop).
            int num32 = (num13 < component.getIsGenericMethodBackgroundYellow.Count ? 1 : 0) * -12 + 262;
            state = num32;
        }

        /// <summary>
        /// Does nothing but end with exitKind 0; InvalidProgramExceptionStackFrameHelper is
        /// identical.
        /// </summary>
        private static void ReceiveHandledCountedMbcsString(ref int state, ref int exitKind, ref int exitState, ref getLeaseManagerPollTimeUIFamilyCodePage pending, ref object xmlRoot, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }

        private static List<EntityRefgetPermissionSetSection> OidMemberName(ref int state, ref int exitKind, ref int exitState, Exception error, ref List<EntityRefgetPermissionSetSection> list, ref string item, ref string[] array, ref object xmlRoot, ref string str, ref Py.GILState gILState, ref object obj10, ref object obj18, ref object obj20, ref IEnumerator enumerator25, ref object obj38, ref object obj45, ref string str53, ref Dictionary<string, (string UnifiedDiff, string Content)> dictionary15, ref Regex regex15, ref IEnumerator enumerator45, ref string str188, ref string str191, ref string str195, ref IDisposable disposable83, ref Dictionary<string, (string UnifiedDiff, string Content)> dictionary49, ref bool found, ref string[] array71, ref int index, ref string str253, ref Match match10, ref int num, ref int num40, ref int num110, ref int num227, ref object obj26, ref string label, ref string str291, ref bool flag, ref string str292, ref string value, ref List<string> list19, ref object obj27, ref object obj28, ref object obj29, ref object obj30, ref List<string> list21, ref object obj31, ref object obj32, ref IEnumerator enumerator46, ref object obj33, ref int num228, ref string str296, ref bool flag2, ref string str297, CodeIDEPythonComponent component)
        {
            disposable83.Dispose();
            exitKind = 3;
            return default;
        }

        private static string DiscretionaryAclDefaultedIsDirty(ref int state, ref int exitKind, ref int exitState, Exception error, ref List<string> list, ref string item, ref string text, ref object xmlRoot, ref string str5, ref List<string>.Enumerator enumerator, ref string item34, ref string[] array, ref int count, ref string text16, ref IEnumerator<string> enumerator6, ref string item35, ref IEnumerator<string> enumerator7, ref string str61, ref string item39)
        {
            // Advancing enumerator7 steps through the sequence: another item picks 661 (665 - 4),
            // and the end of the sequence picks 665.
            int num = (enumerator7.MoveNext() ? 1 : 0) * -4 + 665;
            state = num;
            return default;
        }

        private static List<string> getRemovableMinutes(ref int state, ref int exitKind, ref int exitState, Exception error, ref object obj, ref string text, ref List<string> list, ref HashSet<string> hashSet, ref string[] array, ref int num, ref string item, ref List<string>.Enumerator enumerator, ref string str6, CodeIDEPythonComponent component)
        {
            // The List<string>.Enumerator is a struct, so it is kept in the shared ref; later
            // steps advance that same variable, and a copy would not move it on.
            List<string>.Enumerator enumerator2 = component.getExportedTypesWinWindows(item).GetEnumerator();
            enumerator = enumerator2;
            state = 752;
            return default;
        }

        private static bool LocalIndexCheckSumAlgorithmId(ref int state, ref int exitKind, ref int exitState, ref object xmlRoot, ref Version parsedVersion, ref Version requiredVersion, ref string str2, PyRuntimeInfo runtimeInfo)
        {
            // Version.TryParse needs two to four numeric parts and returns false for null, so
            // "3.11.4" goes to 788 while "3" or "3.11.4+" goes to 790 (1 * 2 + 788).
            int num5 = Version.TryParse(runtimeInfo.PythonVersion, out parsedVersion) ? 0 : 1;
            int num6 = num5 * 2 + 788;
            state = num6;
            return default;
        }

        private static string GetPEKindGetEtwSession(ref int state, ref int exitKind, ref int exitState, Exception error, ref List<string> list, ref string item, ref string text, ref object xmlRoot, ref string str6, ref List<string>.Enumerator enumerator, ref string item34, ref string[] array, ref int count, ref string text16, ref IEnumerator<string> enumerator6, ref string item35, ref IEnumerator<string> enumerator7, ref string str61, ref string item39)
        {
            // Leaves with exitKind 5 and exitState 681 and returns no string;
            // ReadAllLinesgetCertFile uses the same pair.
            exitKind = 5;
            exitState = 681;
            return default;
        }

        private static bool FirstStrongIsolateIsCanonical(ref int state, ref int exitKind, ref int exitState, Exception error, ref Py.GILState gILState, ref PyObject pyObject, ref PyObject pyObject2, ref bool flag, CodeIDEPythonComponent component, PyObject target, IGH_PreviewArgs previewArgs)
        {
            // A null pyObject picks step 455, which avoids the Dispose in
            // getKeyNumberEnumSubcategoriesFlags; a live object picks 454.
            int num32 = (pyObject != null) ? 0 : 1;
            int num33 = num32 * 1 + 454;
            state = num33;
            return default;
        }

        private static void ResourceManagerControlTryStartNoGCRegion(ref int state, ref int exitKind, ref int exitState, ref object xmlRoot, CodeIDEPythonComponent component, PyRuntimeInfo runtimeInfo)
        {
            // Copies the Python version and executable path from runtimeInfo into a new selection
            // object that becomes the component's current choice.
            AggregateDictionaryPOLICYGETPRIVATEINFORMATION selection = new AggregateDictionaryPOLICYGETPRIVATEINFORMATION();
            string pythonVersion = runtimeInfo.PythonVersion;
            // A null version is replaced with an empty string, so the stored PythonVersion is
            // never null; xmlRoot also receives the empty char array.
            if (pythonVersion == null)
            {
                char[] empty = new char[0];
                xmlRoot = empty;
                pythonVersion = new string(empty);
            }
            selection.PythonVersion = pythonVersion;
            string pythonExe = runtimeInfo.PythonExe;
            // PythonExe gets the same null-to-empty treatment, so code reading the selection can
            // call string methods on it without a null check.
            if (pythonExe == null)
            {
                char[] empty = new char[0];
                xmlRoot = empty;
                pythonExe = new string(empty);
            }
            selection.PythonExe = pythonExe;
            // The selection is published only after both fields are set, so the component never
            // sees a half-filled selection.
            component.RijndaelManagedTransformModeIsPrime = selection;
            exitKind = 0;
        }

        private static Task BuiltInPermissionFlagsetAllInternalsVisible(ref int state, ref int exitKind, ref int exitState, Exception error, ref object locker, ref bool lockTaken, ref Task pendingTask, CodeIDEPythonComponent component)
        {
            // Monitor.Exit must run on the thread that entered the lock, otherwise it throws
            // SynchronizationLockException; after releasing, the step leaves with exitKind 3.
            Monitor.Exit(locker);
            exitKind = 3;
            return default;
        }

        private static List<EntityRefgetPermissionSetSection> AdministratorgetIsSecuritySafeCritical(ref int state, ref int exitKind, ref int exitState, Exception error, ref List<EntityRefgetPermissionSetSection> list, ref string item, ref string[] array, ref object xmlRoot, ref string str, ref Py.GILState gILState, ref object obj10, ref object obj18, ref object obj20, ref IEnumerator enumerator25, ref object obj38, ref object obj45, ref string str53, ref Dictionary<string, (string UnifiedDiff, string Content)> dictionary15, ref Regex regex15, ref IEnumerator enumerator45, ref string str188, ref string str191, ref string str195, ref IDisposable disposable83, ref Dictionary<string, (string UnifiedDiff, string Content)> dictionary49, ref bool found, ref string[] array71, ref int index, ref string str253, ref Match match10, ref int num, ref int num40, ref int num110, ref int num227, ref object obj26, ref string label, ref string str291, ref bool flag, ref string str292, ref string value, ref List<string> list19, ref object obj27, ref object obj28, ref object obj29, ref object obj30, ref List<string> list21, ref object obj31, ref object obj32, ref IEnumerator enumerator46, ref object obj33, ref int num228, ref string str296, ref bool flag2, ref string str297, CodeIDEPythonComponent component)
        {
            // Tests whether the name at list21[num228] is still missing from dictionary49: missing
            // goes to 187, present goes to 186. An index out of range or a null key would throw.
            int num138 = (!dictionary49.ContainsKey(list21[num228])) ? 1 : 0;
            int num139 = num138 * 1 + 186;
            state = num139;
            return default;
        }

        private static bool CategoryMembershipDataBindableVectorToCollectionAdapter(ref int state, ref int exitKind, ref int exitState, Exception error, ref string action, ref string text, ref HashSet<string> hashSet, ref Py.GILState gILState, ref object obj12, ref object obj13, ref object obj14, ref object obj15, ref IEnumerator enumerator18, ref object obj16, ref IEnumerator enumerator17, ref object obj17, ref string key4, ref IDisposable disposable75, ref int num38, ref string text16, ref bool flag, ref string item40, CodeIDEPythonComponent component)
        {
            // Leaves with exitKind 3 and exitState 381 and returns false.
            exitKind = 3;
            exitState = 381;
            return default;
        }

        private static void setEmbeddedGetSharedStringMaker(ref int state, ref int exitKind, ref int exitState, Exception error, ref Task pendingTask, ref object locker, ref TaskAwaiter taskAwaiter, ref Py.GILState gILState2, ref Exception caughtException, ref Exception rootException, ref string str46, CodeIDEPythonComponent component)
        {
            // Leaves with exitKind 6, resuming at exitState 244.
            exitKind = 6;
            exitState = 244;
        }

        private static void InvalidProgramExceptionStackFrameHelper(ref int state, ref int exitKind, ref int exitState, ref getLeaseManagerPollTimeUIFamilyCodePage pending, ref object xmlRoot, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }

        private static string ReadAllLinesgetCertFile(ref int state, ref int exitKind, ref int exitState, Exception error, ref List<string> list, ref string item, ref string text, ref object xmlRoot, ref string str5, ref List<string>.Enumerator enumerator, ref string item34, ref string[] array, ref int num, ref string text16, ref IEnumerator<string> enumerator6, ref string item35, ref IEnumerator<string> enumerator7, ref string str61, ref string item39)
        {
            exitKind = 5;
            exitState = 681;
            return default;
        }

        private static void getDigestMethodAssemblyReferenceDependentAssemblyGroup(ref int state, ref int exitKind, ref int exitState, Exception error, ref Task pendingTask, ref object locker, ref TaskAwaiter taskAwaiter, ref Py.GILState gILState2, ref Exception caughtException, ref Exception rootException, ref string str46, CodeIDEPythonComponent component)
        {
            // Clears the static pythonReadyThisSolve flag, which is shared across all component
            // instances, and then moves to step 228.
            pythonReadyThisSolve = false;
            state = 228;
        }

        private static List<string> MaximumAgeUnitSetReturnType(ref int state, ref int exitKind, ref int exitState, Exception error, ref List<string> list, ref bool flag, ref string str, ref object xmlRoot, ref IEnumerator<string> enumerator, ref string item34, ref string str30, ref string str49)
        {
            // num is fixed at 1, so the computed state is always 0 * 1 + 719 = 719.
            int num = 1;
            int num2 = ((num != 0) ? 0 : 1) * 1 + 719;
            state = num2;
            return default;
        }

        private static void getReferenceCountValueAssemblyReferenceDependentAssemblySupportUrl(ref int state, ref int exitKind, ref int exitState, Exception error, ref Task pendingTask, ref object locker, ref TaskAwaiter taskAwaiter, ref Py.GILState gILState2, ref Exception caughtException, ref Exception rootException, ref string str46, CodeIDEPythonComponent component)
        {
            // Py.GIL takes Python's global interpreter lock and returns a state that must be
            // disposed on the same thread to release it; step 237/238 later tests this value for
            // null.
            gILState2 = Py.GIL();
            state = 235;
        }

        private static void ExitCodeIllogicalCallContext(ref int state, ref int exitKind, ref int exitState, Exception error, ref object obj, ref List<EntityRefgetPermissionSetSection> list, ref List<EntityRefgetPermissionSetSection> list4, ref object[] array, ref int num13, ref int num14, ref object obj25, ref Type type4, ref object obj26, ref MethodInfo methodInfo7, ref object[] array7, ref MethodInfo methodInfo8, ref object obj27, ref Type type5, ref object obj28, ref MethodInfo methodInfo9, ref object[] array9, ref Py.GILState gILState2, ref List<PyObject> list6, ref PyDict pyDict, ref int num21, ref bool flag, ref PyTuple pyTuple, ref PyObject pyObject, ref PyTuple pyTuple2, ref int num22, ref int num23, ref PyObject pyObject2, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // A non-empty list4 makes num191 zero and picks 287; an empty one makes it -1, and -1
            // * -1 + 287 = 288.
            int num191 = ((list4.Count > 0) ? 1 : 0) + -1;
            int num192 = num191 * -1 * 1 + 287;
            state = num192;
        }

        private static void WindowManagedThreadId(ref int state, ref int exitKind, ref int exitState, Exception error, ref object obj, ref List<EntityRefgetPermissionSetSection> list, ref List<EntityRefgetPermissionSetSection> list4, ref object[] array, ref int num13, ref int num14, ref object obj25, ref Type type4, ref object obj26, ref MethodInfo methodInfo7, ref object[] array7, ref MethodInfo methodInfo8, ref object obj27, ref Type type5, ref object obj28, ref MethodInfo methodInfo9, ref object[] array9, ref Py.GILState gILState2, ref List<PyObject> list6, ref PyDict pyDict, ref int num21, ref bool flag, ref PyTuple pyTuple, ref PyObject pyObject, ref PyTuple pyTuple2, ref int num22, ref int num23, ref PyObject pyObject2, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // A null pyDict picks step 295, a built dictionary picks 294.
            int num197 = (pyDict != null) ? 0 : 1;
            int num198 = num197 * 1 + 294;
            state = num198;
        }

        private static void ReflectionOnlyGetTypeIntrospectionExtensions(ref int state, ref int exitKind, ref int exitState, Exception error, ref Task pendingTask, ref object locker, ref TaskAwaiter taskAwaiter, ref Py.GILState gILState2, ref Exception caughtException, ref Exception rootException, ref string str46, CodeIDEPythonComponent component)
        {
            // Walks one level down the exception chain on each pass. For A wrapping B wrapping C,
            // the first pass sets root to B; B has an inner exception, so 1 * -2 + 243 = 241 loops
            // again. The second pass sets root to C, which has none, giving 243. rootException
            // must still have an inner exception on entry, or the next line throws.
            Exception innerException = rootException.InnerException;
            rootException = innerException;
            int num68 = (rootException.InnerException == null) ? 0 : 1;
            int num69 = num68 * -2 + 243;
            state = num69;
        }

        private static bool DynamicBaseOldValue(ref int state, ref int exitKind, ref int exitState, Exception error, ref string action, ref string text, ref HashSet<string> hashSet, ref Py.GILState gILState, ref object obj12, ref object obj13, ref object obj14, ref object obj15, ref IEnumerator enumerator18, ref object obj16, ref IEnumerator enumerator17, ref object obj17, ref string key4, ref IDisposable disposable75, ref int num38, ref string text16, ref bool flag, ref string item40, CodeIDEPythonComponent component)
        {
            // Resets the counter num38 to zero before choosing a path by whether the shared static
            // task field is set: null goes to 365, set goes to 366.
            int num = 0;
            num38 = num;
            int num14 = (IsInterfaceArraySegmentEnumerator.GetFieldSigHelpersemaphoreLockTask == null) ? 0 : 1;
            int num15 = num14 * 1 + 365;
            state = num15;
            return default;
        }

        private static string MonthPARAMFLAGFOUT(ref int state, ref int exitKind, ref int exitState, Exception error, ref uint length, ref uint capacity, ref IntPtr intPtr, ref string text, ref string text3, ref object buffer, ref string message)
        {
            // Leaves with exitKind 4 and exitState 622 and returns no string.
            exitKind = 4;
            exitState = 622;
            return default;
        }

        private static List<PyRuntimeInfo> SoapDurationlpValue(ref int state, ref int exitKind, ref int exitState, Exception error, ref bool flag, ref List<PyRuntimeInfo> list, ref List<string>.Enumerator enumerator, ref string item, ref string text, ref PyRuntimeInfo item34, ref string str6, CodeIDEPythonComponent component)
        {
            // The only step in this group that returns a real value: the gathered runtime list,
            // together with exitKind 0.
            List<PyRuntimeInfo> result = list;
            exitKind = 0;
            return result;
        }

        private static bool VTNULLGenerateProgIdForType(ref int state, ref int exitKind, ref int exitState, Exception error, ref object obj, ref byte[] array, ref AggregateDictionaryPOLICYGETPRIVATEINFORMATION selection, ref Version version, ref int num3, ref Task pendingTask, ref TaskAwaiter taskAwaiter, ref Py.GILState gILState4, ref PyModule pyModule, ref RhinoDoc rhinoDoc, ref GH_Document gH_Document, ref PyObject pyObject3, ref Exception exception, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // Gets a task from the component and checks it at once: an unfinished task picks 514
            // (1 * 5 + 509), so control can wait for it, while a finished one continues at 509.
            Task task = component.GetInternalAppIdEventToken();
            pendingTask = task;
            int num69 = (!pendingTask.IsCompleted) ? 1 : 0;
            int num70 = num69 * 5 + 509;
            state = num70;
            return default;
        }

        private static string setCalendarWeekRuleNullReferenceExceptionOnAV(ref int state, ref int exitKind, ref int exitState, Exception error, ref uint length, ref uint capacity, ref IntPtr intPtr, ref string text, ref string text3, ref object buffer, ref string message)
        {
            // Marshal.PtrToStringAnsi reads a zero-terminated ANSI string and returns null for
            // IntPtr.Zero; a null or empty text picks 618 (7 + 611), anything else picks 611.
            string text2 = Marshal.PtrToStringAnsi(intPtr);
            text = text2;
            int num = (string.IsNullOrEmpty(text) ? 1 : 0) * 7 + 611;
            state = num;
            return default;
        }

        private static void CodeAccessPermissionAlgorithmType(ref int state, ref int exitKind, ref int exitState, Exception error, ref Py.GILState gILState, CodeIDEPythonComponent component)
        {
            // A null gILState picks step 473; an acquired one picks 472.
            int num104 = (gILState != null) ? 0 : 1;
            int num105 = num104 * 1 + 472;
            state = num105;
        }

        private static List<EntityRefgetPermissionSetSection> GetTypeFromCLSIDEnumConnectionPoints(ref int state, ref int exitKind, ref int exitState, Exception error, ref List<EntityRefgetPermissionSetSection> list, ref string item, ref string[] array, ref object xmlRoot, ref string str, ref Py.GILState gILState, ref object obj10, ref object obj18, ref object obj20, ref IEnumerator enumerator25, ref object obj38, ref object obj45, ref string str53, ref Dictionary<string, (string UnifiedDiff, string Content)> dictionary15, ref Regex regex15, ref IEnumerator enumerator45, ref string str188, ref string str191, ref string str195, ref IDisposable disposable83, ref Dictionary<string, (string UnifiedDiff, string Content)> dictionary49, ref bool found, ref string[] array71, ref int index, ref string str253, ref Match match10, ref int num, ref int num40, ref int num110, ref int num227, ref object obj26, ref string label, ref string str291, ref bool flag, ref string str292, ref string value, ref List<string> list19, ref object obj27, ref object obj28, ref object obj29, ref object obj30, ref List<string> list21, ref object obj31, ref object obj32, ref IEnumerator enumerator46, ref object obj33, ref int num228, ref string str296, ref bool flag2, ref string str297, CodeIDEPythonComponent component)
        {
            // The as cast yields null when enumerator45 does not implement IDisposable; the null
            // check then picks 182 and so skips the Dispose steps, which would otherwise throw on
            // null. A disposable enumerator picks 181.
            IDisposable disposable77 = enumerator45 as IDisposable;
            disposable83 = disposable77;
            int num165 = (disposable83 != null) ? 0 : 1;
            int num166 = num165 * 1 + 181;
            state = num166;
            return default;
        }
    }
}
