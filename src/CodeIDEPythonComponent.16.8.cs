/*
 * Holds single steps of several resumable routines in the Python code component: loading the
 * script function, parsing parameter specs from a Python scope and signature, searching and
 * probing Python runtimes, invoking the script, drawing the preview and reporting messages. Each
 * static method receives its routine's working variables by reference, along with state, exitCode
 * and resumeState. It performs one action, then either writes the next step number to state or
 * sets exitCode to leave; a few also set resumeState. Branches are encoded arithmetically, so
 * branch * 1 + 465 gives 465 when the test holds and 466 otherwise. Every method returns its
 * type's default, so results travel only through the ref arguments.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;


namespace GhostWriter
{

	/// <summary>
	/// Creates an Interface for a Python Code Component
	/// </summary>
	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Copies bounds into clippingBox and sets hasBounds to true. It then sets exitCode 4 with
		/// resumeState 439 instead of writing state; KillProcess pairs the same exitCode with
		/// resumeState 327. The returned bool is the default false and carries no result.
		/// </summary>
		private static bool SetPreviewBounds(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref Python.Runtime.PyObject result, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject function, ref object boxed, ref Rhino.Geometry.BoundingBox bounds, ref object value, ref bool hasBounds, ref Rhino.Geometry.BoundingBox clippingBox, CodeIDEPythonComponent component)
		{
			// BoundingBox is a struct, so this assignment copies the value, and later changes to
			// bounds do not reach clippingBox.
			clippingBox = bounds;
			bool found = true;
			hasBounds = found;
			exitCode = 4;
			resumeState = 439;
			bool unused = default;
			return unused;
		}
		/// <summary>
		/// Reports one runtime message per call. Current is read before MoveNext, so an earlier
		/// MoveNext must already have placed the enumerator on an element. The List enumerator is a
		/// struct passed by ref, so its position carries over between calls.
		/// </summary>
		private static void ReportNextMessage(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator messages, ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
		{
			System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> current = messages.Current;
			message = current;
			((Grasshopper.Kernel.GH_ActiveObject)component).AddRuntimeMessage(message.Item1, message.Item2);
			// When another message exists, 1 * -2 + 308 = 306; after the last message, MoveNext
			// returns false and the result is 0 * -2 + 308 = 308.
			int next = (messages.MoveNext() ? 1 : 0) * -2 + 308;
			state = next;
		}
		/// <summary>
		/// Leaves the routine with exitCode 0 and a null string, and changes none of size, length,
		/// buffer, path, directory or fileName.
		/// </summary>
		private static string ExitWithoutPath(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref uint size, ref uint length, ref nint buffer, ref string path, ref string directory, ref object boxed, ref string fileName)
		{
			exitCode = 0;
			return null;
		}
		/// <summary>
		/// Routes on whether the object in function can be called from Python. module and
		/// functionName are not read in this step.
		/// </summary>
		private static Python.Runtime.PyObject CheckCallable(ref int state, ref int exitCode, ref int resumeState, ref Python.Runtime.PyObject function, Python.Runtime.PyModule module, string functionName)
		{
			int branch;
			// A callable function gives branch 0 and state 465; anything else gives 466.
			if (function.IsCallable()) 			branch = 0;
			else
			{
				branch = 1;
			}
			int next = branch * 1 + 465;
			state = next;
			Python.Runtime.PyObject unused = default;
			return unused;
		}
		/// <summary>
		/// Branches on whether the component already holds a script function, before any load work
		/// happens in later steps.
		/// </summary>
		private static void CheckScriptFunction(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref string code, ref string fileName, ref Python.Runtime.Py.GILState gil, ref object boxed, ref object scope, ref Python.Runtime.PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDoc, ref Python.Runtime.PyObject function, ref System.Exception loadError, CodeIDEPythonComponent component)
		{
			int branch;
			// A non-null scriptFunction goes to 484 and a null one to 485; ContinueScriptLoad then
			// moves on to 486.
			if (component.scriptFunction != null) 			branch = 0;
			else
			{
				branch = 1;
			}
			int next = branch * 1 + 484;
			state = next;
		}
		/// <summary>
		/// Jumps straight to state 729 and leaves paths, the candidate enumerator and every other
		/// variable as they are.
		/// </summary>
		private static System.Collections.Generic.List<string> JumpToSearchEnd(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<string> paths, ref bool isWindows, ref string home, ref object boxed, ref System.Collections.Generic.IEnumerator<string> candidates, ref string candidate, ref string fullPath, ref string envPath)
		{
			state = 729;
			System.Collections.Generic.List<string> unused = default;
			return unused;
		}
		/// <summary>
		/// Decides whether the scope-items enumerator needs disposing before the routine moves on.
		/// A non-generic IEnumerator does not have to implement IDisposable, so this as-cast yields
		/// null for enumerators that don't.
		/// </summary>
		private static System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> PrepareItemsDispose(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> parameters, ref string source, ref string[] lines, ref object boxed, ref string key, ref Python.Runtime.Py.GILState gil, ref object scope, ref object locals, ref object item, ref System.Collections.IEnumerator items, ref object pyList, ref object pyItem, ref string itemText, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> aliases, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matches, ref string typeHint, ref string defaultText, ref string paramName, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> aliasCopy, ref bool isOptional, ref string[] parts, ref int index, ref string part, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object annotation, ref string annotationText, ref string access, ref bool isList, ref string name, ref string description, ref System.Collections.Generic.List<string> options, ref object args, ref object kwargs, ref object defaults, ref object defaultValue, ref System.Collections.Generic.List<string> choices, ref object signature, ref object annotationValue, ref System.Collections.IEnumerator signatureParams, ref object parameter, ref int count, ref string kind, ref bool hasDefault, ref string label, CodeIDEPythonComponent component)
		{
			System.IDisposable candidateDisposable = items as System.IDisposable;
			// The cast result is stored in the shared disposable slot so that DisposeAndExit can
			// dispose it later.
			disposable = candidateDisposable;
			int branch;
			if (disposable != null) 			branch = 0;
			else
			{
				branch = 1;
			}
			// A disposable enumerator goes to 192; a non-disposable one goes to 193, which skips
			// the dispose.
			int next = branch * 1 + 192;
			state = next;
			System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> unused = default;
			return unused;
		}
		/// <summary>
		/// Reads scope[key] through a cached dynamic call site, so the indexer is bound at run time
		/// against whatever object scope holds. It then checks whether the converting call site has
		/// been assigned yet.
		/// </summary>
		private static System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> ReadScopeItem(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> parameters, ref string source, ref string[] lines, ref object boxed, ref string key, ref Python.Runtime.Py.GILState gil, ref object scope, ref object locals, ref object item, ref System.Collections.IEnumerator items, ref object pyList, ref object pyItem, ref string itemText, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> aliases, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matches, ref string typeHint, ref string defaultText, ref string paramName, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> aliasCopy, ref bool isOptional, ref string[] parts, ref int index, ref string part, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object annotation, ref string annotationText, ref string access, ref bool isList, ref string name, ref string description, ref System.Collections.Generic.List<string> options, ref object args, ref object kwargs, ref object defaults, ref object defaultValue, ref System.Collections.Generic.List<string> choices, ref object signature, ref object annotationValue, ref System.Collections.IEnumerator signatureParams, ref object parameter, ref int count, ref string kind, ref bool hasDefault, ref string label, CodeIDEPythonComponent component)
		{
			// The site is invoked through its own Target delegate with the site itself as the
			// first argument, which is how CallSite dispatch works. A missing key surfaces as
			// whatever the bound indexer throws.
			object value = Sites.GetItemSite.Target.Invoke(Sites.GetItemSite, scope, key);
			item = value;
			int branch;
			// A null ConvertItemSite has not been assigned yet and goes to 58; an assigned one
			// goes to 59.
			if (Sites.ConvertItemSite == null) 			branch = 0;
			else
			{
				branch = 1;
			}
			int next = branch * 1 + 58;
			state = next;
			System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> unused = default;
			return unused;
		}
		/// <summary>
		/// Ends parameter parsing with exitCode 3 and changes no parsing variable. The parameters
		/// list stays wherever the caller's reference points.
		/// </summary>
		private static System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> ExitParameterParsing(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> parameters, ref string source, ref string[] lines, ref object boxed, ref string key, ref Python.Runtime.Py.GILState gil, ref object scope, ref object locals, ref object item, ref System.Collections.IEnumerator items, ref object pyList, ref object pyItem, ref string itemText, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> aliases, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matches, ref string typeHint, ref string defaultText, ref string paramName, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> aliasCopy, ref bool isOptional, ref string[] parts, ref int index, ref string part, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object annotation, ref string annotationText, ref string access, ref bool isList, ref string name, ref string description, ref System.Collections.Generic.List<string> options, ref object args, ref object kwargs, ref object defaults, ref object defaultValue, ref System.Collections.Generic.List<string> choices, ref object signature, ref object annotationValue, ref System.Collections.IEnumerator signatureParams, ref object parameter, ref int count, ref string kind, ref bool hasDefault, ref string label, CodeIDEPythonComponent component)
		{
			exitCode = 3;
			System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> unused = default;
			return unused;
		}
		/// <summary>
		/// Ends the run step with exitCode 4 and leaves state, resumeState and all error variables
		/// unchanged.
		/// </summary>
		private static void ExitRunStep(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref System.Threading.Tasks.Task task, ref object boxed, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref System.Exception runError, ref System.Exception innerError, ref string message, CodeIDEPythonComponent component)
		{
			exitCode = 4;
		}
		/// <summary>
		/// Publishes the script's description on the component and finishes with exitCode 0. The
		/// inputs and outputs lists and their indices are not touched in this step.
		/// </summary>
		private static void ApplyDescription(ref int state, ref int exitCode, ref int resumeState, ref System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> inputs, ref System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> outputs, ref int inputIndex, ref int inputCount, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref Grasshopper.Kernel.IGH_Param existingInput, ref int outputIndex, ref int outputCount, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param existingOutput, ref object boxed, CodeIDEPythonComponent component)
		{
			((Grasshopper.Kernel.GH_InstanceDescription)component).Description = component.scriptDescription;
			exitCode = 0;
		}
		/// <summary>
		/// Performs the same dispose check as PrepareItemsDispose, but for the enumerator over
		/// regex matches, and writes the result into the shared disposable slot.
		/// </summary>
		private static System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> PrepareMatchesDispose(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> parameters, ref string source, ref string[] lines, ref object boxed, ref string key, ref Python.Runtime.Py.GILState gil, ref object scope, ref object locals, ref object item, ref System.Collections.IEnumerator items, ref object pyList, ref object pyItem, ref string itemText, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> aliases, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matches, ref string typeHint, ref string defaultText, ref string paramName, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> aliasCopy, ref bool isOptional, ref string[] parts, ref int index, ref string part, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object annotation, ref string annotationText, ref string access, ref bool isList, ref string name, ref string description, ref System.Collections.Generic.List<string> options, ref object args, ref object kwargs, ref object defaults, ref object defaultValue, ref System.Collections.Generic.List<string> choices, ref object signature, ref object annotationValue, ref System.Collections.IEnumerator signatureParams, ref object parameter, ref int count, ref string kind, ref bool hasDefault, ref string label, CodeIDEPythonComponent component)
		{
			System.IDisposable candidateDisposable = matches as System.IDisposable;
			disposable = candidateDisposable;
			int branch;
			if (disposable != null) 			branch = 0;
			else
			{
				branch = 1;
			}
			// A disposable match enumerator goes to 120; any other goes to 121.
			int next = branch * 1 + 120;
			state = next;
			System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> unused = default;
			return unused;
		}
		/// <summary>
		/// Starts a new, empty list of search paths and records the operating system once, so that
		/// later steps can branch on isWindows without querying again.
		/// </summary>
		private static System.Collections.Generic.List<string> BeginSearchPaths(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<string> paths, ref bool isWindows, ref string home, ref object boxed, ref System.Collections.Generic.IEnumerator<string> candidates, ref string candidate, ref string fullPath, ref string envPath)
		{
			System.Collections.Generic.List<string> created = new System.Collections.Generic.List<string>();
			paths = created;
			bool onWindows = System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows);
			isWindows = onWindows;
			int branch;
			// IsNullOrWhiteSpace treats null and whitespace-only values alike. Such an envPath
			// goes to 710, and any other value goes to 711.
			if (string.IsNullOrWhiteSpace(envPath)) 			branch = 0;
			else
			{
				branch = 1;
			}
			int next = branch * 1 + 710;
			state = next;
			System.Collections.Generic.List<string> unused = default;
			return unused;
		}
		/// <summary>
		/// Disposes the enumerator stored in disposable, then leaves with exitCode 3. disposable
		/// must be non-null here, or the call throws NullReferenceException.
		/// </summary>
		private static System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> DisposeAndExit(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> parameters, ref string source, ref string[] lines, ref object boxed, ref string key, ref Python.Runtime.Py.GILState gil, ref object scope, ref object locals, ref object item, ref System.Collections.IEnumerator items, ref object pyList, ref object pyItem, ref string itemText, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> aliases, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matches, ref string typeHint, ref string defaultText, ref string paramName, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> aliasCopy, ref bool isOptional, ref string[] parts, ref int index, ref string part, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object annotation, ref string annotationText, ref string access, ref bool isList, ref string name, ref string description, ref System.Collections.Generic.List<string> options, ref object args, ref object kwargs, ref object defaults, ref object defaultValue, ref System.Collections.Generic.List<string> choices, ref object signature, ref object annotationValue, ref System.Collections.IEnumerator signatureParams, ref object parameter, ref int count, ref string kind, ref bool hasDefault, ref string label, CodeIDEPythonComponent component)
		{
			disposable.Dispose();
			exitCode = 3;
			System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> unused = default;
			return unused;
		}
		/// <summary>
		/// Performs the dispose check for the enumerator over signature parameters, sharing the
		/// single disposable slot with the items and matches enumerators.
		/// </summary>
		private static System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> PrepareSignatureDispose(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> parameters, ref string source, ref string[] lines, ref object boxed, ref string key, ref Python.Runtime.Py.GILState gil, ref object scope, ref object locals, ref object item, ref System.Collections.IEnumerator items, ref object pyList, ref object pyItem, ref string itemText, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> aliases, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matches, ref string typeHint, ref string defaultText, ref string paramName, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> aliasCopy, ref bool isOptional, ref string[] parts, ref int index, ref string part, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object annotation, ref string annotationText, ref string access, ref bool isList, ref string name, ref string description, ref System.Collections.Generic.List<string> options, ref object args, ref object kwargs, ref object defaults, ref object defaultValue, ref System.Collections.Generic.List<string> choices, ref object signature, ref object annotationValue, ref System.Collections.IEnumerator signatureParams, ref object parameter, ref int count, ref string kind, ref bool hasDefault, ref string label, CodeIDEPythonComponent component)
		{
			System.IDisposable candidateDisposable = signatureParams as System.IDisposable;
			disposable = candidateDisposable;
			int branch;
			if (disposable != null) 			branch = 0;
			else
			{
				branch = 1;
			}
			// A disposable signature enumerator goes to 173; any other goes to 174.
			int next = branch * 1 + 173;
			state = next;
			System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> unused = default;
			return unused;
		}
		/// <summary>
		/// Tests one file from the folder enumeration against the set of allowed extensions and
		/// stores the extension for later steps.
		/// </summary>
		private static bool CheckExtension(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref string folder, ref object boxed, ref System.Collections.Generic.HashSet<string> extensions, ref GhostWriter.src.FileFilters.ExtensionFilter filter, ref System.Collections.Generic.IEnumerator<string> files, ref string file, ref string extension, ref bool found, CodeIDEPythonComponent component)
		{
			// GetExtension keeps the leading dot and takes only the last segment, so a.tar.py
			// gives .py. The set therefore has to hold dotted entries to match.
			string fileExtension = System.IO.Path.GetExtension(file);
			extension = fileExtension;
			// Here the test result is multiplied directly, so a match gives 1 * 1 + 526 = 527 and
			// a miss stays at 526. This is the reverse of the branch-variable methods, where a
			// true test maps to the base number.
			int next = (extensions.Contains(extension) ? 1 : 0) * 1 + 526;
			state = next;
			bool unused = default;
			return unused;
		}
		/// <summary>
		/// Reads PythonEngine.IsInitialized without starting the engine. packageName, version and
		/// the module variables are not read in this step.
		/// </summary>
		private static bool CheckEngineInitialized(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref string packageName, ref string version, ref System.Collections.Generic.HashSet<string> installed, ref Python.Runtime.Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object item, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref System.Collections.IEnumerator pathEnumerator, ref object pathItem, ref string pathText, ref System.IDisposable disposable, ref int count, ref string moduleName, ref bool found, ref string location, CodeIDEPythonComponent component)
		{
			// An initialized engine gives 1 * 1 + 337 = 338; an uninitialized one gives 337.
			int next = (Python.Runtime.PythonEngine.IsInitialized ? 1 : 0) * 1 + 337;
			state = next;
			bool unused = default;
			return unused;
		}
		/// <summary>
		/// Tests annotationValue against null through dynamic binding. Its static type is object,
		/// so the == operator is bound at run time for whatever value it holds.
		/// </summary>
		private static System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> CheckAnnotationIsNull(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> parameters, ref string source, ref string[] lines, ref object boxed, ref string key, ref Python.Runtime.Py.GILState gil, ref object scope, ref object locals, ref object item, ref System.Collections.IEnumerator items, ref object pyList, ref object pyItem, ref string itemText, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> aliases, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matches, ref string typeHint, ref string defaultText, ref string paramName, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> aliasCopy, ref bool isOptional, ref string[] parts, ref int index, ref string part, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object annotation, ref string annotationText, ref string access, ref bool isList, ref string name, ref string description, ref System.Collections.Generic.List<string> options, ref object args, ref object kwargs, ref object defaults, ref object defaultValue, ref System.Collections.Generic.List<string> choices, ref object signature, ref object annotationValue, ref System.Collections.IEnumerator signatureParams, ref object parameter, ref int count, ref string kind, ref bool hasDefault, ref string label, CodeIDEPythonComponent component)
		{
			// The IsTrue site is built anew on every call, while the Equal site below is created
			// only when its slot is null and is then reused.
			Sites.IsTrueSite = CallSite<Func<CallSite, object, bool>>.Create(Binder.UnaryOperation(CSharpBinderFlags.None, ExpressionType.IsTrue, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
			Func<CallSite, object, bool> isTrue = Sites.IsTrueSite.Target;
			CallSite<Func<CallSite, object, bool>> isTrueSite = Sites.IsTrueSite;
			// The second argument is flagged Constant because the right operand is the literal
			// null.
			if (Sites.EqualsNullSite == null) 			Sites.EqualsNullSite = CallSite<Func<CallSite, object, object, object>>.Create(Binder.BinaryOperation(CSharpBinderFlags.None, ExpressionType.Equal, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null), CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.Constant, null) }));
			// The dynamic equality yields an object, which IsTrue turns into a bool. A null
			// annotation gives 1 * 18 + 160 = 178; a non-null one stays at 160.
			int next = (isTrue.Invoke(isTrueSite, Sites.EqualsNullSite.Target(Sites.EqualsNullSite, annotationValue, null)) ? 1 : 0) * 18 + 160;
			state = next;
			System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> unused = default;
			return unused;
		}
		/// <summary>
		/// Picks the first runtime in list order that match.IsMatch accepts, so earlier entries win
		/// over later ones that also match. The query argument is not read in this step.
		/// </summary>
		private static CodeIDEPythonComponent.RuntimeSelection FindRuntime(ref int state, ref int exitCode, ref int resumeState, ref CodeIDEPythonComponent.RuntimeMatch match, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object boxed, ref CodeIDEPythonComponent.PyRuntimeInfo selected, ref CodeIDEPythonComponent.PyRuntimeInfo fallback, ref CodeIDEPythonComponent.PyRuntimeInfo candidate, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref string message, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detailHandler, CodeIDEPythonComponent.RuntimeQuery query, CodeIDEPythonComponent component)
		{
			// FirstOrDefault returns null when the list is empty or no entry matches. It throws
			// ArgumentNullException if runtimes itself is null.
			CodeIDEPythonComponent.PyRuntimeInfo found = runtimes.FirstOrDefault<CodeIDEPythonComponent.PyRuntimeInfo>(new Func<CodeIDEPythonComponent.PyRuntimeInfo, bool>(match.IsMatch));
			selected = found;
			int branch;
			// A found runtime goes to 595, and a null selection goes to 596.
			if (selected != null) 			branch = 0;
			else
			{
				branch = 1;
			}
			int next = branch * 1 + 595;
			state = next;
			CodeIDEPythonComponent.RuntimeSelection unused = default;
			return unused;
		}
		/// <summary>
		/// Prepares de-duplication of path-list entries. result keeps the original order, while
		/// seen compares using OrdinalIgnoreCase, so entries differing only in letter case count as
		/// duplicates.
		/// </summary>
		private static System.Collections.Generic.List<string> SplitPathVariable(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref object boxed, ref string pathVariable, ref System.Collections.Generic.List<string> result, ref System.Collections.Generic.HashSet<string> seen, ref string[] entries, ref int index, ref string entry, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string current, CodeIDEPythonComponent component)
		{
			System.StringComparer comparer = System.StringComparer.OrdinalIgnoreCase;
			System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
			result = list;
			System.Collections.Generic.HashSet<string> set = new System.Collections.Generic.HashSet<string>((System.Collections.Generic.IEqualityComparer<string>)comparer);
			seen = set;
			// PathSeparator is ';' on Windows and ':' elsewhere. StringSplitOptions.None keeps
			// empty entries, so a;;b yields three items, and a null pathVariable throws at this
			// call.
			string[] split = pathVariable.Split(System.IO.Path.PathSeparator, System.StringSplitOptions.None);
			entries = split;
			int first = 0;
			index = first;
			// With index at 0, control moves to 759 to walk the entries.
			state = 759;
			System.Collections.Generic.List<string> unused = default;
			return unused;
		}
		/// <summary>
		/// Begins a runtime probe by giving script a new string built from a zero-length char
		/// array, keeping the array in boxed. executable, isConda and isVenv are not read yet.
		/// </summary>
		private static CodeIDEPythonComponent.PyRuntimeInfo StartRuntimeProbe(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref object boxed, ref System.Diagnostics.Process process, ref string output, ref string errorOutput, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo result, ref string version, ref string prefix, ref System.Exception probeError, ref string script, string executable, bool isConda, bool isVenv)
		{
			ref string target = ref script;
			char[] chars = new char[] {  };
			object holder = chars;
			boxed = holder;
			target = new string(chars);
			// Moves unconditionally to 765; process, output and info are left unset.
			state = 765;
			CodeIDEPythonComponent.PyRuntimeInfo unused = default;
			return unused;
		}
		/// <summary>
		/// Dispose frees the Process object's handle and resources but does not terminate the
		/// process. exitCode 3 then leaves the output parse.
		/// </summary>
		private static string DisposeProcess(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref System.Diagnostics.Process process, ref object boxed, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matches, ref string output, ref string line, ref string version, ref string executable, ref string prefix, ref string result, ref System.IDisposable disposable)
		{
			((System.IDisposable)process).Dispose();
			exitCode = 3;
			string unused = default;
			return unused;
		}
		/// <summary>
		/// Disposing the GILState releases the Python global interpreter lock held through it. The
		/// step then leaves with exitCode 3, and handled and drawResult are left as they are.
		/// </summary>
		private static bool ReleaseGil(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject result, ref Python.Runtime.PyObject drawResult, ref bool handled, CodeIDEPythonComponent component, Python.Runtime.PyObject drawFunction, Grasshopper.Kernel.IGH_PreviewArgs args)
		{
			((System.IDisposable)gil).Dispose();
			exitCode = 3;
			bool unused = default;
			return unused;
		}
		/// <summary>
		/// Terminates the child process. Process.Kill throws InvalidOperationException if the
		/// process has already exited, and in that case the exitCode and resumeState below are not
		/// written.
		/// </summary>
		private static void KillProcess(ref int state, ref int exitCode, ref int resumeState, System.Exception error, Process process)
		{
			process.Kill();
			exitCode = 4;
			// Pairs exitCode 4 with resumeState 327, the same pattern SetPreviewBounds uses with
			// 439.
			resumeState = 327;
		}
		/// <summary>
		/// Leaves output parsing with exitCode 3. Unlike DisposeProcess, it does not dispose
		/// process or disposable.
		/// </summary>
		private static string ExitOutputParse(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref System.Diagnostics.Process process, ref object boxed, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matches, ref string output, ref string line, ref string result, ref System.IDisposable disposable)
		{
			exitCode = 3;
			string unused = default;
			return unused;
		}
		/// <summary>
		/// Appends the current candidate before advancing, so a successful MoveNext must already
		/// have made the first candidate current. Duplicates are not filtered in this step.
		/// </summary>
		private static System.Collections.Generic.List<string> AddSearchPath(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<string> paths, ref bool isWindows, ref string home, ref object boxed, ref System.Collections.Generic.IEnumerator<string> candidates, ref string candidate, ref string fullPath, ref string envPath)
		{
			paths.Add(candidate);
			// Another candidate gives 1 * -5 + 736 = 731; an exhausted enumerator gives 736.
			int next = (candidates.MoveNext() ? 1 : 0) * -5 + 736;
			state = next;
			System.Collections.Generic.List<string> unused = default;
			return unused;
		}
		/// <summary>
		/// Advances the list of candidate executables. Because the struct enumerator is passed by
		/// ref, the advance is visible to the next step.
		/// </summary>
		private static System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> AdvanceCandidates(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref bool found, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref System.Collections.Generic.List<string>.Enumerator candidates, ref string candidate, ref string executable, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string key, CodeIDEPythonComponent component)
		{
			// Another candidate gives 1 * -4 + 587 = 583; the end of the list gives 587.
			int next = (candidates.MoveNext() ? 1 : 0) * -4 + 587;
			state = next;
			System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> unused = default;
			return unused;
		}
		/// <summary>
		/// Calls the loaded Python function with the positional tuple args and the keyword dict
		/// kwargs, and stores the returned object in result. A Python-side error surfaces from
		/// Invoke as a Python.Runtime.PythonException.
		/// </summary>
		private static void InvokeScript(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref object boxed, ref System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> inputs, ref System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> outputs, ref object[] values, ref int inputIndex, ref int inputCount, ref object input, ref System.Type inputType, ref object data, ref System.Reflection.MethodInfo getMethod, ref object[] getArgs, ref System.Reflection.MethodInfo listMethod, ref object listData, ref System.Type listType, ref object treeData, ref System.Reflection.MethodInfo treeMethod, ref object[] treeArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> arguments, ref Python.Runtime.PyDict kwargs, ref int argIndex, ref bool success, ref Python.Runtime.PyTuple args, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple results, ref int outputIndex, ref int outputCount, ref Python.Runtime.PyObject output, ref Python.Runtime.PythonException pythonError, ref System.Exception runError, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
		{
			// scriptFunction must be non-null here, or the call throws NullReferenceException.
			Python.Runtime.PyObject returned = component.scriptFunction.Invoke(args, kwargs);
			result = returned;
			// The formula inverts the test. More than one output gives ((1 - 1) * -1) * 10 + 276 =
			// 276, while zero or one output gives ((0 - 1) * -1) * 10 + 276 = 286.
			int next = (((outputs.Count > 1 ? 1 : 0) + -1) * -1) * 10 + 276;
			state = next;
		}
		/// <summary>
		/// Checks whether the dynamic call site used for reading parameters has been assigned. None
		/// of the parsing variables change in this step.
		/// </summary>
		private static System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> CheckParameterSite(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> parameters, ref string source, ref string[] lines, ref object boxed, ref string key, ref Python.Runtime.Py.GILState gil, ref object scope, ref object locals, ref object item, ref System.Collections.IEnumerator items, ref object pyList, ref object pyItem, ref string itemText, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> aliases, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matches, ref string typeHint, ref string defaultText, ref string paramName, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> aliasCopy, ref bool isOptional, ref string[] parts, ref int index, ref string part, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object annotation, ref string annotationText, ref string access, ref bool isList, ref string name, ref string description, ref System.Collections.Generic.List<string> options, ref object args, ref object kwargs, ref object defaults, ref object defaultValue, ref System.Collections.Generic.List<string> choices, ref object signature, ref object annotationValue, ref System.Collections.IEnumerator signatureParams, ref object parameter, ref int count, ref string kind, ref bool hasDefault, ref string label, CodeIDEPythonComponent component)
		{
			int branch;
			if (Sites.ParameterSite == null) 			branch = 0;
			else
			{
				branch = 1;
			}
			// An unassigned ParameterSite goes to 106, and an assigned one goes to 107.
			int next = branch * 1 + 106;
			state = next;
			System.Collections.Generic.List<GhostWriter.src.ScriptInputs.ParameterSpec> unused = default;
			return unused;
		}
		/// <summary>
		/// Gives architecture a new string built from a zero-length char array, then branches on
		/// the bitness of the current process. version, minimum and info are not read in this step.
		/// </summary>
		private static bool CheckBitness(ref int state, ref int exitCode, ref int resumeState, ref object boxed, ref System.Version version, ref System.Version minimum, ref string architecture, CodeIDEPythonComponent.PyRuntimeInfo info)
		{
			ref string target = ref architecture;
			char[] chars = new char[] {  };
			object holder = chars;
			boxed = holder;
			target = new string(chars);
			// A 64-bit process gives 1 * 1 + 784 = 785; a 32-bit process stays at 784.
			int next = (System.Environment.Is64BitProcess ? 1 : 0) * 1 + 784;
			state = next;
			bool unused = default;
			return unused;
		}
		/// <summary>
		/// Moves unconditionally to 486, the number just past the 484 and 485 targets of
		/// CheckScriptFunction. It leaves the code, module and function variables unchanged.
		/// </summary>
		private static void ContinueScriptLoad(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref string code, ref string fileName, ref Python.Runtime.Py.GILState gil, ref object boxed, ref object scope, ref Python.Runtime.PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDoc, ref Python.Runtime.PyObject function, ref System.Exception loadError, CodeIDEPythonComponent component)
		{
			state = 486;
		}
	}
}
