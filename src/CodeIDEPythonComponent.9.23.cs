/*
 * Holds the single steps of several state machines on the Python component. The steps probe for a
 * Python runtime and its DLL and library files, restore saved content and settings, and read a
 * source file and walk its members through dynamic binding. Others stage values and Python call
 * arguments or loop over parameter lists. Every step takes the machine's state, exit and resume
 * counters by reference, with that routine's locals also by reference, so a value one step writes
 * is seen by the next. A step either writes the next state number, often picked as (condition ? 0
 * : 1) times a stride plus a base, or sets exit. Only steps that set exit to 0 return a real
 * value; all others return the type's default.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;
using Rhino;


namespace GhostWriter
{
  public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Runtime-probe step that branches on whether the library file at libPath exists. It changes
    /// only state and returns a default PyRuntimeInfo.
    /// </summary>
    private static PyRuntimeInfo DeploymentFlagsBeginExceptFilterBlock(ref int state, ref int exit, ref int resume, Exception error, ref object scratch, ref Process process, ref string output, ref string errorOutput, ref PyRuntimeInfo result, ref string[] lines, ref PyRuntimeInfo candidate, ref string dllPath, ref string libPath, ref Exception caught, ref string message, string searchPath, bool optionA, bool optionB)
    {
      // Existing file gives 0 * 1 + 777 = 777 and a missing file gives 778. A null or empty
      // libPath makes File.Exists return false, so it takes the missing branch rather than
      // throwing.
      int next = ((File.Exists(libPath) ? 0 : 1) * 1) + 777;
      state = next;
      PyRuntimeInfo none = default;
      return none;
    }

    /// <summary>
    /// Finishes a restore: saved file content first, then dependencies, then raises the instance
    /// flag. Because the flag is set only after both calls return, an exception from either restore
    /// leaves the flag unset. exit 0 ends the machine, and this void step returns nothing.
    /// </summary>
    private static void FileIOPermissionAttributegetApplicationUrl(ref int state, ref int exit, ref int resume, ref object scratch, CodeIDEPythonComponent component)
    {
      component.RestoreDeserialisedFileContent();
      component.RestoreDependencies();
      component.RootScopeIReadOnlyListToIVectorViewAdapter = true;
      exit = 0;
    }

    /// <summary>
    /// Branches on a static field reached through another static member: null leads to state 368
    /// and a set value leads to 369.
    /// </summary>
    private static bool GetXmlNamespaceForMethodCallDXYMN(ref int state, ref int exit, ref int resume, Exception error, ref string text, ref string path, ref HashSet<string> seen, ref Py.GILState gil, ref object current, ref object items, ref object item, ref object value, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string name, ref IDisposable disposable, ref int index, ref string key, ref bool found, ref string entry, CodeIDEPythonComponent component)
    {
      int next = (((CodeIDEPythonComponent.FromBaseTransformModePOLICYCREATEACCOUNT.SafeArrayTypeMismatchExceptionMajor == null) ? 0 : 1) * 1) + 368;
      state = next;
      bool none = default;
      return none;
    }

    /// <summary>
    /// Leaves state unchanged, sets exit to 3 and stores 702 in resume. It returns the default null
    /// string, so the caller must not read the return value on this path.
    /// </summary>
    private static string TokenRestrictedDeviceClaimAttributesTime(ref int state, ref int exit, ref int resume, Exception error, ref Process process, ref object scratch, ref Regex pattern, ref IEnumerator matches, ref string output, ref string line, ref string name, ref string version, ref string path, ref string candidate, ref IDisposable disposable)
    {
      exit = 3;
      resume = 702;
      string none = default;
      return none;
    }

    /// <summary>
    /// Compares the two strings ordinally and case-insensitively, so "Python" and "python" count as
    /// equal. Two nulls are equal, and a null and a non-null are not.
    /// </summary>
    private static bool ToCharArrayInvalidComObjectException(ref int state, ref int exit, ref int resume, Exception error, ref StringComparison comparison, ref bool equal, string left, string right)
    {
      bool same = string.Equals(left, right, StringComparison.OrdinalIgnoreCase);
      // The comparison result travels back through the equal reference, not through the return
      // value. The return value is always the default false.
      equal = same;
      exit = 3;
      resume = 811;
      bool none = default;
      return none;
    }

    /// <summary>
    /// Ends an enumeration by disposing the member enumerator's resource and setting exit to 1.
    /// disposable must be non-null here or the call throws NullReferenceException.
    /// </summary>
    private static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> EncoderLookForMe(ref int state, ref int exit, ref int resume, Exception error, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> result, ref string path, ref string[] lines, ref object scratch, ref string source, ref Py.GILState gil, ref object item, ref object itemValue, ref object itemKey, ref IEnumerator itemEnumerator, ref object entry, ref object entryValue, ref string entryName, ref Dictionary<string, (string, string)> signatures, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string memberDoc, ref string memberKind, ref IDisposable disposable, ref Dictionary<string, (string, string)> overrides, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object boxed, ref string argName, ref string argType, ref bool hasDefault, ref string defaultValue, ref string returnType, ref List<string> argNames, ref object instance, ref object member, ref object attribute, ref object attributeValue, ref List<string> argTypes, ref object parameter, ref object parameterValue, ref IEnumerator parameterEnumerator, ref object current, ref int count, ref string label, ref bool isStatic, ref string description, CodeIDEPythonComponent component)
    {
      disposable.Dispose();
      exit = 1;
      List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> none = default;
      return none;
    }

    /// <summary>
    /// Same clean-up pattern on the search routine's locals, but it reports exit 2, so the caller
    /// can tell this path from the exit-1 paths.
    /// </summary>
    private static bool EntryPointObjectName(ref int state, ref int exit, ref int resume, Exception error, ref string text, ref string path, ref HashSet<string> seen, ref Py.GILState gil, ref object current, ref object items, ref object item, ref object value, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string name, ref IDisposable disposable, ref int index, ref string key, ref bool found, ref string entry, CodeIDEPythonComponent component)
    {
      disposable.Dispose();
      exit = 2;
      bool none = default;
      return none;
    }

    /// <summary>
    /// Builds the DLL path for a candidate runtime and then picks the next step by whether the
    /// candidate has a library path.
    /// </summary>
    private static PyRuntimeInfo DesktopFaultActor(ref int state, ref int exit, ref int resume, Exception error, ref object scratch, ref Process process, ref string output, ref string errorOutput, ref PyRuntimeInfo result, ref string[] lines, ref PyRuntimeInfo candidate, ref string dllPath, ref string libPath, ref Exception caught, ref string message, string searchPath, bool optionA, bool optionB)
    {
      // Path.Combine throws ArgumentNullException if either part is null. If VersionDll is already
      // rooted, the result is VersionDll alone and PythonHome is ignored.
      dllPath = Path.Combine(candidate.PythonHome, candidate.VersionDll);
      // A null or empty PythonLib gives 0 * 1 + 772 = 772, and a non-empty one gives 773.
      int next = (((string.IsNullOrEmpty(candidate.PythonLib)) ? 0 : 1) * 1) + 772;
      state = next;
      PyRuntimeInfo none = default;
      return none;
    }

    /// <summary>
    /// Reads the static rhinoPyPath, so every instance of the component shares the answer. Null
    /// leads to 565 and a set path leads to 566.
    /// </summary>
    private static void ArchivableMscorlibDictionaryValueCollectionDebugView(ref int state, ref int exit, ref int resume, ref SetServerIdentityOpFlags lookup, ref object scratch, CodeIDEPythonComponent component)
    {
      int next = (((rhinoPyPath == null) ? 0 : 1) * 1) + 565;
      state = next;
    }

    /// <summary>
    /// Ends the search routine with exit 0 and an explicit false result.
    /// </summary>
    private static bool KoreanLunisolarCalendarContinueWhenAll(ref int state, ref int exit, ref int resume, Exception error, ref string text, ref string path, ref HashSet<string> seen, ref Py.GILState gil, ref object current, ref object items, ref object item, ref object value, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string name, ref IDisposable disposable, ref int index, ref string key, ref bool found, ref string entry, CodeIDEPythonComponent component)
    {
      bool none = false;
      exit = 0;
      return none;
    }

    /// <summary>
    /// The stride of 4 makes the two branches four states apart. A known runtime in the static
    /// pyRuntimeInfo gives 576, and null gives 1 * 4 + 576 = 580.
    /// </summary>
    private static void InTypeCountMaskThrow(ref int state, ref int exit, ref int resume, ref SetServerIdentityOpFlags lookup, ref object scratch, CodeIDEPythonComponent component)
    {
      int next = (((pyRuntimeInfo != null) ? 0 : 1) * 4) + 576;
      state = next;
    }

    /// <summary>
    /// Clears libPath before branching, so a library path left by an earlier step does not carry
    /// into the steps that follow. An existing DLL leads to 774 and a missing one leads to 775.
    /// </summary>
    private static PyRuntimeInfo GetDirectoriesIIDICMS(ref int state, ref int exit, ref int resume, Exception error, ref object scratch, ref Process process, ref string output, ref string errorOutput, ref PyRuntimeInfo result, ref string[] lines, ref PyRuntimeInfo candidate, ref string dllPath, ref string libPath, ref Exception caught, ref string message, string searchPath, bool optionA, bool optionB)
    {
      libPath = null;
      int next = ((File.Exists(dllPath) ? 0 : 1) * 1) + 774;
      state = next;
      PyRuntimeInfo none = default;
      return none;
    }

    /// <summary>
    /// Branches only on whether an attribute was already looked up: null leads to 463 and a value
    /// leads to 464. This step does not read module or name.
    /// </summary>
    private static Python.Runtime.PyObject EmptySetGetStringConstant(ref int state, ref int exit, ref int resume, ref Python.Runtime.PyObject attribute, Python.Runtime.PyModule module, string name)
    {
      int next = (((attribute == null) ? 0 : 1) * 1) + 463;
      state = next;
      Python.Runtime.PyObject none = default;
      return none;
    }

    /// <summary>
    /// Deserialises the saved settings from UTF-8 JSON bytes. Passing null options uses
    /// System.Text.Json defaults, so property names match case-sensitively.
    /// </summary>
    private static bool GetLastAccessTimeConfiguredTaskAwaitable(ref int state, ref int exit, ref int resume, Exception error, ref object scratch, ref byte[] data, ref MbcsStringAddHours settings, ref Version version, ref int attempt, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception caught, CodeIDEPythonComponent component, GH_IReader reader)
    {
      // A JSON null literal yields null settings. Malformed JSON throws JsonException instead of
      // returning null, so the null branch below covers only the literal case.
      settings = JsonSerializer.Deserialize<MbcsStringAddHours>(data, (JsonSerializerOptions)null);
      // Non-null settings lead to 499 and null settings lead to 500.
      int next = (((settings != null) ? 0 : 1) * 1) + 499;
      state = next;
      bool none = default;
      return none;
    }

    /// <summary>
    /// Ends the runtime scan with exit 0 and returns the list collected so far, which may be empty
    /// if nothing matched.
    /// </summary>
    private static List<PyRuntimeInfo> InterfaceIsIUnknownVTSTORAGE(ref int state, ref int exit, ref int resume, Exception error, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator enumerator, ref string directory, ref string path, ref PyRuntimeInfo runtime, ref string version, CodeIDEPythonComponent component)
    {
      List<PyRuntimeInfo> result = runtimes;
      exit = 0;
      return result;
    }

    /// <summary>
    /// Forwards to the instance method with the instance field and the preview arguments. Its
    /// result is passed through unchanged with exit 0.
    /// </summary>
    private static bool SetAppDomainPolicyDebugOutChnl(ref int state, ref int exit, ref int resume, CodeIDEPythonComponent component, IGH_PreviewArgs args)
    {
      bool result = component.LicenseFileValueCurrentCultureIgnoreCase(component.PermitOnlySetInstanceBrfalseS, args);
      exit = 0;
      return result;
    }

    /// <summary>
    /// Leaves state unchanged, sets exit to 5 and resume to 641, and returns a default string. This
    /// is the same suspension pattern as the exit-3 step, with different codes.
    /// </summary>
    private static string ASSEMBLYFLAGSNumEnd(ref int state, ref int exit, ref int resume, Exception error, ref Process process, ref object scratch, ref Regex pattern, ref IEnumerator matches, ref string output, ref string line, ref string version, ref IDisposable disposable)
    {
      exit = 5;
      resume = 641;
      string none = default;
      return none;
    }

    /// <summary>
    /// Starts argument staging for a Python call with a fresh positional list and keyword
    /// dictionary, so no arguments from an earlier run remain. Python.NET objects such as PyDict
    /// are expected to be created while the GIL is held.
    /// </summary>
    private static void ResourceTypeIdStringAssemblyIsolationByMachine(ref int state, ref int exit, ref int resume, Exception error, ref object scratch, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputs, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref object[] values, ref int count, ref int index, ref object value, ref Type valueType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref MethodInfo castMethod, ref object castTarget, ref Type listType, ref object list, ref MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<Python.Runtime.PyObject> args, ref Python.Runtime.PyDict kwargs, ref int argIndex, ref bool hasResult, ref Python.Runtime.PyTuple resultTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple outputTuple, ref int outputIndex, ref int outputCount, ref Python.Runtime.PyObject outputValue, ref Python.Runtime.PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
    {
      args = new List<PyObject>();
      kwargs = new PyDict();
      state = 265;
    }

    /// <summary>
    /// Loop head over the directory list. MoveNext returning true gives 1 * -4 + 587 = 583 for the
    /// loop body, and false gives 587 to leave the loop. Calling MoveNext here advances the
    /// enumerator held by the caller, because it is passed by reference.
    /// </summary>
    private static List<PyRuntimeInfo> CheckPermitOnlygetResourceLocation(ref int state, ref int exit, ref int resume, Exception error, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator enumerator, ref string directory, ref string path, ref PyRuntimeInfo runtime, ref string version, CodeIDEPythonComponent component)
    {
      int next = ((enumerator.MoveNext() ? 1 : 0) * -4) + 587;
      state = next;
      List<PyRuntimeInfo> none = default;
      return none;
    }

    /// <summary>
    /// Jumps straight to state 729 without testing anything and returns a default list.
    /// </summary>
    private static List<string> RefanyvalCMSUSAGEPATTERNSCOPEMACHINE(ref int state, ref int exit, ref int resume, Exception error, ref List<string> result, ref bool found, ref string directory, ref object scratch, ref IEnumerator<string> enumerator, ref string entry, ref string name, ref string path)
    {
      state = 729;
      List<string> none = default;
      return none;
    }

    /// <summary>
    /// Ends the member-reading routine with exit 1 and a default list, without disposing anything.
    /// </summary>
    private static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> PersistKeySetDisableComObjectEagerCleanup(ref int state, ref int exit, ref int resume, Exception error, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> result, ref string path, ref string[] lines, ref object scratch, ref string source, ref Py.GILState gil, ref object item, ref object itemValue, ref object itemKey, ref IEnumerator itemEnumerator, ref object entry, ref object entryValue, ref string entryName, ref Dictionary<string, (string, string)> signatures, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string memberDoc, ref string memberKind, ref IDisposable disposable, ref Dictionary<string, (string, string)> overrides, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object boxed, ref string argName, ref string argType, ref bool hasDefault, ref string defaultValue, ref string returnType, ref List<string> argNames, ref object instance, ref object member, ref object attribute, ref object attributeValue, ref List<string> argTypes, ref object parameter, ref object parameterValue, ref IEnumerator parameterEnumerator, ref object current, ref int count, ref string label, ref bool isStatic, ref string description, CodeIDEPythonComponent component)
    {
      exit = 1;
      List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> none = default;
      return none;
    }

    /// <summary>
    /// Loop head over directory entries: another entry gives 736 - 5 = 731, and an exhausted
    /// enumerator gives 736.
    /// </summary>
    private static List<string> RfcNameHashtableDebugView(ref int state, ref int exit, ref int resume, Exception error, ref List<string> result, ref bool found, ref string directory, ref object scratch, ref IEnumerator<string> enumerator, ref string entry, ref string name, ref string path)
    {
      int next = ((enumerator.MoveNext() ? 1 : 0) * -5) + 736;
      state = next;
      List<string> none = default;
      return none;
    }

    /// <summary>
    /// Disposes the entry enumerator before leaving with exit 1, so the directory handle is not
    /// held after the loop stops early.
    /// </summary>
    private static List<string> IsCanceledRsaAny(ref int state, ref int exit, ref int resume, Exception error, ref List<string> result, ref bool found, ref string directory, ref object scratch, ref IEnumerator<string> enumerator, ref string entry, ref string name, ref string path)
    {
      enumerator.Dispose();
      exit = 1;
      List<string> none = default;
      return none;
    }

    /// <summary>
    /// Reads the whole file and joins its lines with a single separator character assembled in
    /// scratch, rebuilding one source string. File.ReadAllLines throws if the path is missing or
    /// unreadable, and an empty file gives an empty string.
    /// </summary>
    private static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> GetTypeInfoTypeDTDSubset(ref int state, ref int exit, ref int resume, Exception error, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> result, ref string path, ref string[] lines, ref object scratch, ref string source, ref Py.GILState gil, ref object item, ref object itemValue, ref object itemKey, ref IEnumerator itemEnumerator, ref object entry, ref object entryValue, ref string entryName, ref Dictionary<string, (string, string)> signatures, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string memberDoc, ref string memberKind, ref IDisposable disposable, ref Dictionary<string, (string, string)> overrides, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object boxed, ref string argName, ref string argType, ref bool hasDefault, ref string defaultValue, ref string returnType, ref List<string> argNames, ref object instance, ref object member, ref object attribute, ref object attributeValue, ref List<string> argTypes, ref object parameter, ref object parameterValue, ref IEnumerator parameterEnumerator, ref object current, ref int count, ref string label, ref bool isStatic, ref string description, CodeIDEPythonComponent component)
    {
      lines = File.ReadAllLines(path);
      char[] separator = new char[1];
      scratch = separator;
      ((char[])scratch)[0] = (char)(85 ^ 95);
      source = string.Join(new string(separator), lines);
      // Takes the Python GIL and keeps the GILState in the shared locals so a later step can
      // release it. Disposing it must happen on the same thread that acquired it.
      gil = Py.GIL();
      state = 55;
      List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> none = default;
      return none;
    }

    /// <summary>
    /// Normal end of the member-reading routine: exit 0 returns the accumulated list.
    /// </summary>
    private static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> AssemblyReferenceDependentAssemblyHashValueRemoveNamedPermissionSet(ref int state, ref int exit, ref int resume, Exception error, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> result, ref string path, ref string[] lines, ref object scratch, ref string source, ref Py.GILState gil, ref object item, ref object itemValue, ref object itemKey, ref IEnumerator itemEnumerator, ref object entry, ref object entryValue, ref string entryName, ref Dictionary<string, (string, string)> signatures, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string memberDoc, ref string memberKind, ref IDisposable disposable, ref Dictionary<string, (string, string)> overrides, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object boxed, ref string argName, ref string argType, ref bool hasDefault, ref string defaultValue, ref string returnType, ref List<string> argNames, ref object instance, ref object member, ref object attribute, ref object attributeValue, ref List<string> argTypes, ref object parameter, ref object parameterValue, ref IEnumerator parameterEnumerator, ref object current, ref int count, ref string label, ref bool isStatic, ref string description, CodeIDEPythonComponent component)
    {
      List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> found = result;
      exit = 0;
      return found;
    }

    /// <summary>
    /// Stores the converted value at the current slot. index must lie within values, or the store
    /// throws IndexOutOfRangeException.
    /// </summary>
    private static void ReplaceIsLetter(ref int state, ref int exit, ref int resume, Exception error, ref object scratch, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputs, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref object[] values, ref int count, ref int index, ref object value, ref Type valueType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref MethodInfo castMethod, ref object castTarget, ref Type listType, ref object list, ref MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<Python.Runtime.PyObject> args, ref Python.Runtime.PyDict kwargs, ref int argIndex, ref bool hasResult, ref Python.Runtime.PyTuple resultTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple outputTuple, ref int outputIndex, ref int outputCount, ref Python.Runtime.PyObject outputValue, ref Python.Runtime.PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
    {
      values[index] = value;
      state = 259;
    }

    /// <summary>
    /// Asks the component to look up a runtime using an instance field as input. It copies the
    /// found runtime into the static pyRuntimeInfo, which every component instance then shares.
    /// </summary>
    private static void PrivateUseVTBLOBOBJECT(ref int state, ref int exit, ref int resume, ref SetServerIdentityOpFlags lookup, ref object scratch, CodeIDEPythonComponent component)
    {
      lookup = component.getCurrencyGroupSizesArm(component.setParamNamesTransformMetadataSize);
      pyRuntimeInfo = lookup.Runtime;
      // A message on the lookup leads to 559, and no message leads to 560.
      int next = (((lookup.Message != null) ? 0 : 1) * 1) + 559;
      state = next;
    }

    /// <summary>
    /// Disposes the runtime-message enumerator, which releases the list's version check, and leaves
    /// with exit 4.
    /// </summary>
    private static void etwSessionGetAccessors(ref int state, ref int exit, ref int resume, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
    {
      messages.Dispose();
      exit = 4;
    }

    /// <summary>
    /// Returns the task held in the shared locals with exit 0. The task may still be running when
    /// it is returned.
    /// </summary>
    private static Task FromIntPtrFinally(ref int state, ref int exit, ref int resume, Exception error, ref object scratch, ref bool started, ref Task task, CodeIDEPythonComponent component)
    {
      Task result = task;
      exit = 0;
      return result;
    }

    /// <summary>
    /// Disposes the current resource and leaves with exit 1, matching the other exit-1 clean-up
    /// steps of the member-reading routine.
    /// </summary>
    private static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> GetTypeLibGuidForAssemblyPackageSimpleName(ref int state, ref int exit, ref int resume, Exception error, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> result, ref string path, ref string[] lines, ref object scratch, ref string source, ref Py.GILState gil, ref object item, ref object itemValue, ref object itemKey, ref IEnumerator itemEnumerator, ref object entry, ref object entryValue, ref string entryName, ref Dictionary<string, (string, string)> signatures, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string memberDoc, ref string memberKind, ref IDisposable disposable, ref Dictionary<string, (string, string)> overrides, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object boxed, ref string argName, ref string argType, ref bool hasDefault, ref string defaultValue, ref string returnType, ref List<string> argNames, ref object instance, ref object member, ref object attribute, ref object attributeValue, ref List<string> argTypes, ref object parameter, ref object parameterValue, ref IEnumerator parameterEnumerator, ref object current, ref int count, ref string label, ref bool isStatic, ref string description, CodeIDEPythonComponent component)
    {
      disposable.Dispose();
      exit = 1;
      List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> none = default;
      return none;
    }

    /// <summary>
    /// Ends the runtime probe with exit 0 and returns whatever result holds. This is the default
    /// value if no candidate was accepted.
    /// </summary>
    private static PyRuntimeInfo ThreadInterruptedExceptionTryLength(ref int state, ref int exit, ref int resume, Exception error, ref object scratch, ref Process process, ref string output, ref string errorOutput, ref PyRuntimeInfo result, ref string[] lines, ref PyRuntimeInfo candidate, ref string dllPath, ref string libPath, ref Exception caught, ref string message, string searchPath, bool optionA, bool optionB)
    {
      PyRuntimeInfo found = result;
      exit = 0;
      return found;
    }

    /// <summary>
    /// Reads a named member from instance through the C# dynamic binder, converts it to IEnumerable
    /// and starts enumerating it.
    /// </summary>
    private static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> ObjectDisposedRegKeyClosedApplicationBase(ref int state, ref int exit, ref int resume, Exception error, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> result, ref string path, ref string[] lines, ref object scratch, ref string source, ref Py.GILState gil, ref object item, ref object itemValue, ref object itemKey, ref IEnumerator itemEnumerator, ref object entry, ref object entryValue, ref string entryName, ref Dictionary<string, (string, string)> signatures, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string memberDoc, ref string memberKind, ref IDisposable disposable, ref Dictionary<string, (string, string)> overrides, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object boxed, ref string argName, ref string argType, ref bool hasDefault, ref string defaultValue, ref string returnType, ref List<string> argNames, ref object instance, ref object member, ref object attribute, ref object attributeValue, ref List<string> argTypes, ref object parameter, ref object parameterValue, ref IEnumerator parameterEnumerator, ref object current, ref int count, ref string label, ref bool isStatic, ref string description, CodeIDEPythonComponent component)
    {
      // The conversion call site is built again on every call, while the member-lookup site below
      // is created only once and then reused.
      CodeIDEPythonComponent.HashValueSizeGuidPropertySet.IsolatedStorageFilesetListSeparator = CallSite<Func<CallSite, object, IEnumerable>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.Convert(CSharpBinderFlags.None, typeof(IEnumerable), typeof(CodeIDEPythonComponent)));
      Func<CallSite, object, IEnumerable> convert = CodeIDEPythonComponent.HashValueSizeGuidPropertySet.IsolatedStorageFilesetListSeparator.Target;
      CallSite<Func<CallSite, object, IEnumerable>> convertSite = CodeIDEPythonComponent.HashValueSizeGuidPropertySet.IsolatedStorageFilesetListSeparator;
      // Creates the member-lookup site lazily, the first time any instance reaches this step, and
      // stores it in a static field.
      if (CodeIDEPythonComponent.HashValueSizeGuidPropertySet.FlushFinalBlockSkipVerificationInFullTrust == null)
      {
        // Builds the four-character member name in scratch. The binder receives it as an ordinary
        // string.
        char[] name = new char[4];
        scratch = name;
        ((char[])scratch)[0] = (char)(141 ^ 232);
        ((char[])scratch)[1] = (char)(183 ^ 219);
        ((char[])scratch)[2] = (char)(47 ^ 91);
        ((char[])scratch)[3] = (char)(205 ^ 190);
        // Binding is resolved with CodeIDEPythonComponent as the access context, so the member is
        // looked up as this type would see it.
        CodeIDEPythonComponent.HashValueSizeGuidPropertySet.FlushFinalBlockSkipVerificationInFullTrust = CallSite<Func<CallSite, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.GetMember(CSharpBinderFlags.None, new string(name), typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
      }
      // Fetches the member, converts it and takes its enumerator. If instance lacks the member, a
      // RuntimeBinderException is thrown. If the member's value is null, GetEnumerator throws
      // NullReferenceException.
      memberEnumerator = convert(convertSite, CodeIDEPythonComponent.HashValueSizeGuidPropertySet.FlushFinalBlockSkipVerificationInFullTrust.Target(CodeIDEPythonComponent.HashValueSizeGuidPropertySet.FlushFinalBlockSkipVerificationInFullTrust, instance)).GetEnumerator();
      state = 113;
      List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> none = default;
      return none;
    }

    /// <summary>
    /// The branch polarity is the reverse of the probe steps. An existing candidate file gives 1 *
    /// 1 + 30 = 31, and a missing one gives 30.
    /// </summary>
    private static void AddAttributePackingSize(ref int state, ref int exit, ref int resume, ref object scratch, ref string pathPart1, ref string pathPart2, ref string pathPart3, ref string pathPart4, ref string pathPart5, ref string pathPart6, ref string pathPart7, ref string pathPart8, ref string candidate, ref string pathPart9, ref string pathPart10, ref string pathPart11, ref string pathPart12, ref string pathPart13, ref string pathPart14, ref string pathPart15, ref string pathPart16, ref string pathPart17, string first, string second, CodeIDEPythonComponent component)
    {
      int next = ((File.Exists(candidate) ? 1 : 0) * 1) + 30;
      state = next;
    }

    /// <summary>
    /// Advances a parameter loop, counting each added input and moving to the next index.
    /// </summary>
    private static void FileStatusFlagsSecurityRuleSet(ref int state, ref int exit, ref int resume, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputs, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref int added, ref int index, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param existingInput, ref int outputAdded, ref int outputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, ref object scratch, CodeIDEPythonComponent component)
    {
      added++;
      index++;
      // Continues while index is below the instance list's count. With Count 3 and index now 2 the
      // result is -9 + 214 = 205, the next pass. When index reaches 3 the result is 214, which
      // leaves the loop.
      int next = (((index < component.setWindowTopBr.Count) ? 1 : 0) * -9) + 214;
      state = next;
    }
  }
}
