/*
 * Runs the work of a Grasshopper Python script component as many small static step methods that
 * share their state through ref parameters instead of locals. Each step does at most a few
 * actions, such as advancing an index, testing an enumerator, a directory, a path or a string,
 * writing an output through IGH_DataAccess, or disposing an enumerator or Python object. It then
 * records where control goes next, either in _switchJump or in _methodState. Every time
 * _methodState is set to 4 or 5 here, _stateVariables is set alongside it. Branches are chosen
 * arithmetically: a test becomes 0 or 1, is multiplied by a step and added to a base, so one
 * assignment picks one of two targets. Steps of one routine take identical parameter lists, so the
 * same enumerators, paths and lists must be passed by the same references on every call, and each
 * non-void step returns its type's default except CLRInstanceIDSystemAclAutoInherited, which
 * returns resultInfo.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Threading.Tasks;


using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Rhino;


using GhostWriter.src;
using NuGet.Protocol.Plugins;
using System.Runtime.Versioning;
using System.Threading;
using System.Diagnostics.Contracts;
using Python.Runtime;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Collections;
using System.Reflection;
using Rhino.PlugIns;
using System.Drawing.Text;
using System.Linq.Expressions;
using static Python.Runtime.PythonException;

using static GhostWriter.src.getInstancesgetUnicodeEncoded;

using System.Collections.Immutable;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.ExceptionServices;


namespace GhostWriter {
	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{
        /// <summary>
        /// Ends the parameter-definition routine by setting _methodState to 3 and returning the
        /// default, null, list. None of the many shared references is touched, so whatever
        /// parameter list was built earlier stays in the caller's parameters reference rather than
        /// in this return value.
        /// </summary>
        private static List<GuestMemberAccessMask> AltDefineParameter(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref List<GuestMemberAccessMask> parameters, ref string scriptOrFilename, ref string[] lines, ref object scriptScopeObj, ref string csCodeHash, ref Py.GILState gilState, ref object parameterNames, ref object scriptScopeAttributes, ref object scriptScopeAttribute, ref IEnumerator enumerator, ref object pyName, ref object localRef, ref string fileName, ref Dictionary<string, (string, string)> trimmedRelativePath, ref Regex import_regex, ref IEnumerator enumerator2, ref string newFileName, ref string text, ref string expectTranslatedFileName, ref IDisposable disposable, ref Dictionary<string, (string, string)> dictionary3, ref bool hasAddinTrue, ref string[] transforms, ref int i, ref string module, ref Match match, ref int _switchOn, ref int _stateToBreakOn, ref int _newStateToAssignOutOfSwitch, ref int _externalState, ref object recursiveDelegateInvocationFilename, ref string trimmedLine, ref string curScriptPath, ref bool parent, ref string parentDir, ref string varName, ref List<string> parameterTypeNames, ref object varType, ref object operationType, ref object parameter, ref object obj, ref List<string> dictionaryParams, ref object dictionaryCurrent, ref object keyTypes, ref IEnumerator dictionaryEnumerator, ref object key, ref int searchPathDepth, ref string removeFirstTabFlag, ref bool flag, ref string expectedTranslatedFileName, CodeIDEPythonComponent component) {
		    _methodState = 3;
		    List<GuestMemberAccessMask> result = default;
		    return result;
		}
		/// <summary>
		/// Hands component.GetSatelliteAssemblyActive to Rhino's UI-thread dispatcher, then sets
		/// _methodState to 0.
		/// </summary>
		private static void getOpCodeTypeGetFuncIndexOfMemId(ref int _switchJump, ref int _methodState, ref int _stateVariables, CodeIDEPythonComponent component) {
            // The Action is bound to the component passed in, so the call runs against that
            // instance on Rhino's UI thread, not on whatever thread runs this step.
            Rhino.RhinoApp.InvokeOnUiThread(new Action(component.GetSatelliteAssemblyActive));
			_methodState = 0;
		}
		/// <summary>
		/// Sets _methodState to 5 and _stateVariables to 596 together and returns false. No
		/// parameter other than those two is read or written.
		/// </summary>
		private static bool EnvironmentPermissionUnaligned(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref string fileName, ref string scriptOrFilename, ref HashSet<string> lines, ref Py.GILState gilState, ref object scope, ref object attributes, ref object attribute, ref object item, ref IEnumerator attributeEnumerator, ref object name, ref IEnumerator allBuildPythonRelDirPath, ref object value, ref string trimmedLine, ref IDisposable disposable, ref int index, ref string moduleName, ref bool addinPresent, ref string dir, CodeIDEPythonComponent component) {
			_methodState = 5;
			_stateVariables = 596;
		    bool result = default;
		    return result;
		}
		/// <summary>
		/// Loop step over the parameters list by position: it advances the shared index first and
		/// only then tests it against the list size.
		/// </summary>
		private static void IsModuleEncoderExceptionFallbackBuffer(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref object result, ref List<GuestMemberAccessMask> parameters, ref List<GuestMemberAccessMask> parametersCopy, ref object[] obj, ref int k, ref int i, ref object constructorInfo, ref Type type, ref object val, ref MethodInfo methodInfo, ref object[] objectArray, ref MethodInfo methodInfo2, ref object obj2, ref Type type2, ref object val2, ref MethodInfo methodInfo3, ref object[] objectArray2, ref Py.GILState gilState, ref List<PyObject> pyParameters, ref PyDict pyDictVar, ref int index, ref bool hasAddinTrue, ref PyTuple pyTuple2, ref PyObject pyObject6, ref PyTuple pyTuple3, ref int paths, ref int manifest, ref PyObject pyObject7, ref PythonException exception5, ref Exception exception6, CodeIDEPythonComponent component, IGH_DataAccess da) {
			int nextIndex = index + 1;
			index = nextIndex;
			// The comparison yields 1 or 0, so the target is 254 while items remain and 260 once
			// they run out. With parameters.Count 3, index 1 becomes 2 and 2 < 3 gives 1 * -6 +
			// 260 = 254; index 2 becomes 3 and 3 < 3 is false, giving 260. An empty list leaves
			// the step at 260 after the first increment.
			int nextJump = (index < parameters.Count ? 1 : 0) * -6 + 260;
			_switchJump = nextJump;
		}
		/// <summary>
		/// Unconditional step: it always sets _switchJump to 193 and reads none of the parameter or
		/// type references it receives.
		/// </summary>
		private static void ClaimTypesDeploymentFlags(ref int _switchJump, ref int _methodState, ref int _stateVariables, ref List<GuestMemberAccessMask> formulas, ref List<GuestMemberAccessMask> outputParameters, ref int actualLayeredIndexes, ref int plotAreaLayoutNumbers, ref Type inAvailabilityScopeString, ref IGH_Param iterationLimit_FormulaToken, ref IGH_Param migrationTasks, ref int numberOfLayeredIndexObjects, ref int numberOfPlotAreaLayouts, ref Type type, ref IGH_Param iGH_Param10, ref IGH_Param iGH_Param11, ref object wildcardDependenciesCurrent, CodeIDEPythonComponent component) {
			_switchJump = 193;
		}
		/// <summary>
		/// Fetches a string from MakeGenericMethodUnique, keeps it in the shared text reference,
		/// and branches on whether it holds anything. The PyRuntimeInfo returned is only the
		/// default value.
		/// </summary>
		private static PyRuntimeInfo RightToLeftDependentOSMetadataServicePackMajor(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref object obj, ref Process process, ref string pythonDllPath, ref string historicallyAccurateCalendarSuffix, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref PyRuntimeInfo pyRuntimeInfo, ref string[] searchPaths, ref PyRuntimeInfo runtimeInfo, ref string pythonHome, ref string relPath, ref string text, ref Exception exception2, ref string text2, string scriptPath, bool scriptPathHasAddin) {
		    string historicallyAccurateCalendarSuffix2 = MakeGenericMethodUnique();
		    text = historicallyAccurateCalendarSuffix2;
		    // Null and empty strings are treated alike. Any non-empty text gives 0 * 1 + 522 =
		    // 522, and null or "" gives 523.
		    _switchJump = (string.IsNullOrEmpty(text) ? 1 : 0) * 1 + 522;
		    PyRuntimeInfo result = default;
		    return result;
		}
		/// <summary>
		/// Directory-search step: it takes the entry under the shared list enumerator and branches
		/// on whether that directory exists on disk.
		/// </summary>
		private static string FailedGetMethodImplementationFlags(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref List<string> defaultLocations, ref string text, ref string path, ref object obj, ref string trimmedLine, ref List<string>.Enumerator dataPath, ref string searchPath, ref string[] array, ref int checked_, ref string text2, ref IEnumerator<string> enumerator, ref string item, ref IEnumerator<string> enumerator2, ref string dir, ref string searchable) {
			// dataPath is a List<string>.Enumerator struct passed by ref, so Current reads the
			// enumerator the caller advances. This step does not call MoveNext itself.
			var searchPath2 = dataPath.Current;
			searchPath = searchPath2;
		    // An existing directory gives 0 * 22 + 396 = 396, and a missing one gives 1 * 22 + 396
		    // = 418. The path is checked only with Directory.Exists, so a file with that name
		    // counts as missing.
		    _switchJump = (Directory.Exists(searchPath) ? 0 : 1) * 22 + 396;
		    string result = default;
		    return result;
		}
		/// <summary>
		/// Writes one Python value to a component output. It converts pyParameter into a .NET
		/// object, stores it in wildcardDependenciesCurrent, passes it to da.SetData at the given
		/// output index, and sets _methodState to 0.
		/// </summary>
		private static void DependentHandleTokenMandatoryPolicy(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref List<PyObject> pyParameters, ref List<object> formulaParameters, ref Type typeObjectConstructor, ref List<object> formulaParametersCopy, ref List<PyObject>.Enumerator pyParametersEnumerator, ref object wildcardDependencies, ref object wildcardDependenciesCurrent, PyObject pyParameter, IGH_DataAccess da, int index) {
			// AsManagedObject(typeof(object)) asks Python.NET for the managed form of the Python
			// value, so the output receives a CLR object rather than the PyObject wrapper.
			var wildcardDependencies3 = pyParameter.AsManagedObject(typeof(object));
			wildcardDependenciesCurrent = wildcardDependencies3;
			da.SetData(index, wildcardDependenciesCurrent);
			_methodState = 0;
		}
		/// <summary>
		/// Calls DecoderExceptionFallbackTokenAccessInformation with the shared pyRuntimeInfo and
		/// branches on its answer. Its out value lands in text4 whichever way the test goes, so
		/// later steps can read it on both paths.
		/// </summary>
		private static PyRuntimeInfo TakesSingleByteArgumentFUNCDESC(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref bool fxcopRules, ref List<string> dllPaths, ref string windowsDirPath, ref object text, ref string[] array, ref int checked_, ref string text2, ref string text3, ref List<string> list3, ref List<string> currentDllPath, ref IEnumerator<string> enumerator, ref string futurePath, ref string scriptPath, ref PyRuntimeInfo pyRuntimeInfo, ref string text4, ref PyRuntimeInfo resultInfo, string scriptPath2, CodeIDEPythonComponent component) {
			// true gives 1 * 1 + 496 = 497, and false gives 496.
			_switchJump = (DecoderExceptionFallbackTokenAccessInformation(pyRuntimeInfo, out text4) ? 1 : 0) * 1 + 496;
		    PyRuntimeInfo result = default;
		    return result;
		}
		private static List<GuestMemberAccessMask> DebuggerBrowsableStateCaseSensitive(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref List<GuestMemberAccessMask> parameters, ref string scriptOrFilename, ref string[] lines, ref object scriptScopeObj, ref string csCodeHash, ref Py.GILState gilState, ref object parameterNames, ref object scriptScopeAttributes, ref object scriptScopeAttribute, ref IEnumerator enumerator, ref object pyName, ref object localRef, ref string fileName, ref Dictionary<string, (string, string)> trimmedRelativePath, ref Regex import_regex, ref IEnumerator enumerator2, ref string newFileName, ref string text, ref string expectTranslatedFileName, ref IDisposable disposable, ref Dictionary<string, (string, string)> dictionary3, ref bool hasAddinTrue, ref string[] transforms, ref int i, ref string module, ref Match match, ref int _switchOn, ref int _stateToBreakOn, ref int _newStateToAssignOutOfSwitch, ref int _externalState, ref object recursiveDelegateInvocationFilename, ref string trimmedLine, ref string curScriptPath, ref bool parent, ref string parentDir, ref string varName, ref List<string> parameterTypeNames, ref object varType, ref object operationType, ref object parameter, ref object obj, ref List<string> dictionaryParams, ref object dictionaryCurrent, ref object keyTypes, ref IEnumerator dictionaryEnumerator, ref object key, ref int searchPathDepth, ref string removeFirstTabFlag, ref bool flag, ref string expectedTranslatedFileName, CodeIDEPythonComponent component) {
			_switchJump = (enumerator2.MoveNext() ? 1 : 0) * -2 + 65;
			List<GuestMemberAccessMask> result = default;
			return result;
		}
		/// <summary>
		/// Releases the Python object held in pyObject7 and sets _methodState to 3. After this the
		/// shared reference still points at a disposed wrapper, so later steps must not use it
		/// again.
		/// </summary>
		private static void IsSecurityTransparentPinnableBufferCache(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref object result, ref List<GuestMemberAccessMask> parameters, ref List<GuestMemberAccessMask> parametersCopy, ref object[] obj, ref int k, ref int i, ref object constructorInfo, ref Type type, ref object val, ref MethodInfo methodInfo, ref object[] objectArray, ref MethodInfo methodInfo2, ref object obj2, ref Type type2, ref object val2, ref MethodInfo methodInfo3, ref object[] objectArray2, ref Py.GILState gilState, ref List<PyObject> pyParameters, ref PyDict pyDictVar, ref int index, ref bool hasAddinTrue, ref PyTuple pyTuple2, ref PyObject pyObject6, ref PyTuple pyTuple3, ref int paths, ref int manifest, ref PyObject pyObject7, ref PythonException exception5, ref Exception exception6, CodeIDEPythonComponent component, IGH_DataAccess da) {
            pyObject7.Dispose();
			_methodState = 3;
		}
		/// <summary>
		/// Compares how many inputs the component currently has with how many entries formulas
		/// holds. With 4 inputs and 3 formulas the test is true and 1 * -2 + 191 = 189; with equal
		/// or fewer inputs it is 191.
		/// </summary>
		private static void FromOADateRunContinuationsAsynchronously(ref int _switchJump, ref int _methodState, ref int _stateVariables, ref List<GuestMemberAccessMask> formulas, ref List<GuestMemberAccessMask> outputParameters, ref int actualLayeredIndexes, ref int plotAreaLayoutNumbers, ref Type inAvailabilityScopeString, ref IGH_Param iterationLimit_FormulaToken, ref IGH_Param migrationTasks, ref int numberOfLayeredIndexObjects, ref int numberOfPlotAreaLayouts, ref Type type, ref IGH_Param inputParamAlt, ref IGH_Param outputParamAlt, ref object decodedBytes, CodeIDEPythonComponent component) {
		    _switchJump = (component.Params.Input.Count > formulas.Count ? 1 : 0) * -2 + 191;
		}
		/// <summary>
		/// Unconditional step that always sets _switchJump to 251.
		/// </summary>
		private static void getIsPinnedCountedUtfXml(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref object result, ref List<GuestMemberAccessMask> parameters, ref List<GuestMemberAccessMask> parametersCopy, ref object[] obj, ref int k, ref int i, ref object constructorInfo, ref Type type, ref object val, ref MethodInfo methodInfo, ref object[] objectArray, ref MethodInfo methodInfo2, ref object obj2, ref Type type2, ref object val2, ref MethodInfo methodInfo3, ref object[] objectArray2, ref Py.GILState gilState, ref List<PyObject> pyParameters, ref PyDict pyDictVar, ref int index, ref bool hasAddinTrue, ref PyTuple pyTuple2, ref PyObject pyObject6, ref PyTuple pyTuple3, ref int paths, ref int manifest, ref PyObject pyObject7, ref PythonException exception5, ref Exception exception6, CodeIDEPythonComponent component, IGH_DataAccess da) {
		    _switchJump = 251;
		}
		/// <summary>
		/// First step of the runtime search: it records whether the process runs on Windows in
		/// fxcopRules, starts dllPaths as a new empty list, and branches on whether a script path
		/// was supplied.
		/// </summary>
		private static PyRuntimeInfo FileSourcePathSubtract(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref bool fxcopRules, ref List<string> dllPaths, ref string windowsDirPath, ref object FileAttributes, ref string[] array, ref int index, ref string candidate, ref string candidatePath, ref List<string> candidates, ref List<string> rules, ref IEnumerator<string> enumerator, ref string futurePath, ref string scriptPath, ref PyRuntimeInfo pyRuntimeInfo, ref string text4, ref PyRuntimeInfo resultInfo, string scriptPath2, CodeIDEPythonComponent component) {
			bool isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
			fxcopRules = isWindows;
		    // A fresh list is assigned each time this step runs, so anything the caller's dllPaths
		    // held before is dropped rather than appended to.
		    List<string> list = new();
		    dllPaths = list;
		    // A null or empty scriptPath2 gives 1 * 2 + 476 = 478, and any non-empty path gives
		    // 476.
		    _switchJump = (string.IsNullOrEmpty(scriptPath2) ? 1 : 0) * 2 + 476;
		    PyRuntimeInfo result = default;
		    return result;
		}
		/// <summary>
		/// Branches on whether a GIL state is held in the shared gilState reference and returns
		/// false.
		/// </summary>
		private static bool CMSSECTIONIDASSEMBLYREFERENCESECTIONPercentGroupSeparator(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref string scriptOrFilename, ref string fileName, ref HashSet<string> lines, ref Py.GILState gilState, ref object parameterNames, ref object scriptScopeAttributes, ref object scriptScopeAttribute, ref object script4Attribute, ref IEnumerator enumerator5, ref object varName, ref IEnumerator enumerator6, ref object typeName, ref string csCodeHash, ref IDisposable disposable, ref int i, ref string newModuleName, ref bool flag8, ref string filename2, CodeIDEPythonComponent script) {
		    // Casting to object forces a plain reference comparison with null, so no equality
		    // operator on Py.GILState is involved. A held state gives 603, and a null one gives
		    // 604.
		    _switchJump = ((object)gilState != null ? 0 : 1) * 1 + 603;
		    bool result = default;
		    return result;
		}
		/// <summary>
		/// Reads the component's setInitializationFlagsSmuggledMethodCallMessage string and
		/// branches on whether it differs from a string built from a zero-length char array. The
		/// same zero-length array is also stored in the shared flag reference as an object.
		/// </summary>
		private static void IsCaseInsensitivesetLicenseFile(ref int _switchJump, ref int _methodState, ref int _stateVariables, ref object flag, CodeIDEPythonComponent component) {
			var factoredCases = component.setInitializationFlagsSmuggledMethodCallMessage;
			char[] empty = new char[0];
			object obj = empty;
			flag = obj;
			// String != compares contents, not references, so a fresh string instance still
			// matches an equal value. Unequal gives 33 and equal gives 34.
			_switchJump = ((factoredCases != new string(empty)) ? 0 : 1) * 1 + 33;
		}
		/// <summary>
		/// Releases the monitor on lockObject, sets _methodState to 2, and returns a null Task.
		/// </summary>
		private static Task LoadPolicyLevelFromStringsetApplicationEvidence(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref object lockObject, ref bool lockTaken, ref Task pendingTask, CodeIDEPythonComponent script) {
			// Monitor.Exit throws SynchronizationLockException unless the calling thread owns the
			// lock, so this step must run on the thread that entered it. lockTaken is neither
			// checked nor cleared here.
			Monitor.Exit(lockObject);
			_methodState = 2;
			Task task = default;
			return task;
		}
		/// <summary>
		/// Stores relPath as the runtime's DLL path in runtimeInfo, then branches on whether the
		/// add-in is present: 521 when it is, 520 when it is not. The same runtimeInfo reference
		/// must already hold an object when this step runs.
		/// </summary>
		private static PyRuntimeInfo setTreatControlCAsInputEmit(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref object obj, ref Process process, ref string text, ref string version, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref PyRuntimeInfo previousInfo, ref string[] dir, ref PyRuntimeInfo runtimeInfo, ref string pythonHome, ref string relPath, ref string text2, ref Exception exception2, ref string isDevMode, string enableGeometryFallbackBehavior, bool addinPresent) {
            runtimeInfo.PythonDllPath = relPath;
		    _switchJump = (addinPresent ? 1 : 0) * 1 + 520;
		    PyRuntimeInfo result = default;
		    return result;
		}
		/// <summary>
		/// Exit of the runtime search: it returns whatever resultInfo holds and sets _methodState
		/// to 0. It is the only step here whose return value is not its type's default.
		/// </summary>
		private static PyRuntimeInfo CLRInstanceIDSystemAclAutoInherited(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref bool fxcopRules, ref List<string> dllPaths, ref string windowsDirPath, ref object FileAttributes, ref string[] array, ref int index, ref string candidate, ref string candidatePath, ref List<string> candidates, ref List<string> rules, ref IEnumerator<string> enumerator, ref string futurePath, ref string scriptPath, ref PyRuntimeInfo pyRuntimeInfo, ref string text4, ref PyRuntimeInfo resultInfo, string scriptPath2, CodeIDEPythonComponent component) {
		    PyRuntimeInfo result = resultInfo;
		    _methodState = 0;
		    return result;
		}
		/// <summary>
		/// Sets _methodState to 5 and _stateVariables to 471 together and returns a null list. The
		/// dllPath argument is not read.
		/// </summary>
		private static List<string> NormalizationFormRank(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref List<string> list3, ref object text, ref IEnumerator<string> enumerator, ref string futurePath, ref string scriptPath, string dllPath) {
			_methodState = 5;
			_stateVariables = 471;
		    List<string> result = default;
		    return result;
		}
		/// <summary>
		/// Branches on a pyRuntimeInfo member of the class, not one of its parameters. Being a
		/// static method, it can only reach it as a static member. A value present gives 313, and
		/// null gives 314.
		/// </summary>
		private static Task TKINDRECORDgetCancel(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref object obj, ref bool fxcopRules, ref Task pendingTask, CodeIDEPythonComponent component) {
		    _switchJump = (pyRuntimeInfo != null ? 0 : 1) * 1 + 313;
		    Task result = default;
		    return result;
		}
		/// <summary>
		/// Compares the two unsigned counters. With num 5 and num2 2, 2 &lt; 5 gives 1 * -11 + 362
		/// = 351. Once num2 reaches or passes num it is 362. Unsigned comparison means neither
		/// value can be negative.
		/// </summary>
		private static string SizedReferenceExportsFilePath(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref uint num, ref uint num2, ref nint point, ref string text, ref string text2, ref object text3, ref string text4) {
		    _switchJump = (num2 < num ? 1 : 0) * -11 + 362;
		    string result = default;
		    return result;
		}
		/// <summary>
		/// The non-generic IEnumerator in enumerator2 may or may not implement IDisposable, so the
		/// step tests it with as and keeps the result in the shared disposable reference. A
		/// disposable enumerator gives 130, and one that is not gives 131.
		/// </summary>
		private static List<GuestMemberAccessMask> XmlSyntaxExceptionsetListSeparator(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref List<GuestMemberAccessMask> parameters, ref string scriptOrFilename, ref string[] lines, ref object scriptScopeObj, ref string csCodeHash, ref Py.GILState gilState, ref object parameterNames, ref object scriptScopeAttributes, ref object scriptScopeAttribute, ref IEnumerator enumerator, ref object pyName, ref object localRef, ref string fileName, ref Dictionary<string, (string, string)> trimmedRelativePath, ref Regex import_regex, ref IEnumerator enumerator2, ref string newFileName, ref string text, ref string expectTranslatedFileName, ref IDisposable disposable, ref Dictionary<string, (string, string)> dictionary3, ref bool hasAddinTrue, ref string[] transforms, ref int i, ref string module, ref Match match, ref int _switchOn, ref int _stateToBreakOn, ref int _newStateToAssignOutOfSwitch, ref int _externalState, ref object recursiveDelegateInvocationFilename, ref string trimmedLine, ref string curScriptPath, ref bool parent, ref string parentDir, ref string varName, ref List<string> parameterTypeNames, ref object varType, ref object operationType, ref object parameter, ref object obj, ref List<string> dictionaryParams, ref object dictionaryCurrent, ref object keyTypes, ref IEnumerator dictionaryEnumerator, ref object key, ref int searchPathDepth, ref string removeFirstTabFlag, ref bool flag, ref string expectedTranslatedFileName, CodeIDEPythonComponent component) {
			IDisposable disposable2 = enumerator2 as IDisposable;
			disposable = disposable2;
		    _switchJump = (disposable != null ? 0 : 1) * 1 + 130;
		    List<GuestMemberAccessMask> result = default;
		    return result;
		}
		/// <summary>
		/// Stores the class-level EnableDelegationResolveSystemPolicy task in pendingTask for later
		/// steps. It then sets _methodState to 4 and _stateVariables to 321 and returns a null Task
		/// rather than the pending one.
		/// </summary>
		private static Task IetfLanguageTagCheckSubTreeReadWritePermission(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref object lockObject, ref bool lockTaken, ref Task pendingTask, CodeIDEPythonComponent script) {
			Task writeStatement = EnableDelegationResolveSystemPolicy;
            pendingTask = writeStatement;
			_methodState = 4;
		    _stateVariables = 321;
			Task task = default;
			return task;
		}
		/// <summary>
		/// Unconditional step that always sets _switchJump to 168.
		/// </summary>
		private static List<GuestMemberAccessMask> ExclusivegetDateSeparator(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref List<GuestMemberAccessMask> parameters, ref string scriptOrFilename, ref string[] lines, ref object scriptScopeObj, ref string csCodeHash, ref Py.GILState gilState, ref object parameterNames, ref object scriptScopeAttributes, ref object scriptScopeAttribute, ref IEnumerator enumerator, ref object pyName, ref object localRef, ref string fileName, ref Dictionary<string, (string, string)> trimmedRelativePath, ref Regex import_regex, ref IEnumerator enumerator2, ref string newFileName, ref string text, ref string expectTranslatedFileName, ref IDisposable disposable, ref Dictionary<string, (string, string)> dictionary3, ref bool hasAddinTrue, ref string[] transforms, ref int i, ref string module, ref Match match, ref int _switchOn, ref int _stateToBreakOn, ref int _newStateToAssignOutOfSwitch, ref int _externalState, ref object recursiveDelegateInvocationFilename, ref string trimmedLine, ref string curScriptPath, ref bool parent, ref string parentDir, ref string varName, ref List<string> parameterTypeNames, ref object varType, ref object operationType, ref object parameter, ref object obj, ref List<string> dictionaryParams, ref object dictionaryCurrent, ref object keyTypes, ref IEnumerator dictionaryEnumerator, ref object key, ref int searchPathDepth, ref string removeFirstTabFlag, ref bool flag, ref string expectedTranslatedFileName, CodeIDEPythonComponent component) {
		    _switchJump = 168;
			List<GuestMemberAccessMask> result = default;
			return result;
		}
		/// <summary>
		/// Branches on whether
		/// LIBFLAGSGetStringAndRelease.getUnmanagedCodeStoreOperationInstallDeployment has been
		/// assigned. null gives 0 * 1 + 146 = 146, and any value gives 147.
		/// </summary>
		private static List<GuestMemberAccessMask> callbackGetSymAttribute(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref List<GuestMemberAccessMask> parameters, ref string scriptOrFilename, ref string[] lines, ref object scriptScopeObj, ref string csCodeHash, ref Py.GILState gilState, ref object parameterNames, ref object scriptScopeAttributes, ref object scriptScopeAttribute, ref IEnumerator enumerator, ref object pyName, ref object localRef, ref string fileName, ref Dictionary<string, (string, string)> trimmedRelativePath, ref Regex import_regex, ref IEnumerator enumerator2, ref string newFileName, ref string text, ref string expectTranslatedFileName, ref IDisposable disposable, ref Dictionary<string, (string, string)> dictionary3, ref bool hasAddinTrue, ref string[] transforms, ref int i, ref string module, ref Match match, ref int _switchOn, ref int _stateToBreakOn, ref int _newStateToAssignOutOfSwitch, ref int _externalState, ref object recursiveDelegateInvocationFilename, ref string trimmedLine, ref string curScriptPath, ref bool parent, ref string parentDir, ref string varName, ref List<string> parameterTypeNames, ref object varType, ref object operationType, ref object parameter, ref object obj, ref List<string> dictionaryParams, ref object dictionaryCurrent, ref object keyTypes, ref IEnumerator dictionaryEnumerator, ref object key, ref int searchPathDepth, ref string removeFirstTabFlag, ref bool flag, ref string expectedTranslatedFileName, CodeIDEPythonComponent component) {
		    _switchJump = (LIBFLAGSGetStringAndRelease.getUnmanagedCodeStoreOperationInstallDeployment == null ? 0 : 1) * 1 + 146;
		    List<GuestMemberAccessMask> result = default;
		    return result;
		}
		/// <summary>
		/// Bounds test for walking array by index. With a two-element array, index 0 or 1 gives 1 *
		/// -4 + 488 = 484, and index 2 gives 488. An empty array goes straight to 488.
		/// </summary>
		private static PyRuntimeInfo CurrentSystemTimeZoneInlineType(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref bool fxcopRules, ref List<string> dllPaths, ref string windowsDirPath, ref object FileAttributes, ref string[] array, ref int index, ref string candidate, ref string candidatePath, ref List<string> candidates, ref List<string> rules, ref IEnumerator<string> enumerator, ref string futurePath, ref string scriptPath, ref PyRuntimeInfo pyRuntimeInfo, ref string text4, ref PyRuntimeInfo resultInfo, string scriptPath2, CodeIDEPythonComponent component) {
		    _switchJump = (index < array.Length ? 1 : 0) * -4 + 488;
		    PyRuntimeInfo result = default;
		    return result;
		}
		/// <summary>
		/// Keeps the current runtimeInfo in previousInfo before anything later replaces it. It then
		/// sets _methodState to 4 and _stateVariables to 525 and returns the default value.
		/// </summary>
		private static PyRuntimeInfo SecurityContextgetFusionLog(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref object obj, ref Process process, ref string text, ref string version, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref PyRuntimeInfo previousInfo, ref string[] dir, ref PyRuntimeInfo runtimeInfo, ref string pythonHome, ref string relPath, ref string text2, ref Exception exception2, ref string isDevMode, string enableGeometryFallbackBehavior, bool addinPresent) {
		    previousInfo = runtimeInfo;
		    _methodState = 4;
			_stateVariables = 525;
			PyRuntimeInfo result = default;
		    return result;
		}
		/// <summary>
		/// Finishes a name lookup by disposing the shared string enumerator, then sets _methodState
		/// to 3 and returns false. The found flag is not read here.
		/// </summary>
		private static bool writePossetShortTimePattern(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref string moduleName, ref object state, ref HashSet<string> names, ref AvailableWaitHandleNumLocalTimeMark.GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction entry, ref IEnumerator<string> nameEnumerator, ref string text, ref string path, ref bool found, CodeIDEPythonComponent component) {
		    // IEnumerator<string> is always IDisposable, so no type test is needed, unlike the
		    // non-generic enumerator handled elsewhere.
		    nameEnumerator.Dispose();
			_methodState = 3;
			bool result = default;
			return result;
		}
		/// <summary>
		/// Disposes the object that XmlSyntaxExceptionsetListSeparator stored in disposable from
		/// enumerator2, then sets _methodState to 3.
		/// </summary>
		private static List<GuestMemberAccessMask> setLoaderOptimizationDigitShapes(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref List<GuestMemberAccessMask> parameters, ref string scriptOrFilename, ref string[] lines, ref object scriptScopeObj, ref string csCodeHash, ref Py.GILState gilState, ref object parameterNames, ref object scriptScopeAttributes, ref object scriptScopeAttribute, ref IEnumerator enumerator, ref object pyName, ref object localRef, ref string fileName, ref Dictionary<string, (string, string)> trimmedRelativePath, ref Regex import_regex, ref IEnumerator enumerator2, ref string newFileName, ref string text, ref string expectTranslatedFileName, ref IDisposable disposable, ref Dictionary<string, (string, string)> dictionary3, ref bool hasAddinTrue, ref string[] transforms, ref int i, ref string module, ref Match match, ref int _switchOn, ref int _stateToBreakOn, ref int _newStateToAssignOutOfSwitch, ref int _externalState, ref object recursiveDelegateInvocationFilename, ref string trimmedLine, ref string curScriptPath, ref bool parent, ref string parentDir, ref string varName, ref List<string> parameterTypeNames, ref object varType, ref object operationType, ref object parameter, ref object obj, ref List<string> dictionaryParams, ref object dictionaryCurrent, ref object keyTypes, ref IEnumerator dictionaryEnumerator, ref object key, ref int searchPathDepth, ref string removeFirstTabFlag, ref bool flag, ref string expectedTranslatedFileName, CodeIDEPythonComponent component) {
		    disposable.Dispose();
			_methodState = 3;
			List<GuestMemberAccessMask> result = default;
			return result;
		}
		/// <summary>
		/// Disposes the shared string enumerator used by the runtime search and sets _methodState
		/// to 3. The returned PyRuntimeInfo is only the default; the search result stays in
		/// resultInfo.
		/// </summary>
		private static PyRuntimeInfo getDisallowBindingRedirectsSetTypedReference(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref bool fxcopRules, ref List<string> dllPaths, ref string windowsDirPath, ref object FileAttributes, ref string[] array, ref int index, ref string candidate, ref string candidatePath, ref List<string> candidates, ref List<string> rules, ref IEnumerator<string> enumerator, ref string futurePath, ref string scriptPath, ref PyRuntimeInfo pyRuntimeInfo, ref string text4, ref PyRuntimeInfo resultInfo, string scriptPath2, CodeIDEPythonComponent component) {
			enumerator.Dispose();
			_methodState = 3;
		    PyRuntimeInfo result = default;
		    return result;
		}
		/// <summary>
		/// Branches on whether relPath names an existing directory: 614 when it does and 613 when
		/// it does not. A file at that path counts as missing.
		/// </summary>
		private static string ReadObjectInfoAsymmetricSignatureDeformatter(ref int _switchJump, ref int _methodState, ref int _stateVariables, ref object fileName2, ref string relPath, ref Process process, ref Process process2, ref Task<string> task, ref Task<string> task2, ref string output, ref string error, CodeIDEPythonComponent component) {
		    _switchJump = (Directory.Exists(relPath) ? 1 : 0) * 1 + 613;
		    string result = default;
		    return result;
		}
		/// <summary>
		/// Writes an empty list to the output at index through da.SetDataList, so the output holds
		/// an empty list rather than keeping earlier data, and sets _methodState to 0.
		/// </summary>
		private static void getIsFixedDateRuleSetBaseTypeConstraint(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref List<PyObject> pyParameters, ref List<object> formulaParameters, ref Type typeObjectConstructor, ref List<object> formulaParametersCopy, ref List<PyObject>.Enumerator pyParametersEnumerator, ref object wildcardDependencies, ref object wildcardDependenciesCurrent, PyObject pyParameter, IGH_DataAccess da, int index) {
			List<object> emptyList = new List<object>();
		    formulaParameters = emptyList;
			// The cast passes the list as the non-generic IEnumerable that SetDataList accepts. A
			// new list is created each time, so later steps adding to formulaParameters do not
			// change what was already written.
			da.SetDataList(index, (IEnumerable)formulaParameters);
			_methodState = 0;
		}
		/// <summary>
		/// Sets _methodState to 5 and _stateVariables to 605 together and returns false.
		/// </summary>
		private static bool ReportgetVolumeLabel(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref string scriptOrFilename, ref string fileName, ref HashSet<string> lines, ref Py.GILState gilState, ref object parameterNames, ref object scriptScopeAttributes, ref object scriptScopeAttribute, ref object script4Attribute, ref IEnumerator enumerator5, ref object varName, ref IEnumerator enumerator6, ref object typeName, ref string csCodeHash, ref IDisposable disposable, ref int i, ref string newModuleName, ref bool flag8, ref string filename2, CodeIDEPythonComponent script) {
			_methodState = 5;
			_stateVariables = 605;
			bool result = default;
			return result;
		}
		/// <summary>
		/// One step of walking up a directory tree: it replaces path with its parent and stops when
		/// there is none left.
		/// </summary>
		private static string CMSSECTIONIDFILESECTIONsetCalendar(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref List<string> defaultLocations, ref string text, ref string path, ref object obj, ref string trimmedLine, ref List<string>.Enumerator dataPath, ref string searchPath, ref string[] array, ref int checked_, ref string text2, ref IEnumerator<string> enumerator, ref string item, ref IEnumerator<string> enumerator2, ref string dir, ref string searchable) {
		    // Path.GetDirectoryName gives null for a root such as C:\ and for null input. So
		    // "C:\a\b.py" becomes "C:\a" and the test gives 389, while reaching "C:\" yields null
		    // and 390.
		    string directoryName = Path.GetDirectoryName(path);
		    path = directoryName;
		    _switchJump = (string.IsNullOrEmpty(path) ? 1 : 0) * 1 + 389;
		    string result = default;
		    return result;
		}
		/// <summary>
		/// Duplicate check before adding a location. List&lt;string&gt;.Contains uses ordinal,
		/// case-sensitive equality, so "C:\Py" and "c:\py" count as different entries. Present
		/// gives 474, and absent gives 473.
		/// </summary>
		private static List<string> VTSAFEARRAYAsyncCausalityRelation(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref List<string> defaultLocations, ref object text, ref IEnumerator<string> enumerator, ref string item, ref string value, string value2) {
		    _switchJump = (defaultLocations.Contains(value) ? 1 : 0) * 1 + 473;
		    List<string> result = default;
		    return result;
		}
		/// <summary>
		/// Sets _methodState to 5 and _stateVariables to 474 together, the same number
		/// VTSAFEARRAYAsyncCausalityRelation puts in _switchJump when a location is already listed.
		/// It returns a null list.
		/// </summary>
		private static List<string> WINFINDDATAoffset(ref int _switchJump, ref int _methodState, ref int _stateVariables, Exception exception, ref List<string> defaultLocations, ref object text, ref IEnumerator<string> enumerator, ref string item, ref string value, string value2) {
			_methodState = 5;
			_stateVariables = 474;
			List<string> result = default;
			return result;
		}
	}
}
