/*
 * Holds single steps of larger routines in the C# script component. Most methods do one small
 * piece of work and then write the next step number into `state`. Setting `exitKind` instead marks
 * a leave, and `resumeState` records where work continues. All working variables are passed by
 * `ref`, so consecutive steps share them. Methods with the same parameter list belong to the same
 * routine: registering script parameters, building a string list from key/value data, checking
 * syntax trees for a script class, editing an XML document, splitting package references, and
 * preview checks. Several steps clear or set the component's script instance, a companion value
 * and an error message.
 */
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace GhostWriter {
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent {
    /// <summary>
    /// Drops the last two characters of `code` and starts a pending text accumulator at zero
    /// length, then continues at step 318. The other by-ref locals pass through unchanged, so later
    /// steps see the trimmed `code` and the reset accumulator.
    /// </summary>
    private static void SymbolTokenConditionalWeakTable(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string message, ref Exception error, ref object buffer, ref bool succeeded, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputs, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputs, ref string code, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator paramEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName param, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName existing, ref string pendingText, ref int pendingLength, ref string typeText, ref string nameText, ref string accessText, ref string defaultText, ref string hintText, ref string lineText, ref int lineLength, ref GH_ParamAccess access, ref string typeName, ref int inputIndex, ref string paramName, ref int outputIndex, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int partIndex, ref string line, ref string usingLine, ref string packageName, ref string packageVersion, ref (int, int) range, ref string header, ref string body, ref XDocument config, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string reference, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component) {
      // `Substring` throws `ArgumentOutOfRangeException` when `code` is shorter than two
      // characters, so this step needs at least two characters. For example, a 10-character `code`
      // keeps its first 8.
      code = code.Substring(0, code.Length - 2);
      // One empty array goes into `buffer` and also seeds `pendingText`, so the shared buffer and
      // the text both start empty, matching `pendingLength` of 0.
      char[] chars = new char[0];
      buffer = chars;
      pendingText = new string(chars);
      pendingLength = 0;
      state = 318;
    }
    /// <summary>
    /// Branches on whether `key` is already in `result`: step 96 when it is present, step 95 when
    /// it is new. Repeated keys therefore take a separate path from first occurrences. The null
    /// return carries no value; this routine hands back its list only from the step that sets
    /// `exitKind` to 0.
    /// </summary>
    private static List<string> KeysNormalizedDefaultIssuer(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> result, ref object buffer, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string item, ref Exception error, string source, CodeIDECSharpComponent component) {
      state = result.Contains(key) ? 96 : 95;
      return null;
    }
    /// <summary>
    /// Clears the stored message field and ends the routine with `exitKind` 0. `state` is left as
    /// it was, because no further step follows.
    /// </summary>
    private static void SystemAclDefaultedCaseInsensitive(ref int state, ref int exitKind, ref int resumeState, CodeIDECSharpComponent component) {
      component.AccessRuleFactoryCompleted = null;
      exitKind = 0;
    }
    /// <summary>
    /// Leaves with `exitKind` 4 and records step 361 in `resumeState`, so work continues at 361
    /// after the leave. `state` itself is not changed here.
    /// </summary>
    private static void getRightsSetSynchronizationContext(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string message, ref Exception error, ref object buffer, ref bool succeeded, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputs, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputs, ref string code, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator paramEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName param, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName existing, ref string pendingText, ref int pendingLength, ref string typeText, ref string nameText, ref string accessText, ref string defaultText, ref string hintText, ref string lineText, ref int lineLength, ref GH_ParamAccess access, ref string typeName, ref int inputIndex, ref string paramName, ref int outputIndex, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int partIndex, ref string line, ref string usingLine, ref string packageName, ref string packageVersion, ref (int, int) range, ref string header, ref string body, ref XDocument config, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string reference, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component) {
      exitKind = 4;
      resumeState = 361;
    }
    /// <summary>
    /// Resets `target` to `BoundingBox.Empty` before anything else, so the empty box is the value
    /// left behind on the path where no script instance exists. The `as` cast gives null both when
    /// the field is null and when it holds a different type. Both cases go to step 210; a usable
    /// `CodeIDEScriptBase` goes to 209. The `false` return carries no decision; the outcome lives
    /// in `state` and `target`.
    /// </summary>
    private static bool BltCreateCustomTimeZone(ref int state, ref int exitKind, ref int resumeState, ref CodeIDEScriptBase result, ref Rhino.Geometry.BoundingBox target, CodeIDECSharpComponent component) {
      target = Rhino.Geometry.BoundingBox.Empty;
      result = component.SystemAuditObjectPlatformID as CodeIDEScriptBase;
      state = result != null ? 209 : 210;
      return false;
    }
    /// <summary>
    /// Does the same script-instance test as the bounding-box step but leaves `target` alone and
    /// branches to its own steps: 213 when the cast succeeds, 214 otherwise. `args` is not read in
    /// this step.
    /// </summary>
    private static bool getEnabledExecutionContext(ref int state, ref int exitKind, ref int resumeState, ref CodeIDEScriptBase result, CodeIDECSharpComponent component, IGH_PreviewArgs args) {
      result = component.SystemAuditObjectPlatformID as CodeIDEScriptBase;
      state = result != null ? 213 : 214;
      return false;
    }
    /// <summary>
    /// Advances the pair enumerator. Each available pair leads to step 105, and running out of
    /// pairs leads to step 110. Because the enumerator is held by `ref`, its position survives from
    /// one step to the next.
    /// </summary>
    private static List<string> CanCastToCategoryMembershipEntryFieldId(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> result, ref object buffer, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string item, ref Exception error, string source, CodeIDECSharpComponent component) {
      state = pairEnumerator.MoveNext() ? 105 : 110;
      return null;
    }
    /// <summary>
    /// Branches on whether a symbol for the script base type is available: step 123 when
    /// `scriptBaseType` is set, step 125 when it is null.
    /// </summary>
    private static bool getTargetgetDayNames(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object buffer, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol scriptBaseType, ref bool found, ref bool hasMethods, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool isDerived, ref Exception error, ref string errorText, string code) {
      state = scriptBaseType != null ? 123 : 125;
      return false;
    }
    /// <summary>
    /// Does no work and only routes to step 297.
    /// </summary>
    private static void MRMWrapperDictionaryApplications(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string message, ref Exception error, ref object buffer, ref bool succeeded, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputs, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputs, ref string code, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator paramEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName param, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName existing, ref string pendingText, ref int pendingLength, ref string typeText, ref string nameText, ref string accessText, ref string defaultText, ref string hintText, ref string lineText, ref int lineLength, ref GH_ParamAccess access, ref string typeName, ref int inputIndex, ref string paramName, ref int outputIndex, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int partIndex, ref string line, ref string usingLine, ref string packageName, ref string packageVersion, ref (int, int) range, ref string header, ref string body, ref XDocument config, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string reference, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component) {
      state = 297;
    }
    /// <summary>
    /// Non-generic `IEnumerator` does not itself extend `IDisposable`, so the cast decides at run
    /// time whether the node enumerator can be disposed. Step 462 handles a disposable enumerator,
    /// and step 463 skips disposal. A null `nodeEnumerator` also gives null here and goes to 463.
    /// </summary>
    private static void getApplicationActivatorCreateCustomTimeZone(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object buffer, ref string path, ref string folder, ref string name, ref string version, ref XmlDocument document, ref XmlNode root, ref string attributeName, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode parent, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement group, ref XmlElement reference, ref string text, ref Exception error, CodeIDECSharpComponent component) {
      disposable = nodeEnumerator as IDisposable;
      state = disposable != null ? 462 : 463;
    }
    /// <summary>
    /// Branches on a boolean component flag: step 211 when it is true, step 210 when it is false.
    /// Step 210 is the same step the bounding-box check reaches when no script instance exists, so
    /// both cases end up on one path.
    /// </summary>
    private static bool GroupDefaultedLSATRANSLATEDSID(ref int state, ref int exitKind, ref int resumeState, ref CodeIDEScriptBase result, ref Rhino.Geometry.BoundingBox target, CodeIDECSharpComponent component) {
      state = component.ReadLineAsyncgetOEMCodePage ? 211 : 210;
      return false;
    }
    /// <summary>
    /// Creates the enumerator over `sources` and continues at step 255. `List&lt;T&gt;.Enumerator`
    /// is a struct, so it is stored through `ref`; a local copy would lose its position between
    /// steps. Creating it throws if `sources` is null.
    /// </summary>
    private static string StaticIndexRangePartitionForArrayMultiDomain(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref CodeIDECSharpComponent.getSubjectDeleteValue closure, ref object buffer, ref string result, ref HashSet<string> seen, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> sources, ref List<string> targets, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator sourceEnumerator, ref string source, ref List<string> found, ref List<string> missing, ref string first, ref string second, ref string third, ref List<string> collected, string input) {
      sourceEnumerator = sources.GetEnumerator();
      state = 255;
      return null;
    }
    /// <summary>
    /// Looks only at method members that the class declares directly and tests each one with the
    /// shared predicate. `Any` stops at the first match and gives false for a class with no
    /// methods. A match goes to step 133; otherwise the flow goes to step 132.
    /// </summary>
    private static bool getNoneReflectionPermission(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object buffer, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol scriptBaseType, ref bool found, ref bool hasMethods, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool isDerived, ref Exception error, ref string errorText, string code) {
      hasMethods = classDeclaration.Members.OfType<MethodDeclarationSyntax>().Any(ComposedOfNoStaticMembersDouble.WriteToKernelObject.UnmanagedMarshalStackTrace);
      state = hasMethods ? 133 : 132;
      return false;
    }
    /// <summary>
    /// Clears the script instance, its companion value and the stored message together, so none of
    /// them is left over from an earlier run. It then continues at step 288.
    /// </summary>
    private static void StringBufferShaForNonSecretPurposes(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string message, ref Exception error, ref object buffer, ref bool succeeded, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputs, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputs, ref string code, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator paramEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName param, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName existing, ref string pendingText, ref int pendingLength, ref string typeText, ref string nameText, ref string accessText, ref string defaultText, ref string hintText, ref string lineText, ref int lineLength, ref GH_ParamAccess access, ref string typeName, ref int inputIndex, ref string paramName, ref int outputIndex, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int partIndex, ref string line, ref string usingLine, ref string packageName, ref string packageVersion, ref (int, int) range, ref string header, ref string body, ref XDocument config, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string reference, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component) {
      component.SystemAuditObjectPlatformID = null;
      component.SettingBlockSizeValue = null;
      component.AccessRuleFactoryCompleted = null;
      state = 288;
    }
    /// <summary>
    /// Ends the routine with `exitKind` 0 and touches nothing else.
    /// </summary>
    private static void IsolatedStorageSecurityOptionsObjectHolderList(ref int state, ref int exitKind, ref int resumeState) {
      exitKind = 0;
    }
    /// <summary>
    /// Checks whether the pair enumerator was ever created: step 112 when `pairEnumerator` is
    /// non-null, step 113 when it is null.
    /// </summary>
    private static List<string> readPossetFormat(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> result, ref object buffer, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string item, ref Exception error, string source, CodeIDECSharpComponent component) {
      state = pairEnumerator != null ? 112 : 113;
      return null;
    }
    /// <summary>
    /// `File.Exists` returns false rather than throwing for a null or empty path or an inaccessible
    /// file, so all of those cases take step 34. Only an existing file leads to step 35.
    /// </summary>
    private static void setDisallowApplicationBaseProbingFileAttributes(ref int state, ref int exitKind, ref int resumeState, ref object buffer, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string filePath, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref string text20, ref string text21, ref Guid id, ref string text22, ref string text23, ref string text24, ref string text25, ref string text26, string name, string content, CodeIDECSharpComponent component) {
      state = File.Exists(filePath) ? 35 : 34;
    }
    /// <summary>
    /// Leaves with `exitKind` 3. The null return is not the routine's result.
    /// </summary>
    private static List<string> SameProcesstask(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> result, ref object buffer, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string item, ref Exception error, string source, CodeIDECSharpComponent component) {
      exitKind = 3;
      return null;
    }
    /// <summary>
    /// Branches on whether the component has script code: step 285 when `ScriptCode` is set, step
    /// 286 when it is null.
    /// </summary>
    private static void PreviousValueStat(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string message, ref Exception error, ref object buffer, ref bool succeeded, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputs, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputs, ref string code, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator paramEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName param, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName existing, ref string pendingText, ref int pendingLength, ref string typeText, ref string nameText, ref string accessText, ref string defaultText, ref string hintText, ref string lineText, ref int lineLength, ref GH_ParamAccess access, ref string typeName, ref int inputIndex, ref string paramName, ref int outputIndex, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int partIndex, ref string line, ref string usingLine, ref string packageName, ref string packageVersion, ref (int, int) range, ref string header, ref string body, ref XDocument config, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string reference, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component) {
      state = component.ScriptCode != null ? 285 : 286;
    }
    /// <summary>
    /// Resets the line accumulator before moving to step 326. An empty array goes into the shared
    /// `buffer`, `lineText` becomes empty, and `lineLength` becomes 0, so the text and its length
    /// start out consistent.
    /// </summary>
    private static void HashDefinitionTokenImpersonationLevel(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string message, ref Exception error, ref object buffer, ref bool succeeded, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputs, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputs, ref string code, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator paramEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName param, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName existing, ref string pendingText, ref int pendingLength, ref string typeText, ref string nameText, ref string accessText, ref string defaultText, ref string hintText, ref string lineText, ref int lineLength, ref GH_ParamAccess access, ref string typeName, ref int inputIndex, ref string paramName, ref int outputIndex, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int partIndex, ref string line, ref string usingLine, ref string packageName, ref string packageVersion, ref (int, int) range, ref string header, ref string body, ref XDocument config, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string reference, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component) {
      char[] chars = new char[0];
      buffer = chars;
      lineText = new string(chars);
      lineLength = 0;
      state = 326;
    }
    /// <summary>
    /// Re-reads the `hasMethods` flag that an earlier step computed. Step 139 follows when the
    /// class declares a matching method, step 138 when it does not.
    /// </summary>
    private static bool DirectorySectionWhenAllPromise(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object buffer, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol scriptBaseType, ref bool found, ref bool hasMethods, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool isDerived, ref Exception error, ref string errorText, string code) {
      state = hasMethods ? 139 : 138;
      return false;
    }
    /// <summary>
    /// Ends the routine with `exitKind` 0 and hands back the list built up by `ref` in the earlier
    /// steps. It is the step in this group whose return value is meant to be used.
    /// </summary>
    private static List<string> GetPropertySigHelperSignedFile(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> result, ref object buffer, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string item, ref Exception error, string source, CodeIDECSharpComponent component) {
      exitKind = 0;
      return result;
    }
    /// <summary>
    /// Moves through the method's parameters one at a time: step 152 handles each parameter, and
    /// step 165 follows once all have been seen. The `SeparatedSyntaxList` enumerator is a struct
    /// held by `ref`, so its position is kept across steps.
    /// </summary>
    private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> IEnumSTOREASSEMBLYFILETrySetException(ref int state, ref int exitKind, ref int resumeState, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> result, ref string typeName, ref string[] types, ref object buffer, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> hints, ref string text, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isBool, ref string description, ref bool isOptional, ref bool isOutput, CodeIDECSharpComponent component) {
      state = parameterEnumerator.MoveNext() ? 152 : 165;
      return null;
    }
    /// <summary>
    /// Records that a matching script class was found by setting `found` to true, then continues at
    /// step 127.
    /// </summary>
    private static bool FrameSecurityDescriptorIsNestedPublic(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object buffer, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol scriptBaseType, ref bool found, ref bool hasMethods, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool isDerived, ref Exception error, ref string errorText, string code) {
      found = true;
      state = 127;
      return false;
    }
    /// <summary>
    /// Puts the component into an error state. It stores `message`, drops the script instance and
    /// its companion value, and then calls the component method. At that call the message is
    /// already set and both other fields are null. It also reports `message` to Grasshopper as an
    /// error-level runtime message, then ends with `exitKind` 0.
    /// </summary>
    private static void IsPositiveInfinityEVENTFILTERDESCRIPTOR(ref int state, ref int exitKind, ref int resumeState, CodeIDECSharpComponent component, string message) {
      component.AccessRuleFactoryCompleted = message;
      component.SystemAuditObjectPlatformID = null;
      component.SettingBlockSizeValue = null;
      component.BuiltinPerformanceLoggingUsersSidDefineByValArray();
      component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, message);
      exitKind = 0;
    }
    /// <summary>
    /// Ends the routine with `exitKind` 0 and returns the parameter list filled in through `ref` by
    /// the earlier steps.
    /// </summary>
    private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> WeakReferenceUntrusted(ref int state, ref int exitKind, ref int resumeState, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> result, ref string typeName, ref string[] types, ref object buffer, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> hints, ref string text, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isBool, ref string description, ref bool isOptional, ref bool isOutput, CodeIDECSharpComponent component) {
      exitKind = 0;
      return result;
    }
    private static void SynchronizationAttributePermissionState(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object buffer, ref string reference, ref string packageName, ref string packageVersion, ref string name, ref string version, ref string[] parts, ref string source, ref string target, ref string path, ref Exception error, CodeIDECSharpComponent component) {
      parts = reference.Split(new char[] { '@' });
      name = parts[0];
      state = parts.Length > 1 ? 434 : 433;
    }
  }
}
