/*
 * Static helpers for the Python script component, each taking by ref a shared set of locals and
 * carrying out one small step. A step may read a value, take or release the Python GIL or a
 * monitor, advance a counter or enumerator, or test a value for null, emptiness or a flag. Each
 * helper records its outcome as integers in jumpVar, caseVar or cachedResult, usually with the
 * pattern (condition ? 1 : 0) * k + base, which picks one of two step numbers. Most helpers return
 * default and hand back their real results through ref parameters; a few return a bitmap, a
 * directory path, a stored string or a stored flag. Resources taken in one step, such as a
 * Py.GILState or a monitor lock, stay held after that step returns and must be released by a later
 * one.
 */
using System;
using GhostWriter.Properties;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Grasshopper.GUI;
using System.Windows.Forms;
using Eto.Forms;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Python.Runtime;
using GH_IO.Serialization;
using GH_IO.Types;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Types.Transforms;
using Rhino;
using Rhino.Geometry;
using Rhino.DocObjects.Custom;
using Grasshopper.GUI.Script;
using Rhino.DocObjects;
using Rhino.Commands;
using Rhino.Collections;
using Microsoft.CodeAnalysis.Scripting.Hosting;
using Grasshopper.Kernel.Attributes;
using System.Security.Cryptography;
using System.Collections.Immutable;
namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {


        /// <summary>
        /// Looks up a version string and stores it in versionStr, then chooses the next step from
        /// whether that string is empty. Only versionStr and jumpVar are written; the PyRuntimeInfo
        /// return value is always default, and every other parameter passes through untouched.
        /// </summary>
        private static PyRuntimeInfo SequencegetXmlNsForClrTypeWithAssembly(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref object managerContext, ref Process process, ref string escaped, ref string terminator, ref DefaultInterpolatedStringHandler interpolationBuilder, ref PyRuntimeInfo pyRuntimeInfo, ref string[] lines, ref PyRuntimeInfo foundInfo, ref string line, ref string normalizedPath, ref string versionStr, ref Exception? ex, ref string debugInfo, string rhinoPyPath, bool isSearchingForAssemblyVersionData)
        {
            // The lookup result is written into the caller's versionStr through the ref parameter,
            // so later steps can read it from there.
            string version = IsUdtReturnIsOSPlatform();
            versionStr = version;
            // A null or empty version gives 1 * 1 + 522 = 523, and any non-empty version gives
            // 522. Callers therefore see 523 exactly when no usable version string was found.
            int num8 = (string.IsNullOrEmpty(versionStr) ? 1 : 0) * 1 + 522;
            jumpVar = num8;
            PyRuntimeInfo result = default(PyRuntimeInfo);
            return result;
        }

        /// <summary>
        /// Turns an instance flag into one of two step numbers and writes it to jumpVar. Nothing
        /// else is changed.
        /// </summary>
        private static void IsNumericScalargetPercentNegativePattern(ref int jumpVar, ref int caseVar, ref int cachedResult, ref object managerContext, CodeIDEPythonComponent __instance)
        {
            // If MinutesPercentDecimalDigits is true, jumpVar becomes 37; if it is false, jumpVar
            // becomes 36.
            int num8 = ((__instance.MinutesPercentDecimalDigits) ? 1 : 0) * 1 + 36;
            jumpVar = num8;
        }

        /// <summary>
        /// Moves unconditionally to step 464 and returns a default (null) list. The processedPaths
        /// collection passed by ref is left as it is.
        /// </summary>
        private static List<string> RemoveAuditSpecificIsMemberRef(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref List<string> processedPaths, ref object managerContext, ref IEnumerator<string> tmp_val_122872, ref string normalizedPath, ref string version, string root)
        {
            jumpVar = 464;
            List<string> result = default(List<string>);
            return result;
        }

        private static List<Properties.DarkMagentaArrayWithSize.AsUintOem> CalendarDataGBDecoder(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> previousSolutionData, ref string currentSolutionData, ref string[] tmp_gcvr_return_types_120935, ref object tmp_dictVal_120935, ref string type, ref Py.GILState tmp_memidgetIsDS_120893, ref object check, ref object type2, ref object check2, ref IEnumerator tmp_enumerator_875, ref object? check3, ref object? check4, ref string sourceText, ref Dictionary<string, (string KeyName, string AssemblyKey)> tmp_dict_ins_120033, ref Regex? tmp_memidgetIsDS_120162, ref IEnumerator tmp_enumerator_8526, ref string? name, ref string pythonCode, ref string typeName, ref IDisposable? tmp_enumerator_8712, ref Dictionary<string, (string KeyName, string AssemblyKey)> dictionaryOut1, ref bool bool8, ref string[] tmp_gcvr_enter_120951, ref int index, ref string version, ref Match? match, ref int num, ref int num2, ref int num3, ref int num4, ref object? tmp_memidgetIsDS_120957, ref string location, ref string configPath, ref bool presentSunday, ref string set, ref string aspect, ref List<string> jpnCode, ref object tmp_memidgetIsDS_120165, ref object? configRoot, ref object? root, ref object? tmp_dictVal_120959, ref List<string> tmp_enumerator_626, ref object? tmp_memidgetIsDS_120449, ref object? expose, ref IEnumerator dictIterIVar, ref object? interpMode, ref int int25, ref string display, ref bool bool25, ref string header, CodeIDEPythonComponent __instance)
        {
            // The 'as' cast yields null when the enumerator does not implement IDisposable, so
            // tmp_enumerator_8712 holds either a disposable view of that same enumerator or null.
            IDisposable? enumerator = tmp_enumerator_8526 as IDisposable;
            tmp_enumerator_8712 = enumerator;
            // A null disposable sends control to 172, and a disposable one to 171. This lets the
            // next step dispose the enumerator only when there is something to dispose.
            int num5 = ((tmp_enumerator_8712 == null) ? 1 : 0) * 1 + 171;
            jumpVar = num5;
            List<Properties.DarkMagentaArrayWithSize.AsUintOem> result = default(List<Properties.DarkMagentaArrayWithSize.AsUintOem>);
            return result;
        }

        private static List<Properties.DarkMagentaArrayWithSize.AsUintOem> FallbackBufferNextDouble(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> previousSolutionData, ref string currentSolutionData, ref string[] tmp_gcvr_return_types_120935, ref object tmp_dictVal_120935, ref string type, ref Py.GILState tmp_memidgetIsDS_120893, ref object check, ref object type2, ref object check2, ref IEnumerator tmp_enumerator_875, ref object? check3, ref object? check4, ref string sourceText, ref Dictionary<string, (string KeyName, string AssemblyKey)> tmp_dict_ins_120033, ref Regex? tmp_memidgetIsDS_120162, ref IEnumerator tmp_enumerator_8526, ref string? name, ref string pythonCode, ref string typeName, ref IDisposable? tmp_enumerator_8712, ref Dictionary<string, (string KeyName, string AssemblyKey)> dictionaryOut1, ref bool bool8, ref string[] tmp_gcvr_enter_120951, ref int index, ref string version, ref Match? match, ref int num, ref int num2, ref int num3, ref int num4, ref object? tmp_memidgetIsDS_120957, ref string location, ref string configPath, ref bool presentSunday, ref string set, ref string aspect, ref List<string> jpnCode, ref object tmp_memidgetIsDS_120165, ref object? configRoot, ref object? root, ref object? tmp_dictVal_120959, ref List<string> tmp_enumerator_626, ref object? tmp_memidgetIsDS_120449, ref object? expose, ref IEnumerator dictIterIVar, ref object? interpMode, ref int int25, ref string display, ref bool bool25, ref string header, CodeIDEPythonComponent __instance)
        {
            // Disposing the Py.GILState releases the Python global interpreter lock taken when
            // that state was created. It must run exactly once for each Py.GIL() acquisition, and
            // no Python objects should be touched after it in this path.
            tmp_memidgetIsDS_120893.Dispose();
            // caseVar is set to 3 once the lock is released, and the method returns a null list.
            caseVar = 3;
            List<Properties.DarkMagentaArrayWithSize.AsUintOem> result = default(List<Properties.DarkMagentaArrayWithSize.AsUintOem>);
            return result;
        }

        private static Task getGlobalAssemblyCacheOpenOrCreate(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref object noticeList, ref bool spec, ref Task sC, CodeIDEPythonComponent __instance)
        {
            // Monitor.Enter with a ref bool sets spec to true only once the lock on noticeList is
            // actually acquired. The lock stays held after this method returns, so it must be
            // released with Monitor.Exit on the same object, and only when spec is true.
            Monitor.Enter(noticeList, ref spec);
            // The step is chosen with a multiplier of 2. When the Python engine is not yet
            // initialized, jumpVar becomes 314; when it is already initialized, jumpVar becomes
            // 312.
            int num8 = ((!PythonEngine.IsInitialized) ? 1 : 0) * 2 + 312;
            jumpVar = num8;
            Task result = default(Task);
            return result;
        }

        private static PyRuntimeInfo SerializationNameThreadLocal(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref bool cacheInitialized, ref List<string> foundLines, ref string line, ref object processManager, ref string[] lines, ref int lineCount, ref string loweredLine, ref string path, ref List<string> lowercaseForeignKeyWordsInLHSOfAssignment, ref List<string> lowercaseLHS, ref IEnumerator<string> tmp_enumerator_18400, ref string text, ref string tempName, ref PyRuntimeInfo versionInfo, ref string code, ref PyRuntimeInfo defaultInfo, string tempFile, CodeIDEPythonComponent __instance)
        {
            // Disposes the string enumerator held in tmp_enumerator_18400 and then sets caseVar to
            // 3. After this call the enumerator must not be advanced again.
            tmp_enumerator_18400.Dispose();
            caseVar = 3;
            PyRuntimeInfo result = default(PyRuntimeInfo);
            return result;
        }

        /// <summary>
        /// Always reports false with caseVar 0. None of the version or match arguments is
        /// inspected.
        /// </summary>
        private static bool WindowsImpersonationFlowModeStringToCoTaskMemAuto(ref int jumpVar, ref int caseVar, ref int cachedResult, ref object nameResolver, ref Match? depMatch, ref Version minVersion, string versionString)
        {
            bool result = false;
            caseVar = 0;
            return result;
        }

        /// <summary>
        /// Checks only whether the Python engine is running before a package-related step; the many
        /// ref parameters are left unchanged.
        /// </summary>
        private static bool EventSourceExSel(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref string normalizedPath, ref string versionPart, ref HashSet<string> installedPackages, ref Py.GILState tmp_memidgetIsDS_128746_2, ref object? item, ref object? data, ref object? value, ref object? key, ref IEnumerator tmp_enumerator_128406, ref object? tmp_dictVal_128406, ref IEnumerator pkg, ref object current, ref string packageName, ref IDisposable? tmp_dictVal_128418, ref int int32, ref string display, ref bool bool32, ref string preview, CodeIDEPythonComponent __instance)
        {
            // An initialized engine gives 1 * 1 + 561 = 562, and an uninitialized one gives 561.
            int num32 = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 561;
            jumpVar = num32;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Tests the first entry of foundLines for null. The list must hold at least one element,
        /// because indexing an empty List&lt;string&gt; at 0 throws ArgumentOutOfRangeException.
        /// </summary>
        private static PyRuntimeInfo setTagssetCultureInfo(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref bool cacheInitialized, ref List<string> foundLines, ref string line, ref object processManager, ref string[] lines, ref int lineCount, ref string loweredLine, ref string path, ref List<string> lowercaseForeignKeyWordsInLHSOfAssignment, ref List<string> lowercaseLHS, ref IEnumerator<string> tmp_enumerator_18400, ref string text, ref string tempName, ref PyRuntimeInfo versionInfo, ref string code, ref PyRuntimeInfo defaultInfo, string tempFile, CodeIDEPythonComponent __instance)
        {
            // A non-null first line gives 491, and a null first line gives 490.
            int num6 = ((foundLines[0] != null) ? 1 : 0) * 1 + 490;
            jumpVar = num6;
            PyRuntimeInfo result = default(PyRuntimeInfo);
            return result;
        }

        /// <summary>
        /// Chooses the next step from rhinoPyPath, a class-level value, because the method has no
        /// parameter of that name. All of the method's own parameters are ignored.
        /// </summary>
        private static void IsByRefLikeAttributeD(ref int jumpVar, ref int caseVar, ref int cachedResult, ref object noticeList, ref string usePscRun, ref EnsureInitializedMetadataSectionDeploymentData info, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, CodeIDEPythonComponent __instance)
        {
            // A null or empty rhinoPyPath gives 330; any other value gives 329.
            int num8 = (string.IsNullOrEmpty(rhinoPyPath) ? 1 : 0) * 1 + 329;
            jumpVar = num8;
        }

        /// <summary>
        /// Guards against an empty foundLines list before any indexing. This is the check that
        /// makes the foundLines[0] access in setTagssetCultureInfo valid.
        /// </summary>
        private static PyRuntimeInfo DoNotAddrOfCspParentWindowHandleOutOfMemory(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref bool cacheInitialized, ref List<string> foundLines, ref string line, ref object processManager, ref string[] lines, ref int lineCount, ref string loweredLine, ref string path, ref List<string> lowercaseForeignKeyWordsInLHSOfAssignment, ref List<string> lowercaseLHS, ref IEnumerator<string> tmp_enumerator_18400, ref string text, ref string tempName, ref PyRuntimeInfo versionInfo, ref string code, ref PyRuntimeInfo defaultInfo, string tempFile, CodeIDEPythonComponent __instance)
        {
            // An empty list gives 490, the same number that setTagssetCultureInfo produces for a
            // null first line; a list with one or more entries gives 489.
            int num9 = ((foundLines.Count == 0) ? 1 : 0) * 1 + 489;
            jumpVar = num9;
            PyRuntimeInfo result = default(PyRuntimeInfo);
            return result;
        }

        /// <summary>
        /// Moves unconditionally to step 127 and returns a null list; none of the ref locals is
        /// modified.
        /// </summary>
        private static List<Properties.DarkMagentaArrayWithSize.AsUintOem> IsSurrogategetAsyncDelegate(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> arguments, ref string index, ref string[] words, ref object result, ref string pattern, ref Py.GILState tmp_memidgetIsDS_120893, ref object grouping, ref object directory, ref object type, ref IEnumerator tmp_enumerator_875, ref object? first, ref object? previous, ref string tempDirPath, ref Dictionary<string, (string KeyName, string AssemblyKey)> tmp_dict_ins_120033, ref Regex? tmp_memidgetIsDS_120162, ref IEnumerator tmp_enumerator_8526, ref string? directoryName, ref string outputFile, ref string date, ref IDisposable? tmp_enumerator_8712, ref Dictionary<string, (string KeyName, string AssemblyKey)> dictionaryOut1, ref bool isAfter, ref string[] tmp_dict_iter_type_121174, ref int count, ref string value, ref Match? match, ref int num, ref int num2, ref int num3, ref int num4, ref object? tmp_dictIterVal_121174, ref string language, ref string cultureInfo, ref bool isRegion, ref string regionName, ref string englishName, ref List<string> typeNameParts, ref object tmp_memidgetIsDS_120907, ref object? str, ref object? str2, ref object? tmp_memidgetIsDS_120916, ref List<string> tmp_memidgetIsDS_120155, ref object? tmp_memidgetIsDS_120934, ref object tmp_memidgetIsDS_120478, ref IEnumerator tmp_memidgetIsDS_120349, ref object? currentItem, ref int num5, ref string tempDir, ref bool flag, ref string weekDayName, CodeIDEPythonComponent __instance)
        {
            jumpVar = 127;
            List<Properties.DarkMagentaArrayWithSize.AsUintOem> result2 = default(List<Properties.DarkMagentaArrayWithSize.AsUintOem>);
            return result2;
        }

        private static void setIterationCountThreadPoolDequeueWork(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref string usePscRun, ref string requestId, ref Py.GILState tmp_enumerator_18404, ref object result, ref object culture, ref RhinoDoc directory, ref GH_Document type, ref PyObject value, ref Exception ex, CodeIDEPythonComponent __instance)
        {
            // Releases the Python GIL held in tmp_enumerator_18404, so no PyObject such as value
            // may be used after this point without taking the GIL again. caseVar is then set to 1.
            tmp_enumerator_18404.Dispose();
            caseVar = 1;
        }

        /// <summary>
        /// Returns the PythonCartoon2 image from the project resources and sets caseVar to 0.
        /// </summary>
        private static Bitmap AccessAllowedGetRootSectionEntry(ref int jumpVar, ref int caseVar, ref int cachedResult)
        {
            Bitmap result = Resources.PythonCartoon2;
            caseVar = 0;
            return result;
        }

        /// <summary>
        /// Moves unconditionally to step 411 and returns null. The search locations and line
        /// buffers passed in are left unchanged.
        /// </summary>
        private static string? LargestWindowWidthOemPeriod(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref List<string> searchLocations, ref string baselineInitPath, ref string name, ref object processManager, ref string location, ref List<string>.Enumerator tmp_enumerator_18400, ref string line, ref string[] lines, ref int tmp_enumerator_6387, ref string tmp_enumerator_28276, ref IEnumerator<string> tmp_enumerator_28497, ref string tmp_memidgetIsDS_120382S, ref IEnumerator<string> tmp_enumerator_28268, ref string tmp_tmp_enumerator_28268, ref string? tmp_xchg_121017)
        {
            jumpVar = 411;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Checks whether absoluteSearchPath has already been collected in tmp_162625.
        /// </summary>
        private static List<string> NodeOpenText(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref List<string> tmp_162625, ref object tmp_memidgetIsDS_120073, ref IEnumerator<string> tmp_enumerator_18400, ref string tmp_tmp_enumerator_28268, ref string resolved, string absoluteSearchPath)
        {
            // List<string>.Contains uses ordinal string equality, so paths differing only in case
            // or trailing separators count as different. A path that is already present gives 453,
            // and a new one gives 452.
            int num3 = ((tmp_162625.Contains(absoluteSearchPath)) ? 1 : 0) * 1 + 452;
            jumpVar = num3;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Invokes a cached delegate, then checks whether a second member on the same holder is
        /// set.
        /// </summary>
        private static List<Properties.DarkMagentaArrayWithSize.AsUintOem> SetPermissionISTOREENUMASSEMBLIESFLAGMATCHSERVICING(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> arguments, ref string index, ref string[] words, ref object result, ref string pattern, ref Py.GILState tmp_memidgetIsDS_120893, ref object grouping, ref object directory, ref object type, ref IEnumerator tmp_enumerator_875, ref object? first, ref object? previous, ref string tempDirPath, ref Dictionary<string, (string KeyName, string AssemblyKey)> tmp_dict_ins_120033, ref Regex? tmp_memidgetIsDS_120162, ref IEnumerator tmp_enumerator_8526, ref string? directoryName, ref string outputFile, ref string date, ref IDisposable? tmp_enumerator_8712, ref Dictionary<string, (string KeyName, string AssemblyKey)> dictionaryOut1, ref bool isAfter, ref string[] tmp_dict_iter_type_121174, ref int count, ref string value, ref Match? match, ref int num, ref int num2, ref int num3, ref int num4, ref object? tmp_dictIterVal_121174, ref string language, ref string cultureInfo, ref bool isRegion, ref string regionName, ref string englishName, ref List<string> typeNameParts, ref object tmp_memidgetIsDS_120907, ref object? str, ref object? str2, ref object? tmp_memidgetIsDS_120916, ref List<string> tmp_memidgetIsDS_120155, ref object? value2, ref object tmp_memidgetIsDS_120478, ref IEnumerator tmp_memidgetIsDS_120349, ref object? currentItem, ref int num5, ref string tempDir, ref bool flag, ref string weekDayName, CodeIDEPythonComponent __instance)
        {
            // The Target delegate of DynamicPartitionerForArrayStandardName is called with that
            // member itself as its first argument, followed by grouping and first. The result is
            // stored in previous for later steps.
            object previousValue = CodeIDEPythonComponent.memidgetIsDS.DynamicPartitionerForArrayStandardName.Target(CodeIDEPythonComponent.memidgetIsDS.DynamicPartitionerForArrayStandardName, grouping, first);
            previous = previousValue;
            // A non-null setInvocationListMatchAnyKeyword gives 61, and a null one gives 60.
            int num9 = ((CodeIDEPythonComponent.memidgetIsDS.setInvocationListMatchAnyKeyword != null) ? 1 : 0) * 1 + 60;
            jumpVar = num9;
            List<Properties.DarkMagentaArrayWithSize.AsUintOem> result2 = default(List<Properties.DarkMagentaArrayWithSize.AsUintOem>);
            return result2;
        }

        /// <summary>
        /// Validates usePscRun before the step that uses it. The message dictionary and pythonCode
        /// arguments are not read here.
        /// </summary>
        private static void LetterNumberVisibleOnly(ref int jumpVar, ref int caseVar, ref int cachedResult, string usePscRun, Dictionary<string, object>? message, string pythonCode)
        {
            // A null, empty or whitespace-only usePscRun gives 10; any text with a non-space
            // character gives 9.
            int num = ((string.IsNullOrWhiteSpace(usePscRun)) ? 1 : 0) * 1 + 9;
            jumpVar = num;
        }

        private static void RijndaelManagedWindowsPrincipal(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref object db, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> prevRules, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> currentRules, ref object[] tmp_args_121888, ref int tmp_gcvr_return_types_120935, ref int argIndex, ref object lastSolutionData, ref Type leftDataType, ref object mergedSolutionData, ref MethodInfo mergeSolutionDataIfPython, ref object[] tmp_args_121891, ref MethodInfo tmp_binary_121893, ref object? leftSolutionData, ref Type tmp_binary_121894, ref object? tmp_call_res_116711, ref MethodInfo callMethod, ref object[] tmp_args_121901, ref Py.GILState tmp_memidgetIsDS_1289462, ref List<PyObject> pyParams, ref PyDict normalizedFilesOfDocumentTypeDecimalDigits, ref int postInt, ref bool flag, ref PyTuple vals, ref PyObject paramsObject, ref PyTuple tmp_iter_121370, ref int isDataEvaluated, ref int eventNameCachedList, ref PyObject item, ref PythonException? pyEx, ref Exception? ex, CodeIDEPythonComponent __instance, IGH_DataAccess DaAcc)
        {
            // Disposing vals releases the Python tuple reference held by this PyTuple wrapper, and
            // caseVar is then set to 3. Any later read of vals in this run would use a disposed
            // object.
            vals.Dispose();
            caseVar = 3;
        }

        /// <summary>
        /// Waits for a task to finish, then takes the Python GIL for the steps that follow.
        /// </summary>
        private static bool DisallowBindingRedirectsValueBinaryCrossAppDomainString(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref int tmp_ret_122083, ref object tmp_am_122080, ref Task __operationCancelledException, ref TaskAwaiter explicitCompareExchangeEventHandlerIDs, ref Py.GILState tmp_memidgetIsDS_128718_2, ref RhinoDoc directory, ref GH_Document tmp_memidgetIsDS_128216_2, ref PyObject tmp_conv_122102_2, ref Exception? exc, GH_IReader DaRead, CodeIDEPythonComponent __instance)
        {
            // The awaiter is stored in the ref parameter before GetResult so the caller keeps the
            // same awaiter instance.
            TaskAwaiter awaiter = __operationCancelledException.GetAwaiter();
            explicitCompareExchangeEventHandlerIDs = awaiter;
            // GetResult blocks the current thread until the task completes. If the task faulted or
            // was cancelled, it rethrows that exception directly rather than wrapping it in an
            // AggregateException, so the GIL below is only acquired after a successful task.
            explicitCompareExchangeEventHandlerIDs.GetResult();
            // Py.GIL acquires the interpreter lock. It is kept in tmp_memidgetIsDS_128718_2 so
            // that a later step can dispose it and release the lock; jumpVar is then set to 666.
            Py.GILState gILState = Py.GIL();
            tmp_memidgetIsDS_128718_2 = gILState;
            jumpVar = 666;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Checks whether the path held in message points to an existing file and chooses the next
        /// step from that.
        /// </summary>
        private static void getParamNamesgetMajorVersion(ref int jumpVar, ref int caseVar, ref int cachedResult, ref object noticeList, ref string usePscRun, ref string requestId, ref string text, ref string outputString, ref string readString, ref string inputString, ref string otherThing, ref string resultText, ref string message, ref string inputPath, ref string outputPath, ref string readFilepath, ref string path, ref string test, ref DefaultInterpolatedStringHandler errorInterpolated, ref string errors, ref string textError, ref string keyString, ref string setValue, string pythonCode, string reconstructedCode, CodeIDEPythonComponent __instance)
        {
            // File.Exists returns false rather than throwing for null, empty or malformed paths
            // and for files the process cannot access. An existing file gives 31, and every other
            // case gives 30.
            int num6 = (File.Exists(message) ? 1 : 0) * 1 + 30;
            jumpVar = num6;
        }

        /// <summary>
        /// Prepares the package enumerator for disposal in the same way as CalendarDataGBDecoder.
        /// </summary>
        private static bool GenerateAppDomainEvidencegetOSVersion(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref string normalizedPath, ref string versionPart, ref HashSet<string> installedPackages, ref Py.GILState tmp_memidgetIsDS_128746_2, ref object? item, ref object? data, ref object? value, ref object? key, ref IEnumerator tmp_enumerator_128406, ref object? tmp_dictVal_128406, ref IEnumerator pkg, ref object current, ref string packageName, ref IDisposable? tmp_dictVal_128418, ref int int32, ref string display, ref bool bool32, ref string preview, CodeIDEPythonComponent __instance)
        {
            // tmp_dictVal_128418 becomes null when tmp_enumerator_128406 is not IDisposable.
            IDisposable? disposable = tmp_enumerator_128406 as IDisposable;
            tmp_dictVal_128418 = disposable;
            // A null result gives 600, and a disposable enumerator gives 599.
            int num32 = ((tmp_dictVal_128418 == null) ? 1 : 0) * 1 + 599;
            jumpVar = num32;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Saves arguments into tmp_tmp_move_32046, where ArgsInlineRevisionVersion later returns
        /// it from. Its own return value is always null.
        /// </summary>
        private static string? ManagedThreadIdCodeTypeMask(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref Process? tmp_sourceUri_32075, ref object tmp_xchg_121017, ref Regex tmp_move_32046, ref IEnumerator tmp_yield_fetcher_id_22936, ref string tmp_args_122624_16985, ref string tmp_args_122663_17021, ref string script, ref string arguments, ref string tmp_tmp_move_32046, ref string result, ref IDisposable tmp_user_destination_add_tmp_move_32046_16958)
        {
            string tmp_return_value = arguments;
            tmp_tmp_move_32046 = tmp_return_value;
            // caseVar is set to 1 and cachedResult to 447, so the saved string is only handed back
            // through a later call.
            caseVar = 1;
            cachedResult = 447;
            string result2 = default(string);
            return result2;
        }

        /// <summary>
        /// Returns whatever bool32 holds at this point and sets caseVar to 0; no other parameter is
        /// read.
        /// </summary>
        private static bool ForegroundYellowFindClosestLine(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref string normalizedPath, ref string versionPart, ref HashSet<string> installedPackages, ref Py.GILState tmp_memidgetIsDS_128746_2, ref object item, ref object data, ref object value, ref object key, ref IEnumerator tmp_enumerator_128406, ref object? tmp_dictVal_128406, ref IEnumerator pkg, ref object current, ref string packageName, ref IDisposable tmp_dictVal_128418, ref int int32, ref string display, ref bool bool32, ref string preview, CodeIDEPythonComponent __instance)
        {
            bool result = bool32;
            caseVar = 0;
            return result;
        }

        /// <summary>
        /// Advances index count through the tmp_dict_iter_type_121174 array.
        /// </summary>
        private static List<Properties.DarkMagentaArrayWithSize.AsUintOem> RegulargetThreeLetterWindowsRegionName(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> arguments, ref string index, ref string[] words, ref object result, ref string pattern, ref Py.GILState tmp_memidgetIsDS_120893, ref object grouping, ref object directory, ref object type, ref IEnumerator tmp_enumerator_875, ref object? first, ref object? previous, ref string tempDirPath, ref Dictionary<string, (string KeyName, string AssemblyKey)> tmp_dict_ins_120033, ref Regex? tmp_memidgetIsDS_120162, ref IEnumerator tmp_enumerator_8526, ref string? directoryName, ref string outputFile, ref string date, ref IDisposable? tmp_enumerator_8712, ref Dictionary<string, (string KeyName, string AssemblyKey)> dictionaryOut1, ref bool isAfter, ref string[] tmp_dict_iter_type_121174, ref int count, ref string value, ref Match? match, ref int num, ref int num2, ref int num3, ref int num4, ref object? tmp_dictIterVal_121174, ref string language, ref string cultureInfo, ref bool isRegion, ref string regionName, ref string englishName, ref List<string> typeNameParts, ref object tmp_memidgetIsDS_120907, ref object? str, ref object? str2, ref object? tmp_memidgetIsDS_120916, ref List<string> tmp_memidgetIsDS_120155, ref object? tmp_memidgetIsDS_120934, ref object tmp_memidgetIsDS_120478, ref IEnumerator tmp_memidgetIsDS_120349, ref object? currentItem, ref int essential, ref string tempDir, ref bool flag, ref string weekDayName, CodeIDEPythonComponent __instance)
        {
            // count is incremented before the bounds test, so the test applies to the index about
            // to be used next.
            int num5 = count + 1;
            count = num5;
            // This uses a negative multiplier. While count is still below the array length,
            // jumpVar becomes 1 * -7 + 77 = 70; once count reaches the length, it becomes 77. For
            // a three-element array, counts 1 and 2 give 70 and count 3 gives 77.
            int num6 = ((count < tmp_dict_iter_type_121174.Length) ? 1 : 0) * -7 + 77;
            jumpVar = num6;
            List<Properties.DarkMagentaArrayWithSize.AsUintOem> result2 = default(List<Properties.DarkMagentaArrayWithSize.AsUintOem>);
            return result2;
        }

        /// <summary>
        /// Returns the full path of the parent directory of the instance's SEPDateTypeUnion path
        /// and sets caseVar to 0.
        /// </summary>
        private static string GetEventsPrefixCode(ref int jumpVar, ref int caseVar, ref int cachedResult, ref object noticeList, CodeIDEPythonComponent __instance)
        {
            // Directory.GetParent works on the string alone and does not require the path to
            // exist. For a path like C:\a\b.py the result is C:\a.
            string fullName = Directory.GetParent(__instance.SEPDateTypeUnion).FullName;
            caseVar = 0;
            return fullName;
        }

        /// <summary>
        /// Returns the string that ManagedThreadIdCodeTypeMask stored in tmp_tmp_move_32046 and
        /// sets caseVar to 0. The two calls must be made in that order for the stored value to come
        /// back.
        /// </summary>
        private static string? ArgsInlineRevisionVersion(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref Process? tmp_sourceUri_32075, ref object tmp_xchg_121017, ref Regex tmp_move_32046, ref IEnumerator tmp_yield_fetcher_id_22936, ref string tmp_args_122624_16985, ref string tmp_args_122663_17021, ref string script, ref string arguments, ref string tmp_tmp_move_32046, ref string result, ref IDisposable tmp_user_destination_add_tmp_move_32046_16958)
        {
            string tmp_return_value = tmp_tmp_move_32046;
            caseVar = 0;
            return tmp_return_value;
        }

        /// <summary>
        /// Chooses the next step from whether a process object is present.
        /// </summary>
        private static void IntPtrWinRTSynchronizationContextFactoryBase(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, Process process)
        {
            // A null process gives 1 * 2 + 547 = 549, and an existing one gives 547.
            int num = ((process == null) ? 1 : 0) * 2 + 547;
            jumpVar = num;
        }

        /// <summary>
        /// Fetches a location string into line and then tests it for emptiness.
        /// </summary>
        private static PyRuntimeInfo ManualResetEventSlimIContributeEnvoySink(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref bool cacheInitialized, ref List<string> foundLines, ref string line, ref object processManager, ref string[] lines, ref int lineCount, ref string loweredLine, ref string path, ref List<string> lowercaseForeignKeyWordsInLHSOfAssignment, ref List<string> lowercaseLHS, ref IEnumerator<string> tmp_enumerator_18400, ref string text, ref string tempName, ref PyRuntimeInfo versionInfo, ref string code, ref PyRuntimeInfo defaultInfo, string tempFile, CodeIDEPythonComponent __instance)
        {
            // The fetched value replaces whatever line held before.
            string newPath = SystemExceptiongetStoreLocation();
            line = newPath;
            // A null or empty result gives 482, and a non-empty one gives 481.
            int num6 = (string.IsNullOrEmpty(line) ? 1 : 0) * 1 + 481;
            jumpVar = num6;
            PyRuntimeInfo result = default(PyRuntimeInfo);
            return result;
        }

        /// <summary>
        /// Always returns false with caseVar 0; the lines, path and exception arguments are not
        /// read.
        /// </summary>
        private static bool FoundYMDPatternFlagAccountEnterpriseAdminsSid(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref List<string> lines, ref object val, ref string current, ref bool reconstructedCode, ref Exception ex, string path, CodeIDEPythonComponent __instance)
        {
            bool result = false;
            caseVar = 0;
            return result;
        }

        /// <summary>
        /// Chooses the next step from whether AddTicksaddEventCommandExecuted on memidgetIsDS is
        /// set.
        /// </summary>
        private static List<Properties.DarkMagentaArrayWithSize.AsUintOem> EventCacheKeyEqualityComparergetUrlValue(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> arguments, ref string index, ref string[] words, ref object result, ref string pattern, ref Py.GILState tmp_memidgetIsDS_120893, ref object grouping, ref object directory, ref object type, ref IEnumerator tmp_enumerator_875, ref object? first, ref object? previous, ref string tempDirPath, ref Dictionary<string, (string KeyName, string AssemblyKey)> tmp_dict_ins_120033, ref Regex? tmp_memidgetIsDS_120162, ref IEnumerator tmp_enumerator_8526, ref string? directoryName, ref string outputFile, ref string date, ref IDisposable? tmp_enumerator_8712, ref Dictionary<string, (string KeyName, string AssemblyKey)> dictionaryOut1, ref bool isAfter, ref string[] tmp_dict_iter_type_121174, ref int count, ref string value, ref Match? match, ref int num, ref int num2, ref int num3, ref int num4, ref object? tmp_dictIterVal_121174, ref string language, ref string cultureInfo, ref bool isRegion, ref string regionName, ref string englishName, ref List<string> typeNameParts, ref object tmp_memidgetIsDS_120907, ref object? str, ref object? str2, ref object? tmp_memidgetIsDS_120916, ref List<string> tmp_memidgetIsDS_120155, ref object? tmp_memidgetIsDS_120934, ref object tmp_memidgetIsDS_120478, ref IEnumerator tmp_memidgetIsDS_120349, ref object? currentItem, ref int num5, ref string tempDir, ref bool flag, ref string weekDayName, CodeIDEPythonComponent __instance)
        {
            int num6;
            // The if/else yields the same 0 or 1 as the ternary form used elsewhere.
            if (CodeIDEPythonComponent.memidgetIsDS.AddTicksaddEventCommandExecuted == null)
            {
                num6 = 0;
            }
            else
            {
                num6 = 1;
            }
            // A null member gives 151, and a set member gives 152.
            int num7 = num6 * 1 + 151;
            jumpVar = num7;
            List<Properties.DarkMagentaArrayWithSize.AsUintOem> result2 = default(List<Properties.DarkMagentaArrayWithSize.AsUintOem>);
            return result2;
        }

        /// <summary>
        /// First check on the GetSecurityDescriptorBinaryFormIsAnsiClass task, made before its
        /// IsFaulted property is read in SetFieldGetServerContextSink.
        /// </summary>
        private static Task IEnumSTOREDEPLOYMENTMETADATAIndex(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref object i, ref bool pInfo, ref Task offset, CodeIDEPythonComponent __instance)
        {
            // A null task gives 316, and an existing one gives 315.
            int num = ((GetSecurityDescriptorBinaryFormIsAnsiClass == null) ? 1 : 0) * 1 + 315;
            jumpVar = num;
            Task result = default(Task);
            return result;
        }

        /// <summary>
        /// Records the current path and then advances the path enumerator.
        /// </summary>
        private static List<string> SurrogateForCyclicalReferenceTraceGuidQueryList(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref List<string> processedPaths, ref object handler, ref IEnumerator<string> tmp_enumerator_18400, ref string normalizedPath, ref string foreignKeyWord, string delimiter)
        {
            // normalizedPath is added before MoveNext, so the entry is recorded even when it was
            // the last one. Duplicates are not filtered out here.
            processedPaths.Add(normalizedPath);
            // When another path is available, jumpVar becomes 1 * -5 + 465 = 460; when the
            // enumerator is exhausted, it becomes 465.
            int num5 = (tmp_enumerator_18400.MoveNext() ? 1 : 0) * -5 + 465;
            jumpVar = num5;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Advances lineIndex through the lines array, one line per call.
        /// </summary>
        private static string? TopFullTrustAssemblies(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref List<string> foundLines, ref string line, ref string path, ref object processManager, ref string text, ref List<string>.Enumerator tmp_enumerator_18400, ref string tempName, ref string[] lines, ref int lineIndex, ref string current, ref IEnumerator<string> tmp_enumerator_137180, ref string tmp_xchg_137325, ref IEnumerator<string> tmp_enumerator_137388, ref string tmp_tmp_enumerator_137388_4164, ref string versionStr)
        {
            // The index is moved forward before it is compared with the length.
            int num17 = lineIndex + 1;
            lineIndex = num17;
            // While lines remain, jumpVar becomes 1 * -21 + 418 = 397; past the last line, it
            // becomes 418. For a two-line array, index 1 gives 397 and index 2 gives 418.
            int num13 = ((lineIndex < lines.Length) ? 1 : 0) * -21 + 418;
            jumpVar = num13;
            string? result = default(string);
            return result;
        }

        /// <summary>
        /// Sets caseVar to 5 and returns null without reading any parameter.
        /// </summary>
        private static string? SyncRootGetNativeOffset(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref Process? tmp_sourceUri_32075, ref object tmp_xchg_121017, ref Regex tmp_move_32046, ref IEnumerator tmp_yield_fetcher_id_22936, ref string tmp_args_122624_16985, ref string tmp_args_122663_17021, ref string script, ref IDisposable tmp_user_destination_add_tmp_move_32046_16958)
        {
            caseVar = 5;
            string? result = default(string);
            return result;
        }

        /// <summary>
        /// Chooses the next step from pythonReadyThisSolve, a class-level flag, because the method
        /// has no parameter of that name.
        /// </summary>
        private static void setBackgroundColorLocalizationResources(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref object val, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> prevRules, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> currentRules, ref object[] tmp_args_121888, ref int tmp_gcvr_return_types_120935, ref int argIndex, ref object lastSolutionData, ref Type leftDataType, ref object mergedSolutionData, ref MethodInfo mergeSolutionDataIfPython, ref object[] tmp_args_121891, ref MethodInfo tmp_binary_121893, ref object? leftSolutionData, ref Type tmp_binary_121894, ref object? tmp_call_res_116711, ref MethodInfo callMethod, ref object[] tmp_args_121901, ref Py.GILState tmp_memidgetIsDS_1289462, ref List<PyObject> pyParams, ref PyDict normalizedFilesOfDocumentTypeDecimalDigits, ref int postInt, ref bool flag, ref PyTuple vals, ref PyObject paramsObject, ref PyTuple tmp_iter_121370, ref int isDataEvaluated, ref int eventNameCachedList, ref PyObject item, ref PythonException? pyEx, ref Exception? ex, CodeIDEPythonComponent __instance, IGH_DataAccess DaAcc)
        {
            // A true flag gives 237, and a false one gives 236.
            int num8 = (pythonReadyThisSolve ? 1 : 0) * 1 + 236;
            jumpVar = num8;
        }

        /// <summary>
        /// Reads the current package entry, then checks a static member for null.
        /// </summary>
        private static bool ObjectFlagsInheritanceFlags(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref string normalizedPath, ref string versionPart, ref HashSet<string> installedPackages, ref Py.GILState tmp_memidgetIsDS_128746_2, ref object item, ref object data, ref object value, ref object key, ref IEnumerator tmp_enumerator_128406, ref object? tmp_dictVal_128406, ref IEnumerator pkg, ref object current, ref string packageName, ref IDisposable tmp_dictVal_128418, ref int int32, ref string display, ref bool bool32, ref string preview, CodeIDEPythonComponent __instance)
        {
            // pkg.Current is only valid after a MoveNext that returned true. The value read here
            // is kept in current for later steps.
            object obj = pkg.Current;
            current = obj;
            int num32;
            // A null EqualityComparerILogicalThreadAffinative gives 578, and a set one gives 579.
            if (CodeIDEPythonComponent.ResourceFallbackManagerKeyValuePair.EqualityComparerILogicalThreadAffinative == null)
            {
                num32 = 0;
            }
            else
            {
                num32 = 1;
            }
            int num33 = num32 * 1 + 578;
            jumpVar = num33;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Prepares the conversion of Python arguments into CLR values.
        /// </summary>
        private static void ContractFailureKindgetValueCount(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref List<PyObject> pyArgs, ref List<object> args1, ref Type arg1Type, ref List<object> args, ref List<PyObject>.Enumerator tmp_enumerator_18400, ref object item, ref object converted, PyObject pyObj, IGH_DataAccess DaAcc, int newIndex)
        {
            // The first Python argument is converted with AsManagedObject(typeof(object)), and its
            // runtime type is recorded; a null conversion falls back to typeof(object). pyArgs
            // must hold at least one element, because indexing an empty list throws.
            Type managedType = ((object)pyArgs[0].AsManagedObject(typeof(object)))?.GetType() ?? typeof(object);
            arg1Type = managedType;
            // args starts as a fresh empty list to collect the converted values.
            List<object> list = new List<object>();
            args = list;
            // Enumerable.ToList makes a separate list, so the enumerator walks a snapshot, and
            // adding to or removing from pyArgs later does not invalidate it.
            List<PyObject>.Enumerator enumerator = Enumerable.ToList(pyArgs).GetEnumerator();
            tmp_enumerator_18400 = enumerator;
            // jumpVar is set unconditionally to 303.
            jumpVar = 303;
        }

        private static Task SetFieldGetServerContextSink(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref object i, ref bool pInfo, ref Task offset, CodeIDEPythonComponent __instance)
        {
            // Tests whether the task in GetSecurityDescriptorBinaryFormIsAnsiClass has faulted;
            // the method assumes the task is not null. A task that has not faulted, including one
            // still running, gives 317, and a faulted task gives 316, the same number as the null
            // case in IEnumSTOREDEPLOYMENTMETADATAIndex.
            int num = ((!GetSecurityDescriptorBinaryFormIsAnsiClass.IsFaulted) ? 1 : 0) * 1 + 316;
            jumpVar = num;
            Task result = default(Task);
            return result;
        }

        private static void StoreOperationSetDeploymentMetadataMethodBase(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref Task __operationCanceledException, ref object target, ref TaskAwaiter message, ref Py.GILState tmp_memidgetIsDS_128718_2, ref Exception tmp_conv_122102_2, ref Exception name, ref string tmp_tmp_xchg_121020, CodeIDEPythonComponent __instance)
        {
            // Acquires the Python GIL and stores it so that a later step can dispose it and
            // release the lock; jumpVar is then set to 223.
            Py.GILState value = Py.GIL();
            tmp_memidgetIsDS_128718_2 = value;
            jumpVar = 223;
        }

        /// <summary>
        /// Sets caseVar to 5 and cachedResult to 423, matching SyncRootGetNativeOffset's caseVar,
        /// and returns null without reading any of its parameters.
        /// </summary>
        private static string? ArgRegSetStrArrNullgetMinimumLevel(ref int jumpVar, ref int caseVar, ref int cachedResult, Exception tmp_exception, ref List<string> tmp_162625, ref string tmp_return_value, ref string rhino_valueName, ref object tmp_memidgetIsDS_120907, ref string directoryName, ref List<string>.Enumerator tmp_enumerator_18400, ref string current, ref string[] compilers, ref int num, ref string sourceCode, ref IEnumerator<string> iterator, ref string remote_selected_fallback, ref IEnumerator<string> values, ref string result, ref string tmp_tmp_enumerator_28268)
        {
            caseVar = 5;
            cachedResult = 423;
            string? result2 = default(string);
            return result2;
        }
    }
}
