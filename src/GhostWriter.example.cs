/*
 * Holds single steps of a larger state-driven routine in the C# script component. Each static
 * method receives the routine's locals by ref, and most also receive the component instance. It
 * does one small piece of work and writes the number of the next step into num, or sets num2,
 * num3, cookieCount or workspace instead. The steps build Grasshopper input parameters from the
 * component's descriptor list and write output values through IGH_DataAccess. Others parse an XML
 * file into an XDocument and walk the string and (Package, Version) sequences that helpers derive
 * from it, test strings for null or emptiness, clean a quoted path and check that the file exists,
 * or turn a caught exception into an error message. Branches compute the next number from a 0/1
 * flag, so each choice is a fixed offset from a base value. Enumerators and lists travel in the
 * shared ref variables, so the step that creates an enumerator must run before any step that calls
 * MoveNext, reads Current or calls Dispose on it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
	public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Appends webTransformDir to the component's CommonOemLinksReadBlock collection and
		/// selects step 360. Nothing else in the ref state changes.
		/// </summary>
		private static void DynDatagetSystemPageSize(ref int num, ref int num2, ref int num3, System.Exception ex, ref string value, ref System.Exception ex2, ref object obj, ref bool flag, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> sw, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> tempSW, ref string AlgorithmId, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator swContract, ref GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped type, ref GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped workspace, ref string key, ref int workspace2, ref string type2, ref string methodName, ref string name, ref string value2, ref string type3, ref string optionsString, ref int byteArray, ref GH_ParamAccess optionsString2, ref string projectDir, ref int stringBufferSegment, ref string methodName2, ref int index, ref List<string> s, ref List<string> sorted, ref string[] pageFileOrdinal, ref int i, ref string SystemWebXmlTransformFileName, ref string projectFileName, ref string publishDir, ref string metaPackagePath, ref (int Major, int Minor) version, ref string legacyStylesheetFileName, ref string dynamicAssemblyPath, ref XDocument doc, ref IEnumerator<string>? enumerator, ref string nsUri, ref string webTransformDir, ref IEnumerator<(string Package, string Version)>? enumerator2, ref (string Package, string Version) nugetPackage, ref string version2, ref Exception ex3, ref ScriptOptions opts, ref Script<object>? script, ref Compilation? comp, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string display, ref CancellationToken ct, ref ScriptState<object> state, ref MethodInfo getTypeMethod, ref Exception exception, CodeIDECSharpComponent __ctorFromCodeIDECSharpComponent)
		{
			__ctorFromCodeIDECSharpComponent.CommonOemLinksReadBlock.Add(webTransformDir);
			num = 360;
		}

		/// <summary>
		/// Finds the file location of the assembly that defines GH_Component and stores it in
		/// value, then selects step 91. The method returns null, so its only effect is through the
		/// ref variables.
		/// </summary>
		private static List<string> DXDSInterfaceIsIInspectable(ref int num, ref int num2, ref int num3, System.Exception ex, ref List<string> list, ref object obj, ref CancellationToken cancellationToken, ref XDocument xDocument, ref IEnumerator<KeyValuePair<string, string>>? enumerator, ref KeyValuePair<string, string> keyValuePair, ref string value, ref string AlgorithmId, ref IEnumerator<(string Package, string Version)>? enumerator2, ref (string Package, string Version) ValueTuple, ref string version, ref Exception ex2, string ghWebCoreAbsolutePath, CodeIDECSharpComponent __ctorFromCodeIDECSharpComponent)
		{
			string location = typeof(GH_Component).Assembly.Location;
			value = location;
			num = 91;
			return null;
		}

		/// <summary>
		/// Reads the access mode of the descriptor at position byteArray in tempSW and turns it
		/// into one of four next steps. tempSW must hold more than byteArray entries, or the List
		/// indexer throws ArgumentOutOfRangeException.
		/// </summary>
		private static void getHandledEmptySet(ref int num, ref int num2, ref int num3, System.Exception ex, ref string? valueTypeText, ref System.Exception ex2, ref object obj, ref bool flag, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> sw, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> tempSW, ref string AlgorithmId, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator swContract, ref GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped type, ref GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped workspace, ref string key, ref int workspace2, ref string type2, ref string methodName, ref string name, ref string value, ref string type3, ref string optionsString, ref int byteArray, ref GH_ParamAccess optionsString2, ref string projectDir, ref int stringBufferSegment, ref string methodName2, ref int index, ref List<string> s, ref List<string> sorted, ref string[] pageFileOrdinal, ref int i, ref string SystemWebXmlTransformFileName, ref string projectFileName, ref string publishDir, ref string metaPackagePath, ref (int Major, int Minor) version, ref string legacyStylesheetFileName, ref string dynamicAssemblyPath, ref XDocument doc, ref IEnumerator<string>? enumerator, ref string nsUri, ref string webTransformDir, ref IEnumerator<(string Package, string Version)>? enumerator2, ref (string Package, string Version) nugetPackage, ref string version2, ref Exception ex3, ref ScriptOptions opts, ref Script<object>? script, ref Compilation? comp, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string display, ref CancellationToken ct, ref ScriptState<object> state, ref MethodInfo getTypeMethod, ref Exception exception, CodeIDECSharpComponent __ctorFromCodeIDECSharpComponent)
		{
			GH_ParamAccess access = tempSW[byteArray].Access;
			optionsString2 = access;
			int num4 = (int)optionsString2;
			// The unsigned test sends every value above 2, including negative values read as large
			// unsigned numbers, to a fixed result. item (0) gives 386, list (1) gives 387 and tree
			// (2) gives 388. A value such as 5 gives 5 - (5 - 3) + 386 = 389.
			num4 = num4 - (num4 - 3) * ((uint)num4 > 2u ? 1 : 0) + 386;
			num = num4;
		}

		/// <summary>
		/// Disposes the List&lt;string&gt; enumerator kept in enumerator and sets num2 to 1,
		/// leaving num as it was. The return value is always null.
		/// </summary>
		private static string BrowserHomeIsolatedStorageFilePermission(ref int num, ref int num2, ref int num3, System.Exception ex, ref getLengthInTextElementsGetOrAdd stringInfoCachingFactory, ref object obj, ref string notNullToken, ref HashSet<string> hashSet, ref List<string> goalIndices, ref List<string>.Enumerator enumerator, ref List<string> notNullToken2, ref List<string> hashSet2, ref string[] SystemCultureInfoName, ref int allHandlers, ref string projectDir, ref string methodName, ref List<string>.Enumerator enumerator2, ref string name, ref List<string> goalIndices2, ref List<string> visitedProducerSymbols, ref string name2, ref string methodName2, ref string key, ref List<string> state, string __ctorFromString)
		{
			enumerator.Dispose();
			num2 = 1;
			return null;
		}

		/// <summary>
		/// Takes the current (Package, Version) pair from enumerator2 and passes both parts to
		/// removeUnhandledExceptionCalli. It keeps the nullable string result in version and
		/// branches on whether it is null.
		/// </summary>
		private static List<string> setIsBackgroundgetIsString(ref int num, ref int num2, ref int num3, System.Exception ex, ref List<string> list, ref object obj, ref CancellationToken cancellationToken, ref XDocument xDocument, ref IEnumerator<KeyValuePair<string, string>>? enumerator, ref KeyValuePair<string, string> keyValuePair, ref string? value, ref string AlgorithmId, ref IEnumerator<(string Package, string Version)>? enumerator2, ref (string Package, string Version) ValueTuple, ref string version, ref Exception ex2, string ghWebCoreAbsolutePath, CodeIDECSharpComponent __ctorFromCodeIDECSharpComponent)
		{
			(string, string) current = enumerator2.Current;
			// Current is only meaningful after a MoveNext on enumerator2 has returned true, so
			// this step must follow that advance.
			ValueTuple = current;
			string? text = global::GhostWriter.Properties.getAlgorithmIdEventSourceSettings.IResourceGrovelerBias.removeUnhandledExceptionCalli(ValueTuple.Package, ValueTuple.Version);
			version = text;
			int num4;
			if (version != null)
			{
				num4 = 0;
			}
			else
			{
				num4 = 1;
			}
			// A non-null version gives 0 * 2 + 106 = 106. A null version gives 1 * 2 + 106 = 108.
			int num5 = num4 * 2 + 106;
			num = num5;
			return null;
		}

		/// <summary>
		/// Advances the key/value enumerator and branches on whether another pair exists.
		/// </summary>
		private static List<string> DateTimeOffsetMarshalerClsid(ref int num, ref int num2, ref int num3, System.Exception ex, ref List<string> list, ref object obj, ref CancellationToken cancellationToken, ref XDocument xDocument, ref IEnumerator<KeyValuePair<string, string>>? enumerator, ref KeyValuePair<string, string> keyValuePair, ref string value, ref string AlgorithmId, ref IEnumerator<(string Package, string Version)>? enumerator2, ref (string Package, string Version) ValueTuple, ref string version, ref Exception ex2, string ghWebCoreAbsolutePath, CodeIDECSharpComponent __ctorFromCodeIDECSharpComponent)
		{
			// MoveNext returning true gives 1 * -20 + 99 = 79, and false gives 99. The two
			// successors therefore differ by 20. If enumerator is null, the call throws
			// NullReferenceException.
			int num4 = (enumerator.MoveNext() ? 1 : 0) * -20 + 99;
			num = num4;
			return null;
		}

		/// <summary>
		/// Only sets num2 to 3 and returns null. num and every other ref value keep their current
		/// contents.
		/// </summary>
		private static List<string> ASCIIByteArrayAllowPartiallyTrustedCallersAttribute(ref int num, ref int num2, ref int num3, System.Exception ex, ref List<string> list, ref object obj, ref CancellationToken cancellationToken, ref XDocument xDocument, ref IEnumerator<KeyValuePair<string, string>>? enumerator, ref KeyValuePair<string, string> keyValuePair, ref string value, ref string AlgorithmId, ref IEnumerator<(string Package, string Version)>? enumerator2, ref (string Package, string Version) ValueTuple, ref string version, ref Exception ex2, string ghWebCoreAbsolutePath, CodeIDECSharpComponent __ctorFromCodeIDECSharpComponent)
		{
			num2 = 3;
			return null;
		}

		/// <summary>
		/// Builds the (Package, Version) sequence from doc with NumAmpmsetNextActivator and keeps
		/// its enumerator in enumerator2, then selects step 366. doc must already hold the parsed
		/// document from the file-reading step.
		/// </summary>
		private static void MetadataSectionRequestedExecutionLevelUIAccessIsFamilyOrAssembly(ref int num, ref int num2, ref int num3, System.Exception ex, ref string? valueTypeText, ref System.Exception ex2, ref object obj, ref bool flag, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> sw, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> tempSW, ref string AlgorithmId, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator swContract, ref GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped type, ref GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped workspace, ref string key, ref int workspace2, ref string type2, ref string methodName, ref string name, ref string value, ref string type3, ref string optionsString, ref int byteArray, ref GH_ParamAccess optionsString2, ref string projectDir, ref int stringBufferSegment, ref string methodName2, ref int index, ref List<string> s, ref List<string> sorted, ref string[] pageFileOrdinal, ref int i, ref string SystemWebXmlTransformFileName, ref string projectFileName, ref string publishDir, ref string metaPackagePath, ref (int Major, int Minor) version, ref string legacyStylesheetFileName, ref string dynamicAssemblyPath, ref XDocument doc, ref IEnumerator<string>? enumerator, ref string nsUri, ref string webTransformDir, ref IEnumerator<(string Package, string Version)>? enumerator2, ref (string Package, string Version) nugetPackage, ref string version2, ref Exception ex3, ref ScriptOptions opts, ref Script<object>? script, ref Compilation? comp, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string display, ref CancellationToken ct, ref ScriptState<object> state, ref MethodInfo getTypeMethod, ref Exception exception, CodeIDECSharpComponent __ctorFromCodeIDECSharpComponent)
		{
			IEnumerator<(string, string)> enumerator3 = global::GhostWriter.Properties.getAlgorithmIdEventSourceSettings.IResourceGrovelerBias.NumAmpmsetNextActivator(doc).GetEnumerator();
			enumerator2 = enumerator3;
			num = 366;
		}

		/// <summary>
		/// Branches on whether methodName is present. A non-null name gives 0 * 3 + 66 = 66, and
		/// null gives 1 * 3 + 66 = 69. An empty string counts as present here, because only null is
		/// tested.
		/// </summary>
		private static void VBByRefStrgetCurrentThreadActivityId(ref int num, ref int num2, ref int num3, System.Exception ex, ref string? optionsString, ref object obj, ref string projectDir, ref string NUGET_API_URL, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>>? enumerator, ref KeyValuePair<string, string> keyValuePair, ref string name, ref string methodName, ref string webTransformDir, ref string config, CodeIDECSharpComponent __ctorFromCodeIDECSharpComponent)
		{
			int num4;
			if (methodName != null)
			{
				num4 = 0;
			}
			else
			{
				num4 = 1;
			}
			int num5 = num4 * 3 + 66;
			num = num5;
		}

		/// <summary>
		/// Loop test for building inputs. While workspace2 is below the descriptor count, the
		/// result is 1 * -9 + 184 = 175, which runs another pass. Once workspace2 reaches the
		/// count, the result is 184. With an empty descriptor list, no pass runs at all.
		/// </summary>
		private static void GetParamDefPropsGetIDispatchForObject(ref int num, ref int num2, ref int num3, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> sw, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> tempSW, ref int workspace, ref int workspace2, ref Type type, ref IGH_Param type2, ref object defaultValueAsObject, ref IGH_Param param, ref int index, ref int byteArray, ref Type paramType, ref IGH_Param param2, ref IGH_Param param3, CodeIDECSharpComponent __ctorFromCodeIDECSharpComponent)
		{
			int num4 = ((workspace2 < __ctorFromCodeIDECSharpComponent.EnumInstallationReferencesSafeProvHandle.Count) ? 1 : 0) * -9 + 184;
			num = num4;
		}

		/// <summary>
		/// Stores optionsString2 in array2 at position workspace and selects step 212.
		/// </summary>
		private static void UnwrapsetNewLine(ref int num, ref int num2, ref int num3, System.Exception ex, ref object? optionsString, ref object?[] array, ref object?[] array2, ref int index, ref int workspace, ref object? optionsString2, ref Type type, ref object? method, ref MethodInfo toArrayMethod, ref object?[] arguments, ref MethodInfo getItemMethod, ref object typeObject, ref Type debuggerBrowsableState, ref object debuggerBrowsableState2, ref MethodInfo finallyMethod, ref object?[] arguments2, ref object?[] arguments3, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> sw, ref int num4, ref int workspace3, ref GH_ParamAccess optionsString3, ref TargetInvocationException targetInvocationException, ref Exception exception2, CodeIDECSharpComponent __ctorFromCodeIDECSharpComponent, IGH_DataAccess __ctorFromIGH_DataAccess)
		{
			// workspace must lie within array2's length, or the store throws
			// IndexOutOfRangeException. A null value is stored as is.
			array2[workspace] = optionsString2;
			num = 212;
		}

		/// <summary>
		/// Disposes the key/value enumerator, sets num2 to 3 and returns null, without touching
		/// num.
		/// </summary>
		private static List<string> setCurrencyNegativePatternRSAPKCSSignatureDescription(ref int num, ref int num2, ref int num3, System.Exception ex, ref List<string> list, ref object obj, ref CancellationToken cancellationToken, ref XDocument xDocument, ref IEnumerator<KeyValuePair<string, string>>? enumerator, ref KeyValuePair<string, string> keyValuePair, ref string value, ref string AlgorithmId, ref IEnumerator<(string Package, string Version)>? enumerator2, ref (string Package, string Version) ValueTuple, ref string version, ref Exception ex2, string ghWebCoreAbsolutePath, CodeIDECSharpComponent __ctorFromCodeIDECSharpComponent)
		{
			enumerator.Dispose();
			num2 = 3;
			return null;
		}

		/// <summary>
		/// Chooses between two neighbouring steps from flag. true gives 1 + 469 = 470, and false
		/// gives 469.
		/// </summary>
		private static void CalendricalCalculationsHelperConstructorOnTypeBuilderInstantiation(ref int num, ref int num2, ref int num3, System.Exception ex, ref object? type, ref string result, ref string type2, ref string extendedKeySpecifier, ref string SystemSecurityTransformFileName, ref XmlDocument xmlDocument, ref XmlNode xmlNode, ref string ctor, ref bool flag, ref IEnumerator? enumerator, ref XmlNode xmlNode2, ref XmlAttribute type3, ref XmlNode xmlNode3, ref IDisposable? disposable, ref XmlElement result2, ref XmlAttribute xmlAttribute, ref XmlElement xmlElement, ref XmlElement xmlElement2, ref string options, ref Exception ex2, CodeIDECSharpComponent __ctorFromCodeIDECSharpComponent)
		{
			int num4 = (flag ? 1 : 0) * 1 + 469;
			num = num4;
		}

		/// <summary>
		/// Hands back the collected descriptor list sw as the result and resets workspace to 0. num
		/// is left unchanged.
		/// </summary>
		private static List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> AltFormatAssembly(ref int num, ref int workspace, ref int type, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> sw, ref string? optionsString, ref string[] array, ref object? obj, ref CancellationToken cancellationToken, ref SyntaxTree? syntaxTree, ref SyntaxNode? syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel? semanticModel, ref MethodDeclarationSyntax? methodDeclarationSyntax, ref Dictionary<string, string> replacements, ref string parameterType, ref XDocument? xDocument, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax? parameterSyntax, ref SyntaxToken modifierToken, ref string parameterTypeString, ref ITypeSymbol? typeSymbol, ref GH_ParamAccess paramAccess, ref INamedTypeSymbol? namedTypeSymbol, ref ImmutableArray<ITypeSymbol> parameterTypes, ref bool isManuallyConfigured, ref string projectHash, ref bool success, ref bool generateCodeFromNuGetPackages, CodeIDECSharpComponent __ctorFromCodeIDECSharpComponent)
		{
			List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> result = sw;
			workspace = 0;
			return result;
		}

		/// <summary>
		/// Loads an XML file, runs a helper over it, then starts enumerating string values taken
		/// from it at step 353.
		/// </summary>
		private static void ShaForNonSecretPurposesCharSize(ref int num, ref int cookieCount, ref int num3, System.Exception ex, ref string value, ref System.Exception ex2, ref object obj, ref bool flag, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> sw, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> tempSW, ref string AlgorithmId, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator swContract, ref GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped type, ref GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped workspace, ref string key, ref int workspace2, ref string type2, ref string methodName, ref string name, ref string value2, ref string type3, ref string optionsString, ref int byteArray, ref GH_ParamAccess optionsString2, ref string projectDir, ref int stringBufferSegment, ref string methodName2, ref int index, ref List<string> s, ref List<string> sorted, ref string[] pageFileOrdinal, ref int activityId, ref string SystemWebXmlTransformFileName, ref string projectFileName, ref string publishDir, ref string metaPackagePath, ref (int Major, int Minor) version, ref string legacyStylesheetFileName, ref string dynamicAssemblyPath, ref XDocument doc, ref IEnumerator<string>? enumerator, ref string nsUri, ref string webTransformDir, ref IEnumerator<(string Package, string Version)>? enumerator2, ref (string Package, string Version) nugetPackage, ref string version2, ref Exception ex3, ref ScriptOptions opts, ref Script<object>? script, ref Compilation? comp, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string display, ref CancellationToken ct, ref ScriptState<object> state, ref MethodInfo getTypeMethod, ref Exception exception, CodeIDECSharpComponent __ctorFromCodeIDECSharpComponent)
		{
			// The whole file at dynamicAssemblyPath is read into memory before parsing. A missing
			// file throws an IO exception, and malformed content throws an XmlException, before
			// doc is assigned.
			XDocument xDocument = XDocument.Parse(File.ReadAllText(dynamicAssemblyPath));
			doc = xDocument;
			// MinIsArray is called on doc before the lookup below, so the lookup sees the document
			// as it is after that call.
			global::GhostWriter.Properties.getAlgorithmIdEventSourceSettings.IResourceGrovelerBias.MinIsArray(doc);
			// UnmanagedBitDemand is queried with legacyStylesheetFileName and true. Only the
			// Values of its result are walked, through the enumerator kept in enumerator.
			IEnumerator<string> enumerator3 = global::GhostWriter.Properties.getAlgorithmIdEventSourceSettings.IResourceGrovelerBias.UnmanagedBitDemand(doc, legacyStylesheetFileName, true).Values.GetEnumerator();
			enumerator = enumerator3;
			num = 353;
		}

		/// <summary>
		/// One pass of the input-building loop. It creates a parameter of the type held in type and
		/// copies the descriptor at workspace2 onto it. It then registers the parameter on the
		/// component, advances both counters and repeats the loop test.
		/// </summary>
		private static void LineNumberInfoDependentOSMetadataEntry(ref int num, ref int num2, ref int num3, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> sw, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> tempSW, ref int workspace, ref int workspace2, ref Type type, ref IGH_Param type2, ref object defaultValueAsObject, ref IGH_Param param, ref int index, ref int param2, ref Type paramType, ref IGH_Param param3, ref IGH_Param param4, CodeIDECSharpComponent __ctorFromCodeIDECSharpComponent)
		{
			// Activator.CreateInstance needs a public parameterless constructor on type. The cast
			// throws InvalidCastException if the new object is not an IGH_Param.
			IGH_Param iGH_Param = (IGH_Param)Activator.CreateInstance(type);
			param = iGH_Param;
			// Name and NickName both take the descriptor's Name, so the parameter shows the same
			// text whichever one is displayed.
			param.Name = __ctorFromCodeIDECSharpComponent.EnumInstallationReferencesSafeProvHandle[workspace2].Name;
			param.NickName = __ctorFromCodeIDECSharpComponent.EnumInstallationReferencesSafeProvHandle[workspace2].Name;
			IGH_Param obj = param;
			object? obj2;
			string description;
			// A null description becomes an empty string built from a zero-length char array. That
			// same array is also left in defaultValueAsObject, which the non-null branch does not
			// touch.
			if (__ctorFromCodeIDECSharpComponent.EnumInstallationReferencesSafeProvHandle[workspace2].Description == null)
			{
				char[] array = new char[0];
				obj2 = array;
				defaultValueAsObject = obj2;
				description = new string(array);
			}
			else
			{
				description = __ctorFromCodeIDECSharpComponent.EnumInstallationReferencesSafeProvHandle[workspace2].Description;
			}
			obj.Description = description;
			// Access and Optional are copied directly from the descriptor, so item, list or tree
			// input handling follows the descriptor exactly.
			param.Access = __ctorFromCodeIDECSharpComponent.EnumInstallationReferencesSafeProvHandle[workspace2].Access;
			param.Optional = __ctorFromCodeIDECSharpComponent.EnumInstallationReferencesSafeProvHandle[workspace2].IsOptional;
			// Registration happens once per pass in descriptor order, so the inputs appear in the
			// same order as the descriptor list.
			__ctorFromCodeIDECSharpComponent.Params.RegisterInputParam(param);
			int num4 = workspace + 1;
			workspace = num4;
			int num5 = workspace2 + 1;
			workspace2 = num5;
			// Same test as the loop entry. With 3 descriptors and workspace2 starting at 0, the
			// third pass leaves workspace2 at 3. The test then fails and 184 is chosen. Earlier
			// passes get 175.
			int num6 = ((workspace2 < __ctorFromCodeIDECSharpComponent.EnumInstallationReferencesSafeProvHandle.Count) ? 1 : 0) * -9 + 184;
			num = num6;
		}

		/// <summary>
		/// Cleans a user-entered path and branches on whether it names an existing file.
		/// </summary>
		private static void IdentifierAuthoritydwCookie(ref int num, ref int num2, ref int cookieCount, System.Exception ex, ref object? optionsString, ref string text, ref string value, ref string AlgorithmId, ref string projectFileName, ref XmlDocument xmlDocument, ref XmlNode xmlNode, ref string xmlElement, ref bool eventActivityIdControlSupported, ref IEnumerator? enumerator, ref XmlNode xmlNode2, ref XmlAttribute type, ref XmlNode xmlNode3, ref IDisposable? disposable, ref XmlElement result, ref XmlAttribute xmlAttribute, ref XmlElement xmlElement2, ref XmlElement xmlElement3, ref string str, ref Exception ex2, CodeIDECSharpComponent __ctorFromCodeIDECSharpComponent)
		{
			// Trimming happens before the quotes are removed. A value made of a quote, x.txt, a
			// space and a quote therefore ends as x.txt followed by that space. Quotes anywhere in
			// the text are removed, not only the outer pair.
			string text2 = text.Trim();
			value = text2;
			string value2 = value;
			char[] array = new char[1];
			object? obj = array;
			optionsString = obj;
			((char[])optionsString)[0] = '"';
			string oldValue = new string(array);
			char[] array2 = new char[0];
			obj = array2;
			optionsString = obj;
			text2 = value2.Replace(oldValue, new string(array2));
			value = text2;
			// An existing file gives 1 + 451 = 452, and a missing one gives 451. File.Exists
			// returns false, rather than throwing, for empty, invalid or inaccessible paths.
			int num3 = (File.Exists(value) ? 1 : 0) * 1 + 451;
			num = num3;
		}

		/// <summary>
		/// Returns result unchanged and resets workspace to 0. The diagnostics argument and the
		/// list are not read in this step.
		/// </summary>
		private static string OldNamessetCustomErrorsMode(ref int num, ref int workspace, ref int cookieCount, ref List<Microsoft.CodeAnalysis.Diagnostic> list, ref object? optionsString, ref string result, IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics)
		{
			string result2 = result;
			workspace = 0;
			return result2;
		}

		/// <summary>
		/// Tests value against a freshly built empty string and picks the next step from the
		/// outcome.
		/// </summary>
		private static List<string> setPreviousApplicationIdentityPrimarySid(ref int num, ref int workspace, ref int num3, System.Exception ex, ref List<string> list, ref object obj, ref CancellationToken cancellationToken, ref XDocument xDocument, ref IEnumerator<KeyValuePair<string, string>>? enumerator, ref KeyValuePair<string, string> keyValuePair, ref string? value, ref string AlgorithmId, ref IEnumerator<(string Package, string Version)>? enumerator2, ref (string Package, string Version) ValueTuple, ref string version, ref Exception ex2, string ghWebCoreAbsolutePath, CodeIDECSharpComponent __ctorFromCodeIDECSharpComponent)
		{
			string? text = value;
			char[] array = new char[0];
			object? obj2 = array;
			obj = obj2;
			int num4;
			// The string != operator compares by content, so null counts as different from the
			// empty string. A null or non-empty value gives 0 * 4 + 93 = 93, and only an exactly
			// empty value gives 97.
			if (text != new string(array))
			{
				num4 = 0;
			}
			else
			{
				num4 = 1;
			}
			int num5 = num4 * 4 + 93;
			num = num5;
			return null;
		}

		/// <summary>
		/// Reads the access mode of the descriptor at index in the component's descriptor list.
		/// index must be within that list.
		/// </summary>
		private static void RecoverTypeToken(ref int num, ref int num2, ref int num3, System.Exception ex, ref object? optionsString, ref object?[] array, ref object?[] array2, ref int index, ref int workspace, ref object? optionsString2, ref Type type, ref object? method, ref MethodInfo toArrayMethod, ref object?[] arguments, ref MethodInfo getItemMethod, ref object typeObject, ref Type debuggerBrowsableState, ref object debuggerBrowsableState2, ref MethodInfo finallyMethod, ref object?[] arguments2, ref object?[] arguments3, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> sw, ref int num4, ref int workspace3, ref GH_ParamAccess optionsString3, ref TargetInvocationException targetInvocationException, ref Exception exception2, CodeIDECSharpComponent __ctorFromCodeIDECSharpComponent, IGH_DataAccess __ctorFromIGH_DataAccess)
		{
			int num5;
			if (__ctorFromCodeIDECSharpComponent.EnumInstallationReferencesSafeProvHandle[index].Access == GH_ParamAccess.item)
			{
				num5 = 0;
			}
			else
			{
				num5 = 1;
			}
			// item gives 0 * 3 + 205 = 205. list and tree both give 208.
			int num6 = num5 * 3 + 205;
			num = num6;
		}

		/// <summary>
		/// Branches on the access mode in optionsString3, separating list from every other mode.
		/// </summary>
		private static void EventActivityOptionsLdelemU(ref int num, ref int num2, ref int num3, System.Exception ex, ref object? optionsString, ref object?[] array, ref object?[] array2, ref int index, ref int workspace, ref object? optionsString2, ref Type type, ref object? method, ref MethodInfo toArrayMethod, ref object?[] arguments, ref MethodInfo getItemMethod, ref object typeObject, ref Type debuggerBrowsableState, ref object debuggerBrowsableState2, ref MethodInfo finallyMethod, ref object?[] arguments2, ref object?[] arguments3, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> sw, ref int num4, ref int workspace3, ref GH_ParamAccess optionsString3, ref TargetInvocationException targetInvocationException, ref Exception exception2, CodeIDECSharpComponent __ctorFromCodeIDECSharpComponent, IGH_DataAccess __ctorFromIGH_DataAccess)
		{
			// For list, the flag is 1, and (1 - 1) * -1 + 225 = 225. For item or tree, the flag is
			// 0, and (0 - 1) * -1 + 225 = 226.
			int num5 = ((optionsString3 == GH_ParamAccess.list) ? 1 : 0) + -1;
			num5 *= -1;
			num5 = num5 * 1 + 225;
			num = num5;
		}

		/// <summary>
		/// Sends the element at workspace3 of array to output workspace3 as a list, then selects
		/// step 228.
		/// </summary>
		private static void CryptographicExceptionCerHashtable(ref int num, ref int num2, ref int num3, System.Exception ex, ref object? optionsString, ref object?[] array, ref object?[] array2, ref int index, ref int workspace, ref object? optionsString2, ref Type type, ref object? method, ref MethodInfo toArrayMethod, ref object?[] arguments, ref MethodInfo getItemMethod, ref object typeObject, ref Type debuggerBrowsableState, ref object debuggerBrowsableState2, ref MethodInfo finallyMethod, ref object?[] arguments2, ref object?[] arguments3, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> sw, ref int num4, ref int workspace3, ref GH_ParamAccess optionsString3, ref TargetInvocationException targetInvocationException, ref Exception exception2, CodeIDECSharpComponent __ctorFromCodeIDECSharpComponent, IGH_DataAccess __ctorFromIGH_DataAccess)
		{
			// The element is cast to IEnumerable first. A non-null value that is not a sequence
			// throws InvalidCastException here, before SetDataList runs.
			__ctorFromIGH_DataAccess.SetDataList(workspace3, (IEnumerable)array[workspace3]);
			num = 228;
		}

		/// <summary>
		/// Reports the caught exception ex on the component as an error-level runtime message
		/// containing only its Message text. It then sets num2 to 2 and num3 to 236, and leaves num
		/// unchanged.
		/// </summary>
		private static void GCSettingsFieldHandle(ref int num, ref int num2, ref int num3, System.Exception ex, ref object? optionsString, ref object?[] array, ref object?[] array2, ref int index, ref int workspace, ref object? optionsString2, ref Type type, ref object? method, ref MethodInfo toArrayMethod, ref object?[] arguments, ref MethodInfo getItemMethod, ref object typeObject, ref Type debuggerBrowsableState, ref object debuggerBrowsableState2, ref MethodInfo finallyMethod, ref object?[] arguments2, ref object?[] arguments3, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> sw, ref int num4, ref int workspace3, ref GH_ParamAccess optionsString3, ref TargetInvocationException targetInvocationException, ref Exception exception2, CodeIDECSharpComponent __ctorFromCodeIDECSharpComponent, IGH_DataAccess __ctorFromIGH_DataAccess)
		{
			Exception ex2 = ex;
			exception2 = ex2;
			// Only the message reaches the user here. The exception type and stack trace are kept
			// solely in exception2.
			__ctorFromCodeIDECSharpComponent.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, exception2.Message);
			num2 = 2;
			num3 = 236;
		}

		/// <summary>
		/// Only sets num2 to 4 and cookieCount to 75. No other ref value changes.
		/// </summary>
		private static void AppendLinegetCurrentCount(ref int num, ref int num2, ref int cookieCount, System.Exception ex, ref string result, ref object obj, ref string value, ref string AlgorithmId, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>>? enumerator, ref KeyValuePair<string, string> keyValuePair, ref string str, ref string value2, ref string title, ref string webTransformDir, CodeIDECSharpComponent __ctorFromCodeIDECSharpComponent)
		{
			num2 = 4;
			cookieCount = 75;
		}

		/// <summary>
		/// Clears the component's SortedListDebugViewgetConcurrentScheduler string, then begins
		/// walking the parameters of the parsed method declaration. It selects step 164 and returns
		/// null.
		/// </summary>
		private static List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> MuiResourceTypeIdIntStringIdsDispatchWrapper(ref int num, ref int workspace, ref int type, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> sw, ref string? optionsString, ref string[] array, ref object? obj, ref CancellationToken cancellationToken, ref SyntaxTree? syntaxTree, ref SyntaxNode? syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel? semanticModel, ref MethodDeclarationSyntax? methodDeclarationSyntax, ref Dictionary<string, string> replacements, ref string parameterType, ref XDocument? xDocument, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax? parameterSyntax, ref SyntaxToken modifierToken, ref string parameterTypeString, ref ITypeSymbol? typeSymbol, ref GH_ParamAccess paramAccess, ref INamedTypeSymbol? namedTypeSymbol, ref ImmutableArray<ITypeSymbol> parameterTypes, ref bool isManuallyConfigured, ref string projectHash, ref bool success, ref bool generateCodeFromNuGetPackages, CodeIDECSharpComponent __ctorFromCodeIDECSharpComponent)
		{
			char[] emptyChars = new char[0];
			obj = emptyChars;
			__ctorFromCodeIDECSharpComponent.SortedListDebugViewgetConcurrentScheduler = new string(emptyChars);
			// methodDeclarationSyntax must be non-null at this point, or reading its ParameterList
			// throws NullReferenceException.
			SeparatedSyntaxList<ParameterSyntax> parameters2 = methodDeclarationSyntax.ParameterList.Parameters;
			parameters = parameters2;
			// The enumerator is stored in parameterEnumerator, so later steps advance it to reach
			// each ParameterSyntax in declaration order.
			SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator = parameters.GetEnumerator();
			parameterEnumerator = enumerator;
			num = 164;
			return null;
		}
	}
}
