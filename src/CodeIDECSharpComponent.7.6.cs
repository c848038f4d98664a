/*
 * Holds single steps of several flattened state machines that read, validate, compile, run and
 * write out a C# script component in Grasshopper. Every step receives the machine's working
 * variables by ref, so values it writes carry over to the next step. Each step either stores the
 * next state number in `state`, usually computed without branches as `condition * k + base`, or
 * writes `subState` and `returnState`. Methods that return a value return placeholders (`null` or
 * `false`) while the machine is still moving. Related steps rely on each other, such as the
 * restore-dependencies flag set by one step and tested by another.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using GH_IO.Serialization;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;

using ScriptMessage = Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType;


namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Prepares the component to re-read its saved data. It clears three members, then hands the
    /// reader to the base Grasshopper read. The base result goes into `disposing`, not into this
    /// method's return value, which is always `false`. Control leaves by setting `subState` to 5
    /// and `returnState` to 414, and this step sets no new `state`.
    /// </summary>
    private static bool ResetAndReadStep(ref int state, ref int subState, ref int returnState, Exception exception, ref object boxedState, ref ScriptOptions scriptOptions, ref Script<object> csharpScript, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnosticCollection, ref string assemblyPath, ref bool disposing, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
    {
      // Copies the path into a local before it is passed to the member call.
      string executablePath = assemblyPath;
      component.getParentFieldgetAuthenticated(executablePath);
      // These three members are cleared before the base read runs, so no value left from a
      // previous script remains while the saved data is loaded.
      component.SubstringEqualsIMPLTYPEFLAGFSOURCE = null;
      component.ScriptCode = null;
      component.ReadWriteUnmanaged = null;
      // The base read's success is kept in the shared `disposing` variable so that a later step
      // can act on it.
      bool num = component.ReadThroughBase(reader);
      disposing = num;
      subState = 5;
      returnState = 414;
      bool result = false;
      return result;
    }

    /// <summary>
    /// Static step methods cannot write `base.Read` for a component instance. This instance wrapper
    /// gives them a way to reach the base Grasshopper deserialisation.
    /// </summary>
    private bool ReadThroughBase(GH_IReader reader)
    {
      return base.Read(reader);
    }

    /// <summary>
    /// Picks the next state from whether the tuple enumerator exists. A non-null `enumerator3`
    /// gives 0 * 1 + 385 = 385, and a null one gives 1 * 1 + 385 = 386.
    /// </summary>
    private static void CheckTupleEnumeratorStep(ref int state, ref int subState, ref int returnState, Exception exception, ref string errorText, ref Exception caughtException, ref object boxedState, ref bool flag, ref List<ScriptMessage> logMessages, ref List<ScriptMessage> nodes, ref string nodeId, ref List<ScriptMessage>.Enumerator enumerator, ref ScriptMessage message, ref ScriptMessage message2, ref DefaultInterpolatedStringHandler handler, ref string str, ref int num, ref string str2, ref string str3, ref string str4, ref string str5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string str6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text, ref int num2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string path, ref int num3, ref DefaultInterpolatedStringHandler handler10, ref string str7, ref int num4, ref List<string> list, ref List<string> list2, ref string[] strArray, ref int num5, ref string codePath, ref string classToken, ref string memberToken, ref string typeToken, ref ValueTuple<int, int> stateInfo, ref DefaultInterpolatedStringHandler handler11, ref string text2, ref string text3, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string str8, ref string str9, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> valueTuple, ref string text4, ref Exception error, ref ScriptOptions scriptOptions, ref Script<object> csharpScript, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnosticCollection, ref string assemblyPath, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastError, CodeIDECSharpComponent component)
    {
      int num6;
      if (enumerator3 != null)
      {
        num6 = 0;
      }
      else
      {
        num6 = 1;
      }
      int num8 = num6 * 1 + 385;
      state = num8;
    }

    /// <summary>
    /// Writes one output data tree to the Grasshopper data access, then moves two counters forward
    /// and decides whether to loop again.
    /// </summary>
    private static void SetOutputTreeStep(ref int state, ref int subState, ref int returnState, Exception exception, ref object hookProcedure, ref object[] outputTrees, ref object[] numArray, ref int num, ref int num2, ref object value, ref Type declaringType, ref object boxedState, ref MethodInfo getter, ref object[] nodeMethods, ref MethodInfo method, ref object type, ref Type typeInfo, ref object info, ref MethodInfo method2, ref object[] nodeFields, ref object[] numArray2, ref List<ScriptMessage> outputLines, ref int invocationCounter, ref int num3, ref GH_ParamAccess gHParamAccess, ref TargetInvocationException invocationException, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess iGH_DataAccess)
    {
      // Output parameter `num3` receives element `num3` of `outputTrees`. The cast throws
      // InvalidCastException if that element is not an IGH_DataTree.
      iGH_DataAccess.SetDataTree(num3, (IGH_DataTree)outputTrees[num3]);
      // `invocationCounter` and `num3` both grow by one on each pass, so they move in step through
      // the outputs.
      int num6 = invocationCounter + 1;
      invocationCounter = num6;
      int num7 = num3 + 1;
      num3 = num7;
      // Keeps looping while `invocationCounter` is still below the count of `outputLines`. For
      // example, with count 3 and counter 2 the state is 1 * -8 + 216 = 208. When the counter
      // reaches 3 the state is 0 * -8 + 216 = 216, which leaves the loop.
      int num8 = ((invocationCounter < outputLines.Count) ? 1 : 0) * -8 + 216;
      state = num8;
    }

    /// <summary>
    /// Combines the lines gathered in `outputList` into one newline-separated string, appends it to
    /// `outputLines`, and advances the enumerator being walked.
    /// </summary>
    private static string JoinOutputLinesStep(ref int state, ref int subState, ref int returnState, Exception exception, ref CodeIDECSharpComponent.TokenOrigingetIsRetval tokenOrigin, ref object zOrder, ref string processorSet, ref HashSet<string> endpointUris, ref List<string> outputLines, ref List<string>.Enumerator outputEnumerator, ref List<string> remainingNodes, ref List<string> outputList, ref string[] labelNumsArray, ref int index, ref string version, ref string modulePath, ref List<string>.Enumerator enumerator, ref string str, ref List<string> logMessages, ref List<string> listOutputs, ref string str2, ref string executablePath, ref string cachePath, ref List<string> msgs, string name)
    {
      // Lines are joined with Environment.NewLine, so the separator depends on the platform.
      outputLines.Add(string.Join(Environment.NewLine, outputList));
      // `outputEnumerator` is a struct enumerator passed by ref, so MoveNext advances the caller's
      // copy. Without the ref, the position would be lost at the end of this step.
      int num = outputEnumerator.MoveNext() ? 1 : 0;
      // A further item gives 1 * -16 + 278 = 262, and an exhausted enumerator gives 278.
      int num2 = num * -16 + 278;
      state = num2;
      string result = null;
      return result;
    }

    /// <summary>
    /// Moves parameter index `num4` forward by one and stays in the parameter loop while items
    /// remain in `IsGrantedsetKeySpec`.
    /// </summary>
    private static void AdvanceParameterIndexStep(ref int state, ref int subState, ref int returnState, Exception exception, ref string errorText, ref Exception caughtException, ref object boxedState, ref bool flag, ref List<ScriptMessage> logMessages, ref List<ScriptMessage> nodes, ref string nodeId, ref List<ScriptMessage>.Enumerator enumerator, ref ScriptMessage message, ref ScriptMessage message2, ref DefaultInterpolatedStringHandler handler, ref string str, ref int num, ref string str2, ref string str3, ref string str4, ref string str5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string str6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text, ref int num2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string path, ref int num3, ref DefaultInterpolatedStringHandler handler10, ref string str7, ref int num4, ref List<string> list, ref List<string> list2, ref string[] strArray, ref int num5, ref string codePath, ref string classToken, ref string memberToken, ref string typeToken, ref ValueTuple<int, int> stateInfo, ref DefaultInterpolatedStringHandler handler11, ref string text2, ref string text3, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string str8, ref string str9, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> valueTuple, ref string text4, ref Exception error, ref ScriptOptions scriptOptions, ref Script<object> csharpScript, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnosticCollection, ref string assemblyPath, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastError, CodeIDECSharpComponent component)
    {
      int num6 = num4 + 1;
      num4 = num6;
      // With 4 entries and `num4` becoming 3, the state is 1 * -5 + 351 = 346. Once `num4` reaches
      // 4 the state is 351, which ends the loop.
      int num7 = ((num4 < component.IsGrantedsetKeySpec.Count) ? 1 : 0) * -5 + 351;
      state = num7;
    }

    /// <summary>
    /// Ends the method-matching machine with a negative answer. It returns `false` and sets
    /// `subState` to 0 without touching `method`, so the caller's `method` keeps whatever value it
    /// already had.
    /// </summary>
    private static bool RejectMethodStep(ref int state, ref int subState, ref int returnState, ref MethodInfo method, Type type, string name)
    {
      bool result = false;
      subState = 0;
      return result;
    }

    /// <summary>
    /// Jumps unconditionally to state 82 and leaves every other shared variable unchanged.
    /// </summary>
    private static void ContinueResolveStep(ref int state, ref int subState, ref int returnState, Exception exception, ref string text0, ref object boxedState, ref string text5, ref string text6, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string str2, ref string guidText, ref string text, ref string assemblyPath, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
    {
      state = 82;
    }

    /// <summary>
    /// Jumps unconditionally to state 15. The `false` it returns is a placeholder, not a validation
    /// outcome.
    /// </summary>
    private static bool ContinueValidationStep(ref int state, ref int subState, ref int returnState, Exception exception, ref string text, ref string text2, ref string text3, ref bool flag, ref string text4, ref object boxedState, CodeIDECSharpComponent component, string id)
    {
      state = 15;
      bool result = false;
      return result;
    }

    /// <summary>
    /// Tests whether index `num` is still within the count of `IsGrantedsetKeySpec` and branches.
    /// An index inside the range gives 1 * -12 + 201 = 189, and an index at or past the count gives
    /// 201.
    /// </summary>
    private static void CheckOutputIndexStep(ref int state, ref int subState, ref int returnState, Exception exception, ref object hookProcedure, ref object[] outputTrees, ref object[] numArray, ref int num, ref int num2, ref object value, ref Type declaringType, ref object boxedState, ref MethodInfo getter, ref object[] nodeMethods, ref MethodInfo method, ref object type, ref Type typeInfo, ref object info, ref MethodInfo method2, ref object[] nodeFields, ref object[] numArray2, ref List<ScriptMessage> outputLines, ref int invocationCounter, ref int num3, ref GH_ParamAccess gHParamAccess, ref TargetInvocationException invocationException, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess iGH_DataAccess)
    {
      int num4 = (num < component.IsGrantedsetKeySpec.Count) ? 1 : 0;
      int num5 = num4 * -12 + 201;
      state = num5;
    }

    /// <summary>
    /// Branches on whether the file path held in `text13` exists on disk.
    /// </summary>
    private static void CheckFileExistsStep(ref int state, ref int subState, ref int returnState, ref object boxedState, ref string text, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref string text20, ref string text21, ref DefaultInterpolatedStringHandler handler, ref string id, ref Guid guid, ref string scriptCode, ref DefaultInterpolatedStringHandler handler2, ref string companyName, ref string product, ref string copyright, string trademark, string productName, CodeIDECSharpComponent component)
    {
      // An existing file gives state 45 and a missing one gives 44. File.Exists also returns false
      // for null, empty or inaccessible paths, so those cases take the 44 branch.
      int num = ((File.Exists(text13) ? 1 : 0) * 1) + 44;
      state = num;
    }

    /// <summary>
    /// Ends validation with `false` and sets `subState` to 0. The caller's `flag` is left as it
    /// was, unlike the passing step, which sets it to true.
    /// </summary>
    private static bool FailValidationStep(ref int state, ref int subState, ref int returnState, Exception exception, ref string text, ref string text2, ref string text3, ref bool flag, ref string text4, ref object boxedState, CodeIDECSharpComponent component, string labelName)
    {
      bool result = false;
      subState = 0;
      return result;
    }

    /// <summary>
    /// Runs the base Grasshopper read, returns its result directly and sets `subState` to 0, ending
    /// the read machine in one step. The other read step instead clears state first and stores the
    /// result in `disposing`.
    /// </summary>
    private static bool ReadBaseStep(ref int state, ref int subState, ref int returnState, Exception exception, ref object boxedState, ref ScriptOptions scriptOptions, ref Script<object> csharpScript, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnosticCollection, ref string assemblyPath, ref bool disposing, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
    {
      bool num = component.ReadThroughBase(reader);
      subState = 0;
      return num;
    }

    /// <summary>
    /// Executes the compiled script, stores its return value on the component, and branches on
    /// whether that value exists.
    /// </summary>
    private static void RunScriptStep(ref int state, ref int subState, ref int returnState, Exception exception, ref string errorText, ref Exception caughtException, ref object boxedState, ref bool flag, ref List<ScriptMessage> logMessages, ref List<ScriptMessage> nodes, ref string nodeId, ref List<ScriptMessage>.Enumerator enumerator, ref ScriptMessage message, ref ScriptMessage message2, ref DefaultInterpolatedStringHandler handler, ref string str, ref int num, ref string str2, ref string str3, ref string str4, ref string str5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string str6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text, ref int num2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string path, ref int num3, ref DefaultInterpolatedStringHandler handler10, ref string str7, ref int num4, ref List<string> list, ref List<string> list2, ref string[] strArray, ref int num5, ref string codePath, ref string classToken, ref string memberToken, ref string typeToken, ref ValueTuple<int, int> stateInfo, ref DefaultInterpolatedStringHandler handler11, ref string text2, ref string text3, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string str8, ref string str9, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> valueTuple, ref string text4, ref Exception error, ref ScriptOptions scriptOptions, ref Script<object> csharpScript, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnosticCollection, ref string assemblyPath, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastError, CodeIDECSharpComponent component)
    {
      Script<object> script = csharpScript;
      // A default token can never be cancelled, so nothing can stop the run once it has started.
      cancellationToken = default(CancellationToken);
      // `.Result` blocks the calling thread until the script finishes. If the script throws, the
      // failure comes out as an AggregateException that wraps the script's own exception.
      ScriptState<object> obj8 = script.RunAsync(null, null, cancellationToken).Result;
      scriptState = obj8;
      // The script's return value is kept on the component, where later steps can read it after
      // this machine has moved on.
      component.RefusedSetgetWritableType = scriptState.ReturnValue;
      int num6;
      if (component.RefusedSetgetWritableType != null)
      {
        num6 = 0;
      }
      else
      {
        num6 = 1;
      }
      // A non-null return value leads to state 392 and a null one leads to 394 (1 * 2 + 392).
      int num8 = num6 * 2 + 392;
      state = num8;
    }

    /// <summary>
    /// Closes the XML machine by setting `subState` to 0. It leaves the XML document and nodes in
    /// the shared variables untouched.
    /// </summary>
    private static void FinishXmlStep(ref int state, ref int subState, ref int returnState, Exception exception, ref object hookProcedure, ref string text, ref string str, ref string str2, ref string str3, ref XmlDocument xmlDocument, ref XmlNode xmlNode, ref string str4, ref bool disposing, ref IEnumerator enumerator, ref XmlNode xmlNode2, ref XmlAttribute xmlAttribute, ref XmlNode xmlNode3, ref IDisposable disposable, ref XmlElement xmlElement, ref XmlAttribute xmlAttribute2, ref XmlElement xmlElement2, ref XmlElement xmlElement3, ref string str5, ref Exception error, CodeIDECSharpComponent component)
    {
      subState = 0;
    }

    /// <summary>
    /// Jumps unconditionally to state 290 and returns a null placeholder.
    /// </summary>
    private static string ContinueJoinStep(ref int state, ref int subState, ref int returnState, Exception exception, ref CodeIDECSharpComponent.TokenOrigingetIsRetval tokenOrigin, ref object zOrder, ref string processorSet, ref HashSet<string> endpointUris, ref List<string> outputLines, ref List<string>.Enumerator outputEnumerator, ref List<string> remainingNodes, ref List<string> outputList, ref string[] labelNumsArray, ref int index, ref string version, ref string modulePath, ref List<string>.Enumerator enumerator, ref string str, ref List<string> logMessages, ref List<string> listOutputs, ref string str2, ref string executablePath, ref string cachePath, ref List<string> msgs, string name)
    {
      state = 290;
      string result = null;
      return result;
    }

    /// <summary>
    /// Closes the resolve machine by setting `subState` to 0 and sets no further state.
    /// </summary>
    private static void FinishResolveStep(ref int state, ref int subState, ref int returnState, Exception exception, ref string text0, ref object boxedState, ref string text5, ref string text6, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string str2, ref string guidText, ref string text, ref string assemblyPath, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
    {
      subState = 0;
    }

    /// <summary>
    /// Releases the message list enumerator through the shared ref, then sets `subState` to 3 so
    /// that control leaves this loop.
    /// </summary>
    private static void DisposeMessageEnumeratorStep(ref int state, ref int subState, ref int returnState, Exception exception, ref string errorText, ref Exception caughtException, ref object boxedState, ref bool flag, ref List<ScriptMessage> logMessages, ref List<ScriptMessage> nodes, ref string nodeId, ref List<ScriptMessage>.Enumerator enumerator, ref ScriptMessage message, ref ScriptMessage message2, ref DefaultInterpolatedStringHandler handler, ref string str, ref int num, ref string str2, ref string str3, ref string str4, ref string str5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string str6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text, ref int num2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string path, ref int num3, ref DefaultInterpolatedStringHandler handler10, ref string str7, ref int num4, ref List<string> list, ref List<string> list2, ref string[] strArray, ref int num5, ref string codePath, ref string classToken, ref string memberToken, ref string typeToken, ref ValueTuple<int, int> stateInfo, ref DefaultInterpolatedStringHandler handler11, ref string text2, ref string text3, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string str8, ref string str9, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> valueTuple, ref string text4, ref Exception error, ref ScriptOptions scriptOptions, ref Script<object> csharpScript, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnosticCollection, ref string assemblyPath, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastError, CodeIDECSharpComponent component)
    {
      enumerator.Dispose();
      subState = 3;
    }

    /// <summary>
    /// Records where the assembly that defines GH_Component was loaded from and moves on to state
    /// 106.
    /// </summary>
    private static List<string> GetGrasshopperPathStep(ref int state, ref int subState, ref int returnState, Exception exception, ref List<string> nodes, ref object boxedState, ref CancellationToken cancellationToken, ref XDocument xDocument, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string assemblyPath, ref string str2, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> valueTuple, ref string text, ref Exception error, string name, CodeIDECSharpComponent component)
    {
      // Assembly.Location is an empty string for assemblies loaded from bytes. In that case
      // `assemblyPath` holds an empty value rather than a file path.
      string location = typeof(GH_Component).Assembly.Location;
      assemblyPath = location;
      state = 106;
      List<string> result = null;
      return result;
    }

    /// <summary>
    /// Marks validation as passed by setting the shared `flag` to true, then sets `num` to 5 and
    /// `num2` to 21. The `false` it returns is not the verdict; callers must read `flag` for the
    /// result.
    /// </summary>
    private static bool PassValidationStep(ref int state, ref int num, ref int num2, Exception exception, ref string text, ref string text2, ref string text3, ref bool flag, ref string text4, ref object boxedState, CodeIDECSharpComponent component, string payloadFilePath)
    {
      bool flag2 = true;
      flag = flag2;
      num = 5;
      num2 = 21;
      bool result = false;
      return result;
    }

    /// <summary>
    /// Branches on the flag set by the restore step. After a restore the flag is true and the state
    /// is 56; before it, the state is 55.
    /// </summary>
    private static void CheckDependenciesRestoredStep(ref int state, ref int subState, ref int returnState, ref object boxedState, CodeIDECSharpComponent component)
    {
      int num = (component.CollectionCountLdloc ? 1 : 0) * 1 + 55;
      state = num;
    }

    /// <summary>
    /// Tests whether the component has a non-empty cache path. A set path gives 1 * 1 + 417 = 418,
    /// and a null or empty one gives 417. The writer is not used in this step.
    /// </summary>
    private static bool CheckCachePathStep(ref int state, ref int subState, ref int returnState, ref object boxedState, CodeIDECSharpComponent component, GH_IWriter writer)
    {
      int num2 = ((!string.IsNullOrEmpty(component.CachePathFirstMatchCodeGroup)) ? 1 : 0) * 1 + 417;
      state = num2;
      bool result = false;
      return result;
    }

    /// <summary>
    /// Passes viewport mesh drawing to the script instance, returns `true` and sets `num` to 0. Any
    /// exception raised while the script draws propagates out of this step.
    /// </summary>
    private static bool DrawScriptMeshesStep(ref int state, ref int num, ref int returnState, ref CodeIDEScriptBase create, CodeIDECSharpComponent component, IGH_PreviewArgs previewArgs)
    {
      create.DrawViewportMeshes(previewArgs);
      bool result = true;
      num = 0;
      return result;
    }

    /// <summary>
    /// Restores dependencies once, sets the flag that the dependency check tests, and ends with
    /// `subState` 0.
    /// </summary>
    private static void RestoreDependenciesStep(ref int state, ref int subState, ref int returnState, ref object boxedState, ref string text, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref string text20, ref string text21, ref DefaultInterpolatedStringHandler handler, ref string id, ref Guid guid, ref string scriptCode, ref DefaultInterpolatedStringHandler handler2, ref string companyName, ref string product, ref string copyright, string trademark, string productName, CodeIDECSharpComponent component)
    {
      component.RestoreDependencies();
      // The flag is set only after RestoreDependencies returns. If the restore throws, the flag
      // stays false and the check keeps taking the 55 branch.
      component.CollectionCountLdloc = true;
      subState = 0;
    }

    /// <summary>
    /// Appends the value of the current key/value pair to `labelNodes` and continues at state 113.
    /// Duplicate values are added again, because a list does not filter them.
    /// </summary>
    private static List<string> AddReferenceValueStep(ref int state, ref int subState, ref int returnState, Exception exception, ref List<string> labelNodes, ref object boxedState, ref CancellationToken cancellationToken, ref XDocument xDocument, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string assemblyPath, ref string str2, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> valueTuple, ref string text, ref Exception error, string name, CodeIDECSharpComponent component)
    {
      labelNodes.Add(keyValuePair.Value);
      state = 113;
      List<string> result = null;
      return result;
    }

    /// <summary>
    /// Appends `str2` to `logMessages` and continues at state 285. A null `str2` is stored as a
    /// null entry.
    /// </summary>
    private static string AddLogMessageStep(ref int state, ref int subState, ref int returnState, Exception exception, ref CodeIDECSharpComponent.TokenOrigingetIsRetval tokenOrigin, ref object zOrder, ref string processorSet, ref HashSet<string> endpointUris, ref List<string> outputLines, ref List<string>.Enumerator outputEnumerator, ref List<string> remainingNodes, ref List<string> outputList, ref string[] labelNumsArray, ref int index, ref string version, ref string modulePath, ref List<string>.Enumerator enumerator, ref string str, ref List<string> logMessages, ref List<string> listOutputs, ref string str2, ref string executablePath, ref string cachePath, ref List<string> msgs, string name)
    {
      logMessages.Add(str2);
      state = 285;
      string result = null;
      return result;
    }

    /// <summary>
    /// Checks whether `modulePath` ends with a one-character marker that is built at runtime, and
    /// branches on the answer.
    /// </summary>
    private static string CheckModulePathSuffixStep(ref int state, ref int subState, ref int returnState, Exception exception, ref CodeIDECSharpComponent.TokenOrigingetIsRetval tokenOrigin, ref object zOrder, ref string processorSet, ref HashSet<string> endpointUris, ref List<string> outputLines, ref List<string>.Enumerator outputEnumerator, ref List<string> remainingNodes, ref List<string> outputList, ref string[] labelNumsArray, ref int index, ref string version, ref string modulePath, ref List<string>.Enumerator enumerator, ref string str, ref List<string> logMessages, ref List<string> listOutputs, ref string str2, ref string executablePath, ref string cachePath, ref List<string> msgs, string name)
    {
      string p = modulePath;
      char[] array = new char[1];
      // `zOrder` and `array` point to the same char array, so the write made through the cast
      // `zOrder` changes `array`. `new string(array)` then reads the assigned character.
      object obj3 = array;
      zOrder = obj3;
      ((char[])zOrder)[0] = unchecked((char)(214u ^ 0xEDu));
      // The string overload of EndsWith compares using the current culture. A null `modulePath`
      // throws NullReferenceException here.
      int num2 = p.EndsWith(new string(array)) ? 0 : 1;
      // A path ending with the marker gives 0 * 1 + 265 = 265, and any other path gives 266.
      int num3 = num2 * 1 + 265;
      state = num3;
      string result = null;
      return result;
    }
  }
}
