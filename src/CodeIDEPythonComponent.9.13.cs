/*
 * Breaks several routines of the Python script component into small static steps that share one
 * set of working values passed by ref. The routines cover searching directories, scanning entries
 * against a file-name pattern, vetting a runtime's version, bitness and OpenSSL version, reading
 * script hints, binding inputs into Python locals, drawing previews and bounding boxes under the
 * GIL, and scheduling refreshes. Each step does one action or test and writes the next step number
 * into state, usually as flag * offset + base, so a true or false result picks one of two numbers.
 * Steps that stop set exitKind, some also naming resumeAt, and return any result.
 */
using GhostWriter.Properties;
using Grasshopper;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Special;
using Python.Runtime;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects.Tables;
using Rhino.Geometry;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Grasshopper.Kernel.Parameters;
using Rhino.Display;
using static GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo;
namespace GhostWriter{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent{

        /// <summary>
        /// Climbs one level in the directory search. The many ref parameters are the search's
        /// shared working values, and this step reads and writes only directory and state.
        /// </summary>
        private static string MoveToParentDirectory(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref List<string> candidates, ref string result, ref string directory, ref object boxed, ref string candidate, ref List<string>.Enumerator candidateListEnumerator, ref string entry, ref string[] parts, ref int index, ref string searchRoot, ref System.Collections.Generic.IEnumerator<string> subdirectoryEnumerator, ref string subdirectory, ref System.Collections.Generic.IEnumerator<string> fileEnumerator, ref string file, ref string fileName){
            // Path.GetDirectoryName goes up one level, so "C:\tools\py" becomes "C:\tools". A root
            // such as "C:\" has no parent and yields null.
            directory = System.IO.Path.GetDirectoryName(directory);
            // A null or empty directory gives 1*1+625 = 626, the branch for having no parent left.
            // Any other directory gives 625.
            state = (string.IsNullOrEmpty(directory) ? 1 : 0) * 1 + 625;
            return default;
        }

        /// <summary>
        /// Leaves the process scan with exitKind 3 and resumeAt 619 and returns no value. Whatever
        /// is in result stays there for the step at 619.
        /// </summary>
        private static string LeaveProcessScan(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref System.Diagnostics.Process process, ref object output, ref Regex pattern, ref System.Collections.IEnumerator entryEnumerator, ref string path, ref string fileName, ref string result, ref System.IDisposable disposable){
            exitKind = 3;
            resumeAt = 619;
            return default;
        }

        /// <summary>
        /// Forwards one queued message to the component and then advances the enumerator. Current
        /// must already point at an element, so MoveNext must have returned true before this step.
        /// </summary>
        private static void ReportNextRuntimeMessage(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component){
            message = messageEnumerator.Current;
            // Item1 is the message level and Item2 its text. Both go straight to
            // AddRuntimeMessage, so the tuples appear on the component in list order.
            component.AddRuntimeMessage(message.Item1, message.Item2);
            // A further message gives 1*-2+284 = 282 and the end of the list gives 284, so the
            // list is drained one tuple per step.
            state = (messageEnumerator.MoveNext() ? 1 : 0) * -2 + 284;
        }

        /// <summary>
        /// Decides whether two paths name the same location by expanding both to full paths first.
        /// This makes "C:\a\..\b" and "C:\b" compare equal.
        /// </summary>
        private static bool ComparePaths(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref System.StringComparison comparison, ref bool same, string left, string right){
            comparison = StringComparison.Ordinal;
            // Ordinal comparison is case-sensitive, so "C:\Py" and "c:\py" count as different. The
            // outcome is stored in same rather than returned.
            same = string.Equals(System.IO.Path.GetFullPath(left), System.IO.Path.GetFullPath(right), comparison);
            // Hands control to step 789 with exitKind 5 instead of returning. The answer stays in
            // same, which ReturnComparison is the step that returns.
            exitKind = 5;
            resumeAt = 789;
            return default;
        }

        /// <summary>
        /// Ends the GIL-guarded block with exitKind 0. gil is left untouched here, so releasing the
        /// lock is not part of this step.
        /// </summary>
        private static void ExitGilBlock(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref Py.GILState gil, CodeIDEPythonComponent component){
            exitKind = 0;
        }

        /// <summary>
        /// Final step of the process scan: returns the value accumulated in result with exitKind 0.
        /// </summary>
        private static string ReturnProcessResult(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref System.Diagnostics.Process process, ref object output, ref Regex pattern, ref System.Collections.IEnumerator entryEnumerator, ref string path, ref string fileName, ref string line, ref string version, ref string result, ref string found, ref System.IDisposable disposable){
            string processResult = result;
            exitKind = 0;
            return processResult;
        }

        /// <summary>
        /// Releases the Python GIL held in gil, then exits with kind 4. drawn and result are left
        /// as they are.
        /// </summary>
        private static bool ReleasePreviewGil(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref Py.GILState gil, ref PyObject result, ref PyObject function, ref bool drawn, CodeIDEPythonComponent component, PyObject argument, IGH_PreviewArgs previewArgs){
            // Disposing a Py.GILState releases the lock taken by Py.GIL(). Without it, other
            // threads could not enter Python.
            gil.Dispose();
            exitKind = 4;
            return default;
        }

        /// <summary>
        /// Reads the line number of the current syntax node, then branches on whether
        /// getActorgetReflectionEmit is set.
        /// </summary>
        private static List<SignalRequireParenthesis> ReadNodeLineNumber(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref List<SignalRequireParenthesis> signals, ref string code, ref string[] codeLines, ref object boxedLines, ref string codeLine, ref Py.GILState gil, ref object astModule, ref object tree, ref object walker, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeName, ref string nodeType, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref Regex hintPattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable matchDisposable, ref Dictionary<string, ValueTuple<string, string>> hints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int lineIndex, ref int depth, ref object argument, ref string argumentName, ref string annotation, ref bool isList, ref string typeName, ref string accessName, ref List<string> inputNames, ref object lineNumber, ref object target, ref object value, ref object argumentList, ref List<string> outputNames, ref object outputTarget, ref object outputValue, ref System.Collections.IEnumerator outputEnumerator, ref object outputItem, ref int outputIndex, ref string outputName, ref bool isOptional, ref string description, CodeIDEPythonComponent component){
            // Calls the delegate in the Target of DesktopDirectorySparselyPopulatedArrayFragment,
            // passing that holder itself and node. The result is kept as an object.
            object nodeLine = CodeIDEPythonComponent.HasFlagCurrencyDecimalDigits.DesktopDirectorySparselyPopulatedArrayFragment.Target(CodeIDEPythonComponent.HasFlagCurrencyDecimalDigits.DesktopDirectorySparselyPopulatedArrayFragment, node);
            lineNumber = nodeLine;
            int missing;
            // A null getActorgetReflectionEmit gives state 110 and a set one gives 111.
            if(CodeIDEPythonComponent.HasFlagCurrencyDecimalDigits.getActorgetReflectionEmit==null)missing=0;else{missing=1;
            }
            state = missing * 1 + 110;
            return default;
        }

        /// <summary>
        /// Exits the error handler with exitKind 0. syncRoot, message, details and error are not
        /// changed here.
        /// </summary>
        private static void ExitErrorHandler(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref System.Object syncRoot, ref string message, ref string details, ref System.Exception error, CodeIDEPythonComponent component){
            exitKind = 0;
        }

        /// <summary>
        /// Tests whether a file enumerator exists before files are walked.
        /// </summary>
        private static string CheckFileEnumerator(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref List<string> candidates, ref string result, ref string directory, ref object boxed, ref string candidate, ref List<string>.Enumerator candidateListEnumerator, ref string entry, ref string[] parts, ref int index, ref string searchRoot, ref System.Collections.Generic.IEnumerator<string> subdirectoryEnumerator, ref string subdirectory, ref System.Collections.Generic.IEnumerator<string> fileEnumerator, ref string file, ref string fileName){
            int missing;if(fileEnumerator!=null)missing=0;else{missing=1;
            }
            // A null fileEnumerator gives 646 and a present one gives 645.
            state = missing * 1 + 645;
            return default;
        }

        /// <summary>
        /// Tests whether the buffer's capacity can hold the text length.
        /// </summary>
        private static string CheckBufferSize(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref uint length, ref uint capacity, ref nint buffer, ref string text, ref string fallback, ref object scratch, ref string result){
            // Capacity below length gives 1*-11+598 = 587; for example, capacity 128 with length
            // 200. Capacity equal to or above length gives 598. Both are unsigned, so negative
            // sizes cannot occur.
            state = (capacity < length ? 1 : 0) * -11 + 598;
            return default;
        }

        /// <summary>
        /// Leaves Solve with exitKind 0. It neither disposes gil nor touches locals or any results.
        /// </summary>
        private static void ExitSolve(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref object syncRoot, ref List<SignalRequireParenthesis> inputs, ref List<SignalRequireParenthesis> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object item, ref Type listType, ref object list, ref MethodInfo getDataList, ref object[] getArguments, ref MethodInfo getData, ref object dataItem, ref Type itemType, ref object goo, ref MethodInfo setData, ref object[] setArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int index, ref bool succeeded, ref PyTuple callArguments, ref PyObject callResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, IGH_DataAccess access){
            exitKind = 0;
        }

        /// <summary>
        /// Starts the clipping-box computation by resetting box to BoundingBox.Empty. Any exit
        /// before a box is computed then leaves the caller an empty box rather than a stale one.
        /// </summary>
        private static bool BeginClippingBox(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref PyObject function, ref Py.GILState gil, ref PyObject result, ref object boxedResult, ref BoundingBox itemBox, ref object item, ref bool ok, ref BoundingBox box, CodeIDEPythonComponent component){
            box = BoundingBox.Empty;
            // A null LocalApplicationDataHashCollisionThreshold gives 400 and a set one gives 399.
            int missing;if(component.LocalApplicationDataHashCollisionThreshold!=null)missing=0;else{missing=1;
            }
            state = missing * 1 + 399;
            return default;
        }

        /// <summary>
        /// Ends the process scan by returning null with exitKind 0, ignoring whatever is held in
        /// result.
        /// </summary>
        private static string ReturnNoProcessResult(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref System.Diagnostics.Process process, ref object output, ref Regex pattern, ref System.Collections.IEnumerator entryEnumerator, ref string path, ref string fileName, ref string result, ref System.IDisposable disposable){
            exitKind = 0;
            return null;
        }

        /// <summary>
        /// First runtime check: clears reason, then branches on the bitness of the running process.
        /// </summary>
        private static bool CheckProcessBitness(ref int state, ref int exitKind, ref int resumeAt, ref object scratch, ref System.Version pythonVersion, ref System.Version sslVersion, ref string reason, CodeIDEPythonComponent.PyRuntimeInfo runtime){
            char[] chars = new char[0];
            scratch = chars;
            reason = new string(chars);
            // A 64-bit process gives 763 and a 32-bit process gives 762, so bitness decides which
            // check comes next.
            state = (System.Environment.Is64BitProcess ? 1 : 0) * 1 + 762;
            return default;
        }

        /// <summary>
        /// Leaves the asynchronous run with exitKind 4 and resumeAt 220. task, awaiter and gil are
        /// left as they are.
        /// </summary>
        private static void LeaveAsyncRun(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref System.Threading.Tasks.Task task, ref object syncRoot, ref TaskAwaiter awaiter, ref Py.GILState gil, ref System.Exception error, ref System.Exception innerError, ref string message, CodeIDEPythonComponent component){
            exitKind = 4;
            resumeAt = 220;
        }

        /// <summary>
        /// Starts walking the immediate subdirectories of searchRoot in descending order of a key.
        /// </summary>
        private static string EnumerateSubdirectories(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref List<string> candidates, ref string result, ref string directory, ref object boxed, ref string candidate, ref List<string>.Enumerator candidateListEnumerator, ref string entry, ref string[] parts, ref int index, ref string searchRoot, ref System.Collections.Generic.IEnumerator<string> subdirectoryEnumerator, ref string subdirectory, ref System.Collections.Generic.IEnumerator<string> fileEnumerator, ref string file, ref string fileName){
            // The key selector is created on first use and kept in the static
            // BinaryWriterXmlNameSpace field, so later searches reuse the same delegate.
            // Directory.GetDirectories lists only the top level and throws if searchRoot does not
            // exist.
            subdirectoryEnumerator = Enumerable.OrderByDescending(Directory.GetDirectories(searchRoot), CodeIDEPythonComponent.getMemberlprgelemdescParam.BinaryWriterXmlNameSpace ?? (CodeIDEPythonComponent.getMemberlprgelemdescParam.BinaryWriterXmlNameSpace = new Func<string, string>(CodeIDEPythonComponent.getMemberlprgelemdescParam.SafeArraySubTypeEuropeanNumberSeparator.arrayIndexFreeHString))).GetEnumerator();
            // Goes to 635 unconditionally.
            state = 635;
            return default;
        }

        /// <summary>
        /// Tests whether the attribute read from module under name can be called.
        /// </summary>
        private static PyObject CheckCallable(ref int state, ref int exitKind, ref int resumeAt, ref PyObject attribute, PyModule module, string name){
            int notCallable;if(attribute.IsCallable())notCallable=0;else{notCallable=1;
            }
            // A callable attribute gives 441 and any other gives 442. DisposeAttribute is the step
            // that releases an attribute and returns null.
            state = notCallable * 1 + 441;
            return default;
        }

        /// <summary>
        /// Leaves signal parsing with exitKind 1 and resumeAt 150. signals keeps whatever was built
        /// so far.
        /// </summary>
        private static List<SignalRequireParenthesis> LeaveSignalParse(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref List<SignalRequireParenthesis> signals, ref string code, ref string[] codeLines, ref object boxedLines, ref string codeLine, ref Py.GILState gil, ref object astModule, ref object tree, ref object walker, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeName, ref string nodeType, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref Regex hintPattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable matchDisposable, ref Dictionary<string, ValueTuple<string, string>> hints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int lineIndex, ref int depth, ref object argument, ref string argumentName, ref string annotation, ref bool isList, ref string typeName, ref string accessName, ref List<string> inputNames, ref object lineNumber, ref object target, ref object value, ref object argumentList, ref List<string> outputNames, ref object outputTarget, ref object outputValue, ref System.Collections.IEnumerator outputEnumerator, ref object outputItem, ref int outputIndex, ref string outputName, ref bool isOptional, ref string description, CodeIDEPythonComponent component){
            exitKind = 1;
            resumeAt = 150;
            return default;
        }

        /// <summary>
        /// Tests only the file name of path, not its folders, against pattern.
        /// </summary>
        private static string MatchFileName(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref System.Diagnostics.Process process, ref object output, ref Regex pattern, ref System.Collections.IEnumerator entryEnumerator, ref string path, ref string fileName, ref string line, ref string version, ref string result, ref string found, ref System.IDisposable disposable){
            fileName = System.IO.Path.GetFileName(path);
            int noMatch;if(pattern.IsMatch(fileName))noMatch=0;else{noMatch=1;
            }
            // A match gives 666 and no match gives 1*5+666 = 671.
            state = noMatch * 5 + 666;
            return default;
        }

        /// <summary>
        /// Compares code with the text held in GetScopeSpinLockFastPathFailed to tell whether the
        /// script changed.
        /// </summary>
        private static void CompareCode(ref int state, ref int exitKind, ref int resumeAt, ref string code, ref bool changed, ref string previousCode, CodeIDEPythonComponent component){
            // The ordinal comparison treats any character difference, including letter case or
            // trailing whitespace, as a change.
            int different;if(string.Equals(code, component.GetScopeSpinLockFastPathFailed, System.StringComparison.Ordinal))different=0;else{different=1;
            }
            // Equal code gives 392 and different code gives 393. changed and previousCode are not
            // set in this step.
            state = different * 1 + 392;
        }

        /// <summary>
        /// Prepares to dispose the entry enumerator. A non-generic IEnumerator may or may not
        /// implement IDisposable, hence the cast with as.
        /// </summary>
        private static string DisposeEntryEnumerator(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref System.Diagnostics.Process process, ref object output, ref Regex pattern, ref System.Collections.IEnumerator entryEnumerator, ref string path, ref string fileName, ref string line, ref string version, ref string result, ref string found, ref System.IDisposable disposable){
            disposable = entryEnumerator as System.IDisposable;
            int missing;if(disposable!=null)missing=0;else{missing=1;
            }
            // A disposable enumerator gives 674 and a non-disposable one gives 675.
            state = missing * 1 + 674;
            return default;
        }

        /// <summary>
        /// Advances the process scan to its next entry.
        /// </summary>
        private static string MoveToNextEntry(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref System.Diagnostics.Process process, ref object output, ref Regex pattern, ref System.Collections.IEnumerator entryEnumerator, ref string path, ref string fileName, ref string result, ref System.IDisposable disposable){
            // Another entry gives 1*-4+609 = 605, and the end of the entries gives 609.
            state = (entryEnumerator.MoveNext() ? 1 : 0) * -4 + 609;
            return default;
        }

        /// <summary>
        /// Tests pythonVersion against the 3.7 minimum.
        /// </summary>
        private static bool CheckMinimumPythonVersion(ref int state, ref int exitKind, ref int resumeAt, ref object scratch, ref System.Version pythonVersion, ref System.Version sslVersion, ref string reason, CodeIDEPythonComponent.PyRuntimeInfo runtime){
            // System.Version compares component by component. So 3.6.9 gives 768, while 3.7.0 and
            // 3.11 are not below 3.7 and give 767.
            state = (pythonVersion < new System.Version(3, 7) ? 1 : 0) * 1 + 767;
            return default;
        }

        /// <summary>
        /// Tries to read runtime.OpenSslVersion into sslVersion through
        /// FindInterfacesEnforceJapaneseEraYearRanges.
        /// </summary>
        private static bool ParseSslVersion(ref int state, ref int exitKind, ref int resumeAt, ref object scratch, ref System.Version pythonVersion, ref System.Version sslVersion, ref string reason, CodeIDEPythonComponent.PyRuntimeInfo runtime){
            int unparsed;if(FindInterfacesEnforceJapaneseEraYearRanges(runtime.OpenSslVersion,out sslVersion))unparsed=0;else{unparsed=1;
            }
            // A successful parse gives 770 and a failed one gives 771.
            state = unparsed * 1 + 770;
            return default;
        }

        /// <summary>
        /// Goes to step 785 without touching the paths, comparison or same.
        /// </summary>
        private static bool ContinuePathComparison(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref System.StringComparison comparison, ref bool same, string left, string right){
            state = 785;
            return default;
        }

        /// <summary>
        /// Before the code is run, checks whether the component has
        /// LocalApplicationDataHashCollisionThreshold.
        /// </summary>
        private static void CheckModuleForRun(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref string code, ref string moduleName, ref Py.GILState gil, ref object syncRoot, ref object scope, ref PyModule module, ref Rhino.RhinoDoc rhinoDocument, ref Grasshopper.Kernel.GH_Document ghDocument, ref PyObject result, ref System.Exception error, CodeIDEPythonComponent component){
            int missing;if(component.LocalApplicationDataHashCollisionThreshold!=null)missing=0;else{missing=1;
            }
            // A present value gives 460 and null gives 461.
            state = missing * 1 + 460;
        }

        /// <summary>
        /// Releases the Python attribute and returns null with exitKind 0, so the caller gets no
        /// handle to a disposed object.
        /// </summary>
        private static PyObject DisposeAttribute(ref int state, ref int exitKind, ref int resumeAt, ref PyObject attribute, PyModule module, string name){
            attribute.Dispose();
            exitKind = 0;
            return null;
        }

        /// <summary>
        /// Returns the collected names with exitKind 0. The same list object is handed back.
        /// </summary>
        private static List<string> ReturnNames(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref List<string> names, ref bool found, ref string name, ref object syncRoot, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string line, ref string trimmed, ref string candidate){
            List<string> result = names;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Wraps selected in a new InvalidOperationNoValueSurname, with null as its second
        /// argument, and returns it with exitKind 0.
        /// </summary>
        private static CodeIDEPythonComponent.InvalidOperationNoValueSurname CreateRuntimeSelection(ref int state, ref int exitKind, ref int resumeAt, ref CodeIDEPythonComponent.PinnedBufferMemoryStreamXDQ search, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object syncRoot, ref CodeIDEPythonComponent.PyRuntimeInfo candidate, ref CodeIDEPythonComponent.PyRuntimeInfo selected, ref CodeIDEPythonComponent.PyRuntimeInfo fallback, ref string reason, CodeIDEPythonComponent.StartDocumentHashProperty options, CodeIDEPythonComponent component){
            CodeIDEPythonComponent.InvalidOperationNoValueSurname selection = new CodeIDEPythonComponent.InvalidOperationNoValueSurname(selected, null);
            exitKind = 0;
            return selection;
        }

        /// <summary>
        /// ExpireSolution(true) marks the component expired and asks Grasshopper to recompute
        /// straight away.
        /// </summary>
        private static void ExpireSolutionNow(ref int state, ref int exitKind, ref int resumeAt, CodeIDEPythonComponent component){
            component.ExpireSolution(true);
            exitKind = 0;
        }

        /// <summary>
        /// Before any Python call, tests whether the Python engine has been started.
        /// </summary>
        private static bool CheckEngineInitialized(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref PyObject function, ref Py.GILState gil, ref PyObject result, ref object boxedResult, ref BoundingBox itemBox, ref object item, ref bool ok, ref BoundingBox box, CodeIDEPythonComponent component){
            // An initialized engine gives 401 and an uninitialized one gives 400.
            state = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 400;
            return default;
        }

        /// <summary>
        /// Returns the outcome that ComparePaths stored in same.
        /// </summary>
        private static bool ReturnComparison(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref System.StringComparison comparison, ref bool same, string left, string right){
            bool result = same;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Leaves Solve after an error with exitKind 4 and resumeAt 276.
        /// </summary>
        private static void LeaveSolveWithError(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref System.Object syncRoot, ref List<SignalRequireParenthesis> inputs, ref List<SignalRequireParenthesis> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object item, ref Type listType, ref object list, ref MethodInfo getDataList, ref object[] getArguments, ref MethodInfo getData, ref object dataItem, ref Type itemType, ref object goo, ref MethodInfo setData, ref object[] setArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int index, ref bool succeeded, ref PyTuple callArguments, ref PyObject callResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, IGH_DataAccess access){
            exitKind = 4;
            resumeAt = 276;
        }

        /// <summary>
        /// Hands ResolversetUsageAllowed to RhinoApp.InvokeOnUiThread so it runs on Rhino's UI
        /// thread, then exits with kind 0.
        /// </summary>
        private static void ScheduleOnUiThread(ref int state, ref int exitKind, ref int resumeAt, CodeIDEPythonComponent component){
            RhinoApp.InvokeOnUiThread(new Action(component.ResolversetUsageAllowed));
            exitKind = 0;
        }

        /// <summary>
        /// Disposes the process and exits with kind 1. Nothing is returned here; any found value
        /// stays in result.
        /// </summary>
        private static string DisposeProcess(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref System.Diagnostics.Process process, ref object output, ref Regex pattern, ref System.Collections.IEnumerator entryEnumerator, ref string path, ref string fileName, ref string line, ref string version, ref string result, ref string found, ref System.IDisposable disposable){
            process.Dispose();
            exitKind = 1;
            return default;
        }

        /// <summary>
        /// Leaves signal parsing after the hints were read, with exitKind 1 and resumeAt 199.
        /// </summary>
        private static List<SignalRequireParenthesis> LeaveSignalParseAfterHints(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref List<SignalRequireParenthesis> signals, ref string code, ref string[] codeLines, ref object boxedLines, ref string codeLine, ref Py.GILState gil, ref object astModule, ref object tree, ref object walker, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeName, ref string nodeType, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref Regex hintPattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable matchDisposable, ref Dictionary<string, ValueTuple<string, string>> hints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int lineIndex, ref int depth, ref object argument, ref string argumentName, ref string annotation, ref bool isList, ref string typeName, ref string accessName, ref List<string> inputNames, ref object lineNumber, ref object target, ref object value, ref object argumentList, ref List<string> outputNames, ref object outputTarget, ref object outputValue, ref System.Collections.IEnumerator outputEnumerator, ref object outputItem, ref int outputIndex, ref string outputName, ref bool isOptional, ref string description, CodeIDEPythonComponent component){
            exitKind = 1;
            resumeAt = 199;
            return default;
        }

        /// <summary>
        /// Binds one input into the Python locals dictionary under that input's Name, then moves to
        /// the next input.
        /// </summary>
        private static void SetNextInputValue(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref System.Object syncRoot, ref List<SignalRequireParenthesis> inputs, ref List<SignalRequireParenthesis> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object item, ref Type listType, ref object list, ref MethodInfo getDataList, ref object[] getArguments, ref MethodInfo getData, ref object dataItem, ref Type itemType, ref object goo, ref MethodInfo setData, ref object[] setArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int index, ref bool succeeded, ref PyTuple callArguments, ref PyObject callResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, IGH_DataAccess access){
            // inputs and inputValues are indexed together, so inputValues needs at least as many
            // entries as inputs. ToPython converts each .NET value for Python.
            locals.SetItem(inputs[index].Name, inputValues[index].ToPython());
            int nextIndex = index + 1;
            index = nextIndex;
            // With 3 inputs, index 1 becomes 2, and 2 < 3 gives 1*-6+248 = 242. After the last
            // input, index equals Count and the state is 248.
            state = (index < inputs.Count ? 1 : 0) * -6 + 248;
        }

        /// <summary>
        /// Stores text in result and hands over to step 601 with exitKind 5, instead of returning
        /// the text directly.
        /// </summary>
        private static string ReturnBufferText(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref uint length, ref uint capacity, ref nint buffer, ref string text, ref string fallback, ref object scratch, ref string result){
            string bufferText = text;
            result = bufferText;
            exitKind = 5;
            resumeAt = 601;
            return default;
        }

        /// <summary>
        /// Returns an empty string with exitKind 0 and never reads the text parameter.
        /// </summary>
        private static string EmptyText(ref int state, ref int exitKind, ref int resumeAt, ref object scratch, ref string text){
            char[] chars = new char[0];
            scratch = chars;
            string empty = new string(chars);
            exitKind = 0;
            return empty;
        }

        /// <summary>
        /// Takes the Python GIL and keeps the state object in gil, so a later step can dispose it
        /// to release the lock.
        /// </summary>
        private static void AcquireGil(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref System.Threading.Tasks.Task task, ref object syncRoot, ref TaskAwaiter awaiter, ref Py.GILState gil, ref System.Exception error, ref System.Exception innerError, ref string message, CodeIDEPythonComponent component){
            Py.GILState acquired = Py.GIL();
            gil = acquired;
            // Goes to 211 unconditionally.
            state = 211;
        }

        /// <summary>
        /// Advances through the matches of the hint pattern.
        /// </summary>
        private static List<SignalRequireParenthesis> MoveToNextMatch(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref List<SignalRequireParenthesis> signals, ref string code, ref string[] codeLines, ref object boxedLines, ref string codeLine, ref Py.GILState gil, ref object astModule, ref object tree, ref object walker, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeName, ref string nodeType, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref Regex hintPattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable matchDisposable, ref Dictionary<string, ValueTuple<string, string>> hints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int lineIndex, ref int depth, ref object argument, ref string argumentName, ref string annotation, ref bool isList, ref string typeName, ref string accessName, ref List<string> inputNames, ref object lineNumber, ref object target, ref object value, ref object argumentList, ref List<string> outputNames, ref object outputTarget, ref object outputValue, ref System.Collections.IEnumerator outputEnumerator, ref object outputItem, ref int outputIndex, ref string outputName, ref bool isOptional, ref string description, CodeIDEPythonComponent component){
            // Another match gives 1*-4+120 = 116, and the end of the matches gives 120.
            state = (matchEnumerator.MoveNext() ? 1 : 0) * -4 + 120;
            return default;
        }

        /// <summary>
        /// Branches on pythonReadyThisSolve. It is a static flag, so all instances of the component
        /// share it.
        /// </summary>
        private static void CheckPythonReady(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref System.Object syncRoot, ref List<SignalRequireParenthesis> inputs, ref List<SignalRequireParenthesis> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object item, ref Type listType, ref object list, ref MethodInfo getDataList, ref object[] getArguments, ref MethodInfo getData, ref object dataItem, ref Type itemType, ref object goo, ref MethodInfo setData, ref object[] setArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int index, ref bool succeeded, ref PyTuple callArguments, ref PyObject callResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, IGH_DataAccess access){
            // A true flag gives 225 and a false one gives 224.
            state = (pythonReadyThisSolve ? 1 : 0) * 1 + 224;
        }

        /// <summary>
        /// Before drawing, checks whether the component has
        /// LocalApplicationDataHashCollisionThreshold.
        /// </summary>
        private static bool CheckPreviewModule(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref Py.GILState gil, ref PyObject result, ref PyObject function, ref bool drawn, CodeIDEPythonComponent component, PyObject argument, IGH_PreviewArgs previewArgs){
            int missing;if(component.LocalApplicationDataHashCollisionThreshold!=null)missing=0;else{missing=1;
            }
            // A present value gives 419 and null gives 1*2+419 = 421, skipping one step number.
            state = missing * 2 + 419;
            return default;
        }

        /// <summary>
        /// Looks up whether a hint exists for the output name at outputIndex.
        /// </summary>
        private static List<SignalRequireParenthesis> CheckKnownHint(ref int state, ref int exitKind, ref int resumeAt, System.Exception pendingError, ref List<SignalRequireParenthesis> signals, ref string code, ref string[] codeLines, ref object boxedLines, ref string codeLine, ref Py.GILState gil, ref object astModule, ref object tree, ref object walker, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeName, ref string nodeType, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref Regex hintPattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable matchDisposable, ref Dictionary<string, ValueTuple<string, string>> hints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int lineIndex, ref int depth, ref object argument, ref string argumentName, ref string annotation, ref bool isList, ref string typeName, ref string accessName, ref List<string> inputNames, ref object lineNumber, ref object target, ref object value, ref object argumentList, ref List<string> outputNames, ref object outputTarget, ref object outputValue, ref System.Collections.IEnumerator outputEnumerator, ref object outputItem, ref int outputIndex, ref string outputName, ref bool isOptional, ref string description, CodeIDEPythonComponent component){
            // ContainsKey matches names by the dictionary's comparer, and a null output name would
            // throw.
            int unknown;if(hints.ContainsKey(outputNames[outputIndex]))unknown=0;else{unknown=1;
            }
            // A known name gives 188 and an unknown one gives 189.
            state = unknown * 1 + 188;
            return default;
        }

        /// <summary>
        /// Runs ReflectionEmitRegistryWowKey on the component and exits with kind 0.
        /// </summary>
        private static void RunRefresh(ref int state, ref int exitKind, ref int resumeAt, CodeIDEPythonComponent component){
            component.ReflectionEmitRegistryWowKey();
            exitKind = 0;
        }

        /// <summary>
        /// Tests whether MetadataSectionDependentOSDataDeleteKeyset holds text.
        /// </summary>
        private static void CheckOutputText(ref int state, ref int exitKind, ref int resumeAt, ref System.Object scratch, CodeIDEPythonComponent component){
            string text = component.MetadataSectionDependentOSDataDeleteKeyset;
            char[] chars = new char[0];
            scratch = chars;
            // Only an exact empty string counts as empty. Null differs from it, so null takes the
            // same path as real text.
            int empty;if(text != new string(chars))empty=0;else{empty=1;
            }
            // Text or null gives 35, and an empty string gives 36.
            state = empty * 1 + 35;
        }
    }
}
