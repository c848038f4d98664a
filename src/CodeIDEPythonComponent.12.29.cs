/*
 * These static steps each do one small part of a Python scripting component's work: parsing script
 * parameters, checking files and the Python runtime, reading Grasshopper inputs into an array,
 * reading results out of a Python tuple, and starting initialization. Each step then writes a code
 * for the following step into byteIterator, or into loopIndex and currentBlockIndex. Shared locals
 * are passed by ref, so values such as paramIndex, inputIndex, inputs and the parameter lists stay
 * with the caller and persist from one step to the next. Most branching steps turn a condition
 * into 0 or 1 and multiply it into an offset, so one expression picks between two codes. The
 * parameter list that SplitScriptParams stores on the component sets the bound for the paramIndex
 * checks, so it must be filled before those checks run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Parses the script's parameters once, stores the full list on the component, then splits
        /// that list into inputParams and outputParams with two separate filter predicates. The
        /// later index checks compare against the stored full list, not against either filtered
        /// list, so this step must run before them.
        /// </summary>
        private static void SplitScriptParams(ref int byteIterator, ref int loopIndex, ref int currentBlockIndex, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputParams, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputParams, ref int inputIndex, ref int paramIndex, ref Type inputType, ref IGH_Param firstParam, ref IGH_Param secondParam, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param thirdParam, ref IGH_Param fourthParam, ref object state, CodeIDEPythonComponent component)
        {

            // The result goes to a component field rather than only to locals, because
            // AdvanceParamIndex, CheckMoreInputs and ReadInputTree read
            // getStackTraceIsClrTypeNamespace directly.
            component.getStackTraceIsClrTypeNamespace = component.ParseScriptParams();
            inputParams = component.getStackTraceIsClrTypeNamespace.Where(CodeIDEPythonComponent.ReadLineAsyncInternaldISoapXsd.DenyTrueString.BeginFinallyBlockToBinary).ToList();
            outputParams = component.getStackTraceIsClrTypeNamespace.Where(CodeIDEPythonComponent.ReadLineAsyncInternaldISoapXsd.DenyTrueString.MetadataSectionCompatibleFrameworksDatasetAsI).ToList();
            // No condition here: the next code is always 200.
            byteIterator = 200;

        }

        /// <summary>
        /// Only derives a code into lengthLimit from two unsigned counts and returns a null string;
        /// the other ref arguments and the exception are left untouched.
        /// </summary>
        private static string CompareByteCounts(ref int lengthLimit, ref int maxLength, ref int bytesToBase64, Exception exception, ref uint nMaxByteCount, ref uint charCount, ref IntPtr charsWritten, ref string scriptPath, ref string scriptDir, ref object pyDict, ref string filePath)
        {

            int nextBlock;

            // This is an unsigned comparison, so no negative values are possible, and equal counts
            // count as not smaller.
            var isSmaller = (charCount < nMaxByteCount ? 1 : 0);
            // Example: charCount 10 and nMaxByteCount 20 give 1 * -11 + 563 = 552; charCount 20
            // and nMaxByteCount 20 give 0 + 563 = 563.
            nextBlock = isSmaller * -11 + 563;
            lengthLimit = nextBlock;
            return default;
        }

        /// <summary>
        /// Checks whether enumerator3 also implements IDisposable, keeps that view in disposable,
        /// and picks the code from the result.
        /// </summary>
        private static List<AppIdToBaseTransform.ReadBlockTryUpdate> GetEnumeratorDisposable(ref int byteIterator, ref int loopIndex, ref int currentBlockIndex, Exception exception, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> paramList, ref string text1, ref string[] lines, ref object item1, ref string scriptText, ref Py.GILState gilState, ref object scope, ref object item2, ref object item3, ref IEnumerator enumerator1, ref object current1, ref object item4, ref string text2, ref Dictionary<string, (string, string)> definitions1, ref Regex regex, ref IEnumerator enumerator2, ref string text3, ref string text4, ref string text5, ref IDisposable disposable, ref Dictionary<string, (string, string)> definitions2, ref bool flag1, ref string[] parts, ref int number1, ref string text6, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object item5, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> list1, ref object item6, ref object item7, ref object item8, ref object item9, ref List<string> list2, ref object current2, ref object item10, ref IEnumerator enumerator3, ref object item11, ref int number6, ref string text11, ref bool flag3, ref string text12, CodeIDEPythonComponent component)
        {

            var enumeratorDisposable = enumerator3 as IDisposable;
            disposable = enumeratorDisposable;
            // An enumerator that is disposable gives 173; one that is not, or a null enumerator3
            // (the as cast yields null), gives 174.
            byteIterator = (disposable != null ? 0 : 1) * 1 + 173;
            return default;
        }

        /// <summary>
        /// Checks for the Python DLL file named by the runtime info and encodes the answer as a
        /// code. The bool return value is always false and carries no meaning.
        /// </summary>
        private static bool CheckPythonDllExists(ref int byteIterator, ref int loopIndex, ref int currentBlockIndex, ref object runtimeData, ref Version pythonVersion, ref Version requiredVersion, ref string content, CodeIDEPythonComponent.PyRuntimeInfo info)
        {

            int dllExists;

            // File.Exists returns false instead of throwing for a null, empty or malformed path
            // and when access is denied, so all of those cases take the "missing" branch.
            dllExists = (File.Exists(info.PythonDllPath) ? 1 : 0);
            // An existing DLL gives 740; a missing one gives 739.
            byteIterator = dllExists * 1 + 739;
            return default;
        }

        /// <summary>
        /// Moves to the next parameter and decides whether the loop over the stored parameter list
        /// continues.
        /// </summary>
        private static void AdvanceParamIndex(ref int byteIterator, ref int loopIndex, ref int currentBlockIndex, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputParams, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputParams, ref int inputIndex, ref int paramIndex, ref Type inputType, ref IGH_Param firstParam, ref IGH_Param secondParam, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param thirdParam, ref IGH_Param fourthParam, ref object state, CodeIDEPythonComponent component)
        {

            paramIndex = paramIndex + 1;

            // Example with three stored parameters: paramIndex going from 1 to 2 gives 1 * -9 +
            // 214 = 205, so the loop continues; going from 2 to 3 gives 214, so the loop ends.
            byteIterator = (paramIndex < component.getStackTraceIsClrTypeNamespace.Count ? 1 : 0) * -9 + 214;

        }

        /// <summary>
        /// Wraps the chosen runtime info in a selection object with null as its second argument and
        /// clears maxLength. Of all the ref arguments, only maxLength is written.
        /// </summary>
        private static CodeIDEPythonComponent.AddChannelgetBaseUtcOffset CreateRuntimeSelection(ref int lengthLimit, ref int maxLength, ref int bytesToBase64, ref CodeIDEPythonComponent.SyncIListAssemblyReferenceEntry entry, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object metadata, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref CodeIDEPythonComponent.PyRuntimeInfo info311, ref CodeIDEPythonComponent.PyRuntimeInfo info310, ref DefaultInterpolatedStringHandler firstMessage, ref string runtimePath, ref DefaultInterpolatedStringHandler secondMessage, CodeIDEPythonComponent.GetFieldNameReflectedType fieldInfo, CodeIDEPythonComponent component)
        {

            CodeIDEPythonComponent.AddChannelgetBaseUtcOffset selection = new CodeIDEPythonComponent.AddChannelgetBaseUtcOffset(info, null);
            maxLength = 0;
            return selection;

        }

        /// <summary>
        /// Reads the current element of enumerator2 into current2, then branches on whether a
        /// static field is set. By the IEnumerator contract, Current is only meaningful after
        /// MoveNext has returned true.
        /// </summary>
        private static List<AppIdToBaseTransform.ReadBlockTryUpdate> ReadEnumeratorCurrent(ref int byteIterator, ref int loopIndex, ref int currentBlockIndex, Exception exception, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> paramList, ref string text1, ref string[] lines, ref object item1, ref string scriptText, ref Py.GILState gilState, ref object scope, ref object item2, ref object item3, ref IEnumerator enumerator1, ref object current1, ref object item4, ref string text2, ref Dictionary<string, (string, string)> definitions1, ref Regex regex, ref IEnumerator enumerator2, ref string text3, ref string text4, ref string text5, ref IDisposable disposable, ref Dictionary<string, (string, string)> definitions2, ref bool flag1, ref string[] parts, ref int number1, ref string text6, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object item5, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> list1, ref object item6, ref object item7, ref object item8, ref object item9, ref List<string> list2, ref object current2, ref object item10, ref IEnumerator enumerator3, ref object item11, ref int number6, ref string text11, ref bool flag3, ref string text12, CodeIDEPythonComponent component)
        {

            var current = enumerator2.Current;
            current2 = current;
            // A null static field gives 153; a set one gives 154.
            byteIterator = (CodeIDEPythonComponent.GetClassLayoutSafePEFileHandle.SourceFlagsStoreCategoryEnumeration == null ? 0 : 1) * 1 + 153;
            return default;
        }

        /// <summary>
        /// Unconditional jump: it only sets code 288 and touches no data.
        /// </summary>
        private static void JumpToInvoke(ref int byteIterator, ref int loopIndex, ref int currentBlockIndex, Exception exception, ref object result, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputParams, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputParams, ref object[] inputs, ref int paramIndex, ref int inputIndex, ref object inputValue, ref Type itemType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object list, ref Type treeItemType, ref object tree, ref MethodInfo getTreeMethod, ref object[] getTreeArgs, ref Py.GILState gilState, ref List<PyObject> pyObjects, ref PyDict pyDict, ref int pyIndex, ref bool flag, ref PyTuple pyArgs, ref PyObject methodInputs, ref PyTuple pyResults, ref int count, ref int resultIndex, ref PyObject pyResult, ref PythonException pythonException, ref Exception otherException, CodeIDEPythonComponent component, IGH_DataAccess da)
        {

            byteIterator = 288;

        }

        /// <summary>
        /// Gets the initialization task from the component, keeps it in task, and branches on
        /// whether it has already finished.
        /// </summary>
        private static void StartInitializationTask(ref int byteIterator, ref int loopIndex, ref int currentBlockIndex, Exception exception, ref Task task, ref object globalModule, ref TaskAwaiter awaiter, ref Py.GILState gilState, ref Exception initException, ref Exception otherException, ref string message, CodeIDEPythonComponent component)
        {

            Task initTask = component.getIsAttachedNumberListCodes();
            task = initTask;
            // A task that is already completed gives 230; one still running gives 229. This sends
            // finished and pending tasks down different steps.
            byteIterator = (task.IsCompleted ? 1 : 0) * 1 + 229;

        }

        /// <summary>
        /// Takes the directory part of scriptPath into directoryPath and returns a null string.
        /// </summary>
        private static string GetScriptDirectory(ref int byteIterator, ref int loopIndex, ref int currentBlockIndex, Exception exception, ref Process process, ref object startInfo, ref Regex regex, ref IEnumerator enumerator, ref string scriptPath, ref string text1, ref string directoryPath, ref string rhinoCachePlugins, ref string text2, ref string text3, ref IDisposable disposable)
        {

            // Path.GetDirectoryName returns null for a null path or for a root such as a bare
            // drive path, and that case must take its own branch.
            var directoryName = Path.GetDirectoryName(scriptPath);
            directoryPath = directoryName;
            // A directory that was found gives 632; a null result gives 1 * 4 + 632 = 636.
            byteIterator = (directoryPath != null ? 0 : 1) * 4 + 632;
            return default;

        }

        /// <summary>
        /// Only tests whether the script file exists on disk. None of the many text and path
        /// arguments are read or written.
        /// </summary>
        private static void CheckScriptFileExists(ref int byteIterator, ref int loopIndex, ref int currentBlockIndex, ref object results, ref string pythonStdOut, ref string scriptDir, ref string scriptPath, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref DefaultInterpolatedStringHandler message, ref string text12, ref string text13, ref string text14, ref string text15, string processedFilePath, string projectFilePath, CodeIDEPythonComponent component)
        {

            int fileExists;

            fileExists = (File.Exists(scriptPath) ? 1 : 0);
            // An existing file gives 25; a missing file, or a null or invalid scriptPath, gives
            // 24.
            byteIterator = fileExists * 1 + 24;

        }

        /// <summary>
        /// Starts both counters at the first parameter before a pass over the parameters. Without
        /// this reset, a second pass would begin past the end and skip every parameter.
        /// </summary>
        private static void ResetParamIndices(ref int byteIterator, ref int loopIndex, ref int currentBlockIndex, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputParams, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputParams, ref int inputIndex, ref int paramIndex, ref Type inputType, ref IGH_Param firstParam, ref IGH_Param secondParam, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param thirdParam, ref IGH_Param fourthParam, ref object state, CodeIDEPythonComponent component)
        {

            inputIndex = 0;

            paramIndex = 0;
            byteIterator = 213;

        }

        /// <summary>
        /// Same disposability test as GetEnumeratorDisposable, but for the module enumerator: 375
        /// when moduleEnumerator is disposable, 376 when it is not or is null.
        /// </summary>
        private static bool GetModuleEnumeratorDisposable(ref int byteIterator, ref int loopIndex, ref int currentBlockIndex, Exception exception, ref string text1, ref string text2, ref HashSet<string> names, ref Py.GILState gilState, ref object item1, ref object item2, ref object item3, ref object item4, ref IEnumerator moduleEnumerator, ref object item5, ref IEnumerator enumerator, ref object current, ref string text3, ref IDisposable disposable, ref int number, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent component)
        {

            var enumeratorDisposable = moduleEnumerator as IDisposable;
            disposable = enumeratorDisposable;
            byteIterator = (disposable != null ? 0 : 1) * 1 + 375;
            return default;

        }

        /// <summary>
        /// Puts the value that was just read into the inputs slot for the current input. inputIndex
        /// is not advanced here, and inputs must be longer than inputIndex or the write throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static void StoreInputValue(ref int byteIterator, ref int loopIndex, ref int currentBlockIndex, Exception exception, ref object result, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputParams, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputParams, ref object[] inputs, ref int paramIndex, ref int inputIndex, ref object inputValue, ref Type itemType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object list, ref Type treeItemType, ref object tree, ref MethodInfo getTreeMethod, ref object[] getTreeArgs, ref Py.GILState gilState, ref List<PyObject> pyObjects, ref PyDict pyDict, ref int pyIndex, ref bool flag, ref PyTuple pyArgs, ref PyObject methodInputs, ref PyTuple pyResults, ref int count, ref int resultIndex, ref PyObject pyResult, ref PythonException pythonException, ref Exception otherException, CodeIDEPythonComponent component, IGH_DataAccess da)
        {

            inputs[inputIndex] = inputValue;
            byteIterator = 259;
        }

        /// <summary>
        /// Asks Python.NET whether the engine is already running and encodes the answer; the bool
        /// return is always false.
        /// </summary>
        private static bool CheckPythonEngineInitialized(ref int byteIterator, ref int loopIndex, ref int currentBlockIndex, Exception exception, ref string text1, ref string text2, ref HashSet<string> names, ref Py.GILState gilState, ref object item1, ref object item2, ref object item3, ref object item4, ref IEnumerator moduleEnumerator, ref object item5, ref IEnumerator enumerator, ref object current, ref string text3, ref IDisposable disposable, ref int number, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent component)
        {

            var isInitialized = PythonEngine.IsInitialized;
            // An initialized engine gives 338; an uninitialized one gives 337.
            byteIterator = (isInitialized ? 1 : 0) * 1 + 337;

            return default;
        }

        /// <summary>
        /// Branches only on whether a static field is set; the many ref arguments and the return
        /// value play no part.
        /// </summary>
        private static List<AppIdToBaseTransform.ReadBlockTryUpdate> CheckFirstCachedHandler(ref int byteIterator, ref int loopIndex, ref int currentBlockIndex, Exception exception, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> paramList, ref string text1, ref string[] lines, ref object item1, ref string scriptText, ref Py.GILState gilState, ref object scope, ref object item2, ref object item3, ref IEnumerator enumerator1, ref object current1, ref object item4, ref string text2, ref Dictionary<string, (string, string)> definitions1, ref Regex regex, ref IEnumerator enumerator2, ref string text3, ref string text4, ref string text5, ref IDisposable disposable, ref Dictionary<string, (string, string)> definitions2, ref bool flag1, ref string[] parts, ref int number1, ref string text6, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object item5, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> list1, ref object item6, ref object item7, ref object item8, ref object item9, ref List<string> list2, ref object current2, ref object item10, ref IEnumerator enumerator3, ref object item11, ref int number6, ref string text11, ref bool flag3, ref string text12, CodeIDEPythonComponent component)
        {
            // A null field gives 123; a set one gives 124.
            int hasHandler = CodeIDEPythonComponent.GetClassLayoutSafePEFileHandle.CallBackHelperMethodSemanticsAttributes == null ? 0 : 1;
            byteIterator = hasHandler * 1 + 123;
            return default;
        }

        /// <summary>
        /// Loop test over the stored parameters without advancing anything. While paramIndex is
        /// below the count the code is 1 * -12 + 262 = 250; once it reaches the count the code is
        /// 262.
        /// </summary>
        private static void CheckMoreInputs(ref int byteIterator, ref int loopIndex, ref int currentBlockIndex, Exception exception, ref object result, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputParams, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputParams, ref object[] inputs, ref int paramIndex, ref int inputIndex, ref object inputValue, ref Type itemType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object list, ref Type treeItemType, ref object tree, ref MethodInfo getTreeMethod, ref object[] getTreeArgs, ref Py.GILState gilState, ref List<PyObject> pyObjects, ref PyDict pyDict, ref int pyIndex, ref bool flag, ref PyTuple pyArgs, ref PyObject methodInputs, ref PyTuple pyResults, ref int count, ref int resultIndex, ref PyObject pyResult, ref PythonException pythonException, ref Exception otherException, CodeIDEPythonComponent component, IGH_DataAccess da)
        {

            byteIterator = (paramIndex < component.getStackTraceIsClrTypeNamespace.Count ? 1 : 0) * -12 + 262;

        }

        /// <summary>
        /// Writes no byteIterator. Instead it sets loopIndex to 5 and currentBlockIndex to 645,
        /// leaving whatever next code was already in byteIterator.
        /// </summary>
        private static string SetProcessResumeState(ref int byteIterator, ref int loopIndex, ref int currentBlockIndex, Exception exception, ref Process process, ref object startInfo, ref Regex regex, ref IEnumerator enumerator, ref string scriptPath, ref string text1, ref string directoryPath, ref string rhinoCachePlugins, ref string text2, ref string text3, ref IDisposable disposable)
        {

            loopIndex = 5;
            currentBlockIndex = 645;
            return default;

        }

        /// <summary>
        /// Checks whether blockState equals exactly 1; the reader and the other arguments are not
        /// used here.
        /// </summary>
        private static bool CheckReadState(ref int byteIterator, ref int loopIndex, ref int currentBlockIndex, Exception exception, ref object value, ref byte[] data, ref CodeIDEPythonComponent.GetFieldNameReflectedType fieldInfo, ref Version runtime, ref int blockState, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gilState, ref RhinoDoc doc, ref GH_Document document, ref PyObject pythonExpression, ref Exception readException, CodeIDEPythonComponent component, GH_IReader reader)
        {

            int isFirstState;

            isFirstState = (blockState == 1 ? 1 : 0);
            // blockState 1 gives 448; any other value, including 0 or a negative number, gives
            // 447.
            byteIterator = isFirstState * 1 + 447;
            return default;
        }

        /// <summary>
        /// Tests whether the component's script text is empty and stores the zero-length char array
        /// in script.
        /// </summary>
        private static void CheckScriptEmpty(ref int byteIterator, ref int loopIndex, ref int currentBlockIndex, ref object script, CodeIDEPythonComponent component)
        {

            string code = component.MetadataSectionDescriptionDataInteractiveSid;
            // script receives the char array object itself, not a string, so a caller that expects
            // text in script gets a char[].
            char[] emptyChars = new char[] { };
            script = emptyChars;
            // The != operator compares string contents, and a null script text does not equal the
            // string built from the empty array, so null takes the non-empty branch.
            if (code != new string(emptyChars))
            {
                byteIterator = 0;
            }
            else
            {
                byteIterator = 1;
            }
            // Non-empty or null text gives 33; text equal to the string built from the empty array
            // gives 34.
            byteIterator = byteIterator * 1 + 33;

        }

        /// <summary>
        /// Removes the last registered input, then checks whether more inputs than parsed inputs
        /// remain. Together with CheckExtraInputs this forms a loop that trims surplus inputs from
        /// the end.
        /// </summary>
        private static void RemoveLastInput(ref int byteIterator, ref int loopIndex, ref int currentBlockIndex, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputParams, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputParams, ref int inputIndex, ref int paramIndex, ref Type inputType, ref IGH_Param firstParam, ref IGH_Param secondParam, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param thirdParam, ref IGH_Param fourthParam, ref object state, CodeIDEPythonComponent component)
        {

            // Input must hold at least one parameter, or index Count - 1 is -1 and the list access
            // throws. Removal always takes the last input, so earlier inputs keep their positions.
            component.Params.UnregisterInputParameter(component.Params.Input[component.Params.Input.Count - 1], true);
            // Example: five inputs and three parsed inputs. The first removal leaves 4 > 3, giving
            // 199 and another removal; the second leaves 3, giving 201 and ending the trim.
            byteIterator = (component.Params.Input.Count > inputParams.Count ? 1 : 0) * -2 + 201;
        }

        /// <summary>
        /// Stores the containing file path on the component, resets loopIndex to 0 and always
        /// returns true. byteIterator is left unchanged.
        /// </summary>
        private static bool SetScriptPath(ref int byteIterator, ref int loopIndex, ref int currentBlockIndex, Exception exception, ref List<string> lines, ref object item, ref string text, ref bool flag, ref Exception otherException, string getContainingFile, CodeIDEPythonComponent component)
        {

            component.ReturnValueInlineGetLogicalDrives = getContainingFile;
            var succeeded = true;

            loopIndex = 0;
            return succeeded;
        }

        /// <summary>
        /// Returns the component's script folder and resets loopIndex; the script argument and
        /// byteIterator are not touched.
        /// </summary>
        private static string GetScriptFolder(ref int byteIterator, ref int loopIndex, ref int currentBlockIndex, ref object script, CodeIDEPythonComponent component)
        {

            string scriptFolder = component.GetScriptFolderPath();
            loopIndex = 0;
            return scriptFolder;
        }

        /// <summary>
        /// The test at the head of the trim loop: 199 while the component has more inputs than
        /// parsed inputs (leading to RemoveLastInput), 201 once they match. Having fewer inputs
        /// than parsed ones also gives 201, so this loop never adds inputs.
        /// </summary>
        private static void CheckExtraInputs(ref int byteIterator, ref int loopIndex, ref int currentBlockIndex, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputParams, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputParams, ref int inputIndex, ref int paramIndex, ref Type inputType, ref IGH_Param firstParam, ref IGH_Param secondParam, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param thirdParam, ref IGH_Param fourthParam, ref object state, CodeIDEPythonComponent component)
        {

            byteIterator = (component.Params.Input.Count > inputParams.Count ? 1 : 0) * -2 + 201;

        }

        /// <summary>
        /// Like SetProcessResumeState, it leaves byteIterator alone and records loopIndex 5 with
        /// currentBlockIndex 292.
        /// </summary>
        private static void SetInvokeResumeState(ref int byteIterator, ref int loopIndex, ref int currentBlockIndex, Exception exception, ref object result, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputParams, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputParams, ref object[] inputs, ref int paramIndex, ref int inputIndex, ref object inputValue, ref Type itemType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object list, ref Type treeItemType, ref object tree, ref MethodInfo getTreeMethod, ref object[] getTreeArgs, ref Py.GILState gilState, ref List<PyObject> pyObjects, ref PyDict pyDict, ref int pyIndex, ref bool flag, ref PyTuple pyArgs, ref PyObject methodInputs, ref PyTuple pyResults, ref int count, ref int resultIndex, ref PyObject pyResult, ref PythonException pythonException, ref Exception otherException, CodeIDEPythonComponent component, IGH_DataAccess da)
        {

            loopIndex = 5;
            currentBlockIndex = 292;
        }

        /// <summary>
        /// Pulls the result at resultIndex out of the tuple the Python call returned. The tuple is
        /// indexed through PyObject's indexer, so resultIndex must be within the tuple's length.
        /// </summary>
        private static void GetPythonResultItem(ref int byteIterator, ref int loopIndex, ref int currentBlockIndex, Exception exception, ref object result, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputParams, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputParams, ref object[] inputs, ref int paramIndex, ref int inputIndex, ref object inputValue, ref Type itemType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object list, ref Type treeItemType, ref object tree, ref MethodInfo getTreeMethod, ref object[] getTreeArgs, ref Py.GILState gilState, ref List<PyObject> pyObjects, ref PyDict pyDict, ref int pyIndex, ref bool flag, ref PyTuple pyArgs, ref PyObject methodInputs, ref PyTuple pyResults, ref int count, ref int resultIndex, ref PyObject pyResult, ref PythonException pythonException, ref Exception otherException, CodeIDEPythonComponent component, IGH_DataAccess da)
        {

            var resultItem = ((PyObject)pyResults)[resultIndex];
            pyResult = resultItem;

            // The next code is always 279, whatever the item is, including Python None.
            byteIterator = 279;
        }

        /// <summary>
        /// Reads one tree-access input by reflection, because the item type is only known at run
        /// time. It maps the parameter's type to an item type, builds an empty GH_Structure of that
        /// type, closes the matching generic IGH_DataAccess method over it, and calls that method
        /// with the current input index.
        /// </summary>
        private static void ReadInputTree(ref int byteIterator, ref int loopIndex, ref int currentBlockIndex, Exception exception, ref object result, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputParams, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputParams, ref object[] inputs, ref int paramIndex, ref int inputIndex, ref object inputValue, ref Type itemType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object list, ref Type treeItemType, ref object tree, ref MethodInfo getTreeMethod, ref object[] getTreeArgs, ref Py.GILState gilState, ref List<PyObject> pyObjects, ref PyDict pyDict, ref int pyIndex, ref bool flag, ref PyTuple pyArgs, ref PyObject methodInputs, ref PyTuple pyResults, ref int count, ref int resultIndex, ref PyObject pyResult, ref PythonException pythonException, ref Exception otherException, CodeIDEPythonComponent component, IGH_DataAccess da)
        {

            // The parameter is looked up by paramIndex in the full stored list, while the
            // Grasshopper input slot is inputIndex, so the two counters can differ and both must
            // be kept in step.
            var goalType = Microsoft.CodeAnalysis.GREGORIANStubHelpers.IsCanonicalByteTokenEncoding.AccessViolationExceptionCLAIMSECURITYATTRIBUTESINFORMATION(component.getStackTraceIsClrTypeNamespace[paramIndex].Type);
            treeItemType = goalType;
            var structure = Activator.CreateInstance(typeof(Grasshopper.Kernel.Data.GH_Structure<>).MakeGenericType(new Type[] { treeItemType }));
            tree = structure;
            // A predicate picks the generic method among all IGH_DataAccess methods.
            // MakeGenericMethod then fixes its type argument to the item type just resolved.
            var treeMethod = typeof(IGH_DataAccess).GetMethods().FirstOrDefault(CodeIDEPythonComponent.ReadLineAsyncInternaldISoapXsd.DenyTrueString.setLatencyModegetNone).MakeGenericMethod(new Type[] { treeItemType });
            getTreeMethod = treeMethod;
            var treeArgs = new object[] { inputIndex, tree };
            getTreeArgs = treeArgs;
            // The bool result is thrown away, so a failed read still stores whatever the structure
            // argument holds after the call.
            _ = (bool)getTreeMethod.Invoke(da, getTreeArgs);
            // Reflection writes ref and out arguments back into the argument array, so the filled
            // structure is read from getTreeArgs[1] rather than from tree.
            inputs[inputIndex] = getTreeArgs[1];
            inputIndex = inputIndex + 1;
            paramIndex = paramIndex + 1;
            // Example with two stored parameters: after reading at paramIndex 0 the index becomes
            // 1, giving 250 to continue; after reading at 1 it becomes 2, giving 262 to leave the
            // loop.
            byteIterator = (paramIndex < component.getStackTraceIsClrTypeNamespace.Count ? 1 : 0) * -12 + 262;

        }

        /// <summary>
        /// Same pattern as CheckFirstCachedHandler but for another static field: 156 when it is
        /// null, 157 when it is set. The returned list is always null.
        /// </summary>
        private static List<AppIdToBaseTransform.ReadBlockTryUpdate> CheckSecondCachedHandler(ref int byteIterator, ref int loopIndex, ref int currentBlockIndex, Exception exception, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> paramList, ref string text1, ref string[] lines, ref object item1, ref string scriptText, ref Py.GILState gilState, ref object scope, ref object item2, ref object item3, ref IEnumerator enumerator1, ref object current1, ref object item4, ref string text2, ref Dictionary<string, (string, string)> definitions1, ref Regex regex, ref IEnumerator enumerator2, ref string text3, ref string text4, ref string text5, ref IDisposable disposable, ref Dictionary<string, (string, string)> definitions2, ref bool flag1, ref string[] parts, ref int number1, ref string text6, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object item5, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> list1, ref object item6, ref object item7, ref object item8, ref object item9, ref List<string> list2, ref object current2, ref object item10, ref IEnumerator enumerator3, ref object item11, ref int number6, ref string text11, ref bool flag3, ref string text12, CodeIDEPythonComponent component)
        {
            int hasHandler = CodeIDEPythonComponent.GetClassLayoutSafePEFileHandle.setExtraInfogetDiscretionaryAcl == null ? 0 : 1;
            byteIterator = hasHandler * 1 + 156;
            return default;
        }
    }
}
