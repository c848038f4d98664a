/*
 * Each private static method is one step of a numbered state machine over a
 * CodeIDECSharpComponent. A step receives the state, leaveTarget and resumeState counters and a
 * shared set of working variables by reference, does one small piece of work on them, and writes
 * where control goes next. Branches are chosen without if statements: a condition becomes 0 or 1
 * and is scaled and offset, so flag * -2 + 345 yields 343 for a flag of 1 and 345 for a flag of 0.
 * Steps with the same parameter list share the same variables, so an enumerator or XML document
 * stored by one step is what a later step reads or disposes. Apart from the one step that builds a
 * new object, value-returning steps give back their type's default, so results travel only through
 * the ref parameters and the component passed last.
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
using System;
using Rhino;
using Rhino.Geometry;
using Grasshopper;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel;
using System.Collections.Generic;
using System.IO;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using System.Xml.Linq;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;

namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Copies the component's OtherLettergetAttributeString value into its Description, going
    /// through the GH_InstanceDescription view of the component, and then moves to state 183. None
    /// of the Roslyn, XML or parameter variables passed by reference are read or written here. The
    /// returned list is always null, so callers cannot use the return value as a parsed parameter
    /// list, and the parameters argument is left exactly as it arrived.
    /// </summary>
    private static System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> setLoaderOptimizationDoNotDispose(ref int state, ref int leaveTarget, ref int resumeState, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> parameters, ref string code, ref string[] lines, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax method, ref System.Collections.Generic.Dictionary<string, string> documentation, ref string summary, ref System.Xml.Linq.XDocument document, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string parameterName, ref Microsoft.CodeAnalysis.ITypeSymbol typeSymbol, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isGeneric, ref string typeName, ref bool isOptional, ref bool hasDefault, CodeIDECSharpComponent component)
    {
      ((Grasshopper.Kernel.GH_InstanceDescription) component).Description = component.OtherLettergetAttributeString;
      // The transition is unconditional: no input or shared variable influences which state
      // follows this step.
      state = 183;
      System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> _result = default;
      return _result;
    }

    /// <summary>
    /// Chooses between two next states based only on whether a Type was supplied. The method and
    /// methodName arguments are accepted but not used in this step, and the bool that comes back is
    /// always false, so it says nothing about whether a method was found.
    /// </summary>
    private static bool PentityDeclConnect(ref int state, ref int leaveTarget, ref int resumeState, ref System.Reflection.MethodInfo method, System.Type type, string methodName)
    {
      // A non-null type gives hasType 1 and next = 1 * 1 + 243 = 244; a null type gives hasType 0
      // and next = 243. A null type therefore raises no exception and is simply routed to the
      // lower state.
      var hasType = type != null ? 1 : 0;
      var next = hasType * 1 + 243;
      state = next;
      bool _result = default;
      return _result;
    }

    /// <summary>
    /// Tests whether the earlier code text held in previousCode is empty and branches on the
    /// result. Of the many string, path, GUID and builder arguments, only scratch and state are
    /// written in this step; everything else keeps the value it had when the step was entered.
    /// </summary>
    private static void CurrentUserSystemAclAutoInheritRequired(ref int state, ref int leaveTarget, ref int resumeState, ref object scratch, ref string name, ref string nickname, ref string description, ref string category, ref string subcategory, ref string className, ref string methodName, ref string returnType, ref string signature, ref string body, ref string usings, ref string references, ref string inputs, ref string outputs, ref string header, ref string footer, ref string previousCode, ref string template, ref string templatePath, ref string directory, ref string fileName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathBuilder, ref string guidText, ref System.Guid componentGuid, ref string projectName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler projectBuilder, ref string projectPath, ref string projectFile, ref string content, string sourceCode, string targetFolder, CodeIDECSharpComponent component)
    {
      // The comparison target is a string built from a zero-length char array. The same array is
      // also left in scratch, where later steps could still see it.
      char[] empty = new char[0];
      scratch = empty;
      // String equality compares content, so only an empty previousCode matches. A null
      // previousCode is unequal to the empty string and is treated as not empty, with no
      // exception.
      var isEmpty = previousCode == new string(empty) ? 1 : 0;
      // An empty previousCode gives next = 1 * 1 + 34 = 35, while any other value, null included,
      // gives 34.
      var next = isEmpty * 1 + 34;
      state = next;
    }

    /// <summary>
    /// Clears leaveTarget to 0 and returns a new TOKENPRIMARYGROUPIIDICMS. It is built with the
    /// constructor argument -2 and holds this component in its
    /// CMSSECTIONIDCOMREDIRECTIONSECTIONCrossMachine member. Unlike most steps, state is not
    /// written here, and each call returns a fresh object rather than a default value.
    /// </summary>
    private static System.Collections.Generic.IEnumerable<string> getLastWriteTimeExceptionFromErrorCode(ref int state, ref int leaveTarget, ref int resumeState, CodeIDECSharpComponent component)
    {
      _ = leaveTarget = 0;
      // The object initializer stores the component after the constructor runs, so the returned
      // sequence carries a reference to the component from the start.
      return new TOKENPRIMARYGROUPIIDICMS(-2) { CMSSECTIONIDCOMREDIRECTIONSECTIONCrossMachine = component };
    }

    /// <summary>
    /// Disposes the value enumerator that IProducerConsumerQueueUpdateFilter opened over a
    /// section's values, then records leaveTarget 1 without changing state. It must run only after
    /// that enumerator has been assigned: if valueEnumerator is still null, the Dispose call throws
    /// a NullReferenceException.
    /// </summary>
    private static void PropertyInfowCode(ref int state, ref int leaveTarget, ref int resumeState, System.Exception error, ref string message, ref System.Exception caught, ref object scratch, ref bool success, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputs, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputs, ref string code, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator parameterEnumerator, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper input, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper output, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref string inputName, ref int inputIndex, ref string typeName, ref string signature, ref string body, ref string wrapper, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler signatureBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bodyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler wrapperBuilder, ref string usings, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingsBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler callBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref string source, ref int lineOffset, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref string outputName, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputTypeBuilder, ref string outputType, ref int count, ref System.Collections.Generic.List<string> references, ref System.Collections.Generic.List<string> imports, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string directive, ref string nameSpace, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorBuilder, ref string sectionName, ref string filePath, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> valueEnumerator, ref string value, ref string reference, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string pairText, ref System.Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, CodeIDECSharpComponent component)
    {
      valueEnumerator.Dispose();
      leaveTarget = 1;
    }

    /// <summary>
    /// Loads an XML file and prepares an enumerator over one named section of it. Both the parsed
    /// document and the enumerator stay in the shared ref variables, so later steps can use them.
    /// </summary>
    private static void IProducerConsumerQueueUpdateFilter(ref int state, ref int leaveTarget, ref int resumeState, System.Exception error, ref string message, ref System.Exception caught, ref object scratch, ref bool success, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputs, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputs, ref string code, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator parameterEnumerator, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper input, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper output, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref string inputName, ref int inputIndex, ref string typeName, ref string signature, ref string body, ref string wrapper, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler signatureBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bodyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler wrapperBuilder, ref string usings, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingsBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler callBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref string source, ref int lineOffset, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref string outputName, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputTypeBuilder, ref string outputType, ref int count, ref System.Collections.Generic.List<string> references, ref System.Collections.Generic.List<string> imports, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string directive, ref string nameSpace, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorBuilder, ref string sectionName, ref string filePath, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> valueEnumerator, ref string value, ref string reference, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string pairText, ref System.Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, CodeIDECSharpComponent component)
    {
      // The whole file at filePath is read into memory and parsed in one go. A missing file or
      // malformed XML raises an exception from File.ReadAllText or XDocument.Parse. Because state
      // is assigned last, it keeps its old value when either call fails.
      System.Xml.Linq.XDocument parsed = System.Xml.Linq.XDocument.Parse(System.IO.File.ReadAllText(filePath));
      // The parsed document is published to the shared document variable before anything else uses
      // it, so later steps see the same instance.
      document = parsed;
      // The document is handed to MovePreviousResolveEventHandler before any values are read from
      // it, so whatever that call does to the document happens before the section lookup.
      GhostWriter.src.eventMessageControlCHooker.CurrentStateSafeTypeNameParserHandle.MovePreviousResolveEventHandler(document);
      // DEFAULTUnboxAny is asked for the entry named by sectionName, with true as its third
      // argument, and only its Values are enumerated. The resulting enumerator must be disposed
      // later, which PropertyInfowCode does.
      valueEnumerator = GhostWriter.src.eventMessageControlCHooker.CurrentStateSafeTypeNameParserHandle.DEFAULTUnboxAny(document, sectionName, true).Values.GetEnumerator();
      // State 364 is reached only when reading, parsing and the section lookup all completed
      // without throwing.
      state = 364;
    }

    /// <summary>
    /// Appends the current line to the accumulating lines list and moves to state 124. The list
    /// itself is the real output: the returned list is always null, so the collected lines must be
    /// read from the lines variable.
    /// </summary>
    private static System.Collections.Generic.List<string> CompareExchangeObjectUrt(ref int state, ref int leaveTarget, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<string> lines, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string line, ref System.Exception caught, string filePath, CodeIDECSharpComponent component)
    {
      // Add keeps duplicates and empty or null lines as they are, in arrival order. The lines list
      // must already exist, or this call throws a NullReferenceException.
      lines.Add(line);
      state = 124;
      System.Collections.Generic.List<string> _result = default;
      return _result;
    }

    /// <summary>
    /// Checks whether the component's RequestMinimumTimeZoneInfoResult text is empty and branches
    /// on the result. The result argument is not set in this step, and null is returned.
    /// </summary>
    private static string setApplicationEvidenceWindowClassEntryFieldId(ref int state, ref int leaveTarget, ref int resumeState, ref object scratch, ref string result, CodeIDECSharpComponent component)
    {
      // The text is read once into a local, so the test below sees a single snapshot of the
      // property.
      string text = component.RequestMinimumTimeZoneInfoResult;
      char[] empty = new char[0];
      scratch = empty;
      // An empty string gives isEmpty 1 and next = 1 * 1 + 6 = 7; any other text gives 6. A null
      // string is unequal to the empty string, so null also goes to 6.
      // CreateValueCallbackSoapNmtokens, by contrast, uses string.IsNullOrEmpty and sends null
      // down its empty branch.
      var isEmpty = text != new string(empty) ? 0 : 1;
      var next = isEmpty * 1 + 6;
      state = next;
      string _result = default;
      return _result;
    }

    /// <summary>
    /// Disposes the name enumerator and sets leaveTarget to 4, leaving state unchanged. It is the
    /// counterpart of lcidCreateInstanceFromAndUnwrap, which advances the same nameEnumerator. The
    /// returned string is always null.
    /// </summary>
    private static string IsDynamicCreateDigest(ref int state, ref int leaveTarget, ref int resumeState, System.Exception error, ref GhostWriter.CodeIDECSharpComponent.SEPUnksetCodeBase context, ref object scratch, ref string code, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> names, ref System.Collections.Generic.List<string>.Enumerator nameEnumerator, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref System.Collections.Generic.List<string>.Enumerator referenceEnumerator, ref string reference, ref System.Collections.Generic.List<string> result, ref System.Collections.Generic.List<string> extra, ref string prefix, ref string suffix, ref string name, ref System.Collections.Generic.List<string> collected, string source)
    {
      nameEnumerator.Dispose();
      leaveTarget = 4;
      string _result = default;
      return _result;
    }

    /// <summary>
    /// Runs one iteration of a loop that copies each entry of names into the seen set.
    /// </summary>
    private static string lcidCreateInstanceFromAndUnwrap(ref int state, ref int leaveTarget, ref int resumeState, System.Exception error, ref GhostWriter.CodeIDECSharpComponent.SEPUnksetCodeBase context, ref object scratch, ref string code, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> names, ref System.Collections.Generic.List<string>.Enumerator nameEnumerator, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref System.Collections.Generic.List<string>.Enumerator referenceEnumerator, ref string reference, ref System.Collections.Generic.List<string> result, ref System.Collections.Generic.List<string> extra, ref string prefix, ref string suffix, ref string name, ref System.Collections.Generic.List<string> collected, string source)
    {
      // Current is read before MoveNext is called, so the enumerator must already stand on an
      // element when this step is entered. The MoveNext at the end of the step prepares the
      // following iteration.
      name = nameEnumerator.Current;
      // HashSet.Add ignores a name that is already present, so a name repeated in the list leaves
      // a single entry in seen.
      seen.Add(name);
      // If another name follows, next = 1 * -2 + 291 = 289 and the loop continues; when the list
      // is exhausted, the state is 291. Changing names while the loop is running makes MoveNext
      // throw an InvalidOperationException, because List enumerators detect changes.
      state = (nameEnumerator.MoveNext() ? 1 : 0) * -2 + 291;
      string _result = default;
      return _result;
    }

    /// <summary>
    /// Resets the generated source text to an empty string and its line offset to 0, then moves to
    /// state 341. Code assembled after this step therefore starts from nothing rather than from an
    /// earlier run's text.
    /// </summary>
    private static void getInfrastructuregetParentWindowHandle(ref int state, ref int leaveTarget, ref int resumeState, System.Exception error, ref string message, ref System.Exception caught, ref object scratch, ref bool success, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputs, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputs, ref string code, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator parameterEnumerator, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper input, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper output, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref string inputName, ref int inputIndex, ref string typeName, ref string signature, ref string body, ref string wrapper, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler signatureBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bodyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler wrapperBuilder, ref string usings, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingsBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler callBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref string source, ref int lineOffset, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref string outputName, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputTypeBuilder, ref string outputType, ref int count, ref System.Collections.Generic.List<string> references, ref System.Collections.Generic.List<string> imports, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string directive, ref string nameSpace, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorBuilder, ref string sectionName, ref string filePath, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> valueEnumerator, ref string value, ref string reference, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string pairText, ref System.Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, CodeIDECSharpComponent component)
    {
      // scratch receives its own new empty char array, which nothing else in this step reads.
      scratch = new char[0];
      source = new string(new char[0]);
      lineOffset = 0;
      state = 341;
    }

    /// <summary>
    /// Stores value into values at position index and moves to state 198. The index must lie
    /// between 0 and values.Length - 1, or the store throws an IndexOutOfRangeException. A null
    /// value is stored as null, and no other slot of the array changes.
    /// </summary>
    private static void getWritableTypegetExceptionType(ref int state, ref int leaveTarget, ref int resumeState, System.Exception error, ref object scratch, ref object[] arguments, ref object[] values, ref int count, ref int index, ref object value, ref System.Type type, ref object instance, ref System.Reflection.MethodInfo getMethod, ref object[] getArguments, ref System.Reflection.MethodInfo setMethod, ref object result, ref System.Type resultType, ref object data, ref System.Reflection.MethodInfo invokeMethod, ref object[] invokeArguments, ref object[] outputs, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> parameters, ref int parameterIndex, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception caught, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
    {
      values[index] = value;
      state = 198;
    }

    /// <summary>
    /// Branches on the component's ActivationArgumentsgetThreeLetterWindowsRegionName text. Null
    /// and empty both give next = 1 * 1 + 186 = 187, and any non-empty text gives 186.
    /// </summary>
    private static void CreateValueCallbackSoapNmtokens(ref int state, ref int leaveTarget, ref int resumeState, System.Exception error, ref object scratch, ref object[] arguments, ref object[] values, ref int count, ref int index, ref object value, ref System.Type type, ref object instance, ref System.Reflection.MethodInfo getMethod, ref object[] getArguments, ref System.Reflection.MethodInfo setMethod, ref object result, ref System.Type resultType, ref object data, ref System.Reflection.MethodInfo invokeMethod, ref object[] invokeArguments, ref object[] outputs, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> parameters, ref int parameterIndex, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception caught, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
    {
      var next = (string.IsNullOrEmpty(component.ActivationArgumentsgetThreeLetterWindowsRegionName) ? 1 : 0) * 1 + 186;
      state = next;
    }

    /// <summary>
    /// Acts as the loop test over the outputs list. While outputIndex is below outputs.Count,
    /// hasMore is 1 and next = 1 * -2 + 345 = 343. Once the index reaches the count, next is 345,
    /// so an empty list with outputIndex 0 skips the loop body at once. This step does not advance
    /// outputIndex, and a null outputs list throws here.
    /// </summary>
    private static void getParameterTimerQueueTimer(ref int state, ref int leaveTarget, ref int resumeState, System.Exception error, ref string message, ref System.Exception caught, ref object scratch, ref bool success, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputs, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputs, ref string code, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator parameterEnumerator, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper input, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper output, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref string inputName, ref int inputIndex, ref string typeName, ref string signature, ref string body, ref string wrapper, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler signatureBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bodyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler wrapperBuilder, ref string usings, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingsBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler callBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref string source, ref int lineOffset, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref string outputName, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputTypeBuilder, ref string outputType, ref int count, ref System.Collections.Generic.List<string> references, ref System.Collections.Generic.List<string> imports, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string directive, ref string nameSpace, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorBuilder, ref string sectionName, ref string filePath, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> valueEnumerator, ref string value, ref string reference, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string pairText, ref System.Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, CodeIDECSharpComponent component)
    {
      var hasMore = outputIndex < outputs.Count ? 1 : 0;
      var next = hasMore * -2 + 345;
      state = next;
    }

    /// <summary>
    /// Makes an unconditional jump to state 382; none of the shared variables change.
    /// </summary>
    private static void TypeNameKindCancellationToken(ref int state, ref int leaveTarget, ref int resumeState, System.Exception error, ref string message, ref System.Exception caught, ref object scratch, ref bool success, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputs, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputs, ref string code, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator parameterEnumerator, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper input, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper output, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref string inputName, ref int inputIndex, ref string typeName, ref string signature, ref string body, ref string wrapper, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler signatureBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bodyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler wrapperBuilder, ref string usings, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingsBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler callBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref string source, ref int lineOffset, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref string outputName, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputTypeBuilder, ref string outputType, ref int count, ref System.Collections.Generic.List<string> references, ref System.Collections.Generic.List<string> imports, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string directive, ref string nameSpace, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorBuilder, ref string sectionName, ref string filePath, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> valueEnumerator, ref string value, ref string reference, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string pairText, ref System.Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, CodeIDECSharpComponent component)
    {
      state = 382;
    }

    /// <summary>
    /// Sets leaveTarget to 2 and nothing else. State and all the XML variables keep the values they
    /// had on entry.
    /// </summary>
    private static void getCountersignaturegetSuiteName(ref int state, ref int leaveTarget, ref int resumeState, System.Exception error, ref object scratch, ref string path, ref string directory, ref string fileName, ref string content, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string xmlNamespace, ref bool found, ref System.Collections.IEnumerator enumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode child, ref System.IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement group, ref System.Xml.XmlElement item, ref string text, ref System.Exception caught, CodeIDECSharpComponent component)
    {
      leaveTarget = 2;
    }

    /// <summary>
    /// Moves straight to state 426 without reading text, seen, settings or the enumerator. The
    /// returned false carries no information, and the result variable is not written here.
    /// </summary>
    private static bool SetMarshalWarning(ref int state, ref int leaveTarget, ref int resumeState, System.Exception error, ref string text, ref object scratch, ref System.Collections.Generic.HashSet<string> seen, ref GhostWriter.Properties.AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping settings, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string item, ref string key, ref bool result, CodeIDECSharpComponent component)
    {
      state = 426;
      bool _result = default;
      return _result;
    }

    /// <summary>
    /// Clears leaveTarget to 0, leaving state and every XML and path variable as they were.
    /// </summary>
    private static void GetResourceDataProcess(ref int state, ref int leaveTarget, ref int resumeState, System.Exception error, ref object scratch, ref string path, ref string directory, ref string fileName, ref string content, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string xmlNamespace, ref bool found, ref System.Collections.IEnumerator enumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode child, ref System.IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement group, ref System.Xml.XmlElement item, ref string text, ref System.Exception caught, CodeIDECSharpComponent component)
    {
      leaveTarget = 0;
    }

    /// <summary>
    /// Advances a loop that walks parameters and outputs in step, one position per pass.
    /// </summary>
    private static void VTINTLeave(ref int state, ref int leaveTarget, ref int resumeState, System.Exception error, ref object scratch, ref object[] arguments, ref object[] values, ref int count, ref int index, ref object value, ref System.Type type, ref object instance, ref System.Reflection.MethodInfo getMethod, ref object[] getArguments, ref System.Reflection.MethodInfo setMethod, ref object result, ref System.Type resultType, ref object data, ref System.Reflection.MethodInfo invokeMethod, ref object[] invokeArguments, ref object[] outputs, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> parameters, ref int parameterIndex, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception caught, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
    {
      // parameterIndex and outputIndex are incremented together, so the difference between them
      // stays the same from one pass to the next.
      var nextParameter = parameterIndex + 1;
      parameterIndex = nextParameter;
      var nextOutput = outputIndex + 1;
      outputIndex = nextOutput;
      // With three parameters and parameterIndex becoming 2, the test is 1 and next = 1 * -8 + 216
      // = 208, so the loop continues. When parameterIndex becomes 3, the test is 0 and next is
      // 216. A null parameters list throws here.
      int next = (parameterIndex < parameters.Count ? 1 : 0) * -8 + 216;
      state = next;
    }

    /// <summary>
    /// Writes leaveTarget 6 and resumeState 275 in one step without touching state, so it is those
    /// two values, not state, that change here. The returned string is always null.
    /// </summary>
    private static string SerializationFieldInfogetFrameworkDisplayName(ref int state, ref int leaveTarget, ref int resumeState, System.Exception error, ref GhostWriter.CodeIDECSharpComponent.SEPUnksetCodeBase context, ref object scratch, ref string code, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> names, ref System.Collections.Generic.List<string>.Enumerator nameEnumerator, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref System.Collections.Generic.List<string>.Enumerator referenceEnumerator, ref string reference, ref System.Collections.Generic.List<string> result, ref System.Collections.Generic.List<string> extra, ref string prefix, ref string suffix, ref string name, ref System.Collections.Generic.List<string> collected, string source)
    {
      leaveTarget = 6;
      resumeState = 275;
      string _result = default;
      return _result;
    }

    /// <summary>
    /// Makes an unconditional move to state 82; no shared variable is read or changed.
    /// </summary>
    private static void IsIngetMachineKeyStore(ref int state, ref int leaveTarget, ref int resumeState, System.Exception error, ref string result, ref object scratch, ref string code, ref string path, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string key, ref string assemblyLocation, ref string directory, ref string line, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
    {
      state = 82;
    }

    /// <summary>
    /// Finds the file location of the assembly that defines CodeIDEScriptBase, keeps it in
    /// assemblyLocation for later steps, and branches on whether it is null.
    /// </summary>
    private static void SetMethodBodyUsedSize(ref int state, ref int leaveTarget, ref int resumeState, System.Exception error, ref string result, ref object scratch, ref string code, ref string path, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string key, ref string assemblyLocation, ref string directory, ref string line, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
    {
      assemblyLocation = typeof(CodeIDEScriptBase).Assembly.Location;
      var missing = assemblyLocation != null ? 0 : 1;
      // A null location gives next = 1 * 3 + 78 = 81, and any non-null location gives 78. Only
      // null is tested, so an empty-string location also takes the 78 branch.
      int next = missing * 3 + 78;
      state = next;
    }

    /// <summary>
    /// Branches on whether a base type symbol has been resolved: a null baseType gives next = 1 * 2
    /// + 138 = 140, and any resolved symbol gives 138. The syntax tree, semantic model and class
    /// enumerator are not used here. The returned false reflects neither found nor result.
    /// </summary>
    private static bool OffsetOfContractVerificationAttribute(ref int state, ref int leaveTarget, ref int resumeState, System.Exception error, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool found, ref bool isDerived, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentBase, ref bool result, ref System.Exception caught, ref string message, string code)
    {
      var missing = baseType != default ? 0 : 1;
      int next = missing * 2 + 138;
      state = next;
      bool _result = default;
      return _result;
    }

    /// <summary>
    /// Branches on the component's ConvertHexDigitMutexTryCodeHelper flag: true gives next = 1 * 1
    /// + 225 = 226, and false gives 225. Neither script nor boundingBox is touched, and the bool
    /// returned is always false.
    /// </summary>
    private static bool GetFilterFUNCFLAGFREQUESTEDIT(ref int state, ref int leaveTarget, ref int resumeState, ref GhostWriter.CodeIDEScriptBase script, ref Rhino.Geometry.BoundingBox boundingBox, CodeIDECSharpComponent component)
    {
      var flag = component.ConvertHexDigitMutexTryCodeHelper ? 1 : 0;
      int next = flag * 1 + 225;
      state = next;
      bool _result = default;
      return _result;
    }
  }
}
