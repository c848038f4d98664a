/*
 * Holds single-step static helpers for the Python script component. Each helper takes ref block,
 * step and phase counters and writes new values into them to pick the step that runs next. Most
 * helpers either branch on one condition by adding 0 or 1 to a base block number, or do one
 * action, such as disposing a Python object, copying the script to the clipboard or comparing two
 * paths. The static pyRuntimeInfo is shared state: one step sets it from an execution result,
 * others test it for null, and one reads its PythonExe. Many helpers return a default value, and
 * their real output goes through ref parameters such as isSameFile, result or selected.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Rhino;
using Rhino.Geometry;
using Python.Runtime;

namespace GhostWriter
{
	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Disposes the output Python object and moves to step 4. The bool it returns is always
		/// false, so a caller cannot learn anything from it.
		/// </summary>
		private static bool DisconnectedObjectGetManagedThunkForUnmanagedMethodPtr(ref int block, ref int step, ref int phase, Exception exception, ref Py.GILState gilState, ref PyObject output, ref PyObject message, ref bool handled, CodeIDEPythonComponent script_Component, PyObject pyQueueHandler, IGH_PreviewArgs prevArgs)
		{
			((IDisposable)output).Dispose();
			step = 4;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Reads none of name, values or stdOutputBuffer and only resets step to 0.
		/// </summary>
		private static void OffsetParseNumbers(ref int block, ref int step, ref int phase, string name, Dictionary<string, object> values, string stdOutputBuffer)
		{
			step = 0;
		}

		private static void ContainedInManifestFilePushi(ref int block, ref int step, ref int phase, Exception exception, ref string scriptSource, ref string cleanedSource, ref Py.GILState gilState, ref object locals, ref object name, ref PyModule scriptContext, ref RhinoDoc doc, ref GH_Document ghDoc, ref PyObject result, ref Exception error, CodeIDEPythonComponent script_Component)
		{
			// Py.GILState is a reference type here, so null is a real case. A null state gives
			// block 466 and a held one gives 465.
			int isNull = (gilState == null) ? 1 : 0;
			block = isNull + 465;
		}

		private static void IAssemblyNamegetAllInternalsVisible(ref int block, ref int step, ref int phase, Exception exception, ref Task task, ref object state, ref TaskAwaiter awaiter, ref Py.GILState gilState, ref Exception innerError, ref Exception primaryEx, ref string architecture, CodeIDEPythonComponent objtool)
		{
			// The component's pre-solve call runs before the branch. The branch then reads the
			// static pyRuntimeInfo: no runtime gives block 220 and a set runtime gives 219.
			objtool.BeforeSolveInstance();
			int isNull = (pyRuntimeInfo == null) ? 1 : 0;
			block = isNull + 219;
		}

		private static PyObject EventHandleSynchronizedQueue(ref int block, ref int step, ref int phase, ref PyObject result, PyModule scope, string name)
		{
			// TryGet always assigns result through the out argument. A missing name gives block
			// 437 and a found one gives 436. The returned PyObject is always null, so the
			// looked-up value must be read from result.
			int missing = (!scope.TryGet(name, out result)) ? 1 : 0;
			block = missing + 436;
			PyObject value = default(PyObject);
			return value;
		}

		private static bool getPermissionSetgetActivityOptions(ref int block, ref int step, ref int phase, Exception exception, ref StringComparison comparison, ref bool isSameFile, string path1, string path2)
		{
			// Ordinal comparison makes case differences count. For example, C:\x\File.py against
			// C:\x\file.py gives false.
			StringComparison stringComparison = StringComparison.Ordinal;
			comparison = stringComparison;
			// Both paths are made absolute first, so a relative and an absolute spelling of the
			// same file match. Path.GetFullPath throws on a null or malformed path. The answer
			// goes out through isSameFile, and the bool return is always false.
			bool flag = string.Equals(Path.GetFullPath(path1), Path.GetFullPath(path2), comparison);
			isSameFile = flag;
			step = 4;
			phase = 785;
			bool result = default(bool);
			return result;
		}

		private static string CodebaseIChannelSinkBase(ref int block, ref int step, ref int phase, Exception exception, ref List<string> parts, ref string builder, ref string retVal, ref object state, ref string key, ref List<string>.Enumerator partEnumerator, ref string part, ref string[] tokens, ref int index, ref string json, ref IEnumerator<string> enumerator, ref string raw, ref IEnumerator<string> tokenEnumerator, ref string token, ref string result)
		{
			step = 3;
			string returnValue = default(string);
			return returnValue;
		}

		private static bool ResumeStringBuilder(ref int block, ref int step, ref int phase, Exception exception, ref Py.GILState gilState, ref PyObject resultMsg, ref PyObject result, ref bool outputMode, CodeIDEPythonComponent script_Component, PyObject pyQueueHandler, IGH_PreviewArgs prevArgs)
		{
			((IDisposable)result).Dispose();
			step = 4;
			bool returnValue = default(bool);
			return returnValue;
		}

		private static bool CLSCompliantAttributesetOpen(ref int block, ref int step, ref int phase, Exception exception, ref List<string> allInputVars, ref object state, ref string inputVar, ref bool isOutput, ref Exception error, string varName, CodeIDEPythonComponent objtool)
		{
			// Returns the current isOutput flag unchanged. The varName argument and the input list
			// are not read here.
			bool result = isOutput;
			step = 0;
			return result;
		}

		private static bool actionsCopyRijndaelManagedTransformMode(ref int block, ref int step, ref int phase, Exception exception, ref object languageId, ref byte[] data, ref ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers settings, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gilState, ref PyModule scope, ref RhinoDoc doc, ref GH_Document ghDoc, ref PyObject result, ref Exception error, CodeIDEPythonComponent script_Component, GH_IReader reader)
		{
			// Passes the component's own HasLabelUnhandledExceptionEventHandler value back into
			// one of its methods, then sets step 5 and phase 492. The reader argument and the
			// version and buffer values are not touched.
			script_Component.GetSrcItfTypesetWrapNonExceptionThrows(script_Component.HasLabelUnhandledExceptionEventHandler);
			step = 5;
			phase = 492;
			bool returnValue = default(bool);
			return returnValue;
		}

		private static void BackgroundMaskMul(ref int block, ref int step, ref int phase, Exception exception, ref object values, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputs, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputs, ref object[] allOutputVars, ref int index, ref int count, ref object data, ref Type keyType, ref object list, ref MethodInfo getMethod, ref object[] arguments, ref MethodInfo setMethod, ref object tree, ref Type treeType, ref object treeValue, ref MethodInfo treeMethod, ref object[] methodArgs, ref Py.GILState gilState, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int outputIndex, ref bool success, ref PyTuple argsTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent script_Component, IGH_DataAccess DA)
		{
			// index must be a valid position in CurrencyWrapperResourceTypeIdInt, because the
			// parameter is read directly. A tree-access parameter moves to block 232, and item or
			// list access moves to 233.
			block = (script_Component.CurrencyWrapperResourceTypeIdInt[index].Access == GH_ParamAccess.tree) ? 232 : 233;
		}

		private static bool ConstructorBuilderStringMaker(ref int block, ref int step, ref int phase, Exception exception, ref StringComparison comparison, ref bool isSameFile, string path1, string path2)
		{
			// Windows gives block 783 and any other platform gives 782. comparison and isSameFile
			// are left as they were.
			int isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? 1 : 0;
			block = isWindows + 782;
			bool result = default(bool);
			return result;
		}

		private static string ModuleRefGetYear(ref int block, ref int step, ref int phase, Exception exception, ref List<string> parts, ref string builder, ref string retVal, ref object state, ref string key, ref List<string>.Enumerator partEnumerator, ref string part, ref string[] tokens, ref int index, ref string json, ref IEnumerator<string> enumerator, ref string raw, ref IEnumerator<string> tokenEnumerator, ref string token, ref string result)
		{
			// The current token goes out through result. The returned string is always null.
			string current = token;
			result = current;
			step = 4;
			phase = 656;
			string returnValue = default(string);
			return returnValue;
		}

		private static List<string> DecoderExceptionFallbackAlias(ref int block, ref int step, ref int phase, Exception exception, ref List<string> parts, ref bool insideBracket, ref string current, ref object state, ref IEnumerator<string> enumerator, ref string currentChar, ref string append, ref string result)
		{
			// Sets step 3 and phase 717 without touching the parts list or the bracket flag, and
			// returns null.
			step = 3;
			phase = 717;
			List<string> returnValue = default(List<string>);
			return returnValue;
		}

		private static bool VTLPWSTRUppercaseLetter(ref int block, ref int step, ref int phase, Exception exception, ref PyObject geometry, ref Py.GILState gilState, ref PyObject items, ref object item, ref BoundingBox bbox, ref object geometryItem, ref bool hasBox, ref BoundingBox itemBox, CodeIDEPythonComponent script_Component)
		{
			// Always reports false and resets step, without reading the geometry or any bounding
			// box.
			bool result = false;
			step = 0;
			return result;
		}

		private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> getXCertificateTypeInfo(ref int block, ref int step, ref int phase, Exception exception, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameters, ref string wildcard, ref string[] patterns, ref object newMatch, ref string rest, ref Py.GILState gilState, ref object dir, ref object file, ref object component, ref IEnumerator fileEnumerator, ref object item, ref object path, ref string scriptLines, ref Dictionary<string, (string, string)> definitions, ref Regex regex, ref IEnumerator enumerator, ref string line, ref string text, ref string trimmedText, ref IDisposable disposable, ref Dictionary<string, (string, string)> mappings, ref bool flag, ref string[] lines, ref int index, ref string currentLine, ref Match scriptMatch, ref int lineNumber, ref int start, ref int end, ref int count, ref object value, ref string name, ref string typeName, ref bool isList, ref string access, ref string incomingValue, ref List<string> result, ref object variableName, ref object hint, ref object ranges, ref object existingFunctions, ref List<string> names, ref object entry, ref object entryItem, ref IEnumerator entryEnumerator, ref object outValue, ref int position, ref string logVar, ref bool codeVar, ref string condVar, CodeIDEPythonComponent script_Component)
		{
			// A null gilState gives block 196 and a held one gives 195. The returned list is
			// always null.
			int isNull = (gilState == null) ? 1 : 0;
			block = isNull + 195;
			List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> returnValue = default(List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>);
			return returnValue;
		}

		private static void ResponseXmlNamespaceToUnixTimeSeconds(ref int block, ref int step, ref int phase, ref string message, bool found, PyRuntimeInfo runtime)
		{
			step = 0;
		}

		private static string getCancellationPendingQueuedByRuntime(ref int block, ref int step, ref int phase, Exception exception, ref uint hash, ref uint mixed, ref nint currentIndex, ref string available, ref string result, ref object idx, ref string selected)
		{
			// Copies available into selected. hash, mixed and currentIndex are not changed, and
			// the returned string is always null.
			string value = available;
			selected = value;
			step = 5;
			phase = 597;
			string returnValue = default(string);
			return returnValue;
		}

		private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> UCOMIPersistFileIAssemblyName(ref int block, ref int step, ref int phase, Exception exception, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameters, ref string wildcard, ref string[] patterns, ref object newMatch, ref string rest, ref Py.GILState gilState, ref object dir, ref object file, ref object component, ref IEnumerator fileEnumerator, ref object item, ref object path, ref string scriptLines, ref Dictionary<string, (string, string)> definitions, ref Regex regex, ref IEnumerator enumerator, ref string line, ref string text, ref string trimmedText, ref IDisposable disposable, ref Dictionary<string, (string, string)> mappings, ref bool flag, ref string[] lines, ref int index, ref string currentLine, ref Match scriptMatch, ref int lineNumber, ref int start, ref int end, ref int count, ref object value, ref string name, ref string typeName, ref bool isList, ref string access, ref string incomingValue, ref List<string> result, ref object variableName, ref object hint, ref object ranges, ref object existingFunctions, ref List<string> names, ref object entry, ref object entryItem, ref IEnumerator entryEnumerator, ref object outValue, ref int position, ref string logVar, ref bool codeVar, ref string condVar, CodeIDEPythonComponent script_Component)
		{
			// disposable must already hold an object when this step runs, because Dispose is
			// called on it directly.
			disposable.Dispose();
			step = 3;
			List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> returnValue = default(List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>);
			return returnValue;
		}

		private static void getMillisecondgetDay(ref int block, ref int step, ref int phase, CodeIDEPythonComponent script_Component)
		{
			// Clipboard.SetText rejects null or empty text and needs a single-threaded apartment
			// thread. So ScriptCode must hold text, and this step must run on such a thread, like
			// the Windows Forms UI thread.
			Clipboard.SetText(script_Component.ScriptCode);
			step = 0;
		}

		private static void SetDynamicBaseContractVerificationAttribute(ref int block, ref int step, ref int phase, ref GetDynamicDirectoryGetCachedSoapAttribute executionResult, ref object state, CodeIDEPythonComponent script_Component)
		{
			// The run's message is kept in persistCompMsg before branching on the shared runtime:
			// a null pyRuntimeInfo gives block 536 and a set one gives 535.
			script_Component.persistCompMsg.Add(executionResult.Message);
			int isNull = (pyRuntimeInfo == null) ? 1 : 0;
			block = isNull + 535;
		}

		private static string IGetProxyTargetParenthesisFormat(ref int block, ref int step, ref int phase, ref object state, ref string arguments, ref Process proc, ref Process process, ref Task<string> errorTask, ref Task<string> outputTask, ref string output, ref string error, CodeIDEPythonComponent script_Component)
		{
			// pyRuntimeInfo must not be null here, because PythonExe is read from it directly. A
			// null, empty or whitespace path gives block 360 and a real path gives 361.
			int hasExe = (!string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe)) ? 1 : 0;
			block = hasExe + 360;
			string returnValue = default(string);
			return returnValue;
		}

		private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> pvReservedReleaseMutex(ref int block, ref int step, ref int phase, Exception exception, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameters, ref string wildcard, ref string[] patterns, ref object newMatch, ref string rest, ref Py.GILState gilState, ref object dir, ref object file, ref object component, ref IEnumerator fileEnumerator, ref object item, ref object path, ref string scriptLines, ref Dictionary<string, (string, string)> definitions, ref Regex regex, ref IEnumerator enumerator, ref string line, ref string text, ref string trimmedText, ref IDisposable disposable, ref Dictionary<string, (string, string)> mappings, ref bool flag, ref string[] lines, ref int index, ref string currentLine, ref Match scriptMatch, ref int lineNumber, ref int start, ref int end, ref int count, ref object value, ref string name, ref string typeName, ref bool isList, ref string access, ref string incomingValue, ref List<string> result, ref object variableName, ref object hint, ref object ranges, ref object existingFunctions, ref List<string> names, ref object entry, ref object entryItem, ref IEnumerator entryEnumerator, ref object outValue, ref int position, ref string logVar, ref bool codeVar, ref string condVar, CodeIDEPythonComponent script_Component)
		{
			// Advances the enumerator. Another item moves to block 73, and the end of the sequence
			// moves to 75.
			block = enumerator.MoveNext() ? 73 : 75;
			List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> returnValue = default(List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>);
			return returnValue;
		}

		private static void DisableActivateAsActivatorDomainSpecificRemotingData(ref int block, ref int step, ref int phase, ref GetDynamicDirectoryGetCachedSoapAttribute executionResult, ref object state, CodeIDEPythonComponent script_Component)
		{
			// The outcome fills executionResult for later steps that read its Message.
			GetDynamicDirectoryGetCachedSoapAttribute outcome = script_Component.ArgumentAddingDuplicateResourceManagerCultureFoundInConfigFile(script_Component.SymLanguageVendorAddToken);
			executionResult = outcome;
			// Overwrites the static pyRuntimeInfo with the run's runtime. Other steps depend on
			// this value when they test it for null or read PythonExe from it.
			pyRuntimeInfo = executionResult.Runtime;
			// A null Message gives block 534, otherwise 533.
			int isNull = (executionResult.Message == null) ? 1 : 0;
			block = isNull + 533;
		}
	}
}
