/*
 * Step functions of CodeIDEPythonComponent. Each one does one small piece of work and then either
 * writes a number to nextState or sets action and resumeState. Where a step must choose between
 * two successors, it turns a boolean into 0 or 1, multiplies it and adds a base, so the two
 * candidates are nearby fixed numbers. The steps share data through their ref parameters and a few
 * component fields, such as the settings object held in
 * setTypeInformationGetSoapActionFromMethodBase and the IsGrantedsetKeySpec list. The work covers
 * copying Python runtime details into settings, splitting process output into trimmed lines,
 * advancing enumerators and index loops, converting Python objects to managed values, calling a
 * Python function and walking nested exceptions.
 */
#nullable disable
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace GhostWriter
{
  /// <summary>
  /// Represents a component node on the grasshopper canvas
  /// </summary>
  public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Sets action to 0 and returns null. It never reads or writes the process, regex, enumerator
    /// or output references, so whatever they hold is passed on unchanged.
    /// </summary>
    private static string DirectorySectiongetOutputEncoding(ref int nextState, ref int action, ref int resumeState, System.Exception error, ref System.Diagnostics.Process process, ref object state, ref Regex regex, ref IEnumerator matchEnumerator, ref string output, ref string errorOutput, ref string line, ref string candidate, ref string result, ref string version, ref IDisposable disposable)
    {
      action = 0;
      return (string) null;
    }

    private static void VARDESCsetTypeFormat(ref int nextState, ref int action, ref int resumeState, System.Exception error, ref object state, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> symbols, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> results, ref object[] args, ref int index, ref int count, ref object instance, ref Type type, ref object target, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo getter, ref object getterResult, ref Type resultType, ref object converted, ref MethodInfo setter, ref object[] setterArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasResult, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref System.Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
    {
      // pythonReadyThisSolve is static, so the same flag is seen by every instance of the
      // component. When it is true the result is 1 * 1 + 224 = 225; when it is false it is 224.
      int next = (CodeIDEPythonComponent.pythonReadyThisSolve ? 1 : 0) * 1 + 224;
      nextState = next;
    }

    private static bool TaskCompletionSourceArraySegment(
      ref int nextState,
      ref int action,
      ref int resumeState,
      System.Exception error,
      ref PyObject pyObject,
      ref Py.GILState gil,
      ref PyObject pyResult,
      ref object value,
      ref BoundingBox box,
      ref object current,
      ref bool hasBox,
      ref BoundingBox union,
      CodeIDEPythonComponent component)
    {
      // Unboxes value into a BoundingBox copy held in box. If value is null, unboxing throws
      // NullReferenceException; if it holds a different type, it throws InvalidCastException.
      // Either way, nextState is not written when that happens.
      BoundingBox boundingBox = (BoundingBox) value;
      box = boundingBox;
      nextState = 408;
      return false;
    }

    /// <summary>
    /// Builds a fresh settings object from runtimeInfo and stores it on the component, replacing
    /// any earlier one. Afterwards neither PythonVersion nor PythonExe on the stored settings is
    /// null, because a null source value is replaced by an empty string.
    /// </summary>
    private static void TypeStringBuilder(ref int nextState, ref int action, ref int resumeState, ref object buffer, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
    {
      CodeIDEPythonComponent owner = component;
      CodeIDEPythonComponent.OperationCanceledExceptionSwitchValueState settings = new CodeIDEPythonComponent.OperationCanceledExceptionSwitchValueState();
      // A null version becomes a string built from a zero-length char array, which is an empty
      // string. The same array is also left in buffer, so buffer ends up holding it after the
      // call.
      string pythonVersion = runtimeInfo.PythonVersion;
      if (pythonVersion == null)
      {
        char[] empty = new char[0];
        buffer = empty;
        pythonVersion = new string(empty);
      }
      settings.PythonVersion = pythonVersion;
      // Same rule as the version: a missing executable path is stored as an empty string, never as
      // null.
      string pythonExe = runtimeInfo.PythonExe;
      if (pythonExe == null)
      {
        char[] empty = new char[0];
        buffer = empty;
        pythonExe = new string(empty);
      }
      settings.PythonExe = pythonExe;
      // Publishing the settings here makes the field non-null. The check in
      // DiscretionaryAclUntrustedCollectionCount tests exactly that field and picks 520 instead of
      // 519 once it is set.
      owner.setTypeInformationGetSoapActionFromMethodBase = settings;
      action = 0;
    }

    private static List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> EnumerateDirectoriesKerbTicketLogon(
      ref int nextState,
      ref int action,
      ref int resumeState,
      System.Exception error,
      ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> symbols,
      ref string source,
      ref string[] lines,
      ref object state,
      ref string line,
      ref Py.GILState gil,
      ref object module,
      ref object members,
      ref object member,
      ref IEnumerator memberEnumerator,
      ref object memberName,
      ref object memberValue,
      ref string pattern,
      ref Dictionary<string, (string, string)> entries,
      ref Regex regex,
      ref IEnumerator enumerator,
      ref string key,
      ref string name,
      ref string value,
      ref IDisposable disposable,
      ref Dictionary<string, (string, string)> pending,
      ref bool found,
      ref string[] parts,
      ref int partIndex,
      ref string part,
      ref Match match,
      ref int start,
      ref int end,
      ref int length,
      ref int position,
      ref object item,
      ref string itemName,
      ref string itemType,
      ref bool isValid,
      ref string prefix,
      ref string suffix,
      ref List<string> names,
      ref object current,
      ref object previous,
      ref object parent,
      ref object child,
      ref List<string> types,
      ref object owner,
      ref object target,
      ref IEnumerator itemEnumerator,
      ref object result,
      ref int count,
      ref string text,
      ref bool isDone,
      ref string message,
      CodeIDEPythonComponent component)
    {
      // Only sets nextState to 119 and returns null; none of the other references are touched.
      nextState = 119;
      return (List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>) null;
    }

    private static bool FileStreamReadWriteTaskSoapNotation(ref int nextState, ref int action, ref int resumeState, System.Exception error, ref PyObject pyObject, ref Py.GILState gil, ref PyObject pyResult, ref object value, ref BoundingBox box, ref object current, ref bool hasBox, ref BoundingBox union, CodeIDEPythonComponent component)
    {
      // A null pyResult gives 1 * 1 + 410 = 411; any non-null result gives 410.
      int isMissing = pyResult != null ? 0 : 1;
      nextState = isMissing * 1 + 410;
      return false;
    }

    private static string WindowClassEntryCreateAnySchemeAccess(ref int nextState, ref int action, ref int resumeState, System.Exception error, ref List<string> paths, ref string path, ref string candidate, ref object state, ref string entry, ref List<string>.Enumerator pathEnumerator, ref string current, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> firstEnumerator, ref string firstItem, ref IEnumerator<string> secondEnumerator, ref string secondItem, ref string result)
    {
      // Loop test over parts. While index < parts.Length the result is 654 - 21 = 633; once index
      // reaches the length it is 654. For example, with 3 parts, index 2 gives 633 and index 3
      // gives 654. If parts is null, the Length access throws.
      int next = (index < parts.Length ? 1 : 0) * -21 + 654;
      nextState = next;
      return (string) null;
    }

    private static void AuditDispatch(ref int nextState, ref int action, ref int resumeState, ref int index, ref string value, HashSet<string> seen)
    {
      // HashSet.Add returns false and leaves the set unchanged when value is already present, so
      // duplicates are silently ignored here; the return value is not used. A null seen set would
      // throw.
      seen.Add(value);
      action = 0;
    }

    private static List<string> VarArgsNextSink(ref int nextState, ref int action, ref int resumeState, System.Exception error, ref List<string> items, ref bool changed, ref string item, ref object state, ref IEnumerator<string> enumerator, ref string current, ref string candidate, ref string result)
    {
      // List.Contains scans the whole list with default string equality, which is case-sensitive.
      // A candidate already present gives 724; an absent one gives 723.
      int next = (items.Contains(candidate) ? 1 : 0) * 1 + 723;
      nextState = next;
      return (List<string>) null;
    }

    private static bool ZoneIdentityPermissiongetKeepAlive(ref int nextState, ref int action, ref int resumeState, System.Exception error, ref List<string> entries, ref object state, ref string entry, ref bool success, ref System.Exception caught, string path, CodeIDEPythonComponent component)
    {
      // Unconditionally sets nextState to 385 and returns false.
      nextState = 385;
      return false;
    }

    /// <summary>
    /// Increments index first, so the bound check applies to the new position rather than the one
    /// just handled.
    /// </summary>
    private static void RaiseOnDeserializingEventINVOCATIONFLAGSNOCTORINVOKE(ref int nextState, ref int action, ref int resumeState, System.Exception error, ref object state, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> symbols, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> results, ref object[] args, ref int index, ref int count, ref object instance, ref Type type, ref object target, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo getter, ref object getterResult, ref Type resultType, ref object converted, ref MethodInfo setter, ref object[] setterArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasResult, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref System.Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
    {
      int nextIndex = index + 1;
      index = nextIndex;
      // With three entries in IsGrantedsetKeySpec: index 0 becomes 1 and gives 1 * -12 + 238 =
      // 226; index 2 becomes 3, which fails the test and gives 238.
      int next = (index < component.IsGrantedsetKeySpec.Count ? 1 : 0) * -12 + 238;
      nextState = next;
    }

    private static void SecurityContextFrameSoapToken(
      ref int nextState,
      ref int action,
      ref int resumeState,
      ref string text,
      ref bool isMatch,
      ref string value,
      CodeIDEPythonComponent component)
    {
      // A match gives 394 and no match gives 395. text and value are not read.
      int offset = isMatch ? 0 : 1;
      nextState = offset * 1 + 394;
    }

    private static List<string> WhenAllApproximateSize(ref int nextState, ref int action, ref int resumeState, System.Exception error, ref List<string> items, ref bool changed, ref string item, ref object state, ref IEnumerator<string> enumerator, ref string current, ref string candidate, ref string result)
    {
      // Returns the same list instance passed in, not a copy, and sets action to 0. Any later
      // change to the returned list is therefore visible through items too.
      List<string> stringList = items;
      action = 0;
      return stringList;
    }

    private static List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> getConfiguredGuidToString(
      ref int nextState,
      ref int action,
      ref int resumeState,
      System.Exception error,
      ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> symbols,
      ref string source,
      ref string[] lines,
      ref object state,
      ref string line,
      ref Py.GILState gil,
      ref object module,
      ref object members,
      ref object member,
      ref IEnumerator memberEnumerator,
      ref object memberName,
      ref object memberValue,
      ref string pattern,
      ref Dictionary<string, (string, string)> entries,
      ref Regex regex,
      ref IEnumerator enumerator,
      ref string key,
      ref string name,
      ref string value,
      ref IDisposable disposable,
      ref Dictionary<string, (string, string)> pending,
      ref bool found,
      ref string[] parts,
      ref int partIndex,
      ref string part,
      ref Match match,
      ref int start,
      ref int end,
      ref int length,
      ref int position,
      ref object item,
      ref string itemName,
      ref string itemType,
      ref bool isValid,
      ref string prefix,
      ref string suffix,
      ref List<string> names,
      ref object current,
      ref object previous,
      ref object parent,
      ref object child,
      ref List<string> types,
      ref object owner,
      ref object target,
      ref IEnumerator itemEnumerator,
      ref object result,
      ref int count,
      ref string text,
      ref bool isDone,
      ref string message,
      CodeIDEPythonComponent component)
    {
      // Sets action to 4 and resumeState to 185 and returns null. nextState is left as it was.
      action = 4;
      resumeState = 185;
      return (List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>) null;
    }

    private static List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> WindowsDeviceGroupGetFieldName(
      ref int nextState,
      ref int action,
      ref int resumeState,
      System.Exception error,
      ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> symbols,
      ref string source,
      ref string[] lines,
      ref object state,
      ref string line,
      ref Py.GILState gil,
      ref object module,
      ref object members,
      ref object member,
      ref IEnumerator memberEnumerator,
      ref object memberName,
      ref object memberValue,
      ref string pattern,
      ref Dictionary<string, (string, string)> entries,
      ref Regex regex,
      ref IEnumerator enumerator,
      ref string key,
      ref string name,
      ref string value,
      ref IDisposable disposable,
      ref Dictionary<string, (string, string)> pending,
      ref bool found,
      ref string[] parts,
      ref int partIndex,
      ref string part,
      ref Match match,
      ref int start,
      ref int end,
      ref int length,
      ref int position,
      ref object item,
      ref string itemName,
      ref string itemType,
      ref bool isValid,
      ref string prefix,
      ref string suffix,
      ref List<string> names,
      ref object current,
      ref object previous,
      ref object parent,
      ref object child,
      ref List<string> types,
      ref object owner,
      ref object target,
      ref IEnumerator itemEnumerator,
      ref object result,
      ref int count,
      ref string text,
      ref bool isDone,
      ref string message,
      CodeIDEPythonComponent component)
    {
      // MoveNext advances the shared enumerator as a side effect, so each call of this step
      // consumes one element. When there is another element the result is 120 - 4 = 116; at the
      // end it is 120.
      int next = (enumerator.MoveNext() ? 1 : 0) * -4 + 120;
      nextState = next;
      return (List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>) null;
    }

    private static bool DiscretionaryAclUntrustedCollectionCount(ref int nextState, ref int action, ref int resumeState, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
    {
      // Reads the settings field filled by TypeStringBuilder. A null field gives 519 and an
      // existing settings object gives 520.
      int hasSettings = component.setTypeInformationGetSoapActionFromMethodBase == null ? 0 : 1;
      nextState = hasSettings * 1 + 519;
      return false;
    }

    /// <summary>
    /// Only sets action to 0; nextState and resumeState are left unchanged.
    /// </summary>
    private static void VARFLAGFUIDEFAULTAccessAllowedCallback(ref int nextState, ref int action, ref int resumeState) => action = 0;

    private static void CONSOLESCREENBUFFERINFOTYPEFLAGFDUAL(ref int nextState, ref int action, ref int resumeState, System.Exception error, ref object state, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> symbols, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> results, ref object[] args, ref int index, ref int count, ref object instance, ref Type type, ref object target, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo getter, ref object getterResult, ref Type resultType, ref object converted, ref MethodInfo setter, ref object[] setterArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasResult, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref System.Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
    {
      // Indexes IsGrantedsetKeySpec directly, so index must already lie within the list. An output
      // entry gives 9 + 227 = 236 and a non-output entry gives 227.
      int next = (component.IsGrantedsetKeySpec[index].IsOutput ? 1 : 0) * 9 + 227;
      nextState = next;
    }

    private static List<CodeIDEPythonComponent.PyRuntimeInfo> ManifestBasedResourceGrovelerRCCryptoServiceProvider(ref int nextState, ref int action, ref int resumeState, System.Exception error, ref bool found, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string output, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string version, CodeIDEPythonComponent component)
    {
      // List<string>.Enumerator is a struct. Passing it by ref is what lets MoveNext move the
      // caller's own enumerator; a copy would advance only itself and lose the position. There is
      // another path → 561; no more paths → 565.
      int next = (pathEnumerator.MoveNext() ? 1 : 0) * -4 + 565;
      nextState = next;
      return (List<CodeIDEPythonComponent.PyRuntimeInfo>) null;
    }

    private static CodeIDEPythonComponent.PyRuntimeInfo getSignedFileLevelFinal(
      ref int nextState,
      ref int action,
      ref int resumeState,
      System.Exception error,
      ref object state,
      ref System.Diagnostics.Process process,
      ref string output,
      ref string errorOutput,
      ref DefaultInterpolatedStringHandler message,
      ref CodeIDEPythonComponent.PyRuntimeInfo runtime,
      ref string[] lines,
      ref CodeIDEPythonComponent.PyRuntimeInfo result,
      ref string exePath,
      ref string version,
      ref System.Exception caught,
      ref string line,
      string executable,
      bool verbose,
      bool strict)
    {
      // Splits on '\n' only and trims every piece, which also strips a trailing '\r' from Windows
      // line endings. Empty output still yields one empty line, because Split always returns at
      // least one element. A null output throws before lines is assigned.
      string[] trimmed = output.Split('\n').Select<string, string>(item => item.Trim()).ToArray<string>();
      lines = trimmed;
      // The expression reduces to 746 when there are fewer than 9 lines and 747 otherwise. Worked
      // through: 3 lines gives (1 - 1) * -1 + 746 = 746; 9 lines gives (0 - 1) * -1 + 746 = 747.
      int next = ((lines.Length < 9 ? 1 : 0) + -1) * -1 * 1 + 746;
      nextState = next;
      // Returns the default value of the result type; the lines and nextState set above carry the
      // step's output.
      return default;
    }

    private static List<CodeIDEPythonComponent.PyRuntimeInfo> AsymmetricSignatureFormattergetFactory(ref int nextState, ref int action, ref int resumeState, System.Exception error, ref bool found, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string output, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string version, CodeIDEPythonComponent component)
    {
      // Unconditionally sets nextState to 564 and returns null.
      nextState = 564;
      return (List<CodeIDEPythonComponent.PyRuntimeInfo>) null;
    }

    private static string DeserializeBinaryConverter(ref int nextState, ref int action, ref int resumeState, System.Exception error, ref List<string> paths, ref string path, ref string candidate, ref object state, ref string entry, ref List<string>.Enumerator pathEnumerator, ref string current, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> firstEnumerator, ref string firstItem, ref IEnumerator<string> secondEnumerator, ref string secondItem, ref string result)
    {
      // Treats null and "" the same way: either gives 2 + 627 = 629, while any other candidate,
      // including one made only of spaces, gives 627.
      int next = (string.IsNullOrEmpty(candidate) ? 1 : 0) * 2 + 627;
      nextState = next;
      return (string) null;
    }

    private static List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> SetOffsetgetArgumentType(
      ref int nextState,
      ref int action,
      ref int resumeState,
      System.Exception error,
      ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> symbols,
      ref string source,
      ref string[] lines,
      ref object state,
      ref string line,
      ref Py.GILState gil,
      ref object module,
      ref object members,
      ref object member,
      ref IEnumerator memberEnumerator,
      ref object memberName,
      ref object memberValue,
      ref string pattern,
      ref Dictionary<string, (string, string)> entries,
      ref Regex regex,
      ref IEnumerator enumerator,
      ref string key,
      ref string name,
      ref string value,
      ref IDisposable disposable,
      ref Dictionary<string, (string, string)> pending,
      ref bool found,
      ref string[] parts,
      ref int partIndex,
      ref string part,
      ref Match match,
      ref int start,
      ref int end,
      ref int length,
      ref int position,
      ref object item,
      ref string itemName,
      ref string itemType,
      ref bool isValid,
      ref string prefix,
      ref string suffix,
      ref List<string> names,
      ref object current,
      ref object previous,
      ref object parent,
      ref object child,
      ref List<string> types,
      ref object owner,
      ref object target,
      ref IEnumerator itemEnumerator,
      ref object result,
      ref int count,
      ref string text,
      ref bool isDone,
      ref string message,
      CodeIDEPythonComponent component)
    {
      // Calls Dispose on the stored reference, so disposable must be non-null at this point or the
      // call throws. action is then set to 3.
      disposable.Dispose();
      action = 3;
      return (List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>) null;
    }

    private static string GetFullPathOneWay(ref int nextState, ref int action, ref int resumeState, System.Exception error, ref System.Diagnostics.Process process, ref object state, ref Regex regex, ref IEnumerator matchEnumerator, ref string output, ref string errorOutput, ref string line, ref string candidate, ref string result, ref string version, ref IDisposable disposable)
    {
      // Each call consumes one element of matchEnumerator. Another element gives 672 - 8 = 664;
      // the end of the sequence gives 672.
      int next = (matchEnumerator.MoveNext() ? 1 : 0) * -8 + 672;
      nextState = next;
      return (string) null;
    }

    private static List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> ExactSpellingLatencyMode(
      ref int nextState,
      ref int action,
      ref int resumeState,
      System.Exception error,
      ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> symbols,
      ref string source,
      ref string[] lines,
      ref object state,
      ref string line,
      ref Py.GILState gil,
      ref object module,
      ref object members,
      ref object member,
      ref IEnumerator memberEnumerator,
      ref object memberName,
      ref object memberValue,
      ref string pattern,
      ref Dictionary<string, (string, string)> entries,
      ref Regex regex,
      ref IEnumerator enumerator,
      ref string key,
      ref string name,
      ref string value,
      ref IDisposable disposable,
      ref Dictionary<string, (string, string)> pending,
      ref bool found,
      ref string[] parts,
      ref int partIndex,
      ref string part,
      ref Match match,
      ref int start,
      ref int end,
      ref int length,
      ref int position,
      ref object item,
      ref string itemName,
      ref string itemType,
      ref bool isValid,
      ref string prefix,
      ref string suffix,
      ref List<string> names,
      ref object current,
      ref object previous,
      ref object parent,
      ref object child,
      ref List<string> types,
      ref object owner,
      ref object target,
      ref IEnumerator itemEnumerator,
      ref object result,
      ref int count,
      ref string text,
      ref bool isDone,
      ref string message,
      CodeIDEPythonComponent component)
    {
      // The as-cast yields null both when the enumerator does not implement IDisposable and when
      // it is itself null. That null case gives 123 and a disposable enumerator gives 122, so only
      // the 122 path has something to dispose.
      IDisposable enumeratorDisposable = (object) enumerator as IDisposable;
      disposable = enumeratorDisposable;
      int isMissing = disposable != null ? 0 : 1;
      nextState = isMissing * 1 + 122;
      return (List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>) null;
    }

    private static List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> NotSetAsyncProcessMessage(
      ref int nextState,
      ref int action,
      ref int resumeState,
      System.Exception error,
      ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> symbols,
      ref string source,
      ref string[] lines,
      ref object state,
      ref string line,
      ref Py.GILState gil,
      ref object module,
      ref object members,
      ref object member,
      ref IEnumerator memberEnumerator,
      ref object memberName,
      ref object memberValue,
      ref string pattern,
      ref Dictionary<string, (string, string)> entries,
      ref Regex regex,
      ref IEnumerator enumerator,
      ref string key,
      ref string name,
      ref string value,
      ref IDisposable disposable,
      ref Dictionary<string, (string, string)> pending,
      ref bool found,
      ref string[] parts,
      ref int partIndex,
      ref string part,
      ref Match match,
      ref int start,
      ref int end,
      ref int length,
      ref int position,
      ref object item,
      ref string itemName,
      ref string itemType,
      ref bool isValid,
      ref string prefix,
      ref string suffix,
      ref List<string> names,
      ref object current,
      ref object previous,
      ref object parent,
      ref object child,
      ref List<string> types,
      ref object owner,
      ref object target,
      ref IEnumerator itemEnumerator,
      ref object result,
      ref int count,
      ref string text,
      ref bool isDone,
      ref string message,
      CodeIDEPythonComponent component)
    {
      // Tests a static field of a nested type, so the outcome is shared across all component
      // instances. A null field gives 163 and a set field gives 164.
      int isCached = CodeIDEPythonComponent.PoprefpopiResourceManagerMediator.CMSSECTIONIDFILESECTIONIsField == null ? 0 : 1;
      nextState = isCached * 1 + 163;
      return (List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>) null;
    }

    private static string CMSFILEHASHALGORITHMStaticIndexRangePartitioner(ref int nextState, ref int action, ref int resumeState, System.Exception error, ref System.Diagnostics.Process process, ref object state, ref Regex regex, ref IEnumerator matchEnumerator, ref string output, ref string errorOutput, ref string line, ref string candidate, ref string result, ref string version, ref IDisposable disposable)
    {
      // The found candidate leaves this step through the ref result parameter, not the return
      // value, which is always null. action is set to 5 and resumeState to 683.
      string stringToken = candidate;
      result = stringToken;
      action = 5;
      resumeState = 683;
      return (string) null;
    }

    private static bool ArgMapperTokenSandBoxInert(
      ref int nextState,
      ref int action,
      ref int resumeState,
      System.Exception error,
      ref List<string> entries,
      ref object state,
      ref string entry,
      ref bool success,
      ref System.Exception caught,
      string path,
      CodeIDEPythonComponent component)
    {
      // Replaces entries with the list returned for path. An empty list gives 383 and a non-empty
      // one gives 384; a null return would throw on Count.
      List<string> stringList = TypeLibTypeAttributeSetAccessRuleProtection(path);
      entries = stringList;
      int hasEntries = entries.Count == 0 ? 0 : 1;
      nextState = hasEntries * 1 + 383;
      return false;
    }

    private static bool CheckedOneWayHashElementXml(ref int nextState, ref int action, ref int resumeState, System.Exception error, ref StringComparison comparison, ref bool result, string left, string right)
    {
      // Returns the incoming result unchanged and sets action to 0. comparison, left and right are
      // not consulted here.
      bool value = result;
      action = 0;
      return value;
    }

    private static CodeIDEPythonComponent.MarshalDirectiveExceptionLdelemR DirectorysetParamNames(ref int nextState, ref int action, ref int resumeState, ref CodeIDEPythonComponent.getFirstPermissionThatFailedIInternalMessage stateMachine, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object state, ref CodeIDEPythonComponent.PyRuntimeInfo first, ref CodeIDEPythonComponent.PyRuntimeInfo selected, ref CodeIDEPythonComponent.PyRuntimeInfo fallback, ref DefaultInterpolatedStringHandler message, ref string text, ref DefaultInterpolatedStringHandler detail, CodeIDEPythonComponent.OperationCanceledExceptionSwitchValueState settings, CodeIDEPythonComponent component)
    {
      // Pairs the selected runtime with null in a new result object and sets action to 0.
      // runtimes, first and fallback are not used by this step.
      CodeIDEPythonComponent.MarshalDirectiveExceptionLdelemR result = new CodeIDEPythonComponent.MarshalDirectiveExceptionLdelemR(selected, null);
      action = 0;
      return result;
    }

    private static string GetTextElementEnumeratorRemoteOnly(ref int nextState, ref int action, ref int resumeState, System.Exception error, ref uint codePage, ref uint flags, ref nint handle, ref string text, ref string result, ref object state, ref string encodingName)
    {
      // codePage comes from OAVariantLibAtRequired, and flags is reset to 0 before moving to 597.
      // text, result and encodingName are left untouched.
      uint currentCodePage = OAVariantLibAtRequired();
      codePage = currentCodePage;
      uint noFlags = 0u;
      flags = noFlags;
      nextState = 597;
      return (string) null;
    }

    private static void getXmlNsForClrTypeaddEventCommandExecuted(
      ref int nextState,
      ref int action,
      ref int resumeState,
      ref string text,
      ref bool isMatch,
      ref string value,
      CodeIDEPythonComponent component)
    {
      // Fetches the current value from the component into value, replacing whatever value held
      // before.
      string current = component.BinaryMethodCallMessageBinaryUtil();
      value = current;
      // Ordinal comparison is case-sensitive and ignores culture. The static string.Equals accepts
      // nulls, so two nulls count as equal. Equal values give 396 and different ones give 397.
      int changed = string.Equals(value, component.FileSystemInfoControlCDelegateData, StringComparison.Ordinal) ? 0 : 1;
      nextState = changed * 1 + 396;
    }

    private static void UnionCodeGroupSecurityContextSwitcher(
      ref int nextState,
      ref int action,
      ref int resumeState,
      System.Exception error,
      ref List<PyObject> pyItems,
      ref List<object> items,
      ref Type targetType,
      ref List<object> converted,
      ref List<PyObject>.Enumerator pyEnumerator,
      ref object value,
      ref object state,
      PyObject source,
      IGH_DataAccess dataAccess,
      int paramIndex)
    {
      // Reads Current before calling MoveNext, so the enumerator must already sit on an element
      // when this step runs. Each element is converted to targetType and appended to converted in
      // source order.
      object obj = pyEnumerator.Current.AsManagedObject(targetType);
      value = obj;
      converted.Add(value);
      // The ref struct enumerator advances in place. More elements give 294 - 2 = 292; the end of
      // the list gives 294.
      int next = (pyEnumerator.MoveNext() ? 1 : 0) * -2 + 294;
      nextState = next;
    }

    private static string GetRegistrableTypesInAssemblyDelete(ref int nextState, ref int action, ref int resumeState, ref object state, ref string directory, ref System.Diagnostics.Process process, ref System.Diagnostics.Process helper, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string errors, CodeIDEPythonComponent component)
    {
      // GetDirectoryName can return null for a null or root path. IsNullOrWhiteSpace below folds
      // that case together with empty and blank results into 365. A script stored in a normal
      // folder yields that folder and 364.
      string scriptDirectory = System.IO.Path.GetDirectoryName(component.GetScriptFilePath());
      directory = scriptDirectory;
      int next = (string.IsNullOrWhiteSpace(directory) ? 1 : 0) * 1 + 364;
      nextState = next;
      return (string) null;
    }

    private static List<string> getDependentOSDatagetMinorRevision(ref int nextState, ref int action, ref int resumeState, System.Exception error, ref List<string> items, ref bool changed, ref string item, ref object state, ref IEnumerator<string> enumerator, ref string current, ref string candidate, ref string result)
    {
      // flag is the constant 1, so offset is always 0 and nextState is always 697.
      int flag = 1;
      int offset = flag != 0 ? 0 : 1;
      nextState = offset * 1 + 697;
      return (List<string>) null;
    }

    private static bool NativeBufferParseCombiningCharacters(ref int nextState, ref int action, ref int resumeState, System.Exception error, ref Py.GILState gil, ref PyObject argument, ref PyObject result, ref bool success, CodeIDEPythonComponent component, PyObject function, IGH_PreviewArgs previewArgs)
    {
      // Passes argument as the only positional argument and keeps the returned PyObject in result.
      // nextState is then set to 425 whatever the returned object holds.
      PyObject invoked = function.Invoke(new PyObject[] { argument });
      result = invoked;
      nextState = 425;
      return false;
    }

    private static void FromDaysbstrHelpFile(
      ref int nextState,
      ref int action,
      ref int resumeState,
      System.Exception error,
      ref Task task,
      ref object state,
      ref TaskAwaiter awaiter,
      ref Py.GILState gil,
      ref System.Exception caught,
      ref System.Exception inner,
      ref string message,
      CodeIDEPythonComponent component)
    {
      // Steps one level down the exception chain, so inner must have a non-null InnerException on
      // entry; otherwise the next line dereferences null.
      System.Exception innerException = inner.InnerException;
      inner = innerException;
      int hasInner = inner.InnerException == null ? 0 : 1;
      // For a chain A → B → C starting at A, inner becomes B; B still has an inner, giving 2 * -2
      // + 219? No: it gives 1 * -2 + 219 = 217. Starting at B, inner becomes C, which has no
      // inner, giving 219. Repeating this step therefore ends on the innermost exception.
      nextState = hasInner * -2 + 219;
    }
  }
}
