/*
 * Runs a C# scripting component for Grasshopper as a set of small state-machine steps. Each static
 * method does one step of a larger routine and says where to go next by writing an integer into
 * nextState, or ends the routine by setting exitState. The routine's locals are passed in by ref,
 * so steps share state through the caller's variables rather than through fields. The component
 * instance supplies ScriptCode, InputDefinitions, ParamLayout, ScriptInstance and CompiledScript.
 * Branching steps turn a test into 0 or 1 and scale it onto a base state, so the dispatcher must
 * have an entry for both results.
 */
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Closes the line-splitting loop by releasing the line enumerator and exiting with code 4. The
    /// returned null carries no text; the caller acts on exitState. The other string-returning line
    /// steps leave exitState alone, so the loop keeps running until this step is reached.
    /// </summary>
    private static string DisposeLineEnumerator(
      ref int nextState,
      ref int exitState,
      ref int resumeState,
      Exception pendingError,
      ref CodeIDECSharpComponent.CodeSections codeSections,
      ref object scratch,
      ref string code,
      ref HashSet<string> seenUsings,
      ref List<string> usingLines,
      ref List<string>.Enumerator lineEnumerator,
      ref List<string> bodyLines,
      ref List<string> resultLines,
      ref string[] lines,
      ref int lineIndex,
      ref string line,
      ref string trimmedLine,
      ref List<string>.Enumerator usingEnumerator,
      ref string usingLine,
      ref List<string> headerLines,
      ref List<string> footerLines,
      ref string header,
      ref string body,
      ref string footer,
      ref List<string> outputLines,
      string source)
    {
      lineEnumerator.Dispose();
      // Exit code 4 differs from the 0 used by the plain-return steps and the 2 used by
      // EnterLineLoop, so the caller can tell this exit apart from those.
      exitState = 4;
      return null;
    }

    /// <summary>
    /// Splits a package reference written as name@version. This step stores only the part before
    /// the first '@' in name and then branches on whether a version part exists. Reading the
    /// version is left to a later state. A null reference throws here, before nextState is written.
    /// </summary>
    private static void SplitPackageReference(
      ref int nextState,
      ref int exitState,
      ref int resumeState,
      Exception pendingError,
      ref object scratch,
      ref string reference,
      ref string packageName,
      ref string packageVersion,
      ref string name,
      ref string version,
      ref string[] parts,
      ref string source,
      ref string path,
      ref string message,
      ref Exception error,
      CodeIDECSharpComponent component)
    {
      // Split always returns at least one element, so First below cannot fail. Both an empty
      // string and a string without '@' give a single part.
      string[] strArray = reference.Split('@');
      parts = strArray;
      string str = parts.First();
      name = str;
      int state = (parts.Count() > 1 ? 1 : 0) * 1 + 462;
      nextState = state;
    }

    /// <summary>
    /// Returns the fixed exposure level GH_Exposure.tertiary and exits with code 0 at once. No
    /// state is consulted, so Grasshopper always places the component in the same ribbon group.
    /// </summary>
    private static GH_Exposure GetExposureLevel(
      ref int nextState,
      ref int exitState,
      ref int resumeState)
    {
      GH_Exposure gHExposure = GH_Exposure.tertiary;
      exitState = 0;
      return gHExposure;
    }

    /// <summary>
    /// One branch step of the compile routine, whose many locals all come in by ref. It only tests
    /// whether the reference enumerator has been created and writes nothing else.
    /// </summary>
    private static void CheckReferenceEnumerator(
      ref int nextState,
      ref int exitState,
      ref int resumeState,
      Exception pendingError,
      ref string message,
      ref Exception caughtError,
      ref object scratch,
      ref bool success,
      ref List<ScriptParams.ParamSet.ParamDefinition> allDefinitions,
      ref List<ScriptParams.ParamSet.ParamDefinition> definitions,
      ref string declarations,
      ref List<ScriptParams.ParamSet.ParamDefinition>.Enumerator definitionEnumerator,
      ref ScriptParams.ParamSet.ParamDefinition currentInput,
      ref ScriptParams.ParamSet.ParamDefinition currentOutput,
      ref DefaultInterpolatedStringHandler messageBuilder,
      ref string inputName,
      ref int inputIndex,
      ref string typeName,
      ref string accessText,
      ref string hintText,
      ref string outputName,
      ref DefaultInterpolatedStringHandler inputBuilder,
      ref DefaultInterpolatedStringHandler listBuilder,
      ref DefaultInterpolatedStringHandler treeBuilder,
      ref string outputText,
      ref DefaultInterpolatedStringHandler outputBuilder,
      ref DefaultInterpolatedStringHandler listOutputBuilder,
      ref DefaultInterpolatedStringHandler treeOutputBuilder,
      ref string fieldDeclarations,
      ref int fieldIndex,
      ref GH_ParamAccess access,
      ref DefaultInterpolatedStringHandler getterBuilder,
      ref DefaultInterpolatedStringHandler setterBuilder,
      ref string assignments,
      ref int assignIndex,
      ref DefaultInterpolatedStringHandler assignBuilder,
      ref string usings,
      ref int usingIndex,
      ref List<string> usingLines,
      ref List<string> codeLines,
      ref string[] lines,
      ref int lineIndex,
      ref string line,
      ref string trimmedLine,
      ref string className,
      ref string fullCode,
      ref ValueTuple<int, int> lineOffsets,
      ref DefaultInterpolatedStringHandler headerBuilder,
      ref string packagesText,
      ref string packageXml,
      ref XDocument packageDocument,
      ref IEnumerator<string> packageEnumerator,
      ref string packageName,
      ref string packageVersion,
      ref IEnumerator<ValueTuple<string, string>> referenceEnumerator,
      ref ValueTuple<string, string> reference,
      ref string referencePath,
      ref Exception compileError,
      ref ScriptOptions scriptOptions,
      ref Script<object> script,
      ref Compilation compilation,
      ref IEnumerable<Diagnostic> diagnostics,
      ref string errorText,
      ref CancellationToken cancellation,
      ref ScriptState<object> scriptState,
      ref MethodInfo runMethod,
      ref Exception runError,
      CodeIDECSharpComponent component)
    {
      int branch;
      if (referenceEnumerator != null)
        branch = 0;
      else
        branch = 1;
      // A non-null enumerator gives branch 0 and goes to state 399. A null one gives 1 * 1 + 399 =
      // 400.
      int state = branch * 1 + 399;
      nextState = state;
    }

    /// <summary>
    /// Branches the compile routine on whether the component currently holds script code. Only null
    /// is tested, so an empty string takes the same path as real code.
    /// </summary>
    private static void CheckScriptCode(
      ref int nextState,
      ref int exitState,
      ref int resumeState,
      Exception pendingError,
      ref string message,
      ref Exception caughtError,
      ref object scratch,
      ref bool success,
      ref List<ScriptParams.ParamSet.ParamDefinition> allDefinitions,
      ref List<ScriptParams.ParamSet.ParamDefinition> definitions,
      ref string declarations,
      ref List<ScriptParams.ParamSet.ParamDefinition>.Enumerator definitionEnumerator,
      ref ScriptParams.ParamSet.ParamDefinition currentInput,
      ref ScriptParams.ParamSet.ParamDefinition currentOutput,
      ref DefaultInterpolatedStringHandler messageBuilder,
      ref string inputName,
      ref int inputIndex,
      ref string typeName,
      ref string accessText,
      ref string hintText,
      ref string outputName,
      ref DefaultInterpolatedStringHandler inputBuilder,
      ref DefaultInterpolatedStringHandler listBuilder,
      ref DefaultInterpolatedStringHandler treeBuilder,
      ref string outputText,
      ref DefaultInterpolatedStringHandler outputBuilder,
      ref DefaultInterpolatedStringHandler listOutputBuilder,
      ref DefaultInterpolatedStringHandler treeOutputBuilder,
      ref string fieldDeclarations,
      ref int fieldIndex,
      ref GH_ParamAccess access,
      ref DefaultInterpolatedStringHandler getterBuilder,
      ref DefaultInterpolatedStringHandler setterBuilder,
      ref string assignments,
      ref int assignIndex,
      ref DefaultInterpolatedStringHandler assignBuilder,
      ref string usings,
      ref int usingIndex,
      ref List<string> usingLines,
      ref List<string> codeLines,
      ref string[] lines,
      ref int lineIndex,
      ref string line,
      ref string trimmedLine,
      ref string className,
      ref string fullCode,
      ref ValueTuple<int, int> lineOffsets,
      ref DefaultInterpolatedStringHandler headerBuilder,
      ref string packagesText,
      ref string packageXml,
      ref XDocument packageDocument,
      ref IEnumerator<string> packageEnumerator,
      ref string packageName,
      ref string packageVersion,
      ref IEnumerator<ValueTuple<string, string>> referenceEnumerator,
      ref ValueTuple<string, string> reference,
      ref string referencePath,
      ref Exception compileError,
      ref ScriptOptions scriptOptions,
      ref Script<object> script,
      ref Compilation compilation,
      ref IEnumerable<Diagnostic> diagnostics,
      ref string errorText,
      ref CancellationToken cancellation,
      ref ScriptState<object> scriptState,
      ref MethodInfo runMethod,
      ref Exception runError,
      CodeIDECSharpComponent component)
    {
      int branch;
      if (component.ScriptCode != null)
        branch = 0;
      else
        branch = 1;
      // ScriptCode present goes to 314; null goes to 315.
      int state = branch * 1 + 314;
      nextState = state;
    }

    /// <summary>
    /// Appends one field declaration to the running fieldDeclarations text. The declaration is
    /// built from the definition at fieldIndex: its Type, a one-character separator, its Name and a
    /// two-character terminator, joined in that order. It then goes to state 354, the same state
    /// SkipDeclaration goes to, so both paths rejoin there.
    /// </summary>
    private static void AppendDefinitionDeclaration(
      ref int nextState,
      ref int exitState,
      ref int resumeState,
      Exception pendingError,
      ref string message,
      ref Exception caughtError,
      ref object scratch,
      ref bool success,
      ref List<ScriptParams.ParamSet.ParamDefinition> allDefinitions,
      ref List<ScriptParams.ParamSet.ParamDefinition> definitions,
      ref string declarations,
      ref List<ScriptParams.ParamSet.ParamDefinition>.Enumerator definitionEnumerator,
      ref ScriptParams.ParamSet.ParamDefinition currentInput,
      ref ScriptParams.ParamSet.ParamDefinition currentOutput,
      ref DefaultInterpolatedStringHandler messageBuilder,
      ref string inputName,
      ref int inputIndex,
      ref string typeName,
      ref string accessText,
      ref string hintText,
      ref string outputName,
      ref DefaultInterpolatedStringHandler inputBuilder,
      ref DefaultInterpolatedStringHandler listBuilder,
      ref DefaultInterpolatedStringHandler treeBuilder,
      ref string outputText,
      ref DefaultInterpolatedStringHandler outputBuilder,
      ref DefaultInterpolatedStringHandler listOutputBuilder,
      ref DefaultInterpolatedStringHandler treeOutputBuilder,
      ref string fieldDeclarations,
      ref int fieldIndex,
      ref GH_ParamAccess access,
      ref DefaultInterpolatedStringHandler getterBuilder,
      ref DefaultInterpolatedStringHandler setterBuilder,
      ref string assignments,
      ref int assignIndex,
      ref DefaultInterpolatedStringHandler assignBuilder,
      ref string usings,
      ref int usingIndex,
      ref List<string> usingLines,
      ref List<string> codeLines,
      ref string[] lines,
      ref int lineIndex,
      ref string line,
      ref string trimmedLine,
      ref string className,
      ref string fullCode,
      ref ValueTuple<int, int> lineOffsets,
      ref DefaultInterpolatedStringHandler headerBuilder,
      ref string packagesText,
      ref string packageXml,
      ref XDocument packageDocument,
      ref IEnumerator<string> packageEnumerator,
      ref string packageName,
      ref string packageVersion,
      ref IEnumerator<ValueTuple<string, string>> referenceEnumerator,
      ref ValueTuple<string, string> reference,
      ref string referencePath,
      ref Exception compileError,
      ref ScriptOptions scriptOptions,
      ref Script<object> script,
      ref Compilation compilation,
      ref IEnumerable<Diagnostic> diagnostics,
      ref string errorText,
      ref CancellationToken cancellation,
      ref ScriptState<object> scriptState,
      ref MethodInfo runMethod,
      ref Exception runError,
      CodeIDECSharpComponent component)
    {
      // Slot 0 holds the text built so far, so the new declaration is added after it. On the first
      // pass, a null fieldDeclarations is read by Concat as an empty string.
      string[] strArray = new string[5]
      {
        fieldDeclarations,
        null,
        null,
        null,
        null
      };
      int typeSlot = 1;
      // fieldIndex must be a valid index into definitions. Otherwise the List indexer throws
      // before fieldDeclarations changes.
      ScriptParams.ParamSet.ParamDefinition definition = definitions[fieldIndex];
      string typeText = definition.Type;
      strArray[typeSlot] = typeText;
      // The separator and terminator characters are computed at run time from char codes. scratch
      // keeps a reference to the last array built, and nothing in this step reads it back.
      char[] separator = new char[1]{ (char) (173U ^ 141U) };
      scratch = separator;
      strArray[2] = new string(separator);
      strArray[3] = definitions[fieldIndex].Name;
      char[] terminator = new char[2]{ (char) (70U ^ 125U), (char) (143U ^ 133U) };
      scratch = terminator;
      strArray[4] = new string(terminator);
      // A null Type or Name from the definition is also joined as empty text rather than throwing.
      string declaration = string.Concat(strArray);
      fieldDeclarations = declaration;
      nextState = 354;
    }

    /// <summary>
    /// Adds the resolved assembly path to the collected list and goes to state 109. The returned
    /// null is not the list; callers reach the list through the paths reference. No duplicate or
    /// null check is made, so the same path can be added more than once.
    /// </summary>
    private static List<string> AddAssemblyPath(
      ref int nextState,
      ref int exitState,
      ref int resumeState,
      Exception pendingError,
      ref List<string> paths,
      ref object scratch,
      ref CancellationToken cancellation,
      ref XDocument document,
      ref IEnumerator<KeyValuePair<string, string>> packageEnumerator,
      ref KeyValuePair<string, string> package,
      ref string packageName,
      ref string packageVersion,
      ref DefaultInterpolatedStringHandler pathBuilder,
      ref IEnumerator<ValueTuple<string, string>> assemblyEnumerator,
      ref ValueTuple<string, string> assembly,
      ref string assemblyPath,
      ref Exception error,
      string packageXml,
      CodeIDECSharpComponent component)
    {
      paths.Add(assemblyPath);
      nextState = 109;
      return null;
    }

    /// <summary>
    /// Branches on whether a file exists at templatePath. File.Exists reports false for a null,
    /// empty or unreadable path, as well as for a missing file, so all of those take the same
    /// branch.
    /// </summary>
    private static void CheckTemplateFile(
      ref int nextState,
      ref int exitState,
      ref int resumeState,
      ref object scratch,
      ref string folder,
      ref string fileName,
      ref string className,
      ref string namespaceName,
      ref string usings,
      ref string fields,
      ref string properties,
      ref string body,
      ref string header,
      ref string footer,
      ref string code,
      ref string templateText,
      ref string templateFolder,
      ref string templatePath,
      ref string content,
      ref string indent,
      ref string nameLine,
      ref string line,
      ref string replaced,
      ref string result,
      ref DefaultInterpolatedStringHandler pathBuilder,
      ref string tempFolder,
      ref Guid id,
      ref string idText,
      ref DefaultInterpolatedStringHandler nameBuilder,
      ref string tempName,
      ref string tempPath,
      ref string projectPath,
      ref string projectText,
      string name,
      string directory,
      CodeIDECSharpComponent component)
    {
      // An existing file goes to 1 * 1 + 40 = 41; any other case goes to 40.
      int state = (File.Exists(templatePath) ? 1 : 0) * 1 + 40;
      nextState = state;
    }

    /// <summary>
    /// First step of reading saved state. It only moves on to state 420 and leaves exitState unset,
    /// so the routine continues. The false it returns is not the final answer: ReturnReadResult
    /// returns success and sets exitState 0.
    /// </summary>
    private static bool BeginRead(
      ref int nextState,
      ref int exitState,
      ref int resumeState,
      Exception pendingError,
      ref object scratch,
      ref ScriptOptions scriptOptions,
      ref Script<object> script,
      ref Compilation compilation,
      ref IEnumerable<Diagnostic> diagnostics,
      ref string errorText,
      ref bool success,
      ref CancellationToken cancellation,
      ref ScriptState<object> scriptState,
      ref MethodInfo runMethod,
      CodeIDECSharpComponent component,
      GH_IReader reader)
    {
      nextState = 420;
      return false;
    }

    /// <summary>
    /// Advances the line enumerator one element and branches on whether there was one. The element
    /// itself is read as Current by a later state. The returned null is not a result.
    /// </summary>
    private static string MoveToNextLine(
      ref int nextState,
      ref int exitState,
      ref int resumeState,
      Exception pendingError,
      ref CodeIDECSharpComponent.CodeSections codeSections,
      ref object scratch,
      ref string code,
      ref HashSet<string> seenUsings,
      ref List<string> usingLines,
      ref List<string>.Enumerator lineEnumerator,
      ref List<string> bodyLines,
      ref List<string> resultLines,
      ref string[] lines,
      ref int lineIndex,
      ref string line,
      ref string trimmedLine,
      ref List<string>.Enumerator usingEnumerator,
      ref string usingLine,
      ref List<string> headerLines,
      ref List<string> footerLines,
      ref string header,
      ref string body,
      ref string footer,
      ref List<string> outputLines,
      string source)
    {
      // While elements remain, MoveNext is true and the state is 1 * -16 + 292 = 276, which
      // continues the loop. When the list is used up the state is 292, the loop exit.
      int state = (lineEnumerator.MoveNext() ? 1 : 0) * -16 + 292;
      nextState = state;
      return null;
    }

    /// <summary>
    /// Ends the name-matching routine with exit code 0 and returns false. Unlike other steps, it
    /// ignores the matcher and the name set.
    /// </summary>
    private static bool ReturnNotFound(
      ref int nextState,
      ref int exitState,
      ref int resumeState,
      Exception pendingError,
      ref string text,
      ref object scratch,
      ref HashSet<string> names,
      ref ReferenceHelper.NameMatcher matcher,
      ref IEnumerator<string> nameEnumerator,
      ref string name,
      ref string match,
      ref bool found,
      CodeIDECSharpComponent component)
    {
      bool flag = false;
      exitState = 0;
      return flag;
    }

    /// <summary>
    /// Moves to the next input definition and decides whether to loop again. The bound is read from
    /// component.InputDefinitions on every pass, not from the local inputDefinitions, so a change
    /// to the component's list between passes changes how many inputs are visited.
    /// </summary>
    private static void AdvanceInputIndex(
      ref int nextState,
      ref int exitState,
      ref int resumeState,
      ref List<ScriptParams.ParamSet.ParamDefinition> inputDefinitions,
      ref List<ScriptParams.ParamSet.ParamDefinition> outputDefinitions,
      ref int inputCount,
      ref int outputCount,
      ref Type inputType,
      ref IGH_Param inputParam,
      ref object scratch,
      ref IGH_Param existingInput,
      ref int outputIndex,
      ref int inputIndex,
      ref Type outputType,
      ref IGH_Param outputParam,
      ref IGH_Param existingOutput,
      CodeIDECSharpComponent component)
    {
      ++inputIndex;
      // With three definitions, index 1 becomes 2, which is below 3, giving 194 - 9 = 185 (loop
      // again). Index 2 becomes 3, which is not below 3, giving 194 (leave the loop).
      int state = (inputIndex < component.InputDefinitions.Count ? 1 : 0) * -9 + 194;
      nextState = state;
    }

    /// <summary>
    /// Final step of the read routine. It returns whatever earlier steps left in success and exits
    /// with code 0.
    /// </summary>
    private static bool ReturnReadResult(
      ref int nextState,
      ref int exitState,
      ref int resumeState,
      Exception pendingError,
      ref object scratch,
      ref ScriptOptions scriptOptions,
      ref Script<object> script,
      ref Compilation compilation,
      ref IEnumerable<Diagnostic> diagnostics,
      ref string errorText,
      ref bool success,
      ref CancellationToken cancellation,
      ref ScriptState<object> scriptState,
      ref MethodInfo runMethod,
      CodeIDECSharpComponent component,
      GH_IReader reader)
    {
      bool flag = success;
      exitState = 0;
      return flag;
    }

    /// <summary>
    /// Branches the solve routine on the access mode of the current input definition. inputIndex
    /// must be within component.InputDefinitions, or the indexer throws.
    /// </summary>
    private static void CheckInputAccess(
      ref int nextState,
      ref int exitState,
      ref int resumeState,
      Exception pendingError,
      ref object scratch,
      ref object[] inputValues,
      ref object[] outputValues,
      ref int inputIndex,
      ref int outputIndex,
      ref object value,
      ref Type valueType,
      ref object list,
      ref MethodInfo addMethod,
      ref object[] addArgs,
      ref MethodInfo getMethod,
      ref object tree,
      ref Type treeType,
      ref object item,
      ref MethodInfo setMethod,
      ref object[] setArgs,
      ref object[] runArgs,
      ref List<ScriptParams.ParamSet.ParamDefinition> definitions,
      ref int count,
      ref int index,
      ref GH_ParamAccess access,
      ref TargetInvocationException invocationError,
      ref Exception error,
      CodeIDECSharpComponent component,
      IGH_DataAccess dataAccess)
    {
      int branch;
      if (component.InputDefinitions[inputIndex].Access == GH_ParamAccess.item)
        branch = 0;
      else
        branch = 1;
      // Item access gives branch 0 and goes to state 205. List or tree access gives 1 * 3 + 205 =
      // 208, so both non-item modes share one entry point.
      int state = branch * 3 + 205;
      nextState = state;
    }

    /// <summary>
    /// Drops the compiled script held by the component and ends the routine with exit code 0. Code
    /// that later reads CompiledScript must handle null.
    /// </summary>
    private static void ClearCompiledScript(
      ref int nextState,
      ref int exitState,
      ref int resumeState,
      CodeIDECSharpComponent component)
    {
      component.CompiledScript = null;
      exitState = 0;
    }

    /// <summary>
    /// Branches the solve routine on whether a script instance exists. Only null is tested, not the
    /// instance's type.
    /// </summary>
    private static void CheckScriptInstance(
      ref int nextState,
      ref int exitState,
      ref int resumeState,
      Exception pendingError,
      ref object scratch,
      ref object[] inputValues,
      ref object[] outputValues,
      ref int inputIndex,
      ref int outputIndex,
      ref object value,
      ref Type valueType,
      ref object list,
      ref MethodInfo addMethod,
      ref object[] addArgs,
      ref MethodInfo getMethod,
      ref object tree,
      ref Type treeType,
      ref object item,
      ref MethodInfo setMethod,
      ref object[] setArgs,
      ref object[] runArgs,
      ref List<ScriptParams.ParamSet.ParamDefinition> definitions,
      ref int count,
      ref int index,
      ref GH_ParamAccess access,
      ref TargetInvocationException invocationError,
      ref Exception error,
      CodeIDECSharpComponent component,
      IGH_DataAccess dataAccess)
    {
      int branch;
      if (component.ScriptInstance != null)
        branch = 0;
      else
        branch = 1;
      // An instance present goes to 219; no instance goes to 220.
      int state = branch * 1 + 219;
      nextState = state;
    }

    /// <summary>
    /// Copies the current line into resultLines and steps the array index forward, looping until
    /// every element of lines has been visited. lines must not be null, since its Length is read
    /// after the add.
    /// </summary>
    private static string AddLineAndAdvance(
      ref int nextState,
      ref int exitState,
      ref int resumeState,
      Exception pendingError,
      ref CodeIDECSharpComponent.CodeSections codeSections,
      ref object scratch,
      ref string code,
      ref HashSet<string> seenUsings,
      ref List<string> usingLines,
      ref List<string>.Enumerator lineEnumerator,
      ref List<string> bodyLines,
      ref List<string> resultLines,
      ref string[] lines,
      ref int lineIndex,
      ref string line,
      ref string trimmedLine,
      ref List<string>.Enumerator usingEnumerator,
      ref string usingLine,
      ref List<string> headerLines,
      ref List<string> footerLines,
      ref string header,
      ref string body,
      ref string footer,
      ref List<string> outputLines,
      string source)
    {
      resultLines.Add(line);
      ++lineIndex;
      // With lines.Length 2, index 0 becomes 1, which is below 2, giving 283 - 6 = 277 (next
      // line). Index 1 becomes 2, giving 283 (done). The current line is added before the bound
      // check, so the last line is included.
      int state = (lineIndex < lines.Length ? 1 : 0) * -6 + 283;
      nextState = state;
      return null;
    }

    /// <summary>
    /// Branches the assembly-resolution routine on whether a package name was read. The null return
    /// is not the path list, which is delivered through the paths reference.
    /// </summary>
    private static List<string> CheckPackageName(
      ref int nextState,
      ref int exitState,
      ref int resumeState,
      Exception pendingError,
      ref List<string> paths,
      ref object scratch,
      ref CancellationToken cancellation,
      ref XDocument document,
      ref IEnumerator<KeyValuePair<string, string>> packageEnumerator,
      ref KeyValuePair<string, string> package,
      ref string packageName,
      ref string packageVersion,
      ref DefaultInterpolatedStringHandler pathBuilder,
      ref IEnumerator<ValueTuple<string, string>> assemblyEnumerator,
      ref ValueTuple<string, string> assembly,
      ref string assemblyPath,
      ref Exception error,
      string packageXml,
      CodeIDECSharpComponent component)
    {
      int branch;
      if (packageName != null)
        branch = 0;
      else
        branch = 1;
      // A name present goes to 92. A null name goes to 1 * 5 + 92 = 97.
      int state = branch * 5 + 92;
      nextState = state;
      return null;
    }

    /// <summary>
    /// Branches parameter setup on whether the component has a stored layout. The test is inverted
    /// compared with the null checks elsewhere: the empty case maps to 1.
    /// </summary>
    private static void CheckParamLayout(
      ref int nextState,
      ref int exitState,
      ref int resumeState,
      ref List<ScriptParams.ParamSet.ParamDefinition> inputDefinitions,
      ref List<ScriptParams.ParamSet.ParamDefinition> outputDefinitions,
      ref int inputCount,
      ref int outputCount,
      ref Type inputType,
      ref IGH_Param inputParam,
      ref object scratch,
      ref IGH_Param existingInput,
      ref int outputIndex,
      ref int inputIndex,
      ref Type outputType,
      ref IGH_Param outputParam,
      ref IGH_Param existingOutput,
      CodeIDECSharpComponent component)
    {
      // A null or empty ParamLayout goes to 196; a non-empty one goes to 195.
      int state = (string.IsNullOrEmpty(component.ParamLayout) ? 1 : 0) * 1 + 195;
      nextState = state;
    }

    /// <summary>
    /// Ends diagnostic formatting with exit code 0 and returns null without looking at the
    /// diagnostics passed in. Callers that display the text must accept null.
    /// </summary>
    private static string EmptyDiagnosticText(
      ref int nextState,
      ref int exitState,
      ref int resumeState,
      ref List<Diagnostic> errors,
      ref object scratch,
      ref string message,
      ref DefaultInterpolatedStringHandler builder,
      IEnumerable<Diagnostic> diagnostics)
    {
      exitState = 0;
      return null;
    }

    /// <summary>
    /// Leaves the line routine with exit code 2 and stores 289 in resumeState. This is the only
    /// step here that writes resumeState, so it gives the caller a state to continue from after
    /// handling exit 2.
    /// </summary>
    private static string EnterLineLoop(
      ref int nextState,
      ref int exitState,
      ref int resumeState,
      Exception pendingError,
      ref CodeIDECSharpComponent.CodeSections codeSections,
      ref object scratch,
      ref string code,
      ref HashSet<string> seenUsings,
      ref List<string> usingLines,
      ref List<string>.Enumerator lineEnumerator,
      ref List<string> bodyLines,
      ref List<string> resultLines,
      ref string[] lines,
      ref int lineIndex,
      ref string line,
      ref string trimmedLine,
      ref List<string>.Enumerator usingEnumerator,
      ref string usingLine,
      ref List<string> headerLines,
      ref List<string> footerLines,
      ref string header,
      ref string body,
      ref string footer,
      ref List<string> outputLines,
      string source)
    {
      exitState = 2;
      resumeState = 289;
      return null;
    }

    /// <summary>
    /// Sets both parameter counters to zero before counting starts, then goes to state 183. Because
    /// the counters are the caller's locals, values from an earlier use would otherwise carry into
    /// the new count.
    /// </summary>
    private static void ResetParamCounts(
      ref int nextState,
      ref int exitState,
      ref int resumeState,
      ref List<ScriptParams.ParamSet.ParamDefinition> inputDefinitions,
      ref List<ScriptParams.ParamSet.ParamDefinition> outputDefinitions,
      ref int inputCount,
      ref int outputCount,
      ref Type inputType,
      ref IGH_Param inputParam,
      ref object scratch,
      ref IGH_Param existingInput,
      ref int outputIndex,
      ref int inputIndex,
      ref Type outputType,
      ref IGH_Param outputParam,
      ref IGH_Param existingOutput,
      CodeIDECSharpComponent component)
    {
      int inputStart = 0;
      inputCount = inputStart;
      int outputStart = 0;
      outputCount = outputStart;
      nextState = 183;
    }

    /// <summary>
    /// Fetches the running script instance for preview work, keeping it only if it is a
    /// CodeIDEScriptBase. The cast result is stored in script so GetClippingBox can use it. The
    /// false return does not end the routine, since exitState is not set.
    /// </summary>
    private static bool GetPreviewScript(
      ref int nextState,
      ref int exitState,
      ref int resumeState,
      ref CodeIDEScriptBase script,
      CodeIDECSharpComponent component,
      IGH_PreviewArgs args)
    {
      // The as cast yields null both when there is no instance and when the instance has another
      // type, so both cases take the same branch.
      CodeIDEScriptBase codeIdeScriptBase = component.ScriptInstance as CodeIDEScriptBase;
      script = codeIdeScriptBase;
      int branch;
      if (script != null)
        branch = 0;
      else
        branch = 1;
      // A usable script goes to 246; otherwise 247.
      int state = branch * 1 + 246;
      nextState = state;
      return false;
    }

    /// <summary>
    /// Alternative to AppendDefinitionDeclaration. It jumps straight to the shared state 354
    /// without adding anything to fieldDeclarations, so the definition at fieldIndex is left out of
    /// the generated fields.
    /// </summary>
    private static void SkipDeclaration(
      ref int nextState,
      ref int exitState,
      ref int resumeState,
      Exception pendingError,
      ref string message,
      ref Exception caughtError,
      ref object scratch,
      ref bool success,
      ref List<ScriptParams.ParamSet.ParamDefinition> allDefinitions,
      ref List<ScriptParams.ParamSet.ParamDefinition> definitions,
      ref string declarations,
      ref List<ScriptParams.ParamSet.ParamDefinition>.Enumerator definitionEnumerator,
      ref ScriptParams.ParamSet.ParamDefinition currentInput,
      ref ScriptParams.ParamSet.ParamDefinition currentOutput,
      ref DefaultInterpolatedStringHandler messageBuilder,
      ref string inputName,
      ref int inputIndex,
      ref string typeName,
      ref string accessText,
      ref string hintText,
      ref string outputName,
      ref DefaultInterpolatedStringHandler inputBuilder,
      ref DefaultInterpolatedStringHandler listBuilder,
      ref DefaultInterpolatedStringHandler treeBuilder,
      ref string outputText,
      ref DefaultInterpolatedStringHandler outputBuilder,
      ref DefaultInterpolatedStringHandler listOutputBuilder,
      ref DefaultInterpolatedStringHandler treeOutputBuilder,
      ref string fieldDeclarations,
      ref int fieldIndex,
      ref GH_ParamAccess access,
      ref DefaultInterpolatedStringHandler getterBuilder,
      ref DefaultInterpolatedStringHandler setterBuilder,
      ref string assignments,
      ref int assignIndex,
      ref DefaultInterpolatedStringHandler assignBuilder,
      ref string usings,
      ref int usingIndex,
      ref List<string> usingLines,
      ref List<string> codeLines,
      ref string[] lines,
      ref int lineIndex,
      ref string line,
      ref string trimmedLine,
      ref string className,
      ref string fullCode,
      ref ValueTuple<int, int> lineOffsets,
      ref DefaultInterpolatedStringHandler headerBuilder,
      ref string packagesText,
      ref string packageXml,
      ref XDocument packageDocument,
      ref IEnumerator<string> packageEnumerator,
      ref string packageName,
      ref string packageVersion,
      ref IEnumerator<ValueTuple<string, string>> referenceEnumerator,
      ref ValueTuple<string, string> reference,
      ref string referencePath,
      ref Exception compileError,
      ref ScriptOptions scriptOptions,
      ref Script<object> script,
      ref Compilation compilation,
      ref IEnumerable<Diagnostic> diagnostics,
      ref string errorText,
      ref CancellationToken cancellation,
      ref ScriptState<object> scriptState,
      ref MethodInfo runMethod,
      ref Exception runError,
      CodeIDECSharpComponent component)
    {
      nextState = 354;
    }

    /// <summary>
    /// Branches package lookup on whether a path was resolved for the current package. Only null is
    /// tested here; whether the file exists is left to CheckPackageFile.
    /// </summary>
    private static void CheckPackagePath(
      ref int nextState,
      ref int exitState,
      ref int resumeState,
      Exception pendingError,
      ref string packagesText,
      ref object scratch,
      ref string folder,
      ref string configPath,
      ref CancellationToken cancellation,
      ref IEnumerator<KeyValuePair<string, string>> packageEnumerator,
      ref KeyValuePair<string, string> package,
      ref string packageName,
      ref string packagePath,
      ref string packageVersion,
      ref string message,
      ref DefaultInterpolatedStringHandler builder,
      CodeIDECSharpComponent component)
    {
      int branch;
      if (packagePath != null)
        branch = 0;
      else
        branch = 1;
      // A path present goes to 66. A null path goes to 1 * 3 + 66 = 69, the same state
      // CheckPackageFile uses for a missing file, so an unresolved path and a missing file end up
      // in one handler.
      int state = branch * 3 + 66;
      nextState = state;
    }

    /// <summary>
    /// Returns the package loop to state 65 without touching the enumerator. Moving to the next
    /// entry is left to whatever step state 65 runs.
    /// </summary>
    private static void GoToNextPackage(
      ref int nextState,
      ref int exitState,
      ref int resumeState,
      Exception pendingError,
      ref string packagesText,
      ref object scratch,
      ref string folder,
      ref string configPath,
      ref CancellationToken cancellation,
      ref IEnumerator<KeyValuePair<string, string>> packageEnumerator,
      ref KeyValuePair<string, string> package,
      ref string packageName,
      ref string packagePath,
      ref string packageVersion,
      ref string message,
      ref DefaultInterpolatedStringHandler builder,
      CodeIDECSharpComponent component)
    {
      nextState = 65;
    }

    /// <summary>
    /// Branches on whether the resolved package file is present on disk. File.Exists also reports
    /// false for paths it cannot check.
    /// </summary>
    private static void CheckPackageFile(
      ref int nextState,
      ref int exitState,
      ref int resumeState,
      Exception pendingError,
      ref string packagesText,
      ref object scratch,
      ref string folder,
      ref string configPath,
      ref CancellationToken cancellation,
      ref IEnumerator<KeyValuePair<string, string>> packageEnumerator,
      ref KeyValuePair<string, string> package,
      ref string packageName,
      ref string packagePath,
      ref string packageVersion,
      ref string message,
      ref DefaultInterpolatedStringHandler builder,
      CodeIDECSharpComponent component)
    {
      int branch;
      if (File.Exists(packagePath))
        branch = 0;
      else
        branch = 1;
      // An existing file goes to 68; a missing one goes to 69.
      int state = branch * 1 + 68;
      nextState = state;
    }

    /// <summary>
    /// Reports the preview clipping box taken from the script, returns true and exits with code 0.
    /// script must already hold the instance set by GetPreviewScript's non-null branch, because a
    /// null script throws when ClippingBox is read.
    /// </summary>
    private static bool GetClippingBox(
      ref int nextState,
      ref int exitState,
      ref int resumeState,
      ref CodeIDEScriptBase script,
      ref BoundingBox clippingBox,
      CodeIDECSharpComponent component)
    {
      clippingBox = script.ClippingBox;
      bool flag = true;
      exitState = 0;
      return flag;
    }
  }
}
