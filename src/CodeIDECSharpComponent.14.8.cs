/*
 * Each static method here runs one step of a longer routine that has been split into numbered
 * steps. The routine's working values live in variables the caller passes by ref, such as paths,
 * lists, enumerators and builders. A step reads or updates those values and then writes nextState,
 * resumeState or handlerState to say where control goes next. Branches turn a condition into 0 or
 * 1 and scale it onto a base number, so one expression picks between two step numbers. Most steps
 * return only a default value. Their real output is what they leave in the shared ref variables,
 * so every step must receive the same variables for the data to carry over from one step to the
 * next.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml;
using System.Dynamic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Collections.Immutable;
using System.Xml.Linq;

using Grasshopper.Kernel;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.Kernel.Types;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

using NuGet.Common;
using NuGet.Packaging.Core;
using NuGet.Versioning;

using Rhino.Geometry;

using GH_IO;
using GH_IO.Serialization;

using CerHashtableSetError = GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError;


namespace GhostWriter
{
	public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Fills the four assembly-path slots with the on-disk locations of the assemblies that
		/// define Curve, GH_Component, GH_ISerializable and CodeIDEScriptBase. It then picks the
		/// next step from whether the script-base location came back blank. The other ref slots and
		/// the folderPath, identifier and component arguments are passed through unchanged.
		/// </summary>
		private static void StrongNameSignatureGenerationExIsSealed(ref int nextState, ref int resumeState, 
			ref int handlerState, ref object lockObject, ref string assemblyName, ref string assemblyPath, 
			ref string referenceLine, ref string scriptFolder, ref string scriptPath, ref string sourceCode, 
			ref string header, ref string usingsText, ref string className, ref string methodName, 
			ref string signature, ref string body, ref string namespaceName, ref string componentId, 
			ref string packageFolder, ref string rhinoCommonPath, ref string grasshopperPath, ref string ghioPath, 
			ref string scriptBasePath, ref string projectPath, ref DefaultInterpolatedStringHandler pathBuilder, ref string projectName, ref Guid projectGuid, 
			ref string projectText, ref DefaultInterpolatedStringHandler projectBuilder, ref string targetFramework, ref string outputPath, ref string projectFile, 
			string folderPath, string identifier, CodeIDECSharpComponent component)
		{
			// Assembly.Location gives the file the assembly was loaded from. For an assembly
			// loaded from a byte array it is an empty string, which is the case tested at the end
			// of this step.
			string rhinoCommonLocation = typeof(Curve).Assembly.Location; //rhino.geometry
			rhinoCommonPath = rhinoCommonLocation;

			string grasshopperLocation = typeof(GH_Component).Assembly.Location; //Grasshopper.Kernel
			grasshopperPath = grasshopperLocation;

			string grasshopperIOPath = typeof(GH_ISerializable).Assembly.Location; //GH_IO
			ghioPath = grasshopperIOPath;

			// The script-base path is the only one of the four locations that decides the branch
			// below. The RhinoCommon, Grasshopper and GH_IO paths are stored whether or not they
			// are blank.
			string scriptBaseLocation = typeof(CodeIDEScriptBase).Assembly.Location;
			scriptBasePath = scriptBaseLocation;

			string scriptBase = scriptBasePath;
			// A string built over an empty char array is the empty string, so the comparison below
			// asks whether the script-base location is blank.
			var empty = Array.Empty<Char>();
			object emptyChars = empty;
			// The same empty array object is also stored in the shared lockObject slot, so later
			// steps that read that slot get this array.
			lockObject = emptyChars;
			// A blank location gives 1 * 2 + 32 = 34. Any other location gives 0 * 2 + 32 = 32, so
			// the two outcomes lead to different steps.
			int next = (scriptBase == new string(empty) ? 1 : 0) * 2 + 32;
			nextState = next;
		}
		/// <summary>
		/// Chooses the next step from whether the package enumerator has been created yet. The
		/// returned list is always null, so a caller must not treat the return value as the package
		/// list; the packages ref slot is left as it was.
		/// </summary>
		private static List<string> IAssemblyRequestEntryForegroundBlue(ref int nextState, ref int resumeState, 
			ref int handlerState, Exception caughtException, ref List<string> packages, ref object lockObject, 
			ref CancellationToken cancellationToken, ref XDocument projectDocument, ref IEnumerator<KeyValuePair<string, string>> propertyEnumerator, ref KeyValuePair<string, string> currentProperty, 
			ref string propertyName, ref string propertyValue, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage, 
			ref string packageName, ref Exception error, string projectPath, CodeIDECSharpComponent component)
		{
			// The flag is inverted: it is 1 when there is no enumerator yet and 0 once one exists.
			int hasNoEnumerator;
			if (packageEnumerator != null)
				hasNoEnumerator = 0; 
			else
				hasNoEnumerator = 1;
			// A missing enumerator gives 1 * 1 + 119 = 120. An existing one gives 119, so the step
			// that builds the enumerator and the step that uses it stay separate.
			int next = hasNoEnumerator * 1 + 119;
			nextState = next;
			List<string> result = default;
			return result;
		}
		/// <summary>
		/// Jumps straight to step 363 and does nothing else. All of its ref slots keep the values
		/// they came in with.
		/// </summary>
		private static void EndExceptionBlockEnsureCapacity(ref int nextState, ref int resumeState, 
			ref int handlerState, Exception caughtException, ref string message, ref Exception error, 
			ref object lockObject, ref bool lockTaken, ref List<CerHashtableSetError> errors, ref List<CerHashtableSetError> warnings, 
			ref string errorText, ref List<CerHashtableSetError>.Enumerator errorEnumerator, ref CerHashtableSetError currentError, ref CerHashtableSetError currentWarning, 
			ref DefaultInterpolatedStringHandler errorBuilder, ref string errorLine, ref int lineNumber, ref string scriptFolder, ref string scriptPath, 
			ref string componentId, ref string sourceCode, ref DefaultInterpolatedStringHandler headerBuilder, ref DefaultInterpolatedStringHandler usingsBuilder, ref DefaultInterpolatedStringHandler classBuilder, 
			ref string header, ref DefaultInterpolatedStringHandler methodBuilder, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler namespaceBuilder, ref string namespaceName, 
			ref int paramIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler paramBuilder, ref DefaultInterpolatedStringHandler argumentBuilder, ref string paramName, 
			ref int outputIndex, ref DefaultInterpolatedStringHandler outputBuilder, ref string outputName, ref int referenceIndex, ref List<string> references, ref List<string> usings, 
			ref string[] referenceLines, ref int lineIndex, ref string referenceLine, ref string referencePath, ref string referenceName, ref string trimmedLine, 
			ref (int, int) range, ref DefaultInterpolatedStringHandler pathBuilder, ref string packageName, ref string packageVersion, ref XDocument projectDocument, 
			ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string currentUsing, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage, ref string packagePath, 
			ref Exception packageError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, 
			ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
		{
			nextState = 363;
		}
		/// <summary>
		/// Branches on the component's opLessThanOrEqualUTFDecoder flag. True gives 1 * 1 + 221 =
		/// 222 and false gives 221. The script and preview-args arguments are not read, and the
		/// bool returned is always false.
		/// </summary>
		private static bool GetMethodBodyOpenDelegateOnly(ref int nextState, ref int resumeState, 
			ref int handlerState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
		{
			int next = (component.opLessThanOrEqualUTFDecoder ? 1 : 0) * 1 + 221;
			nextState = next;
			bool result = default;
			return result;
		}
		/// <summary>
		/// Decodes the embedded def_AGENTS resource bytes as UTF-8 and trims surrounding whitespace
		/// before returning the text. It leaves nextState untouched and sets resumeState to 0,
		/// which sets it apart from the branching steps.
		/// </summary>
		private static string setFeedbackSizeNaNSymbol(ref int nextState, ref int resumeState, 
			ref int handlerState)
		{
			string agentsText = Encoding.UTF8.GetString(Properties.Resources.def_AGENTS).Trim();
			resumeState = 0;
			return agentsText;
		}
		/// <summary>
		/// Always answers false and sets resumeState to 0 without reading the script, the component
		/// or the preview arguments.
		/// </summary>
		private static bool CheckedForAsyncCustomConstantAttribute(ref int nextState, ref int resumeState, 
			ref int handlerState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
		{
			bool result = false;
			resumeState = 0;
			return result;
		}
		/// <summary>
		/// Branches on ContainsNonScriptFiles(). If the component holds other files, the next step
		/// is 1 * 2 + 408 = 410; otherwise it is 408. The writer argument is not used, and the
		/// returned bool is always false.
		/// </summary>
		private static bool EnumApplicationPrivateFilesBlock(ref int nextState, ref int resumeState, 
			ref int handlerState, ref object lockObject, CodeIDECSharpComponent component, GH_IWriter writer)
		{
			int next = (component.ContainsNonScriptFiles() ? 1 : 0) * 2 + 408;
			nextState = next;
			bool result = default;
			return result;
		}
		/// <summary>
		/// Resets the deleted flag to false before any deletion work runs. The result therefore
		/// reads as not deleted unless a later step sets the slot. The step also records 3 in
		/// resumeState and 21 in handlerState. The paths and identifier are not read here.
		/// </summary>
		private static bool MarshalByRefObjectMapNameToOID(ref int nextState, ref int resumeState, 
			ref int handlerState, Exception caughtException, ref string scriptPath, ref string projectPath, 
			ref string folderPath, ref bool deleted, ref string filePath, ref object lockObject, CodeIDECSharpComponent component, 
			string identifier)
		{
			bool notDeleted = false;
			deleted = notDeleted;
			resumeState = 3;
			handlerState = 21;
			bool result = default;
			return result;
		}
		/// <summary>
		/// Tests whether lineIndex is still inside lines, which makes it the loop test of a walk
		/// over source lines. lines must be non-null, or reading Length throws. The returned string
		/// is always null.
		/// </summary>
		private static string AdjustPrivilegesBestFitUseAssem(ref int nextState, ref int resumeState, 
			ref int handlerState, Exception caughtException, ref CodeIDECSharpComponent.TargetSiteUnknownWrapper wrapper, ref object lockObject, 
			ref string scriptFolder, ref HashSet<string> seen, ref List<string> files, ref List<string>.Enumerator fileEnumerator, 
			ref List<string> references, ref List<string> usings, ref string[] lines, ref int lineIndex, 
			ref string line, ref string trimmedLine, ref List<string>.Enumerator referenceEnumerator, ref string reference, ref List<string> resolved, ref List<string> unresolved, 
			ref string referencePath, ref string referenceName, ref string directory, ref List<string> collected, string sourcePath)
		{
			// With lineIndex at 2 and 5 lines, the test is true and gives 1 * -6 + 261 = 255, the
			// step that handles another line. At lineIndex 5 it gives 261, the step after the
			// loop. The negative factor makes the continuing case the lower step number.
			int next = (lineIndex < lines.Length ? 1 : 0) * -6 + 261;
			nextState = next;
			string text = default;
			return text;
		}
		/// <summary>
		/// Hands back the component's TopLevelAssemblyTypeResolversetAsInt string as the result.
		/// The value ref slot is left as it was, and resumeState is set to 0.
		/// </summary>
		private static string PermissionListSetMonthDatesep(ref int nextState, ref int resumeState, 
			ref int handlerState, ref object lockObject, ref string value, CodeIDECSharpComponent component)
		{
			string text = component.TopLevelAssemblyTypeResolversetAsInt;
			resumeState = 0;
			return text;
		}
		/// <summary>
		/// Starts a fresh error list, replacing whatever the errors slot held. It stores the
		/// component's script file path and branches on whether that file exists. The many syntax
		/// and semantic slots are not touched in this step, and the returned list is always null.
		/// </summary>
		private static List<CerHashtableSetError> coreNewLineLMShare(ref int nextState, ref int resumeState, 
			ref int handlerState, ref List<CerHashtableSetError> errors, ref string scriptPath, ref string[] lines, 
			ref object lockObject, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax runMethod, ref Dictionary<string, string> typeNames, 
			ref string code, ref XDocument projectDocument, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, 
			ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, 
			ref string typeName, ref bool isList, ref bool isTree, 
			CodeIDECSharpComponent component)
		{
			List<CerHashtableSetError> newErrors = new List<CerHashtableSetError>();
			errors = newErrors;
			string path = component.GetScriptFilePath();
			scriptPath = path;
			// An existing file gives 1 * 1 + 154 = 155; a missing one gives 154. File.Exists
			// returns false rather than throwing for a null or malformed path, so a bad path takes
			// the missing-file branch.
			int next = (File.Exists(scriptPath) ? 1 : 0) * 1 + 154;
			nextState = next;
			List<CerHashtableSetError> result = default;
			return result;
		}
		/// <summary>
		/// Only records 3 in resumeState and 81 in handlerState. The project text, property
		/// enumerator and message builder are not touched.
		/// </summary>
		private static void cFileNameeFixedBufferConstructionResponse(ref int nextState, ref int resumeState, 
			ref int handlerState, Exception caughtException, ref string projectPath, ref object lockObject, 
			ref string projectText, ref string savedText, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> propertyEnumerator, 
			ref KeyValuePair<string, string> currentProperty, ref string propertyName, ref string propertyValue, ref string scriptFolder, ref string scriptPath, 
			ref DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component)
		{
			resumeState = 3;
			handlerState = 81;
		}
		/// <summary>
		/// Writes the script file for this component into its script folder, passing the folder
		/// path and the component identifier. It then sets resumeState to 0. nextState is not
		/// changed here.
		/// </summary>
		private static void IdentityReferencegetVariantType(ref int nextState, ref int resumeState, 
			ref int handlerState, ref object lockObject, CodeIDECSharpComponent component)
		{
			component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
			resumeState = 0;
		}
		/// <summary>
		/// Builds the package enumerator from the project document and then goes to step 369.
		/// Getting an enumerator does not advance it, so a later step has to call MoveNext before
		/// reading Current.
		/// </summary>
		private static void getDateEndWindows(ref int nextState, ref int resumeState, 
			ref int handlerState, Exception caughtException, ref string message, ref Exception error, 
			ref object lockObject, ref bool lockTaken, ref List<CerHashtableSetError> errors, ref List<CerHashtableSetError> warnings, 
			ref string errorText, ref List<CerHashtableSetError>.Enumerator errorEnumerator, ref CerHashtableSetError currentError, ref CerHashtableSetError currentWarning, 
			ref DefaultInterpolatedStringHandler errorBuilder, ref string errorLine, ref int lineNumber, ref string scriptFolder, ref string scriptPath, 
			ref string componentId, ref string sourceCode, ref DefaultInterpolatedStringHandler headerBuilder, ref DefaultInterpolatedStringHandler usingsBuilder, ref DefaultInterpolatedStringHandler classBuilder, 
			ref string header, ref DefaultInterpolatedStringHandler methodBuilder, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler namespaceBuilder, ref string namespaceName, 
			ref int paramIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler paramBuilder, ref DefaultInterpolatedStringHandler argumentBuilder, ref string paramName, 
			ref int outputIndex, ref DefaultInterpolatedStringHandler outputBuilder, ref string outputName, ref int referenceIndex, ref List<string> references, ref List<string> usings, 
			ref string[] referenceLines, ref int lineIndex, ref string referenceLine, ref string referencePath, ref string referenceName, ref string trimmedLine, 
			ref (int, int) range, ref DefaultInterpolatedStringHandler pathBuilder, ref string packageName, ref string packageVersion, ref XDocument projectDocument, 
			ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string currentUsing, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage, ref string packagePath, 
			ref Exception packageError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, 
			ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
		{
			// The enumerator is kept in the shared packageEnumerator slot, because a later step
			// has to advance it. Since it is an IEnumerator of tuples, it is also disposable.
			IEnumerator<(string, string)> packages = Properties.EnumEqualityComparerCallContextSecurityData.LoaderOptimizationDirectoryString.ErrorNotSupportedInComparableType(projectDocument).GetEnumerator();
			packageEnumerator = packages;
			nextState = 369;
		}
		/// <summary>
		/// Only sets resumeState to 4. The XML document, node and value slots keep whatever values
		/// they came in with.
		/// </summary>
		private static void RemotingConfigInfoMetadataForString(ref int nextState, ref int resumeState, 
			ref int handlerState, Exception caughtException, ref object lockObject, ref string settingsPath, 
			ref string settingsText, ref string sectionName, ref string valueName, ref XmlDocument document, 
			ref XmlNode rootNode, ref string nodeName, ref bool found, ref IEnumerator childEnumerator, 
			ref XmlNode childNode, ref XmlAttribute nameAttribute, ref XmlNode valueNode, ref IDisposable disposable, 
			ref XmlElement rootElement, ref XmlAttribute valueAttribute, ref XmlElement sectionElement, ref XmlElement valueElement, 
			ref string value, ref Exception error, CodeIDECSharpComponent component)
		{
			// No state besides resumeState changes, so nextState stays as the caller left it.
			resumeState = 4;
		}
		/// <summary>
		/// Appends the current reference line to the references list and goes to step 351.
		/// references must already exist. The same line can be added twice, because this step does
		/// not check for duplicates.
		/// </summary>
		private static void setInputEncodingConstructor(ref int nextState, ref int resumeState, 
			ref int handlerState, Exception caughtException, ref string message, ref Exception error, 
			ref object lockObject, ref bool lockTaken, ref List<CerHashtableSetError> errors, ref List<CerHashtableSetError> warnings, 
			ref string errorText, ref List<CerHashtableSetError>.Enumerator errorEnumerator, ref CerHashtableSetError currentError, ref CerHashtableSetError currentWarning, 
			ref DefaultInterpolatedStringHandler errorBuilder, ref string errorLine, ref int lineNumber, ref string scriptFolder, ref string scriptPath, 
			ref string componentId, ref string sourceCode, ref DefaultInterpolatedStringHandler headerBuilder, ref DefaultInterpolatedStringHandler usingsBuilder, ref DefaultInterpolatedStringHandler classBuilder, 
			ref string header, ref DefaultInterpolatedStringHandler methodBuilder, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler namespaceBuilder, ref string namespaceName, 
			ref int paramIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler paramBuilder, ref DefaultInterpolatedStringHandler argumentBuilder, ref string paramName, 
			ref int outputIndex, ref DefaultInterpolatedStringHandler outputBuilder, ref string outputName, ref int referenceIndex, ref List<string> references, ref List<string> usings, 
			ref string[] referenceLines, ref int lineIndex, ref string referenceLine, ref string referencePath, ref string referenceName, ref string trimmedLine, 
			ref (int, int) range, ref DefaultInterpolatedStringHandler pathBuilder, ref string packageName, ref string packageVersion, ref XDocument projectDocument, 
			ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string currentUsing, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage, ref string packagePath, 
			ref Exception packageError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, 
			ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
		{
			references.Add(referenceLine);
			nextState = 351;
		}
		/// <summary>
		/// Checks whether the component's FixedSizeListFormatNamespace text still equals savedText.
		/// An unchanged text goes to 55 and a changed one goes to 56. String equality here is
		/// ordinal, and two nulls count as equal.
		/// </summary>
		private static void MultiStringDeploymentMetadataMinimumRequiredVersion(ref int nextState, ref int resumeState, 
			ref int handlerState, Exception caughtException, ref string projectPath, ref object lockObject, 
			ref string projectText, ref string savedText, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> propertyEnumerator, 
			ref KeyValuePair<string, string> currentProperty, ref string propertyName, ref string propertyValue, ref string scriptFolder, ref string scriptPath, 
			ref DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component)
		{
			int changed;
			// The flag named changed is 0 on a match and 1 on a mismatch. For example, saved text
			// "a" against current text "b" gives 1 * 1 + 55 = 56.
			if (component.FixedSizeListFormatNamespace == savedText)
				changed = 0;
			else
				changed = 1;
			int next = changed * 1 + 55;
			nextState = next;
		}
		/// <summary>
		/// Reports whether the method's original declaration belongs to CodeIDEScriptBase.
		/// GetBaseDefinition walks an override back to the first class that declared the virtual
		/// method. A method declared directly on CodeIDEScriptBase also counts. method must be
		/// non-null.
		/// </summary>
		private static bool UsersgetCer(ref int nextState, ref int resumeState, 
			ref int handlerState, ref MethodInfo method, Type scriptType, string methodName)
		{
			// An override in a script class of a CodeIDEScriptBase virtual method gives true. A
			// method that is new in the script class is its own base definition and gives false.
			bool declaredOnBase = method.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
			resumeState = 0;
			return declaredOnBase;
		}
		/// <summary>
		/// Branches on whether the component's InitOnlyWriteAllText member is null. Null gives 177;
		/// a value gives 1 * 3 + 177 = 180. None of the input, output or reflection slots are
		/// touched here.
		/// </summary>
		private static void MuiResourceMapResourceTypeIdIntSizeTokenSandBoxInert(ref int nextState, ref int resumeState, 
			ref int handlerState, Exception caughtException, ref object lockObject, ref object[] outputs, 
			ref object[] inputs, ref int inputIndex, ref int inputCount, ref object instance, ref Type scriptType, 
			ref object inputValue, ref MethodInfo runMethod, ref object[] arguments, ref MethodInfo setupMethod, 
			ref object setupResult, ref Type inputType, ref object convertedValue, ref MethodInfo convertMethod, 
			ref object[] convertArguments, ref object[] results, ref List<CerHashtableSetError> errors, ref int outputCount, 
			ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, 
			CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
		{
			int hasValue;
			if (component.InitOnlyWriteAllText == null)
				hasValue = 0;
			else
				hasValue = 1;
			int next = hasValue * 3 + 177;
			nextState = next;
		}
		/// <summary>
		/// Sends the value held for this output index to the output parameter at the same index as
		/// a list, then goes to step 206. outputIndex must be a valid index into outputs.
		/// </summary>
		private static void EncoderReplacementFallbackBufferVolumeLabel(ref int nextState, ref int resumeState, 
			ref int handlerState, Exception caughtException, ref object lockObject, ref object[] outputs, 
			ref object[] inputs, ref int inputIndex, ref int inputCount, ref object instance, ref Type scriptType, 
			ref object inputValue, ref MethodInfo runMethod, ref object[] arguments, ref MethodInfo setupMethod, 
			ref object setupResult, ref Type inputType, ref object convertedValue, ref MethodInfo convertMethod, 
			ref object[] convertArguments, ref object[] results, ref List<CerHashtableSetError> errors, ref int outputCount, 
			ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, 
			CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
		{
			// The stored value is cast to IEnumerable. A value that is not a collection makes the
			// cast throw InvalidCastException; a null value passes the cast.
			dataAccess.SetDataList(outputIndex, (IEnumerable)outputs[outputIndex]);
			nextState = 206;
		}
		/// <summary>
		/// Disposes the enumerator over the error list and sets resumeState to 1. This is the
		/// cleanup at the end of the error walk, so the enumerator must not be read after this
		/// step.
		/// </summary>
		private static void getObjectTypeIIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGS(ref int nextState, ref int resumeState, 
			ref int handlerState, Exception caughtException, ref string message, ref Exception error, 
			ref object lockObject, ref bool lockTaken, ref List<CerHashtableSetError> errors, ref List<CerHashtableSetError> warnings, 
			ref string errorText, ref List<CerHashtableSetError>.Enumerator errorEnumerator, ref CerHashtableSetError currentError, ref CerHashtableSetError currentWarning, 
			ref DefaultInterpolatedStringHandler errorBuilder, ref string errorLine, ref int lineNumber, ref string scriptFolder, ref string scriptPath, 
			ref string componentId, ref string sourceCode, ref DefaultInterpolatedStringHandler headerBuilder, ref DefaultInterpolatedStringHandler usingsBuilder, ref DefaultInterpolatedStringHandler classBuilder, 
			ref string header, ref DefaultInterpolatedStringHandler methodBuilder, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler namespaceBuilder, ref string namespaceName, 
			ref int paramIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler paramBuilder, ref DefaultInterpolatedStringHandler argumentBuilder, ref string paramName, 
			ref int outputIndex, ref DefaultInterpolatedStringHandler outputBuilder, ref string outputName, ref int referenceIndex, ref List<string> references, ref List<string> usings, 
			ref string[] referenceLines, ref int lineIndex, ref string referenceLine, ref string referencePath, ref string referenceName, ref string trimmedLine, 
			ref (int, int) range, ref DefaultInterpolatedStringHandler pathBuilder, ref string packageName, ref string packageVersion, ref XDocument projectDocument, 
			ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string currentUsing, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage, ref string packagePath, 
			ref Exception packageError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, 
			ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
		{
			errorEnumerator.Dispose();
			resumeState = 1;
		}
		/// <summary>
		/// Only sets resumeState to 0. The folder, script, project and editor path slots are left
		/// as they were.
		/// </summary>
		private static void ReturnValueInlineCMSENTRYPOINTFLAGCUSTOMHOSTSPECIFIED(ref int nextState, ref int resumeState, 
			ref int handlerState, Exception caughtException, ref object lockObject, ref string scriptFolder, 
			ref string scriptPath, ref string projectPath, ref string editorPath, ref Exception error, CodeIDECSharpComponent component)
		{
			resumeState = 0;
		}
		/// <summary>
		/// Calls the reflected diagnostics method on the given compilation with one argument,
		/// CancellationToken.None, and returns the result as a diagnostics sequence.
		/// diagnosticsMethod must take exactly that one parameter.
		/// </summary>
		private static IEnumerable<Diagnostic> WriteArraysetOpcode(ref int nextState, ref int resumeState, 
			ref int handlerState, ref Type compilationType, ref object lockObject, ref MethodInfo emitMethod, 
			ref MethodInfo diagnosticsMethod, Compilation compilation)
		{
			// If the called method throws, Invoke wraps the exception in a
			// TargetInvocationException. A return value that is not a diagnostics sequence makes
			// the cast throw instead.
			IEnumerable<Diagnostic> diagnostics = (IEnumerable<Diagnostic>)diagnosticsMethod.Invoke(compilation, new object[] { CancellationToken.None });
			resumeState = 0;
			return diagnostics;
		}
		private static void LifetimeServicesProxySid(ref int nextState, ref int resumeState, 
			ref int handlerState, ref object lockObject, CodeIDECSharpComponent component)
		{
			// The expression flips the test on the collection's Count. A non-empty collection
			// gives (1 - 1) * -1 * 2 + 50 = 50. An empty one gives (0 - 1) * -1 * 2 + 50 = 52, so
			// emptiness leads to the higher step.
			int next = ((component.setDelegategetNamedPermissionSets.Count > 0 ? 1 : 0) - 1) * -1 * 2 + 50;
			nextState = next;
		}
		/// <summary>
		/// Chooses the next step from whether the property enumerator exists yet. A null enumerator
		/// gives 109 and an existing one gives 108. The returned list is always null.
		/// </summary>
		private static List<string> SoapEntityAlwaysIncludeTypes(ref int nextState, ref int resumeState, 
			ref int handlerState, Exception caughtException, ref List<string> packages, ref object lockObject, 
			ref CancellationToken cancellationToken, ref XDocument projectDocument, ref IEnumerator<KeyValuePair<string, string>> propertyEnumerator, ref KeyValuePair<string, string> currentProperty, 
			ref string propertyName, ref string propertyValue, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage, 
			ref string packageName, ref Exception error, string projectPath, CodeIDECSharpComponent component)
		{
			int hasNoEnumerator;
			if (propertyEnumerator != null)
				hasNoEnumerator = 0;
			else
				hasNoEnumerator = 1;
			// As in the package-enumerator check, the flag is 1 for a missing enumerator, giving 1
			// * 1 + 108 = 109.
			int next = hasNoEnumerator * 1 + 108;
			nextState = next;
			List<string> result = default;
			return result;
		}
		/// <summary>
		/// Advances the line enumerator one item and branches on the result. lineEnumerator must be
		/// non-null.
		/// </summary>
		private static void RestoreMuiMapping(ref int nextState, ref int resumeState, 
			ref int handlerState, Exception caughtException, ref string message, ref Exception error, 
			ref object lockObject, ref bool lockTaken, ref List<CerHashtableSetError> errors, ref List<CerHashtableSetError> warnings, 
			ref string errorText, ref List<CerHashtableSetError>.Enumerator errorEnumerator, ref CerHashtableSetError currentError, ref CerHashtableSetError currentWarning, 
			ref DefaultInterpolatedStringHandler errorBuilder, ref string errorLine, ref int lineNumber, ref string scriptFolder, ref string scriptPath, 
			ref string componentId, ref string sourceCode, ref DefaultInterpolatedStringHandler headerBuilder, ref DefaultInterpolatedStringHandler usingsBuilder, ref DefaultInterpolatedStringHandler classBuilder, 
			ref string header, ref DefaultInterpolatedStringHandler methodBuilder, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler namespaceBuilder, ref string namespaceName, 
			ref int paramIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler paramBuilder, ref DefaultInterpolatedStringHandler argumentBuilder, ref string paramName, 
			ref int outputIndex, ref DefaultInterpolatedStringHandler outputBuilder, ref string outputName, ref int referenceIndex, ref List<string> references, ref List<string> usings, 
			ref string[] referenceLines, ref int lineIndex, ref string referenceLine, ref string referencePath, ref string referenceName, ref string trimmedLine, 
			ref (int, int) range, ref DefaultInterpolatedStringHandler pathBuilder, ref string packageName, ref string packageVersion, ref XDocument projectDocument, 
			ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string currentUsing, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage, ref string packagePath, 
			ref Exception packageError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, 
			ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
		{
			// Another line gives 1 * -7 + 364 = 357; the end of the sequence gives 364. Every call
			// moves the enumerator forward, so running this step twice without reading Current
			// skips a line.
			int next = (lineEnumerator.MoveNext() ? 1 : 0) * -7 + 364;
			nextState = next;
		}
		/// <summary>
		/// Goes straight to step 264 and returns null. The path, list and enumerator slots are left
		/// untouched.
		/// </summary>
		private static string EncoderFallbackExceptiongetSourceInterface(ref int nextState, ref int resumeState, 
			ref int handlerState, Exception caughtException, ref CodeIDECSharpComponent.TargetSiteUnknownWrapper wrapper, ref object lockObject, 
			ref string scriptFolder, ref HashSet<string> seen, ref List<string> files, ref List<string>.Enumerator fileEnumerator, 
			ref List<string> references, ref List<string> usings, ref string[] lines, ref int lineIndex, 
			ref string line, ref string trimmedLine, ref List<string>.Enumerator referenceEnumerator, ref string reference, ref List<string> resolved, ref List<string> unresolved, 
			ref string referencePath, ref string referenceName, ref string directory, ref List<string> collected, string sourcePath)
		{
			nextState = 264;
			string text = default;
			return text;
		}
	}
}
