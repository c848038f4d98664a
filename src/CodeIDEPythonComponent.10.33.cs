/*
 * Static step functions for the Python scripting component, each doing a small piece of work on
 * values passed by reference and then reporting where control goes next. Routing uses three shared
 * ref ints: a step either writes a computed code into argbIndex, or writes a pair into widthIndex
 * and zoomIndex, or resets widthIndex to zero. Branch codes are built as (condition ? x : y) *
 * step + base, so one test picks one of two codes with a fixed gap between them. Most steps return
 * default or null. Only the two folder lookups return a real path, and anything that must outlast
 * a step lives in the ref arguments or on the component passed as directory.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.UI;
using Timer = System.Windows.Forms.Timer;
using GhostWriter.Core;
using GhostWriter.Models.Common;
using GhostWriter.Report;
using TimeoutException = System.TimeoutException;
using UCOMIReflectMemberAccessMask = GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask;
using SafeLibraryHandlegetAssemblyQualifiedName = GhostWriter.getSHADateTimeOffsetMarshaler.SafeLibraryHandlegetAssemblyQualifiedName;

namespace GhostWriter
{
    /// <summary>
    /// Code IDE for Python scripting
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        #region Methods

        /// <summary>
        /// Builds the path of the Python DLL from the runtime description, then branches on whether
        /// a library folder is configured.
        /// </summary>
        static PyRuntimeInfo ReferenceSerializationNullKey(ref int argbIndex, ref int widthIndex, ref int zoomIndex, Exception ex, ref object sender, ref Process process, ref string data, ref string fileName, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref PyRuntimeInfo pyRuntimeInfo, ref string[] args,ref PyRuntimeInfo runtime, ref string pyDll, ref string pythonNet, ref Exception lastError, ref string s, string arg, bool val, bool isIgnoreCase)
        {
            // Path.Combine throws ArgumentNullException if PythonHome or VersionDll is null. If
            // VersionDll is already a rooted path, it replaces PythonHome entirely. The result
            // goes back through pyDll so later steps can load from it.
            pyDll = Path.Combine(runtime.PythonHome, runtime.VersionDll);
            // A null or empty PythonLib multiplies 0 and routes to 715. Any non-empty value routes
            // to 716.
            int nextState = (string.IsNullOrEmpty(runtime.PythonLib) ? 0 : 1) * 1 + 715;
            argbIndex = nextState;

            // The PyRuntimeInfo return value carries nothing. The outputs are pyDll and argbIndex.
            return default;
        }

        /// <summary>
        /// Compares arg and val ordinally without regard to case and stores the answer in
        /// isIgnoreCase for the caller. The routing pair is fixed, so the comparison does not
        /// change the next step.
        /// </summary>
        static bool getCodeBaseMayCorruptAppDomain(ref int argbIndex, ref int widthIndex, ref int zoomIndex, Exception ex, ref StringComparison comparison, ref bool isIgnoreCase, string arg, string val)
        {
            // string.Equals with OrdinalIgnoreCase returns true when both strings are null and
            // false when only one is null. For example, "Python" and "PYTHON" compare equal.
            bool isEqual = string.Equals(arg, val, StringComparison.OrdinalIgnoreCase);
            isIgnoreCase = isEqual;
            widthIndex = 5;
            zoomIndex = 754;

            return default;
        }

        /// <summary>
        /// Of its many ref arguments, only cStruct is read. The step decides the next code from
        /// whether cStruct holds a value.
        /// </summary>
        static List<UCOMIReflectMemberAccessMask> DescriptionMetadataIconFilegetDefault(ref int argbIndex, ref int widthIndex, ref int zoomIndex, Exception ex, ref List<UCOMIReflectMemberAccessMask> result, ref string hexColor, ref string[] lines, ref object enablingObject, ref string ev, ref Py.GILState GIL, ref object    segments, ref object scale, ref object factor, ref IEnumerator    point, ref object p, ref object j, ref string filePath, ref Dictionary<string, (string prefix, string var)> vTypesParam, ref Regex regex, ref IEnumerator match, ref string relativeRoot, ref string portableAssembly, ref string combinePath, 
        ref IDisposable vInitPtr, ref Dictionary<string, (string prefix, string var)> aVType, ref bool isThreshold, ref string[] leafNameSplit, ref int icNameDivIndexNeg, ref string aPathCutAssembly, ref Match argbIndexNeg15, ref int icNameDivIndex, ref int icNameDivIndexLz, ref int icNameDivIndexNum, ref int icNameDivIndexSubgroup, ref object icNameDivTarget, ref string icNameDiv, ref string icNameDivGt6, ref bool icNameDivLz, ref string icNameDivPrefix, ref string icNameDivNameNotGian, ref List<string> selectorFileExtSelected, ref object selectorFileExtBase, ref object MonoStart, ref object groupsHTCIsDescendant, ref object selectorFileExtAdditionalPath, ref List<string> relativeRootSplit, ref object nnLinks, ref object cStruct, ref IEnumerator wordCount, ref object result2, ref int result1, ref string webPage, ref bool specificYear, ref string portableAssemblyName, CodeIDEPythonComponent directory)
        {
            // The comparison goes through the dynamic binder, so the runtime type of cStruct
            // decides how == is resolved. A null value gives 1 * 18 + 160 = 178, and anything else
            // gives 160.
            int num26 = ((dynamic)cStruct == null ? 1 : 0) * 18 + 160;
            argbIndex = num26;

            return default;
        }

        /// <summary>
        /// Tries to read the runtime's PythonVersion as a System.Version and branches on success.
        /// </summary>
        static bool CDRomREQUIRESNEW(ref int argbIndex, ref int widthIndex, ref int zoomIndex, ref object element, ref Version version, ref Version version2, ref string n, PyRuntimeInfo pyRuntimeInfo)
        {
            // Version.TryParse needs at least major.minor: "3.9" and "3.11.4" parse, but "3",
            // "3.9rc1" and null fail. Success routes to 731 and failure routes to 733. The parsed
            // value is written back through version even when control moves on.
            int icNameDiv = (Version.TryParse(pyRuntimeInfo.PythonVersion, out version) ? 0 : 1) * 2 + 731;
            argbIndex = icNameDiv;

            return default;
        }

        /// <summary>
        /// Reads the file name of the process module the enumerator currently points at and
        /// branches on whether it is usable.
        /// </summary>
        static string InternalRemotingServicesLocalSig(ref int argbIndex, ref int widthIndex, ref int zoomIndex, Exception ex, ref Process process, ref object element, ref Regex regex, ref IEnumerator processModule, ref string assemblyPath, ref string assemblyName, ref string text, ref IDisposable text1)
        {
            // The cast assumes the enumerator walks ProcessModule items. Any other element type
            // throws InvalidCastException, and reading Current before a successful MoveNext is
            // invalid for the enumerator.
            assemblyPath = ((ProcessModule)processModule.Current).FileName;

            // A null or empty module path routes to 573, and a real path routes to 571.
            int nextState = (string.IsNullOrEmpty(assemblyPath) ? 1 : 0) * 2 + 571;
            argbIndex = nextState;

            return default;
        }

        /// <summary>
        /// Only resets widthIndex and reports false. argbIndex and zoomIndex keep whatever the
        /// previous step wrote.
        /// </summary>
        static bool IMPALWAYSFLOWThrowOnUnmappableCharDisabled(ref int argbIndex, ref int widthIndex, ref int zoomIndex, Exception ex, ref string assemblyQualifiedName, ref object candidateType, ref HashSet<string> visited, ref SafeLibraryHandlegetAssemblyQualifiedName handleChar, ref IEnumerator<string> cachedValue, ref string key, ref string processId, ref bool args, CodeIDEPythonComponent directory)
        {
            widthIndex = 0;
            return false;
        }

        /// <summary>
        /// Only resets widthIndex, so the routing codes from the previous step stay in effect.
        /// </summary>
        static void ConvertTimeConvertTime(ref int argbIndex, ref int widthIndex, ref int zoomIndex, ref string workingDirectory, bool val, PyRuntimeInfo pyRuntimeInfo)
        {
            widthIndex = 0;
        }

        /// <summary>
        /// Routes unconditionally to 429 without touching the script, document or GIL arguments.
        /// </summary>
        static void ContractRuntimeIgnoredAttributeRSA(ref int argbIndex, ref int widthIndex, ref int zoomIndex, Exception ex, ref string code, ref string scriptPath, ref Py.GILState GIL,
            ref object sys, ref object os, ref RhinoDoc value, ref GH_Document ghDocument, ref PyObject script, ref Exception ret, CodeIDEPythonComponent directory)
        {
            argbIndex = 429;
        }

        /// <summary>
        /// Copies the settings object onto the component so it stays available after this step
        /// returns, then writes a fixed routing pair.
        /// </summary>
        static bool getProtectedIsTokenProperlyAssigned(ref int argbIndex, ref int widthIndex, ref int zoomIndex, Exception ex, ref object sender, ref byte[] output, ref FilterTasksFromWorkItemsdroot diffusionPenetrationSettingsSecName, ref Version version, ref int count, ref Task p, ref TaskAwaiter awaiter, ref Py.GILState GIL,  ref RhinoDoc rhinoDoc,  ref GH_Document grasshopperDocument, ref PyObject pythonComponent, ref Exception exception, CodeIDEPythonComponent directory, GH_IReader reader)
        {
            // The assignment replaces any earlier value held in that field on directory.
            directory.WinRTClassActivatorKeyNotFoundException = diffusionPenetrationSettingsSecName;
            widthIndex = 6;
            zoomIndex = 449;
            return default;
        }

        /// <summary>
        /// Advances a loop index over the component's IsCanceledMachine collection and decides
        /// whether another pass is needed.
        /// </summary>
        static void getRelatedActivityIdCreateType(ref int argbIndex, ref int widthIndex, ref int zoomIndex, ref List<UCOMIReflectMemberAccessMask> enumerable, ref List<UCOMIReflectMemberAccessMask> enumerable2, ref int index, ref int index2, ref Type vTypes, ref IGH_Param iDxRootPath, ref IGH_Param iDxRoot, ref int variant, ref int num17, ref Type type, ref IGH_Param param, ref IGH_Param tempParam, ref object inputString, CodeIDEPythonComponent directory)
        {
            // The index is incremented before the bound check, so the caller must start it one
            // below the first element to visit.
            int num27 = index2 + 1;
            index2 = num27;
            // With Count = 3: index2 going from 1 to 2 is still in range, giving 1 * -9 + 214 =
            // 205. Going from 2 to 3 ends the loop at 214. An empty collection always takes 214.
            int nextState = ((index2 < directory.IsCanceledMachine.Count) ? 1 : 0) * -9 + 214;
            argbIndex = nextState;
        }

        /// <summary>
        /// Tests the loop counter id against the assemblyPath list. Nothing else among the many ref
        /// arguments is read or written.
        /// </summary>
        static List<UCOMIReflectMemberAccessMask> CreateMDgetIsNestedFamily(ref int argbIndex, ref int widthIndex, ref int zoomIndex, Exception ex, ref List<UCOMIReflectMemberAccessMask> result, ref string str, ref string[] strArray, ref object strDt, ref string mng, ref Py.GILState GIL, ref object x, ref object d, ref object closeMailSlotStruct, ref IEnumerator i, ref object hexColor, ref object hexPair, ref string assemblyName, ref Dictionary<string, (string prefix, string newName)> withPrefix, ref Regex regex, ref IEnumerator match,
            ref string text, ref string new_text, ref string removed_text, ref IDisposable text1, ref Dictionary<string, (string prefix, string newName)> withoutPrefix, ref bool isSelect, ref string[] updated_lines, ref int index_line, ref string prefix, ref Match length__, ref int strDT_Index, ref int strDT_lastIndex, ref int strDT_lastLength, ref int strDT_subLength, ref object obj, ref string subgroup, ref string d1, ref bool d1Index, ref string d1NameWoGlobal, ref string d1Prefix, ref List<string> assemblyPath, ref object closeMailSlotStructCx, ref object closeMailSlotStructScale, ref object closeMailSlotStructStep, ref object text2, ref List<string> text3, ref object mirrorPortfolio, ref object closeMailSlotStructIterator, ref IEnumerator word, ref object wordSpan, ref int id, ref string menuItemId, ref bool cx, ref string label, CodeIDEPythonComponent directory)
        {
            // In range gives 1 * -5 + 189 = 184, and past the end gives 189. id is not advanced
            // here, so another step must increment it or the loop will not progress.
            int nextState = ((id < assemblyPath.Count) ? 1 : 0) * -5 + 189;
            argbIndex = nextState;

            return default;
        }

        /// <summary>
        /// Branches on whether a static member of the component's shared holder has been set.
        /// </summary>
        static List<UCOMIReflectMemberAccessMask> getExtensionsetLongTimePattern(ref int argbIndex, ref int widthIndex, ref int zoomIndex, Exception ex, ref List<UCOMIReflectMemberAccessMask> result, ref string str, ref string[] strArray, ref object strDt, ref string mng, ref Py.GILState GIL, ref object x, ref object d, ref object closeMailSlotStruct, ref IEnumerator i, ref object hexColor, ref object hexPair, ref string assemblyName, ref Dictionary<string, (string prefix, string newName)> withPrefix, ref Regex regex, ref IEnumerator match,
            ref string text, ref string new_text, ref string removed_text, ref IDisposable text1, ref Dictionary<string, (string prefix, string newName)> withoutPrefix, ref bool isSelect, ref string[] updated_lines, ref int index_line, ref string prefix, ref Match length__, ref int strDT_Index, ref int strDT_lastIndex, ref int strDT_lastLength, ref int strDT_subLength, ref object obj, ref string subgroup, ref string d1, ref bool d1Index, ref string d1NameWoGlobal, ref string d1Prefix, ref List<string> assemblyPath, ref object closeMailSlotStructCx, ref object closeMailSlotStructScale, ref object closeMailSlotStructStep, ref object text2, ref List<string> text3, ref object mirrorPortfolio, ref object closeMailSlotStructIterator, ref IEnumerator word, ref object wordSpan, ref int id, ref string menuItemId, ref bool cx, ref string label, CodeIDEPythonComponent directory)
        {
            int num32;
            // A null member routes to 143, and an assigned member routes to 144. Only the
            // reference is checked; nothing is created here.
            if (CodeIDEPythonComponent.MonitoringSurvivedMemorySizeCOMServerThreadingModel.AbsentOriginSchemesetEventHandle == null) num32 = 0; else{
                num32 = 1;
            }
            argbIndex = num32 * 1 + 143;
            return default;
        }

        /// <summary>
        /// Parses the version of the runtime held on obj straight into obj's own field, so the
        /// result stays on that object for later steps.
        /// </summary>
        static LeftToRightIsolateStateMachineAttribute AlgorithmIDApplicationSecurityManager(ref int argbIndex, ref int widthIndex, ref int zoomIndex, ref NoBufferingMachineAccount obj, ref List<PyRuntimeInfo> hashAlgorithmsList, ref object element, ref PyRuntimeInfo componentName, ref PyRuntimeInfo externalFileList, ref PyRuntimeInfo result, ref DefaultInterpolatedStringHandler interpolated, ref string versionString, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, FilterTasksFromWorkItemsdroot diffusionPenetrationSettingsSecName, CodeIDEPythonComponent directory)
        {
            // The polarity here is the reverse of CDRomREQUIRESNEW: a successful parse routes to
            // 543 and a failed parse routes to 542. For example, "3.10" parses and routes to 543.
            int nextState = (Version.TryParse(obj.AgePendingBuffersResultsDuplicate.PythonVersion, out obj.IsCreatedMetadataToken) ? 1 : 0) * 1 + 542;
            argbIndex = nextState;
            return default;
        }

        /// <summary>
        /// Branches on whether the runtime description names a DLL.
        /// </summary>
        static PyRuntimeInfo KeyNamerangeSize(ref int argbIndex, ref int widthIndex, ref int zoomIndex, Exception ex, ref object Sender, ref Process process, ref string stdOut, ref string error, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref PyRuntimeInfo pyRuntimeInfo, ref string[] lines, ref PyRuntimeInfo runtime, ref string majorVersion, ref string minorVersion, ref Exception ex2, ref string text, string s, bool b, bool ignoreCase)
        {
            // A null or empty VersionDll routes to 1 * 7 + 714 = 721, and any name routes to 714.
            int nextState = (string.IsNullOrEmpty(runtime.VersionDll) ? 1 : 0) * 7 + 714;
            argbIndex = nextState;
            return default;
        }

        /// <summary>
        /// Routes on the flag b alone, ignoring the other arguments.
        /// </summary>
        static PyRuntimeInfo mcultureJapaneseLunisolarCalendar(ref int argbIndex, ref int widthIndex, ref int zoomIndex, Exception ex, ref object Sender, ref Process process, ref string stdOut, ref string error, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref PyRuntimeInfo pyRuntimeInfo, ref string[] lines, ref PyRuntimeInfo runtime, ref string majorVersion, ref string minorVersion, ref Exception ex2, ref string text, string s, bool b, bool ignoreCase)
        {
            // b false gives 723, and b true gives 722.
            int nextState = (b ? 0 : 1) * 1 + 722;
            argbIndex = nextState;
            return default;
        }

        /// <summary>
        /// Returns the component's script folder path as a real value and clears widthIndex so the
        /// caller does not follow a stale pair.
        /// </summary>
        static string StoreLocationinternalOptionsForReplicas(ref int argbIndex, ref int widthIndex, ref int zoomIndex, ref object sender, CodeIDEPythonComponent directory)
        {
            var saveLocation = directory.GetScriptFolderPath();
            widthIndex = 0;
            return saveLocation;
        }

        /// <summary>
        /// Writes the fixed routing pair 4 / 327 without reading the process argument.
        /// </summary>
        static void memidDestructorGetMemberRefProps(ref int argbIndex, ref int widthIndex, ref int zoomIndex, Exception ex, Process msg)
        {
            widthIndex = 4;
            zoomIndex = 327;
        }

        /// <summary>
        /// Branches on whether the third enumerator has been created yet.
        /// </summary>
        static string INVOCATIONFLAGSNONWPFXAPISerializationFieldInfo(ref int argbIndex, ref int widthIndex, ref int zoomIndex, Exception ex, ref List<string> strLst, ref string str, ref string line, ref object strDt, ref string mng, ref List<string>.Enumerator enumerator, ref string commonPrefix, ref string[] words, ref int index, ref string currentWord, ref IEnumerator<string> enumerator2, ref string portfolioId, ref IEnumerator<string> enumerator3, ref string potentialCpe, ref string pcpeXml)
        {
            // A null enumerator3 routes to 611. An existing enumerator, including one already at
            // its end, routes to 610.
            int nextState = (enumerator3 == null ? 1 : 0) * 1 + 610;
            argbIndex = nextState;

            return default;
        }

        /// <summary>
        /// Returns the parent folder of the path stored on the component.
        /// </summary>
        static string ActivityFiltersetAppDomainInitializerArguments(ref int argbIndex, ref int widthIndex, ref int zoomIndex, ref object sender, CodeIDEPythonComponent directory)
        {
            // Directory.GetParent returns null for a root path such as "C:\", and reading FullName
            // then throws NullReferenceException. An empty path throws ArgumentException. For
            // "C:\a\b\file.py" the result is "C:\a\b".
            var parentFolder = Directory.GetParent(directory.AssemblyRequestEntryFieldIdHMACRIPEMD).FullName;
            widthIndex = 0;
            return parentFolder;
        }

        /// <summary>
        /// Takes no data at all and only clears widthIndex.
        /// </summary>
        static void getActivityOptionsMemberCount(ref int argbIndex, ref int widthIndex, ref int zoomIndex)
        {
            widthIndex = 0;
        }

        /// <summary>
        /// Clears widthIndex and returns null. The returned string carries no result.
        /// </summary>
        static string BufferWidthTryOffset(ref int argbIndex, ref int widthIndex, ref int zoomIndex, Exception ex, ref List<string> strLst, ref string str, ref string line, ref object strDt, ref string mng, ref List<string>.Enumerator enumerator, ref string commonPrefix, ref string[] words, ref int index, ref string currentWord, ref IEnumerator<string> enumerator2, ref string portfolioId, ref IEnumerator<string> enumerator3, ref string potentialCpe, ref string pcpeXml)
        {
            widthIndex = 0;
            return null;
        }

        /// <summary>
        /// Writes the routing pair 1 / 624 and returns null.
        /// </summary>
        static string CAPTCASearcherContextID(ref int argbIndex, ref int widthIndex, ref int zoomIndex, Exception ex, ref List<string> strLst, ref string str, ref string line, ref object strDt, ref string mng, ref List<string>.Enumerator enumerator, ref string commonPrefix, ref string[] words, ref int index, ref string currentWord, ref IEnumerator<string> enumerator2, ref string portfolioId, ref IEnumerator<string> enumerator3, ref string potentialCpe, ref string pcpeXml)
        {
            widthIndex = 1;
            zoomIndex = 624;
            return null;
        }

        /// <summary>
        /// Writes the routing pair 5 / 701 and returns null. The list and hash set arguments are
        /// left untouched.
        /// </summary>
        static List<string> StlocSQWord(ref int argbIndex, ref int widthIndex, ref int zoomIndex, Exception ex, ref object element, ref string reference, ref List<string> list, ref HashSet<string> hashSet, ref string[] cmdArgs, ref int i, ref string arg, ref List<string>.Enumerator enumerator, ref string current, CodeIDEPythonComponent directory)
        {
            widthIndex = 5;
            zoomIndex = 701;
            return null;
        }

        /// <summary>
        /// Calls a Python object held by the component with prepared positional and keyword
        /// arguments. It then chooses the next code from how many items the second list holds.
        /// </summary>
        static void BCLDebugToFourDigitYear(ref int argbIndex, ref int widthIndex, ref int zoomIndex, Exception ex, ref object scale, ref List<UCOMIReflectMemberAccessMask> result, ref List<UCOMIReflectMemberAccessMask> enumerable2, ref object[] objects, ref int index, ref int num15, ref object scale1, ref Type type, ref object obj, ref MethodInfo methodInfo, ref object[] objects1, ref MethodInfo methodInfo1, ref object factor, ref Type type1, ref object scale2, ref MethodInfo methodInfo2, ref object[] objects2, ref Py.GILState GIL, ref List<PyObject> pyObjects, ref PyDict pyDict, ref int index1, ref bool boolIndex,ref PyTuple pyTuple, ref PyObject accumulator, ref PyTuple pyTuple1, ref int num16, ref int num17, ref PyObject pyObject, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent directory, IGH_DataAccess da)
        {
            // The stored object must be a PyObject, or the cast throws InvalidCastException.
            // pyTuple supplies positional arguments and pyDict supplies keywords. An error raised
            // inside Python surfaces as a .NET exception from Invoke instead of a return value.
            PyObject pyObject2 = ((PyObject)directory.LastCalledTypeAtIdref).Invoke(pyTuple, pyDict);
            // The call result is kept in accumulator so later steps can read or combine it.
            accumulator = pyObject2;

            // The expression (c - 1) * -1 equals 1 - c, where c is 1 when the list has more than
            // one item. Count 2 or more gives 0 * 10 + 276 = 276, and Count 0 or 1 gives 286.
            argbIndex = (((enumerable2.Count > 1 ? 1 : 0) + -1) * -1) * 10 + 276;
        }

        /// <summary>
        /// Checks whether the match enumerator needs disposing and records the disposable view of
        /// it in text1.
        /// </summary>
        static List<UCOMIReflectMemberAccessMask> getItemsGenericEqualityComparer(ref int argbIndex, ref int widthIndex, ref int zoomIndex, Exception ex, ref List<UCOMIReflectMemberAccessMask> result, ref string str, ref string[] strArray, ref object strDt, ref string mng, ref Py.GILState GIL, ref object x, ref object d, ref object closeMailSlotStruct, ref IEnumerator i, ref object hexColor, ref object hexPair, ref string assemblyName, ref Dictionary<string, (string prefix, string newName)> withPrefix, ref Regex regex, ref IEnumerator match,
            ref string text, ref string new_text, ref string removed_text, ref IDisposable text1, ref Dictionary<string, (string prefix, string newName)> withoutPrefix, ref bool isSelect, ref string[] updated_lines, ref int index_line, ref string prefix, ref Match length__, ref int strDT_Index, ref int strDT_lastIndex, ref int strDT_lastLength, ref int strDT_subLength, ref object obj, ref string subgroup, ref string d1, ref bool d1Index, ref string d1NameWoGlobal, ref string d1Prefix, ref List<string> assemblyPath, ref object closeMailSlotStructCx, ref object closeMailSlotStructScale, ref object closeMailSlotStructStep, ref object text2, ref List<string> text3, ref object mirrorPortfolio, ref object closeMailSlotStructIterator, ref IEnumerator word, ref object wordSpan, ref int id, ref string menuItemId, ref bool cx, ref string label, CodeIDEPythonComponent directory)
        {
            // The as cast yields null both when match is null and when its type does not implement
            // IDisposable. The stored reference lets a later step dispose it.
            text1 = match as IDisposable;

            // No disposable routes to 141, and a disposable routes to 140.
            int num37 = ((text1 == null) ? 1 : 0) * 1 + 140;
            argbIndex = num37;
            return default;
        }

        /// <summary>
        /// Writes the routing pair 3 / 183 without reading any of its arguments.
        /// </summary>
        static List<UCOMIReflectMemberAccessMask> DirectoryInfosetNumberNegativePattern(ref int argbIndex, ref int widthIndex, ref int zoomIndex, Exception ex, ref List<UCOMIReflectMemberAccessMask> result, ref string str, ref string[] strArray, ref object strDt, ref string mng, ref Py.GILState GIL, ref object x, ref object d, ref object closeMailSlotStruct, ref IEnumerator i, ref object hexColor, ref object hexPair, ref string assemblyName, ref Dictionary<string, (string prefix, string newName)> withPrefix, ref Regex regex, ref IEnumerator match,
            ref string text, ref string new_text, ref string removed_text, ref IDisposable text1, ref Dictionary<string, (string prefix, string newName)> withoutPrefix, ref bool isSelect, ref string[] updated_lines, ref int index_line, ref string prefix, ref Match length__, ref int strDT_Index, ref int strDT_lastIndex, ref int strDT_lastLength, ref int strDT_subLength, ref object obj, ref string subgroup, ref string d1, ref bool d1Index, ref string d1NameWoGlobal, ref string d1Prefix, ref List<string> assemblyPath, ref object closeMailSlotStructCx, ref object closeMailSlotStructScale, ref object closeMailSlotStructStep, ref object text2, ref List<string> text3, ref object mirrorPortfolio, ref object closeMailSlotStructIterator, ref IEnumerator word, ref object wordSpan, ref int id, ref string menuItemId, ref bool cx, ref string label, CodeIDEPythonComponent directory)
        {

            widthIndex = 3;
            zoomIndex = 183;
            return default;
        }

        /// <summary>
        /// Branches on whether the runtime result object exists.
        /// </summary>
        static void pUnkOidGroup(ref int argbIndex, ref int widthIndex, ref int zoomIndex, ref LeftToRightIsolateStateMachineAttribute pyRuntimeInfo, ref object element, ref DefaultInterpolatedStringHandler interpolatedStringHandler, CodeIDEPythonComponent directory)
        {
            // A non-null value routes to 519, and a null value routes to 1 * 4 + 519 = 523.
            int nextState = (pyRuntimeInfo != null ? 0 : 1) * 4 + 519;
            argbIndex = nextState;
        }

        /// <summary>
        /// Cleans up a candidate interpreter path and branches on whether that file exists.
        /// </summary>
        static List<string> RemotingProfilerEventPercentGroupSizes(ref int argbIndex, ref int widthIndex, ref int zoomIndex, Exception ex, ref List<string> strLst, ref bool flag, ref string str, ref object state, ref IEnumerator<string> enumerator, ref string item, ref string itemToTest, ref string condaDir)
        {
            // Whitespace is trimmed before quotes, so an input like ' "C:\env\python.exe" '
            // becomes C:\env\python.exe. Trimming quotes first would leave the quotes behind the
            // spaces. A null condaDir throws NullReferenceException, and the cleaned value is
            // written back through the ref.
            condaDir = condaDir.Trim().Trim('"');
            // File.Exists returns false for directories, inaccessible paths and invalid names. An
            // existing file routes to 655, and everything else routes to 664.
            int nextState = (File.Exists(condaDir) ? 0 : 1) * 9 + 655;
            argbIndex = nextState;

            return default;
        }

        /// <summary>
        /// Invokes a delegate held on the component's shared static holder with x and mng, stores
        /// the result, and then branches on a second static member.
        /// </summary>
        static List<UCOMIReflectMemberAccessMask> CheckOpenSubKeyWithWritablePermissionNativeCppClassAttribute(ref int argbIndex, ref int widthIndex, ref int zoomIndex, Exception ex, ref List<UCOMIReflectMemberAccessMask> result, ref string str, ref string[] strArray, ref object strDt, ref string mng, ref Py.GILState GIL, ref object x, ref object d, ref object closeMailSlotStruct, ref IEnumerator i, ref object hexColor, ref object hexPair, ref string assemblyName, ref Dictionary<string, (string prefix, string newName)> withPrefix, ref Regex regex, ref IEnumerator match,
            ref string text, ref string new_text, ref string removed_text, ref IDisposable text1, ref Dictionary<string, (string prefix, string newName)> withoutPrefix, ref bool isSelect, ref string[] updated_lines, ref int index_line, ref string prefix, ref Match length__, ref int strDT_Index, ref int strDT_lastIndex, ref int strDT_lastLength, ref int strDT_subLength, ref object obj, ref string subgroup, ref string d1, ref bool d1Index, ref string d1NameWoGlobal, ref string d1Prefix, ref List<string> assemblyPath, ref object closeMailSlotStructCx, ref object closeMailSlotStructScale, ref object closeMailSlotStructStep, ref object text2, ref List<string> text3, ref object mirrorPortfolio, ref object closeMailSlotStructIterator, ref IEnumerator word, ref object wordSpan, ref int id, ref string menuItemId, ref bool cx, ref string label, CodeIDEPythonComponent directory)
        {
            // The delegate receives the holder member itself as its first argument, followed by x
            // and mng. Whatever it returns becomes the new closeMailSlotStruct, replacing the
            // earlier value.
            closeMailSlotStruct = CodeIDEPythonComponent.MonitoringSurvivedMemorySizeCOMServerThreadingModel.FileHashAlgorithmBinaryWriter.Target(CodeIDEPythonComponent.MonitoringSurvivedMemorySizeCOMServerThreadingModel.FileHashAlgorithmBinaryWriter, x, mng);

            int num2;
            // The branch tests a different member from the delegate just called. A null member
            // routes to 58, and an assigned member routes to 59.
            if (CodeIDEPythonComponent.MonitoringSurvivedMemorySizeCOMServerThreadingModel.addProcessExitResolveSystemPolicy == null) num2 = 0; else{
                num2 = 1;
            }
            argbIndex = num2 * 1 + 58;
            return default;
        }

        /// <summary>
        /// Looks for the first runtime in the list that satisfies the predicate carried on element,
        /// and branches on whether one was found.
        /// </summary>
        static LeftToRightIsolateStateMachineAttribute NativeCalendarNameInitial(ref int argbIndex, ref int widthIndex, ref int zoomIndex, ref NoBufferingMachineAccount element, ref List<PyRuntimeInfo> pyRuntimeInfos, ref object enablingObject, ref PyRuntimeInfo d1, ref PyRuntimeInfo d2Internal, ref PyRuntimeInfo defaultValue, ref DefaultInterpolatedStringHandler interpolated, ref string versionString, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, FilterTasksFromWorkItemsdroot diffusionPenetrationSettingsSecName, CodeIDEPythonComponent directory)
        {
            // FirstOrDefault returns null when the list is empty or nothing matches, and throws
            // ArgumentNullException if the list or the predicate is null. Only the first match is
            // kept, so list order decides among several candidates.
            PyRuntimeInfo firstMatch = System.Linq.Enumerable.FirstOrDefault(pyRuntimeInfos, element.SortableDateTimePatternObjectUser);
            d2Internal = firstMatch;

            int isMissing;
            if (d2Internal != null) isMissing = 0; else{
                isMissing = 1;
            }
            // A found runtime gives 0 * 1 + 540 = 540, and a missing runtime gives 541.
            int nextState = isMissing * 1 + 540;
            argbIndex = nextState;
            return default;
        }

        /// <summary>
        /// Routes on whether a GIL state object has been acquired.
        /// </summary>
        static List<UCOMIReflectMemberAccessMask> MinorUnknownValue(ref int argbIndex, ref int widthIndex, ref int zoomIndex, Exception ex, ref List<UCOMIReflectMemberAccessMask> result, ref string str, ref string[] strArray, ref object strDt, ref string mng, ref Py.GILState GIL, ref object x, ref object d, ref object closeMailSlotStruct, ref IEnumerator i, ref object hexColor, ref object hexPair, ref string assemblyName, ref Dictionary<string, (string prefix, string newName)> withPrefix, ref Regex regex, ref IEnumerator match,
            ref string text, ref string new_text, ref string removed_text, ref IDisposable text1, ref Dictionary<string, (string prefix, string newName)> withoutPrefix, ref bool isSelect, ref string[] updated_lines, ref int index_line, ref string prefix, ref Match length__, ref int strDT_Index, ref int strDT_lastIndex, ref int strDT_lastLength, ref int strDT_subLength, ref object obj, ref string subgroup, ref string d1, ref bool d1Index, ref string d1NameWoGlobal, ref string d1Prefix, ref List<string> assemblyPath, ref object closeMailSlotStructCx, ref object closeMailSlotStructScale, ref object closeMailSlotStructStep, ref object text2, ref List<string> text3, ref object mirrorPortfolio, ref object closeMailSlotStructIterator, ref IEnumerator word, ref object wordSpan, ref int id, ref string menuItemId, ref bool cx, ref string label, CodeIDEPythonComponent directory)
        {
            // A null GIL routes to 196, and a held GIL routes to 195.
            argbIndex = ((GIL != null ? 0 : 1) * 1) + 195;
            return default;
        }

        /// <summary>
        /// Writes the routing pair 4 / 532 and returns default, so the runtime list is not built
        /// here.
        /// </summary>
        static List<PyRuntimeInfo> NewLineTotalChunks(ref int argbIndex, ref int widthIndex, ref int zoomIndex, Exception ex, ref bool val, ref List<PyRuntimeInfo> pyRuntimes, ref List<string>.Enumerator enumerator, ref string i, ref string dyeMetadataSource, ref PyRuntimeInfo pyRuntimeInfo, ref string source, CodeIDEPythonComponent directory)
        {
            widthIndex = 4;
            zoomIndex = 532;
            return default;
        }

        /// <summary>
        /// Routes unconditionally to 619 and returns null.
        /// </summary>
        static string MayCorruptAppDomainTypeNameBuilder(ref int argbIndex, ref int widthIndex, ref int zoomIndex, Exception ex, ref List<string> strLst, ref string str, ref string line, ref object strDt, ref string mng, ref List<string>.Enumerator enumerator, ref string commonPrefix, ref string[] words, ref int index, ref string currentWord, ref IEnumerator<string> enumerator2, ref string portfolioId, ref IEnumerator<string> enumerator3, ref string potentialCpe, ref string pcpeXml)
        {
            argbIndex = 619;
            return null;
        }

        /// <summary>
        /// Writes the routing pair 4 / 582 without reading the process or the text arguments.
        /// </summary>
        static string SerializationMaskIsLcid(ref int argbIndex, ref int widthIndex, ref int zoomIndex, Exception ex, ref Process process, ref object sender, ref Regex regex, ref IEnumerator match, ref string text, ref string new_text, ref string removed_text, ref IDisposable text1)
        {
            widthIndex = 4;
            zoomIndex = 582;
            return default;
        }

        /// <summary>
        /// Collects the enumerator's current string into the list and then advances to the next
        /// item.
        /// </summary>
        static List<string> FalseStringCheck(ref int argbIndex, ref int widthIndex, ref int zoomIndex, Exception ex, ref object element, ref string reference, ref List<string> list, ref HashSet<string> hashSet, ref string[] cmdArgs, ref int i, ref string arg, ref List<string>.Enumerator enumerator, ref string current, CodeIDEPythonComponent directory)
        {
            // The current item is added before MoveNext, so the caller must have positioned the
            // enumerator on a valid element first. Duplicate strings are appended again, because
            // List allows repeats.
            list.Add(current);
            // Another element gives 1 * -3 + 699 = 696, which continues the loop. Reaching the end
            // gives 699, and the list then holds every element visited.
            int num07 = ((enumerator.MoveNext() ? 1 : 0) * -3) + 699;
            argbIndex = num07;
            return default;
        }

        #endregion
    }
}
