/*
 * Breaks the Python component's work into small static steps that share state through ref
 * parameters owned by the caller, so an enumerator, awaiter, GIL handle, locals dictionary or
 * tuple stored by one step is what a later step reads. Each step writes either nextState or mode,
 * and a few also set jumpState. Many compute nextState as (condition ? 1 : 0) * k + base, so one
 * test chooses between two state numbers. Steps with the same parameter list work on the same
 * task, such as passing Grasshopper inputs into Python, checking a Python version, walking
 * directories or collecting lines.
 */
using System;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using Grasshopper;
using Grasshopper.Kernel;
using GH = Grasshopper;
using Rhino;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using Grasshopper.Kernel.Types;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using GH_IO;
using GH_IO.Serialization;
using Python.Runtime;
using System.Threading.Tasks;
using Rhino.Geometry;

namespace GhostWriter
{
  public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Step of the line-collecting group that reads none of its arguments and only routes control
    /// to state 695. It returns default(List&lt;string&gt;), which is null; the steps of this group
    /// that end with mode 0 (ProxyControllerCommand and ADEraClaimValueTypes) return the lines list
    /// instead.
    /// </summary>
    private static List<string> DecodeHexStringFileAssociationProgID
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,
      
      Exception exception,

      ref List<string> lines,
      ref bool found,
      ref string line,
      ref object result,
      ref IEnumerator<string> lineEnumerator,

      ref string text,
      ref string importLine,
      ref string codeLine
    )
    {
      nextState = 695;
      
      return default(List<string>);
    }

    /// <summary>
    /// Finishing step that appends importLine to the shared lines list and ends with mode 0.
    /// Because lines is passed by ref and also returned, the caller gets back the same list
    /// instance that was just extended. A null importLine is stored as a null entry, since
    /// List&lt;string&gt;.Add accepts null, while a null lines list throws NullReferenceException.
    /// </summary>
    private static List<string> ProxyControllerCommand
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,
      
      Exception exception,

      ref List<string> lines,
      ref bool found,
      ref string line,
      ref object result,
      ref IEnumerator<string> lineEnumerator,

      ref string text,
      ref string importLine,
      ref string codeLine
    )
    {
      lines.Add(importLine);
      mode = 0;
      return lines;
    }

    /// <summary>
    /// Step that takes the element the value enumerator is currently on and then picks one of two
    /// states from a static member of LocalDataStoreOff. valueEnumerator must already sit on an
    /// element from an earlier MoveNext; this step reads Current but does not advance it, so
    /// calling it twice in a row yields the same element.
    /// </summary>
    private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> EnumParamsGetEnumUnderlyingType
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,

      Exception exception,

      ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputs,
      ref string code,
      ref string[] lines,
      ref object value,
      ref string line,
      ref Py.GILState gil,
      ref object scope,
      ref object item,
      ref object module,

      ref IEnumerator itemEnumerator,
      ref object matchObject,
      ref object result,
      ref string variableName,
      ref Dictionary<string, (string source, string name)> imports,
      ref Regex regex,
      ref IEnumerator valueEnumerator,
      ref string source,
      ref string name,
      ref string alias,

      ref IDisposable disposable,
      ref Dictionary<string, (string source, string name)> aliases,
      ref bool found,
      ref string[] parts,
      ref int index,
      ref string token,
      ref Match regexMatch,
      ref int start,
      ref int end,
      ref int length,

      ref int count,
      ref object tag,
      ref string prefix,
      ref string suffix,
      ref bool isImport,
      ref string moduleName,
      ref string memberName,
      ref List<string> names,
      ref object first,
      ref object currentValue,

      ref object previous,
      ref object other,
      ref List<string> members,
      ref object key,
      ref object entry,
      ref IEnumerator entryEnumerator,
      ref object data,
      ref int position,
      ref string text,
      ref bool isValid,
      ref string typeName,
      CodeIDEPythonComponent component
    )
    {
      // The element is kept in currentValue because that ref slot stays reachable by later steps
      // after the enumerator has moved on to the next element.
      object content = valueEnumerator.Current;
      currentValue = content;
          
      // Worked values: when the static member is null the result is 0 * 1 + 117 = 117, otherwise 1
      // * 1 + 117 = 118.
      nextState = (LocalDataStoreOff.GetMonthNameOperatingSystem == null ? 0 : 1) * 1 + 117;
      return default(List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
    }

    /// <summary>
    /// Loading step that first waits for the shared task to finish and then takes the Python
    /// interpreter lock, moving to state 486. GetAwaiter().GetResult() blocks the calling thread
    /// and rethrows a fault of the task as its own exception, not wrapped in an AggregateException.
    /// When it throws, Py.GIL() is not reached and gil keeps its previous value. Waiting before
    /// taking the lock keeps this thread from blocking on the task while it holds the interpreter
    /// lock.
    /// </summary>
    private static bool HMACRIPEMDgetCryptoKeySecurity
        (
          ref int nextState,
          ref int mode,
          ref int jumpState,
          
          Exception exception,
          
          ref object result,
          ref byte[] data,
          ref IsConstructedGenericTypeEndGetResponse settings,
          ref Version pythonVersion,
          ref int importIndex,
          ref Task task,
          ref TaskAwaiter awaiter,
          ref Py.GILState gil,

          ref PyModule module,
          ref RhinoDoc rhinoDoc,
          ref GH_Document ghDocument,
          ref PyObject pyResult,
          ref Exception error,
          CodeIDEPythonComponent component,
          GH_IReader reader)
    {
      TaskAwaiter taskAwaiter = task.GetAwaiter();
      awaiter = taskAwaiter;
      awaiter.GetResult();

      // Py.GIL() returns a state object that releases the lock when it is disposed. It is stored
      // in the ref gil so that a later step can dispose it; until then this thread holds the lock.
      Py.GILState gIL = Py.GIL();
      gil = gIL;

      nextState = 486;
      return default(bool);
    }

     /// <summary>
     /// Step of the input/output group that only sets mode to 3 and leaves every other variable as
     /// it was. TooManyArgsFUNCFLAGFSOURCE also ends with mode 3, but only after it has disposed
     /// the locals dictionary.
     /// </summary>
     private static void UnmappedIdentitiesTypeInformation
     (
         ref int nextState,
         ref int mode,
         ref int jumpState,
         
         Exception exception,

         ref object result,
         ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputParams,
         ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputParams,
         ref object[] inputValues,
         ref int inputCount,
         ref int outputCount,
         ref object instance,
         ref Type instanceType,
         ref object methodTarget,
         ref System.Reflection.MethodInfo getMethod,
         ref object[] getArguments,
         ref System.Reflection.MethodInfo setMethod,
         ref object setTarget,
         ref Type valueType,
         ref object converted,
         ref System.Reflection.MethodInfo convertMethod,
         ref object[] convertArguments,

         ref Py.GILState gil,
         ref List<PyObject> pyItems,
         ref PyDict locals,
         ref int inputIndex,
         ref bool hasOutputs,
         ref PyTuple itemsTuple,
         ref PyObject returned,
         ref PyTuple outputsTuple,
         ref int outputLength,
         ref int outputIndex,
         ref PyObject outputItem,
         ref PythonException pythonException,
         ref Exception error,
         CodeIDEPythonComponent component,
         IGH_DataAccess dataAccess)
    {
      mode = 3;
    }

    /// <summary>
    /// Checks the PythonVersion text from the loaded settings and branches on whether it parses:
    /// 476 on success, 1 * 1 + 476 = 477 on failure. Version.TryParse fills pythonVersion on
    /// success and sets it to null on failure, so the 476 branch is the one that can rely on it.
    /// For example, "3.9" parses to 3.9, while "3" or "abc" fail because a Version needs at least a
    /// major and a minor part. A null PythonVersion also fails, but a null settings object throws
    /// before the parse.
    /// </summary>
    private static bool setUserQuotaStaticIndexRangePartition
        (
          ref int nextState,
          ref int mode,
          ref int jumpState,
          
          Exception exception,
          
          ref object result,
          ref byte[] data,
          ref IsConstructedGenericTypeEndGetResponse settings,
          ref Version pythonVersion,
          ref int importIndex,
          ref Task task,
          ref TaskAwaiter awaiter,
          ref Py.GILState gil,

          ref PyModule module,
          ref RhinoDoc rhinoDoc,
          ref GH_Document ghDocument,
          ref PyObject pyResult,
          ref Exception error,
          CodeIDEPythonComponent component,
          GH_IReader reader)
    {
      nextState = (!Version.TryParse(settings.PythonVersion, out pythonVersion) ? 1 : 0
          )
              * 1 +476;
      return default(bool);
    }

    /// <summary>
    /// Finishing step of the version-match group that ignores text, versionMatch and version. It
    /// ends with mode 0 and a false result.
    /// </summary>
    private static bool LUIDNested
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,
      
      ref object result,
      ref Match versionMatch,
      ref Version version,
      
      string text
    )
    {
      mode = 0;
      return false;
    }
    
    /// <summary>
    /// Prepares for converting a list of Python output items: it finds an element type, creates an
    /// empty convertedItems list and starts an enumerator, then moves to state 291. pyItems must
    /// hold at least one item, because its first element is read. The enumerator runs over
    /// pyItems.ToList(), which is a separate list, so later changes to pyItems do not invalidate
    /// it. List&lt;PyObject&gt;.Enumerator is a struct, so it has to be kept through the ref
    /// itemEnumerator for its position to carry over to the next step.
    /// </summary>
    private static void DefinitionAppIdApplicationBrtrue
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,
      
      Exception exception,
      
      ref List<PyObject> pyItems,
      ref List<object> values,
      ref Type itemType,
      ref List<object> convertedItems,
      ref List<PyObject>.Enumerator itemEnumerator,
      ref object item,
      ref object value,
      PyObject pyOutput,
      IGH_DataAccess dataAccess,
      int outputIndex)
    {
      // Only the first item decides the type. If its managed conversion is null, the ?. and ??
      // fall back to typeof(object); otherwise the runtime type of that object is used, for
      // example System.Double when the first item converts to a double.
      Type systemType = ((object)pyItems[0].AsManagedObject(typeof(object)))?.GetType() ?? typeof(object);
      itemType = systemType;
      List<object> list = new List<object>();
      convertedItems = list;
      List<PyObject>.Enumerator enumerator = pyItems.ToList().GetEnumerator();
      itemEnumerator = enumerator;

      nextState = 291;
    }

    /// <summary>
    /// Version gate that compares numerically against 3.7: a lower version leads to 1 * 1 + 765 =
    /// 766, and an equal or higher one leads to 765. Because the comparison is by Version parts and
    /// not by text, 3.10 counts as higher than 3.7 and goes to 765, while 3.6.8 goes to 766. A
    /// three-part 3.7.0 is not lower than the two-part 3.7 here, so it also goes to 765.
    /// </summary>
    private static bool SetAllDateTimePatternsNotifyEvent
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,
      
      ref object result,
      ref Version version,
      ref Version minimumVersion,
      
      ref string versionText,

      PyRuntimeInfo runtimeInfo
    )
    {
      nextState = (version < new Version(3, 7) ? 1 : 0) * 1 + 765;
      return default(bool);
    }
    
    /// <summary>
    /// Picks the output at outputIndex from the tuple the Python call returned, keeps it in
    /// outputItem for the next step, and moves to state 255. outputIndex must be a valid position
    /// in outputsTuple; an index outside the tuple raises an exception in the tuple indexer.
    /// </summary>
    private static void OtherPunctuationFailureKind
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,
      
      Exception exception,
      
      ref object result,
      ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputParams,
      ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputParams,
      ref object[] inputValues,
      ref int inputCount,
      ref int outputCount,
      ref object instance,
      ref Type instanceType,
      ref object methodTarget,
      ref System.Reflection.MethodInfo getMethod,
      ref object[] getArguments,
      ref System.Reflection.MethodInfo setMethod,
      ref object setTarget,
      ref Type valueType,
      ref object converted,
      ref System.Reflection.MethodInfo convertMethod,
      ref object[] convertArguments,
      ref Py.GILState gil,
      ref List<PyObject> pyItems,
      ref PyDict locals,
      ref int inputIndex,
      ref bool hasOutputs,
      ref PyTuple itemsTuple,
      ref PyObject returned,
      ref PyTuple outputsTuple,
      ref int outputLength,
      ref int outputIndex,
      ref PyObject outputItem,
      ref PythonException pythonException,
      ref Exception error,
      CodeIDEPythonComponent component,
      IGH_DataAccess dataAccess)
    {
      PyObject item = outputsTuple[outputIndex];
      outputItem = item;
      nextState = 255;
    }

    /// <summary>
    /// Finishing step that empties or creates the file at filePath and returns an empty string with
    /// mode 0. File.WriteAllText with string.Empty truncates an existing file to zero length or
    /// creates a new empty one. It throws when filePath is null or invalid, or when its directory
    /// does not exist. The returned content is empty whatever the file held before.
    /// </summary>
    private static string getSubKeyCountIsByRef
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,
      
      ref object result,
      ref string arguments,
      ref Process process,
      ref Process startedProcess,
      ref Task<string> outputTask,
      ref Task<string> errorTask,
      ref string output,
      ref string filePath,

      CodeIDEPythonComponent component)
    {
      System.IO.File.WriteAllText(filePath, string.Empty);
      string content = string.Empty;

      mode = 0;
      return content;
    }

    /// <summary>
    /// Step that returns null and sets mode 4 together with jumpState 611, so its follow-up state
    /// is given in jumpState rather than in nextState. It leaves process, regex, output and the
    /// other ref arguments as they were.
    /// </summary>
    private static string setSecurityIdentifierEncryptValue
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,
      
      Exception exception,
      
      ref Process process,
      ref object result,
      ref Regex regex,
      ref IEnumerator matchEnumerator,
      ref string output,
      ref string line,
      ref string path,
      ref IDisposable disposable)
    {

      mode = 4;
      jumpState = 611;
      return default(string);
    }

    /// <summary>
    /// Branches on the IsFaulted value read from InternalFESynchronousAsyncResult: a faulted value
    /// leads to 527 and any other value to 1 * 1 + 527 = 528. It does not read its task or
    /// completed arguments.
    /// </summary>
    private static Task DebuggerTypeProxyAttributegetPayloadNames
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,
      
      Exception exception,
      
      ref object result,
      ref bool completed,
      ref Task task,
      CodeIDEPythonComponent component)
    {
      nextState = (InternalFESynchronousAsyncResult.IsFaulted ? 0 : 1)
          * 1 + 527;
      return default(Task);
    }

    /// <summary>
    /// Step of the input-parsing group that only sets mode to 4 and returns null. Unlike
    /// setSecurityIdentifierEncryptValue, it leaves jumpState unchanged.
    /// </summary>
    private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> CompletingNumEnd
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,

      Exception exception,

      ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputs,
      ref string code,
      ref string[] lines,
      ref object value,
      ref string line,
      ref Py.GILState gil,
      ref object scope,
      ref object item,
      ref object module,

      ref IEnumerator itemEnumerator,
      ref object matchObject,
      ref object result,
      ref string variableName,
      ref Dictionary<string, (string source, string name)> imports,
      ref Regex regex,
      ref IEnumerator valueEnumerator,
      ref string source,
      ref string name,
      ref string alias,

      ref IDisposable disposable,
      ref Dictionary<string, (string source, string name)> aliases,
      ref bool found,
      ref string[] parts,
      ref int index,
      ref string token,
      ref Match regexMatch,
      ref int start,
      ref int end,
      ref int length,

      ref int count,
      ref object tag,
      ref string prefix,
      ref string suffix,
      ref bool isImport,
      ref string moduleName,
      ref string memberName,
      ref List<string> names,
      ref object first,
      ref object currentValue,

      ref object previous,
      ref object other,
      ref List<string> members,
      ref object key,
      ref object entry,
      ref IEnumerator entryEnumerator,
      ref object data,
      ref int position,
      ref string text,
      ref bool isValid,
      ref string typeName,
      CodeIDEPythonComponent component)
    {
      mode = 4;
      return default(List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
    }

    /// <summary>
    /// Finishing step of the path-lookup group that sets mode 0 and returns false without reading
    /// path, seen or the enumerators.
    /// </summary>
    private static bool TargetParameterCountExceptiongetLengthInTextElements
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,
      
      Exception exception,

      ref string path,
      ref object result,
      ref HashSet<string> seen,
      ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator keyEnumerator,
      ref IEnumerator<string> nameEnumerator,
      ref string name,

      ref string key,
      ref bool exists,

      CodeIDEPythonComponent component)
    {
      mode = 0;
      return false;
    }

    /// <summary>
    /// Loop test for copying inputs into Python: while inputIndex is below inputParams.Count the
    /// next state is 1 * -6 + 248 = 242, otherwise it is 248. With two input parameters and
    /// inputIndex 0 it yields 242. With zero parameters it yields 248 at once, so no input is
    /// copied. PrimarySidWeek repeats the same test after each copy.
    /// </summary>
    private static void GetRootSectionEntryEndNoGCRegionStatus
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,
      
      Exception exception,
      
      ref object result,
      ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputParams,
      ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputParams,
      ref object[] inputValues,
      ref int inputCount,
      ref int outputCount,
      ref object instance,
      ref Type instanceType,
      ref object methodTarget,
      ref System.Reflection.MethodInfo getMethod,
      ref object[] getArguments,
      ref System.Reflection.MethodInfo setMethod,
      ref object setTarget,
      ref Type valueType,
      ref object converted,
      ref System.Reflection.MethodInfo convertMethod,
      ref object[] convertArguments,

      ref Py.GILState gil,
      ref List<PyObject> pyItems,
      ref PyDict locals,
      ref int inputIndex,
      ref bool hasOutputs,
      ref PyTuple itemsTuple,
      ref PyObject returned,
      ref PyTuple outputsTuple,
      ref int outputLength,
      ref int outputIndex,

      ref PyObject outputItem,
      ref PythonException pythonException,
      ref Exception error,
      CodeIDEPythonComponent component,
      IGH_DataAccess dataAccess
      )
    {
      nextState = (inputIndex < inputParams.Count ? 1 : 0) * -6 + 248;
    }

    /// <summary>
    /// Finishing step that sets only mode to 0.
    /// </summary>
    private static void getModifiersDefineDocument
    (
      ref int nextState,
      ref int mode,
      ref int jumpState
      )
    {
      mode = 0;
    }

    /// <summary>
    /// Releases the component's disposable resource and clears the two fields that go with it. If
    /// the resource field is already null, control goes to state 454, and PUBLICKEYFormatStubInfo
    /// and StopListeningCalendarAlgorithmType are left untouched. A second call after a successful
    /// one therefore takes the 454 branch.
    /// </summary>
    private static void ReadonlyChoice
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,
      CodeIDEPythonComponent component
    )
    {
      if (component.getProduceLegacyHmacValuesEqualityComparer is null)
      {
        nextState = 454;
        return;
      }
    
      // Dispose runs before the field is set to null, while the object is still reachable through
      // it; clearing the field first would leave nothing to dispose.
      component.getProduceLegacyHmacValuesEqualityComparer.Dispose();
      component.PUBLICKEYFormatStubInfo = null;
      component.StopListeningCalendarAlgorithmType = null;
      component.getProduceLegacyHmacValuesEqualityComparer = null;

      mode = 0;
    }

    /// <summary>
    /// Finishing step that has the component write its result straight into its
    /// HStringMarshalerPersistence field through an out argument, then sets
    /// NumParamBytesReadBlockAsyncInternald and ends with mode 0. None of the many ref string
    /// arguments are read or changed. Because the flag is set after the call, an exception from the
    /// call leaves the flag at its old value.
    /// </summary>
    private static void GetFunctionPointerAtNmToken
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,
      
      ref object result,
      ref string code,
      ref string directory,
      ref string filePath,
      ref string fileName,
      ref string header,
      ref string body,
      ref string footer,
      ref string indent,
      ref string name,
      ref string template,
      ref string content,
      ref string prefix,
      ref string suffix,
      ref string line,
      ref DefaultInterpolatedStringHandler builder,
      ref string formatted,
      ref string combined,
      ref string output,

      string sourcePath,
      string scriptName,
      CodeIDEPythonComponent component
      )
    {
      component.getReturnTypeCustomAttributesMdFieldInfo(out component.HStringMarshalerPersistence);
      component.NumParamBytesReadBlockAsyncInternald = true;

      mode = 0;
    }

    /// <summary>
    /// File-walking step that advances fileEnumerator and branches on the result: another file
    /// leads to 1 * -12 + 646 = 634, and an exhausted enumerator leads to 646. The call to MoveNext
    /// consumes an element, so every visit to this step moves on by one file.
    /// </summary>
    private static string IConvertibleAddEventParameter
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,
      
      Exception exception,
      
      ref List<string> paths,
      ref string rootPath,
      ref string pathVariable,
      ref object result,
      ref string separatorText,
      ref List<string>.Enumerator pathEnumerator,
      ref string currentPath,
      ref string[] entries,
      ref int entryIndex,
      ref string entry,
      ref IEnumerator<string> fileEnumerator,
      ref string file,
      ref IEnumerator<string> directoryEnumerator,
      ref string directory,
      ref string fullPath
      )
    {
      nextState = (fileEnumerator.MoveNext() ? 1 : 0)
          * -12 + 646;
      return default(string);
    }

    /// <summary>
    /// Disposes the Python locals dictionary and ends the input/output routine with mode 3. The
    /// dictionary is disposed here, so locals must not be used by any step that runs after this
    /// one.
    /// </summary>
    private static void TooManyArgsFUNCFLAGFSOURCE
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,
      
      Exception exception,
      
      ref object result,
      ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputParams,
      ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputParams,
      ref object[] inputValues,
      ref int inputCount,
      ref int outputCount,
      ref object instance,
      ref Type instanceType,
      ref object methodTarget,
      ref System.Reflection.MethodInfo getMethod,
      ref object[] getArguments,
      ref System.Reflection.MethodInfo setMethod,
      ref object setTarget,
      ref Type valueType,
      ref object converted,
      ref System.Reflection.MethodInfo convertMethod,
      ref object[] convertArguments,

      ref Py.GILState gil,
      ref List<PyObject> pyItems,
      ref PyDict locals,
      ref int inputIndex,
      ref bool hasOutputs,
      ref PyTuple itemsTuple,
      ref PyObject returned,
      ref PyTuple outputsTuple,
      ref int outputLength,
      ref int outputIndex,

      ref PyObject outputItem,
      ref PythonException pythonException,
      ref Exception error,
      CodeIDEPythonComponent component,
      IGH_DataAccess dataAccess
      )
    {
      locals.Dispose();
      mode = 3;
    }

    /// <summary>
    /// Finishing step of the module-run group that only sets mode to 0.
    /// </summary>
    private static void getThrowExceptionIfDisposedCancellationTokenSourceAction
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,
      Exception exception,
      ref string code,
      ref string moduleName,
      ref Py.GILState gil,
      ref object result,
      ref object scope,
      ref PyModule module,
      ref RhinoDoc rhinoDoc,
      ref GH_Document ghDocument,
      ref PyObject pyResult,
      ref Exception error,
      CodeIDEPythonComponent component
      )
    {
      mode = 0;
    }

    /// <summary>
    /// Branches on whether the static ISOEncoderDefineGlobalMethod member of LocalDataStoreOff is
    /// set: null leads to 70, and any other value leads to 1 * 1 + 70 = 71.
    /// </summary>
    private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> GetFieldTypeAndNameFromXmlAttributeYieldAwaiter
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,

      Exception exception,

      ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputs,
      ref string code,
      ref string[] lines,
      ref object value,
      ref string line,
      ref Py.GILState gil,
      ref object scope,
      ref object item,
      ref object module,

      ref IEnumerator itemEnumerator,
      ref object matchObject,
      ref object result,
      ref string variableName,
      ref Dictionary<string, (string source, string name)> imports,
      ref Regex regex,
      ref IEnumerator valueEnumerator,
      ref string source,
      ref string name,
      ref string alias,

      ref IDisposable disposable,
      ref Dictionary<string, (string source, string name)> aliases,
      ref bool found,
      ref string[] parts,
      ref int index,
      ref string token,
      ref Match regexMatch,
      ref int start,
      ref int end,
      ref int length,

      ref int count,
      ref object tag,
      ref string prefix,
      ref string suffix,
      ref bool isImport,
      ref string moduleName,
      ref string memberName,
      ref List<string> names,
      ref object first,
      ref object currentValue,

      ref object previous,
      ref object other,
      ref List<string> members,
      ref object key,
      ref object entry,
      ref IEnumerator entryEnumerator,
      ref object data,
      ref int position,
      ref string text,
      ref bool isValid,
      ref string typeName,
      CodeIDEPythonComponent component)
    {
      nextState = (LocalDataStoreOff.ISOEncoderDefineGlobalMethod == null ? 0 : 1)
          * 1 + 70;
      return default(List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
    }

    /// <summary>
    /// Finishing step that sets mode 0 and returns null without reading the process, output or
    /// regex arguments.
    /// </summary>
    private static string ItemInfoCMSHASHTRANSFORM
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,
      Exception exception,
      ref Process process,
      ref object result,
      ref Regex regex,
      ref IEnumerator matchEnumerator,
      ref string output,
      ref string line,
      ref string name,
      ref string version,
      ref string location,
      ref string summary,
      ref IDisposable disposable)
    {
      mode = 0; return default(string);
    }

    /// <summary>
    /// Body of the input-copying loop. It stores the input value under its parameter name in the
    /// Python locals dictionary, then advances the index and repeats the loop test from
    /// GetRootSectionEntryEndNoGCRegionStatus. inputIndex must be a valid position in both
    /// inputParams and inputValues. ToPython wraps the .NET value as a Python object. If two
    /// parameters share a name, the later value replaces the earlier one in the dictionary.
    /// </summary>
    private static void PrimarySidWeek
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,
      
      Exception exception,
      
      ref object result,
      ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputParams,
      ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputParams,
      ref object[] inputValues,
      ref int inputCount,
      ref int outputCount,
      ref object instance,
      ref Type instanceType,
      ref object methodTarget,
      ref System.Reflection.MethodInfo getMethod,
      ref object[] getArguments,
      ref System.Reflection.MethodInfo setMethod,
      ref object setTarget,
      ref Type valueType,
      ref object converted,
      ref System.Reflection.MethodInfo convertMethod,
      ref object[] convertArguments,

      ref Py.GILState gil,
      ref List<PyObject> pyItems,
      ref PyDict locals,
      ref int inputIndex,
      ref bool hasOutputs,
      ref PyTuple itemsTuple,
      ref PyObject returned,
      ref PyTuple outputsTuple,
      ref int outputLength,
      ref int outputIndex,

      ref PyObject outputItem,
      ref PythonException pythonException,
      ref Exception error,
      CodeIDEPythonComponent component,
      IGH_DataAccess dataAccess
      )
    {
      locals.SetItem(inputParams[inputIndex].Name, inputValues[inputIndex].ToPython());

      // Worked trace with two parameters: from index 0 this makes index 1 and state 242; on the
      // next pass it makes index 2, which is not below 2, so the state becomes 248 and the loop
      // ends.
      inputIndex = inputIndex + 1;
      nextState = (inputIndex < inputParams.Count ? 1 : 0) * -6 + 248;
    }

    /// <summary>
    /// Finishing step that returns the shared inputs list itself with mode 0; the caller gets the
    /// same instance, not a copy.
    /// </summary>
    private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> LazyInitializerOneWayAttribute
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,

      Exception exception,

      ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputs,
      ref string code,
      ref string[] lines,
      ref object value,
      ref string line,
      ref Py.GILState gil,
      ref object scope,
      ref object item,
      ref object module,

      ref IEnumerator itemEnumerator,
      ref object matchObject,
      ref object result,
      ref string variableName,
      ref Dictionary<string, (string source, string name)> imports,
      ref Regex regex,
      ref IEnumerator valueEnumerator,
      ref string source,
      ref string name,
      ref string alias,

      ref IDisposable disposable,
      ref Dictionary<string, (string source, string name)> aliases,
      ref bool found,
      ref string[] parts,
      ref int index,
      ref string token,
      ref Match regexMatch,
      ref int start,
      ref int end,
      ref int length,

      ref int count,
      ref object tag,
      ref string prefix,
      ref string suffix,
      ref bool isImport,
      ref string moduleName,
      ref string memberName,
      ref List<string> names,
      ref object first,
      ref object currentValue,

      ref object previous,
      ref object other,
      ref List<string> members,
      ref object key,
      ref object entry,
      ref IEnumerator entryEnumerator,
      ref object data,
      ref int position,
      ref string text,
      ref bool isValid,
      ref string typeName,
      CodeIDEPythonComponent component
    )
    {
      List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> te = inputs;

      mode = 0;
      return te;
    }

      /// <summary>
      /// Stores the edited code on the component, asks the component to produce its generated text,
      /// and branches on whether that text matches IsWriterLockHeldIgnoreSect. The code field is
      /// written before RunningContinuationtdesc is called, so the call sees the new code if it
      /// reads that field. An exact match leads to 396 and any difference to 397. The comparison is
      /// ordinal, so case and culture are not ignored, and two nulls count as equal.
      /// </summary>
      private static void setWindowWidthGetYear
      (
        ref int nextState,
        ref int mode,
      ref int jumpState,
      ref string code,
      ref bool changed,
      ref string generated,
      CodeIDEPythonComponent component
      )
      {
        component.HStringMarshalerPersistence = code;
        string tdesc = component.RunningContinuationtdesc();
        generated = tdesc;
        nextState = (string.Equals(generated, component.IsWriterLockHeldIgnoreSect, StringComparison.Ordinal) ? 0 : 1)
            * 1 + 396;
      }

      /// <summary>
      /// Branches on whether a file exists at filePath: an existing file leads to 1 * 1 + 26 = 27,
      /// otherwise 26. File.Exists returns false rather than throwing for a null or invalid path,
      /// for a path that names a directory, and when access is denied, so all of these take the 26
      /// branch.
      /// </summary>
      private static void EventNameNoGCRegion
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,
      
      ref object result,
      ref string code,
      ref string directory,
      ref string filePath,
      ref string fileName,
      ref string header,
      ref string body,
      ref string footer,
      ref string indent,
      ref string name,
      ref string template,
      ref string content,
      ref string prefix,
      ref string suffix,
      ref string line,
      ref DefaultInterpolatedStringHandler builder,
      ref string formatted,
      ref string combined,
      ref string output,
      string sourcePath,
      string scriptName,
      CodeIDEPythonComponent component)
    {

      nextState = (File.Exists(filePath) ? 1 : 0)
          * 1 + 26;
    }

    /// <summary>
    /// Step of the module-scan group that reads none of its arguments and only routes control to
    /// state 348.
    /// </summary>
    private static bool setBindingRedirectsPermissionListSet
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,
      
      Exception exception,

      ref string code,
      ref string moduleName,
      ref HashSet<string> moduleNames,
      ref Py.GILState gil,
      ref object result,
      ref object sys,
      ref object modules,
      ref object keys,
      ref IEnumerator keyEnumerator,
      ref object key,
      ref IEnumerator valueEnumerator,
      ref object value,
      ref string name,
      ref IDisposable disposable,
      ref int index,
      ref string prefix,
      ref bool isUserModule,
      ref string fileName,

      CodeIDEPythonComponent component
     )
      {
      nextState = 348;
      return default(bool);
      }

      /// <summary>
      /// Packs the collected Python items into one tuple for the call and moves to state 249. The
      /// tuple is built from an array copy of pyItems, so items added to the list afterwards are
      /// not part of it.
      /// </summary>
      private static void getValueTypeInteger
      (
        ref int nextState,
        ref int mode,
      ref int jumpState,
      
      Exception exception,
      
      ref object result,
      ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputParams,
      ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputParams,
      ref object[] inputValues,
      ref int inputCount,
      ref int outputCount,
      ref object instance,
      ref Type instanceType,
      ref object methodTarget,
      ref System.Reflection.MethodInfo getMethod,
      ref object[] getArguments,
      ref System.Reflection.MethodInfo setMethod,
      ref object setTarget,
      ref Type valueType,
      ref object converted,
      ref System.Reflection.MethodInfo convertMethod,
      ref object[] convertArguments,

      ref Py.GILState gil,
      ref List<PyObject> pyItems,
      ref PyDict locals,
      ref int inputIndex,
      ref bool hasOutputs,
      ref PyTuple itemsTuple,
      ref PyObject returned,
      ref PyTuple outputsTuple,
      ref int outputLength,
      ref int outputIndex,

      ref PyObject outputItem,
      ref PythonException pythonException,
      ref Exception error,
      CodeIDEPythonComponent component,
      IGH_DataAccess dataAccess)
    {
      PyTuple tuple = new PyTuple(pyItems.ToArray());
      itemsTuple = tuple;

      nextState = 249;
    }

    /// <summary>
    /// Exception step that records the exception passed in by the caller in both caught and error,
    /// then moves to state 218. Both ref slots receive the same instance; if the caller passes
    /// null, both become null.
    /// </summary>
    private static void AwayFromZeroLowLatency
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,

      Exception exception,

      ref Task task,
      ref object result,
      ref TaskAwaiter awaiter,
      ref Py.GILState gil,
      ref Exception caught,
      ref Exception error,
      ref string message,

      CodeIDEPythonComponent component
      )
    {
      Exception? thrown = exception;
      caught = thrown;
      Exception? reported = caught;
      error = reported;

      nextState = 218;
    }

    /// <summary>
    /// Step that returns null, sets mode 3 and leaves its follow-up state in jumpState 185 rather
    /// than in nextState.
    /// </summary>
    private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> ArgumentCountKey
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,
      
      Exception exception,

      ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputs,
      ref string code,
      ref string[] lines,
      ref object value,
      ref string line,
      ref Py.GILState gil,
      ref object scope,
      ref object item,
      ref object module,

      ref IEnumerator itemEnumerator,
      ref object matchObject,
      ref object result,
      ref string variableName,
      ref Dictionary<string, (string source, string name)> imports,
      ref Regex regex,
      ref IEnumerator valueEnumerator,
      ref string source,
      ref string name,
      ref string alias,

      ref IDisposable disposable,
      ref Dictionary<string, (string source, string name)> aliases,
      ref bool found,
      ref string[] parts,
      ref int index,
      ref string token,
      ref Match regexMatch,
      ref int start,
      ref int end,
      ref int length,

      ref int count,
      ref object tag,
      ref string prefix,
      ref string suffix,
      ref bool isImport,
      ref string moduleName,
      ref string memberName,
      ref List<string> names,
      ref object first,
      ref object currentValue,

      ref object previous,
      ref object other,
      ref List<string> members,
      ref object key,
      ref object entry,
      ref IEnumerator entryEnumerator,
      ref object data,
      ref int position,
      ref string text,
      ref bool isValid,
      ref string typeName,
      CodeIDEPythonComponent component)
    {
      mode = 3;
      jumpState = 185;
      return default(List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
    }

    /// <summary>
    /// Step of the input-parsing group that reads none of its arguments and only routes control to
    /// state 76.
    /// </summary>
    private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> InternalObjectTypeEBuiltinPerformanceLoggingUsersSid
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,
      
      Exception exception,

      ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputs,
      ref string code,
      ref string[] lines,
      ref object value,
      ref string line,
      ref Py.GILState gil,
      ref object scope,
      ref object item,
      ref object module,

      ref IEnumerator itemEnumerator,
      ref object matchObject,
      ref object result,
      ref string variableName,
      ref Dictionary<string, (string source, string name)> imports,
      ref Regex regex,
      ref IEnumerator valueEnumerator,
      ref string source,
      ref string name,
      ref string alias,

      ref IDisposable disposable,
      ref Dictionary<string, (string source, string name)> aliases,
      ref bool found,
      ref string[] parts,
      ref int index,
      ref string token,
      ref Match regexMatch,
      ref int start,
      ref int end,
      ref int length,

      ref int count,
      ref object tag,
      ref string prefix,
      ref string suffix,
      ref bool isImport,
      ref string moduleName,
      ref string memberName,
      ref List<string> names,
      ref object first,
      ref object currentValue,

      ref object previous,
      ref object other,
      ref List<string> members,
      ref object key,
      ref object entry,
      ref IEnumerator entryEnumerator,
      ref object data,
      ref int position,
      ref string text,
      ref bool isValid,
      ref string typeName,
      CodeIDEPythonComponent component)
    {
      nextState = 76;
      return default(List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
    }

    /// <summary>
    /// Finishing step of the version-gate group that ends with mode 0 and a true result;
    /// SetAllDateTimePatternsNotifyEvent, which takes the same parameters, is the step that
    /// compares the version against 3.7.
    /// </summary>
    private static bool IEqualityComparerMemberPrimitiveTyped
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,
      
      ref object result,
      ref Version version,
      ref Version minimumVersion,
      ref string versionText,
      PyRuntimeInfo runtimeInfo)
    {
      
      mode = 0;
      return true;
    }

    /// <summary>
    /// Appends the current directory to paths and advances pathEnumerator: another path leads to 1
    /// * -3 + 732 = 729, and the end of the list leads to 732. This step does not consult
    /// uniquePaths, so a repeated path is added again. pathEnumerator is a struct enumerator passed
    /// by ref, so the MoveNext here advances the caller's copy.
    /// </summary>
    private static List<string> StringSectionInternalNameSpaceE
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,

      Exception exception,

      ref object result,
      ref string path,
      ref List<string> paths,
      ref HashSet<string> uniquePaths,
      ref string[] entries,
      ref int index,
      ref string entry,
      ref List<string>.Enumerator pathEnumerator,
      ref string currentPath,

      CodeIDEPythonComponent component)
    {
      paths.Add(currentPath);
      int state = (pathEnumerator.MoveNext() ? 1 : 0) * -3 + 732;
      nextState = state;
      return default(List<string>);
    }

    /// <summary>
    /// Takes the path the enumerator is on and branches on whether that directory exists: an
    /// existing one leads to 0 * 22 + 630 = 630, and a missing one to 1 * 22 + 630 = 652.
    /// pathEnumerator must already be positioned by a MoveNext. Because it is a struct, it only
    /// keeps its position between steps because it is passed by ref.
    /// </summary>
    private static string getEnforceLegacyJapaneseDateParsingUnstarted
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,
      
      Exception exception,

      ref List<string> paths,
      ref string rootPath,
      ref string pathVariable,
      ref object result,
      ref string separatorText,
      ref List<string>.Enumerator pathEnumerator,
      ref string currentPath,
      ref string[] entries,
      ref int entryIndex,
      ref string entry,
      ref IEnumerator<string> fileEnumerator,
      ref string file,
      ref IEnumerator<string> directoryEnumerator,
      ref string directory,
      ref string fullPath
      )
    {
      string current = pathEnumerator.Current;
      currentPath = current;
      nextState = (Directory.Exists(currentPath) ? 0 : 1)
          * 22 + 630;
      return default(string);
    }

    /// <summary>
    /// Finishing step that appends codeLine to the shared lines list and returns that same list
    /// with mode 0, mirroring ProxyControllerCommand, which appends importLine instead.
    /// </summary>
    private static List<string> ADEraClaimValueTypes
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,
      
      Exception exception,
      
      ref List<string> lines,
      ref bool found,
      ref string line,
      ref object result,
      ref IEnumerator<string> lineEnumerator,
      ref string text,
      ref string importLine,
      ref string codeLine
    )
    {
      lines.Add(codeLine);
      mode = 0;
      return lines;
    }

    /// <summary>
    /// Branches on whether the component's TimerQueueGetStartComSlot text is non-empty: new string
    /// on a zero-length array is an empty string, so any other text, null included, leads to 17,
    /// and empty text leads to 0 * 1 + 17 + 1 = 18. The zero-length char array itself, not a
    /// string, is what ends up in result.
    /// </summary>
    private static string IsGenericParResourceEnumerator
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,
      ref object result,
      ref string text, CodeIDEPythonComponent component)
    {
      string currentText = component.TimerQueueGetStartComSlot;
      char[] empty = new char[0];
      object toCompare = empty;
      result = toCompare;

      nextState = (currentText != new string(empty) ? 0 : 1)
          * 1 + 17;

      return default(string);
    }

    /// <summary>
    /// Step of the path-lookup group that reads none of its arguments and only routes control to
    /// state 503.
    /// </summary>
    private static bool GetSignerCertificateIEntryPointEntry
    (
      ref int nextState,
      ref int mode,
      ref int jumpState,
      
      Exception exception,
      ref string path,
      ref object result,
      ref HashSet<string> seen,
      ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator keyEnumerator,
      ref IEnumerator<string> nameEnumerator,
      ref string name,
      ref string key,
      ref bool exists,
      CodeIDEPythonComponent component)
    {
      nextState = 503;
      return default(bool);
    }
  }
}
