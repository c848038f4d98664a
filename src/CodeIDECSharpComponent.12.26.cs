/*
 * Steps of resumable state machines that scan script source for reference paths, rebuild the
 * component's Grasshopper input and output parameters from its declared members, and compile the
 * script with Roslyn. Each static method performs one step on locals passed by ref, so a value
 * written in one step is seen by the next, and most steps pick the following step by writing a
 * number into state. Some steps set mode and store a step number in resumeState instead of setting
 * state. The parameter steps share the component's DeclaredMembersCultureInfo list and its Params
 * collections. AddReferencePath fills the reference list that CompileScript later hands to
 * ScriptOptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis.Scripting;
using System.Xml.Serialization;
using System.Collections.Immutable;
using System.Collections.Generic;
using Microsoft.CodeAnalysis.Scripting;
using System.Reflection;
using System.Xml.Linq;
using System.Threading;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Xml.Serialization;
using System.Collections.Immutable;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Reflection;
using ParamDeclarations = GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Takes the path enumerator's current element, stores it in path and adds it to the
        /// references set, which as a HashSet keeps one copy of a repeated path. It then advances
        /// and loops back to 0b11111111 while paths remain, or moves on to 0b100000001 at the end.
        /// The string return is always default, so the results live only in the ref locals.
        /// </summary>
        static string AddReferenceAndAdvance(ref int state, ref int mode, ref int resumeState, Exception ex, ref CodeIDECSharpComponent.EnumUIntTypeInfoGetModules kind, ref object scratch, ref string text, ref HashSet<string> references, ref List<string> candidates, ref List<string>.Enumerator candidateEnumerator, ref List<string> usings, ref List<string> body, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator pathEnumerator, ref string path, ref List<string> searchPaths, ref List<string> resolved, ref string directive, ref string argument, ref string fullPath, ref List<string> extraReferences, string code)
        {
            // Current is read before MoveNext, so this step must only run after a MoveNext that
            // returned true.
            string current = pathEnumerator.Current;
            path = current;
            references.Add(path);
            state = pathEnumerator.MoveNext() ? 0b11111111 : 0b100000001;
            return default;
        }
        
        /// <summary>
        /// Releases the candidate enumerator and sets mode 3 without writing state, so mode, not
        /// state, decides what happens next. The returned string is default.
        /// </summary>
        static string DisposeCandidateEnumerator(ref int state, ref int mode, ref int resumeState, Exception ex, ref CodeIDECSharpComponent.EnumUIntTypeInfoGetModules kind, ref object scratch, ref string text, ref HashSet<string> references, ref List<string> candidates, ref List<string>.Enumerator candidateEnumerator, ref List<string> usings, ref List<string> body, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator pathEnumerator, ref string path, ref List<string> searchPaths, ref List<string> resolved, ref string directive, ref string argument, ref string fullPath, ref List<string> extraReferences, string code)
        {
            candidateEnumerator.Dispose();
            mode = 0b00000011;
            return default;
        }
        
        /// <summary>
        /// Swaps the output parameter at outputIndex for a new instance of outputType that is built
        /// from the declared member at outputMemberIndex. RegisterOutputParam gets the same index,
        /// so the new parameter keeps the old one's position. outputIndex must lie within
        /// Params.Output and outputMemberIndex within DeclaredMembersCultureInfo, or the indexers
        /// throw.
        /// </summary>
        static void ReplaceOutputParameter(ref int state, ref int mode, ref int resumeState, ref List<ParamDeclarations.ListIsEqualOrSupersetOf> inputMembers, ref List<ParamDeclarations.ListIsEqualOrSupersetOf> outputMembers, ref int inputIndex, ref int inputMemberIndex, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param existingParam, ref int outputIndex, ref int outputMemberIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param addedOutputParam, CodeIDECSharpComponent component)
        {
            // The old parameter is unregistered first so that the slot is empty before the
            // replacement is inserted at the same index.
            component.Params.UnregisterOutputParameter(component.Params.Output[outputIndex], true);
            
            // outputType must have a public parameterless constructor and implement IGH_Param, or
            // CreateInstance or the cast throws.
            outputParam = (IGH_Param)Activator.CreateInstance(outputType);
            // Name and NickName both take the declared member's name. A null Description is stored
            // as an empty string.
            outputParam.Name = component.DeclaredMembersCultureInfo[outputMemberIndex].Name;
            outputParam.NickName = component.DeclaredMembersCultureInfo[outputMemberIndex].Name;
            outputParam.Description = component.DeclaredMembersCultureInfo[outputMemberIndex].Description ?? string.Empty;
            outputParam.Access = component.DeclaredMembersCultureInfo[outputMemberIndex].Access;
            
            component.Params.RegisterOutputParam(outputParam, outputIndex);
            state = 0b10111111;
        }
        
        /// <summary>
        /// Adds a new output parameter for the declared member at outputMemberIndex, then advances
        /// outputIndex and outputMemberIndex together so the next member pairs with the next output
        /// slot. With 3 declared members and outputMemberIndex 2 on entry, the index becomes 3, 3
        /// &lt; 3 is false, and the next step is 0b11000010. With outputMemberIndex 1 on entry, the
        /// index becomes 2 and the loop continues at 0b10111001.
        /// </summary>
        static void AppendOutputParameter(ref int state, ref int mode, ref int resumeState, ref List<ParamDeclarations.ListIsEqualOrSupersetOf> inputMembers, ref List<ParamDeclarations.ListIsEqualOrSupersetOf> outputMembers, ref int inputIndex, ref int inputMemberIndex, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param existingParam, ref int outputIndex, ref int outputMemberIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param addedOutputParam, CodeIDECSharpComponent component)
        {
            addedOutputParam = (IGH_Param)Activator.CreateInstance(outputType);
            addedOutputParam.Name = component.DeclaredMembersCultureInfo[outputMemberIndex].Name;
            addedOutputParam.NickName = component.DeclaredMembersCultureInfo[outputMemberIndex].Name;
            addedOutputParam.Description = component.DeclaredMembersCultureInfo[outputMemberIndex].Description ?? string.Empty;
            addedOutputParam.Access = component.DeclaredMembersCultureInfo[outputMemberIndex].Access;
            
            // No index is passed, so the new parameter goes after the outputs already registered.
            component.Params.RegisterOutputParam(addedOutputParam);
            outputIndex++;
            outputMemberIndex++;
            // The count is read again on each pass, so the loop follows whatever
            // DeclaredMembersCultureInfo holds at that moment.
            state = outputMemberIndex < component.DeclaredMembersCultureInfo.Count ? 0b10111001 : 0b11000010;
        }
        
        /// <summary>
        /// Loop test for walking the split source lines. While lineIndex is below lines.Length, the
        /// next step is 0b11110111, which handles lines[lineIndex]. Otherwise control leaves the
        /// loop at 0b11111101. An empty array leaves the loop at once, with lineIndex 0.
        /// </summary>
        static string CheckLineIndex(ref int state, ref int mode, ref int resumeState, Exception ex, ref CodeIDECSharpComponent.EnumUIntTypeInfoGetModules kind, ref object scratch, ref string text, ref HashSet<string> references, ref List<string> candidates, ref List<string>.Enumerator candidateEnumerator, ref List<string> usings, ref List<string> body, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator pathEnumerator, ref string path, ref List<string> searchPaths, ref List<string> resolved, ref string directive, ref string argument, ref string fullPath, ref List<string> extraReferences, string code)
        {
            state = lineIndex < lines.Length ? 0b11110111 : 0b11111101;
            return default;
        }
        
        /// <summary>
        /// Appends the current referencePath to the component's reference list, the same list
        /// CompileScript passes to ScriptOptions.WithReferences, then goes on to 0b101100011 no
        /// matter what.
        /// </summary>
        static void AddReferencePath(ref int state, ref int mode, ref int resumeState, Exception ex, ref string code, ref Exception error, ref object scratch, ref bool succeeded, ref List<ParamDeclarations.ListIsEqualOrSupersetOf> inputMembers, ref List<ParamDeclarations.ListIsEqualOrSupersetOf> outputMembers, ref string header, ref List<ParamDeclarations.ListIsEqualOrSupersetOf>.Enumerator memberEnumerator, ref ParamDeclarations.ListIsEqualOrSupersetOf member, ref ParamDeclarations.ListIsEqualOrSupersetOf previousMember, ref DefaultInterpolatedStringHandler handler, ref string typeName, ref int memberIndex, ref string memberName, ref string memberTypeName, ref string accessText, ref string description, ref string paramTypeName, ref string defaultText, ref int optionalFlag, ref GH_ParamAccess access, ref string nickName, ref int lineNumber, ref string lineText, ref int lineCount, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string trimmedLine, ref string directive, ref string argument, ref string resolvedPath, ref (int, int) range, ref string packageId, ref string packageVersion, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string packageDirectory, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packageFolder, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken token, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            component.ConsoleCancelEventHandlerNULLCUSTOM.Add(referencePath);
            state = 0b101100011;
        }
        
        /// <summary>
        /// Branches on found, a flag that the class-scanning steps set: true leads to 0b10001011
        /// and false to 0b10001010. The bool return is always default, so only state carries the
        /// outcome.
        /// </summary>
        static bool CheckComponentFound(ref int state, ref int mode, ref int resumeState, Exception ex, ref object scratch, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool hasClasses, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool derives, ref Exception error, ref string message, string code)
        {
            state = found ? 0b10001011 : 0b10001010;
            return default;
        }
        
        /// <summary>
        /// Loop test for the input stage. It compares inputMemberIndex with the current count of
        /// DeclaredMembersCultureInfo. While members remain, control goes to 0b10101111 to handle
        /// the member at that index; otherwise it goes to 0b10111000. With an empty list the loop
        /// body is never entered.
        /// </summary>
        static void CheckInputMemberIndex(ref int state, ref int mode, ref int resumeState, ref List<ParamDeclarations.ListIsEqualOrSupersetOf> inputMembers, ref List<ParamDeclarations.ListIsEqualOrSupersetOf> outputMembers, ref int inputIndex, ref int inputMemberIndex, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param existingParam, ref int outputIndex, ref int outputMemberIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param addedOutputParam, CodeIDECSharpComponent component)
        {
            var hasMoreMembers = inputMemberIndex < component.DeclaredMembersCultureInfo.Count;
            state = hasMoreMembers ? 0b10101111 : 0b10111000;
        }
        
        /// <summary>
        /// Copies PlatformNotSupportedExceptionChangeExtension into the component's Description,
        /// then always goes on to 0b11000101.
        /// </summary>
        static void ApplyComponentDescription(ref int state, ref int mode, ref int resumeState, ref List<ParamDeclarations.ListIsEqualOrSupersetOf> inputMembers, ref List<ParamDeclarations.ListIsEqualOrSupersetOf> outputMembers, ref int inputIndex, ref int inputMemberIndex, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param existingParam, ref int outputIndex, ref int outputMemberIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param addedOutputParam, CodeIDECSharpComponent component)
        {
            component.Description = component.PlatformNotSupportedExceptionChangeExtension;
            state = 0b11000101;
        }
        
        /// <summary>
        /// Branches on whether filePath names an existing file. File.Exists returns false, without
        /// throwing, for null, empty, malformed or unreadable paths, so those take the same branch
        /// as a missing file (0b01000101).
        /// </summary>
        static void CheckFileExists(ref int state, ref int mode, ref int resumeState, Exception ex, ref string code, ref object scratch, ref string directory, ref string fileName, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string filePath, ref string content, ref string message, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            state = File.Exists(filePath) ? 0b01000100 : 0b01000101;
        }
        
        /// <summary>
        /// Sets handled to true, then sets mode 4 and stores the resume step in resumeState instead
        /// of writing state. The returned bool is default (false), so callers must read the result
        /// from handled, not from the return value.
        /// </summary>
        static bool MarkHandled(ref int state, ref int mode, ref int resumeState, Exception ex, ref string path, ref string directory, ref string text, ref bool handled, ref string message, ref object scratch, CodeIDECSharpComponent component, string code)
        {
            bool value = true;
            handled = value;
            mode = 0b00000100;
            resumeState = 0b00010110;
            return default;
        }
        
        /// <summary>
        /// Ends the line-processing part by setting mode 4 and storing resume step 0b100010101
        /// instead of writing state. MarkHandled, ResumeAfterCompile and ReportMessage follow the
        /// same pattern.
        /// </summary>
        static string ResumeAfterLines(ref int state, ref int mode, ref int resumeState, Exception ex, ref CodeIDECSharpComponent.EnumUIntTypeInfoGetModules kind, ref object scratch, ref string text, ref HashSet<string> references, ref List<string> candidates, ref List<string>.Enumerator candidateEnumerator, ref List<string> usings, ref List<string> body, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator pathEnumerator, ref string path, ref List<string> searchPaths, ref List<string> resolved, ref string directive, ref string argument, ref string fullPath, ref List<string> extraReferences, string code)
        {
            mode = 0b00000100;
            resumeState = 0b100010101;
            return default;
        }
        
        /// <summary>
        /// Advances the path enumerator without adding anything and branches the same way as
        /// AddReferenceAndAdvance. When the list is empty, the first MoveNext returns false and
        /// control goes straight to 0b100000001, skipping the step that reads Current.
        /// </summary>
        static string AdvancePathEnumerator(ref int state, ref int mode, ref int resumeState, Exception ex, ref CodeIDECSharpComponent.EnumUIntTypeInfoGetModules kind, ref object scratch, ref string text, ref HashSet<string> references, ref List<string> candidates, ref List<string>.Enumerator candidateEnumerator, ref List<string> usings, ref List<string> body, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator pathEnumerator, ref string path, ref List<string> searchPaths, ref List<string> resolved, ref string directive, ref string argument, ref string fullPath, ref List<string> extraReferences, string code)
        {
            state = pathEnumerator.MoveNext() ? 0b11111111 : 0b100000001;
            return default;
        }
        
        /// <summary>
        /// Branches on whether FreeBufferAllocCoTaskMem holds any entries: a count above zero leads
        /// to 0b00101101, and zero leads to 0b00101111.
        /// </summary>
        static void CheckPendingBuffers(ref int state, ref int mode, ref int resumeState, ref object scratch, CodeIDECSharpComponent component)
        {
            var hasPending = component.FreeBufferAllocCoTaskMem.Count > 0;
            state = hasPending ? 0b00101101 : 0b00101111;
        }
        
        /// <summary>
        /// Returns the tertiary exposure level, the value Grasshopper reads for the component's
        /// exposure, and sets mode 0. It reads nothing and does not touch state.
        /// </summary>
        static GH_Exposure GetExposure(ref int state, ref int mode, ref int resumeState)
        {
            GH_Exposure exposure = GH_Exposure.tertiary;
            mode = 0b00000000;
            return exposure;
        }
        
        /// <summary>
        /// Input version of ReplaceOutputParameter. It removes the input at inputIndex and
        /// registers a new inputType instance at the same index, copying the name, description and
        /// access from the declared member at inputMemberIndex. It also sets Optional, which the
        /// output steps do not.
        /// </summary>
        static void ReplaceInputParameter(ref int state, ref int mode, ref int resumeState, ref List<ParamDeclarations.ListIsEqualOrSupersetOf> inputMembers, ref List<ParamDeclarations.ListIsEqualOrSupersetOf> outputMembers, ref int inputIndex, ref int inputMemberIndex, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param existingParam, ref int outputIndex, ref int outputMemberIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param addedOutputParam, CodeIDECSharpComponent component)
        {
            // The old input is unregistered before the new one is registered so that the same
            // index can be reused.
            component.Params.UnregisterInputParameter(component.Params.Input[inputIndex], true);
            
            inputParam = (IGH_Param)Activator.CreateInstance(inputType);
            inputParam.Name = component.DeclaredMembersCultureInfo[inputMemberIndex].Name;
            inputParam.NickName = component.DeclaredMembersCultureInfo[inputMemberIndex].Name;
            inputParam.Description = component.DeclaredMembersCultureInfo[inputMemberIndex].Description ?? string.Empty;
            inputParam.Access = component.DeclaredMembersCultureInfo[inputMemberIndex].Access;
            // Only inputs have an Optional flag; it comes straight from the declared member's
            // IsOptional.
            inputParam.Optional = component.DeclaredMembersCultureInfo[inputMemberIndex].IsOptional;
            
            component.Params.RegisterInputParam(inputParam, inputIndex);
            // State is set without advancing inputIndex or inputMemberIndex, so a later step has
            // to advance them, or this member would be handled again.
            state = 0b10110101;
        }
        
        /// <summary>
        /// Loop step over referenceEnumerator. If another reference exists, the next step is
        /// 0b101011101; at the end it is 0b101100100. As an IEnumerator&lt;string&gt;, its Current
        /// is only meaningful after a MoveNext that returned true.
        /// </summary>
        static void AdvanceReferenceEnumerator(ref int state, ref int mode, ref int resumeState, Exception ex, ref string code, ref Exception error, ref object scratch, ref bool succeeded, ref List<ParamDeclarations.ListIsEqualOrSupersetOf> inputMembers, ref List<ParamDeclarations.ListIsEqualOrSupersetOf> outputMembers, ref string header, ref List<ParamDeclarations.ListIsEqualOrSupersetOf>.Enumerator memberEnumerator, ref ParamDeclarations.ListIsEqualOrSupersetOf member, ref ParamDeclarations.ListIsEqualOrSupersetOf previousMember, ref DefaultInterpolatedStringHandler handler, ref string typeName, ref int memberIndex, ref string memberName, ref string memberTypeName, ref string accessText, ref string description, ref string paramTypeName, ref string defaultText, ref int optionalFlag, ref GH_ParamAccess access, ref string nickName, ref int lineNumber, ref string lineText, ref int lineCount, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string trimmedLine, ref string directive, ref string argument, ref string resolvedPath, ref (int, int) range, ref string packageId, ref string packageVersion, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string packageDirectory, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packageFolder, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken token, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = referenceEnumerator.MoveNext() ? 0b101011101 : 0b101100100;
        }
        
        /// <summary>
        /// Builds the script from the component's source text and the collected reference paths,
        /// compiles it without running it, and turns the diagnostics into error text. A null or
        /// empty errorText leads to 0b101110111; any other text leads to 0b101110110. options,
        /// script, token, diagnostics and errorText are all written back for later steps.
        /// </summary>
        static void CompileScript(ref int state, ref int mode, ref int resumeState, Exception ex, ref string code, ref Exception error, ref object scratch, ref bool succeeded, ref List<ParamDeclarations.ListIsEqualOrSupersetOf> inputMembers, ref List<ParamDeclarations.ListIsEqualOrSupersetOf> outputMembers, ref string header, ref List<ParamDeclarations.ListIsEqualOrSupersetOf>.Enumerator memberEnumerator, ref ParamDeclarations.ListIsEqualOrSupersetOf member, ref ParamDeclarations.ListIsEqualOrSupersetOf previousMember, ref DefaultInterpolatedStringHandler handler, ref string typeName, ref int memberIndex, ref string memberName, ref string memberTypeName, ref string accessText, ref string description, ref string paramTypeName, ref string defaultText, ref int optionalFlag, ref GH_ParamAccess access, ref string nickName, ref int lineNumber, ref string lineText, ref int lineCount, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string trimmedLine, ref string directive, ref string argument, ref string resolvedPath, ref (int, int) range, ref string packageId, ref string packageVersion, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string packageDirectory, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packageFolder, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken token, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The cast to IEnumerable<string> makes the compiler pick the string-path overload of
            // WithReferences. That overload replaces the default reference set rather than adding
            // to it.
            ScriptOptions scriptOptions = ScriptOptions.Default.WithReferences((IEnumerable<string>)component.ConsoleCancelEventHandlerNULLCUSTOM);
            
            options = scriptOptions;
            Script<object> created = CSharpScript.Create<object>(component.StoreOperationPinDeploymentgetIsAssemblyNameSetExplicit, options);
            
            script = created;
            // GetCompilation produces the Roslyn compilation without executing the script, so
            // diagnostics can be gathered before any run.
            Compilation compilation = script.GetCompilation();
            // A default token cannot be cancelled, so the diagnostics pass always runs to the end.
            token = default;
            ImmutableArray<Diagnostic> computed = compilation.GetDiagnostics(token);
            
            diagnostics = computed;
            // Only whether the returned text is null or empty affects the branch below; the text
            // itself stays in errorText.
            errorText = component.AssemblyContentTypeAcquirePointer(diagnostics);
            state = string.IsNullOrEmpty(errorText) ? 0b101110111 : 0b101110110;
        }
        
        /// <summary>
        /// Sets mode 4 and stores resume step 0b101110011 instead of writing state, so mode decides
        /// how the compile stage is left.
        /// </summary>
        static void ResumeAfterCompile(ref int state, ref int mode, ref int resumeState, Exception ex, ref string code, ref Exception error, ref object scratch, ref bool succeeded, ref List<ParamDeclarations.ListIsEqualOrSupersetOf> inputMembers, ref List<ParamDeclarations.ListIsEqualOrSupersetOf> outputMembers, ref string header, ref List<ParamDeclarations.ListIsEqualOrSupersetOf>.Enumerator memberEnumerator, ref ParamDeclarations.ListIsEqualOrSupersetOf member, ref ParamDeclarations.ListIsEqualOrSupersetOf previousMember, ref DefaultInterpolatedStringHandler handler, ref string typeName, ref int memberIndex, ref string memberName, ref string memberTypeName, ref string accessText, ref string description, ref string paramTypeName, ref string defaultText, ref int optionalFlag, ref GH_ParamAccess access, ref string nickName, ref int lineNumber, ref string lineText, ref int lineCount, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string trimmedLine, ref string directive, ref string argument, ref string resolvedPath, ref (int, int) range, ref string packageId, ref string packageVersion, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string packageDirectory, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packageFolder, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken token, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            mode = 0b00000100;
            resumeState = 0b101110011;
        }
        
        /// <summary>
        /// Turns the member's declared type name into a parameter type name and branches on whether
        /// one was found: a non-null name leads to 0b100111001 and null leads to 0b100111010.
        /// </summary>
        static void ResolveParamTypeName(ref int state, ref int mode, ref int resumeState, Exception ex, ref string code, ref Exception error, ref object scratch, ref bool succeeded, ref List<ParamDeclarations.ListIsEqualOrSupersetOf> inputMembers, ref List<ParamDeclarations.ListIsEqualOrSupersetOf> outputMembers, ref string header, ref List<ParamDeclarations.ListIsEqualOrSupersetOf>.Enumerator memberEnumerator, ref ParamDeclarations.ListIsEqualOrSupersetOf member, ref ParamDeclarations.ListIsEqualOrSupersetOf previousMember, ref DefaultInterpolatedStringHandler handler, ref string typeName, ref int memberIndex, ref string memberName, ref string memberTypeName, ref string accessText, ref string description, ref string paramTypeName, ref string defaultText, ref int optionalFlag, ref GH_ParamAccess access, ref string nickName, ref int lineNumber, ref string lineText, ref int lineCount, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string trimmedLine, ref string directive, ref string argument, ref string resolvedPath, ref (int, int) range, ref string packageId, ref string packageVersion, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string packageDirectory, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packageFolder, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken token, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // This call returns an object whose Name is read through ?., so a null return gives a
            // null name, as does a null Name.
            var resolvedName = ParamDeclarations.ComRedirectionProxyEncode.setEnvoySinksEvidenceEnumerator(memberTypeName)?.Name;
            
            paramTypeName = resolvedName;
            state = paramTypeName != null ? 0b100111001 : 0b100111010;
        }
        
        /// <summary>
        /// Passes message to the component's AssemblyFlagsWebName method, then sets mode 4 and
        /// stores resume step 0b110101100 instead of writing state.
        /// </summary>
        static void ReportMessage(ref int state, ref int mode, ref int resumeState, Exception ex, ref object scratch, ref string title, ref string path, ref string message, ref string details, ref Exception error, CodeIDECSharpComponent component)
        {
            component.AssemblyFlagsWebName(message);
            mode = 0b00000100;
            resumeState = 0b110101100;
        }
        
        /// <summary>
        /// Branches on whether the input member at memberIndex uses item access (0b100110010); list
        /// and tree access both lead to 0b100110011. memberIndex must lie within inputMembers, or
        /// the List indexer throws ArgumentOutOfRangeException.
        /// </summary>
        static void CheckItemAccess(ref int state, ref int mode, ref int resumeState, Exception ex, ref string code, ref Exception error, ref object scratch, ref bool succeeded, ref List<ParamDeclarations.ListIsEqualOrSupersetOf> inputMembers, ref List<ParamDeclarations.ListIsEqualOrSupersetOf> outputMembers, ref string header, ref List<ParamDeclarations.ListIsEqualOrSupersetOf>.Enumerator memberEnumerator, ref ParamDeclarations.ListIsEqualOrSupersetOf member, ref ParamDeclarations.ListIsEqualOrSupersetOf previousMember, ref DefaultInterpolatedStringHandler handler, ref string typeName, ref int memberIndex, ref string memberName, ref string memberTypeName, ref string accessText, ref string description, ref string paramTypeName, ref string defaultText, ref int optionalFlag, ref GH_ParamAccess access, ref string nickName, ref int lineNumber, ref string lineText, ref int lineCount, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string trimmedLine, ref string directive, ref string argument, ref string resolvedPath, ref (int, int) range, ref string packageId, ref string packageVersion, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string packageDirectory, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packageFolder, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken token, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = inputMembers[memberIndex].Access == GH_ParamAccess.item ? 0b100110010 : 0b100110011;
        }
    }
}
