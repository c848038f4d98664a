/*
 * Each static method here performs one step of a larger state-driven routine on a
 * CodeIDEPythonComponent. It reads and writes shared locals passed by ref, stores the number of
 * the next step in state, and uses action (sometimes with resumeState) to tell its caller how to
 * proceed. The steps locate the script file and check that it exists, trim quoted items, read
 * process module paths, and register Grasshopper output parameters from definitions. Others build
 * a PyRuntimeInfo from text lines, parse version numbers, unpack a Python result into a tuple, and
 * write empty output lists. Branches turn a boolean into 0 or 1 and scale it into a state number.
 * Each step relies on the values the previous steps left in the ref locals, so those variables
 * must keep their meaning from step to step.
 */
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Timer = System.Threading.Timer;
using Python.Runtime;
using Rhino;
using System.Windows.Forms;
using System.Text.Json.Serialization;
using GhostWriter.src;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Starts the script-output step. It creates a fresh output list, caches the component's
        /// script file path, and branches on whether that file exists on disk. The method itself
        /// returns default, so the new list reaches the caller only through the outputs ref.
        /// </summary>
        private static List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> GetFileNameWithoutExtensionEncodingInfo(ref int state, ref int action, ref int resumeState, Exception error, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref string scriptPath, ref string[] scriptLines, ref object obj1, ref string text1, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref System.Collections.IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text2, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref System.Collections.IEnumerator enumerator2, ref string text3, ref string text4, ref string text5, ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] parts, ref int index1, ref string text6, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object obj7, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> list1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list2, ref object obj12, ref object obj13, ref System.Collections.IEnumerator enumerator3, ref object obj14, ref int index6, ref string text11, ref bool flag3, ref string text12, CodeIDEPythonComponent component)
        {
            List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> outputList = new List<src.UnmanagedMemoryAccessorURL.AppendObjmodel>();
            // outputs is replaced rather than cleared, so any list a previous run left there is
            // dropped from this routine's locals.
            outputs = outputList;
            string path = component.GetScriptFilePath();
            scriptPath = path;
            // Existence maps to 0 or 1 and is added to 53, so an existing file leads to step 54
            // and a missing file to step 53.
            var nextState = (File.Exists(scriptPath) ? 1 : 0) * 1 + 53;
            state = nextState;
            return default;
        }
        /// <summary>
        /// Handles one element of items at position index and decides whether it is blank. index
        /// must be inside the array bounds, or the indexer throws.
        /// </summary>
        private static List<string> IgnoreNonSpaceIsRetval(ref int state, ref int action, ref int resumeState, Exception error, ref object obj1, ref string text1, ref List<string> list, ref HashSet<string> set, ref string[] items, ref int index, ref string item, ref List<string>.Enumerator listEnumerator, ref string text2, CodeIDEPythonComponent component)
        {
            // The whitespace trim runs before the quote trim, so text such as   "abc"   becomes
            // abc. Text such as " abc " keeps its inner spaces and becomes  abc .
            string trimmed = items[index].Trim().Trim('"');
            item = trimmed;
            // A null, empty or whitespace-only result, including an item that held only quotes,
            // gives 694 + 7 = 701. Any other item goes to 694.
            var nextState = (string.IsNullOrWhiteSpace(item) ? 1 : 0) * 7 + 694;
            state = nextState;
            return default;
        }
        /// <summary>
        /// Finishes its step by setting action to 0 and returning null as the string result. state
        /// and all module-scan locals are left unchanged.
        /// </summary>
        private static string PrintScreenLPTStr(ref int state, ref int action, ref int resumeState, Exception error, ref Process process, ref object obj1, ref Regex regex, ref System.Collections.IEnumerator modules, ref string modulePath, ref string text1, ref string text2, ref IDisposable disposable)
        { action = 0;
            return default;
        }
        /// <summary>
        /// Sets action to 3 and returns null. state keeps the value an earlier step wrote.
        /// </summary>
        private static string ResolveROAsmEventIFileAssociationEntry(ref int state, ref int action, ref int resumeState, Exception error, ref Process process, ref object obj1, ref Regex regex, ref System.Collections.IEnumerator modules, ref string modulePath, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref IDisposable disposable)
        {action = 3;
            return default;
        }
        /// <summary>
        /// Creates one Grasshopper output parameter for the definition at definitionIndex,
        /// registers it on the component, then advances both counters. paramType must implement
        /// IGH_Param and have a public parameterless constructor, otherwise
        /// Activator.CreateInstance throws or the cast fails.
        /// </summary>
        private static void TraceOperationEndISOEncoder(ref int state, ref int action, ref int resumeState, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> definitions1, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> definitions2, ref int count1, ref int index1, ref Type type1, ref IGH_Param param1, ref IGH_Param param2, ref int registeredCount, ref int definitionIndex, ref Type paramType, ref IGH_Param param3, ref IGH_Param createdParam, ref object obj1, CodeIDEPythonComponent component)
        {
            var newParam = (IGH_Param)Activator.CreateInstance(paramType);
            createdParam = newParam;
            // Name and NickName both take the definition's Name, so the full and short labels of
            // the new parameter are the same.
            createdParam.Name = component.GetMachineStoreForAssemblysetAsUint[definitionIndex].Name;
            createdParam.NickName = component.GetMachineStoreForAssemblysetAsUint[definitionIndex].Name;
            createdParam.Description = component.GetMachineStoreForAssemblysetAsUint[definitionIndex].Description;
            // Access is copied from the definition, so item, list or tree handling of the output
            // follows what the definition declares.
            createdParam.Access = component.GetMachineStoreForAssemblysetAsUint[definitionIndex].Access;
            // Each call appends one parameter to the component's outputs, in the order the
            // definitions are visited by definitionIndex.
            component.Params.RegisterOutputParam(createdParam);
            // registeredCount counts the parameters created in this loop and is kept separate from
            // definitionIndex.
            var newCount = registeredCount + 1;
            registeredCount = newCount;
            var newIndex = definitionIndex + 1;
            definitionIndex = newIndex;
            // While definitions remain, the condition is 1 and the step becomes 224 - 9 = 215,
            // which repeats this loop. After the last definition it becomes 224. With 3
            // definitions, indexes 1 and 2 lead to 215 and index 3 leads to 224.
            var nextState = (definitionIndex < component.GetMachineStoreForAssemblysetAsUint.Count ? 1 : 0) * -9 + 224;
            state = nextState;
        }

        /// <summary>
        /// Resets currentName to an empty string and passes it with names to
        /// setAppDomainManagerTypegetValues. It then advances enumerator1 to choose the next step.
        /// </summary>
        private static bool SetCurrentThreadActivityIdICompatibleFrameworksMetadataEntry(ref int state, ref int action, ref int resumeState, Exception error, ref string text1, ref string text2, ref HashSet<string> names, ref Py.GILState gil, ref object obj1, ref object obj2, ref object obj3, ref object obj4, ref System.Collections.IEnumerator enumerator1, ref object obj5, ref System.Collections.IEnumerator enumerator2, ref object obj6, ref string text3, ref IDisposable disposable, ref int count, ref string currentName, ref bool flag, ref string text4, CodeIDEPythonComponent component)
        {
            var emptyName = string.Empty;
            currentName = emptyName;
            setAppDomainManagerTypegetValues(names, currentName);
            // MoveNext both advances the enumerator and decides the branch. Another element gives
            // 373 - 27 = 346, and exhaustion gives 373. Because MoveNext changes the enumerator's
            // position, running this step twice would skip an element.
            var nextState = (enumerator1.MoveNext() ? 1 : 0) * -27 + 373;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Returns the result list held in the shared locals with action set to 0. state is not
        /// changed.
        /// </summary>
        private static List<string> TRACEGUIDINFODefineManifestResource(ref int state, ref int action, ref int resumeState, Exception error, ref List<string> result, ref bool flag, ref string fileName, ref object obj1, ref IEnumerator<string> pathEnumerator, ref string text1, ref string text2, ref string path)
        {var resultList = result;
            action = 0;
            return resultList;
        }

        /// <summary>
        /// Branches on whether a Python GIL state object is already held in gil before the Python
        /// call section.
        /// </summary>
        private static void SoapNmtokenGUIDSXSINSTALLREFERENCESCHEMEOPAQUESTRING(ref int state, ref int action, ref int resumeState, Exception error, ref object obj1, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> definitions1, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> definitions2, ref object[] args1, ref int index1, ref int index2, ref object obj2, ref Type type1, ref object obj3, ref MethodInfo method1, ref object[] args2, ref MethodInfo method2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyDict, ref int index3, ref bool flag, ref PyTuple pyTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int itemCount, ref int itemIndex, ref PyObject item, ref PythonException pythonError, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // A null gil gives 1, so state becomes 299. An existing gil gives 298.
            var hasNoGil = gil != null ? 0 : 1;
            var nextState = hasNoGil * 1 + 298;
            state = nextState;
        }

        /// <summary>
        /// Builds a PyRuntimeInfo from fixed line positions and then branches on whether a DLL path
        /// was found. Each value is trimmed, so leading and trailing whitespace, including carriage
        /// returns, is not stored. lines must have at least nine entries or indexing throws
        /// IndexOutOfRangeException. lines[1] is not read here.
        /// </summary>
        private static PyRuntimeInfo ResponseXmlNamespacegetReturnParameter(ref int state, ref int action, ref int resumeState, Exception error, ref object obj1, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo info1, ref string[] lines, ref PyRuntimeInfo info, ref string text1, ref string text2, ref Exception exception, ref string text3, string pythonExe, bool flag1, bool flag2)
        {var runtimeInfo = new PyRuntimeInfo
            {
                PythonExe = pythonExe,
                PythonHome = lines[0].Trim(),
                PythonLib = lines[2].Trim(),
                PythonDllPath = lines[3].Trim(),
                PythonVersion = lines[4].Trim(),
                VersionDll = lines[5].Trim(),
                SysPath = lines[6].Trim(),
                Architecture = lines[7].Trim(),
                OpenSslVersion = lines[8].Trim()
            };
            // The new object is kept in info so later steps can read it after this method returns
            // default.
            info = runtimeInfo;
            // A null or empty DLL path gives 0 and leads to state 713. Any non-empty path gives
            // 713 + 8 = 721.
            var hasDll = string.IsNullOrEmpty(info.PythonDllPath) ? 0 : 1;
            var nextState = hasDll * 8 + 713;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Moves to step 529 and returns null. runtimes, candidates and info are left unchanged.
        /// </summary>
        private static List<PyRuntimeInfo> EntryPointCommandLineFilegetUserClaims(ref int state, ref int action, ref int resumeState, Exception error, ref bool flag, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator candidates, ref string text1, ref string text2, ref PyRuntimeInfo info, ref string text3, CodeIDEPythonComponent component)
        { state = 529;
            return default;
        }

        /// <summary>
        /// Writes an empty list to the output at outputIndex through SetDataList and sets action to
        /// 0. pyValue and the enumerator locals are not read in this step.
        /// </summary>
        private static void setLongDatePatternSignature(ref int state, ref int action, ref int resumeState, Exception error, ref List<PyObject> pyItems, ref List<object> values, ref Type type, ref List<object> list2, ref List<PyObject>.Enumerator pyEnumerator, ref object obj1, ref object obj2, PyObject pyValue, IGH_DataAccess dataAccess, int outputIndex)
        {
            // values is replaced by a new empty list, so whatever it held before is no longer
            // referenced by this local.
            var emptyValues = new List<object>();
            values = emptyValues;
            dataAccess.SetDataList(outputIndex, values);
            action = 0;
        }

        /// <summary>
        /// Checks whether name is blank. count and names are not used in this step.
        /// </summary>
        private static void PopgetIsGenericType(ref int state, ref int action, ref int resumeState, ref int count, ref string name, HashSet<string> names)
        {
            // A null, empty or whitespace-only name leads to 334, and any other name leads to 333.
            var nextState = (string.IsNullOrWhiteSpace(name) ? 1 : 0) * 1 + 333;
            state = nextState;
        }

        /// <summary>
        /// Resets count to zero, then branches on the static
        /// RegisterActivatedClientTypegetDisplayName.MoveSpinCount.
        /// </summary>
        private static bool WrappedExceptionMulOvf(ref int state, ref int action, ref int resumeState, Exception error, ref string text1, ref string text2, ref HashSet<string> names, ref Py.GILState gil, ref object obj1, ref object obj2, ref object obj3, ref object obj4, ref System.Collections.IEnumerator enumerator1, ref object obj5, ref System.Collections.IEnumerator enumerator2, ref object obj6, ref string text3, ref IDisposable disposable, ref int count, ref string currentName, ref bool flag, ref string text4, CodeIDEPythonComponent component)
        {
            var zero = 0;
            count = zero;
            // A null MoveSpinCount gives 365 and a non-null one gives 366.
            var isSet = RegisterActivatedClientTypegetDisplayName.MoveSpinCount == null ? 0 : 1;
            var nextState = isSet * 1 + 365;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Returns the outputs list collected in the shared locals as the result and sets action to
        /// 0.
        /// </summary>
        private static List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> CurrentConfigCSlocals(ref int state, ref int action, ref int resumeState, Exception error, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref string scriptPath, ref string[] scriptLines, ref object obj1, ref string text1, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref System.Collections.IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text2, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref System.Collections.IEnumerator enumerator2, ref string text3, ref string text4, ref string text5, ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] parts, ref int index1, ref string text6, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object obj7, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> list1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list2, ref object obj12, ref object obj13, ref System.Collections.IEnumerator enumerator3, ref object obj14, ref int index6, ref string text11, ref bool flag3, ref string text12, CodeIDEPythonComponent component)
        {var outputList = outputs;
            action = 0;
            return outputList;
        }

        /// <summary>
        /// Reads the current candidate and asks resolver, through
        /// IDeploymentMetadataEntryImpersonate, whether it matches key. candidates must already sit
        /// on an element after a successful MoveNext, because Current is not defined before that.
        /// </summary>
        private static bool EnumHelperVerificationException(ref int state, ref int action, ref int resumeState, Exception error, ref string key, ref object obj1, ref HashSet<string> set, ref ResolvePerform.DllNotFoundExceptionSoapAction resolver, ref IEnumerator<string> candidates, ref string candidate, ref string text1, ref bool flag, CodeIDEPythonComponent component)
        {
            var current = candidates.Current;
            candidate = current;
            // A true match gives 468 + 2 = 470, and false gives 468.
            var nextState = (resolver.IDeploymentMetadataEntryImpersonate(key, candidate) ? 1 : 0) * 2 + 468;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Tests whether pyResult is an instance of NegateNullable. pyResult must be non-null, or
        /// the call throws NullReferenceException.
        /// </summary>
        private static void CLRSurrogateSectionTraceOperationRelation(ref int state, ref int action, ref int resumeState, Exception error, ref object obj1, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> definitions1, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> definitions2, ref object[] args1, ref int index1, ref int index2, ref object obj2, ref Type type1, ref object obj3, ref MethodInfo method1, ref object[] args2, ref MethodInfo method2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyDict, ref int index3, ref bool flag, ref PyTuple pyTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int itemCount, ref int itemIndex, ref PyObject item, ref PythonException pythonError, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // A result that is not an instance gives 277 + 9 = 286, and an instance gives 277.
            var isNotInstance = pyResult.IsInstance(NegateNullable)?0:1;
            var nextState = isNotInstance * 9 + 277;
            state = nextState;
                }

        /// <summary>
        /// Builds a three-part Version from capture groups 1 to 3 of match and returns true with
        /// action 0. For example, groups "3", "11" and "4" give Version 3.11.4.
        /// </summary>
        private static bool DeleteSubdirectoriesAndFilesSyncDispatchMessage(ref int state, ref int action, ref int resumeState, ref object obj1, ref Match match, ref Version version, string text)
        {
            // Each group must hold decimal digits. int.Parse throws FormatException on empty or
            // non-numeric text and OverflowException on values beyond the int range.
            version = new Version(
                                int.Parse(match.Groups[1].Value),
                                int.Parse(match.Groups[2].Value),
                                int.Parse(match.Groups[3].Value)
                            );
            var result = true;
            action = 0;
            return result;
        }

        /// <summary>
        /// Reads the file path of the module that modules currently points at. The enumerator must
        /// hold ProcessModule objects, or the cast throws InvalidCastException.
        /// </summary>
        private static string ZeroFreeBSTRExitCode(ref int state, ref int action, ref int resumeState, Exception error, ref Process process, ref object obj1, ref Regex regex, ref System.Collections.IEnumerator modules, ref string modulePath, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref IDisposable disposable)
        {
            var fileName = ((ProcessModule)modules.Current).FileName;
            modulePath = fileName;
            // A null or empty path gives 630 + 6 = 636, and any other path gives 630.
            var nextState = (string.IsNullOrEmpty(modulePath) ? 1 : 0) * 6 + 630;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Copies the tuple element at itemIndex into item and moves to step 279. itemIndex must be
        /// below the tuple length set by the unpacking step.
        /// </summary>
        private static void SyncIListFrameSecurityDescriptorWithResolver(
            ref int state, ref int action, ref int resumeState, Exception error, ref object obj1, 
            ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> definitions1, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> definitions2, 
            ref object[] args1, ref int index1, ref int index2, ref object obj2, ref Type type1, 
            ref object obj3, ref MethodInfo method1, ref object[] args2, ref MethodInfo method2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo method3, ref object[] args3, ref Py.GILState gil, 
            ref List<PyObject> pyArguments, ref PyDict pyDict, ref int index3, ref bool flag, ref PyTuple pyTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int itemCount, ref int itemIndex, ref PyObject item, ref PythonException pythonError, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            var tupleItem = resultTuple[itemIndex];
            item = tupleItem;
            state = 279;
        }

        /// <summary>
        /// Writes the component's script file into its script folder, keyed by the component
        /// identifier, then sets action to 0.
        /// </summary>
        private static void DisallowAppBaseProbingValueUCOMITypeInfo(ref int state, ref int action, ref int resumeState, ref object obj1, CodeIDEPythonComponent component)
        {
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            action = 0;
        }

        /// <summary>
        /// Sets action to 4 and records 617 in resumeState. None of the list, parts or enumerator
        /// locals are touched.
        /// </summary>
        private static string FromExceptionNeutralResourcesLanguageAttribute(ref int state, ref int action, ref int resumeState, Exception error, ref List<string> list, ref string text1, ref string text2, ref object obj1, ref string text3, ref List<string>.Enumerator listEnumerator, ref string text4, ref string[] parts, ref int index, ref string text5
            , ref IEnumerator<string> enumerator1, ref string text6, ref IEnumerator<string> enumerator2, ref string text7, ref string text8
            )
        {action = 4;
            resumeState = 617;
            return default;
        }

        /// <summary>
        /// Branches on whether a Python GIL state is held before the read step continues.
        /// </summary>
        private static bool ResetColorActivationListener(ref int state, ref int action, ref int resumeState, Exception error, ref object obj1, ref byte[] data, ref ArgRegSetStrArrNullgetPrimitiveValue value, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception exception, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // A null gil gives 456, and an existing gil gives 455.
            var hasNoGil = gil != null ? 0 : 1;
            var nextState = hasNoGil * 1 + 455;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Only sets action to 0. No other local is changed.
        /// </summary>
        private static void getIsNestedPublicGetValueList(ref int state, ref int action, ref int resumeState, ref string text1, ref bool flag, ref string text2, CodeIDEPythonComponent component)
        {action = 0;
                }

        /// <summary>
        /// Returns the collected runtimes list with action 0. state is not changed.
        /// </summary>
        private static List<PyRuntimeInfo> CurrentIdGetTrait(ref int state, ref int action, ref int resumeState, Exception error, ref bool flag, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator candidates, ref string text1, ref string text2, ref PyRuntimeInfo info, ref string text3, CodeIDEPythonComponent component)
        {var runtimeList = runtimes;
            action = 0;
            return runtimeList;
        }

        /// <summary>
        /// Returns the values dictionary gathered by earlier steps with action 0.
        /// </summary>
        private static Dictionary<string, object> BaseChannelWithPropertiesGetTypeInfo(ref int state, ref int action, ref int resumeState, ref Dictionary<string, object> values, ref object obj1)
        {var result = values;
            action = 0;
            return result;
        }

        /// <summary>
        /// Returns false with action 0. key, resolver and candidates are left as they are.
        /// </summary>
        private static bool TotalDaysHasRelatedActivityID(ref int state, ref int action, ref int resumeState, Exception error, ref string key, ref object obj1, ref HashSet<string> set, ref ResolvePerform.DllNotFoundExceptionSoapAction resolver, ref IEnumerator<string> candidates, ref string candidate, ref string text1, ref bool flag, CodeIDEPythonComponent component)
        { var result = false;
            action = 0;
            return result;
        }

        /// <summary>
        /// Normalizes pyResult into a tuple so single and multiple return values are unpacked the
        /// same way. It also caps the item count at the number of definitions.
        /// </summary>
        private static void getSourceInterfaceQuestionmark(
            ref int state, ref int action, ref int resumeState, Exception error, ref object obj1, 
            ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> definitions1, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> definitions2, 
            ref object[] args1, ref int index1, ref int index2, ref object obj2, ref Type type1, 
            ref object obj3, ref MethodInfo method1, ref object[] args2, ref MethodInfo method2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo method3, ref object[] args3, ref Py.GILState gil, 
            ref List<PyObject> pyArguments, ref PyDict pyDict, ref int index3, ref bool flag, ref PyTuple pyTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int itemCount, ref int itemIndex, ref PyObject item, ref PythonException pythonError, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // A tuple is wrapped directly, and any other object becomes a one-element tuple, so a
            // single returned value still maps to the first output.
            var tuple = PyTuple.IsTupleType(pyResult) ? new PyTuple(pyResult) : new PyTuple(new PyObject[] { pyResult });
            resultTuple = tuple;
            // The smaller count caps the loop. A 5-item tuple with 3 definitions gives 3, leaving
            // 2 items unused. A 2-item tuple with 3 definitions gives 2, leaving the third output
            // untouched.
            var count = Math.Min((int)resultTuple.Length(), definitions2.Count);
            itemCount = count;
            // itemIndex starts at 0 so the tuple is walked from its first element.
            var startIndex = 0;
            itemIndex = startIndex;
            state = 284;
                }

        /// <summary>
        /// Sets action to 4 with resumeState 461 and returns false. The reader and document locals
        /// are not used here.
        /// </summary>
        private static bool RemoveMemberRijndaelManaged(ref int state, ref int action, ref int resumeState, Exception error, ref object obj1, ref byte[] data, ref ArgRegSetStrArrNullgetPrimitiveValue value, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception exception, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            action = 4;
            resumeState = 461;
            return default;
        }

        /// <summary>
        /// Branches on whether a GIL state is already held.
        /// </summary>
        private static bool getMinSupportedDateTimeStrongNameMembershipCondition(ref int state, ref int action, ref int resumeState, Exception error, ref string text1, ref string text2, ref HashSet<string> names, ref Py.GILState gil, ref object obj1, ref object obj2, ref object obj3, ref object obj4, ref System.Collections.IEnumerator enumerator1, ref object obj5, ref System.Collections.IEnumerator enumerator2, ref object obj6, ref string text3, ref IDisposable disposable, ref int count, ref string currentName, ref bool flag, ref string text4, CodeIDEPythonComponent component)
        {
            // A null gil gives 380, and an existing gil gives 379.
            var hasNoGil = gil != null ? 0 : 1;
            var nextState = hasNoGil * 1 + 379;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Takes the file name part of path, then branches on flag.
        /// </summary>
        private static List<string> ResourceManagerCreatingResourceSetPersistKeySet(ref int state, ref int action, ref int resumeState, Exception error, ref List<string> result, ref bool flag, ref string fileName, ref object obj1, ref IEnumerator<string> pathEnumerator, ref string text1, ref string text2, ref string path)
        {
            var name = Path.GetFileName(path);
            fileName = name;
            // A true flag gives 656 + 3 = 659, and false gives 656.
            var nextState = (flag ? 1 : 0) * 3 + 656;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Only sets action to 1. state and every local stay as they were.
        /// </summary>
        private static void LdfldaTOKENPRIMARYGROUP(
            ref int state, ref int action, ref int resumeState, Exception error, ref object obj1, 
            ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> definitions1, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> definitions2, 
            ref object[] args1, ref int index1, ref int index2, ref object obj2, ref Type type1, ref object obj3, ref MethodInfo method1, ref object[] args2, ref MethodInfo method2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo method3, ref object[] args3, ref Py.GILState gil, 
            ref List<PyObject> pyArguments, ref PyDict pyDict, ref int index3, ref bool flag, ref PyTuple pyTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int itemCount, ref int itemIndex, ref PyObject item, ref PythonException pythonError, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {action = 1;
                    }

        /// <summary>
        /// Loop head over definitions by index1.
        /// </summary>
        private static void InternetIIDIStore(ref int state, ref int action, ref int resumeState, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> definitions1, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> definitions2, ref int count1, ref int index1, ref Type type1, ref IGH_Param param1, ref IGH_Param param2, ref int registeredCount, ref int definitionIndex, ref Type paramType, ref IGH_Param param3, ref IGH_Param createdParam, ref object obj1, CodeIDEPythonComponent component)
        {
            // While index1 is below the definition count, the step is 214 - 9 = 205. Once index1
            // reaches the count, it is 214.
            var nextState = (index1 < component.GetMachineStoreForAssemblysetAsUint.Count ? 1 : 0) * -9 + 214;
            state = nextState;
        }

        /// <summary>
        /// Disposes the object held in disposable, then sets action to 3. disposable must be
        /// non-null here, because Dispose is called without a check.
        /// </summary>
        private static bool GetCompareInfoStandardBias(ref int state, ref int action, ref int resumeState, Exception error, ref string text1, ref string text2, ref HashSet<string> names, ref Py.GILState gil, ref object obj1, ref object obj2, ref object obj3, ref object obj4, ref System.Collections.IEnumerator enumerator1, ref object obj5, ref System.Collections.IEnumerator enumerator2, ref object obj6, ref string text3, ref IDisposable disposable, ref int count, ref string currentName, ref bool flag, ref string text4, CodeIDEPythonComponent component)
        {disposable.Dispose();
            action = 3;
            return default;
        }

        /// <summary>
        /// Copies PlatformNotSupportedExceptionCommonDocuments into the component's Description and
        /// sets action to 0.
        /// </summary>
        private static void SynchronizedServerContextSinkResourceManagerStreamNotFound(ref int state, ref int action, ref int resumeState, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> definitions1, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> definitions2, ref int count1, ref int index1, ref Type type1, ref IGH_Param param1, ref IGH_Param param2, ref int registeredCount, ref int definitionIndex, ref Type paramType, ref IGH_Param param3, ref IGH_Param createdParam, ref object obj1, CodeIDEPythonComponent component)
        {
            component.Description = component.PlatformNotSupportedExceptionCommonDocuments;
            action = 0;
            }

        /// <summary>
        /// Only sets action to 0. None of the Rhino, Grasshopper or Python locals are read.
        /// </summary>
        private static void UseAttributeMuiResourceTypeIdIntIntegerIds(ref int state, ref int action, ref int resumeState, Exception error, ref string text1, ref string text2, ref Py.GILState gil, ref object obj1, ref object obj2, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception exception, CodeIDEPythonComponent component)
        {
            action = 0;
        }

        /// <summary>
        /// Sets action to 1 and returns null. outputs and the other locals stay unchanged.
        /// </summary>
        private static List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> RemotingIdentityIDGuidConfigureAwait(ref int state, ref int action, ref int resumeState, Exception error, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref string scriptPath, ref string[] scriptLines, ref object obj1, ref string text1, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref System.Collections.IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text2, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref System.Collections.IEnumerator enumerator2, ref string text3, ref string text4, ref string text5, ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] parts, ref int index1, ref string text6, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object obj7, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> list1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list2, ref object obj12, ref object obj13, ref System.Collections.IEnumerator enumerator3, ref object obj14, ref int index6, ref string text11, ref bool flag3, ref string text12, CodeIDEPythonComponent component)
        { action = 1;
            return default;
        }

        /// <summary>
        /// Compares the parsed version with 1.1.1. A lower version, such as 1.0.2, gives 736. 1.1.1
        /// or higher gives 737. The library's less-than operator treats a null version as lower, so
        /// null also leads to 736.
        /// </summary>
        private static bool SizeGacInstalled(ref int state, ref int action, ref int resumeState, ref object obj1, ref Version version1, ref Version version, ref string text1, PyRuntimeInfo info)
        { var isSupported = version < new Version(1, 1, 1) ? 0 : 1;
            var nextState = isSupported * 1 + 736;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Checks whether enumerator2 also implements IDisposable.
        /// </summary>
        private static List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> DebuggerBrowsableAttributeSub(ref int state, ref int action, ref int resumeState, Exception error, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref string scriptPath, ref string[] scriptLines, ref object obj1, ref string text1, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref System.Collections.IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text2, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref System.Collections.IEnumerator enumerator2, ref string text3, ref string text4, ref string text5, ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] parts, ref int index1, ref string text6, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object obj7, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> list1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list2, ref object obj12, ref object obj13, ref System.Collections.IEnumerator enumerator3, ref object obj14, ref int index6, ref string text11, ref bool flag3, ref string text12, CodeIDEPythonComponent component)
        {
            // The as cast yields null when the enumerator does not implement IDisposable, and that
            // null is stored in disposable.
            var disposableEnumerator = (object)enumerator2 as IDisposable;
            disposable = disposableEnumerator;
            // A disposable enumerator gives 77, and a non-disposable one gives 78.
            var nextState = (disposable != null ? 0 : 1) * 1 + 77;
            state = nextState;
            return default;
        }
    }
}
