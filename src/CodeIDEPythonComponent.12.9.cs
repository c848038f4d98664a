/*
 * Runs routines of a Python scripting component as a state machine, one small static step method
 * per stage. The routines cover reading script signatures, checking names, locating Python and its
 * runtimes, parsing process output, importing modules, solving, preview drawing, package
 * installation and warm-up. Each step gets all of its routine's locals by ref, so values survive
 * from one step to the next only if the caller passes the same variables every time. A step picks
 * its successor by writing nextState, or reports an outcome through action, sometimes with a
 * resumeState. Most return values are placeholder defaults; only the steps that set action to 0
 * hand back a meaningful result. Shared state outside the refs lives in component fields and in
 * the static task field AutoClassmversion.
 */
using System.Collections;
using System.Diagnostics;
using System.Reflection;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Rhino.Geometry;
using System.Collections.Generic;
using Microsoft.CSharp;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Grasshopper;
using Grasshopper.Kernel;
using GhostWriter.IDE;
using Python.Runtime;
using IsInitOnlyLowercaseLetter;
using System.Text.RegularExpressions;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    #region Static Internal Methods

    {
        /// <summary>
        /// First step of the signature-reading routine. It allocates an empty list into signatures
        /// before checking for the script file, so signatures is an empty, non-null list on both
        /// branches. An existing file leads to state 56 and a missing file to state 55. Both
        /// branches return null, which is the same value as default for this reference type, so the
        /// result is only a placeholder.
        /// </summary>
        static List<getArrayValueDebugActivityId> ReadSignaturesBegin(ref int nextState, ref int action, ref int resumeState, Exception ? error,
            ref List<getArrayValueDebugActivityId> signatures, ref string scriptPath, ref string[] scriptLines, ref object scratch, ref string source,
            ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref IEnumerator itemEnumerator, ref object pyItem, ref object pyName,
            ref string name, ref Dictionary<string, (string, string)> inputHints, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line,
            ref string trimmedLine, ref string comment, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> outputHints, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, 
ref int end, ref int length, ref int index, ref object boxedItem, ref string typeName, ref string description, ref bool isOptional, ref string defaultValue, 
ref string hint, ref List<string> inputNames, ref object pyInputs, ref object pyOutputs, ref object pyInput, 
ref object pyOutput, ref List<string> outputNames, ref object pyParameter, ref object pyAnnotation, ref IEnumerator parameterEnumerator, 
ref object pyEntry, ref int count, ref string label, ref bool isList, ref string access, CodeIDEPythonComponent component)
        {
            List<getArrayValueDebugActivityId> created = new List<getArrayValueDebugActivityId>();
            signatures = created;
            string path = component.GetScriptFilePath();
            scriptPath = path;
            // The existence test is turned into a 1/0 flag, and the branch below tests that flag
            // rather than the bool.
            int exists = (File.Exists(scriptPath) ? 1 : 0);
            if (!((1 == exists)))
            {
                nextState = 55;
                return null;
            }
            else {
                nextState = 56;
                return default(List<getArrayValueDebugActivityId>);
            }
        }
        /// <summary>
        /// Branches on whether the Python preview target is present. A null pyTarget leads to state
        /// 431 and any other value to state 430. The drawn flag and pyResult are not touched, and
        /// the false return is a placeholder.
        /// </summary>
        static bool DrawPreviewCheckTarget(ref int nextState, ref int action, ref int resumeState, Exception ? error, ref Py.GILState gil,
            ref PyObject pyTarget, ref PyObject pyResult, ref bool drawn, CodeIDEPythonComponent component, PyObject pyArgs, IGH_PreviewArgs args)
        {
            int isNull;
            if ((null != pyTarget)) isNull = 0; else {
                isNull = 1;
            }
            int state = (isNull == 1 ? 431 : 430);
            nextState = state;
            return default(bool);
        }
        /// <summary>
        /// Does not set nextState. It only writes action 4 with resumeState 185 and leaves every
        /// other ref unchanged, so the next step is decided by whatever reads those two values.
        /// </summary>
        static List<getArrayValueDebugActivityId> ReadSignaturesJump(ref int nextState, ref int action, ref int resumeState,
            Exception ? error, ref List<getArrayValueDebugActivityId> signatures, ref string scriptPath, ref string[] scriptLines, ref object scratch,
            ref string source, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref IEnumerator itemEnumerator, ref object pyItem,
            ref object pyName, ref string name, ref Dictionary<string, (string, string)> inputHints, ref Regex pattern, ref IEnumerator lineEnumerator,
            ref string line, ref string trimmedLine, ref string comment, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> outputHints, 
ref bool found, ref string[] parts, ref int partIndex, ref string part,
            ref Match match, ref int start, ref int end, ref int length, ref int index, ref object boxedItem, ref string typeName, ref string description, 
ref bool isOptional, ref string defaultValue, ref string hint, ref List<string> inputNames, 
ref object pyInputs, ref object pyOutputs, ref object pyInput, ref object pyOutput, ref List<string> outputNames, 
ref object pyParameter, ref object pyAnnotation, ref IEnumerator parameterEnumerator, ref object pyEntry, ref int count, ref string label, ref bool isList, ref string access, CodeIDEPythonComponent component)
        {
            action = 4;
            resumeState = 185;
            return default(List<getArrayValueDebugActivityId>);
        }
        /// <summary>
        /// Releases the Python object held in WaitTimeoutCollectionBase. If that field is already
        /// null, the step only sets nextState to 454 and leaves action unchanged. Otherwise it
        /// disposes the object, clears it together with two related component fields, and finishes
        /// with action 0.
        /// </summary>
        static void ReleasePythonObjects(ref int nextState, ref int action, ref int resumeState,
            CodeIDEPythonComponent component)
        {
            PyObject pyObject = component.WaitTimeoutCollectionBase;
            if (((null != pyObject) == false))
            {
                nextState = 454;
                return;
            }
            else {
                // Dispose runs before the field is nulled because nulling it first would lose the
                // only reference shown here to the object being released.
                pyObject.Dispose();
                component.TryEntergetCompilationRelaxations = null;
                component.MscorlibDictionaryKeyCollectionDebugViewgetProgID = null;
                // Clearing the field means a repeated call sees null and takes the 454 branch
                // instead of disposing the same object twice.
                component.WaitTimeoutCollectionBase = null;
                action = 0;
            }
        }
        /// <summary>
        /// Jump step of the name-checking routine: it sets action 4 with resumeState 510 and
        /// changes no other state.
        /// </summary>
        static bool CheckNamesJump(ref int nextState, ref int action, ref int resumeState, Exception ? error, ref string source, ref object scratch,
            ref HashSet<string> seen, ref PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder checker,
            ref IEnumerator<string> nameEnumerator, ref string name, ref string current, ref bool result, CodeIDEPythonComponent component)
        {
            action = 4;
            resumeState = 510;
            return default(bool);
        }
        /// <summary>
        /// Checks whether the regex match enumerator can be disposed. Because matchEnumerator is
        /// the non-generic IEnumerator, the as cast yields null when it does not implement
        /// IDisposable. The result goes into enumeratorDisposable. A null result leads to state 612
        /// and a disposable one to state 611.
        /// </summary>
        static string ParseOutputCheckMatches(ref int nextState, ref int action, ref int resumeState, Exception ? error,
            ref Process process, ref object scratch, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string name, ref string value, 
ref IDisposable enumeratorDisposable)
        {
            IDisposable disposable = (matchEnumerator as IDisposable);
            enumeratorDisposable = disposable;
            int isNull;
            if ((default(IDisposable) != enumeratorDisposable)) isNull = 0; else {
                isNull = 1;
            }
            int state = (isNull == 1 ? 612 : 611);
            nextState = state;
            return default(string);
        }
        /// <summary>
        /// Terminal step of the solve routine: it writes action 3 and touches none of the many
        /// refs.
        /// </summary>
        static void SolveInstanceEnd(ref int nextState, ref int action, ref int resumeState,
            Exception ? error, ref object scratch, ref List<getArrayValueDebugActivityId> inputSignatures, ref List<getArrayValueDebugActivityId> outputSignatures,
            ref object[] values, ref int inputCount, ref int inputIndex, ref object value, ref Type valueType, ref object target, ref MethodInfo method,
            ref object[] arguments, ref MethodInfo genericMethod, ref object result, ref Type elementType, ref object list, ref MethodInfo addMethod,
            ref object[] addArguments, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int argIndex, ref bool hasResult, 
ref PyTuple argsTuple, 
ref PyObject pyResult, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject pyValue, ref PythonException pythonError,
            ref Exception caughtError, CodeIDEPythonComponent component, IGH_DataAccess access) { action = 3; }
        /// <summary>
        /// Same disposal check as the output parser, applied to the script-line enumerator. A null
        /// cast result leads to state 123 and a disposable one to state 122.
        /// ReadSignaturesDisposeLines calls Dispose without a null check, so it relies on
        /// enumeratorDisposable having been left non-null by this cast.
        /// </summary>
        static List<getArrayValueDebugActivityId> ReadSignaturesCheckLines(ref int nextState, ref int action, ref int resumeState, Exception ? error,
            ref List<getArrayValueDebugActivityId> signatures, ref string scriptPath, ref string[] scriptLines, ref object scratch, ref string source,
            ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref IEnumerator itemEnumerator, ref object pyItem, ref object pyName,
            ref string name, ref Dictionary<string, (string, string)> inputHints, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line,
            ref string trimmedLine, ref string comment, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> outputHints, ref bool found, ref string[] parts, ref int partIndex, ref string part, 
ref Match match, ref int start,
            ref int end, ref int length, ref int index, 
ref object boxedItem, ref string typeName, ref string description, ref bool isOptional, 
ref string defaultValue, ref string hint, ref List<string> inputNames, ref object pyInputs,
            ref object pyOutputs, ref object pyInput, ref object pyOutput, ref List<string> outputNames, ref object pyParameter, ref object pyAnnotation, ref IEnumerator parameterEnumerator, ref object pyEntry, ref int count, ref string label, ref bool isList, ref string access, CodeIDEPythonComponent component)
        {
            IDisposable disposable = (lineEnumerator as IDisposable);
            enumeratorDisposable = disposable;
            int isNull;
            if ((default(IDisposable) != enumeratorDisposable)) isNull = 0; else {
                isNull = 1;
            }
            int state = (isNull == 1 ? 123 : 122);
            nextState = state;
            return default(List<getArrayValueDebugActivityId>);
        }
        /// <summary>
        /// Ends the error-reporting routine with action 0. It reads neither message nor details.
        /// </summary>
        static void ReportErrorReturn(ref int nextState, ref int action, ref int resumeState, Exception ? error, ref object scratch,
            ref string message, ref string details, ref Exception caughtError, CodeIDEPythonComponent component)
        {
            action = 0;
        }
        /// <summary>
        /// Tests the path found so far. A null or empty path leads to state 629, and any other
        /// value, including whitespace, leads to state 627. Both branches return a null
        /// placeholder.
        /// </summary>
        static string FindPythonCheckPath(ref int nextState, ref int action, ref int resumeState, Exception ? error,
            ref List<string> candidates, ref string pathVariable, ref string path, ref object scratch, ref string directory, ref List<string>.Enumerator candidateEnumerator,
            ref string candidate, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file,
            ref IEnumerator<string> exeEnumerator, ref string exe, ref string result)
        {
            int isEmpty = (string.IsNullOrEmpty(path) ? 1 : 0);
            if (!((1 == isEmpty)))
            {
                nextState = 627;
                return null;
            }
            else {
                nextState = 629;
                return default(string);
            }
        }
        /// <summary>
        /// Rewinds the argument index to 0 before jumping to state 247. Without the reset, a loop
        /// over pyArgs that re-enters at 247 would start from the previous position.
        /// </summary>
        static void SolveInstanceResetIndex(ref int nextState, ref int action, ref int resumeState, 
Exception ? error, ref object scratch, ref List<getArrayValueDebugActivityId> inputSignatures, ref List<getArrayValueDebugActivityId> outputSignatures, ref object[] values, ref int inputCount,
            ref int inputIndex, ref object value, ref Type valueType, ref object target, ref MethodInfo method, ref object[] arguments, ref MethodInfo genericMethod,
            ref object result, ref Type elementType, ref object list, ref MethodInfo addMethod, ref object[] addArguments, ref Py.GILState gil,
            ref List<PyObject> pyArgs, ref PyDict pyLocals, 
ref int argIndex, 
ref bool hasResult, ref PyTuple argsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex,
            ref PyObject pyValue, ref PythonException pythonError, ref Exception caughtError,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            int start = (0);
            argIndex = start;
            nextState = 247;
        }
        /// <summary>
        /// Advances the name check by one element. It reads nameEnumerator.Current, so the caller
        /// must already have had MoveNext return true, or the value is undefined. The name is also
        /// stored in the shared name ref. The checker's BneUngetGenericTypeParameters result on the
        /// source and that name selects state 505 when true and state 503 when false.
        /// </summary>
        static bool CheckNamesTestCurrent(ref int nextState, ref int action, ref int resumeState, Exception ? error, 
ref string source, ref object scratch, ref HashSet<string> seen, ref PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder checker, 
ref IEnumerator<string> nameEnumerator, ref string name,
            ref string current, ref bool result, CodeIDEPythonComponent component)
        {
            string next = nameEnumerator.Current;
            name = next;
            int matches = (checker.BneUngetGenericTypeParameters(source, name) ? 1 : 0);
            if (!((1 == matches)))
            {
                nextState = 503;
                return default(bool);
            }
            else {
                nextState = 505;
                return default(bool);
            }
        }
        /// <summary>
        /// Disposes the line enumerator's IDisposable and sets action 2. A null
        /// enumeratorDisposable would throw a NullReferenceException here, so this step must only
        /// follow the branch where the cast succeeded.
        /// </summary>
        static List<getArrayValueDebugActivityId> ReadSignaturesDisposeLines(ref int nextState, ref int action, ref int resumeState,
            Exception ? error, ref List<getArrayValueDebugActivityId> signatures, ref string scriptPath, ref string[] scriptLines, ref object scratch,
            ref string source, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref IEnumerator itemEnumerator, ref object pyItem,
            ref object pyName, ref string name, ref Dictionary<string, (string, string)> inputHints, ref Regex pattern, ref IEnumerator lineEnumerator,
            ref string line, ref string trimmedLine, ref string comment, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> outputHints, 
ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, 
ref int end, ref int length, ref int index, 
ref object boxedItem, ref string typeName, ref string description, ref bool isOptional, 
ref string defaultValue, ref string hint, ref List<string> inputNames, ref object pyInputs,
            ref object pyOutputs, ref object pyInput, ref object pyOutput, ref List<string> outputNames, 
            ref object pyParameter, ref object pyAnnotation, ref IEnumerator parameterEnumerator, ref object pyEntry, ref int count, ref string label, ref bool isList, ref string access, CodeIDEPythonComponent component) { enumeratorDisposable.Dispose(); action = 2; return default(List<getArrayValueDebugActivityId>); }

        /// <summary>
        /// Checks the static warm-up task AutoClassmversion, which must already have been assigned
        /// by WarmUpStart or reading IsFaulted throws. The flag is inverted against its name: a
        /// faulted task gives 0 and leads to state 529, while any other task status gives 1 and
        /// leads to state 530.
        /// </summary>
        static Task WarmUpCheckFaulted(ref int nextState, ref int action, ref int resumeState, Exception ? error, 
ref object scratch, 
ref bool started,
            ref Task task, 
CodeIDEPythonComponent component)
        {
            int isFaulted;
            if ((AutoClassmversion.IsFaulted)) isFaulted = 0; else {
                isFaulted = 1;
            }
            int state = (isFaulted == 1 ? 530 : 529);
            nextState = state;
            return default(Task);
        }
        /// <summary>
        /// Ends the signature-reading routine with action 2. The signatures ref keeps whatever list
        /// earlier steps built, and the return is a placeholder.
        /// </summary>
        static List<getArrayValueDebugActivityId> ReadSignaturesFinish(ref int nextState,
            ref int action, ref int resumeState, Exception ? error, ref List<getArrayValueDebugActivityId> signatures, ref string scriptPath,
            ref string[] scriptLines, ref object scratch, ref string source, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref IEnumerator itemEnumerator, ref object pyItem, ref object pyName, ref string name, ref Dictionary<string, (string, string)> inputHints,
            ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string trimmedLine, ref string comment, ref IDisposable enumeratorDisposable, 
ref Dictionary<string, (string, string)> outputHints, 
ref bool found, ref string[] parts, ref int partIndex, 
ref string part, 
ref Match match, ref int start, ref int end, ref int length, ref int index, 
ref object boxedItem, 
ref string typeName, ref string description, ref bool isOptional, 
ref string defaultValue, 
ref string hint, ref List<string> inputNames, ref object pyInputs, ref object pyOutputs, ref object pyInput, ref object pyOutput, ref List<string> outputNames, ref object pyParameter, ref object pyAnnotation, ref IEnumerator parameterEnumerator, 
ref object pyEntry, ref int count, ref string label, ref bool isList, ref string access, 
CodeIDEPythonComponent component) { action = 2; return default(List<getArrayValueDebugActivityId>); }

        /// <summary>
        /// Allocates a fresh, empty output-name list, replacing any list outputNames held before.
        /// It then branches on the static field
        /// StructLayoutAttributeSingleProducerSingleConsumerQueue: null leads to state 151 and an
        /// assigned value leads to state 152.
        /// </summary>
        static List<getArrayValueDebugActivityId> ReadSignaturesCreateOutputNames(ref int nextState, ref int action, ref int resumeState,
            Exception ? error, ref List<getArrayValueDebugActivityId> signatures, ref string scriptPath, ref string[] scriptLines, ref object scratch,
            ref string source, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref IEnumerator itemEnumerator, ref object pyItem, 
ref object pyName, ref string name, ref Dictionary<string, (string, string)> inputHints, 
ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string trimmedLine, ref string comment, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> outputHints, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start,
            ref int end, ref int length, ref int index, ref object boxedItem, ref string typeName, 
ref string description, 
ref bool isOptional, 
ref string defaultValue, 
ref string hint, ref List<string> inputNames, 
ref object pyInputs, ref object pyOutputs, 
            ref object pyInput, 
            ref object pyOutput, ref List<string> outputNames, ref object pyParameter, ref object pyAnnotation, ref IEnumerator parameterEnumerator, ref object pyEntry, ref int count, 
ref string label, 
ref bool isList, ref string access, CodeIDEPythonComponent component)
        {
            List<string> names = new List<string>();
            outputNames = names;
            int isCached;
            if ((null == EventFieldAttributeIsBrowserSave.StructLayoutAttributeSingleProducerSingleConsumerQueue)) isCached = 0; else {
                isCached = 1;
            }
            int state = (isCached == 1 ? 152 : 151);
            nextState = state;
            return default(List<getArrayValueDebugActivityId>);
        }
        /// <summary>
        /// Disposes the list item enumerator and sets action 2. Because
        /// List&lt;PyObject&gt;.Enumerator is a struct, passing it by ref makes Dispose act on the
        /// caller's variable and not on a copy.
        /// </summary>
        static void ConvertListDisposeEnumerator(ref int nextState, ref int action, ref int resumeState, 
Exception ? error, 
ref List<PyObject> pyItems,
            
ref List<object> values, 
ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object item, 
ref object convertedItem, 
PyObject pyList,
            IGH_DataAccess access, int index) { itemEnumerator.Dispose(); action = 2; }
        /// <summary>
        /// Derives the working directory for package installation from the script path with
        /// Path.GetDirectoryName. For example, a script path of C:\work\script.py gives C:\work,
        /// which is not blank and leads to state 364. A root path, for which GetDirectoryName
        /// returns null, or an empty or whitespace result leads to state 365.
        /// </summary>
        static string InstallPackagesGetDirectory(ref int nextState, ref int action, ref int resumeState, ref object scratch, 
ref string workingDirectory,
            ref Process process, ref Process startedProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string errorOutput, CodeIDEPythonComponent component)
        {
            string directory = (Path.GetDirectoryName(component.GetScriptFilePath()));
            workingDirectory = directory;
            int isBlank = (string.IsNullOrWhiteSpace(workingDirectory) ? 1 : 0);
            if (((1 == isBlank) == false))
            {
                nextState = 364;
                return default(string);
            }
            else {
                nextState = 365;
                return null;
            }
        }
        /// <summary>
        /// Ends the warm-up routine with action 3. The started flag and the task ref are left as
        /// they are.
        /// </summary>
        static Task WarmUpEnd(ref int nextState, ref int action, ref int resumeState, Exception ? error, ref object scratch,
            
ref bool started,
            
ref Task task, 
CodeIDEPythonComponent component) { action = 3; return default(Task); }

        /// <summary>
        /// Jump step of a parser that also carries version, location, summary and homePage refs. It
        /// sets action 4 with resumeState 680 and leaves all of those refs unchanged.
        /// </summary>
        static string ParseOutputJumpToEnd(ref int nextState, ref int action, ref int resumeState, Exception ? error, ref Process process,
            ref object scratch, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output,
            ref string name, ref string value, ref string version, ref string location, ref string summary, ref string homePage,
            ref IDisposable enumeratorDisposable) { action = 4; resumeState = 680; return default(string); }

        /// <summary>
        /// Filters one search-path entry. A null, empty or whitespace path leads to state 310, and
        /// a real entry leads to state 309. The seen set and index are not consulted here, so
        /// duplicates are not filtered in this step.
        /// </summary>
        static void AddSearchPathCheckEmpty(ref int nextState, ref int action, ref int resumeState,
            ref int index, ref string path,
            
HashSet<string> seen)
        {
            int isBlank = (string.IsNullOrWhiteSpace(path) ? 1 : 0);
            if (((1 == isBlank) == false)) { nextState = 309; return; } else {
                nextState = 310;
            }
        }
        /// <summary>
        /// Disposes exeEnumerator and sets action 3. There is no null check, so the enumerator must
        /// have been created before this step runs.
        /// </summary>
        static string
            FindPythonDisposeEnumerator(ref int nextState, ref int action, ref int resumeState, Exception ? error,
                ref List<string> candidates, ref string pathVariable, ref string path, ref object scratch,
                ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] parts, ref int partIndex, ref string part,
                ref IEnumerator<string> fileEnumerator, 
ref string file, 
ref IEnumerator<string> exeEnumerator, 
ref string exe, ref string result)
        { exeEnumerator.Dispose(); action = 3; return default(string); }

        /// <summary>
        /// Sets action 4 with resumeState 613 once the match loop is done. The parsed name and
        /// value stay in their refs.
        /// </summary>
        static string ParseOutputJumpAfterMatches(ref int nextState, ref int action, ref int resumeState,
            Exception ? error, ref Process process, ref object scratch, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output,
            ref string name, ref string value,
            ref IDisposable enumeratorDisposable) { action = 4; resumeState = 613; return default(string); }

        /// <summary>
        /// Records the chosen runtime on the component as a new REQUIRESNEWsetEnvoyInfo that
        /// replaces any earlier one, then finishes with action 0. A null PythonVersion or PythonExe
        /// becomes an empty string. For example, version 3.11.4 with a null exe is stored as 3.11.4
        /// with an empty exe.
        /// </summary>
        static void StoreRuntimeInfo(ref int nextState, ref int action, ref int resumeState, 
ref object scratch, 
CodeIDEPythonComponent component, PyRuntimeInfo runtimeInfo)
        {
            CodeIDEPythonComponent target = component;
            // The fallback works because the char array assigned to scratch is never a string, so
            // the as cast gives null and the string built from that zero-length array is used. As
            // a side effect, scratch is left holding the array.
            REQUIRESNEWsetEnvoyInfo stored = (new REQUIRESNEWsetEnvoyInfo
            {
                PythonVersion = runtimeInfo.PythonVersion ?? (scratch = new char[0]) as string ?? new string((char[])scratch),
                PythonExe = runtimeInfo.PythonExe ?? (scratch = new char[0]) as string ?? new string((char[])scratch)
            });
            target.IteratorOfTToIteratorAdapterCustomFormatClass = stored;
            action = 0;
        }
        /// <summary>
        /// Ends the clipping-box query with false and action 0. The box, boxedBox and resultBox
        /// refs are not written, so callers must not read resultBox as valid after this path.
        /// </summary>
        static bool GetClippingBoxReturnEmpty(ref int nextState, ref int action, ref int resumeState, Exception ? error, ref PyObject pyFunction,
            ref Py.GILState gil,
            ref PyObject pyResult, 
ref object scratch, ref Rhino.Geometry.BoundingBox box, ref object boxedBox,
            ref bool hasBox, 
ref Rhino.Geometry.BoundingBox resultBox, 
CodeIDEPythonComponent component) { bool result = (false); action = 0; return result; }

        /// <summary>
        /// Appends the current name and returns the same list instance with action 0. List.Add does
        /// no duplicate check, so a name seen twice is stored twice unless an earlier step filtered
        /// it.
        /// </summary>
        static List<string> CollectNamesAdd(ref int nextState, ref int action, ref int resumeState, Exception ? error,
            ref List<string> names, ref bool found, ref string text,
            ref object scratch, ref IEnumerator<string> nameEnumerator, ref string current, 
ref string name, ref string trimmed) { names.Add(name); List<string> result = (names); action = 0; return result; }

        /// <summary>
        /// Parses the runtime's version string into the version ref. Success leads to state 766.
        /// Failure leads to state 768 and leaves version null, as Version.TryParse does. For
        /// example, 3.11.4 parses, while 3 (too few components), 3.12.0rc1 and a null string all
        /// fail. bestVersion is not compared in this step.
        /// </summary>
        static bool CompareRuntimeVersion(ref int nextState, ref int action, ref int resumeState, ref object scratch,
            ref Version version, ref Version bestVersion, ref string exePath, 
PyRuntimeInfo runtimeInfo)
        {
            int failed;
            if ((Version.TryParse(runtimeInfo.PythonVersion, out version))) failed = 0; else {
                failed = 1;
            }
            int state = (failed == 1 ? 768 : 766);
            nextState = state;
            return default(bool);
        }
        /// <summary>
        /// Returns the collected runtimes list as it stands with action 0. The list is not copied
        /// or sorted here.
        /// </summary>
        static List<PyRuntimeInfo> FindRuntimesReturn(ref int nextState, ref int action, ref int resumeState,
            Exception ? error, ref bool found,
            ref List<PyRuntimeInfo> runtimes,
            ref List<string>.Enumerator directoryEnumerator, ref string directory, ref string exePath,
            ref PyRuntimeInfo runtime, ref string version, 
CodeIDEPythonComponent component
            ) { List<PyRuntimeInfo> data = (runtimes); action = 0; return data; }

        /// <summary>
        /// Marks the name check as successful by setting result to true, then sets action 4 with
        /// resumeState 511. The true value travels through the result ref, because the returned
        /// bool is only a placeholder.
        /// </summary>
        static bool CheckNamesFound(ref int nextState, ref int action, ref int resumeState, Exception ? error, ref string source,
            ref object scratch,
            ref HashSet<string> seen, ref PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder checker,
            ref IEnumerator<string> nameEnumerator, ref string name, ref string current, ref bool result,
            CodeIDEPythonComponent component) { bool value = (true); result = value; action = 4; resumeState = 511; return default(bool); }

        /// <summary>
        /// Same disposal as ReadSignaturesDisposeLines, used at a different point of the signature
        /// routine. It also needs a non-null enumeratorDisposable and ends with action 2.
        /// </summary>
        static List<getArrayValueDebugActivityId> ReadSignaturesDisposeEnumerator(ref int nextState, ref int action, ref int resumeState,
            Exception ? error, ref List<getArrayValueDebugActivityId> signatures, ref string scriptPath, ref string[] scriptLines, ref object scratch,
            ref string source, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref IEnumerator itemEnumerator, ref object pyItem,
            ref object pyName, ref string name, ref Dictionary<string, (string, string)> inputHints, ref Regex pattern, ref IEnumerator lineEnumerator,
            ref string line, ref string trimmedLine, ref string comment, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> outputHints,
            ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int length,
            ref int index, ref object boxedItem, ref string typeName, ref string description, ref bool isOptional, ref string defaultValue, ref string hint,
            ref List<string> inputNames, ref object pyInputs, ref object pyOutputs, ref object pyInput, ref object pyOutput, ref List<string> outputNames, ref object pyParameter, ref object pyAnnotation, ref IEnumerator parameterEnumerator, ref object pyEntry, ref int count, 
ref string label, ref bool isList, ref string access, 
CodeIDEPythonComponent component) { enumeratorDisposable.Dispose(); action = 2; return default(List<getArrayValueDebugActivityId>); }

        /// <summary>
        /// Walks one level down an exception chain. innerError must have a non-null InnerException
        /// on entry, or innerError becomes null and the next read throws. If the new innerError has
        /// a further inner exception, the step goes to state 217; otherwise it has reached the
        /// deepest exception and goes to state 219. For example, starting from an
        /// AggregateException wrapping A, which wraps B: the first call moves to A and goes to 217,
        /// and the second call moves to B and goes to 219.
        /// </summary>
        static void UnwrapInnerException(ref int nextState, ref int action, ref int resumeState, Exception ? error, ref Task task, ref object scratch,
            
ref TaskAwaiter awaiter,
            ref Py.GILState gil, 
ref Exception caughtError,
            ref Exception innerError, 
ref string message, CodeIDEPythonComponent component)
        {
            Exception next = (innerError.InnerException);
            innerError = next;
            int hasInner;
            if ((null != innerError.InnerException)) hasInner = 0; else {
                hasInner = 1;
            }
            // The two flags invert twice: hasInner is 1 when there is no further inner exception,
            // so isLast is 0 exactly then.
            int isLast = (hasInner == 1 ? 0 : 1);
            if (((1 == isLast) == false))
            {
                nextState = 219;
                return;
            }
            else {
                nextState = 217;
            }
        }
        /// <summary>
        /// Prepares the search-path scan. It creates an empty result list and a seen set with
        /// ordinal comparison, splits pathVariable on Path.PathSeparator, and starts partIndex at 0
        /// before jumping to state 737. Split keeps empty entries, so C:\Py;;C:\Tools gives three
        /// parts, one of them empty. A null pathVariable throws here.
        /// </summary>
        static List<string> SplitSearchPath(ref int nextState, ref int action, ref int resumeState,
            Exception ? error, ref object scratch, ref string pathVariable, ref List<string> directories, 
ref HashSet<string> seen, ref string[] parts,
            ref int partIndex, 
ref string part, 
ref List<string>.Enumerator directoryEnumerator, ref string directory, 
CodeIDEPythonComponent component)
        {
            // Ordinal comparison is case-sensitive, so entries that differ only in letter case
            // count as distinct in the seen set.
            StringComparer comparer = (StringComparer.Ordinal);
            List<string> list = (new List<string>());
            directories = list;
            HashSet<string> set = (new HashSet<string>(comparer));
            seen = set;
            string[] split = (pathVariable.Split(Path.PathSeparator));
            parts = split;
            int first = (0);
            partIndex = first;
            nextState = 737;
            return default(List<string>);
        }
        /// <summary>
        /// Only jumps to state 647. Every ref, including the enumerators and the result, keeps its
        /// value.
        /// </summary>
        static string FindPythonNext(ref int nextState, ref int action, ref int resumeState, Exception ? error, 
ref List<string> candidates,
            ref string pathVariable, ref string path, 
ref object scratch, ref string directory,
            ref List<string>.Enumerator candidateEnumerator, 
ref string candidate, ref string[] parts, 
ref int partIndex, ref string part,
            ref IEnumerator<string> fileEnumerator, ref string file, 
ref IEnumerator<string> exeEnumerator, ref string exe, 
ref string result)
        { nextState = 647; return default(string); }

        /// <summary>
        /// Sets action 4 without writing resumeState, so whatever resume value an earlier step left
        /// stays in effect.
        /// </summary>
        static bool DrawPreviewExit(ref int nextState, ref int action, ref int resumeState, Exception ? error, ref Py.GILState gil,
            ref PyObject pyTarget,
            ref PyObject pyResult, 
ref bool drawn, CodeIDEPythonComponent component, PyObject pyArgs, IGH_PreviewArgs args) { action = 4; return default(bool); }

        /// <summary>
        /// Disposal check for the module-entry enumerator. A failed cast leads to state 336 and a
        /// disposable enumerator to state 335.
        /// </summary>
        static bool ImportModulesCheckEnumerator(ref int nextState, ref int action, ref int resumeState, Exception ? error, 
ref string source, ref string moduleName,
            ref HashSet<string> imported, ref Py.GILState gil, ref object pyModule, 
ref object pyModules, ref object pyKeys, 
ref object pyKey, ref IEnumerator keyEnumerator,
            ref object pyEntry, ref IEnumerator entryEnumerator, ref object pyItem, ref string name, ref IDisposable enumeratorDisposable, ref int index, ref string text, ref bool ok, ref string alias,
CodeIDEPythonComponent component)
        {
            IDisposable disposable = (entryEnumerator as IDisposable);
            enumeratorDisposable = disposable;
            int isNull;
            if ((null != enumeratorDisposable)) isNull = 0; else {
                isNull = 1;
            }
            int state = (isNull == 1 ? 336 : 335);
            nextState = state;
            return default(bool);
        }
        /// <summary>
        /// Sets action 3 with resumeState 353. Other jump steps in this class pair a resumeState
        /// with action 4, so this code may lead to a different outcome from theirs.
        /// </summary>
        static bool ImportModulesJump(ref int nextState, ref int action, ref int resumeState, Exception ? error, ref string source, ref string moduleName,
            ref HashSet<string> imported, ref Py.GILState gil, ref object pyModule, 
ref object pyModules, ref object pyKeys, 
ref object pyKey, ref IEnumerator keyEnumerator,
            ref object pyEntry, ref IEnumerator entryEnumerator, 
ref object pyItem, ref string name, 
ref IDisposable enumeratorDisposable, ref int index, ref string text, 
ref bool ok, ref string alias,
            CodeIDEPythonComponent component) { action = 3; resumeState = 353; return default(bool); }

        /// <summary>
        /// Disposes the process and sets action 3. The output text parsed earlier stays in the
        /// output ref after the process is gone.
        /// </summary>
        static string ParseOutputDisposeProcess(ref int nextState, ref int action, ref int resumeState, Exception ? error, ref Process process,
            ref object scratch, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output,
            ref string name, ref string value,
            ref IDisposable enumeratorDisposable) { process.Dispose(); action = 3; return default(string); }

        /// <summary>
        /// Starts the warm-up work with Task.Run on the component's IsContextfulDY and keeps the
        /// task in both the static field and the task ref. It then sets action 4 with resumeState
        /// 534. Because the field is static, every component instance shares it, and each call
        /// replaces the task seen by WarmUpCheckFaulted. The started flag is not set here.
        /// </summary>
        static Task WarmUpStart(ref int nextState, ref int action, ref int resumeState, Exception ? error, 
ref object scratch,
            
ref bool started,
            
ref Task task,
            
CodeIDEPythonComponent component)
        {
            AutoClassmversion = Task.Run(component.IsContextfulDY);
            Task running = (AutoClassmversion);
            task = running;
            action = 4;
            resumeState = 534;
            return default(Task);
        }
        /// <summary>
        /// Branches on the static field BeginChildrenCallbacklpstrSchema before the pattern is
        /// used: null leads to state 166 and an assigned value leads to state 167. The pattern ref
        /// itself is not read or written in this step.
        /// </summary>
        static List<getArrayValueDebugActivityId> ReadSignaturesCheckCachedPattern(ref int nextState, ref int action, ref int resumeState, Exception ? error,
            ref List<getArrayValueDebugActivityId> signatures, ref string scriptPath, ref string[] scriptLines, ref object scratch, ref string source,
            ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref IEnumerator itemEnumerator, ref object pyItem, ref object pyName, ref string name, ref Dictionary<string, (string, string)> inputHints, ref Regex pattern, ref IEnumerator lineEnumerator,
            ref string line, ref string trimmedLine, ref string comment, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> outputHints, 
ref bool found, 
ref string[] parts, ref int partIndex, 
ref string part, 
ref Match match, ref int start, ref int end, ref int length, ref int index, 
ref object boxedItem, 
ref string typeName, ref string description, ref bool isOptional, 
ref string defaultValue, 
ref string hint, ref List<string> inputNames, 
ref object pyInputs, ref object pyOutputs, ref object pyInput, ref object pyOutput, ref List<string> outputNames, 
ref object pyParameter, ref object pyAnnotation, ref IEnumerator parameterEnumerator, 
ref object pyEntry, ref int count, ref string label, ref bool isList, ref string access, CodeIDEPythonComponent component)
        {
            int isCached;
            if ((null == EventFieldAttributeIsBrowserSave.BeginChildrenCallbacklpstrSchema)) isCached = 0; else {
                isCached = 1;
            }
            int state = (isCached == 1 ? 167 : 166);
            nextState = state;
            return default(List<getArrayValueDebugActivityId>);
        }
    }

    #endregion
}
