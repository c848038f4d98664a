/*
 * Provides single-step helpers for the C# CodeIDE component, each a static method that receives a
 * large set of shared locals by reference, performs one small action, and reports where to go next
 * by writing an integer into state. The actions include advancing an enumerator, testing a
 * condition, appending a line to a list, or handing back a finished value. Helpers that share a
 * signature work over the same group of locals: parameter and script building, the Roslyn search
 * for a script class, data access, project XML, file writing, and line splitting. Most helpers
 * return a default value, so their real output travels through the ref parameters, chiefly state,
 * exitCode and resumeState.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    /// <summary>
    /// The CodeIDE component for code development with C#.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent: CodeIDEBaseComponent
    {
        /// <summary>
        /// Advances the parameter enumerator by one element and picks the next step from the
        /// result. Because parameterEnumerator is a List enumerator struct passed by ref, MoveNext
        /// updates the caller's copy; a by-value copy would restart from the same position on every
        /// call and the loop would never finish.
        /// </summary>
        private static void AdvanceParameterEnumerator(ref int state, ref int exitCode, ref int resumeState, Exception? pendingException, ref string errorMessage, ref Exception caughtException, ref object boxedValue, ref bool succeeded, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputParameters, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputParameters, ref string parameterName, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator parameterEnumerator, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool currentParameter, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool parameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int parameterIndex, ref string accessName, ref string typeHintText, ref string nickName, ref string description, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler signatureBuilder, ref string signature, ref DefaultInterpolatedStringHandler assignmentBuilder, ref DefaultInterpolatedStringHandler conversionBuilder, ref DefaultInterpolatedStringHandler declarationBuilder, ref string declaration, ref int index, ref Grasshopper.Kernel.GH_ParamAccess access, ref DefaultInterpolatedStringHandler getterBuilder, ref DefaultInterpolatedStringHandler setterBuilder, ref string accessor, ref int outputIndex, ref DefaultInterpolatedStringHandler returnBuilder, ref string returnStatement, ref int lineOffset, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingDirective, ref string scriptSource, ref (int, int) lineRange, ref DefaultInterpolatedStringHandler scriptBuilder, ref string projectPath, ref string projectText, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string OldValue, string NewValue)> replacementEnumerator, ref (string OldValue, string NewValue) replacement, ref string replacedSource, ref Exception compileException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            {
                // The boolean becomes 1 or 0, is scaled by -2 and added to 307: an element present
                // gives 1 * -2 + 307 = 305, an exhausted list gives 307. JumpToParameterLoopEnd
                // writes 306, which sits between these two values.
                state = (parameterEnumerator.MoveNext() ? 1 : 0) * -2 + 307;
            }
        }

        /// <summary>
        /// Tests whether the current class declaration lists any base type accepted by the
        /// predicate
        /// RawSecurityDescriptorsetPosition.BaseCodePageEncodinggetOperations.TypeEntryParamArrayAttribute,
        /// and routes on that. It writes its answer only into state; the bool it returns is always
        /// false.
        /// </summary>
        private static bool CheckClassHasBaseList(ref int state, ref int exitCode, ref int resumeState, Exception? pendingException, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol scriptBaseSymbol, ref bool found, ref bool moveNext, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol typeSymbol, ref bool result, ref Exception caughtException, ref string errorText, string source)
        {
            {
                // A class with no base list makes BaseList null, the ?. yields null, and ?? false
                // treats that the same as no match. A match gives 0 * 1 + 144 = 144, while no
                // match or no base list gives 145.
                state = ((classDeclaration.BaseList?.Types.Any(RawSecurityDescriptorsetPosition.BaseCodePageEncodinggetOperations.TypeEntryParamArrayAttribute) ?? false) ? 0 : 1) * 1 + 144;
                return default(bool);
            }
        }

        /// <summary>
        /// Routes on whether component.PrivilegeNotHeldExceptionVARFLAGFDEFAULTCOLLELEM holds any
        /// text. No other ref argument is read or changed.
        /// </summary>
        private static void CheckCompiledTypeNameEmpty(ref int state, ref int exitCode, ref int resumeState, Exception? pendingException, ref object boxedValue, ref object[] arguments, ref object[] values, ref int index, ref int count, ref object instance, ref Type scriptType, ref object scriptInstance, ref MethodInfo method, ref object[] invokeArguments, ref MethodInfo setMethod, ref object result, ref Type resultType, ref object value, ref MethodInfo getMethod, ref object[] getArguments, ref object[] setArguments, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameters, ref int inputIndex, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            {
                // Both null and "" count as empty: empty gives 1 * 1 + 186 = 187, and any
                // non-empty string, whitespace included, gives 186.
                state = (string.IsNullOrEmpty(component.PrivilegeNotHeldExceptionVARFLAGFDEFAULTCOLLELEM) ? 1 : 0) * 1 + 186;
            }
        }

        /// <summary>
        /// Records a successful match in the class search. It sets result rather than the return
        /// value, which is always false, so the caller must read result to learn the answer.
        /// </summary>
        private static bool MarkScriptClassFound(ref int state, ref int exitCode, ref int resumeState, Exception? pendingException, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol scriptBaseSymbol, ref bool found, ref bool moveNext, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol typeSymbol, ref bool result, ref Exception caughtException, ref string errorText, string source)
        {
            {
                // The flag set here is the answer the class search hands back through the ref
                // result.
                result = true;
                // exitCode 4 together with a resumeState tells the caller to leave the current
                // block and continue at a given step, instead of following state directly.
                exitCode = 4;
                // Step 156 is where control resumes after the exit that exitCode 4 requests.
                resumeState = 156;
                return default(bool);
            }
        }

        /// <summary>
        /// Ends the current block of the project-file update. It sets only exitCode and leaves
        /// state and resumeState as they were.
        /// </summary>
        private static void ExitProjectUpdateBlock(ref int state, ref int exitCode, ref int resumeState, Exception? pendingException, ref object boxedValue, ref string projectPath, ref string projectDirectory, ref string fileName, ref string content, ref XmlDocument document, ref XmlNode root, ref string namespaceUri, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode itemGroup, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute includeAttribute, ref XmlElement referenceElement, ref XmlElement hintPathElement, ref string hintPath, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            {
                // Unlike ExitProjectUpdateWithResume, no resumeState is set here, so any resume
                // target already held in resumeState stays in effect.
                exitCode = 4;
            }
        }

        /// <summary>
        /// Unconditional jump in the loop over names. It changes no name, set or enumerator.
        /// </summary>
        private static bool JumpToNameLoopEnd(ref int state, ref int exitCode, ref int resumeState, Exception? pendingException, ref string path, ref object boxedValue, ref HashSet<string> names, ref src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL nameSet, ref IEnumerator<string> nameEnumerator, ref string currentName, ref string fileName, ref bool added, CodeIDECSharpComponent component)
        {
            {
                // 426 is one of the two values AdvanceNameEnumerator produces: 427 - 1 * 4 is 423
                // and 0 * 4 + 427 is 427, so 426 is a separate step between them.
                state = 426;
                return default(bool);
            }
        }

        /// <summary>
        /// Routes on whether a type symbol was resolved for the current class. The bool return
        /// value is always false and carries nothing.
        /// </summary>
        private static bool CheckTypeSymbolPresent(ref int state, ref int exitCode, ref int resumeState, Exception? pendingException, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol scriptBaseSymbol, ref bool found, ref bool moveNext, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol typeSymbol, ref bool result, ref Exception caughtException, ref string errorText, string source)
        {
            {
                // A null symbol gives 0 * -5 + 142 = 142 and a resolved symbol gives 1 * -5 + 142
                // = 137. CheckBaseTypeMatches dereferences typeSymbol, so the null case has to
                // branch away before that step is reached.
                state = (typeSymbol is null ? 0 : 1) * -5 + 142;
                return default(bool);
            }
        }

        /// <summary>
        /// Routes preview handling on the component flag getUrigetObjRef. The script argument is
        /// accepted but not touched, and the method always returns false.
        /// </summary>
        private static bool CheckPreviewEnabled(ref int state, ref int exitCode, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_PreviewArgs previewArgs)
        {
            {
                // A true flag gives 1 * 1 + 229 = 230 and a false flag gives 229.
                state = (component.getUrigetObjRef ? 1 : 0) * 1 + 229;
                return false;
            }
        }

        /// <summary>
        /// Unconditional jump to step 202 in the data-access sequence. It reads nothing from
        /// dataAccess or the reflection locals.
        /// </summary>
        private static void JumpToDataAccessStep(ref int state, ref int exitCode, ref int resumeState, Exception? pendingException, ref object boxedValue, ref object[] arguments, ref object[] values, ref int index, ref int count, ref object instance, ref Type scriptType, ref object scriptInstance, ref MethodInfo method, ref object[] invokeArguments, ref MethodInfo setMethod, ref object result, ref Type resultType, ref object value, ref MethodInfo getMethod, ref object[] getArguments, ref object[] setArguments, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameters, ref int inputIndex, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            {
                // Writing a fixed state is the only effect, so the following step depends on
                // nothing computed here.
                state = 202;
            }
        }

        /// <summary>
        /// Routes on the found flag after the class search, turning a match into one path and no
        /// match into another.
        /// </summary>
        private static bool CheckScriptClassFound(ref int state, ref int exitCode, ref int resumeState, Exception? pendingException, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol scriptBaseSymbol, ref bool found, ref bool moveNext, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol typeSymbol, ref bool result, ref Exception caughtException, ref string errorText, string source)
        {
            {
                // found true gives 1 * 2 + 143 = 145 and false gives 143. The steps are two apart,
                // so 144 is free for CheckClassHasBaseList's match branch.
                state = (found ? 1 : 0) * 2 + 143;
                return default(bool);
            }
        }

        /// <summary>
        /// Builds the enumerable of names for the component. Its content comes from the
        /// setObjectModeDependentOSMetadataServicePackMajor type, not from this method.
        /// </summary>
        private static IEnumerable<string> CreateNameSequence(ref int state, ref int exitCode, ref int resumeState, CodeIDECSharpComponent component)
        {
            // The constructor receives the literal -2 and nothing else; this method sets no other
            // starting state.
            var sequence = new setObjectModeDependentOSMetadataServicePackMajor(-2);
            // The component is stored on the sequence before it is returned, so the sequence can
            // read component data while it is enumerated.
            sequence.getContextgetIconFile = component;
            // exitCode 0 marks a normal return; the caller can use the return value right away.
            exitCode = 0;
            return sequence;
        }

        /// <summary>
        /// Releases the enumerator over file entries once writing is done or abandoned. It then
        /// sets exitCode 3 so the caller leaves the block.
        /// </summary>
        private static void DisposeFileEnumerator(ref int state, ref int exitCode, ref int resumeState, Exception? pendingException, ref string result, ref object boxedValue, ref string folderPath, ref string fileName, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> fileEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string filePath, ref string existingContent, ref string content, ref DefaultInterpolatedStringHandler pathBuilder, CodeIDECSharpComponent component)
        {
            {
                // Dispose runs before exitCode is set, so the enumerator is released even when the
                // caller exits right after this step. fileEnumerator must be non-null here, or the
                // call throws NullReferenceException.
                fileEnumerator.Dispose();
                // exitCode 3 is distinct from the 4 and 6 used by other helpers, so the caller can
                // tell which exit was taken.
                exitCode = 3;
            }
        }

        /// <summary>
        /// Checks whether the resolved type derives directly from scriptBaseSymbol. BaseType is
        /// only the immediate base class, so a class two levels below the script base does not
        /// match here.
        /// </summary>
        private static bool CheckBaseTypeMatches(ref int state, ref int exitCode, ref int resumeState, Exception? pendingException, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol scriptBaseSymbol, ref bool found, ref bool moveNext, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol typeSymbol, ref bool result, ref Exception caughtException, ref string errorText, string source)
        {
            {
                // SymbolEqualityComparer.Default compares Roslyn symbols without regard to
                // nullable annotations. A match gives 0 * 1 + 139 = 139 and a mismatch gives 140.
                state = (SymbolEqualityComparer.Default.Equals(typeSymbol.BaseType, scriptBaseSymbol) ? 0 : 1) * 1 + 139;
                return default(bool);
            }
        }

        /// <summary>
        /// Appends the current line to the code lines and moves to the next index in the same call.
        /// This keeps the bounds test next to the increment, so the line loop ends right after the
        /// last element.
        /// </summary>
        private static string? AddCodeLineAndAdvance(ref int state, ref int exitCode, ref int resumeState, Exception? pendingException, ref CodeIDECSharpComponent.ReflectedTypeCreateMethodBody closure, ref object boxedValue, ref string source, ref HashSet<string> seenNames, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usingLines, ref List<string> codeLines, ref string[] splitLines, ref int index, ref string line, ref string trimmedLine, ref List<string>.Enumerator usingEnumerator, ref string currentLine, ref List<string> orderedUsings, ref List<string> bodyLines, ref string usingText, ref string bodyText, ref string combined, ref List<string> outputLines, string code)
        {
            {
                // Only lines that reach this step go into codeLines; using lines are sent to
                // AddUsingLine instead.
                codeLines.Add(line);
                // The increment happens before the bounds test below, so the test checks the index
                // of the next line rather than the one just added.
                index = index + 1;
                // With splitLines of length 3, for example, index 2 gives 2 < 3, so 1 * -6 + 269 =
                // 263 and the loop continues; index 3 gives 269 and the loop stops. An empty array
                // leaves index 1 after the first pass, so it also goes to 269.
                state = (index < splitLines.Length ? 1 : 0) * -6 + 269;
                return default(string);
            }
        }

        /// <summary>
        /// Routes the file-writing loop on whether filePath already exists on disk, so that
        /// existing files can be handled apart from new ones.
        /// </summary>
        private static void CheckFileExists(ref int state, ref int exitCode, ref int resumeState, Exception? pendingException, ref string result, ref object boxedValue, ref string folderPath, ref string fileName, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> fileEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string filePath, ref string existingContent, ref string content, ref DefaultInterpolatedStringHandler pathBuilder, CodeIDECSharpComponent component)
        {
            {
                // An existing file gives 0 * 1 + 80 = 80 and a missing one gives 81. File.Exists
                // returns false, and does not throw, for null, empty or invalid paths and for
                // paths it cannot access, so those cases also lead to 81.
                state = (File.Exists(filePath) ? 0 : 1) * 1 + 80;
            }
        }

        /// <summary>
        /// Takes the current class declaration from the enumerator and asks the semantic model for
        /// its symbol. Step 147 is also the target of JumpToClassLoopEnd, so a class without a
        /// symbol is skipped just like one that finished its checks.
        /// </summary>
        private static bool ResolveNextClassSymbol(ref int state, ref int exitCode, ref int resumeState, Exception? pendingException, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol scriptBaseSymbol, ref bool found, ref bool moveNext, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol typeSymbol, ref bool result, ref Exception caughtException, ref string errorText, string source)
        {
            {
                // Current is valid only after a MoveNext that returned true; reading it in any
                // other state gives a default value.
                classDeclaration = classEnumerator.Current;
                // A fresh default token means the lookup cannot be cancelled from here.
                cancellationToken = default(CancellationToken);
                // The cast selects the GetDeclaredSymbol overload that returns INamedTypeSymbol
                // rather than the general ISymbol one.
                classSymbol = semanticModel.GetDeclaredSymbol((BaseTypeDeclarationSyntax)classDeclaration, cancellationToken);
                // A found symbol gives 0 * 11 + 136 = 136 and a missing one gives 147.
                state = (classSymbol is not null ? 0 : 1) * 11 + 136;
                return default(bool);
            }
        }

        /// <summary>
        /// Collects the script, folder and project paths from the component and checks whether the
        /// code contains the '@' character. The result decides which of two processing paths
        /// follows.
        /// </summary>
        private static void PrepareScriptPaths(ref int state, ref int exitCode, ref int resumeState, Exception? pendingException, ref object separatorBox, ref string code, ref string folderPath, ref string csprojPath, ref string source, ref string result, ref string[] parts, ref string header, ref string body, ref string trailer, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            {
                // The return value of GetScriptFilePath is discarded; only the folder and csproj
                // paths are kept.
                component.GetScriptFilePath();
                folderPath = component.GetScriptFolderPath();
                csprojPath = component.GetCsprojFilePath();
                // source starts as an unchanged copy of code, and result is cleared, so later
                // steps start from the raw input with no earlier output.
                source = code;
                result = null;
                // The separator array is also stored in separatorBox, so a later step can reuse
                // the same '@' array without building it again.
                char[] separator = { '@' };
                separatorBox = separator;
                // Code containing '@' gives 0 * 3 + 447 = 447 and code without it gives 450. A
                // null code would throw at Contains before any state is written.
                state = (code.Contains(new string(separator)) ? 0 : 1) * 3 + 447;
            }
        }

        /// <summary>
        /// Converts typeHintText through
        /// src.setFaultCodeSegmentState.InsertLineBreaksopDivision.wFuncFlagsTypeLibTypeAttribute
        /// and routes on whether the result has a Name.
        /// </summary>
        private static void CheckTypeHintName(ref int state, ref int exitCode, ref int resumeState, Exception? pendingException, ref string errorMessage, ref Exception caughtException, ref object boxedValue, ref bool succeeded, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputParameters, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputParameters, ref string parameterName, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator parameterEnumerator, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool currentParameter, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool parameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int parameterIndex, ref string accessName, ref string typeHintText, ref string nickName, ref string description, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler signatureBuilder, ref string signature, ref DefaultInterpolatedStringHandler assignmentBuilder, ref DefaultInterpolatedStringHandler conversionBuilder, ref DefaultInterpolatedStringHandler declarationBuilder, ref string declaration, ref int index, ref Grasshopper.Kernel.GH_ParamAccess access, ref DefaultInterpolatedStringHandler getterBuilder, ref DefaultInterpolatedStringHandler setterBuilder, ref string accessor, ref int outputIndex, ref DefaultInterpolatedStringHandler returnBuilder, ref string returnStatement, ref int lineOffset, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingDirective, ref string scriptSource, ref (int, int) lineRange, ref DefaultInterpolatedStringHandler scriptBuilder, ref string projectPath, ref string projectText, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string OldValue, string NewValue)> replacementEnumerator, ref (string OldValue, string NewValue) replacement, ref string replacedSource, ref Exception compileException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            {
                // A non-null Name gives 0 * 1 + 325 = 325 and a null Name gives 326. If the call
                // returns null itself, reading .Name throws rather than taking the 326 branch.
                state = (src.setFaultCodeSegmentState.InsertLineBreaksopDivision.wFuncFlagsTypeLibTypeAttribute(typeHintText).Name is not null ? 0 : 1) * 1 + 325;
            }
        }

        /// <summary>
        /// Adds the current line to usingLines and jumps to step 267. It does not advance index,
        /// unlike AddCodeLineAndAdvance.
        /// </summary>
        private static string AddUsingLine(ref int state, ref int exitCode, ref int resumeState, Exception? pendingException, ref CodeIDECSharpComponent.ReflectedTypeCreateMethodBody closure, ref object boxedValue, ref string source, ref HashSet<string> seenNames, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usingLines, ref List<string> codeLines, ref string[] splitLines, ref int index, ref string line, ref string trimmedLine, ref List<string>.Enumerator usingEnumerator, ref string currentLine, ref List<string> orderedUsings, ref List<string> bodyLines, ref string usingText, ref string bodyText, ref string combined, ref List<string> outputLines, string code)
        {
            {
                // The line is added as it stands, not as trimmedLine, so its original spacing is
                // kept in the using section.
                usingLines.Add(line);
                // A fixed target is used because no bounds test happens in this step.
                state = 267;
                return default(string);
            }
        }

        /// <summary>
        /// Hands back the error message already built in message and marks a normal exit. The
        /// diagnostics argument and the errors list are not read here.
        /// </summary>
        private static string ReturnErrorMessage(ref int state, ref int exitCode, ref int resumeState, ref List<Diagnostic> errors, ref object boxedValue, ref string message, ref DefaultInterpolatedStringHandler messageBuilder, IEnumerable<Diagnostic> diagnostics)
        {
            // The value is copied to a local first, then exitCode is set, and then the copy is
            // returned.
            string text = message;
            exitCode = 0;
            return text;
        }

        /// <summary>
        /// Unconditional jump to the end step of the class loop. It returns false, which the caller
        /// does not need because the routing goes through state.
        /// </summary>
        private static bool JumpToClassLoopEnd(ref int state, ref int exitCode, ref int resumeState, Exception? pendingException, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol scriptBaseSymbol, ref bool found, ref bool moveNext, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol typeSymbol, ref bool result, ref Exception caughtException, ref string errorText, string source)
        {
            {
                // ResolveNextClassSymbol also sends a class with no symbol to 147, so both paths
                // meet at the same place.
                state = 147;
                return false;
            }
        }

        /// <summary>
        /// Advances the name enumerator and routes on whether another name is available. Like the
        /// other enumerator steps, it relies on the enumerator being passed by ref so its position
        /// carries over between calls.
        /// </summary>
        private static bool AdvanceNameEnumerator(ref int state, ref int exitCode, ref int resumeState, Exception? pendingException, ref string path, ref object boxedValue, ref HashSet<string> names, ref src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL nameSet, ref IEnumerator<string> nameEnumerator, ref string currentName, ref string fileName, ref bool added, CodeIDECSharpComponent component)
        {
            {
                // Another name gives 1 * -4 + 427 = 423 and an exhausted enumerator gives 427. The
                // enumerator must be non-null here, or the call throws.
                state = (nameEnumerator.MoveNext() ? 1 : 0) * -4 + 427;
                return default(bool);
            }
        }

        /// <summary>
        /// Returns the exists flag computed by earlier steps and marks a normal exit. The path and
        /// content locals are not read here.
        /// </summary>
        private static bool ReturnExistsResult(ref int state, ref int exitCode, ref int resumeState, Exception? pendingException, ref string path, ref string directory, ref string fileName, ref bool exists, ref string content, ref object boxedValue, CodeIDECSharpComponent component, string code)
        {
            {
                // exists is copied before exitCode is set, matching the return pattern of the
                // other value-returning helpers.
                bool result = exists;
                exitCode = 0;
                return result;
            }
        }

        /// <summary>
        /// Unconditional jump out of the line-splitting loop to step 290. It returns null and
        /// writes only state.
        /// </summary>
        private static string? JumpToLineLoopEnd(ref int state, ref int exitCode, ref int resumeState, Exception? pendingException, ref CodeIDECSharpComponent.ReflectedTypeCreateMethodBody closure, ref object boxedValue, ref string source, ref HashSet<string> seenNames, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usingLines, ref List<string> codeLines, ref string[] splitLines, ref int index, ref string line, ref string trimmedLine, ref List<string>.Enumerator usingEnumerator, ref string currentLine, ref List<string> orderedUsings, ref List<string> bodyLines, ref string usingText, ref string bodyText, ref string combined, ref List<string> outputLines, string code)
        {
            {
                // 290 is above both exits of the line loops, 269 and 287, so it targets a later
                // step than either loop's own exit.
                state = 290;
                return default(string);
            }
        }

        /// <summary>
        /// Unconditional jump back into the parameter loop at step 306. This value lies between the
        /// continue (305) and exit (307) results of AdvanceParameterEnumerator.
        /// </summary>
        private static void JumpToParameterLoopEnd(ref int state, ref int exitCode, ref int resumeState, Exception? pendingException, ref string errorMessage, ref Exception caughtException, ref object boxedValue, ref bool succeeded, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputParameters, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputParameters, ref string parameterName, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator parameterEnumerator, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool currentParameter, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool parameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int parameterIndex, ref string accessName, ref string typeHintText, ref string nickName, ref string description, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler signatureBuilder, ref string signature, ref DefaultInterpolatedStringHandler assignmentBuilder, ref DefaultInterpolatedStringHandler conversionBuilder, ref DefaultInterpolatedStringHandler declarationBuilder, ref string declaration, ref int index, ref Grasshopper.Kernel.GH_ParamAccess access, ref DefaultInterpolatedStringHandler getterBuilder, ref DefaultInterpolatedStringHandler setterBuilder, ref string accessor, ref int outputIndex, ref DefaultInterpolatedStringHandler returnBuilder, ref string returnStatement, ref int lineOffset, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingDirective, ref string scriptSource, ref (int, int) lineRange, ref DefaultInterpolatedStringHandler scriptBuilder, ref string projectPath, ref string projectText, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string OldValue, string NewValue)> replacementEnumerator, ref (string OldValue, string NewValue) replacement, ref string replacedSource, ref Exception compileException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            {
                // Only state is written; the enumerator and builders stay where they were.
                state = 306;
            }
        }

        /// <summary>
        /// Tests whether index still points inside splitLines. It uses different targets from
        /// AddCodeLineAndAdvance, so this test serves a separate pass over the same array.
        /// </summary>
        private static string CheckLineIndexInRange(ref int state, ref int exitCode, ref int resumeState, Exception? pendingException, ref CodeIDECSharpComponent.ReflectedTypeCreateMethodBody closure, ref object boxedValue, ref string source, ref HashSet<string> seenNames, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usingLines, ref List<string> codeLines, ref string[] splitLines, ref int index, ref string line, ref string trimmedLine, ref List<string>.Enumerator usingEnumerator, ref string currentLine, ref List<string> orderedUsings, ref List<string> bodyLines, ref string usingText, ref string bodyText, ref string combined, ref List<string> outputLines, string code)
        {
            {
                // index 0 with a 4-line array gives 1 * -6 + 287 = 281, and index 4 gives 287. An
                // empty array goes straight to 287, so the loop body never runs.
                state = (index < splitLines.Length ? 1 : 0) * -6 + 287;
                return default(string);
            }
        }

        /// <summary>
        /// Calls the GetDiagnostics method found by reflection on the compilation and returns its
        /// result as diagnostics. The other ref locals are not used here.
        /// </summary>
        private static IEnumerable<Diagnostic> InvokeGetDiagnostics(ref int state, ref int exitCode, ref int resumeState, ref Type compilationType, ref object boxedValue, ref MethodInfo getDiagnosticsMethod, ref MethodInfo method, Compilation compilation)
        {
            // The argument array holds only CancellationToken.None, so the target must take
            // exactly one CancellationToken parameter. An exception thrown inside the method
            // arrives wrapped in TargetInvocationException, and a result of any other type makes
            // the cast throw InvalidCastException.
            IEnumerable<Diagnostic> result = (IEnumerable<Diagnostic>)method.Invoke(compilation, new object[1] { CancellationToken.None });
            // exitCode 0 is set only after Invoke succeeds; when Invoke throws, it is never
            // reached.
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Leaves the project-update block and names step 486 as the place to resume. This differs
        /// from ExitProjectUpdateBlock, which exits without choosing where to resume.
        /// </summary>
        private static void ExitProjectUpdateWithResume(ref int state, ref int exitCode, ref int resumeState, Exception? pendingException, ref object boxedValue, ref string projectPath, ref string projectDirectory, ref string fileName, ref string content, ref XmlDocument document, ref XmlNode root, ref string namespaceUri, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode itemGroup, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute includeAttribute, ref XmlElement referenceElement, ref XmlElement hintPathElement, ref string hintPath, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            {
                // exitCode 6 separates this exit from the plain exit 4 used by
                // ExitProjectUpdateBlock.
                exitCode = 6;
                // resumeState must be set together with exitCode, because the exit alone does not
                // say where to continue.
                resumeState = 486;
            }
        }
    }
}
