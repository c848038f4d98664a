/*
 * Holds the small static steps of several routines in the C# script component: finding the script
 * class and walking its base types, reading saved data, scanning a method's parameters, building
 * script source, resolving package paths, editing XML, and passing viewport preview calls to a
 * script object. Each step receives the routine's shared locals by ref, together with three
 * integers: state (the next step to run), exitState and resumeState. Because the locals are passed
 * by ref, a value one step writes is visible to the next. A step chooses its successor by writing
 * a number to state, often as (condition ? 1 : 0) * delta + base, so one comparison picks between
 * two targets. A step that sets exitState to 0 returns its value as the routine's final result.
 */
using System;
using System.Text.Json;
using Grasshopper.Kernel;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Collections.Concurrent;
using System.Reflection;
using Rhino.Geometry;
using System.Windows;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel.Parameters;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Starts the class search by jumping straight to step 147; none of the ref locals or the
        /// code argument are touched here, so they keep whatever values the caller set up.
        /// </summary>
        private static bool EnterClassSearch(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref bool foundClass, ref bool derivesFromBase, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol declaredSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool isScriptBase, ref System.Exception error, ref string errorText, string code)
        {
            // The class search itself begins at state 147; later steps such as StepToBaseType go
            // on to steps 137 and 142.
            state=147;
            // The bool result is ignored here, since exitState is left as is and this step does
            // not end the routine.
            return default;
        }
        /// <summary>
        /// Final step of the read routine: it returns the base Read result as the routine's result,
        /// and the script and compilation locals it receives by ref stay unchanged.
        /// </summary>
        private static bool ReadBase(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref object scratch, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref bool hasErrors, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo previewMethod, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // The helper makes this call the base component's Read, not an override on this class,
            // so the serialized base data is read through the base implementation.
            var  result = component.ReadThroughBase(reader);
            // Setting exitState to 0 ends the routine, so the bool from the base Read becomes the
            // value the caller sees.
            exitState=0;
            return result;
        }
        /// <summary>
        /// A static method cannot use the base keyword, so this instance helper lets static steps
        /// such as ReadBase reach the base class's Read on a given component instance.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
        {
            // Calling base.Read here skips any Read override on this sealed class, which keeps the
            // step from calling back into this class's own Read.
            return base.Read(reader);
        }
        /// <summary>
        /// One step of walking up the inheritance chain of the symbol being examined; each call
        /// moves baseType one level higher.
        /// </summary>
        private static bool StepToBaseType(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref bool foundClass, ref bool derivesFromBase, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol declaredSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool isScriptBase, ref System.Exception error, ref string errorText, string code)
        {
            // INamedTypeSymbol.BaseType is null for System.Object and for interfaces, so the walk
            // always stops after a finite number of steps.
            var next = baseType.BaseType;
            // A non-null base gives 1 * -5 + 142 = 137, the step that presumably checks this new
            // base type; a null base gives 0 * -5 + 142 = 142, which leaves the loop. For example,
            // if baseType is a script base class whose own base is object, one call moves to
            // object and goes to 137, and the next call gets null and goes to 142.
            baseType = next;state = (baseType != null ? 1 : 0) * -5 + 142;
            return false;
        }
        /// <summary>
        /// Begins the scan of a method's parameters. It clears the component's recorded signature,
        /// captures the method's parameter list and an enumerator over it, and hands control to
        /// step 179, which presumably advances the enumerator. The method local must already hold a
        /// declaration, or ParameterList is read from null.
        /// </summary>
        private static System.Collections.Generic.List<ParameterParser.ParameterInfo> BeginParameterScan(ref int state, ref int exitState, ref int resumeState, ref System.Collections.Generic.List<ParameterParser.ParameterInfo> parameters, ref string code, ref string[] lines, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax method, ref System.Collections.Generic.Dictionary<string, string> descriptions, ref string docXml, ref System.Xml.Linq.XDocument docDocument, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string parameterName, ref Microsoft.CodeAnalysis.ITypeSymbol parameterType, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isTree, ref bool isOptional, CodeIDECSharpComponent component)
        {
            // The component argument is copied into a local only so that the signature reset below
            // has an explicit target instance.
            CodeIDECSharpComponent target = component;
            char[] chars = new char[0];
            object boxed = chars;
            scratch = boxed;
            // The signature starts as an empty string built from a zero-length char array, so text
            // appended by later steps begins from nothing rather than from the previous scan. The
            // boxed array is kept in scratch but is not read again in this step.
            target.ParameterSignature = new string(chars);
            // ParameterList.Parameters is a Roslyn SeparatedSyntaxList, a struct, so the copy in
            // parameterList holds the same nodes and later steps enumerate exactly these
            // parameters.
            Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> declared = method.ParameterList.Parameters;
            parameterList = declared;
            // The enumerator is a struct and is stored in the by-ref local parameterEnumerator, so
            // MoveNext calls made by later steps move this same stored enumerator rather than a
            // copy.
            Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator enumerator = parameterList.GetEnumerator();
            parameterEnumerator = enumerator;
            // Step 179 continues the scan. The return value is the default, a null list, and is
            // not used while exitState is left unchanged.
            state=179;
            return default;
        }
        /// <summary>
        /// Loop guard for the pass over output parameters while the script source is built;
        /// outputIndex is the cursor that later steps move forward.
        /// </summary>
        private static void CheckOutputIndex(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref string errorText, ref System.Exception error, ref object scratch, ref bool success, ref System.Collections.Generic.List<ParameterParser.ParameterInfo> inputs, ref System.Collections.Generic.List<ParameterParser.ParameterInfo> outputs, ref string source, ref System.Collections.Generic.List<ParameterParser.ParameterInfo>.Enumerator parameterEnumerator, ref ParameterParser.ParameterInfo input, ref ParameterParser.ParameterInfo output, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref string line, ref int inputIndex, ref string typeName, ref string parameterName, ref string accessName, ref string declaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref string outputLine, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler castBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setDataBuilder, ref string outputName, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess outputAccess, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getDataBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listBuilder, ref string listLine, ref int treeIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeBuilder, ref string treeLine, ref int lineIndex, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> bodyLines, ref string[] sourceLines, ref int sourceIndex, ref string sourceLine, ref string trimmed, ref string namespaceName, ref string wrappedCode, ref System.ValueTuple<int, int> lineOffset, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler headerBuilder, ref string header, ref string docPath, ref System.Xml.Linq.XDocument docDocument, ref System.Collections.Generic.IEnumerator<string> usingEnumerator, ref string usingLine, ref string entry, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception packageError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // While outputIndex < outputs.Count the next step is 1 * -7 + 342 = 335, the body for
            // that output; once the index reaches the count it is 342, past the loop. With 2
            // outputs, indexes 0 and 1 go to 335 and index 2 goes to 342. With no outputs the body
            // never runs.
            state=(outputIndex < outputs.Count ? 1 : 0) * -7 + 342;
        }
        /// <summary>
        /// Looks up a public instance method with the given name that takes exactly one
        /// IGH_PreviewArgs parameter, and stores it in method for a later preview call.
        /// </summary>
        private static bool FindPreviewMethod(ref int state, ref int exitState, ref int resumeState, ref System.Reflection.MethodInfo method, System.Type type, string methodName)
        {
            // Because the parameter types are given exactly, an overload with other parameters, a
            // static method or a non-public method is not matched, and method becomes null.
            // GetMethod can also throw AmbiguousMatchException when several overloads match.
            method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(IGH_PreviewArgs) }, null);
            // A found method leads to 0 * 2 + 239 = 239; a null result leads to 1 * 2 + 239 = 241,
            // the branch for a script type without such a method.
            state=(method != null ? 0 : 1) * 2 + 239;
            return default;
        }
        /// <summary>
        /// Checks that a package enumerator exists before any package is resolved during path
        /// collection.
        /// </summary>
        private static List<string> CheckPackageEnumerator(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<string> paths, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception error, string projectPath, CodeIDECSharpComponent component)
        {
            // A non-null enumerator goes to 127; a null one goes to 128, which lets the routine
            // skip package resolution when there is nothing to enumerate.
            state=(packageEnumerator != null ? 0 : 1) * 1 + 127;
            return default;
        }
        /// <summary>
        /// Advances the package enumerator by one element; the element itself is read later in
        /// ResolvePackagePath.
        /// </summary>
        private static List<string> MoveNextPackage(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<string> paths, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception error, string projectPath, CodeIDECSharpComponent component)
        {
            // When MoveNext returns true the next step is 1 * -5 + 125 = 120, which handles the
            // current package; when the sequence is done it is 0 * -5 + 125 = 125. MoveNext must
            // run before Current is read, so this step comes before ResolvePackagePath.
            state=((packageEnumerator.MoveNext()) ? 1 : 0) * -5 + 125;
            return default;
        }
        /// <summary>
        /// Loop step over XML nodes in the routine that edits a document's attributes and elements.
        /// </summary>
        private static void MoveNextXmlNode(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref object scratch, ref string path, ref string content, ref string name, ref string value, ref System.Xml.XmlDocument xml, ref System.Xml.XmlNode root, ref string text, ref bool changed, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode child, ref System.IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement newElement, ref System.Xml.XmlElement itemElement, ref string result, ref System.Exception error, CodeIDECSharpComponent component)
        {
            // nodeEnumerator is non-generic, so the current node is read as object in another
            // step. A true MoveNext goes to 1 * -6 + 475 = 469, the per-node body; false goes to
            // 475, after the loop.
            state=((nodeEnumerator.MoveNext()) ? 1 : 0) * -6 + 475;
        }
        /// <summary>
        /// Passes the viewport wire drawing call on to the script object and ends the routine with
        /// true. The script local must already hold an instance; a null script throws when the call
        /// is made.
        /// </summary>
        private static bool DrawScriptWires(ref int state, ref int exitState, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            // The preview arguments are passed through unchanged, so the script draws into the
            // same viewport pipeline the component was given.
            script.DrawViewportWires(args);
            // exitState 0 ends the routine here, so no further steps run after the drawing call.
            exitState=0;
            return true;
        }
        /// <summary>
        /// Duplicate check before a pair's value is added to the collected path list.
        /// </summary>
        private static List<string> CheckKnownPath(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<string> paths, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception error, string projectPath, CodeIDECSharpComponent component)
        {
            // List<string>.Contains uses ordinal, case-sensitive equality, so two paths that
            // differ only in letter case both get added. A value already present goes to 1 * 20 +
            // 93 = 113, the same step AddKnownPath goes to after adding; a new value goes to 93.
            state=((paths.Contains(pair.Value)) ? 1 : 0) * 20 + 93;
            return default;
        }
        /// <summary>
        /// Checks for script code before the script source is built from it.
        /// </summary>
        private static void CheckScriptCode(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref string errorText, ref System.Exception error, ref object scratch, ref bool success, ref System.Collections.Generic.List<ParameterParser.ParameterInfo> inputs, ref System.Collections.Generic.List<ParameterParser.ParameterInfo> outputs, ref string source, ref System.Collections.Generic.List<ParameterParser.ParameterInfo>.Enumerator parameterEnumerator, ref ParameterParser.ParameterInfo input, ref ParameterParser.ParameterInfo output, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref string line, ref int inputIndex, ref string typeName, ref string parameterName, ref string accessName, ref string declaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref string outputLine, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler castBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setDataBuilder, ref string outputName, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess outputAccess, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getDataBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listBuilder, ref string listLine, ref int treeIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeBuilder, ref string treeLine, ref int lineIndex, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> bodyLines, ref string[] sourceLines, ref int sourceIndex, ref string sourceLine, ref string trimmed, ref string namespaceName, ref string wrappedCode, ref System.ValueTuple<int, int> lineOffset, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler headerBuilder, ref string header, ref string docPath, ref System.Xml.Linq.XDocument docDocument, ref System.Collections.Generic.IEnumerator<string> usingEnumerator, ref string usingLine, ref string entry, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception packageError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // A non-null ScriptCode leads to 300; null leads to 301. An empty string counts as
            // code here, since only null is tested.
            state=(component.ScriptCode != null ? 0 : 1) * 1 + 300;
        }
        /// <summary>
        /// Tests whether the trimmed line ends with one particular character, a check used while
        /// lines are split into using directives and other code. trimmed must not be null, or
        /// EndsWith throws.
        /// </summary>
        private static string? CheckLineEnding(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref CodeIDECSharpComponent.ScanContext context, ref object scratch, ref string line, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string>.Enumerator lineEnumerator, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> others, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref System.Collections.Generic.List<string>.Enumerator usingEnumerator, ref string usingLine, ref System.Collections.Generic.List<string> result, ref System.Collections.Generic.List<string> remaining, ref string directive, ref string name, ref string joined, ref System.Collections.Generic.List<string> output, string code)
        {
            // The line is copied into a local before the check; the trimmed ref itself is not
            // changed.
            var text = trimmed;
                    // The array length is 2 - 1, so the test string is exactly one character long.
                    char[] chars = new char[2-1];
                    object boxed = chars;
            scratch = boxed;
            // The character comes from an XOR of two constants, and the one-element array is kept
            // in scratch.
            chars[0] = (char)(228U ^ 223U);
                    // string.EndsWith(string) compares with the current culture. A match leads to
                    // 0 * 1 + 265 = 265; no match leads to 266.
                    state = (text.EndsWith(new string(chars)) ? 0 : 1) * 1 + 265;
                    // The null return is a placeholder only; this step never ends the routine
                    // because it leaves exitState alone.
                    return null;
        }
        /// <summary>
        /// Records where control goes when a protected region of the script build routine is left:
        /// exitState 6 marks the kind of exit and resumeState 309 the step to continue at.
        /// </summary>
        private static void SetFinallyTarget(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref string errorText, ref System.Exception error, ref object scratch, ref bool success, ref System.Collections.Generic.List<ParameterParser.ParameterInfo> inputs, ref System.Collections.Generic.List<ParameterParser.ParameterInfo> outputs, ref string source, ref System.Collections.Generic.List<ParameterParser.ParameterInfo>.Enumerator parameterEnumerator, ref ParameterParser.ParameterInfo input, ref ParameterParser.ParameterInfo output, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref string line, ref int inputIndex, ref string typeName, ref string parameterName, ref string accessName, ref string declaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref string outputLine, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler castBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setDataBuilder, ref string outputName, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess outputAccess, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getDataBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listBuilder, ref string listLine, ref int treeIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeBuilder, ref string treeLine, ref int lineIndex, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> bodyLines, ref string[] sourceLines, ref int sourceIndex, ref string sourceLine, ref string trimmed, ref string namespaceName, ref string wrappedCode, ref System.ValueTuple<int, int> lineOffset, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler headerBuilder, ref string header, ref string docPath, ref System.Xml.Linq.XDocument docDocument, ref System.Collections.Generic.IEnumerator<string> usingEnumerator, ref string usingLine, ref string entry, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception packageError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // state is not changed here, so the step that runs next is whatever state already
            // held; the numbers set here are read only when the region is left.
            exitState=6;resumeState=309;
        }
        /// <summary>
        /// Takes the current package from the enumerator and asks the package resolver for its
        /// location on disk, storing the answer in packagePath.
        /// </summary>
        private static List<string> ResolvePackagePath(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<string> paths, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception error, string projectPath, CodeIDECSharpComponent component)
        {
            // Current is valid only after MoveNextPackage has returned true, which is why that
            // step runs first.
            System.ValueTuple<string, string> current = packageEnumerator.Current;
            package = current;string resolved = PackageLocator.Resolver.FindPackagePath(package.Item1, package.Item2);
            // A resolved path goes to 0 * 2 + 121 = 121, where it is presumably used; a null
            // result goes to 123, so a package that cannot be found does not stop the remaining
            // packages from being tried.
            packagePath = resolved;state=(packagePath != null ? 0 : 1) * 2 + 121;
            return default;
        }
        /// <summary>
        /// Chooses how the generated code reads the input at inputIndex, based on its access mode.
        /// inputIndex must be a valid index into inputs, or the list indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static void CheckInputItemAccess(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref string errorText, ref System.Exception error, ref object scratch, ref bool success, ref System.Collections.Generic.List<ParameterParser.ParameterInfo> inputs, ref System.Collections.Generic.List<ParameterParser.ParameterInfo> outputs, ref string source, ref System.Collections.Generic.List<ParameterParser.ParameterInfo>.Enumerator parameterEnumerator, ref ParameterParser.ParameterInfo input, ref ParameterParser.ParameterInfo output, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref string line, ref int inputIndex, ref string typeName, ref string parameterName, ref string accessName, ref string declaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref string outputLine, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler castBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setDataBuilder, ref string outputName, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess outputAccess, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getDataBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listBuilder, ref string listLine, ref int treeIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeBuilder, ref string treeLine, ref int lineIndex, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> bodyLines, ref string[] sourceLines, ref int sourceIndex, ref string sourceLine, ref string trimmed, ref string namespaceName, ref string wrappedCode, ref System.ValueTuple<int, int> lineOffset, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler headerBuilder, ref string header, ref string docPath, ref System.Xml.Linq.XDocument docDocument, ref System.Collections.Generic.IEnumerator<string> usingEnumerator, ref string usingLine, ref string entry, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception packageError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // Item access goes to 322, the single-value form; list and tree access both go to 323,
            // so any split between those two happens in a later step.
            state=(inputs[inputIndex].Access == Grasshopper.Kernel.GH_ParamAccess.item ? 0 : 1) * 1 + 322;
        }
        /// <summary>
        /// Copies the script's clipping box into box and ends the routine with true. A null script
        /// throws.
        /// </summary>
        private static bool GetScriptClippingBox(ref int state, ref int exitState, ref int resumeState, ref CodeIDEScriptBase script, ref BoundingBox box, CodeIDECSharpComponent component)
        {
            // BoundingBox is a struct, so box receives a copy; changing box later does not change
            // the script's value.
            box = script.ClippingBox;
            // exitState 0 ends the routine; the box is handed back through the ref parameter, not
            // through the return value.
            exitState=0;
            return true;
        }
        /// <summary>
        /// Records one entry in the component's collected list and goes on to step 371.
        /// </summary>
        private static void AddCollectedEntry(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref string errorText, ref System.Exception error, ref object scratch, ref bool success, ref System.Collections.Generic.List<ParameterParser.ParameterInfo> inputs, ref System.Collections.Generic.List<ParameterParser.ParameterInfo> outputs, ref string source, ref System.Collections.Generic.List<ParameterParser.ParameterInfo>.Enumerator parameterEnumerator, ref ParameterParser.ParameterInfo input, ref ParameterParser.ParameterInfo output, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref string line, ref int inputIndex, ref string typeName, ref string parameterName, ref string accessName, ref string declaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref string outputLine, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler castBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setDataBuilder, ref string outputName, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess outputAccess, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getDataBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listBuilder, ref string listLine, ref int treeIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeBuilder, ref string treeLine, ref int lineIndex, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> bodyLines, ref string[] sourceLines, ref int sourceIndex, ref string sourceLine, ref string trimmed, ref string namespaceName, ref string wrappedCode, ref System.ValueTuple<int, int> lineOffset, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler headerBuilder, ref string header, ref string docPath, ref System.Xml.Linq.XDocument docDocument, ref System.Collections.Generic.IEnumerator<string> usingEnumerator, ref string usingLine, ref string entry, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception packageError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // The entry is added without a duplicate or null check, so repeated calls with the
            // same value add it again. Because the list lives on the component, entries persist
            // after this routine finishes.
            component.CollectedEntries.Add(entry);state=371;
        }
        /// <summary>
        /// Reads the access mode of the parameter at parameterIndex, in the routine that moves
        /// values between the data access object and the script instance by reflection.
        /// </summary>
        private static void CheckParameterItemAccess(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref object scratch, ref object[] arguments, ref object[] values, ref int argumentIndex, ref int count, ref object instance, ref System.Type scriptType, ref object value, ref System.Reflection.MethodInfo method, ref object[] callArguments, ref System.Reflection.MethodInfo setMethod, ref object data, ref System.Type dataType, ref object result, ref System.Reflection.MethodInfo getMethod, ref object[] getArguments, ref object[] setArguments, ref System.Collections.Generic.List<ParameterParser.ParameterInfo> parameters, ref int parameterIndex, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The mode is stored in the access local so later steps can reuse it without indexing
            // the list again; parameterIndex must be in range.
            access = parameters[parameterIndex].Access;
            // Item access goes to 209; list and tree access go to 210.
            state=(access == Grasshopper.Kernel.GH_ParamAccess.item ? 0 : 1) * 1 + 209;
        }
        /// <summary>
        /// Gathers the file locations of the assemblies that a generated project must reference,
        /// then checks whether the core assembly location came back empty.
        /// </summary>
        private static void CollectAssemblyLocations(ref int state, ref int exitState, ref int resumeState, ref object scratch, ref string projectName, ref string projectDirectory, ref string projectPath, ref string sourcePath, ref string assemblyName, ref string targetFramework, ref string outputPath, ref string referenceList, ref string itemGroup, ref string packageList, ref string content, ref string settingsPath, ref string settings, ref string launchPath, ref string launchContent, ref string rhinoPath, ref string grasshopperPath, ref string serializationPath, ref string corePath, ref string extraPath, ref string hintPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler projectBuilder, ref string projectText, ref System.Guid projectGuid, ref string solutionPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler solutionBuilder, ref string solutionText, ref string existingText, ref string backupPath, string folder, string code, CodeIDECSharpComponent component)
        {
            // Each library is located through a type it defines: Curve for RhinoCommon,
            // GH_Component for Grasshopper and GH_ISerializable for GH_IO. Assembly.Location gives
            // the loaded file's full path.
            string rhinoLocation = typeof(Rhino.Geometry.Curve).Assembly.Location;
            rhinoPath = rhinoLocation;
            string grasshopperLocation = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location;
            grasshopperPath = grasshopperLocation;
            string serializationLocation = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            serializationPath = serializationLocation;
            // The assembly that defines CodeIDEScriptBase is the one that supplies the script base
            // class, so user code compiled against it can derive from that class.
            string coreLocation = typeof(CodeIDEScriptBase).Assembly.Location;
            corePath = coreLocation;
            // One more reference path comes from GetExtraReferencePath and is stored with the
            // others for later steps.
            string extraLocation = GetExtraReferencePath();
            extraPath = extraLocation;
            string current = corePath;
            // The zero-length array only serves to build an empty string for the comparison below;
            // it is also kept in scratch.
            char[] empty = new char[0];
            object boxed = empty;
            scratch = boxed;
            // Assembly.Location is an empty string for an assembly loaded from a byte array, so an
            // empty core path goes to 1 * 3 + 32 = 35 to handle that case, and a real path goes to
            // 32.
            state=(current == new string(empty) ? 1 : 0) * 3 + 32;
        }
        /// <summary>
        /// Adds a pair's value to the collected paths once CheckKnownPath has found it missing.
        /// </summary>
        private static List<string> AddKnownPath(ref int state, ref int exitState, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<string> paths, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception error, string projectPath, CodeIDECSharpComponent component)
        {
            // The add leads to 113, the same step CheckKnownPath goes to when the value is already
            // present, so both branches join there. The list keeps insertion order.
            paths.Add(pair.Value);state=113;
            return default;
        }
    }
}
