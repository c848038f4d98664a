/*
 * Holds single steps of a state machine that this component runs while it works on C# script text
 * with Roslyn, builds Grasshopper input and output parameter lists, gathers assembly names and
 * walks key/value entries. Each step is a static method that gets the driver's locals by ref,
 * changes a few of them and writes nextState to choose the step that runs next. The component
 * itself comes in as a plain argument, so steps can read and write its shared fields. Some steps
 * set flowMode instead, alone or with returnState, and return a value or null, so the caller has
 * to check flowMode as well as nextState after every call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Grasshopper.Kernel;
using System.IO;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp;
using System.Xml.Linq;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System.Threading;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Grasshopper;
using Grasshopper.GUI.Canvas;
using static GhostWriter.Properties.WindowApplicationgetProgID;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branch step driven only by the restart flag: state 137 when restart is true, 136 when it
        /// is false. It reads and writes no other argument, and its false return value tells the
        /// driver nothing, because the outcome lies in nextState.
        /// </summary>
        private static bool getTargetedPatchBandhead(ref int nextState, ref int flowMode, ref int returnState, Exception pendingException, ref object sender, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties metadataProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol containerClass, ref bool restart, ref bool isFirstLevel, ref List<ClassDeclarationSyntax>.Enumerator currentLevelClasses, ref ClassDeclarationSyntax classNode, ref INamedTypeSymbol parentSymbol, ref INamedTypeSymbol containerSymbol, ref bool found, ref Exception exception, ref string message, string scriptText)
        {
            // restart is passed by ref, so an earlier step may have set it. Its value at the time
            // of this call alone decides the branch.
            if (restart)
            {
                nextState = 137;
            }
            else
            {
                nextState = 136;
            }

            return false;
        }

        /// <summary>
        /// Tests whether containerSymbol's direct base type is the same Roslyn symbol as
        /// containerClass. The test goes to state 124 on a match and to 125 otherwise. Only the
        /// immediate base is checked, so a class that derives from containerClass through an
        /// intermediate class takes the 125 path.
        /// </summary>
        private static bool GenericIdentitySoapNotation(ref int nextState, ref int flowMode, ref int returnState, Exception pendingException, ref object sender, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties metadataProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol containerClass, ref bool restart, ref bool isFirstLevel, ref List<ClassDeclarationSyntax>.Enumerator currentLevelClasses, ref ClassDeclarationSyntax classNode, ref INamedTypeSymbol parentSymbol, ref INamedTypeSymbol containerSymbol, ref bool found, ref Exception exception, ref string message, string scriptText)
        {
            // SymbolEqualityComparer.Default compares symbol identity rather than reference
            // equality, so two symbol objects for the same type still match. containerSymbol must
            // be non-null here, or reading BaseType throws.
            if (SymbolEqualityComparer.Default.Equals(containerSymbol.BaseType, containerClass))
            {
                nextState = 124;
            }
            else
            {
                nextState = 125;
            }

            return false;
        }

        /// <summary>
        /// Exit step of the parameter-reading machine: hands back the list built so far in result
        /// and sets flowMode to 0. nextState is left alone, so the driver has to act on flowMode
        /// and stop instead of dispatching again.
        /// </summary>
        private static List<EnumInstallerDeploymentMetadatasetOutputEncoding> DriveTypeGetUserString(ref int nextState, ref int flowMode, ref int returnState, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> result, ref string scriptText, ref string[] references, ref object settings, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties metadataProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodNode, ref Dictionary<string, string> methodParameters, ref string returnTypeText, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string paramType, ref ITypeSymbol typeSymbol, ref GH_ParamAccess paramAccess, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool showExplicitTypes, ref string uniqueTypes, ref bool useLua, ref bool isIkvm, CodeIDECSharpComponent component)
        {
            // The list is returned as is, not copied, so the caller gets the same instance the
            // earlier steps filled. If no step ever assigned result, the return value is null.
            var localVariables = result;
            // flowMode 0 goes together with a returned value here and in the other exit steps of
            // this file.
            flowMode = 0;
            return localVariables;
        }

        /// <summary>
        /// Cleanup step for the key/value entry loop: releases entryEnumerator, then sets flowMode
        /// to 4 and returns null, so the list result comes from elsewhere in the driver.
        /// entryEnumerator must not be null, or Dispose throws. IMPNOFLOWAddXmlElement runs the
        /// same null test on its own copy of that enumerator.
        /// </summary>
        private static List<string> AsUintRevokeObjectBound(ref int nextState, ref int flowMode, ref int returnState, Exception pendingException, ref List<string> names, ref object settings, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string settingsPath, ref string contents, ref DefaultInterpolatedStringHandler message, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string name, ref Exception exception, string filePath, CodeIDECSharpComponent component)
        {
            // Dispose runs before flowMode is changed, so the enumerator is released even though
            // this step ends the loop.
            entryEnumerator.Dispose();
            flowMode = 4;
            return null;
        }

        /// <summary>
        /// Duplicate check for a name before it is recorded. State 109 is taken when names already
        /// holds the name and 107 when it is new. The step returns null; the null is not a result
        /// and the branch lives in nextState.
        /// </summary>
        private static List<string> SEPHourSuffSetPrincipalPolicy(ref int nextState, ref int flowMode, ref int returnState, Exception pendingException, ref List<string> names, ref object settings, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string settingsPath, ref string contents, ref DefaultInterpolatedStringHandler message, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string name, ref Exception exception, string filePath, CodeIDECSharpComponent component)
        {
            // List.Contains is a linear scan using the default string equality, which is ordinal
            // and case-sensitive. "Width" and "width" count as different names, and a null name
            // matches only a null entry.
            if (names.Contains(name))
            {
                nextState = 109;
            }
            else
            {
                nextState = 107;
            }

            return null;
        }

        /// <summary>
        /// Sets up the inner loop over parameters: both counters start at zero before control
        /// passes to state 193. If this step runs again, for example once per outer iteration, the
        /// inner pass starts fresh instead of going on from where the last pass stopped.
        /// </summary>
        private static void EnabledForAnyListenerFriday(ref int nextState, ref int flowMode, ref int returnState, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> inputParams, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> outputParams, ref int inputCount, ref int loopVariable, ref Type paramType, ref IGH_Param param, ref object instance, ref IGH_Param existingParam, ref int innerLoopVariable, ref int tempIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param prevParam, CodeIDECSharpComponent component)
        {
            // innerLoopVariable and tempIndex are reset together. Resetting only one would leave
            // the other holding a value from the previous pass.
            innerLoopVariable = 0;
            tempIndex = 0;
            nextState = 193;
        }

        /// <summary>
        /// Sets flowMode 3 and stores 378 in returnState. It does not write nextState: the state to
        /// resume at is carried in returnState instead, and the driver handles the jump according
        /// to flowMode. setUIContextgetUrl does the same thing with state 376.
        /// </summary>
        private static void DefineEnumObjectAccessRule(ref int nextState, ref int flowMode, ref int returnState, Exception pendingException, ref string scriptPath, ref Exception caughtException, ref object buffer, ref bool handled,
            ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> inputParams, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> outputParams, ref string code,
            ref List<EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator paramEnumerator, ref EnumInstallerDeploymentMetadatasetOutputEncoding currentParam, ref EnumInstallerDeploymentMetadatasetOutputEncoding previousParam,
            ref DefaultInterpolatedStringHandler signatureBuilder, ref string paramType, ref int paramCount, ref string returnType, ref string accessModifier, ref string returnTypeText, ref string argumentText,
            ref DefaultInterpolatedStringHandler argumentBuilder, ref DefaultInterpolatedStringHandler declarationBuilder, ref DefaultInterpolatedStringHandler assignmentBuilder, ref string expressionText,
            ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref string variableName, ref int variableIndex,
            ref GH_ParamAccess paramAccess, ref DefaultInterpolatedStringHandler getterBuilder, ref DefaultInterpolatedStringHandler setterBuilder, ref string paramName, ref int inputIndex,
            ref DefaultInterpolatedStringHandler outputLineBuilder, ref string outputType, ref int outputIndex, ref List<string> referencePaths, ref List<string> assemblyPaths, ref string[] assemblyNames, ref int assemblyIndex,
            ref string assemblyName, ref string assemblyDirectory, ref string assemblyFile, ref string namespaceName, ref (int, int) position, ref DefaultInterpolatedStringHandler positionBuilder, ref string lineText, ref string wrappedCode,
            ref XDocument document, ref IEnumerator<string> usingEnumerator, ref string usingName, ref string usingLine, ref IEnumerator<(string, string)> argumentEnumerator, ref (string, string) argumentPair, ref string encodedText,
            ref Exception parseException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors,
            ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception exception, CodeIDECSharpComponent component)
        {
            flowMode = 3;
            returnState = 378;
        }

        /// <summary>
        /// Null guard on entryEnumerator: state 73 when an enumerator exists and 74 when none was
        /// created. Because the path splits here, a later step that disposes or moves the
        /// enumerator does not run on a null reference.
        /// </summary>
        private static void IMPNOFLOWAddXmlElement(ref int nextState, ref int flowMode, ref int returnState, Exception pendingException, ref string xmlOptions, ref object tempDoc, ref string id, ref string treeFilePath, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string settingsPath, ref string contents, ref string paramTypes, ref string message, ref DefaultInterpolatedStringHandler loggingMessage, CodeIDECSharpComponent component)
        {
            if (entryEnumerator != null)
            {
                nextState = 73;
            }
            else
            {
                nextState = 74;
            }
        }

        /// <summary>
        /// Loop body for the assembly list. The step records the current name, advances
        /// assemblyIndex and tests it against assemblyNames.Length to decide between another pass
        /// at 343 and the exit at 350. With three names the index goes 0→1→2→3. The third call sees
        /// 3 &lt; 3 as false and leaves at 350, having added all three names.
        /// </summary>
        private static void getFileResolvedAssemblies(ref int nextState, ref int flowMode, ref int returnState, Exception pendingException, ref string scriptPath, ref Exception caughtException, ref object buffer, ref bool handled,
            ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> inputParams, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> outputParams, ref string code,
            ref List<EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator paramEnumerator, ref EnumInstallerDeploymentMetadatasetOutputEncoding currentParam, ref EnumInstallerDeploymentMetadatasetOutputEncoding previousParam,
            ref DefaultInterpolatedStringHandler signatureBuilder, ref string paramType, ref int paramCount, ref string returnType, ref string accessModifier, ref string returnTypeText, ref string argumentText,
            ref DefaultInterpolatedStringHandler argumentBuilder, ref DefaultInterpolatedStringHandler declarationBuilder, ref DefaultInterpolatedStringHandler assignmentBuilder, ref string expressionText,
            ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref string variableName, ref int variableIndex,
            ref GH_ParamAccess paramAccess, ref DefaultInterpolatedStringHandler getterBuilder, ref DefaultInterpolatedStringHandler setterBuilder, ref string paramName, ref int inputIndex,
            ref DefaultInterpolatedStringHandler outputLineBuilder, ref string outputType, ref int outputIndex, ref List<string> referencePaths, ref List<string> assemblyPaths, ref string[] assemblyNames, ref int assemblyIndex,
            ref string assemblyName, ref string assemblyDirectory, ref string assemblyFile, ref string namespaceName, ref (int, int) position, ref DefaultInterpolatedStringHandler positionBuilder, ref string lineText, ref string wrappedCode,
            ref XDocument document, ref IEnumerator<string> usingEnumerator, ref string usingName, ref string usingLine, ref IEnumerator<(string, string)> argumentEnumerator, ref (string, string) argumentPair, ref string encodedText,
            ref Exception parseException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors,
            ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception exception, CodeIDECSharpComponent component)
        {
            // The name is appended as is; nothing here checks for duplicates or whether the file
            // exists. If earlier steps set the same name twice, assemblyPaths holds it twice.
            assemblyPaths.Add(assemblyName);

            // The increment has to come before the test below. Without it the condition would
            // never change, and the loop would run at state 343 forever.
            assemblyIndex++;

            nextState = assemblyIndex < assemblyNames.Length ? 343 : 350;
        }

        /// <summary>
        /// Same loop test as getFileResolvedAssemblies but with no add or increment. It serves a
        /// path that moves on without recording the current name, and assemblyIndex must already be
        /// advanced when it runs or the loop repeats the same index. With an empty assemblyNames, 0
        /// &lt; 0 is false and control goes straight to 350.
        /// </summary>
        private static void PropSetAssemblyIsPrivate(ref int nextState, ref int flowMode, ref int returnState, Exception pendingException, ref string scriptPath, ref Exception caughtException, ref object buffer, ref bool handled,
            ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> inputParams, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> outputParams, ref string code,
            ref List<EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator paramEnumerator, ref EnumInstallerDeploymentMetadatasetOutputEncoding currentParam, ref EnumInstallerDeploymentMetadatasetOutputEncoding previousParam,
            ref DefaultInterpolatedStringHandler signatureBuilder, ref string paramType, ref int paramCount, ref string returnType, ref string accessModifier, ref string returnTypeText, ref string argumentText,
            ref DefaultInterpolatedStringHandler argumentBuilder, ref DefaultInterpolatedStringHandler declarationBuilder, ref DefaultInterpolatedStringHandler assignmentBuilder, ref string expressionText,
            ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref string variableName, ref int variableIndex,
            ref GH_ParamAccess paramAccess, ref DefaultInterpolatedStringHandler getterBuilder, ref DefaultInterpolatedStringHandler setterBuilder, ref string paramName, ref int inputIndex,
            ref DefaultInterpolatedStringHandler outputLineBuilder, ref string outputType, ref int outputIndex, ref List<string> referencePaths, ref List<string> assemblyPaths, ref string[] assemblyNames, ref int assemblyIndex,
            ref string assemblyName, ref string assemblyDirectory, ref string assemblyFile, ref string namespaceName, ref (int, int) position, ref DefaultInterpolatedStringHandler positionBuilder, ref string lineText, ref string wrappedCode,
            ref XDocument document, ref IEnumerator<string> usingEnumerator, ref string usingName, ref string usingLine, ref IEnumerator<(string, string)> argumentEnumerator, ref (string, string) argumentPair, ref string encodedText,
            ref Exception parseException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors,
            ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception exception, CodeIDECSharpComponent component)
        {
            nextState = assemblyIndex < assemblyNames.Length ? 343 : 350;
        }

        /// <summary>
        /// Membership test of encodedText against the component's TryOffsetEncodedType collection:
        /// state 371 when it is present and 369 when it is not. The collection is shared component
        /// state, so what other steps have put in it changes which branch is taken.
        /// </summary>
        private static void INVOCATIONFLAGSINITIALIZEDUnadvise(ref int nextState, ref int flowMode, ref int returnState, Exception pendingException, ref string scriptPath, ref Exception caughtException, ref object buffer, ref bool handled,
            ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> inputParams, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> outputParams, ref string code,
            ref List<EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator paramEnumerator, ref EnumInstallerDeploymentMetadatasetOutputEncoding currentParam, ref EnumInstallerDeploymentMetadatasetOutputEncoding previousParam,
            ref DefaultInterpolatedStringHandler signatureBuilder, ref string paramType, ref int paramCount, ref string returnType, ref string accessModifier, ref string returnTypeText, ref string argumentText,
            ref DefaultInterpolatedStringHandler argumentBuilder, ref DefaultInterpolatedStringHandler declarationBuilder, ref DefaultInterpolatedStringHandler assignmentBuilder, ref string expressionText,
            ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref string variableName, ref int variableIndex,
            ref GH_ParamAccess paramAccess, ref DefaultInterpolatedStringHandler getterBuilder, ref DefaultInterpolatedStringHandler setterBuilder, ref string paramName, ref int inputIndex,
            ref DefaultInterpolatedStringHandler outputLineBuilder, ref string outputType, ref int outputIndex, ref List<string> referencePaths, ref List<string> assemblyPaths, ref string[] assemblyNames, ref int assemblyIndex,
            ref string assemblyName, ref string assemblyDirectory, ref string assemblyFile, ref string namespaceName, ref (int, int) position, ref DefaultInterpolatedStringHandler positionBuilder, ref string lineText, ref string wrappedCode,
            ref XDocument document, ref IEnumerator<string> usingEnumerator, ref string usingName, ref string usingLine, ref IEnumerator<(string, string)> argumentEnumerator, ref (string, string) argumentPair, ref string encodedText,
            ref Exception parseException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors,
            ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception exception, CodeIDECSharpComponent component)
        {
            if (component.TryOffsetEncodedType.Contains(encodedText))
            {
                nextState = 371;
            }
            else
            {
                nextState = 369;
            }
        }

        /// <summary>
        /// Handles a parameter whose Roslyn type is generic. Its first type argument becomes the
        /// element type, and the Grasshopper access becomes tree before the step moves to state
        /// 160. namedType must be non-null with at least one type argument, or the index below
        /// throws. With two arguments, only the first is used.
        /// </summary>
        private static List<EnumInstallerDeploymentMetadatasetOutputEncoding> DictionaryValueEnumeratorMVar(ref int nextState, ref int flowMode, ref int returnState, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> result, ref string scriptText, ref string[] references, ref object settings, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties metadataProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodNode, ref Dictionary<string, string> methodParameters, ref string returnTypeText, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string paramType, ref ITypeSymbol typeSymbol, ref GH_ParamAccess paramAccess, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool showExplicitTypes, ref string uniqueTypes, ref bool useLua, ref bool isIkvm, CodeIDECSharpComponent component)
        {
            // TypeArguments is copied into typeArguments first, so later steps can read the whole
            // array through that ref local.
            var namedTypeArguments = namedType.TypeArguments;
            typeArguments = namedTypeArguments;
            // Index 0 is the first declared type argument, the T of a one-argument generic, and it
            // replaces typeSymbol. From here on, later steps see the element type rather than the
            // container type.
            var firstArgument = typeArguments[0];
            typeSymbol = firstArgument;
            // tree access is set here for every generic type that reaches this step; no other
            // access mode is chosen on this path.
            var treeAccess = GH_ParamAccess.tree;
            paramAccess = treeAccess;
            nextState = 160;
            return null;
        }

        /// <summary>
        /// Exit step that clears the component's DefineUnmanagedResourceBlue field and reports
        /// flowMode 0. Code that reads the field later has to handle null after this step.
        /// </summary>
        private static void NumberGroupSeparatorDefineEnum(ref int nextState, ref int flowMode, ref int returnState, CodeIDECSharpComponent component)
        {
            component.DefineUnmanagedResourceBlue = null;
            flowMode = 0;
        }

        /// <summary>
        /// Opens code generation. The component's NormalIMethodReturnMessage list is split into
        /// inputParams and outputParams with two filters, the code text is set to empty, and an
        /// enumerator over the inputs is started before the step moves to state 293. Inputs are
        /// therefore walked first, through paramEnumerator.
        /// </summary>
        private static void getISOCurrencySymbolIBindableVector(ref int nextState, ref int flowMode, ref int returnState, Exception pendingException, ref string scriptPath, ref Exception caughtException, ref object buffer, ref bool handled,
            ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> inputParams, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> outputParams, ref string code,
            ref List<EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator paramEnumerator, ref EnumInstallerDeploymentMetadatasetOutputEncoding currentParam, ref EnumInstallerDeploymentMetadatasetOutputEncoding previousParam,
            ref DefaultInterpolatedStringHandler signatureBuilder, ref string paramType, ref int paramCount, ref string returnType, ref string accessModifier, ref string returnTypeText, ref string argumentText,
            ref DefaultInterpolatedStringHandler argumentBuilder, ref DefaultInterpolatedStringHandler declarationBuilder, ref DefaultInterpolatedStringHandler assignmentBuilder, ref string expressionText,
            ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref string variableName, ref int variableIndex,
            ref GH_ParamAccess paramAccess, ref DefaultInterpolatedStringHandler getterBuilder, ref DefaultInterpolatedStringHandler setterBuilder, ref string paramName, ref int inputIndex,
            ref DefaultInterpolatedStringHandler outputLineBuilder, ref string outputType, ref int outputIndex, ref List<string> referencePaths, ref List<string> assemblyPaths, ref string[] assemblyNames, ref int assemblyIndex,
            ref string assemblyName, ref string assemblyDirectory, ref string assemblyFile, ref string namespaceName, ref (int, int) position, ref DefaultInterpolatedStringHandler positionBuilder, ref string lineText, ref string wrappedCode,
            ref XDocument document, ref IEnumerator<string> usingEnumerator, ref string usingName, ref string usingLine, ref IEnumerator<(string, string)> argumentEnumerator, ref (string, string) argumentPair, ref string encodedText,
            ref Exception parseException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors,
            ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception exception, CodeIDECSharpComponent component)
        {
            // FindAll makes a new list holding only the matching elements and keeps their original
            // order. Each filter is a static predicate from ServicePackgetCommandLineParameters,
            // so later changes to inputParams do not change the component's own list.
            var variableGeneratorParameters = component.NormalIMethodReturnMessage.FindAll(BindingRedirectsToObject.ServicePackgetCommandLineParameters.MetadataSectionManifestHashConstArray);
            inputParams = variableGeneratorParameters;
            // The second filter makes the output list in the same way. An element matching both
            // predicates would show up in both lists, and one matching neither is left out.
            var extraMemoryPatchVarGens = component.NormalIMethodReturnMessage.FindAll(BindingRedirectsToObject.ServicePackgetCommandLineParameters.SetServerIdentityGenerateGuidForType);
            outputParams = extraMemoryPatchVarGens;
            // The zero-length char array serves both as buffer and as the source of the empty code
            // string. code therefore starts as an empty string, not null.
            var emptyChars = new char[0];
            buffer = emptyChars;

            code = new string(emptyChars);
            // The enumerator is a List struct enumerator held by ref. It has to be created after
            // inputParams is assigned, because it walks the list that exists at this point.
            // Changing inputParams while enumerating makes MoveNext throw.
            paramEnumerator = inputParams.GetEnumerator();

            nextState = 293;
        }

        /// <summary>
        /// Returns the full path of the directory that contains the component's stored path and
        /// sets flowMode 0. For example, a stored path of "projects/scripts/main.cs" gives the
        /// absolute form of "projects/scripts".
        /// </summary>
        private static string EndDTDGenericRead(ref int nextState, ref int flowMode, ref int returnState, ref object settings, CodeIDECSharpComponent component)
        {
            // Directory.GetParent throws for an empty path and returns null for a root path such
            // as "/". In the root case, reading FullName throws. A stored path that is not
            // absolute is resolved against the current directory.
            var parentPath = Directory.GetParent(component.FUNCFLAGFREQUESTEDITsetFilter).FullName;

            flowMode = 0;
            return parentPath;
        }

        /// <summary>
        /// Sets flowMode 3 and stores 376 in returnState without touching nextState, the same
        /// pattern as DefineEnumObjectAccessRule. The driver takes the resume state from
        /// returnState when it handles flowMode 3.
        /// </summary>
        private static void setUIContextgetUrl(ref int nextState, ref int flowMode, ref int returnState, Exception pendingException, ref string scriptPath, ref Exception caughtException, ref object buffer, ref bool handled,
            ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> inputParams, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> outputParams, ref string code,
            ref List<EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator paramEnumerator, ref EnumInstallerDeploymentMetadatasetOutputEncoding currentParam, ref EnumInstallerDeploymentMetadatasetOutputEncoding previousParam,
            ref DefaultInterpolatedStringHandler signatureBuilder, ref string paramType, ref int paramCount, ref string returnType, ref string accessModifier, ref string returnTypeText, ref string argumentText,
            ref DefaultInterpolatedStringHandler argumentBuilder, ref DefaultInterpolatedStringHandler declarationBuilder, ref DefaultInterpolatedStringHandler assignmentBuilder, ref string expressionText,
            ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref string variableName, ref int variableIndex,
            ref GH_ParamAccess paramAccess, ref DefaultInterpolatedStringHandler getterBuilder, ref DefaultInterpolatedStringHandler setterBuilder, ref string paramName, ref int inputIndex,
            ref DefaultInterpolatedStringHandler outputLineBuilder, ref string outputType, ref int outputIndex, ref List<string> referencePaths, ref List<string> assemblyPaths, ref string[] assemblyNames, ref int assemblyIndex,
            ref string assemblyName, ref string assemblyDirectory, ref string assemblyFile, ref string namespaceName, ref (int, int) position, ref DefaultInterpolatedStringHandler positionBuilder, ref string lineText, ref string wrappedCode,
            ref XDocument document, ref IEnumerator<string> usingEnumerator, ref string usingName, ref string usingLine, ref IEnumerator<(string, string)> argumentEnumerator, ref (string, string) argumentPair, ref string encodedText,
            ref Exception parseException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors,
            ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception exception, CodeIDECSharpComponent component)
        {
            flowMode = 3;
            returnState = 376;
        }
    }
}
