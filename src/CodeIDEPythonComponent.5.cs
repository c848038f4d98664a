/*
 * Implements the component's routines as small static step functions. Each step does one action
 * and then either writes the number of the following step into next or ends the routine through
 * exitMode. The whole local state of a routine is passed to every one of its steps by ref, so a
 * value one step assigns (a task, an enumerator, a GIL handle, a list) is what the next step sees.
 * Branches are arithmetic: a condition becomes 0 or 1, which is multiplied by an offset and added
 * to a base step number. Steps that end a routine set exitMode, and some also set resumeAt. Steps
 * that only branch return default.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using Microsoft.CodeAnalysis;
using Microsoft.CSharp.RuntimeBinder;
using Eto;
using Eto.Drawing;
using Eto.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using NuGet.Configuration;
using NuGet.Versioning;
using Python.Runtime;
using Rhino;
using Application = System.Windows.Forms.Application;
using Button = Eto.Forms.Button;
using Control = System.Windows.Forms.Control;
using ScriptParameter = System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc;
using Grasshopper;
using Grasshopper.Kernel.Types;
using System.Threading.Tasks;
using System.Linq;
using System.Text.RegularExpressions;
using NuGet.Common;
using System.Security.Cryptography;
using System.Collections;
using Rhino.Geometry;
using System.Runtime;

namespace GhostWriter
{
public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Cuts text down to its first length characters, then branches on whether what is left is
    /// blank. Substring throws if length is negative or larger than text.Length, and throws for a
    /// null text, so length must already lie within the string. Example: "abc  " with length 3
    /// becomes "abc", which is not blank, so next is 309. The same text with length 0 becomes "",
    /// which is blank, so next is 310.
    /// </summary>
    private static void LineStepTruncate(ref int next, ref int exitMode, ref int resumeAt, ref int length, ref string text, HashSet<string> seen)
    {
        string truncated = text.Substring(startIndex: 0, length);
        text = truncated;
        // Applies the same blank test and targets as LineStepCheckBlank, so truncated and
        // untruncated text branch to the same two steps.
        int target = ((string.IsNullOrWhiteSpace(text) ? 1 : 0) * 1 + 309);
        next = target;
    }

    
    /// <summary>
    /// Finishes the line routine with exitMode 0, which the returning steps in this class use on
    /// completion. No value is produced because the routine is void.
    /// </summary>
    private static void LineStepReturn(ref int next, ref int exitMode, ref int resumeAt, ref int length, ref string text, HashSet<string> seen)
    {
        exitMode = 0;
    }

    
    /// <summary>
    /// Starts the owner's asynchronous work and keeps the Task in the shared task slot, where later
    /// steps can take its awaiter.
    /// </summary>
    private static bool ReadStepStartTask(ref int next, ref int exitMode, ref int resumeAt, Exception pending, ref object temp, ref byte[] data, ref DISPPARAMSSpaceSeparator options, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gilState, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string text, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent owner, GH_IReader reader)
    {
        Task startedTask = owner.MarkUsedBSTRMarshaler();
        task = startedTask;
        // A task that is still running gives 1 * 7 + 485 = 492. A task that has already completed
        // gives 485. The two cases therefore continue at different steps.
        int target = (!task.IsCompleted ? 1 : 0) * 7 + 485;
        next = target;
        bool result = default;
        return result;
    }

    
    /// <summary>
    /// Loop test over parts with index as the cursor. It only picks the next step and returns
    /// default.
    /// </summary>
    private static List<string> ListStepCheckIndex(ref int next, ref int exitMode, ref int resumeAt, Exception pending, ref object temp, ref string text, ref List<string> lines, ref HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator enumerator, ref string item, CodeIDEPythonComponent owner)
    {
        int hasMore;
        if (index < parts.Length)
        {
            hasMore = 1;
        }
        else
        {
            hasMore = 0;
        }

        // Example: with parts.Length 3 and index 2, the step gives 1 * -10 + 738 = 728, which
        // enters the body. With index 3 it gives 738, which leaves the loop.
        int target = hasMore * -10 + 738;
        next = target;
        List<string> result = default;
        return result;
    }

    
    /// <summary>
    /// Leaves the protected region. exitMode 3 records the kind of exit, and resumeAt 659 names the
    /// step where control continues afterwards. No other state is touched.
    /// </summary>
    private static string StringStepLeaveTry(ref int next, ref int exitMode, ref int resumeAt, Exception pending, ref List<string> lines, ref string name, ref string time, ref object temp, ref string text, ref List<string>.Enumerator enumerator, ref string user, ref string[] parts, ref int index, ref string text2, ref IEnumerator<string> enumerator2, ref string value, ref IEnumerator<string> enumerator3, ref string text3, ref string caption)
    {
        exitMode = 3;
        resumeAt = 659;
        string result = default;
        return result;
    }

    
    /// <summary>
    /// Prepares the runtime menu: creates a closure object that carries options, gathers the
    /// available Python runtimes from the owner, and branches on whether any were found.
    /// </summary>
    private static EnumFilesTypeLoadExceptionHolder RuntimeMenuStepCollect(ref int next, ref int exitMode, ref int resumeAt, ref getIsVisibleAddIdentity closure, ref List<PyRuntimeInfo> runtimes, ref object temp, ref PyRuntimeInfo first, ref PyRuntimeInfo second, ref PyRuntimeInfo third, ref string runtimeTag, DISPPARAMSSpaceSeparator options, CodeIDEPythonComponent owner)
    {
        // A new closure object is created on each call, so the options stored in it belong to this
        // call and are not shared with an earlier one.
        getIsVisibleAddIdentity newClosure = new getIsVisibleAddIdentity();
        closure = newClosure;
        closure.getCursorTopGetProxiedType = options;
        List<PyRuntimeInfo> found = owner.DataCollectorJAPAN();
        runtimes = found;
        // An empty runtime list gives 569, and a non-empty one gives 570. The list itself stays in
        // runtimes for the following steps.
        int target = ((runtimes.Count == 0) ? 0 : 1) * 1 + 569;
        next = target;
        EnumFilesTypeLoadExceptionHolder result = default;
        return result;
    }

    
    /// <summary>
    /// Leaves the protected region of the process routine with exitMode 5 and resumes at 676. This
    /// has the same shape as ProcessInfoStepLeaveTry, but the resume step differs.
    /// </summary>
    private static string ProcessStepLeaveTry(ref int next, ref int exitMode, ref int resumeAt, Exception pending, ref Process process, ref object temp, ref Regex regex, ref IEnumerator matches, ref string name, ref string version, ref string shortVersion, ref string file, ref string time, ref string operation, ref IDisposable disposable)
    {
        exitMode = 5;
        resumeAt = 676;
        string result = default;
        return result;
    }

    
    /// <summary>
    /// Branches on firstOption alone. false gives 758 and true gives 757. RuntimeStepSetDllPath
    /// uses the same formula, so a path-setting step and this check lead to the same continuation.
    /// </summary>
    private static PyRuntimeInfo RuntimeStepCheckFirstOption(ref int next, ref int exitMode, ref int resumeAt, Exception pending, ref object temp, ref Process process, ref string output, ref string line, ref PyRuntimeInfo info, ref string[] parts, ref PyRuntimeInfo candidate, ref string pythonDllPath, ref string foundDllPath, ref Exception error, ref string pythonHome, string hint, bool firstOption, bool secondOption)
    {
        int notSet;
        if (!firstOption)
        {
            notSet = 1;
        }
        else
        {
            notSet = 0;
        }

        int target = notSet * 1 + 757;
        next = target;
        PyRuntimeInfo result = default;
        return result;
    }

    
    /// <summary>
    /// Hands back the accumulated lines list itself, not a copy, as the routine's result. exitMode
    /// 0 pairs with this returned value.
    /// </summary>
    private static List<string> ListStepReturn(ref int next, ref int exitMode, ref int resumeAt, Exception pending, ref List<string> lines, ref bool found, ref string text, ref object temp, ref IEnumerator<string> enumerator, ref string text2, ref string text3, ref string text4)
    {
        List<string> result = lines;
        exitMode = 0;
        return result;
    }

    
    /// <summary>
    /// Binds one Grasshopper input into the Python scope. The key is the input parameter's Name,
    /// and the value is values[variableIndex] converted by ToPython. values and inputs are
    /// parallel, because SolveStepSplitParams sizes values from inputs.Count. As with any
    /// Python.NET object access, the GIL has to be held while the scope is written.
    /// </summary>
    private static void SolveStepSetVariable(ref int next, ref int exitMode, ref int resumeAt, Exception pending, ref object temp, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref object[] values, ref int valueIndex, ref int outputIndex, ref object target, ref Type targetType, ref object temp1, ref MethodInfo method, ref object[] args, ref MethodInfo method2, ref object temp2, ref Type type2, ref object temp3, ref MethodInfo method3, ref object[] args2, ref Py.GILState gilState, ref List<PyObject> results, ref PyDict scope, ref int variableIndex, ref bool flag, ref PyTuple tuple, ref PyObject item, ref PyTuple tuple2, ref int length, ref int index, ref PyObject pyObject, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent owner, IGH_DataAccess DA)
    {
        scope.SetItem(inputs[variableIndex].Name, values[variableIndex].ToPython());
        int nextIndex = variableIndex + 1;
        variableIndex = nextIndex;
        // Loop test for the binding pass. Example: with 2 inputs, binding index 0 raises
        // variableIndex to 1, and 1 < 2 gives -6 + 248 = 242 for another binding. After index 1
        // the index is 2, which gives 248 and ends the pass.
        int state = ((variableIndex < inputs.Count) ? 1 : 0) * -6 + 248;
        next = state;
    }

    
    /// <summary>
    /// Branches on whether the caught exception wraps another one. caught must not be null, since
    /// its InnerException is read directly.
    /// </summary>
    private static void ExecuteStepCheckInner(ref int next, ref int exitMode, ref int resumeAt, Exception pending, ref Task task, ref object temp, ref TaskAwaiter awaiter, ref Py.GILState gilState, ref Exception error, ref Exception caught, ref string message, CodeIDEPythonComponent owner)
    {
        int hasInner;
        if (caught.InnerException == null)
        {
            hasInner = 0;
        }
        else
        {
            hasInner = 1;
        }

        // A present inner exception gives -2 + 219 = 217. A null one gives 219, so the wrapped and
        // unwrapped cases are handled at separate steps.
        int target = hasInner * -2 + 219;
        next = target;
    }

    
    /// <summary>
    /// Leaves the protected region of the process-info routine with exitMode 5 and resumes at 617.
    /// </summary>
    private static string ProcessInfoStepLeaveTry(ref int next, ref int exitMode, ref int resumeAt, Exception pending, ref Process process, ref object temp, ref Regex regex, ref IEnumerator matches, ref string timestamp, ref string size, ref string operation, ref IDisposable disposable)
    {
        exitMode = 5;
        resumeAt = 617;
        string result = default;
        return result;
    }

    
    /// <summary>
    /// Branches only on condition. true gives 583 and false gives 582. The item and pyRuntimeInfo
    /// arguments do not affect the result.
    /// </summary>
    private static void RuntimeItemStepCheck(ref int next, ref int exitMode, ref int resumeAt, ref string item, bool condition, PyRuntimeInfo pyRuntimeInfo)
    {
        int isSet;
        if (condition)
        {
            isSet = 1;
        }
        else
        {
            isSet = 0;
        }

        int target = isSet * 1 + 582;
        next = target;
    }

    
    /// <summary>
    /// Normalises a user-supplied file name before testing whether the file exists. It trims
    /// surrounding whitespace, then deletes one specific character wherever it occurs.
    /// </summary>
    private static void FileStepCleanPath(ref int next, ref int exitMode, ref int resumeAt, Exception pending, ref object temp, ref string fileName, ref string path, ref Exception error, CodeIDEPythonComponent owner)
    {
        string trimmed = fileName.Trim();
        path = trimmed;
        string source = path;
        char[] removeChars = new char[1];
        temp = removeChars;
        ((char[])temp)[0] = (char)(131 ^ 161);
        string removed = new string(removeChars);
        char[] emptyChars = new char[0];
        temp = emptyChars;
        // Replacing with a string built from zero characters deletes each occurrence instead of
        // substituting something for it.
        trimmed = source.Replace(removed, new string(emptyChars));
        path = trimmed;
        // File.Exists returns false rather than throwing for paths it cannot resolve. An existing
        // file gives 794, and anything else gives 793.
        int target = ((System.IO.File.Exists(path)) ? 1 : 0) * 1 + 793;
        next = target;
    }

    
    /// <summary>
    /// Disposes the message enumerator through the ref slot, so the call acts on the caller's
    /// instance of this struct enumerator, not on a copy. It then exits with mode 3.
    /// </summary>
    private static void MessageStepDispose(ref int next, ref int exitMode, ref int resumeAt, Exception pending, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent owner)
    {
        enumerator.Dispose();
        exitMode = 3;
    }

    
    /// <summary>
    /// Returns the built parameter list as the routine's final result, with exitMode 0. The many
    /// other ref slots are not read here.
    /// </summary>
    private static List<ScriptParameter> ParamStepReturn(ref int next, ref int exitMode, ref int resumeAt, Exception pending, ref List<ScriptParameter> list, ref string pyName, ref string[] names, ref object nameHolder, ref string text, ref Py.GILState gilState, ref object temp1, ref object temp2, ref object temp3, ref IEnumerator enumerator, ref object item, ref object temp4, ref string line, ref Dictionary<string, (string Text, string Message)> hints, ref Regex regex, ref IEnumerator matchEnumerator, ref string text2, ref string text3, ref string text4, ref IDisposable disposable, ref Dictionary<string, (string Text, string Message)> help, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int index1, ref int index2, ref int index3, ref int index4, ref object temp5, ref string argName, ref string argType, ref bool isOptional, ref string text5, ref string text6, ref List<string> outputs, ref object temp6, ref object temp7, ref object temp8, ref object temp9, ref List<string> inputs, ref object temp10, ref object source, ref IEnumerator sourceEnumerator, ref object current, ref int counter, ref string pythonType, ref bool headersOnly, ref string text7, CodeIDEPythonComponent owner)
    {
        List<ScriptParameter> result = list;
        exitMode = 0;
        return result;
    }

    
    /// <summary>
    /// Saves content into a field on the owner and reports success with true and exitMode 0. lines,
    /// text and flag are left as they were.
    /// </summary>
    private static bool FileStepStoreText(ref int next, ref int exitMode, ref int resumeAt, Exception pending, ref List<string> lines, ref object temp, ref string text, ref bool flag, ref Exception error, string content, CodeIDEPythonComponent owner)
    {
        owner.getCopyrightGetManifestResourceStream = content;
        bool result = true;
        exitMode = 0;
        return result;
    }

    
    /// <summary>
    /// Advances the runtime enumerator held in the shared slot. Because the List enumerator is a
    /// struct passed by ref, the advance is seen by later steps, and a local copy would not be.
    /// Another item gives -2 + 49 = 47, and the end of the list gives 49.
    /// </summary>
    private static void MenuStepMoveNext(ref int next, ref int exitMode, ref int resumeAt, Exception pending, ref object temp, ref ToolStripMenuItem menuItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem menuItem2, ref ToolStripMenuItem menuItem3, ref List<PyRuntimeInfo>.Enumerator enumerator, ref PyRuntimeInfo item, ref MoveBufferAreaAddSentinel closure, CodeIDEPythonComponent owner, ToolStripDropDown dropDown)
    {
        int target = (enumerator.MoveNext() ? 1 : 0) * -2 + 49;
        next = target;
    }

    
    /// <summary>
    /// Prepares a solve pass. It filters the owner's parameter collection into separate new lists
    /// of inputs and outputs with two predicates, then allocates one value slot per input.
    /// </summary>
    private static void SolveStepSplitParams(ref int next, ref int exitMode, ref int resumeAt, Exception pending, ref object temp, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref object[] values, ref int valueIndex, ref int outputIndex, ref object target, ref Type targetType, ref object temp1, ref MethodInfo method, ref object[] args, ref MethodInfo method2, ref object temp2, ref Type type2, ref object temp3, ref MethodInfo method3, ref object[] args2, ref Py.GILState gilState, ref List<PyObject> results, ref PyDict scope, ref int variableIndex, ref bool flag, ref PyTuple tuple, ref PyObject item, ref PyTuple tuple2, ref int length, ref int index, ref PyObject pyObject, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent owner, IGH_DataAccess DA)
    {
        List<ScriptParameter> inputList = owner.CopyToAsyncInternaldTypeLibTypeAttribute.Where((ScriptParameter a) => GetDoubleKeyContainerPermissionAccessEntryCollection.QueryChangeIDCreateActContextParametersSource.GetRequestStreammpublicKeyBlob(a)).ToList();
        inputs = inputList;
        List<ScriptParameter> outputList = owner.CopyToAsyncInternaldTypeLibTypeAttribute.Where((ScriptParameter a) => GetDoubleKeyContainerPermissionAccessEntryCollection.QueryChangeIDCreateActContextParametersSource.setCertificateNativeObjectSecurity(a)).ToList();
        outputs = outputList;
        // values has exactly inputs.Count entries, so values[i] always belongs to inputs[i] in the
        // binding loop.
        object[] newValues = new object[inputs.Count];
        values = newValues;
        // Zeroes both outputIndex and valueIndex before the pass starts at step 237.
        int start = (outputIndex = (valueIndex = 0));
        next = 237;
    }

    
    /// <summary>
    /// Records the DLL path found for the candidate runtime, then takes the same firstOption branch
    /// as RuntimeStepCheckFirstOption: 758 when firstOption is false, 757 when it is true.
    /// </summary>
    private static PyRuntimeInfo RuntimeStepSetDllPath(ref int next, ref int exitMode, ref int resumeAt, Exception pending, ref object temp, ref Process process, ref string output, ref string line, ref PyRuntimeInfo info, ref string[] parts, ref PyRuntimeInfo candidate, ref string pythonDllPath, ref string foundDllPath, ref Exception error, ref string pythonHome, string hint, bool firstOption, bool secondOption)
    {
        candidate.PythonDllPath = foundDllPath;
        int target = ((!firstOption) ? 1 : 0) * 1 + 757;
        next = target;
        PyRuntimeInfo result = default;
        return result;
    }

    
    /// <summary>
    /// Branches on whether item matches the name held by the owner.
    /// </summary>
    private static void NameStepCompare(ref int next, ref int exitMode, ref int resumeAt, ref string item, ref bool makeNew, ref string text, CodeIDEPythonComponent owner)
    {
        int differs;
        // Ordinal comparison is exact and character by character, with no culture or case folding.
        // "Path" and "path" differ and give 393, while identical strings give 392.
        if (!string.Equals(item, owner.GetPropertyPropsItems, StringComparison.Ordinal))
        {
            differs = 1;
        }
        else
        {
            differs = 0;
        }

        int target = differs * 1 + 392;
        next = target;
    }

    
    /// <summary>
    /// Moves to the next input without writing anything into scope. The loop test and its targets,
    /// 242 and 248, are the same as in SolveStepSetVariable.
    /// </summary>
    private static void SolveStepNextVariable(ref int next, ref int exitMode, ref int resumeAt, Exception pending, ref object temp, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref object[] values, ref int valueIndex, ref int outputIndex, ref object target, ref Type targetType, ref object temp1, ref MethodInfo method, ref object[] args, ref MethodInfo method2, ref object temp2, ref Type type2, ref object temp3, ref MethodInfo method3, ref object[] args2, ref Py.GILState gilState, ref List<PyObject> results, ref PyDict scope, ref int variableIndex, ref bool flag, ref PyTuple tuple, ref PyObject item, ref PyTuple tuple2, ref int length, ref int index, ref PyObject pyObject, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent owner, IGH_DataAccess DA)
    {
        int nextIndex = variableIndex + 1;
        variableIndex = nextIndex;
        int state = ((variableIndex < inputs.Count) ? 1 : 0) * -6 + 248;
        next = state;
    }

    
    /// <summary>
    /// Releases the Python GIL by disposing the GILState obtained from Py.GIL(), then exits with
    /// mode 1.
    /// </summary>
    private static List<ScriptParameter> ParamStepReleaseGil(ref int next, ref int exitMode, ref int resumeAt, Exception pending, ref List<ScriptParameter> list, ref string pyName, ref string[] names, ref object nameHolder, ref string text, ref Py.GILState gilState, ref object temp1, ref object temp2, ref object temp3, ref IEnumerator enumerator, ref object item, ref object temp4, ref string line, ref Dictionary<string, (string Text, string Message)> hints, ref Regex regex, ref IEnumerator matchEnumerator, ref string text2, ref string text3, ref string text4, ref IDisposable disposable, ref Dictionary<string, (string Text, string Message)> help, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int index1, ref int index2, ref int index3, ref int index4, ref object temp5, ref string argName, ref string argType, ref bool isOptional, ref string text5, ref string text6, ref List<string> outputs, ref object temp6, ref object temp7, ref object temp8, ref object temp9, ref List<string> inputs, ref object temp10, ref object source, ref IEnumerator sourceEnumerator, ref object current, ref int counter, ref string pythonType, ref bool headersOnly, ref string text7, CodeIDEPythonComponent owner)
    {
        gilState.Dispose();
        exitMode = 1;
        List<ScriptParameter> result = default;
        return result;
    }

    
    /// <summary>
    /// Checks that the located Python DLL is really on disk. An existing file gives 755, and a
    /// missing one gives 756.
    /// </summary>
    private static PyRuntimeInfo RuntimeStepCheckDll(ref int next, ref int exitMode, ref int resumeAt, Exception pending, ref object temp, ref Process process, ref string output, ref string line, ref PyRuntimeInfo info, ref string[] parts, ref PyRuntimeInfo candidate, ref string pythonDllPath, ref string foundDllPath, ref Exception error, ref string pythonHome, string hint, bool firstOption, bool secondOption)
    {
        int missing;
        if (System.IO.File.Exists(foundDllPath))
        {
            missing = 0;
        }
        else
        {
            missing = 1;
        }

        int target = missing * 1 + 755;
        next = target;
        PyRuntimeInfo result = default;
        return result;
    }

    
    /// <summary>
    /// Disposes the child Process object held in the shared slot, which frees its handles, and
    /// exits with mode 3.
    /// </summary>
    private static string ProcessStepDispose(ref int next, ref int exitMode, ref int resumeAt, Exception pending, ref Process process, ref object temp, ref Regex regex, ref IEnumerator matches, ref string name, ref string version, ref string shortVersion, ref string file, ref string time, ref string operation, ref IDisposable disposable)
    {
        process.Dispose();
        exitMode = 3;
        string result = default;
        return result;
    }

    
    /// <summary>
    /// Unconditional jump to step 462.
    /// </summary>
    private static void RunStepJump(ref int next, ref int exitMode, ref int resumeAt, Exception pending, ref string code, ref string name, ref Py.GILState gilState, ref object temp, ref object temp2, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent owner)
    {
        next = 462;
    }

    
    /// <summary>
    /// Branches on whether the owner holds a value in the field it checks.
    /// </summary>
    private static bool BoundsStepCheck(ref int next, ref int exitMode, ref int resumeAt, Exception pending, ref PyObject pyObject, ref Py.GILState gilState, ref PyObject pyObject2, ref object temp, ref BoundingBox box, ref object temp2, ref bool resultFlag, ref BoundingBox bounds, CodeIDEPythonComponent owner)
    {
        // bounds is reset to BoundingBox.Empty before the branch, so it has a defined value
        // whichever path follows. A null field gives 400, and a set one gives 399.
        bounds = BoundingBox.Empty;
        int missing;
        if (owner.setAccessMaskAlways != null)
        {
            missing = 0;
        }
        else
        {
            missing = 1;
        }

        int target = missing * 1 + 399;
        next = target;
        bool result = default;
        return result;
    }

    
    /// <summary>
    /// Resets the shared counter to 0 before the loop that starts at step 190.
    /// </summary>
    private static List<ScriptParameter> ParamStepResetCounter(ref int next, ref int exitMode, ref int resumeAt, Exception pending, ref List<ScriptParameter> list, ref string pyName, ref string[] names, ref object nameHolder, ref string text, ref Py.GILState gilState, ref object temp1, ref object temp2, ref object temp3, ref IEnumerator enumerator, ref object item, ref object temp4, ref string line, ref Dictionary<string, (string Text, string Message)> hints, ref Regex regex, ref IEnumerator matchEnumerator, ref string text2, ref string text3, ref string text4, ref IDisposable disposable, ref Dictionary<string, (string Text, string Message)> help, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int index1, ref int index2, ref int index3, ref int index4, ref object temp5, ref string argName, ref string argType, ref bool isOptional, ref string text5, ref string text6, ref List<string> outputs, ref object temp6, ref object temp7, ref object temp8, ref object temp9, ref List<string> inputs, ref object temp10, ref object source, ref IEnumerator sourceEnumerator, ref object current, ref int counter, ref string pythonType, ref bool headersOnly, ref string text7, CodeIDEPythonComponent owner)
    {
        int start = 0;
        counter = start;
        next = 190;
        List<ScriptParameter> result = default;
        return result;
    }

    
    /// <summary>
    /// Reads a member from source through the C# runtime binder, converts the result to
    /// IEnumerable, and stores its enumerator in sourceEnumerator for the loop at step 168. If the
    /// member is missing or the value cannot be converted, the binder throws
    /// RuntimeBinderException.
    /// </summary>
    private static List<ScriptParameter> ParamStepEnumerateSource(ref int next, ref int exitMode, ref int resumeAt, Exception pending, ref List<ScriptParameter> list, ref string pyName, ref string[] names, ref object nameHolder, ref string text, ref Py.GILState gilState, ref object temp1, ref object temp2, ref object temp3, ref IEnumerator enumerator, ref object item, ref object temp4, ref string line, ref Dictionary<string, (string Text, string Message)> hints, ref Regex regex, ref IEnumerator matchEnumerator, ref string text2, ref string text3, ref string text4, ref IDisposable disposable, ref Dictionary<string, (string Text, string Message)> help, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int index1, ref int index2, ref int index3, ref int index4, ref object temp5, ref string argName, ref string argType, ref bool isOptional, ref string text5, ref string text6, ref List<string> outputs, ref object temp6, ref object temp7, ref object temp8, ref object temp9, ref List<string> inputs, ref object temp10, ref object source, ref IEnumerator sourceEnumerator, ref object current, ref int counter, ref string pythonType, ref bool headersOnly, ref string text7, CodeIDEPythonComponent owner)
    {
        // The conversion call site is created again on every call and stored in a static field
        // before use.
        CodeIDEPythonComponent.getURLProviderName.IsObjectOutOfAppDomainLUNARETOROKUYOU = CallSite<Func<CallSite, object, IEnumerable>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.Convert(CSharpBinderFlags.None, typeof(IEnumerable), typeof(CodeIDEPythonComponent)));
        Func<CallSite, object, IEnumerable> target = CodeIDEPythonComponent.getURLProviderName.IsObjectOutOfAppDomainLUNARETOROKUYOU.Target;
        CallSite<Func<CallSite, object, IEnumerable>> convertSite = CodeIDEPythonComponent.getURLProviderName.IsObjectOutOfAppDomainLUNARETOROKUYOU;
        // The member-access call site, by contrast, is built only when its static field is still
        // null, and is then reused on later calls.
        if (CodeIDEPythonComponent.getURLProviderName.getUserClaimsServerFault == null)
        {
            // The member name is assembled from four characters, each produced by an XOR of two
            // constants.
            char[] memberName = new char[4];
            nameHolder = memberName;
            ((char[])nameHolder)[0] = (char)(209 ^ 180);
            ((char[])nameHolder)[1] = (char)(70 ^ 42);
            ((char[])nameHolder)[2] = (char)(133 ^ 241);
            ((char[])nameHolder)[3] = (char)(176 ^ 195);
            CodeIDEPythonComponent.getURLProviderName.getUserClaimsServerFault = CallSite<Func<CallSite, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.GetMember(CSharpBinderFlags.None, new string(memberName), typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[1] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
        }

        IEnumerator newEnumerator = target(convertSite, CodeIDEPythonComponent.getURLProviderName.getUserClaimsServerFault.Target(CodeIDEPythonComponent.getURLProviderName.getUserClaimsServerFault, source)).GetEnumerator();
        sourceEnumerator = newEnumerator;
        next = 168;
        List<ScriptParameter> result = default;
        return result;
    }

    
    /// <summary>
    /// IsNullOrWhiteSpace treats null, "" and whitespace-only text alike as blank, giving 310. Any
    /// other text gives 309.
    /// </summary>
    private static void LineStepCheckBlank(ref int next, ref int exitMode, ref int resumeAt, ref int length, ref string text, HashSet<string> seen)
    {
        int target = ((string.IsNullOrWhiteSpace(text)) ? 1 : 0) * 1 + 309;
        next = target;
    }

    
    /// <summary>
    /// Exits the GIL-holding region with mode 4 and changes no other state.
    /// </summary>
    private static void ExecuteStepLeaveGil(ref int next, ref int exitMode, ref int resumeAt, Exception pending, ref Py.GILState gilState, CodeIDEPythonComponent owner)
    {
        exitMode = 4;
    }

    
    /// <summary>
    /// Completes the read routine by returning the base component's Read result, with exitMode 0.
    /// </summary>
    private static bool ReadStepCallBase(ref int next, ref int exitMode, ref int resumeAt, Exception pending, ref object temp, ref byte[] data, ref DISPPARAMSSpaceSeparator options, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gilState, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string text, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent owner, GH_IReader reader)
    {
        bool result = owner.ReadThroughBase(reader);
        exitMode = 0;
        return result;
    }

    /// <summary>
    /// Static step methods cannot use the base keyword, so this instance wrapper gives them a way
    /// to call the base class implementation of Read.
    /// </summary>
    private bool ReadThroughBase(GH_IReader reader)
    {
        return base.Read(reader);
    }

    
    /// <summary>
    /// Leaves the protected region of the list routine with exitMode 4 and resumes at 721.
    /// </summary>
    private static List<string> ListStepLeaveTry(ref int next, ref int exitMode, ref int resumeAt, Exception pending, ref List<string> lines, ref bool found, ref string text, ref object temp, ref IEnumerator<string> enumerator, ref string text2, ref string text3, ref string text4)
    {
        exitMode = 4;
        resumeAt = 721;
        List<string> result = default;
        return result;
    }

    
    private static void RuntimeStepCheckFound(ref int next, ref int exitMode, ref int resumeAt, ref EnumFilesTypeLoadExceptionHolder holder, ref object temp, CodeIDEPythonComponent owner)
    {
        int missing;
        // A present runtime gives 539, and a missing one gives 540.
        if (pyRuntimeInfo != null)
        {
            missing = 0;
        }
        else
        {
            missing = 1;
        }

        int target = missing * 1 + 539;
        next = target;
    }

    
    private static void RuntimeStepCheckMissing(ref int next, ref int exitMode, ref int resumeAt, ref EnumFilesTypeLoadExceptionHolder holder, ref object temp, CodeIDEPythonComponent owner)
    {
        int present;
        // This tests the same value as RuntimeStepCheckFound but with the opposite polarity. A
        // missing runtime gives 541, and a present one gives 542.
        if (pyRuntimeInfo == null)
        {
            present = 0;
        }
        else
        {
            present = 1;
        }

        int target = present * 1 + 541;
        next = target;
    }
}

}
