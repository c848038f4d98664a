/*
 * A set of single-step helpers for a state machine inside the Python component. Each step receives
 * the machine's locals by reference, does one small piece of work, and writes the next state
 * number or a status code back into a ref int. The work includes advancing loop indexes and
 * choosing whether to loop again, copying regex groups into a dictionary, splitting text into
 * lowercased lines, releasing the Python GIL or another disposable, starting a task and checking
 * whether it finished, and clearing fields on the component. Because every local travels by
 * reference, a value one step writes is what the next step reads. Most steps return a default
 * value; the steps that hand back a collected list or dictionary return it and write 0 into the
 * second ref int.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using BindDefinitionsSeparatorTokenMask = System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask;

namespace GhostWriter
{
	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Disposes the held disposable and writes 3 into the second ref int. It leaves the first
		/// state int unchanged and returns a default, which is null for this list type.
		/// </summary>
		private static List<BindDefinitionsSeparatorTokenMask> setNewLineCryptoKeySecurity(ref int setPidRootAnnotationClass, ref int writeExceptionSecurityLogOff, ref int count, Exception ex, ref List<BindDefinitionsSeparatorTokenMask> list, ref string rootTypeEqualToRootEntityTypeDesignerSerializationModeDelegate, ref string?[] array, ref object userNewPathReplacedIndex, ref string molRing, ref Py.GILState gILStateSlotCommunicationArraySimpleType, ref object item, ref object dynamicControl, ref object consumer, ref IEnumerator? enumerator, ref object value, ref object operation, ref string token, ref Dictionary<string, (string, string)>? dictionary, ref Regex? optimizedVectorPatternSuppressTopLevelDocument, ref IEnumerator? enumerator2, ref string text, ref string mvidValue, ref string path, ref IDisposable? disposable, ref Dictionary<string, (string, string)>? result, ref bool isPython, ref string[]? array2, ref int num, ref string text2, ref Match match, ref int num2, ref int num3, ref int num4, ref int num5, ref object tool, ref string diagnosticMessage, ref string fallbackNote, ref bool hasValidTopRuntime, ref string authoritativeCommandKind, ref string authoritativeReason, ref List<string>? list2, ref object toString, ref object value2, ref object supportedModes, ref object residentPythonCandidatesElement, ref List<string> list3, ref object scriptToken, ref object isInstalled, ref IEnumerator? enumerator3, ref object file, ref int num6, ref string residentPythonCandidatesScript, ref bool inputKept, ref string residentPythonCandidatesCommand, CodeIDEPythonComponent codeIDEPythonComponent)
		{
			// The null-forgiving operator only silences the compiler. If disposable is null at run
			// time, this throws NullReferenceException before the status code is written, so it
			// must be set beforehand.
			disposable!.Dispose();
			writeExceptionSecurityLogOff = 3;
			return default(List<BindDefinitionsSeparatorTokenMask>);
		}

		/// <summary>
		/// Loads a list of strings for path, stores it in the caller's list through the ref, and
		/// branches on whether it is empty. The bool result is always false; the outcome is carried
		/// in list and the first ref int.
		/// </summary>
		private static bool getLengthInvalidOperationEmptyQueue(ref int nameCreateLi, ref int getBlockContentEnum, ref int itemSMagentaKnownTasksKR, Exception ex, ref List<string> list, ref object code, ref string item, ref bool isRegistered, ref Exception foundMatchedLog, string path, CodeIDEPythonComponent codeIDEPythonComponent)
		{
			List<string> list2 = ResourceManagerCreatingResourceSetsetInvocationList(path);
			list = list2;
			// An empty list goes to state 386 and any entries go to 387. For example, a result
			// with three entries selects 387.
			nameCreateLi = ((list.Count == 0) ? 386 : 387);
			return default(bool);
		}

		/// <summary>
		/// Releases the Python GIL state held in the ref parameter and writes 4 into the second ref
		/// int, which is named file here. It returns false and leaves the first ref int untouched.
		/// </summary>
		private static bool GetEventssetSecurityIdentifier(ref int writeExceptionSecurityLogOff, ref int file, ref int variable, Exception ex, ref object item, ref byte[] bytesKnownTasksStart, ref MaxSizegetIsIn value, ref Version version, ref int index, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gILStateSlotCommunicationArraySimpleType, ref PyModule module, ref RhinoDoc doc, ref GH_Document document, ref PyObject m, ref Exception foundMatchedLog, CodeIDEPythonComponent codeIDEPythonComponent, GH_IReader reader)
		{
			// Disposing a pythonnet Py.GILState releases the GIL this thread acquired. After this
			// call, Python objects such as module or m must not be used on this thread until the
			// GIL is acquired again.
			gILStateSlotCommunicationArraySimpleType.Dispose();
			file = 4;
			return default(bool);
		}

		/// <summary>
		/// Writes status 3 into the second ref int and does nothing else. It neither advances an
		/// index nor changes the first state int, so the machine keeps its current state number.
		/// </summary>
		private static List<BindDefinitionsSeparatorTokenMask> BaseOctetNever(ref int setPidRootAnnotationClass, ref int writeExceptionSecurityLogOff, ref int count, Exception ex, ref List<BindDefinitionsSeparatorTokenMask> list, ref string rootTypeEqualToRootEntityTypeDesignerSerializationModeDelegate, ref string?[] array, ref object userNewPathReplacedIndex, ref string molRing, ref Py.GILState gILStateSlotCommunicationArraySimpleType, ref object item, ref object dynamicControl, ref object consumer, ref IEnumerator? enumerator, ref object value, ref object operation, ref string token, ref Dictionary<string, (string, string)>? dictionary, ref Regex? optimizedVectorPatternSuppressTopLevelDocument, ref IEnumerator? enumerator2, ref string text, ref string mvidValue, ref string path, ref IDisposable? disposable, ref Dictionary<string, (string, string)>? result, ref bool isPython, ref string[]? array2, ref int num, ref string text2, ref Match match, ref int num2, ref int num3, ref int num4, ref int num5, ref object tool, ref string diagnosticMessage, ref string fallbackNote, ref bool hasValidTopRuntime, ref string authoritativeCommandKind, ref string authoritativeReason, ref List<string>? list2, ref object toString, ref object value2, ref object supportedModes, ref object residentPythonCandidatesElement, ref List<string> list3, ref object scriptToken, ref object isInstalled, ref IEnumerator? enumerator3, ref object file, ref int num6, ref string residentPythonCandidatesScript, ref bool inputKept, ref string residentPythonCandidatesCommand, CodeIDEPythonComponent codeIDEPythonComponent)
		{
			writeExceptionSecurityLogOff = 3;
			return default(List<BindDefinitionsSeparatorTokenMask>);
		}

		/// <summary>
		/// Tail of a loop over array2: it advances num and chooses between repeating the body at 85
		/// and leaving at 92. It follows the same rule as the step declared after the regex
		/// dictionary store.
		/// </summary>
		private static List<BindDefinitionsSeparatorTokenMask> getIsFullyTrustedLOADFROM(ref int setPidRootAnnotationClass, ref int writeExceptionSecurityLogOff, ref int count, Exception ex, ref List<BindDefinitionsSeparatorTokenMask> list, ref string rootTypeEqualToRootEntityTypeDesignerSerializationModeDelegate, ref string?[] array, ref object userNewPathReplacedIndex, ref string molRing, ref Py.GILState gILStateSlotCommunicationArraySimpleType, ref object item, ref object dynamicControl, ref object consumer, ref IEnumerator? enumerator, ref object value, ref object operation, ref string token, ref Dictionary<string, (string, string)>? dictionary, ref Regex? optimizedVectorPatternSuppressTopLevelDocument, ref IEnumerator? enumerator2, ref string text, ref string mvidValue, ref string path, ref IDisposable? disposable, ref Dictionary<string, (string, string)>? result, ref bool isPython, ref string[]? array2, ref int num, ref string text2, ref Match match, ref int num2, ref int num3, ref int num4, ref int num5, ref object tool, ref string diagnosticMessage, ref string fallbackNote, ref bool hasValidTopRuntime, ref string authoritativeCommandKind, ref string authoritativeReason, ref List<string>? list2, ref object toString, ref object value2, ref object supportedModes, ref object residentPythonCandidatesElement, ref List<string> list3, ref object scriptToken, ref object isInstalled, ref IEnumerator? enumerator3, ref object file, ref int num6, ref string residentPythonCandidatesScript, ref bool inputKept, ref string residentPythonCandidatesCommand, CodeIDEPythonComponent codeIDEPythonComponent)
		{
			int setPidRootAnnotationClass2 = num + 1;
			num = setPidRootAnnotationClass2;
			// The bound is checked after incrementing. If array2 has length 3 and num was 2, num
			// becomes 3, the test 3 < 3 fails, and the state becomes 92. array2 must not be null
			// at this point.
			setPidRootAnnotationClass = ((num < array2!.Length) ? 85 : 92);
			return default(List<BindDefinitionsSeparatorTokenMask>);
		}

		/// <summary>
		/// Copies the Python executable path from the current runtime info into pyExePath. Both are
		/// static members reached without the instance. It then sets nextState to 0 and leaves
		/// state unchanged.
		/// </summary>
		private static void CheckSubKeyCreatePermissionRegisterObjectParam(ref int state, ref int nextState, ref int count, ref MoveDXDSN runtimeSelection, ref object item, CodeIDEPythonComponent codeIDEPythonComponent)
		{
			// pyRuntimeInfo must be non-null here; otherwise reading PythonExe throws before
			// nextState is written.
			pyExePath = pyRuntimeInfo.PythonExe;
			nextState = 0;
		}

		/// <summary>
		/// Loop tail over an unsigned index: it advances index and picks 588 to continue or 599 to
		/// stop. With length 4, an index of 3 becomes 4, 4 &lt; 4 is false, and the state becomes
		/// 599. When length is 0, any incremented index also leads to 599.
		/// </summary>
		private static string SignatureAlgorithmGetGenericTypeDefinition(ref int state, ref int nextState, ref int count, Exception ex, ref uint length, ref uint index, ref IntPtr handle, ref string text, ref string text2, ref object item, ref string text3)
		{
			uint nextIndex = index + 1u;
			index = nextIndex;
			state = ((index < length) ? 588 : 599);
			return default(string);
		}

		/// <summary>
		/// Wraps the runtime held in selected into a new MoveDXDSN whose second argument is null.
		/// It sets nextState to 0 and returns that selection, without checking selected for null.
		/// </summary>
		private static MoveDXDSN GetLastWriteTimeUtcEnvironmentStringExpressionSet(ref int state, ref int nextState, ref int count, ref GetRootObjectFilterOffset filter, ref List<PyRuntimeInfo> runtimes, ref object item, ref PyRuntimeInfo selected, ref PyRuntimeInfo candidate, ref PyRuntimeInfo current, ref string text, MaxSizegetIsIn mode, CodeIDEPythonComponent codeIDEPythonComponent)
		{
			MoveDXDSN selection = new MoveDXDSN(selected, null);
			nextState = 0;
			return selection;
		}

		/// <summary>
		/// Branches on a static member of PrecannedResourceCMSFILEFLAG: 169 when it is null and 170
		/// otherwise. The returned list is always the default value.
		/// </summary>
		private static List<BindDefinitionsSeparatorTokenMask> setRestrictedMemberAccesssetContext(ref int setPidRootAnnotationClass, ref int writeExceptionSecurityLogOff, ref int count, Exception ex, ref List<BindDefinitionsSeparatorTokenMask> list, ref string rootTypeEqualToRootEntityTypeDesignerSerializationModeDelegate, ref string?[] array, ref object userNewPathReplacedIndex, ref string molRing, ref Py.GILState gILStateSlotCommunicationArraySimpleType, ref object item, ref object dynamicControl, ref object consumer, ref IEnumerator? enumerator, ref object value, ref object operation, ref string token, ref Dictionary<string, (string, string)>? dictionary, ref Regex? optimizedVectorPatternSuppressTopLevelDocument, ref IEnumerator? enumerator2, ref string text, ref string mvidValue, ref string path, ref IDisposable? disposable, ref Dictionary<string, (string, string)>? result, ref bool isPython, ref string[]? array2, ref int num, ref string text2, ref Match match, ref int num2, ref int num3, ref int num4, ref int num5, ref object tool, ref string diagnosticMessage, ref string fallbackNote, ref bool hasValidTopRuntime, ref string authoritativeCommandKind, ref string authoritativeReason, ref List<string>? list2, ref object toString, ref object value2, ref object supportedModes, ref object residentPythonCandidatesElement, ref List<string> list3, ref object scriptToken, ref object isInstalled, ref IEnumerator? enumerator3, ref object file, ref int num6, ref string residentPythonCandidatesScript, ref bool inputKept, ref string residentPythonCandidatesCommand, CodeIDEPythonComponent codeIDEPythonComponent)
		{
			setPidRootAnnotationClass = ((PrecannedResourceCMSFILEFLAG.ControlDomainPolicygetAMDesignator == null) ? 169 : 170);
			return default(List<BindDefinitionsSeparatorTokenMask>);
		}

		/// <summary>
		/// Starts the component's MatchAnyKeywordIMessage task and keeps it in the ref task so
		/// later states can reach it. It then chooses the next state from whether the task has
		/// already finished.
		/// </summary>
		private static void TransformNamesToLocalTime(ref int setPidRootAnnotationClass, ref int writeExceptionSecurityLogOff, ref int count, Exception ex, ref Task task, ref object item, ref TaskAwaiter awaiter, ref Py.GILState gILStateSlotCommunicationArraySimpleType, ref Exception foundMatchedLog, ref Exception nullInput, ref string text, CodeIDEPythonComponent codeIDEPythonComponent)
		{
			Task pendingTask = codeIDEPythonComponent.MatchAnyKeywordIMessage();
			task = pendingTask;
			// Task.IsCompleted is true for a task that ran to completion, faulted or was canceled,
			// so 209 covers all three cases. Only a task that is still pending routes to 208.
			setPidRootAnnotationClass = (task.IsCompleted ? 209 : 208);
		}

		/// <summary>
		/// Records the current regex match in the result dictionary, then runs the same
		/// increment-and-test loop tail over array2 used by the step declared just above the
		/// MoveDXDSN runtime step.
		/// </summary>
		private static List<BindDefinitionsSeparatorTokenMask> setCursorSizeTaskWrapperAsyncResult(ref int setPidRootAnnotationClass, ref int writeExceptionSecurityLogOff, ref int count, Exception ex, ref List<BindDefinitionsSeparatorTokenMask> list, ref string rootTypeEqualToRootEntityTypeDesignerSerializationModeDelegate, ref string?[] array, ref object userNewPathReplacedIndex, ref string molRing, ref Py.GILState gILStateSlotCommunicationArraySimpleType, ref object item, ref object dynamicControl, ref object consumer, ref IEnumerator? enumerator, ref object value, ref object operation, ref string token, ref Dictionary<string, (string, string)>? dictionary, ref Regex? optimizedVectorPatternSuppressTopLevelDocument, ref IEnumerator? enumerator2, ref string text, ref string mvidValue, ref string path, ref IDisposable? disposable, ref Dictionary<string, (string, string)>? result, ref bool isPython, ref string[]? array2, ref int num, ref string text2, ref Match match, ref int num2, ref int num3, ref int num4, ref int num5, ref object tool, ref string diagnosticMessage, ref string fallbackNote, ref bool hasValidTopRuntime, ref string authoritativeCommandKind, ref string authoritativeReason, ref List<string>? list2, ref object toString, ref object value2, ref object supportedModes, ref object residentPythonCandidatesElement, ref List<string> list3, ref object scriptToken, ref object isInstalled, ref IEnumerator? enumerator3, ref object file, ref int num6, ref string residentPythonCandidatesScript, ref bool inputKept, ref string residentPythonCandidatesCommand, CodeIDEPythonComponent codeIDEPythonComponent)
		{
			// Group 1 is the key and groups 2 and 3 form the value pair. Two lines that yield the
			// same group 1 text keep the later entry. A group that did not participate gives an empty string.
			result![match.Groups[1].Value] = (match.Groups[2].Value, match.Groups[3].Value);
			// The store happens before the index advances, so the entry for the current element is
			// written even when this is the last iteration and the state then leaves the loop at
			// 92.
			int setPidRootAnnotationClass2 = num + 1;
			num = setPidRootAnnotationClass2;
			// With array2 of length 5 and num moving from 1 to 2, 2 < 5 holds and the state
			// returns to 85 for the next element.
			setPidRootAnnotationClass = ((num < array2!.Length) ? 85 : 92);
			return default(List<BindDefinitionsSeparatorTokenMask>);
		}

		/// <summary>
		/// Writes file into slot num2 of the object array isInstalled, then moves to state 238.
		/// </summary>
		private static void AlreadyInstalledIDefinitionAppId(ref int setPidRootAnnotationClass, ref int writeExceptionSecurityLogOff, ref int count, Exception ex, ref object item, ref List<BindDefinitionsSeparatorTokenMask> list, ref List<BindDefinitionsSeparatorTokenMask> list2, ref object[] isInstalled, ref int num, ref int num2, ref object file, ref Type type, ref object item2, ref MethodInfo method, ref object[] x, ref MethodInfo method2, ref object token, ref Type type2, ref object item3, ref MethodInfo method3, ref object[] isInstalled2, ref Py.GILState gILStateSlotCommunicationArraySimpleType, ref List<PyObject> pyObjList, ref PyDict pyDict, ref int num3, ref bool writeBack, ref PyTuple pyTuple, ref PyObject item4, ref PyTuple list3, ref int num4, ref int num5, ref PyObject moduleMirror, ref PythonException exception, ref Exception foundMatchedLog, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess DA)
		{
			// num2 must lie within isInstalled's bounds. An index equal to the array length throws
			// IndexOutOfRangeException, and the state is then never updated.
			isInstalled[num2] = file;
			setPidRootAnnotationClass = 238;
		}

		private static string? RegisterObjectSystemAuditCallback(ref int setPidRootAnnotationClass, ref int writeExceptionSecurityLogOff, ref int count, Exception ex, ref Process process, ref object destination, ref Regex regex, ref IEnumerator enumerator, ref string text, ref string text2, ref string text3, ref string text4, ref string text5, ref string? result, ref IDisposable disposable)
		{
			string? value = result;
			text5 = value!;
			writeExceptionSecurityLogOff = 4;
			count = 684;
			return default(string);
		}

		/// <summary>
		/// Only moves the machine to state 242; no other ref value is touched.
		/// </summary>
		private static void ReflectionTypeInfoArgRankMultiDimNotSupported(ref int setPidRootAnnotationClass, ref int writeExceptionSecurityLogOff, ref int count, Exception ex, ref object item, ref List<BindDefinitionsSeparatorTokenMask> list, ref List<BindDefinitionsSeparatorTokenMask> list2, ref object[] isInstalled, ref int num, ref int num2, ref object file, ref Type type, ref object item2, ref MethodInfo method, ref object[] x, ref MethodInfo method2, ref object token, ref Type type2, ref object item3, ref MethodInfo method3, ref object[] isInstalled2, ref Py.GILState gILStateSlotCommunicationArraySimpleType, ref List<PyObject> pyObjList, ref PyDict pyDict, ref int num3, ref bool writeBack, ref PyTuple pyTuple, ref PyObject item4, ref PyTuple list3, ref int num4, ref int num5, ref PyObject moduleMirror, ref PythonException exception, ref Exception foundMatchedLog, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess DA)
		{
			setPidRootAnnotationClass = 242;
		}

		/// <summary>
		/// Turns a block of text, passed in the parameter named filePath, into a list of entries.
		/// It splits the text into lines, lowercases them with the invariant culture, drops blank
		/// lines and drops lines whose first character is a hyphen. Writes 0 into the second ref
		/// int.
		/// </summary>
		private static List<string>? setMayLeakOnAbortgetMajorVersion(ref int initializeFromSafeArrayBinding, ref int writeExceptionSecurityLogOff, ref int count, ref object? obj, string filePath)
		{
			// Because "\r\n" is listed first, a Windows line break is consumed whole and leaves no
			// stray carriage return. A lone "\r" is not a separator, so it stays inside the line
			// text.
			string[] separators = new string[2] { "\r\n", "\n" };
			// Lines are not trimmed. "  -x" keeps its leading spaces, does not start with "-", and
			// is kept; "-x" is removed. For example, "Abc\r\n\n-x\nDef" yields ["abc", "def"].
			IEnumerable<string> source = filePath.Split(separators, StringSplitOptions.None)
				.Select((string s) => s.ToLowerInvariant())
				.Where((string p) => !string.IsNullOrWhiteSpace(p))
				.Where((string p) => !p.StartsWith("-", StringComparison.OrdinalIgnoreCase));
			// ToList runs the lazy query once and always returns a list, possibly empty, so the
			// nullable return type is never null on this path. A null filePath would already have
			// thrown at Split.
			List<string> result = source.ToList();
			writeExceptionSecurityLogOff = 0;
			return result;
		}

		/// <summary>
		/// Writes status 4 into the second ref int and 279 into count, leaving the first state int
		/// unchanged.
		/// </summary>
		private static void WaitDelegateHaveMinute(ref int setPidRootAnnotationClass, ref int writeExceptionSecurityLogOff, ref int count, Exception ex, ref object item, ref List<BindDefinitionsSeparatorTokenMask> list, ref List<BindDefinitionsSeparatorTokenMask> list2, ref object[] isInstalled, ref int num, ref int num2, ref object file, ref Type type, ref object item2, ref MethodInfo method, ref object[] x, ref MethodInfo method2, ref object token, ref Type type2, ref object item3, ref MethodInfo method3, ref object[] isInstalled2, ref Py.GILState gILStateSlotCommunicationArraySimpleType, ref List<PyObject> pyObjList, ref PyDict pyDict, ref int num3, ref bool writeBack, ref PyTuple pyTuple, ref PyObject item4, ref PyTuple list3, ref int num4, ref int num5, ref PyObject moduleMirror, ref PythonException exception, ref Exception foundMatchedLog, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess DA)
		{
			writeExceptionSecurityLogOff = 4;
			count = 279;
		}

		/// <summary>
		/// Branches on whether the component has script code: 21 when ScriptCode is not null and 22
		/// otherwise. An empty string is not null, so empty script text still routes to 21.
		/// </summary>
		private static void charLenWindowClassHostDll(ref int setPidRootAnnotationClass, ref int writeExceptionSecurityLogOff, ref int count, ref object s, ref string path, ref string rootDescription, ref string input, ref string features, ref string keywordGroup, ref string searchDir, ref string op, ref string noSep, ref string linpack, ref string pbbr, ref string f, ref string NolleLines, ref string submit, ref string nbtIsWorkgroup, ref string zs, ref string s2, ref string s3, string source, string wrapper, CodeIDEPythonComponent codeIDEPythonComponent)
		{
			setPidRootAnnotationClass = ((codeIDEPythonComponent.ScriptCode != null) ? 21 : 22);
		}

		/// <summary>
		/// Loop tail over list using num3 as the index: 245 repeats the body and 251 leaves the
		/// loop.
		/// </summary>
		private static void EnabledForETWgetMajorVersion(ref int setPidRootAnnotationClass, ref int writeExceptionSecurityLogOff, ref int count, Exception ex, ref object item, ref List<BindDefinitionsSeparatorTokenMask> list, ref List<BindDefinitionsSeparatorTokenMask> list2, ref object[] isInstalled, ref int num, ref int num2, ref object file, ref Type type, ref object item2, ref MethodInfo method, ref object[] x, ref MethodInfo method2, ref object token, ref Type type2, ref object item3, ref MethodInfo method3, ref object[] isInstalled2, ref Py.GILState gILStateSlotCommunicationArraySimpleType, ref List<PyObject> pyObjList, ref PyDict pyDict, ref int num3, ref bool writeBack, ref PyTuple pyTuple, ref PyObject item4, ref PyTuple list3, ref int num4, ref int num5, ref PyObject moduleMirror, ref PythonException exception, ref Exception foundMatchedLog, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess DA)
		{
			int setPidRootAnnotationClass2 = num3 + 1;
			num3 = setPidRootAnnotationClass2;
			// With list.Count of 2 and num3 moving from 0 to 1, 1 < 2 holds and the state becomes
			// 245. The next pass moves num3 to 2 and exits to 251. An empty list exits at the
			// first check after any increment.
			setPidRootAnnotationClass = ((num3 < list.Count) ? 245 : 251);
		}

		/// <summary>
		/// Finishing step that returns the list accumulated in the ref parameter. The caller
		/// receives the same list object, not a copy, and 0 is written into the second ref int.
		/// </summary>
		private static List<BindDefinitionsSeparatorTokenMask> DeleteFileNativeRVA(ref int setPidRootAnnotationClass, ref int writeExceptionSecurityLogOff, ref int count, Exception ex, ref List<BindDefinitionsSeparatorTokenMask> list, ref string rootTypeEqualToRootEntityTypeDesignerSerializationModeDelegate, ref string?[] array, ref object userNewPathReplacedIndex, ref string molRing, ref Py.GILState gILStateSlotCommunicationArraySimpleType, ref object item, ref object dynamicControl, ref object consumer, ref IEnumerator? enumerator, ref object value, ref object operation, ref string token, ref Dictionary<string, (string, string)>? dictionary, ref Regex? optimizedVectorPatternSuppressTopLevelDocument, ref IEnumerator? enumerator2, ref string text, ref string mvidValue, ref string path, ref IDisposable? disposable, ref Dictionary<string, (string, string)>? result, ref bool isPython, ref string[]? array2, ref int num, ref string text2, ref Match match, ref int num2, ref int num3, ref int num4, ref int num5, ref object tool, ref string diagnosticMessage, ref string fallbackNote, ref bool hasValidTopRuntime, ref string authoritativeCommandKind, ref string authoritativeReason, ref List<string>? list2, ref object toString, ref object value2, ref object supportedModes, ref object residentPythonCandidatesElement, ref List<string> list3, ref object scriptToken, ref object isInstalled, ref IEnumerator? enumerator3, ref object file, ref int num6, ref string residentPythonCandidatesScript, ref bool inputKept, ref string residentPythonCandidatesCommand, CodeIDEPythonComponent codeIDEPythonComponent)
		{
			List<BindDefinitionsSeparatorTokenMask> result2 = list;
			writeExceptionSecurityLogOff = 0;
			return result2;
		}

		/// <summary>
		/// Reads the elts member of toString through dynamic binding and stores its enumerator in
		/// enumerator2, then moves to state 118. Enumeration has not started; no MoveNext is called
		/// here.
		/// </summary>
		private static List<BindDefinitionsSeparatorTokenMask> StartMetadataSectionMvidValue(ref int setPidRootAnnotationClass, ref int writeExceptionSecurityLogOff, ref int count, Exception ex, ref List<BindDefinitionsSeparatorTokenMask> list, ref string rootTypeEqualToRootEntityTypeDesignerSerializationModeDelegate, ref string?[] array, ref object userNewPathReplacedIndex, ref string molRing, ref Py.GILState gILStateSlotCommunicationArraySimpleType, ref object item, ref object dynamicControl, ref object consumer, ref IEnumerator? enumerator, ref object value, ref object operation, ref string token, ref Dictionary<string, (string, string)>? dictionary, ref Regex? optimizedVectorPatternSuppressTopLevelDocument, ref IEnumerator? enumerator2, ref string text, ref string mvidValue, ref string path, ref IDisposable? disposable, ref Dictionary<string, (string, string)>? result, ref bool isPython, ref string[]? array2, ref int num, ref string text2, ref Match match, ref int num2, ref int num3, ref int num4, ref int num5, ref object tool, ref string diagnosticMessage, ref string fallbackNote, ref bool hasValidTopRuntime, ref string authoritativeCommandKind, ref string authoritativeReason, ref List<string>? list2, ref object toString, ref object value2, ref object supportedModes, ref object residentPythonCandidatesElement, ref List<string> list3, ref object scriptToken, ref object isInstalled, ref IEnumerator? enumerator3, ref object file, ref int num6, ref string residentPythonCandidatesScript, ref bool inputKept, ref string residentPythonCandidatesCommand, CodeIDEPythonComponent codeIDEPythonComponent)
		{
			// The dynamic call is resolved at run time. If toString has no elts member, or the
			// value cannot convert to IEnumerable, a runtime binder exception is thrown before
			// enumerator2 or the state is set.
			IEnumerable elements = ((dynamic)toString).elts;
			enumerator2 = elements.GetEnumerator();
			setPidRootAnnotationClass = 118;
			return default(List<BindDefinitionsSeparatorTokenMask>);
		}

		/// <summary>
		/// Passes runtime and the online flag to
		/// RSAPKCSSHASignatureDescriptionRemotingTypeCachedData, then records runtime as current.
		/// It writes 6 and 761 into the second and third ref ints and returns a default
		/// PyRuntimeInfo.
		/// </summary>
		private static CodeIDEPythonComponent.PyRuntimeInfo setExcludeFusionLog(ref int setPidRootAnnotationClass, ref int writeExceptionSecurityLogOff, ref int count, Exception ex, ref object item, ref Process process, ref string text, ref string text2, ref PyRuntimeInfo current, ref string[] array, ref PyRuntimeInfo runtime, ref string text3, ref string text4, ref Exception foundMatchedLog, ref string text5, string token, bool isPythonRuntime, bool online)
		{
			// This call comes first. If it throws, current keeps its previous value and neither
			// status code is written.
			RSAPKCSSHASignatureDescriptionRemotingTypeCachedData(runtime, online);
			PyRuntimeInfo pyRuntimeInfo = runtime;
			current = pyRuntimeInfo;
			writeExceptionSecurityLogOff = 6;
			count = 761;
			return default(PyRuntimeInfo);
		}

		/// <summary>
		/// Finishing step that hands back the dictionary held in the ref parameter as the same
		/// object, and writes 0 into the second ref int.
		/// </summary>
		private static Dictionary<string, object> getDefaultGrantSetgetTreatControlCAsInput(ref int setPidRootAnnotationClass, ref int writeExceptionSecurityLogOff, ref int count, ref Dictionary<string, object> dictionary, ref object item)
		{
			Dictionary<string, object> result = dictionary;
			writeExceptionSecurityLogOff = 0;
			return result;
		}

		/// <summary>
		/// Clears three references held on the component instance and writes 0 into the second ref
		/// int.
		/// </summary>
		private static void setChangeAccessControlUnwrapPromise(ref int setPidRootAnnotationClass, ref int writeExceptionSecurityLogOff, ref int count, CodeIDEPythonComponent codeIDEPythonComponent)
		{
			// These assignments only drop the references. Nothing is disposed here, so any object
			// still referenced elsewhere stays alive.
			codeIDEPythonComponent.SearchForChildByTagGetCustomAttributesData = null;
			codeIDEPythonComponent.DangerousReleaseNotifyEvent = null;
			codeIDEPythonComponent.SecurityDocumentElementgetXmlElementName = null;
			writeExceptionSecurityLogOff = 0;
		}

		/// <summary>
		/// Loop check over list2 using num6: 189 while num6 is below the count and 194 once it
		/// reaches it. num6 is not advanced here, so progress depends on another step raising it.
		/// list2 must be non-null at this point.
		/// </summary>
		private static List<BindDefinitionsSeparatorTokenMask> setCurrencyPositivePatternCancellationCallbackInfo(ref int setPidRootAnnotationClass, ref int writeExceptionSecurityLogOff, ref int count, Exception ex, ref List<BindDefinitionsSeparatorTokenMask> list, ref string rootTypeEqualToRootEntityTypeDesignerSerializationModeDelegate, ref string?[] array, ref object userNewPathReplacedIndex, ref string molRing, ref Py.GILState gILStateSlotCommunicationArraySimpleType, ref object item, ref object dynamicControl, ref object consumer, ref IEnumerator? enumerator, ref object value, ref object operation, ref string token, ref Dictionary<string, (string, string)>? dictionary, ref Regex? optimizedVectorPatternSuppressTopLevelDocument, ref IEnumerator? enumerator2, ref string text, ref string mvidValue, ref string path, ref IDisposable? disposable, ref Dictionary<string, (string, string)>? result, ref bool isPython, ref string[]? array2, ref int num, ref string text2, ref Match match, ref int num2, ref int num3, ref int num4, ref int num5, ref object tool, ref string diagnosticMessage, ref string fallbackNote, ref bool hasValidTopRuntime, ref string authoritativeCommandKind, ref string authoritativeReason, ref List<string>? list2, ref object toString, ref object value2, ref object supportedModes, ref object residentPythonCandidatesElement, ref List<string> list3, ref object scriptToken, ref object isInstalled, ref IEnumerator? enumerator3, ref object file, ref int num6, ref string residentPythonCandidatesScript, ref bool inputKept, ref string residentPythonCandidatesCommand, CodeIDEPythonComponent codeIDEPythonComponent)
		{
			setPidRootAnnotationClass = ((num6 < list2!.Count) ? 189 : 194);
			return default(List<BindDefinitionsSeparatorTokenMask>);
		}

		/// <summary>
		/// Finishing step that returns the string list held in sid, which may be null, and writes 0
		/// into the second ref int. The other ref values, including the enumerator and the set, are
		/// left as they are.
		/// </summary>
		private static List<string>? VarEnumRemoteLogonIdSid(ref int setPidRootAnnotationClass, ref int writeExceptionSecurityLogOff, ref int count, Exception ex, ref object destination, ref string source, ref List<string>? sid, ref HashSet<string>? systemValue, ref string[]? moduleProcessors, ref int library, ref string fileSize, ref List<string>.Enumerator enumerator, ref string text, CodeIDEPythonComponent codeIDEPythonComponent)
		{
			List<string>? result = sid;
			writeExceptionSecurityLogOff = 0;
			return result;
		}
	}
}
