/*
 * Step methods of a state machine that drives a Grasshopper C# script component, one small action
 * per method. The steps read the component's source text, clean a file path, collect the Rhino,
 * Grasshopper, GH_IO and script base assembly locations, resolve reference pairs, filter and walk
 * parameter lists, fetch compiler diagnostics through reflection, run a compiled script, and read
 * the component through the base class. Each step works on locals passed by reference and on
 * fields of the component. It then records what happens next by writing nextState, or by writing
 * exitKind and sometimes resumeState. State also carries from one step to the next: RunScript
 * stores the script's return value on the component and CheckScriptResult later tests it, and
 * CollectMatchingParams creates the enumerator that MoveToNextParam advances.
 */
#nullable disable
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;
using System.Text.Json;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.UI;
using GH = Grasshopper;
using GRHINO = Grasshopper.Instances;
using RHINO = Rhino;
using NugetPackage = NuGet.Protocol.Core.Types.IPackageSearchMetadata;
using NugetRepository = NuGet.Protocol.Core.Types.SourceRepository;

namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    private static void StartRecordStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string text, ref Exception error, ref object scratch, ref bool flag, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> matchingParams, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> otherMatchingParams, ref string emptyText, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator paramEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated currentParam, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated matchedParam, ref DefaultInterpolatedStringHandler handler, ref string text2, ref int count, ref string text3, ref string text4, ref string text5, ref string text6, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text7, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text8, ref int count2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text9, ref int count3, ref DefaultInterpolatedStringHandler handler10, ref string text10, ref int count4, ref List<string> lines, ref List<string> lines2, ref string[] parts, ref int index, ref string text11, ref string text12, ref string text13, ref string text14, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string text15, ref string text16, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text17, ref string text18, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text19, ref Exception error2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text20, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception error3, CodeIDECSharpComponent component)
    {
      // An unconditional jump to state 396. None of the many shared arguments is read or written
      // here.
      nextState = 396;
    }

    /// <summary>
    /// Ends the run with exit kind 0. It does not write nextState, and it does not dispose the
    /// entry enumerator passed in, so whatever that enumerator holds stays as it was.
    /// </summary>
    private static void FinishArgumentStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string text, ref object scratch, ref string text2, ref string text3, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
    {
      exitKind = 0;
    }

    /// <summary>
    /// Tests whether the component's source string is empty and branches on the answer. The method
    /// always returns null and never assigns result, so a caller must not treat the return value or
    /// result as the source text.
    /// </summary>
    private static string CheckSourceText(ref int nextState, ref int exitKind, ref int resumeState, ref object scratch, ref string result, CodeIDECSharpComponent component)
    {
      string source = component.RecordThrowExceptionIfDisposedCancellationTokenSource;
      // The empty char array is also parked in scratch. This overwrites whatever temporary an
      // earlier step left there, so scratch holds only the latest temporary and is never a place
      // to keep a value between steps.
      char[] emptyChars = new char[0];
      scratch = emptyChars;
      // The branch pattern (test ? a : b) * k + base maps a boolean to one of two state numbers.
      // Here a non-empty source gives 0 * 1 + 7 = 7 and an empty one gives 1 * 1 + 7 = 8. A null
      // source compares unequal to the empty string, so null also leads to 7, not 8.
      nextState = (source != new string(emptyChars) ? 0 : 1) * 1 + 7;
      return null;
    }

    /// <summary>
    /// Turns a raw path into a usable file path and branches on whether that file exists. Most of
    /// the XML-related arguments are not touched here. rawPath must not be null, because Trim is
    /// called on it directly and would throw.
    /// </summary>
    private static void CheckPathExists(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref string rawPath, ref string path, ref string text, ref string text2, ref XmlDocument xmlDocument, ref XmlNode rootNode, ref string text3, ref bool flag, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement element2, ref XmlElement element3, ref string text4, ref Exception error, CodeIDECSharpComponent component)
    {
      // Trimming comes first so that leading and trailing spaces are gone before the quotes are
      // removed. For example, the input ` "C:\data\refs.xml" ` becomes `"C:\data\refs.xml"` after
      // trimming, and then C:\data\refs.xml after the replace below.
      path = rawPath.Trim();
      string trimmed = path;
      char[] quote = new char[1];
      scratch = quote;
      quote[0] = '"';
      string quoteText = new string(quote);
      char[] emptyChars = new char[0];
      scratch = emptyChars;
      // Replace removes every double quote anywhere in the path, not only at the two ends. A path
      // that really contains a quote character therefore loses it. Replacing with an empty string
      // deletes the quote rather than substituting another character.
      path = trimmed.Replace(quoteText, new string(emptyChars));
      // An existing file gives 1 * 1 + 476 = 477 and a missing one gives 476. File.Exists returns
      // false for an empty string and for a directory, so a path made only of spaces and quotes
      // goes to 476.
      nextState = (System.IO.File.Exists(path) ? 1 : 0) * 1 + 476;
    }

    /// <summary>
    /// Hands back the shared references list with exit kind 0. The same list instance is returned,
    /// so later changes to it are visible wherever this result is held. referenceName and the
    /// enumerators are ignored.
    /// </summary>
    private static List<string> ReturnReferences(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resolved, ref Exception error, string referenceName, CodeIDECSharpComponent component)
    {
      List<string> result = references;
      exitKind = 0;
      return result;
    }

    /// <summary>
    /// Runs the already compiled script and stores its return value on the component for later
    /// steps. The script variable must already hold a compiled Script&lt;object&gt;, otherwise the
    /// call below throws.
    /// </summary>
    private static void RunScript(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string text, ref Exception error, ref object scratch, ref bool flag, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> matchingParams, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> otherMatchingParams, ref string emptyText, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator paramEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated currentParam, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated matchedParam, ref DefaultInterpolatedStringHandler handler, ref string text2, ref int count, ref string text3, ref string text4, ref string text5, ref string text6, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text7, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text8, ref int count2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text9, ref int count3, ref DefaultInterpolatedStringHandler handler10, ref string text10, ref int count4, ref List<string> lines, ref List<string> lines2, ref string[] parts, ref int index, ref string text11, ref string text12, ref string text13, ref string text14, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string text15, ref string text16, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text17, ref string text18, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text19, ref Exception error2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text20, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception error3, CodeIDECSharpComponent component)
    {
      Script<object> currentScript = script;
      // Using the default token means the run cannot be cancelled from here. The token is also
      // written back to the shared cancellationToken variable, so later steps see the same default
      // value.
      cancellationToken = default(CancellationToken);
      // RunAsync is called with no globals object and no exception filter. Reading .Result blocks
      // this thread until the script finishes, and an exception thrown by the script surfaces here
      // wrapped in an AggregateException.
      scriptState = currentScript.RunAsync(null, null, cancellationToken).Result;
      // The return value is kept on the component so that CheckScriptResult can test it in a later
      // step.
      component.SparselyPopulatedArraySecurityContext = scriptState.ReturnValue;
      // A non-null return value gives 0 * 2 + 406 = 406, and a null one (for example, a script
      // whose last statement is not an expression) gives 408.
      nextState = (component.SparselyPopulatedArraySecurityContext != null ? 0 : 1) * 2 + 406;
    }

    /// <summary>
    /// One test of an index loop over the component's DependentOSMetadataServicePackMinorRFCPattern
    /// list.
    /// </summary>
    private static void CheckOuterIndex(ref int nextState, ref int exitKind, ref int resumeState, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> candidates, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> sources, ref int outerCount, ref int outerIndex, ref Type outerType, ref IGH_Param outerParam, ref object scratch, ref IGH_Param innerParam, ref int innerCount, ref int innerIndex, ref Type innerType, ref IGH_Param sourceParam, ref IGH_Param targetParam, CodeIDECSharpComponent component)
    {
      // The loop bound is the list's live Count, not outerCount, so adding or removing items while
      // the loop runs moves the bound. For a list of 3 items: outerIndex 0, 1 and 2 give 1 * -9 +
      // 184 = 175, and outerIndex 3 gives 184.
      nextState = (outerIndex < component.DependentOSMetadataServicePackMinorRFCPattern.Count ? 1 : 0) * -9 + 184;
    }

    /// <summary>
    /// Splits the component's parameter list into two filtered lists and starts walking the first
    /// of them.
    /// </summary>
    private static void CollectMatchingParams(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string text, ref Exception error, ref object scratch, ref bool flag, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> matchingParams, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> otherMatchingParams, ref string emptyText, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator paramEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated currentParam, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated matchedParam, ref DefaultInterpolatedStringHandler handler, ref string text2, ref int count, ref string text3, ref string text4, ref string text5, ref string text6, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text7, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text8, ref int count2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text9, ref int count3, ref DefaultInterpolatedStringHandler handler10, ref string text10, ref int count4, ref List<string> lines, ref List<string> lines2, ref string[] parts, ref int index, ref string text11, ref string text12, ref string text13, ref string text14, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string text15, ref string text16, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text17, ref string text18, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text19, ref Exception error2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text20, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception error3, CodeIDECSharpComponent component)
    {
      // The predicate delegate is created only on first use and cached in a static field through
      // ??, so later calls reuse the same instance. FindAll returns a new list, so iterating
      // matchingParams is not affected by later changes to the component's list.
      matchingParams = component.DependentOSMetadataServicePackMinorRFCPattern.FindAll(CodeIDECSharpComponent.ResourceManagerNotCreatingResourceSetJustification.ReferenceToTextBufferCreateEphemeralKey ?? (CodeIDECSharpComponent.ResourceManagerNotCreatingResourceSetJustification.ReferenceToTextBufferCreateEphemeralKey = new Predicate<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>(CodeIDECSharpComponent.ResourceManagerNotCreatingResourceSetJustification.TypeUnionAuthorizationDecision.AsinSysUInt)));
      // The second filter uses a separate cached predicate and puts its matches in
      // otherMatchingParams. An item can land in both lists, in one, or in neither, depending on
      // the two predicates.
      otherMatchingParams = component.DependentOSMetadataServicePackMinorRFCPattern.FindAll(CodeIDECSharpComponent.ResourceManagerNotCreatingResourceSetJustification.ServerIdentityObjectgetNumberNegativePattern ?? (CodeIDECSharpComponent.ResourceManagerNotCreatingResourceSetJustification.ServerIdentityObjectgetNumberNegativePattern = new Predicate<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>(CodeIDECSharpComponent.ResourceManagerNotCreatingResourceSetJustification.TypeUnionAuthorizationDecision.HighestPublicationOnly)));
      char[] emptyChars = new char[0];
      scratch = emptyChars;
      emptyText = new string(emptyChars);
      // List<T>.Enumerator is a struct. It advances correctly only because it lives in the ref
      // variable and MoveNext is called on that same storage. Copying it into a local first would
      // advance only the copy.
      paramEnumerator = matchingParams.GetEnumerator();
      // The walk continues at state 318, and MoveToNextParam then drives each advance of the
      // enumerator.
      nextState = 318;
    }

    /// <summary>
    /// Writes exit kind 5 together with resume state 294 and leaves nextState unchanged. It returns
    /// null, and filter, value and every list argument are ignored.
    /// </summary>
    private static string LeaveResolveStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref CodeIDECSharpComponent.GetEventTokenCheckSubTreePermission filter, ref object scratch, ref string text, ref HashSet<string> checkedBefore, ref List<string> errors, ref List<string>.Enumerator errorEnumerator, ref List<string> names, ref List<string> assemblies, ref string[] parts, ref int index, ref string text2, ref string text3, ref List<string>.Enumerator nameEnumerator, ref string text4, ref List<string> types, ref List<string> methods, ref string text5, ref string text6, ref string text7, ref List<string> results, string value)
    {
      exitKind = 5;
      resumeState = 294;
      return null;
    }

    /// <summary>
    /// One test of the inner index loop over the same component list that CheckOuterIndex uses.
    /// </summary>
    private static void CheckInnerIndex(ref int nextState, ref int exitKind, ref int resumeState, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> candidates, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> sources, ref int outerCount, ref int outerIndex, ref Type outerType, ref IGH_Param outerParam, ref object scratch, ref IGH_Param innerParam, ref int innerCount, ref int innerIndex, ref Type innerType, ref IGH_Param sourceParam, ref IGH_Param targetParam, CodeIDECSharpComponent component)
    {
      // As in the outer loop, the bound is the live Count, not innerCount. With 3 items,
      // innerIndex values 0, 1 and 2 give 1 * -9 + 194 = 185, and 3 gives 194.
      nextState = (innerIndex < component.DependentOSMetadataServicePackMinorRFCPattern.Count ? 1 : 0) * -9 + 194;
    }

    /// <summary>
    /// One advance of the parameter enumerator that CollectMatchingParams created.
    /// </summary>
    private static void MoveToNextParam(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string text, ref Exception error, ref object scratch, ref bool flag, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> matchingParams, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> otherMatchingParams, ref string emptyText, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator paramEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated currentParam, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated matchedParam, ref DefaultInterpolatedStringHandler handler, ref string text2, ref int count, ref string text3, ref string text4, ref string text5, ref string text6, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text7, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text8, ref int count2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text9, ref int count3, ref DefaultInterpolatedStringHandler handler10, ref string text10, ref int count4, ref List<string> lines, ref List<string> lines2, ref string[] parts, ref int index, ref string text11, ref string text12, ref string text13, ref string text14, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string text15, ref string text16, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text17, ref string text18, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text19, ref Exception error2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text20, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception error3, CodeIDECSharpComponent component)
    {
      // MoveNext both advances and reports whether an item is now current. True gives 1 * -2 + 321
      // = 319 and false gives 321. After false, reading Current is not meaningful, so the state
      // for 321 must not use currentParam as a new item.
      nextState = (paramEnumerator.MoveNext() ? 1 : 0) * -2 + 321;
    }

    /// <summary>
    /// Reads the component's stored data through the base class and ends with exit kind 0. The
    /// boolean from the base Read is passed back unchanged.
    /// </summary>
    private static bool ReadComponent(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text, ref bool flag, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
    {
      bool result = component.ReadThroughBase(reader);
      exitKind = 0;
      return result;
    }

    /// <summary>
    /// A static method cannot use base access on another instance, so this instance helper exists
    /// to reach base.Read for a component passed in as an argument.
    /// </summary>
    private bool ReadThroughBase(GH_IReader reader)
    {
      return base.Read(reader);
    }

    /// <summary>
    /// One test of the loop over paramList. The bound is paramList.Count, and listCount is not
    /// used. With 2 items, listIndex 0 and 1 give 1 * -8 + 230 = 222, and listIndex 2 gives 230.
    /// </summary>
    private static void CheckListIndex(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref object[] values, ref object[] arguments, ref int index, ref int count, ref object target, ref Type targetType, ref object value, ref MethodInfo method, ref object[] arguments2, ref MethodInfo method2, ref object value2, ref Type type2, ref object value3, ref MethodInfo method3, ref object[] arguments3, ref object[] arguments4, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> paramList, ref int listIndex, ref int listCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
      nextState = (listIndex < paramList.Count ? 1 : 0) * -8 + 230;
    }

    private static void ShowScriptName(ref int nextState, ref int exitKind, ref int resumeState, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> candidates, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> sources, ref int outerCount, ref int outerIndex, ref Type outerType, ref IGH_Param outerParam, ref object scratch, ref IGH_Param innerParam, ref int innerCount, ref int innerIndex, ref Type innerType, ref IGH_Param sourceParam, ref IGH_Param targetParam, CodeIDECSharpComponent component)
    {
      // Grasshopper shows a component's Message text beneath it on the canvas, so this puts the
      // script name there. A null ScriptName clears the text.
      component.Message = component.ScriptName;
      exitKind = 0;
    }

    /// <summary>
    /// Gets diagnostics by invoking a MethodInfo on the compilation through reflection, then ends
    /// with exit kind 0. compilationType and method are not used.
    /// </summary>
    private static IEnumerable<Diagnostic> GetDiagnostics(ref int nextState, ref int exitKind, ref int resumeState, ref Type compilationType, ref object scratch, ref MethodInfo method, ref MethodInfo diagnosticsMethod, Compilation compilation)
    {
      // The invoked method must take exactly one CancellationToken parameter, and its result must
      // be castable to IEnumerable<Diagnostic>. Otherwise Invoke or the cast throws. An exception
      // thrown inside the method arrives wrapped in a TargetInvocationException.
      IEnumerable<Diagnostic> diagnostics = (IEnumerable<Diagnostic>)diagnosticsMethod.Invoke(compilation, new object[1] { CancellationToken.None });
      exitKind = 0;
      return diagnostics;
    }

    /// <summary>
    /// Sets flag and branches on it, returning false. The code argument is not read.
    /// </summary>
    private static bool SetFlagStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode rootNode, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol typeSymbol, ref bool flag, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredSymbol, ref INamedTypeSymbol baseSymbol, ref bool flag3, ref Exception error, ref string text, string code)
    {
      flag = true;
      // flag was set to true just above, so this always gives 0 * 1 + 131 = 131. State 132 cannot
      // be reached from this step.
      nextState = (flag ? 0 : 1) * 1 + 131;
      return false;
    }

    /// <summary>
    /// Takes the current pair from the enumerator and tries to resolve it. The method always
    /// returns null, so the outcome is carried only in resolved and nextState.
    /// </summary>
    private static List<string> ResolveCurrentPair(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resolved, ref Exception error, string referenceName, CodeIDECSharpComponent component)
    {
      pair = pairEnumerator.Current;
      // Item1 and Item2 of the pair are passed in that order, and a null result marks a pair that
      // did not resolve.
      resolved = GREGORIANMEFRENCHMarshalAsAttribute.matchCustomFormatMask.SoapDurationCheckAssertion(pair.Item1, pair.Item2);
      // A non-null resolved gives 0 * 2 + 106 = 106 and a null one gives 108.
      nextState = (resolved != null ? 0 : 1) * 2 + 106;
      return null;
    }

    /// <summary>
    /// Reads the value that RunScript stored on the component, which is why this step only makes
    /// sense after RunScript has run. Non-null gives 219 and null gives 1 * 1 + 219 = 220.
    /// </summary>
    private static void CheckScriptResult(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref object[] values, ref object[] arguments, ref int index, ref int count, ref object target, ref Type targetType, ref object value, ref MethodInfo method, ref object[] arguments2, ref MethodInfo method2, ref object value2, ref Type type2, ref object value3, ref MethodInfo method3, ref object[] arguments3, ref object[] arguments4, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> paramList, ref int listIndex, ref int listCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
      nextState = (component.SparselyPopulatedArraySecurityContext != null ? 0 : 1) * 1 + 219;
    }

    /// <summary>
    /// Releases the pair enumerator and sets exit kind 3. pairEnumerator must not be null here or
    /// Dispose throws.
    /// </summary>
    private static void DisposePairEnumerator(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string text, ref Exception error, ref object scratch, ref bool flag, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> matchingParams, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> otherMatchingParams, ref string emptyText, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator paramEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated currentParam, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated matchedParam, ref DefaultInterpolatedStringHandler handler, ref string text2, ref int count, ref string text3, ref string text4, ref string text5, ref string text6, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text7, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text8, ref int count2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text9, ref int count3, ref DefaultInterpolatedStringHandler handler10, ref string text10, ref int count4, ref List<string> lines, ref List<string> lines2, ref string[] parts, ref int index, ref string text11, ref string text12, ref string text13, ref string text14, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string text15, ref string text16, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text17, ref string text18, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text19, ref Exception error2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text20, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception error3, CodeIDECSharpComponent component)
    {
      pairEnumerator.Dispose();
      exitKind = 3;
    }

    /// <summary>
    /// Ends the XML handling with exit kind 0 and writes none of the path or XML variables.
    /// </summary>
    private static void FinishXmlStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref string rawPath, ref string path, ref string text, ref string text2, ref XmlDocument xmlDocument, ref XmlNode rootNode, ref string text3, ref bool flag, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement element2, ref XmlElement element3, ref string text4, ref Exception error, CodeIDECSharpComponent component)
    {
      exitKind = 0;
    }

    /// <summary>
    /// Records where the assemblies containing Curve, GH_Component, GH_ISerializable and
    /// CodeIDEScriptBase were loaded from, then branches on the last of these.
    /// </summary>
    private static void CollectAssemblyLocations(ref int nextState, ref int exitKind, ref int resumeState, ref object scratch, ref string text, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string rhinoLocation, ref string grasshopperLocation, ref string ioLocation, ref string scriptBaseLocation, ref string text16, ref DefaultInterpolatedStringHandler handler, ref string text17, ref Guid guid, ref string text18, ref DefaultInterpolatedStringHandler handler2, ref string text19, ref string text20, ref string text21, ref string text22, string referencesText, string referenceName, CodeIDECSharpComponent component)
    {
      rhinoLocation = typeof(Rhino.Geometry.Curve).Assembly.Location;
      grasshopperLocation = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location;
      ioLocation = typeof(GH_IO.GH_ISerializable).Assembly.Location;
      // An assembly loaded from a byte array has an empty Location, so the script base location
      // may be empty even when the type itself is usable.
      scriptBaseLocation = typeof(CodeIDEScriptBase).Assembly.Location;
      string location = scriptBaseLocation;
      char[] emptyChars = new char[0];
      scratch = emptyChars;
      // An empty script base location gives 1 * 2 + 27 = 29, and a real path gives 27. Only
      // scriptBaseLocation is tested here, so an empty Rhino, Grasshopper or GH_IO location does
      // not change the branch.
      nextState = (location == new string(emptyChars) ? 1 : 0) * 2 + 27;
    }
  }
}
