/*
 * Builds, checks and runs C# script code for a Grasshopper component by splitting the work into
 * small static steps over state that is passed by reference. Each step does one piece of work:
 * scanning Roslyn syntax and semantic data, walking input or output detail lists, looking up a
 * method by reflection, or writing the script file or component data. It then hands control on by
 * writing the next state number into state, or ends the run by setting exitKind and, in some
 * steps, exitState. The same ref locals stay live across steps, so a value set in one step is what
 * a later step reads. Together the steps form one machine and only work in the order their state
 * numbers chain them.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using GhostWriter.src;
namespace GhostWriter
{
    /// <summary>
    /// CodeIDE_C#. This is the primary CSharp component that handles inputs and outputs.
    /// Sub-Class implementation of source code compiling and running.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        #region workspace
        /// <summary>
        /// Branch step inside the walk over input details that picks the next state from how the
        /// current input is accessed. Tree access goes to 328, and item or list access goes to 331.
        /// For example, if inputIndex is 0 and inputDetails[0].Access is GH_ParamAccess.tree, state
        /// becomes 328. inputIndex must already be a valid index into inputDetails, since the
        /// indexer is read without a bound check here.
        /// </summary>
        private static void IsBitOperatingSystemCLRIPropertyValueImpl(ref int state, ref int exitKind, ref int exitState, Exception exception, ref string message, ref Exception caughtException, ref object result, ref bool hasError, ref List<FaultCodeMachineName.viewgetDetail> inputDetails, ref List<FaultCodeMachineName.viewgetDetail> outputDetails, ref string code, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator detailEnumerator, ref FaultCodeMachineName.viewgetDetail detail, ref FaultCodeMachineName.viewgetDetail otherDetail, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int inputIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int number1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int outputIndex, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int number2, ref List<string> list1, ref List<string> list2, ref string[] parts, ref int partIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) pair1, ref DefaultInterpolatedStringHandler handler11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text16, ref string text17, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair2, ref string text18, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            state = inputDetails[inputIndex].Access == GH_ParamAccess.tree ? 328 : 331;
        }
        /// <summary>
        /// Branch step that continues only when an assembly path has been found. A non-null
        /// assemblyPath leads to 107 and null leads to 112. The returned list is only a
        /// placeholder, because the real result comes back through the ref state once the machine
        /// finishes.
        /// </summary>
        private static List<string> CeqgetApplicationIdentity(ref int state, ref int exitKind, ref int exitState, Exception exception, ref List<string> items, ref object result, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyPath, ref string text1, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text2, ref Exception caughtException, string name, CodeIDECSharpComponent component)
        {
            state = assemblyPath != null ? 107 : 112;
            return default;
        }
        /// <summary>
        /// Ends the current block with exit kind 3 and records 309 as the state to resume at. state
        /// itself is left unchanged, so exitKind and exitState alone decide where control goes
        /// next.
        /// </summary>
        private static void WindowsOnlyCulturesLocalDataStore(ref int state, ref int exitKind, ref int exitState, Exception exception, ref string message, ref Exception caughtException, ref object result, ref bool hasError, ref List<FaultCodeMachineName.viewgetDetail> inputDetails, ref List<FaultCodeMachineName.viewgetDetail> outputDetails, ref string code, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator detailEnumerator, ref FaultCodeMachineName.viewgetDetail detail, ref FaultCodeMachineName.viewgetDetail otherDetail, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int inputIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int number1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int outputIndex, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int number2, ref List<string> list1, ref List<string> list2, ref string[] parts, ref int partIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) pair1, ref DefaultInterpolatedStringHandler handler11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text16, ref string text17, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair2, ref string text18, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            exitKind = 3;
            exitState = 309;
        }
        /// <summary>
        /// Starting step for a lookup that reports through the ref flag found.
        /// </summary>
        private static bool GetCustomAttributescPropertiesToSet(ref int state, ref int exitKind, ref int exitState, Exception exception, ref string text1, ref string text2, ref string text3, ref bool found, ref string text4, ref object result, CodeIDECSharpComponent component, string value)
        {
            // found is cleared first so that the exit taken just below reports "not found" unless
            // a later step sets it again.
            bool initialValue = false;
            found = initialValue;
            // Exit kind 4 with resume state 21 defers control to another part of the machine.
            // found has already been prepared for that part to read.
            exitKind = 4;
            exitState = 21;
            return default;
        }
        /// <summary>
        /// Clears three references held on the component before moving on to state 303. A later
        /// step such as the one that reads ComputeHashPositiveInfinity as a CodeIDEScriptBase will
        /// then see null and take its "no script" branch, unless those fields are set again first.
        /// </summary>
        private static void AptcaReflectionOnlyGetAssemblies(ref int state, ref int exitKind, ref int exitState, Exception exception, ref string message, ref Exception caughtException, ref object result, ref bool hasError, ref List<FaultCodeMachineName.viewgetDetail> inputDetails, ref List<FaultCodeMachineName.viewgetDetail> outputDetails, ref string code, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator detailEnumerator, ref FaultCodeMachineName.viewgetDetail detail, ref FaultCodeMachineName.viewgetDetail otherDetail, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int inputIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int number1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int outputIndex, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int number2, ref List<string> list1, ref List<string> list2, ref string[] parts, ref int partIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) pair1, ref DefaultInterpolatedStringHandler handler11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text16, ref string text17, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair2, ref string text18, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            component.ComputeHashPositiveInfinity = null;
            component.ISOEncoderStatics = null;
            component.IsRetvalEnumNestedTypes = null;
            state = 303;
        }
        /// <summary>
        /// Loop guard over the output details. When outputIndex is still inside outputDetails the
        /// machine goes to 343 to handle that output. Otherwise it goes to 345. With two outputs,
        /// indexes 0 and 1 go to 343, and index 2 goes to 345.
        /// </summary>
        private static void LTYPEFLAGFRESTRICTED(ref int state, ref int exitKind, ref int exitState, Exception exception, ref string message, ref Exception caughtException, ref object result, ref bool hasError, ref List<FaultCodeMachineName.viewgetDetail> inputDetails, ref List<FaultCodeMachineName.viewgetDetail> outputDetails, ref string code, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator detailEnumerator, ref FaultCodeMachineName.viewgetDetail detail, ref FaultCodeMachineName.viewgetDetail otherDetail, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int inputIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int number1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int outputIndex, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int number2, ref List<string> list1, ref List<string> list2, ref string[] parts, ref int partIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) pair1, ref DefaultInterpolatedStringHandler handler11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text16, ref string text17, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair2, ref string text18, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            state = outputIndex < outputDetails.Count ? 343 : 345;
        }
        /// <summary>
        /// Writes the current script to disk and then finishes with exit kind 0.
        /// </summary>
        private static void getPublishergetSubject(ref int state, ref int exitKind, ref int exitState, ref object result, CodeIDECSharpComponent component)
        {
            // The folder path is worked out first as the first argument, and the component
            // identifier is passed along with it. Both come from the component at call time, so
            // they reflect its current state.
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            exitKind = 0;
        }
        /// <summary>
        /// Loop body for the scan over class declarations. It resolves the current declaration to
        /// its type symbol.
        /// </summary>
        private static bool CharSetAnsiNtlmAuthenticationSid(ref int state, ref int exitKind, ref int exitState, Exception exception, ref object result, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool matched, ref bool inherits, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentSymbol, ref bool found, ref Exception caughtException, ref string fullName, string className)
        {
            // Current is only valid after a MoveNext on classEnumerator that returned true, so
            // this step must follow the loop guard.
            classDeclaration = classEnumerator.Current;
            // A default token means the semantic lookup below cannot be cancelled.
            cancellationToken = default;
            classSymbol = CSharpExtensions.GetDeclaredSymbol(semanticModel, classDeclaration, cancellationToken);
            // Declarations the semantic model cannot resolve go to 147 and are skipped. Resolved
            // ones go to 136 to be checked further, for example for their base type.
            state = classSymbol != null ? 136 : 147;
            return default;
        }
        /// <summary>
        /// Ends the class scan with exit kind 4 and resume state 150. found is not touched, so it
        /// keeps whatever earlier steps set.
        /// </summary>
        private static bool StackFramegetIsFixedDateRule(ref int state, ref int exitKind, ref int exitState, Exception exception, ref object result, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool matched, ref bool inherits, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentSymbol, ref bool found, ref Exception caughtException, ref string fullName, string className)
        {
            exitKind = 4;
            exitState = 150;
            return default;
        }
        /// <summary>
        /// Closing step for the walk over input or output details. It disposes the list enumerator
        /// before leaving with exit kind 4, so the enumerator is released on this path before the
        /// machine moves on.
        /// </summary>
        private static void GetResultThreadTransferReceiveObj(ref int state, ref int exitKind, ref int exitState, Exception exception, ref string message, ref Exception caughtException, ref object result, ref bool hasError, ref List<FaultCodeMachineName.viewgetDetail> inputDetails, ref List<FaultCodeMachineName.viewgetDetail> outputDetails, ref string code, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator detailEnumerator, ref FaultCodeMachineName.viewgetDetail detail, ref FaultCodeMachineName.viewgetDetail otherDetail, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int inputIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int number1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int outputIndex, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int number2, ref List<string> list1, ref List<string> list2, ref string[] parts, ref int partIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) pair1, ref DefaultInterpolatedStringHandler handler11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text16, ref string text17, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair2, ref string text18, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // Runs before exitKind is set, so the enumerator is released even though exitState is
            // not changed here.
            detailEnumerator.Dispose();
            exitKind = 4;
        }
        /// <summary>
        /// Loop guard over the parameters of the method declaration that was found. Each parameter
        /// leads to 167 to be read, and the end of the list leads to 180. The null list returned
        /// here is only a placeholder, because the collected details stay in the ref details until
        /// the machine finishes.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> GetEnumeratorDelegateParser(ref int state, ref int exitKind, ref int exitState, ref List<FaultCodeMachineName.viewgetDetail> details, ref string code, ref string[] lines, ref object result, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> entries, ref string entryText, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool flag1, ref string typeName, ref bool flag2, ref bool flag3, CodeIDECSharpComponent component)
        {
            state = parameterEnumerator.MoveNext() ? 167 : 180;
            return default;
        }
        /// <summary>
        /// Looks up, on the given type, a public instance method with the given name that takes
        /// exactly one IGH_PreviewArgs parameter.
        /// </summary>
        private static bool MarkSequencePointResourceTableMappingEntryFieldId(ref int state, ref int exitKind, ref int exitState, ref MethodInfo method, Type type, string methodName)
        {
            // The parameter-type array makes the match exact, so an overload with a different
            // signature is not returned, and static or non-public methods are excluded by the
            // binding flags.
            MethodInfo foundMethod = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public, null, new[] { typeof(IGH_PreviewArgs) }, null);
            method = foundMethod;
            // A found method goes to 239 and a missing one goes to 241. method keeps the lookup
            // result either way, so later steps can read it or test it for null.
            state = method != null ? 239 : 241;
            return default;
        }
        /// <summary>
        /// First step of a bounding-box query over the component's compiled script object.
        /// </summary>
        private static bool getUtcTicksCustomPropertyImpl(ref int state, ref int exitKind, ref int exitState, ref CodeIDEScriptBase script, ref BoundingBox box, CodeIDECSharpComponent component)
        {
            // box is reset to BoundingBox.Empty before anything else, so a path that finds no
            // script still leaves a defined, empty box instead of a stale one.
            box = BoundingBox.Empty;
            // The "as" cast gives null both when the field is null and when it holds an object
            // that is not a CodeIDEScriptBase. Both of those cases go to 225, and a usable script
            // goes to 224.
            state = (script = component.ComputeHashPositiveInfinity as CodeIDEScriptBase) != null ? 224 : 225;
            return default;
        }
        /// <summary>
        /// Finds the file path of the assembly that defines CodeIDEScriptBase, so it can be used as
        /// a reference for compiling scripts.
        /// </summary>
        private static List<string> getBigEndianUnicodeInlineSig(ref int state, ref int exitKind, ref int exitState, Exception exception, ref List<string> items, ref object result, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyPath, ref string text1, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text2, ref Exception caughtException, string name, CodeIDECSharpComponent component)
        {
            assemblyPath = typeof(CodeIDEScriptBase).Assembly.Location;
            // The same null test as the branch step above leads to 107 or 112, so both entry
            // points join the same continuation.
            state = assemblyPath != null ? 107 : 112;
            return default;
        }
        /// <summary>
        /// Marks the class search as successful and leaves with exit kind 4 and resume state 156.
        /// found is the value the caller of the search gets back, so setting it before the exit is
        /// what reports the match.
        /// </summary>
        private static bool MaxOpaqueLengthSequentialScan(ref int state, ref int exitKind, ref int exitState, Exception exception, ref object result, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool matched, ref bool inherits, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentSymbol, ref bool found, ref Exception caughtException, ref string fullName, string className)
        {
            found = true;
            exitKind = 4;
            exitState = 156;
            return default;
        }
        /// <summary>
        /// Final step that returns the succeeded flag built up by earlier steps and ends with exit
        /// kind 0. The return value is the only place where this flag leaves the machine.
        /// </summary>
        private static bool MinutesNotInProgress(ref int state, ref int exitKind, ref int exitState, Exception exception, ref string path, ref object result, ref HashSet<string> names, ref XmlStringToSecurityObjectAcquire.TasksTimeSpanParse entry, ref IEnumerator<string> nameEnumerator, ref string name, ref string text, ref bool succeeded, CodeIDECSharpComponent component)
        {
            bool value = succeeded;
            exitKind = 0;
            return value;
        }
        /// <summary>
        /// Loop guard over the split parts of the source text.
        /// </summary>
        private static string IsTypeVisibleFromComIAPPIDAUTHORITYAREREFERENCESEQUALFLAGIGNOREVERSION(ref int state, ref int exitKind, ref int exitState, Exception exception, ref RemoteOnlyEventInfo info, ref object result, ref string text1, ref HashSet<string> names, ref List<string> list1, ref List<string>.Enumerator enumerator1, ref List<string> list2, ref List<string> list3, ref string[] parts, ref int partIndex, ref string text2, ref string text3, ref List<string>.Enumerator enumerator2, ref string text4, ref List<string> list4, ref List<string> list5, ref string text5, ref string text6, ref string text7, ref List<string> list6, string source)
        {
            // Each remaining part goes to 263 to be processed, and once partIndex reaches
            // parts.Length the machine goes to 269. An empty parts array goes straight to 269.
            // parts must not be null here, because its Length is read.
            if (partIndex < parts.Length)
            {
                state = 263;
                return default;
            }
            state = 269;
            return default;
        }
        /// <summary>
        /// Loop body that reads one method parameter and starts working out how it maps to a
        /// Grasshopper input.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> InternalPrimitiveTypeERunClassConstructor(ref int state, ref int exitKind, ref int exitState, ref List<FaultCodeMachineName.viewgetDetail> details, ref string code, ref string[] lines, ref object result, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> entries, ref string entryText, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool flag1, ref string typeName, ref bool flag2, ref bool flag3, CodeIDECSharpComponent component)
        {
            parameter = parameterEnumerator.Current;
            // The parameter name is taken from the identifier token as written in the source. For
            // example, "double radius" gives "radius".
            identifier = parameter.Identifier;
            parameterName = identifier.Text;
            cancellationToken = default;
            // The parameter's type comes from the semantic model rather than from the syntax.
            // Aliases and using directives are therefore already resolved to the real type symbol.
            parameterType = CSharpExtensions.GetDeclaredSymbol(semanticModel, parameter, cancellationToken).Type;
            // Item access is the default. Later steps only change it after inspecting a named
            // type, for example a generic one, through namedType and typeArguments.
            access = GH_ParamAccess.item;
            namedType = parameterType as INamedTypeSymbol;
            // Only named types go on to 168 for that inspection. Other type symbols, such as
            // arrays like "double[] values", go to 169 and keep item access.
            state = namedType != null ? 168 : 169;
            return default;
        }
        /// <summary>
        /// Final step that returns false and ends with exit kind 0. It is the "nothing handled"
        /// result for this preview path.
        /// </summary>
        private static bool IDelayEvaluatedEvidenceEventSourceSettings(ref int state, ref int exitKind, ref int exitState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            exitKind = 0;
            return false;
        }
        /// <summary>
        /// Tests whether text20 is empty and records an empty character array as the result.
        /// </summary>
        private static void TupleExtensionsOtherNumber(ref int state, ref int exitKind, ref int exitState, ref object result, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref string text20, ref string text21, ref DefaultInterpolatedStringHandler handler1, ref string text22, ref Guid id, ref string text23, ref DefaultInterpolatedStringHandler handler2, ref string text24, ref string text25, ref string text26, string name, string value, CodeIDECSharpComponent component)
        {
            // The zero-length array serves two purposes: it becomes the result, and it builds the
            // string that text20 is compared against.
            char[] emptyChars = new char[0];
            result = emptyChars;
            // The string == operator compares by value. An empty text20 goes to 35, and any other
            // value goes to 36, including null, since null does not equal an empty string.
            state = text20 == new string(emptyChars) ? 35 : 36;
        }
        /// <summary>
        /// Records that the class under inspection matched the requested check and moves to 142,
        /// where the scan continues. matched stays set for the later steps that decide whether to
        /// report the class.
        /// </summary>
        private static bool HASHALGIDSegmentSeparator(ref int state, ref int exitKind, ref int exitState, Exception exception, ref object result, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool matched, ref bool inherits, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentSymbol, ref bool found, ref Exception caughtException, ref string fullName, string className)
        {
            matched = true;
            state = 142;
            return default;
        }
        /// <summary>
        /// Saves the component through the base class writer and ends with exit kind 0. The write
        /// result is returned unchanged.
        /// </summary>
        private static bool TimeSpanResultSymbolMethod(ref int state, ref int exitKind, ref int exitState, ref object result, CodeIDECSharpComponent component, GH_IWriter writer)
        {
            bool written = component.WriteThroughBase(writer);
            exitKind = 0;
            return written;
        }
        /// <summary>
        /// Instance helper that is needed because a static method cannot use base. Calling
        /// component.Write from the static step would instead dispatch to this class's own override
        /// of Write, which is not the call wanted here.
        /// </summary>
        private bool WriteThroughBase(GH_IWriter writer)
        {
            return base.Write(writer);
        }
        #endregion
    }
}
