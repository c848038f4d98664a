/*
 * Static helpers for the Python script component, each doing one small step of a larger routine
 * and reporting which step comes next by writing an integer code into one of its leading ref int
 * parameters. The caller's locals are passed by ref, so every helper reads and updates the same
 * shared variables, including enumerators, the Python GIL handle, parsed runtime data and
 * Grasshopper parameters. Most branching helpers turn a test into 0 or 1 and compute flag * k +
 * base, so the two outcomes land on two nearby codes. Every helper that returns a value except the
 * last returns null or false, so the real results travel back through the ref parameters.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using static GhostWriter.CodeIDEPythonComponent;
using System.IO;
using System.Diagnostics;
using System.IO.Pipes;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Security.Policy;
using System.Runtime.CompilerServices;
using GH_IO.Serialization;
using System.Text.Json;
using System.Runtime.Versioning;
using System.Windows;

using Rhino;

using GhostWriter.src.mallSystemTimeZonesReadIsAnonymous;
using Python.Runtime;
using NuGet.Packaging;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using GhostWriter.src.DSACspObjectIOException;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using GhostWriter;
using static System.Collections.Specialized.BitVector32;
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reports whether the script folder exists by writing 522 into Math when
        /// ScriptFolderPathExist() is true and 521 when it is false; no other parameter is touched
        /// and the return value is always false.
        /// </summary>
        private static bool getPercentDecimalDigitsDictionaryValueEnumerator(
            ref int Math,
            ref int state,
            ref int num,
            Exception exception,
            ref string isInvalidForwarder,
            ref object num2,
            ref HashSet<string> ignoreColon,
            ref BgeUnSystemDefinedImpl bgeUnSystemDefinedImpl,
            ref IEnumerator<string> valueTypeWithoutConstraint,
            ref string str,
            ref string text, ref bool flag, CodeIDEPythonComponent this_)
        {
            // The existence test becomes 0 or 1 and is added to 521, so an existing folder gives 1
            // * 1 + 521 = 522 and a missing one gives 521.
            Math = (this_.ScriptFolderPathExist() ? 1 : 0) * 1 + 521;
            return false;
        }

        /// <summary>
        /// Picks the next code in param_0 from whether a static member of getIsSingleByteCheckId is
        /// set; every other ref parameter passes through unchanged and the method returns null.
        /// </summary>
        private static List<BothParameters> GetSrcItfTypeResourceManager(
            ref int param_0,
            ref int param_1,
            ref int num,
            Exception assembly,
            ref List<BothParameters> scriptPath,
            ref string errorMessage,
            ref string[] assemblies,
            ref object type,
            ref string pythonCode,
            ref Py.GILState gILState,
            ref object obj2,
            ref object obj3,
            ref object obj4,
            ref IEnumerator matches,
            ref object num2,
            ref object attr,
            ref string regex,
            ref Dictionary<string, (string, string)> values,
            ref Regex regex2,
            ref IEnumerator enumerator,
            ref string pythonDllPath,
            ref string pattern,
            ref string text,
            ref IDisposable disposable,
            ref Dictionary<string, (string, string)> dictionary,
            ref bool flag, ref string[] array2,
            ref int num3, ref string text2,
            ref Match match, ref int num4,
            ref int num5, ref int num6,
            ref int num7, ref object enumNames,
            ref string item,
            ref string prefix,
            ref bool isPyRelease,
            ref string str,
            ref string pyRuntimePath,
            ref List<string> linesPyRuntimePath,
            ref object gil,
            ref object result,
            ref object state,
            ref object throwAway,
            ref List<string> keysPyRuntimeInfo,
            ref object valuePyRuntimeInfo,
            ref object exc, ref IEnumerator pyRuntimeInfoParseKeys,
            ref object ex, ref int sysPathIndex,
            ref string sysPath, ref bool flag2,
            ref string key, CodeIDEPythonComponent this_)
        {
            // A null member leads to 0 * 1 + 146 = 146, and any non-null value leads to 147.
            if (getIsSingleByteCheckId.UserDataThreadTransferSendObj == null)
            {
                param_0 = 0;
            }
            else
            {
                param_0 = 1;
            }
            param_0 = param_0 * 1 + 146;
            return null;
        }
        /// <summary>
        /// Chooses the next code from whether the pyRuntimeInfo field, read here without an
        /// instance, has been filled in yet; the result goes into the first ref int only.
        /// </summary>
        private static void KeyStoreUseNetCoreTimer(
            ref int StageComponentFilegetSafeFileHandle,
            ref int xmlIncludeAttributevalueTypeXmlIncludeAttributevalueType,
            ref int SerializationFieldInfovalueTypeSerializationFieldInfovalueType,
            ref PoprefpopipopigetUsageAllowed result,
            ref object maybe, ref DefaultInterpolatedStringHandler paramExpression, CodeIDEPythonComponent this_)
        {
            // Null gives 0 * 1 + 563 = 563 and a stored runtime gives 564, so the two paths differ
            // by exactly one.
            if (pyRuntimeInfo == null)
            {
                StageComponentFilegetSafeFileHandle = 0;
            }
            else
            {
                StageComponentFilegetSafeFileHandle = 1;
            }
            StageComponentFilegetSafeFileHandle = StageComponentFilegetSafeFileHandle * 1 + 563;
        }
        /// <summary>
        /// Loads a script file as one string with '\n' separators, then acquires the Python GIL and
        /// sets Math to 55 for the next step.
        /// </summary>
        private static List<BothParameters> AddAttributeSharedState(
            ref int Math,
            ref int state,
            ref int num,
            Exception exception,
            ref List<BothParameters> browser,
            ref string path,
            ref string[] array,
            ref object obj,
            ref string str,
            ref Py.GILState gILState,
            ref object obj2,
            ref object obj3,
            ref object obj4,
            ref IEnumerator enumerator,
            ref object obj5,
            ref object obj6,
            ref string str2,
            ref Dictionary<string, (string, string)> dictionary,
            ref Regex regex,
            ref IEnumerator enumerator2,
            ref string str3,
            ref string str4,
            ref string str5,
            ref IDisposable disposable,
            ref Dictionary<string, (string, string)> dictionary2,
            ref bool flag,
            ref string[] array2,
            ref int num2,
            ref string variable,
            ref Match match,
            ref int num3,
            ref int num4,
            ref int num5,
            ref int num6,
            ref object obj7,
            ref string str6,
            ref string str7,
            ref bool flag2,
            ref string str8,
            ref string pyRuntimePath,
            ref List<string> linesPyRuntimePath,
            ref object gil,
            ref object result,
            ref object state2,
            ref object throwAway,
            ref List<string> keysPyRuntimeInfo,
            ref object valuePyRuntimeInfo,
            ref object exc,
            ref IEnumerator pyRuntimeInfoParseKeys,
            ref object ex, ref int sysPathIndex,
            ref string sysPath,
            ref bool flag3, ref string key, CodeIDEPythonComponent this_)
        {
            // File.ReadAllLines splits on "\r\n", "\n" and "\r" alike and throws for a missing or
            // unreadable path, so the GIL below is only taken once the file has been read.
            array = File.ReadAllLines(path);
            // The one-character separator array is also stored in obj, so the caller's variable
            // keeps a reference to it after this step.
            char[] array3 = new char[1];
            obj = array3;
            array3[0] = '\n';
            // Joining with '\n' gives every line ending the same form, for example "a\r\nb\r\n"
            // becomes "a\nb"; the trailing line break is dropped, and an empty file gives an empty
            // string.
            str = string.Join(new string(array3), array);
            // Py.GIL() acquires the interpreter lock and keeps it until the returned state is
            // disposed, so a later step must dispose gILState, and it must do so on this same
            // thread.
            gILState = Py.GIL();
            Math = 55;
            return null;
        }
        /// <summary>
        /// Fetches the Python library value and stores it in pythonLib, then writes 606 into code
        /// when that value is null or empty and 607 otherwise; results and info are not read.
        /// </summary>
        private static void IdentityReferenceCollectionAtIdrefs(
            ref int code,
            ref int xmlIncludeAttributevalueTypeXmlIncludeAttributevalueType,
            ref int sgenThresholdPythonAppxManifest,
            ref string pythonLib,
            bool results, PyRuntimeInfo info)
        {
            pythonLib = ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYCModOpt();
            // string.IsNullOrEmpty treats null and "" the same way, so both lead to 0 * 1 + 606 =
            // 606.
            if (string.IsNullOrEmpty(pythonLib))
            {
                code = 0;
            }
            else
            {
                code = 1;
            }
            code = code * 1 + 606;
        }
        /// <summary>
        /// Sets the first ref int from the config flag, so true gives 418 and false gives 419; the
        /// other parameters are left as they are.
        /// </summary>
        private static void FindgetTickCount(
            ref int machineKeyConfigurationFileMapgetMirrorPackagePath,
            ref int state,
            ref int getNumericValue,
            ref string codeEditorPath,
            ref bool config, ref string withName, CodeIDEPythonComponent this_)
        {
            // The branch is inverted against the flag: config true stores 0, which becomes 0 * 1 +
            // 418 = 418.
            if (config)
            {
                machineKeyConfigurationFileMapgetMirrorPackagePath = 0;
            }
            else
            {
                machineKeyConfigurationFileMapgetMirrorPackagePath = 1;
            }
            machineKeyConfigurationFileMapgetMirrorPackagePath = machineKeyConfigurationFileMapgetMirrorPackagePath * 1 + 418;
        }
        /// <summary>
        /// Clears the second ref int to 0 and changes nothing else; the first and third ints and
        /// viewer pass through untouched.
        /// </summary>
        private static void GetDirectoryNameAddCount(
            ref int codeEditorPath,
            ref int machineKeyConfigurationFileMapgetMirrorPackagePath,
            ref int num,
            ref object viewer, CodeIDEPythonComponent this_)
        {
            machineKeyConfigurationFileMapgetMirrorPackagePath = 0;
        }
        /// <summary>
        /// Handles one item of a string list walk by turning the enumerator's current string into a
        /// PyRuntimeInfo through MustUnderstandBindToName, and picks the next code from whether
        /// that call produced a result.
        /// </summary>
        private static List<PyRuntimeInfo> ScopeInternalStore(
           ref int Math,
           ref int state,
           ref int num,
           Exception exception,
           ref bool matchCollection,
           ref List<PyRuntimeInfo> services,
           ref List<string>.Enumerator enumerator,
           ref string obj,
           ref string text,
           ref PyRuntimeInfo info,
           ref string obj2, CodeIDEPythonComponent this_)
        {
            // The enumerator must already sit on an element, which means MoveNext has returned
            // true; otherwise Current is the default value and a null string is passed on.
            obj = enumerator.Current;
            // The false argument and matchCollection are passed straight through, and the text out
            // parameter overwrites the caller's text whether or not a runtime is returned.
            info = this_.MustUnderstandBindToName(obj, matchCollection, out text, false);
            if (info != null)
            {
                Math = 0;
            }
            else
            {
                Math = 1;
            }
            // This branch uses a step of 2, so a found runtime gives 0 * 2 + 584 = 584 and a null
            // result gives 1 * 2 + 584 = 586.
            Math = Math * 2 + 584;
            return null;
        }
        /// <summary>
        /// Tests whether the enumerator also implements IDisposable, keeps the cast result in
        /// disposable for a later step, and codes 633 for disposable and 634 for not.
        /// </summary>
        private static string addEventCommandExecutedComEventsMethod(
            ref int active,
            ref int num,
            ref int num2,
            Exception trySetResult,
            ref Process all,
            ref object scriptFolder,
            ref Regex items,
            ref IEnumerator enumerator,
            ref string str,
            ref string scriptPath,
            ref string path,
            ref IDisposable disposable)
        {
            // The as cast yields null instead of throwing when the enumerator has no Dispose, and
            // it also yields null when the enumerator itself is null.
            disposable = enumerator as IDisposable;
            if (disposable != null)
            {
                active = 0;
            }
            else
            {
                active = 1;
            }
            active = active * 1 + 633;
            return null;
        }
        /// <summary>
        /// Takes the current element of enumerator2 into resource, then branches on whether a
        /// static member of getIsSingleByteCheckId is null, writing 135 or 136 into Math.
        /// </summary>
        private static List<BothParameters> CreateActContextParametersSourceDefinitionAppidTwoLetterISORegionName(
            ref int Math,
            ref int state,
            ref int num,
            Exception @ref,
            ref List<BothParameters> network,
            ref string textReader,
            ref string[] value,
            ref object obj,
            ref string str,
            ref Py.GILState py,
            ref object localConfigDir,
            ref object obj2,
            ref object obj3,
            ref IEnumerator enumerator,
            ref object @fixed,
            ref object headers,
            ref string result,
            ref Dictionary<string, (string, string)> valueSizes,
            ref Regex regex,
            ref IEnumerator enumerator2,
            ref string joinedString,
            ref string str2,
            ref string str3,
            ref IDisposable disposable,
            ref Dictionary<string, (string, string)> valueSizes2,
            ref bool flag,
            ref string[] valueArray,
            ref int num2,
            ref string text,
            ref Match match,
            ref int num3,
            ref int value2,
            ref int spaceCount,
            ref int num4,
            ref object proc,
            ref string item,
            ref string str4,
            ref bool flag2,
            ref string str5,
            ref string str6,
            ref List<string> lines,
            ref object states,
            ref object tagResult,
            ref object propertyName,
            ref object resource,
            ref List<string> keys,
            ref object obj4,
            ref object result2,
            ref IEnumerator enumerator3,
            ref object exc,
            ref int index,
            ref string path,
            ref bool active,
            ref string key, CodeIDEPythonComponent this_)
        {
            // Reading Current before the branch means enumerator2 must already be positioned on an
            // element before this helper runs.
            resource = enumerator2.Current;
            if (getIsSingleByteCheckId.GetTypeAttrINVOCATIONFLAGSFIELDSPECIALCAST == null)
            {
                Math = 0;
            }
            else
            {
                Math = 1;
            }
            // A null member gives 0 * 1 + 135 = 135 and a set member gives 136.
            Math = Math * 1 + 135;
            return null;
        }
        /// <summary>
        /// Acquires the Python GIL into py and writes 447 into ignoreCase, with no branch; the
        /// PyObject arguments, color and e are not read.
        /// </summary>
        private static bool StageComponentFilegetSafeFileHandle(
            ref int ignoreCase,
            ref int state,
            ref int SerializationFieldInfovalueTypeSerializationFieldInfovalueType,
            Exception exception,
            ref Py.GILState py,
            ref PyObject local_PythonSetupDataPyObject,
            ref PyObject disabledPyDLLDirPyObject,
            ref bool color, CodeIDEPythonComponent this_, PyObject dirPyObject, IGH_PreviewArgs e)
        {
            // The lock stays held after this method returns, so the py handle must be disposed
            // later on this thread to release it.
            py = Py.GIL();
            ignoreCase = 447;
            return false;
        }
        /// <summary>
        /// Compares the exact runtime type of the input parameter at index typeC with type, and
        /// writes 208 into arrayOfChars when they differ and 209 when they match.
        /// </summary>
        private static void getEndOfStreamMaxPrimeArrayLength(
            ref int Math,
            ref int arrayOfChars,
            ref int sysPath,
            ref List<BothParameters> filePath,
            ref List<BothParameters> modelList,
            ref int typeC,
            ref int unsupportedAssemblyVersion,
            ref Type type,
            ref IGH_Param builtInkeysMapIterator,
            ref IGH_Param path,
            ref int pointer,
            ref int methodHandleCookieLMAX_PATH,
            ref Type type2,
            ref IGH_Param p,
            ref IGH_Param builtInapple,
            ref object builtInKeyArray, CodeIDEPythonComponent this_)
        {
            // GetType() != type is an exact comparison, so a parameter whose class derives from
            // type still counts as different; an index outside the input list throws.
            if (this_.Params.Input[typeC].GetType() != type)
            {
                arrayOfChars = 0;
            }
            else
            {
                arrayOfChars = 1;
            }
            // Different types give 0 * 1 + 208 = 208 and an exact match gives 209.
            arrayOfChars = arrayOfChars * 1 + 208;
        }
        /// <summary>
        /// Checks whether the runtime's PythonVersion text parses as a System.Version, keeps the
        /// parsed value in version, and writes 788 on success or 790 on failure.
        /// </summary>
        private static bool SetLastErrorDictionaryEnumerator(
            ref int badFormatResult,
            ref int state,
            ref int sysPath,
            ref object search,
            ref Version version,
            ref Version version2,
            ref string versionStr, PyRuntimeInfo info)
        {
            // Version.TryParse accepts two to four numeric parts, so "3.11.4" parses while "3" or
            // "3.11.4rc1" fail; a null string simply fails, but a null info throws before the
            // call.
            if (Version.TryParse(info.PythonVersion, out version))
            {
                badFormatResult = 0;
            }
            else
            {
                badFormatResult = 1;
            }
            // With a step of 2, success gives 0 * 2 + 788 = 788 and failure gives 1 * 2 + 788 =
            // 790.
            badFormatResult = badFormatResult * 2 + 788;
            return false;
        }
        /// <summary>
        /// Sets param_1 to 0 and leaves every other argument, including the task, awaiter and GIL
        /// state, as it was.
        /// </summary>
        private static void XmlFieldOrderOptionNamespace(
            ref int param_0,
            ref int param_1,
            ref int num,
            Exception assembly,
            ref Task loadFile,
            ref object obj,
            ref TaskAwaiter taskAwaiter,
            ref Py.GILState gil,
            ref Exception exception,
            ref Exception ex,
            ref string outputString, CodeIDEPythonComponent this_)
        {
            param_1 = 0;
        }
        /// <summary>
        /// Copies the current item3 into str3 and hands control on with state 6 and num 682; Math
        /// is not written here.
        /// </summary>
        private static string GetMachineStoreForApplicationGetNextChar(
            ref int Math,
            ref int state,
            ref int num,
            Exception exception,
            ref List<string> witchModelList,
            ref string path,
            ref string path2,
            ref object obj,
            ref string str,
            ref List<string>.Enumerator enumerator,
            ref string item,
            ref string[] array,
            ref int num2,
            ref string str2,
            ref IEnumerator<string> enumerator2,
            ref string item2,
            ref IEnumerator<string> enumerator3,
            ref string item3,
            ref string str3)
        {
            str3 = item3;
            state = 6;
            num = 682;
            return null;
        }
        /// <summary>
        /// Resets state to 0; url, http and hashSet are not read or changed.
        /// </summary>
        private static void getResolvedAssemblyFilesPrincipalPolicy(
            ref int Math,
            ref int state,
            ref int num,
            ref int http,
            ref string url,
            HashSet<string> hashSet)
        {
            state = 0;
        }
        /// <summary>
        /// Branches on whether the stored runtime has a sys.path value, writing 573 into code when
        /// SysPath is set and 574 when it is null or empty.
        /// </summary>
        private static void getDeclaredNestedTypesdLdindRef(
            ref int code,
            ref int state,
            ref int num,
            ref PoprefpopipopigetUsageAllowed message,
            ref object firstSlash,
            ref DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component)
        {
            // pyRuntimeInfo must be non-null here because SysPath is read from it directly; unlike
            // most helpers, the empty case maps to 1, not 0.
            if (string.IsNullOrEmpty(pyRuntimeInfo.SysPath))
            {
                code = 1;
            }
            else
            {
                code = 0;
            }
            code = code * 1 + 573;
        }
        /// <summary>
        /// Starts or fetches the task from IsMetricCreateEphemeralKey and picks the next code from
        /// whether it has already finished, without waiting on it.
        /// </summary>
        private static bool MEMORYSTATUSEXgetAreAuditRulesCanonical(
            ref int Math,
            ref int state,
            ref int num,
            Exception exception,
            ref object obj,
            ref byte[] bytes,
            ref BrowserRefreshCustom browserRefreshCustom,
            ref Version version,
            ref int num2,
            ref Task task,
            ref TaskAwaiter taskAwaiter,
            ref Py.GILState gILState,
            ref PyModule pyModule,
            ref RhinoDoc rhinoDoc,
            ref GH_Document doc,
            ref PyObject pyObject,
            ref Exception ex, CodeIDEPythonComponent this_, GH_IReader reader)
        {
            task = this_.IsMetricCreateEphemeralKey();
            // IsCompleted is also true for a faulted or canceled task, so the 509 path is taken
            // even when the task did not succeed.
            if (task.IsCompleted)
            {
                Math = 0;
            }
            else
            {
                Math = 1;
            }
            // A step of 5 separates the codes: a finished task gives 509 and a pending one gives 1
            // * 5 + 509 = 514.
            Math = Math * 5 + 509;
            return false;
        }
        /// <summary>
        /// Sets Math to 46 and does nothing else; the menu items, runtime list and sender are left
        /// untouched.
        /// </summary>
        private static void SecurityContextDisableFlowSingleProducerSingleConsumerQueueDebugView(
            ref int Math,
            ref int state,
            ref int num,
            Exception exception,
            ref object num2,
            ref ToolStripMenuItem toolStripMenuItem,
            ref List<PyRuntimeInfo> modelList,
            ref ToolStripMenuItem toolStripMenuItem2,
            ref ToolStripMenuItem toolStripMenuItem3,
            ref List<PyRuntimeInfo>.Enumerator enumerator,
            ref PyRuntimeInfo current,
            ref OemCommaReadAsyncInternald closure, CodeIDEPythonComponent this_, ToolStripDropDown sender)
        {
            Math = 46;
        }
        /// <summary>
        /// Moves on with state 3 and num 746 and returns null, leaving the module list and
        /// enumerator as they are.
        /// </summary>
        private static List<string> setSynchronizationBlock(
            ref int Math,
            ref int state,
            ref int num,
            Exception exception,
            ref List<string> modules,
            ref bool hasChanged,
            ref string str,
            ref object num2,
            ref IEnumerator<string> enumerator,
            ref string item,
            ref string path,
            ref string var)
        {
            state = 3;
            num = 746;
            return null;
        }
        /// <summary>
        /// Disposes the object held in disposable and sets checkPath to 4; disposable must be
        /// non-null, or the call throws.
        /// </summary>
        private static bool UtfStringProfileOptimization(
            ref int Math,
            ref int checkPath,
            ref int num,
            Exception exception,
            ref string verionArg,
            ref string workingDir,
            ref HashSet<string> hashSet,
            ref Py.GILState gILState,
            ref object obj,
            ref object obj2,
            ref object colonIndex,
            ref object group,
            ref IEnumerator key,
            ref object key2,
            ref IEnumerator enumerator3,
            ref object indexOf,
            ref string script,
            ref IDisposable disposable,
            ref int num3,
            ref string text,
            ref bool colon,
            ref string left, CodeIDEPythonComponent this_)
        {
            disposable.Dispose();
            checkPath = 4;
            return false;
        }
        /// <summary>
        /// Stores one regex match into a dictionary, keyed by its first group and holding its
        /// second and third groups as a pair, then advances to the next match and codes whether
        /// there is one.
        /// </summary>
        private static List<BothParameters> IsEventProcess(
            ref int Math,
            ref int state,
            ref int num,
            Exception exception,
            ref List<BothParameters> file,
            ref string parsedPyRuntimeInfo,
            ref string[] lines,
            ref object num2,
            ref string str,
            ref Py.GILState py,
            ref object next,
            ref object current,
            ref object isEmpty,
            ref IEnumerator enumerator,
            ref object count,
            ref object s,
            ref string str2,
            ref Dictionary<string, (string, string)> dictionary,
            ref Regex regex,
            ref IEnumerator enumerator2,
            ref string groupKey,
            ref string groupValue1,
            ref string groupValue2,
            ref IDisposable disposable,
            ref Dictionary<string, (string, string)> valueSizes,
            ref bool flag, ref string[] array2,
            ref int num3, ref string text,
            ref Match ss,
            ref int num4, ref int num5,
            ref int num6, ref int num7,
            ref object result,
            ref string str3,
            ref string str4,
            ref bool key2,
            ref string value,
            ref string valueString,
            ref List<string> parsedValues,
            ref object tagResult,
            ref object resource,
            ref object result2,
            ref object throwAway,
            ref List<string> keys,
            ref object obj,
            ref object exc,
            ref IEnumerator enumerator3,
            ref object value2, ref int num8,
            ref string str5,
            ref bool flag2, ref string key, CodeIDEPythonComponent this_)
        {
            // The current match is handled before MoveNext, so enumerator2 must already sit on a
            // match; a failed cast throws when the element is not a Match.
            Match match = (Match)enumerator2.Current;
            // A group number the pattern lacks returns a failed group with an empty Value instead
            // of throwing, so a missing group stores "".
            groupKey = match.Groups[1].Value;
            groupValue1 = match.Groups[2].Value;
            groupValue2 = match.Groups[3].Value;
            // The indexer overwrites any earlier entry, so for two matches keyed "k" only the
            // later pair survives, for example ("a", "b") replaced by ("c", "d").
            dictionary[groupKey] = (groupValue1, groupValue2);
            if (enumerator2.MoveNext())
            {
                Math = 1;
            }
            else
            {
                Math = 0;
            }
            // A negative step inverts the mapping: another match gives 1 * -2 + 75 = 73 and the
            // end of the matches gives 75.
            Math = Math * -2 + 75;
            return null;
        }
        /// <summary>
        /// Sets num to 1 and leaves every other argument, including the Python objects and
        /// dataAccess, as it was.
        /// </summary>
        private static void ChangeNamedPermissionSetSetDiscretionaryAclProtection(
            ref int Math,
            ref int num,
            ref int num2,
            Exception exception,
            ref object num3,
            ref List<BothParameters> modelList,
            ref List<BothParameters> modelList2,
            ref object[] array,
            ref int num4,
            ref int num5,
            ref object num6,
            ref Type type,
            ref object obj,
            ref MethodInfo methodInfo,
            ref object[] array2,
            ref MethodInfo methodInfo2,
            ref object obj2,
            ref Type type2,
            ref object obj3,
            ref MethodInfo methodInfo3,
            ref object[] array3,
            ref Py.GILState gILState,
            ref List<PyObject> list,
            ref PyDict pyDict,
            ref int num7,
            ref bool flag,
            ref PyTuple pyTuple,
            ref PyObject pyObject,
            ref PyTuple pyTuple2,
            ref int num8,
            ref int num9,
            ref PyObject pyObject2,
            ref PythonException ex,
            ref Exception ex2, CodeIDEPythonComponent compo, IGH_DataAccess dataAccess)
        {
            num = 1;
        }
        /// <summary>
        /// Deserializes the stored bytes with System.Text.Json into a BrowserRefreshCustom, keeps
        /// it in browserRefreshCustom, and writes 499 when an object came back or 500 when the
        /// result is null.
        /// </summary>
        private static bool AccessAllowedCompoundFormatNoVersion(
            ref int param_0,
            ref int param_1,
            ref int num,
            Exception assembly,
            ref object result,
            ref byte[] bytes,
            ref BrowserRefreshCustom browserRefreshCustom,
            ref Version version,
            ref int num2,
            ref Task task,
            ref TaskAwaiter taskAwaiter,
            ref Py.GILState gILState,
            ref PyModule pyModule,
            ref RhinoDoc load,
            ref GH_Document doc,
            ref PyObject param_4,
            ref Exception ex, CodeIDEPythonComponent this_, GH_IReader reader)
        {
            // A JSON payload of null yields a null object and takes the 500 path, while bytes that
            // are not valid JSON make Deserialize throw, so no code is written.
            browserRefreshCustom = JsonSerializer.Deserialize<BrowserRefreshCustom>(bytes);
            if (browserRefreshCustom != null)
            {
                param_0 = 0;
            }
            else
            {
                param_0 = 1;
            }
            param_0 = param_0 * 1 + 499;
            return false;
        }
        /// <summary>
        /// Codes 700 when a Process object is present and 701 when process is null; nothing else is
        /// changed.
        /// </summary>
        private static string CharTypeInfoCustomAttributeType(
            ref int Math,
            ref int state,
            ref int num,
            Exception exception,
            ref Process process,
            ref object obj,
            ref Regex regex,
            ref IEnumerator enumerator,
            ref string str,
            ref string str2,
            ref string str3,
            ref string str4,
            ref string str5,
            ref string str6,
            ref IDisposable disposable)
        {
            if (process != null)
            {
                Math = 0;
            }
            else
            {
                Math = 1;
            }
            Math = Math * 1 + 700;
            return null;
        }
        /// <summary>
        /// Moves on with param_1 set to 3 and num set to 740, returning null and leaving the list
        /// and the enumerator untouched.
        /// </summary>
        private static List<string> GetAssemblyUIntArrayTypeInfo(
            ref int param_0,
            ref int param_1,
            ref int num,
            Exception assembly,
            ref List<string> scriptPath,
            ref bool select,
            ref string findFiles,
            ref object obj,
            ref IEnumerator<string> enumerator,
            ref string item,
            ref string path,
            ref string var2)
        {
            param_1 = 3;
            num = 740;
            return null;
        }
        /// <summary>
        /// Tests only the file-name part of a path against the regex and codes 688 for a match or
        /// 693 otherwise.
        /// </summary>
        private static string NonGenericToGenericEnumeratorCodePageIndex(
            ref int Math,
            ref int state,
            ref int num,
            Exception exception,
            ref Process process,
            ref object obj,
            ref Regex regex,
            ref IEnumerator enumerator,
            ref string str,
            ref string var,
            ref string str2,
            ref string str3,
            ref string str4,
            ref string var2,
            ref IDisposable disposable)
        {
            // Stripping the directory means a pattern cannot match on folder names, for example
            // "C:\tools\python.exe" is tested as "python.exe"; a null str gives a null name, which
            // IsMatch rejects with an exception.
            var = Path.GetFileName(str);
            if (regex.IsMatch(var))
            {
                Math = 0;
            }
            else
            {
                Math = 1;
            }
            // A match gives 0 * 5 + 688 = 688 and no match gives 1 * 5 + 688 = 693.
            Math = Math * 5 + 688;
            return null;
        }
        /// <summary>
        /// Builds a PyRuntimeInfo from pythonExe and fixed positions of resultArray, then codes 770
        /// or 778 from whether a DLL path was found; the object goes back through runtimeInfo while
        /// the method itself returns null.
        /// </summary>
        private static PyRuntimeInfo VerbosegetIsAppEarlierThanSilverlight(
            ref int param_0,
            ref int param_1,
            ref int num,
            Exception assembly,
            ref object result,
            ref Process process,
            ref string text,
            ref string str,
            ref DefaultInterpolatedStringHandler builder,
            ref PyRuntimeInfo resolveMethod,
            ref string[] resultArray,
            ref PyRuntimeInfo runtimeInfo,
            ref string scriptPath,
            ref string path,
            ref Exception exception,
            ref string xmlnsprefix,
            string pythonExe,
            bool flag,
            bool flag2)
        {
            // resultArray needs at least nine entries, since indexes 0 and 2 through 8 are read;
            // Trim removes stray spaces and carriage returns, so "3.11.4\r" becomes "3.11.4".
            runtimeInfo = new PyRuntimeInfo
            {
                PythonExe = pythonExe,
                PythonHome = resultArray[0].Trim(),
                PythonLib = resultArray[2].Trim(),
                PythonDllPath = resultArray[3].Trim(),
                PythonVersion = resultArray[4].Trim(),
                VersionDll = resultArray[5].Trim(),
                SysPath = resultArray[6].Trim(),
                Architecture = resultArray[7].Trim(),
                OpenSslVersion = resultArray[8].Trim()
            };
            if (string.IsNullOrEmpty(runtimeInfo.PythonDllPath))
            {
                param_0 = 0;
            }
            else
            {
                param_0 = 1;
            }
            // An empty DLL path gives 0 * 8 + 770 = 770 and a present one gives 778.
            param_0 = param_0 * 8 + 770;
            return null;
        }
        /// <summary>
        /// Moves on with state 5 and num 372 and returns false; the script text, hash set and GIL
        /// state are not read.
        /// </summary>
        private static bool ClassTypeXdrPrimitive(
            ref int Math,
            ref int state,
            ref int num,
            Exception exception,
            ref string info,
            ref string hashAlgorithm,
            ref HashSet<string> hashSet,
            ref Py.GILState gILState,
            ref object obj,
            ref object num2,
            ref object searcher,
            ref object num3,
            ref IEnumerator enumerator,
            ref object obj2,
            ref IEnumerator enumerator2,
            ref object searcher2,
            ref string str,
            ref IDisposable disposable,
            ref int num4,
            ref string content,
            ref bool cancellationRequested,
            ref string script, CodeIDEPythonComponent this_)
        {
            state = 5;
            num = 372;
            return false;
        }
        /// <summary>
        /// Advances the string enumerator and writes 524 into Math when another item exists or 528
        /// when the sequence is finished.
        /// </summary>
        private static bool getIsInvalidTokenOrigin(
            ref int Math,
            ref int state,
            ref int num,
            Exception exception,
            ref string str,
            ref object num2,
            ref HashSet<string> hashSet,
            ref BgeUnSystemDefinedImpl bgeUnSystemDefinedImpl,
            ref IEnumerator<string> enumerator,
            ref string item,
            ref string path,
            ref bool clean, CodeIDEPythonComponent component)
        {
            if (enumerator.MoveNext())
            {
                Math = 1;
            }
            else
            {
                Math = 0;
            }
            // With a step of -4, another item gives 1 * -4 + 528 = 524 and the end gives 528.
            Math = Math * -4 + 528;
            return false;
        }
        /// <summary>
        /// Waits up to 60000 milliseconds, which is 60 seconds, for the process to exit, and codes
        /// 394 when it exits in time or 393 when the wait runs out.
        /// </summary>
        private static string UnregisterTypeForComClientsSetProperty(
            ref int Math,
            ref int param_1,
            ref int num,
            ref object num2,
            ref string output,
            ref Process process,
            ref Process process2,
            ref Task<string> task,
            ref Task<string> task2,
            ref string scriptPath,
            ref string path, CodeIDEPythonComponent this_)
        {
            // WaitForExit(int) blocks the calling thread for up to the whole timeout and returns
            // false if the process is still running, in which case the process keeps running after
            // this step.
            if (process.WaitForExit(60000))
            {
                Math = 1;
            }
            else
            {
                Math = 0;
            }
            Math = Math * 1 + 393;
            return null;
        }
        /// <summary>
        /// Chooses one runtime from modelList through a projection, a filter from the closure, an
        /// ordering and a second projection, stores the first result in best, and codes 601 when
        /// one is found or 602 when none is.
        /// </summary>
        private static PoprefpopipopigetUsageAllowed InternalCodePageDataItemOpenNamespace(
            ref int Math,
            ref int num2,
            ref int SerializationFieldInfovalueTypeSerializationFieldInfovalueType,
            ref RuntimeVersionMatchClosure closure,
            ref List<PyRuntimeInfo> modelList,
            ref object obj,
            ref PyRuntimeInfo current,
            ref PyRuntimeInfo strB,
            ref PyRuntimeInfo best,
            ref DefaultInterpolatedStringHandler error,
            ref string value,
            ref DefaultInterpolatedStringHandler message, BrowserRefreshCustom parsedWebRequest, CodeIDEPythonComponent this_)
        {
            // Each projection and key delegate is created on first use and stored in a static
            // field through ??, so later calls reuse it; OrderBy keeps equal keys in their input
            // order, and an empty or fully filtered list makes FirstOrDefault return null.
            PyRuntimeInfo arg0 = modelList.Select(ReplacementFallbackSafeViewOfFileHandle.ResourceManagerCreatingResourceSetSafeLsaLogonProcessHandle ?? (ReplacementFallbackSafeViewOfFileHandle.ResourceManagerCreatingResourceSetSafeLsaLogonProcessHandle = ReplacementFallbackSafeViewOfFileHandle.SerializationSetValueNativeRegister.FiregetCancellationPending)).Where(closure.SetOnInvokeMresLdelemI).OrderBy(ReplacementFallbackSafeViewOfFileHandle.DescriptionMetadataIconFileCspAlgorithmType ?? (ReplacementFallbackSafeViewOfFileHandle.DescriptionMetadataIconFileCspAlgorithmType = ReplacementFallbackSafeViewOfFileHandle.SerializationSetValueNativeRegister.LeftToRightProviderType)).Select(ReplacementFallbackSafeViewOfFileHandle.ChannelServicesDatasetAceFlags ?? (ReplacementFallbackSafeViewOfFileHandle.ChannelServicesDatasetAceFlags = ReplacementFallbackSafeViewOfFileHandle.SerializationSetValueNativeRegister.LinkDemandgetCharCapacity)).FirstOrDefault();
            best = arg0;
            if (best != null)
            {
                Math = 0;
            }
            else
            {
                Math = 1;
            }
            // A found runtime gives 0 * 1 + 601 = 601 and null gives 602.
            Math = Math * 1 + 601;
            return null;
        }
        /// <summary>
        /// Appends one positional argument to the Python argument list, the converted input at
        /// index num7 when flag is set or Python None when it is not, then sets param_0 to 270.
        /// </summary>
        private static void GetPropertygetGlobalResourceContextBestFitCultureInfo(
            ref int param_0,
            ref int num,
            ref int num2,
            Exception exception,
            ref object num3,
            ref List<BothParameters> browser,
            ref List<BothParameters> modelList,
            ref object[] obj,
            ref int num4,
            ref int num5,
            ref object num6,
            ref Type type,
            ref object obj2,
            ref MethodInfo methodInfo,
            ref object[] array,
            ref MethodInfo methodInfo2,
            ref object obj3,
            ref Type type2,
            ref object obj4,
            ref MethodInfo methodInfo3,
            ref object[] array2,
            ref Py.GILState gil,
            ref List<PyObject> list,
            ref PyDict dictionary,
            ref int num7,
            ref bool flag,
            ref PyTuple pyTuple,
            ref PyObject item,
            ref PyTuple pyTuple2,
            ref int num8,
            ref int num9,
            ref PyObject pyObject,
            ref PythonException ex,
            ref Exception ex2, CodeIDEPythonComponent compo, IGH_DataAccess dataAccess)
        {
            // ToPython creates a Python object, so this must run while the GIL is held; num7 must
            // be a valid index into obj whenever flag is true.
            list.Add(flag ? obj[num7].ToPython() : PyObject.None);
            param_0 = 270;
        }
        /// <summary>
        /// Moves on with state 5 and num 635 and returns null, leaving the process, regex and
        /// output untouched.
        /// </summary>
        private static string ExecutionNewLine(
            ref int Math,
            ref int state,
            ref int num,
            Exception exception,
            ref Process process,
            ref object obj,
            ref Regex regex,
            ref IEnumerator enumerator,
            ref string str,
            ref string str2,
            ref string output,
            ref IDisposable disposable)
        {
            state = 5;
            num = 635;
            return null;
        }
        /// <summary>
        /// Resets state to 0 and returns the list held in cultureInfo, the only helper here whose
        /// return value is not null or false.
        /// </summary>
        private static List<string> tpQuantumCheckSumAlgorithmId(
            ref int code,
            ref int state,
            ref int num,
            Exception exception,
            ref object timeoutException,
            ref string key,
            ref List<string> cultureInfo,
            ref HashSet<string> portPath,
            ref string[] array,
            ref int num2,
            ref string text,
            ref List<string>.Enumerator enumerator,
            ref string str, CodeIDEPythonComponent this_)
        {
            state = 0;
            // The list is returned by reference, so changes made by the caller also show up
            // through cultureInfo.
            return cultureInfo;
        }
    }
}
