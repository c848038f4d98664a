/*
 * Holds single steps of several state machines on the C# script component: collecting using lines,
 * preparing and ending a solve, building the script from its parameter lists, checking parsed
 * parameter types, reading code, writing files and exporting. Every method is a static step that
 * gets the machine's locals by ref, so enumerators, arrays, cursors and texts set in one step are
 * seen by the next. A step picks its successor by writing nextState, often as (condition ? 1 : 0)
 * * step + base, or leaves its block by writing exitKind and, in some steps, exitTarget. The steps
 * only fit together when the same variables are passed to each step of one run.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;

using Grasshopper.Kernel;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;


namespace GhostWriter
{
  /// <summary>
  /// Component that runs C# scripts inside Grasshopper.<br/>
  /// </summary>
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
      /// <summary>
      /// Moves the using-collection machine straight to state 272 without reading any input, code
      /// included, and returns null, so this step produces no text.
      /// </summary>
      private static string CollectUsingsContinue(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref CodeIDECSharpComponent.EUCJPEncodingopLessThanOrEqual closure, ref object charBuffer, ref string result, ref HashSet<string> seenNames, ref List<string> usingLines, ref List<string>.Enumerator usingEnumerator, ref List<string> keptLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref List<string>.Enumerator lineEnumerator, ref string currentLine, ref List<string> collectedLines, ref List<string> remainingLines, ref string entry, ref string prefix, ref string suffix, ref List<string> outputLines, string code)
      {
          nextState = 272;
          return null;
      }

      /// <summary>
      /// Sizes the arrays that carry values into and out of the script for one solve. inputValues
      /// gets one slot per port passing the second filter and outputValues one per port passing the
      /// first. portIndex and valueIndex are then reset to zero. With five ports where three pass
      /// the second filter and two the first, inputValues has length 3 and outputValues length 2.
      /// </summary>
      private static void SolveInstancePrepareArrays(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref object scriptInstance, ref object[] inputValues, ref object[] outputValues, ref int portIndex, ref int valueIndex, ref object data, ref Type listType, ref object list, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo addMethod, ref object item, ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArguments, ref object[] runArguments, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> ports, ref int outputIndex, ref int inputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
      {
          // The predicate delegate is created on first use and cached in a static field by the ??
          // assignment, so later solves reuse it. The list is built here only so its Count can
          // size outputValues.
          List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> matchingPorts = component.getCompressedStackEnumApplicationPrivateFiles.Where<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>(BarrierPhaseFinishedgetIsJITTrackingEnabled.getIsBackgroundgetCharCapacity ?? (BarrierPhaseFinishedgetIsJITTrackingEnabled.getIsBackgroundgetCharCapacity = new Func<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION, bool>(BarrierPhaseFinishedgetIsJITTrackingEnabled.CMSASSEMBLYDEPLOYMENTFLAGBEFOREAPPLICATIONSTARTUPbodyWithStateAndIndex.DateTimeFormatInfoScannerDelegateEntry))).ToList<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>();
          // Counts the matching ports directly without building a list. This count fixes the
          // length of inputValues, so any index written into it later must stay below this number.
          object[] inputArray = new object[component.getCompressedStackEnumApplicationPrivateFiles.Where<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>(BarrierPhaseFinishedgetIsJITTrackingEnabled.CMSSECTIONIDFILEASSOCIATIONSECTIONgetIsAllocated ?? (BarrierPhaseFinishedgetIsJITTrackingEnabled.CMSSECTIONIDFILEASSOCIATIONSECTIONgetIsAllocated = new Func<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION, bool>(BarrierPhaseFinishedgetIsJITTrackingEnabled.CMSASSEMBLYDEPLOYMENTFLAGBEFOREAPPLICATIONSTARTUPbodyWithStateAndIndex.MarshalNativeToManagedsetSalt))).Count<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>()];
          inputValues = inputArray;
          // A port list with no matching entries gives a zero-length array here, not null, so
          // later steps can still read its Length.
          object[] outputArray = new object[matchingPorts.Count];
          outputValues = outputArray;
          // Both cursors restart at zero on every solve, so positions left over from a previous
          // run do not carry into this one.
          int startIndex = 0;
          portIndex = startIndex;
          int startValueIndex = 0;
          valueIndex = startValueIndex;
          // Hands control to state 200 once both arrays are allocated and both cursors are at
          // zero.
          nextState = 200;
      }

      /// <summary>
      /// Writes the script file for this component, then ends the machine. If WriteScriptFile
      /// throws, the exitKind assignment below is never reached.
      /// </summary>
      private static void SaveScriptFileStep(ref int nextState, ref int exitKind, ref int exitTarget, ref object charBuffer, CodeIDECSharpComponent component)
      {
          // Arguments are evaluated left to right, so the folder path is computed before the
          // identifier is read.
          component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
          // exitKind 0 is the same value ReturnStep writes, so both steps end their machines the
          // same way. nextState and exitTarget are left as they were.
          exitKind = 0;
      }

      /// <summary>
      /// Leaves the current block of the file-writing machine with exitKind 5 and exitTarget 0x57
      /// (87). The enumerator, entry and text locals are not touched.
      /// </summary>
      private static void WriteFilesLeave(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref string result, ref object charBuffer, ref string folder, ref string path, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string fileName, ref string content, CodeIDECSharpComponent component)
      {
          exitKind = 5;
          exitTarget = 0x57;
      }

      /// <summary>
      /// Smallest step. It only sets exitKind to 0 and leaves nextState and exitTarget unchanged,
      /// so a target written by an earlier step is still present afterwards.
      /// </summary>
      private static void ReturnStep(ref int nextState, ref int exitKind, ref int exitTarget)
      {
          exitKind = 0;
      }

      /// <summary>
      /// Leaves with exitKind 3 and exitTarget 0xde (222). SolveInstanceReportError writes the same
      /// pair after reporting a failure, so the normal and failing paths of a solve continue at the
      /// same place.
      /// </summary>
      private static void SolveInstanceLeave(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref object scriptInstance, ref object[] inputValues, ref object[] outputValues, ref int portIndex, ref int valueIndex, ref object data, ref Type listType, ref object list, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo addMethod, ref object item, ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArguments, ref object[] runArguments, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> ports, ref int outputIndex, ref int inputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
      {
          exitKind = 3;
          exitTarget = 0xde;
      }

      /// <summary>
      /// Ends a lookup with a negative answer. found is cleared and false is returned, so a caller
      /// reading either the ref or the return value sees the same result. exitKind 6 with target
      /// 0x15 (21) routes control out. The name argument is not read here.
      /// </summary>
      private static bool FindEntryLeave(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref string folder, ref string path, ref string fileText, ref bool found, ref string line, ref object charBuffer, CodeIDECSharpComponent component, string name)
      {
          bool notFound = false;
          found = notFound;
          exitKind = 6;
          exitTarget = 0x15;
          return false;
      }

      private static void SolveInstanceCheckAssembly(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref object scriptInstance, ref object[] inputValues, ref object[] outputValues, ref int portIndex, ref int valueIndex, ref object data, ref Type listType, ref object list, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo addMethod, ref object item, ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArguments, ref object[] runArguments, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> ports, ref int outputIndex, ref int inputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
      {
          // A null or empty DefineDynamicAssemblyContextAttributes gives 1 * 1 + 0xcb = 204; any
          // other text gives 203. Only emptiness is tested, so whitespace-only text counts as
          // present.
          nextState = (string.IsNullOrEmpty(component.DefineDynamicAssemblyContextAttributes) ? 1 : 0) * 1 + 0xcb;
      }

      /// <summary>
      /// Handles a failure during a solve by reporting it on the component and leaving the block.
      /// </summary>
      private static void SolveInstanceReportError(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref object scriptInstance, ref object[] inputValues, ref object[] outputValues, ref int portIndex, ref int valueIndex, ref object data, ref Type listType, ref object list, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo addMethod, ref object item, ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArguments, ref object[] runArguments, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> ports, ref int outputIndex, ref int inputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
      {
          // caughtException must be non-null here, since its Message is read directly below.
          // Keeping it in error lets later steps still see it after this handler returns.
          Exception exception = caughtException;
          error = exception;
          // Only the message text is shown at Error level. The stack trace and inner exceptions
          // are not reported, so when the caught exception is a TargetInvocationException, the
          // shown text is its own generic message rather than the inner one.
          component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, error.Message);
          exitKind = 3;
          exitTarget = 0xde;
      }

      private static void BuildScriptEnumerateOutputs(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref string scriptCode, ref Exception compileException, ref object charBuffer, ref bool succeeded, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> inputParams, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> outputParams, ref string generatedText, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator paramEnumerator, ref GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION inputParam, ref GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION outputParam, ref string paramName, ref int paramIndex, ref string typeName, ref string accessText, ref string declarationText, ref string defaultText, ref string wrapperText, ref string commentText, ref int listIndex, ref GH_ParamAccess paramAccess, ref string outputName, ref int outputIndex, ref string outputTypeName, ref int lineIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] sourceLines, ref int sourceLineIndex, ref string sourceLine, ref string trimmedLine, ref string headerText, ref string footerText, ref ValueTuple<int, int> lineOffsets, ref string fullSource, ref string scriptPath, ref XDocument settingsDocument, ref IEnumerator<string> referenceEnumerator, ref string referenceName, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> importEnumerator, ref ValueTuple<string, string> importPair, ref string importName, ref Exception loadException, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
      {
          // List<T>.Enumerator is a struct. Storing it in the ref paramEnumerator lets
          // BuildScriptMoveNext advance this same cursor; advancing a copy would leave the stored
          // one where it was.
          List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator enumerator = outputParams.GetEnumerator();
          paramEnumerator = enumerator;
          // State 0x136 (310) starts the walk over output parameters. The input walk was started
          // at 0x130 (304) by BuildScriptSplitParams.
          nextState = 0x136;
      }

      private static List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> ParseParamsCheckGeneric(ref int nextState, ref int exitKind, ref int exitTarget, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> result, ref string code, ref string[] lines, ref object charBuffer, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string documentation, ref XDocument documentationXml, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
      {
          // A generic named type leads to 0xaa (170) and any other to 0xa9 (169). namedType must
          // be non-null, because IsGenericType is read from it directly. The step returns null and
          // does not touch result.
          nextState = (namedType.IsGenericType ? 1 : 0) * 1 + 0xa9;
          return null;
      }

      private static string GetCodeCheckEmpty(ref int nextState, ref int exitKind, ref int exitTarget, ref object charBuffer, ref string result, CodeIDECSharpComponent component)
      {
          // The component's CurrencySymbolParsingInfo is read once, so the test below works on
          // this one value.
          string text = component.CurrencySymbolParsingInfo;
          // An empty char array replaces whatever an earlier step left in charBuffer.
          char[] emptyChars = new char[0];
          object buffer = emptyChars;
          charBuffer = buffer;
          // Uses ==, so only the exact empty string goes to state 10 (1 * 1 + 9). Null and any
          // non-empty text both go to 9.
          nextState = (text == string.Empty ? 1 : 0) * 1 + 9;
          return null;
      }

      private static void BuildScriptSplitParams(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref string scriptCode, ref Exception compileException, ref object charBuffer, ref bool succeeded, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> inputParams, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> outputParams, ref string generatedText, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator paramEnumerator, ref GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION inputParam, ref GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION outputParam, ref string paramName, ref int paramIndex, ref string typeName, ref string accessText, ref string declarationText, ref string defaultText, ref string wrapperText, ref string commentText, ref int listIndex, ref GH_ParamAccess paramAccess, ref string outputName, ref int outputIndex, ref string outputTypeName, ref int lineIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] sourceLines, ref int sourceLineIndex, ref string sourceLine, ref string trimmedLine, ref string headerText, ref string footerText, ref ValueTuple<int, int> lineOffsets, ref string fullSource, ref string scriptPath, ref XDocument settingsDocument, ref IEnumerator<string> referenceEnumerator, ref string referenceName, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> importEnumerator, ref ValueTuple<string, string> importPair, ref string importName, ref Exception loadException, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
      {
          // FindAll builds a new list in the original port order. A port matching both predicates
          // lands in both lists, and one matching neither is left out of both.
          List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> list = component.getCompressedStackEnumApplicationPrivateFiles.FindAll(BarrierPhaseFinishedgetIsJITTrackingEnabled.UtilsCreateSpecificCulture ?? (BarrierPhaseFinishedgetIsJITTrackingEnabled.UtilsCreateSpecificCulture = new Predicate<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>(BarrierPhaseFinishedgetIsJITTrackingEnabled.CMSASSEMBLYDEPLOYMENTFLAGBEFOREAPPLICATIONSTARTUPbodyWithStateAndIndex.getCurrencyPositivePatternsetTaskScheduler)));
          inputParams = list;
          // This predicate is cached in its own static field on first use, the same way as the one
          // above.
          List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> list2 = component.getCompressedStackEnumApplicationPrivateFiles.FindAll(BarrierPhaseFinishedgetIsJITTrackingEnabled.setXMLSAKA ?? (BarrierPhaseFinishedgetIsJITTrackingEnabled.setXMLSAKA = new Predicate<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>(BarrierPhaseFinishedgetIsJITTrackingEnabled.CMSASSEMBLYDEPLOYMENTFLAGBEFOREAPPLICATIONSTARTUPbodyWithStateAndIndex.oInstOpenSubKey)));
          outputParams = list2;
          // generatedText starts as a new empty string made from the empty buffer, so later steps
          // begin from empty text rather than null.
          char[] emptyChars = new char[0];
          object buffer = emptyChars;
          charBuffer = buffer;
          string str = new string(emptyChars);
          generatedText = str;
          // Inputs are walked first. BuildScriptEnumerateOutputs later overwrites paramEnumerator
          // with the cursor over outputParams.
          List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator enumerator = inputParams.GetEnumerator();
          paramEnumerator = enumerator;
          // State 0x130 (304) begins the loop over inputParams, which is now held in
          // paramEnumerator.
          nextState = 0x130;
      }

      private static void WriteFilesCheckEnumerator(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref string result, ref object charBuffer, ref string folder, ref string path, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string fileName, ref string content, CodeIDECSharpComponent component)
      {
          // A null entryEnumerator goes to 0x56 (86) and a set one to 0x55 (85), so the null case
          // takes its own path.
          nextState = (entryEnumerator == null ? 1 : 0) * 1 + 0x55;
      }

      private static void ExportCheckSupportUrl(ref int nextState, ref int exitKind, ref int exitTarget, ref object charBuffer, ref string content, ref string className, ref string namespaceName, ref string componentName, ref string nickName, ref string description, ref string category, ref string subcategory, ref string iconText, ref string guidText, ref string inputsText, ref string outputsText, ref string solveText, ref string usingsText, ref string bodyText, ref string membersText, ref string exposureText, ref string versionText, ref string urlText, ref string supportText, ref string helpText, ref string footerText, ref Guid componentGuid, ref string projectFolder, ref string projectFile, ref string sourceFile, ref string outputPath, string folder, string identifier, CodeIDECSharpComponent component)
      {
          // The step size here is 2. A null or empty SupportUrlgetDateStart gives 2 + 0x1a = 28;
          // any other value gives 26.
          nextState = (string.IsNullOrEmpty(component.SupportUrlgetDateStart) ? 1 : 0) * 2 + 0x1a;
      }

      private static void BuildScriptMoveNext(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref string scriptCode, ref Exception compileException, ref object charBuffer, ref bool succeeded, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> inputParams, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> outputParams, ref string generatedText, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator paramEnumerator, ref GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION inputParam, ref GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION outputParam, ref string paramName, ref int paramIndex, ref string typeName, ref string accessText, ref string declarationText, ref string defaultText, ref string wrapperText, ref string commentText, ref int listIndex, ref GH_ParamAccess paramAccess, ref string outputName, ref int outputIndex, ref string outputTypeName, ref int lineIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] sourceLines, ref int sourceLineIndex, ref string sourceLine, ref string trimmedLine, ref string headerText, ref string footerText, ref ValueTuple<int, int> lineOffsets, ref string fullSource, ref string scriptPath, ref XDocument settingsDocument, ref IEnumerator<string> referenceEnumerator, ref string referenceName, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> importEnumerator, ref ValueTuple<string, string> importPair, ref string importName, ref Exception loadException, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
      {
          // The multiplier -2 reverses the usual layout. When MoveNext finds an item, the next
          // state is 0x139 − 2 = 311 (0x137); at the end of the list it is 313 (0x139). Each call
          // consumes one item from the shared enumerator.
          nextState = (paramEnumerator.MoveNext() ? 1 : 0) * -2 + 0x139;
      }

      private static void BuildScriptLeaveLoop(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref string scriptCode, ref Exception compileException, ref object charBuffer, ref bool succeeded, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> inputParams, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> outputParams, ref string generatedText, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator paramEnumerator, ref GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION inputParam, ref GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION outputParam, ref string paramName, ref int paramIndex, ref string typeName, ref string accessText, ref string declarationText, ref string defaultText, ref string wrapperText, ref string commentText, ref int listIndex, ref GH_ParamAccess paramAccess, ref string outputName, ref int outputIndex, ref string outputTypeName, ref int lineIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] sourceLines, ref int sourceLineIndex, ref string sourceLine, ref string trimmedLine, ref string headerText, ref string footerText, ref ValueTuple<int, int> lineOffsets, ref string fullSource, ref string scriptPath, ref XDocument settingsDocument, ref IEnumerator<string> referenceEnumerator, ref string referenceName, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> importEnumerator, ref ValueTuple<string, string> importPair, ref string importName, ref Exception loadException, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
      {
          // Leaves the parameter loop with exitKind 3 and exitTarget 0x13b (315).
          // BuildScriptLeaveCompile uses the same exitKind with a different target.
          exitKind = 3;
          exitTarget = 0x13b;
      }

      private static void BuildScriptLeaveCompile(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref string scriptCode, ref Exception compileException, ref object charBuffer, ref bool succeeded, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> inputParams, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> outputParams, ref string generatedText, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator paramEnumerator, ref GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION inputParam, ref GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION outputParam, ref string paramName, ref int paramIndex, ref string typeName, ref string accessText, ref string declarationText, ref string defaultText, ref string wrapperText, ref string commentText, ref int listIndex, ref GH_ParamAccess paramAccess, ref string outputName, ref int outputIndex, ref string outputTypeName, ref int lineIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] sourceLines, ref int sourceLineIndex, ref string sourceLine, ref string trimmedLine, ref string headerText, ref string footerText, ref ValueTuple<int, int> lineOffsets, ref string fullSource, ref string scriptPath, ref XDocument settingsDocument, ref IEnumerator<string> referenceEnumerator, ref string referenceName, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> importEnumerator, ref ValueTuple<string, string> importPair, ref string importName, ref Exception loadException, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
      {
          // exitKind 3 with exitTarget 0x185 (389) differs from BuildScriptLeaveLoop only in its
          // target, so the two exits continue at different places.
          exitKind = 3;
          exitTarget = 0x185;
      }

      private static void ExportCheckSupportText(ref int nextState, ref int exitKind, ref int exitTarget, ref object charBuffer, ref string content, ref string className, ref string namespaceName, ref string componentName, ref string nickName, ref string description, ref string category, ref string subcategory, ref string iconText, ref string guidText, ref string inputsText, ref string outputsText, ref string solveText, ref string usingsText, ref string bodyText, ref string membersText, ref string exposureText, ref string versionText, ref string urlText, ref string supportText, ref string helpText, ref string footerText, ref Guid componentGuid, ref string projectFolder, ref string projectFile, ref string sourceFile, ref string outputPath, string folder, string identifier, CodeIDECSharpComponent component)
      {
          // Tests the supportText local, not a component field, and the branch is the reverse of
          // ExportCheckSupportUrl. Empty text gives 0x23 (35); anything else, null included, gives
          // 36.
          string str = supportText;
          char[] emptyChars = new char[0];
          // charBuffer is reset to a fresh empty array before branching, dropping whatever an
          // earlier export step held there.
          charBuffer = emptyChars;
          nextState = (str == string.Empty ? 0 : 1) * 1 + 0x23;
      }

      private static string CollectUsingsAddEntry(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref CodeIDECSharpComponent.EUCJPEncodingopLessThanOrEqual closure, ref object charBuffer, ref string result, ref HashSet<string> seenNames, ref List<string> usingLines, ref List<string>.Enumerator usingEnumerator, ref List<string> keptLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref List<string>.Enumerator lineEnumerator, ref string currentLine, ref List<string> collectedLines, ref List<string> remainingLines, ref string entry, ref string prefix, ref string suffix, ref List<string> outputLines, string code)
      {
          // Appends entry exactly as it is. No check against seenNames is made here, so the same
          // entry added twice appears twice in collectedLines.
          collectedLines.Add(entry);
          // Returns to state 0x11d (285) after each added entry and returns null.
          nextState = 0x11d;
          return null;
      }

      private static string CollectUsingsDisposeEnumerator(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref CodeIDECSharpComponent.EUCJPEncodingopLessThanOrEqual closure, ref object charBuffer, ref string result, ref HashSet<string> seenNames, ref List<string> usingLines, ref List<string>.Enumerator usingEnumerator, ref List<string> keptLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref List<string>.Enumerator lineEnumerator, ref string currentLine, ref List<string> collectedLines, ref List<string> remainingLines, ref string entry, ref string prefix, ref string suffix, ref List<string> outputLines, string code)
      {
          // Disposes the stored struct enumerator through the ref, so the cursor that was actually
          // used is the one released. exitKind 3 then leaves the block. exitTarget is not set, so
          // a target written by an earlier step stays in effect.
          lineEnumerator.Dispose();
          exitKind = 3;
          return null;
      }

      private static void SolveInstanceNextPort(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref object scriptInstance, ref object[] inputValues, ref object[] outputValues, ref int portIndex, ref int valueIndex, ref object data, ref Type listType, ref object list, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo addMethod, ref object item, ref Type treeType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArguments, ref object[] runArguments, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> ports, ref int outputIndex, ref int inputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
      {
          // Advances to the next port. The bound check below uses the new index.
          int nextIndex = portIndex + 1;
          portIndex = nextIndex;
          // While portIndex is below the port count, the multiplier −12 gives 0xc9 − 12 = 189 and
          // the loop goes back. Once portIndex reaches the count, the result is 0xc9 (201). With
          // three ports, going from 1 to 2 gives 2 < 3 and state 189; going from 2 to 3 fails the
          // test and gives 201. The count is read again on each pass.
          nextState = (portIndex < component.getCompressedStackEnumApplicationPrivateFiles.Count ? 1 : 0) * -12 + 0xc9;
      }

  }
}
