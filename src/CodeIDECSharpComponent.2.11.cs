/*
 * Static step methods of a state machine behind the C# script component. Each one receives the
 * machine's locals by reference, does one small piece of work, and writes the number of the next
 * step into state. The work covers collecting script source lines, checking Roslyn class symbols
 * against an expected base type, finding reference assembly file paths, matching XML nodes,
 * writing script outputs through IGH_DataAccess, cleaning a file path, and checking component
 * properties during read and write. Values persist between steps only through the caller's
 * variables passed as ref. Branches are encoded as (condition ? 1 : 0) * k + c, so each test picks
 * one of two neighbouring step numbers.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using File = System.IO.File;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Appends the current line to collected and moves lineIndex forward, then loops or leaves
        /// the line-copy loop. Whatever is in line is appended as is, so line must already hold the
        /// entry to keep. Example with sourceLines.Length 3 and lineIndex 1: after the increment
        /// lineIndex is 2, 2 &lt; 3 gives 1 * -7 + 361 = 354. On the next pass lineIndex becomes 3,
        /// the test fails, and state is 361.
        /// </summary>
        private static void setParamTypesgetUserApplicationTrusts(ref int state, ref int mode, ref int resumeState, Exception exception, ref string text, ref Exception error, ref object boxed, ref bool flag, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> parameters, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> outputs, ref string name, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator parameterEnumerator, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage parameter, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage output, ref DefaultInterpolatedStringHandler builder1, ref string code, ref int index, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref List<string> lines, ref List<string> collected, ref string[] sourceLines, ref int lineIndex, ref string line, ref string text10, ref string text11, ref string text12, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text15, ref string sourceName, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text16, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The append comes before the increment, so lineIndex points at the next unread entry
            // by the time the bound check runs.
            collected.Add(line);
            ++lineIndex;
            // A true test gives 361 - 7 = 354, which continues copying, and a false test gives
            // 361. When lineIndex already equals the length, the loop ends without reading past
            // the array.
            state = (lineIndex < sourceLines.Length ? 1 : 0) * -7 + 361;
        }

        /// <summary>
        /// Branches on whether a class symbol was found. A non-null classSymbol gives 142 - 5 =
        /// 137, and null gives 142. The bool returned is always false from default(bool), so
        /// callers must rely on state and the ref locals, not the return value.
        /// </summary>
        private static bool TrustManagerContextgetAssemblyFormat(ref int state, ref int mode, ref int resumeState, Exception exception, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool matched, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredType, ref INamedTypeSymbol classSymbol, ref bool isMatch, ref Exception error, ref string text, string code)
        {
            // The null case must be routed away from any step that reads classSymbol.BaseType,
            // because that member access would throw on null.
            state = (classSymbol != null ? 1 : 0) * -5 + 142;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Gathers the on-disk file locations of the assemblies that define Rhino curves,
        /// Grasshopper components, GH_IO serialization, and the script base class. It also gets one
        /// more path from ReadOnlyDictionaryKeyCollectionsetGrantedSet. It then branches on whether
        /// the script base assembly has a usable location.
        /// </summary>
        private static void FUNCKINDA(ref int state, ref int mode, ref int resumeState, ref object boxed, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string rhinoPath, ref string grasshopperPath, ref string ioPath, ref string scriptPath, ref string runtimePath, ref string text16, ref DefaultInterpolatedStringHandler builder1, ref string text17, ref Guid id, ref string text18, ref DefaultInterpolatedStringHandler builder2, ref string text19, ref string text20, ref string text21, string code, string name, CodeIDECSharpComponent component)
        {
            // Assembly.Location gives the path of the loaded file. It is an empty string for an
            // assembly with no backing file, such as one loaded from a byte array.
            rhinoPath = typeof(Rhino.Geometry.Curve).Assembly.Location;
            grasshopperPath = typeof(GH_Component).Assembly.Location;
            ioPath = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            scriptPath = typeof(CodeIDEScriptBase).Assembly.Location;
            // runtimePath comes from a helper in the same class and is only stored here. No check
            // is made on it in this step.
            runtimePath = ReadOnlyDictionaryKeyCollectionsetGrantedSet();
            // A zero-length char array turned into a string gives the empty string, which the next
            // comparison uses. boxed keeps a reference to the array.
            char[] empty = new char[0];
            boxed = empty;
            // String == compares by value, so an empty scriptPath gives 1 * 3 + 32 = 35 and any
            // other path gives 32.
            state = (scriptPath == new string(empty) ? 1 : 0) * 3 + 32;
        }

        /// <summary>
        /// Moves on to step 147 with no condition. Like the other bool-returning steps here, it
        /// returns false from default(bool) and does nothing else.
        /// </summary>
        private static bool PrepareConstrainedRegionsNoOPSetField(ref int state, ref int mode, ref int resumeState, Exception exception, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool matched, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredType, ref INamedTypeSymbol classSymbol, ref bool isMatch, ref Exception error, ref string text, string code)
        {
            state = 147;
            bool result = default(bool);
            return result;
        }

        private static bool getOffsetUIPermissionAttribute(ref int state, ref int mode, ref int resumeState, Exception exception, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool matched, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredType, ref INamedTypeSymbol classSymbol, ref bool isMatch, ref Exception error, ref string text, string code)
        {
            // SymbolEqualityComparer.Default is used because Roslyn symbols should be compared by
            // symbol identity, not by reference. Only the immediate BaseType is checked, so a
            // class that derives from the expected type through an intermediate class does not
            // match.
            state = (SymbolEqualityComparer.Default.Equals(classSymbol.BaseType, baseType) ? 0 : 1) * 1 + 139;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Returns the accumulated flag as the method result and sets mode to 0. It leaves state
        /// untouched.
        /// </summary>
        private static bool LockMemoryLegacyBehavior(ref int state, ref int mode, ref int resumeState, Exception exception, ref string text1, ref string text2, ref string text3, ref bool flag, ref string text4, ref object boxed, CodeIDECSharpComponent component, string code)
        {
            bool result = flag;
            mode = 0;
            return result;
        }

        /// <summary>
        /// Checks whether sourceName is already in the component's FileSourceNameProcessorValid
        /// collection. Present gives 1 * 2 + 369 = 371, and absent gives 369. The check uses the
        /// collection's own Contains, so case and equality rules are those of that collection.
        /// </summary>
        private static void setLockedTotalDays(ref int state, ref int mode, ref int resumeState, Exception exception, ref string text, ref Exception error, ref object boxed, ref bool flag, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> parameters, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> outputs, ref string name, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator parameterEnumerator, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage parameter, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage output, ref DefaultInterpolatedStringHandler builder1, ref string code, ref int index, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref List<string> lines, ref List<string> collected, ref string[] sourceLines, ref int lineIndex, ref string line, ref string text10, ref string text11, ref string text12, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text15, ref string sourceName, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text16, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = (component.FileSourceNameProcessorValid.Contains(sourceName) ? 1 : 0) * 2 + 369;
        }

        /// <summary>
        /// Only sets mode to 4. state, resumeState, and every other local are left as they were.
        /// </summary>
        private static void CalendarDataSizeof(ref int state, ref int mode, ref int resumeState, Exception exception, ref object boxed, ref string path, ref string expected, ref string text3, ref string text4, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string text5, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode currentNode, ref IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement element2, ref System.Xml.XmlElement element3, ref string text6, ref Exception error, CodeIDECSharpComponent component)
        {
            mode = 4;
        }

        /// <summary>
        /// Advances itemEnumerator and branches on the result. Another item gives 291 - 2 = 289,
        /// and an exhausted list gives 291. List&lt;string&gt;.Enumerator is a struct, so it must
        /// stay passed by ref. MoveNext on a copy would not advance the caller's position and the
        /// loop would never end. The string returned is always null.
        /// </summary>
        private static string ArraySingleObjectPartialTrustVisibleAssemblies(ref int state, ref int mode, ref int resumeState, Exception exception, ref CodeIDECSharpComponent.BaseUtcOffsetTOKENUSER context, ref object boxed, ref string text, ref HashSet<string> seen, ref List<string> items, ref List<string>.Enumerator itemEnumerator, ref List<string> items2, ref List<string> items3, ref string[] parts, ref int index, ref string text2, ref string text3, ref List<string>.Enumerator itemEnumerator2, ref string text4, ref List<string> items4, ref List<string> items5, ref string text5, ref string text6, ref string text7, ref List<string> items6, string source)
        {
            state = (itemEnumerator.MoveNext() ? 1 : 0) * -2 + 291;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Reads the component's GetAddMethodBaseType and keeps it only if it is a
        /// CodeIDEScriptBase. The as cast yields null for any other type or for null. A script
        /// gives 0 * 1 + 228 = 228, and no script gives 229.
        /// </summary>
        private static bool NonCanonicalDataUCOMIMoniker(ref int state, ref int mode, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            script = component.GetAddMethodBaseType as CodeIDEScriptBase;
            state = (script != null ? 0 : 1) * 1 + 228;
            bool result = default(bool);
            return result;
        }

        private static bool LoadPolicyLevelFromFileIMPALWAYSFLOW(ref int state, ref int mode, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            state = (component.TimeZoneInfoResultBuiltinIncomingForestTrustBuildersSid ? 1 : 0) * 1 + 229;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Compares the current XML node's text with expected using ordinal, case-insensitive
        /// rules. Equal gives 473 and different gives 474. currentNode must be non-null here.
        /// InnerText concatenates the text of all descendant nodes, so markup inside the node still
        /// compares by its text only.
        /// </summary>
        private static void DeniedPermissionsgetTypeInformation(ref int state, ref int mode, ref int resumeState, Exception exception, ref object boxed, ref string path, ref string expected, ref string text3, ref string text4, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string text5, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode currentNode, ref IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement element2, ref System.Xml.XmlElement element3, ref string text6, ref Exception error, CodeIDECSharpComponent component)
        {
            state = (string.Equals(currentNode.InnerText, expected, StringComparison.OrdinalIgnoreCase) ? 0 : 1) * 1 + 473;
        }

        /// <summary>
        /// Produces an empty string as the result and sets mode to 0. boxed receives the
        /// zero-length array used to build it.
        /// </summary>
        private static string ConsoleModifiersXmlStringToSecurityObject(ref int state, ref int mode, ref int resumeState, ref string text, ref object boxed)
        {
            char[] empty = new char[0];
            boxed = empty;
            string result = new string(empty);
            mode = 0;
            return result;
        }

        /// <summary>
        /// Writes one script output value to the Grasshopper output parameter at outputIndex, then
        /// moves to step 214. outputIndex must be a valid index into outputValues and into the
        /// component's outputs. This step does not change outputIndex, so advancing it is left to
        /// other steps.
        /// </summary>
        private static void DTStringgetIsFaulted(ref int state, ref int mode, ref int resumeState, Exception exception, ref object boxed, ref object[] outputValues, ref object[] arguments, ref int argumentCount, ref int outputCount, ref object instance, ref Type type, ref object target, ref System.Reflection.MethodInfo method, ref object[] values1, ref System.Reflection.MethodInfo method2, ref object value, ref Type type2, ref object value2, ref System.Reflection.MethodInfo method3, ref object[] values2, ref object[] values3, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> parameters, ref int parameterIndex, ref int outputIndex, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            dataAccess.SetData(outputIndex, outputValues[outputIndex]);
            state = 214;
        }

        private static void UnrecognizedgetFieldTypes(ref int state, ref int mode, ref int resumeState, Exception exception, ref object boxed, ref object[] outputValues, ref object[] arguments, ref int argumentCount, ref int outputCount, ref object instance, ref Type type, ref object target, ref System.Reflection.MethodInfo method, ref object[] values1, ref System.Reflection.MethodInfo method2, ref object value, ref Type type2, ref object value2, ref System.Reflection.MethodInfo method3, ref object[] values2, ref object[] values3, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> parameters, ref int parameterIndex, ref int outputIndex, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Loop test over the parameter descriptions. Example with parameters.Count 2:
            // parameterIndex 0 or 1 gives 1 * -8 + 216 = 208, and parameterIndex 2 gives 216. An
            // empty list goes straight to 216.
            state = (parameterIndex < parameters.Count ? 1 : 0) * -8 + 216;
        }

        /// <summary>
        /// Starts the walk over the run method's declared parameters. It stores the parameter list
        /// and a fresh enumerator in the shared locals and moves to step 179. runMethod must be
        /// non-null. The enumerator is a struct held through the ref parameter, so later steps
        /// advance the caller's copy. The list returned here is always null.
        /// </summary>
        private static List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> MbcsXmlCngAlgorithmID(ref int state, ref int mode, ref int resumeState, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> result, ref string code, ref string[] usings, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax runMethod, ref Dictionary<string, string> descriptions, ref string description, ref XDocument documentation, ref SeparatedSyntaxList<ParameterSyntax> methodParameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            methodParameters = runMethod.ParameterList.Parameters;
            parameterEnumerator = methodParameters.GetEnumerator();
            state = 179;
            List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> none = default(List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>);
            return none;
        }

        /// <summary>
        /// Sets mode to 0 and changes nothing else.
        /// </summary>
        private static void IsRightToLeftIPrincipal(ref int state, ref int mode, ref int resumeState, Exception exception, ref object boxed, ref object[] outputValues, ref object[] arguments, ref int argumentCount, ref int outputCount, ref object instance, ref Type type, ref object target, ref System.Reflection.MethodInfo method, ref object[] values1, ref System.Reflection.MethodInfo method2, ref object value, ref Type type2, ref object value2, ref System.Reflection.MethodInfo method3, ref object[] values2, ref object[] values3, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> parameters, ref int parameterIndex, ref int outputIndex, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            mode = 0;
        }

        /// <summary>
        /// Resets the code being built to an empty string and index to 0 before moving to step 333.
        /// Both reset together so a later pass does not start from a previous run's text or
        /// position.
        /// </summary>
        private static void UnlocktpQuantum(ref int state, ref int mode, ref int resumeState, Exception exception, ref string text, ref Exception error, ref object boxed, ref bool flag, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> parameters, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> outputs, ref string name, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator parameterEnumerator, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage parameter, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage output, ref DefaultInterpolatedStringHandler builder1, ref string code, ref int index, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref List<string> lines, ref List<string> collected, ref string[] sourceLines, ref int lineIndex, ref string line, ref string text10, ref string text11, ref string text12, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text15, ref string sourceName, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text16, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            char[] empty = new char[0];
            boxed = empty;
            code = new string(empty);
            index = 0;
            state = 333;
        }

        /// <summary>
        /// Sets mode to 4 and stores 315 in resumeState. state itself is not changed.
        /// </summary>
        private static void WmiGuidObjectVar(ref int state, ref int mode, ref int resumeState, Exception exception, ref string text, ref Exception error, ref object boxed, ref bool flag, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> parameters, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> outputs, ref string name, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator parameterEnumerator, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage parameter, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage output, ref DefaultInterpolatedStringHandler builder1, ref string code, ref int index, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref List<string> lines, ref List<string> collected, ref string[] sourceLines, ref int lineIndex, ref string line, ref string text10, ref string text11, ref string text12, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text15, ref string sourceName, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text16, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            mode = 4;
            resumeState = 315;
        }

        /// <summary>
        /// Cleans a path typed or stored by the user, then branches on whether the file exists.
        /// rawPath must be non-null, or Trim throws. Existing files give 1 * 1 + 437 = 438, and
        /// anything else gives 437.
        /// </summary>
        private static void GetComObjectDataNaNSymbol(ref int state, ref int mode, ref int resumeState, Exception exception, ref object boxed, ref string rawPath, ref string path, ref string text1, ref string text2, ref Exception error, CodeIDECSharpComponent component)
        {
            // Trim removes leading and trailing whitespace only, so spaces inside the path are
            // kept.
            path = rawPath.Trim();
            char[] quote = new char[1];
            boxed = quote;
            // The single character to strip is computed from an XOR of two constants rather than
            // written as a literal.
            quote[0] = (char)(253 ^ 223);
            string quoteText = new string(quote);
            char[] empty = new char[0];
            boxed = empty;
            // Replace with an empty string removes every occurrence of that character, not only
            // ones at the ends.
            path = path.Replace(quoteText, new string(empty));
            // File.Exists returns false instead of throwing for an empty, malformed, or
            // inaccessible path, and also for a directory. All of these take the 437 branch.
            state = (File.Exists(path) ? 1 : 0) * 1 + 437;
        }

        /// <summary>
        /// Runs while the component is written out. It checks whether the component's
        /// IsHideBySigIIDENTITYAUTHORITYREFERENCEIDENTITYTOTEXTFLAGCANONICAL string has content.
        /// Null or empty gives 417 and any text gives 418. The bool returned is always false.
        /// </summary>
        private static bool BinaryAssemblyWaitHandleCannotBeOpenedException(ref int state, ref int mode, ref int resumeState, ref object boxed, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IWriter writer)
        {
            state = (string.IsNullOrEmpty(component.IsHideBySigIIDENTITYAUTHORITYREFERENCEIDENTITYTOTEXTFLAGCANONICAL) ? 0 : 1) * 1 + 417;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Advances the XML node enumerator. Another node gives 475 - 6 = 469, and the end of the
        /// sequence gives 475. This is an interface enumerator, so it is a reference and passing it
        /// by ref is not needed to keep its position.
        /// </summary>
        private static void TokenListCountgetIsReadOnly(ref int state, ref int mode, ref int resumeState, Exception exception, ref object boxed, ref string path, ref string expected, ref string text3, ref string text4, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string text5, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode currentNode, ref IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement element2, ref System.Xml.XmlElement element3, ref string text6, ref Exception error, CodeIDECSharpComponent component)
        {
            state = (nodeEnumerator.MoveNext() ? 1 : 0) * -6 + 475;
        }

        /// <summary>
        /// Takes the current pair from pairEnumerator and passes its two strings to a resolver in
        /// Properties. A non-null result gives 0 * 2 + 121 = 121, and null gives 123. Current is
        /// only valid after MoveNext has returned true, so a preceding step must have advanced the
        /// enumerator. The list returned is always null.
        /// </summary>
        private static List<string> getVersionStringEvidenceUpgradeLockHolder(ref int state, ref int mode, ref int resumeState, Exception exception, ref List<string> result, ref object boxed, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resolved, ref Exception error, string code, CodeIDECSharpComponent component)
        {
            pair = pairEnumerator.Current;
            resolved = Properties.TaiwanLunisolarCalendarGetDateTime.WaitAllgetCurrentTimeZone.CurrentAppDomainEmptyHandle(pair.Item1, pair.Item2);
            state = (resolved != null ? 0 : 1) * 2 + 121;
            List<string> none = default(List<string>);
            return none;
        }

        /// <summary>
        /// Runs while the component is read back. It branches on whether the file path stored in
        /// IEnumSTORECATEGORYSUBCATEGORYSecurityInfos exists on disk. Existing gives 404 and
        /// missing gives 405. Because File.Exists does not throw, a null or empty stored path also
        /// takes 405.
        /// </summary>
        private static bool getOwnerThreadIDFileAssociationParameter(ref int state, ref int mode, ref int resumeState, Exception exception, ref object boxed, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref bool success, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            state = (File.Exists(component.IEnumSTORECATEGORYSUBCATEGORYSecurityInfos) ? 0 : 1) * 1 + 404;
            bool result = default(bool);
            return result;
        }
    }
}
