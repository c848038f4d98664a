/*
 * Holds single steps of several state machines behind a Grasshopper component that composes,
 * checks, compiles and runs C# scripts. Every method gets state, returnKind and returnState by
 * ref, does one small action, and then either writes the next state number into state or sets
 * returnKind and returnReturnState to leave. Methods in the same family share one parameter list,
 * so the working variables (enumerators, line lists, Roslyn symbols, reflection handles, paths)
 * live in the caller and must be passed unchanged from step to step. Branches are arithmetic: a
 * condition becomes 0 or 1, is scaled and added to a base state, so each step's jump targets are
 * fixed numbers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;

using Eto.Drawing;

using GH_IO.Serialization;

using Grasshopper;
using Grasshopper.Kernel;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

using NuGet.Packaging.Core;
using NuGet.Versioning;

using Python.Runtime;

using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    /// <summary>
    /// Grasshopper component for composing, compiling and executing C# scripts.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Step of the source-reorganising machine: closes the block being collected, then advances
        /// the enumerator over blocks; the returned string is default and not the result.
        /// </summary>
        private static string AddBlockAndAdvance(ref int state, ref int returnKind, ref int returnState, System.Exception exception, ref CodeIDECSharpComponent.ElementRank rank, ref object scratch, ref string text, ref System.Collections.Generic.HashSet<string> usings, ref System.Collections.Generic.List<string> blocks, ref System.Collections.Generic.List<string>.Enumerator blockEnumerator, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> currentBlock, ref string[] splitLines, ref int lineIndex, ref string line, ref string trimmedLine, ref System.Collections.Generic.List<string>.Enumerator usingEnumerator, ref string usingLine, ref System.Collections.Generic.List<string> headerLines, ref System.Collections.Generic.List<string> bodyLines, ref string joined, ref string combined, ref string current, ref System.Collections.Generic.List<string> output, string source)
        {
            // The finished block is stored as one string, with its lines joined by the platform
            // newline, so later steps treat it as a unit.
            blocks.Add(string.Join(System.Environment.NewLine, currentBlock));
            // MoveNext true gives 1*-16+278 = 262, false gives 0+278 = 278, so 262 handles the
            // next block and 278 runs once the list is exhausted.
            int next = (blockEnumerator.MoveNext() ? 1 : 0) * -16 + 278;
            state = next;
            // Only returnKind 0 steps hand back a meaningful value; this default is ignored by the
            // state flow.
            string value = default(string);
            return value;
        }

        /// <summary>
        /// Exit step for the loop over using lines: sets no new state and records where and how to
        /// leave instead.
        /// </summary>
        private static bool LeaveUsingLoop(ref int state, ref int returnKind, ref int returnState, System.Exception exception, ref string text, ref object scratch, ref System.Collections.Generic.HashSet<string> usings, ref System.Runtime.CompilerServices.MagicVTUI.countInterrupt interrupt, ref System.Collections.Generic.IEnumerator<string> usingEnumerator, ref string usingLine, ref string trimmedLine, ref bool found, CodeIDECSharpComponent component)
        {
            // Kind 5 is paired with resume state 431; changing either alters where control
            // continues after the loop.
            returnKind = 5;
            returnState = 431;
            bool value = default(bool);
            return value;
        }

        /// <summary>
        /// Step of the inheritance check: climbs one level up the base type chain of the class
        /// symbol under test.
        /// </summary>
        private static bool MoveToBaseType(ref int state, ref int returnKind, ref int returnState, System.Exception exception, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol targetType, ref bool isMatch, ref bool inherits, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool result, ref System.Exception error, ref string message, string code)
        {
            // baseType is overwritten in place, so after this step the previous level is lost;
            // each call moves exactly one level toward the root.
            Microsoft.CodeAnalysis.INamedTypeSymbol nextBase = baseType.BaseType;
            baseType = nextBase;
            int hasBase;
            // Reaching a type with no base (the root of the chain) ends the climb instead of
            // failing on a null.
            if ((object)baseType == null) hasBase = 0; else { hasBase = 1; }
            // With a base type: 1*-5+142 = 137, which continues comparing; without one: 142, which
            // ends the walk for this class.
            int next = hasBase * -5 + 142;
            state = next;
            bool value = default(bool);
            return value;
        }

        /// <summary>
        /// Chooses between two follow-up states from a component flag, without changing any other
        /// variable.
        /// </summary>
        private static void BranchOnFlag(ref int state, ref int returnKind, ref int returnState, ref object scratch, CodeIDECSharpComponent component)
        {
            // getSaltsetUseStdAsciiRules true gives 1+55 = 56, false gives 55.
            int next = (component.getSaltsetUseStdAsciiRules ? 1 : 0) * 1 + 55;
            state = next;
        }

        /// <summary>
        /// Handler step for an exception raised while solving: the caught exception is kept and
        /// shown on the component.
        /// </summary>
        private static void ReportSolveError(ref int state, ref int returnKind, ref int returnState, System.Exception exception, ref object scratch, ref object[] arguments, ref object[] outputs, ref int inputIndex, ref int outputIndex, ref object instance, ref System.Type instanceType, ref object value, ref System.Reflection.MethodInfo method, ref object[] methodArguments, ref System.Reflection.MethodInfo getMethod, ref object item, ref System.Type itemType, ref object list, ref System.Reflection.MethodInfo addMethod, ref object[] addArguments, ref object[] results, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> parameters, ref int index, ref int count, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The exception comes in by value and is copied into the shared error slot so later
            // steps can still read it.
            System.Exception caught = exception;
            error = caught;
            // Only the exception message is shown, at Error level, so the stack trace does not
            // reach the canvas.
            component.AddRuntimeMessage(Grasshopper.Kernel.GH_RuntimeMessageLevel.Error, error.Message);
            // Same returnKind 3 and returnState 222 as LeaveSolve, so the error path and the
            // normal path leave the solve machine at the same point.
            returnKind = 3;
            returnState = 222;
        }

        /// <summary>
        /// Final step of the inheritance check: hands back the accumulated result.
        /// </summary>
        private static bool ReturnInheritanceResult(ref int state, ref int returnKind, ref int returnState, System.Exception exception, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol targetType, ref bool isMatch, ref bool inherits, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool result, ref System.Exception error, ref string message, string code)
        {
            // result is whatever earlier steps stored; if no step set it, it keeps the value the
            // caller started it with.
            bool value = result;
            // returnKind 0 marks a real return, unlike the steps that return default.
            returnKind = 0;
            return value;
        }

        /// <summary>
        /// Writes a message through the component's debug output and then leaves the machine.
        /// </summary>
        private static void WriteDebugMessage(ref int state, ref int returnKind, ref int returnState, System.Exception exception, ref object scratch, ref string path, ref string content, ref string message, ref string output, ref System.Exception error, CodeIDECSharpComponent component)
        {
            // message is read from the shared slot, so an earlier step must have filled it;
            // DebugOutFoundYearPatternFlag is called with it as is.
            component.DebugOutFoundYearPatternFlag(message);
            // Leaves with kind 5 and resume state 444.
            returnKind = 5;
            returnState = 444;
        }

        /// <summary>
        /// Step of the script-building machine: reads the access mode of the current input
        /// parameter and branches on it.
        /// </summary>
        private static void BranchOnInputAccess(ref int state, ref int returnKind, ref int returnState, System.Exception exception, ref string code, ref System.Exception error, ref object scratch, ref bool success, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> parameters, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputParameters, ref string source, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator parameterEnumerator, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION parameter, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION current, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string text1, ref int position, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string text7, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string text8, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string text9, ref int count, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> usingLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string trimmed, ref string text10, ref string text11, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string text12, ref string text13, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string referencePath, ref string reference, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packageText, ref System.Exception packageError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // inputIndex must be a valid index into inputParameters; an index at or past Count
            // throws ArgumentOutOfRangeException.
            Grasshopper.Kernel.GH_ParamAccess inputAccess = inputParameters[inputIndex].Access;
            access = inputAccess;
            int next = (int)access;
            // Values 0 to 2 keep their number, and any other value, including a negative one cast
            // to uint, collapses to 3. With Grasshopper's item 0, list 1 and tree 2 this gives
            // states 397, 398 and 399, and 400 for anything else.
            next = next - (next - 3) * ((uint)next > 2u ? 1 : 0) + 397;
            state = next;
        }

        /// <summary>
        /// Solve step that tests whether a compiled entry method is present before calling it.
        /// </summary>
        private static void CheckCompiledMethod(ref int state, ref int returnKind, ref int returnState, System.Exception exception, ref object scratch, ref object[] arguments, ref object[] outputs, ref int inputIndex, ref int outputIndex, ref object instance, ref System.Type instanceType, ref object value, ref System.Reflection.MethodInfo method, ref object[] methodArguments, ref System.Reflection.MethodInfo getMethod, ref object item, ref System.Type itemType, ref object list, ref System.Reflection.MethodInfo addMethod, ref object[] addArguments, ref object[] results, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> parameters, ref int index, ref int count, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            int hasMethod;
            // Only null versus non-null is tested; a non-null ChoiceEscapedCodeBase is not checked
            // any further here.
            if (component.ChoiceEscapedCodeBase == null) hasMethod = 0; else { hasMethod = 1; }
            // Missing gives 206 and present gives 207, so the invoking states are reached only
            // when the value exists.
            int next = hasMethod * 1 + 206;
            state = next;
        }

        /// <summary>
        /// Supplies the component icon from the embedded resources and returns it at once.
        /// </summary>
        private static System.Drawing.Bitmap GetIcon(ref int state, ref int returnKind, ref int returnState)
        {
            // The bitmap comes from the generated resource class; this step does not resize or
            // convert it.
            System.Drawing.Bitmap icon = GhostWriter.Properties.Resources.CsCartoon2;
            // returnKind 0 makes the icon the actual return value.
            returnKind = 0;
            return icon;
        }

        /// <summary>
        /// Project-settings step that branches on whether optionValue is empty.
        /// </summary>
        private static void CheckEmptyValue(ref int state, ref int returnKind, ref int returnState, ref object scratch, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string projectPath, ref string text8, ref string assemblyPath, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string optionValue, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string text19, ref System.Guid guid, ref string text20, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref string text21, ref string text22, ref string text23, string input1, string input2, CodeIDECSharpComponent component)
        {
            string value = optionValue;
            // An empty char array builds the empty string for the comparison; the array is also
            // kept in scratch, which later steps may reuse.
            char[] chars = new char[0];
            object charsObject = chars;
            scratch = charsObject;
            // String equality compares contents, so optionValue equal to "" gives 1*2+33 = 35, and
            // any other value gives 33. A null optionValue is not equal to "" and also goes to 33.
            int next = (value == new string(chars)? 1 : 0) * 2 + 33;
            state = next;
        }

        /// <summary>
        /// Exit step for the loop over class declarations: records kind 6 with resume state 150
        /// instead of a new state.
        /// </summary>
        private static bool LeaveClassLoop(ref int state, ref int returnKind, ref int returnState, System.Exception exception, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol targetType, ref bool isMatch, ref bool inherits, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool result, ref System.Exception error, ref string message, string code)
        {
            // After this, the machine continues from 150, where the result is returned.
            returnKind = 6;
            returnState = 150;
            bool value = default(bool);
            return value;
        }

        /// <summary>
        /// Branches on whether a file exists at projectPath.
        /// </summary>
        private static void CheckProjectFileExists(ref int state, ref int returnKind, ref int returnState, ref object scratch, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string projectPath, ref string text8, ref string assemblyPath, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string optionValue, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string text19, ref System.Guid guid, ref string text20, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref string text21, ref string text22, ref string text23, string input1, string input2, CodeIDECSharpComponent component)
        {
            // File.Exists returns false, and does not throw, for null, empty or malformed paths,
            // so those take state 24 the same as a missing file; an existing file goes to 25.
            int next = (System.IO.File.Exists(projectPath)? 1 : 0) * 1 + 24;
            state = next;
        }

        /// <summary>
        /// Loop test of the script-building machine over the split source lines.
        /// </summary>
        private static void CheckMoreLines(ref int state, ref int returnKind, ref int returnState, System.Exception exception, ref string code, ref System.Exception error, ref object scratch, ref bool success, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> parameters, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputParameters, ref string source, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator parameterEnumerator, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION parameter, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION current, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string text1, ref int position, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string text7, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string text8, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string text9, ref int count, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> usingLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string trimmed, ref string text10, ref string text11, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string text12, ref string text13, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string referencePath, ref string reference, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packageText, ref System.Exception packageError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // With lines left (lineIndex < Length): 1*-7+361 = 354, which processes the next line.
            // Otherwise 361 ends the loop. For a 3-line source, indices 0, 1 and 2 go to 354 and
            // index 3 goes to 361.
            int next = (lineIndex < sourceLines.Length ? 1 : 0) * -7 + 361;
            state = next;
        }

        /// <summary>
        /// Marks a reference as found and leaves the search loop early.
        /// </summary>
        private static bool MarkFound(ref int state, ref int returnKind, ref int returnState, System.Exception exception, ref string path, ref string name, ref string text, ref bool found, ref string result, ref object scratch, CodeIDECSharpComponent component, string reference)
        {
            // found stays true from here on; ReturnFound later returns it.
            bool value = true;
            found = value;
            // Kind 6 with resume state 21 leaves the loop without looking at the remaining
            // entries.
            returnKind = 6;
            returnState = 21;
            // This default is not the answer; the found flag carries it.
            bool unused = default(bool);
            return unused;
        }

        /// <summary>
        /// Step of the reference-collecting machine: takes the file location of the assembly that
        /// defines GH_IO.GH_ISerializable.
        /// </summary>
        private static System.Collections.Generic.List<string> AddGhIoLocation(ref int state, ref int returnKind, ref int returnState, System.Exception exception, ref System.Collections.Generic.List<string> references, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string assemblyPath, ref string path, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception error, string code, CodeIDECSharpComponent component)
        {
            // Assembly.Location is a path on disk, or empty for an assembly loaded from bytes, so
            // what follows receives that string as is.
            string location = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            assemblyPath = location;
            // Fixed jump to 106 with no branch.
            state = 106;
            System.Collections.Generic.List<string> value = default(System.Collections.Generic.List<string>);
            return value;
        }

        /// <summary>
        /// Parameter-discovery step for a generic list type: the first type argument becomes the
        /// item type and access becomes list.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> UseListItemType(ref int state, ref int returnKind, ref int returnState, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> parameters, ref string code, ref string[] lines, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax method, ref System.Collections.Generic.Dictionary<string, string> documentation, ref string documentationText, ref System.Xml.Linq.XDocument document, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string name, ref Microsoft.CodeAnalysis.ITypeSymbol type, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isTree, ref bool isOutput, CodeIDECSharpComponent component)
        {
            // namedType must be a generic type with at least one type argument; otherwise indexing
            // at 0 fails.
            System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> arguments = namedType.TypeArguments;
            typeArguments = arguments;
            // For a parameter of type List<double>, type becomes double, so the parameter is
            // exposed per item rather than as the list type itself.
            Microsoft.CodeAnalysis.ITypeSymbol itemType = typeArguments[0];
            type = itemType;
            // Setting access to list here means Grasshopper hands over all items of the input at
            // once.
            Grasshopper.Kernel.GH_ParamAccess listAccess = Grasshopper.Kernel.GH_ParamAccess.list;
            access = listAccess;
            // Fixed jump to 175, where the parameter is recorded with the updated type and access.
            state = 175;
            System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> value = default(System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>);
            return value;
        }

        /// <summary>
        /// Solve step that branches on whether the current parameter is a list.
        /// </summary>
        private static void BranchOnItemAccess(ref int state, ref int returnKind, ref int returnState, System.Exception exception, ref object scratch, ref object[] arguments, ref object[] outputs, ref int inputIndex, ref int outputIndex, ref object instance, ref System.Type instanceType, ref object value, ref System.Reflection.MethodInfo method, ref object[] methodArguments, ref System.Reflection.MethodInfo getMethod, ref object item, ref System.Type itemType, ref object list, ref System.Reflection.MethodInfo addMethod, ref object[] addArguments, ref object[] results, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> parameters, ref int index, ref int count, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // For list access (1-1)*-1 = 0 gives 211; for item or tree access (0-1)*-1 = 1 gives
            // 212.
            int next = ((access == Grasshopper.Kernel.GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 211;
            state = next;
        }

        /// <summary>
        /// Exit step for the loop over reference entries: leaves with kind 6 and resume state 118.
        /// </summary>
        private static System.Collections.Generic.List<string> LeaveReferenceLoop(ref int state, ref int returnKind, ref int returnState, System.Exception exception, ref System.Collections.Generic.List<string> references, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string assemblyPath, ref string path, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception error, string code, CodeIDECSharpComponent component)
        {
            // The reference list itself stays in its ref slot; the value returned here is default.
            returnKind = 6;
            returnState = 118;
            System.Collections.Generic.List<string> value = default(System.Collections.Generic.List<string>);
            return value;
        }

        /// <summary>
        /// Adds the current reference to the component's collection and continues the reference
        /// loop.
        /// </summary>
        private static void AddReference(ref int state, ref int returnKind, ref int returnState, System.Exception exception, ref string code, ref System.Exception error, ref object scratch, ref bool success, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> parameters, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputParameters, ref string source, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator parameterEnumerator, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION parameter, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION current, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string text1, ref int position, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string text7, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string text8, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string text9, ref int count, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> usingLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string trimmed, ref string text10, ref string text11, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string text12, ref string text13, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string referencePath, ref string reference, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packageText, ref System.Exception packageError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // VARFLAGFHIDDENsetAction is a component member, so what is added here remains after
            // this machine finishes.
            component.VARFLAGFHIDDENsetAction.Add(reference);
            // Fixed jump back to 371 to take the next reference.
            state = 371;
        }

        /// <summary>
        /// Branches on whether the class under test matched the target type.
        /// </summary>
        private static bool BranchOnMatch(ref int state, ref int returnKind, ref int returnState, System.Exception exception, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol targetType, ref bool isMatch, ref bool inherits, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool result, ref System.Exception error, ref string message, string code)
        {
            // Match gives 152 and no match gives 151.
            int next = (isMatch ? 1 : 0) * 1 + 151;
            state = next;
            bool value = default(bool);
            return value;
        }

        /// <summary>
        /// Returns the found flag as the final answer of the search.
        /// </summary>
        private static bool ReturnFound(ref int state, ref int returnKind, ref int returnState, System.Exception exception, ref string path, ref string name, ref string text, ref bool found, ref string result, ref object scratch, CodeIDECSharpComponent component, string reference)
        {
            // found keeps the value the caller passed in unless MarkFound set it to true.
            bool value = found;
            returnKind = 0;
            return value;
        }

        /// <summary>
        /// Step of the source-reorganising machine: tests how the trimmed line ends to decide how
        /// to handle it.
        /// </summary>
        private static string CheckLineEnding(ref int state, ref int returnKind, ref int returnState, System.Exception exception, ref CodeIDECSharpComponent.ElementRank rank, ref object scratch, ref string text, ref System.Collections.Generic.HashSet<string> usings, ref System.Collections.Generic.List<string> blocks, ref System.Collections.Generic.List<string>.Enumerator blockEnumerator, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> currentBlock, ref string[] splitLines, ref int lineIndex, ref string line, ref string trimmedLine, ref System.Collections.Generic.List<string>.Enumerator usingEnumerator, ref string usingLine, ref System.Collections.Generic.List<string> headerLines, ref System.Collections.Generic.List<string> bodyLines, ref string joined, ref string combined, ref string current, ref System.Collections.Generic.List<string> output, string source)
        {
            string trimmed = trimmedLine;
            // A one-char array is built and also stored in scratch; the same array backs the
            // suffix string tested below.
            char[] ending = new char[1];
            object endingObject = ending;
            scratch = endingObject;
            ((char[])scratch)[0] = unchecked((char)(212u ^ 239u));
            int endsWith;
            // The flag is inverted: a line ending with the char sets 0 and any other line sets 1.
            if (trimmed.EndsWith(new string(ending)))  endsWith = 0; else { endsWith = 1; }
            // Ends with the char gives 265; any other line gives 266.
            int next = endsWith * 1 + 265;
            state = next;
            string value = default(string);
            return value;
        }

        /// <summary>
        /// Builds the final line list: every collected using first, then an empty line, then the
        /// body lines.
        /// </summary>
        private static string CombineOutput(ref int state, ref int returnKind, ref int returnState, System.Exception exception, ref CodeIDECSharpComponent.ElementRank rank, ref object scratch, ref string text, ref System.Collections.Generic.HashSet<string> usings, ref System.Collections.Generic.List<string> blocks, ref System.Collections.Generic.List<string>.Enumerator blockEnumerator, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> currentBlock, ref string[] splitLines, ref int lineIndex, ref string line, ref string trimmedLine, ref System.Collections.Generic.List<string>.Enumerator usingEnumerator, ref string usingLine, ref System.Collections.Generic.List<string> headerLines, ref System.Collections.Generic.List<string> bodyLines, ref string joined, ref string combined, ref string current, ref System.Collections.Generic.List<string> output, string source)
        {
            // A fresh list is used, so output from an earlier run is never reused.
            System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>();
            output = result;
            // HashSet enumeration order is not specified, so the usings may come out in a
            // different order than they were found, but each appears only once.
            output.AddRange(usings);
            System.Collections.Generic.List<string> target = output;
            char[] emptyChars = new char[0];
            object emptyObject = emptyChars;
            scratch = emptyObject;
            // The empty string puts one blank line between the using section and the body.
            target.Add(new string(emptyChars));
            // Body lines keep their order.
            output.AddRange(bodyLines);
            // With blocks collected (Count > 0): 0 gives 294; with none: 1 gives 295.
            int next = ((blocks.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 294;
            state = next;
            string value = default(string);
            return value;
        }

        /// <summary>
        /// Normal exit of the solve machine, with the same kind 3 and resume state 222 as the error
        /// path.
        /// </summary>
        private static void LeaveSolve(ref int state, ref int returnKind, ref int returnState, System.Exception exception, ref object scratch, ref object[] arguments, ref object[] outputs, ref int inputIndex, ref int outputIndex, ref object instance, ref System.Type instanceType, ref object value, ref System.Reflection.MethodInfo method, ref object[] methodArguments, ref System.Reflection.MethodInfo getMethod, ref object item, ref System.Type itemType, ref object list, ref System.Reflection.MethodInfo addMethod, ref object[] addArguments, ref object[] results, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> parameters, ref int index, ref int count, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // Nothing is cleaned up here; any cleanup happens from state 222.
            returnKind = 3;
            returnState = 222;
        }

        /// <summary>
        /// Branches on whether a file exists at assemblyPath.
        /// </summary>
        private static void CheckAssemblyFileExists(ref int state, ref int returnKind, ref int returnState, ref object scratch, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string projectPath, ref string text8, ref string assemblyPath, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string optionValue, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string text19, ref System.Guid guid, ref string text20, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref string text21, ref string text22, ref string text23, string input1, string input2, CodeIDECSharpComponent component)
        {
            // Existing file gives 39. A missing file, or a null or invalid path (File.Exists
            // returns false for these and does not throw), gives 38.
            int next = (System.IO.File.Exists(assemblyPath)? 1 : 0) * 1 + 38;
            state = next;
        }
    }
}
