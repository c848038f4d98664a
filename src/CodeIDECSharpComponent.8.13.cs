using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;

namespace GhostWriter
{

  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {

    /// <summary>
    /// Records whether two of the component's strings differ and then always moves on to step 302;
    /// only changed and state are written, and every other ref argument passes through untouched.
    /// </summary>
    private static void SystemEnvironmentSetCanonicalizationContext(ref int state, ref int index, ref int count, Exception caughtException, 
      ref string text, ref Exception loadError, ref object scratch, ref bool changed, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> parameters, 
      ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> inputParameters, ref string parameterName, 
      ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator parameterEnumerator, 
      ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem parameter, 
      ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem current, 
      ref string name, ref int position, ref string nickName, ref string description, ref string typeName, ref string typeHint, 
      ref string prefix, ref string suffix, ref int optionIndex, ref GH_ParamAccess access, 
      ref string accessText, ref int inputIndex, ref string inputName, ref int outputIndex, ref List<string> inputLines, 
      ref List<string> outputLines, ref string[] lines, ref int lineIndex, ref string header, ref string body, 
      ref string footer, ref string itemText, ref ValueTuple<int, int> range, ref string directory, 
      ref string fileName, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string currentProject, 
      ref string projectLine, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, 
      ref string path, ref Exception error, ref ScriptOptions scriptOptions, ref Script<object> script, 
      ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, 
      ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
      // Ordinal comparison is case-sensitive and culture-free, so "A" and "a" count as a change;
      // two nulls compare equal, while null against an empty string counts as different.
      changed = !string.Equals(component.ISTOREENUMFILESFLAGINCLUDEMISSINGFILESRestrictedCodeSid, component.DefineGenericParametersRuntimeImageVersion, StringComparison.Ordinal);
      state = 302;
    }

    /// <summary>
    /// Tests whether classSymbol's immediate base type is exactly baseTypeSymbol, choosing step 139
    /// on a match and 140 otherwise; the boolean return is always false, so the outcome travels
    /// only through state.
    /// </summary>
    private static bool getBackgroundColorEnumerateFileSystemEntries(ref int state, ref int index, ref int count, Exception caughtException, 
      ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, 
      ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseTypeSymbol, 
      ref bool found, ref bool hasClass, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classNode, 
      ref INamedTypeSymbol typeSymbol, ref INamedTypeSymbol classSymbol, ref bool isDerived, ref Exception error, ref string className, 
      string code)
    {
      // Only the direct base is compared, so a class deriving from an intermediate subclass of the
      // base type goes to 140; classSymbol must be non-null here, since its BaseType is read
      // without a check.
      state = SymbolEqualityComparer.Default.Equals(((ITypeSymbol)classSymbol).BaseType, baseTypeSymbol) ? 139 : 140;
      return false;
    }

    /// <summary>
    /// Writes the pair 5 and 118 into index and count and returns null, leaving state, the project
    /// list and the filePath argument untouched.
    /// </summary>
    private static List<string> getObjectNameVtableLayoutMask(ref int state, ref int index, ref int count, Exception caughtException, 
      ref List<string> projects, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, 
      ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, 
      ref string value, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, 
      ref string projectName, ref Exception error, string filePath, CodeIDECSharpComponent component)
    {
      index = 5;
      count = 118;
      return null;
    }

    /// <summary>
    /// Runs the already created script to completion and keeps what it returned on the component,
    /// branching on whether that value exists.
    /// </summary>
    private static bool CCMkeysGetPathRoot(ref int state, ref int index, ref int count, Exception caughtException, 
      ref object scratch, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, 
      ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref bool succeeded, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, 
      ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
    {
      // A default token can never be cancelled, so the run below cannot be stopped from here once
      // started.
      cancellationToken = default(CancellationToken);
      // RunAsync gets no globals object and no exception filter, and Result blocks this thread
      // until the script finishes; a fault inside the script surfaces here wrapped in an
      // AggregateException.
      scriptState = script.RunAsync((object)null, (Func<Exception, bool>)null, cancellationToken).Result;
      // This stored return value is the object that the reflective invoke step later uses as the
      // target instance.
      component.DebugActivityIddwReserved = scriptState.ReturnValue;
      // A script whose last expression yields null goes to 411, anything else to 409.
      state = component.DebugActivityIddwReserved != null ? 409 : 411;
      return false;
    }

    /// <summary>
    /// Looks up a public instance property by name and keeps its getter, choosing step 245 when one
    /// is found and 247 when not.
    /// </summary>
    private static bool getLocalizationResourcesgetMergeLogic(ref int state, ref int index, ref int count, 
      ref MethodInfo getter, Type type, string propertyName)
    {
      // The null-conditional yields null when the property does not exist, and GetGetMethod()
      // without arguments returns null when the getter is not public or the property is
      // write-only, so both cases end in 247.
      getter = type.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public)?.GetGetMethod();
      state = getter != null ? 245 : 247;
      return false;
    }

    /// <summary>
    /// Jumps straight to step 147, the same step a false result from the found check at the end of
    /// this file leads to; no other argument is touched.
    /// </summary>
    private static bool threadLocalsGetCustomAttributes(ref int state, ref int index, ref int count, Exception caughtException, 
      ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, 
      ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseTypeSymbol, 
      ref bool found, ref bool hasClass, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classNode, 
      ref INamedTypeSymbol typeSymbol, ref INamedTypeSymbol classSymbol, ref bool isDerived, ref Exception error, ref string className, 
      string code)
    {
      state = 147;
      return false;
    }

    /// <summary>
    /// Routes on whether the project file is on disk: 28 when it exists, 27 when it does not.
    /// </summary>
    private static void ShortInlineVarLogSwitch(ref int state, ref int index, ref int count, ref object scratch, 
      ref string name, ref string nickName, ref string description, ref string category, 
      ref string subCategory, ref string className, ref string namespaceName, ref string baseClass, ref string projectPath, 
      ref string projectDirectory, ref string sourceCode, ref string header, ref string body, ref string templatePath, 
      ref string footer, ref string usings, ref string inputs, ref string outputs, ref string members, 
      ref string solveCode, ref string typeName, ref string iconName, ref Guid componentGuid, ref string assemblyPath, 
      ref string sourcePath, ref string resultPath, ref string message, string action, string success, 
      CodeIDECSharpComponent component)
    {
      // File.Exists returns false instead of throwing for a null, empty or malformed path, so a
      // missing projectPath value also leads to 27.
      state = File.Exists(projectPath) ? 28 : 27;
    }

    /// <summary>
    /// Releases the type enumerator and marks index 2 before returning null.
    /// </summary>
    private static string AssemblyAlgorithmIdAttributeGetSerializationInfo(ref int state, ref int index, ref int count, Exception caughtException, 
      ref CodeIDECSharpComponent.getAppDomainInitializerArgumentssetMembershipCondition condition, 
      ref object scratch, ref string hierarchy, ref HashSet<string> hierarchySet, ref List<string> classList, 
      ref List<string>.Enumerator classEnumerator, ref List<string> typeList, ref List<string> inheritanceList, 
      ref string[] lines, ref int lineIndex, ref string classType, ref string scriptText, ref List<string>.Enumerator typeEnumerator, 
      ref string command, ref List<string> workList, ref List<string> cleanedList, ref string className, ref string protocol, 
      ref string tempFile, ref List<string> hierarchyList, string source)
    {
      // The enumerator is a struct passed by ref, so disposing it here acts on the caller's own
      // copy rather than on a duplicate.
      typeEnumerator.Dispose();
      index = 2;
      return null;
    }

    /// <summary>
    /// Reads the current settings entry and routes on whether its value starts with a fixed
    /// two-character prefix: 63 on a match, 64 otherwise.
    /// </summary>
    private static void ChannelPackingSize(ref int state, ref int index, ref int count, Exception caughtException, 
      ref string projectName, ref object scratch, ref string directory, ref string text, ref CancellationToken cancellationToken, 
      ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, 
      ref string value, ref string setting, ref string name, ref string language, 
      CodeIDECSharpComponent component)
    {
      // Current is only meaningful after a MoveNext call on this enumerator has returned true, so
      // this step must follow a successful advance.
      entry = entryEnumerator.Current;
      value = entry.Value;
      var prefix = new char[2];
      // The prefix array is also kept in scratch, which ties its lifetime to the caller's scratch
      // slot.
      scratch = prefix;
      prefix[0] = unchecked((char)(31u ^ 49u));
      prefix[1] = unchecked((char)(21u ^ 59u));
      // StartsWith(string) without a comparison argument is culture-sensitive; a null value would
      // throw here, since it is dereferenced without a check.
      state = value.StartsWith(new string(prefix)) ? 63 : 64;
    }

    /// <summary>
    /// Sends a non-empty setting to step 79 and an exactly empty one to step 81.
    /// </summary>
    private static void TKINDUNIONsetEventChannelType(ref int state, ref int index, ref int count, Exception caughtException, 
      ref string projectName, ref object scratch, ref string directory, ref string text, ref CancellationToken cancellationToken, 
      ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, 
      ref string value, ref string setting, ref string name, ref string language, 
      CodeIDECSharpComponent component)
    {
      var empty = new char[0];
      scratch = empty;
      // The test is reference-free string inequality, so a null setting is unequal to the empty
      // string and also goes to 79.
      state = setting != new string(empty) ? 79 : 81;
    }

    /// <summary>
    /// Advances the class enumerator one position: 135 handles the next class declaration, while
    /// 148 is taken once all declarations are used up.
    /// </summary>
    private static bool SetLastWriteTimeUtcBeginWrite(ref int state, ref int index, ref int count, Exception caughtException, 
      ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, 
      ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseTypeSymbol, 
      ref bool found, ref bool hasClass, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classNode, 
      ref INamedTypeSymbol typeSymbol, ref INamedTypeSymbol classSymbol, ref bool isDerived, ref Exception error, ref string className, 
      string code)
    {
      // Because the enumerator is passed by ref, the advance persists in the caller, so repeated
      // calls walk the list one class at a time.
      state = classEnumerator.MoveNext() ? 135 : 148;
      return false;
    }

    /// <summary>
    /// Matches the text of an XML value node against targetName without regard to case, going to
    /// 473 on a match and 474 otherwise.
    /// </summary>
    private static void SymbolTypesetStripAfterObfuscation(ref int state, ref int index, ref int count, Exception caughtException, 
      ref object scratch, ref string filePath, ref string targetName, ref string fileName, ref string savedText, 
      ref XmlDocument xmlDocument, ref XmlNode rootNode, ref string text, ref bool found, ref IEnumerator nodeEnumerator, 
      ref XmlNode node, ref XmlAttribute attribute, ref XmlNode valueNode, ref IDisposable disposable, ref XmlElement element, 
      ref XmlAttribute nameAttribute, ref XmlElement itemGroup, ref XmlElement reference, ref string hintPath, 
      ref Exception error, CodeIDECSharpComponent component)
    {
      // InnerText joins all descendant text, so a node with nested children is compared by its
      // combined text; OrdinalIgnoreCase treats "Name" and "NAME" as equal.
      state = string.Equals(valueNode.InnerText, targetName, StringComparison.OrdinalIgnoreCase) ? 473 : 474;
    }

    /// <summary>
    /// Ends use of the line enumerator and marks index 2; state is left as it was.
    /// </summary>
    private static void AccountControllersSidSTORECATEGORYINSTANCE(ref int state, ref int index, ref int count, Exception caughtException, 
      ref string text, ref Exception loadError, ref object scratch, ref bool changed, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> parameters, 
      ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> inputParameters, ref string parameterName, 
      ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator parameterEnumerator, 
      ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem parameter, 
      ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem current, 
      ref string name, ref int position, ref string nickName, ref string description, ref string typeName, ref string typeHint, 
      ref string prefix, ref string suffix, ref int optionIndex, ref GH_ParamAccess access, 
      ref string accessText, ref int inputIndex, ref string inputName, ref int outputIndex, ref List<string> inputLines, 
      ref List<string> outputLines, ref string[] lines, ref int lineIndex, ref string header, ref string body, 
      ref string footer, ref string itemText, ref ValueTuple<int, int> range, ref string directory, 
      ref string fileName, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string currentProject, 
      ref string projectLine, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, 
      ref string path, ref Exception error, ref ScriptOptions scriptOptions, ref Script<object> script, 
      ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, 
      ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
      // Dispose is called through the ref argument, so the caller's enumerator instance is the one
      // released and must not be advanced again afterwards.
      lineEnumerator.Dispose();
      index = 2;
    }

    /// <summary>
    /// Hands back the accumulated result flag and resets index to 0, leaving state and the name set
    /// unchanged.
    /// </summary>
    private static bool VTERRORClassInterfaceAttribute(ref int state, ref int index, ref int count, Exception caughtException, 
      ref string name, ref object scratch, ref HashSet<string> names, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes options, 
      ref IEnumerator<string> nameEnumerator, ref string current, ref string usedName, ref bool result, 
      CodeIDECSharpComponent component)
    {
      var expression = result;
      index = 0;
      return expression;
    }

    /// <summary>
    /// Writes the pair 6 and 431 into index and count and returns false without reading any of the
    /// name-related arguments.
    /// </summary>
    private static bool ComEventsHelperGetArrayRank(ref int state, ref int index, ref int count, Exception caughtException, 
      ref string name, ref object scratch, ref HashSet<string> names, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes options, 
      ref IEnumerator<string> nameEnumerator, ref string current, ref string usedName, ref bool result, 
      CodeIDECSharpComponent component)
    {
      index = 6;
      count = 431;
      return false;
    }

    /// <summary>
    /// Routes on whether the template file exists, choosing 47 when it does and 46 when it does
    /// not; as with the project check, a null or empty templatePath simply counts as missing.
    /// </summary>
    private static void CanReadgetTypeHandle(ref int state, ref int index, ref int count, ref object scratch, 
      ref string name, ref string nickName, ref string description, ref string category, 
      ref string subCategory, ref string className, ref string namespaceName, ref string baseClass, ref string projectPath, 
      ref string projectDirectory, ref string sourceCode, ref string header, ref string body, ref string templatePath, 
      ref string footer, ref string usings, ref string inputs, ref string outputs, ref string members, 
      ref string solveCode, ref string typeName, ref string iconName, ref Guid componentGuid, ref string assemblyPath, 
      ref string sourcePath, ref string resultPath, ref string message, string action, string success, 
      CodeIDECSharpComponent component)
    {
      state = File.Exists(templatePath) ? 47 : 46;
    }

    /// <summary>
    /// Routes on whether the component's stored text is empty: 6 for any non-empty value and also
    /// for null, 7 only for an exact empty string; the return value is always null.
    /// </summary>
    private static string ProtectedResourcesCursorLeft(ref int state, ref int index, ref int count, ref object scratch, 
      ref string text, CodeIDECSharpComponent component)
    {
      var value = component.FindEnumerableElementTypeHashElementTransformMetadata;
      var empty = new char[0];
      scratch = empty;
      // The comparison is string inequality, so null and the empty string take different branches
      // here.
      state = value != new string(empty) ? 6 : 7;
      return null;
    }

    /// <summary>
    /// Builds the lazily enumerated sequence that the component exposes, links it to this component
    /// and returns it with index set to 0.
    /// </summary>
    private static IEnumerable<string> LocalizedLocalMachine(ref int state, ref int index, ref int count, CodeIDECSharpComponent component)
    {
      var sequence = new CodeIDECSharpComponent.AppDomainManagerInitializationOptionsCdecl(-2);
      // Linking the component here lets the sequence read component state when it is enumerated,
      // rather than when it is created.
      sequence.CULTUREArgumentItemNotExist = component;
      index = 0;
      return sequence;
    }

    /// <summary>
    /// Sets index to 0 and returns false; scriptBase and bounds are passed through without being
    /// read or written.
    /// </summary>
    private static bool MessageEnumLdvirtftn(ref int state, ref int index, ref int count, ref CodeIDEScriptBase scriptBase, ref BoundingBox bounds, CodeIDECSharpComponent component)
    {
      index = 0;
      return false;
    }

    /// <summary>
    /// Reports the text held in one of the component's fields as an Error-level runtime message on
    /// the Grasshopper component, then sets index to 0.
    /// </summary>
    private static void RunningContinuationGetClassID(ref int state, ref int index, ref int count, 
      Exception caughtException, ref object value, ref object[] inputs, ref object[] outputs, 
      ref int inputIndex, ref int outputIndex, ref object data, ref Type dataType, 
      ref object result, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo setMethod, 
      ref object target, ref Type targetType, ref object instance, ref MethodInfo invokeMethod, ref object[] invokeArguments, 
      ref object[] callArguments, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> filtered, 
      ref int inputPosition, ref int outputPosition, ref GH_ParamAccess access, ref TargetInvocationException invocationError, 
      ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
      component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.UniversalSortableDateTimePatterngetExportable);
      index = 0;
    }

    /// <summary>
    /// Calls the script's method by reflection with the component's output and input arrays, then
    /// picks the matching parameter descriptors and resets both positions before moving to step
    /// 215.
    /// </summary>
    private static void ResourceAttributesTransparent(ref int state, ref int index, ref int count, 
      Exception caughtException, ref object value, ref object[] inputs, ref object[] outputs, 
      ref int inputIndex, ref int outputIndex, ref object data, ref Type dataType, 
      ref object result, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo setMethod, 
      ref object target, ref Type targetType, ref object instance, ref MethodInfo invokeMethod, ref object[] invokeArguments, 
      ref object[] callArguments, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> filtered, 
      ref int inputPosition, ref int outputPosition, ref GH_ParamAccess access, ref TargetInvocationException invocationError, 
      ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
      // Argument order matters: the invoked method receives outputs as its first parameter and
      // inputs as its second, and because arrays are reference types it can fill outputs in place.
      callArguments = new object[] { outputs, inputs };
      // The target is the value the script run stored on the component; any exception thrown
      // inside the method arrives wrapped in a TargetInvocationException.
      component.FileLoadExceptionWaitForFullGCComplete.Invoke(component.DebugActivityIddwReserved, callArguments);
      // FindAll returns a new list of the descriptors that satisfy the shared predicate, leaving
      // the component's own list unchanged.
      filtered = component.MaxStackSizeSoapParameterAttribute.FindAll(CodeIDECSharpComponent.VTSAFEARRAYgetRoot.ICDFPopi.UTFEncodingSealedSwitchValueState);
      // Both positions restart at 0 so that the walk over the filtered descriptors begins at the
      // first input and the first output.
      inputPosition = 0;
      outputPosition = 0;
      state = 215;
    }

    /// <summary>
    /// Guards the property lookup: a null type goes to 243, any other type to 244.
    /// </summary>
    private static bool UsingNamespaceCancellationPending(ref int state, ref int index, ref int count, 
      ref MethodInfo getter, Type type, string propertyName)
    {
      // The getter lookup in this file calls type.GetProperty directly, which would throw on a
      // null type, so that case has to take its own path.
      state = type == null ? 243 : 244;
      return false;
    }

    /// <summary>
    /// Resets index to 0 and returns false, leaving getter unset.
    /// </summary>
    private static bool getInformationalVersionAllowDecimalPoint(ref int state, ref int index, ref int count, 
      ref MethodInfo getter, Type type, string propertyName)
    {
      index = 0;
      return false;
    }

    /// <summary>
    /// Checks whether the project name is already listed: 124 when it is, 122 when it is not; the
    /// returned list is always null.
    /// </summary>
    private static List<string> getResourceTypeManifestResourcesDependencyEndEntity(ref int state, ref int index, ref int count, Exception caughtException, 
      ref List<string> projects, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, 
      ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, 
      ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string projectName, 
      ref Exception error, string filePath, CodeIDECSharpComponent component)
    {
      // List<string>.Contains uses default string equality, which is ordinal and case-sensitive,
      // so names differing only in case count as different.
      state = projects.Contains(projectName) ? 124 : 122;
      return null;
    }

    /// <summary>
    /// Loop bound for walking the input parameters: 343 while inputIndex is still a valid position,
    /// 345 once it reaches the count; for example, with three inputs, indexes 0, 1 and 2 go to 343
    /// and 3 goes to 345.
    /// </summary>
    private static void RijndaelExternalException(ref int state, ref int index, ref int count, Exception caughtException, 
      ref string text, ref Exception loadError, ref object scratch, ref bool changed, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> parameters, 
      ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> inputParameters, ref string parameterName, 
      ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator parameterEnumerator, 
      ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem parameter, 
      ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem current, 
      ref string name, ref int position, ref string nickName, ref string description, ref string typeName, ref string typeHint, 
      ref string prefix, ref string suffix, ref int optionIndex, ref GH_ParamAccess access, 
      ref string accessText, ref int inputIndex, ref string inputName, ref int outputIndex, ref List<string> inputLines, 
      ref List<string> outputLines, ref string[] lines, ref int lineIndex, ref string header, ref string body, 
      ref string footer, ref string itemText, ref ValueTuple<int, int> range, ref string directory, 
      ref string fileName, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string currentProject, 
      ref string projectLine, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, 
      ref string path, ref Exception error, ref ScriptOptions scriptOptions, ref Script<object> script, 
      ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, 
      ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
      state = inputIndex < inputParameters.Count ? 343 : 345;
    }

    /// <summary>
    /// Compiles the component's script source without running it and turns the resulting
    /// diagnostics into error text, going to 391 when there is nothing to report and 390 otherwise.
    /// </summary>
    private static void ToFileTimeUtcFullTrustZoneIntranet(ref int state, ref int index, ref int count, Exception caughtException, 
      ref string text, ref Exception loadError, ref object scratch, ref bool changed, 
      ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> parameters, 
      ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> inputParameters, ref string parameterName, 
      ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator parameterEnumerator, 
      ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem parameter, 
      ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem current, 
      ref string name, ref int position, ref string nickName, ref string description, ref string typeName, ref string typeHint, 
      ref string prefix, ref string suffix, ref int optionIndex, ref GH_ParamAccess access, 
      ref string accessText, ref int inputIndex, ref string inputName, ref int outputIndex, ref List<string> inputLines, 
      ref List<string> outputLines, ref string[] lines, ref int lineIndex, ref string header, ref string body, 
      ref string footer, ref string itemText, ref ValueTuple<int, int> range, ref string directory, 
      ref string fileName, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string currentProject, 
      ref string projectLine, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, 
      ref string path, ref Exception error, ref ScriptOptions scriptOptions, ref Script<object> script, 
      ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, 
      ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
      // WithReferences replaces the reference set of the default options rather than adding to it,
      // so every assembly the script needs must be in the component's list.
      scriptOptions = ScriptOptions.Default.WithReferences((IEnumerable<string>)component.outCharsNativeOffset);
      // Create only builds the script object; no code runs at this point.
      script = CSharpScript.Create<object>(component.ExceptionObjectGetFuncIndexOfMemId, scriptOptions);
      // GetCompilation produces the Roslyn compilation for the script so that errors can be
      // inspected before any run is attempted.
      compilation = script.GetCompilation();
      diagnostics = component.AssemblyDirectoryGenerateProgIdForType(compilation);
      errorText = component.getWindowLeftZ(diagnostics);
      // A null error text counts as success just like an empty one.
      state = string.IsNullOrEmpty(errorText) ? 391 : 390;
    }

    /// <summary>
    /// Clears className and moves to step 133, so a later step starts from no class name.
    /// </summary>
    private static bool YeartoREVISIONNUMBER(ref int state, ref int index, ref int count, Exception caughtException, 
      ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, 
      ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseTypeSymbol, 
      ref bool found, ref bool hasClass, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classNode, 
      ref INamedTypeSymbol typeSymbol, ref INamedTypeSymbol classSymbol, ref bool isDerived, ref Exception error, ref string className, 
      string code)
    {
      className = null;
      state = 133;
      return false;
    }

    /// <summary>
    /// Returns the component's stored text as it is, null included, and sets index to 0.
    /// </summary>
    private static string getUserClaimsSin(ref int state, ref int index, ref int count, ref object scratch, 
      ref string text, CodeIDECSharpComponent component)
    {
      var obj = component.FindEnumerableElementTypeHashElementTransformMetadata;
      index = 0;
      return obj;
    }

    /// <summary>
    /// Sets index to 0; every other argument, including the entry enumerator, passes through
    /// unchanged.
    /// </summary>
    private static void getObjectTypeRegisteredChannels(ref int state, ref int index, ref int count, Exception caughtException, 
      ref string projectName, ref object scratch, ref string directory, ref string text, 
      ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, 
      ref KeyValuePair<string, string> entry, ref string value, ref string setting, 
      ref string name, ref string language, CodeIDECSharpComponent component)
    {
      index = 0;
    }

    /// <summary>
    /// Routes on the found flag, 146 when it is set and 147 when it is not; the boolean return is
    /// always false, so only state carries the outcome.
    /// </summary>
    private static bool getDayNamesPurgeAuditRules(ref int state, ref int index, ref int count, Exception caughtException, 
      ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, 
      ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseTypeSymbol, 
      ref bool found, ref bool hasClass, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classNode, 
      ref INamedTypeSymbol typeSymbol, ref INamedTypeSymbol classSymbol, ref bool isDerived, ref Exception error, ref string className, 
      string code)
    {
      state = found ? 146 : 147;
      return false;
    }

  }
}
