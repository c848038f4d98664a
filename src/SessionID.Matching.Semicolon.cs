using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Geometry.SpatialTrees;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using GhostWriter.Properties;
using NuGet.Versioning;
using NuGet.Packaging.Core;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Configuration;
using System.Runtime.InteropServices;
using NuGet.Common;
using BindDefinitionsSeparatorTokenMask = System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask;

namespace GhostWriter
{
	public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Advances the parameter counter and picks the next step according to whether paramIndex
		/// still falls inside component.SecurityPermissionFindName. Only paramIndex and state
		/// change; the other ref arguments pass through untouched.
		/// </summary>
		private static void EntryPointSectionGetNonZeroBytes(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string scriptSource, ref Exception caughtException, ref object boxedValue, ref bool changed, ref List<BindDefinitionsSeparatorTokenMask> parameters, ref List<BindDefinitionsSeparatorTokenMask> previousParameters, ref string parameterName, ref List<BindDefinitionsSeparatorTokenMask>.Enumerator parameterEnumerator, ref BindDefinitionsSeparatorTokenMask parameter, ref BindDefinitionsSeparatorTokenMask existingParameter, ref string typeName, ref int parameterIndex, ref string nickName, ref string description, ref string accessText, ref string defaultValue, ref string hintName, ref string inputName, ref int inputIndex, ref GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string outputType, ref int paramIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string packageName, ref string packageVersion, ref ValueTuple<int, int> range, ref string referencePath, ref string assemblyPath, ref XDocument document, ref IEnumerator<string> pathEnumerator, ref string path, ref string fullPath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string reference, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
		{
			// The increment comes before the bounds test, so the test checks the index of the next
			// item. The loop ends once paramIndex equals Count, and reading past the end of the
			// list is never attempted from here.
			paramIndex++;
			// With Count 3, paramIndex 1 becomes 2, 2 < 3 holds, and state is 341 - 5 = 336. With
			// paramIndex 2 it becomes 3, the test fails, and state is 341. An empty list always
			// gives 341.
			state = (341 - ((paramIndex < component.SecurityPermissionFindName.Count) ? 5 : 0));
		}

		/// <summary>
		/// Ends the parameter-reading flow by handing back the list built so far in result, with
		/// exitState 0 marking completion.
		/// </summary>
		private static List<BindDefinitionsSeparatorTokenMask> WaitingToRunCMSSECTIONIDCOMREDIRECTIONSECTION(ref int state, ref int exitState, ref int resumeState, ref List<BindDefinitionsSeparatorTokenMask> result, ref string source, ref string[] lines, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string description, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isTree, ref bool isOptional, CodeIDECSharpComponent component)
		{
			// Only the reference is copied into found, so the caller receives the same list
			// instance that earlier steps filled. If result was never assigned, null is returned.
			List<BindDefinitionsSeparatorTokenMask> found = result;
			exitState = 0;
			return found;
		}

		/// <summary>
		/// Collects the on-disk locations of assemblies already loaded in the process, so generated
		/// project text can point at them. The folder and fileName arguments are not read in this
		/// step.
		/// </summary>
		private static void DisplayNameGetFileNames(ref int state, ref int exitState, ref int resumeState, ref object boxedValue, ref string text, ref string displayName, ref string nickName, ref string description, ref string category, ref string subcategory, ref string className, ref string namespaceName, ref string usingBlock, ref string header, ref string footer, ref string scriptFolder, ref string scriptFile, ref string template, ref string templateText, ref string rhinoCommonPath, ref string grasshopperPath, ref string ghIoPath, ref string scriptBasePath, ref string projectText, ref string projectPath, ref Guid projectId, ref string solutionText, ref string solutionPath, ref string codePath, ref string editorPath, string folder, string fileName, CodeIDECSharpComponent component)
		{
			// Each path comes from a type defined in the wanted assembly: Curve for RhinoCommon,
			// GH_Component for Grasshopper, GH_ISerializable for GH_IO, and CodeIDEScriptBase for
			// the assembly that holds the script base class.
			rhinoCommonPath = typeof(Curve).Assembly.Location;
			grasshopperPath = typeof(GH_Component).Assembly.Location;
			ghIoPath = typeof(GH_IO.GH_ISerializable).Assembly.Location;
			scriptBasePath = typeof(CodeIDEScriptBase).Assembly.Location;
			// boxedValue is reset to an empty char array before the branch.
			boxedValue = new char[0];
			// Assembly.Location is the empty string for an assembly loaded from bytes rather than
			// from a file. In that case the flow goes to step 34; otherwise it goes to 32. Only
			// the script base path is tested, not the other three.
			state = 32 + ((scriptBasePath == string.Empty) ? 2 : 0);
		}

		/// <summary>
		/// Loop test over parameters using parameterIndex. This step does not move the counter, so
		/// another step must advance parameterIndex or the test repeats with the same result.
		/// </summary>
		private static void GetParamDefPropsGetNamedDataSlot(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string scriptSource, ref Exception caughtException, ref object boxedValue, ref bool changed, ref List<BindDefinitionsSeparatorTokenMask> parameters, ref List<BindDefinitionsSeparatorTokenMask> previousParameters, ref string parameterName, ref List<BindDefinitionsSeparatorTokenMask>.Enumerator parameterEnumerator, ref BindDefinitionsSeparatorTokenMask parameter, ref BindDefinitionsSeparatorTokenMask existingParameter, ref string typeName, ref int parameterIndex, ref string nickName, ref string description, ref string accessText, ref string defaultValue, ref string hintName, ref string inputName, ref int inputIndex, ref GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string outputType, ref int paramIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string packageName, ref string packageVersion, ref ValueTuple<int, int> range, ref string referencePath, ref string assemblyPath, ref XDocument document, ref IEnumerator<string> pathEnumerator, ref string path, ref string fullPath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string reference, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
		{
			// When items remain, state is 324 - 16 = 308. When parameterIndex has reached
			// parameters.Count, or the list is empty, state is 324.
			state = (324 - ((parameterIndex < parameters.Count) ? 16 : 0));
		}

		/// <summary>
		/// Refreshes the component's parameter list and reads the current script source. It then
		/// leaves the step sequence with exitState 4 and stores 289 in resumeState as the step to
		/// continue from.
		/// </summary>
		private static void getStoreLocationAsDayFraction(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string scriptSource, ref Exception caughtException, ref object boxedValue, ref bool changed, ref List<BindDefinitionsSeparatorTokenMask> parameters, ref List<BindDefinitionsSeparatorTokenMask> previousParameters, ref string parameterName, ref List<BindDefinitionsSeparatorTokenMask>.Enumerator parameterEnumerator, ref BindDefinitionsSeparatorTokenMask parameter, ref BindDefinitionsSeparatorTokenMask existingParameter, ref string typeName, ref int parameterIndex, ref string nickName, ref string description, ref string accessText, ref string defaultValue, ref string hintName, ref string inputName, ref int inputIndex, ref GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string outputType, ref int paramIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string packageName, ref string packageVersion, ref ValueTuple<int, int> range, ref string referencePath, ref string assemblyPath, ref XDocument document, ref IEnumerator<string> pathEnumerator, ref string path, ref string fullPath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string reference, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
		{
			// The parsed parameters are stored on the component, which makes them the list that
			// the paramIndex loop in EntryPointSectionGetNonZeroBytes measures against.
			component.SecurityPermissionFindName = component.ParseScriptParams();
			// The file path comes from GetScriptFilePath and is turned into text by
			// opExplicitServerFault. Whatever that call does with a missing file decides what
			// scriptSource holds.
			scriptSource = component.opExplicitServerFault(component.GetScriptFilePath());
			exitState = 4;
			resumeState = 289;
		}

		/// <summary>
		/// Writes one output value into the outputs array at outputIndex, after passing it through
		/// UnsafeLoadFromRMControlValid, and then moves to step 188.
		/// </summary>
		private static void ActivatedClientTypeEntrygetEventWaitHandleRights(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object returnValue, ref object[] inputs, ref object[] outputs, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo setMethod, ref object output, ref Type outputType, ref object outputInstance, ref MethodInfo setDataMethod, ref object[] setArguments, ref object[] listArguments, ref List<BindDefinitionsSeparatorTokenMask> outputParameters, ref int index, ref int count, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception innerException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
		{
			// outputIndex must already lie within outputs, otherwise the array store throws
			// IndexOutOfRangeException. This step neither checks nor advances the index.
			outputs[outputIndex] = BneUnSetMethodSourceRange.GetAnonymousArgumentItemNotExist.UnsafeLoadFromRMControlValid(value);
			state = 188;
		}

		/// <summary>
		/// First step of the bounding-box query. It prepares an empty box and fetches the script
		/// instance, then branches on whether that instance exists.
		/// </summary>
		private static bool ProfileSingleProcessReadChars(ref int state, ref int exitState, ref int resumeState, ref CodeIDEScriptBase script, ref BoundingBox box, CodeIDECSharpComponent component)
		{
			// box is set before anything else, so a path that ends because there is no script
			// still reports BoundingBox.Empty rather than a stale box.
			box = BoundingBox.Empty;
			// The as-cast yields null both when CriticalgetHasInfo is null and when it holds an
			// object that is not a CodeIDEScriptBase.
			script = (component.CriticalgetHasInfo as CodeIDEScriptBase);
			// A null script leads to step 215 and a usable script to step 214. The false returned
			// here comes with a state change, not with exitState.
			state = (214 + ((script == null) ? 1 : 0));
			return false;
		}

		/// <summary>
		/// Branches on whether component.EvidenceTypeStringParser holds any entries: a non-empty
		/// collection leads to step 50, an empty one to step 52.
		/// </summary>
		private static void DeploymentDatagetOptionalCalendars(ref int state, ref int exitState, ref int resumeState, ref object boxedValue, CodeIDECSharpComponent component)
		{
			state = (50 + ((component.EvidenceTypeStringParser.Count > 0) ? 0 : 2));
		}

		/// <summary>
		/// Start of the class-matching result. found is assigned true right before it is tested, so
		/// the expression always evaluates to 136 + 0.
		/// </summary>
		private static bool getHasVarArgsAssemblyHashAlgorithm(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol scriptBaseType, ref bool found, ref bool hasErrors, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol candidateType, ref bool matched, ref Exception caughtException, ref string errorMessage, string source)
		{
			found = true;
			// With found true the offset is 0 and state becomes 136; step 137 would need found to
			// be false at this point.
			state = (136 + (found ? 0 : 1));
			return false;
		}

		/// <summary>
		/// Clears errorMessage so a message from an earlier pass cannot be reported again, then
		/// continues at step 123.
		/// </summary>
		private static bool GetEraNamegetCancellationPending(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol scriptBaseType, ref bool found, ref bool hasErrors, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol candidateType, ref bool matched, ref Exception caughtException, ref string errorMessage, string source)
		{
			errorMessage = null;
			state = 123;
			return false;
		}

		/// <summary>
		/// Returns the component's script folder as the final result, with exitState 0.
		/// </summary>
		private static string getReferenceIdentitygetPrimaryIdentitySelector(ref int state, ref int exitState, ref int resumeState, ref object boxedValue, CodeIDECSharpComponent component)
		{
			string result = component.GetScriptFolderPath();
			exitState = 0;
			return result;
		}

		/// <summary>
		/// Appends the current reference to component.setCultureInfoKeyedHashAlgorithm and moves on
		/// to step 372.
		/// </summary>
		private static void CheckOpenSubKeyPermissionWaitingForActivation(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string scriptSource, ref Exception caughtException, ref object boxedValue, ref bool changed, ref List<BindDefinitionsSeparatorTokenMask> parameters, ref List<BindDefinitionsSeparatorTokenMask> previousParameters, ref string parameterName, ref List<BindDefinitionsSeparatorTokenMask>.Enumerator parameterEnumerator, ref BindDefinitionsSeparatorTokenMask parameter, ref BindDefinitionsSeparatorTokenMask existingParameter, ref string typeName, ref int parameterIndex, ref string nickName, ref string description, ref string accessText, ref string defaultValue, ref string hintName, ref string inputName, ref int inputIndex, ref GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string outputType, ref int paramIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string packageName, ref string packageVersion, ref ValueTuple<int, int> range, ref string referencePath, ref string assemblyPath, ref XDocument document, ref IEnumerator<string> pathEnumerator, ref string path, ref string fullPath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string reference, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
		{
			// This step has no membership check, so adding the same reference twice stores it
			// twice unless the collection itself rejects duplicates.
			component.setCultureInfoKeyedHashAlgorithm.Add(reference);
			state = 372;
		}

		/// <summary>
		/// Returns the CsCartoon2 image from the project resources as the final result.
		/// </summary>
		private static Bitmap FaultIdentityObject(ref int state, ref int exitState, ref int resumeState)
		{
			Bitmap result = GhostWriter.Properties.Resources.CsCartoon2;
			exitState = 0;
			return result;
		}

		/// <summary>
		/// Reads the parameter list of the Roslyn method declaration and opens an enumerator over
		/// it. Later steps starting at 169 then visit each parameter.
		/// </summary>
		private static List<BindDefinitionsSeparatorTokenMask> ReplyOperation(ref int state, ref int exitState, ref int resumeState, ref List<BindDefinitionsSeparatorTokenMask> result, ref string source, ref string[] lines, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string description, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isTree, ref bool isOptional, CodeIDECSharpComponent component)
		{
			// method must be non-null. A MethodDeclarationSyntax always has a ParameterList node,
			// so a method with no parameters gives an empty list rather than null.
			SeparatedSyntaxList<ParameterSyntax> parameters = method.ParameterList.Parameters;
			parameterList = parameters;
			SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator = parameterList.GetEnumerator();
			// SeparatedSyntaxList<T>.Enumerator is a struct, so its position lives only in the ref
			// variable. Working on a copy would not advance the shared enumerator, and the loop
			// would keep seeing the same item.
			parameterEnumerator = enumerator;
			state = 169;
			// The null returned here is not the parameter list; the list is handed back later in
			// result by WaitingToRunCMSSECTIONIDCOMREDIRECTIONSECTION.
			return null;
		}

		/// <summary>
		/// Tests whether candidateType derives directly from scriptBaseType. Roslyn symbols are
		/// compared with SymbolEqualityComparer.Default rather than reference equality.
		/// </summary>
		private static bool ContractVerificationAttributeControlPolicy(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol scriptBaseType, ref bool found, ref bool hasErrors, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol candidateType, ref bool matched, ref Exception caughtException, ref string errorMessage, string source)
		{
			// Only the immediate BaseType is compared, so a class that inherits from the script
			// base through an intermediate class does not match. A match leads to step 129 and
			// anything else to step 130. candidateType must be non-null.
			state = 129 + (SymbolEqualityComparer.Default.Equals(candidateType.BaseType, scriptBaseType) ? 0 : 1);
			return false;
		}

		/// <summary>
		/// Compares the id attribute of the current XML node with the id being looked for and
		/// branches on the result.
		/// </summary>
		private static void getGenericParameterPositionCounterSection(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object boxedValue, ref string filePath, ref string folderPath, ref string key, ref string value, ref XmlDocument xmlDocument, ref XmlNode rootNode, ref string id, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute idAttribute, ref XmlNode existingNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute attribute, ref XmlElement root, ref XmlElement child, ref string text, ref Exception caughtException, CodeIDECSharpComponent component)
		{
			// String == is an ordinal, case-sensitive comparison, so "Abc" and "abc" count as a
			// mismatch. idAttribute must be non-null here.
			int mismatch = (idAttribute.Value == id) ? 0 : 1;
			// A match gives 462 + 0 = 462 and a mismatch gives 462 + 2 = 464.
			state = 462 + mismatch * 2;
		}

		/// <summary>
		/// Checks whether component.PulseAllSZGenericArrayEnumerator has any text before the step
		/// that uses it.
		/// </summary>
		private static void IsGenericTypeDefinitionNoGCInProgress(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object returnValue, ref object[] inputs, ref object[] outputs, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo setMethod, ref object output, ref Type outputType, ref object outputInstance, ref MethodInfo setDataMethod, ref object[] setArguments, ref object[] listArguments, ref List<BindDefinitionsSeparatorTokenMask> outputParameters, ref int index, ref int count, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception innerException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
		{
			// Null and "" are treated alike. Either one leads to step 194, and any other text
			// leads to step 193.
			int isEmpty = string.IsNullOrEmpty(component.PulseAllSZGenericArrayEnumerator) ? 1 : 0;
			state = 193 + isEmpty;
		}

		/// <summary>
		/// Moves straight to step 267. The null return is a placeholder that comes with the state
		/// change, and the guid argument is not read in this step.
		/// </summary>
		private static string setSystemAclEnvironmentPermissionAttribute(ref int state, ref int exitState, ref int resumeState, Exception exception, ref addEventWrittenHeaderVersionNumber closure, ref object boxedValue, ref string result, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> references, ref string[] parts, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator referenceEnumerator, ref string reference, ref List<string> packages, ref List<string> sources, ref string package, ref string version, ref string source, ref List<string> others, string guid)
		{
			state = 267;
			return null;
		}

		/// <summary>
		/// Draws the script's viewport wires for the given preview arguments and ends the drawing
		/// flow with true.
		/// </summary>
		private static bool VolumeDownZeroFreeGlobalAllocAnsi(ref int state, ref int exitState, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
		{
			// script must be non-null. The null branch in ProfileSingleProcessReadChars is where a
			// missing script is separated from this path.
			script.DrawViewportWires(args);
			exitState = 0;
			return true;
		}

		/// <summary>
		/// Ends the XML flow with exitState 0 and does no further work.
		/// </summary>
		private static void AddIdentityCOMRedirectionSection(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object boxedValue, ref string filePath, ref string folderPath, ref string key, ref string value, ref XmlDocument xmlDocument, ref XmlNode rootNode, ref string id, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute idAttribute, ref XmlNode existingNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute attribute, ref XmlElement root, ref XmlElement child, ref string text, ref Exception caughtException, CodeIDECSharpComponent component)
		{
			exitState = 0;
		}

		/// <summary>
		/// Begins walking the parameters from the previous parse, storing the struct enumerator in
		/// parameterEnumerator, and then goes to step 300.
		/// </summary>
		private static void RemotingTypeCachedDataEnumCategoryInstances(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string scriptSource, ref Exception caughtException, ref object boxedValue, ref bool changed, ref List<BindDefinitionsSeparatorTokenMask> parameters, ref List<BindDefinitionsSeparatorTokenMask> previousParameters, ref string parameterName, ref List<BindDefinitionsSeparatorTokenMask>.Enumerator parameterEnumerator, ref BindDefinitionsSeparatorTokenMask parameter, ref BindDefinitionsSeparatorTokenMask existingParameter, ref string typeName, ref int parameterIndex, ref string nickName, ref string description, ref string accessText, ref string defaultValue, ref string hintName, ref string inputName, ref int inputIndex, ref GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string outputType, ref int paramIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string packageName, ref string packageVersion, ref ValueTuple<int, int> range, ref string referencePath, ref string assemblyPath, ref XDocument document, ref IEnumerator<string> pathEnumerator, ref string path, ref string fullPath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string reference, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
		{
			// previousParameters must be non-null, or GetEnumerator throws. The enumerator starts
			// before the first element, so the next step has to call MoveNext before reading
			// Current.
			List<BindDefinitionsSeparatorTokenMask>.Enumerator enumerator = previousParameters.GetEnumerator();
			parameterEnumerator = enumerator;
			state = 300;
		}

		/// <summary>
		/// Leaves the parameter-refresh sequence with exitState 1. Unlike the step that sets
		/// exitState 4, it sets no resumeState.
		/// </summary>
		private static void ExportCspBlobNumberFormatInfo(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string scriptSource, ref Exception caughtException, ref object boxedValue, ref bool changed, ref List<BindDefinitionsSeparatorTokenMask> parameters, ref List<BindDefinitionsSeparatorTokenMask> previousParameters, ref string parameterName, ref List<BindDefinitionsSeparatorTokenMask>.Enumerator parameterEnumerator, ref BindDefinitionsSeparatorTokenMask parameter, ref BindDefinitionsSeparatorTokenMask existingParameter, ref string typeName, ref int parameterIndex, ref string nickName, ref string description, ref string accessText, ref string defaultValue, ref string hintName, ref string inputName, ref int inputIndex, ref GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string outputType, ref int paramIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string packageName, ref string packageVersion, ref ValueTuple<int, int> range, ref string referencePath, ref string assemblyPath, ref XDocument document, ref IEnumerator<string> pathEnumerator, ref string path, ref string fullPath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string reference, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
		{
			exitState = 1;
		}

		/// <summary>
		/// Advances the non-generic XML node enumerator and chooses the next step from whether
		/// another node exists.
		/// </summary>
		private static void DSAParameterssetDefaultThreadCurrentCulture(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object boxedValue, ref string filePath, ref string folderPath, ref string key, ref string value, ref XmlDocument xmlDocument, ref XmlNode rootNode, ref string id, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute idAttribute, ref XmlNode existingNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute attribute, ref XmlElement root, ref XmlElement child, ref string text, ref Exception caughtException, CodeIDECSharpComponent component)
		{
			// When MoveNext finds a node, state is 465 - 6 = 459 and the node can be read. When
			// the nodes are exhausted, or there were none, state is 465.
			state = 465 - (nodeEnumerator.MoveNext() ? 6 : 0);
		}

		/// <summary>
		/// Ends this lookup flow with false and exitState 0, leaving result at whatever earlier
		/// steps stored in it.
		/// </summary>
		private static bool GetDeclaredPropertySafeWaitHandle(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string result, ref object boxedValue, ref HashSet<string> names, ref getIsEmptyUInteger.PropertyKeyValuePairComparator comparer, ref IEnumerator<string> nameEnumerator, ref string name, ref string key, ref bool found, CodeIDECSharpComponent component)
		{
			exitState = 0;
			return false;
		}
	}
}
