/*
 * Holds the step routines of a Python scripting component for Grasshopper, each advancing a state
 * machine through ref parameters. Each static routine receives nextState, exitMode and exitState
 * by reference. Branching steps turn a test into a 0 or 1 branch value and map it to one of two
 * state numbers with a linear formula. Other steps set a fixed next state, or write exitMode and
 * sometimes exitState. The other locals of each larger operation are passed by reference too, so
 * consecutive steps share one set of enumerators, regex matches, lists and the Python GIL state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using GhostWriter.Properties;
using Python.Runtime;
using Rhino;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        
        /// <summary>
        /// Ends a preview step. It releases the Python GIL held in pyGilState, reports exit mode 3
        /// and returns the default false. Disposing before setting the exit keeps the lock from
        /// outliving the step that stops the sequence.
        /// </summary>
        private static bool getStandardNameSetComObjectData(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref Py.GILState pyGilState, ref PyObject pyOut, ref PyObject pyObject, ref bool flag, CodeIDEPythonComponent codeIdePythonComponent, PyObject pyObjectResult, IGH_PreviewArgs args)
        {
            pyGilState.Dispose();
            exitMode = 3;
            return default(bool);
        }

        /// <summary>
        /// Copies the component's current script text to the Windows clipboard and finishes with
        /// exit mode 0. Clipboard.SetText needs an STA thread and throws on a null or empty string,
        /// so ScriptCode must hold text when this step runs.
        /// </summary>
        private static void WriteAsyncInternaldSTATSTG(ref int nextState, ref int exitMode, ref int exitState, CodeIDEPythonComponent codeIdePythonComponent)
        {
            Clipboard.SetText(codeIdePythonComponent.ScriptCode);
            exitMode = 0;
        }

        /// <summary>
        /// A terminal step that leaves its line, dictionary and variable-name arguments unused and
        /// only reports exit mode 0.
        /// </summary>
        private static void NewLineConvertFromUtf(ref int nextState, ref int exitMode, ref int exitState, string newLine, Dictionary<string, object> dictionary, string varName)
        {
            exitMode = 0;
        }

        /// <summary>
        /// Returns the Python object already held in pyObject, unchanged, with exit mode 0. The
        /// module and attribute name are not consulted in this step.
        /// </summary>
        private static PyObject NonEventAttributeOnSerializedAttribute(ref int nextState, ref int exitMode, ref int exitState, ref PyObject pyObject, PyModule pyModule, string attributeName)
        {    
            var result = pyObject;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Branches on getResultRegistryPermissionAttribute applied to the runtime's
        /// OpenSslVersion. True gives state 768 and false gives 769. In both cases openSslVersion
        /// is written through the out argument, so later steps see whatever value the call
        /// produced.
        /// </summary>
        private static bool IReferencegetRenewOnCallTime(ref int nextState, ref int exitMode, ref int exitState, ref object obj, ref Version version, ref Version openSslVersion, ref string pythonVersion, PyRuntimeInfo pyRuntimeInfo)
        {
            int branch = getResultRegistryPermissionAttribute(pyRuntimeInfo.OpenSslVersion, out openSslVersion) ? 0 : 1;
            nextState = branch * 1 + 768;
            return default(bool);
        }

        /// <summary>
        /// Null test on the looked-up object. A null pyObject2 goes to state 439 (0·1 + 439) and a
        /// present one to 440.
        /// </summary>
        private static PyObject GetNextArgTypeLockAssemblyPath(ref int nextState, ref int exitMode, ref int exitState, ref PyObject pyObject2, PyModule pyModule2, string jobName)
        {
            int branch = pyObject2 == null ? 0 : 1;
            nextState = branch * 1 + 439;
            return default(PyObject);
        }

        /// <summary>
        /// Routes on the process reference. A non-null process continues at 613 and a null one at
        /// 614, so later states can assume which case holds.
        /// </summary>
        private static string BuiltinUsersSidNumLocalTimeMark(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref Process process, ref object obj, ref Regex regex, ref IEnumerator enumerator, ref string searchPath, ref string paramString2, ref string paramString3, ref IDisposable disposable)
        {
            int branch = process != null ? 0 : 1;
            nextState = branch * 1 + 613;
            return default(string);
        }

        /// <summary>
        /// Checks whether a GIL state was acquired. Non-null goes to 274 and null to 275, so
        /// release happens only when there is something to release.
        /// </summary>
        private static void LUNARETOROKUYOUEnumCategoriesFlags(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref object obj, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> templates, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> list, ref object[] args, ref int i, ref int num, ref object data, ref Type type, ref object obj2, ref MethodInfo method, ref object[] parameters, ref MethodInfo method2, ref object obj3, ref Type type2, ref object obj4, ref MethodInfo method3, ref object[] parameters2, ref Py.GILState pyGilState, ref List<PyObject> pys, ref PyDict values, ref int count, ref bool dispose, ref PyTuple args2, ref PyObject last, ref PyTuple args3, ref int i2, ref int num2, ref PyObject last2, ref PythonException ex, ref Exception vv, CodeIDEPythonComponent codeIdePythonComponent, IGH_DataAccess dataAccess)
        {
            int branch = pyGilState != null ? 0 : 1;
            nextState = branch * 1 + 274;
        }

        /// <summary>
        /// Prepares disposal of the regex match enumerator.
        /// </summary>
        private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> TryDequeueWindowsFoundationEventHandler(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> templates, ref string scriptFilePath, ref string[] segment, ref object obj, ref string scriptFolderPath, ref Py.GILState pyGilState, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator, ref object obj5, ref object obj6, ref string key, ref Dictionary<string, ValueTuple<string, string>> xmlnsToName, ref Regex regex, ref IEnumerator enumerator2, ref string match, ref string name, ref string paramString2, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> paramDictionary2, ref bool flag, ref string[] splitLinesArray, ref int num, ref string hintStr, ref Match htmlCodeMatch, ref int num2, ref int num3, ref int htmlStart, ref int num4, ref object obj7, ref string htmlCodeString, ref string text, ref bool flag2, ref string strippedCodeContents, ref string str, ref List<string> codeLineList, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int num5, ref string chunk, ref bool paramBool3, ref string paramString4, CodeIDEPythonComponent codeIdePythonComponent)
        {
            // The non-generic IEnumerator does not implement IDisposable itself, so the as-cast
            // gives null for enumerators that need no cleanup rather than throwing.
            IDisposable disposable2 = enumerator2 as IDisposable;
            disposable = disposable2;

            // A disposable enumerator leads to state 79 and a non-disposable one to 80.
            int branch = disposable != null ? 0 : 1;
            nextState = branch * 1 + 79;
            return default(List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
        }
        

        /// <summary>
        /// The mapping here is inverted relative to most steps: a true
        /// NumParamBytesReadBlockAsyncInternald gives state 39 (1 + 38) and false gives 38.
        /// </summary>
        private static void StringToHGlobalUniResourceManagerControl(ref int nextState, ref int exitMode, ref int exitState, ref object obj, CodeIDEPythonComponent codeIdePythonComponent)
        {
            int branch = codeIdePythonComponent.NumParamBytesReadBlockAsyncInternald ? 1 : 0;
            nextState = branch * 1 + 38;
        }

        /// <summary>
        /// Stops the module-scanning sequence with exit mode 1. The module set, the current
        /// variable and the success flag are left as they are.
        /// </summary>
        private static bool getidPinned(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref string a1, ref object ops, ref HashSet<string> modules, ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator modulesEnumerator, ref IEnumerator<string> modulesEnumerator2, ref string module, ref string variable, ref bool success, CodeIDEPythonComponent codeIdePythonComponent)
        {
            exitMode = 1;
            return default(bool);
        }

        /// <summary>
        /// Exits with mode 3 and stores 185 in exitState, so the state to continue from is recorded
        /// along with the exit.
        /// </summary>
        private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> DeserializeMethodResponseAddIdentities(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> templates, ref string filePath, ref string[] segment, ref object obj, ref string scriptFolderPath, ref Py.GILState pyGilState, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator, ref object obj5, ref object obj6, ref string key, ref Dictionary<string, ValueTuple<string, string>> xmlnsToName, ref Regex regex, ref IEnumerator enumerator2, ref string match, ref string name, ref string paramString2, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> paramDictionary2, ref bool flag, ref string[] splitLinesArray, ref int num, ref string hintStr, ref Match htmlCodeMatch, ref int num2, ref int num3, ref int htmlStart, ref int num4, ref object obj7, ref string htmlCodeString, ref string text, ref bool flag2, ref string strippedCodeContents, ref string str, ref List<string> codeLineList, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int num5, ref string chunk, ref bool paramBool3, ref string paramString4, CodeIDEPythonComponent codeIdePythonComponent)
        {
            exitMode = 3;
            exitState = 185;
            return default(List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
        }

        /// <summary>
        /// Exits with mode 4 and exitState 719. The list, flag and enumerator arguments are left
        /// untouched.
        /// </summary>
        private static List<string> OptionalPermissionsNetClient(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref List<string> list2, ref bool flag2, ref string text2, ref object obj, ref IEnumerator<string> enumerator, ref string key, ref string text3, ref string text4)
        {
            exitMode = 4;
            exitState = 719;
            return default(List<string>);
        }

        /// <summary>
        /// Releases the Python GIL and then reports exit mode 3.
        /// </summary>
        private static void NonGenericToGenericIteratorInArgs(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref Task task, ref object obj, ref TaskAwaiter taskAwaiter, ref Py.GILState pyGilState, ref Exception ex, ref Exception innerException, ref string traceback, CodeIDEPythonComponent codeIdePythonComponent)
        {
            // The local names the same GIL state object as pyGilState, so disposing it releases
            // the lock held by the shared variable.
            var disposable = pyGilState;
            disposable.Dispose();
            exitMode = 3;
        }

        /// <summary>
        /// Moves unconditionally to state 731 without reading any of the shared variables.
        /// </summary>
        private static List<string> WindowsBuiltInRolereadLen(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref object obj, ref string text, ref List<string> list, ref HashSet<string> hashSet, ref string[] array, ref int num, ref string s, ref List<string>.Enumerator enumerator, ref string text2, CodeIDEPythonComponent codeIdePythonComponent)
        {
            nextState = 731;
            return default(List<string>);
        }

        /// <summary>
        /// Exits with mode 4 but, unlike the neighbouring exits, does not set exitState.
        /// </summary>
        private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> InvalidOperationExceptionIdentityReference(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> templates, ref string filePath, ref string[] segment, ref object obj, ref string scriptFolderPath, ref Py.GILState pyGilState, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator, ref object obj5, ref object obj6, ref string key, ref Dictionary<string, ValueTuple<string, string>> xmlnsToName, ref Regex regex, ref IEnumerator enumerator2, ref string match, ref string name, ref string paramString2, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> paramDictionary2, ref bool flag, ref string[] splitLinesArray, ref int num, ref string hintStr, ref Match htmlCodeMatch, ref int num2, ref int num3, ref int htmlStart, ref int num4, ref object obj7, ref string htmlCodeString, ref string text, ref bool flag2, ref string strippedCodeContents, ref string str, ref List<string> codeLineList, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int num5, ref string chunk, ref bool paramBool3, ref string paramString4, CodeIDEPythonComponent codeIdePythonComponent)
        {
            exitMode = 4;
            return default(List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
        }

        /// <summary>
        /// Reads the component input at index num into data and branches on whether the value is
        /// already a Grasshopper wrapper.
        /// </summary>
        private static void EtwEnableCallbackPropertyInfo(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref object obj, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> templates, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> list, ref object[] args, ref int i, ref int num, ref object data, ref Type type, ref object obj2, ref MethodInfo method, ref object[] parameters, ref MethodInfo method2, ref object obj3, ref Type type2, ref object obj4, ref MethodInfo method3, ref object[] parameters2, ref Py.GILState pyGilState, ref List<PyObject> pys, ref PyDict values, ref int count, ref bool dispose, ref PyTuple args2, ref PyObject last, ref PyTuple args3, ref int i2, ref int num2, ref PyObject last2, ref PythonException ex, ref Exception vv, CodeIDEPythonComponent codeIdePythonComponent, IGH_DataAccess dataAccess)
        {
            // data is reset to null first, so a value from the previous input cannot survive if
            // GetData does not assign it.
            object empty = null;
            data = empty;
            dataAccess.GetData<object>(num, ref data);

            // IGH_Goo values go to state 229 and any other object, including null, goes to 230.
            int branch = data is IGH_Goo ? 0 : 1;
            nextState = branch * 1 + 229;
        }

        /// <summary>
        /// Exits with mode 4 and exitState 657, leaving every list, enumerator and string argument
        /// as it was.
        /// </summary>
        private static string getDateTimePARAMFLAGFLCID(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref List<string> list, ref string text, ref string text2, ref object obj, ref string key, ref List<string>.Enumerator enumerator, ref string text3, ref string[] array, ref int num, ref string s, ref IEnumerator<string> enumerator2, ref string text4, ref IEnumerator<string> enumerator3, ref string text5, ref string text6)
        {
            exitMode = 4;
            exitState = 657;
            return default(string);
        }


        /// <summary>
        /// Appends the current key, then tests for another element. key must already hold the
        /// enumerator's current value from an earlier step.
        /// </summary>
        private static List<string> getRegistryKeySectionCLRSurrogateRuntimeVersion(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref List<string> list, ref bool flag, ref string text, ref object obj, ref IEnumerator<string> enumerator, ref string key, ref string text2, ref string text3)
        {
            list.Add(key);

            // MoveNext true gives 707 (1·−5 + 712) and loops back. The end of the sequence gives
            // 712.
            int branch = enumerator.MoveNext() ? 1 : 0;
            nextState = branch * -5 + 712;
            return default(List<string>);
        }

        /// <summary>
        /// Loop test over array using num as the index. While num &lt; array.Length the next state
        /// is 726 (1·−10 + 736), and otherwise it is 736. For example, a three-element array with
        /// num = 3 leaves the loop at 736.
        /// </summary>
        private static List<string> MapTypeOemClear(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref object obj, ref string text, ref List<string> list, ref HashSet<string> hashSet, ref string[] array, ref int num, ref string s, ref List<string>.Enumerator enumerator, ref string text2, CodeIDEPythonComponent codeIdePythonComponent)
        {
            int branch = num < array.Length ? 1 : 0;
            nextState = branch * -10 + 736;
            return default(List<string>);
        }

        /// <summary>
        /// Stores one regex match from enumerator2 in xmlnsToName. Group 1 is the key and groups 2
        /// and 3 form the tuple value. enumerator2 must be positioned on a match. A group the
        /// pattern lacks yields an empty Value rather than an exception.
        /// </summary>
        private static List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> IsDirtyNestedStrings(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> templates, ref string filePath, ref string[] segment, ref object obj, ref string scriptFolderPath, ref Py.GILState pyGilState, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator, ref object obj5, ref object obj6, ref string key, ref Dictionary<string, ValueTuple<string, string>> xmlnsToName, ref Regex regex, ref IEnumerator enumerator2, ref string match, ref string name, ref string paramString2, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> paramDictionary2, ref bool flag, ref string[] splitLinesArray, ref int num, ref string hintStr, ref Match htmlCodeMatch, ref int num2, ref int num3, ref int htmlStart, ref int num4, ref object obj7, ref string htmlCodeString, ref string text, ref bool flag2, ref string strippedCodeContents, ref string str, ref List<string> codeLineList, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int num5, ref string chunk, ref bool paramBool3, ref string paramString4, CodeIDEPythonComponent codeIdePythonComponent)
        {
            Match currentMatch = (Match)enumerator2.Current;
            var prefix = currentMatch.Groups[1].Value;
            match = prefix;
            var value = currentMatch.Groups[2].Value;
            name = value;
            var value2 = currentMatch.Groups[3].Value;
            paramString2 = value2;
            // Indexer assignment means a repeated group-1 value overwrites the earlier entry
            // instead of throwing, as Dictionary.Add would.
            xmlnsToName[match] = new ValueTuple<string, string>(name, paramString2);

            // Another match gives 75 (1·−2 + 77) and repeats this step. No more matches gives 77.
            int branch = enumerator2.MoveNext() ? 1 : 0;
            nextState = branch * -2 + 77;

            return default;
        }

        /// <summary>
        /// Advances index i and loops over StoreOperationStageComponentReadSubTree. While i is
        /// below its Count the next state is 226 (1·−12 + 238), and otherwise it is 238. With a
        /// Count of 2, i moving from 1 to 2 ends the loop at 238.
        /// </summary>
        private static void GetObjectNameInvalid(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref object obj, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> templates, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> list, ref object[] args, ref int i, ref int num, ref object data, ref Type type, ref object obj2, ref MethodInfo method, ref object[] parameters, ref MethodInfo method2, ref object obj3, ref Type type2, ref object obj4, ref MethodInfo method3, ref object[] parameters2, ref Py.GILState pyGilState, ref List<PyObject> pys, ref PyDict values, ref int count, ref bool dispose, ref PyTuple args2, ref PyObject last, ref PyTuple args3, ref int i2, ref int num2, ref PyObject last2, ref PythonException ex, ref Exception vv, CodeIDEPythonComponent codeIdePythonComponent, IGH_DataAccess dataAccess)
        {
            int nextIndex = i + 1;
            i = nextIndex;
            var branch = ((i < codeIdePythonComponent.StoreOperationStageComponentReadSubTree.Count) ? 1 : 0);
            nextState = branch * -12 + 238;
        }

        /// <summary>
        /// enumerator is a List&lt;PyObject&gt;.Enumerator struct passed by ref, so MoveNext
        /// advances the shared copy. A by-value copy would restart on every step. Another item
        /// gives 292 and exhaustion gives 294.
        /// </summary>
        private static void forkJoinContextIDCurrentEra(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref List<PyObject> pyObjects, ref List<object> list, ref Type type, ref List<object> list2, ref List<PyObject>.Enumerator enumerator, ref object obj, ref object obj2, PyObject pyObject, IGH_DataAccess dataAccess, int inputIndex)
        {
            int branch = enumerator.MoveNext() ? 1 : 0;
            nextState = branch * -2 + 294;
        }

        /// <summary>
        /// Starts a fresh result list and takes the host executable path from the current process's
        /// main module.
        /// </summary>
        private static string OnlyIfNeededForRegistrationISCIIEncoder(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref List<string> attributeOnSerializedAttribute, ref string text, ref string text2, ref object obj, ref string key, ref List<string>.Enumerator enumerator, ref string text3, ref string[] array, ref int num, ref string s, ref IEnumerator<string> enumerator2, ref string text4, ref IEnumerator<string> enumerator3, ref string text5, ref string text6)
        {
            List<string> strings = new List<string>();
            attributeOnSerializedAttribute = strings;
            // The null-conditional yields a null path when MainModule is null, and that path is
            // treated like an empty one below.
            var fileName = System.Diagnostics.Process.GetCurrentProcess().MainModule?.FileName;
            text = fileName;

            // A missing or empty path jumps to 627 (1·7 + 620). A usable path continues at 620.
            int branch = string.IsNullOrEmpty(text) ? 1 : 0;
            nextState = branch * 7 + 620;
            return default(string);
        }

        /// <summary>
        /// Releases the last2 Python object before reporting exit mode 3, so its reference is
        /// dropped even though the sequence stops here.
        /// </summary>
        private static void AcquireReaderLockApplicationState(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref object obj, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> templates, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> list, ref object[] args, ref int i, ref int num, ref object data, ref Type type, ref object obj2, ref MethodInfo method, ref object[] parameters, ref MethodInfo method2, ref object obj3, ref Type type2, ref object obj4, ref MethodInfo method3, ref object[] parameters2, ref Py.GILState pyGilState, ref List<PyObject> pys, ref PyDict values, ref int count, ref bool dispose, ref PyTuple args2, ref PyObject last, ref PyTuple args3, ref int i2, ref int num2, ref PyObject last2, ref PythonException ex, ref Exception vv, CodeIDEPythonComponent codeIdePythonComponent, IGH_DataAccess dataAccess)
        {
            last2.Dispose();
            exitMode = 3;
        }

        /// <summary>
        /// An empty runtime list leads to 44 and a non-empty one to 45, so the menu states after
        /// this can rely on which case they handle.
        /// </summary>
        private static void SeparatorTokenMaskpOctetString(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref object obj, ref ToolStripMenuItem toolStripMenuItem, ref List<CodeIDEPythonComponent.PyRuntimeInfo> list, ref ToolStripMenuItem toolStripMenuItem2, ref ToolStripMenuItem toolStripMenuItem3, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator enumerator, ref CodeIDEPythonComponent.PyRuntimeInfo pyRuntimeInfo, ref CodeIDEPythonComponent.AccountPolicyAdminsSidTimeZoneInfoResult accountPolicyAdminsSidTimeZoneInfoResult, CodeIDEPythonComponent codeIdePythonComponent, ToolStripDropDown sender)
        {
            int branch = list.Count == 0 ? 0 : 1;
            nextState = branch * 1 + 44;
        }

        /// <summary>
        /// Plain completion with exit mode 0. None of the shared variables are changed.
        /// </summary>
        private static void MarshalNativeToManagedFormIdna(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref object obj, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> templates, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> list, ref object[] args, ref int i, ref int num, ref object data, ref Type type, ref object obj2, ref MethodInfo method, ref object[] parameters, ref MethodInfo method2, ref object obj3, ref Type type2, ref object obj4, ref MethodInfo method3, ref object[] parameters2, ref Py.GILState pyGilState, ref List<PyObject> pys, ref PyDict values, ref int count, ref bool dispose, ref PyTuple args2, ref PyObject last, ref PyTuple args3, ref int i2, ref int num2, ref PyObject last2, ref PythonException ex, ref Exception vv, CodeIDEPythonComponent codeIdePythonComponent, IGH_DataAccess dataAccess)
        {
            exitMode = 0;
        }

        /// <summary>
        /// The List&lt;PyRuntimeInfo&gt;.Enumerator struct is passed by ref so that MoveNext
        /// persists between steps. More runtimes give 47 (1·−2 + 49) and the end gives 49.
        /// </summary>
        private static void ResolveEventISponsor(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref object obj, ref ToolStripMenuItem toolStripMenuItem, ref List<CodeIDEPythonComponent.PyRuntimeInfo> list, ref ToolStripMenuItem toolStripMenuItem2, ref ToolStripMenuItem toolStripMenuItem3, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator enumerator, ref CodeIDEPythonComponent.PyRuntimeInfo pyRuntimeInfo, ref CodeIDEPythonComponent.AccountPolicyAdminsSidTimeZoneInfoResult accountPolicyAdminsSidTimeZoneInfoResult, CodeIDEPythonComponent codeIdePythonComponent, ToolStripDropDown sender)
        {
            int branch = enumerator.MoveNext() ? 1 : 0;
            nextState = branch * -2 + 49;
        }

        /// <summary>
        /// A non-null GIL state goes to 213 and a null one to 214, so the release path runs only
        /// when a GIL state exists.
        /// </summary>
        private static void CallSiteActivationAttributesPadLeft(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref Task task, ref object obj, ref TaskAwaiter taskAwaiter, ref Py.GILState pyGilState, ref Exception ex, ref Exception innerException, ref string traceback, CodeIDEPythonComponent codeIdePythonComponent)
        {
            int branch = pyGilState != null ? 0 : 1;
            nextState = branch * 1 + 213;
        }
        

        /// <summary>
        /// Loop test over the non-generic enumerator. Another element gives 322 (1·−27 + 349) and
        /// the end of the collection gives 349.
        /// </summary>
        private static bool ParallelForReplicatingTaskMEMBERIDNIL(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref string variableName, ref string text, ref HashSet<string> staticComponents, ref Py.GILState pyGilState, ref object obj, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator, ref object data, ref IEnumerator enumerator2, ref object obj5, ref string key, ref IDisposable disposable, ref int num, ref string text2, ref bool flag, ref string key2, CodeIDEPythonComponent codeIdePythonComponent)
        {
            int branch = enumerator.MoveNext() ? 1 : 0;
            nextState = branch * -27 + 349;
            return default(bool);
        }

        /// <summary>
        /// Moves unconditionally to state 139. The template list and other shared variables are
        /// left unchanged.
        /// </summary>
        private static List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> ArchiveIgnorePersistedDecision(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> templates, ref string filePath, ref string[] segment, ref object obj, ref string scriptFolderPath, ref Py.GILState pyGilState, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator, ref object obj5, ref object obj6, ref string key, ref Dictionary<string, ValueTuple<string, string>> xmlnsToName, ref Regex regex, ref IEnumerator enumerator2, ref string match, ref string name, ref string paramString2, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> paramDictionary2, ref bool flag, ref string[] splitLinesArray, ref int num, ref string hintStr, ref Match htmlCodeMatch, ref int num2, ref int num3, ref int htmlStart, ref int num4, ref object obj7, ref string htmlCodeString, ref string text, ref bool flag2, ref string strippedCodeContents, ref string str, ref List<string> codeLineList, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int num5, ref string chunk, ref bool paramBool3, ref string paramString4, CodeIDEPythonComponent codeIdePythonComponent)
        {
            nextState = 139;
            return default(List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
        }

        /// <summary>
        /// Wraps the incoming Python object as a list and copies its items into a .NET
        /// List&lt;PyObject&gt; by enumerating it once.
        /// </summary>
        private static void IAsyncResultListToBindableVectorViewAdapter(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref List<PyObject> pyObjects, ref List<object> list, ref Type type, ref List<object> list2, ref List<PyObject>.Enumerator enumerator, ref object obj, ref object obj2, PyObject pyObject, IGH_DataAccess dataAccess, int inputIndex)
        {
            List<PyObject> pyObjects2 = new PyList(pyObject).ToList<PyObject>();
            pyObjects = pyObjects2;

            // An empty list goes to 289 and a non-empty one to 290, so the item-conversion states
            // only run when there is something to convert.
            int branch = pyObjects.Count == 0 ? 0 : 1;
            nextState = branch * 1 + 289;
        }

        /// <summary>
        /// Clears version before testing, so a blank input leaves it null. Null, empty or
        /// whitespace-only strings go to 775, and anything else goes to 776.
        /// </summary>
        private static bool IListWrapperExceptionInArray(ref int nextState, ref int exitMode, ref int exitState, ref object obj, ref Match htmlCodeMatch, ref Version version, string openSSLVersionstr)
        {
            version = null;
            int branch = string.IsNullOrWhiteSpace(openSSLVersionstr) ? 0 : 1;
            nextState = branch * 1 + 775;
            return default(bool);
        }

        /// <summary>
        /// Builds the persisted runtime record from the selected runtime's Python version and
        /// executable path, and stores it on the component. Each null field is replaced by an empty
        /// string made from a zero-length char array, so neither stored field is ever null.
        /// </summary>
        private static void removeContractFailedWeak(ref int nextState, ref int exitMode, ref int exitState, ref object obj, CodeIDEPythonComponent codeIdePythonComponent, PyRuntimeInfo pyRuntimeInfo)
        {
            var response = new CodeIDEPythonComponent.IsConstructedGenericTypeEndGetResponse();
            string pythonVersion = pyRuntimeInfo.PythonVersion;
            if (pythonVersion == null)
            {
                char[] emptyChars = new char[0];
                obj = emptyChars;
                pythonVersion = new string(emptyChars);
            }
            response.PythonVersion = pythonVersion;
            string pythonExe = pyRuntimeInfo.PythonExe;
            if (pythonExe == null)
            {
                char[] emptyChars = new char[0];
                obj = emptyChars;
                pythonExe = new string(emptyChars);
            }
            response.PythonExe = pythonExe;
            codeIdePythonComponent.AutoClassDynamicInvoke = response;
            exitMode = 0;
        }

        /// <summary>
        /// Records the runtime message in persistCompMsg before branching on pyRuntimeInfo.
        /// Non-null gives 537 and null gives 538.
        /// </summary>
        private static void VisibilityMaskGetSignatureToken(ref int nextState, ref int exitMode, ref int exitState, ref CodeIDEPythonComponent.getInheritanceFlagsConsistencyGuarantee runtimeMessage, ref object obj, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent codeIdePythonComponent)
        {
            codeIdePythonComponent.persistCompMsg.Add(runtimeMessage.Message);
            int branch = pyRuntimeInfo != null ? 0 : 1;
            nextState = branch * 1 + 537;
        }

        /// <summary>
        /// Writes the current script to the component's script folder under the component
        /// identifier, then finishes with exit mode 0.
        /// </summary>
        private static void ModelIsLeapYear(ref int nextState, ref int exitMode, ref int exitState, ref object obj, CodeIDEPythonComponent codeIdePythonComponent)
        {
            codeIdePythonComponent.WriteScriptFile(codeIdePythonComponent.GetScriptFolderPath(), codeIdePythonComponent.GetComponentIdentifier);
            exitMode = 0;
        }

        /// <summary>
        /// Keeps CeilingTypeNameParser in obj and clears flag before the fixed move to state 522.
        /// The states after 522 see flag as false.
        /// </summary>
        private static Task enableWorkerTrackingsetApplicationBase(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref object obj, ref bool flag, ref Task task, CodeIDEPythonComponent codeIdePythonComponent)
        {
            object parser = CeilingTypeNameParser;
            obj = parser;
            flag = false;
            nextState = 522;
            return default(Task);
        }

        /// <summary>
        /// Pairs selectedRuntime with a null second value as this step's result. selectedRuntime is
        /// passed on unchecked, so earlier steps must have set it.
        /// </summary>
        private static CodeIDEPythonComponent.getInheritanceFlagsConsistencyGuarantee GetTimeSpanArrayInvalidOperationCannotRemoveFromStackOrQueue(ref int nextState, ref int exitMode, ref int exitState, ref CodeIDEPythonComponent.ConvertFromUtfAssemblyAttributesGoHereS runtimeState, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object obj, ref CodeIDEPythonComponent.PyRuntimeInfo pyRuntimeInfo, ref CodeIDEPythonComponent.PyRuntimeInfo selectedRuntime, ref CodeIDEPythonComponent.PyRuntimeInfo fallbackRuntime, ref DefaultInterpolatedStringHandler handler, ref string text, ref DefaultInterpolatedStringHandler handler2, CodeIDEPythonComponent.IsConstructedGenericTypeEndGetResponse persistedRuntime, CodeIDEPythonComponent codeIdePythonComponent)
        {
            var result = new CodeIDEPythonComponent.getInheritanceFlagsConsistencyGuarantee(selectedRuntime, null);
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Supplies the component icon from the PythonCartoon2 resource bitmap and finishes with
        /// exit mode 0.
        /// </summary>
        private static Bitmap SafeArrayTypeMismatchExceptionIsInvalidNumber(ref int nextState, ref int exitMode, ref int exitState)
        {
            Bitmap icon = Resources.PythonCartoon2;
            exitMode = 0;
            return icon;
        }

        /// <summary>
        /// Reads the component's stored state by handing the reader to the base class, and returns
        /// that result with exit mode 0. The persisted runtime, version and Python locals are not
        /// touched in this step.
        /// </summary>
        private static bool SpacingCombiningMarkIManifestParseErrorCallback(ref int nextState, ref int exitMode, ref int exitState, Exception exception, ref object obj, ref byte[] bytes, ref CodeIDEPythonComponent.IsConstructedGenericTypeEndGetResponse persistedRuntime, ref Version version, ref int num, ref Task task, ref TaskAwaiter taskAwaiter, ref Py.GILState pyGilState, ref PyModule pyModule, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception ex, CodeIDEPythonComponent codeIdePythonComponent, GH_IReader reader)
        {
            bool result = codeIdePythonComponent.ReadThroughBase(reader);
            exitMode = 0;
            return result;
        }
        /// <summary>
        /// Gives the static step above access to base.Read. The base keyword can only be used from
        /// an instance member of the derived class.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }
    }

}
