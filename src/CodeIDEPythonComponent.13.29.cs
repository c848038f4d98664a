/*
 * Static step functions for a Grasshopper component that hosts Python through Python.Runtime. Each
 * step takes the working state of a larger routine by ref and reports back through three ints:
 * next picks the following step number, mode says how the step ended, and fault steps set mode 4
 * together with a handler number. Condition steps turn a test into 0 or 1 and scale it into a step
 * number; this covers the runtime search, the locked engine start, parameter parsing and the walk
 * over inputs and outputs. Engine readiness is shared through the static
 * getReturnParameterIsSurrogatePair, which two Lambdas methods write and CheckEngineState reads.
 * PyRuntimeInfo holds one field per runtime detail behind paired get and set steps, and Lambdas
 * holds small text and reflection predicates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Python.Runtime;
using static Python.Runtime.Py;
using File = System.IO.File;

namespace GhostWriter
{
    /// <summary>
    /// Python Component for CodeIDE.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Ends the runtime detection with mode 1 and returns default, which is null for
        /// PyRuntimeInfo, so the caller must not take the return value as a result here. It has the
        /// same parameter list as ResolvePythonHome, so both steps act on one shared set of search
        /// variables.
        /// </summary>
        static PyRuntimeInfo DetectRuntimeLeave(ref int next, ref int mode, ref int handler, Exception? error, ref bool lockTaken, ref List<string> candidates, ref string pythonHome, ref object syncRoot, ref string[] parts, ref int index, ref string line, ref string version, ref List<string> searchPaths, ref List<string> foundPaths, ref IEnumerator<string>? pathEnumerator, ref string path, ref string dllPath, ref PyRuntimeInfo info, ref string libPath, ref PyRuntimeInfo result, string hint, CodeIDEPythonComponent component)
        {
            mode = 1;
            return default;
        }


        /// <summary>
        /// Moves to the next input by pre-incrementing inputIndex and then tests the new value. The
        /// expression is 1 * -6 + 260 while inputs remain and 260 otherwise. For example, with
        /// three inputs and inputIndex at 1, it becomes 2, and 2 &lt; 3 gives next 254; the
        /// following call makes it 3 and gives 260, which ends the loop.
        /// </summary>
        static void AdvanceInputParam(ref int next, ref int mode, ref int handler, Exception? error, ref object? syncRoot, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> inputs, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> outputs, ref object[] arguments, ref int paramIndex, ref int paramLimit, ref object? value, ref Type? valueType, ref object? converted, ref MethodInfo? getMethod, ref object[] getArguments, ref MethodInfo? setMethod, ref object? outputValue, ref Type? outputType, ref object? outputConverted, ref MethodInfo? setDataMethod, ref object[] setArguments, ref GILState gil, ref List<PyObject> pyArgs, ref PyDict? scope, ref int inputIndex, ref bool hasResult, ref PyTuple? resultTuple, ref PyObject? result, ref PyTuple? argsTuple, ref int outputIndex, ref int branchIndex, ref PyObject item, ref PythonException? pythonError, ref Exception? failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            int advanced = ++inputIndex;
            next = ((advanced < inputs.Count) ? 1 : 0) * -6 + 260;
        }

        /// <summary>
        /// Reads the shared static engine state rather than any ref argument. If it equals
        /// SerializedStoreIsMetric, which MarkEngineReady stores, the inner term is 1 - 1 = 0, so
        /// next is 346. If it holds any other value, such as actionsCopyUtfString from
        /// MarkEngineCopying, the term is (0 - 1) * -1 = 1, so next is 2 + 346 = 348.
        /// </summary>
        static void CheckEngineState(ref int next, ref int mode, ref int handler, ref object? syncRoot, ref string? text, ref ResourceReaderGetSigOfFieldDef engineState, CodeIDEPythonComponent component)
        {
            next =

                    ((((getReturnParameterIsSurrogatePair == ResourceReaderGetSigOfFieldDef.SerializedStoreIsMetric) ? 1 : 0) -

                        1) * -1) * 2 + 346;
        }

        /// <summary>
        /// Of the many ref locations, only dllPath is read. File.Exists returns false rather than
        /// throwing for a null, empty or malformed path, so a missing DLL and an unusable path both
        /// lead to step 28. An existing file leads to step 29.
        /// </summary>
        static void CheckPythonDllExists(ref int next, ref int mode, ref int handler, ref object? syncRoot, ref string? text, ref string home, ref string executable, ref string libDir, ref string sitePackages, ref string dllName, ref string dllPath, ref string version, ref string prefix, ref string source, ref string candidate, ref string scriptsDir, ref string includeDir, ref string binDir, ref string envName, ref string configPath, ref string configText, ref string errorText, string hint, string fallback, CodeIDEPythonComponent component)
        {
            next =

                ( File.Exists(dllPath)

                        ?

                        1

                        :

                        0) * 1 + 28;
        }

        /// <summary>
        /// Appends the candidate and hands back the same list object, not a copy, with mode 0.
        /// List.Add keeps duplicates, so this step does not guard against a path appearing twice.
        /// </summary>
        static List<string> AddSearchPath(ref int next, ref int mode, ref int handler, Exception? error, ref List<string> paths, ref object syncRoot, ref IEnumerator<string> enumerator, ref string current, ref string candidate, string root)
        {
            paths.Add(candidate);
            List<string> result = paths;
            mode = 0;
            return result;
        }

        /// <summary>
        /// Fault step for the config reading. The error argument is not inspected, so every
        /// exception here gives the same result: mode 4 with handler 416. The return value is
        /// default (null).
        /// </summary>
        static string ReadConfigFault(ref int next, ref int mode, ref int handler, Exception? error, ref List<string> lines, ref string configPath, ref string home, ref object syncRoot, ref string line, ref List<string>.Enumerator lineEnumerator, ref string key, ref string[] parts, ref int index, ref string value, ref IEnumerator<string> dirEnumerator, ref string dir, ref IEnumerator<string> fileEnumerator, ref string file, ref string result)
        {
            mode = 4;
            handler = 416;
            return default;
        }

        /// <summary>
        /// Closes the engine start with mode 3. The returned Task is default, which is null, so
        /// only mode carries the outcome.
        /// </summary>
        static Task InitEngineLeave(ref int next, ref int mode, ref int handler, Exception? error, ref object syncRoot, ref bool lockTaken, ref Task? task, CodeIDEPythonComponent component)
        {
            mode = 3;
            return default;
        }


        /// <summary>
        /// Fault step around the process start. It ignores both error and process and sets mode 4
        /// with handler 551 for any failure.
        /// </summary>
        static void StartProcessFault(ref int next, ref int mode, ref int handler, Exception? error, Process process)
        {
            mode = 4;
            handler = 551;
        }

        /// <summary>
        /// Returns true for every info; minimum, current and text are not read. Any path that
        /// reaches this step therefore counts the version as supported.
        /// </summary>
        static bool IsVersionSupported(ref int next, ref int mode, ref int handler, ref object syncRoot, ref Version minimum, ref Version current, ref string text, PyRuntimeInfo info)
        {
            bool supported = true;
            mode = 0;
            return supported;
        }

        /// <summary>
        /// Fault step for the parameter parsing. Whatever the exception, it reports mode 4 with
        /// handler 173 and returns default, which is a null list.
        /// </summary>
        static List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> ParseParametersFault(ref int next, ref int mode, ref int handler, Exception? error, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> parameters, ref string code, ref string[] lines, ref object? syncRoot, ref string source, ref GILState gil, ref object module, ref object inspect, ref object signature, ref IEnumerator paramEnumerator, ref object param, ref object annotation, ref string paramName, ref Dictionary<string, (string, string)>? typeHints, ref Regex? hintPattern, ref IEnumerator? hintEnumerator, ref string hintKey, ref string hintValue, ref string? hintText, ref IDisposable? disposable, ref Dictionary<string, (string, string)> knownTypes, ref bool isOutput, ref string[] lineParts, ref int lineIndex, ref string line, ref Match? match, ref int matchIndex, ref int startIndex, ref int endIndex, ref int depth, ref object defaultValue, ref string typeName, ref string access, ref bool optional, ref string description, ref string nickname, ref List<string> names, ref object? annotations, ref object? defaults, ref object? kinds, ref object? docs, ref List<string> orderedNames, ref object? outputs, ref object? returns, ref IEnumerator returnEnumerator, ref object? returnItem, ref int nameIndex, ref string returnName, ref bool isList, ref string returnType, CodeIDEPythonComponent component)
        {
            mode = 4;
            handler = 173;
            return default;
        }


        /// <summary>
        /// Stores the found home in the shared pythonHome ref so that later steps can read it.
        /// string.IsNullOrEmpty treats null and "" alike, so both choose step 482 and any other
        /// value chooses 481. The return value is default; the result flows only through pythonHome
        /// and next.
        /// </summary>
        static PyRuntimeInfo ResolvePythonHome(ref int next, ref int mode, ref int handler, Exception? error, ref bool lockTaken, ref List<string> candidates, ref string pythonHome, ref object syncRoot, ref string[] parts, ref int index, ref string line, ref string version, ref List<string> searchPaths, ref List<string> foundPaths, ref IEnumerator<string>? pathEnumerator, ref string path, ref string dllPath, ref PyRuntimeInfo info, ref string libPath, ref PyRuntimeInfo result, string hint, CodeIDEPythonComponent component)
        {
            pythonHome = AccountDomainSidTimerQueueTimer();

            next = (string.IsNullOrEmpty(pythonHome) ? 1 : 0) * 1 + 481;
            return default;
        }


        /// <summary>
        /// Finishes the search-path collection by returning the accumulated list itself, with mode
        /// 0. A caller that changes the returned list also changes paths.
        /// </summary>
        static List<string> ReturnSearchPaths(ref int next, ref int mode, ref int handler, Exception? error, ref List<string> paths, ref object syncRoot, ref IEnumerator<string> enumerator, ref string current, ref string candidate, string root)
        {
            List<string> result = paths;
            mode = 0;
            return result;
        }

        /// <summary>
        /// The as-cast yields null when the parameter enumerator does not implement IDisposable.
        /// Non-disposable enumerators choose step 183 and disposable ones choose 182, and
        /// disposable keeps the reference for the step that follows.
        /// </summary>
        static List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> CheckParamEnumeratorDisposable(ref int next, ref int mode, ref int handler, Exception? error, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> parameters, ref string code, ref string[] lines, ref object? syncRoot, ref string source, ref GILState gil, ref object module, ref object inspect, ref object signature, ref IEnumerator paramEnumerator, ref object param, ref object annotation, ref string paramName, ref Dictionary<string, (string, string)>? typeHints, ref Regex? hintPattern, ref IEnumerator? hintEnumerator, ref string hintKey, ref string hintValue, ref string? hintText, ref IDisposable? disposable, ref Dictionary<string, (string, string)> knownTypes, ref bool isOutput, ref string[] lineParts, ref int lineIndex, ref string line, ref Match? match, ref int matchIndex, ref int startIndex, ref int endIndex, ref int depth, ref object defaultValue, ref string typeName, ref string access, ref bool optional, ref string description, ref string nickname, ref List<string> names, ref object? annotations, ref object? defaults, ref object? kinds, ref object? docs, ref List<string> orderedNames, ref object? outputs, ref object? returns, ref IEnumerator returnEnumerator, ref object? returnItem, ref int nameIndex, ref string returnName, ref bool isList, ref string returnType, CodeIDEPythonComponent component)
        {
            disposable = paramEnumerator as IDisposable;
            next = ((disposable != null) ? 0 : 1) * 1 + 182;
            return default;
        }

        /// <summary>
        /// Monitor.Enter sets lockTaken only once the lock is held, so later code can tell whether
        /// Monitor.Exit is owed even if entry fails. lockTaken must be false on entry, or
        /// Monitor.Enter throws. Once the lock is held, an engine that is already initialized
        /// chooses step 312 and an uninitialized one chooses 314.
        /// </summary>
        static Task EnterEngineLock(ref int next, ref int mode, ref int handler, Exception? error, ref object syncRoot, ref bool lockTaken, ref Task? task, CodeIDEPythonComponent component)
        {
            Monitor.Enter(syncRoot, ref lockTaken);
            next = ((PythonEngine.IsInitialized) ? 0 : 1) * 2 + 312;
            return default;
        }


        /// <summary>
        /// Looks up the name at nameIndex in orderedNames, so nameIndex must lie within that list.
        /// A known type name leads to step 176 and an unknown one to 177.
        /// </summary>
        static List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> CheckKnownTypeName(ref int next, ref int mode, ref int handler, Exception? error, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> parameters, ref string code, ref string[] lines, ref object? syncRoot, ref string source, ref GILState gil, ref object module, ref object inspect, ref object signature, ref IEnumerator paramEnumerator, ref object param, ref object annotation, ref string paramName, ref Dictionary<string, (string, string)>? typeHints, ref Regex? hintPattern, ref IEnumerator? hintEnumerator, ref string hintKey, ref string hintValue, ref string? hintText, ref IDisposable? disposable, ref Dictionary<string, (string, string)> knownTypes, ref bool isOutput, ref string[] lineParts, ref int lineIndex, ref string line, ref Match? match, ref int matchIndex, ref int startIndex, ref int endIndex, ref int depth, ref object defaultValue, ref string typeName, ref string access, ref bool optional, ref string description, ref string nickname, ref List<string> names, ref object? annotations, ref object? defaults, ref object? kinds, ref object? docs, ref List<string> orderedNames, ref object? outputs, ref object? returns, ref IEnumerator returnEnumerator, ref object? returnItem, ref int nameIndex, ref string returnName, ref bool isList, ref string returnType, CodeIDEPythonComponent component)
        {
            next = ((knownTypes.ContainsKey(orderedNames[nameIndex])) ? 0 : 1) * 1 + 176;
            return default;
        }

        /// <summary>
        /// Pre-increments paramIndex and compares it with the Count of the component's
        /// EnumInstallationReferencesSafeProvHandle, not with the outputs ref. The expression is 1
        /// * -12 + 250: while items remain, next is 238, which loops back; once paramIndex reaches
        /// Count, next is 250.
        /// </summary>
        static void AdvanceOutputParam(ref int next, ref int mode, ref int handler, Exception? error, ref object? syncRoot, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> inputs, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> outputs, ref object[] arguments, ref int paramIndex, ref int paramLimit, ref object? value, ref Type? valueType, ref object? converted, ref MethodInfo? getMethod, ref object[] getArguments, ref MethodInfo? setMethod, ref object? outputValue, ref Type? outputType, ref object? outputConverted, ref MethodInfo? setDataMethod, ref object[] setArguments, ref GILState gil, ref List<PyObject> pyArgs, ref PyDict? scope, ref int inputIndex, ref bool hasResult, ref PyTuple? resultTuple, ref PyObject? result, ref PyTuple? argsTuple, ref int outputIndex, ref int branchIndex, ref PyObject item, ref PythonException? pythonError, ref Exception? failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            int advanced = ++paramIndex;

            next = ((advanced < component.EnumInstallationReferencesSafeProvHandle.Count) ? 1 : 0) * -12 + 250;
        }

        /// <summary>
        /// Fills processId from a helper and resets threadId to 0 before the query. Unlike the
        /// branching steps, it always continues at step 361.
        /// </summary>
        static string BeginModuleQuery(ref int next, ref int mode, ref int handler, Exception? error, ref uint processId, ref uint threadId, ref nint handle, ref string path, ref string name, ref object? syncRoot, ref string result)
        {
            processId = ResolveEventStargS();
            threadId = 0u;
            next = 361;
            return default;
        }

        /// <summary>
        /// Reads enumerator.Current, so the enumerator must already have been advanced
        /// successfully. The registry test takes both the package name and the current entry; true
        /// gives 1 * 2 + 681 = 683 and false gives 681.
        /// </summary>
        static bool CheckPackageEntry(ref int next, ref int mode, ref int handler, Exception? error, ref string packageName, ref object syncRoot, ref HashSet<string> seen, ref Properties.getFilterOffsetGetEventToken.getBlockSizeValueGetFactorySuppliedEvidence registry, ref IEnumerator<string> enumerator, ref string current, ref string entry, ref bool found, CodeIDEPythonComponent component)
        {
            current = enumerator.Current;

            next = ((registry.GetAttributesHASHVALUE(packageName, current)) ? 1 : 0) * 2 + 681;
            return default;
        }

        public partial class PyRuntimeInfo
        {
            /// <summary>
            /// Each getter and setter below touches exactly one field of info and sets mode 0. A
            /// setter and its matching getter share a field, so a value stored by SetHomeValue is
            /// what GetHomeValue later returns.
            /// </summary>
            static string GetHomeValue(ref int next, ref int mode, ref int handler, PyRuntimeInfo info)
            {
                string value = info.EnforceLegacyJapaneseDateParsingPermissionSetEntryFieldId;
                mode = 0;
                return value;
            }

            /// <summary>
            /// Pairs with SetIsValidValue through getIsUnicodeClassKeyGenerationFlags; it stays
            /// false until a set step stores true.
            /// </summary>
            static bool GetIsValidValue(ref int next, ref int mode, ref int handler, PyRuntimeInfo info)
            {
                bool value = info.getIsUnicodeClassKeyGenerationFlags;
                mode = 0;
                return value;
            }

            /// <summary>
            /// Reads the same field that SetVersionValue writes, GetTimeSpanSponsorStateInfo.
            /// </summary>
            static string GetVersionValue(ref int next, ref int mode, ref int handler, PyRuntimeInfo info)
            {
                string value = info.GetTimeSpanSponsorStateInfo;
                mode = 0;
                return value;
            }

            /// <summary>
            /// Stores the DLL path in CCMPWCDECLObjectArray, which is the field GetDllPathValue
            /// reads back.
            /// </summary>
            static void SetDllPathValue(ref int next, ref int mode, ref int handler, PyRuntimeInfo info, string value)
            {
                info.CCMPWCDECLObjectArray = value;
                mode = 0;
            }

            /// <summary>
            /// Writes the executable location into
            /// getCalendarWeekRuleGetFieldTypeAndNameFromXmlAttribute, the field that
            /// GetExecutableValue returns.
            /// </summary>
            static void SetExecutableValue(ref int next, ref int mode, ref int handler, PyRuntimeInfo info, string value)
            {
                info.getCalendarWeekRuleGetFieldTypeAndNameFromXmlAttribute = value;
                mode = 0;
            }

            static string GetExecutableValue(ref int next, ref int mode, ref int handler, PyRuntimeInfo info)
            {
                string value = info.getCalendarWeekRuleGetFieldTypeAndNameFromXmlAttribute;
                mode = 0;
                return value;
            }

            /// <summary>
            /// Returns CCMPWCDECLObjectArray as last written by SetDllPathValue, or null if no set
            /// step has run.
            /// </summary>
            static string GetDllPathValue(ref int next, ref int mode, ref int handler, PyRuntimeInfo info)
            {
                string value = info.CCMPWCDECLObjectArray;
                mode = 0;
                return value;
            }

            /// <summary>
            /// Shares CLAIMSECURITYATTRIBUTEOCTETSTRINGVALUETextInfo with SetLibPathValue.
            /// </summary>
            static string GetLibPathValue(ref int next, ref int mode, ref int handler, PyRuntimeInfo info)
            {
                string value = info.CLAIMSECURITYATTRIBUTEOCTETSTRINGVALUETextInfo;
                mode = 0;
                return value;
            }

            /// <summary>
            /// The site-packages value lives in StdCallsetUri, which GetSitePackagesValue reads.
            /// </summary>
            static void SetSitePackagesValue(ref int next, ref int mode, ref int handler, PyRuntimeInfo info, string value)
            {
                info.StdCallsetUri = value;
                mode = 0;
            }

            static string GetSitePackagesValue(ref int next, ref int mode, ref int handler, PyRuntimeInfo info)
            {
                string value = info.StdCallsetUri;
                mode = 0;
                return value;
            }

            static void SetIsValidValue(ref int next, ref int mode, ref int handler, PyRuntimeInfo info, bool value)
            {
                info.getIsUnicodeClassKeyGenerationFlags = value;
                mode = 0;
            }

            /// <summary>
            /// Source and prefix use separate fields, CompareExchangeSTOREASSEMBLYFILE and
            /// InitOnlygetNewLine, so setting one leaves the other unchanged.
            /// </summary>
            static void SetSourceValue(ref int next, ref int mode, ref int handler, PyRuntimeInfo info, string value)
            {
                info.CompareExchangeSTOREASSEMBLYFILE = value;
                mode = 0;
            }

            static void SetHomeValue(ref int next, ref int mode, ref int handler, PyRuntimeInfo info, string value)
            {
                info.EnforceLegacyJapaneseDateParsingPermissionSetEntryFieldId = value;
                mode = 0;
            }

            static void SetPrefixValue(ref int next, ref int mode, ref int handler, PyRuntimeInfo info, string value)
            {
                info.InitOnlygetNewLine = value;
                mode = 0;
            }

            static string GetPrefixValue(ref int next, ref int mode, ref int handler, PyRuntimeInfo info)
            {
                string value = info.InitOnlygetNewLine;
                // Like the other getters, this one sets mode 0, so the dispatcher handles it as
                // a plain return.
                mode = 0;
                return value;
            }

            static string GetSourceValue(ref int next, ref int mode, ref int handler, PyRuntimeInfo info)
            {
                string value = info.CompareExchangeSTOREASSEMBLYFILE;
                mode = 0;
                return value;
            }

            static void SetLibPathValue(ref int next, ref int mode, ref int handler, PyRuntimeInfo info, string value)
            {
                info.CLAIMSECURITYATTRIBUTEOCTETSTRINGVALUETextInfo = value;
                mode = 0;
            }

            /// <summary>
            /// The error text goes into SoapFaultgetIsFamilyOrAssembly, kept apart from the
            /// validity flag, so both can be read independently.
            /// </summary>
            static void SetErrorValue(ref int next, ref int mode, ref int handler, PyRuntimeInfo info, string value)
            {
                info.SoapFaultgetIsFamilyOrAssembly = value;
                mode = 0;
            }

            static void SetVersionValue(ref int next, ref int mode, ref int handler, PyRuntimeInfo info, string value)
            {
                info.GetTimeSpanSponsorStateInfo = value;
                mode = 0;
            }

            static string GetErrorValue(ref int next, ref int mode, ref int handler, PyRuntimeInfo info)
            {
                string value = info.SoapFaultgetIsFamilyOrAssembly;
                mode = 0;
                return value;
            }
            /// <summary>
            /// As a static constructor, this runs once, before the first use of PyRuntimeInfo, so
            /// the helper it calls has run before any accessor step executes.
            /// </summary>
            static PyRuntimeInfo()
            {
                ToFileTimeReleaseVarDesc();
            }
        }

        /// <summary>
        /// Holds small predicate and selector steps; the reflection checks among them screen
        /// MethodInfo candidates. The single shared instance is created by CreateInstance.
        /// </summary>
        [Serializable]
        sealed class Lambdas
        {
            /// <summary>
            /// Treats null, empty and whitespace-only text as blank; for example, "  " gives false
            /// and " a " gives true. IsNotBlankLine below behaves identically.
            /// </summary>
            static bool IsNotBlank(ref int next, ref int mode, ref int handler, string text)
            {
                bool result = !string.IsNullOrWhiteSpace(text);
                mode = 0;
                return result;
            }

            static bool IsNotBlankLine(ref int next, ref int mode, ref int handler, string text)
            {
                bool result = !string.IsNullOrWhiteSpace(text);
                mode = 0;
                return result;
            }

            /// <summary>
            /// Rejects every method regardless of the argument; MatchNoneAlt behaves the same.
            /// </summary>
            static bool MatchNone(ref int next, ref int mode, ref int handler, ref object marker, MethodInfo method)
            {
                bool result = false;
                mode = 0;
                return result;
            }

            /// <summary>
            /// Returns its input unchanged, as do SelectLine, SelectPath, SelectItem, SelectEntry
            /// and SelectKey.
            /// </summary>
            static string SelectName(ref int next, ref int mode, ref int handler, string text)
            {
                string result = text;
                mode = 0;
                return result;
            }

            /// <summary>
            /// Indexes parameter 0, so the method needs at least one parameter. An int first
            /// parameter gives step 15; any other type gives 17.
            /// </summary>
            static bool CheckFirstParamIsInt(ref int next, ref int mode, ref int handler, ref object marker, MethodInfo method)
            {
                next = ((method.GetParameters()[0].ParameterType == typeof(int)) ? 0 : 1) * 2 + 15;
                return default;
            }

            static bool MatchNoneAlt(ref int next, ref int mode, ref int handler, ref object marker, MethodInfo method)
            {
                bool result = false;
                mode = 0;
                return result;
            }

            static string SelectLine(ref int next, ref int mode, ref int handler, string text)
            {
                string result = text;
                mode = 0;
                return result;
            }

            /// <summary>
            /// Strips only trailing carriage returns: "x = 1\r\r" becomes "x = 1", while trailing
            /// spaces or tabs stay. TrimText is the step that removes all surrounding whitespace.
            /// </summary>
            static string TrimCarriageReturn(ref int next, ref int mode, ref int handler, string text)
            {
                string result = text.TrimEnd(new char[]
                {
                    '\r'
                });
                mode = 0;
                return result;
            }

            /// <summary>
            /// GetGenericTypeDefinition throws for a non-generic type, and index 1 needs two
            /// parameters. This test therefore depends on CheckParamCount and
            /// CheckSecondParamGeneric having passed.
            /// </summary>
            static bool SecondParamIsList(ref int next, ref int mode, ref int handler, ref object marker, MethodInfo method)
            {
                bool result = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
                mode = 0;
                return result;
            }

            static bool IsOutputParam(ref int next, ref int mode, ref int handler, Properties.iTrimToSize.LogSwitchObjectWithMapTyped param)
            {
                bool result = param.IsOutput;
                mode = 0;
                return result;
            }

            /// <summary>
            /// Builds a one-character prefix and a one-character suffix from constant expressions
            /// and returns prefix + text + suffix. The marker ref is reassigned to each char array
            /// in turn, so the caller finally sees the suffix array.
            /// </summary>
            static string WrapInMarkers(ref int next, ref int mode, ref int handler, ref object marker, string text)
            {
                char[] open = new char[1];
                marker = open;
                open[0] = Convert.ToChar(147 ^ 177);
                string prefix = new string(open);
                string body = text;
                char[] close = new char[1];
                marker = close;
                close[0] = Convert.ToChar(224 ^ 194);
                string result = prefix + body + new string(close);
                mode = 0;
                return result;
            }

            /// <summary>
            /// Begins the reflection chain: a generic method definition gives step 13 and any other
            /// method gives 17. Across this check, CheckParamCount, CheckFirstParamIsInt and
            /// CheckSecondParamGeneric, every failure leads to the same step, 17.
            /// </summary>
            static bool CheckGenericDefinition(ref int next, ref int mode, ref int handler, ref object marker, MethodInfo method)
            {
                next = ((method.IsGenericMethodDefinition) ? 0 : 1) * 4 + 13;
                return default;
            }

            static string SelectPath(ref int next, ref int mode, ref int handler, string text)
            {
                string result = text;
                mode = 0;
                return result;
            }

            static string SelectItem(ref int next, ref int mode, ref int handler, string text)
            {
                string result = text;
                mode = 0;
                return result;
            }

            /// <summary>
            /// Builds a one-character prefix the same way and returns true unless the text starts
            /// with it. StartsWith(string) uses a culture-sensitive comparison here.
            /// </summary>
            static bool DoesNotStartWithMarker(ref int next, ref int mode, ref int handler, ref object marker, string text)
            {
                string value = text;
                char[] prefix = new char[1];
                marker = prefix;
                prefix[0] = Convert.ToChar(125 ^ 94);
                bool result = !value.StartsWith(new string(prefix));
                mode = 0;
                return result;
            }

            static string SelectEntry(ref int next, ref int mode, ref int handler, string text)
            {
                string result = text;
                mode = 0;
                return result;
            }

            /// <summary>
            /// Stores a new instance in the static getAsBoolLibrary and ends with mode 1 rather
            /// than the mode 0 of the value-returning steps.
            /// </summary>
            static void CreateInstance(ref int next, ref int mode, ref int handler)
            {
                CodeIDEPythonComponent.getAsBoolLibrary = new Lambdas();
                mode = 1;
            }

            static string SelectKey(ref int next, ref int mode, ref int handler, string text)
            {
                string result = text;
                mode = 0;
                return result;
            }

            /// <summary>
            /// Inverts IsOutput, so every parameter is either input or output and none falls
            /// outside both; IsInputParamAlt is identical.
            /// </summary>
            static bool IsInputParam(ref int next, ref int mode, ref int handler, Properties.iTrimToSize.LogSwitchObjectWithMapTyped param)
            {
                bool result = !param.IsOutput;
                mode = 0;
                return result;
            }

            /// <summary>
            /// Sets the shared engine state to actionsCopyUtfString; from then on, CheckEngineState
            /// chooses 348 until MarkEngineReady runs.
            /// </summary>
            static void MarkEngineCopying(ref int next, ref int mode, ref int handler)
            {
                CodeIDEPythonComponent.getReturnParameterIsSurrogatePair = ResourceReaderGetSigOfFieldDef.actionsCopyUtfString;
                mode = 0;
            }

            static bool FirstParamIsInt(ref int next, ref int mode, ref int handler, ref object marker, MethodInfo method)
            {
                bool result = method.GetParameters()[0].ParameterType == typeof(int);
                mode = 0;
                return result;
            }

            /// <summary>
            /// Tests only whether parameter 1 is generic, not which generic type it is. A generic
            /// type gives step 16, anything else gives 17.
            /// </summary>
            static bool CheckSecondParamGeneric(ref int next, ref int mode, ref int handler, ref object marker, MethodInfo method)
            {
                next = ((method.GetParameters()[1].ParameterType.IsGenericType) ? 0 : 1) * 1 + 16;
                return default;
            }

            /// <summary>
            /// Exactly two parameters give (1 - 1) * -1 * 3 + 14 = 14. Any other count gives (0 -
            /// 1) * -1 * 3 + 14 = 17.
            /// </summary>
            static bool CheckParamCount(ref int next, ref int mode, ref int handler, ref object marker, MethodInfo method)
            {
                next = ((method.GetParameters().Length == 2 ? 1 : 0) + -1) * -1 * 3 + 14;
                return default;
            }

            /// <summary>
            /// Sets the shared state to SerializedStoreIsMetric, the one value for which
            /// CheckEngineState chooses 346.
            /// </summary>
            static void MarkEngineReady(ref int next, ref int mode, ref int handler)
            {
                CodeIDEPythonComponent.getReturnParameterIsSurrogatePair = ResourceReaderGetSigOfFieldDef.SerializedStoreIsMetric;
                mode = 0;
            }

            static bool IsInputParamAlt(ref int next, ref int mode, ref int handler, Properties.iTrimToSize.LogSwitchObjectWithMapTyped param)
            {
                bool result = !param.IsOutput;
                mode = 0;
                return result;
            }

            static string TrimText(ref int next, ref int mode, ref int handler, string text)
            {
                string result = text.Trim();
                mode = 0;
                return result;
            }

            static bool IsOutputParamAlt(ref int next, ref int mode, ref int handler, Properties.iTrimToSize.LogSwitchObjectWithMapTyped param)
            {
                bool result = param.IsOutput;
                mode = 0;
                return result;
            }
        }
    }
}
