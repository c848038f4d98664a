/*
 * Step functions for a Grasshopper component that runs Python code. Each static method receives
 * the component instance and a shared group of locals by reference, does one small piece of work,
 * and then either writes a next-step number into state or sets action and target for the caller
 * that passes these references. Methods with the same long parameter list share the same
 * variables, so loop counters (i, idx, j, outputIndex), the GIL handle, enumerators and
 * disposables keep their values from one call to the next. The work includes reading input trees
 * through reflection, registering input parameters from the component's entry list, sizing the
 * Python output loop, checking the Python version and locating the script directory. Loop steps
 * increment their counters before they choose the next state, so each choice is based on the
 * incremented value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads the Grasshopper data tree for input slot idx into textArray[idx], using the entry
        /// at i in InvokeMethodgetTotalDays to choose the element type. It then advances the loop.
        /// i and idx rise together, so the entry list and the input slots stay in step.
        /// </summary>
        private static void IsFromThisAppDomainHasFieldRVA(ref int state, ref int action, ref int target, Exception exception, ref object result, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputParams, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputParams, ref object[] textArray, ref int i, ref int idx, ref object varParam, ref Type varGenericType, ref object varStructure, ref MethodInfo methodAddRange, ref object[] textArray2, ref MethodInfo targetMethod, ref object item, ref Type varIGH_StructureType, ref object dataTree, ref MethodInfo getDataTreeMethod, ref object[] parameters, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> pyValues, ref Python.Runtime.PyDict globals, ref int number, ref bool stop, ref Python.Runtime.PyTuple argsTuple, ref Python.Runtime.PyObject pyOutputs, ref Python.Runtime.PyTuple outputTuple, ref int outputCount, ref int outputIndex, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PythonException pythonError, ref Exception error, CodeIDEPythonComponent codeIDEPythonComponent, Grasshopper.Kernel.IGH_DataAccess DA)
        {
            // The tree's element type comes from the Type of entry i, passed through a helper.
            // GH_Structure<T> requires T to implement IGH_Goo, so the helper must return such a
            // type or MakeGenericType below throws.
            Type iGHDataStructure = Microsoft.CodeAnalysis.SignalSpaceSeparator.IdOpssetNumberDecimalSeparator.AppDomainInitializerArgumentsGetPrimaryAndSecondary(codeIDEPythonComponent.InvokeMethodgetTotalDays[i].Type);

            varIGH_StructureType = iGHDataStructure;
            // An empty GH_Structure<T> is created only to fill the by-ref slot of GetDataTree. The
            // filled tree is read back from the argument array, not from this variable.
            dataTree = Activator.CreateInstance(typeof(Grasshopper.Kernel.Data.GH_Structure<>).MakeGenericType(varIGH_StructureType));

            // The generic GetDataTree overload is picked by its shape: two parameters, an int
            // first and a by-ref generic type second. It is then closed over the same element
            // type, so the out argument matches the GH_Structure<T> built above.
            MethodInfo methodInfo = typeof(Grasshopper.Kernel.IGH_DataAccess).GetMethods().FirstOrDefault((MethodInfo mInfo) => mInfo.Name == "GetDataTree" && mInfo.GetParameters().Length == 2 && mInfo.GetParameters()[0].ParameterType == typeof(int) && mInfo.GetParameters()[1].ParameterType.IsByRef != false && mInfo.GetParameters()[1].ParameterType.GetElementType().IsGenericType == true).MakeGenericMethod(varIGH_StructureType);

            getDataTreeMethod = methodInfo;
            // When a method is called through reflection, values written to out and ref arguments
            // are copied back into this array. That is why parameters[1], and not dataTree, holds
            // the tree the component actually received.
            parameters = new object[] { idx, dataTree };
            // The bool that GetDataTree returns is discarded, so the value in parameters[1] is
            // stored whether or not the call reported success.
            _ = (bool)getDataTreeMethod.Invoke(DA, parameters);
            textArray[idx] = parameters[1];

            idx += 1;
            i += 1;
            // While i < Count the expression is 1 * -12 + 262 = 250, which stays in the loop.
            // Otherwise it is 0 + 262 = 262. With 2 entries, the first call leaves i = 1 and gives
            // 250; the second leaves i = 2 and gives 262.
            state = (i < codeIDEPythonComponent.InvokeMethodgetTotalDays.Count ? 1 : 0) * -12 + 258 + 4;
        }

        /// <summary>
        /// Builds a string from a zero-length char array, so the result has length zero. The array
        /// itself is stored boxed in boxed, action is set to 0, and value is left as it was.
        /// </summary>
        private static string SetValuegetStartOffset(ref int state, ref int action, ref int target, ref object boxed, ref string value)
        {
            char[] st = new char[0];
            object st_var = st;
            boxed = st_var;
            string customInfo = new string(st);
            action = 0;
            return customInfo;
        }

        /// <summary>
        /// Branches on whether GREGORIANEnsures.AllocationExceededGetRawConstantValue is set: 112
        /// when it is non-null and 111 when it is null. It returns null and leaves result
        /// untouched.
        /// </summary>
        private static List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> IntroducedMethodEnumeratorTaskCompletionSource(ref int state, ref int action, ref int target, Exception exception, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> result, ref string path, ref string[] lines, ref object source, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object moduleSpec, ref object loader, ref IEnumerator moduleEnumerator, ref object moduleItem, ref object attribute, ref string name, ref Dictionary<string, (string, string)> aliases, ref Regex pattern, ref IEnumerator matchEnumerator, ref string text, ref string key, ref string value, ref IDisposable disposable, ref Dictionary<string, (string, string)> entries, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int lineIndex, ref int lineCount, ref object item, ref string typeName, ref string description, ref bool optional, ref string access, ref string hint, ref List<string> names, ref object firstParam, ref object secondParam, ref object thirdParam, ref object fourthParam, ref List<string> hints, ref object firstObject, ref object secondObject, ref IEnumerator enumerator, ref object current, ref int count, ref string resultText, ref bool flag, ref string defaultValue, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            if (GREGORIANEnsures.AllocationExceededGetRawConstantValue != null)
            {
                state = 111 + 1;
            }
            else
            {
                state = 111;
            }
            return null;
        }

        /// <summary>
        /// Creates one Grasshopper input parameter from the entry at j, registers it on the
        /// component, and advances the loop. iDTypeofParam must have a public parameterless
        /// constructor and implement IGH_Param, or the cast on the next line fails.
        /// </summary>
        private static void SundayIChannelInfo(ref int state, ref int action, ref int target, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputParams, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputParams, ref int registeredCount, ref int j, ref Type iDTypeofParam, ref Grasshopper.Kernel.IGH_Param inputParam, ref Grasshopper.Kernel.IGH_Param a_klass, ref int outputIndex, ref int outputCount, ref Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param newOutput, ref object data, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            Grasshopper.Kernel.IGH_Param structureInfo = (Grasshopper.Kernel.IGH_Param)Activator.CreateInstance(iDTypeofParam);

            a_klass = structureInfo;
            // Name and NickName both receive the entry's Name, so the input shows the same text
            // whether the canvas displays full names or nicknames.
            a_klass.Name = codeIDEPythonComponent.InvokeMethodgetTotalDays[j].Name;
            a_klass.NickName = codeIDEPythonComponent.InvokeMethodgetTotalDays[j].Name;
            a_klass.Description = codeIDEPythonComponent.InvokeMethodgetTotalDays[j].Description;
            a_klass.Access = codeIDEPythonComponent.InvokeMethodgetTotalDays[j].Access;
            a_klass.Optional = codeIDEPythonComponent.InvokeMethodgetTotalDays[j].IsOptional;
            // RegisterInputParam appends to the component's input list. Registration follows j, so
            // the new inputs appear in the same order as the entries.
            codeIDEPythonComponent.Params.RegisterInputParam(a_klass);

            // registeredCount counts the parameters added by this loop, separately from j.
            registeredCount += 1;
            j += 1;
            // While j < Count the expression is 214 - 9 = 205, which stays in the loop. Otherwise
            // it is 214. With 3 entries, j = 1 and j = 2 give 205, and j = 3 gives 214.
            state = 214 + ((j < codeIDEPythonComponent.InvokeMethodgetTotalDays.Count) ? 1 : 0) * -9;
        }

        /// <summary>
        /// Branches on the static pyRuntimeInfo: 504 when it is set and 505 when it is null. info
        /// and result are not changed.
        /// </summary>
        private static void ParallelForIsDaylightSavingTime(ref int state, ref int action, ref int target, ref ReflectionPermissiongetAllInternalsVisible info, ref object result, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            if (pyRuntimeInfo != null)
            {
                state = 504;
            }
            else
            {
                state = 504 + 1;
            }
        }

        /// <summary>
        /// Branches on GREGORIANEnsures.SyncTextReaderIFileAssociationEntry: 66 when it is non-null
        /// and 65 when it is null. It returns null without touching result.
        /// </summary>
        private static List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> ASCIIByteArrayexceptionQ(ref int state, ref int action, ref int target, Exception exception, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> result, ref string path, ref string[] lines, ref object source, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object moduleSpec, ref object loader, ref IEnumerator moduleEnumerator, ref object moduleItem, ref object attribute, ref string name, ref Dictionary<string, (string, string)> aliases, ref Regex pattern, ref IEnumerator matchEnumerator, ref string text, ref string key, ref string value, ref IDisposable disposable, ref Dictionary<string, (string, string)> entries, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int lineIndex, ref int lineCount, ref object item, ref string typeName, ref string description, ref bool optional, ref string access, ref string hint, ref List<string> names, ref object firstParam, ref object secondParam, ref object thirdParam, ref object fourthParam, ref List<string> hints, ref object firstObject, ref object secondObject, ref IEnumerator enumerator, ref object current, ref int count, ref string resultText, ref bool flag, ref string defaultValue, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            if (GREGORIANEnsures.SyncTextReaderIFileAssociationEntry != null)
            {
                state = 65 + 1;
            }
            else
            {
                state = 65;
            }
            return null;
        }

        private static List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> WellKnownGroupIsSymbol(ref int state, ref int action, ref int target, Exception exception, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> result, ref string path, ref string[] lines, ref object source, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object moduleSpec, ref object loader, ref IEnumerator moduleEnumerator, ref object moduleItem, ref object attribute, ref string name, ref Dictionary<string, (string, string)> aliases, ref Regex pattern, ref IEnumerator matchEnumerator, ref string text, ref string key, ref string value, ref IDisposable disposable, ref Dictionary<string, (string, string)> entries, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int lineIndex, ref int lineCount, ref object item, ref string typeName, ref string description, ref bool optional, ref string access, ref string hint, ref List<string> names, ref object firstParam, ref object secondParam, ref object thirdParam, ref object fourthParam, ref List<string> hints, ref object firstObject, ref object secondObject, ref IEnumerator enumerator, ref object current, ref int count, ref string resultText, ref bool flag, ref string defaultValue, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Resets count to zero before moving to 188, so any count built up earlier in the
            // shared locals does not carry into that step.
            int lineBreakOffsetReplaceSet = 0;
            count = lineBreakOffsetReplaceSet;
            state = 188;
            return null;
        }

        private static void ReferenceCountValuegetUtc(ref int state, ref int action, ref int target, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputParams, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputParams, ref int registeredCount, ref int j, ref Type iDTypeofParam, ref Grasshopper.Kernel.IGH_Param inputParam, ref Grasshopper.Kernel.IGH_Param a_klass, ref int outputIndex, ref int outputCount, ref Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param newOutput, ref object data, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Copies the text held in GetStringAndReleasedictionary into the component's
            // Description, replacing whatever description it had before. action is then set to 0.
            codeIDEPythonComponent.Description = codeIDEPythonComponent.GetStringAndReleasedictionary;
            action = 0;
        }

        private static void GeneratedTypeNamePostfixThreadInterrupted(ref int state, ref int action, ref int target, Exception exception, ref object result, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputParams, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputParams, ref object[] textArray, ref int i, ref int idx, ref object varParam, ref Type varGenericType, ref object varStructure, ref MethodInfo methodAddRange, ref object[] textArray2, ref MethodInfo targetMethod, ref object item, ref Type varIGH_StructureType, ref object dataTree, ref MethodInfo getDataTreeMethod, ref object[] parameters, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> pyValues, ref Python.Runtime.PyDict globals, ref int number, ref bool stop, ref Python.Runtime.PyTuple argsTuple, ref Python.Runtime.PyObject pyOutputs, ref Python.Runtime.PyTuple outputTuple, ref int outputCount, ref int outputIndex, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PythonException pythonError, ref Exception error, CodeIDEPythonComponent codeIDEPythonComponent, Grasshopper.Kernel.IGH_DataAccess DA)
        {
            // Wraps the Python return value as a tuple, so its items can be read by position in
            // the output loop that follows.
            outputTuple = new Python.Runtime.PyTuple(pyOutputs);

            // Takes the smaller of the tuple length and the number of output parameters. With 5
            // Python values and 3 outputs, outputCount is 3 and the extra values are ignored. With
            // 2 values and 3 outputs, the loop covers only the first 2 outputs.
            outputCount = Math.Min((int)outputTuple.Length(), outputParams.Count);

            // outputIndex must start at 0 here because the loop check in
            // getFullTrustAssembliesStartOfToken compares it against outputCount.
            outputIndex = 0;
            state = 284;
        }

        private static bool TaskWaitBehaviorgetIsCOMObject(ref int state, ref int action, ref int target, Exception exception, ref string path, ref string directory, ref HashSet<string> hashedState, ref Python.Runtime.Py.GILState gil, ref object sys, ref object sysPath, ref object module, ref object moduleItem, ref IEnumerator moduleEnumerator, ref object entry, ref IEnumerator entryEnumerator, ref object current, ref string name, ref IDisposable disposable, ref int count, ref string text, ref bool found, ref string pythonCacheDirectory, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Sets action 1 with target 372 and returns false. None of the shared locals are
            // changed.
            action = 1;
            target = 372;
            return false;
        }

        private static bool AppDomainInitializerInfoDefineMethodOverride(ref int state, ref int action, ref int target, Exception exception, ref object result, ref byte[] bytes, ref IAssemblyRequestEntryGetTotalMemory settings, ref Version version, ref int index, ref Task task, ref TaskAwaiter awaiter, ref Python.Runtime.Py.GILState pyGIL, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref Python.Runtime.PyObject pyObject, ref Exception error, CodeIDEPythonComponent codeIDEPythonComponent, GH_IO.Serialization.GH_IReader reader)
        {
            // Stores the settings object on the component's BinderSpinCount before taking the same
            // action 1, target 449 jump as MovesetSource. Of the two, only this step keeps
            // settings.
            codeIDEPythonComponent.BinderSpinCount = settings;
            action = 1;
            target = 449;
            return false;
        }

        private static void ByteEqualityComparerFreeCoTaskMem(ref int state, ref int action, ref int target, ref ReflectionPermissiongetAllInternalsVisible info, ref object result, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Sets action to 0 and changes nothing else.
            action = 0;
        }

        private static void ToTitleCaseAsUint(ref int state, ref int action, ref int target, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputParams, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputParams, ref int registeredCount, ref int j, ref Type iDTypeofParam, ref Grasshopper.Kernel.IGH_Param inputParam, ref Grasshopper.Kernel.IGH_Param a_klass, ref int outputIndex, ref int outputCount, ref Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param newOutput, ref object data, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Moves straight to state 203 without reading or changing any of the shared locals.
            state = 203 + 0;
        }

        private static List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> cAlternateFileNameeFixedBuffergetInnerException(ref int state, ref int action, ref int target, Exception exception, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> result, ref string path, ref string[] lines, ref object source, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object moduleSpec, ref object loader, ref IEnumerator moduleEnumerator, ref object moduleItem, ref object attribute, ref string name, ref Dictionary<string, (string, string)> aliases, ref Regex pattern, ref IEnumerator matchEnumerator, ref string text, ref string key, ref string value, ref IDisposable disposable, ref Dictionary<string, (string, string)> entries, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int lineIndex, ref int lineCount, ref object item, ref string typeName, ref string description, ref bool optional, ref string access, ref string hint, ref List<string> names, ref object firstParam, ref object secondParam, ref object thirdParam, ref object fourthParam, ref List<string> hints, ref object firstObject, ref object secondObject, ref IEnumerator enumerator, ref object current, ref int count, ref string resultText, ref bool flag, ref string defaultValue, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Branches on GREGORIANEnsures.wMajorVerNumAccessControlActions: 165 when it is
            // non-null and 164 when it is null.
            if (GREGORIANEnsures.wMajorVerNumAccessControlActions != null)
            {
                state = 164 + 1;
            }
            else
            {
                state = 164;
            }
            return null;
        }

        private static bool getLatencyModeOrdinal(ref int state, ref int action, ref int target, Exception exception, ref object result, ref byte[] bytes, ref IAssemblyRequestEntryGetTotalMemory settings, ref Version version, ref int index, ref Task task, ref TaskAwaiter awaiter, ref Python.Runtime.Py.GILState pyGIL, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref Python.Runtime.PyObject pyObject, ref Exception error, CodeIDEPythonComponent codeIDEPythonComponent, GH_IO.Serialization.GH_IReader reader)
        {
            // Disposing the GILState releases the Python global interpreter lock that the earlier
            // steps held. Any Python object work after this needs the lock taken again.
            pyGIL.Dispose();
            action = 3;
            return false;
        }

        private static void NotSetPriority(ref int state, ref int action, ref int target, Exception exception, ref object result, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputParams, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputParams, ref object[] textArray, ref int i, ref int idx, ref object varParam, ref Type varGenericType, ref object varStructure, ref MethodInfo methodAddRange, ref object[] textArray2, ref MethodInfo targetMethod, ref object item, ref Type varIGH_StructureType, ref object dataTree, ref MethodInfo getDataTreeMethod, ref object[] parameters, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> pyValues, ref Python.Runtime.PyDict globals, ref int number, ref bool stop, ref Python.Runtime.PyTuple argsTuple, ref Python.Runtime.PyObject pyOutputs, ref Python.Runtime.PyTuple outputTuple, ref int outputCount, ref int outputIndex, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PythonException pythonError, ref Exception error, CodeIDEPythonComponent codeIDEPythonComponent, Grasshopper.Kernel.IGH_DataAccess DA)
        {
            // Sets action 4 with target 292 and leaves the output loop variables as they are.
            action = 4;
            target = 292;
        }

        private static Task getXmlNsForClrTypeWithAssemblygetHostCanGenerate(ref int state, ref int action, ref int target, Exception exception, ref object result, ref bool started, ref Task write, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Runs UnmgdopUnaryPlus on the thread pool. The task is kept in the static
            // LoadWithPartialNameHasFieldMarshal, which holds the latest task started by any
            // instance of the component, and is also kept in write.
            LoadWithPartialNameHasFieldMarshal = Task.Run(new Action(codeIDEPythonComponent.UnmgdopUnaryPlus));
            Task tsk = LoadWithPartialNameHasFieldMarshal;
            write = tsk;

            action = 1;
            target = 499;
            // The started task is reached through write and the static field; the method itself
            // returns null and sets action 1 with target 499.
            return null;
        }

        private static void IsWhiteSpaceSequentialLayout(ref int state, ref int action, ref int target, ref int index, ref string pythonCacheDirectory, HashSet<string> hashedState)
        {
            // Records the directory in hashedState. HashSet.Add ignores a path that is already
            // present, so repeated directories are stored once. index is not used.
            hashedState.Add(pythonCacheDirectory);
            action = 0;
        }

        private static string EventWaitHandleAccessRuleIsLetter(ref int state, ref int action, ref int target, Exception exception, ref List<string> paths, ref string path, ref string pythonPath, ref object output, ref string line, ref List<string>.Enumerator pathEnumerator, ref string candidate, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string directory, ref string result)
        {
            // Branches on whether a file enumerator exists: 615 when it does and 616 when it is
            // null. It returns null without touching result.
            if (fileEnumerator != null)
            {
                state = 615;
            }
            else
            {
                state = 615 + 1;
            }
            return null;
        }

        private static bool AsCyKeyValuePair(ref int state, ref int action, ref int target, ref object result, ref Version pyVersion, ref Version minimumVersion, ref string versionText, PyRuntimeInfo runtimeInfo)
        {
            // csp is the offset added to 731 below.
            int csp;
            // Version.TryParse needs two to four numeric parts. "3.9.10" parses and leads to 731.
            // "3", "3.9.x" or a null version fails, leaves pyVersion null, and leads to 733.
            if (Version.TryParse(runtimeInfo.PythonVersion, out pyVersion))
            {
                csp = 0;
            }
            else
            {
                csp = 2;
            }

            state = 731 + csp;
            return false;
        }

        private static void getFullTrustAssembliesStartOfToken(ref int state, ref int action, ref int target, Exception exception, ref object result, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputParams, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputParams, ref object[] textArray, ref int i, ref int idx, ref object varParam, ref Type varGenericType, ref object varStructure, ref MethodInfo methodAddRange, ref object[] textArray2, ref MethodInfo targetMethod, ref object item, ref Type varIGH_StructureType, ref object dataTree, ref MethodInfo getDataTreeMethod, ref object[] parameters, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> pyValues, ref Python.Runtime.PyDict globals, ref int number, ref bool stop, ref Python.Runtime.PyTuple argsTuple, ref Python.Runtime.PyObject pyOutputs, ref Python.Runtime.PyTuple outputTuple, ref int outputCount, ref int outputIndex, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PythonException pythonError, ref Exception error, CodeIDEPythonComponent codeIDEPythonComponent, Grasshopper.Kernel.IGH_DataAccess DA)
        {
            // While outputIndex < outputCount the expression is 285 - 7 = 278, which handles one
            // output. Otherwise it is 285. With outputCount 3, indexes 0, 1 and 2 give 278, and 3
            // gives 285.
            state = (outputIndex < outputCount ? 1 : 0) * -7 + 285;
        }

        private static string EndDocumentICustomPropertyProvider(ref int state, ref int action, ref int target, Exception exception, ref List<string> paths, ref string path, ref string pythonPath, ref object output, ref string line, ref List<string>.Enumerator pathEnumerator, ref string candidate, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string directory, ref string result)
        {
            // An empty or null pythonPath gives 1 * 2 + 592 = 594. Any other text gives 592.
            state = (string.IsNullOrEmpty(pythonPath) ? 1 : 0) * 2 + 592;
            return null;
        }

        private static List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> NextDoubleParagraphSeparator(ref int state, ref int action, ref int target, Exception exception, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> result, ref string path, ref string[] lines, ref object source, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object moduleSpec, ref object loader, ref IEnumerator moduleEnumerator, ref object moduleItem, ref object attribute, ref string name, ref Dictionary<string, (string, string)> aliases, ref Regex pattern, ref IEnumerator matchEnumerator, ref string text, ref string key, ref string value, ref IDisposable disposable, ref Dictionary<string, (string, string)> entries, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int lineIndex, ref int lineCount, ref object item, ref string typeName, ref string description, ref bool optional, ref string access, ref string hint, ref List<string> names, ref object firstParam, ref object secondParam, ref object thirdParam, ref object fourthParam, ref List<string> hints, ref object firstObject, ref object secondObject, ref IEnumerator enumerator, ref object current, ref int count, ref string resultText, ref bool flag, ref string defaultValue, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Sets action 4 with target 148 and returns null. result is not assigned.
            action = 4;
            target = 148;
            return null;
        }

        private static bool MovesetSource(ref int state, ref int action, ref int target, Exception exception, ref object result, ref byte[] bytes, ref IAssemblyRequestEntryGetTotalMemory settings, ref Version version, ref int index, ref Task task, ref TaskAwaiter awaiter, ref Python.Runtime.Py.GILState pyGIL, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref Python.Runtime.PyObject pyObject, ref Exception error, CodeIDEPythonComponent codeIDEPythonComponent, GH_IO.Serialization.GH_IReader reader)
        {
            // Sets action 1 with target 449 and returns false. settings is not stored here, unlike
            // in AppDomainInitializerInfoDefineMethodOverride.
            action = 1;
            target = 449;
            return false;
        }

        private static string XDQRetval(ref int state, ref int action, ref int target, ref object result, ref string pythonCacheDirectory, ref Process process, ref Process startedProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string errorOutput, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Takes the folder of the component's script file. Path.GetDirectoryName returns an
            // empty string for a bare file name such as "a.py" and null for a root path or null
            // input, and the check below treats both alike.
            string basicBranch = Path.GetDirectoryName(codeIDEPythonComponent.GetScriptFilePath());
            pythonCacheDirectory = basicBranch;

            // A folder that is null, empty or whitespace leads to 389. Any other folder leads to
            // 388.
            state = 388 + ((string.IsNullOrWhiteSpace(pythonCacheDirectory)) ? 1 : 0) * 1;
            return null;
        }

        private static List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> EventFieldFormatIConnectionPointContainer(ref int state, ref int action, ref int target, Exception exception, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> result, ref string path, ref string[] lines, ref object source, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object moduleSpec, ref object loader, ref IEnumerator moduleEnumerator, ref object moduleItem, ref object attribute, ref string name, ref Dictionary<string, (string, string)> aliases, ref Regex pattern, ref IEnumerator matchEnumerator, ref string text, ref string key, ref string value, ref IDisposable disposable, ref Dictionary<string, (string, string)> entries, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int lineIndex, ref int lineCount, ref object item, ref string typeName, ref string description, ref bool optional, ref string access, ref string hint, ref List<string> names, ref object firstParam, ref object secondParam, ref object thirdParam, ref object fourthParam, ref List<string> hints, ref object firstObject, ref object secondObject, ref IEnumerator enumerator, ref object current, ref int count, ref string resultText, ref bool flag, ref string defaultValue, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Disposes the shared disposable and then sets action 3.
            // getRenewalTimeRevokeObjectParam does the same work.
            disposable.Dispose();
            action = 3;
            return null;
        }

        private static List<string> SerializegetDeniedPermissions(ref int state, ref int action, ref int target, Exception exception, ref object result, ref string path, ref List<string> paths, ref HashSet<string> seen, ref string[] inputList, ref int methodPublishHooksVoidEx, ref string entry, ref List<string>.Enumerator pathEnumerator, ref string current, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Advances the index before the check, so the step works on inputList one entry at a
            // time. With 2 entries, index 1 gives 703 - 10 = 693, which stays in the loop, and
            // index 2 gives 703.
            methodPublishHooksVoidEx += 1;
            state = 703 + ((methodPublishHooksVoidEx < inputList.Length) ? 1 : 0) * -10;
            return null;
        }

        private static void ClaimTypesNTAccount(ref int state, ref int action, ref int target)
        {
            // Sets action to 0. It takes no locals, so no other state changes.
            action = 0;
        }

        private static List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> getRenewalTimeRevokeObjectParam(ref int state, ref int action, ref int target, Exception exception, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> result, ref string path, ref string[] lines, ref object source, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object moduleSpec, ref object loader, ref IEnumerator moduleEnumerator, ref object moduleItem, ref object attribute, ref string name, ref Dictionary<string, (string, string)> aliases, ref Regex pattern, ref IEnumerator matchEnumerator, ref string text, ref string key, ref string value, ref IDisposable disposable, ref Dictionary<string, (string, string)> entries, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int lineIndex, ref int lineCount, ref object item, ref string typeName, ref string description, ref bool optional, ref string access, ref string hint, ref List<string> names, ref object firstParam, ref object secondParam, ref object thirdParam, ref object fourthParam, ref List<string> hints, ref object firstObject, ref object secondObject, ref IEnumerator enumerator, ref object current, ref int count, ref string resultText, ref bool flag, ref string defaultValue, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Disposes the shared disposable and then sets action 3, the same work as
            // EventFieldFormatIConnectionPointContainer.
            disposable.Dispose();
            action = 3;
            return null;
        }

        private static string MarshalAsAttributeArithmeticException(ref int state, ref int action, ref int target, Exception exception, ref Process process, ref object result, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string version, ref IDisposable disposable)
        {
            // Sets action 4 with target 582 and returns null. process, output and version are left
            // unchanged.
            action = 4;
            target = 582;
            return null;
        }

        private static void CreateLocalDataStoreQ(ref int state, ref int action, ref int target, ref object result, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Branches on the component's WritesetUsageAllowed flag: 37 when it is true and 36
            // when it is false.
            state = 36 + ((codeIDEPythonComponent.WritesetUsageAllowed) ? 1 : 0) * 1;
        }
    }
}
