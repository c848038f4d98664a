/*
 * Holds single steps of larger CodeIDECSharpComponent routines, each as a static method that takes
 * that routine's locals by reference, plus the component instance where needed. Methods with
 * identical parameter lists share one set of locals. A change made by one step, such as a freshly
 * created enumerator or a reset counter, is therefore visible to the next step. Each step updates
 * a few of those locals and writes integer constants into num, or into num2 and num3, picking
 * between constants on a file check, a null test, a bounds test or an enumerator advance. The work
 * covers checking file paths, reading method parameters through Roslyn to choose a Grasshopper
 * access mode, resolving class symbols, walking lists and XML nodes, and sizing argument arrays.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using static System.Runtime.CompilerServices.BneUnSetMethodSourceRange;

namespace GhostWriter
{
public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
	/// <summary>
	/// Prepares two object arrays from the component's SecurityPermissionFindName collection and
	/// sets num to 190. The other ref locals, including list4 and dA, are left untouched by this
	/// step.
	/// </summary>
	private static void getEndInvokeCalledFormatLiterals(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref object[] array, ref object[] array2, ref int num4, ref int num5, ref object obj2, ref Type type, ref object obj3, ref MethodInfo methodInfo, ref object[] array3, ref MethodInfo methodInfo2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo methodInfo3, ref object[] array4, ref object[] array5, ref List<BindDefinitionsSeparatorTokenMask> list4, ref int num6, ref int num7, ref GH_ParamAccess gH_ParamAccess, ref TargetInvocationException ex2, ref Exception ex3, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess dA)
	{
		// Each item passing the first predicate is kept only long enough to count it. The list is
		// local, so the caller sees only the array sized from it.
		List<BindDefinitionsSeparatorTokenMask> list5 = codeIDECSharpComponent.SecurityPermissionFindName
			.Where(GREGORIANUSgetFaultCode.PrimaryGroupSidJitImmediate.ComRegisterFunctionAttributeThreadTransferReceiveHandled)
			.ToList();
		// array gets one null slot per item that passes the second predicate. For example, five
		// items of which two match give a two-element array. Zero matches give an empty array
		// rather than null.
		object[] value = (array = new object[codeIDECSharpComponent.SecurityPermissionFindName
			.Where(GREGORIANUSgetFaultCode.PrimaryGroupSidJitImmediate.DependentAssemblyPoprefpopipopr)
			.ToList().Count]);
		// num4 starts at zero next to the newly allocated array, so no value from an earlier pass
		// carries over.
		int num8 = (num4 = 0);
		// array2 is sized from the first predicate's count. If the first predicate matches three
		// items and the second matches two, array2 has three slots and array has two.
		object[] value2 = (array2 = new object[list5.Count]);
		int num9 = (num5 = 0);
		num = 190;
	}

	/// <summary>
	/// Tests whether the path in text6 names an existing file and stores 30 or 29 in num. No other
	/// local is changed.
	/// </summary>
	private static void getLoaderOptimizationDeploymentFlags(ref int num, ref int num2, ref int num3, ref object obj, ref string path, ref string path2, ref string text, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref Guid guid, ref string text20, ref string text21, ref string text22, ref string text23, string text24, string text25, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		// File.Exists returns false, not an exception, for null, empty or malformed paths and for
		// paths the process may not read. All of these take the 29 branch.
		num = File.Exists(text6) switch
		{
			true => 30, 
			false => 29, 
		};
	}

	/// <summary>
	/// Calls the parameterless method held in methodInfo on the compilation through reflection, and
	/// returns its result as a diagnostics sequence.
	/// </summary>
	private static IEnumerable<Diagnostic> BLOBRuntimePropertyInfo(ref int num, ref int num2, ref int num3, ref Type type, ref object obj, ref MethodInfo methodInfo, ref MethodInfo methodInfo2, Compilation compilation)
	{
		// methodInfo must describe an instance method with no parameters that callers of this step
		// can apply to compilation. An exception thrown inside that method comes back wrapped in
		// TargetInvocationException. A non-null result of another type fails the cast with
		// InvalidCastException, while a null result passes through as null.
		IEnumerable<Diagnostic> result = ((IEnumerable<Diagnostic>)methodInfo.Invoke(compilation, null));
		// num2 is written only after the invoke and cast succeed. If either throws, num2 keeps the
		// value it had before the call.
		num2 = 0;
		return result;
	}

	/// <summary>
	/// Chooses between 461 and 464 for num according to whether the XML node in xmlNode3 was found.
	/// No XML is read or changed here.
	/// </summary>
	private static void asyncResultProcessorArchitectureList(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref string text, ref string text2, ref string text3, ref string text4, ref XmlDocument xmlDocument, ref XmlNode xmlNode, ref string text5, ref bool flag, ref IEnumerator enumerator, ref XmlNode xmlNode2, ref XmlAttribute xmlAttribute, ref XmlNode xmlNode3, ref IDisposable disposable, ref XmlElement xmlElement, ref XmlAttribute xmlAttribute2, ref XmlElement xmlElement2, ref XmlElement xmlElement3, ref string text6, ref Exception ex2, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		// A null node, for example a lookup that found no match, selects 464.
		num = ((xmlNode3 != null) ? 461 : 464);
	}

	/// <summary>
	/// Clears flag and stores 5 in num2 and 24 in num3. The bool it returns is always false, so the
	/// useful result travels through the ref locals.
	/// </summary>
	private static bool LSAREFERENCEDDOMAINLISTsetObjectAceType(ref int num, ref int num2, ref int num3, Exception ex, ref string text, ref string text2, ref string text3, ref bool flag, ref string text4, ref object obj, CodeIDECSharpComponent codeIDECSharpComponent, string text5)
	{
		flag = false;
		num2 = 5;
		num3 = 24;
		// default(bool) is false. The returned value carries no information beyond that.
		bool result = default(bool);
		return result;
	}

	/// <summary>
	/// Chooses item access for the current parameter and sets num to 165.
	/// </summary>
	private static List<BindDefinitionsSeparatorTokenMask> getDefaultStringgetModules(ref int num, ref int num2, ref int num3, ref List<BindDefinitionsSeparatorTokenMask> list, ref string text, ref string[] array, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclarationSyntax, ref Dictionary<string, string> dictionary, ref string text2, ref XDocument xDocument, ref SeparatedSyntaxList<ParameterSyntax> separatedSyntaxList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken syntaxToken, ref string text3, ref ITypeSymbol typeSymbol, ref GH_ParamAccess gH_ParamAccess, ref INamedTypeSymbol namedTypeSymbol, ref ImmutableArray<ITypeSymbol> immutableArray, ref bool flag, ref string text4, ref bool flag2, ref bool flag3, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		// This is the item branch. EnumIntTypeInfoLPWStr sets tree access and also writes 165 to
		// num, so both branches continue from the same num value with gH_ParamAccess set
		// differently.
		gH_ParamAccess = GH_ParamAccess.item;
		num = 165;
		List<BindDefinitionsSeparatorTokenMask> result = default(List<BindDefinitionsSeparatorTokenMask>);
		return result;
	}

	/// <summary>
	/// Checks whether text4 ends with a one-character marker and stores 273 or 274 in num. The
	/// string it returns is always null.
	/// </summary>
	private static string InfoEncodingByteBuffer(ref int num, ref int num2, ref int num3, Exception ex, ref addEventWrittenHeaderVersionNumber obj, ref object obj2, ref string text, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> list2, ref List<string> list3, ref string[] array, ref int num4, ref string path, ref string path2, ref List<string>.Enumerator enumerator2, ref string text2, ref List<string> list4, ref List<string> list5, ref string text3, ref string text4, ref string text5, ref List<string> list6, string text6)
	{
		// The marker character is built at run time into a one-element array. obj2 keeps a
		// reference to that array after the call.
		char[] chars = new char[1];
		obj2 = chars;
		// The character code is the XOR of two constants.
		chars[0] = (char)(3 ^ 0x38);
		// EndsWith with a string argument compares using the current culture. A null text4 throws
		// NullReferenceException before num is written.
		num = (text4.EndsWith(new string(chars)) ? 273 : 274);
		// Returns null. The outcome of the check is carried only by num.
		string result = default(string);
		return result;
	}

	/// <summary>
	/// Stores 5 in num2 and 283 in num3 and returns null. Nothing else in the shared locals
	/// changes.
	/// </summary>
	private static string ReceiveHandledPermissionSetEntryFieldId(ref int num, ref int num2, ref int num3, Exception ex, ref addEventWrittenHeaderVersionNumber obj, ref object obj2, ref string text, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> list2, ref List<string> list3, ref string[] array, ref int num4, ref string path, ref string path2, ref List<string>.Enumerator enumerator2, ref string text2, ref List<string> list4, ref List<string> list5, ref string text3, ref string text4, ref string text5, ref List<string> list6, string text6)
	{
		num2 = 5;
		num3 = 283;
		string result = default(string);
		return result;
	}

	/// <summary>
	/// Publishes the text gathered in GetCheckSumArgNonZeroLowerBound as the component's
	/// Description, then sets num to 173.
	/// </summary>
	private static List<BindDefinitionsSeparatorTokenMask> XmlNameSpaceNotSupportedInComparableType(ref int num, ref int num2, ref int num3, ref List<BindDefinitionsSeparatorTokenMask> list, ref string text, ref string[] array, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclarationSyntax, ref Dictionary<string, string> dictionary, ref string text2, ref XDocument xDocument, ref SeparatedSyntaxList<ParameterSyntax> separatedSyntaxList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken syntaxToken, ref string text3, ref ITypeSymbol typeSymbol, ref GH_ParamAccess gH_ParamAccess, ref INamedTypeSymbol namedTypeSymbol, ref ImmutableArray<ITypeSymbol> immutableArray, ref bool flag, ref string text4, ref bool flag2, ref bool flag3, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		// This is the same property that LineNumberInfoTryGetBuffer resets to an empty string
		// before the parameter walk. Running this step before that reset would publish whatever
		// text was left from the previous run.
		codeIDECSharpComponent.Description = codeIDECSharpComponent.GetCheckSumArgNonZeroLowerBound;
		num = 173;
		List<BindDefinitionsSeparatorTokenMask> result = default(List<BindDefinitionsSeparatorTokenMask>);
		return result;
	}

	/// <summary>
	/// Works like getLoaderOptimizationDeploymentFlags but tests the path in text9. It stores 40
	/// when the file exists and 39 otherwise, including for null or empty paths.
	/// </summary>
	private static void ForegroundYellowLogicalSetData(ref int num, ref int num2, ref int num3, ref object obj, ref string path, ref string path2, ref string text, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref Guid guid, ref string text20, ref string text21, ref string text22, ref string text23, string text24, string text25, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		num = File.Exists(text9) switch
		{
			true => 40, 
			false => 39, 
		};
	}

	/// <summary>
	/// Tests whether the index num4 still falls inside array.
	/// </summary>
	private static string ExtractNameSpaceEndGetRequestStream(ref int num, ref int num2, ref int num3, Exception ex, ref addEventWrittenHeaderVersionNumber obj, ref object obj2, ref string text, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> list2, ref List<string> list3, ref string[] array, ref int num4, ref string path, ref string path2, ref List<string>.Enumerator enumerator2, ref string text2, ref List<string> list4, ref List<string> list5, ref string text3, ref string text4, ref string text5, ref List<string> list6, string text6)
	{
		// For a three-element array, num4 values 0, 1 and 2 give 253, and 3 gives 259. A negative
		// num4 also gives 253. A null array throws NullReferenceException.
		num = ((num4 < array.Length) ? 253 : 259);
		string result = default(string);
		return result;
	}

	/// <summary>
	/// Stores 5 in num2 and returns a null list. No other shared local changes.
	/// </summary>
	private static List<string> FormatLiteralsCallConvCdecl(ref int num, ref int num2, ref int num3, Exception ex, ref List<string> list, ref object obj, ref CancellationToken cancellationToken, ref XDocument xDocument, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string text, ref string text2, ref IEnumerator<(string level, string text)> enumerator2, ref (string level, string text) value, ref string text3, ref Exception ex2, string text4, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		num2 = 5;
		List<string> result = default(List<string>);
		return result;
	}

	/// <summary>
	/// Releases the string enumerator and stores 3 in num2. It always returns false.
	/// </summary>
	private static bool INVOCATIONFLAGSCONTAINSSTACKPOINTERSContractAbbreviatorAttribute(ref int num, ref int num2, ref int num3, Exception ex, ref string text, ref object obj, ref HashSet<string> hashSet, ref getIsEmptyUInteger.PropertyKeyValuePairComparator propertyKeyValuePairComparator, ref IEnumerator<string> enumerator, ref string text2, ref string text3, ref bool flag, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		// enumerator must be non-null here. Once disposed, it should not be advanced again through
		// the shared ref.
		enumerator.Dispose();
		num2 = 3;
		bool result = default(bool);
		return result;
	}

	/// <summary>
	/// Stores 4 in num2 and 377 in num3. The many other ref locals pass through unchanged.
	/// </summary>
	private static void SystemThreadingSpinLockDebugViewGetApplicationProperties(ref int num, ref int num2, ref int num3, Exception ex, ref string text, ref Exception e, ref object obj, ref bool flag, ref List<BindDefinitionsSeparatorTokenMask> list, ref List<BindDefinitionsSeparatorTokenMask> list2, ref string text2, ref List<BindDefinitionsSeparatorTokenMask>.Enumerator enumerator, ref BindDefinitionsSeparatorTokenMask bindDefinitionsSeparatorTokenMask, ref BindDefinitionsSeparatorTokenMask bindDefinitionsSeparatorTokenMask2, ref string text3, ref int num4, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int num5, ref GH_ParamAccess gH_ParamAccess, ref string text10, ref int num6, ref string text11, ref int num7, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num8, ref string text12, ref string text13, ref string text14, ref string text15, ref ValueTuple<int, int> valueTuple, ref string text16, ref string text17, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string text18, ref string text19, ref IEnumerator<(string level, string text)> enumerator3, ref (string level, string text) value, ref string text20, ref Exception ex2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string text21, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception e2, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		num2 = 4;
		num3 = 377;
	}

	/// <summary>
	/// Sets num to 103 and returns a null list, leaving list and the enumerators as they were.
	/// </summary>
	private static List<string> CLAIMSECURITYATTRIBUTEINFORMATIONVIsSealed(ref int num, ref int num2, ref int num3, Exception ex, ref List<string> list, ref object obj, ref CancellationToken cancellationToken, ref XDocument xDocument, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string text, ref string text2, ref IEnumerator<(string level, string text)> enumerator2, ref (string level, string text) value, ref string text3, ref Exception ex2, string text4, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		num = 103;
		List<string> result = default(List<string>);
		return result;
	}

	/// <summary>
	/// Handles a generic parameter type by taking its first type argument as the element type and
	/// choosing tree access. It then writes 165 to num, as the item branch does.
	/// </summary>
	private static List<BindDefinitionsSeparatorTokenMask> EnumIntTypeInfoLPWStr(ref int num, ref int num2, ref int num3, ref List<BindDefinitionsSeparatorTokenMask> list, ref string text, ref string[] array, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclarationSyntax, ref Dictionary<string, string> dictionary, ref string text2, ref XDocument xDocument, ref SeparatedSyntaxList<ParameterSyntax> separatedSyntaxList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken syntaxToken, ref string text3, ref ITypeSymbol typeSymbol, ref GH_ParamAccess gH_ParamAccess, ref INamedTypeSymbol namedTypeSymbol, ref ImmutableArray<ITypeSymbol> immutableArray, ref bool flag, ref string text4, ref bool flag2, ref bool flag3, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		// namedTypeSymbol must be non-null. Its TypeArguments are copied into the shared
		// immutableArray local so later steps can read the rest of the arguments.
		ImmutableArray<ITypeSymbol> typeArguments = namedTypeSymbol.TypeArguments;
		immutableArray = typeArguments;
		// The type needs at least one type argument. An empty ImmutableArray makes this indexer
		// throw. For a type with two arguments, only the first becomes typeSymbol.
		typeSymbol = immutableArray[0];
		gH_ParamAccess = GH_ParamAccess.tree;
		num = 165;
		List<BindDefinitionsSeparatorTokenMask> result = default(List<BindDefinitionsSeparatorTokenMask>);
		return result;
	}

	/// <summary>
	/// Starts a fresh pass over list2 and sets num to 260.
	/// </summary>
	private static string ReleaseComObjectEnvoyTerminatorSink(ref int num, ref int num2, ref int num3, Exception ex, ref addEventWrittenHeaderVersionNumber obj, ref object obj2, ref string text, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> list2, ref List<string> list3, ref string[] array, ref int num4, ref string path, ref string path2, ref List<string>.Enumerator enumerator2, ref string text2, ref List<string> list4, ref List<string> list5, ref string text3, ref string text4, ref string text5, ref List<string> list6, string text6)
	{
		// List<string>.Enumerator is a struct. Storing it in the ref local keeps its position
		// between steps. Adding or removing items in list2 afterwards makes the next MoveNext
		// throw InvalidOperationException.
		enumerator2 = list2.GetEnumerator();
		num = 260;
		string result = default(string);
		return result;
	}

	/// <summary>
	/// Resolves text5 through a static lookup and keeps the Name of the result in text8.
	/// </summary>
	private static void NotEscapedCaptureOptions(ref int num, ref int num2, ref int num3, Exception ex, ref string text, ref Exception e, ref object obj, ref bool flag, ref List<BindDefinitionsSeparatorTokenMask> list, ref List<BindDefinitionsSeparatorTokenMask> list2, ref string text2, ref List<BindDefinitionsSeparatorTokenMask>.Enumerator enumerator, ref BindDefinitionsSeparatorTokenMask bindDefinitionsSeparatorTokenMask, ref BindDefinitionsSeparatorTokenMask bindDefinitionsSeparatorTokenMask2, ref string text3, ref int num4, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int num5, ref GH_ParamAccess gH_ParamAccess, ref string text10, ref int num6, ref string text11, ref int num7, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num8, ref string text12, ref string text13, ref string text14, ref string text15, ref ValueTuple<int, int> valueTuple, ref string text16, ref string text17, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string text18, ref string text19, ref IEnumerator<(string level, string text)> enumerator3, ref (string level, string text) value, ref string text20, ref Exception ex2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string text21, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception e2, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		// The null-conditional access turns a failed lookup into a null text8 instead of an
		// exception.
		text8 = BneUnSetMethodSourceRange.GetAnonymousArgumentItemNotExist.WindowWidthsetApplicationIdentity(text5)?.Name;
		// A found name, even an empty one, selects 319. Only a null name selects 320.
		num = ((text8 != null) ? 319 : 320);
	}

	/// <summary>
	/// Resets the accumulated text and begins walking the parameters of the method declaration in
	/// methodDeclarationSyntax. It sets num to 169.
	/// </summary>
	private static List<BindDefinitionsSeparatorTokenMask> LineNumberInfoTryGetBuffer(ref int num, ref int num2, ref int num3, ref List<BindDefinitionsSeparatorTokenMask> list, ref string text, ref string[] array, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclarationSyntax, ref Dictionary<string, string> dictionary, ref string text2, ref XDocument xDocument, ref SeparatedSyntaxList<ParameterSyntax> separatedSyntaxList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken syntaxToken, ref string text3, ref ITypeSymbol typeSymbol, ref GH_ParamAccess gH_ParamAccess, ref INamedTypeSymbol namedTypeSymbol, ref ImmutableArray<ITypeSymbol> immutableArray, ref bool flag, ref string text4, ref bool flag2, ref bool flag3, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		CodeIDECSharpComponent obj2 = codeIDECSharpComponent;
		char[] chars = new char[0];
		obj = chars;
		// Clearing this property first means each walk starts from an empty accumulator.
		// XmlNameSpaceNotSupportedInComparableType later copies it into Description.
		obj2.GetCheckSumArgNonZeroLowerBound = new string(chars);
		// methodDeclarationSyntax must be non-null. A method with no parameters yields an empty
		// list, and the first MoveNext on it returns false.
		SeparatedSyntaxList<ParameterSyntax> parameters = methodDeclarationSyntax.ParameterList.Parameters;
		separatedSyntaxList = parameters;
		// The struct enumerator starts before the first parameter and is kept in the shared ref so
		// later steps can advance it.
		enumerator = separatedSyntaxList.GetEnumerator();
		num = 169;
		List<BindDefinitionsSeparatorTokenMask> result = default(List<BindDefinitionsSeparatorTokenMask>);
		return result;
	}

	/// <summary>
	/// Sets num to 70 and leaves every other shared local as it was.
	/// </summary>
	private static void GetLibAttrgetIdentityAuthority(ref int num, ref int num2, ref int num3, Exception ex, ref string text, ref object obj, ref string text2, ref string text3, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string text4, ref string text5, ref string text6, ref string text7, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		num = 70;
	}

	/// <summary>
	/// Resolves the semantic symbol for the class declaration the enumerator is currently on. num
	/// becomes 126 when a symbol is found and 137 when it is not.
	/// </summary>
	private static bool TaskContinuationSynchronizationContext(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol, ref bool flag, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclarationSyntax, ref INamedTypeSymbol namedTypeSymbol2, ref INamedTypeSymbol namedTypeSymbol3, ref bool flag3, ref Exception ex2, ref string text, string text2)
	{
		// Current is only meaningful after a MoveNext that returned true. The declaration is also
		// stored in the shared local for later steps.
		ClassDeclarationSyntax classDeclarationSyntax2 = (classDeclarationSyntax = enumerator.Current);
		// A default token cannot be cancelled, so the symbol lookup runs to completion.
		CancellationToken cancellationToken2 = (cancellationToken = default(CancellationToken));
		// semanticModel must belong to the syntax tree that contains this declaration. A
		// declaration from another tree makes GetDeclaredSymbol throw.
		INamedTypeSymbol declaredSymbol = semanticModel.GetDeclaredSymbol(classDeclarationSyntax, cancellationToken2);
		namedTypeSymbol2 = declaredSymbol;
		num = namedTypeSymbol2 switch
		{
			null => 137, 
			_ => 126, 
		};
		// The returned bool is always false. The lookup result is carried in namedTypeSymbol2 and
		// num.
		bool result = default(bool);
		return result;
	}

	/// <summary>
	/// Sets num to 114 and returns a null list.
	/// </summary>
	private static List<string> getIsPrivateTypeName(ref int num, ref int num2, ref int num3, Exception ex, ref List<string> list, ref object obj, ref CancellationToken cancellationToken, ref XDocument xDocument, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string text, ref string text2, ref IEnumerator<(string level, string text)> enumerator2, ref (string level, string text) value, ref string text3, ref Exception ex2, string text4, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		num = 114;
		List<string> result = default(List<string>);
		return result;
	}

	/// <summary>
	/// Advances the level-and-text tuple enumerator. num becomes 110 while items remain and 115
	/// once the sequence is exhausted, including when it is empty from the start.
	/// </summary>
	private static List<string> getInitLocalsSafeLsaMemoryHandle(ref int num, ref int num2, ref int num3, Exception ex, ref List<string> list, ref object obj, ref CancellationToken cancellationToken, ref XDocument xDocument, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string text, ref string text2, ref IEnumerator<(string level, string text)> enumerator2, ref (string level, string text) value, ref string text3, ref Exception ex2, string text4, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		// A null enumerator2 throws NullReferenceException. Each call moves it forward by exactly
		// one item.
		num = (enumerator2.MoveNext() ? 110 : 115);
		List<string> result = default(List<string>);
		return result;
	}

	/// <summary>
	/// Stores 4 in num2 and 212 in num3. The invocation arrays, reflection handles and dA pass
	/// through unchanged.
	/// </summary>
	private static void MulOvfUnTypeInitializer(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref object[] array, ref object[] array2, ref int num4, ref int num5, ref object obj2, ref Type type, ref object obj3, ref MethodInfo methodInfo, ref object[] array3, ref MethodInfo methodInfo2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo methodInfo3, ref object[] array4, ref object[] array5, ref List<BindDefinitionsSeparatorTokenMask> list4, ref int num6, ref int num7, ref GH_ParamAccess gH_ParamAccess, ref TargetInvocationException ex2, ref Exception ex3, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess dA)
	{
		num2 = 4;
		num3 = 212;
	}
}
}
