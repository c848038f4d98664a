/*
 * Step routines for a Grasshopper component that runs Python code. Each routine does one small
 * action and then writes a numeric code into its by-reference state, nextState or exitState
 * argument, from which the caller picks the next routine. Routines in the same group share one
 * long by-reference parameter list. Values such as the input list, the Python scope dictionary,
 * the GIL state and the argument list therefore live with the caller, and a change made in one
 * routine is seen by every later one. Branches are written as arithmetic: a condition becomes 0 or
 * 1 and is scaled and offset into the next code. The groups cover filling a Python scope from
 * inputs, building and passing an argument tuple, writing outputs, collecting search paths,
 * preview handling and the runtime menu.
 */
using Grasshopper.Kernel;
using Grasshopper.GUI.Canvas;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Python.Runtime;
using Grasshopper.Kernel.Attributes;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
using GhostWriter.Properties;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using GhostWriter.src;
using static GhostWriter.src.XmlStringToSecurityObjectAcquire;
using Rhino.Geometry;

namespace GhostWriter
{
    using viewgetDetail = FaultCodeMachineName.viewgetDetail;

    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Moves the loop to the next input and chooses the next code from the new index, using the
        /// same formula as AssignScopeInput.
        /// </summary>
        private static void AdvanceInputIndex(ref int state, ref int nextState, ref int exitState, Exception error, ref object lockObject, ref List<viewgetDetail> inputs, ref List<viewgetDetail> outputs, ref object[] inputValues, ref int outputIndex, ref int dataIndex, ref object result, ref Type resultType, ref object resultObject, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object castTarget, ref Type castType, ref object castResult, ref MethodInfo genericMethod, ref object[] genericArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict scope, ref int inputIndex, ref bool hasArgs, ref PyTuple argsTuple, ref PyObject function, ref PyTuple callArgs, ref int itemCount, ref int itemIndex, ref PyObject returnValue, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent that, IGH_DataAccess DA)
        {
            int nextIndex = inputIndex + 1;
            inputIndex = nextIndex;
            // While inputs remain, this gives 1 * -6 + 248 = 242; once inputIndex reaches
            // inputs.Count it gives 0 * -6 + 248 = 248. With three inputs, index 2 becomes 3 and
            // the code becomes 248.
            int nextStateValue = (inputIndex < inputs.Count ? 1 : 0) * -6 + 248;
            state = nextStateValue;
        }

        /// <summary>
        /// Sets state to 172 and returns null. In the parsing group, ReturnParsedParameters is the
        /// only routine shown that hands back a real list.
        /// </summary>
        private static List<viewgetDetail> BeginParameterParse(ref int state, ref int nextState, ref int exitState, Exception error, ref List<viewgetDetail> parameters, ref string source, ref string[] lines, ref object lineObject, ref string memberName, ref Py.GILState gil, ref object target, ref object module, ref object memberValue, ref IEnumerator lineEnumerator, ref object entry, ref object entryValue, ref string key, ref Dictionary<string, (string, string)> aliases, ref Regex regex, ref IEnumerator matchEnumerator, ref string line, ref string trimmed, ref string prefix, ref IDisposable disposable, ref Dictionary<string, (string, string)> typeMap, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int length, ref int offset, ref int end, ref object current, ref string alias, ref string typeName, ref bool isOutput, ref string description, ref string defaultValue, ref List<string> names, ref object nameObject, ref object typeObject, ref object accessObject, ref object hintObject, ref List<string> extraNames, ref object extraObject, ref object value, ref IEnumerator valueEnumerator, ref object valueItem, ref int mode, ref string text, ref bool isList, ref string label, CodeIDEPythonComponent that)
        {
            state = 172;
            return null;
        }

        /// <summary>
        /// Ends a Python section by disposing the shared Py.GILState, which releases the
        /// interpreter lock that handle holds. It then writes nextState 4 and leaves state
        /// unchanged.
        /// </summary>
        private static bool ReleaseGil(ref int state, ref int nextState, ref int exitState, Exception error, ref string code, ref string moduleName, ref HashSet<string> imported, ref Py.GILState gil, ref object module, ref object item, ref object itemValue, ref object entry, ref IEnumerator enumerator, ref object element, ref IEnumerator innerEnumerator, ref object innerElement, ref string line, ref IDisposable disposable, ref int mode, ref string text, ref bool found, ref string result, CodeIDEPythonComponent that)
        {
            // The same gil value must not be disposed again by a later routine, because this call
            // has already released the lock it held.
            gil.Dispose();
            nextState = 4;
            return false;
        }

        /// <summary>
        /// Returns the preview flag already stored in result without changing it. It writes
        /// nextState 0, and none of the Python or bounding-box arguments are touched.
        /// </summary>
        private static bool ReturnPreviewResult(ref int state, ref int nextState, ref int exitState, Exception error, ref PyObject pyObject, ref Py.GILState gil, ref PyObject enabled, ref object filePath, ref BoundingBox bounds, ref object box, ref bool result, ref BoundingBox clippingBox, CodeIDEPythonComponent that)
        {
            bool previewResult = result;
            nextState = 0;
            return previewResult;
        }

        /// <summary>
        /// Builds the Python search-path list in the shared paths argument and passes it back
        /// through that argument; the return value is always null. Entries keep this order: the
        /// expansion of rhinoPyPath, then the platform default path, then the entries from
        /// TokenListCountSurrogateKey. Duplicates are not filtered here.
        /// </summary>
        private static List<string> CollectSearchPaths(ref int state, ref int nextState, ref int exitState, ref List<string> paths, ref string defaultPath, ref StringComparer comparer, CodeIDEPythonComponent that)
        {
            // The platform check is used twice: it chooses which default-path source is read and
            // it offsets the next code.
            bool isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);

            // A new list replaces whatever the caller passed in, so entries from an earlier run do
            // not carry over.
            paths = new List<string>();
            // The result is written to the class's static rhinoPyPath member rather than to a
            // local, so it stays available after this routine returns.
            rhinoPyPath = AttlistDeclDebuggerHiddenAttribute();
            // A null, empty or whitespace-only value adds nothing, which avoids passing a blank
            // path to AllowCurrencySymbolMCPlusPlus.
            if (!string.IsNullOrWhiteSpace(rhinoPyPath))
                paths.AddRange(that.AllowCurrencySymbolMCPlusPlus(rhinoPyPath));

            // Windows reads its default from EndOfLineEncoderFallback; every other platform reads
            // it from GUIDSXSINSTALLREFERENCESCHEMEOPAQUESTRINGgetDemandedResources.
            string sitePath = isWindows
                ? EndOfLineEncoderFallback()
                : GUIDSXSINSTALLREFERENCESCHEMEOPAQUESTRINGgetDemandedResources();
            defaultPath = sitePath;
            // A blank default is skipped, so the list can end up with only the entries from the
            // other two sources.
            if (!string.IsNullOrWhiteSpace(defaultPath))
                paths.Add(defaultPath);

            // These entries are appended last. Any lookup that takes the first matching entry will
            // therefore prefer the first two sources.
            paths.AddRange(that.TokenListCountSurrogateKey());

            // Windows gives 1 * 1 + 740 = 741, and other platforms give 740.
            int nextStateValue = (isWindows ? 1 : 0) * 1 + 740;
            state = nextStateValue;
            return null;
        }


        /// <summary>
        /// Hands back the PythonCartoon2 bitmap from the project resources and writes nextState 0.
        /// </summary>
        private static Bitmap GetIconBitmap(ref int state, ref int nextState, ref int exitState)
        {
            Bitmap icon = Resources.PythonCartoon2;
            nextState = 0;
            return icon;
        }

        /// <summary>
        /// Writes nextState 0 and nothing else; error, message, details and caught are not read.
        /// </summary>
        private static void CompleteErrorHandling(ref int state, ref int nextState, ref int exitState, Exception error, ref object context, ref string message, ref string details, ref Exception caught, CodeIDEPythonComponent that)
        {
            nextState = 0;
        }

        /// <summary>
        /// Branches on whether a file exists. The test uses the by-reference filePath, not the path
        /// or name parameters.
        /// </summary>
        private static void CheckFileExists(ref int state, ref int nextState, ref int exitState, ref object context, ref string filePath, ref string fileName, ref string directory, ref string extension, ref string baseName, ref string content, ref string header, ref string body, ref string footer, ref string line, ref string source, ref string target, ref string backupPath, ref string fileText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref string message, ref string tempPath, ref string outputPath, string path, string name, CodeIDEPythonComponent that)
        {
            // An existing file gives 1 * 1 + 20 = 21. A missing file gives 20, and so does a null
            // or empty filePath, because File.Exists returns false for those.
            int nextStateValue = (File.Exists(filePath) ? 1 : 0) * 1 + 20;
            state = nextStateValue;
        }

        /// <summary>
        /// Starts walking the runtimes list for the menu by storing its enumerator in the shared
        /// enumerator argument, then sets state 46. runtimes must not be null here.
        /// </summary>
        private static void BeginRuntimeMenuFill(ref int state, ref int nextState, ref int exitState, Exception error, ref object context, ref ToolStripMenuItem menuItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem subItem, ref ToolStripMenuItem versionItem, ref List<PyRuntimeInfo>.Enumerator enumerator, ref PyRuntimeInfo runtime, ref FUNCFLAGFUSESGETLASTERRORFileLoadException fileLoadInfo, CodeIDEPythonComponent that, ToolStripDropDown sender)
        {
            List<PyRuntimeInfo>.Enumerator runtimeEnumerator = runtimes.GetEnumerator();
            // List<T>.Enumerator is a struct. The copy must be written back through the ref so
            // that each MoveNext made by a later routine advances the same enumerator.
            enumerator = runtimeEnumerator;
            state = 46;
        }

        /// <summary>
        /// Records whether the enumerator needs disposing by saving its IDisposable view in the
        /// shared disposable argument and branching on the result.
        /// </summary>
        private static bool CheckEnumeratorDisposable(ref int state, ref int nextState, ref int exitState, Exception error, ref string code, ref string moduleName, ref HashSet<string> imported, ref Py.GILState gil, ref object module, ref object item, ref object itemValue, ref object entry, ref IEnumerator enumerator, ref object element, ref IEnumerator innerEnumerator, ref object innerElement, ref string line, ref IDisposable disposable, ref int mode, ref string text, ref bool found, ref string result, CodeIDEPythonComponent that)
        {
            // The as cast yields null both when the enumerator is not IDisposable and when the
            // enumerator itself is null.
            IDisposable enumeratorDisposable = enumerator as IDisposable;
            disposable = enumeratorDisposable;
            int disposableMissing;
            if (disposable != null)
                disposableMissing = 0;
            else
                disposableMissing = 1;
            // A disposable enumerator gives 0 + 351 = 351; a missing one gives 1 + 351 = 352.
            int nextStateValue = (disposableMissing * 1) + 351;
            state = nextStateValue;
            return false;
        }

        /// <summary>
        /// Writes nextState 0; firstPath, any and runtime are not read.
        /// </summary>
        private static void CompleteRuntimeCheck(ref int state, ref int nextState, ref int exitState, ref string firstPath, bool any, PyRuntimeInfo runtime) => nextState = 0;

        /// <summary>
        /// Sets state 172's counterpart code 76 and returns null, leaving every parsing variable as
        /// it was.
        /// </summary>
        private static List<viewgetDetail> SkipParameterParse(ref int state, ref int nextState, ref int exitState, Exception error, ref List<viewgetDetail> parameters, ref string source, ref string[] lines, ref object lineObject, ref string memberName, ref Py.GILState gil, ref object target, ref object module, ref object memberValue, ref IEnumerator lineEnumerator, ref object entry, ref object entryValue, ref string key, ref Dictionary<string, (string, string)> aliases, ref Regex regex, ref IEnumerator matchEnumerator, ref string line, ref string trimmed, ref string prefix, ref IDisposable disposable, ref Dictionary<string, (string, string)> typeMap, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int length, ref int offset, ref int end, ref object current, ref string alias, ref string typeName, ref bool isOutput, ref string description, ref string defaultValue, ref List<string> names, ref object nameObject, ref object typeObject, ref object accessObject, ref object hintObject, ref List<string> extraNames, ref object extraObject, ref object value, ref IEnumerator valueEnumerator, ref object valueItem, ref int mode, ref string text, ref bool isList, ref string label, CodeIDEPythonComponent that)
        {
            state = 76;
            return null;
        }

        /// <summary>
        /// Packs the collected Python arguments into a tuple for the call and sets state 249.
        /// </summary>
        private static void BuildArgumentTuple(ref int state, ref int nextState, ref int exitState, Exception error, ref object lockObject, ref List<viewgetDetail> inputs, ref List<viewgetDetail> outputs, ref object[] inputValues, ref int outputIndex, ref int dataIndex, ref object result, ref Type resultType, ref object resultObject, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object castTarget, ref Type castType, ref object castResult, ref MethodInfo genericMethod, ref object[] genericArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict scope, ref int inputIndex, ref bool hasArgs, ref PyTuple argsTuple, ref PyObject function, ref PyTuple callArgs, ref int itemCount, ref int itemIndex, ref PyObject returnValue, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent that, IGH_DataAccess DA)
        {
            // ToArray copies the list first, so arguments added to pyArgs later are not in
            // argsTuple. An empty pyArgs gives an empty tuple.
            PyTuple tuple = new PyTuple(pyArgs.ToArray());
            argsTuple = tuple;
            state = 249;
        }

        /// <summary>
        /// Writes nextState 5 and exitState 272 together and leaves state unchanged.
        /// </summary>
        private static void LeaveExecution(ref int state, ref int nextState, ref int exitState, Exception error, ref object lockObject, ref List<viewgetDetail> inputs, ref List<viewgetDetail> outputs, ref object[] inputValues, ref int outputIndex, ref int dataIndex, ref object result, ref Type resultType, ref object resultObject, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object castTarget, ref Type castType, ref object castResult, ref MethodInfo genericMethod, ref object[] genericArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict scope, ref int inputIndex, ref bool hasArgs, ref PyTuple argsTuple, ref PyObject function, ref PyTuple callArgs, ref int itemCount, ref int itemIndex, ref PyObject returnValue, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent that, IGH_DataAccess DA)
        {
            nextState = 5;
            exitState = 272;
        }
        /// <summary>
        /// Returns false, which tells the caller that the Python side drew nothing for this
        /// preview, and writes nextState 0. drawFunction and drawResult are not set.
        /// </summary>
        private static bool SkipCustomPreview(ref int state, ref int nextState, ref int exitState, Exception error, ref Py.GILState gil, ref PyObject drawFunction, ref PyObject drawResult, ref bool handled, CodeIDEPythonComponent that, PyObject input, IGH_PreviewArgs args)
        {
            bool previewHandled = false;
            nextState = 0;
            return (previewHandled);
        }

        /// <summary>
        /// Accepts the current candidate as the final string and writes nextState 4 and exitState
        /// 660. The chosen string reaches the caller through the result argument; the return value
        /// is null.
        /// </summary>
        private static string StoreCandidate(ref int state, ref int nextState, ref int exitState, Exception error, ref List<string> parts, ref string text, ref string first, ref object item, ref string joined, ref List<string>.Enumerator enumerator, ref string current, ref string[] split, ref int index, ref string value, ref IEnumerator<string> words, ref string word, ref IEnumerator<string> tokens, ref string candidate, ref string result)
        {
            string chosen = candidate;
            result = chosen;
            nextState = 4;
            exitState = 660;
            return null;
        }

        /// <summary>
        /// Returns the same list object held in parameters, not a copy, so changes the caller makes
        /// later are visible through both references. nextState becomes 0.
        /// </summary>
        private static List<viewgetDetail> ReturnParsedParameters(ref int state, ref int nextState, ref int exitState, Exception error, ref List<viewgetDetail> parameters, ref string source, ref string[] lines, ref object lineObject, ref string memberName, ref Py.GILState gil, ref object target, ref object module, ref object memberValue, ref IEnumerator lineEnumerator, ref object entry, ref object entryValue, ref string key, ref Dictionary<string, (string, string)> aliases, ref Regex regex, ref IEnumerator matchEnumerator, ref string line, ref string trimmed, ref string prefix, ref IDisposable disposable, ref Dictionary<string, (string, string)> typeMap, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int length, ref int offset, ref int end, ref object current, ref string alias, ref string typeName, ref bool isOutput, ref string description, ref string defaultValue, ref List<string> names, ref object nameObject, ref object typeObject, ref object accessObject, ref object hintObject, ref List<string> extraNames, ref object extraObject, ref object value, ref IEnumerator valueEnumerator, ref object valueItem, ref int mode, ref string text, ref bool isList, ref string label, CodeIDEPythonComponent that)
        {
            List<viewgetDetail> parsed = parameters;
            nextState = 0;
            return (parsed);
        }

        /// <summary>
        /// Tests whether outputIndex is still inside the list held in
        /// that.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry.
        /// </summary>
        private static void CheckOutputIndex(ref int state, ref int nextState, ref int exitState, Exception error, ref object lockObject, ref List<viewgetDetail> inputs, ref List<viewgetDetail> outputs, ref object[] inputValues, ref int outputIndex, ref int dataIndex, ref object result, ref Type resultType, ref object resultObject, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object castTarget, ref Type castType, ref object castResult, ref MethodInfo genericMethod, ref object[] genericArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict scope, ref int inputIndex, ref bool hasArgs, ref PyTuple argsTuple, ref PyObject function, ref PyTuple callArgs, ref int itemCount, ref int itemIndex, ref PyObject returnValue, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent that, IGH_DataAccess DA)
        {
            // Inside the range this gives 1 * -12 + 238 = 226; past the end it gives 238. With two
            // outputs, index 1 gives 226 and index 2 gives 238.
            int nextStateValue = (outputIndex < that.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry.Count ? 1 : 0) * -12 + 238;
            state = nextStateValue;
        }

        /// <summary>
        /// Disposes the string enumerator used for the path scan, then writes nextState 4 and
        /// returns false. enumerator must be non-null here.
        /// </summary>
        private static bool DisposePathEnumerator(ref int state, ref int nextState, ref int exitState, Exception error, ref string prefix, ref object item, ref HashSet<string> seen, ref TasksTimeSpanParse lockState, ref IEnumerator<string> enumerator, ref string current, ref string normalized, ref bool added, CodeIDEPythonComponent that)
        {
            enumerator.Dispose();
            nextState = 4;
            return false;
        }

        /// <summary>
        /// Moves to the next item and chooses the next code from the new index.
        /// </summary>
        private static void AdvanceItemIndex(ref int state, ref int nextState, ref int exitState, Exception error, ref object lockObject, ref List<viewgetDetail> inputs, ref List<viewgetDetail> outputs, ref object[] inputValues, ref int outputIndex, ref int dataIndex, ref object result, ref Type resultType, ref object resultObject, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object castTarget, ref Type castType, ref object castResult, ref MethodInfo genericMethod, ref object[] genericArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict scope, ref int inputIndex, ref bool hasArgs, ref PyTuple argsTuple, ref PyObject function, ref PyTuple callArgs, ref int itemCount, ref int itemIndex, ref PyObject returnValue, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent that, IGH_DataAccess DA)
        {
            int nextIndex = itemIndex + 1;
            itemIndex = nextIndex;
            // While itemIndex stays below itemCount this gives 1 * -7 + 261 = 254; otherwise it
            // gives 261. With itemCount 0, the first step gives index 1 and code 261.
            int nextStateValue = (itemIndex < itemCount ? 1 : 0) * -7 + 261;
            state = nextStateValue;
        }

        /// <summary>
        /// Writes nextState 4 and exitState 724 and returns null; the paths list passes through its
        /// argument unchanged.
        /// </summary>
        private static List<string> LeavePathScan(ref int state, ref int nextState, ref int exitState, Exception error, ref List<string> paths, ref bool exists, ref string firstPath, ref object item, ref IEnumerator<string> enumerator, ref string assemblyPath, ref string candidate, ref string directory)
        {
            nextState = 4;
            exitState = 724;
            return null;
        }
        /// <summary>
        /// Branches on whether a name was supplied. It returns false without setting matches or
        /// comparison.
        /// </summary>
        private static bool CheckNameGiven(ref int state, ref int nextState, ref int exitState, Exception error, ref StringComparison comparison, ref bool matches, string displayName, string name)
        {
            int nameGiven;
            if (string.IsNullOrWhiteSpace(name))
                nameGiven = 0;
            else
                nameGiven = 1;
            // A null, empty or whitespace-only name gives 0 + 783 = 783; any other name gives 784.
            int nextStateValue = (nameGiven * 1) + 783;
            state = nextStateValue;

            return false;
        }

        /// <summary>
        /// Binds one Grasshopper input into the Python scope, under the input's Name as the key,
        /// then advances to the next input.
        /// </summary>
        private static void AssignScopeInput(ref int state, ref int nextState, ref int exitState, Exception error, ref object lockObject, ref List<viewgetDetail> inputs, ref List<viewgetDetail> outputs, ref object[] inputValues, ref int outputIndex, ref int dataIndex, ref object result, ref Type resultType, ref object resultObject, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object castTarget, ref Type castType, ref object castResult, ref MethodInfo genericMethod, ref object[] genericArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict scope, ref int inputIndex, ref bool hasArgs, ref PyTuple argsTuple, ref PyObject function, ref PyTuple callArgs, ref int itemCount, ref int itemIndex, ref PyObject returnValue, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent that, IGH_DataAccess DA)
        {
            // inputs and inputValues are read at the same index, so they must stay aligned and
            // inputValues must be at least as long as inputs. A repeated Name overwrites the
            // earlier entry in the dictionary.
            scope.SetItem(inputs[inputIndex].Name, inputValues[inputIndex].ToPython());
            int nextIndex = inputIndex + 1;

            inputIndex = nextIndex;


            // This uses the same codes as AdvanceInputIndex: 242 while inputs remain and 248 after
            // the last one.
            state = (inputIndex < inputs.Count ? 1 : 0) * -6 + 248;
        }
        
        /// <summary>
        /// Converts the Python return value to a managed object and writes it as a single item to
        /// output slot index. The same object is kept in the shared value argument. The
        /// list-related arguments are not used.
        /// </summary>
        private static void SetOutputValue(ref int state, ref int nextState, ref int exitState, Exception error, ref List<PyObject> pyItems, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object current, ref object value, PyObject ret, IGH_DataAccess DA, int index)
        {
            // Asking for typeof(object) leaves the choice of managed type to Python.NET's
            // conversion, so the item's type depends on what the Python code returned.
            object objData = ret.AsManagedObject(typeof(object));
            value = objData;
            DA.SetData(index, value);
            nextState = 0;
        }

        /// <summary>
        /// Disposes the Python scope dictionary and writes nextState 1. The shared scope argument
        /// still refers to the disposed object, so no later routine may read or write through it.
        /// </summary>
        private static void DisposeScope(ref int state, ref int nextState, ref int exitState, Exception error, ref object lockObject, ref List<viewgetDetail> inputs, ref List<viewgetDetail> outputs, ref object[] inputValues, ref int outputIndex, ref int dataIndex, ref object result, ref Type resultType, ref object resultObject, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object castTarget, ref Type castType, ref object castResult, ref MethodInfo genericMethod, ref object[] genericArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict scope, ref int inputIndex, ref bool hasArgs, ref PyTuple argsTuple, ref PyObject function, ref PyTuple callArgs, ref int itemCount, ref int itemIndex, ref PyObject returnValue, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent that, IGH_DataAccess DA)
        {
            scope.Dispose();
            nextState = 1;
        }
        /// <summary>
        /// Branches on whether a process object exists, then returns null.
        /// </summary>
        private static string CheckProcessStarted(ref int state, ref int nextState, ref int exitState, Exception error, ref System.Diagnostics.Process process, ref object context, ref Regex regex, ref IEnumerator matchEnumerator, ref string output, ref string path, ref string name, ref string version, ref string line, ref string text, ref IDisposable disposable)
        {
            int processMissing;
            if (process != null)
                processMissing = 0;
            else
                processMissing = 1;
            // A process gives 0 + 678 = 678; a null process gives 679.
            state = (processMissing * 1) + 678;

            return null;
        }
        /// <summary>
        /// Returns no task, with nextState 3. The caller receives null, not a completed Task.
        /// </summary>
        private static Task ReturnNoTask(ref int state, ref int nextState, ref int exitState, Exception error, ref object context, ref bool started, ref Task task, CodeIDEPythonComponent that)
        {
            nextState = 3;
            return null;
        }

        /// <summary>
        /// Returns the same paths list object, not a copy, and writes nextState 0.
        /// </summary>
        private static List<string> ReturnPathList(ref int state, ref int nextState, ref int exitState, Exception error, ref List<string> paths, ref bool exists, ref string path, ref object item, ref IEnumerator<string> enumerator, ref string current, ref string normalized, ref string fullPath)
        {
            List<string> result = paths;
            nextState = 0;
            return result;
        }

        /// <summary>
        /// Branches on whether the Python engine is already running, without taking the GIL.
        /// </summary>
        private static void CheckEngineInitialized(ref int state, ref int nextState, ref int exitState, Exception error, ref Py.GILState gil, CodeIDEPythonComponent that)
        {
            // An initialized engine gives 1 + 444 = 445; otherwise the code is 444.
            state = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 444;
        }
        /// <summary>
        /// Reads a member from target by calling the Target delegate of
        /// NotSpecifiedIdentifier.getDigestAlgorithmShortInlineBrTarget. The call passes that same
        /// object, then target and memberName, and the result is stored in memberValue. The routine
        /// then branches on another static member and returns null.
        /// </summary>
        private static List<viewgetDetail> ReadMemberValue(ref int state, ref int nextState, ref int exitState, Exception error, ref List<viewgetDetail> parameters, ref string source, ref string[] lines, ref object lineObject, ref string memberName, ref Py.GILState gil, ref object target, ref object module, ref object memberValue, ref IEnumerator lineEnumerator, ref object entry, ref object entryValue, ref string key, ref Dictionary<string, (string, string)> aliases, ref Regex regex, ref IEnumerator matchEnumerator, ref string line, ref string trimmed, ref string prefix, ref IDisposable disposable, ref Dictionary<string, (string, string)> typeMap, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int length, ref int offset, ref int end, ref object current, ref string alias, ref string typeName, ref bool isOutput, ref string description, ref string defaultValue, ref List<string> names, ref object nameObject, ref object typeObject, ref object accessObject, ref object hintObject, ref List<string> extraNames, ref object extraObject, ref object value, ref IEnumerator valueEnumerator, ref object valueItem, ref int mode, ref string text, ref bool isList, ref string label, CodeIDEPythonComponent that)
        {
            object memberResult = NotSpecifiedIdentifier.getDigestAlgorithmShortInlineBrTarget.Target(NotSpecifiedIdentifier.getDigestAlgorithmShortInlineBrTarget, target, memberName);
            memberValue = memberResult;
            int siteCreated;
            // The branch depends on whether NotSpecifiedIdentifier.IsVolatilesetDayNames has
            // already been assigned: null gives 60, and an assigned value gives 61.
            if (NotSpecifiedIdentifier.IsVolatilesetDayNames == null)
                siteCreated = 0;
            else
                siteCreated = 1;

            int nextStateValue = (siteCreated * 1) + 60;
            state = nextStateValue;

            return null;
        }
        
        /// <summary>
        /// Calls IDynamicMessageSinkSignedFile on the component and writes nextState 0.
        /// </summary>
        private static void RefreshComponent(ref int state, ref int nextState, ref int exitState, CodeIDEPythonComponent that)
        {
            that.IDynamicMessageSinkSignedFile();
            nextState = 0;
        }
        /// <summary>
        /// Branches on whether the current value is null, then returns null.
        /// </summary>
        private static List<viewgetDetail> CheckValueIsNull(ref int state, ref int nextState, ref int exitState, Exception error, ref List<viewgetDetail> parameters, ref string source, ref string[] lines, ref object lineObject, ref string memberName, ref Py.GILState gil, ref object target, ref object module, ref object memberValue, ref IEnumerator lineEnumerator, ref object entry, ref object entryValue, ref string key, ref Dictionary<string, (string, string)> aliases, ref Regex regex, ref IEnumerator matchEnumerator, ref string line, ref string trimmed, ref string prefix, ref IDisposable disposable, ref Dictionary<string, (string, string)> typeMap, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int length, ref int offset, ref int end, ref object current, ref string alias, ref string typeName, ref bool isOutput, ref string description, ref string defaultValue, ref List<string> names, ref object nameObject, ref object typeObject, ref object accessObject, ref object hintObject, ref List<string> extraNames, ref object extraObject, ref object value, ref IEnumerator valueEnumerator, ref object valueItem, ref int mode, ref string text, ref bool isList, ref string label, CodeIDEPythonComponent that)
        {
            // Because value is cast to dynamic, the == test is resolved at run time against the
            // value's actual type, including any == operator that type defines. A null value gives
            // 1 * 18 + 162 = 180; anything else gives 162.
            int nextStateValue = ((dynamic)value == null ? 1 : 0) * 18 + 162;
            state = nextStateValue;
            return null;
        }

        /// <summary>
        /// Branches on whether NotSpecifiedIdentifier.GetSystemTimeZonesBeginRead has been
        /// assigned. Null gives 113, and an assigned value gives 114.
        /// </summary>
        private static List<viewgetDetail> CheckCallSiteCreated(ref int state, ref int nextState, ref int exitState, Exception error, ref List<viewgetDetail> parameters, ref string source, ref string[] lines, ref object lineObject, ref string memberName, ref Py.GILState gil, ref object target, ref object module, ref object memberValue, ref IEnumerator lineEnumerator, ref object entry, ref object entryValue, ref string key, ref Dictionary<string, (string, string)> aliases, ref Regex regex, ref IEnumerator matchEnumerator, ref string line, ref string trimmed, ref string prefix, ref IDisposable disposable, ref Dictionary<string, (string, string)> typeMap, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int length, ref int offset, ref int end, ref object current, ref string alias, ref string typeName, ref bool isOutput, ref string description, ref string defaultValue, ref List<string> names, ref object nameObject, ref object typeObject, ref object accessObject, ref object hintObject, ref List<string> extraNames, ref object extraObject, ref object value, ref IEnumerator valueEnumerator, ref object valueItem, ref int mode, ref string text, ref bool isList, ref string label, CodeIDEPythonComponent that)
        {
            int siteCreated;
            if (NotSpecifiedIdentifier.GetSystemTimeZonesBeginRead == null)
                siteCreated = 0;
            else
                siteCreated = 1;
            state = (siteCreated * 1) + 113;
            return null;
        }

        /// <summary>
        /// Branches on the onlyIfChanged flag and returns default(PyRuntimeInfo); no runtime is
        /// looked up here.
        /// </summary>
        private static PyRuntimeInfo CheckOnlyIfChanged(ref int state, ref int nextState, ref int exitState, Exception error, ref object context, ref System.Diagnostics.Process process, ref string output, ref string separator, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo runtime, ref string[] args, ref PyRuntimeInfo found, ref string executable, ref string modules, ref Exception caught, ref string version, string basePath, bool onlyIfChanged, bool forceInProcess)
        {
            int changedOffset;
            // The offset is inverted: true gives 0 and the code 757, while false gives 1 and the
            // code 758.
            if (onlyIfChanged) changedOffset = 0; else changedOffset = 1;

            int nextStateValue = (changedOffset * 1) + 757;
            state = nextStateValue;

            return default;
        }

        /// <summary>
        /// Branches on whether that.StringToCoTaskMemAutoPermissionTokenFactory has items. With a
        /// count above zero, (1 - 1) * -1 * 2 + 37 = 37. With an empty collection, (0 - 1) * -1 * 2
        /// + 37 = 39.
        /// </summary>
        private static void CheckPendingItems(ref int state, ref int nextState, ref int exitState, ref object item, CodeIDEPythonComponent that)
        {
            state = (((that.StringToCoTaskMemAutoPermissionTokenFactory.Count > 0 ? 1 : 0) + -1) * -1 * 2) + 37;
        }
    }
}
