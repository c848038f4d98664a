/*
 * These static methods each carry out one small step of a larger sequence that turns C# script
 * text into a Grasshopper component and runs it. Each step reads and updates locals that are
 * passed by ref, then writes the number of the next step to state; a few steps write exitState,
 * and some also write resumeState, instead. The steps parse method parameters with Roslyn and
 * choose their access kind, split package references, skip duplicate using lines, build
 * declaration text, resolve file paths, fill argument arrays, and unwrap reflection exceptions.
 * Most branches compute the next step as (condition ? 1 : 0) * k + base, so a true condition gives
 * base + k and a false one gives base.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Xml.Linq;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Handles a parameter whose type is a generic named type. The first type argument becomes
        /// the parameter type and the access becomes list, so List&lt;double&gt; yields double with
        /// list access. namedType must have at least one type argument, because indexing an empty
        /// ImmutableArray throws. The step continues at 160, and the null return value carries
        /// nothing: the results are the updated ref values.
        /// </summary>
        private static List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> PathSeparatorDaylightDelta(ref int state, ref int exitState, ref int resumeState, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> members, ref string code, ref string[] lines, ref object temp, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> docs, ref string docText, ref XDocument docDocument, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string defaultValue, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            ImmutableArray<ITypeSymbol> arguments = namedType.TypeArguments;
            typeArguments = arguments;
            // Only the first type argument is kept, so any further type arguments are ignored when
            // choosing the element type.
            ITypeSymbol elementType = typeArguments[0];
            parameterType = elementType;
            // Grasshopper's list access delivers all items of the input at once, rather than one
            // item per call.
            GH_ParamAccess listAccess = GH_ParamAccess.list;
            access = listAccess;
            state = 160;
            List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> result = default;
            return result;
        }

        private static void ThreadContextChangedCalli(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object temp, ref string reference, ref string name, ref string version, ref string packageName, ref string packageVersion, ref string[] parts, ref string source, ref string target, ref string message, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            string[] split = reference.Split('@');
            parts = split;
            string head = parts[0];
            packageName = head;
            // The multiplier of 1 adds one step only when a version part exists after the '@', so
            // the later step can read parts[1] without going out of range.
            int next = (parts.Length > 1 ? 1 : 0) * 1 + 432;
            state = next;
        }

        /// <summary>
        /// Loop test for writing outputs. While outputIndex is below members.Count the next step is
        /// 222 (230 - 8), otherwise it is 230. With three members, outputIndex 0, 1 and 2 go to
        /// 222, and outputIndex 3 leaves the loop at 230.
        /// </summary>
        private static void IsReEntrantAddOnLogSwitchLevel(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object temp, ref object[] inputValues, ref object[] arguments, ref int memberIndex, ref int argumentIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref MethodInfo castMethod, ref object castResult, ref Type elementType, ref object instance, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] outputArgs, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> members, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int next = (outputIndex < members.Count ? 1 : 0) * -8 + 230;
            state = next;
        }

        /// <summary>
        /// Stores a converted form of value, rather than value itself, in the argument slot. This
        /// step and the one that stores value unchanged both continue at 212, so the code after
        /// them does not depend on which one ran.
        /// </summary>
        private static void GetUserStringHostSecurityManager(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object temp, ref object[] inputValues, ref object[] arguments, ref int memberIndex, ref int argumentIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref MethodInfo castMethod, ref object castResult, ref Type elementType, ref object instance, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] outputArgs, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> members, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // argumentIndex must already lie inside arguments. The slot is overwritten, so an
            // earlier value in it is lost.
            arguments[argumentIndex] = GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ComRedirectionProxyEncode.AcquireReaderLockBaseChannelObjectWithProperties(value);
            state = 212;
        }

        /// <summary>
        /// Advances the import enumerator. When another (string, string) pair is available the next
        /// step is 362 (367 - 5); when the sequence is exhausted it is 367. The enumerator is
        /// disposed in a separate step that sets exitState 3, not here.
        /// </summary>
        private static void MonitorGetActivationContextData(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string scriptCode, ref Exception error, ref object temp, ref bool succeeded, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> allMembers, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> selectedMembers, ref string header, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator memberEnumerator, ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf member, ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf currentMember, ref DefaultInterpolatedStringHandler handler, ref string message, ref int position, ref string prefix, ref string suffix, ref string body, ref string inputDeclarations, ref string outputDeclarations, ref string declarations, ref int memberIndex, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string usingLine, ref int usingCount, ref List<string> usings, ref List<string> extraUsings, ref string[] lines, ref int index, ref string trimmed, ref string usingName, ref string namespaceName, ref string typeName, ref (int, int) span, ref string before, ref string after, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> importEnumerator, ref (string, string) import, ref string importPath, ref Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref Exception executionException, CodeIDECSharpComponent component)
        {
            int next = (importEnumerator.MoveNext() ? 1 : 0) * -5 + 367;
            state = next;
        }

        /// <summary>
        /// Tests whether the current class declaration contains at least one method that matches
        /// the predicate. The next step is 133 when it does and 132 when it does not; the bool
        /// return value is always default and is not the answer, which is stored in hasMethod.
        /// </summary>
        private static bool CurrentEncodingBatchSid(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object temp, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool hasMethod, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool result, ref Exception caughtException, ref string message, string methodName)
        {
            // The predicate delegate is created on first use and stored in a static field through
            // ??=, so later calls reuse the same instance instead of allocating a new one. Only
            // direct method members of this declaration are checked; methods in nested types or
            // base classes are not.
            bool declaresMethod = classDeclaration.Members.OfType<MethodDeclarationSyntax>().Any(GetEnumeratorMachineName.getPositiveSignUser ?? (GetEnumeratorMachineName.getPositiveSignUser = new Func<MethodDeclarationSyntax, bool>(GetEnumeratorMachineName.NativeRegistersetNumberNegativePattern.HashElementDigestMethodIDLFLAGFRETVAL)));
            hasMethod = declaresMethod;
            int next = (hasMethod ? 1 : 0) * 1 + 132;
            state = next;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Only usings and trimmed are read. usings must be non-null, or Contains throws before
        /// state is set.
        /// </summary>
        private static void DecodeXmlNamespaceForClrTypeNamespaceHasKey(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string scriptCode, ref Exception error, ref object temp, ref bool succeeded, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> allMembers, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> selectedMembers, ref string header, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator memberEnumerator, ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf member, ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf currentMember, ref DefaultInterpolatedStringHandler handler, ref string message, ref int position, ref string prefix, ref string suffix, ref string body, ref string inputDeclarations, ref string outputDeclarations, ref string declarations, ref int memberIndex, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string usingLine, ref int usingCount, ref List<string> usings, ref List<string> extraUsings, ref string[] lines, ref int index, ref string trimmed, ref string usingName, ref string namespaceName, ref string typeName, ref (int, int) span, ref string before, ref string after, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> importEnumerator, ref (string, string) import, ref string importPath, ref Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref Exception executionException, CodeIDECSharpComponent component)
        {
            // Skips duplicate using directives. The next state is 342 when trimmed is already in
            // the list and 341 when it is new. The comparison is case-sensitive, because
            // List.Contains uses the default string equality.
            int next = (usings.Contains(trimmed) ? 1 : 0) * 1 + 341;
            state = next;
        }

        /// <summary>
        /// Entry step that does nothing but route to 98. It returns null, so callers must use the
        /// state it sets, not its return value.
        /// </summary>
        private static List<string> CompatibleFrameworksSectionscale(ref int state, ref int exitState, ref int resumeState, Exception exception, ref List<string> results, ref object temp, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string path, ref Exception caughtException, string basePath, CodeIDECSharpComponent component)
        {
            state = 98;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Moves argumentIndex and memberIndex forward together, so argument slot n stays paired
        /// with declared member n. The bound is the component's own declared member list. With two
        /// members, the first pass sets memberIndex to 1 and goes to 203 (215 - 12) to handle the
        /// next member, and the second pass sets it to 2 and leaves at 215.
        /// </summary>
        private static void PartitionerCompareOrdinal(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object temp, ref object[] inputValues, ref object[] arguments, ref int memberIndex, ref int argumentIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref MethodInfo castMethod, ref object castResult, ref Type elementType, ref object instance, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] outputArgs, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> members, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int nextArgument = argumentIndex + 1;
            argumentIndex = nextArgument;
            int nextMember = memberIndex + 1;
            memberIndex = nextMember;
            int next = (memberIndex < component.DeclaredMembersCultureInfo.Count ? 1 : 0) * -12 + 215;
            state = next;
        }

        /// <summary>
        /// Sets no next state. It records exit code 2 together with the resume point 135, which
        /// tells the surrounding sequence which exit path was taken and where to continue. The bool
        /// return value is always default.
        /// </summary>
        private static bool WaitingForChildrenToCompleteCausalityTracer(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object temp, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool hasMethod, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool result, ref Exception caughtException, ref string message, string methodName)
        {
            exitState = 2;
            resumeState = 135;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Records that a match was found and moves on to 127. The return value is default and is
        /// not used to report the match; found carries it.
        /// </summary>
        private static bool TransliteratedEnglishZAP(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object temp, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool hasMethod, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool result, ref Exception caughtException, ref string message, string methodName)
        {
            bool isFound = true;
            found = isFound;
            state = 127;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Final step of the member parsing: it hands back the collected members list and sets
        /// exitState 0. This differs from the 2, 3 and 4 set by other exit steps. The list is
        /// returned as is, so callers receive the same instance that earlier steps filled.
        /// </summary>
        private static List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> GetSourceStartEndGetAllImplTypeCustData(ref int state, ref int exitState, ref int resumeState, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> members, ref string code, ref string[] lines, ref object temp, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> docs, ref string docText, ref XDocument docDocument, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string defaultValue, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> result = members;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Builds a file path from a dictionary entry by replacing a two-character placeholder in
        /// its value with baseDirectory. It then branches on whether the file exists: step 70 when
        /// it does, 56 when it does not.
        /// </summary>
        private static void StringBuilderUnicodeGetPathList(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string baseDirectory, ref object temp, ref string name, ref string description, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string filePath, ref string fileName, ref string content, ref string extension, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            string entryValue = entry.Value;
            // The array is also held in temp as object. Writes through temp change this same
            // array, so pattern holds both characters when it is used below.
            char[] pattern = new char[2];
            object boxed = pattern;
            temp = boxed;
            ((char[])temp)[0] = (char)(249U ^ 215U);
            ((char[])temp)[1] = (char)(227U ^ 205U);
            // String.Replace compares ordinally and replaces every occurrence. A value without the
            // placeholder comes back unchanged, and a null baseDirectory removes the placeholder
            // instead of throwing.
            string resolved = entryValue.Replace(new string(pattern), baseDirectory);
            filePath = resolved;
            // File.Exists returns false for null, empty or malformed paths and for paths it cannot
            // access, so those cases follow the not-found step 56 instead of throwing.
            int next = (System.IO.File.Exists(filePath) ? 1 : 0) * 14 + 56;
            state = next;
        }

        /// <summary>
        /// Leaves through exit code 4 and records 236 as the step to resume at. Like the other exit
        /// steps, it does not touch state.
        /// </summary>
        private static void RSAPKCSSignatureFormattergetIdentityObject(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object temp, ref object[] inputValues, ref object[] arguments, ref int memberIndex, ref int argumentIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref MethodInfo castMethod, ref object castResult, ref Type elementType, ref object instance, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] outputArgs, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> members, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            exitState = 4;
            resumeState = 236;
        }

        /// <summary>
        /// Releases the dictionary entry enumerator before taking exit code 2. Dispose must come
        /// before the exit, because no later step in this sequence uses the enumerator.
        /// </summary>
        private static void InTypeMaskCategoryMembershipDataDescription(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string baseDirectory, ref object temp, ref string name, ref string description, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string filePath, ref string fileName, ref string content, ref string extension, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            entryEnumerator.Dispose();
            exitState = 2;
        }

        /// <summary>
        /// Releases the import enumerator once iteration is over and takes exit code 3.
        /// </summary>
        private static void getStatusObjectInherit(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string scriptCode, ref Exception error, ref object temp, ref bool succeeded, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> allMembers, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> selectedMembers, ref string header, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator memberEnumerator, ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf member, ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf currentMember, ref DefaultInterpolatedStringHandler handler, ref string message, ref int position, ref string prefix, ref string suffix, ref string body, ref string inputDeclarations, ref string outputDeclarations, ref string declarations, ref int memberIndex, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string usingLine, ref int usingCount, ref List<string> usings, ref List<string> extraUsings, ref string[] lines, ref int index, ref string trimmed, ref string usingName, ref string namespaceName, ref string typeName, ref (int, int) span, ref string before, ref string after, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> importEnumerator, ref (string, string) import, ref string importPath, ref Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref Exception executionException, CodeIDECSharpComponent component)
        {
            importEnumerator.Dispose();
            exitState = 3;
        }

        /// <summary>
        /// Handles an exception that arises during reflective invocation. The exception must be a
        /// TargetInvocationException, or the cast throws InvalidCastException. Reflection's Invoke
        /// wraps exceptions thrown inside the called method in this type. The step goes to 232 when
        /// an inner exception is present, so it can be reported, and to 233 when there is none.
        /// </summary>
        private static void getNumberDecimalSeparatorRegisterInteropXmlElement(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object temp, ref object[] inputValues, ref object[] arguments, ref int memberIndex, ref int argumentIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref MethodInfo castMethod, ref object castResult, ref Type elementType, ref object instance, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] outputArgs, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> members, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            TargetInvocationException invocation = (TargetInvocationException)exception;
            invocationException = invocation;
            int hasNoInner;
            // hasNoInner is 1 only when InnerException is null, which turns the null check into
            // the +1 step offset.
            if (invocationException.InnerException != null) hasNoInner = 0; else { hasNoInner = 1; }
            int next = hasNoInner * 1 + 232;
            state = next;
        }

        /// <summary>
        /// Advances the member enumerator. When another member is available the next step is 289
        /// (291 - 2); when the list is exhausted it is 291. The enumerator is a struct passed by
        /// ref, so the advanced position survives between steps.
        /// </summary>
        private static void TextToDefinitionSend(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string scriptCode, ref Exception error, ref object temp, ref bool succeeded, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> allMembers, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> selectedMembers, ref string header, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator memberEnumerator, ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf member, ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf currentMember, ref DefaultInterpolatedStringHandler handler, ref string message, ref int position, ref string prefix, ref string suffix, ref string body, ref string inputDeclarations, ref string outputDeclarations, ref string declarations, ref int memberIndex, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string usingLine, ref int usingCount, ref List<string> usings, ref List<string> extraUsings, ref string[] lines, ref int index, ref string trimmed, ref string usingName, ref string namespaceName, ref string typeName, ref (int, int) span, ref string before, ref string after, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> importEnumerator, ref (string, string) import, ref string importPath, ref Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref Exception executionException, CodeIDECSharpComponent component)
        {
            int next = (memberEnumerator.MoveNext() ? 1 : 0) * -2 + 291;
            state = next;
        }

        /// <summary>
        /// Adds one declaration to the declarations text, made of the member's type, a
        /// one-character separator, the member's name and a two-character terminator. Starting from
        /// declarations "", a member with Type "double" and Name "x" gives "double", the separator,
        /// "x" and the terminator, all joined. memberIndex must be a valid index into
        /// selectedMembers. string.Concat treats a null element as empty, so a null Type or Name
        /// adds nothing rather than throwing.
        /// </summary>
        private static void GetSubKeyNamesgetJustification(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string scriptCode, ref Exception error, ref object temp, ref bool succeeded, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> allMembers, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> selectedMembers, ref string header, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator memberEnumerator, ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf member, ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf currentMember, ref DefaultInterpolatedStringHandler handler, ref string message, ref int position, ref string prefix, ref string suffix, ref string body, ref string inputDeclarations, ref string outputDeclarations, ref string declarations, ref int memberIndex, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string usingLine, ref int usingCount, ref List<string> usings, ref List<string> extraUsings, ref string[] lines, ref int index, ref string trimmed, ref string usingName, ref string namespaceName, ref string typeName, ref (int, int) span, ref string before, ref string after, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> importEnumerator, ref (string, string) import, ref string importPath, ref Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref Exception executionException, CodeIDECSharpComponent component)
        {
            string[] parts = new string[5];
            parts[0] = declarations;
            parts[1] = selectedMembers[memberIndex].Type;
            char[] separator = new char[1];
            // The separator and terminator arrays are filled through temp. They are the same
            // arrays, so the strings made from them below contain the written characters.
            temp = separator;
            ((char[])temp)[0] = (char)(111U ^ 79U);
            parts[2] = new string(separator);
            parts[3] = selectedMembers[memberIndex].Name;
            char[] terminator = new char[2];
            temp = terminator;
            ((char[])temp)[0] = (char)(45U ^ 22U);
            ((char[])temp)[1] = (char)(212U ^ 222U);
            parts[4] = new string(terminator);
            // The new text is appended after the existing declarations, so repeated passes
            // accumulate one entry per member in list order.
            string joined = string.Concat(parts);
            declarations = joined;
            state = 324;
        }

        /// <summary>
        /// Resolves the runtime Type for the declared member at outputMemberIndex, then checks
        /// whether an output parameter already exists at outputIndex. ((x) - 1) * -1 * 3 is 0 when
        /// the index is in range and 3 when it is not. With two existing outputs, outputIndex 1
        /// goes to 187 and outputIndex 2 goes to 190. outputMemberIndex must be a valid index into
        /// the declared member list, or the lookup throws before the branch.
        /// </summary>
        private static void ConfigTreeParserKeyedHashAlgorithm(ref int state, ref int exitState, ref int resumeState, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> inputs, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> outputs, ref int inputIndex, ref int inputMemberIndex, ref Type inputType, ref IGH_Param inputParam, ref object temp, ref IGH_Param existingInput, ref int outputIndex, ref int outputMemberIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            Type type = GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ComRedirectionProxyEncode.GetFunctionPointerCodePageDataFileHeader(component.DeclaredMembersCultureInfo[outputMemberIndex].Type);
            outputType = type;
            int next = ((outputIndex < component.Params.Output.Count ? 1 : 0) + -1) * -1 * 3 + 187;
            state = next;
        }

        /// <summary>
        /// Stores value in the argument slot without conversion. This joins step 212, the same step
        /// that the converting path reaches.
        /// </summary>
        private static void setAsCyCLAIMSECURITYATTRIBUTESINFORMATION(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object temp, ref object[] inputValues, ref object[] arguments, ref int memberIndex, ref int argumentIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref MethodInfo castMethod, ref object castResult, ref Type elementType, ref object instance, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] outputArgs, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> members, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            arguments[argumentIndex] = value;
            state = 212;
        }


        /// <summary>
        /// Entry step that only routes to 16. Its bool return value is always false (the default),
        /// so callers must rely on state instead.
        /// </summary>
        private static bool UCOMIMonikerExceptionHandlingClause(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string path, ref string directory, ref string fileName, ref bool exists, ref string content, ref object temp, CodeIDECSharpComponent component, string scriptPath)
        {
            state = 16;
            bool result = default;
            return result;
        }
    }
}
