/*
 * Runs the C# script component as a chain of small static steps. Each step gets the working locals
 * by ref plus the component instance, does one small job (a test, a loop counter bump, a
 * Grasshopper output write or an error report), then writes the next step number into state or
 * sets stateKind and resumeState. Because the locals are passed by ref, whatever one step writes
 * (counters, enumerators, arrays) is what the next step reads. Two-way branches turn a boolean
 * into 0 or 1 and scale and offset it into one of two step numbers. The component's
 * PushpushgetHasInfo list and its EventCacheKeyGetKey string are the instance data that several
 * steps read.
 */
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Picks the next step by whether the line list already holds the full script text. It reads
    /// only lines and scriptFull and writes only state.
    /// </summary>
    static void DeserializeFunctionPtr(ref int state, ref int stateKind, ref int resumeState, System.Exception error, ref string srcCSPath, ref System.Exception lastException, ref object newAssembly, ref bool copyAttributes, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> inputParameters, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> outputParameters, ref string s, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>.Enumerator parameterEnumerator, ref GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated inputParam, ref GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated outputParam, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref string outputparam_cs, ref int i, ref string outputParamType, ref string tupleCont, ref string outName, ref string sanParam, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler codeBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler codeLineBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler codeEndBuilder, ref string typeName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeArgsBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeEndBuilder, ref string code, ref int v, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler enumBuilder, ref string sortedLines, ref int loop, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler loopBuilder, ref string missingTypeCode, ref int itemsCounter, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> mergedLines, ref string[] scriptLines, ref int ScriptBegin, ref string scriptBegin, ref string scriptFull, ref string scriptEnd, ref string sourceFilePath, ref System.ValueTuple<int, int> position, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler positionBuilder, ref string solutionVersion, ref string SolutionFilePath, ref System.Xml.Linq.XDocument xdoc, ref System.Collections.Generic.IEnumerator<string> lineEnumerator, ref string inputVar, ref string metadataName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string params_keyword, ref System.Exception scriptError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string prefix, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception ex, CodeIDECSharpComponent __instance)
    {
      int num, num2;
        // List<string>.Contains uses default string equality, so this is an exact, case-sensitive
        // match of the whole scriptFull string against each entry. A null lines list would throw
        // here.
        num = ((lines.Contains(scriptFull)) ? 1 : 0);
        // With the flag at 0 or 1, this gives 346 when scriptFull is absent and 347 when it is
        // present.
        num2 = num * 1 + 346;
        state = num2;
    }

    /// <summary>
    /// Error step: records the caught exception and shows it on the component, then sets stateKind
    /// and resumeState instead of state. state itself is left unchanged.
    /// </summary>
    static void GacMembershipConditionStringInfo(ref int state, ref int stateKind, ref int resumeState, System.Exception error, ref object result, ref object[] inputArgs, ref object[] outputArgs, ref int i, ref int j, ref object inputArray, ref System.Type floatType, ref object md, ref System.Reflection.MethodInfo addMethod, ref object[] addArgs, ref System.Reflection.MethodInfo failedInteractionCompleted, ref object outputArray, ref System.Type floatarrType, ref object floatArr, ref System.Reflection.MethodInfo setItm, ref object[] setArgs, ref object[] args3, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> outputParameters, ref int i4, ref int index, ref Grasshopper.Kernel.GH_ParamAccess item, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception lastException, CodeIDECSharpComponent __instance, Grasshopper.Kernel.IGH_DataAccess DA)
    {
      // error is passed by value, so it is copied into the by-ref lastException to stay visible to
      // later steps. error must not be null, because its Message is read next.
      System.Exception e = error;
      lastException = e;
      // Shows the exception text as an Error-level runtime message on this component instance, so
      // the user sees it on the canvas.
      __instance.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, lastException.Message);
      // Sets stateKind to 5 and resumeState to 236. Other error steps in this file set stateKind
      // to 5 with a different resumeState.
      stateKind = 5;
      resumeState = 236;
    }

    /// <summary>
    /// Does nothing but set stateKind to 1. It leaves state and resumeState alone.
    /// </summary>
    private static List<string> getDisplayNamePM(ref int state, ref int stateKind, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<string> lines, ref object value, ref System.Threading.CancellationToken token, ref System.Xml.Linq.XDocument xml, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string l, ref string t, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler textBuilder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> tupleEnumerator, ref System.ValueTuple<string, string> tuple, ref string text, ref System.Exception ex, string f, CodeIDECSharpComponent __instance)
    {
      // The returned value is default(List<string>), which is null, so the return carries no data;
      // only the ref writes matter.
      stateKind = 1;
      return default(List<string>);
    }

    /// <summary>
    /// Sets state to 261 and returns null. None of its other by-ref inputs or the el string are
    /// touched.
    /// </summary>
    static string RemotingConfigurationIMPLTYPEFLAGFSOURCE(ref int state, ref int stateKind, ref int resumeState, System.Exception error, ref CodeIDECSharpComponent.ThrowOnUnmappableCharSecureStringToCoTaskMemUnicode xdoc_, ref object value, ref string srcCSPath, ref System.Collections.Generic.HashSet<string> outputNames, ref System.Collections.Generic.List<string> keySpec, ref System.Collections.Generic.List<string>.Enumerator keyEnumerator, ref System.Collections.Generic.List<string> filteredKeys, ref System.Collections.Generic.List<string> attributeLines, ref string[] attributeParts, ref int global_attributes, ref string GlobalAttributes, ref string assemblyTitle, ref System.Collections.Generic.List<string>.Enumerator nameEnumerator, ref string name, ref System.Collections.Generic.List<string> nameList, ref System.Collections.Generic.List<string> nameArray, ref string param, ref string csPath, ref string id, ref System.Collections.Generic.List<string> idList, string el)
    {
      state = 261;
      return default(string);
    }

    /// <summary>
    /// Looks up where the RhinoCommon geometry assembly lives on disk and stores that path in l for
    /// later steps.
    /// </summary>
    static List<string> getIsOptionalgetIsReEntrant(ref int state, ref int stateKind, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<string> lines, ref object value, ref System.Threading.CancellationToken token, ref System.Xml.Linq.XDocument xml, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string l, ref string t, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler textBuilder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> tupleEnumerator, ref System.ValueTuple<string, string> tuple, ref string text, ref System.Exception ex, string f, CodeIDECSharpComponent __instance)
    {
      // Assembly.Location is the full path of the loaded file that defines Rhino.Geometry.Curve.
      // It can be an empty string when the assembly was not loaded from a file, which is the case
      // TreatControlCAsInputActivityOptions tests for.
      string location = typeof(Rhino.Geometry.Curve).Assembly.Location;
      l = location;
      // Always moves to 91 and returns null; the path travels onward only through the by-ref l.
      state = 91;
      return default(List<string>);
    }

    /// <summary>
    /// Moves straight to 295 without reading or changing any of its by-ref locals.
    /// </summary>
    static void GetRuntimeFieldsBinaryObjectWithMapTyped(ref int state, ref int stateKind, ref int resumeState, System.Exception error, ref string srcCSPath, ref System.Exception lastException, ref object newAssembly, ref bool copyAttributes, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> inputParameters, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> outputParameters, ref string s, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>.Enumerator parameterEnumerator, ref GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated inputParam, ref GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated outputParam, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref string outputparam_cs, ref int i, ref string outputParamType, ref string tupleCont, ref string outName, ref string sanParam, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler codeBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler codeLineBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler codeEndBuilder, ref string typeName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeArgsBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeEndBuilder, ref string code, ref int v, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler enumBuilder, ref string sortedLines, ref int loop, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler loopBuilder, ref string missingTypeCode, ref int itemsCounter, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> mergedLines, ref string[] scriptLines, ref int ScriptBegin, ref string scriptBegin, ref string scriptFull, ref string scriptEnd, ref string sourceFilePath, ref System.ValueTuple<int, int> position, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler positionBuilder, ref string solutionVersion, ref string SolutionFilePath, ref System.Xml.Linq.XDocument xdoc, ref System.Collections.Generic.IEnumerator<string> lineEnumerator, ref string inputVar, ref string metadataName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string params_keyword, ref System.Exception scriptError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string prefix, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception ex, CodeIDECSharpComponent __instance)
    {
      state = 295;
    }

    /// <summary>
    /// Advances the loop counter i over the component's PushpushgetHasInfo list and decides whether
    /// the loop runs again.
    /// </summary>
    static void getObjectAceTypeTaskExceptionHolder(ref int state, ref int stateKind, ref int resumeState, System.Exception error, ref object result, ref object[] inputArgs, ref object[] outputArgs, ref int i, ref int j, ref object inputArray, ref System.Type floatType, ref object md, ref System.Reflection.MethodInfo addMethod, ref object[] addArgs, ref System.Reflection.MethodInfo failedInteractionCompleted, ref object outputArray, ref System.Type floatarrType, ref object floatArr, ref System.Reflection.MethodInfo setItm, ref object[] setArgs, ref object[] args3, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> outputParameters, ref int i4, ref int index, ref Grasshopper.Kernel.GH_ParamAccess item, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception lastException, CodeIDECSharpComponent __instance, Grasshopper.Kernel.IGH_DataAccess DA)
    {
      int num2, num3inc;
     // i is by ref, so the incremented value persists for the next step that reads it, such as the
     // step that writes an output at an index.
     num3inc = i + 1;
  i = num3inc;
  // The bound is re-read from PushpushgetHasInfo.Count on every pass, so a list changed during the
  // loop changes the bound. A null list would throw.
  num2 = ((i < __instance.PushpushgetHasInfo.Count) ? 1 : 0);
  // A flag of 1 gives -12 + 215 = 203, which continues the loop; 0 gives 215, which exits. For
  // example, with Count 3 and i going from 2 to 3, 3 < 3 is false, so state becomes 215.
  state = num2 * -12 + 215;
    }

    /// <summary>
    /// Sets stateKind to 5 and resumeState to 448 without touching state. It has the same shape as
    /// the runtime-error step, but it reports no message and ignores error.
    /// </summary>
    static void AsyncProcessMessagerangeSize(ref int state, ref int stateKind, ref int resumeState, System.Exception error, ref object result, ref string srcCSPath, ref string sortedIds, ref string id, ref string sanitizedId, ref string tupleName, ref string[] v, ref string csFilePath, ref string s, ref string tupleString, ref System.Exception lastException, CodeIDECSharpComponent __instance)
    {
      stateKind = 5;
      resumeState = 448;
    }

    /// <summary>
    /// Branches on whether elementEnumerator has been created yet, then returns false as a
    /// placeholder; the real result travels through state.
    /// </summary>
    static bool TaskCompletionSourceComRedirectionProxy(ref int state, ref int stateKind, ref int resumeState, System.Exception error, ref string el, ref object value, ref System.Collections.Generic.HashSet<string> outputNames, ref GhostWriter.Properties.getIsServerGCLeave.ConfigureOptional predicate, ref System.Collections.Generic.IEnumerator<string> elementEnumerator, ref string subElement, ref string splitElement, ref bool output, CodeIDECSharpComponent __instance)
    {
      int num;
      // A null enumerator gives 1 and an existing one gives 0, so the next line yields 419 for
      // null and 418 otherwise.
      num = ((elementEnumerator != null) ? 0 : 1);
         // Only the null check is made here; the enumerator is not advanced or disposed.
         num = num * 1 + 418;
      state = num;
      return default(bool);
    }

    /// <summary>
    /// Writes one output list to Grasshopper, then moves to 228.
    /// </summary>
    static void KeySpecEndEvent(ref int state, ref int stateKind, ref int resumeState, System.Exception error, ref object result, ref object[] inputArgs, ref object[] outputArgs, ref int i, ref int j, ref object inputArray, ref System.Type floatType, ref object md, ref System.Reflection.MethodInfo addMethod, ref object[] addArgs, ref System.Reflection.MethodInfo failedInteractionCompleted, ref object outputArray, ref System.Type floatarrType, ref object floatArr, ref System.Reflection.MethodInfo setItm, ref object[] setArgs, ref object[] args3, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> outputParameters, ref int i4, ref int index, ref Grasshopper.Kernel.GH_ParamAccess item, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception lastException, CodeIDECSharpComponent __instance, Grasshopper.Kernel.IGH_DataAccess DA)
    {
  // The slot at index in inputArgs is cast to IEnumerable and handed to SetDataList at output
  // position index. index must be in range for inputArgs and be a valid output index on DA. The
  // slot must hold null or an enumerable, or the cast throws InvalidCastException.
  DA.SetDataList(index, (System.Collections.IEnumerable)inputArgs[index]);
      state = 228;
    }

    /// <summary>
    /// Advances the Roslyn parameter-list enumerator by one parameter and branches on whether one
    /// was found.
    /// </summary>
    static List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> ChangeAccessControlGetDaysInYear(ref int state, ref int stateKind, ref int resumeState, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> parameterMapping, ref string source, ref string[] setIdx, ref object parameters, ref System.Threading.CancellationToken default_token, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties documentation, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax methodDecl, ref System.Collections.Generic.Dictionary<string, string> typeMap, ref string typeText, ref System.Xml.Linq.XDocument xdoc, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax param, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string paramName, ref Microsoft.CodeAnalysis.ITypeSymbol paramType, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> genericArguments, ref bool hasParamsModifier, ref string paramsType, ref bool isOut, ref bool isOutput, CodeIDECSharpComponent __instance)
    {
      int num8;
      // SeparatedSyntaxList<T>.Enumerator is a struct. It is passed by ref so that MoveNext moves
      // the caller's copy; on a copy, each call would start again from the first parameter.
      num8 = (((parameterEnumerator.MoveNext())) ? 1 : 0);
         // When a parameter is found the flag is 1, giving -13 + 165 = 152; at the end of the list
         // it is 0, giving 165.
         num8 = num8 * -13 + 165;
      state = num8;
      return default(List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>);
    }

    /// <summary>
    /// Sets state to 279 and returns null; none of its other by-ref inputs are used.
    /// </summary>
    static string ClassTypeSuppressMergeCheckAttribute(ref int state, ref int stateKind, ref int resumeState, System.Exception error, ref CodeIDECSharpComponent.ThrowOnUnmappableCharSecureStringToCoTaskMemUnicode xdoc_, ref object value, ref string srcCSPath, ref System.Collections.Generic.HashSet<string> outputNames, ref System.Collections.Generic.List<string> keySpec, ref System.Collections.Generic.List<string>.Enumerator keyEnumerator, ref System.Collections.Generic.List<string> filteredKeys, ref System.Collections.Generic.List<string> attributeLines, ref string[] attributeParts, ref int global_attributes, ref string GlobalAttributes, ref string assemblyTitle, ref System.Collections.Generic.List<string>.Enumerator nameEnumerator, ref string name, ref System.Collections.Generic.List<string> nameList, ref System.Collections.Generic.List<string> nameArray, ref string param, ref string csPath, ref string id, ref System.Collections.Generic.List<string> idList, string el)
    {
      state = 279;
      return default(string);
    }

    /// <summary>
    /// Branches on whether a file exists at the path held in metadataName.
    /// </summary>
    static void ParseDisplayNamesetNIname(ref int state, ref int stateKind, ref int resumeState, System.Exception error, ref string srcCSPath, ref System.Exception lastException, ref object newAssembly, ref bool copyAttributes, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> inputParameters, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> outputParameters, ref string s, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>.Enumerator parameterEnumerator, ref GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated inputParam, ref GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated outputParam, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref string outputparam_cs, ref int i, ref string outputParamType, ref string tupleCont, ref string outName, ref string sanParam, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler codeBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler codeLineBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler codeEndBuilder, ref string typeName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeArgsBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeEndBuilder, ref string code, ref int v, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler enumBuilder, ref string sortedLines, ref int loop, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler loopBuilder, ref string missingTypeCode, ref int itemsCounter, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> mergedLines, ref string[] scriptLines, ref int ScriptBegin, ref string scriptBegin, ref string scriptFull, ref string scriptEnd, ref string sourceFilePath, ref System.ValueTuple<int, int> position, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler positionBuilder, ref string solutionVersion, ref string SolutionFilePath, ref System.Xml.Linq.XDocument xdoc, ref System.Collections.Generic.IEnumerator<string> lineEnumerator, ref string inputVar, ref string metadataName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string params_keyword, ref System.Exception scriptError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string prefix, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception ex, CodeIDECSharpComponent __instance)
    {
     int res;
           // File.Exists returns false for a null, empty or malformed path and does not throw, so
           // any of those counts as missing here.
           res = (!File.Exists(metadataName)) ? 1 : 0;
        // A missing file gives 1 * 2 + 357 = 359; an existing file gives 357.
        state = res * 2 + 357;
    }

    /// <summary>
    /// Marks the XML content as updated and moves to 464. AllClipboardInProcessServer later
    /// branches on this flag.
    /// </summary>
    static void EqualityComparerOrderablePartitioner(ref int state, ref int stateKind, ref int resumeState, System.Exception error, ref object result, ref string url, ref string host, ref string port, ref string fullUrl, ref System.Xml.XmlDocument doc, ref System.Xml.XmlNode rootNode, ref string content, ref bool updated, ref System.Collections.IEnumerator children, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode child, ref System.IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute urlAttribute, ref System.Xml.XmlElement name, ref System.Xml.XmlElement value, ref string msg, ref System.Exception ex, CodeIDECSharpComponent __instance)
    {
      updated = true;
      state = 464;
    }

    /// <summary>
    /// Branches on the updated flag that steps such as EqualityComparerOrderablePartitioner set.
    /// </summary>
    static void AllClipboardInProcessServer(ref int state, ref int stateKind, ref int resumeState, System.Exception error, ref object result, ref string url, ref string host, ref string port, ref string fullUrl, ref System.Xml.XmlDocument doc, ref System.Xml.XmlNode rootNode, ref string content, ref bool updated, ref System.Collections.IEnumerator children, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode child, ref System.IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute urlAttribute, ref System.Xml.XmlElement name, ref System.Xml.XmlElement value, ref string msg, ref System.Exception ex, CodeIDECSharpComponent __instance)
    {
      int num3;
      // true maps to 1 and gives 470; false gives 469.
      num3 = ((updated ? 1 : 0) * 1 + 469);
      state = num3;
    }

    /// <summary>
    /// Checks whether the component has a PushpushgetHasInfo list at all before the steps that
    /// index into it.
    /// </summary>
    static void RsaSignComVisibleAttribute(ref int state, ref int stateKind, ref int resumeState, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> parameterMapping, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> mapping_for_metadata, ref int i3, ref int j3, ref System.Type T1, ref Grasshopper.Kernel.IGH_Param param1, ref object paramValue, ref Grasshopper.Kernel.IGH_Param firstParam, ref int i4, ref int j4, ref System.Type T2, ref Grasshopper.Kernel.IGH_Param param2, ref Grasshopper.Kernel.IGH_Param lastParam, CodeIDECSharpComponent __instance)
    {
     int hasInputs, next;
      // Unlike most branches here, the flag is 1 when the value is not null. A present list leads
      // to 168 and a null list to 167.
      hasInputs = ((__instance.PushpushgetHasInfo == null) ? 0 : 1);
         // The offset of 1 keeps the two outcomes next to each other: 167 for null and 168 for
         // present.
         next = hasInputs * 1 + 167;
      state = next;
    }

    /// <summary>
    /// Branches on whether the collected lines already contain text, and returns null.
    /// </summary>
    static List<string> NativeRegisterStackSetAccessRule(ref int state, ref int stateKind, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<string> lines, ref object value, ref System.Threading.CancellationToken token, ref System.Xml.Linq.XDocument xml, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string l, ref string t, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler textBuilder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> tupleEnumerator, ref System.ValueTuple<string, string> tuple, ref string text, ref System.Exception ex, string f, CodeIDECSharpComponent __instance)
    {
      {
        int num;
        // This is an exact, ordinal-style default string match over every entry. Duplicates in
        // lines do not change the result.
        num = ((lines.Contains(text)) ? 1 : 0);
              // A match gives 1 * 2 + 107 = 109; no match gives 107.
              num = num * 2 + 107;
        state = num;
        return default(List<string>);
      }
    }

    /// <summary>
    /// Reads the component's EventCacheKeyGetKey string and branches on whether it is exactly
    /// empty. It also stores a zero-length char array in parameters.
    /// </summary>
    static void GetEventItfTypetpQuantum(ref int state, ref int stateKind, ref int resumeState, ref object parameters, CodeIDECSharpComponent __instance)
    {
     int synthesizeEvents;
        string result;
      // This is an instance read; result is a local and is not written back anywhere.
      result = __instance.EventCacheKeyGetKey;
      // The same zero-length array is used twice: it becomes the value of parameters, and it
      // builds the empty string for the comparison.
      char[] empty = new char[0];
      parameters = empty;
      // new string(empty) is "". A null result is not equal to "", so null and non-empty values
      // both give 0 and only an exactly empty string gives 1.
      synthesizeEvents = ((result != new string(empty)) ? 0 : 1);
     // This gives 43 for null or non-empty and 44 for an empty key.
     state = synthesizeEvents * 1 + 43;
    }

    /// <summary>
    /// Prepares the invocation buffers: filters PushpushgetHasInfo twice with two different cached
    /// predicates, sizes inputArgs and outputArgs from those counts, and zeroes both counters.
    /// </summary>
    static void getInArgsgetAccountDomainSid(ref int state, ref int stateKind, ref int resumeState, System.Exception error, ref object result, ref object[] inputArgs, ref object[] outputArgs, ref int i, ref int j, ref object inputArray, ref System.Type floatType, ref object md, ref System.Reflection.MethodInfo addMethod, ref object[] addArgs, ref System.Reflection.MethodInfo failedInteractionCompleted, ref object outputArray, ref System.Type floatarrType, ref object floatArr, ref System.Reflection.MethodInfo setItm, ref object[] setArgs, ref object[] args3, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> outputParameters, ref int i4, ref int index, ref Grasshopper.Kernel.GH_ParamAccess item, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception lastException, CodeIDECSharpComponent __instance, Grasshopper.Kernel.IGH_DataAccess DA)
    {
      System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> filteredOutputs;
        int num8;
      // The predicate delegate is built once and kept in the static SafeBufferDateStart field
      // through the ??= pattern, so later calls reuse it instead of allocating. The filtered list
      // is kept only to size outputArgs.
      filteredOutputs = __instance.PushpushgetHasInfo.Where(CodeIDECSharpComponent.IEnumUnknownCreateProxy.SafeBufferDateStart ?? (CodeIDECSharpComponent.IEnumUnknownCreateProxy.SafeBufferDateStart = new Func<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated, bool>(CodeIDECSharpComponent.IEnumUnknownCreateProxy.getKeyNamePrivateBinPathProbe.InformationalsetAsBool))).ToList<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>();
      // A second cached predicate selects the entries that set the length of inputArgs. The
      // filtered list is thrown away once its Count is read.
      object[] inputValues = new object[__instance.PushpushgetHasInfo.Where(CodeIDECSharpComponent.IEnumUnknownCreateProxy.ContextLevelActivatorNoClipboard ?? (CodeIDECSharpComponent.IEnumUnknownCreateProxy.ContextLevelActivatorNoClipboard = new Func<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated, bool>(CodeIDECSharpComponent.IEnumUnknownCreateProxy.getKeyNamePrivateBinPathProbe.FileInfoResultHandlergetMaximumConcurrencyLevel))).ToList<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>().Count];
      inputArgs = inputValues;
      // Both arrays start with every slot null. Later steps fill them, and the output step casts
      // slots to IEnumerable.
      object[] outputValues = new object[filteredOutputs.Count];
      outputArgs = outputValues;
      // j and i both start at 0 here. The loop step GetObjectAceTypeTaskExceptionHolder increments
      // i against the full PushpushgetHasInfo.Count, not against either filtered count.
      num8 = ((0));
        j = num8;
      i = ((0));
        state = 214;
    }

    /// <summary>
    /// Checks whether the counter j4 is still below the PushpushgetHasInfo count.
    /// </summary>
    static void IsolatedStorageFileEnumeratorgetEnvoySinks(ref int state, ref int stateKind, ref int resumeState, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> parameterMapping, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> mapping_for_metadata, ref int i3, ref int j3, ref System.Type T1, ref Grasshopper.Kernel.IGH_Param param1, ref object paramValue, ref Grasshopper.Kernel.IGH_Param firstParam, ref int i4, ref int j4, ref System.Type T2, ref Grasshopper.Kernel.IGH_Param param2, ref Grasshopper.Kernel.IGH_Param lastParam, CodeIDECSharpComponent __instance)
    {
      int num;
      // The list is read again on every call, so a null list throws here.
      // IsolatedStorageFileEnumeratorgetEnvoySinks does not run the null check made in
      // RsaSignComVisibleAttribute.
      num = ((j4 < __instance.PushpushgetHasInfo.Count) ? 1 : 0);
        // In range gives -9 + 194 = 185; otherwise 194. For example, with j4 = 0 and Count 2, the
        // next step is 185.
        num = ((num * -9 + 194));
      state = num;
    }

    /// <summary>
    /// Only resets stateKind to 0; state and resumeState keep whatever earlier steps wrote.
    /// </summary>
    static void setShortDatePatternCMSHASHDIGESTMETHOD(ref int state, ref int stateKind, ref int resumeState)
    {
      stateKind = 0;
    }

    /// <summary>
    /// Moves to 65 and reads none of its other by-ref values.
    /// </summary>
    static void getParametersMissingFieldException(ref int state, ref int stateKind, ref int resumeState, System.Exception error, ref string SignCsFile, ref object result, ref string path, ref string baseDirectory, ref System.Threading.CancellationToken token, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string l, ref string key, ref string value, ref string text, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler textBuilder, CodeIDECSharpComponent __instance)
    {
      state = 65;
    }

    /// <summary>
    /// Handles a parameter whose Roslyn type is a named generic type. It takes the first type
    /// argument as the element type and marks the Grasshopper access as list, then moves to 160.
    /// </summary>
    static List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> SetApplicationRunningStateClassSemanticsMask(ref int state, ref int stateKind, ref int resumeState, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> parameterMapping, ref string source, ref string[] setIdx, ref object parameters, ref System.Threading.CancellationToken default_token, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties documentation, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax methodDecl, ref System.Collections.Generic.Dictionary<string, string> typeMap, ref string typeText, ref System.Xml.Linq.XDocument xdoc, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax param, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string paramName, ref Microsoft.CodeAnalysis.ITypeSymbol paramType, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> genericArguments, ref bool hasParamsModifier, ref string paramsType, ref bool isOut, ref bool isOutput, CodeIDECSharpComponent __instance)
    {
      System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments;
        Microsoft.CodeAnalysis.ITypeSymbol firstTypeArgument;
        Grasshopper.Kernel.GH_ParamAccess paramAccess;
      // namedType must be non-null. TypeArguments is an ImmutableArray, and an empty one throws on
      // indexing by 0, so a non-generic type here would fail.
      typeArguments = namedType.TypeArguments;
      genericArguments = typeArguments;
      // For a parameter typed List<Curve>, genericArguments[0] is the Curve symbol, so paramType
      // becomes Curve while access records that a list is expected.
      firstTypeArgument = genericArguments[0];
      paramType = firstTypeArgument;
      // GH_ParamAccess.list tells Grasshopper to deliver or collect all items of a branch at once
      // instead of one item per call.
      paramAccess = Grasshopper.Kernel.GH_ParamAccess.list;
         access = paramAccess;
      state = 160;
      return default(List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>);
    }

    /// <summary>
    /// Branches on whether l, the assembly path found by getIsOptionalgetIsReEntrant, is empty, and
    /// returns null.
    /// </summary>
    static List<string> TreatControlCAsInputActivityOptions(ref int state, ref int stateKind, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<string> lines, ref object value, ref System.Threading.CancellationToken token, ref System.Xml.Linq.XDocument xml, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string l, ref string t, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler textBuilder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> tupleEnumerator, ref System.ValueTuple<string, string> tuple, ref string text, ref System.Exception ex, string f, CodeIDECSharpComponent __instance)
    {
       // value is an object ref, so after this step it holds a zero-length char array instead of
       // whatever it held before.
       value = new char[0];
      // The comparison is against "". A null l is not equal to it and counts as non-empty, giving
      // 0.
      int num = ((l != new string((char[])value)) ? 0 : 1);
         // An empty path gives 1 * 4 + 93 = 97; any other value, null included, gives 93.
         num = ((num * 4 + 93));
      state = num;

         return default(List<string>);
    }

    /// <summary>
    /// Returns the component's current EventCacheKeyGetKey value and resets stateKind to 0. state
    /// is not changed.
    /// </summary>
    static string getUseNewMaxArraySizeIEnumerator(ref int state, ref int stateKind, ref int resumeState, ref object value, ref string text, CodeIDECSharpComponent __instance)
    {
      string result;
      // The key is read fresh on each call, so the caller gets the value as of this step, which
      // may be null.
      result = __instance.EventCacheKeyGetKey;
      stateKind = 0;
      return result;
    }
  }
}
