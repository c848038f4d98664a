/*
 * Holds single steps of a state machine for the C# script component. Each static method takes the
 * machine's whole working set by ref, does one small piece of work, and then either writes the
 * state to run next into nextState or sets exitState, sometimes together with resumeState. The
 * steps check reference paths and package references written as name@version, find the RhinoCommon
 * and GH_IO assembly files, filter Roslyn diagnostics, advance the define, definition and
 * parameter enumerators, copy lines to an output list, and look up the component's script object.
 * Branching steps turn a condition into 0 or 1 and map it linearly onto one of two state numbers.
 * Because enumerators, lists and flags live in the shared refs, a step's effect shows only through
 * those refs and the numbers it sets; returned values are default except where a step hands back a
 * result.
 */
using Eto.Forms;
using GhostWriter.ErrorHandling;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Parameters.Hints;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using GhostWriter.CodeEditor;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System.Collections.Concurrent;
using System.CodeDom.Compiler;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Rhino.Collections;
using Rhino.Geometry;
using Python.Runtime;

namespace GhostWriter
{
    /// <summary>
    /// This is a C# code editor.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Picks the next state by whether referencePath holds any text. Of its many ref parameters
        /// it reads only referencePath, and writes only lockTarget and nextState. The rest pass
        /// through unchanged so that every step in this group shares one signature.
        /// </summary>
        private static void CheckReferencePathStep(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref string source, ref object lockTarget, ref string packageName, ref string packageVersion, ref System.Threading.CancellationToken cancellation, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> packageEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> package, ref string packageKey, ref string referencePath
            , ref string manifestPath, ref string message, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component)
        {
            string path = referencePath;
            // One zero-length char array serves two purposes. It builds the string that the path
            // is compared with, and it is the object left in lockTarget, so after this step
            // lockTarget holds that array rather than any earlier value.
            char[] empty = new char[0];
            object buffer = empty;
            lockTarget = buffer;
            int branch;
            // The string != operator compares by value, and null is not equal to a zero-length
            // string. A null path therefore takes branch 0 just like a path with text; only a path
            // of length zero takes branch 1.
            if (path != new string(empty)) branch = 0; else
            {
                branch = 1;
            }
            // The branch maps linearly onto two states. A path with text, or a null path, gives
            // 0*2+79 = 79. A zero-length path gives 1*2+79 = 81.
            int target = branch * 2 + 79;
            nextState = target;
        }
        /// <summary>
        /// Picks the next state by whether filePath names an existing file. The code, targetPath
        /// and many generated-text refs are carried through untouched; only nextState is written.
        /// </summary>
        private static void CheckOverrideFileStep(ref int nextState, ref int exitState, ref int resumeState, ref object lockTarget, ref string source, ref string className, ref string namespaceName, ref string baseClass, ref string usings, ref string fields, ref string properties, ref string methods, ref string filePath, ref string directory, ref string fileName, ref string extension, ref string template
            , ref string header, ref string footer, ref string body, ref string inputs, ref string outputs, ref string overrides, ref string hints, ref string registration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler codeBuilder, ref string generatedCode, ref System.Guid componentGuid, ref string guidText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler fileBuilder
            , ref string fileContent, ref string backupPath, ref string message, string code, string targetPath, CodeIDECSharpComponent component)
        {
            // File.Exists returns false rather than throwing for a null, empty or malformed path,
            // and for a file the process can't access. All of those cases fall to 0*6+31 = 31, the
            // same as a missing file. Only a file that exists and is reachable gives 1*6+31 = 37.
            int target = (System.IO.File.Exists(filePath) ? 1 : 0) * 6 + 31;
            nextState = target;
        }
        /// <summary>
        /// Ends the parameter-definition walk. It sets exitState to 0 and returns the shared
        /// definitions list as the method's result. The Roslyn tree, model and parameter enumerator
        /// refs are not read here.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> ReturnMethodDefinitionsStep(ref int nextState, ref int exitState, ref int resumeState, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> definitions, ref string code
            , ref string[] lines, ref object lockTarget, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax method, ref System.Collections.Generic.Dictionary<string, string> hints, ref string hint, ref System.Xml.Linq.XDocument manifest, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameters, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator
            , ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string parameterName, ref Microsoft.CodeAnalysis.ITypeSymbol parameterType, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments
            , ref bool isOptional, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            // The list reference itself is returned, not a copy. Items added to the list
            // afterwards, through either the return value or the definitions ref, show up in both,
            // since they are the same object. A null definitions ref is returned as null.
            System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> result = definitions;
            exitState = 0;
            return result;
        }
        /// <summary>
        /// Starts the class-events sequence by jumping straight to state 124. It reads none of its
        /// refs, and it returns null for its list type, leaving the result ref as it was.
        /// </summary>
        private static System.Collections.Generic.List<string> StartClassEventsStep(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<string> result, ref object lockTarget, ref System.Threading.CancellationToken cancellation, ref System.Xml.Linq.XDocument manifest
            , ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> defineEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> define, ref string assemblyPath, ref string defineName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> referenceEnumerator
            , ref System.ValueTuple<string, string> reference, ref string referenceName, ref System.Exception error, string code, CodeIDECSharpComponent component)
        {
            nextState = 124;
            System.Collections.Generic.List<string> value = default;
            return value;
        }
        /// <summary>
        /// Sets succeeded to true and then branches on it. Only succeeded and nextState are
        /// written; the tree, model and class-enumerator refs pass through as they are.
        /// </summary>
        private static bool CheckProjectContextStep(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref object lockTarget, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType
            , ref bool succeeded, ref bool found, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol classBase
            , ref bool derives, ref System.Exception error, ref string message, string code)
        {
            bool initial = true;
            succeeded = initial;
            int branch;
            // succeeded was assigned true just before this test, so branch 0 is taken each time
            // this step runs. The step therefore always sets nextState to 0*1+146 = 146; the 147
            // target cannot be reached from here.
            if (succeeded) branch = 0; else
            {
                branch = 1;
            }
            int target = branch * 1 + 146;
            nextState = target;
            bool value = default;
            return value;
        }
        /// <summary>
        /// Sets exitState to 0 and returns null as the string result. It reads none of diagnostics,
        /// errors, message or messageBuilder, so whatever those refs held stays in place for the
        /// code that reads exitState.
        /// </summary>
        private static string ReturnNoErrorsStep(ref int nextState, ref int exitState, ref int resumeState, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.Diagnostic> errors, ref object lockTarget, ref string message, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics)
        {
            exitState = 0;
            return null;
        }
        /// <summary>
        /// Jumps to state 406 with no other effect and returns false. The reader argument and the
        /// script, compilation and scriptState refs pass through untouched.
        /// </summary>
        private static bool StartInvocationStep(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref object lockTarget, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string message, ref bool compiled, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            nextState = 406;
            bool value = default;
            return value;
        }
        /// <summary>
        /// Opens an enumerator over sourceLines, stores it in the shared lineEnumerator ref, and
        /// moves on to state 288. It returns null and changes no other ref.
        /// </summary>
        private static string EnumerateSourceLinesStep(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref CodeIDECSharpComponent.ElementRank rank, ref object lockTarget, ref string result, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string>.Enumerator lineEnumerator, ref System.Collections.Generic.List<string> members, ref System.Collections.Generic.List<string> body, ref string[] lines
            , ref int index, ref string line, ref string trimmed, ref System.Collections.Generic.List<string>.Enumerator memberEnumerator, ref string member, ref System.Collections.Generic.List<string> sourceLines, ref System.Collections.Generic.List<string> output, ref string current, ref string header, ref string footer, ref System.Collections.Generic.List<string> remaining, string code)
        {
            // List<T>.Enumerator is a struct, so it must be written back into the lineEnumerator
            // ref. Advancing only a local copy would leave the shared position where it was.
            // Adding to or removing from sourceLines while this enumerator is live makes its next
            // MoveNext throw InvalidOperationException. A null sourceLines throws
            // NullReferenceException here.
            System.Collections.Generic.List<string>.Enumerator enumerator = sourceLines.GetEnumerator();
            lineEnumerator = enumerator;
            nextState = 288;
            string value = default;
            return value;
        }
        /// <summary>
        /// Advances the shared define enumerator and picks the state for either the next define or
        /// the end of the sequence. The dozens of code-generation refs in the signature are carried
        /// through unchanged.
        /// </summary>
        private static void NextDefineStep(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref string code, ref System.Exception error, ref object lockTarget, ref bool succeeded
            , ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> definitions, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputDefinitions, ref string className, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator definitionEnumerator, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION definition, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION previous, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref string paramName, ref int paramIndex
            , ref string paramType, ref string paramNick, ref string paramDescription, ref string accessText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler nameBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessBuilder, ref string registration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler hintBuilder, ref string hintName, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler registerBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setDataBuilder, ref string overrideCode, ref int overrideIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler overrideBuilder, ref string overrideName, ref int outputIndex, ref System.Collections.Generic.List<string> codeLines, ref System.Collections.Generic.List<string> resultLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine
            , ref string usingLine, ref string namespaceName, ref System.ValueTuple<int, int> span, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingBuilder, ref string usingText, ref string manifestPath, ref System.Xml.Linq.XDocument manifest, ref System.Collections.Generic.IEnumerator<string> defineEnumerator, ref string define, ref string defineValue, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> referenceEnumerator, ref System.ValueTuple<string, string> reference, ref string referencePath, ref System.Exception loadError
            , ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception compileError
            , CodeIDECSharpComponent component)
        {
            // When MoveNext finds another define, the result is 1*-7+372 = 365, so that define is
            // handled next. When none remain, it is 0*-7+372 = 372. A null defineEnumerator throws
            // NullReferenceException. MoveNext on an IEnumerator<string> advances the object the
            // ref points at, so the new position is visible to every later step.
            int target = (defineEnumerator.MoveNext() ? 1 : 0) * -7 + 372;
            nextState = target;
        }
        /// <summary>
        /// Leaves with exitState 3 and returns false. No other ref is changed, including
        /// nameEnumerator, found and result.
        /// </summary>
        private static bool LeaveInitializerStep(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref string result, ref object lockTarget, ref System.Collections.Generic.HashSet<string> names, ref System.Runtime.CompilerServices.MagicVTUI.countInterrupt entry, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string name, ref string value, ref bool found, CodeIDECSharpComponent component)
        {
            exitState = 3;
            bool returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Sets exitState to 4 and also stores 275 in resumeState, so whatever reads these refs
        /// gets both a leave code and a state number to go on from. It returns null, and the line
        /// and member enumerators are left as they were.
        /// </summary>
        private static string LeaveBackingFieldStep(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref CodeIDECSharpComponent.ElementRank rank, ref object lockTarget, ref string result, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string>.Enumerator lineEnumerator, ref System.Collections.Generic.List<string> members, ref System.Collections.Generic.List<string> body, ref string[] lines, ref int index, ref string line, ref string trimmed, ref System.Collections.Generic.List<string>.Enumerator memberEnumerator, ref string member, ref System.Collections.Generic.List<string> sourceLines, ref System.Collections.Generic.List<string> output, ref string current, ref string header, ref string footer, ref System.Collections.Generic.List<string> remaining, string code)
        {
            exitState = 4;
            resumeState = 275;
            string value = default;
            return value;
        }
        /// <summary>
        /// Looks up the component's script object, stores it in the script ref, and branches on
        /// whether it is a CodeIDEScriptBase. It also resets bounds.
        /// </summary>
        private static bool ResolveScriptInstanceStep(ref int nextState, ref int exitState, ref int resumeState, ref CodeIDEScriptBase script, ref Rhino.Geometry.BoundingBox bounds, CodeIDECSharpComponent component)
        {
            // bounds is set to BoundingBox.Empty before the branch, so it holds a known value on
            // both paths rather than whatever an earlier run left in the ref. BoundingBox.Empty is
            // an invalid box, so code that checks IsValid will treat it as not yet set.
            bounds = Rhino.Geometry.BoundingBox.Empty;
            // The `as` cast gives null both when the member is null and when it holds an object of
            // some other type. Both of those cases take the same branch below.
            CodeIDEScriptBase instance = component.CMSASSEMBLYDEPLOYMENTFLAGINSTALLContainedInManifestFile as CodeIDEScriptBase;
            script = instance;
            int branch;
            if (script != null) branch = 0; else
            {
                branch = 1;
            }
            // A script instance found gives 0*1+224 = 224. A null from the cast gives 1*1+224 =
            // 225.
            int target = branch * 1 + 224;
            nextState = target;
            bool value = default;
            return value;
        }
        /// <summary>
        /// Splits a package reference written as name@version. It stores the name part and picks a
        /// state by whether anything follows the first @.
        /// </summary>
        private static void SplitPackageReferenceStep(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref object lockTarget, ref string packageReference, ref string source, ref string target, ref string packageName, ref string packageVersion, ref string[] parts, ref string versionText, ref string packagePath, ref string message, ref System.Exception error, CodeIDECSharpComponent component)
        {
            string[] split = packageReference.Split('@', System.StringSplitOptions.None);
            parts = split;
            string name = parts[0];
            packageName = name;
            int state = (parts.Length > 1 ? 1 : 0) * 1 + 448;
            nextState = state;
        }
        /// <summary>
        /// Appends the current line to output, increments index, and loops while index is still
        /// inside lines.
        /// </summary>
        private static string AppendLineStep(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref CodeIDECSharpComponent.ElementRank rank, ref object lockTarget, ref string result, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string>.Enumerator lineEnumerator, ref System.Collections.Generic.List<string> members, ref System.Collections.Generic.List<string> body, ref string[] lines
            , ref int index, ref string line, ref string trimmed, ref System.Collections.Generic.List<string>.Enumerator memberEnumerator, ref string member, ref System.Collections.Generic.List<string> sourceLines, ref System.Collections.Generic.List<string> output, ref string current, ref string header, ref string footer, ref System.Collections.Generic.List<string> remaining, string code)
        {
            // current is added as it stands; List<T>.Add accepts null for a reference type, so a
            // null line becomes a null entry. A null output throws NullReferenceException.
            output.Add(current);
            int next = index + 1;
            index = next;
            // The incremented index is compared with lines.Length, not with output.Count or
            // sourceLines. Example: with lines of length 3 and index 1, index becomes 2, 2 < 3
            // holds, and the target is 1*-6+287 = 281 to handle another line. From index 2 it
            // becomes 3 and the target is 287, ending the loop.
            int target = (index < lines.Length ? 1 : 0) * -6 + 287;
            nextState = target;
            string value = default;
            return value;
        }
        /// <summary>
        /// Disposes the names enumerator, then leaves with exitState 3 and a false return.
        /// </summary>
        private static bool DisposeNameEnumeratorStep(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref string result, ref object lockTarget, ref System.Collections.Generic.HashSet<string> names, ref System.Runtime.CompilerServices.MagicVTUI.countInterrupt entry, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string name, ref string value, ref bool found, CodeIDECSharpComponent component)
        {
            // Dispose runs before exitState is set, so the enumerator has already been released by
            // the time the exit code is handled. A null nameEnumerator throws
            // NullReferenceException here, and the exit code is then never written.
            nameEnumerator.Dispose();
            exitState = 3;
            bool returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Advances the shared definition enumerator and picks the state for either the next
        /// definition or the end of the list.
        /// </summary>
        private static void NextDefinitionStep(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref string code, ref System.Exception error, ref object lockTarget, ref bool succeeded, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> definitions, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputDefinitions, ref string className, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator definitionEnumerator, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION definition, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION previous, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref string paramName, ref int paramIndex
            , ref string paramType, ref string paramNick, ref string paramDescription, ref string accessText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler nameBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessBuilder, ref string registration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler hintBuilder, ref string hintName, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler registerBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setDataBuilder, ref string overrideCode, ref int overrideIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler overrideBuilder, ref string overrideName, ref int outputIndex, ref System.Collections.Generic.List<string> codeLines, ref System.Collections.Generic.List<string> resultLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine
            , ref string usingLine, ref string namespaceName, ref System.ValueTuple<int, int> span, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingBuilder, ref string usingText, ref string manifestPath, ref System.Xml.Linq.XDocument manifest, ref System.Collections.Generic.IEnumerator<string> defineEnumerator, ref string define, ref string defineValue, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> referenceEnumerator, ref System.ValueTuple<string, string> reference, ref string referencePath, ref System.Exception loadError
            , ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception compileError
            , CodeIDECSharpComponent component)
        {
            // Another definition gives 1*-2+307 = 305; the end of the list gives 307.
            // definitionEnumerator is a struct List<T>.Enumerator passed by ref, so MoveNext moves
            // the shared copy. If the definitions list is changed during the walk, MoveNext throws
            // InvalidOperationException.
            int target = (definitionEnumerator.MoveNext() ? 1 : 0) * -2 + 307;
            nextState = target;
        }
        /// <summary>
        /// Keeps the diagnostics that pass a cached predicate, stores them in errors, and branches
        /// on whether any remain.
        /// </summary>
        private static string FilterErrorsStep(ref int nextState, ref int exitState, ref int resumeState, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.Diagnostic> errors, ref object lockTarget, ref string message, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics)
        {
            // The predicate delegate is built once and stored in a static field through ??=, and
            // later calls reuse that instance instead of allocating a new one. ToList runs the
            // filter at once, so errors is a fixed snapshot that later changes to diagnostics
            // don't affect. A null diagnostics makes Enumerable.Where throw ArgumentNullException.
            System.Collections.Generic.List<Microsoft.CodeAnalysis.Diagnostic> filtered = System.Linq.Enumerable.ToList<Microsoft.CodeAnalysis.Diagnostic>(System.Linq.Enumerable.Where<Microsoft.CodeAnalysis.Diagnostic>(diagnostics, CodeIDECSharpComponent.removeResourceResolveJitHelpers.getErasLogSwitch ?? (CodeIDECSharpComponent.removeResourceResolveJitHelpers.getErasLogSwitch = new System.Func<Microsoft.CodeAnalysis.Diagnostic, bool>(CodeIDECSharpComponent.removeResourceResolveJitHelpers.getLastWriteTimeUtcOemPeriod.getDelaySignPurgeAudit))));
            errors = filtered;
            int branch;
            if (errors.Count == 0) branch = 0; else
            {
                branch = 1;
            }
            // No diagnostics left gives 0*1+254 = 254. One or more gives 1*1+254 = 255.
            int target = branch * 1 + 254;
            nextState = target;
            string value = default;
            return value;
        }
        /// <summary>
        /// Stores the file path of the assembly that defines Rhino.Geometry.Curve in assemblyPath,
        /// then goes to state 106. The same state is reached from ContinueDefinesStep.
        /// </summary>
        private static System.Collections.Generic.List<string> AddRhinoCommonReferenceStep(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<string> result, ref object lockTarget, ref System.Threading.CancellationToken cancellation, ref System.Xml.Linq.XDocument manifest
            , ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> defineEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> define, ref string assemblyPath, ref string defineName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> referenceEnumerator
            , ref System.ValueTuple<string, string> reference, ref string referenceName, ref System.Exception error, string code, CodeIDECSharpComponent component)
        {
            // Assembly.Location gives the full path of the loaded assembly file, read here from
            // whichever RhinoCommon the host has already loaded.
            string location = typeof(Rhino.Geometry.Curve).Assembly.Location;
            assemblyPath = location;
            nextState = 106;
            System.Collections.Generic.List<string> value = default;
            return value;
        }
        /// <summary>
        /// Branches on whether the component's member is set. None of inputs, outputs, dataAccess
        /// or the reflection refs is touched.
        /// </summary>
        private static void CheckSolveInstanceStep(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref object lockTarget, ref object[] inputs, ref object[] outputs, ref int inputIndex
            , ref int outputIndex, ref object instance, ref System.Type instanceType, ref object value, ref System.Reflection.MethodInfo solveMethod, ref object[] arguments, ref System.Reflection.MethodInfo getMethod, ref object getResult, ref System.Type valueType
            , ref object setResult, ref System.Reflection.MethodInfo setMethod, ref object[] getArguments, ref object[] setArguments, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> definitions, ref int index, ref int count, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error
            , CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            int branch;
            // A set member gives 0*1+205 = 205. A null member gives 1*1+205 = 206.
            if (component.CMSASSEMBLYDEPLOYMENTFLAGINSTALLContainedInManifestFile != null) branch = 0; else
            {
                branch = 1;
            }
            int target = branch * 1 + 205;
            nextState = target;
        }
        /// <summary>
        /// Leaves with exitState 6 and resumeState 129, and returns null. The define and reference
        /// enumerators are not disposed or changed in this step.
        /// </summary>
        private static System.Collections.Generic.List<string> LeaveReferencesStep(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<string> result, ref object lockTarget, ref System.Threading.CancellationToken cancellation, ref System.Xml.Linq.XDocument manifest, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> defineEnumerator
            , ref System.Collections.Generic.KeyValuePair<string, string> define, ref string assemblyPath, ref string defineName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> referenceEnumerator, ref System.ValueTuple<string, string> reference, ref string referenceName, ref System.Exception error, string code, CodeIDECSharpComponent component)
        {
            exitState = 6;
            resumeState = 129;
            System.Collections.Generic.List<string> value = default;
            return value;
        }
        /// <summary>
        /// Sets matched to false before leaving with exitState 6 and resumeState 21. The flag
        /// therefore reads false unless a later step sets it again. The path argument and the text
        /// refs are not read.
        /// </summary>
        private static bool ResetMatchStep(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref string source, ref string target, ref string text, ref bool matched, ref string message, ref object lockTarget, CodeIDECSharpComponent component, string path)
        {
            bool initial = false;
            matched = initial;
            exitState = 6;
            resumeState = 21;
            bool value = default;
            return value;
        }
        /// <summary>
        /// Stores the file path of the assembly that defines GH_IO.GH_ISerializable in
        /// referencePath, then goes to state 77. Any earlier value in referencePath is overwritten.
        /// </summary>
        private static void AddGhIoReferenceStep(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref string source, ref object lockTarget, ref string packageName, ref string packageVersion, ref System.Threading.CancellationToken cancellation, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> packageEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> package, ref string packageKey, ref string referencePath, ref string manifestPath, ref string message, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component)
        {
            string location = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            referencePath = location;
            nextState = 77;
        }
        /// <summary>
        /// Advances the Roslyn parameter enumerator and picks the state for either the next
        /// parameter or the end of the parameter list. It returns null.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> NextParameterStep(ref int nextState, ref int exitState, ref int resumeState, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> definitions, ref string code
            , ref string[] lines, ref object lockTarget, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax method, ref System.Collections.Generic.Dictionary<string, string> hints, ref string hint, ref System.Xml.Linq.XDocument manifest, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameters, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator
            , ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string parameterName, ref Microsoft.CodeAnalysis.ITypeSymbol parameterType, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments
            , ref bool isOptional, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            // SeparatedSyntaxList<T>.Enumerator is a struct, so only the by-ref copy holds the
            // position. Another parameter gives 1*-13+180 = 167; the end of the list gives 180.
            int target = (parameterEnumerator.MoveNext() ? 1 : 0) * -13 + 180;
            nextState = target;
            System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> value = default;
            return value;
        }
        /// <summary>
        /// Resets the override-code run before it starts: overrideCode becomes a zero-length
        /// string, overrideIndex becomes 0, and lockTarget is set to the same zero-length char
        /// array used to build that string. It then moves to state 344.
        /// </summary>
        private static void ResetOverrideCodeStep(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref string code, ref System.Exception error, ref object lockTarget, ref bool succeeded, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> definitions, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputDefinitions, ref string className, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator definitionEnumerator, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION definition, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION previous, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref string paramName, ref int paramIndex
            , ref string paramType, ref string paramNick, ref string paramDescription, ref string accessText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler nameBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessBuilder, ref string registration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler hintBuilder, ref string hintName, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler registerBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setDataBuilder, ref string overrideCode, ref int overrideIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler overrideBuilder, ref string overrideName, ref int outputIndex, ref System.Collections.Generic.List<string> codeLines, ref System.Collections.Generic.List<string> resultLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine
            , ref string usingLine, ref string namespaceName, ref System.ValueTuple<int, int> span, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingBuilder, ref string usingText, ref string manifestPath, ref System.Xml.Linq.XDocument manifest, ref System.Collections.Generic.IEnumerator<string> defineEnumerator, ref string define, ref string defineValue, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> referenceEnumerator, ref System.ValueTuple<string, string> reference, ref string referencePath, ref System.Exception loadError
            , ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception compileError
            , CodeIDECSharpComponent component)
        {
            char[] empty = new char[0];
            object buffer = empty;
            lockTarget = buffer;
            // Building overrideCode from the array, rather than leaving it as it was, means the
            // ref is non-null and empty when this step ends, whatever an earlier run stored in it.
            string emptyCode = new string(empty);
            overrideCode = emptyCode;
            int start = 0;
            overrideIndex = start;
            nextState = 344;
        }
        /// <summary>
        /// Sets exitState to 0 and nothing else. nextState and resumeState keep whatever values
        /// they already had.
        /// </summary>
        private static void LeaveManifestStep(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref string source, ref object lockTarget, ref string packageName, ref string packageVersion, ref System.Threading.CancellationToken cancellation, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> packageEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> package, ref string packageKey, ref string referencePath, ref string manifestPath, ref string message, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component)
        {
            exitState = 0;
        }
        /// <summary>
        /// Goes to state 106, the same state AddRhinoCommonReferenceStep targets after storing
        /// assemblyPath. No ref is changed, and the step returns null.
        /// </summary>
        private static System.Collections.Generic.List<string> ContinueDefinesStep(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<string> result, ref object lockTarget, ref System.Threading.CancellationToken cancellation, ref System.Xml.Linq.XDocument manifest
            , ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> defineEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> define, ref string assemblyPath, ref string defineName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> referenceEnumerator
            , ref System.ValueTuple<string, string> reference, ref string referenceName, ref System.Exception error, string code, CodeIDECSharpComponent component)
        {
            nextState = 106;
            System.Collections.Generic.List<string> value = default;
            return value;
        }
    }
}
