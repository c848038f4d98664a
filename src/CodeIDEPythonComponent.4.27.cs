/*
 * Runs the Python scripting component's work as a chain of small static steps, where each step
 * does at most a little work and then records where control goes next in the shared ref parameters
 * state, action and resumeState. Most steps branch by writing a base number plus an offset into
 * state, chosen by one test such as a null check, a file existence check, a version comparison or
 * a loop bound. Other steps set action, sometimes together with resumeState, and return. Values
 * that must outlive a step travel through the long lists of ref locals, so a later step with the
 * same signature sees what an earlier one wrote. The real work includes filling a Python
 * dictionary from component inputs, taking parent directories, reading a native ANSI string,
 * storing runtime settings, writing the script file and posting work to the Rhino UI thread.
 * Return values are mostly null or false, so the outcome must be read from the ref parameters.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using System.Threading.Tasks;
using System.Reflection;
using GH_IO.Serialization;
using System.Drawing.Drawing2D;
using System.Text.Json;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Grasshopper;
using Grasshopper.Kernel;
using Microsoft.Win32;
using GhostWriter.src;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branches on whether the static getIsSingleByteCheckId.SafeTypeNameParserHandleAppend is
        /// set: null gives state 126 and non-null gives 127. The list result is always null and no
        /// other ref local is touched, so callers must read state rather than the return value.
        /// </summary>
        private static List<mallSystemTimeZonesReadIsAnonymous.BothParameters> PersistgetIsTypeRef(ref int state, ref int action, ref int resumeState, Exception error, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> parameters, ref string text1, ref string[] array1, ref object value1, ref string text2, ref Py.GILState gilState, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref object value6, ref string text3, ref Dictionary<string, (string package, string min_version)> packages1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string package, string min_version)> packages2, ref bool flag1, ref string[] array2, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object value7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> list2, ref object value12, ref object value13, ref IEnumerator enumerator3, ref object value14, ref int index, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            int num = 126 + ((CodeIDEPythonComponent.getIsSingleByteCheckId.SafeTypeNameParserHandleAppend == null) ? 0 : 1);
            state = num;
            return null;
        }
        /// <summary>
        /// Replaces text2 with its own parent directory and then branches on whether a parent
        /// exists, which lets repeated calls walk up a path one level at a time.
        /// </summary>
        private static string getIsStringgetDefinedTypes(ref int state, ref int action, ref int resumeState, Exception error, ref List<string> list1, ref string text1, ref string text2, ref object value1, ref string text3, ref List<string>.Enumerator listEnumerator, ref string text4, ref string[] array1, ref int index, ref string text5, ref IEnumerator<string> enumerator1, ref string text6, ref IEnumerator<string> enumerator2, ref string text7, ref string text8)
        {
            // Path.GetDirectoryName gives null for a root such as C:\ and an empty string for a
            // bare file name, and the test below treats both the same way.
            string directoryName = Path.GetDirectoryName(text2);
            text2 = directoryName;
            // For example, C:\a\b.txt becomes C:\a and state 647, while a root or a bare name
            // gives state 648.
            int num = 647 + (string.IsNullOrEmpty(text2) ? 1 : 0);
            state = num;
            return null;
        }
        /// <summary>
        /// Sets action to 3 without changing state and returns null. It has the same effect as
        /// CategoryMembershipDataGetTypeForObject, which takes the same locals.
        /// </summary>
        private static List<mallSystemTimeZonesReadIsAnonymous.BothParameters> WindowClassfVersionedURI(ref int state, ref int action, ref int resumeState, Exception error, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> parameters, ref string text1, ref string[] array1, ref object value1, ref string text2, ref Py.GILState gilState, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref object value6, ref string text3, ref Dictionary<string, (string package, string min_version)> packages1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string package, string min_version)> packages2, ref bool flag1, ref string[] array2, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object value7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> list2, ref object value12, ref object value13, ref IEnumerator enumerator3, ref object value14, ref int index, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            action = 3;
            return null;
        }
        private static List<string> StlocInvalidCultureName(ref int state, ref int action, ref int resumeState, Exception error, ref List<string> list1, ref bool flag, ref string text1, ref object value1, ref IEnumerator<string> enumerator1, ref string text2, ref string text3, ref string text4)
        {
            // A missing enumerator gives state 739 and an existing one gives 738, so the later
            // steps that advance enumerator1 are reached only once it has been created.
            int num = 738 + ((enumerator1 == null) ? 1 : 0);
            state = num;
            return null;
        }
        private static void XSGetXmlElementForInteropType(ref int state, ref int action, ref int resumeState, ref PoprefpopipopigetUsageAllowed value1, ref object value2, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            // pyRuntimeInfo is read without the component argument, so it is a static member. Null
            // gives state 562 and a value gives 561.
            int num = 561 + ((pyRuntimeInfo == null) ? 1 : 0);
            state = num;
        }
        private static bool CModReqdSafeLsaReturnBufferHandle(ref int state, ref int action, ref int resumeState, Exception error, ref string text1, ref string text2, ref HashSet<string> set, ref Py.GILState gilState, ref object value1, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref IEnumerator enumerator2, ref object value6, ref string text3, ref IDisposable disposable, ref int number1, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent component)
        {
            // Branches on the static
            // setUriKnownAce.StoreTransactionOperationTypeRuntimeInformation: null gives 350 and
            // non-null gives 351. The false return value carries no result.
            int num = 350 + ((setUriKnownAce.StoreTransactionOperationTypeRuntimeInformation == null) ? 0 : 1);
            state = num;
            return false;
        }
        private static bool oInstSetAllDateTimePatterns(ref int state, ref int action, ref int resumeState, ref object value1, ref Version version1, ref Version version2, ref string text1, PyRuntimeInfo runtimeInfo)
        {
            // Version compares its parts as numbers, not as text, so 3.9 is below 3.14. An
            // interpreter at 3.12 gives state 791, while 3.14 or 3.14.1 gives 790. Version(3,14,0)
            // also counts as at least 3.14, because an undefined build number sorts below 0.
            int num = 790 + ((version1 >= new Version(3, 14)) ? 0 : 1);
            state = num;
            return false;
        }
        private static List<mallSystemTimeZonesReadIsAnonymous.BothParameters> CategoryMembershipDataGetTypeForObject(ref int state, ref int action, ref int resumeState, Exception error, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> parameters, ref string text1, ref string[] array1, ref object value1, ref string text2, ref Py.GILState gilState, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref object value6, ref string text3, ref Dictionary<string, (string package, string min_version)> packages1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string package, string min_version)> packages2, ref bool flag1, ref string[] array2, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object value7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> list2, ref object value12, ref object value13, ref IEnumerator enumerator3, ref object value14, ref int index, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            action = 3;
            return null;
        }
        /// <summary>
        /// Adds one component input to the Python dictionary on each call, keyed by the parameter
        /// name at index. The loop continues until every parameter has been added. On entry, index
        /// must be valid for both parameters1 and values.
        /// </summary>
        private static void StrongNameGetBlobFromImagegetDeploymentProviderCodebase(ref int state, ref int action, ref int resumeState, Exception error, ref object value1, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> parameters1, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> parameters2, ref object[] values, ref int number1, ref int number2, ref object value2, ref Type type1, ref object value3, ref MethodInfo method1, ref object[] arguments1, ref MethodInfo method2, ref object value4, ref Type type2, ref object value5, ref MethodInfo method3, ref object[] arguments2, ref Py.GILState gilState, ref List<PyObject> pyObjects, ref PyDict dict, ref int index, ref bool flag, ref PyTuple tuple1, ref PyObject pyObject1, ref PyTuple tuple2, ref int number3, ref int number4, ref PyObject pyObject2, ref PythonException pythonError, ref Exception exception, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // SetItem replaces an existing key, so if two parameters have the same name, the later
            // one's converted value is the one the script sees.
            dict.SetItem(parameters1[index].Name, ConverterExtension.ToPython(values[index]));
            int num = index + 1;
            index = num;
            // While more parameters remain, state becomes 272 - 6 = 266 to run this step again.
            // After the last one it becomes 272; for example, with 3 parameters the third call
            // moves index to 3 and picks 272.
            int num2 = ((index < parameters1.Count) ? 1 : 0) * -6 + 272;
            state = num2;
        }
        private static PyObject SoapMethodAttributegetAsyncResult(ref int state, ref int action, ref int resumeState, ref PyObject py, PyModule module, string name)
        {
            // Releases the Python object wrapped by py before finishing with action 0. The
            // caller's py variable still refers to the released wrapper and must not be used
            // afterwards.
            py.Dispose();
            action = 0;
            return null;
        }
        private static void GetParentTokenStopped(ref int state, ref int action, ref int resumeState, CodeIDEPythonComponent component, Grasshopper.Kernel.GH_Document document)
        {
            // The unqualified member is static, so the value computed from this component is
            // shared by every instance. It is stored before the base class handles the document.
            StoreOperationUnpinDeploymentGetProperty = component.RemotingIdentityIDGuidMdSigCallingConvention();
            ((CodeIDEBaseComponent)component).AddedToDocument(document);
            action = 0;
        }
        /// <summary>
        /// Copies the static TabSetPublicKey task into the task local and sets action 3 with resume
        /// point 556, so the step that runs at 556 works on the same task through the ref local.
        /// </summary>
        private static Task MngdSafeArrayMarshalerMethodSemanticsAttributes(ref int state, ref int action, ref int resumeState, Exception error, ref object value1, ref bool flag, ref Task task, CodeIDEPythonComponent component)
        {
            Task tab_set_public_key = TabSetPublicKey;
            task = tab_set_public_key;
            action = 3;
            resumeState = 556;
            return null;
        }
        private static void ApplicationActivatorEVENTACTIVITYCTRLCREATESETID(ref int state, ref int action, ref int resumeState, ref object value1, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref DefaultInterpolatedStringHandler handler, ref string text15, ref string text16, ref string text17, ref string text18, string argument1, string argument2, CodeIDEPythonComponent component)
        {
            // File.Exists returns false instead of throwing for a null, empty or malformed path,
            // or when access is denied, so all of these follow the missing-file branch to state
            // 30. An existing file gives 31.
            int num = 30 + (File.Exists(text9) ? 1 : 0);
            state = num;
        }
        private static bool IdManagerError(ref int state, ref int action, ref int resumeState, ref object value1, ref Version version1, ref Version version2, ref string text1, PyRuntimeInfo runtimeInfo)
        {
            // The test is strictly below 3.7: 3.6 gives state 790, while 3.7 and later give 789.
            // Version(3,7,0) is not less than Version(3,7), so a three-part 3.7 version also picks
            // 789.
            int num = ((version1 < new Version(3, 7)) ? 1 : 0) * 1 + 789;
            state = num;
            return false;
        }
        /// <summary>
        /// Produces an empty string from a zero-length char array and finishes with action 0. The
        /// array is also kept in value1.
        /// </summary>
        private static string IsLayoutSequentialUnix(ref int state, ref int action, ref int resumeState, ref object value1, ref string text1)
        {
            char[] chars = new char[0];
            object obj = chars;
            value1 = obj;
            string result = new string(chars);
            action = 0;
            return result;
        }
        /// <summary>
        /// Copies the chosen runtime's version and executable path into a new settings object,
        /// putting an empty string in place of null. As a result, the stored settings never hold
        /// null for either field.
        /// </summary>
        private static void XNameGetCustomAttributes(ref int state, ref int action, ref int resumeState, ref object value1, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
        {
            CodeIDEPythonComponent target = component;
            CodeIDEPythonComponent.BrowserRefreshCustom settings = new CodeIDEPythonComponent.BrowserRefreshCustom();
            CodeIDEPythonComponent.BrowserRefreshCustom versionSettings = settings;
            string pythonVersion = runtimeInfo.PythonVersion;
            object obj;
            if (pythonVersion is null)
            {
                char[] chars = new char[0];
                obj = chars;
                value1 = obj;
                pythonVersion = new string(chars);
            }
            versionSettings.PythonVersion = pythonVersion;
            CodeIDEPythonComponent.BrowserRefreshCustom exeSettings = settings;
            string pythonExe = runtimeInfo.PythonExe;
            if (pythonExe is null)
            {
                char[] chars2 = new char[0];
                obj = chars2;
                value1 = obj;
                pythonExe = new string(chars2);
            }
            exeSettings.PythonExe = pythonExe;
            // The settings object is assigned to the component only after both fields are filled,
            // so code that reads it through the component always finds a complete record.
            target.ToUnixTimeMillisecondsIIDIEnumSTOREDEPLOYMENTMETADATAPROPERTY = settings;
            action = 0;
        }
        private static void IEnumSTOREASSEMBLYFILEfilterList(ref int state, ref int action, ref int resumeState, Exception error, Process p)
        {
            // A finished process gives state 325 and a running one gives 324. HasExited throws
            // InvalidOperationException if p was never started or has no associated process.
            int num = 324 + (p.HasExited ? 1 : 0);
            state = num;
        }
        /// <summary>
        /// Sets action 5 and returns false without changing state or any local.
        /// </summary>
        private static bool IContributeServerContextSinkInvoke(ref int state, ref int action, ref int resumeState, Exception error, ref PyObject pyObject1, ref Py.GILState gilState, ref PyObject pyObject2, ref object value1, ref BoundingBox box1, ref object value2, ref bool flag, ref BoundingBox box2, CodeIDEPythonComponent component)
        {
            action = 5;
            return false;
        }
        /// <summary>
        /// Finishes with action 0 and a false result. The set, the context and the enumerator are
        /// left untouched.
        /// </summary>
        private static bool ProgressFallback(ref int state, ref int action, ref int resumeState, Exception error, ref string text1, ref object value1, ref HashSet<string> set, ref DSACspObjectIOException.BgeUnSystemDefinedImpl context, ref IEnumerator<string> enumerator1, ref string text2, ref string text3, ref bool flag, CodeIDEPythonComponent component)
        {
            bool result = false;
            action = 0;
            return result;
        }
        private static List<mallSystemTimeZonesReadIsAnonymous.BothParameters> TraceLevelSingleton(ref int state, ref int action, ref int resumeState, Exception error, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> parameters, ref string text1, ref string[] array1, ref object value1, ref string text2, ref Py.GILState gilState, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref object value6, ref string text3, ref Dictionary<string, (string package, string min_version)> packages1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string package, string min_version)> packages2, ref bool flag1, ref string[] array2, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object value7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> list2, ref object value12, ref object value13, ref IEnumerator enumerator3, ref object value14, ref int index, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            // Branches on the static getIsSingleByteCheckId.GetDocumentSurname: null gives 164 and
            // non-null gives 165.
            int num = 164 + ((CodeIDEPythonComponent.getIsSingleByteCheckId.GetDocumentSurname == null) ? 0 : 1);
            state = num;
            return null;
        }
        private static void SpecificCulturesArgumentImplementIComparable(ref int state, ref int action, ref int resumeState, CodeIDEPythonComponent component)
        {
            // Sends component.GCLatencyModeSetBufferSize to Rhino's UI thread with no arguments,
            // so any UI access in that method happens on the thread that owns the controls.
            RhinoApp.InvokeOnUiThread(new Action(component.GCLatencyModeSetBufferSize), Array.Empty<object>());
            action = 0;
        }
        /// <summary>
        /// Sets both outer index counters to zero before the loop that starts at state 213, so that
        /// loop never begins from positions left by an earlier run.
        /// </summary>
        private static void StoreDeploymentMetadataPropertyEnumerationgetExtension(ref int state, ref int action, ref int resumeState, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> parameters1, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> parameters2, ref int index1, ref int index2, ref Type type1, ref IGH_Param param1, ref IGH_Param param2, ref int index3, ref int index4, ref Type type2, ref IGH_Param param3, ref IGH_Param param4, ref object value1, CodeIDEPythonComponent component)
        {
            int num = 0;
            index1 = num;
            int num2 = 0;
            index2 = num2;
            state = 213;
        }
        private static string TopGetLocalVarSigHelper(ref int state, ref int action, ref int resumeState, Exception error, ref List<string> list1, ref string text1, ref string text2, ref object value1, ref string text3, ref List<string>.Enumerator listEnumerator, ref string text4, ref string[] array1, ref int index, ref string text5, ref IEnumerator<string> enumerator1, ref string text6, ref IEnumerator<string> enumerator2, ref string text7, ref string text8)
        {
            // Puts the parent directory of text1 into text2 and continues at state 646. Unlike
            // getIsStringgetDefinedTypes, this step reads from text1 and does not test the result
            // here.
            string directoryName = Path.GetDirectoryName(text1);
            text2 = directoryName;
            state = 646;
            return null;
        }
        private static List<mallSystemTimeZonesReadIsAnonymous.BothParameters> ControlCHookerTargetTypeAssembly(ref int state, ref int action, ref int resumeState, Exception error, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> parameters, ref string text1, ref string[] array1, ref object value1, ref string text2, ref Py.GILState gilState, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref object value6, ref string text3, ref Dictionary<string, (string package, string min_version)> packages1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string package, string min_version)> packages2, ref bool flag1, ref string[] array2, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object value7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> list2, ref object value12, ref object value13, ref IEnumerator enumerator3, ref object value14, ref int index, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            // Takes the string at index from list1 into text12. index must be below list1.Count,
            // or the indexer throws ArgumentOutOfRangeException.
            string text = list1[index];
            text12 = text;
            // With packages2 not empty, the formula gives (1-1)*-1*2+185 = 185. With packages2
            // empty, it gives (0-1)*-1*2+185 = 187.
            int num = (((packages2.Count > 0) ? 1 : 0) - 1) * -1 * 2 + 185;
            state = num;
            return null;
        }
        /// <summary>
        /// Returns whatever is already in flag as the result and finishes with action 0.
        /// </summary>
        private static bool GetManagedThunkForUnmanagedMethodPtrIAssemblyRequestEntry(ref int state, ref int action, ref int resumeState, Exception error, ref List<string> list1, ref object value1, ref string text1, ref bool flag, ref Exception exception, string text2, CodeIDEPythonComponent component)
        {
            bool result = flag;
            action = 0;
            return result;
        }
        private static List<string> IClosableToIDisposableAdaptersetKeyPair(ref int state, ref int action, ref int resumeState, Exception error, ref object value1, ref string text1, ref List<string> list1, ref HashSet<string> set, ref string[] array1, ref int index, ref string text2, ref List<string>.Enumerator listEnumerator, ref string text3, CodeIDEPythonComponent component)
        {
            // Advances through array1. While elements remain, state is 760 - 10 = 750; once index
            // reaches array1.Length, it is 760. For example, with 2 elements the second call moves
            // index to 2 and picks 760.
            int num = index + 1;
            index = num;
            int num2 = ((index < array1.Length) ? 1 : 0) * -10 + 760;
            state = num2;
            return null;
        }
        /// <summary>
        /// Sets action 5 with resume point 589 and leaves the runtime list and its enumerator as
        /// they are for the step that resumes there.
        /// </summary>
        private static List<PyRuntimeInfo> getEnglishNameOnStart(ref int state, ref int action, ref int resumeState, Exception error, ref bool flag, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator listEnumerator, ref string text1, ref string text2, ref PyRuntimeInfo runtimeInfo, ref string text3, CodeIDEPythonComponent component)
        {
            action = 5;
            resumeState = 589;
            return null;
        }
        private static string NestedFamilygetInheritedObjectAceType(ref int state, ref int action, ref int resumeState, Exception error, ref List<string> list1, ref string text1, ref string text2, ref object value1, ref string text3, ref List<string>.Enumerator listEnumerator, ref string text4, ref string[] array1, ref int index, ref string text5, ref IEnumerator<string> enumerator1, ref string text6, ref IEnumerator<string> enumerator2, ref string text7, ref string text8)
        {
            // Lists the subfolders of text5 in descending order of a key computed by a delegate
            // that is cached in a static field on first use and reused afterwards.
            // Directory.GetDirectories throws DirectoryNotFoundException for a missing folder. The
            // sort is deferred until the first MoveNext on enumerator1.
            IEnumerator<string> enumerator = Enumerable.OrderByDescending(Directory.GetDirectories(text5), CodeIDEPythonComponent.ReplacementFallbackSafeViewOfFileHandle.globalQueueTailEnumerateFiles ?? (CodeIDEPythonComponent.ReplacementFallbackSafeViewOfFileHandle.globalQueueTailEnumerateFiles = new Func<string, string>(CodeIDEPythonComponent.ReplacementFallbackSafeViewOfFileHandle.SerializationSetValueNativeRegister.ELEMDESCINVOCATIONFLAGS))).GetEnumerator();
            enumerator1 = enumerator;
            state = 657;
            return null;
        }
        /// <summary>
        /// Returns false with action 0 and ignores the runtime it is given.
        /// </summary>
        private static bool NamesSystemAclDefaulted(ref int state, ref int action, ref int resumeState, CodeIDEPythonComponent component, PyRuntimeInfo runtimeInfo)
        {
            bool result = false;
            action = 0;
            return result;
        }
        /// <summary>
        /// Only moves to state 317. The Python objects and the output lists are left for the step
        /// at 317.
        /// </summary>
        private static void PrivateUseSetAccess(ref int state, ref int action, ref int resumeState, Exception error, ref List<PyObject> pyObjects, ref List<object> values1, ref Type type1, ref List<object> values2, ref List<PyObject>.Enumerator pyObjectEnumerator, ref object value1, ref object value2, PyObject pyObject, IGH_DataAccess dataAccess, int number)
        {
            state = 317;
        }
        private static void IContributeServerContextSinkIteratorOfTToIteratorAdapter(ref int state, ref int action, ref int resumeState, ref PoprefpopipopigetUsageAllowed value1, ref object value2, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            // Finishes with action 0 and leaves the handler and the other locals unchanged.
            action = 0;
        }
        private static void GFAssemblyHash(ref int state, ref int action, ref int resumeState, Exception error, ref string text1, ref string text2, ref Py.GILState gilState, ref object value1, ref object value2, ref PyModule module, ref RhinoDoc rhinoDocument, ref GH_Document document, ref PyObject pyObject, ref Exception exception, CodeIDEPythonComponent component)
        {
            // string.Equals is ordinal and case-sensitive, so any change in the stored script,
            // even in letter case, counts as a difference. Equal code gives (1-1)*-1*2+483 = 483,
            // and different code gives 485.
            int num = ((component.ScriptCode.Equals(text2) ? 1 : 0) - 1) * -1 * 2 + 483;
            state = num;
        }
        private static bool AssemblyReferenceDependentAssemblyHashValuegetOperations(ref int state, ref int action, ref int resumeState, Exception error, ref Py.GILState gilState, ref PyObject pyObject1, ref PyObject pyObject2, ref bool flag, CodeIDEPythonComponent component, PyObject args, IGH_PreviewArgs previewArgs)
        {
            // Converts the preview arguments to a Python object and keeps it in pyObject1 for the
            // step at state 448, where the earlier pyObject2 and the component state are still
            // available.
            PyObject pyObject = ConverterExtension.ToPython(previewArgs);
            pyObject1 = pyObject;
            state = 448;
            return false;
        }
        private static void getIVMuiResourceTypeIdStringIntegerIds(ref int state, ref int action, ref int resumeState, Exception error, ref object value1, ref ToolStripMenuItem menuItem1, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem menuItem2, ref ToolStripMenuItem menuItem3, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtimeInfo, ref OemCommaReadAsyncInternald closure, CodeIDEPythonComponent component, ToolStripDropDown dropDown)
        {
            // List<T>.Enumerator is a struct, so it is kept in the ref local. Later steps then
            // advance this one shared copy, while a copy in a plain local would lose its position
            // between steps. Changing runtimes during the loop makes MoveNext throw
            // InvalidOperationException.
            List<PyRuntimeInfo>.Enumerator enumerator = runtimes.GetEnumerator();
            runtimeEnumerator = enumerator;
            state = 44;
        }
        private static bool PmAssumeLocal(ref int state, ref int action, ref int resumeState, Exception error, ref object value1, ref byte[] bytes, ref BrowserRefreshCustom settings, ref Version version, ref int number, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gilState, ref PyModule module, ref RhinoDoc rhinoDocument, ref GH_Document document, ref PyObject pyObject, ref Exception exception, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // Sets action 2 with resume point 506 and changes nothing else, so the reader, task
            // and Python locals stay as they were for the resumed step.
            action = 2;
            resumeState = 506;
            return false;
        }
        private static void IClientChannelSinkIntPtrArrayTypeInfo(ref int state, ref int action, ref int resumeState, ref object value1, CodeIDEPythonComponent component)
        {
            // Writes the component's script to a file, using the component's script folder path
            // and its identifier.
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            action = 0;
        }
        private static PoprefpopipopigetUsageAllowed AccessedThroughPropertyAttributegetDefaultThreadCurrentUICulture(ref int state, ref int action, ref int resumeState, ref RuntimeVersionMatchClosure closure, ref List<PyRuntimeInfo> runtimes, ref object value1, ref PyRuntimeInfo runtimeInfo1, ref PyRuntimeInfo runtimeInfo2, ref PyRuntimeInfo runtimeInfo3, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref DefaultInterpolatedStringHandler handler2, BrowserRefreshCustom settings, CodeIDEPythonComponent component)
        {
            // Finds the first runtime that passes the closure's test. On an empty list or when
            // nothing matches, FirstOrDefault returns null, which gives state 598, while a match
            // gives 597.
            PyRuntimeInfo runtimeInfo = runtimes.FirstOrDefault(new Func<PyRuntimeInfo, bool>(closure.AppendLineComposedOfAllPrivateMethods));
            runtimeInfo2 = runtimeInfo;
            int num = ((runtimeInfo2 == null) ? 1 : 0) * 1 + 597;
            state = num;
            return null;
        }
        private static PyRuntimeInfo TraceLoggingChannelSystemThreadingTasksTaskDebugView(ref int state, ref int action, ref int resumeState, Exception error, ref object value1, ref Process p, ref string text1, ref string text2, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo runtimeInfo1, ref string[] array1, ref PyRuntimeInfo runtimeInfo2, ref string text3, ref string version, ref Exception exception, ref string text4, string path, bool flag1, bool flag2)
        {
            // A missing version string gives 2 + 776 = 778 and a present one gives 776. The result
            // is null on both paths.
            int num = ((version == null) ? 1 : 0) * 2 + 776;
            state = num;
            PyRuntimeInfo result = null;
            return result;
        }
        private static string setCultureInfoCreateDigest(ref int state, ref int action, ref int resumeState, Exception error, ref uint number1, ref uint number2, ref nint pointer, ref string text1, ref string text2, ref object value1, ref string text3)
        {
            // Marshal.PtrToStringAnsi reads bytes up to the first zero byte and decodes them with
            // the system ANSI code page. A zero pointer gives null.
            string text = Marshal.PtrToStringAnsi(pointer);
            text1 = text;
            // A null or empty string gives 7 + 611 = 618, and any text gives 611.
            int num = (string.IsNullOrEmpty(text1) ? 1 : 0) * 7 + 611;
            state = num;
            return null;
        }
        private static PyRuntimeInfo headSalt(ref int state, ref int action, ref int resumeState, Exception error, ref object value1, ref Process process, ref string text1, ref string text2, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo runtimeInfo1, ref string[] array1, ref PyRuntimeInfo runtimeInfo2, ref string text3, ref string text4, ref Exception exception, ref string text5, string path, bool flag1, bool flag2)
        {
            // Copies runtimeInfo2 into runtimeInfo1 before setting action 3 with resume point 782,
            // so the resumed step reads the result from runtimeInfo1.
            PyRuntimeInfo runtimeInfo = runtimeInfo2;
            runtimeInfo1 = runtimeInfo;
            action = 3;
            resumeState = 782;
            return null;
        }
        private static void CategoryMembershipEntryTemplate(ref int state, ref int action, ref int resumeState, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> parameters1, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> parameters2, ref int index1, ref int index2, ref Type type1, ref IGH_Param param1, ref IGH_Param param2, ref int index3, ref int index4, ref Type type2, ref IGH_Param param3, ref IGH_Param param4, ref object value1, CodeIDEPythonComponent component)
        {
            // More input parameters on the component than in parameters1 gives 201 - 2 = 199. An
            // equal or smaller count gives 201. For example, 4 inputs against 3 parameters picks
            // 199.
            int num = ((component.Params.Input.Count > parameters1.Count) ? 1 : 0) * -1 * 2 + 201;
            state = num;
        }
        private static List<mallSystemTimeZonesReadIsAnonymous.BothParameters> ISerializableNetFramework(ref int state, ref int action, ref int resumeState, Exception error, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> parameters, ref string text1, ref string[] array1, ref object value1, ref string text2, ref Py.GILState gilState, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref object value6, ref string text3, ref Dictionary<string, (string package, string min_version)> packages1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string package, string min_version)> packages2, ref bool flag1, ref string[] array2, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object value7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> list2, ref object value12, ref object value13, ref IEnumerator enumerator3, ref object value14, ref int index, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            // Resets index to zero and continues at state 188, so the loop that reads list1[index]
            // starts at the first entry.
            int num = 0;
            index = num;
            state = 188;
            return null;
        }
    }
}
