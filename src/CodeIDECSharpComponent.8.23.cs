/*
 * Holds small static step routines of CodeIDECSharpComponent; each receives a caller's working
 * variables by reference, does one short piece of work and reports where to go next. A step
 * continues by writing a step number into state. It leaves its sequence by setting branch, and for
 * some values of branch also target, often while returning a value. The steps read the component's
 * script code and settings strings, walk Roslyn syntax to type each parameter, build source lines,
 * load package references, read compilation diagnostics, write output data trees, search an XML
 * document and look up a preview method by reflection. All shared data lives in the caller's ref
 * locals, so the order of steps is fixed only by the numbers they hand back.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Touches none of the entry, XLIFF or output ref arguments and leaves state unchanged; it
        /// only records branch 5 with target 77, so the caller leaves the current sequence and
        /// resumes at step 77 rather than at a numbered successor.
        /// </summary>
        private static void MuiResourceIdLookupMapEntryFieldIdOrdinalComparer(ref int state, ref int branch, ref int target, Exception error, ref string resourceText, ref object holder, ref string xliffPath, ref string outputPath, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string entryName, ref string entryId, ref string xliff, ref string transUnit, ref DefaultInterpolatedStringHandler description, CodeIDECSharpComponent component)
        {
            // Branch 5 is the only value here that comes with a target, so both assignments must
            // stay together for the jump to land at 77.
            branch = 5;
            target = 77;
        }

        /// <summary>
        /// Hands the component's TimerQueueGetStartComSlot text straight back as the step's result;
        /// branch 0 marks that a real value is being returned, not a next step.
        /// </summary>
        private static string removeCancelKeyPressIReadOnlyDictionaryToIMapViewAdapter(ref int state, ref int branch, ref int target, ref object holder, ref string text, CodeIDECSharpComponent component)
        {
            string code = component.TimerQueueGetStartComSlot;
            branch = 0;
            return code;
        }

        /// <summary>
        /// Chooses between two successor steps based on the component's TimerQueueGetStartComSlot
        /// text, without changing the text.
        /// </summary>
        private static void VisualizerObjectSourceTypeNamegetOutArgs(ref int state, ref int branch, ref int target, ref object holder, CodeIDECSharpComponent component)
        {
            string code = component.TimerQueueGetStartComSlot;
            char[] empty = new char[0];
            // The freshly made zero-length array is also parked in holder, the scratch slot every
            // step shares, so later steps can still reach it.
            holder = empty;
            // String inequality compares values ordinally, and a null code counts as different; so
            // only a code equal to the string built from the zero-length array goes to step 46,
            // and anything else, null included, goes to 45.
            state = code != new string(empty) ? 45 : 46;
        }

        /// <summary>
        /// One pass of a counting loop over parts: index is advanced first, then tested, so the
        /// step is reached only after the current part has been handled.
        /// </summary>
        private static string PinnedCurrentEncoding(ref int state, ref int branch, ref int target, Exception error, ref RijndaelManagedTransformModeGetData data, ref object holder, ref string line, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> body, ref string[] parts, ref int index, ref string trimmedLine, ref string key, ref List<string>.Enumerator usingEnumerator, ref string name, ref List<string> written, ref List<string> appended, ref string header, ref string info, ref string format, ref List<string> output, string source)
        {
            index++;
            // Example: with parts.Length 3 and index 1 on entry, index becomes 2 and the loop
            // returns to step 268; on the next pass index becomes 3 and control moves on to step
            // 274. The returned string is always null because the result is carried in the ref
            // locals.
            state = index < parts.Length ? 268 : 274;
            return default;
        }

        /// <summary>
        /// Reads nothing from the reader, line or seen set; it ends the sequence with branch 1 and
        /// the default result false, leaving state as it was.
        /// </summary>
        private static bool MEMORYSTATUSEXsetAbbreviatedMonthNames(ref int state, ref int branch, ref int target, Exception error, ref string text, ref object holder, ref HashSet<string> seen, ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator reader, ref IEnumerator<string> lines, ref string line, ref string trimmedLine, ref bool found, CodeIDECSharpComponent component)
        {
            branch = 1;
            return default;
        }

        /// <summary>
        /// Gets a compilation's diagnostics through a reflected method instead of a direct call,
        /// passing the method object in through getDiagnostics.
        /// </summary>
        private static IEnumerable<Diagnostic> ArchiveCulture(ref int state, ref int branch, ref int target, ref Type compilationType, ref object holder, ref MethodInfo method, ref MethodInfo getDiagnostics, Compilation compilation)
        {
            // Invoke runs getDiagnostics on compilation with CancellationToken.None as its only
            // argument; an exception inside the target method comes back wrapped in a
            // TargetInvocationException, and the cast fails if the returned object is not an
            // IEnumerable<Diagnostic>.
            IEnumerable<Diagnostic> diagnostics = (IEnumerable<Diagnostic>)getDiagnostics.Invoke(compilation, new object[] { CancellationToken.None });
            // Branch 0 pairs with the returned diagnostics, marking this as a final value rather
            // than a jump.
            branch = 0;
            return diagnostics;
        }

        /// <summary>
        /// Body of a loop over the parameters of a parsed method: it needs parameterEnumerator
        /// already moved onto a valid element, then fills in that parameter's name and type and
        /// sets up its access kind.
        /// </summary>
        private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> SpnResolveTypeHandle(ref int state, ref int branch, ref int target, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> parameters, ref string code, ref string[] namespaces, ref object holder, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string namespaceName, ref XDocument documentation, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            parameter = parameterEnumerator.Current;
            identifier = parameter.Identifier;
            parameterName = identifier.Text;
            // The token is reset to default so the semantic lookup below runs with no
            // cancellation.
            cancellationToken = default(CancellationToken);
            // The semantic model gives the declared parameter symbol, and its Type is what later
            // decides list or tree access.
            parameterType = semanticModel.GetDeclaredSymbol(parameter, cancellationToken).Type;
            // Every parameter starts as item access; a later step may widen it after looking at
            // the type's shape.
            access = GH_ParamAccess.item;
            namedType = parameterType as INamedTypeSymbol;
            // Only named types such as generic classes can carry type arguments; array types and
            // type parameters are not INamedTypeSymbol, so they go to step 156 with access still
            // set to item, while named types go to step 155 for a closer look.
            state = namedType != null ? 155 : 156;
            return default;
        }

        /// <summary>
        /// Chooses the next step from the component's
        /// UCOMIRunningObjectTablegetAreAccessRulesCanonical flag alone: 221 when it is true, 220
        /// when false. The script and preview arguments are not used here.
        /// </summary>
        private static bool AllocateBufferDeclaredMembers(ref int state, ref int branch, ref int target, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            state = component.UCOMIRunningObjectTablegetAreAccessRulesCanonical ? 221 : 220;
            return default;
        }

        /// <summary>
        /// Writes one output as a whole data tree, then moves both counters forward.
        /// </summary>
        private static void LocalizedbodyWithLocal(ref int state, ref int branch, ref int target, Exception error, ref object holder, ref object[] values, ref object[] arguments, ref int inputCount, ref int inputIndex, ref object input, ref Type inputType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref MethodInfo method, ref object instance, ref Type listType, ref object list, ref MethodInfo addMethod, ref object[] addArgs, ref object[] results, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputs, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception failure, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // values[outputSlot] must hold an IGH_DataTree, or the cast throws
            // InvalidCastException; outputSlot is both the index into values and the output
            // parameter index given to SetDataTree.
            dataAccess.SetDataTree(outputSlot, (IGH_DataTree)values[outputSlot]);
            outputIndex++;
            // outputIndex and outputSlot step together, so they keep the same distance as on
            // entry; the loop test uses only outputIndex.
            outputSlot++;
            // Example: with two outputs and outputIndex 1 on entry, outputIndex becomes 2, which
            // is not below outputs.Count, so control goes to step 203; with three outputs it would
            // go back to step 195.
            state = outputIndex < outputs.Count ? 195 : 203;
        }

        /// <summary>
        /// Builds the step's string result by joining the gathered output lines with
        /// Environment.NewLine, so the lines come back in list order with no separator after the
        /// last one; for example ["a", "b"] gives a, a newline, then b.
        /// </summary>
        private static string setParameterssetException(ref int state, ref int branch, ref int target, Exception error, ref RijndaelManagedTransformModeGetData data, ref object holder, ref string line, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> body, ref string[] parts, ref int index, ref string trimmedLine, ref string key, ref List<string>.Enumerator usingEnumerator, ref string name, ref List<string> written, ref List<string> appended, ref string header, ref string info, ref string format, ref List<string> output, string source)
        {
            string text = string.Join(Environment.NewLine, output);
            // Branch 0 marks the joined text as the final value of the sequence.
            branch = 0;
            return text;
        }

        /// <summary>
        /// Does no data work at all; it only sets branch 0 so the caller leaves the sequence. It
        /// returns nothing, so nothing is carried out of the step.
        /// </summary>
        private static void CreatorGroupSidUCOMITypeInfo(ref int state, ref int branch, ref int target, Exception error, ref object holder, ref object[] values, ref object[] arguments, ref int inputCount, ref int inputIndex, ref object input, ref Type inputType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref MethodInfo method, ref object instance, ref Type listType, ref object list, ref MethodInfo addMethod, ref object[] addArgs, ref object[] results, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputs, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception failure, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            branch = 0;
        }

        /// <summary>
        /// Sets changed by comparing the component's
        /// ConcurrentDictionaryAcquiringAllLocksApplicationData and AddAuditCreateOaep strings,
        /// then always goes on to step 289.
        /// </summary>
        private static void MLangDecoderEvidenceType(ref int state, ref int branch, ref int target, Exception error, ref string code, ref Exception caught, ref object holder, ref bool changed, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputs, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputs, ref string message, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator paramEnumerator, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle input, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle output, ref DefaultInterpolatedStringHandler nameBuilder, ref string paramName, ref int paramIndex, ref string typeName, ref string accessName, ref string declaration, ref string description, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref string header, ref DefaultInterpolatedStringHandler headerBuilder, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler callBuilder, ref string signature, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string call, ref int argumentIndex, ref DefaultInterpolatedStringHandler returnBuilder, ref string returnLine, ref int lineIndex, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineNumber, ref string line, ref string trimmed, ref string prefix, ref string fullSource, ref (int, int) position, ref DefaultInterpolatedStringHandler errorBuilder, ref string errorText, ref string configPath, ref XDocument config, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The ordinal comparison is case sensitive and culture free, and string.Equals treats
            // two nulls as equal; for example "Abc" against "abc" sets changed to true.
            changed = !string.Equals(component.ConcurrentDictionaryAcquiringAllLocksApplicationData, component.AddAuditCreateOaep, StringComparison.Ordinal);
            state = 289;
        }

        /// <summary>
        /// Gets the package references read from config and stores their enumerator in the shared
        /// local, so later steps can move through it one entry at a time; it always goes on to step
        /// 364.
        /// </summary>
        private static void IdentityNotMappedExceptionSoapOptions(ref int state, ref int branch, ref int target, Exception error, ref string code, ref Exception caught, ref object holder, ref bool changed, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputs, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputs, ref string message, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator paramEnumerator, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle input, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle output, ref DefaultInterpolatedStringHandler nameBuilder, ref string paramName, ref int paramIndex, ref string typeName, ref string accessName, ref string declaration, ref string description, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref string header, ref DefaultInterpolatedStringHandler headerBuilder, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler callBuilder, ref string signature, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string call, ref int argumentIndex, ref DefaultInterpolatedStringHandler returnBuilder, ref string returnLine, ref int lineIndex, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineNumber, ref string line, ref string trimmed, ref string prefix, ref string fullSource, ref (int, int) position, ref DefaultInterpolatedStringHandler errorBuilder, ref string errorText, ref string configPath, ref XDocument config, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Only the enumerator is created here; no package has been read yet, so a later step
            // must call MoveNext before reading Current.
            packageEnumerator = TypeNamelcid.DebuggerVisualizerAttributeValueType.GetPackageReferences(config).GetEnumerator();
            state = 364;
        }

        /// <summary>
        /// Branches on whether an XML node matching the search was found earlier: step 458 when
        /// existing is set, 461 when it is null. The document is not read or changed here.
        /// </summary>
        private static void OpenOrCreateTokenDeviceGroups(ref int state, ref int branch, ref int target, Exception error, ref object holder, ref string settingsPath, ref string settingsDirectory, ref string nodeName, ref string attributeName, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string value, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode existing, ref IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement newElement, ref System.Xml.XmlElement rootElement, ref string text, ref Exception failure, CodeIDECSharpComponent component)
        {
            state = existing != null ? 458 : 461;
        }

        /// <summary>
        /// Looks up a method on type that can take preview arguments, then picks the next step from
        /// the result of the lookup.
        /// </summary>
        private static bool GetAsyncResultgetMonitoringSurvivedMemorySize(ref int state, ref int branch, ref int target, ref MethodInfo method, Type type, string name)
        {
            // The lookup matches only public instance methods with the given name that take
            // exactly one IGH_PreviewArgs parameter; an overload with other parameters is not
            // matched.
            method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(IGH_PreviewArgs) }, null);
            // Step 226 handles a found method and step 228 the missing case; the bool returned
            // here is only the default false, since the real answer is decided in later steps.
            state = method != null ? 226 : 228;
            return default;
        }

        /// <summary>
        /// Starts a walk up from a class symbol: currentType is set to classSymbol, and step 128
        /// goes on from there; no syntax or semantic model is read here.
        /// </summary>
        private static bool AssemblySignatureKeyAttributeSetActorAsReferenceWhenCopyingClaimsIdentity(ref int state, ref int branch, ref int target, Exception error, ref object holder, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool isMatch, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool derives, ref Exception failure, ref string message, string source)
        {
            // Starting from the class itself means the class's own symbol is checked before any of
            // its base types.
            currentType = classSymbol;
            state = 128;
            return default;
        }

        /// <summary>
        /// Leaves the sequence with branch 4 and target 400 and returns false; none of the script,
        /// compilation or reader arguments is used.
        /// </summary>
        private static bool ReplaceAllCancellationTokenSource(ref int state, ref int branch, ref int target, Exception error, ref object holder, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text, ref bool hasErrors, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            branch = 4;
            target = 400;
            return default;
        }

        /// <summary>
        /// Advances the shared line enumerator: step 410 runs when another line is available in
        /// Current, and step 414 runs once the lines are used up.
        /// </summary>
        private static bool EnumSubcategoriesFlagsGetElement(ref int state, ref int branch, ref int target, Exception error, ref string text, ref object holder, ref HashSet<string> seen, ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator reader, ref IEnumerator<string> lines, ref string line, ref string trimmedLine, ref bool found, CodeIDECSharpComponent component)
        {
            // MoveNext must be called before each read of Current, so this test comes before any
            // step that looks at a line.
            state = lines.MoveNext() ? 410 : 414;
            return default;
        }

        /// <summary>
        /// Makes the same check on TimerQueueGetStartComSlot as the earlier zero-length array
        /// comparison, but routes to step 12 or 13 and returns the default null string.
        /// </summary>
        private static string InputBlockSizeIsTypeRef(ref int state, ref int branch, ref int target, ref object holder, ref string text, CodeIDECSharpComponent component)
        {
            string code = component.TimerQueueGetStartComSlot;
            char[] empty = new char[0];
            holder = empty;
            // A null code also counts as different here, so it goes to step 12 with any text that
            // does not equal the built string.
            state = code != new string(empty) ? 12 : 13;
            return default;
        }

        /// <summary>
        /// Leaves the output-writing sequence with branch 3 and target 209 and does not touch the
        /// values, results or data access object.
        /// </summary>
        private static void XorB(ref int state, ref int branch, ref int target, Exception error, ref object holder, ref object[] values, ref object[] arguments, ref int inputCount, ref int inputIndex, ref object input, ref Type inputType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref MethodInfo method, ref object instance, ref Type listType, ref object list, ref MethodInfo addMethod, ref object[] addArgs, ref object[] results, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputs, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception failure, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            branch = 3;
            target = 209;
        }

        /// <summary>
        /// Prepares to build a signature: signature is set to the string made from a zero-length
        /// array, outputIndex goes back to 0, and step 328 follows.
        /// </summary>
        private static void AsyncProcessMessageBestFitEnabled(ref int state, ref int branch, ref int target, Exception error, ref string code, ref Exception caught, ref object holder, ref bool changed, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputs, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputs, ref string message, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator paramEnumerator, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle input, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle output, ref DefaultInterpolatedStringHandler nameBuilder, ref string paramName, ref int paramIndex, ref string typeName, ref string accessName, ref string declaration, ref string description, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref string header, ref DefaultInterpolatedStringHandler headerBuilder, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler callBuilder, ref string signature, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string call, ref int argumentIndex, ref DefaultInterpolatedStringHandler returnBuilder, ref string returnLine, ref int lineIndex, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineNumber, ref string line, ref string trimmed, ref string prefix, ref string fullSource, ref (int, int) position, ref DefaultInterpolatedStringHandler errorBuilder, ref string errorText, ref string configPath, ref XDocument config, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            char[] empty = new char[0];
            holder = empty;
            signature = new string(empty);
            // Resetting outputIndex makes any count that follows over outputs start from the first
            // entry and not from a value left by an earlier pass.
            outputIndex = 0;
            state = 328;
        }

        /// <summary>
        /// Returns the default null list and leaves with branch 4 and target 118; the references
        /// list, config and package locals are left unchanged.
        /// </summary>
        private static List<string> IidParameterIndexgetDeclaredNestedTypesd(ref int state, ref int branch, ref int target, Exception error, ref List<string> references, ref object holder, ref CancellationToken cancellationToken, ref XDocument config, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string configPath, ref string className, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception failure, string source, CodeIDECSharpComponent component)
        {
            branch = 4;
            target = 118;
            return default;
        }

        /// <summary>
        /// Advances outputIndex over outputs: step 322 repeats while it is still below
        /// outputs.Count, and step 329 follows once every output has been visited.
        /// </summary>
        private static void removeTracingStatusChangedReadWriteTask(ref int state, ref int branch, ref int target, Exception error, ref string code, ref Exception caught, ref object holder, ref bool changed, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputs, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputs, ref string message, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator paramEnumerator, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle input, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle output, ref DefaultInterpolatedStringHandler nameBuilder, ref string paramName, ref int paramIndex, ref string typeName, ref string accessName, ref string declaration, ref string description, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref string header, ref DefaultInterpolatedStringHandler headerBuilder, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler callBuilder, ref string signature, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string call, ref int argumentIndex, ref DefaultInterpolatedStringHandler returnBuilder, ref string returnLine, ref int lineIndex, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineNumber, ref string line, ref string trimmed, ref string prefix, ref string fullSource, ref (int, int) position, ref DefaultInterpolatedStringHandler errorBuilder, ref string errorText, ref string configPath, ref XDocument config, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            outputIndex++;
            // Example: with outputs.Count 1 and outputIndex 0 on entry, the index becomes 1 and
            // control moves to step 329 after a single pass.
            state = outputIndex < outputs.Count ? 322 : 329;
        }

        /// <summary>
        /// Routes on the component's setCachePathSetApartmentState text: a null or empty value
        /// leads to step 191, and any other value, including whitespace only, leads to step 190.
        /// </summary>
        private static void DupDefaultInterfaceAttribute(ref int state, ref int branch, ref int target, Exception error, ref object holder, ref object[] values, ref object[] arguments, ref int inputCount, ref int inputIndex, ref object input, ref Type inputType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref MethodInfo method, ref object instance, ref Type listType, ref object list, ref MethodInfo addMethod, ref object[] addArgs, ref object[] results, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputs, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception failure, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            state = string.IsNullOrEmpty(component.setCachePathSetApartmentState) ? 191 : 190;
        }

        /// <summary>
        /// Always gives GH_Exposure.tertiary with branch 0; it reads none of its ref arguments and
        /// does not depend on any component state.
        /// </summary>
        private static GH_Exposure GetErrorDetailsGivenName(ref int state, ref int branch, ref int target)
        {
            GH_Exposure exposure = GH_Exposure.tertiary;
            branch = 0;
            return exposure;
        }

        /// <summary>
        /// Records that a match was found in the XML search by setting found to true and going to
        /// step 462; the node itself is not read or changed.
        /// </summary>
        private static void ComRedirectionProxyGetLowerBound(ref int state, ref int branch, ref int target, Exception error, ref object holder, ref string settingsPath, ref string settingsDirectory, ref string nodeName, ref string attributeName, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string value, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode existing, ref IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement newElement, ref System.Xml.XmlElement rootElement, ref string text, ref Exception failure, CodeIDECSharpComponent component)
        {
            found = true;
            state = 462;
        }

        /// <summary>
        /// Only sends control to step 264; the returned string is the default null, and none of the
        /// line, using or output lists is changed.
        /// </summary>
        private static string ResourceTypeIdStringIsSystem(ref int state, ref int branch, ref int target, Exception error, ref RijndaelManagedTransformModeGetData data, ref object holder, ref string line, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> body, ref string[] parts, ref int index, ref string trimmedLine, ref string key, ref List<string>.Enumerator usingEnumerator, ref string name, ref List<string> written, ref List<string> appended, ref string header, ref string info, ref string format, ref List<string> output, string source)
        {
            state = 264;
            return default;
        }

        /// <summary>
        /// Ends the method lookup with a false result and branch 0; neither type nor name is looked
        /// at, and method is left as it was.
        /// </summary>
        private static bool removeResourceResolveGetEventProps(ref int state, ref int branch, ref int target, ref MethodInfo method, Type type, string name)
        {
            bool result = false;
            branch = 0;
            return result;
        }
    }
}
