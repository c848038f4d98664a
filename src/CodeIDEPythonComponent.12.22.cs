/*
 * Splits the Python script component's work into small static steps that share data through ref
 * parameters. Each step reads the component and the locals passed by reference, does one action,
 * and then writes either the next step number into state or an exitKind, sometimes with a
 * resumeState, for its caller to act on. The steps cover choosing a Python runtime, calling Python
 * and copying its results onto outputs, and releasing held Python objects. Choosing a runtime
 * means parsing and comparing version strings and pointing Python.NET at a DLL. Most branches are
 * encoded arithmetically: a condition becomes 0 or 1, is multiplied by a stride, and is added to a
 * base step number.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Python.Runtime;
using GH_IO.Serialization;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Parses a runtime's version text and picks the next step from the result; the returned
        /// flags value is always default, so only state and the parsed Version carry information
        /// out.
        /// </summary>
        private static SetServerIdentityOpFlags InterfaceExceptionType(ref int state, ref int exitKind, ref int resumeState, ref getRequestedPermissionssetInputEncoding locals, ref List<PyRuntimeInfo> runtimes, ref object obj1, ref PyRuntimeInfo runtime1, ref PyRuntimeInfo runtime2, ref PyRuntimeInfo runtime3, ref string text1, MbcsStringAddHours options, CodeIDEPythonComponent component)
        {
            // Version.TryParse writes the parsed value into the Version slot of locals. Success
            // gives 1*1+599 = 600 and failure gives 599. Failure covers null, empty or non-numeric
            // text such as "3.x", and in that case the slot is left null.
            int num = (Version.TryParse(locals.PermissionSetTripleoutIndex.PythonVersion, out locals.PtrToStringBSTRArrayListDebugView) ? 1 : 0) * 1 + 599;
            state = num;
            SetServerIdentityOpFlags result = default(SetServerIdentityOpFlags);
            return result;
        }

        /// <summary>
        /// Adds one item and finishes with exitKind 0. The list returned is the same instance
        /// passed in, so the caller's list already holds the new item.
        /// </summary>
        private static List<string> IServerChannelSinkProviderEndNoGCRegion(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> list, ref bool flag, ref string text1, ref object obj1, ref IEnumerator<string> enumerator, ref string text2, ref string item, ref string text3)
        {
            list.Add(item);
            List<string> result = list;
            exitKind = 0;
            return result;
        }

        private static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> ThreadAbortExceptionAllocateBufferAged(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> results, ref string text1, ref string[] lines1, ref object obj1, ref string text2, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text3, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string type, string desc)> map2, ref bool flag1, ref string[] lines2, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object obj7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list2, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int number6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            // The dynamic null test on obj13 picks the branch. A null obj13 gives 1*18+160 = 178
            // and a non-null one gives 160. The returned list is default and is not a result.
            int num = ((dynamic)obj13 == null ? 1 : 0) * 18 + 160;
            state = num;
            List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> result = default(List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>);
            return result;
        }

        private static void CompilationRelaxationsAttributesetListSeparator(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Task task, ref object obj1, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error1, ref Exception error2, ref string result, CodeIDEPythonComponent component)
        {
            ((CodeIDEBaseComponent)component).BeforeSolveInstance();
            // The base class's pre-solve work has already run at this point. The branch then
            // depends on whether the static pyRuntimeInfo is set: a runtime present gives 0*1+245
            // = 245 and none gives 246.
            int num;
            if (pyRuntimeInfo != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 245;
            state = num2;
        }

        private static void CMSHASHTRANSFORMIDENTITYgetIsField(ref int state, ref int exitKind, ref int resumeState, ref SetServerIdentityOpFlags flags, ref object obj1, CodeIDEPythonComponent component)
        {
            // Branches on whether the Python engine is already running. Initialized gives 1*6+569
            // = 575 and not initialized gives 569.
            int num = (PythonEngine.IsInitialized ? 1 : 0) * 6 + 569;
            state = num;
        }

        private static void ReadOnlyListgetDefaultString(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Task task, ref object obj1, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error1, ref Exception error2, ref string result, CodeIDEPythonComponent component)
        {
            int num;
            // Tests whether a GIL state handle exists. Present gives 237 and null gives 238.
            if (gil != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 237;
            state = num2;
        }

        private static void EncodingTableGetOutArgName(ref int state, ref int exitKind, ref int resumeState, ref int number, ref string text, HashSet<string> set)
        {
            // Null, empty or whitespace-only text gives 334 and real text gives 333. The set and
            // number parameters are not read or changed here.
            int num = (string.IsNullOrWhiteSpace(text) ? 1 : 0) * 1 + 333;
            state = num;
        }

        private static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> DateWordTokenGetEra(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> results, ref string text1, ref string[] lines1, ref object obj1, ref string text2, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text3, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string type, string desc)> map2, ref bool flag1, ref string[] lines2, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object obj7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list2, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int number6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            // MoveNext both tests and advances the enumerator, so this step must run once per
            // element; running it twice would skip one. Another element gives 1*-4+118 = 114 and
            // the end of the sequence gives 118.
            int num = (enumerator2.MoveNext() ? 1 : 0) * -4 + 118;
            state = num;
            List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> result = default(List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>);
            return result;
        }

        private static void getCultureTypesStartOffset(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            // Walks the stored runtime messages, each a level and text pair. Another message gives
            // 306 and the end of the list gives 308. The List enumerator is a struct, so it has to
            // be passed by ref for the advance to reach the caller's copy; a copy passed by value
            // would restart or stall.
            int num = (enumerator.MoveNext() ? 1 : 0) * -2 + 308;
            state = num;
        }

        private static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> getClassNameTrackResurrection(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> results, ref string text1, ref string[] lines1, ref object obj1, ref string text2, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text3, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string type, string desc)> map2, ref bool flag1, ref string[] lines2, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object obj7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list2, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int number6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> result = default(List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>);
            // Produces no list and only jumps to step 170.
            state = 170;
            return result;
        }

        /// <summary>
        /// Takes the full set of execution locals but only sets exitKind 3. It leaves resumeState
        /// untouched, so any earlier resume target stays in force.
        /// </summary>
        private static void SECURITYLOGONSESSIONDATANoOptimization(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object obj1, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> results1, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> results2, ref object[] args1, ref int number1, ref int number2, ref object obj2, ref Type type1, ref object obj3, ref MethodInfo method1, ref object[] args2, ref MethodInfo method2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict pyDict, ref int number3, ref bool flag, ref PyTuple tuple1, ref PyObject pyResult, ref PyTuple tuple2, ref int count, ref int index, ref PyObject pyItem, ref PythonException pythonError, ref Exception error2, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            exitKind = 3;
        }

        private static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> TaskWrapperAsyncResultgetArgumentCount(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> results, ref string text1, ref string[] lines1, ref object obj1, ref string text2, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text3, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string type, string desc)> map2, ref bool flag1, ref string[] lines2, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object obj7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list2, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int number6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            // Returns the shared results reference as-is with exitKind 0. Whatever earlier steps
            // put into results, including nothing, is what the caller receives.
            List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> result = results;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// A present GIL handle gives 437 and a null one gives 438. The false return has no meaning
        /// of its own; the branch is carried only by state.
        /// </summary>
        private static bool IncreaseQuotaIsFinalizingForUnload(ref int state, ref int exitKind, ref int resumeState, Exception error, ref PyObject pyObject, ref Py.GILState gil, ref PyObject result, ref object obj1, ref BoundingBox box1, ref object obj2, ref bool flag, ref BoundingBox box2, CodeIDEPythonComponent component)
        {
            int num;
            if (gil != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 437;
            state = num2;
            return false;
        }

        private static PyRuntimeInfo GetLastWriteEventErrorUserKeySet(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object obj1, ref Process process, ref string text1, ref string text2, ref PyRuntimeInfo runtime1, ref string[] lines, ref PyRuntimeInfo runtime2, ref string text3, ref string text4, ref Exception error2, ref string text5, string path, bool flag1, bool flag2)
        {
            // Records text4 as the runtime's DLL path, then branches on flag1: true gives 779 and
            // false gives 780. The sibling step below records text3 instead and goes straight to
            // 778, so which text slot becomes the DLL path depends on the step taken.
            runtime2.PythonDllPath = text4;
            int num;
            if (flag1)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 779;
            state = num2;
            PyRuntimeInfo result = default(PyRuntimeInfo);
            return result;
        }

        private static List<string> SidVTCF(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object obj1, ref string text1, ref List<string> list, ref HashSet<string> set, ref string[] lines, ref int number, ref string text2, ref List<string>.Enumerator enumerator, ref string item, CodeIDEPythonComponent component)
        {
            // The current item is added before the enumerator moves on, so the item fetched in the
            // previous step is kept. Another element gives 1*-3+756 = 753 and the end gives 756.
            // List<T> enumerators throw on MoveNext once their list has changed, so list must not
            // be the list being enumerated.
            list.Add(item);
            int num = (enumerator.MoveNext() ? 1 : 0) * -3 + 756;
            state = num;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Reports whether a candidate runtime matches the one the component has selected, by
        /// version text.
        /// </summary>
        private static bool IReferenceGetSigOfFieldDef(ref int state, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component, PyRuntimeInfo runtime)
        {
            // Uses an ordinal, case-insensitive comparison: "3.11" matches "3.11" but not
            // "3.11.0". Two null versions also count as equal under the static string.Equals.
            bool result = string.Equals(component.setParamNamesTransformMetadataSize.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
            exitKind = 0;
            return result;
        }

        private static string ReleaseAssemblyPathSecurityState(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> list, ref string path, ref string directory, ref object obj1, ref string text1, ref List<string>.Enumerator enumerator1, ref string text2, ref string[] lines, ref int number, ref string text3, ref IEnumerator<string> enumerator2, ref string text4, ref IEnumerator<string> enumerator3, ref string text5, ref string text6)
        {
            // Takes the folder part of path, so C:\Py\python.exe yields C:\Py.
            // Path.GetDirectoryName returns null for a root or null path, so directory may be null
            // in later steps.
            string directoryName = Path.GetDirectoryName(path);
            directory = directoryName;
            state = 646;
            return default(string);
        }

        private static List<string> GetArgumentIsSet(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> list, ref bool flag, ref string text1, ref object obj1, ref IEnumerator<string> enumerator, ref string text2, ref string text3, ref string text4)
        {
            // Sets exit kind 3 with resume target 746 and produces no list.
            exitKind = 3;
            resumeState = 746;
            return default(List<string>);
        }

        private static string MdConstantUnauthenticatedPrincipal(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Process process, ref object obj1, ref Regex regex, ref IEnumerator enumerator, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref IDisposable disposable)
        {
            // Same exit kind 3, with resume target 704. The returned string is default and is not
            // a result.
            exitKind = 3;
            resumeState = 704;
            return default(string);
        }

        private static GH_Exposure HashValueSizeCLRSurrogateEntryFieldId(ref int state, ref int exitKind, ref int resumeState)
        {
            // GH_Exposure.hidden keeps the component out of Grasshopper's toolbar tabs.
            GH_Exposure result = GH_Exposure.hidden;
            exitKind = 0;
            return result;
        }

        private static void SyncDispatchMessagetdesc(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object obj1, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> results1, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> results2, ref object[] args1, ref int number1, ref int number2, ref object obj2, ref Type type1, ref object obj3, ref MethodInfo method1, ref object[] args2, ref MethodInfo method2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict pyDict, ref int number3, ref bool flag, ref PyTuple tuple1, ref PyObject pyResult, ref PyTuple tuple2, ref int count, ref int index, ref PyObject pyItem, ref PythonException pythonError, ref Exception error2, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int num;
            // A null field gives 274 and a set field gives 275. This mapping is the reverse of the
            // pyRuntimeInfo and GIL checks, where a present value takes the lower number.
            if (component.StatusArrayListDebugView == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 274;
            state = num2;
        }

        private static void KoreanLunisolarCalendarCustAttr(ref int state, ref int exitKind, ref int resumeState, ref string text1, ref bool flag, ref string text2, CodeIDEPythonComponent component)
        {
            // Ends with exitKind 0 and reads none of its text or flag arguments.
            exitKind = 0;
        }

        private static Task FromFileTimeSessionMask(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object obj1, ref bool flag, ref Task task, CodeIDEPythonComponent component)
        {
            int num;
            // The static pyRuntimeInfo present gives 548 and absent gives 549. The Task returned
            // is default, so no work is started here.
            if (pyRuntimeInfo != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 548;
            state = num2;
            return default(Task);
        }

        private static PyRuntimeInfo cDisplayClassGetManifestResourceInfo(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object obj1, ref Process process, ref string text1, ref string text2, ref PyRuntimeInfo runtime1, ref string[] lines, ref PyRuntimeInfo runtime2, ref string text3, ref string text4, ref Exception error2, ref string text5, string path, bool flag1, bool flag2)
        {
            // Stores text3 as the DLL path and moves on to 778 without any condition.
            runtime2.PythonDllPath = text3;
            state = 778;
            return default(PyRuntimeInfo);
        }

        /// <summary>
        /// Prepares to copy a Python call's result onto the component's outputs.
        /// </summary>
        private static void LoaderOptimizationSystemThreadingThreadLocalDebugView(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object obj1, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> results1, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> results2, ref object[] args1, ref int number1, ref int number2, ref object obj2, ref Type type1, ref object obj3, ref MethodInfo method1, ref object[] args2, ref MethodInfo method2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict pyDict, ref int number3, ref bool flag, ref PyTuple tuple1, ref PyObject pyResult, ref PyTuple tuple2, ref int count, ref int index, ref PyObject pyItem, ref PythonException pythonError, ref Exception error2, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // A Python function may return one value or a tuple. Wrapping a lone value in a
            // one-element tuple lets single-output and multi-output scripts share one copy loop.
            PyTuple pyTuple = PyTuple.IsTupleType(pyResult) ? new PyTuple(pyResult) : new PyTuple(new PyObject[] { pyResult });
            tuple2 = pyTuple;
            // Copies only as many values as both sides have. A 3-tuple with 2 outputs gives count
            // 2, and the third value is dropped. A 1-tuple with 3 outputs gives count 1, and the
            // other outputs get nothing. Index starts at 0 before the loop at 284.
            int num = Math.Min((int)tuple2.Length(), results2.Count);
            count = num;
            int num2 = 0;
            index = num2;
            state = 284;
        }

        private static void MethodBaseGetRegistrableTypesInAssembly(ref int state, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component)
        {
            // Hands the component's method to Rhino's UI thread with no arguments, since Windows
            // Forms work must happen on that thread.
            RhinoApp.InvokeOnUiThread((Action)component.NumTimesepTryLength, Array.Empty<object>());
            exitKind = 0;
        }

        private static PyObject OnlyReferenceRegisteredCollectFromClientContext(ref int state, ref int exitKind, ref int resumeState, ref PyObject pyObject, PyModule module, string name)
        {
            // Disposes the Python object and returns null. The ref still points at the disposed
            // wrapper afterwards, so the caller must not use it.
            pyObject.Dispose();
            exitKind = 0;
            return null;
        }

        private static void IMethodReturnMessagegetPadding(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object obj1, ref ToolStripMenuItem item1, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem item2, ref ToolStripMenuItem item3, ref List<PyRuntimeInfo>.Enumerator enumerator, ref PyRuntimeInfo runtime, ref AllowDecimalPointCrossAppDomain locals, CodeIDEPythonComponent component, ToolStripDropDown menu)
        {
            // Jumps to step 46 and does not touch the menu, the runtime list or their enumerator.
            state = 46;
        }

        private static void HashElementDigestValueSizeFromUnixTimeMilliseconds(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            // Calls a component method, then exits with kind 4 and resume target 474.
            component.ISecurityPolicyEncodablegetProtectedResources();
            exitKind = 4;
            resumeState = 474;
        }

        private static void OutputEncodingDayOfWeek(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object obj1, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> results1, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> results2, ref object[] args1, ref int number1, ref int number2, ref object obj2, ref Type type1, ref object obj3, ref MethodInfo method1, ref object[] args2, ref MethodInfo method2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict pyDict, ref int number3, ref bool flag, ref PyTuple tuple1, ref PyObject pyResult, ref PyTuple tuple2, ref int count, ref int index, ref PyObject pyItem, ref PythonException pythonError, ref Exception error2, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            exitKind = 0;
        }

        private static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> InternalStoregetOaepHashAlgorithm(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> results, ref string text1, ref string[] lines1, ref object obj1, ref string text2, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text3, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string type, string desc)> map2, ref bool flag1, ref string[] lines2, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object obj7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list2, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int number6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            // Releases the held disposable before leaving with exitKind 1, so its resources are
            // freed on this exit path as well.
            disposable.Dispose();
            exitKind = 1;
            return default(List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>);
        }

        /// <summary>
        /// Reports through state alone whether the runtime's version text can be parsed; the bool
        /// return is default.
        /// </summary>
        private static bool HashElementTransformMetadataManifestFormats(ref int state, ref int exitKind, ref int resumeState, ref object obj1, ref Version version1, ref Version version2, ref string text1, PyRuntimeInfo runtime)
        {
            int num;
            // A parsable version gives 788 and an unparsable one gives 790, because the stride
            // here is 2. version1 holds a value only on success and is null otherwise.
            if (Version.TryParse(runtime.PythonVersion, out version1))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 2 + 788;
            state = num2;
            bool result = default(bool);
            return result;
        }

        private static void getFeedbackSizeMonthDatesep(ref int state, ref int exitKind, ref int resumeState, ref object obj1, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, string text19, string text20, CodeIDEPythonComponent component)
        {
            // An existing file at text3 gives 25 and a missing one gives 24. The many other text
            // slots are not read here.
            int num = (File.Exists(text3) ? 1 : 0) * 1 + 24;
            state = num;
        }

        /// <summary>
        /// Imports a Python module and then branches on a static field.
        /// </summary>
        private static void RemoteLogonIdSidgetRevisionVersion(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string text1, ref string text2, ref Py.GILState gil, ref object nameChars, ref object module, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception error2, CodeIDEPythonComponent component)
        {
            // Assembles a three-character module name from XOR-combined character codes and
            // imports it with Py.Import. The char array stays in nameChars and the imported module
            // in module for later steps. As with any Python.NET import, this must run while the
            // GIL is held.
            char[] array = new char[3];
            nameChars = array;
            ((char[])nameChars)[0] = (char)(102u ^ 0x15u);
            ((char[])nameChars)[1] = (char)(83u ^ 0x2Au);
            ((char[])nameChars)[2] = (char)(78u ^ 0x3Du);
            module = Py.Import(new string(array));
            int num;
            // A null static field gives 488 and a set one gives 489.
            if (NumDatesepRemoveAuditSpecific.CallConvMaskGetXmlNamespaceForMethodCall == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 488;
            state = num2;
        }

        private static void MVIDArgsIsArray(ref int state, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component)
        {
            // If no Python object is held, goes to 478 and leaves the other two fields unchanged.
            PyObject pyObject = component.SponsorStateInfoObjectCloneHelper;
            if (pyObject == null)
            {
                state = 478;
                return;
            }
            // Disposes the Python object before dropping the references. Nulling
            // SponsorStateInfoObjectCloneHelper afterwards means a second call takes the 478
            // branch instead of disposing the same object twice.
            pyObject.Dispose();
            component.PermitOnlySetInstanceBrfalseS = null;
            component.GenericTypeParameterBuilderVBByRefStr = null;
            component.SponsorStateInfoObjectCloneHelper = null;
            exitKind = 0;
        }

        private static void IReferenceAppIdDTSubString(ref int state, ref int exitKind, ref int resumeState, ref SetServerIdentityOpFlags flags, ref object obj1, CodeIDEPythonComponent component)
        {
            // Points Python.NET at the selected runtime's DLL and records its executable.
            // Python.NET reads PythonDLL when the engine starts, so the setting only has effect if
            // this runs before initialization. pyRuntimeInfo must be non-null here. Embedded
            // runtimes go to 1*4+570 = 574 and the others go to 570.
            Python.Runtime.Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
            pyExePath = pyRuntimeInfo.PythonExe;
            int num = (pyRuntimeInfo.IsEmbedded ? 1 : 0) * 4 + 570;
            state = num;
        }

        private static bool ResourceManagerManifestResourceAccessDeniedMetadataSectionCdfIdentity(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object obj1, ref byte[] bytes, ref MbcsStringAddHours options, ref Version version, ref int number, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception error2, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // Passes a component field to a component method, then exits with kind 6 and resume
            // target 518. The bool return is default.
            component.getCharUnknownLowDiv(component.getExceptionHandlingClausesgetRedirectedGuid);
            exitKind = 6;
            resumeState = 518;
            return default(bool);
        }

        private static bool JScriptProgramFiles(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Py.GILState gil, ref PyObject pyObject1, ref PyObject pyObject2, ref bool flag, CodeIDEPythonComponent component, PyObject pyObject3, IGH_PreviewArgs args)
        {
            // Sets the flag before leaving with kind 5, so it is already true when work resumes at
            // 459.
            flag = true;
            exitKind = 5;
            resumeState = 459;
            return default(bool);
        }
    }
}
