/*
 * Runs the work of a Grasshopper component that hosts Python through Python.NET as a chain of
 * small static steps, each taking the shared locals by ref together with the component as @this. A
 * step does one piece of work, such as waiting on a task and taking the GIL, releasing a GIL
 * state, regex scope or process, reading an ANSI string from a native pointer, or pulling a data
 * tree from IGH_DataAccess by reflection. It then either stores the number of the next step in
 * state or ends by setting hasErrors and sometimes exit. Two-way branches are written as a 0 or 1
 * flag times an offset plus a base step number, so one expression yields both targets. Most steps
 * return their type's default, so what they hand on lives in the ref variables they write.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branches on whether the static rhinoPyPath has been set: null gives branch 0 and next
        /// step 543, any other value gives branch 1 and step 544.
        /// </summary>
        private static void FieldMetadataReadDouble(ref int state, ref int hasErrors, ref int exit, ref RegistrationConnectionTypeIsSynchronized selection, ref object exRuntime, CodeIDEPythonComponent @this)
        {
            int branch;
            if (rhinoPyPath == null) branch = 0; else branch = 1;
            int next = branch * 1 + 543;
            state = next;
        }
        /// <summary>
        /// Releases the GIL held in gilState by disposing it, then ends with hasErrors 4 and leaves
        /// exit as it was.
        /// </summary>
        private static void PermissionSetXmlSegmentParallelInvokeBegin(ref int state, ref int hasErrors, ref int exit, Exception e, ref Task task, ref object rState, ref TaskAwaiter awaiter, ref Py.GILState gilState, ref Exception ex, ref Exception exception, ref string message, CodeIDEPythonComponent @this)
        {
            gilState.Dispose();
            hasErrors = 4;
        }
        /// <summary>
        /// Moves straight on to step 293 without reading pyObj, index or any of the shared locals.
        /// </summary>
        private static void dictionaryIsCurrentActivityActive(ref int state, ref int hasErrors, ref int exit, Exception e, ref List<PyObject> pyTargets, ref List<object> values, ref Type type, ref List<object> items, ref List<PyObject>.Enumerator enumerator, ref object content, ref object output, PyObject pyObj, IGH_DataAccess DA, int index)
        {
            state = 293;
        }
        /// <summary>
        /// Ends with hasErrors 3 and exit 736. The list handed back is null, the default for
        /// List&lt;string&gt;, so nothing built so far leaves through the return value.
        /// </summary>
        private static List<string> getSortIdGetCurrent(ref int state, ref int hasErrors, ref int exit, Exception e, ref object content, ref string innerText, ref List<string> list, ref HashSet<string> hashSet, ref string[] results, ref int i, ref string path, ref List<string>.Enumerator enumerator, ref string result, CodeIDEPythonComponent @this)
        {
            hasErrors = 3;
            exit = 736;
            List<string> result_1 = default;
            return result_1;
        }
        /// <summary>
        /// Stores an already completed task in the shared task variable and ends with hasErrors 4
        /// and exit 534. The return value itself is the default, null, so the completed task is
        /// reached only through the ref task.
        /// </summary>
        private static Task getEnumNameGetUserStoreForSite(ref int state, ref int hasErrors, ref int exit, Exception e, ref object content, ref bool flag, ref Task task, CodeIDEPythonComponent @this)
        {
            Task rc = Task.CompletedTask;
            task = rc;
            hasErrors = 4;
            exit = 534;
            Task result = default;
            return result;
        }
        /// <summary>
        /// Disposes regexScope before ending with hasErrors 3, so whatever that scope holds is
        /// released on this way out. regexScope must be non-null here, or the Dispose call throws
        /// NullReferenceException.
        /// </summary>
        private static List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> CultureInfoClientContextTerminatorSink(ref int state, ref int hasErrors, ref int exit, Exception e, ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> output, ref string outputDir, ref string[] lines, ref object scope, ref string code, ref Py.GILState gil, ref object pyScope, ref object statement, ref object keyValuePair, ref IEnumerator enumerator, ref object pyLocals, ref object pyGlobals, ref string command, ref Dictionary<string, (string var, string type)> pyVariables, ref Regex regex, ref IEnumerator enumerator2, ref string text, ref string varName, ref string type, ref IDisposable regexScope, ref Dictionary<string, (string var, string type)> pyVariables2, ref bool matched, ref string[] array, ref int num, ref string pythonVarName, ref Match match, ref int num2, ref int num3, ref int num4, ref int num5, ref object current, ref string optionType, ref string text3, ref bool flag, ref string text4, ref string cleanCode, ref List<string> warnings, ref object _, ref object item, ref object obj, ref object obj2, ref List<string> value, ref object obj3, ref object obj4, ref IEnumerator enumerator3, ref object obj5, ref int index, ref string expr, ref bool stop, ref string text5, CodeIDEPythonComponent @this)
        {
            regexScope.Dispose();
            hasErrors = 3;
            List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result = default;
            return result;
        }
        /// <summary>
        /// Copies the text read so far into asciiString, the ref that carries the string out, and
        /// ends with hasErrors 4 and exit 601. The return value is null, so the string is available
        /// only through asciiString.
        /// </summary>
        private static string MethodBuildergetNativeDigits(ref int state, ref int hasErrors, ref int exit, Exception e, ref uint num, ref uint num2, ref nint intPtr, ref string text, ref string chunk, ref object handle, ref string asciiString)
        {
            string text_1 = text;
            asciiString = text_1;
            hasErrors = 4;
            exit = 601;
            string result = default;
            return result;
        }
        /// <summary>
        /// Ends with hasErrors 3 and a false result. None of the Python or bounding box locals are
        /// changed.
        /// </summary>
        private static bool EscapedgetLastAccessTime(ref int state, ref int hasErrors, ref int exit, Exception e, ref PyObject pyResult, ref Py.GILState gilState, ref PyObject pyObj, ref object maybeFloat, ref BoundingBox maybeDocObjBBox, ref object maybeArch, ref bool v1, ref BoundingBox maybeBBox, CodeIDEPythonComponent @this)
        {
            hasErrors = 3;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Disposes the process object before ending with hasErrors 3, releasing its handle on this
        /// way out. process must not be null at this point.
        /// </summary>
        private static string CreateSpecificCultureCreateDigest(ref int state, ref int hasErrors, ref int exit, Exception e, ref Process process, ref object obj, ref Regex regex, ref IEnumerator enumerator, ref string text, ref string oldIndentation, ref string txt, ref string result, ref string newLines, ref string upperKeyValue, ref IDisposable @disposable)
        {
            process.Dispose();
            hasErrors = 3;
            string result_1 = default;
            return result_1;
        }
        /// <summary>
        /// Advances enumerator2 and picks the next step from whether it produced an item: MoveNext
        /// true gives 1 * -12 + 648 = 636, and an exhausted enumerator gives 648.
        /// </summary>
        private static string CryptoStreamModegetFullTrustAssemblies(ref int state, ref int hasErrors, ref int exit, Exception e, ref List<string> assemblyLocations, ref string processPath, ref string filename, ref object environment, ref string arguments, ref List<string>.Enumerator enumerator, ref string token, ref string[] commandParts, ref int index, ref string file, ref IEnumerator<string> enumerator2, ref string extension, ref IEnumerator<string> enumerator3, ref string gacPath, ref string directory)
        {
            int next = (enumerator2.MoveNext() ? 1 : 0) * -12 + 648;
            state = next;
            string result = default;
            return result;
        }
        /// <summary>
        /// Ends with hasErrors 3 and exit 510, returning false.
        /// </summary>
        private static bool CLRConfigAwaitOnCompleted(ref int state, ref int hasErrors, ref int exit, Exception e, ref string destFolder, ref object output, ref HashSet<string> processed, ref SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes helper, ref IEnumerator<string> enumerator, ref string text, ref string text_1, ref bool flag, CodeIDEPythonComponent @this)
        {
            hasErrors = 3;
            exit = 510;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Puts the component's current ScriptCode on the Windows clipboard and ends with hasErrors
        /// 0. Windows Forms clipboard access needs a single-threaded apartment thread, so this step
        /// throws ThreadStateException if it runs on any other kind of thread.
        /// </summary>
        private static void GetAwaiterGetView(ref int state, ref int hasErrors, ref int exit, CodeIDEPythonComponent @this)
        {
            Clipboard.SetText(@this.ScriptCode);
            hasErrors = 0;
        }
        /// <summary>
        /// Jumps to step 785 without comparing value and substr. comparison and found are left as
        /// they are.
        /// </summary>
        private static bool PublicationOnlygetDomainManager(ref int state, ref int hasErrors, ref int exit, Exception e, ref StringComparison comparison, ref bool found, string value, string substr)
        {
            state = 785;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Loop test on two counters. While num3 is below i the flag is 1 and the next step is 104
        /// - 10 = 94; once num3 reaches i it is 104. For example num3 = 2 and i = 5 give 94.
        /// </summary>
        private static List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> GetCachedSoapAttributeOptions(ref int state, ref int hasErrors, ref int exit, Exception e, ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> obj, ref string filePath, ref string[] environmentVariables, ref object psiUserName, ref string line, ref Py.GILState gil, ref object obj2, ref object referenceType, ref object pyObj2, ref IEnumerator enumerator, ref object dictValue, ref object enumerable, ref string text, ref Dictionary<string, (string var, string type)> dictionary, ref Regex regex, ref IEnumerator enumerator2, ref string text2, ref string varName, ref string type, ref IDisposable msg, ref Dictionary<string, (string var, string type)> dictionary2, ref bool matched, ref string[] components, ref int result, ref string pythonVarName, ref Match match, ref int i, ref int num, ref int num2, ref int num3, ref object attributeValues, ref string text3, ref string text4, ref bool flag, ref string text5, ref string pythonCode, ref List<string> list, ref object _, ref object item, ref object item_1, ref object value, ref List<string> errors, ref object value2, ref object obj3, ref IEnumerator enumerator3, ref object obj4, ref int index, ref string expr, ref bool stop, ref string text6, CodeIDEPythonComponent @this)
        {
            int next = (num3 < i ? 1 : 0) * -10 + 104;
            state = next;
            List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result_1 = default;
            return result_1;
        }
        /// <summary>
        /// Checks the process string: null, empty or whitespace-only text gives step 305, and any
        /// other text gives 306. scriptCode and hashSet play no part in the choice.
        /// </summary>
        private static void VTRECORDSYSWIN(ref int state, ref int hasErrors, ref int exit, ref int scriptCode, ref string process, HashSet<string> hashSet)
        {
            int branch;
            if (string.IsNullOrWhiteSpace(process)) branch = 0; else branch = 1;
            int next = branch * 1 + 305;
            state = next;
        }
        /// <summary>
        /// Gets a native pointer from getPropertyNameFlushFinalBlock for num2, keeps it in intPtr
        /// and checks it for zero. A zero pointer gives 1 * 8 + 588 = 596 and a non-zero one gives
        /// 588, so the zero case takes its own step.
        /// </summary>
        private static string GetEndComSlotGetAllCustData(ref int state, ref int hasErrors, ref int exit, Exception e, ref uint num, ref uint num2, ref nint intPtr, ref string text, ref string chunk, ref object handle, ref string text2)
        {
            nint pointer = getPropertyNameFlushFinalBlock(num2);
            intPtr = pointer;
            int next = (intPtr == 0 ? 1 : 0) * 8 + 588;
            state = next;
            string result = default;
            return result;
        }
        /// <summary>
        /// Builds the result from the first entry of pyRuntimeInfo with null as the second argument
        /// and ends with hasErrors 0. The list must hold at least one entry, or the indexer throws
        /// ArgumentOutOfRangeException. selector, options and the candidate locals are not
        /// consulted.
        /// </summary>
        private static RegistrationConnectionTypeIsSynchronized GetDirectoriesgetIsGenericMethodDefinition(ref int state, ref int hasErrors, ref int exit, ref DecoderLdelemI selector, ref List<PyRuntimeInfo> pyRuntimeInfo, ref object type, ref PyRuntimeInfo best, ref PyRuntimeInfo candidate, ref PyRuntimeInfo entry, ref string text, SetSystemAclProtectionSignatureAlgorithm options, CodeIDEPythonComponent @this)
        {
            RegistrationConnectionTypeIsSynchronized result = new RegistrationConnectionTypeIsSynchronized(pyRuntimeInfo[0], null);
            hasErrors = 0;
            return result;
        }
        /// <summary>
        /// A non-null gilState gives branch 0 and step 274, and null gives 275. The GILState is
        /// tested by reference, so this only tells whether one was acquired.
        /// </summary>
        private static void setParameterIsFamilyOrAssembly(ref int state, ref int hasErrors, ref int exit, Exception e, ref object localPythonEnvironments, ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result, ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> successResults, ref object[] args, ref int i, ref int successIndex, ref object list, ref Type type, ref object structure, ref MethodInfo getDataMethodGeneric, ref object[] getDataArgs, ref MethodInfo getMethod, ref object list2, ref Type type2, ref object structure2, ref MethodInfo getMethod2, ref object[] getMethodArgs, ref Py.GILState gilState, ref List<PyObject> pyTargets, ref PyDict locals, ref int totalPyObjects, ref bool isScalarPyObj, ref PyTuple pyArgs, ref PyObject pyObj, ref PyTuple pyArgs2, ref int listSize, ref int size, ref PyObject pyObj2, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent @this, IGH_DataAccess DA)
        {
            int branch;
            if (gilState != null) branch = 0; else branch = 1;
            int next = branch * 1 + 274;
            state = next;
        }
        /// <summary>
        /// Chooses on pyObj: a non-null object gives step 430 and null gives 431. pyObjProp and
        /// args are not read here.
        /// </summary>
        private static bool IsAmbiguousTimeAnalytic(ref int state, ref int hasErrors, ref int exit, Exception e, ref Py.GILState gil, ref PyObject pyObj, ref PyObject result, ref bool handled, CodeIDEPythonComponent @this, PyObject pyObjProp, IGH_PreviewArgs args)
        {
            int branch;
            if (pyObj != null) branch = 0; else branch = 1;
            int next = branch * 1 + 430;
            state = next;
            bool result_1 = default;
            return result_1;
        }
        /// <summary>
        /// The condition 1 != 0 is constant, so branch is 0 and the next step is 697 on every call.
        /// </summary>
        private static List<string> GenericTypeArgumentsAdjustSessionId(ref int state, ref int hasErrors, ref int exit, Exception e, ref List<string> result, ref bool includeSelf, ref string expr, ref object execute, ref IEnumerator<string> enumerator, ref string text, ref string text2, ref string var)
        {
            int branch;
            if (1 != 0) branch = 0; else branch = 1;
            int next = branch * 1 + 697;
            state = next;
            List<string> result_1 = default;
            return result_1;
        }
        /// <summary>
        /// Takes the enumerator's current path into text and asks the helper about destFolder and
        /// that path: true gives 2 + 503 = 505, and false gives 503. The enumerator must already be
        /// positioned by a successful MoveNext before this step.
        /// </summary>
        private static bool AppendPrivatePathmpublicKeyBlob(ref int state, ref int hasErrors, ref int exit, Exception e, ref string destFolder, ref object compiledCode, ref HashSet<string> processed, ref SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes helper, ref IEnumerator<string> enumerator, ref string text, ref string text_2, ref bool flag, CodeIDEPythonComponent @this)
        {
            string current = enumerator.Current;
            text = current;
            int next = (helper.CanTransformMultipleBlocksAllData(destFolder, text) ? 1 : 0) * 2 + 503;
            state = next;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Releases the GIL by disposing gilState and ends with hasErrors 5. This differs from the
        /// step that disposes it and ends with 4.
        /// </summary>
        private static void IPersistFilegetOriginalIssuer(ref int state, ref int hasErrors, ref int exit, Exception e, ref Py.GILState gilState, CodeIDEPythonComponent @this)
        {
            gilState.Dispose();
            hasErrors = 5;
        }
        /// <summary>
        /// Hands back the pythonVarNames list itself, not a copy, and ends with hasErrors 0. Later
        /// changes to that list show through in the result.
        /// </summary>
        private static List<string> valuegetIsPublic(ref int state, ref int hasErrors, ref int exit, Exception e, ref List<string> pythonVarNames, ref bool isReinit, ref string serviceType, ref object originalResult, ref IEnumerator<string> enumerator, ref string name, ref string text, ref string text2)
        {
            List<string> result = pythonVarNames;
            hasErrors = 0;
            return result;
        }
        /// <summary>
        /// A non-null gil gives step 490 and null gives 491. reader and the module locals are not
        /// read here.
        /// </summary>
        private static bool getCodeBaseFormatterConverter(ref int state, ref int hasErrors, ref int exit, Exception e, ref object obj, ref byte[] resource, ref SetSystemAclProtectionSignatureAlgorithm options, ref Version version, ref int index, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc doc, ref GH_Document ghDoc, ref string externalModuleName, ref PyObject localModule, ref Exception ex, CodeIDEPythonComponent @this, GH_IReader reader)
        {
            int branch;
            if (gil != null) branch = 0; else branch = 1;
            int next = branch * 1 + 490;
            state = next;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Returns the component's FindEnumerableElementTypeHashElementTransformMetadata value and
        /// ends with hasErrors 0. canvas and maybeCode are ignored.
        /// </summary>
        private static string getCallingConventionsetDemanded(ref int state, ref int hasErrors, ref int exit, ref object canvas, ref string maybeCode, CodeIDEPythonComponent @this)
        {
            string pythonCodeEditor = @this.FindEnumerableElementTypeHashElementTransformMetadata;
            hasErrors = 0;
            return pythonCodeEditor;
        }
        /// <summary>
        /// Waits for task to finish, and only then acquires the Python GIL with Py.GIL(). If the
        /// task faulted, GetResult rethrows its original exception. Because of this order the
        /// thread never holds the GIL while it blocks on the task. The GILState is kept in gil and
        /// must be disposed later to release the lock. The next step is 486.
        /// </summary>
        private static bool removeAssemblyLoadContextAttributes(ref int state, ref int hasErrors, ref int exit, Exception e, ref object obj, ref byte[] resource, ref SetSystemAclProtectionSignatureAlgorithm options, ref Version version, ref int index, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc doc, ref GH_Document ghDoc, ref string externalModuleName, ref PyObject localModule, ref Exception ex, CodeIDEPythonComponent @this, GH_IReader reader)
        {
            TaskAwaiter taskAwaiter = task.GetAwaiter();
            awaiter = taskAwaiter;
            awaiter.GetResult();
            Py.GILState gILState = Py.GIL();
            gil = gILState;
            state = 486;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Cleans the name list by dropping null, empty and whitespace-only names and removing
        /// duplicates with ordinal, case-sensitive comparison. For example a, blank, A, a yields a
        /// and A. The comparer is also written back to the shared comparer local. A null
        /// pythonVarNames makes the LINQ query throw ArgumentNullException.
        /// </summary>
        private static List<string> ResourceExposureAttributeSatelliteContractVersionAttribute(ref int state, ref int hasErrors, ref int exit, ref List<string> pythonVarNames, ref string serviceType, ref StringComparer comparer, CodeIDEPythonComponent @this)
        {
            StringComparer ordinal = StringComparer.Ordinal;
            comparer = ordinal;
            List<string> result = (from name in pythonVarNames
                                   where !string.IsNullOrWhiteSpace(name)
                                   select name).Distinct(comparer).ToList();
            hasErrors = 0;
            return result;
        }
        /// <summary>
        /// Ends with hasErrors 4 and leaves every shared local unchanged.
        /// </summary>
        private static void XmlSyntaxExceptionRegularTokenMask(ref int state, ref int hasErrors, ref int exit, Exception e, ref Task task, ref object rState, ref TaskAwaiter awaiter, ref Py.GILState gilState, ref Exception ex, ref Exception exception, ref string message, CodeIDEPythonComponent @this)
        {
            hasErrors = 4;
        }
        /// <summary>
        /// Compares the two counters. While num2 is below num the next step is 598 - 11 = 587, and
        /// otherwise it is 598. With num = 10 and num2 = 3 this gives 587.
        /// </summary>
        private static string PrincipalPolicyIsName(ref int state, ref int hasErrors, ref int exit, Exception e, ref uint num, ref uint num2, ref nint intPtr, ref string text, ref string chunk, ref object handle, ref string text2)
        {
            int next = (num2 < num ? 1 : 0) * -11 + 598;
            state = next;
            string result = default;
            return result;
        }
        /// <summary>
        /// Handles one pass of the parameter loop, filling args[successIndex] with the data tree
        /// for input parameter i.
        /// </summary>
        private static void getKeyFileExpandString(ref int state, ref int hasErrors, ref int exit, Exception e, ref object obj, ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> output, ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> successResults, ref object[] args, ref int i, ref int successIndex, ref object list, ref Type type, ref object structure, ref MethodInfo getDataMethodGeneric, ref object[] getDataArgs, ref MethodInfo getMethod, ref object list2, ref Type type2, ref object structure2, ref MethodInfo getMethod2, ref object[] getMethodArgs, ref Py.GILState gilState, ref List<PyObject> pyTargets, ref PyDict locals, ref int totalPyObjects, ref bool isScalarPyObj, ref PyTuple pyArgs, ref PyObject pyObj, ref PyTuple pyArgs2, ref int listSize, ref int size, ref PyObject pyObj2, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent @this, IGH_DataAccess DA)
        {
            // Resolves the element type for parameter i from its declared Type, then creates an
            // empty GH_Structure of that type to pass in.
            Type type_1 = SetSystemAclProtectionStartListening.CreateFromCertFileDNN.collectionValueFixupEnum.PutDispPropertySafeHeapHandle(@this.MaxStackSizeSoapParameterAttribute[i].Type);
            type2 = type_1;
            object structure_1 = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(type2));
            structure2 = structure_1;
            // Finds the generic GetDataTree overload whose first parameter is an int index and
            // closes it over the element type, because that type is known only at run time.
            MethodInfo getMethod_1 = typeof(IGH_DataAccess).GetMethods().FirstOrDefault((MethodInfo m) => m.Name == "GetDataTree" && m.IsGenericMethodDefinition && m.GetParameters()[0].ParameterType == typeof(int)).MakeGenericMethod(type2);
            getMethod2 = getMethod_1;
            object[] getMethodArgs_1 = new object[2] { successIndex, structure2 };
            getMethodArgs = getMethodArgs_1;
            // GetDataTree fills its second argument as an out parameter. Reflection writes that
            // value back into the getMethodArgs array, so the filled tree is read from
            // getMethodArgs[1] and not from structure2. The bool it returns is discarded.
            _ = (bool)getMethod2.Invoke(DA, getMethodArgs);
            args[successIndex] = getMethodArgs[1];
            // successIndex counts the filled slots in args and i counts parameters, and both move
            // on by one here. args must have a slot for every successIndex reached.
            int nextIndex = successIndex + 1;
            successIndex = nextIndex;
            int nextParam = i + 1;
            i = nextParam;
            // While i is below the parameter count the next step is 238 - 12 = 226. After the last
            // parameter it is 238; with three parameters and i now 3, the state becomes 238.
            int next = (i < @this.MaxStackSizeSoapParameterAttribute.Count ? 1 : 0) * -12 + 238;
            state = next;
        }
        /// <summary>
        /// Starts the path search with an empty list and the current process's main module file
        /// name. MainModule can be null, and then the ?. operator yields null. A null or empty path
        /// gives 7 + 622 = 629, and a usable path gives 622.
        /// </summary>
        private static string IRemotingTypeInfoIteratorToEnumeratorAdapter(ref int state, ref int hasErrors, ref int exit, Exception e, ref List<string> list, ref string processPath, ref string filename, ref object environment, ref string arguments, ref List<string>.Enumerator enumerator, ref string token, ref string[] commandParts, ref int index, ref string file, ref IEnumerator<string> enumerator2, ref string extension, ref IEnumerator<string> enumerator3, ref string gacPath, ref string directory)
        {
            list = new List<string>();
            processPath = Process.GetCurrentProcess().MainModule?.FileName;
            int next = (string.IsNullOrEmpty(processPath) ? 1 : 0) * 7 + 622;
            state = next;
            string result = default;
            return result;
        }
        /// <summary>
        /// A null proc sets the flag and gives step 616, and an existing process gives 615.
        /// </summary>
        private static string DigitFormatAccessAllowedCallbackObject(ref int state, ref int hasErrors, ref int exit, Exception e, ref Process proc, ref object obj, ref Regex regex, ref IEnumerator enumerator, ref string text, ref string oldIndentation, ref string text_1, ref IDisposable @disposable)
        {
            int result = 0;
            if (proc == null)
            {
                result = 1;
            }
            int next = result * 1 + 615;
            state = next;
            string result_1 = default;
            return result_1;
        }
        private static List<string> ParseDefaultConfigurationUpn(ref int state, ref int hasErrors, ref int exit, Exception e, ref object typedGeometry, ref string filename, ref List<string> list, ref HashSet<string> hashSet, ref string[] results, ref int i, ref string path, ref List<string>.Enumerator enumerator, ref string result, CodeIDEPythonComponent @this)
        {
            int nextIndex = i + 1;
            i = nextIndex;
            // Advances i and loops over results. While i is still below results.Length the next
            // step is 738 - 10 = 728, and once every index has been visited it is 738. For a
            // three-element array, moving i from 2 to 3 gives 738.
            int next = (i < results.Length ? 1 : 0) * -10 + 738;
            state = next;
            List<string> result_1 = default;
            return result_1;
        }
        /// <summary>
        /// Ends with hasErrors 3 and exit 220.
        /// </summary>
        private static void TraceFormatgetTypedValue(ref int state, ref int hasErrors, ref int exit, Exception e, ref Task task, ref object rState, ref TaskAwaiter awaiter, ref Py.GILState gilState, ref Exception ex, ref Exception exception, ref string message, CodeIDEPythonComponent @this)
        {
            hasErrors = 3;
            exit = 220;
        }
        /// <summary>
        /// Ends with hasErrors 4 and exit 51. The menu items and the runtime list are left
        /// untouched.
        /// </summary>
        private static void valRegistryKeySection(ref int state, ref int hasErrors, ref int exit, Exception e, ref object prop, ref ToolStripMenuItem menuItem, ref List<PyRuntimeInfo> pyRuntimeInfo, ref ToolStripMenuItem item2, ref ToolStripMenuItem item, ref List<PyRuntimeInfo>.Enumerator enumerator, ref PyRuntimeInfo info, ref SpecificCulturesKeyContainerPermissionFlags flags, CodeIDEPythonComponent @this, ToolStripDropDown toolDropDown)
        {
            hasErrors = 4;
            exit = 51;
        }
        /// <summary>
        /// A non-null gilState gives step 413 and null gives 414.
        /// </summary>
        private static bool getVisualizerTypeNamegetAccessToken(ref int state, ref int hasErrors, ref int exit, Exception e, ref PyObject pyResult, ref Py.GILState gilState, ref PyObject pyObj, ref object maybeFloat, ref BoundingBox maybeDocObjBBox, ref object maybeArch, ref bool v1, ref BoundingBox maybeBBox, CodeIDEPythonComponent @this)
        {
            int branch;
            if (gilState != null) branch = 0; else branch = 1;
            int next = branch * 1 + 413;
            state = next;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Reports false with hasErrors 0 without reading text, match or version.
        /// </summary>
        private static bool StreamWriterDaytimeDuration(ref int state, ref int hasErrors, ref int exit, ref object type, ref Match match, ref Version version, string text)
        {
            bool flag = false;
            hasErrors = 0;
            return flag;
        }
        /// <summary>
        /// Unboxes obj as a BoundingBox into maybeDocObjBBox, then goes to 408. The cast throws
        /// InvalidCastException if obj holds anything other than a boxed BoundingBox, and
        /// NullReferenceException if obj is null. BoundingBox is a struct, so the local receives
        /// its own copy.
        /// </summary>
        private static bool getKeySizeSelectNewObject(ref int state, ref int hasErrors, ref int exit, Exception e, ref PyObject pyObj, ref Py.GILState gilState, ref PyObject pyObj2, ref object obj, ref BoundingBox maybeDocObjBBox, ref object maybeArch, ref bool v1, ref BoundingBox maybeBBox, CodeIDEPythonComponent @this)
        {
            BoundingBox maybeDocObjBBox_1 = (BoundingBox)obj;
            maybeDocObjBBox = maybeDocObjBBox_1;
            state = 408;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Clears pyObj and then tests it, so the comparison finds null, branch is 0 and the next
        /// step is 402.
        /// </summary>
        private static bool ModifiersIsEquivalentTo(ref int state, ref int hasErrors, ref int exit, Exception e, ref PyObject pyObj, ref Py.GILState gilState, ref PyObject result, ref object maybeFloat, ref BoundingBox maybeDocObjBBox, ref object maybeArch, ref bool v1, ref BoundingBox maybeBBox, CodeIDEPythonComponent @this)
        {
            pyObj = null;
            int branch;
            if (pyObj == (PyObject)null) branch = 0; else branch = 1;
            int next = branch * 1 + 402;
            state = next;
            bool result_1 = default;
            return result_1;
        }
        /// <summary>
        /// Checks whether the Python engine is already initialized: an initialized engine gives
        /// 401, and one not yet initialized gives 400.
        /// </summary>
        private static bool PermissionSetsetRead(ref int state, ref int hasErrors, ref int exit, Exception e, ref PyObject pyResult, ref Py.GILState gilState, ref PyObject pyObj, ref object maybeFloat, ref BoundingBox maybeDocObjBBox, ref object maybeArch, ref bool v1, ref BoundingBox maybeBBox, CodeIDEPythonComponent @this)
        {
            int next = (Python.Runtime.PythonEngine.IsInitialized ? 1 : 0) * 1 + 400;
            state = next;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Passes the runtime's OpenSslVersion to NetCoreMAJORVERSION, whose out value lands in the
        /// shared version. A true result gives step 770 and false gives 771.
        /// </summary>
        private static bool UserApplicationTrustsDoubleArrayTypeInfo(ref int state, ref int hasErrors, ref int exit, ref object type, ref Version v, ref Version version, ref string text, PyRuntimeInfo info)
        {
            int branch;
            if (NetCoreMAJORVERSION(info.OpenSslVersion, out version)) branch = 0; else branch = 1;
            int next = branch * 1 + 770;
            state = next;
            bool result = default;
            return result;
        }
        private static List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> CheckValueReadPermissionCOREDIRECTORYNOTFOUND(ref int state, ref int hasErrors, ref int exit, Exception e, ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> obj, ref string filePath, ref string[] environmentVariables, ref object psiUserName, ref string line, ref Py.GILState gil, ref object obj2, ref object referenceType, ref object pyObj, ref IEnumerator enumerator, ref object dictValue, ref object enumerable, ref string text, ref Dictionary<string, (string var, string type)> dictionary, ref Regex regex, ref IEnumerator enumerator2, ref string text2, ref string varName, ref string type, ref IDisposable msg, ref Dictionary<string, (string var, string type)> dictionary2, ref bool matched, ref string[] components, ref int result, ref string pythonVarName, ref Match match, ref int i, ref int num, ref int num2, ref int num3, ref object attributeValues, ref string text3, ref string text4, ref bool flag, ref string text5, ref string pythonCode, ref List<string> list, ref object _, ref object item, ref object item_1, ref object value, ref List<string> errors, ref object value2, ref object obj3, ref IEnumerator enumerator3, ref object obj4, ref int index, ref string expr, ref bool stop, ref string text6, CodeIDEPythonComponent @this)
        {
            // Goes to step 76 with no other effect.
            state = 76;
            List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result_1 = default;
            return result_1;
        }
        private static string EnvoyInfoMultiDomain(ref int state, ref int hasErrors, ref int exit, Exception e, ref uint num, ref uint num2, ref nint intPtr, ref string text, ref string chunk, ref object handle, ref string text2)
        {
            // Reads a null-terminated ANSI string from intPtr into text. A null or empty result
            // gives 7 + 589 = 596, and any text gives 589.
            string text_1 = Marshal.PtrToStringAnsi(intPtr);
            text = text_1;
            int next = (string.IsNullOrEmpty(text) ? 1 : 0) * 7 + 589;
            state = next;
            string result = default;
            return result;
        }
        private static List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> ReadKeyencoder(ref int state, ref int hasErrors, ref int exit, Exception e, ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> output, ref string outputDir, ref string[] lines, ref object scope, ref string code, ref Py.GILState gil, ref object pyScope, ref object statement, ref object keyValuePair, ref IEnumerator enumerator, ref object pyLocals, ref object pyGlobals, ref string command, ref Dictionary<string, (string var, string type)> pyVariables, ref Regex regex, ref IEnumerator enumerator2, ref string text, ref string varName, ref string type, ref IDisposable regexScope, ref Dictionary<string, (string var, string type)> pyVariables2, ref bool matched, ref string[] array, ref int num, ref string pythonVarName, ref Match match, ref int num2, ref int num3, ref int num4, ref int num5, ref object current, ref string optionType, ref string text3, ref bool flag, ref string text4, ref string cleanCode, ref List<string> warnings, ref object _, ref object item, ref object item_1, ref object value, ref List<string> errors, ref object value2, ref object obj3, ref IEnumerator enumerator3, ref object obj4, ref int index, ref string expr, ref bool stop, ref string text5, CodeIDEPythonComponent @this)
        {
            // Loops over the warnings list by index. While index is below warnings.Count the next
            // step is 191 - 5 = 186, and afterwards it is 191. With two warnings, index 1 gives
            // 186 and index 2 gives 191.
            int next = (index < warnings.Count ? 1 : 0) * -5 + 191;
            state = next;
            List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result = default;
            return result;
        }
        private static void lprgelemdescParamMultitargetingHelpers(ref int state, ref int hasErrors, ref int exit, Exception ex_1, ref Task task, ref object rState, ref TaskAwaiter awaiter, ref Py.GILState gilState, ref Exception ex, ref Exception exception, ref string message, CodeIDEPythonComponent @this)
        {
            // Unwraps one level of the exception chain by replacing exception with its
            // InnerException, then checks whether the new exception wraps another. If it does, the
            // next step is 219 - 2 = 217; if not, it is 219. With A wrapping B wrapping C, a pass
            // from A leaves B and picks 217, and a pass from B leaves C and picks 219. exception
            // and its InnerException must both be non-null on entry, or the second InnerException
            // read throws NullReferenceException.
            Exception innerException = exception.InnerException;
            exception = innerException;
            int result = 0;
            if (exception.InnerException != null)
            {
                result = 1;
            }
            int next = result * -2 + 219;
            state = next;
        }
        private static Task COMServerImplementedClsidActivationAttributeStack(ref int state, ref int hasErrors, ref int exit, Exception e, ref object @lock, ref bool hasValue, ref Task task, CodeIDEPythonComponent @this)
        {
            // Copies the static FormatWithParameterISerializationSurrogate object into @lock and
            // resets hasValue to false before moving to step 524, so the next step starts with the
            // flag cleared.
            object value = FormatWithParameterISerializationSurrogate;
            @lock = value;
            bool flag = (hasValue = false);
            state = 524;
            Task result = default;
            return result;
        }
    }
}
