/*
 * Small static steps of larger routines that share their locals through ref parameters. Each step
 * does one action, such as reading an enumerator's current item, comparing two values, checking
 * whether a file exists, storing a found path or writing a Grasshopper output list. It then writes
 * a number into state, nextState or auxState to choose what runs next. The steps cover several
 * tasks: walking Python values under the interpreter lock, scanning a process's loaded modules,
 * searching directory entries, detecting and recording the Python DLL path, and checking whether
 * the component's code text changed. Dynamic call sites are kept in static fields, so a site
 * created by one run is reused by later runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Grasshopper.Kernel;
using GhostWriter.Properties;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;
using Rhino;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Builds a runtime enumerator over a named member of container and leaves it in
        /// childEnumerator. The member is read through a dynamic GetMember site, and the result is
        /// converted to IEnumerable through a dynamic Convert site. The method returns null because
        /// the routine has no result yet. The value written to state picks the step that works with
        /// the new enumerator.
        /// </summary>
        private static List<DarkMagentaArrayWithSize.AsUintOem> BeginChildEnumeration(ref int state, ref int nextState, ref int auxState, Exception error, ref List<DarkMagentaArrayWithSize.AsUintOem> results, ref string source, ref string[] lines, ref object buffer, ref string name, ref Py.GILState gil, ref object scope, ref object module, ref object pyResult, ref IEnumerator outerEnumerator, ref object outerItem, ref object innerItem, ref string key, ref Dictionary<string, (string, string)> aliasMap, ref Regex pattern, ref IEnumerator itemEnumerator, ref string line, ref string trimmed, ref string importName, ref IDisposable disposable, ref Dictionary<string, (string, string)> pendingAliases, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int lineIndex, ref int column, ref object node, ref string label, ref string typeName, ref bool isValid, ref string prefix, ref string suffix, ref List<string> names, ref object entry, ref object attribute, ref object parent, ref object item, ref List<string> trees, ref object child, ref object container, ref IEnumerator childEnumerator, ref object tag, ref int index, ref string currentName, ref bool handled, ref string description, CodeIDEPythonComponent component)
        {
            // The Convert site is created and stored on every call. The GetMember site below is
            // created only when its static field is still null, and later calls reuse it.
            CodeIDEPythonComponent.memidgetIsDS.GetTempPathWindowHeight = CallSite<Func<CallSite, object, IEnumerable>>.Create(Binder.Convert(CSharpBinderFlags.None, typeof(IEnumerable), typeof(CodeIDEPythonComponent)));
            // The site is copied into a local so that its Target delegate can be invoked with the
            // same site instance, as the CallSite pattern requires.
            var convertSite = CodeIDEPythonComponent.memidgetIsDS.GetTempPathWindowHeight;
            if (CodeIDEPythonComponent.memidgetIsDS.UnmarshalIEnumSTORECATEGORYSUBCATEGORY == null)
            {
                // The member name is assembled from four characters, each the XOR of two
                // constants, and the array is also kept in buffer. The resulting string names the
                // member that the call site reads.
                char[] memberName = new char[4];
                buffer = memberName;
                memberName[0] = (char)(38u ^ 67u);
                memberName[1] = (char)(223u ^ 179u);
                memberName[2] = (char)(174u ^ 218u);
                memberName[3] = (char)(230u ^ 149u);
                // The one CSharpArgumentInfo describes the receiver object. Storing the site in
                // the static field means later runs skip rebuilding the binder.
                CodeIDEPythonComponent.memidgetIsDS.UnmarshalIEnumSTORECATEGORYSUBCATEGORY = CallSite<Func<CallSite, object, object>>.Create(Binder.GetMember(CSharpBinderFlags.None, new string(memberName), typeof(CodeIDEPythonComponent), new[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
            }
            var memberSite = CodeIDEPythonComponent.memidgetIsDS.UnmarshalIEnumSTORECATEGORYSUBCATEGORY;
            // The member is read from container first, and its value is then converted to
            // IEnumerable. If the value has no IEnumerable conversion, the runtime binder throws a
            // RuntimeBinderException instead of returning null.
            IEnumerator enumerator = convertSite.Target(convertSite, memberSite.Target(memberSite, container)).GetEnumerator();
            childEnumerator = enumerator;
            // Only state is written here, so nextState and auxState keep whatever earlier steps
            // set.
            state = 156;
            return null;
        }

        /// <summary>
        /// Copies the current element of itemEnumerator into item. The routine must already have
        /// had MoveNext return true, or Current has no defined element.
        /// </summary>
        private static List<DarkMagentaArrayWithSize.AsUintOem> ReadCurrentItem(ref int state, ref int nextState, ref int auxState, Exception error, ref List<DarkMagentaArrayWithSize.AsUintOem> results, ref string source, ref string[] lines, ref object buffer, ref string name, ref Py.GILState gil, ref object scope, ref object module, ref object pyResult, ref IEnumerator outerEnumerator, ref object outerItem, ref object innerItem, ref string key, ref Dictionary<string, (string, string)> aliasMap, ref Regex pattern, ref IEnumerator itemEnumerator, ref string line, ref string trimmed, ref string importName, ref IDisposable disposable, ref Dictionary<string, (string, string)> pendingAliases, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int lineIndex, ref int column, ref object node, ref string label, ref string typeName, ref bool isValid, ref string prefix, ref string suffix, ref List<string> names, ref object entry, ref object attribute, ref object parent, ref object item, ref List<string> trees, ref object child, ref object container, ref IEnumerator childEnumerator, ref object tag, ref int index, ref string currentName, ref bool handled, ref string description, CodeIDEPythonComponent component)
        {
            item = itemEnumerator.Current;
            // Branches on whether a lazily created call site still needs building: 125 when the
            // static field is null, 126 when a cached site exists.
            state = CodeIDEPythonComponent.memidgetIsDS.getPublicOnlyDeleteSubKeyTree == null ? 125 : 126;
            return null;
        }

        /// <summary>
        /// Writes only nextState, leaving state as it is, and returns false as this step's bool
        /// result.
        /// </summary>
        private static bool MarkImportChecked(ref int state, ref int nextState, ref int auxState, Exception error, ref string name, ref object buffer, ref HashSet<string> seen, ref Microsoft.CodeAnalysis.SecurityRulesAttributeExceptionTypeToken.EnumRunningArgNonZeroLowerBound kind, ref IEnumerator<string> nameEnumerator, ref string current, ref string candidate, ref bool result, CodeIDEPythonComponent component)
        {
            nextState = 1;
            return false;
        }

        /// <summary>
        /// The List enumerator is a struct passed by ref, so the same copy that the loop advanced
        /// is the one disposed. It is then followed by nextState 4.
        /// </summary>
        private static void DisposeMessageEnumerator(ref int state, ref int nextState, ref int auxState, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            messageEnumerator.Dispose();
            nextState = 4;
        }

        /// <summary>
        /// Sets nextState to 5 and auxState to 411 together and leaves state untouched. The search
        /// routine's string result stays null at this point.
        /// </summary>
        private static string AdvanceSearchState(ref int state, ref int nextState, ref int auxState, Exception error, ref List<string> paths, ref string root, ref string folder, ref object buffer, ref string candidate, ref List<string>.Enumerator pathEnumerator, ref string entry, ref string[] entries, ref int entryIndex, ref string directory, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> subEnumerator, ref string subFile, ref string result)
        {
            nextState = 5;
            auxState = 411;
            return null;
        }

        /// <summary>
        /// Clears pythonDllPath before the test so that a value from an earlier step is not kept
        /// when dllPath fails the check. File.Exists returns false rather than throwing for a null,
        /// empty or malformed path, so those cases go to 516 and an existing file goes to 515.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo CheckDllPathExists(ref int state, ref int nextState, ref int auxState, Exception error, ref object buffer, ref Process process, ref string output, ref string line, ref DefaultInterpolatedStringHandler handler, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string[] parts, ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string dllPath, ref string pythonDllPath, ref string detectedPath, ref Exception failure, ref string message, string pythonHome, bool strict)
        {
            pythonDllPath = null;
            state = File.Exists(dllPath) ? 515 : 516;
            return default;
        }

        /// <summary>
        /// Compares the two unsigned sizes. For example, with required 260 and available 128 the
        /// next state is 351. Equal sizes, or available larger than required, go to 362.
        /// </summary>
        private static string CompareSizes(ref int state, ref int nextState, ref int auxState, Exception error, ref uint required, ref uint available, ref nint handle, ref string text, ref string label, ref object buffer, ref string result)
        {
            state = available < required ? 351 : 362;
            return null;
        }

        /// <summary>
        /// Asks WriteEventErrorCodeSecurityRulesAttribute for a path and keeps it in detectedPath.
        /// A null or empty answer goes to 523, and any other text goes to 522.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo DetectPythonDll(ref int state, ref int nextState, ref int auxState, Exception error, ref object buffer, ref Process process, ref string output, ref string line, ref DefaultInterpolatedStringHandler handler, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string[] parts, ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string dllPath, ref string pythonDllPath, ref string detectedPath, ref Exception failure, ref string message, string pythonHome, bool strict)
        {
            detectedPath = WriteEventErrorCodeSecurityRulesAttribute();
            state = string.IsNullOrEmpty(detectedPath) ? 523 : 522;
            return default;
        }

        /// <summary>
        /// Returns the same dictionary instance that the routine built, not a copy. Setting
        /// nextState to 0 marks the step that produced the routine's value.
        /// </summary>
        private static Dictionary<string, object> ReturnSettings(ref int state, ref int nextState, ref int auxState, ref Dictionary<string, object> settings, ref object buffer)
        {
            Dictionary<string, object> result = settings;
            nextState = 0;
            return result;
        }

        /// <summary>
        /// Copies the current name object from nameEnumerator into current. State is then 571 when
        /// the static site field is null and 572 when it has already been created.
        /// </summary>
        private static bool ReadNextModule(ref int state, ref int nextState, ref int auxState, Exception error, ref string source, ref string moduleName, ref HashSet<string> modules, ref Py.GILState gil, ref object scope, ref object importer, ref object result, ref object names, ref IEnumerator nameEnumerator, ref object current, ref IEnumerator innerEnumerator, ref object inner, ref string key, ref IDisposable disposable, ref int index, ref string name, ref bool found, ref string alias, CodeIDEPythonComponent component)
        {
            current = nameEnumerator.Current;
            state = CodeIDEPythonComponent.ResourceFallbackManagerKeyValuePair.grfFlagsReflectionOnlyGetAssemblies == null ? 571 : 572;
            return false;
        }

        /// <summary>
        /// Writes the pair nextState 7 and auxState 383 and returns null for the string result.
        /// </summary>
        private static string AdvanceModuleSearch(ref int state, ref int nextState, ref int auxState, Exception error, ref Process process, ref object buffer, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string pythonPath, ref IDisposable disposable)
        {
            nextState = 7;
            auxState = 383;
            return null;
        }

        /// <summary>
        /// Puts a fresh empty list on output outputIndex, so the output is set to an empty list
        /// rather than being left unset. The same list is also stored in values for any later step
        /// that reads it.
        /// </summary>
        private static void SetEmptyOutputList(ref int state, ref int nextState, ref int auxState, Exception error, ref List<PyObject> pyItems, ref List<object> values, ref Type elementType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object item, ref object convertedItem, PyObject pyResult, IGH_DataAccess access, int outputIndex)
        {
            values = new List<object>();
            access.SetDataList(outputIndex, values);
            nextState = 0;
        }

        /// <summary>
        /// Moves straight to state 168 with no other change to the shared locals.
        /// </summary>
        private static List<DarkMagentaArrayWithSize.AsUintOem> SkipToFinalState(ref int state, ref int nextState, ref int auxState, Exception error, ref List<DarkMagentaArrayWithSize.AsUintOem> results, ref string source, ref string[] lines, ref object buffer, ref string name, ref Py.GILState gil, ref object scope, ref object module, ref object pyResult, ref IEnumerator outerEnumerator, ref object outerItem, ref object innerItem, ref string key, ref Dictionary<string, (string, string)> aliasMap, ref Regex pattern, ref IEnumerator itemEnumerator, ref string line, ref string trimmed, ref string importName, ref IDisposable disposable, ref Dictionary<string, (string, string)> pendingAliases, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int lineIndex, ref int column, ref object node, ref string label, ref string typeName, ref bool isValid, ref string prefix, ref string suffix, ref List<string> names, ref object entry, ref object attribute, ref object parent, ref object item, ref List<string> trees, ref object child, ref object container, ref IEnumerator childEnumerator, ref object tag, ref int index, ref string currentName, ref bool handled, ref string description, CodeIDEPythonComponent component)
        {
            state = 168;
            return null;
        }

        /// <summary>
        /// A null process goes to 443 and a live Process object goes to 442, so later steps that
        /// use process only run with a non-null reference.
        /// </summary>
        private static string CheckProcess(ref int state, ref int nextState, ref int auxState, Exception error, ref Process process, ref object buffer, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string pythonPath, ref string versionText, ref string output, ref string errors, ref IDisposable disposable)
        {
            state = process != null ? 442 : 443;
            return null;
        }

        /// <summary>
        /// Writes nextState 1 with auxState 444. The other locals, including process and
        /// disposable, are left as they are.
        /// </summary>
        private static string AdvanceProcessSearch(ref int state, ref int nextState, ref int auxState, Exception error, ref Process process, ref object buffer, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string pythonPath, ref string versionText, ref string output, ref string errors, ref IDisposable disposable)
        {
            nextState = 1;
            auxState = 444;
            return null;
        }

        /// <summary>
        /// Reads the component's current code through DoAsyncCallSingleArray and compares it with
        /// DataCollectorNotVisibleByDefault. The comparison is ordinal, so it is case- and
        /// culture-sensitive: "print" against "Print" goes to 645. Identical text goes to 644, and
        /// two nulls also compare equal.
        /// </summary>
        private static void CheckCodeChanged(ref int state, ref int nextState, ref int auxState, ref string previousCode, ref bool changed, ref string currentCode, CodeIDEPythonComponent component)
        {
            currentCode = component.DoAsyncCallSingleArray();
            state = string.Equals(currentCode, component.DataCollectorNotVisibleByDefault, StringComparison.Ordinal) ? 644 : 645;
        }

        /// <summary>
        /// Each item of the module enumerator is cast to ProcessModule; an item of any other type
        /// throws InvalidCastException. A module with a null or empty FileName goes to 372, and a
        /// module with a file name goes to 370.
        /// </summary>
        private static string ReadModuleFileName(ref int state, ref int nextState, ref int auxState, Exception error, ref Process process, ref object buffer, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string pythonPath, ref IDisposable disposable)
        {
            modulePath = ((ProcessModule)moduleEnumerator.Current).FileName;
            state = string.IsNullOrEmpty(modulePath) ? 372 : 370;
            return null;
        }

        /// <summary>
        /// Writes nextState 7 with auxState 377. This differs from the neighbouring steps only in
        /// the auxState value.
        /// </summary>
        private static string ContinueModuleScan(ref int state, ref int nextState, ref int auxState, Exception error, ref Process process, ref object buffer, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string pythonPath, ref IDisposable disposable)
        {
            nextState = 7;
            auxState = 377;
            return null;
        }

        /// <summary>
        /// Jumps to state 458 and returns null for the list result, leaving paths and the path
        /// enumerator unchanged.
        /// </summary>
        private static List<string> SkipPathState(ref int state, ref int nextState, ref int auxState, Exception error, ref List<string> paths, ref object buffer, ref IEnumerator<string> pathEnumerator, ref string current, ref string candidate, string root)
        {
            state = 458;
            return null;
        }

        /// <summary>
        /// Tests pyValue against GetEqualityComparerForSerializationResourceHelper with Python's
        /// isinstance semantics, so instances of subclasses also match. The call runs Python code,
        /// so the interpreter lock must be held and pyValue must be non-null.
        /// </summary>
        private static void CheckValueType(ref int state, ref int nextState, ref int auxState, Exception error, ref object buffer, ref List<DarkMagentaArrayWithSize.AsUintOem> results, ref List<DarkMagentaArrayWithSize.AsUintOem> outputs, ref object[] args, ref int index, ref int count, ref object target, ref Type type, ref object instance, ref System.Reflection.MethodInfo method, ref object[] methodArgs, ref System.Reflection.MethodInfo converter, ref object converted, ref Type elementType, ref object element, ref System.Reflection.MethodInfo castMethod, ref object[] castArgs, ref Py.GILState gil, ref List<PyObject> pyItems, ref PyDict locals, ref int outputIndex, ref bool isList, ref PyTuple tuple, ref PyObject pyValue, ref PyTuple items, ref int itemCount, ref int itemIndex, ref PyObject pyItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            state = pyValue.IsInstance(GetEqualityComparerForSerializationResourceHelper) ? 265 : 274;
        }

        /// <summary>
        /// Ends the change check by setting nextState to 0. The code strings and the changed flag
        /// are left untouched.
        /// </summary>
        private static void ResetCodeState(ref int state, ref int nextState, ref int auxState, ref string previousCode, ref bool changed, ref string currentCode, CodeIDEPythonComponent component)
        {
            nextState = 0;
        }

        /// <summary>
        /// Indexes names directly, so an index at or past names.Count throws
        /// ArgumentOutOfRangeException. The branch to 175 or 177 depends on whether any pending
        /// aliases are still recorded.
        /// </summary>
        private static List<DarkMagentaArrayWithSize.AsUintOem> ReadNameAtIndex(ref int state, ref int nextState, ref int auxState, Exception error, ref List<DarkMagentaArrayWithSize.AsUintOem> results, ref string source, ref string[] lines, ref object buffer, ref string name, ref Py.GILState gil, ref object scope, ref object module, ref object pyResult, ref IEnumerator outerEnumerator, ref object outerItem, ref object innerItem, ref string key, ref Dictionary<string, (string, string)> aliasMap, ref Regex pattern, ref IEnumerator itemEnumerator, ref string line, ref string trimmed, ref string importName, ref IDisposable disposable, ref Dictionary<string, (string, string)> pendingAliases, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int lineIndex, ref int column, ref object node, ref string label, ref string typeName, ref bool isValid, ref string prefix, ref string suffix, ref List<string> names, ref object entry, ref object attribute, ref object parent, ref object item, ref List<string> trees, ref object child, ref object container, ref IEnumerator childEnumerator, ref object tag, ref int index, ref string currentName, ref bool handled, ref string description, CodeIDEPythonComponent component)
        {
            currentName = names[index];
            state = pendingAliases.Count > 0 ? 175 : 177;
            return null;
        }

        /// <summary>
        /// Groups 1 to 3 of an already successful match are parsed as major, minor and build. For
        /// example, groups "3", "11" and "4" give Version 3.11.4. A group that did not capture has
        /// an empty Value, and int.Parse then throws FormatException. Digits beyond the int range
        /// throw OverflowException.
        /// </summary>
        private static bool ParseVersion(ref int state, ref int nextState, ref int auxState, ref object buffer, ref Match match, ref Version version, string text)
        {
            version = new Version(int.Parse(match.Groups[1].Value), int.Parse(match.Groups[2].Value), int.Parse(match.Groups[3].Value));
            nextState = 0;
            return true;
        }

        /// <summary>
        /// Writes nextState 4 with auxState 688 and returns false as the check's result.
        /// </summary>
        private static bool SetImportCheckStates(ref int state, ref int nextState, ref int auxState, Exception error, ref string name, ref object buffer, ref HashSet<string> seen, ref Microsoft.CodeAnalysis.SecurityRulesAttributeExceptionTypeToken.EnumRunningArgNonZeroLowerBound kind, ref IEnumerator<string> nameEnumerator, ref string current, ref string candidate, ref bool result, CodeIDEPythonComponent component)
        {
            nextState = 4;
            auxState = 688;
            return false;
        }

        /// <summary>
        /// A null or empty VersionDll on runtimeInfo goes to 519, and any set value goes to 512.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo CheckVersionDll(ref int state, ref int nextState, ref int auxState, Exception error, ref object buffer, ref Process process, ref string output, ref string line, ref DefaultInterpolatedStringHandler handler, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string[] parts, ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string dllPath, ref string pythonDllPath, ref string detectedPath, ref Exception failure, ref string message, string pythonHome, bool strict)
        {
            state = string.IsNullOrEmpty(runtimeInfo.VersionDll) ? 519 : 512;
            return default;
        }

        /// <summary>
        /// Chooses 116 when the static call-site field is still null and 117 when it is already
        /// cached.
        /// </summary>
        private static List<DarkMagentaArrayWithSize.AsUintOem> CheckEnumerableSite(ref int state, ref int nextState, ref int auxState, Exception error, ref List<DarkMagentaArrayWithSize.AsUintOem> results, ref string source, ref string[] lines, ref object buffer, ref string name, ref Py.GILState gil, ref object scope, ref object module, ref object pyResult, ref IEnumerator outerEnumerator, ref object outerItem, ref object innerItem, ref string key, ref Dictionary<string, (string, string)> aliasMap, ref Regex pattern, ref IEnumerator itemEnumerator, ref string line, ref string trimmed, ref string importName, ref IDisposable disposable, ref Dictionary<string, (string, string)> pendingAliases, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int lineIndex, ref int column, ref object node, ref string label, ref string typeName, ref bool isValid, ref string prefix, ref string suffix, ref List<string> names, ref object entry, ref object attribute, ref object parent, ref object item, ref List<string> trees, ref object child, ref object container, ref IEnumerator childEnumerator, ref object tag, ref int index, ref string currentName, ref bool handled, ref string description, CodeIDEPythonComponent component)
        {
            state = CodeIDEPythonComponent.memidgetIsDS.RegistryTimeZoneInformationIsDaylightSavingTime == null ? 116 : 117;
            return null;
        }

        /// <summary>
        /// Returns result as the search routine's final value; it may be null if no earlier step
        /// stored a path. nextState 0 marks completion.
        /// </summary>
        private static string ReturnSearchResult(ref int state, ref int nextState, ref int auxState, Exception error, ref List<string> paths, ref string root, ref string folder, ref object buffer, ref string candidate, ref List<string>.Enumerator pathEnumerator, ref string entry, ref string[] entries, ref int entryIndex, ref string directory, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> subEnumerator, ref string subFile, ref string result)
        {
            string found = result;
            nextState = 0;
            return found;
        }

        /// <summary>
        /// Loop guard over the directory entries. For example, with entries.Length 3, indices 0 to
        /// 2 go to 397 and index 3 goes to 418. A null entries array throws NullReferenceException
        /// here.
        /// </summary>
        private static string CheckEntryIndex(ref int state, ref int nextState, ref int auxState, Exception error, ref List<string> paths, ref string root, ref string folder, ref object buffer, ref string candidate, ref List<string>.Enumerator pathEnumerator, ref string entry, ref string[] entries, ref int entryIndex, ref string directory, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> subEnumerator, ref string subFile, ref string result)
        {
            state = entryIndex < entries.Length ? 397 : 418;
            return null;
        }

        /// <summary>
        /// Records pythonDllPath on runtimeInfo, which may be null because an earlier step clears
        /// it before its existence check. The strict flag passed to the routine then picks 521 over
        /// 520.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo StorePythonDllPath(ref int state, ref int nextState, ref int auxState, Exception error, ref object buffer, ref Process process, ref string output, ref string line, ref DefaultInterpolatedStringHandler handler, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string[] parts, ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string dllPath, ref string pythonDllPath, ref string detectedPath, ref Exception failure, ref string message, string pythonHome, bool strict)
        {
            runtimeInfo.PythonDllPath = pythonDllPath;
            state = strict ? 521 : 520;
            return default;
        }

        /// <summary>
        /// Sets nextState 4 and returns false as the module routine's bool result.
        /// </summary>
        private static bool EndModuleRead(ref int state, ref int nextState, ref int auxState, Exception error, ref string source, ref string moduleName, ref HashSet<string> modules, ref Py.GILState gil, ref object scope, ref object importer, ref object result, ref object names, ref IEnumerator nameEnumerator, ref object current, ref IEnumerator innerEnumerator, ref object inner, ref string key, ref IDisposable disposable, ref int index, ref string name, ref bool found, ref string alias, CodeIDEPythonComponent component)
        {
            nextState = 4;
            return false;
        }

        /// <summary>
        /// Guards the module scan: a null process goes to 380, and a non-null process goes to 379.
        /// </summary>
        private static string CheckProcessAvailable(ref int state, ref int nextState, ref int auxState, Exception error, ref Process process, ref object buffer, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string pythonPath, ref IDisposable disposable)
        {
            state = process != null ? 379 : 380;
            return null;
        }

        /// <summary>
        /// A null nameEnumerator goes to 687, so the steps that advance or dispose the enumerator
        /// run only when one was created.
        /// </summary>
        private static bool CheckNameEnumerator(ref int state, ref int nextState, ref int auxState, Exception error, ref string name, ref object buffer, ref HashSet<string> seen, ref Microsoft.CodeAnalysis.SecurityRulesAttributeExceptionTypeToken.EnumRunningArgNonZeroLowerBound kind, ref IEnumerator<string> nameEnumerator, ref string current, ref string candidate, ref bool result, CodeIDEPythonComponent component)
        {
            state = nameEnumerator != null ? 686 : 687;
            return false;
        }

        /// <summary>
        /// Increments parameterIndex first and then compares it with the count of
        /// component.SetFaultPtr. For example, with a count of 2, moving from 0 to 1 goes to 195
        /// and moving from 1 to 2 goes to 204.
        /// </summary>
        private static void AdvanceParameterIndex(ref int state, ref int nextState, ref int auxState, ref List<DarkMagentaArrayWithSize.AsUintOem> inputs, ref List<DarkMagentaArrayWithSize.AsUintOem> outputs, ref int inputIndex, ref int parameterIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param existingInput, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, ref object buffer, CodeIDEPythonComponent component)
        {
            parameterIndex++;
            state = parameterIndex < component.SetFaultPtr.Count ? 195 : 204;
        }

        /// <summary>
        /// Finishes the search with nextState 0 and a null string, so no path is reported.
        /// </summary>
        private static string ResetSearchState(ref int state, ref int nextState, ref int auxState, Exception error, ref List<string> paths, ref string root, ref string folder, ref object buffer, ref string candidate, ref List<string>.Enumerator pathEnumerator, ref string entry, ref string[] entries, ref int entryIndex, ref string directory, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> subEnumerator, ref string subFile, ref string result)
        {
            nextState = 0;
            return null;
        }

        /// <summary>
        /// Keeps the module path that passed the earlier checks as pythonPath. It then writes
        /// nextState 7 with auxState 384.
        /// </summary>
        private static string StorePythonPath(ref int state, ref int nextState, ref int auxState, Exception error, ref Process process, ref object buffer, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string pythonPath, ref IDisposable disposable)
        {
            pythonPath = modulePath;
            nextState = 7;
            auxState = 384;
            return null;
        }

        /// <summary>
        /// Py.GILState is a reference type, so a null gil means the lock was never taken in this
        /// run. A non-null gil goes to 286, where it can be released, and a null gil goes to 287.
        /// </summary>
        private static void CheckGilAcquired(ref int state, ref int nextState, ref int auxState, Exception error, ref object buffer, ref List<DarkMagentaArrayWithSize.AsUintOem> results, ref List<DarkMagentaArrayWithSize.AsUintOem> outputs, ref object[] args, ref int index, ref int count, ref object target, ref Type type, ref object instance, ref System.Reflection.MethodInfo method, ref object[] methodArgs, ref System.Reflection.MethodInfo converter, ref object converted, ref Type elementType, ref object element, ref System.Reflection.MethodInfo castMethod, ref object[] castArgs, ref Py.GILState gil, ref List<PyObject> pyItems, ref PyDict locals, ref int outputIndex, ref bool isList, ref PyTuple tuple, ref PyObject pyValue, ref PyTuple items, ref int itemCount, ref int itemIndex, ref PyObject pyItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            state = gil != null ? 286 : 287;
        }

        /// <summary>
        /// Reads the stored code from SEPDateTypeUnion and compares it with a string built from an
        /// empty char array, which is also kept in buffer. String inequality compares contents, not
        /// references. Differing text goes to 12 and equal text goes to 13.
        /// </summary>
        private static string CheckHasCode(ref int state, ref int nextState, ref int auxState, ref object buffer, CodeIDEPythonComponent component)
        {
            string code = component.SEPDateTypeUnion;
            char[] empty = new char[0];
            buffer = empty;
            state = code != new string(empty) ? 12 : 13;
            return null;
        }

        /// <summary>
        /// Writes nextState 4 and returns null for the string result, leaving process and the
        /// module enumerator as they are.
        /// </summary>
        private static string SetProcessSearchState(ref int state, ref int nextState, ref int auxState, Exception error, ref Process process, ref object buffer, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string pythonPath, ref string versionText, ref string output, ref string errors, ref IDisposable disposable)
        {
            nextState = 4;
            return null;
        }

        /// <summary>
        /// Increments itemIndex first and then tests it against itemCount. For example, with
        /// itemCount 2, index 1 goes to 266 and index 2 goes to 273.
        /// </summary>
        private static void AdvanceItemIndex(ref int state, ref int nextState, ref int auxState, Exception error, ref object buffer, ref List<DarkMagentaArrayWithSize.AsUintOem> results, ref List<DarkMagentaArrayWithSize.AsUintOem> outputs, ref object[] args, ref int index, ref int count, ref object target, ref Type type, ref object instance, ref System.Reflection.MethodInfo method, ref object[] methodArgs, ref System.Reflection.MethodInfo converter, ref object converted, ref Type elementType, ref object element, ref System.Reflection.MethodInfo castMethod, ref object[] castArgs, ref Py.GILState gil, ref List<PyObject> pyItems, ref PyDict locals, ref int outputIndex, ref bool isList, ref PyTuple tuple, ref PyObject pyValue, ref PyTuple items, ref int itemCount, ref int itemIndex, ref PyObject pyItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            itemIndex++;
            state = itemIndex < itemCount ? 266 : 273;
        }

        /// <summary>
        /// Jumps to state 652 without touching the source, scope, documents or result held by the
        /// execution routine.
        /// </summary>
        private static void SkipExecutionState(ref int state, ref int nextState, ref int auxState, Exception error, ref string source, ref string scriptPath, ref Py.GILState gil, ref object scope, ref object globals, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument, ref PyObject result, ref Exception failure, CodeIDEPythonComponent component)
        {
            state = 652;
        }
    }
}
