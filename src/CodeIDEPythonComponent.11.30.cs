/*
 * Holds the steps of the Python-hosting Grasshopper component. Each step is a static method that
 * receives the shared state, exitCode and counter integers by reference, does one small action and
 * then either writes the next state number into state or writes exitCode (and, in two steps,
 * counter). No step here writes both. The other values a step needs are passed by reference so
 * they carry over between steps, alongside the component instance and the static flag
 * pythonReadyThisSolve. The actions include waiting on a task before taking the Python GIL,
 * disposing enumerators and Python objects, passing a Python value to an output, de-duplicating
 * path lists, reading an ANSI string from a native pointer and recording the Python DLL path.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Security.Principal;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using GhostWriter.src;
using System.Collections.Concurrent;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using static GhostWriter.src.GhDocumentFocusTracker;
namespace GhostWriter

{
	/// <summary>
	/// CodeIDEPythonComponent extends the stable CodeIDEBaseComponent with Python runtime capabilities.
	/// </summary>
	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Checks whether the match enumerator needs disposing and picks the next state from that;
		/// the returned list is always null, so the only result is the value written to state.
		/// </summary>
		private static List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> cbSizeInstancegetOptions(ref int state, ref int exitCode, ref int counter, System.Exception error, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> results, ref string source, ref string[] lines, ref object syncRoot, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object function, ref object pyResult, ref System.Collections.IEnumerator pyEnumerator, ref object pyItem, ref object pyValue, ref string text, ref System.Collections.Generic.Dictionary<string, (string arg, string value)> arguments, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string argName, ref string argValue, ref string defaultValue, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string arg, string value)> parsedArguments, ref bool found, ref string[] parts, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int length, ref int count, ref object element, ref string key, ref string value, ref bool optional, ref string label, ref string description, ref List<string> names, ref object attribute, ref object member, ref object target, ref object result, ref List<string> keys, ref object dynamicItem, ref object converted, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref int position, ref string itemText, ref bool flag, ref string fallback, CodeIDEPythonComponent component)
		{
			// The as cast yields null both when matchEnumerator is null and when its type does not
			// implement IDisposable, so both cases take the same branch.
			disposable = matchEnumerator as System.IDisposable;
			int branchIndex;
			if (disposable != null) branchIndex = 0; else {
				branchIndex = 1;
			}
			// Branch 0 (disposable present) gives 0 * 1 + 120 = 120; branch 1 (nothing to dispose)
			// gives 121.
			int nextState = branchIndex * 1 + 120;
			state = nextState;
			List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> defaultResult = default;
			return defaultResult;
		}

		/// <summary>
		/// Chooses the next state from whether the component's
		/// IntTypeInfoSuppressMergeCheckAttribute collection has any entries.
		/// </summary>
		private static void GetScopeRenewalTime(ref int state, ref int exitCode, ref int counter, ref object syncRoot, CodeIDEPythonComponent component)
		{
			// A non-empty collection gives (1 - 1) * -1 * 2 + 35 = 35; an empty one gives (0 - 1)
			// * -1 * 2 + 35 = 37. Zero entries is the only case that reaches 37.
			int nextState = ((component.IntTypeInfoSuppressMergeCheckAttribute.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 35;
			state = nextState;
		}

		/// <summary>
		/// Ends with exitCode 1 and a null list, leaving state as it was.
		/// </summary>
		private static List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> MvidValueSpacebar(ref int state, ref int exitCode, ref int counter, System.Exception error, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> results, ref string source, ref string[] lines, ref object syncRoot, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object function, ref object pyResult, ref System.Collections.IEnumerator pyEnumerator, ref object pyItem, ref object pyValue, ref string text, ref System.Collections.Generic.Dictionary<string, (string arg, string value)> arguments, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string argName, ref string argValue, ref string defaultValue, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string arg, string value)> parsedArguments, ref bool found, ref string[] parts, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int length, ref int count, ref object element, ref string key, ref string value, ref bool optional, ref string label, ref string description, ref List<string> names, ref object attribute, ref object member, ref object target, ref object result, ref List<string> keys, ref object dynamicItem, ref object converted, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref int position, ref string itemText, ref bool flag, ref string fallback, CodeIDEPythonComponent component)
		{
			exitCode = 1;
			return default;
		}

		/// <summary>
		/// Appends path to the list and returns that same list instance rather than a copy, so the
		/// caller's paths reference sees the new entry too.
		/// </summary>
		private static List<string> AssemblyReferenceDependentAssemblySupportUrlPrintScreen(ref int state, ref int exitCode, ref int counter, System.Exception error, ref List<string> paths, ref bool found, ref string text, ref object syncRoot, ref System.Collections.Generic.IEnumerator<string> pathEnumerator, ref string current, ref string directory, ref string path)
		{
			// No duplicate or null check is made here, so a repeated or null path is added as
			// given; de-duplication happens in MemberInfoGenericAcl.
			paths.Add(path);
			List<string> collected = paths;
			exitCode = 0;
			return collected;
		}

		/// <summary>
		/// Reads the current item of the inner enumerator and branches on whether the static
		/// getChildrengetRenewOnCallTime member is set.
		/// </summary>
		private static bool RandomNumberGeneratorUrlAttribute(ref int state, ref int exitCode, ref int counter, System.Exception error, ref string name, ref string moduleName, ref System.Collections.Generic.HashSet<string> seen, ref Python.Runtime.Py.GILState gil, ref object module, ref object names, ref object attributes, ref object pyObject, ref System.Collections.IEnumerator outerEnumerator, ref object outerItem, ref System.Collections.IEnumerator innerEnumerator, ref object innerItem, ref string itemName, ref System.IDisposable disposable, ref int index, ref string prefix, ref bool matched, ref string candidate, CodeIDEPythonComponent component)
		{
			// Current is only meaningful after a MoveNext call on innerEnumerator has returned
			// true, so this step has to run after the step that advances it.
			innerItem = innerEnumerator.Current;
			int branchIndex;
			if (CodeIDEPythonComponent.RegisterActivatedClientTypegetDisplayName.getChildrengetRenewOnCallTime == null) branchIndex = 0; else {
				branchIndex = 1;
			}
			// A null getChildrengetRenewOnCallTime gives 0 * 1 + 354 = 354; a non-null one gives
			// 355.
			int nextState = branchIndex * 1 + 354;
			state = nextState;
			bool defaultResult = default;
			return defaultResult;
		}

		/// <summary>
		/// Returns false with exitCode 0 without reading component or runtimeInfo.
		/// </summary>
		private static bool getCultureNameRunningFirstTime(ref int state, ref int exitCode, ref int counter, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
		{
			bool isFirst = false;
			exitCode = 0;
			return isFirst;
		}

		/// <summary>
		/// Branches on the operating system; the bool result is always the default false and
		/// carries nothing.
		/// </summary>
		private static bool AssemblyIsolationByRoamingUserDynamicPartitionerForIList(ref int state, ref int exitCode, ref int counter, System.Exception error, ref System.StringComparison comparison, ref bool result, string text, string fragment)
		{
			// On Windows this gives 1 * 1 + 751 = 752; on any other platform it gives 751.
			int nextState = (RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? 1 : 0) * 1 + 751;
			state = nextState;
			return default;
		}

		/// <summary>
		/// Releases the keyword-argument dictionary and ends with exitCode 1. kwargs must be
		/// non-null here, or the Dispose call throws NullReferenceException.
		/// </summary>
		private static void getIsNetFxTimeSpanLegacyFormatModeNativeVariant(ref int state, ref int exitCode, ref int counter, Exception error, ref object syncRoot, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> pending, ref object[] invokeArgs, ref int index, ref int count, ref object instance, ref Type instanceType, ref object property, ref MethodInfo getter, ref object[] getterArgs, ref MethodInfo setter, ref object target, ref Type targetType, ref object value, ref MethodInfo method, ref object[] methodArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool ok, ref PyTuple argsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int itemIndex, ref int itemCount, ref PyObject pyItem, ref PythonException pythonError, ref Exception innerError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
		{
			kwargs.Dispose();
			exitCode = 1;
		}

		/// <summary>
		/// Branches on whether a GIL state object is held in gil.
		/// </summary>
		private static void IBindableVectorViewgetModifiers(ref int state, ref int exitCode, ref int counter, System.Exception error, ref string code, ref string scriptPath, ref Py.GILState gil, ref object syncRoot, ref object scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject module, ref System.Exception failure, CodeIDEPythonComponent component)
		{
			int branchIndex;
			// A non-null gil gives 434 and a null one gives 435, so the next step can tell whether
			// there is a GIL handle to release.
			if (gil != null) branchIndex = 0; else {
				branchIndex = 1;
			}
			int nextState = branchIndex * 1 + 434;
			state = nextState;
		}

		/// <summary>
		/// Compares the number of input parameters the component has with the number of inputs
		/// wanted.
		/// </summary>
		private static void INVOCATIONFLAGSINITIALIZEDgetChannelUris(ref int state, ref int exitCode, ref int counter, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> inputs, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref int index, ref int count, ref Type inputType, ref IGH_Param existingInput, ref IGH_Param newInput, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, ref object syncRoot, CodeIDEPythonComponent component)
		{
			// More existing inputs than wanted gives 1 * -2 + 201 = 199. Equal or fewer gives 201.
			// For example, 4 existing inputs against 3 wanted gives 199, and 3 against 3 gives
			// 201.
			int nextState = (component.Params.Input.Count > inputs.Count ? 1 : 0) * -2 + 201;
			state = nextState;
		}

		/// <summary>
		/// Refreshes WINFILEATTRIBUTEDATAInternalMessageWrapper through the component's
		/// COREIOException out parameter, raises the component's long-named bool flag and ends with
		/// exitCode 0. Of its many reference parameters, it reads only component.
		/// </summary>
		private static void getRemovablePaths(ref int state, ref int exitCode, ref int counter, ref object syncRoot, ref string basePath, ref string scriptName, ref string scriptPath, ref string folder, ref string fileName, ref string extension, ref string header, ref string body, ref string footer, ref string prefix, ref string suffix, ref string content, ref string existing, ref string combined, ref DefaultInterpolatedStringHandler builder, ref string firstLine, ref string secondLine, ref string thirdLine, ref string fourthLine, string code, string name, CodeIDEPythonComponent component)
		{
			component.COREIOException(out component.WINFILEATTRIBUTEDATAInternalMessageWrapper);
			component.PreserveEventListnerObjectIdentityCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGRESOURCEFALLBACKCULTUREINTERNAL = true;
			exitCode = 0;
		}

		/// <summary>
		/// Sets state to 750 with no condition; the returned bool is the default false.
		/// </summary>
		private static bool GetUserStoreCategoryMembershipSection(ref int state, ref int exitCode, ref int counter, System.Exception error, ref System.StringComparison comparison, ref bool result, string text, string fragment)
		{
			state = 750;
			return default;
		}

		/// <summary>
		/// Ends with exitCode 5 and counter 183, leaving state unchanged and returning a null list.
		/// </summary>
		private static List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> QuotaAddArray(ref int state, ref int exitCode, ref int counter, System.Exception error, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> results, ref string source, ref string[] lines, ref object syncRoot, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object function, ref object pyResult, ref System.Collections.IEnumerator pyEnumerator, ref object pyItem, ref object pyValue, ref string text, ref System.Collections.Generic.Dictionary<string, (string arg, string value)> arguments, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string argName, ref string argValue, ref string defaultValue, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string arg, string value)> parsedArguments, ref bool found, ref string[] parts, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int length, ref int count, ref object element, ref string key, ref string value, ref bool optional, ref string label, ref string description, ref List<string> names, ref object attribute, ref object member, ref object target, ref object result, ref List<string> keys, ref object dynamicItem, ref object converted, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref int position, ref string itemText, ref bool flag, ref string fallback, CodeIDEPythonComponent component)
		{
				exitCode = 5;
				counter = 183;
				return default;
		}

		/// <summary>
		/// Clears the static pythonReadyThisSolve flag and moves to state 228. Because the flag is
		/// static, clearing it affects every CodeIDEPythonComponent instance, not just this one.
		/// </summary>
		private static void InternetCacheOidKeyType(ref int state, ref int exitCode, ref int counter, System.Exception error, ref System.Threading.Tasks.Task task, ref object syncRoot, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref System.Exception failure, ref System.Exception aggregate, ref string message, CodeIDEPythonComponent component)
		{
			pythonReadyThisSolve = false;
			state = 228;
		}

		/// <summary>
		/// Disposes the match enumerator's IDisposable and ends with exitCode 1. This is the
		/// counterpart of the non-null branch chosen in cbSizeInstancegetOptions; a null disposable
		/// would throw here.
		/// </summary>
		private static List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> setSignAssemblyReferenceDependentAssemblyHashElements(ref int state, ref int exitCode, ref int counter, System.Exception error, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> results, ref string source, ref string[] lines, ref object syncRoot, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object function, ref object pyResult, ref System.Collections.IEnumerator pyEnumerator, ref object pyItem, ref object pyValue, ref string text, ref System.Collections.Generic.Dictionary<string, (string arg, string value)> arguments, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string argName, ref string argValue, ref string defaultValue, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string arg, string value)> parsedArguments, ref bool found, ref string[] parts, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int length, ref int count, ref object element, ref string key, ref string value, ref bool optional, ref string label, ref string description, ref List<string> names, ref object attribute, ref object member, ref object target, ref object result, ref List<string> keys, ref object dynamicItem, ref object converted, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref int position, ref string itemText, ref bool flag, ref string fallback, CodeIDEPythonComponent component)
		{
			disposable.Dispose();
			exitCode = 1;
			return default;
		}

		/// <summary>
		/// Creates the file at outputPath, or empties it if it exists, then returns an empty string
		/// with exitCode 0.
		/// </summary>
		private static string TCEAdapterGeneratorgetTargetedPatchBand(ref int state, ref int exitCode, ref int counter, ref object syncRoot, ref string arguments, ref Process process, ref Process started, ref System.Threading.Tasks.Task<string> outputTask, ref System.Threading.Tasks.Task<string> errorTask, ref string output, ref string outputPath, CodeIDEPythonComponent component)
		{
			// WriteAllText with an empty string truncates an existing file to zero length. It
			// throws if outputPath is null or its directory does not exist, and in that case
			// exitCode is not set.
			System.IO.File.WriteAllText(outputPath, string.Empty);
			string emptyResult = string.Empty;
			exitCode = 0;
			return emptyResult;
		}

		/// <summary>
		/// Reads a native name string and branches on whether it is usable.
		/// </summary>
		private static string FailDebugParseConfigFile(ref int state, ref int exitCode, ref int counter, System.Exception error, ref uint count, ref uint index, ref nint pointer, ref string name, ref string result, ref object syncRoot, ref string fallback)
		{
			// PtrToStringAnsi copies characters up to the first zero byte. For a zero pointer it
			// returns null, which the next check treats the same as an empty string.
			string text = Marshal.PtrToStringAnsi(pointer);
			name = text;
			// A null or empty name gives 1 * 7 + 554 = 561; any non-empty name gives 554.
			int nextState = (string.IsNullOrEmpty(name) ? 1 : 0) * 7 + 554;
			state = nextState;
			return default;
		}

		/// <summary>
		/// Disposes the current Python item, releasing its reference, and ends with exitCode 1; the
		/// explicit IDisposable cast calls Dispose through the interface.
		/// </summary>
		private static void setCharsResolver(ref int state, ref int exitCode, ref int counter, Exception error, ref object syncRoot, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> pending, ref object[] invokeArgs, ref int index, ref int count, ref object instance, ref Type instanceType, ref object property, ref MethodInfo getter, ref object[] getterArgs, ref MethodInfo setter, ref object target, ref Type targetType, ref object value, ref MethodInfo method, ref object[] methodArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool ok, ref PyTuple argsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int itemIndex, ref int itemCount, ref PyObject pyItem, ref PythonException pythonError, ref Exception innerError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
		{
			((IDisposable)pyItem).Dispose();
			exitCode = 1;
		}

		/// <summary>
		/// Waits for the task to finish, then takes the Python GIL and moves to state 453.
		/// </summary>
		private static bool AppendStringDefaultPort(ref int state, ref int exitCode, ref int counter, System.Exception error, ref object syncRoot, ref byte[] data, ref GhostWriter.CodeIDEPythonComponent.ArgRegSetStrArrNullgetPrimitiveValue settings, ref System.Version version, ref int chunkCount, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref Python.Runtime.PyObject module, ref System.Exception failure, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
		{
			awaiter = task.GetAwaiter();
			// GetResult blocks until the task completes and rethrows the task's own exception
			// instead of an AggregateException. If the task faults, the GIL is never taken and
			// state is not updated.
			awaiter.GetResult();
			// Taking the GIL only after the wait keeps the interpreter lock free while the task
			// runs. The GIL stays held until the GILState in gil is disposed.
			gil = Py.GIL();
			state = 453;
			return default;
		}

		/// <summary>
		/// Returns a new list with null and empty strings removed and exact duplicates collapsed
		/// under ordinal comparison, with exitCode 0.
		/// </summary>
		private static List<string> MemberInfoGenericAcl(ref int state, ref int exitCode, ref int counter, ref List<string> paths, ref string path, ref StringComparer comparer, CodeIDEPythonComponent component)
		{
			// Ordinal comparison is case-sensitive and culture-independent, so differently cased
			// spellings of the same path stay separate. The comparer is also handed back through
			// the reference parameter.
			comparer = StringComparer.Ordinal;
			// For example, ["a", "", "A", "a", null] becomes ["a", "A"]: the empty and null
			// entries fail the filter, and the second "a" is dropped by Distinct.
			List<string> distinct = System.Linq.Enumerable.Distinct(System.Linq.Enumerable.Where(paths, s => !string.IsNullOrEmpty(s)), comparer).ToList();
			exitCode = 0;
			return distinct;
		}

		/// <summary>
		/// Branches on whether the aggregate exception wraps an inner exception.
		/// </summary>
		private static void ThreadSavePolicy(ref int state, ref int exitCode, ref int counter, System.Exception error, ref System.Threading.Tasks.Task task, ref object syncRoot, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref System.Exception failure, ref System.Exception aggregate, ref string message, CodeIDEPythonComponent component)
		{
			int branchIndex;
			// aggregate must be non-null here; only the presence of its InnerException is tested.
			if (aggregate.InnerException == null) branchIndex = 0; else {
				branchIndex = 1;
			}
			// No inner exception gives 0 * -2 + 243 = 243; an inner exception gives 241.
			int nextState = branchIndex * -2 + 243;
			state = nextState;
		}

		/// <summary>
		/// Asks getCreateSafeLocalAllocHandle for a DLL path, stores it in dllPath and branches on
		/// whether one was found.
		/// </summary>
		private static void CMSCOMSERVERFLAGISCLRCLASSCheckedForReturnType(ref int state, ref int exitCode, ref int counter, ref string dllPath, bool embedded, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
		{
			dllPath = getCreateSafeLocalAllocHandle();
			int branchIndex;
			if (string.IsNullOrEmpty(dllPath)) branchIndex = 0; else {
				branchIndex = 1;
			}
			// A null or empty path gives 0 * 1 + 549 = 549; a non-empty path gives 550. The path
			// is not checked for existence here.
			int nextState = branchIndex * 1 + 549;
			state = nextState;
		}

		/// <summary>
		/// Branches on whether the component's SaveEvidenceBase member is set, returning the
		/// default false in both cases.
		/// </summary>
		private static bool StackOverflowExceptionCount(ref int state, ref int exitCode, ref int counter, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
		{
			int branchIndex;
			if (component.SaveEvidenceBase == null) branchIndex = 0; else {
				branchIndex = 1;
			}
			// A null SaveEvidenceBase gives 484; a non-null one gives 485.
			int nextState = branchIndex * 1 + 484;
			state = nextState;
			bool defaultResult = default;
			return defaultResult;
		}

		/// <summary>
		/// Records the found DLL path on the runtime info and ends with exitCode 0.
		/// </summary>
		private static void EnumObjectParamlpVarValue(ref int state, ref int exitCode, ref int counter, ref string dllPath, bool embedded, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
		{
			runtimeInfo.PythonDllPath = dllPath;
			// IsEmbedded is set to true whatever value the embedded argument holds.
			runtimeInfo.IsEmbedded = true;
			exitCode = 0;
		}

		/// <summary>
		/// Ends with exitCode 3 and a null string, leaving state unchanged.
		/// </summary>
		private static string CallConvThiscallMayCorruptProcess(ref int state, ref int exitCode, ref int counter, Exception error, ref List<string> candidates, ref string text, ref string result, ref object syncRoot, ref string candidate, ref List<string>.Enumerator listEnumerator, ref string line, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> firstEnumerator, ref string first, ref IEnumerator<string> secondEnumerator, ref string second, ref string fallback)
		{
			exitCode = 3;
			string defaultResult = default;
			return defaultResult;
		}

		/// <summary>
		/// Branches on whether the component's PinvokeImplOpenWrite member is null.
		/// </summary>
		private static void AssemblyBuildergetInstance(ref int state, ref int exitCode, ref int counter, Exception error, ref object syncRoot, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> pending, ref object[] invokeArgs, ref int index, ref int count, ref object instance, ref Type instanceType, ref object property, ref MethodInfo getter, ref object[] getterArgs, ref MethodInfo setter, ref object target, ref Type targetType, ref object value, ref MethodInfo method, ref object[] methodArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool ok, ref PyTuple argsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int itemIndex, ref int itemCount, ref PyObject pyItem, ref PythonException pythonError, ref Exception innerError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
		{
			int branchIndex;
			if (component.PinvokeImplOpenWrite == null) branchIndex = 0; else {
				branchIndex = 1;
			}
			// A null member gives 274; a non-null one gives 275.
			int nextState = branchIndex * 1 + 274;
			state = nextState;
		}

		/// <summary>
		/// Advances an unsigned index and tests whether it is still inside the range of count.
		/// </summary>
		private static string GetPropertyIsLowSurrogate(ref int state, ref int exitCode, ref int counter, Exception error, ref uint count, ref uint index, ref nint pointer, ref string name, ref string result, ref object syncRoot, ref string fallback)
		{
			// Both values are uint, so the comparison below stays unsigned.
			index = index + 1u;
			// While index < count the result is 1 * -11 + 563 = 552; once index reaches count it
			// is 563. With count 3, moving index from 0 to 1 gives 552, and moving it from 2 to 3
			// gives 563.
			int nextState = (index < count ? 1 : 0) * -11 + 563;
			state = nextState;
			return default;
		}

		/// <summary>
		/// Returns GH_Exposure.tertiary with exitCode 0. In Grasshopper this value places the
		/// component in the third group of its tab's panel.
		/// </summary>
		private static GH_Exposure UseMachineKeyStoreAppendString(ref int state, ref int exitCode, ref int counter)
		{
			GH_Exposure exposure = GH_Exposure.tertiary;
			exitCode = 0;
			return exposure;
		}

		/// <summary>
		/// Disposes the match enumerator and ends with exitCode 3 and a null string.
		/// </summary>
		private static string ArgumentOutOfRangeSmallCapacityFieldEntry(ref int state, ref int exitCode, ref int counter, Exception error, ref Process process, ref object syncRoot, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string line, ref string version, ref string major, ref string minor, ref string path, ref System.IDisposable disposable)
		{
			disposable.Dispose();
			exitCode = 3;
			return default;
		}

		/// <summary>
		/// Moves to state 288 unconditionally.
		/// </summary>
		private static void NegativeInfinityCltUn(ref int state, ref int exitCode, ref int counter, Exception error, ref object syncRoot, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> pending, ref object[] invokeArgs, ref int index, ref int count, ref object instance, ref Type instanceType, ref object property, ref MethodInfo getter, ref object[] getterArgs, ref MethodInfo setter, ref object target, ref Type targetType, ref object value, ref MethodInfo method, ref object[] methodArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool ok, ref PyTuple argsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int itemIndex, ref int itemCount, ref PyObject pyItem, ref PythonException pythonError, ref Exception innerError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
		{
			state = 288;
		}

		/// <summary>
		/// Reports the Python version as supported with exitCode 0; required, found and versionText
		/// are not read, so the result is true for any input.
		/// </summary>
		private static bool SetApplicationRunningStateInternalGCCollectionMode(ref int state, ref int exitCode, ref int counter, ref object syncRoot, ref System.Version required, ref System.Version found, ref string versionText, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
		{
			bool isSupported = true;
			exitCode = 0;
			return isSupported;
		}

		/// <summary>
		/// Branches on whether the static getNativeDigitsBuild member is set.
		/// </summary>
		private static bool EventIdBuiltinAccountOperatorsSid(ref int state, ref int exitCode, ref int counter, System.Exception error, ref string name, ref string moduleName, ref System.Collections.Generic.HashSet<string> seen, ref Python.Runtime.Py.GILState gil, ref object module, ref object names, ref object attributes, ref object pyObject, ref System.Collections.IEnumerator outerEnumerator, ref object outerItem, ref System.Collections.IEnumerator innerEnumerator, ref object innerItem, ref string itemName, ref System.IDisposable disposable, ref int index, ref string prefix, ref bool matched, ref string candidate, CodeIDEPythonComponent component)
		{
			int branchIndex;
			if (CodeIDEPythonComponent.RegisterActivatedClientTypegetDisplayName.getNativeDigitsBuild == null) branchIndex = 0; else {
				branchIndex = 1;
			}
			// A null member gives 362; a non-null one gives 363.
			int nextState = branchIndex * 1 + 362;
			state = nextState;
			bool defaultResult = default;
			return defaultResult;
		}

		/// <summary>
		/// Ends with exitCode 4 and counter 244, leaving state unchanged.
		/// </summary>
		private static void rulegetRuleSet(ref int state, ref int exitCode, ref int counter, Exception error, ref System.Threading.Tasks.Task task, ref object syncRoot, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref System.Exception failure, ref System.Exception aggregate, ref string message, CodeIDEPythonComponent component)
		{
			exitCode = 4;
			counter = 244;
		}

		/// <summary>
		/// Turns one Python value into a CLR object and writes it to output slot index, ending with
		/// exitCode 0.
		/// </summary>
		private static void IClientResponseChannelSinkStackgetBindingRedirects(ref int state, ref int exitCode, ref int counter, System.Exception error, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyItems, ref System.Collections.Generic.List<object> values, ref Type itemType, ref System.Collections.Generic.List<object> convertedValues, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator itemEnumerator, ref object syncRoot, ref object value, PyObject pyValue, IGH_DataAccess dataAccess, int index)
		{
			// AsManagedObject unwraps a Python wrapper of a .NET object back into that object and
			// converts other Python values through pythonnet's conversion rules. As with any
			// PyObject operation, the GIL must be held.
			object managed = pyValue.AsManagedObject(typeof(object));
			value = managed;
			// index selects the output parameter; a value Grasshopper cannot accept for that
			// output is not caught here.
			dataAccess.SetData(index, value);
			exitCode = 0;
		}

		/// <summary>
		/// Converts the current dynamic item through a cached delegate and branches on whether a
		/// second cached member is set.
		/// </summary>
		private static List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> TwoDigitYearMaxGREGORIANARABIC(ref int state, ref int exitCode, ref int counter, System.Exception error, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> results, ref string source, ref string[] lines, ref object syncRoot, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object function, ref object pyResult, ref System.Collections.IEnumerator pyEnumerator, ref object pyItem, ref object pyValue, ref string text, ref System.Collections.Generic.Dictionary<string, (string arg, string value)> arguments, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string argName, ref string argValue, ref string defaultValue, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string arg, string value)> parsedArguments, ref bool found, ref string[] parts, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int length, ref int count, ref object element, ref string key, ref string value, ref bool optional, ref string label, ref string description, ref List<string> names, ref object attribute, ref object member, ref object target, ref object result, ref List<string> keys, ref object dynamicItem, ref object converted, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref int position, ref string itemText, ref bool flag, ref string fallback, CodeIDEPythonComponent component)
		{
			// Calls the Target delegate of LoggersFinish, passing LoggersFinish itself plus
			// dynamicItem. This is how a dynamic call site is invoked, and the result lands in
			// converted.
			object conversion = CodeIDEPythonComponent.GetRegistrableTypesInAssemblygetConfiguredGuid.LoggersFinish.Target.Invoke(CodeIDEPythonComponent.GetRegistrableTypesInAssemblygetConfiguredGuid.LoggersFinish, dynamicItem);
			converted = conversion;
			int branchIndex;
			if (CodeIDEPythonComponent.GetRegistrableTypesInAssemblygetConfiguredGuid.KeyValuePairMarshalerTrimToSize == null) branchIndex = 0; else {
				branchIndex = 1;
			}
			// A null KeyValuePairMarshalerTrimToSize gives 158; a non-null one gives 159.
			int nextState = branchIndex * 1 + 158;
			state = nextState;
			List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> defaultResult = default;
			return defaultResult;
		}

		/// <summary>
		/// Tests whether index still lies within parts, returning a null list.
		/// </summary>
		private static List<string> OtherArrayMuiResourceTypeIdStringIntegerIdsSize(ref int state, ref int exitCode, ref int counter, Exception error, ref object syncRoot, ref string text, ref List<string> results, ref System.Collections.Generic.HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator listEnumerator, ref string item, CodeIDEPythonComponent component)
		{
			// While index < parts.Length the result is 1 * -10 + 703 = 693; at the end of the
			// array it is 703. An empty parts array goes straight to 703.
			int nextState = (index < parts.Length ? 1 : 0) * -10 + 703;
			state = nextState;
			return default;
		}

		/// <summary>
		/// Advances the inner enumerator and branches on whether another item exists.
		/// </summary>
		private static bool CheckAccessOnOverrideTypeNameBuilder(ref int state, ref int exitCode, ref int counter, System.Exception error, ref string name, ref string moduleName, ref System.Collections.Generic.HashSet<string> seen, ref Python.Runtime.Py.GILState gil, ref object module, ref object names, ref object attributes, ref object pyObject, ref System.Collections.IEnumerator outerEnumerator, ref object outerItem, ref System.Collections.IEnumerator innerEnumerator, ref object innerItem, ref string itemName, ref System.IDisposable disposable, ref int index, ref string prefix, ref bool matched, ref string candidate, CodeIDEPythonComponent component)
		{
			// When MoveNext returns true the result is 1 * -4 + 357 = 353; when the items are used
			// up it is 357.
			int nextState = (innerEnumerator.MoveNext() ? 1 : 0) * -4 + 357;
			state = nextState;
			bool defaultResult = default;
			return defaultResult;
		}

		/// <summary>
		/// Ends with exitCode 0 and no other effect.
		/// </summary>
		private static void GetTypeInfoTypeConnect(ref int state, ref int exitCode, ref int counter, System.Exception error, ref string code, ref string scriptPath, ref Python.Runtime.Py.GILState gil, ref object syncRoot, ref object scope, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref Python.Runtime.PyObject module, ref System.Exception failure, CodeIDEPythonComponent component)
		{
			exitCode = 0;
		}

		/// <summary>
		/// Branches on whether the candidate Python DLL exists on disk; the returned runtime info
		/// is always default.
		/// </summary>
		private static CodeIDEPythonComponent.PyRuntimeInfo INVOCATIONFLAGSNOINVOKETEraToken(ref int state, ref int exitCode, ref int counter, Exception error, ref object syncRoot, ref Process process, ref string output, ref string errorText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo result, ref string version, ref string dllPath, ref Exception failure, ref string message, string pythonPath, bool preferEmbedded, bool verbose)
		{
			int branchIndex;
			// File.Exists returns false, without throwing, for a null, empty or malformed path as
			// well as a missing file, so all of those go to 721. An existing file goes to 720.
			if (System.IO.File.Exists(dllPath)) branchIndex = 0; else {
				branchIndex = 1;
			}
			int nextState = branchIndex * 1 + 720;
			state = nextState;
			CodeIDEPythonComponent.PyRuntimeInfo defaultResult = default;
			return defaultResult;
		}

		/// <summary>
		/// Gets a task from the component's IsJitIntrinsicProgress method and branches on whether
		/// it has already finished.
		/// </summary>
		private static bool IMPLTYPEFLAGSLifetimeServices(ref int state, ref int exitCode, ref int counter, Exception error, ref object syncRoot, ref byte[] data, ref CodeIDEPythonComponent.ArgRegSetStrArrNullgetPrimitiveValue settings, ref System.Version version, ref int chunkCount, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject module, ref Exception failure, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
		{
			task = component.IsJitIntrinsicProgress();
			int branchIndex;
			if (task.IsCompleted) branchIndex = 0; else {
				branchIndex = 1;
			}
			// A completed task gives 0 * 5 + 452 = 452; an unfinished one gives 457.
			// AppendStringDefaultPort is the step that blocks on this same task through the shared
			// reference.
			int nextState = branchIndex * 5 + 452;
			state = nextState;
			bool defaultResult = default;
			return defaultResult;
		}

		/// <summary>
		/// Moves to state 307 unconditionally.
		/// </summary>
		private static void EnsureInitializedCapsLockOn(ref int state, ref int exitCode, ref int counter, System.Exception error, ref System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
		{
			state = 307;
		}

		/// <summary>
		/// Disposes the match enumerator and ends with exitCode 1 and a null string; disposable
		/// must be non-null.
		/// </summary>
		private static string DivUnEncodeHexString(ref int state, ref int exitCode, ref int counter, Exception error, ref Process process, ref object syncRoot, ref Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string line, ref string value, ref System.IDisposable disposable)
		{
			disposable.Dispose();
			exitCode = 1;
			string defaultResult = default;
			return defaultResult;
		}
	}
}
