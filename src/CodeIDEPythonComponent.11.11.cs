/*
 * Each static method here is one step of a larger routine split into blocks, and the blocks share
 * their locals through ref parameters. A block does a small piece of work, then records where
 * control goes next: a block number in nextBlock, or an exit mode in leaveKind, often with a
 * target in leaveTarget. Two-way branches are encoded arithmetically: a condition becomes an
 * offset of 0 or 1, which is scaled and added to a base number, so one assignment picks between
 * two successors. The steps touch a Python GIL state, enumerators over Python and string data,
 * Grasshopper data access and solution expiry, path comparison, and a child process whose streams
 * are read under a timeout. Every block here returns null, false or nothing, so any real result
 * travels through a ref parameter such as value or same.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GH_IO.Serialization;
using GhostWriter.src.eventMessageControlCHooker;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
namespace GhostWriter;

public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
	/// <summary>
	/// Stores the inner enumerator, cast to IDisposable, in innerDisposable so that another block
	/// can dispose it through the shared ref. A disposable enumerator leads to block 335 and a
	/// plain one to 336.
	/// </summary>
	private static bool QuickCacheEntryTypeFire(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref string label, ref string path, ref HashSet<string> names, ref Py.GILState gil, ref object pyFirst, ref object pySecond, ref object pyThird, ref object pyFourth, ref IEnumerator outerEnumerator, ref object outerCurrent, ref IEnumerator innerEnumerator, ref object innerCurrent, ref string entry, ref IDisposable innerDisposable, ref int count, ref string name, ref bool found, ref string value, CodeIDEPythonComponent component)
	{
		// The as-cast yields null instead of throwing when the enumerator does not implement
		// IDisposable, and that null is what the branch below tests.
		IDisposable disposable = innerEnumerator as IDisposable;
		innerDisposable = disposable;
		int offset;
		if (innerDisposable != null)
		{
			offset = 0;
		}
		else
		{
			offset = 1;
		}
		// Offset 0 gives 0*1+335 = 335 and offset 1 gives 1*1+335 = 336, so one line picks either
		// successor.
		nextBlock = offset * 1 + 335;
		return false;
	}

	/// <summary>
	/// Does no work of its own: it leaves with exit mode 5 toward target 150, and the null return
	/// is not a result.
	/// </summary>
	private static List<NumberNegativePatternObjectCloneHelper> TraceLevelGetCorrespondingKind(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref List<NumberNegativePatternObjectCloneHelper> results, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object pyFirst, ref object pySecond, ref object pyThird, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyItemValue, ref string itemName, ref Dictionary<string, (string, string)> entries, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string memberKind, ref string memberDoc, ref IDisposable memberDisposable, ref Dictionary<string, (string, string)> extraEntries, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int length, ref int lineIndex, ref int column, ref object pyMember, ref string docText, ref string signatureText, ref bool isCallable, ref string kind, ref string display, ref List<string> parameters, ref object pyParams, ref object pyParamItem, ref object pyParamName, ref object pyParamValue, ref List<string> defaults, ref object pyDefault, ref object pyDefaultValue, ref IEnumerator defaultEnumerator, ref object defaultItem, ref int defaultIndex, ref string defaultName, ref bool isOptional, ref string summary, CodeIDEPythonComponent algoDependencyProvider)
	{
		leaveKind = 5;
		leaveTarget = 150;
		return null;
	}

	/// <summary>
	/// Branches on whether a GIL state is held: a non-null gil selects block 197 and a null gil
	/// selects block 198.
	/// </summary>
	private static List<NumberNegativePatternObjectCloneHelper> NotifyEventSEPAm(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref List<NumberNegativePatternObjectCloneHelper> results, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object pyFirst, ref object pySecond, ref object pyThird, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyItemValue, ref string itemName, ref Dictionary<string, (string, string)> entries, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string memberKind, ref string memberDoc, ref IDisposable memberDisposable, ref Dictionary<string, (string, string)> extraEntries, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int length, ref int lineIndex, ref int column, ref object pyMember, ref string docText, ref string signatureText, ref bool isCallable, ref string kind, ref string display, ref List<string> parameters, ref object pyParams, ref object pyParamItem, ref object pyParamName, ref object pyParamValue, ref List<string> defaults, ref object pyDefault, ref object pyDefaultValue, ref IEnumerator defaultEnumerator, ref object defaultItem, ref int defaultIndex, ref string defaultName, ref bool isOptional, ref string summary, CodeIDEPythonComponent algoDependencyProvider)
	{
		int offset;
		if (gil != null)
		{
			offset = 0;
		}
		else
		{
			offset = 1;
		}
		// With gil set, offset is 0 and nextBlock is 197. With gil null, offset is 1 and nextBlock
		// is 198.
		nextBlock = offset * 1 + 197;
		return null;
	}

	/// <summary>
	/// Makes the same null test on the GIL state, here in the step family that converts inputs,
	/// calls Python and fills outputs through IGH_DataAccess. A held state goes to 274 and a
	/// missing one to 275.
	/// </summary>
	private static void getRuleSetGetCurrent(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref object boxed, ref List<NumberNegativePatternObjectCloneHelper> inputs, ref List<NumberNegativePatternObjectCloneHelper> outputs, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object input, ref Type inputType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo getMethod, ref object target, ref Type targetType, ref object targetValue, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int outputIndex, ref bool hasResult, ref PyTuple resultTuple, ref PyObject pyResult, ref PyTuple argsTuple, ref int outputCount, ref int itemIndex, ref PyObject pyItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
	{
		int offset;
		if (gil != null)
		{
			offset = 0;
		}
		else
		{
			offset = 1;
		}
		nextBlock = offset * 1 + 274;
	}

	/// <summary>
	/// Releases the GIL state and exits with mode 3. Dispose is called without a null check, so gil
	/// must be non-null whenever control reaches this block; otherwise a NullReferenceException is
	/// thrown.
	/// </summary>
	private static List<NumberNegativePatternObjectCloneHelper> UnrecognizedgetLatencyMode(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref List<NumberNegativePatternObjectCloneHelper> results, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object pyFirst, ref object pySecond, ref object pyThird, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyItemValue, ref string itemName, ref Dictionary<string, (string, string)> entries, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string memberKind, ref string memberDoc, ref IDisposable memberDisposable, ref Dictionary<string, (string, string)> extraEntries, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int length, ref int lineIndex, ref int column, ref object pyMember, ref string docText, ref string signatureText, ref bool isCallable, ref string kind, ref string display, ref List<string> parameters, ref object pyParams, ref object pyParamItem, ref object pyParamName, ref object pyParamValue, ref List<string> defaults, ref object pyDefault, ref object pyDefaultValue, ref IEnumerator defaultEnumerator, ref object defaultItem, ref int defaultIndex, ref string defaultName, ref bool isOptional, ref string summary, CodeIDEPythonComponent algoDependencyProvider)
	{
		gil.Dispose();
		leaveKind = 3;
		return null;
	}

	/// <summary>
	/// Leaves with exit mode 6 toward target 724 and changes no shared state.
	/// </summary>
	private static List<string> NTAuthorityDefinitionToTextBuffer(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref List<string> results, ref bool found, ref string text, ref object boxed, ref IEnumerator<string> enumerator, ref string item, ref string trimmed, ref string value)
	{
		leaveKind = 6;
		leaveTarget = 724;
		return null;
	}

	/// <summary>
	/// Jumps to block 239 unconditionally.
	/// </summary>
	private static void CMSASSEMBLYDEPLOYMENTFLAGRUNAFTERINSTALLgetAreAccessRulesProtected(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref object boxed, ref List<NumberNegativePatternObjectCloneHelper> inputs, ref List<NumberNegativePatternObjectCloneHelper> outputs, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object input, ref Type inputType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo getMethod, ref object target, ref Type targetType, ref object targetValue, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int outputIndex, ref bool hasResult, ref PyTuple resultTuple, ref PyObject pyResult, ref PyTuple argsTuple, ref int outputCount, ref int itemIndex, ref PyObject pyItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
	{
		nextBlock = 239;
	}

	/// <summary>
	/// Marks the component's solution as expired with redraw requested, so Grasshopper recomputes
	/// and repaints it, and then finishes with exit mode 0.
	/// </summary>
	private static void getUseLegacyPathHandlingStackDebugView(ref int nextBlock, ref int leaveKind, ref int leaveTarget, CodeIDEPythonComponent component)
	{
		component.ExpireSolution(redraw: true);
		leaveKind = 0;
	}

	/// <summary>
	/// Leaves with exit mode 4 toward target 494. The false return carries no meaning.
	/// </summary>
	private static bool SecurityPermissionAttributeFindFirst(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref object boxed, ref byte[] data, ref AssemblyNameOff assemblyName, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
	{
		leaveKind = 4;
		leaveTarget = 494;
		return false;
	}

	/// <summary>
	/// Branches on whether the static member PrincipalPermissionCountedUtfString on
	/// ByteArrayDefinitionToTextBuffer is still null: null gives block 108 and a set value gives
	/// 109.
	/// </summary>
	private static List<NumberNegativePatternObjectCloneHelper> OperationCompletedSetCode(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref List<NumberNegativePatternObjectCloneHelper> results, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object pyFirst, ref object pySecond, ref object pyThird, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyItemValue, ref string itemName, ref Dictionary<string, (string, string)> entries, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string memberKind, ref string memberDoc, ref IDisposable memberDisposable, ref Dictionary<string, (string, string)> extraEntries, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int length, ref int lineIndex, ref int column, ref object pyMember, ref string docText, ref string signatureText, ref bool isCallable, ref string kind, ref string display, ref List<string> parameters, ref object pyParams, ref object pyParamItem, ref object pyParamName, ref object pyParamValue, ref List<string> defaults, ref object pyDefault, ref object pyDefaultValue, ref IEnumerator defaultEnumerator, ref object defaultItem, ref int defaultIndex, ref string defaultName, ref bool isOptional, ref string summary, CodeIDEPythonComponent algoDependencyProvider)
	{
		int offset;
		if (ByteArrayDefinitionToTextBuffer.PrincipalPermissionCountedUtfString == null)
		{
			offset = 0;
		}
		else
		{
			offset = 1;
		}
		nextBlock = offset * 1 + 108;
		return null;
	}

	/// <summary>
	/// Stores a Process object for the running process in the shared process slot, then moves on to
	/// block 603.
	/// </summary>
	private static string setSurrogateSelectorIsReEntrant(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator enumerator, ref string candidate, ref string text, ref string value, ref IDisposable disposable)
	{
		Process currentProcess = Process.GetCurrentProcess();
		process = currentProcess;
		nextBlock = 603;
		return null;
	}

	/// <summary>
	/// Clears three component fields together and ends with exit mode 0. GetConstructorgetPrincipal
	/// makes the same three assignments.
	/// </summary>
	private static void guidConstruction(ref int nextBlock, ref int leaveKind, ref int leaveTarget, CodeIDEPythonComponent component)
	{
		component.RegistryKeyMemberFilter = null;
		component.DeclaredEventsgetExceptionFallback = null;
		component.SystemThreadingThreadLocalDebugViewStrongNameGetBlob = null;
		leaveKind = 0;
	}

	/// <summary>
	/// Makes the same kind of null test on WindowsRuntimePrepareContractedDelegate: null leads to
	/// 128 and non-null to 129.
	/// </summary>
	private static List<NumberNegativePatternObjectCloneHelper> setControlPolicyAdjustPrivileges(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref List<NumberNegativePatternObjectCloneHelper> results, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object pyFirst, ref object pySecond, ref object pyThird, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyItemValue, ref string itemName, ref Dictionary<string, (string, string)> entries, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string memberKind, ref string memberDoc, ref IDisposable memberDisposable, ref Dictionary<string, (string, string)> extraEntries, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int length, ref int lineIndex, ref int column, ref object pyMember, ref string docText, ref string signatureText, ref bool isCallable, ref string kind, ref string display, ref List<string> parameters, ref object pyParams, ref object pyParamItem, ref object pyParamName, ref object pyParamValue, ref List<string> defaults, ref object pyDefault, ref object pyDefaultValue, ref IEnumerator defaultEnumerator, ref object defaultItem, ref int defaultIndex, ref string defaultName, ref bool isOptional, ref string summary, CodeIDEPythonComponent algoDependencyProvider)
	{
		int offset;
		if (ByteArrayDefinitionToTextBuffer.WindowsRuntimePrepareContractedDelegate == null)
		{
			offset = 0;
		}
		else
		{
			offset = 1;
		}
		nextBlock = offset * 1 + 128;
		return null;
	}

	/// <summary>
	/// Jumps to block 707 unconditionally.
	/// </summary>
	private static List<string> EncodeOIDRemoveOnLogMessage(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref List<string> results, ref bool found, ref string text, ref object boxed, ref IEnumerator<string> enumerator, ref string item, ref string trimmed, ref string value)
	{
		nextBlock = 707;
		return null;
	}

	/// <summary>
	/// Sends the list to output parameter pIndex as a whole list, then exits with mode 0. The list
	/// written is convertedValues, not values or pyItems, so earlier blocks must have filled it.
	/// </summary>
	private static void TransformDispRetValsgetSubKeyCount(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref List<PyObject> pyItems, ref List<object> values, ref Type itemType, ref List<object> convertedValues, ref List<PyObject>.Enumerator itemEnumerator, ref object boxed, ref object converted, PyObject pyValue, IGH_DataAccess access, int pIndex)
	{
		access.SetDataList(pIndex, convertedValues);
		leaveKind = 0;
	}

	/// <summary>
	/// Runs the component's BeforeSolveInstance hook first, then branches on the static
	/// pyRuntimeInfo: a set value gives 221 and null gives 222.
	/// </summary>
	private static void TrackResurrectionForwardRef(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref Task task, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
	{
		component.BeforeSolveInstance();
		int offset;
		if (pyRuntimeInfo != null)
		{
			offset = 0;
		}
		else
		{
			offset = 1;
		}
		nextBlock = offset * 1 + 221;
	}

	/// <summary>
	/// Clears the same three component fields as guidConstruction and exits with mode 0. The gil
	/// parameter is neither read nor released here.
	/// </summary>
	private static void GetConstructorgetPrincipal(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref Py.GILState gil, CodeIDEPythonComponent component)
	{
		component.RegistryKeyMemberFilter = null;
		component.DeclaredEventsgetExceptionFallback = null;
		component.SystemThreadingThreadLocalDebugViewStrongNameGetBlob = null;
		leaveKind = 0;
	}

	/// <summary>
	/// Leaves with exit mode 3. No state is changed.
	/// </summary>
	private static bool ManagedOaep(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref object boxed, ref byte[] data, ref AssemblyNameOff assemblyName, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
	{
		leaveKind = 3;
		return false;
	}

	/// <summary>
	/// Accepts the current candidate as the answer by copying it into value, then exits with mode 3
	/// toward target 620. The answer travels through value, not through the null return.
	/// </summary>
	private static string STOREASSEMBLYFILESTATUSFLAGSGetStartComSlot(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator enumerator, ref string candidate, ref string text, ref string value, ref IDisposable disposable)
	{
		string result = candidate;
		value = result;
		leaveKind = 3;
		leaveTarget = 620;
		return null;
	}

	/// <summary>
	/// Reads the inner enumerator's current item into innerCurrent. By the IEnumerator contract
	/// this is valid only after MoveNext has returned true. The block then branches on whether
	/// CpobjCaselessMatching.FILETIMESynchronizedServerContextSink is null: null gives 330 and
	/// non-null gives 331.
	/// </summary>
	private static bool StoreOperationScavengeOutAttribute(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref string label, ref string path, ref HashSet<string> names, ref Py.GILState gil, ref object pyFirst, ref object pySecond, ref object pyThird, ref object pyFourth, ref IEnumerator outerEnumerator, ref object outerCurrent, ref IEnumerator innerEnumerator, ref object innerCurrent, ref string entry, ref IDisposable innerDisposable, ref int count, ref string name, ref bool found, ref string value, CodeIDEPythonComponent component)
	{
		object current = innerEnumerator.Current;
		innerCurrent = current;
		int offset;
		if (CpobjCaselessMatching.FILETIMESynchronizedServerContextSink == null)
		{
			offset = 0;
		}
		else
		{
			offset = 1;
		}
		nextBlock = offset * 1 + 330;
		return false;
	}

	/// <summary>
	/// Advances entryIndex and decides whether to continue over entries.
	/// </summary>
	private static string setEndInvokeCalledIgnoreCase(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref List<string> candidates, ref string root, ref string folder, ref object boxed, ref string current, ref List<string>.Enumerator candidateEnumerator, ref string directory, ref string[] entries, ref int entryIndex, ref string entry, ref IEnumerator<string> fileEnumerator, ref string value, ref IEnumerator<string> folderEnumerator, ref string file, ref string folderName)
	{
		int nextIndex = entryIndex + 1;
		entryIndex = nextIndex;
		// Example with entries.Length 3: index 1 becomes 2, and 2 < 3 gives 1*-21+654 = 633. Index
		// 2 becomes 3, and 3 < 3 is false, giving 654. An empty array would already end on the
		// first increment.
		nextBlock = ((entryIndex < entries.Length) ? 1 : 0) * -21 + 654;
		return null;
	}

	/// <summary>
	/// Advances itemIndex over items, using the same scheme as the entries loop above.
	/// </summary>
	private static List<string> PerMilleSymbolLinux(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref object boxed, ref string text, ref List<string> results, ref HashSet<string> seen, ref string[] items, ref int itemIndex, ref string item, ref List<string>.Enumerator nestedEnumerator, ref string nested, CodeIDEPythonComponent component)
	{
		int nextIndex = itemIndex + 1;
		itemIndex = nextIndex;
		// While items remain, nextBlock is 1*-10+738 = 728. Once itemIndex reaches items.Length,
		// it is 738.
		nextBlock = ((itemIndex < items.Length) ? 1 : 0) * -10 + 738;
		return null;
	}

	/// <summary>
	/// Used with preview arguments, this block branches on a component field with a step of 2
	/// instead of 1. A non-null HostDetermineApplicationTrustCMSSCHEMAVERSIONV gives 419 and null
	/// gives 421.
	/// </summary>
	private static bool SendCommandDoCallBack(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref Py.GILState gil, ref PyObject pyFirst, ref PyObject pySecond, ref bool handled, CodeIDEPythonComponent component, PyObject pyValue, IGH_PreviewArgs args)
	{
		int offset;
		if (component.HostDetermineApplicationTrustCMSSCHEMAVERSIONV != null)
		{
			offset = 0;
		}
		else
		{
			offset = 1;
		}
		nextBlock = offset * 2 + 419;
		return false;
	}

	/// <summary>
	/// Makes a null test on AuditSuccessVTBLOB: null goes to 145 and non-null to 146.
	/// </summary>
	private static List<NumberNegativePatternObjectCloneHelper> TOKENPRIMARYGROUPgetExtraInfo(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref List<NumberNegativePatternObjectCloneHelper> results, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object pyFirst, ref object pySecond, ref object pyThird, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyItemValue, ref string itemName, ref Dictionary<string, (string, string)> entries, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string memberKind, ref string memberDoc, ref IDisposable memberDisposable, ref Dictionary<string, (string, string)> extraEntries, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int length, ref int lineIndex, ref int column, ref object pyMember, ref string docText, ref string signatureText, ref bool isCallable, ref string kind, ref string display, ref List<string> parameters, ref object pyParams, ref object pyParamItem, ref object pyParamName, ref object pyParamValue, ref List<string> defaults, ref object pyDefault, ref object pyDefaultValue, ref IEnumerator defaultEnumerator, ref object defaultItem, ref int defaultIndex, ref string defaultName, ref bool isOptional, ref string summary, CodeIDEPythonComponent algoDependencyProvider)
	{
		int offset;
		if (ByteArrayDefinitionToTextBuffer.AuditSuccessVTBLOB == null)
		{
			offset = 0;
		}
		else
		{
			offset = 1;
		}
		nextBlock = offset * 1 + 145;
		return null;
	}

	/// <summary>
	/// Advances the string enumerator once per visit.
	/// </summary>
	private static List<string> getThreadStateIsNetFxTimeSpanLegacyFormatMode(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref List<string> results, ref bool found, ref string text, ref object boxed, ref IEnumerator<string> enumerator, ref string item, ref string trimmed, ref string value)
	{
		int offset;
		if (enumerator.MoveNext())
		{
			offset = 1;
		}
		else
		{
			offset = 0;
		}
		// A next item gives 1*-5+714 = 709. An exhausted enumerator gives 0*-5+714 = 714.
		nextBlock = offset * -5 + 714;
		return null;
	}

	/// <summary>
	/// Disposes the string enumerator before leaving with exit mode 4, so the enumerator must not
	/// be used after this block.
	/// </summary>
	private static List<string> writePosFullTrust(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref List<string> results, ref bool found, ref string text, ref object boxed, ref IEnumerator<string> enumerator, ref string item, ref string trimmed, ref string value)
	{
		enumerator.Dispose();
		leaveKind = 4;
		return null;
	}

	/// <summary>
	/// Checks the GIL state again: held leads to block 448 and null to 449.
	/// </summary>
	private static void DateTimeRawInfoFUNCFLAGFNONBROWSABLE(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref Py.GILState gil, CodeIDEPythonComponent component)
	{
		int offset;
		if (gil != null)
		{
			offset = 0;
		}
		else
		{
			offset = 1;
		}
		nextBlock = offset * 1 + 448;
	}

	/// <summary>
	/// Restores the deserialised file content, then the dependencies, and only then sets
	/// RevertDenyILegacyEvidenceAdapter before ending with exit mode 0.
	/// </summary>
	private static void GetRegisteredActivatedClientTypessetFrameworkDisplayName(ref int nextBlock, ref int leaveKind, ref int leaveTarget, ref object boxed, CodeIDEPythonComponent component)
	{
		component.RestoreDeserialisedFileContent();
		component.RestoreDependencies();
		component.RevertDenyILegacyEvidenceAdapter = true;
		leaveKind = 0;
	}

	private static string ExecuteKeySafeHeapHandleCache(ref int nextBlock, ref int leaveKind, ref int leaveTarget, ref object boxed, ref string value, ref Process process, ref Process runningProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string outputText, CodeIDEPythonComponent component)
	{
		// Both redirected streams start draining asynchronously before the wait, so the child
		// process cannot stall on a full output or error pipe while this thread blocks in
		// WaitForExit.
		Task<string> readOutput = runningProcess.StandardOutput.ReadToEndAsync();
		outputTask = readOutput;
		Task<string> readError = runningProcess.StandardError.ReadToEndAsync();
		errorTask = readError;
		// Waits at most 60000 ms, which is 60 seconds. exited is false if the process is still
		// running at that point.
		bool exited = runningProcess.WaitForExit(60000);
		if (!exited)
		{
			// This call is made only when the wait timed out, and it runs before either stream
			// result is awaited.
			RegisterWithHostSoapId(runningProcess);
		}
		// Result blocks until the stream has been read to its end.
		_ = outputTask.Result;
		// Only the standard error text is kept, in errorText, for later blocks.
		string error = errorTask.Result;
		errorText = error;
		// A process that exited in time gives 1*1+373 = 374. A timeout gives 373.
		nextBlock = ((exited ? 1 : 0) * 1 + 373);
		return null;
	}

	private static bool GrayGetLocalValue(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref string label, ref string path, ref HashSet<string> names, ref Py.GILState gil, ref object pyFirst, ref object pySecond, ref object pyThird, ref object pyFourth, ref IEnumerator outerEnumerator, ref object outerCurrent, ref IEnumerator innerEnumerator, ref object innerCurrent, ref string entry, ref IDisposable innerDisposable, ref int count, ref string name, ref bool found, ref string value, CodeIDEPythonComponent component)
	{
		// The name is set to the current item and added to names before the outer enumerator
		// advances.
		string textValue = outerEnumerator.Current?.ToString();
		// Because of the ?. operator, a null current item yields a null name instead of throwing,
		// and that null name is still passed along.
		name = textValue;
		AssemblyReferenceDependentAssemblyCodebaseSTOREASSEMBLYSTATUSPAYLOADRESIDENT(names, name);
		int offset;
		// Current is read above before this MoveNext, so the enumerator must already sit on an
		// item when the block is entered.
		if (outerEnumerator.MoveNext())
		{
			offset = 1;
		}
		else
		{
			offset = 0;
		}
		// When another item exists, nextBlock is 1*-27+349 = 322, an earlier block. When the
		// enumerator is exhausted, it is 349.
		nextBlock = offset * -27 + 349;
		return false;
	}

	/// <summary>
	/// Loads a length from ReadLineAsyncsetControlPrincipal into size and resets written to 0u,
	/// then continues at block 597. buffer is not touched here.
	/// </summary>
	private static string SystemAclPresentOAVariantLib(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref uint size, ref uint written, ref nint buffer, ref string path, ref string name, ref object boxed, ref string value)
	{
		uint length = ReadLineAsyncsetControlPrincipal();
		size = length;
		uint none = 0u;
		written = none;
		nextBlock = 597;
		return null;
	}

	/// <summary>
	/// Leaves with exit mode 6 toward target 296.
	/// </summary>
	private static void RegularTokenMaskNullTextReader(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref List<PyObject> pyItems, ref List<object> values, ref Type itemType, ref List<object> convertedValues, ref List<PyObject>.Enumerator itemEnumerator, ref object boxed, ref object converted, PyObject pyValue, IGH_DataAccess access, int pIndex)
	{
		leaveKind = 6;
		leaveTarget = 296;
	}

	/// <summary>
	/// Branches on whether a Process is present, with a step of 2: non-null gives 299 and null
	/// gives 301.
	/// </summary>
	private static void OnDeserializedAttributeEnforceLegacyJapaneseDateParsing(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, Process process)
	{
		int offset;
		if (process != null)
		{
			offset = 0;
		}
		else
		{
			offset = 1;
		}
		nextBlock = offset * 2 + 299;
	}

	/// <summary>
	/// Jumps to block 264 unconditionally.
	/// </summary>
	private static void Connectstate(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref object boxed, ref List<NumberNegativePatternObjectCloneHelper> inputs, ref List<NumberNegativePatternObjectCloneHelper> outputs, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object input, ref Type inputType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo getMethod, ref object target, ref Type targetType, ref object targetValue, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int outputIndex, ref bool hasResult, ref PyTuple resultTuple, ref PyObject pyResult, ref PyTuple argsTuple, ref int outputCount, ref int itemIndex, ref PyObject pyItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
	{
		nextBlock = 264;
	}

	/// <summary>
	/// Resets version before the blank check, so a null, empty or whitespace-only tagvalue reaches
	/// block 777 with version already null. Any other text goes to 778.
	/// </summary>
	private static bool EtwEnableCallbackSetAt(ref int nextBlock, ref int leaveKind, ref int leaveTarget, ref object boxed, ref Match match, ref Version version, string tagvalue)
	{
		version = null;
		int offset;
		if (string.IsNullOrWhiteSpace(tagvalue))
		{
			offset = 0;
		}
		else
		{
			offset = 1;
		}
		nextBlock = offset * 1 + 777;
		return false;
	}

	/// <summary>
	/// Ends with exit mode 0 and leaves text, found and value unchanged.
	/// </summary>
	private static void getIsRetvalUnmanaged(ref int nextBlock, ref int leaveKind, ref int leaveTarget, ref string text, ref bool found, ref string value, CodeIDEPythonComponent component)
	{
		leaveKind = 0;
	}

	/// <summary>
	/// Ends with exit mode 0. index, item and names are left as they are.
	/// </summary>
	private static void AllCulturesGetRandomizedEqualityComparer(ref int nextBlock, ref int leaveKind, ref int leaveTarget, ref int index, ref string item, HashSet<string> names)
	{
		leaveKind = 0;
	}

	/// <summary>
	/// Starts enumerating the list that millisecondsTimeoutEnumAttributes returns for the current
	/// item, then hands over to block 730. List&lt;string&gt;.Enumerator is a mutable struct, so it
	/// has to be advanced through the nestedEnumerator ref. Advancing a copy would leave the shared
	/// position unchanged.
	/// </summary>
	private static List<string> CMSCOMSERVERFLAGISCLRCLASSgetKeyChar(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref object boxed, ref string text, ref List<string> results, ref HashSet<string> seen, ref string[] items, ref int itemIndex, ref string item, ref List<string>.Enumerator nestedEnumerator, ref string nested, CodeIDEPythonComponent component)
	{
		List<string>.Enumerator enumerator = component.millisecondsTimeoutEnumAttributes(item).GetEnumerator();
		nestedEnumerator = enumerator;
		nextBlock = 730;
		return null;
	}

	/// <summary>
	/// Sets architecture to an empty string built from a zero-length char array, and keeps that
	/// array in boxed. It then branches on process bitness: a 64-bit process gives 1*1+762 = 763
	/// and a 32-bit one gives 762. version and minimum are not changed.
	/// </summary>
	private static bool LocalDataStoreSlotObjectAuditRule(ref int nextBlock, ref int leaveKind, ref int leaveTarget, ref object boxed, ref Version version, ref Version minimum, ref string architecture, PyRuntimeInfo pyRuntimeInfo)
	{
		char[] empty = new char[0];
		boxed = empty;
		architecture = new string(empty);
		nextBlock = ((Environment.Is64BitProcess ? 1 : 0) * 1 + 762);
		return false;
	}

	/// <summary>
	/// Checks whether resolvedPath names an existing file: it does gives 755, it does not gives
	/// 756. File.Exists returns false instead of throwing for a null, empty or malformed path, so
	/// those cases also go to 756.
	/// </summary>
	private static PyRuntimeInfo AssemblyNameProxyAssemblyIsolationByMachine(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref object boxed, ref Process process, ref string output, ref string error, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo info, ref string[] lines, ref PyRuntimeInfo candidate, ref string line, ref string resolvedPath, ref Exception failure, ref string message, string dllPath, bool writable, bool persist)
	{
		int offset;
		if (File.Exists(resolvedPath))
		{
			offset = 0;
		}
		else
		{
			offset = 1;
		}
		nextBlock = offset * 1 + 755;
		return null;
	}

	/// <summary>
	/// Decides whether two paths name the same location by normalising both to full paths and
	/// comparing them case-insensitively. The answer is stored in same, and the block exits with
	/// mode 4 toward target 789. For example, "C:\a\..\B\x.py" and "c:\b\X.PY" both normalise to
	/// the same text apart from case, so they count as equal. Relative paths are resolved against
	/// the current directory. A null or empty argument makes GetFullPath throw rather than produce
	/// false.
	/// </summary>
	private static bool DisableMethodName(ref int nextBlock, ref int leaveKind, ref int leaveTarget, Exception caught, ref StringComparison comparison, ref bool same, string path1, string path2)
	{
		StringComparison comparisonType = StringComparison.OrdinalIgnoreCase;
		comparison = comparisonType;
		bool equal = string.Equals(Path.GetFullPath(path1), Path.GetFullPath(path2), comparison);
		same = equal;
		leaveKind = 4;
		leaveTarget = 789;
		return false;
	}
}
