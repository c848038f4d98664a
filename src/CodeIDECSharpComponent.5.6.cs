/*
 * Carries out single steps of several resumable procedures for a Grasshopper C# script component.
 * Those procedures gather reference and package paths, locate the assemblies that scripts compile
 * against, build wrapper code around user parameters, parse Run method parameters with Roslyn,
 * filter compile errors, read tree inputs through IGH_DataAccess by reflection, and fetch the
 * script instance for preview. Every method is static and receives its procedure's locals by ref,
 * so whatever one step writes is what the next step reads; methods with identical parameter lists
 * work over the same set of locals. A step names its successor by storing a number in nextState,
 * or sets exitKind and returns a value instead. Branching steps compute that number as branch
 * times a stride plus a base, so branch 0 and branch 1 land on nearby step numbers.
 */
namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Tests whether entryText ends with one fixed character and picks the next step from the
        /// answer. It returns null and leaves every other ref local except scratch as it was. A
        /// null entryText throws NullReferenceException at the EndsWith call.
        /// </summary>
        private static string CheckEntryTerminator(ref int nextState, ref int exitKind, ref int handlerState, System.Exception pendingException, ref CodeIDECSharpComponent.ReferenceScope scope, ref object scratch, ref string currentPath, ref System.Collections.Generic.HashSet<string> seenPaths, ref System.Collections.Generic.List<string> searchDirectories, ref System.Collections.Generic.List<string>.Enumerator directoryEnumerator, ref System.Collections.Generic.List<string> resolvedPaths, ref System.Collections.Generic.List<string> pendingPaths, ref string[] splitParts, ref int partIndex, ref string candidatePath, ref string trimmedPart, ref System.Collections.Generic.List<string>.Enumerator resolvedEnumerator, ref string resolvedPath, ref System.Collections.Generic.List<string> orderedPaths, ref System.Collections.Generic.List<string> resultPaths, ref string entry, ref string entryText, ref string normalizedEntry, ref System.Collections.Generic.List<string> finalPaths, string source) { string text = entryText;
// A one-element array holds the character so that new string can turn it into a one-character
// string for the EndsWith test.
char[] terminator = new char[1];
object boxed = terminator;
// scratch and terminator refer to the same array, so writing the element through scratch changes
// what terminator holds.
scratch = boxed;
((char[])scratch)[0] = unchecked((char)(130u ^ 185u));
int branch;
// The string overload of EndsWith compares using the current culture. An empty entryText cannot
// end with a one-character string, so it takes branch 1.
if (text.EndsWith(new string(terminator))) branch = 0; else { branch = 1; }
// Branch 0 (the character is present) gives 0*1+283 = 283; branch 1 gives 284.
int state = branch * 1 + 283; nextState = state;
string result = default;
return result; }
        /// <summary>
        /// Routes on whether packageEnumerator has been assigned: non-null gives 0*1+127 = 127,
        /// null gives 128. Only nextState changes, and the returned list is null.
        /// </summary>
        private static System.Collections.Generic.List<string> CheckPackageEnumeratorAssigned(ref int nextState, ref int exitKind, ref int handlerState, System.Exception pendingException, ref System.Collections.Generic.List<string> collected, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> referenceEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> referenceEntry, ref string referenceName, ref string referencePath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> packageEntry, ref string packagePath, ref System.Exception caughtException, string projectPath, CodeIDECSharpComponent component) { int branch;
if (packageEnumerator != null) branch = 0; else { branch = 1; }
int state = branch * 1 + 127; nextState = state;
System.Collections.Generic.List<string> result = default;
return result; }
        /// <summary>
        /// Resets parameterList to an empty string and outputIndex to 0, then moves to step 344.
        /// scratch is left pointing at the zero-length char array.
        /// </summary>
        private static void ResetParameterCursor(ref int nextState, ref int exitKind, ref int handlerState, System.Exception pendingException, ref string code, ref System.Exception error, ref object scratch, ref bool succeeded, ref System.Collections.Generic.List<ScriptParameterInfo> inputs, ref System.Collections.Generic.List<ScriptParameterInfo> outputs, ref string className, ref System.Collections.Generic.List<ScriptParameterInfo>.Enumerator parameterEnumerator, ref ScriptParameterInfo parameter, ref ScriptParameterInfo currentParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler headerBuilder, ref string header, ref int parameterIndex, ref string typeName, ref string accessName, ref string defaultValue, ref string description, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref string declaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler readBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler writeBuilder, ref string accessorName, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getBuilder, ref string parameterList, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler callBuilder, ref string callText, ref int scanIndex, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] codeLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingText, ref string bodyText, ref System.ValueTuple<int, int> lineOffsets, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler wrapperBuilder, ref string wrapperCode, ref string projectPath, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> assemblyEnumerator, ref string assemblyPath, ref string assemblyName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> packageEntry, ref string packagePath, ref System.Exception referenceError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, CodeIDECSharpComponent component) { char[] empty = new char[0];
object boxed = empty;
scratch = boxed;
// A string built over a zero-length array is the empty string, not null, so parameterList holds
// text of length 0 after this step.
string text = new string(empty);
parameterList = text;
int start = 0;
outputIndex = start;
nextState = 344; }
        /// <summary>
        /// Stores the file location of the assembly that defines CodeIDEScriptBase in
        /// assemblyLocation, then routes on that value. With a stride of 3, a non-null location
        /// gives 0*3+78 = 78 and a null one gives 1*3+78 = 81.
        /// </summary>
        private static void LocateScriptBaseAssembly(ref int nextState, ref int exitKind, ref int handlerState, System.Exception pendingException, ref string referenceText, ref object scratch, ref string scriptsDirectory, ref string projectPath, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> referenceEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> referenceEntry, ref string referenceName, ref string assemblyLocation, ref string referencePath, ref string referenceDirectory, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component) { string location = typeof(CodeIDEScriptBase).Assembly.Location;
assemblyLocation = location;
int branch;
if (assemblyLocation != null) branch = 0; else { branch = 1; }
int state = branch * 3 + 78; nextState = state; }
        /// <summary>
        /// Appends candidatePath to resolvedPaths and continues at step 267. This step makes no
        /// test for duplicates or for a null candidatePath; whatever the earlier steps left in
        /// candidatePath is added as is.
        /// </summary>
        private static string AddResolvedPath(ref int nextState, ref int exitKind, ref int handlerState, System.Exception pendingException, ref CodeIDECSharpComponent.ReferenceScope scope, ref object scratch, ref string currentPath, ref System.Collections.Generic.HashSet<string> seenPaths, ref System.Collections.Generic.List<string> searchDirectories, ref System.Collections.Generic.List<string>.Enumerator directoryEnumerator, ref System.Collections.Generic.List<string> resolvedPaths, ref System.Collections.Generic.List<string> pendingPaths, ref string[] splitParts, ref int partIndex, ref string candidatePath, ref string trimmedPart, ref System.Collections.Generic.List<string>.Enumerator resolvedEnumerator, ref string resolvedPath, ref System.Collections.Generic.List<string> orderedPaths, ref System.Collections.Generic.List<string> resultPaths, ref string entry, ref string entryText, ref string normalizedEntry, ref System.Collections.Generic.List<string> finalPaths, string source) { resolvedPaths.Add(candidatePath);
nextState = 267;
string result = default;
return result; }
        /// <summary>
        /// Ends the preview procedure by setting exitKind to 0 and returning false. nextState and
        /// script are left untouched.
        /// </summary>
        private static bool ExitPreviewEarly(ref int nextState, ref int exitKind, ref int handlerState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_PreviewArgs previewArgs) { bool result = false;
exitKind = 0;
return result; }
        /// <summary>
        /// Stores the file location of the assembly that defines GH_IO.GH_ISerializable in
        /// assemblyLocation and goes straight to step 77. Unlike the CodeIDEScriptBase lookup, it
        /// has no branch on a null location.
        /// </summary>
        private static void LocateSerializationAssembly(ref int nextState, ref int exitKind, ref int handlerState, System.Exception pendingException, ref string referenceText, ref object scratch, ref string scriptsDirectory, ref string projectPath, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> referenceEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> referenceEntry, ref string referenceName, ref string assemblyLocation, ref string referencePath, ref string referenceDirectory, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component) { string location = typeof(GH_IO.GH_ISerializable).Assembly.Location;
assemblyLocation = location;
nextState = 77; }
        /// <summary>
        /// Filters diagnostics with IsErrorDiagnostic into a new list held in errors. It then
        /// routes on the count: no errors gives 254, one or more gives 255. ToList runs the filter
        /// once here, so errors is a fixed snapshot that later steps can count and walk without
        /// enumerating diagnostics again.
        /// </summary>
        private static string CollectErrorDiagnostics(ref int nextState, ref int exitKind, ref int handlerState, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.Diagnostic> errors, ref object scratch, ref string message, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics) { System.Collections.Generic.List<Microsoft.CodeAnalysis.Diagnostic> found = System.Linq.Enumerable.ToList<Microsoft.CodeAnalysis.Diagnostic>(System.Linq.Enumerable.Where<Microsoft.CodeAnalysis.Diagnostic>(diagnostics, IsErrorDiagnostic));
errors = found;
int branch;
if (errors.Count == 0) branch = 0; else { branch = 1; }
int state = branch * 1 + 254; nextState = state;
string result = default;
return result; }
        /// <summary>
        /// Takes the component's ScriptInstance as a CodeIDEScriptBase. The as cast yields null
        /// both when there is no instance and when the instance is of another type.
        /// </summary>
        private static bool GetPreviewScript(ref int nextState, ref int exitKind, ref int handlerState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_PreviewArgs previewArgs) { CodeIDEScriptBase instance = component.ScriptInstance as CodeIDEScriptBase;
script = instance;
int branch;
if (script != null) branch = 0; else { branch = 1; }
// A usable script gives 0*1+228 = 228; a null script gives 229.
int state = branch * 1 + 228; nextState = state;
bool result = default;
return result; }
        /// <summary>
        /// Advances classEnumerator by one class declaration. If another element exists the state
        /// is 1*-13+148 = 135; at the end of the list it is 148. List&lt;T&gt;.Enumerator is a
        /// struct, so calling MoveNext on the ref local is what keeps the loop position from one
        /// step to the next.
        /// </summary>
        private static bool AdvanceClassDeclarations(ref int nextState, ref int exitKind, ref int handlerState, System.Exception pendingException, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol scriptBaseSymbol, ref bool found, ref bool isDerived, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseSymbol, ref bool matches, ref System.Exception caughtException, ref string scriptClassName, string code) { int state = (classEnumerator.MoveNext() ? 1 : 0) * -13 + 148; nextState = state;
bool result = default;
return result; }
        /// <summary>
        /// Starts walking resolvedPaths by storing its enumerator in resolvedEnumerator, then goes
        /// to step 270.
        /// </summary>
        private static string BeginResolvedPathEnumeration(ref int nextState, ref int exitKind, ref int handlerState, System.Exception pendingException, ref CodeIDECSharpComponent.ReferenceScope scope, ref object scratch, ref string currentPath, ref System.Collections.Generic.HashSet<string> seenPaths, ref System.Collections.Generic.List<string> searchDirectories, ref System.Collections.Generic.List<string>.Enumerator directoryEnumerator, ref System.Collections.Generic.List<string> resolvedPaths, ref System.Collections.Generic.List<string> pendingPaths, ref string[] splitParts, ref int partIndex, ref string candidatePath, ref string trimmedPart, ref System.Collections.Generic.List<string>.Enumerator resolvedEnumerator, ref string resolvedPath, ref System.Collections.Generic.List<string> orderedPaths, ref System.Collections.Generic.List<string> resultPaths, ref string entry, ref string entryText, ref string normalizedEntry, ref System.Collections.Generic.List<string> finalPaths, string source) { System.Collections.Generic.List<string>.Enumerator enumerator = resolvedPaths.GetEnumerator();
// The struct enumerator is copied into the ref local, so later steps must advance
// resolvedEnumerator itself. Adding to resolvedPaths while it is being walked makes the next
// MoveNext throw InvalidOperationException.
resolvedEnumerator = enumerator;
nextState = 270;
string result = default;
return result; }
        /// <summary>
        /// Writes value into the arguments slot at argumentIndex and goes to step 198.
        /// argumentIndex is not advanced here. An index at or past arguments.Length throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static void StoreInputValue(ref int nextState, ref int exitKind, ref int handlerState, System.Exception pendingException, ref object scratch, ref object[] results, ref object[] arguments, ref int parameterIndex, ref int argumentIndex, ref object value, ref System.Type itemType, ref object itemDefault, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getListMethod, ref object listValue, ref System.Type treeType, ref object treeValue, ref System.Reflection.MethodInfo getTreeMethod, ref object[] getTreeArgs, ref object[] invokeArgs, ref System.Collections.Generic.List<ScriptParameterInfo> outputParameters, ref int outputIndex, ref int resultIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception runError, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess) { arguments[argumentIndex] = value;
nextState = 198; }
        /// <summary>
        /// Reads a tree-access input. The parameter's declared type is converted by
        /// ScriptTypeMapper.ToRuntimeType into the element type, an empty GH_Structure of that type
        /// is created, and the generic GetDataTree is invoked on dataAccess through reflection.
        /// </summary>
        private static void ReadInputTree(ref int nextState, ref int exitKind, ref int handlerState, System.Exception pendingException, ref object scratch, ref object[] results, ref object[] arguments, ref int parameterIndex, ref int argumentIndex, ref object value, ref System.Type itemType, ref object itemDefault, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getListMethod, ref object listValue, ref System.Type treeType, ref object treeValue, ref System.Reflection.MethodInfo getTreeMethod, ref object[] getTreeArgs, ref object[] invokeArgs, ref System.Collections.Generic.List<ScriptParameterInfo> outputParameters, ref int outputIndex, ref int resultIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception runError, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess) { System.Type elementType = ScriptTypeMapper.ToRuntimeType(component.ScriptParameters[parameterIndex].Type);
treeType = elementType;
// MakeGenericType closes the open GH_Structure<> over treeType, so the created tree has the exact
// type that the generic method made for treeType accepts.
object tree = System.Activator.CreateInstance(typeof(Grasshopper.Kernel.Data.GH_Structure<>).MakeGenericType(new System.Type[]{treeType}));
treeValue = tree;
// Takes the first IGH_DataAccess method that IsGetDataTreeMethod accepts and closes it over
// treeType. If none is accepted, FirstOrDefault returns null and the MakeGenericMethod call throws
// NullReferenceException.
System.Reflection.MethodInfo method = System.Linq.Enumerable.FirstOrDefault<System.Reflection.MethodInfo>(typeof(Grasshopper.Kernel.IGH_DataAccess).GetMethods(), IsGetDataTreeMethod).MakeGenericMethod(new System.Type[]{treeType});
getTreeMethod = method;
// Grasshopper's GetDataTree hands the tree back through an out parameter. Invoke therefore writes
// the resulting tree into getTreeArgs[1], not into treeValue.
object[] callArgs = new object[]{argumentIndex, treeValue};
getTreeArgs = callArgs;
// The bool result is discarded, so even a failed read stores whatever Invoke left in
// getTreeArgs[1].
_ = (bool)getTreeMethod.Invoke(dataAccess, getTreeArgs);
// After the tree is stored, argumentIndex and parameterIndex each advance by one.
arguments[argumentIndex] = getTreeArgs[1]; int nextArgument = argumentIndex + 1;
argumentIndex = nextArgument;
int nextParameter = parameterIndex + 1;
parameterIndex = nextParameter;
// Loops while parameters remain. For example, with 3 ScriptParameters and parameterIndex now 2,
// the test is true and the state is 1*-12+201 = 189. Once parameterIndex reaches 3, the state is
// 0*-12+201 = 201.
int state = (parameterIndex < component.ScriptParameters.Count ? 1 : 0) * -12 + 201; nextState = state; }
        /// <summary>
        /// Begins reading the Run method's parameters. It clears component.ParameterSignature to an
        /// empty string, takes the declared parameter list from the runMethod syntax node, stores
        /// its enumerator and goes to step 179. A null runMethod throws NullReferenceException at
        /// the ParameterList access.
        /// </summary>
        private static System.Collections.Generic.List<ScriptParameterInfo> BeginParameterParsing(ref int nextState, ref int exitKind, ref int handlerState, ref System.Collections.Generic.List<ScriptParameterInfo> parameters, ref string methodName, ref string[] lines, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax runMethod, ref System.Collections.Generic.Dictionary<string, string> descriptions, ref string documentationXml, ref System.Xml.Linq.XDocument documentation, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameterSyntax, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string parameterName, ref Microsoft.CodeAnalysis.ITypeSymbol parameterType, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component) { CodeIDECSharpComponent target = component;
char[] empty = new char[0];
object boxed = empty;
scratch = boxed;
target.ParameterSignature = new string(empty);
Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> declared = runMethod.ParameterList.Parameters;
parameterList = declared;
// The SeparatedSyntaxList enumerator is a struct, so it is held in the ref local
// parameterEnumerator to carry the position across steps.
Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator enumerator = parameterList.GetEnumerator();
parameterEnumerator = enumerator;
nextState = 179;
System.Collections.Generic.List<ScriptParameterInfo> result = default;
return result; }
        /// <summary>
        /// Disposes packageEnumerator and sets exitKind to 3 without choosing a next step.
        /// packageEnumerator must be non-null here, since calling Dispose on null throws
        /// NullReferenceException.
        /// </summary>
        private static void DisposePackageEnumerator(ref int nextState, ref int exitKind, ref int handlerState, System.Exception pendingException, ref string code, ref System.Exception error, ref object scratch, ref bool succeeded, ref System.Collections.Generic.List<ScriptParameterInfo> inputs, ref System.Collections.Generic.List<ScriptParameterInfo> outputs, ref string className, ref System.Collections.Generic.List<ScriptParameterInfo>.Enumerator parameterEnumerator, ref ScriptParameterInfo parameter, ref ScriptParameterInfo currentParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler headerBuilder, ref string header, ref int parameterIndex, ref string typeName, ref string accessName, ref string defaultValue, ref string description, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref string declaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler readBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler writeBuilder, ref string accessorName, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getBuilder, ref string parameterList, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler callBuilder, ref string callText, ref int scanIndex, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] codeLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingText, ref string bodyText, ref System.ValueTuple<int, int> lineOffsets, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler wrapperBuilder, ref string wrapperCode, ref string projectPath, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> assemblyEnumerator, ref string assemblyPath, ref string assemblyName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> packageEntry, ref string packagePath, ref System.Exception referenceError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, CodeIDECSharpComponent component) { packageEnumerator.Dispose();
exitKind = 3; }
        /// <summary>
        /// Routes on the ScriptParameters entry at scanIndex: an output parameter gives 0*1+347 =
        /// 347, any other gives 348. scanIndex must already be a valid index into ScriptParameters.
        /// </summary>
        private static void CheckParameterIsOutput(ref int nextState, ref int exitKind, ref int handlerState, System.Exception pendingException, ref string code, ref System.Exception error, ref object scratch, ref bool succeeded, ref System.Collections.Generic.List<ScriptParameterInfo> inputs, ref System.Collections.Generic.List<ScriptParameterInfo> outputs, ref string className, ref System.Collections.Generic.List<ScriptParameterInfo>.Enumerator parameterEnumerator, ref ScriptParameterInfo parameter, ref ScriptParameterInfo currentParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler headerBuilder, ref string header, ref int parameterIndex, ref string typeName, ref string accessName, ref string defaultValue, ref string description, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref string declaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler readBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler writeBuilder, ref string accessorName, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getBuilder, ref string parameterList, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler callBuilder, ref string callText, ref int scanIndex, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] codeLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingText, ref string bodyText, ref System.ValueTuple<int, int> lineOffsets, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler wrapperBuilder, ref string wrapperCode, ref string projectPath, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> assemblyEnumerator, ref string assemblyPath, ref string assemblyName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> packageEntry, ref string packagePath, ref System.Exception referenceError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, CodeIDECSharpComponent component) { int branch;
if (component.ScriptParameters[scanIndex].IsOutput) branch = 0; else { branch = 1; }
int state = branch * 1 + 347; nextState = state; }
        /// <summary>
        /// Ends the preview procedure the same way as the early exit, with exitKind 0 and a false
        /// result; script and nextState are not changed.
        /// </summary>
        private static bool ExitPreview(ref int nextState, ref int exitKind, ref int handlerState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_PreviewArgs previewArgs) { bool result = false;
exitKind = 0;
return result; }
        /// <summary>
        /// Routes on whether referenceEnumerator has been assigned: non-null gives 0*1+85 = 85,
        /// null gives 86. Nothing else is touched.
        /// </summary>
        private static void CheckReferenceEnumeratorAssigned(ref int nextState, ref int exitKind, ref int handlerState, System.Exception pendingException, ref string referenceText, ref object scratch, ref string scriptsDirectory, ref string projectPath, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> referenceEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> referenceEntry, ref string referenceName, ref string assemblyLocation, ref string referencePath, ref string referenceDirectory, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component) { int branch;
if (referenceEnumerator != null) branch = 0; else { branch = 1; }
int state = branch * 1 + 85; nextState = state; }
        /// <summary>
        /// Only jumps to step 312 and changes no locals.
        /// </summary>
        private static void ContinueCompilation(ref int nextState, ref int exitKind, ref int handlerState, System.Exception pendingException, ref string code, ref System.Exception error, ref object scratch, ref bool succeeded, ref System.Collections.Generic.List<ScriptParameterInfo> inputs, ref System.Collections.Generic.List<ScriptParameterInfo> outputs, ref string className, ref System.Collections.Generic.List<ScriptParameterInfo>.Enumerator parameterEnumerator, ref ScriptParameterInfo parameter, ref ScriptParameterInfo currentParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler headerBuilder, ref string header, ref int parameterIndex, ref string typeName, ref string accessName, ref string defaultValue, ref string description, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref string declaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler readBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler writeBuilder, ref string accessorName, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getBuilder, ref string parameterList, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler callBuilder, ref string callText, ref int scanIndex, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] codeLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingText, ref string bodyText, ref System.ValueTuple<int, int> lineOffsets, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler wrapperBuilder, ref string wrapperCode, ref string projectPath, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> assemblyEnumerator, ref string assemblyPath, ref string assemblyName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> packageEntry, ref string packagePath, ref System.Exception referenceError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, CodeIDECSharpComponent component) { nextState = 312; }
        /// <summary>
        /// Invokes the previously found getDiagnosticsMethod on compilation with
        /// CancellationToken.None as its only argument, then ends with exitKind 0 and returns the
        /// result. A null getDiagnosticsMethod throws NullReferenceException, an exception inside
        /// the call arrives wrapped in TargetInvocationException, and a return value of another
        /// type makes the cast throw InvalidCastException.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> InvokeGetDiagnostics(ref int nextState, ref int exitKind, ref int handlerState, ref System.Type compilationType, ref object scratch, ref System.Reflection.MethodInfo emitMethod, ref System.Reflection.MethodInfo getDiagnosticsMethod, Microsoft.CodeAnalysis.Compilation compilation) { System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> found = (System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic>)getDiagnosticsMethod.Invoke(compilation, new object[]{System.Threading.CancellationToken.None});
exitKind = 0;
return found; }
        /// <summary>
        /// Ends the method lookup with exitKind 0 and a false result, leaving method as it was.
        /// </summary>
        private static bool ExitMethodLookup(ref int nextState, ref int exitKind, ref int handlerState, ref System.Reflection.MethodInfo method, System.Type type, string methodName) { bool result = false;
exitKind = 0;
return result; }
        /// <summary>
        /// Reads the current pair from referenceEnumerator and checks whether its Value names an
        /// existing file. An existing file gives 0*2+92 = 92; a missing one gives 1*2+92 = 94.
        /// File.Exists returns false rather than throwing for null, empty or malformed paths, so
        /// those entries take the missing-file step.
        /// </summary>
        private static System.Collections.Generic.List<string> CheckReferenceFileExists(ref int nextState, ref int exitKind, ref int handlerState, System.Exception pendingException, ref System.Collections.Generic.List<string> collected, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> referenceEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> referenceEntry, ref string referenceName, ref string referencePath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> packageEntry, ref string packagePath, ref System.Exception caughtException, string projectPath, CodeIDECSharpComponent component) { System.Collections.Generic.KeyValuePair<string, string> current = referenceEnumerator.Current;
referenceEntry = current;
int branch;
if (System.IO.File.Exists(referenceEntry.Value)) branch = 0; else { branch = 1; }
int state = branch * 2 + 92; nextState = state;
System.Collections.Generic.List<string> result = default;
return result; }
    }
}
