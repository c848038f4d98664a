/*
 * Holds single steps of several larger routines of CodeIDEPythonComponent: running a script
 * through Python.NET, checking a script's imports, walking up directories and enumerating paths to
 * find Python, matching file names with a regex, choosing a runtime, filtering lines and drawing
 * previews. Each static method does one small action on locals passed by ref, so the steps of one
 * routine share a single set of variables across calls. A step chooses what comes next by writing
 * state, or by writing block and resume, which the caller reads. Steps that hand back the
 * routine's value set block to 0 and return it; other steps return a fixed null or false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using GhostWriter.Properties;
using Grasshopper.Kernel;
using Python.Runtime;
using GH = Grasshopper;
using ParamDefinition = System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc;
using static GhostWriter.RhinoInside;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private static void DisposeLocalsBlock(ref int state, ref int block, ref int resume, Exception exception, ref object syncRoot,
            ref List<ParamDefinition> inputParams, ref List<ParamDefinition> outputParams, ref object[] argValues, ref int index, ref int count,
            ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo setMethod,
            ref object value, ref Type valueType, ref object result, ref MethodInfo getMethod, ref object[] getArgs, ref Py.GILState gil,
            ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int lineNumber, ref bool hasError, ref PyTuple argTuple, ref PyObject pyResult,
            ref PyTuple resultTuple, ref int itemIndex, ref int itemCount, ref PyObject item, ref PythonException pythonError, ref Exception error,
            CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Releases the Python dictionary of locals built for the script run; once disposed it
            // must not be read again by a later step.
            pyLocals.Dispose();
            block = 1;
        }

        private static bool ParseLinesEnterBlock(ref int state, ref int block, ref int resume, Exception exception, ref List<string> lines,
            ref object tempObject, ref string line, ref bool result, ref Exception error, string text, CodeIDEPythonComponent component)
        {
            // Only the next state is chosen here; the returned false is fixed and does not report
            // whether any lines were parsed.
            state = 385;
            return (false);
        }

        private static string GitInfoEndBlock(ref int state, ref int block, ref int resume, Exception exception, ref Process process,
            ref object output, ref Regex pattern, ref IEnumerator enumerator, ref string path, ref string fileName, ref string directory,
            ref string name, ref string version, ref string result, ref IDisposable disposable)
        {
            // Setting block to 0 while returning null hands back a null result for this routine
            // rather than a path or name.
            block = 0;
            return null;
        }

        private static string GitInfoDisposeBlock(ref int state, ref int block, ref int resume, Exception exception, ref Process process,
            ref object output, ref Regex pattern, ref IEnumerator enumerator, ref string path, ref string fileName, ref string directory,
            ref string name, ref string version, ref string result, ref IDisposable disposable)
        {
            // Releases the resource held in disposable before block moves on; a later step that
            // reads it would see a disposed object.
            disposable.Dispose();
            block = 3;
            return null;
        }

        private static string FindPythonLeaveBlockA(ref int state, ref int block, ref int resume, Exception exception, ref List<string> paths,
            ref string pythonPath, ref string directory, ref object output, ref string line, ref List<string>.Enumerator pathEnumerator,
            ref string candidate, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> lineEnumerator,
            ref string current, ref IEnumerator<string> fileEnumerator, ref string file, ref string result)
        {
            // block and resume are written together so the caller can leave the current region and
            // continue at the step given by resume.
            block = 3;
            resume = 657;
            return null;
        }

        private static string FindPythonParentDirectoryBlock(ref int state, ref int block, ref int resume, Exception exception, ref List<string> paths,
            ref string pythonPath, ref string directory, ref object output, ref string line, ref List<string>.Enumerator pathEnumerator,
            ref string candidate, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> lineEnumerator,
            ref string current, ref IEnumerator<string> fileEnumerator, ref string file, ref string result)
        {
            // Walks one directory level up per call, e.g. "C:\a\b" becomes "C:\a", then "C:\",
            // then null at the root.
            directory = Path.GetDirectoryName(directory);
            // Both null and empty count as the top, so a relative name with no directory part also
            // stops the upward search.
            if (string.IsNullOrEmpty(directory)) { state = 626; } else { state = 625; }
            return null;
        }

        private static void CopyScriptToClipboardBlock(ref int state, ref int block, ref int resume, CodeIDEPythonComponent component)
        {
            // Copies the whole script text to the Windows clipboard; Clipboard.SetText throws for
            // a null or empty string and needs an STA thread.
            System.Windows.Forms.Clipboard.SetText(component.ScriptCode);
            block = 0;
        }

        private static bool CheckPackagesNextImportBlock(ref int state, ref int block, ref int resume, Exception exception, ref string scriptFile,
            ref string code, ref HashSet<string> packageNames, ref Py.GILState gil, ref object importlib, ref object module, ref object spec,
            ref object finder, ref IEnumerator importEnumerator, ref object importItem, ref IEnumerator nameEnumerator, ref object name,
            ref string packageName, ref IDisposable disposable, ref int index, ref string missingName, ref bool allInstalled,
            ref string missingPackageNames, CodeIDEPythonComponent component)
        {
            // missingName is set to the current import before it is added.
            missingName = importEnumerator.Current?.ToString();
            // Runs while importEnumerator is already positioned on an item, so the name is read
            // before MoveNext advances it; a null item yields a null name.
            SerializationMissingKeysgetByteLength(packageNames, missingName);
            // When MoveNext returns false the import list is exhausted and the routine moves to
            // its closing state instead of handling another import.
            if (importEnumerator.MoveNext()) { state = 322; } else { state = 349; }
            return (false);
        }

        private static string LoadAgentsScriptBlock(ref int state, ref int block, ref int resume)
        {
            // Decodes the embedded def_AGENTS_py resource as UTF-8 text and trims surrounding
            // whitespace before returning it as the script source.
            string ghWriterCoreScript = System.Text.Encoding.UTF8.GetString(Resources.def_AGENTS_py).Trim();
            block = 0;
            return (ghWriterCoreScript);
        }

        private static string FindPythonEndBlock(ref int state, ref int block, ref int resume, Exception exception, ref List<string> paths,
            ref string pythonPath, ref string directory, ref object output, ref string line, ref List<string>.Enumerator pathEnumerator,
            ref string candidate, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> lineEnumerator,
            ref string current, ref IEnumerator<string> fileEnumerator, ref string file, ref string result)
        {
            block = 1;
            return null;
        }

        private static List<string> CollectLinesMoveNextBlock(ref int state, ref int block, ref int resume, Exception exception, ref object tempObject,
            ref string text, ref List<string> result, ref HashSet<string> seen, ref string[] lines, ref int lineIndex, ref string line,
            ref List<string>.Enumerator enumerator, ref string current, CodeIDEPythonComponent component)
        {
            // Advances the list enumerator; true goes to the step that handles the current entry,
            // false to the step after the loop.
            if (enumerator.MoveNext()) { state = 731; } else { state = 734; }
            return null;
        }

        private static Grasshopper.Kernel.GH_Exposure ExposureBlock(ref int state, ref int block, ref int resume)
        {
            block = 0;
            // Grasshopper keeps components with hidden exposure out of the ribbon toolbar, so this
            // component is not offered in its panels.
            return (Grasshopper.Kernel.GH_Exposure.hidden);
        }

        private static CodeIDEPythonComponent.EnumFilesTypeLoadExceptionHolder SelectRuntimeReturnPreferredBlock(ref int state, ref int block, ref int resume,
            ref CodeIDEPythonComponent.getIsVisibleAddIdentity closure, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object tempObject,
            ref CodeIDEPythonComponent.PyRuntimeInfo preferred, ref CodeIDEPythonComponent.PyRuntimeInfo fallback, ref CodeIDEPythonComponent.PyRuntimeInfo selected,
            ref string errorMessage, CodeIDEPythonComponent.DISPPARAMSSpaceSeparator options, CodeIDEPythonComponent component)
        {
            // Pairs the preferred runtime with a null second member, so the result carries no
            // error message on this path.
            CodeIDEPythonComponent.EnumFilesTypeLoadExceptionHolder result = new CodeIDEPythonComponent.EnumFilesTypeLoadExceptionHolder(preferred, null);
            block = 0;
            return (result);
        }

        private static void CheckRhinoPythonPathBlock(ref int state, ref int block, ref int resume,
            ref CodeIDEPythonComponent.EnumFilesTypeLoadExceptionHolder lookup, ref object tempObject, CodeIDEPythonComponent component)
        {
            // Branches on whether the static rhinoPyPath from RhinoInside has been set; a null
            // path leads to a different state than a set one.
            if (rhinoPyPath == null) { state = 543; } else { state = 544; }
        }

        private static void EmptyEndBlock(ref int state, ref int block, ref int resume) { block = 0; }

        private static void AwaitInitializationBlock(ref int state, ref int block, ref int resume, Exception exception, ref Task task,
            ref object tempObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception initError, ref Exception error, ref string message,
            CodeIDEPythonComponent component)
        {
            // GetResult blocks the calling thread until the task completes and rethrows its
            // exception directly rather than wrapped in an AggregateException.
            awaiter = task.GetAwaiter();
            awaiter.GetResult();
            // After initialization finishes, the static pyRuntimeInfo decides the next step; a
            // null value means no runtime was recorded.
            if (pyRuntimeInfo == null) { state = 207; } else { state = 208; }
        }

        private static List<ParamDefinition> AddDefinitionBlock(ref int state, ref int block, ref int resume, Exception exception,
            ref List<ParamDefinition> results, ref string source, ref string[] lines, ref object tempObject, ref string text, ref Py.GILState gil,
            ref object module, ref object function, ref object pyItems, ref IEnumerator itemEnumerator, ref object argument, ref object callResult,
            ref string name, ref Dictionary<string, (string, string)> definitions, ref Regex pattern, ref IEnumerator matchEnumerator,
            ref string key, ref string typeName, ref string description, ref IDisposable disposable,
            ref Dictionary<string, (string, string)> parsedDefinitions, ref bool found, ref string[] definitionLines, ref int lineIndex,
            ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object entry, ref string entryName,
            ref string entryType, ref bool isList, ref string access, ref string hint, ref List<string> names, ref object pyName, ref object pyType,
            ref object pyAccess, ref object pyHint, ref List<string> hints, ref object current, ref object next, ref IEnumerator enumerator,
            ref object element, ref int elementIndex, ref string elementName, ref bool isValid, ref string message, CodeIDEPythonComponent component)
        {
            // If the same name (group 1) is defined twice, the later entry replaces the
            // earlier one. Groups 2 and 3 are stored together as the value tuple.
            parsedDefinitions[match.Groups[1].Value] = (match.Groups[2].Value, match.Groups[3].Value);
            // Moves to the next definition line; with three lines, index 2 becomes 3, which fails
            // the bound check and leaves the loop.
            lineIndex = lineIndex + 1;
            if (lineIndex < definitionLines.Length) { state = 82; } else { state = 89; }
            return null;
        }

        private static string MatchFileNameBlock(ref int state, ref int block, ref int resume, Exception exception, ref Process process,
            ref object output, ref Regex pattern, ref IEnumerator enumerator, ref string path, ref string fileName, ref string directory,
            ref string name, ref string version, ref string result, ref IDisposable disposable)
        {
            // Only the file name part is tested, so directory names in the path can never satisfy
            // the pattern.
            fileName = Path.GetFileName(path);
            // A matching name goes to one state and any other name to another, letting the loop
            // skip files that do not fit the pattern.
            if (pattern.IsMatch(fileName)) { state = 666; } else { state = 671; }
            return null;
        }

        private static string GitInfoLeaveBlockA(ref int state, ref int block, ref int resume, Exception exception, ref Process process,
            ref object output, ref Regex pattern, ref IEnumerator enumerator, ref string path, ref string fileName, ref string directory,
            ref string name, ref string version, ref string result, ref IDisposable disposable)
        {
            // Leaves the current region through block 5; resume records where the routine
            // continues afterwards.
            block = 5; resume = 680; return null;
        }

        private static string FindPythonLeaveBlockB(ref int state, ref int block, ref int resume, Exception exception, ref List<string> paths,
            ref string pythonPath, ref string directory, ref object output, ref string line, ref List<string>.Enumerator pathEnumerator,
            ref string candidate, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> lineEnumerator,
            ref string current, ref IEnumerator<string> fileEnumerator, ref string file, ref string result)
        {
            block = 3; resume = 652; return null;
        }

        private static List<string> CollectLinesJumpBlock(ref int state, ref int block, ref int resume, Exception exception, ref object tempObject,
            ref string text, ref List<string> result, ref HashSet<string> seen, ref string[] lines, ref int lineIndex, ref string line,
            ref List<string>.Enumerator enumerator, ref string current, CodeIDEPythonComponent component)
        {
            // An unconditional jump: no locals change, only the next state is set.
            state = 733;
            return null;
        }

        private static string CheckScriptPathBlock(ref int state, ref int block, ref int resume, ref object tempObject, ref string result,
            CodeIDEPythonComponent component)
        {
            // MulticastDelegateSid is read as the script file path; the check below compares it
            // with a string built from an empty char array.
            string scriptFilePath = component.MulticastDelegateSid;
            char[] emptyChars = new char[0];
            tempObject = emptyChars;
            // A null path is not equal to that empty string, so null takes the same branch as a
            // non-empty path.
            if (scriptFilePath != new string(emptyChars)) { state = 14; } else { state = 15; }
            return null;
        }

        private static void RunScriptLeaveBlock(ref int state, ref int block, ref int resume, Exception exception, ref object syncRoot,
            ref List<ParamDefinition> inputParams, ref List<ParamDefinition> outputParams, ref object[] argValues, ref int index, ref int count,
            ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo setMethod,
            ref object value, ref Type valueType, ref object result, ref MethodInfo getMethod, ref object[] getArgs, ref Py.GILState gil,
            ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int lineNumber, ref bool hasError, ref PyTuple argTuple, ref PyObject pyResult,
            ref PyTuple resultTuple, ref int itemIndex, ref int itemCount, ref PyObject item, ref PythonException pythonError, ref Exception error,
            CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Leaves the script-run region with block 4, and resume selects the step that runs
            // after leaving.
            block = 4;
            resume = 276;
        }

        private static List<string> SkipListJumpBlock(ref int state, ref int block, ref int resume, Exception exception, ref List<string> result,
            ref bool skip, ref string text, ref object tempObject, ref IEnumerator<string> lineEnumerator, ref string line, ref string trimmed,
            ref string current)
        {
            state = 707;
            return null;
        }

        private static bool DrawPreviewEnterBlock(ref int state, ref int block, ref int resume, Exception exception, ref Py.GILState gil,
            ref PyObject drawFunction, ref PyObject callResult, ref bool handled, CodeIDEPythonComponent component, PyObject pyArgs,
            IGH_PreviewArgs previewArgs)
        {
            // handled is set before leaving so the caller can tell that preview drawing took
            // place; the returned false is fixed and is not that outcome.
            handled = true;
            block = 1;
            resume = 435;
            return (false);
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo SetPythonDllPathBlock(ref int state, ref int block, ref int resume, Exception exception,
            ref object tempObject, ref Process process, ref string output, ref string error, ref CodeIDEPythonComponent.PyRuntimeInfo candidate,
            ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string dllPath, ref string version, ref Exception lookupError,
            ref string message, string pythonPath, bool isRhinoInside, bool verbose)
        {
            // Stores the located DLL path on the runtime record; a ref parameter updates the
            // caller's variable even if PyRuntimeInfo is a value type.
            runtime.PythonDllPath = dllPath;
            state = 756;
            return null;
        }

        private static CodeIDEPythonComponent.EnumFilesTypeLoadExceptionHolder SelectRuntimeReturnFirstBlock(ref int state, ref int block, ref int resume,
            ref CodeIDEPythonComponent.getIsVisibleAddIdentity closure, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object tempObject,
            ref CodeIDEPythonComponent.PyRuntimeInfo preferred, ref CodeIDEPythonComponent.PyRuntimeInfo fallback, ref CodeIDEPythonComponent.PyRuntimeInfo selected,
            ref string errorMessage, CodeIDEPythonComponent.DISPPARAMSSpaceSeparator options, CodeIDEPythonComponent component)
        {
            // Indexes the first runtime, so the list must hold at least one entry here or List
            // throws ArgumentOutOfRangeException.
            CodeIDEPythonComponent.EnumFilesTypeLoadExceptionHolder result = new CodeIDEPythonComponent.EnumFilesTypeLoadExceptionHolder(runtimes[0], null);
            block = 0;
            return (result);
        }

        private static List<string> SkipListDisposeBlock(ref int state, ref int block, ref int resume, Exception exception, ref List<string> result,
            ref bool skip, ref string text, ref object tempObject, ref IEnumerator<string> lineEnumerator, ref string line, ref string trimmed,
            ref string current)
        {
            // Disposing the line enumerator ends the iteration over the text; block 2 then carries
            // control out of the loop region.
            lineEnumerator.Dispose();
            block = 2;
            return null;
        }

        private static string GitInfoLeaveBlockB(ref int state, ref int block, ref int resume, Exception exception, ref Process process,
            ref object output, ref Regex pattern, ref IEnumerator enumerator, ref string path, ref string fileName, ref string directory,
            ref IDisposable disposable)
        {
            block = 5; resume = 619; return null;
        }

        private static void RunScriptEndBlock(ref int state, ref int block, ref int resume, Exception exception, ref object syncRoot,
            ref List<ParamDefinition> inputParams, ref List<ParamDefinition> outputParams, ref object[] argValues, ref int index, ref int count,
            ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo setMethod,
            ref object value, ref Type valueType, ref object result, ref MethodInfo getMethod, ref object[] getArgs, ref Py.GILState gil,
            ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int lineNumber, ref bool hasError, ref PyTuple argTuple, ref PyObject pyResult,
            ref PyTuple resultTuple, ref int itemIndex, ref int itemCount, ref PyObject item, ref PythonException pythonError, ref Exception error,
            CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            block = 1;
        }

        private static string GitInfoCopyPathBlock(ref int state, ref int block, ref int resume, Exception exception, ref Process process,
            ref object output, ref Regex pattern, ref IEnumerator enumerator, ref string path, ref string fileName, ref string directory,
            ref IDisposable disposable)
        {
            // The current path is copied into directory before leaving through block 5, so the
            // step at resume sees it.
            directory = path;
            block = 5;
            resume = 620;
            return null;
        }

        private static bool CheckPackagesStartBlock(ref int state, ref int block, ref int resume, Exception exception, ref string scriptFile,
            ref string code, ref HashSet<string> packageNames, ref Py.GILState gil, ref object importlib, ref object module, ref object spec,
            ref object finder, ref IEnumerator importEnumerator, ref object importItem, ref IEnumerator nameEnumerator, ref object name,
            ref string packageName, ref IDisposable disposable, ref int index, ref string missingName, ref bool allInstalled,
            ref string missingPackageNames, CodeIDEPythonComponent component)
        {
            // Reset first so that names left from an earlier check are never reported for this
            // script.
            missingPackageNames = string.Empty;
            // File.Exists returns false for a null, empty or missing path instead of throwing, so
            // every such case takes the second branch.
            scriptFile = component.GetScriptFilePath();
            if (File.Exists(scriptFile)) { state = 312; } else { state = 313; }
            return (false);
        }

        private static List<string> SkipListContainsBlock(ref int state, ref int block, ref int resume, Exception exception, ref List<string> result,
            ref bool skip, ref string text, ref object tempObject, ref IEnumerator<string> lineEnumerator, ref string line, ref string trimmed,
            ref string current)
        {
            // List.Contains scans the whole result list, so a line already collected takes the
            // other branch and is not added twice.
            if (result.Contains(line)) { state = 713; } else { state = 712; }
            return null;
        }

        private static string CheckProcessBlock(ref int state, ref int block, ref int resume, Exception exception, ref Process process,
            ref object output, ref Regex pattern, ref IEnumerator enumerator, ref string path, ref string fileName, ref string directory,
            ref string name, ref string version, ref string result, ref IDisposable disposable)
        {
            // A null process means no process was obtained, so the routine takes a different path
            // and does not read from it.
            if (process != null) { state = 678; } else { state = 679; }
            return null;
        }

        private static bool DrawPreviewEndBlock(ref int state, ref int block, ref int resume, Exception exception, ref Py.GILState gil,
            ref PyObject drawFunction, ref PyObject callResult, ref bool handled, CodeIDEPythonComponent component, PyObject pyArgs,
            IGH_PreviewArgs previewArgs)
        {
            // Ends the preview routine with false as its value, reporting that the draw was not
            // handled.
            bool flag = false; block = 0; return (flag);
        }

        private static void CheckParamAccessBlock(ref int state, ref int block, ref int resume, Exception exception, ref object syncRoot,
            ref List<ParamDefinition> inputParams, ref List<ParamDefinition> outputParams, ref object[] argValues, ref int index, ref int count,
            ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo setMethod,
            ref object value, ref Type valueType, ref object result, ref MethodInfo getMethod, ref object[] getArgs, ref Py.GILState gil,
            ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int lineNumber, ref bool hasError, ref PyTuple argTuple, ref PyObject pyResult,
            ref PyTuple resultTuple, ref int itemIndex, ref int itemCount, ref PyObject item, ref PythonException pythonError, ref Exception error,
            CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Reads the access mode of the input parameter at index; list access and any other
            // access lead to different states, and an index past the end throws.
            if (component.CopyToAsyncInternaldTypeLibTypeAttribute[index].Access == GH_ParamAccess.list) { state = 232; } else { state = 233; }
        }
    }
}
