/*
 * Implements the separate steps of a table-driven control flow for a Grasshopper component that
 * hosts a C# script. Each static step reads and writes the caller's locals through ref parameters,
 * makes one decision or does one small action, and writes the number of the step to run next into
 * state. Two-way branches are computed arithmetically: a 0/1 condition is multiplied by a gap and
 * added to a base number, so each test picks one of two state numbers. Some steps set or clear
 * flowMode and flowTarget instead and leave state as it was.
 */
using System;
using System.IO;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;

namespace GhostWriter
{
	public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Tests whether statement ends with a one-character terminator that is built at run time.
		/// Without the terminator, missing is 1 and state becomes 1*2+370 = 372. With it, missing
		/// is 0 and state becomes 370. Only statement and scratch are read here. The other ref
		/// parameters give this step the same long list of shared locals as StepNextParameter,
		/// StepCollectLine and the other steps over that set.
		/// </summary>
		private static void StepCheckLineEnding(ref int state, ref int flowMode, ref int flowTarget, Exception caughtException, ref string message, ref Exception error, ref object scratch, ref bool flag, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameterList, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameterSource, ref string typeName, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator parameterEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated parameter, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated previousParameter, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int parameterIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> collectedLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string statement, ref string text10, ref string text11, ref System.ValueTuple<int, int> position, ref DefaultInterpolatedStringHandler builder11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string text14, ref string filePath, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text15, ref Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text16, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
		{
			// No null check is made, so a null statement throws at the EndsWith call below instead
			// of choosing a branch.
			string                statementText = statement;
			char[]                terminator = new char[1];
			object                buffer = terminator;
			// The one-element buffer is stored in scratch as well. After this step the caller's
			// scratch refers to the same array that the next line fills in.
			scratch = buffer;
			((char[])scratch)[0] = unchecked((char)(132u ^ 191u));
			// string.EndsWith(string) compares with the current culture, not ordinally. The
			// terminator string is built from the same array that was just filled, so it has
			// exactly one character.
			var                   missing = (!statementText.EndsWith(new string(terminator))) ? 1 : 0;
			// Worked case: a statement that lacks the terminator gives 1*2+370 = 372, and one that
			// has it gives 0*2+370 = 370.
			int                   nextState = missing * 2 + 370;
			state = nextState;
		}

		/// <summary>
		/// Compares text16 with the empty string. An equal value sends state to 29; any other
		/// value, including null, sends it to 28. The two string arguments and every other ref
		/// local are left untouched, apart from scratch.
		/// </summary>
		private static void StepCheckEmptyText(ref int state, ref int flowMode, ref int flowTarget, ref object scratch, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref string text20, ref DefaultInterpolatedStringHandler builder1, ref string text21, ref Guid id, ref string text22, ref DefaultInterpolatedStringHandler builder2, ref string text23, ref string text24, ref string text25, ref string text26, string argument1, string argument2, CodeIDECSharpComponent component)
		{
			string checkedText = text16;
			char[] emptyChars = new char[0];
			object buffer = emptyChars;
			// The empty buffer is left in scratch, so the caller sees a zero-length array there
			// after the step.
			scratch = buffer;
			// String == compares values, and null is not equal to an empty string. So "" gives
			// 1*1+28 = 29, while null or "abc" gives 0*1+28 = 28.
			int    nextState = ((checkedText == new string(emptyChars)) ? 1 : 0) * 1 + 28;
			state = nextState;
		}

		/// <summary>
		/// Branches only on the access mode of the current parameter. The other ref parameters and
		/// dataAccess are not used here.
		/// </summary>
		private static void StepCheckTreeAccess(ref int state, ref int flowMode, ref int flowTarget, Exception caughtException, ref object scratch, ref object[] arguments, ref object[] values, ref int index, ref int count, ref object target, ref Type type, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo secondMethod, ref object result, ref Type secondType, ref object value, ref MethodInfo thirdMethod, ref object[] thirdArguments, ref object[] outputValues, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameterList, ref int parameterIndex, ref int parameterCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
		{
			// Trace: tree access gives (1 + -1) * -1 = 0, so state is 227. Item or list access
			// gives (0 + -1) * -1 = 1, so state is 228. The double negation means the non-tree
			// case gets the higher number.
			int nextState = ((access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 227;
			state = nextState;
		}
		/// <summary>
		/// Replaces the input parameter at inputIndex with a new instance of paramType, configured
		/// from the definition at definitionIndex, then moves to state 181. inputIndex must be a
		/// valid position in Params.Input and definitionIndex a valid index into the definition
		/// list, or the indexers throw. paramType must have a parameterless constructor and
		/// implement IGH_Param, or the creation or the cast fails.
		/// </summary>
		private static void StepReplaceInputParameter(ref int state, ref int flowMode, ref int flowTarget, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> definitions, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> existingDefinitions, ref int inputIndex, ref int definitionIndex, ref Type paramType, ref IGH_Param newParam, ref object scratch, ref IGH_Param oldParam, ref int outputIndex, ref int outputDefinitionIndex, ref Type outputParamType, ref IGH_Param newOutputParam, ref IGH_Param oldOutputParam, CodeIDECSharpComponent component)
		{
			// The old parameter is unregistered before the new one is created. The later
			// RegisterInputParam at the same inputIndex then drops the replacement into the slot
			// this call vacates.
			component.Params.UnregisterInputParameter(component.Params.Input[inputIndex], true);
			// Activator.CreateInstance(Type) calls the public parameterless constructor. A type
			// without one throws MissingMethodException.
			var        created = (IGH_Param)Activator.CreateInstance(paramType);
			newParam = created;
			((IGH_InstanceDescription)newParam).Name = component.DependentOSMetadataServicePackMinorRFCPattern[definitionIndex].Name;
			((IGH_InstanceDescription)newParam).NickName = component.DependentOSMetadataServicePackMinorRFCPattern[definitionIndex].Name;
			var    described = newParam;
			// A null description becomes an empty string, so the parameter never gets a null
			// Description. scratch is overwritten with the empty buffer only on that null branch.
			var    description = (component.DependentOSMetadataServicePackMinorRFCPattern[definitionIndex].Description == null) ? (new string((char[])(scratch = new char[0]))) : component.DependentOSMetadataServicePackMinorRFCPattern[definitionIndex].Description;
			((IGH_InstanceDescription)described).Description = description;
			// Access and Optional are copied from the same definition, so the new parameter
			// matches the definition's item, list or tree mode and its optional flag.
			newParam.Access = component.DependentOSMetadataServicePackMinorRFCPattern[definitionIndex].Access;
			newParam.Optional = component.DependentOSMetadataServicePackMinorRFCPattern[definitionIndex].IsOptional;
			// Registering at inputIndex instead of appending keeps the inputs in the same order
			// they had before the replacement.
			component.Params.RegisterInputParam(newParam, inputIndex);
			state = 181;
		}

		/// <summary>
		/// Takes the class declaration that classEnumerator currently points to and asks the
		/// semantic model for its declared symbol. Both results are stored in the shared locals.
		/// Current is only meaningful after MoveNext has returned true, so an earlier step must
		/// have advanced the enumerator. The bool return value is always the default, false.
		/// </summary>
		private static bool StepResolveClassSymbol(ref int state, ref int flowMode, ref int flowTarget, Exception caughtException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool isMatch, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol candidate, ref bool flag, ref Exception error, ref string result, string source)
		{
			var current = classEnumerator.Current;
			classDeclaration = current;
			SemanticModel      model = semanticModel;
			ClassDeclarationSyntax declaration = classDeclaration;
			// The shared cancellationToken is reset to default, which is CancellationToken.None,
			// so this symbol lookup cannot be cancelled.
			cancellationToken = default(CancellationToken);
			// The declaration is cast to BaseTypeDeclarationSyntax to pick the GetDeclaredSymbol
			// overload that returns an INamedTypeSymbol.
			var symbol = model.GetDeclaredSymbol((BaseTypeDeclarationSyntax)declaration, cancellationToken);
			classSymbol = symbol;
			int    missing = (classSymbol != null) ? 0 : 1;
			// Trace: a resolved symbol gives 0*11+121 = 121. A null symbol gives 1*11+121 = 132.
			int    nextState = missing * 11 + 121;
			state = nextState;
			bool   unused = default;
			return unused;
		}
		/// <summary>
		/// Branches on a boolean property of the component: true gives 1*1+239 = 240, and false
		/// gives 239. script and box are not read, and the return value is the default, false.
		/// </summary>
		private static bool StepCheckFlag(ref int state, ref int flowMode, ref int flowTarget, ref CodeIDEScriptBase script, ref BoundingBox box, CodeIDECSharpComponent component)
		{
			int nextState = (component.CanTransformMultipleBlocksLastNodeType ? 1 : 0) * 1 + 239;
			state = nextState;
			bool unused = default;
			return unused;
		}

		/// <summary>
		/// Advances parameterIndex and loops while it stays below parameterList.Count.
		/// parameterList must not be null, or Count throws.
		/// </summary>
		private static void StepNextParameter(ref int state, ref int flowMode, ref int flowTarget, Exception caughtException, ref string message, ref Exception error, ref object scratch, ref bool flag, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameterList, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameterSource, ref string typeName, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator parameterEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated parameter, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated previousParameter, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int parameterIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> collectedLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string statement, ref string text10, ref string text11, ref System.ValueTuple<int, int> position, ref DefaultInterpolatedStringHandler builder11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string text14, ref string filePath, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text15, ref Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text16, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
		{
			var next = parameterIndex + 1;
			parameterIndex = next;
			// Worked example with three parameters: from index 1 the index becomes 2, and 2 < 3
			// gives 1*-16+348 = 332. On the next pass it becomes 3, so the loop leaves through
			// 348.
			var    nextState = ((parameterIndex < parameterList.Count) ? 1 : 0) * -16 + 348;
			state = nextState;
		}
		/// <summary>
		/// Advances definitionIndex over the component's definition list. While more definitions
		/// remain, state becomes 184-9 = 175. Once the end is passed, state becomes 184.
		/// </summary>
		private static void StepNextInputDefinition(ref int state, ref int flowMode, ref int flowTarget, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> definitions, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> existingDefinitions, ref int inputIndex, ref int definitionIndex, ref Type paramType, ref IGH_Param newParam, ref object scratch, ref IGH_Param oldParam, ref int outputIndex, ref int outputDefinitionIndex, ref Type outputParamType, ref IGH_Param newOutputParam, ref IGH_Param oldOutputParam, CodeIDECSharpComponent component)
		{
			var next = definitionIndex + 1;
			definitionIndex = next;
			// Example with two definitions: 0→1 gives 1 < 2, so 175. Then 1→2 gives 2 < 2 false,
			// so 184. The count is read fresh on each call, so changes to the list during the loop
			// affect where the loop ends.
			var nextState = ((definitionIndex < component.DependentOSMetadataServicePackMinorRFCPattern.Count) ? 1 : 0) * -9 + 184;
			state = nextState;
		}
		/// <summary>
		/// Hands code to Extensionbuffer, clears three component fields including ScriptCode, and
		/// then runs the base class Read on reader, keeping its result in readResult. It does not
		/// set state. It sets flowMode to 3 and flowTarget to 428, so where execution goes next
		/// depends on those two values. The bool return is the default, false, not the read result.
		/// </summary>
		private static bool StepReadState(ref int state, ref int flowMode, ref int flowTarget, Exception caughtException, ref object scratch, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref bool readResult, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
		{
			component.Extensionbuffer(code);
			// The three fields are nulled before the base read, so whatever the base Read does
			// runs with them already cleared.
			component.getHourIsNewContextOK = null;
			component.ScriptCode = null;
			component.UIPermissionClipboardsetSelfAffectingProcessMgmt = null;
			// The outcome of base.Read is kept in the shared readResult and is not returned from
			// this step.
			var                   result = component.ReadThroughBase(reader);
			readResult = result;
			// flowMode 3 together with flowTarget 428 carries the continuation, and state keeps
			// its previous value.
			flowMode = 3;
			flowTarget = 428;
			bool                  unused = default;
			return unused;
		}

		/// <summary>
		/// Base access is allowed only inside an instance member. This wrapper lets the static
		/// StepReadState reach GH_Component's Read on a given component without calling an override
		/// on this class again.
		/// </summary>
		private bool ReadThroughBase(GH_IReader reader)
		{
			return base.Read(reader);
		}

		/// <summary>
		/// Moves straight to state 440 without checking anything. names, entry, nameEnumerator and
		/// the other ref locals are left as they were, and the return value is false.
		/// </summary>
		private static bool StepSkipReferences(ref int state, ref int flowMode, ref int flowTarget, Exception caughtException, ref string text, ref object scratch, ref HashSet<string> names, ref AddPathListCurrentEncoding.setHeadersIMethodMessage entry, ref IEnumerator<string> nameEnumerator, ref string name, ref string value, ref bool flag, CodeIDECSharpComponent component)
		{
			int                   nextState = 440;
			state = nextState;
			bool                  unused = default;
			return unused;
		}
		/// <summary>
		/// Branches on whether filePath names an existing file. File.Exists returns false, without
		/// throwing, for a missing file and for a null, empty or invalid path. Each of those gives
		/// 1*2+382 = 384, and an existing file gives 382.
		/// </summary>
		private static void StepCheckFileExists(ref int state, ref int flowMode, ref int flowTarget, Exception caughtException, ref string message, ref Exception error, ref object scratch, ref bool flag, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameterList, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameterSource, ref string typeName, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator parameterEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated parameter, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated previousParameter, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int parameterIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> collectedLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string statement, ref string text10, ref string text11, ref System.ValueTuple<int, int> position, ref DefaultInterpolatedStringHandler builder11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string text14, ref string filePath, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text15, ref Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text16, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
		{
			int                   nextState = ((!File.Exists(filePath)) ? 1 : 0) * 2 + 382;
			state = nextState;
		}
		/// <summary>
		/// Builds the sequence of string pairs for document through the named helper and stores its
		/// enumerator in pairEnumerator for later steps to advance. The enumerator is not advanced
		/// or disposed here. state moves to 391.
		/// </summary>
		private static void StepEnumerateDocumentPairs(ref int state, ref int flowMode, ref int flowTarget, Exception caughtException, ref string message, ref Exception error, ref object scratch, ref bool flag, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameterList, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameterSource, ref string typeName, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator parameterEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated parameter, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated previousParameter, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int parameterIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> collectedLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string statement, ref string text10, ref string text11, ref System.ValueTuple<int, int> position, ref DefaultInterpolatedStringHandler builder11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string text14, ref string filePath, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text15, ref Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text16, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
		{
			IEnumerator<System.ValueTuple<string, string>> enumerator = GREGORIANMEFRENCHMarshalAsAttribute.matchCustomFormatMask.WrappedExceptionAppDomainSortingSetupInfo(document).GetEnumerator();
			pairEnumerator = enumerator;
			state = 391;
		}
		/// <summary>
		/// Sets inputIndex and definitionIndex to zero before the input-definition loop starts,
		/// then moves to state 183. Only the two indices change.
		/// </summary>
		private static void StepResetIndices(ref int state, ref int flowMode, ref int flowTarget, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> definitions, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> existingDefinitions, ref int inputIndex, ref int definitionIndex, ref Type paramType, ref IGH_Param newParam, ref object scratch, ref IGH_Param oldParam, ref int outputIndex, ref int outputDefinitionIndex, ref Type outputParamType, ref IGH_Param newOutputParam, ref IGH_Param oldOutputParam, CodeIDECSharpComponent component)
		{
			var firstInput = 0;
			inputIndex = firstInput;
			var firstDefinition = 0;
			definitionIndex = firstDefinition;
			state = 183;
		}
		/// <summary>
		/// Stores an enumerator over parameterSource and moves to state 324.
		/// List&lt;T&gt;.Enumerator is a struct, so later steps must call MoveNext through the same
		/// ref local; advancing a copy would leave this one where it was. Changing parameterSource
		/// while it is being enumerated makes the next MoveNext throw InvalidOperationException.
		/// </summary>
		private static void StepEnumerateParameters(ref int state, ref int flowMode, ref int flowTarget, Exception caughtException, ref string message, ref Exception error, ref object scratch, ref bool flag, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameterList, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameterSource, ref string typeName, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator parameterEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated parameter, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated previousParameter, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int parameterIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> collectedLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string statement, ref string text10, ref string text11, ref System.ValueTuple<int, int> position, ref DefaultInterpolatedStringHandler builder11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string text14, ref string filePath, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text15, ref Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text16, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
		{
			List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator enumerator = parameterSource.GetEnumerator();
			parameterEnumerator = enumerator;
			state = 324;
		}
		/// <summary>
		/// Checks only whether type was found: null gives 0*1+257 = 257, and non-null gives 258.
		/// method and methodName are not used, and the return value is false.
		/// </summary>
		private static bool StepCheckTypeFound(ref int state, ref int flowMode, ref int flowTarget, ref MethodInfo method, Type type, string methodName)
		{
			var    found = (type == null) ? 0 : 1;
			int    nextState = found * 1 + 257;
			state = nextState;
			bool   unused = default;
			return unused;
		}
		/// <summary>
		/// Appends the current line to collectedLines and advances lineIndex over sourceLines. The
		/// line is added as it is, without trimming or checking.
		/// </summary>
		private static void StepCollectLine(ref int state, ref int flowMode, ref int flowTarget, Exception caughtException, ref string message, ref Exception error, ref object scratch, ref bool flag, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameterList, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameterSource, ref string typeName, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator parameterEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated parameter, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated previousParameter, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int parameterIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> collectedLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string statement, ref string text10, ref string text11, ref System.ValueTuple<int, int> position, ref DefaultInterpolatedStringHandler builder11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string text14, ref string filePath, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text15, ref Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text16, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
		{
			collectedLines.Add(line);
			int    next = lineIndex + 1;
			lineIndex = next;
			// Worked example with four source lines: index 2→3 gives 3 < 4, so 1*-7+375 = 368 and
			// the loop continues. Index 3→4 fails the test, so state becomes 375.
			var    nextState = ((lineIndex < sourceLines.Length) ? 1 : 0) * -7 + 375;
			state = nextState;
		}
		/// <summary>
		/// Adds an error-level runtime message whose text comes from the component's property, then
		/// resets flowMode to 0. state and flowTarget are not changed here.
		/// </summary>
		private static void StepReportError(ref int state, ref int flowMode, ref int flowTarget, Exception caughtException, ref object scratch, ref object[] arguments, ref object[] values, ref int index, ref int count, ref object target, ref Type type, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo secondMethod, ref object result, ref Type secondType, ref object value, ref MethodInfo thirdMethod, ref object[] thirdArguments, ref object[] outputValues, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameterList, ref int parameterIndex, ref int parameterCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
		{
			((GH_ActiveObject)component).AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.StateManagerRunningStateUnSafeCharBuffer);
			flowMode = 0;
		}
		/// <summary>
		/// Resets only flowMode to 0. state and flowTarget keep their values.
		/// </summary>
		private static void StepClearFlowMode(ref int state, ref int flowMode, ref int flowTarget)
		{
			flowMode = 0;
		}
		/// <summary>
		/// Tests key, not value, against the empty string. The return value is the default, null.
		/// </summary>
		private static List<string> StepCheckEmptyValue(ref int state, ref int flowMode, ref int flowTarget, Exception caughtException, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text, ref Exception error, string path, CodeIDECSharpComponent component)
		{
			string                checkedKey = key;
			char[]                emptyChars = new char[0];
			object                buffer = emptyChars;
			scratch = buffer;
			// The double negation reduces to key == "". An empty key gives 1*4+93 = 97. Any other
			// key, including null (because null != "" is true), gives 93.
			var                   isEmpty = (!(checkedKey != new string(emptyChars))) ? 1 : 0;
			int                   nextState = isEmpty * 4 + 93;
			state = nextState;
			List<string>          unused = default;
			return unused;
		}
		/// <summary>
		/// Tests whether directory ends with a one-character suffix that is built at run time. With
		/// the suffix, state becomes 297; without it, 1*1+297 = 298. The return value is the
		/// default, null.
		/// </summary>
		private static string StepCheckPathEnding(ref int state, ref int flowMode, ref int flowTarget, Exception caughtException, ref GetEventTokenCheckSubTreePermission context, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> paths, ref List<string>.Enumerator pathEnumerator, ref List<string> firstList, ref List<string> secondList, ref string[] parts, ref int partIndex, ref string part, ref string text2, ref List<string>.Enumerator secondEnumerator, ref string item, ref List<string> thirdList, ref List<string> fourthList, ref string text3, ref string directory, ref string text4, ref List<string> fifthList, string input)
		{
			// directory is not checked for null, so a null value throws at EndsWith instead of
			// choosing a branch.
			string                checkedDirectory = directory;
			char[]                separator = new char[1];
			object                buffer = separator;
			scratch = buffer;
			((char[])scratch)[0] = unchecked((char)(5u ^ 62u));
			// EndsWith(string) uses culture-sensitive comparison. The suffix string is built from
			// the single-character array left in scratch.
			var                   missing = (!checkedDirectory.EndsWith(new string(separator))) ? 1 : 0;
			int                   nextState = missing * 1 + 297;
			state = nextState;
			string                unused = default;
			return unused;
		}
	}
}
