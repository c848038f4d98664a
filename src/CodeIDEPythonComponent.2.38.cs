/*
 * Holds the Python component's static step methods. Each carries one small piece of a larger
 * routine and hands control onward through shared ref parameters: state names the next step, while
 * flow and handlerState tell the enclosing routine how to continue or unwind. The steps match a
 * regex, await a Python initialization task and mark readiness for the current solve, take and
 * release the Python GIL, and convert Python list items to managed objects. Others split
 * interpreter output into lines, probe static fields, and store, copy or write the script. Static
 * fields such as pyRuntimeInfo and pythonReadyThisSolve are shared by every component instance,
 * and InitializeStaticState resets them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using GhostWriter.Properties;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using OutputEntry = GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated;

namespace GhostWriter;

public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
	/// <summary>
	/// Runs pattern against input and branches on whether it matched. The Match is left in the
	/// shared match parameter so that later steps can read its groups and positions. The null
	/// return carries no result; the list built across steps is only handed back by
	/// ReturnResultStep.
	/// </summary>
	private static List<OutputEntry> MatchInputStep(ref int state, ref int flow, ref int handlerState, Exception exception, ref List<OutputEntry> result, ref string text, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object function, ref object output, ref IEnumerator outputEnumerator, ref object outputItem, ref object entryObject, ref string entryText, ref Dictionary<string, (string, string)> entries, ref Regex pattern, ref IEnumerator enumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> lookup, ref bool isMatch, ref string[] tokens, ref int tokenIndex, ref string input, ref Match match, ref int startIndex, ref int endIndex, ref int length, ref int position, ref object tokenObject, ref string name, ref string value, ref bool hasValue, ref string prefix, ref string suffix, ref List<string> names, ref object nameObject, ref object valueObject, ref object typeObject, ref object descriptionObject, ref List<string> values, ref object listObject, ref object valueItem, ref IEnumerator valueEnumerator, ref object currentValue, ref int count, ref string label, ref bool isValid, ref string message, CodeIDEPythonComponent component)
	{
		// Regex.Match throws ArgumentNullException if input is null, so input must be set by an
		// earlier step. pattern must be non-null as well.
		match = pattern.Match(input);
		// A successful match continues at 74 and a failed one at 75, so the two outcomes take
		// separate paths through the routine.
		state = match.Success ? 74 : 75;
		return default(List<OutputEntry>);
	}

	/// <summary>
	/// Puts every static field of the component back to its starting value. Because these fields
	/// are static, the reset affects all instances at once, not only the one that triggers it.
	/// </summary>
	private static void InitializeStaticState(ref int state, ref int flow, ref int handlerState)
	{
		partitionerSourceThreadPoolBoundHandleOverlapped = SetNumberOfFramesReflectionRestrictedMemberAccess.CMSUSAGEPATTERNMultiProducerMultiConsumerQueue;
		pyRuntimeInfo = null;
		UrtSystemTaskWaitContinuationStarted = null;
		getGenericParameterAttributesICompatibleFrameworksMetadataEntry = null;
		// A fresh object replaces any previous one here, so code that used the old instance no
		// longer shares it with code that reads this field afterwards.
		InputBlockSizeMuiResourceTypeIdStringIntegerIds = new object();
		ParallelLoopBeginOnDeserializedAttribute = null;
		rhinoPyPath = null;
		pyExePath = null;
		// Cleared so that the ready flag is true only after CompleteInitializationStep has read a
		// successful result from the initialization task.
		pythonReadyThisSolve = false;
		// Only flow is set here, and state is left unchanged.
		flow = 0;
	}

	/// <summary>
	/// Does no runtime lookup of its own: it only sets flow to 3 and returns null. Every ref
	/// parameter other than flow is left as it came in.
	/// </summary>
	private static PyRuntimeInfo ResolveRuntimeExitStep(ref int state, ref int flow, ref int handlerState, Exception exception, ref bool found, ref List<string> candidates, ref string candidate, ref object lockObject, ref string[] paths, ref int index, ref string path, ref string folder, ref List<string> folders, ref List<string> versions, ref IEnumerator<string> enumerator, ref string current, ref string version, ref PyRuntimeInfo info, ref string executable, ref PyRuntimeInfo result, string root, CodeIDEPythonComponent component)
	{
		flow = 3;
		return default(PyRuntimeInfo);
	}

	/// <summary>
	/// Fetches the initialization task from the component and branches on whether it has already
	/// finished.
	/// </summary>
	private static bool AwaitPythonInitStep(ref int state, ref int flow, ref int handlerState, Exception exception, ref int awaitState, ref object awaiterBox, ref Task initTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc doc, ref GH_Document ghDocument, ref PyObject scope, ref Exception error, GH_IReader reader, CodeIDEPythonComponent component)
	{
		// The task comes from component.getExtensionItemInfo. If that call returned null, reading
		// IsCompleted on the next line would throw NullReferenceException.
		initTask = component.getExtensionItemInfo();
		// A task that is already complete goes to 665 and one still running goes to 670, so a
		// finished task can be consumed without suspending.
		state = initTask.IsCompleted ? 665 : 670;
		return default(bool);
	}

	/// <summary>
	/// Restarts the output counter at zero before control moves to 259. The value left over from
	/// any earlier use of outputIndex is discarded.
	/// </summary>
	private static void ResetOutputIndexStep(ref int state, ref int flow, ref int handlerState, Exception exception, ref object lockObject, ref List<OutputEntry> outputs, ref List<OutputEntry> entries, ref object[] args, ref int paramIndex, ref int paramCount, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo setMethod, ref object setTarget, ref Type valueType, ref object value, ref MethodInfo getMethod, ref object[] getArgs, ref Py.GILState gil, ref List<PyObject> pyItems, ref PyDict locals, ref int outputIndex, ref bool hasOutput, ref PyTuple tuple, ref PyObject item, ref PyTuple outputTuple, ref int itemIndex, ref int itemCount, ref PyObject pyValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
	{
		outputIndex = 0;
		state = 259;
	}

	/// <summary>
	/// Records the given script path on the component and reports success by returning true with
	/// flow 0.
	/// </summary>
	private static bool StoreScriptPathStep(ref int state, ref int flow, ref int handlerState, Exception exception, ref List<string> paths, ref object lockObject, ref string path, ref bool exists, ref Exception error, string scriptPath, CodeIDEPythonComponent component)
	{
		// The value is stored as given, with no check for null or existence; the exists and paths
		// parameters are not touched here.
		component.PEFileEvidenceFactorySourceValid = scriptPath;
		flow = 0;
		return true;
	}

	/// <summary>
	/// Sets flow to 3 and handlerState to 173 and returns null, steering the enclosing routine into
	/// its handler path instead of producing a list.
	/// </summary>
	private static List<OutputEntry> ParseFinallyStep(ref int state, ref int flow, ref int handlerState, Exception exception, ref List<OutputEntry> result, ref string text, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object function, ref object output, ref IEnumerator outputEnumerator, ref object outputItem, ref object entryObject, ref string entryText, ref Dictionary<string, (string, string)> entries, ref Regex pattern, ref IEnumerator enumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> lookup, ref bool isMatch, ref string[] tokens, ref int tokenIndex, ref string input, ref Match match, ref int startIndex, ref int endIndex, ref int length, ref int position, ref object tokenObject, ref string name, ref string value, ref bool hasValue, ref string prefix, ref string suffix, ref List<string> names, ref object nameObject, ref object valueObject, ref object typeObject, ref object descriptionObject, ref List<string> values, ref object listObject, ref object valueItem, ref IEnumerator valueEnumerator, ref object currentValue, ref int count, ref string label, ref bool isValid, ref string message, CodeIDEPythonComponent component)
	{
		flow = 3;
		handlerState = 173;
		return default(List<OutputEntry>);
	}

	/// <summary>
	/// Sets flow to 4 and returns null; nothing else in the shared parameters changes.
	/// </summary>
	private static List<OutputEntry> ParseEndStep(ref int state, ref int flow, ref int handlerState, Exception exception, ref List<OutputEntry> result, ref string text, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object function, ref object output, ref IEnumerator outputEnumerator, ref object outputItem, ref object entryObject, ref string entryText, ref Dictionary<string, (string, string)> entries, ref Regex pattern, ref IEnumerator enumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> lookup, ref bool isMatch, ref string[] tokens, ref int tokenIndex, ref string input, ref Match match, ref int startIndex, ref int endIndex, ref int length, ref int position, ref object tokenObject, ref string name, ref string value, ref bool hasValue, ref string prefix, ref string suffix, ref List<string> names, ref object nameObject, ref object valueObject, ref object typeObject, ref object descriptionObject, ref List<string> values, ref object listObject, ref object valueItem, ref IEnumerator valueEnumerator, ref object currentValue, ref int count, ref string label, ref bool isValid, ref string message, CodeIDEPythonComponent component)
	{
		flow = 4;
		return default(List<OutputEntry>);
	}

	/// <summary>
	/// Decides whether the enumerator used by the parsing loop needs disposing once the loop ends.
	/// </summary>
	private static List<OutputEntry> DisposeEnumeratorStep(ref int state, ref int flow, ref int handlerState, Exception exception, ref List<OutputEntry> result, ref string text, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object function, ref object output, ref IEnumerator outputEnumerator, ref object outputItem, ref object entryObject, ref string entryText, ref Dictionary<string, (string, string)> entries, ref Regex pattern, ref IEnumerator enumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> lookup, ref bool isMatch, ref string[] tokens, ref int tokenIndex, ref string input, ref Match match, ref int startIndex, ref int endIndex, ref int length, ref int position, ref object tokenObject, ref string name, ref string value, ref bool hasValue, ref string prefix, ref string suffix, ref List<string> names, ref object nameObject, ref object valueObject, ref object typeObject, ref object descriptionObject, ref List<string> values, ref object listObject, ref object valueItem, ref IEnumerator valueEnumerator, ref object currentValue, ref int count, ref string label, ref bool isValid, ref string message, CodeIDEPythonComponent component)
	{
		// A non-generic IEnumerator does not itself implement IDisposable, so the cast can yield
		// null. A null enumerator also yields null here rather than throwing.
		disposable = enumerator as IDisposable;
		// Only a disposable enumerator goes to 130; otherwise 131 skips the Dispose call.
		state = disposable != null ? 130 : 131;
		return default(List<OutputEntry>);
	}

	/// <summary>
	/// Branches on whether the static field XCertificategetCompatibleFrameworksData is still null,
	/// with 154 for null and 155 for set.
	/// </summary>
	private static List<OutputEntry> CheckCachedCertificateStep(ref int state, ref int flow, ref int handlerState, Exception exception, ref List<OutputEntry> result, ref string text, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object function, ref object output, ref IEnumerator outputEnumerator, ref object outputItem, ref object entryObject, ref string entryText, ref Dictionary<string, (string, string)> entries, ref Regex pattern, ref IEnumerator enumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> lookup, ref bool isMatch, ref string[] tokens, ref int tokenIndex, ref string input, ref Match match, ref int startIndex, ref int endIndex, ref int length, ref int position, ref object tokenObject, ref string name, ref string value, ref bool hasValue, ref string prefix, ref string suffix, ref List<string> names, ref object nameObject, ref object valueObject, ref object typeObject, ref object descriptionObject, ref List<string> values, ref object listObject, ref object valueItem, ref IEnumerator valueEnumerator, ref object currentValue, ref int count, ref string label, ref bool isValid, ref string message, CodeIDEPythonComponent component)
	{
		state = SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.XCertificategetCompatibleFrameworksData == null ? 154 : 155;
		return default(List<OutputEntry>);
	}

	/// <summary>
	/// Waits for the initialization task to finish, then marks Python as ready for this solve.
	/// </summary>
	private static void CompleteInitializationStep(ref int state, ref int flow, ref int handlerState, Exception exception, ref Task initTask, ref object awaiterBox, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
	{
		awaiter = initTask.GetAwaiter();
		// GetResult rethrows any exception from the task, so a failed initialization never reaches
		// the next line and the ready flag stays false.
		awaiter.GetResult();
		pythonReadyThisSolve = true;
		// The next step depends on the static UrtSystemTaskWaitContinuationStarted: null goes to
		// 222 and any other value goes to 221.
		state = UrtSystemTaskWaitContinuationStarted == null ? 222 : 221;
	}

	/// <summary>
	/// Branches on whether the shared pyRuntimeInfo has been filled yet, with 629 for null and 630
	/// otherwise. Because the field is static, a value set by any instance counts here.
	/// </summary>
	private static bool CheckRuntimeInfoStep(ref int state, ref int flow, ref int handlerState, Exception exception, ref List<string> paths, ref object lockObject, ref string path, ref bool exists, ref Exception error, string scriptPath, CodeIDEPythonComponent component)
	{
		state = pyRuntimeInfo == null ? 629 : 630;
		return default(bool);
	}

	/// <summary>
	/// Gets an interpreter path from InterfaceMethodsExSel and branches on whether anything came
	/// back.
	/// </summary>
	private static PyRuntimeInfo ReadInterpreterPathStep(ref int state, ref int flow, ref int handlerState, Exception exception, ref object lockObject, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo info, ref string[] lines, ref PyRuntimeInfo result, ref string executable, ref string version, ref string interpreterPath, ref Exception error, ref string message, string root, bool verbose)
	{
		interpreterPath = InterfaceMethodsExSel();
		// IsNullOrEmpty treats both null and "" as missing, so either one goes to 523 and any
		// non-empty path goes to 522.
		state = string.IsNullOrEmpty(interpreterPath) ? 523 : 522;
		return default(PyRuntimeInfo);
	}

	/// <summary>
	/// Takes the current name from the package enumerator and tests it against packageName through
	/// options. enumerator.Current is only meaningful after MoveNext has returned true, so an
	/// earlier step must have advanced the enumerator.
	/// </summary>
	private static bool CheckPackageStep(ref int state, ref int flow, ref int handlerState, Exception exception, ref string packageName, ref object lockObject, ref HashSet<string> installed, ref getIsServerGCLeave.ConfigureOptional options, ref IEnumerator<string> enumerator, ref string current, ref string name, ref bool result, CodeIDEPythonComponent component)
	{
		current = enumerator.Current;
		// A true result from ArgumentsLocalServer goes to 683; otherwise control returns to 681.
		state = options.ArgumentsLocalServer(packageName, current) ? 683 : 681;
		return default(bool);
	}

	/// <summary>
	/// Zeroes both the output index and the output count before control moves to 213. The input
	/// counters are left untouched.
	/// </summary>
	private static void ResetOutputCountersStep(ref int state, ref int flow, ref int handlerState, ref List<OutputEntry> inputs, ref List<OutputEntry> outputs, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInput, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutput, ref object lockObject, CodeIDEPythonComponent component)
	{
		outputIndex = 0;
		outputCount = 0;
		state = 213;
	}

	/// <summary>
	/// Rejects the version text unconditionally: it returns false with flow 0 and leaves match and
	/// version as they were.
	/// </summary>
	private static bool RejectVersionStep(ref int state, ref int flow, ref int handlerState, ref object lockObject, ref Match match, ref Version version, string text)
	{
		flow = 0;
		return false;
	}

	/// <summary>
	/// Breaks the process output into lines, passes each line through a shared static delegate, and
	/// branches on how many lines came back.
	/// </summary>
	private static PyRuntimeInfo SplitOutputLinesStep(ref int state, ref int flow, ref int handlerState, Exception exception, ref object lockObject, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo info, ref string[] lines, ref PyRuntimeInfo result, ref string executable, ref string version, ref string interpreterPath, ref Exception error, ref string message, string root, bool verbose)
	{
		// The ?? assignment creates the delegate on first use and reuses the stored one after
		// that. Splitting on '\n' keeps empty pieces, so "a\nb\n" becomes three elements, the last
		// one empty. A null output throws here.
		lines = output.Split('\n').Select(PopulateDefaultValuesCalli.SourceFilePathUniversalSortableDateTimePattern ?? (PopulateDefaultValuesCalli.SourceFilePathUniversalSortableDateTimePattern = PopulateDefaultValuesCalli.DeliverClientContextToServerContextgetResponseXmlElementName.getCanReuseTransformremoveAssemblyLoad)).ToArray();
		// Fewer than nine lines goes to 509. For example, the three elements from "a\nb\n" go
		// there, while nine or more go to 510.
		state = lines.Length < 9 ? 509 : 510;
		return default(PyRuntimeInfo);
	}

	/// <summary>
	/// Py.GILState is a reference type, so a null gil means no lock was taken. The branch goes to
	/// 225 when the lock is held and to 226 otherwise.
	/// </summary>
	private static void CheckGilStep(ref int state, ref int flow, ref int handlerState, Exception exception, ref Task initTask, ref object awaiterBox, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
	{
		state = gil != null ? 225 : 226;
	}

	/// <summary>
	/// Takes the Python global interpreter lock for this thread before any Python objects are
	/// touched.
	/// </summary>
	private static void AcquireGilStep(ref int state, ref int flow, ref int handlerState, Exception exception, ref string code, ref string path, ref Py.GILState gil, ref object lockObject, ref object scopeObject, ref RhinoDoc doc, ref GH_Document ghDocument, ref PyObject scope, ref Exception error, CodeIDEPythonComponent component)
	{
		// Py.GIL blocks until the lock is held. The returned state must later be disposed, which
		// ReleaseGilStep does, or other threads cannot run Python.
		gil = Py.GIL();
		state = 653;
	}

	/// <summary>
	/// Places the component in Grasshopper's tertiary exposure group.
	/// </summary>
	private static GH_Exposure ExposureStep(ref int state, ref int flow, ref int handlerState)
	{
		flow = 0;
		return GH_Exposure.tertiary;
	}

	/// <summary>
	/// Sets flow to 4 and returns null, the same signal that ParseEndStep gives.
	/// </summary>
	private static List<OutputEntry> ParseExitStep(ref int state, ref int flow, ref int handlerState, Exception exception, ref List<OutputEntry> result, ref string text, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object function, ref object output, ref IEnumerator outputEnumerator, ref object outputItem, ref object entryObject, ref string entryText, ref Dictionary<string, (string, string)> entries, ref Regex pattern, ref IEnumerator enumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> lookup, ref bool isMatch, ref string[] tokens, ref int tokenIndex, ref string input, ref Match match, ref int startIndex, ref int endIndex, ref int length, ref int position, ref object tokenObject, ref string name, ref string value, ref bool hasValue, ref string prefix, ref string suffix, ref List<string> names, ref object nameObject, ref object valueObject, ref object typeObject, ref object descriptionObject, ref List<string> values, ref object listObject, ref object valueItem, ref IEnumerator valueEnumerator, ref object currentValue, ref int count, ref string label, ref bool isValid, ref string message, CodeIDEPythonComponent component)
	{
		flow = 4;
		return default(List<OutputEntry>);
	}

	/// <summary>
	/// Branches on whether the static field getChannelInfoTypeLibFuncFlags is null, with 83 for
	/// null and 84 for set.
	/// </summary>
	private static List<OutputEntry> CheckCachedChannelStep(ref int state, ref int flow, ref int handlerState, Exception exception, ref List<OutputEntry> result, ref string text, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object function, ref object output, ref IEnumerator outputEnumerator, ref object outputItem, ref object entryObject, ref string entryText, ref Dictionary<string, (string, string)> entries, ref Regex pattern, ref IEnumerator enumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> lookup, ref bool isMatch, ref string[] tokens, ref int tokenIndex, ref string input, ref Match match, ref int startIndex, ref int endIndex, ref int length, ref int position, ref object tokenObject, ref string name, ref string value, ref bool hasValue, ref string prefix, ref string suffix, ref List<string> names, ref object nameObject, ref object valueObject, ref object typeObject, ref object descriptionObject, ref List<string> values, ref object listObject, ref object valueItem, ref IEnumerator valueEnumerator, ref object currentValue, ref int count, ref string label, ref bool isValid, ref string message, CodeIDEPythonComponent component)
	{
		state = SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.getChannelInfoTypeLibFuncFlags == null ? 83 : 84;
		return default(List<OutputEntry>);
	}

	/// <summary>
	/// Puts the component's script text on the Windows clipboard.
	/// </summary>
	private static void CopyScriptToClipboardStep(ref int state, ref int flow, ref int handlerState, CodeIDEPythonComponent component)
	{
		// Clipboard.SetText throws ArgumentNullException when the text is null or empty, so an
		// empty script does not reach the clipboard.
		Clipboard.SetText(component.ScriptCode);
		flow = 0;
	}

	/// <summary>
	/// Disposes the GIL state, which gives the interpreter lock back, then sets flow to 3. It
	/// relies on gil having been set by AcquireGilStep.
	/// </summary>
	private static void ReleaseGilStep(ref int state, ref int flow, ref int handlerState, Exception exception, ref string code, ref string path, ref Py.GILState gil, ref object lockObject, ref object scopeObject, ref RhinoDoc doc, ref GH_Document ghDocument, ref PyObject scope, ref Exception error, CodeIDEPythonComponent component)
	{
		((IDisposable)gil).Dispose();
		flow = 3;
	}

	/// <summary>
	/// Prepares to convert a Python list: it picks one target type and an enumerator over a copy of
	/// the items.
	/// </summary>
	private static void PrepareConversionStep(ref int state, ref int flow, ref int handlerState, Exception exception, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object value, ref object lockObject, PyObject source, IGH_DataAccess access, int index)
	{
		// The target type comes from the first item only. A first item with no managed value falls
		// back to object. For example, a first Python float maps to System.Double, and every later
		// item is then requested as Double. An empty list throws at items[0].
		itemType = items[0].AsManagedObject(typeof(object))?.GetType() ?? typeof(object);
		converted = new List<object>();
		// ToList takes a copy, so the enumerator walks a snapshot rather than items itself. The
		// enumerator is not advanced yet; Current is valid only after MoveNext.
		enumerator = items.ToList().GetEnumerator();
		// Control then moves to 303.
		state = 303;
	}

	/// <summary>
	/// Sets flow to 4 and handlerState to 383 and returns null, sending the process-reading routine
	/// into its handler path.
	/// </summary>
	private static string ReadProcessFinallyStep(ref int state, ref int flow, ref int handlerState, Exception exception, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator enumerator, ref string output, ref string line, ref string result, ref IDisposable disposable)
	{
		flow = 4;
		handlerState = 383;
		return default(string);
	}

	/// <summary>
	/// Branches on whether the static field MediaPlayLdcI is null, with 133 for null and 134 for
	/// set.
	/// </summary>
	private static List<OutputEntry> CheckCachedMediaStep(ref int state, ref int flow, ref int handlerState, Exception exception, ref List<OutputEntry> result, ref string text, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object function, ref object output, ref IEnumerator outputEnumerator, ref object outputItem, ref object entryObject, ref string entryText, ref Dictionary<string, (string, string)> entries, ref Regex pattern, ref IEnumerator enumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> lookup, ref bool isMatch, ref string[] tokens, ref int tokenIndex, ref string input, ref Match match, ref int startIndex, ref int endIndex, ref int length, ref int position, ref object tokenObject, ref string name, ref string value, ref bool hasValue, ref string prefix, ref string suffix, ref List<string> names, ref object nameObject, ref object valueObject, ref object typeObject, ref object descriptionObject, ref List<string> values, ref object listObject, ref object valueItem, ref IEnumerator valueEnumerator, ref object currentValue, ref int count, ref string label, ref bool isValid, ref string message, CodeIDEPythonComponent component)
	{
		state = SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.MediaPlayLdcI == null ? 133 : 134;
		return default(List<OutputEntry>);
	}

	/// <summary>
	/// Supplies the component icon from the embedded resources and sets flow to 0.
	/// </summary>
	private static Bitmap IconStep(ref int state, ref int flow, ref int handlerState)
	{
		flow = 0;
		return Resources.PythonCartoon2;
	}

	/// <summary>
	/// Branches on whether any candidate was collected: a non-empty list goes to 489 and an empty
	/// one to 490. A null candidates list throws.
	/// </summary>
	private static PyRuntimeInfo CheckCandidatesStep(ref int state, ref int flow, ref int handlerState, Exception exception, ref bool found, ref List<string> candidates, ref string candidate, ref object lockObject, ref string[] paths, ref int index, ref string path, ref string folder, ref List<string> folders, ref List<string> versions, ref IEnumerator<string> enumerator, ref string current, ref string version, ref PyRuntimeInfo info, ref string executable, ref PyRuntimeInfo result, string root, CodeIDEPythonComponent component)
	{
		state = candidates.Count != 0 ? 489 : 490;
		return default(PyRuntimeInfo);
	}

	/// <summary>
	/// Sets flow to 8 and handlerState to 551; the process parameter is not used here.
	/// </summary>
	private static void ProcessFinallyStep(ref int state, ref int flow, ref int handlerState, Exception exception, Process process)
	{
		flow = 8;
		handlerState = 551;
	}

	/// <summary>
	/// Converts one item to the type chosen in PrepareConversionStep, stores it, and advances the
	/// enumerator.
	/// </summary>
	private static void ConvertItemStep(ref int state, ref int flow, ref int handlerState, Exception exception, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object value, ref object lockObject, PyObject source, IGH_DataAccess access, int index)
	{
		value = enumerator.Current.AsManagedObject(itemType);
		converted.Add(value);
		// MoveNext decides whether to loop: 304 while items remain and 306 once they run out. For
		// three items, three passes of this step fill converted with three values, and the third
		// pass goes to 306.
		state = enumerator.MoveNext() ? 304 : 306;
	}

	/// <summary>
	/// Hands back the dictionary built in result and signals completion with flow 0.
	/// </summary>
	private static Dictionary<string, object> ReturnDictionaryStep(ref int state, ref int flow, ref int handlerState, ref Dictionary<string, object> result, ref object lockObject)
	{
		Dictionary<string, object> dictionary = result;
		flow = 0;
		return dictionary;
	}

	/// <summary>
	/// Sets flow to 4 and handlerState to 411 and returns null, sending the listing routine into
	/// its handler path.
	/// </summary>
	private static string ListFinallyStep(ref int state, ref int flow, ref int handlerState, Exception exception, ref List<string> lines, ref string text, ref string folder, ref object lockObject, ref string line, ref List<string>.Enumerator enumerator, ref string name, ref string[] parts, ref int index, ref string key, ref IEnumerator<string> keys, ref string current, ref IEnumerator<string> values, ref string value, ref string result)
	{
		flow = 4;
		handlerState = 411;
		return null;
	}

	/// <summary>
	/// Writes the component's script to disk, using its script folder and component identifier,
	/// then sets flow to 0.
	/// </summary>
	private static void WriteScriptFileStep(ref int state, ref int flow, ref int handlerState, ref object lockObject, CodeIDEPythonComponent component)
	{
		CodeIDEPythonComponent codeIDEPythonComponent = component;
		codeIDEPythonComponent.WriteScriptFile(codeIDEPythonComponent.GetScriptFolderPath(), codeIDEPythonComponent.GetComponentIdentifier);
		flow = 0;
	}

	/// <summary>
	/// Hands back the entry list built by the earlier parsing steps and signals completion with
	/// flow 0.
	/// </summary>
	private static List<OutputEntry> ReturnResultStep(ref int state, ref int flow, ref int handlerState, Exception exception, ref List<OutputEntry> result, ref string text, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object function, ref object output, ref IEnumerator outputEnumerator, ref object outputItem, ref object entryObject, ref string entryText, ref Dictionary<string, (string, string)> entries, ref Regex pattern, ref IEnumerator enumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> lookup, ref bool isMatch, ref string[] tokens, ref int tokenIndex, ref string input, ref Match match, ref int startIndex, ref int endIndex, ref int length, ref int position, ref object tokenObject, ref string name, ref string value, ref bool hasValue, ref string prefix, ref string suffix, ref List<string> names, ref object nameObject, ref object valueObject, ref object typeObject, ref object descriptionObject, ref List<string> values, ref object listObject, ref object valueItem, ref IEnumerator valueEnumerator, ref object currentValue, ref int count, ref string label, ref bool isValid, ref string message, CodeIDEPythonComponent component)
	{
		List<OutputEntry> entriesResult = result;
		flow = 0;
		return entriesResult;
	}
}
