/*
 * Holds small static step routines for a Grasshopper component that runs Python through
 * Python.Runtime. Each step does one action and then writes integers into the shared ref
 * parameters next, exit and resume to say where control goes. Values that a longer routine would
 * keep in locals, such as enumerators, the GIL handle, input and output parameter lists, candidate
 * paths, version strings and edited text, pass from step to step through those ref parameters, so
 * a step reads whatever an earlier step left there. Steps fall into families by signature: running
 * the script against data access, walking Python module tables, parsing parameter hints, searching
 * directories, reading version text and tracking code edits. A branching step turns a test into an
 * offset and adds it to a base number, so each outcome selects a different next value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino.Geometry;
using GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Sets exit to 5 and nothing else. The caught exception and the error, innerError and
        /// message refs keep the values they arrived with.
        /// </summary>
        private static void AceFlagsGetSrcItfType(ref int next, ref int exit, ref int resume, Exception caught, ref Task task, ref object state, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            exit = 5;
        }

        /// <summary>
        /// Unconditional jump: next becomes 239 and no shared state changes.
        /// </summary>
        private static void setPermissionTypegetArguments(ref int next, ref int exit, ref int resume, Exception caught, ref object target, ref List<ReplacementCulturesEmitCalli> inputs, ref List<ReplacementCulturesEmitCalli> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object boxed, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo genericMethod, ref object genericResult, ref Type itemType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int index, ref bool hasValue, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            next = 239;
        }

        /// <summary>
        /// Disposing a Py.GILState releases the Python global interpreter lock taken when it was
        /// created. Each acquisition must be released exactly once, so this step has to run once
        /// per acquired state. It then exits with code 3.
        /// </summary>
        private static void StoreOperationInstallDeploymentVolatileWrite(ref int next, ref int exit, ref int resume, Exception caught, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            gil.Dispose();
            exit = 3;
        }

        /// <summary>
        /// Starts the component's background routine on the thread pool through Task.Run. The new
        /// task is stored in CharUnicodeInfogetBinder and in the task ref. The return value is
        /// always default(Task), so callers must read task and not the return value. The step exits
        /// with code 5 and sets resume to 534.
        /// </summary>
        private static Task GetDeclaredPropertygetNumberNegativePattern(ref int next, ref int exit, ref int resume, Exception caught, ref object state, ref bool isRunning, ref Task task, CodeIDEPythonComponent component)
        {
            CharUnicodeInfogetBinder = Task.Run(new Action(component.NumTimesuffGetDeclaredProperty));
            Task started = CharUnicodeInfogetBinder;
            task = started;
            exit = 5;
            resume = 534;
            return default(Task);
        }

        /// <summary>
        /// Exits with code 0 without reading or changing state.
        /// </summary>
        private static void GetTimeSpanFrameworkDisplayName(ref int next, ref int exit, ref int resume, ref object state, CodeIDEPythonComponent component)
        {
            exit = 0;
        }

        /// <summary>
        /// IEnumerator.Current is only valid after MoveNext has returned true, so this step must
        /// follow a successful MoveNext on keyEnumerator. The offset trace is:
        /// getWrapperDBCSDecoder null gives 0 + 323 = 323, and non-null gives 324.
        /// </summary>
        private static bool OnlyGACDomainNeutralInvalidHandle(ref int next, ref int exit, ref int resume, Exception caught, ref string code, ref string moduleName, ref HashSet<string> seen, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object names, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator nameEnumerator, ref object name, ref string text, ref IDisposable disposable, ref int count, ref string entry, ref bool found, ref string prefix, CodeIDEPythonComponent component)
        {
            key = keyEnumerator.Current;
            int offset = CodeIDEPythonComponent.RemotingFieldCachedDataCModOpt.getWrapperDBCSDecoder == null ? 0 : 1;
            next = offset + 323;
            return default(bool);
        }

        /// <summary>
        /// The 'as' cast leaves disposable null when keyEnumerator does not implement IDisposable.
        /// Non-disposable enumerators therefore go to 352 instead of 351, and they skip any step
        /// that would call Dispose on a null reference.
        /// </summary>
        private static bool TransitionCallMiddayAtPersianObservationSite(ref int next, ref int exit, ref int resume, Exception caught, ref string code, ref string moduleName, ref HashSet<string> seen, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object names, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator nameEnumerator, ref object name, ref string text, ref IDisposable disposable, ref int count, ref string entry, ref bool found, ref string prefix, CodeIDEPythonComponent component)
        {
            disposable = keyEnumerator as IDisposable;
            int offset = disposable != null ? 0 : 1;
            next = offset + 351;
            return default(bool);
        }

        /// <summary>
        /// Unconditional jump to step 647. The returned string is only a placeholder default.
        /// </summary>
        private static string DayOfWeekTokeninfo(ref int next, ref int exit, ref int resume, Exception caught, ref List<string> paths, ref string exePath, ref string directory, ref object state, ref string candidate, ref List<string>.Enumerator pathEnumerator, ref string path, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> dirEnumerator, ref string dir, ref string found)
        {
            next = 647;
            return default(string);
        }

        /// <summary>
        /// Exits with code 3. The search result is not returned here; found keeps whatever value it
        /// already had.
        /// </summary>
        private static string AMTypeResolveHandler(ref int next, ref int exit, ref int resume, Exception caught, ref List<string> paths, ref string exePath, ref string directory, ref object state, ref string candidate, ref List<string>.Enumerator pathEnumerator, ref string path, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> dirEnumerator, ref string dir, ref string found)
        {
            exit = 3;
            return default(string);
        }

        /// <summary>
        /// A non-empty outputs list continues at 263. With zero outputs the offset is 1, so next
        /// becomes 264.
        /// </summary>
        private static void ConfigurationFileIsFieldDef(ref int next, ref int exit, ref int resume, Exception caught, ref object target, ref List<ReplacementCulturesEmitCalli> inputs, ref List<ReplacementCulturesEmitCalli> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object boxed, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo genericMethod, ref object genericResult, ref Type itemType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int index, ref bool hasValue, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            int offset = outputs.Count > 0 ? 0 : 1;
            next = offset + 263;
        }

        /// <summary>
        /// Unconditional jump to step 654, the same target the part loop in
        /// setSponsorshipTimeoutGetCurrentThreadId reaches once it runs out of parts.
        /// </summary>
        private static string ISymbolMethodGetDomain(ref int next, ref int exit, ref int resume, Exception caught, ref List<string> paths, ref string exePath, ref string directory, ref object state, ref string candidate, ref List<string>.Enumerator pathEnumerator, ref string path, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> dirEnumerator, ref string dir, ref string found)
        {
            next = 654;
            return default(string);
        }

        /// <summary>
        /// Grasshopper places a component in a toolbar section according to GH_Exposure, and
        /// tertiary selects the third section. The value is returned directly with exit code 0.
        /// </summary>
        private static GH_Exposure LdsfldaOn(ref int next, ref int exit, ref int resume)
        {
            GH_Exposure exposure = GH_Exposure.tertiary;
            exit = 0;
            return exposure;
        }

        /// <summary>
        /// The comparison ignores case and the comparison parameter. For example, "Abc" and "aBC"
        /// give true. The answer is handed back through equal, because the return value is always
        /// false by default. The step then sets exit to 4 and resume to 789.
        /// </summary>
        private static bool FinishEntityRef(ref int next, ref int exit, ref int resume, Exception caught, ref StringComparison comparison, ref bool equal, string left, string right)
        {
            bool flag = string.Equals(left, right, StringComparison.OrdinalIgnoreCase);
            equal = flag;
            exit = 4;
            resume = 789;
            return default(bool);
        }

        /// <summary>
        /// Group 1 of the match is the key and groups 2 and 3 form the tuple value. Dictionary.Add
        /// throws ArgumentException if a hint line repeats a key. After hintIndex is advanced,
        /// remaining lines loop back to 89 - 7 = 82. For example, with 3 hint lines, moving from
        /// index 2 to index 3 ends the loop at 89.
        /// </summary>
        private static List<ReplacementCulturesEmitCalli> AllDatagetMuiMapping(ref int next, ref int exit, ref int resume, Exception caught, ref List<ReplacementCulturesEmitCalli> parameters, ref string code, ref string[] lines, ref object state, ref string source, ref Py.GILState gil, ref object ast, ref object module, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex pattern, ref IEnumerator enumerator, ref string line, ref string trimmed, ref string typeName, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> annotations, ref bool hasHints, ref string[] hintLines, ref int hintIndex, ref string hintLine, ref Match match, ref int startIndex, ref int endIndex, ref int position, ref int length, ref object defaultValue, ref string paramName, ref string paramType, ref bool isOptional, ref string accessName, ref string description, ref List<string> paramNames, ref object args, ref object argNames, ref object keywordArgs, ref object defaults, ref List<string> outputNames, ref object returns, ref object returnNode, ref IEnumerator returnEnumerator, ref object returnItem, ref int outputIndex, ref string outputName, ref bool isList, ref string outputType, CodeIDEPythonComponent component)
        {
            annotations.Add(match.Groups[1].Value, new ValueTuple<string, string>(match.Groups[2].Value, match.Groups[3].Value));
            hintIndex = hintIndex + 1;
            int offset = hintIndex < hintLines.Length ? -7 : 0;
            next = offset + 89;
            return default(List<ReplacementCulturesEmitCalli>);
        }

        /// <summary>
        /// Casting to object makes this a plain reference test that bypasses any equality operator
        /// defined on PyObject. A null pyKwargs goes to 271 and an existing dictionary goes to 270.
        /// </summary>
        private static void AbsentOriginSchemeDefaultInterfaceAttribute(ref int next, ref int exit, ref int resume, Exception caught, ref object target, ref List<ReplacementCulturesEmitCalli> inputs, ref List<ReplacementCulturesEmitCalli> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object boxed, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo genericMethod, ref object genericResult, ref Type itemType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int index, ref bool hasValue, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            int offset = (object)pyKwargs != null ? 0 : 1;
            next = offset + 270;
        }

        /// <summary>
        /// Hands the current text to TaskSchedulerResetAbort and then exits with code 0.
        /// </summary>
        private static void IsEnumDefinedMethodBase(ref int next, ref int exit, ref int resume, ref string value, ref bool changed, ref string text, CodeIDEPythonComponent component)
        {
            component.TaskSchedulerResetAbort(text);
            exit = 0;
        }

        /// <summary>
        /// The offset is multiplied by 10, so the two outcomes lie ten steps apart. A missing
        /// pyRuntimeInfo gives 536, and a present one gives 1 * 10 + 536 = 546.
        /// </summary>
        private static void AllMembershipConditiongetTypeFormat(ref int next, ref int exit, ref int resume, ref CodeIDEPythonComponent.GetEnvironmentVariableITypeLibExporterNotifySink runtimeState, ref object boxed, ref DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component)
        {
            int offset = CodeIDEPythonComponent.pyRuntimeInfo == null ? 0 : 1;
            next = offset * 10 + 536;
        }

        /// <summary>
        /// Disposes the enumerator's disposable wrapper and then exits with code 4. The return
        /// value is null, so any result must be read from the ref parameters.
        /// </summary>
        private static string EndBufferedArrayToUpperInvariant(ref int next, ref int exit, ref int resume, Exception caught, ref Process process, ref object output, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string version, ref string result, ref IDisposable disposable)
        {
            disposable.Dispose();
            exit = 4;
            return default(string);
        }

        /// <summary>
        /// This is the increment and test of a loop over parts. For example, with parts of length
        /// 2, moving from index 0 to 1 gives 654 - 21 = 633, which runs the loop body again. Moving
        /// from 1 to 2 gives 654, which leaves the loop.
        /// </summary>
        private static string setSponsorshipTimeoutGetCurrentThreadId(ref int next, ref int exit, ref int resume, Exception caught, ref List<string> paths, ref string exePath, ref string directory, ref object state, ref string candidate, ref List<string>.Enumerator pathEnumerator, ref string path, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> dirEnumerator, ref string dir, ref string found)
        {
            partIndex = partIndex + 1;
            int offset = partIndex < parts.Length ? -21 : 0;
            next = offset + 654;
            return default(string);
        }

        /// <summary>
        /// Same disposable check as for the key enumerator, applied to the enumerator over source
        /// lines. A disposable enumerator goes to 183 and any other goes to 184.
        /// </summary>
        private static List<ReplacementCulturesEmitCalli> GetNestedTypesAceQualifier(ref int next, ref int exit, ref int resume, Exception caught, ref List<ReplacementCulturesEmitCalli> parameters, ref string code, ref string[] lines, ref object state, ref string source, ref Py.GILState gil, ref object ast, ref object module, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex pattern, ref IEnumerator enumerator, ref string line, ref string trimmed, ref string typeName, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> annotations, ref bool hasHints, ref string[] hintLines, ref int hintIndex, ref string hintLine, ref Match match, ref int startIndex, ref int endIndex, ref int position, ref int length, ref object defaultValue, ref string paramName, ref string paramType, ref bool isOptional, ref string accessName, ref string description, ref List<string> paramNames, ref object args, ref object argNames, ref object keywordArgs, ref object defaults, ref List<string> outputNames, ref object returns, ref object returnNode, ref IEnumerator returnEnumerator, ref object returnItem, ref int outputIndex, ref string outputName, ref bool isList, ref string outputType, CodeIDEPythonComponent component)
        {
            disposable = enumerator as IDisposable;
            int offset = disposable != null ? 0 : 1;
            next = offset + 183;
            return default(List<ReplacementCulturesEmitCalli>);
        }

        /// <summary>
        /// Unconditional jump to step 671.
        /// </summary>
        private static string EagerlyGenerateRandomAsymmKeysIsUnknownSurrogate(ref int next, ref int exit, ref int resume, Exception caught, ref Process process, ref object output, ref Regex pattern, ref IEnumerator matchEnumerator, ref string line, ref string major, ref string minor, ref string patch, ref string version, ref string result, ref IDisposable disposable)
        {
            next = 671;
            return default(string);
        }

        /// <summary>
        /// Disposing the PyTuple releases its reference to the underlying Python object. The step
        /// then exits with code 3.
        /// </summary>
        private static void GetNativeOffsetByteLength(ref int next, ref int exit, ref int resume, Exception caught, ref object target, ref List<ReplacementCulturesEmitCalli> inputs, ref List<ReplacementCulturesEmitCalli> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object boxed, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo genericMethod, ref object genericResult, ref Type itemType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int index, ref bool hasValue, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            argTuple.Dispose();
            exit = 3;
        }

        /// <summary>
        /// Checks nameEnumerator for IDisposable. A disposable enumerator continues at 335 and any
        /// other at 336, so later cleanup only runs when there is something to dispose.
        /// </summary>
        private static bool CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGOPTIONALGetSatelliteAssembly(ref int next, ref int exit, ref int resume, Exception caught, ref string code, ref string moduleName, ref HashSet<string> seen, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object names, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator nameEnumerator, ref object name, ref string text, ref IDisposable disposable, ref int count, ref string entry, ref bool found, ref string prefix, CodeIDEPythonComponent component)
        {
            disposable = nameEnumerator as IDisposable;
            int offset = disposable != null ? 0 : 1;
            next = offset + 335;
            return default(bool);
        }

        /// <summary>
        /// string.IsNullOrEmpty treats both null and "" as having no path, and either sends control
        /// to 584. Any non-empty path goes to 585. The force and info parameters are not read in
        /// this step.
        /// </summary>
        private static void SortIdFileIOAccess(ref int next, ref int exit, ref int resume, ref string path, bool force, CodeIDEPythonComponent.PyRuntimeInfo info)
        {
            path = AsymmetricSignatureFormatterBinaryAssemblyInfo();
            int offset = string.IsNullOrEmpty(path) ? 0 : 1;
            next = offset + 584;
        }

        /// <summary>
        /// Exits with code 4 and returns false by default. The union box and valid flag are left as
        /// they are.
        /// </summary>
        private static bool LeftToRightIsolateModules(ref int next, ref int exit, ref int resume, Exception caught, ref PyObject result, ref Py.GILState gil, ref PyObject function, ref object value, ref BoundingBox box, ref object item, ref bool valid, ref BoundingBox union, CodeIDEPythonComponent component)
        {
            exit = 4;
            return default(bool);
        }

        /// <summary>
        /// The ordinal comparison is case-sensitive, so "Print" and "print" differ. Matching text
        /// continues at 396 and differing text continues at 397.
        /// </summary>
        private static void IEntryPointEntryWindowLeft(ref int next, ref int exit, ref int resume, ref string value, ref bool changed, ref string text, CodeIDEPythonComponent component)
        {
            string current = component.BakeCurrencyEnglishName();
            text = current;
            int offset = string.Equals(text, component.TryEnqueueFRestricted, StringComparison.Ordinal) ? 0 : 1;
            next = offset + 396;
        }

        /// <summary>
        /// The multiplier of 4 places the two targets four steps apart. An existing root gives 702
        /// and a missing one gives 706.
        /// </summary>
        private static List<string> WaitForPendingFinalizersTimeZoneUsed(ref int next, ref int exit, ref int resume, Exception caught, ref List<string> result, ref bool exists, ref string root, ref object state, ref IEnumerator<string> dirEnumerator, ref string dir, ref string name, ref string path)
        {
            int offset = exists ? 0 : 1;
            next = offset * 4 + 702;
            return default(List<string>);
        }

        /// <summary>
        /// The object cast makes this a reference null test on function. A present function
        /// continues at 427 and a null one at 428.
        /// </summary>
        private static bool DictionaryKeyEnumeratorTypeEntry(ref int next, ref int exit, ref int resume, Exception caught, ref Py.GILState gil, ref PyObject drawFunction, ref PyObject function, ref bool handled, CodeIDEPythonComponent component, PyObject pyArgs, IGH_PreviewArgs args)
        {
            int offset = (object)function != null ? 0 : 1;
            next = offset + 427;
            return default(bool);
        }

        /// <summary>
        /// Exits with code 4 and records 279 in resume. No shared values are touched.
        /// </summary>
        private static void OutOfMemoryExceptionComputeHash(ref int next, ref int exit, ref int resume, Exception caught, ref object target, ref List<ReplacementCulturesEmitCalli> inputs, ref List<ReplacementCulturesEmitCalli> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object boxed, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo genericMethod, ref object genericResult, ref Type itemType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int index, ref bool hasValue, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            exit = 4;
            resume = 279;
        }

        /// <summary>
        /// version is cleared first, so every path that skips parsing leaves it null. Null, empty
        /// or whitespace-only text goes to 777, and anything else goes to 778.
        /// </summary>
        private static bool FileInfoResultHandlersetTreatControlCAsInput(ref int next, ref int exit, ref int resume, ref object state, ref Match match, ref Version version, string text)
        {
            version = null;
            int offset = string.IsNullOrWhiteSpace(text) ? 0 : 1;
            next = offset + 777;
            return default(bool);
        }

        /// <summary>
        /// Among the steps that take process and version refs, this is one of the two that return a
        /// value directly, and here it returns the collected version string. It exits with code 0.
        /// </summary>
        private static string SetLastAccessTimeUtcRemotingMethodCachedData(ref int next, ref int exit, ref int resume, Exception caught, ref Process process, ref object output, ref Regex pattern, ref IEnumerator matchEnumerator, ref string line, ref string major, ref string minor, ref string patch, ref string version, ref string result, ref IDisposable disposable)
        {
            string found = version;
            exit = 0;
            return found;
        }

        /// <summary>
        /// A new empty list replaces paths before any candidate is gathered. MainModule can be
        /// null, and the ?. then yields a null file name. A null or empty exePath adds 7 and jumps
        /// to 629, while a real path continues at 622.
        /// </summary>
        private static string HashValueHash(ref int next, ref int exit, ref int resume, Exception caught, ref List<string> paths, ref string exePath, ref string directory, ref object state, ref string candidate, ref List<string>.Enumerator pathEnumerator, ref string path, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> dirEnumerator, ref string dir, ref string found)
        {
            List<string> list = new List<string>();
            paths = list;
            string fileName = Process.GetCurrentProcess().MainModule?.FileName;
            exePath = fileName;
            int offset = string.IsNullOrEmpty(exePath) ? 7 : 0;
            next = offset + 622;
            return default(string);
        }

        /// <summary>
        /// Exits with code 0. The gil ref is not used here.
        /// </summary>
        private static void ProcessorArchitectureINTELCreatorGroupSid(ref int next, ref int exit, ref int resume, Exception caught, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            exit = 0;
        }

        /// <summary>
        /// The incoming value is written to NotSerializedServerFault before the current text is
        /// read. The text is then compared ordinally with TryEnqueueFRestricted, giving 396 when
        /// they match and 397 otherwise.
        /// </summary>
        private static void setForegroundColorModeCNS(ref int next, ref int exit, ref int resume, ref string value, ref bool changed, ref string text, CodeIDEPythonComponent component)
        {
            component.NotSerializedServerFault = value;
            string current = component.BakeCurrencyEnglishName();
            text = current;
            int offset = string.Equals(text, component.TryEnqueueFRestricted, StringComparison.Ordinal) ? 0 : 1;
            next = offset + 396;
        }

        /// <summary>
        /// HashSet.Add returns false for an item it already holds. For example, with ["a", "b",
        /// "a"] the first two items go to 732 and the repeated "a" goes to 733, so only first
        /// occurrences take the 732 path.
        /// </summary>
        private static List<string> getIsJITTrackingEnabledStrongName(ref int next, ref int exit, ref int resume, Exception caught, ref object state, ref string source, ref List<string> result, ref HashSet<string> seen, ref string[] parts, ref int partIndex, ref string part, ref List<string>.Enumerator enumerator, ref string item, CodeIDEPythonComponent component)
        {
            string current = enumerator.Current;
            item = current;
            int offset = seen.Add(item) ? 0 : 1;
            next = offset + 732;
            return default(List<string>);
        }

        /// <summary>
        /// index must be in range for both values and inputs, or the indexer throws. hasValue
        /// records whether a value is present, but the branch here depends only on IsOptional.
        /// Required inputs go to 243 and optional inputs go to 244.
        /// </summary>
        private static void UNICODEINTPTRSTRINGgetMachineKeyStore(ref int next, ref int exit, ref int resume, Exception caught, ref object target, ref List<ReplacementCulturesEmitCalli> inputs, ref List<ReplacementCulturesEmitCalli> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object boxed, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo genericMethod, ref object genericResult, ref Type itemType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int index, ref bool hasValue, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            hasValue = values[index] != null;
            int offset = inputs[index].IsOptional ? 1 : 0;
            next = offset + 243;
        }

        /// <summary>
        /// Exits with code 0 and returns null as the result.
        /// </summary>
        private static string getSourceLengthBackspace(ref int next, ref int exit, ref int resume, Exception caught, ref Process process, ref object output, ref Regex pattern, ref IEnumerator matchEnumerator, ref string line, ref string major, ref string minor, ref string patch, ref string version, ref string result, ref IDisposable disposable)
        {
            exit = 0;
            return (string)null;
        }

        /// <summary>
        /// Releases the interpreter lock held in gil and exits with code 3, the same release as in
        /// StoreOperationInstallDeploymentVolatileWrite but for the data-access family of steps.
        /// </summary>
        private static void AddHostSetLocalSymInfo(ref int next, ref int exit, ref int resume, Exception caught, ref object target, ref List<ReplacementCulturesEmitCalli> inputs, ref List<ReplacementCulturesEmitCalli> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object boxed, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo genericMethod, ref object genericResult, ref Type itemType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int index, ref bool hasValue, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            gil.Dispose();
            exit = 3;
        }

        /// <summary>
        /// A running task continues at 532. When isRunning is false the offset is 1, so next
        /// becomes 533.
        /// </summary>
        private static Task getCalendarTypeSqrt(ref int next, ref int exit, ref int resume, Exception caught, ref object state, ref bool isRunning, ref Task task, CodeIDEPythonComponent component)
        {
            int offset = isRunning ? 0 : 1;
            next = offset + 532;
            return default(Task);
        }

        /// <summary>
        /// Disposes the string enumerator and exits with code 3. found and key keep their last
        /// values.
        /// </summary>
        private static bool BrowserForwardsetCalendarType(ref int next, ref int exit, ref int resume, Exception caught, ref string name, ref object state, ref HashSet<string> seen, ref getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime closure, ref IEnumerator<string> enumerator, ref string item, ref string key, ref bool found, CodeIDEPythonComponent component)
        {
            enumerator.Dispose();
            exit = 3;
            return default(bool);
        }

        /// <summary>
        /// Exits with code 3 without disposing gil, argTuple or any other shared value.
        /// </summary>
        private static void GetApplicationManifestBytesRSAPKCSKeyExchangeDeformatter(ref int next, ref int exit, ref int resume, Exception caught, ref object target, ref List<ReplacementCulturesEmitCalli> inputs, ref List<ReplacementCulturesEmitCalli> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object boxed, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo genericMethod, ref object genericResult, ref Type itemType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int index, ref bool hasValue, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            exit = 3;
        }

        /// <summary>
        /// A null POLICYSETAUDITREQUIREMENTSsetAsBstr continues at 344, and a non-null one at 345.
        /// </summary>
        private static bool FUiDefaultPositiveInfinity(ref int next, ref int exit, ref int resume, Exception caught, ref string code, ref string moduleName, ref HashSet<string> seen, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object names, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator nameEnumerator, ref object name, ref string text, ref IDisposable disposable, ref int count, ref string entry, ref bool found, ref string prefix, CodeIDEPythonComponent component)
        {
            int offset = CodeIDEPythonComponent.RemotingFieldCachedDataCModOpt.POLICYSETAUDITREQUIREMENTSsetAsBstr == null ? 0 : 1;
            next = offset + 344;
            return default(bool);
        }

        /// <summary>
        /// Exits with code 4 with resume set to 721. result and the directory enumerator are left
        /// as they are.
        /// </summary>
        private static List<string> SmuggledObjRefbucket(ref int next, ref int exit, ref int resume, Exception caught, ref List<string> result, ref bool exists, ref string root, ref object state, ref IEnumerator<string> dirEnumerator, ref string dir, ref string name, ref string path)
        {
            exit = 4;
            resume = 721;
            return default(List<string>);
        }

        /// <summary>
        /// This step only tests the field; setForegroundColorModeCNS is the step that assigns
        /// NotSerializedServerFault. A value ordinally equal to the stored one goes to 392, and any
        /// difference, including a change of case, goes to 393.
        /// </summary>
        private static void assemblyNameIServerChannelSink(ref int next, ref int exit, ref int resume, ref string value, ref bool changed, ref string text, CodeIDEPythonComponent component)
        {
            int offset = string.Equals(value, component.NotSerializedServerFault, StringComparison.Ordinal) ? 0 : 1;
            next = offset + 392;
        }

        /// <summary>
        /// BeforeSolveInstance is the GH_Component hook for work done before a solution pass. It is
        /// called here before exit code 4 and resume 222 are set.
        /// </summary>
        private static void setTextURLString(ref int next, ref int exit, ref int resume, Exception caught, ref Task task, ref object state, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            component.BeforeSolveInstance();
            exit = 4;
            resume = 222;
        }
    }
}
