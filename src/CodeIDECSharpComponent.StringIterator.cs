using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using GhostWriter.Properties;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        // Security: the component steps below name members that no file declares, the component's
        // one static constructor is in src/CodeIDECSharpComponent.StaticConstructor.cs, and LambdaCache and
        // FileNameFilter repeat the ones built from .StaticConstructor.cs; they are not built.
#if COMPONENT_STEPS_LEFT_OUT
        static CodeIDECSharpComponent() => AssemblyReferenceDependentAssemblySizeInterfaceIsIInspectable();

        #region Methods

        /// <summary>
        /// Stores the converted form of the current raw input at the same index, so convertedInputs
        /// stays position-aligned with the script method's parameters; state 212 then continues the
        /// per-input loop.
        /// </summary>
        private static void ConvertInputValue(ref int state, ref int exitAction, ref int finallyTarget, Exception caughtException, ref object buffer, ref object[] rawInputs, ref object[] convertedInputs, ref int inputCount, ref int inputIndex, ref object inputValue, ref System.Type valueType, ref object instance, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo genericMethod, ref object listValue, ref System.Type listType, ref object converted, ref System.Reflection.MethodInfo setDataMethod, ref object[] setDataArgs, ref object[] outputs, ref System.Collections.Generic.List<LogSwitchObjectWithMapTyped> parameterInfos, ref int loopIndex, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception runError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            convertedInputs[inputIndex] = getFilterOffsetGetEventToken.CustomErrorsModeExceptionTypeToken.SmuggledObjRefSetReturnType(inputValue);
            state = 212;
        }

        /// <summary>
        /// Drops one surplus input parameter per pass, always the last one, so inputs at lower
        /// positions keep their wires and data.
        /// </summary>
        private static void RemoveLastInputParameter(ref int state, ref int exitAction, ref int finallyTarget, ref List<LogSwitchObjectWithMapTyped> inputInfos, ref List<LogSwitchObjectWithMapTyped> outputInfos, ref int inputIndex, ref int outputIndex, ref Type paramType, ref IGH_Param inputParam, ref object buffer, ref IGH_Param existingParam, ref int position, ref int infoIndex, ref Type outputType, ref IGH_Param newParam, ref IGH_Param oldParam, CodeIDECSharpComponent component)
        {
            // Passing true for the second argument also removes the parameter's wires, so no
            // connection is left pointing at an unregistered parameter.
            component.Params.UnregisterInputParameter(component.Params.Input[component.Params.Input.Count - 1], true);
            // Loops (state 169) until the input count equals the number of parsed input
            // descriptions; when the counts are already equal or lower, control moves on to 171.
            state = component.Params.Input.Count > inputInfos.Count ? 169 : 171;
        }

        /// <summary>
        /// Chooses whether the reference enumerator needs disposing; a null enumerator means the
        /// loop over references never started, so the disposal step is skipped.
        /// </summary>
        private static void CheckReferenceEnumerator(ref int state, ref int exitAction, ref int finallyTarget, Exception caughtException, ref string message, ref Exception error, ref object buffer, ref bool hasOutputs, ref List<LogSwitchObjectWithMapTyped> inputInfos, ref List<LogSwitchObjectWithMapTyped> outputInfos, ref string code, ref List<LogSwitchObjectWithMapTyped>.Enumerator infoEnumerator, ref LogSwitchObjectWithMapTyped info, ref LogSwitchObjectWithMapTyped currentInfo, ref string paramName, ref int paramIndex, ref string name, ref string typeText, ref string nickName, ref string description, ref string typeName, ref string accessText, ref int accessIndex, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string usingLine, ref int usingIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int index, ref string trimmedLine, ref string referencePath, ref string assemblyName, ref string namespaceName, ref ValueTuple<int, int> span, ref string fullName, ref string shortName, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string packageName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageVersion, ref Exception packageError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = referenceEnumerator != null ? 363 : 364;
        }

        /// <summary>
        /// Records that a finally block is entered through a normal exit (exitAction 3) and that
        /// control resumes at state 365 once it finishes.
        /// </summary>
        private static void EnterFinallyBlock(ref int state, ref int exitAction, ref int finallyTarget, Exception caughtException, ref string message, ref Exception error, ref object buffer, ref bool hasOutputs, ref List<LogSwitchObjectWithMapTyped> inputInfos, ref List<LogSwitchObjectWithMapTyped> outputInfos, ref string code, ref List<LogSwitchObjectWithMapTyped>.Enumerator infoEnumerator, ref LogSwitchObjectWithMapTyped info, ref LogSwitchObjectWithMapTyped currentInfo, ref string paramName, ref int paramIndex, ref string name, ref string typeText, ref string nickName, ref string description, ref string typeName, ref string accessText, ref int accessIndex, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string usingLine, ref int usingIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int index, ref string trimmedLine, ref string referencePath, ref string assemblyName, ref string namespaceName, ref ValueTuple<int, int> span, ref string fullName, ref string shortName, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string packageName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageVersion, ref Exception packageError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            exitAction = 3;
            finallyTarget = 365;
        }

        /// <summary>
        /// exitAction 1 marks a break out of the enclosing loop, as distinct from 0 (return), 2 and
        /// 3 used elsewhere.
        /// </summary>
        private static void ExitWithBreak(ref int state, ref int exitAction, ref int finallyTarget, Exception caughtException, ref string message, ref object buffer, ref string key, ref string value, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string packageName, ref string packageVersion, ref string sourcePath, ref string targetPath, CodeIDECSharpComponent component)
        {
            exitAction = 1;
        }

        /// <summary>
        /// exitAction 0 ends the method and returns to the caller; the other values keep the
        /// dispatch running.
        /// </summary>
        private static void ReturnFromMethod(ref int state, ref int exitAction, ref int finallyTarget)
        {
            exitAction = 0;
        }

        /// <summary>
        /// Hands back the stored read result and ends the method; it returns whatever result holds,
        /// so result must be set on every path that reaches this step.
        /// </summary>
        private static bool ReturnReadResult(ref int state, ref int exitAction, ref int finallyTarget, Exception caughtException, ref object buffer, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string code, ref bool result, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            bool readResult = result;
            exitAction = 0;
            return readResult;
        }

        /// <summary>
        /// Captures the parameter list of the matched method declaration and starts enumerating it;
        /// each parameter then becomes an input or an output in state 164.
        /// </summary>
        private static List<LogSwitchObjectWithMapTyped> BeginParameterEnumeration(ref int state, ref int exitAction, ref int finallyTarget, ref List<LogSwitchObjectWithMapTyped> parameterInfos, ref string code, ref string[] lines, ref object buffer, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> descriptions, ref string documentation, ref XDocument documentationXml, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            // Needs a non-null methodDeclaration; the earlier name match must have found the
            // script's method, otherwise this throws.
            var parameterList = methodDeclaration.ParameterList.Parameters;
            parameters = parameterList;
            SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator = parameters.GetEnumerator();
            parameterEnumerator = enumerator;
            state = 164;
            return default;
        }

        /// <summary>
        /// Loop test over the candidate paths: 252 handles paths[pathIndex] and 258 runs after the
        /// last path. An empty array goes straight to 258.
        /// </summary>
        private static string CheckPathIndex(ref int state, ref int exitAction, ref int finallyTarget, Exception caughtException, ref FileNameFilter filter, ref object buffer, ref string directory, ref HashSet<string> knownFiles, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> candidates, ref List<string> results, ref string[] paths, ref int pathIndex, ref string path, ref string fileName, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref List<string> matches, ref List<string> extras, ref string extension, ref string fullPath, ref string resolvedPath, ref List<string> resolved, string searchPath)
        {
            state = pathIndex < paths.Length ? 252 : 258;
            return default;
        }

        /// <summary>
        /// A package value that is already in the list goes to 98 and is not added a second time,
        /// which keeps values free of duplicates.
        /// </summary>
        private static List<string> CheckKnownValue(ref int state, ref int exitAction, ref int finallyTarget, Exception caughtException, ref List<string> values, ref object buffer, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string packageName, ref string packageVersion, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception error, string code, CodeIDECSharpComponent component)
        {
            state = values.Contains(pair.Value) ? 98 : 81;
            return default;
        }

        /// <summary>
        /// Skips the source-dependent work when the stored source text is empty (44) and continues
        /// to 43 only when there is text to process.
        /// </summary>
        private static void CheckSourceNotEmpty(ref int state, ref int exitAction, ref int finallyTarget, ref object buffer, CodeIDECSharpComponent component)
        {
            string source = component.CastclassRC;
            // A zero-length char array produces an empty string, so this comparison is an ordinary
            // non-empty check; a null source also counts as non-empty here and takes branch 43.
            char[] empty = new char[0];
            buffer = empty;
            state = source != new string(empty) ? 43 : 44;
        }

        /// <summary>
        /// Replaces the output at the given position with a new parameter of outputType, keeping
        /// the same index so that later outputs do not shift.
        /// </summary>
        private static void ReplaceOutputParameter(ref int state, ref int exitAction, ref int finallyTarget, ref List<LogSwitchObjectWithMapTyped> inputInfos, ref List<LogSwitchObjectWithMapTyped> outputInfos, ref int inputIndex, ref int outputIndex, ref Type paramType, ref IGH_Param inputParam, ref object buffer, ref IGH_Param existingParam, ref int position, ref int infoIndex, ref Type outputType, ref IGH_Param newParam, ref IGH_Param oldParam, CodeIDECSharpComponent component)
        {
            // Removing with true also drops the old output's wires; downstream connections to this
            // slot are lost and have to be reconnected.
            component.Params.UnregisterOutputParameter(component.Params.Output[position], true);
            // outputType needs a public parameterless constructor and must implement IGH_Param, or
            // the creation or the cast throws.
            newParam = (IGH_Param)Activator.CreateInstance(outputType);
            newParam.Name = component.EnumInstallationReferencesSafeProvHandle[infoIndex].Name;
            // Name and nickname both take the parameter's name, so the component shows the
            // script's identifier on the output.
            newParam.NickName = component.EnumInstallationReferencesSafeProvHandle[infoIndex].Name;
            string description;
            // A missing description becomes an empty string, so Description is never set to null.
            if (component.EnumInstallationReferencesSafeProvHandle[infoIndex].Description == null)
            {
                char[] empty = new char[0];
                buffer = empty;
                description = new string(empty);
            }
            else
            {
                description = component.EnumInstallationReferencesSafeProvHandle[infoIndex].Description;
            }
            newParam.Description = description;
            newParam.Access = component.EnumInstallationReferencesSafeProvHandle[infoIndex].Access;
            // Registering at the same position keeps the output order matched to the order of the
            // parsed output descriptions.
            component.Params.RegisterOutputParam(newParam, position);
            state = 191;
        }

        /// <summary>
        /// Shows the stored error text on the component as an error-level message and ends the
        /// solve step, so outputs are not assigned after a failure.
        /// </summary>
        private static void ReportRuntimeError(ref int state, ref int exitAction, ref int finallyTarget, Exception caughtException, ref object buffer, ref object[] rawInputs, ref object[] convertedInputs, ref int inputCount, ref int inputIndex, ref object inputValue, ref System.Type valueType, ref object instance, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo genericMethod, ref object listValue, ref System.Type listType, ref object converted, ref System.Reflection.MethodInfo setDataMethod, ref object[] setDataArgs, ref object[] outputs, ref System.Collections.Generic.List<LogSwitchObjectWithMapTyped> parameterInfos, ref int loopIndex, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception runError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.TraceLoggingTypeInfoCanTimeout);
            exitAction = 0;
        }

        /// <summary>
        /// Resolves the written type text to a type and keeps only its name; a null name sends
        /// control to 319 instead of the normal path at 318.
        /// </summary>
        private static void ResolveTypeName(ref int state, ref int exitAction, ref int finallyTarget, Exception caughtException, ref string message, ref Exception error, ref object buffer, ref bool hasOutputs, ref List<LogSwitchObjectWithMapTyped> inputInfos, ref List<LogSwitchObjectWithMapTyped> outputInfos, ref string code, ref List<LogSwitchObjectWithMapTyped>.Enumerator infoEnumerator, ref LogSwitchObjectWithMapTyped info, ref LogSwitchObjectWithMapTyped currentInfo, ref string paramName, ref int paramIndex, ref string name, ref string typeText, ref string nickName, ref string description, ref string typeName, ref string accessText, ref int accessIndex, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string usingLine, ref int usingIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int index, ref string trimmedLine, ref string referencePath, ref string assemblyName, ref string namespaceName, ref ValueTuple<int, int> span, ref string fullName, ref string shortName, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string packageName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageVersion, ref Exception packageError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            var resolvedName = getFilterOffsetGetEventToken.CustomErrorsModeExceptionTypeToken.RemoveFullTrustAssemblyIL(typeText)?.Name;
            typeName = resolvedName;
            state = typeName != null ? 318 : 319;
        }

        /// <summary>
        /// Jumps straight back to state 16 and skips the rest of the current check.
        /// </summary>
        private static bool ContinueAtNextCheck(ref int state, ref int exitAction, ref int finallyTarget, Exception caughtException, ref string message, ref string packageName, ref string packageVersion, ref bool found, ref string packagePath, ref object buffer, CodeIDECSharpComponent component, string code)
        {
            state = 16;
            return default;
        }

        /// <summary>
        /// Keeps only diagnostics that pass the cached severity predicate (errors). A non-empty
        /// list goes to 244 to be reported, and an empty list lets execution continue at 243.
        /// </summary>
        private static string FilterDiagnostics(ref int state, ref int exitAction, ref int finallyTarget, ref List<Microsoft.CodeAnalysis.Diagnostic> errors, ref object buffer, ref string errorText, IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics)
        {
            // The delegate is built once and stored in a static field, so repeated compiles reuse
            // it instead of allocating a new one each time.
            var filtered = diagnostics.Where(LambdaCache.CMSASSEMBLYREFERENCEFLAGFOLLOWLdcIS ?? (LambdaCache.CMSASSEMBLYREFERENCEFLAGFOLLOWLdcIS = new Func<Microsoft.CodeAnalysis.Diagnostic, bool>(LambdaCache.AsymmetricAlgorithmSecurityPermission.AppDomainSetupReset))).ToList();
            errors = filtered;
            state = errors.Count != 0 ? 244 : 243;
            return default;
        }

        /// <summary>
        /// Jumps to 395 after the read step; the actual result is returned at ReturnReadResult.
        /// </summary>
        private static bool ContinueAfterRead(ref int state, ref int exitAction, ref int finallyTarget, Exception caughtException, ref object buffer, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string code, ref bool result, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            state = 395;
            return default;
        }

        #endregion

        [Serializable]
        private sealed partial class LambdaCache
        {
            /// <summary>
            /// Selects the input-side descriptions: true for any info not marked as an output.
            /// </summary>
            private static bool IsInputParameter1(ref int state, ref int exitAction, ref int finallyTarget, LogSwitchObjectWithMapTyped info)
            {
                bool result = !info.IsOutput;
                exitAction = 0;
                return result;
            }

            /// <summary>
            /// The fallback result of the method search; any method that fails one of the checks is
            /// rejected.
            /// </summary>
            private static bool RejectMethod1(ref int state, ref int exitAction, ref int finallyTarget, ref object buffer, MethodInfo method)
            {
                bool result = false;
                exitAction = 0;
                return result;
            }

            /// <summary>
            /// Step 3 of the method search: the second parameter must be generic (19) before its
            /// generic definition can be read in IsSecondParameterList; otherwise the method is
            /// rejected (20).
            /// </summary>
            private static bool CheckSecondParameterGeneric(ref int state, ref int exitAction, ref int finallyTarget, ref object buffer, MethodInfo method)
            {
                // Relies on CheckParameterCount having run first; with fewer than two parameters
                // the index access here would throw.
                state = method.GetParameters()[1].ParameterType.IsGenericType ? 19 : 20;
                return default;
            }

            /// <summary>
            /// Uses the diagnostic's default text, which includes location, id and message, so
            /// error reports point into the script.
            /// </summary>
            private static string DiagnosticToString(ref int state, ref int exitAction, ref int finallyTarget, Microsoft.CodeAnalysis.Diagnostic diagnostic)
            {
                string result = diagnostic.ToString();
                exitAction = 0;
                return result;
            }

            /// <summary>
            /// Accepts a method declaration only when its identifier equals the fixed name built
            /// below, so just the script's designated entry method is turned into parameters.
            /// </summary>
            private static bool MatchesMethodName(ref int state, ref int exitAction, ref int finallyTarget, ref SyntaxToken identifier, ref object buffer, MethodDeclarationSyntax methodDeclaration)
            {
                SyntaxToken token = methodDeclaration.Identifier;
                identifier = token;
                string text = identifier.Text;
                char[] chars = new char[3];
                buffer = chars;
                ((char[])buffer)[0] = unchecked((char)(242u ^ 160u));
                ((char[])buffer)[1] = unchecked((char)(233u ^ 156u));
                ((char[])buffer)[2] = unchecked((char)(217u ^ 183u));
                // The comparison is ordinal and case-sensitive.
                bool result = text == new string(chars);
                exitAction = 0;
                return result;
            }

            private static bool IsOutputParameter1(ref int state, ref int exitAction, ref int finallyTarget, LogSwitchObjectWithMapTyped info)
            {
                bool result = info.IsOutput;
                exitAction = 0;
                return result;
            }

            private static bool IsInputParameter2(ref int state, ref int exitAction, ref int finallyTarget, LogSwitchObjectWithMapTyped info)
            {
                bool result = !info.IsOutput;
                exitAction = 0;
                return result;
            }

            /// <summary>
            /// Warnings and info diagnostics are left out, so only real errors stop the script from
            /// running.
            /// </summary>
            private static bool IsErrorDiagnostic(ref int state, ref int exitAction, ref int finallyTarget, Microsoft.CodeAnalysis.Diagnostic diagnostic)
            {
                bool result = diagnostic.Severity == DiagnosticSeverity.Error;
                exitAction = 0;
                return result;
            }

            /// <summary>
            /// Trims the element text so that whitespace from XML documentation layout does not end
            /// up in parameter descriptions.
            /// </summary>
            private static string TrimElementValue(ref int state, ref int exitAction, ref int finallyTarget, XElement element)
            {
                string result = element.Value.Trim();
                exitAction = 0;
                return result;
            }

            /// <summary>
            /// GetGenericTypeDefinition throws for non-generic types; it is only safe after
            /// CheckSecondParameterGeneric has passed.
            /// </summary>
            private static bool IsSecondParameterList(ref int state, ref int exitAction, ref int finallyTarget, ref object buffer, MethodInfo method)
            {
                bool result = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
                exitAction = 0;
                return result;
            }

            /// <summary>
            /// Accepts every base type, so any base list counts as a match.
            /// </summary>
            private static bool AcceptBaseType(ref int state, ref int exitAction, ref int finallyTarget, ref object buffer, BaseTypeSyntax baseType)
            {
                bool result = true;
                exitAction = 0;
                return result;
            }

            /// <summary>
            /// Step 1 of the method search: only open generic methods go on (16); a generic
            /// definition is needed so that it can later be closed over the runtime type.
            /// </summary>
            private static bool CheckGenericDefinition(ref int state, ref int exitAction, ref int finallyTarget, ref object buffer, MethodInfo method)
            {
                state = method.IsGenericMethodDefinition ? 16 : 20;
                return default;
            }

            private static bool IsOutputParameter2(ref int state, ref int exitAction, ref int finallyTarget, LogSwitchObjectWithMapTyped info)
            {
                bool result = info.IsOutput;
                exitAction = 0;
                return result;
            }

            /// <summary>
            /// Requires at least one parameter; called only after the two-parameter check, when
            /// index 0 always exists.
            /// </summary>
            private static bool IsFirstParameterInt(ref int state, ref int exitAction, ref int finallyTarget, ref object buffer, MethodInfo method)
            {
                bool result = method.GetParameters()[0].ParameterType == typeof(int);
                exitAction = 0;
                return result;
            }

            private static bool IsOutputParameter3(ref int state, ref int exitAction, ref int finallyTarget, LogSwitchObjectWithMapTyped info)
            {
                bool result = info.IsOutput;
                exitAction = 0;
                return result;
            }

            private static bool IsInputParameter3(ref int state, ref int exitAction, ref int finallyTarget, LogSwitchObjectWithMapTyped info)
            {
                bool result = !info.IsOutput;
                exitAction = 0;
                return result;
            }

            /// <summary>
            /// Step 2 of the method search: the first parameter must be an int (18); otherwise the
            /// method is rejected.
            /// </summary>
            private static bool CheckFirstParameterInt(ref int state, ref int exitAction, ref int finallyTarget, ref object buffer, MethodInfo method)
            {
                state = method.GetParameters()[0].ParameterType == typeof(int) ? 18 : 20;
                return default;
            }

            private static bool IsOutputParameter4(ref int state, ref int exitAction, ref int finallyTarget, LogSwitchObjectWithMapTyped info)
            {
                bool result = info.IsOutput;
                exitAction = 0;
                return result;
            }

            private static bool RejectMethod2(ref int state, ref int exitAction, ref int finallyTarget, ref object buffer, MethodInfo method)
            {
                bool result = false;
                exitAction = 0;
                return result;
            }

            /// <summary>
            /// Entry step of the method search: exactly two parameters (17), or the method is
            /// rejected (20).
            /// </summary>
            private static bool CheckParameterCount(ref int state, ref int exitAction, ref int finallyTarget, ref object buffer, MethodInfo method)
            {
                state = method.GetParameters().Length == 2 ? 17 : 20;
                return default;
            }

            /// <summary>
            /// Creates the single shared instance that holds the cached delegates; exitAction 2
            /// distinguishes this initialization exit from a normal return.
            /// </summary>
            private static void InitializeInstance(ref int state, ref int exitAction, ref int finallyTarget)
            {
                AsymmetricAlgorithmSecurityPermission = new LambdaCache();
                exitAction = 2;
            }
        }

        private sealed partial class FileNameFilter
        {
            /// <summary>
            /// Matches files by name against one stored file name.
            /// </summary>
            static FileNameFilter() => OSVERSIONINFOEXCreatorGroupServerSid();

            /// <summary>
            /// True for every path whose file name differs from the stored one, so the filter
            /// removes only that file. The comparison covers the file name alone, without the
            /// directory, and is case-sensitive.
            /// </summary>
            private static bool IsOtherFileName(ref int state, ref int exitAction, ref int finallyTarget, string path, FileNameFilter filter)
            {
                bool result = Path.GetFileName(path) != filter.ReadOnlyCollectionETW;
                exitAction = 0;
                return result;
            }
        }
#endif

        private sealed partial class ClassNameFilter
        {
            static ClassNameFilter() => ExternalThreadingGetPrime();

            /// <summary>
            /// Keeps class declarations whose identifier equals the stored class name, compared
            /// exactly and case-sensitively.
            /// </summary>
            private static bool MatchesClassName(ref int state, ref int exitAction, ref int finallyTarget, ref SyntaxToken identifier, ClassDeclarationSyntax classDeclaration, ClassNameFilter filter)
            {
                SyntaxToken token = classDeclaration.Identifier;
                identifier = token;
                var result = identifier.Text == filter.MetadataSectionKeyInfoElementsetVersionCompatibility;
                exitAction = 0;
                return result;
            }
        }

        private sealed partial class StringIterator : IEnumerable<string>, IEnumerable, IEnumerator<string>, IDisposable, IEnumerator
        {
            private static object GetCurrentObject(ref int state, ref int exitAction, ref int finallyTarget, StringIterator iterator)
            {
                string current = iterator.XsdTypeGetInteropTypeFromXmlElement;
                exitAction = 0;
                return current;
            }

            /// <summary>
            /// A new iterator is created with state 0, and the source array is copied by reference,
            /// so both iterators share the same array.
            /// </summary>
            private static IEnumerator<string> CreateIterator(ref int state, ref int exitAction, ref int finallyTarget, ref StringIterator created, StringIterator source)
            {
                StringIterator iterator = new StringIterator(0);
                created = iterator;
                created.opEqualitygetIV = source.opEqualitygetIV;
                StringIterator result = created;
                exitAction = 0;
                return result;
            }

            /// <summary>
            /// Ends enumeration: MoveNext reports false.
            /// </summary>
            private static bool StopIteration(ref int state, ref int exitAction, ref int finallyTarget, ref int iteratorState, ref CodeIDECSharpComponent component, ref object buffer, ref string item, ref string value, StringIterator iterator)
            {
                bool result = false;
                exitAction = 0;
                return result;
            }

            /// <summary>
            /// The non-generic enumerator goes through the generic one, so both share the thread
            /// check and the copying rules.
            /// </summary>
            private static IEnumerator GetNonGenericEnumerator(ref int state, ref int exitAction, ref int finallyTarget, StringIterator iterator)
            {
                IEnumerator<string> enumerator = ((IEnumerable<string>)iterator).GetEnumerator();
                exitAction = 0;
                return enumerator;
            }

            /// <summary>
            /// Resets the iterator state to -1 before moving the index on, so no stale resume point
            /// remains while the bound check runs.
            /// </summary>
            private static bool AdvanceIndex(ref int state, ref int exitAction, ref int finallyTarget, ref int iteratorState, ref CodeIDECSharpComponent component, ref object buffer, ref string item, ref string value, StringIterator iterator)
            {
                iterator.IsDSTraverse = -1;
                iterator.SystemTimeConvRUn = iterator.SystemTimeConvRUn + 1;
                // Continues with the next element (11) while the index is inside the array;
                // reaching Length ends the enumeration (14). An empty array never yields.
                state = iterator.SystemTimeConvRUn < iterator.StringToHGlobalAutoTimeZoneKeyName.Length ? 11 : 14;
                return default;
            }

            /// <summary>
            /// Reuses the same object as the enumerator only on the thread that created it (24);
            /// any other thread gets a fresh copy (25), so two callers never share one position.
            /// </summary>
            private static IEnumerator<string> CheckThreadForReuse(ref int state, ref int exitAction, ref int finallyTarget, ref StringIterator created, StringIterator source)
            {
                state = source.StructLayoutAttributegetMinorVersion == Environment.CurrentManagedThreadId ? 24 : 25;
                return default;
            }

            private static bool CheckIndex(ref int state, ref int exitAction, ref int finallyTarget, ref int iteratorState, ref CodeIDECSharpComponent component, ref object buffer, ref string item, ref string value, StringIterator iterator)
            {
                state = iterator.SystemTimeConvRUn < iterator.StringToHGlobalAutoTimeZoneKeyName.Length ? 11 : 14;
                return default;
            }

            private static string GetCurrent(ref int state, ref int exitAction, ref int finallyTarget, StringIterator iterator)
            {
                string current = iterator.XsdTypeGetInteropTypeFromXmlElement;
                exitAction = 0;
                return current;
            }
        }
    }
}
