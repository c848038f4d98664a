/*
 * Each static method is one step of a state machine for a Grasshopper component that wraps C#
 * scripts: the caller passes all working variables by ref, the step reads or updates them, and
 * most steps write the number of the next step into state. Branching steps turn a test into a 0 or
 * 1 branch value and compute the next state as branch times a stride plus a base. Because of that
 * formula, the true and false targets of each test are fixed pairs of numbers that must match the
 * dispatcher. The steps cover several jobs: checking file paths and file existence, checking
 * parameter access kinds and indices, rebuilding or updating output parameters, collecting using
 * lines, and reporting errors. Steps that finish a sequence set returnState instead of state, and
 * one step also sets exceptionState.
 */
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Menu = GhostWriter.Helpers.Menu;
using System.Xml.Linq;
using System.IO;
using GhostWriter.Helpers;

using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System.Reflection;
using System.Threading;
using System.Collections.Immutable;
using Python.Runtime;
using Microsoft.CodeAnalysis.Text;
using GhostWriter.Forms;
using NuGet.Versioning;
using GhostWriter.Properties;


namespace GhostWriter
{
	public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Tests whether referencePath ends with a one-character string built in place, and sends
		/// the machine to 340 when it does and to 342 otherwise. A null referencePath throws
		/// NullReferenceException at the copy's EndsWith call, before state is written.
		/// </summary>
		private static void CheckPathEnding(ref int state, ref int returnState, ref int exceptionState, System.Exception pendingException, ref string message, ref System.Exception caughtException, ref object buffer, ref bool succeeded, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> definitions, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputDefinitions, ref string line, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator definitionEnumerator, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap definition, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap otherDefinition, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler headerBuilder, ref string header, ref int index, ref string typeText, ref string typeName, ref string paramName, ref string paramDescription, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref string accessText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler itemBuilder, ref string accumulated, ref int lineCount, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler wrapperBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler footerBuilder, ref string wrappedCode, ref int headerLength, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingBuilder, ref string usingText, ref int usingCount, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] codeLines, ref int lineIndex, ref string codeLine, ref string referencePath, ref string referenceName, ref string packageName, ref System.ValueTuple<int, int> lineOffset, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorBuilder, ref string packageVersion, ref string packageFolder, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceFolder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runException, CodeIDECSharpComponent component)
		{
			// A local copy lets the comparison below run on a plain string while referencePath
			// stays shared through its ref.
			string pathText = referencePath;
			// The same one-element array is reached through both chars and buffer, so the
			// character written through buffer on the next line is the one new string(chars) reads
			// in the test below.
			char[] chars = new char[1];
			object boxed = chars;
			// buffer is shared scratch storage across steps, and afterwards it holds this array.
			buffer = boxed;
			((char[])buffer)[0] = unchecked((char)(135u ^ 188u));

			int branch;
			// EndsWith with a single-character string compares only the last character of
			// pathText. An empty pathText never matches and takes branch 1.
			if (pathText.EndsWith(new string(chars))) branch = 0; else
			{
				branch = 1;
			}
			// Branch 0 (path ends with the character) gives 0 * 2 + 340 = 340, and branch 1 gives
			// 1 * 2 + 340 = 342, so the two targets are two apart.
			int nextState = branch * 2 + 340;
			state = nextState;
		}
		/// <summary>
		/// Sends the machine to 309 when the Name of the value LengthGetRectArray returns for
		/// typeName is not null, and to 310 when it is null.
		/// </summary>
		private static void CheckTypeNameResolves(ref int state, ref int returnState, ref int exceptionState, System.Exception pendingException, ref string message, ref System.Exception caughtException, ref object buffer, ref bool succeeded, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> definitions, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputDefinitions, ref string line, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator definitionEnumerator, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap definition, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap otherDefinition, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler headerBuilder, ref string header, ref int index, ref string typeText, ref string typeName, ref string paramName, ref string paramDescription, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref string accessText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler itemBuilder, ref string accumulated, ref int lineCount, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler wrapperBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler footerBuilder, ref string wrappedCode, ref int headerLength, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingBuilder, ref string usingText, ref int usingCount, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] codeLines, ref int lineIndex, ref string codeLine, ref string referencePath, ref string referenceName, ref string packageName, ref System.ValueTuple<int, int> lineOffset, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorBuilder, ref string packageVersion, ref string packageFolder, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceFolder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runException, CodeIDECSharpComponent component)
		{
			int branch;
			// The cast to object makes the null check a plain reference comparison, so any
			// overloaded equality operator on the Name type plays no part.
			if ((object)GhostWriter.Properties.AccessTokenAudit.ExceptionObjectCannotUnloadAppDomainException.LengthGetRectArray(typeName).Name != null) branch = 0; else
			{
				branch = 1;
			}
			// Branch 0 gives 309 and branch 1 gives 310, so the two outcomes are adjacent states.
			int nextState = branch * 1 + 309;
			state = nextState;
		}
		/// <summary>
		/// Reads the access kind of the output definition at outputIndex, keeps it in the shared
		/// access variable, and moves to 223 for item access or to 224 for any other kind. An
		/// outputIndex outside outputDefinitions makes the List indexer throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		private static void CheckOutputAccess(ref int state, ref int returnState, ref int exceptionState, System.Exception pendingException, ref object result, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int listIndex, ref object inputValue, ref System.Type valueType, ref object listValue, ref System.Reflection.MethodInfo addMethod, ref object[] addArguments, ref System.Reflection.MethodInfo getMethod, ref object treeValue, ref System.Type treeType, ref object outputValue, ref System.Reflection.MethodInfo setMethod, ref object[] setArguments, ref object[] invokeArguments, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputDefinitions, ref int outputIndex, ref int branchIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception caughtException, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
		{
			// The value is copied into access so that later steps can use it without indexing
			// outputDefinitions again.
			Grasshopper.Kernel.GH_ParamAccess outputAccess = outputDefinitions[outputIndex].Access;
			access = outputAccess;

			int branch;
			// Only item is singled out here, so list and tree access both reach the same next
			// state.
			if (access == Grasshopper.Kernel.GH_ParamAccess.item) branch = 0; else
			{
				branch = 1;
			}
			// Item access gives 0 * 1 + 223 = 223, and every other access kind gives 224.
			int nextState = branch * 1 + 223;
			state = nextState;
		}
		/// <summary>
		/// Checks whether the entry at inputIndex in component.DestroyStructureN has item access,
		/// and goes to 205 if it does or to 208 if it does not.
		/// </summary>
		private static void CheckInputAccess(ref int state, ref int returnState, ref int exceptionState, System.Exception pendingException, ref object result, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int listIndex, ref object inputValue, ref System.Type valueType, ref object listValue, ref System.Reflection.MethodInfo addMethod, ref object[] addArguments, ref System.Reflection.MethodInfo getMethod, ref object treeValue, ref System.Type treeType, ref object outputValue, ref System.Reflection.MethodInfo setMethod, ref object[] setArguments, ref object[] invokeArguments, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputDefinitions, ref int outputIndex, ref int branchIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception caughtException, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
		{
			int branch;
			// The index is inputIndex and the list is the component's DestroyStructureN, not
			// outputDefinitions, so an out-of-range inputIndex throws from that list's indexer.
			if (component.DestroyStructureN[inputIndex].Access == Grasshopper.Kernel.GH_ParamAccess.item) branch = 0; else
			{
				branch = 1;
			}
			// With a stride of 3, item access gives 205 and any other access gives 1 * 3 + 205 =
			// 208.
			int nextState = branch * 3 + 205;
			state = nextState;
		}
		/// <summary>
		/// Compares the number of output parameters on the component with the number of output
		/// definitions, and picks the next state from that comparison.
		/// </summary>
		private static void CheckExtraOutputs(ref int state, ref int returnState, ref int exceptionState, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputDefinitions, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputDefinitions, ref int inputIndex, ref int inputDefinitionIndex, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref object buffer, ref Grasshopper.Kernel.IGH_Param createdInput, ref int outputIndex, ref int definitionIndex, ref System.Type paramType, ref Grasshopper.Kernel.IGH_Param newParam, ref Grasshopper.Kernel.IGH_Param removedParam, CodeIDECSharpComponent component)
		{
			// If there are more outputs than definitions the result is 1 * -2 + 174 = 172,
			// otherwise 174. For example, 3 outputs against 2 definitions gives 172, while 2
			// against 2, or 1 against 2, gives 174.
			int nextState = (component.Params.Output.Count > outputDefinitions.Count ? 1 : 0) * -2 + 174;
			state = nextState;
		}
		/// <summary>
		/// Runs the base class Read on the given reader, sets returnState to 0 to mark the sequence
		/// finished, and passes on the base result unchanged. This step does not touch state.
		/// </summary>
		private static bool ReadBase(ref int state, ref int returnState, ref int exceptionState, System.Exception pendingException, ref object buffer, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref bool succeeded, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
		{
			// The call goes through the instance helper because a static method cannot use base
			// access.
			bool result = component.ReadThroughBase(reader);
			returnState = 0;
			return result;
		}
		/// <summary>
		/// Exposes the base class Read to the static step methods. A static member cannot write
		/// base.Read itself, so this instance method is the only route shown to it.
		/// </summary>
		private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
		{
			return base.Read(reader);
		}
		/// <summary>
		/// Clears the text accumulator and line counter before they are built up, then moves to
		/// state 325.
		/// </summary>
		private static void ResetAccumulator(ref int state, ref int returnState, ref int exceptionState, System.Exception pendingException, ref string message, ref System.Exception caughtException, ref object buffer, ref bool succeeded, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> definitions, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputDefinitions, ref string line, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator definitionEnumerator, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap definition, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap otherDefinition, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler headerBuilder, ref string header, ref int index, ref string typeText, ref string typeName, ref string paramName, ref string paramDescription, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref string accessText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler itemBuilder, ref string accumulated, ref int lineCount, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler wrapperBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler footerBuilder, ref string wrappedCode, ref int headerLength, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingBuilder, ref string usingText, ref int usingCount, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] codeLines, ref int lineIndex, ref string codeLine, ref string referencePath, ref string referenceName, ref string packageName, ref System.ValueTuple<int, int> lineOffset, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorBuilder, ref string packageVersion, ref string packageFolder, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceFolder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runException, CodeIDECSharpComponent component)
		{
			// A zero-length array gives new string(chars) an empty result, and buffer keeps a
			// reference to that array like the other steps do.
			char[] chars = new char[0];
			object boxed = chars;
			buffer = boxed;

			string emptyText = new string(chars);
			// accumulated begins empty, so text added to it later starts with no leftover content
			// from an earlier pass.
			accumulated = emptyText;

			int zero = 0;
			// lineCount restarts at zero together with accumulated, so the count and the text stay
			// in step.
			lineCount = zero;

			// This step always moves to 325 and makes no test.
			state = 325;
		}
		/// <summary>
		/// Goes to 31 when a file exists at projectPath and to 26 when it does not.
		/// </summary>
		private static void CheckProjectFile(ref int state, ref int returnState, ref int exceptionState, ref object buffer, ref string baseFolder, ref string assemblyFolder, ref string dataFolder, ref string userFolder, ref string settingsFolder, ref string projectFolder, ref string projectName, ref string projectFileName, ref string projectPath, ref string solutionFileName, ref string solutionPath, ref string scriptFileName, ref string scriptFolder, ref string scriptPath, ref string sourceText, ref string templateText, ref string outputFolder, ref string outputPath, ref string logPath, ref string tempFolder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathBuilder, ref string generatedName, ref System.Guid id, ref string idText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref string messageText, ref string command, ref string arguments, ref string resultText, string name, string code, CodeIDECSharpComponent component)
		{
			// File.Exists returns false instead of throwing for a null, empty or malformed path,
			// and also when access is denied, so all of those cases take the 26 path. An existing
			// file gives 1 * 5 + 26 = 31.
			int nextState = (System.IO.File.Exists(projectPath) ? 1 : 0) * 5 + 26;
			state = nextState;
		}
		/// <summary>
		/// Sets handled to true, then sets returnState to 3 and exceptionState to 22, and returns
		/// false. The machine's state is not changed here, so the outcome is carried by handled and
		/// the two state fields.
		/// </summary>
		private static bool MarkHandled(ref int state, ref int returnState, ref int exceptionState, System.Exception pendingException, ref string message, ref string detail, ref string path, ref bool handled, ref string output, ref object buffer, CodeIDECSharpComponent component, string source)
		{
			bool handledValue = true;
			// handled is written before the state fields so that it is already true when the
			// sequence ends.
			handled = handledValue;


			// returnState 3 differs from the 0 used by the other finishing steps, so whatever
			// reads it can tell this exit apart from theirs.
			returnState = 3;
			exceptionState = 22;

			bool result = default;
			// result is the default bool, so this step always returns false.
			return result;
		}
		/// <summary>
		/// Goes to 41 when a file exists at scriptPath and to 40 when it does not.
		/// </summary>
		private static void CheckScriptFile(ref int state, ref int returnState, ref int exceptionState, ref object buffer, ref string baseFolder, ref string assemblyFolder, ref string dataFolder, ref string userFolder, ref string settingsFolder, ref string projectFolder, ref string projectName, ref string projectFileName, ref string projectPath, ref string solutionFileName, ref string solutionPath, ref string scriptFileName, ref string scriptFolder, ref string scriptPath, ref string sourceText, ref string templateText, ref string outputFolder, ref string outputPath, ref string logPath, ref string tempFolder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathBuilder, ref string generatedName, ref System.Guid id, ref string idText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref string messageText, ref string command, ref string arguments, ref string resultText, string name, string code, CodeIDECSharpComponent component)
		{
			// The stride is 1, so the existing and missing outcomes are adjacent states. A null or
			// empty scriptPath counts as missing under File.Exists.
			int nextState = (System.IO.File.Exists(scriptPath) ? 1 : 0) * 1 + 40;
			state = nextState;
		}
		/// <summary>
		/// Records an error: stores message on the component, clears two related fields, adds the
		/// text as an error runtime message, and sets returnState to 0. The machine's state is not
		/// changed.
		/// </summary>
		private static void ReportError(ref int state, ref int returnState, ref int exceptionState, CodeIDECSharpComponent component, string message)
		{
			// After this line and the two below, the message is kept in
			// ManifestRunnerEnumerableToBindableIterableAdapter while FormKDStringIdsSize and
			// EvidenceUpgradeLockHolderLogicalCallContext are null, so none of the three keeps a
			// value from an earlier run.
			component.ManifestRunnerEnumerableToBindableIterableAdapter = message;
			component.FormKDStringIdsSize = null;
			component.EvidenceUpgradeLockHolderLogicalCallContext = null;
			((GH_ActiveObject)(object)component).AddRuntimeMessage(GH_RuntimeMessageLevel.Error, message);
			// returnState 0 matches the other finishing steps, so reporting an error also ends the
			// current sequence.
			returnState = 0;
		}
		/// <summary>
		/// Goes to 369 when packageEnumerator has been assigned and to 370 when it is null.
		/// </summary>
		private static void CheckPackageEnumerator(ref int state, ref int returnState, ref int exceptionState, System.Exception pendingException, ref string message, ref System.Exception caughtException, ref object buffer, ref bool succeeded, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> definitions, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputDefinitions, ref string line, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator definitionEnumerator, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap definition, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap otherDefinition, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler headerBuilder, ref string header, ref int index, ref string typeText, ref string typeName, ref string paramName, ref string paramDescription, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref string accessText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler itemBuilder, ref string accumulated, ref int lineCount, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler wrapperBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler footerBuilder, ref string wrappedCode, ref int headerLength, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingBuilder, ref string usingText, ref int usingCount, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] codeLines, ref int lineIndex, ref string codeLine, ref string referencePath, ref string referenceName, ref string packageName, ref System.ValueTuple<int, int> lineOffset, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorBuilder, ref string packageVersion, ref string packageFolder, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceFolder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runException, CodeIDECSharpComponent component)
		{
			int branch;
			// This checks only whether the enumerator reference exists. It does not advance it or
			// check whether any items remain.
			if (packageEnumerator != null) branch = 0; else
			{
				branch = 1;
			}
			// Branch 0 (non-null) gives 369 and branch 1 (null) gives 370.
			int nextState = branch * 1 + 369;
			state = nextState;
		}
		/// <summary>
		/// Goes to 35 when a file exists at solutionPath and to 34 when it does not. As with the
		/// other existence checks, a null or malformed path takes the missing branch.
		/// </summary>
		private static void CheckSolutionFile(ref int state, ref int returnState, ref int exceptionState, ref object buffer, ref string baseFolder, ref string assemblyFolder, ref string dataFolder, ref string userFolder, ref string settingsFolder, ref string projectFolder, ref string projectName, ref string projectFileName, ref string projectPath, ref string solutionFileName, ref string solutionPath, ref string scriptFileName, ref string scriptFolder, ref string scriptPath, ref string sourceText, ref string templateText, ref string outputFolder, ref string outputPath, ref string logPath, ref string tempFolder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathBuilder, ref string generatedName, ref System.Guid id, ref string idText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref string messageText, ref string command, ref string arguments, ref string resultText, string name, string code, CodeIDECSharpComponent component)
		{
			int nextState = (System.IO.File.Exists(solutionPath) ? 1 : 0) * 1 + 34;
			state = nextState;
		}
		/// <summary>
		/// Replaces the output parameter at outputIndex with a new instance of paramType, copies
		/// name, description and access from entry definitionIndex of DestroyStructureN, registers
		/// the new parameter at the same position, and moves to 191.
		/// </summary>
		private static void ReplaceOutputParam(ref int state, ref int returnState, ref int exceptionState, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputDefinitions, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputDefinitions, ref int inputIndex, ref int inputDefinitionIndex, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref object buffer, ref Grasshopper.Kernel.IGH_Param createdInput, ref int outputIndex, ref int definitionIndex, ref System.Type paramType, ref Grasshopper.Kernel.IGH_Param newParam, ref Grasshopper.Kernel.IGH_Param removedParam, CodeIDECSharpComponent component)
		{
			// The old parameter is unregistered first, so the new one can be inserted at
			// outputIndex without moving the other outputs.
			component.Params.UnregisterOutputParameter(component.Params.Output[outputIndex], true);
			// Activator.CreateInstance needs paramType to have a public parameterless constructor.
			// A type that is not an IGH_Param makes the cast throw InvalidCastException. Either
			// failure happens after the old output has already been unregistered.
			Grasshopper.Kernel.IGH_Param created = (Grasshopper.Kernel.IGH_Param)System.Activator.CreateInstance(paramType);
			newParam = created;
			((Grasshopper.Kernel.IGH_InstanceDescription)newParam).Name = component.DestroyStructureN[definitionIndex].Name;
			((Grasshopper.Kernel.IGH_InstanceDescription)newParam).NickName = component.DestroyStructureN[definitionIndex].Name;

			Grasshopper.Kernel.IGH_Param target = newParam;
			string description;
			// A null Description is replaced by an empty string, so the new parameter never gets a
			// null description.
			if ((object)component.DestroyStructureN[definitionIndex].Description == null)
			{
				char[] chars = new char[0];
				object boxed = chars;
				buffer = boxed;

				// As in the other steps, buffer keeps the zero-length array used to make this
				// empty string.
				description = new string(chars);
			}
			else description = component.DestroyStructureN[definitionIndex].Description;

			((Grasshopper.Kernel.IGH_InstanceDescription)target).Description = description;

			// Access is copied from the definition so the new parameter takes its item, list or
			// tree mode from it, not from the type's default.
			newParam.Access = component.DestroyStructureN[definitionIndex].Access;

			// Passing outputIndex registers the parameter at the same position the removed one
			// had, so the output order stays the same.
			component.Params.RegisterOutputParam(newParam, outputIndex);

			// Replacing and updating in place both lead to state 191, so the steps that follow do
			// not depend on which path was taken.
			state = 191;
		}
		/// <summary>
		/// Updates the existing output parameter at outputIndex in place: it copies name,
		/// description and access from entry definitionIndex of DestroyStructureN, raises the
		/// parameter-change notification and moves to 191. The parameter object and its type are
		/// kept.
		/// </summary>
		private static void UpdateOutputParam(ref int state, ref int returnState, ref int exceptionState, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputDefinitions, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputDefinitions, ref int inputIndex, ref int inputDefinitionIndex, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref object buffer, ref Grasshopper.Kernel.IGH_Param createdInput, ref int outputIndex, ref int definitionIndex, ref System.Type paramType, ref Grasshopper.Kernel.IGH_Param newParam, ref Grasshopper.Kernel.IGH_Param removedParam, CodeIDECSharpComponent component)
		{
			((Grasshopper.Kernel.IGH_InstanceDescription)component.Params.Output[outputIndex]).Name = component.DestroyStructureN[definitionIndex].Name;
			((Grasshopper.Kernel.IGH_InstanceDescription)component.Params.Output[outputIndex]).NickName = component.DestroyStructureN[definitionIndex].Name;

			// The same output is read through target so that the description logic below matches
			// the one in ReplaceOutputParam.
			Grasshopper.Kernel.IGH_Param target = component.Params.Output[outputIndex];
			string description;
			// A null description becomes an empty string here too, so both paths set the same
			// description for the same definition.
			if ((object)component.DestroyStructureN[definitionIndex].Description == null)
			{
				char[] chars = new char[0];
				object boxed = chars;
				buffer = boxed;

				description = new string(chars);
			}
			else description = component.DestroyStructureN[definitionIndex].Description;

			((Grasshopper.Kernel.IGH_InstanceDescription)target).Description = description;

			// Access is changed on the existing object, so the parameter keeps its position and
			// type.
			component.Params.Output[outputIndex].Access = component.DestroyStructureN[definitionIndex].Access;

			// The notification is raised only after name, description and access have all been
			// set, so listeners see the finished state.
			component.Params.OnParametersChanged();

			state = 191;
		}
		/// <summary>
		/// Advances usingEnumerator and goes to 255 when another item is available, or to 257 when
		/// the enumeration is done. The returned string is always null.
		/// </summary>
		private static string AdvanceUsingEnumerator(ref int state, ref int returnState, ref int exceptionState, System.Exception pendingException, ref CodeIDECSharpComponent.InputEncodingCtorDelegate resolver, ref object buffer, ref string code, ref System.Collections.Generic.HashSet<string> usings, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string>.Enumerator lineEnumerator, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] codeLines, ref int lineIndex, ref string codeLine, ref string trimmedLine, ref System.Collections.Generic.List<string>.Enumerator usingEnumerator, ref string usingLine, ref System.Collections.Generic.List<string> resultLines, ref System.Collections.Generic.List<string> extraLines, ref string extraLine, ref string joinedUsings, ref string joinedBody, ref System.Collections.Generic.List<string> mergedLines, string source)
		{
			// MoveNext true gives 1 * -2 + 257 = 255, and false gives 257.
			int nextState = (usingEnumerator.MoveNext() ? 1 : 0) * -2 + 257;
			state = nextState;
			string result = default;

			return result;
		}
		/// <summary>
		/// Loops over definitions by index: while index is below the count the next state is 302,
		/// and once index reaches the count it is 318.
		/// </summary>
		private static void CheckDefinitionIndex(ref int state, ref int returnState, ref int exceptionState, System.Exception pendingException, ref string message, ref System.Exception caughtException, ref object buffer, ref bool succeeded, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> definitions, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputDefinitions, ref string line, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator definitionEnumerator, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap definition, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap otherDefinition, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler headerBuilder, ref string header, ref int index, ref string typeText, ref string typeName, ref string paramName, ref string paramDescription, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref string accessText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler itemBuilder, ref string accumulated, ref int lineCount, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler wrapperBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler footerBuilder, ref string wrappedCode, ref int headerLength, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingBuilder, ref string usingText, ref int usingCount, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] codeLines, ref int lineIndex, ref string codeLine, ref string referencePath, ref string referenceName, ref string packageName, ref System.ValueTuple<int, int> lineOffset, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorBuilder, ref string packageVersion, ref string packageFolder, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceFolder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runException, CodeIDECSharpComponent component)
		{
			// With 3 definitions, index 2 gives 1 * -16 + 318 = 302 and index 3 gives 318. An
			// empty list goes straight to 318.
			int nextState = (index < definitions.Count ? 1 : 0) * -16 + 318;
			state = nextState;
		}
		/// <summary>
		/// Loops over the output definitions: outputIndex below the count leads to 222, and
		/// reaching the count leads to 230.
		/// </summary>
		private static void CheckOutputIndex(ref int state, ref int returnState, ref int exceptionState, System.Exception pendingException, ref object result, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int listIndex, ref object inputValue, ref System.Type valueType, ref object listValue, ref System.Reflection.MethodInfo addMethod, ref object[] addArguments, ref System.Reflection.MethodInfo getMethod, ref object treeValue, ref System.Type treeType, ref object outputValue, ref System.Reflection.MethodInfo setMethod, ref object[] setArguments, ref object[] invokeArguments, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputDefinitions, ref int outputIndex, ref int branchIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception caughtException, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
		{
			// For example, outputIndex 0 of 2 gives 1 * -8 + 230 = 222. outputIndex 2 of 2, or any
			// index on an empty list, gives 230.
			int nextState = (outputIndex < outputDefinitions.Count ? 1 : 0) * -8 + 230;
			state = nextState;
		}
		/// <summary>
		/// Takes the current using line, adds it to the usings set, then advances the enumerator
		/// with the same 255 or 257 transition as AdvanceUsingEnumerator. The returned string is
		/// always null.
		/// </summary>
		private static string CollectCurrentUsing(ref int state, ref int returnState, ref int exceptionState, System.Exception pendingException, ref CodeIDECSharpComponent.InputEncodingCtorDelegate resolver, ref object buffer, ref string code, ref System.Collections.Generic.HashSet<string> usings, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string>.Enumerator lineEnumerator, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] codeLines, ref int lineIndex, ref string codeLine, ref string trimmedLine, ref System.Collections.Generic.List<string>.Enumerator usingEnumerator, ref string usingLine, ref System.Collections.Generic.List<string> resultLines, ref System.Collections.Generic.List<string> extraLines, ref string extraLine, ref string joinedUsings, ref string joinedBody, ref System.Collections.Generic.List<string> mergedLines, string source)
		{
			// Current must be read before MoveNext below, because moving the enumerator changes
			// what Current returns.
			string current = usingEnumerator.Current;
			usingLine = current;
			// HashSet.Add ignores a line that is already in the set, so a using line that appears
			// twice is stored once. A HashSet does not promise to enumerate in insertion order.
			usings.Add(usingLine);
			// This uses the same formula as AdvanceUsingEnumerator, so a remaining item gives 255
			// and an exhausted enumerator gives 257.
			int nextState = (usingEnumerator.MoveNext() ? 1 : 0) * -2 + 257;
			state = nextState;
			string result = default;

			return result;
		}
		/// <summary>
		/// Sets returnState to 0 to end the sequence and returns null. It does not change state.
		/// </summary>
		private static string FormatDiagnostics(ref int state, ref int returnState, ref int exceptionState, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.Diagnostic> errors, ref object buffer, ref string message, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics)
		{
			returnState = 0;
			return null;
		}
	}
}
