/*
 * Grasshopper component logic that runs Python code is split into small static step methods. Each
 * step does one piece of work: reading a script, taking the Python GIL, calling a Python object,
 * matching component parameters, looking for a Python executable, or checking version strings.
 * Each step then writes the number of the next step into state, or sets region and resume instead.
 * Every local a step touches is passed by ref, so the caller must pass the same variables on every
 * call for values to carry over. Each step that returns a value returns its type's default, so
 * results travel only through the ref arguments. Branches are chosen arithmetically as (condition
 * ? 1 : 0) * offset + base.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Python.Runtime;
using System.IO;
using System.Diagnostics;
using System.Threading.Tasks;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Changes only region, to 3. It leaves state, resume and all other ref values as they
        /// were, so the caller's handling of that region decides what runs next.
        /// </summary>
        static void JustificationUnicodeCategory(ref int state, ref int region, ref int resume, Exception error, ref object boxed, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputs, ref object[] arguments, ref int inputIndex, ref int argumentIndex, ref object argumentValue, ref Type valueType, ref object converted, ref System.Reflection.MethodInfo castMethod, ref object[] castArguments, ref System.Reflection.MethodInfo genericMethod, ref object item, ref Type itemType, ref object listValue, ref System.Reflection.MethodInfo listMethod, ref object[] listArguments, ref Py.GILState gil, ref List<PyObject> pyItems, ref PyDict keywordArgs, ref int outputIndex, ref bool isList, ref PyTuple positionalArgs, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject pyOutput, ref PythonException pythonError, ref Exception caughtError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            region = 3;
        }
        /// <summary>
        /// Picks the next state from the Python version in pythonVersion. The bool it returns is
        /// always false, so the outcome is carried only by state.
        /// </summary>
        static bool BeginIconFile(ref int state, ref int region, ref int resume, ref object scratch, ref Version pythonVersion, ref Version sslVersion, ref string versionText, PyRuntimeInfo info)
        {
            // Version 3.6.9 compares below 3.7, which gives 1*1+532 = 533. Version 3.7.0 or later
            // gives 532. Version(3,7) has no build part, so 3.7.0 counts as greater, not equal.
            int num = ((pythonVersion < new Version(3, 7)) ? 1 : 0) * 1 + 532;
            state = num;
            bool result = default(bool);
            return result;
        }
        static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> setDateSeparatorBinaryCrossAppDomainMap(ref int state, ref int region, ref int resume, Exception error, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result, ref string text1, ref string[] lines, ref object obj1, ref string text2, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text3, ref Dictionary<string, ValueTuple<string, string>> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> map2, ref bool flag1, ref string[] parts, ref int count1, ref string text7, ref Match match, ref int count2, ref int count3, ref int count4, ref int index, ref object obj7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list2, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int count5, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            // A non-generic IEnumerator need not implement IDisposable. The cast result is kept so
            // a later step can dispose it only when the cast succeeds.
            disposable = enumerator1 as IDisposable;
            // With a disposable enumerator the next state is 182; with none it is 183.
            int num = ((disposable != null) ? 0 : 1) * 1 + 182;
            state = num;
            return default(List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);
        }
        /// <summary>
        /// Same dispose check as the list-building step above, but for the enumerator used
        /// alongside the process and regex values. It jumps to 438 or 439.
        /// </summary>
        static string RemotingConfigHandlerIReportMatchMembershipCondition(ref int state, ref int region, ref int resume, Exception error, ref Process process, ref object boxed, ref Regex regex, ref IEnumerator enumerator, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref IDisposable disposable)
        {
            disposable = enumerator as IDisposable;
            // Disposable gives 438; a null cast result gives 0*... no, gives 1*1+438 = 439.
            int num = ((disposable != null) ? 0 : 1) * 1 + 438;
            state = num;
            return null;
        }
        /// <summary>
        /// Changes only region and resume and leaves state untouched. It hands off to region 4 with
        /// 471 as the resume point.
        /// </summary>
        static List<string> EnumerateFileSystemEntriesCalendarType(ref int state, ref int region, ref int resume, Exception error, ref List<string> lines, ref object boxed, ref IEnumerator<string> lineEnumerator, ref string line, ref string text, string source)
        {
            region = 4;
            resume = 471;
            List<string> result = default(List<string>);
            return result;
        }
        static void FirstPermissionThatFailedMetadataSectionLocalPath(ref int state, ref int region, ref int resume, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputs, ref int inputCounter, ref int paramIndex, ref Type paramType, ref IGH_Param inputParam, ref IGH_Param outputParam, ref int inputCount, ref int outputCount, ref Type otherType, ref IGH_Param newInput, ref IGH_Param newOutput, ref object boxed, CodeIDEPythonComponent component)
        {
            // The parameter at paramIndex picks the branch. An output parameter gives 1*6+196 =
            // 202, and an input gives 196. paramIndex must be within the list, or the indexer
            // throws.
            int num = ((component.AsyncTaskCachesetOffsetHigh[paramIndex].IsOutput ? 1 : 0) * 6 + 196);
            state = num;
        }
        /// <summary>
        /// Only flag is used here. True gives state 521 and false gives 520. The returned info is
        /// always the default, and any info found is passed back through the ref arguments.
        /// </summary>
        static PyRuntimeInfo StandaloneCreateDeformatter(ref int state, ref int region, ref int resume, Exception error, ref object boxed, ref Process process, ref string versionOutput, ref string text, ref PyRuntimeInfo info, ref string[] parts, ref PyRuntimeInfo found, ref string text2, ref string text3, ref string text4, ref Exception caught, ref string pyInstallDir, string executablePath, bool flag)
        {
            int num = ((flag ? 1 : 0) * 1 + 520);
            state = num;
            PyRuntimeInfo result = default(PyRuntimeInfo);
            return result;
        }
        static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> getXMLgetCompatibleFrameworksSection(ref int state, ref int region, ref int resume, Exception error, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result, ref string text1, ref string[] lines, ref object obj1, ref string text2, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text3, ref Dictionary<string, ValueTuple<string, string>> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> map2, ref bool flag1, ref string[] parts, ref int count1, ref string text7, ref Match match, ref int count2, ref int count3, ref int count4, ref int index, ref object obj7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list2, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int count5, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            // Loop test over the parsed lines. While index < count2 the state is 1*-10+92 = 82,
            // the loop body. When index reaches count2 it is 92, the exit. With count2 = 0 the
            // loop is skipped at once.
            int num = ((index < count2) ? 1 : 0) * -10 + 92;
            state = num;
            return default(List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);
        }
        static string CyangetWrite(ref int state, ref int region, ref int resume, Exception error, ref List<string> candidates, ref string processPath, ref string text1, ref object boxed, ref string text2, ref List<string>.Enumerator candidateEnumerator, ref string line, ref string[] parts, ref int index, ref string text3, ref IEnumerator<string> lineEnumerator1, ref string text4, ref IEnumerator<string> lineEnumerator2, ref string text5, ref string text6)
        {
            // Changes only region and resume: region 1, resume at 411. The candidate list and
            // enumerators stay as they are.
            region = 1;
            resume = 411;
            string result = default(string);
            return result;
        }
        /// <summary>
        /// Sets region 3 and nothing else. The returned Task is always null, so callers cannot
        /// await this result directly.
        /// </summary>
        static Task RemotingSurrogateSelectorUnpack(ref int state, ref int region, ref int resume, Exception error, ref object boxed, ref bool flag, ref Task task, CodeIDEPythonComponent component)
        {
            region = 3;
            Task result = default(Task);
            return result;
        }
        /// <summary>
        /// Sets region 6 and resume 69 without touching state. The empty return means the result
        /// list is carried only through the result ref argument.
        /// </summary>
        static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> OpenOrCreateRemoveAuditSpecific(ref int state, ref int region, ref int resume, Exception error, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result, ref string text1, ref string[] lines, ref object obj1, ref string text2, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text3, ref Dictionary<string, ValueTuple<string, string>> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> map2, ref bool flag1, ref string[] parts, ref int count1, ref string text7, ref Match match, ref int count2, ref int count3, ref int count4, ref int index, ref object obj7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list2, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int count5, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            region = 6;
            resume = 69;
            List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> value = default(List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);
            return value;
        }
        static List<string> StelemRIsHeldByCurrentThread(ref int state, ref int region, ref int resume, Exception error, ref List<string> lines, ref object boxed, ref IEnumerator<string> lineEnumerator, ref string line, ref string text, string source)
        {
            // A null lineEnumerator gives 468, and an existing one gives 467. The enumerator is
            // then created or reused before lines are read.
            int num = ((lineEnumerator != null) ? 0 : 1) * 1 + 467;
            state = num;
            List<string> result = default(List<string>);
            return result;
        }
        /// <summary>
        /// Acquires the Python global interpreter lock. The lock must be held before any Python
        /// object is touched from this thread.
        /// </summary>
        static void ITaskCompletionActionAsBool(ref int state, ref int region, ref int resume, Exception error, ref Task task, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception failure, ref string message, CodeIDEPythonComponent component)
        {
            // Py.GIL() blocks until the lock is available. The returned state must be disposed
            // later to release it, which is why it is stored in the ref gil for a later step.
            Py.GILState gilState = Py.GIL();
            gil = gilState;
            // Always moves to 223 after the lock is taken.
            state = 223;
        }
        static string getKeyNameGetSurrogateForCyclicalReference(ref int state, ref int region, ref int resume, Exception error, ref Process process, ref object boxed, ref Regex regex, ref IEnumerator enumerator, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref IDisposable disposable)
        {
            // An unconditional jump to 435. The extracted text values are not read here.
            int num = 435;
            state = num;
            string result = default(string);
            return result;
        }
        static void ExternalProcessMgmtIntegerIdsSize(ref int state, ref int region, ref int resume, Exception error, ref object boxed, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputs, ref object[] arguments, ref int inputIndex, ref int argumentIndex, ref object argumentValue, ref Type valueType, ref object converted, ref System.Reflection.MethodInfo castMethod, ref object[] castArguments, ref System.Reflection.MethodInfo genericMethod, ref object item, ref Type itemType, ref object listValue, ref System.Reflection.MethodInfo listMethod, ref object[] listArguments, ref Py.GILState gil, ref List<PyObject> pyItems, ref PyDict keywordArgs, ref int outputIndex, ref bool isList, ref PyTuple positionalArgs, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject pyOutput, ref PythonException pythonError, ref Exception caughtError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // An unconditional jump to 251 within the argument-building sequence.
            int num = 251;
            state = num;
        }
        static void ThumbprintFormatSerialization(ref int state, ref int region, ref int resume, Exception error, ref object boxed, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputs, ref object[] arguments, ref int inputIndex, ref int argumentIndex, ref object argumentValue, ref Type valueType, ref object converted, ref System.Reflection.MethodInfo castMethod, ref object[] castArguments, ref System.Reflection.MethodInfo genericMethod, ref object item, ref Type itemType, ref object listValue, ref System.Reflection.MethodInfo listMethod, ref object[] listArguments, ref Py.GILState gil, ref List<PyObject> pyItems, ref PyDict keywordArgs, ref int outputIndex, ref bool isList, ref PyTuple positionalArgs, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject pyOutput, ref PythonException pythonError, ref Exception caughtError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Stores the converted value in its slot of the argument array. argumentIndex must be
            // below arguments.Length; a larger index throws IndexOutOfRangeException.
            arguments[argumentIndex] = argumentValue;
            state = 247;
        }
        static void JAPANESELUNISOLARReadBlockAsyncInternald(ref int state, ref int region, ref int resume, Exception error, ref object boxed, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputs, ref object[] arguments, ref int inputIndex, ref int argumentIndex, ref object argumentValue, ref Type valueType, ref object converted, ref System.Reflection.MethodInfo castMethod, ref object[] castArguments, ref System.Reflection.MethodInfo genericMethod, ref object item, ref Type itemType, ref object listValue, ref System.Reflection.MethodInfo listMethod, ref object[] listArguments, ref Py.GILState gil, ref List<PyObject> pyItems, ref PyDict keywordArgs, ref int outputIndex, ref bool isList, ref PyTuple positionalArgs, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject pyOutput, ref PythonException pythonError, ref Exception caughtError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Calls the component's Python callable with the prepared tuple and keyword
            // dictionary. A Python-side error surfaces as a PythonException, which the ref
            // pythonError argument is there to hold. The GIL must already be held.
            PyObject pyObject = ((PyObject)component.ExitCodeCOMServerFlags).Invoke(positionalArgs, keywordArgs);
            pyResult = pyObject;
            // More than one output means the result is unpacked as a tuple at state 264. One or
            // zero outputs go to 274, where pyResult is used as a single value.
            int num = ((outputs.Count > 1) ? 0 : 1) * 10 + 264;
            state = num;
        }
        static void XmlNsForClrTypeWithNsManualReset(ref int state, ref int region, ref int resume, ref object boxed, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string candidatePath, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, string basePath, string fileName, CodeIDEPythonComponent component)
        {
            // File.Exists returns false for missing files and also for null or malformed paths,
            // without throwing. An existing candidate gives 29 and anything else gives 28.
            int num = ((File.Exists(candidatePath) ? 1 : 0) * 1 + 28);
            state = num;
        }
        static Dictionary<string, object> CancelRemoveAllEventHandlers(ref int state, ref int region, ref int resume, ref Dictionary<string, object> values, ref object boxed)
        {
            // Sets region 0. The returned dictionary is null and the values dictionary is not
            // touched.
            region = 0;
            return null;
        }
        static Dictionary<string, object> CompactOncegetFilter(ref int state, ref int region, ref int resume, ref Dictionary<string, object> values, ref object boxed)
        {
            // Tests a pyRuntimeInfo member of the class rather than any argument. When it is set
            // the state becomes 5, and when it is null it becomes 4.
            int num = ((pyRuntimeInfo != null) ? 1 : 0) * 1 + 4;
            state = num;
            return default(Dictionary<string, object>);
        }
        static void AssemblyIsolationByMachineFullTrustZoneIntranet(ref int state, ref int region, ref int resume, Exception error, ref Task task, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception failure, ref string message, CodeIDEPythonComponent component)
        {
            // When the failure wraps another exception, the state is 1*-2+231 = 229, so the inner
            // exception can be unwrapped. A failure with no inner exception goes to 231.
            int num = ((failure.InnerException != null) ? 1 : 0) * -2 + 231;
            state = num;
        }
        /// <summary>
        /// Chooses between 603 and 604 depending on whether a GIL state was obtained.
        /// </summary>
        static bool MaxChunkSizegetEnabled(ref int state, ref int region, ref int resume, Exception error, ref string scriptPath, ref string source, ref HashSet<string> names, ref Py.GILState gil, ref object separatorBox, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref IEnumerator enumerator2, ref object obj6, ref string name, ref IDisposable disposable, ref int index, ref string text, ref bool success, ref string joined, CodeIDEPythonComponent component)
        {
            // Py.GILState is a reference type, so the null check works. A null gil gives 604, so
            // the release step is skipped; otherwise 603.
            int num = ((gil == null) ? 1 : 0) * 1 + 603;
            state = num;
            return default(bool);
        }
        /// <summary>
        /// Resets versionText before the version is worked out. It then branches on the bitness of
        /// the running process.
        /// </summary>
        static bool EnableActivateAsActivatorgetSubscriptionId(ref int state, ref int region, ref int resume, ref object scratch, ref Version pythonVersion, ref Version sslVersion, ref string versionText, PyRuntimeInfo info)
        {
            // Builds the starting empty string from a zero-length char array. The array is also
            // kept in scratch.
            char[] empty = new char[0];
            scratch = empty;
            versionText = new string(empty);
            // A 64-bit process gives 528 and a 32-bit process gives 527.
            int num = ((Environment.Is64BitProcess ? 1 : 0) * 1 + 527);
            state = num;
            return default(bool);
        }
        /// <summary>
        /// Starts the search for a Python executable. It creates an empty candidate list and
        /// records the path of the current process's main module.
        /// </summary>
        static string CONNECTDATAConfigure(ref int state, ref int region, ref int resume, Exception error, ref List<string> candidates, ref string processPath, ref string text1, ref object boxed, ref string text2, ref List<string>.Enumerator candidateEnumerator, ref string line, ref string[] parts, ref int index, ref string text3, ref IEnumerator<string> lineEnumerator1, ref string text4, ref IEnumerator<string> lineEnumerator2, ref string text5, ref string text6)
        {
            List<string> list = new List<string>();
            candidates = list;
            // MainModule can be null, and the null-conditional operator then gives a null path
            // instead of throwing.
            string text = Process.GetCurrentProcess().MainModule?.FileName;
            processPath = text;
            // A null or empty process path jumps to 1*7+386 = 393, past the steps that use it. A
            // usable path continues at 386.
            int num = ((string.IsNullOrEmpty(processPath) ? 1 : 0) * 7 + 386);
            state = num;
            return default(string);
        }
        /// <summary>
        /// Checks whether the component's text value is empty before the following steps use it.
        /// </summary>
        static void NullableEqualityComparerInternalPartitionEnumerable(ref int state, ref int region, ref int resume, ref object boxed, CodeIDEPythonComponent component)
        {
            string currentValue = component.SHAsetCurrentPrincipal;
            char[] empty = new char[0];
            boxed = empty;
            // A null value differs from the empty string, so it takes the same 33 path as
            // non-empty text. Only an exact empty string gives 34.
            int num = ((currentValue != new string(empty)) ? 0 : 1) * 1 + 33;
            state = num;
        }
        /// <summary>
        /// Resets region to 0 and changes nothing else.
        /// </summary>
        static void OwnerThreadIDIsSynchronized(ref int state, ref int region, ref int resume)
        {
            region = 0;
        }
        /// <summary>
        /// Advances both the input counter and the parameter index while matching the component's
        /// parameters.
        /// </summary>
        static void EnumerateSubKeysSave(ref int state, ref int region, ref int resume, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputs, ref int inputCounter, ref int paramIndex, ref Type paramType, ref IGH_Param inputParam, ref IGH_Param outputParam, ref int inputCount, ref int outputCount, ref Type otherType, ref IGH_Param newInput, ref IGH_Param newOutput, ref object boxed, CodeIDEPythonComponent component)
        {
            inputCounter = 1 + inputCounter;
            paramIndex = 1 + paramIndex;
            // When more parameters remain, paramIndex < Count gives 1*-9+204 = 195 and the loop
            // continues. Once the index reaches Count the state is 204. For example, with 3
            // parameters, paramIndex 2 loops and 3 exits.
            state = (paramIndex < component.AsyncTaskCachesetOffsetHigh.Count ? 1 : 0) * -9 + 204;
        }
        static string RandomNumberGeneratorgetFileAssociationSection(ref int state, ref int region, ref int resume, Exception error, ref List<string> candidates, ref string processPath, ref string text1, ref object boxed, ref string text2, ref List<string>.Enumerator candidateEnumerator, ref string line, ref string[] parts, ref int index, ref string text3, ref IEnumerator<string> lineEnumerator1, ref string text4, ref IEnumerator<string> lineEnumerator2, ref string text5, ref string text6)
        {
            // Sets region 1 and resume 423 for the candidate search, leaving state alone.
            region = 1;
            resume = 423;
            string result = default(string);
            return result;
        }
        static bool RemoveAccessSpecificConfiguration(ref int state, ref int region, ref int resume, ref object scratch, ref Version pythonVersion, ref Version sslVersion, ref string versionText, PyRuntimeInfo info)
        {
            // Tries to turn the info's OpenSslVersion text into a Version. A true result gives 535
            // and a false result gives 536. sslVersion is assigned through the out argument either
            // way.
            int num = ((DependentAssemblyAsyncProcessRequest(info.OpenSslVersion, out sslVersion)) ? 0 : 1) * 1 + 535;
            state = num;
            return default(bool);
        }
        static List<string> POLICYLOOKUPNAMESManaged(ref int state, ref int region, ref int resume, Exception error, ref List<string> lines, ref object boxed, ref IEnumerator<string> lineEnumerator, ref string line, ref string text, string source)
        {
            // An unconditional move to 458 in the line-reading sequence.
            state = 458;
            return default(List<string>);
        }
        static string PositiveSignStoreCategoryInstanceEnumeration(ref int state, ref int region, ref int resume, Exception error, ref List<string> candidates, ref string processPath, ref string text1, ref object boxed, ref string text2, ref List<string>.Enumerator candidateEnumerator, ref string line, ref string[] parts, ref int index, ref string text3, ref IEnumerator<string> lineEnumerator1, ref string text4, ref IEnumerator<string> lineEnumerator2, ref string text5, ref string text6)
        {
            // List<string>.Enumerator is a struct. Because it is passed by ref, this disposes the
            // caller's own copy instead of a temporary one.
            candidateEnumerator.Dispose();
            // After the enumerator is released, control leaves through region 5.
            region = 5;
            string result = default(string);
            return result;
        }
        /// <summary>
        /// Reduces an entry to its top-level name. For example, "os.path" keeps "os".
        /// </summary>
        static void EnumRunningNativeNational(ref int state, ref int region, ref int resume, ref int dotIndex, ref string name, HashSet<string> names)
        {
            // Trims the name first so that surrounding spaces do not shift the dot position.
            name = name.Trim();
            dotIndex = name.IndexOf('.');
            // A dot after the first character, as in "os.path" with dotIndex 2, gives 555. No dot
            // gives dotIndex -1, and a leading dot gives 0; both go to 556 and keep the name
            // whole.
            int num = ((dotIndex > 0) ? 0 : 1) * 1 + 555;
            state = num;
        }
        /// <summary>
        /// Produces the final list of collected names as one newline-separated string and marks
        /// success.
        /// </summary>
        static bool getTypesCompare(ref int state, ref int region, ref int resume, Exception error, ref string scriptPath, ref string source, ref HashSet<string> names, ref Py.GILState gil, ref object separatorBox, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref IEnumerator enumerator2, ref object obj6, ref string name, ref IDisposable disposable, ref int index, ref string text, ref bool success, ref string joined, CodeIDEPythonComponent component)
        {
            char[] separator = new char[1];
            separatorBox = separator;
            separator[0] = '\n';
            // The ordinal ordering makes the output independent of HashSet order and culture. For
            // example, {"numpy", "math", "Rhino"} joins as "Rhino\nmath\nnumpy", because uppercase
            // sorts before lowercase in ordinal order. An empty set gives an empty string.
            joined = string.Join(new string(separator), names.OrderBy((string formatter) => formatter, StringComparer.Ordinal));
            success = true;
            // success is set before handing off to region 4, resume 607, so later steps see the
            // true value.
            region = 4;
            resume = 607;
            return default(bool);
        }
        static void setApplicationUrlArgArrayPlusOffTooSmall(ref int state, ref int region, ref int resume, ref object boxed, CodeIDEPythonComponent component)
        {
            // The branch depends on whether the component's list holds anything. Any entries give
            // 35 and an empty list gives 37.
            int num = ((component.IsSystemAclCanonicalTrace.Count > 0) ? 0 : 1) * 2 + 35;
            state = num;
        }
        /// <summary>
        /// Branches on whether a runtime was found. Found gives 480 and not found gives 479. The
        /// returned info is always the default, and the real one travels in the ref info or result
        /// arguments.
        /// </summary>
        static PyRuntimeInfo IsEqualgetContext(ref int state, ref int region, ref int resume, Exception error, ref bool found, ref List<string> candidates, ref string text1, ref object boxed, ref string[] parts, ref int index, ref string text2, ref string text3, ref List<string> list1, ref List<string> list2, ref IEnumerator<string> lineEnumerator, ref string text4, ref string line, ref PyRuntimeInfo info, ref string text5, ref PyRuntimeInfo result, string source, CodeIDEPythonComponent component)
        {
            int num = ((found ? 1 : 0) * 1 + 479);
            state = num;
            return default(PyRuntimeInfo);
        }
        /// <summary>
        /// Removes surplus input parameters one at a time from the end.
        /// </summary>
        static void IntranetLoadPolicyLevelFromString(ref int state, ref int region, ref int resume, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputs, ref int inputCounter, ref int paramIndex, ref Type paramType, ref IGH_Param inputParam, ref IGH_Param outputParam, ref int inputCount, ref int outputCount, ref Type otherType, ref IGH_Param newInput, ref IGH_Param newOutput, ref object boxed, CodeIDEPythonComponent component)
        {
            // Always removes the last input, so parameters defined earlier keep their positions.
            // The true argument asks Grasshopper to also remove the wires to that parameter.
            component.Params.UnregisterInputParameter(component.Params.Input[component.Params.Input.Count - 1], true);
            // While the component still has more inputs than the list, the state is 1*-2+191 = 189
            // and another removal is repeated. For example, 5 inputs against 3 entries loops
            // twice, then reaches 191.
            int num = ((component.Params.Input.Count > inputs.Count) ? 1 : 0) * -2 + 191;
            state = num;
        }
        /// <summary>
        /// Collects the current line and moves to the next one.
        /// </summary>
        static List<string> ObjectHandleOnStackSetServerIdentity(ref int state, ref int region, ref int resume, Exception error, ref List<string> lines, ref object boxed, ref IEnumerator<string> lineEnumerator, ref string line, ref string text, string source)
        {
            // The line is added before MoveNext, so the current element is kept even when it is
            // the last one.
            lines.Add(line);
            // More lines give 1*-5+465 = 460 to read the next one. When the enumerator is
            // exhausted the state is 465.
            int num = ((lineEnumerator.MoveNext() ? 1 : 0) * -5 + 465);
            state = num;
            List<string> result = default(List<string>);
            return result;
        }
        /// <summary>
        /// Cuts the name at the dot found earlier. It is only reached with dotIndex &gt; 0, so the
        /// Substring length is valid.
        /// </summary>
        static void setBufferHeightFirstFourDayWeek(ref int state, ref int region, ref int resume, ref int dotIndex, ref string name, HashSet<string> names)
        {
            string trimmedName = (name = name.Substring(0, dotIndex));
            // A blank leftover name gives 558 and is skipped. Otherwise 557 keeps it.
            int num = ((string.IsNullOrWhiteSpace(trimmedName) ? 1 : 0) * 1 + 557);
            state = num;
        }
        /// <summary>
        /// Tests a static member of another type, not the ref arguments. When it is set the state
        /// is 593, and when it is null it is 592.
        /// </summary>
        static bool HostContextPlatformHelper(ref int state, ref int region, ref int resume, Exception error, ref string scriptPath, ref string source, ref HashSet<string> names, ref Py.GILState gil, ref object separatorBox, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref IEnumerator enumerator2, ref object obj6, ref string name, ref IDisposable disposable, ref int index, ref string text, ref bool success, ref string joined, CodeIDEPythonComponent component)
        {
            int num = ((PARSEDISPLAYNAMEBgeS.InsertRangeSwitchValueState != null) ? 1 : 0) * 1 + 592;
            state = num;
            return default(bool);
        }
        /// <summary>
        /// Reads the whole script text and prepares an ordinal set for the names gathered from it.
        /// It then takes the GIL for the Python work that follows.
        /// </summary>
        static bool getFieldTypeIStructuralEquatable(ref int state, ref int region, ref int resume, Exception error, ref string scriptPath, ref string source, ref HashSet<string> names, ref Py.GILState gil, ref object separatorBox, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref IEnumerator enumerator2, ref object obj6, ref string name, ref IDisposable disposable, ref int index, ref string text, ref bool success, ref string joined, CodeIDEPythonComponent component)
        {
            // ReadAllText throws if scriptPath is missing or unreadable, so the later steps never
            // run on a partial file.
            string fileText = (source = System.IO.File.ReadAllText(scriptPath));
            // Ordinal comparison keeps names that differ only in case, such as "Math" and "math",
            // as separate entries.
            HashSet<string> hashSet = (names = new HashSet<string>(StringComparer.Ordinal));
            // The GIL is taken before the Python-side parsing. The state is stored in gil so the
            // step that checks it for null can release it.
            Py.GILState gilState = (gil = Py.GIL());
            state = 564;
            return default(bool);
        }
        /// <summary>
        /// An unconditional move to 295 in the loop over runtime messages.
        /// </summary>
        static void getProgIdRedirectionSectionCSlocals(ref int state, ref int region, ref int resume, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            int num = 295;
            state = num;
        }
        /// <summary>
        /// An unconditional move to 127 in the sequence that builds the result list.
        /// </summary>
        static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> LazyCodePageDataItem(ref int state, ref int region, ref int resume, Exception error, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result, ref string text1, ref string[] lines, ref object obj1, ref string text2, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text3, ref Dictionary<string, ValueTuple<string, string>> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> map2, ref bool flag1, ref string[] parts, ref int count1, ref string text7, ref Match match, ref int count2, ref int count3, ref int count4, ref int index, ref object obj7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list2, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int count5, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            int num = 127;
            state = num;
            return default(List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);
        }
    }
}
