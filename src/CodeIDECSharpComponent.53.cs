/*
 * Holds single steps of larger routines on the C# script component, kept as a numbered step
 * sequence. Each static method does one small action, such as reading an assembly path, testing a
 * loop index or appending to a list, and then writes the number of the next step into the state
 * argument passed by reference. A routine's working variables all travel as ref parameters, so
 * what one step writes (index, outputIndex, usings, currentType and others) is exactly what the
 * following step reads. Callers must therefore pass the same variables to every step of one run.
 * The steps that return a value return only null or false here and report their outcome through
 * state, step or branch instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System.Threading;
using Microsoft.CodeAnalysis.Emit;
using System.Collections.Immutable;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel.Types;
using Microsoft.CSharp;
using Python.Runtime;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Security.Principal;
using Eto.Forms;
using ParamInfo = GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Only moves state on; none of the many ref arguments is read or written, so it can be
        /// called with whatever the parameter-update routine currently holds.
        /// </summary>
        private static void BeginParameterUpdate(ref int state, ref int step, ref int branch, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref int inputIndex, ref int outputIndex, ref Type inputType, ref IGH_Param inputParam, ref object inputValue, ref IGH_Param outputParam, ref int inputCount, ref int outputCount, ref Type outputType, ref IGH_Param newInput, ref IGH_Param newOutput, CodeIDECSharpComponent component)
        {
            state = 173;
        }

        /// <summary>
        /// Reads nothing from the GH_IReader or the exception: it just sets the next state and
        /// returns false, so the return value carries no success information.
        /// </summary>
        private static bool BeginRead(ref int state, ref int step, ref int branch, Exception exception, ref object sync, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string output, ref bool success, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            state = 390;
            return false;
        }

        /// <summary>
        /// Takes the file location of the assembly that defines CodeIDEScriptBase; directory and
        /// path are not filled in here and are left for later steps.
        /// </summary>
        private static void ResolveScriptBaseLocation(ref int state, ref int step, ref int branch, Exception exception, ref string result, ref object sync, ref string key, ref string value, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string name, ref string location, ref string directory, ref string path, CodeIDECSharpComponent component)
        {
            location = typeof(CodeIDEScriptBase).Assembly.Location;
            // Only a null location diverts to the alternate step; any non-null string continues on
            // the main path.
            state = (location != null) ? 66 : 69;
        }

        /// <summary>
        /// Unlike most steps it leaves state untouched and instead sets step and branch, which the
        /// caller uses to pick what runs next; the null return is not the reference list, and
        /// references is not modified.
        /// </summary>
        private static List<string> BeginReferenceCollection(ref int state, ref int step, ref int branch, Exception exception, ref List<string> references, ref object sync, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string location, ref string directory, ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> tuple, ref string path, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            step = 5;
            branch = 103;
            return null;
        }

        /// <summary>
        /// Branches purely on whether a matching node was found earlier; the XML document itself is
        /// not inspected here.
        /// </summary>
        private static void CheckXmlNode(ref int state, ref int step, ref int branch, Exception exception, ref object sync, ref string path, ref string text, ref string name, ref string value, ref XmlDocument document, ref XmlNode root, ref string attributeName, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode targetNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement parentElement, ref XmlElement childElement, ref string content, ref Exception error, CodeIDECSharpComponent component)
        {
            state = (targetNode != null) ? 455 : 458;
        }

        /// <summary>
        /// Loop test for writing outputs. With 3 outputs, outputIndex values 0, 1 and 2 go to the
        /// per-output step and 3 ends the loop; an empty outputs list ends it at once.
        /// </summary>
        private static void CheckOutputIndex(ref int state, ref int step, ref int branch, Exception exception, ref object sync, ref object[] values, ref object[] arguments, ref int valueIndex, ref int valueCount, ref object instance, ref Type instanceType, ref object target, ref MethodInfo runMethod, ref object[] runArguments, ref MethodInfo setMethod, ref object wrapper, ref Type wrapperType, ref object result, ref MethodInfo convertMethod, ref object[] convertArguments, ref object[] results, ref List<ParamInfo> outputs, ref int outputIndex, ref int dataIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            state = (outputIndex < outputs.Count) ? 222 : 230;
        }

        /// <summary>
        /// Needs outputIndex &lt; outputs.Count, which the loop test above guarantees; otherwise
        /// the indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private static void CheckOutputAccess(ref int state, ref int step, ref int branch, Exception exception, ref object sync, ref object[] values, ref object[] arguments, ref int valueIndex, ref int valueCount, ref object instance, ref Type instanceType, ref object target, ref MethodInfo runMethod, ref object[] runArguments, ref MethodInfo setMethod, ref object wrapper, ref Type wrapperType, ref object result, ref MethodInfo convertMethod, ref object[] convertArguments, ref object[] results, ref List<ParamInfo> outputs, ref int outputIndex, ref int dataIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            access = outputs[outputIndex].Access;
            // Only item access gets its own step; list and tree access both take the other branch,
            // where they are told apart later.
            state = (access == GH_ParamAccess.item) ? 223 : 224;
        }

        /// <summary>
        /// Appends the current entry with no duplicate check, so the same line seen twice lands in
        /// usings twice.
        /// </summary>
        private static void AddUsingLine(ref int state, ref int step, ref int branch, Exception exception, ref string message, ref Exception error, ref object buffer, ref bool handled, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string line, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo currentParam, ref ParamInfo previousParam, ref string text, ref int textIndex, ref string paramName, ref string typeName, ref string nickName, ref string description, ref string accessName, ref string hintName, ref int paramIndex, ref GH_ParamAccess access, ref string defaultValue, ref int lineIndex, ref string lineText, ref int count, ref List<string> usings, ref List<string> references, ref string[] lines, ref int index, ref string entry, ref string trimmed, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref string keyName, ref string valueName, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string currentName, ref string path, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string reference, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string output, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            usings.Add(entry);
            state = 343;
        }

        /// <summary>
        /// Advances and tests in one step. With lines.Length 2, index 0 becomes 1 and scanning
        /// continues, then 1 becomes 2 and scanning ends; lines must not be null.
        /// </summary>
        private static void NextLine(ref int state, ref int step, ref int branch, Exception exception, ref string message, ref Exception error, ref object buffer, ref bool handled, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string line, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo currentParam, ref ParamInfo previousParam, ref string text, ref int textIndex, ref string paramName, ref string typeName, ref string nickName, ref string description, ref string accessName, ref string hintName, ref int paramIndex, ref GH_ParamAccess access, ref string defaultValue, ref int lineIndex, ref string lineText, ref int count, ref List<string> usings, ref List<string> references, ref string[] lines, ref int index, ref string entry, ref string trimmed, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref string keyName, ref string valueName, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string currentName, ref string path, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string reference, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string output, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            index++;
            state = (index < lines.Length) ? 338 : 345;
        }

        /// <summary>
        /// Same lookup as ResolveScriptBaseLocation but for the reference-collection routine, so
        /// its branch targets differ; the null return is not a result list.
        /// </summary>
        private static List<string> ResolveReferenceLocation(ref int state, ref int step, ref int branch, Exception exception, ref List<string> references, ref object sync, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string location, ref string directory, ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> tuple, ref string path, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            location = typeof(CodeIDEScriptBase).Assembly.Location;
            state = (location != null) ? 92 : 97;
            return null;
        }

        /// <summary>
        /// Resets only the step counter; state, branch and every other argument are left as they
        /// are.
        /// </summary>
        private static void ResetStep(ref int state, ref int step, ref int branch, Exception exception, ref object sync, ref string path, ref string text, ref string name, ref string value, ref string line, ref string[] lines, ref string key, ref string folder, ref string fileName, ref Exception error, CodeIDECSharpComponent component)
        {
            step = 0;
        }

        /// <summary>
        /// Null and empty text are treated alike and share one branch; any other value, including
        /// whitespace, takes the other.
        /// </summary>
        private static void CheckScriptPath(ref int state, ref int step, ref int branch, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref int inputIndex, ref int outputIndex, ref Type inputType, ref IGH_Param inputParam, ref object inputValue, ref IGH_Param outputParam, ref int inputCount, ref int outputCount, ref Type outputType, ref IGH_Param newInput, ref IGH_Param newOutput, CodeIDECSharpComponent component)
        {
            state = string.IsNullOrEmpty(component.WindowsOnlyCulturesStoreOperationUnpinDeployment) ? 196 : 195;
        }

        /// <summary>
        /// Tests membership in the component's reference collection, which outlives a single run.
        /// Both this already-present branch and AddKnownReference continue to the same next step,
        /// so after either path the reference is in the collection.
        /// </summary>
        private static void CheckKnownReference(ref int state, ref int step, ref int branch, Exception exception, ref string message, ref Exception error, ref object buffer, ref bool handled, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string line, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo currentParam, ref ParamInfo previousParam, ref string text, ref int textIndex, ref string paramName, ref string typeName, ref string nickName, ref string description, ref string accessName, ref string hintName, ref int paramIndex, ref GH_ParamAccess access, ref string defaultValue, ref int lineIndex, ref string lineText, ref int count, ref List<string> usings, ref List<string> references, ref string[] lines, ref int index, ref string entry, ref string trimmed, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref string keyName, ref string valueName, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string currentName, ref string path, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string reference, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string output, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = component.VARFLAGFDEFAULTBINDRemoveAuditRuleSpecific.Contains(reference) ? 366 : 364;
        }

        /// <summary>
        /// File.Exists returns false instead of throwing for a null, empty or malformed path or for
        /// a file the caller cannot access, so all of those take the missing-file branch.
        /// </summary>
        private static void CheckFileExists(ref int state, ref int step, ref int branch, ref object sync, ref string name, ref string nickName, ref string description, ref string category, ref string subCategory, ref string folder, ref string fileName, ref string directory, ref string baseName, ref string extension, ref string filePath, ref string content, ref string header, ref string footer, ref string template, ref string className, ref string namespaceName, ref string iconPath, ref string version, ref string typeName, ref string assemblyName, ref Guid guid, ref string guidText, ref string outputPath, ref string projectPath, ref string projectText, ref string projectName, string sourceName, string targetName, CodeIDECSharpComponent component)
        {
            state = File.Exists(filePath) ? 35 : 34;
        }

        /// <summary>
        /// Branches on whether the base type symbol could be resolved; the return value is always
        /// false and the outcome is carried only by state.
        /// </summary>
        private static bool CheckTypeSymbol(ref int state, ref int step, ref int branch, Exception exception, ref object sync, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool isValid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool inherits, ref Exception error, ref string message, string source)
        {
            state = (baseSymbol != null) ? 123 : 125;
            return false;
        }

        /// <summary>
        /// Walks one level up the inheritance chain. Starting at class A with A : B, the moves go A
        /// to B, B to object and object to null; the first two loop back and the last ends the
        /// walk, because BaseType is null past System.Object.
        /// </summary>
        private static bool MoveToBaseType(ref int state, ref int step, ref int branch, Exception exception, ref object sync, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool isValid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool inherits, ref Exception error, ref string message, string source)
        {
            currentType = currentType.BaseType;
            state = (currentType == null) ? 127 : 122;
            return false;
        }

        /// <summary>
        /// Mutates shared component state: the reference stays in the collection for later runs,
        /// which is why CheckKnownReference tests for it first.
        /// </summary>
        private static void AddKnownReference(ref int state, ref int step, ref int branch, Exception exception, ref string message, ref Exception error, ref object buffer, ref bool handled, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string line, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo currentParam, ref ParamInfo previousParam, ref string text, ref int textIndex, ref string paramName, ref string typeName, ref string nickName, ref string description, ref string accessName, ref string hintName, ref int paramIndex, ref GH_ParamAccess access, ref string defaultValue, ref int lineIndex, ref string lineText, ref int count, ref List<string> usings, ref List<string> references, ref string[] lines, ref int index, ref string entry, ref string trimmed, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref string keyName, ref string valueName, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string currentName, ref string path, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string reference, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string output, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            component.VARFLAGFDEFAULTBINDRemoveAuditRuleSpecific.Add(reference);
            state = 366;
        }

        /// <summary>
        /// Drops the last two characters; a line of length 7 keeps its first 5, and a line shorter
        /// than 2 makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        private static void TrimLine(ref int state, ref int step, ref int branch, Exception exception, ref string message, ref Exception error, ref object buffer, ref bool handled, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string line, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo currentParam, ref ParamInfo previousParam, ref string text, ref int textIndex, ref string paramName, ref string typeName, ref string nickName, ref string description, ref string accessName, ref string hintName, ref int paramIndex, ref GH_ParamAccess access, ref string defaultValue, ref int lineIndex, ref string lineText, ref int count, ref List<string> usings, ref List<string> references, ref string[] lines, ref int index, ref string entry, ref string trimmed, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref string keyName, ref string valueName, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string currentName, ref string path, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string reference, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string output, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            line = line.Substring(0, line.Length - 2);
            // The empty buffer, the empty text built from it and the zeroed textIndex give the
            // following steps a fresh accumulation that starts at position 0.
            char[] chars = new char[0];
            buffer = chars;
            text = new string(chars);
            textIndex = 0;
            state = 317;
        }

        /// <summary>
        /// The index is compared against outputs.Count, so this loop runs once per output
        /// parameter; with no outputs it exits immediately.
        /// </summary>
        private static void CheckParamIndex(ref int state, ref int step, ref int branch, Exception exception, ref string message, ref Exception error, ref object buffer, ref bool handled, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string line, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo currentParam, ref ParamInfo previousParam, ref string text, ref int textIndex, ref string paramName, ref string typeName, ref string nickName, ref string description, ref string accessName, ref string hintName, ref int paramIndex, ref GH_ParamAccess access, ref string defaultValue, ref int lineIndex, ref string lineText, ref int count, ref List<string> usings, ref List<string> references, ref string[] lines, ref int index, ref string entry, ref string trimmed, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref string keyName, ref string valueName, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string currentName, ref string path, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string reference, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string output, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = (paramIndex < outputs.Count) ? 319 : 326;
        }

        /// <summary>
        /// Writes the value at dataIndex to the output at dataIndex as a data tree. The cast throws
        /// InvalidCastException when that value is not an IGH_DataTree, while a null value passes
        /// the cast unchanged.
        /// </summary>
        private static void SetOutputTree(ref int state, ref int step, ref int branch, Exception exception, ref object sync, ref object[] values, ref object[] arguments, ref int valueIndex, ref int valueCount, ref object instance, ref Type instanceType, ref object target, ref MethodInfo runMethod, ref object[] runArguments, ref MethodInfo setMethod, ref object wrapper, ref Type wrapperType, ref object result, ref MethodInfo convertMethod, ref object[] convertArguments, ref object[] results, ref List<ParamInfo> outputs, ref int outputIndex, ref int dataIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            dataAccess.SetDataTree(dataIndex, (IGH_DataTree)values[dataIndex]);
            // Both counters advance together so the output index and the data index stay equal for
            // the next output.
            outputIndex += 1;
            dataIndex += 1;
            // Repeats the test from CheckOutputIndex. With 2 outputs and both indices at 1, they
            // become 2, and since 2 < 2 fails the loop ends.
            state = (outputIndex < outputs.Count) ? 222 : 230;
        }

        private static bool CheckBaseList(ref int state, ref int step, ref int branch, Exception exception, ref object sync, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool isValid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool inherits, ref Exception error, ref string message, string source)
        {
            // BaseList is null for a class with no ':' clause, in which case the predicate is
            // never called and the no-match branch is taken.
            BaseListSyntax baseList = classDeclaration.BaseList;
            bool hasMatch = baseList != null && baseList.Types.Any(setExceptionMessageEnumerateFileSystemInfos.SystemAclAutoInheritedCompany.MethodRentalFromGlobalAccessCache);
            state = hasMatch ? 129 : 130;
            return false;
        }

        private static void CheckLoaderValue(ref int state, ref int step, ref int branch, Exception exception, ref string result, ref object sync, ref string key, ref string value, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string name, ref string location, ref string directory, ref string path, CodeIDECSharpComponent component)
        {
            // String == compares ordinally and case-sensitively, and two nulls count as equal, so
            // a null value matches a null component field.
            state = (component.LoaderExceptionsSingle == value) ? 50 : 51;
        }

        /// <summary>
        /// namedType must not be null. IsGenericType is true for constructed and unbound generics,
        /// for example List&lt;int&gt;, and false for types such as string.
        /// </summary>
        private static List<ParamInfo> CheckGenericType(ref int state, ref int step, ref int branch, ref List<ParamInfo> parameters, ref string source, ref string[] lines, ref object sync, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string documentation, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isTree, ref bool isOut, CodeIDECSharpComponent component)
        {
            state = namedType.IsGenericType ? 155 : 154;
            return null;
        }
    }
}
