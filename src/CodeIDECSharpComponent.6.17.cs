/*
 * Step routines for a Grasshopper component that hosts C# scripts. Each static routine does one
 * small step of a larger dispatcher. It receives that dispatcher's working variables by ref,
 * changes some of them, and then either writes the number of the next step into state or sets
 * stackPtr and failRetVal for the caller to read. Branches are arithmetic: a bool becomes 0 or 1,
 * is scaled and offset, and the result picks one of two state numbers. Values pass between steps
 * only through the shared ref variables, so the caller must hand the same variables to every step
 * of one run. Every routine with a return type returns its default value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using GhostWriter;
using GhostWriter.src;
using Grasshopper.Kernel.Data;
using Microsoft.CodeAnalysis.Text;
using System.Threading;
using Rhino;

namespace GhostWriter
{
    public sealed class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Loop step over items. It advances itemIndex and selects state 346 while elements remain,
        /// or 353 once the array is exhausted.
        /// </summary>
        private static void NextOffsetLookForMyCallersCaller(ref int state, ref int stackPtr, ref int failRetVal, Exception exception, ref string messageText, ref Exception wrapException, ref object lockobj, ref bool created, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> requested, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> implemented, ref string appId, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator enumerator, ref VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli current, ref VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli implementedItem, ref DefaultInterpolatedStringHandler handler, ref string newName, ref int lastIndex, ref string name, ref string targetName, ref string fromType, ref string localToken, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string truncName, ref int number, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string language, ref int offset, ref DefaultInterpolatedStringHandler handler10, ref string publicKey, ref int paramIndex, ref List<string> lines, ref List<string> usings, ref string[] items, ref int itemIndex, ref string scriptText, ref string sourceCode, ref string errorText, ref string header, ref (int, int) position, ref DefaultInterpolatedStringHandler handler11, ref string className, ref string template, ref XDocument doc, ref IEnumerator<string> stringEnumerator, ref string elementName, ref string startPos, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resultText, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptPath, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            // The increment comes before the test, so the comparison checks the element that will
            // be read next. items must already be assigned, because reading Length on a null array
            // throws.
            itemIndex = itemIndex + 1;
            // Example: with items.Length 3 and itemIndex 1, the index becomes 2, 2 < 3 gives 1,
            // and 1 * -7 + 353 = 346. From itemIndex 2 the index becomes 3, the test gives 0, and
            // state is 353.
            state = ((itemIndex < items.Length) ? 1 : 0) * -7 + 353;
        }

        /// <summary>
        /// Branches only on the component's SetWinContextInIDispatchAttributeHashReference flag:
        /// true gives state 52, false gives state 51. The lockNotice argument is not touched.
        /// </summary>
        private static void GetBytesgetTypeLibrary(ref int state, ref int stackPtr, ref int failRetVal, ref object lockNotice, CodeIDECSharpComponent component)
        {
            // Example: flag true gives 1 * 1 + 51 = 52.
            state = (component.SetWinContextInIDispatchAttributeHashReference ? 1 : 0) * 1 + 51;
        }

        /// <summary>
        /// Sets stackPtr to 3 and returns an empty default list. state, lines and every other ref
        /// argument keep their values, so the caller decides where control goes next.
        /// </summary>
        private static List<string> GetRectArrayIManifestParseErrorCallback(ref int state, ref int stackPtr, ref int failRetVal, Exception exception, ref List<string> lines, ref object lockNotice, ref CancellationToken cancellationToken, ref XDocument doc, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string startPos, ref string index, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resultText, ref Exception innerException, string logMessage, CodeIDECSharpComponent component)
        {
            stackPtr = 3;
            return default(List<string>);
        }

        /// <summary>
        /// Looks up targetName through
        /// TopTokenElevationType.CMSSECTIONIDCOMREDIRECTIONSECTIONSizeOf and branches on whether
        /// the result has a Name. Every other ref argument is passed through unchanged.
        /// </summary>
        private static void getExecutionDarkBlue(ref int state, ref int stackPtr, ref int failRetVal, Exception exception, ref string messageText, ref Exception wrapException, ref object lockobj, ref bool created, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> requested, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> implemented, ref string appId, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator enumerator, ref VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli current, ref VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli implementedItem, ref DefaultInterpolatedStringHandler handler, ref string newName, ref int lastIndex, ref string name, ref string targetName, ref string fromType, ref string localToken, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string truncName, ref int number, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string language, ref int offset, ref DefaultInterpolatedStringHandler handler10, ref string publicKey, ref int paramIndex, ref List<string> lines, ref List<string> usings, ref string[] items, ref int itemIndex, ref string scriptText, ref string sourceCode, ref string errorText, ref string header, ref (int, int) position, ref DefaultInterpolatedStringHandler handler11, ref string className, ref string template, ref XDocument doc, ref IEnumerator<string> stringEnumerator, ref string elementName, ref string startPos, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resultText, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptPath, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            int flag;
            // Only the Name of the lookup result is tested. The result object itself is not kept
            // in any ref variable.
            if (GhostWriter.getCanReuseTransformgetImplementedInterfaces.TopTokenElevationType.CMSSECTIONIDCOMREDIRECTIONSECTIONSizeOf(targetName).Name != null)
                flag = 0;
            else
                flag = 1;
            // A non-null Name gives flag 0 and state 317. A null Name gives flag 1 and state 318.
            state = flag * 1 + 317;
        }

        /// <summary>
        /// Decides how the parameter at paramIndex is handled in a solve step. An output parameter
        /// leads to state 191, an input parameter to state 182.
        /// </summary>
        private static void IntroducedMethodEnumeratorItemInfo(ref int state, ref int stackPtr, ref int failRetVal, Exception thrownException, ref object lockNotice, ref object[] arguments, ref object[] boxedValues, ref int paramIndex, ref int index, ref object value, ref Type valueType, ref object target, ref MethodInfo getMethod, ref object[] inputArray, ref MethodInfo castMethod, ref object castValue, ref Type elementType, ref object convertedValue, ref MethodInfo setMethod, ref object[] invokeArgs, ref object[] setArgs, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> paramInfos, ref int result, ref int count, ref GH_ParamAccess access, ref TargetInvocationException targetInvocationException, ref Exception exception, CodeIDECSharpComponent component, IGH_DataAccess DA)
        {
            // paramIndex must be a valid index into FileSourceNameLocked when this runs. Example:
            // IsOutput true gives 1 * 9 + 182 = 191.
            int next = (component.FileSourceNameLocked[paramIndex].IsOutput ? 1 : 0) * 9 + 182;
            state = next;
        }

        /// <summary>
        /// Sets libraryPath to the file location of the assembly that defines
        /// GH_IO.GH_ISerializable, then moves to state 71. The path is read fresh from reflection
        /// on every call.
        /// </summary>
        private static void CreatorAuthorityTXN(ref int state, ref int stackPtr, ref int failRetVal, Exception exception, ref string messageText, ref object lockNotice, ref string appId, ref string lengthText, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string startPos, ref string libraryPath, ref string libraryFolder, ref string registryName, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            string text2 = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            libraryPath = text2;
            // State 71 is also where rgvargISerializable goes, so both paths meet at the same
            // following step.
            state = 71;
        }

        /// <summary>
        /// Sets stackPtr to 3 and failRetVal to 471 and leaves state unchanged. The XML-related ref
        /// arguments are passed through untouched.
        /// </summary>
        private static void MCMkeysFaultgetMinSupportedDateTime(ref int state, ref int stackPtr, ref int failRetVal, Exception exception, ref object lockNotice, ref string xmlText, ref string documentPath, ref string projectPath, ref string content, ref XmlDocument xmlDocument, ref XmlNode rootNode, ref string nodeText, ref bool found, ref IEnumerator enumerator, ref XmlNode xmlNode2, ref XmlAttribute xmlAttribute1, ref XmlNode xmlNode3, ref IDisposable disposable, ref XmlElement xmlElement1, ref XmlAttribute xmlAttribute2, ref XmlElement xmlElement2, ref XmlElement xmlElement3, ref string paramName, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            stackPtr = 3;
            failRetVal = 471;
        }

        /// <summary>
        /// Branches on the found flag that an earlier step set while searching the parsed script.
        /// The code argument and the syntax variables are not read here.
        /// </summary>
        private static bool EnumHelperParseRecord(ref int state, ref int stackPtr, ref int failRetVal, Exception exception, ref object lockNotice, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol scriptType, ref bool found, ref bool isValid, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclarationSyntax, ref INamedTypeSymbol baseType, ref INamedTypeSymbol namedType, ref bool result, ref Exception caughtException, ref string methodName, string code)
        {
            // found true gives 1 * 2 + 135 = 137. found false gives 135.
            state = (found ? 1 : 0) * 2 + 135;
            return default(bool);
        }

        /// <summary>
        /// Refreshes the component's parameter list by parsing the script, then passes the script
        /// file path to ReflectionOnlyLoadGetDayOfYear and stores its string result in messageText.
        /// It finishes by setting stackPtr 3 and failRetVal 291.
        /// </summary>
        private static void SEPPmGetInterfaceMap(ref int state, ref int stackPtr, ref int failRetVal, Exception exception, ref string messageText, ref Exception wrapException, ref object lockobj, ref bool created, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> requested, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> implemented, ref string appId, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator enumerator, ref VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli current, ref VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli implementedItem, ref DefaultInterpolatedStringHandler handler, ref string newName, ref int lastIndex, ref string name, ref string targetName, ref string fromType, ref string localToken, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string truncName, ref int number, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string language, ref int offset, ref DefaultInterpolatedStringHandler handler10, ref string publicKey, ref int paramIndex, ref List<string> lines, ref List<string> usings, ref string[] items, ref int itemIndex, ref string scriptText, ref string sourceCode, ref string errorText, ref string header, ref (int, int) position, ref DefaultInterpolatedStringHandler handler11, ref string className, ref string template, ref XDocument doc, ref IEnumerator<string> stringEnumerator, ref string elementName, ref string startPos, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resultText, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptPath, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            // The parsed parameters replace FileSourceNameLocked before anything else runs. Later
            // steps that index that list by paramIndex then see the current script's parameters.
            component.FileSourceNameLocked = component.ParseScriptParams();
            // GetScriptFilePath is called on each pass, so a changed script location is picked up
            // here.
            messageText = component.ReflectionOnlyLoadGetDayOfYear(component.GetScriptFilePath());
            stackPtr = 3;
            failRetVal = 291;
        }

        /// <summary>
        /// Advances entryEnumerator over the key/value entries. It returns to state 58 while
        /// entries remain and leaves the loop through state 77 when they run out.
        /// </summary>
        private static void DiscretionaryAclsetParamTypes(ref int state, ref int stackPtr, ref int failRetVal, Exception exception, ref string messageText, ref object lockNotice, ref string appId, ref string lengthText, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string startPos, ref string libraryPath, ref string libraryFolder, ref string registryName, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            // MoveNext true gives 1 * -19 + 77 = 58. false gives 77. entry is not assigned here,
            // so the step at 58 has to read Current.
            state = (entryEnumerator.MoveNext() ? 1 : 0) * -19 + 77;
        }

        /// <summary>
        /// Error path of the solve sequence. It records the caught exception in the shared
        /// exception variable and shows its message on the component as an Error-level runtime
        /// message. It then sets stackPtr 4 and failRetVal 214.
        /// </summary>
        private static void RegistryKeyPermissionCheckSEPUnk(ref int state, ref int stackPtr, ref int failRetVal, Exception thrownException, ref object lockNotice, ref object[] arguments, ref object[] boxedValues, ref int paramIndex, ref int index, ref object value, ref Type valueType, ref object target, ref MethodInfo getMethod, ref object[] inputArray, ref MethodInfo castMethod, ref object castValue, ref Type elementType, ref object convertedValue, ref MethodInfo setMethod, ref object[] invokeArgs, ref object[] setArgs, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> paramInfos, ref int result, ref int count, ref GH_ParamAccess access, ref TargetInvocationException targetInvocationException, ref Exception exception, CodeIDECSharpComponent component, IGH_DataAccess DA)
        {
            Exception exception2 = thrownException;
            exception = exception2;
            // Only Message is shown on the component, not the exception type or stack trace. A
            // wrapped TargetInvocationException therefore shows its own message unless it was
            // unwrapped earlier.
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, exception.Message);
            stackPtr = 4;
            failRetVal = 214;
        }

        /// <summary>
        /// Starts a new, empty lines list and moves to state 83. Any list the caller held in lines
        /// before is replaced, not cleared.
        /// </summary>
        private static List<string> EnvironmentPermissionAttributePkcs(ref int state, ref int stackPtr, ref int failRetVal, Exception exception, ref List<string> lines, ref object lockNotice, ref CancellationToken cancellationToken, ref XDocument doc, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string startPos, ref string index, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resultText, ref Exception innerException, string logMessage, CodeIDECSharpComponent component)
        {
            List<string> list = (lines = new List<string>());
            state = 83;
            return default(List<string>);
        }

        /// <summary>
        /// Takes the current pair from pairEnumerator and passes its two strings to
        /// ReplicatorEventMapSection.getAvailableWaitHandleAssemblyReferenceDependentAssemblyHashElements.
        /// The result goes into resultText.
        /// </summary>
        private static List<string> ForegroundRedGuidArray(ref int state, ref int stackPtr, ref int failRetVal, Exception exception, ref List<string> lines, ref object lockNotice, ref CancellationToken cancellationToken, ref XDocument doc, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string startPos, ref string index, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resultText, ref Exception innerException, string logMessage, CodeIDECSharpComponent component)
        {
            (string, string) tuple = (pair = pairEnumerator.Current);
            // pairEnumerator.Current only holds a pair after a MoveNext that returned true. The
            // dispatcher must perform that MoveNext between creating the enumerator at state 111
            // and reaching this step.
            string text = GhostWriter.getCanReuseTransformgetImplementedInterfaces.ReplicatorEventMapSection.getAvailableWaitHandleAssemblyReferenceDependentAssemblyHashElements(pair.Item1, pair.Item2);
            resultText = text;
            // A null resultText gives 1 * 2 + 113 = 115. Any string gives 113, so null results are
            // routed away from the step that uses the text.
            state = ((resultText == null) ? 1 : 0) * 2 + 113;
            return default(List<string>);
        }

        /// <summary>
        /// Preview step. It tries to view the component's ApplicationWriteLineAsync object as a
        /// CodeIDEScriptBase and stores the result in scriptInstance.
        /// </summary>
        private static bool LongRunningUnknownToken(ref int state, ref int stackPtr, ref int failRetVal, ref CodeIDEScriptBase scriptInstance, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            // The as cast yields null both when the object is null and when it is some other type,
            // so both cases follow the same branch.
            CodeIDEScriptBase codeIDEScriptBase = (scriptInstance = component.ApplicationWriteLineAsync as CodeIDEScriptBase);
            // A null scriptInstance gives state 221. A usable instance gives 220. The preview args
            // are not read here.
            state = ((scriptInstance == null) ? 1 : 0) * 1 + 220;
            return default(bool);
        }

        /// <summary>
        /// Sets stackPtr 5 and failRetVal 81 without changing state or touching the library path
        /// variables.
        /// </summary>
        private static void StoreAndDispatchMarshalTypeRef(ref int state, ref int stackPtr, ref int failRetVal, Exception exception, ref string messageText, ref object lockNotice, ref string appId, ref string lengthText, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string startPos, ref string libraryPath, ref string libraryFolder, ref string registryName, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            stackPtr = 5;
            failRetVal = 81;
        }

        /// <summary>
        /// Loop test over the parsed script parameters: 338 while paramIndex is below
        /// FileSourceNameLocked.Count, 343 once every parameter has been visited.
        /// </summary>
        private static void EnumFieldsWriteData(ref int state, ref int stackPtr, ref int failRetVal, Exception exception, ref string messageText, ref Exception wrapException, ref object lockobj, ref bool created, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> requested, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> implemented, ref string appId, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator enumerator, ref VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli current, ref VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli implementedItem, ref DefaultInterpolatedStringHandler handler, ref string newName, ref int lastIndex, ref string name, ref string targetName, ref string fromType, ref string localToken, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string truncName, ref int number, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string language, ref int offset, ref DefaultInterpolatedStringHandler handler10, ref string publicKey, ref int paramIndex, ref List<string> lines, ref List<string> usings, ref string[] items, ref int itemIndex, ref string scriptText, ref string sourceCode, ref string errorText, ref string header, ref (int, int) position, ref DefaultInterpolatedStringHandler handler11, ref string className, ref string template, ref XDocument doc, ref IEnumerator<string> stringEnumerator, ref string elementName, ref string startPos, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resultText, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptPath, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            // Example: Count 2 and paramIndex 1 give 1 * -5 + 343 = 338. paramIndex 2 gives 343.
            // FileSourceNameLocked must already be assigned.
            state = ((paramIndex < component.FileSourceNameLocked.Count) ? 1 : 0) * -5 + 343;
        }

        /// <summary>
        /// Starts the walk over the parameters of the script method. It clears the component's
        /// MembergetFileSystemRights text, then stores an enumerator over methodDeclaration's
        /// parameter list for the loop that begins at state 171.
        /// </summary>
        private static List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> VARFLAGFREQUESTEDITAssemblyReferenceDependentAssemblyHashValue(ref int state, ref int stackPtr, ref int failRetVal, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> parameters, ref string messageText, ref string[] lines, ref object lockNotice, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> hints, ref string hintsPath, ref XDocument doc, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken identifier, ref string paramName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedTypeSymbol, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isTree, ref bool isOptional, CodeIDECSharpComponent component)
        {
            CodeIDECSharpComponent owner = component;
            // The same zero-length char array is stored in lockNotice and also used to build the
            // empty string.
            char[] emptyChars = new char[0];
            lockNotice = emptyChars;
            // The field is reset before any parameter is read, so text from an earlier parse does
            // not carry into this one.
            owner.MembergetFileSystemRights = new string(emptyChars);
            // methodDeclaration must have been found by an earlier step. With a null declaration
            // this line throws.
            parameterList = methodDeclaration.ParameterList.Parameters;
            // The Roslyn SeparatedSyntaxList enumerator is a struct. Progress is kept only in the
            // copy stored in parameterEnumerator, so later steps must call MoveNext on that ref
            // variable and not on a copy of it.
            SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator = parameterList.GetEnumerator();
            parameterEnumerator = enumerator;
            state = 171;
            return default(List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>);
        }

        /// <summary>
        /// Asks ReplicatorEventMapSection.TransportHeadersResolveROAsmEvent for the string pairs of
        /// doc and stores an enumerator over them before moving to state 111.
        /// </summary>
        private static List<string> ObjectArraysetAsBool(ref int state, ref int stackPtr, ref int failRetVal, Exception exception, ref List<string> lines, ref object lockNotice, ref CancellationToken cancellationToken, ref XDocument doc, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string startPos, ref string index, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resultText, ref Exception innerException, string logMessage, CodeIDECSharpComponent component)
        {
            // A new enumerator starts before its first element, so nothing can be read from it
            // until MoveNext has been called once.
            IEnumerator<(string, string)> enumerator = (pairEnumerator = GhostWriter.getCanReuseTransformgetImplementedInterfaces.ReplicatorEventMapSection.TransportHeadersResolveROAsmEvent(doc).GetEnumerator());
            state = 111;
            return default(List<string>);
        }

        /// <summary>
        /// Goes straight to state 71 without assigning libraryPath. That variable keeps whatever
        /// value it already held when this path joins the one from CreatorAuthorityTXN.
        /// </summary>
        private static void rgvargISerializable(ref int state, ref int stackPtr, ref int failRetVal, Exception exception, ref string messageText, ref object lockNotice, ref string appId, ref string lengthText, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string startPos, ref string libraryPath, ref string libraryFolder, ref string registryName, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            state = 71;
        }

        /// <summary>
        /// Sets stackPtr to 2 only. state and failRetVal are left as they were.
        /// </summary>
        private static void TimeSpanThrowStyleGetAdjustmentRules(ref int state, ref int stackPtr, ref int failRetVal, Exception exception, ref string messageText, ref object lockNotice, ref string appId, ref string lengthText, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string startPos, ref string libraryPath, ref string libraryFolder, ref string registryName, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            stackPtr = 2;
        }

        /// <summary>
        /// Per-parameter step of the parameter walk. It reads the current parameter's name and
        /// declared type, sets the access mode to item, and branches on whether the type is a named
        /// type.
        /// </summary>
        private static List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> AppDomainHandleBgeUn(ref int state, ref int stackPtr, ref int failRetVal, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> parameters, ref string messageText, ref string[] lines, ref object lockNotice, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> hints, ref string hintsPath, ref XDocument doc, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken identifier, ref string paramName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedTypeSymbol, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isTree, ref bool isOptional, CodeIDECSharpComponent component)
        {
            // Current holds a parameter only after a MoveNext on parameterEnumerator that returned
            // true.
            ParameterSyntax parameterSyntax2 = (parameterSyntax = parameterEnumerator.Current);
            SyntaxToken token = (identifier = parameterSyntax.Identifier);
            // paramName is the identifier text exactly as written in the script, such as "x" for
            // the parameter int x.
            string text = (paramName = identifier.Text);
            // A default token cannot be cancelled, so the semantic lookup below always runs to
            // completion.
            cancellationToken = default(CancellationToken);
            // The semantic model has to come from the same syntax tree as parameterSyntax, or the
            // declared-symbol lookup cannot resolve the parameter.
            ITypeSymbol typeSymbol2 = (typeSymbol = semanticModel.GetDeclaredSymbol(parameterSyntax, cancellationToken).Type);
            // Access starts as item for each parameter and is not changed in this step.
            GH_ParamAccess gH_ParamAccess = (access = GH_ParamAccess.item);
            INamedTypeSymbol namedTypeSymbol3 = (namedTypeSymbol = typeSymbol as INamedTypeSymbol);
            // Array types such as int[] are IArrayTypeSymbol rather than INamedTypeSymbol, so the
            // cast yields null and state becomes 1 * 1 + 160 = 161. Named types such as List<int>
            // give state 160.
            state = ((namedTypeSymbol == null) ? 1 : 0) * 1 + 160;
            return default(List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>);
        }
    }
}
