using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;

namespace GhostWriter
{
	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{
		// Security: the steps of this copy's component methods name members and types that no file declares,
		// so they are not built.
#if REPEATS_LEFT_OUT
		private static List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> ReadSByteDriveNotFoundException(ref int nextState, ref int exitState, ref int resumeState, Exception caughtException, ref List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> results, ref string source, ref string[] lines, ref object scope, ref string moduleName, ref Py.GILState gil, ref object pyModule, ref object pyNames, ref object pyItem, ref IEnumerator itemEnumerator, ref object pyMember, ref object pyDoc, ref string memberName, ref Dictionary<string, ValueTuple<string, string>> members, ref Regex pattern, ref IEnumerator matchEnumerator, ref string line, ref string prefix, ref string suffix, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> extraMembers, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int lineIndex, ref int column, ref object pyEnumerator, ref string name, ref string kind, ref bool isCallable, ref string signature, ref string docText, ref List<string> names, ref object pyDict, ref object pyKey, ref object pyValue, ref object pyType, ref List<string> attributes, ref object pyAttribute, ref object pyLocals, ref IEnumerator keyEnumerator, ref object pyEntry, ref int count, ref string typeName, ref bool isModule, ref string fullName, CodeIDEPythonComponent component)
		{
			// The step taken next depends only on whether the cached static field is already set.
			// Neither branch uses the result value, which stays default here.
			nextState = ((CodeIDEPythonComponent.ByteArrayDefinitionToTextBuffer.BaseDirectoryliveSessionList != null) ? 91 : 90);
			List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> result = default;
			return result;
		}

		private static bool BuiltinGuestsSidSponsorInfo(ref int nextState, ref int exitState, ref int resumeState, Exception caughtException, ref List<string> lines, ref object locals, ref string text, ref bool success, ref Exception error, string code, CodeIDEPythonComponent component)
		{
			// The success flag is returned as it stands, and exitState 0 ends the sequence.
			bool result = success;
			exitState = 0;
			return result;
		}

		private static string GetHashFromBlobIsCompleted(ref int nextState, ref int exitState, ref int resumeState, ref object pyObject, ref string text, CodeIDEPythonComponent component)
		{
			// This returns the stored result text of the component. The pyObject and text
			// arguments are not used.
			string result = component.RequestMinimumTimeZoneInfoResult;
			exitState = 0;
			return result;
		}

		private static List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> TypeInitializationExceptionHashSize(ref int nextState, ref int exitState, ref int resumeState, Exception caughtException, ref List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> results, ref string source, ref string[] lines, ref object scope, ref string moduleName, ref Py.GILState gil, ref object pyModule, ref object pyNames, ref object pyItem, ref IEnumerator itemEnumerator, ref object pyMember, ref object pyDoc, ref string memberName, ref Dictionary<string, ValueTuple<string, string>> members, ref Regex pattern, ref IEnumerator matchEnumerator, ref string line, ref string prefix, ref string suffix, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> extraMembers, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int lineIndex, ref int column, ref object pyEnumerator, ref string name, ref string kind, ref bool isCallable, ref string signature, ref string docText, ref List<string> names, ref object pyDict, ref object pyKey, ref object pyValue, ref object pyType, ref List<string> attributes, ref object pyAttribute, ref object pyLocals, ref IEnumerator keyEnumerator, ref object pyEntry, ref int count, ref string typeName, ref bool isModule, ref string fullName, CodeIDEPythonComponent component)
		{
			// This is the same cache check as above, on a different static field. A non-null value
			// goes on to 126, and null goes on to 125.
			nextState = ((CodeIDEPythonComponent.ByteArrayDefinitionToTextBuffer.CreateNodeToLongTimeString != null) ? 126 : 125);
			List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> result = default;
			return result;
		}

		private static void UpgradegetExceptionMessage(ref int nextState, ref int exitState, ref int resumeState, Exception caughtException, ref object inputs, ref List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputParams, ref List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputParams, ref object[] args, ref int inputIndex, ref int outputIndex, ref object gilHandle, ref Type valueType, ref object value, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo converter, ref object pyArg, ref Type targetType, ref object pyConverted, ref MethodInfo genericMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool success, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
		{
			// This moves to the next input parameter. When the index reaches the count of
			// component.NonCanonicalDataGetSystemTimeZones, the step leaves the input loop for
			// 238. Otherwise it goes back to 226. With 3 inputs, indices 0, 1 and 2 are handled,
			// and the loop exits when the index becomes 3.
			int num = inputIndex + 1;
			inputIndex = num;
			nextState = ((inputIndex >= component.NonCanonicalDataGetSystemTimeZones.Count) ? 238 : 226);
		}

		private static List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> ConcurrentExclusiveTaskSchedulerCompare(ref int nextState, ref int exitState, ref int resumeState, Exception caughtException, ref List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> results, ref string source, ref string[] lines, ref object scope, ref string moduleName, ref Py.GILState gil, ref object pyModule, ref object pyNames, ref object pyItem, ref IEnumerator itemEnumerator, ref object pyMember, ref object pyDoc, ref string memberName, ref Dictionary<string, ValueTuple<string, string>> members, ref Regex pattern, ref IEnumerator matchEnumerator, ref string line, ref string prefix, ref string suffix, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> extraMembers, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int lineIndex, ref int column, ref object pyEnumerator, ref string name, ref string kind, ref bool isCallable, ref string signature, ref string docText, ref List<string> names, ref object pyDict, ref object pyKey, ref object pyValue, ref object pyType, ref List<string> attributes, ref object pyAttribute, ref object pyLocals, ref IEnumerator keyEnumerator, ref object pyEntry, ref int count, ref string typeName, ref bool isModule, ref string fullName, CodeIDEPythonComponent component)
		{
			exitState = 5;
			resumeState = 199;
			List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> result = default;
			return result;
		}

		private static List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> getDeclaredNestedTypesdsetAsBstr(ref int nextState, ref int exitState, ref int resumeState, Exception caughtException, ref List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> results, ref string source, ref string[] lines, ref object scope, ref string moduleName, ref Py.GILState gil, ref object pyModule, ref object pyNames, ref object pyItem, ref IEnumerator itemEnumerator, ref object pyMember, ref object pyDoc, ref string memberName, ref Dictionary<string, ValueTuple<string, string>> members, ref Regex pattern, ref IEnumerator matchEnumerator, ref string line, ref string prefix, ref string suffix, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> extraMembers, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int lineIndex, ref int column, ref object pyEnumerator, ref string name, ref string kind, ref bool isCallable, ref string signature, ref string docText, ref List<string> names, ref object pyDict, ref object pyKey, ref object pyValue, ref object pyType, ref List<string> attributes, ref object pyAttribute, ref object pyLocals, ref IEnumerator keyEnumerator, ref object pyEntry, ref int count, ref string typeName, ref bool isModule, ref string fullName, CodeIDEPythonComponent component)
		{
			// This is the same cache check, on a third static field. The branch goes to 167 if it
			// is set and to 166 if it is null.
			nextState = ((CodeIDEPythonComponent.ByteArrayDefinitionToTextBuffer.CountersignatureToUnixTimeMilliseconds != null) ? 167 : 166);
			List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> result = default;
			return result;
		}

		private static void DependentOSMetadataEntryFieldIdHeaderVersionNumber(ref int nextState, ref int exitState, ref int resumeState, Exception caughtException, ref Task task, ref object locals, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception error, ref string message, CodeIDEPythonComponent component)
		{
			// The caught exception is kept both as caught and as error. The step at 218 then reads
			// error to report the failure.
			Exception ex = caughtException;
			caught = ex;
			Exception ex2 = caught;
			error = ex2;
			nextState = 218;
		}

		private static List<string> AceFlagsIAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGIGNOREVERSION(ref int nextState, ref int exitState, ref int resumeState, Exception caughtException, ref List<string> paths, ref bool found, ref string path, ref object locals, ref IEnumerator<string> enumerator, ref string current, ref string directory, ref string candidate)
		{
			nextState = 697;
			List<string> result = default;
			return result;
		}

		private static void LastCalledTypeStringHandleOnStack(ref int nextState, ref int exitState, ref int resumeState, Exception caughtException, ref object inputs, ref List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputParams, ref List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputParams, ref object[] args, ref int inputIndex, ref int outputIndex, ref object gilHandle, ref Type valueType, ref object value, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo converter, ref object pyArg, ref Type targetType, ref object pyConverted, ref MethodInfo genericMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool success, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
		{
			// This checks the Python result against the cached type in
			// DebuggerDisplayAttributesetCreate. A result that is an instance of that type goes to
			// 253. Any other result goes to 262. The check assumes result and the cached type are
			// both already set.
			nextState = ((!result.IsInstance(CodeIDEPythonComponent.DebuggerDisplayAttributesetCreate)) ? 262 : 253);
		}

		private static void getMonthDayPatternReflectionTypeInfo(ref int nextState, ref int exitState, ref int resumeState, Exception caughtException, ref object inputs, ref List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputParams, ref List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputParams, ref object[] args, ref int inputIndex, ref int outputIndex, ref object gilHandle, ref Type valueType, ref object value, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo converter, ref object pyArg, ref Type targetType, ref object pyConverted, ref MethodInfo genericMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool success, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
		{
			// This writes one unpacked result item to the output at resultIndex. The exit and
			// resume codes then bring control back into the loop at 259.
			component.CrossProcesssetJustification(access, resultIndex, item);
			exitState = 4;
			resumeState = 259;
		}

		private static void BestFitMappingAttributeReset(ref int nextState, ref int exitState, ref int resumeState, ref CodeIDEPythonComponent.getDeltaIsAutoLayout setup, ref object pyObject, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
		{
			// PythonHome is set from the chosen runtime before anything else is configured.
			// Python.NET reads this value when the engine starts up, so it must be assigned first.
			PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
			// An empty or null SysPath takes branch 552 and a set one takes branch 551. This keeps
			// an empty search path from being applied.
			nextState = ((string.IsNullOrEmpty(pyRuntimeInfo.SysPath)) ? 552 : 551);
		}

		private static string GenericReadBestFitMapping(ref int nextState, ref int exitState, ref int resumeState, ref object locals, ref string scriptText, ref Process process, ref Process startedProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string outputPath, CodeIDEPythonComponent component)
		{
			// This truncates the output file to zero length, so the next read cannot pick up text
			// from an earlier run. This step always returns an empty string.
			File.WriteAllText(outputPath, string.Empty);
			string result = string.Empty;
			exitState = 0;
			return result;
		}

		private static void getGenericTypeParametersDefineByValTStr(ref int nextState, ref int exitState, ref int resumeState, Exception caughtException, ref object gilHandle, ref ToolStripMenuItem runtimeMenu, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref ToolStripMenuItem runtimeItem, ref ToolStripMenuItem refreshItem, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator runtimeEnumerator, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.getResourceSetTypeIUnknownConstantAttribute closure, CodeIDEPythonComponent component, ToolStripDropDown menu)
		{
			// The runtime list enumerator is disposed before the menu build exits, whichever way
			// the loop ended.
			runtimeEnumerator.Dispose();
			exitState = 3;
		}

		private static void DebuggingFlagsProcessorCount(ref int nextState, ref int exitState, ref int resumeState, Exception caughtException, ref object inputs, ref List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputParams, ref List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputParams, ref object[] args, ref int inputIndex, ref int outputIndex, ref object gilHandle, ref Type valueType, ref object value, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo converter, ref object pyArg, ref Type targetType, ref object pyConverted, ref MethodInfo genericMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool success, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
		{
			// This moves to the next result item. The loop ends when resultIndex equals
			// resultCount, so a result count of zero would end the loop at once if the loop is
			// entered at 0.
			int num = resultIndex + 1;
			resultIndex = num;
			nextState = ((resultIndex >= resultCount) ? 261 : 254);
		}

		private static void SortedListEnumeratorReadLinesIterator(ref int nextState, ref int exitState, ref int resumeState)
		{
			// This resets all cached static state to its initial values. The Python runtime, the
			// cached type and the interpreter paths are cleared, and the readiness flag for this
			// solve is set to false.
			CodeIDEPythonComponent.GetCompareInfoIncludeSect = null;
			CodeIDEPythonComponent.pyRuntimeInfo = null;
			CodeIDEPythonComponent.DebuggerDisplayAttributesetCreate = null;
			CodeIDEPythonComponent.getCurrentEncodingNumberGroupSeparator = null;
			// This lock object is replaced with a new instance rather than set to null. Code that
			// locks on it must not hold a reference taken before this reset.
			CodeIDEPythonComponent.getHasValueIServerResponseChannelSinkStack = new object();
			CodeIDEPythonComponent.RequestOptionalEncodedArgument = null;
			CodeIDEPythonComponent.rhinoPyPath = null;
			CodeIDEPythonComponent.pyExePath = null;
			// This flag is set to false so that the next solve repeats the check that Python is
			// ready.
			CodeIDEPythonComponent.pythonReadyThisSolve = false;
			exitState = 0;
		}

		private static List<CodeIDEPythonComponent.PyRuntimeInfo> SetServerIdentitygetDefaultRequestSet(ref int nextState, ref int exitState, ref int resumeState, Exception caughtException, ref bool found, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string version, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string home, CodeIDEPythonComponent component)
		{
			nextState = 564;
			List<CodeIDEPythonComponent.PyRuntimeInfo> result = default;
			return result;
		}

		private static bool getUtcNowRestrictedCodeSid(ref int nextState, ref int exitState, ref int resumeState, Exception caughtException, ref string text, ref object locals, ref HashSet<string> seen, ref Properties.AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping settings, ref IEnumerator<string> enumerator, ref string current, ref string name, ref bool found, CodeIDEPythonComponent component)
		{
			exitState = 4;
			bool result = default;
			return result;
		}

		private static void YieldAwaiterParallelInvokeEnd(ref int nextState, ref int exitState, ref int resumeState, Exception caughtException, Process process)
		{
			// Kill ends the external process at once. If the process has already exited, Kill
			// throws InvalidOperationException, and the caller has to handle that.
			process.Kill();
			exitState = 3;
			resumeState = 303;
		}

		private static void getCultureInfogetRegisteredChannels(ref int nextState, ref int exitState, ref int resumeState, Exception caughtException, ref object inputs, ref List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputParams, ref List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputParams, ref object[] args, ref int inputIndex, ref int outputIndex, ref object gilHandle, ref Type valueType, ref object value, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo converter, ref object pyArg, ref Type targetType, ref object pyConverted, ref MethodInfo genericMethod, ref object[] convertArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool success, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
		{
			exitState = 4;
			resumeState = 272;
		}

		private static string FUNCFLAGFDEFAULTCOLLELEMFileMuiMapping(ref int nextState, ref int exitState, ref int resumeState, Exception caughtException, ref Process process, ref object locals, ref Regex pattern, ref IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string found, ref IDisposable disposable)
		{
			// Only the file name part is tested against the pattern, so matching does not depend
			// on the directory where the file was found.
			string name = Path.GetFileName(filePath);
			fileName = name;
			// A file whose name does not match is skipped through 608. A match goes on to 607.
			nextState = ((!pattern.IsMatch(fileName)) ? 608 : 607);
			string result = default;
			return result;
		}

		private static bool IDescriptionMetadataEntryTryGetSwitchOverride(ref int nextState, ref int exitState, ref int resumeState, Exception caughtException, ref object locals, ref byte[] data, ref CodeIDEPythonComponent.AssemblyNameOff settings, ref Version version, ref int length, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
		{
			// The settings read from the reader are stored on the component before the step
			// resumes at 482.
			component.AppendCharAllowBraces = settings;
			exitState = 4;
			resumeState = 482;
			bool result = default;
			return result;
		}

		private static bool KeyDerivationFunctiongetCounterSetSection(ref int nextState, ref int exitState, ref int resumeState, Exception caughtException, ref string text, ref object locals, ref HashSet<string> seen, ref Properties.AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping settings, ref IEnumerator<string> enumerator, ref string current, ref string name, ref bool found, CodeIDEPythonComponent component)
		{
			// A null enumerator skips the loop and goes to 509, so a missing sequence counts as
			// empty.
			nextState = ((enumerator != null) ? 508 : 509);
			bool result = default;
			return result;
		}
#endif

		private sealed partial class OutOfMemoryExceptionRsaKeyExchange : CodeIDEBaseComponent.GHVScodeCSComponentAttribute
		{
			private static void KeepAliveWarning(ref int nextState, ref int exitState, ref int resumeState, Exception caughtException, CodeIDEPythonComponent.OutOfMemoryExceptionRsaKeyExchange attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
			{
				// This sets Bounds back to the rectangle saved right after Layout. The node then
				// renders at its laid-out size, without the extra height.
				attributes.Bounds = attributes.RemotingXmlConfigFileDataAddIdentity;
				nextState = 3;
			}

			private static void IReflectDNNd(ref int nextState, ref int exitState, ref int resumeState, Exception caughtException, CodeIDEPythonComponent.OutOfMemoryExceptionRsaKeyExchange attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
			{
				exitState = 0;
			}

			private static void StartupChunkNumber(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent.OutOfMemoryExceptionRsaKeyExchange attributes)
			{
				attributes.Layout();
				// The Layout bounds are saved before Bounds is overwritten below. Other steps in
				// this class restore Bounds from this saved rectangle.
				attributes.RemotingXmlConfigFileDataAddIdentity = attributes.Bounds;
				// The extended bounds keep the left, top and right edges from Layout and push only
				// the bottom edge down by getUnderlyingFieldMaximumAge. For example, a layout of
				// top 10 and bottom 60 with an extra 40 gives a bottom of 100. The extra height is
				// fixed by that static value, not by the node content.
				attributes.ICustomDebuggerNotificationCustomAttributeFormatException = RectangleF.FromLTRB(attributes.RemotingXmlConfigFileDataAddIdentity.Left, attributes.RemotingXmlConfigFileDataAddIdentity.Top, attributes.RemotingXmlConfigFileDataAddIdentity.Right, attributes.RemotingXmlConfigFileDataAddIdentity.Bottom + CodeIDEPythonComponent.getUnderlyingFieldMaximumAge);
				// From here on, anything that reads Bounds sees the taller rectangle, including
				// hit testing and wire anchoring that use the node's bounds.
				attributes.Bounds = attributes.ICustomDebuggerNotificationCustomAttributeFormatException;
				exitState = 0;
			}

			private static void GetDirectoriesTimeoutException(ref int nextState, ref int exitState, ref int resumeState, Exception caughtException, CodeIDEPythonComponent.OutOfMemoryExceptionRsaKeyExchange attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
			{
				// This sets Bounds back to the extended rectangle so that the enlarged area stays
				// in effect for the next step.
				attributes.Bounds = attributes.ICustomDebuggerNotificationCustomAttributeFormatException;
				exitState = 6;
			}

			private static void GetAllFuncCustDatacDisplayClass(ref int nextState, ref int exitState, ref int resumeState, Exception caughtException, CodeIDEPythonComponent.OutOfMemoryExceptionRsaKeyExchange attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
			{
				// Render draws from whatever Bounds holds when it is called, so the steps that set
				// Bounds must run before this one.
				attributes.Render(canvas, graphics, channel);
				exitState = 8;
				resumeState = 5;
			}

			/// <summary>
			/// The static constructor runs once per AppDomain, before any member of this type is
			/// first used.
			/// </summary>
			static OutOfMemoryExceptionRsaKeyExchange()
			{
				CodeIDEPythonComponent.OutOfMemoryExceptionRsaKeyExchange.RevertDenySerializationInfo();
			}
		}

		// Security: this copy's PyRuntimeInfo part repeats the kept one
		// (src/CodeIDEPythonComponent.PyRuntimeInfo.cs), so it is not built.
#if REPEATS_LEFT_OUT
		public partial class PyRuntimeInfo
		{
			/// <summary>
			/// This is an accessor for a PyRuntimeInfo field. The get and set pairs in this class
			/// only read or write one field each.
			/// </summary>
			private static string TypeConstructorNameUnicodeEncoding(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info)
			{
				string result = info.ContractArgumentValidatorAttributeClearCachedData;
				exitState = 0;
				return result;
			}

			private static string InContingentProperties(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info)
			{
				string result = info.CancellationTokenGetAbbreviatedEraName;
				// This getter sets exitState to 0, like the other getters.
				exitState = 0;
				return result;
			}

			private static string FFreeHString(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info)
			{
				string result = info.DeploymentMetadataDeploymentProviderCodebaseRemotePropertyHolderAttribute;
				exitState = 0;
				return result;
			}

			private static string NowDebuggerVisualizerAttribute(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info)
			{
				string result = info.IncreaseQuotaNIname;
				exitState = 0;
				return result;
			}

			private static void GetEndComSlotITokenReader(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info, bool value)
			{
				info.getNInameTYPEFLAGFHIDDEN = value;
				exitState = 0;
			}

			private static string ServerCallbackProfileSingleProcess(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info)
			{
				string result = info.CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDgetAccessControlType;
				exitState = 0;
				return result;
			}

			private static void DllNotFoundExceptionTryPeek(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
			{
				info.IncreaseQuotaNIname = value;
				exitState = 0;
			}

			private static string LSATRANSLATEDNAMEDirectorySeparatorChar(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info)
			{
				string result = info.setLatencyModeStrict;
				exitState = 0;
				return result;
			}

			private static void getProxyTypeNameTYPEFLAGFAPPOBJECT(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
			{
				info.DeploymentMetadataDeploymentProviderCodebaseRemotePropertyHolderAttribute = value;
				exitState = 0;
			}

			private static void BindToTypesetAsBool(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
			{
				info.GetResourceStringUserDatagetDefaultBinder = value;
				exitState = 0;
			}

			private static void getAttributesRandomNumberGenerator(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
			{
				info.setLatencyModeStrict = value;
				exitState = 0;
			}

			private static string NetCoregetLargeObjectHeapCompactionMode(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info)
			{
				string result = info.PARAMFLAGFHASDEFAULTDirectoryString;
				exitState = 0;
				return result;
			}

			private static string setDemandedEventTagsMask(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info)
			{
				string result = info.LocalApplicationDataTypeInformation;
				exitState = 0;
				return result;
			}

			private static void ContextAttributegetIdentities(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
			{
				info.LocalApplicationDataTypeInformation = value;
				exitState = 0;
			}

			private static void AssemblyAttributesGoHereSMNumTimesep(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
			{
				info.ContractArgumentValidatorAttributeClearCachedData = value;
				exitState = 0;
			}

			private static void SessionMaskSafeProcessHandle(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
			{
				info.CancellationTokenGetAbbreviatedEraName = value;
				exitState = 0;
			}

			private static bool MDCryptoServiceProviderSucceeded(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info)
			{
				bool result = info.getNInameTYPEFLAGFHIDDEN;
				exitState = 0;
				return result;
			}

			private static void UnwrapGetSatelliteAssembly(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
			{
				info.CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDgetAccessControlType = value;
				exitState = 0;
			}

			private static string GetRegistrableTypesInAssemblyIStream(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info)
			{
				string result = info.GetResourceStringUserDatagetDefaultBinder;
				exitState = 0;
				return result;
			}

			private static void TargetedPatchBandResourceManagerStreamFound(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
			{
				info.PARAMFLAGFHASDEFAULTDirectoryString = value;
				exitState = 0;
			}

			static PyRuntimeInfo()
			{
				CodeIDEPythonComponent.PyRuntimeInfo.AppDomainPauseManagerHResultExceptionMarshaler();
			}
		}
#endif

		private sealed partial class AssemblyNameOff
		{
			private static string CallElementCachedData(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent.AssemblyNameOff settings)
			{
				string result = settings.IFileAssociationEntrysetNegativeSign;
				exitState = 0;
				return result;
			}

			private static void GetTypesKeyValuePair(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent.AssemblyNameOff settings, string value)
			{
				settings.IFileAssociationEntrysetNegativeSign = value;
				exitState = 0;
			}

			private static void threadLocalsIsComObject(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent.AssemblyNameOff settings, string value)
			{
				settings.BackgroundYellowUtfString = value;
				exitState = 0;
			}

			private static string getDoNotAddrOfCspParentWindowHandleCapture(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent.AssemblyNameOff settings)
			{
				string result = settings.BackgroundYellowUtfString;
				// This getter also sets exitState to 0, like its sibling accessors.
				exitState = 0;
				return result;
			}

			static AssemblyNameOff()
			{
				CodeIDEPythonComponent.AssemblyNameOff.StaticIndexRangePartitionerForArraygetDayOfWeek();
			}
		}

		private sealed partial class getDeltaIsAutoLayout
		{
			private static CodeIDEPythonComponent.PyRuntimeInfo FuncTotalSeconds(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent.getDeltaIsAutoLayout setup)
			{
				// This returns the runtime stored on the setup object, without a copy.
				CodeIDEPythonComponent.PyRuntimeInfo pyRuntimeInfo = setup.SetAddOnMethodgetPaths;
				exitState = 0;
				return pyRuntimeInfo;
			}

			private static Tuple<GH_RuntimeMessageLevel, string> LockRegionDriveInfo(ref int nextState, ref int exitState, ref int resumeState, CodeIDEPythonComponent.getDeltaIsAutoLayout setup)
			{
				// This returns the stored pair of message level and message text as it stands. The
				// value may be null if nothing was set.
				Tuple<GH_RuntimeMessageLevel, string> message = setup.ClaimsPrincipalSelectorNestedFamANDAssem;
				exitState = 0;
				return message;
			}

			static getDeltaIsAutoLayout()
			{
				CodeIDEPythonComponent.getDeltaIsAutoLayout.TraceServicePackMinor();
			}
		}

		[Serializable]
		private sealed class SignIgnoreWhiteSpaces
		{
			private static bool TryPopRangeGUIDSXSINSTALLREFERENCESCHEMEOPAQUESTRING(ref int nextState, ref int exitState, ref int resumeState, ref object pyObject, MethodInfo method)
			{
				// Only methods with exactly two parameters take branch 9. All others go to branch
				// 12.
				nextState = ((method.GetParameters().Length == 2) ? 9 : 12);
				bool result = default;
				return result;
			}

			private static bool RegistryPermissionTYPEFLAGFLICENSED(ref int nextState, ref int exitState, ref int resumeState, ref object pyObject, MethodInfo method)
			{
				// This always reports false. The pyObject and method arguments are not read.
				bool result = false;
				exitState = 0;
				return result;
			}
		}
	}
}
