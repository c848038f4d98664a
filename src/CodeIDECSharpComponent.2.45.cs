/*
 * Implements part of a Grasshopper component that compiles and runs C# scripts, written as many
 * small static steps of an integer-driven state machine. Each step reads and writes variables that
 * the caller passes by ref, then sets `state` to choose the next step. Branches are picked with
 * arithmetic on a 0/1 flag: for example, `flag * k + base` gives `base` or `base + k`. Loops that
 * hold an enumerator leave through `exitState` and `resumeState` rather than `state`, and separate
 * steps dispose those enumerators. Most steps return `default`; only a few (the package list and
 * the icon) return a real value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using GH_IO;
using GH_IO.Serialization;
using GhostWriter.Properties;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Looks up the runtime parameter type for the output definition at `definitionIndex` and
        /// then decides whether an existing output slot is at `outputIndex`. If `outputIndex` is
        /// below the current output count, the flag is 1, so (1-1)·-1·3+187 gives state 187.
        /// Otherwise (0-1)·-1·3 adds 3, giving state 190.
        /// </summary>
        private static void ResolveOutputTypeStep(ref int state, ref int exitState, ref int resumeState, ref List<DarkMagentaArrayWithSize.AsUintOem> inputDefinitions, ref List<DarkMagentaArrayWithSize.AsUintOem> outputDefinitions, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param existingParam, ref int outputIndex, ref int definitionIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param outputParam, CodeIDECSharpComponent component)
        {
            // `definitionIndex` must be a valid index into `SetFaultPtr`; the list indexer throws
            // when it is out of range.
            Type resolvedType = TraceOperationCompletionApplyPolicy.HashMembershipConditionSendOrPostCallback.getRequiredContractCountedUtfJson(component.SetFaultPtr[definitionIndex].Type);
            outputType = resolvedType;
            int nextState = ((outputIndex < component.Params.Output.Count ? 1 : 0) -1) * -1 * 3 +187;
            state = nextState;
        }
        /// <summary>
        /// Entry step of the compile sequence. It takes no action besides jumping to state 324;
        /// every other ref argument passes through untouched.
        /// </summary>
        private static void EnterCompileStep(ref int state, ref int exitState, ref int resumeState, System.Exception caught, ref string errorText, ref Exception error, ref object scratch, ref bool succeeded, ref List<DarkMagentaArrayWithSize.AsUintOem> inputDefinitions, ref List<DarkMagentaArrayWithSize.AsUintOem> outputDefinitions, ref string code, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator definitionEnumerator, ref DarkMagentaArrayWithSize.AsUintOem definition, ref DarkMagentaArrayWithSize.AsUintOem outputDefinition, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref string typeName, ref int position, ref string paramName, ref string paramType, ref string paramDescription, ref string accessText, ref string defaultText, ref string declaration, ref int index, ref GH_ParamAccess access, ref string line, ref int lineNumber, ref string header, ref int column, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string lineText, ref string trimmed, ref string usingText, ref string referenceText, ref (int, int) range, ref string directive, ref string packageName, ref XDocument packageDocument, ref IEnumerator<string> nameEnumerator, ref string packageId, ref string packageVersion, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken token, ref ImmutableArray<Diagnostic> diagnostics, ref string message, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = 324;
        }
        /// <summary>
        /// Releases the enumerator used to walk the collected reference list and sets exit code 5.
        /// It does not change `state`, so the step to run next depends only on how the caller reads
        /// `exitState`.
        /// </summary>
        private static string DisposeReferenceEnumeratorStep(ref int state, ref int exitState, ref int resumeState, System.Exception caught, ref StringToHGlobalAutoContextMarshalException closure, ref object scratch, ref string code, ref HashSet<string> seen, ref List<string> result, ref List<string>.Enumerator referenceEnumerator, ref List<string> directives, ref List<string> remaining, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator directiveEnumerator, ref string directive, ref List<string> found, ref List<string> resolved, ref string entry, ref string candidate, ref string path, ref List<string> paths, string source)
        {
            // `referenceEnumerator` is a `List<string>.Enumerator` struct passed by ref, so
            // `Dispose` runs on the caller's own copy.
            referenceEnumerator.Dispose();
            exitState = 5;
            string noResult = default;
            return noResult;
        }
        /// <summary>
        /// Tests whether `candidate` ends with a single fixed character and branches on the result.
        /// If it does, the flag is 0 and the state becomes 267; otherwise the flag is 1 and the
        /// state becomes 268.
        /// </summary>
        private static string CheckCandidateEndingStep(ref int state, ref int exitState, ref int resumeState, System.Exception caught, ref StringToHGlobalAutoContextMarshalException closure, ref object scratch, ref string code, ref HashSet<string> seen, ref List<string> result, ref List<string>.Enumerator referenceEnumerator, ref List<string> directives, ref List<string> remaining, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator directiveEnumerator, ref string directive, ref List<string> found, ref List<string> resolved, ref string entry, ref string candidate, ref string path, ref List<string> paths, string source)
        {
            string text = candidate;
            // The one-element buffer is kept in `scratch` and then filled in place. The string
            // passed to `EndsWith` is built from that same array, so it holds the computed
            // character.
            char[] endingChars = new char[1];
            object endingObject = endingChars;
            scratch = endingObject;
            ((char[])scratch)[0] = (char)('c' ^ 'X');
            int endingFlag;
            if (text.EndsWith(new string(endingChars))) endingFlag = 0; else {
                endingFlag = 1;
            }
            int nextState = endingFlag * 1 + 267;
            state = nextState;
            string noResult = default;
            return noResult;
        }
        /// <summary>
        /// Handles a parameter whose declared type is a generic named type read as a data tree. The
        /// element type becomes the first type argument and access is set to `GH_ParamAccess.tree`,
        /// after which the step jumps to state 160.
        /// </summary>
        private static List<DarkMagentaArrayWithSize.AsUintOem> SetTreeAccessStep(ref int state, ref int exitState, ref int resumeState, ref List<DarkMagentaArrayWithSize.AsUintOem> definitions, ref string code, ref string[] lines, ref object scratch, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string description, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            ImmutableArray<ITypeSymbol> arguments = namedType.TypeArguments;
            typeArguments = arguments;
            // Precondition: `namedType` has at least one type argument. Indexing an empty
            // `ImmutableArray` throws instead of returning null.
            ITypeSymbol firstArgument = typeArguments[0];
            // Replaces `typeSymbol` with the element type, so later steps build the parameter from
            // the argument type and not from the generic container.
            typeSymbol = firstArgument;
            GH_ParamAccess treeAccess = GH_ParamAccess.tree;
            access = treeAccess;
            state = 160;
            List<DarkMagentaArrayWithSize.AsUintOem> noResult = default;
            return noResult;
        }
        
        /// <summary>
        /// Disposes the enumerator over candidate names once the name search ends, and sets exit
        /// code 3. `state` is left unchanged.
        /// </summary>
        private static bool DisposeNameEnumeratorStep(ref int state, ref int exitState, ref int resumeState, System.Exception caught, ref string name, ref object scratch, ref HashSet<string> names, ref SecurityRulesAttributeExceptionTypeToken.EnumRunningArgNonZeroLowerBound comparer, ref IEnumerator<string> nameEnumerator, ref string current, ref string other, ref bool found, CodeIDECSharpComponent component)
        {
            nameEnumerator.Dispose();
            exitState = 3;
            bool noResult = default;
            return noResult;
        }
        /// <summary>
        /// Leaves the directive loop by recording exit code 6 and resume target 277. `state` is not
        /// touched here, so whatever routes on these two values decides what runs next.
        /// </summary>
        private static string LeaveDirectiveLoopStep(ref int state, ref int exitState, ref int resumeState, System.Exception caught, ref StringToHGlobalAutoContextMarshalException closure, ref object scratch, ref string code, ref HashSet<string> seen, ref List<string> result, ref List<string>.Enumerator referenceEnumerator, ref List<string> directives, ref List<string> remaining, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator directiveEnumerator, ref string directive, ref List<string> found, ref List<string> resolved, ref string entry, ref string candidate, ref string path, ref List<string> paths, string source)
        {
            exitState = 6;
            resumeState = 277;
            string noResult = default;
            return noResult;
        }
        /// <summary>
        /// Moves the name search forward one element. It reads the enumerator's current name and
        /// asks `comparer` whether it matches `name`. A match gives 1·2+408, state 410; a mismatch
        /// gives state 408.
        /// </summary>
        private static bool CompareNextNameStep(ref int state, ref int exitState, ref int resumeState, System.Exception caught, ref string name, ref object scratch, ref HashSet<string> names, ref SecurityRulesAttributeExceptionTypeToken.EnumRunningArgNonZeroLowerBound comparer, ref IEnumerator<string> nameEnumerator, ref string current, ref string other, ref bool found, CodeIDECSharpComponent component)
        {
            // `Current` is only meaningful after a successful `MoveNext`, so this step must follow
            // a step that advanced `nameEnumerator` and got true back.
            string currentName = nameEnumerator.Current;
            current = currentName;
            int nextState = (comparer.MemberAccessExceptionDeconstruct(name, current) ? 1 : 0) * 2 + 408;
            state = nextState;
            bool noResult = default;
            return noResult;
        }
        /// <summary>
        /// Disposes the enumerator over package key/value entries and sets exit code 4 without
        /// changing `state`.
        /// </summary>
        private static List<string> DisposePackageEntryEnumeratorStep(ref int state, ref int exitState, ref int resumeState, System.Exception caught, ref List<string> packages, ref object scratch, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string packagePath, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            entryEnumerator.Dispose();
            exitState = 4;
            List<string> noResult = default;
            return noResult;
        }
        /// <summary>
        /// Records a script failure on the component. The message is stored in a field, two other
        /// component fields are set to null, and the text is raised as a Grasshopper error. Exit
        /// code 0 is then set.
        /// </summary>
        private static void ReportScriptError(ref int state, ref int exitState, ref int resumeState, CodeIDECSharpComponent component, string message)
        {
            component.FixupDataIIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIRED = message;
            // The two fields are cleared before the runtime message is added. As a result, any
            // code that runs in response to the message already sees them as null and cannot pick
            // up values from an earlier successful run.
            component.setCancelSerializable = null;
            component.BneUnopOnesComplement = null;
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, message);
            exitState = 0;
        }
        /// <summary>
        /// Final step of package collection: it returns the list built by the add steps and sets
        /// exit code 0. This is one of the few steps whose return value is meaningful.
        /// </summary>
        private static List<string> ReturnPackagesStep(ref int state, ref int exitState, ref int resumeState, System.Exception caught, ref List<string> packages, ref object scratch, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string packagePath, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            List<string> result = packages;
            exitState = 0;
            return result;
        }
        /// <summary>
        /// Returns the component icon from the embedded resources and sets exit code 0. It reads no
        /// other state.
        /// </summary>
        private static System.Drawing.Bitmap GetIconStep(ref int state, ref int exitState, ref int resumeState)
        {
            System.Drawing.Bitmap icon = Resources.CsCartoon2;
            exitState = 0;
            return icon;
        }
        /// <summary>
        /// Loop head over package entries. When `MoveNext` succeeds, 1·-20+99 gives state 79 for
        /// the next entry. When the enumerator is exhausted, the result is state 99.
        /// </summary>
        private static List<string> MoveNextPackageEntryStep(ref int state, ref int exitState, ref int resumeState, System.Exception caught, ref List<string> packages, ref object scratch, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string packagePath, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            int nextState = ((entryEnumerator.MoveNext() ? 1 : 0) * -20 + 99);
            state = nextState;
            List<string> noResult = default;
            return noResult;
        }
        /// <summary>
        /// Gathers the on-disk locations of the assemblies that contain `Curve`, `GH_Component`,
        /// `GH_ISerializable` and `CodeIDEScriptBase`. The first three are RhinoCommon, Grasshopper
        /// and GH_IO. The step then branches on whether the last location is empty.
        /// </summary>
        private static void CollectReferenceLocationsStep(ref int state, ref int exitState, ref int resumeState, ref object scratch, ref string header, ref string usingsText, ref string namespaceText, ref string classText, ref string fieldsText, ref string inputsText, ref string outputsText, ref string bodyText, ref string footer, ref string projectText, ref string itemGroup, ref string referenceText, ref string packageText, ref string propertyText, ref string targetFramework, ref string rhinoCommonPath, ref string grasshopperPath, ref string ghIoPath, ref string scriptBasePath, ref string outputPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref string projectPath, ref Guid projectId, ref string projectName, ref string folder, ref string fileName, ref string solutionText, ref string solutionPath, string code, string name, CodeIDECSharpComponent component)
        {
            string rhinoCommonLocation = typeof(Curve).Assembly.Location;
            rhinoCommonPath = rhinoCommonLocation;
            string grasshopperLocation = typeof(GH_Component).Assembly.Location;
            grasshopperPath = grasshopperLocation;
            string ghIoLocation = typeof(GH_ISerializable).Assembly.Location;
            ghIoPath = ghIoLocation;
            string scriptBaseLocation = typeof(CodeIDEScriptBase).Assembly.Location;
            scriptBasePath = scriptBaseLocation;
            // Only the script base assembly's location is tested. `Assembly.Location` yields an
            // empty string for an assembly loaded from bytes rather than from a file.
            string basePath = scriptBasePath;
            char[] emptyChars = new char[0];
            object emptyObject = emptyChars;
            scratch = emptyObject;
            // The comparison target is built from a zero-length char array. An empty location
            // therefore gives 1·2+27, state 29, and any real path gives state 27.
            int nextState = (basePath == new string(emptyChars) ? 1 : 0) * 2 + 27;
            state = nextState;
        }
        /// <summary>
        /// Moves on to the next input. `paramIndex` and `inputIndex` are advanced together so the
        /// Grasshopper input slot and the definition index stay in step. While `inputIndex` is
        /// below `SetFaultPtr.Count`, 1·-12+215 gives state 203 to read another input; once it
        /// reaches the count, the state is 215.
        /// </summary>
        private static void AdvanceInputStep(ref int state, ref int exitState, ref int resumeState, System.Exception caught, ref object scratch, ref object[] arguments, ref object[] values, ref int inputIndex, ref int paramIndex, ref object value, ref Type listType, ref object list, ref System.Reflection.MethodInfo addMethod, ref object[] addArguments, ref System.Reflection.MethodInfo getMethod, ref object tree, ref Type treeType, ref object treeValue, ref System.Reflection.MethodInfo invokeMethod, ref object[] invokeArguments, ref object[] results, ref List<DarkMagentaArrayWithSize.AsUintOem> definitions, ref int definitionIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int nextParamIndex = paramIndex + 1;
            paramIndex = nextParamIndex;
            int nextInputIndex = inputIndex + 1;
            inputIndex = nextInputIndex;
            int nextState = (inputIndex < component.SetFaultPtr.Count ? 1 : 0) * -12 + 215;
            state = nextState;
        }
        /// <summary>
        /// Moves `currentType` up one level in the inheritance chain while checking whether a
        /// script class derives from a given base. A non-null base gives 1·-5+127, state 122, so
        /// the walk goes on. Null gives state 127 and ends the walk.
        /// </summary>
        private static bool WalkBaseTypeStep(ref int state, ref int exitState, ref int resumeState, System.Exception caught, ref object scratch, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseSymbol, ref bool hasBase, ref bool hasRunMethod, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool derives, ref Exception error, ref string errorText, string code)
        {
            // Roslyn's `BaseType` is null for `System.Object` and for interfaces. The walk
            // therefore always reaches the null branch after a finite number of steps.
            INamedTypeSymbol baseType = ((ITypeSymbol)currentType).BaseType;
            currentType = baseType;
            int hasBaseType;
            if ((object)currentType == null) hasBaseType = 0; else {
                hasBaseType = 1;
            }

            int nextState = hasBaseType * -5 + 127;
            state = nextState;
            bool noResult = default;
            return noResult;
        }
        /// <summary>
        /// Normal exit from the solve loop: exit code 3 with resume target 236. `ReportSolveError`
        /// sets the same pair, so both the success path and the error path continue at the same
        /// place.
        /// </summary>
        private static void LeaveSolveLoopStep(ref int state, ref int exitState, ref int resumeState, System.Exception caught, ref object scratch, ref object[] arguments, ref object[] values, ref int inputIndex, ref int paramIndex, ref object value, ref Type listType, ref object list, ref System.Reflection.MethodInfo addMethod, ref object[] addArguments, ref System.Reflection.MethodInfo getMethod, ref object tree, ref Type treeType, ref object treeValue, ref System.Reflection.MethodInfo invokeMethod, ref object[] invokeArguments, ref object[] results, ref List<DarkMagentaArrayWithSize.AsUintOem> definitions, ref int definitionIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            exitState = 3;
            resumeState = 236;
        }
        /// <summary>
        /// Adds the current entry's value, not its key, to the package list, then goes back to
        /// state 98. Duplicate values are added again because `List.Add` does not check for them.
        /// </summary>
        private static List<string> AddPackageEntryValueStep(ref int state, ref int exitState, ref int resumeState, System.Exception caught, ref List<string> packages, ref object scratch, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string packagePath, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            packages.Add(entry.Value);
            state = 98;
            List<string> noResult = default;
            return noResult;
        }
        
        /// <summary>
        /// Creates one Grasshopper output parameter from the definition at `definitionIndex` and
        /// registers it on the component. While more definitions remain, 1·-9+194 gives state 185
        /// to create the next parameter; after the last one, the state is 194.
        /// </summary>
        private static void RegisterOutputParamStep(ref int state, ref int exitState, ref int resumeState, ref List<DarkMagentaArrayWithSize.AsUintOem> inputDefinitions, ref List<DarkMagentaArrayWithSize.AsUintOem> outputDefinitions, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param existingParam, ref int outputIndex, ref int definitionIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param outputParam, CodeIDECSharpComponent component)
        {
            // `outputType` must be a concrete type with a public parameterless constructor that
            // implements `IGH_Param`. Otherwise `CreateInstance` or the cast throws.
            IGH_Param createdParam = (IGH_Param)Activator.CreateInstance(outputType);
            outputParam = createdParam;
            outputParam.Name = component.SetFaultPtr[definitionIndex].Name;
            // The definition's name is used for both `Name` and `NickName`, so the full and short
            // labels match.
            outputParam.NickName = component.SetFaultPtr[definitionIndex].Name;
            // A null description becomes an empty string, because a parameter description is
            // expected to be text and not null.
            outputParam.Description = component.SetFaultPtr[definitionIndex].Description ?? new string(new char[0]);
            outputParam.Access = component.SetFaultPtr[definitionIndex].Access;
            component.Params.RegisterOutputParam(outputParam);
            // `outputIndex` is advanced along with `definitionIndex`, so the next pass through
            // state 187/190 checks the output slot that belongs to the next definition.
            int nextOutputIndex = outputIndex + 1;
            outputIndex = nextOutputIndex;
            int nextDefinitionIndex = definitionIndex + 1;
            definitionIndex = nextDefinitionIndex;
            int nextState = (definitionIndex < component.SetFaultPtr.Count ? 1 : 0) * -9 + 194;
            state = nextState;
        }
        /// <summary>
        /// Loop test over the source lines. If `lineIndex` is still within `lines`, 1·-6+253 gives
        /// state 247 to handle another line; at the end of the array, the state is 253.
        /// </summary>
        private static string CheckLineIndexStep(ref int state, ref int exitState, ref int resumeState, System.Exception caught, ref StringToHGlobalAutoContextMarshalException closure, ref object scratch, ref string code, ref HashSet<string> seen, ref List<string> result, ref List<string>.Enumerator referenceEnumerator, ref List<string> directives, ref List<string> remaining, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator directiveEnumerator, ref string directive, ref List<string> found, ref List<string> resolved, ref string entry, ref string candidate, ref string path, ref List<string> paths, string source)
        {
            int nextState = (lineIndex < lines.Length ? 1 : 0) * -6 + 253;
            state = nextState;
            string noResult = default;
            return noResult;
        }
        /// <summary>
        /// Clears any earlier validation error text and then continues at state 118.
        /// </summary>
        private static bool ClearErrorTextStep(ref int state, ref int exitState, ref int resumeState, System.Exception caught, ref object scratch, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseSymbol, ref bool hasBase, ref bool hasRunMethod, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool derives, ref Exception error, ref string errorText, string code)
        {
            // It is set to null and not to an empty string, so later checks can tell "no error"
            // apart from an error that has an empty message.
            errorText = null;
            state = 118;
            bool noResult = default;
            return noResult;
        }
        /// <summary>
        /// Branches on whether the component holds non-script files. Those files give 1·2+400,
        /// state 402; a component with none goes to state 400.
        /// </summary>
        private static bool CheckNonScriptFilesStep(ref int state, ref int exitState, ref int resumeState, ref object scratch, CodeIDECSharpComponent component, GH_IWriter writer)
        {
            int nextState = (component.ContainsNonScriptFiles() ? 1 : 0) * 2 + 400;
            state = nextState;
            bool noResult = default;
            return noResult;
        }
        /// <summary>
        /// Reads how the current definition takes its data. `GH_ParamAccess.item` gives state 223;
        /// list or tree access gives state 224, where values are gathered into a collection
        /// instead.
        /// </summary>
        private static void ReadDefinitionAccessStep(ref int state, ref int exitState, ref int resumeState, System.Exception caught, ref object scratch, ref object[] arguments, ref object[] values, ref int inputIndex, ref int paramIndex, ref object value, ref Type listType, ref object list, ref System.Reflection.MethodInfo addMethod, ref object[] addArguments, ref System.Reflection.MethodInfo getMethod, ref object tree, ref Type treeType, ref object treeValue, ref System.Reflection.MethodInfo invokeMethod, ref object[] invokeArguments, ref object[] results, ref List<DarkMagentaArrayWithSize.AsUintOem> definitions, ref int definitionIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            GH_ParamAccess definitionAccess = definitions[definitionIndex].Access;
            access = definitionAccess;
            int accessFlag;
            if (access == GH_ParamAccess.item) accessFlag = 0; else {
                accessFlag = 1;
            }
            int nextState = accessFlag * 1 + 223;
            state = nextState;
        }
        /// <summary>
        /// Error path of the solve loop. The caught exception is kept in `error`, its message is
        /// raised as a Grasshopper error, and the step continues through the same exit pair (3,
        /// 236) as the normal loop exit.
        /// </summary>
        private static void ReportSolveError(ref int state, ref int exitState, ref int resumeState, System.Exception caught, ref object scratch, ref object[] arguments, ref object[] values, ref int inputIndex, ref int paramIndex, ref object value, ref Type listType, ref object list, ref System.Reflection.MethodInfo addMethod, ref object[] addArguments, ref System.Reflection.MethodInfo getMethod, ref object tree, ref Type treeType, ref object treeValue, ref System.Reflection.MethodInfo invokeMethod, ref object[] invokeArguments, ref object[] results, ref List<DarkMagentaArrayWithSize.AsUintOem> definitions, ref int definitionIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // `caught` must be non-null when this step runs, or reading `error.Message` throws.
            Exception caughtError = caught;
            error = caughtError;
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, error.Message);
            exitState = 3;
            resumeState = 236;
        }
        /// <summary>
        /// Checks whether the current class declaration contains at least one method that satisfies
        /// a shared predicate. A match gives state 133; no match gives state 132.
        /// </summary>
        private static bool FindRunMethodStep(ref int state, ref int exitState, ref int resumeState, System.Exception caught, ref object scratch, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseSymbol, ref bool hasBase, ref bool hasRunMethod, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool derives, ref Exception error, ref string errorText, string code)
        {
            // The predicate delegate is kept in a static field and created only the first time it
            // is needed; the `??` assignment reuses it on every later call. `OfType` skips fields,
            // properties and nested types, so only method declarations are tested.
            bool hasMatchingMethod = System.Linq.Enumerable.Any<MethodDeclarationSyntax>(System.Linq.Enumerable.OfType<MethodDeclarationSyntax>((IEnumerable)((TypeDeclarationSyntax)classDeclaration).Members), getSponsorshipTimeoutgetHours.ConstructorOnTypeBuilderInstantiationAppendString ?? (getSponsorshipTimeoutgetHours.ConstructorOnTypeBuilderInstantiationAppendString = new Func<MethodDeclarationSyntax, bool>(getSponsorshipTimeoutgetHours.FromCurrentSynchronizationContextMiddleEastFrench.ExtendedNormalizationFormsGetTypedObjectForIUnknown)));
            hasRunMethod = hasMatchingMethod;
            int methodFlag;
            if (hasRunMethod) methodFlag = 1; else {
                methodFlag = 0;
            }
            int nextState = methodFlag * 1 + 132;
            state = nextState;
            bool noResult = default;
            return noResult;
        }
        /// <summary>
        /// Moves to the next directive by jumping straight to state 261.
        /// </summary>
        private static string ContinueDirectiveStep(ref int state, ref int exitState, ref int resumeState, System.Exception caught, ref StringToHGlobalAutoContextMarshalException closure, ref object scratch, ref string code, ref HashSet<string> seen, ref List<string> result, ref List<string>.Enumerator referenceEnumerator, ref List<string> directives, ref List<string> remaining, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator directiveEnumerator, ref string directive, ref List<string> found, ref List<string> resolved, ref string entry, ref string candidate, ref string path, ref List<string> paths, string source)
        {
            state = 261;
            string noResult = default;
            return noResult;
        }
        /// <summary>
        /// Leaves the package loop with exit code 3 and resume target 103. `state` is not changed.
        /// </summary>
        private static List<string> LeavePackageLoopStep(ref int state, ref int exitState, ref int resumeState, System.Exception caught, ref List<string> packages, ref object scratch, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string packagePath, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            exitState = 3;
            resumeState = 103;
            List<string> noResult = default;
            return noResult;
        }
        /// <summary>
        /// Records that a matching name was found and leaves the search with exit code 4 and resume
        /// target 416. `found` is set before exiting so the result survives once the enumerator is
        /// disposed.
        /// </summary>
        private static bool MarkNameFoundStep(ref int state, ref int exitState, ref int resumeState, System.Exception caught, ref string name, ref object scratch, ref HashSet<string> names, ref SecurityRulesAttributeExceptionTypeToken.EnumRunningArgNonZeroLowerBound comparer, ref IEnumerator<string> nameEnumerator, ref string current, ref string other, ref bool found, CodeIDECSharpComponent component)
        {
            bool foundValue = true;
            found = foundValue;
            exitState = 4;
            resumeState = 416;
            bool noResult = default;
            return noResult;
        }
        /// <summary>
        /// Pass-through step of the read sequence that continues at state 390. `reader` and the
        /// script variables are left untouched.
        /// </summary>
        private static bool ContinueReadStep(ref int state, ref int exitState, ref int resumeState, System.Exception caught, ref object scratch, ref ScriptOptions options, ref Script<object> script, ref CancellationToken token, ref ImmutableArray<Diagnostic> diagnostics, ref string message, ref bool succeeded, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, CodeIDECSharpComponent component, GH_IReader reader)
        {
            int nextState = 390;
            state = nextState;
            bool noResult = default;
            return noResult;
        }
        /// <summary>
        /// Adds a resolved package path to the list and moves to state 109.
        /// </summary>
        private static List<string> AddPackagePathStep(ref int state, ref int exitState, ref int resumeState, System.Exception caught, ref List<string> packages, ref object scratch, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string packagePath, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            packages.Add(packagePath);
            state = 109;
            List<string> noResult = default;
            return noResult;
        }
        /// <summary>
        /// Reads the input at `paramIndex` as a plain object and branches on whether Grasshopper
        /// passed a goo wrapper. An `IGH_Goo` value gives state 206; any other value, including
        /// null, gives state 207.
        /// </summary>
        private static void ReadInputValueStep(ref int state, ref int exitState, ref int resumeState, System.Exception caught, ref object scratch, ref object[] arguments, ref object[] values, ref int inputIndex, ref int paramIndex, ref object value, ref Type listType, ref object list, ref System.Reflection.MethodInfo addMethod, ref object[] addArguments, ref System.Reflection.MethodInfo getMethod, ref object tree, ref Type treeType, ref object treeValue, ref System.Reflection.MethodInfo invokeMethod, ref object[] invokeArguments, ref object[] results, ref List<DarkMagentaArrayWithSize.AsUintOem> definitions, ref int definitionIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // `value` is a shared ref variable, so it is reset first. If `GetData` assigns
            // nothing, no value from an earlier input can carry over into this read.
            object emptyValue = null;
            value = emptyValue;
            dataAccess.GetData<object>(paramIndex, ref value);
            int gooFlag;
            if (value is IGH_Goo) gooFlag = 0; else {
                gooFlag = 1;
            }
            int nextState = gooFlag * 1 + 206;
            state = nextState;
        }
        /// <summary>
        /// Same bound test that `AdvanceInputStep` uses, without incrementing first. It serves as
        /// the loop's first check: with zero definitions it goes straight to state 215, and
        /// otherwise to state 203.
        /// </summary>
        private static void CheckInputIndexStep(ref int state, ref int exitState, ref int resumeState, System.Exception caught, ref object scratch, ref object[] arguments, ref object[] values, ref int inputIndex, ref int paramIndex, ref object value, ref Type listType, ref object list, ref System.Reflection.MethodInfo addMethod, ref object[] addArguments, ref System.Reflection.MethodInfo getMethod, ref object tree, ref Type treeType, ref object treeValue, ref System.Reflection.MethodInfo invokeMethod, ref object[] invokeArguments, ref object[] results, ref List<DarkMagentaArrayWithSize.AsUintOem> definitions, ref int definitionIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int nextState = ((inputIndex < component.SetFaultPtr.Count ? 1 : 0) * -12 + 215);
            state = nextState;
        }
    }
}
