/*
 * Holds single steps of several step-driven routines of the scripting component. Each static
 * method does one small piece of work on locals that the caller passes by reference, then writes
 * the number of the step to run next into state, or in a few steps resets state2 instead. The
 * routines cover Roslyn parsing and semantic lookups over class declarations, walks over parameter
 * lists and line lists, building up a code string, and rebuilding the component's Grasshopper
 * input parameters. Every local lives with the caller, so a step sees only what earlier steps
 * stored there, and the step order set by these numbers has to be kept. Several steps return only
 * a default value; their real result is the updated state and ref locals.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Bounds test for a walk over inputParams by index: it picks the next step from whether index
    /// still points inside the list, and changes nothing else.
    /// </summary>
    private static void getCanTimeoutIIDIEnumSTOREDEPLOYMENTMETADATAPROPERTY(ref int state, ref int state2, ref int state3, Exception caught, ref String source, ref Exception error, ref Object scratch, ref Boolean flag, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> inputParams, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> outputParams, ref String code, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator paramEnumerator, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding currentParam, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding previousParam, ref DefaultInterpolatedStringHandler builder1, ref String text1, ref Int32 index, ref String text2, ref String text3, ref String text4, ref String text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref String text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref String text7, ref Int32 count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref String text8, ref Int32 count2, ref DefaultInterpolatedStringHandler builder10, ref String text9, ref Int32 count3, ref List<String> lines, ref List<String> lines2, ref String[] parts, ref Int32 count4, ref String line, ref String text10, ref String text11, ref String text12, ref ValueTuple<Int32, Int32> range, ref DefaultInterpolatedStringHandler builder11, ref String text13, ref String text14, ref XDocument document, ref IEnumerator<String> lineEnumerator, ref String text15, ref String text16, ref IEnumerator<ValueTuple<String, String>> pairEnumerator, ref ValueTuple<String, String> pair, ref String entry, ref Exception scriptError, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String message, ref CancellationToken cancellation, ref ScriptState<Object> scriptState, ref MethodInfo method, ref Exception invokeError, CodeIDECSharpComponent component)
    {
      // The test result becomes a step number by arithmetic rather than an if. For example, with
      // index 2 and three inputs the flag is 1, so the step is 1 * -16 + 323 = 307, used while
      // items remain. Once index reaches inputParams.Count the flag is 0 and the step is 323. An
      // empty list goes straight to 323.
      int next = ((index < inputParams.Count) ? 1 : 0) * -16 + 323;
      state = next;
    }
    /// <summary>
    /// Resets the secondary counter state2 to 0 and leaves state as it was, so the step number from
    /// the previous step still applies.
    /// </summary>
    private static void ZeroFreeCoTaskMemUnicodeGetAbbreviatedMonthName(ref int state, ref int state2, ref int state3)
    {
      state2 = 0;
    }
    /// <summary>
    /// Advances the walk over name pairs and picks the next step from whether another pair was
    /// found.
    /// </summary>
    private static void ManageVolumeXmlFieldOrder(ref int state, ref int state2, ref int state3, Exception caught, ref String source, ref Exception error, ref Object scratch, ref Boolean flag, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> inputParams, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> outputParams, ref String code, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator paramEnumerator, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding currentParam, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding previousParam, ref DefaultInterpolatedStringHandler builder1, ref String text1, ref Int32 index, ref String text2, ref String text3, ref String text4, ref String text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref String text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref String text7, ref Int32 count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref String text8, ref Int32 count2, ref DefaultInterpolatedStringHandler builder10, ref String text9, ref Int32 count3, ref List<String> lines, ref List<String> lines2, ref String[] parts, ref Int32 count4, ref String line, ref String text10, ref String text11, ref String text12, ref ValueTuple<Int32, Int32> range, ref DefaultInterpolatedStringHandler builder11, ref String text13, ref String text14, ref XDocument document, ref IEnumerator<String> lineEnumerator, ref String text15, ref String text16, ref IEnumerator<ValueTuple<String, String>> pairEnumerator, ref ValueTuple<String, String> pair, ref String entry, ref Exception scriptError, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String message, ref CancellationToken cancellation, ref ScriptState<Object> scriptState, ref MethodInfo method, ref Exception invokeError, CodeIDECSharpComponent component)
    {
      // MoveNext advances pairEnumerator as a side effect, so this step must run exactly once per
      // pair, or an element is skipped. True gives 1 * -5 + 372 = 367, meaning a pair is current.
      // False gives 372, meaning the pairs are used up. Because the enumerator is passed by ref,
      // the caller's own enumerator is the one that moves.
      int next = ((pairEnumerator.MoveNext()) ? 1 : 0) * -5 + 372;
      state = next;
    }
    /// <summary>
    /// Opening step of a class-declaration search: it sets the found flag and picks the step that
    /// follows.
    /// </summary>
    private static bool getWriteMakeArrayType(ref int state, ref int state2, ref int state3, Exception caught, ref Object scratch, ref CancellationToken cancellation, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref Boolean found, ref Boolean matched, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredSymbol, ref INamedTypeSymbol candidateSymbol, ref Boolean isMatch, ref Exception error, ref String message, String source)
    {
      // found is set to true just before it is tested, so branch ends up 0 and the step is 131
      // each time this method runs.
      Boolean initial = true;
      found = initial;
      int branch;
      if (found) branch = 0; else
      {
        branch = 1;
      }
      // branch 0 gives 0 * 1 + 131 = 131, and branch 1 gives 132.
      int next = branch * 1 + 131;
      state = next;
      // The returned bool is always false here; the outcome of this step is carried by found and
      // state, not by the return value.
      bool result = default(Boolean);
      return result;
    }
    /// <summary>
    /// Closes one block of collected lines: it adds the block to results as a single string, then
    /// advances the outer line walk.
    /// </summary>
    private static String BufferWidthGetChannel(ref int state, ref int state2, ref int state3, Exception caught, ref MLangEncoderRangeWorker worker, ref Object scratch, ref String text, ref HashSet<String> seen, ref List<String> results, ref List<String>.Enumerator lineEnumerator, ref List<String> lines1, ref List<String> blockLines, ref String[] parts, ref Int32 index, ref String text1, ref String text2, ref List<String>.Enumerator otherEnumerator, ref String text3, ref List<String> lines3, ref List<String> lines4, ref String text4, ref String text5, ref String text6, ref List<String> lines5, String source)
    {
      // blockLines is joined with Environment.NewLine, so ["a", "b"] becomes "a\r\nb" on Windows
      // and "a\nb" elsewhere. An empty blockLines still adds one entry, an empty string, to
      // results.
      results.Add(String.Join(Environment.NewLine, blockLines));
      // A true MoveNext gives 1 * -16 + 267 = 251, meaning more lines remain. A false one gives
      // 267, meaning the line walk is finished.
      int next = (lineEnumerator.MoveNext() ? 1 : 0) * -16 + 267;
      state = next;
      return default(String);
    }
    /// <summary>
    /// Looks up text3 through ResolveFieldHandleItem and branches on whether the result carries a
    /// name.
    /// </summary>
    private static void EncoderReplacementFallbackWindowClassfVersioned(ref int state, ref int state2, ref int state3, Exception caught, ref String source, ref Exception error, ref Object scratch, ref Boolean flag, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> inputParams, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> outputParams, ref String code, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator paramEnumerator, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding currentParam, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding previousParam, ref DefaultInterpolatedStringHandler builder1, ref String text1, ref Int32 index, ref String text2, ref String text3, ref String text4, ref String text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref String text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref String text7, ref Int32 count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref String text8, ref Int32 count2, ref DefaultInterpolatedStringHandler builder10, ref String text9, ref Int32 count3, ref List<String> lines, ref List<String> lines2, ref String[] parts, ref Int32 count4, ref String line, ref String text10, ref String text11, ref String text12, ref ValueTuple<Int32, Int32> range, ref DefaultInterpolatedStringHandler builder11, ref String text13, ref String text14, ref XDocument document, ref IEnumerator<String> lineEnumerator, ref String text15, ref String text16, ref IEnumerator<ValueTuple<String, String>> pairEnumerator, ref ValueTuple<String, String> pair, ref String entry, ref Exception scriptError, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String message, ref CancellationToken cancellation, ref ScriptState<Object> scriptState, ref MethodInfo method, ref Exception invokeError, CodeIDECSharpComponent component)
    {
      int branch;
      // A non-null Name gives branch 0 and step 314; a null Name gives step 315.
      if ((Properties.WindowApplicationgetProgID.GetStringFullControl.ResolveFieldHandleItem(text3).Name != null)) branch = 0; else
      {
        branch = 1;
      }
      int next = branch * 1 + 314;
      state = next;
    }
    /// <summary>
    /// Swaps the input parameter at paramIndex for a fresh parameter of type paramType, filled from
    /// the entry at infoIndex in NormalIMethodReturnMessage, and then continues at step 181.
    /// paramIndex must be a valid index into Params.Input, and infoIndex must be valid for
    /// NormalIMethodReturnMessage.
    /// </summary>
    private static void NoResourceLookupFormCDisallowUnassigned(ref int state, ref int state2, ref int state3, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> inputParams, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> outputParams, ref Int32 paramIndex, ref Int32 infoIndex, ref Type paramType, ref IGH_Param newParam, ref Object scratch, ref IGH_Param existingParam, ref Int32 index2, ref Int32 index3, ref Type paramType2, ref IGH_Param param3, ref IGH_Param param4, CodeIDECSharpComponent component)
    {
      // The old parameter is unregistered before its replacement is made. The second argument,
      // true, isolates it, so its existing wires are dropped rather than carried over.
      component.Params.UnregisterInputParameter(component.Params.Input[paramIndex], true);
      // paramType must be a concrete IGH_Param type with a public parameterless constructor. If it
      // has no such constructor, Activator.CreateInstance throws; if the created object is not an
      // IGH_Param, the cast throws.
      IGH_Param created = (IGH_Param)Activator.CreateInstance(paramType);
      newParam = created;
      // Name and NickName both receive the same entry name, so the short label shown on the canvas
      // matches the full name.
      newParam.Name = component.NormalIMethodReturnMessage[infoIndex].Name;
      newParam.NickName = component.NormalIMethodReturnMessage[infoIndex].Name;
      String description;
      // Description is assigned straight onto the parameter, so a null description is replaced by
      // an empty string built from an empty char array; that array is also kept in scratch.
      if (component.NormalIMethodReturnMessage[infoIndex].Description == null)
      {
        Char[] empty = new Char[0];
        scratch = empty;
        description = new String(empty);
      }
      else description = component.NormalIMethodReturnMessage[infoIndex].Description;
      newParam.Description = description;
      // Access (item, list or tree) and the optional flag come from the same entry, so the new
      // input reads data the way that entry declares.
      newParam.Access = component.NormalIMethodReturnMessage[infoIndex].Access;
      newParam.Optional = component.NormalIMethodReturnMessage[infoIndex].IsOptional;
      // Registering at paramIndex instead of appending puts the new parameter back into the slot
      // it replaced, so the inputs before and after it keep their positions.
      component.Params.RegisterInputParam(newParam, paramIndex);
      // Control moves on to step 181 once the swap is done.
      state = 181;
    }
    /// <summary>
    /// Reads the access kind of the current parameter and branches on it, choosing the item path or
    /// the path shared by list and tree access.
    /// </summary>
    private static void getIgnorePersistedDecisionHashElements(ref int state, ref int state2, ref int state3, Exception caught, ref Object scratch, ref Object[] values, ref Object[] args, ref Int32 paramIndex, ref Int32 count, ref Object value, ref Type valueType, ref Object instance, ref MethodInfo getMethod, ref Object[] getArgs, ref MethodInfo setMethod, ref Object target, ref Type targetType, ref Object result, ref MethodInfo invokeMethod, ref Object[] invokeArgs, ref Object[] outputArgs, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> parameters, ref Int32 parameterIndex, ref Int32 parameterCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
      // parameterIndex must lie between 0 and parameters.Count - 1, or the list indexer throws
      // ArgumentOutOfRangeException.
      GH_ParamAccess current = parameters[parameterIndex].Access;
      access = current;
      int branch;
      // GH_ParamAccess.item gives branch 0 and step 223. Both list and tree give branch 1 and step
      // 224.
      if ((access == GH_ParamAccess.item)) branch = 0; else
      {
        branch = 1;
      }
      int next = branch * 1 + 223;
      state = next;
    }
    /// <summary>
    /// Keeps the symbol just declared as the candidate for the later steps and then moves to step
    /// 126; the returned bool is always false.
    /// </summary>
    private static bool SorterGenericArrayTrackResurrection(ref int state, ref int state2, ref int state3, Exception caught, ref Object scratch, ref CancellationToken cancellation, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref Boolean found, ref Boolean matched, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredSymbol, ref INamedTypeSymbol candidateSymbol, ref Boolean isMatch, ref Exception error, ref String message, String source)
    {
      INamedTypeSymbol symbol = declaredSymbol;
      candidateSymbol = symbol;
      state = 126;
      bool result = default(Boolean);
      return result;
    }
    /// <summary>
    /// Finishes the assembled code string and readies a fresh pass: it sets text1 to empty and
    /// index to 0, then continues at step 322.
    /// </summary>
    private static void FileSizeAddResourceFile(ref int state, ref int state2, ref int state3, Exception caught, ref String source, ref Exception error, ref Object scratch, ref Boolean flag, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> inputParams, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> outputParams, ref String code, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator paramEnumerator, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding currentParam, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding previousParam, ref DefaultInterpolatedStringHandler builder1, ref String text1, ref Int32 index, ref String text2, ref String text3, ref String text4, ref String text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref String text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref String text7, ref Int32 count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref String text8, ref Int32 count2, ref DefaultInterpolatedStringHandler builder10, ref String text9, ref Int32 count3, ref List<String> lines, ref List<String> lines2, ref String[] parts, ref Int32 count4, ref String line, ref String text10, ref String text11, ref String text12, ref ValueTuple<Int32, Int32> range, ref DefaultInterpolatedStringHandler builder11, ref String text13, ref String text14, ref XDocument document, ref IEnumerator<String> lineEnumerator, ref String text15, ref String text16, ref IEnumerator<ValueTuple<String, String>> pairEnumerator, ref ValueTuple<String, String> pair, ref String entry, ref Exception scriptError, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String message, ref CancellationToken cancellation, ref ScriptState<Object> scriptState, ref MethodInfo method, ref Exception invokeError, CodeIDECSharpComponent component)
    {
      // Cuts the last two characters off code, so "x, y, " becomes "x, y". code must hold at least
      // two characters, or Substring throws ArgumentOutOfRangeException.
      code = code.Substring(0, code.Length - 2);
      Char[] empty = new Char[0];
      scratch = empty;
      // text1 is reset to an empty string made from an empty char array, which is also kept in
      // scratch, so the next pass starts with no text left over.
      text1 = new String(empty);
      // index starts at 0 so the following walk begins at the first element.
      index = 0;
      state = 322;
    }
    /// <summary>
    /// Adds the current entry to the component's TryOffsetEncodedType collection and moves on to
    /// step 371.
    /// </summary>
    private static void SetMethodIntToString(ref int state, ref int state2, ref int state3, Exception caught, ref String source, ref Exception error, ref Object scratch, ref Boolean flag, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> inputParams, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> outputParams, ref String code, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator paramEnumerator, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding currentParam, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding previousParam, ref DefaultInterpolatedStringHandler builder1, ref String text1, ref Int32 index, ref String text2, ref String text3, ref String text4, ref String text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref String text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref String text7, ref Int32 count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref String text8, ref Int32 count2, ref DefaultInterpolatedStringHandler builder10, ref String text9, ref Int32 count3, ref List<String> lines, ref List<String> lines2, ref String[] parts, ref Int32 count4, ref String line, ref String text10, ref String text11, ref String text12, ref ValueTuple<Int32, Int32> range, ref DefaultInterpolatedStringHandler builder11, ref String text13, ref String text14, ref XDocument document, ref IEnumerator<String> lineEnumerator, ref String text15, ref String text16, ref IEnumerator<ValueTuple<String, String>> pairEnumerator, ref ValueTuple<String, String> pair, ref String entry, ref Exception scriptError, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String message, ref CancellationToken cancellation, ref ScriptState<Object> scriptState, ref MethodInfo method, ref Exception invokeError, CodeIDECSharpComponent component)
    {
      component.TryOffsetEncodedType.Add(entry);
      state = 371;
    }
    /// <summary>
    /// Resets state2 to 0 and leaves state unchanged, the same single effect as the shorter reset
    /// step above but with a different set of ref locals.
    /// </summary>
    private static void GetTypeLibNameToBoolean(ref int state, ref int state2, ref int state3, Exception caught, ref Object scratch, ref String text1, ref String text2, ref String text3, ref String text4, ref String text5, ref String[] parts, ref String text6, ref String text7, ref String text8, ref Exception error, CodeIDECSharpComponent component)
    {
      state2 = 0;
    }
    /// <summary>
    /// Adds the current line to lines and moves on to step 348; a line that is added twice appears
    /// twice.
    /// </summary>
    private static void DomainIsolationByRoamingUserRestrictedErrorObject(ref int state, ref int state2, ref int state3, Exception caught, ref String source, ref Exception error, ref Object scratch, ref Boolean flag, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> inputParams, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> outputParams, ref String code, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator paramEnumerator, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding currentParam, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding previousParam, ref DefaultInterpolatedStringHandler builder1, ref String text1, ref Int32 index, ref String text2, ref String text3, ref String text4, ref String text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref String text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref String text7, ref Int32 count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref String text8, ref Int32 count2, ref DefaultInterpolatedStringHandler builder10, ref String text9, ref Int32 count3, ref List<String> lines, ref List<String> lines2, ref String[] parts, ref Int32 count4, ref String line, ref String text10, ref String text11, ref String text12, ref ValueTuple<Int32, Int32> range, ref DefaultInterpolatedStringHandler builder11, ref String text13, ref String text14, ref XDocument document, ref IEnumerator<String> lineEnumerator, ref String text15, ref String text16, ref IEnumerator<ValueTuple<String, String>> pairEnumerator, ref ValueTuple<String, String> pair, ref String entry, ref Exception scriptError, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String message, ref CancellationToken cancellation, ref ScriptState<Object> scriptState, ref MethodInfo method, ref Exception invokeError, CodeIDECSharpComponent component)
    {
      lines.Add(line);
      state = 348;
    }
    /// <summary>
    /// Ends the line walk by disposing lineEnumerator. It then sets state2 to 4 and leaves state
    /// alone, so the caller's own counter decides what runs next.
    /// </summary>
    private static String FormatLiteralsgetIsApplicationTrustedToRun(ref int state, ref int state2, ref int state3, Exception caught, ref MLangEncoderRangeWorker worker, ref Object scratch, ref String text, ref HashSet<String> seen, ref List<String> results, ref List<String>.Enumerator lineEnumerator, ref List<String> lines1, ref List<String> blockLines, ref String[] parts, ref Int32 index, ref String text1, ref String text2, ref List<String>.Enumerator otherEnumerator, ref String text3, ref List<String> lines3, ref List<String> lines4, ref String text4, ref String text5, ref String text6, ref List<String> lines5, String source)
    {
      // The enumerator is a struct passed by ref, so Dispose acts on the caller's enumerator
      // itself rather than on a copy.
      lineEnumerator.Dispose();
      state2 = 4;
      return default(String);
    }
    /// <summary>
    /// Advances the walk over a method's parameter syntax list; the returned list is always null.
    /// </summary>
    private static List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> InlineSigCapsLock(ref int state, ref int state2, ref int state3, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> result, ref String source, ref String[] lines, ref Object scratch, ref CancellationToken cancellation, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<String, String> docs, ref String docText, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref String name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref Boolean isOptional, ref String description, ref Boolean isRef, ref Boolean isOut, CodeIDECSharpComponent component)
    {
      // True gives 1 * -13 + 165 = 152, meaning a parameter is current. False gives 165, meaning
      // the parameter list is used up; an empty list goes straight to 165.
      int next = (parameterEnumerator.MoveNext() ? 1 : 0) * -13 + 165;
      state = next;
      return default(List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>);
    }
    /// <summary>
    /// Branches on whether the component's filter string is empty; the returned string is always
    /// null.
    /// </summary>
    private static String NInamegetRelativeSearchPath(ref int state, ref int state2, ref int state3, ref Object scratch, ref String text, CodeIDECSharpComponent component)
    {
      String filter = component.FUNCFLAGFREQUESTEDITsetFilter;
      Char[] empty = new Char[0];
      scratch = empty;
      int branch;
      // Uses value inequality against an empty string. Any non-empty filter gives branch 0 and
      // step 7, and so does a null filter, because null differs from "". Only an exact empty
      // string gives step 8.
      if (filter != new String(empty)) branch = 0; else
      {
        branch = 1;
      }
      int next = branch * 1 + 7;
      state = next;
      return default(String);
    }
    /// <summary>
    /// Takes the current class declaration from the walk and asks the semantic model for the type
    /// it declares, then branches on whether a symbol came back; the returned bool is always false.
    /// </summary>
    private static bool DeploymentIdBoth(ref int state, ref int state2, ref int state3, Exception caught, ref Object scratch, ref CancellationToken cancellation, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref Boolean found, ref Boolean matched, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredSymbol, ref INamedTypeSymbol candidateSymbol, ref Boolean isMatch, ref Exception error, ref String message, String source)
    {
      // Current is only meaningful after the enumerator's MoveNext has returned true, so this step
      // has to follow a successful advance.
      ClassDeclarationSyntax current = classEnumerator.Current;
      classDeclaration = current;
      // A default token means the symbol lookup cannot be cancelled.
      cancellation = default(CancellationToken);
      // The cast selects the GetDeclaredSymbol overload that returns INamedTypeSymbol. Roslyn
      // throws ArgumentException if classDeclaration is not part of the tree the semantic model
      // was built from.
      declaredSymbol = semanticModel.GetDeclaredSymbol((BaseTypeDeclarationSyntax)classDeclaration, cancellation);
      int branch;
      if (declaredSymbol != null) branch = 0; else
      {
        branch = 1;
      }
      // A found symbol gives branch 0 and step 121. A null symbol gives 1 * 11 + 121 = 132.
      int next = branch * 11 + 121;
      state = next;
      return default(Boolean);
    }
  }
}
