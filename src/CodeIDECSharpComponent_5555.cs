using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Common;
using System.Collections.Concurrent;
using System.Dynamic;
using System.Linq.Expressions;
using System.Reflection.Emit;
using System.Runtime.Versioning;
using System.Security.Principal;
using System.Xml.Schema;
using GH_IO.Serialization;
using GhostWriter.Properties;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Rhino.Render;

#nullable disable
namespace GhostWriter
{
  public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    // Security: the component steps below name members and types that no file declares, and the
    // component's one static constructor is in src/CodeIDECSharpComponent.StaticConstructor.cs; they are not
    // built.
#if COMPONENT_STEPS_LEFT_OUT
    /// <summary>
    /// Every step takes the whole set of locals by ref so the steps can share state; this one only
    /// sets the next state and changes nothing else.
    /// </summary>
    private static void InlineTokContractHelper(
      ref int next,
      ref int done,
      ref int branch,
      Exception ex,
      ref string addBeforeTest,
      ref Exception err,
      ref object retOperObj,
      ref bool renamed_package,
      ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> objectsMapped,
      ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> mappedObjects,
      ref string mapName,
      ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator mapEnumerator,
      ref ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap eventMap,
      ref ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap objectMap,
      ref DefaultInterpolatedStringHandler loadBackupNewerMessage,
      ref string loadBackupMessage1,
      ref int numParams,
      ref string parameter,
      ref string nameArrangeList,
      ref string event_tokens_output,
      ref string eventNamesOutput,
      ref DefaultInterpolatedStringHandler methodInvokerLogMessage,
      ref DefaultInterpolatedStringHandler appDomainAllegedLogMessage,
      ref DefaultInterpolatedStringHandler invokerAllegedLogMessage,
      ref string addInvokerAllegedLogMessage,
      ref DefaultInterpolatedStringHandler uIThreadInvokerAllegedLogMessage,
      ref DefaultInterpolatedStringHandler newInvokerAllegedLogMessage,
      ref DefaultInterpolatedStringHandler controlInvokerAllegedLogMessage,
      ref string callInvokerAllegedLogMessage,
      ref int exceptionalInvokerAllegedLogMessage,
      ref GH_ParamAccess enumeratorInvokerAllegedLogMessage,
      ref DefaultInterpolatedStringHandler staticInvokerAllegedLogMessage,
      ref DefaultInterpolatedStringHandler strongInvokerAllegedLogMessage,
      ref string nativeResourcesFolder,
      ref int sortArrayEnumerationLogMessage,
      ref DefaultInterpolatedStringHandler primitiveTypeHandleLogMessage1,
      ref string versionHasPrereleaseAccess1,
      ref int streamReadLogMessage,
      ref List<string> enterCrossAppDomainExceptionalList,
      ref List<string> newListExceptionalList,
      ref string[] alleged_paths,
      ref int j,
      ref string text2,
      ref string tokens2,
      ref string assembly_path,
      ref string referencedAssembly,
      ref (int, int) anyNormalTimeout,
      ref DefaultInterpolatedStringHandler appDomainMainCancelLogMessage,
      ref string text3,
      ref string path,
      ref XDocument xdoc,
      ref IEnumerator<string> logs,
      ref string log,
      ref string log_type,
      ref IEnumerator<(string, string)> enumerator,
      ref (string, string) event_log,
      ref string error_text,
      ref Exception errorException,
      ref ScriptOptions options,
      ref Script<object> script,
      ref CancellationToken token,
      ref ImmutableArray<Diagnostic> imobil,
      ref string researchSource,
      ref ScriptState<object> presentation,
      ref MethodInfo method,
      ref Exception exeption,
      CodeIDECSharpComponent codeIDECshrpComponent)
    {
      // State 324 comes next on every path, with no condition.
      next = 324;
    }

    /// <summary>
    /// A loop step over alleged_paths. It stores the current text2, advances j, then picks whether
    /// to stay in the loop or leave it.
    /// </summary>
    private static void AssemblyHostCanGenerate(
      ref int next,
      ref int done,
      ref int codeSearchExhausted,
      Exception ex,
      ref string addBeforeTest,
      ref Exception err,
      ref object retOperObj,
      ref bool renamed_package,
      ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> mappedObjects,
      ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> objectsMapped,
      ref string mapName,
      ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator mapEnumerator,
      ref ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap eventMap,
      ref ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap objectMap,
      ref DefaultInterpolatedStringHandler loadBackupNewerMessage,
      ref string loadBackupMessage1,
      ref int numParams,
      ref string parameter,
      ref string nameArrangeList,
      ref string event_tokens_output,
      ref string eventNamesOutput,
      ref DefaultInterpolatedStringHandler methodInvokerLogMessage,
      ref DefaultInterpolatedStringHandler appDomainAllegedLogMessage,
      ref DefaultInterpolatedStringHandler invokerAllegedLogMessage,
      ref string addInvokerAllegedLogMessage,
      ref DefaultInterpolatedStringHandler uIThreadInvokerAllegedLogMessage,
      ref DefaultInterpolatedStringHandler newInvokerAllegedLogMessage,
      ref DefaultInterpolatedStringHandler controlInvokerAllegedLogMessage,
      ref string callInvokerAllegedLogMessage,
      ref int exceptionalInvokerAllegedLogMessage,
      ref GH_ParamAccess enumeratorInvokerAllegedLogMessage,
      ref DefaultInterpolatedStringHandler staticInvokerAllegedLogMessage,
      ref DefaultInterpolatedStringHandler strongInvokerAllegedLogMessage,
      ref string nativeResourcesFolder,
      ref int sortArrayEnumerationLogMessage,
      ref DefaultInterpolatedStringHandler primitiveTypeHandleLogMessage1,
      ref string versionHasPrereleaseAccess1,
      ref int streamReadLogMessage,
      ref List<string> newListExceptionalList,
      ref List<string> enterCrossAppDomainExceptionalList,
      ref string[] alleged_paths,
      ref int j,
      ref string text2,
      ref string tokens2,
      ref string assembly_path,
      ref string referencedAssembly,
      ref (int, int) anyNormalTimeout,
      ref DefaultInterpolatedStringHandler appDomainMainCancelLogMessage,
      ref string text3,
      ref string path,
      ref XDocument xdoc,
      ref IEnumerator<string> logs,
      ref string log,
      ref string log_type,
      ref IEnumerator<(string, string)> enumerator,
      ref (string, string) event_log,
      ref string error_text,
      ref Exception errorException,
      ref ScriptOptions options,
      ref Script<object> script,
      ref CancellationToken token,
      ref ImmutableArray<Diagnostic> imobil,
      ref string researchSource,
      ref ScriptState<object> presentation,
      ref MethodInfo method,
      ref Exception exeption,
      CodeIDECSharpComponent codeIDECshrpComponent)
    {
      // Add text2 before j moves on, so each entry is stored under the index it was read at.
      enterCrossAppDomainExceptionalList.Add(text2);
      int num = j + 1;
      j = num;
      // If more paths remain (j < Length), the next state is 345 - 7 = 338 and the loop goes on.
      // Once j reaches Length, it is 345 and the loop ends. With an empty array the first step
      // already leaves.
      int invokerExceptionalCtorUseNew = (j < alleged_paths.Length ? 1 : 0) * -7 + 345;
      next = invokerExceptionalCtorUseNew;
    }

    private static void ChannelServicesDataNop(
      ref int next,
      ref int done,
      ref int branch,
      Exception ex,
      ref object enterOutputInvoker,
      ref string oaermOptionsProxy,
      ref string path,
      ref string log,
      ref string xfilename,
      ref Exception err,
      CodeIDECSharpComponent codeIDECshrpComponent)
    {
      // Handle the log first. done = 4 then ends this run, and branch records 428 as the way it
      // left.
      codeIDECshrpComponent.ReadOnlyDictionaryHelpersIKeyValuePairEnumerator(log);
      done = 4;
      branch = 428;
    }

    private static void UCOMIEnumStringMuiResourceMapResourceTypeIdInt(
      ref int next,
      ref int done,
      ref int branch,
      Exception ex,
      ref object enterOutputInvoker,
      ref string oaermOptionsProxy,
      ref string path,
      ref string log,
      ref string xfilename,
      ref XmlDocument doc,
      ref XmlNode Node,
      ref string nodeText,
      ref bool flag,
      ref IEnumerator x,
      ref XmlNode xNode,
      ref XmlAttribute xNodeAttr,
      ref XmlNode pNode,
      ref IDisposable disposable,
      ref XmlElement xe,
      ref XmlAttribute xa,
      ref XmlElement xr,
      ref XmlElement xp,
      ref string string_0,
      ref Exception err,
      CodeIDECSharpComponent codeIDECshrpComponent)
    {
      // Trim first so that surrounding whitespace cannot make File.Exists fail for a path that
      // does exist.
      path = oaermOptionsProxy.Trim();
      // Remove every instance of one fixed character from the path before the existence check.
      path = path.Replace(((char) (20 ^ 54)).ToString(), "");
      // An existing file goes to state 447, a missing one to 446. A null oaermOptionsProxy throws
      // at Trim before this point.
      int invokerExceptionalCtorUsing = (File.Exists(path) ? 1 : 0) * 1 + 446;
      next = invokerExceptionalCtorUsing;
    }

    /// <summary>
    /// Reads one input value at paramIndex and sends it down one of two paths, depending on whether
    /// it came wrapped as Grasshopper goo.
    /// </summary>
    private static void CreateDomainsetShortestDayNames(
      ref int next,
      ref int done,
      ref int branch,
      Exception ex,
      ref object enterOutputInvoker,
      ref object[] parameters,
      ref object[] args,
      ref int variableCount,
      ref int paramIndex,
      ref object param,
      ref Type paramType,
      ref object paramDefault,
      ref MethodInfo method,
      ref object[] invokeParams,
      ref MethodInfo invokerMethod,
      ref object invokeInstance,
      ref Type invokerType,
      ref object unwrapped,
      ref MethodInfo method2,
      ref object[] outputParamDefaults,
      ref object[] invokeParamDefaults,
      ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> mappedObjects,
      ref int exceptionalInvokerOSRelease,
      ref int length,
      ref GH_ParamAccess exeption_2,
      ref TargetInvocationException exceptionToPush,
      ref Exception newException,
      CodeIDECSharpComponent codeIDECshrpComponent,
      IGH_DataAccess DA)
    {
      // Clear param first, so that a failed GetData leaves null and not the previous input's
      // value.
      param = (object) null;
      DA.GetData<object>(paramIndex, ref param);
      // Goo values (state 206) need unwrapping. Any other value, null included, goes to 207.
      int invokerExceptionalCtorWith = param is IGH_Goo ? 0 : 1;
      next = invokerExceptionalCtorWith * 1 + 206;
    }

    /// <summary>
    /// Runs during writing. It only chooses the next state and always returns false.
    /// </summary>
    private static bool ArgumentInvalidRegistryViewCheckTimeSpanToken(
      ref int next,
      ref int done,
      ref int unused_variable,
      ref object btStarted,
      CodeIDECSharpComponent codeIDECshrpComponent,
      GH_IWriter writer)
    {
      // If non-script files are present, the next state is 402; otherwise it is 400.
      int invokerExceptionalCtorNew = (codeIDECshrpComponent.ContainsNonScriptFiles() ? 1 : 0) * 2 + 400;
      next = invokerExceptionalCtorNew;
      return false;
    }

    /// <summary>
    /// Returns the component's bitmap. done = 0 ends the run.
    /// </summary>
    private static Bitmap getAddressKindHexBinary(ref int next, ref int done, ref int obj)
    {
      Bitmap csCartoon2 = Properties.Resources.CsCartoon2;
      done = 0;
      return csCartoon2;
    }

    /// <summary>
    /// Picks the parameter-setup path by whether OtherLetterArgsIsArray holds any text.
    /// </summary>
    private static void StackBehaviourPushGetPoint(
      ref int next,
      ref int done,
      ref int branch,
      ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> mappedObjects,
      ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> objectsMapped,
      ref int l,
      ref int length,
      ref Type type,
      ref IGH_Param param,
      ref object paramDefault,
      ref IGH_Param param2,
      ref int variableCount,
      ref int paramIndex,
      ref Type paramType,
      ref IGH_Param param3,
      ref IGH_Param param4,
      CodeIDECSharpComponent codeIDECshrpComponent)
    {
      // A null or empty value goes to 196. Any text at all goes to 195.
      int invokerExceptionalCtorUsing = (string.IsNullOrEmpty(codeIDECshrpComponent.OtherLetterArgsIsArray) ? 1 : 0) * 1 + 195;
      next = invokerExceptionalCtorUsing;
    }

    /// <summary>
    /// A terminal step with no work: it only signals that the run is done.
    /// </summary>
    private static void IntArrayTypeInfoDelegate(ref int next, ref int done, ref int d)
    {
      done = 0;
    }

    static CodeIDECSharpComponent() => CodeIDECSharpComponent.ClaimsReleaseVarDesc();
#endif

    [Serializable]
    private sealed partial class InfogetItem
    {
      /// <summary>
      /// Tests whether the first parameter of the method is int.
      /// </summary>
      private static bool QuerySourceremoveResourceResolve(ref int next, ref int done, ref int param, ref object availableTimeout, MethodInfo method)
      {
        // An int goes to 18, anything else to 20. A method with no parameters throws at index 0,
        // so callers must pass methods with at least one.
        int invokerExceptionalCtorSingleThread = method.GetParameters()[0].ParameterType == typeof (int) ? 0 : 1;
        next = invokerExceptionalCtorSingleThread * 2 + 18;
        return false;
      }

      private static bool getAppDomainManagerAssemblygetRights(
        ref int next,
        ref int done,
        ref int obj,
        ref object dataCorrection,
        MethodInfo method)
      {
        // The method needs at least two parameters. GetGenericTypeDefinition throws for a
        // non-generic type, so this test relies on the second parameter already being known to be
        // generic (see ProcArchAttlistDecl).
        bool appDomainManagerAssemblygetRights = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof (List<>);
        done = 0;
        return appDomainManagerAssemblygetRights;
      }

      private static bool getCategoryALIAS(
        ref int next,
        ref int done,
        ref int num,
        ref object exceptionFiltered,
        MethodInfo method)
      {
        // A fixed result: this filter never accepts.
        bool categoryALIAS = false;
        done = 0;
        return categoryALIAS;
      }

      /// <summary>
      /// Selects input maps, those that are not outputs.
      /// </summary>
      private static bool SetValueTNNt(
        ref int next,
        ref int done,
        ref int renamed_variable_count,
        ParamInfo map)
      {
        bool setValueTnNt = !map.IsOutput;
        done = 0;
        return setValueTnNt;
      }

      /// <summary>
      /// Selects output maps. The opposite of SetValueTNNt.
      /// </summary>
      private static bool getCharSetsetSource(
        ref int next,
        ref int done,
        ref int divcludingDayOfWeek,
        ParamInfo map)
      {
        bool setSource = map.IsOutput;
        done = 0;
        return setSource;
      }

      private static bool PropagationFlagsBinaryLength(
        ref int next,
        ref int done,
        ref int num,
        ref object val,
        MethodInfo method)
      {
        // A generic method definition goes to 16, anything else to 20.
        int invokerExceptionalCtorDebugger6 = method.IsGenericMethodDefinition ? 0 : 1;
        next = invokerExceptionalCtorDebugger6 * 4 + 16;
        return false;
      }

      private static bool BidiCategoryRawDefaultValue(
        ref int next,
        ref int done,
        ref int l,
        ParamInfo map)
      {
        bool invokerExceptionalCtorStore = map.IsOutput;
        done = 0;
        return invokerExceptionalCtorStore;
      }

      private static bool UnicodeTokensEncodedEnumType(
        ref int next,
        ref int done,
        ref int reverseOffset,
        ref object str,
        MethodInfo method)
      {
        // Exactly two parameters gives ((1 - 1) * -1) * 3 + 17 = 17. Any other count gives ((0 -
        // 1) * -1) * 3 + 17 = 20.
        int invokerExceptionalCtorSignificantBits = ((method.GetParameters().Length == 2 ? 1 : 0) + -1) * -1 * 3 + 17;
        next = invokerExceptionalCtorSignificantBits;
        return false;
      }

      private static string setUseStdAsciiRulesObjectMarshaler(
        ref int unused_variable,
        ref int done,
        ref int invokerExceptionalCtorOrdinalized,
        XElement ele)
      {
        // Trims so that whitespace and line breaks around the element text do not become part of
        // the value.
        string invokerExceptionalCtorActivation = ele.Value.Trim();
        done = 0;
        return invokerExceptionalCtorActivation;
      }

      private static bool setKeepAliveDriveFormat(
        ref int unused_variable,
        ref int done,
        ref int triState,
        ParamInfo map)
      {
        bool property = !map.IsOutput;
        done = 0;
        return property;
      }

      private static bool ThreadEUCJPEncoding(
        ref int left,
        ref int done,
        ref int d,
        ref object val,
        MethodInfo method)
      {
        // True only if the first parameter is exactly int. It throws if the method has no
        // parameters.
        bool threadEucjpEncoding = method.GetParameters()[0].ParameterType == typeof (int);
        done = 0;
        return threadEucjpEncoding;
      }

      private static bool FromOACurrencygetActivator(
        ref int unused_variable,
        ref int done,
        ref int int_0,
        ref object invokerExceptionalCtorCSC3,
        MethodInfo location)
      {
        // A fixed result: this predicate never matches.
        bool fromOaCurrencygetActivator = false;
        done = 0;
        return fromOaCurrencygetActivator;
      }

      private static string FormatterAlgorithmModeHZ(
        ref int next,
        ref int done,
        ref int d,
        Diagnostic diagnostic)
      {
        // Uses Roslyn's own diagnostic text, which includes location, id and message.
        string formatterAlgorithmModeHz = diagnostic.ToString();
        done = 0;
        return formatterAlgorithmModeHz;
      }

      private static bool ProcArchAttlistDecl(
        ref int next,
        ref int done,
        ref int param_,
        ref object invokerExceptionalCtorUseLogFiles,
        MethodInfo method)
      {
        // A generic second parameter goes to 19, anything else to 20. This guards the
        // GetGenericTypeDefinition call in getAppDomainManagerAssemblygetRights.
        int invokerExceptionalCtorCScripting = method.GetParameters()[1].ParameterType.IsGenericType ? 0 : 1;
        next = invokerExceptionalCtorCScripting * 1 + 19;
        return false;
      }

      private static bool getTotalMinutesSqrt(
        ref int next,
        ref int done,
        ref int originalZ,
        Diagnostic diagnostic)
      {
        // Only errors count. Warnings and info diagnostics do not stop the script.
        bool totalMinutesSqrt = diagnostic.Severity == DiagnosticSeverity.Error;
        done = 0;
        return totalMinutesSqrt;
      }

      private static bool TrimFreeSizeOKsetObjectMode(
        ref int durKeeper_1,
        ref int done,
        ref int invokerExceptionalCtorEnumSortID,
        ParamInfo map)
      {
        bool trimFreeSizeOksetObjectMode = map.IsOutput;
        done = 0;
        return trimFreeSizeOksetObjectMode;
      }

      /// <summary>
      /// Creates the single shared instance that the lambda-style helpers use. done = 2 marks a
      /// different exit from the usual 0.
      /// </summary>
      private static void UnregisterChanneladdAssemblyLoad(ref int next, ref int done, ref int param_)
      {
        CodeIDECSharpComponent.InfogetItem.depHndBlockSize = new CodeIDECSharpComponent.InfogetItem();
        done = 2;
      }

      private static bool getPerMilleSymbolRegistry(
        ref int next,
        ref int done,
        ref int str,
        ParamInfo map)
      {
        bool perMilleSymbolRegistry = !map.IsOutput;
        done = 0;
        return perMilleSymbolRegistry;
      }

      private static bool addUnobservedTaskExceptionFailIgnore(
        ref int next,
        ref int done,
        ref int avail,
        ref object parent,
        BaseTypeSyntax arg)
      {
        // Accepts every base type; no filter is applied.
        bool unobservedTaskExceptionFailIgnore = true;
        done = 0;
        return unobservedTaskExceptionFailIgnore;
      }

      private static bool RemoveAuditRuleSpecificStringHandleOnStack(
        ref int unused_variable,
        ref int done,
        ref int count,
        ParamInfo map)
      {
        bool removeAuditRuleSpecificStringHandleOnStack = map.IsOutput;
        done = 0;
        return removeAuditRuleSpecificStringHandleOnStack;
      }
    }

    private sealed partial class InputEncodingCtorDelegate
    {
      static InputEncodingCtorDelegate() => CodeIDECSharpComponent.InputEncodingCtorDelegate.getMonthGenitiveNamesPartitioner();

      private static bool AggressiveInliningMAXPARAMS(
        ref int architectureClonerSerializerGeneration,
        ref int list,
        ref int father,
        string name,
        CodeIDECSharpComponent.InputEncodingCtorDelegate clonerSerializerGeneration)
      {
        // Compares only the file name part, so the same name in another folder still counts as
        // equal. True means the names differ.
        bool maxparams = Path.GetFileName(name) != clonerSerializerGeneration.EVENTACTIVITYCTRLGETIDgetOpCodeType;
        list = 0;
        return maxparams;
      }
    }

    private sealed partial class getChannelURIgetCurrentState
    {
      static getChannelURIgetCurrentState() => CodeIDECSharpComponent.getChannelURIgetCurrentState.StableShortestDayNames();

      private static bool BindReferenceToAssemblyIdentityCommonAdminTools(
        ref int next,
        ref int done,
        ref int renamed_variable_count,
        ref SyntaxToken token,
        ClassDeclarationSyntax cls_node,
        CodeIDECSharpComponent.getChannelURIgetCurrentState clonerSerializerGeneration)
      {
        // Cast to the base declaration to reach Identifier. token keeps the identifier for the
        // caller.
        SyntaxToken identifier = ((BaseTypeDeclarationSyntax) cls_node).Identifier;
        token = identifier;
        // An ordinal text comparison, so the class name must match exactly, including case.
        bool bindReferenceToAssemblyIdentityCommonAdminTools = token.Text == clonerSerializerGeneration.ManualResetSetPathList;
        done = 0;
        return bindReferenceToAssemblyIdentityCommonAdminTools;
      }
    }

    private sealed partial class RuntimeFeatureSealed : 
      IEnumerable<string>,
      IEnumerable,
      IEnumerator<string>,
      IEnumerator,
      IDisposable
    {
      private static bool setEndInvokeCalledGetHostEvidence(
        ref int next,
        ref int done,
        ref int offset,
        ref int invokerExceptionalCtorObsoletedCustomizedSerializer,
        ref CodeIDECSharpComponent invokerExceptionalCtorUseResourceType,
        ref object availableTimeoutLocker,
        ref string invokerExceptionalCtorOriginalComparand,
        ref string path,
        CodeIDECSharpComponent.RuntimeFeatureSealed featureSealed)
      {
        // Drop the path array once iteration is done, so a finished enumerator holds no list.
        featureSealed.getNativeCalendarNameMaximumAge = null;
        bool setEndInvokeCalledGetHostEvidence = false;
        done = 0;
        return setEndInvokeCalledGetHostEvidence;
      }

      private static bool MethodSpecDiscretionaryAclDefaulted(
        ref int next,
        ref int p,
        ref int l,
        ref int invokerExceptionalCtorObsoletedCustomizedSerializer,
        ref CodeIDECSharpComponent invokerExceptionalCtorUseResourceType,
        ref object availableTimeoutLocker,
        ref string invokerExceptionalCtorOriginalComparand,
        ref string path,
        CodeIDECSharpComponent.RuntimeFeatureSealed featureSealed)
      {
        // Set the state back to running before moving to the next index.
        featureSealed.ScopeVoidTaskResult = -1;
        featureSealed.matchRenewalTime = featureSealed.matchRenewalTime + 1;
        // If the index is still in range, the next state is 14 - 3 = 11, which yields. Past the
        // end it is 14, which finishes.
        int invokerExceptionalCtorReadPCG = (featureSealed.matchRenewalTime < featureSealed.getNativeCalendarNameMaximumAge.Length ? 1 : 0) * -3 + 14;
        next = invokerExceptionalCtorReadPCG;
        return false;
      }

      private static bool bstrDescriptiongetObjRef(
        ref int architectureClonerSerializerGeneration,
        ref int list,
        ref int variableCount,
        ref int invokerExceptionalCtorObsoletedCustomizedSerializer,
        ref CodeIDECSharpComponent invokerExceptionalCtorUseResourceType,
        ref object availableTimeoutLocker,
        ref string invokerExceptionalCtorOriginalComparand,
        ref string path,
        CodeIDECSharpComponent.RuntimeFeatureSealed featureSealed)
      {
        // The same range test as above, without advancing the index, for the first entry.
        int invokerExceptionalCtorReadPCG = (featureSealed.matchRenewalTime < featureSealed.getNativeCalendarNameMaximumAge.Length ? 1 : 0) * -3 + 14;
        architectureClonerSerializerGeneration = invokerExceptionalCtorReadPCG;
        return false;
      }

      /// <summary>
      /// Another thread, or a second pass, gets a fresh copy in state 0 that shares the owning
      /// component, so the iteration states never mix.
      /// </summary>
      private static IEnumerator<string> TotalChunksGetPublicKeyString(
        ref int reverseOffset,
        ref int sorted,
        ref int invokerExceptionalCtorRuntimeModule,
        ref CodeIDECSharpComponent.RuntimeFeatureSealed originalCulture,
        CodeIDECSharpComponent.RuntimeFeatureSealed featureSealed)
      {
        CodeIDECSharpComponent.RuntimeFeatureSealed featureSealed1 = new CodeIDECSharpComponent.RuntimeFeatureSealed(0);
        originalCulture = featureSealed1;
        originalCulture.ArabicDefineProperty = featureSealed.ArabicDefineProperty;
        CodeIDECSharpComponent.RuntimeFeatureSealed featureSealed2 = originalCulture;
        sorted = 0;
        return (IEnumerator<string>) featureSealed2;
      }

      private static bool PARAMFLAGFHASCUSTDATAWindowsCodePage(
        ref int next,
        ref int done,
        ref int pos,
        ref int invokerExceptionalCtorObsoletedCustomizedSerializer,
        ref CodeIDECSharpComponent invokerExceptionalCtorUseResourceType,
        ref object availableTimeoutLocker,
        ref string invokerExceptionalCtorOriginalComparand,
        ref string path,
        CodeIDECSharpComponent.RuntimeFeatureSealed featureSealed)
      {
        bool paramfhascustdataWindowsCodePage = false;
        done = 0;
        return paramfhascustdataWindowsCodePage;
      }

      private static bool wReservedgetCurrentDomain(
        ref int length,
        ref int done,
        ref int num,
        ref int invokerExceptionalCtorObsoletedCustomizedSerializer,
        ref CodeIDECSharpComponent invokerExceptionalCtorUseResourceType,
        ref object availableTimeoutLocker,
        ref string invokerExceptionalCtorOriginalComparand,
        ref string path,
        CodeIDECSharpComponent.RuntimeFeatureSealed featureSealed)
      {
        featureSealed.ScopeVoidTaskResult = -1;
        featureSealed.matchRenewalTime = featureSealed.matchRenewalTime + 1;
        // The same advance as MethodSpecDiscretionaryAclDefaulted, but for the other yield point.
        // In range gives 7, past the end gives 10.
        int invokerExceptionalCtorReadPCG = (featureSealed.matchRenewalTime < featureSealed.getNativeCalendarNameMaximumAge.Length ? 1 : 0) * -3 + 10;
        length = invokerExceptionalCtorReadPCG;
        return false;
      }

      private static bool PrinterShortcutsIsRetval(
        ref int d,
        ref int done,
        ref int l,
        ref int invokerExceptionalCtorObsoletedCustomizedSerializer,
        ref CodeIDECSharpComponent invokerExceptionalCtorUseResourceType,
        ref object availableTimeoutLocker,
        ref string invokerExceptionalCtorOriginalComparand,
        ref string path,
        CodeIDECSharpComponent.RuntimeFeatureSealed featureSealed)
      {
        // Checks the first entry for this branch: an in-range index gives 7, an empty array gives
        // 10.
        int invokerExceptionalCtorReadPCG = (featureSealed.matchRenewalTime < featureSealed.getNativeCalendarNameMaximumAge.Length ? 1 : 0) * -3 + 10;
        d = invokerExceptionalCtorReadPCG;
        return false;
      }

      private static object outCharsRightToLeftEmbedding(
        ref int next,
        ref int done,
        ref int d,
        CodeIDECSharpComponent.RuntimeFeatureSealed featureSealed)
      {
        string effectiveKeySizesetChars = featureSealed.ArrayEnumeratorStateMachineAttribute;
        done = 0;
        return effectiveKeySizesetChars;
      }

      private static void OnAddOvf(
        ref int next,
        ref int done,
        ref int num,
        CodeIDECSharpComponent.RuntimeFeatureSealed featureSealed)
      {
        // Dispose clears the folder and the list, then marks the enumerator finished at -2, so a
        // later MoveNext cannot yield.
        featureSealed.TristateListToBindableVectorViewAdapter = null;
        featureSealed.getNativeCalendarNameMaximumAge = null;
        featureSealed.ScopeVoidTaskResult = -2;
        done = 0;
      }

      /// <summary>
      /// Reset is not supported, so iterating again needs a new GetEnumerator call.
      /// </summary>
      private static void GetTagForElementWindowsDeviceClaim(ref int d, ref int l, ref int length) => throw new NotSupportedException();

      private static IEnumerator<string> MultiDomainHostWindowsAccountType(
        ref int d,
        ref int length,
        ref int param_count,
        ref CodeIDECSharpComponent.RuntimeFeatureSealed fcall,
        CodeIDECSharpComponent.RuntimeFeatureSealed featureSealed)
      {
        // Only the creating thread may reuse this instance: the same thread gives 24, any other
        // gives 25 and a copy.
        int invokerExceptionalCtorSingleThread = ((featureSealed.COREIOIReference == Environment.CurrentManagedThreadId ? 1 : 0) + -1) * -1 * 1 + 24;
        d = invokerExceptionalCtorSingleThread;
        return null;
      }

      private static bool IsSubsetOfHexFormat(
        ref int architectureClonerSerializerGeneration,
        ref int list,
        ref int sourceLength,
        ref int invokerExceptionalCtorObsoletedCustomizedSerializer,
        ref CodeIDECSharpComponent invokerExceptionalCtorUseResourceType,
        ref object availableTimeoutLocker,
        ref string invokerExceptionalCtorOriginalComparand,
        ref string path,
        CodeIDECSharpComponent.RuntimeFeatureSealed featureSealed)
      {
        // Valid only after the range check has sent control here, so matchRenewalTime < Length
        // holds.
        string getNativeCalendarName = featureSealed.getNativeCalendarNameMaximumAge[featureSealed.matchRenewalTime];
        path = getNativeCalendarName;
        featureSealed.ArrayEnumeratorStateMachineAttribute = path;
        // State 2 marks which yield point resumes on the next MoveNext. CustomFormatClassIsPrime
        // uses 1.
        featureSealed.ScopeVoidTaskResult = 2;
        list = 0;
        return true;
      }

      private static bool TYPEFLAGFCONTROLOSINFOARRAY(
        ref int architectureClonerSerializerGeneration,
        ref int list,
        ref int l,
        ref int invokerExceptionalCtorObsoletedCustomizedSerializer,
        ref CodeIDECSharpComponent invokerExceptionalCtorUseResourceType,
        ref object availableTimeoutLocker,
        ref string invokerExceptionalCtorOriginalComparand,
        ref string path,
        CodeIDECSharpComponent.RuntimeFeatureSealed featureSealed)
      {
        bool eControlOsinfoArray = false;
        list = 0;
        return eControlOsinfoArray;
      }

      private static IEnumerator GetResourceSetFindToken(
        ref int architectureClonerSerializerGeneration,
        ref int list,
        ref int variableCount,
        CodeIDECSharpComponent.RuntimeFeatureSealed featureSealed)
      {
        IEnumerator<string> resourceSetFindToken = ((IEnumerable<string>) featureSealed).GetEnumerator();
        list = 0;
        return (IEnumerator) resourceSetFindToken;
      }

      private static IEnumerator<string> ConvertHexDigitUniversalSortableDateTimePattern(
        ref int d,
        ref int l,
        ref int length,
        ref CodeIDECSharpComponent.RuntimeFeatureSealed fcall,
        CodeIDECSharpComponent.RuntimeFeatureSealed featureSealed)
      {
        // A finished instance (-2) gives ((1 - 1) * -1) * 2 + 23 = 23 and can be reused. Any other
        // state gives 25.
        int invokerExceptionalCtorSingleThread = ((featureSealed.ScopeVoidTaskResult == -2 ? 1 : 0) + -1) * -1 * 2 + 23;
        d = invokerExceptionalCtorSingleThread;
        return null;
      }

      private static string EffectiveKeySizesetChars(
        ref int unused_variable,
        ref int done,
        ref int dir_keys_map,
        CodeIDECSharpComponent.RuntimeFeatureSealed featureSealed)
      {
        string keySizeSetChars = featureSealed.ArrayEnumeratorStateMachineAttribute;
        done = 0;
        return keySizeSetChars;
      }

      private static bool SearchResultHandlergetPriority(
        ref int next,
        ref int done,
        ref int l,
        ref int variableCountChanged,
        ref CodeIDECSharpComponent getTokenSplitterSafe,
        ref object availableTimeoutLocker,
        ref string invokerExceptionalCtorOriginalComparand,
        ref string path,
        CodeIDECSharpComponent.RuntimeFeatureSealed featureSealed)
      {
        // Dispatch on the current state. Values 0 to 2 map to 15 + state, so 0, 1 and 2 go to 15,
        // 16 and 17. A negative or larger value becomes huge as uint and maps to 3 + 15 = 18. For
        // example, -1 gives 18.
        int scopeVoidTaskResult = featureSealed.ScopeVoidTaskResult;
        variableCountChanged = scopeVoidTaskResult;
        CodeIDECSharpComponent arabicDefineProperty = featureSealed.ArabicDefineProperty;
        getTokenSplitterSafe = arabicDefineProperty;
        int invokerExceptionalCtorProcArch = variableCountChanged;
        next = invokerExceptionalCtorProcArch - (invokerExceptionalCtorProcArch - 3) * ((uint) invokerExceptionalCtorProcArch > 2U ? 1 : 0) + 15;
        return false;
      }

      private static IEnumerator<string> CopyToAsyncScopeAction(
        ref int d,
        ref int length,
        ref int compressionLevel,
        ref CodeIDECSharpComponent.RuntimeFeatureSealed originalCulture,
        CodeIDECSharpComponent.RuntimeFeatureSealed featureSealed)
      {
        // The reused instance starts from state 0, like a fresh copy.
        featureSealed.ScopeVoidTaskResult = 0;
        CodeIDECSharpComponent.RuntimeFeatureSealed featureSealed1 = featureSealed;
        originalCulture = featureSealed1;
        d = 26;
        return null;
      }

      private static bool NameCacheXMLSpace(
        ref int next,
        ref int done,
        ref int bgepCollapse,
        ref int invokerExceptionalCtorIncremental,
        ref CodeIDECSharpComponent projectSystem,
        ref object availableTimeout,
        ref string node,
        ref string path,
        CodeIDECSharpComponent.RuntimeFeatureSealed featureSealed)
      {
        featureSealed.ScopeVoidTaskResult = -1;
        // Read the folder once at the start of iteration. A missing folder yields nothing.
        featureSealed.TristateListToBindableVectorViewAdapter = projectSystem.GetScriptFolderPath();
        // An existing folder goes to 6 and lists its files; a missing one goes to 5 and ends the
        // iteration.
        int invokerExceptionalCtorDefaultNameIndex = (Directory.Exists(featureSealed.TristateListToBindableVectorViewAdapter) ? 1 : 0) * 1 + 5;
        next = invokerExceptionalCtorDefaultNameIndex;
        return false;
      }

      private static bool CustomFormatClassIsPrime(
        ref int next,
        ref int done,
        ref int bgepCollapse,
        ref int invokerExceptionalCtorIncremental,
        ref CodeIDECSharpComponent invokerExceptionalCtorUseProcessor,
        ref object availableTimeout,
        ref string invokerExceptionalCtorCurrentDocument,
        ref string invokerExceptionalCtorRealPath,
        CodeIDECSharpComponent.RuntimeFeatureSealed featureSealed)
      {
        // Yield the current path. The index was checked against Length before this step.
        string getNativeCalendarName = featureSealed.getNativeCalendarNameMaximumAge[featureSealed.matchRenewalTime];
        invokerExceptionalCtorCurrentDocument = getNativeCalendarName;
        featureSealed.ArrayEnumeratorStateMachineAttribute = invokerExceptionalCtorCurrentDocument;
        featureSealed.ScopeVoidTaskResult = 1;
        done = 0;
        return true;
      }

      private static IEnumerator<string> getCommandLineFileBgt(
        ref int d,
        ref int l,
        ref int length,
        ref CodeIDECSharpComponent.RuntimeFeatureSealed fcall,
        CodeIDECSharpComponent.RuntimeFeatureSealed featureSealed)
      {
        CodeIDECSharpComponent.RuntimeFeatureSealed featureSealed1 = fcall;
        l = 0;
        return (IEnumerator<string>) featureSealed1;
      }

      static RuntimeFeatureSealed() => CodeIDECSharpComponent.RuntimeFeatureSealed.IsByValueUseLeapYearMonth();
    }
  }
}
