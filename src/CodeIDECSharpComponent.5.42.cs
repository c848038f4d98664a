/*
 * Holds single steps of several state-driven routines of the C# script component, each written as
 * a static method that gets the routine's locals by reference and does one small action. A step
 * passes control on by writing a numeric code into state for the next step, or into exitState to
 * leave the routine, sometimes also setting resumeState to the step to continue from. The steps
 * here split code into blocks, test class symbols and base types, gather project and package
 * reference paths, clear and invoke the compiled script, and read or write the component through
 * its base class. Because the locals are shared by reference, each step relies on values earlier
 * steps left in them, such as an enumerator that must be obtained before it is advanced or
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using ScriptParameter = GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Releases the block enumerator and leaves the routine with exit code 3. The returned
        /// string is default, which is null, so it carries no result; anything collected so far
        /// stays in the shared locals such as blocks and result.
        /// </summary>
        private static string DisposeBlockEnumerator(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref InputEncodingCtorDelegate resolver, ref object scratch, ref string source, ref HashSet<string> seen, ref List<string> blocks, ref List<string>.Enumerator blockEnumerator, ref List<string> lines, ref List<string> currentBlock, ref string[] parts, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string item, ref List<string> groups, ref List<string> group, ref string prefix, ref string suffix, ref string joined, ref List<string> result, string code)
        {
            blockEnumerator.Dispose();
            exitState = 3;
            return default;
        }

        /// <summary>
        /// Chooses the next step from the found flag: 137 when a match has been recorded, for
        /// example by MarkFound, and 136 when none has. The flag is only read here, so it must be
        /// set before this step runs.
        /// </summary>
        private static bool BranchOnFound(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol componentSymbol, ref bool found, ref bool isValid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool result, ref Exception caught, ref string message, string code)
        {
            state = found ? 137 : 136;
            return default;
        }

        /// <summary>
        /// Branches on whether a base type symbol is present: a null baseType goes to 127, any
        /// other value to 122. Step 127 is also where MarkFound jumps after setting found, so both
        /// of those paths meet there.
        /// </summary>
        private static bool BranchOnBaseType(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol componentSymbol, ref bool found, ref bool isValid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool result, ref Exception caught, ref string message, string code)
        {
            state = baseType == null ? 127 : 122;
            return default;
        }

        /// <summary>
        /// Points the blockEnumerator local at groups, so the same local walks groups in this pass
        /// instead of blocks. The new enumerator starts before the first group, and step 272
        /// carries on from there.
        /// </summary>
        private static string BeginGroupEnumeration(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref InputEncodingCtorDelegate resolver, ref object scratch, ref string source, ref HashSet<string> seen, ref List<string> blocks, ref List<string>.Enumerator blockEnumerator, ref List<string> lines, ref List<string> currentBlock, ref string[] parts, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string item, ref List<string> groups, ref List<string> group, ref string prefix, ref string suffix, ref string joined, ref List<string> result, string code)
        {
            blockEnumerator = groups.GetEnumerator();
            state = 272;
            return default;
        }

        /// <summary>
        /// Ends the name scan with exit code 3 and a default, false, return value. The result local
        /// keeps whatever earlier steps stored in it.
        /// </summary>
        private static bool FinishNameScan(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref string text, ref object scratch, ref HashSet<string> names, ref TraceSynchronousWorkBeginPercentGroupSeparator.stateAssemblyTrademarkAttribute iteratorState, ref IEnumerator<string> nameEnumerator, ref string name, ref string current, ref bool result, CodeIDECSharpComponent component)
        {
            exitState = 3;
            return default;
        }

        /// <summary>
        /// Branches on whether TKINDENUMFromCanceled has any entries: 45 when Count is above zero,
        /// 47 when it is empty. The collection must not be null, or reading Count throws a
        /// NullReferenceException.
        /// </summary>
        private static void BranchOnPendingItems(ref int state, ref int exitState, ref int resumeState, ref object scratch, CodeIDECSharpComponent component)
        {
            state = component.TKINDENUMFromCanceled.Count > 0 ? 45 : 47;
        }

        /// <summary>
        /// Records a match and jumps to 127, the step that BranchOnBaseType also takes for a null
        /// base type.
        /// </summary>
        private static bool MarkFound(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol componentSymbol, ref bool found, ref bool isValid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool result, ref Exception caught, ref string message, string code)
        {
            found = true;
            state = 127;
            return default;
        }

        /// <summary>
        /// Reads the path held in EmbeddedSurrogateForCyclicalReference and branches on it, storing
        /// a new empty char array in scratch before choosing the next step.
        /// </summary>
        private static string BranchOnEmptyFilePath(ref int state, ref int exitState, ref int resumeState, ref object scratch, CodeIDECSharpComponent component)
        {
            string path = component.EmbeddedSurrogateForCyclicalReference;
            scratch = new char[0];
            // A null path compares unequal to string.Empty, so null takes branch 4 along with any
            // real path; only a string that is exactly empty reaches 5.
            state = path != string.Empty ? 4 : 5;
            return default;
        }

        /// <summary>
        /// Clears the three component fields that InvokeScript and BranchOnScriptError read, then
        /// goes on to 287.
        /// </summary>
        private static void ResetCompiledScript(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref string message, ref Exception error, ref object scratch, ref bool succeeded, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref string header, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter previousParameter, ref DefaultInterpolatedStringHandler nameBuilder, ref string typeName, ref int parameterIndex, ref string accessText, ref string declaration, ref string defaultValue, ref string comment, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler bodyBuilder, ref DefaultInterpolatedStringHandler wrapperBuilder, ref string wrapper, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string assignment, ref int inputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler getterBuilder, ref DefaultInterpolatedStringHandler setterBuilder, ref string setter, ref int outputIndex, ref DefaultInterpolatedStringHandler lineBuilder, ref string line, ref int lineOffset, ref List<string> usings, ref List<string> bodyLines, ref string[] sourceLines, ref int lineIndex, ref string sourceLine, ref string trimmedLine, ref string usingLine, ref string fullScript, ref ValueTuple<int, int> lineRange, ref DefaultInterpolatedStringHandler errorBuilder, ref string projectPath, ref string projectText, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception referenceError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string errors, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception compileError, CodeIDECSharpComponent component)
        {
            // FormKDStringIdsSize is the target object InvokeScript passes to Invoke, and
            // EvidenceUpgradeLockHolderLogicalCallContext is the object whose Invoke it calls.
            // With both null, InvokeScript must not run until they are assigned again.
            component.FormKDStringIdsSize = null;
            component.EvidenceUpgradeLockHolderLogicalCallContext = null;
            // Clearing this text makes BranchOnScriptError take its null-or-empty branch, 201, on
            // its next run.
            component.ManifestRunnerEnumerableToBindableIterableAdapter = null;
            state = 287;
        }

        /// <summary>
        /// Joins the lines of currentBlock into one string with Environment.NewLine and appends it
        /// to blocks, then advances blockEnumerator. For example, a currentBlock of "a" and "b"
        /// adds "a\r\nb" on Windows, and an empty currentBlock adds an empty string.
        /// </summary>
        private static string AddBlockAndAdvance(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref InputEncodingCtorDelegate resolver, ref object scratch, ref string source, ref HashSet<string> seen, ref List<string> blocks, ref List<string>.Enumerator blockEnumerator, ref List<string> lines, ref List<string> currentBlock, ref string[] parts, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string item, ref List<string> groups, ref List<string> group, ref string prefix, ref string suffix, ref string joined, ref List<string> result, string code)
        {
            blocks.Add(string.Join(Environment.NewLine, currentBlock));
            // MoveNext leads to 246 while another item remains and to 262 once the list is
            // exhausted.
            state = blockEnumerator.MoveNext() ? 246 : 262;
            return default;
        }

        /// <summary>
        /// Leaves with exit code 0 and changes none of the path locals.
        /// </summary>
        private static void ExitFileSetup(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref object scratch, ref string path, ref string folder, ref string projectPath, ref string fileName, ref Exception error, CodeIDECSharpComponent component)
        {
            exitState = 0;
        }

        /// <summary>
        /// Advances the package enumerator: 79 when a current pair is available, 99 once the
        /// sequence is exhausted.
        /// </summary>
        private static List<string> AdvancePackages(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string path, ref string name, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception error, string projectPath, CodeIDECSharpComponent component)
        {
            state = packageEnumerator.MoveNext() ? 79 : 99;
            return default;
        }

        /// <summary>
        /// Checks ManifestRunnerEnumerableToBindableIterableAdapter. Null or empty leads to 201 and
        /// any other text leads to 200, so right after ResetCompiledScript the 201 branch is taken.
        /// </summary>
        private static void BranchOnScriptError(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref object scratch, ref object[] outputValues, ref object[] inputValues, ref int index, ref int slot, ref object value, ref Type valueType, ref object data, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo getListMethod, ref object list, ref Type itemType, ref object tree, ref MethodInfo getTreeMethod, ref object[] treeArguments, ref object[] invokeArguments, ref List<ScriptParameter> outputParameters, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            state = string.IsNullOrEmpty(component.ManifestRunnerEnumerableToBindableIterableAdapter) ? 201 : 200;
        }

        /// <summary>
        /// Places ScriptCode on the Windows clipboard and exits with code 0. Clipboard.SetText
        /// throws ArgumentNullException for a null or empty string and a ThreadStateException when
        /// it is called off an STA thread, so ScriptCode must hold text and the call must come from
        /// the UI thread.
        /// </summary>
        private static void CopyScriptToClipboard(ref int state, ref int exitState, ref int resumeState, CodeIDECSharpComponent component)
        {
            Clipboard.SetText(component.ScriptCode);
            exitState = 0;
        }

        /// <summary>
        /// Disposes the package enumerator and exits with code 3. The enumerator must not be
        /// advanced again after this step.
        /// </summary>
        private static void DisposePackageEnumerator(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref string result, ref object scratch, ref string name, ref string version, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string id, ref string packageVersion, ref string path, ref string folder, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            packageEnumerator.Dispose();
            exitState = 3;
        }

        /// <summary>
        /// Compares the component's current input parameter count with the parsed inputs list: 169
        /// when the component has more inputs than the list, and 171 when it has the same number or
        /// fewer. For example, 4 existing inputs against 3 parsed goes to 169, and 3 against 3 goes
        /// to 171. The inputs list must not be null.
        /// </summary>
        private static void BranchOnInputCountChange(ref int state, ref int exitState, ref int resumeState, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref int inputIndex, ref int outputIndex, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param existingInput, ref int inputStart, ref int inputEnd, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            state = component.Params.Input.Count > inputs.Count ? 169 : 171;
        }

        /// <summary>
        /// Leaves with exit code 4 and stores 114 in resumeState as the step to continue from. The
        /// returned list is default, which is null, and carries no result.
        /// </summary>
        private static List<string> ExitWithResume(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string path, ref string name, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception error, string projectPath, CodeIDECSharpComponent component)
        {
            exitState = 4;
            resumeState = 114;
            return default;
        }

        /// <summary>
        /// Runs the compiled script method, then picks out the parameters that receive output and
        /// resets the output counters before step 229.
        /// </summary>
        private static void InvokeScript(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref object scratch, ref object[] outputValues, ref object[] inputValues, ref int index, ref int slot, ref object value, ref Type valueType, ref object data, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo getListMethod, ref object list, ref Type itemType, ref object tree, ref MethodInfo getTreeMethod, ref object[] treeArguments, ref object[] invokeArguments, ref List<ScriptParameter> outputParameters, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The method gets the two arrays themselves, not copies, so values the script writes
            // into outputValues can be read from that array after the call.
            invokeArguments = new object[] { inputValues, outputValues };
            // FormKDStringIdsSize is the instance passed as the call target. Both it and the
            // method field must be set again after ResetCompiledScript clears them.
            component.EvidenceUpgradeLockHolderLogicalCallContext.Invoke(component.FormKDStringIdsSize, invokeArguments);
            // FindAll builds a new list holding only the DestroyStructureN entries that the
            // predicate accepts, kept in their original order. The list can be empty, in which
            // case the output pass has nothing to write.
            outputParameters = component.DestroyStructureN.FindAll(InfogetItem.depHndBlockSize.IsDiscretionaryAclCanonicalCreatePermanent);
            // Both counters start at zero for the pass that begins at step 229.
            outputIndex = 0;
            outputSlot = 0;
            state = 229;
        }

        /// <summary>
        /// Leaves the compile routine with exit code 2 and changes no shared local.
        /// DisposeParameterEnumerator leaves with the same code.
        /// </summary>
        private static void ExitCompile(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref string message, ref Exception error, ref object scratch, ref bool succeeded, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref string header, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter previousParameter, ref DefaultInterpolatedStringHandler nameBuilder, ref string typeName, ref int parameterIndex, ref string accessText, ref string declaration, ref string defaultValue, ref string comment, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler bodyBuilder, ref DefaultInterpolatedStringHandler wrapperBuilder, ref string wrapper, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string assignment, ref int inputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler getterBuilder, ref DefaultInterpolatedStringHandler setterBuilder, ref string setter, ref int outputIndex, ref DefaultInterpolatedStringHandler lineBuilder, ref string line, ref int lineOffset, ref List<string> usings, ref List<string> bodyLines, ref string[] sourceLines, ref int lineIndex, ref string sourceLine, ref string trimmedLine, ref string usingLine, ref string fullScript, ref ValueTuple<int, int> lineRange, ref DefaultInterpolatedStringHandler errorBuilder, ref string projectPath, ref string projectText, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception referenceError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string errors, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception compileError, CodeIDECSharpComponent component)
        {
            exitState = 2;
        }

        /// <summary>
        /// Takes the file location of the loaded assembly that defines Rhino.Geometry.Curve, so the
        /// reference follows whichever RhinoCommon build the host has loaded, then continues at 91.
        /// Assembly.Location is an empty string for an assembly loaded from bytes, and path would
        /// then be empty.
        /// </summary>
        private static List<string> ResolveRhinoCommonPath(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string path, ref string name, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception error, string projectPath, CodeIDECSharpComponent component)
        {
            path = typeof(Rhino.Geometry.Curve).Assembly.Location;
            state = 91;
            return default;
        }

        /// <summary>
        /// Disposes the parameter enumerator and exits with code 2, the same code ExitCompile uses.
        /// The enumerator must not be advanced after this.
        /// </summary>
        private static void DisposeParameterEnumerator(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref string message, ref Exception error, ref object scratch, ref bool succeeded, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref string header, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter previousParameter, ref DefaultInterpolatedStringHandler nameBuilder, ref string typeName, ref int parameterIndex, ref string accessText, ref string declaration, ref string defaultValue, ref string comment, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler bodyBuilder, ref DefaultInterpolatedStringHandler wrapperBuilder, ref string wrapper, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string assignment, ref int inputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler getterBuilder, ref DefaultInterpolatedStringHandler setterBuilder, ref string setter, ref int outputIndex, ref DefaultInterpolatedStringHandler lineBuilder, ref string line, ref int lineOffset, ref List<string> usings, ref List<string> bodyLines, ref string[] sourceLines, ref int lineIndex, ref string sourceLine, ref string trimmedLine, ref string usingLine, ref string fullScript, ref ValueTuple<int, int> lineRange, ref DefaultInterpolatedStringHandler errorBuilder, ref string projectPath, ref string projectText, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception referenceError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string errors, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception compileError, CodeIDECSharpComponent component)
        {
            parameterEnumerator.Dispose();
            exitState = 2;
        }

        /// <summary>
        /// Jumps to 261 without changing any local, linking two steps of the block loop.
        /// </summary>
        private static string ContinueBlockLoop(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref InputEncodingCtorDelegate resolver, ref object scratch, ref string source, ref HashSet<string> seen, ref List<string> blocks, ref List<string>.Enumerator blockEnumerator, ref List<string> lines, ref List<string> currentBlock, ref string[] parts, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string item, ref List<string> groups, ref List<string> group, ref string prefix, ref string suffix, ref string joined, ref List<string> result, string code)
        {
            state = 261;
            return default;
        }

        /// <summary>
        /// Returns the parameters list built by earlier steps and exits with code 0. Unlike the
        /// steps that return default, this one hands back a real value.
        /// </summary>
        private static List<ScriptParameter> ReturnParsedParameters(ref int state, ref int exitState, ref int resumeState, ref List<ScriptParameter> parameters, ref string code, ref string[] lines, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string documentationText, ref XDocument documentation, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isOptional, ref bool isList, CodeIDECSharpComponent component)
        {
            List<ScriptParameter> result = parameters;
            exitState = 0;
            return result;
        }

        private static void PrepareScriptPaths(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref object scratch, ref string fileName, ref string folder, ref string projectPath, ref string name, ref string suffix, ref string[] parts, ref string baseName, ref string extension, ref string newPath, ref Exception error, CodeIDECSharpComponent component)
        {
            component.GetScriptFilePath();
            folder = component.GetScriptFolderPath();
            projectPath = component.GetCsprojFilePath();
            name = fileName;
            suffix = null;
            // The separator array is kept in scratch, and Contains tests for the one-character
            // string "@" built from it. fileName must not be null, because Contains is called on
            // it.
            char[] separator = new[] { '@' };
            scratch = separator;
            state = fileName.Contains(new string(separator)) ? 431 : 434;
        }

        /// <summary>
        /// Hands path to DuplicateWaitObjectExceptionWindowsImpersonationContext and nulls
        /// capacityAddAudit, ScriptCode and CheckValueWritePermissionGetBuffer, so those fields
        /// start empty when the base class reads. It then keeps the base result and exits with code
        /// 5, setting resumeState to 398.
        /// </summary>
        private static bool ReadState(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref object scratch, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string path, ref bool result, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            component.DuplicateWaitObjectExceptionWindowsImpersonationContext(path);
            component.capacityAddAudit = null;
            component.ScriptCode = null;
            component.CheckValueWritePermissionGetBuffer = null;
            // The base class Read result is stored in the shared result local rather than returned
            // from this step, which itself returns default.
            result = component.ReadThroughBase(reader);
            exitState = 5;
            resumeState = 398;
            return default;
        }

        /// <summary>
        /// Gives the static step methods a way to reach base.Read, since a static method cannot use
        /// the base keyword.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Leaves saving entirely to the base class Write and returns its result with exit code 0.
        /// This step writes no component field of its own.
        /// </summary>
        private static bool WriteState(ref int state, ref int exitState, ref int resumeState, ref object scratch, CodeIDECSharpComponent component, GH_IWriter writer)
        {
            bool result = component.WriteThroughBase(writer);
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Gives the static step methods a way to reach base.Write, since a static method cannot
        /// use the base keyword.
        /// </summary>
        private bool WriteThroughBase(GH_IWriter writer)
        {
            return base.Write(writer);
        }

        /// <summary>
        /// Leaves the reference collection with exit code 3. The paths gathered so far stay in the
        /// shared result list, and the returned default is null.
        /// </summary>
        private static List<string> ExitReferenceCollection(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string path, ref string name, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception error, string projectPath, CodeIDECSharpComponent component)
        {
            exitState = 3;
            return default;
        }

        /// <summary>
        /// Looks at the DestroyStructureN entry at index: entries marked IsOutput go to 213 and all
        /// others to 204. index must lie within the list, or the indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static void BranchOnOutputParameter(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref object scratch, ref object[] outputValues, ref object[] inputValues, ref int index, ref int slot, ref object value, ref Type valueType, ref object data, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo getListMethod, ref object list, ref Type itemType, ref object tree, ref MethodInfo getTreeMethod, ref object[] treeArguments, ref object[] invokeArguments, ref List<ScriptParameter> outputParameters, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            state = component.DestroyStructureN[index].IsOutput ? 213 : 204;
        }

        /// <summary>
        /// Tests whether path is already in result: 96 when it is present, 95 when it is new, so a
        /// repeated path does not take the new-path branch. List.Contains compares strings
        /// ordinally and case-sensitively, so one file spelled with different casing counts as two
        /// paths.
        /// </summary>
        private static List<string> BranchOnKnownPath(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string path, ref string name, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception error, string projectPath, CodeIDECSharpComponent component)
        {
            state = result.Contains(path) ? 96 : 95;
            return default;
        }
    }
}
