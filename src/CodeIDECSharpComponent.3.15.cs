/*
 * Splits the C# script component's work into static step functions that share one set of
 * caller-owned locals, all passed by ref, plus a state number. Every step does a small piece of
 * work and then does one of two things: it writes the number of the step to run next into state,
 * or it writes result. The steps here resolve script and project paths, walk csproj package and
 * reference enumerators, loop over parameters and split parts, walk a class's base types, copy
 * invoked outputs into Grasshopper, and report the component's exposure. Steps of one sequence
 * must keep receiving the same ref variables, because loop enumerators and partial results live in
 * them between calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Step of the large script-run sequence that writes result instead of a next state. Its
        /// parameter list matches the other steps of that sequence, such as the one that resolves
        /// the script folder, so all of them take the same arguments.
        /// </summary>
        private static void ReferenceToTextBufferScavenge(ref int state, ref int result, ref int resumeState, System.Exception thrown, ref string message, ref Exception caught, ref object boxed, ref bool succeeded, ref System.Collections.Generic.List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> parameters, ref System.Collections.Generic.List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> outputs, ref string parameterName, ref System.Collections.Generic.List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator parameterEnumerator, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute parameter, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute previous, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string text1, ref int count, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string text7, ref int position1, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string text8, ref int position2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string text9, ref int position3, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> usings, ref string[] parts, ref int partIndex, ref string part, ref string text10, ref string text11, ref string text12, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string scriptFolderPath, ref string csprojFilePath, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<string> packageEnumerator, ref string package, ref string packageVersion, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> referenceEnumerator, ref System.ValueTuple<string, string> reference, ref string referencePath, ref Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // Only result is written. State keeps whatever value the previous step left, and none
            // of the shared locals are touched.
            result = 4;
            return;
        }
        /// <summary>
        /// Loop head over a collection of names, using the shared nameEnumerator. It does not read
        /// Current, so name still holds the previous element when this step returns.
        /// </summary>
        private static bool IsAmbiguousTimeBinaryFormatter(ref int state, ref int result, ref int resumeState, System.Exception thrown, ref string text, ref object boxed, ref System.Collections.Generic.HashSet<string> names, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.ContractFailedEventArgsNotAPortableExecutableImage image, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string name, ref string path, ref bool flag, CodeIDECSharpComponent component)
        {
            // Another element leads to state 423 (-4 + 427); exhaustion leads to 427. An empty
            // name collection makes the first MoveNext return false, so it goes straight to 427.
            state = nameEnumerator.MoveNext() ? -4 + 427 : 427;
            return default;
        }
        /// <summary>
        /// Entry step of the sequence that reads a csproj file. csprojPath is its one input that is
        /// passed by value and not shared by ref. The step only prepares the output list and then
        /// jumps to state 89.
        /// </summary>
        private static List<string> PauseTypeLibExporterFlags(ref int state, ref int result, ref int resumeState, System.Exception thrown, ref List<string> references, ref object boxed, ref System.Threading.CancellationToken cancellationToken, ref XDocument project, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> tupleEnumerator, ref System.ValueTuple<string, string> tuple, ref string path, ref Exception caught, string csprojPath, CodeIDECSharpComponent component)
        {
            // A new list is made on every entry, so references from an earlier pass are not
            // carried over. It is kept in the ref variable so that later steps can add to the same
            // list.
            references = new List<string>();
            state = 89;
            return default;
        }
        /// <summary>
        /// Step of the csproj sequence that sets result to 3 and changes nothing else. Its
        /// List&lt;string&gt; return value is default, so whatever was collected stays in the
        /// caller's references variable.
        /// </summary>
        private static List<string> TYPEFLAGSReflectionOnlyLoading(ref int state, ref int result, ref int resumeState, System.Exception thrown, ref List<string> references, ref object boxed, ref System.Threading.CancellationToken cancellationToken, ref XDocument project, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> tupleEnumerator, ref System.ValueTuple<string, string> tuple, ref string path, ref Exception caught, string csprojPath, CodeIDECSharpComponent component)
        {
            result = 3;
            return default;
        }
        /// <summary>
        /// One pass of a walk up a class's inheritance chain, used while checking whether a
        /// declared class derives from a given symbol. Each call moves currentType one level up and
        /// chooses between continuing and stopping.
        /// </summary>
        private static bool StoreAndDispatchbodyWithEverything(ref int state, ref int result, ref int resumeState, Exception thrown, ref object boxed, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool matched, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool inherits, ref Exception caught, ref string message, string code)
        {
            // Roslyn gives a null BaseType for System.Object and for interfaces, so the walk
            // always ends for ordinary class chains.
            INamedTypeSymbol baseType = currentType.BaseType;
            currentType = baseType;
            // A non-null base loops to state 137 (-5 + 142) so it can be compared again; null goes
            // to 142. Example: starting from A where class A : B, the first pass sets B (137), the
            // next sets object (137), and the third sets null (142).
            state = currentType != null ? -5 + 142 : 142;
            return default;
        }
        /// <summary>
        /// Loop head over string key/value pairs held in the shared pairEnumerator. It picks the
        /// next step and leaves reading the pair to other code.
        /// </summary>
        private static void SerializableAttributeResolveEvent(ref int state, ref int result, ref int resumeState, System.Exception thrown, ref string text, ref object boxed, ref string path, ref string content, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string value, ref string line, ref string replaced, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            // Another pair goes to state 62 (-21 + 83); no more pairs goes to 83. An empty pair
            // source also goes straight to 83.
            state = pairEnumerator.MoveNext() ? -21 + 83 : 83;
            return;
        }
        /// <summary>
        /// Resolves the script and project locations for the script-run sequence and stores them in
        /// the shared variables that later steps read.
        /// </summary>
        private static void EnvironmentVariableTargetISponsor(ref int state, ref int result, ref int resumeState, System.Exception thrown, ref string message, ref Exception caught, ref object boxed, ref bool succeeded, ref System.Collections.Generic.List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> parameters, ref System.Collections.Generic.List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> outputs, ref string parameterName, ref System.Collections.Generic.List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator parameterEnumerator, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute parameter, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute previous, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string text1, ref int count, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string text7, ref int position1, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string text8, ref int position2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string text9, ref int position3, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> usings, ref string[] parts, ref int partIndex, ref string part, ref string text10, ref string text11, ref string text12, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string scriptFolderPath, ref string csprojFilePath, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<string> packageEnumerator, ref string package, ref string packageVersion, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> referenceEnumerator, ref System.ValueTuple<string, string> reference, ref string referencePath, ref Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // The value returned by GetScriptFilePath is discarded. The call still runs before the
            // folder and csproj lookups, so any work it does happens first.
            component.GetScriptFilePath();
            var folderPath = component.GetScriptFolderPath();
            scriptFolderPath = folderPath;
            // The csproj path is kept in the shared variable so the project-loading steps can use
            // it without asking the component again.
            csprojFilePath = component.GetCsprojFilePath();
            // A non-empty path goes to state 363 and an empty string goes to 387. Length is read
            // without a null check, so GetCsprojFilePath must return a string and not null.
            state = csprojFilePath.Length > 0 ? 363 : 387;
            return;
        }
        /// <summary>
        /// Loop head over the parameter list. List&lt;T&gt;.Enumerator is a struct, so it is passed
        /// by ref: MoveNext then advances the caller's enumerator. A by-value copy would be
        /// advanced and thrown away, and the loop would never move forward.
        /// </summary>
        private static void DigestMethodEnhancedKey(ref int state, ref int result, ref int resumeState, System.Exception thrown, ref string message, ref Exception caught, ref object boxed, ref bool succeeded, ref System.Collections.Generic.List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> parameters, ref System.Collections.Generic.List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> outputs, ref string parameterName, ref System.Collections.Generic.List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator parameterEnumerator, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute parameter, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute previous, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string text1, ref int count, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string text7, ref int position1, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string text8, ref int position2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string text9, ref int position3, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> usings, ref string[] parts, ref int partIndex, ref string part, ref string text10, ref string text11, ref string text12, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string scriptFolderPath, ref string csprojFilePath, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<string> packageEnumerator, ref string package, ref string packageVersion, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> referenceEnumerator, ref System.ValueTuple<string, string> reference, ref string referencePath, ref Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // A next parameter leads to state 305 (-2 + 307); the end of the list leads to 307.
            state = parameterEnumerator.MoveNext() ? -2 + 307 : 307;
            return;
        }
        /// <summary>
        /// Branches on whether the script folder exists. The step does not create the folder or
        /// look at the file system itself; it relies on ScriptFolderPathExist.
        /// </summary>
        private static bool XmlNsForClrTypeWithNsAndAssemblyByRef(ref int state, ref int result, ref int resumeState, System.Exception thrown, ref string text, ref object boxed, ref System.Collections.Generic.HashSet<string> names, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.ContractFailedEventArgsNotAPortableExecutableImage image, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string name, ref string path, ref bool flag, CodeIDECSharpComponent component)
        {
            // True gives state 421 (1 + 420) and false gives 420, so the two branches differ by
            // one.
            state = component.ScriptFolderPathExist() ? 1 + 420 : -1 + 421;
            return default;
        }
        /// <summary>
        /// Step of the sequence that builds a file name from componentName and folderPath. It
        /// checks whether the candidate in filePath is already on disk and chooses the next step
        /// from the answer.
        /// </summary>
        private static void PartialTrustVisibleAssembliesIsFieldDef(ref int state, ref int result, ref int resumeState, ref object boxed, ref string part1, ref string part2, ref string part3, ref string part4, ref string part5, ref string part6, ref string part7, ref string part8, ref string part9, ref string filePath, ref string part10, ref string part11, ref string part12, ref string part13, ref string part14, ref string part15, ref string part16, ref string part17, ref string part18, ref string part19, ref string part20, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string guidText, ref Guid id, ref string fileName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref string part21, ref string part22, ref string part23, string componentName, string folderPath, CodeIDECSharpComponent component)
        {
            // An existing file leads to 39 and a missing one to 38. File.Exists returns false
            // instead of throwing for a null, empty or invalid path, or one the process may not
            // read, so those cases also take 38.
            state = File.Exists(filePath) ? 1 + 38 : 38;
            return;
        }
        /// <summary>
        /// Second loop head over parameters, with its own state numbers: 311 (-2 + 313) for another
        /// element, 313 at the end. It uses the same shared parameterEnumerator as the head leading
        /// to 305/307, so only one of the two loops can be in progress at a time.
        /// </summary>
        private static void AllocationExceededClaimsPrincipalSelector(ref int state, ref int result, ref int resumeState, System.Exception thrown, ref string message, ref Exception caught, ref object boxed, ref bool succeeded, ref System.Collections.Generic.List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> parameters, ref System.Collections.Generic.List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> outputs, ref string parameterName, ref System.Collections.Generic.List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator parameterEnumerator, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute parameter, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute previous, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string text1, ref int count, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string text7, ref int position1, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string text8, ref int position2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string text9, ref int position3, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> usings, ref string[] parts, ref int partIndex, ref string part, ref string text10, ref string text11, ref string text12, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string scriptFolderPath, ref string csprojFilePath, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<string> packageEnumerator, ref string package, ref string packageVersion, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> referenceEnumerator, ref System.ValueTuple<string, string> reference, ref string referencePath, ref Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            state = parameterEnumerator.MoveNext() ? -2 + 313 : 313;
            return;
        }
        /// <summary>
        /// Branches on whether tupleEnumerator was ever created. A live enumerator goes to 127, and
        /// null goes to 128, so the case where enumeration never started takes its own path.
        /// </summary>
        private static List<string> SuccessThrowOnUnmappableCharUseAsm(ref int state, ref int result, ref int resumeState, System.Exception thrown, ref List<string> references, ref object boxed, ref System.Threading.CancellationToken cancellationToken, ref XDocument project, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> tupleEnumerator, ref System.ValueTuple<string, string> tuple, ref string path, ref Exception caught, string csprojPath, CodeIDECSharpComponent component)
        {
            state = tupleEnumerator != null ? 127 : 1 + 127;
            return default;
        }
        /// <summary>
        /// Tests whether the current line ends with a one-character terminator. Lines that end with
        /// it go to state 265 and the others to 266.
        /// </summary>
        private static string dwHelpContextCommonNumberSeparator(ref int state, ref int result, ref int resumeState, System.Exception thrown, ref CodeIDECSharpComponent.VTNULLIServerFormatterSinkProvider closure, ref object boxed, ref string text, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> body, ref string[] parts, ref int index, ref string part, ref string line, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> kept, ref List<string> output, ref string trimmed, ref string joined, ref string header, ref List<string> merged, string code)
        {
            // The line is copied into a local before the test, so this step keeps using the same
            // string even if another step later reassigns the shared line.
            string current = line;
            // The one-element array is also put in boxed, so the shared scratch object still holds
            // the terminator after the step returns. The character is computed from two constants
            // by XOR.
            char[] terminator = new char[1];
            boxed = terminator;
            ((char[])boxed)[0] = unchecked((char)(96u ^ 91u));
            // String.EndsWith(string) compares using the current culture by default. The line must
            // be non-null, because the call is made on it directly.
            state = current.EndsWith(new string(terminator)) ? 265 : 266;
            return default;
        }
        /// <summary>
        /// Runs the script's entry point with the gathered input and output arrays, then sets up
        /// the loop that copies results into Grasshopper.
        /// </summary>
        private static void WinSDecoderUTFFallbackBuffer(ref int state, ref int result, ref int resumeState, System.Exception thrown, ref object boxed, ref object[] outputs, ref object[] inputs, ref int count, ref int index, ref object instance, ref System.Type type, ref object target, ref System.Reflection.MethodInfo method, ref object[] arguments, ref System.Reflection.MethodInfo otherMethod, ref object value, ref System.Type otherType, ref object otherTarget, ref System.Reflection.MethodInfo thirdMethod, ref object[] otherArguments, ref object[] invokeArguments, ref System.Collections.Generic.List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> outputParameters, ref int outputIndex, ref int parameterIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref TargetInvocationException invocationError, ref System.Exception caught, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Both arrays go in as the two elements of one argument array. The invoked code
            // therefore gets the same inputs and outputs objects, and anything it writes into
            // outputs is visible to the later SetData steps.
            invokeArguments = new[] { inputs, outputs };
            // The call runs synchronously, so outputs is filled before the next line picks the
            // output parameters.
            component.AllowHexPrefixidldescType.Invoke(component.setOpcodegetActivityOptions, invokeArguments);
            // The predicate is created once through ??= and cached in a static field, so later
            // runs reuse the same delegate. FindAll returns a new list and leaves the component's
            // own parameter list unchanged.
            outputParameters = component.NodeKeyValueEnumeratorConstructorCallMessage.FindAll(CodeIDECSharpComponent.KoreanCalendarSwapMethodBody.UnknowngetEnabled ??= CodeIDECSharpComponent.KoreanCalendarSwapMethodBody.OffsetAbbreviatedMonthNames.UCOMIEnumConnectionsAddArguments);
            // Both counters start at zero on every run, so the write loop at state 215 begins with
            // the first output parameter.
            outputIndex = 0;
            parameterIndex = 0;
            state = 215;
            return;
        }
        /// <summary>
        /// Reports the component's exposure level and ends with result 0. It needs none of the
        /// shared locals, only the state triple.
        /// </summary>
        private static GH_Exposure NullSidSupportsDaylightSavingTime(ref int state, ref int result, ref int resumeState)
        {
            // Result 0 is set together with the fixed tertiary exposure. No state is written, so
            // this step ends its sequence.
            result = 0;
            return GH_Exposure.tertiary;
        }
        /// <summary>
        /// Branches on whether packageEnumerator was created. A non-null enumerator goes to 374,
        /// and null goes to 375, so the case with no package enumeration is kept apart.
        /// </summary>
        private static void wTypeFlagsNoValueProp(ref int state, ref int result, ref int resumeState, System.Exception thrown, ref string message, ref Exception caught, ref object boxed, ref bool succeeded, ref System.Collections.Generic.List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> parameters, ref System.Collections.Generic.List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> outputs, ref string parameterName, ref System.Collections.Generic.List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator parameterEnumerator, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute parameter, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute previous, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string text1, ref int count, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string text7, ref int position1, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string text8, ref int position2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string text9, ref int position3, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> usings, ref string[] parts, ref int partIndex, ref string part, ref string text10, ref string text11, ref string text12, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string scriptFolderPath, ref string csprojFilePath, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<string> packageEnumerator, ref string package, ref string packageVersion, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> referenceEnumerator, ref System.ValueTuple<string, string> reference, ref string referencePath, ref Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            state = packageEnumerator != null ? 374 : 1 + 374;
            return;
        }
        /// <summary>
        /// Preview step that draws nothing. It returns false and sets result to 0, without calling
        /// args or the script.
        /// </summary>
        private static bool GetTimeOfLastChangeName(ref int state, ref int result, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            // drawn is never set to true here, so callers always see false from this step.
            bool drawn = false;
            result = 0;
            return drawn;
        }
        /// <summary>
        /// Advances index over the parts array and decides whether to handle another part or leave
        /// the loop.
        /// </summary>
        private static string DisconnectedObjectIIDIManifestInformation(ref int state, ref int result, ref int resumeState, System.Exception thrown, ref CodeIDECSharpComponent.VTNULLIServerFormatterSinkProvider closure, ref object boxed, ref string text, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> body, ref string[] parts, ref int index, ref string part, ref string line, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> kept, ref List<string> output, ref string trimmed, ref string joined, ref string header, ref List<string> merged, string code)
        {
            // index is incremented before the comparison, so it must start one below the first
            // part to be visited. Example: with three parts and index 1, ++index gives 2 < 3, so
            // state 263; with index 2 it gives 3, so state 269.
            if (++index < parts.Length)
            {
                // State 263 handles the part at the new index.
                state = 263;
            }
            else
            {
                // State 269 follows once every part has been visited; index is then equal to
                // parts.Length.
                state = 269;
            }
            return default;
        }
        private static void LongToStringAmbiguousMatchException(ref int state, ref int result, ref int resumeState, System.Exception thrown, ref string text, ref object boxed, ref string path, ref string content, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string value, ref string line, ref string replaced, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            // value is filled from CANOFCCMACPASCAL and the step moves to state 77. This void step
            // ends without a return statement, at the end of its body.
            value = CANOFCCMACPASCAL();
            state = 77;
        }
        /// <summary>
        /// Branches on the component's NewEnumRam flag: true gives 234 (1 + 233) and false gives
        /// 233. The bool returned is always default, so only state carries the decision.
        /// </summary>
        private static bool CgtAssemblyReferenceDependentAssemblySize(ref int state, ref int result, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            state = component.NewEnumRam ? 1 + 233 : 233;
            return default;
        }
        /// <summary>
        /// Writes one value from the invoked outputs array to the matching Grasshopper output, then
        /// returns to state 214.
        /// </summary>
        private static void ReadBytesUseGenitiveMonth(ref int state, ref int result, ref int resumeState, System.Exception thrown, ref object boxed, ref object[] outputs, ref object[] inputs, ref int count, ref int index, ref object instance, ref System.Type type, ref object target, ref System.Reflection.MethodInfo method, ref object[] arguments, ref System.Reflection.MethodInfo otherMethod, ref object value, ref System.Type otherType, ref object otherTarget, ref System.Reflection.MethodInfo thirdMethod, ref object[] otherArguments, ref object[] invokeArguments, ref System.Collections.Generic.List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> outputParameters, ref int outputIndex, ref int parameterIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref TargetInvocationException invocationError, ref System.Exception caught, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // parameterIndex serves both as the Grasshopper output index and as the index into
            // outputs, so the order of outputs must match the component's output parameters. An
            // index at or past outputs.Length throws IndexOutOfRangeException. This step does not
            // advance parameterIndex.
            dataAccess.SetData(parameterIndex, outputs[parameterIndex]);
            state = 214;
            return;
        }
    }
}
