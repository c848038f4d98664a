/*
 * Static step functions, each carrying out one piece of a larger routine of the component, such as
 * locating the script and project files, cleaning a path, scanning lines, parameters and outputs,
 * walking enumerators, or filling an argument array. The routine's locals are passed in by ref, so
 * a value one step writes is what the next step reads. Most steps pick the following step by
 * writing an index into state, often branching with arithmetic on a 0/1 condition value instead of
 * an if. Other steps leave state alone and write nextState and exitState, sometimes also returning
 * a value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Drawing;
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
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branches only on whether pairEnumerator holds a reference; it neither advances nor
        /// disposes it. Every other ref argument passes through untouched, so the caller's locals
        /// keep their values across this step.
        /// </summary>
        private static void HighestDecoder(ref int state, ref int nextState, ref int exitState, Exception exception, ref string text, ref Exception error, ref object boxed, ref bool flag, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputs, ref string name, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator paramEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType currentParam, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType param, ref string paramName, ref int paramIndex, ref string nickName, ref string description, ref string typeName, ref string typeHint, ref string accessText, ref string defaultValue, ref int counter, ref GH_ParamAccess access, ref string label, ref int index, ref string code, ref int lineCount, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int partIndex, ref string part, ref string prefix, ref string suffix, ref string line, ref (int, int) position, ref string header, ref string footer, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string trimmedLine, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string value, ref Exception innerError, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticsResult, ref ScriptState<object> scriptResult, ref MethodInfo mi, ref Exception proxyAssembly, CodeIDECSharpComponent self)
        {
            // The condition contributes 0 when pairEnumerator is non-null and 1 when it is null,
            // so state becomes 369 or 370 respectively.
            state = 369 + (pairEnumerator != null ? 0 : 1) * 1;
        }
        /// <summary>
        /// Its only effect is setting state to 274 unconditionally. The returned string is
        /// default(string), which is null, so the value that matters is in state, not in the
        /// return.
        /// </summary>
        private static string getChannelPriorityPaddingFor(ref int state, ref int nextState, ref int exitState, Exception exception, ref CodeIDECSharpComponent.getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid context, ref object boxed, ref string text, ref HashSet<string> seen, ref List<string> items, ref List<string>.Enumerator itemEnumerator, ref List<string> firstList, ref List<string> secondList, ref string[] parts, ref int partIndex, ref string part, ref string trimmedPart, ref List<string>.Enumerator otherEnumerator, ref string current, ref List<string> thirdList, ref List<string> fourthList, ref string first, ref string second, ref string third, ref List<string> result, string input)
        {
            state = 274; return default(string);
        }
        /// <summary>
        /// Chooses the next step from whether entryEnumerator has been assigned: state becomes 73
        /// when it is non-null and 74 when it is null. The enumerator is not advanced here.
        /// </summary>
        private static void OrdinalIgnoreCaseCausalityRelation(ref int state, ref int nextState, ref int exitState, Exception exception, ref string text, ref object boxed, ref string key, ref string value, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string first, ref string second, ref string third, ref string fourth, CodeIDECSharpComponent self)
        {
            state = 73 + (entryEnumerator != null ? 0 : 1) * 1;
        }
        /// <summary>
        /// Ends this branch of the routine by setting nextState to 0 and returning the current
        /// value of found. state is not changed, and found is only read, so whatever an earlier
        /// step stored there becomes the result.
        /// </summary>
        private static bool InternalResolvegetDefaultBinder(ref int state, ref int nextState, ref int exitState, Exception exception, ref string text, ref object boxed, ref HashSet<string> seen, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize tokenizerState, ref IEnumerator<string> lineEnumerator, ref string current, ref string trimmed, ref bool found, CodeIDECSharpComponent self)
        {
            bool result = found;
            nextState = 0;
            return result;
        }
        /// <summary>
        /// Sets nextState to 0 and returns the CsCartoon2 bitmap from the project's Resources
        /// class. None of the other arguments are read or written.
        /// </summary>
        private static Bitmap ScopeNameBidiCategory(ref int state, ref int nextState, ref int exitState) { nextState = 0; return GhostWriter.Properties.Resources.CsCartoon2; }
        /// <summary>
        /// MoveNext advances entryEnumerator as a side effect, so after this step Current points at
        /// the next entry when one exists. The branch gives 99 + 1 * (-20) = 79 when an entry was
        /// found and 99 when the sequence is exhausted. A null entryEnumerator would throw
        /// NullReferenceException.
        /// </summary>
        private static List<string> ToXmlFlushFinalBlock(ref int state, ref int nextState, ref int exitState, Exception exception, ref List<string> result, ref object boxed, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string item, ref Exception error, string path, CodeIDECSharpComponent self) { state = 99 + (entryEnumerator.MoveNext()?1:0) * (-20); return default(List<string>); }
        /// <summary>
        /// Writes true into the shared found flag and selects the next step from it. The returned
        /// bool is default (false), so callers have to read found and state rather than the return
        /// value.
        /// </summary>
        private static bool getSystemAclwCode(ref int state, ref int nextState, ref int exitState, Exception exception, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool isValid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol candidateBase, ref bool matches, ref Exception error, ref string message, string code)
        {
            found = true;
            // found was set to true on the previous line, so the term is 0 and state becomes 131.
            // The 132 branch would only be taken if found were false here.
            state = 131 + (found ? 0 : 1) * 1;
            return default;
        }
        /// <summary>
        /// Resolves the script folder and the .csproj path from the component, stores them in the
        /// shared locals scriptFolderPath and csprojFilePath, and then branches on whether content
        /// already mentions that folder.
        /// </summary>
        private static void ResetAbortGetLastWinError(ref int state, ref int nextState, ref int exitState, Exception exception, ref object boxed, ref string text, ref string content, ref string scriptFolderPath, ref string csprojFilePath, ref XmlDocument projectDocument, ref XmlNode projectNode, ref string attributeValue, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement itemGroup, ref XmlAttribute includeAttribute, ref XmlElement reference, ref XmlElement hintPath, ref string path, ref Exception error, CodeIDECSharpComponent self)
        {
            self.GetScriptFilePath();
            // Keeps the folder path in a shared ref local, so later steps can reuse it without
            // asking the component again.
            string folderPath = self.GetScriptFolderPath();
            scriptFolderPath = folderPath;
            // The project file path goes into csprojFilePath for later steps.
            string projectPath = self.GetCsprojFilePath();
            csprojFilePath = projectPath;
            // state is 448 when content contains scriptFolderPath and 449 when it does not.
            // content must be non-null (NullReferenceException otherwise), and a null folder path
            // makes string.Contains throw ArgumentNullException.
            state = 448 + (content.Contains(scriptFolderPath) ? 0 : 1) * 1;
        }
        /// <summary>
        /// Cleans a path typed by the user: it trims surrounding whitespace, deletes every
        /// occurrence of one character, stores the result in path, and branches on whether a file
        /// exists there.
        /// </summary>
        private static void CrossAppDomainChannelIServerResponseChannelSinkStack(ref int state, ref int nextState, ref int exitState, Exception exception, ref object boxed, ref string input, ref string path, ref string text, ref string other, ref Exception error, CodeIDECSharpComponent self)
        {
            // string.Trim removes leading and trailing white space only. A null input throws
            // NullReferenceException here.
            string trimmed = input.Trim();
            path = trimmed;
            string source = path;
            // The single character's code is computed with XOR at run time. The array is then also
            // stored in boxed, so the write through boxed below changes this same quote array.
            char[] quote = new char[]{(char) (107 ^ 73)};
            object array = quote;
            boxed = array;
            ((char[]) boxed)[0] = (char) (107 ^ 73);
            // quoteText is a one-character string made from the array after the write through
            // boxed.
            string quoteText = new string(quote);
            // An empty char array gives the empty string, so the Replace below deletes each match
            // rather than substituting anything. For example, if input were the character three
            // times around abc with spaces outside, the result would be abc.
            char[] empty = new char[]{};
            array = empty;
            boxed = array;
            // Replace works on the trimmed copy held in source, and its result overwrites both
            // trimmed and path.
            trimmed = source.Replace(quoteText, new string(empty));
            path = trimmed;
            // File.Exists returns false rather than throwing for missing, empty or malformed
            // paths. So state becomes 422 when the file exists and 421 otherwise.
            state = 421 + (System.IO.File.Exists(path) ? 1 : 0) * 1;
        }
        /// <summary>
        /// Branches on whether the component's AsyncTaskCachesetOffsetHigh member is null: state
        /// becomes 199 when it is null and 199 + 3 = 202 when it is set. No other argument is
        /// touched.
        /// </summary>
        private static void StartEntityStrongNameTokenFromPublicKey(ref int state, ref int nextState, ref int exitState, Exception exception, ref object boxed, ref object[] inputValues, ref object[] arguments, ref int count, ref int index, ref object value, ref Type valueType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo getter, ref object target, ref Type listType, ref object list, ref MethodInfo addMethod, ref object[] addArguments, ref object[] outputValues, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> parameters, ref int parameterIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent self, IGH_DataAccess dataAccess)
        {
            state = 199 + (self.AsyncTaskCachesetOffsetHigh == null ? 0 : 1) * 3;
        }
        /// <summary>
        /// Sets exists to false, nextState to 5 and exitState to 22, and returns false. input,
        /// folder and file are not read in this step.
        /// </summary>
        private static bool getDeclaredNestedTypesToBaseString(ref int state, ref int nextState, ref int exitState, Exception exception, ref string text, ref string folder, ref string file, ref bool exists, ref string message, ref object boxed, CodeIDECSharpComponent self, string input)
        {
            exists = false;
            nextState = 5;
            exitState = 22;
            return default(bool);
        }
        /// <summary>
        /// Branches on the access kind of the input parameter at paramIndex. paramIndex must be a
        /// valid index into inputs, otherwise List indexing throws ArgumentOutOfRangeException.
        /// </summary>
        private static void BindToStorageKeyName(ref int state, ref int nextState, ref int exitState, Exception exception, ref string text, ref Exception error, ref object boxed, ref bool flag, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputs, ref string name, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator paramEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType currentParam, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType param, ref string paramName, ref int paramIndex, ref string nickName, ref string description, ref string typeName, ref string typeHint, ref string accessText, ref string defaultValue, ref int counter, ref GH_ParamAccess access, ref string label, ref int index, ref string code, ref int lineCount, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int partIndex, ref string part, ref string prefix, ref string suffix, ref string line, ref (int, int) position, ref string header, ref string footer, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string trimmedLine, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string value, ref Exception innerError, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticsResult, ref ScriptState<object> scriptResult, ref MethodInfo mi, ref Exception proxyAssembly, CodeIDECSharpComponent self)
        {
            // For tree access the term is (1 - 1) * -1 * 3 = 0, giving state 312. For item or list
            // access it is (0 - 1) * -1 * 3 = 3, giving state 315.
            state = 312 + ((inputs[paramIndex].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 3;
        }
        /// <summary>
        /// Reads the enumerator's current line and tests whether it begins with a two-character
        /// marker. The line is copied into currentLine and trimmedLine as is; no trimming happens
        /// in this step.
        /// </summary>
        private static void WaitingForChildrenToCompleteExpandPrime(ref int state, ref int nextState, ref int exitState, Exception exception, ref string text, ref Exception error, ref object boxed, ref bool flag, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputs, ref string name, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator paramEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType currentParam, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType param, ref string paramName, ref int paramIndex, ref string nickName, ref string description, ref string typeName, ref string typeHint, ref string accessText, ref string defaultValue, ref int counter, ref GH_ParamAccess access, ref string label, ref int index, ref string code, ref int lineCount, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int partIndex, ref string part, ref string prefix, ref string suffix, ref string line, ref (int, int) position, ref string header, ref string footer, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string trimmedLine, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string value, ref Exception innerError, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticsResult, ref ScriptState<object> scriptResult, ref MethodInfo mi, ref Exception proxyAssembly, CodeIDECSharpComponent self)
        {
            // lineEnumerator must already have been advanced by a successful MoveNext; this step
            // only reads Current.
            string current = lineEnumerator.Current;
            currentLine = current;
            string copy = currentLine;
            trimmedLine = copy;
            string candidate = trimmedLine;
            // Both characters are computed with XOR at run time. As with the quote above, the
            // array is aliased through boxed and its elements are rewritten through that alias.
            char[] dots = new char[]{(char) (86 ^ 120), (char) (249 ^ 215)};
            object array = dots;
            boxed = array;
            ((char[]) boxed)[0] = (char) (86 ^ 120);
            ((char[]) boxed)[1] = (char) (249 ^ 215);
            // state is 350 when the line starts with the two-character string and 351 otherwise.
            // string.StartsWith(string) compares using the current culture, and a null line would
            // throw NullReferenceException.
            state = 350 + ((candidate.StartsWith(new string(dots)))?0:1) * 1;
        }
        /// <summary>
        /// Starts building a parameter list. It places a new empty list in the shared result local,
        /// looks up the script file path, and branches on whether that file exists. The method
        /// itself returns null; the list lives on in result.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> ClearShadowCopyPathOnFinalRelease(ref int state, ref int nextState, ref int exitState, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result, ref string scriptFilePath, ref string[] lines, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string description, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool isOptional, ref bool hasDefault, CodeIDECSharpComponent self)
        {
            // The list is created before the existence check, so result is non-null and empty even
            // when no script file is found.
            List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> localVariables = new List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>();
            result = localVariables;
            scriptFilePath = self.GetScriptFilePath();
            // state is 148 when the script file exists and 147 when it does not.
            state = 147 + ((System.IO.File.Exists(scriptFilePath))?1:0) * 1;
            return default(List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);
        }
        /// <summary>
        /// Stores value into arguments[index] after passing it through a conversion call, then
        /// jumps to step 212. index must be inside the arguments array, otherwise
        /// IndexOutOfRangeException is thrown.
        /// </summary>
        private static void GetLocalVarSigHelperInspectable(ref int state, ref int nextState, ref int exitState, Exception exception, ref object boxed, ref object[] inputValues, ref object[] arguments, ref int count, ref int index, ref object value, ref Type valueType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo getter, ref object target, ref Type listType, ref object list, ref MethodInfo addMethod, ref object[] addArguments, ref object[] outputValues, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> parameters, ref int parameterIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent self, IGH_DataAccess dataAccess)
        {
            arguments[index] = Microsoft.CodeAnalysis.UserEntryPointInvokeMethod.CMSCOMSERVERFLAGISCLRCLASSClassInterfaceAttribute.GetSortKeyIChannel(value); state = 212; return;
        }
        /// <summary>
        /// Finishes the parameter-list routine: it sets nextState to 0 and returns whatever list is
        /// in result, which starts as the empty list created by ClearShadowCopyPathOnFinalRelease
        /// and is filled by the steps in between.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> setUriCurrentThreadRequiresSecurityContextCapture(ref int state, ref int nextState, ref int exitState, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result, ref string scriptFilePath, ref string[] lines, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string description, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool isOptional, ref bool hasDefault, CodeIDECSharpComponent self)
        {
            List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> localVariables = result; nextState = 0; return localVariables;
        }
        /// <summary>
        /// Same access test as BindToStorageKeyName, but it reads the shared access local. Tree
        /// access gives state 227, and any other access gives 227 + 1 = 228.
        /// </summary>
        private static void getHashElementssetInitializationFlags(ref int state, ref int nextState, ref int exitState, Exception exception, ref object boxed, ref object[] inputValues, ref object[] arguments, ref int count, ref int index, ref object value, ref Type valueType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo getter, ref object target, ref Type listType, ref object list, ref MethodInfo addMethod, ref object[] addArguments, ref object[] outputValues, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> parameters, ref int parameterIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent self, IGH_DataAccess dataAccess)
        {
            state = 227 + ((access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1;
        }
        /// <summary>
        /// Only checks filePath: state becomes 41 when a file exists there and 40 otherwise.
        /// File.Exists returns false for a null or empty filePath rather than throwing.
        /// </summary>
        private static void ISTOREENUMASSEMBLIESFLAGSXKeyStorageFlags(ref int state, ref int nextState, ref int exitState, ref object boxed, ref string projectName, ref string folderPath, ref string csprojPath, ref string scriptPath, ref string assemblyName, ref string rootNamespace, ref string targetFramework, ref string languageVersion, ref string outputType, ref string outputPath, ref string referencePaths, ref string packageReferences, ref string compileItems, ref string filePath, ref string content, ref string header, ref string footer, ref string propertyGroup, ref string itemGroup, ref string projectText, ref string solutionText, ref Guid projectGuid, ref string solutionPath, ref string solutionFolder, ref string configuration, ref string platform, ref string template, string name, string version, CodeIDECSharpComponent self)
        {
            state = 40 + ((System.IO.File.Exists(filePath))?1:0) * 1; return;
        }
        /// <summary>
        /// Loop test over parts: while partIndex &lt; parts.Length the term is -6, so state is 247;
        /// once the index reaches the length, state is 253. For example, with 3 parts, indexes 0 to
        /// 2 go to 247 and index 3 goes to 253. A null parts array throws NullReferenceException.
        /// </summary>
        private static string WaitingToRunIsNestedPrivate(ref int state, ref int nextState, ref int exitState, Exception exception, ref CodeIDECSharpComponent.getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid context, ref object boxed, ref string text, ref HashSet<string> seen, ref List<string> items, ref List<string>.Enumerator itemEnumerator, ref List<string> firstList, ref List<string> secondList, ref string[] parts, ref int partIndex, ref string part, ref string trimmedPart, ref List<string>.Enumerator otherEnumerator, ref string current, ref List<string> thirdList, ref List<string> fourthList, ref string first, ref string second, ref string third, ref List<string> result, string input)
        {
            state = 253 + (partIndex < parts.Length ? 1 : 0) * -6; return default(string);
        }
        /// <summary>
        /// Sets found to true, nextState to 6 and exitState to 416, and returns false. Unlike
        /// InternalResolvegetDefaultBinder, this step does not return found; it leaves the flag for
        /// later steps to read.
        /// </summary>
        private static bool Expoffset(ref int state, ref int nextState, ref int exitState, Exception exception, ref string text, ref object boxed, ref HashSet<string> seen, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize tokenizerState, ref IEnumerator<string> lineEnumerator, ref string current, ref string trimmed, ref bool found, CodeIDECSharpComponent self)
        {
            found = true; nextState = 6; exitState = 416; return default(bool);
        }
        /// <summary>
        /// Duplicate check: List&lt;string&gt;.Contains uses ordinal, case-sensitive string
        /// equality. state is 109 when item is already in result and 107 when it is not; the list
        /// itself is not modified here. A null result list throws NullReferenceException.
        /// </summary>
        private static List<string> getAbbreviatedMonthNamesgetIetfLanguageTag(ref int state, ref int nextState, ref int exitState, Exception exception, ref List<string> result, ref object boxed, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string item, ref Exception error, string path, CodeIDECSharpComponent self)
        {
            state = 107 + (result.Contains(item) ? 1 : 0) * 2; return default(List<string>);
        }
        /// <summary>
        /// Advances the output counter and tests it against outputs.Count. counter is incremented
        /// before the comparison.
        /// </summary>
        private static void TraceOperationEndResolveRef(ref int state, ref int nextState, ref int exitState, Exception exception, ref string text, ref Exception error, ref object boxed, ref bool flag, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputs, ref string name, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator paramEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType currentParam, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType param, ref string paramName, ref int paramIndex, ref string nickName, ref string description, ref string typeName, ref string typeHint, ref string accessText, ref string defaultValue, ref int counter, ref GH_ParamAccess access, ref string label, ref int index, ref string code, ref int lineCount, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int partIndex, ref string part, ref string prefix, ref string suffix, ref string line, ref (int, int) position, ref string header, ref string footer, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string trimmedLine, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string value, ref Exception innerError, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticsResult, ref ScriptState<object> scriptResult, ref MethodInfo mi, ref Exception proxyAssembly, CodeIDECSharpComponent self)
        {
            int next = counter + 1; counter = next;
            // With 3 outputs and counter 2 on entry, counter becomes 3, 3 < 3 is false, and state
            // is 326. With counter 1 on entry, it becomes 2 and state is 326 - 7 = 319.
            state = 326 + (counter < outputs.Count ? 1 : 0) * -7;
        }
        /// <summary>
        /// classEnumerator is a List&lt;T&gt;.Enumerator struct passed by ref, so MoveNext advances
        /// the caller's own copy. Passing it by value would restart progress on every step. state
        /// is 120 when another class declaration is available and 133 at the end of the list.
        /// </summary>
        private static bool ApplicationsMayLeakOnAbort(ref int state, ref int nextState, ref int exitState, Exception exception, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool isValid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol candidateBase, ref bool matches, ref Exception error, ref string message, string code)
        {
            state = 133 + (classEnumerator.MoveNext() ? 1 : 0) * -13; return default(bool);
        }
        /// <summary>
        /// Disposes pairEnumerator and sets nextState to 4, returning null. A null pairEnumerator
        /// throws NullReferenceException, so this step assumes the enumerator was created earlier.
        /// </summary>
        private static List<string> HandleProcessCorruptedStateExceptionsAttributegetOptionalCalendars(ref int state, ref int nextState, ref int exitState, Exception exception, ref List<string> result, ref object boxed, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string item, ref Exception error, string path, CodeIDECSharpComponent self)
        {
            pairEnumerator.Dispose();
            nextState = 4;
            return default(List<string>);
        }
        /// <summary>
        /// Takes the same shared locals as the other line-scanning steps but changes none of them.
        /// </summary>
        private static bool setLengthgetPublicOnly(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception exception,
            ref string text,
            ref object boxed,
            ref HashSet<string> seen,
            ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize tokenizerState,
            ref IEnumerator<string> lineEnumerator,
            ref string current,
            ref string trimmed,
            ref bool found,
            CodeIDECSharpComponent self)
        {
            // The only effect is nextState = 4; the returned false does not depend on found.
            nextState = 4;
            return default(bool);
        }
        /// <summary>
        /// Same loop test as WaitingToRunIsNestedPrivate with different targets: state is 265 while
        /// partIndex &lt; parts.Length and 271 once all parts have been visited.
        /// </summary>
        private static string SafeSubWindowsManifestResourceInfo(ref int state, ref int nextState, ref int exitState, Exception exception, ref CodeIDECSharpComponent.getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid context, ref object boxed, ref string text, ref HashSet<string> seen, ref List<string> items, ref List<string>.Enumerator itemEnumerator, ref List<string> firstList, ref List<string> secondList, ref string[] parts, ref int partIndex, ref string part, ref string trimmedPart, ref List<string>.Enumerator otherEnumerator, ref string current, ref List<string> thirdList, ref List<string> fourthList, ref string first, ref string second, ref string third, ref List<string> result, string input)
        {
            state = 271 + (partIndex < parts.Length ? 1 : 0) * -6;
            return default(string);
        }
        /// <summary>
        /// Copies value into arguments[index] unchanged and jumps to step 212. That is the same
        /// step GetLocalVarSigHelperInspectable goes to, so the two differ only in whether the
        /// value is converted first.
        /// </summary>
        private static void ReplaceStringMacrosSoapNonNegativeInteger(ref int state, ref int nextState, ref int exitState, Exception exception, ref object boxed, ref object[] inputValues, ref object[] arguments, ref int count, ref int index, ref object value, ref Type valueType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo getter, ref object target, ref Type listType, ref object list, ref MethodInfo addMethod, ref object[] addArguments, ref object[] outputValues, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> parameters, ref int parameterIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent self, IGH_DataAccess dataAccess)
        {
            arguments[index] = value; state = 212; return;
        }
        /// <summary>
        /// Passes text to the component's setActorgetInArgCount method, then sets nextState to 3
        /// and exitState to 428. text must already hold the value prepared by earlier steps.
        /// </summary>
        private static void AuthenticationInstantCyan(ref int state, ref int nextState, ref int exitState, Exception exception, ref object boxed, ref string input, ref string path, ref string text, ref string other, ref Exception error, CodeIDECSharpComponent self)
        {
            self.setActorgetInArgCount(text); nextState = 3; exitState = 428; return;
        }
        /// <summary>
        /// Does not read any of its string arguments. It only sets nextState to 4 and exitState to
        /// 443.
        /// </summary>
        private static void grfFlagsDefaultNameClaimType(ref int state, ref int nextState, ref int exitState, Exception exception, ref object boxed, ref string first, ref string second, ref string third, ref string fourth, ref string fifth, ref string[] parts, ref string sixth, ref string seventh, ref string eighth, ref Exception error, CodeIDECSharpComponent self)
        {
            nextState = 4;
            exitState = 443; return;
        }
        /// <summary>
        /// Branches on whether IsSystemAclCanonicalTrace has any entries. With Count &gt; 0 the
        /// term is (1 - 1) * -1 * 2 = 0, giving state 45. With Count 0 it is (0 - 1) * -1 * 2 = 2,
        /// giving state 47. A null collection throws NullReferenceException.
        /// </summary>
        private static void APPXFLAGSAPICHECKEventChannel(ref int state, ref int nextState, ref int exitState, ref object boxed, CodeIDECSharpComponent self)
        {
            state = 45 + ((self.IsSystemAclCanonicalTrace.Count > 0 ? 1 : 0) + -1) * -1 * 2;
        }
    }
}
