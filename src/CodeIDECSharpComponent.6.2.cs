/*
 * Holds step functions for CodeIDECSharpComponent. Each step does one small action of a larger
 * routine and then records where control goes next. The routine's locals are passed by ref, so a
 * value written in one step (trimmedLine, errorMessage, options, path, attribute, access and so
 * on) can be read by a later step. The component and the routine's own arguments are passed by
 * value. A step either writes a new state number, usually chosen by a test as (test ? 0 : 1) *
 * stride + base, or sets exitCode together with a branch number. Some steps set exitCode to 0 and
 * return the routine's value. The steps check script code for changes, compile it with Roslyn
 * scripting, resolve reference and project paths, compare project XML attributes, map parameter
 * types to Grasshopper access kinds, join cleaned code lines, check the script instance, and draw
 * preview wires.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using static GhostWriter.CodeIDEBaseComponent;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Tests whether trimmedLine ends with one character, which is computed at run time. If it
        /// does, state becomes 0 * 2 + 356 = 356; otherwise it becomes 1 * 2 + 356 = 358. The
        /// character array is also stored in scratch, so it remains reachable through the shared
        /// locals after the step returns.
        /// </summary>
        private static void CheckLineTerminator(ref int state, ref int exitCode, ref int branch, Exception exception, ref string previousCode,
            ref Exception error, ref object scratch, ref bool hasChanged, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string signature,
            ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo param, ref ParamInfo currentParam, ref DefaultInterpolatedStringHandler builder1,
            ref string typeName, ref int index, ref string text1, ref string text2, ref string text3, ref string text4,
            ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3,
            ref DefaultInterpolatedStringHandler builder4, ref string resolvedName, ref DefaultInterpolatedStringHandler builder5,
            ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text5, ref int count1,
            ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8,
            ref DefaultInterpolatedStringHandler builder9, ref string text6, ref int count2, ref DefaultInterpolatedStringHandler builder10,
            ref string text7, ref int count3, ref List<string> list1, ref List<string> list2, ref string[] lines, ref int lineIndex, ref string line,
            ref string trimmedLine, ref string text8, ref string text9, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11,
            ref string text10, ref string text11, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string text12,
            ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text13, ref Exception error2,
            ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage,
            ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception error3,
            CodeIDECSharpComponent component)
        {
            // trimmedLine must already be set by an earlier step, because EndsWith is called on
            // it.
            string current = trimmedLine;
            char[] terminator = new char[1];
            scratch = terminator;
            terminator[0] = unchecked((char)(185u ^ 130u));
            state = (current.EndsWith(new string(terminator)) ? 0 : 1) * 2 + 356;
        }

        /// <summary>
        /// Asks the component whether the script folder path exists. State becomes 421 when it does
        /// and 420 when it does not; unlike most tests in this class, a true result maps to the
        /// higher number. The bool this step returns is always the default false and carries no
        /// answer. The answer for the caller is the shared result local, which ReturnFolderResult
        /// returns through the same parameter list.
        /// </summary>
        private static bool CheckScriptFolderExists(ref int state, ref int exitCode, ref int branch, Exception exception, ref string path,
            ref object scratch, ref HashSet<string> folders, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum kind,
            ref IEnumerator<string> pathEnumerator, ref string folder, ref string file, ref bool result, CodeIDECSharpComponent component)
        {
            unchecked
            {
                // ScriptFolderPathExist is called on every pass through this step, so its answer
                // is not cached between calls.
                state = component.ScriptFolderPathExist() ? 1 : 0;
                state += 420;
                return default;
            }
        }

        /// <summary>
        /// Fetches the script paths from the component and then branches on whether content already
        /// mentions the script folder. State becomes 464 when content contains folderPath and 465
        /// otherwise. The value from GetScriptFilePath is discarded, so only any side effects of
        /// that call matter here. folderPath and projectPath stay in the shared locals for later
        /// steps.
        /// </summary>
        private static void ResolveProjectPaths(ref int state, ref int exitCode, ref int branch, Exception exception, ref object scratch,
            ref string scriptPath, ref string content, ref string folderPath, ref string projectPath, ref XmlDocument document, ref XmlNode root, ref string expectedValue,
            ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode childNode, ref IDisposable disposable,
            ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement itemGroup, ref XmlElement referenceElement, ref string text, ref Exception error,
            CodeIDECSharpComponent component)
        {
            unchecked
            {
                component.GetScriptFilePath();
                folderPath = component.GetScriptFolderPath();
                projectPath = component.GetCsprojFilePath();
                // content must be non-null and folderPath must be non-null, or string.Contains
                // throws. Example: if content includes the folder text, state is 0 * 1 + 464 =
                // 464.
                state = content.Contains(folderPath) ? 0 : 1;
                state = state * 1 + 464;
            }
        }

        /// <summary>
        /// First step of the code cleanup routine. It moves to state 272 and returns null as a
        /// placeholder; code and every shared local are left as they are.
        /// </summary>
        private static string BeginCodeCleanup(ref int state, ref int exitCode, ref int branch, Exception exception,
            ref CodeIDECSharpComponent.getPositiveInfinitySymbolSynchronousAsyncResult cleaner, ref object scratch, ref string source,
            ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> result,
            ref List<string> buffer, ref string[] parts, ref int partIndex, ref string part, ref string trimmed,
            ref List<string>.Enumerator resultEnumerator, ref string entry, ref List<string> output, ref List<string> pending,
            ref string current, ref string line, ref string previous, ref List<string> cleanedLines,
            string code)
        {
            state = 272;
            return default;
        }

        /// <summary>
        /// Looks up text2 through setLocalizationResourcesgetIsAsync on ImportAsXHaveDay and keeps
        /// the Name of the returned object in resolvedName. State becomes 329 when that name is
        /// non-null and 330 when it is null.
        /// </summary>
        private static void ResolveTypeName(ref int state, ref int exitCode, ref int branch, Exception exception, ref string previousCode,
            ref Exception error, ref object scratch, ref bool hasChanged, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string signature,
            ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo param, ref ParamInfo currentParam, ref DefaultInterpolatedStringHandler builder1,
            ref string typeName, ref int index, ref string text1, ref string text2, ref string text3, ref string text4,
            ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3,
            ref DefaultInterpolatedStringHandler builder4, ref string resolvedName, ref DefaultInterpolatedStringHandler builder5,
            ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text5, ref int count1,
            ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8,
            ref DefaultInterpolatedStringHandler builder9, ref string text6, ref int count2, ref DefaultInterpolatedStringHandler builder10,
            ref string text7, ref int count3, ref List<string> list1, ref List<string> list2, ref string[] lines, ref int lineIndex, ref string line,
            ref string trimmedLine, ref string text8, ref string text9, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11,
            ref string text10, ref string text11, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string text12,
            ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text13, ref Exception error2,
            ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage,
            ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception error3,
            CodeIDECSharpComponent component)
        {
            // The assignment inside the test means resolvedName is written even when it turns out
            // to be null, so later steps see the null.
            state = (((resolvedName = GhostWriter.getModulesReleaseSharedStringMaker.ImportAsXHaveDay.setLocalizationResourcesgetIsAsync(text2).Name) is not null) ? 0 : 1) * 1 + 329;
        }

        /// <summary>
        /// Chooses a branch by whether component.EventBuilderDoNotExpandEnvironmentNames is set:
        /// null gives 0 * 3 + 185 = 185, and any object gives 188. dataAccess and the other shared
        /// locals are not read here.
        /// </summary>
        private static void CheckScriptInstance(ref int state, ref int exitCode, ref int branch, Exception exception, ref object scratch,
            ref object[] inputValues, ref object[] outputValues, ref int inputCount, ref int outputCount, ref object instance, ref Type instanceType, ref object value, ref MethodInfo setter,
            ref object[] setterArgs, ref MethodInfo getter, ref object result, ref Type valueType, ref object output, ref MethodInfo runMethod,
            ref object[] runArgs, ref object[] getArgs, ref List<ParamInfo> parameters, ref int index, ref int count, ref GH_ParamAccess access,
            ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component,
            IGH_DataAccess dataAccess)
        {
            state = ((component.EventBuilderDoNotExpandEnvironmentNames is null) ? 0 : 1) * 3 + 185;
        }

        /// <summary>
        /// Ends the project update with exitCode 0 and nothing else. The method is void, so unlike
        /// the other ending steps it returns no value.
        /// </summary>
        private static void ExitProjectUpdate(ref int state, ref int exitCode, ref int branch, Exception exception, ref object scratch, ref string text,
            ref string content, ref string projectPath, ref string folder, ref Exception error,
            CodeIDECSharpComponent component)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Compiles the script without running it. ScriptOptions are built from the reference list
        /// in component.GetFileSystemInfosDeploymentId. A C# script is created from
        /// component.setInitLocalsGetObjectParam, and its Compilation is filtered through
        /// SafeFileHandleCOMServerThreadingModel to get diagnostics. InvokeMemberToSingle then
        /// turns those diagnostics into a message. options, script, compilation, diagnostics and
        /// errorMessage all stay in the shared locals.
        /// </summary>
        private static void CompileScript(ref int state, ref int exitCode, ref int branch, Exception exception,
            ref string previousCode, ref Exception error, ref object scratch, ref bool hasChanged, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs,
            ref string signature, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo param, ref ParamInfo currentParam,
            ref DefaultInterpolatedStringHandler builder1, ref string typeName, ref int index, ref string text1,
            ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler builder2,
            ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string resolvedName,
            ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6,
            ref DefaultInterpolatedStringHandler builder7, ref string text5, ref int count1, ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text6,
            ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string text7, ref int count3, ref List<string> list1,
            ref List<string> list2, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string text8, ref string text9,
            ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string text10, ref string text11, ref XDocument project,
            ref IEnumerator<string> referenceEnumerator, ref string reference, ref string text12, ref IEnumerator<(string, string)> pairEnumerator,
            ref (string, string) pair, ref string text13, ref Exception error2, ref ScriptOptions options, ref Script<object> script,
            ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref CancellationToken cancellation,
            ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception error3, CodeIDECSharpComponent component)
        {
            // The cast selects the WithReferences overload that takes names or paths rather than
            // MetadataReference objects. A value of any other sequence type throws
            // InvalidCastException.
            options = ScriptOptions.Default.WithReferences((IEnumerable<string>)component.GetFileSystemInfosDeploymentId);
            script = CSharpScript.Create<object>(component.setInitLocalsGetObjectParam, options);
            // GetCompilation only builds the Roslyn compilation; no script code is executed at
            // this point.
            compilation = script.GetCompilation();
            diagnostics = component.SafeFileHandleCOMServerThreadingModel(compilation);
            errorMessage = component.InvokeMemberToSingle(diagnostics);
            // A null or empty message gives 1 * 1 + 390 = 391; any non-empty message gives 390.
            // The message stays in errorMessage for the step that reports it.
            state = (string.IsNullOrEmpty(errorMessage) ? 1 : 0) * 1 + 390;
        }

        /// <summary>
        /// Compares path with a string built from a zero-length char array. State becomes 108 when
        /// they differ and 4 + 108 = 112 when they are equal. The array is kept in scratch, and the
        /// returned list is a null placeholder.
        /// </summary>
        private static List<string> CheckReferencePath(ref int state, ref int exitCode, ref int branch, Exception exception,
            ref List<string> references, ref object scratch, ref CancellationToken cancellation, ref XDocument project,
            ref IEnumerator<KeyValuePair<string, string>> propertyEnumerator, ref KeyValuePair<string, string> property, ref string path,
            ref string name, ref DefaultInterpolatedStringHandler builder,
            ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) reference, ref string entry, ref Exception error,
            string code,
            CodeIDECSharpComponent component)
        {
            string text = path;
            char[] empty = new char[0];
            scratch = empty;
            state = ((text != new string(empty)) ? 0 : 1) * 4 + 108;
            return default;
        }

        /// <summary>
        /// Passes projectPath to component.ExactPropertyBindingCodebase. It then sets exitCode 3
        /// with branch 444 instead of writing a new state, so state keeps whatever value it had.
        /// </summary>
        private static void WriteProjectFile(ref int state, ref int exitCode, ref int branch, Exception exception, ref object scratch,
            ref string text, ref string content, ref string projectPath, ref string folder, ref Exception error,
            CodeIDECSharpComponent component)
        {
            component.ExactPropertyBindingCodebase(projectPath);
            unchecked
            {
                exitCode = 3;
                branch = 444;
            }
        }

        /// <summary>
        /// Stores the file location of the assembly that defines CodeIDEScriptBase in
        /// scriptBaseLocation.
        /// </summary>
        private static void CheckScriptBaseLocation(ref int state, ref int exitCode, ref int branch,
            Exception exception, ref string text, ref object scratch, ref string path, ref string folder, ref CancellationToken cancellation,
            ref IEnumerator<KeyValuePair<string, string>> propertyEnumerator, ref KeyValuePair<string, string> property, ref string name,
            ref string scriptBaseLocation, ref string value, ref string entry, ref DefaultInterpolatedStringHandler builder,
            CodeIDECSharpComponent component)
        {
            // A non-null location gives 0 * 3 + 78 = 78, and a null one gives 81. The value is
            // written before the test, so later steps always see it.
            state = ((scriptBaseLocation = typeof(CodeIDEScriptBase).Assembly.Location) is not null) ? 0 : 1;
            state = state * 3 + 78;
        }

        /// <summary>
        /// Tests whether the current XML attribute already holds the expected value. attribute must
        /// have been set by an earlier step, because reading Value on a null attribute throws.
        /// </summary>
        private static void CompareAttributeValue(ref int state, ref int exitCode, ref int branch, Exception exception, ref object scratch,
            ref string scriptPath, ref string content, ref string folderPath, ref string projectPath, ref XmlDocument document, ref XmlNode root,
            ref string expectedValue, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode childNode, ref IDisposable disposable,
            ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement itemGroup, ref XmlElement referenceElement, ref string text, ref Exception error,
            CodeIDECSharpComponent component)
        {
            unchecked
            {
                // String == compares ordinally and is case-sensitive. A match gives 0 * 2 + 472 =
                // 472; a mismatch, including one that differs only in case, gives 474.
                state = ((attribute.Value == expectedValue) ? 0 : 1) * 2 + 472;
            }
        }

        /// <summary>
        /// Handles a parameter whose declared type was found to be a generic named type. It takes
        /// the first type argument as the element type and marks the parameter for tree access,
        /// then moves to state 175. The returned list is a null placeholder; the real result builds
        /// up in the shared parameters local.
        /// </summary>
        private static List<ParamInfo> UseTreeAccess(ref int state, ref int exitCode, ref int branch,
            ref List<ParamInfo> parameters, ref string code, ref string[] lines, ref object scratch, ref CancellationToken cancellation,
            ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel,
            ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> typeMap, ref string text,
            ref XDocument project, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
            ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol typeSymbol,
            ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments,
            ref bool isList, ref string typeName, ref bool isTree, ref bool isOptional,
            CodeIDECSharpComponent component)
        {
            // namedType must have at least one type argument, because indexing an empty
            // ImmutableArray throws. Example: for a declared type of the form X<Point3d>,
            // typeSymbol becomes Point3d and access becomes tree.
            typeArguments = namedType.TypeArguments;
            typeSymbol = typeArguments[0];
            access = GH_ParamAccess.tree;
            state = 175;
            return default;
        }

        /// <summary>
        /// Puts the file location of the assembly that defines GH_Component into path for the
        /// following steps and sets state 106. The returned list is a null placeholder.
        /// </summary>
        private static List<string> AddGrasshopperReference(ref int state, ref int exitCode, ref int branch, Exception exception,
            ref List<string> references, ref object scratch, ref CancellationToken cancellation, ref XDocument project,
            ref IEnumerator<KeyValuePair<string, string>> propertyEnumerator, ref KeyValuePair<string, string> property, ref string path,
            ref string name, ref DefaultInterpolatedStringHandler builder,
            ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) reference, ref string entry, ref Exception error,
            string code, CodeIDECSharpComponent component)
        {
            state = 106;
            path = typeof(GH_Component).Assembly.Location;
            return default;
        }

        /// <summary>
        /// Records created = true and leaves the step with exitCode 4 and branch 21. name and the
        /// other locals are not touched, and the returned false is a placeholder.
        /// </summary>
        private static bool MarkFolderCreated(ref int state, ref int exitCode, ref int branch, Exception exception, ref string path,
            ref string folder, ref string file, ref bool created, ref string text, ref object scratch, CodeIDECSharpComponent component, string name)
        {
            unchecked
            {
                created = true;
                exitCode = 4;
                branch = 21;
                return default;
            }
        }

        /// <summary>
        /// Last step of the folder check. It sets exitCode 0 and returns result, the shared local
        /// that earlier steps filled in; the bool returned by CheckScriptFolderExists is not that
        /// value.
        /// </summary>
        private static bool ReturnFolderResult(ref int state, ref int exitCode, ref int branch, Exception exception, ref string path,
            ref object scratch, ref HashSet<string> folders, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum kind,
            ref IEnumerator<string> pathEnumerator, ref string folder, ref string file, ref bool result, CodeIDECSharpComponent component)
        {
            unchecked
            {
                exitCode = 0;
                return result;
            }
        }

        /// <summary>
        /// Hands errorMessage to component.InteractiveTBStr. It then sets exitCode 5 and branch
        /// 396; 396 is also the state that CheckCodeChanged selects when nothing has changed. No
        /// other shared local changes.
        /// </summary>
        private static void ReportCompileErrors(ref int state, ref int exitCode, ref int branch, Exception exception,
            ref string previousCode, ref Exception error, ref object scratch, ref bool hasChanged, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs,
            ref string signature, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo param, ref ParamInfo currentParam,
            ref DefaultInterpolatedStringHandler builder1, ref string typeName, ref int index, ref string text1,
            ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler builder2,
            ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string resolvedName,
            ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6,
            ref DefaultInterpolatedStringHandler builder7, ref string text5, ref int count1, ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text6,
            ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string text7, ref int count3, ref List<string> list1,
            ref List<string> list2, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string text8, ref string text9,
            ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string text10, ref string text11, ref XDocument project,
            ref IEnumerator<string> referenceEnumerator, ref string reference, ref string text12, ref IEnumerator<(string, string)> pairEnumerator,
            ref (string, string) pair, ref string text13, ref Exception error2, ref ScriptOptions options, ref Script<object> script,
            ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref CancellationToken cancellation,
            ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception error3, CodeIDECSharpComponent component)
        {
            unchecked
            {
                component.InteractiveTBStr(errorMessage);
                exitCode = 5;
                branch = 396;
            }
        }

        /// <summary>
        /// Looks up a public instance property named propertyName on type and takes its public
        /// getter. getter ends up null if no such property exists, or if the property has no public
        /// get accessor. A found getter gives 0 * 2 + 245 = 245, and a null getter gives 247. The
        /// returned bool is a placeholder.
        /// </summary>
        private static bool FindPropertyGetter(ref int state, ref int exitCode, ref int branch,
            ref MethodInfo getter, Type type, string propertyName)
        {
            // BindingFlags.Instance leaves out static properties. If two matching properties share
            // the name, for example when a derived class hides one with new, GetProperty throws
            // AmbiguousMatchException.
            getter = type.GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance)?.GetGetMethod();
            state = getter is not null ? 0 : 1;
            state = state * 2 + 245;
            return default;
        }

        /// <summary>
        /// Makes the same kind of ends-with test as CheckLineTerminator, but on line, with its own
        /// computed character and a stride of 1. A match gives 283 and no match gives 284. The char
        /// array is kept in scratch, and null is returned as a placeholder.
        /// </summary>
        private static string CheckStatementEnd(ref int state, ref int exitCode, ref int branch, Exception exception,
            ref CodeIDECSharpComponent.getPositiveInfinitySymbolSynchronousAsyncResult cleaner, ref object scratch, ref string source,
            ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> result,
            ref List<string> buffer, ref string[] parts, ref int partIndex, ref string part, ref string trimmed,
            ref List<string>.Enumerator resultEnumerator, ref string entry, ref List<string> output, ref List<string> pending,
            ref string current, ref string line, ref string previous, ref List<string> cleanedLines,
            string code)
        {
            string text = line;
            char[] terminator = new char[1];
            scratch = terminator;
            terminator[0] = unchecked((char)(208u ^ 235u));
            state = (text.EndsWith(new string(terminator)) ? 0 : 1) * 1 + 283;
            return null;
        }

        /// <summary>
        /// Ends the diagnostic formatting routine with exitCode 0 and returns message as earlier
        /// steps built it. diagnostics and errors are not read here.
        /// </summary>
        private static string ReturnDiagnosticText(ref int state, ref int exitCode, ref int branch,
            ref List<Diagnostic> errors, ref object scratch, ref string message, ref DefaultInterpolatedStringHandler builder,
            IEnumerable<Diagnostic> diagnostics)
        {
            unchecked
            {
                exitCode = 0;
                return message;
            }
        }

        /// <summary>
        /// Compares the current script code with previousCode, and compares two component strings
        /// with each other. A difference in either one leads on to state 302. Both comparisons are
        /// computed before the branch, and hasChanged is written to the shared local so later steps
        /// can tell a string change from a code change.
        /// </summary>
        private static void CheckCodeChanged(ref int state, ref int exitCode, ref int branch, Exception exception, ref string previousCode,
            ref Exception error, ref object scratch, ref bool hasChanged, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string signature,
            ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo param, ref ParamInfo currentParam, ref DefaultInterpolatedStringHandler builder1,
            ref string typeName, ref int index, ref string text1, ref string text2, ref string text3, ref string text4,
            ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3,
            ref DefaultInterpolatedStringHandler builder4, ref string resolvedName, ref DefaultInterpolatedStringHandler builder5,
            ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text5, ref int count1,
            ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8,
            ref DefaultInterpolatedStringHandler builder9, ref string text6, ref int count2, ref DefaultInterpolatedStringHandler builder10,
            ref string text7, ref int count3, ref List<string> list1, ref List<string> list2, ref string[] lines, ref int lineIndex, ref string line,
            ref string trimmedLine, ref string text8, ref string text9, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11,
            ref string text10, ref string text11, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string text12,
            ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text13, ref Exception error2,
            ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage,
            ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception error3,
            CodeIDECSharpComponent component)
        {
            // ScriptCode.Equals compares ordinally. ScriptCode must be non-null, while a null
            // previousCode simply counts as a change, so the first run after a reset takes the
            // changed path.
            bool codeChanged = !component.ScriptCode.Equals(previousCode);
            hasChanged = !string.Equals(component.IsCopyConstructedgetIntegerIds,
                component.ReparsePointIIDIDefinitionIdentity,
                StringComparison.Ordinal);
            unchecked
            {
                // Example: identical code but different strings gives (0) * 94 + 302 = 302. When
                // both code and strings match, the state is 1 * 94 + 302 = 396.
                state = (codeChanged | hasChanged ? 0 : 1) * 94 + 302;
            }
        }

        /// <summary>
        /// Last step of the cleanup routine. It joins cleanedLines into one text, sets exitCode 0
        /// and returns the text.
        /// </summary>
        private static string JoinLines(ref int state, ref int exitCode, ref int branch,
            Exception exception, ref CodeIDECSharpComponent.getPositiveInfinitySymbolSynchronousAsyncResult cleaner, ref object scratch,
            ref string source, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> result,
            ref List<string> buffer, ref string[] parts, ref int partIndex, ref string part, ref string trimmed,
            ref List<string>.Enumerator resultEnumerator, ref string entry, ref List<string> output, ref List<string> pending,
            ref string current, ref string line, ref string previous, ref List<string> cleanedLines, string code)
        {
            // Environment.NewLine differs by platform, so the same lines can give different text
            // on Windows and on other systems. cleanedLines must be non-null, or string.Join
            // throws.
            string joined = string.Join(Environment.NewLine, cleanedLines);
            exitCode = 0;
            return joined;
        }

        /// <summary>
        /// Leaves the folder check with exitCode 4 and branch 431 and does not touch result. The
        /// returned false is a placeholder.
        /// </summary>
        private static bool ExitFolderCheck(ref int state, ref int exitCode, ref int branch, Exception exception, ref string path,
            ref object scratch, ref HashSet<string> folders, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum kind,
            ref IEnumerator<string> pathEnumerator, ref string folder, ref string file, ref bool result, CodeIDECSharpComponent component)
        {
            unchecked
            {
                exitCode = 4;
                branch = 431;
                return default;
            }
        }

        /// <summary>
        /// Reads the access kind of the parameter at index into the shared access local, so later
        /// steps can branch on it again without re-reading the list.
        /// </summary>
        private static void CheckItemAccess(ref int state, ref int exitCode, ref int branch, Exception exception,
            ref object scratch, ref object[] inputValues, ref object[] outputValues, ref int inputCount, ref int outputCount, ref object instance, ref Type instanceType, ref object value,
            ref MethodInfo setter, ref object[] setterArgs, ref MethodInfo getter, ref object result, ref Type valueType, ref object output,
            ref MethodInfo runMethod, ref object[] runArgs, ref object[] getArgs, ref List<ParamInfo> parameters, ref int index, ref int count,
            ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error,
            CodeIDECSharpComponent component,
            IGH_DataAccess dataAccess)
        {
            // index must be within parameters, or the indexer throws. GH_ParamAccess.item gives
            // 209, and list or tree gives 210.
            state = ((access = parameters[index].Access) == GH_ParamAccess.item) ? 0 : 1;
            state = state * 1 + 209;
        }

        /// <summary>
        /// Chooses the preview branch from component.GenericPrincipalPadRight: true gives 1 * 1 +
        /// 229 = 230, and false gives 229. script and args are left untouched for the drawing step.
        /// </summary>
        private static bool CheckPreviewEnabled(ref int state, ref int exitCode, ref int branch,
            ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            unchecked
            {
                state = (component.GenericPrincipalPadRight ? 1 : 0) * 1 + 229;
                return default;
            }
        }

        /// <summary>
        /// Lets the script instance draw its viewport wires with the given preview arguments, then
        /// ends with exitCode 0 and returns true. script must be non-null by the time this step
        /// runs.
        /// </summary>
        private static bool DrawScriptWires(ref int state, ref int exitCode, ref int branch,
            ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            script.DrawViewportWires(args);
            exitCode = 0;
            return true;
        }
    }
}
