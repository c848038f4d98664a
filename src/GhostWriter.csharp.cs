/*
 * Each static method here performs one step of a state machine for CodeIDECSharpComponent, and all
 * of the machine's locals are passed in by ref. A step does one small thing: it advances an
 * enumerator, tests a value for null, stores an argument, disposes an enumerator or runs a Roslyn
 * script. It then writes the next state number into state, or an exit code into exitState. Most
 * branches are arithmetic: a 0/1 flag is multiplied by a step and added to a base, which yields
 * one of two successor states. Because results travel only through the shared ref variables, every
 * step must be called with the same variables each time. Return values are always default, null or
 * false.
 */
using System;

#pragma warning disable 1591

namespace GhostWriter
{

public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Climbs one level up the inheritance chain of currentType and chooses the next state by
    /// whether a base type exists. The original class symbol in classSymbol is not touched, so
    /// repeated calls walk currentType up from that class one level per call. The bool it returns
    /// is always false; found, isMatch and inherits are not set here.
    /// </summary>
    private static bool StepToBaseType(ref int state, ref int exitState, ref int resumeState, System.Exception pendingError, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode rootNode, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseSymbol, ref bool found, ref bool isMatch, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentType, ref bool inherits, ref System.Exception caughtError, ref string message, string source)
    {
        // Reads the base through ITypeSymbol.BaseType, which Roslyn sets to null for types with no
        // base, such as System.Object. There is no null check on currentType first, so it must be
        // non-null on entry or this line throws a NullReferenceException.
        Microsoft.CodeAnalysis.INamedTypeSymbol baseType = ((Microsoft.CodeAnalysis.ITypeSymbol)currentType).BaseType;
        // Overwriting currentType is what moves the walk upward. On the next visit, the type just
        // fetched becomes the one whose base is read.
        currentType = baseType;
        int hasBase;
        // The object cast makes this a plain reference test against null. That is all that is
        // needed to see whether the top of the chain has been reached.
        if ((object)currentType == null)
        hasBase = 0;
        else
        {
            // A base exists. This flag, 1 for present and 0 for absent, feeds the arithmetic
            // below.
            hasBase = 1;
        }
        // With a base, 1 * -5 + 142 gives 137. Without one, 0 * -5 + 142 gives 142. Those two
        // numbers are the only successors of this step.
        int next = hasBase * -5 + 142;
        state = next;
        // The result is left at default(bool), which is false. The step's real output is
        // currentType and state.
        bool result = default;
        return result;
    }

    /// <summary>
    /// Advances the enumerator over the parameter list and branches on whether an item was
    /// produced. List&lt;T&gt;.Enumerator is a struct, so it must arrive by ref. A by-value copy
    /// would advance only the copy, and the same item would come back on every call.
    /// </summary>
    private static void MoveNextParameter(ref int state, ref int exitState, ref int resumeState, System.Exception pendingError, ref string code, ref System.Exception error, ref object scratch, ref bool success, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputs, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputs, ref string header, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator parameterEnumerator, ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool current, ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool parameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler parameterHandler, ref string typeName, ref int index, ref string name, ref string description, ref string nickname, ref string accessName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessHandler, ref string signature, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler itemHandler, ref string access, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess paramAccess, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setHandler, ref string outputName, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignHandler, ref string body, ref int lineOffset, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string packageName, ref string packageVersion, ref System.ValueTuple<int, int> position, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingHandler, ref string preamble, ref string projectFile, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<string> usingEnumerator, ref string usingLine, ref string referenceLine, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception packageError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, CodeIDECSharpComponent component)
    {
        // When MoveNext succeeds, 1 * -2 + 313 gives 311. At the end of the list, including an
        // empty list on the first call, the result is 313.
        int next = (parameterEnumerator.MoveNext() ? 1 : 0) * -2 + 313;
        state = next;
    }

    /// <summary>
    /// Places one value into the argument array and then moves unconditionally to state 198.
    /// argumentIndex is read but not advanced here. Any change to the index has to happen in
    /// another step, or every call would write the same slot.
    /// </summary>
    private static void StoreArgument(ref int state, ref int exitState, ref int resumeState, System.Exception pendingError, ref object scratch, ref object[] inputValues, ref object[] arguments, ref int inputCount, ref int argumentIndex, ref object value, ref System.Type instanceType, ref object instance, ref System.Reflection.MethodInfo solveMethod, ref object[] solveArguments, ref System.Reflection.MethodInfo getMethod, ref object getResult, ref System.Type resultType, ref object result, ref System.Reflection.MethodInfo setMethod, ref object[] getArguments, ref object[] setArguments, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameters, ref int parameterIndex, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
    {
        // argumentIndex must lie in 0 to arguments.Length - 1. Otherwise this line throws
        // IndexOutOfRangeException, and it also throws if arguments is null.
        arguments[argumentIndex] = value;
        // The next state is fixed and does not depend on value, so a null value is stored just
        // like any other.
        state = 198;
    }

    /// <summary>
    /// The loop test for the index-based walk over parameters. parameterIndex is compared with the
    /// current Count on each call, so items added to or removed from the list between steps change
    /// the bound.
    /// </summary>
    private static void CheckParameterIndex(ref int state, ref int exitState, ref int resumeState, System.Exception pendingError, ref object scratch, ref object[] inputValues, ref object[] arguments, ref int inputCount, ref int argumentIndex, ref object value, ref System.Type instanceType, ref object instance, ref System.Reflection.MethodInfo solveMethod, ref object[] solveArguments, ref System.Reflection.MethodInfo getMethod, ref object getResult, ref System.Type resultType, ref object result, ref System.Reflection.MethodInfo setMethod, ref object[] getArguments, ref object[] setArguments, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameters, ref int parameterIndex, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
    {
        // While parameterIndex < parameters.Count, 1 * -8 + 216 gives 208. Once the index reaches
        // Count, the result is 216. With an empty list and index 0 it goes straight to 216. A null
        // parameters list throws here.
        int next = (parameterIndex < parameters.Count ? 1 : 0) * -8 + 216;
        state = next;
    }

    /// <summary>
    /// Disposes the enumerator over (string, string) tuples and exits with code 3. The returned
    /// list is always null.
    /// </summary>
    private static System.Collections.Generic.List<string> DisposePendingEnumerator(ref int state, ref int exitState, ref int resumeState, System.Exception pendingError, ref System.Collections.Generic.List<string> paths, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> referenceEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> reference, ref string packageId, ref string packageVersion, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageHandler, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pendingEnumerator, ref System.ValueTuple<string, string> pending, ref string assemblyPath, ref System.Exception error, string projectPath, CodeIDECSharpComponent component)
    {
        // There is no null check, so pendingEnumerator must hold an enumerator when this step
        // runs. Disposing releases it whether or not iteration finished.
        pendingEnumerator.Dispose();
        // Exit code 3 leaves resumeState untouched. Only the exits with code 5 in this class also
        // set resumeState.
        exitState = 3;
        // The method returns null. Any list of paths being built is carried in the paths ref
        // parameter, not in this result.
        System.Collections.Generic.List<string> returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Disposes the package enumerator and exits with code 3. It has the same precondition as the
    /// other dispose step: packageEnumerator must not be null, because it is dereferenced directly.
    /// </summary>
    private static void DisposePackageEnumerator(ref int state, ref int exitState, ref int resumeState, System.Exception pendingError, ref string code, ref System.Exception error, ref object scratch, ref bool success, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputs, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputs, ref string header, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator parameterEnumerator, ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool current, ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool parameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler parameterHandler, ref string typeName, ref int index, ref string name, ref string description, ref string nickname, ref string accessName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessHandler, ref string signature, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler itemHandler, ref string access, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess paramAccess, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setHandler, ref string outputName, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignHandler, ref string body, ref int lineOffset, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string packageName, ref string packageVersion, ref System.ValueTuple<int, int> position, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingHandler, ref string preamble, ref string projectFile, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<string> usingEnumerator, ref string usingLine, ref string referenceLine, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception packageError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, CodeIDECSharpComponent component)
    {
        // Disposing here ends the package iteration. Any later step must not use packageEnumerator
        // again without assigning a new one.
        packageEnumerator.Dispose();
        exitState = 3;
    }

    /// <summary>
    /// Routes on whether a package enumerator exists. This lets a later step dispose it only when
    /// one was created.
    /// </summary>
    private static void CheckPackageEnumerator(ref int state, ref int exitState, ref int resumeState, System.Exception pendingError, ref string result, ref object scratch, ref string folder, ref string configPath, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> packageEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> package, ref string packageId, ref string packageVersion, ref string packagePath, ref string assemblyPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageHandler, CodeIDECSharpComponent component)
    {
        int missing;
        // A plain null test. An enumerator that exists but is already exhausted still counts as
        // present.
        if (packageEnumerator != null)
        missing = 0;
        else
        {
            missing = 1;
        }
        // A non-null enumerator gives 0 * 1 + 85 = 85. A null one gives 1 * 1 + 85 = 86.
        int next = missing * 1 + 85;
        state = next;
    }

    /// <summary>
    /// Branches on whether packageVersion has a value. Only null counts as missing, so an empty or
    /// whitespace version string takes the same path as a real version.
    /// </summary>
    private static void CheckPackageVersion(ref int state, ref int exitState, ref int resumeState, System.Exception pendingError, ref string result, ref object scratch, ref string folder, ref string configPath, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> packageEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> package, ref string packageId, ref string packageVersion, ref string packagePath, ref string assemblyPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageHandler, CodeIDECSharpComponent component)
    {
        int missing;
        // The object cast keeps this a reference comparison with null. No string equality is
        // involved.
        if ((object)packageVersion != null)
        missing = 0;
        else
        {
            missing = 1;
        }
        // A present version gives 0 * 3 + 78 = 78. A null version gives 1 * 3 + 78 = 81.
        int next = missing * 3 + 78;
        state = next;
    }

    /// <summary>
    /// Ignores script, component and previewArgs and exits immediately with code 0. The false it
    /// returns is the only result.
    /// </summary>
    private static bool SkipPreview(ref int state, ref int exitState, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_PreviewArgs previewArgs)
    {
        bool result = false;
        exitState = 0;
        return result;
    }

    /// <summary>
    /// Leaves the step sequence with exit code 5 and records 118 in resumeState. The returned list
    /// is always null; paths keeps whatever has been collected.
    /// </summary>
    private static System.Collections.Generic.List<string> LeaveReferenceScan(ref int state, ref int exitState, ref int resumeState, System.Exception pendingError, ref System.Collections.Generic.List<string> paths, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> referenceEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> reference, ref string packageId, ref string packageVersion, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageHandler, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pendingEnumerator, ref System.ValueTuple<string, string> pending, ref string assemblyPath, ref System.Exception error, string projectPath, CodeIDECSharpComponent component)
    {
        // The resumeState assignment that follows belongs with this exit code. All four exits with
        // code 5 in this class set it, and the exits with 0 or 3 do not.
        exitState = 5;
        resumeState = 118;
        System.Collections.Generic.List<string> returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Only sets exit code 0. state and resumeState keep whatever values they already hold.
    /// </summary>
    private static void Finish(ref int state, ref int exitState, ref int resumeState)
    {
        exitState = 0;
    }

    /// <summary>
    /// Advances the struct enumerator over class declarations and branches on whether another
    /// declaration was produced. It takes classEnumerator by ref for the same reason as the
    /// parameter loop: a copy would lose its position.
    /// </summary>
    private static bool MoveNextClass(ref int state, ref int exitState, ref int resumeState, System.Exception pendingError, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode rootNode, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseSymbol, ref bool found, ref bool isMatch, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentType, ref bool inherits, ref System.Exception caughtError, ref string message, string source)
    {
        // When another class is produced, 1 * -13 + 148 gives 135. When the list is exhausted or
        // empty, the result is 148.
        int next = (classEnumerator.MoveNext() ? 1 : 0) * -13 + 148;
        state = next;
        // The bool result is always false. The step communicates only through
        // classEnumerator.Current and state.
        bool result = default;
        return result;
    }

    /// <summary>
    /// Exits with code 0 without reading or changing any other shared variable.
    /// </summary>
    private static void FinishStep(ref int state, ref int exitState, ref int resumeState, ref object scratch, CodeIDECSharpComponent component)
    {
        exitState = 0;
    }

    /// <summary>
    /// Clears the found flag and then exits with code 5, recording resumeState 21. found is reset
    /// here, before the exit, so its value after the exit is false no matter what an earlier pass
    /// left in it.
    /// </summary>
    private static bool ResetFound(ref int state, ref int exitState, ref int resumeState, System.Exception pendingError, ref string path, ref string name, ref string text, ref bool found, ref string line, ref object scratch, CodeIDECSharpComponent component, string source)
    {
        bool initial = false;
        // This sets the shared ref found. The separate bool returned below is unrelated to it and
        // is always false.
        found = initial;
        exitState = 5;
        // Exit code 5 is paired with resumeState 21 in the same way as the other exits with code
        // 5.
        resumeState = 21;
        bool returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Exits with code 3 and returns null. It does not dispose either enumerator held in the shared
    /// variables.
    /// </summary>
    private static System.Collections.Generic.List<string> ExitReferenceScan(ref int state, ref int exitState, ref int resumeState, System.Exception pendingError, ref System.Collections.Generic.List<string> paths, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> referenceEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> reference, ref string packageId, ref string packageVersion, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageHandler, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pendingEnumerator, ref System.ValueTuple<string, string> pending, ref string assemblyPath, ref System.Exception error, string projectPath, CodeIDECSharpComponent component)
    {
        // Exit code 3 without resumeState, as in the other exits with code 3.
        exitState = 3;
        System.Collections.Generic.List<string> returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Exits with code 3. It has no effect on the package enumerator or on the strings gathered so
    /// far.
    /// </summary>
    private static void ExitPackageScan(ref int state, ref int exitState, ref int resumeState, System.Exception pendingError, ref string result, ref object scratch, ref string folder, ref string configPath, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> packageEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> package, ref string packageId, ref string packageVersion, ref string packagePath, ref string assemblyPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageHandler, CodeIDECSharpComponent component)
    {
        exitState = 3;
    }

    /// <summary>
    /// Branches on whether the component's ComEventsMethodNext string holds any text. component
    /// must be non-null, since its member is read directly.
    /// </summary>
    private static bool CheckStoredCode(ref int state, ref int exitState, ref int resumeState, System.Exception pendingError, ref object scratch, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref bool success, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
    {
        // string.IsNullOrEmpty treats both null and "" as empty. Either one gives 1 * 2 + 403 =
        // 405, and any non-empty text gives 403. A string of spaces counts as non-empty and goes
        // to 403.
        int next = (string.IsNullOrEmpty(component.ComEventsMethodNext) ? 1 : 0) * 2 + 403;
        state = next;
        // The returned bool is always false. Only state carries the outcome.
        bool returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Returns null and exits with code 0. It does not look at diagnostics, errors or message, so
    /// an empty or non-empty diagnostic sequence gives the same result.
    /// </summary>
    private static string NoDiagnosticMessage(ref int state, ref int exitState, ref int resumeState, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.Diagnostic> errors, ref object scratch, ref string message, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageHandler, System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics)
    {
        exitState = 0;
        return null;
    }

    /// <summary>
    /// Picks the next state by whether the project file is already on disk.
    /// </summary>
    private static void CheckProjectFile(ref int state, ref int exitState, ref int resumeState, ref object scratch, ref string header, ref string usings, ref string fields, ref string body, ref string footer, ref string className, ref string namespaceName, ref string rootFolder, ref string projectName, ref string projectFolder, ref string sourcePath, ref string projectFile, ref string assemblyPath, ref string outputPath, ref string templatePath, ref string template, ref string content, ref string settingsPath, ref string settings, ref string referencesText, ref string packagesText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathHandler, ref string identifier, ref System.Guid projectGuid, ref string guidText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler contentHandler, ref string targetFramework, ref string sdkText, ref string projectText, string code, string name, CodeIDECSharpComponent component)
    {
        // File.Exists returns false, without throwing, for a null, empty or malformed path and
        // when the caller lacks permission. A file that exists gives 1 * 1 + 42 = 43. Every other
        // case gives 42.
        int next = (System.IO.File.Exists(projectFile) ? 1 : 0) * 1 + 42;
        state = next;
    }

    /// <summary>
    /// Null test on the package enumerator in the script-building sequence. It follows the same
    /// shape as the other enumerator checks.
    /// </summary>
    private static void CheckPackageList(ref int state, ref int exitState, ref int resumeState, System.Exception pendingError, ref string code, ref System.Exception error, ref object scratch, ref bool success, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputs, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputs, ref string header, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator parameterEnumerator, ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool current, ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool parameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler parameterHandler, ref string typeName, ref int index, ref string name, ref string description, ref string nickname, ref string accessName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessHandler, ref string signature, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler itemHandler, ref string access, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess paramAccess, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setHandler, ref string outputName, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignHandler, ref string body, ref int lineOffset, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string packageName, ref string packageVersion, ref System.ValueTuple<int, int> position, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingHandler, ref string preamble, ref string projectFile, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<string> usingEnumerator, ref string usingLine, ref string referenceLine, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception packageError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, CodeIDECSharpComponent component)
    {
        int missing;
        // Only null counts as missing. An enumerator that has already run to its end still routes
        // as present.
        if (packageEnumerator != null)
        missing = 0;
        else
        {
            missing = 1;
        }
        // Present gives 0 * 1 + 385 = 385. Null gives 1 * 1 + 385 = 386.
        int next = missing * 1 + 385;
        state = next;
    }

    /// <summary>
    /// Null test on the reference enumerator. Its two successor states let the sequence dispose the
    /// enumerator only when one exists.
    /// </summary>
    private static System.Collections.Generic.List<string> CheckReferenceEnumerator(ref int state, ref int exitState, ref int resumeState, System.Exception pendingError, ref System.Collections.Generic.List<string> paths, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> referenceEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> reference, ref string packageId, ref string packageVersion, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageHandler, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pendingEnumerator, ref System.ValueTuple<string, string> pending, ref string assemblyPath, ref System.Exception error, string projectPath, CodeIDECSharpComponent component)
    {
        int missing;
        if (referenceEnumerator != null)
        missing = 0;
        else
        {
            missing = 1;
        }
        // A non-null enumerator gives 116. A null one gives 1 * 1 + 116 = 117.
        int next = missing * 1 + 116;
        state = next;
        // The returned list is always null. paths is the shared variable that carries collected
        // results.
        System.Collections.Generic.List<string> returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Exits with code 5 and records resumeState 431. None of seen, name, entry or changed is
    /// modified, so the values from the scan carry across the exit unchanged.
    /// </summary>
    private static bool LeaveNameScan(ref int state, ref int exitState, ref int resumeState, System.Exception pendingError, ref string path, ref object scratch, ref System.Collections.Generic.HashSet<string> seen, ref GhostWriter.src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL context, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string name, ref string entry, ref bool changed, CodeIDECSharpComponent component)
    {
        exitState = 5;
        // resumeState is set together with exit code 5, as in every other exit with code 5 here.
        resumeState = 431;
        bool returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Calls RestoreDependencies on the component, then sets the component's
    /// AsyncLocalValueChangedArgssetMaxDegreeOfParallelism flag to true, then exits with code 0.
    /// </summary>
    private static void RestoreAndMarkDependencies(ref int state, ref int exitState, ref int resumeState, ref object scratch, ref string header, ref string usings, ref string fields, ref string body, ref string footer, ref string className, ref string namespaceName, ref string rootFolder, ref string projectName, ref string projectFolder, ref string sourcePath, ref string projectFile, ref string assemblyPath, ref string outputPath, ref string templatePath, ref string template, ref string content, ref string settingsPath, ref string settings, ref string referencesText, ref string packagesText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathHandler, ref string identifier, ref System.Guid projectGuid, ref string guidText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler contentHandler, ref string targetFramework, ref string sdkText, ref string projectText, string code, string name, CodeIDECSharpComponent component)
    {
        // This call comes first. If it throws, the flag below is never set and the exit code is
        // never written.
        component.RestoreDependencies();
        // The flag is only set after RestoreDependencies has returned normally.
        component.AsyncLocalValueChangedArgssetMaxDegreeOfParallelism = true;
        exitState = 0;
    }

    /// <summary>
    /// An unconditional jump to state 371. It does not test or advance parameterEnumerator; it only
    /// moves control.
    /// </summary>
    private static void JumpToParameterLoop(ref int state, ref int exitState, ref int resumeState, System.Exception pendingError, ref string code, ref System.Exception error, ref object scratch, ref bool success, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputs, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputs, ref string header, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator parameterEnumerator, ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool current, ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool parameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler parameterHandler, ref string typeName, ref int index, ref string name, ref string description, ref string nickname, ref string accessName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessHandler, ref string signature, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler itemHandler, ref string access, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess paramAccess, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setHandler, ref string outputName, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignHandler, ref string body, ref int lineOffset, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string packageName, ref string packageVersion, ref System.ValueTuple<int, int> position, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingHandler, ref string preamble, ref string projectFile, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<string> usingEnumerator, ref string usingLine, ref string referenceLine, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception packageError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, CodeIDECSharpComponent component)
    {
        state = 371;
    }

    /// <summary>
    /// Exits with code 5 and records resumeState 131. The returned list is always null, and the
    /// shared paths list is left as it is.
    /// </summary>
    private static System.Collections.Generic.List<string> LeaveProjectScan(ref int state, ref int exitState, ref int resumeState, System.Exception pendingError, ref System.Collections.Generic.List<string> paths, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> referenceEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> reference, ref string packageId, ref string packageVersion, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageHandler, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pendingEnumerator, ref System.ValueTuple<string, string> pending, ref string assemblyPath, ref System.Exception error, string projectPath, CodeIDECSharpComponent component)
    {
        exitState = 5;
        // The resume target is stored alongside exit code 5, matching the other exits with code 5.
        resumeState = 131;
        System.Collections.Generic.List<string> returnValue = default;
        return returnValue;
    }

    /// <summary>
    /// Runs the prepared Roslyn script to completion and stores its return value on the component.
    /// It then branches on whether that value is null. script must already be built, because it is
    /// dereferenced without a check.
    /// </summary>
    private static void RunScript(ref int state, ref int exitState, ref int resumeState, System.Exception pendingError, ref string code, ref System.Exception error, ref object scratch, ref bool success, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputs, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputs, ref string header, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator parameterEnumerator, ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool current, ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool parameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler parameterHandler, ref string typeName, ref int index, ref string name, ref string description, ref string nickname, ref string accessName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessHandler, ref string signature, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler itemHandler, ref string access, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess paramAccess, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setHandler, ref string outputName, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignHandler, ref string body, ref int lineOffset, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string packageName, ref string packageVersion, ref System.ValueTuple<int, int> position, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingHandler, ref string preamble, ref string projectFile, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<string> usingEnumerator, ref string usingLine, ref string referenceLine, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception packageError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, CodeIDECSharpComponent component)
    {
        // Takes the script from the shared ref into a local, so the call below works on the
        // instance held at entry.
        Microsoft.CodeAnalysis.Scripting.Script<object> currentScript = script;
        // Resets the shared token to its default value, which can never be cancelled. After this,
        // every later step that reads cancellationToken sees a token that will not fire.
        cancellationToken = default(System.Threading.CancellationToken);
        // RunAsync is given null globals and no exception filter. .Result blocks the current
        // thread until the script finishes, and a failure surfaces as an AggregateException
        // wrapping the script's exception.
        Microsoft.CodeAnalysis.Scripting.ScriptState<object> runState = currentScript.RunAsync((object)null, (System.Func<System.Exception, bool>)null, cancellationToken).Result;
        // Keeps the finished ScriptState in the shared variables, so later steps can read its
        // variables or its return value.
        scriptState = runState;
        // ScriptState.ReturnValue is the value of the script's final expression. A script whose
        // last line is a statement rather than a bare expression leaves it null.
        component.OtherPunctuationSymLanguageVendor = scriptState.ReturnValue;
        int missing;
        // This is a reference test on the stored value. A boxed 0 or false still counts as
        // present.
        if (component.OtherPunctuationSymLanguageVendor != null)
        missing = 0;
        else
        {
            missing = 1;
        }
        // A non-null result gives 0 * 2 + 392 = 392. A null result gives 1 * 2 + 392 = 394.
        int next = missing * 2 + 392;
        state = next;
    }
}}
