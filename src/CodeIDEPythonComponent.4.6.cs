/*
 * Static step functions that each perform one small action of a larger routine inside the Python
 * component, then write the number of the next step into the shared `state` reference, or set
 * `branch` (and sometimes `target`) to leave or jump. Every mutable local of the driving routine
 * is passed by reference, so all steps read and write the same variables and the order of
 * execution is decided entirely by the numbers the steps leave behind. The steps cover several
 * jobs: collecting regex matches into a dictionary, disposing enumerators, reading the script
 * file, choosing a Python runtime, converting preview arguments for Python, and writing output
 * lists through IGH_DataAccess. Most steps return the default of their declared type, so the
 * useful results travel through the reference variables, not through return values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Security.Principal;
using System.Threading.Tasks;
using System.IO;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

using Grasshopper.Kernel;
using Grasshopper;

using Python.Runtime;

using Eto.Forms;
using Microsoft.CSharp;
using Rhino;
using Grasshopper.Kernel.Attributes;
using GH_IO.Serialization;
using NuGet.Packaging;
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Prepares disposal of the line enumerator once a loop over lines ends. It stores the
        /// enumerator's IDisposable view in the shared `disposable` variable, then picks the next
        /// step according to whether there is anything to release.
        /// </summary>
        static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> getNativeCalendarNamesetAsDispatch(ref int state, ref int branch, ref int target, System.Exception exception, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> containerLines, ref string directiveExpression, ref string[] split, ref object m, ref string strippedLine, ref Py.GILState gilState, ref object plural, ref object b1, ref object b2, ref IEnumerator enumerator, ref object valueAttributes, ref object parsedDirectives, ref string name, ref Dictionary<string, ValueTuple<string, string>> m1, ref Regex regex, ref IEnumerator matchEnumerator, ref string key, ref string first, ref string second, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> m2, ref bool lessOrEqual, ref string[] split2, ref int i, ref string line, ref Match x, ref int count0, ref int count1, ref int m3, ref int start, ref object module, ref string version, ref string source, ref bool found, ref string scriptBasePath, ref string text, ref List<string> lines, ref object item0, ref object item1, ref object item2, ref object item3, ref List<string> keys, ref object value, ref object d3, ref IEnumerator lineEnumerator, ref object line0, ref int index, ref string contents, ref bool directions, ref string ps, CodeIDEPythonComponent component)
        {
            // A non-generic IEnumerator need not implement IDisposable, so the `as` cast yields
            // null for enumerators that don't, rather than throwing an InvalidCastException.
            IDisposable lineDisposable = lineEnumerator as IDisposable;
            disposable = lineDisposable;
            // The branch is encoded as arithmetic: a disposable enumerator gives 0*1+175 = 175,
            // while a null one gives 1*1+175 = 176. This lets the routine skip the disposing step
            // when there is nothing to release.
            state = ((disposable != null ? 0 : 1) * 1 + 175) + 0;
            return default(List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>);
        }

        /// <summary>
        /// Body of the loop over regex matches: copies the captured groups of the current match
        /// into `m1` as a key and a pair of strings, then advances the match enumerator to choose
        /// between looping and leaving.
        /// </summary>
        static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> EmailRevokeObjectParam(ref int state, ref int branch, ref int target, System.Exception exception, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> containerLines, ref string directiveExpression, ref string[] split, ref object m, ref string strippedLine, ref Py.GILState gilState, ref object plural, ref object b1, ref object b2, ref IEnumerator enumerator, ref object valueAttributes, ref object parsedDirectives, ref string name, ref Dictionary<string, ValueTuple<string, string>> m1, ref Regex regex, ref IEnumerator matchEnumerator, ref string key, ref string first, ref string second, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> m2, ref bool lessOrEqual, ref string[] split2, ref int i, ref string line, ref Match x, ref int count0, ref int count1, ref int m3, ref int start, ref object module, ref string version, ref string source, ref bool found, ref string scriptBasePath, ref string text, ref List<string> lines, ref object item0, ref object item1, ref object item2, ref object item3, ref List<string> keys, ref object value, ref object d3, ref IEnumerator lineEnumerator, ref object line0, ref int index, ref string contents, ref bool directions, ref string ps, CodeIDEPythonComponent component)
        {
            // Current is typed as object on the non-generic IEnumerator, so the cast to Match is
            // required. This step must only run after a MoveNext that returned true, or Current is
            // not valid.
            Match match = (Match)matchEnumerator.Current;
            // Capture group 1 becomes the dictionary key and groups 2 and 3 become the two parts
            // of the tuple, so the pattern in `regex` is expected to define at least three groups.
            key = match.Groups[1].Value;
            first = match.Groups[2].Value;
            second = match.Groups[3].Value;
            // Assigning through the indexer instead of calling Add means a repeated key overwrites
            // the earlier pair rather than throwing, so the last match with a given key wins.
            m1[key] = new ValueTuple<string, string>(first, second);
            // MoveNext is called here, not at the top of the loop. When another match exists it
            // gives 1*-2+77 = 75, the state that loops back; at the end it gives 77, which leaves
            // the loop.
            state = (matchEnumerator.MoveNext() ? 1 : 0) * -2 + 77;
            return default(List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>);
        }

        /// <summary>
        /// Flags that Python is ready for the current solve before anything else in this branch
        /// runs, then tests ProviderNamesIsSerializable: null gives 1*1+209 = 210 and any value
        /// gives 209.
        /// </summary>
        static void OPTILgetServicePackMajor(ref int state, ref int branch, ref int target, System.Exception exception, ref Task task, ref object awaitResult, ref TaskAwaiter awaiter, ref Py.GILState gilState, ref Exception error, ref Exception innerError, ref string text, CodeIDEPythonComponent component)
        {
            component.pythonReadyThisSolve = true;
            state = ((component.ProviderNamesIsSerializable == null ? 1 : 0) * 1 + 209) + 0;
        }

        /// <summary>
        /// Runs the component's BeforeSolveInstance hook, then leaves the current path with branch
        /// 5 and jump target 222. The hook therefore always completes before the jump is taken.
        /// </summary>
        static void setFirstDayOfWeekgetSequencePointCount(ref int state, ref int branch, ref int target, System.Exception exception, ref Task task, ref object awaitResult, ref TaskAwaiter awaiter, ref Py.GILState gilState, ref Exception error, ref Exception innerError, ref string text, CodeIDEPythonComponent component)
        {
            component.BeforeSolveInstance();
            branch = 5;
            target = 222;
        }

        /// <summary>
        /// Sets only branch 3. The returned false is the type's default and carries no decision of
        /// its own.
        /// </summary>
        static bool CLAIMSECURITYATTRIBUTEINFORMATIONVGetLoadedModules(ref int state, ref int branch, ref int target, System.Exception exception, ref object writeableFileReport, ref byte[] paddedHeader, ref getVariantTypeIBindableIterableOrIIterable selection, ref Version version, ref int i, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gilState, ref PyModule workspaceModule, ref RhinoDoc rhinoDoc, ref GH_Document ddoc, ref string text, ref PyObject result, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            branch = 3;
            return default(bool);
        }

        /// <summary>
        /// Releases the enumerator used to walk the list of runtime message tuples, then leaves
        /// with branch 5.
        /// </summary>
        static void CompoundAcesetInitLocals(ref int state, ref int branch, ref int target, System.Exception exception, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> msg, CodeIDEPythonComponent component)
        {
            // List<T>.Enumerator is a struct, and it arrives by reference, so Dispose acts on the
            // caller's own enumerator and not on a temporary copy.
            messageEnumerator.Dispose();
            branch = 5;
        }

        /// <summary>
        /// Advances the string enumerator and chooses the next step. An available item gives
        /// 1*-5+714 = 709, which processes it; exhaustion gives 714.
        /// </summary>
        static List<string> WinNTAccessRule(ref int state, ref int branch, ref int target, System.Exception exception, ref List<string> source, ref bool carry, ref string filter, ref object item, ref IEnumerator<string> enumerator, ref string current, ref string name, ref string value)
        {
            state = (enumerator.MoveNext() ? 1 : 0) * -5 + 714;
            return default(List<string>);
        }

        /// <summary>
        /// Prepares disposal of the regex match enumerator after the match loop in
        /// EmailRevokeObjectParam. A disposable enumerator leads to 79 and a null cast result to
        /// 80.
        /// </summary>
        static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> OFFSETUNKNOWNWriteObjectData(ref int state, ref int branch, ref int target, System.Exception exception, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> containerLines, ref string directiveExpression, ref string[] split, ref object m, ref string strippedLine, ref Py.GILState gilState, ref object plural, ref object b1, ref object b2, ref IEnumerator enumerator, ref object valueAttributes, ref object parsedDirectives, ref string name, ref Dictionary<string, ValueTuple<string, string>> m1, ref Regex regex, ref IEnumerator matchEnumerator, ref string key, ref string first, ref string second, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> m2, ref bool lessOrEqual, ref string[] split2, ref int i, ref string line, ref Match x, ref int count0, ref int count1, ref int m3, ref int start, ref object module, ref string version, ref string source, ref bool found, ref string scriptBasePath, ref string text, ref List<string> lines, ref object item0, ref object item1, ref object item2, ref object item3, ref List<string> keys, ref object value, ref object d3, ref IEnumerator lineEnumerator, ref object line0, ref int index, ref string contents, ref bool directions, ref string ps, CodeIDEPythonComponent component)
        {
            IDisposable matchDisposable = matchEnumerator as IDisposable;
            disposable = matchDisposable;
            state = ((disposable != null ? 0 : 1) * 1 + 79) + 0;
            return default(List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>);
        }

        /// <summary>
        /// Loads the script text from the path the component reports through GetScriptFilePath,
        /// then branches on whether ScriptCode already holds a value.
        /// </summary>
        static void ReadToEndAsyncDateTimeFormatFlags(ref int state, ref int branch, ref int target, System.Exception exception, ref string path, ref string contents, ref Py.GILState gilState, ref object item0, ref object item1, ref PyModule workspaceModule, ref RhinoDoc rhinoDoc, ref GH_Document ddoc, ref PyObject result, ref Exception error, CodeIDEPythonComponent component)
        {
            path = component.GetScriptFilePath();
            // File.ReadAllText throws when the path is missing or unreadable. Nothing here catches
            // the exception, so it propagates to whatever runs this step.
            contents = File.ReadAllText(path);
            // The multiplier is 3 here rather than 1: a null ScriptCode gives 1*3+458 = 461, and a
            // set one gives 458.
            state = ((component.ScriptCode is null ? 1 : 0) * 3 + 458) + 0;
        }

        /// <summary>
        /// Unconditional transition to step 348 that changes none of the shared variables. The
        /// returned false is only the default.
        /// </summary>
        static bool CspAlgorithmTypeURLString(ref int state, ref int branch, ref int target, System.Exception exception, ref string text, ref string doc, ref HashSet<string> names, ref Py.GILState gilState, ref object item0, ref object item1, ref object newWorkspaceDialog, ref object item2, ref IEnumerator enumerator, ref object line, ref IEnumerator innerEnumerator, ref object current, ref string name, ref IDisposable disposable, ref int m, ref string x, ref bool contextRestriction, ref string text0, CodeIDEPythonComponent component)
        {
            state = 348;
            return default(bool);
        }

        /// <summary>
        /// Increment step of the index loop over `split2`. While i stays below split2.Length the
        /// state becomes 1*-7+89 = 82 to handle the next element; once i reaches the length it
        /// becomes 89. For example, with three elements, i = 1 and i = 2 lead back to 82, and i = 3
        /// leads to 89.
        /// </summary>
        static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> AvailableWaitHandleAwayFromZero(ref int state, ref int branch, ref int target, System.Exception exception, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> containerLines, ref string directiveExpression, ref string[] split, ref object m, ref string strippedLine, ref Py.GILState gilState, ref object plural, ref object b1, ref object b2, ref IEnumerator enumerator, ref object valueAttributes, ref object parsedDirectives, ref string name, ref Dictionary<string, ValueTuple<string, string>> m1, ref Regex regex, ref IEnumerator matchEnumerator, ref string key, ref string first, ref string second, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> m2, ref bool lessOrEqual, ref string[] split2, ref int i, ref string line, ref Match x, ref int count0, ref int count1, ref int m3, ref int start, ref object module, ref string version, ref string source, ref bool found, ref string scriptBasePath, ref string text, ref List<string> lines, ref object item0, ref object item1, ref object item2, ref object item3, ref List<string> keys, ref object value, ref object d3, ref IEnumerator lineEnumerator, ref object line0, ref int index, ref string contents, ref bool directions, ref string ps, CodeIDEPythonComponent component)
        {
            i++;
            state = ((i < split2.Length ? 1 : 0) * -7 + 89) + 0;
            return default(List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>);
        }

        /// <summary>
        /// Terminal step that ends this routine with branch 0 and a true result. It is the only
        /// step shown whose returned value is not a default.
        /// </summary>
        static bool getIsAutoClassThreadTransfer(ref int state, ref int branch, ref int target, ref object boxed, ref Version v1, ref Version result, ref string workspace, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            branch = 0;
            return true;
        }

        /// <summary>
        /// Branches on whether the preview arguments were converted into a Python object. A null
        /// `py` gives 431 and an existing one gives 430.
        /// </summary>
        static bool wMinorVerNumCMSTIMEUNITTYPEWEEKS(ref int state, ref int branch, ref int target, System.Exception exception, ref Py.GILState gilState, ref PyObject py, ref PyObject rh, ref bool handled, CodeIDEPythonComponent component, PyObject result, IGH_PreviewArgs args)
        {
            state = (py is null ? 1 : 0) * 1 + 430;
            return default(bool);
        }

        /// <summary>
        /// Leaves the current path with branch 3 and jump target 736, and touches no other
        /// variable.
        /// </summary>
        static List<string> AddrOfPinnedObjectSTOREASSEMBLYSTATUSPAYLOADRESIDENT(ref int state, ref int branch, ref int target, System.Exception exception, ref object item, ref string number, ref List<string> pipeLineResults, ref HashSet<string> names, ref string[] arguments, ref int count, ref string p, ref List<string>.Enumerator enumerator, ref string current, CodeIDEPythonComponent component)
        {
            branch = 3;
            target = 736;
            return default(List<string>);
        }

        /// <summary>
        /// Platform test: Windows yields 1*1+786 = 787, and any other operating system yields 786.
        /// The `text`, `value` and comparison variables are left for the chosen successor.
        /// </summary>
        static bool bstrSourceGetElementType(ref int state, ref int branch, ref int target, System.Exception exception, ref StringComparison stringComparison, ref bool temp, string text, string value)
        {
            state = ((System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? 1 : 0) * 1 + 786) + 0;
            return default(bool);
        }

        /// <summary>
        /// Increment step of the loop over the component's EmitWriteLineRuntimeReflectionExtensions
        /// entries. While j is still below that list's Count the state is 1*-12+238 = 226, and when
        /// j reaches Count it is 238.
        /// </summary>
        static void SmuggledObjRefBuffer(ref int state, ref int branch, ref int target, System.Exception exception, ref object item, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> containerLines, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> lines, ref object[] copy, ref int j, ref int k, ref object value, ref Type type, ref object o, ref MethodInfo methodInfo, ref object[] arguments, ref MethodInfo methodInfo0, ref object encoded, ref Type type0, ref object encoded0, ref MethodInfo methodInfo1, ref object[] arguments0, ref Py.GILState gilState, ref List<PyObject> pyList, ref PyDict py, ref int count, ref bool value0, ref PyTuple tuple, ref PyObject py0, ref PyTuple tuple0, ref int outputCount, ref int localCount, ref PyObject o0, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // The incremented value is written back to `j` before the comparison, so the bound
            // check and the next iteration both see the same index.
            int next = j + 1;
            j = next;
            // Convert.ToInt32 on a bool gives 1 for true and 0 for false, which plays the same
            // role as the conditional operator used in the other steps.
            state = ((System.Convert.ToInt32(next < component.EmitWriteLineRuntimeReflectionExtensions.Count)) * -12 + 238) + 0;
        }

        /// <summary>
        /// Terminal step that ends the routine with branch 0 and a false result.
        /// </summary>
        static bool CurrencyGroupSeparatorMoveDirectory(ref int state, ref int branch, ref int target, System.Exception exception, ref string name, ref object parameters, ref HashSet<string> exceptionList, ref MagicVTUI.countInterrupt count, ref IEnumerator<string> enumerator, ref string name0, ref string name1, ref bool flag, CodeIDEPythonComponent component)
        {
            branch = 0;
            return false;
        }

        /// <summary>
        /// Prepares disposal of the match enumerator for a second match loop in the same routine. A
        /// disposable enumerator leads to 122 and a null one to 123.
        /// </summary>
        static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> EventAttributesCreateNode(ref int state, ref int branch, ref int target, System.Exception exception, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> containerLines, ref string directiveExpression, ref string[] split, ref object m, ref string strippedLine, ref Py.GILState gilState, ref object plural, ref object b1, ref object b2, ref IEnumerator enumerator, ref object valueAttributes, ref object parsedDirectives, ref string name, ref Dictionary<string, ValueTuple<string, string>> m1, ref Regex regex, ref IEnumerator matchEnumerator, ref string key, ref string first, ref string second, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> m2, ref bool lessOrEqual, ref string[] split2, ref int i, ref string line, ref Match x, ref int count0, ref int count1, ref int m3, ref int start, ref object module, ref string version, ref string source, ref bool found, ref string scriptBasePath, ref string text, ref List<string> lines, ref object item0, ref object item1, ref object item2, ref object item3, ref List<string> keys, ref object value, ref object d3, ref IEnumerator lineEnumerator, ref object line0, ref int index, ref string contents, ref bool directions, ref string ps, CodeIDEPythonComponent component)
        {
            IDisposable matchDisposable = matchEnumerator as IDisposable;
            disposable = matchDisposable;
            state = ((disposable != null ? 0 : 1) * 1 + 122) + 0;
            return default(List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>);
        }

        /// <summary>
        /// Branches on the component's rhinoPyPath: a set path gives 544 and a null one gives 543.
        /// </summary>
        static void ReturnParameterAssemblyContentType(ref int state, ref int branch, ref int target, ref CodeIDEPythonComponent.StaticMethodOnlyLPTStr selection, ref object item, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            state = ((component.rhinoPyPath is null ? 0 : 1) * 1 + 543) + 0;
        }

        /// <summary>
        /// Tests the static FieldEntryAsyncCausalityOperation of CreateTokenZoom. Null gives 128
        /// and a set value gives 129.
        /// </summary>
        static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> IsSystemAclCanonicalEvent(ref int state, ref int branch, ref int target, System.Exception exception, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> containerLines, ref string directiveExpression, ref string[] split, ref object m, ref string strippedLine, ref Py.GILState gilState, ref object plural, ref object b1, ref object b2, ref IEnumerator enumerator, ref object valueAttributes, ref object parsedDirectives, ref string name, ref Dictionary<string, ValueTuple<string, string>> m1, ref Regex regex, ref IEnumerator matchEnumerator, ref string key, ref string first, ref string second, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> m2, ref bool lessOrEqual, ref string[] split2, ref int i, ref string line, ref Match x, ref int count0, ref int count1, ref int m3, ref int start, ref object module, ref string version, ref string source, ref bool found, ref string scriptBasePath, ref string text, ref List<string> lines, ref object item0, ref object item1, ref object item2, ref object item3, ref List<string> keys, ref object value, ref object d3, ref IEnumerator lineEnumerator, ref object line0, ref int index, ref string contents, ref bool directions, ref string ps, CodeIDEPythonComponent component)
        {
            state = ((CreateTokenZoom.FieldEntryAsyncCausalityOperation is null ? 0 : 1) * 1 + 128) + 0;
            return default(List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>);
        }

        /// <summary>
        /// Records that the preview call counts as handled, then leaves with branch 4 and jump
        /// target 435. The actual result is carried out through `handled`, not through the default
        /// return value.
        /// </summary>
        static bool HelpGetBaseDefinition(ref int state, ref int branch, ref int target, System.Exception exception, ref Py.GILState gilState, ref PyObject py, ref PyObject rh, ref bool handled, CodeIDEPythonComponent component, PyObject result, IGH_PreviewArgs args)
        {
            bool drawn = true;
            handled = drawn;
            branch = 4;
            target = 435;
            return default(bool);
        }

        /// <summary>
        /// Releases the Python object that EUCJPEncodinggetMaxSize built from the preview
        /// arguments, then leaves with branch 1. The cast is needed because `py` is typed as
        /// PyObject and Dispose is reached through IDisposable.
        /// </summary>
        static bool MajorVersiongetKey(ref int state, ref int branch, ref int target, System.Exception exception, ref Py.GILState gilState, ref PyObject py, ref PyObject rh, ref bool handled, CodeIDEPythonComponent component, PyObject result, IGH_PreviewArgs args)
        {
            ((IDisposable)py).Dispose();
            branch = 1;
            return default(bool);
        }

        /// <summary>
        /// Searches the available runtimes for one that satisfies the closure's predicate, keeping
        /// the hit in `matchingRuntime`. A match leads to 575 and no match to 576.
        /// </summary>
        static CodeIDEPythonComponent.StaticMethodOnlyLPTStr LightDebugOutChnl(ref int state, ref int branch, ref int target, ref CodeIDEPythonComponent.PersianCalendarAssemblyReferenceFlags closure, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object item, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.PyRuntimeInfo matchingRuntime, ref CodeIDEPythonComponent.PyRuntimeInfo fallbackRuntime, ref DefaultInterpolatedStringHandler handler, ref string source, ref DefaultInterpolatedStringHandler messageHandler, CodeIDEPythonComponent.getVariantTypeIBindableIterableOrIIterable selection, CodeIDEPythonComponent component)
        {
            // The assignment inside the condition stores the search result even when it is null.
            // FirstOrDefault yields null both when no runtime matches and when the list is empty,
            // so state 576 covers both cases.
            state = ((((matchingRuntime = runtimes.FirstOrDefault<CodeIDEPythonComponent.PyRuntimeInfo>(new Func<CodeIDEPythonComponent.PyRuntimeInfo, bool>(closure.NotAPortableExecutableImagePulse))) != null) ? 0 : 1) * 1 + 575) + 0;
            return default(CodeIDEPythonComponent.StaticMethodOnlyLPTStr);
        }

        /// <summary>
        /// Copies the version and executable path of the given runtime into a new selection record
        /// and stores it on the component, replacing each null string with a zero-length one so the
        /// record never holds null in those two fields.
        /// </summary>
        static void getAsDispatchNoReturnValue(ref int state, ref int branch, ref int target, ref object result, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            CodeIDEPythonComponent.getVariantTypeIBindableIterableOrIIterable selection = new CodeIDEPythonComponent.getVariantTypeIBindableIterableOrIIterable();
            string PythonVersion = runtime.PythonVersion;
            if (PythonVersion == null)
            {
                // A zero-length char array builds the substitute string. The same array is also
                // left in `result`, and the code shown here does not read it again.
                char[] chars = new char[0];
                result = chars;
                PythonVersion = new string(chars);
            }
            selection.PythonVersion = PythonVersion;
            string PythonExe = runtime.PythonExe;
            if (PythonExe == null)
            {
                char[] chars = new char[0];
                result = chars;
                PythonExe = new string(chars);
            }
            selection.PythonExe = PythonExe;
            // The record saved here is what MoveTimerToCorrectListgetReferencedAssembly later
            // passes to CMSHASHTRANSFORMIDENTITYICustomProperty, so this step must run before that
            // one.
            component.InterfaceIsIInspectableValueClassMarshaler = selection;
            branch = 0;
        }

        /// <summary>
        /// Begins runtime resolution. It creates the closure object, places the requested selection
        /// in it, and fetches the available runtimes; the closure's
        /// NotAPortableExecutableImagePulse method later serves as the predicate in
        /// LightDebugOutChnl. An empty list leads to 569 and a non-empty one to 570.
        /// </summary>
        static CodeIDEPythonComponent.StaticMethodOnlyLPTStr TotalChunksLongToString(ref int state, ref int branch, ref int target, ref CodeIDEPythonComponent.PersianCalendarAssemblyReferenceFlags closure, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object item, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.PyRuntimeInfo matchingRuntime, ref CodeIDEPythonComponent.PyRuntimeInfo fallbackRuntime, ref DefaultInterpolatedStringHandler handler, ref string source, ref DefaultInterpolatedStringHandler messageHandler, CodeIDEPythonComponent.getVariantTypeIBindableIterableOrIIterable selection, CodeIDEPythonComponent component)
        {
            closure = new CodeIDEPythonComponent.PersianCalendarAssemblyReferenceFlags();
            closure.GetCountSafeEnterprisePolicyLevel = selection;
            // `runtimes` must not be null here, because the Count check on the next line would
            // throw.
            runtimes = component.AvailableFreeSpaceSubscribe();
            state = ((runtimes.Count == 0 ? 0 : 1) * 1 + 569) + 0;
            return default(CodeIDEPythonComponent.StaticMethodOnlyLPTStr);
        }

        /// <summary>
        /// Unconditional transition to step 264.
        /// </summary>
        static void ResourceTypeIdStringWindowsAccountType(ref int state, ref int branch, ref int target, System.Exception exception, ref object item, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> containerLines, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> lines, ref object[] copy, ref int j, ref int k, ref object value, ref Type type, ref object o, ref MethodInfo methodInfo, ref object[] arguments, ref MethodInfo methodInfo0, ref object encoded, ref Type type0, ref object encoded0, ref MethodInfo methodInfo1, ref object[] arguments0, ref Py.GILState gilState, ref List<PyObject> pyList, ref PyDict py, ref int count, ref bool value0, ref PyTuple tuple, ref PyObject py0, ref PyTuple tuple0, ref int outputCount, ref int localCount, ref PyObject o0, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            state = 264;
        }

        /// <summary>
        /// Ends the routine with branch 0 and leaves every other value untouched.
        /// </summary>
        static void SyncTextReaderFullTrustZoneMyComputer(ref int state, ref int branch, ref int target, string text, Dictionary<string, object> dict, string date)
        {
            branch = 0;
        }

        /// <summary>
        /// Reads the exit code of the finished child process: nonzero gives 375 and zero gives 376.
        /// Process.ExitCode throws if the process has not exited, so this step may only run after
        /// the process has been waited on.
        /// </summary>
        static string PropagateOutParametersgetListSeparator(ref int state, ref int branch, ref int target, ref object boxed, ref string number, ref Process p, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string errorOutput, CodeIDEPythonComponent component)
        {
            state = ((process.ExitCode != 0 ? 0 : 1) * 1 + 375) + 0;
            return default(string);
        }

        /// <summary>
        /// Looks up `name` in the Python module. TryGet writes the found object straight into the
        /// shared `result` variable; a hit leads to 438 and a miss to 439.
        /// </summary>
        static PyObject MarshalAsAttributeIsPrimitive(ref int state, ref int branch, ref int target, ref PyObject result, PyModule module, string name)
        {
            state = ((module.TryGet(name, out result) ? 0 : 1) * 1 + 438) + 0;
            return default(PyObject);
        }

        /// <summary>
        /// Converts the preview arguments into a Python object and keeps it in the shared `py`.
        /// That object is later checked for null by wMinorVerNumCMSTIMEUNITTYPEWEEKS and released
        /// by MajorVersiongetKey.
        /// </summary>
        static bool EUCJPEncodinggetMaxSize(ref int state, ref int branch, ref int target, System.Exception exception, ref Py.GILState gilState, ref PyObject py, ref PyObject rh, ref bool handled, CodeIDEPythonComponent component, PyObject result, IGH_PreviewArgs args)
        {
            PyObject pyArgs = args.ToPython();
            py = pyArgs;
            state = 424;
            return default(bool);
        }

        static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> GetGenericTypeDefinitionMinor(ref int state, ref int branch, ref int target, System.Exception exception, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> containerLines, ref string directiveExpression, ref string[] split, ref object m, ref string strippedLine, ref Py.GILState gilState, ref object plural, ref object b1, ref object b2, ref IEnumerator enumerator, ref object valueAttributes, ref object parsedDirectives, ref string name, ref Dictionary<string, ValueTuple<string, string>> m1, ref Regex regex, ref IEnumerator matchEnumerator, ref string key, ref string first, ref string second, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> m2, ref bool lessOrEqual, ref string[] split2, ref int i, ref string line, ref Match x, ref int count0, ref int count1, ref int m3, ref int start, ref object module, ref string version, ref string source, ref bool found, ref string scriptBasePath, ref string text, ref List<string> lines, ref object item0, ref object item1, ref object item2, ref object item3, ref List<string> keys, ref object value, ref object d3, ref IEnumerator lineEnumerator, ref object line0, ref int index, ref string contents, ref bool directions, ref string ps, CodeIDEPythonComponent component)
        {
            // Checks whether `m2` already contains the key at keys[index]: present gives 188 and
            // absent gives 189. The indexer throws if index lies outside `keys`, so the
            // surrounding loop must keep the index within bounds.
            state = ((m2.ContainsKey(keys[index]) ? 0 : 1) * 1 + 188) + 0;
            return default(List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>);
        }

        /// <summary>
        /// Sends the collected `ret` values to output slot outputIndex as a list, then ends with
        /// branch 0.
        /// </summary>
        static void TypeAnalysisgetDomainManager(ref int state, ref int branch, ref int target, System.Exception exception, ref List<PyObject> py, ref List<object> values, ref System.Type type, ref List<object> ret, ref List<PyObject>.Enumerator enumerator, ref object pyItem, ref object o, PyObject py2, IGH_DataAccess DA, int outputIndex)
        {
            DA.SetDataList(outputIndex, ret);
            branch = 0;
        }

        /// <summary>
        /// Resolves a runtime for the selection stored earlier by getAsDispatchNoReturnValue. It
        /// keeps the returned record in `selection` and its Runtime in the component's
        /// pyRuntimeInfo.
        /// </summary>
        static void MoveTimerToCorrectListgetReferencedAssembly(ref int state, ref int branch, ref int target, ref CodeIDEPythonComponent.StaticMethodOnlyLPTStr selection, ref object item, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            CodeIDEPythonComponent.StaticMethodOnlyLPTStr resolved = component.CMSHASHTRANSFORMIDENTITYICustomProperty(component.InterfaceIsIInspectableValueClassMarshaler);
            selection = resolved;
            // pyRuntimeInfo is updated before the message check, so it changes even when the
            // resolution carries a message.
            component.pyRuntimeInfo = resolved.Runtime;
            // A null Message leads to 1*1+537 = 538, and a present message leads to 537, where it
            // can be reported.
            state = ((selection.Message == null) ? 1 : 0) * 1 + 537 + 0;
        }
    }
}
