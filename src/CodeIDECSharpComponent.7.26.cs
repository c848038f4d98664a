/*
 * Step functions of a state-driven routine for a Grasshopper C# script component. The routine
 * builds script source text from using lines and body lines, finds the RhinoCommon, Grasshopper,
 * GH_IO and script-base assembly paths, walks project XML nodes, reads the component back through
 * base.Read, and pushes result objects into Grasshopper outputs. Each static method does one small
 * step on locals that it receives by ref. It then writes the next step number into state, or a
 * marker into cachedState and resumeState, and returns a default value unless it sets cachedState
 * to 0. The steps share data only through those ref locals, so the caller must pass the same
 * variables to every step in a run.
 */
using GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using GH_IO;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;
using System;
using System.Xml;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Final step of the source-assembly sequence: it joins the collected result lines with the
    /// platform newline and sets cachedState to 0. Unlike the neighbouring steps of this group,
    /// which return default, it returns the joined text as its value.
    /// </summary>
    private static string UseHebrewRuleConcurrentDictionaryAcquiringAllLocks(ref int state, ref int cachedState, ref int resumeState, Exception exception, ref CodeIDECSharpComponent.CriticalFinalizerObjectEnumerateSubKeys frame, ref object scratch, ref string text, ref HashSet<string> usings, ref List<string> extraUsings, ref List<string>.Enumerator extraUsingsEnumerator, ref List<string> usingLines, ref List<string> headerLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator headerEnumerator, ref string item, ref List<string> collected, ref List<string> bodyLines, ref string currentLine, ref string lineText, ref string statement, ref List<string> result, string source)
    {
      // Example: a result of ["using System;", "", "x = 1;"] gives three lines separated by
      // Environment.NewLine, with no trailing newline; an empty list gives an empty string.
      string str = string.Join(Environment.NewLine, (IEnumerable<string>) result);
      cachedState = 0;
      return str;
    }

    /// <summary>
    /// Rebuilds result from scratch: first every collected using line, then one blank separator
    /// line, then the body lines. It then picks the next step from whether extra usings are still
    /// pending.
    /// </summary>
    private static string getStandardNamesetInitializationFlags(ref int state, ref int cachedState, ref int resumeState, Exception exception, ref CodeIDECSharpComponent.CriticalFinalizerObjectEnumerateSubKeys frame, ref object scratch, ref string text, ref HashSet<string> usings, ref List<string> extraUsings, ref List<string>.Enumerator extraUsingsEnumerator, ref List<string> usingLines, ref List<string> headerLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator headerEnumerator, ref string item, ref List<string> collected, ref List<string> bodyLines, ref string currentLine, ref string lineText, ref string statement, ref List<string> result, string source)
    {
      // A new list replaces whatever result held, so calling this step twice does not duplicate
      // lines.
      List<string> stringList = new List<string>();
      result = stringList;
      // The using lines come from a HashSet, so duplicates are already gone, and their order is
      // whatever order the set enumerates.
      result.AddRange((IEnumerable<string>) usings);
      List<string> resultList = result;
      // A zero-length char array gives the empty string that is used as the blank separator line;
      // the array is also kept in scratch.
      char[] chArray = new char[0];
      object emptyChars = (object) chArray;
      scratch = emptyChars;
      // This blank line sits between the usings block and the body so the two sections stay
      // visually apart in the generated source.
      resultList.Add(new string(chArray));
      result.AddRange((IEnumerable<string>) bodyLines);
      // Worked values: with one or more extra usings, (1 - 1) * -1 + 308 = 308; with none, (0 - 1)
      // * -1 + 308 = 309.
      int num = ((extraUsings.Count > 0 ? 1 : 0) - 1) * -1 + 308;
      state = num;
      string str1 = default;
      return str1;
    }

    /// <summary>
    /// Records the on-disk locations of the assemblies that define Curve, GH_Component,
    /// GH_ISerializable and CodeIDEScriptBase, for use as reference paths. It then branches on
    /// whether the script-base location is empty.
    /// </summary>
    private static void FloorIIDIEnumSTOREDEPLOYMENTMETADATA(ref int state, ref int cachedState, ref int resumeState, ref object scratch, ref string projectFile, ref string projectDirectory, ref string sourceText, ref string assemblyName, ref string rootNamespace, ref string targetFramework, ref string outputType, ref string outputPath, ref string platform, ref string configuration, ref string languageVersion, ref string nullable, ref string languageFolder, ref string compileItem, ref string referenceItem, ref string rhinoCommonPath, ref string grasshopperPath, ref string ghIoPath, ref string scriptBasePath, ref string packageName, ref string packageVersion, ref Guid projectGuid, ref string solutionFile, ref string solutionText, ref string projectText, ref string userFile, ref string propsFile, string toolset, string toolsVersion, CodeIDECSharpComponent component)
    {
      // Assembly.Location is the path the assembly was loaded from; for an assembly loaded from a
      // byte array it is the empty string rather than null.
      string str = typeof(Curve).Assembly.Location;
      rhinoCommonPath = str;
      string location = typeof(GH_Component).Assembly.Location;
      grasshopperPath = location;
      string ioLocation = typeof(GH_ISerializable).Assembly.Location;
      ghIoPath = ioLocation;
      string baseLocation = typeof(CodeIDEScriptBase).Assembly.Location;
      scriptBasePath = baseLocation;
      string compared = scriptBasePath;
      // The empty string built here is the sentinel that the script-base path is compared against.
      char[] chArray = new char[0];
      object emptyChars = (object) chArray;
      scratch = emptyChars;
      // An empty script-base path gives 1 * 2 + 27 = 29; any other path gives 27.
      int num = (compared == new string(chArray) ? 1 : 0) * 2 + 27;
      state = num;
    }

    /// <summary>
    /// Loop test for the XML node enumeration: while MoveNext finds another node the next step is
    /// 483 (1 * -6 + 489); once the nodes are exhausted it is 489.
    /// </summary>
    private static void OneWayAttributeSystemAudit(ref int state, ref int cachedState, ref int resumeState, Exception exception, ref object scratch, ref string projectPath, ref string folder, ref string fileName, ref string xmlText, ref XmlDocument document, ref XmlNode root, ref string attributeName, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode parentNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement itemGroup, ref XmlElement reference, ref string hintPath, ref Exception caught, CodeIDECSharpComponent component)
    {
      // MoveNext also advances the enumerator, so this step must run exactly once per node
      // visited.
      int num = (nodeEnumerator.MoveNext() ? 1 : 0) * -6 + 489;
      state = num;
    }

    /// <summary>
    /// Fetches the component's current script object and branches on whether it is a
    /// CodeIDEScriptBase.
    /// </summary>
    private static bool ForkJoinOperationTypeAssemblyCultureAttribute(ref int state, ref int cachedState, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
    {
      // The as-cast yields null both when the member is null and when it holds some other type, so
      // both cases take the same branch.
      CodeIDEScriptBase idEeScriptBase = component.StatusArrayListDebugView as CodeIDEScriptBase;
      script = idEeScriptBase;
      // A missing script gives (0 ^ 1) * 1 + 246 = 247; a present script gives 246. The bool
      // return is only a placeholder here.
      int num = ((script == null ? 0 : 1) ^ 1) * 1 + 246;
      state = num;
      bool flag = default;
      return flag;
    }

    /// <summary>
    /// Completion step: hands back the success flag that earlier steps stored in result, and marks
    /// completion with cachedState 0.
    /// </summary>
    private static bool CommonSecurityDescriptorgetLocal(ref int state, ref int cachedState, ref int resumeState, Exception exception, ref string folder, ref string fileName, ref string path, ref bool result, ref string code, ref object scratch, CodeIDECSharpComponent component, string text)
    {
      bool flag = result;
      cachedState = 0;
      return flag;
    }

    /// <summary>
    /// Loop test over the split source lines: while lineIndex is still inside lines the next step
    /// is 277 (1 * -6 + 283); past the end it is 283.
    /// </summary>
    private static string WindowLeftgetIsMethodDef(ref int state, ref int cachedState, ref int resumeState, Exception exception, ref CodeIDECSharpComponent.CriticalFinalizerObjectEnumerateSubKeys frame, ref object scratch, ref string text, ref HashSet<string> usings, ref List<string> extraUsings, ref List<string>.Enumerator extraUsingsEnumerator, ref List<string> usingLines, ref List<string> headerLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator headerEnumerator, ref string item, ref List<string> collected, ref List<string> bodyLines, ref string currentLine, ref string lineText, ref string statement, ref List<string> result, string source)
    {
      int num = (lineIndex < lines.Length ? 1 : 0) * -6 + 283;
      state = num;
      string str = default;
      return str;
    }

    /// <summary>
    /// Branches on the component's string member: null or empty goes to 431, any other text to 432.
    /// </summary>
    private static bool getPriorityGetInt(ref int state, ref int cachedState, ref int resumeState, ref object scratch, CodeIDECSharpComponent component, GH_IWriter writer)
    {
      int num = (string.IsNullOrEmpty(component.ToIntPtrSpacingCombiningMark) ? 0 : 1) * 1 + 431;
      state = num;
      bool flag = default;
      return flag;
    }

    /// <summary>
    /// Stores the RhinoCommon assembly location, found through the Curve type, into the shared
    /// rhinoCommonPath and continues at step 91. The returned list is default; the reference list
    /// is built through the ref locals.
    /// </summary>
    private static List<string> AccessEntriessetPreviousApplicationIdentity(
      ref int state,
      ref int cachedState,
      ref int resumeState,
      Exception exception,
      ref List<string> references,
      ref object scratch,
      ref CancellationToken token,
      ref XDocument document,
      ref IEnumerator<KeyValuePair<string, string>> pairEnumerator,
      ref KeyValuePair<string, string> pair,
      ref string rhinoCommonPath,
      ref string filePath,
      ref IEnumerator<(string Key, string Value)> packageEnumerator,
      ref (string Key, string Value) package,
      ref string packagePath,
      ref Exception caught,
      string text,
      CodeIDECSharpComponent component)
    {
      string str = typeof(Curve).Assembly.Location;
      rhinoCommonPath = str;
      state = 91;
      List<string> stringList = default;
      return stringList;
    }

    /// <summary>
    /// Branches on whether filePath names an existing file: an existing file goes to 68, a missing
    /// one to 69. A null or empty path makes File.Exists return false, so it takes the missing
    /// branch.
    /// </summary>
    private static void MetadataSectionCompatibleFrameworksDataMakeReadOnly(
      ref int state,
      ref int cachedState,
      ref int resumeState,
      Exception exception,
      ref string folder,
      ref object scratch,
      ref string fileName,
      ref string path,
      ref CancellationToken token,
      ref IEnumerator<KeyValuePair<string, string>> pairEnumerator,
      ref KeyValuePair<string, string> pair,
      ref string rhinoCommonPath,
      ref string filePath,
      ref string result,
      ref string code,
      CodeIDECSharpComponent component)
    {
      int num = (File.Exists(filePath) ? 0 : 1) * 1 + 68;
      state = num;
    }

    /// <summary>
    /// Reads the component back from a Grasshopper reader. It first hands the current code to
    /// EventDataTypedByRef, resets ScriptCode and two other members to null, and then runs the base
    /// Read.
    /// </summary>
    private static bool CMSUSAGEPATTERNSCOPEMACHINEConstArray(
      ref int state,
      ref int cachedState,
      ref int resumeState,
      Exception exception,
      ref object scratch,
      ref ScriptOptions options,
      ref Script<object> script,
      ref Compilation compilation,
      ref IEnumerable<Diagnostic> diagnostics,
      ref string code,
      ref bool result,
      ref CancellationToken token,
      ref ScriptState<object> scriptState,
      ref MethodInfo method,
      CodeIDECSharpComponent component,
      GH_IReader reader)
    {
      // The code is handed over before ScriptCode is cleared, so it still carries the value the
      // component had before this read.
      component.EventDataTypedByRef(code);
      component.CodeGroupStackFramegetNumberGroupSizes = null;
      component.ScriptCode = null;
      component.getMonthNamesSep = null;
      // The base class's read result goes into the shared result local; this step's own return
      // value is only default.
      bool flag = component.ReadThroughBase(reader);
      result = flag;
      // cachedState 3 with resumeState 428 tells the dispatcher where to continue after the read,
      // rather than setting state directly.
      cachedState = 3;
      resumeState = 428;
      bool readResult = default;
      return readResult;
    }

    /// <summary>
    /// Static steps cannot use the base keyword, so this instance wrapper is how they reach the
    /// base class's Read.
    /// </summary>
    private bool ReadThroughBase(GH_IReader reader)
    {
      return base.Read(reader);
    }

    /// <summary>
    /// Does no work on its locals; it only sets cachedState to 1 and resumeState to 236 so the
    /// dispatcher moves on.
    /// </summary>
    private static void getInnerExceptionFamANDAssem(
      ref int state,
      ref int cachedState,
      ref int resumeState,
      Exception exception,
      ref object scratch,
      ref object[] outputs,
      ref object[] inputs,
      ref int inputIndex,
      ref int paramIndex,
      ref object value,
      ref Type valueType,
      ref object instance,
      ref MethodInfo method,
      ref object[] arguments,
      ref MethodInfo getter,
      ref object target,
      ref Type targetType,
      ref object item,
      ref MethodInfo runMethod,
      ref object[] runArguments,
      ref object[] results,
      ref List<MCMkeysFaultgetServicePackMinor> outputParams,
      ref int outputIndex,
      ref int resultIndex,
      ref GH_ParamAccess access,
      ref TargetInvocationException invocationError,
      ref Exception caught,
      CodeIDECSharpComponent component,
      IGH_DataAccess dataAccess)
    {
      cachedState = 1;
      resumeState = 236;
    }

    /// <summary>
    /// Ends the preview path with a false result and cachedState 0, marking completion.
    /// </summary>
    private static bool CallTypeBinaryCrossAppDomainMap(ref int state, ref int cachedState, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
    {
      bool flag = false;
      cachedState = 0;
      return flag;
    }

    /// <summary>
    /// Releases the text enumerator before marking cachedState 3. The enumerator must have been
    /// assigned by an earlier step, because calling Dispose on a null reference throws.
    /// </summary>
    private static void IIteratorgetCurrencyDecimalSeparator(ref int state, ref int cachedState, ref int resumeState, Exception exception, ref string message, ref Exception error, ref object scratch, ref bool success, ref List<MCMkeysFaultgetServicePackMinor> inputParams, ref List<MCMkeysFaultgetServicePackMinor> outputParams, ref string code, ref List<MCMkeysFaultgetServicePackMinor>.Enumerator paramEnumerator, ref MCMkeysFaultgetServicePackMinor param, ref MCMkeysFaultgetServicePackMinor current, ref string rhinoCommonPath, ref int index, ref string folder, ref string fileName, ref string path, ref string name, ref string typeName, ref string description, ref int count, ref GH_ParamAccess access, ref string nickName, ref int inputIndex, ref string declaration, ref int outputIndex, ref List<string> lines, ref List<string> body, ref string[] sourceLines, ref int lineIndex, ref string line, ref string trimmed, ref string header, ref string footer, ref (int, int) range, ref string usingText, ref string bodyText, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string reference, ref string hintPath, ref IEnumerator<(string Key, string Value)> packageEnumerator, ref (string Key, string Value) package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptCode, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception compileError, CodeIDECSharpComponent component)
    {
      textEnumerator.Dispose();
      cachedState = 3;
    }

    /// <summary>
    /// Resolves one package entry to a local path and branches on whether that lookup succeeded.
    /// </summary>
    private static List<string> GetDateTimegetPaths(
      ref int state,
      ref int cachedState,
      ref int resumeState,
      Exception exception,
      ref List<string> references,
      ref object scratch,
      ref CancellationToken token,
      ref XDocument document,
      ref IEnumerator<KeyValuePair<string, string>> pairEnumerator,
      ref KeyValuePair<string, string> pair,
      ref string rhinoCommonPath,
      ref string filePath,
      ref IEnumerator<(string Key, string Value)> packageEnumerator,
      ref (string Key, string Value) package,
      ref string packagePath,
      ref Exception caught,
      string text,
      CodeIDECSharpComponent component)
    {
      (string Key, string Value) keyValuePair = packageEnumerator.Current;
      package = keyValuePair;
      // The package key and value go to an external resolver; a null result means no path could be
      // found for this package.
      string tag = POLICYNOTIFICATIONPositiveInfinity.NotSetContractHelper.getBuildNumberWinRTTypeNameConverter(package.Key, package.Value);
      packagePath = tag;
      // A null path gives (0 ^ 1) * 2 + 106 = 108, which skips the entry; a resolved path gives
      // 106.
      int num = ((packagePath == null ? 0 : 1) ^ 1) * 2 + 106;
      state = num;
      List<string> stringList = default;
      return stringList;
    }

    /// <summary>
    /// Moves both the output-parameter index and the result index forward together, so
    /// outputs[resultIndex] stays paired with outputParams[outputIndex].
    /// </summary>
    private static void CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetKey(
      ref int state,
      ref int cachedState,
      ref int resumeState,
      Exception exception,
      ref object scratch,
      ref object[] outputs,
      ref object[] inputs,
      ref int inputIndex,
      ref int paramIndex,
      ref object value,
      ref Type valueType,
      ref object instance,
      ref MethodInfo method,
      ref object[] arguments,
      ref MethodInfo getter,
      ref object target,
      ref Type targetType,
      ref object item,
      ref MethodInfo runMethod,
      ref object[] runArguments,
      ref object[] results,
      ref List<MCMkeysFaultgetServicePackMinor> outputParams,
      ref int outputIndex,
      ref int resultIndex,
      ref GH_ParamAccess access,
      ref TargetInvocationException invocationError,
      ref Exception caught,
      CodeIDECSharpComponent component,
      IGH_DataAccess dataAccess)
    {
      int nextOutput = outputIndex + 1;
      outputIndex = nextOutput;
      int nextResult = resultIndex + 1;
      resultIndex = nextResult;
      // While outputs remain, the next step is 222 (1 * -8 + 230); after the last output parameter
      // it is 230.
      int num = (outputIndex < outputParams.Count ? 1 : 0) * -8 + 230;
      state = num;
    }

    /// <summary>
    /// Sets only the cachedState marker 3 and leaves every other local untouched.
    /// </summary>
    private static void ReadCharsetContentType(
      ref int state,
      ref int cachedState,
      ref int resumeState,
      Exception exception,
      ref string folder,
      ref object scratch,
      ref string fileName,
      ref string path,
      ref CancellationToken token,
      ref IEnumerator<KeyValuePair<string, string>> pairEnumerator,
      ref KeyValuePair<string, string> pair,
      ref string rhinoCommonPath,
      ref string filePath,
      ref string result,
      ref string code,
      CodeIDECSharpComponent component)
    {
      cachedState = 3;
    }

    /// <summary>
    /// Signals the dispatcher with cachedState 3 and resumeState 114; the list returned here is
    /// default.
    /// </summary>
    private static List<string> getJustificationBuiltinIncomingForestTrustBuildersSid(
      ref int state,
      ref int cachedState,
      ref int resumeState,
      Exception exception,
      ref List<string> references,
      ref object scratch,
      ref CancellationToken token,
      ref XDocument document,
      ref IEnumerator<KeyValuePair<string, string>> pairEnumerator,
      ref KeyValuePair<string, string> pair,
      ref string rhinoCommonPath,
      ref string filePath,
      ref IEnumerator<(string Key, string Value)> packageEnumerator,
      ref (string Key, string Value) package,
      ref string packagePath,
      ref Exception caught,
      string text,
      CodeIDECSharpComponent component)
    {
      cachedState = 3;
      resumeState = 114;
      List<string> stringList = default;
      return stringList;
    }

    /// <summary>
    /// Marks the searched XML attribute as found and jumps to 489, the same step that the node loop
    /// takes once its enumerator is exhausted. The search therefore stops at the first match.
    /// </summary>
    private static void ToLowerInvariantsetDemanded(ref int state, ref int cachedState, ref int resumeState, Exception exception, ref object scratch, ref string projectPath, ref string folder, ref string fileName, ref string xmlText, ref XmlDocument document, ref XmlNode root, ref string attributeName, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode parentNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement itemGroup, ref XmlElement reference, ref string hintPath, ref Exception caught, CodeIDECSharpComponent component)
    {
      bool flag = true;
      found = flag;
      state = 489;
    }

    /// <summary>
    /// Writes the script file into the folder from GetScriptFolderPath, passing the component
    /// identifier along, and then marks completion with cachedState 0.
    /// </summary>
    private static void FileAssociationEntryFieldIdGetObjectsForNativeVariants(
      ref int state,
      ref int cachedState,
      ref int resumeState,
      ref object scratch,
      CodeIDECSharpComponent component)
    {
      component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
      cachedState = 0;
    }

    /// <summary>
    /// Checks whether the trimmed source line ends with a one-character suffix and branches on the
    /// answer.
    /// </summary>
    private static void getLastAccessTimeCritical(
      ref int state,
      ref int cachedState,
      ref int resumeState,
      Exception exception,
      ref string message,
      ref Exception error,
      ref object scratch,
      ref bool success,
      ref List<MCMkeysFaultgetServicePackMinor> inputParams,
      ref List<MCMkeysFaultgetServicePackMinor> outputParams,
      ref string code,
      ref List<MCMkeysFaultgetServicePackMinor>.Enumerator paramEnumerator,
      ref MCMkeysFaultgetServicePackMinor param,
      ref MCMkeysFaultgetServicePackMinor current,
      ref string rhinoCommonPath,
      ref int index,
      ref string folder,
      ref string fileName,
      ref string path,
      ref string name,
      ref string typeName,
      ref string description,
      ref int count,
      ref GH_ParamAccess access,
      ref string nickName,
      ref int inputIndex,
      ref string declaration,
      ref int outputIndex,
      ref List<string> lines,
      ref List<string> body,
      ref string[] sourceLines,
      ref int lineIndex,
      ref string line,
      ref string trimmed,
      ref string header,
      ref string footer,
      ref (int, int) range,
      ref string usingText,
      ref string bodyText,
      ref XDocument document,
      ref IEnumerator<string> textEnumerator,
      ref string reference,
      ref string hintPath,
      ref IEnumerator<(string Key, string Value)> packageEnumerator,
      ref (string Key, string Value) package,
      ref string packagePath,
      ref Exception packageError,
      ref ScriptOptions options,
      ref Script<object> script,
      ref Compilation compilation,
      ref IEnumerable<Diagnostic> diagnostics,
      ref string scriptCode,
      ref CancellationToken token,
      ref ScriptState<object> scriptState,
      ref MethodInfo method,
      ref Exception compileError,
      CodeIDECSharpComponent component)
    {
      string checkedLine = trimmed;
      // The one-character array becomes the suffix string; it is also kept in scratch.
      char[] chArray = new char[1];
      object suffixChars = (object) chArray;
      scratch = suffixChars;
      // The suffix character is computed at run time from two constants instead of being written
      // as a literal.
      chArray[0] = (char) (203U ^ 240U);
      // A line ending in the suffix goes to 370; any other line gives 1 * 2 + 370 = 372.
      int num = (checkedLine.EndsWith(new string(chArray)) ? 0 : 1) * 2 + 370;
      state = num;
    }

    /// <summary>
    /// Ends the bounding-box path with a false result and cachedState 0, marking completion.
    /// </summary>
    private static bool AllocateBufferFromNotGengetDefaultThreadCurrentUICulture(ref int state, ref int cachedState, ref int resumeState, ref CodeIDEScriptBase script, ref BoundingBox box, CodeIDECSharpComponent component)
    {
      bool flag = false;
      cachedState = 0;
      return flag;
    }

    /// <summary>
    /// Compares the component's current output count with the wanted output list.
    /// </summary>
    private static void DebugOutCancellationCallbackCoreWorkArguments(
      ref int state,
      ref int cachedState,
      ref int resumeState,
      ref List<MCMkeysFaultgetServicePackMinor> inputParams,
      ref List<MCMkeysFaultgetServicePackMinor> outputParams,
      ref int inputCount,
      ref int outputCount,
      ref Type paramType,
      ref IGH_Param param,
      ref object scratch,
      ref IGH_Param existing,
      ref int inputIndex,
      ref int outputIndex,
      ref Type outputType,
      ref IGH_Param outputParam,
      ref IGH_Param created,
      CodeIDECSharpComponent component)
    {
      // If the component has more outputs than wanted, the next step is 172 (1 * -2 + 174);
      // otherwise it is 174.
      int num = (component.Params.Output.Count > outputParams.Count ? 1 : 0) * -2 + 174;
      state = num;
    }

    /// <summary>
    /// Before outputs are written, this step branches on whether the component has a script object
    /// at all.
    /// </summary>
    private static void IClientFormatterSinksetPerMilleSymbol(
      ref int state,
      ref int cachedState,
      ref int resumeState,
      Exception exception,
      ref object scratch,
      ref object[] outputs,
      ref object[] inputs,
      ref int inputIndex,
      ref int paramIndex,
      ref object value,
      ref Type valueType,
      ref object instance,
      ref MethodInfo method,
      ref object[] arguments,
      ref MethodInfo getter,
      ref object target,
      ref Type targetType,
      ref object item,
      ref MethodInfo runMethod,
      ref object[] runArguments,
      ref object[] results,
      ref List<MCMkeysFaultgetServicePackMinor> outputParams,
      ref int outputIndex,
      ref int resultIndex,
      ref GH_ParamAccess access,
      ref TargetInvocationException invocationError,
      ref Exception caught,
      CodeIDECSharpComponent component,
      IGH_DataAccess dataAccess)
    {
      // A null script object gives (0 ^ 1) * 1 + 219 = 220; a non-null one gives 219.
      int num = ((component.StatusArrayListDebugView == null ? 0 : 1) ^ 1) * 1 + 219;
      state = num;
    }

    /// <summary>
    /// Sets cachedState to 4 and returns a default list; the real references travel through the ref
    /// locals.
    /// </summary>
    private static List<string> getParamValuesMemberInfoSerializationHolder(
      ref int state,
      ref int cachedState,
      ref int resumeState,
      Exception exception,
      ref List<string> references,
      ref object scratch,
      ref CancellationToken token,
      ref XDocument document,
      ref IEnumerator<KeyValuePair<string, string>> pairEnumerator,
      ref KeyValuePair<string, string> pair,
      ref string rhinoCommonPath,
      ref string filePath,
      ref IEnumerator<(string Key, string Value)> packageEnumerator,
      ref (string Key, string Value) package,
      ref string packagePath,
      ref Exception caught,
      string text,
      CodeIDECSharpComponent component)
    {
      cachedState = 4;
      List<string> stringList = default;
      return stringList;
    }

    /// <summary>
    /// Moves unconditionally to step 488 without touching the XML locals.
    /// </summary>
    private static void VarCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGALLOWDELAYEDBINDING(
      ref int state,
      ref int cachedState,
      ref int resumeState,
      Exception exception,
      ref object scratch,
      ref string projectPath,
      ref string folder,
      ref string fileName,
      ref string xmlText,
      ref XmlDocument document,
      ref XmlNode root,
      ref string attributeName,
      ref bool found,
      ref System.Collections.IEnumerator nodeEnumerator,
      ref XmlNode node,
      ref XmlAttribute attribute,
      ref XmlNode parentNode,
      ref IDisposable disposable,
      ref XmlElement element,
      ref XmlAttribute newAttribute,
      ref XmlElement itemGroup,
      ref XmlElement reference,
      ref string hintPath,
      ref Exception caught,
      CodeIDECSharpComponent component)
    {
      state = 488;
    }

    /// <summary>
    /// Moves unconditionally to step 396.
    /// </summary>
    private static void UnmanagedFunctionPointerAttributeTrailingNewLine(
      ref int state,
      ref int cachedState,
      ref int resumeState,
      Exception exception,
      ref string message,
      ref Exception error,
      ref object scratch,
      ref bool success,
      ref List<MCMkeysFaultgetServicePackMinor> inputParams,
      ref List<MCMkeysFaultgetServicePackMinor> outputParams,
      ref string code,
      ref List<MCMkeysFaultgetServicePackMinor>.Enumerator paramEnumerator,
      ref MCMkeysFaultgetServicePackMinor param,
      ref MCMkeysFaultgetServicePackMinor current,
      ref string rhinoCommonPath,
      ref int index,
      ref string folder,
      ref string fileName,
      ref string path,
      ref string name,
      ref string typeName,
      ref string description,
      ref int count,
      ref GH_ParamAccess access,
      ref string nickName,
      ref int inputIndex,
      ref string declaration,
      ref int outputIndex,
      ref List<string> lines,
      ref List<string> body,
      ref string[] sourceLines,
      ref int lineIndex,
      ref string line,
      ref string trimmed,
      ref string header,
      ref string footer,
      ref (int, int) range,
      ref string usingText,
      ref string bodyText,
      ref XDocument document,
      ref IEnumerator<string> textEnumerator,
      ref string reference,
      ref string hintPath,
      ref IEnumerator<(string Key, string Value)> packageEnumerator,
      ref (string Key, string Value) package,
      ref string packagePath,
      ref Exception packageError,
      ref ScriptOptions options,
      ref Script<object> script,
      ref Compilation compilation,
      ref IEnumerable<Diagnostic> diagnostics,
      ref string scriptCode,
      ref CancellationToken token,
      ref ScriptState<object> scriptState,
      ref MethodInfo method,
      ref Exception compileError,
      CodeIDECSharpComponent component)
    {
      state = 396;
    }

    /// <summary>
    /// Branches on whether the parameter description at outputIndex is marked as an output.
    /// outputIndex must be a valid index into that collection here.
    /// </summary>
    private static void AccessDeniedAssemblyFlags(ref int state, ref int cachedState, ref int resumeState, ref List<MCMkeysFaultgetServicePackMinor> inputParams, ref List<MCMkeysFaultgetServicePackMinor> outputParams, ref int inputCount, ref int outputCount, ref Type paramType, ref IGH_Param param, ref object scratch, ref IGH_Param existing, ref int inputIndex, ref int outputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param created, CodeIDECSharpComponent component)
    {
      // An output entry goes to 186; an entry that is not an output gives 1 * 6 + 186 = 192.
      int num = (component.setWindowTopBr[outputIndex].IsOutput ? 0 : 1) * 6 + 186;
      state = num;
    }

    /// <summary>
    /// Loop body for collecting body lines: it appends the current line, steps to the next source
    /// line, and re-tests the bound.
    /// </summary>
    private static string TryLengthTopDirectoryOnly(ref int state, ref int cachedState, ref int resumeState, Exception exception, ref CodeIDECSharpComponent.CriticalFinalizerObjectEnumerateSubKeys frame, ref object scratch, ref string text, ref HashSet<string> usings, ref List<string> extraUsings, ref List<string>.Enumerator extraUsingsEnumerator, ref List<string> usingLines, ref List<string> headerLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator headerEnumerator, ref string item, ref List<string> collected, ref List<string> bodyLines, ref string currentLine, ref string lineText, ref string statement, ref List<string> result, string source)
    {
      bodyLines.Add(currentLine);
      int nextIndex = lineIndex + 1;
      lineIndex = nextIndex;
      // With lines left the next step is 295 (1 * -6 + 301); after the last line it is 301.
      int num = (lineIndex < lines.Length ? 1 : 0) * -6 + 301;
      state = num;
      string str = default;
      return str;
    }

    /// <summary>
    /// Marks completion of the project-XML sequence with cachedState 0.
    /// </summary>
    private static void SoapServicesId(ref int state, ref int cachedState, ref int resumeState, Exception exception, ref object scratch, ref string projectPath, ref string folder, ref string fileName, ref string xmlText, ref XmlDocument document, ref XmlNode root, ref string attributeName, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode parentNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement itemGroup, ref XmlElement reference, ref string hintPath, ref Exception caught, CodeIDECSharpComponent component)
    {
      cachedState = 0;
    }

    /// <summary>
    /// Branches on the component's flag member: true goes to 248, false to 247. The bool return is
    /// a placeholder.
    /// </summary>
    private static bool InputEncodingSByte(ref int state, ref int cachedState, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
    {
      int num = (component.getDigestMethodgetNamedArguments ? 1 : 0) * 1 + 247;
      state = num;
      bool flag = default;
      return flag;
    }

    /// <summary>
    /// Sends the result at resultIndex to Grasshopper as a list output and then moves to step 228.
    /// The stored object must implement IEnumerable or the cast throws; a null passes the cast.
    /// </summary>
    private static void ArgRegSetStrArrNullMemberAccessException(ref int state, ref int cachedState, ref int resumeState, Exception exception, ref object scratch, ref object[] outputs, ref object[] inputs, ref int inputIndex, ref int paramIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo getter, ref object target, ref Type targetType, ref object item, ref MethodInfo runMethod, ref object[] runArguments, ref object[] results, ref List<MCMkeysFaultgetServicePackMinor> outputParams, ref int outputIndex, ref int resultIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception caught, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
      dataAccess.SetDataList(resultIndex, (System.Collections.IEnumerable) outputs[resultIndex]);
      state = 228;
    }

    /// <summary>
    /// Sends the result at resultIndex as a data tree and then advances the output loop exactly as
    /// the list-free path does. The stored object must implement IGH_DataTree or the cast throws.
    /// </summary>
    private static void getOrdinalIgnoreCaseIO(ref int state, ref int cachedState, ref int resumeState, Exception exception, ref object scratch, ref object[] outputs, ref object[] inputs, ref int inputIndex, ref int paramIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo getter, ref object target, ref Type targetType, ref object item, ref MethodInfo runMethod, ref object[] runArguments, ref object[] results, ref List<MCMkeysFaultgetServicePackMinor> outputParams, ref int outputIndex, ref int resultIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception caught, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
      dataAccess.SetDataTree(resultIndex, (IGH_DataTree) outputs[resultIndex]);
      int nextOutput = outputIndex + 1;
      outputIndex = nextOutput;
      int nextResult = resultIndex + 1;
      resultIndex = nextResult;
      // As in the shared advance step, the next step is 222 while output parameters remain and 230
      // once all have been written.
      int num = (outputIndex < outputParams.Count ? 1 : 0) * -8 + 230;
      state = num;
    }
  }
}
