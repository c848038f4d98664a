/*
 * Static step methods of several state machines behind a C# scripting component. Each call does
 * one small step, reading and updating variables that the caller passes by reference, then either
 * writes nextState to choose the following step or sets running to 0 and returns the machine's
 * result. Branches are encoded arithmetically as flag * stride + base, so a 0/1 flag picks one of
 * two state numbers. Steps of one machine share an identical parameter list, and those ref
 * variables carry the machine's working values from step to step, so the caller must pass the same
 * variables on every call. The machines cover building and running the script, invoking it during
 * a solve, collecting references, reading parameters from the script file, syncing output
 * parameters, comparing project XML text, and checking class base types.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Xml.Linq;
using UGMenu;
using Rhino;
using System.Runtime.CompilerServices;

namespace GhostWriter
{
    /// <summary>
    /// The C# CodeIDE Grasshopper component, inheriting from GhostWriter's base Code IDE component, with C# scripting capabilities.
    /// </summary>
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        #region properties

        #endregion

        #region methods
        /// <summary>
        /// Run-script step that records usingLine in the component's getIsSpecialNameToOACurrency
        /// collection and then always continues at state 355. It reads only usingLine and the
        /// component, and every other ref argument passes through unchanged, including
        /// usingEnumerator, which this step does not advance.
        /// </summary>
        private static void RunScriptAddUsing(ref int nextState, ref int running, ref int resumeState, System.Exception caughtException, ref string scriptPath, ref System.Exception error, ref object lockHolder, ref bool codeChanged, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> oldParameters, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> newParameters, ref string code, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator parameterEnumerator, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap parameter, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap parameterCopy, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref string header, ref int lineCount, ref string inputName, ref string typeName, ref string inputText, ref string outputText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeBuilder, ref string resolvedTypeName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler signatureBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignmentBuilder, ref string accessText, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getterBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setterBuilder, ref string outputName, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bodyBuilder, ref string body, ref int bodyStart, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> usingLines, ref string[] codeLines, ref int codeLineIndex, ref string codeLine, ref string trimmedLine, ref string prefix, ref string suffix, ref System.ValueTuple<int, int> lineRange, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler wrapperBuilder, ref string wrapper, ref string projectPath, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<string> usingEnumerator, ref string usingText, ref string usingLine, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> referenceEnumerator, ref System.ValueTuple<string, string> reference, ref string referencePath, ref System.Exception referenceError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken cancellation, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string diagnosticText, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo scriptMethod, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // usingLine must already hold the current entry when this step runs. The collection
            // receives it as is, with no trimming or duplicate check done here, so calling this
            // step twice with the same line adds it twice if the collection allows duplicates.
            component.getIsSpecialNameToOACurrency.Add(usingLine);
            nextState = 355;
        }
        /// <summary>
        /// Solve step that tests whether the component's
        /// EvidenceUpgradeLockHolderLogicalCallContext is set. Only that field is read and only
        /// nextState is written, so the step has no side effects on the other ref arguments.
        /// </summary>
        private static void SolveCheckScriptMethod(ref int nextState, ref int running, ref int resumeState, System.Exception caughtException, ref object result, ref object[] arguments, ref object[] invokeArguments, ref int inputIndex, ref int argumentIndex, ref object value, ref System.Type valueType, ref object instance, ref System.Reflection.MethodInfo getMethod, ref object[] getArguments, ref System.Reflection.MethodInfo setMethod, ref object outputValue, ref System.Type outputType, ref object converted, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArguments, ref object[] setArguments, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputParameters, ref int outputIndex, ref int outputCount, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception innerError, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            int hasMethod;
            if (component.EvidenceUpgradeLockHolderLogicalCallContext == null) hasMethod = 0; else
            {
                hasMethod = 1;
            }
            // flag * 1 + 220: a null field gives 220 and a set field gives 221.
            // SolveCheckCompiledScript also routes its null case to 220, so both checks can land
            // on the same following step.
            int next = hasMethod * 1 + 220;
            nextState = next;
        }
        /// <summary>
        /// Reference-collection step that classifies the current key before it is used. It stores a
        /// new zero-length char array in lockHolder, replacing whatever that ref held before, and
        /// returns no list of its own.
        /// </summary>
        private static System.Collections.Generic.List<string> ReferencesCheckEmptyKey(ref int nextState, ref int running, ref int resumeState, System.Exception caughtException, ref System.Collections.Generic.List<string> references, ref object lockHolder, ref System.Threading.CancellationToken cancellation, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string reference, ref System.Exception error, string source, CodeIDECSharpComponent component)
        {
            string currentKey = key;
            char[] emptyChars = new char[0];
            object holder = emptyChars;
            lockHolder = holder;
            int isEmpty;
            // Value comparison through string's != operator. A key equal to the string built from
            // emptyChars sets the flag to 1. A null key is not equal to that non-null string, so
            // it keeps the flag at 0 and takes the same branch as any other key.
            if (currentKey != new string(emptyChars)) isEmpty = 0; else
            {
                isEmpty = 1;
            }
            // Matching key: 1 * 4 + 93 = 97. Any other key, null included: 0 * 4 + 93 = 93.
            int next = isEmpty * 4 + 93;
            nextState = next;
            // Intermediate steps return the default null. The list being built is carried in the
            // references ref argument, not in this return value, so callers must not treat the
            // null as an empty result.
            System.Collections.Generic.List<string> result = default;
            return result;
        }
        /// <summary>
        /// Complete one-step machine that returns GH_Exposure.tertiary, placing the component in
        /// the tertiary section of its Grasshopper toolbar panel. It clears running so the driver
        /// stops after this single call, and nextState is left untouched because no further step
        /// follows.
        /// </summary>
        private static Grasshopper.Kernel.GH_Exposure ExposureResult(ref int nextState, ref int running, ref int resumeState)
        {
            Grasshopper.Kernel.GH_Exposure exposure = Grasshopper.Kernel.GH_Exposure.tertiary;
            running = 0;
            return exposure;
        }
        /// <summary>
        /// Output-sync step that drops the last registered output parameter, then decides whether
        /// the component still has more outputs than the outputs list describes. Surplus outputs
        /// are therefore removed one per call, always from the end.
        /// </summary>
        private static void RemoveLastOutput(ref int nextState, ref int running, ref int resumeState, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> newOutputs, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputs, ref int outputIndex, ref int outputCount, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref object instance, ref Grasshopper.Kernel.IGH_Param existingOutput, ref int inputCounter, ref int inputIndex, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref Grasshopper.Kernel.IGH_Param existingInput, CodeIDECSharpComponent component)
        {
            // Output.Count - 1 assumes at least one output exists; with none the index is -1 and
            // the list access throws. Removing from the end leaves the indices of the remaining
            // outputs unchanged, so positions still match the entries in outputs.
            component.Params.UnregisterOutputParameter(component.Params.Output[component.Params.Output.Count - 1], true);
            // Count still above outputs.Count: 1 * -2 + 174 = 172. Equal or fewer: 174. With 5
            // outputs and 3 entries, the first call leaves 4 and picks 172, and a later call that
            // leaves 3 picks 174.
            int next = (component.Params.Output.Count > outputs.Count ? 1 : 0) * -2 + 174;
            nextState = next;
        }
        /// <summary>
        /// Project-file step that compares the text of the current child XML node with
        /// expectedText. Only child, expectedText and nextState are used; the other document, node
        /// and attribute refs pass through unchanged.
        /// </summary>
        private static void ProjectCompareNodeText(ref int nextState, ref int running, ref int resumeState, System.Exception caughtException, ref object lockHolder, ref string projectPath, ref string expectedText, ref string packageVersion, ref string text, ref System.Xml.XmlDocument xmlDocument, ref System.Xml.XmlNode root, ref string namespaceUri, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute includeAttribute, ref System.Xml.XmlNode child, ref System.IDisposable disposable, ref System.Xml.XmlElement reference, ref System.Xml.XmlAttribute versionAttribute, ref System.Xml.XmlElement itemGroup, ref System.Xml.XmlElement newReference, ref string output, ref System.Exception error, CodeIDECSharpComponent component)
        {
            int differs;
            // OrdinalIgnoreCase compares character by character after case folding, so text
            // differing only in letter case counts as equal. child must be non-null, or reading
            // InnerText throws before any comparison is made.
            if (string.Equals(child.InnerText, expectedText, System.StringComparison.OrdinalIgnoreCase)) differs = 0; else
            {
                differs = 1;
            }
            // Text matches: 0 * 1 + 457 = 457. Text differs: 458.
            int next = differs * 1 + 457;
            nextState = next;
        }
        /// <summary>
        /// Solve step that tests whether the component's FormKDStringIdsSize is available before it
        /// is used by later steps.
        /// </summary>
        private static void SolveCheckCompiledScript(ref int nextState, ref int running, ref int resumeState, System.Exception caughtException, ref object result, ref object[] arguments, ref object[] invokeArguments, ref int inputIndex, ref int argumentIndex, ref object value, ref System.Type valueType, ref object instance, ref System.Reflection.MethodInfo getMethod, ref object[] getArguments, ref System.Reflection.MethodInfo setMethod, ref object outputValue, ref System.Type outputType, ref object converted, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArguments, ref object[] setArguments, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputParameters, ref int outputIndex, ref int outputCount, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception innerError, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            int isMissing;
            if (component.FormKDStringIdsSize != null) isMissing = 0; else
            {
                isMissing = 1;
            }
            // Null: 1 * 1 + 219 = 220. Set: 219. Note the flag here is 1 for the missing case, the
            // reverse of the flag in SolveCheckScriptMethod.
            int next = isMissing * 1 + 219;
            nextState = next;
        }
        /// <summary>
        /// Reference-collection step that checks pairEnumerator was obtained before anything tries
        /// to iterate it.
        /// </summary>
        private static System.Collections.Generic.List<string> ReferencesCheckPairEnumerator(ref int nextState, ref int running, ref int resumeState, System.Exception caughtException, ref System.Collections.Generic.List<string> references, ref object lockHolder, ref System.Threading.CancellationToken cancellation, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string reference, ref System.Exception error, string source, CodeIDECSharpComponent component)
        {
            int isMissing;
            if (pairEnumerator != null) isMissing = 0; else
            {
                isMissing = 1;
            }
            // Enumerator present: 112. Null: 113. The null list returned below is a placeholder,
            // like the return value of the other intermediate reference steps.
            int next = isMissing * 1 + 112;
            nextState = next;
            System.Collections.Generic.List<string> result = default;
            return result;
        }
        /// <summary>
        /// First step of parameter reading. It gives parameters a new empty list and resolves the
        /// script path from the component. The list goes back through the parameters ref, so a
        /// caller sees an empty list rather than null even when the script file turns out to be
        /// missing.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> ParametersStart(ref int nextState, ref int running, ref int resumeState, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> parameters, ref string scriptPath, ref string[] lines, ref object lockHolder, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax method, ref System.Collections.Generic.Dictionary<string, string> summaries, ref string summary, ref System.Xml.Linq.XDocument documentation, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameterSyntax, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string parameterName, ref Microsoft.CodeAnalysis.ITypeSymbol parameterType, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isTree, ref bool isOptional, CodeIDECSharpComponent component)
        {
            System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list = new System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>();
            parameters = list;
            // GetScriptFilePath is called once here and its result kept in scriptPath, so later
            // steps reuse the same path instead of resolving it again.
            string path = component.GetScriptFilePath();
            scriptPath = path;
            // File.Exists returns false for a null or empty path and for a path it cannot access,
            // so those cases take the same branch as a missing file: 147. An existing file gives
            // 148.
            int next = (System.IO.File.Exists(scriptPath) ? 1 : 0) * 1 + 147;
            nextState = next;
            // The method's own return value is a placeholder. The parameter list lives in the
            // parameters ref argument.
            System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result = default;
            return result;
        }
        /// <summary>
        /// Step that advances partIndex through the parts array and decides whether another part
        /// remains. part, trimmed and the other refs are not read or written here.
        /// </summary>
        private static string NextPart(ref int nextState, ref int running, ref int resumeState, System.Exception caughtException, ref CodeIDECSharpComponent.InputEncodingCtorDelegate resolver, ref object lockHolder, ref string text, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> candidates, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref System.Collections.Generic.List<string> found, ref System.Collections.Generic.List<string> missing, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref System.Collections.Generic.List<string>.Enumerator entryEnumerator, ref string entry, ref System.Collections.Generic.List<string> matches, ref System.Collections.Generic.List<string> remaining, ref string folder, ref string fileName, ref string fullPath, ref System.Collections.Generic.List<string> results, string source)
        {
            // The index is incremented before the bounds test, so partIndex already holds the new
            // position when the following step runs.
            int index = partIndex + 1;
            partIndex = index;
            // In range: 1 * -6 + 253 = 247. At or past the end: 253. With parts.Length 3, moving
            // from 1 to 2 picks 247, and moving from 2 to 3 picks 253.
            int next = (partIndex < parts.Length ? 1 : 0) * -6 + 253;
            nextState = next;
            string result = default;
            return result;
        }
        /// <summary>
        /// Solve step that runs with an exception in hand. It treats caughtException as the
        /// TargetInvocationException that reflection wraps around an error thrown inside an invoked
        /// method.
        /// </summary>
        private static void SolveCheckInnerException(ref int nextState, ref int running, ref int resumeState, System.Exception caughtException, ref object result, ref object[] arguments, ref object[] invokeArguments, ref int inputIndex, ref int argumentIndex, ref object value, ref System.Type valueType, ref object instance, ref System.Reflection.MethodInfo getMethod, ref object[] getArguments, ref System.Reflection.MethodInfo setMethod, ref object outputValue, ref System.Type outputType, ref object converted, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArguments, ref object[] setArguments, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputParameters, ref int outputIndex, ref int outputCount, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception innerError, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // Direct cast: any other exception type throws InvalidCastException here. A null
            // caughtException casts to null and then fails when InnerException is read.
            System.Reflection.TargetInvocationException invocation = (System.Reflection.TargetInvocationException)caughtException;
            invocationError = invocation;
            int hasNoInner;
            if (invocationError.InnerException != null) hasNoInner = 0; else
            {
                hasNoInner = 1;
            }
            // Inner exception present: 232. Absent: 233. The wrapper itself is kept in
            // invocationError so the following steps can reach both it and its inner exception.
            int next = hasNoInner * 1 + 232;
            nextState = next;
        }
        /// <summary>
        /// Class-analysis step that checks baseType was resolved before any class declaration is
        /// compared against it.
        /// </summary>
        private static bool ClassCheckBaseType(ref int nextState, ref int running, ref int resumeState, System.Exception caughtException, ref object lockHolder, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool found, ref bool isDerived, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentBase, ref bool result, ref System.Exception error, ref string message, string code)
        {
            int isMissing;
            // The cast to object makes this a plain reference test against null, independent of
            // any equality defined for symbol types.
            if ((object)baseType != null) isMissing = 0; else
            {
                isMissing = 1;
            }
            // Resolved: 0 * 2 + 123 = 123. Null: 1 * 2 + 123 = 125.
            int next = isMissing * 2 + 123;
            nextState = next;
            // The bool returned here is a placeholder. The real answer is kept in the result ref
            // and is returned by ClassReturnResult, which shares this parameter list.
            bool value = default;
            return value;
        }
        private static void RunScriptResolveTypeName(ref int nextState, ref int running, ref int resumeState, System.Exception caughtException, ref string scriptPath, ref System.Exception error, ref object lockHolder, ref bool codeChanged, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> oldParameters, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> newParameters, ref string code, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator parameterEnumerator, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap parameter, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap parameterCopy, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref string header, ref int lineCount, ref string inputName, ref string typeName, ref string inputText, ref string outputText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeBuilder, ref string resolvedTypeName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler signatureBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignmentBuilder, ref string accessText, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getterBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setterBuilder, ref string outputName, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bodyBuilder, ref string body, ref int bodyStart, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> usingLines, ref string[] codeLines, ref int codeLineIndex, ref string codeLine, ref string trimmedLine, ref string prefix, ref string suffix, ref System.ValueTuple<int, int> lineRange, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler wrapperBuilder, ref string wrapper, ref string projectPath, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<string> usingEnumerator, ref string usingText, ref string usingLine, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> referenceEnumerator, ref System.ValueTuple<string, string> reference, ref string referencePath, ref System.Exception referenceError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken cancellation, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string diagnosticText, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo scriptMethod, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // Looks up the type for typeName and keeps its Name. The member access here is
            // guarded, so if that lookup returns null the name is null for the check below.
            string name = GhostWriter.Properties.AccessTokenAudit.ExceptionObjectCannotUnloadAppDomainException.getElementIndexMixed(typeName)?.Name;
            // resolvedTypeName carries the short type name on to the steps that build text from
            // it.
            resolvedTypeName = name;
            int isMissing;
            // Reference test through object, so a null from the guarded lookup above is what sets
            // the flag.
            if ((object)resolvedTypeName != null) isMissing = 0; else
            {
                isMissing = 1;
            }
            // Name found: 313. Null: 314.
            int next = isMissing * 1 + 313;
            nextState = next;
        }
        /// <summary>
        /// Reference-collection step that checks whether reference is already present in
        /// references.
        /// </summary>
        private static System.Collections.Generic.List<string> ReferencesCheckContains(ref int nextState, ref int running, ref int resumeState, System.Exception caughtException, ref System.Collections.Generic.List<string> references, ref object lockHolder, ref System.Threading.CancellationToken cancellation, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string reference, ref System.Exception error, string source, CodeIDECSharpComponent component)
        {
            // List<string>.Contains uses default string equality, which is ordinal and
            // case-sensitive, so two paths that differ only in letter case count as different.
            // Present: 1 * 2 + 107 = 109. Absent: 107.
            int next = (references.Contains(reference) ? 1 : 0) * 2 + 107;
            nextState = next;
            System.Collections.Generic.List<string> result = default;
            return result;
        }
        /// <summary>
        /// Final step of the output-sync machine. It shows ScriptName as the component's Message,
        /// the caption Grasshopper draws under the component on the canvas, then clears running so
        /// no further step is taken.
        /// </summary>
        private static void UpdateMessage(ref int nextState, ref int running, ref int resumeState, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> newOutputs, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputs, ref int outputIndex, ref int outputCount, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref object instance, ref Grasshopper.Kernel.IGH_Param existingOutput, ref int inputCounter, ref int inputIndex, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref Grasshopper.Kernel.IGH_Param existingInput, CodeIDECSharpComponent component)
        {
            component.Message = component.ScriptName;
            running = 0;
        }
        /// <summary>
        /// Solve step that checks whether DestroyStructureN exists before any input is read from
        /// it.
        /// </summary>
        private static void SolveCheckInputs(ref int nextState, ref int running, ref int resumeState, System.Exception caughtException, ref object result, ref object[] arguments, ref object[] invokeArguments, ref int inputIndex, ref int argumentIndex, ref object value, ref System.Type valueType, ref object instance, ref System.Reflection.MethodInfo getMethod, ref object[] getArguments, ref System.Reflection.MethodInfo setMethod, ref object outputValue, ref System.Type outputType, ref object converted, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArguments, ref object[] setArguments, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputParameters, ref int outputIndex, ref int outputCount, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception innerError, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            int hasInputs;
            if (component.DestroyStructureN == null) hasInputs = 0; else
            {
                hasInputs = 1;
            }
            // Null: 0 * 3 + 199 = 199. Set: 3 + 199 = 202.
            int next = hasInputs * 3 + 199;
            nextState = next;
        }
        /// <summary>
        /// Final step of the class-analysis machine. It returns the flag accumulated in result by
        /// earlier steps and clears running, leaving nextState untouched.
        /// </summary>
        private static bool ClassReturnResult(ref int nextState, ref int running, ref int resumeState, System.Exception caughtException, ref object lockHolder, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool found, ref bool isDerived, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentBase, ref bool result, ref System.Exception error, ref string message, string code)
        {
            bool value = result;
            running = 0;
            return value;
        }
        /// <summary>
        /// Step that compares the component's CheckValueWritePermissionGetBuffer with code.
        /// </summary>
        private static void ScriptCompareCode(ref int nextState, ref int running, ref int resumeState, System.Exception caughtException, ref string result, ref object lockHolder, ref string scriptPath, ref string code, ref System.Threading.CancellationToken cancellation, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string key, ref string value, ref string text, ref string line, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component)
        {
            int differs;
            // String == compares by value, ordinal and case-sensitive. Two nulls count as equal,
            // while null against any string counts as different.
            if (component.CheckValueWritePermissionGetBuffer == code) differs = 0; else
            {
                differs = 1;
            }
            // Same: 50. Different: 51.
            int next = differs * 1 + 50;
            nextState = next;
        }
        /// <summary>
        /// Step that advances referenceEnumerator. MoveNext is the only call made here, and
        /// reference is not assigned, so the current element stays on the enumerator for whichever
        /// step reads it.
        /// </summary>
        private static void RunScriptNextReference(ref int nextState, ref int running, ref int resumeState, System.Exception caughtException, ref string scriptPath, ref System.Exception error, ref object lockHolder, ref bool codeChanged, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> oldParameters, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> newParameters, ref string code, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator parameterEnumerator, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap parameter, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap parameterCopy, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref string header, ref int lineCount, ref string inputName, ref string typeName, ref string inputText, ref string outputText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeBuilder, ref string resolvedTypeName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler signatureBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignmentBuilder, ref string accessText, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getterBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setterBuilder, ref string outputName, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bodyBuilder, ref string body, ref int bodyStart, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> usingLines, ref string[] codeLines, ref int codeLineIndex, ref string codeLine, ref string trimmedLine, ref string prefix, ref string suffix, ref System.ValueTuple<int, int> lineRange, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler wrapperBuilder, ref string wrapper, ref string projectPath, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<string> usingEnumerator, ref string usingText, ref string usingLine, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> referenceEnumerator, ref System.ValueTuple<string, string> reference, ref string referencePath, ref System.Exception referenceError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken cancellation, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string diagnosticText, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo scriptMethod, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // Element available: 1 * -5 + 367 = 362. Enumeration finished: 367. After MoveNext
            // returns false, the enumerator stays at its end.
            int next = (referenceEnumerator.MoveNext() ? 1 : 0) * -5 + 367;
            nextState = next;
        }
        /// <summary>
        /// Output-sync step that moves to the next input. inputCounter and inputIndex are both
        /// incremented, so if they start equal they stay equal.
        /// </summary>
        private static void NextInput(ref int nextState, ref int running, ref int resumeState, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> newOutputs, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputs, ref int outputIndex, ref int outputCount, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref object instance, ref Grasshopper.Kernel.IGH_Param existingOutput, ref int inputCounter, ref int inputIndex, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref Grasshopper.Kernel.IGH_Param existingInput, CodeIDECSharpComponent component)
        {
            int counter = inputCounter + 1;
            inputCounter = counter;
            int index = inputIndex + 1;
            inputIndex = index;
            // Next index below DestroyStructureN.Count: 1 * -9 + 194 = 185. At or past the end:
            // 194. With a Count of 2, moving from 0 to 1 picks 185 and moving from 1 to 2 picks
            // 194. DestroyStructureN must be non-null or reading Count throws.
            int next = (inputIndex < component.DestroyStructureN.Count ? 1 : 0) * -9 + 194;
            nextState = next;
        }
        /// <summary>
        /// Run-script step that records whether DTDSubsetCANOF differs from
        /// CheckValueWritePermissionGetBuffer, and then picks the next state.
        /// </summary>
        private static void RunScriptCheckCodeChanged(ref int nextState, ref int running, ref int resumeState, System.Exception caughtException, ref string scriptPath, ref System.Exception error, ref object lockHolder, ref bool codeChanged, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> oldParameters, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> newParameters, ref string code, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator parameterEnumerator, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap parameter, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap parameterCopy, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref string header, ref int lineCount, ref string inputName, ref string typeName, ref string inputText, ref string outputText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeBuilder, ref string resolvedTypeName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler signatureBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignmentBuilder, ref string accessText, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getterBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setterBuilder, ref string outputName, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bodyBuilder, ref string body, ref int bodyStart, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> usingLines, ref string[] codeLines, ref int codeLineIndex, ref string codeLine, ref string trimmedLine, ref string prefix, ref string suffix, ref System.ValueTuple<int, int> lineRange, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler wrapperBuilder, ref string wrapper, ref string projectPath, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<string> usingEnumerator, ref string usingText, ref string usingLine, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> referenceEnumerator, ref System.ValueTuple<string, string> reference, ref string referencePath, ref System.Exception referenceError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken cancellation, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string diagnosticText, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo scriptMethod, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            bool forceRebuild = true;
            // Ordinal comparison through string.Equals. Two nulls count as equal, and one null
            // against a string counts as changed.
            bool changed = !string.Equals(component.DTDSubsetCANOF, component.CheckValueWritePermissionGetBuffer, System.StringComparison.Ordinal);
            codeChanged = changed;
            int skip;
            // The single | evaluates both operands. With forceRebuild set to true, the OR is true
            // whatever codeChanged holds, so skip is 0 on every call.
            if (forceRebuild | codeChanged) skip = 0; else
            {
                skip = 1;
            }
            // skip * 94 + 286 therefore gives 286 on every call. 380 would need both operands to
            // be false. codeChanged is still stored for the steps that follow.
            int next = skip * 94 + 286;
            nextState = next;
        }
        /// <summary>
        /// Final step of the name-lookup machine. It returns the flag accumulated in result and
        /// clears running, leaving name, names and the enumerator refs as earlier steps left them.
        /// </summary>
        private static bool NamesReturnResult(ref int nextState, ref int running, ref int resumeState, System.Exception caughtException, ref string name, ref object lockHolder, ref System.Collections.Generic.HashSet<string> names, ref GhostWriter.TraceSynchronousWorkBeginPercentGroupSeparator.stateAssemblyTrademarkAttribute info, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string current, ref string candidate, ref bool result, CodeIDECSharpComponent component)
        {
            bool found = result;
            running = 0;
            return found;
        }
        #endregion
    }
}
