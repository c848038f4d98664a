/*
 * Holds static step helpers for CodeIDECSharpComponent that share one long list of locals passed
 * by reference, so each step reads what earlier steps stored and leaves its own results behind for
 * the next. Each step either does a piece of work or tests a condition, then writes a number into
 * state that names the step to run next. The work includes building input parameters from the
 * component's setWindowTopBr definitions, reading the base component state, splitting text into
 * lines and checking XML attributes. exitKind and leaveState record how a step ends: 0 means a
 * normal finish, and the error step sets 1 together with a step number to continue at.
 */
using Grasshopper.Kernel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Prepares parameter processing by filtering setWindowTopBr with two different predicates into
    /// firstDefinitions and secondDefinitions, clearing emptyText and opening an enumerator over
    /// the first list, then moves on to step 318.
    /// </summary>
    private static void SplitParameterDefinitions(ref int state, ref int exitKind, ref int leaveState, Exception caught, ref string message, ref Exception error, ref object buffer, ref bool flag, ref List<global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> firstDefinitions, ref List<global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> secondDefinitions, ref string emptyText, ref List<global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator definitionEnumerator, ref global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor currentDefinition, ref global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor otherDefinition, ref string paramName, ref int paramIndex, ref string typeName, ref string resourceKey, ref string nickName, ref string description, ref string accessText, ref string hintText, ref int secondIndex, ref GH_ParamAccess access, ref string code, ref int lineCount, ref string sourceText, ref int sourceIndex, ref List<string> linesBefore, ref List<string> linesAfter, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string header, ref string footer, ref (int Line, int Column) position, ref string prefix, ref string suffix, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string currentText, ref string replacement, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairValue, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellation, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
      // FindAll returns a new list in the original order, and an empty list rather than null when
      // nothing matches, so later steps can read Count and enumerate without a null check.
      List<global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> matching = component.setWindowTopBr.FindAll(RegisteredChannelListHostExecutionContextManager.IsNetFxLegacyManagedDeflateStreamConvOvfI.RSAEncryptionPaddingMCPlusPlus);
      firstDefinitions = matching;
      List<global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> others = component.setWindowTopBr.FindAll(RegisteredChannelListHostExecutionContextManager.IsNetFxLegacyManagedDeflateStreamConvOvfI.NonBlockingDateTime);
      secondDefinitions = others;
      // A string built from a zero-length char array is empty; buffer keeps the array as a scratch
      // value, the same way other steps reuse it.
      var empty = new char[0];
      buffer = empty;
      string emptyString = new string(empty);
      emptyText = emptyString;
      // List<T>.Enumerator is a struct, so the copy stored in definitionEnumerator is the one that
      // must be advanced; calling MoveNext on a fresh copy would start again from the first
      // element.
      List<global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator enumerator = firstDefinitions.GetEnumerator();
      definitionEnumerator = enumerator;
      state = 318;
    }

    /// <summary>
    /// Resets sourceText to empty and sourceIndex to 0 before step 364, so text collected earlier
    /// cannot leak into the next pass.
    /// </summary>
    private static void ResetSourceBuffer(ref int state, ref int exitKind, ref int leaveState, Exception caught, ref string message, ref Exception error, ref object buffer, ref bool flag, ref List<global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> firstDefinitions, ref List<global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> secondDefinitions, ref string emptyText, ref List<global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator definitionEnumerator, ref global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor currentDefinition, ref global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor otherDefinition, ref string paramName, ref int paramIndex, ref string typeName, ref string resourceKey, ref string nickName, ref string description, ref string accessText, ref string hintText, ref int secondIndex, ref GH_ParamAccess access, ref string code, ref int lineCount, ref string sourceText, ref int sourceIndex, ref List<string> linesBefore, ref List<string> linesAfter, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string header, ref string footer, ref (int Line, int Column) position, ref string prefix, ref string suffix, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string currentText, ref string replacement, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairValue, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellation, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
      var empty = new char[0];
      buffer = empty;
      string emptyString = new string(empty);
      sourceText = emptyString;
      sourceIndex = 0;
      state = 364;
    }

    /// <summary>
    /// Runs the base class read through an instance wrapper, marks a normal exit with exitKind 0
    /// and returns the result of that read unchanged.
    /// </summary>
    private static bool ReadBaseState(ref int state, ref int exitKind, ref int leaveState, Exception caught, ref object buffer, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref bool result, ref System.Threading.CancellationToken cancellation, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
    {
      var read = component.ReadBaseComponentState(reader);
      exitKind = 0;
      return read;
    }

    /// <summary>
    /// A static step cannot use base on the component, so this instance method is the only route to
    /// the inherited Read while still bypassing any override in this class.
    /// </summary>
    private bool ReadBaseComponentState(GH_IReader reader)
    {
      return base.Read(reader);
    }

    /// <summary>
    /// Pre-increments outputIndex and compares it with the setWindowTopBr count: with 3
    /// definitions, outputIndex 1 becomes 2 and continues at 185, and 2 becomes 3 and goes on to
    /// 194.
    /// </summary>
    private static void AdvanceParameterScan(ref int state, ref int exitKind, ref int leaveState, ref List<global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> firstDefinitions, ref List<global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> secondDefinitions, ref int registeredCount, ref int definitionIndex, ref Type paramType, ref IGH_Param existingParam, ref object buffer, ref IGH_Param newParam, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, CodeIDECSharpComponent component)
    {
      state = (outputIndex += 1) < component.setWindowTopBr.Count ? 185 : 194;
    }

    /// <summary>
    /// Splits text, not the source argument, into lines with two separators, creates empty
    /// firstLines and secondLines lists, and sets lineIndex to 0 so that step 300 starts at the
    /// first line.
    /// </summary>
    private static string SplitIntoLines(ref int state, ref int exitKind, ref int leaveState, Exception caught, ref CriticalFinalizerObjectEnumerateSubKeys context, ref object buffer, ref string text, ref HashSet<string> seen, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> collected, ref List<string> ordered, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator itemEnumerator, ref string item, ref List<string> firstLines, ref List<string> secondLines, ref string first, ref string second, ref string result, ref List<string> output, string source)
    {
      var separators = new string[2];
      // buffer is reused as a scratch char array to build each separator string in turn.
      buffer = new char[2];
      ((char[])buffer)[0] = unchecked((char)(223u ^ 210u));
      ((char[])buffer)[1] = unchecked((char)(158u ^ 148u));
      separators[0] = new string((char[])buffer);
      buffer = new char[1];
      ((char[])buffer)[0] = unchecked((char)(13u ^ 7u));
      separators[1] = new string((char[])buffer);

      // With StringSplitOptions.None, adjacent separators produce empty entries and the result
      // always has at least one element; empty text yields a single empty string, so lines[0] is
      // always valid.
      var parts = text.Split(separators, StringSplitOptions.None);
      firstLines = new List<string>();
      secondLines = new List<string>();

      lines = parts;
      lineIndex = 0;
      // Returns default, so a caller of this step must read its results from the ref parameters,
      // not from the return value.
      state = 300;
      return default;
    }

    /// <summary>
    /// A non-generic IEnumerator does not have to implement IDisposable, so the as-cast yields null
    /// for enumerators that need no disposal, and for a null enumerator, and the state picks 491 or
    /// 492 to match.
    /// </summary>
    private static void CaptureXmlEnumeratorDisposable(ref int state, ref int exitKind, ref int leaveState, Exception caught, ref object buffer, ref string path, ref string xml, ref string nodeName, ref string attributeName, ref XmlDocument xmlDocument, ref XmlNode root, ref string expectedValue, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement parentElement, ref XmlElement childElement, ref string savedXml, ref Exception error, CodeIDECSharpComponent component)
    {
      disposable = nodeEnumerator as IDisposable;
      state = disposable is not null ? 491 : 492;
    }

    /// <summary>
    /// Moves to step 79 while the settings enumerator yields another key/value pair, and to step 99
    /// once it is exhausted; a null enumerator throws here.
    /// </summary>
    private static List<string> AdvanceSettingEnumerator(ref int state, ref int exitKind, ref int leaveState, Exception caught, ref List<string> result, ref object buffer, ref System.Threading.CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string key, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairText, ref Exception error, string source, CodeIDECSharpComponent component)
    {
      state = settingEnumerator.MoveNext() ? 79 : 99;
      return default;
    }

    /// <summary>
    /// Picks step 258 when a type was resolved and step 257 when it is null; method is not touched
    /// at this point.
    /// </summary>
    private static bool CheckTypeFound(ref int state, ref int exitKind, ref int leaveState, ref System.Reflection.MethodInfo method, Type type, string methodName)
    {
      state = type != default ? 258 : 257;
      return default;
    }

    /// <summary>
    /// Pre-increments inputIndex before comparing it with the setWindowTopBr count, so it moves on
    /// to 203 only while another definition is left and otherwise finishes at 215.
    /// </summary>
    private static void AdvanceSolveParameterIndex(ref int state, ref int exitKind, ref int leaveState, Exception caught, ref object buffer, ref object[] arguments, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref System.Reflection.MethodInfo method, ref object[] callArguments, ref System.Reflection.MethodInfo getter, ref object result, ref Type resultType, ref object target, ref System.Reflection.MethodInfo setter, ref object[] setArguments, ref object[] outputs, ref List<global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> definitions, ref int count, ref int index, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
      state = (inputIndex += 1) < component.setWindowTopBr.Count ? 203 : 215;
    }

    /// <summary>
    /// Advances through the array made by SplitIntoLines: with 2 lines, lineIndex 0 becomes 1 and
    /// goes to 295, then 1 becomes 2 and leaves to 301.
    /// </summary>
    private static string AdvanceLineIndex(ref int state, ref int exitKind, ref int leaveState, Exception caught, ref CriticalFinalizerObjectEnumerateSubKeys context, ref object buffer, ref string text, ref HashSet<string> seen, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> collected, ref List<string> ordered, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator itemEnumerator, ref string item, ref List<string> firstLines, ref List<string> secondLines, ref string first, ref string second, ref string result, ref List<string> output, string source)
    {
      state = (lineIndex += 1) < lines.Length ? 295 : 301;
      return default;
    }

    /// <summary>
    /// Records the class symbol under test as the matched symbol and continues at step 126; later
    /// steps read matchedSymbol rather than classSymbol, which changes as the enumeration goes on.
    /// </summary>
    private static bool StoreMatchedClassSymbol(ref int state, ref int exitKind, ref int leaveState, Exception caught, ref object buffer, ref System.Threading.CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool derives, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classNode, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol matchedSymbol, ref bool isMatch, ref Exception error, ref string className, string source)
    {
      matchedSymbol = classSymbol;
      state = 126;
      return default;
    }

    /// <summary>
    /// Branches on found: step 131 when a matching class was seen, step 132 when none was.
    /// </summary>
    private static bool CheckClassFound(ref int state, ref int exitKind, ref int leaveState, Exception caught, ref object buffer, ref System.Threading.CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool derives, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classNode, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol matchedSymbol, ref bool isMatch, ref Exception error, ref string className, string source)
    {
      state = found ? 131 : 132;
      return default;
    }

    /// <summary>
    /// The string == operator compares ordinally and is case-sensitive, so values that differ only
    /// in case go to 488; a null expectedValue matches only a null attribute value, and a null
    /// attribute throws.
    /// </summary>
    private static void CompareAttributeValue(ref int state, ref int exitKind, ref int leaveState, Exception caught, ref object buffer, ref string path, ref string xml, ref string nodeName, ref string attributeName, ref XmlDocument xmlDocument, ref XmlNode root, ref string expectedValue, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement parentElement, ref XmlElement childElement, ref string savedXml, ref Exception error, CodeIDECSharpComponent component)
    {
      state = attribute.Value == expectedValue ? 486 : 488;
    }

    /// <summary>
    /// Builds one input parameter from setWindowTopBr at definitionIndex, registers it on the
    /// component, then advances both counters and loops back to 175 until every definition has been
    /// used.
    /// </summary>
    private static void RegisterInputParameter(ref int state, ref int exitKind, ref int leaveState, ref List<global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> firstDefinitions, ref List<global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> secondDefinitions, ref int registeredCount, ref int definitionIndex, ref Type paramType, ref IGH_Param existingParam, ref object buffer, ref IGH_Param newParam, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, CodeIDECSharpComponent component)
    {
      // Activator.CreateInstance needs paramType to have a public parameterless constructor, and
      // the cast throws InvalidCastException if the created object is not an IGH_Param.
      IGH_Param created = (IGH_Param)Activator.CreateInstance(paramType);
      newParam = created;
      newParam.Name = component.setWindowTopBr[definitionIndex].Name;
      // NickName is given the definition's Name as well, so both labels start out the same.
      newParam.NickName = component.setWindowTopBr[definitionIndex].Name;
      string paramDescription = component.setWindowTopBr[definitionIndex].Description;
      // A null description is replaced with an empty string before it is assigned, so the
      // parameter never gets a null Description from this step.
      if (paramDescription == null)
      {
        var empty = new char[0];
        buffer = empty;
        paramDescription = new string(empty);
      }
      newParam.Description = paramDescription;
      newParam.Access = component.setWindowTopBr[definitionIndex].Access;
      newParam.Optional = component.setWindowTopBr[definitionIndex].IsOptional;
      // RegisterInputParam appends to the end of the input list, so inputs appear in the same
      // order as the definitions are visited.
      component.Params.RegisterInputParam(newParam);

      // The counters advance only after registration, so definitionIndex still points at the
      // definition just used; with 2 definitions, index 0 goes on to 175 and index 1 ends at 184.
      registeredCount++;
      definitionIndex++;
      state = definitionIndex < component.setWindowTopBr.Count ? 175 : 184;
    }

    /// <summary>
    /// Looks up resourceKey through getResourceLocationIUnrestricted and goes to step 339 when the
    /// result has a non-null Name, or to 340 otherwise.
    /// </summary>
    private static void CheckResourceName(ref int state, ref int exitKind, ref int leaveState, Exception caught, ref string message, ref Exception error, ref object buffer, ref bool flag, ref List<global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> firstDefinitions, ref List<global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> secondDefinitions, ref string emptyText, ref List<global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator definitionEnumerator, ref global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor currentDefinition, ref global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor otherDefinition, ref string paramName, ref int paramIndex, ref string typeName, ref string resourceKey, ref string nickName, ref string description, ref string accessText, ref string hintText, ref int secondIndex, ref GH_ParamAccess access, ref string code, ref int lineCount, ref string sourceText, ref int sourceIndex, ref List<string> linesBefore, ref List<string> linesAfter, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string header, ref string footer, ref (int Line, int Column) position, ref string prefix, ref string suffix, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string currentText, ref string replacement, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairValue, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellation, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
      state = global::GhostWriter.Properties.IsNetFxLegacyManagedDeflateStreamHIJRI.getKeyContainerNamegetLowestBreakIteration.getResourceLocationIUnrestricted(resourceKey).Name != null ? 339 : 340;
    }

    /// <summary>
    /// Handles an exception from the solve routine: keeps it in error, shows its Message as an
    /// error-level runtime message on the component, and sets exitKind 1 with leaveState 236 so the
    /// routine knows where to continue after leaving the protected block.
    /// </summary>
    private static void ReportSolveError(ref int state, ref int exitKind, ref int leaveState, Exception caught, ref object buffer, ref object[] arguments, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref System.Reflection.MethodInfo method, ref object[] callArguments, ref System.Reflection.MethodInfo getter, ref object result, ref Type resultType, ref object target, ref System.Reflection.MethodInfo setter, ref object[] setArguments, ref object[] outputs, ref List<global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> definitions, ref int count, ref int index, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
      error = caught;
      component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, error.Message);
      exitKind = 1;
      leaveState = 236;
    }

    /// <summary>
    /// Returns the read result stored by an earlier step, with exitKind 0 for a normal exit.
    /// </summary>
    private static bool ReturnReadResult(ref int state, ref int exitKind, ref int leaveState, Exception caught, ref object buffer, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref bool result, ref System.Threading.CancellationToken cancellation, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
    {
      var readResult = result;
      exitKind = 0;
      return readResult;
    }

    /// <summary>
    /// Assembly.Location gives the full path of the loaded GH_IO assembly file; for an assembly
    /// loaded from bytes it is an empty string, which later steps would receive as assemblyPath.
    /// </summary>
    private static void ResolveSerializationAssemblyPath(ref int state, ref int exitKind, ref int leaveState, Exception caught, ref string path, ref object buffer, ref string directory, ref string fileName, ref System.Threading.CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> referenceEnumerator, ref KeyValuePair<string, string> reference, ref string name, ref string assemblyPath, ref string version, ref string location, CodeIDECSharpComponent component)
    {
      assemblyPath = typeof(GH_IO.GH_ISerializable).Assembly.Location;
      state = 65;
    }

    /// <summary>
    /// Unlike the other index steps, this one counts against secondDefinitions: with 2 entries,
    /// secondIndex 0 becomes 1 and goes to 349, and 1 becomes 2 and goes to 356.
    /// </summary>
    private static void AdvanceOutputDefinitionIndex(ref int state, ref int exitKind, ref int leaveState, Exception caught, ref string message, ref Exception error, ref object buffer, ref bool flag, ref List<global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> firstDefinitions, ref List<global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> secondDefinitions, ref string emptyText, ref List<global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator definitionEnumerator, ref global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor currentDefinition, ref global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor otherDefinition, ref string paramName, ref int paramIndex, ref string typeName, ref string resourceKey, ref string nickName, ref string description, ref string accessText, ref string hintText, ref int secondIndex, ref GH_ParamAccess access, ref string code, ref int lineCount, ref string sourceText, ref int sourceIndex, ref List<string> linesBefore, ref List<string> linesAfter, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string header, ref string footer, ref (int Line, int Column) position, ref string prefix, ref string suffix, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string currentText, ref string replacement, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairValue, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellation, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
      state = ++secondIndex < secondDefinitions.Count ? 349 : 356;
    }

    /// <summary>
    /// Returns to step 65, the same step that ResolveSerializationAssemblyPath leads to, so both
    /// paths rejoin the reference scan at one point.
    /// </summary>
    private static void ContinueReferenceScan(ref int state, ref int exitKind, ref int leaveState, Exception caught, ref string path, ref object buffer, ref string directory, ref string fileName, ref System.Threading.CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> referenceEnumerator, ref KeyValuePair<string, string> reference, ref string name, ref string assemblyPath, ref string version, ref string location, CodeIDECSharpComponent component)
    {
      state = 65;
    }

    /// <summary>
    /// File.Exists does not throw: it returns false for a null or empty path, an invalid path or a
    /// file the caller cannot access, and all of these lead to step 38.
    /// </summary>
    private static void CheckFileExists(ref int state, ref int exitKind, ref int leaveState, ref object buffer, ref string rootFolder, ref string appFolder, ref string pluginFolder, ref string settingsFolder, ref string cacheFolder, ref string templateFolder, ref string scriptFolder, ref string logFolder, ref string tempFolder, ref string packageFolder, ref string projectFolder, ref string projectName, ref string projectFile, ref string sourceFile, ref string assemblyFile, ref string manifestFile, ref string configFile, ref string readmeFile, ref string iconFile, ref string outputFile, ref string contentText, ref Guid projectGuid, ref string projectText, ref string sourceText, ref string manifestText, ref string configText, ref string templateText, string name, string folder, CodeIDECSharpComponent component)
    {
      state = File.Exists(projectFile) ? 39 : 38;
    }

    /// <summary>
    /// Only marks a normal exit; state is left as it was, so the value stored by the previous step
    /// still stands.
    /// </summary>
    private static void FinishStep(ref int state, ref int exitKind, ref int leaveState, Exception caught, ref object buffer, ref string name, ref string path, ref string folder, ref string fileName, ref string text, ref string[] parts, ref string first, ref string second, ref string third, ref Exception error, CodeIDECSharpComponent component)
    {
      exitKind = 0;
    }

    /// <summary>
    /// Reports that no method was found by returning false with a normal exit; method keeps
    /// whatever value it already had.
    /// </summary>
    private static bool ReturnNotFound(ref int state, ref int exitKind, ref int leaveState, ref System.Reflection.MethodInfo method, Type type, string methodName)
    {
      var found = false;
      exitKind = 0;
      return found;
    }

    /// <summary>
    /// Asks GetCharCountTwoPaths for a sequence of string pairs built from document and stores its
    /// enumerator in pairEnumerator, where later steps read each pair starting at step 391.
    /// </summary>
    private static void BeginPairEnumeration(ref int state, ref int exitKind, ref int leaveState, Exception caught, ref string message, ref Exception error, ref object buffer, ref bool flag, ref List<global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> firstDefinitions, ref List<global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> secondDefinitions, ref string emptyText, ref List<global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator definitionEnumerator, ref global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor currentDefinition, ref global::GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor otherDefinition, ref string paramName, ref int paramIndex, ref string typeName, ref string resourceKey, ref string nickName, ref string description, ref string accessText, ref string hintText, ref int secondIndex, ref GH_ParamAccess access, ref string code, ref int lineCount, ref string sourceText, ref int sourceIndex, ref List<string> linesBefore, ref List<string> linesAfter, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string header, ref string footer, ref (int Line, int Column) position, ref string prefix, ref string suffix, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string currentText, ref string replacement, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairValue, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellation, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
      var enumerator = global::Microsoft.CodeAnalysis.POLICYNOTIFICATIONPositiveInfinity.NotSetContractHelper.GetCharCountTwoPaths(document).GetEnumerator();
      pairEnumerator = enumerator;
      state = 391;
    }
  }
}
