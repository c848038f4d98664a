/*
 * Splits several routines of the script component into single-step static helpers. Each helper
 * does one small piece of work: writing and reading saved state, building and compiling the user's
 * script, gathering assembly and package references, merging using directives, installing packages
 * or finishing a solve. Every helper takes the working variables of its routine by ref, so a value
 * one step writes (a path, a counter, a parsed list) is the value the next step reads. A step
 * either stores the number of the step to run next in nextState, or ends its routine by setting
 * exitKind, sometimes with a resumeState to continue at. Two-way branches use the form (condition
 * ? 1 : 0) * delta + base, which gives base when the condition is false and base + delta when it
 * is true. Only StepWriteBase and StepReturnSaved return a real result; the other steps that
 * return a value return the default of their type.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Reflection;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using System.Linq;

namespace GhostWriter
{
	public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Decides whether the loop over the script's parsed parameters runs again. The bound is
        /// component.setSurrogateSelectorXmlAttribute, the list that StepParseScriptParameters
        /// fills from ParseScriptParams, so that step has to run before this check means anything.
        /// Of all the ref variables, only scriptParameterIndex is read and only nextState is
        /// written.
        /// </summary>
        private static void StepCheckParameterIndex(
          ref int nextState,
          ref int exitKind,
          ref int resumeState,
          Exception pendingException,
          ref string methodSignature,
          ref Exception compileError,
          ref object result,
          ref bool compiled,
          ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> inputs,
          ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> parameters,
          ref string parameterName,
          ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator parameterEnumerator,
          ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId parameter,
          ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId currentParameter,
          ref DefaultInterpolatedStringHandler errorText,
          ref string typeName,
          ref int inputIndex,
          ref string description,
          ref string nickName,
          ref string accessName,
          ref string hintName,
          ref DefaultInterpolatedStringHandler inputText,
          ref DefaultInterpolatedStringHandler outputText,
          ref DefaultInterpolatedStringHandler accessText,
          ref string outputName,
          ref DefaultInterpolatedStringHandler typeText,
          ref DefaultInterpolatedStringHandler descriptionText,
          ref DefaultInterpolatedStringHandler summaryText,
          ref string outputType,
          ref int parameterCounter,
          ref GH_ParamAccess access,
          ref DefaultInterpolatedStringHandler warningText,
          ref DefaultInterpolatedStringHandler infoText,
          ref string defaultValue,
          ref int outputIndex,
          ref DefaultInterpolatedStringHandler lineNumberText,
          ref string lineText,
          ref int scriptParameterIndex,
          ref List<string> usings,
          ref List<string> bodyLines,
          ref string[] lines,
          ref int lineIndex,
          ref string line,
          ref string trimmedLine,
          ref string usingLine,
          ref string body,
          ref ValueTuple<int, int> lineSpan,
          ref DefaultInterpolatedStringHandler diagnosticText,
          ref string fullSource,
          ref string referencePath,
          ref XDocument project,
          ref IEnumerator<string> referenceEnumerator,
          ref string reference,
          ref string referenceName,
          ref IEnumerator<ValueTuple<string, string>> packageEnumerator,
          ref ValueTuple<string, string> package,
          ref string packageName,
          ref Exception loadError,
          ref ScriptOptions options,
          ref Script<object> script,
          ref Compilation compilation,
          ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics,
          ref string errors,
          ref CancellationToken cancellation,
          ref ScriptState<object> state,
          ref MethodInfo runMethod,
          ref Exception runError,
          CodeIDECSharpComponent component)
        {
            // With index 2 and a list of 3 entries the condition is true, so next is 1 * -5 + 351
            // = 346. Once the index reaches 3 it is 0 * -5 + 351 = 351. An empty list sends index
            // 0 straight to 351.
            int next = (scriptParameterIndex < component.setSurrogateSelectorXmlAttribute.Count ? 1 : 0) * -5 + 351;
            nextState = next;
        }

        /// <summary>
        /// Opening step of the reference collection. It changes no working variable, points
        /// nextState at 124 and returns default(List&lt;string&gt;), which is null.
        /// </summary>
        private static List<string> StepCollectReferencesStart(
          ref int nextState,
          ref int exitKind,
          ref int resumeState,
          Exception pendingException,
          ref List<string> references,
          ref object result,
          ref CancellationToken cancellation,
          ref XDocument project,
          ref IEnumerator<KeyValuePair<string, string>> assemblyEnumerator,
          ref KeyValuePair<string, string> assembly,
          ref string grasshopperPath,
          ref string assemblyPath,
          ref DefaultInterpolatedStringHandler message,
          ref IEnumerator<ValueTuple<string, string>> packageEnumerator,
          ref ValueTuple<string, string> package,
          ref string packagePath,
          ref Exception loadError,
          string scriptPath,
          CodeIDECSharpComponent component)
        {
            nextState = 124;
            List<string> value = default;
            return value;
        }

        /// <summary>
        /// Leaves the using-merge routine with exitKind 4 and records 275 as resumeState. Only the
        /// exit fields are written; nextState keeps whatever value it had, and the returned string
        /// is null.
        /// </summary>
        private static string StepMergeUsingsLeave(
          ref int nextState,
          ref int exitKind,
          ref int resumeState,
          Exception pendingException,
          ref DigestValueSizeUsedSize frame,
          ref object result,
          ref string source,
          ref HashSet<string> seenUsings,
          ref List<string> usings,
          ref List<string>.Enumerator usingEnumerator,
          ref List<string> headerLines,
          ref List<string> bodyLines,
          ref string[] lines,
          ref int lineIndex,
          ref string line,
          ref string trimmedLine,
          ref List<string>.Enumerator bodyEnumerator,
          ref string usingLine,
          ref List<string> sortedUsings,
          ref List<string> mergedLines,
          ref string bodyLine,
          ref string header,
          ref string joinedBody,
          ref List<string> outputLines,
          string code)
        {
            exitKind = 4;
            resumeState = 275;
            string value = default;
            return value;
        }

        /// <summary>
        /// Runs the component's dependency restore, then marks the component by setting
        /// setControlEvidenceTaskWait to true, and finishes with exitKind 0.
        /// </summary>
        private static void StepRestoreDependencies(
          ref int nextState,
          ref int exitKind,
          ref int resumeState,
          ref object result,
          ref string scriptFolder,
          ref string projectFile,
          ref string scriptFile,
          ref string globalsFile,
          ref string solutionFile,
          ref string templateHeader,
          ref string templateUsings,
          ref string templateClass,
          ref string templateBody,
          ref string templateFooter,
          ref string projectText,
          ref string scriptText,
          ref string globalsText,
          ref string referenceText,
          ref string packageText,
          ref string targetFramework,
          ref string rhinoPath,
          ref string grasshopperPath,
          ref string ioPath,
          ref string runtimePath,
          ref string outputPath,
          ref DefaultInterpolatedStringHandler projectBuilder,
          ref string componentName,
          ref Guid instanceId,
          ref string idText,
          ref DefaultInterpolatedStringHandler scriptBuilder,
          ref string launchPath,
          ref string arguments,
          ref string editorPath,
          string name,
          string code,
          CodeIDECSharpComponent component)
        {
            // This call comes first so that the flag below is raised only after
            // RestoreDependencies returns. If the call throws, the flag keeps its previous value
            // and exitKind is not set.
            component.RestoreDependencies();
            component.setControlEvidenceTaskWait = true;
            exitKind = 0;
        }

        /// <summary>
        /// Continues the using-merge routine at step 272 without touching any working variable, and
        /// returns null.
        /// </summary>
        private static string StepMergeUsingsContinue(
          ref int nextState,
          ref int exitKind,
          ref int resumeState,
          Exception pendingException,
          ref DigestValueSizeUsedSize frame,
          ref object result,
          ref string source,
          ref HashSet<string> seenUsings,
          ref List<string> usings,
          ref List<string>.Enumerator usingEnumerator,
          ref List<string> headerLines,
          ref List<string> bodyLines,
          ref string[] lines,
          ref int lineIndex,
          ref string line,
          ref string trimmedLine,
          ref List<string>.Enumerator bodyEnumerator,
          ref string usingLine,
          ref List<string> sortedUsings,
          ref List<string> mergedLines,
          ref string bodyLine,
          ref string header,
          ref string joinedBody,
          ref List<string> outputLines,
          string code)
        {
            nextState = 272;
            string value = default;
            return value;
        }

        /// <summary>
        /// Stores in grasshopperPath the file location of the assembly that defines GH_Component,
        /// then moves to step 106 and returns a null list.
        /// </summary>
        private static List<string> StepCollectGrasshopperLocation(
          ref int nextState,
          ref int exitKind,
          ref int resumeState,
          Exception pendingException,
          ref List<string> references,
          ref object result,
          ref CancellationToken cancellation,
          ref XDocument project,
          ref IEnumerator<KeyValuePair<string, string>> assemblyEnumerator,
          ref KeyValuePair<string, string> assembly,
          ref string grasshopperPath,
          ref string assemblyPath,
          ref DefaultInterpolatedStringHandler message,
          ref IEnumerator<ValueTuple<string, string>> packageEnumerator,
          ref ValueTuple<string, string> package,
          ref string packagePath,
          ref Exception loadError,
          string scriptPath,
          CodeIDECSharpComponent component)
        {
            // Assembly.Location is the path the assembly was loaded from. For an assembly loaded
            // from a byte array it is an empty string, so grasshopperPath can end up empty rather
            // than null.
            string location = typeof(GH_Component).Assembly.Location;
            grasshopperPath = location;
            nextState = 106;
            List<string> value = default;
            return value;
        }

        /// <summary>
        /// Branches on whether the parameter's named type symbol is generic. Of all the ref
        /// variables, only namedType is read here.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> StepCheckGenericParameterType(
          ref int nextState,
          ref int exitKind,
          ref int resumeState,
          ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> parameters,
          ref string code,
          ref string[] lines,
          ref object result,
          ref CancellationToken cancellation,
          ref SyntaxTree tree,
          ref SyntaxNode root,
          ref MetadataReferenceProperties referenceProperties,
          ref SemanticModel model,
          ref MethodDeclarationSyntax runMethod,
          ref Dictionary<string, string> comments,
          ref string documentation,
          ref XDocument docs,
          ref SeparatedSyntaxList<ParameterSyntax> parameterList,
          ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
          ref ParameterSyntax parameter,
          ref SyntaxToken identifier,
          ref string parameterName,
          ref ITypeSymbol parameterType,
          ref GH_ParamAccess access,
          ref INamedTypeSymbol namedType,
          ref ImmutableArray<ITypeSymbol> typeArguments,
          ref bool isOptional,
          ref string typeName,
          ref bool isList,
          ref bool isTree,
          CodeIDECSharpComponent component)
        {
            // A constructed type such as List<double> makes IsGenericType true and gives 1 * 1 +
            // 169 = 170. A plain type such as double gives 169.
            int next = (namedType.IsGenericType ? 1 : 0) * 1 + 169;
            nextState = next;
            List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> value = default;
            return value;
        }

        /// <summary>
        /// Step of the write path that tests whether the component holds a non-empty
        /// SharedLongEvidenceObject string. The writer is not used yet.
        /// </summary>
        private static bool StepWriteCheckScriptName(
          ref int nextState,
          ref int exitKind,
          ref int resumeState,
          ref object result,
          CodeIDECSharpComponent component,
          GH_IWriter writer)
        {
            int flag;
            // Null and "" both count as empty and give 0 * 1 + 417 = 417. Any other string, even
            // one made only of spaces, gives 418.
            if (string.IsNullOrEmpty(component.SharedLongEvidenceObject))
                flag = 0;
            else
                flag = 1;
            int next = flag * 1 + 417;
            nextState = next;
            bool value = default;
            return value;
        }

        /// <summary>
        /// Moves the counter of a parameter loop on by one and decides whether to go round again.
        /// parameterCounter is compared with parameters.Count, not with the list that
        /// StepCheckParameterIndex uses.
        /// </summary>
        private static void StepAdvanceParameterCounter(
          ref int nextState,
          ref int exitKind,
          ref int resumeState,
          Exception pendingException,
          ref string methodSignature,
          ref Exception compileError,
          ref object result,
          ref bool compiled,
          ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> inputs,
          ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> parameters,
          ref string parameterName,
          ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator parameterEnumerator,
          ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId parameter,
          ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId currentParameter,
          ref DefaultInterpolatedStringHandler errorText,
          ref string typeName,
          ref int inputIndex,
          ref string description,
          ref string nickName,
          ref string accessName,
          ref string hintName,
          ref DefaultInterpolatedStringHandler inputText,
          ref DefaultInterpolatedStringHandler outputText,
          ref DefaultInterpolatedStringHandler accessText,
          ref string outputName,
          ref DefaultInterpolatedStringHandler typeText,
          ref DefaultInterpolatedStringHandler descriptionText,
          ref DefaultInterpolatedStringHandler summaryText,
          ref string outputType,
          ref int parameterCounter,
          ref GH_ParamAccess access,
          ref DefaultInterpolatedStringHandler warningText,
          ref DefaultInterpolatedStringHandler infoText,
          ref string defaultValue,
          ref int outputIndex,
          ref DefaultInterpolatedStringHandler lineNumberText,
          ref string lineText,
          ref int scriptParameterIndex,
          ref List<string> usings,
          ref List<string> bodyLines,
          ref string[] lines,
          ref int lineIndex,
          ref string line,
          ref string trimmedLine,
          ref string usingLine,
          ref string body,
          ref ValueTuple<int, int> lineSpan,
          ref DefaultInterpolatedStringHandler diagnosticText,
          ref string fullSource,
          ref string referencePath,
          ref XDocument project,
          ref IEnumerator<string> referenceEnumerator,
          ref string reference,
          ref string referenceName,
          ref IEnumerator<ValueTuple<string, string>> packageEnumerator,
          ref ValueTuple<string, string> package,
          ref string packageName,
          ref Exception loadError,
          ref ScriptOptions options,
          ref Script<object> script,
          ref Compilation compilation,
          ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics,
          ref string errors,
          ref CancellationToken cancellation,
          ref ScriptState<object> state,
          ref MethodInfo runMethod,
          ref Exception runError,
          CodeIDECSharpComponent component)
        {
            int count = parameterCounter + 1;
            parameterCounter = count;
            // The increment happens before the comparison, so the test checks the index of the
            // coming pass. With 4 parameters, moving to 3 gives next = -7 + 342 = 335, and moving
            // to 4 gives 342, which ends the loop.
            int next = (parameterCounter < parameters.Count ? 1 : 0) * -7 + 342;
            nextState = next;
        }

        /// <summary>
        /// Ends the solve routine with exitKind 0 and changes nothing else. Outputs, values and
        /// errors held in the other ref variables stay as the earlier steps left them.
        /// </summary>
        private static void StepFinishSolve(
          ref int nextState,
          ref int exitKind,
          ref int resumeState,
          Exception pendingException,
          ref object result,
          ref object[] arguments,
          ref object[] values,
          ref int inputIndex,
          ref int inputCount,
          ref object value,
          ref Type valueType,
          ref object list,
          ref MethodInfo addMethod,
          ref object[] addArguments,
          ref MethodInfo getMethod,
          ref object item,
          ref Type itemType,
          ref object instance,
          ref MethodInfo runMethod,
          ref object[] runArguments,
          ref object[] outputs,
          ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> parameters,
          ref int outputIndex,
          ref int outputCount,
          ref GH_ParamAccess access,
          ref TargetInvocationException invocationError,
          ref Exception runError,
          CodeIDECSharpComponent component,
          IGH_DataAccess dataAccess)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Checks whether a reflected method on the script type is declared by CodeIDEScriptBase
        /// itself. An inherited method that is not overridden is one such case.
        /// </summary>
        private static bool StepCheckScriptBaseMethod(
          ref int nextState,
          ref int exitKind,
          ref int resumeState,
          ref MethodInfo method,
          Type scriptType,
          string methodName)
        {
            int flag;
            // Only an exact match on the declaring type counts. A method the user's class
            // overrides reports that class as DeclaringType and gives 246, while one inherited
            // unchanged from CodeIDEScriptBase gives 247. A null method throws
            // NullReferenceException here.
            if (method.DeclaringType != typeof(CodeIDEScriptBase))
                flag = 0;
            else
                flag = 1;
            int next = flag * 1 + 246;
            nextState = next;
            bool value = default;
            return value;
        }

        /// <summary>
        /// Final write step. It hands the writer to the base class's Write, returns that result as
        /// the routine's result and ends with exitKind 0.
        /// </summary>
        private static bool StepWriteBase(
          ref int nextState,
          ref int exitKind,
          ref int resumeState,
          ref object result,
          CodeIDECSharpComponent component,
          GH_IWriter writer)
        {
            bool written = component.InvokeBaseWrite(writer);
            exitKind = 0;
            return written;
        }

        /// <summary>
        /// A static method cannot use base, so this instance wrapper gives the static step access
        /// to CodeIDEBaseComponent's Write. Calling Write on the component directly would dispatch
        /// virtually to the most derived override instead.
        /// </summary>
        private bool InvokeBaseWrite(GH_IWriter writer)
        {
            return base.Write(writer);
        }

        /// <summary>
        /// Opening step of reading references. It goes to step 77 without touching any working
        /// variable.
        /// </summary>
        private static void StepReadReferencesStart(
          ref int nextState,
          ref int exitKind,
          ref int resumeState,
          Exception pendingException,
          ref string projectPath,
          ref object result,
          ref string projectText,
          ref string packagesText,
          ref CancellationToken cancellation,
          ref IEnumerator<KeyValuePair<string, string>> referenceEnumerator,
          ref KeyValuePair<string, string> referenceEntry,
          ref string referenceName,
          ref string referenceValue,
          ref string packageName,
          ref string packageVersion,
          ref DefaultInterpolatedStringHandler message,
          CodeIDECSharpComponent component)
        {
            nextState = 77;
        }

        /// <summary>
        /// Disposes the enumerator over package entries and leaves with exitKind 4. The enumerator
        /// is passed by ref, so the caller's own variable is the one disposed. Neither nextState
        /// nor resumeState is set here.
        /// </summary>
        private static void StepDisposePackageEnumerator(
          ref int nextState,
          ref int exitKind,
          ref int resumeState,
          Exception pendingException,
          ref string methodSignature,
          ref Exception compileError,
          ref object result,
          ref bool compiled,
          ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> inputs,
          ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> parameters,
          ref string parameterName,
          ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator parameterEnumerator,
          ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId parameter,
          ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId currentParameter,
          ref DefaultInterpolatedStringHandler errorText,
          ref string typeName,
          ref int inputIndex,
          ref string description,
          ref string nickName,
          ref string accessName,
          ref string hintName,
          ref DefaultInterpolatedStringHandler inputText,
          ref DefaultInterpolatedStringHandler outputText,
          ref DefaultInterpolatedStringHandler accessText,
          ref string outputName,
          ref DefaultInterpolatedStringHandler typeText,
          ref DefaultInterpolatedStringHandler descriptionText,
          ref DefaultInterpolatedStringHandler summaryText,
          ref string outputType,
          ref int parameterCounter,
          ref GH_ParamAccess access,
          ref DefaultInterpolatedStringHandler warningText,
          ref DefaultInterpolatedStringHandler infoText,
          ref string defaultValue,
          ref int outputIndex,
          ref DefaultInterpolatedStringHandler lineNumberText,
          ref string lineText,
          ref int scriptParameterIndex,
          ref List<string> usings,
          ref List<string> bodyLines,
          ref string[] lines,
          ref int lineIndex,
          ref string line,
          ref string trimmedLine,
          ref string usingLine,
          ref string body,
          ref ValueTuple<int, int> lineSpan,
          ref DefaultInterpolatedStringHandler diagnosticText,
          ref string fullSource,
          ref string referencePath,
          ref XDocument project,
          ref IEnumerator<string> referenceEnumerator,
          ref string reference,
          ref string referenceName,
          ref IEnumerator<ValueTuple<string, string>> packageEnumerator,
          ref ValueTuple<string, string> package,
          ref string packageName,
          ref Exception loadError,
          ref ScriptOptions options,
          ref Script<object> script,
          ref Compilation compilation,
          ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics,
          ref string errors,
          ref CancellationToken cancellation,
          ref ScriptState<object> state,
          ref MethodInfo runMethod,
          ref Exception runError,
          CodeIDECSharpComponent component)
        {
            packageEnumerator.Dispose();
            exitKind = 4;
        }

        /// <summary>
        /// Advances lineIndex through the lines array in the script-building routine and picks the
        /// next step.
        /// </summary>
        private static void StepAdvanceLineIndex(
          ref int nextState,
          ref int exitKind,
          ref int resumeState,
          Exception pendingException,
          ref string methodSignature,
          ref Exception compileError,
          ref object result,
          ref bool compiled,
          ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> inputs,
          ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> parameters,
          ref string parameterName,
          ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator parameterEnumerator,
          ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId parameter,
          ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId currentParameter,
          ref DefaultInterpolatedStringHandler errorText,
          ref string typeName,
          ref int inputIndex,
          ref string description,
          ref string nickName,
          ref string accessName,
          ref string hintName,
          ref DefaultInterpolatedStringHandler inputText,
          ref DefaultInterpolatedStringHandler outputText,
          ref DefaultInterpolatedStringHandler accessText,
          ref string outputName,
          ref DefaultInterpolatedStringHandler typeText,
          ref DefaultInterpolatedStringHandler descriptionText,
          ref DefaultInterpolatedStringHandler summaryText,
          ref string outputType,
          ref int parameterCounter,
          ref GH_ParamAccess access,
          ref DefaultInterpolatedStringHandler warningText,
          ref DefaultInterpolatedStringHandler infoText,
          ref string defaultValue,
          ref int outputIndex,
          ref DefaultInterpolatedStringHandler lineNumberText,
          ref string lineText,
          ref int scriptParameterIndex,
          ref List<string> usings,
          ref List<string> bodyLines,
          ref string[] lines,
          ref int lineIndex,
          ref string line,
          ref string trimmedLine,
          ref string usingLine,
          ref string body,
          ref ValueTuple<int, int> lineSpan,
          ref DefaultInterpolatedStringHandler diagnosticText,
          ref string fullSource,
          ref string referencePath,
          ref XDocument project,
          ref IEnumerator<string> referenceEnumerator,
          ref string reference,
          ref string referenceName,
          ref IEnumerator<ValueTuple<string, string>> packageEnumerator,
          ref ValueTuple<string, string> package,
          ref string packageName,
          ref Exception loadError,
          ref ScriptOptions options,
          ref Script<object> script,
          ref Compilation compilation,
          ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics,
          ref string errors,
          ref CancellationToken cancellation,
          ref ScriptState<object> state,
          ref MethodInfo runMethod,
          ref Exception runError,
          CodeIDECSharpComponent component)
        {
            int index = lineIndex + 1;
            lineIndex = index;
            // For a 10-line array, moving from 8 to 9 gives 9 < 10, so next = -7 + 361 = 354.
            // Moving to 10 gives 361, which ends the line loop.
            int next = (lineIndex < lines.Length ? 1 : 0) * -7 + 361;
            nextState = next;
        }

        /// <summary>
        /// Fills component.setSurrogateSelectorXmlAttribute with the script's parameters and
        /// methodSignature with the signature read for the script file. It then leaves with
        /// exitKind 6 and resumeState 299.
        /// </summary>
        private static void StepParseScriptParameters(
          ref int nextState,
          ref int exitKind,
          ref int resumeState,
          Exception pendingException,
          ref string methodSignature,
          ref Exception compileError,
          ref object result,
          ref bool compiled,
          ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> inputs,
          ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> parameters,
          ref string parameterName,
          ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator parameterEnumerator,
          ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId parameter,
          ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId currentParameter,
          ref DefaultInterpolatedStringHandler errorText,
          ref string typeName,
          ref int inputIndex,
          ref string description,
          ref string nickName,
          ref string accessName,
          ref string hintName,
          ref DefaultInterpolatedStringHandler inputText,
          ref DefaultInterpolatedStringHandler outputText,
          ref DefaultInterpolatedStringHandler accessText,
          ref string outputName,
          ref DefaultInterpolatedStringHandler typeText,
          ref DefaultInterpolatedStringHandler descriptionText,
          ref DefaultInterpolatedStringHandler summaryText,
          ref string outputType,
          ref int parameterCounter,
          ref GH_ParamAccess access,
          ref DefaultInterpolatedStringHandler warningText,
          ref DefaultInterpolatedStringHandler infoText,
          ref string defaultValue,
          ref int outputIndex,
          ref DefaultInterpolatedStringHandler lineNumberText,
          ref string lineText,
          ref int scriptParameterIndex,
          ref List<string> usings,
          ref List<string> bodyLines,
          ref string[] lines,
          ref int lineIndex,
          ref string line,
          ref string trimmedLine,
          ref string usingLine,
          ref string body,
          ref ValueTuple<int, int> lineSpan,
          ref DefaultInterpolatedStringHandler diagnosticText,
          ref string fullSource,
          ref string referencePath,
          ref XDocument project,
          ref IEnumerator<string> referenceEnumerator,
          ref string reference,
          ref string referenceName,
          ref IEnumerator<ValueTuple<string, string>> packageEnumerator,
          ref ValueTuple<string, string> package,
          ref string packageName,
          ref Exception loadError,
          ref ScriptOptions options,
          ref Script<object> script,
          ref Compilation compilation,
          ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics,
          ref string errors,
          ref CancellationToken cancellation,
          ref ScriptState<object> state,
          ref MethodInfo runMethod,
          ref Exception runError,
          CodeIDECSharpComponent component)
        {
            // This assignment has to happen before StepCheckParameterIndex runs, because that step
            // bounds its loop by this list's Count. A null list would make that Count read throw.
            component.setSurrogateSelectorXmlAttribute = component.ParseScriptParams();
            string signature = component.getDefaultGrantSetGetMethodSignature(component.GetScriptFilePath());
            methodSignature = signature;
            exitKind = 6;
            resumeState = 299;
        }

        /// <summary>
        /// Branches on whether the current reference entry carries a value.
        /// </summary>
        private static void StepCheckReferenceValue(
          ref int nextState,
          ref int exitKind,
          ref int resumeState,
          Exception pendingException,
          ref string projectPath,
          ref object result,
          ref string projectText,
          ref string packagesText,
          ref CancellationToken cancellation,
          ref IEnumerator<KeyValuePair<string, string>> referenceEnumerator,
          ref KeyValuePair<string, string> referenceEntry,
          ref string referenceName,
          ref string referenceValue,
          ref string packageName,
          ref string packageVersion,
          ref DefaultInterpolatedStringHandler message,
          CodeIDECSharpComponent component)
        {
            int flag;
            // Any non-null value, an empty string included, goes to 78. Only null gives 1 * 3 + 78
            // = 81.
            if (referenceValue != null)
                flag = 0;
            else
                flag = 1;
            int next = flag * 3 + 78;
            nextState = next;
        }

        /// <summary>
        /// Ends the save routine. It returns the saved flag exactly as earlier steps set it and
        /// sets exitKind 0. The folder, file and content variables are not read.
        /// </summary>
        private static bool StepReturnSaved(
          ref int nextState,
          ref int exitKind,
          ref int resumeState,
          Exception pendingException,
          ref string scriptFolder,
          ref string scriptFile,
          ref string backupFile,
          ref bool saved,
          ref string content,
          ref object result,
          CodeIDECSharpComponent component,
          string code)
        {
            bool value = saved;
            exitKind = 0;
            return value;
        }

        /// <summary>
        /// Splits a package spec at '@' into a name and the remaining pieces, then branches on
        /// whether anything followed the name.
        /// </summary>
        private static void StepSplitPackageSpec(
          ref int nextState,
          ref int exitKind,
          ref int resumeState,
          Exception pendingException,
          ref object result,
          ref string packageSpec,
          ref string packageSource,
          ref string packageId,
          ref string packageName,
          ref string packageVersion,
          ref string[] parts,
          ref string versionText,
          ref string installPath,
          ref string message,
          ref Exception installError,
          CodeIDECSharpComponent component)
        {
            string[] split = packageSpec.Split('@');
            parts = split;
            string name = parts[0];
            packageName = name;
            int next = (parts.Length > 1 ? 1 : 0) * 1 + 448;
            nextState = next;
        }

        /// <summary>
        /// First step of saving the script text. It looks up the script folder, keeps it in
        /// scriptFolder and branches on whether that folder exists on disk.
        /// </summary>
        private static bool StepCheckScriptFolder(
          ref int nextState,
          ref int exitKind,
          ref int resumeState,
          Exception pendingException,
          ref string scriptFolder,
          ref string scriptFile,
          ref string backupFile,
          ref bool saved,
          ref string content,
          ref object result,
          CodeIDECSharpComponent component,
          string code)
        {
            string folder = component.GetScriptFolderPath();
            scriptFolder = folder;
            // An existing folder gives 14 and a missing one gives 13. Directory.Exists also
            // returns false for a null or invalid path, or when access is denied, so those cases
            // take the same path as a missing folder.
            int next = (Directory.Exists(scriptFolder) ? 1 : 0) * 1 + 13;
            nextState = next;
            bool value = default;
            return value;
        }

        /// <summary>
        /// Disposes the enumerator over the collected using lines and leaves with exitKind 3.
        /// List&lt;string&gt;.Enumerator is a struct passed by ref, so Dispose acts on the caller's
        /// variable rather than on a copy.
        /// </summary>
        private static string StepDisposeUsingEnumerator(
          ref int nextState,
          ref int exitKind,
          ref int resumeState,
          Exception pendingException,
          ref DigestValueSizeUsedSize frame,
          ref object result,
          ref string source,
          ref HashSet<string> seenUsings,
          ref List<string> usings,
          ref List<string>.Enumerator usingEnumerator,
          ref List<string> headerLines,
          ref List<string> bodyLines,
          ref string[] lines,
          ref int lineIndex,
          ref string line,
          ref string trimmedLine,
          ref List<string>.Enumerator bodyEnumerator,
          ref string usingLine,
          ref List<string> sortedUsings,
          ref List<string> mergedLines,
          ref string bodyLine,
          ref string header,
          ref string joinedBody,
          ref List<string> outputLines,
          string code)
        {
            usingEnumerator.Dispose();
            exitKind = 3;
            string value = default;
            return value;
        }

        /// <summary>
        /// Leaves the using-merge routine with exitKind 4 and resumeState 293. It uses the same
        /// exit kind as StepMergeUsingsLeave but a different resume point, and returns null.
        /// </summary>
        private static string StepMergeUsingsLeaveBody(
          ref int nextState,
          ref int exitKind,
          ref int resumeState,
          Exception pendingException,
          ref DigestValueSizeUsedSize frame,
          ref object result,
          ref string source,
          ref HashSet<string> seenUsings,
          ref List<string> usings,
          ref List<string>.Enumerator usingEnumerator,
          ref List<string> headerLines,
          ref List<string> bodyLines,
          ref string[] lines,
          ref int lineIndex,
          ref string line,
          ref string trimmedLine,
          ref List<string>.Enumerator bodyEnumerator,
          ref string usingLine,
          ref List<string> sortedUsings,
          ref List<string> mergedLines,
          ref string bodyLine,
          ref string header,
          ref string joinedBody,
          ref List<string> outputLines,
          string code)
        {
            exitKind = 4;
            resumeState = 293;
            string value = default;
            return value;
        }

        /// <summary>
        /// Advances lineIndex through the source lines in the using-merge routine and picks the
        /// next step.
        /// </summary>
        private static string StepAdvanceSourceLineIndex(
          ref int nextState,
          ref int exitKind,
          ref int resumeState,
          Exception pendingException,
          ref DigestValueSizeUsedSize frame,
          ref object result,
          ref string source,
          ref HashSet<string> seenUsings,
          ref List<string> usings,
          ref List<string>.Enumerator usingEnumerator,
          ref List<string> headerLines,
          ref List<string> bodyLines,
          ref string[] lines,
          ref int lineIndex,
          ref string line,
          ref string trimmedLine,
          ref List<string>.Enumerator bodyEnumerator,
          ref string usingLine,
          ref List<string> sortedUsings,
          ref List<string> mergedLines,
          ref string bodyLine,
          ref string header,
          ref string joinedBody,
          ref List<string> outputLines,
          string code)
        {
            int index = lineIndex + 1;
            lineIndex = index;
            // For 5 lines, moving to index 4 gives next = -6 + 269 = 263 and another pass. Moving
            // to 5 gives 269.
            int next = (lineIndex < lines.Length ? 1 : 0) * -6 + 269;
            nextState = next;
            string value = default;
            return value;
        }

        /// <summary>
        /// Step of the read path that branches on whether component.IsValidTextRangeWorker holds
        /// any text. The reader is not used here.
        /// </summary>
        private static bool StepReadCheckCompiledCode(
          ref int nextState,
          ref int exitKind,
          ref int resumeState,
          Exception pendingException,
          ref object result,
          ref ScriptOptions options,
          ref Script<object> script,
          ref Compilation compilation,
          ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics,
          ref string errors,
          ref bool loaded,
          ref CancellationToken cancellation,
          ref ScriptState<object> state,
          ref MethodInfo runMethod,
          CodeIDECSharpComponent component,
          GH_IReader reader)
        {
            // Null or "" gives 1 * 2 + 403 = 405. Any non-empty text, spaces included, gives 403.
            int next = (string.IsNullOrEmpty(component.IsValidTextRangeWorker) ? 1 : 0) * 2 + 403;
            nextState = next;
            bool value = default;
            return value;
        }

        /// <summary>
        /// Step of the write path that asks the component whether it contains non-script files.
        /// </summary>
        private static bool StepWriteCheckNonScriptFiles(
          ref int nextState,
          ref int exitKind,
          ref int resumeState,
          ref object result,
          CodeIDECSharpComponent component,
          GH_IWriter writer)
        {
            // True gives 418 and false gives 416. 418 is also where StepWriteCheckScriptName sends
            // a non-empty SharedLongEvidenceObject, so both checks can lead to the same step.
            int next = (component.ContainsNonScriptFiles() ? 1 : 0) * 2 + 416;
            nextState = next;
            bool value = default;
            return value;
        }

        /// <summary>
        /// Hands packageId to component.NullableMarshalerWin and leaves with exitKind 4 and
        /// resumeState 444. packageName and packageVersion are not read, so only the id reaches
        /// that call.
        /// </summary>
        private static void StepInstallPackage(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            Exception pendingException,
            ref object result,
            ref string packageSpec,
            ref string packageName,
            ref string packageId,
            ref string packageVersion,
            ref Exception installError,
            CodeIDECSharpComponent component)
        {
            // If this call throws, the exception escapes before exitKind and resumeState are set.
            component.NullableMarshalerWin(packageId);
            exitKind = 4;
            resumeState = 444;
        }

        /// <summary>
        /// Tests one class declaration of the parsed script for a method that the predicate
        /// accepts, and stores the answer in hasRunMethod.
        /// </summary>
        private static bool StepCheckRunMethod(
            ref int nextState,
            ref int exitKind,
            ref int resumeState,
            Exception pendingException,
            ref object result,
            ref CancellationToken cancellation,
            ref SyntaxTree tree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel model,
            ref INamedTypeSymbol scriptBaseType,
            ref bool found,
            ref bool hasRunMethod,
            ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
            ref ClassDeclarationSyntax classDeclaration,
            ref INamedTypeSymbol classSymbol,
            ref INamedTypeSymbol baseType,
            ref bool derives,
            ref Exception parseError,
            ref string message,
            string code)
        {
            // Only direct MethodDeclarationSyntax members are tested. Methods inside nested types,
            // constructors and local functions are not, and Any stops at the first member the
            // predicate accepts.
            bool any = classDeclaration.Members.OfType<MethodDeclarationSyntax>().Any(SByteTaskFactory.ActivationTypeSafeCspKeyHandle.GrantedSetGetLastAccessTime);
            hasRunMethod = any;
            // A match gives 1 * 1 + 147 = 148. No match, including a class with no methods, gives
            // 147.
            int next = (hasRunMethod ? 1 : 0) * 1 + 147;
            nextState = next;
            bool value = default;
            return value;
        }
    }
}
