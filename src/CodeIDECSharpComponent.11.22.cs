/*
 * Most static methods here perform one step of a state-driven routine in the C# script component.
 * They read and write the routine's working values through ref parameters and store the next step
 * number in state. Branching steps turn a test into 0 or 1 and scale it into a state number, so
 * one expression picks the successor. Steps that leave a loop dispose the shared enumerator before
 * setting exitCode, and some also set resumeState. The steps cover syncing component inputs with
 * parameter definitions, walking code lines and source files, filtering diagnostics, package
 * checks and the script bounding box.
 */
using System;
using System.Text.Json;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Linq;		
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using Grasshopper;
using Grasshopper.Kernel;
using GH_IO;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Parameters;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using WinFormsTextBox = System.Windows.Forms.TextBox;
using ScriptParameter = GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor;
using Rhino; 
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Geometry.Intersect; 
using GhostWriter;
using GhostWriter.Properties;

namespace GhostWriter
{  
    /// <summary>
    /// The C# Component with Code IDE working as a full-pledged C# Environment.
    /// </summary>
    public sealed partial class  CodeIDECSharpComponent : CodeIDEBaseComponent      
    {
		/// <summary>
		/// Ends the reference loop. The shared reference enumerator is disposed before the exit
		/// code is set, and the returned string is always null. Of all the ref parameters, only the
		/// enumerator and exitCode are touched, and state keeps its current value.
		/// </summary>
		private static string FinishReferenceLoop(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref CodeIDECSharpComponent.CriticalFinalizerObjectEnumerateSubKeys info, ref object scratch, ref string text, ref HashSet<string> seenNames, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> firstList, ref List<string> secondList, ref string[] parts, ref int partIndex, ref string part, ref string entry, ref List<string>.Enumerator referenceEnumerator, ref string reference, ref List<string> resolved, ref List<string> found, ref string path, ref string directory, ref string fileName, ref List<string> results, string source) { 
referenceEnumerator.Dispose();
exitCode = 3;
return default(string); 
}   private static bool FinishClassLoop(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties properties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseSymbol, ref bool hasClass, ref bool hasError, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool found, ref System.Exception error, ref string message, string code) { 
// Ends the class-declaration loop. The struct enumerator over class declarations is disposed, exit
// code 4 is set and false is returned. State and resumeState are left as they were.
classEnumerator.Dispose();
exitCode = 4;
return default(bool); 
} private static bool IsScriptBaseOverride(ref int state, ref int exitCode, ref int resumeState, ref System.Reflection.MethodInfo method, System.Type type, string methodName) { 
// GetBaseDefinition walks up to the first declaration of the method. The test is therefore true
// for a method declared directly on CodeIDEScriptBase and for any override of one. A method whose
// first declaration is on another type gives false. Exit code 0 hands the result back.
System.Type scriptBaseType = typeof(CodeIDEScriptBase);
bool result = method.GetBaseDefinition().DeclaringType == scriptBaseType;
exitCode = 0;
return result; 
} private static void BeginParameterLoop(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref string previousCode, ref System.Exception error, ref object scratch, ref bool settingsChanged, ref List<ScriptParameter> inputParameters, ref List<ScriptParameter> outputParameters, ref string parameterName, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter currentParameter, ref ScriptParameter parameter, ref string nickName, ref int index, ref string description, ref string typeText, ref string accessText, ref string defaultValue, ref string typeName, ref string hintName, ref int inputCount, ref Grasshopper.Kernel.GH_ParamAccess access, ref string signature, ref int outputCount, ref string usingText, ref int usingCount, ref List<string> usings, ref List<string> references, ref string[] codeLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string message, ref string location, ref (int Line, int Column) position, ref string errorText, ref string documentPath, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string assemblyPath, ref IEnumerator<(string FilePath, string Code)> sourceFiles, ref (string, string) sourceFile, ref string fullCode, ref System.Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorSummary, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo solveMethod, ref System.Exception runError, CodeIDECSharpComponent component) { 
// List<T>.Enumerator is a struct, so it is stored into the shared ref slot. Later steps must
// advance that slot rather than a local copy, or the progress made by MoveNext would be lost with
// the copy. The enumerator runs over outputParameters, and state 324 follows.
List<ScriptParameter>.Enumerator enumerator = outputParameters.GetEnumerator();
parameterEnumerator = enumerator;
state = 324;
} private static void CheckPendingText(ref int state, ref int exitCode, ref int resumeState, ref object scratch, CodeIDECSharpComponent component) { 
// The pending text is compared with an empty string built from a zero-length char array, and that
// array is also left in scratch.
string text = component.ReceiveHandledsetDefaultThreadCurrentCulture;
object empty = new char[0];
scratch = empty;
int branch;
if (text != new string((char[])empty)) branch = 0;else{
branch = 1;}
// Non-empty text gives branch 0 and state 43, and an empty string gives branch 1 and state 44. A
// null text also differs from the empty string, so it takes state 43.
int nextState = branch * 1 + 43;
state = nextState;
} private static void CheckListAccess(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref object scratch, ref object[] values, ref object[] arguments, ref int index, ref int count, ref object value, ref Type valueType, ref object listValue, ref MethodInfo addMethod, ref object[] addArguments, ref MethodInfo getMethod, ref object treeValue, ref Type treeType, ref object item, ref MethodInfo castMethod, ref object[] castArguments, ref object[] outputValues, ref List<ScriptParameter> outputParameters, ref int outputIndex, ref int outputCount, ref Grasshopper.Kernel.GH_ParamAccess outputAccess, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess) { 
// A list-access definition at this index gives (1 - 1) * -1 = 0 and state 209. Item or tree access
// gives (0 - 1) * -1 = 1 and state 210. The index must lie within the definition list, or the
// lookup throws.
int nextState = ((component.setWindowTopBr[index].Access == Grasshopper.Kernel.GH_ParamAccess.list?1:0) + -1) * -1 * 1 + 209;
state = nextState;
} private static void MoveToNextSourceFile(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref string previousCode, ref System.Exception error, ref object scratch, ref bool settingsChanged, ref List<ScriptParameter> inputParameters, ref List<ScriptParameter> outputParameters, ref string parameterName, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter currentParameter, ref ScriptParameter parameter, ref string nickName, ref int index, ref string description, ref string typeText, ref string accessText, ref string defaultValue, ref string typeName, ref string hintName, ref int inputCount, ref Grasshopper.Kernel.GH_ParamAccess access, ref string signature, ref int outputCount, ref string usingText, ref int usingCount, ref List<string> usings, ref List<string> references, ref string[] codeLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string message, ref string location, ref (int Line, int Column) position, ref string errorText, ref string documentPath, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string assemblyPath, ref IEnumerator<(string FilePath, string Code)> sourceFiles, ref (string, string) sourceFile, ref string fullCode, ref System.Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorSummary, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo solveMethod, ref System.Exception runError, CodeIDECSharpComponent component) { 
// MoveNext both advances and tests. Another source file gives 397 - 5 = 392, and an exhausted
// sequence gives 397.
int nextState = ((sourceFiles.MoveNext()?1:0) * -5) + 397;
state = nextState;
} private static void ReplaceInputParameter(ref int state, ref int exitCode, ref int resumeState, ref List<ScriptParameter> inputParameters, ref List<ScriptParameter> outputParameters, ref int inputIndex, ref int definitionIndex, ref Type inputType, ref Grasshopper.Kernel.IGH_Param newInput, ref object scratch, ref Grasshopper.Kernel.IGH_Param existingInput, ref int outputIndex, ref int outputDefinitionIndex, ref Type outputType, ref Grasshopper.Kernel.IGH_Param newOutput, ref Grasshopper.Kernel.IGH_Param existingOutput, CodeIDECSharpComponent component) { 
// The old input is removed before its replacement is built, and the new one is later registered at
// the same inputIndex. This keeps the input order. inputIndex counts component inputs, while
// definitionIndex selects the definition entry that supplies name, description, access and
// optionality.
component.Params.UnregisterInputParameter(component.Params.Input[inputIndex], true);
// inputType must have a public parameterless constructor and implement IGH_Param. Otherwise the
// activator or the cast throws after the old input is already gone, leaving one input fewer.
Grasshopper.Kernel.IGH_Param created = (Grasshopper.Kernel.IGH_Param)System.Activator.CreateInstance(inputType);
newInput = created;
((Grasshopper.Kernel.IGH_InstanceDescription)newInput).Name = component.setWindowTopBr[definitionIndex].Name;
((Grasshopper.Kernel.IGH_InstanceDescription)newInput).NickName = component.setWindowTopBr[definitionIndex].Name;
Grasshopper.Kernel.IGH_Param target = newInput;
string description;
// A missing description becomes an empty string built from a zero-length char array, so the new
// parameter never receives null for its description. The array is also left in scratch.
if (component.setWindowTopBr[definitionIndex].Description == null)
{
object empty = new char[0];
scratch = empty;
description = new string((char[])empty);}
else description = component.setWindowTopBr[definitionIndex].Description;
((Grasshopper.Kernel.IGH_InstanceDescription)target).Description = description;
// Access and optionality come from the same definition entry as the name and description, so all
// four describe one definition.
newInput.Access = component.setWindowTopBr[definitionIndex].Access;
newInput.Optional = component.setWindowTopBr[definitionIndex].IsOptional;
// Registering at inputIndex puts the new input where the old one was. State 181 follows.
component.Params.RegisterInputParam(newInput, inputIndex);
state = 181;
}  private static void MoveToNextLine(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref string previousCode, ref System.Exception error, ref object scratch, ref bool settingsChanged, ref List<ScriptParameter> inputParameters, ref List<ScriptParameter> outputParameters, ref string parameterName, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter currentParameter, ref ScriptParameter parameter, ref string nickName, ref int index, ref string description, ref string typeText, ref string accessText, ref string defaultValue, ref string typeName, ref string hintName, ref int inputCount, ref Grasshopper.Kernel.GH_ParamAccess access, ref string signature, ref int outputCount, ref string usingText, ref int usingCount, ref List<string> usings, ref List<string> references, ref string[] codeLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string message, ref string location, ref (int Line, int Column) position, ref string errorText, ref string documentPath, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string assemblyPath, ref IEnumerator<(string FilePath, string Code)> sourceFiles, ref (string, string) sourceFile, ref string fullCode, ref System.Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorSummary, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo solveMethod, ref System.Exception runError, CodeIDECSharpComponent component) { 
// The index is advanced before the test. With three lines and lineIndex 1, it becomes 2, and 2 < 3
// gives 375 - 7 = 368. From 2 it becomes 3, the test fails, and the state is 375.
int nextIndex = lineIndex + 1;
lineIndex = nextIndex;
int nextState = ((lineIndex < codeLines.Length?1:0) * -7) + 375;
state = nextState;
} private static string CollectErrors(ref int state, ref int exitCode, ref int resumeState, ref List<Diagnostic> errors, ref object scratch, ref string message, IEnumerable<Diagnostic> diagnostics) { 
// The filter predicate is created on first use and cached in a static field by the ?? assignment,
// so later calls reuse one delegate. ToList materialises the filtered diagnostics, so the count
// test and later steps do not re-run the query.
List<Diagnostic> filtered = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(diagnostics, CodeIDECSharpComponent.RegisteredChannelListHostExecutionContextManager.MLangDecoderStringBuffer ?? (CodeIDECSharpComponent.RegisteredChannelListHostExecutionContextManager.MLangDecoderStringBuffer = new System.Func<Diagnostic, bool>(CodeIDECSharpComponent.RegisteredChannelListHostExecutionContextManager.IsNetFxLegacyManagedDeflateStreamConvOvfI.SoapEntityPointer))));
errors = filtered;
int branch;
if (errors.Count == 0) branch = 0;else{
branch = 1;}
// No matching diagnostics gives state 268, and one or more gives 269. The returned string is
// always null, because the result travels through errors.
int nextState = branch * 1 + 268;
state = nextState;
return default(string); 
} private static void CheckPackageVersion(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref string projectText, ref object scratch, ref string packageName, ref string packageVersion, ref System.Threading.CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string name, ref string version, ref string resolvedVersion, ref string path, CodeIDECSharpComponent component) { 
string current = version;
object empty = new char[0];
scratch = empty;
int branch;
if (current != new string((char[])empty)) branch = 0;else{
branch = 1;}
// An empty version gives branch 1 and state 69. Any other value, null included, gives branch 0 and
// state 67. This step moves by two states rather than one.
int nextState = branch * 2 + 67;
state = nextState;
}  private static void SplitParameters(ref int state, ref int exitCode, ref int resumeState, ref List<ScriptParameter> inputParameters, ref List<ScriptParameter> outputParameters, ref int inputIndex, ref int definitionIndex, ref Type inputType, ref Grasshopper.Kernel.IGH_Param newInput, ref object scratch, ref Grasshopper.Kernel.IGH_Param existingInput, ref int outputIndex, ref int outputDefinitionIndex, ref Type outputType, ref Grasshopper.Kernel.IGH_Param newOutput, ref Grasshopper.Kernel.IGH_Param existingOutput, CodeIDECSharpComponent component) { 
// Both lists are filtered from the same definition list with separate cached predicates, and each
// keeps the original order. An entry matching both predicates appears in both lists, and one
// matching neither appears in neither. State 170 follows.
List<ScriptParameter> inputs = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(component.setWindowTopBr, CodeIDECSharpComponent.RegisteredChannelListHostExecutionContextManager.CompatibleFrameworksMetadataEntryTypedByRef ?? (CodeIDECSharpComponent.RegisteredChannelListHostExecutionContextManager.CompatibleFrameworksMetadataEntryTypedByRef = new System.Func<ScriptParameter, bool>(CodeIDECSharpComponent.RegisteredChannelListHostExecutionContextManager.IsNetFxLegacyManagedDeflateStreamConvOvfI.InvalidCallgetPkcs))));
inputParameters = inputs;
List<ScriptParameter> outputs = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(component.setWindowTopBr, CodeIDECSharpComponent.RegisteredChannelListHostExecutionContextManager.TupleCanReuseTransform ?? (CodeIDECSharpComponent.RegisteredChannelListHostExecutionContextManager.TupleCanReuseTransform = new System.Func<ScriptParameter, bool>(CodeIDECSharpComponent.RegisteredChannelListHostExecutionContextManager.IsNetFxLegacyManagedDeflateStreamConvOvfI.ContinuationWrapperAssemblyReferenceFlags))));
outputParameters = outputs;
state = 170;
} private static List<ScriptParameter> ReturnParsedParameters(ref int state, ref int exitCode, ref int resumeState, ref List<ScriptParameter> parameters, ref string code, ref string[] lines, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties properties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string documentation, ref XDocument documentationXml, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameterSyntax, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string name, ref Microsoft.CodeAnalysis.ITypeSymbol typeSymbol, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isOptional, ref bool hasDefault, CodeIDECSharpComponent component) { 
// Hands back the list built by earlier steps with exit code 0. It is the same list object, not a
// copy, so changes made to it afterwards are visible to the caller.
List<ScriptParameter> result = parameters;
exitCode = 0;
return result; 
} private static void CompareNodeText(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref object scratch, ref string projectPath, ref string packageName, ref string packageVersion, ref string projectText, ref XmlDocument project, ref XmlNode itemGroup, ref string includeText, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute includeAttribute, ref XmlNode versionNode, ref IDisposable disposable, ref XmlElement reference, ref XmlAttribute versionAttribute, ref XmlElement newItemGroup, ref XmlElement newReference, ref string output, ref System.Exception error, CodeIDECSharpComponent component) { 
int branch;
// The version node's inner text is compared with the package name using ordinal rules that ignore
// case. Equal text gives state 487, and different text gives 488.
if (String.Equals(versionNode.InnerText, packageName, StringComparison.OrdinalIgnoreCase)) branch = 0;else{
branch = 1;}
int nextState = branch * 1 + 487;
state = nextState;
}  private static List<string> MoveToNextCodeFile(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref List<string> results, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string name, ref string version, ref IEnumerator<(string FilePath, string Code)> sourceFiles, ref (string, string) sourceFile, ref string code, ref System.Exception error, string path, CodeIDECSharpComponent component) { 
// Another source file gives 110 - 5 = 105, and an exhausted sequence gives 110. The returned list
// is always null, since this step only moves the state.
int nextState = ((sourceFiles.MoveNext()?1:0) * -5) + 110;
state = nextState;
List<string> result = default(List<string>);
return result; 
} private static void ResolveTypeName(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref string previousCode, ref System.Exception error, ref object scratch, ref bool settingsChanged, ref List<ScriptParameter> inputParameters, ref List<ScriptParameter> outputParameters, ref string parameterName, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter currentParameter, ref ScriptParameter parameter, ref string nickName, ref int index, ref string description, ref string typeText, ref string accessText, ref string defaultValue, ref string typeName, ref string hintName, ref int inputCount, ref Grasshopper.Kernel.GH_ParamAccess access, ref string signature, ref int outputCount, ref string usingText, ref int usingCount, ref List<string> usings, ref List<string> references, ref string[] codeLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string message, ref string location, ref (int Line, int Column) position, ref string errorText, ref string documentPath, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string assemblyPath, ref IEnumerator<(string FilePath, string Code)> sourceFiles, ref (string, string) sourceFile, ref string fullCode, ref System.Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorSummary, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo solveMethod, ref System.Exception runError, CodeIDECSharpComponent component) { 
// A null return from the resolver gives a null name, which the test below sends down the null branch.
string resolvedName = IsNetFxLegacyManagedDeflateStreamHIJRI.getKeyContainerNamegetLowestBreakIteration.SharedStateremoveReflectionOnlyNamespaceResolve(typeText)?.Name;
typeName = resolvedName;
int branch;
if (typeName != null) branch = 0;else{
branch = 1;}
// A resolved name gives state 343. A null name gives 344, whether the resolver returned null or
// its Name was null.
int nextState = branch * 1 + 343;
state = nextState;
} private static void CheckCodeChanged(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref string previousCode, ref System.Exception error, ref object scratch, ref bool settingsChanged, ref List<ScriptParameter> inputParameters, ref List<ScriptParameter> outputParameters, ref string parameterName, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter currentParameter, ref ScriptParameter parameter, ref string nickName, ref int index, ref string description, ref string typeText, ref string accessText, ref string defaultValue, ref string typeName, ref string hintName, ref int inputCount, ref Grasshopper.Kernel.GH_ParamAccess access, ref string signature, ref int outputCount, ref string usingText, ref int usingCount, ref List<string> usings, ref List<string> references, ref string[] codeLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string message, ref string location, ref (int Line, int Column) position, ref string errorText, ref string documentPath, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string assemblyPath, ref IEnumerator<(string FilePath, string Code)> sourceFiles, ref (string, string) sourceFile, ref string fullCode, ref System.Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorSummary, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo solveMethod, ref System.Exception runError, CodeIDECSharpComponent component) { 
// The script text is compared with its earlier value, and two component strings are compared
// ordinally. The second result is kept in settingsChanged for later steps.
bool codeChanged = !component.ScriptCode.Equals(previousCode);
bool changed = !String.Equals(component.toExclusiveOk, component.getMonthNamesSep, StringComparison.Ordinal);
settingsChanged = changed;
int branch;
// The non-short-circuit | evaluates both flags. A change in either gives branch 0 and state 316,
// and no change gives 94 + 316 = 410.
if (codeChanged | settingsChanged) branch = 0;else{
branch = 1;}
int nextState = branch * 94 + 316;
state = nextState;
} private static System.Collections.Generic.IEnumerable<string> CreateEnumerable(ref int state, ref int exitCode, ref int resumeState, CodeIDECSharpComponent component) { 
// The component is stored on the new iterator before it is returned with exit code 0, so the
// iterator can reach the component's members when it is enumerated.
CodeIDECSharpComponent.PayloadUI iterator = new CodeIDECSharpComponent.PayloadUI(-2);
iterator.getIsLayoutSequentialGetInterfaces = component;
exitCode = 0;
return iterator;
} private static void CheckFlag(ref int state, ref int exitCode, ref int resumeState, ref object scratch, CodeIDECSharpComponent component) { 
// A set flag gives 1 + 46 = 47, and a clear one gives 46.
int nextState = (component.RootScopeIReadOnlyListToIVectorViewAdapter?1:0) * 1 + 46;
state = nextState;
}  private static bool GetScriptBoundingBox(ref int state, ref int exitCode, ref int resumeState, ref CodeIDEScriptBase script, ref BoundingBox box, CodeIDECSharpComponent component) { 
// The box is reset to Empty first. If no script instance is found, the caller still sees a defined
// empty box rather than a value left from an earlier call.
box = BoundingBox.Empty;
// The as cast gives null both for a missing instance and for one of another type. Either case
// sends state to 239, and a script instance sends it to 238. The returned bool is always false.
CodeIDEScriptBase instance = component.StatusArrayListDebugView as CodeIDEScriptBase;
script = instance;
int branch;
if (script != null) branch = 0;else{
branch = 1;}
int nextState = branch * 1 + 238;
state = nextState;
return default(bool); 
} private static bool MarkClassFound(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties properties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseSymbol, ref bool hasClass, ref bool hasError, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool found, ref System.Exception error, ref string message, string code)  { 
// Records the match, then exits with code 5 and resume state 141. Unlike the loop-ending step,
// this one does not dispose the class enumerator.
found = true;
exitCode = 5;
resumeState = 141;
return default(bool); 
} private static System.Collections.Generic.List<string> CheckKnownPackage(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref List<string> results, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string name, ref string version, ref IEnumerator<(string FilePath, string Code)> sourceFiles, ref (string, string) sourceFile, ref string code, ref System.Exception error, string path, CodeIDECSharpComponent component) { 
// The test uses package.Value, not the key. A value already in results gives 81 + 17 = 98, and any
// other value gives 81. The returned list is always null.
int nextState = ((results.Contains(package.Value)?1:0) * 17) + 81;
state = nextState;
List<string> result = default(List<string>);
return result; 
} private static bool ExitWithResume(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref string text, ref object scratch, ref System.Collections.Generic.HashSet<string> seenNames, ref SeparatorTokenMaskDispIdAttribute.PrivateScopeFormatterAlgorithm settings, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string name, ref string path, ref bool found, CodeIDECSharpComponent component) { 
// Only the exit code and resume state change here. The text, names, settings and enumerator keep
// their values, and the returned bool is always false.
exitCode = 4;
resumeState = 445;
return default(bool); 
}
    }
                             }
