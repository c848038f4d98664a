/*
 * Static step methods that each run one small piece of a larger routine inside the partial
 * component class: walking a method's syntax parameters, filling an input-value array from the
 * component's parameter list, checking where a reflected method is declared, loading and
 * enumerating an XML document, testing whether files exist, and forwarding viewport wire drawing
 * to a script object. Every step gets the routine's locals by ref, changes a few of them, and
 * writes the next step number into state, and sometimes fallback or exit, for the caller to read.
 * Most branches use the form base + (condition ? 1 : 0) * k, so one expression picks between two
 * step numbers. Because locals travel by ref, an enumerator or index set in one step is what a
 * later step advances, so the steps must run in the order the state numbers give.
 */
#region Usings

using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

#endregion Usings

namespace GhostWriter {
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Starts the walk over a method declaration's parameters by storing the parameter list and a
    /// fresh enumerator in the shared locals, then moves to step 179. It always returns null, so
    /// the list the routine builds is read from the ref locals, not from this return value. method
    /// must already be set, or reading ParameterList throws.
    /// </summary>
    private static List<ParamInfo> FindComponentsByReferenceReply(ref int state, ref int fallback, ref int exit, ref List<ParamInfo> result, ref string code, ref string[] lines, ref object boxed, ref System.Threading.CancellationToken token, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties properties, ref Microsoft.CodeAnalysis.SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> aliases, ref string text, ref System.Xml.Linq.XDocument document, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameters, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref Microsoft.CodeAnalysis.SyntaxToken modifier, ref string paramName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isRef, ref string typeName, ref bool isOut, ref bool isList, CodeIDECSharpComponent component)
    {
     // Kept in a ref local so the enumerator made on the next line and any later step work on the
     // same list.
     parameters = method.ParameterList.Parameters;
     parameterEnumerator = parameters.GetEnumerator();
     // The enumerator starts before the first element, so a later step has to call MoveNext before
     // it reads Current.
     state = 179;
     return default;
    }

    /// <summary>
    /// Loads the XML file at xmlPath, hands the parsed document to a helper, and keeps an
    /// enumerator over the Values of the section that a second helper returns for sectionName. Both
    /// the document and the enumerator stay in ref locals for the steps that follow.
    /// </summary>
    private static void AreAuditRulesProtectedsetType(ref int state, ref int fallback, ref int exit, Exception pending, ref string text, ref Exception error, ref object boxed, ref bool flag, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string name, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo current, ref ParamInfo param, ref string paramName, ref int index, ref string typeName, ref string accessName, ref string description, ref string nickName, ref string prefix, ref string suffix, ref int paramIndex, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string trimmed, ref int paramListIndex, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int partIndex, ref string code, ref string header, ref string body, ref string footer, ref (int, int) range, ref string sectionName, ref string xmlPath, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> valueEnumerator, ref string value, ref string filePath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string key, ref Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken token, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
     // File.ReadAllText throws if the file is missing or unreadable, and XDocument.Parse throws on
     // malformed XML, so a failure here leaves document unset.
     XDocument loaded = XDocument.Parse(System.IO.File.ReadAllText(xmlPath));
     document = loaded;
     // This must run before the section lookup below, because both calls take the same document
     // instance.
     GhostWriter.src.CancellationTokenRegistrationstringBuilder.GetConnectionPointContainerHashElementTransformMetadata.FromUnixTimeMillisecondssetShadowCopyDirectories(document);

     // The helper result exposes Values, so it is dictionary-like; only its values are kept, and
     // the enumerator starts before the first element.
     valueEnumerator = GhostWriter.src.CancellationTokenRegistrationstringBuilder.GetConnectionPointContainerHashElementTransformMetadata.SingleDomainEndDocument(document, sectionName, true).Values.GetEnumerator();

     state = 364;
    }

    /// <summary>
    /// Picks the next step for one input parameter from its access mode: list access goes one way,
    /// item and tree access the other.
    /// </summary>
    private static void ResolveMatchingCodeGroupsPadRight(ref int state, ref int fallback, ref int exit, Exception pending, ref object boxed, ref object[] args, ref object[] values, ref int paramIndex, ref int valueIndex, ref object data, ref Type dataType, ref object instance, ref System.Reflection.MethodInfo method, ref object[] callArgs, ref System.Reflection.MethodInfo getter, ref object item, ref Type itemType, ref object structure, ref System.Reflection.MethodInfo getTree, ref object[] treeArgs, ref object[] results, ref List<ParamInfo> inputs, ref int count, ref int outputIndex, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess DA)
    {
     // For list access the expression is (1 + -1) * -1 * 1 = 0; for any other access it is (0 +
     // -1) * -1 * 1 = 1, so notList is 1 exactly when access is not list.
     int notList = ((access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1;
     state = 211 + notList;

    }

    /// <summary>
    /// Branches on whether the reflected method is declared directly on CodeIDEScriptBase, as
    /// opposed to a derived type. baseType and methodName are not read here.
    /// </summary>
    private static bool IgnoreCaseMuiResourceTypeIdStringStringIds(ref int state, ref int fallback, ref int exit, ref System.Reflection.MethodInfo method, Type baseType, string methodName)
    {
     // DeclaringType is the type that declares the member, so an override in a script class gives
     // 0 and the base declaration gives 1.
     int declaredOnScriptBase = method.DeclaringType == typeof(CodeIDEScriptBase) ? 1 : 0;
     // Example: a base declaration gives 246 + 1 = 247, and an override in a derived class gives
     // 246.
     state = 246 + declaredOnScriptBase * 1;

     return default;
    }

    /// <summary>
    /// Resets fallback to 0 and leaves state and exit as they are.
    /// </summary>
    private static void PageDownGetRootSectionEntry(ref int state, ref int fallback, ref int exit)
    {
     fallback = 0;
    }

    /// <summary>
    /// Records fallback 5 and exit 486 for the XML-editing routine without changing state.
    /// </summary>
    private static void ThrowOnUnmappableCharMaskCodeXmlNamespaceForClrTypeNamespace(ref int state, ref int fallback, ref int exit, Exception pending, ref object boxed, ref string path, ref string folder, ref string fileName, ref string content, ref System.Xml.XmlDocument xml, ref System.Xml.XmlNode root, ref string xpath, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode child, ref IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement parent, ref System.Xml.XmlElement created, ref string value, ref Exception error, CodeIDECSharpComponent component)
    {
     fallback = 5;
     exit = 486;
    }

    /// <summary>
    /// Returns true when the reflected method's base definition, meaning its first declaration up
    /// the inheritance chain, belongs to CodeIDEScriptBase. An override in a script class therefore
    /// counts, and a new method that only shares the name does not.
    /// </summary>
    private static bool StopListeningGetByIndex(ref int state, ref int fallback, ref int exit, ref System.Reflection.MethodInfo method, Type baseType, string methodName)
    {
     // GetBaseDefinition on a method with no base declaration returns the method itself, so the
     // check then falls back to its own declaring type.
     bool isOverride = method.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
     // Clearing fallback before returning lets the caller use the returned flag directly.
     fallback = 0;
     return isOverride;
    }

    /// <summary>
    /// Branches on whether the current key is already in the component's PostconditionRank
    /// collection.
    /// </summary>
    private static void CurrencyNativeNameSerialize(ref int state, ref int fallback, ref int exit, Exception pending, ref string text, ref Exception error, ref object boxed, ref bool flag, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string name, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo current, ref ParamInfo param, ref string paramName, ref int index, ref string typeName, ref string accessName, ref string description, ref string nickName, ref string prefix, ref string suffix, ref int paramIndex, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string trimmed, ref int paramListIndex, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int partIndex, ref string code, ref string header, ref string body, ref string footer, ref (int, int) range, ref string sectionName, ref string xmlPath, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> valueEnumerator, ref string value, ref string filePath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string key, ref Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken token, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
     // A key that is present gives 380 + 1 * 2 = 382, a missing key gives 380. A null key goes to
     // whatever Contains does with null on that collection.
     state = 380 + (component.PostconditionRank.Contains(key) ? 1 : 0) * 2;
    }

    /// <summary>
    /// One loop test over the name/value pairs; the null return value is a placeholder, and the
    /// real result stays in the ref locals.
    /// </summary>
    private static System.Collections.Generic.List<string> ConvertHexDigitApplicationException(ref int state, ref int fallback, ref int exit, Exception pending, ref List<string> result, ref object boxed, ref System.Threading.CancellationToken token, ref System.Xml.Linq.XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string name, ref Exception error, string path, CodeIDECSharpComponent component)
    {
     // MoveNext true gives 125 - 5 = 120, which continues the loop with pair ready to read. False
     // gives 125, which leaves the loop. The enumerator must have been created by an earlier step.
     state = 125 + (pairEnumerator.MoveNext() ? 1 : 0) * -5;
     return default;
    }

    /// <summary>
    /// Compares the component's ReadOnlyCollectiongetSize value with expected to choose the next
    /// step.
    /// </summary>
    private static void GetEffectiveDateStringGetUnderlyingType(ref int state, ref int fallback, ref int exit, Exception pending, ref string path, ref object boxed, ref string folder, ref string expected, ref System.Threading.CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string current, ref string result, CodeIDECSharpComponent component)
    {
     // Equal strings give 59 and different strings give 60; string == compares by value, and two
     // nulls count as equal.
     state = 59 + (component.ReadOnlyCollectiongetSize == expected ? 0 : 1) * 1;
    }

    /// <summary>
    /// Stores the raw data object into the argument slot for the current input and returns to step
    /// 198, without converting it.
    /// </summary>
    private static void GetIntArraysetBackgroundColor(ref int state, ref int fallback, ref int exit, Exception pending, ref object boxed, ref object[] args, ref object[] values, ref int paramIndex, ref int valueIndex, ref object data, ref Type dataType, ref object instance, ref System.Reflection.MethodInfo method, ref object[] callArgs, ref System.Reflection.MethodInfo getter, ref object item, ref Type itemType, ref object structure, ref System.Reflection.MethodInfo getTree, ref object[] treeArgs, ref object[] results, ref List<ParamInfo> inputs, ref int count, ref int outputIndex, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess DA)
    {
     // valueIndex has to be within values.Length, or this throws IndexOutOfRangeException.
     values[valueIndex] = data;
     state = 198;
    }

    /// <summary>
    /// Sets fallback to 4 and leaves state untouched.
    /// </summary>
    private static void AlgorithmIdopInequality(ref int state, ref int fallback, ref int exit, Exception pending, ref string text, ref Exception error, ref object boxed, ref bool flag, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string name, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo current, ref ParamInfo param, ref string paramName, ref int index, ref string typeName, ref string accessName, ref string description, ref string nickName, ref string prefix, ref string suffix, ref int paramIndex, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string trimmed, ref int paramListIndex, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int partIndex, ref string code, ref string header, ref string body, ref string footer, ref (int, int) range, ref string sectionName, ref string xmlPath, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> valueEnumerator, ref string value, ref string filePath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string key, ref Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken token, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
     fallback = 4;
    }

    /// <summary>
    /// Reads one tree-access input. It builds an empty GH_Structure of the parameter's element
    /// type, fills it through a generic method found on IGH_DataAccess by reflection, and stores
    /// the result in values. It then advances both indices and either loops back to read the next
    /// parameter or leaves the loop.
    /// </summary>
    private static void IsMemberRefCanTransformMultipleBlocks(ref int state, ref int fallback, ref int exit, Exception pending, ref object boxed, ref object[] args, ref object[] values, ref int paramIndex, ref int valueIndex, ref object data, ref Type dataType, ref object instance, ref System.Reflection.MethodInfo method, ref object[] callArgs, ref System.Reflection.MethodInfo getter, ref object item, ref Type itemType, ref object structure, ref System.Reflection.MethodInfo getTree, ref object[] treeArgs, ref object[] results, ref List<ParamInfo> inputs, ref int count, ref int outputIndex, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess DA)
    {
     // The parameter's declared Type goes through a helper to get the element type; that type sets
     // the generic argument of both the structure and the method below.
     itemType = CMSASSEMBLYDEPLOYMENTFLAGINSTALLExtendedNormalizationForms.IsFixedDateRuleInternalCall.StartDocumentOperationCompleted(component.SECURITYIMPERSONATIONLEVELDefineUnmanagedResource[paramIndex].Type);
     // GH_Structure<T> is generic, so it has to be built at runtime with MakeGenericType and
     // Activator when T is only known as a Type object.
     structure = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(itemType));
     // The first IGH_DataAccess method that matches the helper predicate is closed over itemType.
     // If no method matches, FirstOrDefault returns null and the MakeGenericMethod call on it
     // throws.
     getTree = typeof(IGH_DataAccess).GetMethods()
         .FirstOrDefault(SoapMessageParallelFor.SerializedStreamHeaderEndputCodebase.GetGenericArgumentsprecision)
         .MakeGenericMethod(itemType);
     // The input index goes first and the structure second, so the call receives the same position
     // that values uses.
     treeArgs = new object[] { valueIndex, structure };
     // With MethodInfo.Invoke, a value the called method assigns through a ref or out parameter is
     // written back into treeArgs.
     getTree.Invoke(DA, treeArgs);
     // Reading treeArgs[1] rather than structure picks up any replacement tree the invoked method
     // handed back.
     values[valueIndex] = treeArgs[1];
     // valueIndex and paramIndex move together, so input slot n always matches parameter n.
     valueIndex++;
     paramIndex++;
     // While parameters remain, the result is 201 - 12 = 189, which goes back for the next one;
     // once paramIndex reaches Count it is 201. Example: with 3 parameters, paramIndex 1 and 2
     // give 189 and 3 gives 201.
     state = 201 + (paramIndex < component.SECURITYIMPERSONATIONLEVELDefineUnmanagedResource.Count ? 1 : 0) * -12;
    }

    /// <summary>
    /// Stores a converted form of data, produced by a helper, into the current input slot and
    /// returns to step 198.
    /// </summary>
    private static void getOperandTypeGeoId(ref int state, ref int fallback, ref int exit, Exception pending, ref object boxed, ref object[] args, ref object[] values, ref int paramIndex, ref int valueIndex, ref object data, ref Type dataType, ref object instance, ref System.Reflection.MethodInfo method, ref object[] callArgs, ref System.Reflection.MethodInfo getter, ref object item, ref Type itemType, ref object structure, ref System.Reflection.MethodInfo getTree, ref object[] treeArgs, ref object[] results, ref List<ParamInfo> inputs, ref int count, ref int outputIndex, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess DA)

    {
     // This differs from the raw store in the other path only by the conversion call.
     values[valueIndex] = CMSASSEMBLYDEPLOYMENTFLAGINSTALLExtendedNormalizationForms.IsFixedDateRuleInternalCall.getDeclaredFieldsMemberFilter(data);
     state = 198;
    }

    /// <summary>
    /// Checks whether any namespaces were collected; the null return value is a placeholder.
    /// </summary>
    private static string IEnumSTORECATEGORYSUBCATEGORYObjectName(ref int state, ref int fallback, ref int exit, Exception pending, ref CodeIDECSharpComponent.MacOSXgetCharUnknownHigh context, ref object boxed, ref string text, ref System.Collections.Generic.HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> namespaces, ref string[] parts, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator namespaceEnumerator, ref string ns, ref List<string> sorted, ref List<string> filtered, ref string first, ref string last, ref string joined, ref List<string> result, string source)
    {
     // A count above 0 gives ((1 - 1) * -1) + 276 = 276, and an empty list gives ((0 - 1) * -1) +
     // 276 = 277. A null list throws here.
     state = ((namespaces.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 276;
     return default;
    }

    /// <summary>
    /// Skips an input without writing its slot, then runs the same continue-or-leave test as the
    /// tree step.
    /// </summary>
    private static void IReadOnlyListSetDeploymentMetadata(ref int state, ref int fallback, ref int exit, Exception pending, ref object boxed, ref object[] args, ref object[] values, ref int paramIndex, ref int valueIndex, ref object data, ref Type dataType, ref object instance, ref System.Reflection.MethodInfo method, ref object[] callArgs, ref System.Reflection.MethodInfo getter, ref object item, ref Type itemType, ref object structure, ref System.Reflection.MethodInfo getTree, ref object[] treeArgs, ref object[] results, ref List<ParamInfo> inputs, ref int count, ref int outputIndex, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess DA)

    {
     // Both indices move together so parameter and value positions stay aligned even when a slot
     // is left unset.
     paramIndex++;
     valueIndex++;
     // Gives 189 while paramIndex is below Count and 201 once every parameter has been visited.
     state = 201 + (paramIndex < component.SECURITYIMPERSONATIONLEVELDefineUnmanagedResource.Count ? 1 : 0) * -12;
    }

    /// <summary>
    /// Branches on whether value equals the string built from a zero-length char array, and also
    /// stores that array in boxed.
    /// </summary>
    private static void LoadFromCatchType(ref int state, ref int fallback, ref int exit, Exception pending, ref string path, ref object boxed, ref string folder, ref string expected, ref System.Threading.CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string current, ref string result, CodeIDECSharpComponent component)
    {
     // This is a new zero-length array on each call; it is also left in boxed for later steps.
     char[] empty = new char[0];
     boxed = empty;
     // A match gives 79 + 1 * 2 = 81, anything else gives 79. string == compares by content, and a
     // null value does not match.
     state = 79 + (value == new string(empty) ? 1 : 0) * 2;
    }

    /// <summary>
    /// Branches on whether the file at the component's NoMangleVTBYREF path exists; the false
    /// return is a placeholder.
    /// </summary>
    private static bool LMShareRegistryRights(ref int state, ref int fallback, ref int exit, Exception pending, ref object boxed, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref bool succeeded, ref System.Threading.CancellationToken token, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
    {
     // A missing file gives 405 and an existing file gives 404. File.Exists returns false, not an
     // exception, for a null, empty or invalid path and for a file it cannot access.
     state = 404 + (!System.IO.File.Exists(component.NoMangleVTBYREF) ? 1 : 0) * 1;
     return default;
    }

    /// <summary>
    /// Creates the enumerator over name/value pairs that a helper builds from the loaded document,
    /// then moves to step 377, where iteration begins.
    /// </summary>
    private static void TemplatesgetBootstrapContext(ref int state, ref int fallback, ref int exit, Exception pending, ref string text, ref Exception error, ref object boxed, ref bool flag, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string name, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo current, ref ParamInfo param, ref string paramName, ref int index, ref string typeName, ref string accessName, ref string description, ref string nickName, ref string prefix, ref string suffix, ref int paramIndex, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string trimmed, ref int paramListIndex, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int partIndex, ref string code, ref string header, ref string body, ref string footer, ref (int, int) range, ref string sectionName, ref string xmlPath, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> valueEnumerator, ref string value, ref string filePath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string key, ref Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken token, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
     // document must already hold the parsed XML from the load step, because this call reads it.
     pairEnumerator = GhostWriter.src.CancellationTokenRegistrationstringBuilder.GetConnectionPointContainerHashElementTransformMetadata.RuntimeTypeFileMode(document).GetEnumerator();
     state = 377;
    }

    /// <summary>
    /// Chooses the next step from whether filePath exists on disk.
    /// </summary>
    private static void PacketIEnumConnections(ref int state, ref int fallback, ref int exit, Exception pending, ref string text, ref Exception error, ref object boxed, ref bool flag, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string name, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo current, ref ParamInfo param, ref string paramName, ref int index, ref string typeName, ref string accessName, ref string description, ref string nickName, ref string prefix, ref string suffix, ref int paramIndex, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string trimmed, ref int paramListIndex, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int partIndex, ref string code, ref string header, ref string body, ref string footer, ref (int, int) range, ref string sectionName, ref string xmlPath, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> valueEnumerator, ref string value, ref string filePath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string key, ref Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken token, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {

     // An existing file gives 368 and a missing one gives 368 + 2 = 370.
     state = 368 + (System.IO.File.Exists(filePath) ? 0 : 1) * 2;
    }

    /// <summary>
    /// Branches on whether the symbol for the script base class could be resolved; the false return
    /// is a placeholder.
    /// </summary>
    private static bool UCOMIEnumConnectionPointsgetExceptionTypeToken(ref int state, ref int fallback, ref int exit, Exception pending, ref object boxed, ref System.Threading.CancellationToken token, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties properties, ref Microsoft.CodeAnalysis.SemanticModel model, ref INamedTypeSymbol scriptBase, ref bool found, ref bool derives, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax declaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool matches, ref Exception error, ref string message, string code)
    {
     // A null scriptBase gives 140, a resolved one gives 138. The null path has to skip any
     // base-class comparison, which needs the symbol.
     state = 138 + (scriptBase == null ? 1 : 0) * 2;
     return default;
    }

    /// <summary>
    /// Prepares disposal of the XML node enumerator in the same way a foreach does.
    /// </summary>
    private static void BrowserRefreshTransitionCall(ref int state, ref int fallback, ref int exit, Exception pending, ref object boxed, ref string path, ref string folder, ref string fileName, ref string content, ref System.Xml.XmlDocument xml, ref System.Xml.XmlNode root, ref string xpath, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode child, ref IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement parent, ref System.Xml.XmlElement created, ref string value, ref Exception error, CodeIDECSharpComponent component)
    {
     // A non-generic IEnumerator need not implement IDisposable, so the as cast can yield null.
     disposable = nodeEnumerator as IDisposable;
     // No disposable gives 478 and a disposable enumerator gives 477, so Dispose is only reached
     // when there is something to dispose.
     state = 477 + (disposable == null ? 1 : 0) * 1;
    }

    /// <summary>
    /// Branches on whether the component reports files that are not script files, while writing.
    /// The false return is a placeholder.
    /// </summary>
    private static bool ToFileTimegetIsVerified(ref int state, ref int fallback, ref int exit, ref object boxed, CodeIDECSharpComponent component, GH_IWriter writer)
    {
     // True gives 416 + 2 = 418 and false gives 416.
     state = 416 + (component.ContainsNonScriptFiles() ? 1 : 0) * 2;
     return default;
    }

    /// <summary>
    /// Sets fallback to 3 and leaves state unchanged; the return value is a placeholder.
    /// </summary>
    private static bool ParameterInfoCPlusPlus(ref int state, ref int fallback, ref int exit, Exception pending, ref string path, ref object boxed, ref System.Collections.Generic.HashSet<string> seen, ref GhostWriter.src.SideBySidegetLocalizationResources.TypeNameNativePositionPointer settings, ref IEnumerator<string> entryEnumerator, ref string entry, ref string normalized, ref bool added, CodeIDECSharpComponent component)
    {
     fallback = 3;
     return default;
    }

    /// <summary>
    /// Forwards viewport wire drawing to the script object and reports that the step is complete.
    /// </summary>
    private static bool GetEventCMSSECTIONIDDIRECTORYSECTION(ref int state, ref int fallback, ref int exit, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_PreviewArgs args)
    {
     // script must be non-null here; a step reached only after a non-null check sets it.
     script.DrawViewportWires(args);
     fallback = 0;
     // true together with fallback 0 tells the caller that drawing ran.
     return true;
    }

    /// <summary>
    /// Sets fallback to 4 for the pair-reading routine and leaves state as it is.
    /// </summary>
    private static System.Collections.Generic.List<string> ParseRecordCDRom(ref int state, ref int fallback, ref int exit, Exception pending, ref List<string> result, ref object boxed, ref System.Threading.CancellationToken token, ref System.Xml.Linq.XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string name, ref Exception error, string path, CodeIDECSharpComponent component)
    {
     fallback = 4;
     return default;
    }

    /// <summary>
    /// Moves straight to step 106 and does no other work.
    /// </summary>
    private static System.Collections.Generic.List<string> EVENTACTIVITYCTRLSETIDArgIterator(ref int state, ref int fallback, ref int exit, Exception pending, ref List<string> result, ref object boxed, ref System.Threading.CancellationToken token, ref System.Xml.Linq.XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string name, ref Exception error, string path, CodeIDECSharpComponent component)
    {
     state = 106;
     return default;
    }

    /// <summary>
    /// Looks up the component's current script object and branches on whether it is a
    /// CodeIDEScriptBase.
    /// </summary>
    private static bool ChannelServicesDataEndEvent(ref int state, ref int fallback, ref int exit, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_PreviewArgs args)
    {
     // as returns null both when the field is null and when it holds another type, so both cases
     // take the same branch.
     script = component.getNamedArgumentsCompleting as CodeIDEScriptBase;
     // A usable script gives 232, and a null result gives 233, which skips the drawing call.
     state = 232 + (script == null ? 1 : 0) * 1;
     return default;
    }

    /// <summary>
    /// One loop test over the string entries; the false return is a placeholder.
    /// </summary>
    private static bool ConvertTimeToUtcIEnumIDENTITYATTRIBUTE(ref int state, ref int fallback, ref int exit, Exception pending, ref string path, ref object boxed, ref System.Collections.Generic.HashSet<string> seen, ref GhostWriter.src.SideBySidegetLocalizationResources.TypeNameNativePositionPointer settings, ref IEnumerator<string> entryEnumerator, ref string entry, ref string normalized, ref bool added, CodeIDECSharpComponent component)
    {


     // MoveNext true gives 427 - 4 = 423, which handles entry, and false gives 427, which leaves
     // the loop.
     state = 427 + (entryEnumerator.MoveNext() ? 1 : 0) * -4;
     return default;
    }

    /// <summary>
    /// Decides whether the parameter at paramListIndex is an output or an input.
    /// </summary>
    private static void ExponentCdecl(ref int state, ref int fallback, ref int exit, Exception pending, ref string text, ref Exception error, ref object boxed, ref bool flag, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string name, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo current, ref ParamInfo param, ref string paramName, ref int index, ref string typeName, ref string accessName, ref string description, ref string nickName, ref string prefix, ref string suffix, ref int paramIndex, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string trimmed, ref int paramListIndex, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int partIndex, ref string code, ref string header, ref string body, ref string footer, ref (int, int) range, ref string sectionName, ref string xmlPath, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> valueEnumerator, ref string value, ref string filePath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string key, ref Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken token, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
     // An output gives 347 and an input gives 348. paramListIndex has to be below the list's
     // Count, or the indexer throws ArgumentOutOfRangeException.
     state = 347 + (component.SECURITYIMPERSONATIONLEVELDefineUnmanagedResource[paramListIndex].IsOutput ? 0 : 1) * 1;
    }
}

}
