/*
 * Each static method here is one step of a step-driven routine: it reads and writes the caller's
 * locals through ref parameters, does one small action, and picks the next step by writing a
 * number into state, or ends a stretch by setting returnState and exitState. Branches are chosen
 * with arithmetic on a 0 or 1 flag rather than if/else, so each step maps a condition onto one of
 * two fixed state numbers. The steps cover reading a script method's parameters through a Roslyn
 * semantic model, checking names against a used list, loading values from an XML file, finding a
 * preview method by reflection, reading and clearing the stored script code, and walking
 * enumerators over entries and XML nodes. Shared data lives only in the ref locals and the
 * component's members, so a caller must pass the same variables to every step of one run and must
 * move an enumerator before reading its Current.
 */
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using Grasshopper.Kernel;
using GH_IO.Serialization;

namespace GhostWriter
{
    /// <summary>
    /// Sealed Grasshopper component built on CodeIDEBaseComponent; every shown member is a static
    /// step taking the component as an argument, except ReadThroughBase, which is an instance
    /// method.
    /// </summary>
    public sealed class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Takes the parameter the enumerator is on, records its identifier text and declared type,
        /// sets access to item, and picks state 168 when the type is a named type and 169
        /// otherwise; the returned list is null and carries no data, so the caller goes by state
        /// only.
        /// </summary>
        static List<ParamInfo> ReadNextParameter(ref int state, ref int returnState, ref int exitState, ref List<ParamInfo> paramInfos, ref string baseType, ref string[] usedNamespaces, ref object symbols, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> typeMap, ref string selectedParameterName, ref XDocument doc, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax nextParam, ref SyntaxToken paramName, ref string name, ref ITypeSymbol paramType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isTree, ref bool isOptional, CodeIDECSharpComponent component)
        {
            // Current is only meaningful after a MoveNext call on parameterEnumerator returned
            // true.
            ParameterSyntax currentParam = parameterEnumerator.Current;
            nextParam = currentParam;
            SyntaxToken identifier = nextParam.Identifier;
            paramName = identifier;
            // Text is the token's source spelling, so a verbatim identifier such as @class keeps
            // its '@' here, unlike ValueText.
            string text = paramName.Text;
            name = text;
            // The token is reset to default before the semantic lookup, so this lookup cannot be
            // cancelled.
            cancellationToken = default;
            // For a parameter declared as List<Curve> crvs, this yields the List<Curve> type
            // symbol; the model has to come from the tree that contains nextParam.
            ITypeSymbol declaredType = model.GetDeclaredSymbol(nextParam, cancellationToken).Type;
            paramType = declaredType;
            // Access starts at item; this step does not change it further, whatever the type turns
            // out to be.
            GH_ParamAccess itemAccess = GH_ParamAccess.item;
            access = itemAccess;
            // Array types and type parameters are not INamedTypeSymbol, so for int[] or T the cast
            // gives null and the flow goes to 169.
            INamedTypeSymbol named = paramType as INamedTypeSymbol;
            namedType = named;
            if (namedType != null)
            {
                state = 168;
            }
            else
            {
                state = 169;
            }
            // Null is returned on both branches; the list result is not produced by this step.
            List<ParamInfo> result = default;
            return result;
        }

        /// <summary>
        /// Tests whether the current parameter name already appears in usedNames and branches on
        /// it; usedNames must not be null.
        /// </summary>
        static void CheckNameUsed(ref int state, ref int returnState, ref int exitState, Exception error, ref string errorText, ref Exception caughtException, ref object lockObject, ref bool hasErrors, ref List<ParamInfo> paramInfos, ref List<ParamInfo> previousParamInfos, ref string paramTypeText, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo paramInfo, ref ParamInfo nextParamInfo, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int paramIndex, ref string paramName, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text5, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text6, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text7, ref int count2, ref DefaultInterpolatedStringHandler handler10, ref string text8, ref int count3, ref List<string> usedNames, ref List<string> lines, ref string[] lineArray, ref int lineIndex, ref string line, ref string name, ref string text9, ref string text10, ref (int Start, int End) range, ref DefaultInterpolatedStringHandler handler11, ref string key, ref string filePath, ref XDocument document, ref IEnumerator<string> valueEnumerator, ref string value, ref string text11, ref IEnumerator<(string Key, string Value)> pairEnumerator, ref (string Key, string Value) pair, ref string text12, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string outputText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // List<string>.Contains uses ordinal, case-sensitive equality, so "Pts" and "pts"
            // count as different names.
            int isUsed = usedNames.Contains(name) ? 1 : 0;
            // New name gives 357; a name already in the list gives 358.
            state = isUsed + 357;
        }

        /// <summary>
        /// Does not touch state; it ends this stretch by setting returnState 4 and exitState 431.
        /// Like every bool step shown here, it returns false.
        /// </summary>
        static bool EndCollectStep(ref int state, ref int returnState, ref int exitState, Exception error, ref string element, ref object lockObject, ref HashSet<string> names, ref GhostWriter.AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback source, ref IEnumerator<string> nameEnumerator, ref string currentName, ref string displayed, ref bool found, CodeIDECSharpComponent component)
        {
            returnState = 4;
            exitState = 431;
            return false;
        }

        /// <summary>
        /// Only clears returnState to 0; state, exitState and all other locals keep their values.
        /// </summary>
        static void ResetReturnState(ref int state, ref int returnState, ref int exitState, Exception error, ref string errorText, ref Exception caughtException, ref object lockObject, ref bool hasErrors, ref List<ParamInfo> paramInfos, ref List<ParamInfo> previousParamInfos, ref string paramTypeText, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo paramInfo, ref ParamInfo nextParamInfo, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int paramIndex, ref string paramName, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text5, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text6, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text7, ref int count2, ref DefaultInterpolatedStringHandler handler10, ref string text8, ref int count3, ref List<string> usedNames, ref List<string> lines, ref string[] lineArray, ref int lineIndex, ref string line, ref string name, ref string text9, ref string text10, ref (int Start, int End) range, ref DefaultInterpolatedStringHandler handler11, ref string key, ref string filePath, ref XDocument document, ref IEnumerator<string> valueEnumerator, ref string value, ref string text11, ref IEnumerator<(string Key, string Value)> pairEnumerator, ref (string Key, string Value) pair, ref string text12, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string outputText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            returnState = 0;
        }

        /// <summary>
        /// Calls the reflected method on the compilation with no arguments and casts what it
        /// returns to a diagnostics sequence, then sets returnState 0.
        /// </summary>
        static IEnumerable<Diagnostic> InvokeDiagnosticsMethod(ref int state, ref int returnState, ref int exitState, ref Type compilationType, ref object result, ref MethodInfo diagnosticsMethod, ref MethodInfo otherMethod, Compilation compilation)
        {
            // Invoke wraps any exception thrown inside the method in TargetInvocationException; a
            // non-null result of another type makes the cast throw InvalidCastException, while
            // null passes through as null.
            IEnumerable<Diagnostic> diagnostics = (IEnumerable<Diagnostic>)diagnosticsMethod.Invoke(compilation, null);
            returnState = 0;
            return diagnostics;
        }

        /// <summary>
        /// Loop test over paramInfos by index: it picks 208 while an entry remains and 216 once
        /// index reaches the count.
        /// </summary>
        static void CheckParamIndex(ref int state, ref int returnState, ref int exitState, Exception error, ref object lockObject, ref object[] arguments, ref object[] values, ref int maxParameterSize, ref int valueIndex, ref object instance, ref Type objectType, ref object data, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo setMethod, ref object target, ref Type targetType, ref object targetData, ref MethodInfo runMethod, ref object[] runArguments, ref object[] outputs, ref List<ParamInfo> paramInfos, ref int index, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception runError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int hasMore = index < paramInfos.Count ? 1 : 0;
            // With three entries, index 2 gives 1 * -8 + 216 = 208, and index 3 gives 0 * -8 + 216
            // = 216.
            state = hasMore * -8 + 216;
        }

        /// <summary>
        /// Records the file location of the assembly that defines GH_IO.GH_ISerializable, then
        /// moves to 77.
        /// </summary>
        static void ReadSerializationAssemblyPath(ref int state, ref int returnState, ref int exitState, Exception error, ref string outputText, ref object lockObject, ref string code, ref string text, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string assemblyPath, ref string value, ref string reference, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            // Assembly.Location is an empty string for an assembly loaded from a byte array rather
            // than from a file.
            string location = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            assemblyPath = location;
            state = 77;
        }

        /// <summary>
        /// Reads the whole file at filePath, parses it as XML, passes the document to a helper,
        /// then keeps an enumerator over the values the helper returns for key, and moves on to
        /// 364.
        /// </summary>
        static void LoadDocumentValues(ref int state, ref int returnState, ref int exitState, Exception error, ref string errorText, ref Exception caughtException, ref object lockObject, ref bool hasErrors, ref List<ParamInfo> paramInfos, ref List<ParamInfo> previousParamInfos, ref string paramTypeText, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo paramInfo, ref ParamInfo nextParamInfo, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int paramIndex, ref string paramName, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text5, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text6, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text7, ref int count2, ref DefaultInterpolatedStringHandler handler10, ref string text8, ref int count3, ref List<string> usedNames, ref List<string> lines, ref string[] lineArray, ref int lineIndex, ref string line, ref string name, ref string text9, ref string text10, ref (int Start, int End) range, ref DefaultInterpolatedStringHandler handler11, ref string key, ref string filePath, ref XDocument document, ref IEnumerator<string> valueEnumerator, ref string value, ref string text11, ref IEnumerator<(string Key, string Value)> pairEnumerator, ref (string Key, string Value) pair, ref string text12, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string outputText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // File.ReadAllText throws if the file is missing or unreadable, and XDocument.Parse
            // throws XmlException on malformed XML; neither exception is caught in this step.
            XDocument loaded = XDocument.Parse(File.ReadAllText(filePath));
            document = loaded;
            GhostWriter.src.InitializationFlagsFullTrustAssemblies.getMinimumLevelToOADate.GetDaysInMonthGetRandomizedEqualityComparer(document);
            // The enumerator is kept in valueEnumerator so that later steps can walk it one value
            // at a time; the document must be parsed before this call.
            IEnumerator<string> values = GhostWriter.src.InitializationFlagsFullTrustAssemblies.getMinimumLevelToOADate.getWindowMSIL(document, key, true).Values.GetEnumerator();
            valueEnumerator = values;
            state = 364;
        }

        /// <summary>
        /// Looks up a public instance method named methodName that takes a single IGH_PreviewArgs
        /// argument; a method with that name but another argument list is not matched.
        /// </summary>
        static bool FindPreviewMethod(ref int state, ref int returnState, ref int exitState, ref MethodInfo previewMethod, Type targetType, string methodName)
        {
            MethodInfo found = targetType.GetMethod(methodName,
                BindingFlags.Public | BindingFlags.Instance, null,
                new Type[] { typeof(IGH_PreviewArgs) }, null);
            previewMethod = found;
            // A found method leads to 239, a missing one to 241; previewMethod is also set to null
            // in the missing case.
            state = 239 + (previewMethod != null ? 0 : 2);
            return false;
        }

        /// <summary>
        /// Calls a component method with the code, clears three component members including
        /// ScriptCode, then runs the base class Read and stores its result.
        /// </summary>
        static bool ResetAndReadBase(ref int state, ref int returnState, ref int exitState, Exception error, ref object lockObject, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref bool result, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            component.GetServerTypeForUriZoneMembershipCondition(code);
            // The members are cleared before the base read, so they are already null even if that
            // read throws.
            component.ReferenceCountValueShortDatePattern = null;
            component.ScriptCode = null;
            component.KOREANLUNISOLARGetHashFromHandle = null;
            // The helper forces the base class Read and keeps this from calling itself back through
            // an override. Its result becomes the overall result, and exitState 414 follows.
            bool readResult = component.ReadThroughBase(reader);
            result = readResult;
            // returnState 3 with exitState 414 ends this stretch; the read result travels in
            // result, not in the return value.
            returnState = 3;
            exitState = 414;
            return false;
        }

        /// <summary>
        /// A static step cannot use base, so this instance wrapper is what lets ResetAndReadBase
        /// reach CodeIDEBaseComponent.Read.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Copies the class symbol under test into matchedSymbol and moves to 141; reaching this
        /// step again with a later class overwrites the earlier match.
        /// </summary>
        static bool StoreClassSymbol(ref int state, ref int returnState, ref int exitState, Exception error, ref object lockObject, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseTypeSymbol, ref bool found, ref bool isMatch, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol matchedSymbol, ref bool isDerived, ref Exception parseError, ref string errorMessage, string code)
        {
            INamedTypeSymbol symbol = classSymbol;
            matchedSymbol = symbol;
            state = 141;
            return false;
        }

        /// <summary>
        /// Sets errorMessage to null and moves to 133; no other local is touched.
        /// </summary>
        static bool ClearErrorMessage(ref int state, ref int returnState, ref int exitState, Exception error, ref object lockObject, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseTypeSymbol, ref bool found, ref bool isMatch, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol matchedSymbol, ref bool isDerived, ref Exception parseError, ref string errorMessage, string code)
        {
            errorMessage = null;
            state = 133;
            return false;
        }

        /// <summary>
        /// Branches on whether text is already in results: 124 when it is, 122 when it is not; the
        /// returned list is always null.
        /// </summary>
        static List<string> CheckTextListed(ref int state, ref int returnState, ref int exitState, Exception error, ref List<string> results, ref object lockObject, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string Key, string Value)> pairEnumerator, ref (string Key, string Value) pair, ref string text, ref Exception readError, string path, CodeIDECSharpComponent component)
        {
            // Contains uses ordinal string equality, so for results ["a.dll"] the text "a.dll"
            // gives 124 and "A.dll" gives 122.
            state = 122 + (results.Contains(text) ? 2 : 0);
            List<string> list = default;
            return list;
        }

        /// <summary>
        /// Puts the component's ScriptCode on the Windows clipboard and sets returnState 0.
        /// </summary>
        static void CopyScriptCodeToClipboard(ref int state, ref int returnState, ref int exitState, CodeIDECSharpComponent component)
        {
            // Clipboard.SetText throws ArgumentNullException on null or empty text, and it needs
            // the calling thread to run in single-threaded apartment mode.
            System.Windows.Forms.Clipboard.SetText(component.ScriptCode);
            returnState = 0;
        }

        /// <summary>
        /// Advances the non-generic XML node iterator: another node leads to 469 (475 - 6), the end
        /// of the sequence to 475.
        /// </summary>
        static void MoveNextXmlNode(ref int state, ref int returnState, ref int exitState, Exception error, ref object lockObject, ref string path, ref string text1, ref string text2, ref string text3, ref System.Xml.XmlDocument xmlDocument, ref System.Xml.XmlNode node, ref string count, ref bool found, ref System.Collections.IEnumerator iterator, ref System.Xml.XmlNode childNode, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode otherNode, ref IDisposable disposable, ref System.Xml.XmlElement element1, ref System.Xml.XmlAttribute otherAttribute, ref System.Xml.XmlElement element2, ref System.Xml.XmlElement element3, ref string text4, ref Exception readError, CodeIDECSharpComponent component)
        {
            state = 475 + (iterator.MoveNext() ? -6 : 0);
        }

        /// <summary>
        /// Branches on the component's flag: set gives 56, clear gives 55.
        /// </summary>
        static void CheckTaskStarted(ref int state, ref int returnState, ref int exitState, ref object lockObject, CodeIDECSharpComponent component)
        {
            state = 55 + (component.TaskStartedgetIsFamilyOrAssembly ? 1 : 0);
        }

        /// <summary>
        /// Advances the key/value entry enumerator: another entry gives 1 * -21 + 83 = 62, the end
        /// gives 83.
        /// </summary>
        static void MoveNextEntry(ref int state, ref int returnState, ref int exitState, Exception error, ref string outputText, ref object lockObject, ref string code, ref string text, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string assemblyPath, ref string value, ref string reference, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            int hasNext = entryEnumerator.MoveNext() ? 1 : 0;
            state = hasNext * -21 + 83;
        }

        /// <summary>
        /// Reads the component's stored code: null or empty gives 405, any other text gives 403,
        /// including text made only of spaces.
        /// </summary>
        static bool CheckCodeEmpty(ref int state, ref int returnState, ref int exitState, Exception error, ref object lockObject, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref bool result, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            state = 403 + (string.IsNullOrEmpty(component.setIgnorePersistedDecisiongetThreadState)
                ? 2 : 0);
            return false;
        }

        /// <summary>
        /// Increments paramIndex, then loops to 318 while it is still below the count and exits to
        /// 334 once it reaches it.
        /// </summary>
        static void AdvanceParamIndex(ref int state, ref int returnState, ref int exitState, Exception error, ref string errorText, ref Exception caughtException, ref object lockObject, ref bool hasErrors, ref List<ParamInfo> paramInfos, ref List<ParamInfo> previousParamInfos, ref string paramTypeText, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo paramInfo, ref ParamInfo nextParamInfo, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int paramIndex, ref string paramName, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text5, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text6, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text7, ref int count2, ref DefaultInterpolatedStringHandler handler10, ref string text8, ref int count3, ref List<string> usedNames, ref List<string> lines, ref string[] lineArray, ref int lineIndex, ref string line, ref string name, ref string text9, ref string text10, ref (int Start, int End) range, ref DefaultInterpolatedStringHandler handler11, ref string key, ref string filePath, ref XDocument document, ref IEnumerator<string> valueEnumerator, ref string value, ref string text11, ref IEnumerator<(string Key, string Value)> pairEnumerator, ref (string Key, string Value) pair, ref string text12, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string outputText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            paramIndex = paramIndex + 1;
            // With two entries, index 0 becomes 1 and gives 334 - 16 = 318; index 1 becomes 2 and
            // gives 334.
            state = (paramIndex < paramInfos.Count ? 1 : 0) * -16 + 334;
        }

        /// <summary>
        /// Asks a helper for key/value pairs taken from document, keeps their enumerator for later
        /// steps, and moves to 377; document has to be loaded beforehand.
        /// </summary>
        static void StartPairEnumeration(ref int state, ref int returnState, ref int exitState, Exception error, ref string errorText, ref Exception caughtException, ref object lockObject, ref bool hasErrors, ref List<ParamInfo> paramInfos, ref List<ParamInfo> previousParamInfos, ref string paramTypeText, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo paramInfo, ref ParamInfo nextParamInfo, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int paramIndex, ref string paramName, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text5, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text6, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text7, ref int count2, ref DefaultInterpolatedStringHandler handler10, ref string text8, ref int count3, ref List<string> usedNames, ref List<string> lines, ref string[] lineArray, ref int lineIndex, ref string line, ref string name, ref string text9, ref string text10, ref (int Start, int End) range, ref DefaultInterpolatedStringHandler handler11, ref string key, ref string filePath, ref XDocument document, ref IEnumerator<string> valueEnumerator, ref string value, ref string text11, ref IEnumerator<(string Key, string Value)> pairEnumerator, ref (string Key, string Value) pair, ref string text12, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string outputText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            IEnumerator<(string Key, string Value)> enumerator = GhostWriter.src.InitializationFlagsFullTrustAssemblies.getMinimumLevelToOADate.MoveNextRijndaelManagedTransform(document).GetEnumerator();
            pairEnumerator = enumerator;
            state = 377;
        }

        /// <summary>
        /// Returns the component's stored code unchanged and sets returnState 0; state is left as
        /// it was.
        /// </summary>
        static string GetStoredCode(ref int state, ref int returnState, ref int exitState, ref object lockObject, ref string text, CodeIDECSharpComponent component)
        {
            string code = component.setIgnorePersistedDecisiongetThreadState;
            returnState = 0;
            return code;
        }

        /// <summary>
        /// Ends the class search stretch with returnState 4 and exitState 150, leaving state as it
        /// was.
        /// </summary>
        static bool EndClassSearch(ref int state, ref int returnState, ref int exitState, Exception error, ref object lockObject, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseTypeSymbol, ref bool found, ref bool isMatch, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol matchedSymbol, ref bool isDerived, ref Exception parseError, ref string errorMessage, string code)
        {
            returnState = 4;
            exitState = 150;
            return false;
        }

        /// <summary>
        /// Compares the stored code against a zero-length string; unlike CheckCodeEmpty, a null
        /// code differs from it and takes the non-empty branch.
        /// </summary>
        static void CheckCodeNotEmpty(ref int state, ref int returnState, ref int exitState, ref object lockObject, CodeIDECSharpComponent component)
        {
            string code = component.setIgnorePersistedDecisiongetThreadState;
            char[] emptyChars = new char[0];
            lockObject = emptyChars;
            // != on strings compares their contents, so any text or null gives 52, and only
            // zero-length code gives 53; the char array is also left in lockObject.
            state = 52 + (code != new string(emptyChars) ? 0 : 1);
        }

        /// <summary>
        /// Branches on isMatch: a match gives 154, no match gives 153.
        /// </summary>
        static bool CheckMatch(ref int state, ref int returnState, ref int exitState, Exception error, ref object lockObject, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseTypeSymbol, ref bool found, ref bool isMatch, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol matchedSymbol, ref bool isDerived, ref Exception parseError, ref string errorMessage, string code)
        {
            int matched = isMatch ? 1 : 0;
            state = matched + 153;
            return false;
        }

        /// <summary>
        /// Takes the entry the enumerator is on and checks that its value names an existing file:
        /// 92 if it does, 94 if it doesn't; the returned list is null.
        /// </summary>
        static List<string> CheckEntryFileExists(ref int state, ref int returnState, ref int exitState, Exception error, ref List<string> results, ref object lockObject, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string Key, string Value)> pairEnumerator, ref (string Key, string Value) pair, ref string text, ref Exception readError, string path, CodeIDECSharpComponent component)
        {
            KeyValuePair<string, string> current = entryEnumerator.Current;
            entry = current;
            // File.Exists returns false rather than throwing for a null, empty or malformed path
            // and for a path the caller may not read, so every one of those cases goes to 94.
            state = 92 + (File.Exists(entry.Value) ? 0 : 2);
            List<string> list = default;
            return list;
        }
    }
}
