/*
 * Runs the Python component's work as a chain of small step methods. The steps cover checking for
 * dynamic call sites and the Python GIL, invoking the script callable, splitting interpreter
 * output into per-line error entries, scanning module names, searching Python runtimes and walking
 * persisted runtime messages. Each step receives its routine's locals by ref, does one action, and
 * writes the number of the next step into state, so values survive between steps only through
 * those ref slots. Two-way branches are arithmetic: a 0/1 flag times a stride plus a base picks
 * one of two state numbers. Exit steps set exitState instead of state, and some also set
 * resumeState.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using CmOutputHolderCallback = GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Performs the dynamic call through the DomainIdentityThrow site and keeps its outcome in
        /// dynamicResult. It then branches on whether the PermissionSetConsoleCancelEventHandler
        /// site field has been filled yet.
        /// </summary>
        private static List<CmOutputHolderCallback> InvokeCallSiteStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref List<CmOutputHolderCallback> errors, ref string source, ref string[] sourceLines, ref object scope, ref string moduleName, ref Py.GILState gil, ref object pyObject1, ref object pyObject2, ref object pyObject3, ref IEnumerator iterator1, ref object item1, ref object item2, ref string output, ref Dictionary<string, (string, string)> lookup, ref Regex pattern, ref IEnumerator iterator2, ref string text1, ref string text2, ref string text3, ref IDisposable disposable, ref Dictionary<string, (string, string)> entries, ref bool found, ref string[] outputLines, ref int lineIndex, ref string line, ref Match match, ref int lineNumber, ref int column, ref int endLine, ref int endColumn, ref object item3, ref string message, ref string severity, ref bool flag1, ref string text4, ref string text5, ref List<string> list1, ref object callSiteArgument, ref object pyObject4, ref object dynamicResult, ref object pyObject5, ref List<string> list2, ref object pyObject6, ref object pyObject7, ref IEnumerator iterator3, ref object item4, ref int count, ref string text6, ref bool flag2, ref string text7, CodeIDEPythonComponent component)
        {

            // A call site's Target delegate takes the site itself as its first argument.
            // callSiteArgument must already hold the value an earlier step put there.
            object invokeResult = UnauthorizedAccessExceptiongetDeploymentFlags.DomainIdentityThrow.Target(UnauthorizedAccessExceptiongetDeploymentFlags.DomainIdentityThrow, callSiteArgument);
            dynamicResult = invokeResult;
            int siteReady;
            if (UnauthorizedAccessExceptiongetDeploymentFlags.PermissionSetConsoleCancelEventHandler == null) siteReady = 0; else
            {
                siteReady = 1;
            }
            // Worked example: a null site gives 0*1+130 = 130; a created site gives 1*1+130 = 131.
            int nextState = siteReady * 1 + 130;
            state = nextState;
            List<CmOutputHolderCallback> result = default;
            return result;
        }

        /// <summary>
        /// Changes only exitState, to 4, and leaves state as it was, so what happens next is
        /// decided by the exit code rather than by a next-step number.
        /// </summary>
        private static List<CmOutputHolderCallback> ErrorParsingExitStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref List<CmOutputHolderCallback> errors, ref string source, ref string[] sourceLines, ref object scope, ref string moduleName, ref Py.GILState gil, ref object pyObject1, ref object pyObject2, ref object pyObject3, ref IEnumerator iterator1, ref object item1, ref object item2, ref string output, ref Dictionary<string, (string, string)> lookup, ref Regex pattern, ref IEnumerator iterator2, ref string text1, ref string text2, ref string text3, ref IDisposable disposable, ref Dictionary<string, (string, string)> entries, ref bool found, ref string[] outputLines, ref int lineIndex, ref string line, ref Match match, ref int lineNumber, ref int column, ref int endLine, ref int endColumn, ref object item3, ref string message, ref string severity, ref bool flag1, ref string text4, ref string text5, ref List<string> list1, ref object callSiteArgument, ref object pyObject4, ref object dynamicResult, ref object pyObject5, ref List<string> list2, ref object pyObject6, ref object pyObject7, ref IEnumerator iterator3, ref object item4, ref int count, ref string text6, ref bool flag2, ref string text7, CodeIDEPythonComponent component)
        {
            exitState = 4;
            List<CmOutputHolderCallback> result = default;
            return result;
        }

        /// <summary>
        /// Ends the process-output routine with exit code 0 and a null string result.
        /// </summary>
        private static string ProcessOutputExitStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator iterator, ref string output, ref string errorOutput, ref string line, ref IDisposable disposable)
        {
            exitState = 0;
            return null;
        }

        /// <summary>
        /// Tests whether the TransactShortTimePattern call site exists: null leads to 148, created
        /// leads to 149.
        /// </summary>
        private static List<CmOutputHolderCallback> CheckSecondCallSiteStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref List<CmOutputHolderCallback> errors, ref string source, ref string[] sourceLines, ref object scope, ref string moduleName, ref Py.GILState gil, ref object pyObject1, ref object pyObject2, ref object pyObject3, ref IEnumerator iterator1, ref object item1, ref object item2, ref string output, ref Dictionary<string, (string, string)> lookup, ref Regex pattern, ref IEnumerator iterator2, ref string text1, ref string text2, ref string text3, ref IDisposable disposable, ref Dictionary<string, (string, string)> entries, ref bool found, ref string[] outputLines, ref int lineIndex, ref string line, ref Match match, ref int lineNumber, ref int column, ref int endLine, ref int endColumn, ref object item3, ref string message, ref string severity, ref bool flag1, ref string text4, ref string text5, ref List<string> list1, ref object callSiteArgument, ref object pyObject4, ref object dynamicResult, ref object pyObject5, ref List<string> list2, ref object pyObject6, ref object pyObject7, ref IEnumerator iterator3, ref object item4, ref int count, ref string text6, ref bool flag2, ref string text7, CodeIDEPythonComponent component)
        {
            int siteReady;
            if (UnauthorizedAccessExceptiongetDeploymentFlags.TransactShortTimePattern == null) siteReady = 0; else
            {
                siteReady = 1;
            }
            int nextState = siteReady * 1 + 148;
            state = nextState;
            List<CmOutputHolderCallback> result = default;
            return result;
        }

        /// <summary>
        /// Moves unconditionally to state 733 and touches none of the import-scan locals.
        /// </summary>
        private static List<string> ImportListStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref object lockObject, ref string source, ref List<string> imports, ref HashSet<string> seen, ref string[] sourceLines, ref int index, ref string line, ref List<string>.Enumerator enumerator, ref string name, CodeIDEPythonComponent component)
        {
            state = 733;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Moves unconditionally to state 348.
        /// </summary>
        private static bool ModuleCheckStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string moduleText, ref string moduleName, ref HashSet<string> moduleNames, ref Py.GILState gil, ref object pyObject1, ref object pyObject2, ref object pyObject3, ref object pyObject4, ref IEnumerator iterator1, ref object item1, ref IEnumerator iterator2, ref object item2, ref string text1, ref IDisposable disposable, ref int index, ref string name, ref bool flag, ref string text2, CodeIDEPythonComponent component)
        {
            state = 348;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Py.GILState is a class, so a null gil means no GIL handle is held in this routine.
        /// </summary>
        private static void CheckGilStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string code, ref string fileName, ref Py.GILState gil, ref object pyObject1, ref object pyObject2, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent component)
        {
            int gilMissing;
            if (gil != null) gilMissing = 0; else
            {
                gilMissing = 1;
            }
            // Worked example: with gil present, 0*1+467 = 467; with gil null, 1*1+467 = 468.
            int nextState = gilMissing * 1 + 467;
            state = nextState;
        }

        /// <summary>
        /// The enumerator is a struct passed by ref, so MoveNext advances the caller's copy and the
        /// position persists into the next step.
        /// </summary>
        private static void NextPersistedMessageStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages, ref Tuple<GH_RuntimeMessageLevel, string> current, CodeIDEPythonComponent component)
        {
            // Another message present gives 1*-2+284 = 282; an exhausted list gives 284.
            int nextState = (messages.MoveNext() ? 1 : 0) * -2 + 284;
            state = nextState;
        }

        /// <summary>
        /// A null CurrentContextGetIUnknownForObjectInContext site leads to 133; a created one
        /// leads to 134.
        /// </summary>
        private static List<CmOutputHolderCallback> CheckThirdCallSiteStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref List<CmOutputHolderCallback> errors, ref string source, ref string[] sourceLines, ref object scope, ref string moduleName, ref Py.GILState gil, ref object pyObject1, ref object pyObject2, ref object pyObject3, ref IEnumerator iterator1, ref object item1, ref object item2, ref string output, ref Dictionary<string, (string, string)> lookup, ref Regex pattern, ref IEnumerator iterator2, ref string text1, ref string text2, ref string text3, ref IDisposable disposable, ref Dictionary<string, (string, string)> entries, ref bool found, ref string[] outputLines, ref int lineIndex, ref string line, ref Match match, ref int lineNumber, ref int column, ref int endLine, ref int endColumn, ref object item3, ref string message, ref string severity, ref bool flag1, ref string text4, ref string text5, ref List<string> list1, ref object callSiteArgument, ref object pyObject4, ref object dynamicResult, ref object pyObject5, ref List<string> list2, ref object pyObject6, ref object pyObject7, ref IEnumerator iterator3, ref object item4, ref int count, ref string text6, ref bool flag2, ref string text7, CodeIDEPythonComponent component)
        {
            int siteReady;
            if (UnauthorizedAccessExceptiongetDeploymentFlags.CurrentContextGetIUnknownForObjectInContext == null) siteReady = 0; else
            {
                siteReady = 1;
            }
            int nextState = siteReady * 1 + 133;
            state = nextState;
            List<CmOutputHolderCallback> result = default;
            return result;
        }

        /// <summary>
        /// Starts the version check on a piece of text.
        /// </summary>
        private static bool CheckVersionTextStep(ref int state, ref int exitState, ref int resumeState, ref object lockObject, ref Match match, ref Version version, string text)
        {
            // version is cleared first, so a blank text ends with version still null rather than
            // keeping a stale value.
            version = null;
            int hasText;
            if (string.IsNullOrWhiteSpace(text)) hasText = 0; else
            {
                hasText = 1;
            }
            // Null, empty or whitespace-only text gives 0+777 = 777; any other text gives 778.
            int nextState = hasText * 1 + 777;
            state = nextState;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Moves unconditionally to state 564 and leaves found, runtimes and candidates as they
        /// were.
        /// </summary>
        private static List<PyRuntimeInfo> RuntimeSearchStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator candidates, ref string candidate, ref string pythonExe, ref PyRuntimeInfo info, ref string text, CodeIDEPythonComponent component)
        {
            state = 564;
            List<PyRuntimeInfo> result = default;
            return result;
        }

        private static PyRuntimeInfo SetDllPathStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref object lockObject, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo candidate, ref string[] outputLines, ref PyRuntimeInfo info, ref string version, ref string dllPath, ref Exception error, ref string line, string pythonExePath, bool flag1, bool flag2)
        {
            // The DLL path is stored on info before the branch, so it is recorded whichever way
            // flag1 goes. info must be non-null here.
            info.PythonDllPath = dllPath;
            int flagUnset;
            if (flag1) flagUnset = 0; else
            {
                flagUnset = 1;
            }
            // flag1 true gives 757; flag1 false gives 758.
            int nextState = flagUnset * 1 + 757;
            state = nextState;
            PyRuntimeInfo result = default;
            return result;
        }

        /// <summary>
        /// Only name is tested; variables and text are not read in this step.
        /// </summary>
        private static void CheckVariableNameStep(ref int state, ref int exitState, ref int resumeState, string name, Dictionary<string, object> variables, string text)
        {
            // A null, empty or whitespace name gives 1+11 = 12; any other name gives 11.
            int nextState = ((string.IsNullOrWhiteSpace(name) ? 1 : 0) * 1) + 11;
            state = nextState;
        }

        private static void InvokeScriptFunctionStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref object lockObject, ref List<CmOutputHolderCallback> previousErrors, ref List<CmOutputHolderCallback> errors, ref object[] values, ref int index1, ref int index2, ref object item1, ref Type type1, ref object item2, ref MethodInfo method1, ref object[] arguments1, ref MethodInfo method2, ref object item3, ref Type type2, ref object item4, ref MethodInfo method3, ref object[] arguments2, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict keywordArguments, ref int argumentIndex, ref bool flag, ref PyTuple positionalArguments, ref PyObject result, ref PyTuple resultTuple, ref int index3, ref int index4, ref PyObject pyOutput, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Python.NET's Invoke calls the Python callable held in
            // FileDialogPermissionSafeLsaPolicyHandle, passing the tuple as positional arguments
            // and the dict as keyword arguments. The returned Python object is kept in result for
            // later steps.
            PyObject invokeResult = component.FileDialogPermissionSafeLsaPolicyHandle.Invoke(positionalArguments, keywordArguments);
            result = invokeResult;
            // Branch on the error count, traced: more than one error gives (1-1)*-1*10+252 = 252;
            // zero or one error gives (0-1)*-1*10+252 = 262.
            int nextState = ((errors.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 252;
            state = nextState;
        }

        private static bool ConvertPreviewArgsStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref Py.GILState gil, ref PyObject pyArgs, ref PyObject pyResult, ref bool handled, CodeIDEPythonComponent component, PyObject pyFunction, IGH_PreviewArgs args)
        {
            // ToPython wraps the .NET preview arguments as a Python object so that Python code can
            // receive them. The step then continues at 424.
            PyObject converted = args.ToPython();
            pyArgs = converted;
            state = 424;
            bool result = default;
            return result;
        }

        private static void CreateAttributesStep(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent component)
        {
            // Replaces the component's attributes object with a
            // SetLastAccessTimeILogicalThreadAffinative built around this component. The step then
            // finishes with exit code 0.
            component.m_attributes = new SetLastAccessTimeILogicalThreadAffinative(component);
            exitState = 0;
        }

        private static List<string> ReferenceListExitStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref List<string> references, ref bool found, ref string path, ref object lockObject, ref IEnumerator<string> enumerator, ref string current, ref string name, ref string text)
        {
            // exitState 5 together with resumeState 718 means flow continues at 718 after the exit
            // handling instead of ending the routine.
            exitState = 5;
            resumeState = 718;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// A null ReadBlockGeneratedTypeNamePostfix site leads to 125; a created one leads to 126.
        /// </summary>
        private static List<CmOutputHolderCallback> CheckFourthCallSiteStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref List<CmOutputHolderCallback> errors, ref string source, ref string[] sourceLines, ref object scope, ref string moduleName, ref Py.GILState gil, ref object pyObject1, ref object pyObject2, ref object pyObject3, ref IEnumerator iterator1, ref object item1, ref object item2, ref string output, ref Dictionary<string, (string, string)> lookup, ref Regex pattern, ref IEnumerator iterator2, ref string text1, ref string text2, ref string text3, ref IDisposable disposable, ref Dictionary<string, (string, string)> entries, ref bool found, ref string[] outputLines, ref int lineIndex, ref string line, ref Match match, ref int lineNumber, ref int column, ref int endLine, ref int endColumn, ref object item3, ref string message, ref string severity, ref bool flag1, ref string text4, ref string text5, ref List<string> list1, ref object callSiteArgument, ref object pyObject4, ref object dynamicResult, ref object pyObject5, ref List<string> list2, ref object pyObject6, ref object pyObject7, ref IEnumerator iterator3, ref object item4, ref int count, ref string text6, ref bool flag2, ref string text7, CodeIDEPythonComponent component)
        {
            int siteReady;
            if (UnauthorizedAccessExceptiongetDeploymentFlags.ReadBlockGeneratedTypeNamePostfix == null) siteReady = 0; else
            {
                siteReady = 1;
            }
            int nextState = siteReady * 1 + 125;
            state = nextState;
            List<CmOutputHolderCallback> result = default;
            return result;
        }

        private static List<CmOutputHolderCallback> NextOutputLineStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref List<CmOutputHolderCallback> errors, ref string source, ref string[] sourceLines, ref object scope, ref string moduleName, ref Py.GILState gil, ref object pyObject1, ref object pyObject2, ref object pyObject3, ref IEnumerator iterator1, ref object item1, ref object item2, ref string output, ref Dictionary<string, (string, string)> lookup, ref Regex pattern, ref IEnumerator iterator2, ref string text1, ref string text2, ref string text3, ref IDisposable disposable, ref Dictionary<string, (string, string)> entries, ref bool found, ref string[] outputLines, ref int lineIndex, ref string line, ref Match match, ref int lineNumber, ref int column, ref int endLine, ref int endColumn, ref object item3, ref string message, ref string severity, ref bool flag1, ref string text4, ref string text5, ref List<string> list1, ref object callSiteArgument, ref object pyObject4, ref object dynamicResult, ref object pyObject5, ref List<string> list2, ref object pyObject6, ref object pyObject7, ref IEnumerator iterator3, ref object item4, ref int count, ref string text6, ref bool flag2, ref string text7, CodeIDEPythonComponent component)
        {
            // Moves to the next line of the split output.
            int nextIndex = lineIndex + 1;
            lineIndex = nextIndex;
            // While lines remain, the next one is handled, e.g. lineIndex 2 of 5 lines gives
            // 1*-7+89 = 82. Once lineIndex reaches outputLines.Length, the state becomes 89.
            int nextState = (lineIndex < outputLines.Length ? 1 : 0) * -7 + 89;
            state = nextState;
            List<CmOutputHolderCallback> result = default;
            return result;
        }

        /// <summary>
        /// Ends the module attribute lookup with exit code 0 and a null result.
        /// </summary>
        private static PyObject GetModuleAttributeExitStep(ref int state, ref int exitState, ref int resumeState, ref PyObject attribute, PyModule scope, string name)
        {
            exitState = 0;
            return null;
        }

        /// <summary>
        /// Ends the clipping-box routine with exit code 0 and false.
        /// </summary>
        private static bool ClippingBoxExitStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref PyObject pyFunction, ref Py.GILState gil, ref PyObject pyResult, ref object result, ref BoundingBox box, ref object item, ref bool flag, ref BoundingBox clippingBox, CodeIDEPythonComponent component)
        {
            bool returnValue = false;
            exitState = 0;
            return returnValue;
        }

        private static void ResetArgumentIndexStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref object lockObject, ref List<CmOutputHolderCallback> previousErrors, ref List<CmOutputHolderCallback> errors, ref object[] values, ref int index1, ref int index2, ref object item1, ref Type type1, ref object item2, ref MethodInfo method1, ref object[] arguments1, ref MethodInfo method2, ref object item3, ref Type type2, ref object item4, ref MethodInfo method3, ref object[] arguments2, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict keywordArguments, ref int argumentIndex, ref bool flag, ref PyTuple positionalArguments, ref PyObject result, ref PyTuple resultTuple, ref int index3, ref int index4, ref PyObject pyOutput, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // argumentIndex is reset to 0 so the steps from 247 on start at the first argument,
            // not where an earlier pass stopped.
            int startIndex = 0;
            argumentIndex = startIndex;
            state = 247;
        }

        /// <summary>
        /// Moves unconditionally to state 48 and leaves the menu locals unchanged.
        /// </summary>
        private static void RuntimeMenuStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref object lockObject, ref ToolStripMenuItem runtimeMenu, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem menuItem1, ref ToolStripMenuItem menuItem2, ref List<PyRuntimeInfo>.Enumerator enumerator, ref PyRuntimeInfo runtime, ref GBEncodingEndExceptionBlock closure, CodeIDEPythonComponent component, ToolStripDropDown menu)
        {
            state = 48;
        }

        private static void EnumeratePersistedMessagesStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages, ref Tuple<GH_RuntimeMessageLevel, string> current, CodeIDEPythonComponent component)
        {
            // This is a fresh enumerator over persistCompMsg. Because it is a mutable struct, it
            // is kept in the ref messages slot, so steps that advance it, such as
            // NextPersistedMessageStep, all act on one position. The step then goes to 281.
            List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator = component.persistCompMsg.GetEnumerator();
            messages = enumerator;
            state = 281;
        }

        private static void SetPythonExePathStep(ref int state, ref int exitState, ref int resumeState, ref getIsApplicationTrustedToRunRegistryValueKind closure, ref object lockObject, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            // Copies the chosen runtime's PythonExe into pyExePath. pyRuntimeInfo must be non-null
            // here, or the member access throws before exitState is set.
            pyExePath = pyRuntimeInfo.PythonExe;
            exitState = 0;
        }

        /// <summary>
        /// Leaves the clipping-box routine with exit code 4 and a false result, as distinct from
        /// the code-0 exit in ClippingBoxExitStep.
        /// </summary>
        private static bool ClippingBoxLeaveStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref PyObject pyFunction, ref Py.GILState gil, ref PyObject pyResult, ref object result, ref BoundingBox box, ref object item, ref bool flag, ref BoundingBox clippingBox, CodeIDEPythonComponent component)
        {
            exitState = 4;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Leaves the reference-list routine with exit code 3 and sets no resume target.
        /// </summary>
        private static List<string> ReferenceListLeaveStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref List<string> references, ref bool found, ref string path, ref object lockObject, ref IEnumerator<string> enumerator, ref string current, ref string name, ref string text)
        {
            exitState = 3;
            List<string> result = default;
            return result;
        }

        private static bool AddModuleNameStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string moduleText, ref string moduleName, ref HashSet<string> moduleNames, ref Py.GILState gil, ref object pyObject1, ref object pyObject2, ref object pyObject3, ref object pyObject4, ref IEnumerator iterator1, ref object item1, ref IEnumerator iterator2, ref object item2, ref string text1, ref IDisposable disposable, ref int index, ref string name, ref bool flag, ref string text2, CodeIDEPythonComponent component)
        {
            // Records name in moduleNames through DisablePrivateReflectionAttributeparallelOptions
            // before the loop test, so the current item is counted even on the last pass.
            DisablePrivateReflectionAttributeparallelOptions(moduleNames, name);
            // Another item in iterator1 gives 1*-27+349 = 322 to handle it; an exhausted iterator
            // gives 349.
            int nextState = (iterator1.MoveNext() ? 1 : 0) * -27 + 349;
            state = nextState;
            bool result = default;
            return result;
        }

        private static bool ModuleIndexStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string moduleText, ref string moduleName, ref HashSet<string> moduleNames, ref Py.GILState gil, ref object pyObject1, ref object pyObject2, ref object pyObject3, ref object pyObject4, ref IEnumerator iterator1, ref object item1, ref IEnumerator iterator2, ref object item2, ref string text1, ref IDisposable disposable, ref int index, ref string name, ref bool flag, ref string text2, CodeIDEPythonComponent component)
        {
            int startIndex = 0;
            // index is reset to 0 before the branch, so both successor states start counting from
            // the beginning.
            index = startIndex;
            int siteReady;
            if (HOSTEDsetRenewalTime.ComputergetSupportUrl == null) siteReady = 0; else
            {
                siteReady = 1;
            }
            // A null ComputergetSupportUrl site on HOSTEDsetRenewalTime leads to 341; a created
            // one leads to 342.
            int nextState = siteReady * 1 + 341;
            state = nextState;
            bool result = default;
            return result;
        }

        private static string DisposeProcessOutputStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator iterator, ref string output, ref string errorOutput, ref string line, ref string text1, ref string text2, ref string text3, ref IDisposable disposable)
        {
            // The held disposable is released before exiting with code 4. It must be non-null at
            // this point.
            disposable.Dispose();
            exitState = 4;
            string result = default;
            return result;
        }

        private static void KillProcessStep(ref int state, ref int exitState, ref int resumeState, Exception caught, Process process)
        {
            // Forcibly ends the process. The exit code 5 and resume target 303 match
            // ProcessTimeoutStep, which sets the same values without the kill.
            process.Kill();
            exitState = 5;
            resumeState = 303;
        }

        private static bool DisposeGilStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string moduleText, ref string moduleName, ref HashSet<string> moduleNames, ref Py.GILState gil, ref object pyObject1, ref object pyObject2, ref object pyObject3, ref object pyObject4, ref IEnumerator iterator1, ref object item1, ref IEnumerator iterator2, ref object item2, ref string text1, ref IDisposable disposable, ref int index, ref string name, ref bool flag, ref string text2, CodeIDEPythonComponent component)
        {
            // Disposing the GILState releases this routine's hold on the Python GIL; exit code 3
            // follows.
            gil.Dispose();
            exitState = 3;
            bool result = default;
            return result;
        }

        private static bool CheckModuleGilStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string moduleText, ref string moduleName, ref HashSet<string> moduleNames, ref Py.GILState gil, ref object pyObject1, ref object pyObject2, ref object pyObject3, ref object pyObject4, ref IEnumerator iterator1, ref object item1, ref IEnumerator iterator2, ref object item2, ref string text1, ref IDisposable disposable, ref int index, ref string name, ref bool flag, ref string text2, CodeIDEPythonComponent component)
        {
            int gilMissing;
            if (gil != null) gilMissing = 0; else
            {
                gilMissing = 1;
            }
            // gil present leads to 355; gil null leads to 356.
            int nextState = gilMissing * 1 + 355;
            state = nextState;
            bool result = default;
            return result;
        }

        private static List<CmOutputHolderCallback> SplitOutputStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref List<CmOutputHolderCallback> errors, ref string source, ref string[] sourceLines, ref object scope, ref string moduleName, ref Py.GILState gil, ref object pyObject1, ref object pyObject2, ref object pyObject3, ref IEnumerator iterator1, ref object item1, ref object item2, ref string output, ref Dictionary<string, (string, string)> lookup, ref Regex pattern, ref IEnumerator iterator2, ref string text1, ref string text2, ref string text3, ref IDisposable disposable, ref Dictionary<string, (string, string)> entries, ref bool found, ref string[] outputLines, ref int lineIndex, ref string line, ref Match match, ref int lineNumber, ref int column, ref int endLine, ref int endColumn, ref object item3, ref string message, ref string severity, ref bool flag1, ref string text4, ref string text5, ref List<string> list1, ref object callSiteArgument, ref object pyObject4, ref object dynamicResult, ref object pyObject5, ref List<string> list2, ref object pyObject6, ref object pyObject7, ref IEnumerator iterator3, ref object item4, ref int count, ref string text6, ref bool flag2, ref string text7, CodeIDEPythonComponent component)
        {
            // Starts parsing interpreter output with an empty entries map and found cleared, so
            // nothing carries over from an earlier run.
            Dictionary<string, (string, string)> newEntries = new Dictionary<string, (string, string)>();
            entries = newEntries;
            bool notFound = false;
            found = notFound;
            // Splitting only on '\n' keeps any trailing '\r' on each line. Empty output still
            // yields one empty line, and a null output throws here.
            string[] lines = output.Split('\n');
            outputLines = lines;
            int startIndex = 0;
            lineIndex = startIndex;
            // lineIndex starts at 0 and flow goes to 88, which NextOutputLineStep's exhausted
            // branch (89) sits right after.
            state = 88;
            List<CmOutputHolderCallback> result = default;
            return result;
        }

        private static getIsApplicationTrustedToRunRegistryValueKind FindRuntimeStep(ref int state, ref int exitState, ref int resumeState, ref GetOneYearLocalFromUtcMLangEncoder closure, ref List<PyRuntimeInfo> runtimes, ref object lockObject, ref PyRuntimeInfo current, ref PyRuntimeInfo match, ref PyRuntimeInfo fallback, ref DefaultInterpolatedStringHandler handler1, ref string text, ref DefaultInterpolatedStringHandler handler2, RemoveEmptyEntriesgetIsCompliant outerClosure, CodeIDEPythonComponent component)
        {
            // FirstOrDefault returns the first runtime accepted by
            // closure.getLoadFromgetLeaseTime, or null when none is, and runtimes must be
            // non-null.
            PyRuntimeInfo firstMatch = runtimes.FirstOrDefault(closure.getLoadFromgetLeaseTime);
            match = firstMatch;
            int matchMissing;
            if (match != null) matchMissing = 0; else
            {
                matchMissing = 1;
            }
            // A match leads to 575; no match leads to 576.
            int nextState = matchMissing * 1 + 575;
            state = nextState;
            getIsApplicationTrustedToRunRegistryValueKind result = default;
            return result;
        }

        /// <summary>
        /// Exits with code 5 and resume target 303 without touching the process, unlike
        /// KillProcessStep, which kills it first.
        /// </summary>
        private static void ProcessTimeoutStep(ref int state, ref int exitState, ref int resumeState, Exception caught, Process process)
        {
            exitState = 5;
            resumeState = 303;
        }

        private static List<PyRuntimeInfo> NextRuntimeCandidateStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator candidates, ref string candidate, ref string pythonExe, ref PyRuntimeInfo info, ref string text, CodeIDEPythonComponent component)
        {
            // candidates is a struct enumerator advanced by ref. Another candidate gives 1*-4+565
            // = 561; no candidates left gives 565.
            int nextState = (candidates.MoveNext() ? 1 : 0) * -4 + 565;
            state = nextState;
            List<PyRuntimeInfo> result = default;
            return result;
        }

        private static void CheckErrorGilStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            int gilMissing;
            if (gil != null) gilMissing = 0; else
            {
                gilMissing = 1;
            }
            // gil present leads to 448; gil null leads to 449.
            int nextState = gilMissing * 1 + 448;
            state = nextState;
        }
    }
}
