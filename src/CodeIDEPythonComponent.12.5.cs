/*
 * Holds single steps of several state machines inside a Grasshopper component that runs Python
 * through Python.NET. The machines cover preview bounding boxes and drawing, calling a script with
 * converted inputs, finding and checking a Python runtime, scanning script folders and loaded
 * modules, and reading parameter hints from script lines. Every step gets its machine's locals by
 * ref, so a value one step writes is the value the next step reads. A step either writes the next
 * state number into state, or leaves by setting exitKind, often together with exitTarget. Only the
 * steps that set exitKind to 0 return a real value; the others return default and pass their data
 * through ref locals.
 */
using Python.Runtime;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Preview step that copies the component's LdelemUAssemblyReferenceDependentAssemblyFlags
        /// object into locals and then branches on whether anything was there. Its bool result is
        /// always default, so the caller learns the outcome only from state.
        /// </summary>
        private static bool CheckPreviewLocals(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref PyObject locals, ref Py.GILState gil, ref PyObject clippingBox, ref object boxValue, ref Rhino.Geometry.BoundingBox box, ref object lockToken, ref bool hasBox, ref Rhino.Geometry.BoundingBox union, CodeIDEPythonComponent component)
        {
            // The field is read once into a local, so the value stored in locals and the value
            // tested below are the same object even if the field changes meanwhile.
            PyObject current = component.LdelemUAssemblyReferenceDependentAssemblyFlags;
            locals = current;
            int num;
            if (locals == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // The 0 or 1 from the test is scaled by 1 and offset by 402. A null locals gives
            // 0*1+402 = 402 and a set one gives 1*1+402 = 403, so the two branches are
            // neighbouring states.
            int num2 = num * 1 + 402;
            state = num2;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Adds one positional argument for the input at index, then moves on to state 246. It
        /// depends on CheckInputValue having already set hasValue for the same index.
        /// </summary>
        private static void AddInputArgument(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object boxedResult, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputParams, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputParams, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object rawValue, ref Type valueType, ref object convertedValue, ref System.Reflection.MethodInfo getMethod, ref object[] getArgs, ref System.Reflection.MethodInfo setMethod, ref object item, ref Type listType, ref object list, ref System.Reflection.MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywordArgs, ref int index, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject returned, ref PyTuple returnedTuple, ref int returnedCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            // When hasValue is true, the input is converted by ConverterExtension.ToPython; when
            // it is false, Python None is added instead. Adding None keeps the argument at each
            // position matched to the input parameter with the same index. Leaving the entry out
            // would shift every later argument one place to the left.
            arguments.Add(hasValue ? ConverterExtension.ToPython(inputValues[index]) : PyObject.None);
            state = 246;
        }

        /// <summary>
        /// Branches on the component's AsyncLocalValueChangedArgssetMaxDegreeOfParallelism flag.
        /// True gives 1*1+38 = 39 and false gives 38.
        /// </summary>
        private static void CheckPendingState(ref int state, ref int exitKind, ref int exitTarget, ref object lockToken, CodeIDEPythonComponent component)
        {
            int num = (component.AsyncLocalValueChangedArgssetMaxDegreeOfParallelism ? 1 : 0) * 1 + 38;
            state = num;
        }

        /// <summary>
        /// Version gate for a runtime candidate. A Python version below 3.7 goes to state 768, and
        /// any other version goes to 767.
        /// </summary>
        private static bool CheckPythonVersion(ref int state, ref int exitKind, ref int exitTarget, ref object lockToken, ref Version pythonVersion, ref Version runtimeVersion, ref string versionText, PyRuntimeInfo info)
        {
            // new Version(3, 7) leaves build and revision undefined, and undefined parts compare
            // lower than 0. So 3.6.9 gives 768, while 3.7.0 counts as not below 3.7 and gives 767.
            int num = ((pythonVersion < new Version(3, 7)) ? 1 : 0) * 1 + 767;
            state = num;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Leaves the runtime query block with exitKind 5 and exitTarget 680. The process, output
        /// and path locals are left exactly as earlier steps set them.
        /// </summary>
        private static string LeaveRuntimeQuery(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref System.Diagnostics.Process process, ref object lockToken, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string errors, ref string version, ref string home, ref string sysPath, ref string executable, ref IDisposable disposable)
        {
            exitKind = 5;
            exitTarget = 680;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Runtime lookup step. It passes the candidate and the prefer32Bit flag to
        /// SubcategoryMembershipEntryFieldIdthis, keeps the candidate as found, and leaves with
        /// exitKind 5 toward 760. The chosen runtime travels back in found, while the returned
        /// PyRuntimeInfo is default.
        /// </summary>
        private static PyRuntimeInfo ApplyArchitectureToRuntime(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object lockToken, ref System.Diagnostics.Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler message, ref PyRuntimeInfo found, ref string[] lines, ref PyRuntimeInfo candidate, ref string executablePath, ref string versionText, ref Exception lookupError, ref string friendlyName, string requestedName, bool preferPortable, bool prefer32Bit)
        {
            SubcategoryMembershipEntryFieldIdthis(candidate, prefer32Bit);
            found = candidate;
            exitKind = 5;
            exitTarget = 760;
            PyRuntimeInfo result = default(PyRuntimeInfo);
            return result;
        }

        /// <summary>
        /// Per-input step. It records in hasValue whether the input at index is non-null, then
        /// branches on that parameter's IsOptional flag. An optional parameter gives 1*1+243 = 244
        /// and a required one gives 243.
        /// </summary>
        private static void CheckInputValue(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object boxedResult, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputParams, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputParams, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object rawValue, ref Type valueType, ref object convertedValue, ref System.Reflection.MethodInfo getMethod, ref object[] getArgs, ref System.Reflection.MethodInfo setMethod, ref object item, ref Type listType, ref object list, ref System.Reflection.MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywordArgs, ref int index, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject returned, ref PyTuple returnedTuple, ref int returnedCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            // inputValues and inputParams are both read at the same index, so the two must have
            // the same length and the same order. An index past the end of either one throws.
            hasValue = inputValues[index] != null;
            int num = (inputParams[index].IsOptional ? 1 : 0) * 1 + 243;
            state = num;
        }

        /// <summary>
        /// Ends the folder search with exitKind 0 and returns whatever earlier steps stored in
        /// found.
        /// </summary>
        private static bool ReturnFolderFound(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> paths, ref object lockToken, ref string path, ref bool found, ref Exception failure, string folder, CodeIDEPythonComponent component)
        {
            bool result = found;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Sets PythonEngine.PythonHome from the static pyRuntimeInfo, then branches on its
        /// SysPath. A null or empty SysPath gives 552, and any other text gives 551.
        /// </summary>
        private static void ApplyPythonHome(ref int state, ref int exitKind, ref int exitTarget, ref setViewAccessControlMethodSignatureInArray pathSetup, ref object lockToken, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
        {
            // Python.NET applies PythonHome when the engine starts, so this step only has an
            // effect if it runs before the engine is initialized. pyRuntimeInfo must already be
            // set at this point, because ResetPythonState clears it to null and reading PythonHome
            // from null throws.
            PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
            int num = ((string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1) + 551;
            state = num;
        }

        /// <summary>
        /// Draw step that branches on whether a GIL state is held. A non-null gil gives 433 and a
        /// null one gives 434.
        /// </summary>
        private static bool CheckDrawLock(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref Py.GILState gil, ref PyObject locals, ref PyObject drawFunction, ref bool handled, CodeIDEPythonComponent component, PyObject pythonArgs, Grasshopper.Kernel.IGH_PreviewArgs args)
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
            int num2 = num * 1 + 433;
            state = num2;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Compares two paths after turning each into a full path, ignoring case. It leaves through
        /// exitKind 6 toward 789, and the answer is carried in same, not in the returned bool.
        /// </summary>
        private static bool ComparePaths(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref StringComparison comparisonUsed, ref bool same, string first, string second)
        {
            StringComparison comparison = StringComparison.OrdinalIgnoreCase;
            comparisonUsed = comparison;
            // Example: C:\Scripts\..\lib and c:/LIB both resolve to full paths that differ only in
            // case, so same becomes true. Relative paths resolve against the current directory.
            // GetFullPath throws on null and on paths it cannot parse, so both arguments must be
            // real path strings.
            bool flag = string.Equals(System.IO.Path.GetFullPath(first), System.IO.Path.GetFullPath(second), comparison);
            same = flag;
            exitKind = 6;
            exitTarget = 789;
            bool result = default(bool);
            return result;
        }

        private static bool CheckRuntimeVersion(ref int state, ref int exitKind, ref int exitTarget, ref object lockToken, ref Version pythonVersion, ref Version runtimeVersion, ref string versionText, PyRuntimeInfo info)
        {
            int num;
            if (runtimeVersion < new Version(1, 1, 1))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 771;
            state = num2;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Script folder step that asks the component whether its script folder path exists. An
        /// existing folder gives 500 and a missing one gives 499.
        /// </summary>
        private static bool CheckScriptFolder(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string folder, ref object lockToken, ref HashSet<string> seen, ref GhostWriter.src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL scanState, ref IEnumerator<string> fileEnumerator, ref string file, ref string name, ref bool exists, CodeIDEPythonComponent component)
        {
            int num = (component.ScriptFolderPathExist() ? 1 : 0) * 1 + 499;
            state = num;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Packs the collected arguments, in the order they were added, into a Python tuple for a
        /// positional call, then moves to 249. Because every input added either a value or None,
        /// the tuple length equals the number of inputs visited.
        /// </summary>
        private static void BuildArgumentTuple(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object boxedResult, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputParams, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputParams, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object rawValue, ref Type valueType, ref object convertedValue, ref System.Reflection.MethodInfo getMethod, ref object[] getArgs, ref System.Reflection.MethodInfo setMethod, ref object item, ref Type listType, ref object list, ref System.Reflection.MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywordArgs, ref int index, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject returned, ref PyTuple returnedTuple, ref int returnedCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            argumentTuple = new PyTuple(arguments.ToArray());
            state = 249;
        }

        /// <summary>
        /// Hint parsing step. It branches on whether the static
        /// getHardwareDeviceIEnumConnectionPoints field of
        /// CancelAfterAllowPartiallyTrustedCallersAttribute is already set. Null gives 125 and a
        /// set field gives 126.
        /// </summary>
        private static System.Collections.Generic.List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> CheckHintCallSite(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameters, ref string source, ref string[] lines, ref object lockToken, ref string scriptText, ref Py.GILState gil, ref object module, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref Dictionary<string, (string type, string value)> hints, ref Regex hintPattern, ref System.Collections.IEnumerator hintEnumerator, ref string hintKey, ref string hintType, ref string hintValue, ref IDisposable hintDisposable, ref Dictionary<string, (string type, string value)> defaults, ref bool hasDocstring, ref string[] docLines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int lineCount, ref int nameStart, ref int nameEnd, ref int position, ref object argument, ref string argumentName, ref string argumentType, ref bool isOptional, ref string defaultText, ref string description, ref System.Collections.Generic.List<string> accessNames, ref object attribute, ref object attributeValue, ref object attributeOwner, ref object keyword, ref System.Collections.Generic.List<string> keywordNames, ref object keywordValue, ref object keywordName, ref System.Collections.IEnumerator keywordEnumerator, ref object keywordItem, ref int keywordIndex, ref string keywordText, ref bool keywordFound, ref string keywordKey, CodeIDEPythonComponent component)
        {
            int num;
            if (CancelAfterAllowPartiallyTrustedCallersAttribute.getHardwareDeviceIEnumConnectionPoints == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 125;
            state = num2;
            System.Collections.Generic.List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> result = default(System.Collections.Generic.List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>);
            return result;
        }

        /// <summary>
        /// Starts a module scan. It branches on whether
        /// DisconnectNTAuthoritySid.AtIdrefbodyWithLocal is null, which gives 341, or set, which
        /// gives 342.
        /// </summary>
        private static bool ResetRemovedCount(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string folder, ref string scriptPath, ref HashSet<string> seen, ref Py.GILState gil, ref object lockToken, ref object sysModule, ref object pathList, ref object entry, ref System.Collections.IEnumerator entryEnumerator, ref object item, ref System.Collections.IEnumerator moduleEnumerator, ref object module, ref string moduleName, ref IDisposable disposable, ref int removedCount, ref string modulePath, ref bool isInside, ref string key, CodeIDEPythonComponent component)
        {
            // removedCount is zeroed before anything else in the scan, so each scan counts from
            // nothing rather than adding to a previous total.
            removedCount = 0;
            int num;
            if (CodeIDEPythonComponent.DisconnectNTAuthoritySid.AtIdrefbodyWithLocal == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 341;
            state = num2;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Module scan step. It stores in entry the result of the call site held in
        /// GetRandomizedEqualityComparerISectionWithReferenceIdentityKey, then branches on whether
        /// ArraySegmentCONSOLECURSORINFO is null, which gives 319, or set, which gives 320.
        /// </summary>
        private static bool ReadModuleEntry(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string folder, ref string scriptPath, ref HashSet<string> seen, ref Py.GILState gil, ref object lockToken, ref object sysModule, ref object pathList, ref object entry, ref System.Collections.IEnumerator entryEnumerator, ref object item, ref System.Collections.IEnumerator moduleEnumerator, ref object module, ref string moduleName, ref IDisposable disposable, ref int removedCount, ref string modulePath, ref bool isInside, ref string key, CodeIDEPythonComponent component)
        {
            // A call site's Target delegate takes the site itself as its first argument, which is
            // why the same field appears twice on this line. sysModule and scriptPath follow as
            // the call's own arguments.
            object value = CodeIDEPythonComponent.DisconnectNTAuthoritySid.GetRandomizedEqualityComparerISectionWithReferenceIdentityKey.Target.Invoke(CodeIDEPythonComponent.DisconnectNTAuthoritySid.GetRandomizedEqualityComparerISectionWithReferenceIdentityKey, sysModule, scriptPath);
            entry = value;
            int num;
            if (CodeIDEPythonComponent.DisconnectNTAuthoritySid.ArraySegmentCONSOLECURSORINFO == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 319;
            state = num2;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Hint line step that matches hintPattern against the current line and keeps the Match in
        /// match for the steps that follow. A hit gives 86 and a miss gives 87.
        /// </summary>
        private static System.Collections.Generic.List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> MatchHintLine(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameters, ref string source, ref string[] lines, ref object lockToken, ref string scriptText, ref Py.GILState gil, ref object module, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref Dictionary<string, (string type, string value)> hints, ref Regex hintPattern, ref System.Collections.IEnumerator hintEnumerator, ref string hintKey, ref string hintType, ref string hintValue, ref IDisposable hintDisposable, ref Dictionary<string, (string type, string value)> defaults, ref bool hasDocstring, ref string[] docLines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int lineCount, ref int nameStart, ref int nameEnd, ref int position, ref object argument, ref string argumentName, ref string argumentType, ref bool isOptional, ref string defaultText, ref string description, ref System.Collections.Generic.List<string> accessNames, ref object attribute, ref object attributeValue, ref object attributeOwner, ref object keyword, ref System.Collections.Generic.List<string> keywordNames, ref object keywordValue, ref object keywordName, ref System.Collections.IEnumerator keywordEnumerator, ref object keywordItem, ref int keywordIndex, ref string keywordText, ref bool keywordFound, ref string keywordKey, CodeIDEPythonComponent component)
        {
            // Regex.Match throws on a null input, so every line handed to this step must be
            // non-null.
            System.Text.RegularExpressions.Match lineMatch = hintPattern.Match(line);
            match = lineMatch;
            int num;
            if (match.Success)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 86;
            state = num2;
            System.Collections.Generic.List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> result = default(System.Collections.Generic.List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>);
            return result;
        }

        /// <summary>
        /// Buffer step. When the reported length is below the buffer size, the state is 1*-11+598 =
        /// 587; otherwise it is 598. The negative factor makes the true case the lower state
        /// number.
        /// </summary>
        private static string CheckBufferLength(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref uint bufferSize, ref uint length, ref nint buffer, ref string path, ref string result, ref object lockToken, ref string text)
        {
            // Both values are uint, so the comparison is unsigned. A length equal to bufferSize
            // goes to 598, the same state as a larger one, so only a strictly smaller length
            // counts as fitting.
            int num = (length < bufferSize ? 1 : 0) * -11 + 598;
            state = num;
            string value = default(string);
            return value;
        }

        /// <summary>
        /// Clears the static Python state, so a later run starts with no runtime record, no stored
        /// paths and pythonReadyThisSolve false. It then leaves with exitKind 0.
        /// </summary>
        private static void ResetPythonState(ref int state, ref int exitKind, ref int exitTarget)
        {
            ReRegisterForFinalizeEnforceJapaneseEraYearRanges = null;
            pyRuntimeInfo = null;
            UCOMIEnumConnectionsGetMachineStoreForApplication = null;
            getScheduledConcurrentMarshalType = null;
            // This field gets a fresh object instead of null, so it stays non-null after a reset
            // while the fields around it are cleared.
            FaultgetThreeLetterWindowsLanguageName = new object();
            MicrosoftTelemetryYieldAwaitable = null;
            rhinoPyPath = null;
            pyExePath = null;
            pythonReadyThisSolve = false;
            exitKind = 0;
        }

        /// <summary>
        /// Entry step of the invoke machine, which moves straight on to 239.
        /// </summary>
        private static void StartInvoke(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object boxedResult, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputParams, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputParams, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object rawValue, ref Type valueType, ref object convertedValue, ref System.Reflection.MethodInfo getMethod, ref object[] getArgs, ref System.Reflection.MethodInfo setMethod, ref object item, ref Type listType, ref object list, ref System.Reflection.MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywordArgs, ref int index, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject returned, ref PyTuple returnedTuple, ref int returnedCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            state = 239;
        }

        /// <summary>
        /// Leaves the invoke machine with exitKind 2 and leaves exitTarget unchanged.
        /// </summary>
        private static void LeaveInvoke(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object boxedResult, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputParams, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputParams, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object rawValue, ref Type valueType, ref object convertedValue, ref System.Reflection.MethodInfo getMethod, ref object[] getArgs, ref System.Reflection.MethodInfo setMethod, ref object item, ref Type listType, ref object list, ref System.Reflection.MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywordArgs, ref int index, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject returned, ref PyTuple returnedTuple, ref int returnedCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            exitKind = 2;
        }

        /// <summary>
        /// Path search step. A firstEnumerator that is already set gives 650 and a null one gives
        /// 651.
        /// </summary>
        private static string CheckFirstEnumerator(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref string directory, ref string fileName, ref object lockToken, ref string pathVariable, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] pathParts, ref int partIndex, ref string part, ref IEnumerator<string> firstEnumerator, ref string firstPath, ref IEnumerator<string> secondEnumerator, ref string current, ref string found)
        {
            int num;
            if (firstEnumerator != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 650;
            state = num2;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Leaves the path search with exitKind 4 toward 652 without storing anything in found.
        /// This differs from StoreFoundPath, which leaves toward 660.
        /// </summary>
        private static string LeavePathSearch(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref string directory, ref string fileName, ref object lockToken, ref string pathVariable, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] pathParts, ref int partIndex, ref string part, ref IEnumerator<string> firstEnumerator, ref string firstPath, ref IEnumerator<string> secondEnumerator, ref string current, ref string found)
        {
            exitKind = 4;
            exitTarget = 652;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Sends the path search back to state 642, leaving every local as it is.
        /// </summary>
        private static string ContinuePathSearch(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref string directory, ref string fileName, ref object lockToken, ref string pathVariable, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] pathParts, ref int partIndex, ref string part, ref IEnumerator<string> firstEnumerator, ref string firstPath, ref IEnumerator<string> secondEnumerator, ref string current, ref string found)
        {
            state = 642;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Draw step that branches on OtherPunctuationSymLanguageVendor with a factor of 2. A set
        /// value gives 419, and a null one skips a state to give 1*2+419 = 421.
        /// </summary>
        private static bool CheckDrawState(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref Py.GILState gil, ref PyObject locals, ref PyObject drawFunction, ref bool handled, CodeIDEPythonComponent component, PyObject pythonArgs, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            int num;
            if (component.OtherPunctuationSymLanguageVendor != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 2 + 419;
            state = num2;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Continues the module scan at state 348.
        /// </summary>
        private static bool ContinueModuleScan(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string folder, ref string scriptPath, ref HashSet<string> seen, ref Py.GILState gil, ref object lockToken, ref object sysModule, ref object pathList, ref object entry, ref System.Collections.IEnumerator entryEnumerator, ref object item, ref System.Collections.IEnumerator moduleEnumerator, ref object module, ref string moduleName, ref IDisposable disposable, ref int removedCount, ref string modulePath, ref bool isInside, ref string key, CodeIDEPythonComponent component)
        {
            state = 348;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Ends the solve by calling the component's AfterSolveInstance and leaving with exitKind
        /// 0. AfterSolveInstance is the Grasshopper hook that follows a solve, so calling it closes
        /// the solve the component began.
        /// </summary>
        private static void FinishSolve(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            component.AfterSolveInstance();
            exitKind = 0;
        }

        /// <summary>
        /// Branches on preferPortable. True gives 757 and false gives 758.
        /// </summary>
        private static PyRuntimeInfo BranchOnPortableRuntime(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object lockToken, ref System.Diagnostics.Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler message, ref PyRuntimeInfo found, ref string[] lines, ref PyRuntimeInfo candidate, ref string executablePath, ref string versionText, ref Exception lookupError, ref string friendlyName, string requestedName, bool preferPortable, bool prefer32Bit)
        {
            int num;
            if (preferPortable)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 757;
            state = num2;
            PyRuntimeInfo result = default(PyRuntimeInfo);
            return result;
        }

        /// <summary>
        /// Stores the current path as found and leaves the search with exitKind 4 toward 660. The
        /// path travels in found, and the returned string is default.
        /// </summary>
        private static string StoreFoundPath(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref string directory, ref string fileName, ref object lockToken, ref string pathVariable, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] pathParts, ref int partIndex, ref string part, ref IEnumerator<string> firstEnumerator, ref string firstPath, ref IEnumerator<string> secondEnumerator, ref string current, ref string found)
        {
            found = current;
            exitKind = 4;
            exitTarget = 660;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Line scan step. While position is below lineCount, the state is 1*-10+104 = 94;
        /// otherwise it is 104. For example, with lineCount 3, position 2 gives 94 and position 3
        /// gives 104, so a position equal to lineCount already counts as past the end.
        /// </summary>
        private static System.Collections.Generic.List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> CheckLinePosition(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameters, ref string source, ref string[] lines, ref object lockToken, ref string scriptText, ref Py.GILState gil, ref object module, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref Dictionary<string, (string type, string value)> hints, ref Regex hintPattern, ref System.Collections.IEnumerator hintEnumerator, ref string hintKey, ref string hintType, ref string hintValue, ref IDisposable hintDisposable, ref Dictionary<string, (string type, string value)> defaults, ref bool hasDocstring, ref string[] docLines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int lineCount, ref int nameStart, ref int nameEnd, ref int position, ref object argument, ref string argumentName, ref string argumentType, ref bool isOptional, ref string defaultText, ref string description, ref System.Collections.Generic.List<string> accessNames, ref object attribute, ref object attributeValue, ref object attributeOwner, ref object keyword, ref System.Collections.Generic.List<string> keywordNames, ref object keywordValue, ref object keywordName, ref System.Collections.IEnumerator keywordEnumerator, ref object keywordItem, ref int keywordIndex, ref string keywordText, ref bool keywordFound, ref string keywordKey, CodeIDEPythonComponent component)
        {
            int num = (position < lineCount ? 1 : 0) * -10 + 104;
            state = num;
            System.Collections.Generic.List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> result = default(System.Collections.Generic.List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>);
            return result;
        }

        /// <summary>
        /// Returns the result of the component's BeginEndAwaitableAdaptergetHandlerLength for its
        /// LocalDataStoreHolderERRORREFTOINVALIDASSEMBLY field and the preview args, leaving with
        /// exitKind 0.
        /// </summary>
        private static bool ReturnPreviewState(ref int state, ref int exitKind, ref int exitTarget, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            bool result = component.BeginEndAwaitableAdaptergetHandlerLength(component.LocalDataStoreHolderERRORREFTOINVALIDASSEMBLY, args);
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Unboxes boxValue into box, then moves to 408.
        /// </summary>
        private static bool UnboxBoundingBox(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref PyObject locals, ref Py.GILState gil, ref PyObject clippingBox, ref object boxValue, ref Rhino.Geometry.BoundingBox box, ref object lockToken, ref bool hasBox, ref Rhino.Geometry.BoundingBox union, CodeIDEPythonComponent component)
        {
            // The cast is an unboxing. A null boxValue throws NullReferenceException, and a box
            // holding any other type throws InvalidCastException. So boxValue must hold a boxed
            // BoundingBox when this step runs.
            box = (Rhino.Geometry.BoundingBox)boxValue;
            state = 408;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Leaves the process block with exitKind 4 toward 303. The process itself is not touched
        /// by this step.
        /// </summary>
        private static void LeaveProcessBlock(ref int state, ref int exitKind, ref int exitTarget, Exception error, System.Diagnostics.Process process)
        {
            exitKind = 4;
            exitTarget = 303;
        }

        /// <summary>
        /// Returns the gathered paths list with exitKind 0, the same list object that earlier steps
        /// filled.
        /// </summary>
        private static List<string> ReturnPathList(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> paths, ref bool found, ref string path, ref object lockToken, ref IEnumerator<string> enumerator, ref string entry, ref string name, ref string fullPath)
        {
            List<string> result = paths;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Compares the source against the component's NoResourceLookupObjectHandleOnStack text.
        /// Equal text gives 392 and different text gives 393.
        /// </summary>
        private static void CompareSource(ref int state, ref int exitKind, ref int exitTarget, ref string source, ref bool changed, ref string hash, CodeIDEPythonComponent component)
        {
            int num;
            // An ordinal comparison matches code units exactly. A change only in case, whitespace
            // or line endings still counts as a different source, and a null on just one side also
            // counts as different.
            if (string.Equals(source, component.NoResourceLookupObjectHandleOnStack, StringComparison.Ordinal))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 392;
            state = num2;
        }

        /// <summary>
        /// Returns the tertiary exposure with exitKind 0. Grasshopper uses this value to place the
        /// component in the third group of its toolbar panel.
        /// </summary>
        private static Grasshopper.Kernel.GH_Exposure GetExposure(ref int state, ref int exitKind, ref int exitTarget)
        {
            Grasshopper.Kernel.GH_Exposure result = Grasshopper.Kernel.GH_Exposure.tertiary;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Match loop step that advances matchEnumerator. Another match gives 1*-4+609 = 605, and
        /// the end of the matches gives 609.
        /// </summary>
        private static string NextMatch(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref System.Diagnostics.Process process, ref object lockToken, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string value, ref string key, ref IDisposable disposable)
        {
            // MoveNext runs inside the branch calculation, so each visit to this step consumes
            // exactly one match before the state is chosen.
            int num = (matchEnumerator.MoveNext() ? 1 : 0) * -4 + 609;
            state = num;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Leaves the version query with exitKind 5 toward 682, while LeaveRuntimeQuery uses 680
        /// with the same exitKind.
        /// </summary>
        private static string LeaveVersionQuery(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref System.Diagnostics.Process process, ref object lockToken, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string errors, ref string version, ref string home, ref string sysPath, ref string executable, ref IDisposable disposable)
        {
            exitKind = 5;
            exitTarget = 682;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Accepts the runtime by returning true with exitKind 0. The version gates above lead here
        /// when a candidate is not rejected.
        /// </summary>
        private static bool AcceptRuntime(ref int state, ref int exitKind, ref int exitTarget, ref object lockToken, ref Version pythonVersion, ref Version runtimeVersion, ref string versionText, PyRuntimeInfo info)
        {
            bool result = true;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Continues the runtime scan at 564. The runtimes list and the candidate enumerator keep
        /// their current positions.
        /// </summary>
        private static List<PyRuntimeInfo> ContinueRuntimeScan(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string path, ref PyRuntimeInfo info, ref string name, CodeIDEPythonComponent component)
        {
            state = 564;
            List<PyRuntimeInfo> result = default(List<PyRuntimeInfo>);
            return result;
        }

        /// <summary>
        /// Hint step that branches on whether a GIL state is held. A non-null gil gives 197 and a
        /// null one gives 198.
        /// </summary>
        private static System.Collections.Generic.List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> CheckHintLock(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameters, ref string source, ref string[] lines, ref object lockToken, ref string scriptText, ref Py.GILState gil, ref object module, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref Dictionary<string, (string type, string value)> hints, ref Regex hintPattern, ref System.Collections.IEnumerator hintEnumerator, ref string hintKey, ref string hintType, ref string hintValue, ref IDisposable hintDisposable, ref Dictionary<string, (string type, string value)> defaults, ref bool hasDocstring, ref string[] docLines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int lineCount, ref int nameStart, ref int nameEnd, ref int position, ref object argument, ref string argumentName, ref string argumentType, ref bool isOptional, ref string defaultText, ref string description, ref System.Collections.Generic.List<string> accessNames, ref object attribute, ref object attributeValue, ref object attributeOwner, ref object keyword, ref System.Collections.Generic.List<string> keywordNames, ref object keywordValue, ref object keywordName, ref System.Collections.IEnumerator keywordEnumerator, ref object keywordItem, ref int keywordIndex, ref string keywordText, ref bool keywordFound, ref string keywordKey, CodeIDEPythonComponent component)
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
            int num2 = num * 1 + 197;
            state = num2;
            System.Collections.Generic.List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> result = default(System.Collections.Generic.List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>);
            return result;
        }
    }
}
