/*
 * Holds static step functions for the C# script component, each of which receives the full working
 * set of one routine (enumerators, builders, lists and the component itself) by reference. Each
 * step does one small piece of work and records what comes next, either in state or, when leaving,
 * in exitKind and resumeState. Branching steps derive the next state arithmetically from a single
 * boolean test, so one condition picks between two state numbers. Steps that share a parameter
 * list operate on the same routine's variables: one set handles key/value enumerators and an
 * XDocument, another Roslyn class and base-type symbols, another Grasshopper input and output
 * arrays, and another script options, a Compilation and its diagnostics. A few steps act directly,
 * such as copying the clipping box, serialising through the base class or putting the script text
 * on the clipboard.
 */
#pragma warning disable CS1701
#pragma warning disable CS1702
#pragma warning disable CS0162

using Grasshopper;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Rhino.Runtime;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using StreamReader = System.IO.StreamReader;
using StreamWriter = System.IO.StreamWriter;
using GhostWriter.Properties;

using static GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData;

namespace GhostWriter
{
    /// <summary>
    /// Component that enables full script editing on a Rhino GH component.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Leaves results and every other working value as they are and only records a departure,
        /// with exitKind 6 and resumeState 110. The return value is default, so null, which means
        /// any list gathered so far stays in the results reference and is not passed back through
        /// the return.
        /// </summary>
        private static List<string> TraceLoggingEventTypesSerializationName(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> results, ref object lockObject, ref CancellationToken cancelToken, ref XDocument xmlData, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref DefaultInterpolatedStringHandler message, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string resolved, ref Exception caught, string path, CodeIDECSharpComponent component)
        {
          exitKind = 6;
          resumeState = 110;

          return default;
        }

        /// <summary>
        /// Sets the next state to 98 and changes nothing else. As with the other steps in this
        /// parameter set, the returned list is null and carries no data.
        /// </summary>
        private static List<string> GetTargetTypeAssemblyAttributesGoHere(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> results, ref object lockObject, ref CancellationToken cancelToken, ref XDocument xmlData, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref DefaultInterpolatedStringHandler message, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string resolved, ref Exception caught, string path, CodeIDECSharpComponent component)
        {
          state = 98;

          return default;
        }
        
        private static void RemotingConfigInfogetCompletedTask(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object result, ref object[] inputs, ref object[] outputs, ref int inputIndex, ref int outputIndex, ref object inputValue, ref Type inputType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref MethodInfo getter, ref object output, ref Type outputType, ref object outputValue, ref MethodInfo setter, ref object[] setterArgs, ref object[] callArgs, ref List<CerHashtableSetError> parameters, ref int paramIndex, ref int paramCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception caught, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
          // Picks between two adjacent states from the component's ShortInlineVarSpecificCultures
          // text. Null or empty gives 1 * 1 + 178 = 179, and any other text gives 178. A string of
          // only spaces counts as non-empty, because IsNullOrEmpty does not trim.
          state = (string.IsNullOrEmpty(component.ShortInlineVarSpecificCultures)?1:0)* 1 + 178;
        }

        private static string bodyWithStateAndLocalISponsor(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref CodeIDECSharpComponent.TargetSiteUnknownWrapper closure, ref object lockObject, ref string result, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> body, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> members, ref List<string> collected, ref string line, ref string typeName, ref string fieldName, ref List<string> output, string source)
        {
          // Releases the line enumerator before leaving with exit kind 4, so it must not be
          // advanced again after this step.
          lineEnumerator.Dispose();
          exitKind = 4;

          return default;
        }
        
        private static void DateTimeNativeConfigurationBytesValue(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object lockObject, ref string settingsPath, ref string name, ref string value, ref string previous, ref XmlDocument document, ref XmlNode root, ref string xml, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode valueNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement newElement, ref XmlElement valueElement, ref string text, ref Exception caught, CodeIDECSharpComponent component)
        {
          // Compares the value node's inner text with name using ordinal rules that ignore case,
          // so "Abc" and "ABC" match but culture-specific equivalents do not. A match gives 0 * 1
          // + 465 = 465 and a mismatch gives 466. valueNode has to be non-null here, or reading
          // InnerText throws a NullReferenceException.
          state = ((string.Equals(valueNode.InnerText, name, StringComparison.OrdinalIgnoreCase))?0:1)* 1 + 465;
        }

        /// <summary>
        /// Reports false whatever type and property it is given. this_handler and state are left
        /// untouched, and only exitKind is set, to 0.
        /// </summary>
        private static bool CaseInsensitivegetGlobalResourceContextBestFitCultureInfo(ref int state, ref int exitKind, ref int resumeState, ref MethodInfo this_handler, Type type, string property)
        {
          bool reflect = false;
          
          exitKind = 0;
          return reflect;
        }
        private static void TemplatesCO(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object result, ref object[] inputs, ref object[] outputs, ref int inputIndex, ref int outputIndex, ref object inputValue, ref Type inputType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref MethodInfo getter, ref object output, ref Type outputType, ref object outputValue, ref MethodInfo setter, ref object[] setterArgs, ref object[] callArgs, ref List<CerHashtableSetError> parameters, ref int paramIndex, ref int paramCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception caught, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
          // The subtract-and-negate turns the tree test into its opposite. For tree access (1 - 1)
          // * -1 = 0 gives state 205, and for item or list access (0 - 1) * -1 = 1 gives 206.
          state = ((((access == GH_ParamAccess.tree)?1:0) - 1) * -1) * 1 + 205;
        }

        private static List<string> getRevisionTags(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> results, ref object lockObject, ref CancellationToken cancelToken, ref XDocument xmlData, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref DefaultInterpolatedStringHandler message, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string resolved, ref Exception caught, string path, CodeIDECSharpComponent component)
        {
          // Searches results for key with a linear Contains that uses ordinal string equality.
          // Present gives 103 and absent gives 102. A null key looks for a null entry instead of
          // throwing.
          state = ((results.Contains(key))?1:0)* 1 + 102;

          return default;
        }

        private static bool setOffsetHighgetTwoDigitYearMax(ref int state, ref int exitKind, ref int resumeState, ref CodeIDEScriptBase codeIDE, ref BoundingBox clipBox, CodeIDECSharpComponent component)
        {
          // Copies the script object's current ClippingBox into the caller's clipBox and always
          // reports true. codeIDE has to be non-null, because the property is read without a
          // check.
          clipBox = codeIDE.ClippingBox;
          bool reflect = true;
          
          exitKind = 0;

          return reflect;
        }
        /// <summary>
        /// Like the other handler-lookup step with the same signature, it returns false for any
        /// input and leaves this_handler unset.
        /// </summary>
        private static bool AddNonscalarprocessorCount(ref int state, ref int exitKind, ref int resumeState, ref MethodInfo this_handler, Type type, string property)
        {
          bool reflect = false;
          
          exitKind = 0;

          return reflect;
        }
        private static void keyContainerID(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object lockObject, ref string path, ref string name, ref string code, ref string backup, ref Exception caught, CodeIDECSharpComponent component)
        {
          
          // Passes the code text to the component before the exit is recorded. If that call
          // throws, exitKind and resumeState keep their previous values, because they are assigned
          // only afterwards.
          component.TypeFormatGetIntArray(code);
          
          // Exit kind 4 with resumeState 436 is recorded only once the call above has returned
          // normally.
          exitKind = 4;
          resumeState = 436;
        }

        /// <summary>
        /// A static method cannot use base, so the write is routed through the instance helper
        /// below.
        /// </summary>
        private static bool ReflectionTypeLoadExceptionCountedUtfJson(ref int state, ref int exitKind, ref int resumeState, ref object writeable, CodeIDECSharpComponent component, GH_IWriter writer)
        {
          bool reflect;
          
          // The helper makes the serialisation go through CodeIDEBaseComponent.Write, and that
          // result is returned unchanged.
          reflect = component.WriteThroughBase(writer);
          exitKind = 0;

          return reflect;
        }
        /// <summary>
        /// Exists because only an instance member can use base. Through it, the
        /// CodeIDEBaseComponent implementation of Write runs even if this class declares its own
        /// override.
        /// </summary>
        private bool WriteThroughBase(GH_IWriter writer)
        {
          return base.Write(writer);
        }
        private static List<string> NotInitializedLIBFLAGFCONTROL(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> results, ref object lockObject, ref CancellationToken cancelToken, ref XDocument xmlData, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref DefaultInterpolatedStringHandler message, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string resolved, ref Exception caught, string path, CodeIDECSharpComponent component)
        {
          // The cast to object makes the null test a plain reference comparison. A non-null key
          // gives 0 * 5 + 99 = 99, and a null key gives 1 * 5 + 99 = 104, five states further on.
          state = (((object)key != null)?0:1) * 5 + 99;

          return default;
        }

        private static bool IsContextfulCultureData(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object lockObject, ref CancellationToken cancelToken, ref SyntaxTree codeTree, ref SyntaxNode syntaxRoot, ref MetadataReferenceProperties asmReference, ref SemanticModel semanticMemo, ref INamedTypeSymbol this_sym, ref bool found, ref bool hasMethod, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classNode, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseSymbol, ref bool isMatch, ref Exception caught, ref string accessFilter, string code)
        {
          // Moves one level up the inheritance chain on each call. Roslyn reports a null BaseType
          // for System.Object and for interfaces, so the walk ends there. baseSymbol has to be
          // non-null on entry.
          INamedTypeSymbol tBase = (baseSymbol).BaseType;
          baseSymbol = tBase;

          // While a further base type exists, the state is 1 * -5 + 134 = 129. Once the chain is
          // exhausted and baseSymbol is null, the state is 134.
          state = (((object)baseSymbol != null)?1:0)* -5 + 134;

          return default;
        }
        private static void getDeploymentDatagetEventChannelType(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string path, ref Exception loadError, ref object info, ref bool hasErrors, ref List<CerHashtableSetError> inputParams, ref List<CerHashtableSetError> outputParams, ref string header, ref List<CerHashtableSetError>.Enumerator paramEnumerator, ref CerHashtableSetError param, ref CerHashtableSetError currentParam, ref DefaultInterpolatedStringHandler builder, ref string text, ref int length, ref string requestedPath, ref string safePath, ref string typeName, ref string varName, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string declaration, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string accessor, ref int index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string assignment, ref int outputIndex, ref DefaultInterpolatedStringHandler builder10, ref string outputLine, ref int lineIndex, ref List<string> lines, ref List<string> bodyLines, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref string usingLine, ref string body, ref ValueTuple<int, int> span, ref DefaultInterpolatedStringHandler builder11, ref string source, ref string wrapped, ref XDocument xmlData, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancelToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception caught, CodeIDECSharpComponent component)
        {
          package = packageEnumerator.Current;
            // Derives a path from the two items of the current package tuple. A null result is not
            // treated as an error here but is routed by the branch below.
            packagePath = LoaderOptimizationDirectoryString.EnumNameSaturday((package.Item1), (package.Item2));

            // A resolved path gives 0 * 2 + 371 = 371, and a null path gives 373, so the two cases
            // take separate states.
            state = ((packagePath != null)?0:1)* 2 + 371;
        }

        private static List<CerHashtableSetError> removeTracingStatusChangedApplicationManifestBytes(ref int state, ref int exitKind, ref int resumeState, ref List<CerHashtableSetError> data, ref string path, ref string[] keywords, ref object writeable, ref CancellationToken cancelToken, ref SyntaxTree codeTree, ref SyntaxNode syntaxRoot, ref MetadataReferenceProperties asmReference, ref SemanticModel semanticMemo, ref MethodDeclarationSyntax memberNode, ref Dictionary<string, string> aliasByFullName, ref string typeAlias, ref XDocument xmlData, ref SeparatedSyntaxList<ParameterSyntax> methodParams, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator paramEnumerator, ref ParameterSyntax n, ref SyntaxToken identifier, ref string paramId, ref ITypeSymbol paramType, ref GH_ParamAccess paramAccess, ref INamedTypeSymbol namedTypeSymbol, ref ImmutableArray<ITypeSymbol> genericTypes, ref bool isListButNull, ref string paramVar, ref bool foundListButNull, ref bool isInit, CodeIDECSharpComponent component)
        {
          // While another parameter syntax node exists, 1 * -13 + 172 = 159. When the list is
          // exhausted the state is 172, and after that MoveNext keeps returning false.
          state = ((paramEnumerator.MoveNext())?1:0)* -13 + 172;

          return default;
        }
        private static string PrepareConstrainedRegionsNoOPgetCustomAttributeType(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref CodeIDECSharpComponent.TargetSiteUnknownWrapper closure, ref object lockObject, ref string result, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> body, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> members, ref List<string> collected, ref string line, ref string typeName, ref string fieldName, ref List<string> output, string source)
        {
          // Records exit kind 3 with resumeState 272 and leaves all other working values
          // unchanged. The string result is null.
          exitKind = 3;
          resumeState = 272;

          return default;
        }
        private static bool IEnumerableWindowsOnlyCultures(ref int state, ref int exitKind, ref int resumeState, ref CodeIDEScriptBase codeIDE, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
          // Branches on the component's PathSeparatorReleaseReaderLock flag: true gives 226 and
          // false gives 225. The returned bool is default, so false.
          state = ((component.PathSeparatorReleaseReaderLock)?1:0) * 1 + 225;
          return default;
        }
        private static bool FDefaultCollelemEVENTFILTERDESCRIPTOR(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object lockObject, ref CancellationToken cancelToken, ref SyntaxTree codeTree, ref SyntaxNode syntaxRoot, ref MetadataReferenceProperties asmReference, ref SemanticModel semanticMemo, ref INamedTypeSymbol this_sym, ref bool found, ref bool hasMethod, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classNode, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseSymbol, ref bool isMatch, ref Exception caught, ref string accessFilter, string code)
        {
          // Records exit kind 6 with resumeState 142. The returned bool is false, so any real
          // match result has to be read from found, hasMethod or isMatch.
          exitKind = 6;
          resumeState = 142;
          
          return default;
        }
        private static string SandboxInteropgetNewLine(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref CodeIDECSharpComponent.TargetSiteUnknownWrapper closure, ref object lockObject, ref string result, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> body, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> members, ref List<string> collected, ref string line, ref string typeName, ref string fieldName, ref List<string> output, string source)
        {
          // Advances over the collected lines. If another line exists, 1 * -16 + 270 = 254, and
          // once the list is exhausted the state is 270.
          state = ((lineEnumerator.MoveNext())?1:0)* -16 + 270;

          return default;
        }
        private static void HashDefinitionFromId(ref int state, ref int exitKind, ref int resumeState, CodeIDECSharpComponent component)
        {
          // Clipboard.SetText throws ArgumentNullException for null or empty text and needs an STA
          // thread, so an empty script raises an error instead of clearing the clipboard.
          Clipboard.SetText(component.ScriptCode);
          exitKind = 0;
        }

        private static string TaskWaitBehaviorUnpack(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref CodeIDECSharpComponent.TargetSiteUnknownWrapper closure, ref object lockObject, ref string result, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> body, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> members, ref List<string> collected, ref string line, ref string typeName, ref string fieldName, ref List<string> output, string source)
        {
          // Appends the current line before the index moves, so lines keep the order of parts.
          collected.Add(line);

          int nextIndex = partIndex + 1;
          partIndex = nextIndex;

          // With parts.Length 3, moving from index 1 to 2 gives 1 * -6 + 279 = 273, which
          // continues the loop. Moving from 2 to 3 fails the test and gives 279.
          state = (nextIndex < parts.Length?1:0)* -6 + 279;

          return default;
        }
        private static void CallingConventionsTimeSpan(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string path, ref Exception loadError, ref object info, ref bool hasErrors, ref List<CerHashtableSetError> inputParams, ref List<CerHashtableSetError> outputParams, ref string header, ref List<CerHashtableSetError>.Enumerator paramEnumerator, ref CerHashtableSetError param, ref CerHashtableSetError currentParam, ref DefaultInterpolatedStringHandler builder, ref string text, ref int length, ref string requestedPath, ref string safePath, ref string typeName, ref string varName, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string declaration, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string accessor, ref int index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string assignment, ref int outputIndex, ref DefaultInterpolatedStringHandler builder10, ref string outputLine, ref int lineIndex, ref List<string> lines, ref List<string> bodyLines, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref string usingLine, ref string body, ref ValueTuple<int, int> span, ref DefaultInterpolatedStringHandler builder11, ref string source, ref string wrapped, ref XDocument xmlData, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancelToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception caught, CodeIDECSharpComponent component)
        {
          // Another parameter in the list gives 1 * -2 + 305 = 303, and the end of the list gives
          // 305.
          state = ((paramEnumerator.MoveNext())?1:0)* -2 + 305;
        }

        private static void RegisteredChannelsEncoding(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object result, ref object[] inputs, ref object[] outputs, ref int inputIndex, ref int outputIndex, ref object inputValue, ref Type inputType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref MethodInfo getter, ref object output, ref Type outputType, ref object outputValue, ref MethodInfo setter, ref object[] setterArgs, ref object[] callArgs, ref List<CerHashtableSetError> parameters, ref int paramIndex, ref int paramCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception caught, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
          // Same negation pattern as the tree test: list access gives state 203, and item or tree
          // access gives 204.
          state = ((((access == GH_ParamAccess.list)?1:0) - 1) * -1) * 1 + 203;
        }

        private static void GetTypesReleaseReaderLock(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string path, ref Exception loadError, ref object info, ref bool hasErrors, ref List<CerHashtableSetError> inputParams, ref List<CerHashtableSetError> outputParams, ref string header, ref List<CerHashtableSetError>.Enumerator paramEnumerator, ref CerHashtableSetError param, ref CerHashtableSetError currentParam, ref DefaultInterpolatedStringHandler builder, ref string text, ref int length, ref string requestedPath, ref string safePath, ref string typeName, ref string varName, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string declaration, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string accessor, ref int index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string assignment, ref int outputIndex, ref DefaultInterpolatedStringHandler builder10, ref string outputLine, ref int lineIndex, ref List<string> lines, ref List<string> bodyLines, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref string usingLine, ref string body, ref ValueTuple<int, int> span, ref DefaultInterpolatedStringHandler builder11, ref string source, ref string wrapped, ref XDocument xmlData, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancelToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception caught, CodeIDECSharpComponent component)
        {
          // An empty array produces an empty string. info holds that same array, so text, info and
          // length all describe zero characters and length stays equal to text.Length.
          char[] emptyChars = new char[0];
            info = emptyChars;
            text = new string(emptyChars);

            length = 0;
            // The next state is fixed and does not depend on any input.
            state = 325;
        }

        private static List<string> WaitAnysetNumberFormat(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> results, ref object lockObject, ref CancellationToken cancelToken, ref XDocument xmlData, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> keyVar, ref string key, ref string value, ref DefaultInterpolatedStringHandler message, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string resolved, ref Exception caught, string path, CodeIDECSharpComponent component)
        {

          // Stores the pair's Value, not its key, and does not check for duplicates, so repeated
          // values appear more than once.
          results.Add(keyVar.Value);
          state = 105;

          return default;
        }

        private static bool EventWaitHandleIAssemblyReferenceEntry(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string path, ref string keyID, ref string value, ref bool includes, ref string text, ref object info, CodeIDECSharpComponent component, string key)
        {
          // Returns the includes flag exactly as it came in. key, path, text and info play no part
          // in the result.
          bool reflect = includes;

          exitKind = 0;
          return reflect;
        }

        /// <summary>
        /// Returns null for any diagnostics sequence, including an empty one. diagList, message and
        /// builder are left untouched.
        /// </summary>
        private static string setDisallowApplicationBaseProbinggetOrder(ref int state, ref int exitKind, ref int resumeState, ref List<Diagnostic> diagList, ref object info, ref string message, ref DefaultInterpolatedStringHandler builder, IEnumerable<Diagnostic> diagnosticsAll)
        {
          exitKind = 0;

          return null;
        }
        private static bool RuntimeCompatibilityAttributeInheritOnly(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object lockObject, ref CancellationToken cancelToken, ref SyntaxTree codeTree, ref SyntaxNode syntaxRoot, ref MetadataReferenceProperties asmReference, ref SemanticModel semanticMemo, ref INamedTypeSymbol this_sym, ref bool found, ref bool hasMethod, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classNode, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseSymbol, ref bool isMatch, ref Exception caught, ref string accessFilter, string code)
        {
          // ??= stores the predicate delegate in a static field on first use and reuses it
          // afterwards. Any stops at the first method that matches, and a class with no method
          // declarations yields false.
          bool containsMethodR_ = classNode.Members.OfType<MethodDeclarationSyntax>().Any(CodeIDECSharpComponent.FTrustManagerContext.DefaultDependencyAttributeEventTooBig ??= CodeIDECSharpComponent.FTrustManagerContext.GetCompressedStackSTORECATEGORYSUBCATEGORY.SHAEnvironmentVariableTarget);
          hasMethod = containsMethodR_;

          // A matching method gives 1 * 1 + 139 = 140, and none gives 139.
          state = (hasMethod?1:0)* 1 + 139;
          return default;
        }
        private static void PoprefpopigetDeclaredConstructors(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string path, ref object info, ref string keyID, ref string value, ref CancellationToken cancelToken, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string text, ref string resolved, ref string target, ref DefaultInterpolatedStringHandler itKey, CodeIDECSharpComponent component)
        {
          // If another key/value pair exists, 1 * -19 + 77 = 58, and once the enumerator is
          // exhausted the state is 77.
          state = ((pairEnumerator.MoveNext())?1:0)* -19 + 77;
        }

        private static string GetRuntimeResourceStringLeaseSink(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref CodeIDECSharpComponent.TargetSiteUnknownWrapper closure, ref object lockObject, ref string result, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> body, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> members, ref List<string> collected, ref string line, ref string typeName, ref string fieldName, ref List<string> output, string source)
        {
          // Moves unconditionally to state 282. The returned string is null, and no working value
          // is touched.
          state = 282;

          return default;
        }
    }
}
