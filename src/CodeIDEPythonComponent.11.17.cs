/*
 * Splits the Python script component's work into small static steps that share their locals
 * through long lists of ref parameters, so one step can read what an earlier one left behind. Each
 * step does one piece of work, such as a file or directory check, a line of parsing, a dynamic
 * null test or posting a runtime message, and then writes the number of the next step into state.
 * Some steps instead set handler, and sometimes resume, leaving state as it was. Conditional steps
 * turn a test into 0 or 1 and scale it with a constant, so the two possible next steps are always
 * the two values of that expression.
 */
#nullable enable
#pragma warning disable HAA0601 // Value type to reference type conversion causing boxing allocation

using GH_IO.Serialization;
using GhostWriter.Properties;

using Grasshopper.Kernel;

using Python.Runtime;

using Rhino;
using Rhino.Geometry;

using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

using Microsoft.CSharp.RuntimeBinder;

using static Microsoft.CSharp.RuntimeBinder.Binder;
using static GhostWriter.Properties.AddDiscretionaryAclAccountOperator;

using ListTuple = System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>;
using Version = System.Version;

namespace GhostWriter
{
    /// <summary>
    /// Represents a Grasshopper component that runs an editable Python script.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        #region Methods
        /// <summary>
        /// Uses the same long parameter list as the other text, XAML and script output steps, so
        /// every step in that group sees the same set of locals by reference.
        /// </summary>
        private static List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>? ReadBlockPermissionTokenKeyComparer(
            ref int state, ref int handler, ref int resume, Exception? exception,
            ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> properties, ref string name, ref string[] matches, ref object? target, ref string pyText,
            ref Py.GILState gil, ref object? scope, ref object? compiledCode, ref object? result, ref IEnumerator enumerator, ref object? cSharpOutput, ref object? errorOutput, ref string id,
            ref Dictionary<string, (string, string)> xamlUris, ref Regex attrRegex, ref IEnumerator lineEnumerator, ref string line, ref string trimmedLine, ref string xamlUri, ref IDisposable gilToRelease,
            ref Dictionary<string, (string, string)> uriMap, ref bool hasXaml, ref string[] lines, ref int index, ref string currentLine, ref Match match,
            ref int searchMask, ref int triedMask, ref int nextSearchMask, ref int nextTriedMask,
            ref object? caught, ref string exMsg, ref string displayMsg, ref bool success, ref string filePath, ref string workingDirectory, ref List<string> stdOutLines,
            ref object? cSharpScript, ref object? cSharpOut, ref object? scriptResult, ref object? scriptErrors, ref List<string> stdErrLines, ref object? errorSource, ref object? errors,
            ref IEnumerator errorEnumerator, ref object? error, ref int errorCount, ref string formattedOut, ref bool errExists, ref string errText, CodeIDEPythonComponent instance)
        {
            // Only the handler slot changes, to 4, while state and resume keep what the caller
            // passed in. The null return carries no result, because this group's values travel
            // through the ref parameters.
            handler = 4;
            return null;
        }
        private static PyRuntimeInfo KerbLogonSubmitTypeOpenSave(
            ref int state, ref int handler, ref int resume, Exception? exception, ref object? caught, ref Process process, ref string exePath, ref string storeExecutable,
            ref DefaultInterpolatedStringHandler messageBuilder, ref PyRuntimeInfo runtimeInfo, ref string[] split, ref PyRuntimeInfo localRuntimeInfo, ref string venvPath,
            ref string candidatePath, ref Exception? error, ref string exMsg, string value, bool searchStore, bool searchVenv)
        {
            // File.Exists returns false rather than throwing for a null, empty or malformed path,
            // so a bad candidatePath simply counts as missing.
            int missing = File.Exists(candidatePath) ? 0 : 1;

            // An existing file gives step 756 and a missing one step 757.
            state = missing * 1 + 756;

            // default! returns a null PyRuntimeInfo reference and silences the nullable warning,
            // so the step's outcome is only the state value written above.
            return default!;
        }
        private static bool setFlagsgetInherited(
            ref int state, ref int handler, ref int resume, Exception? exception, ref string executable, ref string venvPath, ref HashSet<string> modules, ref Py.GILState gil,
            ref object? scope, ref object? code, ref object? compiledCode, ref object? result, ref IEnumerator enumerator, ref object? item, ref IEnumerator pathEnumerator,
            ref object? sysPath, ref string script, ref IDisposable gilToRelease, ref int minVersion, ref string pyVersion, ref bool designMode, ref string path, CodeIDEPythonComponent instance)
        {
            // Sets handler 5 and records 356 in resume alongside it. State is left untouched, so
            // the handler number decides what follows.
            handler = 5;

            resume = 356;

            return false;
        }
        private static bool getReturnTyperemoveCancelKeyPress(
            ref int state, ref int handler, ref int resume, Exception? exception, ref object? caught, ref byte[] returnedText, ref RootDirectoryFromMilliseconds directoryInfo,
            ref Version? pyVersion, ref int minVersion, ref Task installTask, ref TaskAwaiter installAwaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc,
            ref GH_Document grasshopperDocument, ref PyObject pythonCode, ref Exception? error, CodeIDEPythonComponent instance, GH_IReader reader)
        {
            // Sets handler 4 with resume 497, the same handler number other steps in this group
            // use with different resume values.
            handler = 4;
            resume = 497;
            return false;
        }
        private static void FieldTypesXMLUtil(ref int state, ref int handler, ref int resume, ref int reserved, ref string xmlText, HashSet<string> modules)
        {
            // Only the handler slot is written, to 0. State and resume keep the values the caller
            // passed in.
            handler = 0;
        }
        private static string? asyncResultgetProxyTypeName(
            ref int state, ref int handler, ref int resume, Exception? exception, ref uint count, ref uint processed, ref nint buffer,
            ref string raw, ref string text, ref object? source, ref string output)
        {
            // The raw text is copied into output unchanged, with no trimming or conversion in this
            // step.
            var result = raw;
            output = result;

            // Sets handler 6 with resume 602. Because the method returns null, the caller must
            // read output rather than the return value to get the text.
            handler = 6;

            resume = 602;

            return null;
        }
        private static bool ReservedDispIdAttribute(
            ref int state, ref int handler, ref int resume, Exception? exception, ref string text, ref object? result, ref HashSet<string> lines,
            ref getCreategetTypeFormat format, ref IEnumerator<string> enumerator, ref string line, ref string trimmedLine, ref bool isBlock, CodeIDEPythonComponent instance)
        {
            // MoveNext both tests for another line and advances the enumerator, so the step that
            // follows can read enumerator.Current.
            int @base = enumerator.MoveNext() ? 1 : 0;

            // The multiplier is negative. Another line gives 507 − 4 = 503, and an exhausted
            // enumerator gives 507.
            state = @base * -4 + 507;

            return false;
        }
        /// <summary>
        /// Decides a branch from the shared errors value without changing it, using the same
        /// parameter list as its neighbours.
        /// </summary>
        private static List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>? TokenHashValuegetShortTimePattern(
            ref int state, ref int handler, ref int resume, Exception? exception,
            ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> properties, ref string name, ref string[] matches, ref object? target, ref string pyText,
            ref Py.GILState gil, ref object? scope, ref object? compiledCode, ref object? result, ref IEnumerator enumerator, ref object? cSharpOutput, ref object? errorOutput, ref string id,
            ref Dictionary<string, (string, string)> xamlUris, ref Regex attrRegex, ref IEnumerator lineEnumerator, ref string line, ref string trimmedLine, ref string xamlUri, ref IDisposable gilToRelease,
            ref Dictionary<string, (string, string)> uriMap, ref bool hasXaml, ref string[] lines, ref int index, ref string currentLine, ref Match match,
            ref int searchMask, ref int triedMask, ref int nextSearchMask, ref int nextTriedMask,
            ref object? caught, ref string exMsg, ref string displayMsg, ref bool success, ref string filePath, ref string workingDirectory, ref List<string> stdOutLines,
            ref object? cSharpScript, ref object? cSharpOut, ref object? scriptResult, ref object? scriptErrors, ref List<string> stdErrLines, ref object? errorSource, ref object? errors,
            ref IEnumerator errorEnumerator, ref object? error, ref int errorCount, ref string formattedOut, ref bool errExists, ref string errText, CodeIDEPythonComponent instance)
        {
            // Builds a fresh dynamic IsTrue call site on every entry and overwrites the shared
            // field. The dynamic result of the comparison below is turned into a plain bool by the
            // runtime binder.
            EnumerableToBindableIterableAdapterTokenSource.POLICYCREATEACCOUNTBackspace = CallSite<Func<CallSite, object?, bool>>.Create(
                UnaryOperation(CSharpBinderFlags.None, ExpressionType.IsTrue, typeof(CodeIDEPythonComponent),
                    new[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
            // A CallSite's Target delegate must be called with the site itself as its first
            // argument, which is why both the delegate and the site are kept.
            var isTrue = EnumerableToBindableIterableAdapterTokenSource.POLICYCREATEACCOUNTBackspace.Target;
            var isTrueSite = EnumerableToBindableIterableAdapterTokenSource.POLICYCREATEACCOUNTBackspace;

            // The equality site is built only while the shared field is null and is reused after
            // that. The second argument is flagged Constant because it is always the literal null.
            if (EnumerableToBindableIterableAdapterTokenSource.PARAMFLAGFLCIDDBCSCodePageEncoding == null)
            {
                EnumerableToBindableIterableAdapterTokenSource.PARAMFLAGFLCIDDBCSCodePageEncoding = CallSite<Func<CallSite, object?, object?, object?>>.Create(
                    BinaryOperation(CSharpBinderFlags.None, ExpressionType.Equal, typeof(CodeIDEPythonComponent),
                        new[]
                        {
                            CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null),
                            CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.Constant, null)
                        }));
            }
            // Reads the equality site back from the shared field after the null check, so it works
            // whether the site was just built or already existed.
            var equalSite = EnumerableToBindableIterableAdapterTokenSource.PARAMFLAGFLCIDDBCSCodePageEncoding;

            // Compares errors with null through the binder, so the runtime type of errors,
            // including any overloaded equality operator, decides the result before IsTrue turns
            // it into a bool.
            bool errorsMissing = isTrue(isTrueSite, equalSite.Target(equalSite, errors, null));

            // A null errors value leads to step 183 (18 + 165), and any other value leads to step
            // 165.
            state = (errorsMissing ? 1 : 0) * 18 + 165;

            return null;
        }
        private static List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>? ArgumentInvalidTypeDaylightBias(
            ref int state, ref int handler, ref int resume, Exception? exception,
            ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> properties, ref string name, ref string[] matches, ref object? target, ref string pyText,
            ref Py.GILState gil, ref object? scope, ref object? compiledCode, ref object? result, ref IEnumerator enumerator, ref object? cSharpOutput, ref object? errorOutput, ref string id,
            ref Dictionary<string, (string, string)> xamlUris, ref Regex attrRegex, ref IEnumerator lineEnumerator, ref string line, ref string trimmedLine, ref string xamlUri, ref IDisposable gilToRelease,
            ref Dictionary<string, (string, string)> uriMap, ref bool hasXaml, ref string[] lines, ref int index, ref string currentLine, ref Match match,
            ref int searchMask, ref int triedMask, ref int nextSearchMask, ref int nextTriedMask,
            ref object? caught, ref string exMsg, ref string displayMsg, ref bool success, ref string filePath, ref string workingDirectory, ref List<string> stdOutLines,
            ref object? cSharpScript, ref object? cSharpOut, ref object? scriptResult, ref object? scriptErrors, ref List<string> stdErrLines, ref object? errorSource, ref object? errors,
            ref IEnumerator errorEnumerator, ref object? error, ref int errorCount, ref string formattedOut, ref bool errExists, ref string errText, CodeIDEPythonComponent instance)
        {
            // Groups 1 to 3 of the current match become the key and the value pair. A key captured
            // twice overwrites the earlier entry.
            uriMap[match.Groups[1].Value] = (match.Groups[2].Value, match.Groups[3].Value);

            // index moves past the line just matched before the bounds test, so each line is
            // visited once.
            index = index + 1;

            // While lines remain, the next step is 92 − 7 = 85, and once index reaches
            // lines.Length it is 92. For example, with 3 lines and index 2, index becomes 3 and
            // state becomes 92.
            state = (index < lines.Length ? 1 : 0) * -7 + 92;

            return null;
        }
        private static bool ParameterizedThreadStartsearchOption(
            ref int state, ref int handler, ref int resume, Exception? exception, ref StringComparison comparison, ref bool isBlock,
            string path,
            string settingsPath)
        {
            // Null, empty and whitespace-only paths all count as blank.
            int @base = string.IsNullOrWhiteSpace(path) ? 1 : 0;

            // A blank path gives step 784, and any other path gives 783.
            state = @base * 1 + 783;

            return false;
        }
        private static bool EnumFieldsMul(
            ref int state, ref int handler, ref int resume, Exception? exception, ref Py.GILState gil, ref PyObject pyNamespace, ref PyObject pyScope,
            ref bool designMode, CodeIDEPythonComponent instance, PyObject preCommitCode, IGH_PreviewArgs args)
        {
            // Disposing the scope releases its Python reference. Handler 3 is set straight after,
            // and state is not changed.
            pyScope.Dispose();
            handler = 3;
            return false;
        }
        private static void getLongLengthgetNoAsyncCurrentCulture(
            ref int state, ref int handler, ref int resume, Exception? exception, ref object? caught,
            ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> properties, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> constructors,
            ref object?[] args, ref int paramIndex, ref int outputIndex, ref object? ex, ref Type? exType, ref object? value, ref MethodInfo? propInfo,
            ref object?[] invokeArgs, ref MethodInfo? handlerMethod, ref object? invokeResult, ref Type? compType, ref object? comp, ref MethodInfo? getMethod,
            ref object?[] getArgs, ref Py.GILState gil, ref List<PyObject> dirtyObjects, ref PyDict locals, ref int localIndex, ref bool dirty, ref PyTuple pair, ref PyObject pyValue,
            ref PyTuple item, ref int typeIndex, ref int itemCount, ref PyObject element, ref PythonException pythonError, ref Exception? error, CodeIDEPythonComponent instance, IGH_DataAccess dataAccess)
        {
            int notInstance;

            // IsInstance is Python's isinstance check against the type object held in that field,
            // so instances of subclasses match too.
            if (pyValue.IsInstance(getUriSafeAccessTokenHandle))
            {
                notInstance = 0;
            }
            else
            {
                notInstance = 1;
            }

            // A matching value gives step 256, and any other value gives 265.
            state = notInstance * 9 + 256;
        }
        private static Task CommonVideosRegistryHive(
            ref int state, ref int handler, ref int resume, Exception? exception,
            ref object? caught,
            ref bool useShellExecute,
            ref Task task, CodeIDEPythonComponent instance)
        {
            int missing;

            // Reads the shared runtime info without an instance, so every component instance sees
            // the same value here.
            if (pyRuntimeInfo != null)
            {
                missing = 0;
            }
            else
            {
                missing = 1;
            }

            // Known runtime info gives step 527, and a null one gives 528.
            state = missing * 1 + 527;

            // null! returns no task despite the non-nullable Task type, so the outcome reaches the
            // caller only through state.
            return null!;
        }
        private static List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>? GetPublicKeyStringaddUnobservedTaskException(
            ref int state, ref int handler, ref int resume, Exception? exception,
            ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> properties, ref string name, ref string[] matches, ref object? target, ref string pyText,
            ref Py.GILState gil, ref object? scope, ref object? compiledCode, ref object? result, ref IEnumerator enumerator, ref object? cSharpOutput, ref object? errorOutput, ref string id,
            ref Dictionary<string, (string, string)> xamlUris, ref Regex attrRegex, ref IEnumerator lineEnumerator, ref string line, ref string trimmedLine, ref string xamlUri, ref IDisposable gilToRelease,
            ref Dictionary<string, (string, string)> uriMap, ref bool hasXaml, ref string[] lines, ref int index, ref string currentLine, ref Match match,
            ref int searchMask, ref int triedMask, ref int nextSearchMask, ref int nextTriedMask,
            ref object? caught, ref string exMsg, ref string displayMsg, ref bool success, ref string filePath, ref string workingDirectory, ref List<string> stdOutLines,
            ref object? cSharpScript, ref object? cSharpOut, ref object? scriptResult, ref object? scriptErrors, ref List<string> stdErrLines, ref object? errorSource, ref object? errors,
            ref IEnumerator errorEnumerator, ref object? error, ref int errorCount, ref string formattedOut, ref bool errExists, ref string errText, CodeIDEPythonComponent instance)
        {
            // Calls the cached dynamic site's delegate on errorSource, passing the site first as
            // CallSite targets require. The result is stored in errors for the later null test.
            object? converted = EnumerableToBindableIterableAdapterTokenSource.RemoveSurrogatesetBindingRedirects.Target(EnumerableToBindableIterableAdapterTokenSource.RemoveSurrogatesetBindingRedirects, errorSource);

            errors = converted;

            int siteReady;

            // Checks whether the shared IsTrue site has been built yet.
            if (EnumerableToBindableIterableAdapterTokenSource.POLICYCREATEACCOUNTBackspace == null)
            {
                siteReady = 0;
            }
            else
            {
                siteReady = 1;
            }

            // A missing site gives step 163, and a built one gives 164.
            state = siteReady * 1 + 163;

            return null;
        }
        private static bool WriteToUnderlyingStreamAsyncdCurrentAssembly(
            ref int state, ref int handler, ref int resume, Exception? exception,
            ref PyObject preCommitCode,
            ref Py.GILState gil, ref PyObject scope, ref object? pyResult,
            ref BoundingBox boxWithPreview, ref object? readResult, ref bool useShellExecute, ref BoundingBox boxWithoutPreview, CodeIDEPythonComponent instance)
        {
            // This is an unboxing cast. A null pyResult throws NullReferenceException, and a boxed
            // value of any other type throws InvalidCastException, so the Python result must
            // already be a BoundingBox. The ! only silences the nullable warning.
            boxWithPreview = (BoundingBox) pyResult!;

            // Continues unconditionally at step 411.
            state = 411;

            return false;
        }
        private static string CharUnicodeInfoURL(
            ref int state, ref int handler, ref int resume, Exception? exception,
            ref List<string> lines, ref string message, ref string output, ref object? result, ref string line,
            ref List<string>.Enumerator listEnumerator, ref string element, ref string[] parts, ref int index, ref string absolutePath,
            ref IEnumerator<string> pathEnumerator, ref string localPath, ref IEnumerator<string> fileEnumerator, ref string text, ref string resolved)
        {
            // Unlike most steps here, this one hands its result back as the return value, passing
            // the resolved text through unchanged.
            string value = resolved;

            // Handler 0 is set together with the returned text.
            handler = 0;
            return value;
        }
        private static void AssemblyKeyNameAttributeTakeOwnership(ref int state, ref int handler, ref int resume, CodeIDEPythonComponent instance)
        {
            // ExpireSolution(true) marks the component as expired and asks Grasshopper to
            // recompute, so the script runs again with the current inputs.
            instance.ExpireSolution(true);

            handler = 0;
        }
        private static void TwoLetterISORegionNamePublisher(
            ref int state, ref int handler, ref int resume, Exception? exception, ref object? caught,
            ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> properties, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> constructors,
            ref object?[] args, ref int paramIndex, ref int outputIndex, ref object? ex, ref Type? exType, ref object? value, ref MethodInfo? propInfo,
            ref object?[] invokeArgs, ref MethodInfo? handlerMethod, ref object? invokeResult, ref Type? compType, ref object? comp, ref MethodInfo? getMethod,
            ref object?[] getArgs, ref Py.GILState gil, ref List<PyObject> dirtyObjects, ref PyDict locals, ref int localIndex, ref bool dirty, ref PyTuple pair, ref PyObject pyValue,
            ref PyTuple item, ref int typeIndex, ref int itemCount, ref PyObject element, ref PythonException pythonError, ref Exception? error, CodeIDEPythonComponent instance, IGH_DataAccess dataAccess)
        {
            // A parameter with list access gives ((1 − 1) × −1) + 235 = 235, and item or tree
            // access gives ((0 − 1) × −1) + 235 = 236. paramIndex must be within the collection's
            // bounds or the indexer throws.
            state = ((instance.WriteAllTextTupleElementNamesAttribute[paramIndex].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 235;
        }
        private static void TryStealAsSeason(
            ref int state, ref int handler, ref int resume, Exception? exception, ref ListTuple.Enumerator enumerator,
            ref Tuple<GH_RuntimeMessageLevel, string> current, CodeIDEPythonComponent instance)
        {
            // Disposes the message enumerator and sets handler 1, leaving state alone.
            enumerator.Dispose();
            handler = 1;
        }
        private static bool IEnumMonikerChineseEra(
            ref int state, ref int handler, ref int resume, Exception? exception, ref string text, ref object? result, ref HashSet<string> lines,
            ref getCreategetTypeFormat format, ref IEnumerator<string> enumerator, ref string line, ref string trimmedLine, ref bool isBlock, CodeIDEPythonComponent instance)
        {
            // Sets only handler 4, and the false return carries no result.
            handler = 4;

            return false;
        }
        private static bool setProviderTypeHashElementEntry(
            ref int state, ref int handler, ref int resume, ref object? result, ref Match match, ref Version? pyVersion,
            string path)
        {
            // pyVersion is cleared first, so a blank path leaves it null rather than holding a
            // value from an earlier run.
            pyVersion = null;

            // The 0 and 1 here are the reverse of the other blank-path test: a blank path gives 0,
            // a non-blank one gives 1.
            int @base = string.IsNullOrWhiteSpace(path) ? 0 : 1;

            // A blank path therefore gives step 778, and a non-blank one gives 779.
            state = @base * 1 + 778;

            return false;
        }
        private static bool FlattenCategory(
            ref int state, ref int handler, ref int resume, Exception? exception, ref object? caught, ref byte[] returnedText, ref RootDirectoryFromMilliseconds directoryInfo,
            ref Version? pyVersion, ref int minVersion, ref Task installTask, ref TaskAwaiter installAwaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc,
            ref GH_Document grasshopperDocument, ref PyObject pythonCode, ref Exception? error, CodeIDEPythonComponent instance, GH_IReader reader)
        {
            // Version.TryParse needs two to four numeric parts. "3.11" parses and leads to step
            // 479, while "3" or an empty string fails, sets pyVersion to null and leads to 480.
            state = (Version.TryParse(directoryInfo.PythonVersion, out pyVersion) ? 0 : 1) * 1 + 479;

            return false;
        }
        private static List<string> FormatterAssemblyStyleStreamWrapper(
            ref int state, ref int handler, ref int resume, Exception? exception, ref List<string> lines, ref bool excludeDefault, ref string file,
            ref object? result,
            ref IEnumerator<string> enumerator, ref string key, ref string line, ref string text)
        {
            // Appends the current line and returns the same list object, not a copy, so the caller
            // and later steps share one growing collection.
            lines.Add(line);
            List<string> collected = lines;

            // Handler 0 is set alongside the returned list.
            handler = 0;

            return collected;
        }
        private static string? FindClosestLineCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGRESOURCEFALLBACKCULTUREINTERNAL(
            ref int state, ref int handler, ref int resume, Exception? exception,
            ref List<string> lines, ref string message, ref string output, ref object? result, ref string line,
            ref List<string>.Enumerator listEnumerator, ref string element, ref string[] parts, ref int index, ref string absolutePath,
            ref IEnumerator<string> pathEnumerator, ref string localPath, ref IEnumerator<string> fileEnumerator, ref string text, ref string resolved)
        {
            // A present file enumerator gives step 646, and a null one gives 647.
            state = (fileEnumerator != null ? 0 : 1) * 1 + 646;

            return null;
        }
        private static bool setMaxDegreeOfParallelismConditionString(
            ref int state, ref int handler, ref int resume, Exception? exception, ref object? caught, ref byte[] returnedText, ref RootDirectoryFromMilliseconds directoryInfo,
            ref Version? pyVersion, ref int minVersion, ref Task installTask, ref TaskAwaiter installAwaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc,
            ref GH_Document grasshopperDocument, ref PyObject pythonCode, ref Exception? error, CodeIDEPythonComponent instance, GH_IReader reader)
        {
            // Moves on unconditionally to step 486.
            state = 486;

            return false;
        }
        private static List<string>? MemberInfoCacheInit(
            ref int state, ref int handler, ref int resume, Exception? exception, ref List<string> lines, ref bool excludeDefault, ref string file,
            ref object? result,
            ref IEnumerator<string> enumerator, ref string key, ref string line, ref string text)
        {
            // Disposes the line enumerator before handler 1 is set, and the null return carries no
            // list.
            enumerator.Dispose();

            handler = 1;

            return null;
        }
        private static List<PyRuntimeInfo>? GetValueNamesZeroFreeGlobalAllocUnicode(
            ref int state, ref int handler, ref int resume, Exception? exception, ref bool found,
            ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string error,
            ref PyRuntimeInfo runtimeInfo, ref string exe, CodeIDEPythonComponent instance)
        {
            // GetMinuteCollection returns a bool and supplies an executable path through exe. A
            // true result leads to step 564 and a false one to 565.
            state = (GetMinuteCollection(runtimeInfo, out exe) ? 0 : 1) * 1 + 564;

            return null;
        }
        private static string? SignatureDescriptionGetCustomAttributeProps(
            ref int state, ref int handler, ref int resume, ref object? caught,
            ref string? scriptDirectory, ref Process process, ref Process extractProcess,
            ref Task<string> stdErrTask, ref Task<string> stdOutTask,
            ref string venvPath, ref string outFile, CodeIDEPythonComponent instance)
        {
            // Path.GetDirectoryName returns null for a null or root path and an empty string for a
            // bare file name. The test below treats both as having no directory.
            scriptDirectory = System.IO.Path.GetDirectoryName(instance.GetScriptFilePath());

            // No usable directory gives step 368, and a usable one gives 367.
            state = (string.IsNullOrWhiteSpace(scriptDirectory) ? 1 : 0) * 1 + 367;

            return null;
        }
        private static bool CreateDefaultTypeInfoIsAnonymous(
            ref int state, ref int handler, ref int resume, Exception? exception, ref object? caught, ref byte[] returnedText, ref RootDirectoryFromMilliseconds directoryInfo,
            ref Version? pyVersion, ref int minVersion, ref Task installTask, ref TaskAwaiter installAwaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc,
            ref GH_Document grasshopperDocument, ref PyObject pythonCode, ref Exception? error, CodeIDEPythonComponent instance, GH_IReader reader)
        {
            // Sets handler 4 with resume 485, leaving state unchanged.
            handler = 4;
            resume = 485;

            return false;
        }
        private static void AddHoursReadArray(
            ref int state, ref int handler, ref int resume, Exception? exception, ref ListTuple.Enumerator enumerator,
            ref Tuple<GH_RuntimeMessageLevel, string> current, CodeIDEPythonComponent instance)
        {
            ((CodeIDEBaseComponent) instance).AfterSolveInstance();

            // Handler 0 is set only after AfterSolveInstance has returned, so any exception it
            // throws leaves handler as it was.
            handler = 0;
        }

        private static Task MarshalAsAttributePoprefpopipopi(
            ref int state, ref int handler, ref int resume, Exception? exception, ref object? caught, ref bool isBlock,
            ref Task task,
            CodeIDEPythonComponent instance)
        {
            int succeeded;

            // IsFaulted is true only when the task ended with an exception. A canceled, completed
            // or still running task counts as not faulted.
            if (oceCallContext.IsFaulted)
            {
                succeeded = 0;
            }
            else
            {
                succeeded = 1;
            }

            // A faulted task gives step 530, and any other task gives 531.
            state = succeeded * 1 + 530;

            return null!;
        }
        private static string? SynchronizationContextTaskSchedulerMulticastDelegate(
            ref int state, ref int handler, ref int resume, Exception? exception,
            ref List<string> lines, ref string message, ref string output, ref object? result, ref string line,
            ref List<string>.Enumerator listEnumerator, ref string element, ref string[] parts, ref int index, ref string absolutePath,
            ref IEnumerator<string> pathEnumerator, ref string localPath, ref IEnumerator<string> fileEnumerator, ref string text, ref string resolved)
        {
            // Sets only handler 0 and returns null, with no text result.
            handler = 0;

            return null;
        }
        private static string? ClearReferenceIdentity(
            ref int state, ref int handler, ref int resume, Exception? exception, ref uint count, ref uint processed, ref nint buffer,
            ref string raw, ref string text, ref object? source, ref string output)
        {
            // This is a loop test with a negative multiplier. While processed is below count the
            // next step is 599 − 11 = 588, and once processed reaches count it is 599.
            state = (processed < count ? 1 : 0) * -11 + 599;

            return null;
        }
        private static void DictionaryEnumeratorByKeysChannelUris(
            ref int state, ref int handler, ref int resume, Exception? exception, ref Py.GILState gil, CodeIDEPythonComponent instance)
        {
            // Only the handler slot changes, to 0.
            handler = 0;
        }
        private static void UnregisterChannelLIBFLAGFHASDISKIMAGE(
            ref int state, ref int handler, ref int resume, Exception? exception, ref ListTuple.Enumerator enumerator,
            ref Tuple<GH_RuntimeMessageLevel, string> element, CodeIDEPythonComponent instance)
        {
            // Reading Current is valid only after an earlier MoveNext returned true. The tuple is
            // kept in element so later steps can see it.
            Tuple<GH_RuntimeMessageLevel, string> current = enumerator.Current;

            element = current;

            ((GH_ActiveObject) instance).AddRuntimeMessage(element.Item1, element.Item2);

            // The message posted above used Item1 as its level and Item2 as its text. Another
            // tuple gives 287 − 2 = 285, and the end of the list gives 287.
            state = (enumerator.MoveNext() ? 1 : 0) * -2 + 287;
        }
        private static bool bodyWithEverythingGetDateTimeArray(
            ref int state, ref int handler, ref int resume, Exception? exception,
            ref List<string> lines,
            ref object? pyResult, ref string output, ref bool useShellExecute,
            ref Exception? error,
            string message, CodeIDEPythonComponent instance)
        {
            int found;

            // This test has the opposite 0/1 meaning from the runtime info check above.
            if (pyRuntimeInfo == null)
            {
                found = 0;
            }
            else
            {
                found = 1;
            }

            // Null runtime info gives step 384, and a known one gives 385.
            state = found * 1 + 384;

            return false;
        }
        private static bool SetMarshalCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGINSTALL(
            ref int state, ref int handler, ref int resume, Exception? exception, ref string executable, ref string venvPath, ref HashSet<string> modules, ref Py.GILState gil,
            ref object? scope, ref object? code, ref object? compiledCode, ref object? result, ref IEnumerator enumerator, ref object? item, ref IEnumerator pathEnumerator,
            ref object? sysPath, ref string script, ref IDisposable gilToRelease, ref int minVersion, ref string pyVersion, ref bool designMode, ref string path, CodeIDEPythonComponent instance)
        {
            int ready;

            // Tests the shared field for null without reading anything from it.
            if (MachineMemberRef.getNInamebody == null)
            {
                ready = 0;
            }
            else
            {
                ready = 1;
            }

            // A null field gives step 329, and a set one gives 330.
            state = ready * 1 + 329;

            return false;
        }
        private static string? getPersistKeyInCspTYPEFLAGFAGGREGATABLE(
            ref int state, ref int handler, ref int resume, ref object? caught,
            ref string? scriptDirectory, ref Process process, ref Process extractProcess,
            ref Task<string> stdErrTask, ref Task<string> stdOutTask,
            ref string venvPath, ref string outFile, CodeIDEPythonComponent instance)
        {
            // Directory.Exists returns false for null, so a null scriptDirectory needs no separate
            // check here. A missing folder gives 368, the same step the blank-directory test above
            // uses, and an existing one gives 369.
            state = (Directory.Exists(scriptDirectory) ? 1 : 0) * 1 + 368;

            return null;
        }
        private static string? ApplicationIsolationByMachineCreateActContextParametersSourceDefinitionAppid(
            ref int state, ref int handler, ref int resume, Exception? exception,
            ref List<string> lines, ref string message, ref string output, ref object? result, ref string line,
            ref List<string>.Enumerator listEnumerator, ref string element, ref string[] parts, ref int index, ref string absolutePath,
            ref IEnumerator<string> pathEnumerator, ref string localPath, ref IEnumerator<string> fileEnumerator, ref string text, ref string resolved)
        {
            // Sets handler 3 and returns null, with no text result.
            handler = 3;

            return null;
        }
        #endregion
    }
}
