/*
 * Step functions of a state-driven routine inside the Grasshopper C# script component. Each static
 * method does one small piece of work on locals passed by reference, then picks what runs next by
 * writing an integer into state, or hands control back by writing exitState and resumeState.
 * Methods with identical parameter lists form a group that shares one set of locals. The groups
 * cover parameter partitioning and script compilation, a Roslyn base-type walk, output assignment
 * through IGH_DataAccess, package enumeration, XML node walking and path handling. Two-way
 * branches are arithmetic: a test yields 0 or 1, which is scaled and offset into one of two state
 * numbers. The caller must pass the same ref variables to every step of a group, because an
 * enumerator, index or flag set in one step is read by a later one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Script = Microsoft.CodeAnalysis.Scripting.Script<object>;

namespace GhostWriter
{
	
	public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
	{
		
		/// <summary>
		/// Sets found to true and returns default. Instead of choosing a new state, it writes
		/// exitState 4 and resumeState 421, so the next step is picked through those two fields.
		/// The caller gets the real answer later from ReturnFound, which reads the found flag set
		/// here.
		/// </summary>
		private static bool MarkFound(ref int state, ref int exitState, ref int resumeState, Exception error, ref string text, ref object scratch, ref HashSet<string> seen, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey entry, ref IEnumerator<string> nameEnumerator, ref string name, ref string key, ref bool found, CodeIDECSharpComponent component)
		{
			bool value = true;
			found = value;
			exitState = 4;
			resumeState = 421;
			// This return value carries no result; only the step that sets exitState to 0 returns
			// found.
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Finishes this group by setting exitState to 0 and leaves every other ref local as the
		/// previous step left it. Locals shared with other steps, such as inputEnumerator or
		/// lineEnumerator, are not reset here.
		/// </summary>
		private static void ExitSolve(ref int state, ref int exitState, ref int resumeState, Exception error, ref string text, ref Exception caught, ref object scratch, ref bool flag, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputParams, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputParams, ref string joined, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator inputEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo inputParam, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo outputParam, ref string line, ref int count, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref int index, ref GH_ParamAccess access, ref string typeName, ref int outputIndex, ref string name, ref int paramIndex, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int partIndex, ref string text7, ref string text8, ref string text9, ref string text10, ref ValueTuple<int, int> span, ref string text11, ref string text12, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text13, ref string text14, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text15, ref Exception failure, ref ScriptOptions options, ref Script script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception innerError, CodeIDECSharpComponent component)
		{
			exitState = 0;
		}
		
		/// <summary>
		/// Starts a walk over sourceLines and then moves to state 259. sourceLines must be
		/// non-null, or GetEnumerator throws. List&lt;string&gt;.Enumerator is a struct, so its
		/// copy is stored in the ref local lineEnumerator. Later steps must advance that ref local
		/// itself: calling MoveNext on another copy would not move the stored position.
		/// </summary>
		private static string BeginLineEnumeration(ref int state, ref int exitState, ref int resumeState, Exception error, ref CodeIDECSharpComponent.IResourceGrovelerPermissionState context, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> list1, ref List<string>.Enumerator enumerator1, ref List<string> sourceLines, ref List<string> list3, ref string[] parts, ref int partIndex, ref string part, ref string line, ref List<string>.Enumerator lineEnumerator, ref string current, ref List<string> list4, ref List<string> list5, ref string text2, ref string text3, ref string text4, ref List<string> collected, string input)
		{
			List<string>.Enumerator enumerator = sourceLines.GetEnumerator();
			lineEnumerator = enumerator;
			state = 259;
			// Returns default; the collected text of this group is produced by later steps, not
			// here.
			string result = default;
			return result;
		}
		
		/// <summary>
		/// Copies a component property into the component's Description and continues at state 197.
		/// No parameter list or counter is touched, so the counters keep the values set by earlier
		/// steps such as ResetParamCounters.
		/// </summary>
		private static void RestoreDescription(ref int state, ref int exitState, ref int resumeState, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputs, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs, ref int inputIndex, ref int paramIndex, ref Type paramType, ref IGH_Param param, ref object scratch, ref IGH_Param existing, ref int inputCounter, ref int outputCounter, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
		{
			component.Description = component.IServerChannelSinkProviderDefaultAlias;
			state = 197;
		}
		
		/// <summary>
		/// Sends a single value to one output: results[outputIndex] goes to the output with the
		/// same index through SetData. outputIndex must be a valid index into results, or the array
		/// access throws. Afterwards it continues at state 228, the same state SetListOutput uses,
		/// so the item path and the list path join again there.
		/// </summary>
		private static void SetItemOutput(ref int state, ref int exitState, ref int resumeState, Exception error, ref object scratch, ref object[] results, ref object[] arguments, ref int argIndex, ref int argCount, ref object instance, ref Type scriptType, ref object target, ref MethodInfo method, ref object[] args, ref MethodInfo method2, ref object value, ref Type type2, ref object target2, ref MethodInfo method3, ref object[] args2, ref object[] args3, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> parameters, ref int count, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception innerError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
		{
			dataAccess.SetData(outputIndex, results[outputIndex]);
			state = 228;
		}
		
		/// <summary>
		/// Only sets state to 65. packageEnumerator, package, name and version keep their values,
		/// so the loop position lives entirely in the shared enumerator, not in this step.
		/// </summary>
		private static void ContinuePackageLoop(ref int state, ref int exitState, ref int resumeState, Exception error, ref string text, ref object scratch, ref string folder, ref string packagePath, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string name, ref string version, ref string text2, ref string text3, CodeIDECSharpComponent component)
		{
			state = 65;
		}
		
		/// <summary>
		/// Sets inputCounter and outputCounter to zero before the counting passes, then moves to
		/// state 193. AdvanceOutputCounter later increments outputCounter from this zero, so
		/// skipping this step would start counting from a stale value.
		/// </summary>
		private static void ResetParamCounters(ref int state, ref int exitState, ref int resumeState, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputs, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs, ref int inputIndex, ref int paramIndex, ref Type paramType, ref IGH_Param param, ref object scratch, ref IGH_Param existing, ref int inputCounter, ref int outputCounter, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
		{
			int zero = 0;
			inputCounter = zero;
			int zero2 = 0;
			outputCounter = zero2;
			state = 193;
		}
		
		/// <summary>
		/// Tests the current base type symbol and branches without changing it. StepToBaseType
		/// repeats the same test after each move up the inheritance chain.
		/// </summary>
		private static bool CheckBaseType(ref int state, ref int exitState, ref int resumeState, Exception error, ref object scratch, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol targetType, ref bool isMatch, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool result, ref Exception caught, ref string message, string code)
		{
			int selector;
			if (baseType == null) selector = 0; else {
				selector = 1;
			}
			// Null selects 0 and gives 127; non-null selects 1 and gives 1 * -5 + 127 = 122. State
			// 127 is also where MarkMatch goes, so running out of base types and finding a match
			// lead to the same state.
			int next = selector * -5 + 127;
			state = next;
			bool value = default;
			return value;
		}
		
		/// <summary>
		/// Bounds test for the output loop; it reads outputIndex and outputParams and changes
		/// neither.
		/// </summary>
		private static void CheckOutputIndex(ref int state, ref int exitState, ref int resumeState, Exception error, ref string text, ref Exception caught, ref object scratch, ref bool flag, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputParams, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputParams, ref string joined, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator inputEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo inputParam, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo outputParam, ref string line, ref int count, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref int index, ref GH_ParamAccess access, ref string typeName, ref int outputIndex, ref string name, ref int paramIndex, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int partIndex, ref string text7, ref string text8, ref string text9, ref string text10, ref ValueTuple<int, int> span, ref string text11, ref string text12, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text13, ref string text14, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text15, ref Exception failure, ref ScriptOptions options, ref Script script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception innerError, CodeIDECSharpComponent component)
		{
			// With outputParams.Count of 2, outputIndex 0 or 1 gives 1 * -2 + 334 = 332, and
			// outputIndex 2 gives 334. So 332 handles one more output, and 334 follows once all
			// outputs are done.
			int next = (outputIndex < outputParams.Count ? 1 : 0) * -2 + 334;
			state = next;
		}
		
		/// <summary>
		/// Moves paramIndex forward by one, then compares it with the count of the component's
		/// LimitSizeHeaderName list.
		/// </summary>
		private static void AdvanceParamIndex(ref int state, ref int exitState, ref int resumeState, Exception error, ref string text, ref Exception caught, ref object scratch, ref bool flag, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputParams, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputParams, ref string joined, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator inputEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo inputParam, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo outputParam, ref string line, ref int count, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref int index, ref GH_ParamAccess access, ref string typeName, ref int outputIndex, ref string name, ref int paramIndex, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int partIndex, ref string text7, ref string text8, ref string text9, ref string text10, ref ValueTuple<int, int> span, ref string text11, ref string text12, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text13, ref string text14, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text15, ref Exception failure, ref ScriptOptions options, ref Script script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception innerError, CodeIDECSharpComponent component)
		{
			int incremented = paramIndex + 1;
			paramIndex = incremented;
			// Example with a list of 3: paramIndex 1 becomes 2, and 2 < 3 gives -5 + 340 = 335.
			// From 2 it becomes 3, which is not below 3, so the state is 340. The increment comes
			// before the test, so an index equal to Count never reaches state 335.
			int next = (paramIndex < component.LimitSizeHeaderName.Count ? 1 : 0) * -5 + 340;
			state = next;
		}
		
		/// <summary>
		/// Passes message to a component method, then writes exitState 5 and resumeState 385
		/// instead of a new state. message is used exactly as an earlier step left it.
		/// </summary>
		private static void ReportMessage(ref int state, ref int exitState, ref int resumeState, Exception error, ref string text, ref Exception caught, ref object scratch, ref bool flag, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputParams, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputParams, ref string joined, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator inputEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo inputParam, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo outputParam, ref string line, ref int count, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref int index, ref GH_ParamAccess access, ref string typeName, ref int outputIndex, ref string name, ref int paramIndex, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int partIndex, ref string text7, ref string text8, ref string text9, ref string text10, ref ValueTuple<int, int> span, ref string text11, ref string text12, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text13, ref string text14, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text15, ref Exception failure, ref ScriptOptions options, ref Script script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception innerError, CodeIDECSharpComponent component)
		{
			component.InteractiveCreateSpecificCulture(message);
			exitState = 5;
			resumeState = 385;
		}
		
		/// <summary>
		/// Returns the found flag and ends the group with exitState 0. found is true only if
		/// MarkFound ran; otherwise it keeps whatever value earlier steps gave it.
		/// </summary>
		private static bool ReturnFound(ref int state, ref int exitState, ref int resumeState, Exception error, ref string text, ref object scratch, ref HashSet<string> seen, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey entry, ref IEnumerator<string> nameEnumerator, ref string name, ref string key, ref bool found, CodeIDECSharpComponent component)
		{
			bool result = found;
			exitState = 0;
			return result;
		}
		
		/// <summary>
		/// List version of SetItemOutput: results[outputIndex] is cast to IEnumerable and passed to
		/// SetDataList. A non-null value that does not implement IEnumerable throws
		/// InvalidCastException at the cast. A null value passes the cast unchanged. Afterwards it
		/// continues at state 228, as the item path does.
		/// </summary>
		private static void SetListOutput(ref int state, ref int exitState, ref int resumeState, Exception error, ref object scratch, ref object[] results, ref object[] arguments, ref int argIndex, ref int argCount, ref object instance, ref Type scriptType, ref object target, ref MethodInfo method, ref object[] args, ref MethodInfo method2, ref object value, ref Type type2, ref object target2, ref MethodInfo method3, ref object[] args2, ref object[] args3, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> parameters, ref int count, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception innerError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
		{
			dataAccess.SetDataList(outputIndex, (IEnumerable)results[outputIndex]);
			state = 228;
		}
		
		/// <summary>
		/// Sets up the path locals and decides which path-parsing branch follows. The return value
		/// of GetScriptFilePath is discarded; the folder and project paths are stored in folderPath
		/// and projectPath. fileName starts as the whole sourcePath, and directory starts as null
		/// until a later branch fills them in. sourcePath must be non-null, or Contains throws
		/// NullReferenceException.
		/// </summary>
		private static void PreparePaths(ref int state, ref int exitState, ref int resumeState, Exception error, ref object scratch, ref string sourcePath, ref string folderPath, ref string projectPath, ref string fileName, ref string directory, ref string[] parts, ref string text1, ref string text2, ref string text3, ref Exception caught, CodeIDECSharpComponent component)
		{
			component.GetScriptFilePath();
			string folder = component.GetScriptFolderPath();
			folderPath = folder;
			string project = component.GetCsprojFilePath();
			projectPath = project;
			string source = sourcePath;
			fileName = source;
			string none = null;
			directory = none;
			string checkedPath = sourcePath;
			// The one-element char array is built here and kept in scratch. Its only character is
			// computed on the next line from an XOR of two constants and then turned into the
			// search string.
			char[] chars = new char[1];
			object boxed = chars;
			scratch = boxed;
			((char[])scratch)[0] = unchecked((char)(12u ^ 76u));
			int selector;
			if (checkedPath.Contains(new string(chars))) selector = 0; else {
				selector = 1;
			}
			// If sourcePath contains that character, selector 0 gives 436; otherwise 1 * 3 + 436 =
			// 439.
			int next = selector * 3 + 436;
			state = next;
		}
		
		/// <summary>
		/// Records a match by setting isMatch to true, then jumps to state 127, the same state
		/// CheckBaseType and StepToBaseType pick when baseType is null. So the walk up the chain
		/// stops at the first match instead of visiting the remaining ancestors.
		/// </summary>
		private static bool MarkMatch(ref int state, ref int exitState, ref int resumeState, Exception error, ref object scratch, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol targetType, ref bool isMatch, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool result, ref Exception caught, ref string message, string code)
		{
			bool value = true;
			isMatch = value;
			state = 127;
			bool returned = default;
			return returned;
		}
		
		/// <summary>
		/// Removes the last two characters of joined, then clears line and count before moving to
		/// state 322.
		/// </summary>
		private static void TrimSeparator(ref int state, ref int exitState, ref int resumeState, Exception error, ref string text, ref Exception caught, ref object scratch, ref bool flag, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputParams, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputParams, ref string joined, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator inputEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo inputParam, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo outputParam, ref string line, ref int count, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref int index, ref GH_ParamAccess access, ref string typeName, ref int outputIndex, ref string name, ref int paramIndex, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int partIndex, ref string text7, ref string text8, ref string text9, ref string text10, ref ValueTuple<int, int> span, ref string text11, ref string text12, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text13, ref string text14, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text15, ref Exception failure, ref ScriptOptions options, ref Script script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception innerError, CodeIDECSharpComponent component)
		{
			// Example: a joined of length 7 keeps its first 5 characters. joined must have at
			// least 2 characters, or Substring gets a negative length and throws
			// ArgumentOutOfRangeException.
			string trimmed = joined.Substring(0, joined.Length - 2);
			joined = trimmed;
			char[] chars = new char[0];
			object boxed = chars;
			scratch = boxed;
			// line becomes an empty string built from a zero-length char array, which is also
			// stored in scratch.
			string empty = new string(chars);
			line = empty;
			int zero = 0;
			count = zero;
			state = 322;
		}
		
		/// <summary>
		/// Increments inputIndex and paramIndex together, so the two stay in step while parameters
		/// are processed.
		/// </summary>
		private static void AdvanceBothIndices(ref int state, ref int exitState, ref int resumeState, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputs, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs, ref int inputIndex, ref int paramIndex, ref Type paramType, ref IGH_Param param, ref object scratch, ref IGH_Param existing, ref int inputCounter, ref int outputCounter, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
		{
			int nextInput = inputIndex + 1;
			inputIndex = nextInput;
			int nextParam = paramIndex + 1;
			paramIndex = nextParam;
			// Compares against the same list count as AdvanceParamIndex. In range gives -9 + 184 =
			// 175; once paramIndex reaches Count, the state is 184.
			int next = (paramIndex < component.LimitSizeHeaderName.Count ? 1 : 0) * -9 + 184;
			state = next;
		}
		
		/// <summary>
		/// Branches on whether the component has script code, without reading or changing the code
		/// itself.
		/// </summary>
		private static void CheckScriptCode(ref int state, ref int exitState, ref int resumeState, Exception error, ref string text, ref Exception caught, ref object scratch, ref bool flag, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputParams, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputParams, ref string joined, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator inputEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo inputParam, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo outputParam, ref string line, ref int count, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref int index, ref GH_ParamAccess access, ref string typeName, ref int outputIndex, ref string name, ref int paramIndex, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int partIndex, ref string text7, ref string text8, ref string text9, ref string text10, ref ValueTuple<int, int> span, ref string text11, ref string text12, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text13, ref string text14, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text15, ref Exception failure, ref ScriptOptions options, ref Script script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception innerError, CodeIDECSharpComponent component)
		{
			int selector;
			if (component.ScriptCode != null) selector = 0; else {
				selector = 1;
			}
			// Non-null ScriptCode gives 289; null gives 1 * 1 + 289 = 290.
			int next = selector * 1 + 289;
			state = next;
		}
		
		/// <summary>
		/// Passes projectPath to a component method, then sets exitState 4 with resumeState 433
		/// instead of a state. projectPath is used as PreparePaths or a later step stored it; this
		/// step does not check it.
		/// </summary>
		private static void HandleProjectPath(ref int state, ref int exitState, ref int resumeState, Exception error, ref object scratch, ref string sourcePath, ref string folderPath, ref string projectPath, ref string fileName, ref Exception caught, CodeIDECSharpComponent component)
		{
			component.getTargetedPatchBandSimpleEventTypes(projectPath);
			exitState = 4;
			resumeState = 433;
		}
		
		/// <summary>
		/// Builds the input and output parameter lists for one pass and prepares the join loop over
		/// the inputs.
		/// </summary>
		private static void PartitionParams(ref int state, ref int exitState, ref int resumeState, Exception error, ref string text, ref Exception caught, ref object scratch, ref bool flag, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputParams, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputParams, ref string joined, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator inputEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo inputParam, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo outputParam, ref string line, ref int count, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref int index, ref GH_ParamAccess access, ref string typeName, ref int outputIndex, ref string name, ref int paramIndex, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int partIndex, ref string text7, ref string text8, ref string text9, ref string text10, ref ValueTuple<int, int> span, ref string text11, ref string text12, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text13, ref string text14, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text15, ref Exception failure, ref ScriptOptions options, ref Script script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception innerError, CodeIDECSharpComponent component)
		{
			// FindAll returns a new list, so inputParams can be changed without affecting the
			// component's list. Each predicate delegate is created on first use and cached in a
			// static field through ??, so later calls reuse the same instance.
			List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> matchingInputs = component.LimitSizeHeaderName.FindAll(CodeIDECSharpComponent.TopDirectoryOnlyCustomErrorsMode.setWrapNonExceptionThrowsgetIsMarshalByRef ?? (CodeIDECSharpComponent.TopDirectoryOnlyCustomErrorsMode.setWrapNonExceptionThrowsgetIsMarshalByRef = new Predicate<IsRunningGetAttributes.IdentityHoldergetCompareInfo>(CodeIDECSharpComponent.TopDirectoryOnlyCustomErrorsMode.ToTicksGenerateAssemblyEvidence.AccessTokenLegacyEvidenceList)));
			inputParams = matchingInputs;
			// The outputs are filtered from the same source list with a second cached predicate.
			// Which entries land in each list depends only on the two predicate methods.
			List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> matchingOutputs = component.LimitSizeHeaderName.FindAll(CodeIDECSharpComponent.TopDirectoryOnlyCustomErrorsMode.DependentOSMetadataMajorVersionIEnumSTORECATEGORYSUBCATEGORY ?? (CodeIDECSharpComponent.TopDirectoryOnlyCustomErrorsMode.DependentOSMetadataMajorVersionIEnumSTORECATEGORYSUBCATEGORY = new Predicate<IsRunningGetAttributes.IdentityHoldergetCompareInfo>(CodeIDECSharpComponent.TopDirectoryOnlyCustomErrorsMode.ToTicksGenerateAssemblyEvidence.CMSSECTIONIDEVENTSECTIONgetNIname)));
			outputParams = matchingOutputs;
			char[] chars = new char[0];
			object boxed = chars;
			scratch = boxed;
			// joined starts empty, so the join loop adds to an empty string. TrimSeparator later
			// removes the last two characters of the finished text.
			string empty = new string(chars);
			joined = empty;
			// As in BeginLineEnumeration, the struct enumerator is copied into a ref local so that
			// later steps advance one shared position. The next state is 293.
			List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator enumerator = inputParams.GetEnumerator();
			inputEnumerator = enumerator;
			state = 293;
		}
		
		/// <summary>
		/// Climbs one level up the inheritance chain by replacing baseType with its BaseType.
		/// baseType must be non-null on entry, which CheckBaseType ensures by routing null to state
		/// 127.
		/// </summary>
		private static bool StepToBaseType(ref int state, ref int exitState, ref int resumeState, Exception error, ref object scratch, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol targetType, ref bool isMatch, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool result, ref Exception caught, ref string message, string code)
		{
			INamedTypeSymbol parent = baseType.BaseType;
			baseType = parent;
			int selector;
			if (baseType == null) selector = 0; else {
				selector = 1;
			}
			// Example: for class C : B, the symbols go B, then object, then null. Each non-null
			// step gives 122, and the final null gives 127.
			int next = selector * -5 + 127;
			state = next;
			bool value = default;
			return value;
		}
		
		/// <summary>
		/// Calls getDiagnostics by reflection on compilation, passing CancellationToken.None as the
		/// only argument. The MethodInfo must accept exactly one CancellationToken parameter. Any
		/// exception thrown inside the invoked method arrives wrapped in a
		/// TargetInvocationException. The result is cast to IEnumerable&lt;Diagnostic&gt;, and
		/// exitState 0 ends the group with that value.
		/// </summary>
		private static IEnumerable<Diagnostic> InvokeGetDiagnostics(ref int state, ref int exitState, ref int resumeState, ref Type compilationType, ref object scratch, ref MethodInfo method, ref MethodInfo getDiagnostics, Compilation compilation)
		{
			IEnumerable<Diagnostic> diagnostics = (IEnumerable<Diagnostic>) getDiagnostics.Invoke(compilation, new object[]{CancellationToken.None});
			exitState = 0;
			return diagnostics;
		}
		
		/// <summary>
		/// Single-step group: returns the component's script folder path and sets exitState to 0 at
		/// once, so no other state is visited.
		/// </summary>
		private static string ReturnScriptFolder(ref int state, ref int exitState, ref int resumeState, ref object scratch, CodeIDECSharpComponent component)
		{
			string folder = component.GetScriptFolderPath();
			exitState = 0;
			return folder;
		}
		
		/// <summary>
		/// First step of the path check; it only moves to state 16. path is not read here, and the
		/// returned default is not the check's result.
		/// </summary>
		private static bool EnterPathCheck(ref int state, ref int exitState, ref int resumeState, Exception error, ref string text1, ref string text2, ref string text3, ref bool flag, ref string text4, ref object scratch, CodeIDECSharpComponent component, string path)
		{
			state = 16;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Counts outputs in the same way AdvanceBothIndices counts inputs, but against a different
		/// pair of target states.
		/// </summary>
		private static void AdvanceOutputCounter(ref int state, ref int exitState, ref int resumeState, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputs, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs, ref int inputIndex, ref int paramIndex, ref Type paramType, ref IGH_Param param, ref object scratch, ref IGH_Param existing, ref int inputCounter, ref int outputCounter, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
		{
			int incremented = outputCounter + 1;
			outputCounter = incremented;
			// With a list of 2: outputCounter 0 becomes 1, and 1 < 2 gives -9 + 194 = 185. From 1
			// it becomes 2, which gives 194.
			int next = (outputCounter < component.LimitSizeHeaderName.Count ? 1 : 0) * -9 + 194;
			state = next;
		}
		
		/// <summary>
		/// Advances the non-generic XML node enumerator. The node itself is not read here; a later
		/// step has to read it from Current.
		/// </summary>
		private static void CheckNextXmlNode(ref int state, ref int exitState, ref int resumeState, Exception error, ref object scratch, ref string text1, ref string text2, ref string text3, ref string text4, ref XmlDocument document, ref XmlNode root, ref string text5, ref bool flag, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode node2, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute attribute2, ref XmlElement element2, ref XmlElement element3, ref string text6, ref Exception caught, CodeIDECSharpComponent component)
		{
			// MoveNext true gives 1 * -6 + 464 = 458; false, at the end of the nodes, gives 464.
			int next = (nodeEnumerator.MoveNext() ? 1 : 0) * -6 + 464;
			state = next;
		}
		
		/// <summary>
		/// Advances the package enumerator kept in the shared ref local. A true result means
		/// Current holds the next name/version pair.
		/// </summary>
		private static void CheckNextPackage(ref int state, ref int exitState, ref int resumeState, Exception error, ref string text, ref object scratch, ref string folder, ref string packagePath, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string name, ref string version, ref string text2, ref string text3, CodeIDECSharpComponent component)
		{
			// A further package gives 1 * -18 + 71 = 53; exhausting the enumerator gives 71.
			int next = (packageEnumerator.MoveNext() ? 1 : 0) * -18 + 71;
			state = next;
		}
		
		/// <summary>
		/// Branches on whether text16 is empty and changes none of the project text locals.
		/// </summary>
		private static void CheckEmptyValue(ref int state, ref int exitState, ref int resumeState, ref object scratch, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref string text20, ref string text21, ref Guid projectGuid, ref string text22, ref string text23, ref string text24, ref string text25, ref string text26, string name, string folder, CodeIDECSharpComponent component)
		{
			string value = text16;
			char[] chars = new char[0];
			object boxed = chars;
			scratch = boxed;
			// String == compares values, so text16 equal to the empty string gives 1 * 1 + 28 =
			// 29. Any other value, including null, gives 28.
			int next = (value == new string(chars) ? 1 : 0) * 1 + 28;
			state = next;
		}
	}
}
