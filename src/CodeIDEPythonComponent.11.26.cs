/*
 * Runs a Python-backed Grasshopper component as many small static steps, each doing a few
 * statements and handing every local it touches back through ref parameters, so consecutive steps
 * share the same variables. Steps do not call each other; each records what runs next by setting
 * state to a step number, often computed by arithmetic on a 0 or 1 test, or by setting flow and
 * sometimes jump. Step return values are mostly null, false or default placeholders, and a real
 * result is returned only alongside flow 0. Steps with the same parameter list share their slots:
 * reading a script and entering Python, reading Grasshopper inputs and Python outputs, calling
 * Python bounding-box and drawing callables, probing runtimes, and walking folders and
 * enumerators. Python handles and the GIL state sit in ref slots so that a separate step can
 * dispose them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Rhino.Geometry;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Python.Runtime;

namespace GhostWriter
{
    // =====================================================================
    // PYTHON CODE IDE COMPONENT
    // =====================================================================
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Console-output step that reads only whether consoleProcess is set, picks the next step
        /// from that, and returns a null placeholder, so the caller has to follow state rather than
        /// the return value.
        /// </summary>
        static string GetMinPrimeIdManager(ref int state, ref int flow, ref int jump, Exception ex, ref Process? consoleProcess, ref object? consoleProcessLock, ref Regex? outputRegex, ref IEnumerator? lineEnumerator, ref string line, ref string? prefix, ref string? trimmed, ref IDisposable? matchDisposable)
        {
            // Maps the null test to 0 or 1, so the next step is 637 when a process is held and 638
            // when consoleProcess is null; ex and the remaining slots pass through untouched.
            int TEP_0 = consoleProcess != null ? 0 : 1;
            state = TEP_0 + 637;
            return null!;
        }
        /// <summary>
        /// Bounding-box step that calls the Python callable in bboxFunc with no arguments and
        /// stores the returned object in bboxResult for step 429.
        /// </summary>
        static bool OtherNeutralsCos(ref int state, ref int flow, ref int jump, Exception ex, ref PyObject? bboxFunc, ref Py.GILState gil, ref PyObject? bboxResult, ref object? scratch, ref BoundingBox box, ref object? item, ref bool hasBox, ref BoundingBox result, CodeIDEPythonComponent component)
        {
            // bboxFunc must be non-null, and the GIL has to be held on this thread, as every
            // Python.Runtime call requires; a Python error raised inside the callable leaves this
            // step as a .NET exception.
            PyObject TEP_0 = bboxFunc!.Invoke();
            bboxResult = TEP_0;
            state = 429;
            // false is only a placeholder; what this step produces is the bboxResult slot and the
            // move to 429.
            return false;
        }
        /// <summary>
        /// Path-validation step that does no work of its own: it moves on to 356 and leaves every
        /// path, enumerator and GIL slot as it was.
        /// </summary>
        static bool FileSourcePathTimeZoneUsed(ref int state, ref int flow, ref int jump, Exception ex, ref string newPath, ref string validatedPath, ref HashSet<string>? pythonVersion, ref Py.GILState gil, ref object? runtimeDir, ref object? property, ref object? entry, ref object? matchedPath, ref IEnumerator? pathEnumerator, ref object? pathItem, ref IEnumerator? dirEnumerator, ref object? dirItem, ref string candidate, ref IDisposable? enumeratorDisposable, ref int index, ref string normalized, ref bool found, ref string resolved, CodeIDEPythonComponent component)
        {
            state = 356;
            return false;
        }
        /// <summary>
        /// Root-listing step that tests the loop condition over parts, using partIndex as the
        /// cursor.
        /// </summary>
        static List<string> GetHoursetAppDomainInitializer(ref int state, ref int flow, ref int jump, Exception ex, ref object? scratch, ref string? pathVariable, ref List<string>? roots, ref HashSet<string>? pythonVersion, ref string[]? parts, ref int partIndex, ref string? part, ref List<string>.Enumerator rootEnumerator, ref string root, CodeIDEPythonComponent component)
        {
            // Inside the array the test gives 1 and state becomes 760 - 10 = 750; once partIndex
            // reaches parts.Length it gives 0 and state 760. parts must already be set, or reading
            // Length throws.
            int TEP_0 = partIndex < parts!.Length ? 1 : 0;
            state = TEP_0 * -10 + 760;
            return null!;
        }
        /// <summary>
        /// Library-path step that only advances to 729; myLibPath, the directory enumerator and the
        /// path slots carry over unchanged.
        /// </summary>
        static List<string> GetScopePropsgetIsGenericParameter(ref int state, ref int flow, ref int jump, Exception ex, ref List<string>? myLibPath, ref bool whitespaces, ref string oldFilePath, ref object? scratch, ref IEnumerator<string>? direnum, ref string? entryPath, ref string? sitepackagesPath, ref string? currentPath)
        {
            state = 729;
            return null!;
        }
        /// <summary>
        /// Solve step that releases one Python output item and then reports through flow code 4
        /// rather than a state number.
        /// </summary>
        static void SuiteNameUI(ref int state, ref int flow, ref int jump, Exception ex, ref object? scope, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>? inputDefinitions, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>? outputDefinitions, ref object[]? methodArgs, ref int paramIndex, ref int inputIndex, ref object? inputValue, ref Type? valueType, ref object? converted, ref MethodInfo? convertMethod, ref object[]? convertArgs, ref MethodInfo? genericMethod, ref object? result, ref Type? elementType, ref object? element, ref MethodInfo? castMethod, ref object[]? castArgs, ref Py.GILState gil, ref List<PyObject>? pyArgs, ref PyDict? kwargs, ref int argCount, ref bool isGenerator, ref PyTuple? argTuple, ref PyObject? pyResult, ref PyTuple? outputs, ref int outputCount, ref int outputIndex, ref PyObject? outputItem, ref PythonException? pythonError, ref Exception? otherError, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Disposing outputItem drops this handle's reference to the Python object; a null slot
            // throws, and the disposed handle stays in the slot, so it must not be used again.
            outputItem!.Dispose();
            flow = 4;
        }
        /// <summary>
        /// Task step that copies a static member into pending and clears faulted before step 546
        /// runs.
        /// </summary>
        static Task MBDoFixups(ref int state, ref int flow, ref int jump, Exception ex, ref object? pending, ref bool faulted, ref Task? task, CodeIDEPythonComponent component)
        {
            object TEP_0 = getSourceNameDynamicPartitionerForIList;
            pending = TEP_0;
            // faulted starts out false here, so it reads true later only if another step sets it.
            faulted = false;
            state = 546;
            return null!;
        }
        /// <summary>
        /// First step of the definition-parsing routine: loads the script named by path, turns it
        /// into one string and enters Python before step 55.
        /// </summary>
        static List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> setEventHandleIntPtrBraceFormat(ref int state, ref int flow, ref int jump, Exception ex, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>? definitions, ref string path, ref string[] lines, ref object? separator, ref string code, ref Py.GILState gil, ref object? module, ref object? inspect, ref object? members, ref IEnumerator? memberEnumerator, ref object? member, ref object? memberName, ref string docText, ref Dictionary<string, (string, string)>? signatures, ref Regex? pattern, ref IEnumerator? matchEnumerator, ref string name, ref string args, ref string returns, ref IDisposable? matchDisposable, ref Dictionary<string, (string, string)>? existing, ref bool found, ref string[]? tokens, ref int tokenIndex, ref string? token, ref Match? match, ref int start, ref int end, ref int depth, ref int position, ref object? item, ref string label, ref string text, ref bool isOptional, ref string typeName, ref string description, ref List<string>? inputNames, ref object? entry, ref object? key, ref object? valueObject, ref object? spec, ref List<string>? outputNames, ref object? output, ref object? outName, ref IEnumerator? outputEnumerator, ref object? outputEntry, ref int outputIndex, ref string outputName, ref bool hasOutput, ref string outputType, CodeIDEPythonComponent component)
        {
            // File.ReadAllLines splits on CRLF, CR or LF alike, so rejoining the lines with a
            // single LF gives code with uniform line endings whatever the file used; a missing or
            // unreadable file throws here, before the GIL is taken.
            string[] TEP_0 = File.ReadAllLines(path);
            lines = TEP_0;
            // The one-element array is also kept in separator; new string over it gives the
            // one-character LF string handed to Join.
            char[] TEP_1 = new char[1];
            separator = TEP_1;
            TEP_1[0] = '\n';
            string TEP_2 = string.Join(new string(TEP_1), lines);
            code = TEP_2;
            // The GIL handle goes into the gil slot instead of a using block, so the lock stays
            // held across the following steps and is released only when some step disposes that
            // slot.
            Py.GILState TEP_3 = Py.GIL();
            gil = TEP_3;
            state = 55;
            return null!;
        }
        /// <summary>
        /// Runtime-probe step that prepares winName and moves to 765, returning a default
        /// placeholder rather than a PyRuntimeInfo.
        /// </summary>
        static PyRuntimeInfo OnNextSysUInt(ref int state, ref int flow, ref int jump, Exception ex, ref object? scratch, ref Process? proc, ref string? pythonPath, ref string? installPath, ref PyRuntimeInfo? info, ref string[]? otherDlls, ref PyRuntimeInfo? result, ref string? pyVer, ref string? dllName, ref Exception? failure, ref string winName, string path, bool isFile, bool force)
        {
            // winName is built from a zero-length char array, which is also kept in scratch.
            char[] TEP_0 = new char[0];
            scratch = TEP_0;
            winName = new string(TEP_0);
            state = 765;
            return default!;
        }
        /// <summary>
        /// Version-filter step that decides the next step only from whether version has text; the
        /// versions set is not read.
        /// </summary>
        static void ExportedTypegetAsBool(ref int state, ref int flow, ref int jump, ref int extra, ref string? version, HashSet<string>? versions)
        {
            // A null, empty or whitespace-only version gives 0 and state 329; any other value,
            // such as "3.11", gives 1 and state 330.
            int TEP_0 = string.IsNullOrWhiteSpace(version) ? 0 : 1;
            state = TEP_0 + 329;
        }
        /// <summary>
        /// Definition-parsing step that sets flow code 3 and returns a null placeholder without
        /// touching any parse slot.
        /// </summary>
        static List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> ResolveFieldHandlesetControlAppDomain(ref int state, ref int flow, ref int jump, Exception ex, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>? definitions, ref string path, ref string[] lines, ref object? separator, ref string code, ref Py.GILState gil, ref object? module, ref object? inspect, ref object? members, ref IEnumerator? memberEnumerator, ref object? member, ref object? memberName, ref string docText, ref Dictionary<string, (string, string)>? signatures, ref Regex? pattern, ref IEnumerator? matchEnumerator, ref string name, ref string args, ref string returns, ref IDisposable? matchDisposable, ref Dictionary<string, (string, string)>? existing, ref bool found, ref string[]? tokens, ref int tokenIndex, ref string? token, ref Match? match, ref int start, ref int end, ref int depth, ref int position, ref object? item, ref string label, ref string text, ref bool isOptional, ref string typeName, ref string description, ref List<string>? inputNames, ref object? entry, ref object? key, ref object? valueObject, ref object? spec, ref List<string>? outputNames, ref object? output, ref object? outName, ref IEnumerator? outputEnumerator, ref object? outputEntry, ref int outputIndex, ref string outputName, ref bool hasOutput, ref string outputType, CodeIDEPythonComponent component)
        {
            flow = 3;
            return null!;
        }
        /// <summary>
        /// Menu-building step that advances the runtime enumerator and picks the next step from
        /// whether another runtime exists.
        /// </summary>
        static void IsUnknownSurrogatePayloadNames(ref int state, ref int flow, ref int jump, Exception ex, ref object? scratch, ref ToolStripMenuItem? versionMenu, ref List<PyRuntimeInfo>? runtimes, ref ToolStripMenuItem? menuItem, ref ToolStripMenuItem? root, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo? runtime, ref AddArrayCollectionBase? closure, CodeIDEPythonComponent component, ToolStripDropDown? menu)
        {
            // Another runtime gives 1 and state 47 - 2 = 45; an exhausted list gives 0 and state
            // 47. runtimeEnumerator is a struct enumerator passed by ref, so the advance lands in
            // the caller's copy and is not lost.
            int TEP_0 = runtimeEnumerator.MoveNext() ? 1 : 0;
            state = TEP_0 * -2 + 47;
        }
        /// <summary>
        /// Drawing step that calls the Python draw callable with pyArgs as its single positional
        /// argument and keeps the returned object in drawResult for step 449.
        /// </summary>
        static bool DESCKINDNONEHebrewNumberParsingState(ref int state, ref int flow, ref int jump, Exception ex, ref Py.GILState gil, ref PyObject? pyArgs, ref PyObject? drawResult, ref bool handled, CodeIDEPythonComponent component, PyObject? drawFunc, IGH_PreviewArgs args)
        {
            // drawFunc arrives as a plain parameter and is dereferenced with the null-forgiving
            // operator, so a null callable throws here; the GIL must be held on this thread for
            // the call.
            PyObject TEP_0 = drawFunc!.Invoke(pyArgs!);
            drawResult = TEP_0;
            state = 449;
            return false;
        }
        /// <summary>
        /// Solve step that sets flow 5 and jump 303 together; in each place flow 5 appears in these
        /// steps it comes with a jump target.
        /// </summary>
        static void NumParamBytesStartOfUserTypes(ref int state, ref int flow, ref int jump, Exception ex, ref object? scope, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>? inputDefinitions, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>? outputDefinitions, ref object[]? methodArgs, ref int paramIndex, ref int inputIndex, ref object? inputValue, ref Type? valueType, ref object? converted, ref MethodInfo? convertMethod, ref object[]? convertArgs, ref MethodInfo? genericMethod, ref object? result, ref Type? elementType, ref object? element, ref MethodInfo? castMethod, ref object[]? castArgs, ref Py.GILState gil, ref List<PyObject>? pyArgs, ref PyDict? kwargs, ref int argCount, ref bool isGenerator, ref PyTuple? argTuple, ref PyObject? pyResult, ref PyTuple? outputs, ref int outputCount, ref int outputIndex, ref PyObject? outputItem, ref PythonException? pythonError, ref Exception? otherError, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            flow = 5;
            jump = 303;
        }
        /// <summary>
        /// Compares the component's current runtime record with a candidate runtime by
        /// PythonVersion and returns that answer directly with flow 0.
        /// </summary>
        static bool ThaiBuddhistEraCLAIMSECURITYATTRIBUTEINFORMATIONV(ref int state, ref int flow, ref int jump, CodeIDEPythonComponent component, PyRuntimeInfo runtime)
        {
            // OrdinalIgnoreCase makes "3.12t" and "3.12T" equal; two null versions compare equal
            // and null against a value compares unequal, while a null runtime or a null field on
            // the component throws.
            bool TEP_0 = string.Equals(component.RijndaelManagedTransformModeIsPrime.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
            flow = 0;
            return TEP_0;
        }
        /// <summary>
        /// Clears three cached fields on the component in one step and finishes with flow 0; the
        /// gil and ex arguments are not read.
        /// </summary>
        static void TripleDESSetComObjectData(ref int state, ref int flow, ref int jump, Exception ex, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            component.getIsVisiblegetVersionCompatibility = null;
            component.CCMPWCDECLgetOptionalPermissions = null;
            component.SEPHourSuffFieldBuilder = null;
            flow = 0;
        }
        /// <summary>
        /// Folder-search step that only advances to 676, leaving the candidate list and every
        /// enumerator as they are.
        /// </summary>
        static string getAttributeStringOtherNeutrals(ref int state, ref int flow, ref int jump, Exception ex, ref List<string>? candidates, ref string? found, ref string folder, ref object? scratch, ref string basePath, ref List<string>.Enumerator rootEnumerator, ref string root, ref string[]? subDirs, ref int dirIndex, ref string subDir, ref IEnumerator<string>? fileEnumerator, ref string file, ref IEnumerator<string>? nestedEnumerator, ref string nestedFile, ref string candidate)
        {
            state = 676;
            return null!;
        }
        /// <summary>
        /// Solve step that only sets flow code 4, the same code the output-disposal step sets after
        /// releasing an item.
        /// </summary>
        static void getIsWriterLockHeldgetIsTypeRef(ref int state, ref int flow, ref int jump, Exception ex, ref object? scope, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>? inputDefinitions, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>? outputDefinitions, ref object[]? methodArgs, ref int paramIndex, ref int inputIndex, ref object? inputValue, ref Type? valueType, ref object? converted, ref MethodInfo? convertMethod, ref object[]? convertArgs, ref MethodInfo? genericMethod, ref object? result, ref Type? elementType, ref object? element, ref MethodInfo? castMethod, ref object[]? castArgs, ref Py.GILState gil, ref List<PyObject>? pyArgs, ref PyDict? kwargs, ref int argCount, ref bool isGenerator, ref PyTuple? argTuple, ref PyObject? pyResult, ref PyTuple? outputs, ref int outputCount, ref int outputIndex, ref PyObject? outputItem, ref PythonException? pythonError, ref Exception? otherError, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            flow = 4;
        }
        /// <summary>
        /// Finishes with flow 0 and a null dictionary, unlike LocalApplicationDataNegativeSign,
        /// which has the same signature and returns values itself.
        /// </summary>
        static Dictionary<string, object> GetSignerCertificateToday(ref int state, ref int flow, ref int jump, ref Dictionary<string, object> values, ref object scratch)
        {
            flow = 0;
            return null!;
        }
        /// <summary>
        /// Returns the matches flag left by earlier steps; comparison, myLibPath and path are not
        /// read.
        /// </summary>
        static bool getMinimumRequiredVersionSinh(ref int state, ref int flow, ref int jump, Exception ex, ref StringComparison comparison, ref bool matches, string myLibPath, string path)
        {
            bool TEP_0 = matches;
            flow = 0;
            return TEP_0;
        }
        /// <summary>
        /// Runtime-probe step that writes pyVer into the PythonDllPath property of the result
        /// record and then moves to 778.
        /// </summary>
        static PyRuntimeInfo getEventHandlerTypeIDENTITYATTRIBUTE(ref int state, ref int flow, ref int jump, Exception ex, ref object? scratch, ref Process? proc, ref string? pythonPath, ref string? installPath, ref PyRuntimeInfo? info, ref string[]? otherDlls, ref PyRuntimeInfo? result, ref string? pyVer, ref string? dllName, ref Exception? failure, ref string winName, string path, bool isFile, bool force)
        {
            // result must already hold a record or this throws; a null pyVer is stored as it is.
            result!.PythonDllPath = pyVer;
            state = 778;
            return default!;
        }
        static List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> PseudoCustomAttributeRemoveAuditSpecific(ref int state, ref int flow, ref int jump, Exception ex, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>? definitions, ref string path, ref string[] lines, ref object? separator, ref string code, ref Py.GILState gil, ref object? module, ref object? inspect, ref object? members, ref IEnumerator? memberEnumerator, ref object? member, ref object? memberName, ref string docText, ref Dictionary<string, (string, string)>? signatures, ref Regex? pattern, ref IEnumerator? matchEnumerator, ref string name, ref string args, ref string returns, ref IDisposable? matchDisposable, ref Dictionary<string, (string, string)>? existing, ref bool found, ref string[]? tokens, ref int tokenIndex, ref string? token, ref Match? match, ref int start, ref int end, ref int depth, ref int position, ref object? item, ref string label, ref string text, ref bool isOptional, ref string typeName, ref string description, ref List<string>? inputNames, ref object? entry, ref object? key, ref object? valueObject, ref object? spec, ref List<string>? outputNames, ref object? output, ref object? outName, ref IEnumerator? outputEnumerator, ref object? outputEntry, ref int outputIndex, ref string outputName, ref bool hasOutput, ref string outputType, CodeIDEPythonComponent component)
        {
            // Reads the member the inspect walk is on; the enumerator must already have been moved
            // with MoveNext, since Current has no defined value before that.
            object TEP_0 = memberEnumerator!.Current;
            member = TEP_0;
            // Whether a static member is null picks the step: null gives 62, set gives 63.
            int TEP_1 = InvalidFilterCriteriaExceptiongetCondition.JapaneseCalendarEmitCall == null ? 0 : 1;
            state = TEP_1 + 62;
            return null!;
        }
        /// <summary>
        /// Checks whether a Python home object was found; osmod and separator are only carried
        /// along.
        /// </summary>
        static PyObject VarEnumGetCelestialStem(ref int state, ref int flow, ref int jump, ref PyObject? pyHome, PyModule osmod, string separator)
        {
            // A null pyHome gives state 463, a found one 464; the null return is only a
            // placeholder.
            int TEP_0 = pyHome == null ? 0 : 1;
            state = TEP_0 + 463;
            return null!;
        }
        /// <summary>
        /// Bounding-box step that ends with flow code 3 and a false placeholder, leaving the box
        /// and result slots as they were.
        /// </summary>
        static bool getNativeNameEndOfLine(ref int state, ref int flow, ref int jump, Exception ex, ref PyObject? bboxFunc, ref Py.GILState gil, ref PyObject? bboxResult, ref object? scratch, ref BoundingBox box, ref object? item, ref bool hasBox, ref BoundingBox result, CodeIDEPythonComponent component)
        {
            flow = 3;
            return false;
        }
        /// <summary>
        /// Library-path step that returns the collected myLibPath list as the result with flow 0;
        /// the null-forgiving operator does not check, so a null slot comes back as null.
        /// </summary>
        static List<string> IsWhiteSpaceConsoleKey(ref int state, ref int flow, ref int jump, Exception ex, ref List<string>? myLibPath, ref bool whitespaces, ref string oldFilePath, ref object? scratch, ref IEnumerator<string>? direnum, ref string? entryPath, ref string? sitepackagesPath, ref string? currentPath)
        {
            List<string> TEP_0 = myLibPath!;
            flow = 0;
            return TEP_0;
        }
        /// <summary>
        /// Task step that checks whether a static task has faulted: faulted gives state 551,
        /// otherwise 552; a null task throws.
        /// </summary>
        static Task SourceInterfacegetEras(ref int state, ref int flow, ref int jump, Exception ex, ref object? pending, ref bool faulted, ref Task? task, CodeIDEPythonComponent component)
        {
            int TEP_0 = getIsOutputRedirectedTBStr.IsFaulted ? 0 : 1;
            state = TEP_0 + 551;
            return null!;
        }
        /// <summary>
        /// Ends the values routine by returning the dictionary held in the values slot, with flow
        /// 0.
        /// </summary>
        static Dictionary<string, object> LocalApplicationDataNegativeSign(ref int state, ref int flow, ref int jump, ref Dictionary<string, object> values, ref object scratch)
        {
            Dictionary<string, object> TEP_0 = values;
            flow = 0;
            return TEP_0;
        }
        /// <summary>
        /// Does nothing beyond finishing with flow 0; myLibPath, matches and path are left as they
        /// are.
        /// </summary>
        static void MemberNameIsWellKnownClientType(ref int state, ref int flow, ref int jump, ref string myLibPath, ref bool matches, ref string path, CodeIDEPythonComponent component)
        {
            flow = 0;
        }
        /// <summary>
        /// Console-output step that sets flow 4 with jump target 698 and returns a null
        /// placeholder; here flow 4 carries a jump, whereas the solve steps set flow 4 alone.
        /// </summary>
        static string FormatBadDateTimeCalendarSessionMask(ref int state, ref int flow, ref int jump, Exception ex, ref Process? consoleProcess, ref object? consoleProcessLock, ref Regex? pythonOutputRegex, ref IEnumerator? lineEnumerator, ref string s_args, ref string line, ref string prefix, ref string s_args_1, ref string prefix_1, ref string trimmed, ref IDisposable? matchDisposable)
        {
            flow = 4;
            jump = 698;
            return null!;
        }
        /// <summary>
        /// Returns the component's script folder path as this step's result with flow 0.
        /// </summary>
        static string getMaximumAgeArrayListDebugView(ref int state, ref int flow, ref int jump, ref object? scratch, CodeIDEPythonComponent component)
        {
            string TEP_0 = component.GetScriptFolderPath();
            flow = 0;
            return TEP_0;
        }
        /// <summary>
        /// Ends with flow 0 without reading folder, file or failure.
        /// </summary>
        static void SafeCertContextHandlesetExceptionType(ref int state, ref int flow, ref int jump, Exception ex, ref object? scratch, ref string folder, ref string file, ref Exception? failure, CodeIDEPythonComponent component)
        {
            flow = 0;
        }
        /// <summary>
        /// Parameter-sync step that tests whether outputIndex still lies inside the list held in
        /// getIsGenericMethodBackgroundYellow.
        /// </summary>
        static void NewarrCachePathValue(ref int state, ref int flow, ref int jump, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>? inputDefinitions, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>? outputDefinitions, ref int inputIndex, ref int inputCount, ref Type? inputType, ref IGH_Param? inputParam, ref IGH_Param? existingInput, ref int outputCount, ref int outputIndex, ref Type? outputType, ref IGH_Param? outputParam, ref IGH_Param? existingOutput, ref object? scratch, CodeIDEPythonComponent component)
        {
            // Inside the list the test gives 1 and state 224 - 9 = 215; at outputIndex equal to
            // Count it gives 0 and state 224. A negative index also passes the test.
            int TEP_0 = outputIndex < component.getIsGenericMethodBackgroundYellow.Count ? 1 : 0;
            state = TEP_0 * -9 + 224;
        }
        /// <summary>
        /// Runtime-probe step that returns the record in info, not the one in result, as the final
        /// value with flow 0.
        /// </summary>
        static PyRuntimeInfo SetEntryPointAllocateBufferAged(ref int state, ref int flow, ref int jump, Exception ex, ref object? scratch, ref Process? proc, ref string? pythonPath, ref string? installPath, ref PyRuntimeInfo? info, ref string[]? otherDlls, ref PyRuntimeInfo? result, ref string? pyVer, ref string? dllName, ref Exception? failure, ref string winName, string path, bool isFile, bool force)
        {
            PyRuntimeInfo TEP_0 = info!;
            flow = 0;
            return TEP_0;
        }
        /// <summary>
        /// Definition-parsing step that only advances to 178.
        /// </summary>
        static List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> DefaultCharSetAttributeGetUInt(ref int state, ref int flow, ref int jump, Exception ex, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>? definitions, ref string path, ref string[] lines, ref object? separator, ref string code, ref Py.GILState gil, ref object? module, ref object? inspect, ref object? members, ref IEnumerator? memberEnumerator, ref object? member, ref object? memberName, ref string docText, ref Dictionary<string, (string, string)>? signatures, ref Regex? pattern, ref IEnumerator? matchEnumerator, ref string name, ref string args, ref string returns, ref IDisposable? matchDisposable, ref Dictionary<string, (string, string)>? existing, ref bool found, ref string[]? tokens, ref int tokenIndex, ref string? token, ref Match? match, ref int start, ref int end, ref int depth, ref int position, ref object? item, ref string label, ref string text, ref bool isOptional, ref string typeName, ref string description, ref List<string>? inputNames, ref object? entry, ref object? key, ref object? valueObject, ref object? spec, ref List<string>? outputNames, ref object? output, ref object? outName, ref IEnumerator? outputEnumerator, ref object? outputEntry, ref int outputIndex, ref string outputName, ref bool hasOutput, ref string outputType, CodeIDEPythonComponent component)
        {
            state = 178;
            return null!;
        }
        /// <summary>
        /// Releases the GIL held in the gil slot and sets flow 4; a Py.GILState has to be disposed
        /// on the same thread that called Py.GIL(), so this step must run on that thread.
        /// </summary>
        static void CODEBASELASTMODTypeLibrary(ref int state, ref int flow, ref int jump, Exception ex, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            gil.Dispose();
            flow = 4;
        }
        /// <summary>
        /// Root-listing step that appends the current root to roots and then advances the struct
        /// enumerator passed by ref.
        /// </summary>
        static List<string> AsyncLocalValueChangedArgsCancel(ref int state, ref int flow, ref int jump, Exception ex, ref object? scratch, ref string? pathVariable, ref List<string>? roots, ref HashSet<string>? pythonVersion, ref string[]? parts, ref int partIndex, ref string? part, ref List<string>.Enumerator rootEnumerator, ref string root, CodeIDEPythonComponent component)
        {
            // roots must already be a list; root is added without a duplicate check, so a folder
            // listed twice in the source appears twice here.
            roots!.Add(root);
            // Another root gives 756 - 3 = 753; the exhausted enumerator gives 756.
            int TEP_0 = rootEnumerator.MoveNext() ? 1 : 0;
            state = TEP_0 * -3 + 756;
            return null!;
        }
        /// <summary>
        /// Solve step that takes the Python output at outputIndex from the outputs tuple into
        /// outputItem for step 279.
        /// </summary>
        static void InitializeLifetimeServiceObjectReader(ref int state, ref int flow, ref int jump, Exception ex, ref object? scope, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>? inputDefinitions, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>? outputDefinitions, ref object[]? methodArgs, ref int paramIndex, ref int inputIndex, ref object? inputValue, ref Type? valueType, ref object? converted, ref MethodInfo? convertMethod, ref object[]? convertArgs, ref MethodInfo? genericMethod, ref object? result, ref Type? elementType, ref object? element, ref MethodInfo? castMethod, ref object[]? castArgs, ref Py.GILState gil, ref List<PyObject>? pyArgs, ref PyDict? kwargs, ref int argCount, ref bool isGenerator, ref PyTuple? argTuple, ref PyObject? pyResult, ref PyTuple? outputs, ref int outputCount, ref int outputIndex, ref PyObject? outputItem, ref PythonException? pythonError, ref Exception? otherError, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // The tuple indexer hands back a new PyObject handle, which the output-disposal step
            // releases once it has been used; an index past the end raises a Python error.
            PyObject TEP_0 = outputs![outputIndex];
            outputItem = TEP_0;
            state = 279;
        }
        /// <summary>
        /// Version-parse step that returns false with flow 0, leaving versionMatch and result as
        /// they were.
        /// </summary>
        static bool ValueAtReturnIRuntimeEvidenceFactory(ref int state, ref int flow, ref int jump, ref object? scratch, ref Match? versionMatch, ref Version? result, string myLibPath)
        {
            bool TEP_0 = false;
            flow = 0;
            return TEP_0;
        }
        /// <summary>
        /// Folder-search step that takes the next root from the enumerator and branches on whether
        /// that folder exists on disk.
        /// </summary>
        static string DispIdAttributeGetSByte(ref int state, ref int flow, ref int jump, Exception ex, ref List<string>? candidates, ref string? found, ref string folder, ref object? scratch, ref string basePath, ref List<string>.Enumerator rootEnumerator, ref string root, ref string[]? subDirs, ref int dirIndex, ref string subDir, ref IEnumerator<string>? fileEnumerator, ref string file, ref IEnumerator<string>? nestedEnumerator, ref string nestedFile, ref string candidate)
        {
            string TEP_0 = rootEnumerator.Current;
            root = TEP_0;
            // An existing folder gives state 654; a missing one gives 1 * 22 + 654 = 676, the same
            // step getAttributeStringOtherNeutrals moves to.
            int TEP_1 = Directory.Exists(root) ? 0 : 1;
            state = TEP_1 * 22 + 654;
            return null!;
        }
        /// <summary>
        /// Definition-parsing step that disposes matchDisposable and ends with flow code 3, the
        /// same code ResolveFieldHandlesetControlAppDomain sets.
        /// </summary>
        static List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> getMethodImplementationFlagsgetPrimaryIdentitySelector(ref int state, ref int flow, ref int jump, Exception ex, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>? definitions, ref string path, ref string[] lines, ref object? separator, ref string code, ref Py.GILState gil, ref object? module, ref object? inspect, ref object? members, ref IEnumerator? memberEnumerator, ref object? member, ref object? memberName, ref string docText, ref Dictionary<string, (string, string)>? signatures, ref Regex? pattern, ref IEnumerator? matchEnumerator, ref string name, ref string args, ref string returns, ref IDisposable? matchDisposable, ref Dictionary<string, (string, string)>? existing, ref bool found, ref string[]? tokens, ref int tokenIndex, ref string? token, ref Match? match, ref int start, ref int end, ref int depth, ref int position, ref object? item, ref string label, ref string text, ref bool isOptional, ref string typeName, ref string description, ref List<string>? inputNames, ref object? entry, ref object? key, ref object? valueObject, ref object? spec, ref List<string>? outputNames, ref object? output, ref object? outName, ref IEnumerator? outputEnumerator, ref object? outputEntry, ref int outputIndex, ref string outputName, ref bool hasOutput, ref string outputType, CodeIDEPythonComponent component)
        {
            matchDisposable!.Dispose();
            flow = 3;
            return null!;
        }
        /// <summary>
        /// Path-lookup step that sets flow 5 with jump target 532, leaving the seen set and the
        /// entry enumerator untouched.
        /// </summary>
        static bool VTUNKNOWNFileLocation(ref int state, ref int flow, ref int jump, Exception ex, ref string path, ref object? scratch, ref HashSet<string>? seen, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions options, ref IEnumerator<string>? entryEnumerator, ref string entry, ref string normalized, ref bool found, CodeIDEPythonComponent component)
        {
            flow = 5;
            jump = 532;
            return false;
        }
        /// <summary>
        /// Solve step that reads one Grasshopper input by index and branches on whether the value
        /// arrived wrapped as an IGH_Goo.
        /// </summary>
        static void UIPermissionAttributeFindConnectionPoint(ref int state, ref int flow, ref int jump, Exception ex, ref object? scope, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>? inputDefinitions, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>? outputDefinitions, ref object[]? methodArgs, ref int paramIndex, ref int inputIndex, ref object? inputValue, ref Type? valueType, ref object? converted, ref MethodInfo? convertMethod, ref object[]? convertArgs, ref MethodInfo? genericMethod, ref object? result, ref Type? elementType, ref object? element, ref MethodInfo? castMethod, ref object[]? castArgs, ref Py.GILState gil, ref List<PyObject>? pyArgs, ref PyDict? kwargs, ref int argCount, ref bool isGenerator, ref PyTuple? argTuple, ref PyObject? pyResult, ref PyTuple? outputs, ref int outputCount, ref int outputIndex, ref PyObject? outputItem, ref PythonException? pythonError, ref Exception? otherError, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // The slot is shared across inputs, so it is cleared before each read; the bool that
            // GetData returns is not checked here.
            inputValue = null;
            access.GetData<object>(inputIndex, ref inputValue);
            // A Goo wrapper gives state 253; any other value, null included, gives 254.
            int TEP_0 = inputValue is IGH_Goo ? 0 : 1;
            state = TEP_0 + 253;
        }
        /// <summary>
        /// Path-lookup step that advances entryEnumerator: another entry gives 528 - 4 = 524, and
        /// the end of the sequence gives 528; a null enumerator throws.
        /// </summary>
        static bool EqualReferenceToText(ref int state, ref int flow, ref int jump, Exception ex, ref string path, ref object? scratch, ref HashSet<string>? seen, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions options, ref IEnumerator<string>? entryEnumerator, ref string entry, ref string normalized, ref bool found, CodeIDEPythonComponent component)
        {
            int TEP_0 = entryEnumerator!.MoveNext() ? 1 : 0;
            state = TEP_0 * -4 + 528;
            return false;
        }
    }
}
