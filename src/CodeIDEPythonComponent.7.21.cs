/*
 * Holds the single-step helpers of the Python editor component's longer routines: reading the
 * script file and taking the Python GIL, scanning the modules of the current process, collecting
 * Grasshopper input trees by reflection, walking the items of a Python result tuple, choosing a
 * runtime, and drawing the preview. Each helper is static and works on the caller's locals through
 * ref parameters, so one set of variables is shared across all the steps of a routine. A helper
 * does its work, stores the number of the next step in state, or sets exitCode to leave. Exit code
 * 0 comes with a real return value, 1 carries none, and 3 also stores a step number in
 * resumeState. Most helpers return a default value, so the results travel through the ref
 * parameters.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Eto.Forms;
using Eto.Drawing;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging.Core;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;

using GhostWriter;
using GhostWriter.Properties;

namespace GhostWriter
{
	/// <summary>
	/// Python code editor component
	/// </summary>
	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Loads the script at filePath and joins its lines into code with a single separator
		/// character built at run time. It then acquires the Python GIL and moves to step 57. The
		/// returned list is always null; lines, separatorBuffer, code and gil carry the results.
		/// File.ReadAllLines throws on a null or missing path, so a read failure surfaces as an
		/// exception rather than as an exit code. Most of the other ref parameters are not touched;
		/// they match the shared locals of the sibling steps.
		/// </summary>
		private static System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> ReadScriptAndAcquireGil(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingError, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> result, ref string filePath, ref string[] lines, ref object separatorBuffer, ref string code, ref Python.Runtime.Py.GILState gil, ref object pyScope, ref object pyModule, ref object pyItems, ref System.Collections.IEnumerator itemEnumerator, ref object currentItem, ref object currentValue, ref string itemName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref System.Text.RegularExpressions.Regex hintPattern, ref System.Collections.IEnumerator lineEnumerator, ref string currentLine, ref string hintName, ref string hintType, ref System.IDisposable enumeratorDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> parsedHints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int lineIndex, ref int lineCount, ref int startIndex, ref int endIndex, ref object boxedValue, ref string description, ref string accessLevel, ref bool isList, ref string paramName, ref string paramType, ref System.Collections.Generic.List<string> inputNames, ref object pyInputs, ref object pyOutputs, ref object pyFunction, ref object pyArgs, ref System.Collections.Generic.List<string> outputNames, ref object pyKeys, ref object pyValues, ref System.Collections.IEnumerator keyEnumerator, ref object currentKey, ref int keyIndex, ref string keyName, ref bool isOutput, ref string outputName, CodeIDEPythonComponent component)
		{
			// ReadAllLines splits on line breaks and drops them, which is why the lines are joined
			// again below; an empty file yields an empty array and a zero-length code string.
			string[] readLines = File.ReadAllLines(filePath);
			lines = readLines;
			
			// The one-element array is aliased: separatorBuffer points to the same object, so the
			// element written through the cast also appears in separator, and that is what the
			// Join reads. For example, lines {"a","b"} become "a", then that character, then "b".
			char[] separator = new char[1];
			object boxedSeparator = separator;
			separatorBuffer = boxedSeparator;
			((char[])separatorBuffer)[0] = unchecked((char)(218u ^ 208u));
			// string.Join puts the separator only between elements, so n lines produce n−1
			// separators and none at the end.
			string joined = string.Join(new string(separator), lines);
			code = joined;
			
			// Py.GIL() blocks until this thread holds the interpreter lock, and the returned
			// GILState releases it when disposed; storing it in gil keeps it reachable from later
			// steps.
			Python.Runtime.Py.GILState gilState = Python.Runtime.Py.GIL();
			gil = gilState;
			
			// No condition is tested here, so reading the file and taking the lock always lead to
			// step 57.
			state = 57;
			System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> noResult = default;
			return noResult;
		}
		
		/// <summary>
		/// Takes the bare file name of the current module path and picks the next step by testing
		/// it against pattern.
		/// </summary>
		private static string CheckModuleFileName(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingError, ref System.Diagnostics.Process process, ref object boxedValue, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator moduleEnumerator, ref string modulePath, ref string fileName, ref string directory, ref string dllPath, ref string version, ref string result, ref System.IDisposable enumeratorDisposable)
		{
			string name = System.IO.Path.GetFileName(modulePath);
			fileName = name;
			
			// A match gives 0*5+664 = 664, and no match gives 1*5+664 = 669. Regex.IsMatch throws
			// if fileName is null, so this step is only safe to reach with a non-null modulePath.
			state = (pattern.IsMatch(fileName) ? 0 : 1) * 5 + 664;
			string noResult = default;
			return noResult;
		}
		/// <summary>
		/// Starts the module scan by capturing the running process into process, then continues at
		/// step 601.
		/// </summary>
		private static string CaptureCurrentProcess(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingError, ref System.Diagnostics.Process process, ref object boxedValue, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator moduleEnumerator, ref string modulePath, ref string fileName, ref string result, ref System.IDisposable enumeratorDisposable)
		{
			System.Diagnostics.Process current = System.Diagnostics.Process.GetCurrentProcess();
			process = current;
			
			state = 601;
			string noResult = default;
			return noResult;
		}
		
		/// <summary>
		/// Copies the enumerator's current element into currentItem, then branches on a static
		/// member. The bool return is always false and is unused as a result.
		/// </summary>
		private static bool ReadCurrentItem(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingError, ref string code, ref string moduleName, ref System.Collections.Generic.HashSet<string> importedNames, ref Python.Runtime.Py.GILState gil, ref object pyModules, ref object pyModuleKeys, ref object pyModule, ref object pyName, ref System.Collections.IEnumerator moduleEnumerator, ref object boxedValue, ref System.Collections.IEnumerator itemEnumerator, ref object currentItem, ref string itemName, ref System.IDisposable enumeratorDisposable, ref int dotIndex, ref string rootName, ref bool found, ref string result, CodeIDEPythonComponent component)
		{
			// IEnumerator.Current is only defined after MoveNext has returned true, so this step
			// must follow a successful advance.
			object current = itemEnumerator.Current;
			currentItem = current;
			
			// A null SwapMethodBodySEPMonthSuff.FaultedApplicationId gives 330, and any other
			// value gives 331.
			state = (SwapMethodBodySEPMonthSuff.FaultedApplicationId == null ? 0 : 1) + 330;
			bool noResult = default;
			return noResult;
		}
		/// <summary>
		/// Branches on whether directory exists on disk and returns null.
		/// </summary>
		private static string CheckDirectoryExists(ref int state, ref int exitCode, ref int resumeState, ref object boxedValue, ref string directory, ref System.Diagnostics.Process process, ref System.Diagnostics.Process startedProcess, ref System.Threading.Tasks.Task<string> outputTask, ref System.Threading.Tasks.Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component)
		{
			
			// Directory.Exists returns false rather than throwing for null, empty, invalid or
			// inaccessible paths, so all of those cases go to 365; an existing directory goes to
			// 366.
			state = (System.IO.Directory.Exists(directory) ? 1 : 0) + 365;
			string noResult = default;
			return noResult;
		}
		
		/// <summary>
		/// Wraps selectedRuntime in a new AppDomainInitializerInfoCMSSECTIONIDREGISTRYKEYSECTION
		/// with null as its second argument and returns it with exit code 0. A null selectedRuntime
		/// is passed through unchanged.
		/// </summary>
		private static CodeIDEPythonComponent.AppDomainInitializerInfoCMSSECTIONIDREGISTRYKEYSECTION CreateRuntimeSelection(ref int state, ref int exitCode, ref int resumeState, ref CodeIDEPythonComponent.DISPPARAMSGBDecoder closure, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object boxedValue, ref CodeIDEPythonComponent.PyRuntimeInfo firstRuntime, ref CodeIDEPythonComponent.PyRuntimeInfo selectedRuntime, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref string message, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler labelBuilder, CodeIDEPythonComponent.ShouldExitCurrentIterationDriveFormat outerClosure, CodeIDEPythonComponent component)
		{
			CodeIDEPythonComponent.AppDomainInitializerInfoCMSSECTIONIDREGISTRYKEYSECTION selection = new CodeIDEPythonComponent.AppDomainInitializerInfoCMSSECTIONIDREGISTRYKEYSECTION(selectedRuntime, null);
			exitCode = 0;
			return selection;
		}
		
		/// <summary>
		/// Picks the next step of result handling by whether a result tuple was obtained.
		/// </summary>
		private static void CheckResultTuple(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingError, ref object boxedValue, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> outputs, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> results, ref object[] inputTrees, ref int inputIndex, ref int argIndex, ref object boxedType, ref System.Type structureType, ref object structure, ref System.Reflection.MethodInfo getMethod, ref object[] getArgs, ref System.Reflection.MethodInfo setMethod, ref object boxedData, ref System.Type dataType, ref object dataTree, ref System.Reflection.MethodInfo getDataTreeMethod, ref object[] invokeArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict pyLocals, ref int outputCount, ref bool hasError, ref Python.Runtime.PyTuple resultTuple, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple itemsTuple, ref int itemCount, ref int itemIndex, ref Python.Runtime.PyObject item, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
		{
			// The cast to object makes this a pure reference test on resultTuple. Null goes to
			// 267, and a tuple goes to 266.
			state = ((object)resultTuple == null ? 1 : 0) + 266;
		}
		/// <summary>
		/// Resets pyObject and then branches on it.
		/// </summary>
		private static bool ClearPreviewObject(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingError, ref Python.Runtime.PyObject pyObject, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject pyBox, ref object boxedValue, ref Rhino.Geometry.BoundingBox bounds, ref object boxedBounds, ref bool hasBounds, ref Rhino.Geometry.BoundingBox unionBounds, CodeIDEPythonComponent component)
		{
			Python.Runtime.PyObject empty = null;
			pyObject = empty;
			
			// pyObject was assigned null just above, so this expression evaluates to 0+402 and the
			// step always continues at 402.
			state = (pyObject == (Python.Runtime.PyObject)null ? 0 : 1) + 402;
			bool noResult = default;
			return noResult;
		}
		/// <summary>
		/// Moves the tuple cursor forward one item and loops back while items remain.
		/// </summary>
		private static void AdvanceItemIndex(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingError, ref object boxedValue, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> outputs, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> results, ref object[] inputTrees, ref int inputIndex, ref int argIndex, ref object boxedType, ref System.Type structureType, ref object structure, ref System.Reflection.MethodInfo getMethod, ref object[] getArgs, ref System.Reflection.MethodInfo setMethod, ref object boxedData, ref System.Type dataType, ref object dataTree, ref System.Reflection.MethodInfo getDataTreeMethod, ref object[] invokeArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict pyLocals, ref int outputCount, ref bool hasError, ref Python.Runtime.PyTuple resultTuple, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple itemsTuple, ref int itemCount, ref int itemIndex, ref Python.Runtime.PyObject item, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
		{
			itemIndex = itemIndex + 1;
			
			// The increment comes first, so the bound test sees the new index. With itemCount 3,
			// moving from 0 to 1 gives 1*-7+261 = 254, and moving from 2 to 3 gives 261, which
			// leaves the loop. With itemCount 0, the first advance already leaves.
			state = (itemIndex < itemCount ? 1 : 0) * -7 + 261;
		}
		/// <summary>
		/// Branches on whether PtrToStringUnigetMaxStackSize.ReadDatagetDays is set. Null gives
		/// 163, and any value gives 164. The returned list is always null.
		/// </summary>
		private static System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> CheckDataCache(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingError, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> result, ref string filePath, ref string[] lines, ref object separatorBuffer, ref string code, ref Python.Runtime.Py.GILState gil, ref object pyScope, ref object pyModule, ref object pyItems, ref System.Collections.IEnumerator itemEnumerator, ref object currentItem, ref object currentValue, ref string itemName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref System.Text.RegularExpressions.Regex hintPattern, ref System.Collections.IEnumerator lineEnumerator, ref string currentLine, ref string hintName, ref string hintType, ref System.IDisposable enumeratorDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> parsedHints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int lineIndex, ref int lineCount, ref int startIndex, ref int endIndex, ref object boxedValue, ref string description, ref string accessLevel, ref bool isList, ref string paramName, ref string paramType, ref System.Collections.Generic.List<string> inputNames, ref object pyInputs, ref object pyOutputs, ref object pyFunction, ref object pyArgs, ref System.Collections.Generic.List<string> outputNames, ref object pyKeys, ref object pyValues, ref System.Collections.IEnumerator keyEnumerator, ref object currentKey, ref int keyIndex, ref string keyName, ref bool isOutput, ref string outputName, CodeIDEPythonComponent component)
		{
			state = (PtrToStringUnigetMaxStackSize.ReadDatagetDays == null ? 0 : 1) + 163;
			System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> noResult = default;
			return noResult;
		}
		
		/// <summary>
		/// Leaves with exit code 3 and records 185 in resumeState. The returned list is null, so
		/// nothing is produced by the return itself.
		/// </summary>
		private static System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> ResumeAfterHints(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingError, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> result, ref string filePath, ref string[] lines, ref object separatorBuffer, ref string code, ref Python.Runtime.Py.GILState gil, ref object pyScope, ref object pyModule, ref object pyItems, ref System.Collections.IEnumerator itemEnumerator, ref object currentItem, ref object currentValue, ref string itemName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref System.Text.RegularExpressions.Regex hintPattern, ref System.Collections.IEnumerator lineEnumerator, ref string currentLine, ref string hintName, ref string hintType, ref System.IDisposable enumeratorDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> parsedHints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int lineIndex, ref int lineCount, ref int startIndex, ref int endIndex, ref object boxedValue, ref string description, ref string accessLevel, ref bool isList, ref string paramName, ref string paramType, ref System.Collections.Generic.List<string> inputNames, ref object pyInputs, ref object pyOutputs, ref object pyFunction, ref object pyArgs, ref System.Collections.Generic.List<string> outputNames, ref object pyKeys, ref object pyValues, ref System.Collections.IEnumerator keyEnumerator, ref object currentKey, ref int keyIndex, ref string keyName, ref bool isOutput, ref string outputName, CodeIDEPythonComponent component)
		{
			exitCode = 3;
			resumeState = 185;
			System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> noResult = default;
			return noResult;
		}
		
		/// <summary>
		/// Builds the full path of this component's script file. It appends a three-character
		/// suffix to the component identifier and joins the result onto the script folder, then
		/// returns it with exit code 0.
		/// </summary>
		private static string BuildScriptFilePath(ref int state, ref int exitCode, ref int resumeState, ref object boxedValue, ref string fileName, CodeIDEPythonComponent component)
		{
			string identifier = component.GetComponentIdentifier;
			// As in the separator case, boxedValue aliases this array, so the three characters
			// written through the cast end up in extension, which the Concat reads.
			char[] extension = new char[3];
			object boxedExtension = extension;
			boxedValue = boxedExtension;
			
			((char[])boxedValue)[0] = unchecked((char)(13u ^ 35u));
			((char[])boxedValue)[1] = unchecked((char)(193u ^ 177u));
			((char[])boxedValue)[2] = unchecked((char)(190u ^ 199u));
			// string.Concat treats a null identifier as empty, so the name is never null; an
			// identifier "abc" becomes "abc" followed by the three suffix characters.
			string name = string.Concat(identifier, new string(extension));
			fileName = name;
			
			// Path.Combine adds a directory separator only when the folder path does not already
			// end with one, and it throws if GetScriptFolderPath returns null.
			string path = System.IO.Path.Combine(component.GetScriptFolderPath(), fileName);
			exitCode = 0;
			return path;
		}
		
		/// <summary>
		/// Advances the process-module enumerator and branches on whether another module exists.
		/// </summary>
		private static string MoveToNextModule(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingError, ref System.Diagnostics.Process process, ref object boxedValue, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator moduleEnumerator, ref string modulePath, ref string fileName, ref string directory, ref string dllPath, ref string version, ref string result, ref System.IDisposable enumeratorDisposable)
		{
			
			// MoveNext true gives 1*-8+670 = 662, so the loop continues. False gives 670, which
			// ends the scan.
			state = (moduleEnumerator.MoveNext() ? 1 : 0) * -8 + 670;
			string noResult = default;
			return noResult;
		}
		/// <summary>
		/// Finishes the module scan with exit code 0 and no value. The process parameter is
		/// received by value and is not disposed here.
		/// </summary>
		private static void EndProcessScan(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingError, System.Diagnostics.Process process)
		{
			exitCode = 0;
		}
		
		/// <summary>
		/// Branches on PtrToStringUnigetMaxStackSize.getKeyInfoElementIntPtrTypeInfo. Null gives
		/// 166, otherwise 167. The returned list is always null.
		/// </summary>
		private static System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> CheckTypeCache(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingError, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> result, ref string filePath, ref string[] lines, ref object separatorBuffer, ref string code, ref Python.Runtime.Py.GILState gil, ref object pyScope, ref object pyModule, ref object pyItems, ref System.Collections.IEnumerator itemEnumerator, ref object currentItem, ref object currentValue, ref string itemName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref System.Text.RegularExpressions.Regex hintPattern, ref System.Collections.IEnumerator lineEnumerator, ref string currentLine, ref string hintName, ref string hintType, ref System.IDisposable enumeratorDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> parsedHints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int lineIndex, ref int lineCount, ref int startIndex, ref int endIndex, ref object boxedValue, ref string description, ref string accessLevel, ref bool isList, ref string paramName, ref string paramType, ref System.Collections.Generic.List<string> inputNames, ref object pyInputs, ref object pyOutputs, ref object pyFunction, ref object pyArgs, ref System.Collections.Generic.List<string> outputNames, ref object pyKeys, ref object pyValues, ref System.Collections.IEnumerator keyEnumerator, ref object currentKey, ref int keyIndex, ref string keyName, ref bool isOutput, ref string outputName, CodeIDEPythonComponent component)
		{
			state = (PtrToStringUnigetMaxStackSize.getKeyInfoElementIntPtrTypeInfo == null ? 0 : 1) + 166;
			System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> noResult = default;
			return noResult;
		}
		
		/// <summary>
		/// Reads the element at itemIndex of itemsTuple into item and continues at step 255.
		/// </summary>
		private static void ReadTupleItem(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingError, ref object boxedValue, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> outputs, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> results, ref object[] inputTrees, ref int inputIndex, ref int argIndex, ref object boxedType, ref System.Type structureType, ref object structure, ref System.Reflection.MethodInfo getMethod, ref object[] getArgs, ref System.Reflection.MethodInfo setMethod, ref object boxedData, ref System.Type dataType, ref object dataTree, ref System.Reflection.MethodInfo getDataTreeMethod, ref object[] invokeArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict pyLocals, ref int outputCount, ref bool hasError, ref Python.Runtime.PyTuple resultTuple, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple itemsTuple, ref int itemCount, ref int itemIndex, ref Python.Runtime.PyObject item, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
		{
			// The cast selects PyObject's integer indexer, which performs a Python item lookup; an
			// out-of-range index raises a PythonException. The bound test in AdvanceItemIndex
			// keeps itemIndex below itemCount.
			Python.Runtime.PyObject tupleItem = ((Python.Runtime.PyObject)itemsTuple)[itemIndex];
			item = tupleItem;
			
			state = 255;
		}
		
		/// <summary>
		/// Returns the drawn flag that earlier steps stored, with exit code 0.
		/// </summary>
		private static bool ReturnDrawnState(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingError, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject pyDisplay, ref Python.Runtime.PyObject pyResult, ref bool drawn, CodeIDEPythonComponent component, Python.Runtime.PyObject pyFunction, Grasshopper.Kernel.IGH_PreviewArgs previewArgs)
		{
			bool wasDrawn = drawn;
			exitCode = 0;
			return wasDrawn;
		}
		/// <summary>
		/// Branches on whether a GIL state has been acquired.
		/// </summary>
		private static void CheckGil(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingError, ref object boxedValue, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> outputs, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> results, ref object[] inputTrees, ref int inputIndex, ref int argIndex, ref object boxedType, ref System.Type structureType, ref object structure, ref System.Reflection.MethodInfo getMethod, ref object[] getArgs, ref System.Reflection.MethodInfo setMethod, ref object boxedData, ref System.Type dataType, ref object dataTree, ref System.Reflection.MethodInfo getDataTreeMethod, ref object[] invokeArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict pyLocals, ref int outputCount, ref bool hasError, ref Python.Runtime.PyTuple resultTuple, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple itemsTuple, ref int itemCount, ref int itemIndex, ref Python.Runtime.PyObject item, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
		{
			// Casting to object compares the reference itself. A null gil gives 275, and an
			// acquired one gives 274.
			state = ((object)gil == null ? 1 : 0) + 274;
		}
		
		/// <summary>
		/// Leaves the script-reading routine with exit code 1 and a null list.
		/// </summary>
		private static System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> LeaveScriptRead(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingError, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> result, ref string filePath, ref string[] lines, ref object separatorBuffer, ref string code, ref Python.Runtime.Py.GILState gil, ref object pyScope, ref object pyModule, ref object pyItems, ref System.Collections.IEnumerator itemEnumerator, ref object currentItem, ref object currentValue, ref string itemName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref System.Text.RegularExpressions.Regex hintPattern, ref System.Collections.IEnumerator lineEnumerator, ref string currentLine, ref string hintName, ref string hintType, ref System.IDisposable enumeratorDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> parsedHints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int lineIndex, ref int lineCount, ref int startIndex, ref int endIndex, ref object boxedValue, ref string description, ref string accessLevel, ref bool isList, ref string paramName, ref string paramType, ref System.Collections.Generic.List<string> inputNames, ref object pyInputs, ref object pyOutputs, ref object pyFunction, ref object pyArgs, ref System.Collections.Generic.List<string> outputNames, ref object pyKeys, ref object pyValues, ref System.Collections.IEnumerator keyEnumerator, ref object currentKey, ref int keyIndex, ref string keyName, ref bool isOutput, ref string outputName, CodeIDEPythonComponent component)
		{
			exitCode = 1;
			System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> noResult = default;
			return noResult;
		}
		
		/// <summary>
		/// Leaves with exit code 3 and stores 611 in resumeState; the string result is null.
		/// </summary>
		private static string ResumeModuleScan(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingError, ref System.Diagnostics.Process process, ref object boxedValue, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator moduleEnumerator, ref string modulePath, ref string fileName, ref string result, ref System.IDisposable enumeratorDisposable)
		{
			exitCode = 3;
			resumeState = 611;
			string noResult = default;
			return noResult;
		}
		
		/// <summary>
		/// Reads the path of the current process module into modulePath.
		/// </summary>
		private static string ReadModuleFileName(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingError, ref System.Diagnostics.Process process, ref object boxedValue, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator moduleEnumerator, ref string modulePath, ref string fileName, ref string result, ref System.IDisposable enumeratorDisposable)
		{
			// The cast throws InvalidCastException if the enumerator yields something other than a
			// ProcessModule, and Current needs a prior successful MoveNext.
			string path = ((System.Diagnostics.ProcessModule)moduleEnumerator.Current).FileName;
			modulePath = path;
			
			// A null or empty path gives 1*2+604 = 606, which skips the file-name match. A real
			// path gives 604.
			state = (string.IsNullOrEmpty(modulePath) ? 1 : 0) * 2 + 604;
			string noResult = default;
			return noResult;
		}
		/// <summary>
		/// Leaves the input-collection routine with exit code 1.
		/// </summary>
		private static void LeaveInputCollection(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingError, ref object boxedValue, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> outputs, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> results, ref object[] inputTrees, ref int inputIndex, ref int argIndex, ref object boxedType, ref System.Type structureType, ref object structure, ref System.Reflection.MethodInfo getMethod, ref object[] getArgs, ref System.Reflection.MethodInfo setMethod, ref object boxedData, ref System.Type dataType, ref object dataTree, ref System.Reflection.MethodInfo getDataTreeMethod, ref object[] invokeArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict pyLocals, ref int outputCount, ref bool hasError, ref Python.Runtime.PyTuple resultTuple, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple itemsTuple, ref int itemCount, ref int itemIndex, ref Python.Runtime.PyObject item, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
		{
			exitCode = 1;
		}
		
		/// <summary>
		/// Starts building the runtime menu by moving to step 48. Nothing else is read or written
		/// here.
		/// </summary>
		private static void StartRuntimeMenu(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingError, ref object boxedValue, ref System.Windows.Forms.ToolStripMenuItem runtimeMenu, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref System.Windows.Forms.ToolStripMenuItem autoItem, ref System.Windows.Forms.ToolStripMenuItem runtimeItem, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator runtimeEnumerator, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.AddXmlElementFullDateTimePattern closure, CodeIDEPythonComponent component, System.Windows.Forms.ToolStripDropDown dropDown)
		{
			state = 48;
		}
		
		/// <summary>
		/// Ends the lookup with exit code 0 and a false result.
		/// </summary>
		private static bool ReturnNotFound(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingError, ref string code, ref string moduleName, ref System.Collections.Generic.HashSet<string> importedNames, ref Python.Runtime.Py.GILState gil, ref object pyModules, ref object pyModuleKeys, ref object pyModule, ref object pyName, ref System.Collections.IEnumerator moduleEnumerator, ref object boxedValue, ref System.Collections.IEnumerator itemEnumerator, ref object currentItem, ref string itemName, ref System.IDisposable enumeratorDisposable, ref int dotIndex, ref string rootName, ref bool found, ref string result, CodeIDEPythonComponent component)
		{
			bool notFound = false;
			exitCode = 0;
			return notFound;
		}
		
		/// <summary>
		/// Fills inputTrees[argIndex] with the data of one component input. It builds a
		/// GH_Structure of the input's element type and calls a generic IGH_DataAccess method
		/// through reflection, then advances both indices and loops while inputs remain.
		/// </summary>
		private static void CollectInputTree(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingError, ref object boxedValue, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> outputs, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> results, ref object[] inputTrees, ref int inputIndex, ref int argIndex, ref object boxedType, ref System.Type structureType, ref object structure, ref System.Reflection.MethodInfo getMethod, ref object[] getArgs, ref System.Reflection.MethodInfo setMethod, ref object boxedData, ref System.Type dataType, ref object dataTree, ref System.Reflection.MethodInfo getDataTreeMethod, ref object[] invokeArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict pyLocals, ref int outputCount, ref bool hasError, ref Python.Runtime.PyTuple resultTuple, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple itemsTuple, ref int itemCount, ref int itemIndex, ref Python.Runtime.PyObject item, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
		{
			// The element type comes from the Type of entry inputIndex in
			// component.getHasFlushedFinalBlockViewAcl, passed through
			// CopyFromSecurityContextDisableFlow.MAJORVERSIONAllClipboard.SRegisterWellKnownClientType.
			// An index at or past Count throws.
			System.Type resolvedType = CopyFromSecurityContextDisableFlow.MAJORVERSIONAllClipboard.SRegisterWellKnownClientType(component.getHasFlushedFinalBlockViewAcl[inputIndex].Type);
			dataType = resolvedType;
			
			// GH_Structure<T> is closed over a type known only at run time, so it is built with
			// MakeGenericType and Activator; a null dataType makes MakeGenericType throw.
			object newTree = System.Activator.CreateInstance(typeof(Grasshopper.Kernel.Data.GH_Structure<>).MakeGenericType(new System.Type[] { dataType }));
			dataTree = newTree;
			
			// Takes the first IGH_DataAccess method accepted by a predicate. The predicate is
			// created once and cached in a static field through the ?? assignment, so later calls
			// reuse it. The method is then closed over dataType. If no method matches,
			// FirstOrDefault yields null and the MakeGenericMethod call throws.
			System.Reflection.MethodInfo foundMethod = System.Linq.Enumerable.FirstOrDefault<System.Reflection.MethodInfo>((System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>)typeof(Grasshopper.Kernel.IGH_DataAccess).GetMethods(), PlatformHelperCompareOptions.LocalFindAndPopLSATRANSLATEDNAME ?? (PlatformHelperCompareOptions.LocalFindAndPopLSATRANSLATEDNAME = new System.Func<System.Reflection.MethodInfo, bool>(PlatformHelperCompareOptions.setStackTraceXmlIgnoreMemberAttribute.getResourceTypeManifestResourcesDependencyLargestWindowHeight))).MakeGenericMethod(new System.Type[] { dataType });
			getDataTreeMethod = foundMethod;
			
			// Slot 0 holds the boxed input index and slot 1 holds the empty tree. Reflection
			// writes any out or ref result back into this same array.
			object[] args = new object[] { (object)argIndex, dataTree };
			invokeArgs = args;
			// The bool result is unboxed and discarded; the unboxing throws InvalidCastException
			// if the chosen method does not return bool.
			_ = (bool)getDataTreeMethod.Invoke((object)dataAccess, invokeArgs);
			// Reading invokeArgs[1] instead of dataTree picks up a tree the call may have assigned
			// through an out or ref parameter.
			inputTrees[argIndex] = invokeArgs[1];
			// argIndex and inputIndex are separate counters that both advance once per input, so
			// argIndex keeps pointing at the next inputTrees slot.
			int nextArg = argIndex + 1;
			argIndex = nextArg;
			int nextInput = inputIndex + 1;
			inputIndex = nextInput;
			// With Count 2, moving inputIndex from 0 to 1 gives 1*-12+238 = 226, which repeats
			// this step's loop. Moving from 1 to 2 gives 238, which ends collection.
			int nextState = (inputIndex < component.getHasFlushedFinalBlockViewAcl.Count ? 1 : 0) * -12 + 238;
			state = nextState;
		}
		/// <summary>
		/// Branches on whether component.UCOMIMonikerMetadataImport is a zero-length string.
		/// </summary>
		private static void CheckEmptyIdentifier(ref int state, ref int exitCode, ref int resumeState, ref object boxedValue, CodeIDEPythonComponent component)
		{
			string identifier = component.UCOMIMonikerMetadataImport;
			char[] empty = new char[0];
			object boxedEmpty = empty;
			boxedValue = boxedEmpty;
			
			// The comparison is against a string built from an empty char array. A non-empty
			// identifier gives 35, and so does null, since null differs from a zero-length string.
			// An exactly empty one gives 36.
			state = (identifier != new string(empty) ? 0 : 1) + 35;
		}
		
		/// <summary>
		/// Stores dllPath on the runtime candidate and branches on isPreferred. A null candidate
		/// throws NullReferenceException.
		/// </summary>
		private static CodeIDEPythonComponent.PyRuntimeInfo SetRuntimeDllPath(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingError, ref object boxedValue, ref System.Diagnostics.Process process, ref string output, ref string version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string[] parts, ref CodeIDEPythonComponent.PyRuntimeInfo candidate, ref string home, ref string dllPath, ref System.Exception error, ref string message, string executable, bool isPreferred, bool quiet)
		{
			candidate.PythonDllPath = dllPath;
			// A preferred runtime goes to 755 and any other goes to 756. The returned runtime is
			// always null; candidate carries the result.
			state = (isPreferred ? 0 : 1) + 755;
			CodeIDEPythonComponent.PyRuntimeInfo noResult = default;
			return noResult;
		}
		
		/// <summary>
		/// Performs the loop-entry bound test for input collection, using the same formula as the
		/// end of CollectInputTree. With zero inputs it goes straight to 238 and no tree is read.
		/// </summary>
		private static void CheckInputIndex(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingError, ref object boxedValue, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> outputs, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> results, ref object[] inputTrees, ref int inputIndex, ref int argIndex, ref object boxedType, ref System.Type structureType, ref object structure, ref System.Reflection.MethodInfo getMethod, ref object[] getArgs, ref System.Reflection.MethodInfo setMethod, ref object boxedData, ref System.Type dataType, ref object dataTree, ref System.Reflection.MethodInfo getDataTreeMethod, ref object[] invokeArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict pyLocals, ref int outputCount, ref bool hasError, ref Python.Runtime.PyTuple resultTuple, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple itemsTuple, ref int itemCount, ref int itemIndex, ref Python.Runtime.PyObject item, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
		{
			int nextState = (inputIndex < component.getHasFlushedFinalBlockViewAcl.Count ? 1 : 0) * -12 + 238;
			state = nextState;
		}
		/// <summary>
		/// Branches on whether the launched process has finished.
		/// </summary>
		private static void CheckProcessExited(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingError, System.Diagnostics.Process process)
		{
			// Process.HasExited throws when no process is associated with the object. An exited
			// process gives 301, and a running one gives 300.
			int nextState = (process.HasExited ? 1 : 0) + 300;
			state = nextState;
		}
		/// <summary>
		/// Branches on whether pyRuntimeInfo, read here without an instance, has been set.
		/// </summary>
		private static string CheckRuntimeInfo(ref int state, ref int exitCode, ref int resumeState, ref object boxedValue, ref string directory, ref System.Diagnostics.Process process, ref System.Diagnostics.Process startedProcess, ref System.Threading.Tasks.Task<string> outputTask, ref System.Threading.Tasks.Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component)
		{
			
			// A non-null pyRuntimeInfo gives 361, and null gives 362. The string result is always
			// null.
			state = (pyRuntimeInfo != null ? 0 : 1) + 361;
			string noResult = default;
			return noResult;
		}
		
		/// <summary>
		/// Delegates preview drawing to component.ExceptionHandlingClauseOptionsContinueWhenAny
		/// with component.MaxDefinedTrimFlush and the preview arguments. It returns that call's
		/// result with exit code 0.
		/// </summary>
		private static bool DrawPreview(ref int state, ref int exitCode, ref int resumeState, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_PreviewArgs previewArgs)
		{
			bool drawn = component.ExceptionHandlingClauseOptionsContinueWhenAny(component.MaxDefinedTrimFlush, previewArgs);
			exitCode = 0;
			return drawn;
		}
		
		/// <summary>
		/// Disposes pyObject and returns null with exit code 0. pyObject must be non-null, and the
		/// ref variable still refers to the disposed object afterwards; only the return value is
		/// null.
		/// </summary>
		private static Python.Runtime.PyObject DisposePyObject(ref int state, ref int exitCode, ref int resumeState, ref Python.Runtime.PyObject pyObject, Python.Runtime.PyModule module, string name)
		{
			pyObject.Dispose();
			exitCode = 0;
			return null;
		}
		
		/// <summary>
		/// Branches on pyRuntimeInfo before the selection message is built.
		/// </summary>
		private static void CheckRuntimeInfoForMessage(ref int state, ref int exitCode, ref int resumeState, ref CodeIDEPythonComponent.AppDomainInitializerInfoCMSSECTIONIDREGISTRYKEYSECTION selection, ref object boxedValue, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
		{
			// A null pyRuntimeInfo gives 0*10+534 = 534, and a set one gives 1*10+534 = 544.
			state = (pyRuntimeInfo == null ? 0 : 1) * 10 + 534;
		}
	}
}
