/*
 * Each static helper here carries out one small step of a larger routine on
 * CodeIDECSharpComponent. It reads or updates values passed by reference, then records its outcome
 * by writing a number into state, or by setting branch and, in some steps, resume. All working
 * data travels as ref parameters, so whatever a step leaves in a variable (an enumerator position,
 * a growing list, a file path) is exactly what the next step sees, and steps that share a
 * parameter layout must be handed the same variables. Every method with a non-void return type
 * returns default, except FileSystemAuditRuleGenericPrincipal, which returns the script folder
 * path; the other results arrive only through the ref arguments. The steps cover collecting text
 * lines, walking enumerators, recording references, checking script files and class syntax, and
 * comparing parameter counts.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Rhino.Geometry;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using HasIdDS = GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS;


namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Appends the current line to collected and writes 281 into state. Only line, collected
        /// and state are touched; the long parameter list matches PositiveSignNlsVersionInfoEx, so
        /// both steps can be handed the same set of variables. The string return is always null.
        /// </summary>
        private static string GetMethodTokenEntryPointCommandLineFile(ref int state, ref int branch, ref int resume, Exception error, ref LoaderExceptionsStreamWriter writer, ref object syncRoot, ref string text, ref HashSet<string> seen, ref List<string> sourceLines, ref List<string>.Enumerator lineEnumerator, ref List<string> collected, ref List<string> extraLines, ref string[] parts, ref int partIndex, ref string line, ref string trimmed, ref List<string>.Enumerator innerEnumerator, ref string entry, ref List<string> results, ref List<string> pending, ref string value, ref string key, ref string prefix, ref List<string> remaining, string input)
        {
            // line is whatever an earlier step left in that variable. List<string> accepts null,
            // so a null line is stored as a null entry rather than rejected. collected itself must
            // already be a list, or Add throws NullReferenceException.
            collected.Add(line);
            state = 281;
            // Nothing is computed for the return value, so a caller gets the outcome from
            // collected and state and not from the string.
            string result = default;
            return result;
        }

        /// <summary>
        /// Chooses the next step from one entry of component.ApplicationTrustISOEncoder. If the
        /// entry at outputIndex has IsOutput set, state becomes 361, otherwise 362. outputIndex
        /// must already point inside that collection, because this step neither checks nor moves
        /// it. For example, with outputIndex 0 the first entry decides. branch and resume are left
        /// as they were.
        /// </summary>
        private static void GetEventsUnobservedTaskExceptionEventArgs(ref int state, ref int branch, ref int resume, Exception error, ref string message, ref Exception caught, ref object syncRoot, ref bool flag, ref List<HasIdDS> inputs, ref List<HasIdDS> outputs, ref string text, ref List<HasIdDS>.Enumerator paramEnumerator, ref HasIdDS currentParam, ref HasIdDS otherParam, ref DefaultInterpolatedStringHandler handler1, ref string name, ref int count, ref string typeName, ref string description, ref string nickName, ref string accessName, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string code, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string buffer, ref int position, ref GH_ParamAccess paramAccess, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string paramName, ref int paramIndex, ref DefaultInterpolatedStringHandler handler10, ref string label, ref int outputIndex, ref List<string> usings, ref List<string> lines, ref string[] lineArray, ref int lineIndex, ref string filePath, ref string folderPath, ref string header, ref string footer, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string xmlText, ref string rootName, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string item, ref string reference, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string result, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            if (component.ApplicationTrustISOEncoder[outputIndex].IsOutput)
            {
                state = 361;
            }
            else
            {
                state = 362;
            }
        }
        /// <summary>
        /// Advances enumerator by one element and picks the next step from the result. state is 437
        /// when another element is available in enumerator.Current, and 441 once the sequence is
        /// exhausted. An empty sequence goes straight to 441 on the first call. enumerator must be
        /// non-null, and the bool returned is always false.
        /// </summary>
        private static bool setApplicationNameForegroundColor(ref int state, ref int branch, ref int resume, Exception error, ref string message, ref object syncRoot, ref HashSet<string> seen, ref GhostWriter.src.getIsCompliantLUNARETOCHN.DynamicPartitionerForArrayInvalidCultureName partition, ref IEnumerator<string> enumerator, ref string current, ref string folder, ref bool found, CodeIDECSharpComponent component)
        {
            // MoveNext runs exactly once per call, so each invocation moves past one element. The
            // element is not copied into current here; that is left to the step that runs for 437.
            state = enumerator.MoveNext() ? 437 : 441;
            return default;
        }
        /// <summary>
        /// Only resets branch to 0; state and resume keep whatever values they already had.
        /// </summary>
        private static void OpenMethodgetParameters(ref int state, ref int branch, ref int resume, Exception error, ref string message, ref Exception caught, ref object syncRoot, ref bool flag, ref List<HasIdDS> inputs, ref List<HasIdDS> outputs, ref string text, ref List<HasIdDS>.Enumerator paramEnumerator, ref HasIdDS currentParam, ref HasIdDS otherParam, ref DefaultInterpolatedStringHandler handler1, ref string name, ref int count, ref string typeName, ref string description, ref string nickName, ref string accessName, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string code, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string buffer, ref int position, ref GH_ParamAccess paramAccess, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string paramName, ref int paramIndex, ref DefaultInterpolatedStringHandler handler10, ref string label, ref int outputIndex, ref List<string> usings, ref List<string> lines, ref string[] lineArray, ref int lineIndex, ref string filePath, ref string folderPath, ref string header, ref string footer, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string xmlText, ref string rootName, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string item, ref string reference, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string result, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            branch = 0;
        }
        /// <summary>
        /// Resets the character buffer pair to an empty start and writes 355 into state. A fresh
        /// zero-length char array is created and stored in syncRoot, replacing whatever object
        /// syncRoot referred to before. buffer is built from that same array, and position is set
        /// to 0.
        /// </summary>
        private static void getLegalBlockSizesEventSource(ref int state, ref int branch, ref int resume, Exception error, ref string message, ref Exception caught, ref object syncRoot, ref bool flag, ref List<HasIdDS> inputs, ref List<HasIdDS> outputs, ref string text, ref List<HasIdDS>.Enumerator paramEnumerator, ref HasIdDS currentParam, ref HasIdDS otherParam, ref DefaultInterpolatedStringHandler handler1, ref string name, ref int count, ref string typeName, ref string description, ref string nickName, ref string accessName, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string code, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string buffer, ref int position, ref GH_ParamAccess paramAccess, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string paramName, ref int paramIndex, ref DefaultInterpolatedStringHandler handler10, ref string label, ref int outputIndex, ref List<string> usings, ref List<string> lines, ref string[] lineArray, ref int lineIndex, ref string filePath, ref string folderPath, ref string header, ref string footer, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string xmlText, ref string rootName, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string item, ref string reference, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string result, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            char[] empty = new char[0];
            syncRoot = empty;
            // Building a string from a zero-length char array yields the empty string, so buffer
            // ends up "" rather than null.
            buffer = new string(empty);
            // position is cleared together with buffer, so a position left by an earlier pass
            // cannot point past the end of the new empty buffer.
            position = 0;
            state = 355;
        }
        /// <summary>
        /// Tests only whether stringEnumerator exists: 388 when it is non-null, 389 when it is
        /// null. The enumerator is not advanced or disposed here, so its position is unchanged.
        /// </summary>
        private static void wIDLFlagsgetFeedbackSize(ref int state, ref int branch, ref int resume, Exception error, ref string message, ref Exception caught, ref object syncRoot, ref bool flag, ref List<HasIdDS> inputs, ref List<HasIdDS> outputs, ref string text, ref List<HasIdDS>.Enumerator paramEnumerator, ref HasIdDS currentParam, ref HasIdDS otherParam, ref DefaultInterpolatedStringHandler handler1, ref string name, ref int count, ref string typeName, ref string description, ref string nickName, ref string accessName, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string code, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string buffer, ref int position, ref GH_ParamAccess paramAccess, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string paramName, ref int paramIndex, ref DefaultInterpolatedStringHandler handler10, ref string label, ref int outputIndex, ref List<string> usings, ref List<string> lines, ref string[] lineArray, ref int lineIndex, ref string filePath, ref string folderPath, ref string header, ref string footer, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string xmlText, ref string rootName, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string item, ref string reference, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string result, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = (stringEnumerator != null) ? 388 : 389;
        }

        /// <summary>
        /// Picks the next step from component.AppendChargetCatchType: 240 when it is true, 239 when
        /// it is false. script and box are not read or changed, and the bool returned is always
        /// false.
        /// </summary>
        private static bool CpobjUpdateTimer(ref int state, ref int branch, ref int resume, ref CodeIDEScriptBase script, ref BoundingBox box, CodeIDECSharpComponent component)
        {
            state = component.AppendChargetCatchType ? 240 : 239;
            return default;
        }
        /// <summary>
        /// Picks the next step from component.grfFlagsAuditSuccess: 431 when it is null or empty,
        /// 432 otherwise. For example, both null and "" lead to 431. A single space leads to 432,
        /// because IsNullOrEmpty does not trim whitespace. writer is not used in this step.
        /// </summary>
        private static bool getEnforceLegacyJapaneseDateParsingOtherNotAssigned(ref int state, ref int branch, ref int resume, ref object syncRoot, CodeIDECSharpComponent component, GH_IWriter writer)
        {
            state = string.IsNullOrEmpty(component.grfFlagsAuditSuccess) ? 431 : 432;
            return default;
        }

        /// <summary>
        /// Sets branch to 4 and resume to 401 together, leaving state unchanged. The two values are
        /// written as a pair, so a reader of branch 4 in this layout finds 401 in resume.
        /// </summary>
        private static void PrefixCodeSTOREASSEMBLYFILESTATUSFLAGPRESENT(ref int state, ref int branch, ref int resume, Exception error, ref string message, ref Exception caught, ref object syncRoot, ref bool flag, ref List<HasIdDS> inputs, ref List<HasIdDS> outputs, ref string text, ref List<HasIdDS>.Enumerator paramEnumerator, ref HasIdDS currentParam, ref HasIdDS otherParam, ref DefaultInterpolatedStringHandler handler1, ref string name, ref int count, ref string typeName, ref string description, ref string nickName, ref string accessName, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string code, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string buffer, ref int position, ref GH_ParamAccess paramAccess, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string paramName, ref int paramIndex, ref DefaultInterpolatedStringHandler handler10, ref string label, ref int outputIndex, ref List<string> usings, ref List<string> lines, ref string[] lineArray, ref int lineIndex, ref string filePath, ref string folderPath, ref string header, ref string footer, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string xmlText, ref string rootName, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string item, ref string reference, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string result, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            branch = 4;
            resume = 401;
        }
        /// <summary>
        /// Only sets branch to 4 and returns a null list. paths and the enumerators passed in are
        /// left untouched, so any list already built stays in paths.
        /// </summary>
        private static List<string> BatchIsolatedStorageFilePermission(ref int state, ref int branch, ref int resume, Exception error, ref List<string> paths, ref object syncRoot, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text, ref Exception caught, string input, CodeIDECSharpComponent component)
        {
            branch = 4;
            return default;
        }
        /// <summary>
        /// Asks the component for its script folder path, sets branch to 0 and hands the path back
        /// as the return value. It is the only step in this file whose return value carries data.
        /// state and resume are not changed.
        /// </summary>
        private static string FileSystemAuditRuleGenericPrincipal(ref int state, ref int branch, ref int resume, ref object syncRoot, CodeIDECSharpComponent component)
        {
            string folderPath = component.GetScriptFolderPath();
            branch = 0;
            return folderPath;
        }
        /// <summary>
        /// Tests only whether pairEnumerator exists: 112 when it is non-null, 113 when it is null.
        /// The returned list is always null; paths is not modified.
        /// </summary>
        private static List<string> DomainIsolationByUserExecutionAndPublication(ref int state, ref int branch, ref int resume, Exception error, ref List<string> paths, ref object syncRoot, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text, ref Exception caught, string input, CodeIDECSharpComponent component)
        {
            state = (pairEnumerator != null) ? 112 : 113;
            return default;
        }
        /// <summary>
        /// Appends value to results and writes 299 into state. This mirrors
        /// GetMethodTokenEntryPointCommandLineFile, but uses the results list and the value
        /// variable instead of collected and line. A null value is stored as a null entry, and
        /// results must already be a list.
        /// </summary>
        private static string PositiveSignNlsVersionInfoEx(ref int state, ref int branch, ref int resume, Exception error, ref LoaderExceptionsStreamWriter writer, ref object syncRoot, ref string text, ref HashSet<string> seen, ref List<string> sourceLines, ref List<string>.Enumerator lineEnumerator, ref List<string> collected, ref List<string> extraLines, ref string[] parts, ref int partIndex, ref string line, ref string trimmed, ref List<string>.Enumerator innerEnumerator, ref string entry, ref List<string> results, ref List<string> pending, ref string value, ref string key, ref string prefix, ref List<string> remaining, string input)
        {
            results.Add(value);
            state = 299;
            return default;
        }
        /// <summary>
        /// Disposes enumerator and sets branch to 1. The variable still references the disposed
        /// object afterwards, because it is not set to null. A null enumerator makes the Dispose
        /// call throw NullReferenceException before branch is changed. The returned bool is always
        /// false.
        /// </summary>
        private static bool setIsBackgroundsetDeploymentId(ref int state, ref int branch, ref int resume, Exception error, ref string message, ref object syncRoot, ref HashSet<string> seen, ref GhostWriter.src.getIsCompliantLUNARETOCHN.DynamicPartitionerForArrayInvalidCultureName partition, ref IEnumerator<string> enumerator, ref string current, ref string folder, ref bool found, CodeIDECSharpComponent component)
        {
            enumerator.Dispose();
            branch = 1;
            return default;
        }
        /// <summary>
        /// Compares the number of output parameters the component currently has with the number of
        /// entries in outputs. state is 172 when the component has more, for example 3 against 2,
        /// and 174 when the counts are equal or outputs is longer, for example 2 against 2 or 2
        /// against 3.
        /// </summary>
        private static void FullPrivateBinPathProbeValue(ref int state, ref int branch, ref int resume, ref List<HasIdDS> inputs, ref List<HasIdDS> outputs, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref object syncRoot, ref IGH_Param newParam, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param createdParam, CodeIDECSharpComponent component)
        {
            state = (component.Params.Output.Count > outputs.Count) ? 172 : 174;
        }
        /// <summary>
        /// Records reference in component.ForkJoinTokenDeviceGroups and writes 385 into state. The
        /// value of reference is added exactly as it stands, and no check for an existing entry
        /// happens in this step.
        /// </summary>
        private static void TypeIdentifierAttributegetid(ref int state, ref int branch, ref int resume, Exception error, ref string message, ref Exception caught, ref object syncRoot, ref bool flag, ref List<HasIdDS> inputs, ref List<HasIdDS> outputs, ref string text, ref List<HasIdDS>.Enumerator paramEnumerator, ref HasIdDS currentParam, ref HasIdDS otherParam, ref DefaultInterpolatedStringHandler handler1, ref string name, ref int count, ref string typeName, ref string description, ref string nickName, ref string accessName, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string code, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string buffer, ref int position, ref GH_ParamAccess paramAccess, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string paramName, ref int paramIndex, ref DefaultInterpolatedStringHandler handler10, ref string label, ref int outputIndex, ref List<string> usings, ref List<string> lines, ref string[] lineArray, ref int lineIndex, ref string filePath, ref string folderPath, ref string header, ref string footer, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string xmlText, ref string rootName, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string item, ref string reference, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string result, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            component.ForkJoinTokenDeviceGroups.Add(reference);
            state = 385;
        }

        /// <summary>
        /// Passes filePath to component.CultureListValidStrongNameKeyGen, then sets branch to 3 and
        /// resume to 458. Both assignments come after the call. If the call throws, branch and
        /// resume keep their earlier values, and the exception leaves this method.
        /// </summary>
        private static void MethodsetConfigurationFile(ref int state, ref int branch, ref int resume, Exception error, ref object syncRoot, ref string message, ref string folderPath, ref string filePath, ref string text, ref Exception caught, CodeIDECSharpComponent component)
        {
            component.CultureListValidStrongNameKeyGen(filePath);
            branch = 3;
            resume = 458;
        }

        /// <summary>
        /// Decides whether classDeclaration declares at least one method accepted by the cached
        /// predicate. The result goes into hasMethod, and state becomes 133 when one is found and
        /// 132 otherwise. Only direct members are examined, so methods inside nested types do not
        /// count. A class with no methods yields false and therefore 132. The bool returned is
        /// always false; the answer lives in hasMethod.
        /// </summary>
        private static bool FindTokenSystemX(ref int state, ref int branch, ref int resume, Exception error, ref object syncRoot, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool hasMethod, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool isDerived, ref Exception caught, ref string message, string code)
        {
            // The ?? with assignment creates the predicate delegate only while the static field is
            // null, then stores it. Later calls reuse that one instance instead of allocating a
            // new delegate each time. Any stops at the first method the predicate accepts.
            hasMethod = classDeclaration.Members.OfType<MethodDeclarationSyntax>().Any(CodeIDECSharpComponent.WritersetCustomErrorsMode.FinalStringMappedTokenCapabilities ?? (CodeIDECSharpComponent.WritersetCustomErrorsMode.FinalStringMappedTokenCapabilities = new Func<MethodDeclarationSyntax, bool>(CodeIDECSharpComponent.WritersetCustomErrorsMode.SetSystemAclProtectiongetExceptionState.getIsHeldsetFallback)));
            state = hasMethod ? 133 : 132;
            return default;
        }
        /// <summary>
        /// Starts the search for script parameters. It allocates an empty parameters list, asks the
        /// component for the script file path and branches on whether that file exists: 148 if it
        /// does, 147 if it does not. File.Exists returns false rather than throwing for a null or
        /// empty path, or for a path the process cannot access, so all of those cases lead to 147.
        /// The returned list is always null; the new list is delivered through parameters.
        /// </summary>
        private static List<HasIdDS> IIDIEnumSTOREDEPLOYMENTMETADATAPROPERTYMetadataSectionManifestHashSize(ref int state, ref int branch, ref int resume, ref List<HasIdDS> parameters, ref string filePath, ref string[] lines, ref object syncRoot, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string xmlText, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isTree, ref bool isOutput, CodeIDECSharpComponent component)
        {
            // A new list replaces whatever parameters referred to, so entries from an earlier pass
            // are not carried into this one.
            parameters = new List<HasIdDS>();
            filePath = component.GetScriptFilePath();
            state = File.Exists(filePath) ? 148 : 147;
            return default;
        }

        /// <summary>
        /// Writes 216 into state and nothing else. None of the argument, reflection or data-access
        /// values passed in are read or changed by this step.
        /// </summary>
        private static void EndOfStringIsCopyConstructed(ref int state, ref int branch, ref int resume, Exception error, ref object syncRoot, ref object[] args, ref object[] values, ref int index, ref int count, ref object instance, ref Type type, ref object target, ref MethodInfo method, ref object[] callArgs, ref MethodInfo getter, ref object value, ref Type valueType, ref object data, ref MethodInfo setter, ref object[] setArgs, ref object[] outputValues, ref List<HasIdDS> parameters, ref int paramIndex, ref int paramCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception caught, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            state = 216;
        }
    }
}
