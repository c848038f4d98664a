/*
 * Holds single steps of several step-driven routines used by the Python component: each private
 * static method receives the routine's locals by reference, does one small action, and writes the
 * number of the next step into state. A step leaves its routine by writing exitState instead, and
 * several of those also store a step number in resumeState. Branches are arithmetic: a test
 * becomes 0 or 1, is multiplied by an offset and added to a base, which picks one of two step
 * numbers. Steps with the same parameter list share one routine's variables through those
 * references. Some steps read or reset static fields such as pyRuntimeInfo and
 * pythonReadyThisSolve.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;

namespace GhostWriter;

/// <summary>
/// Grasshopper component for running Python code.
/// </summary>
public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
    #region Private functions
    /// <summary>
    /// Step that checks the input parameter at paramIndex: hasValue records whether its value in
    /// inputValues is non-null, and the parameter's IsOptional flag picks the next step. paramIndex
    /// must be a valid index into both inputValues and inputParams, or the array or list access
    /// throws before state changes.
    /// </summary>
    private static void ComparepermissionSetID(ref int state, ref int exitState, ref int resumeState, Exception error, ref object lockObject, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputParams, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputParams, ref object[] inputValues, ref int index, ref int count, ref object item, ref Type itemType, ref object converted, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo genericMethod, ref object target, ref Type targetType, ref object value, ref MethodInfo converter, ref object[] converterArgs, ref global::Python.Runtime.Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int paramIndex, ref bool hasValue, ref PyTuple argsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputItem, ref PythonException pythonError, ref Exception innerError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
	{
		// A null entry in inputValues gives hasValue false. The test is on the reference only, so
		// any non-null value counts, even an empty one.
		bool objectiveParticipant = inputValues[paramIndex] is not null;
		hasValue = objectiveParticipant;
		// An optional parameter gives 1 * 1 + 267 = 268 and a required one gives 0 * 1 + 267 =
		// 267, so the two cases continue at adjacent steps.
		var localRel = (inputParams[paramIndex].IsOptional ? 1 : 0) * 1 + 267;
		state = localRel;
	}	
	/// <summary>
	/// Step that cuts text down to its first length characters, writes the result back through the
	/// reference, and branches on whether anything visible is left.
	/// </summary>
	private static void UpgradeIFileAssociationEntry(ref int state, ref int exitState, ref int resumeState, ref int length, ref string text, HashSet<string> seen)
	{
		// Substring throws ArgumentOutOfRangeException when length is negative or larger than
		// text.Length, so length has to stay within 0 and text.Length. A length of 0 gives an
		// empty string.
		string idxWin = text.Substring(0, length);
		text = idxWin;
		// Blank text (null, empty or only whitespace) goes to 334 and anything else goes to 333.
		// For example, "  ab" cut to length 2 becomes "  ", which is whitespace only and gives 1 *
		// 1 + 333 = 334.
		int offsetCPU = (string.IsNullOrWhiteSpace(text) ? 1 : 0) * 1 + 333;
		state = offsetCPU;
	}	
	/// <summary>
	/// Step that ends its routine with exitState 4. The bool it returns is always false, so any
	/// outcome has to be read from the referenced variables.
	/// </summary>
	private static bool KeySpecCheckAccessOnOverride(ref int state, ref int exitState, ref int resumeState, Exception error, ref string code, ref string name, ref HashSet<string> names, ref global::Python.Runtime.Py.GILState gil, ref object builtins, ref object module, ref object globals, ref object member, ref IEnumerator enumerator, ref object current, ref IEnumerator innerEnumerator, ref object innerCurrent, ref string key, ref IDisposable disposable, ref int counter, ref string text, ref bool flag, ref string entry, CodeIDEPythonComponent component)
	{
		exitState = 4;
		bool resultFlag = default;
		return resultFlag;
	}	
	/// <summary>
	/// Step that gives the routine an empty argument list and a new Python dictionary in pyArgs and
	/// locals, then moves on to step 265. Any list or dictionary held there before is replaced, not
	/// cleared.
	/// </summary>
	private static void FileSecurityGetEnumUnderlyingType(ref int state, ref int exitState, ref int resumeState, Exception error, ref object lockObject, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputParams, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputParams, ref object[] inputValues, ref int index, ref int count, ref object item, ref Type itemType, ref object converted, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo genericMethod, ref object target, ref Type targetType, ref object value, ref MethodInfo converter, ref object[] converterArgs, ref global::Python.Runtime.Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int paramIndex, ref bool hasValue, ref PyTuple argsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputItem, ref PythonException pythonError, ref Exception innerError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
	{
		List<PyObject> ctx = new();
		pyArgs = ctx;
		PyDict despatcher = new();
		locals = despatcher;
		state = 265;
	}	
	/// <summary>
	/// Step that only jumps to 607. The string it returns is always null.
	/// </summary>
	private static string OnDeserializingAttributeIEnumMoniker(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<string> lines, ref string text, ref string line, ref object lockObject, ref string path, ref List<string>.Enumerator lineEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> entries, ref string entry, ref IEnumerator<string> otherEntries, ref string otherEntry, ref string result)
	{
		state = 607;
		string packet = default;
		return packet;
	}	
	/// <summary>
	/// Step that tries to parse the candidate's PythonVersion string into the closure's Version
	/// field and branches on success. The returned value is always default.
	/// </summary>
	private static CodeIDEPythonComponent.AddChannelgetBaseUtcOffset TimeZoneUsedQuickCacheEntryType(ref int state, ref int exitState, ref int resumeState, ref SyncIListAssemblyReferenceEntry closure, ref List<PyRuntimeInfo> runtimes, ref object lockObject, ref PyRuntimeInfo candidate, ref PyRuntimeInfo best, ref PyRuntimeInfo fallback, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref DefaultInterpolatedStringHandler detailBuilder, GetFieldNameReflectedType finder, CodeIDEPythonComponent component)
	{
		// Version.TryParse succeeds for text such as "3.11.4", giving 1 * 1 + 542 = 543. Null text
		// or text such as "3.x" fails, which gives 542 and also sets the out field to null, so
		// that field is only usable on the 543 path.
		var dirParts = (System.Version.TryParse(closure.ErrorCallbackIReadOnlyList.PythonVersion, out closure.getBufferSetTypedReference) ? 1 : 0) * 1 + 542;
		state = dirParts;
		CodeIDEPythonComponent.AddChannelgetBaseUtcOffset peftest = default;
		return peftest;
	}	
	/// <summary>
	/// Step that runs the base component's BeforeSolveInstance and then branches on whether the
	/// static pyRuntimeInfo has been filled in.
	/// </summary>
	private static void ConcurrentExclusiveSchedulerPairLanguage(ref int state, ref int exitState, ref int resumeState, Exception error, ref Task task, ref object lockObject, ref TaskAwaiter awaiter, ref global::Python.Runtime.Py.GILState gil, ref Exception initError, ref Exception shutdownError, ref string message, CodeIDEPythonComponent component)
	{
		((CodeIDEBaseComponent)component).BeforeSolveInstance();

		// The offset is reversed here: a set pyRuntimeInfo gives 0 * 1 + 245 = 245, and a null one
		// gives 1 * 1 + 245 = 246.
		var piThangs = (pyRuntimeInfo is not null ? 0 : 1) * 1 + 245;
		state = piThangs;
	}	
	/// <summary>
	/// Step that disposes the entries enumerator before leaving with exitState 3. The enumerator is
	/// therefore unusable afterwards, and the returned string is always null.
	/// </summary>
	private static string SignatureDescriptionGetSecond(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<string> lines, ref string text, ref string line, ref object lockObject, ref string path, ref List<string>.Enumerator lineEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> entries, ref string entry, ref IEnumerator<string> otherEntries, ref string otherEntry, ref string result)
	{
		entries.Dispose();
		exitState = 3;
		string packet = default;
		return packet;
	}	
	/// <summary>
	/// Step that tests whether parameterDefault equals null using dynamic binding. It builds the
	/// call sites in the shared static holder, evaluates the equality, and converts the result to
	/// bool. True goes to 178 and false to 160.
	/// </summary>
	private static List<AppIdToBaseTransform.ReadBlockTryUpdate> getDoNotAddrOfCspParentWindowHandlecount(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> result, ref string source, ref string[] lines, ref object lockObject, ref string line, ref global::Python.Runtime.Py.GILState gil, ref object module, ref object signature, ref object parameters, ref IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string name, ref Dictionary<string, (string opname, string realname)> operators, ref Regex pattern, ref IEnumerator memberEnumerator, ref string text, ref string docText, ref string typeText, ref IDisposable disposable, ref Dictionary<string, (string opname, string realname)> aliases, ref bool found, ref string[] docLines, ref int lineIndex, ref string docLine, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object member, ref string paramName, ref string typeName, ref bool isOptional, ref string description, ref string defaultText, ref List<string> names, ref object kind, ref object annotationValue, ref object emptyValue, ref object typeHint, ref List<string> typeNames, ref object args, ref object parameterDefault, ref IEnumerator argEnumerator, ref object arg, ref int argIndex, ref string argName, ref bool isKeyword, ref string argText, CodeIDEPythonComponent component)
	{
		// Builds a runtime-binder call site for the "is true" conversion of a dynamic value, and
		// assigns it on every pass through this step.
		CodeIDEPythonComponent.GetClassLayoutSafePEFileHandle.SendToUnwrapPromise = CallSite<Func<CallSite, object, bool>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.UnaryOperation(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None, ExpressionType.IsTrue, typeof(CodeIDEPythonComponent), new Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo[] { Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.None, null) }));
			// The site's Target delegate and the site itself are both kept, because the delegate
			// has to be invoked with its own site as the first argument.
			var certLib = CodeIDEPythonComponent.GetClassLayoutSafePEFileHandle.SendToUnwrapPromise.Target;
			var gerLib = CodeIDEPythonComponent.GetClassLayoutSafePEFileHandle.SendToUnwrapPromise;
		// The equality site is built only when the static field is still null (??=), so later
		// passes reuse the cached site. The second argument is flagged Constant because it is the
		// literal null.
		CodeIDEPythonComponent.GetClassLayoutSafePEFileHandle.SetTraitsParenthesisFormat ??= CallSite<Func<CallSite, object, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.BinaryOperation(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None, ExpressionType.Equal, typeof(CodeIDEPythonComponent), new Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo[] { Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.None, null), Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.Constant, null) }));
		// The equality site compares parameterDefault with null, and the is-true site turns that
		// dynamic result into a bool. A true result gives 1 * 18 + 160 = 178, and a false result
		// gives 160.
		var orderEntryPublished = (certLib.Invoke(gerLib, CodeIDEPythonComponent.GetClassLayoutSafePEFileHandle.SetTraitsParenthesisFormat.Target(CodeIDEPythonComponent.GetClassLayoutSafePEFileHandle.SetTraitsParenthesisFormat, parameterDefault, null)) ? 1 : 0) * 18 + 160;
		state = orderEntryPublished;
		List<AppIdToBaseTransform.ReadBlockTryUpdate> commonSkipBitCount = default;
		return commonSkipBitCount;
	}	
	/// <summary>
	/// Step that branches on the static pyRuntimeInfo. A set value gives 1 * 10 + 501 = 511 and
	/// null gives 501.
	/// </summary>
	private static void YearMonthPatterngetCurrentLeaseTime(ref int state, ref int exitState, ref int resumeState, ref CodeIDEPythonComponent.AddChannelgetBaseUtcOffset reporter, ref object lockObject, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
	{
		var byRefNameKERNEL32 = (pyRuntimeInfo is not null ? 1 : 0) * 10 + 501;
		state = byRefNameKERNEL32;
	}	
	/// <summary>
	/// Step that ends the path-collecting routine normally with exitState 0 and returns the paths
	/// list it has built. This is one of the few steps whose return value carries data.
	/// </summary>
	private static List<string> SEPDaySuffEnumFiles(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<string> paths, ref bool isDirectory, ref string fileName, ref object lockObject, ref IEnumerator<string> entries, ref string directory, ref string pattern, ref string path)
	{
		List<string> knownPackageList = paths;
		exitState = 0;
		return knownPackageList;
	}	
	/// <summary>
	/// Step that puts the component's static fields back to their starting values and ends with
	/// exitState 0. setParametersCompilationRelaxationsAttribute gets a new object instead of null,
	/// unlike the other reference fields.
	/// </summary>
	private static void BuiltinSystemOperatorsSidLunarCalendar(ref int state, ref int exitState, ref int resumeState)
	{
		ReverseSecurityInfos = null;
		pyRuntimeInfo = null;
		ForfullPath = null;
		ActivatorDateTimeFormatInfoScanner = null;
		setParametersCompilationRelaxationsAttribute = new object();
		TryAddCountHashtableEnumerator = null;
		rhinoPyPath = null;
		pyExePath = null;
		// Clearing pythonReadyThisSolve here means any later check of this flag sees false until
		// some other step sets it again.
		pythonReadyThisSolve = false;
		exitState = 0;
	}	
	/// <summary>
	/// Loop-advance step: it moves index on by one and decides whether to visit another entry or to
	/// leave the loop. The returned string is always null.
	/// </summary>
	private static string GetHashFromHandlegetSubKeyCount(ref int state, ref int exitState, ref int resumeState, Exception error, ref uint count, ref uint index, ref nint handle, ref string name, ref string pathText, ref object lockObject, ref string result)
	{
		// index and count are uint, so index never goes negative. Counting starts from whatever
		// value index held before this step.
		uint constraintAssociationOperation = index + 1;
		index = constraintAssociationOperation;
		// While index is below count the result is 1 * -11 + 563 = 552, which continues the loop.
		// Otherwise it is 563. For example, with count 3, index 2 becomes 3, which is not below 3,
		// so the step picks 563.
		var bytesRange = (index < count ? 1 : 0) * -11 + 563;
		state = bytesRange;
		string packageTimer = default;
		return packageTimer;
	}	
	/// <summary>
	/// Step that leaves with exitState 3 and stores 689 in resumeState. The list it returns is
	/// always null, so paths is the only place results are kept.
	/// </summary>
	private static List<string> TypeDelegatorRemotingAssert(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<string> paths, ref bool isDirectory, ref string fileName, ref object lockObject, ref IEnumerator<string> entries, ref string directory, ref string pattern, ref string path)
	{
		exitState = 3;
		resumeState = 689;
		List<string> candidateCandidateInfo = default;
		return candidateCandidateInfo;
	}	
	/// <summary>
	/// Step that takes the last name component of path into fileName and branches on isDirectory.
	/// </summary>
	private static List<string> DarkGreenProcessMessage(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<string> paths, ref bool isDirectory, ref string fileName, ref object lockObject, ref IEnumerator<string> entries, ref string directory, ref string pattern, ref string path)
	{
		// Path.GetFileName returns the part after the last directory separator: "C:\\a\\b.py"
		// gives "b.py". A path ending in a separator gives an empty string, and a null path gives
		// null.
		string readBlockingOperation = Path.GetFileName(path);
		fileName = readBlockingOperation;
		// Directories go to 1 * 3 + 656 = 659 and files go to 656. isDirectory must already have
		// been set by an earlier step, because this step does not check the path itself.
		var retEntry = (isDirectory ? 1 : 0) * 3 + 656;
		state = retEntry;
		List<string> harderForPythonWhenBeTransformedStonesRequired = default;
		return harderForPythonWhenBeTransformedStonesRequired;
	}	
	/// <summary>
	/// Step that ends its routine normally with exitState 0 and changes nothing else.
	/// </summary>
	private static void FImmediateBindApplicationActivator(ref int state, ref int exitState, ref int resumeState, ref int length, ref string text, HashSet<string> seen)
	{
		exitState = 0;
	}	
	/// <summary>
	/// Step that branches on whether the cached call site SoapNotationgetActor in the static holder
	/// already exists. Set gives 363 and null gives 362. The returned bool is always false.
	/// </summary>
	private static bool getMemberReserved(ref int state, ref int exitState, ref int resumeState, Exception error, ref string code, ref string name, ref HashSet<string> names, ref global::Python.Runtime.Py.GILState gil, ref object builtins, ref object module, ref object globals, ref object member, ref IEnumerator enumerator, ref object current, ref IEnumerator innerEnumerator, ref object innerCurrent, ref string key, ref IDisposable disposable, ref int counter, ref string text, ref bool flag, ref string entry, CodeIDEPythonComponent component)
	{
		var SeedOperation = (CodeIDEPythonComponent.getHostDllCurrentEncoding.SoapNotationgetActor is not null ? 1 : 0) * 1 + 362;
		state = SeedOperation;
		bool strength = default;
		return strength;
	}	
	/// <summary>
	/// Loop-advance step over docLines: it moves lineIndex on by one and chooses between handling
	/// another line and leaving the loop.
	/// </summary>
	private static List<AppIdToBaseTransform.ReadBlockTryUpdate> BSTRMarshalerfVersioned(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> result, ref string source, ref string[] lines, ref object lockObject, ref string line, ref global::Python.Runtime.Py.GILState gil, ref object module, ref object signature, ref object parameters, ref IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string name, ref Dictionary<string, (string opname, string realname)> operators, ref Regex pattern, ref IEnumerator memberEnumerator, ref string text, ref string docText, ref string typeText, ref IDisposable disposable, ref Dictionary<string, (string opname, string realname)> aliases, ref bool found, ref string[] docLines, ref int lineIndex, ref string docLine, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object member, ref string paramName, ref string typeName, ref bool isOptional, ref string description, ref string defaultText, ref List<string> names, ref object kind, ref object annotationValue, ref object emptyValue, ref object typeHint, ref List<string> typeNames, ref object args, ref object parameterDefault, ref IEnumerator argEnumerator, ref object arg, ref int argIndex, ref string argName, ref bool isKeyword, ref string argText, CodeIDEPythonComponent component)
	{
		var pimt = lineIndex + 1;
		lineIndex = pimt;
		// While lineIndex is still inside docLines the result is 1 * -7 + 87 = 80, and past the
		// end it is 87. For example, with 5 lines, lineIndex 4 becomes 5 and gives 87. docLines
		// must not be null here, or reading Length throws.
		var encodingLine = (lineIndex < docLines.Length ? 1 : 0) * -7 + 87;
		state = encodingLine;
		List<AppIdToBaseTransform.ReadBlockTryUpdate> routeErrorHandler = default;
		return routeErrorHandler;
	}	
	/// <summary>
	/// Step that ends its routine with exitState 0 and returns false, meaning this path reports
	/// nothing found.
	/// </summary>
	private static bool getIsSystemAclCanonicalDSObject(ref int state, ref int exitState, ref int resumeState, Exception error, ref string name, ref object lockObject, ref System.Collections.Generic.HashSet<string> names, ref global::System.Runtime.CompilerServices.GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject scope, ref System.Collections.Generic.IEnumerator<string> entries, ref string entry, ref string text, ref bool found, CodeIDEPythonComponent component)
	{
		bool startStructure = false;
		exitState = 0;
		return startStructure;
	}	
	/// <summary>
	/// Step that invokes the cached dynamic call site NestedPrivateFilter with module and name and
	/// stores the result in member. It then branches on whether the site
	/// RegistryAuditRuleAddAuditRule exists: set gives 344 and null gives 343.
	/// </summary>
	private static bool FileIOPermissionAttributeIsPinvokeImpl(ref int state, ref int exitState, ref int resumeState, Exception error, ref string code, ref string name, ref HashSet<string> names, ref global::Python.Runtime.Py.GILState gil, ref object builtins, ref object module, ref object globals, ref object member, ref IEnumerator enumerator, ref object current, ref IEnumerator innerEnumerator, ref object innerCurrent, ref string key, ref IDisposable disposable, ref int counter, ref string text, ref bool flag, ref string entry, CodeIDEPythonComponent component)
	{
		// Target is invoked directly with no null check, so an earlier step must already have
		// created this site.
		object unit = member = CodeIDEPythonComponent.getHostDllCurrentEncoding.NestedPrivateFilter.Target(CodeIDEPythonComponent.getHostDllCurrentEncoding.NestedPrivateFilter, module, name);
		var IRepository = (CodeIDEPythonComponent.getHostDllCurrentEncoding.RegistryAuditRuleAddAuditRule is not null ? 1 : 0) * 1 + 343;
		state = IRepository;
		bool servicePackage = default;
		return servicePackage;
	}	
	/// <summary>
	/// Step that only jumps to 170. The list it returns is always null.
	/// </summary>
	private static List<AppIdToBaseTransform.ReadBlockTryUpdate> ActivityFiltergetBaseDirectory(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> result, ref string source, ref string[] lines, ref object lockObject, ref string line, ref global::Python.Runtime.Py.GILState gil, ref object module, ref object signature, ref object parameters, ref IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string name, ref Dictionary<string, (string opname, string realname)> operators, ref Regex pattern, ref IEnumerator memberEnumerator, ref string text, ref string docText, ref string typeText, ref IDisposable disposable, ref Dictionary<string, (string opname, string realname)> aliases, ref bool found, ref string[] docLines, ref int lineIndex, ref string docLine, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object member, ref string paramName, ref string typeName, ref bool isOptional, ref string description, ref string defaultText, ref List<string> names, ref object kind, ref object annotationValue, ref object emptyValue, ref object typeHint, ref List<string> typeNames, ref object args, ref object parameterDefault, ref IEnumerator argEnumerator, ref object arg, ref int argIndex, ref string argName, ref bool isKeyword, ref string argText, CodeIDEPythonComponent component)
	{
		state = 170;
		List<AppIdToBaseTransform.ReadBlockTryUpdate> obj = default;
		return obj;
	}	
	/// <summary>
	/// Step that hands pyResult to the component's output-writing method for output index 0. It
	/// then leaves with exitState 5 and stores 292 in resumeState.
	/// </summary>
	private static void SyncSortedListFixupHolder(ref int state, ref int exitState, ref int resumeState, Exception error, ref object lockObject, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputParams, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputParams, ref object[] inputValues, ref int index, ref int count, ref object item, ref Type itemType, ref object converted, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo genericMethod, ref object target, ref Type targetType, ref object value, ref MethodInfo converter, ref object[] converterArgs, ref global::Python.Runtime.Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int paramIndex, ref bool hasValue, ref PyTuple argsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputItem, ref PythonException pythonError, ref Exception innerError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
	{
		component.StoreOperationStageComponentFileLoadHint(dataAccess, 0, pyResult);
		exitState = 5;
		resumeState = 292;
	}	
	/// <summary>
	/// Step that only jumps to 189. The returned list is always null.
	/// </summary>
	private static List<AppIdToBaseTransform.ReadBlockTryUpdate> OSPlatformUCOMITypeInfo(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> result, ref string source, ref string[] lines, ref object lockObject, ref string line, ref global::Python.Runtime.Py.GILState gil, ref object module, ref object signature, ref object parameters, ref IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string name, ref Dictionary<string, (string opname, string realname)> operators, ref Regex pattern, ref IEnumerator memberEnumerator, ref string text, ref string docText, ref string typeText, ref IDisposable disposable, ref Dictionary<string, (string opname, string realname)> aliases, ref bool found, ref string[] docLines, ref int lineIndex, ref string docLine, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object member, ref string paramName, ref string typeName, ref bool isOptional, ref string description, ref string defaultText, ref List<string> names, ref object kind, ref object annotationValue, ref object emptyValue, ref object typeHint, ref List<string> typeNames, ref object args, ref object parameterDefault, ref IEnumerator argEnumerator, ref object arg, ref int argIndex, ref string argName, ref bool isKeyword, ref string argText, CodeIDEPythonComponent component)
	{
		state = 189;
		List<AppIdToBaseTransform.ReadBlockTryUpdate> mu = default;
		return mu;
	}	
	/// <summary>
	/// Step that branches on whether the current line has any characters.
	/// </summary>
	private static string RootDirectoryCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGINSTALL(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<string> lines, ref string text, ref string line, ref object lockObject, ref string path, ref List<string>.Enumerator lineEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> entries, ref string entry, ref IEnumerator<string> otherEntries, ref string otherEntry, ref string result)
	{
		// A null or empty line gives 1 * 2 + 592 = 594. Any other line gives 592. A line of only
		// spaces counts as non-empty here, because IsNullOrEmpty does not trim.
		var somethingStructures = (string.IsNullOrEmpty(line) ? 1 : 0) * 2 + 592;
		state = somethingStructures;
		string snd = default;
		return snd;
	}	
	/// <summary>
	/// Step that leaves with exitState 4 and stores 475 in resumeState. The bool it returns is
	/// always false.
	/// </summary>
	private static bool setControlEvidenceCryptAcquireContextFlags(ref int state, ref int exitState, ref int resumeState, Exception error, ref string name, ref object lockObject, ref HashSet<string> names, ref global::System.Runtime.CompilerServices.GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject scope, ref IEnumerator<string> entries, ref string entry, ref string text, ref bool found, CodeIDEPythonComponent component)
	{
		exitState = 4;
		resumeState = 475;
		bool str = default;
		return str;
	}	
	/// <summary>
	/// Step that checks a detected version against 3.7 and branches. The returned bool is always
	/// false, so the outcome is carried only by state.
	/// </summary>
	private static bool MngdNativeArrayMarshalerDisablePrivateReflectionAttribute(ref int state, ref int exitState, ref int resumeState, ref object lockObject, ref Version version, ref Version minimumVersion, ref string versionText, PyRuntimeInfo runtimeInfo)
	{
		// Versions below 3.7 give 1 * 1 + 732 = 733 and others give 732. For example, 3.6.9 gives
		// 733. Version(3, 7) has no build part, so 3.7.0 compares as greater than it and gives
		// 732.
		var wordWrapSafe = (version < new System.Version(3, 7) ? 1 : 0) * 1 + 732;
		state = wordWrapSafe;
		bool ignoreHandler = default;
		return ignoreHandler;
	}	
	/// <summary>
	/// Step that passes the component's instance method to RhinoApp.InvokeOnUiThread so it runs on
	/// Rhino's UI thread, then ends with exitState 0.
	/// </summary>
	private static void IManifestInformationSoapEntity(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent component)
	{
		RhinoApp.InvokeOnUiThread(new Action(component.FileSystemEnumerableFactoryMemberHolder));
		exitState = 0;
	}	
	/// <summary>
	/// Step that advances the entries enumerator and branches on the result.
	/// </summary>
	private static string PackageSimpleNameCeq(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<string> lines, ref string text, ref string line, ref object lockObject, ref string path, ref List<string>.Enumerator lineEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> entries, ref string entry, ref IEnumerator<string> otherEntries, ref string otherEntry, ref string result)
	{
		// When another entry is available the result is 1 * -12 + 613 = 601, and when the
		// enumerator is exhausted it is 613. Because MoveNext is called here, the entry for the
		// next step is entries.Current.
		var _rComponentList = (entries.MoveNext() ? 1 : 0) * -12 + 613;
		state = _rComponentList;
		string packageProfile = default;
		return packageProfile;
	}	
	/// <summary>
	/// Step that empties the file at outputPath and leaves with exitState 0, returning an empty
	/// string as the routine's text.
	/// </summary>
	private static string ILLMShare(ref int state, ref int exitState, ref int resumeState, ref object lockObject, ref string arguments, ref Process process, ref Process startedProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string outputPath, CodeIDEPythonComponent component)
	{
		// WriteAllText with an empty string creates the file or cuts an existing one to zero
		// length. An invalid or null outputPath, or a missing directory, makes it throw instead.
		File.WriteAllText(outputPath, string.Empty);
		string text = string.Empty;
		exitState = 0;
		return text;
	}	
	/// <summary>
	/// Step that leaves with exitState 1 and stores 148 in resumeState. The returned list is always
	/// null.
	/// </summary>
	private static List<AppIdToBaseTransform.ReadBlockTryUpdate> FreeHGlobalgetIsConsoleEnabled(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> result, ref string source, ref string[] lines, ref object lockObject, ref string line, ref global::Python.Runtime.Py.GILState gil, ref object module, ref object signature, ref object parameters, ref IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string name, ref Dictionary<string, (string opname, string realname)> operators, ref Regex pattern, ref IEnumerator memberEnumerator, ref string text, ref string docText, ref string typeText, ref IDisposable disposable, ref Dictionary<string, (string opname, string realname)> aliases, ref bool found, ref string[] docLines, ref int lineIndex, ref string docLine, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object member, ref string paramName, ref string typeName, ref bool isOptional, ref string description, ref string defaultText, ref List<string> names, ref object kind, ref object annotationValue, ref object emptyValue, ref object typeHint, ref List<string> typeNames, ref object args, ref object parameterDefault, ref IEnumerator argEnumerator, ref object arg, ref int argIndex, ref string argName, ref bool isKeyword, ref string argText, CodeIDEPythonComponent component)
	{
		exitState = 1;
		resumeState = 148;
		List<AppIdToBaseTransform.ReadBlockTryUpdate> zeroBasedIndex = default;
		return zeroBasedIndex;
	}	
	/// <summary>
	/// Step that leaves with exitState 1 and stores 183 in resumeState. It differs from the step
	/// above only in that number.
	/// </summary>
	private static List<AppIdToBaseTransform.ReadBlockTryUpdate> GetNextSelectorwMinorVerNum(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> result, ref string source, ref string[] lines, ref object lockObject, ref string line, ref global::Python.Runtime.Py.GILState gil, ref object module, ref object signature, ref object parameters, ref IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string name, ref Dictionary<string, (string opname, string realname)> operators, ref Regex pattern, ref IEnumerator memberEnumerator, ref string text, ref string docText, ref string typeText, ref IDisposable disposable, ref Dictionary<string, (string opname, string realname)> aliases, ref bool found, ref string[] docLines, ref int lineIndex, ref string docLine, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object member, ref string paramName, ref string typeName, ref bool isOptional, ref string description, ref string defaultText, ref List<string> names, ref object kind, ref object annotationValue, ref object emptyValue, ref object typeHint, ref List<string> typeNames, ref object args, ref object parameterDefault, ref IEnumerator argEnumerator, ref object arg, ref int argIndex, ref string argName, ref bool isKeyword, ref string argText, CodeIDEPythonComponent component)
	{
		exitState = 1;
		resumeState = 183;
		List<AppIdToBaseTransform.ReadBlockTryUpdate> graph = default;
		return graph;
	}	
	/// <summary>
	/// Step that leaves with exitState 3 and stores 686 in resumeState. The returned list is always
	/// null.
	/// </summary>
	private static List<string> InternalApplicationIdentityHelperUpdate(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<string> paths, ref bool isDirectory, ref string fileName, ref object lockObject, ref IEnumerator<string> entries, ref string directory, ref string pattern, ref string path)
	{
		exitState = 3;
		resumeState = 686;
		List<string> wgenCompilation = default;
		return wgenCompilation;
	}	
	/// <summary>
	/// Step that leaves with exitState 5. The Task it returns is always null, so there is nothing
	/// to await from it.
	/// </summary>
	private static Task RCDescriptionMetadataIconFile(ref int state, ref int exitState, ref int resumeState, Exception error, ref object lockObject, ref bool completed, ref Task task, CodeIDEPythonComponent component)
	{
		exitState = 5;
		Task validationCounted = default;
		return validationCounted;
	}	
	/// <summary>
	/// Step that ends the path-collecting routine normally with exitState 0 and returns the current
	/// paths list.
	/// </summary>
	private static List<string> AssemblySignatureKeyAttributeModify(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<string> paths, ref bool isDirectory, ref string fileName, ref object lockObject, ref IEnumerator<string> entries, ref string directory, ref string pattern, ref string path)
	{
		List<string> cb = paths;
		exitState = 0;
		return cb;
	}	
	/// <summary>
	/// Step that leaves with exitState 4 and stores 565 in resumeState. The returned string is
	/// always null.
	/// </summary>
	private static string IsNestedFamilyDynamicDaylightTimeDisabled(ref int state, ref int exitState, ref int resumeState, Exception error, ref uint count, ref uint index, ref nint handle, ref string name, ref string pathText, ref object lockObject, ref string result)
	{
		exitState = 4;
		resumeState = 565;
		string value = default;
		return value;
	}	
	/// <summary>
	/// Step that branches on the static pyRuntimeInfo. A set value gives 1 * 1 + 506 = 507 and null
	/// gives 506.
	/// </summary>
	private static void setSaltgetIsSerializable(ref int state, ref int exitState, ref int resumeState, ref CodeIDEPythonComponent.AddChannelgetBaseUtcOffset reporter, ref object lockObject, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
	{
		var singletonsConstructionRendererCs = (pyRuntimeInfo is not null ? 1 : 0) * 1 + 506;
		state = singletonsConstructionRendererCs;
	}	
	#endregion
}
